/*
 * Splits a fixed-position text into a numeric category and four one-character flags, replacing any
 * unexpected flag value with a default. execute stores the input in fields, resets the error code
 * through initialize, runs executePrivate and copies the fields back to its out parameters.
 * executeUdp wraps execute and returns the e-mail option as its value, and executeSubmit queues
 * the same work on a thread-pool thread through executePrivateCatch. No cursor is opened, so
 * cleanup only closes connections that this instance's own context opened.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class desfrangalhacampolivretipoleitor : GXProcedure
   {
      /// <summary>
      /// This constructor is for a standalone run: it builds and owns a new context and loads the
      /// data stores, and setting IsMain makes cleanup close that context's connections.
      /// </summary>
      public desfrangalhacampolivretipoleitor( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// This constructor is for a call from another program: it shares the caller's context, and
      /// with IsMain false, cleanup leaves the caller's connections open.
      /// </summary>
      public desfrangalhacampolivretipoleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_TiuDesCampo1Livre ,
                           out short aP1_NroCategoriaLeitor ,
                           out string aP2_IndDispensaAutenticacao ,
                           out string aP3_ParmIndPodeAtualizarLeitorViaWS ,
                           out string aP4_ParmIndDisponivelParaAutocadastro ,
                           out string aP5_ParmIndOpcaoEmail )
      {
         // executePrivate reads and writes fields rather than parameters, so the input is stored
         // and the outputs cleared on the instance first, then copied back once it returns.
         this.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
         this.AV9NroCategoriaLeitor = 0 ;
         this.AV10IndDispensaAutenticacao = "" ;
         this.AV11ParmIndPodeAtualizarLeitorViaWS = "" ;
         this.AV12ParmIndDisponivelParaAutocadastro = "" ;
         this.AV14ParmIndOpcaoEmail = "" ;
         initialize();
         executePrivate();
         aP1_NroCategoriaLeitor=this.AV9NroCategoriaLeitor;
         aP2_IndDispensaAutenticacao=this.AV10IndDispensaAutenticacao;
         aP3_ParmIndPodeAtualizarLeitorViaWS=this.AV11ParmIndPodeAtualizarLeitorViaWS;
         aP4_ParmIndDisponivelParaAutocadastro=this.AV12ParmIndDisponivelParaAutocadastro;
         aP5_ParmIndOpcaoEmail=this.AV14ParmIndOpcaoEmail;
      }

      public string executeUdp( string aP0_TiuDesCampo1Livre ,
                                out short aP1_NroCategoriaLeitor ,
                                out string aP2_IndDispensaAutenticacao ,
                                out string aP3_ParmIndPodeAtualizarLeitorViaWS ,
                                out string aP4_ParmIndDisponivelParaAutocadastro )
      {
         // The fifth out argument lands in a private field, and the same value is returned, so
         // callers get the e-mail option as the result.
         execute(aP0_TiuDesCampo1Livre, out aP1_NroCategoriaLeitor, out aP2_IndDispensaAutenticacao, out aP3_ParmIndPodeAtualizarLeitorViaWS, out aP4_ParmIndDisponivelParaAutocadastro, out aP5_ParmIndOpcaoEmail);
         return AV14ParmIndOpcaoEmail ;
      }

      public void executeSubmit( string aP0_TiuDesCampo1Livre ,
                                 out short aP1_NroCategoriaLeitor ,
                                 out string aP2_IndDispensaAutenticacao ,
                                 out string aP3_ParmIndPodeAtualizarLeitorViaWS ,
                                 out string aP4_ParmIndDisponivelParaAutocadastro ,
                                 out string aP5_ParmIndOpcaoEmail )
      {
         desfrangalhacampolivretipoleitor objdesfrangalhacampolivretipoleitor;
         objdesfrangalhacampolivretipoleitor = new desfrangalhacampolivretipoleitor();
         objdesfrangalhacampolivretipoleitor.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
         objdesfrangalhacampolivretipoleitor.AV9NroCategoriaLeitor = 0 ;
         objdesfrangalhacampolivretipoleitor.AV10IndDispensaAutenticacao = "" ;
         objdesfrangalhacampolivretipoleitor.AV11ParmIndPodeAtualizarLeitorViaWS = "" ;
         objdesfrangalhacampolivretipoleitor.AV12ParmIndDisponivelParaAutocadastro = "" ;
         objdesfrangalhacampolivretipoleitor.AV14ParmIndOpcaoEmail = "" ;
         // The new instance takes the caller's submit configuration and is initialized on the
         // calling thread before it is queued; this method does not wait for the queued work.
         objdesfrangalhacampolivretipoleitor.context.SetSubmitInitialConfig(context);
         objdesfrangalhacampolivretipoleitor.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objdesfrangalhacampolivretipoleitor);
         aP1_NroCategoriaLeitor=this.AV9NroCategoriaLeitor;
         aP2_IndDispensaAutenticacao=this.AV10IndDispensaAutenticacao;
         aP3_ParmIndPodeAtualizarLeitorViaWS=this.AV11ParmIndPodeAtualizarLeitorViaWS;
         aP4_ParmIndDisponivelParaAutocadastro=this.AV12ParmIndDisponivelParaAutocadastro;
         aP5_ParmIndOpcaoEmail=this.AV14ParmIndOpcaoEmail;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((desfrangalhacampolivretipoleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log under "Design" and
            // are not rethrown.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Positions are 1-based on the string as given: 1-3 category number, 4 authentication waiver,
      /// 5 web-service update, 6 self-registration, 7 e-mail option.
      /// </summary>
      private void executePrivate( )
      {
         // Each cut reads the untrimmed string, so a space-padded category does not shift the
         // positions. For example, "012SNSA" gives category 12, waiver "S", update "N",
         // self-registration "S" and e-mail "A".
         AV9NroCategoriaLeitor = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV8TiuDesCampo1Livre, 1, 3)), "."));
         // The flags are taken without trimming, so a space at one of these positions stays a
         // space and then falls to the default below.
         AV10IndDispensaAutenticacao = StringUtil.Substring( AV8TiuDesCampo1Livre, 4, 1);
         AV11ParmIndPodeAtualizarLeitorViaWS = StringUtil.Substring( AV8TiuDesCampo1Livre, 5, 1);
         AV12ParmIndDisponivelParaAutocadastro = StringUtil.Substring( AV8TiuDesCampo1Livre, 6, 1);
         AV14ParmIndOpcaoEmail = StringUtil.Substring( AV8TiuDesCampo1Livre, 7, 1);
         // The authentication waiver defaults to "N": only an exact "S" survives, so "X" or a
         // space becomes "N".
         if ( StringUtil.StrCmp(AV10IndDispensaAutenticacao, "S") != 0 )
         {
            AV10IndDispensaAutenticacao = "N";
         }
         // The update and self-registration flags default the other way: only "N" is kept, and
         // anything else, including a space, becomes "S".
         if ( StringUtil.StrCmp(AV11ParmIndPodeAtualizarLeitorViaWS, "N") != 0 )
         {
            AV11ParmIndPodeAtualizarLeitorViaWS = "S";
         }
         if ( StringUtil.StrCmp(AV12ParmIndDisponivelParaAutocadastro, "N") != 0 )
         {
            AV12ParmIndDisponivelParaAutocadastro = "S";
         }
         // The e-mail option keeps "S" or "A"; every other value becomes "P", so "012SNSN" yields
         // "P".
         if ( ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "S") != 0 ) && ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "A") != 0 ) )
         {
            AV14ParmIndOpcaoEmail = "P";
         }
         // cleanup runs at the end of every executePrivate, on the background path too.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         context.Gx_err = 0;
      }

      private short AV9NroCategoriaLeitor ;
      private string AV8TiuDesCampo1Livre ;
      private string AV14ParmIndOpcaoEmail ;
      private string AV10IndDispensaAutenticacao ;
      private string AV11ParmIndPodeAtualizarLeitorViaWS ;
      private string AV12ParmIndDisponivelParaAutocadastro ;
      private short aP1_NroCategoriaLeitor ;
      private string aP2_IndDispensaAutenticacao ;
      private string aP3_ParmIndPodeAtualizarLeitorViaWS ;
      private string aP4_ParmIndDisponivelParaAutocadastro ;
      private string aP5_ParmIndOpcaoEmail ;
   }

}
