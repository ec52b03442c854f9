/*
 * Handles the button actions of a web transaction form whose record is keyed by A258DocNro,
 * A922UndCod and A281DoeNroSequ, together with a nested grid of level-63 rows. Each action
 * compares the on-screen key with its Z copy (the key as last loaded) and with RcdFound45 from a
 * lookup, then picks insert, update, delete or an error. The shared Gx_mode and AnyError fields
 * steer every later step. Writes go through a fixed chain of validation, concurrency check, row
 * write, nested-grid processing and EndLevel1L45, which commits or rolls back. Scan methods walk
 * cursor 19 to browse records, and AssignAttri pushes each changed value back to the page.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tabt080 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Enter button decision table. Record found in INS mode gives a duplicate-key error. Found
      /// with an edited key restores the loaded key and asks for a get first. Found with an
      /// unchanged key deletes in DLT mode and updates in any other mode. Not found with an edited
      /// key inserts. Not found with an unchanged key in UPD mode reports a deleted record. Any
      /// other case inserts.
      /// </summary>
      protected void btn_enter( )
      {
         // Enter sets 1 here; btn_Check sets 3 and the browse buttons set 2.
         nKeyPressed = 1;
         // The branches below depend on RcdFound45 as this key lookup leaves it.
         GetKey1L45( ) ;
         if ( RcdFound45 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // The key on screen differs from the key that was loaded, so the changes cannot
               // apply to the found record. The loaded key is put back so the form returns to a
               // consistent state.
               if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) )
               {
                  A258DocNro = Z258DocNro;
                  // Str pads the number to the given width (6 digits here, 3 and 4 for the other
                  // key parts), and LTrim strips the leading padding. For example, 42 becomes "42"
                  // on the page.
                  AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A922UndCod = Z922UndCod;
                  AssignAttri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
                  A281DoeNroSequ = Z281DoeNroSequ;
                  AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     // AfterTrn also runs at the end of this method, after the whole if/else.
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     // Any mode other than DLT on an existing, unchanged key is treated as an
                     // update.
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update1L45( ) ;
                     GX_FocusControl = edtDocNro_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         else
         {
            // The key was edited and matches no stored record, so the data is inserted under the
            // new key.
            if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               GX_FocusControl = edtDocNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               Insert1L45( ) ;
               // After a failed insert the focus is cleared rather than left on DocNro.
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // The key is unchanged but the record is no longer found: a record loaded for
               // update has vanished meanwhile.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1L45( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Runs after every branch, including the error branches.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the on-screen key equals the loaded key. Otherwise the loaded key is
      /// restored and an error asks for a get first. Either way, the current key's record is then
      /// reloaded.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) )
         {
            A258DocNro = Z258DocNro;
            AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A922UndCod = Z922UndCod;
            AssignAttri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A281DoeNroSequ = Z281DoeNroSequ;
            AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt"), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtDocNro_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On failure the form stays in update mode on the current record instead of keeping
         // whatever mode delete left.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Refreshes the form from the key now in the A fields. After a successful delete, that is
         // the next record or the cleared key.
         getByPrimaryKey( ) ;
         CloseOpenCursors();
      }

      /// <summary>
      /// Validation-only twin of btn_enter. It follows the same decision table but calls the
      /// *_Check methods, which only confirm, and it ends with a rollback.
      /// </summary>
      protected void btn_Check( )
      {
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1L45( ) ;
         if ( RcdFound45 == 1 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "DOCNRO");
               AnyError = 1;
               GX_FocusControl = edtDocNro_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) )
               {
                  A258DocNro = Z258DocNro;
                  AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                  A922UndCod = Z922UndCod;
                  AssignAttri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
                  A281DoeNroSequ = Z281DoeNroSequ;
                  AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
                  // Unlike the matching branch in btn_enter, this message is tagged
                  // DuplicatePrimaryKey.
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     delete_Check( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     update_Check( ) ;
                  }
               }
            }
         }
         else
         {
            if ( ( A258DocNro != Z258DocNro ) || ( A922UndCod != Z922UndCod ) || ( A281DoeNroSequ != Z281DoeNroSequ ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               insert_Check( ) ;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "DOCNRO");
                  AnyError = 1;
                  GX_FocusControl = edtDocNro_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  insert_Check( ) ;
               }
            }
         }
         // Discards anything the checks may have touched, so this button never leaves changes in
         // the store.
         context.RollbackDataStores("TAbt080");
      }

      /// <summary>
      /// Runs the confirmation step, then clears IsConfirmed so a check does not count as a
      /// confirmation for the next request.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1L0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update checks run exactly the same confirmation as insert checks.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Delete checks also reuse the insert confirmation unchanged.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Loads the record matching the key typed on the form. If none matches, an error is raised,
      /// but the standalone rules still run so the form is refreshed.
      /// </summary>
      protected void btn_get( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         if ( RcdFound45 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
         }
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Moves to the first row of cursor 19 and switches to update mode if one exists. It then
      /// closes the scan and loads the full record for that key.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1L45( ) ;
         if ( RcdFound45 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd1L45( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Steps to the preceding record. An empty result only adds an informational message and
      /// leaves AnyError untouched.
      /// </summary>
      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_previous( ) ;
         if ( RcdFound45 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Loads the full record for whatever key the move left in the A fields.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Same as btn_previous, stepping forward instead.
      /// </summary>
      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         move_next( ) ;
         if ( RcdFound45 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Finds the last record by reading cursor 19 to its end.
      /// </summary>
      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         ScanStart1L45( ) ;
         if ( RcdFound45 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow"), 0, "");
         }
         else
         {
            // Each read that finds a row overwrites the key fields, and the final read that finds
            // none leaves them alone. With rows (1,1,1), (1,1,2) and (2,1,1), the loop ends
            // holding (2,1,1) with RcdFound45 at 0.
            while ( RcdFound45 != 0 )
            {
               ScanNext1L45( ) ;
            }
            // Update mode is set even though RcdFound45 is 0 after the loop; getByPrimaryKey below
            // reloads the last key.
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd1L45( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Only loads the record for the current key; it does not change the mode or add messages.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Skipped in insert mode. Otherwise it runs cursor 14 with the three key parts: status 103
      /// is reported as a locked record and 101 as a record changed by someone else. Cursor 14
      /// stays open; EndLevel1L45 closes it outside insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency1L45( )
      {
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) ) )
         {
            // Parameter order here is DocNro, UndCod, DoeNroSequ.
            pr_default.execute(14, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            if ( (pr_default.getStatus(14) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0049"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Insert pipeline. Each stage runs only while AnyError is 0. EndLevel1L45 commits or rolls
      /// back whenever validation passed, and the extended-table cursors are closed in every case.
      /// </summary>
      protected void Insert1L45( )
      {
         BeforeValidate1L45( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L45( ) ;
         }
         if ( AnyError == 0 )
         {
            // Called with 0 before the concurrency check. Update1L45 has no such call.
            ZM1L45( 0) ;
            CheckOptimisticConcurrency1L45( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L45( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1L45( ) ;
                  if ( AnyError == 0 )
                  {
                     // This cursor takes DoeNroSequ first, unlike cursors 14 and 16. A status of 1
                     // is treated as a duplicate key.
                     pr_default.execute(15, new Object[] {A281DoeNroSequ, A258DocNro, A922UndCod});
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
                           // Writes the nested grid rows only after the header row was stored
                           // without error.
                           ProcessLevel1L45( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded"), 0, "");
                              ResetCaption1L0( ) ;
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
               // Reached when the concurrency or confirmation stage set AnyError; it reloads the
               // record from the store.
               Load1L45( ) ;
            }
            // Runs on success and on failure alike, so the transaction always ends with a commit
            // or a rollback here.
            EndLevel1L45( ) ;
         }
         CloseExtendedTableCursors1L45( ) ;
      }

      /// <summary>
      /// Same stage order as Insert1L45. After the nested rows are processed, the record is
      /// reloaded so the form shows the stored values.
      /// </summary>
      protected void Update1L45( )
      {
         BeforeValidate1L45( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L45( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L45( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L45( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1L45( ) ;
                  if ( AnyError == 0 )
                  {
                     DeferredUpdate1L45( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1L45( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reload happens before the success message so the page reflects
                              // what was committed.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated"), 0, "");
                              ResetCaption1L0( ) ;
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
            EndLevel1L45( ) ;
         }
         CloseExtendedTableCursors1L45( ) ;
      }

      protected void DeferredUpdate1L45( )
      {
      }

      /// <summary>
      /// Forces DLT mode, checks concurrency and dependent data, removes every level-63 row before
      /// the header row, and then moves the form to the next record.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1L45( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L45( ) ;
         }
         if ( AnyError == 0 )
         {
            // Both the dependency checks and AfterConfirm run before AnyError is tested again, so
            // their errors are reported together.
            OnDeleteControls1L45( ) ;
            AfterConfirm1L45( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1L45( ) ;
               if ( AnyError == 0 )
               {
                  // Child rows are scanned and deleted one by one before the header row is deleted
                  // by cursor 16.
                  ScanStart1L63( ) ;
                  while ( RcdFound63 != 0 )
                  {
                     getByPrimaryKey1L63( ) ;
                     Delete1L63( ) ;
                     ScanNext1L63( ) ;
                  }
                  ScanEnd1L63( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(16, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
                     pr_default.close(16);
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After deletion the form shows the following record in update mode. If
                           // none follows, it shows a cleared form in insert mode.
                           move_next( ) ;
                           if ( RcdFound45 == 0 )
                           {
                              InitAll1L45( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted"), 0, "");
                           ResetCaption1L0( ) ;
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
         // EndLevel1L45 runs with mode forced to DLT so its "not INS" test closes cursor 14,
         // opened by the concurrency check. The mode delete settled on (INS or UPD) is then
         // restored.
         sMode45 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1L45( ) ;
         Gx_mode = sMode45;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks deletion while other data refers to this key. Cursors 17 and 18 each return status
      /// 101 when no referencing row exists; any other status is an error. Both cursors are
      /// checked, so both messages can appear at once.
      /// </summary>
      protected void OnDeleteControls1L45( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(17, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Centros de custos do exemplar"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
            pr_default.execute(18, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Volumes/Exemplares/Assinaturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
         }
      }

      /// <summary>
      /// Walks grid rows 0 to nRC_Grid1-1 and applies each row's state flags. It inserts new rows,
      /// deletes rows marked deleted, updates modified rows and skips untouched ones. Every row's
      /// values and flags are then written back to the post data.
      /// </summary>
      protected void ProcessNestedLevel1L63( )
      {
         nGXsfl_35_idx = 0;
         while ( nGXsfl_35_idx < nRC_Grid1 )
         {
            ReadRow1L63( ) ;
            // Rows that neither exist in the store nor were modified are skipped, apart from the
            // post-value refresh below.
            if ( ( nRcdExists_63 != 0 ) || ( nIsMod_63 != 0 ) )
            {
               standaloneNotModal1L63( ) ;
               GetKey1L63( ) ;
               // A row new to the grid and not marked deleted is inserted only if its key is not
               // already stored. A new row whose key exists gives a duplicate error with focus on
               // CurCod.
               if ( ( nRcdExists_63 == 0 ) && ( nRcdDeleted_63 == 0 ) )
               {
                  if ( RcdFound63 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Insert1L63( ) ;
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                     GX_FocusControl = edtCurCod_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  if ( RcdFound63 != 0 )
                  {
                     // Delete takes precedence over update when a stored row is both marked
                     // deleted and modified.
                     if ( ( nRcdDeleted_63 != 0 ) && ( nRcdExists_63 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1L63( ) ;
                     }
                     else
                     {
                        if ( ( nIsMod_63 != 0 ) && ( nRcdExists_63 != 0 ) )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1L63( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A stored row that vanished is an error only if the user did not also delete
                     // it; a deleted row already gone is ignored.
                     if ( nRcdDeleted_63 == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted"), 1, "");
                        AnyError = 1;
                        GX_FocusControl = edtCurCod_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Values are written back under names suffixed with the row index. NToC uses "," as
            // the thousands separator here and "." for the Enabled values below.
            ChangePostValue(edtavnRcdDeleted_63_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_63), 4, 0, ",", "")));
            ChangePostValue(edtCurCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A169CurCod), 5, 0, ",", "")));
            ChangePostValue(edtDcpNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A186DcpNro), 4, 0, ",", "")));
            ChangePostValue(cmbDceTipBibl_Internalname, StringUtil.RTrim( A182DceTipBibl));
            ChangePostValue(edtCurNom_Internalname, StringUtil.RTrim( A170CurNom));
            ChangePostValue(edtDcpCodAbre_Internalname, StringUtil.RTrim( A184DcpCodAbre));
            ChangePostValue(edtDcpNom_Internalname, StringUtil.RTrim( A185DcpNom));
            // The ZT_ entries carry the row's original key values, so the next request can tell
            // edited keys apart.
            ChangePostValue("ZT_"+"Z169CurCod_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z169CurCod), 5, 0, ",", "")));
            ChangePostValue("ZT_"+"Z186DcpNro_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z186DcpNro), 4, 0, ",", "")));
            ChangePostValue("ZT_"+"Z182DceTipBibl_"+sGXsfl_35_idx, StringUtil.RTrim( Z182DceTipBibl));
            ChangePostValue("nRcdDeleted_63_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_63), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_63_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_63), 4, 0, ",", "")));
            ChangePostValue("nIsMod_63_"+sGXsfl_35_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_63), 4, 0, ",", "")));
            // Enabled states are posted only for modified rows.
            if ( nIsMod_63 != 0 )
            {
               ChangePostValue("vNRCDDELETED_63_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_63_Enabled), 5, 0, ".", "")));
               ChangePostValue("CURCOD_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCurCod_Enabled), 5, 0, ".", "")));
               ChangePostValue("DCPNRO_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDcpNro_Enabled), 5, 0, ".", "")));
               ChangePostValue("DCETIPBIBL_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbDceTipBibl.Enabled), 5, 0, ".", "")));
               ChangePostValue("CURNOM_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCurNom_Enabled), 5, 0, ".", "")));
               ChangePostValue("DCPCODABRE_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDcpCodAbre_Enabled), 5, 0, ".", "")));
               ChangePostValue("DCPNOM_"+sGXsfl_35_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDcpNom_Enabled), 5, 0, ".", "")));
            }
         }
         // Clears the row buffer and flags after the last row so a later pass starts from a clean
         // state.
         InitAll1L63( ) ;
         nRcdExists_63 = 0;
         nIsMod_63 = 0;
         nRcdDeleted_63 = 0;
      }

      /// <summary>
      /// Per-row processing overwrites Gx_mode with INS, UPD or DLT, so the header mode is saved
      /// first and restored afterwards.
      /// </summary>
      protected void ProcessLevel1L45( )
      {
         /* Save parent mode. */
         sMode45 = Gx_mode;
         ProcessNestedLevel1L63( ) ;
         Gx_mode = sMode45;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 14 outside insert mode, matching CheckOptimisticConcurrency1L45. It commits
      /// when AnyError is 0 and rolls back otherwise. ConfirmValues1L0 runs only if the commit left
      /// AnyError at 0.
      /// </summary>
      protected void EndLevel1L45( )
      {
         if ( ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) ) )
         {
            pr_default.close(14);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1L45( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("TAbt080");
            if ( AnyError == 0 )
            {
               ConfirmValues1L0( ) ;
            }
            // Set whenever the commit branch is taken, even if AnyError became nonzero during the
            // commit.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("TAbt080");
         }
         IsModified = 0;
         // On error, wjLoc is cleared and nUserReturn is set to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Cursor 19 takes no parameters. Status 101 means it has no rows; otherwise the key parts
      /// are copied from element 0 of the T001L21 buffers.
      /// </summary>
      protected void ScanStart1L45( )
      {
         pr_default.execute(19);
         RcdFound45 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001L21_A258DocNro[0];
            AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A922UndCod = T001L21_A922UndCod[0];
            AssignAttri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A281DoeNroSequ = T001L21_A281DoeNroSequ[0];
            AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         }
      }

      /// <summary>
      /// Reads the next row of cursor 19. RcdFound45 is cleared first, so it stays 0 once the
      /// cursor is exhausted and the key fields keep their last values.
      /// </summary>
      protected void ScanNext1L45( )
      {
         pr_default.readNext(19);
         RcdFound45 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound45 = 1;
            A258DocNro = T001L21_A258DocNro[0];
            AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A922UndCod = T001L21_A922UndCod[0];
            AssignAttri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            A281DoeNroSequ = T001L21_A281DoeNroSequ[0];
            AssignAttri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         }
      }

      /// <summary>
      /// Has no body; btn_first and btn_last call it after scanning.
      /// </summary>
      protected void ScanEnd1L45( )
      {
      }
   }

}
