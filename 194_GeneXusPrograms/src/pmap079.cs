/*
 * Reacts to a change in one subfield of a catalogued document by calling the procedures that
 * refresh data derived from it. The tag number and subfield code select which independent checks
 * fire. Tags 080 to 084 and the 100–111 or 700–711 ranges both go through pmap008 with different
 * flags, and tag 245 subfields a or b call pmap101. Tag 260 subfield c passes the first line of
 * the content to pmap076, and tag 041 subfield a looks up the document's language and writes it
 * back. Every path shares the document number and ends with cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.UI;
using System.Threading;
using System.Web.Security;
using Encrypt = GeneXus.Encryption.GXEncryption;
using Decrypt = GeneXus.Encryption.GXDecryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public class pmap079 : GXProcedure
   {
      /// <summary>
      /// Creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public pmap079( )
      {
         context = new GeneXus.Application.GxContext( );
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
         // Runs the prepared instance on a pool thread and returns at once, and failures only
         // reach the event log.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmap079);
      }

      private void executePrivateCatch( Object stateInfo )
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
         // Tags are compared as strings, so "082" falls inside "080".."084" while "085" does not,
         // and the ranges hold for three-digit tags.
         if ( ! ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "080") < 0 ) || ( StringUtil.StrCmp(AV10DicNroEtiqueta, "084") > 0 ) ) )
         {
            AV12IndAtualizaAutor = "N";
            AV13IndAtualizaClassificacao = "S";
            AV14IndAtualizaTitulo = "N";
            AV15DocNomAutorSemAcento = "";
            // The four flags and the name are passed by ref and set again before each call, so
            // values left by an earlier call cannot carry into this one.
            new pmap008(context ).execute( ref  AV9DocNro, ref  AV15DocNomAutorSemAcento, ref  AV12IndAtualizaAutor, ref  AV13IndAtualizaClassificacao) ;
         }
         // Fires when the tag lies in either 100–111 or 700–711, and these ranges do not overlap
         // 080–084, so at most one pmap008 call happens per run.
         if ( ! ( ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "100") < 0 ) || ( StringUtil.StrCmp(AV10DicNroEtiqueta, "111") > 0 ) ) && ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "700") < 0 ) || ( StringUtil.StrCmp(AV10DicNroEtiqueta, "711") > 0 ) ) ) )
         {
            AV12IndAtualizaAutor = "S";
            AV13IndAtualizaClassificacao = "N";
            AV14IndAtualizaTitulo = "N";
            AV15DocNomAutorSemAcento = "";
            new pmap008(context ).execute( ref  AV9DocNro, ref  AV15DocNomAutorSemAcento, ref  AV12IndAtualizaAutor, ref  AV13IndAtualizaClassificacao) ;
         }
         if ( StringUtil.StrCmp(AV10DicNroEtiqueta, "245") == 0 )
         {
            // Trimmed and lower-cased so " A" or "b " still match subfields a and b.
            AV24CodSubcampo = StringUtil.Lower( StringUtil.Trim( AV11DisCodSubcampo));
            if ( ! ( ( StringUtil.StrCmp(AV24CodSubcampo, "a") != 0 ) && ( StringUtil.StrCmp(AV24CodSubcampo, "b") != 0 ) ) )
            {
               new pmap101(context ).execute(  AV9DocNro) ;
            }
         }
         if ( ! ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "260") != 0 ) || ( StringUtil.StrCmp( StringUtil.Trim( StringUtil.Lower( AV11DisCodSubcampo)), "c") != 0 ) ) )
         {
            // Only the first line of the content, wrapped at 30 characters, is sent on.
            AV17DscDataPublicacao = LVCharUtil.GetLineWrap(AV16ValConteudo, 1, (short)(30));
            new pmap076(context ).execute(  AV9DocNro,  AV17DscDataPublicacao) ;
         }
         if ( ! ( ( StringUtil.StrCmp(AV10DicNroEtiqueta, "041") != 0 ) || ( StringUtil.StrCmp( StringUtil.Trim( StringUtil.Lower( AV11DisCodSubcampo)), "a") != 0 ) ) )
         {
            // The language code is read first and then passed to the write call, so the order of
            // these two calls matters.
            new retornaidiomadedocumento(context ).execute(  AV9DocNro, out  AV23IdiCod) ;
            new gravacampoidiomanodocumento(context ).execute(  AV9DocNro,  AV23IdiCod) ;
         }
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
      /// Resets the working variables so a reused instance does not carry values from a previous
      /// run.
      /// </summary>
      public override void initialize( )
      {
         /* Clear variables that may have been changed by business logic or sdt methods. */
         /* Execute initializers */
         AV12IndAtualizaAutor = "";
         AV13IndAtualizaClassificacao = "";
         AV14IndAtualizaTitulo = "";
         AV15DocNomAutorSemAcento = "";
         AV24CodSubcampo = "";
         AV17DscDataPublicacao = "";
         AV23IdiCod = "";
         /* Clear out parameters whose values could be changed by business logic or sdt methods. */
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
