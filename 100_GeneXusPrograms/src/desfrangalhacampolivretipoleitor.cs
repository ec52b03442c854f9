/*
 * Reads a free-text field and turns it into a small category number plus four single-letter
 * indicators, each forced into a fixed set of values with a default. execute stores the input in a
 * field, calls initialize, and then calls executePrivate, which parses the field and ends with
 * cleanup; execute then copies the result fields to its out parameters. executeUdp wraps execute
 * and returns the e-mail option as its return value, while executeSubmit runs the same parsing on
 * a fresh instance on a pool thread. The procedure issues no queries, and cleanup closes
 * connections only when the instance created its own context.
 */
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using System;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Splits the reader-type free-text field by fixed character positions into a category number
   /// and four one-letter flags. Positions 1-3 hold the category and 4 to 7 hold the flags, all
   /// counted on the field as given.
   /// </summary>
   public class desfrangalhacampolivretipoleitor : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds and owns a new context and loads the
      /// data stores into it, and IsMain = true makes cleanup close that context's connections.
      /// </summary>
      public desfrangalhacampolivretipoleitor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: the caller's context is shared, and IsMain = false
      /// leaves its connections open in cleanup.
      /// </summary>
      public desfrangalhacampolivretipoleitor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: the input goes into a field, initialize clears the error code,
      /// executePrivate fills the five result fields, and only then are they copied to the out
      /// parameters.
      /// </summary>
      public void execute( string aP0_TiuDesCampo1Livre ,
                           out short aP1_NroCategoriaLeitor ,
                           out string aP2_IndDispensaAutenticacao ,
                           out string aP3_ParmIndPodeAtualizarLeitorViaWS ,
                           out string aP4_ParmIndDisponivelParaAutocadastro ,
                           out string aP5_ParmIndOpcaoEmail )
      {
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

      /// <summary>
      /// The fifth out value is written into the aP5_ParmIndOpcaoEmail field rather than back to
      /// the caller, so the caller gets the e-mail option only through the return value.
      /// </summary>
      public string executeUdp( string aP0_TiuDesCampo1Livre ,
                                out short aP1_NroCategoriaLeitor ,
                                out string aP2_IndDispensaAutenticacao ,
                                out string aP3_ParmIndPodeAtualizarLeitorViaWS ,
                                out string aP4_ParmIndDisponivelParaAutocadastro )
      {
         execute(aP0_TiuDesCampo1Livre, out aP1_NroCategoriaLeitor, out aP2_IndDispensaAutenticacao, out aP3_ParmIndPodeAtualizarLeitorViaWS, out aP4_ParmIndDisponivelParaAutocadastro, out aP5_ParmIndOpcaoEmail);
         return AV14ParmIndOpcaoEmail ;
      }

      /// <summary>
      /// Queues the work on a separate instance whose context takes the caller's submit
      /// configuration, and returns without waiting for that work to finish.
      /// </summary>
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
         objdesfrangalhacampolivretipoleitor.context.SetSubmitInitialConfig(context);
         objdesfrangalhacampolivretipoleitor.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhacampolivretipoleitor);
         aP1_NroCategoriaLeitor=this.AV9NroCategoriaLeitor;
         aP2_IndDispensaAutenticacao=this.AV10IndDispensaAutenticacao;
         aP3_ParmIndPodeAtualizarLeitorViaWS=this.AV11ParmIndPodeAtualizarLeitorViaWS;
         aP4_ParmIndDisponivelParaAutocadastro=this.AV12ParmIndDisponivelParaAutocadastro;
         aP5_ParmIndOpcaoEmail=this.AV14ParmIndOpcaoEmail;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((desfrangalhacampolivretipoleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // The first three characters are trimmed before conversion, so "  7" and "007" both give
         // 7, and the value is then cast to short.
         AV9NroCategoriaLeitor = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV8TiuDesCampo1Livre, 1, 3)), "."));
         AV10IndDispensaAutenticacao = StringUtil.Substring( AV8TiuDesCampo1Livre, 4, 1);
         AV11ParmIndPodeAtualizarLeitorViaWS = StringUtil.Substring( AV8TiuDesCampo1Livre, 5, 1);
         AV12ParmIndDisponivelParaAutocadastro = StringUtil.Substring( AV8TiuDesCampo1Livre, 6, 1);
         AV14ParmIndOpcaoEmail = StringUtil.Substring( AV8TiuDesCampo1Livre, 7, 1);
         // Each flag is normalized with a default: authentication stays S only when the character
         // is exactly S and becomes N otherwise, so a blank or any other letter counts as N.
         if ( StringUtil.StrCmp(AV10IndDispensaAutenticacao, "S") != 0 )
         {
            AV10IndDispensaAutenticacao = "N";
         }
         // The next two flags default the other way: only an explicit N is kept, and anything
         // else, a blank included, becomes S.
         if ( StringUtil.StrCmp(AV11ParmIndPodeAtualizarLeitorViaWS, "N") != 0 )
         {
            AV11ParmIndPodeAtualizarLeitorViaWS = "S";
         }
         if ( StringUtil.StrCmp(AV12ParmIndDisponivelParaAutocadastro, "N") != 0 )
         {
            AV12ParmIndDisponivelParaAutocadastro = "S";
         }
         // The e-mail option accepts S or A and falls back to P for any other character; for
         // example, "012SNNA" keeps A, while "012SNNX" yields P.
         if ( ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "S") != 0 ) && ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "A") != 0 ) )
         {
            AV14ParmIndOpcaoEmail = "P";
         }
         // cleanup runs here rather than in execute, so the queued path through
         // executePrivateCatch also releases the context.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone instance and then calls exitApplication; the
      /// cursor step has nothing to close in this procedure.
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
      /// Only the context error code is reset; the input and result fields are set by whoever calls
      /// initialize.
      /// </summary>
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
      /// <summary>
      /// These fields serve only as out targets for executeUdp, and executePrivate never reads
      /// them.
      /// </summary>
      private short aP1_NroCategoriaLeitor ;
      private string aP2_IndDispensaAutenticacao ;
      private string aP3_ParmIndPodeAtualizarLeitorViaWS ;
      private string aP4_ParmIndDisponivelParaAutocadastro ;
      private string aP5_ParmIndOpcaoEmail ;
   }

}
