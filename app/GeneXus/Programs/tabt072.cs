/*
 * Persists the rows of a grid level keyed by document number, item number and link number: it
 * reads one row by its full key, checks the stored row against the values first read, inserts,
 * updates and deletes it, scans a document's rows, and names the controls of each grid row. Insert
 * and update run the same chain: validate hook, extended-table check, concurrency check, confirm
 * hook, before hook, cursor execution, then EndLevel0A53 and cursor cleanup. Any failing step sets
 * AnyError, and that skips every later step. Several methods switch the shared Gx_mode for a while
 * and then restore it, and loaded values are sent to the client through the AJAX context.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class tabt072 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Looks up the row for the current three key fields with cursor 1 and sets RcdFound53 to 1
		/// on a hit or 0 on a miss; the caller reads that flag instead of a return value.
		/// </summary>
		protected void getByPrimaryKey0A53( )
		{
			/* Using cursor T000A3 */
			pr_default.execute(1, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
			// Status 101 means no row matched the key.
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0A53( 2) ;
				RcdFound53 = 1;
				InitializeNonKey0A53( ) ;
				A301DviNroItem = T000A3_A301DviNroItem[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
				A302DviNroVinc = T000A3_A302DviNroVinc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
				A300DviNomArqu = T000A3_A300DviNomArqu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
				A303DviTipArqu = T000A3_A303DviTipArqu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
				A299DviDesVinc = T000A3_A299DviDesVinc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
				A298DviCampo1L = T000A3_A298DviCampo1L[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298DviCampo1L", A298DviCampo1L);
				// Keeps the key as loaded in the Z fields, next to the A fields the form edits.
				Z258DocNro = A258DocNro;
				Z301DviNroItem = A301DviNroItem;
				Z302DviNroVinc = A302DviNroVinc;
				// Load and the standalone rules run in display mode, and the caller's mode is then
				// restored so an insert or update in progress keeps its mode; the client is told
				// of each switch.
				sMode53 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0A53( ) ;
				Load0A53( ) ;
				Gx_mode = sMode53;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss the non-key fields are still reset and the standalone rules still run,
				// but nothing is loaded.
				RcdFound53 = 0;
				InitializeNonKey0A53( ) ;
				sMode53 = Gx_mode;
				Gx_mode = "DSP";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
				standaloneModal0A53( ) ;
				Gx_mode = sMode53;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			// Cursor 1 is closed on both branches.
			pr_default.close(1);
		}
		/// <summary>
		/// Skipped in insert mode because no stored row exists yet. Otherwise it rereads the row
		/// with cursor 0 and flags an error when the row is locked, gone, or holds a non-key column
		/// that differs from its Z value.
		/// </summary>
		protected void CheckOptimisticConcurrency0A53( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				/* Using cursor T000A2 */
				pr_default.execute(0, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
				// The double negative is true only when the status equals 103, which this code
				// reports as a locked record.
				if ( ! (pr_default.getStatus(0) != 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0062"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z300DviNomArqu, T000A2_A300DviNomArqu[0]) != 0 ) || ( StringUtil.StrCmp(Z303DviTipArqu, T000A2_A303DviTipArqu[0]) != 0 ) || ( StringUtil.StrCmp(Z299DviDesVinc, T000A2_A299DviDesVinc[0]) != 0 ) || ( StringUtil.StrCmp(Z298DviCampo1L, T000A2_A298DviCampo1L[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0062"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}
		/// <summary>
		/// Cursor 28 receives the key first and then the non-key columns, in that order.
		/// </summary>
		protected void Insert0A53( )
		{
			BeforeValidate0A53( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A53( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0A53( 0) ;
				CheckOptimisticConcurrency0A53( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A53( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0A53( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000A30 */
							pr_default.execute(28, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc, A300DviNomArqu, A303DviTipArqu, A299DviDesVinc, A298DviCampo1L});
							pr_default.close(28);
							// The status is read after the close; a status of 1 is reported as a
							// duplicate primary key.
							if ( (pr_default.getStatus(28) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Start of After( insert) rules */
								/* End of After( insert) rules */
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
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
					// When the concurrency check fails, the row is loaded instead of written.
					Load0A53( ) ;
				}
				// EndLevel runs once validation has passed, whether or not the write succeeded.
				EndLevel0A53( ) ;
			}
			// Runs on every path, including a validation failure.
			CloseExtendedTableCursors0A53( ) ;
		}
		/// <summary>
		/// Unlike insert, cursor 29 receives the non-key columns first and the key last.
		/// </summary>
		protected void Update0A53( )
		{
			BeforeValidate0A53( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0A53( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A53( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0A53( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0A53( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000A31 */
							pr_default.execute(29, new Object[] {A300DviNomArqu, A303DviTipArqu, A299DviDesVinc, A298DviCampo1L, A258DocNro, A301DviNroItem, A302DviNroVinc});
							pr_default.close(29);
							// Status 103 means another session holds the row, so the update is
							// reported as locked.
							if ( (pr_default.getStatus(29) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0062"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0A53( ) ;
							if ( AnyError == 0 )
							{
								/* Start of After( update) rules */
								/* End of After( update) rules */
								if ( AnyError == 0 )
								{
									// After a clean update the row is reread so that the form and
									// the Z fields match what is stored.
									getByPrimaryKey0A53( ) ;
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
				EndLevel0A53( ) ;
			}
			CloseExtendedTableCursors0A53( ) ;
		}
		protected void DeferredUpdate0A53( )
		{
		}
		/// <summary>
		/// Delete does not call CheckExtendedTable0A53.
		/// </summary>
		protected void Delete0A53( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0A53( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0A53( ) ;
			}
			if ( AnyError == 0 )
			{
				// Only the standalone rules run before the delete.
				OnDeleteControls0A53( ) ;
				AfterConfirm0A53( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0A53( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000A32 */
						pr_default.execute(30, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc});
						pr_default.close(30);
						if ( AnyError == 0 )
						{
							/* Start of After( delete) rules */
							/* End of After( delete) rules */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode is already DLT here from the start of the method, so saving, forcing and
			// restoring it leaves it as DLT.
			sMode53 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel0A53( ) ;
			Gx_mode = sMode53;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}
		protected void OnDeleteControls0A53( )
		{
			standaloneModal0A53( ) ;
		}
		/// <summary>
		/// Closes cursor 0, which the concurrency check opens in every mode except insert.
		/// </summary>
		protected void EndLevel0A53( )
		{
			if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				// On error, clears the pending location and the user-return value.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}
		/// <summary>
		/// Opens cursor 31 for every row of the current document and loads the first row's item and
		/// link numbers. Callers repeat ScanNext0A53 while RcdFound53 is 1 and finish with
		/// ScanEnd0A53.
		/// </summary>
		protected void ScanStart0A53( )
		{
			/* Using cursor T000A33 */
			pr_default.execute(31, new Object[] {A258DocNro});
			RcdFound53 = 0;
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound53 = 1;
				A301DviNroItem = T000A33_A301DviNroItem[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
				A302DviNroVinc = T000A33_A302DviNroVinc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
			}
		}
		/// <summary>
		/// Moves cursor 31 on by one row; RcdFound53 becomes 0 once the rows run out, which ends
		/// the caller's loop.
		/// </summary>
		protected void ScanNext0A53( )
		{
			pr_default.readNext(31);
			RcdFound53 = 0;
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound53 = 1;
				A301DviNroItem = T000A33_A301DviNroItem[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
				A302DviNroVinc = T000A33_A302DviNroVinc[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
			}
		}
		/// <summary>
		/// Must follow a scan, or cursor 31 stays open.
		/// </summary>
		protected void ScanEnd0A53( )
		{
			pr_default.close(31);
		}
		/// <summary>
		/// The hooks from here through BeforeValidate0A53 are empty, so the AnyError checks after
		/// them pass unless an earlier step failed.
		/// </summary>
		protected void AfterConfirm0A53( )
		{
		}
		protected void BeforeInsert0A53( )
		{
		}
		protected void BeforeUpdate0A53( )
		{
		}
		protected void BeforeDelete0A53( )
		{
		}
		protected void BeforeComplete0A53( )
		{
		}
		protected void BeforeValidate0A53( )
		{
		}
		/// <summary>
		/// Turns off the six editable row controls and sends each Enabled value to the client.
		/// </summary>
		protected void DisableAttributes0A53( )
		{
			edtDviNroItem_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroItem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroItem_Enabled), 5, 0)));
			edtDviNroVinc_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
			edtDviNomArqu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNomArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNomArqu_Enabled), 5, 0)));
			cmbDviTipArqu.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDviTipArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDviTipArqu.Enabled), 5, 0)));
			edtDviDesVinc_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviDesVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviDesVinc_Enabled), 5, 0)));
			edtDviCampo1L_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviCampo1L_Enabled), 5, 0)));
		}
		/// <summary>
		/// Each new row gets the next index, zero-padded to four digits. Index 7 becomes "0007",
		/// giving control names such as "DVINROITEM_0007", and SendRow0A53 then renders the row
		/// under those names.
		/// </summary>
		protected void AddRow0A53( )
		{
			nGXsfl_30_idx = (short)(nGXsfl_30_idx+1);
			sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_53_Internalname = "vNRCDDELETED_53_" + sGXsfl_30_idx;
			edtDviNroItem_Internalname = "DVINROITEM_" + sGXsfl_30_idx;
			edtDviNroVinc_Internalname = "DVINROVINC_" + sGXsfl_30_idx;
			edtDviNomArqu_Internalname = "DVINOMARQU_" + sGXsfl_30_idx;
			cmbDviTipArqu_Internalname = "DVITIPARQU_" + sGXsfl_30_idx;
			edtDviDesVinc_Internalname = "DVIDESVINC_" + sGXsfl_30_idx;
			edtDviCampo1L_Internalname = "DVICAMPO1L_" + sGXsfl_30_idx;
			SendRow0A53( ) ;
		}
	}
}
