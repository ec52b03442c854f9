using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Web.Security;
using GeneXus.XtendedClasses;
using GeneXus.Data.NTier;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class timt060 : GXDataArea {
		/// <summary>
		/// Prepares the non-key fields before any mode-specific handling. It locks the display-only
		/// controls, resets Gx_BScreen to 0 and stamps Gx_date with today's date. It then reads the
		/// parent rows for the current document, copy and volume through cursors 2, 7, 3 and 4 in
		/// that order. Each lookup that returns status 101 adds a ForeignKeyNotFound message and
		/// sets AnyError.
		/// </summary>
		protected void standaloneNotModal ()
		{
			// Each control is disabled by setting its Enabled value to 0 and then pushing it to
			// the client through AssignProp; setting the field alone would not update the rendered
			// page.
			cmbTidIndNroT.Enabled = 0;
			AssignProp("", false, cmbTidIndNroT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndNroT.Enabled), 5, 0), true);
			edtDitDatPubl_Enabled = 0;
			AssignProp("", false, edtDitDatPubl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitDatPubl_Enabled), 5, 0), true);
			edtDitAnoEdic_Enabled = 0;
			AssignProp("", false, edtDitAnoEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitAnoEdic_Enabled), 5, 0), true);
			edtDitNroVolu_Enabled = 0;
			AssignProp("", false, edtDitNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitNroVolu_Enabled), 5, 0), true);
			edtDitNroEdic_Enabled = 0;
			AssignProp("", false, edtDitNroEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitNroEdic_Enabled), 5, 0), true);
			edtDitValExte_Enabled = 0;
			AssignProp("", false, edtDitValExte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitValExte_Enabled), 5, 0), true);
			cmbDitTipFasc.Enabled = 0;
			AssignProp("", false, cmbDitTipFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDitTipFasc.Enabled), 5, 0), true);
			edtDvoDatCada_Enabled = 0;
			AssignProp("", false, edtDvoDatCada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatCada_Enabled), 5, 0), true);
			edtDvoCodUnid_Enabled = 0;
			AssignProp("", false, edtDvoCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCodUnid_Enabled), 5, 0), true);
			cmbDvoTipSitu.Enabled = 0;
			AssignProp("", false, cmbDvoTipSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoTipSitu.Enabled), 5, 0), true);
			edtDvoCodCate_Enabled = 0;
			AssignProp("", false, edtDvoCodCate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCodCate_Enabled), 5, 0), true);
			// Gx_BScreen at 0 is what lets standaloneModal fill in insert defaults.
			// CheckExtendedTable447 sets it to 1 to suppress them.
			Gx_BScreen = 0;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			// Gx_date is the source for the insert defaults of A28DvoDatEfet and A30DvoDatCada in
			// standaloneModal. Those defaults only work if this method runs first.
			Gx_date = DateTimeUtil.Today( context);
			AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
			// In display mode ("DSP") the prompt link is empty, so no lookup popup is offered.
			// Otherwise it opens hzcatemp.aspx and writes the chosen value back into the CAECOD
			// control.
			imgprompt_24_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzcatemp.aspx"+"',[{Ctrl:gx.dom.el('"+"CAECOD"+"'), id:'"+"CAECOD"+"'"+",IOType:'out'}],null,'', false,false);");
			cmbTidIndNroT.Enabled = 0;
			AssignProp("", false, cmbTidIndNroT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndNroT.Enabled), 5, 0), true);
			edtDitDatPubl_Enabled = 0;
			AssignProp("", false, edtDitDatPubl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitDatPubl_Enabled), 5, 0), true);
			edtDitAnoEdic_Enabled = 0;
			AssignProp("", false, edtDitAnoEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitAnoEdic_Enabled), 5, 0), true);
			edtDitNroVolu_Enabled = 0;
			AssignProp("", false, edtDitNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitNroVolu_Enabled), 5, 0), true);
			edtDitNroEdic_Enabled = 0;
			AssignProp("", false, edtDitNroEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitNroEdic_Enabled), 5, 0), true);
			edtDitValExte_Enabled = 0;
			AssignProp("", false, edtDitValExte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitValExte_Enabled), 5, 0), true);
			cmbDitTipFasc.Enabled = 0;
			AssignProp("", false, cmbDitTipFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDitTipFasc.Enabled), 5, 0), true);
			edtDvoDatCada_Enabled = 0;
			AssignProp("", false, edtDvoDatCada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatCada_Enabled), 5, 0), true);
			edtDvoCodUnid_Enabled = 0;
			AssignProp("", false, edtDvoCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCodUnid_Enabled), 5, 0), true);
			cmbDvoTipSitu.Enabled = 0;
			AssignProp("", false, cmbDvoTipSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoTipSitu.Enabled), 5, 0), true);
			edtDvoCodCate_Enabled = 0;
			AssignProp("", false, edtDvoCodCate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCodCate_Enabled), 5, 0), true);
			/* Using cursor T00444 */
			pr_default.execute(2, new Object[] {A5DocNro});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			// The result row is read at index 0 right after the status check, whatever that status
			// was.
			A1TidCod = T00444_A1TidCod[0];
			AssignAttri("", false, "A1TidCod", A1TidCod);
			A9PerNro = T00444_A9PerNro[0];
			// The n-prefixed flag travels with its value and records whether A9PerNro came back as
			// database null.
			n9PerNro = T00444_n9PerNro[0];
			pr_default.close(2);
			/* Using cursor T00449 */
			pr_default.execute(7, new Object[] {A1TidCod});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A942TidDes = T00449_A942TidDes[0];
			AssignAttri("", false, "A942TidDes", A942TidDes);
			A946TidIndNroT = T00449_A946TidIndNroT[0];
			AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
			A945TidIndModo = T00449_A945TidIndModo[0];
			pr_default.close(7);
			// The location prompt passes the unit code A16UndCod as a filter. The code is
			// formatted as an integer of up to 3 digits with single quotes escaped for the
			// JavaScript string; for example, A16UndCod = 7 becomes '7' in the call to
			// hzlocal.aspx.
			imgprompt_25_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"hzlocal.aspx"+"',['"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")), "'", "\\'"))+"'"+",{Ctrl:gx.dom.el('"+"LOCCOD"+"'), id:'"+"LOCCOD"+"'"+",IOType:'out'}],null,'', false,false);");
			/* Using cursor T00445 */
			pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
			if ( (pr_default.getStatus(3) == 101) )
			{
				GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A21DoeNroAssi = T00445_A21DoeNroAssi[0];
			A521DoeCodCent = T00445_A521DoeCodCent[0];
			A532DoeQtdReno = T00445_A532DoeQtdReno[0];
			A18ForCod = T00445_A18ForCod[0];
			n18ForCod = T00445_n18ForCod[0];
			pr_default.close(3);
			/* Using cursor T00446 */
			pr_default.execute(4, new Object[] {A5DocNro, A22DvoNroVolu});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			A487DitNroVolu = T00446_A487DitNroVolu[0];
			AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
			A105DitDatPubl = T00446_A105DitDatPubl[0];
			AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
			A489DitValExte = T00446_A489DitValExte[0];
			AssignAttri("", false, "A489DitValExte", A489DitValExte);
			A483DitAnoEdic = T00446_A483DitAnoEdic[0];
			AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
			A488DitTipFasc = T00446_A488DitTipFasc[0];
			AssignAttri("", false, "A488DitTipFasc", A488DitTipFasc);
			A486DitNroTomo = T00446_A486DitNroTomo[0];
			A485DitNroEdic = T00446_A485DitNroEdic[0];
			AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
			pr_default.close(4);
		}

		/// <summary>
		/// Applies the rules that depend on the transaction mode. A delete request is rejected with
		/// a message to use the delete button. On insert, empty fields get default values, but only
		/// while Gx_BScreen is 0. Finally, Button12 is disabled in display mode and enabled
		/// otherwise.
		/// </summary>
		protected void standaloneModal ()
		{
			if ( IsDlt( ) )
			{
				GX_msglist.addItem("Para eliminar use o botão Apaga", 1, "");
				AnyError = 1;
			}
			// Each default applies only when all three conditions hold: insert mode, the field
			// still empty (DateTime.MinValue, a blank trimmed string or 0), and Gx_BScreen at 0. A
			// value the user already entered is therefore never overwritten.
			if ( IsIns( )  && (DateTime.MinValue==A28DvoDatEfet) && ( Gx_BScreen == 0 ) )
			{
				A28DvoDatEfet = Gx_date;
				AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
			}
			if ( IsIns( )  && (DateTime.MinValue==A30DvoDatCada) && ( Gx_BScreen == 0 ) )
			{
				A30DvoDatCada = Gx_date;
				AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A29DvoIndRote)) && ( Gx_BScreen == 0 ) )
			{
				A29DvoIndRote = "N";
				AssignAttri("", false, "A29DvoIndRote", A29DvoIndRote);
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A545DvoIndFasc)) && ( Gx_BScreen == 0 ) )
			{
				A545DvoIndFasc = "S";
				AssignAttri("", false, "A545DvoIndFasc", A545DvoIndFasc);
			}
			// For example, inserting with A546DvoIndSitu = 0 and Gx_BScreen = 0 sets it to 2. When
			// called from CheckExtendedTable447, Gx_BScreen is 1, so it stays 0.
			if ( IsIns( )  && (0==A546DvoIndSitu) && ( Gx_BScreen == 0 ) )
			{
				A546DvoIndSitu = 2;
				AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
			}
			// The volume's unit defaults to the unit in the copy key, A16UndCod. Clearing
			// n33DvoCodUnid marks the field as non-null so the default is stored.
			if ( IsIns( )  && (0==A33DvoCodUnid) && ( Gx_BScreen == 0 ) )
			{
				A33DvoCodUnid = A16UndCod;
				n33DvoCodUnid = false;
				AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
			}
			if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A34DvoTipSitu)) && ( Gx_BScreen == 0 ) )
			{
				A34DvoTipSitu = "G";
				n34DvoTipSitu = false;
				AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
			}
			// The button state is set in both branches, so its state carried over from an earlier
			// mode is always replaced.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttButton12_Enabled = 0;
				AssignProp("", false, bttButton12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton12_Enabled), 5, 0), true);
			}
			else
			{
				bttButton12_Enabled = 1;
				AssignProp("", false, bttButton12_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton12_Enabled), 5, 0), true);
			}
		}

		/// <summary>
		/// Reads the volume row identified by the five-part key (document, unit, sequence, volume,
		/// tome) through cursor 8, which also returns joined type, location, category, copy and
		/// item fields. When a row exists it sets RcdFound7 to 1 and copies every column into its
		/// attribute. When no row exists, RcdFound7 and the attributes are left untouched.
		/// OnLoadActions447 runs in both cases.
		/// </summary>
		protected void Load447( )
		{
			/* Using cursor T004410 */
			pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
			if ( (pr_default.getStatus(8) != 101) )
			{
				// RcdFound7 is only ever set to 1 here. A caller relying on it for the not-found
				// case must reset it beforehand, as GetKey447 does.
				RcdFound7 = 1;
				A544DvoDesVolu = T004410_A544DvoDesVolu[0];
				AssignAttri("", false, "A544DvoDesVolu", A544DvoDesVolu);
				A1144DvoCodCate = T004410_A1144DvoCodCate[0];
				AssignAttri("", false, "A1144DvoCodCate", StringUtil.LTrimStr( (decimal)(A1144DvoCodCate), 3, 0));
				n1144DvoCodCate = T004410_n1144DvoCodCate[0];
				A27DvoNroTomb = T004410_A27DvoNroTomb[0];
				AssignAttri("", false, "A27DvoNroTomb", StringUtil.LTrimStr( (decimal)(A27DvoNroTomb), 9, 0));
				A942TidDes = T004410_A942TidDes[0];
				AssignAttri("", false, "A942TidDes", A942TidDes);
				A946TidIndNroT = T004410_A946TidIndNroT[0];
				AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
				A945TidIndModo = T004410_A945TidIndModo[0];
				A193LocNom = T004410_A193LocNom[0];
				AssignAttri("", false, "A193LocNom", A193LocNom);
				A21DoeNroAssi = T004410_A21DoeNroAssi[0];
				A542DvoDatbaix = T004410_A542DvoDatbaix[0];
				AssignAttri("", false, "A542DvoDatbaix", context.localUtil.Format(A542DvoDatbaix, "99/99/9999"));
				A543DvoDesMoti = T004410_A543DvoDesMoti[0];
				AssignAttri("", false, "A543DvoDesMoti", A543DvoDesMoti);
				A548DvoQtdReno = T004410_A548DvoQtdReno[0];
				A521DoeCodCent = T004410_A521DoeCodCent[0];
				A532DoeQtdReno = T004410_A532DoeQtdReno[0];
				A549DvoTipFasc = T004410_A549DvoTipFasc[0];
				A28DvoDatEfet = T004410_A28DvoDatEfet[0];
				AssignAttri("", false, "A28DvoDatEfet", context.localUtil.Format(A28DvoDatEfet, "99/99/9999"));
				A30DvoDatCada = T004410_A30DvoDatCada[0];
				AssignAttri("", false, "A30DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
				A547DvoNroEdic = T004410_A547DvoNroEdic[0];
				A540DvoAnoEdic = T004410_A540DvoAnoEdic[0];
				A546DvoIndSitu = T004410_A546DvoIndSitu[0];
				AssignAttri("", false, "A546DvoIndSitu", StringUtil.Str( (decimal)(A546DvoIndSitu), 1, 0));
				A545DvoIndFasc = T004410_A545DvoIndFasc[0];
				A541DvoCampo1L = T004410_A541DvoCampo1L[0];
				A487DitNroVolu = T004410_A487DitNroVolu[0];
				AssignAttri("", false, "A487DitNroVolu", A487DitNroVolu);
				A105DitDatPubl = T004410_A105DitDatPubl[0];
				AssignAttri("", false, "A105DitDatPubl", context.localUtil.Format(A105DitDatPubl, "99/99/9999"));
				A489DitValExte = T004410_A489DitValExte[0];
				AssignAttri("", false, "A489DitValExte", A489DitValExte);
				A483DitAnoEdic = T004410_A483DitAnoEdic[0];
				AssignAttri("", false, "A483DitAnoEdic", A483DitAnoEdic);
				A488DitTipFasc = T004410_A488DitTipFasc[0];
				AssignAttri("", false, "A488DitTipFasc", A488DitTipFasc);
				A486DitNroTomo = T004410_A486DitNroTomo[0];
				A485DitNroEdic = T004410_A485DitNroEdic[0];
				AssignAttri("", false, "A485DitNroEdic", A485DitNroEdic);
				A190CaeNom = T004410_A190CaeNom[0];
				AssignAttri("", false, "A190CaeNom", A190CaeNom);
				A29DvoIndRote = T004410_A29DvoIndRote[0];
				A32DvoNroPatr = T004410_A32DvoNroPatr[0];
				AssignAttri("", false, "A32DvoNroPatr", A32DvoNroPatr);
				n32DvoNroPatr = T004410_n32DvoNroPatr[0];
				A33DvoCodUnid = T004410_A33DvoCodUnid[0];
				AssignAttri("", false, "A33DvoCodUnid", StringUtil.LTrimStr( (decimal)(A33DvoCodUnid), 3, 0));
				n33DvoCodUnid = T004410_n33DvoCodUnid[0];
				A34DvoTipSitu = T004410_A34DvoTipSitu[0];
				AssignAttri("", false, "A34DvoTipSitu", A34DvoTipSitu);
				n34DvoTipSitu = T004410_n34DvoTipSitu[0];
				A25LocCod = T004410_A25LocCod[0];
				AssignAttri("", false, "A25LocCod", StringUtil.LTrimStr( (decimal)(A25LocCod), 3, 0));
				A24CaeCod = T004410_A24CaeCod[0];
				AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
				A1TidCod = T004410_A1TidCod[0];
				AssignAttri("", false, "A1TidCod", A1TidCod);
				A9PerNro = T004410_A9PerNro[0];
				n9PerNro = T004410_n9PerNro[0];
				A18ForCod = T004410_A18ForCod[0];
				n18ForCod = T004410_n18ForCod[0];
				// ZM447 is called with -41 only after all fields have been copied from the found
				// row.
				ZM447( -41) ;
			}
			// The cursor is closed before OnLoadActions447 runs, whether or not a row was found.
			pr_default.close(8);
			OnLoadActions447( ) ;
		}

		protected void OnLoadActions447( )
		{
		}

		/// <summary>
		/// Validates the user-editable foreign keys. It clears nIsDirty_7 and sets Gx_BScreen to 1,
		/// so the standaloneModal call inside it rechecks delete mode and the button state without
		/// reapplying insert defaults. It then checks the location against unit and location code,
		/// and the category code. Any missing row adds a message, sets AnyError and moves focus to
		/// the offending control.
		/// </summary>
		protected void CheckExtendedTable447( )
		{
			nIsDirty_7 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal( ) ;
			/* Using cursor T00447 */
			pr_default.execute(5, new Object[] {A16UndCod, A25LocCod});
			if ( (pr_default.getStatus(5) == 101) )
			{
				// The last argument ties the message to the LOCCOD field, and the focus change
				// below lets the user correct that field directly.
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
				AnyError = 1;
				GX_FocusControl = edtLocCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// The location name is loaded for display even on failure, from row 0 of the cursor
			// buffer.
			A193LocNom = T00447_A193LocNom[0];
			AssignAttri("", false, "A193LocNom", A193LocNom);
			pr_default.close(5);
			/* Using cursor T00448 */
			pr_default.execute(6, new Object[] {A24CaeCod});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A190CaeNom = T00448_A190CaeNom[0];
			AssignAttri("", false, "A190CaeNom", A190CaeNom);
			pr_default.close(6);
		}

		/// <summary>
		/// Closes cursors 5 and 6, the two used by CheckExtendedTable447, so those handles can be
		/// released separately from that method.
		/// </summary>
		protected void CloseExtendedTableCursors447( )
		{
			pr_default.close(5);
			pr_default.close(6);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Answers a client-side lookup of a location's name. It takes unit and location as
		/// parameters instead of reading the form fields. The result is written as a JSON-like
		/// array: [["name"]] when the row exists, and [["name"],101] when cursor 9 reports status
		/// 101, so the client can tell the two apart.
		/// </summary>
		protected void gxLoad_45( short A16UndCod ,
		                          short A25LocCod )
		{
			/* Using cursor T004411 */
			pr_default.execute(9, new Object[] {A16UndCod, A25LocCod});
			if ( (pr_default.getStatus(9) == 101) )
			{
				GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, "LOCCOD");
				AnyError = 1;
				GX_FocusControl = edtLocCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A193LocNom = T004411_A193LocNom[0];
			AssignAttri("", false, "A193LocNom", A193LocNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			// The name is right-trimmed and encoded as a JavaScript string constant before being
			// quoted. A name containing a quote therefore cannot break the array.
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A193LocNom))+"\"");
			AddString( "]");
			// The status is checked a second time here because the error branch above only records
			// a message; the response body needs the 101 marker too.
			if ( (pr_default.getStatus(9) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(9);
		}

		/// <summary>
		/// Does the same for the loan category through cursor 10, keyed only by category code. It
		/// emits [["name"]] or [["name"],101] after setting the HTML headers.
		/// </summary>
		protected void gxLoad_46( short A24CaeCod )
		{
			/* Using cursor T004412 */
			pr_default.execute(10, new Object[] {A24CaeCod});
			if ( (pr_default.getStatus(10) == 101) )
			{
				GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, "CAECOD");
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A190CaeNom = T004412_A190CaeNom[0];
			AssignAttri("", false, "A190CaeNom", A190CaeNom);
			GxWebStd.set_html_headers( context, 0, "", "");
			AddString( "[[");
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A190CaeNom))+"\"");
			AddString( "]");
			if ( (pr_default.getStatus(10) == 101) )
			{
				AddString( ",");
				AddString( "101");
			}
			AddString( "]");
			pr_default.close(10);
		}

		/// <summary>
		/// Checks only whether a volume with the current five-part key exists. Unlike Load447, it
		/// sets RcdFound7 to 1 or 0 explicitly and copies no columns, which makes it suitable for
		/// existence checks before insert or update.
		/// </summary>
		protected void GetKey447( )
		{
			/* Using cursor T004413 */
			pr_default.execute(11, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound7 = 1;
			}
			else
			{
				RcdFound7 = 0;
			}
			pr_default.close(11);
		}
	}

}
