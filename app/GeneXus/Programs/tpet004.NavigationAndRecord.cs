/*
 * Runs the form's button actions and record persistence for a header record keyed by A57AssNro
 * plus A11AexNroExer, together with a grid of child rows (level 115). The btn_* handlers look up
 * or scan to a record, set Gx_mode and reload the form with getByPrimaryKey. Insert56113,
 * Update56113 and delete pass through a chain of steps, each gated on AnyError, then run a data
 * cursor, process the nested grid and let EndLevel56113 commit or roll back. The Z* fields hold
 * the values as last loaded and serve both to detect an edited key and to check optimistic
 * concurrency. Gx_mode is shared state that the nested level overwrites, so it is saved and
 * restored around it.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Controls;
   using GeneXus.Http;
   using GeneXus.Utils;
using System.Web.SessionState;
public partial class tpet004 : GeneXus.Http.GXHttpHandler, IRequiresSessionState
   {
#region Executing Mode Control
	/// <summary>
	/// Deletes only when the key on screen still equals the loaded key (Z fields). Example: record
	/// 12 was loaded and the user typed 15, so A57AssNro=15 and Z57AssNro=12; the key is put back
	/// to 12, an error is raised and nothing is deleted. Either way the record is then reloaded by
	/// key and open cursors are closed.
	/// </summary>
	protected void btn_delete( )
	{
		if ( ! ( ( A57AssNro == Z57AssNro ) && ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) == 0 ) ) )
		{
			A57AssNro = Z57AssNro;
			// Pushes the restored key back to the client field, formatted as a 5-digit number with
			// no decimals and leading blanks trimmed.
			AssignAttri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
			A11AexNroExer = Z11AexNroExer;
			AssignAttri("", false, "A11AexNroExer", A11AexNroExer);
			GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ASSNRO");
			AnyError = 1;
			GX_FocusControl = edtAssNro_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		else
		{
			delete( ) ;
			AfterTrn( ) ;
			GX_FocusControl = edtAssNro_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		}
		// A failed delete leaves the form in update mode on the same record.
		if ( AnyError != 0 )
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		getByPrimaryKey( ) ;
		CloseOpenCursors();
	}

	/// <summary>
	/// Checks without saving: GetKey56113 sets RcdFound113, and then the mode plus whether the key
	/// was edited decide which check runs. The rollback at the end discards anything the check
	/// touched.
	/// </summary>
	protected void btn_Check( )
	{
		nKeyPressed = 3;
		IsConfirmed = 0;
		GetKey56113( ) ;
		if ( RcdFound113 == 1 )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				// The key already exists, so an insert would duplicate it.
				GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "ASSNRO");
				AnyError = 1;
				GX_FocusControl = edtAssNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! ( ( A57AssNro == Z57AssNro ) && ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) == 0 ) ) )
			{
				// The record exists but its key was edited, so the loaded key is restored and the
				// user is asked to fetch before updating.
				A57AssNro = Z57AssNro;
				AssignAttri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
				A11AexNroExer = Z11AexNroExer;
				AssignAttri("", false, "A11AexNroExer", A11AexNroExer);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "ASSNRO");
				AnyError = 1;
				GX_FocusControl = edtAssNro_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
			{
				delete_Check( ) ;
			}
			else
			{
				// Any other mode with an unchanged key on an existing record is checked as an
				// update.
				Gx_mode = "UPD";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				update_Check( ) ;
			}
		}
		else
		{
			// There is no stored record. An edited key means a new record, so the insert check
			// runs.
			if ( ! ( ( A57AssNro == Z57AssNro ) && ( StringUtil.StrCmp(A11AexNroExer, Z11AexNroExer) == 0 ) ) )
			{
				Gx_mode = "INS";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				insert_Check( ) ;
			}
			else
			{
				if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
				{
					// In update mode the loaded key no longer matches a stored row.
					GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ASSNRO");
					AnyError = 1;
					GX_FocusControl = edtAssNro_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					insert_Check( ) ;
				}
			}
		}
		context.RollbackDataStores( "Tpet004");
		GX_FocusControl = edtAexDatInic_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	}

	/// <summary>
	/// update_Check and delete_Check both route here, so all three modes run the same CONFIRM_560
	/// confirmation and then clear IsConfirmed.
	/// </summary>
	protected void insert_Check( )
	{
		CONFIRM_560( ) ;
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
	/// Loads the exact key typed by the user and reports an error if no row matches.
	/// </summary>
	protected void btn_get( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		getEqualNoModal( ) ;
		if ( RcdFound113 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "ASSNRO");
			AnyError = 1;
		}
		GX_FocusControl = edtAexDatInic_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	/// <summary>
	/// ScanStart56113 copies only the first row's key into A57AssNro/A11AexNroExer. The scan cursor
	/// is closed, and then getByPrimaryKey loads the full record. An empty table yields an
	/// informational message (severity 0) and leaves the mode unchanged.
	/// </summary>
	protected void btn_first( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		ScanStart56113( ) ;
		if ( RcdFound113 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = edtAexDatInic_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		ScanEnd56113( ) ;
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	/// <summary>
	/// Uses move_previous instead of the scan cursor, so there is no scan to close here.
	/// </summary>
	protected void btn_previous( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		move_previous( ) ;
		if ( RcdFound113 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = edtAexDatInic_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	protected void btn_next( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		move_next( ) ;
		if ( RcdFound113 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
		}
		else
		{
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = edtAexDatInic_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	/// <summary>
	/// Reads forward until RcdFound113 becomes 0. ScanNext56113 overwrites the key only when it
	/// reads a row, so the key that remains is the last one read. Example: with three rows,
	/// ScanStart reads row 1 and ScanNext reads rows 2 and 3. The fourth read ends the scan and
	/// leaves row 3's key. The cost grows with the table size.
	/// </summary>
	protected void btn_last( )
	{
		nKeyPressed = 2;
		IsConfirmed = 0;
		ScanStart56113( ) ;
		if ( RcdFound113 == 0 )
		{
			GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
		}
		else
		{
			while ( RcdFound113 != 0 )
			{
				ScanNext56113( ) ;
			}
			Gx_mode = "UPD";
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}
		GX_FocusControl = edtAexDatInic_Internalname;
		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
		ScanEnd56113( ) ;
		getByPrimaryKey( ) ;
		standaloneNotModal( ) ;
		standaloneModal( ) ;
	}

	/// <summary>
	/// Only loads by key, with no mode change and no message.
	/// </summary>
	protected void btn_select( )
	{
		getEqualNoModal( ) ;
	}

	/// <summary>
	/// Skipped in insert mode. Cursor 10 re-reads the row by key. Status 103 is reported as a lock.
	/// Status 101, meaning no row, or any non-key column that differs from its Z snapshot is
	/// reported as changed. Cursor 10 stays open and EndLevel56113 closes it.
	/// </summary>
	protected void CheckOptimisticConcurrency56113( )
	{
		if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
		{
			/* Using cursor T005612 */
			pr_default.execute(10, new Object[] {A57AssNro, A11AexNroExer});
			if ( (pr_default.getStatus(10) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet0031"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else
			{
				// Example: Z13AexQtdParc is 12 but the stored row now holds 10, so the record is
				// reported as changed.
				if ( (pr_default.getStatus(10) == 101) || !( Z8AexDatInic == T005612_A8AexDatInic[0] ) || !( Z7AexDatFimR == T005612_A7AexDatFimR[0] ) || !( Z6AexDatAssi == T005612_A6AexDatAssi[0] ) || ( Z13AexQtdParc != T005612_A13AexQtdParc[0] ) || !( Z14AexValTota == T005612_A14AexValTota[0] ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet0031"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}
	}

	/// <summary>
	/// Validation, the extended-table check, concurrency and the hooks each run only when AnyError
	/// is still 0. Cursor 11 inserts all seven columns, and status 1 is treated as a duplicate key.
	/// Only after that are the grid rows saved through ProcessLevel56113.
	/// </summary>
	protected void Insert56113( )
	{
		BeforeValidate56113( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable56113( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM56113( 0) ;
			CheckOptimisticConcurrency56113( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm56113( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert56113( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(11, new Object[] {A11AexNroExer, A8AexDatInic, A7AexDatFimR, A6AexDatAssi, A13AexQtdParc, A14AexValTota, A57AssNro});
						pr_default.close(11);
						if ( (pr_default.getStatus(11) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel56113( ) ;
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption560( ) ;
								}
							}
						}
					}
					else
					{
						// A failure raised by the BeforeInsert hook is reported as unexpected.
						GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
						AnyError = 1;
					}
				}
			}
			else
			{
				// Reloads the record data when the concurrency check has set an error.
				Load56113( ) ;
			}
			// Runs whenever validation passed and commits or rolls back according to AnyError.
			EndLevel56113( ) ;
		}
		// Closes the extended-table cursors on every path, including failed validation.
		CloseExtendedTableCursors56113( ) ;
	}

	/// <summary>
	/// Follows the same gated chain as Insert56113. Cursor 12 rewrites the five non-key columns for
	/// the current key. After success the record is re-read so the form shows the stored values.
	/// </summary>
	protected void Update56113( )
	{
		BeforeValidate56113( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable56113( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency56113( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm56113( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate56113( ) ;
					if ( AnyError == 0 )
					{
						/* Update record */
						pr_default.execute(12, new Object[] {A8AexDatInic, A7AexDatFimR, A6AexDatAssi, A13AexQtdParc, A14AexValTota, A57AssNro, A11AexNroExer});
						pr_default.close(12);
						if ( (pr_default.getStatus(12) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet0031"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate56113( ) ;
						// A lock reported by cursor 12 leaves AnyError set, so the
						// unexpected-error message is added after the lock message.
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								ProcessLevel56113( ) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption560( ) ;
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
			EndLevel56113( ) ;
		}
		CloseExtendedTableCursors56113( ) ;
	}

	/// <summary>
	/// Has no body. It is called between the update cursor and the nested grid processing.
	/// </summary>
	protected void DeferredUpdate56113( )
	{
	}

	/// <summary>
	/// Runs the concurrency check and the referencing-row checks, then deletes every child row of
	/// level 115 through its own scan and finally deletes the parent with cursor 13. After success
	/// it moves to the next record, or clears the form into insert mode when none remains.
	/// </summary>
	protected void delete( )
	{
		Gx_mode = "DLT";
		AssignAttri("", false, "Gx_mode", Gx_mode);
		BeforeValidate56113( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency56113( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls56113( ) ;
			// Runs even when OnDeleteControls56113 has set AnyError; the error is checked right
			// after.
			AfterConfirm56113( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete56113( ) ;
				if ( AnyError == 0 )
				{
					ScanStart56115( ) ;
					while ( RcdFound115 != 0 )
					{
						getByPrimaryKey56115( ) ;
						Delete56115( ) ;
						ScanNext56115( ) ;
					}
					ScanEnd56115( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(13, new Object[] {A57AssNro, A11AexNroExer});
						pr_default.close(13);
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								move_next( ) ;
								if ( RcdFound113 == 0 )
								{
									InitAll56113( ) ;
									Gx_mode = "INS";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								ResetCaption560( ) ;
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
		// EndLevel56113 closes cursor 10 only outside insert mode, but move_next may have switched
		// the mode to INS. The mode is therefore forced to DLT so that the cursor opened by the
		// concurrency check is closed, and then the new mode is restored.
		sMode113 = Gx_mode;
		Gx_mode = "DLT";
		AssignAttri("", false, "Gx_mode", Gx_mode);
		EndLevel56113( ) ;
		Gx_mode = sMode113;
		AssignAttri("", false, "Gx_mode", Gx_mode);
	}

	/// <summary>
	/// Cursors 14 and 15 look for rows that still reference this key. Any hit (a status other than
	/// 101) blocks the delete with a message naming the dependent data. Each cursor is closed right
	/// after its check.
	/// </summary>
	protected void OnDeleteControls56113( )
	{
		standaloneModal( ) ;
		if ( AnyError == 0 )
		{
			pr_default.execute(14, new Object[] {A57AssNro, A11AexNroExer});
			if ( (pr_default.getStatus(14) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Fascículos"}), "CannotDeleteReferencedRecord", 1, "");
				AnyError = 1;
			}
			pr_default.close(14);
			pr_default.execute(15, new Object[] {A57AssNro, A11AexNroExer});
			if ( (pr_default.getStatus(15) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Assinatura x centro de custos"}), "CannotDeleteReferencedRecord", 1, "");
				AnyError = 1;
			}
			pr_default.close(15);
		}
	}

	/// <summary>
	/// Walks the posted grid rows while nGXsfl_55_idx &lt; nRC_Grid1. Nothing in this loop changes
	/// the index, so ReadRow56115 must advance it. Rows that are neither stored nor modified are
	/// skipped. New rows are inserted unless their key already exists. Stored rows are deleted when
	/// flagged or updated when modified.
	/// </summary>
	protected void ProcessNestedLevel56115( )
	{
		nGXsfl_55_idx = 0;
		while ( nGXsfl_55_idx < nRC_Grid1 )
		{
			ReadRow56115( ) ;
			if ( ( nRcdExists_115 != 0 ) || ( nIsMod_115 != 0 ) )
			{
				standaloneNotModal56115( ) ;
				GetKey56115( ) ;
				// The row was never stored and is not flagged deleted, so it is an insert
				// candidate.
				if ( ( nRcdExists_115 == 0 ) && ( nRcdDeleted_115 == 0 ) )
				{
					if ( RcdFound115 == 0 )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert56115( ) ;
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
						GX_FocusControl = edtAspNroParc_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					if ( RcdFound115 != 0 )
					{
						// The delete flag takes precedence over the modified flag.
						if ( ( nRcdDeleted_115 != 0 ) && ( nRcdExists_115 != 0 ) )
						{
							Gx_mode = "DLT";
							AssignAttri("", false, "Gx_mode", Gx_mode);
							Delete56115( ) ;
						}
						else
						{
							if ( ( nIsMod_115 != 0 ) && ( nRcdExists_115 != 0 ) )
							{
								Gx_mode = "UPD";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Update56115( ) ;
							}
						}
					}
					else
					{
						// The row was stored once but is no longer found, which is an error unless
						// the user had flagged it deleted.
						if ( nRcdDeleted_115 == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
							GX_FocusControl = edtAspNroParc_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// Writes each row's current values back into the posted form values. The ZT_ entries
			// keep the per-row snapshot, indexed by sGXsfl_55_idx, for the next round's
			// comparisons. Amounts are formatted with 10 digits, 2 decimals and a comma separator.
			ChangePostValue(edtavnRcdDeleted_115_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_115), 4, 0, ",", "")));
			ChangePostValue(edtAspNroParc_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A41AspNroParc), 3, 0, ",", "")));
			ChangePostValue(edtAspDatVenc_Internalname, context.localUtil.Format(A38AspDatVenc, "99/99/9999"));
			ChangePostValue(edtAspNroDocu_Internalname, StringUtil.RTrim( A40AspNroDocu));
			ChangePostValue(edtAspValAPag_Internalname, StringUtil.LTrim( StringUtil.NToC( A43AspValAPag, 10, 2, ",", "")));
			ChangePostValue(edtAspDatBaix_Internalname, context.localUtil.Format(A37AspDatBaix, "99/99/9999"));
			ChangePostValue(edtAspValPago_Internalname, StringUtil.LTrim( StringUtil.NToC( A45AspValPago, 10, 2, ",", "")));
			ChangePostValue(edtAspValAcre_Internalname, StringUtil.LTrim( StringUtil.NToC( A42AspValAcre, 10, 2, ",", "")));
			ChangePostValue(edtAspValDesc_Internalname, StringUtil.LTrim( StringUtil.NToC( A44AspValDesc, 10, 2, ",", "")));
			ChangePostValue(edtAspDesNota_Internalname, StringUtil.RTrim( A39AspDesNota));
			ChangePostValue(edtAspCampo1L_Internalname, StringUtil.RTrim( A35AspCampo1L));
			ChangePostValue(edtAspCampo2L_Internalname, StringUtil.RTrim( A36AspCampo2L));
			ChangePostValue("ZT_Z41AspNroParc_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z41AspNroParc), 3, 0, ",", "")));
			ChangePostValue("ZT_Z38AspDatVenc_"+sGXsfl_55_idx, context.localUtil.DToC( Z38AspDatVenc, 0, "/"));
			ChangePostValue("ZT_Z40AspNroDocu_"+sGXsfl_55_idx, StringUtil.RTrim( Z40AspNroDocu));
			ChangePostValue("ZT_Z43AspValAPag_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z43AspValAPag, 10, 2, ",", "")));
			ChangePostValue("ZT_Z37AspDatBaix_"+sGXsfl_55_idx, context.localUtil.DToC( Z37AspDatBaix, 0, "/"));
			ChangePostValue("ZT_Z45AspValPago_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z45AspValPago, 10, 2, ",", "")));
			ChangePostValue("ZT_Z42AspValAcre_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z42AspValAcre, 10, 2, ",", "")));
			ChangePostValue("ZT_Z44AspValDesc_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( Z44AspValDesc, 10, 2, ",", "")));
			ChangePostValue("ZT_Z39AspDesNota_"+sGXsfl_55_idx, StringUtil.RTrim( Z39AspDesNota));
			ChangePostValue("ZT_Z35AspCampo1L_"+sGXsfl_55_idx, StringUtil.RTrim( Z35AspCampo1L));
			ChangePostValue("ZT_Z36AspCampo2L_"+sGXsfl_55_idx, StringUtil.RTrim( Z36AspCampo2L));
			ChangePostValue("nRcdDeleted_115_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_115), 4, 0, ",", "")));
			ChangePostValue("nRcdExists_115_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_115), 4, 0, ",", "")));
			ChangePostValue("nIsMod_115_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_115), 4, 0, ",", "")));
			// Enabled states are re-posted only for rows that were modified.
			if ( nIsMod_115 != 0 )
			{
				ChangePostValue("vNRCDDELETED_115_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_115_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPNROPARC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspNroParc_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPDATVENC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDatVenc_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPNRODOCU_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspNroDocu_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPVALAPAG_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValAPag_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPDATBAIX_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDatBaix_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPVALPAGO_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValPago_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPVALACRE_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValAcre_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPVALDESC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspValDesc_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPDESNOTA_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspDesNota_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPCAMPO1L_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspCampo1L_Enabled), 5, 0, ".", "")));
				ChangePostValue("ASPCAMPO2L_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAspCampo2L_Enabled), 5, 0, ".", "")));
			}
		}
		// Clears the child buffer and row flags so later code does not see the last row's state.
		InitAll56115( ) ;
		nRcdExists_115 = 0;
		nIsMod_115 = 0;
		nRcdDeleted_115 = 0;
	}

	/// <summary>
	/// The nested level sets Gx_mode per row (INS, UPD or DLT), so the parent mode is saved before
	/// it and restored after it.
	/// </summary>
	protected void ProcessLevel56113( )
	{
		/* Save parent mode. */
		sMode113 = Gx_mode;
		ProcessNestedLevel56115( ) ;
		/* Restore parent mode. */
		Gx_mode = sMode113;
		AssignAttri("", false, "Gx_mode", Gx_mode);
	}

	/// <summary>
	/// Closes cursor 10 outside insert mode because only then did the concurrency check open it.
	/// With no error it runs the completion hook, commits and sets trnEnded. Otherwise it rolls
	/// back and clears wjLoc and nUserReturn.
	/// </summary>
	protected void EndLevel56113( )
	{
		if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
		{
			pr_default.close(10);
		}
		if ( AnyError == 0 )
		{
			BeforeComplete56113( ) ;
		}
		if ( AnyError == 0 )
		{
			context.CommitDataStores( "Tpet004");
			if ( AnyError == 0 )
			{
				ConfirmValues560( ) ;
			}
			trnEnded = 1;
		}
		else
		{
			context.RollbackDataStores( "Tpet004");
		}
		IsModified = 0;
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}

	/// <summary>
	/// Cursor 16 takes no parameters and copies only the two key columns, so callers must load the
	/// rest with getByPrimaryKey.
	/// </summary>
	protected void ScanStart56113( )
	{
		/* Using cursor T005618 */
		pr_default.execute(16);
		RcdFound113 = 0;
		if ( (pr_default.getStatus(16) != 101) )
		{
			RcdFound113 = 1;
			A57AssNro = T005618_A57AssNro[0];
			AssignAttri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
			A11AexNroExer = T005618_A11AexNroExer[0];
			AssignAttri("", false, "A11AexNroExer", A11AexNroExer);
		}
	}

	/// <summary>
	/// Leaves A57AssNro/A11AexNroExer unchanged at the end of the scan, which btn_last relies on.
	/// </summary>
	protected void ScanNext56113( )
	{
		pr_default.readNext(16);
		RcdFound113 = 0;
		if ( (pr_default.getStatus(16) != 101) )
		{
			RcdFound113 = 1;
			A57AssNro = T005618_A57AssNro[0];
			AssignAttri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
			A11AexNroExer = T005618_A11AexNroExer[0];
			AssignAttri("", false, "A11AexNroExer", A11AexNroExer);
		}
	}

	/// <summary>
	/// Must follow every ScanStart56113 to release cursor 16.
	/// </summary>
	protected void ScanEnd56113( )
	{
		pr_default.close(16);
	}

	/// <summary>
	/// This hook and the Before* hooks below set nothing. The AnyError checks after them therefore
	/// only see errors from earlier steps.
	/// </summary>
	protected void AfterConfirm56113( )
	{
	}

	protected void BeforeInsert56113( )
	{
	}

	protected void BeforeUpdate56113( )
	{
	}

	protected void BeforeDelete56113( )
	{
	}

	protected void BeforeComplete56113( )
	{
	}

	protected void BeforeValidate56113( )
	{
	}
#endregion
}
}
