/*
 * Handles the toolbar actions of a transaction form over one parent record keyed by PexCod with a
 * grid of child rows: enter, delete, check, get, select and first/previous/next/last browsing.
 * Enter and Check pick insert, update, delete or an error from three things: whether GetKey2X103
 * found a row (RcdFound103), the mode string Gx_mode ("INS", "UPD", "DLT"), and whether the key
 * A665PexCod still equals its loaded copy Z665PexCod. Insert, update and delete run a chain of
 * hooks, each gated on the shared AnyError flag. They write the parent through numbered pr_default
 * cursors, process the grid rows, and end in EndLevel2X103, which commits on success or rolls
 * back. Every mode or focus change is also pushed to the browser with ajax_rsp_assign_attri.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Resources;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public partial class timt001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Trace: a row is found, the mode is "UPD" and the key is unchanged, so Update2X103 runs.
		/// No row is found and the key was edited, so the mode becomes "INS" and Insert2X103 runs.
		/// </summary>
		protected void btn_enter( )
		{
			// Records which action is running; the other handlers here set 2 for get and browsing
			// and 3 for check.
			nKeyPressed = 1;
			GetKey2X103( ) ;
			if ( RcdFound103 == 1 )
			{
				// A row with this key already exists, so inserting it again would duplicate the
				// primary key.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "PEXCOD");
					AnyError = 1;
					GX_FocusControl = edtPexCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					// The key on screen differs from the loaded one, so the form does not hold the
					// record for this key. The key is put back to the loaded value and the update
					// is refused.
					if ( A665PexCod != Z665PexCod )
					{
						A665PexCod = Z665PexCod;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "PEXCOD");
						AnyError = 1;
						GX_FocusControl = edtPexCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// In "DLT" mode, enter deletes instead of updating. On this path AfterTrn
						// runs here and again at the end of the method.
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete( ) ;
							AfterTrn( ) ;
							GX_FocusControl = edtPexCod_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// Any other mode on an existing record with an unchanged key is forced
							// to "UPD" before writing.
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							/* Update record */
							Update2X103( ) ;
							GX_FocusControl = edtPexCod_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			else
			{
				// No row has this key and the key was edited, so it is a new record.
				if ( A665PexCod != Z665PexCod )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					/* Insert record */
					GX_FocusControl = edtPexCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					Insert2X103( ) ;
					// When the insert fails, the focus set just before is cleared to an empty
					// name.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key was not edited, yet no row was found while in "UPD": the loaded
					// record is no longer in the table.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "PEXCOD");
						AnyError = 1;
						GX_FocusControl = edtPexCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Any other mode with an unchanged key and no row is treated as a new
						// record.
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						/* Insert record */
						GX_FocusControl = edtPexCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						Insert2X103( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// Runs after every branch above, error branches included.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes only when the key on screen equals the loaded key. Otherwise it restores the
		/// loaded key and asks for the record to be fetched first. Afterwards it reloads the
		/// current key and closes open cursors.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A665PexCod != Z665PexCod )
			{
				A665PexCod = Z665PexCod;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt"), 1, "PEXCOD");
				AnyError = 1;
				GX_FocusControl = edtPexCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				/* Delete record */
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtPexCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// If the delete was refused or failed, the mode returns to "UPD" for the record that
			// is still present.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// After a successful delete, delete() has already moved to the next row or reset the
			// form to "INS", so this loads whichever key that left.
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// Follows the same decision tree as btn_enter, but calls the *_Check methods in place of
		/// writing and rolls back at the end, so the check commits nothing.
		/// </summary>
		protected void btn_Check( )
		{
			nKeyPressed = 3;
			// Cleared here and again by insert_Check after CONFIRM_2X0.
			IsConfirmed = 0;
			GetKey2X103( ) ;
			if ( RcdFound103 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "PEXCOD");
					AnyError = 1;
					GX_FocusControl = edtPexCod_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( A665PexCod != Z665PexCod )
					{
						A665PexCod = Z665PexCod;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "PEXCOD");
						AnyError = 1;
						GX_FocusControl = edtPexCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							delete_Check( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							update_Check( ) ;
						}
					}
				}
			}
			else
			{
				if ( A665PexCod != Z665PexCod )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "PEXCOD");
						AnyError = 1;
						GX_FocusControl = edtPexCod_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						insert_Check( ) ;
					}
				}
			}
			// Undoes any data-store changes made during the check. Focus then goes to the
			// PexCodIni field, not the key field.
			context.RollbackDataStores("Timt001");
			GX_FocusControl = edtPexCodIni_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
		}

		/// <summary>
		/// update_Check and delete_Check both delegate here, so all three checks run the same
		/// CONFIRM_2X0 step.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_2X0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Fetches the record for the typed key. When RcdFound103 is 0 it reports the key as not
		/// found and leaves the mode as it was.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "PEXCOD");
				AnyError = 1;
			}
			GX_FocusControl = edtPexCodIni_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// Every fetch and browse handler here ends with standaloneNotModal followed by
			// standaloneModal.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart2X103 positions on the first row. If there is one, the form goes to "UPD"; if
		/// not, a message is added and the mode is kept. The scan is closed before getByPrimaryKey
		/// reloads the record.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart2X103( ) ;
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPexCodIni_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd2X103( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// move_previous sets RcdFound103; a value of 0 means there is no earlier row to show.
			move_previous( ) ;
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPexCodIni_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// move_next sets RcdFound103 the same way move_previous does for btn_previous.
			move_next( ) ;
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPexCodIni_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reaches the last row by calling ScanNext2X103 until RcdFound103 drops to 0, so its cost
		/// grows with the row count. getByPrimaryKey then loads whatever key the scan left in
		/// place.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart2X103( ) ;
			if ( RcdFound103 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				while ( RcdFound103 != 0 )
				{
					ScanNext2X103( ) ;
				}
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtPexCodIni_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd2X103( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Fetches by key only: no message, mode change or focus change.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Skipped in "INS" mode. Otherwise it rereads the row with cursor 9 and compares every
		/// loaded Z value with the stored value. Status 103 means the row is locked. Status 101, or
		/// any field that differs, means the row was changed. Cursor 9 stays open here;
		/// EndLevel2X103 closes it outside "INS" mode.
		/// </summary>
		protected void CheckOptimisticConcurrency2X103( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T002X11 */
				pr_default.execute(9, new Object[] {A665PexCod});
				if ( (pr_default.getStatus(9) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"imt001"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries the result across three condition groups. Once any earlier
					// group is true, the last test fires and reports the change.
					Gx_longc = false;
					if ( (pr_default.getStatus(9) == 101) || ( StringUtil.StrCmp(Z667PexCodIni, T002X11_A667PexCodIni[0]) != 0 ) || ( StringUtil.StrCmp(Z666PexCodFim, T002X11_A666PexCodFim[0]) != 0 ) || ( Z670PexDatIniC != T002X11_A670PexDatIniC[0] ) || ( Z668PexDatFimC != T002X11_A668PexDatFimC[0] ) || ( Z671PexDatIniN != T002X11_A671PexDatIniN[0] ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z669PexDatFimN != T002X11_A669PexDatFimN[0] ) || ( Z675PexNroRegI != T002X11_A675PexNroRegI[0] ) || ( Z674PexNroRegF != T002X11_A674PexNroRegF[0] ) || ( StringUtil.StrCmp(Z672PexDirSaid, T002X11_A672PexDirSaid[0]) != 0 ) || ( StringUtil.StrCmp(Z673PexNomArqS, T002X11_A673PexNomArqS[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z660PexCampo1 != T002X11_A660PexCampo1[0] ) || ( Z661PexCampo2 != T002X11_A661PexCampo2[0] ) || ( StringUtil.StrCmp(Z662PexCampo3, T002X11_A662PexCampo3[0]) != 0 ) || ( Z663PexCampo4 != T002X11_A663PexCampo4[0] ) || ( Z664PexCampo5 != T002X11_A664PexCampo5[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"imt001"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is 0, in this order: BeforeValidate,
		/// CheckExtendedTable, ZM2X103(0), concurrency check, AfterConfirm, BeforeInsert, insert
		/// through cursor 10, then grid rows and a success message. CloseExtendedTableCursors2X103
		/// runs in every case.
		/// </summary>
		protected void Insert2X103( )
		{
			BeforeValidate2X103( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2X103( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM2X103( 0) ;
				CheckOptimisticConcurrency2X103( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2X103( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert2X103( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002X12 */
							pr_default.execute(10, new Object[] {A665PexCod, A667PexCodIni, A666PexCodFim, A670PexDatIniC, A668PexDatFimC, A671PexDatIniN, A669PexDatFimN, A675PexNroRegI, A674PexNroRegF, A672PexDirSaid, A673PexNomArqS, A660PexCampo1, A661PexCampo2, A662PexCampo3, A663PexCampo4, A664PexCampo5});
							pr_default.close(10);
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								ProcessLevel2X103( ) ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded"), 0, "");
									ResetCaption2X0( ) ;
								}
							}
						}
						else
						{
							// Reached when BeforeInsert2X103 set AnyError; a generic
							// unexpected-error message is added on top of its own.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, Load2X103 runs in place of the write.
					Load2X103( ) ;
				}
				// Runs whenever validation passed, and commits or rolls back depending on
				// AnyError.
				EndLevel2X103( ) ;
			}
			CloseExtendedTableCursors2X103( ) ;
		}

		/// <summary>
		/// Same chain as Insert2X103, without the ZM2X103 call. Cursor 11 updates the row and takes
		/// A665PexCod last, as the row key. After the grid rows succeed, the record is reloaded
		/// before the success message.
		/// </summary>
		protected void Update2X103( )
		{
			BeforeValidate2X103( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable2X103( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2X103( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm2X103( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate2X103( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002X13 */
							pr_default.execute(11, new Object[] {A667PexCodIni, A666PexCodFim, A670PexDatIniC, A668PexDatFimC, A671PexDatIniN, A669PexDatFimN, A675PexNroRegI, A674PexNroRegF, A672PexDirSaid, A673PexNomArqS, A660PexCampo1, A661PexCampo2, A662PexCampo3, A663PexCampo4, A664PexCampo5, A665PexCod});
							pr_default.close(11);
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"imt001"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							// DeferredUpdate2X103 is empty. A lock found by status 103 sets
							// AnyError, so the else below also adds the unexpected-error message,
							// and the user sees both messages.
							DeferredUpdate2X103( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel2X103( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "");
										ResetCaption2X0( ) ;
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
				}
				EndLevel2X103( ) ;
			}
			CloseExtendedTableCursors2X103( ) ;
		}

		protected void DeferredUpdate2X103( )
		{
		}

		/// <summary>
		/// Validates and checks concurrency, then runs OnDeleteControls, AfterConfirm and
		/// BeforeDelete. It then deletes every child row before the parent row, and afterwards
		/// moves to the next record or resets to "INS".
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate2X103( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency2X103( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls2X103( ) ;
				AfterConfirm2X103( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete2X103( ) ;
					if ( AnyError == 0 )
					{
						// Child rows go first: for each row found by the 2X104 scan,
						// getByPrimaryKey2X104 loads it and Delete2X104 removes it.
						ScanStart2X104( ) ;
						while ( RcdFound104 != 0 )
						{
							getByPrimaryKey2X104( ) ;
							Delete2X104( ) ;
							ScanNext2X104( ) ;
						}
						ScanEnd2X104( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T002X14 */
							pr_default.execute(12, new Object[] {A665PexCod});
							pr_default.close(12);
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After the parent is deleted, the form shows the next row in
									// "UPD". If none exists, it clears all fields and switches to
									// "INS".
									move_next( ) ;
									if ( RcdFound103 == 0 )
									{
										InitAll2X103( ) ;
										Gx_mode = "INS";
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									}
									else
									{
										getByPrimaryKey( ) ;
										Gx_mode = "UPD";
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									}
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "");
									ResetCaption2X0( ) ;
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
			}
			// Saves the mode chosen above and runs EndLevel2X103 under "DLT", so its non-"INS"
			// branch closes cursor 9 from the concurrency check. The saved mode is then restored.
			sMode103 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel2X103( ) ;
			Gx_mode = sMode103;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// The delete-time controls consist only of standaloneModal.
		/// </summary>
		protected void OnDeleteControls2X103( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks the grid rows while nGXsfl_100_idx is below nRC_Grid1. Nothing in this method's
		/// own body advances the index; the loop depends on ReadRow2X104 to move it forward.
		/// </summary>
		protected void ProcessNestedLevel2X104( )
		{
			nGXsfl_100_idx = 0;
			while ( nGXsfl_100_idx < nRC_Grid1 )
			{
				ReadRow2X104( ) ;
				// Rows that neither exist in the table nor were modified are skipped.
				if ( ( nRcdExists_104 != 0 ) || ( nIsMod_104 != 0 ) )
				{
					standaloneNotModal2X104( ) ;
					GetKey2X104( ) ;
					// A new row that is not marked deleted is inserted only if its key is absent;
					// otherwise it is a duplicate key. Trace: exists 1, modified 1, deleted 0, and
					// the row is found, so Update2X104 runs.
					if ( ( nRcdExists_104 == 0 ) && ( nRcdDeleted_104 == 0 ) )
					{
						if ( RcdFound104 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert2X104( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtUsbCod_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound104 != 0 )
						{
							// An existing row marked deleted is deleted. A deleted row that never
							// existed falls through and nothing is done.
							if ( ( nRcdDeleted_104 != 0 ) && ( nRcdExists_104 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete2X104( ) ;
							}
							else
							{
								if ( ( nIsMod_104 != 0 ) && ( nRcdExists_104 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update2X104( ) ;
								}
							}
						}
						else
						{
							// An existing row whose key is no longer in the table is an error,
							// unless the user had marked it deleted anyway.
							if ( nRcdDeleted_104 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtUsbCod_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The row's current values, its loaded Z copies and the three flags are written
				// back into the posted values. Names carry the row suffix sGXsfl_100_idx, so the
				// posted form reflects this pass.
				ChangePostValue(edtavnRcdDeleted_104_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", "")));
				ChangePostValue(edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod));
				ChangePostValue(edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom));
				ChangePostValue(edtUsbVerCart_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A962UsbVerCart), 1, 0, ",", "")));
				ChangePostValue(edtUsbNroDigV_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A952UsbNroDigV), 1, 0, ",", "")));
				ChangePostValue(edtUsbNomFoto_Internalname, StringUtil.RTrim( A946UsbNomFoto));
				ChangePostValue(edtPeuNom_Internalname, StringUtil.RTrim( A656PeuNom));
				ChangePostValue(edtPeuVerCart_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A659PeuVerCart), 1, 0, ",", "")));
				ChangePostValue(edtPeuNroDigi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A658PeuNroDigi), 1, 0, ",", "")));
				ChangePostValue(edtPeuNomFoto_Internalname, StringUtil.RTrim( A657PeuNomFoto));
				ChangePostValue("ZT_Z787UsbCod_"+sGXsfl_100_idx, StringUtil.RTrim( Z787UsbCod));
				ChangePostValue("ZT_Z656PeuNom_"+sGXsfl_100_idx, StringUtil.RTrim( Z656PeuNom));
				ChangePostValue("ZT_Z659PeuVerCart_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z659PeuVerCart), 1, 0, ",", "")));
				ChangePostValue("ZT_Z658PeuNroDigi_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z658PeuNroDigi), 1, 0, ",", "")));
				ChangePostValue("ZT_Z657PeuNomFoto_"+sGXsfl_100_idx, StringUtil.RTrim( Z657PeuNomFoto));
				ChangePostValue("nRcdDeleted_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_104), 4, 0, ",", "")));
				ChangePostValue("nIsMod_104_"+sGXsfl_100_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_104), 4, 0, ",", "")));
				// Enabled states are posted only for rows flagged as modified.
				if ( nIsMod_104 != 0 )
				{
					ChangePostValue("vNRCDDELETED_104_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_104_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBCOD_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBNOM_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBVERCART_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbVerCart_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBNRODIGV_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNroDigV_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBNOMFOTO_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNomFoto_Enabled), 5, 0, ".", "")));
					ChangePostValue("PEUNOM_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuNom_Enabled), 5, 0, ".", "")));
					ChangePostValue("PEUVERCART_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuVerCart_Enabled), 5, 0, ".", "")));
					ChangePostValue("PEUNRODIGI_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuNroDigi_Enabled), 5, 0, ".", "")));
					ChangePostValue("PEUNOMFOTO_"+sGXsfl_100_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPeuNomFoto_Enabled), 5, 0, ".", "")));
				}
			}
			// Resets the child buffers and the three row flags, so the last row's values do not
			// carry into later code.
			InitAll2X104( ) ;
			nRcdExists_104 = 0;
			nIsMod_104 = 0;
			nRcdDeleted_104 = 0;
		}

		/// <summary>
		/// Child processing sets Gx_mode for each row, so the parent mode is saved first and
		/// restored afterwards.
		/// </summary>
		protected void ProcessLevel2X103( )
		{
			/* Save parent mode. */
			sMode103 = Gx_mode;
			ProcessNestedLevel2X104( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode103;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void EndLevel2X103( )
		{
			// Cursor 9 is opened by the concurrency check only outside "INS", so it is closed only
			// then.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(9);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete2X103( ) ;
			}
			// Commits the "Timt001" data stores on success. AnyError is read again after the
			// commit, and ConfirmValues2X0 runs only if it is still 0. trnEnded is set either way.
			if ( AnyError == 0 )
			{
				context.CommitDataStores("Timt001");
				if ( AnyError == 0 )
				{
					ConfirmValues2X0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("Timt001");
			}
			// IsModified is cleared on every path. On error, the pending wjLoc location and
			// nUserReturn are also cleared.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
	}
}
