/*
 * Keeps one parent record of the MAT011 table, keyed by A5DocNro and four Ced key fields, together
 * with a grid of child rows that each add three more key fields. The navigation buttons walk the
 * parent rows through scan cursor 13 and then reload the chosen row by primary key. Insert4I134,
 * Update4I134 and delete run a fixed chain of steps: validate, check the extended table, check
 * optimistic concurrency, write the parent row, save the grid rows through ProcessLevel4I134, and
 * finally EndLevel4I134, which commits or rolls back. Every step tests the shared AnyError flag
 * and runs only while it is still 0, so the first failure skips the rest of the chain. Gx_mode is
 * switched for each child row and restored afterwards, and RcdFound134 and RcdFound135 carry the
 * result of each lookup.
 */
using System;

namespace GeneXus.Programs {
  using GeneXus.Utils;
  using System.Xml.Serialization;
  using System.Web;
  using GeneXus.Data.NTier;
  using GeneXus.Data.NTier.ADO;
  using GeneXus.Http;
  using GeneXus.Procedure;
  using GeneXus.Search;
  using GeneXus.Utils;
  using GeneXus.Webpanels;

public partial class tmat002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Moves to the following parent record with move_next. If one is found the form switches to
   /// update mode; otherwise a no-record message is queued. Either way the record is then reloaded
   /// by primary key and the standalone rules are applied again, so the field values and enabled
   /// states match what is shown.
   /// </summary>
   protected void btn_next( )
   {
      nKeyPressed = 2;
      // Resetting IsConfirmed and sending it to the client drops any pending confirmation whenever
      // the user navigates.
      IsConfirmed = 0;
      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
      move_next( ) ;
      if ( RcdFound134 == 0 )
      {
         GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
      }
      else
      {
         Gx_mode = "UPD";
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      // Focus goes to the CedVal1Ind field after navigation, whether or not a record was found.
      GX_FocusControl = edtCedVal1Ind_Internalname;
      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      getByPrimaryKey( ) ;
      standaloneNotModal( ) ;
      standaloneModal( ) ;
   }

   /// <summary>
   /// Finds the last parent row by opening scan cursor 13 and calling ScanNext4I134 until it
   /// reports no further row. Each successful read copies the five key fields, and the read that
   /// fails leaves them as they were, so after the loop they hold the last row read.
   /// </summary>
   protected void btn_last( )
   {
      nKeyPressed = 2;
      IsConfirmed = 0;
      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
      ScanStart4I134( ) ;
      if ( RcdFound134 == 0 )
      {
         GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
      }
      else
      {
         // Example: with three rows, ScanStart4I134 reads row 1 and ScanNext4I134 reads rows 2 and
         // 3. The fourth call gets status 101 and sets RcdFound134 to 0, which ends the loop with
         // row 3's keys in place.
         while ( RcdFound134 != 0 )
         {
            ScanNext4I134( ) ;
         }
         Gx_mode = "UPD";
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      GX_FocusControl = edtCedVal1Ind_Internalname;
      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      // The scan cursor is closed before getByPrimaryKey loads the full record for the keys left
      // behind by the loop.
      ScanEnd4I134( ) ;
      getByPrimaryKey( ) ;
      standaloneNotModal( ) ;
      standaloneModal( ) ;
   }

   protected void btn_select( )
   {
      getEqualNoModal( ) ;
   }

   /// <summary>
   /// Does nothing in insert mode. Otherwise it re-reads the parent row through cursor 2 using the
   /// five key fields and compares the three non-key columns with the Z values kept from load time.
   /// Status 103 is reported as a locked record. Status 101 (row no longer found) or any differing
   /// column is reported as a changed record. Both cases set AnyError, so the caller stops before
   /// writing. Cursor 2 is left open here, and EndLevel4I134 closes it.
   /// </summary>
   protected void CheckOptimisticConcurrency4I134( )
   {
      if ( ! IsIns( ) )
      {
         /* Using cursor T004I4 */
         pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
         if ( (pr_default.getStatus(2) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT011"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // The three logging blocks below only record which column differed, with its old and
            // current value. The message, AnyError and the early return apply to any of the four
            // conditions.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z417CedVal1Ind, T004I4_A417CedVal1Ind[0]) != 0 ) || ( StringUtil.StrCmp(Z418CedVal2Ind, T004I4_A418CedVal2Ind[0]) != 0 ) || ( StringUtil.StrCmp(Z416CedCampo1L, T004I4_A416CedCampo1L[0]) != 0 ) )
            {
               if ( StringUtil.StrCmp(Z417CedVal1Ind, T004I4_A417CedVal1Ind[0]) != 0 )
               {
                  GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"CedVal1Ind");
                  GXUtil.WriteLogRaw("Old: ",Z417CedVal1Ind);
                  GXUtil.WriteLogRaw("Current: ",T004I4_A417CedVal1Ind[0]);
               }
               if ( StringUtil.StrCmp(Z418CedVal2Ind, T004I4_A418CedVal2Ind[0]) != 0 )
               {
                  GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"CedVal2Ind");
                  GXUtil.WriteLogRaw("Old: ",Z418CedVal2Ind);
                  GXUtil.WriteLogRaw("Current: ",T004I4_A418CedVal2Ind[0]);
               }
               if ( StringUtil.StrCmp(Z416CedCampo1L, T004I4_A416CedCampo1L[0]) != 0 )
               {
                  GXUtil.WriteLog("tmat002:[seudo value changed for attri]"+"CedCampo1L");
                  GXUtil.WriteLogRaw("Old: ",Z416CedCampo1L);
                  GXUtil.WriteLogRaw("Current: ",T004I4_A416CedCampo1L[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"MAT011"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }
   }

   /// <summary>
   /// Each step of the insert chain runs only while AnyError is 0: validation, extended-table
   /// checks, the concurrency check, the after-confirm and before-insert hooks, the insert through
   /// cursor 10, and then the grid rows. EndLevel4I134 commits or rolls back the whole unit.
   /// CloseExtendedTableCursors4I134 always runs last, even when validation failed.
   /// </summary>
   protected void Insert4I134( )
   {
      BeforeValidate4I134( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable4I134( ) ;
      }
      if ( AnyError == 0 )
      {
         ZM4I134( 0) ;
         CheckOptimisticConcurrency4I134( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm4I134( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert4I134( ) ;
               if ( AnyError == 0 )
               {
                  // The parameter order (four Ced key parts, the three value columns, DocNro last)
                  // must match cursor 10's statement. It differs from the order used by the read
                  // and delete cursors.
                  pr_default.execute(10, new Object[] {A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L, A5DocNro});
                  pr_default.close(10);
                  // The cache entry for MAT011 is marked as updated before the status is checked,
                  // so it is marked even when the insert fails as a duplicate key.
                  dsDefault.SmartCacheProvider.SetUpdated("MAT011");
                  // A status of 1 after the insert is reported as a duplicate primary key, and
                  // AnyError stops the grid rows from being saved.
                  if ( (pr_default.getStatus(10) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // Child rows are written only after the parent row exists. The success
                        // message and the caption reset happen only if no child row raises an
                        // error.
                        ProcessLevel4I134( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption4I0( ) ;
                        }
                     }
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         else
         {
            // When the concurrency check fails, the record is loaded again instead of being
            // written.
            Load4I134( ) ;
         }
         // EndLevel4I134 runs after any write attempt in this block, so a failure after the insert
         // rolls back the parent row as well. It is skipped only when validation failed, in which
         // case nothing was written.
         EndLevel4I134( ) ;
      }
      CloseExtendedTableCursors4I134( ) ;
   }

   /// <summary>
   /// Follows the same chain as Insert4I134, but writes with update cursor 11. On success it
   /// reloads the record by primary key so the form and the Z values reflect what was stored.
   /// </summary>
   protected void Update4I134( )
   {
      BeforeValidate4I134( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable4I134( ) ;
      }
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency4I134( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm4I134( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate4I134( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 11 takes the new column values first and the five key fields last,
                  // which matches a SET-then-WHERE order.
                  pr_default.execute(11, new Object[] {A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L, A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT011");
                  // A status of 103 sets AnyError. That also sends control to the else branch
                  // below, so a locked row queues both the lock message and the generic
                  // unexpected-error message.
                  if ( (pr_default.getStatus(11) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"MAT011"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  DeferredUpdate4I134( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        ProcessLevel4I134( ) ;
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption4I0( ) ;
                        }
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
         EndLevel4I134( ) ;
      }
      CloseExtendedTableCursors4I134( ) ;
   }

   protected void DeferredUpdate4I134( )
   {
   }

   /// <summary>
   /// Deletes the current parent record in DLT mode after validation and the concurrency check.
   /// Every child row found by the level-135 scan is deleted before the parent row is removed with
   /// cursor 12. The form then moves to the next record: if none is found, it clears to insert
   /// mode; if one is found, it loads that record in update mode.
   /// </summary>
   protected void delete( )
   {
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate4I134( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency4I134( ) ;
      }
      if ( AnyError == 0 )
      {
         OnDeleteControls4I134( ) ;
         AfterConfirm4I134( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete4I134( ) ;
            if ( AnyError == 0 )
            {
               // Child rows are removed one by one, each reloaded by its key first, so the parent
               // row is deleted only after its children.
               ScanStart4I135( ) ;
               while ( RcdFound135 != 0 )
               {
                  getByPrimaryKey4I135( ) ;
                  Delete4I135( ) ;
                  ScanNext4I135( ) ;
               }
               ScanEnd4I135( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(12, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("MAT011");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        move_next( ) ;
                        if ( RcdFound134 == 0 )
                        {
                           InitAll4I134( ) ;
                           Gx_mode = "INS";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        else
                        {
                           getByPrimaryKey( ) ;
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                        }
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                        ResetCaption4I0( ) ;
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
      }
      // EndLevel4I134 runs with Gx_mode set to DLT. The mode chosen after the deletion (INS or
      // UPD) is saved in sMode134 and restored afterwards. This swap also runs when an error
      // occurred, in which case EndLevel4I134 rolls back.
      sMode134 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel4I134( ) ;
      Gx_mode = sMode134;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   protected void OnDeleteControls4I134( )
   {
      standaloneModal( ) ;
   }

   /// <summary>
   /// Walks the posted grid rows while nGXsfl_60_idx is below nRC_GXsfl_60. Rows that are neither
   /// existing nor modified are skipped. A row that is not existing and not deleted is inserted. A
   /// row whose key is found is deleted if it is flagged both deleted and existing, and updated if
   /// it is only flagged existing. A row flagged existing whose key is no longer found, and that is
   /// not flagged deleted, raises a record-deleted error. Example: flags existing=1, modified=1,
   /// deleted=0 and GetKey4I135 finds the key, so the row is updated in UPD mode.
   /// </summary>
   protected void ProcessNestedLevel4I135( )
   {
      nGXsfl_60_idx = 0;
      while ( nGXsfl_60_idx < nRC_GXsfl_60 )
      {
         ReadRow4I135( ) ;
         if ( ( nRcdExists_135 != 0 ) || ( nIsMod_135 != 0 ) )
         {
            standaloneNotModal4I135( ) ;
            // GetKey4I135 sets RcdFound135 from a database lookup of the row's eight key fields,
            // and the branches below depend on that value.
            GetKey4I135( ) ;
            if ( ( nRcdExists_135 == 0 ) && ( nRcdDeleted_135 == 0 ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               Insert4I135( ) ;
            }
            else
            {
               if ( RcdFound135 != 0 )
               {
                  if ( ( nRcdDeleted_135 != 0 ) && ( nRcdExists_135 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Delete4I135( ) ;
                  }
                  else
                  {
                     if ( nRcdExists_135 != 0 )
                     {
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Update4I135( ) ;
                     }
                  }
               }
               else
               {
                  if ( nRcdDeleted_135 == 0 )
                  {
                     // The control name joins the column id with the row suffix sGXsfl_60_idx, so
                     // the error message attaches to that row's ScdNroAgru cell.
                     GXCCtl = "SCDNROAGRU_" + sGXsfl_60_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtScdNroAgru_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // After every row, skipped rows included, the current values, the Z values and the three
         // row flags are written back into the posted form under row-suffixed names. This lets a
         // redisplay after an error keep each row's state.
         ChangePostValue(edtavnRcdDeleted_135_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_135), 4, 0, ",", ""))) ;
         ChangePostValue(edtScdNroAgru_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A245ScdNroAgru), 2, 0, ",", ""))) ;
         ChangePostValue(edtScdNroSeqS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A246ScdNroSeqS), 3, 0, ",", ""))) ;
         ChangePostValue(edtScdNroRepS_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A247ScdNroRepS), 4, 0, ",", ""))) ;
         ChangePostValue(cmbScdTipEnti_Internalname, StringUtil.RTrim( A248ScdTipEnti)) ;
         ChangePostValue(edtScdCodEnti_Internalname, StringUtil.RTrim( A249ScdCodEnti)) ;
         ChangePostValue(edtScdCampo1L_Internalname, StringUtil.RTrim( A250ScdCampo1L)) ;
         ChangePostValue("ZT_"+"Z245ScdNroAgru_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z245ScdNroAgru), 2, 0, ",", ""))) ;
         ChangePostValue("ZT_"+"Z246ScdNroSeqS_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z246ScdNroSeqS), 3, 0, ",", ""))) ;
         ChangePostValue("ZT_"+"Z247ScdNroRepS_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z247ScdNroRepS), 4, 0, ",", ""))) ;
         ChangePostValue("ZT_"+"Z248ScdTipEnti_"+sGXsfl_60_idx, StringUtil.RTrim( Z248ScdTipEnti)) ;
         ChangePostValue("ZT_"+"Z249ScdCodEnti_"+sGXsfl_60_idx, StringUtil.RTrim( Z249ScdCodEnti)) ;
         ChangePostValue("ZT_"+"Z250ScdCampo1L_"+sGXsfl_60_idx, StringUtil.RTrim( Z250ScdCampo1L)) ;
         ChangePostValue("ZT_"+"Z1302ScdValRecu_"+sGXsfl_60_idx, StringUtil.RTrim( Z1302ScdValRecu)) ;
         ChangePostValue("nRcdDeleted_135_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_135), 4, 0, ",", ""))) ;
         ChangePostValue("nRcdExists_135_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_135), 4, 0, ",", ""))) ;
         ChangePostValue("nIsMod_135_"+sGXsfl_60_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_135), 4, 0, ",", ""))) ;
         // Enabled states are posted back only for modified rows.
         if ( nIsMod_135 != 0 )
         {
            ChangePostValue("vNRCDDELETED_135_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_135_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SCDNROAGRU_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtScdNroAgru_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SCDNROSEQS_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtScdNroSeqS_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SCDNROREPS_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtScdNroRepS_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SCDTIPENTI_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbScdTipEnti.Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SCDCODENTI_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtScdCodEnti_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue("SCDCAMPO1L_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtScdCampo1L_Enabled), 5, 0, ".", ""))) ;
         }
      }
      // Once every row has been handled, the child fields and the three flags are reset so stale
      // values do not carry into a later pass.
      InitAll4I135( ) ;
      nRcdExists_135 = 0;
      nIsMod_135 = 0;
      nRcdDeleted_135 = 0;
   }

   /// <summary>
   /// Child processing sets Gx_mode for each row, so the parent's mode is saved before the grid
   /// pass and restored after it. Without this, the caller's later steps would run in whatever mode
   /// the last child row used.
   /// </summary>
   protected void ProcessLevel4I134( )
   {
      /* Save parent mode. */
      sMode134 = Gx_mode;
      ProcessNestedLevel4I135( ) ;
      /* Restore parent mode. */
      Gx_mode = sMode134;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Closes concurrency cursor 2 when not inserting. With no error, it runs the before-complete
   /// hook and commits all data stores, which covers both the parent and child writes. If the
   /// commit step leaves no error, it confirms the values; in either case it sets trnEnded. With an
   /// error, it rolls everything back, so a failed child row also undoes the parent write. It then
   /// clears IsModified, and on error it also resets context.wjLoc and context.nUserReturn.
   /// </summary>
   protected void EndLevel4I134( )
   {
      if ( ! IsIns( ) )
      {
         pr_default.close(2);
      }
      if ( AnyError == 0 )
      {
         BeforeComplete4I134( ) ;
      }
      if ( AnyError == 0 )
      {
         context.CommitDataStores("tmat002",pr_default);
         if ( AnyError == 0 )
         {
            ConfirmValues4I0( ) ;
         }
         trnEnded = 1;
      }
      else
      {
         context.RollbackDataStores("tmat002",pr_default);
      }
      IsModified = 0;
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Opens cursor 13 without parameters and loads only the five key fields of its first row.
   /// RcdFound134 stays 0 when the status is 101, meaning there are no rows. The cursor stays open
   /// for ScanNext4I134 until ScanEnd4I134 closes it.
   /// </summary>
   public void ScanStart4I134( )
   {
      /* Using cursor T004I15 */
      pr_default.execute(13);
      RcdFound134 = 0;
      if ( (pr_default.getStatus(13) != 101) )
      {
         RcdFound134 = 1;
         A5DocNro = T004I15_A5DocNro[0];
         // LTrimStr with a length of 6 and 0 decimals formats the number as an integer with no
         // leading spaces; for example, 42 becomes "42". The lengths 6, 6, 4, 4 and 3 follow each
         // key field's size.
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         A241CedNroItem = T004I15_A241CedNroItem[0];
         AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
         A242CedNroArti = T004I15_A242CedNroArti[0];
         AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
         A243CedNroSeqC = T004I15_A243CedNroSeqC[0];
         AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
         A244CedNroRepC = T004I15_A244CedNroRepC[0];
         AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
      }
   }

   /// <summary>
   /// Reads the next row of the open cursor 13. RcdFound134 is cleared first, so at end of data it
   /// stays 0 and the key fields keep the previous row's values.
   /// </summary>
   protected void ScanNext4I134( )
   {
      /* Scan next routine */
      pr_default.readNext(13);
      RcdFound134 = 0;
      if ( (pr_default.getStatus(13) != 101) )
      {
         RcdFound134 = 1;
         A5DocNro = T004I15_A5DocNro[0];
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         A241CedNroItem = T004I15_A241CedNroItem[0];
         AssignAttri("", false, "A241CedNroItem", StringUtil.LTrimStr( (decimal)(A241CedNroItem), 6, 0));
         A242CedNroArti = T004I15_A242CedNroArti[0];
         AssignAttri("", false, "A242CedNroArti", StringUtil.LTrimStr( (decimal)(A242CedNroArti), 4, 0));
         A243CedNroSeqC = T004I15_A243CedNroSeqC[0];
         AssignAttri("", false, "A243CedNroSeqC", StringUtil.LTrimStr( (decimal)(A243CedNroSeqC), 4, 0));
         A244CedNroRepC = T004I15_A244CedNroRepC[0];
         AssignAttri("", false, "A244CedNroRepC", StringUtil.LTrimStr( (decimal)(A244CedNroRepC), 3, 0));
      }
   }

   protected void ScanEnd4I134( )
   {
      pr_default.close(13);
   }

   protected void AfterConfirm4I134( )
   {
      /* After Confirm Rules */
   }

   protected void BeforeInsert4I134( )
   {
      /* Before Insert Rules */
   }

   protected void BeforeUpdate4I134( )
   {
      /* Before Update Rules */
   }

   protected void BeforeDelete4I134( )
   {
      /* Before Delete Rules */
   }

   protected void BeforeComplete4I134( )
   {
      /* Before Complete Rules */
   }

   protected void BeforeValidate4I134( )
   {
      /* Before Validate Rules */
   }

   /// <summary>
   /// Disables all eight parent fields. Each one is updated both in its server-side Enabled field
   /// and in the client-side Enabled property.
   /// </summary>
   protected void DisableAttributes4I134( )
   {
      edtDocNro_Enabled = 0;
      AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
      edtCedNroItem_Enabled = 0;
      AssignProp("", false, edtCedNroItem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedNroItem_Enabled), 5, 0), true);
      edtCedNroArti_Enabled = 0;
      AssignProp("", false, edtCedNroArti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedNroArti_Enabled), 5, 0), true);
      edtCedNroSeqC_Enabled = 0;
      AssignProp("", false, edtCedNroSeqC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedNroSeqC_Enabled), 5, 0), true);
      edtCedNroRepC_Enabled = 0;
      AssignProp("", false, edtCedNroRepC_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedNroRepC_Enabled), 5, 0), true);
      edtCedVal1Ind_Enabled = 0;
      AssignProp("", false, edtCedVal1Ind_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedVal1Ind_Enabled), 5, 0), true);
      edtCedVal2Ind_Enabled = 0;
      AssignProp("", false, edtCedVal2Ind_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedVal2Ind_Enabled), 5, 0), true);
      edtCedCampo1L_Enabled = 0;
      AssignProp("", false, edtCedCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCedCampo1L_Enabled), 5, 0), true);
   }

   /// <summary>
   /// Records the old Z values of a child row. For job ids 4 and 0 outside insert mode, the four
   /// non-key columns come from cursor T004I3's buffers. In insert mode they are copied from the
   /// current values, so a later comparison starts out equal. Job id -4, used by Load4I135 right
   /// after a read, copies all twelve fields, keys included, from the current values.
   /// </summary>
   protected void ZM4I135( short GX_JID )
   {
      if ( ( GX_JID == 4 ) || ( GX_JID == 0 ) )
      {
         if ( ! IsIns( ) )
         {
            Z248ScdTipEnti = T004I3_A248ScdTipEnti[0];
            Z249ScdCodEnti = T004I3_A249ScdCodEnti[0];
            Z250ScdCampo1L = T004I3_A250ScdCampo1L[0];
            Z1302ScdValRecu = T004I3_A1302ScdValRecu[0];
         }
         else
         {
            Z248ScdTipEnti = A248ScdTipEnti;
            Z249ScdCodEnti = A249ScdCodEnti;
            Z250ScdCampo1L = A250ScdCampo1L;
            Z1302ScdValRecu = A1302ScdValRecu;
         }
      }
      if ( GX_JID == -4 )
      {
         Z5DocNro = A5DocNro;
         Z241CedNroItem = A241CedNroItem;
         Z242CedNroArti = A242CedNroArti;
         Z243CedNroSeqC = A243CedNroSeqC;
         Z244CedNroRepC = A244CedNroRepC;
         Z245ScdNroAgru = A245ScdNroAgru;
         Z246ScdNroSeqS = A246ScdNroSeqS;
         Z247ScdNroRepS = A247ScdNroRepS;
         Z248ScdTipEnti = A248ScdTipEnti;
         Z249ScdCodEnti = A249ScdCodEnti;
         Z250ScdCampo1L = A250ScdCampo1L;
         Z1302ScdValRecu = A1302ScdValRecu;
      }
   }

   protected void standaloneNotModal4I135( )
   {
   }

   /// <summary>
   /// The three child key fields are editable only in INS mode. In any other mode they are
   /// disabled, so the key of an existing row is not changed through the grid.
   /// </summary>
   protected void standaloneModal4I135( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         edtScdNroAgru_Enabled = 0;
      }
      else
      {
         edtScdNroAgru_Enabled = 1;
      }
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         edtScdNroSeqS_Enabled = 0;
      }
      else
      {
         edtScdNroSeqS_Enabled = 1;
      }
      if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
      {
         edtScdNroRepS_Enabled = 0;
      }
      else
      {
         edtScdNroRepS_Enabled = 1;
      }
   }

   /// <summary>
   /// Looks up the child row with cursor 14 using all eight key fields. When it is found, the
   /// method copies the four non-key columns and records them through ZM4I135(-4). RcdFound135 is
   /// only set to 1 here and is not reset on a miss. OnLoadActions4I135 runs whether or not the row
   /// was found.
   /// </summary>
   protected void Load4I135( )
   {
      /* Using cursor T004I16 */
      pr_default.execute(14, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
      if ( (pr_default.getStatus(14) != 101) )
      {
         RcdFound135 = 1;
         A248ScdTipEnti = T004I16_A248ScdTipEnti[0];
         A249ScdCodEnti = T004I16_A249ScdCodEnti[0];
         A250ScdCampo1L = T004I16_A250ScdCampo1L[0];
         A1302ScdValRecu = T004I16_A1302ScdValRecu[0];
         ZM4I135( -4) ;
      }
      pr_default.close(14);
      OnLoadActions4I135( ) ;
   }

   /// <summary>
   /// Derives A1208ScdNomEnti by passing ScdTipEnti and ScdCodEnti to pmap025. Because the
   /// parameter is out, the value placed in GXt_char1 beforehand is replaced by whatever pmap025
   /// returns.
   /// </summary>
   protected void OnLoadActions4I135( )
   {
      GXt_char1 = A1208ScdNomEnti;
      new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
      A1208ScdNomEnti = GXt_char1;
      AssignAttri("", false, "A1208ScdNomEnti", A1208ScdNomEnti);
   }

   /// <summary>
   /// Applies the mode-based enablement of the child key fields, then recomputes the derived
   /// A1208ScdNomEnti the same way OnLoadActions4I135 does. nIsDirty_135 is 0 while the modal rules
   /// run and 1 afterwards.
   /// </summary>
   protected void CheckExtendedTable4I135( )
   {
      nIsDirty_135 = 0;
      Gx_BScreen = 1;
      standaloneModal4I135( ) ;
      nIsDirty_135 = 1;
      GXt_char1 = A1208ScdNomEnti;
      new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  GXt_char1) ;
      A1208ScdNomEnti = GXt_char1;
      AssignAttri("", false, "A1208ScdNomEnti", A1208ScdNomEnti);
   }

   protected void CloseExtendedTableCursors4I135( )
   {
   }

   protected void enableDisable4I135( )
   {
   }

   /// <summary>
   /// Checks whether a child row with the current eight key fields exists, using cursor 15. It sets
   /// RcdFound135 to 1 or 0 and always closes the cursor. ProcessNestedLevel4I135 uses this result
   /// to choose between insert, update, delete and the record-deleted error.
   /// </summary>
   protected void GetKey4I135( )
   {
      pr_default.execute(15, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS});
      if ( (pr_default.getStatus(15) != 101) )
      {
         RcdFound135 = 1;
      }
      else
      {
         RcdFound135 = 0;
      }
      pr_default.close(15);
   }
}
}
