/*
 * Reports whether debugging is switched on for an application type number. executePrivate passes
 * the number to retornaconfiguracoesservidor, which fills a long list of configuration fields
 * through out parameters. Of those fields, only the debug indicator decides the result: "S" gives
 * true, and anything else gives false. execute returns the answer through an out parameter and
 * executeUdp returns it directly. executeSubmit queues the same work on a thread pool thread with
 * a separate instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class retornainddebugardeservidor : GXProcedure
   {
      public retornainddebugardeservidor( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornainddebugardeservidor( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_ParmNroTipAplicacao ,
                           out bool aP1_IndExiste )
      {
         this.AV18ParmNroTipAplicacao = aP0_ParmNroTipAplicacao;
         // The result starts false, so it has a defined value before executePrivate sets it.
         this.AV20IndExiste = false ;
         // initialize clears every configuration field and the error code before the configuration
         // call fills them.
         initialize();
         executePrivate();
         aP1_IndExiste=this.AV20IndExiste;
      }

      public bool executeUdp( short aP0_ParmNroTipAplicacao )
      {
         execute(aP0_ParmNroTipAplicacao, out aP1_IndExiste);
         return AV20IndExiste ;
      }

      public void executeSubmit( short aP0_ParmNroTipAplicacao ,
                                 out bool aP1_IndExiste )
      {
         retornainddebugardeservidor objretornainddebugardeservidor;
         objretornainddebugardeservidor = new retornainddebugardeservidor();
         objretornainddebugardeservidor.AV18ParmNroTipAplicacao = aP0_ParmNroTipAplicacao;
         objretornainddebugardeservidor.AV20IndExiste = false ;
         objretornainddebugardeservidor.context.SetSubmitInitialConfig(context);
         objretornainddebugardeservidor.initialize();
         // The queued instance gets its own context configured from the caller's, and
         // executePrivateCatch logs any exception it throws.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornainddebugardeservidor);
         aP1_IndExiste=this.AV20IndExiste;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((retornainddebugardeservidor)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The out values are matched by position in the order the called procedure declares them.
         // Many share the string type, so swapping two would still compile while mixing up values.
         // Only AV10IaeIndDebugar is read afterwards.
         new retornaconfiguracoesservidor(context ).execute(  AV18ParmNroTipAplicacao, out  AV13IaeNomAplicacao, out  AV14IaeNomServidor, out  AV15IaeNroPorta, out  AV12IaeIndRequerAutenticacao, out  AV8IaeTipMetodoAutenticacao, out  AV16IaeValBaseUrlDominio, out  AV11IaeIndProtocoloSeguro, out  AV9IaeCodUsuario, out  AV17IaeValSenha, out  AV10IaeIndDebugar, out  AV21IaeCampo1Livre, out  AV22IaeCampo2Livre, out  AV23IaeInd2Livre, out  AV24IaeDscIdentificacao, out  AV25IaeInd3Livre, out  AV26IaeInd4Livre, out  AV27IaeDscEndereco, out  AV28IaeDscTipoIntegracao ) ;
         // Only "S" counts as on; "N", an empty value or any other text sets the result to false.
         if ( StringUtil.StrCmp(AV10IaeIndDebugar, "S") == 0 )
         {
            AV20IndExiste = true;
         }
         else
         {
            AV20IndExiste = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for an instance that owns its context, not for one sharing
         // a caller's context.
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
         AV13IaeNomAplicacao = "";
         AV14IaeNomServidor = "";
         AV12IaeIndRequerAutenticacao = "";
         AV8IaeTipMetodoAutenticacao = "";
         AV16IaeValBaseUrlDominio = "";
         AV11IaeIndProtocoloSeguro = "";
         AV9IaeCodUsuario = "";
         AV17IaeValSenha = "";
         AV10IaeIndDebugar = "";
         AV21IaeCampo1Livre = "";
         AV22IaeCampo2Livre = "";
         AV23IaeInd2Livre = "";
         AV24IaeDscIdentificacao = "";
         AV25IaeInd3Livre = "";
         AV26IaeInd4Livre = "";
         AV27IaeDscEndereco = "";
         AV28IaeDscTipoIntegracao = "";
         context.Gx_err = 0;
      }

      private short AV18ParmNroTipAplicacao ;
      private int AV15IaeNroPorta ;
      private string AV13IaeNomAplicacao ;
      private string AV14IaeNomServidor ;
      private string AV12IaeIndRequerAutenticacao ;
      private string AV8IaeTipMetodoAutenticacao ;
      private string AV16IaeValBaseUrlDominio ;
      private string AV11IaeIndProtocoloSeguro ;
      private string AV9IaeCodUsuario ;
      private string AV17IaeValSenha ;
      private string AV10IaeIndDebugar ;
      private string AV21IaeCampo1Livre ;
      private string AV22IaeCampo2Livre ;
      private string AV23IaeInd2Livre ;
      private string AV24IaeDscIdentificacao ;
      private string AV25IaeInd3Livre ;
      private string AV26IaeInd4Livre ;
      private string AV28IaeDscTipoIntegracao ;
      private bool AV20IndExiste ;
      private string AV27IaeDscEndereco ;
      private bool aP1_IndExiste ;
   }

}
