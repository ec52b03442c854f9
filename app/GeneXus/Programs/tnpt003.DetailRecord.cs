/*
 * Handles the detail rows keyed by A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti and
 * A194DenNroSeqE, where A189DenCodEnti is the one stored non-key value and A190DenNomEnti is
 * looked up from A191DenTipEnti plus A189DenCodEnti. Reads go through numbered pr_default cursors,
 * where status 101 means no row, and every loaded value is pushed to the browser with
 * ajax_rsp_assign_attri. Insert1F142, Update1F142 and Delete1F142 run validation, checks, an
 * optimistic-concurrency comparison against the Z-prefixed snapshot and one cursor write, and they
 * test AnyError before each step so the first failure skips the rest. Gx_mode decides which row
 * inputs are editable, and it is switched to DSP or DLT temporarily with the prior value kept in
 * sMode142.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class tnpt003 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Empty hook for level 141; it has no effect.
		/// </summary>
		protected void BeforeInsert1F141( )
		{
		}

		protected void BeforeUpdate1F141( )
		{
		}

		protected void BeforeDelete1F141( )
		{
		}

		protected void BeforeComplete1F141( )
		{
		}

		protected void BeforeValidate1F141( )
		{
		}

		/// <summary>
		/// Locks the four header inputs and sends each new Enabled value to the client as a
		/// left-trimmed width-5 number, so 0 goes out as "0".
		/// </summary>
		protected void DisableAttributes1F141( )
		{
			edtDocNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
			edtDvoNroVolu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
			edtDarNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDarNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDarNroSequ_Enabled), 5, 0)));
			edtDarTxtArti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDarTxtArti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDarTxtArti_Enabled), 5, 0)));
		}

		/// <summary>
		/// Maintains the Z-prefixed baseline that CheckOptimisticConcurrency1F142 compares against;
		/// GX_JID 3 and 0 refresh only Z189DenCodEnti, while -3 copies the full key and
		/// A189DenCodEnti from the current values after Load1F142 reads a row.
		/// </summary>
		protected void ZM1F142( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				// Outside insert mode the baseline is the value in the T001F3 buffer filled by
				// getByPrimaryKey1F142; in insert mode no stored row exists, so the current value
				// is taken.
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z189DenCodEnti = T001F3_A189DenCodEnti[0];
				}
				else
				{
					Z189DenCodEnti = A189DenCodEnti;
				}
			}
			if ( GX_JID == -3 )
			{
				Z258DocNro = A258DocNro;
				Z317DvoNroVolu = A317DvoNroVolu;
				Z173DarNroSequ = A173DarNroSequ;
				Z191DenTipEnti = A191DenTipEnti;
				Z194DenNroSeqE = A194DenNroSeqE;
				Z189DenCodEnti = A189DenCodEnti;
			}
		}

		protected void standaloneNotModal1F142( )
		{
		}

		/// <summary>
		/// A191DenTipEnti and A194DenNroSeqE are key parts, so their inputs are editable only in
		/// INS mode and disabled in every other mode.
		/// </summary>
		protected void standaloneModal1F142( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				cmbDenTipEnti.Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDenTipEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDenTipEnti.Enabled), 5, 0)));
			}
			else
			{
				cmbDenTipEnti.Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDenTipEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDenTipEnti.Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edtDenNroSeqE_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDenNroSeqE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDenNroSeqE_Enabled), 5, 0)));
			}
			else
			{
				edtDenNroSeqE_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDenNroSeqE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDenNroSeqE_Enabled), 5, 0)));
			}
			// This tests sMode142, not Gx_mode; getByPrimaryKey1F142 saves the previous mode there
			// before switching to DSP, so the row is locked only when that earlier mode was DSP or
			// DLT.
			if ( ( StringUtil.StrCmp(sMode142, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode142, "DLT") == 0 ) )
			{
				DisableAttributes1F142( ) ;
			}
		}

		/// <summary>
		/// Reads the row by its full five-part key with cursor 16; on a hit it loads A189DenCodEnti
		/// and snapshots all values via ZM1F142(-3). OnLoadActions1F142 runs whether or not a row
		/// was found.
		/// </summary>
		protected void Load1F142( )
		{
			/* Using cursor T001F21 */
			pr_default.execute(16, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound142 = 1;
				A189DenCodEnti = T001F21_A189DenCodEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A189DenCodEnti", StringUtil.LTrim( StringUtil.Str( (decimal)(A189DenCodEnti), 7, 0)));
				ZM1F142( -3) ;
			}
			pr_default.close(16);
			OnLoadActions1F142( ) ;
		}

		/// <summary>
		/// Fills A190DenNomEnti from cursor 2; when no row matches, the name is set to an empty
		/// string with its null flag false.
		/// </summary>
		protected void OnLoadActions1F142( )
		{
			/* Using cursor T001F7 */
			pr_default.execute(2, new Object[] {A191DenTipEnti, A189DenCodEnti});
			if ( (pr_default.getStatus(2) != 101) )
			{
				A190DenNomEnti = T001F7_A190DenNomEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
				n190DenNomEnti = T001F7_n190DenNomEnti[0];
			}
			else
			{
				A190DenNomEnti = "";
				n190DenNomEnti = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Sets Gx_BScreen, reapplies the mode-based enabling, then repeats the name lookup; a
		/// missing referenced row only blanks A190DenNomEnti and raises no error.
		/// </summary>
		protected void CheckExtendedTable1F142( )
		{
			Gx_BScreen = 1;
			standaloneModal1F142( ) ;
			/* Using cursor T001F7 */
			pr_default.execute(2, new Object[] {A191DenTipEnti, A189DenCodEnti});
			if ( (pr_default.getStatus(2) != 101) )
			{
				A190DenNomEnti = T001F7_A190DenNomEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
				n190DenNomEnti = T001F7_n190DenNomEnti[0];
			}
			else
			{
				A190DenNomEnti = "";
				n190DenNomEnti = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Insert1F142 and Update1F142 call this on every path, so cursor 2, opened by
		/// CheckExtendedTable1F142, is released even after an error.
		/// </summary>
		protected void CloseExtendedTableCursors1F142( )
		{
			pr_default.close(2);
		}

		protected void enableDisable1F142( )
		{
		}

		/// <summary>
		/// Answers a client lookup with a JavaScript array literal built only from A191DenTipEnti
		/// and A189DenCodEnti; for a found name "Norte" it writes new Array( new Array("Norte")),
		/// and for no match new Array( new Array(""),101).
		/// </summary>
		protected void gxLoad_4( int A258DocNro ,
		                         int A317DvoNroVolu ,
		                         short A173DarNroSequ ,
		                         string A191DenTipEnti ,
		                         short A194DenNroSeqE ,
		                         int A189DenCodEnti )
		{
			/* Using cursor T001F25 */
			pr_default.execute(17, new Object[] {A191DenTipEnti, A189DenCodEnti});
			if ( (pr_default.getStatus(17) != 101) )
			{
				A190DenNomEnti = T001F25_A190DenNomEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
				n190DenNomEnti = T001F25_n190DenNomEnti[0];
			}
			else
			{
				A190DenNomEnti = "";
				n190DenNomEnti = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// The name is right-trimmed and passed through EncodeJSConstant so quotes inside it do
			// not break the string literal.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A190DenNomEnti))+"\"");
			context.GX_webresponse.AddString(")");
			// The trailing 101 tells the client the lookup found nothing, because an empty name
			// alone could also be a real stored value.
			if ( (pr_default.getStatus(17) == 101) )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(17);
		}

		/// <summary>
		/// Only checks whether the key exists, setting RcdFound142 to 1 or 0 without loading any
		/// values.
		/// </summary>
		protected void GetKey1F142( )
		{
			/* Using cursor T001F22 */
			pr_default.execute(18, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound142 = 1;
			}
			else
			{
				RcdFound142 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// On a hit, ZM1F142(3) runs first so the baseline is taken from the T001F3 buffer; then
		/// the key and A189DenCodEnti are copied, Gx_mode is switched to DSP for the enabling pass
		/// and Load1F142, and the mode is restored. On a miss the non-key values are cleared and
		/// the same DSP pass still runs.
		/// </summary>
		protected void getByPrimaryKey1F142( )
		{
			/* Using cursor T001F3 */
			pr_default.execute(1, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1F142( 3) ;
				RcdFound142 = 1;
				InitializeNonKey1F142( ) ;
				A191DenTipEnti = T001F3_A191DenTipEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191DenTipEnti", A191DenTipEnti);
				A194DenNroSeqE = T001F3_A194DenNroSeqE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194DenNroSeqE", StringUtil.LTrim( StringUtil.Str( (decimal)(A194DenNroSeqE), 3, 0)));
				A189DenCodEnti = T001F3_A189DenCodEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A189DenCodEnti", StringUtil.LTrim( StringUtil.Str( (decimal)(A189DenCodEnti), 7, 0)));
				Z258DocNro = A258DocNro;
				Z317DvoNroVolu = A317DvoNroVolu;
				Z173DarNroSequ = A173DarNroSequ;
				Z191DenTipEnti = A191DenTipEnti;
				Z194DenNroSeqE = A194DenNroSeqE;
				// sMode142 holds the caller's mode both for the restore below and for the DSP/DLT
				// test inside standaloneModal1F142.
				sMode142 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal1F142( ) ;
				Load1F142( ) ;
				Gx_mode = sMode142;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				RcdFound142 = 0;
				InitializeNonKey1F142( ) ;
				sMode142 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal1F142( ) ;
				Gx_mode = sMode142;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// In insert mode there is no stored row, so nothing is compared; otherwise cursor 0
		/// rereads the row and stays open until EndLevel1F142 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1F142( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T001F2 */
				pr_default.execute(0, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE});
				// Status 103 is reported as a lock; a vanished row (101) or an A189DenCodEnti that
				// differs from Z189DenCodEnti is reported as changed by someone else, and either
				// sets AnyError.
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[] {"T0068"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( ( (pr_default.getStatus(0) == 101) || ( Z189DenCodEnti != T001F2_A189DenCodEnti[0] ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[] {"T0068"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Steps run in a fixed order: validation, extended-table check, baseline ZM1F142(0),
		/// concurrency check, confirm and before-insert hooks, then the insert cursor.
		/// </summary>
		protected void Insert1F142( )
		{
			BeforeValidate1F142( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F142( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1F142( 0) ;
				CheckOptimisticConcurrency1F142( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F142( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1F142( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001F23 */
							pr_default.execute(19, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE, A189DenCodEnti});
							pr_default.close(19);
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the stored row is reloaded so the form
					// shows current data.
					Load1F142( ) ;
				}
				EndLevel1F142( ) ;
			}
			CloseExtendedTableCursors1F142( ) ;
		}

		/// <summary>
		/// Same sequence as Insert1F142 except that no new baseline is taken first; the existing
		/// snapshot from the last read must still stand for the concurrency check to mean anything.
		/// </summary>
		protected void Update1F142( )
		{
			BeforeValidate1F142( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1F142( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F142( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1F142( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1F142( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001F24 */
							pr_default.execute(20, new Object[] {A189DenCodEnti, A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE});
							pr_default.close(20);
							// Status 103 means the row was locked during the write.
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[] {"T0068"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1F142( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Re-reading after a successful update refreshes the Z
									// snapshot, so a following update is compared with the values
									// just written.
									getByPrimaryKey1F142( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel1F142( ) ;
			}
			CloseExtendedTableCursors1F142( ) ;
		}

		protected void DeferredUpdate1F142( )
		{
		}

		/// <summary>
		/// Forces DLT mode and skips CheckExtendedTable1F142, so a row whose referenced name is
		/// gone can still be deleted after the concurrency check passes.
		/// </summary>
		protected void Delete1F142( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1F142( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1F142( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1F142( ) ;
				AfterConfirm1F142( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1F142( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(21, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ, A191DenTipEnti, A194DenNroSeqE});
						pr_default.close(21);
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is already DLT here, so sMode142 becomes DLT and the restore leaves Gx_mode
			// as DLT after the delete.
			sMode142 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel1F142( ) ;
			Gx_mode = sMode142;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Reapplies the enabling rules and refreshes A190DenNomEnti through cursor 22; nothing
		/// here sets AnyError, so no dependent check blocks the delete.
		/// </summary>
		protected void OnDeleteControls1F142( )
		{
			standaloneModal1F142( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T001F33 */
				pr_default.execute(22, new Object[] {A191DenTipEnti, A189DenCodEnti});
				if ( (pr_default.getStatus(22) != 101) )
				{
					A190DenNomEnti = T001F33_A190DenNomEnti[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
					n190DenNomEnti = T001F33_n190DenNomEnti[0];
				}
				else
				{
					A190DenNomEnti = "";
					n190DenNomEnti = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
				}
				pr_default.close(22);
			}
		}

		/// <summary>
		/// Cursor 0 is opened by CheckOptimisticConcurrency1F142 only outside insert mode, so it is
		/// closed only then; on error the pending redirect and user return are cleared.
		/// </summary>
		protected void EndLevel1F142( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 23 for every row under the header key and loads the first row's
		/// A191DenTipEnti and A194DenNroSeqE; the cursor stays open so ScanNext1F142 can advance
		/// it.
		/// </summary>
		protected void ScanStart1F142( )
		{
			/* Using cursor T001F34 */
			pr_default.execute(23, new Object[] {A258DocNro, A317DvoNroVolu, A173DarNroSequ});
			RcdFound142 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound142 = 1;
				A191DenTipEnti = T001F34_A191DenTipEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191DenTipEnti", A191DenTipEnti);
				A194DenNroSeqE = T001F34_A194DenNroSeqE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194DenNroSeqE", StringUtil.LTrim( StringUtil.Str( (decimal)(A194DenNroSeqE), 3, 0)));
			}
		}

		/// <summary>
		/// Advances cursor 23 and sets RcdFound142 to 0 once the rows run out (status 101).
		/// </summary>
		protected void ScanNext1F142( )
		{
			pr_default.readNext(23);
			RcdFound142 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound142 = 1;
				A191DenTipEnti = T001F34_A191DenTipEnti[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191DenTipEnti", A191DenTipEnti);
				A194DenNroSeqE = T001F34_A194DenNroSeqE[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194DenNroSeqE", StringUtil.LTrim( StringUtil.Str( (decimal)(A194DenNroSeqE), 3, 0)));
			}
		}

		/// <summary>
		/// Releases cursor 23, which ScanStart1F142 leaves open.
		/// </summary>
		protected void ScanEnd1F142( )
		{
			pr_default.close(23);
		}

		protected void AfterConfirm1F142( )
		{
		}

		protected void BeforeInsert1F142( )
		{
		}

		protected void BeforeUpdate1F142( )
		{
		}

		protected void BeforeDelete1F142( )
		{
		}

		protected void BeforeComplete1F142( )
		{
		}

		protected void BeforeValidate1F142( )
		{
		}

		/// <summary>
		/// Locks all four row inputs, including A189DenCodEnti and A190DenNomEnti, which
		/// standaloneModal1F142 does not touch by mode.
		/// </summary>
		protected void DisableAttributes1F142( )
		{
			cmbDenTipEnti.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDenTipEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDenTipEnti.Enabled), 5, 0)));
			edtDenNroSeqE_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDenNroSeqE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDenNroSeqE_Enabled), 5, 0)));
			edtDenCodEnti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDenCodEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDenCodEnti_Enabled), 5, 0)));
			edtDenNomEnti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDenNomEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDenNomEnti_Enabled), 5, 0)));
		}

		/// <summary>
		/// Each row gets control names suffixed with its index, zero-padded to four digits; for
		/// example, index 6 becomes 7, giving "0007" and names such as DENTIPENTI_0007, before
		/// SendRow1F142 renders it.
		/// </summary>
		protected void AddRow1F142( )
		{
			nGXsfl_40_idx = (short)(nGXsfl_40_idx+1);
			sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_40_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_142_Internalname = "vNRCDDELETED_142_"+sGXsfl_40_idx;
			cmbDenTipEnti_Internalname = "DENTIPENTI_"+sGXsfl_40_idx;
			edtDenNroSeqE_Internalname = "DENNROSEQE_"+sGXsfl_40_idx;
			edtDenCodEnti_Internalname = "DENCODENTI_"+sGXsfl_40_idx;
			edtDenNomEnti_Internalname = "DENNOMENTI_"+sGXsfl_40_idx;
			SendRow1F142( ) ;
		}

	}
}
