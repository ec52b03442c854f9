/*
 * Handles the toolbar actions of a record-maintenance web form whose table is keyed by A57AssNro
 * and A11AexNroExer: delete, check, get, first/previous/next/last navigation, and the insert,
 * update and delete writes. Button handlers set nKeyPressed and IsConfirmed, find a record through
 * the key scan or a key lookup, set Gx_mode to INS, UPD or DLT, and push every changed value to
 * the browser with ajax_rsp_assign_attri. The write methods run a chain of rule hooks, each gated
 * on AnyError being 0, then run a numbered pr_default cursor and end in EndLevel5F113, which
 * commits or rolls back. The Z fields act as the previous values: keys are restored from them and
 * the concurrency check compares them with a fresh read of the row. RcdFound113, AnyError and
 * Gx_mode are shared flags that every method reads or sets.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
namespace GeneXus.Programs {
	public partial class tpet017 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Deletes only when the key on screen equals the key last read into the Z fields.
		/// Otherwise it puts the Z key back, reports GXM_getbeforedlt and does not delete. Either
		/// way the record is then re-read by key and the cursors are closed.
		/// </summary>
		protected void btn_delete( )
		{
			// Example: if Z57AssNro is 10 and the user typed 11 into A57AssNro, this branch
			// restores 10, so record 11 is never deleted by a key that was not fetched first.
			if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
			{
				A57AssNro = Z57AssNro;
				// Numbers go to the browser as text: Str with length 5 and no decimals, then
				// LTrim, so 42 is sent as "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
				A11AexNroExer = Z11AexNroExer;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt"), 1, "ASSNRO");
				AnyError = 1;
				GX_FocusControl = edtAssNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edtAssNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// AnyError can come from this method or from inside delete(); switching back to UPD
			// keeps the form editing the record that could not be deleted.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Runs on both paths, so the form shows whatever key delete() or the restore above
			// left in A57AssNro and A11AexNroExer.
			getByPrimaryKey( ) ;
			/* End Delete Rules */
			CloseOpenCursors();
		}

		/// <summary>
		/// Validates without saving. If the key exists and the mode is INS, it reports a duplicate.
		/// If the key exists but differs from the Z key, it restores the Z key and asks for a get
		/// first. If the key exists and matches, it runs delete_Check in DLT mode and update_Check
		/// otherwise. If the key is not found, it switches to INS, except when the mode is UPD and
		/// the key is unchanged, which is reported as a deleted record.
		/// </summary>
		protected void btn_Check( )
		{
			// nKeyPressed is 3 only for Check; get and the navigation buttons use 2.
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey5F113( ) ;
			if ( ( RcdFound113 == 1 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "ASSNRO");
					AnyError = 1;
					GX_FocusControl = edtAssNro_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
					{
						A57AssNro = Z57AssNro;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
						A11AexNroExer = Z11AexNroExer;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "ASSNRO");
						AnyError = 1;
						GX_FocusControl = edtAssNro_Internalname;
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
				// A key that no longer matches the Z values means the user typed a new key, so the
				// form treats it as a new record.
				if ( ( A57AssNro != Z57AssNro ) || ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) != 0 ) )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
				else
				{
					// The key is unchanged but the row is gone, so the record being edited was
					// removed after it was read.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "ASSNRO");
						AnyError = 1;
						GX_FocusControl = edtAssNro_Internalname;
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
			// Check must leave no writes behind, so anything done while checking is rolled back
			// here.
			context.RollbackDataStores("TPet017");
			GX_FocusControl = edtAexDatAssi_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
		}

		/// <summary>
		/// Runs CONFIRM_5F0 and then leaves IsConfirmed at 0 whatever that call set. update_Check
		/// and delete_Check call this method, so all three modes get the same check.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_5F0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// RcdFound113 is read right after this call as the found flag for the typed key.
			getEqualNoModal( ) ;
			if ( RcdFound113 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "ASSNRO");
				AnyError = 1;
			}
			GX_FocusControl = edtAexDatAssi_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// Every lookup button (get, first, previous, next, last) calls standaloneNotModal and
			// then standaloneModal after positioning, in that order.
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart5F113 puts the first key of cursor 25 into the key fields, and getByPrimaryKey
		/// then loads the full record for that key.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart5F113( ) ;
			if ( RcdFound113 == 0 )
			{
				// Severity 0 and no AnyError, so an empty table is reported without being treated
				// as a failure.
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				// A found row is an existing record, so the form enters update mode.
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtAexDatAssi_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd5F113( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// move_previous is expected to reposition the key fields and set RcdFound113, which is
			// tested below.
			move_previous( ) ;
			if (RcdFound113 == 0)
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtAexDatAssi_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			// Same flow as btn_previous, but it moves forward.
			move_next( ) ;
			if (RcdFound113 == 0)
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtAexDatAssi_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Finds the last record by walking the whole key scan from the start, so the cost grows
		/// with the table size.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart5F113( ) ;
			if ( RcdFound113 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				// ScanNext5F113 overwrites the key only when it reads a row. With rows (1,A) and
				// (2,B): the start gives 1, the next read gives 2, and the following read returns
				// status 101, so RcdFound113 becomes 0 while the key stays at 2.
				while ( RcdFound113 != 0 )
				{
					ScanNext5F113( ) ;
				}
				// RcdFound113 is 0 after the loop, but a last row was found, so UPD is still
				// correct.
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtAexDatAssi_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd5F113( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Only reloads by the current key; it sets no mode, messages or focus.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Skipped in INS mode. Otherwise it reads the stored row with cursor 14. Status 103 is
		/// reported as a lock. A missing row (101), or any of the ten compared columns differing
		/// from its Z value, is reported as changed by someone else. Either outcome sets AnyError,
		/// which stops the calling write.
		/// </summary>
		protected void CheckOptimisticConcurrency5F113( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
			{
				/* Using cursor T005F16 */
				pr_default.execute(14, new Object[] {A57AssNro, A11AexNroExer});
				if ( (pr_default.getStatus(14) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet0031"}), "RecordIsLocked", 1, "");
					AnyError = 1;
					return  ;
				}
				// Gx_longc collects the first five comparisons, and the next condition ORs it with
				// the other five, so every mismatch leads to the same RecordWasChanged message.
				Gx_longc = false;
				if ( (pr_default.getStatus(14) == 101) || (DateTime.Compare(Z6AexDatAssi, T005F16_A6AexDatAssi[0]) != 0) || (DateTime.Compare(Z8AexDatInic, T005F16_A8AexDatInic[0]) != 0) || ( Z12AexQtdMese != T005F16_A12AexQtdMese[0] ) || (DateTime.Compare(Z7AexDatFimR, T005F16_A7AexDatFimR[0]) != 0) || ( Z14AexValTota != T005F16_A14AexValTota[0] ) )
				{
					Gx_longc = true;
				}
				if ( Gx_longc || ( Z13AexQtdParc != T005F16_A13AexQtdParc[0] ) || ( StringUtil.StrCmp(Z10AexNroAuto, T005F16_A10AexNroAuto[0]) != 0 ) || ( StringUtil.StrCmp(Z9AexIndVige, T005F16_A9AexIndVige[0]) != 0 ) || ( StringUtil.StrCmp(Z5AexCampo1L, T005F16_A5AexCampo1L[0]) != 0 ) || ( Z433ForCod != T005F16_A433ForCod[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet0031"}), "RecordWasChanged", 1, "");
					AnyError = 1;
					return  ;
				}
			}
		}

		/// <summary>
		/// Insert chain: validate, check extended tables, ZM5F113(0), concurrency check (a no-op
		/// while Gx_mode is INS), hooks, then the insert with cursor 15. Each step runs only while
		/// AnyError is 0.
		/// </summary>
		protected void Insert5F113( )
		{
			BeforeValidate5F113( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5F113( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM5F113( 0) ;
				CheckOptimisticConcurrency5F113( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5F113( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5F113( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T005F17 */
							pr_default.execute(15, new Object[] {A11AexNroExer, A6AexDatAssi, A8AexDatInic, A12AexQtdMese, A7AexDatFimR, A14AexValTota, A13AexQtdParc, A10AexNroAuto, A9AexIndVige, A5AexCampo1L, A57AssNro, A433ForCod});
							pr_default.close(15);
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(15) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( Insert) rules */
								/* End of After( Insert) rules */
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded"), 0, "");
									ResetCaption5F0( ) ;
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
					// When the concurrency check fails, Load5F113 runs instead of the insert
					// hooks.
					Load5F113( ) ;
				}
				// Commits when AnyError is 0 and rolls back otherwise; it runs whenever validation
				// passed.
				EndLevel5F113( ) ;
			}
			// Extended-table cursors are closed whether or not validation passed.
			CloseExtendedTableCursors5F113( ) ;
		}

		/// <summary>
		/// Same chain as Insert5F113 but without ZM5F113. Cursor 16 takes the changed columns first
		/// and the two key fields last.
		/// </summary>
		protected void Update5F113( )
		{
			BeforeValidate5F113( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5F113( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5F113( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5F113( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate5F113( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T005F18 */
							pr_default.execute(16, new Object[] {A6AexDatAssi, A8AexDatInic, A12AexQtdMese, A7AexDatFimR, A14AexValTota, A13AexQtdParc, A10AexNroAuto, A9AexIndVige, A5AexCampo1L, A433ForCod, A57AssNro, A11AexNroExer});
							pr_default.close(16);
							// A lock sets AnyError, so the branch below adds GXM_unexp and
							// EndLevel5F113 rolls back.
							if ( (pr_default.getStatus(16) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet0031"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate5F113( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// Re-reads the saved row into the form before the success
									// message is shown.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "");
									ResetCaption5F0( ) ;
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
				EndLevel5F113( ) ;
			}
			CloseExtendedTableCursors5F113( ) ;
		}

		protected void DeferredUpdate5F113( )
		{
		}

		/// <summary>
		/// Mode is set to DLT first, so the concurrency check actually runs. OnDeleteControls5F113
		/// can block the delete. After a successful delete the form moves to the next record, or
		/// clears itself and enters INS mode when there is none.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate5F113( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5F113( ) ;
			}
			if ( ( AnyError == 0 ) )
			{
				OnDeleteControls5F113( ) ;
				AfterConfirm5F113( ) ;
				if ( ( AnyError == 0 ) )
				{
					BeforeDelete5F113( ) ;
					if ( ( AnyError == 0 ) )
					{
						/* No cascading delete specified. */
						/* Using cursor T005F19 */
						pr_default.execute(17, new Object[] {A57AssNro, A11AexNroExer});
						pr_default.close(17);
						if ( ( AnyError == 0 ) )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
							if ( ( AnyError == 0 ) )
							{
								// move_next sets RcdFound113, which decides between showing the
								// next record and starting a blank insert.
								move_next( ) ;
								if ( ( RcdFound113 == 0 ) )
								{
									InitAll5F113( ) ;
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
								ResetCaption5F0( ) ;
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
			// EndLevel5F113 closes cursor 14 only when the mode is not INS. After a delete at the
			// end of the table the mode is already INS, so DLT is set just for that call and the
			// resulting mode is restored afterwards.
			sMode113 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel5F113( ) ;
			Gx_mode = sMode113;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Loads descriptive values through a chain of lookups: AssNro to PerNro, PerNro to PrdCod,
		/// PrdCod to its description, and ForCod to name and phone. It then blocks the delete if
		/// any of three dependent tables still has rows for this key.
		/// </summary>
		protected void OnDeleteControls5F113( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T005F20 */
				pr_default.execute(18, new Object[] {A57AssNro});
				A53AssIndCanc = T005F20_A53AssIndCanc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53AssIndCanc", A53AssIndCanc);
				A58AssNroExer = T005F20_A58AssNroExer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A58AssNroExer", A58AssNroExer);
				A652PerNro = T005F20_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				pr_default.close(18);
				/* Using cursor T005F21 */
				pr_default.execute(19, new Object[] {A652PerNro});
				A642PerDesAbre = T005F21_A642PerDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
				A683PrdCod = T005F21_A683PrdCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
				n683PrdCod = T005F21_n683PrdCod[0];
				pr_default.close(19);
				/* Using cursor T005F22 */
				pr_default.execute(20, new Object[] {n683PrdCod, A683PrdCod});
				A684PrdDes = T005F22_A684PrdDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
				pr_default.close(20);
				/* Using cursor T005F23 */
				pr_default.execute(21, new Object[] {A433ForCod});
				A444ForNomComp = T005F23_A444ForNomComp[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
				A449ForNroFone = T005F23_A449ForNroFone[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A449ForNroFone", A449ForNroFone);
				pr_default.close(21);
			}
			if ( AnyError == 0 )
			{
				/* Delete mode formulas */
				/* Using cursor T005F24 */
				pr_default.execute(22, new Object[] {A57AssNro, A11AexNroExer});
				// Any status other than 101 means a referencing row exists. All three tables are
				// checked, so several messages can appear at once.
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Fascículos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor T005F25 */
				pr_default.execute(23, new Object[] {A57AssNro, A11AexNroExer});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Assinatura x pagamento"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				/* Using cursor T005F26 */
				pr_default.execute(24, new Object[] {A57AssNro, A11AexNroExer});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Assinatura x centro de custos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
			}
		}

		/// <summary>
		/// Cursor 14 is opened only by the concurrency check, which does not run in INS mode, so it
		/// is closed only outside INS. It commits and sets trnEnded when AnyError is 0, otherwise
		/// it rolls back, and it always clears IsModified.
		/// </summary>
		protected void EndLevel5F113( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(14);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete5F113( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores("TPet017");
				if ( AnyError == 0 )
				{
					ConfirmValues5F0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("TPet017");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, context.wjLoc is cleared and nUserReturn is reset to 0.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 25 yields only the two key fields, in scan order. RcdFound113 is reset to 0 and
		/// set to 1 only when a row is read; callers load the rest of the record with
		/// getByPrimaryKey.
		/// </summary>
		protected void ScanStart5F113( )
		{
			/* Scan By routine */
			/* Using cursor T005F27 */
			pr_default.execute(25);
			RcdFound113 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound113 = 1;
				A57AssNro = T005F27_A57AssNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
				A11AexNroExer = T005F27_A11AexNroExer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// Reads from the same cursor 25, so ScanStart5F113 must run first. At the end of the data
		/// it leaves the key fields untouched.
		/// </summary>
		protected void ScanNext5F113( )
		{
			/* Scan next routine */
			pr_default.readNext(25);
			RcdFound113 = 0;
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound113 = 1;
				A57AssNro = T005F27_A57AssNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
				A11AexNroExer = T005F27_A11AexNroExer[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A11AexNroExer", A11AexNroExer);
			}
		}

		protected void ScanEnd5F113( )
		{
		}

		/// <summary>
		/// The empty hooks are called between the steps of the insert, update and delete chains.
		/// Code added to them that sets AnyError stops the operation and leads to a rollback.
		/// </summary>
		protected void AfterConfirm5F113( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert5F113( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate5F113( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete5F113( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete5F113( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate5F113( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets Enabled to 0 on each form control and sends each change to the browser, so a new
		/// control needs its own pair of lines here.
		/// </summary>
		protected void DisableAttributes5F113( )
		{
			edtAssNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssNro_Enabled), 5, 0)));
			edtPerNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
			edtPerDesAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesAbre_Enabled), 5, 0)));
			edtPrdCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdCod_Enabled), 5, 0)));
			edtPrdDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdDes_Enabled), 5, 0)));
			edtAssIndCanc_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssIndCanc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssIndCanc_Enabled), 5, 0)));
			edtAssNroExer_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssNroExer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssNroExer_Enabled), 5, 0)));
			edtAexNroExer_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexNroExer_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexNroExer_Enabled), 5, 0)));
			edtAexDatAssi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatAssi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexDatAssi_Enabled), 5, 0)));
			edtAexDatInic_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatInic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexDatInic_Enabled), 5, 0)));
			edtAexQtdMese_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexQtdMese_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexQtdMese_Enabled), 5, 0)));
			edtAexDatFimR_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexDatFimR_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexDatFimR_Enabled), 5, 0)));
			edtAexValTota_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexValTota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexValTota_Enabled), 5, 0)));
			edtAexQtdParc_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexQtdParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexQtdParc_Enabled), 5, 0)));
			edtAexNroAuto_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexNroAuto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexNroAuto_Enabled), 5, 0)));
			edtForCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
			edtForNomComp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomComp_Enabled), 5, 0)));
			edtForNroFone_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNroFone_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNroFone_Enabled), 5, 0)));
			// The combo box keeps its Enabled state on the control object rather than in a
			// separate field.
			cmbAexIndVige.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbAexIndVige_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbAexIndVige.Enabled), 5, 0)));
			edtAexCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAexCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAexCampo1L_Enabled), 5, 0)));
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues5F0( )
		{
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the page headers from the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}
	}

}
