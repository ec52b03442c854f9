/*
 * Runs the insert, update and delete steps for one record keyed by A77CrcNroSeq, and writes the
 * opening HTML and form tag of the timt027 page. Each write method follows the same gated chain:
 * validation hooks, CheckOptimisticConcurrency3N28, the AfterConfirm3N28 rules, a pr_default
 * cursor write, marking Abt035 updated in the smart cache, a gravalog entry, then EndLevel3N28 to
 * commit or roll back. AnyError is the shared gate, and every step after a failure is skipped. The
 * Z-prefixed fields hold the values first read, the A-prefixed fields hold the values being saved,
 * and Gx_mode tells the helpers which operation is running. ScanStart3N28, ScanNext3N28 and
 * ScanEnd3N28 walk cursor 12 by key and must be called in that order.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Security;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlTypes;
using String = System.String;
using GeneXus.Data.ADO;
using GeneXus.Search;
namespace GeneXus.Programs {
   public partial class timt027 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Detects whether another session changed or removed the row since it was loaded. It does
      /// this by comparing each Z snapshot field with the row fetched by cursor 0. When anything
      /// differs, it logs every changed column and raises the RecordWasChanged error. Cursor 0 is
      /// left open here, and EndLevel3N28 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency3N28( )
      {
         // Insert mode skips the whole check, because a new row has no earlier snapshot to
         // compare.
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T003N2 */
            pr_default.execute(0, new Object[] {A77CrcNroSeq});
            // A status of 103 from cursor 0 is reported as RecordIsLocked, and no field comparison
            // is made.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Abt035"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects the outcome of the 17 column comparisons. They are split into
               // groups of 5, 5 and 7, and each later group runs only if no earlier group has
               // already found a difference.
               Gx_longc = false;
               // A status of 101 from cursor 0 counts as a change, so a row that is no longer
               // found also ends in the RecordWasChanged error. String columns are compared with
               // StringUtil.StrCmp, and all other columns with !=.
               if ( ( (pr_default.getStatus(0) == 101) || ( Z79CrcDatEmis != T003N2_A79CrcDatEmis[0] ) || ( Z447CrcValRece != T003N2_A447CrcValRece[0] ) || ( StringUtil.StrCmp(Z444CrcDesHist, T003N2_A444CrcDesHist[0]) != 0 ) || ( Z78CrcDatBaix != T003N2_A78CrcDatBaix[0] ) || ( Z445CrcValBaix != T003N2_A445CrcValBaix[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc && ( ( StringUtil.StrCmp(Z443CrcDesBaix, T003N2_A443CrcDesBaix[0]) != 0 ) || ( StringUtil.StrCmp(Z438CrcCampo1L, T003N2_A438CrcCampo1L[0]) != 0 ) || ( Z80CrcNroTomb != T003N2_A80CrcNroTomb[0] ) || ( Z446CrcValDiar != T003N2_A446CrcValDiar[0] ) || ( Z442CrcDatDevP != T003N2_A442CrcDatDevP[0] ) ) )
               {
                  Gx_longc = true;
               }
               if ( ! Gx_longc )
               {
                  if ( ( Z81CrcTipRece != T003N2_A81CrcTipRece[0] ) || ( Z441CrcCodUnid != T003N2_A441CrcCodUnid[0] ) || ( Z439CrcCodLoca != T003N2_A439CrcCodLoca[0] ) || ( StringUtil.StrCmp(Z440CrcCodOper, T003N2_A440CrcCodOper[0]) != 0 ) || ( StringUtil.StrCmp(Z1183CrcIndInte, T003N2_A1183CrcIndInte[0]) != 0 ) || ( Z1184CrcDthInte != T003N2_A1184CrcDthInte[0] ) || ( StringUtil.StrCmp(Z52UsbCod, T003N2_A52UsbCod[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
               }
               // The per-column logging below repeats every comparison, so that each differing
               // column is written with its old snapshot value and its current database value. For
               // example, if only CrcValRece moved from 100.00 to 120.00, only that block writes
               // to the log.
               if ( Gx_longc )
               {
                  if ( Z79CrcDatEmis != T003N2_A79CrcDatEmis[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcDatEmis");
                     GXUtil.WriteLogRaw("Old: ",Z79CrcDatEmis);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A79CrcDatEmis[0]);
                  }
                  if ( Z447CrcValRece != T003N2_A447CrcValRece[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcValRece");
                     GXUtil.WriteLogRaw("Old: ",Z447CrcValRece);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A447CrcValRece[0]);
                  }
                  if ( StringUtil.StrCmp(Z444CrcDesHist, T003N2_A444CrcDesHist[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcDesHist");
                     GXUtil.WriteLogRaw("Old: ",Z444CrcDesHist);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A444CrcDesHist[0]);
                  }
                  if ( Z78CrcDatBaix != T003N2_A78CrcDatBaix[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcDatBaix");
                     GXUtil.WriteLogRaw("Old: ",Z78CrcDatBaix);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A78CrcDatBaix[0]);
                  }
                  if ( Z445CrcValBaix != T003N2_A445CrcValBaix[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcValBaix");
                     GXUtil.WriteLogRaw("Old: ",Z445CrcValBaix);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A445CrcValBaix[0]);
                  }
                  if ( StringUtil.StrCmp(Z443CrcDesBaix, T003N2_A443CrcDesBaix[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcDesBaix");
                     GXUtil.WriteLogRaw("Old: ",Z443CrcDesBaix);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A443CrcDesBaix[0]);
                  }
                  if ( StringUtil.StrCmp(Z438CrcCampo1L, T003N2_A438CrcCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z438CrcCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A438CrcCampo1L[0]);
                  }
                  if ( Z80CrcNroTomb != T003N2_A80CrcNroTomb[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcNroTomb");
                     GXUtil.WriteLogRaw("Old: ",Z80CrcNroTomb);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A80CrcNroTomb[0]);
                  }
                  if ( Z446CrcValDiar != T003N2_A446CrcValDiar[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcValDiar");
                     GXUtil.WriteLogRaw("Old: ",Z446CrcValDiar);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A446CrcValDiar[0]);
                  }
                  if ( Z442CrcDatDevP != T003N2_A442CrcDatDevP[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcDatDevP");
                     GXUtil.WriteLogRaw("Old: ",Z442CrcDatDevP);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A442CrcDatDevP[0]);
                  }
                  if ( Z81CrcTipRece != T003N2_A81CrcTipRece[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcTipRece");
                     GXUtil.WriteLogRaw("Old: ",Z81CrcTipRece);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A81CrcTipRece[0]);
                  }
                  if ( Z441CrcCodUnid != T003N2_A441CrcCodUnid[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcCodUnid");
                     GXUtil.WriteLogRaw("Old: ",Z441CrcCodUnid);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A441CrcCodUnid[0]);
                  }
                  if ( Z439CrcCodLoca != T003N2_A439CrcCodLoca[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcCodLoca");
                     GXUtil.WriteLogRaw("Old: ",Z439CrcCodLoca);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A439CrcCodLoca[0]);
                  }
                  if ( StringUtil.StrCmp(Z440CrcCodOper, T003N2_A440CrcCodOper[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcCodOper");
                     GXUtil.WriteLogRaw("Old: ",Z440CrcCodOper);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A440CrcCodOper[0]);
                  }
                  if ( StringUtil.StrCmp(Z1183CrcIndInte, T003N2_A1183CrcIndInte[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcIndInte");
                     GXUtil.WriteLogRaw("Old: ",Z1183CrcIndInte);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A1183CrcIndInte[0]);
                  }
                  if ( Z1184CrcDthInte != T003N2_A1184CrcDthInte[0] )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"CrcDthInte");
                     GXUtil.WriteLogRaw("Old: ",Z1184CrcDthInte);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A1184CrcDthInte[0]);
                  }
                  if ( StringUtil.StrCmp(Z52UsbCod, T003N2_A52UsbCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt027:[seudo value changed for attri]"+"UsbCod");
                     GXUtil.WriteLogRaw("Old: ",Z52UsbCod);
                     GXUtil.WriteLogRaw("Current: ",T003N2_A52UsbCod[0]);
                  }
                  // Raised once for the whole row after logging, whatever number of columns
                  // differed.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Abt035"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Adds a new record. The validation hooks and CheckExtendedTable3N28 run first. After
      /// ZM3N28(0), the concurrency check is a no-op because the mode is insert. The
      /// AfterConfirm3N28 rules and BeforeInsert3N28, which assigns the key, then run before cursor
      /// 8 writes the row.
      /// </summary>
      protected void Insert3N28( )
      {
         BeforeValidate3N28( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3N28( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3N28( 0) ;
            // If this check ever sets AnyError, the else branch calls Load3N28 instead of writing.
            CheckOptimisticConcurrency3N28( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3N28( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3N28( ) ;
                  if ( AnyError == 0 )
                  {
                     // Parameters go in column order, with the key first and then the 17 other
                     // columns. The key here is the value just set by BeforeInsert3N28.
                     pr_default.execute(8, new Object[] {A77CrcNroSeq, A79CrcDatEmis, A447CrcValRece, A444CrcDesHist, A78CrcDatBaix, A445CrcValBaix, A443CrcDesBaix, A438CrcCampo1L, A80CrcNroTomb, A446CrcValDiar, A442CrcDatDevP, A81CrcTipRece, A441CrcCodUnid, A439CrcCodLoca, A440CrcCodOper, A1183CrcIndInte, A1184CrcDthInte, A52UsbCod});
                     pr_default.close(8);
                     // The cache entry for Abt035 is marked updated right after the cursor runs,
                     // before the status is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("Abt035") ;
                     // A status of 1 from the insert cursor is shown to the user as
                     // DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // Each successful insert is logged through gravalog with the entity type,
                        // the new key, the user code and the operation code "INS".
                        new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A77CrcNroSeq,  AV24UsuCodCorr,  "INS",  "Inserção manual") ;
                        // The financial integration runs only when AV29IndIntegraMultasOnline
                        // equals "S". Any other value, including an empty one, skips it.
                        if ( StringUtil.StrCmp(AV29IndIntegraMultasOnline, "S") == 0 )
                        {
                           new integrapenalidadecomsistemafinanceiro(context ).execute(  A77CrcNroSeq) ;
                        }
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption3N0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert3N28 leaves AnyError set.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load3N28( ) ;
            }
            // EndLevel3N28 commits or rolls back according to AnyError, so it must run after every
            // write step.
            EndLevel3N28( ) ;
         }
         // The extended-table cursors are closed on every path, including the path where
         // validation failed before EndLevel3N28.
         CloseExtendedTableCursors3N28( ) ;
      }

      /// <summary>
      /// Saves the loaded record. The chain matches Insert3N28, except that the key is not
      /// reassigned, and the concurrency check really compares against cursor 0 because the mode is
      /// not insert.
      /// </summary>
      protected void Update3N28( )
      {
         BeforeValidate3N28( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3N28( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3N28( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3N28( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3N28( ) ;
                  if ( AnyError == 0 )
                  {
                     // Cursor 9 takes the 17 non-key columns first and the key A77CrcNroSeq last,
                     // which is the reverse of the insert order.
                     pr_default.execute(9, new Object[] {A79CrcDatEmis, A447CrcValRece, A444CrcDesHist, A78CrcDatBaix, A445CrcValBaix, A443CrcDesBaix, A438CrcCampo1L, A80CrcNroTomb, A446CrcValDiar, A442CrcDatDevP, A81CrcTipRece, A441CrcCodUnid, A439CrcCodLoca, A440CrcCodOper, A1183CrcIndInte, A1184CrcDthInte, A52UsbCod, A77CrcNroSeq});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("Abt035") ;
                     // Only status 103 is treated as a failure here. It adds the lock message, and
                     // because AnyError is then 1, the else branch below also adds the
                     // unexpected-error message.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Abt035"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate3N28 has no body, so no further writes happen between the row
                     // update and the log entry.
                     DeferredUpdate3N28( ) ;
                     if ( AnyError == 0 )
                     {
                        // Logged with the operation code "UPD", using the same entity type and
                        // user values as the insert path.
                        new gravalog(context ).execute(  AV11HstTipEntidade,  "",  A77CrcNroSeq,  AV24UsuCodCorr,  "UPD",  "Alteração manual") ;
                        if ( AnyError == 0 )
                        {
                           // Reloads the row by key, so the form and the Z snapshot reflect what
                           // was stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption3N0( ) ;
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
            EndLevel3N28( ) ;
         }
         CloseExtendedTableCursors3N28( ) ;
      }

      /// <summary>
      /// Called by Update3N28 right after cursor 9. Its empty body means no further writes happen
      /// at that point.
      /// </summary>
      protected void DeferredUpdate3N28( )
      {
      }

      /// <summary>
      /// Deletes the current record, then moves the form to the next record or to an empty insert
      /// form. Gx_mode is set to "DLT" first so the shared helpers see a delete.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate3N28( ) ;
         if ( AnyError == 0 )
         {
            // The delete path runs the concurrency check but not CheckExtendedTable3N28.
            CheckOptimisticConcurrency3N28( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls3N28 runs before the rules. It refreshes derived display values even
            // when AfterConfirm3N28 then rejects the delete.
            OnDeleteControls3N28( ) ;
            // In delete mode, AfterConfirm3N28 adds its rejection message and sets AnyError
            // whenever IsDlt() is true, and that stops the steps below.
            AfterConfirm3N28( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3N28( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(10, new Object[] {A77CrcNroSeq});
                  pr_default.close(10);
                  // Cursor 10 runs with only the key. No other table is touched, and the cache for
                  // Abt035 is then marked updated.
                  dsDefault.SmartCacheProvider.SetUpdated("Abt035") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After a delete the form moves to the next record. If none is found
                        // (RcdFound28 is 0), the form is cleared and switched to insert mode.
                        // Otherwise that record is loaded and the form is switched to update mode.
                        move_next( ) ;
                        if ( RcdFound28 == 0 )
                        {
                           InitAll3N28( ) ;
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
                        ResetCaption3N0( ) ;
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
         // The mode just chosen is saved in sMode28, forced to "DLT" while EndLevel3N28 commits or
         // rolls back, and then restored. This way EndLevel3N28 closes cursor 0 as a non-insert
         // operation even when the next mode is INS.
         sMode28 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel3N28( ) ;
         Gx_mode = sMode28;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Prepares the display values shown when a delete is requested. It looks up the name for
      /// A52UsbCod through cursor 11 and derives the balance A448CrcValSald. Nothing runs after
      /// standaloneModal if it sets AnyError.
      /// </summary>
      protected void OnDeleteControls3N28( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T003N13 */
            pr_default.execute(11, new Object[] {A52UsbCod});
            // Only the first row of cursor 11 is read, and the cursor is closed right after the
            // value is copied.
            A888UsbNom = T003N13_A888UsbNom[0];
            AssignAttri("", false, "A888UsbNom", A888UsbNom);
            pr_default.close(11);
            // The balance is CrcValRece minus CrcValBaix, floored at zero. For example, 150.00
            // received and 40.00 settled gives 110.00, while 40.00 received and 150.00 settled
            // gives 0. The value is sent to the client with two decimals.
            if ( A447CrcValRece >= A445CrcValBaix )
            {
               A448CrcValSald = (decimal)(A447CrcValRece-A445CrcValBaix);
               AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
            }
            else
            {
               A448CrcValSald = (decimal)(0);
               AssignAttri("", false, "A448CrcValSald", StringUtil.LTrimStr( A448CrcValSald, 10, 2));
            }
         }
      }

      /// <summary>
      /// Ends the operation. It closes cursor 0 outside insert mode, where
      /// CheckOptimisticConcurrency3N28 opened it. It commits the data stores when AnyError is 0
      /// and rolls them back otherwise. It also resets IsModified on both paths.
      /// </summary>
      protected void EndLevel3N28( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete3N28( ) ;
         }
         if ( AnyError == 0 )
         {
            // The commit is named "timt027". trnEnded is set to 1 only on this path, and it stays
            // set even if ConfirmValues3N0 is skipped.
            context.CommitDataStores("timt027",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues3N0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("timt027",pr_default);
         }
         IsModified = 0;
         // After a failure, context.wjLoc and nUserReturn are cleared, so any pending location or
         // return request set earlier is not acted on.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12 with the current key. RcdFound28 becomes 1 unless the status is 101.
      /// ScanNext3N28 and ScanEnd3N28 use the same cursor, so this call must come first.
      /// </summary>
      public void ScanStart3N28( )
      {
         pr_default.execute(12, new Object[] {A77CrcNroSeq});
         RcdFound28 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound28 = 1;
         }
      }

      /// <summary>
      /// Advances cursor 12 and sets RcdFound28 the same way, using status 101 as the end marker.
      /// </summary>
      protected void ScanNext3N28( )
      {
         pr_default.readNext(12);
         RcdFound28 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound28 = 1;
         }
      }

      /// <summary>
      /// Closes cursor 12. It is needed after every ScanStart3N28 call, whether or not a row was
      /// found.
      /// </summary>
      protected void ScanEnd3N28( )
      {
         pr_default.close(12);
      }

      /// <summary>
      /// Business rules checked just before a write. In delete mode every request is rejected.
      /// Otherwise the checks run in a fixed order, and only the first one that fails is reported,
      /// with input focus moved to the field concerned where one is given.
      /// </summary>
      protected void AfterConfirm3N28( )
      {
         if ( IsDlt( ) )
         {
            /* Before Delete Rules */
            GX_msglist.addItem("Eliminação não permitida. Efetue baixa com valor nulo", 1, "");
            AnyError = 1;
         }
         else
         {
            // DateTime.MinValue stands for an empty emission date. A zero CrcValRece is treated as
            // missing. Any non-empty CrcDatBaix blocks the save, which means a record that already
            // has a settlement date can no longer be inserted or updated here. A zero CrcCodUnid
            // is also treated as missing.
            if ( DateTime.MinValue == A79CrcDatEmis )
            {
               GX_msglist.addItem("Informe a data de emissão", 1, "CRCDATEMIS");
               AnyError = 1;
               GX_FocusControl = edtCrcDatEmis_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( (0==A447CrcValRece) )
            {
               GX_msglist.addItem("Informe o valor / prazo", 1, "CRCVALRECE");
               AnyError = 1;
               GX_FocusControl = edtCrcValRece_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else if ( DateTime.MinValue != A78CrcDatBaix )
            {
               GX_msglist.addItem("Penalidade já baixada", 1, "");
               AnyError = 1;
            }
            else if ( (0==A441CrcCodUnid) )
            {
               GX_msglist.addItem("Informe a unidade depositária", 1, "CRCCODUNID");
               AnyError = 1;
               GX_FocusControl = edtCrcCodUnid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
      }

      /// <summary>
      /// The key comes from garnorex096 rather than from the user. Any value typed into the key field
      /// is replaced.
      /// </summary>
      protected void BeforeInsert3N28( )
      {
         new garnorex096(context ).execute( out  A77CrcNroSeq) ;
         // The new key is written back to the screen field as a whole number up to 7 digits wide.
         AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
      }

      protected void BeforeUpdate3N28( )
      {
      }

      protected void BeforeDelete3N28( )
      {
      }

      protected void BeforeComplete3N28( )
      {
      }

      protected void BeforeValidate3N28( )
      {
      }

      /// <summary>
      /// Turns off input on fifteen form controls, including both combo boxes. Each new Enabled
      /// value of 0 is sent to the client through AssignProp.
      /// </summary>
      protected void DisableAttributes3N28( )
      {
         edtCrcNroSeq_Enabled = 0;
         AssignProp("", false, edtCrcNroSeq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcNroSeq_Enabled), 5, 0), true);
         edtCrcDatEmis_Enabled = 0;
         AssignProp("", false, edtCrcDatEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcDatEmis_Enabled), 5, 0), true);
         edtCrcCodOper_Enabled = 0;
         AssignProp("", false, edtCrcCodOper_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcCodOper_Enabled), 5, 0), true);
         edtUsbCod_Enabled = 0;
         AssignProp("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbCod_Enabled), 5, 0), true);
         edtUsbNom_Enabled = 0;
         AssignProp("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNom_Enabled), 5, 0), true);
         edtCrcCodUnid_Enabled = 0;
         AssignProp("", false, edtCrcCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcCodUnid_Enabled), 5, 0), true);
         cmbCrcTipRece.Enabled = 0;
         AssignProp("", false, cmbCrcTipRece_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCrcTipRece.Enabled), 5, 0), true);
         edtCrcDesHist_Enabled = 0;
         AssignProp("", false, edtCrcDesHist_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcDesHist_Enabled), 5, 0), true);
         edtCrcValRece_Enabled = 0;
         AssignProp("", false, edtCrcValRece_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcValRece_Enabled), 5, 0), true);
         edtCrcValBaix_Enabled = 0;
         AssignProp("", false, edtCrcValBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcValBaix_Enabled), 5, 0), true);
         edtCrcValSald_Enabled = 0;
         AssignProp("", false, edtCrcValSald_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcValSald_Enabled), 5, 0), true);
         edtCrcDatBaix_Enabled = 0;
         AssignProp("", false, edtCrcDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcDatBaix_Enabled), 5, 0), true);
         cmbCrcIndInte.Enabled = 0;
         AssignProp("", false, cmbCrcIndInte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCrcIndInte.Enabled), 5, 0), true);
         edtCrcDthInte_Enabled = 0;
         AssignProp("", false, edtCrcDthInte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcDthInte_Enabled), 5, 0), true);
         edtCrcDatDevP_Enabled = 0;
         AssignProp("", false, edtCrcDatDevP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCrcDatDevP_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes3N28( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues3N0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta,Form.Metaequiv, true) ;
      }

      /// <summary>
      /// Writes the page head and the opening body and form tags. The order is: title, optional
      /// base URL, styles, script includes, the form's raw header HTML, then the body and the
      /// MAINFORM form.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 reporting version "7.0". The other
         // scripts below are always added.
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // Each script URL gets a query string built from the build number, so a new build
         // produces new URLs. gxcfg.js is the exception and uses a fixed query string.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713142550", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts fully transparent. A background image is appended to the style only
         // when Form.Background is not blank after trimming.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt027.aspx, with the URL-encoded key A77CrcNroSeq as the query
         // string, so a postback stays on the same record.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  "+"class=\"form-horizontal Form\""+" data-gx-class=\"form-horizontal Form\""+" novalidate "+" action=\""+formatLink("timt027.aspx") +"?"+UrlEncode(""+A77CrcNroSeq)+"\">") ;
         // These three hidden fields start empty and are posted with the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit button is part of the form's markup.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // toggleJsOutput keeps the value of isJsOutputEnabled() taken when the form opens.
         toggleJsOutput = isJsOutputEnabled( );
      }
   }
}
