/*
 * Loads, checks and serves lookups for one record keyed by A5DocNro in a web form, and shares its
 * A, Z and n fields, cursor buffers and client state across all methods. Load055 reads the row
 * through cursor 7, sends each column to the client with AssignAttri, then calls ZM055(-3) to copy
 * the loaded values into the Z fields. CheckExtendedTable055 sets Gx_BScreen to 1 and reruns
 * standaloneModal. It then checks each reference on its own cursor (2 to 6) and fills the matching
 * description fields, and CloseExtendedTableCursors055 closes those same cursors. Each gxLoad_
 * method repeats one of those lookups on a separate cursor (8 to 12) and writes the result as a
 * small array to the response.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class tabt008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		#region ClassOrDeclareMethods
		/// <summary>
		/// Copies current values into the Z-prefixed fields, with the source chosen by GX_JID. A
		/// GX_JID of 3 or 0 covers the columns from DocCodAssu to RpiNroSequ. A value of -3 also
		/// covers the key A5DocNro and the description fields (TidDes, IdiDes, PerDesLong, AcoDes,
		/// SacNom). Any other value copies nothing.
		/// </summary>
		protected void ZM055( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the values come from the first element of the T00053 row
				// buffers, so that cursor must already have been read. In insert mode no stored
				// row exists, so the current A values are copied instead.
				if ( ! ( IsIns( )  ) )
				{
					Z13DocCodAssu = T00053_A13DocCodAssu[0];
					Z14DocCodAuto = T00053_A14DocCodAuto[0];
					Z509DocNomL1Au = T00053_A509DocNomL1Au[0];
					Z508DocNomCong = T00053_A508DocNomCong[0];
					Z11DocNomAuto = T00053_A11DocNomAuto[0];
					Z500DocDesL1Ti = T00053_A500DocDesL1Ti[0];
					Z498DocDesEqui = T00053_A498DocDesEqui[0];
					Z12DocDesTitu = T00053_A12DocDesTitu[0];
					Z497DocDesEdic = T00053_A497DocDesEdic[0];
					Z501DocDesLoca = T00053_A501DocDesLoca[0];
					Z503DocDesPagi = T00053_A503DocDesPagi[0];
					Z513DocNroVolu = T00053_A513DocNroVolu[0];
					Z511DocNroPubl = T00053_A511DocNroPubl[0];
					Z10DocDatInse = T00053_A10DocDatInse[0];
					Z516DocQtdVolu = T00053_A516DocQtdVolu[0];
					Z499DocDesISBN = T00053_A499DocDesISBN[0];
					Z495DocDesBibl = T00053_A495DocDesBibl[0];
					Z507DocNomApli = T00053_A507DocNomApli[0];
					Z504DocDesPubl = T00053_A504DocDesPubl[0];
					Z493DocAnoEdic = T00053_A493DocAnoEdic[0];
					Z496DocDesCole = T00053_A496DocDesCole[0];
					Z494DocAnoPubl = T00053_A494DocAnoPubl[0];
					Z510DocNomSecA = T00053_A510DocNomSecA[0];
					Z505DocDesSecT = T00053_A505DocDesSecT[0];
					Z502DocDesNotG = T00053_A502DocDesNotG[0];
					Z517DocTipClas = T00053_A517DocTipClas[0];
					Z518DocTipRegi = T00053_A518DocTipRegi[0];
					Z1TidCod = T00053_A1TidCod[0];
					Z2IdiCod = T00053_A2IdiCod[0];
					Z9PerNro = T00053_A9PerNro[0];
					Z7AcoNro = T00053_A7AcoNro[0];
					Z8SacNro = T00053_A8SacNro[0];
					Z1319RpiNroSequ = T00053_A1319RpiNroSequ[0];
				}
				else
				{
					Z13DocCodAssu = A13DocCodAssu;
					Z14DocCodAuto = A14DocCodAuto;
					Z509DocNomL1Au = A509DocNomL1Au;
					Z508DocNomCong = A508DocNomCong;
					Z11DocNomAuto = A11DocNomAuto;
					Z500DocDesL1Ti = A500DocDesL1Ti;
					Z498DocDesEqui = A498DocDesEqui;
					Z12DocDesTitu = A12DocDesTitu;
					Z497DocDesEdic = A497DocDesEdic;
					Z501DocDesLoca = A501DocDesLoca;
					Z503DocDesPagi = A503DocDesPagi;
					Z513DocNroVolu = A513DocNroVolu;
					Z511DocNroPubl = A511DocNroPubl;
					Z10DocDatInse = A10DocDatInse;
					Z516DocQtdVolu = A516DocQtdVolu;
					Z499DocDesISBN = A499DocDesISBN;
					Z495DocDesBibl = A495DocDesBibl;
					Z507DocNomApli = A507DocNomApli;
					Z504DocDesPubl = A504DocDesPubl;
					Z493DocAnoEdic = A493DocAnoEdic;
					Z496DocDesCole = A496DocDesCole;
					Z494DocAnoPubl = A494DocAnoPubl;
					Z510DocNomSecA = A510DocNomSecA;
					Z505DocDesSecT = A505DocDesSecT;
					Z502DocDesNotG = A502DocDesNotG;
					Z517DocTipClas = A517DocTipClas;
					Z518DocTipRegi = A518DocTipRegi;
					Z1TidCod = A1TidCod;
					Z2IdiCod = A2IdiCod;
					Z9PerNro = A9PerNro;
					Z7AcoNro = A7AcoNro;
					Z8SacNro = A8SacNro;
					Z1319RpiNroSequ = A1319RpiNroSequ;
				}
			}
			// Load055 calls this with -3 right after reading a row, so the Z fields then match
			// exactly what was loaded, key included.
			if ( GX_JID == -3 )
			{
				Z5DocNro = A5DocNro;
				Z13DocCodAssu = A13DocCodAssu;
				Z14DocCodAuto = A14DocCodAuto;
				Z509DocNomL1Au = A509DocNomL1Au;
				Z508DocNomCong = A508DocNomCong;
				Z11DocNomAuto = A11DocNomAuto;
				Z500DocDesL1Ti = A500DocDesL1Ti;
				Z498DocDesEqui = A498DocDesEqui;
				Z12DocDesTitu = A12DocDesTitu;
				Z497DocDesEdic = A497DocDesEdic;
				Z501DocDesLoca = A501DocDesLoca;
				Z503DocDesPagi = A503DocDesPagi;
				Z513DocNroVolu = A513DocNroVolu;
				Z511DocNroPubl = A511DocNroPubl;
				Z10DocDatInse = A10DocDatInse;
				Z516DocQtdVolu = A516DocQtdVolu;
				Z499DocDesISBN = A499DocDesISBN;
				Z495DocDesBibl = A495DocDesBibl;
				Z507DocNomApli = A507DocNomApli;
				Z504DocDesPubl = A504DocDesPubl;
				Z493DocAnoEdic = A493DocAnoEdic;
				Z496DocDesCole = A496DocDesCole;
				Z494DocAnoPubl = A494DocAnoPubl;
				Z510DocNomSecA = A510DocNomSecA;
				Z505DocDesSecT = A505DocDesSecT;
				Z502DocDesNotG = A502DocDesNotG;
				Z517DocTipClas = A517DocTipClas;
				Z518DocTipRegi = A518DocTipRegi;
				Z1TidCod = A1TidCod;
				Z2IdiCod = A2IdiCod;
				Z9PerNro = A9PerNro;
				Z7AcoNro = A7AcoNro;
				Z8SacNro = A8SacNro;
				Z1319RpiNroSequ = A1319RpiNroSequ;
				Z942TidDes = A942TidDes;
				Z946TidIndNroT = A946TidIndNroT;
				Z945TidIndModo = A945TidIndModo;
				Z668IdiDes = A668IdiDes;
				Z795PerDesLong = A795PerDesLong;
				Z192AcoDes = A192AcoDes;
				Z127SacNom = A127SacNom;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0 and builds the link for each prompt image. In display mode
		/// ("DSP") every link is the empty string, so no prompt can open. Otherwise each link is a
		/// javascript call that opens a prompt page and writes the chosen value back into the named
		/// control.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			imgprompt_1_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0010.aspx"+"',["+"{Ctrl:gx.dom.el('TIDCOD'), id:'TIDCOD',IOType:'out'}],null,'', false,false);");
			imgprompt_2_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0020.aspx"+"',["+"{Ctrl:gx.dom.el('IDICOD'), id:'IDICOD',IOType:'out'}],null,'', false,false);");
			imgprompt_9_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx0400.aspx"+"',["+"{Ctrl:gx.dom.el('PERNRO'), id:'PERNRO',IOType:'out'}],null,'', false,false);");
			imgprompt_7_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx02t0.aspx"+"',["+"{Ctrl:gx.dom.el('ACONRO'), id:'ACONRO',IOType:'out'}],null,'', false,false);");
			// Unlike the four links above, this prompt sends the current ACONRO value in (IOType
			// 'in') and returns only SACNRO. The SacNro choice therefore depends on the AcoNro
			// already on the form.
			imgprompt_8_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx01n1.aspx"+"',["+"{Ctrl:gx.dom.el('ACONRO'), id:'ACONRO',IOType:'in'},{Ctrl:gx.dom.el('SACNRO'), id:'SACNRO',IOType:'out'}],null,'', false,false);");
		}

		/// <summary>
		/// Sets each button's Enabled flag from the current mode and pushes it to the client with
		/// AssignProp. Both branches assign explicitly, so a value left from an earlier mode is
		/// always overwritten.
		/// </summary>
		protected void standaloneModal( )
		{
			// The get button tests IsIns(), while the delete button below compares Gx_mode with
			// the literal "INS".
			if ( IsIns( )  )
			{
				bttBtn_get_Enabled = 0;
				AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_get_Enabled = 1;
				AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
			}
			// On insert, a zero A1319RpiNroSequ is set to 0 with its null flag cleared, so it is
			// stored as 0 rather than null. This happens only while Gx_BScreen is 0.
			// CheckExtendedTable055 sets Gx_BScreen to 1 before calling this method, so the
			// default is not reapplied during validation.
			if ( IsIns( )  && (0==A1319RpiNroSequ) && ( Gx_BScreen == 0 ) )
			{
				A1319RpiNroSequ = 0;
				n1319RpiNroSequ = false;
				AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrimStr( (decimal)(A1319RpiNroSequ), 5, 0));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				bttBtn_delete_Enabled = 0;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_delete_Enabled = 1;
				AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
			}
			// Enter and check are disabled only in display mode; in every other mode both stay
			// enabled.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_enter_Enabled = 0;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_enter_Enabled = 1;
				AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtn_check_Enabled = 0;
				AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			}
			else
			{
				bttBtn_check_Enabled = 1;
				AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the row for the current A5DocNro through cursor 7, and status 101 means no row. On
		/// a miss nothing is copied and RcdFound5 is left unchanged, so a caller that needs to
		/// detect the miss must clear it first.
		/// </summary>
		protected void Load055( )
		{
			/* Using cursor T00059 */
			pr_default.execute(7, new Object[] {A5DocNro});
			if ( (pr_default.getStatus(7) != 101) )
			{
				// Each column is copied from the first element of its buffer and then sent to the
				// client. Numbers are left-trimmed to fixed widths: A9PerNro to 5 digits, A7AcoNro
				// and A8SacNro to 3, and A493DocAnoEdic to 4. The date is formatted with the
				// "99/99/9999" picture.
				RcdFound5 = 1;
				A942TidDes = T00059_A942TidDes[0];
				AssignAttri("", false, "A942TidDes", A942TidDes);
				A946TidIndNroT = T00059_A946TidIndNroT[0];
				AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
				A945TidIndModo = T00059_A945TidIndModo[0];
				AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
				A13DocCodAssu = T00059_A13DocCodAssu[0];
				AssignAttri("", false, "A13DocCodAssu", A13DocCodAssu);
				A14DocCodAuto = T00059_A14DocCodAuto[0];
				AssignAttri("", false, "A14DocCodAuto", A14DocCodAuto);
				A668IdiDes = T00059_A668IdiDes[0];
				AssignAttri("", false, "A668IdiDes", A668IdiDes);
				A509DocNomL1Au = T00059_A509DocNomL1Au[0];
				AssignAttri("", false, "A509DocNomL1Au", A509DocNomL1Au);
				A508DocNomCong = T00059_A508DocNomCong[0];
				AssignAttri("", false, "A508DocNomCong", A508DocNomCong);
				A11DocNomAuto = T00059_A11DocNomAuto[0];
				AssignAttri("", false, "A11DocNomAuto", A11DocNomAuto);
				A500DocDesL1Ti = T00059_A500DocDesL1Ti[0];
				AssignAttri("", false, "A500DocDesL1Ti", A500DocDesL1Ti);
				A498DocDesEqui = T00059_A498DocDesEqui[0];
				AssignAttri("", false, "A498DocDesEqui", A498DocDesEqui);
				A12DocDesTitu = T00059_A12DocDesTitu[0];
				AssignAttri("", false, "A12DocDesTitu", A12DocDesTitu);
				A795PerDesLong = T00059_A795PerDesLong[0];
				AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
				A497DocDesEdic = T00059_A497DocDesEdic[0];
				AssignAttri("", false, "A497DocDesEdic", A497DocDesEdic);
				A501DocDesLoca = T00059_A501DocDesLoca[0];
				AssignAttri("", false, "A501DocDesLoca", A501DocDesLoca);
				A503DocDesPagi = T00059_A503DocDesPagi[0];
				AssignAttri("", false, "A503DocDesPagi", A503DocDesPagi);
				A513DocNroVolu = T00059_A513DocNroVolu[0];
				AssignAttri("", false, "A513DocNroVolu", A513DocNroVolu);
				A511DocNroPubl = T00059_A511DocNroPubl[0];
				AssignAttri("", false, "A511DocNroPubl", A511DocNroPubl);
				A10DocDatInse = T00059_A10DocDatInse[0];
				AssignAttri("", false, "A10DocDatInse", context.localUtil.Format(A10DocDatInse, "99/99/9999"));
				A516DocQtdVolu = T00059_A516DocQtdVolu[0];
				AssignAttri("", false, "A516DocQtdVolu", StringUtil.LTrimStr( (decimal)(A516DocQtdVolu), 3, 0));
				A499DocDesISBN = T00059_A499DocDesISBN[0];
				AssignAttri("", false, "A499DocDesISBN", A499DocDesISBN);
				A495DocDesBibl = T00059_A495DocDesBibl[0];
				AssignAttri("", false, "A495DocDesBibl", A495DocDesBibl);
				A507DocNomApli = T00059_A507DocNomApli[0];
				AssignAttri("", false, "A507DocNomApli", A507DocNomApli);
				A504DocDesPubl = T00059_A504DocDesPubl[0];
				AssignAttri("", false, "A504DocDesPubl", A504DocDesPubl);
				A493DocAnoEdic = T00059_A493DocAnoEdic[0];
				AssignAttri("", false, "A493DocAnoEdic", StringUtil.LTrimStr( (decimal)(A493DocAnoEdic), 4, 0));
				A496DocDesCole = T00059_A496DocDesCole[0];
				AssignAttri("", false, "A496DocDesCole", A496DocDesCole);
				A494DocAnoPubl = T00059_A494DocAnoPubl[0];
				AssignAttri("", false, "A494DocAnoPubl", A494DocAnoPubl);
				A510DocNomSecA = T00059_A510DocNomSecA[0];
				AssignAttri("", false, "A510DocNomSecA", A510DocNomSecA);
				A505DocDesSecT = T00059_A505DocDesSecT[0];
				AssignAttri("", false, "A505DocDesSecT", A505DocDesSecT);
				A502DocDesNotG = T00059_A502DocDesNotG[0];
				AssignAttri("", false, "A502DocDesNotG", A502DocDesNotG);
				A517DocTipClas = T00059_A517DocTipClas[0];
				AssignAttri("", false, "A517DocTipClas", A517DocTipClas);
				A518DocTipRegi = T00059_A518DocTipRegi[0];
				AssignAttri("", false, "A518DocTipRegi", A518DocTipRegi);
				A192AcoDes = T00059_A192AcoDes[0];
				AssignAttri("", false, "A192AcoDes", A192AcoDes);
				A127SacNom = T00059_A127SacNom[0];
				AssignAttri("", false, "A127SacNom", A127SacNom);
				A1TidCod = T00059_A1TidCod[0];
				AssignAttri("", false, "A1TidCod", A1TidCod);
				A2IdiCod = T00059_A2IdiCod[0];
				AssignAttri("", false, "A2IdiCod", A2IdiCod);
				// Each nullable reference copies its n flag along with its value, so a null
				// reference stays null instead of reading as blank or 0.
				n2IdiCod = T00059_n2IdiCod[0];
				A9PerNro = T00059_A9PerNro[0];
				AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
				n9PerNro = T00059_n9PerNro[0];
				A7AcoNro = T00059_A7AcoNro[0];
				AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
				n7AcoNro = T00059_n7AcoNro[0];
				A8SacNro = T00059_A8SacNro[0];
				AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
				n8SacNro = T00059_n8SacNro[0];
				// A1319RpiNroSequ and its null flag are loaded but, unlike the other columns, not
				// sent to the client here.
				A1319RpiNroSequ = T00059_A1319RpiNroSequ[0];
				n1319RpiNroSequ = T00059_n1319RpiNroSequ[0];
				// The snapshot must come after every assignment above, or the Z fields would hold
				// values from before the load.
				ZM055( -3) ;
			}
			// Cursor 7 is closed whether or not a row was found. OnLoadActions055 has an empty
			// body and adds no work.
			pr_default.close(7);
			OnLoadActions055( ) ;
		}

		protected void OnLoadActions055( )
		{
		}

		/// <summary>
		/// A failed check does not stop this method. It adds a message, sets AnyError to 1 and
		/// moves GX_FocusControl, so every check runs and focus ends on the last control that
		/// failed.
		/// </summary>
		protected void CheckExtendedTable055( )
		{
			nIsDirty_5 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00054 */
			pr_default.execute(2, new Object[] {A1TidCod});
			// TidCod is checked with no blank test, so a miss is reported even when the code is
			// empty.
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The description fields are read from the cursor buffer after the status test in both
			// outcomes, and the cursor is closed before the next lookup opens.
			A942TidDes = T00054_A942TidDes[0];
			AssignAttri("", false, "A942TidDes", A942TidDes);
			A946TidIndNroT = T00054_A946TidIndNroT[0];
			AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
			A945TidIndModo = T00054_A945TidIndModo[0];
			AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
			pr_default.close(2);
			/* Using cursor T00055 */
			pr_default.execute(3, new Object[] {n2IdiCod, A2IdiCod});
			if ( (pr_default.getStatus(3) == 101) )
			{
				// For IdiCod, PerNro and AcoNro, a miss is reported only when the key has a value.
				// An IdiCod that is blank after RTrim, or a PerNro or AcoNro of zero, counts as an
				// empty optional reference. Each cursor also receives the key's n flag.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
					AnyError = 1;
					GX_FocusControl = edtIdiCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A668IdiDes = T00055_A668IdiDes[0];
			AssignAttri("", false, "A668IdiDes", A668IdiDes);
			pr_default.close(3);
			/* Using cursor T00056 */
			pr_default.execute(4, new Object[] {n9PerNro, A9PerNro});
			if ( (pr_default.getStatus(4) == 101) )
			{
				if ( ! ( (0==A9PerNro) ) )
				{
					GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
					AnyError = 1;
					GX_FocusControl = edtPerNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A795PerDesLong = T00056_A795PerDesLong[0];
			AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
			pr_default.close(4);
			// The empty date (DateTime.MinValue) passes. Any other date must fall on or after
			// 1753-01-01. For example, 1752-12-31 raises OutOfRange on DOCDATINSE, while
			// 1753-01-01 passes.
			if ( ! ( (DateTime.MinValue==A10DocDatInse) || ( A10DocDatInse >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
			{
				GX_msglist.addItem("Campo Data da inserção fora do intervalo", "OutOfRange", 1, "DOCDATINSE");
				AnyError = 1;
				GX_FocusControl = edtDocDatInse_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			/* Using cursor T00057 */
			pr_default.execute(5, new Object[] {n7AcoNro, A7AcoNro});
			if ( (pr_default.getStatus(5) == 101) )
			{
				if ( ! ( (0==A7AcoNro) ) )
				{
					GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A192AcoDes = T00057_A192AcoDes[0];
			AssignAttri("", false, "A192AcoDes", A192AcoDes);
			pr_default.close(5);
			/* Using cursor T00058 */
			pr_default.execute(6, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
			if ( (pr_default.getStatus(6) == 101) )
			{
				if ( ! ( ( A7AcoNro == 0 ) || ( 0 == A8SacNro ) ) )
				{
					GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A127SacNom = T00058_A127SacNom[0];
			AssignAttri("", false, "A127SacNom", A127SacNom);
			pr_default.close(6);
		}

		/// <summary>
		/// Closes cursors 2 through 6, the ones CheckExtendedTable055 opens. That method already
		/// closes each one at its end.
		/// </summary>
		protected void CloseExtendedTableCursors055( )
		{
			pr_default.close(2);
			pr_default.close(3);
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a single TidCod lookup on cursor 8, separate from cursor 2 in
		/// CheckExtendedTable055. It uses the same unconditional check and message, and also
		/// updates the description fields on the client.
		/// </summary>
		protected void gxLoad_4( string A1TidCod )
		{
			/* Using cursor T000510 */
			pr_default.execute(8, new Object[] {A1TidCod});
			if ( (pr_default.getStatus(8) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A942TidDes = T000510_A942TidDes[0];
			AssignAttri("", false, "A942TidDes", A942TidDes);
			A946TidIndNroT = T000510_A946TidIndNroT[0];
			AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
			A945TidIndModo = T000510_A945TidIndModo[0];
			AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
			// The body is an inner array of right-trimmed, JS-escaped descriptions, followed by
			// ",101" when no row was found. A hit writes [["d1","d2","d3"]] and a miss writes
			// [["d1","d2","d3"],101].
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A942TidDes))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A946TidIndNroT))+"\""+","+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A945TidIndModo))+"\"") ;
			AddString( "]") ;
			// The status is read again after the fields are copied. Cursor 8 stays open until the
			// end, so the status still refers to this lookup.
			if ( (pr_default.getStatus(8) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(8);
		}

		/// <summary>
		/// Returns one description for IdiCod on cursor 9. The key comes from the parameter, but
		/// the null flag n2IdiCod comes from the instance field, so that field must agree with the
		/// value passed in.
		/// </summary>
		protected void gxLoad_5( string A2IdiCod )
		{
			/* Using cursor T000511 */
			pr_default.execute(9, new Object[] {n2IdiCod, A2IdiCod});
			if ( (pr_default.getStatus(9) == 101) )
			{
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ) )
				{
					GX_msglist.addItem("Não existe 'Idioma'.", "ForeignKeyNotFound", 1, "IDICOD");
					AnyError = 1;
					GX_FocusControl = edtIdiCod_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A668IdiDes = T000511_A668IdiDes[0];
			AssignAttri("", false, "A668IdiDes", A668IdiDes);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A668IdiDes))+"\"") ;
			AddString( "]") ;
			// The 101 marker is appended on every miss, even for a blank code that raised no
			// message. The client can therefore tell "no row" from "row with empty description".
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(9);
		}

		/// <summary>
		/// Looks up PerNro on cursor 10, with zero treated as an empty reference for the message
		/// only. The null flag n9PerNro again comes from the instance field.
		/// </summary>
		protected void gxLoad_6( int A9PerNro )
		{
			/* Using cursor T000512 */
			pr_default.execute(10, new Object[] {n9PerNro, A9PerNro});
			if ( (pr_default.getStatus(10) == 101) )
			{
				if ( ! ( (0==A9PerNro) ) )
				{
					GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "PERNRO");
					AnyError = 1;
					GX_FocusControl = edtPerNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A795PerDesLong = T000512_A795PerDesLong[0];
			AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A795PerDesLong))+"\"") ;
			AddString( "]") ;
			// As in the other gxLoad_ methods, ",101" follows the inner array whenever the cursor
			// found no row.
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(10);
		}

		/// <summary>
		/// Looks up AcoNro on cursor 11 and returns its single description. A zero key suppresses
		/// the message but not the 101 marker.
		/// </summary>
		protected void gxLoad_7( short A7AcoNro )
		{
			/* Using cursor T000513 */
			pr_default.execute(11, new Object[] {n7AcoNro, A7AcoNro});
			if ( (pr_default.getStatus(11) == 101) )
			{
				if ( ! ( (0==A7AcoNro) ) )
				{
					GX_msglist.addItem("Não existe 'Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A192AcoDes = T000513_A192AcoDes[0];
			AssignAttri("", false, "A192AcoDes", A192AcoDes);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A192AcoDes))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(11) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(11);
		}

		/// <summary>
		/// Looks up the (AcoNro, SacNro) pair on cursor 12, with both null flags taken from the
		/// instance fields. An error is raised only when both keys are nonzero, matching
		/// CheckExtendedTable055.
		/// </summary>
		protected void gxLoad_8( short A7AcoNro ,
		                         short A8SacNro )
		{
			/* Using cursor T000514 */
			pr_default.execute(12, new Object[] {n7AcoNro, A7AcoNro, n8SacNro, A8SacNro});
			if ( (pr_default.getStatus(12) == 101) )
			{
				if ( ! ( ( A7AcoNro == 0 ) || ( 0 == A8SacNro ) ) )
				{
					GX_msglist.addItem("Não existe 'Sub-Área de conhecimento'.", "ForeignKeyNotFound", 1, "ACONRO");
					AnyError = 1;
					GX_FocusControl = edtAcoNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			A127SacNom = T000514_A127SacNom[0];
			AssignAttri("", false, "A127SacNom", A127SacNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			// Writes [["name"]] for a hit or [["name"],101] for a miss, where the name is SacNom
			// after RTrim and JS escaping.
			AddString( "[[") ;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A127SacNom))+"\"") ;
			AddString( "]") ;
			if ( (pr_default.getStatus(12) == 101) )
			{
				AddString( ",") ;
				AddString( "101") ;
			}
			AddString( "]") ;
			pr_default.close(12);
		}

		#endregion
	}
}
