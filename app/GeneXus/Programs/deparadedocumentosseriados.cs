/*
 * Copies the holdings of one or more source documents onto a single target document, then runs
 * follow-up procedures on the copied items. executePrivate makes four passes over shared instance
 * fields. First it collects the rows cursor 0 returns for each source as copies in
 * AV14SdtRolDocumento and logs one history entry per source. Next it inserts each collected copy
 * under the target unless the target already has that unit and sequence. Then it walks each
 * source's copies again to copy volumes, contents, subject entries, T0074 and T0079 rows and file
 * links, renumbering volumes and links, and finally calls garnorex045 per collected copy, with
 * everything committed together in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using System;
using System.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// A GXProcedure subclass whose instance fields carry all state between the passes. A-prefixed
   /// fields hold the current cursor row, W-prefixed fields save key values across an insert, and
   /// AV-prefixed fields hold procedure variables. execute and executeSubmit both call initialize
   /// before executePrivate, and that call is what resets these fields for a run.
   /// </summary>
   public class deparadedocumentosseriados : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections this instance opened.
      /// </summary>
      public deparadedocumentosseriados( )
      {
         context = new GxContext( );
         // The data stores must be loaded before GetDataStore can hand back the Default store on
         // the next line.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context and connection, so IsMain is false and
      /// cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public deparadedocumentosseriados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. aP0 is the target document number and aP1 is a semicolon-separated list
      /// of source document numbers, such as "120;130". Both fields are set before initialize,
      /// which touches neither of them. The method returns only after cleanup has committed.
      /// </summary>
      public void execute( int aP0_ParmNroDocumentoPara ,
                           string aP1_ParmRolDocumentosDe )
      {
         this.AV8ParmNroDocumentoPara = aP0_ParmNroDocumentoPara;
         this.AV9ParmRolDocumentosDe = aP1_ParmRolDocumentosDe;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run. A fresh instance with its own context receives the parameters and is
      /// initialized here on the calling thread, then runs on a thread-pool thread. The call
      /// returns at once, and the fields of this instance play no part in the queued run.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumentoPara ,
                                 string aP1_ParmRolDocumentosDe )
      {
         deparadedocumentosseriados objdeparadedocumentosseriados;
         objdeparadedocumentosseriados = new deparadedocumentosseriados();
         objdeparadedocumentosseriados.AV8ParmNroDocumentoPara = aP0_ParmNroDocumentoPara;
         objdeparadedocumentosseriados.AV9ParmRolDocumentosDe = aP1_ParmRolDocumentosDe;
         // Copies the submit settings of the caller's context into the new instance's context
         // before the work leaves this thread.
         objdeparadedocumentosseriados.context.SetSubmitInitialConfig(context);
         objdeparadedocumentosseriados.initialize();
         // The callback is wrapped by PropagateCulture, and the prepared instance is passed as the
         // state object that executePrivateCatch casts back.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objdeparadedocumentosseriados);
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is always the instance prepared by executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((deparadedocumentosseriados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the four passes in order. Passes two and four read AV14SdtRolDocumento, which pass
      /// one fills, so pass one must come first. No pass checks Gx_err, so a write that reports
      /// status 1 is recorded and the run continues with the next row.
      /// </summary>
      void executePrivate( )
      {
         // Link code of the target: "D" plus the number with the padding from Str trimmed away, so
         // target 500 gives "D500". Statement 20 pairs this code with each source's code.
         AV23CodVinculoPARA = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPara), 6, 0));
         // pmip046 fills AV25UsuCodCorr by ref. That value goes unchanged into every history entry
         // written below.
         new pmip046(context ).execute( ref  AV25UsuCodCorr) ;
         // The entity type D and occurrence type CTR are fixed for the whole run and are passed
         // with each history entry.
         AV24HstTipEntidade = "D";
         AV26HstTipOcorrencia = "CTR";
         // Workstation name from GXUtil.WrkSt, trimmed and cut to its first 15 characters.
         // Substring here takes a 1-based start and a length.
         AV27HstCodEstacao = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 15);
         // Splits the list on semicolons into text items, so "120;130" gives "120" and "130". Pass
         // one and pass three both read this collection, so they walk the sources in the same
         // order.
         AV10RolDocumentosDE = GxRegex.Split(AV9ParmRolDocumentosDe,";");
         // GXV1 is a 1-based index, and the loop stops once it passes Count.
         AV41GXV1 = 1;
         while ( AV41GXV1 <= AV10RolDocumentosDE.Count )
         {
            AV11DocumentoEmChar = AV10RolDocumentosDE.GetString(AV41GXV1);
            // Val parses the text with "." as the decimal point, and the int cast drops any
            // fraction, so "120.9" becomes 120.
            AV12NroDocumento = (int)(NumberUtil.Val( AV11DocumentoEmChar, "."));
            // The counter is reset for each source, so each history entry counts only that
            // source's rows.
            AV29QtdExemplares = 0;
            // Cursor 0 is opened with the source number. A status of 101 marks the end of its
            // rows, and each readNext refills slot 0 of the P01BX2 buffers.
            pr_default.execute(0, new Object[] {AV12NroDocumento});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Slot 0 of each buffer holds the current row. Its values are copied into A fields
               // before the next readNext overwrites them.
               A5DocNro = P01BX2_A5DocNro[0];
               A21DoeNroAssi = P01BX2_A21DoeNroAssi[0];
               A17DoeNroSequ = P01BX2_A17DoeNroSequ[0];
               A16UndCod = P01BX2_A16UndCod[0];
               // Each row gets its own item holding the source document, unit and copy sequence.
               // These three values are the keys that passes two and four use.
               AV13SdtItemDocumento = new SdtSdtItemDeDocumento(context);
               AV13SdtItemDocumento.gxTpr_Nrodocumento = A5DocNro;
               AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria = A16UndCod;
               AV13SdtItemDocumento.gxTpr_Nroexemplar = A17DoeNroSequ;
               AV14SdtRolDocumento.Add(AV13SdtItemDocumento, 0);
               // A short counter with one increment per row read for this source.
               AV29QtdExemplares = (short)(AV29QtdExemplares+1);
               pr_default.readNext(0);
            }
            // Closing cursor 0 lets it be reopened with the next source number.
            pr_default.close(0);
            // For source "120", target 500 and 3 copies, the text reads "DE/PARA do doc. 120 para
            // o doc. 500. Qtd. assinaturas transferidas: 3". A source that returns no rows still
            // gets an entry, with a count of 0.
            AV38HstDscLog = "DE/PARA do doc. " + StringUtil.Trim( AV11DocumentoEmChar) + " para o doc. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPara), 6, 0)) + ". ";
            AV38HstDscLog = AV38HstDscLog + "Qtd. assinaturas transferidas: " + StringUtil.Trim( StringUtil.Str( AV29QtdExemplares, 4, 0));
            // The target number is formatted to 10 digits, trimmed and passed in the GXt_char1
            // scratch, because pgsp054 takes every argument by ref.
            GXt_char1 = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ParmNroDocumentoPara), 10, 0));
            // One history entry per source item, written during pass one, before any row is
            // copied.
            new pgsp054(context ).execute( ref  AV24HstTipEntidade, ref  GXt_char1, ref  AV25UsuCodCorr, ref  AV26HstTipOcorrencia, ref  AV27HstCodEstacao, ref  AV38HstDscLog) ;
            AV41GXV1 = (int)(AV41GXV1+1);
         }
         // Pass two inserts each collected copy under the target document.
         AV43GXV2 = 1;
         while ( AV43GXV2 <= AV14SdtRolDocumento.Count )
         {
            AV13SdtItemDocumento = ((SdtSdtItemDeDocumento)AV14SdtRolDocumento.Item(AV43GXV2));
            // Reset for each item. Cursor 1 sets it to S when the target already holds a copy with
            // this unit and sequence.
            AV31IndExisteExemplar = "N";
            // The existence check is keyed by target number, unit and copy sequence. Only the
            // presence of a first row matters, so the body exits after one row.
            pr_default.execute(1, new Object[] {AV8ParmNroDocumentoPara, AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria, AV13SdtItemDocumento.gxTpr_Nroexemplar});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The row values are read into the A fields, but only the flag set below decides
               // what happens next.
               A17DoeNroSequ = P01BX3_A17DoeNroSequ[0];
               A16UndCod = P01BX3_A16UndCod[0];
               A5DocNro = P01BX3_A5DocNro[0];
               A21DoeNroAssi = P01BX3_A21DoeNroAssi[0];
               AV31IndExisteExemplar = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
            // Only copies missing from the target are inserted, so running again with the same
            // sources adds no second copy under those keys.
            if ( StringUtil.StrCmp(AV31IndExisteExemplar, "N") == 0 )
            {
               // Cursor 2 reads the full source copy row by source number, unit and sequence. The
               // body runs at most once because of the break after the insert.
               pr_default.execute(2, new Object[] {AV13SdtItemDocumento.gxTpr_Nrodocumento, AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria, AV13SdtItemDocumento.gxTpr_Nroexemplar});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  // Every column of the source copy is taken from the buffers so that the insert
                  // can reproduce the row.
                  A519DoeCampo1L = P01BX4_A519DoeCampo1L[0];
                  A5DocNro = P01BX4_A5DocNro[0];
                  A1192DoeInd3 = P01BX4_A1192DoeInd3[0];
                  A1191DoeInd2 = P01BX4_A1191DoeInd2[0];
                  A1190DoeInd1 = P01BX4_A1190DoeInd1[0];
                  A21DoeNroAssi = P01BX4_A21DoeNroAssi[0];
                  A520DoeCodAssi = P01BX4_A520DoeCodAssi[0];
                  A530DoeIndNovo = P01BX4_A530DoeIndNovo[0];
                  A532DoeQtdReno = P01BX4_A532DoeQtdReno[0];
                  A521DoeCodCent = P01BX4_A521DoeCodCent[0];
                  A522DoeCodProp = P01BX4_A522DoeCodProp[0];
                  A526DoeDatVali = P01BX4_A526DoeDatVali[0];
                  A524DoeDatLimi = P01BX4_A524DoeDatLimi[0];
                  A18ForCod = P01BX4_A18ForCod[0];
                  n18ForCod = P01BX4_n18ForCod[0];
                  A529DoeDesObse = P01BX4_A529DoeDesObse[0];
                  A527DoeDesMoed = P01BX4_A527DoeDesMoed[0];
                  A403DoeValor = P01BX4_A403DoeValor[0];
                  A528DoeDesMoti = P01BX4_A528DoeDesMoti[0];
                  A523DoeDatBaix = P01BX4_A523DoeDatBaix[0];
                  A19TpaCod = P01BX4_A19TpaCod[0];
                  A20DoeDatAqui = P01BX4_A20DoeDatAqui[0];
                  A17DoeNroSequ = P01BX4_A17DoeNroSequ[0];
                  A16UndCod = P01BX4_A16UndCod[0];
                  // The free-text field passes through AV16DoeCampo1Livre and back unchanged. In
                  // the inserted row, only the document number differs from the source.
                  AV16DoeCampo1Livre = A519DoeCampo1L;
                  // The document number and free field are saved in W fields, overwritten with
                  // target values for the insert, and restored afterwards. After the restore, the
                  // A fields describe the source row again.
                  W5DocNro = A5DocNro;
                  W519DoeCampo1L = A519DoeCampo1L;
                  A5DocNro = AV8ParmNroDocumentoPara;
                  A519DoeCampo1L = AV16DoeCampo1Livre;
                  /*
                     INSERT RECORD ON TABLE T0049

                  */
                  pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi, A1190DoeInd1, A1191DoeInd2, A1192DoeInd3});
                  pr_default.close(3);
                  // Marks T0049 as changed in the smart cache, so later cached reads of that table
                  // are not answered from before the insert.
                  dsDefault.SmartCacheProvider.SetUpdated("T0049");
                  // Status 1 after the insert sets Gx_err to 1 with the GXM_noupdate message, and
                  // any other status clears both. Execution goes on either way, and each later
                  // write overwrites these values, so at the end they reflect only the last write.
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // Restoring puts A5DocNro back to the source number for the code that follows.
                  A5DocNro = W5DocNro;
                  A519DoeCampo1L = W519DoeCampo1L;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(2);
            }
            AV43GXV2 = (int)(AV43GXV2+1);
         }
         // Pass three goes through each source again. For every copy it copies volumes, contents,
         // subject entries, T0074 and T0079 rows, links and file rows under the target.
         AV46GXV3 = 1;
         while ( AV46GXV3 <= AV10RolDocumentosDE.Count )
         {
            AV11DocumentoEmChar = AV10RolDocumentosDE.GetString(AV46GXV3);
            AV12NroDocumento = (int)(NumberUtil.Val( AV11DocumentoEmChar, "."));
            // Cursor 4 reads the source document. The break at the end of the body means only its
            // first row is processed.
            pr_default.execute(4, new Object[] {AV12NroDocumento});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A5DocNro = P01BX6_A5DocNro[0];
               A493DocAnoEdic = P01BX6_A493DocAnoEdic[0];
               W5DocNro = A5DocNro;
               // garnorex387 receives the target number by ref and returns AV32DvoNroVolume. It is
               // called once per source document, before that document's copies are walked, so
               // every volume of that source is shifted by the same amount.
               new garnorex387(context ).execute( ref  AV8ParmNroDocumentoPara, out  AV32DvoNroVolume) ;
               // Cursor 5 walks the copies of the source document and supplies the unit and
               // sequence used by the cursors nested inside it.
               pr_default.execute(5, new Object[] {A5DocNro});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A17DoeNroSequ = P01BX7_A17DoeNroSequ[0];
                  A16UndCod = P01BX7_A16UndCod[0];
                  A519DoeCampo1L = P01BX7_A519DoeCampo1L[0];
                  W5DocNro = A5DocNro;
                  // Cursor 6 reads each volume of this copy together with its Dit columns, keyed
                  // by source number, unit and sequence. Each row feeds one T0050 insert and then
                  // one T0060 insert.
                  pr_default.execute(6, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     // All volume and Dit values come from the same cursor 6 row, so the T0050 row
                     // and the T0060 row written from it stay consistent.
                     A544DvoDesVolu = P01BX8_A544DvoDesVolu[0];
                     A484DitCampo1L = P01BX8_A484DitCampo1L[0];
                     A488DitTipFasc = P01BX8_A488DitTipFasc[0];
                     A105DitDatPubl = P01BX8_A105DitDatPubl[0];
                     A485DitNroEdic = P01BX8_A485DitNroEdic[0];
                     A489DitValExte = P01BX8_A489DitValExte[0];
                     A486DitNroTomo = P01BX8_A486DitNroTomo[0];
                     A487DitNroVolu = P01BX8_A487DitNroVolu[0];
                     A540DvoAnoEdic = P01BX8_A540DvoAnoEdic[0];
                     A22DvoNroVolu = P01BX8_A22DvoNroVolu[0];
                     A1340SupNroSequ = P01BX8_A1340SupNroSequ[0];
                     n1340SupNroSequ = P01BX8_n1340SupNroSequ[0];
                     A1316DvoDatSitu = P01BX8_A1316DvoDatSitu[0];
                     A1238DvoAnoPubl = P01BX8_A1238DvoAnoPubl[0];
                     A1237DvoIndApre = P01BX8_A1237DvoIndApre[0];
                     A1236DvoIndDivu = P01BX8_A1236DvoIndDivu[0];
                     A1235DvoInd4 = P01BX8_A1235DvoInd4[0];
                     A1234DvoInd3 = P01BX8_A1234DvoInd3[0];
                     A1233DvoNroDocu = P01BX8_A1233DvoNroDocu[0];
                     A1143DvoValUnit = P01BX8_A1143DvoValUnit[0];
                     n1143DvoValUnit = P01BX8_n1143DvoValUnit[0];
                     A1128DvoInd1 = P01BX8_A1128DvoInd1[0];
                     n1128DvoInd1 = P01BX8_n1128DvoInd1[0];
                     A31DvoQtdAnos = P01BX8_A31DvoQtdAnos[0];
                     n31DvoQtdAnos = P01BX8_n31DvoQtdAnos[0];
                     A34DvoTipSitu = P01BX8_A34DvoTipSitu[0];
                     n34DvoTipSitu = P01BX8_n34DvoTipSitu[0];
                     A33DvoCodUnid = P01BX8_A33DvoCodUnid[0];
                     n33DvoCodUnid = P01BX8_n33DvoCodUnid[0];
                     A1144DvoCodCate = P01BX8_A1144DvoCodCate[0];
                     n1144DvoCodCate = P01BX8_n1144DvoCodCate[0];
                     A32DvoNroPatr = P01BX8_A32DvoNroPatr[0];
                     n32DvoNroPatr = P01BX8_n32DvoNroPatr[0];
                     A29DvoIndRote = P01BX8_A29DvoIndRote[0];
                     A26SteNroSequ = P01BX8_A26SteNroSequ[0];
                     n26SteNroSequ = P01BX8_n26SteNroSequ[0];
                     A1137DvoInd2 = P01BX8_A1137DvoInd2[0];
                     n1137DvoInd2 = P01BX8_n1137DvoInd2[0];
                     A30DvoDatCada = P01BX8_A30DvoDatCada[0];
                     A541DvoCampo1L = P01BX8_A541DvoCampo1L[0];
                     A545DvoIndFasc = P01BX8_A545DvoIndFasc[0];
                     A546DvoIndSitu = P01BX8_A546DvoIndSitu[0];
                     A547DvoNroEdic = P01BX8_A547DvoNroEdic[0];
                     A549DvoTipFasc = P01BX8_A549DvoTipFasc[0];
                     A25LocCod = P01BX8_A25LocCod[0];
                     A24CaeCod = P01BX8_A24CaeCod[0];
                     A28DvoDatEfet = P01BX8_A28DvoDatEfet[0];
                     A548DvoQtdReno = P01BX8_A548DvoQtdReno[0];
                     A543DvoDesMoti = P01BX8_A543DvoDesMoti[0];
                     A542DvoDatbaix = P01BX8_A542DvoDatbaix[0];
                     A27DvoNroTomb = P01BX8_A27DvoNroTomb[0];
                     A23DvoNroTomo = P01BX8_A23DvoNroTomo[0];
                     A483DitAnoEdic = P01BX8_A483DitAnoEdic[0];
                     A484DitCampo1L = P01BX8_A484DitCampo1L[0];
                     A488DitTipFasc = P01BX8_A488DitTipFasc[0];
                     A105DitDatPubl = P01BX8_A105DitDatPubl[0];
                     A485DitNroEdic = P01BX8_A485DitNroEdic[0];
                     A489DitValExte = P01BX8_A489DitValExte[0];
                     A486DitNroTomo = P01BX8_A486DitNroTomo[0];
                     A487DitNroVolu = P01BX8_A487DitNroVolu[0];
                     A483DitAnoEdic = P01BX8_A483DitAnoEdic[0];
                     W5DocNro = A5DocNro;
                     // The edition year passes through AV17DvoAnoEdicao and back unchanged into
                     // the inserted volume.
                     AV17DvoAnoEdicao = A540DvoAnoEdic;
                     // New volume number is the offset from garnorex387 plus the source volume number:
                     // an offset of 5 and source volume 2 give volume 7. The same number becomes
                     // the volume key in T0050 and T0060 and the item number of the copied
                     // contents, which keeps them attached to the renumbered volume.
                     AV33UltimoVolume = (int)(AV32DvoNroVolume+A22DvoNroVolu);
                     // The document, volume number and edition year are saved and replaced with
                     // target values for the T0050 insert. They are restored right after it,
                     // because statement 8 and cursor 10 need the source values.
                     W5DocNro = A5DocNro;
                     W22DvoNroVolu = A22DvoNroVolu;
                     W540DvoAnoEdic = A540DvoAnoEdic;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     A22DvoNroVolu = AV33UltimoVolume;
                     A540DvoAnoEdic = AV17DvoAnoEdicao;
                     // Inserts the volume under the target with the new volume number. Each
                     // n-prefixed flag travels just before the value it goes with, exactly as read
                     // from the source row.
                     pr_default.execute(7, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A549DvoTipFasc, A547DvoNroEdic, A540DvoAnoEdic, A546DvoIndSitu, A545DvoIndFasc, A541DvoCampo1L, A30DvoDatCada, n1137DvoInd2, A1137DvoInd2, n26SteNroSequ, A26SteNroSequ, A29DvoIndRote, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n31DvoQtdAnos, A31DvoQtdAnos, n1128DvoInd1, A1128DvoInd1, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1234DvoInd3, A1235DvoInd4, A1236DvoIndDivu, A1237DvoIndApre, A1238DvoAnoPubl, A1316DvoDatSitu, n1340SupNroSequ, A1340SupNroSequ});
                     pr_default.close(7);
                     // T0050 is marked as changed for the smart cache after each volume insert,
                     // before the status is checked.
                     dsDefault.SmartCacheProvider.SetUpdated("T0050");
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A22DvoNroVolu = W22DvoNroVolu;
                     A540DvoAnoEdic = W540DvoAnoEdic;
                     /*
                        UPDATE RECORD ON TABLE ABT019

                     */
                     pr_default.execute(8, new Object[] {AV33UltimoVolume, AV8ParmNroDocumentoPara, A27DvoNroTomb, A16UndCod, A17DoeNroSequ, A23DvoNroTomo});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("Abt019");
                     // The same save, replace and restore pattern wraps the T0060 insert, this
                     // time including the Dit edition year.
                     AV18DitAnoEdicao = A483DitAnoEdic;
                     W5DocNro = A5DocNro;
                     W22DvoNroVolu = A22DvoNroVolu;
                     W483DitAnoEdic = A483DitAnoEdic;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     A22DvoNroVolu = AV33UltimoVolume;
                     A483DitAnoEdic = AV18DitAnoEdicao;
                     /*
                        INSERT RECORD ON TABLE T0060

                     */
                     pr_default.execute(9, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("T0060");
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A22DvoNroVolu = W22DvoNroVolu;
                     A483DitAnoEdic = W483DitAnoEdic;
                     // Cursor 10 is opened with the restored source number and source volume
                     // number, so it reads the contents stored under the source volume.
                     pr_default.execute(10, new Object[] {A5DocNro, A22DvoNroVolu});
                     while ( (pr_default.getStatus(10) != 101) )
                     {
                        A241CedNroItem = P01BX12_A241CedNroItem[0];
                        A416CedCampo1L = P01BX12_A416CedCampo1L[0];
                        A418CedVal2Ind = P01BX12_A418CedVal2Ind[0];
                        n418CedVal2Ind = P01BX12_n418CedVal2Ind[0];
                        A417CedVal1Ind = P01BX12_A417CedVal1Ind[0];
                        A244CedNroRepC = P01BX12_A244CedNroRepC[0];
                        A243CedNroSeqC = P01BX12_A243CedNroSeqC[0];
                        A242CedNroArti = P01BX12_A242CedNroArti[0];
                        W5DocNro = A5DocNro;
                        W241CedNroItem = A241CedNroItem;
                        // The free field passes through AV36CedCampo1Livre unchanged. The document
                        // number and item number are the only columns replaced.
                        AV36CedCampo1Livre = A416CedCampo1L;
                        W5DocNro = A5DocNro;
                        W241CedNroItem = A241CedNroItem;
                        W416CedCampo1L = A416CedCampo1L;
                        A5DocNro = AV8ParmNroDocumentoPara;
                        A241CedNroItem = AV33UltimoVolume;
                        A416CedCampo1L = AV36CedCampo1Livre;
                        /*
                           INSERT RECORD ON TABLE MAT011

                        */
                        pr_default.execute(11, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A417CedVal1Ind, n418CedVal2Ind, A418CedVal2Ind, A416CedCampo1L});
                        pr_default.close(11);
                        dsDefault.SmartCacheProvider.SetUpdated("MAT011");
                        if ( (pr_default.getStatus(11) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Restores the source keys so that cursor 12 is opened with the source
                        // item and not the new one.
                        A5DocNro = W5DocNro;
                        A241CedNroItem = W241CedNroItem;
                        A416CedCampo1L = W416CedCampo1L;
                        // Cursor 12 reads the subject entries of this contents item by source
                        // number, item number, article, sequence and repeat number.
                        pr_default.execute(12, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                        while ( (pr_default.getStatus(12) != 101) )
                        {
                           A250ScdCampo1L = P01BX14_A250ScdCampo1L[0];
                           A249ScdCodEnti = P01BX14_A249ScdCodEnti[0];
                           A1302ScdValRecu = P01BX14_A1302ScdValRecu[0];
                           A248ScdTipEnti = P01BX14_A248ScdTipEnti[0];
                           A247ScdNroRepS = P01BX14_A247ScdNroRepS[0];
                           A246ScdNroSeqS = P01BX14_A246ScdNroSeqS[0];
                           A245ScdNroAgru = P01BX14_A245ScdNroAgru[0];
                           W5DocNro = A5DocNro;
                           W241CedNroItem = A241CedNroItem;
                           // Each subject entry's entity code is mapped to a new numeric code by
                           // garnorex338. The mapping runs once per copied row, so repeated entries
                           // each trigger their own call.
                           new garnorex338(context ).execute(  A249ScdCodEnti, out  AV37NovoCodEntidade) ;
                           AV35ScdCampo1Livre = A250ScdCampo1L;
                           W5DocNro = A5DocNro;
                           W241CedNroItem = A241CedNroItem;
                           W250ScdCampo1L = A250ScdCampo1L;
                           W249ScdCodEnti = A249ScdCodEnti;
                           A5DocNro = AV8ParmNroDocumentoPara;
                           A241CedNroItem = AV33UltimoVolume;
                           A250ScdCampo1L = AV35ScdCampo1Livre;
                           // The mapped code is stored as text: Str to 8 digits, then trimmed, so
                           // 4521 becomes "4521".
                           A249ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV37NovoCodEntidade), 8, 0));
                           /*
                              INSERT RECORD ON TABLE MAT012

                           */
                           pr_default.execute(13, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC, A245ScdNroAgru, A246ScdNroSeqS, A247ScdNroRepS, A248ScdTipEnti, A249ScdCodEnti, A250ScdCampo1L, A1302ScdValRecu});
                           pr_default.close(13);
                           dsDefault.SmartCacheProvider.SetUpdated("MAT012");
                           if ( (pr_default.getStatus(13) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           // Puts back the source values saved before the insert, so readNext on
                           // cursor 12 continues from a row whose A fields describe the source.
                           A5DocNro = W5DocNro;
                           A241CedNroItem = W241CedNroItem;
                           A250ScdCampo1L = W250ScdCampo1L;
                           A249ScdCodEnti = W249ScdCodEnti;
                           A5DocNro = W5DocNro;
                           A241CedNroItem = W241CedNroItem;
                           pr_default.readNext(12);
                        }
                        pr_default.close(12);
                        A5DocNro = W5DocNro;
                        A241CedNroItem = W241CedNroItem;
                        pr_default.readNext(10);
                     }
                     pr_default.close(10);
                     A5DocNro = W5DocNro;
                     // Before the next volume, A5DocNro is reset to the source number saved for
                     // this row.
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
                  // Cursor 14 reads the T0074 rows of the current source copy, once all of its
                  // volumes are done.
                  pr_default.execute(14, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  while ( (pr_default.getStatus(14) != 101) )
                  {
                     A460DceTipBibl = P01BX16_A460DceTipBibl[0];
                     A109DcpNro = P01BX16_A109DcpNro[0];
                     A108CurCod = P01BX16_A108CurCod[0];
                     W5DocNro = A5DocNro;
                     // The bibliography type passes through AV20DceTipBibliografia unchanged, so
                     // only the document number changes in the copy.
                     AV20DceTipBibliografia = A460DceTipBibl;
                     W5DocNro = A5DocNro;
                     W460DceTipBibl = A460DceTipBibl;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     A460DceTipBibl = AV20DceTipBibliografia;
                     /*
                        INSERT RECORD ON TABLE T0074

                     */
                     pr_default.execute(15, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("T0074");
                     if ( (pr_default.getStatus(15) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A460DceTipBibl = W460DceTipBibl;
                     // After the target insert, statement 16 runs with the full key of the source
                     // row (source number, unit, sequence, A108CurCod, A109DcpNro). T0074 is then
                     // marked as changed again.
                     pr_default.execute(16, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("T0074");
                     A5DocNro = W5DocNro;
                     pr_default.readNext(14);
                  }
                  pr_default.close(14);
                  // Cursor 17 reads the T0079 rows of the same source copy.
                  pr_default.execute(17, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  while ( (pr_default.getStatus(17) != 101) )
                  {
                     A400CceCampo1L = P01BX19_A400CceCampo1L[0];
                     A401CcePctADeb = P01BX19_A401CcePctADeb[0];
                     A110CctCod = P01BX19_A110CctCod[0];
                     W5DocNro = A5DocNro;
                     AV19CceCampo1Livre = A400CceCampo1L;
                     W5DocNro = A5DocNro;
                     W400CceCampo1L = A400CceCampo1L;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     A400CceCampo1L = AV19CceCampo1Livre;
                     /*
                        INSERT RECORD ON TABLE T0079

                     */
                     pr_default.execute(18, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod, A401CcePctADeb, A400CceCampo1L});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("T0079");
                     if ( (pr_default.getStatus(18) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A400CceCampo1L = W400CceCampo1L;
                     // Statement 19 runs with the key of the source row, including A110CctCod, and
                     // T0079 is then marked as changed.
                     pr_default.execute(19, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A110CctCod});
                     pr_default.close(19);
                     dsDefault.SmartCacheProvider.SetUpdated("T0079");
                     A5DocNro = W5DocNro;
                     pr_default.readNext(17);
                  }
                  pr_default.close(17);
                  // Source link code, built like the target's, so source 120 gives "D120". It is
                  // rebuilt inside the copy loop, so statement 20 runs once per copy of the source
                  // with the same pair of codes.
                  AV22CodVinculo = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  // Statement 20 takes the target code first and the source code second, and T0076
                  // is then marked as changed.
                  pr_default.execute(20, new Object[] {AV23CodVinculoPARA, AV22CodVinculo});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("T0076");
                  // GXt_int2 is scratch shared with the call at the end of the procedure. It is
                  // reset to 0 here because garnorex180 takes it by ref.
                  GXt_int2 = 0;
                  // A new link number is obtained per copy of the source, and again for each file
                  // moved in the loop below, under that file's item, so no two files of an item
                  // share one.
                  new garnorex180(context ).execute( ref  AV8ParmNroDocumentoPara, ref  GXt_int2, ref  AV30ProximoNroVinculo) ;
                  // Cursor 21 is keyed only by the source document number, so the source's file
                  // rows are read again for each of its copies.
                  pr_default.execute(21, new Object[] {A5DocNro});
                  while ( (pr_default.getStatus(21) != 101) )
                  {
                     A38DviNomArqu = P01BX23_A38DviNomArqu[0];
                     A36DviNroVinc = P01BX23_A36DviNroVinc[0];
                     A1116DviNroRepo = P01BX23_A1116DviNroRepo[0];
                     n1116DviNroRepo = P01BX23_n1116DviNroRepo[0];
                     A538DviCampo1L = P01BX23_A538DviCampo1L[0];
                     A539DviDesVinc = P01BX23_A539DviDesVinc[0];
                     A37DviTipArqu = P01BX23_A37DviTipArqu[0];
                     A35DviNroItem = P01BX23_A35DviNroItem[0];
                     W5DocNro = A5DocNro;
                     // The file name is saved and put back unchanged. The document number and link
                     // number are the columns replaced.
                     AV21DviNomArquivo = A38DviNomArqu;
                     W5DocNro = A5DocNro;
                     W36DviNroVinc = A36DviNroVinc;
                     W38DviNomArqu = A38DviNomArqu;
                     A5DocNro = AV8ParmNroDocumentoPara;
                     // The file row's item number goes in through GXt_int2 because garnorex180
                     // takes it by ref. The returned AV30ProximoNroVinculo becomes the link number
                     // of the copy.
                     GXt_int2 = A35DviNroItem;
                     new garnorex180(context ).execute( ref  AV8ParmNroDocumentoPara, ref  GXt_int2, ref  AV30ProximoNroVinculo) ;
                     A36DviNroVinc = AV30ProximoNroVinculo;
                     A38DviNomArqu = AV21DviNomArquivo;
                     /*
                        INSERT RECORD ON TABLE T0062

                     */
                     pr_default.execute(22, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc, A38DviNomArqu, A37DviTipArqu, A539DviDesVinc, A538DviCampo1L, n1116DviNroRepo, A1116DviNroRepo});
                     pr_default.close(22);
                     dsDefault.SmartCacheProvider.SetUpdated("T0062");
                     if ( (pr_default.getStatus(22) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A5DocNro = W5DocNro;
                     A36DviNroVinc = W36DviNroVinc;
                     A38DviNomArqu = W38DviNomArqu;
                     // Statement 23 runs with the source number, the item, and the original link
                     // number restored from W36DviNroVinc. T0062 is then marked as changed.
                     pr_default.execute(23, new Object[] {A5DocNro, A35DviNroItem, A36DviNroVinc});
                     pr_default.close(23);
                     dsDefault.SmartCacheProvider.SetUpdated("T0062");
                     A5DocNro = W5DocNro;
                     pr_default.readNext(21);
                  }
                  pr_default.close(21);
                  // A5DocNro is reset to the source number before cursor 5 fetches the next copy.
                  A5DocNro = W5DocNro;
                  pr_default.readNext(5);
               }
               pr_default.close(5);
               A5DocNro = W5DocNro;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Closing cursor 4 lets the next source reopen it.
            pr_default.close(4);
            AV46GXV3 = (int)(AV46GXV3+1);
         }
         // Pass four: for each collected copy, garnorex045 receives the source number, unit and
         // copy sequence recorded in pass one.
         AV57GXV4 = 1;
         while ( AV57GXV4 <= AV14SdtRolDocumento.Count )
         {
            AV13SdtItemDocumento = ((SdtSdtItemDeDocumento)AV14SdtRolDocumento.Item(AV57GXV4));
            new garnorex045(context ).execute(  AV13SdtItemDocumento.gxTpr_Nrodocumento,  AV13SdtItemDocumento.gxTpr_Nrounidadedepositaria,  AV13SdtItemDocumento.gxTpr_Nroexemplar) ;
            AV57GXV4 = (int)(AV57GXV4+1);
         }
         // Uses whatever item AV13SdtItemDocumento holds after pass four: the last collected copy,
         // or the item created in initialize when nothing was collected. garnorex111 takes its
         // document number by ref, and the result is written back into the item.
         GXt_int2 = AV13SdtItemDocumento.gxTpr_Nrodocumento;
         new garnorex111(context ).execute( ref  GXt_int2) ;
         AV13SdtItemDocumento.gxTpr_Nrodocumento = GXt_int2;
         // The message is added whenever the passes reach this point, whatever Gx_err holds from
         // the inserts.
         GX_msglist.addItem("Processamento executado com sucesso");
         cleanup();
      }

      /// <summary>
      /// Commits pr_default under the procedure's name, then closes the connections only when this
      /// instance created its own context. If an exception escapes executePrivate, this method is
      /// never reached, so no commit happens here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "deparadedocumentosseriados", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every variable and row buffer and builds pr_default. Without it, a second run would
      /// start with the last row values of the previous run.
      /// </summary>
      public override void initialize( )
      {
         AV23CodVinculoPARA = "";
         AV25UsuCodCorr = "";
         AV24HstTipEntidade = "";
         AV26HstTipOcorrencia = "";
         AV27HstCodEstacao = "";
         AV10RolDocumentosDE = new GxSimpleCollection<string>();
         AV11DocumentoEmChar = "";
         scmdbuf = "";
         // Each buffer has one slot because a cursor fills slot 0 with its current row.
         P01BX2_A5DocNro = new int[1] ;
         P01BX2_A21DoeNroAssi = new int[1] ;
         P01BX2_A17DoeNroSequ = new short[1] ;
         P01BX2_A16UndCod = new short[1] ;
         // The starting item. It is still the current item at the end of the run when no copies
         // are collected.
         AV13SdtItemDocumento = new SdtSdtItemDeDocumento(context);
         // Holds the copies gathered in pass one and read again in passes two and four.
         AV14SdtRolDocumento = new GXBaseCollection<SdtSdtItemDeDocumento>( context, "SdtItemDeDocumento", "Multiacervo");
         AV38HstDscLog = "";
         GXt_char1 = "";
         AV31IndExisteExemplar = "";
         P01BX3_A17DoeNroSequ = new short[1] ;
         P01BX3_A16UndCod = new short[1] ;
         P01BX3_A5DocNro = new int[1] ;
         P01BX3_A21DoeNroAssi = new int[1] ;
         P01BX4_A519DoeCampo1L = new string[] {""} ;
         P01BX4_A5DocNro = new int[1] ;
         P01BX4_A1192DoeInd3 = new string[] {""} ;
         P01BX4_A1191DoeInd2 = new string[] {""} ;
         P01BX4_A1190DoeInd1 = new string[] {""} ;
         P01BX4_A21DoeNroAssi = new int[1] ;
         P01BX4_A520DoeCodAssi = new string[] {""} ;
         P01BX4_A530DoeIndNovo = new string[] {""} ;
         P01BX4_A532DoeQtdReno = new short[1] ;
         P01BX4_A521DoeCodCent = new string[] {""} ;
         P01BX4_A522DoeCodProp = new string[] {""} ;
         P01BX4_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
         P01BX4_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
         P01BX4_A18ForCod = new int[1] ;
         P01BX4_n18ForCod = new bool[] {false} ;
         P01BX4_A529DoeDesObse = new string[] {""} ;
         P01BX4_A527DoeDesMoed = new string[] {""} ;
         P01BX4_A403DoeValor = new decimal[1] ;
         P01BX4_A528DoeDesMoti = new string[] {""} ;
         P01BX4_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
         P01BX4_A19TpaCod = new string[] {""} ;
         P01BX4_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
         P01BX4_A17DoeNroSequ = new short[1] ;
         P01BX4_A16UndCod = new short[1] ;
         A519DoeCampo1L = "";
         A1192DoeInd3 = "";
         A1191DoeInd2 = "";
         A1190DoeInd1 = "";
         A520DoeCodAssi = "";
         A530DoeIndNovo = "";
         A521DoeCodCent = "";
         A522DoeCodProp = "";
         A526DoeDatVali = DateTime.MinValue;
         A524DoeDatLimi = DateTime.MinValue;
         A529DoeDesObse = "";
         A527DoeDesMoed = "";
         A528DoeDesMoti = "";
         A523DoeDatBaix = DateTime.MinValue;
         A19TpaCod = "";
         A20DoeDatAqui = DateTime.MinValue;
         AV16DoeCampo1Livre = "";
         W519DoeCampo1L = "";
         Gx_emsg = "";
         P01BX6_A5DocNro = new int[1] ;
         P01BX6_A493DocAnoEdic = new short[1] ;
         P01BX7_A5DocNro = new int[1] ;
         P01BX7_A17DoeNroSequ = new short[1] ;
         P01BX7_A16UndCod = new short[1] ;
         P01BX7_A519DoeCampo1L = new string[] {""} ;
         P01BX8_A544DvoDesVolu = new string[] {""} ;
         P01BX8_A5DocNro = new int[1] ;
         P01BX8_A16UndCod = new short[1] ;
         P01BX8_A17DoeNroSequ = new short[1] ;
         P01BX8_A484DitCampo1L = new string[] {""} ;
         P01BX8_A488DitTipFasc = new string[] {""} ;
         P01BX8_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         P01BX8_A485DitNroEdic = new string[] {""} ;
         P01BX8_A489DitValExte = new string[] {""} ;
         P01BX8_A486DitNroTomo = new string[] {""} ;
         P01BX8_A487DitNroVolu = new string[] {""} ;
         P01BX8_A540DvoAnoEdic = new string[] {""} ;
         P01BX8_A22DvoNroVolu = new int[1] ;
         P01BX8_A1340SupNroSequ = new short[1] ;
         P01BX8_n1340SupNroSequ = new bool[] {false} ;
         P01BX8_A1316DvoDatSitu = new DateTime[] {DateTime.MinValue} ;
         P01BX8_A1238DvoAnoPubl = new short[1] ;
         P01BX8_A1237DvoIndApre = new string[] {""} ;
         P01BX8_A1236DvoIndDivu = new string[] {""} ;
         P01BX8_A1235DvoInd4 = new string[] {""} ;
         P01BX8_A1234DvoInd3 = new string[] {""} ;
         P01BX8_A1233DvoNroDocu = new string[] {""} ;
         P01BX8_A1143DvoValUnit = new decimal[1] ;
         P01BX8_n1143DvoValUnit = new bool[] {false} ;
         P01BX8_A1128DvoInd1 = new string[] {""} ;
         P01BX8_n1128DvoInd1 = new bool[] {false} ;
         P01BX8_A31DvoQtdAnos = new short[1] ;
         P01BX8_n31DvoQtdAnos = new bool[] {false} ;
         P01BX8_A34DvoTipSitu = new string[] {""} ;
         P01BX8_n34DvoTipSitu = new bool[] {false} ;
         P01BX8_A33DvoCodUnid = new short[1] ;
         P01BX8_n33DvoCodUnid = new bool[] {false} ;
         P01BX8_A1144DvoCodCate = new short[1] ;
         P01BX8_n1144DvoCodCate = new bool[] {false} ;
         P01BX8_A32DvoNroPatr = new string[] {""} ;
         P01BX8_n32DvoNroPatr = new bool[] {false} ;
         P01BX8_A29DvoIndRote = new string[] {""} ;
         P01BX8_A26SteNroSequ = new short[1] ;
         P01BX8_n26SteNroSequ = new bool[] {false} ;
         P01BX8_A1137DvoInd2 = new string[] {""} ;
         P01BX8_n1137DvoInd2 = new bool[] {false} ;
         P01BX8_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P01BX8_A541DvoCampo1L = new string[] {""} ;
         P01BX8_A545DvoIndFasc = new string[] {""} ;
         P01BX8_A546DvoIndSitu = new short[1] ;
         P01BX8_A547DvoNroEdic = new int[1] ;
         P01BX8_A549DvoTipFasc = new string[] {""} ;
         P01BX8_A25LocCod = new short[1] ;
         P01BX8_A24CaeCod = new short[1] ;
         P01BX8_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01BX8_A548DvoQtdReno = new short[1] ;
         P01BX8_A543DvoDesMoti = new string[] {""} ;
         P01BX8_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01BX8_A27DvoNroTomb = new int[1] ;
         P01BX8_A23DvoNroTomo = new short[1] ;
         P01BX8_A483DitAnoEdic = new string[] {""} ;
         A544DvoDesVolu = "";
         A484DitCampo1L = "";
         A488DitTipFasc = "";
         A105DitDatPubl = DateTime.MinValue;
         A485DitNroEdic = "";
         A489DitValExte = "";
         A486DitNroTomo = "";
         A487DitNroVolu = "";
         A540DvoAnoEdic = "";
         A1316DvoDatSitu = DateTime.MinValue;
         A1237DvoIndApre = "";
         A1236DvoIndDivu = "";
         A1235DvoInd4 = "";
         A1234DvoInd3 = "";
         A1233DvoNroDocu = "";
         A1128DvoInd1 = "";
         A34DvoTipSitu = "";
         A32DvoNroPatr = "";
         A29DvoIndRote = "";
         A1137DvoInd2 = "";
         A30DvoDatCada = DateTime.MinValue;
         A541DvoCampo1L = "";
         A545DvoIndFasc = "";
         A549DvoTipFasc = "";
         A28DvoDatEfet = DateTime.MinValue;
         A543DvoDesMoti = "";
         A542DvoDatbaix = DateTime.MinValue;
         A483DitAnoEdic = "";
         AV17DvoAnoEdicao = "";
         W540DvoAnoEdic = "";
         AV18DitAnoEdicao = "";
         W483DitAnoEdic = "";
         P01BX12_A5DocNro = new int[1] ;
         P01BX12_A241CedNroItem = new int[1] ;
         P01BX12_A416CedCampo1L = new string[] {""} ;
         P01BX12_A418CedVal2Ind = new string[] {""} ;
         P01BX12_n418CedVal2Ind = new bool[] {false} ;
         P01BX12_A417CedVal1Ind = new string[] {""} ;
         P01BX12_A244CedNroRepC = new short[1] ;
         P01BX12_A243CedNroSeqC = new short[1] ;
         P01BX12_A242CedNroArti = new short[1] ;
         A416CedCampo1L = "";
         A418CedVal2Ind = "";
         A417CedVal1Ind = "";
         AV36CedCampo1Livre = "";
         W416CedCampo1L = "";
         P01BX14_A5DocNro = new int[1] ;
         P01BX14_A241CedNroItem = new int[1] ;
         P01BX14_A242CedNroArti = new short[1] ;
         P01BX14_A243CedNroSeqC = new short[1] ;
         P01BX14_A244CedNroRepC = new short[1] ;
         P01BX14_A250ScdCampo1L = new string[] {""} ;
         P01BX14_A249ScdCodEnti = new string[] {""} ;
         P01BX14_A1302ScdValRecu = new string[] {""} ;
         P01BX14_A248ScdTipEnti = new string[] {""} ;
         P01BX14_A247ScdNroRepS = new short[1] ;
         P01BX14_A246ScdNroSeqS = new short[1] ;
         P01BX14_A245ScdNroAgru = new short[1] ;
         A250ScdCampo1L = "";
         A249ScdCodEnti = "";
         A1302ScdValRecu = "";
         A248ScdTipEnti = "";
         AV35ScdCampo1Livre = "";
         W250ScdCampo1L = "";
         W249ScdCodEnti = "";
         P01BX16_A5DocNro = new int[1] ;
         P01BX16_A16UndCod = new short[1] ;
         P01BX16_A17DoeNroSequ = new short[1] ;
         P01BX16_A460DceTipBibl = new string[] {""} ;
         P01BX16_A109DcpNro = new short[1] ;
         P01BX16_A108CurCod = new int[1] ;
         A460DceTipBibl = "";
         AV20DceTipBibliografia = "";
         W460DceTipBibl = "";
         P01BX19_A5DocNro = new int[1] ;
         P01BX19_A16UndCod = new short[1] ;
         P01BX19_A17DoeNroSequ = new short[1] ;
         P01BX19_A400CceCampo1L = new string[] {""} ;
         P01BX19_A401CcePctADeb = new decimal[1] ;
         P01BX19_A110CctCod = new string[] {""} ;
         A400CceCampo1L = "";
         A110CctCod = "";
         AV19CceCampo1Livre = "";
         W400CceCampo1L = "";
         AV22CodVinculo = "";
         A195VncCodOrig = "";
         P01BX23_A5DocNro = new int[1] ;
         P01BX23_A38DviNomArqu = new string[] {""} ;
         P01BX23_A36DviNroVinc = new short[1] ;
         P01BX23_A1116DviNroRepo = new int[1] ;
         P01BX23_n1116DviNroRepo = new bool[] {false} ;
         P01BX23_A538DviCampo1L = new string[] {""} ;
         P01BX23_A539DviDesVinc = new string[] {""} ;
         P01BX23_A37DviTipArqu = new string[] {""} ;
         P01BX23_A35DviNroItem = new int[1] ;
         A38DviNomArqu = "";
         A538DviCampo1L = "";
         A539DviDesVinc = "";
         A37DviTipArqu = "";
         AV21DviNomArquivo = "";
         W38DviNomArqu = "";
         // The outer array index is the cursor number used in execute, readNext and getStatus.
         // Entry 0 holds the P01BX2 buffers, entry 4 the P01BX6 ones, and so on. Statements that
         // return no columns get an empty array, which keeps the 24 positions aligned.
         pr_default = new DataStoreProvider(context, new deparadedocumentosseriados__default(),
            new Object[][] {
                new Object[] {
               P01BX2_A5DocNro, P01BX2_A21DoeNroAssi, P01BX2_A17DoeNroSequ, P01BX2_A16UndCod
               }
               , new Object[] {
               P01BX3_A17DoeNroSequ, P01BX3_A16UndCod, P01BX3_A5DocNro, P01BX3_A21DoeNroAssi
               }
               , new Object[] {
               P01BX4_A519DoeCampo1L, P01BX4_A5DocNro, P01BX4_A1192DoeInd3, P01BX4_A1191DoeInd2, P01BX4_A1190DoeInd1, P01BX4_A21DoeNroAssi, P01BX4_A520DoeCodAssi, P01BX4_A530DoeIndNovo, P01BX4_A532DoeQtdReno, P01BX4_A521DoeCodCent,
               P01BX4_A522DoeCodProp, P01BX4_A526DoeDatVali, P01BX4_A524DoeDatLimi, P01BX4_A18ForCod, P01BX4_n18ForCod, P01BX4_A529DoeDesObse, P01BX4_A527DoeDesMoed, P01BX4_A403DoeValor, P01BX4_A528DoeDesMoti, P01BX4_A523DoeDatBaix,
               P01BX4_A19TpaCod, P01BX4_A20DoeDatAqui, P01BX4_A17DoeNroSequ, P01BX4_A16UndCod
               }
               , new Object[] {
               }
               , new Object[] {
               P01BX6_A5DocNro, P01BX6_A493DocAnoEdic
               }
               , new Object[] {
               P01BX7_A5DocNro, P01BX7_A17DoeNroSequ, P01BX7_A16UndCod, P01BX7_A519DoeCampo1L
               }
               , new Object[] {
               P01BX8_A544DvoDesVolu, P01BX8_A5DocNro, P01BX8_A16UndCod, P01BX8_A17DoeNroSequ, P01BX8_A484DitCampo1L, P01BX8_A488DitTipFasc, P01BX8_A105DitDatPubl, P01BX8_A485DitNroEdic, P01BX8_A489DitValExte, P01BX8_A486DitNroTomo,
               P01BX8_A487DitNroVolu, P01BX8_A540DvoAnoEdic, P01BX8_A22DvoNroVolu, P01BX8_A1340SupNroSequ, P01BX8_n1340SupNroSequ, P01BX8_A1316DvoDatSitu, P01BX8_A1238DvoAnoPubl, P01BX8_A1237DvoIndApre, P01BX8_A1236DvoIndDivu, P01BX8_A1235DvoInd4,
               P01BX8_A1234DvoInd3, P01BX8_A1233DvoNroDocu, P01BX8_A1143DvoValUnit, P01BX8_n1143DvoValUnit, P01BX8_A1128DvoInd1, P01BX8_n1128DvoInd1, P01BX8_A31DvoQtdAnos, P01BX8_n31DvoQtdAnos, P01BX8_A34DvoTipSitu, P01BX8_n34DvoTipSitu,
               P01BX8_A33DvoCodUnid, P01BX8_n33DvoCodUnid, P01BX8_A1144DvoCodCate, P01BX8_n1144DvoCodCate, P01BX8_A32DvoNroPatr, P01BX8_n32DvoNroPatr, P01BX8_A29DvoIndRote, P01BX8_A26SteNroSequ, P01BX8_n26SteNroSequ, P01BX8_A1137DvoInd2,
               P01BX8_n1137DvoInd2, P01BX8_A30DvoDatCada, P01BX8_A541DvoCampo1L, P01BX8_A545DvoIndFasc, P01BX8_A546DvoIndSitu, P01BX8_A547DvoNroEdic, P01BX8_A549DvoTipFasc, P01BX8_A25LocCod, P01BX8_A24CaeCod, P01BX8_A28DvoDatEfet,
               P01BX8_A548DvoQtdReno, P01BX8_A543DvoDesMoti, P01BX8_A542DvoDatbaix, P01BX8_A27DvoNroTomb, P01BX8_A23DvoNroTomo, P01BX8_A483DitAnoEdic
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BX12_A5DocNro, P01BX12_A241CedNroItem, P01BX12_A416CedCampo1L, P01BX12_A418CedVal2Ind, P01BX12_n418CedVal2Ind, P01BX12_A417CedVal1Ind, P01BX12_A244CedNroRepC, P01BX12_A243CedNroSeqC, P01BX12_A242CedNroArti
               }
               , new Object[] {
               }
               , new Object[] {
               P01BX14_A5DocNro, P01BX14_A241CedNroItem, P01BX14_A242CedNroArti, P01BX14_A243CedNroSeqC, P01BX14_A244CedNroRepC, P01BX14_A250ScdCampo1L, P01BX14_A249ScdCodEnti, P01BX14_A1302ScdValRecu, P01BX14_A248ScdTipEnti, P01BX14_A247ScdNroRepS,
               P01BX14_A246ScdNroSeqS, P01BX14_A245ScdNroAgru
               }
               , new Object[] {
               }
               , new Object[] {
               P01BX16_A5DocNro, P01BX16_A16UndCod, P01BX16_A17DoeNroSequ, P01BX16_A460DceTipBibl, P01BX16_A109DcpNro, P01BX16_A108CurCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BX19_A5DocNro, P01BX19_A16UndCod, P01BX19_A17DoeNroSequ, P01BX19_A400CceCampo1L, P01BX19_A401CcePctADeb, P01BX19_A110CctCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01BX23_A5DocNro, P01BX23_A38DviNomArqu, P01BX23_A36DviNroVinc, P01BX23_A1116DviNroRepo, P01BX23_n1116DviNroRepo, P01BX23_A538DviCampo1L, P01BX23_A539DviDesVinc, P01BX23_A37DviTipArqu, P01BX23_A35DviNroItem
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Number of copies counted for the current source in pass one, used in its history text.
      /// </summary>
      private short AV29QtdExemplares ;
      /// <summary>
      /// Copy sequence of the current row. Together with the document number and unit, it keys the
      /// copies and the rows copied under them.
      /// </summary>
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A532DoeQtdReno ;
      private short A493DocAnoEdic ;
      private short A1340SupNroSequ ;
      private short A1238DvoAnoPubl ;
      private short A31DvoQtdAnos ;
      private short A33DvoCodUnid ;
      private short A1144DvoCodCate ;
      private short A26SteNroSequ ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A24CaeCod ;
      private short A548DvoQtdReno ;
      private short A23DvoNroTomo ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A109DcpNro ;
      /// <summary>
      /// Link number returned by garnorex180, held as a short like A36DviNroVinc, which receives
      /// it.
      /// </summary>
      private short AV30ProximoNroVinculo ;
      private short A36DviNroVinc ;
      private short W36DviNroVinc ;
      /// <summary>
      /// Target document number, written into every copied row. It is passed by ref to garnorex387
      /// and garnorex180.
      /// </summary>
      private int AV8ParmNroDocumentoPara ;
      private int AV41GXV1 ;
      private int AV12NroDocumento ;
      private int A5DocNro ;
      private int A21DoeNroAssi ;
      private int AV43GXV2 ;
      private int A18ForCod ;
      private int GX_INS6 ;
      /// <summary>
      /// Save slot for A5DocNro around each insert. Between inserts it holds the source number.
      /// </summary>
      private int W5DocNro ;
      private int AV46GXV3 ;
      /// <summary>
      /// Volume offset returned by garnorex387, set once for each source document.
      /// </summary>
      private int AV32DvoNroVolume ;
      private int A22DvoNroVolu ;
      private int A547DvoNroEdic ;
      private int A27DvoNroTomb ;
      /// <summary>
      /// New volume number of the volume being copied: the offset plus the source volume number.
      /// </summary>
      private int AV33UltimoVolume ;
      private int GX_INS7 ;
      private int W22DvoNroVolu ;
      private int GX_INS45 ;
      private int A241CedNroItem ;
      private int W241CedNroItem ;
      private int GX_INS134 ;
      private int AV37NovoCodEntidade ;
      private int GX_INS135 ;
      private int A108CurCod ;
      private int GX_INS48 ;
      private int GX_INS49 ;
      private int A1116DviNroRepo ;
      private int A35DviNroItem ;
      private int GX_INS8 ;
      private int AV57GXV4 ;
      /// <summary>
      /// Scratch integer passed by ref to garnorex180 and garnorex111.
      /// </summary>
      private int GXt_int2 ;
      private decimal A403DoeValor ;
      private decimal A1143DvoValUnit ;
      private decimal A401CcePctADeb ;
      /// <summary>
      /// Raw semicolon-separated source list, exactly as given to execute.
      /// </summary>
      private string AV9ParmRolDocumentosDe ;
      /// <summary>
      /// Target link code, built once per run and used by every call to statement 20.
      /// </summary>
      private string AV23CodVinculoPARA ;
      private string AV25UsuCodCorr ;
      private string AV24HstTipEntidade ;
      private string AV26HstTipOcorrencia ;
      private string AV27HstCodEstacao ;
      private string AV11DocumentoEmChar ;
      private string scmdbuf ;
      private string GXt_char1 ;
      /// <summary>
      /// N or S for each collected copy, recording whether the target already holds that unit and
      /// sequence.
      /// </summary>
      private string AV31IndExisteExemplar ;
      private string A519DoeCampo1L ;
      private string A1192DoeInd3 ;
      private string A1191DoeInd2 ;
      private string A1190DoeInd1 ;
      private string A520DoeCodAssi ;
      private string A530DoeIndNovo ;
      private string A521DoeCodCent ;
      private string A522DoeCodProp ;
      private string A529DoeDesObse ;
      private string A527DoeDesMoed ;
      private string A528DoeDesMoti ;
      private string A19TpaCod ;
      private string AV16DoeCampo1Livre ;
      private string W519DoeCampo1L ;
      /// <summary>
      /// Message that matches context.Gx_err after the most recent insert.
      /// </summary>
      private string Gx_emsg ;
      private string A544DvoDesVolu ;
      private string A484DitCampo1L ;
      private string A488DitTipFasc ;
      private string A485DitNroEdic ;
      private string A489DitValExte ;
      private string A486DitNroTomo ;
      private string A487DitNroVolu ;
      private string A540DvoAnoEdic ;
      private string A1237DvoIndApre ;
      private string A1236DvoIndDivu ;
      private string A1235DvoInd4 ;
      private string A1234DvoInd3 ;
      private string A1233DvoNroDocu ;
      private string A1128DvoInd1 ;
      private string A34DvoTipSitu ;
      private string A32DvoNroPatr ;
      private string A29DvoIndRote ;
      private string A1137DvoInd2 ;
      private string A541DvoCampo1L ;
      private string A545DvoIndFasc ;
      private string A549DvoTipFasc ;
      private string A543DvoDesMoti ;
      private string A483DitAnoEdic ;
      private string AV17DvoAnoEdicao ;
      private string W540DvoAnoEdic ;
      private string AV18DitAnoEdicao ;
      private string W483DitAnoEdic ;
      private string A416CedCampo1L ;
      private string A418CedVal2Ind ;
      private string A417CedVal1Ind ;
      private string AV36CedCampo1Livre ;
      private string W416CedCampo1L ;
      private string A250ScdCampo1L ;
      private string A249ScdCodEnti ;
      private string A1302ScdValRecu ;
      private string A248ScdTipEnti ;
      private string AV35ScdCampo1Livre ;
      private string W250ScdCampo1L ;
      private string W249ScdCodEnti ;
      private string A460DceTipBibl ;
      private string AV20DceTipBibliografia ;
      private string W460DceTipBibl ;
      private string A400CceCampo1L ;
      private string A110CctCod ;
      private string AV19CceCampo1Livre ;
      private string W400CceCampo1L ;
      private string AV22CodVinculo ;
      private string A195VncCodOrig ;
      private string A38DviNomArqu ;
      private string A538DviCampo1L ;
      private string A539DviDesVinc ;
      private string A37DviTipArqu ;
      private string AV21DviNomArquivo ;
      private string W38DviNomArqu ;
      private DateTime A526DoeDatVali ;
      private DateTime A524DoeDatLimi ;
      private DateTime A523DoeDatBaix ;
      private DateTime A20DoeDatAqui ;
      private DateTime A105DitDatPubl ;
      private DateTime A1316DvoDatSitu ;
      private DateTime A30DvoDatCada ;
      private DateTime A28DvoDatEfet ;
      private DateTime A542DvoDatbaix ;
      /// <summary>
      /// Null flags read with the nullable columns and passed to the inserts just before their
      /// values.
      /// </summary>
      private bool n18ForCod ;
      private bool n1340SupNroSequ ;
      private bool n1143DvoValUnit ;
      private bool n1128DvoInd1 ;
      private bool n31DvoQtdAnos ;
      private bool n34DvoTipSitu ;
      private bool n33DvoCodUnid ;
      private bool n1144DvoCodCate ;
      private bool n32DvoNroPatr ;
      private bool n26SteNroSequ ;
      private bool n1137DvoInd2 ;
      private bool n418CedVal2Ind ;
      private bool n1116DviNroRepo ;
      /// <summary>
      /// History text, built afresh for each source in pass one.
      /// </summary>
      private string AV38HstDscLog ;
      /// <summary>
      /// Default data store. Its SmartCacheProvider is told which tables each write has changed.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider built in initialize. Every read and write in executePrivate goes through
      /// its numbered statements.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers: one-slot arrays that the provider fills for the cursor named in the prefix.
      /// Their values are then copied into the matching A fields.
      /// </summary>
      private int[] P01BX2_A5DocNro ;
      private int[] P01BX2_A21DoeNroAssi ;
      private short[] P01BX2_A17DoeNroSequ ;
      private short[] P01BX2_A16UndCod ;
      private short[] P01BX3_A17DoeNroSequ ;
      private short[] P01BX3_A16UndCod ;
      private int[] P01BX3_A5DocNro ;
      private int[] P01BX3_A21DoeNroAssi ;
      private string[] P01BX4_A519DoeCampo1L ;
      private int[] P01BX4_A5DocNro ;
      private string[] P01BX4_A1192DoeInd3 ;
      private string[] P01BX4_A1191DoeInd2 ;
      private string[] P01BX4_A1190DoeInd1 ;
      private int[] P01BX4_A21DoeNroAssi ;
      private string[] P01BX4_A520DoeCodAssi ;
      private string[] P01BX4_A530DoeIndNovo ;
      private short[] P01BX4_A532DoeQtdReno ;
      private string[] P01BX4_A521DoeCodCent ;
      private string[] P01BX4_A522DoeCodProp ;
      private DateTime[] P01BX4_A526DoeDatVali ;
      private DateTime[] P01BX4_A524DoeDatLimi ;
      private int[] P01BX4_A18ForCod ;
      private bool[] P01BX4_n18ForCod ;
      private string[] P01BX4_A529DoeDesObse ;
      private string[] P01BX4_A527DoeDesMoed ;
      private decimal[] P01BX4_A403DoeValor ;
      private string[] P01BX4_A528DoeDesMoti ;
      private DateTime[] P01BX4_A523DoeDatBaix ;
      private string[] P01BX4_A19TpaCod ;
      private DateTime[] P01BX4_A20DoeDatAqui ;
      private short[] P01BX4_A17DoeNroSequ ;
      private short[] P01BX4_A16UndCod ;
      private int[] P01BX6_A5DocNro ;
      private short[] P01BX6_A493DocAnoEdic ;
      private int[] P01BX7_A5DocNro ;
      private short[] P01BX7_A17DoeNroSequ ;
      private short[] P01BX7_A16UndCod ;
      private string[] P01BX7_A519DoeCampo1L ;
      private string[] P01BX8_A544DvoDesVolu ;
      private int[] P01BX8_A5DocNro ;
      private short[] P01BX8_A16UndCod ;
      private short[] P01BX8_A17DoeNroSequ ;
      private string[] P01BX8_A484DitCampo1L ;
      private string[] P01BX8_A488DitTipFasc ;
      private DateTime[] P01BX8_A105DitDatPubl ;
      private string[] P01BX8_A485DitNroEdic ;
      private string[] P01BX8_A489DitValExte ;
      private string[] P01BX8_A486DitNroTomo ;
      private string[] P01BX8_A487DitNroVolu ;
      private string[] P01BX8_A540DvoAnoEdic ;
      private int[] P01BX8_A22DvoNroVolu ;
      private short[] P01BX8_A1340SupNroSequ ;
      private bool[] P01BX8_n1340SupNroSequ ;
      private DateTime[] P01BX8_A1316DvoDatSitu ;
      private short[] P01BX8_A1238DvoAnoPubl ;
      private string[] P01BX8_A1237DvoIndApre ;
      private string[] P01BX8_A1236DvoIndDivu ;
      private string[] P01BX8_A1235DvoInd4 ;
      private string[] P01BX8_A1234DvoInd3 ;
      private string[] P01BX8_A1233DvoNroDocu ;
      private decimal[] P01BX8_A1143DvoValUnit ;
      private bool[] P01BX8_n1143DvoValUnit ;
      private string[] P01BX8_A1128DvoInd1 ;
      private bool[] P01BX8_n1128DvoInd1 ;
      private short[] P01BX8_A31DvoQtdAnos ;
      private bool[] P01BX8_n31DvoQtdAnos ;
      private string[] P01BX8_A34DvoTipSitu ;
      private bool[] P01BX8_n34DvoTipSitu ;
      private short[] P01BX8_A33DvoCodUnid ;
      private bool[] P01BX8_n33DvoCodUnid ;
      private short[] P01BX8_A1144DvoCodCate ;
      private bool[] P01BX8_n1144DvoCodCate ;
      private string[] P01BX8_A32DvoNroPatr ;
      private bool[] P01BX8_n32DvoNroPatr ;
      private string[] P01BX8_A29DvoIndRote ;
      private short[] P01BX8_A26SteNroSequ ;
      private bool[] P01BX8_n26SteNroSequ ;
      private string[] P01BX8_A1137DvoInd2 ;
      private bool[] P01BX8_n1137DvoInd2 ;
      private DateTime[] P01BX8_A30DvoDatCada ;
      private string[] P01BX8_A541DvoCampo1L ;
      private string[] P01BX8_A545DvoIndFasc ;
      private short[] P01BX8_A546DvoIndSitu ;
      private int[] P01BX8_A547DvoNroEdic ;
      private string[] P01BX8_A549DvoTipFasc ;
      private short[] P01BX8_A25LocCod ;
      private short[] P01BX8_A24CaeCod ;
      private DateTime[] P01BX8_A28DvoDatEfet ;
      private short[] P01BX8_A548DvoQtdReno ;
      private string[] P01BX8_A543DvoDesMoti ;
      private DateTime[] P01BX8_A542DvoDatbaix ;
      private int[] P01BX8_A27DvoNroTomb ;
      private short[] P01BX8_A23DvoNroTomo ;
      private string[] P01BX8_A483DitAnoEdic ;
      private int[] P01BX12_A5DocNro ;
      private int[] P01BX12_A241CedNroItem ;
      private string[] P01BX12_A416CedCampo1L ;
      private string[] P01BX12_A418CedVal2Ind ;
      private bool[] P01BX12_n418CedVal2Ind ;
      private string[] P01BX12_A417CedVal1Ind ;
      private short[] P01BX12_A244CedNroRepC ;
      private short[] P01BX12_A243CedNroSeqC ;
      private short[] P01BX12_A242CedNroArti ;
      private int[] P01BX14_A5DocNro ;
      private int[] P01BX14_A241CedNroItem ;
      private short[] P01BX14_A242CedNroArti ;
      private short[] P01BX14_A243CedNroSeqC ;
      private short[] P01BX14_A244CedNroRepC ;
      private string[] P01BX14_A250ScdCampo1L ;
      private string[] P01BX14_A249ScdCodEnti ;
      private string[] P01BX14_A1302ScdValRecu ;
      private string[] P01BX14_A248ScdTipEnti ;
      private short[] P01BX14_A247ScdNroRepS ;
      private short[] P01BX14_A246ScdNroSeqS ;
      private short[] P01BX14_A245ScdNroAgru ;
      private int[] P01BX16_A5DocNro ;
      private short[] P01BX16_A16UndCod ;
      private short[] P01BX16_A17DoeNroSequ ;
      private string[] P01BX16_A460DceTipBibl ;
      private short[] P01BX16_A109DcpNro ;
      private int[] P01BX16_A108CurCod ;
      private int[] P01BX19_A5DocNro ;
      private short[] P01BX19_A16UndCod ;
      private short[] P01BX19_A17DoeNroSequ ;
      private string[] P01BX19_A400CceCampo1L ;
      private decimal[] P01BX19_A401CcePctADeb ;
      private string[] P01BX19_A110CctCod ;
      private int[] P01BX23_A5DocNro ;
      private string[] P01BX23_A38DviNomArqu ;
      private short[] P01BX23_A36DviNroVinc ;
      private int[] P01BX23_A1116DviNroRepo ;
      private bool[] P01BX23_n1116DviNroRepo ;
      private string[] P01BX23_A538DviCampo1L ;
      private string[] P01BX23_A539DviDesVinc ;
      private string[] P01BX23_A37DviTipArqu ;
      private int[] P01BX23_A35DviNroItem ;
      /// <summary>
      /// Source numbers as text, one entry for each part of the semicolon list.
      /// </summary>
      private GxSimpleCollection<string> AV10RolDocumentosDE ;
      /// <summary>
      /// Copies collected in pass one, each with its source number, unit and copy sequence.
      /// </summary>
      private GXBaseCollection<SdtSdtItemDeDocumento> AV14SdtRolDocumento ;
      /// <summary>
      /// Current copy item in passes one, two and four, and the item read after pass four.
      /// </summary>
      private SdtSdtItemDeDocumento AV13SdtItemDocumento ;
   }

}
