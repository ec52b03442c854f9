/*
               File: TMat006
        Description: Editar Grupos Materiais
       Generated on: August 10, 2016 8:58:55.23
          Main DBMS: Oracle
*/
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Localization;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Webx;
using GeneXus.XML;
using GeneXus.XMLSerializer;
using Model;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class tmat006 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Saves an edited header row and then its grid rows. Each step runs only while AnyError is
      /// still 0, so the first failure stops every later step. EndLevel4N133 is reached only when
      /// validation and the extended-table check both passed; it then commits or rolls back
      /// depending on what happened in between. If CheckExtendedTable4N133 fails, no commit or
      /// rollback is issued here. CloseExtendedTableCursors4N133 runs in every case.
      /// </summary>
      protected void Update4N133( )
      {
         this.BeforeValidate4N133( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.CheckExtendedTable4N133( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            this.CheckOptimisticConcurrency4N133( ) ;
            if ( ( AnyError == 0 ) )
            {
               this.AfterConfirm4N133( ) ;
               if ( ( AnyError == 0 ) )
               {
                  this.BeforeUpdate4N133( ) ;
                  if ( ( AnyError == 0 ) )
                  {
                     // The five editable header values go first and the two key fields
                     // A419FmgTipMate and A417FmgNroGrup go last. The array is positional, so this
                     // order has to match the statement bound to cursor 10.
                     pr_default.execute(10, new Object[] {A418FmgTipCont, A420FmgValCons, A422FmgValPref, A423FmgValSufi, A421FmgValPont, A419FmgTipMate, A417FmgNroGrup});
                     pr_default.close(10);
                     // Status 103 is treated as a locked record: the lock message names MAT008 and
                     // AnyError is set. Control then falls through to the check below, so the else
                     // branch also adds GXM_unexp, and the grid rows are not processed.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MAT008"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     this.DeferredUpdate4N133( ) ;
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           // Grid rows are written only after the header update went through. They
                           // share the transaction that EndLevel4N133 later commits or rolls back,
                           // so an error in any row also undoes the header update.
                           this.ProcessLevel4N133( ) ;
                           if ( ( AnyError == 0 ) )
                           {
                              // Rereads the saved header by its key, so the form shows what is now
                              // stored rather than what was posted.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "");
                              this.ResetCaption4N0( ) ;
                           }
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
            // Sees the AnyError left by the update and by every grid row. With 0 it commits;
            // otherwise it rolls back the header update and all row changes together.
            this.EndLevel4N133( ) ;
         }
         // Runs even when validation failed, so cursors opened by the extended-table check are
         // released on every path.
         this.CloseExtendedTableCursors4N133( ) ;
      }

      protected void DeferredUpdate4N133( )
      {
      }

      /// <summary>
      /// Deletes the current header together with all its detail rows, then moves the form to the
      /// next header record. Gx_mode is set to DLT first and sent to the client, so the hooks below
      /// see delete mode.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate4N133( ) ;
         if ( ( AnyError == 0 ) )
         {
            this.CheckOptimisticConcurrency4N133( ) ;
         }
         if ( ( AnyError == 0 ) )
         {
            // Runs standaloneModal before the confirm hook. In DLT mode AfterConfirm4N133 does not
            // call pmap010, because that call is limited to insert mode.
            this.OnDeleteControls4N133( ) ;
            this.AfterConfirm4N133( ) ;
            if ( ( AnyError == 0 ) )
            {
               this.BeforeDelete4N133( ) ;
               if ( ( AnyError == 0 ) )
               {
                  // Detail rows are removed before the header. Each scanned row is first loaded in
                  // full by its key through getByPrimaryKey4N134 and then deleted. The loop stops
                  // only when ScanNext4N134 leaves RcdFound134 at 0.
                  this.ScanStart4N134( ) ;
                  while ( ( RcdFound134 != 0 ) )
                  {
                     this.getByPrimaryKey4N134( ) ;
                     this.Delete4N134( ) ;
                     this.ScanNext4N134( ) ;
                  }
                  this.ScanEnd4N134( ) ;
                  // The header delete on cursor 11 uses only the two key fields, and it runs only
                  // if no detail deletion set AnyError.
                  if ( ( AnyError == 0 ) )
                  {
                     pr_default.execute(11, new Object[] {A419FmgTipMate, A417FmgNroGrup});
                     pr_default.close(11);
                     if ( ( AnyError == 0 ) )
                     {
                        if ( ( AnyError == 0 ) )
                        {
                           // After a successful delete the form moves on. If move_next finds no
                           // record, the fields are cleared and the form switches to insert mode;
                           // otherwise the next header is loaded and the form is in update mode.
                           move_next( ) ;
                           if ( RcdFound133 == 0 )
                           {
                              this.InitAll4N133( ) ;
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
                           this.ResetCaption4N0( ) ;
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
         }
         // EndLevel4N133 has to run in DLT mode even though the navigation above may have set INS
         // or UPD. For example, when the deleted record was the last one, Gx_mode is INS, and
         // EndLevel4N133 would then skip closing cursor 8. The navigated mode is saved in sMode133
         // and restored afterwards, so the form continues in it.
         sMode133 = Gx_mode ;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.EndLevel4N133( ) ;
         Gx_mode = sMode133;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Checks run before a delete is confirmed; here that is only the header's standaloneModal.
      /// </summary>
      protected void OnDeleteControls4N133( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Applies every posted grid row to the detail table. Each row carries three flags:
      /// nRcdExists_134 (the row came from the table), nIsMod_134 (the row was edited) and
      /// nRcdDeleted_134 (the row is marked for removal). Together with whether GetKey4N134 finds
      /// the key, these flags decide between insert, update, delete, an error, or nothing.
      /// </summary>
      protected void ProcessNestedLevel4N134( )
      {
         // The loop body never increments nGXsfl_55_idx itself. The loop ends only because a call
         // inside it advances the index up to nRC_Grid1. With nRC_Grid1 at 0, no row is processed.
         nGXsfl_55_idx = 0;
         while ( nGXsfl_55_idx < nRC_Grid1 )
         {
            ReadRow4N134( ) ;
            // A row that neither came from the table nor was edited (for example a blank trailing
            // row) is skipped, but its values are still posted back below.
            if ( ( nRcdExists_134 != 0 ) || ( nIsMod_134 != 0 ) )
            {
               standaloneNotModal4N134( ) ;
               GetKey4N134( ) ;
               // A new row that is not marked deleted is inserted only if its key is free. If its
               // sequence already exists under the same header, the row gets a duplicate-key error
               // and focus moves to the sequence field.
               if ( ( nRcdExists_134 == 0 ) && ( nRcdDeleted_134 == 0 ) )
               {
                  if ( RcdFound134 == 0 )
                  {
                     Gx_mode = "INS";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     this.Insert4N134( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1 ;
                     GX_FocusControl = edtFmiNroSequ_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // For a row that came from the table or is flagged, the key must still exist.
                  // When it does, a row that both existed and is marked deleted is deleted, and a
                  // row that both existed and was modified is updated. A new row marked deleted
                  // that happens to match an existing key matches neither case and is left alone.
                  if ( RcdFound134 != 0 )
                  {
                     if ( ( nRcdDeleted_134 != 0 ) && ( nRcdExists_134 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        this.Delete4N134( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_134 != 0 ) && ( nRcdExists_134 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                           this.Update4N134( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The key is gone from the table but the row is not marked deleted, for
                     // example an edited row that the table no longer holds. That raises a "record
                     // deleted" error. A row that is marked deleted and already gone is silently
                     // ignored.
                     if ( nRcdDeleted_134 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1 ;
                        GX_FocusControl = edtFmiNroSequ_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each row's current values, its ZT_ original values and its three flags are pushed
            // back through ChangePostValue, keyed by the row suffix sGXsfl_55_idx, so the grid can
            // be redrawn with them. Numbers are formatted with no decimals and left-trimmed; for
            // example, sequence 7 with width 3 becomes "7".
            ChangePostValue( edtavnRcdDeleted_134_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_134), 4, 0, ",", "")) ) ;
            ChangePostValue( edtFmiNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A427FmiNroSequ), 3, 0, ",", "")) ) ;
            ChangePostValue( edtFmiNroEtiq_Internalname, StringUtil.RTrim( A426FmiNroEtiq) ) ;
            ChangePostValue( edtFmiCodSubC_Internalname, StringUtil.RTrim( A424FmiCodSubC) ) ;
            ChangePostValue( cmbFmiIndNegr_Internalname, StringUtil.RTrim( A425FmiIndNegr) ) ;
            ChangePostValue( edtFmiValAnte_Internalname, StringUtil.RTrim( A429FmiValAnte) ) ;
            ChangePostValue( edtFmiValPref_Internalname, StringUtil.RTrim( A431FmiValPref) ) ;
            ChangePostValue( edtFmiValSufi_Internalname, StringUtil.RTrim( A432FmiValSufi) ) ;
            ChangePostValue( edtFmiValPost_Internalname, StringUtil.RTrim( A430FmiValPost) ) ;
            ChangePostValue( cmbFmiTipTrat_Internalname, StringUtil.RTrim( A428FmiTipTrat) ) ;
            ChangePostValue( "ZT_Z427FmiNroSequ_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z427FmiNroSequ), 3, 0, ",", "")) ) ;
            ChangePostValue( "ZT_Z425FmiIndNegr_"+sGXsfl_55_idx, StringUtil.RTrim( Z425FmiIndNegr) ) ;
            ChangePostValue( "ZT_Z426FmiNroEtiq_"+sGXsfl_55_idx, StringUtil.RTrim( Z426FmiNroEtiq) ) ;
            ChangePostValue( "ZT_Z428FmiTipTrat_"+sGXsfl_55_idx, StringUtil.RTrim( Z428FmiTipTrat) ) ;
            ChangePostValue( "ZT_Z424FmiCodSubC_"+sGXsfl_55_idx, StringUtil.RTrim( Z424FmiCodSubC) ) ;
            ChangePostValue( "ZT_Z429FmiValAnte_"+sGXsfl_55_idx, StringUtil.RTrim( Z429FmiValAnte) ) ;
            ChangePostValue( "ZT_Z431FmiValPref_"+sGXsfl_55_idx, StringUtil.RTrim( Z431FmiValPref) ) ;
            ChangePostValue( "ZT_Z432FmiValSufi_"+sGXsfl_55_idx, StringUtil.RTrim( Z432FmiValSufi) ) ;
            ChangePostValue( "ZT_Z430FmiValPost_"+sGXsfl_55_idx, StringUtil.RTrim( Z430FmiValPost) ) ;
            ChangePostValue( "nRcdDeleted_134_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_134), 4, 0, ",", "")) ) ;
            ChangePostValue( "nRcdExists_134_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_134), 4, 0, ",", "")) ) ;
            ChangePostValue( "nIsMod_134_"+sGXsfl_55_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_134), 4, 0, ",", "")) ) ;
            // Enabled states are posted back only for rows the user modified.
            if ( nIsMod_134 != 0 )
            {
               ChangePostValue( "vNRCDDELETED_134_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_134_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMINROSEQU_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiNroSequ_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMINROETIQ_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiNroEtiq_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMICODSUBC_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiCodSubC_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMIINDNEGR_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFmiIndNegr.Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMIVALANTE_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiValAnte_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMIVALPREF_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiValPref_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMIVALSUFI_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiValSufi_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMIVALPOST_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFmiValPost_Enabled), 5, 0, ".", "")) ) ;
               ChangePostValue( "FMITIPTRAT_"+sGXsfl_55_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFmiTipTrat.Enabled), 5, 0, ".", "")) ) ;
            }
         }
         // After the last row, the detail fields and the three flags are reset, so values from the
         // final row do not carry into later code.
         InitAll4N134( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_134 = 0;
         nIsMod_134 = 0;
         nRcdDeleted_134 = 0;
      }

      /// <summary>
      /// Each grid row sets Gx_mode to INS, UPD or DLT for its own action. The header's mode is
      /// therefore saved before the rows are processed and restored afterwards, so Update4N133
      /// continues in its own mode.
      /// </summary>
      protected void ProcessLevel4N133( )
      {
         sMode133 = Gx_mode ;
         this.ProcessNestedLevel4N134( ) ;
         if ( AnyError != 0 )
         {
         }
         Gx_mode = sMode133;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes the transaction. With no error it commits the "TMat006" data stores, confirms the
      /// values and sets trnEnded to 1. With an error it rolls back, and on that path it also
      /// clears context.wjLoc and context.nUserReturn.
      /// </summary>
      protected void EndLevel4N133( )
      {
         // Cursor 8 is closed in every mode except insert, which is why callers make sure Gx_mode
         // is not INS when they need it closed.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(8);
         }
         if ( AnyError == 0 )
         {
            this.BeforeComplete4N133( ) ;
         }
         // BeforeComplete4N133 can still set AnyError, so the check is repeated before committing.
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "TMat006");
            if ( AnyError == 0 )
            {
               this.ConfirmValues4N0( ) ;
            }
            trnEnded = 1 ;
         }
         else
         {
            context.RollbackDataStores( "TMat006");
         }
         IsModified = 0 ;
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
            context.nUserReturn = (short)(0) ;
         }
      }

      /// <summary>
      /// Opens cursor 12 over the header table and loads the first row's two key fields into
      /// A419FmgTipMate and A417FmgNroGrup, sending them to the client. A status of 101 means there
      /// is no row, and RcdFound133 stays 0.
      /// </summary>
      protected void ScanStart4N133( )
      {
         pr_default.execute(12);
         RcdFound133 = 0 ;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound133 = 1 ;
            A419FmgTipMate = T004N14_A419FmgTipMate[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
            A417FmgNroGrup = T004N14_A417FmgNroGrup[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 12 and loads the next key the same way, so callers loop while RcdFound133
      /// is 1.
      /// </summary>
      protected void ScanNext4N133( )
      {
         pr_default.readNext(12);
         RcdFound133 = 0 ;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound133 = 1 ;
            A419FmgTipMate = T004N14_A419FmgTipMate[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
            A417FmgNroGrup = T004N14_A417FmgNroGrup[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
         }
      }

      protected void ScanEnd4N133( )
      {
      }

      /// <summary>
      /// Only when inserting with group number 0 does this call pmap010, passing both key fields by
      /// reference so it can fill them in. The possibly changed keys are then sent to the client.
      /// In update and delete this does nothing.
      /// </summary>
      protected void AfterConfirm4N133( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && A417FmgNroGrup == 0 )
         {
            new pmap010( context ).execute( ref  A419FmgTipMate, ref  A417FmgNroGrup) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
         }
      }

      protected void BeforeInsert4N133( )
      {
      }

      protected void BeforeUpdate4N133( )
      {
      }

      protected void BeforeDelete4N133( )
      {
      }

      protected void BeforeComplete4N133( )
      {
      }

      protected void BeforeValidate4N133( )
      {
      }

      /// <summary>
      /// Makes all seven header controls read-only, on the server field and on the client property
      /// alike, each sent as 0.
      /// </summary>
      protected void DisableAttributes4N133( )
      {
         edtFmgTipMate_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmgTipMate_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmgTipMate_Enabled), 5, 0)));
         edtFmgNroGrup_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmgNroGrup_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmgNroGrup_Enabled), 5, 0)));
         cmbFmgTipCont.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFmgTipCont_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFmgTipCont.Enabled), 5, 0)));
         edtFmgValCons_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmgValCons_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmgValCons_Enabled), 5, 0)));
         edtFmgValPref_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmgValPref_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmgValPref_Enabled), 5, 0)));
         edtFmgValSufi_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmgValSufi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmgValSufi_Enabled), 5, 0)));
         edtFmgValPont_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmgValPont_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmgValPont_Enabled), 5, 0)));
      }

      /// <summary>
      /// Z fields keep a detail row's values as last read, beside the editable A fields. The GX_JID
      /// code picks the source. With 11 or 0, the non-key Z fields come from the cursor-1 buffer
      /// T004N3, or from the current A values when inserting. With -11, every Z field, keys
      /// included, is copied from the current A values.
      /// </summary>
      protected void ZM4N134( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
            {
               Z425FmiIndNegr = T004N3_A425FmiIndNegr[0] ;
               Z426FmiNroEtiq = T004N3_A426FmiNroEtiq[0] ;
               Z428FmiTipTrat = T004N3_A428FmiTipTrat[0] ;
               Z424FmiCodSubC = T004N3_A424FmiCodSubC[0] ;
               Z429FmiValAnte = T004N3_A429FmiValAnte[0] ;
               Z431FmiValPref = T004N3_A431FmiValPref[0] ;
               Z432FmiValSufi = T004N3_A432FmiValSufi[0] ;
               Z430FmiValPost = T004N3_A430FmiValPost[0] ;
            }
            else
            {
               Z425FmiIndNegr = A425FmiIndNegr ;
               Z426FmiNroEtiq = A426FmiNroEtiq ;
               Z428FmiTipTrat = A428FmiTipTrat ;
               Z424FmiCodSubC = A424FmiCodSubC ;
               Z429FmiValAnte = A429FmiValAnte ;
               Z431FmiValPref = A431FmiValPref ;
               Z432FmiValSufi = A432FmiValSufi ;
               Z430FmiValPost = A430FmiValPost ;
            }
         }
         // Used by Load4N134 right after cursor 13 has filled the A fields, so the whole row is
         // recorded as read.
         if ( GX_JID == -11 )
         {
            Z419FmgTipMate = A419FmgTipMate ;
            Z417FmgNroGrup = A417FmgNroGrup ;
            Z427FmiNroSequ = A427FmiNroSequ ;
            Z425FmiIndNegr = A425FmiIndNegr ;
            Z426FmiNroEtiq = A426FmiNroEtiq ;
            Z428FmiTipTrat = A428FmiTipTrat ;
            Z424FmiCodSubC = A424FmiCodSubC ;
            Z429FmiValAnte = A429FmiValAnte ;
            Z431FmiValPref = A431FmiValPref ;
            Z432FmiValSufi = A432FmiValSufi ;
            Z430FmiValPost = A430FmiValPost ;
         }
      }

      protected void standaloneNotModal4N134( )
      {
      }

      /// <summary>
      /// Applies insert-mode defaults to blank detail fields: FmiIndNegr becomes "N", FmiNroEtiq
      /// takes E426FmiNroEtiq, and FmiTipTrat becomes "1". This happens only while Gx_BScreen is 0.
      /// A value of only spaces counts as blank because of the RTrim.
      /// </summary>
      protected void standaloneModal4N134( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A425FmiIndNegr)) ) && ( Gx_BScreen == 0 ) )
         {
            A425FmiIndNegr = "N" ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A426FmiNroEtiq)) ) && ( Gx_BScreen == 0 ) )
         {
            A426FmiNroEtiq = E426FmiNroEtiq;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A428FmiTipTrat)) ) && ( Gx_BScreen == 0 ) )
         {
            A428FmiTipTrat = "1" ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
         }
         // The sequence is part of the detail key used by GetKey4N134 and getByPrimaryKey4N134, so
         // it is editable only when inserting.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtFmiNroSequ_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiNroSequ_Enabled), 5, 0)));
         }
         else
         {
            edtFmiNroSequ_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiNroSequ_Enabled), 5, 0)));
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
         // sMode134 holds the mode saved before getByPrimaryKey4N134 switched to DSP. Rows shown
         // in display or delete mode have all their fields disabled.
         if ( StringUtil.StrCmp(sMode134, "DSP") == 0 || StringUtil.StrCmp(sMode134, "DLT") == 0 )
         {
            DisableAttributes4N134( ) ;
         }
      }

      /// <summary>
      /// Reads a detail row by all three key fields through cursor 13, copies its non-key columns
      /// and snapshots the row into the Z fields. On a miss, RcdFound134 and the fields are left as
      /// they were.
      /// </summary>
      protected void Load4N134( )
      {
         pr_default.execute(13, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound134 = 1 ;
            A425FmiIndNegr = T004N15_A425FmiIndNegr[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
            A426FmiNroEtiq = T004N15_A426FmiNroEtiq[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
            A428FmiTipTrat = T004N15_A428FmiTipTrat[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
            A424FmiCodSubC = T004N15_A424FmiCodSubC[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FmiCodSubC", A424FmiCodSubC);
            A429FmiValAnte = T004N15_A429FmiValAnte[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429FmiValAnte", A429FmiValAnte);
            A431FmiValPref = T004N15_A431FmiValPref[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431FmiValPref", A431FmiValPref);
            A432FmiValSufi = T004N15_A432FmiValSufi[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432FmiValSufi", A432FmiValSufi);
            A430FmiValPost = T004N15_A430FmiValPost[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430FmiValPost", A430FmiValPost);
            ZM4N134( -11) ;
         }
         pr_default.close(13);
         OnLoadActions4N134( ) ;
      }

      protected void OnLoadActions4N134( )
      {
      }

      /// <summary>
      /// Validates one detail row. Gx_BScreen is set to 1 first, so the standaloneModal4N134 call
      /// here adds no defaults and cannot fill a blank field before it is checked. A blank
      /// FmiNroEtiq or FmiCodSubC then sets AnyError; both checks run, so both messages can appear.
      /// </summary>
      protected void CheckExtendedTable4N134( )
      {
         Gx_BScreen = 1;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal4N134( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A426FmiNroEtiq)) )
         {
            GX_msglist.addItem("Informe o campo ", 1, "");
            AnyError = 1 ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A424FmiCodSubC)) )
         {
            GX_msglist.addItem("Informe o subcampo", 1, "");
            AnyError = 1 ;
         }
      }

      protected void CloseExtendedTableCursors4N134( )
      {
      }

      protected void enableDisable4N134( )
      {
      }

      /// <summary>
      /// Only checks whether the three-part key exists, through cursor 14. It sets RcdFound134
      /// without loading any columns.
      /// </summary>
      protected void GetKey4N134( )
      {
         pr_default.execute(14, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound134 = 1 ;
         }
         else
         {
            RcdFound134 = 0 ;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Loads a detail row by its full key through cursor 1. On a hit, ZM4N134(11) records the
      /// stored non-key values, the A fields and key Z fields are filled, and Load4N134 runs while
      /// Gx_mode is temporarily DSP. On a miss, the non-key fields are cleared. Both paths restore
      /// the caller's mode and close cursor 1.
      /// </summary>
      protected void getByPrimaryKey4N134( )
      {
         pr_default.execute(1, new Object[] {A419FmgTipMate, A417FmgNroGrup, A427FmiNroSequ});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM4N134( 11) ;
            RcdFound134 = 1 ;
            InitializeNonKey4N134( ) ;
            A427FmiNroSequ = T004N3_A427FmiNroSequ[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
            A425FmiIndNegr = T004N3_A425FmiIndNegr[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
            A426FmiNroEtiq = T004N3_A426FmiNroEtiq[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
            A428FmiTipTrat = T004N3_A428FmiTipTrat[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
            A424FmiCodSubC = T004N3_A424FmiCodSubC[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FmiCodSubC", A424FmiCodSubC);
            A429FmiValAnte = T004N3_A429FmiValAnte[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429FmiValAnte", A429FmiValAnte);
            A431FmiValPref = T004N3_A431FmiValPref[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431FmiValPref", A431FmiValPref);
            A432FmiValSufi = T004N3_A432FmiValSufi[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432FmiValSufi", A432FmiValSufi);
            A430FmiValPost = T004N3_A430FmiValPost[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430FmiValPost", A430FmiValPost);
            Z419FmgTipMate = A419FmgTipMate ;
            Z417FmgNroGrup = A417FmgNroGrup ;
            Z427FmiNroSequ = A427FmiNroSequ ;
            // With Gx_mode set to DSP, standaloneModal4N134 applies no insert defaults and locks
            // the sequence field. The saved mode in sMode134 still decides whether all fields get
            // disabled.
            sMode134 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4N134( ) ;
            Load4N134( ) ;
            Gx_mode = sMode134;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound134 = 0 ;
            InitializeNonKey4N134( ) ;
            sMode134 = Gx_mode ;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal4N134( ) ;
            Gx_mode = sMode134;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }
   }

}
