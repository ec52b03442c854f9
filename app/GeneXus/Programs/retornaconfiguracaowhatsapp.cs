/*
 * Fetches the server settings for integration type 14 through retornaconfiguracoesservidor and
 * returns three of them: the server name, the base URL domain and the user code. The remaining
 * settings from that call are received into private fields and are not passed out. execute runs
 * the lookup synchronously, and executeUdp returns the user code directly. executeSubmit queues
 * the work on a new instance in the thread pool, with its out values taken from the calling
 * instance.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
	public class retornaconfiguracaowhatsapp : GXProcedure
	{
		public retornaconfiguracaowhatsapp( )
		{
			// Owns a new context, so IsMain is true and cleanup closes its connections; the other
			// constructor shares the caller's context and leaves it open.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconfiguracaowhatsapp(  IGxContext context )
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
			this.AV9IaeNomServidor = "" ;
			this.AV13IaeValBaseUrlDominio = "" ;
			this.AV15IaeCodUsuario = "" ;
			// Outputs are seeded empty before initialize, which resets only the settings that are
			// not passed out.
			initialize();
			executePrivate();
			aP0_IaeNomServidor=this.AV9IaeNomServidor;
			aP1_IaeValBaseUrlDominio=this.AV13IaeValBaseUrlDominio;
			aP2_IaeCodUsuario=this.AV15IaeCodUsuario;
		}

		public string executeUdp( out string aP0_IaeNomServidor ,
								  out string aP1_IaeValBaseUrlDominio )
		{
			// The user code lands in the private field aP2_IaeCodUsuario and is returned as the
			// result.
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
			objretornaconfiguracaowhatsapp.context.SetSubmitInitialConfig(context);
			objretornaconfiguracaowhatsapp.initialize();
			// The queued instance does the work, so the out values below come from this instance's
			// fields and not from the background call.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaconfiguracaowhatsapp);
			aP0_IaeNomServidor=this.AV9IaeNomServidor;
			aP1_IaeValBaseUrlDominio=this.AV13IaeValBaseUrlDominio;
			aP2_IaeCodUsuario=this.AV15IaeCodUsuario;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaconfiguracaowhatsapp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		protected void executePrivate( )
		{
			// 14 is the only value passed in, and every setting comes back through out arguments.
			AV17IaeTipIntegracao = 14;
			// The three outputs are written by this call directly into AV9IaeNomServidor,
			// AV13IaeValBaseUrlDominio and AV15IaeCodUsuario, which execute then copies out.
			new retornaconfiguracoesservidor(context ).execute(  AV17IaeTipIntegracao, out  AV8IaeNomAplicacao, out  AV9IaeNomServidor, out  AV10IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV12IaeTipMetodoAutenticacao, out  AV13IaeValBaseUrlDominio, out  AV14IaeIndProtocoloSeguro, out  AV15IaeCodUsuario, out  AV16IaeValSenha, out  AV18IaeIndDebugar, out  AV19IaeCampo1Livre, out  AV20IaeCampo2Livre, out  AV21IaeInd2Livre, out  AV22IaeDscIdentificacao, out  AV23IaeInd3Livre, out  AV24IaeInd4Livre, out  AV25IaeDscEndereco, out  AV26IaeDscTipoIntegracao) ;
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
			// AV10IaeNroPorta and AV17IaeTipIntegracao are not reset here: the port is written by
			// the call, and the type is set at the start of executePrivate.
			AV8IaeNomAplicacao = "";
			AV11IaeIndRequerAutenticacao = "";
			AV12IaeTipMetodoAutenticacao = "";
			AV14IaeIndProtocoloSeguro = "";
			AV16IaeValSenha = "";
			AV18IaeIndDebugar = "";
			AV19IaeCampo1Livre = "";
			AV20IaeCampo2Livre = "";
			AV21IaeInd2Livre = "";
			AV22IaeDscIdentificacao = "";
			AV23IaeInd3Livre = "";
			AV24IaeInd4Livre = "";
			AV25IaeDscEndereco = "";
			AV26IaeDscTipoIntegracao = "";
			context.Gx_err = 0;
		}

		private short AV17IaeTipIntegracao ;
		private int AV10IaeNroPorta ;
		private string AV15IaeCodUsuario ;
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
	}

}
