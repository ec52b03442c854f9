/*
 * Drives an edit screen for one header row keyed by A21UsuCod, which has a grid of child rows
 * keyed additionally by A109UndCod. The button handlers look up the key and pick insert, update or
 * delete by comparing A21UsuCod with Z21UsuCod, the key last loaded, and by checking Gx_mode. They
 * then run a chain of validation hooks, extended-table checks, an optimistic concurrency check,
 * the data-store statement and the grid processing. EndLevel5G82 ends that chain and commits or
 * rolls back. Fields carry the shared state: AnyError gates each step, RcdFound82 and RcdFound149
 * report lookup results, and the Z-prefixed fields hold values as last read so later steps can
 * compare against them. Cursors on pr_default are addressed by number and have to be closed after
 * use.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class timt084 : GXDataArea
	{
		/// <summary>
		/// The operation follows from whether GetKey5G82 found the key and whether the key on
		/// screen differs from the loaded one. For example, a found key in "UPD" mode with
		/// A21UsuCod equal to Z21UsuCod calls Update5G82, while a missing key that differs from
		/// Z21UsuCod calls Insert5G82 whatever the mode.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey5G82( ) ;
			if ( RcdFound82 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
					AnyError = 1;
				}
				else if ( StringUtil.StrCmp(A21UsuCod, Z21UsuCod) != 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("getbeforeupd"), "CandidateKeyNotFound", 1);
					AnyError = 1;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						Update5G82( ) ;
					}
				}
			}
			else
			{
				// No stored row and a key that differs from the loaded one means a freshly typed
				// key, so an insert is attempted.
				if ( StringUtil.StrCmp(A21UsuCod, Z21UsuCod) != 0 )
				{
					Gx_mode = "INS";
					Insert5G82( ) ;
				}
				else
				{
					// The key is the one loaded but no row exists, so in UPD mode the row is
					// reported as deleted rather than re-created.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						Insert5G82( ) ;
					}
				}
			}
			// AfterTrn runs for every outcome, including the error branches.
			AfterTrn( ) ;
		}

		/// <summary>
		/// The delete goes ahead only when the key on screen is the loaded one. On error the mode
		/// falls back to UPD, and the row is re-read by key in every case.
		/// </summary>
		protected void btn_delete( )
		{
			if ( StringUtil.StrCmp(A21UsuCod, Z21UsuCod) != 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("getbeforedlt"), 1);
				AnyError = 1;
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
			}
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			CloseOpenCursors();
		}

		/// <summary>
		/// nKeyPressed 2 and IsConfirmed 0 mark a navigation request, as in the other browse
		/// buttons. The standalone routines then refresh the defaults for whatever was loaded.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound82 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("keynfound"), "PrimaryKeyNotFound", 1);
				AnyError = 1;
			}
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The mode switches to UPD only when cursor 16 returns a row. Otherwise the message has
		/// severity 0, it sets no AnyError, and Gx_mode is left as it was.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart5G82( ) ;
			if ( RcdFound82 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			ScanEnd5G82( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// move_previous sets RcdFound82. As in btn_first, only a hit switches the mode to UPD
		/// before the reload by key.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound82 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same flow as btn_previous, positioned with move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound82 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// The loop reads until cursor 16 returns status 101, so it ends with RcdFound82 at 0.
		/// Gx_mode is still set to UPD because the scan began with a row.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart5G82( ) ;
			if ( RcdFound82 == 0 )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("norectobrow"), 0);
			}
			else
			{
				while ( RcdFound82 != 0 )
				{
					ScanNext5G82( ) ;
				}
				Gx_mode = "UPD";
			}
			ScanEnd5G82( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Reloads by key only, without the nKeyPressed, IsConfirmed or standalone resets of the
		/// other buttons.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// This is skipped in INS mode because no stored row exists yet. Cursor 3 re-reads the
		/// stored row. Status 103 reports a lock, and status 101 (no row) or a UsuNom that differs
		/// from Z546UsuNom counts as a change made by someone else. Cursor 3 stays open here, and
		/// EndLevel5G82 closes it outside INS mode.
		/// </summary>
		protected void CheckOptimisticConcurrency5G82( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.execute(3, new Object[] {n21UsuCod, A21UsuCod});
				if ( pr_default.getStatus(3) == 103 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("lock", new Object[] {"T0017"}), "RecordIsLocked", 1);
					AnyError = 1;
				}
				else if ( ( pr_default.getStatus(3) == 101 ) || ( StringUtil.StrCmp(Z546UsuNom, T005G5_A546UsuNom[0]) != 0 ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("waschg", new Object[] {"T0017"}), "RecordWasChanged", 1);
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is 0, and ZM5G82(0) snapshots the Z fields before
		/// the concurrency check. When Gx_mode is "INS", AfterConfirm5G82 always raises an error,
		/// so the execute(9) statement is not reached in that mode.
		/// </summary>
		protected void Insert5G82( )
		{
			BeforeValidate5G82( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5G82( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM5G82( 0) ;
				CheckOptimisticConcurrency5G82( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5G82( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert5G82( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(9, new Object[] {n21UsuCod, A21UsuCod, n546UsuNom, A546UsuNom});
							pr_default.close(9);
							// A status of 1 from the insert statement is reported as a duplicate
							// key.
							if ( pr_default.getStatus(9) == 1 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel5G82( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(GXResourceManager.GetMessage("sucadded"), 0);
										ResetCaption5G0( ) ;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
							AnyError = 1;
						}
					}
				}
				else
				{
					Load5G82( ) ;
				}
				// This is reached whenever validation passed, whether or not a later step failed,
				// and it decides between commit and rollback from AnyError.
				EndLevel5G82( ) ;
			}
			// This runs even when validation failed, so the cursors opened during the
			// extended-table checks get closed.
			CloseExtendedTableCursors5G82( ) ;
		}

		/// <summary>
		/// Follows the same chain as Insert5G82 but without the ZM5G82 snapshot. Cursor 10 writes
		/// UsuNom for the key, and then the grid rows are processed. On success the header is
		/// re-read so the Z fields match what was saved.
		/// </summary>
		protected void Update5G82( )
		{
			BeforeValidate5G82( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable5G82( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5G82( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5G82( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate5G82( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(10, new Object[] {n546UsuNom, A546UsuNom, n21UsuCod, A21UsuCod});
							pr_default.close(10);
							DeferredUpdate5G82( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel5G82( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										GX_msglist.addItem(GXResourceManager.GetMessage("sucupdated"), 0);
										ResetCaption5G0( ) ;
									}
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
				EndLevel5G82( ) ;
			}
			CloseExtendedTableCursors5G82( ) ;
		}

		protected void DeferredUpdate5G82( )
		{
		}

		/// <summary>
		/// Sets DLT, then checks concurrency and rows in other tables that reference this key. It
		/// walks the child rows through the 5G149 scan, re-reading and deleting each one, before
		/// cursor 11 deletes the header. On success it moves to the next row, or clears the screen
		/// in INS mode when no row follows.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate5G82( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency5G82( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls5G82( ) ;
				ScanStart5G149( ) ;
				while ( RcdFound149 != 0 )
				{
					getByPrimaryKey5G149( ) ;
					Delete5G149( ) ;
					ScanNext5G149( ) ;
				}
				ScanEnd5G149( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm5G82( ) ;
					if ( AnyError == 0 )
					{
						BeforeDelete5G82( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(11, new Object[] {n21UsuCod, A21UsuCod});
							pr_default.close(11);
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									move_next( ) ;
									if ( RcdFound82 == 0 )
									{
										InitAll5G82( ) ;
										Gx_mode = "INS";
									}
									else
									{
										getByPrimaryKey( ) ;
										Gx_mode = "UPD";
									}
									GX_msglist.addItem(GXResourceManager.GetMessage("sucdeleted"), 0);
									ResetCaption5G0( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("unexp"), 1);
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel5G82 tests Gx_mode against "INS" to decide whether to close cursor 3, so DLT
			// is set for that call. The INS or UPD mode chosen above is restored afterwards.
			sMode82 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel5G82( ) ;
			Gx_mode = sMode82;
		}

		/// <summary>
		/// Cursors 12 to 15 each look for a referencing row, and any status other than 101 blocks
		/// the delete. All four are checked, so several messages can pile up.
		/// </summary>
		protected void OnDeleteControls5G82( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(12, new Object[] {n21UsuCod, A21UsuCod});
				if ( pr_default.getStatus(12) != 101 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Transação corrente"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(12);
				pr_default.execute(13, new Object[] {n21UsuCod, A21UsuCod});
				if ( pr_default.getStatus(13) != 101 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Direitos do usuário"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(13);
				pr_default.execute(14, new Object[] {n21UsuCod, A21UsuCod});
				if ( pr_default.getStatus(14) != 101 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Usuário X Programa"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(14);
				pr_default.execute(15, new Object[] {n21UsuCod, A21UsuCod});
				if ( pr_default.getStatus(15) != 101 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("del", new Object[] {"Operadores X Localizações"}), "CannotDeleteReferencedRecord", 1);
					AnyError = 1;
				}
				pr_default.close(15);
			}
		}

		/// <summary>
		/// The loop relies on ReadRow5G149 advancing nGXsfl_21_idx through the nRC_Grid1 rows. Rows
		/// that neither exist nor were modified are not written. A new row not marked for removal
		/// is inserted if its key is absent. An existing row is deleted when marked for removal and
		/// updated when modified. For example, nRcdExists_149=1, Gxremove21=1 and RcdFound149=1
		/// lead to Delete5G149.
		/// </summary>
		protected void ProcessNestedLevel5G149( )
		{
			nGXsfl_21_idx = 0;
			while ( nGXsfl_21_idx < nRC_Grid1 )
			{
				ReadRow5G149( ) ;
				if ( ( nRcdExists_149 != 0 ) || ( nIsMod_149 != 0 ) )
				{
					standaloneNotModal5G149( ) ;
					GetKey5G149( ) ;
					if ( ( nRcdExists_149 == 0 ) && ( Gxremove21 == 0 ) )
					{
						if ( RcdFound149 == 0 )
						{
							Gx_mode = "INS";
							Insert5G149( ) ;
						}
						else
						{
							GX_msglist.addItem(GXResourceManager.GetMessage("noupdate"), "DuplicatePrimaryKey", 1);
							AnyError = 1;
							GX_FocusControl = edtUndCod_Internalname;
						}
					}
					else
					{
						if ( RcdFound149 != 0 )
						{
							if ( ( Gxremove21 != 0 ) && ( nRcdExists_149 != 0 ) )
							{
								Gx_mode = "DLT";
								Delete5G149( ) ;
							}
							else
							{
								if ( ( nIsMod_149 != 0 ) && ( nRcdExists_149 != 0 ) )
								{
									Gx_mode = "UPD";
									Update5G149( ) ;
								}
							}
						}
						else
						{
							// A row expected to exist but not found is an error unless it was also
							// marked for removal, in which case it is dropped without a message.
							if ( Gxremove21 == 0 )
							{
								GX_msglist.addItem(GXResourceManager.GetMessage("recdeleted"), 1);
								AnyError = 1;
								GX_FocusControl = edtUndCod_Internalname;
							}
						}
					}
				}
				// Values and Z copies are posted back under names suffixed with sGXsfl_21_idx for
				// every row, including rows that were skipped.
				ChangePostValue( chkavGxremove21_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(Gxremove21), 1, 0, ",", ""))) ;
				ChangePostValue( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", ""))) ;
				ChangePostValue( edtUndNomComp_Internalname, StringUtil.RTrim( A296UndNom)) ;
				ChangePostValue( cmbOpuIndMovi_Internalname, StringUtil.RTrim( A950OpuInd)) ;
				ChangePostValue( "ZT_"+"Z109UndCod_"+sGXsfl_21_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z109UndCod), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_"+"Z950OpuInd_"+sGXsfl_21_idx, StringUtil.RTrim( Z950OpuInd)) ;
				ChangePostValue( "ZT_"+"Z948OpuInd_"+sGXsfl_21_idx, StringUtil.RTrim( Z948OpuInd)) ;
				ChangePostValue( "ZT_"+"Z949OpuInd_"+sGXsfl_21_idx, StringUtil.RTrim( Z949OpuInd)) ;
				ChangePostValue( "nRcdExists_149_"+sGXsfl_21_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_149), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_149_"+sGXsfl_21_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_149), 4, 0, ",", ""))) ;
				if ( nIsMod_149 != 0 )
				{
					ChangePostValue( "UNDCOD_"+sGXsfl_21_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Clears the child fields once all rows are done.
			InitAll5G149( ) ;
		}

		/// <summary>
		/// The nested level sets Gx_mode per row to INS, UPD or DLT. Restoring it keeps the
		/// header's mode for EndLevel5G82 and the steps after it.
		/// </summary>
		protected void ProcessLevel5G82( )
		{
			sMode82 = Gx_mode;
			ProcessNestedLevel5G149( ) ;
			Gx_mode = sMode82;
		}

		/// <summary>
		/// Cursors 0, 1, 2 and 4 are closed before either the commit or the rollback of "TImt084".
		/// trnEnded is set only on commit, while IsModified is reset in every case. On error,
		/// context.wjLoc is emptied.
		/// </summary>
		protected void EndLevel5G82( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(3);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete5G82( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_default.close(4);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(2);
				context.CommitDataStores("TImt084");
				if ( AnyError == 0 )
				{
					ConfirmValues5G0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_default.close(4);
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(2);
				context.RollbackDataStores("TImt084");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
			}
		}

		/// <summary>
		/// RcdFound82 becomes 1 unless cursor 16 reports 101. ScanNext5G82 and ScanEnd5G82 read
		/// from and close this same cursor, so a scan has to start first and end last.
		/// </summary>
		protected void ScanStart5G82( )
		{
			pr_default.execute(16, new Object[] {n21UsuCod, A21UsuCod});
			RcdFound82 = 0;
			if ( pr_default.getStatus(16) != 101 )
			{
				RcdFound82 = 1;
			}
		}

		protected void ScanNext5G82( )
		{
			pr_default.readNext(16);
			RcdFound82 = 0;
			if ( pr_default.getStatus(16) != 101 )
			{
				RcdFound82 = 1;
			}
		}

		protected void ScanEnd5G82( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// In INS mode this always adds the message and sets AnyError, so a header row cannot be
		/// inserted through this screen.
		/// </summary>
		protected void AfterConfirm5G82( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				GX_msglist.addItem("O operador deve estar previamente gravado", 1);
				AnyError = 1;
			}
		}

		protected void BeforeInsert5G82( )
		{
		}

		protected void BeforeUpdate5G82( )
		{
		}

		protected void BeforeDelete5G82( )
		{
		}

		protected void BeforeComplete5G82( )
		{
		}

		protected void BeforeValidate5G82( )
		{
		}

		/// <summary>
		/// GX_JID 5 or 0 sets the concurrency baseline, taken from cursor 1's buffer outside INS
		/// mode and from the current values in INS mode. GX_JID -5 copies every current value, keys
		/// included, after Load5G149 reads a row.
		/// </summary>
		protected void ZM5G149( int GX_JID )
		{
			if ( ( GX_JID == 5 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z950OpuInd = T005G3_A950OpuInd[0];
					Z948OpuInd = T005G3_A948OpuInd[0];
					Z949OpuInd = T005G3_A949OpuInd[0];
				}
				else
				{
					Z950OpuInd = A950OpuInd;
					Z948OpuInd = A948OpuInd;
					Z949OpuInd = A949OpuInd;
				}
			}
			if ( GX_JID == -5 )
			{
				Z21UsuCod = A21UsuCod;
				Z950OpuInd = A950OpuInd;
				Z948OpuInd = A948OpuInd;
				Z949OpuInd = A949OpuInd;
				Z109UndCod = A109UndCod;
			}
		}

		protected void standaloneNotModal5G149( )
		{
		}

		/// <summary>
		/// A950OpuInd defaults to "S" only for a new row with a blank value, and only when not
		/// called from CheckExtendedTable5G149, which sets Gx_BScreen to 1 first. UndCod is part of
		/// the child key, so it is editable only in INS mode.
		/// </summary>
		protected void standaloneModal5G149( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A950OpuInd)) && ( Gx_BScreen == 0 ) )
			{
				A950OpuInd = "S";
				n950OpuInd = false;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtUndCod_Enabled = 0;
			}
			else
			{
				edtUndCod_Enabled = 1;
			}
		}

		/// <summary>
		/// On a hit, cursor 17 loads the values together with their null flags and the unit name,
		/// and ZM5G149(-5) syncs the Z fields. A miss leaves RcdFound149 unchanged.
		/// </summary>
		protected void Load5G149( )
		{
			pr_default.execute(17, new Object[] {n21UsuCod, A21UsuCod, A109UndCod});
			if ( pr_default.getStatus(17) != 101 )
			{
				RcdFound149 = 1;
				A950OpuInd = T005G19_A950OpuInd[0];
				n950OpuInd = T005G19_n950OpuInd[0];
				A296UndNom = T005G19_A296UndNom[0];
				n296UndNom = T005G19_n296UndNom[0];
				A948OpuInd = T005G19_A948OpuInd[0];
				n948OpuInd = T005G19_n948OpuInd[0];
				A949OpuInd = T005G19_A949OpuInd[0];
				n949OpuInd = T005G19_n949OpuInd[0];
				ZM5G149( -5) ;
			}
			pr_default.close(17);
			OnLoadActions5G149( ) ;
		}

		protected void OnLoadActions5G149( )
		{
		}

		/// <summary>
		/// Cursor 2 confirms that the referenced unit exists, and a miss sets an error and moves
		/// focus to the unit field. A296UndNom is copied from the buffer in both cases, and
		/// Gx_BScreen is left at 1 on exit.
		/// </summary>
		protected void CheckExtendedTable5G149( )
		{
			Gx_BScreen = 1;
			standaloneModal5G149( ) ;
			Gx_BScreen = 0;
			pr_default.execute(2, new Object[] {A109UndCod});
			if ( pr_default.getStatus(2) == 101 )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1);
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
			}
			A296UndNom = T005G4_A296UndNom[0];
			n296UndNom = T005G4_n296UndNom[0];
			pr_default.close(2);
			Gx_BScreen = 1;
		}

		protected void CloseExtendedTableCursors5G149( )
		{
			pr_default.close(2);
		}

		protected void enableDisable5G149( )
		{
		}

		/// <summary>
		/// Returns the unit name for a code as a text body. For example, a found name X gives new
		/// Array( new Array("X")), and a missing unit appends ",101" inside the outer array.
		/// </summary>
		protected void gxLoad_6( short A109UndCod )
		{
			pr_default.execute(18, new Object[] {A109UndCod});
			if ( pr_default.getStatus(18) == 101 )
			{
				GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1);
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
			}
			A296UndNom = T005G20_A296UndNom[0];
			n296UndNom = T005G20_n296UndNom[0];
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			context.GX_webresponse.AppendHeader("Content-Type", "text/plain;charset=utf-8");
			wbTemp = context.SetHeader( "Cache-Control", "max-age=0");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A296UndNom))+"\"");
			context.GX_webresponse.AddString(")");
			if ( pr_default.getStatus(18) == 101 )
			{
				context.GX_webresponse.AddString(",");
				context.GX_webresponse.AddString("101");
			}
			context.GX_webresponse.AddString(")");
			pr_default.close(18);
		}

		/// <summary>
		/// Only probes whether (UsuCod, UndCod) exists through cursor 19. No values are loaded.
		/// </summary>
		protected void GetKey5G149( )
		{
			pr_default.execute(19, new Object[] {n21UsuCod, A21UsuCod, A109UndCod});
			if ( pr_default.getStatus(19) != 101 )
			{
				RcdFound149 = 1;
			}
			else
			{
				RcdFound149 = 0;
			}
			pr_default.close(19);
		}

		/// <summary>
		/// A match needs both a status other than 101 and the returned UsuCod equal to the current
		/// one. ZM5G149(5) snapshots the values before they are overwritten. Running in DSP mode
		/// makes standaloneModal5G149 disable the unit field in both branches, and the caller's
		/// mode is restored afterwards.
		/// </summary>
		protected void getByPrimaryKey5G149( )
		{
			pr_default.execute(1, new Object[] {n21UsuCod, A21UsuCod, A109UndCod});
			if ( ( pr_default.getStatus(1) != 101 ) && ( StringUtil.StrCmp(T005G3_A21UsuCod[0], A21UsuCod) == 0 ) )
			{
				ZM5G149( 5) ;
				RcdFound149 = 1;
				InitializeNonKey5G149( ) ;
				A950OpuInd = T005G3_A950OpuInd[0];
				n950OpuInd = T005G3_n950OpuInd[0];
				A948OpuInd = T005G3_A948OpuInd[0];
				n948OpuInd = T005G3_n948OpuInd[0];
				A949OpuInd = T005G3_A949OpuInd[0];
				n949OpuInd = T005G3_n949OpuInd[0];
				A109UndCod = T005G3_A109UndCod[0];
				Z21UsuCod = A21UsuCod;
				Z109UndCod = A109UndCod;
				sMode149 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal5G149( ) ;
				Load5G149( ) ;
				Gx_mode = sMode149;
			}
			else
			{
				RcdFound149 = 0;
				InitializeNonKey5G149( ) ;
				sMode149 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal5G149( ) ;
				Gx_mode = sMode149;
			}
			pr_default.close(1);
		}

	}

}
