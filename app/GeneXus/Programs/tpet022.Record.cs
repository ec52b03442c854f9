/*
 * Deletes a parent record keyed by A57AssNro, processes its child rows posted in grid 49, and
 * scans, loads and checks records through numbered pr_default cursors. delete runs the blocking
 * checks in OnDeleteControls55116 and calls Delete55117 on each child row the scan finds. It then
 * runs cursor 16 with the parent key, moves to the next record and ends in EndLevel55116, which
 * commits or rolls back. ProcessLevel55116 walks the posted grid through ProcessNestedLevel55117,
 * which picks insert, update or delete for each row from its flags and writes the row values back.
 * The methods share state through fields: AnyError gates each step, Gx_mode holds the current mode
 * and is mirrored to the client, and each cursor opened on pr_default is closed by number.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tpet022 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Each stage runs only while AnyError is still 0. A failed check skips every later stage
		/// but still reaches EndLevel55116 at the end, which then rolls back.
		/// </summary>
		protected void delete()
		{
			Gx_mode = "DLT";
			// Every change to Gx_mode is sent to the client with ajax_rsp_assign_attri, so the
			// page and the server agree on the mode.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate55116();
			if (AnyError == 0)
			{
				CheckOptimisticConcurrency55116();
			}
			if (AnyError == 0)
			{
				OnDeleteControls55116();
				AfterConfirm55116();
				if (AnyError == 0)
				{
					BeforeDelete55116();
					if (AnyError == 0)
					{
						// The child rows go first. The loop runs while RcdFound117 is nonzero and
						// loads each row by its key before Delete55117. ScanEnd55117 runs even
						// when the scan found no rows.
						ScanStart55117();
						while (RcdFound117 != 0)
						{
							getByPrimaryKey55117();
							Delete55117();
							ScanNext55117();
						}
						ScanEnd55117();
						if (AnyError == 0)
						{
							// Cursor 16 runs with the parent key only if the child loop left
							// AnyError at 0, and it is closed right after.
							pr_default.execute(16, new Object[] { A57AssNro});
							pr_default.close(16);
							if (AnyError == 0)
							{
								if (AnyError == 0)
								{
									// After the delete the form moves on. If move_next finds no
									// record (RcdFound116 is 0), the fields are cleared and the
									// mode becomes INS. Otherwise that record is loaded and shown
									// in UPD mode.
									move_next();
									if (RcdFound116 == 0)
									{
										InitAll55116();
										Gx_mode = "INS";
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									}
									else
									{
										getByPrimaryKey();
										Gx_mode = "UPD";
										context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									}
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "");
									ResetCaption550();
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
			// Gx_mode is forced to DLT only for the EndLevel55116 call and then restored. After a
			// successful delete, the form keeps the INS or UPD mode chosen above, while
			// EndLevel55116 still runs outside insert mode and so closes cursor 13.
			sMode116 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel55116();
			Gx_mode = sMode116;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Refreshes the descriptive fields shown with the record, then refuses the delete if any
		/// of five dependent tables still holds rows for A57AssNro.
		/// </summary>
		protected void OnDeleteControls55116()
		{
			standaloneModal();
			if (AnyError == 0)
			{
				// Cursor 17 looks up A652PerNro and copies its fields into the form. Its
				// n683PrdCod and A683PrdCod are then passed to cursor 18 to fetch A684PrdDes.
				pr_default.execute(17, new Object[] { A652PerNro});
				A642PerDesAbre = T005519_A642PerDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
				A643PerDesLong = T005519_A643PerDesLong[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
				A654PerNroIssn = T005519_A654PerNroIssn[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
				A655PerQtdDias = T005519_A655PerQtdDias[0];
				// Numbers go to the client as fixed-width strings with the leading blanks trimmed:
				// with width 3 and 0 decimals, 7 becomes "  7" and then "7".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655PerQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A655PerQtdDias), 3, 0)));
				A683PrdCod = T005519_A683PrdCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
				n683PrdCod = T005519_n683PrdCod[0];
				pr_default.close(17);
				pr_default.execute(18, new Object[] {n683PrdCod, A683PrdCod});
				A684PrdDes = T005520_A684PrdDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
				pr_default.close(18);
			}
			if (AnyError == 0)
			{
				// Each check runs a cursor with the parent key, and any status other than 101
				// means a referencing row exists. That case adds a CannotDeleteReferencedRecord
				// message naming the table and sets AnyError. All five checks run even after the
				// first hit, so every blocking table is reported together.
				pr_default.execute(19, new Object[] {A57AssNro});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Coleção"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				pr_default.execute(20, new Object[] {A57AssNro});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Índices"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				pr_default.execute(21, new Object[] {A57AssNro});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Faltas"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				pr_default.execute(22, new Object[] {A57AssNro});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Assinatura x leitor"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				pr_default.execute(23, new Object[] {A57AssNro});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Exercício"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Walks the nRC_Grid1 posted rows. ReadRow55117 loads each row with its flags
		/// nRcdExists_117, nIsMod_117 and nRcdDeleted_117. Nothing else in this loop changes
		/// nGXsfl_49_idx, so the loop ends only through ReadRow55117 advancing it.
		/// </summary>
		protected void ProcessNestedLevel55117()
		{
			nGXsfl_49_idx = 0;
			while ( nGXsfl_49_idx < nRC_Grid1 )
			{
				ReadRow55117();
				// Rows that neither existed nor were modified get no database work, but their
				// values are still written back below.
				if ( ( nRcdExists_117 != 0 ) || ( nIsMod_117 != 0 ) )
				{
					standaloneNotModal55117();
					GetKey55117();
					// A row that did not exist and is not marked deleted is new. It is inserted
					// only when GetKey55117 found no record with its key (RcdFound117 is 0).
					// Otherwise it is reported as a duplicate key and focus moves to the
					// RciCodLayo field.
					if ( ( nRcdExists_117 == 0 ) && ( nRcdDeleted_117 == 0 ) )
					{
						if ( RcdFound117 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							/* Insert record */
							Insert55117();
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtRciCodLayo_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// For rows that existed or were flagged deleted, a found key leads to a
						// delete if the row is flagged deleted and to an update if it is modified.
						// A missing key on a row that is not flagged deleted means the record is
						// gone, which raises GXM_recdeleted. A new row that is flagged deleted and
						// has no record is simply dropped.
						if ( RcdFound117 != 0 )
						{
							if ( ( nRcdDeleted_117 != 0 ) && ( nRcdExists_117 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								/* Delete record */
								Delete55117();
							}
							else
							{
								if ( ( nIsMod_117 != 0 ) && ( nRcdExists_117 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									/* Update record */
									Update55117();
								}
							}
						}
						else
						{
							if ( nRcdDeleted_117 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
								AnyError = 1;
								GX_FocusControl = edtRciCodLayo_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The current values, the Z values and the three flags are posted back under names
				// ending in the row suffix sGXsfl_49_idx, so the next post sees the same row
				// state. With width 4 and no decimals, a flag of 1 becomes "1" after LTrim.
				ChangePostValue(edtavnRcdDeleted_117_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_117), 4, 0, ",", "")));
				ChangePostValue(edtRciCodLayo_Internalname, StringUtil.RTrim( A717RciCodLayo));
				ChangePostValue(edtRciNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A718RciNroSequ), 4, 0, ",", "")));
				ChangePostValue(edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod));
				ChangePostValue(edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom));
				ChangePostValue(cmbUsbIndAtiv_Internalname, StringUtil.RTrim( A942UsbIndAtiv));
				ChangePostValue(edtUsbNroFonT_Internalname, StringUtil.RTrim( A954UsbNroFonT));
				ChangePostValue(edtUsbNroRama_Internalname, StringUtil.RTrim( A957UsbNroRama));
				ChangePostValue(edtUsbDesLoca_Internalname, StringUtil.RTrim( A936UsbDesLoca));
				ChangePostValue(edtRciQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A719RciQtdDias), 3, 0, ",", "")));
				ChangePostValue(edtRciCampo1L_Internalname, StringUtil.RTrim( A716RciCampo1L));
				ChangePostValue("ZT_Z717RciCodLayo_"+sGXsfl_49_idx, StringUtil.RTrim( Z717RciCodLayo));
				ChangePostValue("ZT_Z718RciNroSequ_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z718RciNroSequ), 4, 0, ",", "")));
				ChangePostValue("ZT_Z719RciQtdDias_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z719RciQtdDias), 3, 0, ",", "")));
				ChangePostValue("ZT_Z716RciCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z716RciCampo1L));
				ChangePostValue("ZT_Z787UsbCod_"+sGXsfl_49_idx, StringUtil.RTrim( Z787UsbCod));
				ChangePostValue("nRcdDeleted_117_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_117), 4, 0, ",", "")));
				ChangePostValue("nRcdExists_117_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_117), 4, 0, ",", "")));
				ChangePostValue("nIsMod_117_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_117), 4, 0, ",", "")));
				// Enabled states are echoed only for modified rows, with "." as the decimal
				// separator rather than the "," used for values.
				if ( nIsMod_117 != 0 )
				{
					ChangePostValue("vNRCDDELETED_117_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_117_Enabled), 5, 0, ".", "")));
					ChangePostValue("RCICODLAYO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciCodLayo_Enabled), 5, 0, ".", "")));
					ChangePostValue("RCINROSEQU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciNroSequ_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBINDATIV_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbUsbIndAtiv.Enabled), 5, 0, ".", "")));
					ChangePostValue("USBNROFONT_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNroFonT_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBNRORAMA_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNroRama_Enabled), 5, 0, ".", "")));
					ChangePostValue("USBDESLOCA_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbDesLoca_Enabled), 5, 0, ".", "")));
					ChangePostValue("RCIQTDDIAS_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciQtdDias_Enabled), 5, 0, ".", "")));
					ChangePostValue("RCICAMPO1L_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciCampo1L_Enabled), 5, 0, ".", "")));
				}
			}
			// The loop leaves the last row's values and flags in the shared fields, so they are
			// reset here.
			InitAll55117();
			nRcdExists_117 = 0;
			nIsMod_117 = 0;
			nRcdDeleted_117 = 0;
		}

		/// <summary>
		/// The nested loop sets Gx_mode for each row, so the parent mode is saved in sMode116 and
		/// restored afterwards. The same field is also reused by delete.
		/// </summary>
		protected void ProcessLevel55116()
		{
			/* Save parent mode. */
			sMode116 = Gx_mode;
			ProcessNestedLevel55117();
			/* Restore parent mode. */
			Gx_mode = sMode116;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Ends the transaction. With no error it commits the "TPet022" data stores and sets
		/// trnEnded, and calls ConfirmValues550 only if the commit left AnyError at 0. Otherwise it
		/// rolls back, clears wjLoc and nUserReturn, and IsModified is reset in both cases.
		/// </summary>
		protected void EndLevel55116()
		{
			// Cursor 13 is closed only when the mode is not INS.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(13);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete55116();
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "TPet022");
				if ( AnyError == 0 )
				{
					ConfirmValues550();
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "TPet022");
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
			return  ;
		}

		/// <summary>
		/// Opens cursor 24 and, when a row comes back, sets RcdFound116 to 1 and shows its
		/// A57AssNro. ScanNext55116 reads further rows the same way, and ScanEnd55116 closes the
		/// cursor.
		/// </summary>
		protected void ScanStart55116()
		{
			pr_default.execute(24);
			RcdFound116 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound116 = 1;
				A57AssNro = T005526_A57AssNro[0];
				// With width 5, a key of 42 is sent as "   42" trimmed to "42".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
			}
		}

		protected void ScanNext55116()
		{
			pr_default.readNext(24);
			// RcdFound116 is cleared before the status check, so it drops to 0 once the cursor
			// runs out, which ends a caller's loop.
			RcdFound116 = 0;
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound116 = 1;
				A57AssNro = T005526_A57AssNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
			}
		}

		protected void ScanEnd55116()
		{
			pr_default.close(24);
		}

		/// <summary>
		/// These hooks have empty bodies. The calls to them in delete and EndLevel55116 have no
		/// effect as written.
		/// </summary>
		protected void AfterConfirm55116()
		{
		}

		protected void BeforeInsert55116()
		{
		}

		protected void BeforeUpdate55116()
		{
		}

		protected void BeforeDelete55116()
		{
		}

		protected void BeforeComplete55116()
		{
		}

		protected void BeforeValidate55116()
		{
		}

		/// <summary>
		/// Disables every parent field and sends each Enabled value to the client as a trimmed
		/// string, so 0 is sent as "0".
		/// </summary>
		protected void DisableAttributes55116()
		{
			edtAssNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAssNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAssNro_Enabled), 5, 0)));
			edtPerNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
			edtPrdCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdCod_Enabled), 5, 0)));
			edtPrdDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdDes_Enabled), 5, 0)));
			edtPerDesAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesAbre_Enabled), 5, 0)));
			edtPerDesLong_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesLong_Enabled), 5, 0)));
			edtPerNroIssn_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNroIssn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNroIssn_Enabled), 5, 0)));
			edtPerQtdDias_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerQtdDias_Enabled), 5, 0)));
		}

		/// <summary>
		/// Fills the Z copies of the child fields. For GX_JID 4 or 0, the copies come from cursor
		/// T00553 outside insert mode and from the current fields in insert mode. GX_JID -4, which
		/// Load55117 passes after a read, copies every current field, including the keys and the
		/// Usb fields.
		/// </summary>
		protected void ZM55117( short GX_JID )
		{
			if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z719RciQtdDias = T00553_A719RciQtdDias[0];
					Z716RciCampo1L = T00553_A716RciCampo1L[0];
					Z787UsbCod = T00553_A787UsbCod[0];
				}
				else
				{
					Z719RciQtdDias = A719RciQtdDias;
					Z716RciCampo1L = A716RciCampo1L;
					Z787UsbCod = A787UsbCod;
				}
			}
			if ( GX_JID == -4 )
			{
				Z57AssNro = A57AssNro;
				Z717RciCodLayo = A717RciCodLayo;
				Z718RciNroSequ = A718RciNroSequ;
				Z719RciQtdDias = A719RciQtdDias;
				Z716RciCampo1L = A716RciCampo1L;
				Z787UsbCod = A787UsbCod;
				Z786UsbNom = A786UsbNom;
				Z942UsbIndAtiv = A942UsbIndAtiv;
				Z954UsbNroFonT = A954UsbNroFonT;
				Z957UsbNroRama = A957UsbNroRama;
				Z936UsbDesLoca = A936UsbDesLoca;
			}
		}

		protected void standaloneNotModal55117( )
		{
		}

		/// <summary>
		/// The key fields RciCodLayo and RciNroSequ are editable only in INS mode. When sMode117,
		/// not Gx_mode, is DSP or DLT, DisableAttributes55117 also turns off the other row fields.
		/// </summary>
		protected void standaloneModal55117( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRciCodLayo_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCodLayo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCodLayo_Enabled), 5, 0)));
			}
			else
			{
				edtRciCodLayo_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCodLayo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCodLayo_Enabled), 5, 0)));
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtRciNroSequ_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciNroSequ_Enabled), 5, 0)));
			}
			else
			{
				edtRciNroSequ_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciNroSequ_Enabled), 5, 0)));
			}
			if ( ( StringUtil.StrCmp(sMode117, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode117, "DLT") == 0 ) )
			{
				DisableAttributes55117( ) ;
			}
		}

		/// <summary>
		/// Reads the child row for A57AssNro, A717RciCodLayo and A718RciNroSequ through cursor 25.
		/// On a hit it sets RcdFound117, copies the row into the fields and takes a Z copy with
		/// ZM55117(-4). When no row comes back, RcdFound117 is left unchanged.
		/// </summary>
		protected void Load55117()
		{
			/* Using cursor T005527 */
			pr_default.execute(25, new Object[] {A57AssNro, A717RciCodLayo, A718RciNroSequ});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound117 = 1;
				A786UsbNom = T005527_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A942UsbIndAtiv = T005527_A942UsbIndAtiv[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
				A954UsbNroFonT = T005527_A954UsbNroFonT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
				A957UsbNroRama = T005527_A957UsbNroRama[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
				A936UsbDesLoca = T005527_A936UsbDesLoca[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
				A719RciQtdDias = T005527_A719RciQtdDias[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719RciQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A719RciQtdDias), 3, 0)));
				A716RciCampo1L = T005527_A716RciCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716RciCampo1L", A716RciCampo1L);
				A787UsbCod = T005527_A787UsbCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
				ZM55117( -4) ;
			}
			pr_default.close(25);
			OnLoadActions55117( ) ;
		}

		protected void OnLoadActions55117( )
		{
		}

		/// <summary>
		/// Checks that A787UsbCod exists. A status of 101 from cursor 2 means no match, which logs
		/// a ForeignKeyNotFound error on USBCOD and moves focus there. The Usb fields are filled
		/// only when AnyError is 0, so an error set before this call also skips the fill even if
		/// the lookup succeeded.
		/// </summary>
		protected void CheckExtendedTable55117( )
		{
			Gx_BScreen = 1;
			standaloneModal55117( ) ;
			/* Using cursor T00554 */
			pr_default.execute(2, new Object[] {A787UsbCod});
			if ( (pr_default.getStatus(2) == 101) )
			{
				GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A786UsbNom = T00554_A786UsbNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
				A942UsbIndAtiv = T00554_A942UsbIndAtiv[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
				A954UsbNroFonT = T00554_A954UsbNroFonT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
				A957UsbNroRama = T00554_A957UsbNroRama[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
				A936UsbDesLoca = T00554_A936UsbDesLoca[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Closes cursor 2, the same cursor that CheckExtendedTable55117 opens for the UsbCod
		/// lookup.
		/// </summary>
		protected void CloseExtendedTableCursors55117()
		{
			pr_default.close(2);
		}

		protected void enableDisable55117( )
		{
		}
	}

}
