/*
 * Handles the rows of table level 40 of the tabt054 handler, each keyed by A922UndCod and
 * A509LocCod. It reads those rows through numbered cursors on pr_default, checks them, and writes
 * them back with insert, update and delete cursors, sending loaded values and mode changes to the
 * Ajax response. State passes between the methods through shared fields: the A fields hold current
 * values, the Z fields hold the values as last read, RcdFound40 is 1 when a cursor returned a row,
 * and AnyError is nonzero once a step fails. Insert, Update and Delete each run a chain of
 * validation, concurrency check, hooks and the write itself, and later steps run only while
 * AnyError is still 0. Gx_mode and the saved sMode40 decide which input fields are enabled, and
 * AddRow builds per-row control names for grid 45 before a row is sent.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class tabt054 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the non-key fields for the current key pair through cursor 17. Status 101 is treated
      /// as no row, and in that case the A fields and RcdFound40 are left as they were. On a hit,
      /// each column is copied from the cursor buffer and echoed to the client. Cursor 17 is closed
      /// before OnLoadActions1A40 runs.
      /// </summary>
      protected void Load1A40( )
      {
         /* Using cursor T001A19 */
         pr_default.execute(17, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound40 = 1;
            A512LocNom = T001A19_A512LocNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
            A513LocNomResp = T001A19_A513LocNomResp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513LocNomResp", A513LocNomResp);
            A511LocDesEnde = T001A19_A511LocDesEnde[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A511LocDesEnde", A511LocDesEnde);
            A514LocNroFone = T001A19_A514LocNroFone[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A514LocNroFone", A514LocNroFone);
            A510LocCodEmai = T001A19_A510LocCodEmai[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510LocCodEmai", A510LocCodEmai);
            A508LocCampo1L = T001A19_A508LocCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508LocCampo1L", A508LocCampo1L);
            // ZM1A40 receives -2 here, after the fields are loaded; getByPrimaryKey1A40 passes 2
            // before loading and Insert1A40 passes 0.
            ZM1A40( -2) ;
         }
         pr_default.close(17);
         OnLoadActions1A40( ) ;
      }

      protected void OnLoadActions1A40( )
      {
      }

      /// <summary>
      /// Sets Gx_BScreen to 1 and reapplies the mode-dependent enabling. Nothing here queries other
      /// tables, and neither called method sets AnyError.
      /// </summary>
      protected void CheckExtendedTable1A40( )
      {
         Gx_BScreen = 1;
         standaloneModal1A40( ) ;
      }

      protected void CloseExtendedTableCursors1A40( )
      {
      }

      protected void enableDisable1A40( )
      {
      }

      /// <summary>
      /// Only tests whether the key pair exists, using cursor 18. RcdFound40 becomes 1 for any
      /// status other than 101 and 0 for 101; no column values are copied.
      /// </summary>
      protected void GetKey1A40( )
      {
         /* Using cursor T001A20 */
         pr_default.execute(18, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound40 = 1;
         }
         else
         {
            RcdFound40 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Fetches the full row for the key pair through cursor 1. On a hit, it resets the non-key
      /// fields, copies every column into the A fields and stores the key in the Z fields. It then
      /// switches Gx_mode to DSP so standaloneModal1A40 disables the key field, reloads through
      /// Load1A40, and restores the caller's mode. On a miss, the non-key fields are still reset
      /// and the same DSP switch runs, so the form shows an empty record.
      /// </summary>
      protected void getByPrimaryKey1A40( )
      {
         /* Using cursor T001A3 */
         pr_default.execute(1, new Object[] {A922UndCod, A509LocCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1A40( 2) ;
            RcdFound40 = 1;
            InitializeNonKey1A40( ) ;
            A509LocCod = T001A3_A509LocCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
            A512LocNom = T001A3_A512LocNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
            A513LocNomResp = T001A3_A513LocNomResp[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513LocNomResp", A513LocNomResp);
            A511LocDesEnde = T001A3_A511LocDesEnde[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A511LocDesEnde", A511LocDesEnde);
            A514LocNroFone = T001A3_A514LocNroFone[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A514LocNroFone", A514LocNroFone);
            A510LocCodEmai = T001A3_A510LocCodEmai[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510LocCodEmai", A510LocCodEmai);
            A508LocCampo1L = T001A3_A508LocCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508LocCampo1L", A508LocCampo1L);
            // The key as read is kept in the Z fields next to the current A values.
            Z922UndCod = A922UndCod;
            Z509LocCod = A509LocCod;
            sMode40 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1A40( ) ;
            Load1A40( ) ;
            Gx_mode = sMode40;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound40 = 0;
            InitializeNonKey1A40( ) ;
            sMode40 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1A40( ) ;
            Gx_mode = sMode40;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped in INS mode. Otherwise the row is re-read through cursor 0, and status 103 is
      /// reported as a locked record. A missing row (status 101), or any difference between a Z
      /// value and the stored column, adds RecordWasChanged and sets AnyError, which blocks the
      /// write. Example: if Z512LocNom holds the name read earlier and the table now holds a
      /// different name, StrCmp is nonzero, Gx_longc becomes true and the message is added.
      /// </summary>
      protected void CheckOptimisticConcurrency1A40( )
      {
         if ( ! ( GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T001A2 */
            pr_default.execute(0, new Object[] {A922UndCod, A509LocCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0052"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( GeneXus.Utils.StringUtil.StrCmp(Z512LocNom, T001A2_A512LocNom[0]) != 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(Z513LocNomResp, T001A2_A513LocNomResp[0]) != 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(Z511LocDesEnde, T001A2_A511LocDesEnde[0]) != 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(Z514LocNroFone, T001A2_A514LocNroFone[0]) != 0 ) || ( GeneXus.Utils.StringUtil.StrCmp(Z510LocCodEmai, T001A2_A510LocCodEmai[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // A508LocCampo1L is compared on its own, but a mismatch there has the same effect
               // as one in the first five columns.
               if ( Gx_longc || ( GeneXus.Utils.StringUtil.StrCmp(Z508LocCampo1L, T001A2_A508LocCampo1L[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0052"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, the extended checks, the concurrency check and the confirm hooks, then
      /// inserts all eight columns through cursor 19. If the concurrency check fails, the row is
      /// reloaded instead of inserted. EndLevel1A40 runs whenever the extended checks passed, and
      /// the extended-table cursors are closed in every case.
      /// </summary>
      protected void Insert1A40( )
      {
         BeforeValidate1A40( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1A40( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1A40( 0) ;
            CheckOptimisticConcurrency1A40( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1A40( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1A40( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001A21 */
                     pr_default.execute(19, new Object[] {A922UndCod, A509LocCod, A512LocNom, A513LocNomResp, A511LocDesEnde, A514LocNroFone, A510LocCodEmai, A508LocCampo1L});
                     pr_default.close(19);
                     // Status 1 after the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        base.GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               Load1A40( ) ;
            }
            EndLevel1A40( ) ;
         }
         CloseExtendedTableCursors1A40( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert1A40, but writes the six non-key columns through cursor
      /// 20, with the key pair passed last as the filter; status 103 means the row was locked.
      /// After a write without errors, the row is read again with getByPrimaryKey1A40, so the A and
      /// Z fields match what is stored.
      /// </summary>
      protected void Update1A40( )
      {
         BeforeValidate1A40( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1A40( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1A40( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1A40( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1A40( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001A22 */
                     pr_default.execute(20, new Object[] {A512LocNom, A513LocNomResp, A511LocDesEnde, A514LocNroFone, A510LocCodEmai, A508LocCampo1L, A922UndCod, A509LocCod});
                     pr_default.close(20);
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0052"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     /* Start of After( update) rules */
                     /* End of After( update) rules */
                     DeferredUpdate1A40( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey1A40( ) ;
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
            EndLevel1A40( ) ;
         }
         CloseExtendedTableCursors1A40( ) ;
      }

      protected void DeferredUpdate1A40( )
      {
      }

      /// <summary>
      /// Forces DLT mode first, so standaloneModal1A40 and EndLevel1A40 treat the operation as a
      /// delete. After the concurrency check, OnDeleteControls1A40 may reject the delete, and
      /// cursor 21 then removes the row by its key pair.
      /// </summary>
      protected void Delete1A40( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1A40( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1A40( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1A40( ) ;
            AfterConfirm1A40( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1A40( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001A23 */
                  pr_default.execute(21, new Object[] {A922UndCod, A509LocCod});
                  pr_default.close(21);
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
         // EndLevel1A40 runs with Gx_mode set to DLT, which is not INS, so cursor 0 from the
         // concurrency check is closed. The saved mode is then put back and sent to the client.
         sMode40 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1A40( ) ;
         Gx_mode = sMode40;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reapplies the mode-dependent enabling and then runs cursor 22 for this key pair. Any row
      /// it returns (a status other than 101) makes the delete fail with
      /// CannotDeleteReferencedRecord, with Exemplares named in the message.
      /// </summary>
      protected void OnDeleteControls1A40( )
      {
         standaloneModal1A40( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001A24 */
            pr_default.execute(22, new Object[] {A922UndCod, A509LocCod});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Exemplares"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
         }
      }

      /// <summary>
      /// Closes cursor 0 unless in INS mode, where CheckOptimisticConcurrency1A40 never opens it.
      /// When a step has failed, context.wjLoc is emptied and nUserReturn is reset to 0.
      /// </summary>
      protected void EndLevel1A40( )
      {
         if ( ! ( GeneXus.Utils.StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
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
      /// Opens cursor 23 filtered by A922UndCod alone, so it walks every A509LocCod stored under
      /// that value. RcdFound40 is reset to 0 first and set to 1 only when a row arrives, whose key
      /// is then copied into A509LocCod. ScanNext1A40 advances the same cursor.
      /// </summary>
      protected void ScanStart1A40( )
      {
         /* Using cursor T001A25 */
         pr_default.execute(23, new Object[] {A922UndCod});
         RcdFound40 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound40 = 1;
            A509LocCod = T001A25_A509LocCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
         }
      }

      /// <summary>
      /// Advances cursor 23. Because RcdFound40 drops to 0 when no further row is returned, a loop
      /// over the scan can stop on that value.
      /// </summary>
      protected void ScanNext1A40( )
      {
         pr_default.readNext(23);
         RcdFound40 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound40 = 1;
            A509LocCod = T001A25_A509LocCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
         }
      }

      protected void ScanEnd1A40( )
      {
         // This closes the scan cursor 23 that ScanStart opened.
         pr_default.close(23);
      }

      /// <summary>
      /// AfterConfirm, BeforeInsert, BeforeUpdate, BeforeDelete, BeforeComplete and BeforeValidate
      /// are empty hooks. Insert1A40, Update1A40 and Delete1A40 still call them and check AnyError
      /// after most of them.
      /// </summary>
      protected void AfterConfirm1A40( )
      {
      }

      protected void BeforeInsert1A40( )
      {
      }

      protected void BeforeUpdate1A40( )
      {
      }

      protected void BeforeDelete1A40( )
      {
      }

      protected void BeforeComplete1A40( )
      {
      }

      protected void BeforeValidate1A40( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 on all seven input fields, including the key field LocCod. Each value is
      /// sent to the client as a left-trimmed number string.
      /// </summary>
      protected void DisableAttributes1A40( )
      {
         edtLocCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
         edtLocNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
         edtLocNomResp_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNomResp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNomResp_Enabled), 5, 0)));
         edtLocDesEnde_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocDesEnde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocDesEnde_Enabled), 5, 0)));
         edtLocNroFone_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNroFone_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNroFone_Enabled), 5, 0)));
         edtLocCodEmai_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCodEmai_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCodEmai_Enabled), 5, 0)));
         edtLocCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCampo1L_Enabled), 5, 0)));
      }

      /// <summary>
      /// Moves to the next row of grid 45. The index is incremented and padded to four digits:
      /// index 6 becomes 7, then "0007", which gives control names such as LOCCOD_0007 and
      /// vNRCDDELETED_40_0007. These names are set before SendRow1A40 runs.
      /// </summary>
      protected void AddRow1A40( )
      {
         nGXsfl_45_idx = (short)(nGXsfl_45_idx+1);
         sGXsfl_45_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_45_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_40_Internalname = "vNRCDDELETED_40_" + sGXsfl_45_idx;
         edtLocCod_Internalname = "LOCCOD_" + sGXsfl_45_idx;
         edtLocNom_Internalname = "LOCNOM_" + sGXsfl_45_idx;
         edtLocNomResp_Internalname = "LOCNOMRESP_" + sGXsfl_45_idx;
         edtLocDesEnde_Internalname = "LOCDESENDE_" + sGXsfl_45_idx;
         edtLocNroFone_Internalname = "LOCNROFONE_" + sGXsfl_45_idx;
         edtLocCodEmai_Internalname = "LOCCODEMAI_" + sGXsfl_45_idx;
         edtLocCampo1L_Internalname = "LOCCAMPO1L_" + sGXsfl_45_idx;
         SendRow1A40( ) ;
      }

      /// <summary>
      /// The key field is editable only in INS mode. Full disabling depends on sMode40, the mode
      /// saved before a temporary switch, not on Gx_mode. For example, after getByPrimaryKey1A40
      /// switches to DSP, all fields are disabled only if the saved mode was itself DSP or DLT.
      /// </summary>
      protected void standaloneModal1A40( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            edtLocCod_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
         }
         else
         {
            edtLocCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
         }
         if ( ( StringUtil.StrCmp(sMode40, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode40, "DLT") == 0 ) )
         {
            DisableAttributes1A40( ) ;
         }
      }

   }

}
