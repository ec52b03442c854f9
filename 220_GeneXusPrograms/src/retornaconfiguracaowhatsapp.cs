/*
 * Looks up the stored server settings for one integration type and hands back three of them:
 * server name, base URL or domain, and user code. execute blanks those three fields, calls
 * initialize to blank the rest, runs executePrivate, then copies the fields to its out parameters.
 * executeUdp wraps execute and returns the user code as its result. executeSubmit instead prepares
 * a new instance and queues its executePrivate on the thread pool, where executePrivateCatch logs
 * any exception to the event log.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   public class retornaconfiguracaowhatsapp : GXProcedure
   {
      /// <summary>
      /// Integration type key sent to the settings lookup; it is set inside executePrivate, not
      /// supplied by the caller.
      /// </summary>
      private short AV17IaeTipIntegracao ;
      private int AV10IaeNroPorta ;
      private string AV15IaeCodUsuario ;
      /// <summary>
      /// Only AV9, AV13 and AV15 leave the procedure; the other fields are here because the
      /// lookup's signature needs an out variable for each setting.
      /// </summary>
      private string AV8IaeNomAplicacao ;
      private string AV9IaeNomServidor ;
      private string AV11IaeIndRequerAutenticacao ;
      private string AV12IaeTipMetodoAutenticacao ;
      private string AV13IaeValBaseUrlDominio ;
      private string AV14IaeIndProtocoloSeguro ;
      private string AV16IaeValSenha ;
      private string AV18IaeIndDebugar ;
      private string AV19IaeCampo1Livre ;
      private string AV20IaeCampo2Livre ;
      private string AV21IaeInd2Livre ;
      private string AV22IaeDscIdentificacao ;
      private string AV23IaeInd3Livre ;
      private string AV24IaeInd4Livre ;
      private string AV26IaeDscTipoIntegracao ;
      private string AV25IaeDscEndereco ;
      private string aP0_IaeNomServidor ;
      private string aP1_IaeValBaseUrlDominio ;
      private string aP2_IaeCodUsuario ;
      /// <summary>
      /// A standalone instance creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections it opened.
      /// </summary>
      public retornaconfiguracaowhatsapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// A nested instance shares the caller's context, so IsMain = false leaves closing its
      /// connections to that caller.
      /// </summary>
      public retornaconfiguracaowhatsapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_IaeNomServidor ,
                           out string aP1_IaeValBaseUrlDominio ,
                           out string aP2_IaeCodUsuario )
      {
         // The three outputs start empty on every call, before initialize blanks the remaining
         // fields.
         this.AV9IaeNomServidor = "" ;
         this.AV13IaeValBaseUrlDominio = "" ;
         this.AV15IaeCodUsuario = "" ;
         initialize();
         executePrivate();
         aP0_IaeNomServidor=this.AV9IaeNomServidor;
         aP1_IaeValBaseUrlDominio=this.AV13IaeValBaseUrlDominio;
         aP2_IaeCodUsuario=this.AV15IaeCodUsuario;
      }

      public string executeUdp( out string aP0_IaeNomServidor ,
                                out string aP1_IaeValBaseUrlDominio )
      {
         // The third value only lands in the aP2 field as a discard target; the user code is
         // returned from AV15 instead.
         execute(out aP0_IaeNomServidor, out aP1_IaeValBaseUrlDominio, out aP2_IaeCodUsuario);
         return AV15IaeCodUsuario ;
      }

      public void executeSubmit( out string aP0_IaeNomServidor ,
                                 out string aP1_IaeValBaseUrlDominio ,
                                 out string aP2_IaeCodUsuario )
      {
         retornaconfiguracaowhatsapp objretornaconfiguracaowhatsapp;
         objretornaconfiguracaowhatsapp = new retornaconfiguracaowhatsapp();
         objretornaconfiguracaowhatsapp.AV9IaeNomServidor = "" ;
         objretornaconfiguracaowhatsapp.AV13IaeValBaseUrlDominio = "" ;
         objretornaconfiguracaowhatsapp.AV15IaeCodUsuario = "" ;
         // The new instance takes the submit-time configuration from this caller's context before
         // it is initialized and queued.
         objretornaconfiguracaowhatsapp.context.SetSubmitInitialConfig(context);
         objretornaconfiguracaowhatsapp.initialize();
         // The work item runs later on a pool thread, so this method returns before the new
         // instance's executePrivate has run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaowhatsapp);
         aP0_IaeNomServidor=this.AV9IaeNomServidor;
         aP1_IaeValBaseUrlDominio=this.AV13IaeValBaseUrlDominio;
         aP2_IaeCodUsuario=this.AV15IaeCodUsuario;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaconfiguracaowhatsapp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the worker thread are written to the event log under "Design" and not
            // rethrown, so the submitter never sees them.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Changing this constant changes which integration's configuration is requested.
         AV17IaeTipIntegracao = 14 ;
         // Outputs are bound by position, and most of them are strings, so reordering the
         // arguments would still compile while silently swapping settings.
         new retornaconfiguracoesservidor(context ).execute(  AV17IaeTipIntegracao, out  AV8IaeNomAplicacao, out  AV9IaeNomServidor, out  AV10IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV12IaeTipMetodoAutenticacao, out  AV13IaeValBaseUrlDominio, out  AV14IaeIndProtocoloSeguro, out  AV15IaeCodUsuario, out  AV16IaeValSenha, out  AV18IaeIndDebugar, out  AV19IaeCampo1Livre, out  AV20IaeCampo2Livre, out  AV21IaeInd2Livre, out  AV22IaeDscIdentificacao, out  AV23IaeInd3Livre, out  AV24IaeInd4Livre, out  AV25IaeDscEndereco, out  AV26IaeDscTipoIntegracao) ;
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate; connections are closed only by a standalone instance,
      /// and exitApplication is always called.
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
      /// Blanks the lookup outputs that are not returned and clears the context error code; both
      /// execute and executeSubmit call it before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV8IaeNomAplicacao = "" ;
         AV11IaeIndRequerAutenticacao = "" ;
         AV12IaeTipMetodoAutenticacao = "" ;
         AV14IaeIndProtocoloSeguro = "" ;
         AV16IaeValSenha = "" ;
         AV18IaeIndDebugar = "" ;
         AV19IaeCampo1Livre = "" ;
         AV20IaeCampo2Livre = "" ;
         AV21IaeInd2Livre = "" ;
         AV22IaeDscIdentificacao = "" ;
         AV23IaeInd3Livre = "" ;
         AV24IaeInd4Livre = "" ;
         AV25IaeDscEndereco = "" ;
         AV26IaeDscTipoIntegracao = "" ;
         context.Gx_err = 0 ;
      }

   }

}
