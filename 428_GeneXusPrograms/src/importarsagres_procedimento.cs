/*
 * Imports a library catalogue from a folder of pipe-separated text exports, one file per source
 * table, and writes it to the database through cursors and helper procedures. executePrivate reads
 * the files in a fixed order: lookup tables first (subjects, authors, publishers, languages,
 * document types), then titles, knowledge areas, periodicals and works, then copies, and last the
 * series, author, translator, subject, text and note links of each work. Earlier passes store
 * pairs of source id and new number in in-memory collections, and later passes search those
 * collections linearly, so a section whose flag is off leaves its collection empty and the later
 * lookups find nothing. The S-numbered subroutines take no arguments: callers set shared fields
 * just before each call, and each return in executePrivate goes through cleanup, which commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
  /// <summary>
  /// Keeps all working state in instance fields, so one instance runs one import; the subroutines
  /// read and write those fields instead of taking parameters, and a value set in one pass can
  /// still be present when a later pass reads it.
  /// </summary>
  public class importarsagres_procedimento : GXProcedure
  {
    /// <summary>
    /// Standalone entry point: builds its own context, loads the data stores, takes the Default
    /// store and sets the theme. IsMain is true here, which is what makes cleanup close the
    /// connections at the end of the run.
    /// </summary>
    public importarsagres_procedimento( )
    {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("MultiAcervo") ;
    }
    /// <summary>
    /// Nested entry point: shares the caller's context and its Default data store. IsMain stays
    /// false, so cleanup commits but leaves the caller's connections open.
    /// </summary>
    public importarsagres_procedimento( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
    }
    public void release( )
    {
    }
    /// <summary>
    /// Runs the whole import synchronously on this instance. Each section flag takes effect only
    /// when it equals "S". The folder path is trimmed and the file name is appended directly, so
    /// the folder text must end with its separator. The encoding string is handed to every file
    /// open.
    /// </summary>
    public void execute( string aP0_EndPastaArquivos ,
                         string aP1_ValEncoding ,
                         string aP2_ParmIndTabColecao ,
                         string aP3_ParmIndTabAutores ,
                         string aP4_ParmIndTabAssunto ,
                         string aP5_ParmIndTabEditora ,
                         string aP6_ParmIndTabExemplar ,
                         string aP7_IndApagaAutoridades ,
                         short aP8_ParmCodUnidade )
    {
      this.AV71EndPastaArquivos = aP0_EndPastaArquivos;
      this.AV142ValEncoding = aP1_ValEncoding;
      this.AV96ParmIndTabColecao = aP2_ParmIndTabColecao;
      this.AV95ParmIndTabAutores = aP3_ParmIndTabAutores;
      this.AV94ParmIndTabAssunto = aP4_ParmIndTabAssunto;
      this.AV97ParmIndTabEditora = aP5_ParmIndTabEditora;
      this.AV98ParmIndTabExemplar = aP6_ParmIndTabExemplar;
      this.AV83IndApagaAutoridades = aP7_IndApagaAutoridades;
      this.AV93ParmCodUnidade = aP8_ParmCodUnidade;
      // initialize must come before executePrivate: it allocates the 200-slot column array, the
      // relation collections and the cursor provider, and sets Gx_date and Gx_time, which the very
      // first message prints.
      initialize();
      executePrivate();
    }
    /// <summary>
    /// Background variant: copies the arguments into a fresh instance, which builds its own context
    /// through the parameterless constructor, and queues its executePrivate on the thread pool. The
    /// caller gets control back at once and receives no result or exception.
    /// </summary>
    public void executeSubmit( string aP0_EndPastaArquivos ,
                               string aP1_ValEncoding ,
                               string aP2_ParmIndTabColecao ,
                               string aP3_ParmIndTabAutores ,
                               string aP4_ParmIndTabAssunto ,
                               string aP5_ParmIndTabEditora ,
                               string aP6_ParmIndTabExemplar ,
                               string aP7_IndApagaAutoridades ,
                               short aP8_ParmCodUnidade )
    {
      importarsagres_procedimento objimportarsagres_procedimento;
      objimportarsagres_procedimento = new importarsagres_procedimento();
      objimportarsagres_procedimento.AV71EndPastaArquivos = aP0_EndPastaArquivos;
      objimportarsagres_procedimento.AV142ValEncoding = aP1_ValEncoding;
      objimportarsagres_procedimento.AV96ParmIndTabColecao = aP2_ParmIndTabColecao;
      objimportarsagres_procedimento.AV95ParmIndTabAutores = aP3_ParmIndTabAutores;
      objimportarsagres_procedimento.AV94ParmIndTabAssunto = aP4_ParmIndTabAssunto;
      objimportarsagres_procedimento.AV97ParmIndTabEditora = aP5_ParmIndTabEditora;
      objimportarsagres_procedimento.AV98ParmIndTabExemplar = aP6_ParmIndTabExemplar;
      objimportarsagres_procedimento.AV83IndApagaAutoridades = aP7_IndApagaAutoridades;
      objimportarsagres_procedimento.AV93ParmCodUnidade = aP8_ParmCodUnidade;
      // Applies the caller's submit configuration to the new context before initialize allocates
      // the cursors and collections against it.
      objimportarsagres_procedimento.context.SetSubmitInitialConfig(context);
      objimportarsagres_procedimento.initialize();
      // The new instance is passed as the callback state; executePrivateCatch casts it back.
      // PropagateCulture wraps the callback before it is queued.
      System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimportarsagres_procedimento);
    }
    /// <summary>
    /// Runs on the pool thread. An exception escaping the import is written to the event log under
    /// "Design" and not rethrown, so a failed background run is visible only through that log
    /// entry.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
      try
      {
        ((importarsagres_procedimento)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("Design", e);
      }
    }

    /// <summary>
    /// Drives the import. Each section opens one file, reads it line by line, splits each line on
    /// '|' with '"' as the quote into AV144VetTextos (zero-based columns) and acts on the row.
    /// Every subroutine call here is followed by a returnInSub test that calls cleanup and returns,
    /// the same pattern each time.
    /// </summary>
    private void executePrivate( )
    {
      // Start message with the time and four of the section flags; the publisher and delete flags
      // are not shown.
      base.GX_msglist.addItem("Início as " + Gx_time + ". Assuntos: " + AV94ParmIndTabAssunto + ". Autores: " + AV95ParmIndTabAutores + ". Coleção: " + AV96ParmIndTabColecao + ". Exemplares: " + AV98ParmIndTabExemplar);
      // Only asn_assunto.txt is tested for existence, and its absence stops the whole run
      // whichever flags are set. The path is rebuilt before each section from the trimmed folder
      // and the trimmed file name.
      AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "asn_assunto.txt");
      AV12Arquivo.Source = AV70EndArquivo;
      if ( ! AV12Arquivo.Exists() )
      {
         // AV128TemErro is also the by-reference flag S121 later passes to pmip086.
         AV128TemErro = "S";
         base.GX_msglist.addItem("Processamento não executado pois o arquivo asn_assunto.txt não encontrado: " + StringUtil.Trim( AV70EndArquivo));
         // Commits and ends the run before any section has started.
         cleanup();
         if (true) return;
      }
      /* Execute user subroutine: 'INICIO' */
      S121 ();
      // S121, just above, makes sure the categories "Consulta geral" and "Consulta local" exist;
      // the copy code later writes category numbers 1 and 2.
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      /* Execute user subroutine: 'CARREGA_AUTORIDADES' */
      S221 ();
      // S221, just above, inserts any of the seven fixed TpaCod codes that are missing; S141 and
      // the copy pass later store TpaCod values such as "C".
      if ( returnInSub )
      {
         cleanup();
         if (true) return;
      }
      // Both unit codes are fixed at 1: AV139UndCod filters cursor 2 in the fascicle pass, and
      // AV140UndCodAux is the unit key S141 and S161 look up and insert.
      AV33DataNula = DateTime.MinValue;
      AV139UndCod = 1;
      AV140UndCodAux = 1;
      // Subject pass: fills AV123SdtRolRelacionamentoAssuntos with pairs of source subject id and
      // authority number, the map aso_assunto_obra.txt is matched against near the end.
      if ( StringUtil.StrCmp(AV94ParmIndTabAssunto, "S") == 0 )
      {
         AV87IndPrimeiraVez = "S";
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "asn_assunto.txt");
         // Opens the file with the caller's encoding; dfrnext returns 0 while another record is
         // available, and dfrgtxt copies up to 2000 characters of it into AV143ValLinha.
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            // The splitter fills AV144VetTextos and the column count AV103QtdTextos. Columns are
            // then read by fixed zero-based position: here column 0 is the source id, column 1 the
            // type and column 8 the text.
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // NumberUtil.Val reads the id with "." as the decimal point; the long cast keeps the
            // whole part.
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            AV146TipoAssunto = AV144VetTextos[1];
            // A trimmed type of "51" selects authority field code "151"; any other type, including
            // an empty one, selects "150".
            if ( StringUtil.StrCmp(StringUtil.Trim( AV146TipoAssunto), "51") == 0 )
            {
               AV13AtdCodCampo = "151";
            }
            else
            {
               AV13AtdCodCampo = "150";
            }
            // A row whose text is empty gets no map entry, so any work link to that subject is
            // dropped later.
            AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[8]);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
            {
               // trataimportacaoautoridade returns in AV15AtdNro the authority number for this
               // field code and text; the three-character argument is passed as two spaces in
               // every call of this file.
               new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
               // A new item is built for each row before it is added; the pair it holds is the
               // source id and the authority number.
               AV115SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede = AV16AtdNroOrigem;
               AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara = AV15AtdNro;
               AV123SdtRolRelacionamentoAssuntos.Add(AV115SdtItemRelacionamentoAssuntos, 0);
            }
         }
         // Closes the subject file before the next section reopens the reader for another file.
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
      }
      // Author pass: fills AV124SdtRolRelacionamentoAutores, read later by the ato_autor_obra
      // pass.
      if ( StringUtil.StrCmp(AV95ParmIndTabAutores, "S") == 0 )
      {
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "atr_autor.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            // The name is column 4, ", " and column 2 when column 4 has text, otherwise column 2
            // alone; e.g. "B" and "A" give "B, A".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[4])) )
            {
               AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[4]) + ", " + StringUtil.Trim( AV144VetTextos[2]);
            }
            else
            {
               AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[2]);
            }
            AV146TipoAssunto = AV144VetTextos[1];
            // Type "10" gives field code "110", type "11" gives "111", and any other type "100".
            if ( StringUtil.StrCmp(StringUtil.Trim( AV146TipoAssunto), "10") == 0 )
            {
               AV13AtdCodCampo = "110";
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( AV146TipoAssunto), "11") == 0 )
               {
                  AV13AtdCodCampo = "111";
               }
               else
               {
                  AV13AtdCodCampo = "100";
               }
            }
            // Column 6 travels with the author pair as Valcomplemento; the author-link pass reads
            // it back as the function text of the authorship.
            AV76FunNom = StringUtil.Trim( AV144VetTextos[6]);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
            {
               // Only rows with a non-empty name create an authority and a map entry.
               new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
               AV116SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadede = AV16AtdNroOrigem;
               AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara = AV15AtdNro;
               AV116SdtItemRelacionamentoAutores.gxTpr_Valcomplemento = AV76FunNom;
               AV124SdtRolRelacionamentoAutores.Add(AV116SdtItemRelacionamentoAutores, 0);
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
      }
      // Publisher pass: maps source publisher ids to the numbers trataimportacaoeditora returns;
      // both passes over obr_obra.txt resolve their column 1 through this map.
      if ( StringUtil.StrCmp(AV97ParmIndTabEditora, "S") == 0 )
      {
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "edt_editora.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // Column 0 is trimmed before parsing here, unlike the subject and author ids.
            AV69EdiNroOrigem = (long)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[0]), "."));
            // Keeps at most the first 100 characters of column 1 (1-based start 1, length 100);
            // the emptiness test below trims only the right side.
            AV67EdiNomCompleto = StringUtil.Substring( AV144VetTextos[1], 1, 100);
            AV66EdiNomCida = "";
            AV65EdiCodUF = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV67EdiNomCompleto)) )
            {
               // The pair stored is the source id and the publisher number returned in AV68EdiNro.
               new trataimportacaoeditora(context ).execute(  AV67EdiNomCompleto, out  AV68EdiNro) ;
               AV119SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede = AV69EdiNroOrigem;
               AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara = AV68EdiNro;
               AV126SdtRolRelacionamentoEditoras.Add(AV119SdtRelacionamentoEditoras, 0);
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
      }
      // Languages are imported on every run, with no flag checked.
      AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "idi_idioma.txt");
      AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
      while ( context.FileIOInstance.dfrnext( ) == 0 )
      {
         AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
         new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
         AV148IdiCodOriginal = StringUtil.Trim( AV144VetTextos[0]);
         // The language code is characters 8 to 10 of the trimmed column 0, e.g. "ABCDEFGHIJ"
         // gives "HIJ"; the same slice is taken from column 6 of each work later, so both sides
         // produce codes the same way.
         AV79IdiCod = StringUtil.Substring( AV148IdiCodOriginal, 8, 3);
         AV81IdiDes = StringUtil.Trim( AV144VetTextos[1]);
         AV80IdiCodMarc = StringUtil.Trim( AV144VetTextos[3]);
         // Only rows with a description reach trataimportacaoidioma, which receives the code, the
         // description and column 3 as AV80IdiCodMarc.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81IdiDes)) )
         {
            new trataimportacaoidioma(context ).execute(  AV79IdiCod,  AV81IdiDes,  AV80IdiCodMarc) ;
         }
      }
      AV104Ret = (short)(context.FileIOInstance.dfrclose());
      new retornaconfiguracaoconfetqlom(context ).execute( out  AV134TidValConfigEtqLombada) ;
      // Document types are also imported on every run; column 0 is the code and column 2 the
      // description.
      AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "tpo_tipo_obra.txt");
      AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
      while ( context.FileIOInstance.dfrnext( ) == 0 )
      {
         AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
         new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
         AV129TidCod = StringUtil.Trim( AV144VetTextos[0]);
         // The description is trimmed and then cut to its first 50 characters.
         AV131TidDes = StringUtil.Trim( AV144VetTextos[2]);
         AV131TidDes = StringUtil.Substring( AV131TidDes, 1, 50);
         // Codes "2" and "4" get publication-mode flag "S", every other code "N".
         if ( ( StringUtil.StrCmp(AV129TidCod, "2") == 0 ) || ( StringUtil.StrCmp(AV129TidCod, "4") == 0 ) )
         {
            AV132TidIndModoPublicacao = "S";
         }
         else
         {
            AV132TidIndModoPublicacao = "N";
         }
         // Rows with an empty code are skipped; every imported type gets the tombo flag "S".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129TidCod)) )
         {
            AV133TidIndNroTombo = "S";
            new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV129TidCod,  AV131TidDes,  AV132TidIndModoPublicacao,  AV133TidIndNroTombo) ;
         }
      }
      AV104Ret = (short)(context.FileIOInstance.dfrclose());
      // After the file, the fixed type "PER" with description "Periódicos" is added; S171 gives
      // this type to each periodical document it creates.
      AV129TidCod = "PER";
      AV131TidDes = "Periódicos";
      AV132TidIndModoPublicacao = "S";
      AV133TidIndNroTombo = "S";
      new trataimportacaotipodocumentoprotocolomultiacervo(context ).execute(  AV129TidCod,  AV131TidDes,  AV132TidIndModoPublicacao,  AV133TidIndNroTombo) ;
      // First half of the collection section: titles, knowledge areas, periodicals and works. The
      // second half runs after the copy pass under the same flag, and both it and the copy pass
      // depend on the maps filled here.
      if ( StringUtil.StrCmp(AV96ParmIndTabColecao, "S") == 0 )
      {
         // Titles are cached, not written: S191 later looks each work's title id up in
         // AV150SdtRolTitulos.
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "tit_titulo.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // Rows without text in column 2 are skipped.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[2])) )
            {
               AV149SdtItemTitulos = new SdtSdtTemporarioGeral(context);
               AV149SdtItemTitulos.gxTpr_Valchave = StringUtil.Trim( AV144VetTextos[0]);
               // The display title is column 3, a space and column 2 when column 3 has text, e.g.
               // "A" and "B" give "A B"; otherwise column 2 alone.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[3])) )
               {
                  AV149SdtItemTitulos.gxTpr_Valdemaisdados = StringUtil.Trim( AV144VetTextos[3]) + " " + StringUtil.Trim( AV144VetTextos[2]);
               }
               else
               {
                  AV149SdtItemTitulos.gxTpr_Valdemaisdados = StringUtil.Trim( AV144VetTextos[2]);
               }
               // Valcampolivre keeps column 1, the knowledge-area id S191 resolves through the
               // area cache.
               AV149SdtItemTitulos.gxTpr_Valcampolivre = StringUtil.Trim( AV144VetTextos[1]);
               AV150SdtRolTitulos.Add(AV149SdtItemTitulos, 0);
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Knowledge areas: rows with text in column 2 create either a top-level area or a
         // sub-area, with the description cut to 50 characters.
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "arc_area_conhecimento.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[2])) )
            {
               // Column 0 is the id that titles refer to, column 1 the row's own area code and
               // column 5 the code of its top-level area.
               AV182NroIdSubAreaConhecimento = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
               AV183CodInternoAreaConhecimento = StringUtil.Trim( AV144VetTextos[1]);
               AV184CodInternoGrandeAreaConhecimento = StringUtil.Trim( AV144VetTextos[5]);
               AV10AcoDes = StringUtil.Substring( AV144VetTextos[2], 1, 50);
               // Equal codes mean the row is itself a top-level area; it is inserted with empty
               // code and free field.
               if ( StringUtil.StrCmp(AV183CodInternoAreaConhecimento, AV184CodInternoGrandeAreaConhecimento) == 0 )
               {
                  AV9AcoCod = "";
                  AV8AcoCampo1Livre = "";
                  // Top-level areas are inserted but not cached, so S191 can resolve only sub-area
                  // ids.
                  new insereareaconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV11AcoNro) ;
               }
               else
               {
                  // The parent area number is the first character of the area code read as a
                  // number, e.g. code "34" gives area 3.
                  AV11AcoNro = (short)(NumberUtil.Val( StringUtil.Substring( AV183CodInternoAreaConhecimento, 1, 1), "."));
                  AV106SacNom = AV10AcoDes;
                  AV105SacCampo1Livre = "";
                  new inseresubareaconhecimento(context ).execute(  AV11AcoNro,  AV106SacNom,  AV105SacCampo1Livre, out  AV107SacNro) ;
                  // Cache entry for S191: Valchave is the source id as trimmed text,
                  // Valdemaisdados the new sub-area number as text and Valnumero the parent area
                  // number.
                  AV178SdtItemAreaConhecimento = new SdtSdtTemporarioGeral(context);
                  // Str with length 10 and no decimals pads the number; Trim removes the padding,
                  // e.g. 57 becomes "57", the same form S191 builds for its search.
                  AV178SdtItemAreaConhecimento.gxTpr_Valchave = StringUtil.Trim( StringUtil.Str( (decimal)(AV182NroIdSubAreaConhecimento), 10, 0));
                  AV178SdtItemAreaConhecimento.gxTpr_Valdemaisdados = StringUtil.Trim( StringUtil.Str( (decimal)(AV107SacNro), 3, 0));
                  AV178SdtItemAreaConhecimento.gxTpr_Valnumero = AV11AcoNro;
                  AV179SdtRolAreaConhecimento.Add(AV178SdtItemAreaConhecimento, 0);
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Periodicals: each row with a title in column 3 finds or creates a document through
         // S171, and the pair of source periodical id and document number goes into
         // AV154SdtRolRelacionamentoPeriodicos for the first work pass.
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "per_periodico.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[3])) )
            {
               AV156NroIdPeriodico = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
               // Column 1 is the periodicity id; S181, called next, turns it into
               // AV157CodPeriodicidade, which S171 writes to a new document.
               AV161IdPeriodicidadeSagres = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
               /* Execute user subroutine: 'AJUSTA_PERIODICIDADE' */
               S181 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Title and ISSN are kept in fields for S171, which writes them only when it
               // creates the document.
               AV53DscTitulo = StringUtil.Trim( AV144VetTextos[3]);
               AV159NroIssn = StringUtil.Trim( AV144VetTextos[4]);
               // Takes the first 10 characters of column 7; with hyphens removed, a value shaped
               // YYYY-MM-DD reaches pgsp220 as YYYYMMDD.
               AV34DatChar10 = StringUtil.Substring( AV144VetTextos[7], 1, 10);
               AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
               // pgsp220 fills AV47DocDatInse, which S131 stores as the document's insertion date.
               new pgsp220(context ).execute(  AV34DatChar10, out  AV47DocDatInse) ;
               /* Execute user subroutine: 'INCLUI_DOCUMENTO_SERIADO' */
               S171 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The pair is stored even when S171 found an existing document, because AV49DocNro
               // then holds that document's number.
               AV153SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV153SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede = AV156NroIdPeriodico;
               AV153SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara = AV49DocNro;
               AV154SdtRolRelacionamentoPeriodicos.Add(AV153SdtItemRelacionamentoPeriodicos, 0);
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Item and article numbers are 0 for the whole first work pass, so every S111 call there
         // passes item 0 and article 0.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         // First pass over works: handles fascicles, rows that name a periodical but no parent
         // work, and adds each as a new volume of that periodical's document.
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "obr_obra.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // Column 7 is the parent work id and column 8 the periodical id; a missing number
            // parses as 0.
            AV165NroIdSuperobra = (long)(NumberUtil.Val( AV144VetTextos[7], "."));
            AV156NroIdPeriodico = (long)(NumberUtil.Val( AV144VetTextos[8], "."));
            if ( ( AV156NroIdPeriodico > 0 ) && ( AV165NroIdSuperobra == 0 ) )
            {
               AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
               // AV49DocNro is reset so that a periodical missing from the map leaves 0 after the
               // search.
               AV49DocNro = 0;
               /* Start For_28556_1 */
               AV192GXV1 = 1;
               // Linear search of the periodical map; the first pair whose source id matches gives
               // the document number.
               while ( AV192GXV1 <= AV154SdtRolRelacionamentoPeriodicos.Count )
               {
                  AV153SdtItemRelacionamentoPeriodicos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV154SdtRolRelacionamentoPeriodicos.Item(AV192GXV1));
                  if ( AV153SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede == AV156NroIdPeriodico )
                  {
                     AV49DocNro = (int)(AV153SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara);
                     if (true) break;
                  }
                  AV192GXV1 = (int)(AV192GXV1+1);
               }
               /* End For_28556_1 */
               if ( AV49DocNro == 0 )
               {
                  // Moves on to the next line of obr_obra.txt; the inner search loop has already
                  // ended by this point.
                  continue;
               }
               // Column 3 is the title id; S191 sets AV53DscTitulo and the area and sub-area
               // numbers AV11AcoNro and AV107SacNro from the caches.
               AV166NroIdTitulo = (long)(NumberUtil.Val( AV144VetTextos[3], "."));
               /* Execute user subroutine: 'PEGA_TITULO_AREACONHECIMENTO' */
               S191 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Column 1 resolves the publisher number through the publisher map; it becomes 0
               // when column 1 has text that matches no pair.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[1])) )
               {
                  AV69EdiNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
                  AV68EdiNro = 0;
                  /* Start For_29114_1 */
                  AV193GXV2 = 1;
                  while ( AV193GXV2 <= AV126SdtRolRelacionamentoEditoras.Count )
                  {
                     AV119SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoEditoras.Item(AV193GXV2));
                     if ( AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV69EdiNroOrigem )
                     {
                        AV68EdiNro = (int)(AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara);
                        if (true) break;
                     }
                     AV193GXV2 = (int)(AV193GXV2+1);
                  }
                  /* End For_29114_1 */
               }
               // Place of publication is cut to 30 characters and classification to 20; both are
               // written only for the first fascicle of a periodical.
               AV91LpuNom = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[13]), 1, 30);
               AV24CodClassificacao = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[20]), 1, 20);
               // Column 6 gives the language code by the same 8-to-10 slice used in the language
               // pass.
               AV148IdiCodOriginal = StringUtil.Trim( AV144VetTextos[6]);
               AV79IdiCod = StringUtil.Substring( AV148IdiCodOriginal, 8, 3);
               AV167DscFasciculo = StringUtil.Trim( AV144VetTextos[11]);
               // Splits the fascicle text of column 11 into volume, edition, year and
               // period-extension strings, which S151 stores on the item row.
               new separaanovolumeanoperiododetextofasciculo(context ).execute(  AV167DscFasciculo, out  AV45DitNroVolume, out  AV43DitNroEdicao, out  AV41DitAnoEdicao, out  AV46DitValExtensaoPeriodo) ;
               // Cursor 0 reads the periodical's document row. DocDesEdic "N", which S131 sets on
               // creation, means no fascicle has been imported yet; the flag then turns to "S" and
               // the area and sub-area from S191 are stored, so only the first fascicle of each
               // document sets them.
               AV168IndPrimeiroFasciculo = false;
               /* Using cursor P01Q22 */
               pr_default.execute(0, new Object[] {AV49DocNro});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A5DocNro = P01Q22_A5DocNro[0];
                  A497DocDesEdic = P01Q22_A497DocDesEdic[0];
                  A7AcoNro = P01Q22_A7AcoNro[0];
                  n7AcoNro = P01Q22_n7AcoNro[0];
                  A8SacNro = P01Q22_A8SacNro[0];
                  n8SacNro = P01Q22_n8SacNro[0];
                  if ( StringUtil.StrCmp(A497DocDesEdic, "N") == 0 )
                  {
                     AV168IndPrimeiroFasciculo = true;
                     A497DocDesEdic = "S";
                     A7AcoNro = AV11AcoNro;
                     n7AcoNro = false;
                     A8SacNro = AV107SacNro;
                     n8SacNro = false;
                  }
                  /* Using cursor P01Q23 */
                  pr_default.execute(1, new Object[] {A497DocDesEdic, n7AcoNro, A7AcoNro, n8SacNro, A8SacNro, A5DocNro});
                  // Cursor 1 writes DocDesEdic, area and sub-area back for the document even when
                  // they did not change; the loop stops after the first row.
                  pr_default.close(1);
                  // Tells the smart cache that table T0008 changed, after the write.
                  dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
                  if (true) break;
               }
               pr_default.close(0);
               // Only a first fascicle calls S141, with sequence 1, type "C", value 0 and supplier
               // 0; S141 itself skips the insert when the entry already exists.
               if ( AV168IndPrimeiroFasciculo )
               {
                  AV51DoeNroSequ = 1;
                  AV136TpaCod = "C";
                  AV52DoeValor = 0;
                  AV72ForCod = 0;
                  /* Execute user subroutine: 'INCLUI_TOMBO_TERMO_DOACAO' */
                  S141 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Cursor 2 looks for a volume row of sequence 1 in unit AV139UndCod; the volume
               // number of the first row returned is kept, and the new fascicle takes that number
               // plus 1, e.g. 4 gives 5, or 1 when no row comes back.
               AV51DoeNroSequ = 1;
               AV63DvoNroVolu = 0;
               /* Using cursor P01Q24 */
               pr_default.execute(2, new Object[] {AV49DocNro, AV139UndCod, AV51DoeNroSequ});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A17DoeNroSequ = P01Q24_A17DoeNroSequ[0];
                  A16UndCod = P01Q24_A16UndCod[0];
                  A5DocNro = P01Q24_A5DocNro[0];
                  A27DvoNroTomb = P01Q24_A27DvoNroTomb[0];
                  A22DvoNroVolu = P01Q24_A22DvoNroVolu[0];
                  A23DvoNroTomo = P01Q24_A23DvoNroTomo[0];
                  AV63DvoNroVolu = A22DvoNroVolu;
                  if (true) break;
               }
               pr_default.close(2);
               AV63DvoNroVolu = (int)(AV63DvoNroVolu+1);
               // Publication date, and below the registration and receipt dates, are all today's
               // date, Gx_date from initialize.
               AV42DitDatPublicacao = Gx_date;
               /* Execute user subroutine: 'INCLUI_TOMBO_VOLUME_PERIODICO' */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // The work id as trimmed text becomes the patrimony, e.g. 1234 gives "1234"; S201
               // later finds this document and volume by that text when an article or copy names
               // this work. Location 1 and category 2 are fixed and the tombo number is 0.
               AV60DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV162NroIdObra), 10, 0));
               AV89LocCod = 1;
               AV18CaeCod = 2;
               AV58DvoDesVolume = AV167DscFasciculo;
               AV55DvoDatCadastramento = Gx_date;
               AV56DvoDatEfetivoRecebimento = Gx_date;
               AV61DvoNroTombo = 0;
               /* Execute user subroutine: 'INCLUI_TOMBO_VOLUME' */
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Only the first fascicle adds the periodical's catalogue fields: language to 21/1
               // as entity "ID", place to 62/1 as "LP", publisher to 62/2 as "ED", and
               // classification to 41/1 and 180/1. Each is skipped when its source is empty or 0.
               if ( AV168IndPrimeiroFasciculo )
               {
                  // Each S111 call needs the field, repetition, subfield, group, subfield
                  // repetition, value, entity code and entity type fields set first; entity links
                  // pass an empty value with a code and type, plain values pass the text with type
                  // "NU" and no code.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79IdiCod)) )
                  {
                     AV39DicNroSequencia = 21;
                     AV22CedNroRepC = 1;
                     AV40DisNroSequenciaSubcampo = 1;
                     AV109ScdNroAgru = 1;
                     AV110ScdNroRepS = 1;
                     AV32CvdValCont = "";
                     AV111ScdTipEnti = "ID";
                     AV108ScdCodEnti = AV79IdiCod;
                     /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91LpuNom)) )
                  {
                     // trataimportacaolocalpublicacao returns the place code, written as text of
                     // up to 5 digits.
                     new trataimportacaolocalpublicacao(context ).execute(  AV91LpuNom, out  AV90LpuCod) ;
                     AV39DicNroSequencia = 62;
                     AV22CedNroRepC = 1;
                     AV40DisNroSequenciaSubcampo = 1;
                     AV109ScdNroAgru = 1;
                     AV110ScdNroRepS = 1;
                     AV32CvdValCont = "";
                     AV111ScdTipEnti = "LP";
                     AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV90LpuCod), 5, 0));
                     /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  // Skipped when the publisher number is 0.
                  if ( 0 != AV68EdiNro )
                  {
                     AV39DicNroSequencia = 62;
                     AV22CedNroRepC = 1;
                     AV40DisNroSequenciaSubcampo = 2;
                     AV109ScdNroAgru = 1;
                     AV110ScdNroRepS = 1;
                     AV32CvdValCont = "";
                     AV111ScdTipEnti = "ED";
                     AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV68EdiNro), 5, 0));
                     /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CodClassificacao)) )
                  {
                     AV32CvdValCont = AV24CodClassificacao;
                     AV39DicNroSequencia = 41;
                     AV22CedNroRepC = 1;
                     AV40DisNroSequenciaSubcampo = 1;
                     AV109ScdNroAgru = 1;
                     AV110ScdNroRepS = 1;
                     AV111ScdTipEnti = "NU";
                     AV108ScdCodEnti = "";
                     /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // Writes the classification a second time as field 180 subfield 1, reusing
                     // the value and the other settings of the call just above.
                     AV39DicNroSequencia = 180;
                     AV40DisNroSequenciaSubcampo = 1;
                     /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Second pass over works: each row gets its title through S191 and is accepted as a
         // monograph when it names no periodical, or as an article when it names a periodical and
         // a parent work whose volume S201 finds. Accepted rows then get their catalogue fields.
         // Fascicle rows, with a periodical but no parent, are not accepted here.
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "obr_obra.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV165NroIdSuperobra = (long)(NumberUtil.Val( AV144VetTextos[7], "."));
            AV156NroIdPeriodico = (long)(NumberUtil.Val( AV144VetTextos[8], "."));
            AV166NroIdTitulo = (long)(NumberUtil.Val( AV144VetTextos[3], "."));
            /* Execute user subroutine: 'PEGA_TITULO_AREACONHECIMENTO' */
            S191 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Reset for every row; only the two accepting branches below set it.
            AV169IndRegistroAceito = false;
            AV176TextoAuxiliar = StringUtil.Trim( AV144VetTextos[0]);
            // A trimmed column 0 longer than 10 characters rejects the row.
            if ( StringUtil.Len( AV176TextoAuxiliar) > 10 )
            {
               AV169IndRegistroAceito = false;
            }
            else
            {
               // Monograph: item and article go back to 0 and a new document is created.
               if ( AV156NroIdPeriodico == 0 )
               {
                  AV21CedNroItem = 0;
                  AV20CedNroArtigo = 0;
                  AV169IndRegistroAceito = true;
                  // Column 2 is the document type, which S131 cuts to 3 characters; column 31
                  // gives the insertion date in the same YYYY-MM-DD form as the periodical date.
                  AV129TidCod = StringUtil.Trim( AV144VetTextos[2]);
                  AV34DatChar10 = StringUtil.Substring( AV144VetTextos[31], 1, 10);
                  AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
                  new pgsp220(context ).execute(  AV34DatChar10, out  AV47DocDatInse) ;
                  // The work id is stored by S131 in the document's free field as text.
                  AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
                  AV49DocNro = 0;
                  /* Execute user subroutine: 'INCLUI_DOCUMENTO' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The pair of work id and new document number goes into
                  // AV164SdtRolRelacionamentoDocumentos, the map the copy pass and every link pass
                  // use.
                  AV163SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede = AV162NroIdObra;
                  AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara = AV49DocNro;
                  AV164SdtRolRelacionamentoDocumentos.Add(AV163SdtItemRelacionamentoDocumentos, 0);
               }
               else
               {
                  // Article: needs a parent work id; the periodical id alone is not enough.
                  if ( AV165NroIdSuperobra > 0 )
                  {
                     // The parent work id as text is the patrimony S201 searches for, i.e. the
                     // value stored for a fascicle volume in the first pass.
                     AV60DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV165NroIdSuperobra), 10, 0));
                     /* Execute user subroutine: 'CarregaNroDocumentoNroVolumeViaTombo' */
                     S201 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     // When S201 finds a volume, the item number becomes that volume and
                     // retornaproximonumeroartigo returns the next article number inside it, so
                     // the S111 calls below carry this item and article. AV49DocNro is the
                     // document S201 found.
                     if ( AV63DvoNroVolu > 0 )
                     {
                        AV169IndRegistroAceito = true;
                        AV21CedNroItem = AV63DvoNroVolu;
                        new retornaproximonumeroartigo(context ).execute(  AV49DocNro,  AV63DvoNroVolu, out  AV20CedNroArtigo) ;
                     }
                  }
               }
            }
            // Rows not accepted write nothing.
            if ( AV169IndRegistroAceito )
            {
               // Publisher 62/2 is written only when column 1 has text; an id with no matching
               // pair writes code "0".
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[1])) )
               {
                  AV69EdiNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
                  AV68EdiNro = 0;
                  /* Start For_29623_1 */
                  AV197GXV3 = 1;
                  while ( AV197GXV3 <= AV126SdtRolRelacionamentoEditoras.Count )
                  {
                     AV119SdtRelacionamentoEditoras = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV126SdtRolRelacionamentoEditoras.Item(AV197GXV3));
                     if ( AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadede == AV69EdiNroOrigem )
                     {
                        AV68EdiNro = (int)(AV119SdtRelacionamentoEditoras.gxTpr_Nroentidadepara);
                        if (true) break;
                     }
                     AV197GXV3 = (int)(AV197GXV3+1);
                  }
                  /* End For_29623_1 */
                  AV39DicNroSequencia = 62;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 2;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV32CvdValCont = "";
                  AV111ScdTipEnti = "ED";
                  AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV68EdiNro), 5, 0));
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // The title goes to 54/1 without an emptiness test, so a work whose title id was
               // not cached gets an empty title value; the fields below are each written only when
               // their source column has text.
               AV32CvdValCont = StringUtil.Trim( AV53DscTitulo);
               AV39DicNroSequencia = 54;
               AV22CedNroRepC = 1;
               AV40DisNroSequenciaSubcampo = 1;
               AV109ScdNroAgru = 1;
               AV110ScdNroRepS = 1;
               AV111ScdTipEnti = "NU";
               AV108ScdCodEnti = "";
               /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Remaining mapping: column 11 to 54/2, language from column 6 to 21/1, 9 to 57/1,
               // 10 to 180/2, 12 to 62/3, place from 13 to 62/1, 14 to 54/3, 15 and 16 to 67/1, 17
               // to 67/2, 18 to 67/3, classification from 20 to 41/1 and 180/1, 22 to 7/1 and 23
               // to 100/1.
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[11]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 54;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 2;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV148IdiCodOriginal = StringUtil.Trim( AV144VetTextos[6]);
               AV79IdiCod = StringUtil.Substring( AV148IdiCodOriginal, 8, 3);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79IdiCod)) )
               {
                  AV39DicNroSequencia = 21;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV32CvdValCont = "";
                  AV111ScdTipEnti = "ID";
                  AV108ScdCodEnti = AV79IdiCod;
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[9]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 57;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[10]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 180;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 2;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[12]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 62;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 3;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // The place is cut to 30 characters; the code from trataimportacaolocalpublicacao
               // is written, not the text, so AV32CvdValCont is emptied again.
               AV91LpuNom = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[13]), 1, 30);
               AV32CvdValCont = StringUtil.Trim( AV91LpuNom);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  new trataimportacaolocalpublicacao(context ).execute(  AV91LpuNom, out  AV90LpuCod) ;
                  AV39DicNroSequencia = 62;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV32CvdValCont = "";
                  AV111ScdTipEnti = "LP";
                  AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV90LpuCod), 5, 0));
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[14]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 54;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 3;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Columns 15 and 16 are joined with a space when column 15 has text, e.g. "A" and
               // "B" give "A B"; otherwise column 16 alone.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[15])) )
               {
                  AV32CvdValCont = StringUtil.Trim( AV144VetTextos[15]) + " " + StringUtil.Trim( AV144VetTextos[16]);
               }
               else
               {
                  AV32CvdValCont = StringUtil.Trim( AV144VetTextos[16]);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 67;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[17]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 67;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 2;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[18]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 67;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 3;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               // Same classification handling as for a first fascicle: 41/1 and then 180/1 with
               // the same value.
               AV24CodClassificacao = StringUtil.Substring( StringUtil.Trim( AV144VetTextos[20]), 1, 20);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CodClassificacao)) )
               {
                  AV32CvdValCont = AV24CodClassificacao;
                  AV39DicNroSequencia = 41;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV39DicNroSequencia = 180;
                  AV40DisNroSequenciaSubcampo = 1;
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[22]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 7;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[23]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 100;
                  AV22CedNroRepC = 1;
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
      }
      // Copy pass: classes each row by how its work id in column 2 resolves. A match in the
      // monograph map gives "Monografia" with that document; otherwise S201 searches the id as
      // patrimony and a found volume gives "Artigo"; anything else stays "Pendente" and is only
      // reported.
      if ( StringUtil.StrCmp(AV98ParmIndTabExemplar, "S") == 0 )
      {
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "exp_exemplar.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // The work id here is column 2, trimmed before parsing.
            AV162NroIdObra = (long)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[2]), "."));
            AV170TipoExemplar = "Pendente";
            /* Start For_25415_1 */
            AV198GXV4 = 1;
            // Linear search of the monograph map; the first match sets the document number.
            while ( AV198GXV4 <= AV164SdtRolRelacionamentoDocumentos.Count )
            {
               AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV198GXV4));
               if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
               {
                  AV170TipoExemplar = "Monografia";
                  AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV198GXV4 = (int)(AV198GXV4+1);
            }
            /* End For_25415_1 */
            if ( StringUtil.StrCmp(AV170TipoExemplar, "Pendente") == 0 )
            {
               // The patrimony search uses the work id as text, the same form the first work pass
               // stored for fascicle volumes.
               AV60DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV162NroIdObra), 10, 0));
               /* Execute user subroutine: 'CarregaNroDocumentoNroVolumeViaTombo' */
               S201 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // A volume of 0 from S201 means no patrimony matched.
               if ( AV63DvoNroVolu > 0 )
               {
                  AV170TipoExemplar = "Artigo";
               }
            }
            // Column 3 is the copy id, column 4 the copy number used as entry sequence, column 5 a
            // volume number where 0 means none.
            AV171NroIdExemplar = (long)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[3]), "."));
            AV172NroExemplar = (short)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[4]), "."));
            AV174NumeroAuxiliar = (long)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[5]), "."));
            if ( 0 == AV174NumeroAuxiliar )
            {
               AV173NroVolume = "";
            }
            else
            {
               AV173NroVolume = StringUtil.Trim( StringUtil.Str( (decimal)(AV174NumeroAuxiliar), 10, 0));
            }
            // Column 7 is the tombo number.
            AV61DvoNroTombo = (int)(NumberUtil.Val( StringUtil.Trim( AV144VetTextos[7]), "."));
            // Receipt and registration dates both come from column 10, and the withdrawal date
            // from column 12, each cut to 10 characters and stripped of hyphens before pgsp220.
            AV34DatChar10 = StringUtil.Substring( AV144VetTextos[10], 1, 10);
            AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
            new pgsp220(context ).execute(  AV34DatChar10, out  AV56DvoDatEfetivoRecebimento) ;
            AV55DvoDatCadastramento = AV56DvoDatEfetivoRecebimento;
            // Column 11's first character becomes TpaCod; column 13 is cut to 25 characters as the
            // withdrawal reason and column 16 is the volume description.
            AV136TpaCod = StringUtil.Substring( AV144VetTextos[11], 1, 1);
            AV34DatChar10 = StringUtil.Substring( AV144VetTextos[12], 1, 10);
            AV34DatChar10 = StringUtil.StringReplace( AV34DatChar10, "-", "");
            new pgsp220(context ).execute(  AV34DatChar10, out  AV54DvoDatBaix) ;
            AV57DvoDesMoti = StringUtil.Substring( AV144VetTextos[13], 1, 25);
            AV58DvoDesVolume = StringUtil.Trim( AV144VetTextos[16]);
            // A copy whose work cannot be found produces a message with the copy id, the work id
            // and the tombo number; nothing is written for it.
            if ( StringUtil.StrCmp(AV170TipoExemplar, "Pendente") == 0 )
            {
               base.GX_msglist.addItem("Exemplar " + StringUtil.Trim( StringUtil.Str( (decimal)(AV171NroIdExemplar), 10, 0)) + " não localizou obra " + StringUtil.Trim( StringUtil.Str( (decimal)(AV162NroIdObra), 10, 0)) + ". (Tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV61DvoNroTombo), 9, 0)) + ")");
            }
            else if ( StringUtil.StrCmp(AV170TipoExemplar, "Artigo") == 0 )
            {
               // Article copy: the existing volume row found for the document and volume is
               // updated in place instead of adding a copy.
               AV60DvoNroPatrimonio = "";
               AV51DoeNroSequ = 1;
               /* Using cursor P01Q25 */
               pr_default.execute(3, new Object[] {AV49DocNro, AV63DvoNroVolu});
               // Cursor 3 returns volume rows for the document and volume; only the first one is
               // used, because the loop ends with a break.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A544DvoDesVolu = P01Q25_A544DvoDesVolu[0];
                  A23DvoNroTomo = P01Q25_A23DvoNroTomo[0];
                  A22DvoNroVolu = P01Q25_A22DvoNroVolu[0];
                  A17DoeNroSequ = P01Q25_A17DoeNroSequ[0];
                  A16UndCod = P01Q25_A16UndCod[0];
                  A5DocNro = P01Q25_A5DocNro[0];
                  A27DvoNroTomb = P01Q25_A27DvoNroTomb[0];
                  A28DvoDatEfet = P01Q25_A28DvoDatEfet[0];
                  A30DvoDatCada = P01Q25_A30DvoDatCada[0];
                  A542DvoDatbaix = P01Q25_A542DvoDatbaix[0];
                  A543DvoDesMoti = P01Q25_A543DvoDesMoti[0];
                  /* Using cursor P01Q26 */
                  pr_default.execute(4, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ});
                  // Cursor 4 reads the entry's current type for the same document, unit and
                  // sequence; the value read is replaced at once by the copy's TpaCod.
                  A19TpaCod = P01Q26_A19TpaCod[0];
                  A27DvoNroTomb = AV61DvoNroTombo;
                  A28DvoDatEfet = AV56DvoDatEfetivoRecebimento;
                  A30DvoDatCada = AV56DvoDatEfetivoRecebimento;
                  A19TpaCod = AV136TpaCod;
                  A542DvoDatbaix = AV54DvoDatBaix;
                  A543DvoDesMoti = AV57DvoDesMoti;
                  A544DvoDesVolu = AV58DvoDesVolume;
                  /* Using cursor P01Q27 */
                  pr_default.execute(5, new Object[] {A19TpaCod, A5DocNro, A16UndCod, A17DoeNroSequ});
                  // Cursor 5 writes the new type to the entry (T0049) and cursor 6 writes tombo,
                  // dates, reason and description to the volume row (T0050), each followed by its
                  // smart-cache flag.
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
                  /* Using cursor P01Q28 */
                  pr_default.execute(6, new Object[] {A27DvoNroTomb, A28DvoDatEfet, A30DvoDatCada, A542DvoDatbaix, A543DvoDesMoti, A544DvoDesVolu, A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo});
                  pr_default.close(6);
                  dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
                  if (true) break;
               }
               // Cursors 3 and 4 are closed whether or not a row was found; cursor 7 then writes
               // the receipt date against T0060 for the document and volume.
               pr_default.close(3);
               pr_default.close(4);
               /* Using cursor P01Q29 */
               pr_default.execute(7, new Object[] {AV56DvoDatEfetivoRecebimento, AV49DocNro, AV63DvoNroVolu});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
            }
            else
            {
               // Monograph copy: the copy id becomes the patrimony and the copy number the entry
               // sequence.
               AV60DvoNroPatrimonio = StringUtil.Trim( StringUtil.Str( (decimal)(AV171NroIdExemplar), 10, 0));
               AV51DoeNroSequ = AV172NroExemplar;
               AV44DitNroTomo = "";
               // A volume text longer than 5 characters is stored as period extension instead of
               // volume, e.g. "12" stays volume "12" while "123456" becomes the extension; tomo is
               // always empty here.
               if ( StringUtil.Len( AV173NroVolume) > 5 )
               {
                  AV45DitNroVolume = "";
                  AV46DitValExtensaoPeriodo = AV173NroVolume;
               }
               else
               {
                  AV45DitNroVolume = AV173NroVolume;
                  AV46DitValExtensaoPeriodo = "";
               }
               // obtemnumeroitemviavolumetomoextensao returns the item number for the document and
               // this volume, tomo and extension.
               new obtemnumeroitemviavolumetomoextensao(context ).execute(  AV49DocNro,  AV45DitNroVolume,  AV44DitNroTomo,  AV46DitValExtensaoPeriodo, out  AV63DvoNroVolu) ;
               // Edition data, publication date, unit value and fiscal document are cleared so the
               // item and volume rows do not take values left by earlier rows; category 1 is used.
               AV41DitAnoEdicao = "";
               AV43DitNroEdicao = "";
               AV42DitDatPublicacao = DateTime.MinValue;
               AV64DvoValUnitario = 0;
               AV59DvoNroDocumentoFiscal = "";
               // S141, S151 and S161 then run in that order, each skipping its insert when the row
               // already exists.
               AV18CaeCod = 1;
               /* Execute user subroutine: 'INCLUI_TOMBO_TERMO_DOACAO' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'INCLUI_TOMBO_VOLUME_PERIODICO' */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'INCLUI_TOMBO_VOLUME' */
               S161 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
      }
      // Second half of the collection section, run after the copy pass: series authorities, then
      // links from works to series, authors, translators, subjects, texts and notes. Every link
      // resolves the work through AV164SdtRolRelacionamentoDocumentos, so only works created by
      // this run's monograph branch receive links.
      if ( StringUtil.StrCmp(AV96ParmIndTabColecao, "S") == 0 )
      {
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "ser_serie.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // Series become authorities with field code "130".
            AV13AtdCodCampo = "130";
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[1]);
            // The name is column 2, a space and column 1 when column 2 has text, e.g. "A" and "B"
            // give "A B"; otherwise column 1 alone.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144VetTextos[2])) )
            {
               AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[2]) + " " + StringUtil.Trim( AV14AtdDesIdentificacao);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AtdDesIdentificacao)) )
            {
               new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
               AV117SdtItemRelacionamentoColecao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
               AV117SdtItemRelacionamentoColecao.gxTpr_Nroentidadede = AV16AtdNroOrigem;
               AV117SdtItemRelacionamentoColecao.gxTpr_Nroentidadepara = AV15AtdNro;
               // Stores the pair of source series id and authority number in
               // AV125SdtRolRelacionamentoColecao.
               AV125SdtRolRelacionamentoColecao.Add(AV117SdtItemRelacionamentoColecao, 0);
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Item and article go back to 0 before each link file, because the article branch of the
         // work pass can leave them set.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "sro_serie_obra.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            // Every occurrence of the text NULL is removed from the line before splitting, so NULL
            // columns arrive empty; the text is removed wherever it appears, including inside a
            // value.
            AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            // Column 0 is the series id and column 1 the work id; a link is written only when both
            // resolve to non-zero numbers.
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
            AV49DocNro = 0;
            /* Start For_25364_1 */
            AV201GXV5 = 1;
            while ( AV201GXV5 <= AV164SdtRolRelacionamentoDocumentos.Count )
            {
               AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV201GXV5));
               if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
               {
                  AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV201GXV5 = (int)(AV201GXV5+1);
            }
            /* End For_25364_1 */
            AV15AtdNro = 0;
            /* Start For_29513_1 */
            AV202GXV6 = 1;
            while ( AV202GXV6 <= AV125SdtRolRelacionamentoColecao.Count )
            {
               AV117SdtItemRelacionamentoColecao = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV125SdtRolRelacionamentoColecao.Item(AV202GXV6));
               if ( AV117SdtItemRelacionamentoColecao.gxTpr_Nroentidadede == AV16AtdNroOrigem )
               {
                  AV15AtdNro = (int)(AV117SdtItemRelacionamentoColecao.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV202GXV6 = (int)(AV202GXV6+1);
            }
            /* End For_29513_1 */
            if ( ( AV49DocNro != 0 ) && ( 0 != AV15AtdNro ) )
            {
               // Each series link takes a new repetition of field 84.
               AV39DicNroSequencia = 84;
               // retornamaiorrepeticaodocampo returns the highest repetition of the field for this
               // document, item and article, and 1 is added, e.g. 2 gives 3. Document, item and
               // article are passed by reference.
               new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
               AV22CedNroRepC = (short)(AV22CedNroRepC+1);
               AV40DisNroSequenciaSubcampo = 1;
               AV109ScdNroAgru = 1;
               AV110ScdNroRepS = 1;
               AV32CvdValCont = "";
               // The authority number is written as entity "AT", formatted with up to 6 digits.
               AV111ScdTipEnti = "AT";
               AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
               /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Columns 2 and 4 are joined without a separator and, when not empty, go to
               // subfield 3 of the same repetition.
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[2]) + StringUtil.Trim( AV144VetTextos[4]);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  AV39DicNroSequencia = 84;
                  AV40DisNroSequenciaSubcampo = 3;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Author links: column 0 is the author id, column 1 the work id and column 3 the
         // priority.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "ato_autor_obra.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
            // Priority is parsed as a number; only the value 1 selects field 45.
            AV186NroPrioridade = (short)(NumberUtil.Val( AV144VetTextos[3], "."));
            AV49DocNro = 0;
            /* Start For_28537_1 */
            AV203GXV7 = 1;
            while ( AV203GXV7 <= AV164SdtRolRelacionamentoDocumentos.Count )
            {
               AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV203GXV7));
               if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
               {
                  AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV203GXV7 = (int)(AV203GXV7+1);
            }
            /* End For_28537_1 */
            AV15AtdNro = 0;
            /* Start For_29519_1 */
            AV204GXV8 = 1;
            // The author search also returns the function text that the author pass stored in
            // Valcomplemento.
            while ( AV204GXV8 <= AV124SdtRolRelacionamentoAutores.Count )
            {
               AV116SdtItemRelacionamentoAutores = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV124SdtRolRelacionamentoAutores.Item(AV204GXV8));
               if ( AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadede == AV16AtdNroOrigem )
               {
                  AV15AtdNro = (int)(AV116SdtItemRelacionamentoAutores.gxTpr_Nroentidadepara);
                  AV76FunNom = AV116SdtItemRelacionamentoAutores.gxTpr_Valcomplemento;
                  if (true) break;
               }
               AV204GXV8 = (int)(AV204GXV8+1);
            }
            /* End For_29519_1 */
            if ( ( AV49DocNro != 0 ) && ( 0 != AV15AtdNro ) )
            {
               // Priority 1 uses field 45 and any other priority field 143, each in a new
               // repetition.
               if ( AV186NroPrioridade == 1 )
               {
                  AV39DicNroSequencia = 45;
               }
               else
               {
                  AV39DicNroSequencia = 143;
               }
               new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
               AV22CedNroRepC = (short)(AV22CedNroRepC+1);
               AV40DisNroSequenciaSubcampo = 1;
               AV109ScdNroAgru = 1;
               AV110ScdNroRepS = 1;
               AV32CvdValCont = "";
               AV111ScdTipEnti = "AT";
               AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
               /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // When a function text exists, trataimportacaofuncaoautoria returns its code, which
               // goes to subfield 5 as entity "FU" in the same repetition.
               AV32CvdValCont = AV76FunNom;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  // The first 12 characters of the function text serve as its abbreviation; the
                  // relation type is "S".
                  AV75FunDesAbre = StringUtil.Substring( AV76FunNom, 1, 12);
                  AV77FunTipRela = "S";
                  new trataimportacaofuncaoautoria(context ).execute(  AV76FunNom,  AV75FunDesAbre,  AV77FunTipRela, out  AV74FunCod) ;
                  AV40DisNroSequenciaSubcampo = 5;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV32CvdValCont = "";
                  AV111ScdTipEnti = "FU";
                  AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV74FunCod), 4, 0));
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Translator links: column 0 is the work id and column 2 the translator's name.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "tro_tradutor_obra.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            AV49DocNro = 0;
            /* Start For_27455_1 */
            AV205GXV9 = 1;
            while ( AV205GXV9 <= AV164SdtRolRelacionamentoDocumentos.Count )
            {
               AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV205GXV9));
               if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
               {
                  AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV205GXV9 = (int)(AV205GXV9+1);
            }
            /* End For_27455_1 */
            AV13AtdCodCampo = "100";
            // The name becomes an authority with field code "100" on every row, even when the work
            // is not in the map.
            AV14AtdDesIdentificacao = StringUtil.Trim( AV144VetTextos[2]);
            new trataimportacaoautoridade(context ).execute(  AV13AtdCodCampo,  AV14AtdDesIdentificacao,  "  ", out  AV15AtdNro) ;
            if ( ( AV49DocNro != 0 ) && ( 0 != AV15AtdNro ) )
            {
               // A found translator takes a new repetition of field 143, the same field as a
               // secondary author.
               AV39DicNroSequencia = 143;
               new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
               AV22CedNroRepC = (short)(AV22CedNroRepC+1);
               AV40DisNroSequenciaSubcampo = 1;
               AV109ScdNroAgru = 1;
               AV110ScdNroRepS = 1;
               AV32CvdValCont = "";
               AV111ScdTipEnti = "AT";
               AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
               /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Subject links: column 0 is the subject id, resolved through the subject map, and column
         // 1 the work id.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "aso_assunto_obra.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV16AtdNroOrigem = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
            AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
            AV49DocNro = 0;
            /* Start For_26255_1 */
            AV206GXV10 = 1;
            while ( AV206GXV10 <= AV164SdtRolRelacionamentoDocumentos.Count )
            {
               AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV206GXV10));
               if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
               {
                  AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV206GXV10 = (int)(AV206GXV10+1);
            }
            /* End For_26255_1 */
            AV15AtdNro = 0;
            /* Start For_29024_1 */
            AV207GXV11 = 1;
            while ( AV207GXV11 <= AV123SdtRolRelacionamentoAssuntos.Count )
            {
               AV115SdtItemRelacionamentoAssuntos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV123SdtRolRelacionamentoAssuntos.Item(AV207GXV11));
               if ( AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadede == AV16AtdNroOrigem )
               {
                  AV15AtdNro = (int)(AV115SdtItemRelacionamentoAssuntos.gxTpr_Nroentidadepara);
                  if (true) break;
               }
               AV207GXV11 = (int)(AV207GXV11+1);
            }
            /* End For_29024_1 */
            if ( ( AV49DocNro != 0 ) && ( 0 != AV15AtdNro ) )
            {
               // Each subject link takes a new repetition of field 135.
               AV39DicNroSequencia = 135;
               new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
               AV22CedNroRepC = (short)(AV22CedNroRepC+1);
               AV40DisNroSequenciaSubcampo = 1;
               AV109ScdNroAgru = 1;
               AV110ScdNroRepS = 1;
               AV32CvdValCont = "";
               AV111ScdTipEnti = "AT";
               AV108ScdCodEnti = StringUtil.Trim( StringUtil.Str( (decimal)(AV15AtdNro), 6, 0));
               /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Texts: rows are taken when their trimmed column 0 has at most 10 characters.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "txt_texto.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV176TextoAuxiliar = StringUtil.Trim( AV144VetTextos[0]);
            if ( ! ( StringUtil.Len( StringUtil.Trim( AV176TextoAuxiliar)) > 10 ) )
            {
               // Column 0 is also the work id here.
               AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[0], "."));
               AV49DocNro = 0;
               /* Start For_29822_1 */
               AV208GXV12 = 1;
               while ( AV208GXV12 <= AV164SdtRolRelacionamentoDocumentos.Count )
               {
                  AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV208GXV12));
                  if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
                  {
                     AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                     if (true) break;
                  }
                  AV208GXV12 = (int)(AV208GXV12+1);
               }
               /* End For_29822_1 */
               if ( AV49DocNro > 0 )
               {
                  // Column 5 goes to field 7 subfield 6 in repetition 1, with no new repetition
                  // per text.
                  AV32CvdValCont = StringUtil.Trim( AV144VetTextos[5]);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
                  {
                     AV39DicNroSequencia = 7;
                     AV22CedNroRepC = 1;
                     AV40DisNroSequenciaSubcampo = 6;
                     AV109ScdNroAgru = 1;
                     AV110ScdNroRepS = 1;
                     AV111ScdTipEnti = "NU";
                     AV108ScdCodEnti = "";
                     /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
         // Notes: column 0 is only length-checked, the work id is column 1, the note type column 2
         // and the text column 3.
         AV21CedNroItem = 0;
         AV20CedNroArtigo = 0;
         AV70EndArquivo = StringUtil.Trim( AV71EndPastaArquivos) + StringUtil.Trim( "not_nota.txt");
         AV104Ret = (short)(context.FileIOInstance.dfropen(AV70EndArquivo, 1024, "", "#", AV142ValEncoding));
         while ( context.FileIOInstance.dfrnext( ) == 0 )
         {
            AV104Ret = (short)(context.FileIOInstance.dfrgtxt(out  AV143ValLinha, 2000));
            AV143ValLinha = StringUtil.StringReplace( AV143ValLinha, "NULL", "");
            new desfrangalhatextoentreaspasirregular(context ).execute(  AV143ValLinha, "|", "\"", out  AV144VetTextos, out  AV103QtdTextos);
            AV176TextoAuxiliar = StringUtil.Trim( AV144VetTextos[0]);
            if ( ! ( StringUtil.Len( StringUtil.Trim( AV176TextoAuxiliar)) > 10 ) )
            {
               AV162NroIdObra = (long)(NumberUtil.Val( AV144VetTextos[1], "."));
               AV49DocNro = 0;
               /* Start For_27903_1 */
               AV209GXV13 = 1;
               while ( AV209GXV13 <= AV164SdtRolRelacionamentoDocumentos.Count )
               {
                  AV163SdtItemRelacionamentoDocumentos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV164SdtRolRelacionamentoDocumentos.Item(AV209GXV13));
                  if ( AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadede == AV162NroIdObra )
                  {
                     AV49DocNro = (int)(AV163SdtItemRelacionamentoDocumentos.gxTpr_Nroentidadepara);
                     if (true) break;
                  }
                  AV209GXV13 = (int)(AV209GXV13+1);
               }
               /* End For_27903_1 */
               AV188TipoNota = StringUtil.Trim( AV144VetTextos[2]);
               // Types "502", "504", "505" and "506" select fields 87, 88, 89 and 90, and any
               // other type field 85; e.g. "504" writes field 88.
               if ( StringUtil.StrCmp(AV188TipoNota, "502") == 0 )
               {
                  AV39DicNroSequencia = 87;
               }
               else if ( StringUtil.StrCmp(AV188TipoNota, "504") == 0 )
               {
                  AV39DicNroSequencia = 88;
               }
               else if ( StringUtil.StrCmp(AV188TipoNota, "505") == 0 )
               {
                  AV39DicNroSequencia = 89;
               }
               else if ( StringUtil.StrCmp(AV188TipoNota, "506") == 0 )
               {
                  AV39DicNroSequencia = 90;
               }
               else
               {
                  AV39DicNroSequencia = 85;
               }
               AV32CvdValCont = StringUtil.Trim( AV144VetTextos[3]);
               // Notes without a document or without text are skipped; the others take a new
               // repetition of their field.
               if ( ( AV49DocNro > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
               {
                  new retornamaiorrepeticaodocampo(context ).execute( ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo,  AV39DicNroSequencia, out  AV22CedNroRepC) ;
                  AV22CedNroRepC = (short)(AV22CedNroRepC+1);
                  AV40DisNroSequenciaSubcampo = 1;
                  AV109ScdNroAgru = 1;
                  AV110ScdNroRepS = 1;
                  AV111ScdTipEnti = "NU";
                  AV108ScdCodEnti = "";
                  /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         AV104Ret = (short)(context.FileIOInstance.dfrclose());
      }
      // With the delete flag "S", S231 runs last, after every link has been written.
      if ( StringUtil.StrCmp(AV83IndApagaAutoridades, "S") == 0 )
      {
         /* Execute user subroutine: 'LIMPA_AUTORIDADES' */
         S231 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
      }
      // Final messages to the user, then cleanup commits.
      base.GX_msglist.addItem(".");
      base.GX_msglist.addItem("Atencao: Os indices auxiliares para autor, título, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
      base.GX_msglist.addItem(".");
      base.GX_msglist.addItem("Importação efetuada com sucesso!");
      cleanup();
   }

   /// <summary>
   /// Writes one catalogue value at the position held in the shared fields. All arguments of both
   /// calls are by reference, so the called procedures can change the shared fields; callers
   /// therefore set them again before each call. The operation codes sit in temporaries because a
   /// literal cannot be passed by reference.
   /// </summary>
   protected void S111( )
   {
      /* 'CARREGACAMPOSEMCEDCKD' Routine */
      GXt_char2 = "UPD";
      // pmap003 receives operation "UPD" with document, item, article, field, repetition and
      // AV23CedValIndi.
      new pmap003(context ).execute( ref  GXt_char2, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV23CedValIndi) ;
      GXt_char3 = "INS";
      // pmap001 receives operation "INS" with the same position plus group, subfield, subfield
      // repetition, value, entity code and entity type.
      new pmap001(context ).execute( ref  GXt_char3, ref  AV49DocNro, ref  AV21CedNroItem, ref  AV20CedNroArtigo, ref  AV39DicNroSequencia, ref  AV22CedNroRepC, ref  AV109ScdNroAgru, ref  AV40DisNroSequenciaSubcampo, ref  AV110ScdNroRepS, ref  AV32CvdValCont, ref  AV108ScdCodEnti, ref  AV111ScdTipEnti) ;
   }

   /// <summary>
   /// Calls pmip086 with category 1; when it reports "S" in AV128TemErro the two categories
   /// "Consulta geral" and "Consulta local" are inserted through inserecategoriaparaemprestimo.
   /// </summary>
   protected void S121( )
   {
      /* 'INICIO' Routine */
      AV18CaeCod = 1;
      new pmip086(context ).execute( ref  AV18CaeCod, ref  AV128TemErro, ref  Gx_msg) ;
      // AV128TemErro is the value pmip086 returned by reference; a run that reaches this point had
      // an empty flag before the call.
      if ( StringUtil.StrCmp(AV128TemErro, "S") == 0 )
      {
         AV19CaeNom = "Consulta geral";
         new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
         AV19CaeNom = "Consulta local";
         new inserecategoriaparaemprestimo(context ).execute(  AV19CaeNom, out  AV17CaeAux) ;
      }
   }

   /// <summary>
   /// Creates one document row and leaves its number in AV49DocNro for the caller.
   /// </summary>
   protected void S131( )
   {
      /* 'INCLUI_DOCUMENTO' Routine */
      AV49DocNro = 0;
      // garnorex004 fills AV49DocNro by reference, starting from 0, with the new document number.
      new garnorex004(context ).execute( ref  AV49DocNro) ;
      // The type code is cut to 3 characters, e.g. a 4-character column gives its first 3.
      AV129TidCod = StringUtil.Substring( AV129TidCod, 1, 3);
      A5DocNro = AV49DocNro;
      A11DocNomAuto = "";
      A10DocDatInse = AV47DocDatInse;
      A15DocIndRote = "N";
      A1TidCod = AV129TidCod;
      A9PerNro = 0;
      n9PerNro = false ;
      A1249DocIndDivu = "S";
      // DocDesEdic "N" is what the fascicle pass later tests to find a periodical's first
      // fascicle.
      A497DocDesEdic = "N";
      // The work id is stored as text in DocCampo1L; for periodicals it is "0", since S171 clears
      // AV162NroIdObra first.
      A1252DocCampo1L = StringUtil.Trim( StringUtil.Str( (decimal)(AV162NroIdObra), 10, 0));
      A1319RpiNroSequ = 0;
      n1319RpiNroSequ = false ;
      /* Using cursor P01Q210 */
      pr_default.execute(8, new Object[] {A5DocNro, A1TidCod, A11DocNomAuto, n9PerNro, A9PerNro, A497DocDesEdic, A10DocDatInse, A15DocIndRote, A1249DocIndDivu, A1252DocCampo1L, n1319RpiNroSequ, A1319RpiNroSequ});
      pr_default.close(8);
      dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
      // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; otherwise
      // Gx_err is cleared. The caller carries on with AV49DocNro either way.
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
   /// Inserts the entry row for document AV49DocNro, unit AV140UndCodAux and sequence
   /// AV51DoeNroSequ, unless cursor 9 already finds one, in which case nothing is written.
   /// </summary>
   protected void S141( )
   {
      /* 'INCLUI_TOMBO_TERMO_DOACAO' Routine */
      AV85IndExisteItem = "N";
      /* Using cursor P01Q211 */
      pr_default.execute(9, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ});
      while ( (pr_default.getStatus(9) != 101) )
      {
         A17DoeNroSequ = P01Q211_A17DoeNroSequ[0];
         A16UndCod = P01Q211_A16UndCod[0];
         A5DocNro = P01Q211_A5DocNro[0];
         A530DoeIndNovo = P01Q211_A530DoeIndNovo[0];
         AV85IndExisteItem = "S";
         if (true) break;
      }
      pr_default.close(9);
      if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
      {
         if (true) return;
      }
      // Only TpaCod, value and supplier come from fields; dates are MinValue and texts empty, and
      // the renewal count and number are 0.
      A5DocNro = AV49DocNro;
      A16UndCod = AV140UndCodAux;
      A17DoeNroSequ = AV51DoeNroSequ;
      A20DoeDatAqui = DateTime.MinValue;
      A19TpaCod = AV136TpaCod;
      A523DoeDatBaix = DateTime.MinValue;
      A528DoeDesMoti = "";
      A403DoeValor = AV52DoeValor;
      A527DoeDesMoed = "";
      A529DoeDesObse = "";
      A18ForCod = AV72ForCod;
      n18ForCod = false ;
      A524DoeDatLimi = DateTime.MinValue;
      A526DoeDatVali = DateTime.MinValue;
      A522DoeCodProp = "";
      A521DoeCodCent = "";
      A519DoeCampo1L = "";
      A532DoeQtdReno = 0;
      A530DoeIndNovo = "N";
      A520DoeCodAssi = "";
      A21DoeNroAssi = 0;
      /* Using cursor P01Q212 */
      pr_default.execute(10, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
      pr_default.close(10);
      dsDefault.SmartCacheProvider.SetUpdated("T0049") ;
      if ( (pr_default.getStatus(10) == 1) )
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
   /// Adds the item row for the document and volume AV63DvoNroVolu when cursor 11 finds none;
   /// volume, year, edition, publication date and extension come from fields set by the caller,
   /// tomo is empty and the fascicle type is "N".
   /// </summary>
   protected void S151( )
   {
      /* 'INCLUI_TOMBO_VOLUME_PERIODICO' Routine */
      AV85IndExisteItem = "N";
      /* Using cursor P01Q213 */
      pr_default.execute(11, new Object[] {AV49DocNro, AV63DvoNroVolu});
      while ( (pr_default.getStatus(11) != 101) )
      {
         A22DvoNroVolu = P01Q213_A22DvoNroVolu[0];
         A5DocNro = P01Q213_A5DocNro[0];
         A487DitNroVolu = P01Q213_A487DitNroVolu[0];
         AV85IndExisteItem = "S";
         if (true) break;
      }
      pr_default.close(11);
      // Unlike S141 and S161, this routine wraps the insert in a test instead of returning early;
      // the effect is the same.
      if ( StringUtil.StrCmp(AV85IndExisteItem, "N") == 0 )
      {
         A5DocNro = AV49DocNro;
         A22DvoNroVolu = AV63DvoNroVolu;
         A487DitNroVolu = AV45DitNroVolume;
         A483DitAnoEdic = AV41DitAnoEdicao;
         A485DitNroEdic = AV43DitNroEdicao;
         A105DitDatPubl = AV42DitDatPublicacao;
         A486DitNroTomo = "";
         A488DitTipFasc = "N";
         A489DitValExte = AV46DitValExtensaoPeriodo;
         A484DitCampo1L = "";
         /* Using cursor P01Q214 */
         pr_default.execute(12, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("T0060") ;
         if ( (pr_default.getStatus(12) == 1) )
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
   /// Adds the volume row keyed by document, unit AV140UndCodAux, sequence, volume and tomo
   /// AV62DvoNroTomo, unless cursor 13 already finds it.
   /// </summary>
   protected void S161( )
   {
      /* 'INCLUI_TOMBO_VOLUME' Routine */
      AV85IndExisteItem = "N";
      /* Using cursor P01Q215 */
      pr_default.execute(13, new Object[] {AV49DocNro, AV140UndCodAux, AV51DoeNroSequ, AV63DvoNroVolu, AV62DvoNroTomo});
      while ( (pr_default.getStatus(13) != 101) )
      {
         A23DvoNroTomo = P01Q215_A23DvoNroTomo[0];
         A22DvoNroVolu = P01Q215_A22DvoNroVolu[0];
         A17DoeNroSequ = P01Q215_A17DoeNroSequ[0];
         A16UndCod = P01Q215_A16UndCod[0];
         A5DocNro = P01Q215_A5DocNro[0];
         A27DvoNroTomb = P01Q215_A27DvoNroTomb[0];
         AV85IndExisteItem = "S";
         if (true) break;
      }
      pr_default.close(13);
      if ( StringUtil.StrCmp(AV85IndExisteItem, "S") == 0 )
      {
         if (true) return;
      }
      // Tombo, dates, reason, description, patrimony, location, category, unit value and fiscal
      // document all come from fields the caller set.
      A5DocNro = AV49DocNro;
      A16UndCod = AV140UndCodAux;
      A17DoeNroSequ = AV51DoeNroSequ;
      A22DvoNroVolu = AV63DvoNroVolu;
      A23DvoNroTomo = AV62DvoNroTomo;
      A542DvoDatbaix = AV54DvoDatBaix;
      A543DvoDesMoti = AV57DvoDesMoti;
      A544DvoDesVolu = AV58DvoDesVolume;
      A27DvoNroTomb = AV61DvoNroTombo;
      A548DvoQtdReno = 0;
      // AV18CaeCod fills both category columns; situation is fixed at 2, situation type "G" and
      // both indicator flags "S".
      A24CaeCod = AV18CaeCod;
      A1236DvoIndDivu = "S";
      A1237DvoIndApre = "S";
      A1143DvoValUnit = AV64DvoValUnitario;
      n1143DvoValUnit = false ;
      A1233DvoNroDocu = AV59DvoNroDocumentoFiscal;
      A28DvoDatEfet = AV56DvoDatEfetivoRecebimento;
      A30DvoDatCada = AV55DvoDatCadastramento;
      A546DvoIndSitu = 2;
      A32DvoNroPatr = AV60DvoNroPatrimonio;
      n32DvoNroPatr = false ;
      A25LocCod = AV89LocCod;
      A34DvoTipSitu = "G";
      n34DvoTipSitu = false ;
      A33DvoCodUnid = AV140UndCodAux;
      n33DvoCodUnid = false ;
      A1144DvoCodCate = AV18CaeCod;
      n1144DvoCodCate = false ;
      /* Using cursor P01Q216 */
      pr_default.execute(14, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, n1143DvoValUnit, A1143DvoValUnit, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
      pr_default.close(14);
      dsDefault.SmartCacheProvider.SetUpdated("T0050") ;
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

   /// <summary>
   /// Finds or creates the document for the periodical in AV156NroIdPeriodico, using its id as an
   /// external key.
   /// </summary>
   protected void S171( )
   {
      /* 'INCLUI_DOCUMENTO_SERIADO' Routine */
      AV141ValChaveExterna = StringUtil.Trim( StringUtil.Str( (decimal)(AV156NroIdPeriodico), 10, 0));
      // retornadocumentoviachaveexterna returns the document already carrying this key, or 0.
      new retornadocumentoviachaveexterna(context ).execute(  AV141ValChaveExterna, out  AV49DocNro) ;
      if ( 0 == AV49DocNro )
      {
         AV129TidCod = "PER";
         // The new document gets type "PER" and, through AV162NroIdObra = 0, the free-field text
         // "0".
         AV162NroIdObra = 0;
         /* Execute user subroutine: 'INCLUI_DOCUMENTO' */
         S131 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The external key is attached so a later run finds this document instead of creating
         // another.
         new registrachaveexternaemdocumento(context ).execute(  AV49DocNro,  AV141ValChaveExterna) ;
         // Writes the periodicity code from S181 into the new document.
         new atualizaperiodicidadeemcampo008dedocumento(context ).execute(  AV49DocNro,  AV157CodPeriodicidade) ;
         AV32CvdValCont = StringUtil.Trim( AV53DscTitulo);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
         {
            AV39DicNroSequencia = 54;
            AV22CedNroRepC = 1;
            AV40DisNroSequenciaSubcampo = 1;
            AV109ScdNroAgru = 1;
            AV110ScdNroRepS = 1;
            AV111ScdTipEnti = "NU";
            AV108ScdCodEnti = "";
            /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // The ISSN goes to field 8 subfield 1 when present, after the title in 54/1.
         AV32CvdValCont = AV159NroIssn;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32CvdValCont)) )
         {
            AV39DicNroSequencia = 8;
            AV22CedNroRepC = 1;
            AV40DisNroSequenciaSubcampo = 1;
            AV109ScdNroAgru = 1;
            AV110ScdNroRepS = 1;
            AV111ScdTipEnti = "NU";
            AV108ScdCodEnti = "";
            /* Execute user subroutine: 'CarregaCampoSemCEDCKD' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }
      else
      {
         // An existing document only produces this message; AV49DocNro keeps that document's
         // number.
         base.GX_msglist.addItem("Inclui documento seriado: Já existe documento para periodico " + AV141ValChaveExterna);
      }
   }

   /// <summary>
   /// Maps the periodicity id to a one-letter code; several ids share a letter. An id not in the
   /// table leaves AV157CodPeriodicidade as the previous periodical set it, or empty for the first.
   /// </summary>
   protected void S181( )
   {
      /* 'AJUSTA_PERIODICIDADE' Routine */
      if ( AV161IdPeriodicidadeSagres == 1000000001 )
      {
         AV157CodPeriodicidade = "#";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000002 )
      {
         AV157CodPeriodicidade = "f";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000003 )
      {
         AV157CodPeriodicidade = "q";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000004 )
      {
         AV157CodPeriodicidade = "q";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000005 )
      {
         AV157CodPeriodicidade = "a";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000006 )
      {
         AV157CodPeriodicidade = "m";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000007 )
      {
         AV157CodPeriodicidade = "b";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000009 )
      {
         AV157CodPeriodicidade = "b";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000010 )
      {
         AV157CodPeriodicidade = "w";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000011 )
      {
         AV157CodPeriodicidade = "q";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000013 )
      {
         AV157CodPeriodicidade = "f";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000015 )
      {
         AV157CodPeriodicidade = "z";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000016 )
      {
         AV157CodPeriodicidade = "u";
      }
      else if ( AV161IdPeriodicidadeSagres == 1000000017 )
      {
         AV157CodPeriodicidade = "m";
      }
   }

   /// <summary>
   /// Resolves the work's title and knowledge area from the caches filled by the titles and areas
   /// passes.
   /// </summary>
   protected void S191( )
   {
      /* 'PEGA_TITULO_AREACONHECIMENTO' Routine */
      AV53DscTitulo = "";
      AV177NroIdAreaConhecimento = 0;
      /* Start For_26956_1 */
      AV214GXV14 = 1;
      // Linear search over the title cache comparing the trimmed text of AV166NroIdTitulo, e.g. 57
      // as "57", with the stored key.
      while ( AV214GXV14 <= AV150SdtRolTitulos.Count )
      {
         AV149SdtItemTitulos = ((SdtSdtTemporarioGeral)AV150SdtRolTitulos.Item(AV214GXV14));
         if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Str( (decimal)(AV166NroIdTitulo), 10, 0)), StringUtil.Trim( AV149SdtItemTitulos.gxTpr_Valchave)) == 0 )
         {
            AV53DscTitulo = StringUtil.Trim( AV149SdtItemTitulos.gxTpr_Valdemaisdados);
            // The area id comes from the title's Valcampolivre; no match leaves the title empty
            // and the area id 0.
            AV177NroIdAreaConhecimento = (long)(NumberUtil.Val( AV149SdtItemTitulos.gxTpr_Valcampolivre, "."));
            if (true) break;
         }
         AV214GXV14 = (int)(AV214GXV14+1);
      }
      /* End For_26956_1 */
      AV11AcoNro = 0;
      // Area and sub-area are reset so a title without an area, or an area not in the cache,
      // yields 0 and 0; top-level areas are not cached and so also yield 0.
      AV107SacNro = 0;
      if ( AV177NroIdAreaConhecimento > 0 )
      {
         /* Start For_29529_1 */
         AV215GXV15 = 1;
         while ( AV215GXV15 <= AV179SdtRolAreaConhecimento.Count )
         {
            AV178SdtItemAreaConhecimento = ((SdtSdtTemporarioGeral)AV179SdtRolAreaConhecimento.Item(AV215GXV15));
            // Valnumero gives the parent area and Valdemaisdados the sub-area number, parsed back
            // from text.
            if ( StringUtil.StrCmp(AV178SdtItemAreaConhecimento.gxTpr_Valchave, StringUtil.Trim( StringUtil.Str( (decimal)(AV177NroIdAreaConhecimento), 10, 0))) == 0 )
            {
               AV11AcoNro = (short)(AV178SdtItemAreaConhecimento.gxTpr_Valnumero);
               AV107SacNro = (short)(NumberUtil.Val( AV178SdtItemAreaConhecimento.gxTpr_Valdemaisdados, "."));
               if (true) break;
            }
            AV215GXV15 = (int)(AV215GXV15+1);
         }
         /* End For_29529_1 */
      }
   }

   /// <summary>
   /// Finds a volume by patrimony AV60DvoNroPatrimonio; the first row returned sets AV49DocNro and
   /// AV63DvoNroVolu.
   /// </summary>
   protected void S201( )
   {
      /* 'CARREGANRODOCUMENTONROVOLUMEVIATOMBO' Routine */
      AV63DvoNroVolu = 0;
      /* Using cursor P01Q217 */
      pr_default.execute(15, new Object[] {AV60DvoNroPatrimonio});
      while ( (pr_default.getStatus(15) != 101) )
      {
         A32DvoNroPatr = P01Q217_A32DvoNroPatr[0];
         n32DvoNroPatr = P01Q217_n32DvoNroPatr[0];
         A5DocNro = P01Q217_A5DocNro[0];
         A22DvoNroVolu = P01Q217_A22DvoNroVolu[0];
         A16UndCod = P01Q217_A16UndCod[0];
         A17DoeNroSequ = P01Q217_A17DoeNroSequ[0];
         A23DvoNroTomo = P01Q217_A23DvoNroTomo[0];
         // With no row the volume stays 0 and AV49DocNro keeps its earlier value, so callers test
         // the volume, not the document.
         AV49DocNro = A5DocNro;
         AV63DvoNroVolu = A22DvoNroVolu;
         if (true) break;
      }
      pr_default.close(15);
   }

   /// <summary>
   /// Resolves a knowledge area by description AV10AcoDes and stores it, with a sub-area, on
   /// document AV49DocNro.
   /// </summary>
   protected void S211( )
   {
      /* 'PEGA_AREA_CONHECIMENTO' Routine */
      new checaseareaconhecimentoexiste(context ).execute(  AV10AcoDes, out  AV11AcoNro, out  AV82IndAchou) ;
      // A missing area is created together with a sub-area named "Geral"; an existing one uses
      // sub-area 1.
      if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
      {
         AV8AcoCampo1Livre = "";
         AV9AcoCod = "";
         new insereareaconhecimento(context ).execute(  AV10AcoDes,  AV9AcoCod,  AV8AcoCampo1Livre, out  AV11AcoNro) ;
         AV105SacCampo1Livre = "";
         AV106SacNom = "Geral";
         new inseresubareaconhecimento(context ).execute(  AV11AcoNro,  AV106SacNom,  AV105SacCampo1Livre, out  AV107SacNro) ;
      }
      else
      {
         AV107SacNro = 1;
      }
      /* Using cursor P01Q218 */
      pr_default.execute(16, new Object[] {n8SacNro, AV107SacNro, n7AcoNro, AV11AcoNro, AV49DocNro});
      // Cursor 16 writes sub-area and area to the document, passing the current null flags, and
      // marks T0008 changed.
      pr_default.close(16);
      dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
   }

   /// <summary>
   /// Makes sure the seven fixed TpaCod codes exist; running it again adds nothing, because each
   /// code is inserted only when cursor 17 does not find it.
   /// </summary>
   protected void S221( )
   {
      /* 'CARREGA_AUTORIDADES' Routine */
      /* Start For_28291_1 */
      AV78i = 1;
      // i runs from 1 to 7 and each value selects one code and description pair.
      while ( AV78i <= 7 )
      {
         if ( AV78i == 1 )
         {
            AV136TpaCod = "C";
            AV137TpaDes = "Compra";
         }
         else if ( AV78i == 2 )
         {
            AV136TpaCod = "D";
            AV137TpaDes = "Doação";
         }
         else if ( AV78i == 3 )
         {
            AV136TpaCod = "PP";
            AV137TpaDes = "Pr.própria";
         }
         else if ( AV78i == 4 )
         {
            AV136TpaCod = "I";
            AV137TpaDes = "Ignorado";
         }
         else if ( AV78i == 5 )
         {
            AV136TpaCod = "P";
            AV137TpaDes = "Permuta";
         }
         else if ( AV78i == 6 )
         {
            AV136TpaCod = "A";
            AV137TpaDes = "A";
         }
         else if ( AV78i == 7 )
         {
            AV136TpaCod = "T";
            AV137TpaDes = "T";
         }
         AV84IndExisteAutoridade = "N";
         /* Using cursor P01Q219 */
         pr_default.execute(17, new Object[] {AV136TpaCod});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A19TpaCod = P01Q219_A19TpaCod[0];
            A1063TpaDsc = P01Q219_A1063TpaDsc[0];
            n1063TpaDsc = P01Q219_n1063TpaDsc[0];
            AV84IndExisteAutoridade = "S";
            if (true) break;
         }
         pr_default.close(17);
         // Cursor 18 inserts the missing code with its description; a status of 1 sets Gx_err and
         // the GXM_noupdate message.
         if ( StringUtil.StrCmp(AV84IndExisteAutoridade, "N") == 0 )
         {
            A19TpaCod = AV136TpaCod;
            A1063TpaDsc = AV137TpaDes;
            n1063TpaDsc = false ;
            /* Using cursor P01Q220 */
            pr_default.execute(18, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
            pr_default.close(18);
            dsDefault.SmartCacheProvider.SetUpdated("T0006") ;
            if ( (pr_default.getStatus(18) == 1) )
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
         AV78i = (int)(AV78i+1);
      }
      /* End For_28291_1 */
   }

   /// <summary>
   /// For MAT013, MAT014, MAT015 and MAT016 in turn, takes an exclusive lock through a raw command,
   /// runs the matching cursor (19, 20, 21, 22) and marks the table changed in the smart cache.
   /// </summary>
   protected void S231( )
   {
      /* 'LIMPA_AUTORIDADES' Routine */
      base.GX_msglist.addItem("Limpei autoridades");
      // NOWAIT makes the database fail the lock at once instead of waiting when another session
      // holds the table.
      cmdBuffer = " LOCK TABLE MAT013 IN EXCLUSIVE MODE NOWAIT " ;
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
      // The command's error mask is set before ExecuteStmt, and the command object is dropped
      // after each table.
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
      /* Using cursor P01Q221 */
      pr_default.execute(19);
      pr_default.close(19);
      dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
      cmdBuffer = " LOCK TABLE MAT014 IN EXCLUSIVE MODE NOWAIT " ;
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
      /* Using cursor P01Q222 */
      pr_default.execute(20);
      pr_default.close(20);
      dsDefault.SmartCacheProvider.SetUpdated("MAT014") ;
      cmdBuffer = " LOCK TABLE MAT015 IN EXCLUSIVE MODE NOWAIT " ;
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
      /* Using cursor P01Q223 */
      pr_default.execute(21);
      pr_default.close(21);
      dsDefault.SmartCacheProvider.SetUpdated("MAT015") ;
      cmdBuffer = " LOCK TABLE MAT016 IN EXCLUSIVE MODE NOWAIT " ;
      RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
      RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
      RGZ.ExecuteStmt();
      RGZ.Drop();
      /* Using cursor P01Q224 */
      pr_default.execute(22);
      pr_default.close(22);
      dsDefault.SmartCacheProvider.SetUpdated("MAT016") ;
   }

   /// <summary>
   /// Resolves a course by AV31CurNom and stores course and discipline against every entry row of
   /// document AV49DocNro.
   /// </summary>
   protected void S241( )
   {
      /* 'INSERE_BIBLIOGRAFIA' Routine */
      new checasecursoexiste(context ).execute(  AV31CurNom, out  AV30CurCod, out  AV82IndAchou) ;
      // A missing course is created together with a discipline named AV37DcpNom; an existing
      // course uses discipline 1.
      if ( StringUtil.StrCmp(AV82IndAchou, "N") == 0 )
      {
         AV29CurCampo1Livre = "";
         new inserecurso(context ).execute(  AV31CurNom,  AV29CurCampo1Livre, out  AV30CurCod) ;
         AV36DcpCampo1Livre = "";
         new inseredisciplina(context ).execute(  AV30CurCod,  AV37DcpNom,  AV36DcpCampo1Livre, out  AV38DcpNro) ;
      }
      else
      {
         AV38DcpNro = 1;
      }
      AV35DceTipBibliografia = "B";
      /* Using cursor P01Q225 */
      pr_default.execute(23, new Object[] {AV49DocNro});
      // Unlike the single-row reads elsewhere, cursor 23 walks every entry row of the document
      // with readNext, inserting one T0074 row with type "B" for each.
      while ( (pr_default.getStatus(23) != 101) )
      {
         A17DoeNroSequ = P01Q225_A17DoeNroSequ[0];
         A16UndCod = P01Q225_A16UndCod[0];
         A5DocNro = P01Q225_A5DocNro[0];
         A527DoeDesMoed = P01Q225_A527DoeDesMoed[0];
         A108CurCod = AV30CurCod;
         A109DcpNro = AV38DcpNro;
         A460DceTipBibl = AV35DceTipBibliografia;
         /* Using cursor P01Q226 */
         pr_default.execute(24, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A108CurCod, A109DcpNro, A460DceTipBibl});
         pr_default.close(24);
         dsDefault.SmartCacheProvider.SetUpdated("T0074") ;
         if ( (pr_default.getStatus(24) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         pr_default.readNext(23);
      }
      pr_default.close(23);
   }

   /// <summary>
   /// Commits the data stores under this procedure's name, closes cursors, closes connections only
   /// for a standalone run and exits. Each return in executePrivate passes through here, so rows
   /// written before an early stop are committed.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "importarsagres_procedimento",pr_default);
      CloseOpenCursors();
      // Nested runs leave the shared connections to the caller.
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
   /// Sets every field to its empty state, builds the row buffers and the cursor provider, and
   /// takes the current date and time.
   /// </summary>
   public override void initialize( )
   {
      Gx_time = "";
      AV70EndArquivo = "";
      // The file object is rooted at the physical path; executePrivate sets its Source before
      // calling Exists.
      AV12Arquivo = new GxFile(context.GetPhysicalPath());
      AV128TemErro = "";
      AV33DataNula = DateTime.MinValue;
      AV87IndPrimeiraVez = "";
      AV143ValLinha = "";
      // 200 column slots, each starting as an empty string, which the splitter fills for each
      // line.
      AV144VetTextos = new string [200] ;
      for ( GX_I = 1 ; GX_I <= 200 ; GX_I++ )
      {
         AV144VetTextos[GX_I-1] = "";
      }
      AV146TipoAssunto = "";
      AV13AtdCodCampo = "";
      AV14AtdDesIdentificacao = "";
      AV115SdtItemRelacionamentoAssuntos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV123SdtRolRelacionamentoAssuntos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV76FunNom = "";
      AV116SdtItemRelacionamentoAutores = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV124SdtRolRelacionamentoAutores = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV67EdiNomCompleto = "";
      AV66EdiNomCida = "";
      AV65EdiCodUF = "";
      AV119SdtRelacionamentoEditoras = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV126SdtRolRelacionamentoEditoras = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV148IdiCodOriginal = "";
      AV79IdiCod = "";
      AV81IdiDes = "";
      AV80IdiCodMarc = "";
      AV134TidValConfigEtqLombada = "";
      AV129TidCod = "";
      AV131TidDes = "";
      AV132TidIndModoPublicacao = "";
      AV133TidIndNroTombo = "";
      AV149SdtItemTitulos = new SdtSdtTemporarioGeral(context);
      AV150SdtRolTitulos = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
      AV183CodInternoAreaConhecimento = "";
      AV184CodInternoGrandeAreaConhecimento = "";
      AV10AcoDes = "";
      AV9AcoCod = "";
      AV8AcoCampo1Livre = "";
      AV106SacNom = "";
      AV105SacCampo1Livre = "";
      AV178SdtItemAreaConhecimento = new SdtSdtTemporarioGeral(context);
      AV179SdtRolAreaConhecimento = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
      AV53DscTitulo = "";
      AV159NroIssn = "";
      AV34DatChar10 = "";
      AV47DocDatInse = DateTime.MinValue;
      AV153SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV154SdtRolRelacionamentoPeriodicos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV91LpuNom = "";
      AV24CodClassificacao = "";
      AV167DscFasciculo = "";
      AV45DitNroVolume = "";
      AV43DitNroEdicao = "";
      AV41DitAnoEdicao = "";
      AV46DitValExtensaoPeriodo = "";
      scmdbuf = "";
      // The one-element arrays are the row buffers the cursors fill; after each read the code
      // copies element 0 into the matching A field.
      P01Q22_A5DocNro = new int[1] ;
      P01Q22_A497DocDesEdic = new string[] {""} ;
      P01Q22_A7AcoNro = new short[1] ;
      P01Q22_n7AcoNro = new bool[] {false} ;
      P01Q22_A8SacNro = new short[1] ;
      P01Q22_n8SacNro = new bool[] {false} ;
      A497DocDesEdic = "";
      AV136TpaCod = "";
      P01Q24_A17DoeNroSequ = new short[1] ;
      P01Q24_A16UndCod = new short[1] ;
      P01Q24_A5DocNro = new int[1] ;
      P01Q24_A27DvoNroTomb = new int[1] ;
      P01Q24_A22DvoNroVolu = new int[1] ;
      P01Q24_A23DvoNroTomo = new short[1] ;
      AV42DitDatPublicacao = DateTime.MinValue;
      Gx_date = DateTime.MinValue;
      AV60DvoNroPatrimonio = "";
      AV58DvoDesVolume = "";
      AV55DvoDatCadastramento = DateTime.MinValue;
      AV56DvoDatEfetivoRecebimento = DateTime.MinValue;
      AV32CvdValCont = "";
      AV111ScdTipEnti = "";
      AV108ScdCodEnti = "";
      AV176TextoAuxiliar = "";
      AV163SdtItemRelacionamentoDocumentos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV164SdtRolRelacionamentoDocumentos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV170TipoExemplar = "";
      AV173NroVolume = "";
      AV54DvoDatBaix = DateTime.MinValue;
      AV57DvoDesMoti = "";
      P01Q25_A544DvoDesVolu = new string[] {""} ;
      P01Q25_A23DvoNroTomo = new short[1] ;
      P01Q25_A22DvoNroVolu = new int[1] ;
      P01Q25_A17DoeNroSequ = new short[1] ;
      P01Q25_A16UndCod = new short[1] ;
      P01Q25_A5DocNro = new int[1] ;
      P01Q25_A27DvoNroTomb = new int[1] ;
      P01Q25_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
      P01Q25_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
      P01Q25_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
      P01Q25_A543DvoDesMoti = new string[] {""} ;
      A544DvoDesVolu = "";
      A28DvoDatEfet = DateTime.MinValue;
      A30DvoDatCada = DateTime.MinValue;
      A542DvoDatbaix = DateTime.MinValue;
      A543DvoDesMoti = "";
      P01Q26_A19TpaCod = new string[] {""} ;
      A19TpaCod = "";
      A105DitDatPubl = DateTime.MinValue;
      AV44DitNroTomo = "";
      AV59DvoNroDocumentoFiscal = "";
      AV117SdtItemRelacionamentoColecao = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
      AV125SdtRolRelacionamentoColecao = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
      AV75FunDesAbre = "";
      AV77FunTipRela = "";
      AV188TipoNota = "";
      GXt_char2 = "";
      AV23CedValIndi = "";
      GXt_char3 = "";
      Gx_msg = "";
      AV19CaeNom = "";
      A11DocNomAuto = "";
      A10DocDatInse = DateTime.MinValue;
      A15DocIndRote = "";
      A1TidCod = "";
      A1249DocIndDivu = "";
      A1252DocCampo1L = "";
      Gx_emsg = "";
      AV85IndExisteItem = "";
      P01Q211_A17DoeNroSequ = new short[1] ;
      P01Q211_A16UndCod = new short[1] ;
      P01Q211_A5DocNro = new int[1] ;
      P01Q211_A530DoeIndNovo = new string[] {""} ;
      A530DoeIndNovo = "";
      A20DoeDatAqui = DateTime.MinValue;
      A523DoeDatBaix = DateTime.MinValue;
      A528DoeDesMoti = "";
      A527DoeDesMoed = "";
      A529DoeDesObse = "";
      A524DoeDatLimi = DateTime.MinValue;
      AV50DoeDatLimi = DateTime.MinValue;
      A526DoeDatVali = DateTime.MinValue;
      A522DoeCodProp = "";
      A521DoeCodCent = "";
      A519DoeCampo1L = "";
      A520DoeCodAssi = "";
      P01Q213_A22DvoNroVolu = new int[1] ;
      P01Q213_A5DocNro = new int[1] ;
      P01Q213_A487DitNroVolu = new string[] {""} ;
      A487DitNroVolu = "";
      A483DitAnoEdic = "";
      A485DitNroEdic = "";
      A486DitNroTomo = "";
      A488DitTipFasc = "";
      A489DitValExte = "";
      A484DitCampo1L = "";
      P01Q215_A23DvoNroTomo = new short[1] ;
      P01Q215_A22DvoNroVolu = new int[1] ;
      P01Q215_A17DoeNroSequ = new short[1] ;
      P01Q215_A16UndCod = new short[1] ;
      P01Q215_A5DocNro = new int[1] ;
      P01Q215_A27DvoNroTomb = new int[1] ;
      A1236DvoIndDivu = "";
      A1237DvoIndApre = "";
      A1233DvoNroDocu = "";
      A32DvoNroPatr = "";
      A34DvoTipSitu = "";
      AV141ValChaveExterna = "";
      AV157CodPeriodicidade = "";
      P01Q217_A32DvoNroPatr = new string[] {""} ;
      P01Q217_n32DvoNroPatr = new bool[] {false} ;
      P01Q217_A5DocNro = new int[1] ;
      P01Q217_A22DvoNroVolu = new int[1] ;
      P01Q217_A16UndCod = new short[1] ;
      P01Q217_A17DoeNroSequ = new short[1] ;
      P01Q217_A23DvoNroTomo = new short[1] ;
      AV82IndAchou = "";
      AV137TpaDes = "";
      AV84IndExisteAutoridade = "";
      P01Q219_A19TpaCod = new string[] {""} ;
      P01Q219_A1063TpaDsc = new string[] {""} ;
      P01Q219_n1063TpaDsc = new bool[] {false} ;
      A1063TpaDsc = "";
      cmdBuffer = "";
      AV31CurNom = "";
      AV29CurCampo1Livre = "";
      AV36DcpCampo1Livre = "";
      AV37DcpNom = "";
      AV35DceTipBibliografia = "";
      P01Q225_A17DoeNroSequ = new short[1] ;
      P01Q225_A16UndCod = new short[1] ;
      P01Q225_A5DocNro = new int[1] ;
      P01Q225_A527DoeDesMoed = new string[] {""} ;
      A460DceTipBibl = "";
      // The list entries belong to cursor numbers 0 to 24 in order, and the number passed to
      // pr_default.execute indexes them; an empty entry belongs to a statement that returns no
      // columns.
      pr_default = new DataStoreProvider(context, new importarsagres_procedimento__default(),
         new Object[][] {
             new Object[] {
            P01Q22_A5DocNro, P01Q22_A497DocDesEdic, P01Q22_A7AcoNro, P01Q22_n7AcoNro, P01Q22_A8SacNro, P01Q22_n8SacNro
            }
            , new Object[] {
            }
            , new Object[] {
            P01Q24_A17DoeNroSequ, P01Q24_A16UndCod, P01Q24_A5DocNro, P01Q24_A27DvoNroTomb, P01Q24_A22DvoNroVolu, P01Q24_A23DvoNroTomo
            }
            , new Object[] {
            P01Q25_A544DvoDesVolu, P01Q25_A23DvoNroTomo, P01Q25_A22DvoNroVolu, P01Q25_A17DoeNroSequ, P01Q25_A16UndCod, P01Q25_A5DocNro, P01Q25_A27DvoNroTomb, P01Q25_A28DvoDatEfet, P01Q25_A30DvoDatCada, P01Q25_A542DvoDatbaix,
            P01Q25_A543DvoDesMoti
            }
            , new Object[] {
            P01Q26_A19TpaCod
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
            P01Q211_A17DoeNroSequ, P01Q211_A16UndCod, P01Q211_A5DocNro, P01Q211_A530DoeIndNovo
            }
            , new Object[] {
            }
            , new Object[] {
            P01Q213_A22DvoNroVolu, P01Q213_A5DocNro, P01Q213_A487DitNroVolu
            }
            , new Object[] {
            }
            , new Object[] {
            P01Q215_A23DvoNroTomo, P01Q215_A22DvoNroVolu, P01Q215_A17DoeNroSequ, P01Q215_A16UndCod, P01Q215_A5DocNro, P01Q215_A27DvoNroTomb
            }
            , new Object[] {
            }
            , new Object[] {
            P01Q217_A32DvoNroPatr, P01Q217_n32DvoNroPatr, P01Q217_A5DocNro, P01Q217_A22DvoNroVolu, P01Q217_A16UndCod, P01Q217_A17DoeNroSequ, P01Q217_A23DvoNroTomo
            }
            , new Object[] {
            }
            , new Object[] {
            P01Q219_A19TpaCod, P01Q219_A1063TpaDsc, P01Q219_n1063TpaDsc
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
            P01Q225_A17DoeNroSequ, P01Q225_A16UndCod, P01Q225_A5DocNro, P01Q225_A527DoeDesMoed
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context) ;
      // Gx_date and Gx_time feed the start message and the dates written for fascicle volumes.
      Gx_time = context.localUtil.Time( ) ;
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context) ;
      Gx_time = context.localUtil.Time( ) ;
      context.Gx_err = 0;
   }

   private short AV93ParmCodUnidade ;
   private short AV139UndCod ;
   private short AV140UndCodAux ;
   /// <summary>
   /// Receives the return code of each file call and is overwritten by the next one.
   /// </summary>
   private short AV104Ret ;
   private short AV11AcoNro ;
   private short AV107SacNro ;
   /// <summary>
   /// Article number passed to S111 and retornamaiorrepeticaodocampo; 0 except in the article
   /// branch of the second work pass.
   /// </summary>
   private short AV20CedNroArtigo ;
   private short A7AcoNro ;
   private short A8SacNro ;
   private short AV51DoeNroSequ ;
   private short A17DoeNroSequ ;
   private short A16UndCod ;
   private short A23DvoNroTomo ;
   private short AV89LocCod ;
   private short AV18CaeCod ;
   /// <summary>
   /// Field number of the next value S111 writes; set by the caller before each call.
   /// </summary>
   private short AV39DicNroSequencia ;
   /// <summary>
   /// Repetition of that field: 1 for single values, highest repetition plus one for link passes.
   /// </summary>
   private short AV22CedNroRepC ;
   private short AV40DisNroSequenciaSubcampo ;
   private short AV109ScdNroAgru ;
   private short AV110ScdNroRepS ;
   private short AV172NroExemplar ;
   private short AV186NroPrioridade ;
   private short AV74FunCod ;
   private short GXt_int1 ;
   private short AV17CaeAux ;
   private short A532DoeQtdReno ;
   private short AV62DvoNroTomo ;
   private short A548DvoQtdReno ;
   private short A24CaeCod ;
   private short A546DvoIndSitu ;
   private short A25LocCod ;
   private short A33DvoCodUnid ;
   private short A1144DvoCodCate ;
   private short AV38DcpNro ;
   private short A109DcpNro ;
   private int AV103QtdTextos ;
   private int AV15AtdNro ;
   private int AV68EdiNro ;
   /// <summary>
   /// Current document number shared by almost every routine; set by S131, S171, S201 and the map
   /// searches, read by S111 and the insert routines.
   /// </summary>
   private int AV49DocNro ;
   /// <summary>
   /// Item number passed to S111; 0 except in the article branch, where it is the fascicle's
   /// volume.
   /// </summary>
   private int AV21CedNroItem ;
   private int AV192GXV1 ;
   private int AV193GXV2 ;
   private int A5DocNro ;
   private int AV72ForCod ;
   /// <summary>
   /// Volume number: the next fascicle volume, the volume S201 found, or the item number from
   /// obtemnumeroitemviavolumetomoextensao.
   /// </summary>
   private int AV63DvoNroVolu ;
   private int A27DvoNroTomb ;
   private int A22DvoNroVolu ;
   private int AV61DvoNroTombo ;
   private int AV90LpuCod ;
   private int AV197GXV3 ;
   private int AV198GXV4 ;
   private int AV201GXV5 ;
   private int AV202GXV6 ;
   private int AV203GXV7 ;
   private int AV204GXV8 ;
   private int AV205GXV9 ;
   private int AV206GXV10 ;
   private int AV207GXV11 ;
   private int AV208GXV12 ;
   private int AV209GXV13 ;
   private int GX_INS5 ;
   private int A9PerNro ;
   private int A1319RpiNroSequ ;
   private int GX_INS6 ;
   private int A18ForCod ;
   private int A21DoeNroAssi ;
   private int GX_INS45 ;
   private int GX_INS7 ;
   private int AV214GXV14 ;
   private int AV215GXV15 ;
   private int AV78i ;
   private int GX_INS98 ;
   private int AV30CurCod ;
   private int GX_INS48 ;
   private int A108CurCod ;
   private int GX_I ;
   private long AV16AtdNroOrigem ;
   private long AV69EdiNroOrigem ;
   private long AV182NroIdSubAreaConhecimento ;
   private long AV156NroIdPeriodico ;
   private long AV161IdPeriodicidadeSagres ;
   private long AV165NroIdSuperobra ;
   private long AV162NroIdObra ;
   private long AV166NroIdTitulo ;
   private long AV171NroIdExemplar ;
   private long AV174NumeroAuxiliar ;
   private long AV177NroIdAreaConhecimento ;
   private decimal AV52DoeValor ;
   private decimal AV64DvoValUnitario ;
   private decimal A403DoeValor ;
   private decimal A1143DvoValUnit ;
   private string AV71EndPastaArquivos ;
   private string AV142ValEncoding ;
   private string AV96ParmIndTabColecao ;
   private string AV95ParmIndTabAutores ;
   private string AV94ParmIndTabAssunto ;
   private string AV97ParmIndTabEditora ;
   private string AV98ParmIndTabExemplar ;
   private string AV83IndApagaAutoridades ;
   private string Gx_time ;
   private string AV70EndArquivo ;
   private string AV128TemErro ;
   private string AV87IndPrimeiraVez ;
   private string AV143ValLinha ;
   /// <summary>
   /// Columns of the current line, zero-based, as split by desfrangalhatextoentreaspasirregular.
   /// </summary>
   private string[] AV144VetTextos ;
   private string AV146TipoAssunto ;
   private string AV13AtdCodCampo ;
   private string AV14AtdDesIdentificacao ;
   private string AV76FunNom ;
   private string AV67EdiNomCompleto ;
   private string AV66EdiNomCida ;
   private string AV65EdiCodUF ;
   private string AV148IdiCodOriginal ;
   private string AV79IdiCod ;
   private string AV81IdiDes ;
   private string AV80IdiCodMarc ;
   private string AV134TidValConfigEtqLombada ;
   private string AV129TidCod ;
   private string AV131TidDes ;
   private string AV132TidIndModoPublicacao ;
   private string AV133TidIndNroTombo ;
   private string AV183CodInternoAreaConhecimento ;
   private string AV184CodInternoGrandeAreaConhecimento ;
   private string AV10AcoDes ;
   private string AV9AcoCod ;
   private string AV8AcoCampo1Livre ;
   private string AV106SacNom ;
   private string AV105SacCampo1Livre ;
   private string AV53DscTitulo ;
   private string AV159NroIssn ;
   private string AV34DatChar10 ;
   private string AV91LpuNom ;
   private string AV24CodClassificacao ;
   private string AV167DscFasciculo ;
   private string AV45DitNroVolume ;
   private string AV43DitNroEdicao ;
   private string AV41DitAnoEdicao ;
   private string AV46DitValExtensaoPeriodo ;
   private string scmdbuf ;
   private string A497DocDesEdic ;
   private string AV136TpaCod ;
   /// <summary>
   /// Patrimony text: the work id for fascicle volumes, the copy id for monograph copies, and the
   /// search key of S201.
   /// </summary>
   private string AV60DvoNroPatrimonio ;
   private string AV111ScdTipEnti ;
   private string AV108ScdCodEnti ;
   private string AV176TextoAuxiliar ;
   /// <summary>
   /// Class of the current copy row: "Monografia", "Artigo" or "Pendente".
   /// </summary>
   private string AV170TipoExemplar ;
   private string AV173NroVolume ;
   private string AV57DvoDesMoti ;
   private string A543DvoDesMoti ;
   private string A19TpaCod ;
   private string AV44DitNroTomo ;
   private string AV59DvoNroDocumentoFiscal ;
   private string AV75FunDesAbre ;
   private string AV77FunTipRela ;
   private string AV188TipoNota ;
   private string GXt_char2 ;
   private string AV23CedValIndi ;
   private string GXt_char3 ;
   private string Gx_msg ;
   private string AV19CaeNom ;
   private string A11DocNomAuto ;
   private string A15DocIndRote ;
   private string A1TidCod ;
   private string A1249DocIndDivu ;
   private string A1252DocCampo1L ;
   private string Gx_emsg ;
   private string AV85IndExisteItem ;
   private string A530DoeIndNovo ;
   private string A528DoeDesMoti ;
   private string A527DoeDesMoed ;
   private string A529DoeDesObse ;
   private string A522DoeCodProp ;
   private string A521DoeCodCent ;
   private string A519DoeCampo1L ;
   private string A520DoeCodAssi ;
   private string A487DitNroVolu ;
   private string A483DitAnoEdic ;
   private string A485DitNroEdic ;
   private string A486DitNroTomo ;
   private string A488DitTipFasc ;
   private string A489DitValExte ;
   private string A484DitCampo1L ;
   private string A1236DvoIndDivu ;
   private string A1237DvoIndApre ;
   private string A1233DvoNroDocu ;
   private string A32DvoNroPatr ;
   private string A34DvoTipSitu ;
   private string AV141ValChaveExterna ;
   /// <summary>
   /// Periodicity letter from S181, written by S171 into a new periodical document.
   /// </summary>
   private string AV157CodPeriodicidade ;
   private string AV82IndAchou ;
   private string AV137TpaDes ;
   private string AV84IndExisteAutoridade ;
   private string A1063TpaDsc ;
   private string cmdBuffer ;
   private string AV31CurNom ;
   private string AV29CurCampo1Livre ;
   private string AV36DcpCampo1Livre ;
   private string AV37DcpNom ;
   private string AV35DceTipBibliografia ;
   private string A460DceTipBibl ;
   private DateTime AV33DataNula ;
   private DateTime AV47DocDatInse ;
   private DateTime AV42DitDatPublicacao ;
   private DateTime Gx_date ;
   private DateTime AV55DvoDatCadastramento ;
   private DateTime AV56DvoDatEfetivoRecebimento ;
   private DateTime AV54DvoDatBaix ;
   private DateTime A28DvoDatEfet ;
   private DateTime A30DvoDatCada ;
   private DateTime A542DvoDatbaix ;
   private DateTime A105DitDatPubl ;
   private DateTime A10DocDatInse ;
   private DateTime A20DoeDatAqui ;
   private DateTime A523DoeDatBaix ;
   private DateTime A524DoeDatLimi ;
   private DateTime AV50DoeDatLimi ;
   private DateTime A526DoeDatVali ;
   /// <summary>
   /// Tested after each subroutine call; when true the caller runs cleanup and returns.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// True when cursor 0 found the periodical's document still marked "N", i.e. the current row is
   /// its first imported fascicle.
   /// </summary>
   private bool AV168IndPrimeiroFasciculo ;
   private bool n7AcoNro ;
   private bool n8SacNro ;
   /// <summary>
   /// True when the current row of the second work pass was accepted as monograph or article.
   /// </summary>
   private bool AV169IndRegistroAceito ;
   private bool n9PerNro ;
   private bool n1319RpiNroSequ ;
   private bool n18ForCod ;
   private bool n1143DvoValUnit ;
   private bool n32DvoNroPatr ;
   private bool n34DvoTipSitu ;
   private bool n33DvoCodUnid ;
   private bool n1144DvoCodCate ;
   private bool n1063TpaDsc ;
   private string AV58DvoDesVolume ;
   /// <summary>
   /// Text value for S111; empty when the field carries an entity link instead.
   /// </summary>
   private string AV32CvdValCont ;
   private string A544DvoDesVolu ;
   /// <summary>
   /// Default data store; its smart cache is told which tables each write changed.
   /// </summary>
   private GeneXus.Data.IGxDataStore dsDefault ;
   /// <summary>
   /// Cursor provider; the numbers passed to execute and close index the list built in initialize.
   /// </summary>
   private IDataStoreProvider pr_default ;
   private int[] P01Q22_A5DocNro ;
   private string[] P01Q22_A497DocDesEdic ;
   private short[] P01Q22_A7AcoNro ;
   private bool[] P01Q22_n7AcoNro ;
   private short[] P01Q22_A8SacNro ;
   private bool[] P01Q22_n8SacNro ;
   private short[] P01Q24_A17DoeNroSequ ;
   private short[] P01Q24_A16UndCod ;
   private int[] P01Q24_A5DocNro ;
   private int[] P01Q24_A27DvoNroTomb ;
   private int[] P01Q24_A22DvoNroVolu ;
   private short[] P01Q24_A23DvoNroTomo ;
   private string[] P01Q25_A544DvoDesVolu ;
   private short[] P01Q25_A23DvoNroTomo ;
   private int[] P01Q25_A22DvoNroVolu ;
   private short[] P01Q25_A17DoeNroSequ ;
   private short[] P01Q25_A16UndCod ;
   private int[] P01Q25_A5DocNro ;
   private int[] P01Q25_A27DvoNroTomb ;
   private DateTime[] P01Q25_A28DvoDatEfet ;
   private DateTime[] P01Q25_A30DvoDatCada ;
   private DateTime[] P01Q25_A542DvoDatbaix ;
   private string[] P01Q25_A543DvoDesMoti ;
   private string[] P01Q26_A19TpaCod ;
   private short[] P01Q211_A17DoeNroSequ ;
   private short[] P01Q211_A16UndCod ;
   private int[] P01Q211_A5DocNro ;
   private string[] P01Q211_A530DoeIndNovo ;
   private int[] P01Q213_A22DvoNroVolu ;
   private int[] P01Q213_A5DocNro ;
   private string[] P01Q213_A487DitNroVolu ;
   private short[] P01Q215_A23DvoNroTomo ;
   private int[] P01Q215_A22DvoNroVolu ;
   private short[] P01Q215_A17DoeNroSequ ;
   private short[] P01Q215_A16UndCod ;
   private int[] P01Q215_A5DocNro ;
   private int[] P01Q215_A27DvoNroTomb ;
   private string[] P01Q217_A32DvoNroPatr ;
   private bool[] P01Q217_n32DvoNroPatr ;
   private int[] P01Q217_A5DocNro ;
   private int[] P01Q217_A22DvoNroVolu ;
   private short[] P01Q217_A16UndCod ;
   private short[] P01Q217_A17DoeNroSequ ;
   private short[] P01Q217_A23DvoNroTomo ;
   private string[] P01Q219_A19TpaCod ;
   private string[] P01Q219_A1063TpaDsc ;
   private bool[] P01Q219_n1063TpaDsc ;
   private GeneXus.Data.ADO.GxCommand RGZ ;
   private short[] P01Q225_A17DoeNroSequ ;
   private short[] P01Q225_A16UndCod ;
   private int[] P01Q225_A5DocNro ;
   private string[] P01Q225_A527DoeDesMoed ;
   /// <summary>
   /// Title cache: key is the source title id, Valdemaisdados the display title and Valcampolivre
   /// the area id.
   /// </summary>
   private GXBaseCollection<SdtSdtTemporarioGeral> AV150SdtRolTitulos ;
   /// <summary>
   /// Sub-area cache: key is the source sub-area id, Valdemaisdados the sub-area number as text and
   /// Valnumero the parent area.
   /// </summary>
   private GXBaseCollection<SdtSdtTemporarioGeral> AV179SdtRolAreaConhecimento ;
   /// <summary>
   /// Pairs of source subject id and authority number.
   /// </summary>
   private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV123SdtRolRelacionamentoAssuntos ;
   /// <summary>
   /// Pairs of source author id and authority number, with the function text in Valcomplemento.
   /// </summary>
   private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV124SdtRolRelacionamentoAutores ;
   /// <summary>
   /// Pairs of source publisher id and publisher number.
   /// </summary>
   private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV126SdtRolRelacionamentoEditoras ;
   /// <summary>
   /// Pairs of source periodical id and document number.
   /// </summary>
   private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV154SdtRolRelacionamentoPeriodicos ;
   /// <summary>
   /// Pairs of source work id and document number for works created by the monograph branch; the
   /// copy and link passes depend on it.
   /// </summary>
   private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV164SdtRolRelacionamentoDocumentos ;
   /// <summary>
   /// Pairs of source series id and authority number.
   /// </summary>
   private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV125SdtRolRelacionamentoColecao ;
   /// <summary>
   /// Used only to test that asn_assunto.txt exists before any section runs.
   /// </summary>
   private GxFile AV12Arquivo ;
   private SdtSdtTemporarioGeral AV149SdtItemTitulos ;
   private SdtSdtTemporarioGeral AV178SdtItemAreaConhecimento ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV115SdtItemRelacionamentoAssuntos ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV116SdtItemRelacionamentoAutores ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV119SdtRelacionamentoEditoras ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV153SdtItemRelacionamentoPeriodicos ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV163SdtItemRelacionamentoDocumentos ;
   private SdtSdtRelacionamentoEntreEntidadesSimples AV117SdtItemRelacionamentoColecao ;
  }
}
