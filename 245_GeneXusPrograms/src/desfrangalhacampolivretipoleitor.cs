/*
 * Splits a free-text field into a reader category number and four one-letter flags, and replaces
 * any flag value outside its allowed set with a fixed default. execute copies the input into
 * instance fields and clears the outputs, then runs initialize and executePrivate on the same
 * instance and copies the parsed fields back to its out parameters. executeUdp returns the e-mail
 * option as its result. executeSubmit parses on a second instance on a pool thread; the out values
 * it returns are read from the calling instance's fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class desfrangalhacampolivretipoleitor : GXProcedure
   {
      public desfrangalhacampolivretipoleitor( )
      {
         // Without a caller's context the procedure builds its own and loads the data stores into
         // it; IsMain true makes cleanup close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public desfrangalhacampolivretipoleitor( IGxContext context )
      {
         // The caller's context is shared, so IsMain is false and cleanup leaves its connections
         // open for the caller.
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
         // Outputs are reset before parsing so that a value from an earlier run on the same
         // instance cannot be returned.
         this.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
         this.AV9NroCategoriaLeitor = 0 ;
         this.AV10IndDispensaAutenticacao = "" ;
         this.AV11ParmIndPodeAtualizarLeitorViaWS = "" ;
         this.AV12ParmIndDisponivelParaAutocadastro = "" ;
         this.AV14ParmIndOpcaoEmail = "" ;
         initialize();
         // executePrivate writes only the AV fields; the out parameters get their values from them
         // in the lines that follow.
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
         // Its fifth out value goes to the field aP5_ParmIndOpcaoEmail, and the result is taken
         // from AV14ParmIndOpcaoEmail, which holds the same e-mail option.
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
         // A separate instance carries the work so that the queued thread does not write this
         // instance's fields.
         objdesfrangalhacampolivretipoleitor = new desfrangalhacampolivretipoleitor();
         objdesfrangalhacampolivretipoleitor.AV8TiuDesCampo1Livre = aP0_TiuDesCampo1Livre;
         objdesfrangalhacampolivretipoleitor.AV9NroCategoriaLeitor = 0 ;
         objdesfrangalhacampolivretipoleitor.AV10IndDispensaAutenticacao = "" ;
         objdesfrangalhacampolivretipoleitor.AV11ParmIndPodeAtualizarLeitorViaWS = "" ;
         objdesfrangalhacampolivretipoleitor.AV12ParmIndDisponivelParaAutocadastro = "" ;
         objdesfrangalhacampolivretipoleitor.AV14ParmIndOpcaoEmail = "" ;
         // The new instance's context is configured from this instance's context before initialize
         // runs on it.
         objdesfrangalhacampolivretipoleitor.context.SetSubmitInitialConfig(context);
         objdesfrangalhacampolivretipoleitor.initialize();
         // The queued work item gets the new instance as its state, and this method returns
         // without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objdesfrangalhacampolivretipoleitor);
         // These values come from this instance, not from the one queued above, so they hold
         // whatever this instance last had.
         aP1_NroCategoriaLeitor=this.AV9NroCategoriaLeitor;
         aP2_IndDispensaAutenticacao=this.AV10IndDispensaAutenticacao;
         aP3_ParmIndPodeAtualizarLeitorViaWS=this.AV11ParmIndPodeAtualizarLeitorViaWS;
         aP4_ParmIndDisponivelParaAutocadastro=this.AV12ParmIndDisponivelParaAutocadastro;
         aP5_ParmIndOpcaoEmail=this.AV14ParmIndOpcaoEmail;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((desfrangalhacampolivretipoleitor)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Positions count from 1 in the field as given, so a blank-padded category does not shift
         // them. For "012SNNA" this gives category 12, waiver "S", web-service "N",
         // self-registration "N" and e-mail "A".
         AV9NroCategoriaLeitor = (short)(NumberUtil.Val( StringUtil.Trim( StringUtil.Substring( AV8TiuDesCampo1Livre, 1, 3)), "."));
         AV10IndDispensaAutenticacao = StringUtil.Substring( AV8TiuDesCampo1Livre, 4, 1);
         AV11ParmIndPodeAtualizarLeitorViaWS = StringUtil.Substring( AV8TiuDesCampo1Livre, 5, 1);
         AV12ParmIndDisponivelParaAutocadastro = StringUtil.Substring( AV8TiuDesCampo1Livre, 6, 1);
         AV14ParmIndOpcaoEmail = StringUtil.Substring( AV8TiuDesCampo1Livre, 7, 1);
         // Only an exact "S" keeps the authentication waiver; "s", a blank or any other letter
         // becomes "N".
         if ( ! ( StringUtil.StrCmp(AV10IndDispensaAutenticacao, "S") == 0 ) )
         {
            AV10IndDispensaAutenticacao = "N";
         }
         // The web-service and self-registration flags default the opposite way: only an exact "N"
         // is kept, and anything else, blank included, becomes "S".
         if ( ! ( StringUtil.StrCmp(AV11ParmIndPodeAtualizarLeitorViaWS, "N") == 0 ) )
         {
            AV11ParmIndPodeAtualizarLeitorViaWS = "S";
         }
         if ( ! ( StringUtil.StrCmp(AV12ParmIndDisponivelParaAutocadastro, "N") == 0 ) )
         {
            AV12ParmIndDisponivelParaAutocadastro = "S";
         }
         // The e-mail option keeps "S" or "A"; any other value, such as "X" or blank, becomes "P".
         if ( ! ( ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "S") == 0 ) || ( StringUtil.StrCmp(AV14ParmIndOpcaoEmail, "A") == 0 ) ) )
         {
            AV14ParmIndOpcaoEmail = "P";
         }
         // cleanup runs at the end of every parse, both direct and queued.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure created its own context.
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
         // The error code on the context is cleared before each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// These hold the parsed results between executePrivate and the copy to the out parameters.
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
      private string aP5_ParmIndOpcaoEmail ;
   }

}
