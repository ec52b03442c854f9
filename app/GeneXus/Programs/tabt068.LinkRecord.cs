using System;
using System.Web;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
   public partial class tabt068 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void ScanEnd1P41( )
      {
      }

      protected void AfterConfirm1P41( )
      {
      }

      protected void BeforeInsert1P41( )
      {
      }

      protected void BeforeUpdate1P41( )
      {
      }

      protected void BeforeDelete1P41( )
      {
      }

      protected void BeforeComplete1P41( )
      {
      }

      protected void BeforeValidate1P41( )
      {
      }

      protected void DisableAttributes1P41( )
      {
         edtDocNro_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtUndCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         edtDoeNroSequ_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
      }

      /// <summary>
      /// ZM1P50 copies values into the Z-prefixed snapshot fields, which
      /// CheckOptimisticConcurrency1P50 later compares with the stored row. GX_JID chooses what is
      /// copied: 6 or 0 copies only the three non-key columns, and -6 copies all six keys plus
      /// those three columns. Insert1P50 passes 0, getByPrimaryKey1P50 passes 6 and Load1P50 passes
      /// -6.
      /// </summary>
      protected void ZM1P50( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot comes from the T001P3 buffers filled by
            // getByPrimaryKey1P50, so it holds the stored values. In insert mode no stored row
            // exists, so the current A values become the baseline.
            if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
            {
               Z412FavNomArqu = T001P3_A412FavNomArqu[0];
               Z414FavTipArqu = T001P3_A414FavTipArqu[0];
               Z411FavCampo1L = T001P3_A411FavCampo1L[0];
            }
            else
            {
               Z412FavNomArqu = A412FavNomArqu;
               Z414FavTipArqu = A414FavTipArqu;
               Z411FavCampo1L = A411FavCampo1L;
            }
         }
         // Load1P50 uses -6 after cursor 17 finds the row, so the snapshot then matches the values
         // just loaded into the A fields.
         if ( GX_JID == -6 )
         {
            Z258DocNro = A258DocNro;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            Z413FavNroSeq = A413FavNroSeq;
            Z412FavNomArqu = A412FavNomArqu;
            Z414FavTipArqu = A414FavTipArqu;
            Z411FavCampo1L = A411FavCampo1L;
            Z922UndCod = A922UndCod;
         }
      }

      protected void standaloneNotModal1P50( )
      {
      }

      /// <summary>
      /// The sequence field is editable only in INS mode. It is one of the six values that every
      /// lookup, update and delete in this level filters on, so changing it on an existing row
      /// would point those calls at a different row.
      /// </summary>
      protected void standaloneModal1P50( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            edtFavNroSeq_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavNroSeq_Enabled), 5, 0)));
         }
         else
         {
            edtFavNroSeq_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavNroSeq_Enabled), 5, 0)));
         }
         // This test reads sMode50, not Gx_mode. getByPrimaryKey1P50 saves the caller's mode in
         // sMode50 and forces Gx_mode to DSP before calling here, so all row fields are disabled
         // when the saved mode was display or delete.
         if ( StringUtil.StrCmp(sMode50, "DSP") == 0 || StringUtil.StrCmp(sMode50, "DLT") == 0 )
         {
            DisableAttributes1P50( ) ;
         }
      }

      /// <summary>
      /// Load1P50 fetches the three non-key columns through cursor 17, using the six key values. On
      /// a hit it copies each value, echoes it to the client and takes a -6 snapshot. On a miss the
      /// A fields keep whatever they held. The cursor is closed in both cases before
      /// OnLoadActions1P50 runs.
      /// </summary>
      protected void Load1P50( )
      {
         /* Using cursor T001P19 */
         pr_default.execute(17, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq});
         // Any status other than 101 is treated as a found row, here and in every other cursor
         // test in this level.
         if ( (pr_default.getStatus(17) != 101) )
         {
            RcdFound50 = 1;
            A412FavNomArqu = T001P19_A412FavNomArqu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A412FavNomArqu", A412FavNomArqu);
            A414FavTipArqu = T001P19_A414FavTipArqu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414FavTipArqu", A414FavTipArqu);
            A411FavCampo1L = T001P19_A411FavCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A411FavCampo1L", A411FavCampo1L);
            ZM1P50( -6) ;
         }
         pr_default.close(17);
         OnLoadActions1P50( ) ;
      }

      protected void OnLoadActions1P50( )
      {
      }

      /// <summary>
      /// The extended check first sets Gx_BScreen to 1 and reapplies the mode-based enabling. It
      /// then rejects a blank file name: RTrim runs first, so a name made only of spaces also
      /// fails. Setting AnyError stops Insert1P50 and Update1P50 before they write.
      /// </summary>
      protected void CheckExtendedTable1P50( )
      {
         Gx_BScreen = 1;
         standaloneModal1P50( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A412FavNomArqu)) )
         {
            GX_msglist.addItem("Informe o nome do arquivo", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors1P50( )
      {
      }

      protected void enableDisable1P50( )
      {
      }

      /// <summary>
      /// GetKey1P50 only tests whether the row exists, through cursor 18. It sets RcdFound50 to 1
      /// or 0 and loads no field values.
      /// </summary>
      protected void GetKey1P50( )
      {
         pr_default.execute(18, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound50 = 1;
         }
         else
         {
            RcdFound50 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// getByPrimaryKey1P50 reads the row through cursor 1 (T001P3) and then refreshes the form
      /// and the Z snapshot from it.
      /// </summary>
      protected void getByPrimaryKey1P50( )
      {
         /* Using cursor T001P3 */
         pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq});
         // A hit needs a status other than 101, and the five returned key columns must also equal
         // the current values; the sequence number is not compared here. For example, if the
         // returned DocNro is 12 while A258DocNro is 13, the row counts as not found.
         if ( (pr_default.getStatus(1) != 101) && ( T001P3_A258DocNro[0] == A258DocNro ) && ( T001P3_A281DoeNroSequ[0] == A281DoeNroSequ ) && ( T001P3_A317DvoNroVolu[0] == A317DvoNroVolu ) && ( T001P3_A316DvoNroTomo[0] == A316DvoNroTomo ) && ( T001P3_A922UndCod[0] == A922UndCod ) )
         {
            // The snapshot is taken before InitializeNonKey1P50 clears the fields. In non-insert
            // modes ZM1P50 reads from the cursor buffers anyway, so the clearing does not affect
            // it.
            ZM1P50( 6) ;
            RcdFound50 = 1;
            InitializeNonKey1P50( ) ;
            A413FavNroSeq = T001P3_A413FavNroSeq[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
            A412FavNomArqu = T001P3_A412FavNomArqu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A412FavNomArqu", A412FavNomArqu);
            A414FavTipArqu = T001P3_A414FavTipArqu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414FavTipArqu", A414FavTipArqu);
            A411FavCampo1L = T001P3_A411FavCampo1L[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A411FavCampo1L", A411FavCampo1L);
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            Z413FavNroSeq = A413FavNroSeq;
            // The caller's mode is saved and Gx_mode is set to DSP just for standaloneModal1P50
            // and Load1P50. This disables the sequence field while the row is displayed. The saved
            // mode is then restored and pushed to the client again.
            sMode50 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1P50( ) ;
            Load1P50( ) ;
            Gx_mode = sMode50;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are reset and the same mode swap runs, but Load1P50 is
            // skipped because there is no row to load.
            RcdFound50 = 0;
            InitializeNonKey1P50( ) ;
            sMode50 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1P50( ) ;
            Gx_mode = sMode50;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// The check is skipped on insert. Otherwise cursor 0 (T001P2) rereads the stored row. It is
      /// left open here, and EndLevel1P50 closes it outside insert mode.
      /// </summary>
      protected void CheckOptimisticConcurrency1P50( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T001P2 */
            pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq});
            // Status 103 is reported as a locked record, and no column comparison is made in that
            // case.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0059"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // A missing row, or any difference between a snapshot value and the stored non-key
               // column, is reported as changed. For example, a snapshot name "a.txt" against a
               // stored "b.txt" adds RecordWasChanged. The key columns are not compared.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z412FavNomArqu, T001P2_A412FavNomArqu[0]) != 0 ) || ( StringUtil.StrCmp(Z414FavTipArqu, T001P2_A414FavTipArqu[0]) != 0 ) || ( StringUtil.StrCmp(Z411FavCampo1L, T001P2_A411FavCampo1L[0]) != 0 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0059"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert1P50 runs the following steps in order: validation, extended check, ZM1P50(0)
      /// snapshot, concurrency check, AfterConfirm1P50 (which may assign the sequence),
      /// BeforeInsert1P50 and the write through cursor 19. Each step runs only while AnyError is
      /// still 0.
      /// </summary>
      protected void Insert1P50( )
      {
         BeforeValidate1P50( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1P50( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1P50( 0) ;
            CheckOptimisticConcurrency1P50( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1P50( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1P50( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order differs from the lookups: UndCod comes last, after the
                     // three non-key columns, rather than second.
                     pr_default.execute(19, new Object[] {A258DocNro, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq, A412FavNomArqu, A414FavTipArqu, A411FavCampo1L, A922UndCod});
                     pr_default.close(19);
                     // Status 1 after the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(19) == 1) )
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
               // When the concurrency check fails, Load1P50 refreshes the fields from the stored
               // row.
               Load1P50( ) ;
            }
            EndLevel1P50( ) ;
         }
         CloseExtendedTableCursors1P50( ) ;
      }

      /// <summary>
      /// Update1P50 follows the insert steps but takes no new snapshot, so the concurrency check
      /// compares against the Z values from the last read. This is what lets it detect edits made
      /// elsewhere since then.
      /// </summary>
      protected void Update1P50( )
      {
         BeforeValidate1P50( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1P50( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1P50( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1P50( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1P50( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 20 receives the three new non-key values first and then the six key
                     // values that pick the row.
                     pr_default.execute(20, new Object[] {A412FavNomArqu, A414FavTipArqu, A411FavCampo1L, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq});
                     pr_default.close(20);
                     if ( (pr_default.getStatus(20) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0059"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1P50( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read back, so the A fields and
                           // the Z snapshot match what is now stored.
                           getByPrimaryKey1P50( ) ;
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
            EndLevel1P50( ) ;
         }
         CloseExtendedTableCursors1P50( ) ;
      }

      protected void DeferredUpdate1P50( )
      {
      }

      /// <summary>
      /// Delete1P50 forces DLT mode and skips the extended check, so a blank file name does not
      /// block a delete. The concurrency check still runs first.
      /// </summary>
      protected void Delete1P50( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1P50( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1P50( ) ;
         }
         if ( AnyError == 0 )
         {
            // With Gx_mode set to DLT, standaloneModal1P50 disables the sequence field.
            OnDeleteControls1P50( ) ;
            AfterConfirm1P50( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1P50( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 21 deletes by all six key values, and its status is not tested here.
                  pr_default.execute(21, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A413FavNroSeq});
                  pr_default.close(21);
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
         // EndLevel1P50 runs with Gx_mode set to DLT, so it closes cursor 0, which the concurrency
         // check opened.
         sMode50 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1P50( ) ;
         Gx_mode = sMode50;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1P50( )
      {
         standaloneModal1P50( ) ;
      }

      /// <summary>
      /// EndLevel1P50 closes cursor 0 only outside insert mode, matching
      /// CheckOptimisticConcurrency1P50, which opens it only in those modes.
      /// </summary>
      protected void EndLevel1P50( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(0);
         }
         // After any error, context.wjLoc is reset to empty and context.nUserReturn to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Cursor 22 filters on the five outer keys only, so it walks every sequence number under
      /// them. The expected order of calls is ScanStart1P50, then ScanNext1P50 while RcdFound50 is
      /// 1, then ScanEnd1P50.
      /// </summary>
      protected void ScanStart1P50( )
      {
         /* Using cursor T001P24 */
         pr_default.execute(22, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         // RcdFound50 is reset before the status test, so it reflects only this fetch and not an
         // earlier lookup.
         RcdFound50 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound50 = 1;
            A413FavNroSeq = T001P24_A413FavNroSeq[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
         }
      }

      protected void ScanNext1P50( )
      {
         // readNext advances the cursor that ScanStart1P50 left open. Only the sequence number of
         // each row is copied and echoed.
         pr_default.readNext(22);
         RcdFound50 = 0;
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound50 = 1;
            A413FavNroSeq = T001P24_A413FavNroSeq[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
         }
      }

      protected void ScanEnd1P50( )
      {
         // Closes cursor 22, the one used by ScanStart1P50 and ScanNext1P50.
         pr_default.close(22);
      }

      protected void AfterConfirm1P50( )
      {
         // The sequence number is assigned only on insert and only when it is still zero, so a
         // number typed by the user is kept. garnorex251 receives every key by ref, and each one is
         // echoed back to the client afterwards because it may have changed.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A413FavNroSeq == 0 ) )
         {
            new garnorex251(context ).execute( ref  A258DocNro, ref  A922UndCod, ref  A281DoeNroSequ, ref  A317DvoNroVolu, ref  A316DvoNroTomo, ref  A413FavNroSeq) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
         }
      }

      protected void BeforeInsert1P50( )
      {
      }

      protected void BeforeUpdate1P50( )
      {
      }

      protected void BeforeDelete1P50( )
      {
      }

      protected void BeforeComplete1P50( )
      {
      }

      protected void BeforeValidate1P50( )
      {
      }

      /// <summary>
      /// DisableAttributes1P50 disables all four row controls. The combo box keeps its flag on its
      /// own Enabled property rather than in a separate variable.
      /// </summary>
      protected void DisableAttributes1P50( )
      {
         edtFavNroSeq_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavNroSeq_Enabled), 5, 0)));
         edtFavNomArqu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavNomArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavNomArqu_Enabled), 5, 0)));
         cmbFavTipArqu.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFavTipArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFavTipArqu.Enabled), 5, 0)));
         edtFavCampo1L_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavCampo1L_Enabled), 5, 0)));
      }

      /// <summary>
      /// AddRow1P50 moves to the next grid row and renames the row controls for it. The internal
      /// names have to be set before SendRow1P50 so the row is sent under its own index.
      /// </summary>
      protected void AddRow1P50( )
      {
         nGXsfl_37_idx = (short)(nGXsfl_37_idx+1);
         // The index is written with width 4, trimmed and left-padded with "0". For example, index
         // 6 becomes "0006", giving names such as "FAVNROSEQ_0006".
         sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_50_Internalname = "vNRCDDELETED_50_"+sGXsfl_37_idx ;
         edtFavNroSeq_Internalname = "FAVNROSEQ_"+sGXsfl_37_idx ;
         edtFavNomArqu_Internalname = "FAVNOMARQU_"+sGXsfl_37_idx ;
         cmbFavTipArqu_Internalname = "FAVTIPARQU_"+sGXsfl_37_idx ;
         edtFavCampo1L_Internalname = "FAVCAMPO1L_"+sGXsfl_37_idx ;
         SendRow1P50( ) ;
      }
   }

}
