/*
 * Maintains a survey header record (table T0109) and its grid of child rows (level 169) against
 * the database cursors in pr_default. Insert, update and delete each run the same chain:
 * validation rules, optimistic-concurrency check, database write, nested-grid processing, then
 * EndLevel5V168, which commits or rolls back. All steps share state through AnyError: each step
 * runs only while it is 0, and any step can set it to 1 to skip the rest. Z-prefixed fields hold
 * the values read when the record was loaded, and A-prefixed fields hold the values being edited.
 * Gx_mode (INS/UPD/DLT) decides which branches run, and nested processing saves and restores it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public partial class timt105 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void CheckOptimisticConcurrency5V168( )
		{
			// Insert mode has no stored row to compare against, so the check runs only for update
			// and delete; cursor 2, opened here, is closed later by EndLevel5V168.
			if ( ! ( IsIns( ) ) )
			{
				pr_default.execute(2, new Object[] {A307EqtNroSequ});
				// Status 103 means the row is locked by another session; status 101 (not found) is
				// handled below as a changed record.
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0109"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc collects the result of comparing the loaded Z values with the row
					// just read, across three chained conditions; any single difference, or a
					// missing row, makes it true.
					Gx_longc = false;
					if ( (pr_default.getStatus(2) == 101) || ( Z1154EqtDatCria != T005V4_A1154EqtDatCria[0] ) || ( StringUtil.StrCmp(Z1155EqtDscTitu, T005V4_A1155EqtDscTitu[0]) != 0 ) || ( Z1156EqtDatInic != T005V4_A1156EqtDatInic[0] ) || ( Z1157EqtDatFimP != T005V4_A1157EqtDatFimP[0] ) || ( StringUtil.StrCmp(Z1158EqtIndStat, T005V4_A1158EqtIndStat[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z1175EqtTipIden, T005V4_A1175EqtTipIden[0]) != 0 ) || ( StringUtil.StrCmp(Z1176EqtTipDisp, T005V4_A1176EqtTipDisp[0]) != 0 ) || ( Z1177EqtQtdResp != T005V4_A1177EqtQtdResp[0] ) || ( StringUtil.StrCmp(Z1178EqtDscApre, T005V4_A1178EqtDscApre[0]) != 0 ) || ( StringUtil.StrCmp(Z1197EqtTipPart, T005V4_A1197EqtTipPart[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Before the conflict is reported, each field that differs is written to the
					// log with its old and current value, so the log shows exactly which columns
					// another user changed.
					if ( Gx_longc || ( StringUtil.StrCmp(Z124UsuCod, T005V4_A124UsuCod[0]) != 0 ) )
					{
						if ( Z1154EqtDatCria != T005V4_A1154EqtDatCria[0] )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtDatCria");
							GXUtil.WriteLogRaw("Old: ",Z1154EqtDatCria);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1154EqtDatCria[0]);
						}
						if ( StringUtil.StrCmp(Z1155EqtDscTitu, T005V4_A1155EqtDscTitu[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtDscTitu");
							GXUtil.WriteLogRaw("Old: ",Z1155EqtDscTitu);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1155EqtDscTitu[0]);
						}
						if ( Z1156EqtDatInic != T005V4_A1156EqtDatInic[0] )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtDatInic");
							GXUtil.WriteLogRaw("Old: ",Z1156EqtDatInic);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1156EqtDatInic[0]);
						}
						if ( Z1157EqtDatFimP != T005V4_A1157EqtDatFimP[0] )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtDatFimP");
							GXUtil.WriteLogRaw("Old: ",Z1157EqtDatFimP);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1157EqtDatFimP[0]);
						}
						if ( StringUtil.StrCmp(Z1158EqtIndStat, T005V4_A1158EqtIndStat[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtIndStat");
							GXUtil.WriteLogRaw("Old: ",Z1158EqtIndStat);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1158EqtIndStat[0]);
						}
						if ( StringUtil.StrCmp(Z1175EqtTipIden, T005V4_A1175EqtTipIden[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtTipIden");
							GXUtil.WriteLogRaw("Old: ",Z1175EqtTipIden);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1175EqtTipIden[0]);
						}
						if ( StringUtil.StrCmp(Z1176EqtTipDisp, T005V4_A1176EqtTipDisp[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtTipDisp");
							GXUtil.WriteLogRaw("Old: ",Z1176EqtTipDisp);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1176EqtTipDisp[0]);
						}
						if ( Z1177EqtQtdResp != T005V4_A1177EqtQtdResp[0] )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtQtdResp");
							GXUtil.WriteLogRaw("Old: ",Z1177EqtQtdResp);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1177EqtQtdResp[0]);
						}
						if ( StringUtil.StrCmp(Z1178EqtDscApre, T005V4_A1178EqtDscApre[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtDscApre");
							GXUtil.WriteLogRaw("Old: ",Z1178EqtDscApre);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1178EqtDscApre[0]);
						}
						if ( StringUtil.StrCmp(Z1197EqtTipPart, T005V4_A1197EqtTipPart[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"EqtTipPart");
							GXUtil.WriteLogRaw("Old: ",Z1197EqtTipPart);
							GXUtil.WriteLogRaw("Current: ",T005V4_A1197EqtTipPart[0]);
						}
						if ( StringUtil.StrCmp(Z124UsuCod, T005V4_A124UsuCod[0]) != 0 )
						{
							GXUtil.WriteLog("timt105:[seudo value changed for attri]"+"UsuCod");
							GXUtil.WriteLogRaw("Old: ",Z124UsuCod);
							GXUtil.WriteLogRaw("Current: ",T005V4_A124UsuCod[0]);
						}
						// The record is refused rather than overwritten, so a stale form cannot
						// silently replace another user's edits.
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0109"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// The order matters: rules and extended checks come first, then ZM5V168(0), the
		/// concurrency check, the confirm hook and BeforeInsert5V168, which assigns the key before
		/// cursor 10 writes the row.
		/// </summary>
		protected void Insert5V168( )
		{
			BeforeValidate5V168( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5V168( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM5V168( 0) ;
				CheckOptimisticConcurrency5V168( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5V168( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5V168( ) ;
						if ( AnyError == 0 )
						{
							// The n-prefixed flags go with the optional columns (objective, end
							// date, presentation text) so the data layer can store them as null.
							pr_default.execute(10, new Object[] {A307EqtNroSequ, A1154EqtDatCria, A1155EqtDscTitu, n1170EqtDscObje, A1170EqtDscObje, A1156EqtDatInic, n1157EqtDatFimP, A1157EqtDatFimP, A1158EqtIndStat, A1175EqtTipIden, A1176EqtTipDisp, A1177EqtQtdResp, n1178EqtDscApre, A1178EqtDscApre, A1197EqtTipPart, A124UsuCod});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("T0109");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// After a successful header insert, navigation is pointed at this
								// page with the new sequence number, and grid rows are then saved
								// under that same key by ProcessLevel5V168.
								CallWebObject(formatLink("timt105.aspx") + "?" + UrlEncode("" +A307EqtNroSequ));
								context.wjLocDisableFrm = 1;
								if ( AnyError == 0 )
								{
									ProcessLevel5V168( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption5V0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when BeforeInsert5V168 left AnyError set, so the row was
							// never written.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// If the concurrency check failed, the stored row is reloaded into the form in
					// place of the rejected values.
					Load5V168( ) ;
				}
				EndLevel5V168( ) ;
			}
			// Runs on every path, including early validation failures, so extended-table cursors
			// never stay open.
			CloseExtendedTableCursors5V168( ) ;
		}

		protected void Update5V168( )
		{
			BeforeValidate5V168( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5V168( ) ;
			}
			if ( AnyError == 0 )
			{
				// Unlike Insert5V168, no ZM5V168 call happens here, so the Z values loaded with
				// the record stay in place for the comparison.
				CheckOptimisticConcurrency5V168( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5V168( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate5V168( ) ;
						if ( AnyError == 0 )
						{
							// The key A307EqtNroSequ is passed last because it selects the row to
							// update, while the other values are the new column contents.
							pr_default.execute(11, new Object[] {A1154EqtDatCria, A1155EqtDscTitu, n1170EqtDscObje, A1170EqtDscObje, A1156EqtDatInic, n1157EqtDatFimP, A1157EqtDatFimP, A1158EqtIndStat, A1175EqtTipIden, A1176EqtTipDisp, A1177EqtQtdResp, n1178EqtDscApre, A1178EqtDscApre, A1197EqtTipPart, A124UsuCod, A307EqtNroSequ});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("T0109");
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0109"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate5V168( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel5V168( ) ;
									if ( AnyError == 0 )
									{
										// Reloads the saved record so the form shows what the
										// database now holds, after the grid rows were also
										// processed.
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
										ResetCaption5V0( ) ;
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel5V168( ) ;
			}
			CloseExtendedTableCursors5V168( ) ;
		}

		/// <summary>
		/// Hook kept empty; Update5V168 calls it between the header write and the error check.
		/// </summary>
		protected void DeferredUpdate5V168( )
		{
		}

		protected void delete( )
		{
			// Mode is forced to DLT before validation so the rules and EndLevel5V168 treat the
			// request as a delete.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate5V168( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5V168( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls5V168( ) ;
				AfterConfirm5V168( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete5V168( ) ;
					if ( AnyError == 0 )
					{
						// Child rows of level 169 are deleted one at a time before the header row,
						// so no child row is left pointing at a missing header.
						ScanStart5V169( ) ;
						while ( RcdFound169 != 0 )
						{
							getByPrimaryKey5V169( ) ;
							Delete5V169( ) ;
							ScanNext5V169( ) ;
						}
						ScanEnd5V169( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(12, new Object[] {A307EqtNroSequ});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("T0109");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a delete the form moves to the next record: if there
									// is none it clears itself for a new insert, otherwise it
									// loads that record in update mode.
									move_next( ) ;
									if ( RcdFound168 == 0 )
									{
										InitAll5V168( ) ;
										Gx_mode = "INS";
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									else
									{
										getByPrimaryKey( ) ;
										Gx_mode = "UPD";
										AssignAttri("", false, "Gx_mode", Gx_mode);
									}
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
									ResetCaption5V0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel5V168 must run in DLT mode, but the mode chosen above (INS or UPD, or DLT on
			// failure) is saved in sMode168 and restored afterwards for the next request.
			sMode168 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel5V168( ) ;
			Gx_mode = sMode168;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refuses the delete while other tables still reference this survey: cursors 13 and 14
		/// look for dependent question rows and complementary-field rows, and any row found (status
		/// other than 101) blocks it.
		/// </summary>
		protected void OnDeleteControls5V168( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(13, new Object[] {A307EqtNroSequ});
				if ( (pr_default.getStatus(13) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Perguntas da enquete"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(13);
				pr_default.execute(14, new Object[] {A307EqtNroSequ});
				if ( (pr_default.getStatus(14) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Campos complementares da enquete"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(14);
			}
		}

		/// <summary>
		/// Walks every posted grid row up to nRC_GXsfl_111 and turns the row flags into an action.
		/// A new, undeleted row is inserted. An existing row marked deleted is deleted, and an
		/// existing modified row is updated. A row that should exist but is not found in the
		/// database is reported as deleted by someone else. A row that is new and also marked
		/// deleted does nothing.
		/// </summary>
		protected void ProcessNestedLevel5V169( )
		{
			nGXsfl_111_idx = 0;
			while ( nGXsfl_111_idx < nRC_GXsfl_111 )
			{
				ReadRow5V169( ) ;
				// Rows that neither exist nor were modified are empty grid lines and are skipped.
				if ( ( nRcdExists_169 != 0 ) || ( nIsMod_169 != 0 ) )
				{
					standaloneNotModal5V169( ) ;
					GetKey5V169( ) ;
					// Each child call sets Gx_mode for its own row; ProcessLevel5V168 restores the
					// parent mode afterwards.
					if ( ( nRcdExists_169 == 0 ) && ( nRcdDeleted_169 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert5V169( ) ;
					}
					else
					{
						if ( RcdFound169 != 0 )
						{
							if ( ( nRcdDeleted_169 != 0 ) && ( nRcdExists_169 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete5V169( ) ;
							}
							else
							{
								if ( nRcdExists_169 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update5V169( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_169 == 0 )
							{
								GXCCtl = "EQDCODENTI_" + sGXsfl_111_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtEqdCodEnti_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The row's key, old key and state flags are written back under per-row names
				// ending in sGXsfl_111_idx, so the grid keeps its state if the page is shown again
				// after an error.
				ChangePostValue( edtEqdCodEnti_Internalname, StringUtil.RTrim( A308EqdCodEnti)) ;
				ChangePostValue( "ZT_Z308EqdCodEnti_"+sGXsfl_111_idx, StringUtil.RTrim( Z308EqdCodEnti)) ;
				ChangePostValue("nRcdDeleted_169_" + sGXsfl_111_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_169), 4, 0, ",", ""))) ;
				ChangePostValue("nRcdExists_169_" + sGXsfl_111_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_169), 4, 0, ",", ""))) ;
				ChangePostValue("nIsMod_169_" + sGXsfl_111_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_169), 4, 0, ",", ""))) ;
				if ( nIsMod_169 != 0 )
				{
					ChangePostValue("EQDCODENTI_"+sGXsfl_111_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEqdCodEnti_Enabled), 5, 0, ".", ""))) ;
				}
			}
			InitAll5V169( ) ;
			if ( AnyError != 0 )
			{
			}
			// Flags are cleared so state from the last row cannot leak into the next use of the
			// grid.
			nRcdExists_169 = 0;
			nIsMod_169 = 0;
			nRcdDeleted_169 = 0;
		}

		/// <summary>
		/// Child processing changes Gx_mode row by row, so the header's mode is saved before and
		/// restored after; without this EndLevel5V168 would run in the last row's mode.
		/// </summary>
		protected void ProcessLevel5V168( )
		{
			/* Save parent mode. */
			sMode168 = Gx_mode;
			ProcessNestedLevel5V169( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode168;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes the cursors used during the transaction and then commits or rolls back as a
		/// single unit, depending on AnyError. On commit it confirms the form values and sets
		/// trnEnded to 1.
		/// </summary>
		protected void EndLevel5V168( )
		{
			if ( ! ( IsIns( ) ) )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete5V168( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.CommitDataStores("timt105",pr_default);
				if ( AnyError == 0 )
				{
					/* Confirm transaction. */
					ConfirmValues5V0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(3);
				pr_default.close(1);
				pr_default.close(0);
				context.RollbackDataStores("timt105",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure the navigation target and return flag are reset, so the page stays on
				// the form and shows the errors.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 15 iterates header rows for the current key; RcdFound168 is 1 while a row is
		/// positioned and 0 once status 101 (end of data) comes back. ScanEnd5V168 must close it.
		/// </summary>
		public void ScanStart5V168( )
		{
			pr_default.execute(15, new Object[] {A307EqtNroSequ});
			RcdFound168 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound168 = 1;
			}
		}

		protected void ScanNext5V168( )
		{
			pr_default.readNext(15);
			RcdFound168 = 0;
			if ( (pr_default.getStatus(15) != 101) )
			{
				RcdFound168 = 1;
			}
		}

		protected void ScanEnd5V168( )
		{
			pr_default.close(15);
		}

		protected void AfterConfirm5V168( )
		{
		}

		/// <summary>
		/// The survey number is never typed by the user: retornaproximonroenquete supplies the next
		/// number, which is also pushed to the screen so the user sees the new key.
		/// </summary>
		protected void BeforeInsert5V168( )
		{
			new retornaproximonroenquete(context ).execute( out  A307EqtNroSequ) ;
			AssignAttri("", false, "A307EqtNroSequ", StringUtil.LTrimStr( (decimal)(A307EqtNroSequ), 6, 0));
		}

		protected void BeforeUpdate5V168( )
		{
		}

		protected void BeforeDelete5V168( )
		{
		}

		protected void BeforeComplete5V168( )
		{
		}

		/// <summary>
		/// Every rule is checked even after an earlier one fails, so all messages show at once.
		/// Each failure moves the focus, so the last failing rule owns it.
		/// </summary>
		protected void BeforeValidate5V168( )
		{
			/* Before Validate Rules */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A124UsuCod)) )
			{
				GX_msglist.addItem("Informe o código do usuário", 1, "USUCOD");
				AnyError = 1;
				GX_FocusControl = edtUsuCod_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( A1155EqtDscTitu)) )
			{
				GX_msglist.addItem("Informe o título", 1, "EQTDSCTITU");
				AnyError = 1;
				GX_FocusControl = edtEqtDscTitu_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// Identification must be "O" unless availability is "G". For example, with
			// availability "G" any identification passes, but any other availability with
			// identification other than "O" fails.
			if ( StringUtil.StrCmp(A1176EqtTipDisp, "G") == 0 || StringUtil.StrCmp(A1175EqtTipIden, "O") == 0 )
			{
				/* No code required. */
			}
			else
			{
				GX_msglist.addItem("O tipo de identificação deve ser Obrigatório caso o tipo de disponibilização seja diferente de Geral", 1, "EQTTIPIDEN");
				AnyError = 1;
				GX_FocusControl = cmbEqtTipIden_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// A second rule on the same field: when participation is "O", identification must also
			// be "O". With participation "O" and identification "N", this rule fails.
			if ( StringUtil.StrCmp(A1197EqtTipPart, "O") != 0 || StringUtil.StrCmp(A1175EqtTipIden, "O") == 0 )
			{
				/* No code required. */
			}
			else
			{
				GX_msglist.addItem("O tipo de identificação deve ser Obrigatório caso o tipo de participação seja igual a Obrigatória", 1, "EQTTIPIDEN");
				AnyError = 1;
				GX_FocusControl = cmbEqtTipIden_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		/// <summary>
		/// Locks every header control and sends each Enabled=0 to the client, so a record being
		/// displayed cannot be edited.
		/// </summary>
		protected void DisableAttributes5V168( )
		{
			edtEqtNroSequ_Enabled = 0;
			AssignProp("", false, edtEqtNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtNroSequ_Enabled), 5, 0), true);
			edtEqtDatCria_Enabled = 0;
			AssignProp("", false, edtEqtDatCria_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtDatCria_Enabled), 5, 0), true);
			edtUsuCod_Enabled = 0;
			AssignProp("", false, edtUsuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsuCod_Enabled), 5, 0), true);
			edtEqtDscTitu_Enabled = 0;
			AssignProp("", false, edtEqtDscTitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtDscTitu_Enabled), 5, 0), true);
			edtEqtDscObje_Enabled = 0;
			AssignProp("", false, edtEqtDscObje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtDscObje_Enabled), 5, 0), true);
			edtEqtDatInic_Enabled = 0;
			AssignProp("", false, edtEqtDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtDatInic_Enabled), 5, 0), true);
			edtEqtDatFimP_Enabled = 0;
			AssignProp("", false, edtEqtDatFimP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtDatFimP_Enabled), 5, 0), true);
			cmbEqtIndStat.Enabled = 0;
			AssignProp("", false, cmbEqtIndStat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEqtIndStat.Enabled), 5, 0), true);
			cmbEqtTipIden.Enabled = 0;
			AssignProp("", false, cmbEqtTipIden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEqtTipIden.Enabled), 5, 0), true);
			cmbEqtTipDisp.Enabled = 0;
			AssignProp("", false, cmbEqtTipDisp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEqtTipDisp.Enabled), 5, 0), true);
			cmbEqtTipPart.Enabled = 0;
			AssignProp("", false, cmbEqtTipPart_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEqtTipPart.Enabled), 5, 0), true);
			edtEqtDscApre_Enabled = 0;
			AssignProp("", false, edtEqtDscApre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtDscApre_Enabled), 5, 0), true);
			edtEqtQtdResp_Enabled = 0;
			AssignProp("", false, edtEqtQtdResp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEqtQtdResp_Enabled), 5, 0), true);
		}

		/// <summary>
		/// Only JID -19, used after a successful load, copies the current key into the Z fields
		/// that later comparisons use.
		/// </summary>
		protected void ZM5V169( short GX_JID )
		{
			if ( GX_JID == -19 )
			{
				Z307EqtNroSequ = A307EqtNroSequ;
				Z308EqdCodEnti = A308EqdCodEnti;
			}
		}

		protected void standaloneNotModal5V169( )
		{
		}

		/// <summary>
		/// The child key column can be edited only when inserting, because changing the key of an
		/// existing row would make it point to a different record.
		/// </summary>
		protected void standaloneModal5V169( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtEqdCodEnti_Enabled = 0;
			}
			else
			{
				edtEqdCodEnti_Enabled = 1;
			}
		}

		/// <summary>
		/// Sets RcdFound169 only when a row is found; it does not reset it to 0, so the caller must
		/// clear it beforehand.
		/// </summary>
		protected void Load5V169( )
		{
			pr_default.execute(16, new Object[] {A307EqtNroSequ, A308EqdCodEnti});
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound169 = 1;
				ZM5V169( -19) ;
			}
			pr_default.close(16);
			OnLoadActions5V169( ) ;
		}

		protected void OnLoadActions5V169( )
		{
		}

		/// <summary>
		/// Resets the dirty flag and sets Gx_BScreen to 1 before applying the mode-dependent
		/// enabling of the key column.
		/// </summary>
		protected void CheckExtendedTable5V169( )
		{
			nIsDirty_169 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal5V169( ) ;
		}

		protected void CloseExtendedTableCursors5V169( )
		{
		}

		protected void enableDisable5V169( )
		{
		}

		/// <summary>
		/// Existence check for the current child key; unlike Load5V169 it sets RcdFound169 both
		/// ways. ProcessNestedLevel5V169 relies on that to choose between update, delete and the
		/// record-deleted error.
		/// </summary>
		protected void GetKey5V169( )
		{
			pr_default.execute(17, new Object[] {A307EqtNroSequ, A308EqdCodEnti});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound169 = 1;
			}
			else
			{
				RcdFound169 = 0;
			}
			pr_default.close(17);
		}

	}
}
