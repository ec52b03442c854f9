/*
 * Handles the per-row logic of grid level 107 of a web form that edits volume records and their
 * copies. Deletion first loads display names through lookup cursors 36 to 39, then probes four
 * dependent tables through cursors 40 to 43. Rows are scanned with cursor 44 in a fixed ScanStart,
 * ScanNext, ScanEnd order, and RcdFound7 reports whether the last fetch returned a row.
 * AfterConfirm5J7 runs ordered business checks on the current row; a failed check sets AnyError
 * and points the message at a control named with the row suffix sGXsfl_107_idx, which AddRow5J7
 * and SubsflControlProps_1077 also use to name the row's controls.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Resources;

namespace GeneXus.Programs
{
	/// <summary>
	/// Summary description for timt093
	/// </summary>
	public partial class timt093 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Before any referential check, the category, location, situation and supplier names are
		/// fetched from lookup cursors 36 to 39 for display. Then four dependent tables are probed
		/// with the row's five-part key (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo). All
		/// four probes run even after one fails, so the user sees every table that still references
		/// the row, and each one found sets AnyError to 1.
		/// </summary>
		protected void OnDeleteControls5J7( )
		{
			standaloneModal5J7( ) ;
			/* No delete mode formulas found. */
			if ( AnyError == 0 )
			{
				/* Using cursor T005J38 */
				pr_default.execute(36, new Object[] {A24CaeCod});
				// The fetched value is read from element 0 of the cursor's output buffer right
				// after execute, and the cursor is closed at once, so only the first row is used.
				A190CaeNom = T005J38_A190CaeNom[0];
				pr_default.close(36);
				/* Using cursor T005J39 */
				pr_default.execute(37, new Object[] {A16UndCod, A25LocCod});
				A193LocNom = T005J39_A193LocNom[0];
				pr_default.close(37);
				/* Using cursor T005J40 */
				pr_default.execute(38, new Object[] {n26SteNroSequ, A26SteNroSequ});
				A1133SteDscSitu = T005J40_A1133SteDscSitu[0];
				// The null indicator is copied with the description so a missing situation text
				// stays distinguishable from an empty one.
				n1133SteDscSitu = T005J40_n1133SteDscSitu[0];
				pr_default.close(38);
				/* Using cursor T005J41 */
				pr_default.execute(39, new Object[] {n1340SupNroSequ, A1340SupNroSequ});
				A1341SupNom = T005J41_A1341SupNom[0];
				pr_default.close(39);
			}
			if ( AnyError == 0 )
			{
				pr_default.execute(40, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
				// The code treats any status other than 101 as a row found, which here means a
				// dependent record exists and blocks the delete.
				if ( (pr_default.getStatus(40) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(40);
				pr_default.execute(41, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
				if ( (pr_default.getStatus(41) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(41);
				pr_default.execute(42, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
				if ( (pr_default.getStatus(42) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Palavra Chave dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(42);
				pr_default.execute(43, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
				if ( (pr_default.getStatus(43) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(43);
			}
		}

		protected void EndLevel5J7( )
		{
			// Cursor 0 is closed only outside insert mode. When an error was raised, the pending
			// redirect location and the user-return flag are cleared so the form does not navigate
			// away from the failed row.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( ! ( AnyError == 0 ) )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 44 over the rows matching the five-part key. It sets RcdFound7 to 1 when a
		/// first row exists and to 0 otherwise. ScanNext5J7 must follow only while RcdFound7 is 1,
		/// and ScanEnd5J7 must close the cursor afterward.
		/// </summary>
		public void ScanStart5J7( )
		{
			/* Scan By routine */
			pr_default.execute(44, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
			RcdFound7 = 0;
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound7 = 1;
			}
		}

		protected void ScanNext5J7( )
		{
			/* Scan next routine */
			pr_default.readNext(44);
			// RcdFound7 is reset before each status check, so it reflects only the row just read
			// and never a previous one.
			RcdFound7 = 0;
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound7 = 1;
			}
		}

		protected void ScanEnd5J7( )
		{
			pr_default.close(44);
		}

		/// <summary>
		/// The checks run in a fixed order, and most of them return at the first failure. That
		/// order decides which message wins. For example, a missing acquisition date is reported
		/// before any location or situation problem.
		/// </summary>
		protected void AfterConfirm5J7( )
		{
			// Only when a write-off date is set, garnorex044 is called to fill AV26IndEmprest,
			// which the last check reads. A16UndCod is passed by reference, so it is sent back to
			// the client afterward in case it changed.
			if ( ! ( A542DvoDatbaix == DateTime.MinValue ) )
			{
				new garnorex044(context ).execute( ref  A27DvoNroTomb, ref  A16UndCod, ref  AV26IndEmprest) ;
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				AssignAttri("", false, "AV26IndEmprest", AV26IndEmprest);
			}
			if ( StringUtil.StrCmp(AV68IndPodeBaixar, "N") == 0 )
			{
				// When AV68IndPodeBaixar is "N", any change to the write-off date or reason
				// compared with the loaded O* values is rejected with AV69MsgErroBaixaExemplares.
				// For example, an original date of MinValue and a newly typed date gives an error.
				// Leaving both unchanged passes.
				if ( ! ( ( A542DvoDatbaix == O542DvoDatbaix ) && ( StringUtil.StrCmp(A543DvoDesMoti, O543DvoDesMoti) == 0 ) ) )
				{
					GXCCtl = "DVODATBAIX_" + sGXsfl_107_idx;
					GX_msglist.addItem(AV69MsgErroBaixaExemplares, 1, GXCCtl);
					AnyError = 1;
					GX_FocusControl = edtDvoDatbaix_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					return;
				}
			}
			if ( A28DvoDatEfet == DateTime.MinValue )
			{
				GX_msglist.addItem("Informe a data da aquisição", 1, "");
				AnyError = 1;
				return;
			}
			// A change of category code is copied into DvoCodCate, and its null flag is cleared so
			// the copied value is stored.
			if ( A24CaeCod != O24CaeCod )
			{
				A1144DvoCodCate = A24CaeCod;
				n1144DvoCodCate = false;
			}
			// The later call, which passes the current location twice, runs only when the earlier
			// call found no error, so an error from the earlier call is kept for the check below.
			if ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 )
			{
				new verificarelacionamentooperadorlocal(context ).execute(  AV60UsuCodCorr,  A25LocCod,  AV38LocCodAnt, out  AV28IndErroLocal, out  AV40Mensagem) ;
				AssignAttri("", false, "AV28IndErroLocal", AV28IndErroLocal);
				AssignAttri("", false, "AV40Mensagem", AV40Mensagem);
			}
			if ( ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 ) && ( StringUtil.StrCmp(AV28IndErroLocal, "S") != 0 ) )
			{
				new verificarelacionamentooperadorlocal(context ).execute(  AV60UsuCodCorr,  A25LocCod,  A25LocCod, out  AV28IndErroLocal, out  AV40Mensagem) ;
				AssignAttri("", false, "AV28IndErroLocal", AV28IndErroLocal);
				AssignAttri("", false, "AV40Mensagem", AV40Mensagem);
			}
			// The situation code and the situation date must be set together or left empty
			// together. A code of 3 with no date gives "Informe a data da situação". A code of 0
			// with a date gives "Limpe a data da situação".
			if ( ( A26SteNroSequ > 0 ) && ( AV80ScrDatSituacao == DateTime.MinValue ) )
			{
				GXCCtl = "STENROSEQU_" + sGXsfl_107_idx;
				GX_msglist.addItem("Informe a data da situação", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSteNroSequ_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return;
			}
			if ( ( A26SteNroSequ == 0 ) && ! ( AV80ScrDatSituacao == DateTime.MinValue ) )
			{
				GXCCtl = "STENROSEQU_" + sGXsfl_107_idx;
				GX_msglist.addItem("Limpe a data da situação", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtSteNroSequ_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				return;
			}
			// The location error found above is reported only here, after the situation checks, so
			// a situation error takes precedence over it.
			if ( ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 ) && ( StringUtil.StrCmp(AV28IndErroLocal, "S") == 0 ) )
			{
				GX_msglist.addItem(AV40Mensagem, 1, "");
				AnyError = 1;
				return;
			}
			// This is the last check and has no return. A write-off of a tomb that garnorex044
			// marked as on loan ("S") is refused, and focus moves to the row's write-off date
			// field.
			if ( ! ( A542DvoDatbaix == DateTime.MinValue ) && ( StringUtil.StrCmp(AV26IndEmprest, "S") == 0 ) )
			{
				GXCCtl = "DVODATBAIX_" + sGXsfl_107_idx;
				GX_msglist.addItem("Baixa não permitida. Este tombo está emprestado.", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtDvoDatbaix_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// BeforeInsert5J7, BeforeUpdate5J7, BeforeDelete5J7 and BeforeComplete5J7 are empty, so
		/// nothing extra runs at those points for this level.
		/// </summary>
		protected void BeforeInsert5J7( )
		{
		}

		protected void BeforeUpdate5J7( )
		{
		}

		protected void BeforeDelete5J7( )
		{
		}

		protected void BeforeComplete5J7( )
		{
		}

		protected void BeforeValidate5J7( )
		{
			// Delete mode is rejected outright at validation, so deletion cannot proceed from this
			// screen.
			if ( IsDlt( ) )
			{
				GX_msglist.addItem("Eliminação não permitida nesta tela", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Sets Enabled to 0 on the listed row inputs and combos. DvoNroVolu, DvoNroTomo and the
		/// screen variables (vIDITEM, vSCRDATSITUACAO, vSCRCODEMPRESTIMO) are not in the list.
		/// </summary>
		protected void DisableAttributes5J7( )
		{
			edtDvoNroTomb_Enabled = 0;
			edtDvoDatCada_Enabled = 0;
			edtDvoDatEfet_Enabled = 0;
			edtDvoAnoPubl_Enabled = 0;
			edtDvoValUnit_Enabled = 0;
			edtSupNroSequ_Enabled = 0;
			edtSupNom_Enabled = 0;
			edtCaeCod_Enabled = 0;
			edtCaeNom_Enabled = 0;
			edtLocCod_Enabled = 0;
			edtLocNom_Enabled = 0;
			cmbDvoIndDivu.Enabled = 0;
			cmbDvoIndApre.Enabled = 0;
			edtDvoNroDocu_Enabled = 0;
			edtDvoNroPatr_Enabled = 0;
			edtSteNroSequ_Enabled = 0;
			edtSteDscSitu_Enabled = 0;
			edtDvoDatbaix_Enabled = 0;
			edtDvoDesMoti_Enabled = 0;
			edtDvoDesVolu_Enabled = 0;
			edtDvoQtdReno_Enabled = 0;
			edtDvoCodUnid_Enabled = 0;
			cmbDvoTipSitu.Enabled = 0;
			edtDvoCodCate_Enabled = 0;
		}

		/// <summary>
		/// Both integrity hash senders are empty, so these levels emit no hashes.
		/// </summary>
		protected void send_integrity_lvl_hashes5J7( )
		{
		}

		protected void send_integrity_lvl_hashes5J6( )
		{
		}

		/// <summary>
		/// Appends the four-digit row suffix to every control's base name so each grid row has
		/// unique control ids. AfterConfirm5J7 builds GXCCtl from the same suffix, so its error
		/// messages attach to the matching control.
		/// </summary>
		protected void SubsflControlProps_1077( )
		{
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_107_idx;
			edtavIditem_Internalname = "vIDITEM_"+sGXsfl_107_idx;
			edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_107_idx;
			edtDvoDatCada_Internalname = "DVODATCADA_"+sGXsfl_107_idx;
			edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_107_idx;
			edtDvoAnoPubl_Internalname = "DVOANOPUBL_"+sGXsfl_107_idx;
			edtDvoValUnit_Internalname = "DVOVALUNIT_"+sGXsfl_107_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_107_idx;
			edtSupNroSequ_Internalname = "SUPNROSEQU_"+sGXsfl_107_idx;
			edtSupNom_Internalname = "SUPNOM_"+sGXsfl_107_idx;
			lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_107_idx;
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_107_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_107_idx;
			lblTextblock31_Internalname = "TEXTBLOCK31_"+sGXsfl_107_idx;
			edtLocCod_Internalname = "LOCCOD_"+sGXsfl_107_idx;
			edtLocNom_Internalname = "LOCNOM_"+sGXsfl_107_idx;
			cmbDvoIndDivu_Internalname = "DVOINDDIVU_"+sGXsfl_107_idx;
			cmbDvoIndApre_Internalname = "DVOINDAPRE_"+sGXsfl_107_idx;
			edtDvoNroDocu_Internalname = "DVONRODOCU_"+sGXsfl_107_idx;
			edtDvoNroPatr_Internalname = "DVONROPATR_"+sGXsfl_107_idx;
			lblTextblock33_Internalname = "TEXTBLOCK33_"+sGXsfl_107_idx;
			edtSteNroSequ_Internalname = "STENROSEQU_"+sGXsfl_107_idx;
			edtSteDscSitu_Internalname = "STEDSCSITU_"+sGXsfl_107_idx;
			edtavScrdatsituacao_Internalname = "vSCRDATSITUACAO_"+sGXsfl_107_idx;
			edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_107_idx;
			edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_107_idx;
			edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_107_idx;
			edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_107_idx;
			edtavScrcodemprestimo_Internalname = "vSCRCODEMPRESTIMO_"+sGXsfl_107_idx;
			lblTextolimparcodigo_Internalname = "TEXTOLIMPARCODIGO_"+sGXsfl_107_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_107_idx;
			edtDvoCodUnid_Internalname = "DVOCODUNID_"+sGXsfl_107_idx;
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_107_idx;
			cmbDvoTipSitu_Internalname = "DVOTIPSITU_"+sGXsfl_107_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_107_idx;
			edtDvoCodCate_Internalname = "DVOCODCATE_"+sGXsfl_107_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_107_idx;
			imgprompt_1340_Internalname = "PROMPT_1340_"+sGXsfl_107_idx;
			imgprompt_24_Internalname = "PROMPT_24_"+sGXsfl_107_idx;
			imgprompt_25_Internalname = "PROMPT_25_"+sGXsfl_107_idx;
			imgprompt_26_Internalname = "PROMPT_26_"+sGXsfl_107_idx;
		}

		/// <summary>
		/// Does the same renaming as SubsflControlProps_1077 but uses sGXsfl_107_fel_idx instead of
		/// the current row index.
		/// </summary>
		protected void SubsflControlProps_fel_1077( )
		{
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_107_fel_idx;
			edtavIditem_Internalname = "vIDITEM_"+sGXsfl_107_fel_idx;
			edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_107_fel_idx;
			edtDvoDatCada_Internalname = "DVODATCADA_"+sGXsfl_107_fel_idx;
			edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_107_fel_idx;
			edtDvoAnoPubl_Internalname = "DVOANOPUBL_"+sGXsfl_107_fel_idx;
			edtDvoValUnit_Internalname = "DVOVALUNIT_"+sGXsfl_107_fel_idx;
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_107_fel_idx;
			edtSupNroSequ_Internalname = "SUPNROSEQU_"+sGXsfl_107_fel_idx;
			edtSupNom_Internalname = "SUPNOM_"+sGXsfl_107_fel_idx;
			lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_107_fel_idx;
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_107_fel_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_107_fel_idx;
			lblTextblock31_Internalname = "TEXTBLOCK31_"+sGXsfl_107_fel_idx;
			edtLocCod_Internalname = "LOCCOD_"+sGXsfl_107_fel_idx;
			edtLocNom_Internalname = "LOCNOM_"+sGXsfl_107_fel_idx;
			cmbDvoIndDivu_Internalname = "DVOINDDIVU_"+sGXsfl_107_fel_idx;
			cmbDvoIndApre_Internalname = "DVOINDAPRE_"+sGXsfl_107_fel_idx;
			edtDvoNroDocu_Internalname = "DVONRODOCU_"+sGXsfl_107_fel_idx;
			edtDvoNroPatr_Internalname = "DVONROPATR_"+sGXsfl_107_fel_idx;
			lblTextblock33_Internalname = "TEXTBLOCK33_"+sGXsfl_107_fel_idx;
			edtSteNroSequ_Internalname = "STENROSEQU_"+sGXsfl_107_fel_idx;
			edtSteDscSitu_Internalname = "STEDSCSITU_"+sGXsfl_107_fel_idx;
			edtavScrdatsituacao_Internalname = "vSCRDATSITUACAO_"+sGXsfl_107_fel_idx;
			edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_107_fel_idx;
			edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_107_fel_idx;
			edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_107_fel_idx;
			edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_107_fel_idx;
			edtavScrcodemprestimo_Internalname = "vSCRCODEMPRESTIMO_"+sGXsfl_107_fel_idx;
			lblTextolimparcodigo_Internalname = "TEXTOLIMPARCODIGO_"+sGXsfl_107_fel_idx;
			lblTextblock2_Internalname = "TEXTBLOCK2_"+sGXsfl_107_fel_idx;
			edtDvoCodUnid_Internalname = "DVOCODUNID_"+sGXsfl_107_fel_idx;
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_107_fel_idx;
			cmbDvoTipSitu_Internalname = "DVOTIPSITU_"+sGXsfl_107_fel_idx;
			lblTextblock3_Internalname = "TEXTBLOCK3_"+sGXsfl_107_fel_idx;
			edtDvoCodCate_Internalname = "DVOCODCATE_"+sGXsfl_107_fel_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_107_fel_idx;
			imgprompt_1340_Internalname = "PROMPT_1340_"+sGXsfl_107_fel_idx;
			imgprompt_24_Internalname = "PROMPT_24_"+sGXsfl_107_fel_idx;
			imgprompt_25_Internalname = "PROMPT_25_"+sGXsfl_107_fel_idx;
			imgprompt_26_Internalname = "PROMPT_26_"+sGXsfl_107_fel_idx;
		}

		protected void AddRow5J7( )
		{
			nGXsfl_107_idx = (int)(nGXsfl_107_idx+1);
			// The counter is left-padded to four digits. For example, going from 6 to 7 yields
			// "7", padded to "0007", so a control becomes "DVONROTOMB_0007".
			sGXsfl_107_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_107_idx), 4, 0), 4, "0");
			SubsflControlProps_1077( ) ;
			// The controls are renamed before the row is sent, so the emitted row carries the new
			// suffix rather than the previous row's.
			SendRow5J7( ) ;
		}
	}

}
