/*
 * Persists a parent record's rows in one grid, and a further grid nested under each of those rows,
 * by choosing insert, update or delete per posted row and running numbered cursors on pr_default.
 * ProcessNestedLevel0G34 walks the first grid's rows and calls Insert0G34, Update0G34 or
 * Delete0G34. Insert and Update then call ProcessLevel0G34 to handle that row's second grid, and
 * Delete removes the row's second-grid rows before the row itself. Gx_mode is shared state: each
 * level saves it before walking its children and restores it afterwards, and each change is echoed
 * to the AJAX response. AnyError collects failures across all rows, and EndLevel0G5 commits
 * "TAbt048" when it is 0 and rolls back otherwise.
 */
using System;
using System.Drawing.Imaging;
using System.Net.Mail;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Resources;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.XML;

namespace GeneXus.Programs {
	public partial class tabt048 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// nGXsfl_35_idx is not incremented in this method's own code, so the loop over the
		/// nRC_Grid1 posted rows ends only if one of the called methods advances it.
		/// </summary>
		protected void ProcessNestedLevel0G34( )
		{
			nGXsfl_35_idx = 0;
			while ( nGXsfl_35_idx < nRC_Grid1 )
			{
				ReadRow0G34( ) ;
				// A row that neither exists nor is modified skips persistence, but its values are
				// still written back to the post data below.
				if ( ( nRcdExists_34 != 0 ) || ( nIsMod_34 != 0 ) )
				{
					standaloneNotModal0G34( ) ;
					GetKey0G34( ) ;
					// Worked cases: nRcdExists 1, nIsMod 1, nRcdDeleted 0 and a found key give
					// UPD. nRcdExists 1 with nRcdDeleted 1 and a found key gives DLT. A new row
					// (nRcdExists 0) that is flagged deleted reaches none of the action calls and
					// is dropped silently.
					if ( ( nRcdExists_34 == 0 ) && ( nRcdDeleted_34 == 0 ) )
					{
						if ( RcdFound34 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert0G34( ) ;
						}
						else
						{
							// The loop does not stop on this error. Later rows are still
							// processed, so every row's messages are collected, and the whole
							// transaction is rolled back later by EndLevel0G5 because AnyError is
							// 1.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtDntNroSequ_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound34 != 0 )
						{
							if ( ( nRcdDeleted_34 != 0 ) && ( nRcdExists_34 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0G34( ) ;
							}
							else
							{
								if ( ( nIsMod_34 != 0 ) && ( nRcdExists_34 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0G34( ) ;
								}
							}
						}
						else
						{
							// The row was posted as existing, but its key is no longer found. This
							// is an error unless the user also flagged the row deleted, in which
							// case the outcome is already what was asked.
							if ( nRcdDeleted_34 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
								GX_FocusControl = edtDntNroSequ_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Writes the row's current values, its Z snapshot and its three flags back into
				// the post data. The current values use the row's editor names, and the rest use
				// names suffixed with sGXsfl_35_idx. Numbers are formatted by NToC with 0 decimals
				// and "," as separator, at width 4 here.
				ChangePostValue( edtDntNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A231DntNroSequ), 4, 0, ",", "")));
				ChangePostValue( edtDntDesTitu_Internalname, StringUtil.RTrim( A230DntDesTitu));
				ChangePostValue( edtDntDesFisi_Internalname, StringUtil.RTrim( A229DntDesFisi));
				ChangePostValue( edtDntCampo1L_Internalname, StringUtil.RTrim( A228DntCampo1L));
				ChangePostValue( "ZT_Z231DntNroSequ_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z231DntNroSequ), 4, 0, ",", "")));
				ChangePostValue( "ZT_Z230DntDesTitu_"+sGXsfl_35_idx, StringUtil.RTrim( Z230DntDesTitu));
				ChangePostValue( "ZT_Z229DntDesFisi_"+sGXsfl_35_idx, StringUtil.RTrim( Z229DntDesFisi));
				ChangePostValue( "ZT_Z228DntCampo1L_"+sGXsfl_35_idx, StringUtil.RTrim( Z228DntCampo1L));
				ChangePostValue( "nRC_Grid2_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", "")));
				ChangePostValue( "nRcdDeleted_34_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_34), 4, 0, ",", "")));
				ChangePostValue( "nRcdExists_34_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_34), 4, 0, ",", "")));
				ChangePostValue( "nIsMod_34_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_34), 4, 0, ",", "")));
				// Editor Enabled states are written back only for modified rows, as width-5
				// numbers with "." as separator.
				if ( nIsMod_34 != 0 )
				{
					ChangePostValue( "DNTNROSEQU_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntNroSequ_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DNTDESTITU_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntDesTitu_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DNTDESFISI_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntDesFisi_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DNTCAMPO1L_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDntCampo1L_Enabled), 5, 0, ".", "")));
				}
			}
			// The row flags are cleared after the loop, so the last row's values do not carry into
			// later processing of this level.
			InitAll0G34( ) ;
			nRcdExists_34 = 0;
			nIsMod_34 = 0;
			nRcdDeleted_34 = 0;
		}

		/// <summary>
		/// The nested loop sets Gx_mode to INS, UPD or DLT per row, so the parent's mode is saved
		/// in sMode5 and restored afterwards.
		/// </summary>
		protected void ProcessLevel0G5( )
		{
			/* Save parent mode. */
			sMode5 = Gx_mode;
			ProcessNestedLevel0G34( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode5;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void EndLevel0G5( )
		{
			// Cursor 14 is closed in every mode except INS.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(14);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0G5( ) ;
			}
			// AnyError is tested again after BeforeComplete0G5, so an error raised there still
			// leads to the rollback branch instead of the commit.
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "TAbt048");
				// ConfirmValues0G0 runs only if AnyError is still 0 after the commit. trnEnded is
				// set to 1 whenever the commit branch was taken.
				if ( AnyError == 0 )
				{
					ConfirmValues0G0( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "TAbt048");
			}
			// IsModified is cleared on both success and failure. On failure, context.wjLoc and
			// context.nUserReturn are also reset.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 32 and takes its first A258DocNro. Any status other than 101 counts as a
		/// found row and sets RcdFound5 to 1, which lets callers loop while RcdFound5 != 0.
		/// </summary>
		protected void ScanStart0G5( )
		{
			/* Scan By routine */
			/* Using cursor T000G34 */
			pr_default.execute(32);
			RcdFound5 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound5 = 1;
				A258DocNro = T000G34_A258DocNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			}
		}

		/// <summary>
		/// Advances cursor 32 with the same found test. RcdFound5 is reset to 0 first, so a status
		/// of 101 ends a caller's loop.
		/// </summary>
		protected void ScanNext0G5( )
		{
			/* Scan next routine */
			pr_default.readNext(32);
			RcdFound5 = 0;
			if ( (pr_default.getStatus(32) != 101) )
			{
				RcdFound5 = 1;
				A258DocNro = T000G34_A258DocNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			}
		}

		protected void ScanEnd0G5( )
		{
		}

		protected void AfterConfirm0G5( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0G5( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0G5( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0G5( )
		{
			/* Before Delete Rules */
		}

		/// <summary>
		/// Called from EndLevel0G5 just before the commit, and only while AnyError is 0.
		/// </summary>
		protected void BeforeComplete0G5( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0G5( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Turns off the three parent-level editors and sends each new Enabled value to the client
		/// as a width-5 string.
		/// </summary>
		protected void DisableAttributes0G5( )
		{
			edtDocNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
			edtDocDesL1Ti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
			edtTidCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
		}

		/// <summary>
		/// Fills the Z snapshot used by the concurrency check. For GX_JID 3 or 0 outside INS, the
		/// three non-key Z values come from the T000G7 buffers filled by cursor 5. In INS they copy
		/// the current A values. GX_JID -3 copies all five A values, keys included. For example,
		/// Insert0G34 calls ZM0G34(0) while Gx_mode is "INS", so Z equals A.
		/// </summary>
		protected void ZM0G34( short GX_JID )
		{
			if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
				{
					Z230DntDesTitu = T000G7_A230DntDesTitu[0];
					Z229DntDesFisi = T000G7_A229DntDesFisi[0];
					Z228DntCampo1L = T000G7_A228DntCampo1L[0];
				}
				else
				{
					Z230DntDesTitu = A230DntDesTitu;
					Z229DntDesFisi = A229DntDesFisi;
					Z228DntCampo1L = A228DntCampo1L;
				}
			}
			if ( GX_JID == -3 )
			{
				Z258DocNro = A258DocNro;
				Z231DntNroSequ = A231DntNroSequ;
				Z230DntDesTitu = A230DntDesTitu;
				Z229DntDesFisi = A229DntDesFisi;
				Z228DntCampo1L = A228DntCampo1L;
			}
		}

		protected void standaloneNotModal0G34( )
		{
		}

		protected void standaloneModal0G34( )
		{
			// The DntNroSequ key editor is editable only in INS mode, so an existing row's key
			// cannot be changed from the grid.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edtDntNroSequ_Enabled = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntNroSequ_Enabled), 5, 0)));
			}
			else
			{
				edtDntNroSequ_Enabled = 1;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntNroSequ_Enabled), 5, 0)));
			}
			// Disabling all columns depends on sMode34, the mode saved by the caller, not on
			// Gx_mode. getByPrimaryKey0G34 sets Gx_mode to DSP before calling here, so only the
			// caller's mode decides this step.
			if ( StringUtil.StrCmp(sMode34, "DSP") == 0 || StringUtil.StrCmp(sMode34, "DLT") == 0 )
			{
				DisableAttributes0G34( ) ;
			}
		}

		/// <summary>
		/// Re-reads the non-key columns through cursor 33 and refreshes the Z values with
		/// ZM0G34(-3), so a later concurrency check compares against these values. RcdFound34 is
		/// set to 1 on a hit but is not reset on a miss.
		/// </summary>
		protected void Load0G34( )
		{
			/* Using cursor T000G35 */
			pr_default.execute(33, new Object[] {A258DocNro, A231DntNroSequ});
			if ( (pr_default.getStatus(33) != 101) )
			{
				RcdFound34 = 1;
				A230DntDesTitu = T000G35_A230DntDesTitu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A230DntDesTitu", A230DntDesTitu);
				A229DntDesFisi = T000G35_A229DntDesFisi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A229DntDesFisi", A229DntDesFisi);
				A228DntCampo1L = T000G35_A228DntCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A228DntCampo1L", A228DntCampo1L);
				ZM0G34( -3) ;
			}
			pr_default.close(33);
			OnLoadActions0G34( ) ;
		}

		protected void OnLoadActions0G34( )
		{
		}

		protected void CheckExtendedTable0G34( )
		{
			// Gx_BScreen is set to 1 before the modal enabling rules are applied.
			Gx_BScreen = 1;
			standaloneModal0G34( ) ;
		}

		protected void CloseExtendedTableCursors0G34( )
		{
		}

		protected void enableDisable0G34( )
		{
		}

		/// <summary>
		/// Checks only whether the key pair A258DocNro, A231DntNroSequ exists, through cursor 34,
		/// and sets RcdFound34 to 1 or 0. ProcessNestedLevel0G34 uses that result to choose insert,
		/// update, delete or an error.
		/// </summary>
		protected void GetKey0G34( )
		{
			/* Using cursor T000G36 */
			pr_default.execute(34, new Object[] {A258DocNro, A231DntNroSequ});
			if ( (pr_default.getStatus(34) != 101) )
			{
				RcdFound34 = 1;
			}
			else
			{
				RcdFound34 = 0;
			}
			pr_default.close(34);
		}

		/// <summary>
		/// Reads the whole row through cursor 5. ZM0G34(3) runs before the A fields are
		/// overwritten, so outside INS the Z values come from the cursor buffers. The Z values for
		/// the keys are then set from the row that was read.
		/// </summary>
		protected void getByPrimaryKey0G34( )
		{
			/* Using cursor T000G7 */
			pr_default.execute(5, new Object[] {A258DocNro, A231DntNroSequ});
			if ( (pr_default.getStatus(5) != 101) )
			{
				ZM0G34( 3) ;
				RcdFound34 = 1;
				InitializeNonKey0G34( ) ;
				A231DntNroSequ = T000G7_A231DntNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DntNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A231DntNroSequ), 4, 0)));
				A230DntDesTitu = T000G7_A230DntDesTitu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A230DntDesTitu", A230DntDesTitu);
				A229DntDesFisi = T000G7_A229DntDesFisi[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A229DntDesFisi", A229DntDesFisi);
				A228DntCampo1L = T000G7_A228DntCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A228DntCampo1L", A228DntCampo1L);
				Z258DocNro = A258DocNro;
				Z231DntNroSequ = A231DntNroSequ;
				// Gx_mode is switched to DSP only for standaloneModal0G34 and Load0G34, which
				// disables the key editor. The caller's mode is kept in sMode34 and restored
				// afterwards.
				sMode34 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G34( ) ;
				Load0G34( ) ;
				Gx_mode = sMode34;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row is found, the non-key fields are re-initialised and the same DSP
				// pass runs without Load0G34.
				RcdFound34 = 0;
				InitializeNonKey0G34( ) ;
				sMode34 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0G34( ) ;
				Gx_mode = sMode34;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			pr_default.close(5);
		}

		protected void CheckOptimisticConcurrency0G34( )
		{
			// Skipped in INS mode. Otherwise cursor 4 re-reads the stored row. Status 103 is
			// reported as RecordIsLocked. Status 101, or any of the three non-key columns
			// differing from its Z value, is reported as RecordWasChanged. Example: Z230DntDesTitu
			// read as "A" while the stored value is now "B" sets AnyError to 1.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000G6 */
				pr_default.execute(4, new Object[] {A258DocNro, A231DntNroSequ});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0042"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z230DntDesTitu, T000G6_A230DntDesTitu[0]) != 0 ) || ( StringUtil.StrCmp(Z229DntDesFisi, T000G6_A229DntDesFisi[0]) != 0 ) || ( StringUtil.StrCmp(Z228DntCampo1L, T000G6_A228DntCampo1L[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0042"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Runs the rule hooks, extended checks and concurrency check in that order, and each step
		/// runs only while AnyError is 0. In INS mode the concurrency check does nothing, so cursor
		/// 35 performs the write. A status of 1 from it is reported as a duplicate key.
		/// </summary>
		protected void Insert0G34( )
		{
			BeforeValidate0G34( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G34( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0G34( 0) ;
				CheckOptimisticConcurrency0G34( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G34( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0G34( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G37 */
							pr_default.execute(35, new Object[] {A258DocNro, A231DntNroSequ, A230DntDesTitu, A229DntDesFisi, A228DntCampo1L});
							pr_default.close(35);
							if ( (pr_default.getStatus(35) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The row's second grid is processed only after this row has
									// been written.
									ProcessLevel0G34( ) ;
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
				else
				{
					// When the concurrency check fails, the row's stored values are reloaded
					// through Load0G34.
					Load0G34( ) ;
				}
				// EndLevel0G34 runs whether or not the insert succeeded, once the extended checks
				// have passed.
				EndLevel0G34( ) ;
			}
			CloseExtendedTableCursors0G34( ) ;
		}

		/// <summary>
		/// Follows the same order as Insert0G34. The concurrency check compares against the Z
		/// fields as they stand on entry, since no ZM0G34 call precedes it here. Cursor 36 writes
		/// the three non-key columns for the key pair, and status 103 is reported as a lock error.
		/// </summary>
		protected void Update0G34( )
		{
			BeforeValidate0G34( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0G34( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G34( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0G34( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0G34( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G38 */
							pr_default.execute(36, new Object[] {A230DntDesTitu, A229DntDesFisi, A228DntCampo1L, A258DocNro, A231DntNroSequ});
							pr_default.close(36);
							if ( (pr_default.getStatus(36) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0042"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0G34( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After the second grid has been handled, the row is re-read
									// through getByPrimaryKey0G34. This refreshes both its values
									// and its Z snapshot.
									ProcessLevel0G34( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey0G34( ) ;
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
				EndLevel0G34( ) ;
			}
			CloseExtendedTableCursors0G34( ) ;
		}

		protected void DeferredUpdate0G34( )
		{
		}

		/// <summary>
		/// Gx_mode is set to DLT up front, so the concurrency check and the modal rules run as a
		/// delete.
		/// </summary>
		protected void Delete0G34( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0G34( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0G34( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0G34( ) ;
				AfterConfirm0G34( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0G34( ) ;
					if ( AnyError == 0 )
					{
						// The second-grid rows under this row are scanned and deleted one by one
						// before cursor 37 deletes the row itself.
						ScanStart0G35( ) ;
						while ( RcdFound35 != 0 )
						{
							getByPrimaryKey0G35( ) ;
							Delete0G35( ) ;
							ScanNext0G35( ) ;
						}
						ScanEnd0G35( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000G39 */
							pr_default.execute(37, new Object[] {A258DocNro, A231DntNroSequ});
							pr_default.close(37);
							if ( AnyError == 0 )
							{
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
			// EndLevel0G34 is run with Gx_mode set to DLT, which makes it close cursor 4. The mode
			// in effect before that call is then restored.
			sMode34 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0G34( ) ;
			Gx_mode = sMode34;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0G34( )
		{
			standaloneModal0G34( ) ;
		}

		/// <summary>
		/// Applies the same per-row decision table as ProcessNestedLevel0G34 to the nRC_Grid2 rows
		/// of the second grid. It uses the _35 flags, RcdFound35 and index nGXsfl_62_idx, which
		/// again is not advanced in this method's own code.
		/// </summary>
		protected void ProcessNestedLevel0G35( )
		{
			nGXsfl_62_idx = 0;
			while ( nGXsfl_62_idx < nRC_Grid2 )
			{
				ReadRow0G35( ) ;
				if ( ( nRcdExists_35 != 0 ) || ( nIsMod_35 != 0 ) )
				{
					standaloneNotModal0G35( ) ;
					GetKey0G35( ) ;
					if ( ( nRcdExists_35 == 0 ) && ( nRcdDeleted_35 == 0 ) )
					{
						if ( RcdFound35 == 0 )
						{
							Gx_mode = "INS";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Insert0G35( ) ;
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
							GX_FocusControl = edtDntNroSequ_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						if ( RcdFound35 != 0 )
						{
							if ( ( nRcdDeleted_35 != 0 ) && ( nRcdExists_35 != 0 ) )
							{
								Gx_mode = "DLT";
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								Delete0G35( ) ;
							}
							else
							{
								if ( ( nIsMod_35 != 0 ) && ( nRcdExists_35 != 0 ) )
								{
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
									Update0G35( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_35 == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
								GX_FocusControl = edtDntNroSequ_Internalname;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The written-back values include the deleted-flag editor edtavnRcdDeleted_35.
				// Numeric widths are 3 for DtaNroSequ, 6 for AutNro and 4 for FunCod.
				ChangePostValue( edtavnRcdDeleted_35_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_35), 4, 0, ",", "")));
				ChangePostValue( edtDtaNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A295DtaNroSequ), 3, 0, ",", "")));
				ChangePostValue( edtAutNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A74AutNro), 6, 0, ",", "")));
				ChangePostValue( edtAutNom_Internalname, StringUtil.RTrim( A71AutNom));
				ChangePostValue( cmbAutTipAuto_Internalname, StringUtil.RTrim( A75AutTipAuto));
				ChangePostValue( edtDtaTipResp_Internalname, StringUtil.RTrim( A296DtaTipResp));
				ChangePostValue( edtFunCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A450FunCod), 4, 0, ",", "")));
				ChangePostValue( edtFunNom_Internalname, StringUtil.RTrim( A452FunNom));
				ChangePostValue( edtFunDesAbre_Internalname, StringUtil.RTrim( A451FunDesAbre));
				ChangePostValue( "ZT_Z295DtaNroSequ_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z295DtaNroSequ), 3, 0, ",", "")));
				ChangePostValue( "ZT_Z296DtaTipResp_"+sGXsfl_62_idx, StringUtil.RTrim( Z296DtaTipResp));
				ChangePostValue( "ZT_Z74AutNro_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z74AutNro), 6, 0, ",", "")));
				ChangePostValue( "ZT_Z450FunCod_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z450FunCod), 4, 0, ",", "")));
				ChangePostValue( "nRcdDeleted_35_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_35), 4, 0, ",", "")));
				ChangePostValue( "nRcdExists_35_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_35), 4, 0, ",", "")));
				ChangePostValue( "nIsMod_35_"+sGXsfl_62_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_35), 4, 0, ",", "")));
				if ( nIsMod_35 != 0 )
				{
					ChangePostValue( "vNRCDDELETED_35_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_35_Enabled), 5, 0, ".", "")));
					ChangePostValue( "DTANROSEQU_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDtaNroSequ_Enabled), 5, 0, ".", "")));
					ChangePostValue( "AUTNRO_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAutNro_Enabled), 5, 0, ".", "")));
					ChangePostValue( "AUTNOM_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAutNom_Enabled), 5, 0, ".", "")));
					ChangePostValue( "AUTTIPAUTO_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAutTipAuto.Enabled), 5, 0, ".", "")));
					ChangePostValue( "DTATIPRESP_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDtaTipResp_Enabled), 5, 0, ".", "")));
					ChangePostValue( "FUNCOD_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFunCod_Enabled), 5, 0, ".", "")));
					ChangePostValue( "FUNNOM_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFunNom_Enabled), 5, 0, ".", "")));
					ChangePostValue( "FUNDESABRE_"+sGXsfl_62_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFunDesAbre_Enabled), 5, 0, ".", "")));
				}
			}
			InitAll0G35( ) ;
			nRcdExists_35 = 0;
			nIsMod_35 = 0;
			nRcdDeleted_35 = 0;
		}

		/// <summary>
		/// Saves the first-grid row's mode in sMode34 while that row's second grid is processed,
		/// then restores it and echoes it to the client.
		/// </summary>
		protected void ProcessLevel0G34( )
		{
			/* Save parent mode. */
			sMode34 = Gx_mode;
			ProcessNestedLevel0G35( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode34;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Cursor 4 is opened by CheckOptimisticConcurrency0G34 only outside INS, and this closes
		/// it under the same condition. There is no commit or rollback at this level; that is left
		/// to EndLevel0G5.
		/// </summary>
		protected void EndLevel0G34( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

	}
}
