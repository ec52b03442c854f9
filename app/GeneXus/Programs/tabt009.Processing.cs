/*
 * Handles one web request for a document-record form. UserMain runs standaloneStartup, which first
 * loads state and then adjusts the buttons before Process dispatches the posted event. On a POST,
 * every form field is read into an A-prefixed attribute and echoed back through the Ajax response.
 * Numeric and date fields are range-checked, and a failure sets AnyError, queues a message and
 * moves focus. Z-prefixed values and the mode come from separately named hidden fields. Other
 * requests pick display or insert mode from the URL parameters, and AfterTrn re-runs the
 * standalone setup once a transaction has ended.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.XML;

namespace GeneXus.Programs
{
	public partial class tabt009 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		protected void UserMain( )
		{
			// The whole request flow goes through standaloneStartup; UserMain adds nothing of its
			// own.
			standaloneStartup( ) ;
		}

		protected void standaloneStartup( )
		{
			// Runs first because it sets Gx_mode and the attributes. disable_std_buttons reads
			// Gx_mode, and the event handlers that Process calls work on the loaded attributes.
			standaloneStartupServer( ) ;
			disable_std_buttons( ) ;
			enableDisable( ) ;
			// Event dispatch comes last, after the mode and button states for this request are
			// fixed.
			Process();
		}

		protected void standaloneStartupServer( )
		{
			context.wbGlbDoneStart = 0;
			context.wbGlbDoneStart = 1;
			assign_properties_default( ) ;
			// When AnyError is already nonzero here, neither the posted fields nor the URL
			// parameters are read, and Gx_mode keeps whatever value it held before.
			if ( AnyError == 0 )
			{
				// Only a POST carries the form fields. Any other request method takes the else
				// branch, which reads URL parameters instead.
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
					// Accepts 0 through 999999 inclusive, so "-1" and "1000000" both fail. The
					// posted text is converted twice, once for each bound.
					if ( ( context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) )
					{
						// The message is tied to the DOCNRO field so it can be shown next to that
						// input.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOCNRO");
						AnyError = 1;
						// Focus is moved to the bad field and also sent to the client, so the
						// browser puts the cursor there.
						GX_FocusControl = edtDocNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// The attribute is reset to 0 and that 0 is echoed back, so the client
						// shows 0 instead of the rejected text.
						A258DocNro = 0;
						// Str with width 6 and 0 decimals pads the number, and LTrim strips the
						// padding, so 0 is sent as "0".
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
					}
					else
					{
						// The cast to int truncates any fraction toward zero, so a value of 12.7
						// becomes 12.
						A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
					}
					// Uppercased before it is stored and echoed, so "ab" comes back to the client
					// as "AB". DocCodAssu and IdiCod below work the same way.
					A863TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
					A868TidDes = cgiGet( edtTidDes_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
					A872TidIndNroT = cgiGet( radTidIndNroT_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
					// The combo control gets its name and current value from the same posted
					// string that is then stored in A871TidIndModo.
					cmbTidIndModo.Name = cmbTidIndModo_Internalname;
					cmbTidIndModo.CurrentValue = cgiGet( cmbTidIndModo_Internalname);
					A871TidIndModo = cgiGet( cmbTidIndModo_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
					A234DocCodAssu = StringUtil.Upper( cgiGet( edtDocCodAssu_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
					A235DocCodAuto = cgiGet( edtDocCodAuto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
					A480IdiCod = StringUtil.Upper( cgiGet( edtIdiCod_Internalname));
					n480IdiCod = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
					// Marks the code as null when it is empty after RTrim. For example, "   "
					// trims to "", so the flag becomes true.
					n480IdiCod = ( String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ? true : false);
					A482IdiDes = cgiGet( edtIdiDes_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
					A256DocNomL1Au = cgiGet( edtDocNomL1Au_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
					A254DocNomCong = cgiGet( edtDocNomCong_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
					A253DocNomAuto = cgiGet( edtDocNomAuto_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A253DocNomAuto", A253DocNomAuto);
					A242DocDesL1Ti = cgiGet( edtDocDesL1Ti_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
					A240DocDesEqui = cgiGet( edtDocDesEqui_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
					A249DocDesTitu = cgiGet( edtDocDesTitu_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
					// Same range check as DocNro, but limited to five digits: 0 through 99999.
					if ( ( context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", ".") > Convert.ToDecimal( 99999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PERNRO");
						AnyError = 1;
						GX_FocusControl = edtPerNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A652PerNro = 0;
						n652PerNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
					}
					else
					{
						A652PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
						n652PerNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
					}
					// The null flag is true whenever the value is 0. This includes the error
					// branch, which reset it to 0, so an out-of-range PerNro ends up flagged as
					// null.
					n652PerNro = ((0==A652PerNro) ? true : false);
					A643PerDesLong = cgiGet( edtPerDesLong_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
					A239DocDesEdic = cgiGet( edtDocDesEdic_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
					A243DocDesLoca = cgiGet( edtDocDesLoca_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A243DocDesLoca", A243DocDesLoca);
					// Range 0 through 99999. Unlike PerNro, this field has no null flag, so 0
					// stays an ordinary value.
					if ( ( context.localUtil.CToN( cgiGet( edtLpuCod_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtLpuCod_Internalname), ",", ".") > Convert.ToDecimal( 99999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LPUCOD");
						AnyError = 1;
						GX_FocusControl = edtLpuCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A516LpuCod = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
					}
					else
					{
						A516LpuCod = (int)(context.localUtil.CToN( cgiGet( edtLpuCod_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
					}
					A518LpuNom = cgiGet( edtLpuNom_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
					A245DocDesPagi = cgiGet( edtDocDesPagi_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A245DocDesPagi", A245DocDesPagi);
					A261DocNroVolu = cgiGet( edtDocNroVolu_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
					A259DocNroPubl = cgiGet( edtDocNroPubl_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
					// VCDate returns 0 for text it cannot read as a date, using the same format
					// argument 2 that CToD uses below.
					if ( context.localUtil.VCDate( cgiGet( edtDocDatInse_Internalname), 2) == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_faildate", new Object[] {"Data da inserção"}), 1, "DOCDATINSE");
						AnyError = 1;
						GX_FocusControl = edtDocDatInse_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						// On a bad date the attribute becomes DateTime.MinValue, which is then
						// echoed in the 99/99/9999 display format.
						A236DocDatInse = DateTime.MinValue;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
					}
					else
					{
						A236DocDatInse = context.localUtil.CToD( cgiGet( edtDocDatInse_Internalname), 2);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
					}
					// Range 0 through 999, and the value is stored as a short.
					if ( ( context.localUtil.CToN( cgiGet( edtDocQtdVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtDocQtdVolu_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOCQTDVOLU");
						AnyError = 1;
						GX_FocusControl = edtDocQtdVolu_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A264DocQtdVolu = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
					}
					else
					{
						A264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( edtDocQtdVolu_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
					}
					A241DocDesISBN = cgiGet( edtDocDesISBN_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A241DocDesISBN", A241DocDesISBN);
					A237DocDesBibl = cgiGet( edtDocDesBibl_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237DocDesBibl", A237DocDesBibl);
					A252DocNomApli = cgiGet( edtDocNomApli_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
					A246DocDesPubl = cgiGet( edtDocDesPubl_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246DocDesPubl", A246DocDesPubl);
					if ( ( context.localUtil.CToN( cgiGet( edtDocAnoEdic_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtDocAnoEdic_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOCANOEDIC");
						AnyError = 1;
						GX_FocusControl = edtDocAnoEdic_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A232DocAnoEdic = 0;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
					}
					else
					{
						A232DocAnoEdic = (short)(context.localUtil.CToN( cgiGet( edtDocAnoEdic_Internalname), ",", "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
					}
					A238DocDesCole = cgiGet( edtDocDesCole_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
					A233DocAnoPubl = cgiGet( edtDocAnoPubl_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DocAnoPubl", A233DocAnoPubl);
					A257DocNomSecA = cgiGet( edtDocNomSecA_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A257DocNomSecA", A257DocNomSecA);
					A248DocDesSecT = cgiGet( edtDocDesSecT_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248DocDesSecT", A248DocDesSecT);
					A244DocDesNotG = cgiGet( edtDocDesNotG_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A244DocDesNotG", A244DocDesNotG);
					A255DocNomEnti = cgiGet( edtDocNomEnti_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A255DocNomEnti", A255DocNomEnti);
					A247DocDesResu = cgiGet( edtDocDesResu_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247DocDesResu", A247DocDesResu);
					A265DocTipClas = cgiGet( edtDocTipClas_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A265DocTipClas", A265DocTipClas);
					if ( ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ACONRO");
						AnyError = 1;
						GX_FocusControl = edtAcoNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A4AcoNro = 0;
						n4AcoNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
					}
					else
					{
						A4AcoNro = (short)(context.localUtil.CToN( cgiGet( edtAcoNro_Internalname), ",", "."));
						n4AcoNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
					}
					// True when AcoNro is 0, including after an out-of-range entry that was reset
					// to 0.
					n4AcoNro = ((0==A4AcoNro) ? true : false);
					A3AcoDes = cgiGet( edtAcoDes_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
					// Same pattern as AcoNro: range 0 through 999, with the null flag set when the
					// final value is 0.
					if ( ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") < Convert.ToDecimal( 0 ) ) || ( context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SACNRO");
						AnyError = 1;
						GX_FocusControl = edtSacNro_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						A753SacNro = 0;
						n753SacNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
					}
					else
					{
						A753SacNro = (short)(context.localUtil.CToN( cgiGet( edtSacNro_Internalname), ",", "."));
						n753SacNro = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
					}
					n753SacNro = ((0==A753SacNro) ? true : false);
					A752SacNom = cgiGet( edtSacNom_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
					A266DocTipRegi = cgiGet( edtDocTipRegi_Internalname);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A266DocTipRegi", A266DocTipRegi);
					// The Z values come from hidden fields named after them and get no range
					// check. Numbers are cast the same way as the visible fields.
					Z258DocNro = (int)(context.localUtil.CToN( cgiGet( "Z258DocNro"), ",", "."));
					Z234DocCodAssu = cgiGet( "Z234DocCodAssu");
					Z235DocCodAuto = cgiGet( "Z235DocCodAuto");
					Z256DocNomL1Au = cgiGet( "Z256DocNomL1Au");
					Z254DocNomCong = cgiGet( "Z254DocNomCong");
					Z253DocNomAuto = cgiGet( "Z253DocNomAuto");
					Z242DocDesL1Ti = cgiGet( "Z242DocDesL1Ti");
					Z240DocDesEqui = cgiGet( "Z240DocDesEqui");
					Z249DocDesTitu = cgiGet( "Z249DocDesTitu");
					Z239DocDesEdic = cgiGet( "Z239DocDesEdic");
					Z243DocDesLoca = cgiGet( "Z243DocDesLoca");
					Z245DocDesPagi = cgiGet( "Z245DocDesPagi");
					Z261DocNroVolu = cgiGet( "Z261DocNroVolu");
					Z259DocNroPubl = cgiGet( "Z259DocNroPubl");
					// This date is parsed with format argument 0, not the 2 used for the visible
					// date field.
					Z236DocDatInse = context.localUtil.CToD( cgiGet( "Z236DocDatInse"), 0);
					Z264DocQtdVolu = (short)(context.localUtil.CToN( cgiGet( "Z264DocQtdVolu"), ",", "."));
					Z241DocDesISBN = cgiGet( "Z241DocDesISBN");
					Z237DocDesBibl = cgiGet( "Z237DocDesBibl");
					Z252DocNomApli = cgiGet( "Z252DocNomApli");
					Z246DocDesPubl = cgiGet( "Z246DocDesPubl");
					Z232DocAnoEdic = (short)(context.localUtil.CToN( cgiGet( "Z232DocAnoEdic"), ",", "."));
					Z238DocDesCole = cgiGet( "Z238DocDesCole");
					Z233DocAnoPubl = cgiGet( "Z233DocAnoPubl");
					Z257DocNomSecA = cgiGet( "Z257DocNomSecA");
					Z248DocDesSecT = cgiGet( "Z248DocDesSecT");
					Z244DocDesNotG = cgiGet( "Z244DocDesNotG");
					Z255DocNomEnti = cgiGet( "Z255DocNomEnti");
					Z247DocDesResu = cgiGet( "Z247DocDesResu");
					Z265DocTipClas = cgiGet( "Z265DocTipClas");
					Z266DocTipRegi = cgiGet( "Z266DocTipRegi");
					Z863TidCod = cgiGet( "Z863TidCod");
					Z480IdiCod = cgiGet( "Z480IdiCod");
					Z652PerNro = (int)(context.localUtil.CToN( cgiGet( "Z652PerNro"), ",", "."));
					Z4AcoNro = (short)(context.localUtil.CToN( cgiGet( "Z4AcoNro"), ",", "."));
					Z753SacNro = (short)(context.localUtil.CToN( cgiGet( "Z753SacNro"), ",", "."));
					Z516LpuCod = (int)(context.localUtil.CToN( cgiGet( "Z516LpuCod"), ",", "."));
					// IsConfirmed and IsModified are posted back as numbers and stored as shorts.
					IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
					IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
					Gx_mode = cgiGet( "Mode");
					// Read from a hidden field and cast to short like the other numeric values.
					nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
					Gx_mode = cgiGet( "vMODE");
					// Runs only after every attribute, Z value and the mode are loaded, so it sees
					// the whole posted state.
					standaloneNotModal( ) ;
				}
				else
				{
					// On a non-POST request this runs before Gx_mode is assigned below.
					standaloneNotModal( ) ;
					// A first URL parameter of "viewer" opens the record read-only. Any other
					// value, including an empty one, leads to insert mode.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
					{
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						// The next URL parameter is parsed with "." as the decimal point and
						// truncated to int to form the key of the record to load.
						A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
						getEqualNoModal( ) ;
						// DSP is assigned again after getEqualNoModal and echoed, so display mode
						// holds whatever that call leaves in Gx_mode.
						Gx_mode = "DSP";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						disable_std_buttons_dsp( ) ;
						standaloneModal( ) ;
					}
					else
					{
						// Insert mode is sent to the client so the page reflects it.
						// disable_std_buttons later disables Delete for this mode.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						standaloneModal( ) ;
					}
				}
			}
		}

		protected void Process( )
		{
			// Events arrive only in posted forms, so any other request method does nothing here.
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( ( StringUtil.Len( sEvt) > 0 ) )
				{
					// The first character is the event type and the rest is the name. For example,
					// "EENTER." gives type "E" and name "ENTER.".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( ( StringUtil.StrCmp(sEvtType, "E") == 0 ) )
					{
						// A trailing "." marks a standard event. It is removed before the name is
						// compared, so "ENTER." becomes "ENTER".
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( ( StringUtil.StrCmp(sEvtType, ".") == 0 ) )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( ( StringUtil.StrCmp(sEvt, "ENTER") == 0 ) )
							{
								// Each recognised event is marked handled before its handler runs.
								context.wbHandled = 1;
								btn_enter( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "FIRST") == 0 ) )
							{
								context.wbHandled = 1;
								btn_first( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 ) )
							{
								context.wbHandled = 1;
								btn_previous( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "NEXT") == 0 ) )
							{
								context.wbHandled = 1;
								btn_next( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
							{
								context.wbHandled = 1;
								btn_last( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "SELECT") == 0 ) )
							{
								context.wbHandled = 1;
								btn_select( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "GET") == 0 ) )
							{
								context.wbHandled = 1;
								btn_get( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "CHECK") == 0 ) )
							{
								context.wbHandled = 1;
								btn_Check( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "DELETE") == 0 ) )
							{
								context.wbHandled = 1;
								btn_delete( ) ;
							}
							else if ( ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
							{
								context.wbHandled = 1;
								// LSCR does not use a btn_ handler; it goes to AfterKeyLoadScreen
								// instead.
								AfterKeyLoadScreen( ) ;
							}
						}
						else
						{
							// Without the trailing dot, the last four characters are split off as
							// the type. For example, "ABCD1234" gives type "1234" and name "ABCD".
							sEvtType = StringUtil.Right( sEvt, 4);
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
						}
					}
					// Set whenever any event name was posted, even when its type is not "E" or its
					// name matched none of the cases above.
					context.wbHandled = 1;
				}
			}
		}

		protected void AfterTrn( )
		{
			// Acts only once per ended transaction. The flag is cleared first, so a second call
			// does nothing.
			if ( trnEnded == 1 )
			{
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				// In insert mode InitAll0C5 runs, and both standalone steps run again afterward so
				// they see the state it leaves.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					InitAll0C5( ) ;
					standaloneNotModal( ) ;
					standaloneModal( ) ;
				}
			}
		}

		public override string ToString( )
		{
			// Always returns an empty string rather than describing the handler.
			return "" ;
		}

		public GxContentInfo GetContentInfo( )
		{
			// No content information is provided; callers always receive null.
			return null;
		}

		protected void disable_std_buttons( )
		{
			// Delete is disabled only in INS mode. In other modes this method leaves
			// bttBtn_delete_Enabled as it was.
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_delete_Enabled = 0;
				// The new Enabled value is sent to the client as text, so 0 goes out as "0".
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtn_delete_Enabled), 5, 0)));
			}
		}
	}
}
