/*
 * Saves and removes configuration rows that are keyed by unit, reader type and category code, and
 * checks the values on each row. Update and delete run a chain of steps, and each step runs only
 * while AnyError is still 0: validation, optimistic concurrency, after-confirm rules, the database
 * statement and then the log entries. Both paths finish in EndLevel4C129. The scan methods step
 * through the category codes for the current unit and reader type on cursor 22. AddRow4C129
 * advances a four-digit row index, and that index is the suffix of every row control name.
 */
using System;
using GeneXus.Presentation;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Secure;

namespace GeneXus.Programs
{
	public partial class timt087 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		protected void Update4C129( )
		{
			this.BeforeValidate4C129( ) ;
			if ( AnyError == 0 )
			{
				this.CheckExtendedTable4C129( ) ;
			}
			// A row whose modified and dirty flags are both zero skips the checks, the write and
			// EndLevel. Only the extended-table cursors are still closed at the end.
			if ( ( ( nIsMod_129 != 0 ) || ( nIsDirty_129 != 0 ) ) && ( AnyError == 0 ) )
			{
				this.CheckOptimisticConcurrency4C129( ) ;
				if ( AnyError == 0 )
				{
					this.AfterConfirm4C129( ) ;
					if ( AnyError == 0 )
					{
						this.BeforeUpdate4C129( ) ;
						if ( AnyError == 0 )
						{
							// The three key fields come last, and delete uses the same three. Each
							// n-prefixed null flag comes just before the value it belongs to.
							pr_default.execute(19, new Object[] {A415CecTipPraz, A409CecHorSema, n1125CecNroDiaS, A1125CecNroDiaS, A413CecQtdPraz, A412CecQtdMaxI, A414CecQtdSusp, A411CecMinSema, A410CecMinSaba, A408CecHorSaba, A407CecCampo1L, n1126CecInd1, A1126CecInd1, n1127CedInd2, A1127CedInd2, A16UndCod, A51TiuCod, A24CaeCod});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("T0093");
							// Status 103 means the row is locked. AnyError is set here, so the
							// after-update rules are skipped and the unexpected-error message is
							// also added.
							if ( (pr_default.getStatus(19) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0093"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							this.DeferredUpdate4C129( ) ;
							// Each rule compares the current value (A prefix) with the old value
							// (O prefix). A log entry is written only for a field that changed, so
							// an update that changes nothing writes no entries.
							if ( AnyError == 0 )
							{
								/* Start of After( Update) rules */
								if ( ( A412CecQtdMaxI != O412CecQtdMaxI ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Qtd. itens: "+StringUtil.Trim( StringUtil.Str( (decimal)(O412CecQtdMaxI), 10, 0))+" para "+context.localUtil.Format( (decimal)(A412CecQtdMaxI), "ZZZ9")) ;
								}
								if ( ( StringUtil.StrCmp(A415CecTipPraz, O415CecTipPraz) != 0 ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Tipo prazo: "+O415CecTipPraz+" para "+A415CecTipPraz) ;
								}
								if ( ( A413CecQtdPraz != O413CecQtdPraz ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Prazo: "+StringUtil.Trim( StringUtil.Str( (decimal)(O413CecQtdPraz), 10, 0))+" para "+context.localUtil.Format( (decimal)(A413CecQtdPraz), "ZZ9")) ;
								}
								if ( ( A1125CecNroDiaS != O1125CecNroDiaS ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Dia da semana: "+StringUtil.Trim( StringUtil.Str( (decimal)(O1125CecNroDiaS), 10, 0))+" para "+context.localUtil.Format( (decimal)(A1125CecNroDiaS), "9")) ;
								}
								if ( ( A409CecHorSema != O409CecHorSema ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Hora máxima: "+StringUtil.Str( (decimal)(O409CecHorSema), 10, 0)+" para "+context.localUtil.Format( (decimal)(A409CecHorSema), "Z9")) ;
								}
								if ( ( A411CecMinSema != O411CecMinSema ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Minuto máximo: "+StringUtil.Str( (decimal)(O411CecMinSema), 10, 0)+" para "+context.localUtil.Format( (decimal)(A411CecMinSema), "Z9")) ;
								}
								if ( ( A414CecQtdSusp != O414CecQtdSusp ) )
								{
									new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "UPD",  AV7HstAlterouTipo+". Dia suspensão: "+StringUtil.Trim( StringUtil.Str( (decimal)(O414CecQtdSusp), 10, 0))+" para "+context.localUtil.Format( (decimal)(A414CecQtdSusp), "ZZZ9")) ;
								}
								/* End of After( Update) rules */
								if ( AnyError == 0 )
								{
									// After a successful write, the row is read again by its key.
									this.getByPrimaryKey4C129( ) ;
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
				this.EndLevel4C129( ) ;
			}
			else if ( ( nIsMod_129 != 0 ) || ( nIsDirty_129 != 0 ) )
			{
				this.EndLevel4C129( ) ;
			}
			this.CloseExtendedTableCursors4C129( ) ;
		}

		protected void DeferredUpdate4C129( )
		{
		}

		protected void Delete4C129( )
		{
			// Delete forces DLT mode before validating, whatever mode the caller was in.
			Gx_mode = "DLT";
			this.AssignAttri("", false, "Gx_mode", Gx_mode);
			this.BeforeValidate4C129( ) ;
			if ( AnyError == 0 )
			{
				this.CheckOptimisticConcurrency4C129( ) ;
			}
			if ( AnyError == 0 )
			{
				// This must run before the delete statement. It builds AV7HstAlterouTipo, the text
				// that the delete log entry below uses.
				this.OnDeleteControls4C129( ) ;
				this.AfterConfirm4C129( ) ;
				if ( AnyError == 0 )
				{
					this.BeforeDelete4C129( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(20, new Object[] {A16UndCod, A51TiuCod, A24CaeCod});
						pr_default.close(20);
						dsDefault.SmartCacheProvider.SetUpdated("T0093");
						if ( AnyError == 0 )
						{
							// A delete log entry is written only when the category code is greater
							// than zero.
							if ( A24CaeCod > 0 )
							{
								new gravalog(context ).execute(  "J", "",  A16UndCod,  AV13UsuCodCorr,  "DEL",  "Apagou categoria de conf. para empréstimo. "+AV7HstAlterouTipo) ;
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
			// EndLevel4C129 runs in DLT mode. Afterwards the mode saved in sMode129 is put back
			// and sent to the client again.
			sMode129 = Gx_mode;
			Gx_mode = "DLT";
			this.AssignAttri("", false, "Gx_mode", Gx_mode);
			this.EndLevel4C129( ) ;
			Gx_mode = sMode129;
			this.AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls4C129( )
		{
			// The standalone rules run first, and the category lookup runs only if they raise no
			// error.
			standaloneModal4C129( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T004C23 */
				pr_default.execute(21, new Object[] {A24CaeCod});
				// The first row of the lookup is copied without checking the cursor status.
				A190CaeNom = T004C23_A190CaeNom[0];
				A1066CaeIndAcum = T004C23_A1066CaeIndAcum[0];
				n1066CaeIndAcum = T004C23_n1066CaeIndAcum[0];
				A394CaeIndVesp = T004C23_A394CaeIndVesp[0];
				pr_default.close(21);
				// The reader type is trimmed. For example, type "  AB " becomes "AB" in the log
				// text.
				AV7HstAlterouTipo = "Configuração para o Tipo de leitor: " + StringUtil.Trim( A51TiuCod) + ", categoria: " + context.localUtil.Format( (decimal)(A24CaeCod), "ZZ9");
				this.AssignAttri("", false, "AV7HstAlterouTipo", AV7HstAlterouTipo);
			}
		}

		/// <summary>
		/// Closes cursor 0 unless in insert mode. After an error it clears the pending location and
		/// the user-return flag.
		/// </summary>
		protected void EndLevel4C129( )
		{
			if ( ! IsIns( ) )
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
		/// Call ScanStart once, then ScanNext while RcdFound129 is 1, then ScanEnd. Status 101
		/// means there are no more rows, so RcdFound129 stays 0 and A24CaeCod keeps its previous
		/// value.
		/// </summary>
		public void ScanStart4C129( )
		{
			/* Using cursor T004C24 */
			pr_default.execute(22, new Object[] {A16UndCod, A51TiuCod});
			RcdFound129 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound129 = 1;
				A24CaeCod = T004C24_A24CaeCod[0];
			}
		}

		protected void ScanNext4C129( )
		{
			// Reads the next row from the cursor that ScanStart opened; cursor 22 must still be
			// open.
			pr_default.readNext(22);
			RcdFound129 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound129 = 1;
				A24CaeCod = T004C24_A24CaeCod[0];
			}
		}

		protected void ScanEnd4C129( )
		{
			pr_default.close(22);
		}

		/// <summary>
		/// The checks run in order and only the first failure is reported. The minute has no lower
		/// bound here.
		/// </summary>
		protected void AfterConfirm4C129( )
		{
			/* After Confirm Rules */
			if ( ! ( ( A409CecHorSema >= 1 ) && ( A409CecHorSema <= 23 ) ) )
			{
				// The control name carries the row suffix, so the message and the focus point to
				// that grid row.
				GXCCtl = "CECHORSEMA_" + sGXsfl_51_idx;
				GX_msglist.addItem("Hora máxima deve estar entre 1 e 23", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCecHorSema_Internalname;
				this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! ( ( A412CecQtdMaxI <= A420CeuQtdMaxI ) || ( A420CeuQtdMaxI == 99 ) ) )
			{
				GXCCtl = "CECQTDMAXI_" + sGXsfl_51_idx;
				GX_msglist.addItem("Quantidade superior a quantidade máxima", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCecQtdMaxI_Internalname;
				this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else if ( ! ( ( A411CecMinSema <= 59 ) ) )
			{
				GXCCtl = "CECMINSEMA_" + sGXsfl_51_idx;
				GX_msglist.addItem("Minuto máximo deve estar entre 0 e 59", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtCecMinSema_Internalname;
				this.AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void BeforeInsert4C129( )
		{
		}

		protected void BeforeUpdate4C129( )
		{
		}

		protected void BeforeDelete4C129( )
		{
		}

		protected void BeforeComplete4C129( )
		{
		}

		protected void BeforeValidate4C129( )
		{
		}

		/// <summary>
		/// Sets every editable row control to read-only. The prompt image is not changed.
		/// </summary>
		protected void DisableAttributes4C129( )
		{
			edtCaeCod_Enabled = 0;
			edtCaeNom_Enabled = 0;
			cmbCaeIndAcum.Enabled = 0;
			edtCecQtdMaxI_Enabled = 0;
			cmbCecTipPraz.Enabled = 0;
			edtCecQtdPraz_Enabled = 0;
			cmbCecNroDiaS.Enabled = 0;
			edtCecHorSema_Enabled = 0;
			edtCecMinSema_Enabled = 0;
			edtCecQtdSusp_Enabled = 0;
		}

		protected void send_integrity_lvl_hashes4C129( )
		{
		}

		protected void send_integrity_lvl_hashes4C128( )
		{
		}

		/// <summary>
		/// Builds the control names for the row given by sGXsfl_51_idx. The list must match the fel
		/// variant below, field for field.
		/// </summary>
		protected void SubsflControlProps_51129( )
		{
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_51_idx;
			imgprompt_24_Internalname = "PROMPT_24_"+sGXsfl_51_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_51_idx;
			cmbCaeIndAcum_Internalname = "CAEINDACUM_"+sGXsfl_51_idx;
			edtCecQtdMaxI_Internalname = "CECQTDMAXI_"+sGXsfl_51_idx;
			cmbCecTipPraz_Internalname = "CECTIPPRAZ_"+sGXsfl_51_idx;
			edtCecQtdPraz_Internalname = "CECQTDPRAZ_"+sGXsfl_51_idx;
			cmbCecNroDiaS_Internalname = "CECNRODIAS_"+sGXsfl_51_idx;
			edtCecHorSema_Internalname = "CECHORSEMA_"+sGXsfl_51_idx;
			edtCecMinSema_Internalname = "CECMINSEMA_"+sGXsfl_51_idx;
			edtCecQtdSusp_Internalname = "CECQTDSUSP_"+sGXsfl_51_idx;
		}

		/// <summary>
		/// Same names as above, but the suffix is sGXsfl_51_fel_idx instead of the current row
		/// index.
		/// </summary>
		protected void SubsflControlProps_fel_51129( )
		{
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_51_fel_idx;
			imgprompt_24_Internalname = "PROMPT_24_"+sGXsfl_51_fel_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_51_fel_idx;
			cmbCaeIndAcum_Internalname = "CAEINDACUM_"+sGXsfl_51_fel_idx;
			edtCecQtdMaxI_Internalname = "CECQTDMAXI_"+sGXsfl_51_fel_idx;
			cmbCecTipPraz_Internalname = "CECTIPPRAZ_"+sGXsfl_51_fel_idx;
			edtCecQtdPraz_Internalname = "CECQTDPRAZ_"+sGXsfl_51_fel_idx;
			cmbCecNroDiaS_Internalname = "CECNRODIAS_"+sGXsfl_51_fel_idx;
			edtCecHorSema_Internalname = "CECHORSEMA_"+sGXsfl_51_fel_idx;
			edtCecMinSema_Internalname = "CECMINSEMA_"+sGXsfl_51_fel_idx;
			edtCecQtdSusp_Internalname = "CECQTDSUSP_"+sGXsfl_51_fel_idx;
		}

		protected void AddRow4C129( )
		{
			// The index goes up before it is formatted. For example, an index of 3 becomes 4, and
			// the suffix is "0004".
			nGXsfl_51_idx = (int)(nGXsfl_51_idx+1);
			sGXsfl_51_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_51_idx), 4, 0), 4, "0");
			// The control names have to be set before the row is sent, so that the row's fields
			// use the new suffix.
			SubsflControlProps_51129( ) ;
			SendRow4C129( ) ;
		}

	}
}
