/*
 * Saves a header record keyed by A372EtbNro, together with its grid of child rows keyed by
 * A372EtbNro and A320EbmAnoMesB, inside one transaction. Insert2068 and Update2068 write the
 * header. ProcessLevel2068 then walks the posted rows and sends each one to Insert2069, Update2069
 * or Delete2069, chosen from its posted flags and a key lookup. delete removes every child row
 * before the header. Each stage runs only while the shared AnyError is 0, and EndLevel2068 commits
 * when it is still 0 and rolls back otherwise. Gx_mode is switched around nested calls, restored
 * afterwards, and each change is echoed to the client.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.Programs {
public partial class tabt085 : GXHttpHandler, IRequiresSessionState
{
   /// <summary>
   /// Inserts the header as a chain of stages, each gated on AnyError. If the concurrency check
   /// fails, Load2068 reloads the row instead of inserting. EndLevel2068 runs whenever
   /// CheckExtendedTable2068 passed, so the transaction is committed or rolled back even when a
   /// later stage fails.
   /// </summary>
   protected void Insert2068( )
   {
      this.BeforeValidate2068( ) ;
      if ( AnyError == 0 )
      {
         this.CheckExtendedTable2068( ) ;
      }
      if ( AnyError == 0 )
      {
         this.ZM2068( 0) ;
         this.CheckOptimisticConcurrency2068( ) ;
         if ( AnyError == 0 )
         {
            this.AfterConfirm2068( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeInsert2068( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 9 takes the key first, then each nullable column as a pair of its null
                  // flag and its value. Changing this order or dropping a flag shifts every later
                  // parameter.
                  pr_default.execute(9, new Object[] {A372EtbNro, n371EtbExpBusc, A371EtbExpBusc, n373EtbQtdPerB, A373EtbQtdPerB, n374EtbQtdPerE, A374EtbQtdPerE, n375EtbQtdPerM, A375EtbQtdPerM, n376EtbQtdTotB, A376EtbQtdTotB, n377EtbQtdTotE, A377EtbQtdTotE, n378EtbQtdTotM, A378EtbQtdTotM});
                  pr_default.close(9);
                  // Status 1 after the insert counts as a duplicate key. The message is queued and
                  // AnyError skips the child rows, so EndLevel2068 rolls back.
                  if ( (pr_default.getStatus(9) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // The grid rows are written after the header and before EndLevel2068.
                        // Header and rows are therefore committed or rolled back together.
                        this.ProcessLevel2068( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded"), 0, "") ;
                           this.ResetCaption200( ) ;
                        }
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
            this.Load2068( ) ;
         }
         this.EndLevel2068( ) ;
      }
      this.CloseExtendedTableCursors2068( ) ;
   }

   /// <summary>
   /// Same stage chain as Insert2068, but the header is written through cursor 10. On success
   /// getByPrimaryKey reloads the header, so the form shows the stored values. Unlike the insert
   /// path, nothing is reloaded when the concurrency check fails.
   /// </summary>
   protected void Update2068( )
   {
      this.BeforeValidate2068( ) ;
      if ( AnyError == 0 )
      {
         this.CheckExtendedTable2068( ) ;
      }
      if ( AnyError == 0 )
      {
         this.CheckOptimisticConcurrency2068( ) ;
         if ( AnyError == 0 )
         {
            this.AfterConfirm2068( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeUpdate2068( ) ;
               // Cursor 10 takes the null-flag and value pairs first and the key A372EtbNro last,
               // which is the reverse of the insert cursor's order.
               if ( AnyError == 0 )
               {
                  /* Update record */
                  pr_default.execute(10, new Object[] {n371EtbExpBusc, A371EtbExpBusc, n373EtbQtdPerB, A373EtbQtdPerB, n374EtbQtdPerE, A374EtbQtdPerE, n375EtbQtdPerM, A375EtbQtdPerM, n376EtbQtdTotB, A376EtbQtdTotB, n377EtbQtdTotE, A377EtbQtdTotE, n378EtbQtdTotM, A378EtbQtdTotM, A372EtbNro});
                  pr_default.close(10);
                  // Status 103 from the update is reported as a locked record naming T0082, and
                  // AnyError stops the child-row pass.
                  if ( (pr_default.getStatus(10) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0082"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // DeferredUpdate2068 has an empty body, so calling it here writes nothing.
                  this.DeferredUpdate2068( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( Update) rules */
                     /* End of After( Update) rules */
                     if ( AnyError == 0 )
                     {
                        this.ProcessLevel2068( ) ;
                        if ( AnyError == 0 )
                        {
                           this.getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "") ;
                           this.ResetCaption200( ) ;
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
         this.EndLevel2068( ) ;
      }
      this.CloseExtendedTableCursors2068( ) ;
   }

   protected void DeferredUpdate2068( )
   {
   }

   /// <summary>
   /// Deletes the header and all of its child rows. Gx_mode is forced to DLT, concurrency is
   /// checked, every child row of A372EtbNro is deleted, and only then is the header removed with
   /// cursor 11. Afterwards move_next looks for another header. If none is found the form resets to
   /// insert mode; otherwise that record is loaded in update mode.
   /// </summary>
   protected void delete( )
   {
      Gx_mode = "DLT";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      this.BeforeValidate2068( ) ;
      if ( AnyError == 0 )
      {
         this.CheckOptimisticConcurrency2068( ) ;
      }
      if ( AnyError == 0 )
      {
         this.OnDeleteControls2068( ) ;
         this.AfterConfirm2068( ) ;
         if ( AnyError == 0 )
         {
            this.BeforeDelete2068( ) ;
            if ( AnyError == 0 )
            {
               // For each scanned row, getByPrimaryKey2069 loads the stored values and sets the Z
               // fields through ZM2069. CheckOptimisticConcurrency2069, called inside Delete2069,
               // compares against those Z fields.
               ScanStart2069( ) ;
               while ( RcdFound69 != 0 )
               {
                  getByPrimaryKey2069( ) ;
                  Delete2069( ) ;
                  ScanNext2069( ) ;
               }
               ScanEnd2069( ) ;
               // Once any child delete sets AnyError, later Delete2069 calls skip their stages and
               // the header delete is skipped too, so EndLevel2068 rolls back.
               if ( AnyError == 0 )
               {
                  pr_default.execute(11, new Object[] {A372EtbNro});
                  pr_default.close(11);
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                     if ( AnyError == 0 )
                     {
                        move_next( ) ;
                        if ( RcdFound68 == 0 )
                        {
                           InitAll2068( ) ;
                           Gx_mode = "INS";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "") ;
                        this.ResetCaption200( ) ;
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
      }
      // EndLevel2068 runs with mode DLT, so it closes cursor 8. The mode chosen above is then
      // restored. For example, when no next header exists, sMode68 holds INS, EndLevel2068 sees
      // DLT, and the form returns in INS.
      sMode68 = Gx_mode;
      Gx_mode = "DLT";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      this.EndLevel2068( ) ;
      Gx_mode = sMode68;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Runs standaloneModal with Gx_mode already set to DLT by delete.
   /// </summary>
   protected void OnDeleteControls2068( )
   {
      standaloneModal( ) ;
   }

   /// <summary>
   /// Reads the posted rows 1 to nRC_Grid1 in order and handles each one. A row with nRcdExists_69
   /// 0 and nIsMod_69 0 is skipped. A new, undeleted row is inserted if GetKey2069 finds no such
   /// key, and is a duplicate error otherwise. An existing row whose key is found is deleted when
   /// flagged deleted, or updated when modified. An existing row whose key is gone is an error,
   /// unless it was flagged deleted. A new row flagged deleted does nothing.
   /// </summary>
   protected void ProcessNestedLevel2069( )
   {
      // Starts at 0 because ReadRow2069 raises the index before building names, so the first row
      // read is 0001.
      nGXsfl_60_idx = 0;
      while ( nGXsfl_60_idx < nRC_Grid1 )
      {
         ReadRow2069( ) ;
         if ( nRcdExists_69 == 0 && nIsMod_69 == 0 )
         {
         }
         else
         {
            standaloneNotModal2069( ) ;
            // RcdFound69 comes from cursor 14 for the posted key pair. This live lookup, not the
            // posted nRcdExists_69, decides between insert and duplicate.
            this.GetKey2069( ) ;
            if ( nRcdExists_69 == 0 && nRcdDeleted_69 == 0 )
            {
               if ( RcdFound69 == 0 )
               {
                  Gx_mode = "INS";
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                  Insert2069( ) ;
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
                  GX_FocusControl = edtEbmAnoMesB_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               if ( RcdFound69 != 0 )
               {
                  if ( nRcdDeleted_69 != 0 && nRcdExists_69 != 0 )
                  {
                     Gx_mode = "DLT";
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                     Delete2069( ) ;
                  }
                  else
                  {
                     if ( nIsMod_69 != 0 && nRcdExists_69 != 0 )
                     {
                        Gx_mode = "UPD";
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
                        Update2069( ) ;
                     }
                  }
               }
               else
               {
                  if ( nRcdDeleted_69 == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtEbmAnoMesB_Internalname;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // The row's current values and flags are written back into the post. The Z values go
         // under ZT_ names. ConfirmValues200 copies those to the Z names only after a commit, so
         // after a rollback the post keeps the old Z values.
         ChangePostValue( edtavnRcdDeleted_69_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_69), 4, 0, ",", ""))) ;
         ChangePostValue( edtEbmAnoMesB_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A320EbmAnoMesB), 6, 0, ",", ""))) ;
         ChangePostValue( edtEbmQtdExit_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A321EbmQtdExit), 8, 0, ",", ""))) ;
         ChangePostValue( edtEbmQtdMalo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A322EbmQtdMalo), 8, 0, ",", ""))) ;
         ChangePostValue( "ZT_"+"Z320EbmAnoMesB_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320EbmAnoMesB), 6, 0, ",", ""))) ;
         ChangePostValue( "ZT_"+"Z321EbmQtdExit_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z321EbmQtdExit), 8, 0, ",", ""))) ;
         ChangePostValue( "ZT_"+"Z322EbmQtdMalo_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z322EbmQtdMalo), 8, 0, ",", ""))) ;
         ChangePostValue( "nRcdDeleted_69_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_69), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdExists_69_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_69), 4, 0, ",", ""))) ;
         ChangePostValue( "nIsMod_69_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_69), 4, 0, ",", ""))) ;
         // Enabled states are posted again only for rows flagged as modified.
         if ( nIsMod_69 != 0 )
         {
            ChangePostValue( "vNRCDDELETED_69_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_69_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "EBMANOMESB_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEbmAnoMesB_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "EBMQTDEXIT_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEbmQtdExit_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "EBMQTDMALO_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEbmQtdMalo_Enabled), 5, 0, ".", ""))) ;
         }
      }
      this.InitAll2069( ) ;
      if ( AnyError != 0 )
      {
      }
      // The row flags are cleared after the loop, so code that reads them next sees 0 rather than
      // the last row's values.
      nRcdExists_69 = 0;
      nIsMod_69 = 0;
      nRcdDeleted_69 = 0;
   }

   /// <summary>
   /// Row handlers set Gx_mode to INS, UPD or DLT. The header mode is therefore saved before the
   /// grid pass and restored afterwards.
   /// </summary>
   protected void ProcessLevel2068( )
   {
      sMode68 = Gx_mode;
      this.ProcessNestedLevel2069( ) ;
      if ( AnyError != 0 )
      {
      }
      Gx_mode = sMode68;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Cursor 8 is closed only outside insert mode. With AnyError at 0 the transaction named TAbt085
   /// is committed, ConfirmValues200 promotes the ZT_ values, and trnEnded is set. Otherwise
   /// everything is rolled back. IsModified is cleared in both cases, and on error wjLoc and
   /// nUserReturn are cleared as in EndLevel2069.
   /// </summary>
   protected void EndLevel2068( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         pr_default.close(8);
      }
      if ( AnyError == 0 )
      {
         this.BeforeComplete2068( ) ;
      }
      if ( AnyError == 0 )
      {
         context.CommitDataStores("TAbt085");
         if ( AnyError == 0 )
         {
            this.ConfirmValues200( ) ;
         }
         trnEnded = 1;
      }
      else
      {
         context.RollbackDataStores("TAbt085");
      }
      IsModified = 0;
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Cursor 12 takes no parameters and yields only A372EtbNro for the first row. RcdFound68 stays
   /// 0 when there is none.
   /// </summary>
   protected void ScanStart2068( )
   {
      /* Scan By routine */
      /* Using cursor T002014 */
      pr_default.execute(12);
      RcdFound68 = 0;
      if ( (pr_default.getStatus(12) != 101) )
      {
         RcdFound68 = 1;
         A372EtbNro = T002014_A372EtbNro[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A372EtbNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A372EtbNro), 9, 0)));
      }
   }

   /// <summary>
   /// Callers loop while RcdFound68 is 1, so the reset below ends the loop at the last row.
   /// </summary>
   protected void ScanNext2068( )
   {
      /* Scan next routine */
      pr_default.readNext(12);
      RcdFound68 = 0;
      if ( (pr_default.getStatus(12) != 101) )
      {
         RcdFound68 = 1;
         A372EtbNro = T002014_A372EtbNro[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A372EtbNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A372EtbNro), 9, 0)));
      }
   }

   protected void ScanEnd2068( )
   {
      pr_default.close(12);
   }

   protected void AfterConfirm2068( )
   {
      /* After Confirm Rules */
   }

   protected void BeforeInsert2068( )
   {
      /* Before Insert Rules */
   }

   protected void BeforeUpdate2068( )
   {
      /* Before Update Rules */
   }

   protected void BeforeDelete2068( )
   {
      /* Before Delete Rules */
   }

   protected void BeforeComplete2068( )
   {
      /* Before Complete Rules */
   }

   protected void BeforeValidate2068( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Locks all eight header fields, including the key A372EtbNro, and pushes each change to the
   /// client.
   /// </summary>
   protected void DisableAttributes2068( )
   {
      edtEtbNro_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbNro_Enabled), 5, 0)));
      edtEtbExpBusc_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbExpBusc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbExpBusc_Enabled), 5, 0)));
      edtEtbQtdPerB_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbQtdPerB_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbQtdPerB_Enabled), 5, 0)));
      edtEtbQtdPerE_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbQtdPerE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbQtdPerE_Enabled), 5, 0)));
      edtEtbQtdPerM_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbQtdPerM_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbQtdPerM_Enabled), 5, 0)));
      edtEtbQtdTotB_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbQtdTotB_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbQtdTotB_Enabled), 5, 0)));
      edtEtbQtdTotE_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbQtdTotE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbQtdTotE_Enabled), 5, 0)));
      edtEtbQtdTotM_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEtbQtdTotM_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEtbQtdTotM_Enabled), 5, 0)));
   }

   /// <summary>
   /// With GX_JID 2 or 0, the non-key Z values are set. Outside insert mode they come from the
   /// T00203 buffer; in insert mode they come from the current values. For example, in update mode
   /// with a stored exit quantity of 50, Z321EbmQtdExit becomes 50 even if the user typed 60. With
   /// -2, which Load2069 uses, all four current values are copied.
   /// </summary>
   protected void ZM2069( short GX_JID )
   {
      if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            Z321EbmQtdExit = T00203_A321EbmQtdExit[0];
            Z322EbmQtdMalo = T00203_A322EbmQtdMalo[0];
         }
         else
         {
            Z321EbmQtdExit = A321EbmQtdExit;
            Z322EbmQtdMalo = A322EbmQtdMalo;
         }
      }
      if ( GX_JID == -2 )
      {
         Z372EtbNro = A372EtbNro;
         Z320EbmAnoMesB = A320EbmAnoMesB;
         Z321EbmQtdExit = A321EbmQtdExit;
         Z322EbmQtdMalo = A322EbmQtdMalo;
      }
   }

   protected void standaloneNotModal2069( )
   {
   }

   /// <summary>
   /// The year-month key is editable only in insert mode. sMode69, the mode saved before a
   /// temporary switch, disables all three data columns when it is DSP or DLT.
   /// </summary>
   protected void standaloneModal2069( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         edtEbmAnoMesB_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmAnoMesB_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmAnoMesB_Enabled), 5, 0)));
      }
      else
      {
         edtEbmAnoMesB_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmAnoMesB_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmAnoMesB_Enabled), 5, 0)));
      }
      if ( ( StringUtil.StrCmp(sMode69, "DSP") == 0 ) || ( StringUtil.StrCmp(sMode69, "DLT") == 0 ) )
      {
         DisableAttributes2069( ) ;
      }
   }

   /// <summary>
   /// Looks up the row by both key parts. When it is found, the quantities and their null flags are
   /// loaded and ZM2069(-2) copies them into Z. When it is not found, RcdFound69 keeps its previous
   /// value.
   /// </summary>
   protected void Load2069( )
   {
      /* Using cursor T002015 */
      pr_default.execute(13, new Object[] {A372EtbNro, A320EbmAnoMesB});
      if ( (pr_default.getStatus(13) != 101) )
      {
         RcdFound69 = 1;
         A321EbmQtdExit = T002015_A321EbmQtdExit[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A321EbmQtdExit", StringUtil.LTrim( StringUtil.Str( (decimal)(A321EbmQtdExit), 8, 0)));
         n321EbmQtdExit = T002015_n321EbmQtdExit[0];
         A322EbmQtdMalo = T002015_A322EbmQtdMalo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A322EbmQtdMalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A322EbmQtdMalo), 8, 0)));
         n322EbmQtdMalo = T002015_n322EbmQtdMalo[0];
         ZM2069( -2) ;
      }
      pr_default.close(13);
      OnLoadActions2069( ) ;
   }

   protected void OnLoadActions2069( )
   {
   }

   /// <summary>
   /// The only extended check for a grid row is reapplying standaloneModal2069 for the current
   /// mode.
   /// </summary>
   protected void CheckExtendedTable2069( )
   {
      Gx_BScreen = 1;
      standaloneModal2069( ) ;
   }

   protected void CloseExtendedTableCursors2069( )
   {
   }

   protected void enableDisable2069( )
   {
   }

   /// <summary>
   /// An existence test only: cursor 14 sets RcdFound69 and no column values are read.
   /// </summary>
   protected void GetKey2069( )
   {
      pr_default.execute(14, new Object[] {A372EtbNro, A320EbmAnoMesB});
      if ( (pr_default.getStatus(14) != 101) )
      {
         RcdFound69 = 1;
      }
      else
      {
         RcdFound69 = 0;
      }
      pr_default.close(14);
   }

   /// <summary>
   /// Loads a child row through cursor 1. ZM2069(2) takes the Z values from the buffer while the
   /// caller's mode still applies. Gx_mode is then switched to DSP around standaloneModal2069 and
   /// Load2069, which locks the key, and restored. When the row is missing, the non-key fields are
   /// cleared and RcdFound69 is 0. Cursor 1 is closed in both cases.
   /// </summary>
   protected void getByPrimaryKey2069( )
   {
      /* Using cursor T00203 */
      pr_default.execute(1, new Object[] {A372EtbNro, A320EbmAnoMesB});
      if ( (pr_default.getStatus(1) != 101) )
      {
         ZM2069( 2) ;
         RcdFound69 = 1;
         this.InitializeNonKey2069( ) ;
         A320EbmAnoMesB = T00203_A320EbmAnoMesB[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320EbmAnoMesB", StringUtil.LTrim( StringUtil.Str( (decimal)(A320EbmAnoMesB), 6, 0)));
         A321EbmQtdExit = T00203_A321EbmQtdExit[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A321EbmQtdExit", StringUtil.LTrim( StringUtil.Str( (decimal)(A321EbmQtdExit), 8, 0)));
         n321EbmQtdExit = T00203_n321EbmQtdExit[0];
         A322EbmQtdMalo = T00203_A322EbmQtdMalo[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A322EbmQtdMalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A322EbmQtdMalo), 8, 0)));
         n322EbmQtdMalo = T00203_n322EbmQtdMalo[0];
         Z372EtbNro = A372EtbNro;
         Z320EbmAnoMesB = A320EbmAnoMesB;
         sMode69 = Gx_mode;
         Gx_mode = "DSP";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.standaloneModal2069( ) ;
         this.Load2069( ) ;
         Gx_mode = sMode69;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
         RcdFound69 = 0;
         this.InitializeNonKey2069( ) ;
         sMode69 = Gx_mode;
         Gx_mode = "DSP";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         this.standaloneModal2069( ) ;
         Gx_mode = sMode69;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }
      pr_default.close(1);
   }

   /// <summary>
   /// Skipped in insert mode. Status 103 reports a lock. A missing row (status 101), or a stored
   /// quantity that differs from its Z value, reports a change. For example, Z321EbmQtdExit 50
   /// against a stored 55 gives RecordWasChanged and sets AnyError.
   /// </summary>
   protected void CheckOptimisticConcurrency2069( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         /* Using cursor T00202 */
         pr_default.execute(0, new Object[] {A372EtbNro, A320EbmAnoMesB});
         if ( (pr_default.getStatus(0) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0085"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else if ( (pr_default.getStatus(0) == 101) || ( Z321EbmQtdExit != T00202_A321EbmQtdExit[0] ) || ( Z322EbmQtdMalo != T00202_A322EbmQtdMalo[0] ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0085"}), "RecordWasChanged", 1, "");
            AnyError = 1;
         }
      }
   }

   /// <summary>
   /// Inserts one grid row through cursor 15, using the key pair followed by null-flag and value
   /// pairs. Status 1 is treated as a duplicate key. EndLevel2069 does not commit, so the write
   /// stays in the transaction that EndLevel2068 ends.
   /// </summary>
   protected void Insert2069( )
   {
      this.BeforeValidate2069( ) ;
      if ( AnyError == 0 )
      {
         this.CheckExtendedTable2069( ) ;
      }
      if ( AnyError == 0 )
      {
         this.ZM2069( 0) ;
         this.CheckOptimisticConcurrency2069( ) ;
         if ( AnyError == 0 )
         {
            this.AfterConfirm2069( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeInsert2069( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(15, new Object[] {A372EtbNro, A320EbmAnoMesB, n321EbmQtdExit, A321EbmQtdExit, n322EbmQtdMalo, A322EbmQtdMalo});
                  pr_default.close(15);
                  if ( (pr_default.getStatus(15) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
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
            this.Load2069( ) ;
         }
         this.EndLevel2069( ) ;
      }
      this.CloseExtendedTableCursors2069( ) ;
   }

   /// <summary>
   /// Updates one grid row through cursor 16, which takes the quantities first and both key parts
   /// last. On success getByPrimaryKey2069 reloads the row, so its fields and Z values match what
   /// is stored.
   /// </summary>
   protected void Update2069( )
   {
      this.BeforeValidate2069( ) ;
      if ( AnyError == 0 )
      {
         this.CheckExtendedTable2069( ) ;
      }
      if ( AnyError == 0 )
      {
         this.CheckOptimisticConcurrency2069( ) ;
         if ( AnyError == 0 )
         {
            this.AfterConfirm2069( ) ;
            if ( AnyError == 0 )
            {
               this.BeforeUpdate2069( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(16, new Object[] {n321EbmQtdExit, A321EbmQtdExit, n322EbmQtdMalo, A322EbmQtdMalo, A372EtbNro, A320EbmAnoMesB});
                  pr_default.close(16);
                  if ( (pr_default.getStatus(16) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0085"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  this.DeferredUpdate2069( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( Update) rules */
                     /* End of After( Update) rules */
                     if ( AnyError == 0 )
                     {
                        this.getByPrimaryKey2069( ) ;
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
         this.EndLevel2069( ) ;
      }
      this.CloseExtendedTableCursors2069( ) ;
   }

   protected void DeferredUpdate2069( )
   {
   }

   /// <summary>
   /// Deletes one grid row by its key pair through cursor 17 after the concurrency check. sMode69
   /// is saved after Gx_mode is forced to DLT, so Gx_mode is still DLT when this returns.
   /// </summary>
   protected void Delete2069( )
   {
      Gx_mode = "DLT";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      this.BeforeValidate2069( ) ;
      if ( AnyError == 0 )
      {
         this.CheckOptimisticConcurrency2069( ) ;
      }
      if ( AnyError == 0 )
      {
         this.OnDeleteControls2069( ) ;
         this.AfterConfirm2069( ) ;
         if ( AnyError == 0 )
         {
            this.BeforeDelete2069( ) ;
            if ( AnyError == 0 )
            {
               pr_default.execute(17, new Object[] {A372EtbNro, A320EbmAnoMesB});
               pr_default.close(17);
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
      sMode69 = Gx_mode;
      Gx_mode = "DLT";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      this.EndLevel2069( ) ;
      Gx_mode = sMode69;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
   }

   protected void OnDeleteControls2069( )
   {
      standaloneModal2069( ) ;
   }

   /// <summary>
   /// Cursor 0 is closed only outside insert mode, where CheckOptimisticConcurrency2069 opens it.
   /// Committing is left to EndLevel2068.
   /// </summary>
   protected void EndLevel2069( )
   {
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

}
}
