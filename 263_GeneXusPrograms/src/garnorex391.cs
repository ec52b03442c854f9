/*
 * Rebuilds the view records of a range of documents and reports progress through a set of export
 * parameters. The entry points store three parameters (selection type, first and last document
 * number), call initialize to set up cursor buffers and today's date, and then run executePrivate,
 * either inline or on a pool thread with a fresh instance. executePrivate marks the export as in
 * progress, reads the matching documents through cursor 0 and keeps the ones that
 * checaadequacaoparavisao accepts, then calls S111 for each kept document. S111 deletes the
 * document's old view rows and writes new ones as field-coded text lines through S123, which
 * numbers them with a sequence kept in a shared field. At the end the export is marked as no
 * longer processing, with the accepted count, and cleanup commits.
 */
using System ;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class garnorex391 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores itself, and
      /// IsMain = true lets cleanup close the connections it opened.
      /// </summary>
      public garnorex391( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, and IsMain = false stops cleanup from
      /// closing connections that belong to the caller.
      /// </summary>
      public garnorex391( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The parameters are stored before initialize runs, and initialize
      /// must come before executePrivate because it creates the cursor buffers, the collections and
      /// Gx_date.
      /// </summary>
      public void execute( string aP0_TipSelecaoDocumentos ,
                           int aP1_NroDocumentoInicial ,
                           int aP2_NroDocumentoFinal )
      {
         this.AV46TipSelecaoDocumentos = aP0_TipSelecaoDocumentos;
         this.AV30NroDocumentoInicial = aP1_NroDocumentoInicial;
         this.AV29NroDocumentoFinal = aP2_NroDocumentoFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. All state goes on a new instance, so the pool thread never
      /// shares fields with this object. The new instance takes its initial configuration from this
      /// context and is initialized before it is queued.
      /// </summary>
      public void executeSubmit( string aP0_TipSelecaoDocumentos ,
                                 int aP1_NroDocumentoInicial ,
                                 int aP2_NroDocumentoFinal )
      {
         garnorex391 objpabp391;
         objpabp391 = new garnorex391();
         objpabp391.AV46TipSelecaoDocumentos = aP0_TipSelecaoDocumentos;
         objpabp391.AV30NroDocumentoInicial = aP1_NroDocumentoInicial;
         objpabp391.AV29NroDocumentoFinal = aP2_NroDocumentoFinal;
         objpabp391.context.SetSubmitInitialConfig(context);
         objpabp391.initialize();
         // The callback is wrapped by PropagateCulture, and objpabp391 is passed as the state, so
         // executePrivateCatch runs executePrivate on the new instance and not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objpabp391);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex391)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Keeps a fixed order: it flags the export as in progress, collects the accepted document
      /// numbers, rebuilds each one, then flags the export as finished. Gx_date was set to today in
      /// initialize, so both parameter updates carry the same date.
      /// </summary>
      private void executePrivate( )
      {
         AV21GrdIndDeveExportar = "S";
         AV22GrdIndEmProcessamento = "S";
         AV20GrdDatExportacaoMaisRecente = Gx_date;
         AV23GrdQtdDocumentosExportados = 0;
         // The first parameter update, with "S", "S", today and a count of 0, marks the export as
         // running before any document is touched.
         new atualizaparametrosexp_visaod(context ).execute(  AV21GrdIndDeveExportar,  AV22GrdIndEmProcessamento,  AV20GrdDatExportacaoMaisRecente,  AV23GrdQtdDocumentosExportados) ;
         // The location collection is built once per run and then passed unchanged to every
         // acceptance check in the loop below.
         new montarollocalizacoesexp_visaol(context ).execute( out  AV42SdtRolUnidadeDepositariaLocalizacao) ;
         /* Using cursor P01782 */
         pr_default.execute(0, new Object[] {AV46TipSelecaoDocumentos, AV30NroDocumentoInicial, AV29NroDocumentoFinal});
         // Status 101 ends the cursor loop. The whole result set is checked and cursor 0 is closed
         // before any document is rebuilt, so S111's cursors never run while this one is open.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P01782_A5DocNro[0];
            A506DocInd1 = P01782_A506DocInd1[0];
            AV16DocNro = A5DocNro;
            new checaadequacaoparavisao(context ).execute(  A5DocNro,  AV42SdtRolUnidadeDepositariaLocalizacao, out  AV26IndDocAceito) ;
            // Only an "S" answer adds the document; any other value drops it from this run without
            // notice.
            if ( StringUtil.StrCmp(AV26IndDocAceito, "S") == 0 )
            {
               AV39SdtItemNumeroDocumento = new SdtSdtNumeroDocumento(context);
               AV39SdtItemNumeroDocumento.gxTpr_Nrodocumento = A5DocNro;
               AV41SdtRolNumeroDocumento.Add(AV39SdtItemNumeroDocumento, 0);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is 1-based: Item(1) through Item(Count). If no document was accepted,
         // the loop body never runs and the count reported below is 0.
         AV63GXV1 = 1;
         while ( AV63GXV1 <= AV41SdtRolNumeroDocumento.Count )
         {
            AV39SdtItemNumeroDocumento = ((SdtSdtNumeroDocumento)AV41SdtRolNumeroDocumento.Item(AV63GXV1));
            AV16DocNro = AV39SdtItemNumeroDocumento.gxTpr_Nrodocumento;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV63GXV1 = (int)(AV63GXV1+1);
         }
         // After the loop AV34QtdItens holds the number of accepted documents. Inside S111,
         // rabr133 uses the same field to return item counts.
         AV34QtdItens = AV41SdtRolNumeroDocumento.Count;
         AV21GrdIndDeveExportar = "S";
         AV22GrdIndEmProcessamento = "N";
         AV20GrdDatExportacaoMaisRecente = Gx_date;
         AV23GrdQtdDocumentosExportados = AV34QtdItens;
         // The second parameter update keeps "S" for the export flag, sets processing to "N" and
         // records the number of documents rebuilt.
         new atualizaparametrosexp_visaod(context ).execute(  AV21GrdIndDeveExportar,  AV22GrdIndEmProcessamento,  AV20GrdDatExportacaoMaisRecente,  AV23GrdQtdDocumentosExportados) ;
         cleanup();
      }

      /// <summary>
      /// Rebuilds one document (AV16DocNro). It deletes its view rows, resets the sequence to 0 and
      /// writes its lines in this order: TIPO, DATA-INSERCAO, IDIOMA, DATA-CRIACAO, the catalogue
      /// subfields, internal links, file links and finally the items. The line numbers therefore
      /// start at 1 for each document.
      /// </summary>
      protected void S111( )
      {
         /* 'IMPORTAR-DOCUMENTO' Routine */
         new apagadocumentodavisao(context ).execute( "A",  AV16DocNro) ;
         // Resetting here makes S123's first record of each document get sequence 1.
         AV31NroSequenciaRegistro = 0;
         /* Using cursor P01783 */
         pr_default.execute(1, new Object[] {AV16DocNro});
         // Only the first row is used, because the loop always ends with the break below. If the
         // document row is missing, the TIPO, DATA-INSERCAO and IDIOMA lines are not written, but
         // DATA-CRIACAO and the later sections still are.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1TidCod = P01783_A1TidCod[0];
            A2IdiCod = P01783_A2IdiCod[0];
            n2IdiCod = P01783_n2IdiCod[0];
            A5DocNro = P01783_A5DocNro[0];
            A506DocInd1 = P01783_A506DocInd1[0];
            A10DocDatInse = P01783_A10DocDatInse[0];
            /* Using cursor P01784 */
            pr_default.execute(2, new Object[] {n2IdiCod, A2IdiCod});
            A668IdiDes = P01784_A668IdiDes[0];
            /* Using cursor P01785 */
            pr_default.execute(3, new Object[] {A1TidCod});
            A939TidCodDici = P01785_A939TidCodDici[0];
            A945TidIndModo = P01785_A945TidIndModo[0];
            A942TidDes = P01785_A942TidDes[0];
            AV43TidCodDicionarioMarc = A939TidCodDici;
            AV44TidIndModoPublicacao = A945TidIndModo;
            // The document's flag is set to "N" in memory here and saved by cursor 4 below, after
            // the three header lines are written.
            A506DocInd1 = "N";
            AV12DinCodCampo = "TIPO";
            AV27Linha = A942TidDes;
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               pr_default.close(3);
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            AV12DinCodCampo = "DATA-INSERCAO";
            GXt_char1 = AV27Linha;
            // pgsp070 turns the insertion date into the text stored in AV27Linha. The same call is
            // used below for the creation date.
            new pgsp070(context ).execute(  A10DocDatInse, out  GXt_char1) ;
            AV27Linha = GXt_char1;
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               pr_default.close(3);
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            AV12DinCodCampo = "IDIOMA";
            AV27Linha = A668IdiDes;
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(1);
               pr_default.close(3);
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            /* Using cursor P01786 */
            pr_default.execute(4, new Object[] {A506DocInd1, A5DocNro});
            pr_default.close(4);
            // Cursor 4 is an update, so it has no result buffer. SetUpdated marks table T0008 as
            // changed in the smart cache so that later cached reads of it are not served stale.
            dsDefault.SmartCacheProvider.SetUpdated("T0008");
            if (true) break;
         }
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(2);
         // The creation line uses Gx_date (the run date from initialize), not a value stored on
         // the document, so every document rebuilt in one run gets the same date.
         AV12DinCodCampo = "DATA-CRIACAO";
         GXt_char1 = AV27Linha;
         new pgsp070(context ).execute(  Gx_date, out  GXt_char1) ;
         AV27Linha = GXt_char1;
         S123 ();
         if ( returnInSub )
         {
            if (true) return;
         }
         /* Using cursor P01787 */
         pr_default.execute(5, new Object[] {AV16DocNro});
         // Each row is one subfield of the document's catalogue record. Its tag and subfield code
         // are resolved, and the entity text that pmap025 returns becomes the candidate line.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A242CedNroArti = P01787_A242CedNroArti[0];
            A241CedNroItem = P01787_A241CedNroItem[0];
            A5DocNro = P01787_A5DocNro[0];
            A248ScdTipEnti = P01787_A248ScdTipEnti[0];
            A249ScdCodEnti = P01787_A249ScdCodEnti[0];
            A247ScdNroRepS = P01787_A247ScdNroRepS[0];
            A246ScdNroSeqS = P01787_A246ScdNroSeqS[0];
            A245ScdNroAgru = P01787_A245ScdNroAgru[0];
            A244CedNroRepC = P01787_A244CedNroRepC[0];
            A243CedNroSeqC = P01787_A243CedNroSeqC[0];
            new retornaetiquetacampoderegistrobibliografico(context ).execute(  A5DocNro,  A241CedNroItem,  A243CedNroSeqC, out  AV11DicNroEtiqueta) ;
            new retornacodigosubcampo(context ).execute(  A5DocNro,  A241CedNroItem,  A243CedNroSeqC,  A246ScdNroSeqS, out  AV15DisCodSubcampo) ;
            new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV27Linha) ;
            // AV26IndDocAceito is reused here as a per-subfield flag: it starts as "S" and is set
            // to "N" only when no rule below matches.
            AV26IndDocAceito = "S";
            // The rules are checked in this order, and the first match wins. Tag 1xx with "a" is
            // AUTOR-PRINCIPAL; 245a is TITULO; 245b is SUB-TITULO; 300a, 500a, 505a and 520a are
            // physical description and notes; 650 with any subfield is ASSUNTO; 7xx with "a" is
            // AUTOR-SECUNDARIO. For example, tag "245" with subfield "c" matches nothing and is
            // skipped.
            if ( ( StringUtil.StrCmp(StringUtil.Substring( AV11DicNroEtiqueta, 1, 1), "1") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
            {
               AV12DinCodCampo = "AUTOR-PRINCIPAL";
            }
            else
            {
               if ( ( StringUtil.StrCmp(AV11DicNroEtiqueta, "245") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
               {
                  AV12DinCodCampo = "TITULO";
               }
               else
               {
                  if ( ( StringUtil.StrCmp(AV11DicNroEtiqueta, "245") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "b") == 0 ) )
                  {
                     AV12DinCodCampo = "SUB-TITULO";
                  }
                  else
                  {
                     if ( ( StringUtil.StrCmp(AV11DicNroEtiqueta, "300") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
                     {
                        AV12DinCodCampo = "DESCRICAO-FISICA";
                     }
                     else
                     {
                        if ( ( StringUtil.StrCmp(AV11DicNroEtiqueta, "500") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
                        {
                           AV12DinCodCampo = "NOTA-GERAL";
                        }
                        else
                        {
                           if ( ( StringUtil.StrCmp(AV11DicNroEtiqueta, "505") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
                           {
                              AV12DinCodCampo = "NOTA-CONTEUDO";
                           }
                           else
                           {
                              if ( ( StringUtil.StrCmp(AV11DicNroEtiqueta, "520") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
                              {
                                 AV12DinCodCampo = "NOTA-RESUMO";
                              }
                              else
                              {
                                 // 650 is the only tag matched without a subfield test. For
                                 // example, entity text "Historia" with code "X1" becomes
                                 // "Historia;X1".
                                 if ( StringUtil.StrCmp(AV11DicNroEtiqueta, "650") == 0 )
                                 {
                                    AV12DinCodCampo = "ASSUNTO";
                                    AV27Linha = StringUtil.Trim( AV27Linha) + ";" + A249ScdCodEnti;
                                 }
                                 else
                                 {
                                    if ( ( StringUtil.StrCmp(StringUtil.Substring( AV11DicNroEtiqueta, 1, 1), "7") == 0 ) && ( StringUtil.StrCmp(AV15DisCodSubcampo, "a") == 0 ) )
                                    {
                                       AV12DinCodCampo = "AUTOR-SECUNDARIO";
                                    }
                                    else
                                    {
                                       AV26IndDocAceito = "N";
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
            // Subfields that matched no rule are not written and take no sequence number, so the
            // numbering stays gapless.
            if ( StringUtil.StrCmp(AV26IndDocAceito, "S") == 0 )
            {
               S123 ();
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  if (true) return;
               }
            }
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // Links are found by an origin code made from "D" and the trimmed document number. For
         // example, document 1234 gives Str "  1234", which trims to "D1234".
         AV57VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV16DocNro), 6, 0));
         /* Using cursor P01788 */
         pr_default.execute(6, new Object[] {AV57VncCodOrigem});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A195VncCodOrig = P01788_A195VncCodOrig[0];
            A194VncNro = P01788_A194VncNro[0];
            AV12DinCodCampo = "VINCULO-INTERNO";
            // The link number is formatted at width 8 with no decimals and then trimmed, so link
            // 57 is written as "57".
            AV27Linha = StringUtil.Trim( StringUtil.Str( (decimal)(A194VncNro), 8, 0));
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(6);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(6);
         }
         pr_default.close(6);
         /* Using cursor P017812 */
         pr_default.execute(7, new Object[] {AV16DocNro});
         // File rows of type "08" become VINCULO-EXTERNO lines, rows of type "09" become LINK
         // lines, and rows of any other type write nothing.
         while ( (pr_default.getStatus(7) != 101) )
         {
            A37DviTipArqu = P017812_A37DviTipArqu[0];
            A5DocNro = P017812_A5DocNro[0];
            A38DviNomArqu = P017812_A38DviNomArqu[0];
            A36DviNroVinc = P017812_A36DviNroVinc[0];
            A35DviNroItem = P017812_A35DviNroItem[0];
            A1118DviDscCami = P017812_A1118DviDscCami[0];
            n1118DviDscCami = P017812_n1118DviDscCami[0];
            A1117DviDscURL = P017812_A1117DviDscURL[0];
            n1117DviDscURL = P017812_n1117DviDscURL[0];
            A1118DviDscCami = P017812_A1118DviDscCami[0];
            n1118DviDscCami = P017812_n1118DviDscCami[0];
            A1117DviDscURL = P017812_A1117DviDscURL[0];
            n1117DviDscURL = P017812_n1117DviDscURL[0];
            if ( StringUtil.StrCmp(A37DviTipArqu, "08") == 0 )
            {
               // The local path is the trimmed folder and the trimmed file name joined with no
               // separator, so the stored folder must already end with one.
               AV32PathArquivoExterno = StringUtil.Trim( A1118DviDscCami) + StringUtil.Trim( A38DviNomArqu);
               AV8ArquivoExterno.Source = AV32PathArquivoExterno;
               // FileExists returns 1 when the file is there. A missing file is not an error: its
               // size is written as 0.
               if ( context.FileExists( AV32PathArquivoExterno) == 1 )
               {
                  AV48ValTamanhoArquivo = AV8ArquivoExterno.GetLength();
               }
               else
               {
                  AV48ValTamanhoArquivo = 0;
               }
               AV12DinCodCampo = "VINCULO-EXTERNO";
               // The line has three ";"-separated parts: the URL joined to the file name, the
               // local path, and the size in bytes. For example, a 2048-byte file gives
               // "...f.pdf;arq/f.pdf;2048".
               AV27Linha = StringUtil.Trim( A1117DviDscURL) + StringUtil.Trim( A38DviNomArqu) + ";" + StringUtil.Trim( AV32PathArquivoExterno) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV48ValTamanhoArquivo), 10, 0));
            }
            else
            {
               if ( StringUtil.StrCmp(A37DviTipArqu, "09") == 0 )
               {
                  AV12DinCodCampo = "LINK";
                  AV27Linha = StringUtil.Trim( A38DviNomArqu);
               }
            }
            // Only the two handled types write a record. Without this guard, other types would
            // repeat the previous line under the previous field code.
            if ( ( StringUtil.StrCmp(A37DviTipArqu, "08") == 0 ) || ( StringUtil.StrCmp(A37DviTipArqu, "09") == 0 ) )
            {
               S123 ();
            }
            if ( returnInSub )
            {
               pr_default.close(7);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(7);
         }
         pr_default.close(7);
         AV47UndCod = 0;
         AV28LocCod = 0;
         AV45TipFiltroData = "TODOS";
         AV36RolProprietario = "";
         AV37RolTipAquisicao = "";
         AV35RolCategoriaEmprestimo = "";
         new rabr133(context ).execute(  AV16DocNro,  AV44TidIndModoPublicacao,  AV47UndCod,  AV28LocCod,  AV36RolProprietario,  AV37RolTipAquisicao,  AV35RolCategoriaEmprestimo,  AV45TipFiltroData,  AV10DatAquisIni,  AV9DatAquisFim,  "N",  "",  "", out  AV34QtdItens, out  AV58QtdExemplares, out  AV56VetUndCod, out  AV52VetNroExemplar, out  AV53VetNroItem, out  AV54VetNroTombo, out  AV50VetIdItem, out  AV49VetCaeNom, out  AV51VetLocNom, out  AV55VetTemDescricao,  "O") ;
         // The loop index is 1-based and is shifted by one for the 0-based arrays, which
         // initialize creates with 9999 entries each. For example, the third item is read from
         // index 2.
         AV24iItem = 1;
         while ( AV24iItem <= AV34QtdItens )
         {
            AV12DinCodCampo = "ITEM";
            AV17DvoNroTombo = AV54VetNroTombo[AV24iItem-1];
            // An item line has four ";"-separated parts: id, inventory number, location name and
            // the name in AV49VetCaeNom. For example, inventory number 123 is formatted at width 9
            // and trimmed to "123".
            AV27Linha = StringUtil.Trim( AV50VetIdItem[AV24iItem-1]) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(AV17DvoNroTombo), 9, 0)) + ";" + StringUtil.Trim( AV51VetLocNom[AV24iItem-1]) + ";" + StringUtil.Trim( AV49VetCaeNom[AV24iItem-1]);
            S123 ();
            if ( returnInSub )
            {
               if (true) return;
            }
            AV24iItem = (int)(AV24iItem+1);
         }
      }

      /// <summary>
      /// Writes one view record for AV16DocNro using the current AV12DinCodCampo and AV27Linha.
      /// Callers must set both fields before calling it. The shared counter is increased first, so
      /// the first record after S111's reset is 1.
      /// </summary>
      protected void S123( )
      {
         /* 'GRAVAR-REGISTRO' Routine */
         AV31NroSequenciaRegistro = (int)(AV31NroSequenciaRegistro+1);
         AV13DinInd1 = "";
         AV14DinInd2 = "";
         // Both indicator values are always empty here. The sequence is cast to short, so it is
         // passed as a 16-bit value. The first argument "A" is the same one S111 passes to the
         // delete.
         new gravaregistronavisaoredundante(context ).execute(  "A",  AV16DocNro,  AV12DinCodCampo,  (short)(AV31NroSequenciaRegistro),  AV13DinInd1,  AV14DinInd2,  AV27Linha) ;
      }

      /// <summary>
      /// All the work on pr_default for the run, meaning every document's delete and rewrite and
      /// both parameter updates, is committed in this one place, after executePrivate finishes.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("garnorex391",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; a nested call
         // leaves the caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It gives every field a non-null starting value and creates
      /// the buffers that the cursors fill.
      /// </summary>
      public override void initialize( )
      {
         AV21GrdIndDeveExportar = "";
         AV22GrdIndEmProcessamento = "";
         AV20GrdDatExportacaoMaisRecente = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         AV42SdtRolUnidadeDepositariaLocalizacao = new GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao>( context, "SdtUnidadeDepositariaLocalizacao", "Multiacervo");
         scmdbuf = "";
         P01782_A5DocNro = new int[1] ;
         P01782_A506DocInd1 = new string[] {""} ;
         A506DocInd1 = "";
         AV26IndDocAceito = "";
         AV39SdtItemNumeroDocumento = new SdtSdtNumeroDocumento(context);
         AV41SdtRolNumeroDocumento = new GXBaseCollection<SdtSdtNumeroDocumento>( context, "SdtNumeroDocumento", "Multiacervo");
         P01783_A1TidCod = new string[] {""} ;
         P01783_A2IdiCod = new string[] {""} ;
         P01783_n2IdiCod = new bool[] {false} ;
         P01783_A5DocNro = new int[1] ;
         P01783_A506DocInd1 = new string[] {""} ;
         P01783_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         A1TidCod = "";
         A2IdiCod = "";
         A10DocDatInse = (DateTime)(DateTime.MinValue);
         P01784_A668IdiDes = new string[] {""} ;
         A668IdiDes = "";
         P01785_A939TidCodDici = new string[] {""} ;
         P01785_A945TidIndModo = new string[] {""} ;
         P01785_A942TidDes = new string[] {""} ;
         A939TidCodDici = "";
         A945TidIndModo = "";
         A942TidDes = "";
         AV43TidCodDicionarioMarc = "";
         AV44TidIndModoPublicacao = "";
         AV12DinCodCampo = "";
         AV27Linha = "";
         GXt_char1 = "";
         P01787_A242CedNroArti = new short[1] ;
         P01787_A241CedNroItem = new int[1] ;
         P01787_A5DocNro = new int[1] ;
         P01787_A248ScdTipEnti = new string[] {""} ;
         P01787_A249ScdCodEnti = new string[] {""} ;
         P01787_A247ScdNroRepS = new short[1] ;
         P01787_A246ScdNroSeqS = new short[1] ;
         P01787_A245ScdNroAgru = new short[1] ;
         P01787_A244CedNroRepC = new short[1] ;
         P01787_A243CedNroSeqC = new short[1] ;
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         AV11DicNroEtiqueta = "";
         AV15DisCodSubcampo = "";
         AV57VncCodOrigem = "";
         P01788_A195VncCodOrig = new string[] {""} ;
         P01788_A194VncNro = new int[1] ;
         A195VncCodOrig = "";
         P017812_A37DviTipArqu = new string[] {""} ;
         P017812_A5DocNro = new int[1] ;
         P017812_A38DviNomArqu = new string[] {""} ;
         P017812_A36DviNroVinc = new short[1] ;
         P017812_A35DviNroItem = new int[1] ;
         P017812_A1118DviDscCami = new string[] {""} ;
         P017812_n1118DviDscCami = new bool[] {false} ;
         P017812_A1117DviDscURL = new string[] {""} ;
         P017812_n1117DviDscURL = new bool[] {false} ;
         A37DviTipArqu = "";
         A38DviNomArqu = "";
         A1118DviDscCami = "";
         A1117DviDscURL = "";
         AV32PathArquivoExterno = "";
         // The file object is rooted at the physical path and reused for every external file; only
         // its Source changes per row.
         AV8ArquivoExterno = new GxFile(context.GetPhysicalPath());
         AV45TipFiltroData = "";
         AV36RolProprietario = "";
         AV37RolTipAquisicao = "";
         AV35RolCategoriaEmprestimo = "";
         AV10DatAquisIni = DateTime.MinValue;
         AV9DatAquisFim = DateTime.MinValue;
         // The item arrays are allocated with a fixed 9999 entries, and the string arrays are
         // filled with "" so that unused positions are never null.
         AV56VetUndCod = new short [9999] ;
         AV52VetNroExemplar = new short [9999] ;
         AV53VetNroItem = new int [9999] ;
         AV54VetNroTombo = new int [9999] ;
         AV50VetIdItem = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV50VetIdItem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV49VetCaeNom = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV49VetCaeNom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV51VetLocNom = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV51VetLocNom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV55VetTemDescricao = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV55VetTemDescricao[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV13DinInd1 = "";
         AV14DinInd2 = "";
         // The buffer groups are listed in cursor-number order, 0 through 7, and match the numbers
         // passed to pr_default.execute. Group 4 is empty because cursor 4 only updates.
         pr_default = new DataStoreProvider(context, new garnorex391__default(),
            new Object[][] {
                new Object[] {
               P01782_A5DocNro, P01782_A506DocInd1
               }
               , new Object[] {
               P01783_A1TidCod, P01783_A2IdiCod, P01783_n2IdiCod, P01783_A5DocNro, P01783_A506DocInd1, P01783_A10DocDatInse
               }
               , new Object[] {
               P01784_A668IdiDes
               }
               , new Object[] {
               P01785_A939TidCodDici, P01785_A945TidIndModo, P01785_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01787_A242CedNroArti, P01787_A241CedNroItem, P01787_A5DocNro, P01787_A248ScdTipEnti, P01787_A249ScdCodEnti, P01787_A247ScdNroRepS, P01787_A246ScdNroSeqS, P01787_A245ScdNroAgru, P01787_A244CedNroRepC, P01787_A243CedNroSeqC
               }
               , new Object[] {
               P01788_A195VncCodOrig, P01788_A194VncNro
               }
               , new Object[] {
               P017812_A37DviTipArqu, P017812_A5DocNro, P017812_A38DviNomArqu, P017812_A36DviNroVinc, P017812_A35DviNroItem, P017812_A1118DviDscCami, P017812_n1118DviDscCami, P017812_A1117DviDscURL, P017812_n1117DviDscURL
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Gx_date is taken once here, so every date written during the run uses the day on which
         // the run was initialized.
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0;
      }

      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private short A36DviNroVinc ;
      private short AV47UndCod ;
      private short AV28LocCod ;
      private short AV58QtdExemplares ;
      private short[] AV56VetUndCod ;
      private short[] AV52VetNroExemplar ;
      private int AV30NroDocumentoInicial ;
      private int AV29NroDocumentoFinal ;
      private int AV23GrdQtdDocumentosExportados ;
      private int A5DocNro ;
      /// <summary>
      /// The document being rebuilt, shared by S111, S123 and the delete call.
      /// </summary>
      private int AV16DocNro ;
      private int AV63GXV1 ;
      private int AV34QtdItens ;
      /// <summary>
      /// The per-document record counter: S111 resets it to 0 and S123 increments it before each
      /// write.
      /// </summary>
      private int AV31NroSequenciaRegistro ;
      private int A241CedNroItem ;
      private int A194VncNro ;
      private int A35DviNroItem ;
      private int[] AV53VetNroItem ;
      private int[] AV54VetNroTombo ;
      private int AV24iItem ;
      private int AV17DvoNroTombo ;
      private int GX_I ;
      private long AV48ValTamanhoArquivo ;
      private string AV46TipSelecaoDocumentos ;
      private string AV21GrdIndDeveExportar ;
      private string AV22GrdIndEmProcessamento ;
      private string scmdbuf ;
      private string A506DocInd1 ;
      private string AV26IndDocAceito ;
      private string A1TidCod ;
      private string A2IdiCod ;
      private string A668IdiDes ;
      private string A939TidCodDici ;
      private string A945TidIndModo ;
      private string A942TidDes ;
      private string AV43TidCodDicionarioMarc ;
      private string AV44TidIndModoPublicacao ;
      /// <summary>
      /// The field code of the next record, set by S111 just before each S123 call.
      /// </summary>
      private string AV12DinCodCampo ;
      private string GXt_char1 ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private string AV11DicNroEtiqueta ;
      private string AV15DisCodSubcampo ;
      private string AV57VncCodOrigem ;
      private string A195VncCodOrig ;
      private string A37DviTipArqu ;
      private string A38DviNomArqu ;
      private string A1118DviDscCami ;
      private string A1117DviDscURL ;
      private string AV32PathArquivoExterno ;
      private string AV45TipFiltroData ;
      private string AV36RolProprietario ;
      private string AV37RolTipAquisicao ;
      private string AV35RolCategoriaEmprestimo ;
      private string[] AV50VetIdItem ;
      private string[] AV49VetCaeNom ;
      private string[] AV51VetLocNom ;
      private string[] AV55VetTemDescricao ;
      private string AV13DinInd1 ;
      private string AV14DinInd2 ;
      private DateTime AV20GrdDatExportacaoMaisRecente ;
      private DateTime Gx_date ;
      private DateTime A10DocDatInse ;
      private DateTime AV10DatAquisIni ;
      private DateTime AV9DatAquisFim ;
      private bool returnInSub ;
      private bool n2IdiCod ;
      private bool n1118DviDscCami ;
      private bool n1117DviDscURL ;
      /// <summary>
      /// The text of the next record. The header lines, subfield lookups, links and items overwrite
      /// it in turn before each S123 call.
      /// </summary>
      private string AV27Linha ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor 0 overwrites with each row it reads. Each P-prefixed group
      /// below plays the same role for its own cursor.
      /// </summary>
      private int[] P01782_A5DocNro ;
      private string[] P01782_A506DocInd1 ;
      private string[] P01783_A1TidCod ;
      private string[] P01783_A2IdiCod ;
      private bool[] P01783_n2IdiCod ;
      private int[] P01783_A5DocNro ;
      private string[] P01783_A506DocInd1 ;
      private DateTime[] P01783_A10DocDatInse ;
      private string[] P01784_A668IdiDes ;
      private string[] P01785_A939TidCodDici ;
      private string[] P01785_A945TidIndModo ;
      private string[] P01785_A942TidDes ;
      private short[] P01787_A242CedNroArti ;
      private int[] P01787_A241CedNroItem ;
      private int[] P01787_A5DocNro ;
      private string[] P01787_A248ScdTipEnti ;
      private string[] P01787_A249ScdCodEnti ;
      private short[] P01787_A247ScdNroRepS ;
      private short[] P01787_A246ScdNroSeqS ;
      private short[] P01787_A245ScdNroAgru ;
      private short[] P01787_A244CedNroRepC ;
      private short[] P01787_A243CedNroSeqC ;
      private string[] P01788_A195VncCodOrig ;
      private int[] P01788_A194VncNro ;
      private string[] P017812_A37DviTipArqu ;
      private int[] P017812_A5DocNro ;
      private string[] P017812_A38DviNomArqu ;
      private short[] P017812_A36DviNroVinc ;
      private int[] P017812_A35DviNroItem ;
      private string[] P017812_A1118DviDscCami ;
      private bool[] P017812_n1118DviDscCami ;
      private string[] P017812_A1117DviDscURL ;
      private bool[] P017812_n1117DviDscURL ;
      /// <summary>
      /// The document numbers accepted in the first pass, read back in order by the second loop in
      /// executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSdtNumeroDocumento> AV41SdtRolNumeroDocumento ;
      private GXBaseCollection<SdtSdtUnidadeDepositariaLocalizacao> AV42SdtRolUnidadeDepositariaLocalizacao ;
      private GxFile AV8ArquivoExterno ;
      private SdtSdtNumeroDocumento AV39SdtItemNumeroDocumento ;
   }

}
