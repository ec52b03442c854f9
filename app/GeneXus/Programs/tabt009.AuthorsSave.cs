/*
 * Saves, deletes and scans the rows of one grid level of the tabt009 handler, where rows are keyed
 * by A258DocNro and A176DauNroSequ, and builds the control names for each grid row. Each step
 * checks the shared AnyError flag, so a failed check or database status stops the later steps
 * without throwing. Database work runs through numbered pr_default cursors, and the values read
 * land in shared A-prefixed fields that are echoed to the client through httpAjaxContext. A scan
 * starts with ScanStart0C6, moves on with ScanNext0C6 while RcdFound6 is 1, and ends with
 * ScanEnd0C6.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
	public partial class tabt009 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		#region Upd

		/// <summary>
		/// Runs the update pipeline of validation, foreign-key checks, concurrency check, hooks and
		/// then the write, and each stage runs only if every earlier stage left AnyError at 0.
		/// </summary>
		protected void Update0C6( )
		{
			BeforeValidate0C6( ) ;
			if ( AnyError == 0 )
			{
				/* Check if conditions changed and valid FK */
				CheckExtendedTable0C6( ) ;
			}
			if ( AnyError == 0 )
			{
				/* Check concurrency on dirty records only */
				CheckOptimisticConcurrency0C6( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0C6( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0C6( ) ;
						if ( AnyError == 0 )
						{
							// Cursor 51 writes the five current field values, with A258DocNro and
							// A176DauNroSequ last, as in the key pair that the delete cursor uses.
							pr_default.execute(51, new Object[] {A177DauTipResp, A74AutNro, A450FunCod, A258DocNro, A176DauNroSequ});
							pr_default.close(51);
							// Status 103 makes the code report the row as locked. Because AnyError
							// is then 1, the branch below also adds the generic unexpected-error
							// message.
							if ( (pr_default.getStatus(51) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0039"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0C6( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Reloads the row by its primary key after a successful write,
									// so the shared fields hold what was stored.
									getByPrimaryKey0C6( ) ;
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
				// EndLevel0C6 runs only when the validation and foreign-key stages passed, but the
				// cursors are closed below in every case.
				EndLevel0C6( ) ;
			}
			CloseExtendedTableCursors0C6( ) ;
		}

		#endregion

		#region Update Tables

		protected void DeferredUpdate0C6( )
		{
		}

		#endregion

		#region Delete

		protected void Delete0C6( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0C6( ) ;
			if ( AnyError == 0 )
			{
				// Delete skips the foreign-key check that update makes and goes straight to the
				// concurrency check.
				CheckOptimisticConcurrency0C6( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0C6( ) ;
				AfterConfirm0C6( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0C6( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(52, new Object[] {A258DocNro, A176DauNroSequ});
						pr_default.close(52);
						if ( AnyError != 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Saves the current mode and sets it to DLT while EndLevel0C6 runs, then restores it,
			// so that EndLevel0C6 closes cursor 0 and the client sees the restored mode.
			sMode6 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0C6( ) ;
			Gx_mode = sMode6;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Fills in the display-only fields for the row being deleted: A71AutNom from cursor 53
		/// keyed by A74AutNro, and A452FunNom and A451FunDesAbre from cursor 54 keyed by
		/// A450FunCod.
		/// </summary>
		protected void OnDeleteControls0C6( )
		{
			standaloneModal0C6( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(53, new Object[] {A74AutNro});
				// Takes the first element of the result buffer without checking the cursor status.
				A71AutNom = T000C55_A71AutNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
				pr_default.close(53);
				pr_default.execute(54, new Object[] {A450FunCod});
				A452FunNom = T000C56_A452FunNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
				A451FunDesAbre = T000C56_A451FunDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
				pr_default.close(54);
			}
		}

		protected void EndLevel0C6( )
		{
			// Cursor 0 is left open in INS mode and closed in every other mode.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, this clears the pending redirect location and the return flag.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		#endregion

		#region Scan

		protected void ScanStart0C6( )
		{
			// Cursor 55 selects rows for the current A258DocNro, and any status other than 101
			// counts as a row found.
			pr_default.execute(55, new Object[] {A258DocNro});
			RcdFound6 = 0;
			if ( (pr_default.getStatus(55) != 101) )
			{
				RcdFound6 = 1;
				A176DauNroSequ = T000C57_A176DauNroSequ[0];
				// Sends the sequence number as a plain number up to 3 digits with leading spaces
				// trimmed, so 5 becomes "5".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			}
		}

		protected void ScanNext0C6( )
		{
			pr_default.readNext(55);
			RcdFound6 = 0;
			if ( (pr_default.getStatus(55) != 101) )
			{
				RcdFound6 = 1;
				A176DauNroSequ = T000C57_A176DauNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			}
		}

		/// <summary>
		/// This closes cursor 55, which the scan reads.
		/// </summary>
		protected void ScanEnd0C6( )
		{
			pr_default.close(55);
		}

		#endregion

		#region Rules

		protected void AfterConfirm0C6( )
		{
		}

		protected void BeforeInsert0C6( )
		{
		}

		protected void BeforeUpdate0C6( )
		{
		}

		protected void BeforeDelete0C6( )
		{
		}

		protected void BeforeComplete0C6( )
		{
		}

		protected void BeforeValidate0C6( )
		{
		}

		#endregion

		#region Display Controls

		/// <summary>
		/// Turns off editing for all seven row fields and sends each Enabled value to the client as
		/// text, such as "0".
		/// </summary>
		protected void DisableAttributes0C6( )
		{
			edtDauNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauNroSequ_Enabled), 5, 0)));
			edtAutNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNro_Enabled), 5, 0)));
			edtAutNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNom_Enabled), 5, 0)));
			edtFunCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunCod_Enabled), 5, 0)));
			edtFunNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunNom_Enabled), 5, 0)));
			edtFunDesAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunDesAbre_Enabled), 5, 0)));
			edtDauTipResp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauTipResp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauTipResp_Enabled), 5, 0)));
		}

		#endregion

		protected void AddRow0C6( )
		{
			// Moves to the next grid row and pads its index to 4 digits, so index 7 becomes "0007"
			// and names such as "AUTNRO_0007".
			nGXsfl_240_idx = (short)(nGXsfl_240_idx+1);
			sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_240_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_240_idx;
			edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_240_idx;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_240_idx;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_240_idx;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_240_idx;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_240_idx;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_240_idx;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_240_idx;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_240_idx;
			edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_240_idx;
			// SendRow0C6 writes the row after every control name has been set for the new index.
			SendRow0C6( ) ;
		}
	}
}
