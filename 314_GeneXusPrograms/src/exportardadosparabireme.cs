/*
 * Exports documents as one text file of ISO 2709 records and then sends the file to the browser
 * for download. The document, fascicle and article number lists are expanded first, and a work
 * list of (document, fascicle, article, indicator) entries is built through S111. For each entry,
 * three nested cursors read the document, its fields and their subfields. Each MARC tag and
 * subfield pair is mapped to a LILACS field code through a relationship table, and pieces that
 * share a code are merged. The collected fields are then sorted and serialized into a leader, a
 * directory and a content part. initialize must run before executePrivate, because it allocates
 * every buffer and collection the loops share.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// The class keeps all of its working state in instance fields, so each instance serves one run;
   /// executeSubmit creates a separate instance for background runs.
   /// </summary>
   public class exportardadosparabireme : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own. It creates a context, loads the data stores and
      /// sets the theme, and IsMain makes cleanup close the connections afterwards.
      /// </summary>
      public exportardadosparabireme( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when the procedure is called from other code. It shares the caller's context, and
      /// IsMain is false so cleanup leaves the caller's connections open.
      /// </summary>
      public exportardadosparabireme( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the current instance: it stores the four parameters in fields,
      /// allocates the working state with initialize and then runs the export.
      /// </summary>
      public void execute( short aP0_ParmCodUnidadeDepositaria ,
                           string aP1_ParmRolDocumentos ,
                           string aP2_ParmRolFasciculos ,
                           string aP3_ParmRolArtigos )
      {
         this.AV10ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
         this.AV12ParmRolDocumentos = aP1_ParmRolDocumentos;
         this.AV13ParmRolFasciculos = aP2_ParmRolFasciculos;
         this.AV11ParmRolArtigos = aP3_ParmRolArtigos;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once and runs the export on a thread-pool thread, using a fresh instance so
      /// this object's fields are not shared with the background run.
      /// </summary>
      public void executeSubmit( short aP0_ParmCodUnidadeDepositaria ,
                                 string aP1_ParmRolDocumentos ,
                                 string aP2_ParmRolFasciculos ,
                                 string aP3_ParmRolArtigos )
      {
         exportardadosparabireme objexportardadosparabireme;
         objexportardadosparabireme = new exportardadosparabireme();
         objexportardadosparabireme.AV10ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
         objexportardadosparabireme.AV12ParmRolDocumentos = aP1_ParmRolDocumentos;
         objexportardadosparabireme.AV13ParmRolFasciculos = aP2_ParmRolFasciculos;
         objexportardadosparabireme.AV11ParmRolArtigos = aP3_ParmRolArtigos;
         // The new instance has its own context; this copies the submitting context's
         // configuration into it before initialize allocates anything.
         objexportardadosparabireme.context.SetSubmitInitialConfig(context);
         objexportardadosparabireme.initialize();
         // PropagateCulture wraps the callback so that the worker thread gets the submitting
         // thread's culture for formatting dates and numbers.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objexportardadosparabireme);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((exportardadosparabireme)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs in three phases: it builds the work list of records, converts each entry into one
      /// serialized record appended to AV39marc, and finally writes the file and starts the
      /// download. Each record's fields are gathered in AV74SdtRolConteudoCampos, keyed by LILACS
      /// tag, before they are serialized.
      /// </summary>
      private void executePrivate( )
      {
         // The work list is cleared so that entries from an earlier call on the same instance are
         // not exported again.
         AV20SdtRolRegistrosMarc.Clear();
         // Each roll text is expanded into a number array and a count. The loops below read only
         // the first count elements of each array, through 1-based counters.
         new desfrangalhafaixanumeros(context ).execute(  AV12ParmRolDocumentos, out  AV14Vt1Nro, out  AV17QtdDocumentos) ;
         new desfrangalhafaixanumeros(context ).execute(  AV13ParmRolFasciculos, out  AV15Vt2Nro, out  AV18QtdFasciculos) ;
         new desfrangalhafaixanumeros(context ).execute(  AV11ParmRolArtigos, out  AV16Vt3Nro, out  AV19QtdArtigos) ;
         // A document whose publication mode is not "N" gets exactly one entry. A document in mode
         // "N" is combined with the fascicle and article lists, and those lists apply to every
         // such document.
         AV22iDocumentos = 1;
         while ( AV22iDocumentos <= AV17QtdDocumentos )
         {
            AV25DocNro = AV14Vt1Nro[AV22iDocumentos-1];
            new retornamodopublicacaodedocumento(context ).execute(  AV25DocNro, out  AV28TidIndModoPublicacao) ;
            if ( StringUtil.StrCmp(AV28TidIndModoPublicacao, "N") != 0 )
            {
               // S111 reads all four shared fields, so each one is set before every call;
               // otherwise values left from the previous entry would leak into this one.
               AV26NroFasciculo = 0;
               AV27NroArtigo = 0;
               AV29IndicadorTodos = "";
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ParmRolFasciculos)) )
               {
                  AV26NroFasciculo = 0;
                  AV27NroArtigo = 0;
                  AV29IndicadorTodos = "TodosFasciculos";
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV24iFasciculos = 1;
                  while ( AV24iFasciculos <= AV18QtdFasciculos )
                  {
                     AV26NroFasciculo = AV15Vt2Nro[AV24iFasciculos-1];
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11ParmRolArtigos)) )
                     {
                        AV27NroArtigo = 0;
                        AV29IndicadorTodos = "TodosArtigos";
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     else
                     {
                        AV23iArtigos = 1;
                        while ( AV23iArtigos <= AV19QtdArtigos )
                        {
                           // Article numbers are stored as int but narrowed to short, because the
                           // article field and the cursor parameter are 16-bit.
                           AV27NroArtigo = (short)(AV16Vt3Nro[AV23iArtigos-1]);
                           AV29IndicadorTodos = "";
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                           AV23iArtigos = (short)(AV23iArtigos+1);
                        }
                     }
                     AV24iFasciculos = (short)(AV24iFasciculos+1);
                  }
               }
            }
            AV22iDocumentos = (short)(AV22iDocumentos+1);
         }
         // In the serialized output, character 30 comes before each field's content and character
         // 29 ends each record.
         AV30chr29 = StringUtil.Chr( 29);
         AV31chr30 = StringUtil.Chr( 30);
         AV32chr31 = StringUtil.Chr( 31);
         new retornaconfiguracaopath_temps(context ).execute( out  AV33PathIso2709) ;
         new retornasessao(context ).execute( out  AV34CodSessao) ;
         // Builds the timestamp part of the file name: the day, the month name for language "por",
         // the four-digit year and the characters at positions 1–2, 4–5 and 7–8 of the time text.
         // For example, a time of 14:03:09 contributes "140309".
         AV36DscDataAtual = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0) + DateTimeUtil.CMonth( Gx_date, "por") + StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0) + StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) + StringUtil.Substring( Gx_time, 7, 2);
         // The file name is the temp path, then the timestamp, a dash and the session code, then
         // ".txt". The session code keeps files from different sessions apart when they are
         // created in the same second.
         AV35arquivo = StringUtil.Trim( AV33PathIso2709) + StringUtil.Trim( AV36DscDataAtual) + "-" + StringUtil.Trim( AV34CodSessao) + ".txt";
         // Loads the relationship table as three parallel arrays: a MARC tag plus subfield key,
         // the LILACS code it maps to, and a separator text. AV65 holds the number of rows in use.
         new retornarelacionamentomarclilacs(context ).execute( out  AV62Vt4SubCampoLilacs, out  AV64Vt4ValTextoSeparador, out  AV63Vt4SubCampoMarc, out  AV65QtdRelacoesMarcLilacs) ;
         new retornaconfiguracaocod_bireme(context ).execute( out  AV59CodBireme) ;
         new retornaconfiguracaocode_cadle(context ).execute( out  AV41CodTabelaCaracteres) ;
         AV37cont = 1;
         AV39marc = "";
         // The file is opened with the configured character table code, so every write below uses
         // that encoding.
         AV40Ret = context.FileIOInstance.dfwopen(AV35arquivo,"","",0,AV41CodTabelaCaracteres);
         AV43DatNula = DateTime.MinValue;
         AV109GXV1 = 1;
         // Each work-list entry becomes one record. The values stored by S111 are copied back into
         // the same shared fields that the cursors and mapping rules read.
         while ( AV109GXV1 <= AV20SdtRolRegistrosMarc.Count )
         {
            AV21SdtItemRegistrosMarc = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV20SdtRolRegistrosMarc.Item(AV109GXV1));
            AV25DocNro = (int)(AV21SdtItemRegistrosMarc.gxTpr_Numero1);
            AV26NroFasciculo = (int)(AV21SdtItemRegistrosMarc.gxTpr_Numero2);
            AV27NroArtigo = (short)(AV21SdtItemRegistrosMarc.gxTpr_Numero3);
            AV29IndicadorTodos = StringUtil.Trim( AV21SdtItemRegistrosMarc.gxTpr_Conteudo);
            // The per-record accumulators and the directory offset are reset here. The directory
            // positions therefore count from zero within each record.
            AV42conteudo = "";
            AV46diretorio = "";
            AV48variavel = "";
            AV56ProxPos = 0;
            AV74SdtRolConteudoCampos.Clear();
            /* Using cursor P01LP2 */
            pr_default.execute(0, new Object[] {AV25DocNro});
            // Cursor 0 selects the document joined with its type row. Only the first row is used
            // because of the break below. If no row is found, the record gets no fields, and the
            // leader reuses the type and level values left from the previous record.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The cursor helper writes each fetched row into element 0 of these one-element
               // buffers, and the values are copied into the A fields here.
               A1TidCod = P01LP2_A1TidCod[0];
               A945TidIndModo = P01LP2_A945TidIndModo[0];
               A5DocNro = P01LP2_A5DocNro[0];
               A518DocTipRegi = P01LP2_A518DocTipRegi[0];
               A941TidCodNive = P01LP2_A941TidCodNive[0];
               A945TidIndModo = P01LP2_A945TidIndModo[0];
               A941TidCodNive = P01LP2_A941TidCodNive[0];
               AV78DocTipRegistro = A518DocTipRegi;
               AV80TidCodNivelBibliografico = A941TidCodNive;
               // Every record starts with fixed entries: 001 holds the configured code, 002 an
               // identifier, 006 the bibliographic level and 091 a creation date read from field
               // 008.
               AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
               AV73SdtItemConteudoCampos.gxTpr_Valchave = "001";
               AV73SdtItemConteudoCampos.gxTpr_Valconteudo = StringUtil.Trim( AV59CodBireme);
               AV74SdtRolConteudoCampos.Add(AV73SdtItemConteudoCampos, 0);
               // Example: document 42 with no fascicle gives "d42". Fascicle 3 and article 2 give
               // "d42f3a2". The number-to-text conversion is done with widths of 6 and 4 digits
               // before the text is trimmed.
               if ( 0 == AV26NroFasciculo )
               {
                  AV61NroIdentificacao = "d" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
               }
               else
               {
                  AV61NroIdentificacao = "d" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + "f" + StringUtil.Trim( StringUtil.Str( (decimal)(AV26NroFasciculo), 6, 0)) + "a" + StringUtil.Trim( StringUtil.Str( (decimal)(AV27NroArtigo), 4, 0));
               }
               AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
               AV73SdtItemConteudoCampos.gxTpr_Valchave = "002";
               AV73SdtItemConteudoCampos.gxTpr_Valconteudo = StringUtil.Trim( AV61NroIdentificacao);
               AV74SdtRolConteudoCampos.Add(AV73SdtItemConteudoCampos, 0);
               AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
               AV73SdtItemConteudoCampos.gxTpr_Valchave = "006";
               AV73SdtItemConteudoCampos.gxTpr_Valconteudo = AV80TidCodNivelBibliografico;
               AV74SdtRolConteudoCampos.Add(AV73SdtItemConteudoCampos, 0);
               AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
               AV73SdtItemConteudoCampos.gxTpr_Valchave = "091";
               GXt_char1 = "";
               new retornadatacriacaodedocumentoviacampo008(context ).execute(  A5DocNro, out  GXt_char1) ;
               AV73SdtItemConteudoCampos.gxTpr_Valconteudo = GXt_char1;
               AV74SdtRolConteudoCampos.Add(AV73SdtItemConteudoCampos, 0);
               // The country entry 067 is added only when the lookup returns non-blank text. A
               // blank result leaves the field out of the record.
               GXt_char1 = AV82CodPaisProducao;
               new retornapaisproducaodedocumentoviacampo008(context ).execute(  A5DocNro, out  GXt_char1) ;
               AV82CodPaisProducao = GXt_char1;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82CodPaisProducao)) )
               {
                  AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
                  AV73SdtItemConteudoCampos.gxTpr_Valchave = "067";
                  AV73SdtItemConteudoCampos.gxTpr_Valconteudo = AV82CodPaisProducao;
                  AV74SdtRolConteudoCampos.Add(AV73SdtItemConteudoCampos, 0);
               }
               // Both flags are reset for each document record. The 520a rule below uses the first
               // flag to tell the first 520a piece of the record apart from later ones.
               AV99IndPrimeiroOcorrenciaCampo520 = true;
               AV101IndAutorEhOrientador = false;
               /* Using cursor P01LP3 */
               pr_default.execute(1, new Object[] {A5DocNro, AV26NroFasciculo, AV29IndicadorTodos, AV27NroArtigo});
               // Cursor 1 reads the fields of this document whose repetition and sequence numbers
               // are both 0, filtered by the entry's fascicle, indicator and article values. It
               // returns them ordered by article and item, and that order decides which entry
               // later pieces merge into.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A417CedVal1Ind = P01LP3_A417CedVal1Ind[0];
                  A244CedNroRepC = P01LP3_A244CedNroRepC[0];
                  A243CedNroSeqC = P01LP3_A243CedNroSeqC[0];
                  A242CedNroArti = P01LP3_A242CedNroArti[0];
                  A241CedNroItem = P01LP3_A241CedNroItem[0];
                  // Gets the MARC tag of this field. The tag drives every mapping rule below.
                  new retornaetiquetacampoderegistrobibliografico(context ).execute(  A5DocNro,  A241CedNroItem,  A243CedNroSeqC, out  AV66CodEtiquetaMarc) ;
                  // For tags 500 and 856 the first piece of each field opens a new LILACS entry
                  // instead of merging. Each occurrence of these fields therefore stays separate.
                  if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "500") == 0 || StringUtil.StrCmp(AV66CodEtiquetaMarc, "856") == 0 )
                  {
                     AV103IndPrimeiroSubcampoDoCampo = true;
                  }
                  else
                  {
                     AV103IndPrimeiroSubcampoDoCampo = false;
                  }
                  /* Using cursor P01LP4 */
                  pr_default.execute(2, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                  // Cursor 2 reads every subfield of the current field, matched on the full key of
                  // document, item, article, sequence and repetition.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A248ScdTipEnti = P01LP4_A248ScdTipEnti[0];
                     A249ScdCodEnti = P01LP4_A249ScdCodEnti[0];
                     A247ScdNroRepS = P01LP4_A247ScdNroRepS[0];
                     A246ScdNroSeqS = P01LP4_A246ScdNroSeqS[0];
                     A245ScdNroAgru = P01LP4_A245ScdNroAgru[0];
                     if ( StringUtil.StrCmp(A248ScdTipEnti, "ID") == 0 )
                     {
                        // For language entities only the first three characters of the trimmed
                        // code are looked up.
                        AV85IdiCod = StringUtil.Substring( StringUtil.Trim( A249ScdCodEnti), 1, 3);
                        new retornacodigolilacsdeidioma(context ).execute(  AV85IdiCod, out  AV84CodIdiomaLilacs) ;
                        AV77CvdValConteudo = AV84CodIdiomaLilacs;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(A248ScdTipEnti, "FU") == 0 )
                        {
                           // For function entities the code text is converted to a number before
                           // the lookup. Val with "." as the decimal point is used for the
                           // conversion.
                           AV92FunCod = (short)(NumberUtil.Val( A249ScdCodEnti, "."));
                           new retornacodigolilacsdafuncaodeautoria(context ).execute(  AV92FunCod, out  AV93CodRelacionadorLilacs) ;
                           AV77CvdValConteudo = AV93CodRelacionadorLilacs;
                        }
                        else
                        {
                           // Every other entity type is resolved through pmap025, using the type
                           // and code pair.
                           new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV77CvdValConteudo) ;
                        }
                     }
                     new retornacodigosubcampo(context ).execute(  A5DocNro,  A241CedNroItem,  A243CedNroSeqC,  A246ScdNroSeqS, out  AV67CodSubcampoMarc) ;
                     // Example: tag "245" and subfield "a" give the key "245a", which is looked up
                     // in the relationship table.
                     AV69CodigoCampoSubcampoMarc = StringUtil.Trim( AV66CodEtiquetaMarc) + AV67CodSubcampoMarc;
                     AV70CodigoCampoSubcampoLilacs = "";
                     AV71ValTextoSeparador = "";
                     AV72IndExisteRelacao = false;
                     AV68iRelacionamento = 1;
                     // Linear search of the relationship table. On a match, the counter is set to
                     // the count so the increment ends the loop, which means the first matching
                     // row wins.
                     while ( AV68iRelacionamento <= AV65QtdRelacoesMarcLilacs )
                     {
                        if ( StringUtil.StrCmp(StringUtil.Trim( AV63Vt4SubCampoMarc[AV68iRelacionamento-1]), AV69CodigoCampoSubcampoMarc) == 0 )
                        {
                           AV70CodigoCampoSubcampoLilacs = AV62Vt4SubCampoLilacs[AV68iRelacionamento-1];
                           AV71ValTextoSeparador = AV64Vt4ValTextoSeparador[AV68iRelacionamento-1];
                           AV72IndExisteRelacao = true;
                           AV68iRelacionamento = AV65QtdRelacoesMarcLilacs;
                        }
                        AV68iRelacionamento = (short)(AV68iRelacionamento+1);
                     }
                     // A 700 author who is an advisor gets LILACS tag 049. Characters 4 to 10 of
                     // the mapped code are kept, so the subfield letter survives. For any other
                     // tag the advisor flag is cleared.
                     if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "700") == 0 )
                     {
                        new verificaseautorehorientadorparalilacs(context ).execute(  A5DocNro,  A241CedNroItem,  A242CedNroArti,  A244CedNroRepC, out  AV101IndAutorEhOrientador) ;
                        if ( AV101IndAutorEhOrientador )
                        {
                           AV70CodigoCampoSubcampoLilacs = "049" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                        }
                     }
                     else
                     {
                        AV101IndAutorEhOrientador = false;
                     }
                     // These prefix rewrites also run when no relation was found. The rewritten
                     // code is used only when AV72 is true.
                     if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "100") == 0 || StringUtil.StrCmp(AV66CodEtiquetaMarc, "700") == 0 )
                     {
                        if ( ! AV101IndAutorEhOrientador )
                        {
                           // The tag prefix depends on the level and the publication mode. Level
                           // "a" or any fascicle number gives 010, otherwise mode "N" gives 016,
                           // and any other mode gives 023. Example: "016a" becomes "010a" when
                           // fascicle 3 is set.
                           if ( ( StringUtil.StrCmp(AV80TidCodNivelBibliografico, "a") == 0 ) || ( AV26NroFasciculo > 0 ) )
                           {
                              AV70CodigoCampoSubcampoLilacs = "010" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(A945TidIndModo, "N") == 0 )
                              {
                                 AV70CodigoCampoSubcampoLilacs = "016" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                              }
                              else
                              {
                                 AV70CodigoCampoSubcampoLilacs = "023" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                              }
                           }
                        }
                     }
                     if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "110") == 0 || StringUtil.StrCmp(AV66CodEtiquetaMarc, "710") == 0 )
                     {
                        if ( ! AV101IndAutorEhOrientador )
                        {
                           // Same choice as for 100/700, but with the prefixes 011, 017 and 024.
                           if ( ( StringUtil.StrCmp(AV80TidCodNivelBibliografico, "a") == 0 ) || ( AV26NroFasciculo > 0 ) )
                           {
                              AV70CodigoCampoSubcampoLilacs = "011" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(A945TidIndModo, "N") == 0 )
                              {
                                 AV70CodigoCampoSubcampoLilacs = "017" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                              }
                              else
                              {
                                 AV70CodigoCampoSubcampoLilacs = "024" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                              }
                           }
                        }
                     }
                     if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "242") == 0 || StringUtil.StrCmp(AV66CodEtiquetaMarc, "245") == 0 || StringUtil.StrCmp(AV66CodEtiquetaMarc, "246") == 0 )
                     {
                        // Title tags are moved to 018 only when the level is "m". For other levels
                        // the code from the table is kept.
                        if ( StringUtil.StrCmp(AV80TidCodNivelBibliografico, "m") == 0 )
                        {
                           AV70CodigoCampoSubcampoLilacs = "018" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                        }
                     }
                     if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "650") == 0 )
                     {
                        // A 650 field whose indicator value is "2" is moved to 088.
                        if ( StringUtil.StrCmp(A417CedVal1Ind, "2") == 0 )
                        {
                           AV70CodigoCampoSubcampoLilacs = "088" + StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 7);
                        }
                     }
                     if ( AV72IndExisteRelacao )
                     {
                        // The mapped code is split into a three-character LILACS tag and a
                        // one-character subfield. Example: "018a" gives tag "018" and subfield
                        // "a".
                        AV76CodEtiquetaLilacs = StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 1, 3);
                        AV81CodSubcampoLilacs = StringUtil.Substring( AV70CodigoCampoSubcampoLilacs, 4, 1);
                        // For 100u and 700u the value is split on "." into pieces. The first piece
                        // gets subfield "1", the second "2" and every later piece "3", all under
                        // the same LILACS tag.
                        if ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "100u") == 0 || StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "700u") == 0 )
                        {
                           GXt_int2 = AV87QtdTextos;
                           new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV77CvdValConteudo, ".", out  AV86Vt5Textos, out  GXt_int2, out  AV88TemErro, out  AV89MsgErro) ;
                           AV87QtdTextos = Convert.ToInt16(GXt_int2);
                           AV90k = 1;
                           while ( AV90k <= AV87QtdTextos )
                           {
                              if ( AV90k == 1 )
                              {
                                 AV91Vt5Subcampo[AV90k-1] = "1";
                              }
                              else
                              {
                                 if ( AV90k == 2 )
                                 {
                                    AV91Vt5Subcampo[AV90k-1] = "2";
                                 }
                                 else
                                 {
                                    AV91Vt5Subcampo[AV90k-1] = "3";
                                 }
                              }
                              AV98Vt5CodEtiquetaLilacs[AV90k-1] = AV76CodEtiquetaLilacs;
                              AV90k = (short)(AV90k+1);
                           }
                        }
                        else
                        {
                           // For 648a the value is split on "-". The first piece goes to tag 074
                           // and every later piece to 075, and none of them gets a subfield.
                           if ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "648a") == 0 )
                           {
                              GXt_int2 = AV87QtdTextos;
                              new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV77CvdValConteudo, "-", out  AV86Vt5Textos, out  GXt_int2, out  AV88TemErro, out  AV89MsgErro) ;
                              AV87QtdTextos = Convert.ToInt16(GXt_int2);
                              AV90k = 1;
                              while ( AV90k <= AV87QtdTextos )
                              {
                                 AV91Vt5Subcampo[AV90k-1] = "";
                                 if ( AV90k == 1 )
                                 {
                                    AV98Vt5CodEtiquetaLilacs[AV90k-1] = "074";
                                 }
                                 else
                                 {
                                    AV98Vt5CodEtiquetaLilacs[AV90k-1] = "075";
                                 }
                                 AV90k = (short)(AV90k+1);
                              }
                           }
                           else
                           {
                              // In every other case the value becomes a single piece that uses the
                              // mapped tag and subfield.
                              AV86Vt5Textos[0] = AV77CvdValConteudo;
                              AV98Vt5CodEtiquetaLilacs[0] = AV76CodEtiquetaLilacs;
                              AV91Vt5Subcampo[0] = AV81CodSubcampoLilacs;
                              AV87QtdTextos = 1;
                           }
                        }
                        // All three cases fill the same three parallel arrays and set AV87, so the
                        // merge step below handles them all the same way.
                        AV90k = 1;
                        while ( AV90k <= AV87QtdTextos )
                        {
                           AV77CvdValConteudo = AV86Vt5Textos[AV90k-1];
                           AV81CodSubcampoLilacs = AV91Vt5Subcampo[AV90k-1];
                           AV76CodEtiquetaLilacs = AV98Vt5CodEtiquetaLilacs[AV90k-1];
                           // A piece with a subfield is prefixed by "^" and the letter. Example:
                           // subfield "a" and value "Title" give "^aTitle". Pieces without a
                           // subfield keep their bare text.
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81CodSubcampoLilacs)) )
                           {
                              AV77CvdValConteudo = "^" + AV81CodSubcampoLilacs + StringUtil.Trim( AV77CvdValConteudo);
                           }
                           AV75IndExisteCampo = false;
                           AV104IndGerarNovoCampo = false;
                           // The flag set at the start of a 500/856 field is used once here. Later
                           // pieces of the same field may merge into the entry created by the
                           // first piece.
                           if ( StringUtil.StrCmp(AV66CodEtiquetaMarc, "500") == 0 || StringUtil.StrCmp(AV66CodEtiquetaMarc, "856") == 0 )
                           {
                              if ( AV103IndPrimeiroSubcampoDoCampo )
                              {
                                 AV104IndGerarNovoCampo = true;
                                 AV103IndPrimeiroSubcampoDoCampo = false;
                              }
                              else
                              {
                                 AV104IndGerarNovoCampo = false;
                              }
                           }
                           // The keys in this list never merge, so each occurrence opens its own
                           // entry. Example: two 650a pieces give two 088 or 650-mapped entries,
                           // while a following subfield with the same LILACS tag joins the latest
                           // one.
                           if ( ! ( ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "242a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "245a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "246a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "041b") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "650a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "651a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "653a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "655a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "654a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "100a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "110a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "700a") == 0 ) || ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "710a") == 0 ) || AV104IndGerarNovoCampo ) )
                           {
                              AV95QtdOcorrenciasDoCampo = 0;
                              AV96QtdRepeticoes = 0;
                              AV94m = 1;
                              // Pass 1 counts the existing entries with this tag. Pass 2 finds the
                              // entry at that count, which is the last one. Example: three
                              // existing 010 entries mean the new piece is joined to the third.
                              while ( AV94m <= 2 )
                              {
                                 AV113GXV2 = 1;
                                 while ( AV113GXV2 <= AV74SdtRolConteudoCampos.Count )
                                 {
                                    AV73SdtItemConteudoCampos = ((SdtSdtTrabalhoGenericoCampoLongo)AV74SdtRolConteudoCampos.Item(AV113GXV2));
                                    if ( StringUtil.StrCmp(StringUtil.Trim( AV73SdtItemConteudoCampos.gxTpr_Valchave), AV76CodEtiquetaLilacs) == 0 )
                                    {
                                       if ( AV94m == 1 )
                                       {
                                          AV95QtdOcorrenciasDoCampo = (short)(AV95QtdOcorrenciasDoCampo+1);
                                       }
                                       else
                                       {
                                          AV96QtdRepeticoes = (short)(AV96QtdRepeticoes+1);
                                          AV100NroOcorrenciaParaUsar = AV95QtdOcorrenciasDoCampo;
                                          // Until the first 520a piece of the record has been
                                          // handled, a 520a piece joins the first existing entry
                                          // with its tag instead of the last.
                                          if ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "520a") == 0 )
                                          {
                                             if ( AV99IndPrimeiroOcorrenciaCampo520 )
                                             {
                                                AV100NroOcorrenciaParaUsar = 1;
                                             }
                                          }
                                          if ( AV96QtdRepeticoes == AV100NroOcorrenciaParaUsar )
                                          {
                                             AV75IndExisteCampo = true;
                                             // Without a separator, a bare value is put in front
                                             // of the existing text and a "^x" piece is appended
                                             // after it. With a separator, the result is the
                                             // existing text, the separator, a space and then the
                                             // value.
                                             if ( String.IsNullOrEmpty(StringUtil.RTrim( AV71ValTextoSeparador)) )
                                             {
                                                if ( String.IsNullOrEmpty(StringUtil.RTrim( AV81CodSubcampoLilacs)) )
                                                {
                                                   AV73SdtItemConteudoCampos.gxTpr_Valconteudo = StringUtil.Trim( AV77CvdValConteudo) + StringUtil.Trim( AV73SdtItemConteudoCampos.gxTpr_Valconteudo);
                                                }
                                                else
                                                {
                                                   AV73SdtItemConteudoCampos.gxTpr_Valconteudo = StringUtil.Trim( AV73SdtItemConteudoCampos.gxTpr_Valconteudo) + StringUtil.Trim( AV77CvdValConteudo);
                                                }
                                             }
                                             else
                                             {
                                                AV73SdtItemConteudoCampos.gxTpr_Valconteudo = StringUtil.Trim( AV73SdtItemConteudoCampos.gxTpr_Valconteudo) + StringUtil.Trim( AV71ValTextoSeparador) + " " + StringUtil.Trim( AV77CvdValConteudo);
                                             }
                                          }
                                       }
                                    }
                                    AV113GXV2 = (int)(AV113GXV2+1);
                                 }
                                 AV94m = (short)(AV94m+1);
                              }
                           }
                           // When nothing matched, including when no entry with this tag exists
                           // yet, the piece becomes a new entry.
                           if ( ! AV75IndExisteCampo )
                           {
                              AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
                              AV73SdtItemConteudoCampos.gxTpr_Valchave = AV76CodEtiquetaLilacs;
                              AV73SdtItemConteudoCampos.gxTpr_Valconteudo = StringUtil.Trim( AV77CvdValConteudo);
                              AV74SdtRolConteudoCampos.Add(AV73SdtItemConteudoCampos, 0);
                           }
                           if ( StringUtil.StrCmp(AV69CodigoCampoSubcampoMarc, "520a") == 0 )
                           {
                              // From here on, later 520a pieces of this record merge into the last
                              // entry.
                              AV99IndPrimeiroOcorrenciaCampo520 = false;
                           }
                           AV90k = (short)(AV90k+1);
                        }
                     }
                     // The inner cursor is read to its end and closed before the outer cursor
                     // moves on. All three cursors share pr_default.
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Only the first document row is processed. The cursor is closed right after this
               // loop.
               break;
            }
            pr_default.close(0);
            // Sorting by the three-character key puts the fields in tag order, for example 001,
            // 002, 006, 067, 091. This works because every key is a zero-padded string of digits.
            AV74SdtRolConteudoCampos.Sort("ValChave");
            AV114GXV3 = 1;
            while ( AV114GXV3 <= AV74SdtRolConteudoCampos.Count )
            {
               AV73SdtItemConteudoCampos = ((SdtSdtTrabalhoGenericoCampoLongo)AV74SdtRolConteudoCampos.Item(AV114GXV3));
               AV47tag = StringUtil.Trim( AV73SdtItemConteudoCampos.gxTpr_Valchave);
               AV48variavel = AV31chr30 + StringUtil.Trim( AV73SdtItemConteudoCampos.gxTpr_Valconteudo);
               // Each field's content is character 30 followed by its text. The called procedure
               // returns that field's length and start position and advances AV56ProxPos by
               // reference for the next field.
               new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV48variavel, out  AV57Length, out  AV58posicao, ref  AV56ProxPos) ;
               AV46diretorio = StringUtil.Trim( AV46diretorio) + AV47tag + AV57Length + AV58posicao;
               AV42conteudo = StringUtil.Trim( AV42conteudo) + StringUtil.Trim( AV48variavel);
               AV114GXV3 = (int)(AV114GXV3+1);
            }
            // The record length is the directory length plus the content length plus 25, padded
            // with zeros to five digits. Example: 36 + 100 + 25 = 161 is trimmed to "161", AV8i
            // becomes 4, and "00000161" from position 4 gives "00161". A six-digit length keeps
            // only its last five digits.
            AV50TamReg = StringUtil.Str( (decimal)(StringUtil.Len( AV46diretorio)+StringUtil.Len( AV42conteudo)+25), 10, 0);
            AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV50TamReg))+1);
            AV50TamReg = StringUtil.Substring( StringUtil.Concat( "00000", StringUtil.Trim( AV50TamReg), ""), AV8i, 5);
            AV51Statusreg = "n";
            AV52TipoReg = AV78DocTipRegistro;
            AV54nivelbibli = AV80TidCodNivelBibliografico;
            AV55nivelcatal = "1";
            // The base address of the data is the directory length plus 25, padded the same way.
            // Example: 36 gives "00061".
            AV53EndBase = StringUtil.Str( (decimal)(StringUtil.Len( AV46diretorio)+25), 10, 0);
            AV8i = (short)(StringUtil.Len( StringUtil.Trim( AV53EndBase))+1);
            AV53EndBase = StringUtil.Substring( StringUtil.Concat( "00000", StringUtil.Trim( AV53EndBase), ""), AV8i, 5);
            // The leader is built from the length, status "n", type, level, two spaces, "22", the
            // base address, level "1", two spaces and "4500", which adds up to 24 characters.
            AV38lider = AV50TamReg + AV51Statusreg + AV52TipoReg + AV54nivelbibli + StringUtil.Space( 2) + "22" + AV53EndBase + AV55nivelcatal + StringUtil.Space( 2) + "4500";
            // The record ends with character 29, and all records are collected in one string that
            // is written in a single call below.
            AV39marc = StringUtil.Trim( AV39marc) + StringUtil.Trim( AV38lider) + StringUtil.Trim( AV46diretorio) + StringUtil.Trim( AV42conteudo) + AV30chr29;
            AV109GXV1 = (int)(AV109GXV1+1);
         }
         // The whole export is written as one text block, then the line is ended and the file is
         // closed.
         AV40Ret = context.FileIOInstance.dfwptxt(AV39marc, 0);
         AV40Ret = context.FileIOInstance.dfwnext();
         AV40Ret = context.FileIOInstance.dfwclose();
         // Opens the download page with the MIME type, the server path and the name the browser
         // should show. Each of the three arguments is URL-encoded and separated by commas.
         CallWebObject("adownloadarquivos.aspx?"+GXUtil.UrlEncode(StringUtil.RTrim("text/plain")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV35arquivo)) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Arquivo_Bireme.txt")));
         context.wjLocDisableFrm = 2;
         cleanup();
      }

      /// <summary>
      /// Appends one work-list entry built from AV25, AV26, AV27 and AV29. A new item is created on
      /// each call so that earlier entries keep their own values.
      /// </summary>
      protected void S111( )
      {
         AV21SdtItemRegistrosMarc = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV21SdtItemRegistrosMarc.gxTpr_Numero1 = AV25DocNro;
         AV21SdtItemRegistrosMarc.gxTpr_Numero2 = AV26NroFasciculo;
         AV21SdtItemRegistrosMarc.gxTpr_Numero3 = AV27NroArtigo;
         AV21SdtItemRegistrosMarc.gxTpr_Conteudo = StringUtil.Trim( AV29IndicadorTodos);
         AV20SdtRolRegistrosMarc.Add(AV21SdtItemRegistrosMarc, 0);
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context. A called instance
      /// leaves the caller's connections open.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
      /// Allocates every buffer, array and collection that executePrivate uses and wires the cursor
      /// buffers into pr_default. It must run before each export.
      /// </summary>
      public override void initialize( )
      {
         AV20SdtRolRegistrosMarc = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         // The number vectors are sized to 9999 elements and are read through 1-based counters.
         AV14Vt1Nro = new int [9999] ;
         AV15Vt2Nro = new int [9999] ;
         AV16Vt3Nro = new int [9999] ;
         AV28TidIndModoPublicacao = "";
         AV29IndicadorTodos = "";
         AV30chr29 = "";
         AV31chr30 = "";
         AV32chr31 = "";
         AV33PathIso2709 = "";
         AV34CodSessao = "";
         AV36DscDataAtual = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV35arquivo = "";
         AV62Vt4SubCampoLilacs = new string [999] ;
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I++ )
         {
            AV62Vt4SubCampoLilacs[GX_I-1] = "";
         }
         AV64Vt4ValTextoSeparador = new string [999] ;
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I++ )
         {
            AV64Vt4ValTextoSeparador[GX_I-1] = "";
         }
         AV63Vt4SubCampoMarc = new string [999] ;
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I++ )
         {
            AV63Vt4SubCampoMarc[GX_I-1] = "";
         }
         AV59CodBireme = "";
         AV41CodTabelaCaracteres = "";
         AV39marc = "";
         AV43DatNula = DateTime.MinValue;
         AV21SdtItemRegistrosMarc = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV42conteudo = "";
         AV46diretorio = "";
         AV48variavel = "";
         scmdbuf = "";
         P01LP2_A1TidCod = new string[] {""} ;
         P01LP2_A945TidIndModo = new string[] {""} ;
         P01LP2_A5DocNro = new int[1] ;
         P01LP2_A518DocTipRegi = new string[] {""} ;
         P01LP2_A941TidCodNive = new string[] {""} ;
         A1TidCod = "";
         A945TidIndModo = "";
         A518DocTipRegi = "";
         A941TidCodNive = "";
         AV78DocTipRegistro = "";
         AV80TidCodNivelBibliografico = "";
         AV73SdtItemConteudoCampos = new SdtSdtTrabalhoGenericoCampoLongo(context);
         AV74SdtRolConteudoCampos = new GXBaseCollection<SdtSdtTrabalhoGenericoCampoLongo>( context, "SdtTrabalhoGenericoCampoLongo", "Multiacervo");
         AV61NroIdentificacao = "";
         AV82CodPaisProducao = "";
         GXt_char1 = "";
         P01LP3_A5DocNro = new int[1] ;
         P01LP3_A417CedVal1Ind = new string[] {""} ;
         P01LP3_A244CedNroRepC = new short[1] ;
         P01LP3_A243CedNroSeqC = new short[1] ;
         P01LP3_A242CedNroArti = new short[1] ;
         P01LP3_A241CedNroItem = new int[1] ;
         A417CedVal1Ind = "";
         AV66CodEtiquetaMarc = "";
         P01LP4_A5DocNro = new int[1] ;
         P01LP4_A241CedNroItem = new int[1] ;
         P01LP4_A242CedNroArti = new short[1] ;
         P01LP4_A243CedNroSeqC = new short[1] ;
         P01LP4_A244CedNroRepC = new short[1] ;
         P01LP4_A248ScdTipEnti = new string[] {""} ;
         P01LP4_A249ScdCodEnti = new string[] {""} ;
         P01LP4_A247ScdNroRepS = new short[1] ;
         P01LP4_A246ScdNroSeqS = new short[1] ;
         P01LP4_A245ScdNroAgru = new short[1] ;
         A248ScdTipEnti = "";
         A249ScdCodEnti = "";
         AV85IdiCod = "";
         AV84CodIdiomaLilacs = "";
         AV77CvdValConteudo = "";
         AV93CodRelacionadorLilacs = "";
         AV67CodSubcampoMarc = "";
         AV69CodigoCampoSubcampoMarc = "";
         AV70CodigoCampoSubcampoLilacs = "";
         AV71ValTextoSeparador = "";
         AV76CodEtiquetaLilacs = "";
         AV81CodSubcampoLilacs = "";
         AV86Vt5Textos = new string [250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV86Vt5Textos[GX_I-1] = "";
         }
         AV88TemErro = "";
         AV89MsgErro = "";
         AV91Vt5Subcampo = new string [250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV91Vt5Subcampo[GX_I-1] = "";
         }
         AV98Vt5CodEtiquetaLilacs = new string [250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I++ )
         {
            AV98Vt5CodEtiquetaLilacs[GX_I-1] = "";
         }
         AV47tag = "";
         AV57Length = "";
         AV58posicao = "";
         AV50TamReg = "";
         AV51Statusreg = "";
         AV52TipoReg = "";
         AV54nivelbibli = "";
         AV55nivelcatal = "";
         AV53EndBase = "";
         AV38lider = "";
         // The buffer groups are passed in cursor order 0, 1 and 2. getResults in the helper
         // writes into them by the same indexes, so this order has to match the cursor
         // definitions.
         pr_default = new DataStoreProvider(context, new exportardadosparabireme__default(),
            new Object[][] {
                new Object[] {
               P01LP2_A1TidCod, P01LP2_A945TidIndModo, P01LP2_A5DocNro, P01LP2_A518DocTipRegi, P01LP2_A941TidCodNive
               }
               , new Object[] {
               P01LP3_A5DocNro, P01LP3_A417CedVal1Ind, P01LP3_A244CedNroRepC, P01LP3_A243CedNroSeqC, P01LP3_A242CedNroArti, P01LP3_A241CedNroItem
               }
               , new Object[] {
               P01LP4_A5DocNro, P01LP4_A241CedNroItem, P01LP4_A242CedNroArti, P01LP4_A243CedNroSeqC, P01LP4_A244CedNroRepC, P01LP4_A248ScdTipEnti, P01LP4_A249ScdCodEnti, P01LP4_A247ScdNroRepS, P01LP4_A246ScdNroSeqS, P01LP4_A245ScdNroAgru
               }
            }
         );
         // Stores the date and time that form the file name. Both are captured here, so they
         // reflect when the procedure was initialized.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV10ParmCodUnidadeDepositaria ;
      private short AV22iDocumentos ;
      private short AV27NroArtigo ;
      private short AV24iFasciculos ;
      private short AV23iArtigos ;
      private short AV65QtdRelacoesMarcLilacs ;
      private short AV37cont ;
      private short AV40Ret ;
      private short A244CedNroRepC ;
      private short A243CedNroSeqC ;
      private short A242CedNroArti ;
      private short A247ScdNroRepS ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short AV92FunCod ;
      private short AV68iRelacionamento ;
      private short AV87QtdTextos ;
      private short AV90k ;
      private short AV95QtdOcorrenciasDoCampo ;
      private short AV96QtdRepeticoes ;
      private short AV94m ;
      private short AV100NroOcorrenciaParaUsar ;
      private short AV8i ;
      /// <summary>
      /// The expanded document, fascicle and article numbers. Only the first AV17, AV18 and AV19
      /// elements of these arrays are valid.
      /// </summary>
      private int[] AV14Vt1Nro ;
      private int AV17QtdDocumentos ;
      private int[] AV15Vt2Nro ;
      private int AV18QtdFasciculos ;
      private int[] AV16Vt3Nro ;
      private int AV19QtdArtigos ;
      private int AV25DocNro ;
      private int AV26NroFasciculo ;
      private int AV109GXV1 ;
      private int AV56ProxPos ;
      private int A5DocNro ;
      private int A241CedNroItem ;
      private int GXt_int2 ;
      private int AV113GXV2 ;
      private int AV114GXV3 ;
      private int GX_I ;
      private string AV12ParmRolDocumentos ;
      private string AV13ParmRolFasciculos ;
      private string AV11ParmRolArtigos ;
      private string AV28TidIndModoPublicacao ;
      private string AV29IndicadorTodos ;
      private string AV30chr29 ;
      private string AV31chr30 ;
      private string AV32chr31 ;
      private string AV33PathIso2709 ;
      private string AV34CodSessao ;
      private string AV36DscDataAtual ;
      private string Gx_time ;
      private string AV35arquivo ;
      /// <summary>
      /// Parallel relationship-table arrays. The same index in each refers to one mapping, and only
      /// rows 1 to AV65 are searched.
      /// </summary>
      private string[] AV62Vt4SubCampoLilacs ;
      private string[] AV64Vt4ValTextoSeparador ;
      private string[] AV63Vt4SubCampoMarc ;
      private string AV59CodBireme ;
      private string AV41CodTabelaCaracteres ;
      private string AV42conteudo ;
      private string AV48variavel ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A945TidIndModo ;
      private string A518DocTipRegi ;
      private string A941TidCodNive ;
      private string AV78DocTipRegistro ;
      private string AV80TidCodNivelBibliografico ;
      private string AV61NroIdentificacao ;
      private string AV82CodPaisProducao ;
      private string GXt_char1 ;
      private string A417CedVal1Ind ;
      private string AV66CodEtiquetaMarc ;
      private string A248ScdTipEnti ;
      private string A249ScdCodEnti ;
      private string AV85IdiCod ;
      private string AV84CodIdiomaLilacs ;
      private string AV93CodRelacionadorLilacs ;
      private string AV67CodSubcampoMarc ;
      private string AV69CodigoCampoSubcampoMarc ;
      private string AV70CodigoCampoSubcampoLilacs ;
      private string AV71ValTextoSeparador ;
      private string AV76CodEtiquetaLilacs ;
      private string AV81CodSubcampoLilacs ;
      /// <summary>
      /// Per-piece arrays of text, subfield and LILACS tag for the current subfield value. Only the
      /// first AV87 elements are valid.
      /// </summary>
      private string[] AV86Vt5Textos ;
      private string AV88TemErro ;
      private string AV89MsgErro ;
      private string[] AV91Vt5Subcampo ;
      private string[] AV98Vt5CodEtiquetaLilacs ;
      private string AV47tag ;
      private string AV57Length ;
      private string AV58posicao ;
      private string AV50TamReg ;
      private string AV51Statusreg ;
      private string AV52TipoReg ;
      private string AV54nivelbibli ;
      private string AV55nivelcatal ;
      private string AV53EndBase ;
      private string AV38lider ;
      private DateTime Gx_date ;
      private DateTime AV43DatNula ;
      private bool returnInSub ;
      private bool AV99IndPrimeiroOcorrenciaCampo520 ;
      private bool AV101IndAutorEhOrientador ;
      private bool AV103IndPrimeiroSubcampoDoCampo ;
      private bool AV72IndExisteRelacao ;
      private bool AV75IndExisteCampo ;
      private bool AV104IndGerarNovoCampo ;
      private string AV39marc ;
      private string AV77CvdValConteudo ;
      private string AV46diretorio ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the cursor helper fills with the current row. They are
      /// overwritten on each readNext.
      /// </summary>
      private string[] P01LP2_A1TidCod ;
      private string[] P01LP2_A945TidIndModo ;
      private int[] P01LP2_A5DocNro ;
      private string[] P01LP2_A518DocTipRegi ;
      private string[] P01LP2_A941TidCodNive ;
      private int[] P01LP3_A5DocNro ;
      private string[] P01LP3_A417CedVal1Ind ;
      private short[] P01LP3_A244CedNroRepC ;
      private short[] P01LP3_A243CedNroSeqC ;
      private short[] P01LP3_A242CedNroArti ;
      private int[] P01LP3_A241CedNroItem ;
      private int[] P01LP4_A5DocNro ;
      private int[] P01LP4_A241CedNroItem ;
      private short[] P01LP4_A242CedNroArti ;
      private short[] P01LP4_A243CedNroSeqC ;
      private short[] P01LP4_A244CedNroRepC ;
      private string[] P01LP4_A248ScdTipEnti ;
      private string[] P01LP4_A249ScdCodEnti ;
      private short[] P01LP4_A247ScdNroRepS ;
      private short[] P01LP4_A246ScdNroSeqS ;
      private short[] P01LP4_A245ScdNroAgru ;
      /// <summary>
      /// Fields of the record being built, keyed by LILACS tag. The list is cleared for each
      /// record, then sorted and serialized.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoGenericoCampoLongo> AV74SdtRolConteudoCampos ;
      /// <summary>
      /// The work list built in the first phase. Each item holds a document, fascicle and article
      /// number and an indicator text.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV20SdtRolRegistrosMarc ;
      private SdtSdtTrabalhoGenericoCampoLongo AV73SdtItemConteudoCampos ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV21SdtItemRegistrosMarc ;
   }

}
