/*
 * Handles the reservation rows of a form grid: it loads a reservation by document number and
 * sequence, validates it, and inserts, updates or deletes it through numbered cursors on
 * pr_default, logging each change through pgsp057. Insert, update and delete share one chain:
 * BeforeValidate3M16, CheckExtendedTable3M16 (not for delete), the concurrency check against the Z
 * copies taken at load time, AfterConfirm3M16's business checks, a Before hook, the statement,
 * then EndLevel3M16. Each step runs only while AnyError is still 0. The Z fields and O787UsbCod
 * set by getByPrimaryKey3M16 are what the concurrency check and the update log compare against.
 * gxLoad_28 answers an AJAX lookup of the reader fields, and the scan methods walk the sequences
 * of one document.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class timt025 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Looks up the reader in A787UsbCod and writes its validity date, name and SetCod back to
      /// the browser as a JavaScript array literal. On a miss it also sets AnyError and moves focus
      /// to the reader field of the current row.
      /// </summary>
      protected void gxLoad_28( string A787UsbCod )
      {
         /* Using cursor T003M31 */
         pr_default.execute(29, new Object[] {A787UsbCod});
         // Status 101 means the cursor returned no row, which is reported as a missing foreign
         // key.
         if ( (pr_default.getStatus(29) == 101) )
         {
            GX_msglist.addItem("Não existe 'Leitores (Usuário da Biblioteca)'.", "ForeignKeyNotFound", 1, "USBCOD");
            AnyError = 1;
            GX_FocusControl = edtUsbCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Fields are copied only when no error is pending, so after a miss the response below
         // carries whatever A934UsbDatVali, A786UsbNom and A779SetCod already held.
         if ( AnyError == 0 )
         {
            A934UsbDatVali = T003M31_A934UsbDatVali[0];
            AssignAttri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
            A786UsbNom = T003M31_A786UsbNom[0];
            AssignAttri("", false, "A786UsbNom", A786UsbNom);
            A779SetCod = T003M31_A779SetCod[0];
            AssignAttri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            n779SetCod = T003M31_n779SetCod[0];
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // The response has the shape new Array( new Array("date","name","code") ), and on a miss
         // ",101" is added as a second element, so the text ends in "),101)".
         context.GX_webresponse.AddString("new Array( new Array(");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( context.localUtil.Format(A934UsbDatVali, "99/99/9999"))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A786UsbNom))+"\""+",");
         context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ".", "")))+"\"");
         context.GX_webresponse.AddString(")");
         if ( (pr_default.getStatus(29) == 101) )
         {
            context.GX_webresponse.AddString(",");
            context.GX_webresponse.AddString("101");
         }
         context.GX_webresponse.AddString(")");
         pr_default.close(29);
      }

      /// <summary>
      /// Tests only whether (A258DocNro, A727ResNroSeq) exists, setting RcdFound16 to 1 or 0
      /// without copying any field.
      /// </summary>
      protected void GetKey3M16( )
      {
         pr_default.execute(30, new Object[] {A258DocNro, A727ResNroSeq});
         if ( (pr_default.getStatus(30) != 101) )
         {
            RcdFound16 = 1;
         }
         else
         {
            RcdFound16 = 0;
         }
         pr_default.close(30);
      }

      /// <summary>
      /// Loads the reservation keyed by A258DocNro and A727ResNroSeq into the A fields and the
      /// screen. It also records the key in Z258DocNro/Z727ResNroSeq and the loaded reader in
      /// O787UsbCod for later comparison.
      /// </summary>
      protected void getByPrimaryKey3M16( )
      {
         /* Using cursor T003M3 */
         pr_default.execute(1, new Object[] {A258DocNro, A727ResNroSeq});
         // A row counts as found only if the cursor returned one and its document number equals
         // the requested one.
         if ( (pr_default.getStatus(1) != 101) && ( T003M3_A258DocNro[0] == A258DocNro ) )
         {
            ZM3M16( 27) ;
            RcdFound16 = 1;
            InitializeNonKey3M16( ) ;
            A727ResNroSeq = T003M3_A727ResNroSeq[0];
            AssignAttri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
            A723ResDatSoli = T003M3_A723ResDatSoli[0];
            AssignAttri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
            A1012ResIndOrig = T003M3_A1012ResIndOrig[0];
            AssignAttri("", false, "A1012ResIndOrig", A1012ResIndOrig);
            n1012ResIndOrig = T003M3_n1012ResIndOrig[0];
            A729ResNroVolu = T003M3_A729ResNroVolu[0];
            AssignAttri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            A725ResIndAvis = T003M3_A725ResIndAvis[0];
            AssignAttri("", false, "A725ResIndAvis", A725ResIndAvis);
            A726ResIndCanc = T003M3_A726ResIndCanc[0];
            AssignAttri("", false, "A726ResIndCanc", A726ResIndCanc);
            A724ResDatVali = T003M3_A724ResDatVali[0];
            AssignAttri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
            A728ResNroTomo = T003M3_A728ResNroTomo[0];
            AssignAttri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
            A721ResCampo1L = T003M3_A721ResCampo1L[0];
            AssignAttri("", false, "A721ResCampo1L", A721ResCampo1L);
            A722ResCodUnid = T003M3_A722ResCodUnid[0];
            AssignAttri("", false, "A722ResCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A722ResCodUnid), 3, 0)));
            A787UsbCod = T003M3_A787UsbCod[0];
            AssignAttri("", false, "A787UsbCod", A787UsbCod);
            // O787UsbCod keeps the reader as loaded, and Update3M16 compares against it to decide
            // whether to write a log entry.
            O787UsbCod = A787UsbCod;
            AssignAttri("", false, "A787UsbCod", A787UsbCod);
            Z258DocNro = A258DocNro;
            Z727ResNroSeq = A727ResNroSeq;
            // The mode is switched to DSP around standaloneModal3M16 and Load3M16 and then
            // restored from sMode16, so the caller's mode is unchanged on return.
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal3M16( ) ;
            Load3M16( ) ;
            Gx_mode = sMode16;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss RcdFound16 is 0, and the same DSP swap runs but Load3M16 does not.
            RcdFound16 = 0;
            InitializeNonKey3M16( ) ;
            sMode16 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal3M16( ) ;
            Gx_mode = sMode16;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(1);
      }

      protected void CheckOptimisticConcurrency3M16( )
      {
         // Skipped in INS mode. Otherwise it re-reads the row with cursor 0 and compares the
         // stored fields with their Z copies. Cursor 0 is left open here, and EndLevel3M16 closes
         // it for every mode but INS.
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            /* Using cursor T003M2 */
            pr_default.execute(0, new Object[] {A258DocNro, A727ResNroSeq});
            // Status 103 from the re-read is reported as a lock on the record.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Abt020"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // A row that has vanished (status 101) is treated like a field mismatch. Gx_longc
               // carries this first result into the test below.
               if ( (pr_default.getStatus(0) == 101) || ( Z723ResDatSoli != T003M2_A723ResDatSoli[0] ) || ( StringUtil.StrCmp(Z1012ResIndOrig, T003M2_A1012ResIndOrig[0]) != 0 ) || ( Z729ResNroVolu != T003M2_A729ResNroVolu[0] ) || ( StringUtil.StrCmp(Z725ResIndAvis, T003M2_A725ResIndAvis[0]) != 0 ) || ( StringUtil.StrCmp(Z726ResIndCanc, T003M2_A726ResIndCanc[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // This second group of fields is only compared when every field in the first group
               // matched. A mismatch in either group adds the "record was changed" message and sets
               // AnyError.
               if ( Gx_longc || ( ( Z724ResDatVali != T003M2_A724ResDatVali[0] ) || ( Z728ResNroTomo != T003M2_A728ResNroTomo[0] ) || ( StringUtil.StrCmp(Z721ResCampo1L, T003M2_A721ResCampo1L[0]) != 0 ) || ( Z722ResCodUnid != T003M2_A722ResCodUnid[0] ) || ( StringUtil.StrCmp(Z787UsbCod, T003M2_A787UsbCod[0]) != 0 ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"Abt020"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs the insert chain. For an INS-mode call, the concurrency check returns at once.
      /// </summary>
      protected void Insert3M16( )
      {
         BeforeValidate3M16( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3M16( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3M16( 0) ;
            CheckOptimisticConcurrency3M16( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3M16( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3M16( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key comes first and the null flag n1012ResIndOrig sits just ahead of
                     // its value. The order must match the parameters of statement 31.
                     pr_default.execute(31, new Object[] {A258DocNro, A727ResNroSeq, A723ResDatSoli, n1012ResIndOrig, A1012ResIndOrig, A729ResNroVolu, A725ResIndAvis, A726ResIndCanc, A724ResDatVali, A728ResNroTomo, A721ResCampo1L, A722ResCodUnid, A787UsbCod});
                     pr_default.close(31);
                     // Status 1 after the insert is taken as a duplicate key.
                     if ( (pr_default.getStatus(31) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // pgsp057 takes its arguments by ref, so the action code and message
                        // prefix go through the temporaries GXt_char15/GXt_char14. Any ref field
                        // it may have changed is then pushed back to the screen.
                        GXt_char15 = "INS";
                        GXt_char14 = "Incluiu reserva para ";
                        new pgsp057(context ).execute( ref  AV23HstTipEntidade, ref  A258DocNro, ref  AV9UsuCodCorr, ref  GXt_char15, ref  AV25HstCodEstacao, ref  GXt_char14, ref  A787UsbCod) ;
                        AssignAttri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
                        AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                        AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
                        AssignAttri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
                        AssignAttri("", false, "A787UsbCod", A787UsbCod);
                     }
                  }
                  else
                  {
                     // A BeforeInsert3M16 failure also adds the generic unexpected-error message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load3M16( ) ;
            }
            EndLevel3M16( ) ;
         }
         // Runs whether or not validation passed, so extended-table cursors are closed on every
         // path.
         CloseExtendedTableCursors3M16( ) ;
      }

      /// <summary>
      /// Runs the update chain. After the statement it writes a log entry only if the reader
      /// changed, then reloads the record.
      /// </summary>
      protected void Update3M16( )
      {
         BeforeValidate3M16( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3M16( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3M16( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3M16( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate3M16( ) ;
                  if ( AnyError == 0 )
                  {
                     // The non-key values come first and A258DocNro, A727ResNroSeq come last as
                     // the key. The order must match the parameters of statement 32.
                     pr_default.execute(32, new Object[] {A723ResDatSoli, n1012ResIndOrig, A1012ResIndOrig, A729ResNroVolu, A725ResIndAvis, A726ResIndCanc, A724ResDatVali, A728ResNroTomo, A721ResCampo1L, A722ResCodUnid, A787UsbCod, A258DocNro, A727ResNroSeq});
                     pr_default.close(32);
                     // Status 103 reports a lock. Because AnyError is then 1, the else branch
                     // below also adds the unexpected-error message, so a lock produces both
                     // messages.
                     if ( (pr_default.getStatus(32) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"Abt020"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate3M16( ) ;
                     if ( AnyError == 0 )
                     {
                        // A log entry is written only when the reader differs from the one loaded.
                        // For example, loaded "A1" and saved "B2" logs; saving "A1" again logs
                        // nothing.
                        if ( StringUtil.StrCmp(A787UsbCod, O787UsbCod) != 0 )
                        {
                           GXt_char15 = "INS";
                           GXt_char14 = "Alterou reserva. Novo leitor: ";
                           new pgsp057(context ).execute( ref  AV23HstTipEntidade, ref  A258DocNro, ref  AV9UsuCodCorr, ref  GXt_char15, ref  AV25HstCodEstacao, ref  GXt_char14, ref  A787UsbCod) ;
                           AssignAttri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
                           AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                           AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
                           AssignAttri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
                           AssignAttri("", false, "A787UsbCod", A787UsbCod);
                        }
                        if ( AnyError == 0 )
                        {
                           // Reloading refreshes the fields, the Z copies and O787UsbCod, so a
                           // later update in the same request compares against what was just
                           // saved.
                           getByPrimaryKey3M16( ) ;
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
            EndLevel3M16( ) ;
         }
         CloseExtendedTableCursors3M16( ) ;
      }

      /// <summary>
      /// Empty, and called after the update statement even when a lock was reported.
      /// </summary>
      protected void DeferredUpdate3M16( )
      {
      }

      /// <summary>
      /// Forces DLT mode first, so the concurrency check and AfterConfirm3M16's mode tests see DLT.
      /// Unlike insert and update, it does not call CheckExtendedTable3M16.
      /// </summary>
      protected void Delete3M16( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate3M16( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency3M16( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls3M16 refreshes the description and reader fields before
            // AfterConfirm3M16 validates the item.
            OnDeleteControls3M16( ) ;
            AfterConfirm3M16( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete3M16( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(33, new Object[] {A258DocNro, A727ResNroSeq});
                  pr_default.close(33);
                  if ( AnyError == 0 )
                  {
                     // Logs a DEL entry using the reader code as loaded before deletion.
                     GXt_char15 = "DEL";
                     GXt_char14 = "Apagou reserva de ";
                     new pgsp057(context ).execute( ref  AV23HstTipEntidade, ref  A258DocNro, ref  AV9UsuCodCorr, ref  GXt_char15, ref  AV25HstCodEstacao, ref  GXt_char14, ref  A787UsbCod) ;
                     AssignAttri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
                     AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
                     AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
                     AssignAttri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
                     AssignAttri("", false, "A787UsbCod", A787UsbCod);
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp"), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode is already DLT here, so the saved and restored modes are both DLT, and the
         // method leaves the form in DLT mode. EndLevel3M16 therefore closes cursor 0.
         sMode16 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel3M16( ) ;
         Gx_mode = sMode16;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Recomputes A1129ResDscEspe from the document and item number through
      /// retornaespecificacaodoitem. It then reads the reader's date, name and SetCod with cursor
      /// 34 and closes it.
      /// </summary>
      protected void OnDeleteControls3M16( )
      {
         standaloneModal3M16( ) ;
         if ( AnyError == 0 )
         {
            // The out argument is received in GXt_char15 and copied to A1129ResDscEspe only after
            // the call.
            GXt_char15 = A1129ResDscEspe;
            new retornaespecificacaodoitem(context ).execute(  A258DocNro,  A729ResNroVolu, out  GXt_char15) ;
            AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            AssignAttri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            A1129ResDscEspe = GXt_char15;
            AssignAttri("", false, "A1129ResDscEspe", A1129ResDscEspe);
            /* Using cursor T003M36 */
            pr_default.execute(34, new Object[] {A787UsbCod});
            A934UsbDatVali = T003M36_A934UsbDatVali[0];
            AssignAttri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
            A786UsbNom = T003M36_A786UsbNom[0];
            AssignAttri("", false, "A786UsbNom", A786UsbNom);
            A779SetCod = T003M36_A779SetCod[0];
            AssignAttri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            n779SetCod = T003M36_n779SetCod[0];
            pr_default.close(34);
         }
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check leaves open in modes other than INS. On error
      /// it clears context.wjLoc and nUserReturn so neither carries on into the response.
      /// </summary>
      protected void EndLevel3M16( )
      {
         if ( ! ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 35 on A258DocNro and puts the first sequence in A727ResNroSeq, with
      /// RcdFound16 set to 1. Callers then use ScanNext3M16 while RcdFound16 is 1 and finish with
      /// ScanEnd3M16, because the cursor stays open between these calls.
      /// </summary>
      protected void ScanStart3M16( )
      {
         /* Using cursor T003M37 */
         pr_default.execute(35, new Object[] {A258DocNro});
         RcdFound16 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound16 = 1;
            A727ResNroSeq = T003M37_A727ResNroSeq[0];
            AssignAttri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
         }
      }

      protected void ScanNext3M16( )
      {
         // Advances the cursor 35 that ScanStart3M16 opened. RcdFound16 is reset to 0 first, so it
         // is 1 only when another row was read.
         pr_default.readNext(35);
         RcdFound16 = 0;
         if ( (pr_default.getStatus(35) != 101) )
         {
            RcdFound16 = 1;
            A727ResNroSeq = T003M37_A727ResNroSeq[0];
            AssignAttri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
         }
      }

      protected void ScanEnd3M16( )
      {
         // Closes cursor 35 and ends a scan begun by ScanStart3M16.
         pr_default.close(35);
      }

      /// <summary>
      /// The checks run in a fixed chain, and only the first failure is reported. An item number of
      /// 0 is rejected before garnorex283 is asked whether the item exists, and the date and grouping
      /// checks run only for an existing item.
      /// </summary>
      protected void AfterConfirm3M16( )
      {
         if ( 0 == A729ResNroVolu )
         {
            GX_msglist.addItem("Informe o número do item ", 1, "");
            AnyError = 1;
         }
         else
         {
            new garnorex283(context ).execute( ref  A258DocNro, ref  A729ResNroVolu, ref  AV11IndExiste) ;
            AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            AssignAttri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            AssignAttri("", false, "AV11IndExiste", AV11IndExiste);
            if ( StringUtil.StrCmp(AV11IndExiste, "N") == 0 )
            {
               GX_msglist.addItem("Número inválido para o item", 1, "");
               AnyError = 1;
            }
            else
            {
               // A request date later than today is rejected only in UPD mode. Inserts and deletes
               // skip this check.
               if ( A723ResDatSoli > Gx_date && StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem("Data da solicitação maior que data corrente", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // In INS mode the document must equal AV21DocNroAgrupador, and the text shown on
                  // mismatch comes from AV22MsgReservaAgrupada.
                  if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 && ( A258DocNro != AV21DocNroAgrupador ) )
                  {
                     GX_msglist.addItem(AV22MsgReservaAgrupada, 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     // DateTime.MinValue stands for an empty date. A missing validity date is an
                     // error only when A725ResIndAvis is "S".
                     if ( ( DateTime.MinValue == A724ResDatVali ) && StringUtil.StrCmp(A725ResIndAvis, "S") == 0 )
                     {
                        GX_msglist.addItem("Informe a data da validade", 1, "");
                        AnyError = 1;
                     }
                     // This check runs independently of the one above. A past validity date adds a
                     // message with type 0 and leaves AnyError unset, so the save continues.
                     if ( DateTime.MinValue != A724ResDatVali && A724ResDatVali < Gx_date )
                     {
                        GX_msglist.addItem("Aviso: A validade da reserva é anterior a data corrente", 0, "");
                     }
                  }
               }
            }
         }
      }

      protected void BeforeInsert3M16( )
      {
         // A sequence of 0 means none was entered. garnorex178 then assigns one for this document
         // before the insert statement uses the key.
         if ( ( A727ResNroSeq == 0 ) )
         {
            // A258DocNro is also passed by ref, so both key fields are pushed back to the screen
            // afterwards.
            new garnorex178(context ).execute( ref  A258DocNro, ref  A727ResNroSeq) ;
            AssignAttri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            AssignAttri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
         }
      }

      /// <summary>
      /// Empty hook called after AfterConfirm3M16 in Update3M16. Setting AnyError here would stop
      /// the update statement and add the unexpected-error message.
      /// </summary>
      protected void BeforeUpdate3M16( )
      {
      }

      /// <summary>
      /// Empty hook called just before the delete statement. Setting AnyError here would skip the
      /// statement.
      /// </summary>
      protected void BeforeDelete3M16( )
      {
      }

      protected void BeforeComplete3M16( )
      {
      }

      /// <summary>
      /// Empty hook called first by insert, update and delete. Setting AnyError here would stop
      /// each chain before any check.
      /// </summary>
      protected void BeforeValidate3M16( )
      {
      }

      /// <summary>
      /// Sets Enabled to 0 on every column control and sends each change in the AJAX response. It
      /// uses whatever internal names are current, and AddRow3M16 sets those per row.
      /// </summary>
      protected void DisableAttributes3M16( )
      {
         edtResNroSeq_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtResNroSeq_Enabled), 5, 0));
         edtResNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtResNroVolu_Enabled), 5, 0));
         edtResDscEspe_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDscEspe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtResDscEspe_Enabled), 5, 0));
         cmbResIndOrig.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndOrig_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbResIndOrig.Enabled), 5, 0));
         edtResDatSoli_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatSoli_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtResDatSoli_Enabled), 5, 0));
         edtResDatVali_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtResDatVali_Enabled), 5, 0));
         cmbResIndAvis.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndAvis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbResIndAvis.Enabled), 5, 0));
         cmbResIndCanc.Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbResIndCanc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbResIndCanc.Enabled), 5, 0));
         edtUsbCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbCod_Enabled), 5, 0));
         edtUsbNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNom_Enabled), 5, 0));
         edtSetCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSetCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSetCod_Enabled), 5, 0));
      }

      protected void AddRow3M16( )
      {
         // The row index is padded to four digits, for example index 7 becomes "0007", giving
         // control names such as RESNROSEQ_0007. SendRow3M16 then emits the row under those names.
         nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx;
         edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx;
         imgprompt_729_Internalname = "PROMPT_729_"+sGXsfl_49_idx;
         edtResDscEspe_Internalname = "RESDSCESPE_"+sGXsfl_49_idx;
         cmbResIndOrig_Internalname = "RESINDORIG_"+sGXsfl_49_idx;
         edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx;
         edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx;
         cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx;
         cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
         imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
         edtSetCod_Internalname = "SETCOD_"+sGXsfl_49_idx;
         SendRow3M16( ) ;
      }

   }

}
