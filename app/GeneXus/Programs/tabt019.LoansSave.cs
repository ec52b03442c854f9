/*
 * Writes and removes rows of the grid record identified by A364EptNroSequ and A359EpiNroTomb,
 * through numbered cursors on pr_default. Update0M15 and Delete0M15 pass through a chain of hooks
 * and checks, and skip each later step once one leaves AnyError nonzero. Both then call
 * EndLevel0M15, which closes cursor 0 outside insert mode and resets navigation state on error.
 * ScanStart0M15, ScanNext0M15 and ScanEnd0M15 walk cursor 36 and report each row through
 * RcdFound15. AddRow0M15 and DisableAttributes0M15 name and lock the controls of a grid row, and
 * every field or property change is echoed to the client through the Ajax context.
 */
using GeneXus.Application;
using GeneXus.Controls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web;

namespace GeneXus.Programs
{
	public partial class tabt019 : GXHttpHandler, IRequiresSessionState
	{
		#region Updates
		/// <summary>
		/// Each step runs only while AnyError is still 0; EndLevel0M15 runs whenever the
		/// extended-table check passed, and CloseExtendedTableCursors0M15 runs on every path,
		/// including an early validation failure.
		/// </summary>
		protected void Update0M15( )
		{
			this.BeforeValidate0M15( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable0M15( ) ;
				if ( AnyError == 0 )
				{
					this.CheckOptimisticConcurrency0M15( ) ;
					if ( AnyError == 0 )
					{
						this.AfterConfirm0M15( ) ;
						if ( AnyError == 0 )
						{
							this.BeforeUpdate0M15( ) ;
							if ( AnyError == 0 )
							{
								// Cursor 30 receives the new field values first, nullable ones as
								// flag/value pairs such as n1099EpiTipEmpr with A1099EpiTipEmpr,
								// and the two key fields A364EptNroSequ and A359EpiNroTomb last.
								pr_default.execute(30, new Object[] {A355EpiDatDevP, A354EpiDatDevE, A356EpiDatReti, A357EpiDesDado, A353EpiCodBibU, A358EpiIndDevo, A360EpiTipPraz, n1099EpiTipEmpr, A1099EpiTipEmpr, n1128EpiCodUnid, A1128EpiCodUnid, A922UndCod, A258DocNro, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A364EptNroSequ, A359EpiNroTomb});
								pr_default.close(30);
								// Status 103 means the row is locked elsewhere; setting AnyError
								// makes the steps below treat the update as failed.
								if ( (pr_default.getStatus(30) == 103) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Abt019"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								this.DeferredUpdate0M15( ) ;
								// A lock failure reaches this test with AnyError at 1, so the else
								// branch adds the unexpected-error message after the lock message.
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// Rereads the row by its key so the form fields hold the
										// stored values.
										this.getByPrimaryKey0M15( ) ;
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
					this.EndLevel0M15( ) ;
				}
			}
			this.CloseExtendedTableCursors0M15( ) ;
		}

		protected void DeferredUpdate0M15( )
		{
		}

		/// <summary>
		/// Gx_mode is set to "DLT" and sent to the client before any hook runs, so the hooks and
		/// lookups see delete mode.
		/// </summary>
		protected void Delete0M15( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			this.BeforeValidate0M15( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency0M15( ) ;
			}
			if ( AnyError == 0 )
			{
				// Loads the descriptive fields of the related document, copy and category before
				// the delete hooks run.
				this.OnDeleteControls0M15( ) ;
				this.AfterConfirm0M15( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete0M15( ) ;
					if ( AnyError == 0 )
					{
						// Cursor 31 deletes by the two key fields only.
						pr_default.execute(31, new Object[] {A364EptNroSequ, A359EpiNroTomb});
						pr_default.close(31);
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
			// EndLevel0M15 runs with Gx_mode forced to "DLT", which is not "INS", so cursor 0 is
			// closed; the saved mode is then restored and resent to the client.
			sMode15 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			this.EndLevel0M15( ) ;
			Gx_mode = sMode15;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Nothing is read when standaloneModal0M15 leaves AnyError set. Each lookup takes element
		/// [0] of its result buffer and pushes the value to the client; the order matters because
		/// cursor 35 is keyed by A79CaeCod, which cursor 34 has just loaded.
		/// </summary>
		protected void OnDeleteControls0M15( )
		{
			this.standaloneModal0M15( ) ;
			if ( AnyError == 0 )
			{
				pr_default.execute(32, new Object[] {A258DocNro});
				A242DocDesL1Ti = T000M34_A242DocDesL1Ti[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
				A863TidCod = T000M34_A863TidCod[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				A652PerNro = T000M34_A652PerNro[0] ;
				// Numbers are sent as left-trimmed text of fixed width, so PerNro 42 formatted
				// with Str at width 5 becomes "42"; dates use the "99/99/9999" picture.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				// n652PerNro holds the null flag for PerNro alongside its value.
				n652PerNro = T000M34_n652PerNro[0] ;
				pr_default.close(32);
				pr_default.execute(33, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
				A273DoeDatLimi = T000M35_A273DoeDatLimi[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
				pr_default.close(33);
				pr_default.execute(34, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
				A79CaeCod = T000M36_A79CaeCod[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
				pr_default.close(34);
				pr_default.execute(35, new Object[] {A79CaeCod});
				A84CaeNom = T000M37_A84CaeNom[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
				A83CaeIndVesp = T000M37_A83CaeIndVesp[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A83CaeIndVesp", A83CaeIndVesp);
				pr_default.close(35);
			}
		}

		protected void EndLevel0M15( )
		{
			// In insert mode cursor 0 is left open; in every other mode it is closed.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			// On error, context.wjLoc and context.nUserReturn are reset so no pending location or
			// return value survives the failed operation.
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 36 over rows with the current A364EptNroSequ; status 101 means no row,
		/// leaving RcdFound15 at 0, otherwise RcdFound15 becomes 1 and A359EpiNroTomb takes the
		/// row's value. The cursor stays open for ScanNext0M15 until ScanEnd0M15 closes it.
		/// </summary>
		protected void ScanStart0M15( )
		{
			pr_default.execute(36, new Object[] {A364EptNroSequ});
			RcdFound15 = 0 ;
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound15 = 1 ;
				A359EpiNroTomb = T000M38_A359EpiNroTomb[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A359EpiNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A359EpiNroTomb), 9, 0)));
			}
		}

		protected void ScanNext0M15( )
		{
			// Advances the same cursor; at the end status 101 sets RcdFound15 to 0 and leaves
			// A359EpiNroTomb unchanged.
			pr_default.readNext(36);
			RcdFound15 = 0 ;
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound15 = 1 ;
				A359EpiNroTomb = T000M38_A359EpiNroTomb[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A359EpiNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A359EpiNroTomb), 9, 0)));
			}
		}

		protected void ScanEnd0M15( )
		{
			// Closes cursor 36 that ScanStart0M15 and ScanNext0M15 read from.
			pr_default.close(36);
		}

		/// <summary>
		/// These rule hooks have no statements, so they never change AnyError and the checks after
		/// them always pass.
		/// </summary>
		protected void AfterConfirm0M15( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0M15( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0M15( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0M15( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0M15( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0M15( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Sets Enabled to 0 on every editable control of the grid row and sends the text "0" to
		/// the client; it uses the internal names AddRow0M15 set last, so it acts on the current
		/// row.
		/// </summary>
		protected void DisableAttributes0M15( )
		{
			edtEpiNroTomb_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiNroTomb_Enabled), 5, 0)));
			cmbEpiTipEmpr.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEpiTipEmpr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEpiTipEmpr.Enabled), 5, 0)));
			edtDocNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
			edtUndCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
			edtPerNro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
			edtDoeNroSequ_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			edtDvoNroVolu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
			edtDvoNroTomo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			edtDoeDatLimi_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
			edtDocDesL1Ti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
			edtTidCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
			edtEpiDatDevP_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDatDevP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDatDevP_Enabled), 5, 0)));
			edtEpiDatDevE_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDatDevE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDatDevE_Enabled), 5, 0)));
			edtCaeCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
			edtCaeNom_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
			edtEpiDatReti_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDatReti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDatReti_Enabled), 5, 0)));
			edtEpiDesDado_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDesDado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDesDado_Enabled), 5, 0)));
			edtEpiTipPraz_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiTipPraz_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiTipPraz_Enabled), 5, 0)));
			edtEpiCodBibU_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiCodBibU_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiCodBibU_Enabled), 5, 0)));
			edtEpiIndDevo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiIndDevo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiIndDevo_Enabled), 5, 0)));
		}

		/// <summary>
		/// Moves to the next grid row: the index is incremented and zero-padded to four characters,
		/// so index 6 becomes 7 and then "0007", giving names such as "EPINROTOMB_0007". All
		/// control and prompt names are rebuilt with this suffix before SendRow0M15 is called.
		/// </summary>
		protected void AddRow0M15( )
		{
			nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
			sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_70_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_15_Internalname = "vNRCDDELETED_15_"+sGXsfl_70_idx;
			edtEpiNroTomb_Internalname = "EPINROTOMB_"+sGXsfl_70_idx;
			cmbEpiTipEmpr_Internalname = "EPITIPEMPR_"+sGXsfl_70_idx;
			edtDocNro_Internalname = "DOCNRO_"+sGXsfl_70_idx;
			imgprompt_258_Internalname = "PROMPT_258_"+sGXsfl_70_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_70_idx;
			edtPerNro_Internalname = "PERNRO_"+sGXsfl_70_idx;
			edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_70_idx;
			imgprompt_922_281_Internalname = "PROMPT_922_281_"+sGXsfl_70_idx;
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_70_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_70_idx;
			imgprompt_317_316_Internalname = "PROMPT_317_316_"+sGXsfl_70_idx;
			edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_70_idx;
			edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_70_idx;
			edtTidCod_Internalname = "TIDCOD_"+sGXsfl_70_idx;
			edtEpiDatDevP_Internalname = "EPIDATDEVP_"+sGXsfl_70_idx;
			edtEpiDatDevE_Internalname = "EPIDATDEVE_"+sGXsfl_70_idx;
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_70_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_70_idx;
			edtEpiDatReti_Internalname = "EPIDATRETI_"+sGXsfl_70_idx;
			edtEpiDesDado_Internalname = "EPIDESDADO_"+sGXsfl_70_idx;
			edtEpiTipPraz_Internalname = "EPITIPPRAZ_"+sGXsfl_70_idx;
			edtEpiCodBibU_Internalname = "EPICODBIBU_"+sGXsfl_70_idx;
			edtEpiIndDevo_Internalname = "EPIINDDEVO_"+sGXsfl_70_idx;
			SendRow0M15( ) ;
		}
		#endregion
	}
}
