/*
 * Builds the 773 field of a child record from the data of its parent record. It reads the parent's
 * subfield contents with pmap023 and then writes each value as a 773 subfield of the child.
 * execute runs this on the caller's thread. executeSubmit queues a copy of the object on the
 * thread pool. Both copy the four parameters into fields and call initialize before
 * executePrivate, which does all the work and ends with cleanup. Every subfield write repeats the
 * same steps: resolve sequence numbers with pmap092, call pmap003 with "UPD", then call pmap001
 * with "INS". All steps share the procedure's fields as state.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class gravaentradas773paraanaliticamonografia : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and data stores and marks the instance as
      /// main, so cleanup will close the connections it opened.
      /// </summary>
      public gravaentradas773paraanaliticamonografia( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another procedure: reuses the caller's context, and IsMain stays
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public gravaentradas773paraanaliticamonografia( IGxContext context )
      {
         this.context = context;
			IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread; the parameters must be stored before initialize,
      /// which clears only the working fields and not these four.
      /// </summary>
      public void execute( int aP0_ParmNroDocumentoPai ,
                           int aP1_ParmNroDocumentoFilho ,
                           int aP2_ParmNroItem ,
                           short aP3_ParmNroArtigo )
      {
         this.AV8ParmNroDocumentoPai = aP0_ParmNroDocumentoPai;
         this.AV98ParmNroDocumentoFilho = aP1_ParmNroDocumentoFilho;
         this.AV94ParmNroItem = aP2_ParmNroItem;
         this.AV95ParmNroArtigo = aP3_ParmNroArtigo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once. The work runs on a fresh instance on a pool thread, so a failure there
      /// reaches the event log through executePrivateCatch and is never seen by the caller.
      /// </summary>
      public void executeSubmit( int aP0_ParmNroDocumentoPai ,
                                 int aP1_ParmNroDocumentoFilho ,
                                 int aP2_ParmNroItem ,
                                 short aP3_ParmNroArtigo )
      {
         gravaentradas773paraanaliticamonografia objgravaentradas773paraanaliticamonografia;
         objgravaentradas773paraanaliticamonografia = new gravaentradas773paraanaliticamonografia();
         objgravaentradas773paraanaliticamonografia.AV8ParmNroDocumentoPai = aP0_ParmNroDocumentoPai;
         objgravaentradas773paraanaliticamonografia.AV98ParmNroDocumentoFilho = aP1_ParmNroDocumentoFilho;
         objgravaentradas773paraanaliticamonografia.AV94ParmNroItem = aP2_ParmNroItem;
         objgravaentradas773paraanaliticamonografia.AV95ParmNroArtigo = aP3_ParmNroArtigo;
         // Hands the caller's context settings to the new instance's own context before it runs on
         // another thread.
         objgravaentradas773paraanaliticamonografia.context.SetSubmitInitialConfig(context);
         objgravaentradas773paraanaliticamonografia.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgravaentradas773paraanaliticamonografia);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gravaentradas773paraanaliticamonografia)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Item and article are copied into separate fields because they are later passed by ref
         // to pmap003 and pmap001.
         AV16CedNroItem = AV94ParmNroItem;
         AV15CedNroArtigo = AV95ParmNroArtigo;
         // Only the articles dictionary code (AV83) from the next call is used below, as the
         // dictionary for every pmap092 lookup.
         new retornatipodedocumento(context ).execute(  AV8ParmNroDocumentoPai, out  AV82TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV82TidCod, out  AV84TidCodDicionarioMarc, out  AV83TidCodArtigosDicionarioMarc) ;
         // The GXt_char temporaries are passed by ref, so each one is reassigned right before
         // every call that uses it.
         GXt_char2 = "245";
         GXt_char3 = "a";
         new pmap023(context ).execute( ref  AV8ParmNroDocumentoPai, ref  GXt_char2, ref  GXt_char3, out  AV22CvdValConteudo, out  AV26DisTipEntidade, out  AV21CodEntidade) ;
         AV31DscTituloDocumentoNoTodo = StringUtil.Trim( AV22CvdValConteudo);
         // The filters, flags and zero item/article handed to pmap012 are fixed values, so the
         // full text built is for the parent record as a whole.
         AV88UndCod = 0;
         AV51LocCod = 0;
         AV29DoeCodProprietario = "";
         AV87TpaCod = "";
         AV50IndSaida = "";
         AV56row = 0;
         AV48IndImprimeExemplar = "N";
         AV49IndNegrito = "N";
         // The count comes back from this call and is passed by ref into pmap012.
         new retornaquantidadeautoriaprincipal(context ).execute( out  AV55QtdAutPerm) ;
         AV96NroItemNulo = 0;
         AV97NroArtigoNulo = 0;
         new pmap012(context ).execute(  AV8ParmNroDocumentoPai,  AV96NroItemNulo,  AV97NroArtigoNulo,  AV88UndCod,  AV51LocCod,  AV29DoeCodProprietario,  AV87TpaCod, out  AV81TextoCheio,  AV50IndSaida,  AV56row, out  AV80TextoAux,  AV48IndImprimeExemplar,  AV49IndNegrito, out  AV99TabAgrup, out  AV101TabCodigo, out  AV100TabCodEntidade, out  AV109TabTipEntidade, out  AV102TabConteud, out  AV104TabMostrou, out  AV107TabRotulo, out  AV106TabRepCamp, out  AV46iCampos, ref AV55QtdAutPerm) ;
         // Looks for the trimmed 245 "a" text inside the full text from pmap012; AV47IndEncontrou
         // is "S" on a match and AV92ValPosicaoInicial holds where it starts.
         new retornaposicaoinicialdetextodentrodetextomaior(context ).execute(  AV31DscTituloDocumentoNoTodo,  AV81TextoCheio, out  AV47IndEncontrou, out  AV92ValPosicaoInicial) ;
         // The length of the text kept before the title is three characters less than the match
         // position. For example, a title found at position 20 keeps the first 17 characters.
         AV91ValPosicaoFinal = (short)(AV92ValPosicaoInicial-3);
         // A match at position 1 means nothing comes before the title, so no 773 "a" subfield is
         // written.
         if ( StringUtil.StrCmp(AV47IndEncontrou, "S") == 0 && ( AV92ValPosicaoInicial > 1 ) )
         {
            // Resolves the dictionary sequence of field 773 and of its subfield in the articles
            // dictionary; both numbers key the two writes that follow.
            new pmap092(context ).execute(  AV83TidCodArtigosDicionarioMarc,  "773",  "a", out  AV24DicNroSequencia, out  AV25DisNroSequenciaSubcampo) ;
            AV17CedNroRepCampo = 1;
            AV90ValIndicadores = "  ";
            GXt_char1 = "UPD";
            // Called with "UPD" for the first repetition of the field with two blank indicators,
            // before its subfield is inserted.
            new pmap003(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV90ValIndicadores) ;
            AV59ScdNroAgrupamento = 1;
            AV60ScdNroRepSubcampo = 1;
            // Takes the text before the title using the length worked out above, not the trimmed
            // title itself.
            AV22CvdValConteudo = StringUtil.Substring( AV81TextoCheio, 1, AV91ValPosicaoFinal);
            AV58ScdCodEntidade = "";
            AV61ScdTipEntidade = "NU";
            GXt_char1 = "INS";
            // Inserts the subfield as group 1, repetition 1, with no linked entity (code "", type
            // "NU").
            new pmap001(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV59ScdNroAgrupamento,  ref  AV25DisNroSequenciaSubcampo,  ref  AV60ScdNroRepSubcampo,  ref  AV22CvdValConteudo,  ref  AV58ScdCodEntidade,  ref  AV61ScdTipEntidade) ;
         }
         GXt_char2 = "250";
         GXt_char3 = "a";
         new pmap023(context ).execute( ref  AV8ParmNroDocumentoPai, ref  GXt_char2, ref  GXt_char3, out  AV22CvdValConteudo, out  AV26DisTipEntidade, out  AV21CodEntidade) ;
         // A blank 250 "a" value on the parent means no 773 "b" subfield is written; the value
         // read is stored as it is, untrimmed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CvdValConteudo)) )
         {
            new pmap092(context ).execute(  AV83TidCodArtigosDicionarioMarc,  "773",  "b", out  AV24DicNroSequencia, out  AV25DisNroSequenciaSubcampo) ;
            AV17CedNroRepCampo = 1;
            AV90ValIndicadores = "  ";
            GXt_char1 = "UPD";
            new pmap003(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV90ValIndicadores) ;
            AV59ScdNroAgrupamento = 1;
            AV60ScdNroRepSubcampo = 1;
            AV58ScdCodEntidade = "";
            AV61ScdTipEntidade = "NU";
            GXt_char1 = "INS";
            new pmap001(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV59ScdNroAgrupamento,  ref  AV25DisNroSequenciaSubcampo,  ref  AV60ScdNroRepSubcampo,  ref  AV22CvdValConteudo,  ref  AV58ScdCodEntidade,  ref  AV61ScdTipEntidade) ;
         }
         AV96NroItemNulo = 0;
         AV97NroArtigoNulo = 0;
         // Zero item and article ask for the imprint of the parent record as a whole.
         new retornaimprentadedocumento(context ).execute(  AV8ParmNroDocumentoPai,  AV96NroItemNulo,  AV97NroArtigoNulo, out  AV30DscImprenta) ;
         // Keeps trimmed length minus one characters from the start. With no leading spaces this
         // drops the last character: a 15-character imprint keeps its first 14.
         AV93Tamanho = (short)(StringUtil.Len( StringUtil.Trim( AV30DscImprenta)));
         AV93Tamanho = (short)(AV93Tamanho-1);
         AV30DscImprenta = StringUtil.Substring( AV30DscImprenta, 1, AV93Tamanho);
         // The imprint becomes 773 "d" only when something is left after the last character is
         // cut.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30DscImprenta)) )
         {
            new pmap092(context ).execute(  AV83TidCodArtigosDicionarioMarc,  "773",  "d", out  AV24DicNroSequencia, out  AV25DisNroSequenciaSubcampo) ;
            AV17CedNroRepCampo = 1;
            AV90ValIndicadores = "  ";
            GXt_char1 = "UPD";
            new pmap003(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV90ValIndicadores) ;
            AV59ScdNroAgrupamento = 1;
            AV60ScdNroRepSubcampo = 1;
            AV22CvdValConteudo = StringUtil.Trim( AV30DscImprenta);
            AV58ScdCodEntidade = "";
            AV61ScdTipEntidade = "NU";
            GXt_char1 = "INS";
            new pmap001(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV59ScdNroAgrupamento,  ref  AV25DisNroSequenciaSubcampo,  ref  AV60ScdNroRepSubcampo,  ref  AV22CvdValConteudo,  ref  AV58ScdCodEntidade,  ref  AV61ScdTipEntidade) ;
         }
         // The title/subtitle goes into 773 "t" with no blank check, so this subfield is written
         // even when the value is empty.
         new retornatitulosubtitulodedocumento(context ).execute(  AV8ParmNroDocumentoPai, out  AV33DscTituloSubtituloOriginal) ;
         new pmap092(context ).execute(  AV83TidCodArtigosDicionarioMarc,  "773",  "t", out  AV24DicNroSequencia, out  AV25DisNroSequenciaSubcampo) ;
         AV17CedNroRepCampo = 1;
         AV90ValIndicadores = "  ";
         GXt_char1 = "UPD";
         new pmap003(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV90ValIndicadores) ;
         AV59ScdNroAgrupamento = 1;
         AV60ScdNroRepSubcampo = 1;
         AV22CvdValConteudo = AV33DscTituloSubtituloOriginal;
         AV58ScdCodEntidade = "";
         AV61ScdTipEntidade = "NU";
         GXt_char1 = "INS";
         new pmap001(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV59ScdNroAgrupamento,  ref  AV25DisNroSequenciaSubcampo,  ref  AV60ScdNroRepSubcampo,  ref  AV22CvdValConteudo,  ref  AV58ScdCodEntidade,  ref  AV61ScdTipEntidade) ;
         GXt_char2 = "020";
         GXt_char3 = "a";
         // A nonblank 020 "a" value is copied to 773 "z" with "ISBN " put in front of the trimmed
         // value.
         new pmap023(context ).execute( ref  AV8ParmNroDocumentoPai, ref  GXt_char2, ref  GXt_char3, out  AV22CvdValConteudo, out  AV26DisTipEntidade, out  AV21CodEntidade) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CvdValConteudo)) )
         {
            new pmap092(context ).execute(  AV83TidCodArtigosDicionarioMarc,  "773",  "z", out  AV24DicNroSequencia, out  AV25DisNroSequenciaSubcampo) ;
            AV17CedNroRepCampo = 1;
            AV90ValIndicadores = "  ";
            GXt_char1 = "UPD";
            new pmap003(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV90ValIndicadores) ;
            AV59ScdNroAgrupamento = 1;
            AV60ScdNroRepSubcampo = 1;
            AV22CvdValConteudo = "ISBN " + StringUtil.Trim( AV22CvdValConteudo);
            AV58ScdCodEntidade = "";
            AV61ScdTipEntidade = "NU";
            GXt_char1 = "INS";
            new pmap001(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV59ScdNroAgrupamento,  ref  AV25DisNroSequenciaSubcampo,  ref  AV60ScdNroRepSubcampo,  ref  AV22CvdValConteudo,  ref  AV58ScdCodEntidade,  ref  AV61ScdTipEntidade) ;
         }
         GXt_char2 = "490";
         GXt_char3 = "a";
         // A nonblank 490 "a" value is copied, trimmed, to 773 "k".
         new pmap023(context ).execute( ref  AV8ParmNroDocumentoPai, ref  GXt_char2, ref  GXt_char3, out  AV22CvdValConteudo, out  AV26DisTipEntidade, out  AV21CodEntidade) ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22CvdValConteudo)) )
         {
            new pmap092(context ).execute(  AV83TidCodArtigosDicionarioMarc,  "773",  "k", out  AV24DicNroSequencia, out  AV25DisNroSequenciaSubcampo) ;
            AV17CedNroRepCampo = 1;
            AV90ValIndicadores = "  ";
            GXt_char1 = "UPD";
            new pmap003(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV90ValIndicadores) ;
            AV59ScdNroAgrupamento = 1;
            AV60ScdNroRepSubcampo = 1;
            AV22CvdValConteudo = StringUtil.Trim( AV22CvdValConteudo);
            AV58ScdCodEntidade = "";
            AV61ScdTipEntidade = "NU";
            GXt_char1 = "INS";
            new pmap001(context ).execute(  ref  GXt_char1,  ref  AV98ParmNroDocumentoFilho,  ref  AV16CedNroItem,  ref  AV15CedNroArtigo,  ref  AV24DicNroSequencia,  ref  AV17CedNroRepCampo,  ref  AV59ScdNroAgrupamento,  ref  AV25DisNroSequenciaSubcampo,  ref  AV60ScdNroRepSubcampo,  ref  AV22CvdValConteudo,  ref  AV58ScdCodEntidade,  ref  AV61ScdTipEntidade) ;
         }
         // Entity type, entity code and tag are cleared before the final pmap070 call, which gets
         // the child record, its item, the article twice and "ALTERAR".
         AV61ScdTipEntidade = "";
         AV58ScdCodEntidade = "";
         AV23DicNroEtiqueta = "";
         new pmap070(context ).execute(  AV98ParmNroDocumentoFilho,  AV16CedNroItem,  AV15CedNroArtigo,  AV15CedNroArtigo,  "ALTERAR",  AV61ScdTipEntidade,  AV58ScdCodEntidade,  AV23DicNroEtiqueta) ;
         // Runs at the end of every successful pass; if a step throws, control leaves before
         // reaching it.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by a main instance, since a called instance shares the
      /// caller's context.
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
      /// Gives every string field a non-null value and allocates the 1000-slot arrays filled by
      /// pmap012. It also resets the context's error code, so each run starts clean.
      /// </summary>
      public override void initialize( )
      {
         AV82TidCod = "";
         AV84TidCodDicionarioMarc = "";
         AV83TidCodArtigosDicionarioMarc = "";
         AV22CvdValConteudo = "";
         AV26DisTipEntidade = "";
         AV21CodEntidade = "";
         AV31DscTituloDocumentoNoTodo = "";
         AV29DoeCodProprietario = "";
         AV87TpaCod = "";
         AV50IndSaida = "";
         AV48IndImprimeExemplar = "";
         AV49IndNegrito = "";
         AV81TextoCheio = "";
         AV80TextoAux = "";
         AV99TabAgrup = new short[1000] ;
         AV101TabCodigo = new string[1000] ;
         // GX_I counts from 1 to 1000, and the slot written is GX_I-1, so all 1000 slots, from 0
         // to 999, start empty.
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV101TabCodigo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV100TabCodEntidade = new string[1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV100TabCodEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV109TabTipEntidade = new string[1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV109TabTipEntidade[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV102TabConteud = new string[1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV102TabConteud[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV104TabMostrou = new string[1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV104TabMostrou[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV107TabRotulo = new string[1000] ;
         GX_I = 1;
         while ( GX_I <= 1000 )
         {
            AV107TabRotulo[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // The two short arrays are left at their default zeros.
         AV106TabRepCamp = new short[1000] ;
         AV47IndEncontrou = "";
         AV90ValIndicadores = "";
         AV58ScdCodEntidade = "";
         AV61ScdTipEntidade = "";
         AV30DscImprenta = "";
         AV33DscTituloSubtituloOriginal = "";
         GXt_char1 = "";
         AV23DicNroEtiqueta = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Working fields for one run; executeSubmit fills a separate instance, so the fields of one
      /// run do not mix with those of another.
      /// </summary>
      private short AV95ParmNroArtigo ;
      private short AV15CedNroArtigo ;
      private short AV88UndCod ;
      private short AV51LocCod ;
      private short AV55QtdAutPerm ;
      private short AV97NroArtigoNulo ;
      private short[] AV99TabAgrup ;
      private short[] AV106TabRepCamp ;
      private short AV46iCampos ;
      private short AV92ValPosicaoInicial ;
      private short AV91ValPosicaoFinal ;
      /// <summary>
      /// Set by each pmap092 call and passed by ref to pmap003 and pmap001; every subfield write
      /// looks them up again first.
      /// </summary>
      private short AV24DicNroSequencia ;
      private short AV25DisNroSequenciaSubcampo ;
      private short AV17CedNroRepCampo ;
      private short AV59ScdNroAgrupamento ;
      private short AV60ScdNroRepSubcampo ;
      private short AV93Tamanho ;
      /// <summary>
      /// Parent record read from and child record written to; the child is passed by ref to pmap003
      /// and pmap001.
      /// </summary>
      private int AV8ParmNroDocumentoPai ;
      private int AV98ParmNroDocumentoFilho ;
      private int AV94ParmNroItem ;
      private int AV16CedNroItem ;
      private int AV96NroItemNulo ;
      private int GX_I ;
      private long AV56row ;
      private string AV82TidCod ;
      private string AV84TidCodDicionarioMarc ;
      private string AV83TidCodArtigosDicionarioMarc ;
      private string AV26DisTipEntidade ;
      private string AV21CodEntidade ;
      private string AV31DscTituloDocumentoNoTodo ;
      private string AV29DoeCodProprietario ;
      private string AV87TpaCod ;
      private string AV50IndSaida ;
      private string AV48IndImprimeExemplar ;
      private string AV49IndNegrito ;
      /// <summary>
      /// Full text of the parent built by pmap012, searched for the title and cut to make the 773
      /// "a" value.
      /// </summary>
      private string AV81TextoCheio ;
      private string AV80TextoAux ;
      private string[] AV101TabCodigo ;
      private string[] AV100TabCodEntidade ;
      private string[] AV109TabTipEntidade ;
      private string[] AV102TabConteud ;
      private string[] AV104TabMostrou ;
      private string[] AV107TabRotulo ;
      private string AV47IndEncontrou ;
      private string AV90ValIndicadores ;
      private string AV58ScdCodEntidade ;
      private string AV61ScdTipEntidade ;
      private string AV30DscImprenta ;
      private string AV33DscTituloSubtituloOriginal ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string AV23DicNroEtiqueta ;
      /// <summary>
      /// Shared buffer: it takes each pmap023 result and then holds the content passed to pmap001,
      /// so its value changes at every step.
      /// </summary>
      private string AV22CvdValConteudo ;
   }

}
