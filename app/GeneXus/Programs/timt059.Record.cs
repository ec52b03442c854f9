/*
 * Saves records of table T0049, keyed by A5DocNro, A16UndCod and A17DoeNroSequ, and checks whether
 * they can be deleted. Insert436, Update436 and delete share one path: validation, an
 * optimistic-concurrency comparison against the stored row, the AfterConfirm436 checks, one cursor
 * write, and EndLevel436, which commits or rolls back. Every step records failure in AnyError,
 * each later step checks it, and messages collect in GX_msglist. Cursor 0, opened by the
 * concurrency check, stays open until EndLevel436 closes it. ScanStart436, ScanNext436 and
 * ScanEnd436 walk cursor 23 and report each fetch through RcdFound6.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class timt059 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rereads the stored row by its three key values and compares it with the Z-prefixed copies.
      /// A lock (status 103) or any difference sets AnyError, so the caller stops before writing
      /// over changes saved by another session.
      /// </summary>
      protected void CheckOptimisticConcurrency436( )
      {
         // The check is skipped when IsIns() is true, because an insert has no stored row to
         // compare against.
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00432 */
            pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            // Status 103 means the row is locked, so no field comparison is done and only the lock
            // message is added.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the result of the four condition groups below. Once one group
               // sets it, each later group is true at once and goes straight to the logging block.
               Gx_longc = false;
               // Status 101 means the row was not found. Because || short-circuits, a missing row
               // counts as changed without reading the fetched arrays in this condition.
               if ( (pr_default.getStatus(0) == 101) || ( Z20DoeDatAqui != T00432_A20DoeDatAqui[0] ) || ( Z523DoeDatBaix != T00432_A523DoeDatBaix[0] ) || ( StringUtil.StrCmp(Z528DoeDesMoti, T00432_A528DoeDesMoti[0]) != 0 ) || ( Z403DoeValor != T00432_A403DoeValor[0] ) || ( StringUtil.StrCmp(Z527DoeDesMoed, T00432_A527DoeDesMoed[0]) != 0 ) )
               {
                  Gx_longc = true ;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z529DoeDesObse, T00432_A529DoeDesObse[0]) != 0 ) || ( Z524DoeDatLimi != T00432_A524DoeDatLimi[0] ) || ( Z526DoeDatVali != T00432_A526DoeDatVali[0] ) || ( StringUtil.StrCmp(Z522DoeCodProp, T00432_A522DoeCodProp[0]) != 0 ) || ( StringUtil.StrCmp(Z521DoeCodCent, T00432_A521DoeCodCent[0]) != 0 ) )
               {
                  Gx_longc = true ;
               }
               if ( Gx_longc || ( Z532DoeQtdReno != T00432_A532DoeQtdReno[0] ) || ( StringUtil.StrCmp(Z530DoeIndNovo, T00432_A530DoeIndNovo[0]) != 0 ) || ( StringUtil.StrCmp(Z519DoeCampo1L, T00432_A519DoeCampo1L[0]) != 0 ) || ( StringUtil.StrCmp(Z520DoeCodAssi, T00432_A520DoeCodAssi[0]) != 0 ) || ( Z21DoeNroAssi != T00432_A21DoeNroAssi[0] ) )
               {
                  Gx_longc = true ;
               }
               // TpaCod and ForCod are the last fields compared. This block runs if any field
               // differs or the row is missing, and it logs each field that differs.
               if ( Gx_longc || ( StringUtil.StrCmp(Z19TpaCod, T00432_A19TpaCod[0]) != 0 ) || ( Z18ForCod != T00432_A18ForCod[0] ) )
               {
                  // Each field is logged on its own with its old (Z) and current (fetched) value.
                  // For example, if only DoeValor went from 10 to 12, only the DoeValor entry with
                  // 10 and 12 is written.
                  if ( Z20DoeDatAqui != T00432_A20DoeDatAqui[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDatAqui");
                     GXUtil.WriteLogRaw("Old: ",Z20DoeDatAqui);
                     GXUtil.WriteLogRaw("Current: ",T00432_A20DoeDatAqui[0]);
                  }
                  if ( Z523DoeDatBaix != T00432_A523DoeDatBaix[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDatBaix");
                     GXUtil.WriteLogRaw("Old: ",Z523DoeDatBaix);
                     GXUtil.WriteLogRaw("Current: ",T00432_A523DoeDatBaix[0]);
                  }
                  if ( StringUtil.StrCmp(Z528DoeDesMoti, T00432_A528DoeDesMoti[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDesMoti");
                     GXUtil.WriteLogRaw("Old: ",Z528DoeDesMoti);
                     GXUtil.WriteLogRaw("Current: ",T00432_A528DoeDesMoti[0]);
                  }
                  if ( Z403DoeValor != T00432_A403DoeValor[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeValor");
                     GXUtil.WriteLogRaw("Old: ",Z403DoeValor);
                     GXUtil.WriteLogRaw("Current: ",T00432_A403DoeValor[0]);
                  }
                  if ( StringUtil.StrCmp(Z527DoeDesMoed, T00432_A527DoeDesMoed[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDesMoed");
                     GXUtil.WriteLogRaw("Old: ",Z527DoeDesMoed);
                     GXUtil.WriteLogRaw("Current: ",T00432_A527DoeDesMoed[0]);
                  }
                  if ( StringUtil.StrCmp(Z529DoeDesObse, T00432_A529DoeDesObse[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDesObse");
                     GXUtil.WriteLogRaw("Old: ",Z529DoeDesObse);
                     GXUtil.WriteLogRaw("Current: ",T00432_A529DoeDesObse[0]);
                  }
                  if ( Z524DoeDatLimi != T00432_A524DoeDatLimi[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDatLimi");
                     GXUtil.WriteLogRaw("Old: ",Z524DoeDatLimi);
                     GXUtil.WriteLogRaw("Current: ",T00432_A524DoeDatLimi[0]);
                  }
                  if ( Z526DoeDatVali != T00432_A526DoeDatVali[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeDatVali");
                     GXUtil.WriteLogRaw("Old: ",Z526DoeDatVali);
                     GXUtil.WriteLogRaw("Current: ",T00432_A526DoeDatVali[0]);
                  }
                  if ( StringUtil.StrCmp(Z522DoeCodProp, T00432_A522DoeCodProp[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeCodProp");
                     GXUtil.WriteLogRaw("Old: ",Z522DoeCodProp);
                     GXUtil.WriteLogRaw("Current: ",T00432_A522DoeCodProp[0]);
                  }
                  if ( StringUtil.StrCmp(Z521DoeCodCent, T00432_A521DoeCodCent[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeCodCent");
                     GXUtil.WriteLogRaw("Old: ",Z521DoeCodCent);
                     GXUtil.WriteLogRaw("Current: ",T00432_A521DoeCodCent[0]);
                  }
                  if ( Z532DoeQtdReno != T00432_A532DoeQtdReno[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeQtdReno");
                     GXUtil.WriteLogRaw("Old: ",Z532DoeQtdReno);
                     GXUtil.WriteLogRaw("Current: ",T00432_A532DoeQtdReno[0]);
                  }
                  if ( StringUtil.StrCmp(Z530DoeIndNovo, T00432_A530DoeIndNovo[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeIndNovo");
                     GXUtil.WriteLogRaw("Old: ",Z530DoeIndNovo);
                     GXUtil.WriteLogRaw("Current: ",T00432_A530DoeIndNovo[0]);
                  }
                  if ( StringUtil.StrCmp(Z519DoeCampo1L, T00432_A519DoeCampo1L[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeCampo1L");
                     GXUtil.WriteLogRaw("Old: ",Z519DoeCampo1L);
                     GXUtil.WriteLogRaw("Current: ",T00432_A519DoeCampo1L[0]);
                  }
                  if ( StringUtil.StrCmp(Z520DoeCodAssi, T00432_A520DoeCodAssi[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeCodAssi");
                     GXUtil.WriteLogRaw("Old: ",Z520DoeCodAssi);
                     GXUtil.WriteLogRaw("Current: ",T00432_A520DoeCodAssi[0]);
                  }
                  if ( Z21DoeNroAssi != T00432_A21DoeNroAssi[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"DoeNroAssi");
                     GXUtil.WriteLogRaw("Old: ",Z21DoeNroAssi);
                     GXUtil.WriteLogRaw("Current: ",T00432_A21DoeNroAssi[0]);
                  }
                  if ( StringUtil.StrCmp(Z19TpaCod, T00432_A19TpaCod[0]) != 0 )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"TpaCod");
                     GXUtil.WriteLogRaw("Old: ",Z19TpaCod);
                     GXUtil.WriteLogRaw("Current: ",T00432_A19TpaCod[0]);
                  }
                  if ( Z18ForCod != T00432_A18ForCod[0] )
                  {
                     GXUtil.WriteLog("timt059:[seudo value changed for attri]"+"ForCod");
                     GXUtil.WriteLogRaw("Old: ",Z18ForCod);
                     GXUtil.WriteLogRaw("Current: ",T00432_A18ForCod[0]);
                  }
                  // Adds a single "was changed" message, however many fields differed.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0049"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts one row. The order is validation, extended-table checks, ZM436(0), concurrency
      /// check, AfterConfirm436, BeforeInsert436, then cursor 15. On success it runs the follow-up
      /// procedures and redirects to the new record. EndLevel436 runs once the validation stages
      /// pass, and CloseExtendedTableCursors436 runs on every path.
      /// </summary>
      protected void Insert436( )
      {
         BeforeValidate436( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable436( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM436( 0) ;
            // When IsIns() is true this call does no read, so an insert cannot fail here.
            CheckOptimisticConcurrency436( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm436( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert436( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004317 */
                     pr_default.execute(15, new Object[] {A17DoeNroSequ, A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A5DocNro, A16UndCod, A19TpaCod, n18ForCod, A18ForCod});
                     // Cursor 15 took the key values first, then the data fields. n18ForCod goes
                     // just before A18ForCod, as it does in the update and delete-check cursors.
                     pr_default.close(15);
                     // The table is marked as updated in the smart cache before the status is
                     // read, so this also happens when the insert fails.
                     dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
                        // pnpp001 takes all three key values by ref. They are then pushed back to
                        // the page, so any value it changes is what the form shows and what the
                        // redirect below uses.
                        new pnpp001(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ) ;
                        AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                        AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                        AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                        // Builds a link with the key as comma-separated query values. For keys
                        // 123, 4 and 7 the result is formatLink("timt059.aspx") followed by
                        // "?123,4,7". context.wjLocDisableFrm is then set to 1.
                        CallWebObject(formatLink("timt059.aspx") + "?" + UrlEncode("" +A5DocNro) + "," + UrlEncode("" +A16UndCod) + "," + UrlEncode("" +A17DoeNroSequ));
                        context.wjLocDisableFrm = 1;
                        // garnorex301 takes every argument by ref, including Gx_mode and the key
                        // parts. Each one is pushed back to the page afterwards so the client sees
                        // any change.
                        new garnorex301(context ).execute( ref  AV14HstTipEntidade, ref  AV12HstCodEntidade, ref  AV42UsuCodCorr, ref  Gx_mode, ref  AV13HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV11DvoNroItem) ;
                        AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
                        AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
                        AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
                        AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                        AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                        AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
                        // The success message and ResetCaption430 run only if AnyError is still 0
                        // after the procedures above.
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
                           ResetCaption430( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert436 leaves AnyError set. It adds a generic
                     // unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // Load436 runs when the concurrency check or AfterConfirm436 set AnyError.
               Load436( ) ;
            }
            // Commits or rolls back according to AnyError and closes cursor 0 outside insert mode.
            EndLevel436( ) ;
         }
         CloseExtendedTableCursors436( ) ;
      }

      /// <summary>
      /// Updates the current row by key. It follows Insert436's stages without ZM436, writes
      /// through cursor 16, and reloads the row on success.
      /// </summary>
      protected void Update436( )
      {
         BeforeValidate436( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable436( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency436( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm436( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate436( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T004318 */
                     pr_default.execute(16, new Object[] {A20DoeDatAqui, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A19TpaCod, n18ForCod, A18ForCod, A5DocNro, A16UndCod, A17DoeNroSequ});
                     // Cursor 16 took the data fields first and the three key values last, in the
                     // opposite order to the insert cursor.
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
                     // Status 103 from the update means the row is locked. AnyError is set, which
                     // sends control to the else branch below.
                     if ( (pr_default.getStatus(16) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0049"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate436( ) ;
                     // This else branch also runs when the lock status above set AnyError, so a
                     // locked row gets both the lock message and the generic one.
                     if ( AnyError == 0 )
                     {
                        new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
                        // garnorex301 is called only if DoeDatAqui, DoeDatBaix, TpaCod or ForCod
                        // differs from its O-prefixed copy. For example, changing only DoeValor
                        // skips the call, while changing ForCod from 5 to 6 makes it.
                        if  ( ( A20DoeDatAqui != O20DoeDatAqui ) || ( A523DoeDatBaix != O523DoeDatBaix ) || ( StringUtil.StrCmp(A19TpaCod, O19TpaCod) != 0 ) || ( A18ForCod != O18ForCod ) )
                        { 
                           new garnorex301(context ).execute( ref  AV14HstTipEntidade, ref  AV12HstCodEntidade, ref  AV42UsuCodCorr, ref  Gx_mode, ref  AV13HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  AV11DvoNroItem) ;
                           AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
                           AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
                           AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
                           AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                           AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                           AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
                        }
                        if ( AnyError == 0 )
                        {
                           // getByPrimaryKey reloads the stored row so the form shows what was
                           // written.
                           getByPrimaryKey( );
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
                           ResetCaption430( ) ;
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
            EndLevel436( ) ;
         }
         CloseExtendedTableCursors436( ) ;
      }

      /// <summary>
      /// Called by Update436 right after the write cursor. It has no body.
      /// </summary>
      protected void DeferredUpdate436( )
      {
      }

      /// <summary>
      /// Deletes the current row. Gx_mode is set to DLT first, then BeforeValidate436, the
      /// concurrency check, OnDeleteControls436 and AfterConfirm436 run before cursor 17.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate436( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency436( ) ;
         }
         if ( AnyError == 0 )
         {
            // There is no AnyError check between OnDeleteControls436 and AfterConfirm436, so both
            // run and their messages can pile up.
            OnDeleteControls436( ) ;
            AfterConfirm436( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete436( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T004319 */
                  pr_default.execute(17, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  // The delete cursor's status is not examined. Only AnyError decides the outcome.
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // move_next sets RcdFound6. With no further record the form is cleared
                        // into insert mode; otherwise that record is loaded in update mode.
                        move_next( ) ;
                        if ( RcdFound6 == 0 )
                        {
                           InitAll436( ) ;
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
                        ResetCaption430( ) ;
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
         // Saves the mode chosen above, sets DLT while EndLevel436 runs, then restores the saved
         // mode so the form stays in INS or UPD.
         sMode6 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel436( ) ;
         Gx_mode = sMode6;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs standaloneModal, then fetches ForNomComp and TpaDes/TpaDsc by the current foreign
      /// keys. It then checks three referencing tables by the full key. Each table that still has a
      /// row adds its own message, so up to three messages can appear.
      /// </summary>
      protected void OnDeleteControls436( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T004320 */
            pr_default.execute(18, new Object[] {n18ForCod, A18ForCod});
            A68ForNomComp = T004320_A68ForNomComp[0] ;
            AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
            pr_default.close(18);
            /* Using cursor T004321 */
            pr_default.execute(19, new Object[] {A19TpaCod});
            A969TpaDes = T004321_A969TpaDes[0] ;
            A1063TpaDsc = T004321_A1063TpaDsc[0] ;
            AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
            n1063TpaDsc = T004321_n1063TpaDsc[0] ;
            pr_default.close(19);
         }
         if ( AnyError == 0 )
         {
            /* Using cursor T004322 */
            pr_default.execute(20, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            // Any status other than 101 (not found) means a referencing row exists, which blocks
            // the delete.
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Centros de custos do exemplar"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor T004323 */
            pr_default.execute(21, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Relação Exemplar x Disciplina"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor T004324 */
            pr_default.execute(22, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Volumes/Exemplares/Assinaturas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
         }
      }

      /// <summary>
      /// Ends one transaction level. It closes cursor 0 when not inserting, runs BeforeComplete436,
      /// then commits and confirms values, or rolls back. IsModified is cleared either way.
      /// </summary>
      protected void EndLevel436( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete436( ) ;
         }
         if ( AnyError == 0 )
         {
            // ConfirmValues430 runs only if the commit leaves AnyError at 0. trnEnded is set to 1
            // on this commit path even if the commit fails.
            context.CommitDataStores("timt059",pr_default);
            if ( AnyError == 0 )
            {
               ConfirmValues430( ) ;
            }
            trnEnded = 1;
         }
         else
         {
            context.RollbackDataStores("timt059",pr_default);
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On failure context.wjLoc is emptied and nUserReturn set to 0. This drops a location
            // set earlier in the request, such as the link from a successful insert step.
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 23 with the sequence number first, then the document number and unit code.
      /// RcdFound6 is 1 when a row was fetched. Callers continue with ScanNext436 while RcdFound6
      /// is 1 and finish with ScanEnd436.
      /// </summary>
      public void ScanStart436( )
      {
         /* Using cursor T004325 */
         pr_default.execute(23, new Object[] {A17DoeNroSequ, A5DocNro, A16UndCod});
         RcdFound6 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound6 = 1;
         }
      }

      protected void ScanNext436( )
      {
         // Reads the next row of the already open cursor 23. RcdFound6 becomes 0 once the rows run
         // out (status 101).
         pr_default.readNext(23);
         RcdFound6 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound6 = 1;
         }
      }

      protected void ScanEnd436( )
      {
         pr_default.close(23);
      }

      /// <summary>
      /// Final check before writing. In delete mode it always sets AnyError and adds a message.
      /// Otherwise it asks pmip088 whether AV42UsuCodCorr may act on unit A16UndCod.
      /// </summary>
      protected void AfterConfirm436( )
      {
         if ( IsDlt() )
         {
            AnyError = 1;
            GX_msglist.addItem("Para eliminar use o botão Apaga.", 1, "");
         }
         else
         {
            // A16UndCod is cast to short for pmip088. Both out values are pushed to the page even
            // when the checks below fail.
            new pmip088(context ).execute(  AV42UsuCodCorr,  (short)(A16UndCod), out  AV16IndAcessoPermitido, out  AV28MsgErroPermissao) ;
            AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
            AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
            // The zero-sequence check comes first. For example, with A17DoeNroSequ 0 and access
            // "N", only the sequence message is shown.
            if ( 0 == A17DoeNroSequ )
            {
               AnyError = 1;
               GX_msglist.addItem("Você deve informar o número da assinatura.", 1, "");
            }
            else if ( StringUtil.StrCmp(AV16IndAcessoPermitido, "N") == 0 )
            {
               // Only the value "N" denies access. Any other value lets the save go on, and the
               // denial message comes from pmip088.
               AnyError = 1;
               GX_msglist.addItem(AV28MsgErroPermissao, 1, "");
            }
         }
      }

      /// <summary>
      /// Empty hook called just before the insert cursor, while AnyError is still 0.
      /// </summary>
      protected void BeforeInsert436( )
      {
      }

      protected void BeforeUpdate436( )
      {
      }

      protected void BeforeDelete436( )
      {
      }

      protected void BeforeComplete436( )
      {
      }

      /// <summary>
      /// The only validation here is a document number of 0, which sets AnyError before any other
      /// stage runs.
      /// </summary>
      protected void BeforeValidate436( )
      {
         if ( A5DocNro == 0 )
         {
            GX_msglist.addItem("Número do documento está igual a zero", 1, "");
            AnyError = 1;
         }
      }

   }
}
