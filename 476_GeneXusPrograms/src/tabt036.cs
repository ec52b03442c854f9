/*
 * Deletes, looks up and scans the grid rows of a sub-level keyed by A258DocNro and A176DauNroSequ,
 * and sends every changed attribute or control property to the browser through the Ajax context.
 * Delete0X6 runs a chain of hooks (validate, concurrency check, lookups, confirm, before-delete)
 * and issues the delete only while AnyError stays zero, then ends the level in delete mode.
 * ScanStart0X6, ScanNext0X6 and ScanEnd0X6 share cursor 49 and the RcdFound6 flag, so they must be
 * called in that order. AddRow0X6 advances the grid row index and renames every row control with
 * it before the row is sent.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class tabt036 : GXHttpHandler, IRequiresSessionState
	{
		protected void Delete0X6( )
		{
			// The mode is set to "DLT" before any hook runs, so the hooks and the client both see
			// a delete in progress.
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0X6( ) ;
			if ( AnyError == 0 )
			{
				// Each later step runs only if AnyError is still zero, so the first failing step
				// stops the delete.
				CheckOptimisticConcurrency0X6( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0X6( ) ;
				AfterConfirm0X6( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0X6( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						pr_default.execute(46, new Object[] {A258DocNro, A176DauNroSequ});
						pr_default.close(46);
						if ( AnyError == 0 )
						{
						}
						else
						{
							// An error at this point is reported as the generic unexpected-error
							// message, and AnyError is forced to 1.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// The mode left by the hooks is saved, and "DLT" is forced only around EndLevel0X6 so
			// it closes the level as a delete. The saved mode is then restored and sent back to
			// the client.
			sMode6 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0X6( ) ;
			Gx_mode = sMode6;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls0X6( )
		{
			// The lookups run only if the standalone step raised no error. They read only the
			// first row, which loads the author name for A74AutNro and the function name and
			// abbreviation for A450FunCod.
			standaloneModal0X6( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000X49 */
				pr_default.execute(47, new Object[] {A74AutNro});
				A71AutNom = T000X49_A71AutNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
				pr_default.close(47);
				/* Using cursor T000X50 */
				pr_default.execute(48, new Object[] {A450FunCod});
				A452FunNom = T000X50_A452FunNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
				A451FunDesAbre = T000X50_A451FunDesAbre[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
				pr_default.close(48);
			}
		}

		protected void EndLevel0X6( )
		{
			// Cursor 0 is closed in every mode except insert. On error, the redirect location and
			// the user-return flag are cleared so no navigation follows the failed operation.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		protected void ScanStart0X6( )
		{
			/* Using cursor T000X51 */
			pr_default.execute(49, new Object[] {A258DocNro});
			RcdFound6 = 0;
			// Any status other than 101 counts as a row found. The sequence is then sent formatted
			// to width 3 and left-trimmed, so 7 becomes "7".
			if ( (pr_default.getStatus(49) != 101) )
			{
				RcdFound6 = 1;
				A176DauNroSequ = T000X51_A176DauNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			}
		}

		protected void ScanNext0X6( )
		{
			// This advances the cursor that ScanStart0X6 opened. RcdFound6 drops to 0 when no row
			// is left, which tells the caller to stop.
			pr_default.readNext(49);
			RcdFound6 = 0;
			if ( (pr_default.getStatus(49) != 101) )
			{
				RcdFound6 = 1;
				A176DauNroSequ = T000X51_A176DauNroSequ[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			}
		}

		protected void ScanEnd0X6( )
		{
			// This closes cursor 49, which ScanStart0X6 and ScanNext0X6 read from.
			pr_default.close(49);
		}

		protected void AfterConfirm0X6( )
		{
		}

		protected void BeforeInsert0X6( )
		{
		}

		protected void BeforeUpdate0X6( )
		{
		}

		protected void BeforeDelete0X6( )
		{
		}

		protected void BeforeComplete0X6( )
		{
		}

		protected void BeforeValidate0X6( )
		{
		}

		protected void DisableAttributes0X6( )
		{
			// Each row column is disabled, and its Enabled property is sent to the client as the
			// trimmed string "0".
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

		protected void AddRow0X6( )
		{
			// The index is left-padded with zeros to four digits, so row 3 gets controls such as
			// "DAUNROSEQU_0003". All the names must be set before SendRow0X6 renders the row.
			nGXsfl_220_idx = (short)(nGXsfl_220_idx+1);
			sGXsfl_220_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_220_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_220_idx;
			edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_220_idx;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_220_idx;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_220_idx;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_220_idx;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_220_idx;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_220_idx;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_220_idx;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_220_idx;
			edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_220_idx;
			SendRow0X6( ) ;
		}
	}
}
