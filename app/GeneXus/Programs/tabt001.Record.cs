/*
 * Handles the record-level write path for table T0001 in a web form: checking that the stored row
 * still matches what was loaded, inserting, updating and deleting it, committing or rolling back,
 * scanning keys, and disabling the form fields. Insert011, Update011 and delete share one pattern:
 * each step runs only while the shared AnyError flag is still 0, and EndLevel011 then commits or
 * rolls back based on that flag. The Z-prefixed fields hold the values seen when the row was
 * loaded, and the A-prefixed fields hold the values being written. Numbered cursors on pr_default
 * do the database work, and the empty hook methods mark points where added code could set AnyError
 * to stop an operation.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class tabt001 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Rereads the current row through cursor 0 (T00012), keyed by A1TidCod, and compares every
      /// non-key column with the Z values captured at load. Any difference, or a missing row, sets
      /// AnyError and reports RecordWasChanged, so a write cannot overwrite another user's change.
      /// In insert mode nothing is read or compared.
      /// </summary>
      protected void CheckOptimisticConcurrency011( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00012 */
            pr_default.execute(0, new Object[] {n1TidCod, A1TidCod});
            // Status 103 from the read is reported as a locked row, and no column comparison is
            // done.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"T0001"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The comparison is split across four chained if statements, each starting with
               // Gx_longc. Once one group finds a difference, the later conditions short-circuit,
               // and only the fourth if acts on the result.
               Gx_longc = false;
               // Status 101 is treated like a changed column, so a row that has vanished also
               // counts as changed. Numeric columns are compared with != and text columns with
               // StringUtil.StrCmp.
               if ( ( (pr_default.getStatus(0) == 101) ) || ( StringUtil.StrCmp(Z942TidDes, T00012_A942TidDes[0]) != 0 ) || ( StringUtil.StrCmp(Z944TidIndForm, T00012_A944TidIndForm[0]) != 0 ) || ( StringUtil.StrCmp(Z946TidIndNroT, T00012_A946TidIndNroT[0]) != 0 ) || ( Z953TidValDiaA != T00012_A953TidValDiaA[0] ) || ( Z948TidQtdDias != T00012_A948TidQtdDias[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z936TidCampo1L, T00012_A936TidCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z939TidCodDici, T00012_A939TidCodDici[0]) != 0 ) || ( StringUtil.StrCmp(Z952TidValConf, T00012_A952TidValConf[0]) != 0 ) || ( StringUtil.StrCmp(Z941TidCodNive, T00012_A941TidCodNive[0]) != 0 ) || ( StringUtil.StrCmp(Z940TidCodMate, T00012_A940TidCodMate[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z945TidIndModo, T00012_A945TidIndModo[0]) != 0 ) || ( StringUtil.StrCmp(Z950TidTipExte, T00012_A950TidTipExte[0]) != 0 ) || ( StringUtil.StrCmp(Z951TidTxtEtqL, T00012_A951TidTxtEtqL[0]) != 0 ) || ( StringUtil.StrCmp(Z937TidCampo2L, T00012_A937TidCampo2L[0]) != 0 ) || ( StringUtil.StrCmp(Z947TidIndRecu, T00012_A947TidIndRecu[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // Reached when any earlier group set Gx_longc or one of these last four columns
               // differs. For example, if only TidQtdRese changed, the first three ifs stay false,
               // this one is true, and only the TidQtdRese log block below writes.
               if ( Gx_longc || ( StringUtil.StrCmp(Z943TidIndAnot, T00012_A943TidIndAnot[0]) != 0 ) || ( StringUtil.StrCmp(Z938TidCodArti, T00012_A938TidCodArti[0]) != 0 ) || ( Z949TidQtdRese != T00012_A949TidQtdRese[0] ) || ( Z954TidValHora != T00012_A954TidValHora[0] ) )
               {
                  // Each block below logs the column name, then its loaded value and its stored
                  // value, only for columns that actually differ.
                  if ( StringUtil.StrCmp(Z942TidDes, T00012_A942TidDes[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidDes");
                     GXUtil.WriteLogRaw("Old: ",Z942TidDes);
                     GXUtil.WriteLogRaw("Current: ",T00012_A942TidDes[0]);
                  }
                  if ( StringUtil.StrCmp(Z944TidIndForm, T00012_A944TidIndForm[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidIndForm");
                     GXUtil.WriteLogRaw("Old: ",Z944TidIndForm);
                     GXUtil.WriteLogRaw("Current: ",T00012_A944TidIndForm[0]);
                  }
                  if ( StringUtil.StrCmp(Z946TidIndNroT, T00012_A946TidIndNroT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidIndNroT");
                     GXUtil.WriteLogRaw("Old: ",Z946TidIndNroT);
                     GXUtil.WriteLogRaw("Current: ",T00012_A946TidIndNroT[0]);
                  }
                  if ( Z953TidValDiaA != T00012_A953TidValDiaA[0] )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidValDiaA");
                     GXUtil.WriteLogRaw("Old: ",Z953TidValDiaA);
                     GXUtil.WriteLogRaw("Current: ",T00012_A953TidValDiaA[0]);
                  }
                  if ( Z948TidQtdDias != T00012_A948TidQtdDias[0] )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidQtdDias");
                     GXUtil.WriteLogRaw("Old: ",Z948TidQtdDias);
                     GXUtil.WriteLogRaw("Current: ",T00012_A948TidQtdDias[0]);
                  }
                  if ( StringUtil.StrCmp(Z936TidCampo1L, T00012_A936TidCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z936TidCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T00012_A936TidCampo1L[0]);
                  }
                  if ( StringUtil.StrCmp(Z939TidCodDici, T00012_A939TidCodDici[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidCodDici");
                     GXUtil.WriteLogRaw("Old: ",Z939TidCodDici);
                     GXUtil.WriteLogRaw("Current: ",T00012_A939TidCodDici[0]);
                  }
                  if ( StringUtil.StrCmp(Z952TidValConf, T00012_A952TidValConf[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidValConf");
                     GXUtil.WriteLogRaw("Old: ",Z952TidValConf);
                     GXUtil.WriteLogRaw("Current: ",T00012_A952TidValConf[0]);
                  }
                  if ( StringUtil.StrCmp(Z941TidCodNive, T00012_A941TidCodNive[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidCodNive");
                     GXUtil.WriteLogRaw("Old: ",Z941TidCodNive);
                     GXUtil.WriteLogRaw("Current: ",T00012_A941TidCodNive[0]);
                  }
                  if ( StringUtil.StrCmp(Z940TidCodMate, T00012_A940TidCodMate[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidCodMate");
                     GXUtil.WriteLogRaw("Old: ",Z940TidCodMate);
                     GXUtil.WriteLogRaw("Current: ",T00012_A940TidCodMate[0]);
                  }
                  if ( StringUtil.StrCmp(Z945TidIndModo, T00012_A945TidIndModo[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidIndModo");
                     GXUtil.WriteLogRaw("Old: ",Z945TidIndModo);
                     GXUtil.WriteLogRaw("Current: ",T00012_A945TidIndModo[0]);
                  }
                  if ( StringUtil.StrCmp(Z950TidTipExte, T00012_A950TidTipExte[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidTipExte");
                     GXUtil.WriteLogRaw("Old: ",Z950TidTipExte);
                     GXUtil.WriteLogRaw("Current: ",T00012_A950TidTipExte[0]);
                  }
                  if ( StringUtil.StrCmp(Z951TidTxtEtqL, T00012_A951TidTxtEtqL[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidTxtEtqL");
                     GXUtil.WriteLogRaw("Old: ",Z951TidTxtEtqL);
                     GXUtil.WriteLogRaw("Current: ",T00012_A951TidTxtEtqL[0]);
                  }
                  if ( StringUtil.StrCmp(Z937TidCampo2L, T00012_A937TidCampo2L[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidCampo2L");
                     GXUtil.WriteLogRaw("Old: ",Z937TidCampo2L);
                     GXUtil.WriteLogRaw("Current: ",T00012_A937TidCampo2L[0]);
                  }
                  if ( StringUtil.StrCmp(Z947TidIndRecu, T00012_A947TidIndRecu[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidIndRecu");
                     GXUtil.WriteLogRaw("Old: ",Z947TidIndRecu);
                     GXUtil.WriteLogRaw("Current: ",T00012_A947TidIndRecu[0]);
                  }
                  if ( StringUtil.StrCmp(Z943TidIndAnot, T00012_A943TidIndAnot[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidIndAnot");
                     GXUtil.WriteLogRaw("Old: ",Z943TidIndAnot);
                     GXUtil.WriteLogRaw("Current: ",T00012_A943TidIndAnot[0]);
                  }
                  if ( StringUtil.StrCmp(Z938TidCodArti, T00012_A938TidCodArti[0]) != 0 )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidCodArti");
                     GXUtil.WriteLogRaw("Old: ",Z938TidCodArti);
                     GXUtil.WriteLogRaw("Current: ",T00012_A938TidCodArti[0]);
                  }
                  if ( Z949TidQtdRese != T00012_A949TidQtdRese[0] )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidQtdRese");
                     GXUtil.WriteLogRaw("Old: ",Z949TidQtdRese);
                     GXUtil.WriteLogRaw("Current: ",T00012_A949TidQtdRese[0]);
                  }
                  if ( Z954TidValHora != T00012_A954TidValHora[0] )
                  {
                     GXUtil.WriteLog("tabt001:[seudo value changed for attri]"+"TidValHora");
                     GXUtil.WriteLogRaw("Old: ",Z954TidValHora);
                     GXUtil.WriteLogRaw("Current: ",T00012_A954TidValHora[0]);
                  }
                  // One RecordWasChanged message is added however many columns differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"T0001"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, the concurrency check and the hooks in order, then inserts through cursor
      /// 6. EndLevel011 commits or rolls back according to AnyError, and the extended-table cursors
      /// are closed on every path.
      /// </summary>
      protected void Insert011( )
      {
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable011( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM011 runs before the concurrency check.
            ZM011( 0) ;
            CheckOptimisticConcurrency011( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm011( ) ;
               if ( AnyError == 0 )
               {
                  // If this hook sets AnyError, no row is written and the general unexpected-error
                  // message is added below.
                  BeforeInsert011( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T00016 */
                     pr_default.execute(6, new Object[] {n1TidCod, A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A950TidTipExte, A951TidTxtEtqL, A937TidCampo2L, A947TidIndRecu, A943TidIndAnot, A938TidCodArti, A949TidQtdRese, A954TidValHora});
                     // The status is read after the cursor is closed. The key and null flag come
                     // first in the parameters, in the order the insert statement expects.
                     pr_default.close(6);
                     // Tells the smart cache provider that table T0001 changed, whether or not the
                     // insert succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
                     // Status 1 is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption010( ) ;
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
               // When the concurrency check fails, the row is reloaded so the form shows current
               // data.
               Load011( ) ;
            }
            EndLevel011( ) ;
         }
         CloseExtendedTableCursors011( ) ;
      }

      /// <summary>
      /// Same pipeline as Insert011, but it writes through cursor 7, and the concurrency check here
      /// does compare the loaded values with the stored row.
      /// </summary>
      protected void Update011( )
      {
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable011( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency011( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm011( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate011( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T00017 */
                     pr_default.execute(7, new Object[] {A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A950TidTipExte, A951TidTxtEtqL, A937TidCampo2L, A947TidIndRecu, A943TidIndAnot, A938TidCodArti, A949TidQtdRese, A954TidValHora, n1TidCod, A1TidCod});
                     pr_default.close(7);
                     dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
                     // A lock status sets AnyError, so the else branch below also adds the general
                     // unexpected-error message.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"T0001"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate011( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // On success the row is reread by key so the form shows the stored
                           // values.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption010( ) ;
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
            EndLevel011( ) ;
         }
         CloseExtendedTableCursors011( ) ;
      }

      /// <summary>
      /// Empty, but Update011 calls it between the write and the success check.
      /// </summary>
      protected void DeferredUpdate011( )
      {
      }

      /// <summary>
      /// Deletes the current row, then moves the form on to the next record if there is one, or to
      /// a blank insert form if not. The mode is forced to DLT first so the shared checks run as a
      /// delete.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate011( ) ;
         if ( AnyError == 0 )
         {
            // Unlike insert and update, the extended-table checks are skipped, and only the
            // concurrency check runs before the reference checks.
            CheckOptimisticConcurrency011( ) ;
         }
         if ( AnyError == 0 )
         {
            // Can set AnyError when other tables still reference this key, which stops the delete
            // before cursor 8 runs.
            OnDeleteControls011( ) ;
            AfterConfirm011( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete011( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T00018 */
                  pr_default.execute(8, new Object[] {n1TidCod, A1TidCod});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete the form advances to the next record. RcdFound1 is 0
                        // when none remains, so the form resets into insert mode; otherwise that
                        // record loads in update mode.
                        move_next( ) ;
                        if ( RcdFound1 == 0 )
                        {
                           InitAll011( ) ;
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
                        ResetCaption010( ) ;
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
         // The mode chosen for the next screen is saved while EndLevel011 runs with DLT, so its
         // mode check sees the delete, and the mode is restored afterwards.
         sMode1 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel011( ) ;
         Gx_mode = sMode1;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks a delete while rows in related tables still point at A1TidCod. Both lookups always
      /// run, so both messages can appear together. Any status other than 101 means a referencing
      /// row was found.
      /// </summary>
      protected void OnDeleteControls011( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T00019 */
            pr_default.execute(9, new Object[] {n1TidCod, A1TidCod});
            if ( (pr_default.getStatus(9) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Solicitações"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(9);
            /* Using cursor T000110 */
            pr_default.execute(10, new Object[] {n1TidCod, A1TidCod});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Finishes one operation: it closes cursor 0 (the locked read) unless in insert mode, then
      /// commits when AnyError is 0 or rolls back otherwise. IsModified is cleared either way.
      /// </summary>
      protected void EndLevel011( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete011( ) ;
         }
         if ( AnyError == 0 )
         {
            context.CommitDataStores( "tabt001",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues010( ) ;
            }
            // trnEnded is set only on the commit path.
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores( "tabt001",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure the pending redirect and return state are cleared so the user stays on
            // the form with the error messages.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 and loads its first key into A1TidCod. Callers then use ScanNext011 until
      /// RcdFound1 is 0, and ScanEnd011 to close the cursor. Only the key and its null flag are
      /// copied, not the other columns.
      /// </summary>
      public void ScanStart011( )
      {
         /* Using cursor T000113 */
         pr_default.execute(11);
         RcdFound1 = 0;
         // Status 101 leaves RcdFound1 at 0, which means there is no row.
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound1 = 1;
            A1TidCod = T000113_A1TidCod[0];
            AssignAttri("", false, "A1TidCod", A1TidCod);
            n1TidCod = T000113_n1TidCod[0];
         }
      }

      /// <summary>
      /// Needs ScanStart011 to have opened cursor 11 first, and keeps the same RcdFound1 rule.
      /// </summary>
      protected void ScanNext011( )
      {
         pr_default.readNext(11);
         RcdFound1 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound1 = 1;
            A1TidCod = T000113_A1TidCod[0];
            AssignAttri("", false, "A1TidCod", A1TidCod);
            n1TidCod = T000113_n1TidCod[0];
         }
      }

      /// <summary>
      /// Must follow a scan, or cursor 11 stays open.
      /// </summary>
      protected void ScanEnd011( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// This and the following empty hooks are called by Insert011, Update011, delete and
      /// EndLevel011 between steps, and each step after a hook checks AnyError. Code added to a
      /// hook can therefore cancel an operation by setting AnyError to 1.
      /// </summary>
      protected void AfterConfirm011( )
      {
      }

      protected void BeforeInsert011( )
      {
      }

      protected void BeforeUpdate011( )
      {
      }

      protected void BeforeDelete011( )
      {
      }

      protected void BeforeComplete011( )
      {
      }

      protected void BeforeValidate011( )
      {
      }

      /// <summary>
      /// Sets every field's Enabled flag to 0 and sends each one to the client as text. LTrimStr
      /// with 5 digits and 0 decimals turns 0 into "0". Radio and combo controls keep the flag on
      /// the control object, while edit fields use separate _Enabled fields.
      /// </summary>
      protected void DisableAttributes011( )
      {
         edtTidCod_Enabled = 0;
         AssignProp("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCod_Enabled), 5, 0), true);
         edtTidDes_Enabled = 0;
         AssignProp("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidDes_Enabled), 5, 0), true);
         edtTidIndForm_Enabled = 0;
         AssignProp("", false, edtTidIndForm_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidIndForm_Enabled), 5, 0), true);
         radTidIndNroT.Enabled = 0;
         AssignProp("", false, radTidIndNroT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radTidIndNroT.Enabled), 5, 0), true);
         edtTidValDiaA_Enabled = 0;
         AssignProp("", false, edtTidValDiaA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidValDiaA_Enabled), 5, 0), true);
         edtTidQtdDias_Enabled = 0;
         AssignProp("", false, edtTidQtdDias_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidQtdDias_Enabled), 5, 0), true);
         cmbTidCampo1L.Enabled = 0;
         AssignProp("", false, cmbTidCampo1L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidCampo1L.Enabled), 5, 0), true);
         edtTidCodDici_Enabled = 0;
         AssignProp("", false, edtTidCodDici_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCodDici_Enabled), 5, 0), true);
         edtTidValConf_Enabled = 0;
         AssignProp("", false, edtTidValConf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidValConf_Enabled), 5, 0), true);
         cmbTidCodNive.Enabled = 0;
         AssignProp("", false, cmbTidCodNive_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidCodNive.Enabled), 5, 0), true);
         cmbTidCodMate.Enabled = 0;
         AssignProp("", false, cmbTidCodMate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidCodMate.Enabled), 5, 0), true);
         cmbTidIndModo.Enabled = 0;
         AssignProp("", false, cmbTidIndModo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndModo.Enabled), 5, 0), true);
         cmbTidTipExte.Enabled = 0;
         AssignProp("", false, cmbTidTipExte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidTipExte.Enabled), 5, 0), true);
         edtTidTxtEtqL_Enabled = 0;
         AssignProp("", false, edtTidTxtEtqL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidTxtEtqL_Enabled), 5, 0), true);
         edtTidCampo2L_Enabled = 0;
         AssignProp("", false, edtTidCampo2L_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCampo2L_Enabled), 5, 0), true);
         cmbTidIndRecu.Enabled = 0;
         AssignProp("", false, cmbTidIndRecu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndRecu.Enabled), 5, 0), true);
         cmbTidIndAnot.Enabled = 0;
         AssignProp("", false, cmbTidIndAnot_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndAnot.Enabled), 5, 0), true);
         edtTidCodArti_Enabled = 0;
         AssignProp("", false, edtTidCodArti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCodArti_Enabled), 5, 0), true);
         edtTidQtdRese_Enabled = 0;
         AssignProp("", false, edtTidQtdRese_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidQtdRese_Enabled), 5, 0), true);
         edtTidValHora_Enabled = 0;
         AssignProp("", false, edtTidValHora_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidValHora_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes011( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues010( )
      {
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the page's HTML headers, including the form's meta and http-equiv entries.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }
   }
}
