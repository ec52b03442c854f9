/*
 * Saves one header record, keyed by document number, unit code and sequence, together with its
 * grid of child rows, inside a single database transaction. Update1E45 and delete run the rule
 * hooks and the optimistic concurrency check, and they execute numbered cursors on pr_default.
 * Both rely on AnyError as the shared flag that stops later steps once it is set. Update1E45 hands
 * the grid to ProcessLevel1E45, which walks each row and picks insert, update or delete from the
 * row flags; Gx_mode is switched for each row and restored afterwards. EndLevel1E45 then commits
 * or rolls back everything together, and ScanStart1E45, ScanNext1E45 and ScanEnd1E45 iterate
 * header keys through cursor 28.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Storage;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class tabt060 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Update path for the header. Each stage runs only while AnyError is still 0, so the first
      /// failing check or hook stops the rest. The write through cursor 21 happens only after the
      /// validate hook, the extended-table check, the concurrency check and the confirm and
      /// before-update hooks have all passed.
      /// </summary>
      protected void Update1E45( )
      {
         this.BeforeValidate1E45( ) ;
         if ( AnyError == 0 )
         {
            this.CheckExtendedTable1E45( ) ;
         }
         if ( AnyError == 0 )
         {
            // EndLevel1E45 below is reached whenever the extended-table check passed, so a failure
            // from this point on still ends in a rollback instead of leaving the transaction open.
            this.CheckOptimisticConcurrency1E45( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1E45( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1E45( ) ;
                  if ( AnyError == 0 )
                  {
                     // Writes the changed header columns; the three key columns that the delete
                     // cursor also uses come last, after the values being stored.
                     pr_default.execute(21, new Object[] {A280DoeNroAssi, n433ForCod, A433ForCod, A258DocNro, A922UndCod, A281DoeNroSequ});
                     pr_default.close(21);
                     // Status 103 is treated as a lock held elsewhere. Setting AnyError here also
                     // makes the check after DeferredUpdate1E45 fail, so a locked row produces
                     // both the lock message and the unexpected-error message.
                     if ( (pr_default.getStatus(21) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // Empty hook that sits between the header write and the grid processing.
                     DeferredUpdate1E45( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Grid rows are saved only after the header row has been written, and
                           // inside the same transaction, so both commit or roll back together.
                           this.ProcessLevel1E45( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Start of After( level) rules */
                              /* End of After( level) rules */
                              /* Load values of identity, computed or default columns. */
                              getByPrimaryKey( ) ;
                              // Reached only when the header and every grid row saved without
                              // error. The record has just been reloaded by getByPrimaryKey, so
                              // identity, computed and default columns show their stored values.
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "");
                              this.ResetCaption1E0( ) ;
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
            }
            // Commits when AnyError is 0 and rolls back otherwise, covering both the header write
            // and every grid row.
            this.EndLevel1E45( ) ;
         }
         // Runs on every path, including when the extended-table check failed and EndLevel1E45 was
         // skipped.
         this.CloseExtendedTableCursors1E45( ) ;
      }

      protected void DeferredUpdate1E45( )
      {
      }

      /// <summary>
      /// Deletes the current header. Unlike Update1E45, it does not walk the grid.
      /// OnDeleteControls1E45 instead refuses the delete while dependent rows exist in any of three
      /// related tables. After a successful delete the form moves on to the next record.
      /// </summary>
      protected void delete( )
      {
         // The mode is set before validation so that the hooks and the client see delete mode for
         // the whole operation.
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1E45( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1E45( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm1E45 still runs even if the reference checks set an error; the test
            // below is what stops the actual delete.
            OnDeleteControls1E45( ) ;
            AfterConfirm1E45( ) ;
            if ( AnyError == 0 )
            {
               /* Start of After( delete) rules */
               /* End of After( delete) rules */
               BeforeDelete1E45( ) ;
               if ( AnyError == 0 )
               {
                  // Deletes by the three key columns only.
                  pr_default.execute(22, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
                  pr_default.close(22);
                  if ( AnyError == 0 )
                  {
                     /* Start of After( Delete) rules */
                     if ( AnyError == 0 )
                     {
                        // Positions on the following record so the form has something to show.
                        // When none is found, the form is cleared and switches to insert mode;
                        // otherwise that record is loaded in update mode.
                        move_next( ) ;
                        if ( RcdFound45 == 0 )
                        {
                           InitAll1E45( ) ;
                           Gx_mode = "INS";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "");
                        this.ResetCaption1E0( ) ;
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
         // EndLevel1E45 closes cursor 19 only when the mode is not INS. Forcing DLT here makes it
         // close that cursor even when the branch above switched to INS. The post-delete mode is
         // then restored and sent to the client.
         sMode45 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1E45( ) ;
         Gx_mode = sMode45;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Pre-delete checks. Cursor 23 reads TidCod and PerNro for A258DocNro, then cursor 24 reads
      /// three descriptive fields for that TidCod, and each value is pushed to the client. After
      /// that, three existence checks each run a cursor with the full key, where any status other
      /// than 101 means a referencing row exists.
      /// </summary>
      protected void OnDeleteControls1E45( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001E25 */
            pr_default.execute(23, new Object[] {A258DocNro});
            A863TidCod = T001E25_A863TidCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            A652PerNro = T001E25_A652PerNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            // Null indicator for A652PerNro, read from the same row.
            n652PerNro = T001E25_n652PerNro[0];
            pr_default.close(23);
            /* Using cursor T001E26 */
            pr_default.execute(24, new Object[] {A863TidCod});
            A868TidDes = T001E26_A868TidDes[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
            A872TidIndNroT = T001E26_A872TidIndNroT[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
            A871TidIndModo = T001E26_A871TidIndModo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            pr_default.close(24);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(25, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            // All three checks run even after one fails, so every blocking relation is reported in
            // one pass, each with its own message naming the dependent data.
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Centros de custos do exemplar"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            pr_default.execute(26, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Relação Exemplar x Disciplina"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            pr_default.execute(27, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Volumes/Exemplares/Assinaturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
         }
      }

      /// <summary>
      /// Saves the child grid row by row, and rows that neither exist nor were modified are
      /// skipped. A new row that is not marked deleted is inserted when its key is free, and
      /// rejected as a duplicate key when the key is found. A row still present in the database is
      /// deleted if marked deleted and updated if modified. A row that is missing from the database
      /// reports that it was deleted elsewhere, unless the row itself was marked deleted.
      /// </summary>
      protected void ProcessNestedLevel1E41( )
      {
         nGXsfl_49_idx = 0;
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            ReadRow1E41( ) ;
            // Example: a row added in the grid and then marked deleted before saving has
            // nRcdExists_41 at 0 and nRcdDeleted_41 nonzero. It skips the insert branch, and with
            // RcdFound41 at 0 the nRcdDeleted_41 test suppresses the error, so the row is dropped
            // silently.
            if ( ( nRcdExists_41 != 0 ) || ( nIsMod_41 != 0 ) )
            {
               standaloneNotModal1E41( ) ;
               // Sets RcdFound41 by looking up the row key; every branch below depends on it.
               GetKey1E41( ) ;
               if ( ( nRcdExists_41 == 0 ) && ( nRcdDeleted_41 == 0 ) )
               {
                  if ( RcdFound41 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Insert1E41( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     // Moves client focus to the DvoNroVolu field of the grid so the error is
                     // shown there.
                     GX_FocusControl = edtDvoNroVolu_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound41 != 0 )
                  {
                     if ( ( nRcdDeleted_41 != 0 ) && ( nRcdExists_41 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Delete1E41( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_41 != 0 ) && ( nRcdExists_41 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           Update1E41( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_41 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtDvoNroVolu_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Rewrites the posted form values for this row from the attributes as they stand after
            // processing. The ZT_ entries carry the previous Z values, and each name is suffixed
            // with the row index sGXsfl_49_idx.
            ChangePostValue( edtavnRcdDeleted_41_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue( edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A315DvoNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( edtDvoDesVolu_Internalname, A310DvoDesVolu) ;
            // Current dates use the 99/99/9999 picture, while the previous values in the ZT_
            // entries go through DToC with a slash separator.
            ChangePostValue( edtDvoDatbaix_Internalname, context.localUtil.Format(A306DvoDatbaix, "99/99/9999")) ;
            ChangePostValue( edtDvoDesMoti_Internalname, StringUtil.RTrim( A309DvoDesMoti)) ;
            ChangePostValue( edtDvoQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A318DvoQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( edtDoeCodCent_Internalname, StringUtil.RTrim( A269DoeCodCent)) ;
            ChangePostValue( edtDoeQtdReno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A283DoeQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( cmbDvoTipFasc_Internalname, StringUtil.RTrim( A319DvoTipFasc)) ;
            ChangePostValue( edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A509LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( edtDvoDatEfet_Internalname, context.localUtil.Format(A308DvoDatEfet, "99/99/9999")) ;
            ChangePostValue( edtDvoNroEdic_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A314DvoNroEdic), 5, 0, ",", ""))) ;
            ChangePostValue( edtDvoAnoEdic_Internalname, StringUtil.RTrim( A304DvoAnoEdic)) ;
            ChangePostValue( cmbDvoIndSitu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A313DvoIndSitu), 1, 0, ".", ""))) ;
            ChangePostValue( cmbDvoIndFasc_Internalname, StringUtil.RTrim( A311DvoIndFasc)) ;
            ChangePostValue( edtDvoCampo1L_Internalname, StringUtil.RTrim( A305DvoCampo1L)) ;
            // Numbers are converted by NToC to a fixed length and left-trimmed; for example, a
            // Z317DvoNroVolu of 12 at length 6 is posted as "12".
            ChangePostValue( "ZT_"+"Z317DvoNroVolu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z316DvoNroTomo_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z315DvoNroTomb_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 9, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z306DvoDatbaix_"+sGXsfl_49_idx, context.localUtil.DToC( Z306DvoDatbaix, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z309DvoDesMoti_"+sGXsfl_49_idx, StringUtil.RTrim( Z309DvoDesMoti)) ;
            ChangePostValue( "ZT_"+"Z318DvoQtdReno_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z319DvoTipFasc_"+sGXsfl_49_idx, StringUtil.RTrim( Z319DvoTipFasc)) ;
            ChangePostValue( "ZT_"+"Z308DvoDatEfet_"+sGXsfl_49_idx, context.localUtil.DToC( Z308DvoDatEfet, 0, "/")) ;
            ChangePostValue( "ZT_"+"Z314DvoNroEdic_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z314DvoNroEdic), 5, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z304DvoAnoEdic_"+sGXsfl_49_idx, StringUtil.RTrim( Z304DvoAnoEdic)) ;
            ChangePostValue( "ZT_"+"Z313DvoIndSitu_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z313DvoIndSitu), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z311DvoIndFasc_"+sGXsfl_49_idx, StringUtil.RTrim( Z311DvoIndFasc)) ;
            ChangePostValue( "ZT_"+"Z305DvoCampo1L_"+sGXsfl_49_idx, StringUtil.RTrim( Z305DvoCampo1L)) ;
            ChangePostValue( "ZT_"+"Z509LocCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_"+"Z79CaeCod_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z79CaeCod), 3, 0, ",", ""))) ;
            // The three row flags are posted back per row, so the next request can tell new,
            // existing, modified and deleted rows apart.
            ChangePostValue( "nRcdDeleted_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_41), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_41), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_41_"+sGXsfl_49_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_41), 4, 0, ",", ""))) ;
            // Enabled states are written back only for modified rows.
            if ( nIsMod_41 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_41_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROTOMB_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomb_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODESVOLU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesVolu_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATBAIX_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatbaix_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODESMOTI_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDesMoti_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOQTDRENO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoQtdReno_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOECODCENT_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeCodCent_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DOEQTDRENO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeQtdReno_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOTIPFASC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoTipFasc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "LOCCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtLocCod_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVODATEFET_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoDatEfet_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVONROEDIC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroEdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOANOEDIC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoAnoEdic_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOINDSITU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoIndSitu.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOINDFASC_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDvoIndFasc.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "DVOCAMPO1L_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoCampo1L_Enabled), 5, 0, ".", ""))) ;
            }
         }
         /* End of Start, Scan for each line in the Grid */
         InitAll1E41( ) ;
         // The row flags are cleared after the loop so the last row's values do not carry into
         // later use.
         nRcdExists_41 = 0;
         nIsMod_41 = 0;
         nRcdDeleted_41 = 0;
      }

      /// <summary>
      /// Each grid row overwrites Gx_mode with INS, UPD or DLT. The header mode is therefore saved
      /// before the grid is processed, then restored and resent to the client afterwards.
      /// </summary>
      protected void ProcessLevel1E45( )
      {
         /* Save parent mode. */
         sMode45 = Gx_mode;
         this.ProcessNestedLevel1E41( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode45;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends the transaction. In insert mode cursor 19 is left alone; in any other mode it is
      /// closed. With no error, the before-complete hook runs, the data stores are committed under
      /// the name TAbt060, values are confirmed and trnEnded becomes 1. Any error instead rolls
      /// back every change in the transaction, header and grid alike.
      /// </summary>
      protected void EndLevel1E45( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(19);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1E45( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("TAbt060");
            if ( AnyError == 0 )
            {
               ConfirmValues1E0( ) ;
            }
            // trnEnded is set even if ConfirmValues1E0 was skipped, because the commit above has
            // already taken place.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("TAbt060");
         }
         // IsModified is reset whether the transaction committed or rolled back.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 28 over header keys and loads the first one. RcdFound45 is 1 when a row was
      /// read and 0 when status 101 shows there is none. Each key goes to the client as trimmed
      /// text; for example, an A258DocNro of 42 formatted at length 6 is "    42" until LTrim
      /// yields "42". ScanEnd1E45 must close the cursor.
      /// </summary>
      protected void ScanStart1E45( )
      {
         /* Using cursor T001E30 */
         pr_default.execute(28);
         RcdFound45 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001E30_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A922UndCod = T001E30_A922UndCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A281DoeNroSequ = T001E30_A281DoeNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart1E45, so it is only valid after that call. When
      /// RcdFound45 drops to 0 at the end, the key attributes keep the last values read.
      /// </summary>
      protected void ScanNext1E45( )
      {
         /* Scan next routine */
         pr_default.readNext(28);
         RcdFound45 = 0;
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001E30_A258DocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A922UndCod = T001E30_A922UndCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A281DoeNroSequ = T001E30_A281DoeNroSequ[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         }
      }

      protected void ScanEnd1E45( )
      {
         // Releases cursor 28 once a scan is finished.
         pr_default.close(28);
      }

      /// <summary>
      /// Empty rule hooks. Update1E45 and delete call them at fixed points, so any rules added to
      /// them run in that order.
      /// </summary>
      protected void AfterConfirm1E45( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1E45( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1E45( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1E45( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1E45( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1E45( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the key fields and the fields filled by lookups. Each Enabled is set to 0 both on
      /// the server attribute and on the client control through ajax_rsp_assign_prop.
      /// </summary>
      protected void DisableAttributes1E45( )
      {
         edtDocNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtUndCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         edtDoeNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtTidCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
         edtTidDes_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidDes_Enabled), 5, 0)));
         radTidIndNroT.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, radTidIndNroT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(radTidIndNroT.Enabled), 5, 0)));
         cmbTidIndModo.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTidIndModo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTidIndModo.Enabled), 5, 0)));
         edtForCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
      }
   }
}
