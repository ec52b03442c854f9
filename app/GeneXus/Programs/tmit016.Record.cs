/*
 * Persists records of the Emt011 table, keyed by A52UsbCod, for a web transaction handler.
 * Insert6D19, Update6D19 and delete each run the same gated chain: validation hooks,
 * CheckOptimisticConcurrency6D19, confirmation hooks, the write cursor, marking Emt011 as changed
 * in the smart cache, follow-up procedures, then EndLevel6D19. The chain is driven by the shared
 * AnyError flag, and each step runs only while it is still 0. The A-prefixed fields hold the
 * values being saved, the Z-prefixed fields hold the values as first read (used for concurrency),
 * and the O-prefixed fields feed the audit log. Before a delete, OnDeleteControls6D19 refuses to
 * remove a record that other tables still reference.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class tmit016 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Detects whether another session changed or locked the row since it was read, by re-reading
      /// it and comparing every stored column with its Z value. On a lock or a change it adds a
      /// message, sets AnyError to 1 and returns, so callers skip the write.
      /// </summary>
      protected void CheckOptimisticConcurrency6D19( )
      {
         // New records have no earlier copy to compare against, so in insert mode nothing is read
         // and AnyError is left untouched.
         if ( ! IsIns( ) )
         {
            /* Using cursor T006D2 */
            pr_default.execute(0, new Object[] {A52UsbCod});
            // Status 103 from the read is what the code reports as a locked record, so it stops
            // here without comparing columns.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Emt011"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // Gx_longc must start false, because it collects the result of the three grouped
            // comparisons below.
            Gx_longc = false;
            // Status 101 (no row read back) counts as a change, just like any differing column.
            // For example, if Z888UsbNom is "ANA" and the row now holds "ANNA", Gx_longc becomes
            // true.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z56UsbNomSemA, T006D2_A56UsbNomSemA[0]) != 0 ) || ( StringUtil.StrCmp(Z888UsbNom, T006D2_A888UsbNom[0]) != 0 ) || ( StringUtil.StrCmp(Z1005UsbIndSexo, T006D2_A1005UsbIndSexo[0]) != 0 ) || ( StringUtil.StrCmp(Z1003UsbEndElet, T006D2_A1003UsbEndElet[0]) != 0 ) || ( Z53SetCod != T006D2_A53SetCod[0] ) )
            {
               Gx_longc = true;
            }
            // This group and the next run only while no difference has been found yet, so the
            // first mismatch skips the remaining comparisons.
            if ( !Gx_longc && ( ( Z992UsbDatNasc != T006D2_A992UsbDatNasc[0] ) || ( Z58UsbNroCPF != T006D2_A58UsbNroCPF[0] ) || ( StringUtil.StrCmp(Z1010UsbNroCelu, T006D2_A1010UsbNroCelu[0]) != 0 ) || ( StringUtil.StrCmp(Z1013UsbNroFone, T006D2_A1013UsbNroFone[0]) != 0 ) || ( StringUtil.StrCmp(Z1014UsbNroFonT, T006D2_A1014UsbNroFonT[0]) != 0 ) ) )
            {
               Gx_longc = true;
            }
            if ( !Gx_longc && ( ( StringUtil.StrCmp(Z1017UsbNroRama, T006D2_A1017UsbNroRama[0]) != 0 ) || ( Z991UsbDatCada != T006D2_A991UsbDatCada[0] ) || ( Z990UsbDatAtua != T006D2_A990UsbDatAtua[0] ) || ( StringUtil.StrCmp(Z1004UsbIndAtiv, T006D2_A1004UsbIndAtiv[0]) != 0 ) || ( Z996UsbDatVali != T006D2_A996UsbDatVali[0] ) ) )
            {
               Gx_longc = true;
            }
            // TiuCod is checked here on its own, so a record that differs only in TiuCod still
            // leaves Gx_longc false but takes this branch. The per-column blocks below each test
            // their own column again and log only the ones that really differ.
            if ( Gx_longc || ( StringUtil.StrCmp(Z51TiuCod, T006D2_A51TiuCod[0]) != 0 ) )
            {
               if ( StringUtil.StrCmp(Z56UsbNomSemA, T006D2_A56UsbNomSemA[0]) != 0 )
               {
                  // Each mismatch writes the column name, then its Z value and its current
                  // database value, so the log shows exactly which columns another session
                  // altered.
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNomSemA");
                  GXUtil.WriteLogRaw("Old: ",Z56UsbNomSemA);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A56UsbNomSemA[0]);
               }
               if ( StringUtil.StrCmp(Z888UsbNom, T006D2_A888UsbNom[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNom");
                  GXUtil.WriteLogRaw("Old: ",Z888UsbNom);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A888UsbNom[0]);
               }
               if ( StringUtil.StrCmp(Z1005UsbIndSexo, T006D2_A1005UsbIndSexo[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbIndSexo");
                  GXUtil.WriteLogRaw("Old: ",Z1005UsbIndSexo);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1005UsbIndSexo[0]);
               }
               if ( StringUtil.StrCmp(Z1003UsbEndElet, T006D2_A1003UsbEndElet[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbEndElet");
                  GXUtil.WriteLogRaw("Old: ",Z1003UsbEndElet);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1003UsbEndElet[0]);
               }
               if ( Z53SetCod != T006D2_A53SetCod[0] )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"SetCod");
                  GXUtil.WriteLogRaw("Old: ",Z53SetCod);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A53SetCod[0]);
               }
               if ( Z992UsbDatNasc != T006D2_A992UsbDatNasc[0] )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbDatNasc");
                  GXUtil.WriteLogRaw("Old: ",Z992UsbDatNasc);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A992UsbDatNasc[0]);
               }
               if ( Z58UsbNroCPF != T006D2_A58UsbNroCPF[0] )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNroCPF");
                  GXUtil.WriteLogRaw("Old: ",Z58UsbNroCPF);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A58UsbNroCPF[0]);
               }
               if ( StringUtil.StrCmp(Z1010UsbNroCelu, T006D2_A1010UsbNroCelu[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNroCelu");
                  GXUtil.WriteLogRaw("Old: ",Z1010UsbNroCelu);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1010UsbNroCelu[0]);
               }
               if ( StringUtil.StrCmp(Z1013UsbNroFone, T006D2_A1013UsbNroFone[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNroFone");
                  GXUtil.WriteLogRaw("Old: ",Z1013UsbNroFone);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1013UsbNroFone[0]);
               }
               if ( StringUtil.StrCmp(Z1014UsbNroFonT, T006D2_A1014UsbNroFonT[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNroFonT");
                  GXUtil.WriteLogRaw("Old: ",Z1014UsbNroFonT);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1014UsbNroFonT[0]);
               }
               if ( StringUtil.StrCmp(Z1017UsbNroRama, T006D2_A1017UsbNroRama[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbNroRama");
                  GXUtil.WriteLogRaw("Old: ",Z1017UsbNroRama);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1017UsbNroRama[0]);
               }
               if ( Z991UsbDatCada != T006D2_A991UsbDatCada[0] )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbDatCada");
                  GXUtil.WriteLogRaw("Old: ",Z991UsbDatCada);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A991UsbDatCada[0]);
               }
               if ( Z990UsbDatAtua != T006D2_A990UsbDatAtua[0] )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbDatAtua");
                  GXUtil.WriteLogRaw("Old: ",Z990UsbDatAtua);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A990UsbDatAtua[0]);
               }
               if ( StringUtil.StrCmp(Z1004UsbIndAtiv, T006D2_A1004UsbIndAtiv[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbIndAtiv");
                  GXUtil.WriteLogRaw("Old: ",Z1004UsbIndAtiv);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A1004UsbIndAtiv[0]);
               }
               if ( Z996UsbDatVali != T006D2_A996UsbDatVali[0] )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"UsbDatVali");
                  GXUtil.WriteLogRaw("Old: ",Z996UsbDatVali);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A996UsbDatVali[0]);
               }
               if ( StringUtil.StrCmp(Z51TiuCod, T006D2_A51TiuCod[0]) != 0 )
               {
                  GXUtil.WriteLog("tmit016:[seudo value changed for attri]"+"TiuCod");
                  GXUtil.WriteLogRaw("Old: ",Z51TiuCod);
                  GXUtil.WriteLogRaw("Current: ",T006D2_A51TiuCod[0]);
               }
               // The record-changed message is reported after all differing columns have been
               // logged, and the operation is cancelled with AnyError.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Emt011"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts the record in Emt011 and then runs its follow-up procedures: storing a password,
      /// writing an audit log entry and, when a registration fee applies, calling garnorex094.
      /// Cursors opened by the extended-table checks are closed at the end whether or not the
      /// insert succeeded.
      /// </summary>
      protected void Insert6D19( )
      {
         BeforeValidate6D19( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable6D19( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM6D19 is called with 0 before the concurrency call, which compares rows only
            // outside insert mode.
            ZM6D19( 0) ;
            CheckOptimisticConcurrency6D19( ) ;
            if ( AnyError == 0 )
            {
               // The after-confirm hook runs before the before-insert hook. Either one can set
               // AnyError and stop the write.
               AfterConfirm6D19( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert6D19( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T006D10 */
                     pr_default.execute(8, new Object[] {A52UsbCod, A56UsbNomSemA, A888UsbNom, A1005UsbIndSexo, A1003UsbEndElet, n53SetCod, A53SetCod, A992UsbDatNasc, A58UsbNroCPF, A1010UsbNroCelu, A1013UsbNroFone, A1014UsbNroFonT, A1017UsbNroRama, A991UsbDatCada, A990UsbDatAtua, A1004UsbIndAtiv, A996UsbDatVali, A51TiuCod});
                     // The cursor is closed before its status is read, and the cache is marked as
                     // updated whether or not the insert succeeded.
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("Emt011");
                     // Status 1 after the insert is reported as a duplicate primary key, meaning a
                     // record with this A52UsbCod already exists.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // The follow-up procedures run only after a successful insert. The same
                        // A52UsbCod is passed as both arguments.
                        new gravasenhaparaleitor(context ).execute(  A52UsbCod,  A52UsbCod) ;
                        new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "INS",  "Inseriu leitor (autocadastro)") ;
                        // The fee step runs only for a positive AV18ValTaxaInscricao. A zero or
                        // negative value skips garnorex094 completely.
                        if ( AV18ValTaxaInscricao > System.Convert.ToDecimal(0) )
                        {
                           // garnorex094 takes the sector code as a short held in GXt_int1.
                           // A53SetCod therefore has to fit within -32768 to 32767 to come back
                           // unchanged in the copy below.
                           GXt_int1 = (short)(A53SetCod);
                           GXt_char2 = "Valor taxa inscrição viaweb";
                           // Every argument except AV29UsuCod is passed by ref. The procedure can
                           // therefore change the date, the code, the fee and the AV22–AV28
                           // values, and the AssignAttri calls below push those values to the
                           // screen.
                           new garnorex094(context ).execute(  ref  GXt_int1,  ref  Gx_date,  ref  A52UsbCod,  ref  AV18ValTaxaInscricao,  ref  GXt_char2,  ref  AV22CrcTipReceita,  ref  AV23CrcNroSeq,  ref  AV24CrcDatDevPrevista,  ref  AV18ValTaxaInscricao,  ref  AV27CrcNroTombo,  ref  AV28LocCod,  AV29UsuCod) ;
                           A53SetCod = GXt_int1 ;
                           // n53SetCod is the null flag that the cursors receive together with
                           // A53SetCod. It is set to true exactly when the returned code is 0, for
                           // example when garnorex094 hands back 0.
                           n53SetCod = ((0==A53SetCod) ? true : false) ;
                           AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
                           AssignAttri("", false, "Gx_date", context.localUtil.Format(Gx_date, "99/99/99"));
                           AssignAttri("", false, "A52UsbCod", A52UsbCod);
                           AssignAttri("", false, "AV18ValTaxaInscricao", StringUtil.LTrimStr( AV18ValTaxaInscricao, 10, 2));
                           AssignAttri("", false, "AV22CrcTipReceita", StringUtil.Str( (decimal)(AV22CrcTipReceita), 1, 0));
                           AssignAttri("", false, "AV23CrcNroSeq", StringUtil.LTrimStr( (decimal)(AV23CrcNroSeq), 7, 0));
                           AssignAttri("", false, "AV24CrcDatDevPrevista", context.localUtil.Format(AV24CrcDatDevPrevista, "99/99/99"));
                           AssignAttri("", false, "AV18ValTaxaInscricao", StringUtil.LTrimStr( AV18ValTaxaInscricao, 10, 2));
                           AssignAttri("", false, "AV27CrcNroTombo", StringUtil.LTrimStr( (decimal)(AV27CrcNroTombo), 9, 0));
                           AssignAttri("", false, "AV28LocCod", StringUtil.LTrimStr( (decimal)(AV28LocCod), 3, 0));
                           n53SetCod = ((0==A53SetCod) ? true : false) ;
                        }
                        // The success message is added only if nothing in the fee step raised
                        // AnyError.
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption6D0( ) ;
                        }
                     }
                  }
                  else
                  {
                     // This branch is reached when BeforeInsert6D19 set AnyError. It adds a
                     // generic unexpected-error message to whatever the hook already reported.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored record is loaded again so the form
               // shows the current data and not the rejected values.
               Load6D19( ) ;
            }
            EndLevel6D19( ) ;
         }
         CloseExtendedTableCursors6D19( ) ;
      }

      /// <summary>
      /// Updates the record and writes one audit entry for each tracked column whose value changed,
      /// then re-reads the row so the form matches the database.
      /// </summary>
      protected void Update6D19( )
      {
         BeforeValidate6D19( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable6D19( ) ;
         }
         if ( AnyError == 0 )
         {
            // Unlike Insert6D19, this path does not call ZM6D19 before the concurrency check. It
            // relies on the Z values captured when the record was loaded.
            CheckOptimisticConcurrency6D19( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm6D19( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate6D19( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T006D11 */
                     pr_default.execute(9, new Object[] {A56UsbNomSemA, A888UsbNom, A1005UsbIndSexo, A1003UsbEndElet, n53SetCod, A53SetCod, A992UsbDatNasc, A58UsbNroCPF, A1010UsbNroCelu, A1013UsbNroFone, A1014UsbNroFonT, A1017UsbNroRama, A991UsbDatCada, A990UsbDatAtua, A1004UsbIndAtiv, A996UsbDatVali, A51TiuCod, A52UsbCod});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("Emt011");
                     // Status 103 means the row was locked during the update. AnyError is set, so
                     // the audit and success steps below are skipped.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Emt011"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate6D19( ) ;
                     // If the lock branch above set AnyError, this test fails and the else path
                     // also adds the unexpected-error message.
                     if ( AnyError == 0 )
                     {
                        // The audit entries compare the O values, as first loaded, with the saved
                        // A values. Only name, e-mail, SetCod and TiuCod changes are logged.
                        if ( StringUtil.StrCmp(O888UsbNom, A888UsbNom) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "Nome: "+O888UsbNom+" para "+A888UsbNom) ;
                        }
                        if ( StringUtil.StrCmp(O1003UsbEndElet, A1003UsbEndElet) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "E-mail: "+StringUtil.Trim( O1003UsbEndElet)+" para "+StringUtil.Trim( A1003UsbEndElet)) ;
                        }
                        if ( O53SetCod != A53SetCod )
                        {
                           // SetCod values are formatted as right-aligned 10-character numbers.
                           // For example, changing SetCod from 3 to 12 logs the two numbers padded
                           // to width 10.
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "Unidade depositária: "+StringUtil.Str( (decimal)(O53SetCod), 10, 0)+" para "+StringUtil.Str( (decimal)(A53SetCod), 10, 0)) ;
                        }
                        if ( StringUtil.StrCmp(O51TiuCod, A51TiuCod) != 0 )
                        {
                           new gravalog(context ).execute(  "M",  A52UsbCod,  0,  "VIAWEB",  "UPD",  "Tipo de leitor: "+O51TiuCod+" para "+A51TiuCod) ;
                        }
                        if ( AnyError == 0 )
                        {
                           // The row is reloaded by key after the write, so the form reflects what
                           // the database actually stored.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption6D0( ) ;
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
            EndLevel6D19( ) ;
         }
         CloseExtendedTableCursors6D19( ) ;
      }

      /// <summary>
      /// This hook runs after the update cursor and before the audit steps. It currently performs
      /// no work.
      /// </summary>
      protected void DeferredUpdate6D19( )
      {
      }

      /// <summary>
      /// Deletes the current record after the concurrency and referential checks. The form then
      /// moves to the next record, or to a blank insert form when no next record exists.
      /// </summary>
      protected void delete( )
      {
         // The mode is set to DLT first, because the hooks and checks that follow take their
         // behaviour from Gx_mode.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate6D19( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency6D19( ) ;
         }
         if ( AnyError == 0 )
         {
            // The referential checks run before AfterConfirm6D19. Any reference they find sets
            // AnyError, so the delete cursor never runs.
            OnDeleteControls6D19( ) ;
            AfterConfirm6D19( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete6D19( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T006D12 */
                  pr_default.execute(10, new Object[] {A52UsbCod});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("Emt011");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete, the cursor advances to the next record. RcdFound19
                        // tells whether there was one to show.
                        move_next( ) ;
                        if ( RcdFound19 == 0 )
                        {
                           // With no record left to show, the fields are cleared and the form
                           // switches to insert mode.
                           InitAll6D19( ) ;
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
                        ResetCaption6D0( ) ;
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
         // EndLevel6D19 must run in DLT mode. The mode chosen above is saved in sMode19, the mode
         // is switched to DLT only for that call, and the saved mode is then restored.
         sMode19 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel6D19( ) ;
         Gx_mode = sMode19;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Loads the description columns for TiuCod, then checks twelve dependent tables for rows
      /// that reference A52UsbCod. Any hit sets AnyError, so the delete is refused.
      /// </summary>
      protected void OnDeleteControls6D19( )
      {
         // standaloneModal runs first. Only if it leaves AnyError at 0 is the TiuCod description
         // read.
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T006D13 */
            pr_default.execute(11, new Object[] {A51TiuCod});
            // A956TiuDes is sent to the form, while A957TiuDesCamp is only kept in memory.
            A956TiuDes = T006D13_A956TiuDes[0];
            AssignAttri("", false, "A956TiuDes", A956TiuDes);
            A957TiuDesCamp = T006D13_A957TiuDesCamp[0];
            pr_default.close(11);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T006D14 */
            pr_default.execute(12, new Object[] {A52UsbCod});
            // A status other than 101 means at least one referencing row was found. The check does
            // not stop there, so the user sees a message for every table that still depends on
            // this record.
            if ( (pr_default.getStatus(12) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Registro de doações"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Each dependency cursor is closed right after its status is read, whether or not it
            // found a row.
            pr_default.close(12);
            /* Using cursor T006D15 */
            pr_default.execute(13, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(13) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Roteiro de circulação por usuá"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(13);
            /* Using cursor T006D16 */
            pr_default.execute(14, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Reservas do Documento"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
            /* Using cursor T006D17 */
            pr_default.execute(15, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(15) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Movimentação Guarda-volumes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(15);
            /* Using cursor T006D18 */
            pr_default.execute(16, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(16) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Penalidades (Multas)"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(16);
            /* Using cursor T006D19 */
            pr_default.execute(17, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Empréstimo"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
            /* Using cursor T006D20 */
            pr_default.execute(18, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(18) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Respostas das perguntas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(18);
            /* Using cursor T006D21 */
            pr_default.execute(19, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Relacionamentos do leitor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor T006D22 */
            pr_default.execute(20, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Exportação usuários: Detalhes"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor T006D23 */
            pr_default.execute(21, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Disseminação seletiva da infor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor T006D24 */
            pr_default.execute(22, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Complemento do usuário"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            /* Using cursor T006D25 */
            pr_default.execute(23, new Object[] {A52UsbCod});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Anotações e códigos de controle do leitor"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // This is the last of the twelve dependency cursors. AnyError stays 0 only if none of
            // them found a referencing row.
            pr_default.close(23);
         }
      }

   }
}
