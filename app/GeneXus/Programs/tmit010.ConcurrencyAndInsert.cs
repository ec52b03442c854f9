/*
 * Adds a record to the table the messages call "T0001" and checks it for concurrent changes, using
 * the key A1TidCod and its null flag n1TidCod. Insert4T1 runs a fixed chain of steps that share
 * the class-wide AnyError flag: validation, the extended-table check, the concurrency check,
 * confirmation, the pre-insert hook, the insert through cursor 6, and an audit log entry. Each
 * step runs only while AnyError is still 0. CheckOptimisticConcurrency4T1 re-reads the row through
 * cursor 0 into the T004T2_ arrays and compares each column with its Z-prefixed saved value. If
 * any differ, it logs every changed column and posts a "record was changed" message.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets AnyError to 1 and adds a message when the stored row is locked or no longer matches
      /// the Z-prefixed values. Otherwise it leaves AnyError as it was, so callers test AnyError
      /// after the call and not a return value.
      /// </summary>
      protected void CheckOptimisticConcurrency4T1( )
      {
         // In insert mode no earlier row was read and there is nothing to compare, so the whole
         // check is skipped.
         if ( ! IsIns( ) )
         {
            /* Using cursor T004T2 */
            pr_default.execute(0, new Object[] {n1TidCod, A1TidCod});
            // Status 103 is reported as a locked record. That path sets AnyError and skips the
            // column comparison entirely.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0001"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc collects whether any column differs. It is reset here so a value left by
               // an earlier call cannot force a false "changed" result.
               Gx_longc = false;
               // Status 101 counts as a change, like any of the first five column mismatches.
               // String columns are compared with StrCmp, and numeric ones with !=.
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z942TidDes, T004T2_A942TidDes[0]) != 0 ) || ( StringUtil.StrCmp(Z944TidIndForm, T004T2_A944TidIndForm[0]) != 0 ) || ( StringUtil.StrCmp(Z946TidIndNroT, T004T2_A946TidIndNroT[0]) != 0 ) || ( Z953TidValDiaA != T004T2_A953TidValDiaA[0] ) || ( Z948TidQtdDias != T004T2_A948TidQtdDias[0] ) )
               {
                  Gx_longc = true;
               }
               // The comparisons come in groups of five. Each group is tested only while no
               // difference has been found yet, so once Gx_longc is true the later groups are
               // skipped.
               if ( ! Gx_longc )
               {
                  if ( ( StringUtil.StrCmp(Z936TidCampo1L, T004T2_A936TidCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z939TidCodDici, T004T2_A939TidCodDici[0]) != 0 ) || ( StringUtil.StrCmp(Z952TidValConf, T004T2_A952TidValConf[0]) != 0 ) || ( StringUtil.StrCmp(Z941TidCodNive, T004T2_A941TidCodNive[0]) != 0 ) || ( StringUtil.StrCmp(Z940TidCodMate, T004T2_A940TidCodMate[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
               }
               if ( ! Gx_longc )
               {
                  if ( ( StringUtil.StrCmp(Z945TidIndModo, T004T2_A945TidIndModo[0]) != 0 ) || ( StringUtil.StrCmp(Z950TidTipExte, T004T2_A950TidTipExte[0]) != 0 ) || ( StringUtil.StrCmp(Z951TidTxtEtqL, T004T2_A951TidTxtEtqL[0]) != 0 ) || ( StringUtil.StrCmp(Z937TidCampo2L, T004T2_A937TidCampo2L[0]) != 0 ) || ( StringUtil.StrCmp(Z947TidIndRecu, T004T2_A947TidIndRecu[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
               }
               if ( ! Gx_longc )
               {
                  if ( ( StringUtil.StrCmp(Z943TidIndAnot, T004T2_A943TidIndAnot[0]) != 0 ) || ( StringUtil.StrCmp(Z938TidCodArti, T004T2_A938TidCodArti[0]) != 0 ) || ( Z949TidQtdRese != T004T2_A949TidQtdRese[0] ) || ( Z954TidValHora != T004T2_A954TidValHora[0] ) || ( StringUtil.StrCmp(Z1100TidTipAcer, T004T2_A1100TidTipAcer[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
               }
               if ( ! Gx_longc )
               {
                  if ( ( StringUtil.StrCmp(Z1101TidInd1, T004T2_A1101TidInd1[0]) != 0 ) || ( StringUtil.StrCmp(Z1102TidInd2, T004T2_A1102TidInd2[0]) != 0 ) || ( StringUtil.StrCmp(Z1103TidInd3, T004T2_A1103TidInd3[0]) != 0 ) || ( Z1107TidNroDocu != T004T2_A1107TidNroDocu[0] ) || ( StringUtil.StrCmp(Z1196TidIndExig, T004T2_A1196TidIndExig[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
               }
               // TidInd4 and TidInd5 are tested only here. For example, if only TidInd5 differs,
               // all the earlier groups leave Gx_longc false, this condition is still true, the
               // block below logs just TidInd5, and the record is rejected.
               if ( Gx_longc || ( StringUtil.StrCmp(Z1304TidInd4, T004T2_A1304TidInd4[0]) != 0 ) || ( StringUtil.StrCmp(Z1305TidInd5, T004T2_A1305TidInd5[0]) != 0 ) )
               {
                  // Each column is compared again on its own here, so the log lists every column
                  // that differs and not just the first one that tripped Gx_longc.
                  if ( StringUtil.StrCmp(Z942TidDes, T004T2_A942TidDes[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidDes");
                     // The Old line writes the value saved when the row was loaded, and the
                     // Current line writes the value just read from the database.
                     GXUtil.WriteLogRaw("Old: ",Z942TidDes);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A942TidDes[0]);
                  }
                  if ( StringUtil.StrCmp(Z944TidIndForm, T004T2_A944TidIndForm[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidIndForm");
                     GXUtil.WriteLogRaw("Old: ",Z944TidIndForm);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A944TidIndForm[0]);
                  }
                  if ( StringUtil.StrCmp(Z946TidIndNroT, T004T2_A946TidIndNroT[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidIndNroT");
                     GXUtil.WriteLogRaw("Old: ",Z946TidIndNroT);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A946TidIndNroT[0]);
                  }
                  // Numeric columns like this one are compared with != rather than StrCmp, both in
                  // the detection groups and in the logging.
                  if ( Z953TidValDiaA != T004T2_A953TidValDiaA[0] )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidValDiaA");
                     GXUtil.WriteLogRaw("Old: ",Z953TidValDiaA);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A953TidValDiaA[0]);
                  }
                  if ( Z948TidQtdDias != T004T2_A948TidQtdDias[0] )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidQtdDias");
                     GXUtil.WriteLogRaw("Old: ",Z948TidQtdDias);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A948TidQtdDias[0]);
                  }
                  if ( StringUtil.StrCmp(Z936TidCampo1L, T004T2_A936TidCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z936TidCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A936TidCampo1L[0]);
                  }
                  if ( StringUtil.StrCmp(Z939TidCodDici, T004T2_A939TidCodDici[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidCodDici");
                     GXUtil.WriteLogRaw("Old: ",Z939TidCodDici);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A939TidCodDici[0]);
                  }
                  if ( StringUtil.StrCmp(Z952TidValConf, T004T2_A952TidValConf[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidValConf");
                     GXUtil.WriteLogRaw("Old: ",Z952TidValConf);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A952TidValConf[0]);
                  }
                  if ( StringUtil.StrCmp(Z941TidCodNive, T004T2_A941TidCodNive[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidCodNive");
                     GXUtil.WriteLogRaw("Old: ",Z941TidCodNive);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A941TidCodNive[0]);
                  }
                  if ( StringUtil.StrCmp(Z940TidCodMate, T004T2_A940TidCodMate[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidCodMate");
                     GXUtil.WriteLogRaw("Old: ",Z940TidCodMate);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A940TidCodMate[0]);
                  }
                  if ( StringUtil.StrCmp(Z945TidIndModo, T004T2_A945TidIndModo[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidIndModo");
                     GXUtil.WriteLogRaw("Old: ",Z945TidIndModo);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A945TidIndModo[0]);
                  }
                  if ( StringUtil.StrCmp(Z950TidTipExte, T004T2_A950TidTipExte[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidTipExte");
                     GXUtil.WriteLogRaw("Old: ",Z950TidTipExte);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A950TidTipExte[0]);
                  }
                  if ( StringUtil.StrCmp(Z951TidTxtEtqL, T004T2_A951TidTxtEtqL[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidTxtEtqL");
                     GXUtil.WriteLogRaw("Old: ",Z951TidTxtEtqL);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A951TidTxtEtqL[0]);
                  }
                  if ( StringUtil.StrCmp(Z937TidCampo2L, T004T2_A937TidCampo2L[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidCampo2L");
                     GXUtil.WriteLogRaw("Old: ",Z937TidCampo2L);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A937TidCampo2L[0]);
                  }
                  if ( StringUtil.StrCmp(Z947TidIndRecu, T004T2_A947TidIndRecu[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidIndRecu");
                     GXUtil.WriteLogRaw("Old: ",Z947TidIndRecu);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A947TidIndRecu[0]);
                  }
                  if ( StringUtil.StrCmp(Z943TidIndAnot, T004T2_A943TidIndAnot[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidIndAnot");
                     GXUtil.WriteLogRaw("Old: ",Z943TidIndAnot);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A943TidIndAnot[0]);
                  }
                  if ( StringUtil.StrCmp(Z938TidCodArti, T004T2_A938TidCodArti[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidCodArti");
                     GXUtil.WriteLogRaw("Old: ",Z938TidCodArti);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A938TidCodArti[0]);
                  }
                  if ( Z949TidQtdRese != T004T2_A949TidQtdRese[0] )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidQtdRese");
                     GXUtil.WriteLogRaw("Old: ",Z949TidQtdRese);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A949TidQtdRese[0]);
                  }
                  if ( Z954TidValHora != T004T2_A954TidValHora[0] )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidValHora");
                     GXUtil.WriteLogRaw("Old: ",Z954TidValHora);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A954TidValHora[0]);
                  }
                  if ( StringUtil.StrCmp(Z1100TidTipAcer, T004T2_A1100TidTipAcer[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidTipAcer");
                     GXUtil.WriteLogRaw("Old: ",Z1100TidTipAcer);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1100TidTipAcer[0]);
                  }
                  if ( StringUtil.StrCmp(Z1101TidInd1, T004T2_A1101TidInd1[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidInd1");
                     GXUtil.WriteLogRaw("Old: ",Z1101TidInd1);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1101TidInd1[0]);
                  }
                  if ( StringUtil.StrCmp(Z1102TidInd2, T004T2_A1102TidInd2[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidInd2");
                     GXUtil.WriteLogRaw("Old: ",Z1102TidInd2);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1102TidInd2[0]);
                  }
                  if ( StringUtil.StrCmp(Z1103TidInd3, T004T2_A1103TidInd3[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidInd3");
                     GXUtil.WriteLogRaw("Old: ",Z1103TidInd3);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1103TidInd3[0]);
                  }
                  if ( Z1107TidNroDocu != T004T2_A1107TidNroDocu[0] )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidNroDocu");
                     GXUtil.WriteLogRaw("Old: ",Z1107TidNroDocu);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1107TidNroDocu[0]);
                  }
                  if ( StringUtil.StrCmp(Z1196TidIndExig, T004T2_A1196TidIndExig[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidIndExig");
                     GXUtil.WriteLogRaw("Old: ",Z1196TidIndExig);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1196TidIndExig[0]);
                  }
                  if ( StringUtil.StrCmp(Z1304TidInd4, T004T2_A1304TidInd4[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidInd4");
                     GXUtil.WriteLogRaw("Old: ",Z1304TidInd4);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1304TidInd4[0]);
                  }
                  if ( StringUtil.StrCmp(Z1305TidInd5, T004T2_A1305TidInd5[0]) != 0 )
                  {
                     GXUtil.WriteLog("tmit010:[seudo value changed for attri]"+"TidInd5");
                     GXUtil.WriteLogRaw("Old: ",Z1305TidInd5);
                     GXUtil.WriteLogRaw("Current: ",T004T2_A1305TidInd5[0]);
                  }
                  // After the per-column logging, one message is added and AnyError is set. That
                  // stops Insert4T1 before AfterConfirm4T1 and sends it to Load4T1 instead.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0001"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain. Every step after the first runs only while AnyError is 0.
      /// CloseExtendedTableCursors4T1 still runs on every path, and EndLevel4T1 runs whenever the
      /// first two checks passed, even if a later step failed.
      /// </summary>
      protected void Insert4T1( )
      {
         // If BeforeValidate4T1 sets AnyError, the extended-table check and everything inside the
         // next block are skipped. Only the cursor close at the end runs.
         BeforeValidate4T1( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable4T1( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM4T1( 0) ;
            // Runs before AfterConfirm4T1 and BeforeInsert4T1, so a row that is locked or changed
            // never reaches those hooks or the insert.
            CheckOptimisticConcurrency4T1( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm4T1( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert4T1( ) ;
                  if ( AnyError == 0 )
                  {
                     // The A-prefixed current values are passed in column order. Each nullable
                     // column is preceded by its n-prefixed null flag, as with n1TidCod and
                     // n1100TidTipAcer through n1107TidNroDocu. Columns without such a flag are
                     // passed bare.
                     pr_default.execute(6, new Object[] {n1TidCod, A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A950TidTipExte, A951TidTxtEtqL, A937TidCampo2L, A947TidIndRecu, A943TidIndAnot, A938TidCodArti, A949TidQtdRese, A954TidValHora, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, n1102TidInd2, A1102TidInd2, n1103TidInd3, A1103TidInd3, n1107TidNroDocu, A1107TidNroDocu, A1196TidIndExig, A1304TidInd4, A1305TidInd5});
                     // The cursor is closed right after it runs, and its status is still read
                     // after the close, as the test two lines down does.
                     pr_default.close(6);
                     // The cache entry for "T0001" is marked updated before the status is checked.
                     // So a failed duplicate-key insert also marks it.
                     dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     // AnyError is set, which skips the audit log and the success message.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // The audit entry is written only after a successful insert. It passes
                        // "G", the new key, 0, AV26UsuCodCorr, "INS" and a fixed description.
                        new gravalog(context ).execute(  "G",  A1TidCod,  0,  AV26UsuCodCorr,  "INS",  "Incluiu tipo de documento") ;
                        // AnyError is checked again after the log call. The success message and
                        // ResetCaption4T0 happen only if it is still 0.
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption4T0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A failure in BeforeInsert4T1 is reported with the generic unexpected-error
                     // message rather than a specific one.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check set AnyError, Load4T1 is called in place of the
               // confirm and insert steps.
               Load4T1( ) ;
            }
            // Runs whether the concurrency check and the insert succeeded or not, as long as
            // validation and the extended-table check passed.
            EndLevel4T1( ) ;
         }
         // Sits outside every AnyError test, so the extended-table cursors are closed even when
         // BeforeValidate4T1 failed and CheckExtendedTable4T1 never ran.
         CloseExtendedTableCursors4T1( ) ;
      }

   }

}
