/*
 * Runs follow-up procedures on a document when one of its subfields changes, choosing the
 * procedure from the label code and subfield code. executePrivate tests the label code against
 * fixed ranges and exact values. Codes 080–084 and 100–111 or 700–711 call pmap008 with different
 * update flags. Code 245 with subfield a or b calls pmap101, 260 with c sends a shortened content
 * text to pmap076, and 041 with a reads a language code and stores it on the document. The ranges
 * and values do not overlap, so at most one branch runs per call.
 */
using System;
using System.Threading;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Razor;
using GeneXus.Secure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pmap079 : GXProcedure
   {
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

      public pmap079( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pmap079( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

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
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap079);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap079)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The range test compares strings, not numbers, so it relies on codes padded to three
         // characters. "082" falls inside the range, but "82" sorts above "084" and does not.
         if ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "080") >= 0 ) && ( StringUtil.StrCmp(AV10DicNroEtiqueta, "084") <= 0 ) )
         {
            // The flags are passed by ref to pmap008 together with the document number. This
            // branch asks for the classification update and not the author update; the next branch
            // asks for the reverse. AV15DocNomAutorSemAcento is reset to empty before each call
            // because pmap008 receives it by ref.
            AV12IndAtualizaAutor = "N";
            AV13IndAtualizaClassificacao = "S";
            AV14IndAtualizaTitulo = "N";
            AV15DocNomAutorSemAcento = "";
            new pmap008(context ).execute( ref  AV9DocNro, ref  AV15DocNomAutorSemAcento, ref  AV12IndAtualizaAutor, ref  AV13IndAtualizaClassificacao) ;
         }
         // The two ranges share one branch, so labels 100–111 and 700–711 trigger the same author
         // update.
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
            // Trimming and lowercasing let a subfield such as " A" or "b " still match.
            AV24CodSubcampo = StringUtil.Lower( StringUtil.Trim( AV11DisCodSubcampo));
            if ( ( StringUtil.StrCmp(AV24CodSubcampo, "a") == 0 ) || ( StringUtil.StrCmp(AV24CodSubcampo, "b") == 0 ) )
            {
               new pmap101(context ).execute( AV9DocNro) ;
            }
         }
         if ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "260") == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11DisCodSubcampo)), "c") == 0 ) )
         {
            // Only the first line of the content, wrapped at a width of 30, is passed on. A longer
            // publication text is therefore shortened at its first wrap point.
            AV17DscDataPublicacao = LVCharUtil.GetLineWrap( AV16ValConteudo, 1, (short)(30));
            new pmap076(context ).execute( AV9DocNro, AV17DscDataPublicacao) ;
         }
         if ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "041") == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV11DisCodSubcampo)), "a") == 0 ) )
         {
            // The language code read for the document is written straight back by the next call.
            // That call depends on the out value from this one, so their order matters.
            new retornaidiomadedocumento(context ).execute( AV9DocNro, out  AV23IdiCod) ;
            new gravacampoidiomanodocumento(context ).execute( AV9DocNro, AV23IdiCod) ;
         }
         // cleanup runs even when no branch matched, so a standalone run still closes its
         // connections.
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

      public override void initialize( )
      {
         // execute calls initialize before every run, so the flags and work strings start empty
         // each time.
         AV12IndAtualizaAutor = "";
         AV13IndAtualizaClassificacao = "";
         AV14IndAtualizaTitulo = "";
         AV15DocNomAutorSemAcento = "";
         AV24CodSubcampo = "";
         AV17DscDataPublicacao = "";
         AV23IdiCod = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
