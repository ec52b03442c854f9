/*
 * Loads, defaults and checks the fields of a record keyed by A258DocNro for a web form, and sends
 * every changed value or control state to the browser through ajax assignments. The A-prefixed
 * fields hold current values, the Z-prefixed fields hold a snapshot that ZM3N5 takes, and the
 * n-prefixed flags travel with nullable columns into the cursors. Load3N5 reads the row through
 * cursor 7, copies all columns and then snapshots them with ZM3N5(-16). CheckExtendedTable3N5
 * first sets Gx_BScreen to 1, so that standaloneModal skips its insert defaults, and then checks
 * the referenced language, period, document type, area and sub-area rows. AnyError is only ever
 * set to 1 in these methods, never cleared, so one failed lookup also stops the later description
 * copies.
 */
using GeneXus;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt051 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Copies values into the Z snapshot fields, and GX_JID selects which ones: 16 or 0 for the
		/// plain columns, -16 for the key, the plain columns and the looked-up descriptions. Any
		/// other value changes nothing.
		/// </summary>
		protected void ZM3N5( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the snapshot comes from the T003N3 buffers, that is the row
				// as the cursor last read it, not the values on the form.
				if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
				{
					Z234DocCodAssu = T003N3_A234DocCodAssu[0];
					Z235DocCodAuto = T003N3_A235DocCodAuto[0];
					Z256DocNomL1Au = T003N3_A256DocNomL1Au[0];
					Z254DocNomCong = T003N3_A254DocNomCong[0];
					Z253DocNomAuto = T003N3_A253DocNomAuto[0];
					Z242DocDesL1Ti = T003N3_A242DocDesL1Ti[0];
					Z240DocDesEqui = T003N3_A240DocDesEqui[0];
					Z249DocDesTitu = T003N3_A249DocDesTitu[0];
					Z239DocDesEdic = T003N3_A239DocDesEdic[0];
					Z243DocDesLoca = T003N3_A243DocDesLoca[0];
					Z245DocDesPagi = T003N3_A245DocDesPagi[0];
					Z261DocNroVolu = T003N3_A261DocNroVolu[0];
					Z259DocNroPubl = T003N3_A259DocNroPubl[0];
					Z236DocDatInse = T003N3_A236DocDatInse[0];
					Z264DocQtdVolu = T003N3_A264DocQtdVolu[0];
					Z241DocDesISBN = T003N3_A241DocDesISBN[0];
					Z237DocDesBibl = T003N3_A237DocDesBibl[0];
					Z252DocNomApli = T003N3_A252DocNomApli[0];
					Z246DocDesPubl = T003N3_A246DocDesPubl[0];
					Z232DocAnoEdic = T003N3_A232DocAnoEdic[0];
					Z238DocDesCole = T003N3_A238DocDesCole[0];
					Z233DocAnoPubl = T003N3_A233DocAnoPubl[0];
					Z257DocNomSecA = T003N3_A257DocNomSecA[0];
					Z248DocDesSecT = T003N3_A248DocDesSecT[0];
					Z244DocDesNotG = T003N3_A244DocDesNotG[0];
					Z265DocTipClas = T003N3_A265DocTipClas[0];
					Z266DocTipRegi = T003N3_A266DocTipRegi[0];
					Z251DocIndRote = T003N3_A251DocIndRote[0];
					Z263DocQtdPosi = T003N3_A263DocQtdPosi[0];
					Z262DocQtdNega = T003N3_A262DocQtdNega[0];
					Z250DocInd1 = T003N3_A250DocInd1[0];
					Z863TidCod = T003N3_A863TidCod[0];
					Z480IdiCod = T003N3_A480IdiCod[0];
					Z652PerNro = T003N3_A652PerNro[0];
					Z4AcoNro = T003N3_A4AcoNro[0];
					Z753SacNro = T003N3_A753SacNro[0];
				}
				else
				{
					// In insert mode there is no stored row, so the current form values become the
					// baseline.
					Z234DocCodAssu = A234DocCodAssu;
					Z235DocCodAuto = A235DocCodAuto;
					Z256DocNomL1Au = A256DocNomL1Au;
					Z254DocNomCong = A254DocNomCong;
					Z253DocNomAuto = A253DocNomAuto;
					Z242DocDesL1Ti = A242DocDesL1Ti;
					Z240DocDesEqui = A240DocDesEqui;
					Z249DocDesTitu = A249DocDesTitu;
					Z239DocDesEdic = A239DocDesEdic;
					Z243DocDesLoca = A243DocDesLoca;
					Z245DocDesPagi = A245DocDesPagi;
					Z261DocNroVolu = A261DocNroVolu;
					Z259DocNroPubl = A259DocNroPubl;
					Z236DocDatInse = A236DocDatInse;
					Z264DocQtdVolu = A264DocQtdVolu;
					Z241DocDesISBN = A241DocDesISBN;
					Z237DocDesBibl = A237DocDesBibl;
					Z252DocNomApli = A252DocNomApli;
					Z246DocDesPubl = A246DocDesPubl;
					Z232DocAnoEdic = A232DocAnoEdic;
					Z238DocDesCole = A238DocDesCole;
					Z233DocAnoPubl = A233DocAnoPubl;
					Z257DocNomSecA = A257DocNomSecA;
					Z248DocDesSecT = A248DocDesSecT;
					Z244DocDesNotG = A244DocDesNotG;
					Z265DocTipClas = A265DocTipClas;
					Z266DocTipRegi = A266DocTipRegi;
					Z251DocIndRote = A251DocIndRote;
					Z263DocQtdPosi = A263DocQtdPosi;
					Z262DocQtdNega = A262DocQtdNega;
					Z250DocInd1 = A250DocInd1;
					Z863TidCod = A863TidCod;
					Z480IdiCod = A480IdiCod;
					Z652PerNro = A652PerNro;
					Z4AcoNro = A4AcoNro;
					Z753SacNro = A753SacNro;
				}
			}
			// Load3N5 uses -16 right after a row is loaded, so the snapshot also holds A258DocNro
			// and the description fields (IdiDes, PerDesLong, Tid*, AcoDes, SacNom) that the 16/0
			// branch leaves out.
			if ( GX_JID == -16 )
			{
				Z258DocNro = A258DocNro;
				Z234DocCodAssu = A234DocCodAssu;
				Z235DocCodAuto = A235DocCodAuto;
				Z256DocNomL1Au = A256DocNomL1Au;
				Z254DocNomCong = A254DocNomCong;
				Z253DocNomAuto = A253DocNomAuto;
				Z242DocDesL1Ti = A242DocDesL1Ti;
				Z240DocDesEqui = A240DocDesEqui;
				Z249DocDesTitu = A249DocDesTitu;
				Z239DocDesEdic = A239DocDesEdic;
				Z243DocDesLoca = A243DocDesLoca;
				Z245DocDesPagi = A245DocDesPagi;
				Z261DocNroVolu = A261DocNroVolu;
				Z259DocNroPubl = A259DocNroPubl;
				Z236DocDatInse = A236DocDatInse;
				Z264DocQtdVolu = A264DocQtdVolu;
				Z241DocDesISBN = A241DocDesISBN;
				Z237DocDesBibl = A237DocDesBibl;
				Z252DocNomApli = A252DocNomApli;
				Z246DocDesPubl = A246DocDesPubl;
				Z232DocAnoEdic = A232DocAnoEdic;
				Z238DocDesCole = A238DocDesCole;
				Z233DocAnoPubl = A233DocAnoPubl;
				Z257DocNomSecA = A257DocNomSecA;
				Z248DocDesSecT = A248DocDesSecT;
				Z244DocDesNotG = A244DocDesNotG;
				Z265DocTipClas = A265DocTipClas;
				Z266DocTipRegi = A266DocTipRegi;
				Z251DocIndRote = A251DocIndRote;
				Z263DocQtdPosi = A263DocQtdPosi;
				Z262DocQtdNega = A262DocQtdNega;
				Z250DocInd1 = A250DocInd1;
				Z863TidCod = A863TidCod;
				Z480IdiCod = A480IdiCod;
				Z652PerNro = A652PerNro;
				Z4AcoNro = A4AcoNro;
				Z753SacNro = A753SacNro;
				Z482IdiDes = A482IdiDes;
				Z643PerDesLong = A643PerDesLong;
				Z868TidDes = A868TidDes;
				Z872TidIndNroT = A872TidIndNroT;
				Z871TidIndModo = A871TidIndModo;
				Z1058TidTipAcer = A1058TidTipAcer;
				Z1066TidNroDocu = A1066TidNroDocu;
				Z3AcoDes = A3AcoDes;
				Z752SacNom = A752SacNom;
			}
		}

		/// <summary>
		/// Sets control states that do not depend on a loaded row. It disables three edits, stamps
		/// Gx_date with today's date (sent as "99/99/99"), resets Gx_BScreen to 0 and builds the
		/// prompt links.
		/// </summary>
		protected void standaloneNotModal( )
		{
			edtDocAnoEdic_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocAnoEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocAnoEdic_Enabled), 5, 0)));
			edtIdiCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtIdiCod_Enabled), 5, 0)));
			edtDocDesL1Ti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
			Gx_date = DateTimeUtil.Today( );
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			Gx_BScreen = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// In display mode ("DSP") each prompt link is an empty string, so the lookup popups
			// cannot be opened. In any other mode the link opens a picker page that writes its
			// choice back into the named control (isOut:true).
			imgprompt_4_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('"+"ACONRO"+"'), id:'"+"ACONRO"+"'"+",isOut:true,isKey:false,isLastKey:false}],null,'', false,false);");
			// This picker gets ACONRO as an input (isOut:false) and returns only SACNRO, so the
			// sub-area list can depend on the area already entered.
			imgprompt_753_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hlsubare.aspx',[{Ctrl:gx.dom.el('"+"ACONRO"+"'), id:'"+"ACONRO"+"'"
				+",isOut:false,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('"+"SACNRO"+"'), id:'"+"SACNRO"+"'"+",isOut:true,isKey:false,isLastKey:false}],null,'', false,false);");
			edtDocAnoEdic_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocAnoEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocAnoEdic_Enabled), 5, 0)));
			edtIdiCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtIdiCod_Enabled), 5, 0)));
			edtDocDesL1Ti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
			// The trimmed AV49IndOrigem is passed as the first prompt parameter, ahead of the
			// TIDCOD control that receives the chosen type.
			imgprompt_863_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('hztpdoc.aspx',['" + StringUtil.RTrim( AV49IndOrigem) + "',{Ctrl:gx.dom.el('"+"TIDCOD"+"'), id:'"+"TIDCOD"+"'"+",isOut:true,isKey:false,isLastKey:false}],null,'', false,false);");
		}

		/// <summary>
		/// Applies insert defaults, looks up the language and period descriptions, and enables the
		/// confirm button in every mode except display.
		/// </summary>
		protected void standaloneModal( )
		{
			// The date default applies only in insert mode, only while the field is still
			// DateTime.MinValue (never set) and only when Gx_BScreen is 0. CheckExtendedTable3N5
			// sets Gx_BScreen to 1 before it calls this method, so validation never overwrites a
			// user's value.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A236DocDatInse) && ( Gx_BScreen == 0 ) )
			{
				A236DocDatInse = DateTimeUtil.Today( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
			}
			// A blank or all-space A254DocNomCong becomes "N" under the same insert and Gx_BScreen
			// conditions. The value is RTrimmed before the emptiness test, so "  " counts as
			// blank.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A254DocNomCong)) && ( Gx_BScreen == 0 ) )
			{
				A254DocNomCong = "N";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
			}
			/* Using cursor T003N5 */
			pr_default.execute(3, new Object[] {n480IdiCod, A480IdiCod});
			// Status 101 means the cursor found no row. A blank language code is allowed, so the
			// error is raised only when A480IdiCod has text.
			if ( (pr_default.getStatus(3) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			// The description is copied only while no error is pending, including an error raised
			// by an earlier check.
			if ( AnyError == 0 )
			{
				A482IdiDes = T003N5_A482IdiDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
			}
			pr_default.close(3);
			/* Using cursor T003N6 */
			pr_default.execute(4, new Object[] {n652PerNro, A652PerNro});
			// A period number of 0 counts as "no period", so a missing row is an error only for a
			// nonzero A652PerNro.
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( (0==A652PerNro) ) )
				{
					GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
					AnyError = 1;
				}
			}
			if ( AnyError == 0 )
			{
				A643PerDesLong = T003N6_A643PerDesLong[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
			}
			pr_default.close(4);
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter1_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter1_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter1_Enabled), 5, 0)));
			}
			else
			{
				bttBtn_enter1_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_enter1_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_enter1_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Reads the record whose key is A258DocNro through cursor 7 and copies every column into
		/// its A field and its n null flag, sending each one to the client.
		/// </summary>
		protected void Load3N5( )
		{
			/* Using cursor T003N9 */
			pr_default.execute(7, new Object[] {A258DocNro});
			// RcdFound5 is set to 1 only here and is never reset in this method, so a caller has
			// to clear it before the call to tell "not found" from a stale earlier hit.
			if ( (pr_default.getStatus(7) != 101) )
			{
				RcdFound5 = 1;
				A868TidDes = T003N9_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T003N9_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
				A871TidIndModo = T003N9_A871TidIndModo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
				A1058TidTipAcer = T003N9_A1058TidTipAcer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1058TidTipAcer", A1058TidTipAcer);
				n1058TidTipAcer = T003N9_n1058TidTipAcer[0];
				A1066TidNroDocu = T003N9_A1066TidNroDocu[0];
				// Numbers are formatted with StringUtil.Str at a fixed width and no decimals, then
				// left-trimmed. With width 7, the value 42 becomes "     42" and then "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1066TidNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A1066TidNroDocu), 7, 0)));
				n1066TidNroDocu = T003N9_n1066TidNroDocu[0];
				A234DocCodAssu = T003N9_A234DocCodAssu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
				A235DocCodAuto = T003N9_A235DocCodAuto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
				A482IdiDes = T003N9_A482IdiDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
				A256DocNomL1Au = T003N9_A256DocNomL1Au[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
				A254DocNomCong = T003N9_A254DocNomCong[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
				A253DocNomAuto = T003N9_A253DocNomAuto[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A253DocNomAuto", A253DocNomAuto);
				A242DocDesL1Ti = T003N9_A242DocDesL1Ti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
				A240DocDesEqui = T003N9_A240DocDesEqui[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
				A249DocDesTitu = T003N9_A249DocDesTitu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
				A643PerDesLong = T003N9_A643PerDesLong[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
				A239DocDesEdic = T003N9_A239DocDesEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
				A243DocDesLoca = T003N9_A243DocDesLoca[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A243DocDesLoca", A243DocDesLoca);
				A245DocDesPagi = T003N9_A245DocDesPagi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A245DocDesPagi", A245DocDesPagi);
				A261DocNroVolu = T003N9_A261DocNroVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
				A259DocNroPubl = T003N9_A259DocNroPubl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
				A236DocDatInse = T003N9_A236DocDatInse[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
				A264DocQtdVolu = T003N9_A264DocQtdVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
				A241DocDesISBN = T003N9_A241DocDesISBN[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A241DocDesISBN", A241DocDesISBN);
				A237DocDesBibl = T003N9_A237DocDesBibl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237DocDesBibl", A237DocDesBibl);
				A252DocNomApli = T003N9_A252DocNomApli[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
				A246DocDesPubl = T003N9_A246DocDesPubl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246DocDesPubl", A246DocDesPubl);
				A232DocAnoEdic = T003N9_A232DocAnoEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
				A238DocDesCole = T003N9_A238DocDesCole[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
				A233DocAnoPubl = T003N9_A233DocAnoPubl[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DocAnoPubl", A233DocAnoPubl);
				A257DocNomSecA = T003N9_A257DocNomSecA[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A257DocNomSecA", A257DocNomSecA);
				A248DocDesSecT = T003N9_A248DocDesSecT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248DocDesSecT", A248DocDesSecT);
				A244DocDesNotG = T003N9_A244DocDesNotG[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A244DocDesNotG", A244DocDesNotG);
				A265DocTipClas = T003N9_A265DocTipClas[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A265DocTipClas", A265DocTipClas);
				A266DocTipRegi = T003N9_A266DocTipRegi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A266DocTipRegi", A266DocTipRegi);
				A752SacNom = T003N9_A752SacNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
				A3AcoDes = T003N9_A3AcoDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
				A251DocIndRote = T003N9_A251DocIndRote[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A251DocIndRote", A251DocIndRote);
				A263DocQtdPosi = T003N9_A263DocQtdPosi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A263DocQtdPosi", StringUtil.LTrim( StringUtil.Str( (decimal)(A263DocQtdPosi), 6, 0)));
				A262DocQtdNega = T003N9_A262DocQtdNega[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A262DocQtdNega", StringUtil.LTrim( StringUtil.Str( (decimal)(A262DocQtdNega), 6, 0)));
				A250DocInd1 = T003N9_A250DocInd1[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A250DocInd1", A250DocInd1);
				A863TidCod = T003N9_A863TidCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				A480IdiCod = T003N9_A480IdiCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
				n480IdiCod = T003N9_n480IdiCod[0];
				A652PerNro = T003N9_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				n652PerNro = T003N9_n652PerNro[0];
				A4AcoNro = T003N9_A4AcoNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
				n4AcoNro = T003N9_n4AcoNro[0];
				A753SacNro = T003N9_A753SacNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
				n753SacNro = T003N9_n753SacNro[0];
				// Snapshots the freshly loaded row, key and descriptions included, so that later
				// comparisons start from what the database held.
				ZM3N5( -16) ;
			}
			pr_default.close(7);
			// Runs even when no row was found, after cursor 7 has been closed.
			OnLoadActions3N5( ) ;
		}

		/// <summary>
		/// Has no body. Load3N5 calls it after every load attempt.
		/// </summary>
		protected void OnLoadActions3N5( )
		{
		}

		/// <summary>
		/// Validates the references of the current values. It marks the pass as a validation pass
		/// (Gx_BScreen = 1), reruns standaloneModal for the language and period checks, and then
		/// checks the document type, the sub-area and the area in that order, closing each cursor
		/// after its check.
		/// </summary>
		protected void CheckExtendedTable3N5( )
		{
			Gx_BScreen = 1;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T003N4 */
			pr_default.execute(2, new Object[] {A863TidCod});
			// The document type has no blank exemption: any A863TidCod without a matching row is
			// an error, and focus moves to the TIDCOD edit.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The type columns and their null flags are refreshed only while AnyError is 0, so
			// they keep old values once any earlier check has failed.
			if ( AnyError == 0 )
			{
				A868TidDes = T003N4_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T003N4_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
				A871TidIndModo = T003N4_A871TidIndModo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
				A1058TidTipAcer = T003N4_A1058TidTipAcer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1058TidTipAcer", A1058TidTipAcer);
				n1058TidTipAcer = T003N4_n1058TidTipAcer[0];
				A1066TidNroDocu = T003N4_A1066TidNroDocu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1066TidNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A1066TidNroDocu), 7, 0)));
				n1066TidNroDocu = T003N4_n1066TidNroDocu[0];
			}
			pr_default.close(2);
			/* Using cursor T003N8 */
			pr_default.execute(6, new Object[] {n4AcoNro, A4AcoNro, n753SacNro, A753SacNro});
			if ( (pr_default.getStatus(6) == 101) )
			{
				// The sub-area is checked only when both A4AcoNro and A753SacNro are nonzero. If
				// either is 0 the pair counts as unset and no error is raised: area 3 with
				// sub-area 0 passes, area 3 with sub-area 5 and no matching row fails.
				if ( ! ( (0==A4AcoNro) || (0==A753SacNro) ) )
				{
					// Focus goes to the area edit (ACONRO) for a sub-area error as well, since the
					// sub-area lookup is keyed by both numbers.
					GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( AnyError == 0 )
			{
				A752SacNom = T003N8_A752SacNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
			}
			pr_default.close(6);
			/* Using cursor T003N7 */
			pr_default.execute(5, new Object[] {n4AcoNro, A4AcoNro});
			// The area is checked on its own after the pair, and a missing row is an error only
			// when A4AcoNro is nonzero.
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( (0==A4AcoNro) ) )
				{
					GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			if ( AnyError == 0 )
			{
				A3AcoDes = T003N7_A3AcoDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Closes cursors 2, 6 and 5, the same three that CheckExtendedTable3N5 opens for the type,
		/// sub-area and area lookups.
		/// </summary>
		protected void CloseExtendedTableCursors3N5( )
		{
			pr_default.close(2);
			pr_default.close(6);
			pr_default.close(5);
		}

		/// <summary>
		/// Has no body, so calling it changes no control state.
		/// </summary>
		protected void enableDisable( )
		{
		}
	}
}
