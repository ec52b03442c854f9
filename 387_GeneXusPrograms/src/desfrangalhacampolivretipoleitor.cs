/*
 * Splits one short free-text code into a reader category number and four single-letter flags. Each
 * flag is forced to a default when the stored letter is not one of its accepted values. Callers go
 * through execute, which resets the outputs, calls initialize and then executePrivate, and copies
 * the parsed fields into the out parameters. executeUdp wraps execute and returns the last flag
 * instead of passing it out. Parsing reads only the input string and touches no data store, so
 * cleanup just ends the run and, for a standalone instance, closes connections.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class desfrangalhacampolivretipoleitor : GXProcedure
   {
      /// <summary>
      /// Category read from the first three characters; it stays 0 until executePrivate runs.
      /// </summary>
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
      /// <summary>
      /// Receives the fifth out value when executeUdp calls execute, because executeUdp has no such
      /// parameter and returns the value instead.
      /// </summary>
      private string aP5_ParmIndOpcaoEmail ;

      public desfrangalhacampolivretipoleitor( )
      {
         // The standalone constructor builds its own context and sets IsMain, so cleanup closes
         // the connections this instance opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public desfrangalhacampolivretipoleitor( IGxContext context )
      {
         // Shares the caller's context; with IsMain false, closing connections is left to the
         // caller.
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
         this.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
         // Outputs start at zero and empty for each call; executePrivate then overwrites all five.
         this.AV9NroCategoriaLeitor = 0 ;
         this.AV10IndDispensaAutenticacao = "" ;
         this.AV11ParmIndPodeAtualizarLeitorViaWS = "" ;
         this.AV12ParmIndDisponivelParaAutocadastro = "" ;
         this.AV14ParmIndOpcaoEmail = "" ;
         // initialize must run before executePrivate because it clears context.Gx_err for this
         // run.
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
         objdesfrangalhacampolivretipoleitor.context.SetSubmitInitialConfig(context);
         objdesfrangalhacampolivretipoleitor.initialize();
         // The parse runs on a thread-pool thread in a fresh instance with its own submit context,
         // so this method returns without waiting; the values copied below come from this
         // instance's fields, not from the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objdesfrangalhacampolivretipoleitor);
         aP1_NroCategoriaLeitor=this.AV9NroCategoriaLeitor;
         aP2_IndDispensaAutenticacao=this.AV10IndDispensaAutenticacao;
         aP3_ParmIndPodeAtualizarLeitorViaWS=this.AV11ParmIndPodeAtualizarLeitorViaWS;
         aP4_ParmIndDisponivelParaAutocadastro=this.AV12ParmIndDisponivelParaAutocadastro;
         aP5_ParmIndOpcaoEmail=this.AV14ParmIndOpcaoEmail;
      }

      /// <summary>
      /// Runs the queued instance; any exception is written to the event log under "Design" rather
      /// than escaping the worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((desfrangalhacampolivretipoleitor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Characters 1 to 3 of the text as given give the category; for "012SNSA" it is 12, with
         // the flags S, N, S and A following.
         AV9NroCategoriaLeitor = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV8TiuDesCampo1Livre, 1, 3)), ".")) ;
         // Characters 4 to 7 each hold one flag, read as raw letters and normalised below.
         AV10IndDispensaAutenticacao = StringUtil.Substring( AV8TiuDesCampo1Livre, 4, 1) ;
         AV11ParmIndPodeAtualizarLeitorViaWS = StringUtil.Substring( AV8TiuDesCampo1Livre, 5, 1) ;
         AV12ParmIndDisponivelParaAutocadastro = StringUtil.Substring( AV8TiuDesCampo1Livre, 6, 1) ;
         AV14ParmIndOpcaoEmail = StringUtil.Substring( AV8TiuDesCampo1Livre, 7, 1) ;
         // The authentication waiver defaults to "N": only an exact "S" keeps it.
         if ( StringUtil.StrCmp(AV10IndDispensaAutenticacao, "S") != 0 )
         {
            AV10IndDispensaAutenticacao = "N" ;
         }
         // This flag and the next default to "S": only an exact "N" turns them off. For "007XNYE"
         // the trace is category 7, 'X' becomes "N", 'N' stays "N", 'Y' becomes "S" and 'E'
         // becomes "P".
         if ( StringUtil.StrCmp(AV11ParmIndPodeAtualizarLeitorViaWS, "N") != 0 )
         {
            AV11ParmIndPodeAtualizarLeitorViaWS = "S" ;
         }
         if ( StringUtil.StrCmp(AV12ParmIndDisponivelParaAutocadastro, "N") != 0 )
         {
            AV12ParmIndDisponivelParaAutocadastro = "S" ;
         }
         // The email option keeps "S" or "A"; any other letter, including "N", becomes "P".
         if ( ! ( ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "S") == 0 ) || ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "A") == 0 ) ) )
         {
            AV14ParmIndOpcaoEmail = "P" ;
         }
         // cleanup is called from inside executePrivate, so the run ends here on every path.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with the parameterless constructor closes the connections.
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

   }

}
