/*
 * Imports a library collection from delimited text files in one folder into the database. It runs
 * up to five stages, chosen by the S/N flags in AV471ParmIndTabelasImportar: works, work authors,
 * copies, periodicals and periodical issues. Each stage opens its file with AbreArquivo, reads
 * lines with LeLinhaArquivo, which splits them into AV441VetTextos, and takes trimmed columns
 * through TextoDaColuna. Lookup routines resolve codes for types (S111, which also inserts missing
 * ones), languages (S201), publishers (S181) and places (S221); S121 inserts the document row, and
 * GravaCampoDocumento and GravaCampoTexto route each catalog field through S261. The routines
 * share instance fields such as AV128DocNro and the subfield settings S261 reads, and lists built
 * in one stage are searched by later stages of the same run, so call order matters. Every return
 * from executePrivate goes through cleanup, which commits the data stores.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class importacaogenericadebasededados : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own GxContext, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections when the run ends. The theme is set only on this path.
      /// </summary>
      public importacaogenericadebasededados( )
      {
         context =  new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public importacaogenericadebasededados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the seven inputs into fields, resets all working state with initialize and runs the
      /// import on the calling thread. AV374TemErro and Gx_msg start empty and come back holding
      /// whatever the run last put in them; both the missing-file check and each line split can
      /// write them.
      /// </summary>
      public void execute( string aP0_ParmValPasta ,
                           string aP1_ParmTipEncoding ,
                           string aP2_ParmValCaracterSeparador ,
                           string aP3_ParmTipClassificacao ,
                           short aP4_ParmNroUnidade ,
                           DateTime aP5_ParmDatInsercao ,
                           string aP6_ParmIndTabelasImportar ,
                           out string aP7_TemErro ,
                           out string aP8_Gx_msg )
      {
         this.AV466ParmValPasta = aP0_ParmValPasta;
         this.AV467ParmTipEncoding = aP1_ParmTipEncoding;
         this.AV468ParmValCaracterSeparador = aP2_ParmValCaracterSeparador;
         this.AV469ParmTipClassificacao = aP3_ParmTipClassificacao;
         this.AV470ParmNroUnidade = aP4_ParmNroUnidade;
         this.AV505ParmDatInsercao = aP5_ParmDatInsercao;
         this.AV471ParmIndTabelasImportar = aP6_ParmIndTabelasImportar;
         this.AV374TemErro = "" ;
         this.Gx_msg = "" ;
         initialize();
         executePrivate();
         aP7_TemErro=this.AV374TemErro;
         aP8_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// Same run as execute, but the message is also the return value, for callers that take a
      /// single result; the aP8_Gx_msg field serves as the out target.
      /// </summary>
      public string executeUdp( string aP0_ParmValPasta ,
                                string aP1_ParmTipEncoding ,
                                string aP2_ParmValCaracterSeparador ,
                                string aP3_ParmTipClassificacao ,
                                short aP4_ParmNroUnidade ,
                                DateTime aP5_ParmDatInsercao ,
                                string aP6_ParmIndTabelasImportar ,
                                out string aP7_TemErro )
      {
         execute(aP0_ParmValPasta, aP1_ParmTipEncoding, aP2_ParmValCaracterSeparador, aP3_ParmTipClassificacao, aP4_ParmNroUnidade, aP5_ParmDatInsercao, aP6_ParmIndTabelasImportar, out aP7_TemErro, out aP8_Gx_msg);
         return Gx_msg ;
      }

      /// <summary>
      /// Runs the import in the background. A fresh instance with its own context gets the inputs,
      /// takes the caller's submit configuration through SetSubmitInitialConfig and is initialized
      /// here. Then executePrivateCatch is queued on the thread pool, and the method returns
      /// without waiting.
      /// </summary>
      public void executeSubmit( string aP0_ParmValPasta ,
                                 string aP1_ParmTipEncoding ,
                                 string aP2_ParmValCaracterSeparador ,
                                 string aP3_ParmTipClassificacao ,
                                 short aP4_ParmNroUnidade ,
                                 DateTime aP5_ParmDatInsercao ,
                                 string aP6_ParmIndTabelasImportar ,
                                 out string aP7_TemErro ,
                                 out string aP8_Gx_msg )
      {
         importacaogenericadebasededados objimportacaogenericadebasededados;
         objimportacaogenericadebasededados = new importacaogenericadebasededados();
         objimportacaogenericadebasededados.AV466ParmValPasta = aP0_ParmValPasta;
         objimportacaogenericadebasededados.AV467ParmTipEncoding = aP1_ParmTipEncoding;
         objimportacaogenericadebasededados.AV468ParmValCaracterSeparador = aP2_ParmValCaracterSeparador;
         objimportacaogenericadebasededados.AV469ParmTipClassificacao = aP3_ParmTipClassificacao;
         objimportacaogenericadebasededados.AV470ParmNroUnidade = aP4_ParmNroUnidade;
         objimportacaogenericadebasededados.AV505ParmDatInsercao = aP5_ParmDatInsercao;
         objimportacaogenericadebasededados.AV471ParmIndTabelasImportar = aP6_ParmIndTabelasImportar;
         objimportacaogenericadebasededados.AV374TemErro = "" ;
         objimportacaogenericadebasededados.Gx_msg = "" ;
         objimportacaogenericadebasededados.context.SetSubmitInitialConfig(context);
         objimportacaogenericadebasededados.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportacaogenericadebasededados);
         aP7_TemErro=this.AV374TemErro;
         aP8_Gx_msg=this.Gx_msg;
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception
      /// left unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         // stateInfo is the instance built by executeSubmit, so the work runs on that object's
         // fields and context, not on this one's.
         try
         {
            ((importacaogenericadebasededados)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Checks that exemplares.txt exists, then runs each enabled stage in flag order. Within a
      /// stage every line is handled in full (lookups, document row, fields) before the next is
      /// read. After each routine the returnInSub check ends the run through cleanup. The closing
      /// messages are added only when all stages finish.
      /// </summary>
      protected void executePrivate( )
      {
         // Gx_time is filled by initialize, so this reports the start time of the run.
         GX_msglist.addItem("entrei na procedure as " + Gx_time);
         // The folder and file name are joined with no separator, so AV466ParmValPasta must end
         // with one: "imp/" gives "imp/exemplares.txt". This check runs whatever the flags say, so
         // the file must exist even when the copies stage is off.
         AV190EndArquivo = StringUtil.Trim( AV466ParmValPasta)+StringUtil.Trim( "exemplares.txt");
         AV16Arquivo.Source = AV190EndArquivo;
         if ( ! AV16Arquivo.Exists() )
         {
            AV374TemErro = "S";
            Gx_msg = "Processamento não executado pois o arquivo um arquivo de conferência não foi encontrado: " + StringUtil.Trim( AV190EndArquivo) ;
            // cleanup still commits, although nothing has been written at this point.
            cleanup();
            return  ;
         }
         AV76DataNula = DateTime.MinValue;
         // Each flag position enables one stage: 1 obras.txt, 2 obras-autores.txt, 3
         // exemplares.txt, 4 obras-periodicas.txt, 5 obras-periodicas-edicoes.txt. Only an exact
         // "S" turns a stage on, so "SNSNN" runs works and copies only.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV471ParmIndTabelasImportar, 1, 1), "S") == 0 )
         {
            AbreArquivo( "obras.txt");
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               LeLinhaArquivo( );
               // Column 0 is read with NumberUtil.Val using "." as decimal separator and cast to
               // int, so "12.0" becomes 12. This number is the key for every row and field written
               // for the line.
               AV128DocNro = (int)(NumberUtil.Val( TextoDaColuna( 0), "."));
               AV472Titulo = TextoDaColuna( 1);
               AV473Subtitulo = TextoDaColuna( 2);
               AV110DocDesISBN = TextoDaColuna( 3);
               AV474Classificacao = TextoDaColuna( 4);
               AV100DocAnoEdicao = TextoDaColuna( 5);
               AV475Cutter = TextoDaColuna( 6);
               AV485Edicao = TextoDaColuna( 7);
               AV476Observacoes = TextoDaColuna( 8);
               AV477Paginacao = TextoDaColuna( 9);
               AV389TidDes = TextoDaColuna( 10);
               AV211IdiDes = TextoDaColuna( 11);
               AV265LpuNom = TextoDaColuna( 12);
               AV183EdiNomCompleto = TextoDaColuna( 13);
               AV478Assunto1 = TextoDaColuna( 14);
               AV479Assunto2 = TextoDaColuna( 15);
               AV480Assunto3 = TextoDaColuna( 16);
               AV481Assunto4 = TextoDaColuna( 17);
               AV482Assunto5 = TextoDaColuna( 18);
               // Works take their insertion date from the parameter; the periodicals stage uses a
               // fixed date instead.
               AV104DocDatInse = AV505ParmDatInsercao;
               // These codes are cleared for every line, so a line with no type, publisher, place
               // or language does not reuse the previous line's values. The later non-zero and
               // non-blank checks rely on 0 and empty meaning nothing to write.
               AV307PerNro = 0;
               AV261LpuCod = 0;
               AV378TidCod = "";
               AV186EdiNro = 0;
               AV209IdiCod = "";
               // With a description, its first three characters become the candidate type code,
               // and S111 either finds the existing type by description or inserts it under that
               // code. AV391TidIndModoPublicacao is set first because S111 copies it into a new
               // row. With no description, the document gets an empty type code.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV389TidDes)) )
               {
                  AV391TidIndModoPublicacao = "N";
                  AV378TidCod = StringUtil.Substring( AV389TidDes, 1, 3);
                  S111 ();
                  if ( returnInSub ) { cleanup(); return; }
               }
               // S201 runs even when the language column is blank; it then sets a code only if
               // some stored description compares equal to the blank text.
               S201 ();
               if ( returnInSub ) { cleanup(); return; }
               // The code is trimmed and cut to three characters before it is stored on the
               // document and written as an ID link.
               AV209IdiCod = StringUtil.Substring( StringUtil.Trim( AV209IdiCod), 1, 3);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV265LpuNom)) )
               {
                  // The name is cut to 30 characters before the lookup, the same length that is
                  // passed to garnorex016.
                  AV265LpuNom = StringUtil.Substring( AV265LpuNom, 1, 30);
                  // garnorex016 gets the cut name and length 30 and returns its result into
                  // AV266LpuNomSemA through GXt_char2; S221 then resolves the place code from
                  // AV265LpuNom itself.
                  GXt_char2 = AV266LpuNomSemA;
                  new garnorex016(context ).execute(  AV265LpuNom,  30, out  GXt_char2) ;
                  AV266LpuNomSemA = GXt_char2;
                  S221 ();
                  if ( returnInSub ) { cleanup(); return; }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183EdiNomCompleto)) )
               {
                  // Only the first 70 characters go into the abbreviated publisher name that S181
                  // stores next to the publisher number; the full text goes to
                  // trataimportacaoeditora.
                  AV180EdiNomAbre = StringUtil.Substring( AV183EdiNomCompleto, 1, 70);
                  AV182EdiNomCida = "";
                  AV177EdiCodUF = "";
                  S181 ();
                  if ( returnInSub ) { cleanup(); return; }
               }
               // The document row is inserted only after type and language are resolved, because
               // S121 copies AV378TidCod and AV209IdiCod into it. PerNro is 0 here, so works are
               // not tied to a periodical.
               S121 ();
               if ( returnInSub ) { cleanup(); return; }
               // Each text column is written only when non-blank, to a fixed dictionary sequence
               // and subfield pair that is passed on to S261 unchanged.
               GravaCampoTexto( AV472Titulo, 54, 1);
               if ( returnInSub ) { cleanup(); return; }
               GravaCampoTexto( AV473Subtitulo, 54, 2);
               if ( returnInSub ) { cleanup(); return; }
               GravaCampoTexto( AV110DocDesISBN, 7, 1);
               if ( returnInSub ) { cleanup(); return; }
               GravaClassificacao( );
               if ( returnInSub ) { cleanup(); return; }
               // The year of edition goes to sequence 62 subfield 3; the same sequence takes the
               // place link in subfield 1 and the publisher link in subfield 2.
               GravaCampoTexto( AV100DocAnoEdicao, 62, 3);
               if ( returnInSub ) { cleanup(); return; }
               // The Cutter text goes to sequence 180 subfield 2; GravaClassificacao has already
               // written the classification to sequence 180 subfield 1.
               GravaCampoTexto( AV475Cutter, 180, 2);
               if ( returnInSub ) { cleanup(); return; }
               GravaCampoTexto( AV485Edicao, 57, 1);
               if ( returnInSub ) { cleanup(); return; }
               GravaCampoTexto( AV476Observacoes, 85, 1);
               if ( returnInSub ) { cleanup(); return; }
               GravaCampoTexto( AV477Paginacao, 67, 1);
               if ( returnInSub ) { cleanup(); return; }
               // Authority links are written with an empty value and a code instead. The place
               // code comes from StringUtil.Str(…, 5, 0) with no Trim, so 42 is passed as the
               // five-character "   42", unlike the trimmed form used for authors and subjects.
               if ( ! (0==AV261LpuCod) )
               {
                  GravaCampoDocumento( 62, 1, "", StringUtil.Str( (decimal)(AV261LpuCod), 5, 0), "LP");
                  if ( returnInSub ) { cleanup(); return; }
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209IdiCod)) )
               {
                  GravaCampoDocumento( 21, 1, "", AV209IdiCod, "ID");
                  if ( returnInSub ) { cleanup(); return; }
               }
               if ( ! (0==AV186EdiNro) )
               {
                  GravaCampoDocumento( 62, 2, "", StringUtil.Str( (decimal)(AV186EdiNro), 5, 0), "ED");
                  if ( returnInSub ) { cleanup(); return; }
               }
               // Subjects come last. GravaAssuntos overwrites the shared subfield settings, so any
               // direct S261 call added after it must set its own.
               GravaAssuntos( );
               if ( returnInSub ) { cleanup(); return; }
            }
            AV335Ret = context.FileIOInstance.dfrclose( );
         }
         // The counter is reset before the stage check; it numbers author lines across the whole
         // file.
         AV272NroAux = 0;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV471ParmIndTabelasImportar, 2, 1), "S") == 0 )
         {
            AbreArquivo( "obras-autores.txt");
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               LeLinhaArquivo( );
               AV128DocNro = (int)(NumberUtil.Val( TextoDaColuna( 0), "."));
               AV488Autor = TextoDaColuna( 1);
               // Numero2 is the line's position in the file, not within its document, and only
               // keeps file order after the sort. Lines (7,A), (3,B), (7,C) get keys (7,1), (3,2),
               // (7,3) and sort to (3,2), (7,1), (7,3).
               AV272NroAux = (int)(AV272NroAux+1);
               AV489SdtItemAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
               AV489SdtItemAutores.gxTpr_Numero1 = AV128DocNro;
               AV489SdtItemAutores.gxTpr_Numero2 = AV272NroAux;
               AV489SdtItemAutores.gxTpr_Conteudo = AV488Autor;
               // All author lines are collected before anything is written, so a document's
               // authors end up grouped even when its lines are scattered through the file.
               AV490SdtRolAutores.Add(AV489SdtItemAutores, 0);
            }
            AV335Ret = context.FileIOInstance.dfrclose( );
            // Sorting by document, then by file position, makes each document's authors
            // contiguous, which the change-of-document test below depends on.
            AV490SdtRolAutores.Sort("Numero1,Numero2");
            // These settings are made once for the whole list. S261 reads them for every author,
            // and the loop changes only sequence, repetition and entity code.
            AV17AtdCodCampo = "100";
            AV352ScdTipEnti = "AT";
            AV90DisNroSequenciaSubcampo = 1;
            AV349ScdNroAgru = 1;
            AV350ScdNroRepS = 1;
            AV72CvdValCont = "";
            // Because this starts at 0, a first document numbered 0 is taken as a continuation and
            // never gets sequence 45.
            AV491NroDocAnterior = 0;
            if ( AV490SdtRolAutores.Count > 0 )
            {
               AV510GXV1 = 1;
               while ( AV510GXV1 <= AV490SdtRolAutores.Count )
               {
                  AV489SdtItemAutores = ((SdtSdtTrabalhoComEntidadesContendo3Chaves)AV490SdtRolAutores.Item(AV510GXV1));
                  AV128DocNro = (int)(AV489SdtItemAutores.gxTpr_Numero1);
                  // The first author of each document goes to sequence 45 with repetition 1; the
                  // following ones go to sequence 143 with repetitions 1, 2, and so on. Document 7
                  // with authors A, B, C gives A at 45/1, B at 143/1, C at 143/2.
                  if ( ! ( AV491NroDocAnterior == AV128DocNro ) )
                  {
                     AV491NroDocAnterior = AV128DocNro;
                     AV88DicNroSequencia = 45;
                     AV48CedNroRepC = 1;
                     AV492NroRepeticao = 0;
                  }
                  else
                  {
                     AV88DicNroSequencia = 143;
                     AV48CedNroRepC = (short)(1+AV492NroRepeticao);
                     AV492NroRepeticao = (short)(AV492NroRepeticao+1);
                  }
                  // The name is trimmed and cut to 200 characters. trataimportacaoautoridade is
                  // called with field code "100" and returns the authority number in AV19AtdNro.
                  AV18AtdDesIdentificacao = StringUtil.Substring( StringUtil.Trim( AV489SdtItemAutores.gxTpr_Conteudo), 1, 200);
                  new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
                  // The number becomes text through Str(…, 6, 0) plus Trim, so 1234 is stored as
                  // "1234".
                  AV348ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
                  S261 ();
                  if ( returnInSub ) { cleanup(); return; }
                  AV510GXV1 = (int)(AV510GXV1+1);
               }
            }
         }
         // Issue-related fields are cleared before the copies stage, so S141 and S151 insert blank
         // volume, edition and date data for copies. Only the issues stage fills them per line.
         AV485Edicao = "";
         AV494ComplementoEdicao = "";
         AV167DvoDatBaix = DateTime.MinValue;
         AV170DvoDesMoti = "";
         AV97DitNroVolume = "";
         AV92DitAnoEdicao = "";
         AV95DitNroEdicao = "";
         AV94DitDatPublicacao = DateTime.MinValue;
         AV99DitValExtensaoPeriodo = "";
         AV174DvoNroTomo = 0;
         AV153DoeValor = 0;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV471ParmIndTabelasImportar, 3, 1), "S") == 0 )
         {
            // S321 must run before the file is opened, because it builds the list S311 uses to
            // find each copy's document.
            S321 ();
            if ( returnInSub ) { cleanup(); return; }
            AbreArquivo( "exemplares.txt");
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               LeLinhaArquivo( );
               // Column 0 goes to AV173DvoNroTomb. Column 1 is the code S311 matches against the
               // stored document values; a copy whose code matches nothing is written for document
               // 0.
               AV173DvoNroTomb = (int)(NumberUtil.Val( TextoDaColuna( 0), "."));
               AV502NroCodigoOriginal = (int)(NumberUtil.Val( TextoDaColuna( 1), "."));
               S311 ();
               if ( returnInSub ) { cleanup(); return; }
               // Column 4 is cut to 12 characters for the volume row.
               AV172DvoNroPatrimonio = StringUtil.Substring( TextoDaColuna( 4), 1, 12);
               // Column 5 is read from the raw array, so unlike the other columns it is cut to 10
               // characters without a trim. pgsp225 then turns that text into the date used for
               // both receipt and registration.
               AV77DatChar10 = StringUtil.Substring( AV441VetTextos[5], 1, 10);
               GXt_date3 = AV169DvoDatEfetivoRecebimento;
               new pgsp225(context ).execute(  AV77DatChar10, out  GXt_date3) ;
               AV169DvoDatEfetivoRecebimento = GXt_date3;
               AV168DvoDatCadastramento = AV169DvoDatEfetivoRecebimento;
               // Copies get fixed values: acquisition type "C", category 1, location 1, and the
               // unit from the parameter.
               AV405TpaCod = "C";
               AV36CaeCod = 1;
               AV410UndCod = AV470ParmNroUnidade;
               AV258LocCod = 1;
               // The entry sequence comes from column 7, and 0 becomes 1, so S131 never searches
               // for the next free sequence when called from this stage.
               AV150DoeNroSequ = (short)(NumberUtil.Val( TextoDaColuna( 7), "."));
               if ( (0==AV150DoeNroSequ) )
               {
                  AV150DoeNroSequ = 1;
               }
               // Every copy is volume 1 of its document; column 10 gives the volume description.
               AV175DvoNroVolu = 1;
               AV171DvoDesVolume = TextoDaColuna( 10);
               // The order matters. S131 inserts the entry row, S141 inserts the item for the
               // document and volume when missing, and S151 inserts the volume row with the same
               // document, unit, sequence and volume.
               S131 ();
               if ( returnInSub ) { cleanup(); return; }
               S141 ();
               if ( returnInSub ) { cleanup(); return; }
               S151 ();
               if ( returnInSub ) { cleanup(); return; }
            }
            AV335Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV471ParmIndTabelasImportar, 4, 1), "S") == 0 )
         {
            // Periodicals stage: each line creates a new document number, a periodical row, the
            // document row and its fields. It also records the periodical-to-document pair that
            // the issues stage needs.
            AbreArquivo( "obras-periodicas.txt");
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               LeLinhaArquivo( );
               AV307PerNro = (int)(NumberUtil.Val( TextoDaColuna( 0), "."));
               AV472Titulo = TextoDaColuna( 1);
               AV389TidDes = TextoDaColuna( 2);
               AV211IdiDes = TextoDaColuna( 3);
               AV183EdiNomCompleto = TextoDaColuna( 4);
               AV497DscIntervalo = TextoDaColuna( 5);
               AV474Classificacao = TextoDaColuna( 6);
               AV478Assunto1 = TextoDaColuna( 7);
               AV479Assunto2 = TextoDaColuna( 8);
               AV480Assunto3 = TextoDaColuna( 9);
               AV481Assunto4 = TextoDaColuna( 10);
               AV482Assunto5 = TextoDaColuna( 11);
               // A fixed insertion date, not AV505ParmDatInsercao, is used for periodical
               // documents.
               AV104DocDatInse = context.localUtil.YMDToD( 2017, 5, 2);
               AV128DocNro = 0;
               // Starts at 0 and receives the new document number from garnorex004 by reference.
               new garnorex004(context ).execute( ref  AV128DocNro) ;
               AV357SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede = AV307PerNro;
               AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara = AV128DocNro;
               // Each periodical number from the file is paired with the document number just
               // allocated by garnorex004. The issues file finds its document only through this list,
               // so issues attach only to periodicals imported earlier in the same run (flag
               // position 4).
               AV369SdtRolRelacionamentoPeriodicos.Add(AV357SdtItemRelacionamentoPeriodicos, 0);
               // The abbreviated title keeps 20 characters and the long title 50. garnorex016 is given
               // the 50-character title with length 50.
               AV301PerDesAbrevTitulo = StringUtil.Substring( AV472Titulo, 1, 20);
               AV304PerDesLongoTitulo = StringUtil.Substring( AV472Titulo, 1, 50);
               GXt_char2 = AV306PerDesSemAcentoCompleta;
               new garnorex016(context ).execute(  AV304PerDesLongoTitulo,  50, out  GXt_char2) ;
               AV306PerDesSemAcentoCompleta = GXt_char2;
               S291 ();
               if ( returnInSub ) { cleanup(); return; }
               // Commits after the periodical row is inserted and before the document and its
               // fields are written for this line.
               context.CommitDataStores("importacaogenericadebasededados", pr_default);
               // S301 sets AV62CodPeriodicidade from column 5 here, before the fixed-position
               // string below is assembled.
               S301 ();
               if ( returnInSub ) { cleanup(); return; }
               // The type is fixed as "SER". The type text from column 2 is kept only as a text
               // field written to sequence 67.
               AV378TidCod = "SER";
               AV186EdiNro = 0;
               AV209IdiCod = "";
               S201 ();
               if ( returnInSub ) { cleanup(); return; }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV183EdiNomCompleto)) )
               {
                  AV180EdiNomAbre = StringUtil.Substring( AV183EdiNomCompleto, 1, 70);
                  AV182EdiNomCida = "";
                  AV177EdiCodUF = "";
                  S181 ();
                  if ( returnInSub ) { cleanup(); return; }
               }
               // S121 now also stores AV307PerNro, which ties the document to the periodical just
               // inserted.
               S121 ();
               if ( returnInSub ) { cleanup(); return; }
               // pgsp087 returns AV104DocDatInse as text in AV78DatEntradaAmd, which leads the
               // fixed string.
               new pgsp087(context ).execute(  AV104DocDatInse, out  AV78DatEntradaAmd) ;
               AV61CodLugarPublicacao = "   ";
               AV401TipDataStatus = "c";
               AV229IndRegularidade = "r";
               AV74Data1 = "    ";
               AV75Data2 = "    ";
               GXt_char2 = AV60CodIdiomaMarc;
               new retornacodigomarcdeidioma(context ).execute(  AV209IdiCod, out  GXt_char2) ;
               // The code from retornacodigomarcdeidioma is trimmed, padded with three spaces and
               // cut to three, so "po" becomes "po " and an empty result becomes three spaces.
               AV60CodIdiomaMarc = StringUtil.Substring( StringUtil.Trim( GXt_char2)+StringUtil.Space( 3), 1, 3);
               // Pieces are joined by position: date text, "c", two blocks of four spaces, three
               // spaces, the one-letter periodicity, "r", fifteen spaces, the three-character
               // language code and "#d". Every piece after the date has a fixed length, so each
               // stays at a fixed offset only while AV78DatEntradaAmd keeps a constant length.
               AV436ValCampo008 = AV78DatEntradaAmd + AV401TipDataStatus + AV74Data1 + AV75Data2 + AV61CodLugarPublicacao + AV62CodPeriodicidade + AV229IndRegularidade + StringUtil.Space( 15) + AV60CodIdiomaMarc + "#d";
               AV55CmdCodSistema = "TAG008";
               // The string is stored for the document under system code "TAG008" by
               // gravacomplementodocumento.
               new gravacomplementodocumento(context ).execute(  AV128DocNro,  AV55CmdCodSistema,  AV436ValCampo008) ;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV472Titulo)) )
               {
                  // A non-blank title is written twice, to sequence 54 and to sequence 50, both
                  // subfield 1.
                  GravaCampoDocumento( 54, 1, AV472Titulo, "", "NU");
                  if ( returnInSub ) { cleanup(); return; }
                  GravaCampoDocumento( 50, 1, AV472Titulo, "", "NU");
                  if ( returnInSub ) { cleanup(); return; }
               }
               GravaCampoTexto( AV389TidDes, 67, 1);
               if ( returnInSub ) { cleanup(); return; }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209IdiCod)) )
               {
                  GravaCampoDocumento( 21, 1, "", AV209IdiCod, "ID");
                  if ( returnInSub ) { cleanup(); return; }
               }
               if ( ! (0==AV186EdiNro) )
               {
                  GravaCampoDocumento( 62, 2, "", StringUtil.Str( (decimal)(AV186EdiNro), 5, 0), "ED");
                  if ( returnInSub ) { cleanup(); return; }
               }
               GravaClassificacao( );
               if ( returnInSub ) { cleanup(); return; }
               GravaAssuntos( );
               if ( returnInSub ) { cleanup(); return; }
            }
            AV335Ret = context.FileIOInstance.dfrclose( );
         }
         if ( StringUtil.StrCmp(StringUtil.Substring( AV471ParmIndTabelasImportar, 5, 1), "S") == 0 )
         {
            // Issues stage: each line becomes a new item, entry and volume under the document of
            // an already imported periodical.
            AbreArquivo( "obras-periodicas-edicoes.txt");
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               LeLinhaArquivo( );
               AV307PerNro = (int)(NumberUtil.Val( TextoDaColuna( 0), "."));
               AV92DitAnoEdicao = TextoDaColuna( 1);
               GXt_date3 = AV94DitDatPublicacao;
               // pgsp069 converts column 2 to the publication date.
               new pgsp069(context ).execute(  TextoDaColuna( 2), out  GXt_date3) ;
               AV94DitDatPublicacao = GXt_date3;
               // "ANO" is removed and the rest is cut to five characters without a second trim, so
               // "ANO 12" becomes " 12".
               AV97DitNroVolume = StringUtil.Substring( StringUtil.StringReplace( TextoDaColuna( 3), "ANO", ""), 1, 5);
               AV95DitNroEdicao = StringUtil.Substring( TextoDaColuna( 4), 1, 12);
               AV498ISSN = TextoDaColuna( 5);
               AV171DvoDesVolume = TextoDaColuna( 6);
               // The document is found by a linear scan of the pairs from the periodicals stage,
               // and the first pair whose source is AV307PerNro wins. With no match, AV128DocNro
               // is still 0 when pimp035 receives it by reference.
               AV128DocNro = 0;
               AV511GXV2 = 1;
               while ( AV511GXV2 <= AV369SdtRolRelacionamentoPeriodicos.Count )
               {
                  AV357SdtItemRelacionamentoPeriodicos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV369SdtRolRelacionamentoPeriodicos.Item(AV511GXV2));
                  if ( AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede == AV307PerNro )
                  {
                     AV128DocNro = (int)(AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara);
                     break;
                  }
                  AV511GXV2 = (int)(AV511GXV2+1);
               }
               AV172DvoNroPatrimonio = "";
               // AV493TomboBase starts at 0 and initialize does not reset it. Issues therefore get
               // register numbers 1, 2, 3 and so on in file order, counted apart from the copies
               // stage's column 0.
               AV493TomboBase = (int)(AV493TomboBase+1);
               AV173DvoNroTomb = AV493TomboBase;
               AV167DvoDatBaix = DateTime.MinValue;
               AV170DvoDesMoti = "";
               AV405TpaCod = "I";
               AV410UndCod = AV470ParmNroUnidade;
               // Volume 0 makes S141 take the volume number from garnorex245 before it inserts the
               // issue item.
               AV175DvoNroVolu = 0;
               AV150DoeNroSequ = 1;
               // pimp035 gets document, unit, sequence and subscription by reference. When it
               // leaves the subscription number at 0, crianovaassinatura is called with fixed
               // defaults and returns the new number into AV149DoeNroAssinatura.
               new pimp035(context ).execute( ref  AV128DocNro, ref  AV410UndCod, ref  AV150DoeNroSequ, ref  AV149DoeNroAssinatura) ;
               if ( AV149DoeNroAssinatura == 0 )
               {
                  AV138DoeCodProp = "";
                  AV142DoeDatInicioAssinatura = context.localUtil.YMDToD( 2000, 1, 1);
                  AV405TpaCod = "I";
                  AV258LocCod = 1;
                  AV196ForCod = 0;
                  AV136DoeCodAssinante = "";
                  AV163DscSituacaoAssinatura = "Corrente";
                  new crianovaassinatura(context ).execute(  AV128DocNro,  AV410UndCod,  AV150DoeNroSequ,  AV138DoeCodProp,  AV142DoeDatInicioAssinatura,  AV405TpaCod,  AV196ForCod,  AV136DoeCodAssinante,  AV163DscSituacaoAssinatura, ref  AV149DoeNroAssinatura) ;
               }
               // The remaining entry and volume values are fixed for issues: no extension text,
               // tomo 0, category 1, location 1, and one fixed date for both receipt and
               // registration.
               AV99DitValExtensaoPeriodo = "";
               AV174DvoNroTomo = 0;
               AV36CaeCod = 1;
               AV169DvoDatEfetivoRecebimento = context.localUtil.YMDToD( 2017, 5, 2);
               AV168DvoDatCadastramento = context.localUtil.YMDToD( 2017, 5, 2);
               AV258LocCod = 1;
               S131 ();
               if ( returnInSub ) { cleanup(); return; }
               S141 ();
               if ( returnInSub ) { cleanup(); return; }
               S151 ();
               if ( returnInSub ) { cleanup(); return; }
            }
            AV335Ret = context.FileIOInstance.dfrclose( );
         }
         // These messages are added only when every enabled stage finishes; early exits skip them.
         GX_msglist.addItem(".");
         GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         cleanup();
      }

      /// <summary>
      /// Opens a file from the import folder with dfropen, using a record length of 1024, the
      /// double quote as string delimiter and the caller's encoding. The open result goes to
      /// AV335Ret. Each stage closes its file with dfrclose after its loop.
      /// </summary>
      private void AbreArquivo( string aNomeArquivo )
      {
         AV190EndArquivo = StringUtil.Trim( AV466ParmValPasta)+StringUtil.Trim( aNomeArquivo);
         AV335Ret = context.FileIOInstance.dfropen( AV190EndArquivo, 1024, "", "\"", AV467ParmTipEncoding);
      }

      /// <summary>
      /// Reads the current line, up to 2000 characters, and splits it with pgsp060 on
      /// AV468ParmValCaracterSeparador into AV441VetTextos and AV330QtdTextos. pgsp060 also writes
      /// AV374TemErro and Gx_msg, so the values handed back to the caller can come from the last
      /// line split.
      /// </summary>
      private void LeLinhaArquivo( )
      {
         GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV438ValLinha, 2000);
         AV335Ret = GXt_int1;
         new pgsp060(context ).execute(  AV438ValLinha,  AV468ParmValCaracterSeparador, out  AV441VetTextos, out  AV330QtdTextos, out  AV374TemErro, out  Gx_msg) ;
      }

      /// <summary>
      /// Zero-based column access with surrounding spaces trimmed. The index must lie inside the
      /// array pgsp060 returned, or the array access throws.
      /// </summary>
      private string TextoDaColuna( int aColuna )
      {
         return StringUtil.Trim( AV441VetTextos[aColuna]) ;
      }

      /// <summary>
      /// Sets every value S261 reads for one field occurrence, then calls S261: sequence, subfield,
      /// repetition 1, group 1, subfield repetition 1, text value, entity code and entity type.
      /// Text is passed as aValCont with type "NU" and an empty code. Links pass an empty value
      /// with a code and a type such as "LP", "ID" or "ED".
      /// </summary>
      private void GravaCampoDocumento( short aDicNroSequencia ,
                                        short aNroSubcampo ,
                                        string aValCont ,
                                        string aCodEnti ,
                                        string aTipEnti )
      {
         AV88DicNroSequencia = aDicNroSequencia;
         AV48CedNroRepC = 1;
         AV90DisNroSequenciaSubcampo = aNroSubcampo;
         AV349ScdNroAgru = 1;
         AV350ScdNroRepS = 1;
         AV72CvdValCont = aValCont;
         AV348ScdCodEnti = aCodEnti;
         AV352ScdTipEnti = aTipEnti;
         S261 ();
      }

      /// <summary>
      /// Skips blank values, so an empty column adds no field. A value of spaces only counts as
      /// blank because of RTrim.
      /// </summary>
      private void GravaCampoTexto( string aValor ,
                                    short aDicNroSequencia ,
                                    short aNroSubcampo )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( aValor)) )
         {
            GravaCampoDocumento( aDicNroSequencia, aNroSubcampo, aValor, "", "NU");
         }
      }

      /// <summary>
      /// The classification sequence depends on AV469ParmTipClassificacao: "CDD" gives 41, "CDU"
      /// gives 40, and anything else gives 42. The same value is then written again to sequence
      /// 180.
      /// </summary>
      private void GravaClassificacao( )
      {
         short dicNroSequencia ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV474Classificacao)) )
         {
            if ( StringUtil.StrCmp(AV469ParmTipClassificacao, "CDD") == 0 )
            {
               dicNroSequencia = 41;
            }
            else if ( StringUtil.StrCmp(AV469ParmTipClassificacao, "CDU") == 0 )
            {
               dicNroSequencia = 40;
            }
            else
            {
               dicNroSequencia = 42;
            }
            GravaCampoDocumento( dicNroSequencia, 1, AV474Classificacao, "", "NU");
            if (returnInSub) return;
            // The second write reuses the subfield, value and "NU" type left by
            // GravaCampoDocumento. Only the sequence changes, and the repetition stays 1.
            AV88DicNroSequencia = 180;
            S261 ();
         }
      }

      /// <summary>
      /// Sets the subject settings once (authority field "150", sequence 135, entity type "AT",
      /// empty text) and writes up to five subjects. The repetition number is the column's
      /// position, not a running count: a blank first subject and a non-blank second one give one
      /// field with repetition 2.
      /// </summary>
      private void GravaAssuntos( )
      {
         AV17AtdCodCampo = "150";
         AV88DicNroSequencia = 135;
         AV352ScdTipEnti = "AT";
         AV90DisNroSequenciaSubcampo = 1;
         AV349ScdNroAgru = 1;
         AV350ScdNroRepS = 1;
         AV72CvdValCont = "";
         GravaAssunto( AV478Assunto1, 1);
         if (returnInSub) return;
         GravaAssunto( AV479Assunto2, 2);
         if (returnInSub) return;
         GravaAssunto( AV480Assunto3, 3);
         if (returnInSub) return;
         GravaAssunto( AV481Assunto4, 4);
         if (returnInSub) return;
         GravaAssunto( AV482Assunto5, 5);
      }

      /// <summary>
      /// Resolves the subject text, cut to 200 characters, to an authority number and writes the
      /// link with that number as trimmed text. Blank subjects are skipped.
      /// </summary>
      private void GravaAssunto( string aAssunto ,
                                 short aNroRepeticao )
      {
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( aAssunto)) )
         {
            AV18AtdDesIdentificacao = StringUtil.Substring( aAssunto, 1, 200);
            new trataimportacaoautoridade(context ).execute(  AV17AtdCodCampo,  AV18AtdDesIdentificacao,  "  ", out  AV19AtdNro) ;
            AV348ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV19AtdNro), 6, 0));
            AV48CedNroRepC = aNroRepeticao;
            S261 ();
         }
      }

      /// <summary>
      /// Looks up the document type by description; if several rows match, the last one read sets
      /// TidCod. If none matches, it inserts the type under the caller's three-character code, plus
      /// an abt021 row named after the trimmed description and numbered by garnorex029.
      /// </summary>
      protected void S111( )
      {
         /* 'GRAVAAUTORIDADE' Routine */
         AV222IndExisteAutoridade = "N";
         /* Using cursor P01D82 */
         pr_default.execute(0, new Object[] {AV389TidDes});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A942TidDes = P01D82_A942TidDes[0] ;
            A1TidCod = P01D82_A1TidCod[0] ;
            AV222IndExisteAutoridade = "S";
            AV378TidCod = A1TidCod;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV222IndExisteAutoridade, "N") == 0 )
         {
            A1TidCod = AV378TidCod;
            A942TidDes = AV389TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            A952TidValConf = AV395TidValConfigEtqLombada;
            A941TidCodNive = "m";
            A940TidCodMate = "";
            A945TidIndModo = AV391TidIndModoPublicacao;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            A936TidCampo1L = "000";
            A949TidQtdRese = 3;
            A943TidIndAnot = "N";
            /* Using cursor P01D83 */
            pr_default.execute(1, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
            // Status 1 from this insert sets Gx_err and the GXM_noupdate text. The routine still
            // goes on to insert the abt021 row, and the callers watch only returnInSub.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            AV36CaeCod = 0;
            // garnorex029 receives 0 by reference and returns the number used for the new abt021
            // row; AV36CaeCod keeps that number afterward.
            new garnorex029(context ).execute( ref  AV36CaeCod) ;
            A24CaeCod = AV36CaeCod;
            A190CaeNom = StringUtil.Trim( AV389TidDes);
            A394CaeIndVesp = "N";
            A390CaeCampo1L = "1,0";
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            /* Using cursor P01D84 */
            pr_default.execute(2, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("abt021") ;
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the document row from AV128DocNro, AV104DocDatInse, AV378TidCod, AV209IdiCod and
      /// AV307PerNro, with an empty author name and "N" in A15DocIndRote. The caller must set those
      /// fields first. Status 1 from the insert only sets Gx_err and the message, and the run
      /// continues.
      /// </summary>
      protected void S121( )
      {
         /* 'GRAVADOC' Routine */
         A5DocNro = AV128DocNro;
         A11DocNomAuto = "";
         A10DocDatInse = AV104DocDatInse;
         A15DocIndRote = "N";
         A1TidCod = AV378TidCod;
         A2IdiCod = AV209IdiCod;
         n2IdiCod = false;
         A9PerNro = AV307PerNro;
         n9PerNro = false;
         A1319RpiNroSequ = 0;
         n1319RpiNroSequ = false;
         /* Using cursor P01D85 */
         pr_default.execute(3, new Object[] {A5DocNro, A1TidCod, n2IdiCod, A2IdiCod, A11DocNomAuto, n9PerNro, A9PerNro, A10DocDatInse, A15DocIndRote, n1319RpiNroSequ, A1319RpiNroSequ});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts the entry row for document, unit and sequence. Most columns are fixed blanks,
      /// zeros or minimum dates; the value comes from AV153DoeValor and the acquisition type from
      /// AV405TpaCod.
      /// </summary>
      protected void S131( )
      {
         /* 'GRAVADOCENTO' Routine */
         if ( AV150DoeNroSequ == 0 )
         {
            /* Using cursor P01D86 */
            pr_default.execute(4, new Object[] {AV128DocNro, AV410UndCod});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A16UndCod = P01D86_A16UndCod[0] ;
               A5DocNro = P01D86_A5DocNro[0] ;
               A20DoeDatAqui = P01D86_A20DoeDatAqui[0] ;
               A17DoeNroSequ = P01D86_A17DoeNroSequ[0] ;
               AV150DoeNroSequ = A17DoeNroSequ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            // When the sequence came in as 0, it becomes the first row's sequence from cursor 4
            // plus 1: a first row with 3 gives 4, and no row gives 1.
            AV150DoeNroSequ = (short)(AV150DoeNroSequ+1);
         }
         A5DocNro = AV128DocNro;
         A16UndCod = AV410UndCod;
         A17DoeNroSequ = AV150DoeNroSequ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = AV405TpaCod;
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A403DoeValor = AV153DoeValor;
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A18ForCod = 0;
         n18ForCod = false;
         A524DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A532DoeQtdReno = 0;
         A530DoeIndNovo = "N";
         A520DoeCodAssi = "";
         A21DoeNroAssi = 0;
         /* Using cursor P01D87 */
         pr_default.execute(5, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Inserts the item for the document and volume only when none exists. Volume 0 is first
      /// replaced by the number from garnorex245.
      /// </summary>
      protected void S141( )
      {
         /* 'GRAVADITEM' Routine */
         AV223IndExisteItem = "N";
         /* Using cursor P01D88 */
         pr_default.execute(6, new Object[] {AV128DocNro, AV175DvoNroVolu});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A22DvoNroVolu = P01D88_A22DvoNroVolu[0] ;
            A5DocNro = P01D88_A5DocNro[0] ;
            A487DitNroVolu = P01D88_A487DitNroVolu[0] ;
            AV223IndExisteItem = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         // The existence check above used the volume as passed in. When it was 0, the number that
         // garnorex245 returns through its by-reference arguments is what the insert and the later
         // S151 use.
         if ( AV175DvoNroVolu == 0 )
         {
            new garnorex245(context ).execute( ref  AV128DocNro, ref  AV175DvoNroVolu) ;
         }
         if ( StringUtil.StrCmp(AV223IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV128DocNro;
            A22DvoNroVolu = AV175DvoNroVolu;
            A487DitNroVolu = StringUtil.Substring( AV97DitNroVolume, 1, 5);
            A483DitAnoEdic = StringUtil.Substring( AV92DitAnoEdicao, 1, 5);
            A485DitNroEdic = StringUtil.Substring( AV95DitNroEdicao, 1, 12);
            A105DitDatPubl = AV94DitDatPublicacao;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = StringUtil.Substring( AV99DitValExtensaoPeriodo, 1, 20);
            A484DitCampo1L = "";
            /* Using cursor P01D89 */
            pr_default.execute(7, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               // A status of 1 here also posts a message naming the document and volume.
               GX_msglist.addItem("duplicou T0060 para doc: " + StringUtil.Str( (decimal)(AV128DocNro), 6, 0) + " volume " + StringUtil.Str( (decimal)(AV175DvoNroVolu), 6, 0));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the volume row for the document, unit, sequence and volume set by the caller.
      /// AV36CaeCod fills both category columns and AV410UndCod both unit columns, and the
      /// situation is fixed as 0 and "G" with both "S" flags. It must follow S141, which may
      /// replace volume 0 with the allocated number.
      /// </summary>
      protected void S151( )
      {
         /* 'GRAVADOCVOLUME' Routine */
         A5DocNro = AV128DocNro;
         A16UndCod = AV410UndCod;
         A17DoeNroSequ = AV150DoeNroSequ;
         A22DvoNroVolu = AV175DvoNroVolu;
         A23DvoNroTomo = AV174DvoNroTomo;
         A542DvoDatbaix = AV167DvoDatBaix;
         A543DvoDesMoti = AV170DvoDesMoti;
         A544DvoDesVolu = AV171DvoDesVolume;
         A27DvoNroTomb = AV173DvoNroTomb;
         A548DvoQtdReno = 0;
         A24CaeCod = AV36CaeCod;
         A1236DvoIndDivu = "S";
         A1237DvoIndApre = "S";
         A28DvoDatEfet = AV169DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV168DvoDatCadastramento;
         A546DvoIndSitu = 0;
         A32DvoNroPatr = AV172DvoNroPatrimonio;
         n32DvoNroPatr = false;
         A25LocCod = AV258LocCod;
         A545DvoIndFasc = "N";
         A1144DvoCodCate = AV36CaeCod;
         n1144DvoCodCate = false;
         A33DvoCodUnid = AV410UndCod;
         n33DvoCodUnid = false;
         A34DvoTipSitu = "G";
         n34DvoTipSitu = false;
         /* Using cursor P01D810 */
         pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A545DvoIndFasc, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A1236DvoIndDivu, A1237DvoIndApre});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Looks up the area named in AV11AcoDes. When it is absent, inserts the area and a sub-area
      /// named "Geral"; otherwise it uses sub-area 1. Cursor 9 then runs with the sub-area, the
      /// area and AV128DocNro, and T0008 is marked as changed in the cache.
      /// </summary>
      protected void S161( )
      {
         /* 'GRAVADOCAREACONH' Routine */
         new checaseareaconhecimentoexiste(context ).execute(  AV11AcoDes, out  AV12AcoNro, out  AV214IndAchou) ;
         if ( StringUtil.StrCmp(AV214IndAchou, "N") == 0 )
         {
            AV8AcoCampo1Livre = "";
            AV9AcoCod = "";
            new insereareaconhecimento(context ).execute(  AV11AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV12AcoNro) ;
            AV341SacCampo1Livre = "";
            AV342SacNom = "Geral";
            new inseresubareaconhecimento(context ).execute(  AV12AcoNro,  AV342SacNom,  AV341SacCampo1Livre, out  AV343SacNro) ;
         }
         else
         {
            AV343SacNro = 1;
         }
         /* Using cursor P01D811 */
         pr_default.execute(9, new Object[] {n8SacNro, AV343SacNro, n7AcoNro, AV12AcoNro, AV128DocNro});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
      }

      /// <summary>
      /// Fills the first six rows of the matrix with code, name, abbreviation and a P or S type.
      /// For each code it inserts a T0040 row when cursor 10 finds none, and leaves existing codes
      /// as they are.
      /// </summary>
      protected void S171( )
      {
         /* 'GRAVATIPORELACAO' Routine */
         AV459Vt6TermoRelacionador[0][0] = "1";
         AV459Vt6TermoRelacionador[0][1] = "Coordenador";
         AV459Vt6TermoRelacionador[0][2] = "coord.";
         AV459Vt6TermoRelacionador[0][3] = "P";
         AV459Vt6TermoRelacionador[1][0] = "2";
         AV459Vt6TermoRelacionador[1][1] = "Organizador";
         AV459Vt6TermoRelacionador[1][2] = "org.";
         AV459Vt6TermoRelacionador[1][3] = "P";
         AV459Vt6TermoRelacionador[2][0] = "3";
         AV459Vt6TermoRelacionador[2][1] = "Elaborador";
         AV459Vt6TermoRelacionador[2][2] = "elab.";
         AV459Vt6TermoRelacionador[2][3] = "P";
         AV459Vt6TermoRelacionador[3][0] = "4";
         AV459Vt6TermoRelacionador[3][1] = "Editor";
         AV459Vt6TermoRelacionador[3][2] = "ed.";
         AV459Vt6TermoRelacionador[3][3] = "S";
         AV459Vt6TermoRelacionador[4][0] = "5";
         AV459Vt6TermoRelacionador[4][1] = "Tradutor";
         AV459Vt6TermoRelacionador[4][2] = "trad.";
         AV459Vt6TermoRelacionador[4][3] = "S";
         AV459Vt6TermoRelacionador[5][0] = "6";
         AV459Vt6TermoRelacionador[5][1] = "Ilustrador";
         AV459Vt6TermoRelacionador[5][2] = "il.";
         AV459Vt6TermoRelacionador[5][3] = "S";
         AV205i = 1;
         while ( AV205i <= 6 )
         {
            // Codes are parsed from the matrix text, so row 0's "1" becomes FunCod 1.
            AV200FunCod = (short)(NumberUtil.Val( AV459Vt6TermoRelacionador[AV205i-1][0], "."));
            AV222IndExisteAutoridade = "N";
            /* Using cursor P01D812 */
            pr_default.execute(10, new Object[] {AV200FunCod});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A42FunCod = P01D812_A42FunCod[0] ;
               A652FunDesAbre = P01D812_A652FunDesAbre[0] ;
               AV222IndExisteAutoridade = "S";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            if ( StringUtil.StrCmp(AV222IndExisteAutoridade, "N") == 0 )
            {
               A42FunCod = AV200FunCod;
               A92FunNom = AV459Vt6TermoRelacionador[AV205i-1][1];
               A652FunDesAbre = AV459Vt6TermoRelacionador[AV205i-1][2];
               A653FunTipRela = AV459Vt6TermoRelacionador[AV205i-1][3];
               /* Using cursor P01D813 */
               pr_default.execute(11, new Object[] {A42FunCod, A92FunNom, A652FunDesAbre, A653FunTipRela});
               pr_default.close(11);
               dsDefault.SmartCacheProvider.SetUpdated("T0040") ;
               if ( (pr_default.getStatus(11) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV205i = (int)(AV205i+1);
         }
      }

      /// <summary>
      /// trataimportacaoeditora resolves the full publisher name to AV186EdiNro. Cursor 12 then
      /// runs with the 70-character abbreviated name and that number, and pet002 is marked changed.
      /// </summary>
      protected void S181( )
      {
         /* 'GRAVAEDITORAS' Routine */
         new trataimportacaoeditora(context ).execute(  AV183EdiNomCompleto, out  AV186EdiNro) ;
         /* Using cursor P01D814 */
         pr_default.execute(12, new Object[] {AV180EdiNomAbre, AV186EdiNro});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("pet002") ;
      }

      /// <summary>
      /// Inserts the language in AV209IdiCod with AV211IdiDes and AV210IdiCodMarc when cursor 13
      /// finds no row for the code. An existing code is left unchanged.
      /// </summary>
      protected void S191( )
      {
         /* 'GRAVAIDIOMAS' Routine */
         AV222IndExisteAutoridade = "N";
         /* Using cursor P01D815 */
         pr_default.execute(13, new Object[] {AV209IdiCod});
         while ( (pr_default.getStatus(13) != 101) )
         {
            A2IdiCod = P01D815_A2IdiCod[0] ;
            n2IdiCod = P01D815_n2IdiCod[0] ;
            A668IdiDes = P01D815_A668IdiDes[0] ;
            AV222IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(13);
         if ( StringUtil.StrCmp(AV222IndExisteAutoridade, "N") == 0 )
         {
            A2IdiCod = AV209IdiCod;
            n2IdiCod = false;
            A668IdiDes = AV211IdiDes;
            A667IdiCodMarc = AV210IdiCodMarc;
            A666IdiCampo1L = "";
            /* Using cursor P01D816 */
            pr_default.execute(14, new Object[] {n2IdiCod, A2IdiCod, A668IdiDes, A667IdiCodMarc, A666IdiCampo1L});
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("T0002") ;
            if ( (pr_default.getStatus(14) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Maps the description in AV211IdiDes to its language code. The first call loads every row
      /// of cursor 15 into AV487SdtRolIdioma, and later calls reuse that list; if the table is
      /// empty, the load repeats on every call. The first entry whose description equals
      /// AV211IdiDes under StrCmp gives the code, and no match leaves AV209IdiCod empty. Languages
      /// inserted after the load are not in the list.
      /// </summary>
      protected void S201( )
      {
         /* 'TRATAIDIOMA' Routine */
         AV209IdiCod = "";
         if ( AV487SdtRolIdioma.Count == 0 )
         {
            /* Using cursor P01D817 */
            pr_default.execute(15);
            while ( (pr_default.getStatus(15) != 101) )
            {
               A668IdiDes = P01D817_A668IdiDes[0] ;
               A2IdiCod = P01D817_A2IdiCod[0] ;
               n2IdiCod = P01D817_n2IdiCod[0] ;
               AV486SdtItemIdioma = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
               AV486SdtItemIdioma.gxTpr_Chave = A2IdiCod;
               AV486SdtItemIdioma.gxTpr_Conteudo = A668IdiDes;
               AV487SdtRolIdioma.Add(AV486SdtItemIdioma, 0);
               pr_default.readNext(15);
            }
            pr_default.close(15);
         }
         AV520GXV3 = 1;
         while ( AV520GXV3 <= AV487SdtRolIdioma.Count )
         {
            AV486SdtItemIdioma = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV487SdtRolIdioma.Item(AV520GXV3));
            if ( StringUtil.StrCmp(AV486SdtItemIdioma.gxTpr_Conteudo, AV211IdiDes) == 0 )
            {
               // Trim removes padding stored with the code; the works stage then cuts it to three
               // characters.
               AV209IdiCod = StringUtil.Trim( AV486SdtItemIdioma.gxTpr_Chave);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV520GXV3 = (int)(AV520GXV3+1);
         }
      }

      /// <summary>
      /// When cursor 16 returns no row, inserts category 1, "Empréstimo normal", into abt021 with
      /// the same defaults S111 gives new categories.
      /// </summary>
      protected void S211( )
      {
         /* 'GRAVATIPAUTORIZACAO' Routine */
         AV214IndAchou = "N";
         /* Using cursor P01D818 */
         pr_default.execute(16);
         while ( (pr_default.getStatus(16) != 101) )
         {
            A24CaeCod = P01D818_A24CaeCod[0] ;
            A190CaeNom = P01D818_A190CaeNom[0] ;
            AV214IndAchou = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(16);
         if ( StringUtil.StrCmp(AV214IndAchou, "N") == 0 )
         {
            A24CaeCod = 1;
            A190CaeNom = "Empréstimo normal";
            A394CaeIndVesp = "N";
            A390CaeCampo1L = "1,0";
            A1066CaeIndAcum = "S";
            n1066CaeIndAcum = false;
            /* Using cursor P01D819 */
            pr_default.execute(17, new Object[] {A24CaeCod, A190CaeNom, A394CaeIndVesp, A390CaeCampo1L, n1066CaeIndAcum, A1066CaeIndAcum});
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("abt021") ;
            if ( (pr_default.getStatus(17) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// trataimportacaolocalpublicacao resolves the 30-character place name to AV261LpuCod, which
      /// the works stage writes as an LP link when non-zero.
      /// </summary>
      protected void S221( )
      {
         /* 'GRAVALOCALPUB' Routine */
         new trataimportacaolocalpublicacao(context ).execute(  AV265LpuNom, out  AV261LpuCod) ;
      }

      /// <summary>
      /// Calls S241 for five acquisition codes and descriptions, so each exists afterward.
      /// AV405TpaCod is left at "P", so a caller must set it again before writing entries.
      /// </summary>
      protected void S231( )
      {
         /* 'GRAVATIPOAQUISICAO' Routine */
         AV405TpaCod = "C";
         AV407TpaDes = "Compra";
         S241 ();
         if (returnInSub) return;
         AV405TpaCod = "D";
         AV407TpaDes = "Doação";
         S241 ();
         if (returnInSub) return;
         AV405TpaCod = "PP";
         AV407TpaDes = "Pr.própria";
         S241 ();
         if (returnInSub) return;
         AV405TpaCod = "I";
         AV407TpaDes = "Ignorado";
         S241 ();
         if (returnInSub) return;
         AV405TpaCod = "P";
         AV407TpaDes = "Permuta";
         S241 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Inserts the type in AV405TpaCod with AV407TpaDes when cursor 18 finds no row for the code.
      /// </summary>
      protected void S241( )
      {
         /* 'GRAVA1TIPOAQUISICAO' Routine */
         AV222IndExisteAutoridade = "N";
         /* Using cursor P01D820 */
         pr_default.execute(18, new Object[] {AV405TpaCod});
         while ( (pr_default.getStatus(18) != 101) )
         {
            A19TpaCod = P01D820_A19TpaCod[0] ;
            A1063TpaDsc = P01D820_A1063TpaDsc[0] ;
            n1063TpaDsc = P01D820_n1063TpaDsc[0] ;
            AV222IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(18);
         if ( StringUtil.StrCmp(AV222IndExisteAutoridade, "N") == 0 )
         {
            A19TpaCod = AV405TpaCod;
            A1063TpaDsc = AV407TpaDes;
            n1063TpaDsc = false;
            /* Using cursor P01D821 */
            pr_default.execute(19, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("T0006") ;
            if ( (pr_default.getStatus(19) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Works through MAT013, MAT014, MAT015 and MAT016 in that order. For each it takes an
      /// exclusive table lock with NOWAIT, so the statement fails instead of waiting when another
      /// session holds the table, then runs that table's cursor and marks the table changed. These
      /// locks last until the transaction ends, which here is the next commit.
      /// </summary>
      protected void S251( )
      {
         /* 'LIMPAAUTORIDADES' Routine */
         GX_msglist.addItem("Limpei autoridades");
         cmdBuffer=" LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0,true,false,null); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt(); RGZ.Drop();
         /* Using cursor P01D822 */
         pr_default.execute(20);
         pr_default.close(20);
         dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
         cmdBuffer=" LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0,true,false,null); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt(); RGZ.Drop();
         /* Using cursor P01D823 */
         pr_default.execute(21);
         pr_default.close(21);
         dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
         cmdBuffer=" LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0,true,false,null); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt(); RGZ.Drop();
         /* Using cursor P01D824 */
         pr_default.execute(22);
         pr_default.close(22);
         dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
         cmdBuffer=" LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0,true,false,null); RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK; RGZ.ExecuteStmt(); RGZ.Drop();
         /* Using cursor P01D825 */
         pr_default.execute(23);
         pr_default.close(23);
         dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
      }

      /// <summary>
      /// Writes one field occurrence for AV128DocNro. pmap003 is called with "UPD" and the field
      /// key (item, article, sequence, repetition, indicator), then pmap001 with "INS" and the full
      /// subfield data. Every argument is by reference, so these calls can change shared fields
      /// that later writes read. The action strings pass through GXt_char2 and GXt_char4 because
      /// by-reference arguments need variables.
      /// </summary>
      protected void S261( )
      {
         /* 'GRAVACONTEUDODOC' Routine */
         GXt_char2 = "UPD";
         new pmap003(context ).execute( ref  GXt_char2, ref  AV128DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV88DicNroSequencia, ref  AV48CedNroRepC, ref  AV50CedValIndi) ;
         GXt_char4 = "INS";
         new pmap001(context ).execute( ref  GXt_char4, ref  AV128DocNro, ref  AV47CedNroItem, ref  AV46CedNroArtigo, ref  AV88DicNroSequencia, ref  AV48CedNroRepC, ref  AV349ScdNroAgru, ref  AV90DisNroSequenciaSubcampo, ref  AV350ScdNroRepS, ref  AV72CvdValCont, ref  AV348ScdCodEnti, ref  AV352ScdTipEnti) ;
      }

      /// <summary>
      /// Runs S191 for a fixed list of language codes, descriptions and AV210IdiCodMarc values,
      /// skipping codes that exist. "AFP" appears twice, and the lookup keeps it from being
      /// inserted more than once. AV209IdiCod, AV211IdiDes and AV210IdiCodMarc are left at the last
      /// entry, "PO2".
      /// </summary>
      protected void S271( )
      {
         /* 'GRAVAIDIOMA' Routine */
         AV209IdiCod = "ALE";
         AV211IdiDes = "Alemão";
         AV210IdiCodMarc = "ger";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "AFP";
         AV211IdiDes = "Alemão-Francês-Polonês";
         AV210IdiCodMarc = "mul";
         /* Execute user subroutine: 'GRAVAIDIOMAS' */
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "BIL";
         AV211IdiDes = "Bilingüe";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "ESP";
         AV211IdiDes = "Espanhol";
         AV210IdiCodMarc = "spa";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "EPO";
         AV211IdiDes = "Espanhol - português";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "FRA";
         AV211IdiDes = "Francês";
         AV210IdiCodMarc = "fre";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "AFP";
         AV211IdiDes = "Alemão-Francês-Polonês";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "ING";
         AV211IdiDes = "Inglês";
         AV210IdiCodMarc = "eng";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "LIB";
         AV211IdiDes = "Libras";
         AV210IdiCodMarc = "";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "POR";
         AV211IdiDes = "Português";
         AV210IdiCodMarc = "por";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "PAL";
         AV211IdiDes = "Português - Alemão";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "PES";
         AV211IdiDes = "Português - Espanhol";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "PIN";
         AV211IdiDes = "Português - Inglês";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "PIT";
         AV211IdiDes = "Português - Italiano";
         AV210IdiCodMarc = "mul";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "PO1";
         AV211IdiDes = "Portuguesa";
         AV210IdiCodMarc = "por";
         S191 ();
         if (returnInSub) return;
         AV209IdiCod = "PO2";
         AV211IdiDes = "Portuguêsa";
         AV210IdiCodMarc = "por";
         S191 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// When cursor 24 returns no row, inserts type "SER" ("Seriada") with its own defaults,
      /// including A938TidCodArti, which the insert in S111 does not set.
      /// </summary>
      protected void S281( )
      {
         /* 'GRAVATIPODOC' Routine */
         AV222IndExisteAutoridade = "N";
         /* Using cursor P01D826 */
         pr_default.execute(24);
         while ( (pr_default.getStatus(24) != 101) )
         {
            A1TidCod = P01D826_A1TidCod[0] ;
            A942TidDes = P01D826_A942TidDes[0] ;
            AV222IndExisteAutoridade = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(24);
         if ( StringUtil.StrCmp(AV222IndExisteAutoridade, "N") == 0 )
         {
            A1TidCod = "SER";
            A942TidDes = "Seriada";
            A944TidIndForm = "APP";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "PPT";
            A938TidCodArti = "APP";
            A948TidQtdDias = 0;
            A952TidValConf = AV395TidValConfigEtqLombada;
            A941TidCodNive = "s";
            A940TidCodMate = "";
            A945TidIndModo = "S";
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            A1101TidInd1 = "S";
            n1101TidInd1 = false;
            A936TidCampo1L = "000";
            A949TidQtdRese = 3;
            A943TidIndAnot = "N";
            /* Using cursor P01D827 */
            pr_default.execute(25, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, A943TidIndAnot, A938TidCodArti, A949TidQtdRese, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1});
            pr_default.close(25);
            dsDefault.SmartCacheProvider.SetUpdated("T0001") ;
            if ( (pr_default.getStatus(25) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts the periodical with the titles prepared by the caller, including garnorex016's output
      /// as A269PerDesSemA.
      /// </summary>
      protected void S291( )
      {
         /* 'GRAVAPERIODICO' Routine */
         A9PerNro = AV307PerNro;
         n9PerNro = false;
         A794PerDesAbre = AV301PerDesAbrevTitulo;
         A795PerDesLong = AV304PerDesLongoTitulo;
         A269PerDesSemA = AV306PerDesSemAcentoCompleta;
         A266PrdCod = "";
         n266PrdCod = false;
         /* Using cursor P01D828 */
         pr_default.execute(26, new Object[] {n9PerNro, A9PerNro, A795PerDesLong, A794PerDesAbre, A269PerDesSemA, n266PrdCod, A266PrdCod});
         pr_default.close(26);
         dsDefault.SmartCacheProvider.SetUpdated("pet001") ;
         if ( (pr_default.getStatus(26) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Maps the interval text in AV497DscIntervalo to one letter by exact comparison: "Mensal"
      /// gives "m", "Trimestral" gives "q", "Quadrimestral" gives "t". "Variada", any other text
      /// and blank all give "z", and accents must match, so "Diario" without its accent also gives
      /// "z".
      /// </summary>
      protected void S301( )
      {
         if ( StringUtil.StrCmp(AV497DscIntervalo, "Anual") == 0 )
         {
            AV62CodPeriodicidade = "a";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Bimestral") == 0 )
         {
            AV62CodPeriodicidade = "b";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Diário") == 0 )
         {
            AV62CodPeriodicidade = "d";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Mensal") == 0 )
         {
            AV62CodPeriodicidade = "m";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Quadrimestral") == 0 )
         {
            AV62CodPeriodicidade = "t";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Quinzenal") == 0 )
         {
            AV62CodPeriodicidade = "e";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Semanal") == 0 )
         {
            AV62CodPeriodicidade = "w";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Semestral") == 0 )
         {
            AV62CodPeriodicidade = "f";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Trimestral") == 0 )
         {
            AV62CodPeriodicidade = "q";
         }
         else if ( StringUtil.StrCmp(AV497DscIntervalo, "Variada") == 0 )
         {
            AV62CodPeriodicidade = "z";
         }
         else
         {
            AV62CodPeriodicidade = "z";
         }
      }

      /// <summary>
      /// Finds the document for AV502NroCodigoOriginal by a linear scan of
      /// AV504SdtRolRelacionaDocumento, comparing numerically with each entry's Conteudo, so "0304"
      /// matches 304. The first match sets AV128DocNro from Chave, and no match leaves it 0. Each
      /// copy line scans the list from the start.
      /// </summary>
      protected void S311( )
      {
         /* 'DESCOBREDOCNRO' Routine */
         AV128DocNro = 0;
         AV528GXV4 = 1;
         while ( AV528GXV4 <= AV504SdtRolRelacionaDocumento.Count )
         {
            AV503SdtItemRelacionaDocumento = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV504SdtRolRelacionaDocumento.Item(AV528GXV4));
            if ( Convert.ToDecimal(AV502NroCodigoOriginal) == NumberUtil.Val( AV503SdtItemRelacionaDocumento.gxTpr_Conteudo, "."))
            {
               AV128DocNro = (int)(NumberUtil.Val( AV503SdtItemRelacionaDocumento.gxTpr_Chave, "."));
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            AV528GXV4 = (int)(AV528GXV4+1);
         }
      }

      /// <summary>
      /// Loads every row from cursor 27 into AV504SdtRolRelacionaDocumento. Chave holds the
      /// document number as trimmed text and Conteudo the trimmed A1252DocCampo1L. It then posts
      /// one "SDT: chave / conteudo" message per entry.
      /// </summary>
      protected void S321( )
      {
         /* 'TRATASD' Routine */
         /* Using cursor P01D829 */
         pr_default.execute(27);
         while ( (pr_default.getStatus(27) != 101) )
         {
            A1252DocCampo1L = P01D829_A1252DocCampo1L[0] ;
            A5DocNro = P01D829_A5DocNro[0] ;
            AV503SdtItemRelacionaDocumento = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
            // Str(…, 6, 0) plus Trim turns document 15 into "15"; S311 parses it back with
            // NumberUtil.Val.
            AV503SdtItemRelacionaDocumento.gxTpr_Chave = StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
            AV503SdtItemRelacionaDocumento.gxTpr_Conteudo = StringUtil.Trim( A1252DocCampo1L);
            AV504SdtRolRelacionaDocumento.Add(AV503SdtItemRelacionaDocumento, 0);
            pr_default.readNext(27);
         }
         pr_default.close(27);
         AV530GXV5 = 1;
         while ( AV530GXV5 <= AV504SdtRolRelacionaDocumento.Count )
         {
            AV503SdtItemRelacionaDocumento = ((SdtSdtTrabalhoEntidadeAlfanumerica)AV504SdtRolRelacionaDocumento.Item(AV530GXV5));
            GX_msglist.addItem("SDT: " + StringUtil.Trim( AV503SdtItemRelacionaDocumento.gxTpr_Chave) + " / " + StringUtil.Trim( AV503SdtItemRelacionaDocumento.gxTpr_Conteudo));
            AV530GXV5 = (int)(AV530GXV5+1);
         }
      }

      /// <summary>
      /// Commits all data stores, then closes connections only when this instance owns its context
      /// (IsMain). Every early return goes through here, so rows written before a stopped run are
      /// committed, not rolled back.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importacaogenericadebasededados", pr_default);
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
      /// Resets every working field, builds empty collections and the cursor buffers, creates the
      /// DataStoreProvider and records the start time in Gx_time. It must run before
      /// executePrivate, because the stages use the collections and pr_default it creates.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV190EndArquivo = "";
         // The GxFile starts at the application's physical path; executePrivate replaces its
         // Source with the full file path.
         AV16Arquivo = new GxFile(context.GetPhysicalPath());
         AV76DataNula = DateTime.MinValue;
         AV438ValLinha = "";
         // Gives 100 empty slots for split columns. pgsp060 returns the array through an out
         // parameter, so this one matters only until the first line is read.
         AV441VetTextos = new string[100] ;
         GX_I = 1;
         while ( GX_I <= 100 )
         {
            AV441VetTextos[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV472Titulo = "";
         AV473Subtitulo = "";
         AV110DocDesISBN = "";
         AV474Classificacao = "";
         AV100DocAnoEdicao = "";
         AV475Cutter = "";
         AV485Edicao = "";
         AV476Observacoes = "";
         AV477Paginacao = "";
         AV389TidDes = "";
         AV211IdiDes = "";
         AV265LpuNom = "";
         AV183EdiNomCompleto = "";
         AV478Assunto1 = "";
         AV479Assunto2 = "";
         AV480Assunto3 = "";
         AV481Assunto4 = "";
         AV482Assunto5 = "";
         AV104DocDatInse = DateTime.MinValue;
         AV378TidCod = "";
         AV209IdiCod = "";
         AV391TidIndModoPublicacao = "";
         AV266LpuNomSemA = "";
         AV180EdiNomAbre = "";
         AV182EdiNomCida = "";
         AV177EdiCodUF = "";
         AV72CvdValCont = "";
         AV348ScdCodEnti = "";
         AV352ScdTipEnti = "";
         AV17AtdCodCampo = "";
         AV18AtdDesIdentificacao = "";
         AV488Autor = "";
         AV489SdtItemAutores = new SdtSdtTrabalhoComEntidadesContendo3Chaves(context);
         AV490SdtRolAutores = new GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves>( context, "SdtTrabalhoComEntidadesContendo3Chaves", "Multiacervo");
         AV494ComplementoEdicao = "";
         AV167DvoDatBaix = DateTime.MinValue;
         AV170DvoDesMoti = "";
         AV97DitNroVolume = "";
         AV92DitAnoEdicao = "";
         AV95DitNroEdicao = "";
         AV94DitDatPublicacao = DateTime.MinValue;
         AV99DitValExtensaoPeriodo = "";
         AV172DvoNroPatrimonio = "";
         AV77DatChar10 = "";
         AV169DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV168DvoDatCadastramento = DateTime.MinValue;
         AV405TpaCod = "";
         AV171DvoDesVolume = "";
         AV497DscIntervalo = "";
         AV357SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV369SdtRolRelacionamentoPeriodicos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV301PerDesAbrevTitulo = "";
         AV304PerDesLongoTitulo = "";
         AV306PerDesSemAcentoCompleta = "";
         AV78DatEntradaAmd = "";
         AV61CodLugarPublicacao = "";
         AV401TipDataStatus = "";
         AV229IndRegularidade = "";
         AV74Data1 = "";
         AV75Data2 = "";
         AV60CodIdiomaMarc = "";
         AV436ValCampo008 = "";
         AV62CodPeriodicidade = "";
         AV55CmdCodSistema = "";
         GXt_date3 = DateTime.MinValue;
         AV498ISSN = "";
         AV138DoeCodProp = "";
         AV142DoeDatInicioAssinatura = DateTime.MinValue;
         AV136DoeCodAssinante = "";
         AV163DscSituacaoAssinatura = "";
         AV222IndExisteAutoridade = "";
         scmdbuf = "";
         P01D82_A942TidDes = new string[] {""} ;
         P01D82_A1TidCod = new string[] {""} ;
         A942TidDes = "";
         A1TidCod = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A952TidValConf = "";
         AV395TidValConfigEtqLombada = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A945TidIndModo = "";
         A1100TidTipAcer = "";
         A947TidIndRecu = "";
         A1101TidInd1 = "";
         A943TidIndAnot = "";
         Gx_emsg = "";
         A190CaeNom = "";
         A394CaeIndVesp = "";
         A390CaeCampo1L = "";
         A1066CaeIndAcum = "";
         A11DocNomAuto = "";
         A10DocDatInse = DateTime.MinValue;
         A15DocIndRote = "";
         A2IdiCod = "";
         P01D86_A16UndCod = new short[1] ;
         P01D86_A5DocNro = new int[1] ;
         P01D86_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
         P01D86_A17DoeNroSequ = new short[1] ;
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A527DoeDesMoed = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV143DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         AV223IndExisteItem = "";
         P01D88_A22DvoNroVolu = new int[1] ;
         P01D88_A5DocNro = new int[1] ;
         P01D88_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         AV96DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A1236DvoIndDivu = "";
         A1237DvoIndApre = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         A545DvoIndFasc = "";
         A34DvoTipSitu = "";
         AV11AcoDes = "";
         AV214IndAchou = "";
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         AV341SacCampo1Livre = "";
         AV342SacNom = "";
         // Builds 15 rows of four strings; only S171 writes to it, and only rows 0 to 5.
         AV459Vt6TermoRelacionador = new string[15][] ;
         for ( GX_I = 0; GX_I < 15; GX_I++)
         {
            AV459Vt6TermoRelacionador[GX_I] = new string[4] ;
         }
         GX_I = 1;
         GX_I = 1;
         while ( GX_I <= 15 )
         {
            GX_J = 1;
            while ( GX_J <= 4 )
            {
               AV459Vt6TermoRelacionador[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         P01D812_A42FunCod = new short[1] ;
         P01D812_A652FunDesAbre = new string[] {""} ;
         A652FunDesAbre = "";
         A92FunNom = "";
         A653FunTipRela = "";
         A558EdiNomAbre = "";
         P01D815_A2IdiCod = new string[] {""} ;
         P01D815_n2IdiCod = new bool[] {false} ;
         P01D815_A668IdiDes = new string[] {""} ;
         A668IdiDes = "";
         A667IdiCodMarc = "";
         AV210IdiCodMarc = "";
         A666IdiCampo1L = "";
         AV208IdiCampo1L = "";
         AV487SdtRolIdioma = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         P01D817_A668IdiDes = new string[] {""} ;
         P01D817_A2IdiCod = new string[] {""} ;
         P01D817_n2IdiCod = new bool[] {false} ;
         AV486SdtItemIdioma = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         P01D818_A24CaeCod = new short[1] ;
         P01D818_A190CaeNom = new string[] {""} ;
         AV407TpaDes = "";
         P01D820_A19TpaCod = new string[] {""} ;
         P01D820_A1063TpaDsc = new string[] {""} ;
         P01D820_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         cmdBuffer = "";
         GXt_char2 = "";
         AV50CedValIndi = "";
         GXt_char4 = "";
         P01D826_A1TidCod = new string[] {""} ;
         P01D826_A942TidDes = new string[] {""} ;
         A938TidCodArti = "";
         A794PerDesAbre = "";
         A795PerDesLong = "";
         A269PerDesSemA = "";
         A266PrdCod = "";
         AV504SdtRolRelacionaDocumento = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
         AV503SdtItemRelacionaDocumento = new SdtSdtTrabalhoEntidadeAlfanumerica(context);
         P01D829_A1252DocCampo1L = new string[] {""} ;
         P01D829_A5DocNro = new int[1] ;
         A1252DocCampo1L = "";
         // Position n of this array holds the output buffers that cursor n fills: cursor 0 uses
         // the P01D82 arrays and cursor 27 the P01D829 arrays. Cursors that only write have empty
         // entries. The fields read after each pr_default.execute come from these buffers.
         pr_default = new DataStoreProvider(context, new importacaogenericadebasededados__default(),
            new Object[][] {
                new Object[] {
               P01D82_A942TidDes, P01D82_A1TidCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01D86_A16UndCod, P01D86_A5DocNro, P01D86_A20DoeDatAqui, P01D86_A17DoeNroSequ
               }
               , new Object[] {
               }
               , new Object[] {
               P01D88_A22DvoNroVolu, P01D88_A5DocNro, P01D88_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01D812_A42FunCod, P01D812_A652FunDesAbre
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01D815_A2IdiCod, P01D815_A668IdiDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01D817_A668IdiDes, P01D817_A2IdiCod
               }
               , new Object[] {
               P01D818_A24CaeCod, P01D818_A190CaeNom
               }
               , new Object[] {
               }
               , new Object[] {
               P01D820_A19TpaCod, P01D820_A1063TpaDsc, P01D820_n1063TpaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01D826_A1TidCod, P01D826_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01D829_A1252DocCampo1L, P01D829_A5DocNro
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit number from the caller; copies and issues are all written under it.
      /// </summary>
      private short AV470ParmNroUnidade ;
      /// <summary>
      /// Holds the return code of the last file call: open, read or close.
      /// </summary>
      private short AV335Ret ;
      private short AV88DicNroSequencia ;
      private short AV48CedNroRepC ;
      private short AV90DisNroSequenciaSubcampo ;
      private short AV349ScdNroAgru ;
      private short AV350ScdNroRepS ;
      private short AV492NroRepeticao ;
      private short AV174DvoNroTomo ;
      private short AV36CaeCod ;
      private short AV410UndCod ;
      private short AV258LocCod ;
      private short AV150DoeNroSequ ;
      private short GXt_int1 ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      private short A24CaeCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A546DvoIndSitu ;
      private short A25LocCod ;
      private short A1144DvoCodCate ;
      private short A33DvoCodUnid ;
      private short AV12AcoNro ;
      private short AV343SacNro ;
      private short A8SacNro ;
      private short A7AcoNro ;
      private short AV200FunCod ;
      private short A42FunCod ;
      private short AV46CedNroArtigo ;
      private int AV330QtdTextos ;
      /// <summary>
      /// Current document number. Nearly every write routine reads it, so each stage sets it before
      /// calling them.
      /// </summary>
      private int AV128DocNro ;
      private int AV307PerNro ;
      private int AV261LpuCod ;
      private int AV186EdiNro ;
      private int AV19AtdNro ;
      /// <summary>
      /// Running author-line counter used as the secondary sort key.
      /// </summary>
      private int AV272NroAux ;
      private int AV491NroDocAnterior ;
      private int AV510GXV1 ;
      private int AV173DvoNroTomb ;
      private int AV502NroCodigoOriginal ;
      private int AV175DvoNroVolu ;
      private int AV511GXV2 ;
      /// <summary>
      /// Last register number given to an issue.
      /// </summary>
      private int AV493TomboBase ;
      /// <summary>
      /// Subscription number from pimp035 or crianovaassinatura.
      /// </summary>
      private int AV149DoeNroAssinatura ;
      private int AV196ForCod ;
      private int GX_INS1 ;
      private int GX_INS99 ;
      private int GX_INS5 ;
      private int A5DocNro ;
      private int A9PerNro ;
      private int A1319RpiNroSequ ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int AV205i ;
      private int GX_INS37 ;
      private int GX_INS2 ;
      private int AV520GXV3 ;
      private int GX_INS98 ;
      private int AV47CedNroItem ;
      private int GX_INS144 ;
      private int AV528GXV4 ;
      private int AV530GXV5 ;
      private int GX_I ;
      private int GX_J ;
      private decimal AV153DoeValor ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      private string AV72CvdValCont ;
      private string AV466ParmValPasta ;
      private string AV467ParmTipEncoding ;
      private string AV468ParmValCaracterSeparador ;
      private string AV469ParmTipClassificacao ;
      /// <summary>
      /// Five-character S/N flags selecting the stages.
      /// </summary>
      private string AV471ParmIndTabelasImportar ;
      private string Gx_msg ;
      private string Gx_time ;
      private string AV190EndArquivo ;
      /// <summary>
      /// Set to "S" when the run reports an error; returned as aP7_TemErro.
      /// </summary>
      private string AV374TemErro ;
      private string AV438ValLinha ;
      /// <summary>
      /// Columns of the current line, filled by pgsp060.
      /// </summary>
      private string[] AV441VetTextos ;
      private string AV472Titulo ;
      private string AV473Subtitulo ;
      private string AV110DocDesISBN ;
      private string AV474Classificacao ;
      private string AV100DocAnoEdicao ;
      private string AV475Cutter ;
      private string AV485Edicao ;
      private string AV476Observacoes ;
      private string AV477Paginacao ;
      private string AV389TidDes ;
      private string AV211IdiDes ;
      private string AV265LpuNom ;
      private string AV183EdiNomCompleto ;
      private string AV478Assunto1 ;
      private string AV479Assunto2 ;
      private string AV480Assunto3 ;
      private string AV481Assunto4 ;
      private string AV482Assunto5 ;
      private string AV378TidCod ;
      private string AV209IdiCod ;
      private string AV391TidIndModoPublicacao ;
      private string AV266LpuNomSemA ;
      private string AV180EdiNomAbre ;
      private string AV182EdiNomCida ;
      private string AV177EdiCodUF ;
      private string AV348ScdCodEnti ;
      private string AV352ScdTipEnti ;
      private string AV17AtdCodCampo ;
      private string AV18AtdDesIdentificacao ;
      private string AV488Autor ;
      private string AV494ComplementoEdicao ;
      private string AV170DvoDesMoti ;
      private string AV97DitNroVolume ;
      private string AV92DitAnoEdicao ;
      private string AV95DitNroEdicao ;
      private string AV99DitValExtensaoPeriodo ;
      private string AV172DvoNroPatrimonio ;
      private string AV77DatChar10 ;
      private string AV405TpaCod ;
      private string AV497DscIntervalo ;
      private string AV301PerDesAbrevTitulo ;
      private string AV304PerDesLongoTitulo ;
      private string AV306PerDesSemAcentoCompleta ;
      private string AV78DatEntradaAmd ;
      private string AV61CodLugarPublicacao ;
      private string AV401TipDataStatus ;
      private string AV229IndRegularidade ;
      private string AV74Data1 ;
      private string AV75Data2 ;
      private string AV60CodIdiomaMarc ;
      private string AV436ValCampo008 ;
      private string AV62CodPeriodicidade ;
      private string AV55CmdCodSistema ;
      private string AV498ISSN ;
      private string AV138DoeCodProp ;
      private string AV136DoeCodAssinante ;
      private string AV163DscSituacaoAssinatura ;
      private string AV222IndExisteAutoridade ;
      private string scmdbuf ;
      /// <summary>
      /// A-prefixed fields hold row values. The S-routines fill them just before a cursor insert,
      /// or read them from the cursor buffers after a fetch.
      /// </summary>
      private string A942TidDes ;
      private string A1TidCod ;
      private string A944TidIndForm ;
      private string A946TidIndNroT ;
      private string A936TidCampo1L ;
      private string A939TidCodDici ;
      private string A952TidValConf ;
      private string AV395TidValConfigEtqLombada ;
      private string A941TidCodNive ;
      private string A940TidCodMate ;
      private string A945TidIndModo ;
      private string A1100TidTipAcer ;
      private string A947TidIndRecu ;
      private string A1101TidInd1 ;
      private string A943TidIndAnot ;
      private string Gx_emsg ;
      private string A190CaeNom ;
      private string A394CaeIndVesp ;
      private string A390CaeCampo1L ;
      private string A1066CaeIndAcum ;
      private string A11DocNomAuto ;
      private string A15DocIndRote ;
      private string A2IdiCod ;
      private string A19TpaCod ;
      private string A528DoeDesMoti ;
      private string A527DoeDesMoed ;
      private string A529DoeDesObse ;
      private string A522DoeCodProp ;
      private string A521DoeCodCent ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A520DoeCodAssi ;
      private string AV223IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string AV96DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string A543DvoDesMoti ;
      private string A1236DvoIndDivu ;
      private string A1237DvoIndApre ;
      private string A32DvoNroPatr ;
      private string A545DvoIndFasc ;
      private string A34DvoTipSitu ;
      private string AV11AcoDes ;
      private string AV214IndAchou ;
      private string AV8AcoCampo1Livre ;
      private string AV9AcoCod ;
      private string AV341SacCampo1Livre ;
      private string AV342SacNom ;
      private string[][] AV459Vt6TermoRelacionador ;
      private string A652FunDesAbre ;
      private string A92FunNom ;
      private string A653FunTipRela ;
      private string A558EdiNomAbre ;
      private string A668IdiDes ;
      private string A667IdiCodMarc ;
      private string AV210IdiCodMarc ;
      private string A666IdiCampo1L ;
      private string AV208IdiCampo1L ;
      private string AV407TpaDes ;
      private string A1063TpaDsc ;
      private string cmdBuffer ;
      /// <summary>
      /// Temporary for out and ref string arguments, reused by several calls.
      /// </summary>
      private string GXt_char2 ;
      private string AV50CedValIndi ;
      private string GXt_char4 ;
      private string A938TidCodArti ;
      private string A794PerDesAbre ;
      private string A795PerDesLong ;
      private string A269PerDesSemA ;
      private string A266PrdCod ;
      private string A1252DocCampo1L ;
      private DateTime AV505ParmDatInsercao ;
      private DateTime AV76DataNula ;
      private DateTime AV104DocDatInse ;
      private DateTime AV167DvoDatBaix ;
      private DateTime AV94DitDatPublicacao ;
      private DateTime AV169DvoDatEfetivoRecebimento ;
      private DateTime AV168DvoDatCadastramento ;
      private DateTime GXt_date3 ;
      private DateTime AV142DoeDatInicioAssinatura ;
      private DateTime A10DocDatInse ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV143DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      /// <summary>
      /// Checked after each routine; when true, the run ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags travel to the cursors next to the column they accompany; the routines set
      /// them to false before inserting.
      /// </summary>
      private bool n1100TidTipAcer ;
      private bool n1101TidInd1 ;
      private bool n1066CaeIndAcum ;
      private bool n2IdiCod ;
      private bool n9PerNro ;
      private bool n1319RpiNroSequ ;
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n8SacNro ;
      private bool n7AcoNro ;
      private bool n1063TpaDsc ;
      private bool n266PrdCod ;
      private string AV171DvoDesVolume ;
      private string A544DvoDesVolu ;
      private string aP7_TemErro ;
      private string aP8_Gx_msg ;
      /// <summary>
      /// Runs the numbered cursors; its buffers are wired in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P01D82_A942TidDes ;
      private string[] P01D82_A1TidCod ;
      private short[] P01D86_A16UndCod ;
      private int[] P01D86_A5DocNro ;
      private DateTime[] P01D86_A20DoeDatAqui ;
      private short[] P01D86_A17DoeNroSequ ;
      private int[] P01D88_A22DvoNroVolu ;
      private int[] P01D88_A5DocNro ;
      private string[] P01D88_A487DitNroVolu ;
      private short[] P01D812_A42FunCod ;
      private string[] P01D812_A652FunDesAbre ;
      private string[] P01D815_A2IdiCod ;
      private bool[] P01D815_n2IdiCod ;
      private string[] P01D815_A668IdiDes ;
      private string[] P01D817_A668IdiDes ;
      private string[] P01D817_A2IdiCod ;
      private bool[] P01D817_n2IdiCod ;
      private short[] P01D818_A24CaeCod ;
      private string[] P01D818_A190CaeNom ;
      private string[] P01D820_A19TpaCod ;
      private string[] P01D820_A1063TpaDsc ;
      private bool[] P01D820_n1063TpaDsc ;
      private string[] P01D826_A1TidCod ;
      private string[] P01D826_A942TidDes ;
      private string[] P01D829_A1252DocCampo1L ;
      private int[] P01D829_A5DocNro ;
      private GxFile AV16Arquivo ;
      /// <summary>
      /// Pairs of periodical number and allocated document number, filled by the periodicals stage
      /// and searched by the issues stage.
      /// </summary>
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV369SdtRolRelacionamentoPeriodicos ;
      /// <summary>
      /// Cached list of language codes and descriptions, loaded on the first S201 call.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV487SdtRolIdioma ;
      /// <summary>
      /// Pairs of document number and stored code, built by S321 for S311.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV504SdtRolRelacionaDocumento ;
      /// <summary>
      /// Author lines collected from obras-autores.txt before sorting.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV490SdtRolAutores ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Command object for the lock statements in S251, dropped after each use.
      /// </summary>
      private GxCommand RGZ ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV357SdtItemRelacionamentoPeriodicos ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV486SdtItemIdioma ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV503SdtItemRelacionaDocumento ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV489SdtItemAutores ;
   }

}
