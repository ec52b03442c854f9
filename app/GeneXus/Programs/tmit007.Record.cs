/*
 * Inserts, updates and deletes single rows of "pet001", keyed by A9PerNro, and walks those keys
 * for browsing. The three write methods share one pipeline, and every step reports failure through
 * the shared AnyError flag: validation hooks, an optimistic-concurrency check against Z-prefixed
 * snapshot values, the AfterConfirm rule, the write on a numbered pr_default cursor, then
 * EndLevel4Q144 to commit or roll back. Once any step sets AnyError to 1, the later guarded steps
 * are skipped. Cursor numbers tie each call to a fixed statement, so parameter order must match
 * that statement. The scan methods share cursor 16 and must run in start, next, end order.
 */
using System; using System.Threading; using GeneXus.Application; using GeneXus.Data.NTier; using GeneXus.Data.NTier.ADO; using GeneXus.Storage; using GeneXus.Http; using GeneXus.Http.Server; using GeneXus.IO; using GeneXus.Printer; using GeneXus.Procedure; using GeneXus.Utils; using GeneXus.WebControls; using GeneXus.Http.Client; using System.Threading.Tasks; using GeneXus.Search; using MsgList = GeneXus.Utils.GxSimpleCollection<string>;using System.Security.Claims; using System.Security.Principal;
namespace GeneXus.Programs {
   public partial class tmit007 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the stored row through cursor 0 and compares every column with the Z-prefixed
      /// values kept from when the row was loaded. Any mismatch, or a missing row, fails the write
      /// with RecordWasChanged. Cursor 0 stays open afterwards and is closed by EndLevel4Q144.
      /// </summary>
      protected void CheckOptimisticConcurrency4Q144( )
      {
         // A row being inserted has no stored copy to compare, so insert mode skips the whole
         // check.
         if ( ! ( IsIns( )) )
         {
            // Fills the T004Q2_ buffers. Status 103 means another session holds the lock on this
            // row.
            pr_default.execute(0, new Object[] {n9PerNro, A9PerNro});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet001"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split over five chained ifs, and Gx_longc carries the earlier
               // result into each later condition. Status 101 (row not found, e.g. deleted
               // meanwhile) counts as a change.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || (GeneXus.Utils.StringUtil.StrCmp(Z269PerDesSemA, T004Q2_A269PerDesSemA[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z795PerDesLong, T004Q2_A795PerDesLong[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z794PerDesAbre, T004Q2_A794PerDesAbre[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z803PerNroCcn, T004Q2_A803PerNroCcn[0]) != 0) || (Z786PerCodEdit != T004Q2_A786PerCodEdit[0]) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z785PerCodClas, T004Q2_A785PerCodClas[0]) != 0) || (Z805PerQtdDias != T004Q2_A805PerQtdDias[0]) || (GeneXus.Utils.StringUtil.StrCmp(Z804PerNroIssn, T004Q2_A804PerNroIssn[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z792PerDes1Men, T004Q2_A792PerDes1Men[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z796PerDesObse, T004Q2_A796PerDesObse[0]) != 0) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z791PerDes1Cam, T004Q2_A791PerDes1Cam[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z793PerDes2Cam, T004Q2_A793PerDes2Cam[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z267TipCod, T004Q2_A267TipCod[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z787PerCodIdio, T004Q2_A787PerCodIdio[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z790PerCodTipo, T004Q2_A790PerCodTipo[0]) != 0) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z799PerIndCont, T004Q2_A799PerIndCont[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z784PerCodArea, T004Q2_A784PerCodArea[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z789PerCodPais, T004Q2_A789PerCodPais[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z798PerDesSubT, T004Q2_A798PerDesSubT[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z802PerNomLoca, T004Q2_A802PerNomLoca[0]) != 0) )
               {
                  Gx_longc = true;
               }
               // Only the last if in the chain acts: it logs each differing column, then rejects
               // the write. The logging is diagnostic only; it repeats every comparison so that
               // each field that differs is written with its old (Z) and current (database) value.
               if ( Gx_longc || (GeneXus.Utils.StringUtil.StrCmp(Z797PerDesRedu, T004Q2_A797PerDesRedu[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z788PerCodIndi, T004Q2_A788PerCodIndi[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z266PrdCod, T004Q2_A266PrdCod[0]) != 0) || (GeneXus.Utils.StringUtil.StrCmp(Z268NpuCod, T004Q2_A268NpuCod[0]) != 0) )
               {
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z269PerDesSemA, T004Q2_A269PerDesSemA[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDesSemA");
                     GXUtil.WriteLogRaw("Old: ",Z269PerDesSemA);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A269PerDesSemA[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z795PerDesLong, T004Q2_A795PerDesLong[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDesLong");
                     GXUtil.WriteLogRaw("Old: ",Z795PerDesLong);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A795PerDesLong[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z794PerDesAbre, T004Q2_A794PerDesAbre[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDesAbre");
                     GXUtil.WriteLogRaw("Old: ",Z794PerDesAbre);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A794PerDesAbre[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z803PerNroCcn, T004Q2_A803PerNroCcn[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerNroCcn");
                     GXUtil.WriteLogRaw("Old: ",Z803PerNroCcn);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A803PerNroCcn[0]);
                  }
                  // PerCodEdit is numeric, so it is compared with != instead of StrCmp. The same
                  // holds for PerQtdDias further down.
                  if ( Z786PerCodEdit != T004Q2_A786PerCodEdit[0] )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodEdit");
                     GXUtil.WriteLogRaw("Old: ",Z786PerCodEdit);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A786PerCodEdit[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z785PerCodClas, T004Q2_A785PerCodClas[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodClas");
                     GXUtil.WriteLogRaw("Old: ",Z785PerCodClas);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A785PerCodClas[0]);
                  }
                  if ( Z805PerQtdDias != T004Q2_A805PerQtdDias[0] )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerQtdDias");
                     GXUtil.WriteLogRaw("Old: ",Z805PerQtdDias);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A805PerQtdDias[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z804PerNroIssn, T004Q2_A804PerNroIssn[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerNroIssn");
                     GXUtil.WriteLogRaw("Old: ",Z804PerNroIssn);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A804PerNroIssn[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z792PerDes1Men, T004Q2_A792PerDes1Men[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDes1Men");
                     GXUtil.WriteLogRaw("Old: ",Z792PerDes1Men);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A792PerDes1Men[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z796PerDesObse, T004Q2_A796PerDesObse[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDesObse");
                     GXUtil.WriteLogRaw("Old: ",Z796PerDesObse);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A796PerDesObse[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z791PerDes1Cam, T004Q2_A791PerDes1Cam[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDes1Cam");
                     GXUtil.WriteLogRaw("Old: ",Z791PerDes1Cam);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A791PerDes1Cam[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z793PerDes2Cam, T004Q2_A793PerDes2Cam[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDes2Cam");
                     GXUtil.WriteLogRaw("Old: ",Z793PerDes2Cam);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A793PerDes2Cam[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z267TipCod, T004Q2_A267TipCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"TipCod");
                     GXUtil.WriteLogRaw("Old: ",Z267TipCod);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A267TipCod[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z787PerCodIdio, T004Q2_A787PerCodIdio[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodIdio");
                     GXUtil.WriteLogRaw("Old: ",Z787PerCodIdio);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A787PerCodIdio[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z790PerCodTipo, T004Q2_A790PerCodTipo[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodTipo");
                     GXUtil.WriteLogRaw("Old: ",Z790PerCodTipo);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A790PerCodTipo[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z799PerIndCont, T004Q2_A799PerIndCont[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerIndCont");
                     GXUtil.WriteLogRaw("Old: ",Z799PerIndCont);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A799PerIndCont[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z784PerCodArea, T004Q2_A784PerCodArea[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodArea");
                     GXUtil.WriteLogRaw("Old: ",Z784PerCodArea);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A784PerCodArea[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z789PerCodPais, T004Q2_A789PerCodPais[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodPais");
                     GXUtil.WriteLogRaw("Old: ",Z789PerCodPais);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A789PerCodPais[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z798PerDesSubT, T004Q2_A798PerDesSubT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDesSubT");
                     GXUtil.WriteLogRaw("Old: ",Z798PerDesSubT);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A798PerDesSubT[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z802PerNomLoca, T004Q2_A802PerNomLoca[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerNomLoca");
                     GXUtil.WriteLogRaw("Old: ",Z802PerNomLoca);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A802PerNomLoca[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z797PerDesRedu, T004Q2_A797PerDesRedu[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerDesRedu");
                     GXUtil.WriteLogRaw("Old: ",Z797PerDesRedu);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A797PerDesRedu[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z788PerCodIndi, T004Q2_A788PerCodIndi[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PerCodIndi");
                     GXUtil.WriteLogRaw("Old: ",Z788PerCodIndi);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A788PerCodIndi[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z266PrdCod, T004Q2_A266PrdCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"PrdCod");
                     GXUtil.WriteLogRaw("Old: ",Z266PrdCod);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A266PrdCod[0]);
                  }
                  if ( GeneXus.Utils.StringUtil.StrCmp(Z268NpuCod, T004Q2_A268NpuCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit007:[seudo value changed for attri]"+"NpuCod");
                     GXUtil.WriteLogRaw("Old: ",Z268NpuCod);
                     GXUtil.WriteLogRaw("Current: ",T004Q2_A268NpuCod[0]);
                  }
                  // Setting AnyError and returning is the only failure signal; callers test
                  // AnyError right after this call.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"pet001"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
                  return  ;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert pipeline. The row is written only if validation, extended-table checks,
      /// the concurrency check and the before-insert hook all leave AnyError at 0.
      /// </summary>
      protected void Insert4Q144( )
      {
         BeforeValidate4Q144( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Q144( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4Q144( 0) ;
            // In insert mode this call returns at once, because IsIns() is true.
            CheckOptimisticConcurrency4Q144( ) ;
            if ( AnyError == 0 )
            {
               // Must run before the INSERT: a key of 0 is replaced here with one from ppep018,
               // and that value is what cursor 10 receives.
               AfterConfirm4Q144( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4Q144( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column is passed as its n-flag followed by its value (PerNro,
                     // TipCod, PrdCod, NpuCod), so the array order must follow the statement
                     // exactly.
                     pr_default.execute(10, new Object[] {n9PerNro, A9PerNro, A269PerDesSemA, A795PerDesLong, A794PerDesAbre, A803PerNroCcn, A786PerCodEdit, A785PerCodClas, A805PerQtdDias, A804PerNroIssn, A792PerDes1Men, A796PerDesObse, A791PerDes1Cam, A793PerDes2Cam, n267TipCod, A267TipCod, A787PerCodIdio, A790PerCodTipo, A799PerIndCont, A784PerCodArea, A789PerCodPais, A798PerDesSubT, A802PerNomLoca, A797PerDesRedu, A788PerCodIndi, n266PrdCod, A266PrdCod, n268NpuCod, A268NpuCod});
                     pr_default.close(10);
                     // The "pet001" cache is marked as updated right after the statement, before
                     // its status is checked, so this happens even when the insert failed.
                     dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                     // Status 1 from the insert cursor is taken as a primary-key collision.
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption4Q0( ) ;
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
               // Reached only when the concurrency check set AnyError.
               Load4Q144( ) ;
            }
            // Commits or rolls back according to AnyError. This covers every outcome once the
            // validation stage has passed.
            EndLevel4Q144( ) ;
         }
         // Runs whether or not validation passed, so the extended-table cursors are released on
         // every path.
         CloseExtendedTableCursors4Q144( ) ;
      }

      /// <summary>
      /// Same pipeline as Insert4Q144, but it does not call ZM4Q144 or Load4Q144, and it runs the
      /// After(update) rule once the write succeeds.
      /// </summary>
      protected void Update4Q144( )
      {
         BeforeValidate4Q144( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4Q144( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Q144( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4Q144( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate4Q144( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key (n9PerNro, A9PerNro) comes last because the statement matches the
                     // row by it after setting the other columns.
                     pr_default.execute(11, new Object[] {A269PerDesSemA, A795PerDesLong, A794PerDesAbre, A803PerNroCcn, A786PerCodEdit, A785PerCodClas, A805PerQtdDias, A804PerNroIssn, A792PerDes1Men, A796PerDesObse, A791PerDes1Cam, A793PerDes2Cam, n267TipCod, A267TipCod, A787PerCodIdio, A790PerCodTipo, A799PerIndCont, A784PerCodArea, A789PerCodPais, A798PerDesSubT, A802PerNomLoca, A797PerDesRedu, A788PerCodIndi, n266PrdCod, A266PrdCod, n268NpuCod, A268NpuCod, n9PerNro, A9PerNro});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                     // Status 103 means the row was locked when the update ran. AnyError is set,
                     // and the else branch below then adds the generic GXM_unexp message as well.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"pet001"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate4Q144 has an empty body, so this call changes nothing.
                     DeferredUpdate4Q144( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        if ( GeneXus.Utils.StringUtil.StrCmp(A795PerDesLong, O795PerDesLong) != 0 )
                        {
                           // The rule fires only when PerDesLong differs from O795PerDesLong, its
                           // value before this edit. pmap009 gets the literal "PE" and the key,
                           // both by ref.
                           GXt_char1 = "PE";
                           new pmap009(context ).execute(  ref  GXt_char1,  ref  A9PerNro) ;
                           // A9PerNro is passed by ref, so it is pushed to the client again in
                           // case pmap009 changed it.
                           AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
                        }
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           // Reloads the saved row so the screen and the Z snapshot show what was
                           // stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption4Q0( ) ;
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
            EndLevel4Q144( ) ;
         }
         CloseExtendedTableCursors4Q144( ) ;
      }

      /// <summary>
      /// Empty extension point, called by Update4Q144 after the UPDATE and before AnyError is
      /// tested.
      /// </summary>
      protected void DeferredUpdate4Q144( )
      {
      }

      /// <summary>
      /// Gx_mode is set to DLT first, so IsIns() is false and the concurrency check compares the
      /// row. Extended-table checks are not run for deletes.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate4Q144( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency4Q144( ) ;
         }
         if ( AnyError == 0 )
         {
            // Adds a message and sets AnyError when other records still point to this key.
            OnDeleteControls4Q144( ) ;
            // Its numbering rule applies only in insert mode, so it has no effect on a delete.
            AfterConfirm4Q144( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete4Q144( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(12, new Object[] {n9PerNro, A9PerNro});
                  // As with insert, the cache is marked as updated before anything else is
                  // checked.
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a successful delete the form moves to the next record. If there is
                        // none, it clears and switches to insert mode; otherwise it loads that
                        // record in update mode.
                        move_next( ) ;
                        if ( RcdFound144 == 0 )
                        {
                           InitAll4Q144( ) ;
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
                        ResetCaption4Q0( ) ;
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
         // EndLevel4Q144 needs DLT mode so that IsIns() is false and cursor 0 is closed. The mode
         // chosen above (INS or UPD) is saved and restored afterwards, so the screen keeps it.
         sMode144 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel4Q144( ) ;
         Gx_mode = sMode144;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Checks run before a delete. Cursor 13 looks up the PrdDes description for the current
      /// PrdCod, then cursors 14 and 15 look for referencing rows.
      /// </summary>
      protected void OnDeleteControls4Q144( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(13, new Object[] {n266PrdCod, A266PrdCod});
            A826PrdDes = T004Q15_A826PrdDes[0];
            pr_default.close(13);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(14, new Object[] {n9PerNro, A9PerNro});
            // Any status other than 101 (not found) means at least one "Assinatura" row refers to
            // this key, so the delete is refused.
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Assinatura"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            // Runs even when the previous check failed, so both blocking messages can appear
            // together.
            pr_default.execute(15, new Object[] {n9PerNro, A9PerNro});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
         }
      }

      /// <summary>
      /// Ends a write. On success it runs BeforeComplete, commits, confirms values and sets
      /// trnEnded to 1; on failure it rolls back. IsModified is reset either way.
      /// </summary>
      protected void EndLevel4Q144( )
      {
         if ( ! ( IsIns( )) )
         {
            // Cursor 0 is opened by the concurrency check, which runs only outside insert mode, so
            // it is closed under the same condition.
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete4Q144( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores("tmit007",pr_default);
            if ( AnyError == 0 )
            {
               // ConfirmValues4Q0 is skipped if committing sets AnyError, but trnEnded is still
               // set to 1.
               ConfirmValues4Q0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("tmit007",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure, context.wjLoc and nUserReturn are cleared before the method returns.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens key cursor 16 and loads the first key. RcdFound144 is 1 when a row was read and 0
      /// when the cursor is empty (status 101).
      /// </summary>
      public void ScanStart4Q144( )
      {
         pr_default.execute(16);
         RcdFound144 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound144 = 1;
            A9PerNro = T004Q18_A9PerNro[0];
            AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
            // The key's null flag is copied together with its value, so later cursor calls pass a
            // matching n9PerNro.
            n9PerNro = T004Q18_n9PerNro[0];
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart4Q144 and sets RcdFound144 the same way. Calling it
      /// before ScanStart4Q144 has no open cursor to read.
      /// </summary>
      protected void ScanNext4Q144( )
      {
         /* Scan next routine */
         pr_default.readNext(16);
         RcdFound144 = 0;
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound144 = 1;
            A9PerNro = T004Q18_A9PerNro[0];
            AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
            n9PerNro = T004Q18_n9PerNro[0];
         }
      }

      /// <summary>
      /// Closes cursor 16 when a scan is finished, so a later ScanStart4Q144 opens it again.
      /// </summary>
      protected void ScanEnd4Q144( )
      {
         pr_default.close(16);
      }

      /// <summary>
      /// Runs after the checks and before the write, and assigns a key only when needed.
      /// </summary>
      protected void AfterConfirm4Q144( )
      {
         /* After Confirm Rules */
         if ( IsIns( ) && ( A9PerNro == 0 ) )
         {
            // Applies only to an insert whose key is still 0. ppep018 fills A9PerNro by ref, and
            // any nonzero key the user entered is kept.
            new ppep018(context ).execute(  ref  A9PerNro) ;
            AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
         }
      }

      /// <summary>
      /// This hook and the four after it are empty, but the pipelines call them at fixed points and
      /// check AnyError afterwards. A rule added here that sets AnyError stops the write.
      /// </summary>
      protected void BeforeInsert4Q144( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate4Q144( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete4Q144( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete4Q144( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate4Q144( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables seven input controls. For each one it sets the server-side Enabled value and then
      /// pushes it to the client with AssignProp. Both steps are needed, or the page and the server
      /// state disagree.
      /// </summary>
      protected void DisableAttributes4Q144( )
      {
         edtPerNro_Enabled = 0;
         AssignProp("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerNro_Enabled), 5, 0), true);
         edtPerDesLong_Enabled = 0;
         AssignProp("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerDesLong_Enabled), 5, 0), true);
         edtPerDesAbre_Enabled = 0;
         AssignProp("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerDesAbre_Enabled), 5, 0), true);
         // PrdCod is a dropdown whose Enabled value is a property of the dynPrdCod control itself,
         // not a separate field like the others.
         dynPrdCod.Enabled = 0;
         AssignProp("", false, dynPrdCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynPrdCod.Enabled), 5, 0), true);
         edtPerQtdDias_Enabled = 0;
         AssignProp("", false, edtPerQtdDias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerQtdDias_Enabled), 5, 0), true);
         edtPerDesObse_Enabled = 0;
         AssignProp("", false, edtPerDesObse_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerDesObse_Enabled), 5, 0), true);
         edtPerDes1Men_Enabled = 0;
         AssignProp("", false, edtPerDes1Men_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPerDes1Men_Enabled), 5, 0), true);
      }

   }
}
