/*
 * Sends a saved field value on to index-refresh procedures chosen by its tag and, for some tags,
 * its subfield. execute runs the work on the calling thread with the caller's fields.
 * executeSubmit copies the arguments into a new instance that has its own context and runs it on a
 * thread-pool thread. The tag checks are separate ifs, but their ranges and exact values never
 * overlap, so at most one branch runs per call. Every run ends in cleanup, which closes the
 * connections only when the instance created its own context.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Updates the indexes of document DocNro that depend on the saved tag and subfield. A tag that
   /// matches no rule changes nothing.
   /// </summary>
   public class pmap079 : GXProcedure
   {
      /// <summary>
      /// This instance creates and owns its context, so IsMain is true and cleanup will close that
      /// context's connections.
      /// </summary>
      public pmap079( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// The caller's context is shared, and IsMain is false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pmap079( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The four inputs are stored before initialize runs, because initialize resets only the
      /// working fields and leaves these values in place.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_DicNroEtiqueta ,
                           string aP2_DisCodSubcampo ,
                           string aP3_ValConteudo )
      {
         this.AV9DocNro = aP0_DocNro;
         this.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
         this.AV11DisCodSubcampo = aP2_DisCodSubcampo;
         this.AV16ValConteudo = aP3_ValConteudo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns as soon as the work is queued. The new instance takes its submit settings from
      /// this context, and its exceptions never reach the caller.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 string aP1_DicNroEtiqueta ,
                                 string aP2_DisCodSubcampo ,
                                 string aP3_ValConteudo )
      {
         pmap079 objpmap079;
         objpmap079 = new pmap079();
         objpmap079.AV9DocNro = aP0_DocNro;
         objpmap079.AV10DicNroEtiqueta = aP1_DicNroEtiqueta;
         objpmap079.AV11DisCodSubcampo = aP2_DisCodSubcampo;
         objpmap079.AV16ValConteudo = aP3_ValConteudo;
         objpmap079.context.SetSubmitInitialConfig(context);
         objpmap079.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpmap079);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap079)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in a background run is only written to the event log under "Design".
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // Tags compare as strings, so they must be three zero-padded digits: "80" falls in no
         // range, because it sorts after "711". Tags 080–084 refresh classification only.
         if ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "080") >= 0 ) && ( StringUtil.StrCmp(AV10DicNroEtiqueta, "084") <= 0 ) )
         {
            AV12IndAtualizaAutor = "N";
            AV13IndAtualizaClassificacao = "S";
            AV14IndAtualizaTitulo = "N";
            AV15DocNomAutorSemAcento = "";
            // pmap008 receives the document number and name buffer by reference, and the two flags
            // select which index it refreshes.
            new pmap008(context ).execute( ref  AV9DocNro, ref  AV15DocNomAutorSemAcento, ref  AV12IndAtualizaAutor, ref  AV13IndAtualizaClassificacao) ;
         }
         // Tags 100–111 and 700–711 refresh the author index only. The name buffer is cleared
         // first because it is passed by reference.
         if ( ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "100") >= 0 ) && ( StringUtil.StrCmp(AV10DicNroEtiqueta, "111") <= 0 ) ) || ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "700") >= 0 ) && ( StringUtil.StrCmp(AV10DicNroEtiqueta, "711") <= 0 ) ) )
         {
            AV12IndAtualizaAutor = "S";
            AV13IndAtualizaClassificacao = "N";
            AV14IndAtualizaTitulo = "N";
            AV15DocNomAutorSemAcento = "";
            new pmap008(context ).execute( ref  AV9DocNro, ref  AV15DocNomAutorSemAcento, ref  AV12IndAtualizaAutor, ref  AV13IndAtualizaClassificacao) ;
         }
         if ( StringUtil.StrCmp(AV10DicNroEtiqueta, "245") == 0 )
         {
            // The subfield is trimmed and lowered, so " A" matches "a".
            AV24CodSubcampo = StringUtil.Lower( StringUtil.Trim( AV11DisCodSubcampo));
            // Any other subfield of tag 245, e.g. "c", does nothing.
            if ( ( StringUtil.StrCmp(AV24CodSubcampo, "a") == 0 ) || ( StringUtil.StrCmp(AV24CodSubcampo, "b") == 0 ) )
            {
               new pmap101(context ).execute(  AV9DocNro) ;
            }
         }
         if ( StringUtil.StrCmp(AV10DicNroEtiqueta, "260") == 0 )
         {
            // Here the subfield is lowered before trimming, the reverse of the 245 branch, and
            // both orders give the same result.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11DisCodSubcampo)), "c") == 0 )
            {
               // Only the first line of the content, wrapped at 30 characters, is passed on.
               AV17DscDataPublicacao = LVCharUtil.GetLineWrap(AV16ValConteudo, 1, 30);
               new pmap076(context ).execute(  AV9DocNro,  AV17DscDataPublicacao) ;
            }
         }
         if ( StringUtil.StrCmp(AV10DicNroEtiqueta, "041") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11DisCodSubcampo)), "a") == 0 )
            {
               // The language code is read back from the document itself, not taken from
               // ValConteudo.
               new retornaidiomadedocumento(context ).execute(  AV9DocNro, out  AV23IdiCod) ;
               // The write must follow the read, because AV23IdiCod is filled only through the out
               // parameter of the call before it.
               new gravacampoidiomanodocumento(context ).execute(  AV9DocNro,  AV23IdiCod) ;
            }
         }
         // This runs even when no branch matched, so every call releases its resources.
         cleanup();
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
      /// Clears the working fields and the context error code, so a reused instance does not carry
      /// over values from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         AV12IndAtualizaAutor = "";
         AV13IndAtualizaClassificacao = "";
         AV14IndAtualizaTitulo = "";
         AV15DocNomAutorSemAcento = "";
         AV24CodSubcampo = "";
         AV17DscDataPublicacao = "";
         AV23IdiCod = "";
         context.Gx_err = 0;
      }

      private int AV9DocNro ;
      private string AV10DicNroEtiqueta ;
      private string AV11DisCodSubcampo ;
      private string AV12IndAtualizaAutor ;
      private string AV13IndAtualizaClassificacao ;
      private string AV14IndAtualizaTitulo ;
      private string AV15DocNomAutorSemAcento ;
      private string AV24CodSubcampo ;
      private string AV17DscDataPublicacao ;
      private string AV23IdiCod ;
      private string AV16ValConteudo ;
   }

}
