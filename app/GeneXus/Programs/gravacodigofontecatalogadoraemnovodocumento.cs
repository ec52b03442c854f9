/*
 * Adds two entries built from a configured code to a document item, unless that code is empty or
 * the item already has at least one subfield. It first reads the configured code, then asks
 * whether a subfield already exists, and stops early in either case. Otherwise it resolves the
 * document's type and that type's dictionary code. For tag "003" with subfield " ", and then for
 * tag "040" with subfield "a", it looks up sequence numbers through pmap092, calls pmap003 with
 * "UPD" and calls pmap001 with "INS". Every called procedure is given this instance's context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
   public class gravacodigofontecatalogadoraemnovodocumento : GXProcedure
   {
      public gravacodigofontecatalogadoraemnovodocumento( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gravacodigofontecatalogadoraemnovodocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// There is no output parameter, so the result exists only as the changes made by the
      /// procedures called from executePrivate.
      /// </summary>
      public void execute( int aP0_ParmNroDoc ,
                           int aP1_CedNroItem ,
                           short aP2_CedNroArtigo )
      {
         this.AV10ParmNroDoc = aP0_ParmNroDoc;
         this.AV11CedNroItem = aP1_CedNroItem;
         this.AV12CedNroArtigo = aP2_CedNroArtigo;
         initialize();
         executePrivate();
      }

      public void executeSubmit( int aP0_ParmNroDoc ,
                                 int aP1_CedNroItem ,
                                 short aP2_CedNroArtigo )
      {
         gravacodigofontecatalogadoraemnovodocumento objgravacodigofontecatalogadoraemnovodocumento;
         // A separate instance carries its own copies of the three inputs onto the pool thread.
         objgravacodigofontecatalogadoraemnovodocumento = new gravacodigofontecatalogadoraemnovodocumento();
         objgravacodigofontecatalogadoraemnovodocumento.AV10ParmNroDoc = aP0_ParmNroDoc;
         objgravacodigofontecatalogadoraemnovodocumento.AV11CedNroItem = aP1_CedNroItem;
         objgravacodigofontecatalogadoraemnovodocumento.AV12CedNroArtigo = aP2_CedNroArtigo;
         objgravacodigofontecatalogadoraemnovodocumento.context.SetSubmitInitialConfig(context);
         objgravacodigofontecatalogadoraemnovodocumento.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgravacodigofontecatalogadoraemnovodocumento);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gravacodigofontecatalogadoraemnovodocumento)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and not rethrown, so a failure partway through ends
            // silently, after any calls that had already completed.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         new retornaconfiguracao_cod_fc_loc(context ).execute( out  AV8CodFonteCatalogadora) ;
         // RTrim makes a value made only of blanks count as empty. cleanup is called before
         // returning because the early return skips the cleanup at the end of the method.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CodFonteCatalogadora)) )
         {
            this.cleanup();
            if (true) return;
         }
         AV9ExisteRegistro = "N";
         new verificasedocumentopossuiaomenosumsubcampo(context ).execute(  AV10ParmNroDoc,  AV11CedNroItem,  AV12CedNroArtigo, out  AV9ExisteRegistro) ;
         // Only an exact "S" stops the procedure. "N", blank or any other value lets the writes go
         // ahead, so an item that already has a subfield is left unchanged.
         if ( StringUtil.StrCmp(AV9ExisteRegistro, "S") == 0 )
         {
            this.cleanup();
            if (true) return;
         }
         // Both writes below use these fixed values: field repetition 1, indicator "", grouping 1,
         // subfield repetition 1, empty entity code and entity type "NU".
         AV14CedNroRepCampo = 1;
         AV15ValIndicador = "";
         AV17ScdNroAgrupamento = 1;
         AV18ScdNroRepSubcampo = 1;
         AV19ScdCodEntidade = "";
         AV20ScdTipEntidade = "NU";
         new retornatipodedocumento(context ).execute(  AV10ParmNroDoc, out  AV21TidCod) ;
         new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV21TidCod, out  AV23TidCodDicionarioMarc, out  AV22TidCodArtigosDicionarioMarc) ;
         // pmap092 returns the two sequence numbers for tag "003" and subfield " ". The calls to
         // pmap003 and pmap001 that follow receive them.
         new pmap092(context ).execute(  AV23TidCodDicionarioMarc,  "003",  " ", out  AV13DicNroSequencia, out  AV16DisNroSequenciaSubcampo) ;
         // Separate holder variables are needed because ref arguments must be variables and not
         // literals, and a callee may change what it receives by ref.
         GXt_char1 = "UPD";
         new pmap003(context ).execute( ref  GXt_char1, ref  AV10ParmNroDoc, ref  AV11CedNroItem, ref  AV12CedNroArtigo, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV15ValIndicador) ;
         GXt_char2 = "INS";
         new pmap001(context ).execute( ref  GXt_char2, ref  AV10ParmNroDoc, ref  AV11CedNroItem, ref  AV12CedNroArtigo, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV17ScdNroAgrupamento, ref  AV16DisNroSequenciaSubcampo, ref  AV18ScdNroRepSubcampo, ref  AV8CodFonteCatalogadora, ref  AV19ScdCodEntidade, ref  AV20ScdTipEntidade) ;
         // This call overwrites AV13DicNroSequencia and AV16DisNroSequenciaSubcampo with the
         // values for tag "040" and subfield "a". The "003" pair must therefore be fully used
         // before this point.
         new pmap092(context ).execute(  AV23TidCodDicionarioMarc,  "040",  "a", out  AV13DicNroSequencia, out  AV16DisNroSequenciaSubcampo) ;
         GXt_char3 = "UPD";
         new pmap003(context ).execute( ref  GXt_char3, ref  AV10ParmNroDoc, ref  AV11CedNroItem, ref  AV12CedNroArtigo, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV15ValIndicador) ;
         GXt_char4 = "INS";
         new pmap001(context ).execute( ref  GXt_char4, ref  AV10ParmNroDoc, ref  AV11CedNroItem, ref  AV12CedNroArtigo, ref  AV13DicNroSequencia, ref  AV14CedNroRepCampo, ref  AV17ScdNroAgrupamento, ref  AV16DisNroSequenciaSubcampo, ref  AV18ScdNroRepSubcampo, ref  AV8CodFonteCatalogadora, ref  AV19ScdCodEntidade, ref  AV20ScdTipEntidade) ;
         this.cleanup();
      }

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
      /// Strings start as "" so no argument is null when it is passed to a called procedure.
      /// </summary>
      public override void initialize( )
      {
         AV8CodFonteCatalogadora = "";
         AV9ExisteRegistro = "";
         AV15ValIndicador = "";
         AV19ScdCodEntidade = "";
         AV20ScdTipEntidade = "";
         AV21TidCod = "";
         AV23TidCodDicionarioMarc = "";
         AV22TidCodArtigosDicionarioMarc = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12CedNroArtigo ;
      private short AV14CedNroRepCampo ;
      private short AV17ScdNroAgrupamento ;
      private short AV18ScdNroRepSubcampo ;
      private short AV13DicNroSequencia ;
      private short AV16DisNroSequenciaSubcampo ;
      private int AV10ParmNroDoc ;
      private int AV11CedNroItem ;
      private string AV8CodFonteCatalogadora ;
      private string AV9ExisteRegistro ;
      private string AV15ValIndicador ;
      private string AV19ScdCodEntidade ;
      private string AV20ScdTipEntidade ;
      private string AV21TidCod ;
      private string AV23TidCodDicionarioMarc ;
      private string AV22TidCodArtigosDicionarioMarc ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
   }

}
