/*
 * Inserts, updates and deletes one detail row of a grid level keyed by A145CaeCod together with
 * A144TiuCod, and scans those rows. Each write runs a fixed chain of rule hooks and checks, each
 * gated on AnyError, so the first step that sets AnyError skips the rest. Database statements are
 * numbered on pr_default: 19 inserts, 20 updates, 21 deletes, 22 and 23 back the delete checks,
 * and 24 is the scan cursor. Scans need the call order ScanStart3P12, then ScanNext3P12 while
 * RcdFound12 is 1, then ScanEnd3P12 to close cursor 24.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
   public partial class timt033 : GXDataArea
   {
      /// <summary>
      /// Runs validation, the extended-table check and the optimistic concurrency check before
      /// calling statement 19. CloseExtendedTableCursors3P12 runs at the end whether or not any
      /// step failed.
      /// </summary>
      protected void Insert3P12( )
      {
         BeforeValidate3P12( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3P12( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3P12( 0) ;
            CheckOptimisticConcurrency3P12( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3P12( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3P12( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(19, new Object[] {n144TiuCod, A144TiuCod, n882TreTip, A882TreTip, n883TreMin, A883TreMin, n140TreQtd, A140TreQtd, n141TreQtd, A141TreQtd, n142TreCam, A142TreCam, n143TreQtd, A143TreQtd, n884TreHor, A884TreHor, A145CaeCod});
                     pr_default.close(19);
                     // Status 1 from the insert statement is reported as a duplicate primary key
                     // and stops the row.
                     if ( (pr_default.getStatus(19) == 1) )
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage( "noupdate"), "DuplicatePrimaryKey", 1);
                        AnyError = 1 ;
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
                     // Reached when BeforeInsert3P12 sets AnyError; the error is replaced by a
                     // generic message.
                     GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // A failed concurrency check skips the insert and reloads the row instead.
               Load3P12( ) ;
            }
            EndLevel3P12( ) ;
         }
         CloseExtendedTableCursors3P12( ) ;
      }

      /// <summary>
      /// Follows the same chain as Insert3P12 but skips ZM3P12. After a successful update, the row
      /// is re-read by primary key so the fields hold the stored values.
      /// </summary>
      protected void Update3P12( )
      {
         BeforeValidate3P12( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3P12( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3P12( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3P12( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3P12( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(20, new Object[] {n882TreTip, A882TreTip, n883TreMin, A883TreMin, n140TreQtd, A140TreQtd, n141TreQtd, A141TreQtd, n142TreCam, A142TreCam, n143TreQtd, A143TreQtd, n884TreHor, A884TreHor, n144TiuCod, A144TiuCod, A145CaeCod});
                     pr_default.close(20);
                     // DeferredUpdate3P12 is empty, so the following AnyError test only reflects
                     // the earlier steps.
                     DeferredUpdate3P12( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey3P12( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel3P12( ) ;
         }
         CloseExtendedTableCursors3P12( ) ;
      }

      protected void DeferredUpdate3P12( )
      {
      }

      /// <summary>
      /// Sets DLT mode before any rule runs and skips the extended-table check. AfterConfirm3P12
      /// runs even if OnDeleteControls3P12 has set AnyError; only the delete statement is gated.
      /// </summary>
      protected void Delete3P12( )
      {
         Gx_mode = "DLT";
         BeforeValidate3P12( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3P12( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls3P12( ) ;
            AfterConfirm3P12( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3P12( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(21, new Object[] {n144TiuCod, A144TiuCod, A145CaeCod});
                  pr_default.close(21);
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(GXResourceManager.GetMessage( "unexp"), 1);
                     AnyError = 1 ;
                  }
               }
            }
         }
         // Forces DLT for EndLevel3P12, so cursor 0 is closed, then restores whatever mode the
         // hooks left.
         sMode12 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel3P12( ) ;
         Gx_mode = sMode12;
      }

      /// <summary>
      /// Loads the related name into A146CaeNom for the row. Statement 23 then looks for rows that
      /// reference this one. Any status other than 101 (no row) blocks the delete.
      /// </summary>
      protected void OnDeleteControls3P12( )
      {
         standaloneModal3P12( ) ;
         if ( AnyError == 0 )
         {
            pr_default.execute(22, new Object[] {A145CaeCod});
            A146CaeNom = T003P24_A146CaeNom[0] ;
            n146CaeNom = T003P24_n146CaeNom[0] ;
            pr_default.close(22);
         }
         if ( AnyError == 0 )
         {
            pr_default.execute(23, new Object[] {n144TiuCod, A144TiuCod, A145CaeCod});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "del", new   object[]  {"Configuração dos empréstimos por unidade depositária (detalhes)"}), "CannotDeleteReferencedRecord", 1);
               AnyError = 1 ;
            }
            pr_default.close(23);
         }
      }

      /// <summary>
      /// Cursor 0 is closed in every mode except INS. On error, context.wjLoc is cleared.
      /// </summary>
      protected void EndLevel3P12( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "" ;
         }
      }

      /// <summary>
      /// Opens cursor 24 filtered by A144TiuCod. RcdFound12 is 1 only when a row came back, and
      /// that row's key is copied into A145CaeCod.
      /// </summary>
      protected void ScanStart3P12( )
      {
         pr_default.execute(24, new Object[] {n144TiuCod, A144TiuCod});
         RcdFound12 = 0 ;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound12 = 1 ;
            A145CaeCod = T003P26_A145CaeCod[0] ;
         }
      }

      protected void ScanNext3P12( )
      {
         // RcdFound12 is reset before each fetch, so it reads 0 once the cursor is exhausted.
         pr_default.readNext(24);
         RcdFound12 = 0 ;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound12 = 1 ;
            A145CaeCod = T003P26_A145CaeCod[0] ;
         }
      }

      protected void ScanEnd3P12( )
      {
         pr_default.close(24);
      }

      /// <summary>
      /// Empty rule hooks, kept as steps in the insert, update and delete chains.
      /// </summary>
      protected void AfterConfirm3P12( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert3P12( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate3P12( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete3P12( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete3P12( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate3P12( )
      {
         /* Before Validate Rules */
      }

      protected void AddRow3P12( )
      {
         // Each added row advances the shared grid index, which is a short.
         nGXsfl_31_idx = (short)(nGXsfl_31_idx+1) ;
         // The index is left-padded to four digits, for example 7 becomes "0007". This suffix
         // makes each row's control names unique.
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_31_idx), 4, 0), 4, "0") ;
         chkavGxremove31_Internalname = "_GXREMOVE31_"+sGXsfl_31_idx ;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_31_idx ;
         imgprompt_145_Internalname = "PROMPT_145_"+sGXsfl_31_idx ;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_31_idx ;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_31_idx ;
         edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_31_idx ;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_31_idx ;
         edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_31_idx ;
         edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_31_idx ;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_31_idx ;
         // SendRow3P12 uses the names just built for this row.
         SendRow3P12( ) ;
      }

   }

}
