/*
 * Saves, updates and deletes one row of the 'pet008' table for the tpet019 web form, and writes
 * the start of its HTML page. Insert5D145, Update5D145 and delete first run the empty rule hooks.
 * Next, CheckOptimisticConcurrency5D145 re-reads the row through cursor 0 and compares it with the
 * Z-prefixed values. Only after that does the write cursor run. All three paths share AnyError as
 * the error flag, pr_default as the data store and Gx_mode as the current mode. EndLevel5D145 then
 * commits or rolls back; delete always reaches it, and insert and update reach it once validation
 * passes.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tpet019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      #region CheckOptimisticConcurrency
      /// <summary>
      /// Re-reads the row by its four key values and compares it with the Z-prefixed values held by
      /// the form. It fails with a lock error or a was-changed error when they do not match. Insert
      /// mode is skipped, since no stored row exists yet. Cursor 0 is left open here, and
      /// EndLevel5D145 closes it outside insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency5D145( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T005D2 */
            pr_default.execute(0, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
            // Status 103 is reported as a locked row: the lock message is added, AnyError is set,
            // and no field is compared.
            if ( ! ( (pr_default.getStatus(0) != 103) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet008"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects whether any compared field differs. Status 101 (no row found)
               // also sets it, so a row that is gone is reported as changed rather than as
               // missing.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( Z272AsfDatPrev != T005D2_A272AsfDatPrev[0] ) || ( Z273AsfDatEfet != T005D2_A273AsfDatEfet[0] ) || ( Z356AsfNroEdic != T005D2_A356AsfNroEdic[0] ) || ( StringUtil.StrCmp(Z358AsfNroVolu, T005D2_A358AsfNroVolu[0]) != 0 ) || ( Z355AsfNroAno != T005D2_A355AsfNroAno[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z352AsfDesPeri, T005D2_A352AsfDesPeri[0]) != 0 ) || ( Z351AsfDatDesc != T005D2_A351AsfDatDesc[0] ) || ( StringUtil.StrCmp(Z349AsfCampo1L, T005D2_A349AsfCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z350AsfCampo2L, T005D2_A350AsfCampo2L[0]) != 0 ) || ( StringUtil.StrCmp(Z354AsfIndFasc, T005D2_A354AsfIndFasc[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // The row passes only when all twelve compared fields match. Example: if only
               // AsfNroDocu differs, Gx_longc stays false and this test fails. The else branch
               // then logs only the AsfNroDocu old and current values, and the request fails with
               // the was-changed message.
               if ( ! Gx_longc && ( StringUtil.StrCmp(Z353AsfIndAuse, T005D2_A353AsfIndAuse[0]) == 0 ) && ( Z274AsfNroDocu == T005D2_A274AsfNroDocu[0] ) )
               {
                  /* Check if conflicts count is major than one */
               }
               else
               {
                  // Each differing field writes its name, then its old and current values, to the
                  // log, which shows which field caused the conflict. String fields are compared
                  // with StringUtil.StrCmp and the others with !=.
                  if ( ( Z272AsfDatPrev != T005D2_A272AsfDatPrev[0] ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfDatPrev");
                     GXUtil.WriteLogRaw("Old: ",Z272AsfDatPrev);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A272AsfDatPrev[0]);
                  }
                  if ( ( Z273AsfDatEfet != T005D2_A273AsfDatEfet[0] ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfDatEfet");
                     GXUtil.WriteLogRaw("Old: ",Z273AsfDatEfet);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A273AsfDatEfet[0]);
                  }
                  if ( ( Z356AsfNroEdic != T005D2_A356AsfNroEdic[0] ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfNroEdic");
                     GXUtil.WriteLogRaw("Old: ",Z356AsfNroEdic);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A356AsfNroEdic[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z358AsfNroVolu, T005D2_A358AsfNroVolu[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfNroVolu");
                     GXUtil.WriteLogRaw("Old: ",Z358AsfNroVolu);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A358AsfNroVolu[0]);
                  }
                  if ( ( Z355AsfNroAno != T005D2_A355AsfNroAno[0] ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfNroAno");
                     GXUtil.WriteLogRaw("Old: ",Z355AsfNroAno);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A355AsfNroAno[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z352AsfDesPeri, T005D2_A352AsfDesPeri[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfDesPeri");
                     GXUtil.WriteLogRaw("Old: ",Z352AsfDesPeri);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A352AsfDesPeri[0]);
                  }
                  if ( ( Z351AsfDatDesc != T005D2_A351AsfDatDesc[0] ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfDatDesc");
                     GXUtil.WriteLogRaw("Old: ",Z351AsfDatDesc);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A351AsfDatDesc[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z349AsfCampo1L, T005D2_A349AsfCampo1L[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z349AsfCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A349AsfCampo1L[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z350AsfCampo2L, T005D2_A350AsfCampo2L[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfCampo2L");
                     GXUtil.WriteLogRaw("Old: ",Z350AsfCampo2L);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A350AsfCampo2L[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z354AsfIndFasc, T005D2_A354AsfIndFasc[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfIndFasc");
                     GXUtil.WriteLogRaw("Old: ",Z354AsfIndFasc);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A354AsfIndFasc[0]);
                  }
                  if ( ( StringUtil.StrCmp(Z353AsfIndAuse, T005D2_A353AsfIndAuse[0]) != 0 ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfIndAuse");
                     GXUtil.WriteLogRaw("Old: ",Z353AsfIndAuse);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A353AsfIndAuse[0]);
                  }
                  if ( ( Z274AsfNroDocu != T005D2_A274AsfNroDocu[0] ) )
                  {
                     GXUtil.WriteLog("tpet019:[seudo value changed for attri]"+"AsfNroDocu");
                     GXUtil.WriteLogRaw("Old: ",Z274AsfNroDocu);
                     GXUtil.WriteLogRaw("Current: ",T005D2_A274AsfNroDocu[0]);
                  }
                  // Setting AnyError makes Insert5D145, Update5D145 and delete skip their write,
                  // and EndLevel5D145 then takes its rollback path.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet008"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      #endregion
      #region Insert

      /// <summary>
      /// Validates and inserts the current values. Each step runs only while AnyError is still 0,
      /// so the first failing step stops all later ones. CloseExtendedTableCursors5D145 runs on
      /// every path, including early failures.
      /// </summary>
      protected void Insert5D145( )
      {
         BeforeValidate5D145( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable5D145( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM5D145( 0) ;
            CheckOptimisticConcurrency5D145( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm5D145( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert5D145( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T005D12 */
                     pr_default.execute(9, new Object[] {A270AsfNroSequ, A271AsfTipFasc, A272AsfDatPrev, A273AsfDatEfet, A356AsfNroEdic, A358AsfNroVolu, A355AsfNroAno, A352AsfDesPeri, A351AsfDatDesc, A349AsfCampo1L, A350AsfCampo2L, A354AsfIndFasc, A353AsfIndAuse, A274AsfNroDocu, A207AssNro, A208AexNroExer});
                     // Cursor 9 takes the non-key fields first and the four key values last, and
                     // is closed at once. The status check below reads its status after the close.
                     pr_default.close(9);
                     // Flags 'pet008' as updated in the data store's smart cache. This happens
                     // before the status check, so it also runs when the insert reports a
                     // duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("pet008");
                     // Status 1 from the insert means a row with the same key already exists, and
                     // it is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption5D0( ) ;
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
               // When the concurrency check fails, Load5D145 runs in place of the write.
               // EndLevel5D145 then rolls back, because AnyError is set.
               Load5D145( ) ;
            }
            EndLevel5D145( ) ;
         }
         CloseExtendedTableCursors5D145( ) ;
      }

      #endregion
      #region Update

      /// <summary>
      /// Uses the same step order as Insert5D145, without ZM5D145. It writes through cursor 10 and
      /// calls getByPrimaryKey before the success message.
      /// </summary>
      protected void Update5D145( )
      {
         BeforeValidate5D145( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable5D145( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency5D145( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm5D145( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate5D145( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T005D13 */
                     pr_default.execute(10, new Object[] {A272AsfDatPrev, A273AsfDatEfet, A356AsfNroEdic, A358AsfNroVolu, A355AsfNroAno, A352AsfDesPeri, A351AsfDatDesc, A349AsfCampo1L, A350AsfCampo2L, A354AsfIndFasc, A353AsfIndAuse, A274AsfNroDocu, A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
                     // Cursor 10 takes the twelve non-key fields first, then the four key values
                     // that select the row to change.
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("pet008");
                     // Status 103 is reported as a locked row. Because AnyError is then 1, the
                     // else branch below also adds the unexpected-error message, so the user gets
                     // two messages.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet008"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate5D145( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption5D0( ) ;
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
            EndLevel5D145( ) ;
         }
         CloseExtendedTableCursors5D145( ) ;
      }

      #endregion
      #region Deferred updates

      /// <summary>
      /// Update5D145 calls this after the row write. It has no body, so it neither writes anything
      /// nor changes AnyError.
      /// </summary>
      protected void DeferredUpdate5D145( )
      {
      }
      #endregion

      #region Delete

      /// <summary>
      /// Deletes the current row and then moves the form on to the next row, or to an empty insert
      /// form when no next row exists. Gx_mode is set to DLT first and sent to the client with
      /// AssignAttri, so the steps that follow run in delete mode.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate5D145( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency5D145( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls5D145 can set AnyError, yet AfterConfirm5D145 still runs right after
            // it. Only the check that follows stops the delete.
            OnDeleteControls5D145( ) ;
            AfterConfirm5D145( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete5D145( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T005D14 */
                  pr_default.execute(11, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
                  // Cursor 11 deletes by the four key values alone; no dependent rows are removed
                  // with it.
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("pet008");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // The follow-up state depends on RcdFound145 after move_next. With 0, the
                        // form is cleared into insert mode; otherwise the found row is loaded in
                        // update mode.
                        move_next( ) ;
                        if ( RcdFound145 == 0 )
                        {
                           InitAll5D145( ) ;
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
                        ResetCaption5D0( ) ;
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
         // Gx_mode may have become INS or UPD above. It is saved and set to DLT for EndLevel5D145,
         // so IsIns() is false there and cursor 0 from the concurrency check gets closed. The
         // saved mode is then restored. Example: after the last row is deleted, sMode145 holds INS
         // and the form ends in insert mode.
         sMode145 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel5D145( ) ;
         Gx_mode = sMode145;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Refuses the delete when cursor 12 finds any row for the same four key values, and reports
      /// it as a referenced record. standaloneModal runs first, and an error from it skips the
      /// check. Once opened, cursor 12 is closed whether or not a row was found.
      /// </summary>
      protected void OnDeleteControls5D145( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T005D15 */
            pr_default.execute(12, new Object[] {A207AssNro, A208AexNroExer, A270AsfNroSequ, A271AsfTipFasc});
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição Fascículo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(12);
         }
      }
      #endregion

      #region EndLevel

      /// <summary>
      /// Ends the transaction for one write. Cursor 0 is closed only outside insert mode, which
      /// matches where CheckOptimisticConcurrency5D145 opens it. Cursor 1 is closed on both paths
      /// before the commit or the rollback.
      /// </summary>
      protected void EndLevel5D145( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            // BeforeComplete5D145 runs just before the commit, and an error it sets turns the
            // commit into a rollback.
            BeforeComplete5D145( ) ;
         }
         if ( AnyError == 0 )
         {
            pr_default.close(1);
            // Commits through pr_default. ConfirmValues5D0 runs only if AnyError is still 0 after
            // the commit, and trnEnded is set on this path either way.
            context.CommitDataStores("tpet019",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues5D0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            pr_default.close(1);
            context.RollbackDataStores("tpet019",pr_default);
         }
         // IsModified is cleared on both success and failure. On failure, context.wjLoc and
         // context.nUserReturn are also reset to empty and 0.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }
      #endregion

      #region Scan

      /// <summary>
      /// Opens cursor 13 with the current key fields, passed as sequence and type first, then
      /// AssNro and AexNroExer. RcdFound145 is set to 1 when a row comes back and to 0 on status
      /// 101. The cursor stays open for ScanNext5D145 until ScanEnd5D145 closes it.
      /// </summary>
      public void ScanStart5D145( )
      {
         A207AssNro = A207AssNro;
         A208AexNroExer = A208AexNroExer;
         A270AsfNroSequ = A270AsfNroSequ;
         A271AsfTipFasc = A271AsfTipFasc;
         /* Using cursor T005D16 */
         pr_default.execute(13, new Object[] {A270AsfNroSequ, A271AsfTipFasc, A207AssNro, A208AexNroExer});
         RcdFound145 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound145 = 1;
         }
      }

      /// <summary>
      /// Reads the next row of cursor 13 and sets RcdFound145 the same way. It must follow
      /// ScanStart5D145, since that is where the cursor is opened.
      /// </summary>
      protected void ScanNext5D145( )
      {
         pr_default.readNext(13);
         RcdFound145 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound145 = 1;
         }
      }

      protected void ScanEnd5D145( )
      {
         // Closes cursor 13 and ends a scan begun by ScanStart5D145.
         pr_default.close(13);
      }
      #endregion

      #region AfterConfirm

      /// <summary>
      /// Has no body. Insert, update and delete call it after the concurrency check and before
      /// their own Before hook, so a rule placed here can still stop the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm5D145( )
      {
         /* After Confirm Rules */
      }
      #endregion

      #region Before Insert

      protected void BeforeInsert5D145( )
      {
         /* Before Insert Rules */
      }
      #endregion

      #region Before Update

      protected void BeforeUpdate5D145( )
      {
         /* Before Update Rules */
      }
      #endregion

      #region Before Delete

      protected void BeforeDelete5D145( )
      {
         /* Before Delete Rules */
      }
      #endregion

      #region Before Complete

      protected void BeforeComplete5D145( )
      {
         /* Before Complete Rules */
      }
      #endregion

      #region Before Validate

      /// <summary>
      /// Has no body. Insert, update and delete call it as their first step, before any database
      /// access.
      /// </summary>
      protected void BeforeValidate5D145( )
      {
         /* Before Validate Rules */
      }
      #endregion

      #region DisableAttributes

      /// <summary>
      /// Makes every listed edit control read-only. Each Enabled value is set to 0 and sent to the
      /// client as the text "0", since StringUtil.LTrimStr(0, 5, 0) formats it without decimals or
      /// leading spaces.
      /// </summary>
      protected void DisableAttributes5D145( )
      {
         edtAssNro_Enabled = 0;
         AssignProp("", false, edtAssNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAssNro_Enabled), 5, 0), true);
         edtAexNroExer_Enabled = 0;
         AssignProp("", false, edtAexNroExer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexNroExer_Enabled), 5, 0), true);
         edtAsfNroSequ_Enabled = 0;
         AssignProp("", false, edtAsfNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfNroSequ_Enabled), 5, 0), true);
         edtAsfTipFasc_Enabled = 0;
         AssignProp("", false, edtAsfTipFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfTipFasc_Enabled), 5, 0), true);
         edtPerDesAbre_Enabled = 0;
         AssignProp("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerDesAbre_Enabled), 5, 0), true);
         edtPerDesLong_Enabled = 0;
         AssignProp("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerDesLong_Enabled), 5, 0), true);
         edtPerNroIssn_Enabled = 0;
         AssignProp("", false, edtPerNroIssn_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerNroIssn_Enabled), 5, 0), true);
         edtAexDatInic_Enabled = 0;
         AssignProp("", false, edtAexDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatInic_Enabled), 5, 0), true);
         edtAexDatFimR_Enabled = 0;
         AssignProp("", false, edtAexDatFimR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexDatFimR_Enabled), 5, 0), true);
         edtAssDatInic_Enabled = 0;
         AssignProp("", false, edtAssDatInic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAssDatInic_Enabled), 5, 0), true);
         edtAexQtdParc_Enabled = 0;
         AssignProp("", false, edtAexQtdParc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexQtdParc_Enabled), 5, 0), true);
         edtAexValTota_Enabled = 0;
         AssignProp("", false, edtAexValTota_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexValTota_Enabled), 5, 0), true);
         edtAssIndCanc_Enabled = 0;
         AssignProp("", false, edtAssIndCanc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAssIndCanc_Enabled), 5, 0), true);
         edtAexQtdMese_Enabled = 0;
         AssignProp("", false, edtAexQtdMese_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAexQtdMese_Enabled), 5, 0), true);
         edtAsfDatPrev_Enabled = 0;
         AssignProp("", false, edtAsfDatPrev_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfDatPrev_Enabled), 5, 0), true);
         edtAsfDatEfet_Enabled = 0;
         AssignProp("", false, edtAsfDatEfet_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfDatEfet_Enabled), 5, 0), true);
         edtAsfNroEdic_Enabled = 0;
         AssignProp("", false, edtAsfNroEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfNroEdic_Enabled), 5, 0), true);
         edtAsfNroVolu_Enabled = 0;
         AssignProp("", false, edtAsfNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfNroVolu_Enabled), 5, 0), true);
         edtAsfNroAno_Enabled = 0;
         AssignProp("", false, edtAsfNroAno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfNroAno_Enabled), 5, 0), true);
         edtAsfDesPeri_Enabled = 0;
         AssignProp("", false, edtAsfDesPeri_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfDesPeri_Enabled), 5, 0), true);
         edtAsfDatDesc_Enabled = 0;
         AssignProp("", false, edtAsfDatDesc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfDatDesc_Enabled), 5, 0), true);
         edtAsfCampo1L_Enabled = 0;
         AssignProp("", false, edtAsfCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfCampo1L_Enabled), 5, 0), true);
         edtAsfCampo2L_Enabled = 0;
         AssignProp("", false, edtAsfCampo2L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfCampo2L_Enabled), 5, 0), true);
         edtAsfIndFasc_Enabled = 0;
         AssignProp("", false, edtAsfIndFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfIndFasc_Enabled), 5, 0), true);
         edtAsfIndAuse_Enabled = 0;
         AssignProp("", false, edtAsfIndAuse_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfIndAuse_Enabled), 5, 0), true);
         edtAsfNroDocu_Enabled = 0;
         AssignProp("", false, edtAsfNroDocu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtAsfNroDocu_Enabled), 5, 0), true);
      }

      #endregion

      #region Sections

      protected void send_integrity_lvl_hashes5D145( )
      {
      }
      #endregion

      #region Default values

      protected void assign_properties_default( )
      {
      }

      #endregion
      #region Confirm values

      /// <summary>
      /// EndLevel5D145 calls this after a commit that left AnyError at 0. It has no body.
      /// </summary>
      protected void ConfirmValues5D0( )
      {
      }
      #endregion

      #region Panels



      #endregion

      #region Frames



      #endregion
      #region Gridlevel rows

      #endregion

      #region RenderHtml

      /// <summary>
      /// Writes the standard HTML head through GxWebStd, using the form's meta and meta-equiv
      /// settings.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page title, styles and scripts, then opens the body and the main form that
      /// posts back to tpet019.aspx.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Assinatura: Fascículos receb.") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty, so relative links then resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // exactly "7.0".
         if ( ((context.GetBrowserType()==1)||(context.GetBrowserType()==5)) && (StringUtil.StrCmp(context.GetBrowserVersion(), "7.0")==0) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // Each script's query string carries the build number, so its URL changes when the build
         // number changes.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?2024418125845", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body starts fully transparent through opacity 0.
         bodyStyle = "" ;
         bodyStyle += "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " class=\"Form\"" + " style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The post target carries the four key values separated by commas, with string keys
         // right-trimmed and every value URL-encoded. Example: AssNro 15, AexNroExer "AB  ",
         // AsfNroSequ 3 and AsfTipFasc "X" give tpet019.aspx?15,AB,3,X, which is then passed
         // through formatLink.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("tpet019.aspx") +"?" + UrlEncode(""+A207AssNro) + "," + UrlEncode(StringUtil.RTrim(A208AexNroExer)) + "," + UrlEncode(""+A270AsfNroSequ) + "," + UrlEncode(StringUtil.RTrim(A271AsfTipFasc)) + "\">") ;
         // The hidden fields for event name, grid id and row id start empty.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Stores whether JavaScript output is enabled, as reported by isJsOutputEnabled, in
         // toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
      }

      #endregion

      #region Send Security Token

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the key from
      /// GeneXus.Encryption.Crypto.GetServerKey.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      #endregion
   }
}
