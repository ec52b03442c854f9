/*
 * Insert, update and delete logic for one record, keyed by A18ForCod, of the partial class
 * timt004, with the name "Abt022" passed to its messages and cache calls. Insert2R23, Update2R23
 * and delete() run the same chain of steps: validation hooks, the optimistic concurrency check,
 * AfterConfirm2R23's business rules, the write through a numbered pr_default cursor, and
 * EndLevel2R23, which commits or rolls back. Every step first checks the shared AnyError flag, so
 * the first error stops the later steps while the cleanup calls still run. The Scan methods walk
 * cursor 12 and report through RcdFound23.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class timt004 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rereads the stored row through cursor 0 and compares it with the Z-prefixed values, which
      /// the log lines call "Old". Any difference, or a missing row, rejects the save with a
      /// "record was changed" message. Cursor 0 stays open here and is closed later by
      /// EndLevel2R23.
      /// </summary>
      protected void CheckOptimisticConcurrency2R23( )
      {
         // Insert mode has no stored row to compare, so the whole check is skipped.
         if ( ! IsIns( ) )
         {
            /* Using cursor T002R2 */
            pr_default.execute(0, new Object[] {n18ForCod, A18ForCod});
            // Status 103 is reported as a locked record and no fields are compared.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Abt022"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the result of the field comparisons. The fields are tested in
               // groups of five, and each group after the first runs only while Gx_longc is still
               // false, so the comparing stops at the first group with a difference.
               Gx_longc = false;
               // Status 101 means no row came back for the key, for example because it was deleted
               // since it was read, and that counts as a change just like an edited column.
               if ( ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z640ForDesEnde, T002R2_A640ForDesEnde[0]) != 0 ) || ( StringUtil.StrCmp(Z639ForDesCida, T002R2_A639ForDesCida[0]) != 0 ) || ( StringUtil.StrCmp(Z641ForDesEsta, T002R2_A641ForDesEsta[0]) != 0 ) || ( StringUtil.StrCmp(Z646ForNomBair, T002R2_A646ForNomBair[0]) != 0 ) || ( StringUtil.StrCmp(Z645ForNomAbre, T002R2_A645ForNomAbre[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z68ForNomComp, T002R2_A68ForNomComp[0]) != 0 ) || ( StringUtil.StrCmp(Z649ForNroCep, T002R2_A649ForNroCep[0]) != 0 ) || ( StringUtil.StrCmp(Z651ForNroFone, T002R2_A651ForNroFone[0]) != 0 ) || ( StringUtil.StrCmp(Z650ForNroFax, T002R2_A650ForNroFax[0]) != 0 ) || ( StringUtil.StrCmp(Z647ForNomCont, T002R2_A647ForNomCont[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z637ForCodEMai, T002R2_A637ForCodEMai[0]) != 0 ) || ( StringUtil.StrCmp(Z642ForDesObse, T002R2_A642ForDesObse[0]) != 0 ) || ( StringUtil.StrCmp(Z638ForCodUrl, T002R2_A638ForCodUrl[0]) != 0 ) || ( StringUtil.StrCmp(Z648ForNomDepa, T002R2_A648ForNomDepa[0]) != 0 ) || ( StringUtil.StrCmp(Z644ForIndEnvi, T002R2_A644ForIndEnvi[0]) != 0 ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z1047ForInd1, T002R2_A1047ForInd1[0]) != 0 ) || ( StringUtil.StrCmp(Z1048ForInd2, T002R2_A1048ForInd2[0]) != 0 ) || ( StringUtil.StrCmp(Z1246ForInd3, T002R2_A1246ForInd3[0]) != 0 ) || ( StringUtil.StrCmp(Z1049ForCampo1L, T002R2_A1049ForCampo1L[0]) != 0 ) || ( Z1122ForNroCnpj != T002R2_A1122ForNroCnpj[0] ) ) )
               {
                  Gx_longc = true;
               }
               // ForTipEnti is tested on its own here, outside the grouped checks. Either way of
               // reaching this branch sets AnyError.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1247ForTipEnti, T002R2_A1247ForTipEnti[0]) != 0 ) )
               {
                  // Each differing column is logged by name with its old and current values. A
                  // missing row (status 101) can reach this branch with no per-column entries
                  // logged.
                  if ( StringUtil.StrCmp(Z640ForDesEnde, T002R2_A640ForDesEnde[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForDesEnde");
                     GXUtil.WriteLogRaw("Old: ",Z640ForDesEnde);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A640ForDesEnde[0]);
                  }
                  if ( StringUtil.StrCmp(Z639ForDesCida, T002R2_A639ForDesCida[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForDesCida");
                     GXUtil.WriteLogRaw("Old: ",Z639ForDesCida);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A639ForDesCida[0]);
                  }
                  if ( StringUtil.StrCmp(Z641ForDesEsta, T002R2_A641ForDesEsta[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForDesEsta");
                     GXUtil.WriteLogRaw("Old: ",Z641ForDesEsta);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A641ForDesEsta[0]);
                  }
                  if ( StringUtil.StrCmp(Z646ForNomBair, T002R2_A646ForNomBair[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNomBair");
                     GXUtil.WriteLogRaw("Old: ",Z646ForNomBair);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A646ForNomBair[0]);
                  }
                  if ( StringUtil.StrCmp(Z645ForNomAbre, T002R2_A645ForNomAbre[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNomAbre");
                     GXUtil.WriteLogRaw("Old: ",Z645ForNomAbre);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A645ForNomAbre[0]);
                  }
                  if ( StringUtil.StrCmp(Z68ForNomComp, T002R2_A68ForNomComp[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNomComp");
                     GXUtil.WriteLogRaw("Old: ",Z68ForNomComp);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A68ForNomComp[0]);
                  }
                  if ( StringUtil.StrCmp(Z649ForNroCep, T002R2_A649ForNroCep[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNroCep");
                     GXUtil.WriteLogRaw("Old: ",Z649ForNroCep);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A649ForNroCep[0]);
                  }
                  if ( StringUtil.StrCmp(Z651ForNroFone, T002R2_A651ForNroFone[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNroFone");
                     GXUtil.WriteLogRaw("Old: ",Z651ForNroFone);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A651ForNroFone[0]);
                  }
                  if ( StringUtil.StrCmp(Z650ForNroFax, T002R2_A650ForNroFax[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNroFax");
                     GXUtil.WriteLogRaw("Old: ",Z650ForNroFax);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A650ForNroFax[0]);
                  }
                  if ( StringUtil.StrCmp(Z647ForNomCont, T002R2_A647ForNomCont[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNomCont");
                     GXUtil.WriteLogRaw("Old: ",Z647ForNomCont);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A647ForNomCont[0]);
                  }
                  if ( StringUtil.StrCmp(Z637ForCodEMai, T002R2_A637ForCodEMai[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForCodEMai");
                     GXUtil.WriteLogRaw("Old: ",Z637ForCodEMai);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A637ForCodEMai[0]);
                  }
                  if ( StringUtil.StrCmp(Z642ForDesObse, T002R2_A642ForDesObse[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForDesObse");
                     GXUtil.WriteLogRaw("Old: ",Z642ForDesObse);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A642ForDesObse[0]);
                  }
                  if ( StringUtil.StrCmp(Z638ForCodUrl, T002R2_A638ForCodUrl[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForCodUrl");
                     GXUtil.WriteLogRaw("Old: ",Z638ForCodUrl);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A638ForCodUrl[0]);
                  }
                  if ( StringUtil.StrCmp(Z648ForNomDepa, T002R2_A648ForNomDepa[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNomDepa");
                     GXUtil.WriteLogRaw("Old: ",Z648ForNomDepa);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A648ForNomDepa[0]);
                  }
                  if ( StringUtil.StrCmp(Z644ForIndEnvi, T002R2_A644ForIndEnvi[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForIndEnvi");
                     GXUtil.WriteLogRaw("Old: ",Z644ForIndEnvi);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A644ForIndEnvi[0]);
                  }
                  if ( StringUtil.StrCmp(Z1047ForInd1, T002R2_A1047ForInd1[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForInd1");
                     GXUtil.WriteLogRaw("Old: ",Z1047ForInd1);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A1047ForInd1[0]);
                  }
                  if ( StringUtil.StrCmp(Z1048ForInd2, T002R2_A1048ForInd2[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForInd2");
                     GXUtil.WriteLogRaw("Old: ",Z1048ForInd2);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A1048ForInd2[0]);
                  }
                  if ( StringUtil.StrCmp(Z1246ForInd3, T002R2_A1246ForInd3[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForInd3");
                     GXUtil.WriteLogRaw("Old: ",Z1246ForInd3);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A1246ForInd3[0]);
                  }
                  if ( StringUtil.StrCmp(Z1049ForCampo1L, T002R2_A1049ForCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z1049ForCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A1049ForCampo1L[0]);
                  }
                  if ( Z1122ForNroCnpj != T002R2_A1122ForNroCnpj[0] )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForNroCnpj");
                     GXUtil.WriteLogRaw("Old: ",Z1122ForNroCnpj);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A1122ForNroCnpj[0]);
                  }
                  if ( StringUtil.StrCmp(Z1247ForTipEnti, T002R2_A1247ForTipEnti[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt004:[seudo value changed for attri]"+"ForTipEnti");
                     GXUtil.WriteLogRaw("Old: ",Z1247ForTipEnti);
                     GXUtil.WriteLogRaw("Current: ",T002R2_A1247ForTipEnti[0]);
                  }
                  // The "record was changed" message is added only once, after all the per-column
                  // log entries.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Abt022"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain. Each stage runs only if AnyError is still 0, so a failure in
      /// BeforeValidate2R23 or CheckExtendedTable2R23 skips the whole write.
      /// CloseExtendedTableCursors2R23 runs on every path.
      /// </summary>
      protected void Insert2R23( )
      {
         BeforeValidate2R23( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2R23( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM2R23 is called with 0 before the concurrency check. This is the only write path
            // that calls it.
            ZM2R23( 0) ;
            // When IsIns() is true this call does nothing. When it is false and the check fails,
            // the record is reloaded through Load2R23 instead of being written.
            CheckOptimisticConcurrency2R23( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2R23( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert2R23( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T002R3 */
                     pr_default.execute(6, new Object[] {n18ForCod, A18ForCod, A640ForDesEnde, A639ForDesCida, A641ForDesEsta, A646ForNomBair, A645ForNomAbre, A68ForNomComp, A649ForNroCep, A651ForNroFone, A650ForNroFax, A647ForNomCont, A637ForCodEMai, A642ForDesObse, A638ForCodUrl, A648ForNomDepa, A644ForIndEnvi, n1047ForInd1, A1047ForInd1, n1048ForInd2, A1048ForInd2, A1246ForInd3, n1049ForCampo1L, A1049ForCampo1L, n1122ForNroCnpj, A1122ForNroCnpj, A1247ForTipEnti});
                     // Cursor 6 receives the key first and then every column. Each n-prefixed
                     // value travels just before its nullable column and carries its null
                     // indicator.
                     pr_default.close(6);
                     dsDefault.SmartCacheProvider.SetUpdated("Abt022");
                     // A status of 1 from the insert cursor is reported as a duplicate primary
                     // key. Gx_err and Gx_emsg are set as well as AnyError.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                        GX_msglist.addItem(Gx_emsg, "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // After a successful insert, navigation to timt004.aspx is queued with two
                        // URL-encoded values: AV15IndOrigem (right-trimmed) and the new key. The
                        // values are joined with a comma. For example, key 42 gives
                        // "...?<origin>,42". If the commit in EndLevel2R23 fails, it clears
                        // context.wjLoc.
                        CallWebObject(formatLink("timt004.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV15IndOrigem)) + "," + UrlEncode(""+A18ForCod));
                        context.wjLocDisableFrm = 1;
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption2R0( ) ;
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
               // Reloads the record after a concurrency failure, so the form shows the stored
               // values instead of the rejected ones.
               Load2R23( ) ;
            }
            // Commits or rolls back depending on AnyError. It is reached on every path through
            // this block, including after a concurrency failure.
            EndLevel2R23( ) ;
         }
         CloseExtendedTableCursors2R23( ) ;
      }

      /// <summary>
      /// Runs the update chain. It differs from Insert2R23 in that AfterConfirm2R23 and
      /// BeforeUpdate2R23 are checked separately, and it does not redirect.
      /// </summary>
      protected void Update2R23( )
      {
         BeforeValidate2R23( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable2R23( ) ;
         }
         if ( AnyError == 0 )
         {
            // On update the concurrency check always runs, because the row must exist.
            CheckOptimisticConcurrency2R23( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm2R23( ) ;
            }
            if ( AnyError == 0 )
            {
               BeforeUpdate2R23( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T002R4 */
                  pr_default.execute(7, new Object[] {A640ForDesEnde, A639ForDesCida, A641ForDesEsta, A646ForNomBair, A645ForNomAbre, A68ForNomComp, A649ForNroCep, A651ForNroFone, A650ForNroFax, A647ForNomCont, A637ForCodEMai, A642ForDesObse, A638ForCodUrl, A648ForNomDepa, A644ForIndEnvi, n1047ForInd1, A1047ForInd1, n1048ForInd2, A1048ForInd2, A1246ForInd3, n1049ForCampo1L, A1049ForCampo1L, n1122ForNroCnpj, A1122ForNroCnpj, A1247ForTipEnti, n18ForCod, A18ForCod});
                  pr_default.close(7);
                  dsDefault.SmartCacheProvider.SetUpdated("Abt022");
                  // Status 103 from the update cursor sets AnyError. DeferredUpdate2R23 still runs
                  // after it, and the error then leads to the "unexpected error" message below.
                  if ( (pr_default.getStatus(7) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Abt022"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // This hook is empty, so the branch below depends only on AnyError.
                  DeferredUpdate2R23( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a successful update, the record is reread by its key so the form
                        // shows the stored values.
                        getByPrimaryKey( ) ;
                        GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                        ResetCaption2R0( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            EndLevel2R23( ) ;
         }
         CloseExtendedTableCursors2R23( ) ;
      }

      /// <summary>
      /// Empty hook called by Update2R23 between the write and the success check.
      /// </summary>
      protected void DeferredUpdate2R23( )
      {
      }

      /// <summary>
      /// Deletes the current record. The mode is set to DLT first, so IsIns() reports false and the
      /// concurrency check and EndLevel2R23 treat the row as existing.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate2R23( ) ;
         if ( AnyError == 0 )
         {
            // The concurrency check runs before the reference checks, so a changed row is rejected
            // before any dependent rows are looked up.
            CheckOptimisticConcurrency2R23( ) ;
         }
         if ( AnyError == 0 )
         {
            // AfterConfirm2R23 runs after the reference checks with no AnyError test in between.
            // Its name and CPF/CNPJ rules can still add errors during a delete.
            OnDeleteControls2R23( ) ;
            AfterConfirm2R23( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete2R23( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T002R5 */
                  pr_default.execute(8, new Object[] {n18ForCod, A18ForCod});
                  // Cursor 8 removes the row by key. The comment notes that no cascading delete is
                  // specified, so dependent rows are guarded only by OnDeleteControls2R23.
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("Abt022");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete, move_next positions on the following record. If none
                        // exists (RcdFound23 is 0), the form is cleared and switched to insert
                        // mode; otherwise that record is loaded in update mode.
                        move_next( ) ;
                        if ( RcdFound23 == 0 )
                        {
                           InitAll2R23( ) ;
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
                        ResetCaption2R0( ) ;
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
         // EndLevel2R23 must run with the mode set to DLT. The mode chosen above, INS or UPD, is
         // saved in sMode23 and restored afterwards, so the form continues in the right mode.
         sMode23 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel2R23( ) ;
         Gx_mode = sMode23;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Prepares for a delete and refuses it when other tables still reference A18ForCod. Cursors
      /// 9, 10 and 11 each look for referencing rows. All three are run and closed, so one delete
      /// can produce up to three messages, one for each dependent entity.
      /// </summary>
      protected void OnDeleteControls2R23( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            // GXt_char1 holds the result of the out parameter. It starts with the current
            // A1123ForNroEdit, and its result is copied back into the attribute.
            GXt_char1 = A1123ForNroEdit;
            new identificaeditacpfoucnpj(context ).execute(  A1122ForNroCnpj, out  GXt_char1) ;
            A1123ForNroEdit = GXt_char1;
            AssignAttri("", false, "A1123ForNroEdit", A1123ForNroEdit);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T002R7 */
            pr_default.execute(9, new Object[] {n18ForCod, A18ForCod});
            // Any status other than 101 means at least one referencing row was found.
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Solicitações"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor T002R8 */
            pr_default.execute(10, new Object[] {n18ForCod, A18ForCod});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Exercício"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
            /* Using cursor T002R9 */
            pr_default.execute(11, new Object[] {n18ForCod, A18ForCod});
            if ( (pr_default.getStatus(11) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Exemplares"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(11);
         }
      }

      /// <summary>
      /// Closes out a transaction level. It commits if AnyError is still 0 after
      /// BeforeComplete2R23; otherwise it rolls back the data stores under the name "timt004".
      /// </summary>
      protected void EndLevel2R23( )
      {
         if ( ! IsIns( ) )
         {
            // Closes cursor 0, which the concurrency check left open. Insert mode never opened it.
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete2R23( ) ;
         }
         if ( AnyError == 0 )
         {
            // ConfirmValues2R0 runs only after a commit leaves AnyError at 0. trnEnded is set to 1
            // once the commit has been attempted.
            context.CommitDataStores( "timt004", pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues2R0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "timt004", pr_default);
         }
         // IsModified is reset on both commit and rollback.
         IsModified = 0;
         // On error, the queued navigation (context.wjLoc) and nUserReturn are reset, so a failed
         // save does not leave the page.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 for the current key. RcdFound23 becomes 1 when at least one row is
      /// returned and 0 when the status is 101.
      /// </summary>
      public void ScanStart2R23( )
      {
         /* Using cursor T002R10 */
         pr_default.execute(12, new Object[] {n18ForCod, A18ForCod});
         RcdFound23 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound23 = 1;
         }
      }

      /// <summary>
      /// Moves cursor 12 forward and updates RcdFound23 in the same way as ScanStart2R23. It
      /// assumes ScanStart2R23 opened the cursor.
      /// </summary>
      protected void ScanNext2R23( )
      {
         pr_default.readNext(12);
         RcdFound23 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound23 = 1;
         }
      }

      /// <summary>
      /// Closes cursor 12. It is the only close call for the scan.
      /// </summary>
      protected void ScanEnd2R23( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Applies the business rules before a write. The address fields are copied from the screen
      /// variables first, so they are overwritten even if a later rule fails. The short name is
      /// checked before the full name, and only the first missing one is reported, with focus moved
      /// to its field.
      /// </summary>
      protected void AfterConfirm2R23( )
      {
         A640ForDesEnde = AV20ScrDesEndereco;
         AssignAttri("", false, "A640ForDesEnde", A640ForDesEnde);
         A639ForDesCida = AV22ScrNomCidade;
         AssignAttri("", false, "A639ForDesCida", A639ForDesCida);
         A641ForDesEsta = AV23ScrDesUF;
         AssignAttri("", false, "A641ForDesEsta", A641ForDesEsta);
         A646ForNomBair = AV21ScrNomBairro;
         AssignAttri("", false, "A646ForNomBair", A646ForNomBair);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A645ForNomAbre)) )
         {
            GX_msglist.addItem("Informe o nome abreviado", 1, "FORNOMABRE");
            AnyError = 1;
            GX_FocusControl = edtForNomAbre_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( A68ForNomComp)) )
         {
            GX_msglist.addItem("Informe o nome completo", 1, "FORNOMCOMP");
            AnyError = 1;
            GX_FocusControl = edtForNomComp_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            // The pitp007 lookup runs only in insert mode. It returns AV12ForCodAux and the
            // "S"/"N" flag AV13JaTemFornecedor that is tested below.
            if ( IsIns( ) )
            {
               new pitp007(context ).execute(  A68ForNomComp, out  AV12ForCodAux, out  AV13JaTemFornecedor) ;
               AssignAttri("", false, "AV12ForCodAux", StringUtil.LTrimStr( (decimal)(AV12ForCodAux), 6, 0));
               AssignAttri("", false, "AV13JaTemFornecedor", AV13JaTemFornecedor);
            }
            // identificavalidacpfoucnpj sets AV14IndCodigoCorreto for the CPF/CNPJ in
            // A1122ForNroCnpj. The flag is tested only when that number is non-zero.
            new identificavalidacpfoucnpj(context ).execute(  A1122ForNroCnpj, out  AV14IndCodigoCorreto) ;
            AssignAttri("", false, "AV14IndCodigoCorreto", AV14IndCodigoCorreto);
            // The duplicate-supplier error takes priority over the CPF/CNPJ error. A CPF/CNPJ of 0
            // is accepted as "not given": with A1122ForNroCnpj = 0, a validator result of "N" adds
            // no error.
            if ( ( StringUtil.StrCmp(AV13JaTemFornecedor, "S") == 0 ) && IsIns( ) )
            {
               GX_msglist.addItem("Fornecedor já existe no cadastro", 1, "");
               AnyError = 1;
            }
            else if ( ( 0L != A1122ForNroCnpj ) && ( StringUtil.StrCmp(AV14IndCodigoCorreto, "N") == 0 ) )
            {
               GX_msglist.addItem("CPF / CNPJ incorreto", 1, "FORNROCNPJ");
               AnyError = 1;
               GX_FocusControl = edtForNroCnpj_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
      }

      /// <summary>
      /// Assigns the key just before the insert cursor runs. garnorex028 fills A18ForCod through
      /// its ref parameter, so the key does not exist before this step.
      /// </summary>
      protected void BeforeInsert2R23( )
      {
         new garnorex028(context ).execute( ref  A18ForCod) ;
         AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         // The new key is formatted with "ZZZZZ9" (up to six digits, leading zeros suppressed). It
         // is then signed into the hidden field gxhash_FORCOD, so the value posted back can be
         // checked against the signature.
         GxWebStd.gx_hidden_field( context, "gxhash_FORCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"), context));
      }

      /// <summary>
      /// Empty hook called by Update2R23 just before the update cursor runs.
      /// </summary>
      protected void BeforeUpdate2R23( )
      {
      }

      protected void BeforeDelete2R23( )
      {
      }

      protected void BeforeComplete2R23( )
      {
      }

      /// <summary>
      /// BeforeValidate2R23, like the empty BeforeDelete2R23 and BeforeComplete2R23 above it, is
      /// called at a fixed point in the write chain. Code added to any of them can stop the chain
      /// by setting AnyError.
      /// </summary>
      protected void BeforeValidate2R23( )
      {
      }

   }

}
