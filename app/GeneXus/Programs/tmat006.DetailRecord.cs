/*
 * Handles saving the detail rows held in cursor level 134 for this web transaction, using the
 * header keys A419FmgTipMate and A417FmgNroGrup plus the row key A427FmiNroSequ. Insert, update
 * and delete each run the same chain: validation hooks, a concurrency re-read, confirmation hooks
 * and then one pr_default cursor statement. Each step adds any failure to GX_msglist and sets
 * AnyError, and later steps run only while AnyError stays 0. Gx_mode, AnyError and the A*
 * (current) and Z* (previously read) field values are shared by every method here. The scan
 * methods walk a header's rows through cursor 18, and AddRow4N134 builds per-row control names for
 * the grid.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Web;
using System.Xml.Serialization;
  using GeneXus.Programs;
namespace GeneXus.Programs
{
/// <summary>
/// GeneXus Application
/// <para>Name: programs.tmat006</para>
/// </summary>
public partial class tmat006 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Outside insert mode, re-reads the row by its full key through cursor 0. Status 103 is
	/// reported as a lock. Status 101, or any difference between a Z* value and the freshly read
	/// T004N2 value, is reported as RecordWasChanged. Cursor 0 is left open here and EndLevel4N134
	/// closes it under the same mode test.
	/// </summary>
	protected void CheckOptimisticConcurrency4N134( )
	{
		if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0) )
		{
			/* Using cursor T004N2 */
			pr_default.execute(0, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ});
			if ( (pr_default.getStatus(0) == 103) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT009"}), "RecordIsLocked", 1, "");
				AnyError = 1;
			}
			else
			{
				Gx_longc = false;
				if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z425FmiIndNegr, T004N2_A425FmiIndNegr[0]) != 0 ) || ( StringUtil.StrCmp(Z426FmiNroEtiq, T004N2_A426FmiNroEtiq[0]) != 0 ) || ( StringUtil.StrCmp(Z428FmiTipTrat, T004N2_A428FmiTipTrat[0]) != 0 ) || ( StringUtil.StrCmp(Z424FmiCodSubC, T004N2_A424FmiCodSubC[0]) != 0 ) || ( StringUtil.StrCmp(Z429FmiValAnte, T004N2_A429FmiValAnte[0]) != 0 ) )
				{
					Gx_longc = true;
				}
				// The second test adds the last three string fields to the five already folded
				// into Gx_longc. Either result raises the same message, so all eight compared
				// fields are treated alike.
				if ( Gx_longc || ( StringUtil.StrCmp(Z431FmiValPref, T004N2_A431FmiValPref[0]) != 0 ) || ( StringUtil.StrCmp(Z432FmiValSufi, T004N2_A432FmiValSufi[0]) != 0 ) || ( StringUtil.StrCmp(Z430FmiValPost, T004N2_A430FmiValPost[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MAT009"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}
	}

	/// <summary>
	/// Insert path. CheckOptimisticConcurrency4N134 does nothing in insert mode, so the
	/// duplicate-key status of cursor 15 is the real collision check.
	/// CloseExtendedTableCursors4N134 runs even when an earlier step failed.
	/// </summary>
	protected void Insert4N134( )
	{
		BeforeValidate4N134( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable4N134( ) ;
		}
		if ( AnyError == 0 )
		{
			ZM4N134( 0) ;
			CheckOptimisticConcurrency4N134( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm4N134( ) ;
				if ( AnyError == 0 )
				{
					BeforeInsert4N134( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T004N17 */
						pr_default.execute(15, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ, A425FmiIndNegr, A426FmiNroEtiq, A428FmiTipTrat, A424FmiCodSubC, A429FmiValAnte, A431FmiValPref, A432FmiValSufi, A430FmiValPost});
						pr_default.close(15);
						// A status of 1 after the insert cursor is reported as a duplicate primary
						// key.
						if ( (pr_default.getStatus(15) == 1) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// The label number is copied to E426FmiNroEtiq and pushed to the
								// client only after the row was written without error.
								E426FmiNroEtiq = A426FmiNroEtiq ;
								context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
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
				// When the concurrency check fails, the row is loaded again instead of being
				// confirmed and inserted.
				Load4N134( ) ;
			}
			EndLevel4N134( ) ;
		}
		CloseExtendedTableCursors4N134( ) ;
	}

	/// <summary>
	/// Update path. Cursor 16 takes the eight non-key fields first and the three key fields last,
	/// the reverse of the insert order.
	/// </summary>
	protected void Update4N134( )
	{
		BeforeValidate4N134( ) ;
		if ( AnyError == 0 )
		{
			CheckExtendedTable4N134( ) ;
		}
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency4N134( ) ;
			if ( AnyError == 0 )
			{
				AfterConfirm4N134( ) ;
				if ( AnyError == 0 )
				{
					BeforeUpdate4N134( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T004N18 */
						pr_default.execute(16, new Object[] {A425FmiIndNegr, A426FmiNroEtiq, A428FmiTipTrat, A424FmiCodSubC, A429FmiValAnte, A431FmiValPref, A432FmiValSufi, A430FmiValPost, A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ});
						pr_default.close(16);
						// A lock status at write time raises the same RecordIsLocked message as
						// the earlier re-read.
						if ( (pr_default.getStatus(16) == 103) )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT009"}), "RecordIsLocked", 1, "");
							AnyError = 1;
						}
						DeferredUpdate4N134( ) ;
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// After a clean update the row is read back by key, so the shown
								// values match what is stored.
								getByPrimaryKey4N134( ) ;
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
			EndLevel4N134( ) ;
		}
		CloseExtendedTableCursors4N134( ) ;
	}

	protected void DeferredUpdate4N134( )
	{
	}

	/// <summary>
	/// Delete path. Gx_mode is forced to DLT and sent to the client before any check runs. Unlike
	/// insert and update, the extended-table check is skipped.
	/// </summary>
	protected void Delete4N134( )
	{
		Gx_mode = "DLT";
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		BeforeValidate4N134( ) ;
		if ( AnyError == 0 )
		{
			CheckOptimisticConcurrency4N134( ) ;
		}
		if ( AnyError == 0 )
		{
			OnDeleteControls4N134( ) ;
			AfterConfirm4N134( ) ;
			if ( AnyError == 0 )
			{
				BeforeDelete4N134( ) ;
				if ( AnyError == 0 )
				{
					/* Using cursor T004N19 */
					pr_default.execute(17, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ});
					pr_default.close(17);
					if ( AnyError == 0 )
					{
					}
					else
					{
						GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
						AnyError = 1;
					}
				}
			}
		}
		// EndLevel4N134 runs under DLT, so it closes cursor 0. The saved mode is then restored and
		// pushed to the client again.
		sMode134 = Gx_mode;
		Gx_mode = "DLT";
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		EndLevel4N134( ) ;
		Gx_mode = sMode134;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
	}

	protected void OnDeleteControls4N134( )
	{
		standaloneModal4N134( ) ;
	}

	/// <summary>
	/// Closes cursor 0 only in the modes where CheckOptimisticConcurrency4N134 opened it. On any
	/// error it also clears context.wjLoc and context.nUserReturn.
	/// </summary>
	protected void EndLevel4N134( )
	{
		if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0) )
		{
			pr_default.close(0);
		}
		if ( AnyError != 0 )
		{
			context.wjLoc = "";
			context.nUserReturn = 0;
		}
	}

	/// <summary>
	/// Opens cursor 18 on the two header keys. RcdFound134 becomes 1 only if a row came back.
	/// Callers go on with ScanNext4N134 while RcdFound134 is 1, then call ScanEnd4N134 to close
	/// cursor 18.
	/// </summary>
	protected void ScanStart4N134( )
	{
		/* Using cursor T004N20 */
		pr_default.execute(18, new Object[] {A419FmgTipMate, A417FmgNroGrup});
		RcdFound134 = 0;
		if ( (pr_default.getStatus(18) != 101) )
		{
			RcdFound134 = 1;
			A427FmiNroSequ = T004N20_A427FmiNroSequ[0];
			// The sequence is formatted as a 3-wide number and left-trimmed, so 7 becomes "  7"
			// and then "7".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
		}
		/* Load Subordinate Levels */
	}

	protected void ScanNext4N134( )
	{
		pr_default.readNext(18);
		RcdFound134 = 0;
		if ( (pr_default.getStatus(18) != 101) )
		{
			RcdFound134 = 1;
			A427FmiNroSequ = T004N20_A427FmiNroSequ[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
		}
	}

	protected void ScanEnd4N134( )
	{
		pr_default.close(18);
	}

	/// <summary>
	/// Only in insert mode and only when no sequence was entered, pmap011 is called with both
	/// header keys and the sequence by ref. Since it may change any of the three, all three are
	/// resent to the client.
	/// </summary>
	protected void AfterConfirm4N134( )
	{
		if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
		{
		}
		else
		{
			if ( A427FmiNroSequ == 0 )
			{
				new pmap011(context ).execute( ref  A419FmgTipMate, ref  A417FmgNroGrup, ref  A427FmiNroSequ) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
			}
		}
	}

	/// <summary>
	/// These hooks have no body. Their callers test AnyError right after each one, so code added
	/// here can stop the operation by setting AnyError.
	/// </summary>
	protected void BeforeInsert4N134( )
	{
	}

	protected void BeforeUpdate4N134( )
	{
	}

	protected void BeforeDelete4N134( )
	{
	}

	protected void BeforeComplete4N134( )
	{
	}

	protected void BeforeValidate4N134( )
	{
	}

	/// <summary>
	/// Turns off all nine row controls and sends each Enabled value of 0 to the client as a
	/// property change.
	/// </summary>
	protected void DisableAttributes4N134( )
	{
		edtFmiNroSequ_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiNroSequ_Enabled), 5, 0));
		edtFmiNroEtiq_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroEtiq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiNroEtiq_Enabled), 5, 0));
		edtFmiCodSubC_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiCodSubC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiCodSubC_Enabled), 5, 0));
		cmbFmiIndNegr.Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFmiIndNegr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFmiIndNegr.Enabled), 5, 0));
		edtFmiValAnte_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValAnte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiValAnte_Enabled), 5, 0));
		edtFmiValPref_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValPref_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiValPref_Enabled), 5, 0));
		edtFmiValSufi_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValSufi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiValSufi_Enabled), 5, 0));
		edtFmiValPost_Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValPost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFmiValPost_Enabled), 5, 0));
		cmbFmiTipTrat.Enabled = 0;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFmiTipTrat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbFmiTipTrat.Enabled), 5, 0));
	}

	/// <summary>
	/// Moves to the next grid row and pads its index to four digits, so index 5 gives "0005" and
	/// names such as FMINROSEQU_0005. Every per-row name is updated before SendRow4N134 is called.
	/// </summary>
	protected void AddRow4N134( )
	{
		nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
		sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
		edtavnRcdDeleted_134_Internalname = "vNRCDDELETED_134_"+sGXsfl_55_idx ;
		edtFmiNroSequ_Internalname = "FMINROSEQU_"+sGXsfl_55_idx ;
		edtFmiNroEtiq_Internalname = "FMINROETIQ_"+sGXsfl_55_idx ;
		edtFmiCodSubC_Internalname = "FMICODSUBC_"+sGXsfl_55_idx ;
		cmbFmiIndNegr_Internalname = "FMIINDNEGR_"+sGXsfl_55_idx ;
		edtFmiValAnte_Internalname = "FMIVALANTE_"+sGXsfl_55_idx ;
		edtFmiValPref_Internalname = "FMIVALPREF_"+sGXsfl_55_idx ;
		edtFmiValSufi_Internalname = "FMIVALSUFI_"+sGXsfl_55_idx ;
		edtFmiValPost_Internalname = "FMIVALPOST_"+sGXsfl_55_idx ;
		cmbFmiTipTrat_Internalname = "FMITIPTRAT_"+sGXsfl_55_idx ;
		SendRow4N134( ) ;
	}

}

}
