/*
 * Reads, checks, inserts, updates and deletes one record identified by five key values
 * (A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo), using numbered cursors
 * on pr_default, and sends field values and editor states to the browser through the Ajax
 * response. Loading by key copies the row into the A fields and the key into the Z fields. Before
 * an update or delete, CheckOptimisticConcurrency1H41 compares the Z fields with a fresh read of
 * the row. Insert1H41, Update1H41 and Delete1H41 each run a chain of steps that stops once
 * AnyError is nonzero, and each ends in EndLevel1H41. AddRow1H45 builds per-row control names for
 * a grid.
 */
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
      #region Standard Methods
      /// <summary>
      /// Loads the row for the current A key fields. It sets RcdFound41 to 1 when a row exists and
      /// 0 otherwise. In both cases the other fields are reset first, so no values from an earlier
      /// record remain.
      /// </summary>
      protected void getByPrimaryKey1H41( )
      {
         /* Using cursor T001H3 */
         pr_default.execute(1, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         // Status 101 is treated here as "no row". Each key column of the fetched row is also
         // compared with the requested key, so a row that does not match all five values counts as
         // not found.
         if ( (pr_default.getStatus(1) != 101) && ( T001H3_A922UndCod[0] == A922UndCod ) && ( T001H3_A281DoeNroSequ[0] == A281DoeNroSequ ) && ( T001H3_A316DvoNroTomo[0] == A316DvoNroTomo ) && ( T001H3_A258DocNro[0] == A258DocNro ) && ( T001H3_A317DvoNroVolu[0] == A317DvoNroVolu ) )
         {
            ZM1H41( 8) ;
            RcdFound41 = 1;
            InitializeNonKey1H41( ) ;
            A310DvoDesVolu = T001H3_A310DvoDesVolu[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
            A315DvoNroTomb = T001H3_A315DvoNroTomb[0];
            // Numbers are written as fixed-width strings and then left-trimmed. For example,
            // Str(42, 6, 0) gives "    42", which becomes "42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
            A306DvoDatbaix = T001H3_A306DvoDatbaix[0];
            // Dates go to the client formatted with the "99/99/9999" picture.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
            A309DvoDesMoti = T001H3_A309DvoDesMoti[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
            A318DvoQtdReno = T001H3_A318DvoQtdReno[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
            A308DvoDatEfet = T001H3_A308DvoDatEfet[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
            A79CaeCod = T001H3_A79CaeCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
            // Only the key parts are copied to the Z fields here. They mark which record the
            // loaded values belong to.
            Z258DocNro = A258DocNro;
            Z922UndCod = A922UndCod;
            Z281DoeNroSequ = A281DoeNroSequ;
            Z317DvoNroVolu = A317DvoNroVolu;
            Z316DvoNroTomo = A316DvoNroTomo;
            // The mode is switched to "DSP" only while standaloneModal1H41 and Load1H41 run. The
            // caller's mode is saved in sMode41 and restored afterwards, so the caller's insert,
            // update or delete mode is unchanged.
            sMode41 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1H41( ) ;
            Load1H41( ) ;
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row is found, the mode is still switched to "DSP" for standaloneModal1H41,
            // but Load1H41 is not called.
            RcdFound41 = 0;
            InitializeNonKey1H41( ) ;
            sMode41 = Gx_mode;
            Gx_mode = "DSP";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
            standaloneModal1H41( ) ;
            Gx_mode = sMode41;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
         // Cursor 1 is closed on both paths, found or not found.
         pr_default.close(1);
      }

      /// <summary>
      /// Detects whether another session changed or removed the row since it was loaded. Insert
      /// mode skips the check, because no prior row exists to compare against.
      /// </summary>
      protected void CheckOptimisticConcurrency1H41( )
      {
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
         {
            /* Using cursor T001H2 */
            pr_default.execute(0, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            // The code treats status 103 as a locked row and reports it with the "RecordIsLocked"
            // message.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A missing row (status 101) or any difference between a Z value and the stored
               // column marks the record as changed. For example, if DvoQtdReno was 2 when loaded
               // and is now 3, then Z318DvoQtdReno (2) differs from the fetched value (3), and the
               // save is rejected.
               if ( (pr_default.getStatus(0) == 101) || ( Z315DvoNroTomb != T001H2_A315DvoNroTomb[0] ) || ( Z306DvoDatbaix != T001H2_A306DvoDatbaix[0] ) || ( StringUtil.StrCmp(Z309DvoDesMoti, T001H2_A309DvoDesMoti[0]) != 0 ) || ( Z318DvoQtdReno != T001H2_A318DvoQtdReno[0] ) || ( Z308DvoDatEfet != T001H2_A308DvoDatEfet[0] ) )
               {
                  Gx_longc = true;
               }
               // A79CaeCod is compared apart from the other columns. A difference there alone is
               // still enough to reject the save.
               if ( Gx_longc || ( Z79CaeCod != T001H2_A79CaeCod[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  // Returning here leaves cursor 0 open. EndLevel1H41 closes it later.
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Validates and writes a new row. Each step runs only while AnyError is still 0, so the
      /// first failure skips every later write.
      /// </summary>
      protected void Insert1H41( )
      {
         BeforeValidate1H41( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H41( ) ;
         }
         if ( AnyError == 0 )
         {
            // The concurrency check that follows does nothing in insert mode, because it only runs
            // outside "INS".
            ZM1H41( 0) ;
            CheckOptimisticConcurrency1H41( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H41( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1H41( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001H58 */
                     pr_default.execute(56, new Object[] {A922UndCod, A281DoeNroSequ, A316DvoNroTomo, A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A308DvoDatEfet, A258DocNro, A317DvoNroVolu, A79CaeCod});
                     pr_default.close(56);
                     // The status is read after the cursor is closed. Status 1 is reported as a
                     // duplicate primary key.
                     if ( (pr_default.getStatus(56) == 1) )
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
               // When the concurrency check fails, Load1H41 runs again so the form shows the
               // stored data.
               Load1H41( ) ;
            }
            EndLevel1H41( ) ;
         }
         // CloseExtendedTableCursors1H41 runs on every path, including early failures, because it
         // is outside the AnyError checks.
         CloseExtendedTableCursors1H41( ) ;
      }

      /// <summary>
      /// Follows the same validation chain as Insert1H41. The difference is that the concurrency
      /// check does run here, because the mode is not "INS".
      /// </summary>
      protected void Update1H41( )
      {
         BeforeValidate1H41( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1H41( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H41( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1H41( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1H41( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001H59 */
                     pr_default.execute(57, new Object[] {A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A308DvoDatEfet, A79CaeCod, A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                     pr_default.close(57);
                     if ( (pr_default.getStatus(57) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1H41( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a successful update the row is read again. This refreshes the
                           // displayed fields and the Z key fields, so the next save compares
                           // against the new state.
                           getByPrimaryKey1H41( ) ;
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
            EndLevel1H41( ) ;
         }
         CloseExtendedTableCursors1H41( ) ;
      }

      protected void DeferredUpdate1H41( )
      {
      }

      /// <summary>
      /// The mode is forced to "DLT" and sent to the client before any check runs. Validation, the
      /// concurrency check and the dependent-record checks then all see delete mode.
      /// </summary>
      protected void Delete1H41( )
      {
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1H41( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H41( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1H41 can set AnyError. AfterConfirm1H41 still runs after it, but the
            // delete itself is skipped when AnyError is set.
            OnDeleteControls1H41( ) ;
            AfterConfirm1H41( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1H41( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001H60 */
                  pr_default.execute(58, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
                  pr_default.close(58);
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
         // EndLevel1H41 runs in "DLT" mode, so its non-insert branch closes cursor 0. The saved
         // mode is restored afterwards.
         sMode41 = Gx_mode;
         Gx_mode = "DLT";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         EndLevel1H41( ) ;
         Gx_mode = sMode41;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks a delete while other tables still refer to this record. Each of the four lookups
      /// uses the full five-part key, and every table that has matching rows adds its own message.
      /// Because all four are checked, more than one message can appear.
      /// </summary>
      protected void OnDeleteControls1H41( )
      {
         standaloneModal1H41( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001H61 */
            pr_default.execute(59, new Object[] {A79CaeCod});
            // The name for A79CaeCod is copied from the first fetched row and sent to the client
            // before the reference checks run.
            A84CaeNom = T001H61_A84CaeNom[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
            pr_default.close(59);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T001H62 */
            pr_default.execute(60, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            // Any status other than 101 means at least one referencing row exists, so the delete
            // is refused.
            if ( (pr_default.getStatus(60) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Detalhes do empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(60);
            /* Using cursor T001H63 */
            pr_default.execute(61, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(61) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Vínculos dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(61);
            /* Using cursor T001H64 */
            pr_default.execute(62, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(62) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Palavra Chave dos fascículos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(62);
            /* Using cursor T001H65 */
            pr_default.execute(63, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
            if ( (pr_default.getStatus(63) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Descrição dos volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(63);
         }
      }

      /// <summary>
      /// Finishes an insert, update or delete. Cursor 0 is opened only by the concurrency check
      /// outside insert mode, so it is closed only in that case.
      /// </summary>
      protected void EndLevel1H41( )
      {
         if ( ! ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) )
         {
            pr_default.close(0);
         }
         // On failure, the pending location and the user-return value are reset, so a failed
         // operation leaves neither set.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 64 for the current key and sets RcdFound41 to 1 when the first row exists.
      /// Callers use ScanNext1H41 to advance while RcdFound41 stays 1.
      /// </summary>
      protected void ScanStart1H41( )
      {
         /* Using cursor T001H66 */
         pr_default.execute(64, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo});
         RcdFound41 = 0;
         if ( (pr_default.getStatus(64) != 101) )
         {
            RcdFound41 = 1;
         }
      }

      protected void ScanNext1H41( )
      {
         // readNext fetches the next row of cursor 64. Status 101 after the fetch ends the scan by
         // setting RcdFound41 to 0.
         pr_default.readNext(64);
         RcdFound41 = 0;
         if ( (pr_default.getStatus(64) != 101) )
         {
            RcdFound41 = 1;
         }
      }

      /// <summary>
      /// Closes cursor 1.
      /// </summary>
      protected void ScanEnd1H41( )
      {
         pr_default.close(1);
      }

      /// <summary>
      /// Empty step called by Insert1H41, Update1H41 and Delete1H41 after the concurrency check.
      /// Any code added here can stop the write by setting AnyError.
      /// </summary>
      protected void AfterConfirm1H41( )
      {
      }

      /// <summary>
      /// Empty step called by Insert1H41 just before cursor 56 runs. If code here sets AnyError,
      /// the "GXM_unexp" message is reported instead of the insert.
      /// </summary>
      protected void BeforeInsert1H41( )
      {
      }

      /// <summary>
      /// Empty step called by Update1H41 just before cursor 57 runs.
      /// </summary>
      protected void BeforeUpdate1H41( )
      {
      }

      /// <summary>
      /// Empty step called by Delete1H41 just before cursor 58 runs.
      /// </summary>
      protected void BeforeDelete1H41( )
      {
      }

      protected void BeforeComplete1H41( )
      {
      }

      /// <summary>
      /// Empty step that opens the insert, update and delete chains. Setting AnyError here skips
      /// every later step.
      /// </summary>
      protected void BeforeValidate1H41( )
      {
      }

      /// <summary>
      /// Turns off input on every editor of the record and sends each new state to the client. The
      /// value 0 is sent as the trimmed string "0".
      /// </summary>
      protected void DisableAttributes1H41( )
      {
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
         edtDvoNroTomb_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomb_Enabled), 5, 0)));
         edtDvoDesVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesVolu_Enabled), 5, 0)));
         edtDvoDatbaix_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatbaix_Enabled), 5, 0)));
         edtDvoDesMoti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesMoti_Enabled), 5, 0)));
         edtDvoQtdReno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoQtdReno_Enabled), 5, 0)));
         edtDvoDatEfet_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatEfet_Enabled), 5, 0)));
         edtCaeCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
         edtCaeNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
      }

      /// <summary>
      /// Gives every control in one grid row a unique name by adding the row index to the base
      /// name, then sends the row with SendRow1H45. nRC_Grid2 is reset to 0 first.
      /// </summary>
      protected void AddRow1H45( )
      {
         nRC_Grid2 = 0;
         nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
         // The row index is left-padded with zeros to four digits. For example, index 7 becomes
         // "0007", and UNDCOD becomes "UNDCOD_0007".
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_50_idx), 4, 0), 4, "0");
         lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx;
         edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx;
         edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx;
         edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx;
         lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx;
         edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx;
         lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx;
         edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx;
         lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx;
         edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx;
         lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx;
         lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx;
         edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx;
         lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx;
         edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx;
         lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx;
         lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx;
         lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx;
         lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx;
         imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx;
         imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx;
         subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx;
         SendRow1H45( ) ;
      }
      #endregion
   }
}
