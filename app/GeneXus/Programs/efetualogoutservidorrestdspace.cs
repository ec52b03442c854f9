/*
 * Logs out of a remote REST server. It reads the connection settings for configuration entry 4
 * through retornaconfiguracoesservidor, points a GxHttpClient at that host, and sends a GET to the
 * "logout" path with the stored user and password as form variables. execute runs initialize and
 * then executePrivate on the caller's thread. executeSubmit runs the same work on a thread-pool
 * thread. initialize must come first because it creates the HTTP client that executePrivate uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Threading;
namespace GeneXus.Programs
{
	public class efetualogoutservidorrestdspace : GXProcedure
	{
		/// <summary>
		/// Owns a new context and marks itself as main, so cleanup closes that context's
		/// connections.
		/// </summary>
		public efetualogoutservidorrestdspace( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public efetualogoutservidorrestdspace( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			efetualogoutservidorrestdspace objefetualogoutservidorrestdspace;
			objefetualogoutservidorrestdspace = new efetualogoutservidorrestdspace();
			objefetualogoutservidorrestdspace.context.SetSubmitInitialConfig(context);
			objefetualogoutservidorrestdspace.initialize();
			// The queued instance gets a copy of this context's submit settings. Since nothing
			// waits on the thread, executePrivateCatch writes any exception to the event log
			// instead of letting it escape.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objefetualogoutservidorrestdspace);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((efetualogoutservidorrestdspace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The argument 4 selects the configuration entry. Below, only the server name, base
			// URL, port, secure flag, user and password feed the request.
			new retornaconfiguracoesservidor(context ).execute(  4, out  AV12IaeNomAplicacao, out  AV13IaeNomServidor, out  AV14IaeNroPorta, out  AV11IaeIndRequerAutenticacao, out  AV18IaeTipMetodoAutenticacao, out  AV15IaeValBaseUrlDominio, out  AV10IaeIndProtocoloSeguro, out  AV8IaeCodUsuario, out  AV16IaeValSenha, out  AV9IaeIndDebugar, out  AV19IaeCampo1Livre, out  AV20IaeCampo2Livre, out  AV21IaeInd2Livre, out  AV22IaeDscIdentificacao, out  AV23IaeInd3Livre, out  AV24IaeInd4Livre, out  AV25IaeDscEndereco, out  AV26IaeDscTipoIntegracao ) ;
			AV17HttpClient.Host = StringUtil.Trim( AV13IaeNomServidor);
			AV17HttpClient.BaseURL = StringUtil.Trim( AV15IaeValBaseUrlDominio);
			AV17HttpClient.Port = AV14IaeNroPorta;
			// If the flag compares equal to "S", the client connects securely; any other value,
			// empty included, gives a plain connection.
			if ( StringUtil.StrCmp(AV10IaeIndProtocoloSeguro, "S") == 0 )
			{
				AV17HttpClient.Secure = 1;
			}
			else
			{
				AV17HttpClient.Secure = 0;
			}
			// Declares form encoding for the two trimmed variables added next.
			AV17HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
			AV17HttpClient.AddVariable("email", StringUtil.Trim( AV8IaeCodUsuario));
			AV17HttpClient.AddVariable("password", StringUtil.Trim( AV16IaeValSenha));
			AV17HttpClient.Execute("GET", "logout");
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
			AV12IaeNomAplicacao = "";
			AV13IaeNomServidor = "";
			AV11IaeIndRequerAutenticacao = "";
			AV18IaeTipMetodoAutenticacao = "";
			AV15IaeValBaseUrlDominio = "";
			AV10IaeIndProtocoloSeguro = "";
			AV8IaeCodUsuario = "";
			AV16IaeValSenha = "";
			AV9IaeIndDebugar = "";
			AV19IaeCampo1Livre = "";
			AV20IaeCampo2Livre = "";
			AV21IaeInd2Livre = "";
			AV22IaeDscIdentificacao = "";
			AV23IaeInd3Livre = "";
			AV24IaeInd4Livre = "";
			AV25IaeDscEndereco = "";
			AV26IaeDscTipoIntegracao = "";
			// The client is bound to the current context, and executePrivate relies on it
			// existing.
			AV17HttpClient = new GxHttpClient( context);
			context.Gx_err = 0;
		}

		private int AV14IaeNroPorta ;
		private string AV12IaeNomAplicacao ;
		private string AV13IaeNomServidor ;
		private string AV11IaeIndRequerAutenticacao ;
		private string AV18IaeTipMetodoAutenticacao ;
		private string AV15IaeValBaseUrlDominio ;
		private string AV10IaeIndProtocoloSeguro ;
		private string AV8IaeCodUsuario ;
		private string AV16IaeValSenha ;
		private string AV9IaeIndDebugar ;
		private string AV19IaeCampo1Livre ;
		private string AV20IaeCampo2Livre ;
		private string AV21IaeInd2Livre ;
		private string AV22IaeDscIdentificacao ;
		private string AV23IaeInd3Livre ;
		private string AV24IaeInd4Livre ;
		private string AV26IaeDscTipoIntegracao ;
		private string AV25IaeDscEndereco ;
		private GxHttpClient AV17HttpClient ;
	}

}
