/*
 * Runs the record-level actions of a web form over table T0092, keyed by A16UndCod and A51TiuCod,
 * with a nested grid of child rows (level 129). The navigation buttons move a cursor, reload the
 * record through getByPrimaryKey and the standalone routines, and leave the form in UPD mode when
 * a row is found. Insert and update run BeforeValidate, the extended-table check, an optimistic
 * concurrency test, AfterConfirm, the write statement, the grid rows and then EndLevel, which
 * commits or rolls back. Delete skips the extended-table check and removes the child rows before
 * the parent. AnyError is shared by every step: any step can set it to 1, which skips the steps
 * after it and turns the commit into a rollback.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class timt087 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// IsConfirmed is reset so a pending confirmation does not carry over to the record moved
		/// to. When move_previous leaves RcdFound128 at 0, a no-record message is added and Gx_mode
		/// is not changed. In both cases the record is reloaded and both standalone routines run
		/// again, with focus on the CeuQtdMaxI field.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_previous( ) ;
			if ( RcdFound128 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtCeuQtdMaxI_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same sequence as btn_previous, but it moves with move_next. It keeps the same no-record
		/// message, the same UPD switch and the same reload.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			move_next( ) ;
			if ( RcdFound128 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtCeuQtdMaxI_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Opens scan cursor 14 for the current keys and reads forward until the cursor reports
		/// that no row is left. It closes the cursor with ScanEnd4C128 before getByPrimaryKey
		/// reloads the form.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
			ScanStart4C128( ) ;
			if ( RcdFound128 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
			}
			else
			{
				// The loop exits only when ScanNext4C128 sees status 101. On an empty result it
				// never runs, because the outer branch has already shown the no-record message.
				while ( RcdFound128 != 0 )
				{
					ScanNext4C128( ) ;
				}
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtCeuQtdMaxI_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd4C128( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Runs only outside insert mode. Statement 3 reads the stored row, and its result is
		/// compared with the Z values captured when the form loaded. Status 103 is reported as a
		/// locked record. Status 101, a missing row, raises the changed-record error without any
		/// log lines. Example: Z420CeuQtdMaxI is 10, and another session has saved 12, so
		/// T004C5_A420CeuQtdMaxI[0] is 12. The old and current values are logged and AnyError
		/// becomes 1. Cursor 3 stays open here and is closed by EndLevel4C128.
		/// </summary>
		protected void CheckOptimisticConcurrency4C128( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.execute(3, new Object[] {A16UndCod, A51TiuCod});
				if ( pr_default.getStatus(3) == 103 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0092"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( ( pr_default.getStatus(3) == 101 ) || ( Z420CeuQtdMaxI != T004C5_A420CeuQtdMaxI[0] ) || ( StringUtil.StrCmp(Z419CeuCampo1L, T004C5_A419CeuCampo1L[0]) != 0 ) )
				{
					// Only the fields that differ are logged, so a change to CeuCampo1L alone
					// writes just that field's pair.
					if ( Z420CeuQtdMaxI != T004C5_A420CeuQtdMaxI[0] )
					{
						GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CeuQtdMaxI");
						GXUtil.WriteLogRaw("Old: ",Z420CeuQtdMaxI);
						GXUtil.WriteLogRaw("Current: ",T004C5_A420CeuQtdMaxI[0]);
					}
					if ( StringUtil.StrCmp(Z419CeuCampo1L, T004C5_A419CeuCampo1L[0]) != 0 )
					{
						GXUtil.WriteLog("timt087:[seudo value changed for attri]"+"CeuCampo1L");
						GXUtil.WriteLogRaw("Old: ",Z419CeuCampo1L);
						GXUtil.WriteLogRaw("Current: ",T004C5_A419CeuCampo1L[0]);
					}
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0092"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Each stage runs only while AnyError is still 0. CloseExtendedTableCursors4C128 runs even
		/// when validation fails, but EndLevel4C128, with its commit or rollback, runs only once
		/// the extended-table check has passed. A concurrency failure reloads the row through
		/// Load4C128 instead of writing.
		/// </summary>
		protected void Insert4C128( )
		{
			BeforeValidate4C128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4C128( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM4C128( 0) ;
				CheckOptimisticConcurrency4C128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4C128( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert4C128( ) ;
						if ( AnyError == 0 )
						{
							// Statement 11 writes the four attributes and is closed at once. The
							// cache entry for T0092 is marked updated before the status is read,
							// so status 1, reported as a duplicate key, still marks it.
							pr_default.execute(11, new Object[] {A420CeuQtdMaxI, A419CeuCampo1L, A16UndCod, A51TiuCod});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("T0092");
							if ( pr_default.getStatus(11) == 1 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								// Records an "INS" audit entry with the unit and AV13UsuCodCorr.
								// AnyError is checked again afterwards.
								new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "INS", "Incluiu configuração para empréstimo ") ;
								if ( AnyError == 0 )
								{
									// The grid rows are processed before EndLevel4C128, so the
									// parent and its children are committed or rolled back
									// together.
									ProcessLevel4C128( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
										ResetCaption4C0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached only when BeforeInsert4C128 has set AnyError. That hook is
							// empty, so this branch is not reached from the code as it stands.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load4C128( ) ;
				}
				EndLevel4C128( ) ;
			}
			CloseExtendedTableCursors4C128( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert4C128 but skips ZM4C128 and the audit call. On success
		/// it reloads the record so the form shows the stored row.
		/// </summary>
		protected void Update4C128( )
		{
			BeforeValidate4C128( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable4C128( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4C128( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm4C128( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate4C128( ) ;
						if ( AnyError == 0 )
						{
							// Statement 12 writes the changed values. A status of 103 sets
							// AnyError, which also leads to the GXM_unexp branch after
							// DeferredUpdate4C128, so a lock adds both messages.
							pr_default.execute(12, new Object[] {A420CeuQtdMaxI, A419CeuCampo1L, A16UndCod, A51TiuCod});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("T0092");
							if ( pr_default.getStatus(12) == 103 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0092"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4C128( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel4C128( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
										ResetCaption4C0( ) ;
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
				EndLevel4C128( ) ;
			}
			CloseExtendedTableCursors4C128( ) ;
		}

		protected void DeferredUpdate4C128( )
		{
		}

		/// <summary>
		/// Gx_mode is forced to DLT first, because the concurrency check and EndLevel4C128 branch
		/// on the mode.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate4C128( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency4C128( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls4C128( ) ;
				AfterConfirm4C128( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete4C128( ) ;
					if ( AnyError == 0 )
					{
						// Every level-129 child row of this parent is removed one at a time, and
						// only then does statement 13 delete the parent row.
						ScanStart4C129( ) ;
						while ( RcdFound129 != 0 )
						{
							getByPrimaryKey4C129( ) ;
							Delete4C129( ) ;
							ScanNext4C129( ) ;
						}
						ScanEnd4C129( ) ;
						if ( AnyError == 0 )
						{
							pr_default.execute(13, new Object[] {A16UndCod, A51TiuCod});
							pr_default.close(13);
							dsDefault.SmartCacheProvider.SetUpdated("T0092");
							if ( AnyError == 0 )
							{
								new gravalog(context ).execute( "J", "", A16UndCod, AV13UsuCodCorr, "DEL", "Apagou configuração para empréstimo ") ;
								if ( AnyError == 0 )
								{
									// After deleting, the form moves to the next record. If none
									// is left, the buffers are cleared and the form opens in INS
									// mode.
									move_next( ) ;
									if ( RcdFound128 == 0 )
									{
										InitAll4C128( ) ;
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
									ResetCaption4C0( ) ;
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
			// EndLevel4C128 must run under DLT so that cursor 3 is closed, and then the mode
			// chosen by the navigation is restored. Example: another record follows the deleted
			// one, so sMode128 holds "UPD". EndLevel runs under "DLT", and the form returns to
			// "UPD".
			sMode128 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel4C128( ) ;
			Gx_mode = sMode128;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls4C128( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks the nRC_GXsfl_51 posted grid rows and skips any row that neither exists nor was
		/// modified. The loop body has no increment, so it ends only because ReadRow4C129 moves
		/// nGXsfl_51_idx forward. The three row flags choose the action. A new row that was not
		/// deleted is inserted. A found row that exists and is flagged deleted is removed. A found
		/// row that exists is updated. A row missing from the table that the user did not delete
		/// raises an error on its CAECOD_ cell.
		/// </summary>
		protected void ProcessNestedLevel4C129( )
		{
			nGXsfl_51_idx = 0;
			while ( nGXsfl_51_idx < nRC_GXsfl_51 )
			{
				ReadRow4C129( ) ;
				if ( ( nRcdExists_129 != 0 ) || ( nIsMod_129 != 0 ) )
				{
					standaloneNotModal4C129( ) ;
					GetKey4C129( ) ;
					if ( ( nRcdExists_129 == 0 ) && ( nRcdDeleted_129 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert4C129( ) ;
					}
					else
					{
						if ( RcdFound129 != 0 )
						{
							if ( ( nRcdDeleted_129 != 0 ) && ( nRcdExists_129 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete4C129( ) ;
							}
							else if ( nRcdExists_129 != 0 )
							{
								Gx_mode = "UPD";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Update4C129( ) ;
							}
						}
						else
						{
							// When the row is missing and is also flagged deleted, nothing is
							// done, because there is nothing left to remove.
							if ( nRcdDeleted_129 == 0 )
							{
								GXCCtl = "CAECOD_" + sGXsfl_51_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edtCaeCod_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Each row's current values are written back to the posted data under its indexed
				// control names, so a page rebuilt after an error keeps them. The ZT_ fields carry
				// the Z values as loaded, the T fields carry the O values, and the three flags are
				// written too. Together they let the next post rebuild the state of each row.
				ChangePostValue( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ",", ""))) ;
				ChangePostValue( edtCaeNom_Internalname, StringUtil.RTrim( A190CaeNom)) ;
				ChangePostValue( cmbCaeIndAcum_Internalname, StringUtil.RTrim( A1066CaeIndAcum)) ;
				ChangePostValue( edtCecQtdMaxI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A412CecQtdMaxI), 4, 0, ",", ""))) ;
				ChangePostValue( cmbCecTipPraz_Internalname, StringUtil.RTrim( A415CecTipPraz)) ;
				ChangePostValue( edtCecQtdPraz_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A413CecQtdPraz), 3, 0, ",", ""))) ;
				ChangePostValue( cmbCecNroDiaS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1125CecNroDiaS), 1, 0, ".", ""))) ;
				ChangePostValue( edtCecHorSema_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A409CecHorSema), 2, 0, ",", ""))) ;
				ChangePostValue( edtCecMinSema_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A411CecMinSema), 2, 0, ",", ""))) ;
				ChangePostValue( edtCecQtdSusp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A414CecQtdSusp), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z24CaeCod_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z415CecTipPraz_"+sGXsfl_51_idx, StringUtil.RTrim( Z415CecTipPraz)) ;
				ChangePostValue( "ZT_Z409CecHorSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z409CecHorSema), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z1125CecNroDiaS_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1125CecNroDiaS), 1, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z413CecQtdPraz_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z413CecQtdPraz), 3, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z412CecQtdMaxI_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z412CecQtdMaxI), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z414CecQtdSusp_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z414CecQtdSusp), 4, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z411CecMinSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z411CecMinSema), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z410CecMinSaba_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z410CecMinSaba), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z408CecHorSaba_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z408CecHorSaba), 2, 0, ",", ""))) ;
				ChangePostValue( "ZT_Z407CecCampo1L_"+sGXsfl_51_idx, StringUtil.RTrim( Z407CecCampo1L)) ;
				ChangePostValue( "ZT_Z1126CecInd1_"+sGXsfl_51_idx, StringUtil.RTrim( Z1126CecInd1)) ;
				ChangePostValue( "ZT_Z1127CedInd2_"+sGXsfl_51_idx, StringUtil.RTrim( Z1127CedInd2)) ;
				ChangePostValue( "T412CecQtdMaxI_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O412CecQtdMaxI), 4, 0, ",", ""))) ;
				ChangePostValue( "T415CecTipPraz_"+sGXsfl_51_idx, StringUtil.RTrim( O415CecTipPraz)) ;
				ChangePostValue( "T413CecQtdPraz_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O413CecQtdPraz), 3, 0, ",", ""))) ;
				ChangePostValue( "T1125CecNroDiaS_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O1125CecNroDiaS), 1, 0, ",", ""))) ;
				ChangePostValue( "T409CecHorSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O409CecHorSema), 2, 0, ",", ""))) ;
				ChangePostValue( "T411CecMinSema_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O411CecMinSema), 2, 0, ",", ""))) ;
				ChangePostValue( "T414CecQtdSusp_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O414CecQtdSusp), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_129), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_129), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_129_"+sGXsfl_51_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_129), 4, 0, ",", ""))) ;
				// Enabled states are sent only for modified rows.
				if ( nIsMod_129 != 0 )
				{
					ChangePostValue( "CAECOD_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CAENOM_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CAEINDACUM_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCaeIndAcum.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECQTDMAXI_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdMaxI_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECTIPPRAZ_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCecTipPraz.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECQTDPRAZ_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdPraz_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECNRODIAS_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCecNroDiaS.Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECHORSEMA_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecHorSema_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECMINSEMA_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecMinSema_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "CECQTDSUSP_"+sGXsfl_51_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCecQtdSusp_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// Clears the child buffers and flags after the last row, so state left from that row
			// does not leak into the next operation.
			InitAll4C129( ) ;
			nRcdExists_129 = 0;
			nIsMod_129 = 0;
			nRcdDeleted_129 = 0;
		}

		/// <summary>
		/// The grid handler overwrites Gx_mode row by row with INS, UPD or DLT, so the parent mode
		/// is saved and restored. Example: a parent in UPD with one new grid row switches to INS
		/// and then back to UPD.
		/// </summary>
		protected void ProcessLevel4C128( )
		{
			sMode128 = Gx_mode;
			ProcessNestedLevel4C129( ) ;
			Gx_mode = sMode128;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 3 is closed only outside insert mode, matching when
		/// CheckOptimisticConcurrency4C128 opened it. With no error the data stores are committed
		/// and trnEnded is set. ConfirmValues4C0 runs only if AnyError is still 0 after the commit.
		/// On error the stores are rolled back, and wjLoc and nUserReturn are cleared.
		/// </summary>
		protected void EndLevel4C128( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(3);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete4C128( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores("timt087",pr_default);
				if ( AnyError == 0 )
				{
					ConfirmValues4C0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("timt087",pr_default);
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 14 for the current keys. RcdFound128 is 1 unless the status is 101, meaning
		/// no row.
		/// </summary>
		public void ScanStart4C128( )
		{
			pr_default.execute(14, new Object[] {A16UndCod, A51TiuCod});
			RcdFound128 = 0;
			if ( pr_default.getStatus(14) != 101 )
			{
				RcdFound128 = 1;
			}
		}

		/// <summary>
		/// Fetches the next row of cursor 14 and sets RcdFound128 by the same status-101 rule as
		/// ScanStart4C128.
		/// </summary>
		protected void ScanNext4C128( )
		{
			pr_default.readNext(14);
			RcdFound128 = 0;
			if ( pr_default.getStatus(14) != 101 )
			{
				RcdFound128 = 1;
			}
		}

		protected void ScanEnd4C128( )
		{
			pr_default.close(14);
		}

		protected void AfterConfirm4C128( )
		{
			// The limit check only runs when the maximum is lowered below the loaded value (O
			// field). Raising it or keeping it never calls garnorex099, so AV12TemErro keeps whatever
			// value it had before.
			if ( A420CeuQtdMaxI < O420CeuQtdMaxI )
			{
				// garnorex099 takes the keys and the new maximum by ref and may rewrite them. The
				// values are pushed back to the page, and the key hashes are re-signed, so the
				// next post's integrity check matches.
				new garnorex099(context ).execute( ref  A16UndCod, ref  A51TiuCod, ref  A420CeuQtdMaxI, ref  AV12TemErro, ref  Gx_msg) ;
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_UNDCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A16UndCod), "ZZ9"), context));
				AssignAttri("", false, "A51TiuCod", A51TiuCod);
				GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
				AssignAttri("", false, "A420CeuQtdMaxI", StringUtil.LTrimStr( (decimal)(A420CeuQtdMaxI), 4, 0));
				AssignAttri("", false, "AV12TemErro", AV12TemErro);
				AssignAttri("", false, "Gx_msg", Gx_msg);
			}
			// Both tests are needed. garnorex099 may rewrite A420CeuQtdMaxI by reference, so if
			// the value comes back at or above O420CeuQtdMaxI, no error is raised even when
			// AV12TemErro is "S". Example: the loaded value is 10, the user enters 5, and the
			// procedure returns "S" with 5. Its message is attached to CEUQTDMAXI and AnyError
			// becomes 1.
			if ( ( StringUtil.StrCmp(AV12TemErro, "S") == 0 ) && ( A420CeuQtdMaxI < O420CeuQtdMaxI ) )
			{
				GX_msglist.addItem(Gx_msg, 1, "CEUQTDMAXI");
				AnyError = 1;
				GX_FocusControl = edtCeuQtdMaxI_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void BeforeInsert4C128( )
		{
		}

		protected void BeforeUpdate4C128( )
		{
		}

		protected void BeforeDelete4C128( )
		{
		}

		protected void BeforeComplete4C128( )
		{
		}

		/// <summary>
		/// Asks pmip088 whether AV13UsuCodCorr may act on unit A16UndCod and pushes the flag and
		/// message to the page. Nothing here reads the flag or sets AnyError, so the result does
		/// not by itself stop the insert, update or delete chain.
		/// </summary>
		protected void BeforeValidate4C128( )
		{
			new pmip088(context ).execute(  AV13UsuCodCorr,  A16UndCod, out  AV8IndAcessoPermitido, out  AV11MsgErroPermissao) ;
			AssignAttri("", false, "AV8IndAcessoPermitido", AV8IndAcessoPermitido);
			AssignAttri("", false, "AV11MsgErroPermissao", AV11MsgErroPermissao);
		}

		/// <summary>
		/// Turns off both key fields and CeuQtdMaxI. Each change is made in the server variable and
		/// also sent to the client as an Enabled property.
		/// </summary>
		protected void DisableAttributes4C128( )
		{
			edtUndCod_Enabled = 0;
			AssignProp("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndCod_Enabled), 5, 0), true);
			edtTiuCod_Enabled = 0;
			AssignProp("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuCod_Enabled), 5, 0), true);
			edtCeuQtdMaxI_Enabled = 0;
			AssignProp("", false, edtCeuQtdMaxI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCeuQtdMaxI_Enabled), 5, 0), true);
		}
	}
}
