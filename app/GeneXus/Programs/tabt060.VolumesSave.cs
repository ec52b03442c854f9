/*
 * Saves one grid level of the tabt060 handler: it inserts, updates and deletes rows identified by
 * document number, unit code, sequence, volume number and tome number through numbered statements
 * on pr_default, scans those rows, and builds per-row control names for grid 49. Each write runs a
 * chain of steps gated on AnyError, and any step can set it to 1 to skip the later ones. Insert
 * and Update validate the extended table, check optimistic concurrency, run their statement and
 * end the level, then close the extended table cursors in every case. Delete first checks four
 * dependent relations and skips its statement if any of them has rows. Callers use ScanStart1E41,
 * then ScanNext1E41 while RcdFound41 is 1, then ScanEnd1E41.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class tabt060 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the insert chain and stops at the first step that sets AnyError; the extended table
      /// check runs only when BeforeValidate1E41 left AnyError at 0.
      /// </summary>
      protected void Insert1E41( )
      {
         this.BeforeValidate1E41( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1E41( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1E41( 0) ;
            this.CheckOptimisticConcurrency1E41( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1E41( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeInsert1E41( ) ;
                  if ( AnyError == 0 )
                  {
                     // The values go to statement 33 in the order that statement expects, so a new
                     // column must be added here and in statement 33 at the same position.
                     pr_default.execute(33, new Object[] {A281DoeNroSequ, A316DvoNroTomo, A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A319DvoTipFasc, A308DvoDatEfet, A314DvoNroEdic, A304DvoAnoEdic, A313DvoIndSitu, A311DvoIndFasc, A305DvoCampo1L, A258DocNro, A317DvoNroVolu, A922UndCod, A509LocCod, A79CaeCod});
                     pr_default.close(33);
                     // Status 1 after the insert is reported as DuplicatePrimaryKey: the row
                     // already exists under this key.
                     if ( (pr_default.getStatus(33) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert1E41 set AnyError, so a veto from that hook
                     // is reported as a generic unexpected error.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the row is loaded through Load1E41 instead of
               // being inserted.
               this.Load1E41( ) ;
            }
            // Runs whenever validation passed, even if a later step failed, so EndLevel1E41 can
            // clear the pending navigation on error.
            this.EndLevel1E41( ) ;
         }
         this.CloseExtendedTableCursors1E41( ) ;
      }

      /// <summary>
      /// Same chain as the insert, except that the extended table check is followed directly by the
      /// concurrency check, and a successful write rereads the row by primary key.
      /// </summary>
      protected void Update1E41( )
      {
         this.BeforeValidate1E41( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1E41( ) ;
         }
         if ( AnyError == 0 )
         {
            this.CheckOptimisticConcurrency1E41( ) ;
            if ( AnyError == 0 )
            {
               this.AfterConfirm1E41( ) ;
               if ( AnyError == 0 )
               {
                  this.BeforeUpdate1E41( ) ;
                  if ( AnyError == 0 )
                  {
                     // The non-key fields come first and the five key fields come last, in the
                     // same order Delete1E41 passes them to statement 35.
                     pr_default.execute(34, new Object[] {A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A319DvoTipFasc, A308DvoDatEfet, A314DvoNroEdic, A304DvoAnoEdic, A313DvoIndSitu, A311DvoIndFasc, A305DvoCampo1L, A509LocCod, A79CaeCod, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                     pr_default.close(34);
                     // Status 103 means the row is locked by another user and is reported as
                     // RecordIsLocked. AnyError is then 1, so the branch below also adds the
                     // unexpected-error message.
                     if ( (pr_default.getStatus(34) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // DeferredUpdate1E41 is empty, so the AnyError test that follows sees the
                     // result of the lock check.
                     DeferredUpdate1E41( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Reloads the row after a successful update so the fields hold what was
                           // stored.
                           getByPrimaryKey1E41( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            this.EndLevel1E41( ) ;
         }
         this.CloseExtendedTableCursors1E41( ) ;
      }

      protected void DeferredUpdate1E41( )
      {
      }

      /// <summary>
      /// Forces mode DLT and sends it to the client before any check, so every later step in this
      /// request sees delete mode.
      /// </summary>
      protected void Delete1E41( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1E41( ) ;
         if ( AnyError == 0 )
         {
            // A delete checks only concurrency, not the extended table, because no field values
            // are being written.
            this.CheckOptimisticConcurrency1E41( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1E41 can set AnyError, and that skips BeforeDelete1E41 and statement
            // 35 below.
            this.OnDeleteControls1E41( ) ;
            this.AfterConfirm1E41( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeDelete1E41( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes by the full five-part key.
                  pr_default.execute(35, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                  pr_default.close(35);
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // EndLevel1E41 closes cursor 0 only when the mode is not INS, so the mode is forced to
         // DLT around that call and the saved value is restored and resent to the client
         // afterwards.
         sMode41 = Gx_mode ;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1E41( ) ;
         Gx_mode = sMode41 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads the related record for this document and volume, then refuses the delete if any of
      /// four dependent tables still references this row.
      /// </summary>
      protected void OnDeleteControls1E41( )
      {
         standaloneModal1E41( ) ;
         if ( AnyError == 0 )
         {
            // Statement 36 is keyed by document number and volume number only. Its first result
            // row fills the A22x fields, and each field is sent to the client, the publication
            // date in 99/99/9999 form.
            pr_default.execute(36, new Object[] {A258DocNro, A317DvoNroVolu});
            A225DitNroVolu = T001E38_A225DitNroVolu[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
            A222DitDatPubl = T001E38_A222DitDatPubl[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
            A227DitValExte = T001E38_A227DitValExte[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
            A220DitAnoEdic = T001E38_A220DitAnoEdic[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
            A226DitTipFasc = T001E38_A226DitTipFasc[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DitTipFasc", A226DitTipFasc);
            A224DitNroTomo = T001E38_A224DitNroTomo[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
            A223DitNroEdic = T001E38_A223DitNroEdic[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
            pr_default.close(36);
         }
         if ( AnyError == 0 )
         {
            // For each of statements 37 to 40, status 101 means no referencing row was found. Any
            // other status adds a CannotDeleteReferencedRecord message naming the relation. All
            // four checks run even after one fails, so the user sees every blocking relation at
            // once.
            pr_default.execute(37, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(37) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(37);
            pr_default.execute(38, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(38) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(38);
            pr_default.execute(39, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(39) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Palavra Chave dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(39);
            pr_default.execute(40, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(40) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1 ;
            }
            pr_default.close(40);
         }
      }

      /// <summary>
      /// Unless the mode is INS, cursor 0 is closed. On error, the web location and user return
      /// flag are cleared so the response stays on the current page with its messages.
      /// </summary>
      protected void EndLevel1E41( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
         }
      }

      /// <summary>
      /// Opens statement 41 filtered by the parent key (document, unit, sequence). RcdFound41 is 1
      /// when a row came back and 0 when the status is 101. The volume and tome numbers are copied
      /// into the key fields and sent as trimmed text with widths 6 and 2.
      /// </summary>
      protected void ScanStart1E41( )
      {
         pr_default.execute(41, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
         RcdFound41 = 0 ;
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound41 = 1 ;
            A317DvoNroVolu = T001E43_A317DvoNroVolu[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrimStr( (decimal)(A317DvoNroVolu), 6, 0));
            A316DvoNroTomo = T001E43_A316DvoNroTomo[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrimStr( (decimal)(A316DvoNroTomo), 2, 0));
         }
      }

      protected void ScanNext1E41( )
      {
         // Advances the same cursor as ScanStart1E41, so ScanStart1E41 must have been called
         // first. RcdFound41 is set the same way.
         pr_default.readNext(41);
         RcdFound41 = 0 ;
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound41 = 1 ;
            A317DvoNroVolu = T001E43_A317DvoNroVolu[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrimStr( (decimal)(A317DvoNroVolu), 6, 0));
            A316DvoNroTomo = T001E43_A316DvoNroTomo[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrimStr( (decimal)(A316DvoNroTomo), 2, 0));
         }
      }

      protected void ScanEnd1E41( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Empty hook. The write methods test AnyError after each hook call, so code placed in any of
      /// these hooks can stop the operation by setting AnyError to 1.
      /// </summary>
      protected void AfterConfirm1E41( )
      {
      }

      protected void BeforeInsert1E41( )
      {
      }

      protected void BeforeUpdate1E41( )
      {
      }

      protected void BeforeDelete1E41( )
      {
      }

      protected void BeforeComplete1E41( )
      {
      }

      protected void BeforeValidate1E41( )
      {
      }

      /// <summary>
      /// Makes every editable column of the volume grid read-only and sends each Enabled value of 0
      /// to the client by control name, so the control names must already be set for the current
      /// row.
      /// </summary>
      protected void DisableAttributes1E41( )
      {
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroVolu_Enabled), 5, 0));
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroTomo_Enabled), 5, 0));
         edtDvoNroTomb_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroTomb_Enabled), 5, 0));
         edtDvoDesVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDesVolu_Enabled), 5, 0));
         edtDvoDatbaix_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatbaix_Enabled), 5, 0));
         edtDvoDesMoti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDesMoti_Enabled), 5, 0));
         edtDvoQtdReno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoQtdReno_Enabled), 5, 0));
         edtDoeCodCent_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeCodCent_Enabled), 5, 0));
         edtDoeQtdReno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeQtdReno_Enabled), 5, 0));
         cmbDvoTipFasc.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDvoTipFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoTipFasc.Enabled), 5, 0));
         edtLocCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLocCod_Enabled), 5, 0));
         edtDvoDatEfet_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatEfet_Enabled), 5, 0));
         edtDvoNroEdic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroEdic_Enabled), 5, 0));
         edtDvoAnoEdic_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoAnoEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoAnoEdic_Enabled), 5, 0));
         cmbDvoIndSitu.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDvoIndSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoIndSitu.Enabled), 5, 0));
         cmbDvoIndFasc.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDvoIndFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoIndFasc.Enabled), 5, 0));
         edtDvoCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCampo1L_Enabled), 5, 0));
      }

      /// <summary>
      /// Advances the grid 49 row index and rebuilds every control name with a four-digit,
      /// zero-padded suffix. For example, index 6 becomes 7, which formats as "0007" and gives
      /// "DVONROVOLU_0007". The names must be set before SendRow1E41 renders the row with them.
      /// </summary>
      protected void AddRow1E41( )
      {
         nGXsfl_49_idx = (short)(nGXsfl_49_idx+1) ;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0") ;
         edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_49_idx ;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_49_idx ;
         imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_49_idx ;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_49_idx ;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_49_idx ;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_49_idx ;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_49_idx ;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_49_idx ;
         edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_49_idx ;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx ;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx ;
         cmbDvoTipFasc_Internalname = "DVOTIPFASC_"+sGXsfl_49_idx ;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx ;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx ;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_49_idx ;
         edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_49_idx ;
         edtDvoAnoEdic_Internalname = "DVOANOEDIC_"+sGXsfl_49_idx ;
         cmbDvoIndSitu_Internalname = "DVOINDSITU_"+sGXsfl_49_idx ;
         cmbDvoIndFasc_Internalname = "DVOINDFASC_"+sGXsfl_49_idx ;
         edtDvoCampo1L_Internalname = "DVOCAMPO1L_"+sGXsfl_49_idx ;
         SendRow1E41( ) ;
      }

   }
}
