/*
 * Validates, loads, checks and inserts one row of a volume grid inside a transaction web form,
 * where a row is keyed by document number, unit code, sequence number, volume number and tome
 * number. Insert3A7 drives the whole path: it runs BeforeValidate3A7, CheckExtendedTable3A7, the
 * concurrency check, AfterConfirm3A7 and BeforeInsert3A7, then the insert cursor and the follow-up
 * procedures, and it skips each later step once AnyError is non-zero. Errors go to GX_msglist
 * under a control name made of the field name plus the grid row index sGXsfl_138_idx, and focus is
 * moved to the failing control. The gxLoad_ methods answer client lookups with a small JSON array,
 * and the code throughout treats cursor status 101 as no row found.
 */
using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class timt063 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs every foreign-key and range check for the current row and fills the related
      /// description fields. A failing check sets AnyError but does not return, so several messages
      /// can pile up in one pass. Gx_BScreen is set to 1 before standaloneModal3A7 runs.
      /// </summary>
      protected void CheckExtendedTable3A7( )
      {
         nIsDirty_7 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal3A7( ) ;
         /* Using cursor T003A5 */
         pr_default.execute(3, new Object[] {A16UndCod, A25LocCod});
         // Cursor 3 finds the location by unit code and location code together, so a location code
         // that exists only under another unit still fails here.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GXCCtl = "LOCCOD_" + sGXsfl_138_idx;
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A193LocNom = T003A5_A193LocNom[0];
         pr_default.close(3);
         /* Using cursor T003A4 */
         pr_default.execute(2, new Object[] {A5DocNro, A22DvoNroVolu});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXt_char1 = "MONOGRAFIA";
            // When the item is missing, garnorex276 is asked to create it for a "MONOGRAFIA" document
            // and the lookup is run again. Only a second miss counts as an error, and garnorex276 may
            // change A5DocNro by reference, which is why it is sent back to the client.
            new garnorex276(context ).execute( ref  A5DocNro, ref  A22DvoNroVolu, ref  GXt_char1) ;
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            /* Using cursor T003A4 */
            pr_default.execute(2, new Object[] {A5DocNro, A22DvoNroVolu});
            if ( (pr_default.getStatus(2) == 101) )
            {
               GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
               GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtDvoNroVolu_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // These item fields come from cursor 2 after the first lookup or, on a miss, after the
         // retry that follows garnorex276.
         A487DitNroVolu = T003A4_A487DitNroVolu[0];
         A486DitNroTomo = T003A4_A486DitNroTomo[0];
         A489DitValExte = T003A4_A489DitValExte[0];
         A105DitDatPubl = T003A4_A105DitDatPubl[0];
         pr_default.close(2);
         // The link carries the document number and volume number URL-encoded and separated by a
         // comma. For document 123 and volume 2 the query part is "?123,2".
         edtavImgedtitem_Link = formatLink("timt069.aspx") + "?" + UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A22DvoNroVolu);
         // This check runs only when AV36IndVincLocal is "S", and it passes the current location
         // as both the new and the old location.
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  A25LocCod, out  AV29IndErroLocal, out  AV41Mensagem) ;
            AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
            AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
         }
         // The error from the first relationship check is attached to the volume number control.
         // The second check further down overwrites AV29IndErroLocal and AV41Mensagem, so this one
         // has to be reported before that call.
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 && StringUtil.StrCmp(AV29IndErroLocal, "S") == 0 )
         {
            GXCCtl = "DVONROVOLU_" + sGXsfl_138_idx;
            GX_msglist.addItem(AV41Mensagem, 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // An empty date (DateTime.MinValue) is accepted. Any other date must be on or after
         // 1753-01-01, so 1700-05-10 fails and 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A542DvoDatbaix) || ( A542DvoDatbaix >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GXCCtl = "DVODATBAIX_" + sGXsfl_138_idx;
            GX_msglist.addItem("Campo Data da baixa fora do intervalo", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoDatbaix_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Same range rule as the date just checked: empty, or on or after 1753-01-01.
         if ( ! ( (DateTime.MinValue==A28DvoDatEfet) || ( A28DvoDatEfet >= context.localUtil.YMDToD( 1753, 1, 1)) ) )
         {
            GXCCtl = "DVODATEFET_" + sGXsfl_138_idx;
            GX_msglist.addItem("Campo Recebimento efetivo fora do intervalo", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtDvoDatEfet_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T003A6 */
         pr_default.execute(4, new Object[] {A24CaeCod});
         // Cursor 4 looks up the loan category by its code alone, and on success its name fills
         // A190CaeNom.
         if ( (pr_default.getStatus(4) == 101) )
         {
            GXCCtl = "CAECOD_" + sGXsfl_138_idx;
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynCaeCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A190CaeNom = T003A6_A190CaeNom[0];
         pr_default.close(4);
         // O25LocCod holds the location read when the row was loaded. Passing it as the old
         // location lets verificarelacionamentooperadorlocal judge the move from the old location
         // to the new one, and any error from it is shown on the location control.
         AV39LocCodAnt = O25LocCod;
         AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr( (decimal)(AV39LocCodAnt), 3, 0));
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV62UsuCodCorr,  A25LocCod,  AV39LocCodAnt, out  AV29IndErroLocal, out  AV41Mensagem) ;
            AssignAttri("", false, "AV29IndErroLocal", AV29IndErroLocal);
            AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
         }
         if ( StringUtil.StrCmp(AV36IndVincLocal, "S") == 0 && StringUtil.StrCmp(AV29IndErroLocal, "S") == 0 )
         {
            GXCCtl = "LOCCOD_" + sGXsfl_138_idx;
            GX_msglist.addItem(AV41Mensagem, 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the three lookup cursors opened by CheckExtendedTable3A7. Insert3A7 calls it last,
      /// so they are released whether or not validation failed.
      /// </summary>
      protected void CloseExtendedTableCursors3A7( )
      {
         pr_default.close(3);
         pr_default.close(2);
         pr_default.close(4);
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void enableDisable3A7( )
      {
      }

      /// <summary>
      /// Answers a client lookup of the location name. It writes [["name"]] when the location is
      /// found and [["name"],101] when it is not, and on a miss it also queues the same error
      /// message used by the full validation.
      /// </summary>
      protected void gxLoad_55( short A16UndCod ,
                                short A25LocCod )
      {
         /* Using cursor T003A31 */
         pr_default.execute(29, new Object[] {A16UndCod, A25LocCod});
         if ( (pr_default.getStatus(29) == 101) )
         {
            GXCCtl = "LOCCOD_" + sGXsfl_138_idx;
            GX_msglist.addItem("Não existe 'Localizações'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtLocCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A193LocNom = T003A31_A193LocNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A193LocNom)) + "\"");
         AddString( "]");
         if ( (pr_default.getStatus(29) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(29);
      }

      /// <summary>
      /// Answers a client lookup of the document item fields: volume, tome, extent and publication
      /// date, with the date formatted as 99/99/9999. Unlike the other two lookups it queues no
      /// error message on a miss and only adds the trailing 101.
      /// </summary>
      protected void gxLoad_54( int A5DocNro ,
                                int A22DvoNroVolu )
      {
         /* Using cursor T003A32 */
         pr_default.execute(30, new Object[] {A5DocNro, A22DvoNroVolu});
         A487DitNroVolu = T003A32_A487DitNroVolu[0];
         A486DitNroTomo = T003A32_A486DitNroTomo[0];
         A489DitValExte = T003A32_A489DitValExte[0];
         A105DitDatPubl = T003A32_A105DitDatPubl[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A487DitNroVolu)) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A486DitNroTomo)) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A489DitValExte)) + "\"" + "," + "\"" + GXUtil.EncodeJSConstant( context.localUtil.Format( A105DitDatPubl, "99/99/9999")) + "\"");
         AddString( "]");
         if ( (pr_default.getStatus(30) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(30);
      }

      /// <summary>
      /// Answers a client lookup of the loan category name, following the same [["name"]] or
      /// [["name"],101] pattern as gxLoad_55.
      /// </summary>
      protected void gxLoad_56( short A24CaeCod )
      {
         /* Using cursor T003A33 */
         pr_default.execute(31, new Object[] {A24CaeCod});
         if ( (pr_default.getStatus(31) == 101) )
         {
            GXCCtl = "CAECOD_" + sGXsfl_138_idx;
            GX_msglist.addItem("Não existe 'Categorias p/ empréstimo'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynCaeCod_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A190CaeNom = T003A33_A190CaeNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A190CaeNom)) + "\"");
         AddString( "]");
         if ( (pr_default.getStatus(31) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(31);
      }

      /// <summary>
      /// Checks only whether a row with the full five-part key exists and sets RcdFound7 to 1 or 0.
      /// It loads no field values.
      /// </summary>
      protected void GetKey3A7( )
      {
         /* Using cursor T003A34 */
         pr_default.execute(32, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
         if ( (pr_default.getStatus(32) != 101) )
         {
            RcdFound7 = 1;
         }
         else
         {
            RcdFound7 = 0;
         }
         pr_default.close(32);
      }

      /// <summary>
      /// Reads the row by its key into the form fields. On a hit it also records the loaded values
      /// that later steps compare against, then runs standaloneModal3A7 and Load3A7. On a miss it
      /// only clears the non-key fields. In both branches Gx_mode is set to "DSP" for the duration
      /// and then restored.
      /// </summary>
      protected void getByPrimaryKey3A7( )
      {
         /* Using cursor T003A3 */
         pr_default.execute(1, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
         // A row counts as found only if the cursor returns data and the key fields read back
         // match the ones searched; any other result is treated as not found.
         if ( (pr_default.getStatus(1) != 101) && ( T003A3_A17DoeNroSequ[0] == A17DoeNroSequ ) && ( T003A3_A23DvoNroTomo[0] == A23DvoNroTomo ) && ( T003A3_A5DocNro[0] == A5DocNro ) && ( T003A3_A16UndCod[0] == A16UndCod ) )
         {
            ZM3A7( 53) ;
            RcdFound7 = 1;
            InitializeNonKey3A7( ) ;
            A23DvoNroTomo = T003A3_A23DvoNroTomo[0];
            A28DvoDatEfet = T003A3_A28DvoDatEfet[0];
            A545DvoIndFasc = T003A3_A545DvoIndFasc[0];
            A30DvoDatCada = T003A3_A30DvoDatCada[0];
            A27DvoNroTomb = T003A3_A27DvoNroTomb[0];
            A544DvoDesVolu = T003A3_A544DvoDesVolu[0];
            A542DvoDatbaix = T003A3_A542DvoDatbaix[0];
            A543DvoDesMoti = T003A3_A543DvoDesMoti[0];
            A548DvoQtdReno = T003A3_A548DvoQtdReno[0];
            A1137DvoInd2 = T003A3_A1137DvoInd2[0];
            n1137DvoInd2 = T003A3_n1137DvoInd2[0];
            A22DvoNroVolu = T003A3_A22DvoNroVolu[0];
            A25LocCod = T003A3_A25LocCod[0];
            A24CaeCod = T003A3_A24CaeCod[0];
            A26SteNroSequ = T003A3_A26SteNroSequ[0];
            n26SteNroSequ = T003A3_n26SteNroSequ[0];
            // The O values keep the location and register number as loaded, and
            // CheckExtendedTable3A7 uses O25LocCod as the previous location. The Z values keep the
            // key as loaded.
            O25LocCod = A25LocCod;
            O27DvoNroTomb = A27DvoNroTomb;
            Z5DocNro = A5DocNro;
            Z16UndCod = A16UndCod;
            Z17DoeNroSequ = A17DoeNroSequ;
            Z22DvoNroVolu = A22DvoNroVolu;
            Z23DvoNroTomo = A23DvoNroTomo;
            // sMode7 saves the caller's mode so that the forced "DSP" mode lasts only while the
            // row is being loaded.
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal3A7( ) ;
            Load3A7( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound7 = 0;
            InitializeNonKey3A7( ) ;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal3A7( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the attributes are disabled whether or not a row was found.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes3A7( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Compares the database row with the values stored in the Z fields when the row was loaded,
      /// and runs only outside insert mode. A locked row (status 103) gives the lock message at
      /// once. A missing row or any differing field logs each differing field and queues the "was
      /// changed" message for table T0050.
      /// </summary>
      protected void CheckOptimisticConcurrency3A7( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T003A2 */
            pr_default.execute(0, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"T0050"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // The field comparisons are split into three chained tests, each of which only adds to
            // Gx_longc. A missing row (status 101) counts the same as a changed field.
            if ( (pr_default.getStatus(0) == 101) || ( Z28DvoDatEfet != T003A2_A28DvoDatEfet[0] ) || ( StringUtil.StrCmp(Z545DvoIndFasc, T003A2_A545DvoIndFasc[0]) != 0 ) || ( Z30DvoDatCada != T003A2_A30DvoDatCada[0] ) || ( Z27DvoNroTomb != T003A2_A27DvoNroTomb[0] ) || ( Z542DvoDatbaix != T003A2_A542DvoDatbaix[0] ) )
            {
               Gx_longc = true;
            }
            else
            {
               Gx_longc = false;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z543DvoDesMoti, T003A2_A543DvoDesMoti[0]) != 0 ) || ( Z548DvoQtdReno != T003A2_A548DvoQtdReno[0] ) || ( StringUtil.StrCmp(Z1137DvoInd2, T003A2_A1137DvoInd2[0]) != 0 ) || ( Z25LocCod != T003A2_A25LocCod[0] ) || ( Z24CaeCod != T003A2_A24CaeCod[0] ) )
            {
               Gx_longc = true;
            }
            // SteNroSequ is the last field compared, and reaching this block means at least one of
            // the tests found a missing row or a difference.
            if ( Gx_longc || ( Z26SteNroSequ != T003A2_A26SteNroSequ[0] ) )
            {
               // Only fields whose stored and current values differ are logged, each with its old
               // and current value, so the log shows which fields caused the conflict.
               if ( Z28DvoDatEfet != T003A2_A28DvoDatEfet[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoDatEfet");
                  GXUtil.WriteLogRaw("Old: ",Z28DvoDatEfet);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A28DvoDatEfet[0]);
               }
               if ( StringUtil.StrCmp(Z545DvoIndFasc, T003A2_A545DvoIndFasc[0]) != 0 )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoIndFasc");
                  GXUtil.WriteLogRaw("Old: ",Z545DvoIndFasc);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A545DvoIndFasc[0]);
               }
               if ( Z30DvoDatCada != T003A2_A30DvoDatCada[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoDatCada");
                  GXUtil.WriteLogRaw("Old: ",Z30DvoDatCada);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A30DvoDatCada[0]);
               }
               if ( Z27DvoNroTomb != T003A2_A27DvoNroTomb[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoNroTomb");
                  GXUtil.WriteLogRaw("Old: ",Z27DvoNroTomb);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A27DvoNroTomb[0]);
               }
               if ( Z542DvoDatbaix != T003A2_A542DvoDatbaix[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoDatbaix");
                  GXUtil.WriteLogRaw("Old: ",Z542DvoDatbaix);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A542DvoDatbaix[0]);
               }
               if ( StringUtil.StrCmp(Z543DvoDesMoti, T003A2_A543DvoDesMoti[0]) != 0 )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoDesMoti");
                  GXUtil.WriteLogRaw("Old: ",Z543DvoDesMoti);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A543DvoDesMoti[0]);
               }
               if ( Z548DvoQtdReno != T003A2_A548DvoQtdReno[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoQtdReno");
                  GXUtil.WriteLogRaw("Old: ",Z548DvoQtdReno);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A548DvoQtdReno[0]);
               }
               if ( StringUtil.StrCmp(Z1137DvoInd2, T003A2_A1137DvoInd2[0]) != 0 )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"DvoInd2");
                  GXUtil.WriteLogRaw("Old: ",Z1137DvoInd2);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A1137DvoInd2[0]);
               }
               if ( Z25LocCod != T003A2_A25LocCod[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"LocCod");
                  GXUtil.WriteLogRaw("Old: ",Z25LocCod);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A25LocCod[0]);
               }
               if ( Z24CaeCod != T003A2_A24CaeCod[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"CaeCod");
                  GXUtil.WriteLogRaw("Old: ",Z24CaeCod);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A24CaeCod[0]);
               }
               if ( Z26SteNroSequ != T003A2_A26SteNroSequ[0] )
               {
                  GXUtil.WriteLog("timt063:[seudo value changed for attri]"+"SteNroSequ");
                  GXUtil.WriteLogRaw("Old: ",Z26SteNroSequ);
                  GXUtil.WriteLogRaw("Current: ",T003A2_A26SteNroSequ[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"T0050"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Each stage runs only while AnyError is still 0, so the first failing stage stops the rest.
      /// CloseExtendedTableCursors3A7 runs at the end on every path.
      /// </summary>
      protected void Insert3A7( )
      {
         BeforeValidate3A7( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable3A7( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM3A7( 0) ;
            // When the form is in insert mode the concurrency check does nothing, because it is
            // guarded by IsIns.
            CheckOptimisticConcurrency3A7( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm3A7( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert3A7( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T003A35 */
                     pr_default.execute(33, new Object[] {A17DoeNroSequ, A23DvoNroTomo, A28DvoDatEfet, A545DvoIndFasc, A30DvoDatCada, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, n1137DvoInd2, A1137DvoInd2, A5DocNro, A22DvoNroVolu, A16UndCod, A25LocCod, A24CaeCod, n26SteNroSequ, A26SteNroSequ});
                     // The cursor is closed before its status is read. The smart cache is told
                     // that T0050 changed even when the insert ends as a duplicate key.
                     pr_default.close(33);
                     dsDefault.SmartCacheProvider.SetUpdated("T0050");
                     // The code treats status 1 from the insert cursor as a duplicate primary key
                     // and reports it as such.
                     if ( (pr_default.getStatus(33) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        // A non-zero register number starts renumbering through garnorex073. It can
                        // change the volume number, so the new value is copied back from the short
                        // temporary variable. AV33IndMudou and AV41Mensagem report whether
                        // anything moved.
                        if ( A27DvoNroTomb != 0 )
                        {
                           GXt_int2 = (short)(A22DvoNroVolu);
                           new garnorex073(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ, ref  GXt_int2, ref  A23DvoNroTomo, ref  A27DvoNroTomb, ref  AV33IndMudou, ref  AV41Mensagem) ;
                           A22DvoNroVolu = GXt_int2;
                           AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
                           AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                           AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                           AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
                           AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
                        }
                        // garnorex301 runs after every successful insert, whether or not
                        // renumbering took place. Its arguments are passed by reference, so the
                        // history fields, the user, the mode, the unit and the sequence are sent
                        // back to the client afterwards.
                        new garnorex301(context ).execute( ref  AV21HstTipEntidade, ref  AV19HstCodEntidade, ref  AV62UsuCodCorr, ref  Gx_mode, ref  AV20HstCodEstacao, ref  A16UndCod, ref  A17DoeNroSequ, ref  A22DvoNroVolu) ;
                        AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
                        AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
                        AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
                        AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
                        AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
                        // The renumbering message is queued with severity 0 instead of 1 and does
                        // not set AnyError. It appears on the register number control only when a
                        // register number was given and AV33IndMudou is "S".
                        if ( A27DvoNroTomb != 0 && StringUtil.StrCmp(AV33IndMudou, "S") == 0 )
                        {
                           GXCCtl = "DVONROTOMB_" + sGXsfl_138_idx;
                           GX_msglist.addItem(AV41Mensagem, 0, GXCCtl);
                        }
                        if ( AnyError == 0 )
                        {
                           // E24CaeCod keeps the category code of the row that was just inserted.
                           E24CaeCod = A24CaeCod;
                        }
                     }
                  }
                  else
                  {
                     // A failure in BeforeInsert3A7 is reported with the generic unexpected-error
                     // message and no control name.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check or AfterConfirm3A7 fails, the row is loaded again with
               // Load3A7.
               Load3A7( ) ;
            }
            // EndLevel3A7 runs whenever the extended checks passed, whether the insert itself
            // succeeded or failed.
            EndLevel3A7( ) ;
         }
         CloseExtendedTableCursors3A7( ) ;
      }

   }

}
