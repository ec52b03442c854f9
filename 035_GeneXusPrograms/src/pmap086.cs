/*
 * Exports a list of documents as ISO 2709 bibliographic records into one text file, and returns
 * one item per record that holds the record text and a few labelled values such as Title, Creator
 * and Subject. execute copies the arrays and the count into fields. initialize prepares the cursor
 * buffers and captures the date and time. executePrivate then walks the documents, running five
 * nested queries through pr_default to gather each document's fields, subfields, tags and subfield
 * codes. For every subfield, S111 turns selected tag and code pairs into labelled entries in a
 * list shared across calls. pmap086__default holds the SQL for the five cursors and copies each
 * result row into the buffers that initialize created.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields, so one instance runs one export at a time.
   /// executeSubmit builds a fresh instance for its background run.
   /// </summary>
   public class pmap086 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It builds and owns a new context, loads the data
      /// stores and sets IsMain, which later makes cleanup close the connections.
      /// </summary>
      public pmap086( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when other code calls the procedure. The caller's context and connections are shared,
      /// and IsMain false keeps cleanup from closing them.
      /// </summary>
      public pmap086( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry k of each of the three arrays describes one document, and only the first
      /// aP3_ParmQtdDocumentos entries are read. aP4 receives the path of the written file, and aP5
      /// receives one item for each record exported.
      /// </summary>
      public void execute( int[] aP0_Vt1NroDocumento ,
                           int[] aP1_Vt1NroItem ,
                           short[] aP2_Vt1NroArtigo ,
                           short aP3_ParmQtdDocumentos ,
                           out string aP4_arquivo ,
                           out GXBaseCollection<SdtSdtSubCamposMarcDocumentos> aP5_SdtRolDocumentosMarc )
      {
         this.AV105Vt1NroDocumento = aP0_Vt1NroDocumento;
         this.AV106Vt1NroItem = aP1_Vt1NroItem;
         this.AV104Vt1NroArtigo = aP2_Vt1NroArtigo;
         this.AV113ParmQtdDocumentos = aP3_ParmQtdDocumentos;
         this.AV9arquivo = "" ;
         this.AV88SdtRolDocumentosMarc = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos>( context, "SdtSubCamposMarcDocumentos", "Multiacervo") ;
         // initialize must run before executePrivate. It creates the cursor buffers and the
         // data-store provider, and it captures the date and time used in the file name.
         initialize();
         executePrivate();
         aP4_arquivo=this.AV9arquivo;
         aP5_SdtRolDocumentosMarc=this.AV88SdtRolDocumentosMarc;
      }

      /// <summary>
      /// Works like execute, but the collection of records comes back as the return value. The out
      /// argument passed for it is this instance's own field.
      /// </summary>
      public GXBaseCollection<SdtSdtSubCamposMarcDocumentos> executeUdp( int[] aP0_Vt1NroDocumento ,
                                                                         int[] aP1_Vt1NroItem ,
                                                                         short[] aP2_Vt1NroArtigo ,
                                                                         short aP3_ParmQtdDocumentos ,
                                                                         out string aP4_arquivo )
      {
         execute(aP0_Vt1NroDocumento, aP1_Vt1NroItem, aP2_Vt1NroArtigo, aP3_ParmQtdDocumentos, out aP4_arquivo, out aP5_SdtRolDocumentosMarc);
         return AV88SdtRolDocumentosMarc ;
      }

      /// <summary>
      /// The export runs on a pool thread in a new instance, and the inputs are copied into that
      /// instance here. The out parameters are read from this instance's fields, while the queued
      /// object does the export.
      /// </summary>
      public void executeSubmit( int[] aP0_Vt1NroDocumento ,
                                 int[] aP1_Vt1NroItem ,
                                 short[] aP2_Vt1NroArtigo ,
                                 short aP3_ParmQtdDocumentos ,
                                 out string aP4_arquivo ,
                                 out GXBaseCollection<SdtSdtSubCamposMarcDocumentos> aP5_SdtRolDocumentosMarc )
      {
         pmap086 objpmap086;
         objpmap086 = new pmap086();
         objpmap086.AV105Vt1NroDocumento = aP0_Vt1NroDocumento;
         objpmap086.AV106Vt1NroItem = aP1_Vt1NroItem;
         objpmap086.AV104Vt1NroArtigo = aP2_Vt1NroArtigo;
         objpmap086.AV113ParmQtdDocumentos = aP3_ParmQtdDocumentos;
         objpmap086.AV9arquivo = "" ;
         objpmap086.AV88SdtRolDocumentosMarc = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos>( context, "SdtSubCamposMarcDocumentos", "Multiacervo") ;
         // Settings from the caller's context are passed to the new instance's own context before
         // initialize builds its provider.
         objpmap086.context.SetSubmitInitialConfig(context);
         objpmap086.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap086);
         aP4_arquivo=this.AV9arquivo;
         aP5_SdtRolDocumentosMarc=this.AV88SdtRolDocumentosMarc;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap086)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // ISO 2709 uses these three control characters: 29 ends a record, 30 ends a field and 31
         // starts a subfield. They are built once per run and reused for every record.
         AV19chr29 = StringUtil.Chr( 29);
         AV20chr30 = StringUtil.Chr( 30);
         AV21chr31 = StringUtil.Chr( 31);
         new retornaconfiguracaopath_temps(context ).execute(  out  AV72PathIso2709) ;
         new retornasessao(context ).execute(  out  AV23CodSessao) ;
         // Builds a stamp from the date and time captured in initialize. It joins the day in two
         // characters, the month name for language "por", the four-digit year, and characters 1-2,
         // 4-5 and 7-8 of Gx_time, which skips positions 3 and 6. Day 5 at 14:03:09 gives " 5",
         // then the month, then the year, then "140309". The Trim below removes the leading space.
         AV40DscDataAtual = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0) + DateTimeUtil.CMonth( Gx_date, "por") + StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0) + StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) + StringUtil.Substring( Gx_time, 7, 2);
         // The file name joins the temp folder from configuration, the stamp, a dash and the
         // session code, and ends in ".txt".
         AV9arquivo = StringUtil.Trim( AV72PathIso2709) + StringUtil.Trim( AV40DscDataAtual) + "-" + StringUtil.Trim( AV23CodSessao) + ".txt";
         AV24cont = 1;
         AV64marc = "";
         new retornaconfiguracaocode_cadle(context ).execute(  out  AV110CodTabelaCaracteres) ;
         // The file is opened with the character table code read above and stays open through the
         // whole loop. Nothing is written to it until every document has been processed, because
         // all records build up in AV64marc.
         AV84Ret = context.FileIOInstance.dfwopen( AV9arquivo, "", "", 0, AV110CodTabelaCaracteres);
         AV25conteudo = "";
         AV31DatNula = DateTime.MinValue;
         AV45iDocto = 1;
         // The loop counts from 1 while the arrays start at 0, hence the -1 below. A count larger
         // than an array's length throws when that entry is read.
         while ( AV45iDocto <= AV113ParmQtdDocumentos )
         {
            AV39DocNro = AV105Vt1NroDocumento[AV45iDocto-1];
            AV71NroItem = AV106Vt1NroItem[AV45iDocto-1];
            AV70NroArtigo = AV104Vt1NroArtigo[AV45iDocto-1];
            // A document number of zero skips its slot, so it produces no record and no item.
            if ( 0 != AV39DocNro )
            {
               // The values for fields 003, 005 and 006 are fetched once per document, and every
               // row of cursor 0 below reuses them.
               new retornacampos003e005dodocumento(context ).execute(  AV39DocNro,  AV71NroItem,  AV70NroArtigo, out  AV114CodFonteCatalogadora, out  AV115DthUltimaIntervencao) ;
               new retornacampo006dodocumento(context ).execute(  AV39DocNro, out  AV117ValCampo006) ;
               AV78Primvez = "S";
               /* Using cursor P00VW2 */
               pr_default.execute(0, new Object[] {AV39DocNro});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1TidCod = P00VW2_A1TidCod[0];
                  A939TidCodDici = P00VW2_A939TidCodDici[0];
                  A5DocNro = P00VW2_A5DocNro[0];
                  A13DocCodAssu = P00VW2_A13DocCodAssu[0];
                  A518DocTipRegi = P00VW2_A518DocTipRegi[0];
                  A941TidCodNive = P00VW2_A941TidCodNive[0];
                  A942TidDes = P00VW2_A942TidDes[0];
                  A939TidCodDici = P00VW2_A939TidCodDici[0];
                  A941TidCodNive = P00VW2_A941TidCodNive[0];
                  A942TidDes = P00VW2_A942TidDes[0];
                  AV86SdtItemDocumentosMarc = new SdtSdtSubCamposMarcDocumentos(context);
                  AV86SdtItemDocumentosMarc.gxTpr_Docnro = AV39DocNro;
                  AV86SdtItemDocumentosMarc.gxTpr_Nroitem = AV71NroItem;
                  AV86SdtItemDocumentosMarc.gxTpr_Nroartigo = AV70NroArtigo;
                  // Per-record state is reset here. IndAutor lets S111 label only the first 110 or
                  // 111 entry as Creator. The subfield list is rebuilt. AV79ProxPos restarts at 0,
                  // so each record's directory positions count from the start of its own data.
                  AV107IndAutor = "N";
                  AV89SdtRolSubCampos.Clear();
                  AV25conteudo = "";
                  AV36diretorio = "";
                  AV102variavel = "";
                  AV91tag = "001";
                  AV79ProxPos = 0;
                  // Control field 001 holds the document number. Every field value starts with the
                  // field terminator. The helper takes that value and the offset by reference and
                  // returns the length and position strings. After the tag, these form one
                  // directory entry. Values must be appended to AV25conteudo in the same order as
                  // the helper calls.
                  AV102variavel = AV20chr30+StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao,  ref  AV79ProxPos) ;
                  AV36diretorio = AV91tag+AV56Length+AV74posicao;
                  AV25conteudo = StringUtil.Trim( AV102variavel);
                  AV91tag = "003";
                  AV102variavel = AV20chr30+StringUtil.Trim( AV114CodFonteCatalogadora);
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao,  ref  AV79ProxPos) ;
                  AV36diretorio = AV36diretorio+AV91tag+AV56Length+AV74posicao;
                  AV25conteudo = AV25conteudo+StringUtil.Trim( AV102variavel);
                  AV91tag = "005";
                  AV102variavel = AV20chr30+AV115DthUltimaIntervencao;
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao,  ref  AV79ProxPos) ;
                  AV36diretorio = AV36diretorio+AV91tag+AV56Length+AV74posicao;
                  AV25conteudo = AV25conteudo+StringUtil.Trim( AV102variavel);
                  // Field 006 is added only when its helper returned a value that is not blank.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117ValCampo006)) )
                  {
                     AV91tag = "006";
                     AV102variavel = AV20chr30+AV117ValCampo006;
                     new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao,  ref  AV79ProxPos) ;
                     AV36diretorio = AV36diretorio+AV91tag+AV56Length+AV74posicao;
                     AV25conteudo = AV25conteudo+StringUtil.Trim( AV102variavel);
                  }
                  // Field 008 is fetched for each row of cursor 0, using the row's document
                  // number.
                  new retornacampo008dedocumento(context ).execute(  A5DocNro, out  AV116ValCampo008) ;
                  AV91tag = "008";
                  AV102variavel = AV20chr30+AV116ValCampo008;
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao,  ref  AV79ProxPos) ;
                  AV36diretorio = AV36diretorio+AV91tag+AV56Length+AV74posicao;
                  AV25conteudo = AV25conteudo+StringUtil.Trim( AV102variavel);
                  AV15CedNroCAnt = 9999;
                  AV16CedNroRAnt = 999;
                  // AV108NroAssunto counts the field rows of this record, starting at 1 for the
                  // first. S111 stores it on each 650 $a entry, then uses it to find that entry
                  // again for the later subfields of the same field.
                  AV108NroAssunto = 0;
                  /* Using cursor P00VW3 */
                  pr_default.execute(1, new Object[] {A5DocNro, AV71NroItem, AV70NroArtigo});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A244CedNroRepC = P00VW3_A244CedNroRepC[0];
                     A242CedNroArti = P00VW3_A242CedNroArti[0];
                     A241CedNroItem = P00VW3_A241CedNroItem[0];
                     A243CedNroSeqC = P00VW3_A243CedNroSeqC[0];
                     A417CedVal1Ind = P00VW3_A417CedVal1Ind[0];
                     A418CedVal2Ind = P00VW3_A418CedVal2Ind[0];
                     n418CedVal2Ind = P00VW3_n418CedVal2Ind[0];
                     AV108NroAssunto = (short)(AV108NroAssunto+1);
                     /* Using cursor P00VW4 */
                     pr_default.execute(2, new Object[] {A939TidCodDici, A243CedNroSeqC});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A198DicTipMate = P00VW4_A198DicTipMate[0];
                        A199DicNroSequ = P00VW4_A199DicNroSequ[0];
                        A201DicNroEtiq = P00VW4_A201DicNroEtiq[0];
                        AV35DicNroEtiq = A201DicNroEtiq;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(2);
                     // Tags whose numeric value is below 10 are skipped here, because the control
                     // fields were already written above. "008" becomes 8 and is skipped; "245"
                     // becomes 245 and is kept.
                     if ( (Convert.ToDecimal(NumberUtil.Val( AV35DicNroEtiq, ".")) >= Convert.ToDecimal( 10 )) )
                     {
                        AV48Indicador1 = A417CedVal1Ind;
                        AV49Indicador2 = A418CedVal2Ind;
                        AV102variavel = "";
                        /* Using cursor P00VW5 */
                        pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A246ScdNroSeqS = P00VW5_A246ScdNroSeqS[0];
                           A249ScdCodEnti = P00VW5_A249ScdCodEnti[0];
                           A248ScdTipEnti = P00VW5_A248ScdTipEnti[0];
                           A245ScdNroAgru = P00VW5_A245ScdNroAgru[0];
                           A247ScdNroRepS = P00VW5_A247ScdNroRepS[0];
                           /* Using cursor P00VW6 */
                           pr_default.execute(4, new Object[] {A939TidCodDici, A243CedNroSeqC, A246ScdNroSeqS});
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A198DicTipMate = P00VW6_A198DicTipMate[0];
                              A199DicNroSequ = P00VW6_A199DicNroSequ[0];
                              A202DisNroSequ = P00VW6_A202DisNroSequ[0];
                              A203DisCodSubc = P00VW6_A203DisCodSubc[0];
                              AV37DisCodSubc = A203DisCodSubc;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(4);
                           AV22CodEntiNum = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
                           // pmap025 returns the subfield text for its entity type and code. S111
                           // receives this full text, before the line handling below changes it.
                           new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV27CvdValConteudo) ;
                           /* Execute user subroutine: S111 */
                           S111 ();
                           if ( returnInSub )
                           {
                              pr_default.close(3);
                              this.cleanup();
                              if (true) return;
                           }
                           AV101TxtAux5000 = " ";
                           // The text is wrapped at width 999. Every line except the last loses
                           // its final two characters, and the lines are joined again with single
                           // spaces. If there are no lines, the value stays " ", and the Trim
                           // below turns it into an empty subfield.
                           AV81QtdLinhas = (short)(LVCharUtil.LinesWrap( AV27CvdValConteudo, 999));
                           AV43i = 1;
                           while ( AV43i <= AV81QtdLinhas )
                           {
                              AV58LinhaTemporaria999 = LVCharUtil.GetLineWrap( AV27CvdValConteudo, AV43i, 999);
                              if ( AV43i < AV81QtdLinhas )
                              {
                                 // For a line of 10 characters, AV93TamLinha is 8, and
                                 // Substring(line, 1, 8) keeps characters 1 through 8.
                                 AV93TamLinha = (short)(StringUtil.Len( AV58LinhaTemporaria999)-2);
                                 AV58LinhaTemporaria999 = StringUtil.Substring( AV58LinhaTemporaria999, 1, AV93TamLinha);
                              }
                              if ( AV43i == 1 )
                              {
                                 AV101TxtAux5000 = AV58LinhaTemporaria999;
                              }
                              else
                              {
                                 AV101TxtAux5000 = AV101TxtAux5000+" "+AV58LinhaTemporaria999;
                              }
                              AV43i = (short)(AV43i+1);
                           }
                           AV102variavel = AV102variavel+AV21chr31+AV37DisCodSubc+StringUtil.Trim( AV101TxtAux5000);
                           pr_default.readNext(3);
                        }
                        pr_default.close(3);
                        // The field is built as the terminator, the two indicators, then the
                        // subfields. Its directory entry uses the tag that cursor 2 found.
                        AV102variavel = AV20chr30+AV48Indicador1+AV49Indicador2+StringUtil.Trim( AV102variavel);
                        new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao,  ref  AV79ProxPos) ;
                        AV36diretorio = AV36diretorio+AV35DicNroEtiq+AV56Length+AV74posicao;
                        AV25conteudo = AV25conteudo+StringUtil.Trim( AV102variavel);
                     }
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // The record length is padded to five digits. Str gives a right-aligned string
                  // of 10 characters and Trim removes the padding. Taking five characters from
                  // position len+1 of "00000" plus the digits keeps the last five. For 123, AV43i
                  // is 4 and "00000123" gives "00123"; a value of 123456 gives "23456".
                  AV94TamReg = StringUtil.Str( (decimal)(StringUtil.Len( AV36diretorio)+StringUtil.Len( AV25conteudo)+25), 10, 0);
                  AV43i = (short)(StringUtil.Len( StringUtil.Trim( AV94TamReg))+1);
                  AV94TamReg = StringUtil.Substring( "00000"+StringUtil.Trim( AV94TamReg), AV43i, 5);
                  AV90Statusreg = "n";
                  AV96TipoReg = A518DocTipRegi;
                  AV66nivelbibli = A941TidCodNive;
                  AV67nivelcatal = "1";
                  // The base address is the directory length plus 25, padded to five digits the
                  // same way as the record length.
                  AV41EndBase = StringUtil.Str( (decimal)(StringUtil.Len( AV36diretorio)+25), 10, 0);
                  AV43i = (short)(StringUtil.Len( StringUtil.Trim( AV41EndBase))+1);
                  AV41EndBase = StringUtil.Substring( "00000"+StringUtil.Trim( AV41EndBase), AV43i, 5);
                  // The leader joins these parts in order: the length, status "n", the record type
                  // and level from the document row, fixed blanks and constants, the base address,
                  // and catalogue level "1".
                  AV57lider = AV94TamReg+AV90Statusreg+AV96TipoReg+AV66nivelbibli+StringUtil.Space( 2)+"22"+AV41EndBase+AV67nivelcatal+StringUtil.Space( 2)+"4500";
                  // Each record is added to AV64marc followed by the record terminator. The text
                  // stored on the item is cut to its first 9999 characters. Its three control
                  // characters are then replaced by characters 145, 156 and 157.
                  AV64marc = StringUtil.Trim( AV64marc)+StringUtil.Trim( AV57lider)+StringUtil.Trim( AV36diretorio)+StringUtil.Trim( AV25conteudo)+AV19chr29;
                  AV109ValMarcISO = StringUtil.Substring( StringUtil.Trim( AV57lider)+StringUtil.Trim( AV36diretorio)+StringUtil.Trim( AV25conteudo)+AV19chr29, 1, 9999);
                  AV109ValMarcISO = StringUtil.StringReplace( AV109ValMarcISO, AV19chr29, StringUtil.Chr( 145));
                  AV109ValMarcISO = StringUtil.StringReplace( AV109ValMarcISO, AV20chr30, StringUtil.Chr( 156));
                  AV109ValMarcISO = StringUtil.StringReplace( AV109ValMarcISO, AV21chr31, StringUtil.Chr( 157));
                  AV86SdtItemDocumentosMarc.gxTpr_Valregistromarciso2709 = AV109ValMarcISO;
                  // A "Type" entry with the trimmed type description is added last. The list is
                  // then copied into the item through a JSON round-trip, so the item gets its own
                  // entries and is unaffected when the shared list is cleared for the next record.
                  AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
                  AV87SdtItemSubCampos.gxTpr_Codigo = "Type";
                  AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( A942TidDes);
                  AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
                  AV86SdtItemDocumentosMarc.gxTpr_Subcampos.Clear();
                  AV86SdtItemDocumentosMarc.gxTpr_Subcampos.FromJSonString(AV89SdtRolSubCampos.ToJSonString(false), null);
                  AV88SdtRolDocumentosMarc.Add(AV86SdtItemDocumentosMarc, 0);
                  pr_default.readNext(0);
               }
               pr_default.close(0);
            }
            AV45iDocto = (short)(AV45iDocto+1);
         }
         // All records are written to the file in a single call, then the line is ended and the
         // file is closed. AV84Ret is overwritten by each call.
         AV84Ret = context.FileIOInstance.dfwptxt( AV64marc, 0);
         AV84Ret = context.FileIOInstance.dfwnext();
         AV84Ret = context.FileIOInstance.dfwclose();
         this.cleanup();
      }

      /// <summary>
      /// Maps one subfield, given by tag AV35DicNroEtiq and code AV37DisCodSubc, to a labelled
      /// entry in AV89SdtRolSubCampos. The branches are tried in order and the first match wins; a
      /// pair that matches none adds nothing. Some branches add a new entry and others extend one
      /// added earlier in the same record, so the order of subfields matters.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERESUBCAMPO' Routine */
         if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Title";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "b") == 0 ) )
         {
            // A 245 $b is appended, as ": " plus its text, to the first Title entry. If no 245 $a
            // came before it in the record, nothing changes. "Title A" followed by "Part B" gives
            // "Title A: Part B".
            AV127GXV1 = 1;
            while ( AV127GXV1 <= AV89SdtRolSubCampos.Count )
            {
               AV87SdtItemSubCampos = ((SdtSdtSubCamposMarcDocumentos_Item)AV89SdtRolSubCampos.Item(AV127GXV1));
               if ( StringUtil.StrCmp(AV87SdtItemSubCampos.gxTpr_Codigo, "Title") == 0 )
               {
                  AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV87SdtItemSubCampos.gxTpr_Conteudo)+": "+StringUtil.Trim( AV27CvdValConteudo);
                  if (true) break;
               }
               AV127GXV1 = (int)(AV127GXV1+1);
            }
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "100") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Creator";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "110") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            // Only the first 110 or 111 $a of a record becomes Creator and sets the flag; every
            // later one becomes Contributor. A 100 $a is always Creator and does not change the
            // flag.
            if ( StringUtil.StrCmp(AV107IndAutor, "N") == 0 )
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Creator";
               AV107IndAutor = "S";
            }
            else
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Contributor";
            }
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "111") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            if ( StringUtil.StrCmp(AV107IndAutor, "N") == 0 )
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Creator";
               AV107IndAutor = "S";
            }
            else
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Contributor";
            }
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "650") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Subject";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            // The identifier links the entry to its field row, so later subfields of the same 650
            // field are attached to it.
            AV87SdtItemSubCampos.gxTpr_Identificador = AV108NroAssunto;
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "650") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") != 0 ) )
         {
            // Any other 650 subfield is appended, with " - ", to the Subject entry whose
            // identifier equals the current field count. "Geology" followed by "Brazil" gives
            // "Geology - Brazil".
            AV128GXV2 = 1;
            while ( AV128GXV2 <= AV89SdtRolSubCampos.Count )
            {
               AV87SdtItemSubCampos = ((SdtSdtSubCamposMarcDocumentos_Item)AV89SdtRolSubCampos.Item(AV128GXV2));
               if ( ( StringUtil.StrCmp(AV87SdtItemSubCampos.gxTpr_Codigo, "Subject") == 0 ) && ( AV87SdtItemSubCampos.gxTpr_Identificador == AV108NroAssunto ) )
               {
                  AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV87SdtItemSubCampos.gxTpr_Conteudo)+" - "+StringUtil.Trim( AV27CvdValConteudo);
                  if (true) break;
               }
               AV128GXV2 = (int)(AV128GXV2+1);
            }
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "260") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "b") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Publisher";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "700") >= 0 ) && ( StringUtil.StrCmp(AV35DicNroEtiq, "799") <= 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Contributor";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "260") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "c") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Date";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "300") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Format";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "041") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Language";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
      }

      /// <summary>
      /// executePrivate also calls this at the end of a run. IsMain decides whether the connections
      /// are closed.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication( );
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Besides resetting the fields, this builds the provider with one group of buffer arrays per
      /// cursor, in the order that getResults fills them. The date and time read here stay fixed
      /// for the whole run.
      /// </summary>
      public override void initialize( )
      {
         AV19chr29 = "";
         AV20chr30 = "";
         AV21chr31 = "";
         AV72PathIso2709 = "";
         AV23CodSessao = "";
         AV40DscDataAtual = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV64marc = "";
         AV110CodTabelaCaracteres = "";
         AV25conteudo = "";
         AV31DatNula = DateTime.MinValue;
         AV114CodFonteCatalogadora = "";
         AV115DthUltimaIntervencao = "";
         AV117ValCampo006 = "";
         AV78Primvez = "";
         scmdbuf = "";
         P00VW2_A1TidCod = new string[] {""} ;
         P00VW2_A939TidCodDici = new string[] {""} ;
         P00VW2_A5DocNro = new int[1] ;
         P00VW2_A13DocCodAssu = new string[] {""} ;
         P00VW2_A518DocTipRegi = new string[] {""} ;
         P00VW2_A941TidCodNive = new string[] {""} ;
         P00VW2_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A939TidCodDici = "";
         A13DocCodAssu = "";
         A518DocTipRegi = "";
         A941TidCodNive = "";
         A942TidDes = "";
         AV86SdtItemDocumentosMarc = new SdtSdtSubCamposMarcDocumentos(context);
         AV107IndAutor = "";
         AV89SdtRolSubCampos = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item>( context, "SdtSubCamposMarcDocumentos.Item", "Multiacervo");
         AV36diretorio = "";
         AV102variavel = "";
         AV91tag = "";
         AV56Length = "";
         AV74posicao = "";
         AV116ValCampo008 = "";
         P00VW3_A5DocNro = new int[1] ;
         P00VW3_A244CedNroRepC = new short[1] ;
         P00VW3_A242CedNroArti = new short[1] ;
         P00VW3_A241CedNroItem = new int[1] ;
         P00VW3_A243CedNroSeqC = new short[1] ;
         P00VW3_A417CedVal1Ind = new string[] {""} ;
         P00VW3_A418CedVal2Ind = new string[] {""} ;
         P00VW3_n418CedVal2Ind = new bool[] {false} ;
         A417CedVal1Ind = "";
         A418CedVal2Ind = "";
         P00VW4_A198DicTipMate = new string[] {""} ;
         P00VW4_A199DicNroSequ = new short[1] ;
         P00VW4_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         AV35DicNroEtiq = "";
         AV48Indicador1 = "";
         AV49Indicador2 = "";
         P00VW5_A5DocNro = new int[1] ;
         P00VW5_A241CedNroItem = new int[1] ;
         P00VW5_A242CedNroArti = new short[1] ;
         P00VW5_A243CedNroSeqC = new short[1] ;
         P00VW5_A244CedNroRepC = new short[1] ;
         P00VW5_A246ScdNroSeqS = new short[1] ;
         P00VW5_A249ScdCodEnti = new string[] {""} ;
         P00VW5_A248ScdTipEnti = new string[] {""} ;
         P00VW5_A245ScdNroAgru = new short[1] ;
         P00VW5_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         P00VW6_A198DicTipMate = new string[] {""} ;
         P00VW6_A199DicNroSequ = new short[1] ;
         P00VW6_A202DisNroSequ = new short[1] ;
         P00VW6_A203DisCodSubc = new string[] {""} ;
         A203DisCodSubc = "";
         AV37DisCodSubc = "";
         AV27CvdValConteudo = "";
         AV101TxtAux5000 = "";
         AV58LinhaTemporaria999 = "";
         AV94TamReg = "";
         AV90Statusreg = "";
         AV96TipoReg = "";
         AV66nivelbibli = "";
         AV67nivelcatal = "";
         AV41EndBase = "";
         AV57lider = "";
         AV109ValMarcISO = "";
         AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
         // The outer index is the cursor number that execute, readNext and close use. The order
         // within each inner array must match the buf indexes in getResults.
         pr_default = new DataStoreProvider(context, new pmap086__default(),
            new Object[][] {
                new Object[] {
               P00VW2_A1TidCod, P00VW2_A939TidCodDici, P00VW2_A5DocNro, P00VW2_A13DocCodAssu, P00VW2_A518DocTipRegi, P00VW2_A941TidCodNive, P00VW2_A942TidDes
               }
               , new Object[] {
               P00VW3_A5DocNro, P00VW3_A244CedNroRepC, P00VW3_A242CedNroArti, P00VW3_A241CedNroItem, P00VW3_A243CedNroSeqC, P00VW3_A417CedVal1Ind, P00VW3_A418CedVal2Ind, P00VW3_n418CedVal2Ind
               }
               , new Object[] {
               P00VW4_A198DicTipMate, P00VW4_A199DicNroSequ, P00VW4_A201DicNroEtiq
               }
               , new Object[] {
               P00VW5_A5DocNro, P00VW5_A241CedNroItem, P00VW5_A242CedNroArti, P00VW5_A243CedNroSeqC, P00VW5_A244CedNroRepC, P00VW5_A246ScdNroSeqS, P00VW5_A249ScdCodEnti, P00VW5_A248ScdTipEnti, P00VW5_A245ScdNroAgru, P00VW5_A247ScdNroRepS
               }
               , new Object[] {
               P00VW6_A198DicTipMate, P00VW6_A199DicNroSequ, P00VW6_A202DisNroSequ, P00VW6_A203DisCodSubc
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV113ParmQtdDocumentos ;
      private short AV24cont ;
      private short AV84Ret ;
      private short AV70NroArtigo ;
      private short AV15CedNroCAnt ;
      private short AV16CedNroRAnt ;
      private short AV108NroAssunto ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A199DicNroSequ ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A247ScdNroRepS ;
      private short A202DisNroSequ ;
      private short AV81QtdLinhas ;
      private short AV43i ;
      private short AV93TamLinha ;
      /// <summary>
      /// The 1-based position of the current document in the input arrays.
      /// </summary>
      private int AV45iDocto ;
      private int AV39DocNro ;
      private int AV71NroItem ;
      private int A5DocNro ;
      /// <summary>
      /// The data offset for the current record, passed by reference to the directory helper and
      /// reset to 0 for each record.
      /// </summary>
      private int AV79ProxPos ;
      private int A241CedNroItem ;
      private int AV22CodEntiNum ;
      private int AV127GXV1 ;
      private int AV128GXV2 ;
      private int[] AV105Vt1NroDocumento ;
      private int[] AV106Vt1NroItem ;
      private int[] P00VW2_A5DocNro ;
      private int[] P00VW3_A5DocNro ;
      private int[] P00VW3_A241CedNroItem ;
      private int[] P00VW5_A5DocNro ;
      private int[] P00VW5_A241CedNroItem ;
      private short[] P00VW3_A244CedNroRepC ;
      private short[] P00VW3_A242CedNroArti ;
      private short[] P00VW3_A243CedNroSeqC ;
      private short[] P00VW4_A199DicNroSequ ;
      private short[] P00VW5_A242CedNroArti ;
      private short[] P00VW5_A243CedNroSeqC ;
      private short[] P00VW5_A244CedNroRepC ;
      private short[] P00VW5_A246ScdNroSeqS ;
      private short[] P00VW5_A245ScdNroAgru ;
      private short[] P00VW5_A247ScdNroRepS ;
      private short[] P00VW6_A199DicNroSequ ;
      private short[] P00VW6_A202DisNroSequ ;
      private short[] AV104Vt1NroArtigo ;
      private string[] P00VW2_A1TidCod ;
      private string[] P00VW2_A939TidCodDici ;
      private string[] P00VW2_A13DocCodAssu ;
      private string[] P00VW2_A518DocTipRegi ;
      private string[] P00VW2_A941TidCodNive ;
      private string[] P00VW2_A942TidDes ;
      private string[] P00VW3_A417CedVal1Ind ;
      private string[] P00VW3_A418CedVal2Ind ;
      private bool[] P00VW3_n418CedVal2Ind ;
      private string[] P00VW4_A198DicTipMate ;
      private string[] P00VW4_A201DicNroEtiq ;
      private string[] P00VW5_A249ScdCodEnti ;
      private string[] P00VW5_A248ScdTipEnti ;
      private string[] P00VW6_A198DicTipMate ;
      private string[] P00VW6_A203DisCodSubc ;
      private string AV19chr29 ;
      private string AV20chr30 ;
      private string AV21chr31 ;
      private string AV72PathIso2709 ;
      private string AV23CodSessao ;
      private string AV40DscDataAtual ;
      private string Gx_time ;
      private string AV9arquivo ;
      private string AV110CodTabelaCaracteres ;
      private string AV25conteudo ;
      private string AV114CodFonteCatalogadora ;
      private string AV115DthUltimaIntervencao ;
      private string AV117ValCampo006 ;
      private string AV78Primvez ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A939TidCodDici ;
      private string A13DocCodAssu ;
      private string A518DocTipRegi ;
      private string A941TidCodNive ;
      private string A942TidDes ;
      /// <summary>
      /// "N" until S111 labels a 110 or 111 entry as Creator for the current record, then "S".
      /// </summary>
      private string AV107IndAutor ;
      private string AV102variavel ;
      private string AV91tag ;
      private string AV56Length ;
      private string AV74posicao ;
      private string AV116ValCampo008 ;
      private string A417CedVal1Ind ;
      private string A418CedVal2Ind ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string AV35DicNroEtiq ;
      private string AV48Indicador1 ;
      private string AV49Indicador2 ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string A203DisCodSubc ;
      private string AV37DisCodSubc ;
      private string AV101TxtAux5000 ;
      private string AV58LinhaTemporaria999 ;
      private string AV94TamReg ;
      private string AV90Statusreg ;
      private string AV96TipoReg ;
      private string AV66nivelbibli ;
      private string AV67nivelcatal ;
      private string AV41EndBase ;
      private string AV57lider ;
      private string AV109ValMarcISO ;
      private DateTime Gx_date ;
      private DateTime AV31DatNula ;
      private bool n418CedVal2Ind ;
      private bool returnInSub ;
      /// <summary>
      /// Holds all records of the run, each ending in the record terminator, and is written to the
      /// file once at the end.
      /// </summary>
      private string AV64marc ;
      private string AV27CvdValConteudo ;
      /// <summary>
      /// The directory entries of the current record, each made of tag, length and position.
      /// </summary>
      private string AV36diretorio ;
      private string aP4_arquivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The working list of labelled entries for the current record. It is cleared for each record
      /// and copied into that record's item.
      /// </summary>
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item> AV89SdtRolSubCampos ;
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos> aP5_SdtRolDocumentosMarc ;
      /// <summary>
      /// The result collection, with one item per exported record.
      /// </summary>
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos> AV88SdtRolDocumentosMarc ;
      private SdtSdtSubCamposMarcDocumentos AV86SdtItemDocumentosMarc ;
      private SdtSdtSubCamposMarcDocumentos_Item AV87SdtItemSubCampos ;
   }

   /// <summary>
   /// Supplies the five cursor definitions and copies their result columns into the buffers that
   /// pmap086.initialize supplies.
   /// </summary>
   public class pmap086__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor here is the number that pmap086 uses for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by every instance of this helper.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP00VW2;
         prmP00VW2 = new Object[] {
         new ParDef("AV39DocNro",GXType.Int32,10,0)
         };
         Object[] prmP00VW3;
         prmP00VW3 = new Object[] {
         new ParDef("DocNro",GXType.Int32,10,0) ,
         new ParDef("AV71NroItem",GXType.Int32,10,0) ,
         new ParDef("AV70NroArtigo",GXType.Int16,4,0)
         };
         Object[] prmP00VW4;
         prmP00VW4 = new Object[] {
         new ParDef("TidCodDici",GXType.NChar,10,0) ,
         new ParDef("CedNroSeqC",GXType.Int16,4,0)
         };
         Object[] prmP00VW5;
         prmP00VW5 = new Object[] {
         new ParDef("DocNro",GXType.Int32,10,0) ,
         new ParDef("CedNroItem",GXType.Int32,10,0) ,
         new ParDef("CedNroArti",GXType.Int16,4,0) ,
         new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
         new ParDef("CedNroRepC",GXType.Int16,4,0)
         };
         Object[] prmP00VW6;
         prmP00VW6 = new Object[] {
         new ParDef("TidCodDici",GXType.NChar,10,0) ,
         new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
         new ParDef("ScdNroSeqS",GXType.Int16,4,0)
         };
         // Every query reads with NOLOCK, so it takes no shared locks and can see uncommitted
         // rows. The ORDER BY clauses of P00VW3 and P00VW5 set the order of fields and subfields
         // in each record. P00VW4 and P00VW6 are read only for their first row.
         def= new CursorDef[] {
             new CursorDef("P00VW2", "SELECT T1.[TidCod], T2.[TidCodDici], T1.[DocNro], T1.[DocCodAssu], T1.[DocTipRegi], T1.[TidCodNive], T3.[TidDes] FROM (([Documentos] T1 WITH (NOLOCK) INNER JOIN [TiposDocumentoDici] T2 WITH (NOLOCK) ON T2.[TidCodTabe] = T1.[TidCod] AND T2.[TidCod] = T1.[TidCod]) INNER JOIN [TiposDocumento] T3 WITH (NOLOCK) ON T3.[TidCod] = T1.[TidCod]) WHERE T1.[DocNro] = @AV39DocNro ORDER BY T1.[DocNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW2,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00VW3", "SELECT [DocNro], [CedNroRepC], [CedNroArti], [CedNroItem], [CedNroSeqC], [CedVal1Ind], [CedVal2Ind] FROM [Cedulario] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [CedNroItem] = @AV71NroItem and [CedNroArti] = @AV70NroArtigo ORDER BY [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [CedVal1Ind], [CedVal2Ind] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW3,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00VW4", "SELECT T1.[TidCodDici], T2.[DicNroSequ], T2.[DicNroEtiq] FROM ([TiposDocumentoDici] T1 WITH (NOLOCK) INNER JOIN [Dicionarios] T2 WITH (NOLOCK) ON T2.[DicID] = T1.[DicID]) WHERE T1.[TidCodDici] = @TidCodDici and T2.[DicNroSequ] = @CedNroSeqC ORDER BY T1.[TidCodDici], T2.[DicNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW4,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00VW5", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroSeqS], [ScdCodEnti], [ScdTipEnti], [ScdNroAgru], [ScdNroRepS] FROM [SubCampoDocumento] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [CedNroItem] = @CedNroItem and [CedNroArti] = @CedNroArti and [CedNroSeqC] = @CedNroSeqC and [CedNroRepC] = @CedNroRepC ORDER BY [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroSeqS] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW5,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00VW6", "SELECT T1.[TidCodDici], T2.[DicNroSequ], T2.[DisNroSequ], T3.[DisCodSubc] FROM (([TiposDocumentoDici] T1 WITH (NOLOCK) INNER JOIN [Dicionarios] T2 WITH (NOLOCK) ON T2.[DicID] = T1.[DicID]) INNER JOIN [Desdobramentos] T3 WITH (NOLOCK) ON T3.[DisNroSequ] = T2.[DisNroSequ]) WHERE T1.[TidCodDici] = @TidCodDici and T2.[DicNroSequ] = @CedNroSeqC and T3.[DisNroSequ] = @ScdNroSeqS ORDER BY T1.[TidCodDici], T2.[DicNroSequ], T3.[DisNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW6,100, GxCacheFrequency.OFF ,true,false )
         };
       }
     }

     /// <summary>
     /// The cursor number selects which mapping to use. Columns are numbered from 1, and the second
     /// argument of getString is the column width read. Each value goes into slot 0 of the matching
     /// buffer array.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 4);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 8);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((string[]) buf[5])[0] = rslt.getString(6, 4);
                ((string[]) buf[6])[0] = rslt.getString(7, 50);
                return;
             // The null state of CedVal2Ind is stored from wasNull(7) in buffer 7.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 5);
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 25);
                ((string[]) buf[7])[0] = rslt.getString(8, 1);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 50);
                return;
       }
     }

  }

}
