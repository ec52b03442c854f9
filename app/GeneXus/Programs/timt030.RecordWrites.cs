/*
 * Writes one user row of table T0017 for the timt030 screen. Insert, update and delete each run a
 * staged chain of hooks (BeforeValidate, checks, AfterConfirm, then BeforeInsert, BeforeUpdate or
 * BeforeDelete), and each stage runs only while the shared AnyError flag is 0. Each path calls
 * CheckOptimisticConcurrency3Q80, which, when IsIns() is false, re-reads the row by A124UsuCod
 * through cursor 0 and compares it with the Z-prefixed values to detect a lock or a change. The
 * writes go through pr_default cursor slots 8, 9 and 10, and each one flags the T0017 cache as
 * updated. Updates then write audit entries for selected columns by comparing A-prefixed values
 * with O-prefixed ones. Every path ends in EndLevel3Q80, and insert and update also end in
 * CloseExtendedTableCursors3Q80.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
      public partial class timt030 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
/// <summary>
/// Valida se o registro foi alterado após o estado atual
/// </summary>
         protected void CheckOptimisticConcurrency3Q80( )
         {
            // When IsIns() returns true the whole re-read and comparison is skipped and AnyError
            // is left as it was.
            if ( ! IsIns( ) )
            {
               /* Using cursor T003Q2 */
               pr_default.execute(0, new Object[] {A124UsuCod});
               // Status 103 from the re-read is reported as RecordIsLocked for T0017, and no
               // column is compared in that case.
               if ( (pr_default.getStatus(0) == 103) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"T0017"}), "RecordIsLocked", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // Gx_longc carries the result across the five chained ifs below, which together
                  // form one long condition. It is reset here because it is a field and may still
                  // hold the value from an earlier call.
                  Gx_longc = false;
                  // A status of 101 counts as a change just like a differing column. Each
                  // Z-prefixed value is compared with the value the cursor just returned in
                  // T003Q2_...[0], and StrCmp != 0 means they differ.
                  if ( ( (pr_default.getStatus(0) == 101) ) || ( StringUtil.StrCmp(Z1039UsuNom, T003Q2_A1039UsuNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1026UsuCodSexo, T003Q2_A1026UsuCodSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z1036UsuIndPriv, T003Q2_A1036UsuIndPriv[0]) != 0 ) || ( StringUtil.StrCmp(Z1028UsuDesSenh, T003Q2_A1028UsuDesSenh[0]) != 0 ) || ( StringUtil.StrCmp(Z1033UsuIndEmpr, T003Q2_A1033UsuIndEmpr[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
                  // Each following if ORs in the previous Gx_longc, so a difference found in an
                  // earlier group stays true. Example: if only UsuCodUnid differs, the first two
                  // ifs leave Gx_longc false and the third one sets it.
                  if ( ( ( Gx_longc ) || ( StringUtil.StrCmp(Z1037UsuIndRela, T003Q2_A1037UsuIndRela[0]) != 0 ) ) || ( StringUtil.StrCmp(Z1032UsuIndBase, T003Q2_A1032UsuIndBase[0]) != 0 ) || ( StringUtil.StrCmp(Z1034UsuIndFunc, T003Q2_A1034UsuIndFunc[0]) != 0 ) || ( StringUtil.StrCmp(Z1038UsuIndSoli, T003Q2_A1038UsuIndSoli[0]) != 0 ) || ( StringUtil.StrCmp(Z1040UsuTipAces, T003Q2_A1040UsuTipAces[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
                  // UsuCodUnid is the one column compared with != instead of StrCmp, here and in
                  // its logging block below.
                  if ( ( ( Gx_longc ) || ( StringUtil.StrCmp(Z1029UsuInd2, T003Q2_A1029UsuInd2[0]) != 0 ) ) || ( StringUtil.StrCmp(Z1030UsuInd3, T003Q2_A1030UsuInd3[0]) != 0 ) || ( StringUtil.StrCmp(Z1031UsuInd4, T003Q2_A1031UsuInd4[0]) != 0 ) || ( Z1027UsuCodUnid != T003Q2_A1027UsuCodUnid[0] ) || ( StringUtil.StrCmp(Z1025UsuCampo1L, T003Q2_A1025UsuCampo1L[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
                  if ( ( ( Gx_longc ) || ( StringUtil.StrCmp(Z164UsuCodUsua, T003Q2_A164UsuCodUsua[0]) != 0 ) ) || ( StringUtil.StrCmp(Z1035UsuIndGera, T003Q2_A1035UsuIndGera[0]) != 0 ) || ( StringUtil.StrCmp(Z1193UsuIndIncl, T003Q2_A1193UsuIndIncl[0]) != 0 ) || ( StringUtil.StrCmp(Z1194UsuIndEdic, T003Q2_A1194UsuIndEdic[0]) != 0 ) || ( StringUtil.StrCmp(Z1195UsuIndElim, T003Q2_A1195UsuIndElim[0]) != 0 ) )
                  {
                     Gx_longc = true;
                  }
                  // This last group decides the outcome. If any column differs, each differing
                  // column is written to the log and then the RecordWasChanged error is raised. If
                  // none differ, the empty else leaves AnyError at 0 and the caller may go on to
                  // write.
                  if ( ( ( Gx_longc ) || ( StringUtil.StrCmp(Z1258UsuNroFone, T003Q2_A1258UsuNroFone[0]) != 0 ) ) || ( StringUtil.StrCmp(Z1259UsuNroCelu, T003Q2_A1259UsuNroCelu[0]) != 0 ) || ( StringUtil.StrCmp(Z1260UsuEndEmai, T003Q2_A1260UsuEndEmai[0]) != 0 ) || ( StringUtil.StrCmp(Z1261UsuNomSupe, T003Q2_A1261UsuNomSupe[0]) != 0 ) )
                  {
                     // Each of these blocks logs the column name, then the Z value as "Old" and
                     // the value just read as "Current", so the log shows which columns differ.
                     if ( StringUtil.StrCmp(Z1039UsuNom, T003Q2_A1039UsuNom[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuNom");
                        GXUtil.WriteLogRaw("Old: ",Z1039UsuNom);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1039UsuNom[0]);
                     }
                     if ( StringUtil.StrCmp(Z1026UsuCodSexo, T003Q2_A1026UsuCodSexo[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuCodSexo");
                        GXUtil.WriteLogRaw("Old: ",Z1026UsuCodSexo);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1026UsuCodSexo[0]);
                     }
                     if ( StringUtil.StrCmp(Z1036UsuIndPriv, T003Q2_A1036UsuIndPriv[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndPriv");
                        GXUtil.WriteLogRaw("Old: ",Z1036UsuIndPriv);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1036UsuIndPriv[0]);
                     }
                     // For UsuDesSenh only the column name is logged; its old and current values
                     // are not written.
                     if ( StringUtil.StrCmp(Z1028UsuDesSenh, T003Q2_A1028UsuDesSenh[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuDesSenh");
                     }
                     if ( StringUtil.StrCmp(Z1033UsuIndEmpr, T003Q2_A1033UsuIndEmpr[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndEmpr");
                        GXUtil.WriteLogRaw("Old: ",Z1033UsuIndEmpr);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1033UsuIndEmpr[0]);
                     }
                     if ( StringUtil.StrCmp(Z1037UsuIndRela, T003Q2_A1037UsuIndRela[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndRela");
                        GXUtil.WriteLogRaw("Old: ",Z1037UsuIndRela);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1037UsuIndRela[0]);
                     }
                     if ( StringUtil.StrCmp(Z1032UsuIndBase, T003Q2_A1032UsuIndBase[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndBase");
                        GXUtil.WriteLogRaw("Old: ",Z1032UsuIndBase);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1032UsuIndBase[0]);
                     }
                     if ( StringUtil.StrCmp(Z1034UsuIndFunc, T003Q2_A1034UsuIndFunc[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndFunc");
                        GXUtil.WriteLogRaw("Old: ",Z1034UsuIndFunc);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1034UsuIndFunc[0]);
                     }
                     if ( StringUtil.StrCmp(Z1038UsuIndSoli, T003Q2_A1038UsuIndSoli[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndSoli");
                        GXUtil.WriteLogRaw("Old: ",Z1038UsuIndSoli);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1038UsuIndSoli[0]);
                     }
                     if ( StringUtil.StrCmp(Z1040UsuTipAces, T003Q2_A1040UsuTipAces[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuTipAces");
                        GXUtil.WriteLogRaw("Old: ",Z1040UsuTipAces);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1040UsuTipAces[0]);
                     }
                     if ( StringUtil.StrCmp(Z1029UsuInd2, T003Q2_A1029UsuInd2[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuInd2");
                        GXUtil.WriteLogRaw("Old: ",Z1029UsuInd2);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1029UsuInd2[0]);
                     }
                     if ( StringUtil.StrCmp(Z1030UsuInd3, T003Q2_A1030UsuInd3[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuInd3");
                        GXUtil.WriteLogRaw("Old: ",Z1030UsuInd3);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1030UsuInd3[0]);
                     }
                     if ( StringUtil.StrCmp(Z1031UsuInd4, T003Q2_A1031UsuInd4[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuInd4");
                        GXUtil.WriteLogRaw("Old: ",Z1031UsuInd4);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1031UsuInd4[0]);
                     }
                     if ( Z1027UsuCodUnid != T003Q2_A1027UsuCodUnid[0] )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuCodUnid");
                        GXUtil.WriteLogRaw("Old: ",Z1027UsuCodUnid);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1027UsuCodUnid[0]);
                     }
                     if ( StringUtil.StrCmp(Z1025UsuCampo1L, T003Q2_A1025UsuCampo1L[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuCampo1L");
                        GXUtil.WriteLogRaw("Old: ",Z1025UsuCampo1L);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1025UsuCampo1L[0]);
                     }
                     if ( StringUtil.StrCmp(Z164UsuCodUsua, T003Q2_A164UsuCodUsua[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuCodUsua");
                        GXUtil.WriteLogRaw("Old: ",Z164UsuCodUsua);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A164UsuCodUsua[0]);
                     }
                     if ( StringUtil.StrCmp(Z1035UsuIndGera, T003Q2_A1035UsuIndGera[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndGera");
                        GXUtil.WriteLogRaw("Old: ",Z1035UsuIndGera);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1035UsuIndGera[0]);
                     }
                     if ( StringUtil.StrCmp(Z1193UsuIndIncl, T003Q2_A1193UsuIndIncl[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndIncl");
                        GXUtil.WriteLogRaw("Old: ",Z1193UsuIndIncl);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1193UsuIndIncl[0]);
                     }
                     if ( StringUtil.StrCmp(Z1194UsuIndEdic, T003Q2_A1194UsuIndEdic[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndEdic");
                        GXUtil.WriteLogRaw("Old: ",Z1194UsuIndEdic);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1194UsuIndEdic[0]);
                     }
                     if ( StringUtil.StrCmp(Z1195UsuIndElim, T003Q2_A1195UsuIndElim[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuIndElim");
                        GXUtil.WriteLogRaw("Old: ",Z1195UsuIndElim);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1195UsuIndElim[0]);
                     }
                     if ( StringUtil.StrCmp(Z1258UsuNroFone, T003Q2_A1258UsuNroFone[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuNroFone");
                        GXUtil.WriteLogRaw("Old: ",Z1258UsuNroFone);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1258UsuNroFone[0]);
                     }
                     if ( StringUtil.StrCmp(Z1259UsuNroCelu, T003Q2_A1259UsuNroCelu[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuNroCelu");
                        GXUtil.WriteLogRaw("Old: ",Z1259UsuNroCelu);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1259UsuNroCelu[0]);
                     }
                     if ( StringUtil.StrCmp(Z1260UsuEndEmai, T003Q2_A1260UsuEndEmai[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuEndEmai");
                        GXUtil.WriteLogRaw("Old: ",Z1260UsuEndEmai);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1260UsuEndEmai[0]);
                     }
                     if ( StringUtil.StrCmp(Z1261UsuNomSupe, T003Q2_A1261UsuNomSupe[0]) != 0 )
                     {
                        GXUtil.WriteLog("timt030:[seudo value changed for attri]"+"UsuNomSupe");
                        GXUtil.WriteLogRaw("Old: ",Z1261UsuNomSupe);
                        GXUtil.WriteLogRaw("Current: ",T003Q2_A1261UsuNomSupe[0]);
                     }
                     // The message is added once, after all differing columns have been logged.
                     // Setting AnyError to 1 stops the calling Insert3Q80, Update3Q80 or delete
                     // chain before its cursor runs.
                     GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"T0017"}), "RecordWasChanged", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                  }
               }
            }
         }

         /// <summary>
         /// Each step runs only while AnyError is 0, so any hook that sets it halts the chain.
         /// CloseExtendedTableCursors3Q80 at the end runs on every path, including early failures.
         /// </summary>
         protected void Insert3Q80( )
         {
            BeforeValidate3Q80( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable3Q80( ) ;
            }
            if ( AnyError == 0 )
            {
               // ZM3Q80(0) is called before the concurrency check, and only on the insert path.
               ZM3Q80( 0) ;
               // If this check sets AnyError, the write is skipped and the else branch below calls
               // Load3Q80 instead.
               CheckOptimisticConcurrency3Q80( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm3Q80( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert3Q80( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T003Q8 */
                        pr_default.execute(8, new Object[] {A124UsuCod, A1039UsuNom, A1026UsuCodSexo, A1036UsuIndPriv, A1028UsuDesSenh, A1033UsuIndEmpr, A1037UsuIndRela, A1032UsuIndBase, A1034UsuIndFunc, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1030UsuInd3, A1031UsuInd4, A1027UsuCodUnid, A1025UsuCampo1L, A164UsuCodUsua, A1035UsuIndGera, A1193UsuIndIncl, A1194UsuIndEdic, A1195UsuIndElim, A1258UsuNroFone, A1259UsuNroCelu, A1260UsuEndEmai, A1261UsuNomSupe});
                        // The insert cursor in slot 8 gets the key A124UsuCod first and then the
                        // 24 data columns. The arguments are positional, so their order must match
                        // the cursor's parameter list.
                        pr_default.close(8);
                        // The T0017 cache is flagged as updated right after the cursor closes and
                        // before the status is checked, so it is flagged even when the insert
                        // fails.
                        dsDefault.SmartCacheProvider.SetUpdated("T0017");
                        // Status 1 from the insert is reported as DuplicatePrimaryKey and sets
                        // AnyError.
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        else
                        {
                           if ( AnyError == 0 )
                           {
                              // These two informational messages are added with type 0 and do not
                              // change AnyError.
                              GX_msglist.addItem("A senha inicia em branco. Clique no ícone \"Mudar senha do operador\", existente na tela de login, para informá-la", 0, "");
                              GX_msglist.addItem("Informe a(s) unidade(s) depositária(s) em que o operador tem permissão", 0, "");
                              // gravacomplementoparaoperador runs with the new key and the literal
                              // arguments "4" and "2". The success message below is added only if
                              // AnyError is still 0 after it returns.
                              new gravacomplementoparaoperador(context ).execute(  A124UsuCod, "4", "2") ;
                              if ( AnyError == 0 )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", (short)0, "", true);
                                 ResetCaption3Q0( ) ;
                              }
                           }
                        }
                     }
                     else
                     {
                        // Reached when BeforeInsert3Q80 leaves AnyError nonzero. This branch adds
                        // a generic unexpected-error message and sets AnyError to 1.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               else
               {
                  // Reached when the concurrency check set AnyError. Load3Q80 runs and no insert
                  // is attempted.
                  Load3Q80( ) ;
               }
               // EndLevel3Q80 runs whenever validation and the extended-table check passed,
               // whether the write itself succeeded or not.
               EndLevel3Q80( ) ;
            }
            CloseExtendedTableCursors3Q80( ) ;
         }

         /// <summary>
         /// Update runs the same staged order as Insert3Q80, but without ZM3Q80 and without a
         /// reload when the concurrency check fails.
         /// </summary>
         protected void Update3Q80( )
         {
            BeforeValidate3Q80( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable3Q80( ) ;
            }
            if ( AnyError == 0 )
            {
               // A lock status, or any column that differs from its Z value, stops the update here
               // before cursor 9 runs.
               CheckOptimisticConcurrency3Q80( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm3Q80( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate3Q80( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T003Q9 */
                        pr_default.execute(9, new Object[] {A1039UsuNom, A1026UsuCodSexo, A1036UsuIndPriv, A1028UsuDesSenh, A1033UsuIndEmpr, A1037UsuIndRela, A1032UsuIndBase, A1034UsuIndFunc, A1038UsuIndSoli, A1040UsuTipAces, A1029UsuInd2, A1030UsuInd3, A1031UsuInd4, A1027UsuCodUnid, A1025UsuCampo1L, A164UsuCodUsua, A1035UsuIndGera, A1193UsuIndIncl, A1194UsuIndEdic, A1195UsuIndElim, A1258UsuNroFone, A1259UsuNroCelu, A1260UsuEndEmai, A1261UsuNomSupe, A124UsuCod});
                        // Cursor 9 takes the 24 data columns first and the key A124UsuCod last,
                        // the reverse of the insert cursor. Keep this parameter order when columns
                        // are added.
                        pr_default.close(9);
                        dsDefault.SmartCacheProvider.SetUpdated("T0017");
                        // A lock status 103 after the update sets AnyError, but DeferredUpdate3Q80
                        // is still called next. With AnyError set, the else branch further down
                        // then also adds the unexpected-error message.
                        if ( (pr_default.getStatus(9) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"T0017"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate3Q80( ) ;
                        if ( AnyError == 0 )
                        {
                           // Audit entries go through gravalog only for UsuNom, UsuIndPriv,
                           // UsuTipAces, UsuInd2, UsuCodUsua and UsuEndEmai, comparing each A
                           // value with its O value. Each entry carries action "UPD" and
                           // AV8UsuCodCorr. Example: a name changed from "X" to "Y" logs "Nome: X
                           // para Y".
                           if ( StringUtil.StrCmp(A1039UsuNom, O1039UsuNom) != 0 )
                           {
                              new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV8UsuCodCorr,  "UPD",  "Nome: "+O1039UsuNom+" para "+A1039UsuNom) ;
                           }
                           if ( StringUtil.StrCmp(A1036UsuIndPriv, O1036UsuIndPriv) != 0 )
                           {
                              new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV8UsuCodCorr,  "UPD",  "Privilegiado: "+O1036UsuIndPriv+" para "+A1036UsuIndPriv) ;
                           }
                           if ( StringUtil.StrCmp(A1040UsuTipAces, O1040UsuTipAces) != 0 )
                           {
                              new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV8UsuCodCorr,  "UPD",  "Tipo acesso: "+O1040UsuTipAces+" para "+A1040UsuTipAces) ;
                           }
                           if ( StringUtil.StrCmp(A1029UsuInd2, O1029UsuInd2) != 0 )
                           {
                              new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV8UsuCodCorr,  "UPD",  "Suspenso: "+O1029UsuInd2+" para "+A1029UsuInd2) ;
                           }
                           if ( StringUtil.StrCmp(A164UsuCodUsua, O164UsuCodUsua) != 0 )
                           {
                              new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV8UsuCodCorr,  "UPD",  "Código leitor: "+O164UsuCodUsua+" para "+A164UsuCodUsua) ;
                           }
                           if ( StringUtil.StrCmp(A1260UsuEndEmai, O1260UsuEndEmai) != 0 )
                           {
                              new gravalog(context ).execute(  "U",  A124UsuCod,  0,  AV8UsuCodCorr,  "UPD",  "E-mail: "+O1260UsuEndEmai+" para "+A1260UsuEndEmai) ;
                           }
                           // The re-read by key and the success message happen only if none of the
                           // gravalog calls left AnyError set.
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", (short)0, "", true);
                              ResetCaption3Q0( ) ;
                           }
                        }
                        else
                        {
                           // This else pairs with the check after DeferredUpdate3Q80, so it also
                           // fires after the lock status above.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               // As in Insert3Q80, EndLevel3Q80 runs whenever the earlier checks passed, whatever
               // the outcome of the update.
               EndLevel3Q80( ) ;
            }
            CloseExtendedTableCursors3Q80( ) ;
         }

         /// <summary>
         /// The body is empty. Update3Q80 still calls it between the update cursor and the audit
         /// logging.
         /// </summary>
         protected void DeferredUpdate3Q80( )
         {
         }

         /// <summary>
         /// Gx_mode is set to "DLT" and published with AssignAttri before any hook runs, so every
         /// hook sees delete mode. Unlike Insert3Q80 and Update3Q80, this path calls neither
         /// CheckExtendedTable3Q80 nor CloseExtendedTableCursors3Q80.
         /// </summary>
         protected void delete( )
         {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            BeforeValidate3Q80( ) ;
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency3Q80( ) ;
            }
            if ( AnyError == 0 )
            {
               // No AnyError check sits between OnDeleteControls3Q80 and AfterConfirm3Q80, so
               // AfterConfirm3Q80 runs even if the first one sets an error. The check that follows
               // covers both calls.
               OnDeleteControls3Q80( ) ;
               AfterConfirm3Q80( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete3Q80( ) ;
                  if ( AnyError == 0 )
                  {
                     /* No cascading delete specified. */
                     /* Using cursor T003Q10 */
                     pr_default.execute(10, new Object[] {A124UsuCod});
                     // Cursor 10 deletes by A124UsuCod only. No status is checked after it, and
                     // the T0017 cache is flagged as updated.
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("T0017");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the delete the form moves to the next record. If move_next
                           // finds none (RcdFound80 == 0), the fields are cleared and the mode
                           // becomes "INS"; otherwise that record is fetched by key and the mode
                           // becomes "UPD".
                           move_next( ) ;
                           if ( RcdFound80 == 0 )
                           {
                              InitAll3Q80( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", (short)0, "", true);
                           ResetCaption3Q0( ) ;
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
            // The mode chosen above is saved in sMode80, set to "DLT" just for EndLevel3Q80, and
            // then restored. EndLevel3Q80 therefore runs in delete mode every time, while the form
            // ends in "INS" or "UPD", or in "DLT" if an error stopped the chain.
            sMode80 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel3Q80( ) ;
            Gx_mode = sMode80;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }
}
