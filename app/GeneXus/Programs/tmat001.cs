/*
 * Handles insert, update and delete for a header record keyed by A203DicTipMate and
 * A202DicNroSequ, together with the child rows posted in grid 70. Each path is a chain of hooks,
 * checks and cursor calls that share the AnyError flag: once a step sets it to 1, later steps are
 * skipped. Each chain ends in EndLevel4I109, which commits or rolls back the "TMat001" data stores
 * based on that flag. Child rows go through ProcessNestedLevel4I110, which picks insert, update or
 * delete for each row from its flags. Gx_mode holds the current mode string and is sent to the
 * client through the Ajax context each time it changes.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class tmat001 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
		#region Protected functions
		/// <summary>
		/// Runs validation, the extended-table check, the concurrency check and the rule hooks in
		/// order, then inserts the header through cursor 9 and the grid rows through
		/// ProcessLevel4I109. When the concurrency check fails, Load4I109 runs instead of the
		/// insert. EndLevel4I109 runs whenever the checks before it passed, so the final AnyError
		/// decides between commit and rollback. CloseExtendedTableCursors4I109 runs on every path,
		/// including failure.
		/// </summary>
		protected void Insert4I109() {
			BeforeValidate4I109();
			if (AnyError == 0) {
				CheckExtendedTable4I109();
			}
			if (AnyError == 0) {
				ZM4I109(0);
				CheckOptimisticConcurrency4I109();
				if (AnyError == 0) {
					AfterConfirm4I109();
					if (AnyError == 0) {
						BeforeInsert4I109();
						if (AnyError == 0) {
							pr_default.execute(9, new object[] {
								A203DicTipMate,
								A202DicNroSequ,
								A196DicIndAtiv,
								A199DicNomRotu,
								A198DicNomCamp,
								A200DicNroEtiq,
								A197DicIndCamp,
								A201DicNroOrde,
								A204DicValIndi,
								A195DicCampo1L
							});
							pr_default.close(9);
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key, and that error stops the grid rows from being processed.
							if (pr_default.getStatus(9) == 1) {
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if (AnyError == 0) {
								if (AnyError == 0) {
									ProcessLevel4I109();
									if (AnyError == 0) {
										GX_msglist.addItem(context.GetMessage("GXM_sucadded", ""), 0, "");
										// The success message and caption reset are reached only
										// when the header and every grid row passed without error.
										ResetCaption4I0();
									}
								}
							}
						} else {
							// Reached when BeforeInsert4I109 left AnyError set; the generic
							// unexpected-error message is added on top.
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				} else {
					// Runs only when CheckOptimisticConcurrency4I109 set AnyError, in place of the
					// insert.
					Load4I109();
				}
				EndLevel4I109();
			}
			CloseExtendedTableCursors4I109();
		}
		/// <summary>
		/// Follows the same chain as Insert4I109 but writes through cursor 10, whose parameters put
		/// the eight non-key values first and the two key values last. Status 103 is reported as a
		/// locked record. There is no Load4I109 fallback when the concurrency check fails. After a
		/// successful update, getByPrimaryKey reloads the record before the success message.
		/// </summary>
		protected void Update4I109() {
			BeforeValidate4I109();
			if (AnyError == 0) {
				CheckExtendedTable4I109();
			}
			if (AnyError == 0) {
				CheckOptimisticConcurrency4I109();
				if (AnyError == 0) {
					AfterConfirm4I109();
					if (AnyError == 0) {
						BeforeUpdate4I109();
						if (AnyError == 0) {
							pr_default.execute(10, new object[] {
								A196DicIndAtiv,
								A199DicNomRotu,
								A198DicNomCamp,
								A200DicNroEtiq,
								A197DicIndCamp,
								A201DicNroOrde,
								A204DicValIndi,
								A195DicCampo1L,
								A203DicTipMate,
								A202DicNroSequ
							});
							pr_default.close(10);
							if (pr_default.getStatus(10) == 103) {
								GX_msglist.addItem(context.GetMessage("GXM_lock", new object[] {"MAT001"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate4I109();
							if (AnyError == 0) {
								if (AnyError == 0) {
									ProcessLevel4I109();
									if (AnyError == 0) {
										getByPrimaryKey();
										GX_msglist.addItem(context.GetMessage("GXM_sucupdated", ""), 0, "");
										ResetCaption4I0();
									}
								}
							} else {
								// Reached whenever AnyError is set after the update cursor, so a
								// locked record gets both the lock message and this generic one.
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel4I109();
			}
			CloseExtendedTableCursors4I109();
		}
		protected void DeferredUpdate4I109() {
		}
		/// <summary>
		/// Forces DLT mode and skips CheckExtendedTable4I109. After the concurrency check and the
		/// reference check in OnDeleteControls4I109, it scans all child rows, deleting each one,
		/// and then deletes the header through cursor 11 using only its two key values. The form
		/// then moves to the next record: if move_next finds none, the form is cleared into INS
		/// mode; otherwise that record is loaded in UPD mode.
		/// </summary>
		protected void delete() {
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate4I109();
			if (AnyError == 0) {
				CheckOptimisticConcurrency4I109();
			}
			if (AnyError == 0) {
				OnDeleteControls4I109();
				AfterConfirm4I109();
				if (AnyError == 0) {
					BeforeDelete4I109();
					if (AnyError == 0) {
						ScanStart4I110();
						// ScanNext4I110 refreshes RcdFound110, so the loop ends once the child
						// scan has no more rows.
						while (RcdFound110 != 0) {
							getByPrimaryKey4I110();
							Delete4I110();
							ScanNext4I110();
						}
						ScanEnd4I110();
						if (AnyError == 0) {
							pr_default.execute(11, new object[] {A203DicTipMate, A202DicNroSequ});
							pr_default.close(11);
							if (AnyError == 0) {
								if (AnyError == 0) {
									move_next();
									// For example, after deleting the last record, RcdFound109 is
									// 0, so InitAll4I109 empties the fields and the form switches
									// to insert mode.
									if (RcdFound109 == 0) {
										InitAll4I109();
										Gx_mode = "INS";
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									} else {
										getByPrimaryKey();
										Gx_mode = "UPD";
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									}
									GX_msglist.addItem(context.GetMessage("GXM_sucdeleted", ""), 0, "");
									ResetCaption4I0();
								}
							} else {
								GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel4I109 closes cursor 8 only when the mode is not INS, so it must see DLT even
			// if the branch above switched to INS. The chosen INS or UPD mode is saved in sMode109
			// and restored afterwards.
			sMode109 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel4I109();
			Gx_mode = sMode109;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		/// <summary>
		/// Blocks the delete when cursor 12, run with the header key, returns a row. Any status
		/// other than 101 adds the CannotDeleteReferencedRecord message and sets AnyError. The
		/// cursor is closed in both cases, but only when standaloneModal left AnyError at 0.
		/// </summary>
		protected void OnDeleteControls4I109() {
			standaloneModal();
			if (AnyError == 0) {
				pr_default.execute(12, new object[] {A203DicTipMate, A202DicNroSequ});
				if (pr_default.getStatus(12) != 101) {
					GX_msglist.addItem(context.GetMessage("GXM_del", new object[] {"Opções p/ indicadores de campo"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(12);
			}
		}
		/// <summary>
		/// Walks the posted grid rows from index 0 up to nRC_Grid1 - 1; ReadRow4I110 loads each
		/// row's values and its exists, modified and deleted flags. The loop body never changes
		/// nGXsfl_70_idx itself, so progress depends on the calls inside it. Every row, acted on or
		/// not, has its values echoed back into the posted data.
		/// </summary>
		protected void ProcessNestedLevel4I110() {
			nGXsfl_70_idx = 0;
			while (nGXsfl_70_idx < nRC_Grid1) {
				ReadRow4I110();
				// Rows that neither came from the database nor were edited are skipped; only their
				// values are written back below.
				if (nRcdExists_110 != 0 || nIsMod_110 != 0) {
					standaloneNotModal4I110();
					GetKey4I110();
					// A new row that was not marked deleted is inserted only if GetKey4I110 found
					// no existing record with its key; otherwise it is a duplicate and focus moves
					// to the sequence field.
					if (nRcdExists_110 == 0 && nRcdDeleted_110 == 0) {
						if (RcdFound110 == 0) {
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert4I110();
						} else {
							GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtDisNroSequ_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					} else {
						// For a row that already existed: if its record was found, a deleted flag
						// wins over a modified flag. For example, exists 1, modified 1, deleted 0
						// gives Update4I110, while deleted 1 gives Delete4I110.
						if (RcdFound110 != 0) {
							if (nRcdDeleted_110 != 0 && nRcdExists_110 != 0) {
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete4I110();
							} else {
								if (nIsMod_110 != 0 && nRcdExists_110 != 0) {
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update4I110();
								}
							}
						} else {
							// The row existed on the page but its record is gone; this is an error
							// unless the user also marked the row deleted.
							if (nRcdDeleted_110 == 0) {
								GX_msglist.addItem(context.GetMessage("GXM_recdeleted", ""), 1, "");
								AnyError = 1;
								GX_FocusControl = edtDisNroSequ_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Numbers are formatted by NToC with the shown length and separator, and strings
				// are right-trimmed before being stored as posted values.
				ChangePostValue(edtavnRcdDeleted_110_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_110), 4, 0, ",", "")));
				ChangePostValue(edtDisNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A216DisNroSequ), 3, 0, ",", "")));
				ChangePostValue(cmbDisIndAtiv_Internalname, StringUtil.RTrim( A210DisIndAtiv));
				ChangePostValue(edtDisNomSubc_Internalname, StringUtil.RTrim( A214DisNomSubc));
				ChangePostValue(edtDisCodSubc_Internalname, StringUtil.RTrim( A209DisCodSubc));
				ChangePostValue(cmbDisIndSubc_Internalname, StringUtil.RTrim( A213DisIndSubc));
				ChangePostValue(edtDisValMasc_Internalname, StringUtil.RTrim( A219DisValMasc));
				ChangePostValue(cmbDisIndRecu_Internalname, StringUtil.RTrim( A211DisIndRecu));
				ChangePostValue(cmbDisIndRest_Internalname, StringUtil.RTrim( A212DisIndRest));
				ChangePostValue(cmbDisTipEnti_Internalname, StringUtil.RTrim( A217DisTipEnti));
				ChangePostValue(cmbDisCampo1L_Internalname, StringUtil.RTrim( A208DisCampo1L));
				ChangePostValue(cmbDisTipEntr_Internalname, StringUtil.RTrim( A218DisTipEntr));
				ChangePostValue(edtDisNroOrde_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A215DisNroOrde), 3, 0, ",", "")));
				// The old values (Z fields) are stored under ZT_ keys with the row index appended,
				// so each grid row keeps its own copy.
				ChangePostValue("ZT_Z216DisNroSequ_" + sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z216DisNroSequ), 3, 0, ",", "")));
				ChangePostValue("ZT_Z210DisIndAtiv_" + sGXsfl_70_idx, StringUtil.RTrim( Z210DisIndAtiv));
				ChangePostValue("ZT_Z214DisNomSubc_" + sGXsfl_70_idx, StringUtil.RTrim( Z214DisNomSubc));
				ChangePostValue("ZT_Z209DisCodSubc_" + sGXsfl_70_idx, StringUtil.RTrim( Z209DisCodSubc));
				ChangePostValue("ZT_Z213DisIndSubc_" + sGXsfl_70_idx, StringUtil.RTrim( Z213DisIndSubc));
				ChangePostValue("ZT_Z219DisValMasc_" + sGXsfl_70_idx, StringUtil.RTrim( Z219DisValMasc));
				ChangePostValue("ZT_Z211DisIndRecu_" + sGXsfl_70_idx, StringUtil.RTrim( Z211DisIndRecu));
				ChangePostValue("ZT_Z212DisIndRest_" + sGXsfl_70_idx, StringUtil.RTrim( Z212DisIndRest));
				ChangePostValue("ZT_Z217DisTipEnti_" + sGXsfl_70_idx, StringUtil.RTrim( Z217DisTipEnti));
				ChangePostValue("ZT_Z208DisCampo1L_" + sGXsfl_70_idx, StringUtil.RTrim( Z208DisCampo1L));
				ChangePostValue("ZT_Z218DisTipEntr_" + sGXsfl_70_idx, StringUtil.RTrim( Z218DisTipEntr));
				ChangePostValue("ZT_Z215DisNroOrde_" + sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z215DisNroOrde), 3, 0, ",", "")));
				ChangePostValue("nRcdDeleted_110_" + sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_110), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_110_" + sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_110), 4, 0, ",", "")));
				ChangePostValue("nIsMod_110_" + sGXsfl_70_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_110), 4, 0, ",", "")));
				// Enabled states are written back only for modified rows.
				if (nIsMod_110 != 0) {
					ChangePostValue("vNRCDDELETED_110_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_110_Enabled), 5, 0, ".", "")));
					ChangePostValue("DISNROSEQU_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroSequ_Enabled), 5, 0, ".", "")));
					ChangePostValue("DISINDATIV_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndAtiv.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISNOMSUBC_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNomSubc_Enabled), 5, 0, ".", "")));
					ChangePostValue("DISCODSUBC_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisCodSubc_Enabled), 5, 0, ".", "")));
					ChangePostValue("DISINDSUBC_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndSubc.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISVALMASC_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisValMasc_Enabled), 5, 0, ".", "")));
					ChangePostValue("DISINDRECU_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRecu.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISINDREST_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisIndRest.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISTIPENTI_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEnti.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISCAMPO1L_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisCampo1L.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISTIPENTR_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDisTipEntr.Enabled), 5, 0, ".", "")));
					ChangePostValue("DISNROORDE_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDisNroOrde_Enabled), 5, 0, ".", "")));
				}
			}
			// Clears the child fields and the three flags after the loop, so the last row's state
			// is not left in the shared fields.
			InitAll4I110();
			nRcdExists_110 = 0;
			nIsMod_110 = 0;
			nRcdDeleted_110 = 0;
		}
		/// <summary>
		/// ProcessNestedLevel4I110 sets Gx_mode per row to INS, UPD or DLT. The header mode is
		/// saved in sMode109 and restored afterwards.
		/// </summary>
		protected void ProcessLevel4I109() {
			sMode109 = Gx_mode;
			ProcessNestedLevel4I110();
			Gx_mode = sMode109;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		/// <summary>
		/// Closes cursor 8 unless in INS mode, then runs BeforeComplete4I109. Without errors it
		/// commits, runs ConfirmValues4I0 and sets trnEnded to 1; with errors it rolls back.
		/// IsModified is cleared either way. On error, wjLoc is emptied and nUserReturn is set to
		/// 0.
		/// </summary>
		protected void EndLevel4I109() {
			if (StringUtil.StrCmp(Gx_mode, "INS") != 0) {
				pr_default.close(8);
			}
			if (AnyError == 0) {
				BeforeComplete4I109();
			}
			if (AnyError == 0) {
				context.CommitDataStores("TMat001");
				if (AnyError == 0) {
					ConfirmValues4I0();
				}
				trnEnded = 1;
			} else {
				context.RollbackDataStores("TMat001");
			}
			IsModified = 0;
			if (AnyError != 0) {
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
		/// <summary>
		/// Opens cursor 13 and treats status 101 as no row, leaving RcdFound109 at 0. Otherwise it
		/// copies the two key values from the T004I15 buffers and sends them to the client, with
		/// A202DicNroSequ formatted to width 4. ScanNext4I109 and ScanEnd4I109 advance and close
		/// the same cursor.
		/// </summary>
		protected void ScanStart4I109() {
			/* Scan By routine */
			pr_default.execute(13);
			RcdFound109 = 0;
			if (pr_default.getStatus(13) != 101) {
				RcdFound109 = 1;
				A203DicTipMate = T004I15_A203DicTipMate[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A203DicTipMate", A203DicTipMate);
				A202DicNroSequ = T004I15_A202DicNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202DicNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A202DicNroSequ), 4, 0)));
			}
		}
		protected void ScanNext4I109() {
			/* Scan next routine */
			pr_default.readNext(13);
			RcdFound109 = 0;
			if (pr_default.getStatus(13) != 101) {
				RcdFound109 = 1;
				A203DicTipMate = T004I15_A203DicTipMate[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A203DicTipMate", A203DicTipMate);
				A202DicNroSequ = T004I15_A202DicNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202DicNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A202DicNroSequ), 4, 0)));
			}
		}
		protected void ScanEnd4I109() {
			pr_default.close(13);
		}
		/// <summary>
		/// The rule hooks from here through BeforeValidate4I109 are empty, so the AnyError checks
		/// after them in the insert, update and delete chains always see the value set before.
		/// </summary>
		protected void AfterConfirm4I109() {
			/* After Confirm Rules */
		}
		protected void BeforeInsert4I109() {
			/* Before Insert Rules */
		}
		protected void BeforeUpdate4I109() {
			/* Before Update Rules */
		}
		protected void BeforeDelete4I109() {
			/* Before Delete Rules */
		}
		protected void BeforeComplete4I109() {
			/* Before Complete Rules */
		}
		protected void BeforeValidate4I109() {
			/* Before Validate Rules */
		}
		/// <summary>
		/// Sets every header field editor, the two key fields included, to Enabled 0, and pushes
		/// each change to the client.
		/// </summary>
		protected void DisableAttributes4I109() {
			edtDicTipMate_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicTipMate_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicTipMate_Enabled), 5, 0)));
			edtDicNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicNroSequ_Enabled), 5, 0)));
			cmbDicIndAtiv.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDicIndAtiv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDicIndAtiv.Enabled), 5, 0)));
			edtDicNomRotu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicNomRotu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicNomRotu_Enabled), 5, 0)));
			edtDicNomCamp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicNomCamp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicNomCamp_Enabled), 5, 0)));
			edtDicNroEtiq_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicNroEtiq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicNroEtiq_Enabled), 5, 0)));
			cmbDicIndCamp.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDicIndCamp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDicIndCamp.Enabled), 5, 0)));
			edtDicNroOrde_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicNroOrde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicNroOrde_Enabled), 5, 0)));
			edtDicValIndi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicValIndi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicValIndi_Enabled), 5, 0)));
			edtDicCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDicCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDicCampo1L_Enabled), 5, 0)));
		}
		/// <summary>
		/// Fills the Z copies that hold a child row's old values. With GX_JID 6 or 0, outside INS
		/// mode they come from the T004I3 buffers last read; in INS mode they come from the current
		/// A fields. The key field Z216DisNroSequ is not set in either case. With -6, every Z
		/// field, including both header keys and the child key, is copied from its A field.
		/// </summary>
		protected void ZM4I110(short GX_JID) {
			if (GX_JID == 6 || GX_JID == 0) {
				if (StringUtil.StrCmp(Gx_mode, "INS") != 0) {
					Z210DisIndAtiv = T004I3_A210DisIndAtiv[0];
					Z214DisNomSubc = T004I3_A214DisNomSubc[0];
					Z209DisCodSubc = T004I3_A209DisCodSubc[0];
					Z213DisIndSubc = T004I3_A213DisIndSubc[0];
					Z219DisValMasc = T004I3_A219DisValMasc[0];
					Z211DisIndRecu = T004I3_A211DisIndRecu[0];
					Z212DisIndRest = T004I3_A212DisIndRest[0];
					Z217DisTipEnti = T004I3_A217DisTipEnti[0];
					Z208DisCampo1L = T004I3_A208DisCampo1L[0];
					Z218DisTipEntr = T004I3_A218DisTipEntr[0];
					Z215DisNroOrde = T004I3_A215DisNroOrde[0];
				} else {
					Z210DisIndAtiv = A210DisIndAtiv;
					Z214DisNomSubc = A214DisNomSubc;
					Z209DisCodSubc = A209DisCodSubc;
					Z213DisIndSubc = A213DisIndSubc;
					Z219DisValMasc = A219DisValMasc;
					Z211DisIndRecu = A211DisIndRecu;
					Z212DisIndRest = A212DisIndRest;
					Z217DisTipEnti = A217DisTipEnti;
					Z208DisCampo1L = A208DisCampo1L;
					Z218DisTipEntr = A218DisTipEntr;
					Z215DisNroOrde = A215DisNroOrde;
				}
			}
			if (GX_JID == -6) {
				Z203DicTipMate = A203DicTipMate;
				Z202DicNroSequ = A202DicNroSequ;
				Z216DisNroSequ = A216DisNroSequ;
				Z210DisIndAtiv = A210DisIndAtiv;
				Z214DisNomSubc = A214DisNomSubc;
				Z209DisCodSubc = A209DisCodSubc;
				Z213DisIndSubc = A213DisIndSubc;
				Z219DisValMasc = A219DisValMasc;
				Z211DisIndRecu = A211DisIndRecu;
				Z212DisIndRest = A212DisIndRest;
				Z217DisTipEnti = A217DisTipEnti;
				Z208DisCampo1L = A208DisCampo1L;
				Z218DisTipEntr = A218DisTipEntr;
				Z215DisNroOrde = A215DisNroOrde;
			}
		}
		protected void standaloneNotModal4I110() {
		}
		/// <summary>
		/// Makes the child sequence field editable only in INS mode. When sMode110 (not Gx_mode) is
		/// DSP or DLT, DisableAttributes4I110 also disables the row's fields.
		/// </summary>
		protected void standaloneModal4I110() {
			if (StringUtil.StrCmp(Gx_mode, "INS") != 0) {
				edtDisNroSequ_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroSequ_Enabled), 5, 0)));
			} else {
				edtDisNroSequ_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroSequ_Enabled), 5, 0)));
			}
			if (StringUtil.StrCmp(sMode110, "DSP") == 0 || StringUtil.StrCmp(sMode110, "DLT") == 0) {
				DisableAttributes4I110();
			}
		}
		#endregion
	}
}
