/*
 * Sends one REST request to a server whose connection settings are looked up by number, and
 * returns the response body or an error text along with an "S"/"N" error flag. execute copies its
 * parameters into fields, and initialize then clears the settings fields and creates a fresh
 * GxHttpClient. executePrivate reads the server settings, configures the client's host, base URL,
 * port, secure flag and headers, and runs the request. After that it fills the result fields and
 * calls cleanup. executeSubmit runs the same steps on a separate instance queued to the thread
 * pool. When the server's debug flag is "S", progress messages are added to the message list.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class conexaoemservidorrest : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, and IsMain set to true
		/// makes cleanup close the context's connections.
		/// </summary>
		public conexaoemservidorrest( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain set to false makes cleanup leave
		/// that context's connections open.
		/// </summary>
		public conexaoemservidorrest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The parameters must be copied before initialize runs, because executePrivate reads them
		/// from fields. Both outputs start empty and are only set inside executePrivate.
		/// </summary>
		public void execute( short aP0_ParmNroServidor ,
                             string aP1_ParmMetodoEnvio ,
                             string aP2_ParmMetodoRetorno ,
                             string aP3_ParmValToken ,
                             string aP4_ParmValString ,
                             string aP5_ParmDscOperacao ,
                             string aP6_ParmMetodoRest ,
                             string aP7_ParmConverterEncoding ,
                             out string aP8_Retorno ,
                             out string aP9_TemErro )
		{
			this.AV24ParmNroServidor = aP0_ParmNroServidor;
			this.AV21ParmMetodoEnvio = aP1_ParmMetodoEnvio;
			this.AV23ParmMetodoRetorno = aP2_ParmMetodoRetorno;
			this.AV26ParmValToken = aP3_ParmValToken;
			this.AV25ParmValString = aP4_ParmValString;
			this.AV20ParmDscOperacao = aP5_ParmDscOperacao;
			this.AV22ParmMetodoRest = aP6_ParmMetodoRest;
			this.AV19ParmConverterEncoding = aP7_ParmConverterEncoding;
			this.AV27Retorno = "" ;
			this.AV28TemErro = "" ;
			initialize();
			executePrivate();
			aP8_Retorno=this.AV27Retorno;
			aP9_TemErro=this.AV28TemErro;
		}

		/// <summary>
		/// Runs execute and returns the error flag, "S" or "N", so the caller gets the flag as the
		/// return value and the response text through aP8_Retorno.
		/// </summary>
		public string executeUdp( short aP0_ParmNroServidor ,
                                  string aP1_ParmMetodoEnvio ,
                                  string aP2_ParmMetodoRetorno ,
                                  string aP3_ParmValToken ,
                                  string aP4_ParmValString ,
                                  string aP5_ParmDscOperacao ,
                                  string aP6_ParmMetodoRest ,
                                  string aP7_ParmConverterEncoding ,
                                  out string aP8_Retorno )
		{
			execute(aP0_ParmNroServidor, aP1_ParmMetodoEnvio, aP2_ParmMetodoRetorno, aP3_ParmValToken, aP4_ParmValString, aP5_ParmDscOperacao, aP6_ParmMetodoRest, aP7_ParmConverterEncoding, out aP8_Retorno, out aP9_TemErro);
			return AV28TemErro ;
		}

		/// <summary>
		/// Fills a new standalone instance the same way execute does and hands it to the thread
		/// pool, so this call returns without waiting for the request.
		/// </summary>
		public void executeSubmit( short aP0_ParmNroServidor ,
                                   string aP1_ParmMetodoEnvio ,
                                   string aP2_ParmMetodoRetorno ,
                                   string aP3_ParmValToken ,
                                   string aP4_ParmValString ,
                                   string aP5_ParmDscOperacao ,
                                   string aP6_ParmMetodoRest ,
                                   string aP7_ParmConverterEncoding ,
                                   out string aP8_Retorno ,
                                   out string aP9_TemErro )
		{
			conexaoemservidorrest objconexaoemservidorrest;
			objconexaoemservidorrest = new conexaoemservidorrest();
			objconexaoemservidorrest.AV24ParmNroServidor = aP0_ParmNroServidor;
			objconexaoemservidorrest.AV21ParmMetodoEnvio = aP1_ParmMetodoEnvio;
			objconexaoemservidorrest.AV23ParmMetodoRetorno = aP2_ParmMetodoRetorno;
			objconexaoemservidorrest.AV26ParmValToken = aP3_ParmValToken;
			objconexaoemservidorrest.AV25ParmValString = aP4_ParmValString;
			objconexaoemservidorrest.AV20ParmDscOperacao = aP5_ParmDscOperacao;
			objconexaoemservidorrest.AV22ParmMetodoRest = aP6_ParmMetodoRest;
			objconexaoemservidorrest.AV19ParmConverterEncoding = aP7_ParmConverterEncoding;
			objconexaoemservidorrest.AV27Retorno = "" ;
			objconexaoemservidorrest.AV28TemErro = "" ;
			// The new instance's context is set up from this instance's context before initialize
			// creates its HTTP client.
			objconexaoemservidorrest.context.SetSubmitInitialConfig(context);
			objconexaoemservidorrest.initialize();
			// The queued instance is the state object, and executePrivateCatch casts it back and
			// runs executePrivate on that thread.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objconexaoemservidorrest);
			// These outputs are read from this instance's fields, not from the queued instance, so
			// the queued request's result is not returned through them.
			aP8_Retorno=this.AV27Retorno;
			aP9_TemErro=this.AV28TemErro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((conexaoemservidorrest)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Of the returned settings, only server name, base URL, port, secure flag and debug
			// flag shape the request below, and the user code only appears in the debug text.
			new retornaconfiguracoesservidor(context ).execute( AV24ParmNroServidor, out  AV14IaeNomAplicacao, out  AV15IaeNomServidor, out  AV16IaeNroPorta, out  AV13IaeIndRequerAutenticacao, out  AV8IaeTipMetodoAutenticacao, out  AV17IaeValBaseUrlDominio, out  AV12IaeIndProtocoloSeguro, out  AV10IaeCodUsuario, out  AV18IaeValSenha, out  AV11IaeIndDebugar, out  AV30IaeCampo1Livre, out  AV31IaeCampo2Livre, out  AV32IaeInd2Livre, out  AV33IaeDscIdentificacao, out  AV34IaeInd3Livre, out  AV35IaeInd4Livre, out  AV36IaeDscEndereco, out  AV37IaeDscTipoIntegracao) ;
			if ( ( StringUtil.StrCmp(AV11IaeIndDebugar, "S") == 0 ) )
			{
				// The port is written with at most five digits and trimmed, so 8080 appears as
				// "8080".
				AV29MsgDebug = "Início do procedimento de conexão. Dados: " + StringUtil.Trim( AV15IaeNomServidor) + " / " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16IaeNroPorta), 5, 0)) + " / " + StringUtil.Trim( AV17IaeValBaseUrlDominio) + " / Prot: " + StringUtil.Trim( AV12IaeIndProtocoloSeguro) + " / Autent: " + StringUtil.Trim( AV13IaeIndRequerAutenticacao) + " / " + StringUtil.Trim( AV10IaeCodUsuario);
				GX_msglist.addItem(AV29MsgDebug);
			}
			AV9HttpClient.Host = StringUtil.Trim( AV15IaeNomServidor);
			AV9HttpClient.BaseURL = StringUtil.Trim( AV17IaeValBaseUrlDominio);
			AV9HttpClient.Port = AV16IaeNroPorta;
			if ( ( StringUtil.StrCmp(AV12IaeIndProtocoloSeguro, "S") == 0 ) )
			{
				AV9HttpClient.Secure = 1;
			}
			else
			{
				AV9HttpClient.Secure = 0;
			}
			// The parameter names the media subtype: "json" gives
			// "application/json;charset=UTF-8". Accept is built the same way from the return
			// parameter.
			AV9HttpClient.AddHeader("Content-Type", "application/"+StringUtil.Trim( AV21ParmMetodoEnvio)+";charset=UTF-8");
			AV9HttpClient.AddHeader("Accept", "application/"+StringUtil.Trim( AV23ParmMetodoRetorno)+";charset=UTF-8");
			// The token header is added only when the token has non-blank content. A value of only
			// spaces trims to empty and is skipped, and the header value is sent trimmed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ParmValToken)) )
			{
				AV9HttpClient.AddHeader("rest-dspace-token", StringUtil.Trim( AV26ParmValToken));
			}
			// The body is attached only if non-blank, but it is sent untrimmed, exactly as passed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ParmValString)) )
			{
				AV9HttpClient.AddString(AV25ParmValString);
			}
			// Runs the request with the REST method parameter as the verb and the operation text
			// as the target, resolved against the host, port and base URL set above.
			AV9HttpClient.Execute(AV22ParmMetodoRest, AV20ParmDscOperacao);
			if ( ( StringUtil.StrCmp(AV11IaeIndDebugar, "S") == 0 ) )
			{
				// The error code is formatted to ten characters with two decimals and not trimmed,
				// so code 1 appears as "1.00" padded on the left.
				AV29MsgDebug = "Retorno do HttpClient: " + StringUtil.Str( (decimal)(AV9HttpClient.ErrCode), 10, 2) + " / " + StringUtil.Trim( AV9HttpClient.ErrDescription);
				GX_msglist.addItem(AV29MsgDebug);
			}
			// Any nonzero client error code counts as failure. The flag becomes "S" and the return
			// text becomes "Erro: " followed by the code and the client's description.
			if ( AV9HttpClient.ErrCode != 0 )
			{
				AV28TemErro = "S";
				AV27Retorno = "Erro: "+StringUtil.Str( (decimal)(AV9HttpClient.ErrCode), 10, 2)+" - "+AV9HttpClient.ErrDescription;
			}
			else
			{
				AV28TemErro = "N";
				// On success the response body becomes the return value.
				AV27Retorno = AV9HttpClient.ToString();
				// Only on success and only with the flag "S" is the body passed through the UTF-8
				// to ISO-8859-1 conversion. The temporary is preset to the current value before
				// the call.
				if ( ( StringUtil.StrCmp(AV19ParmConverterEncoding, "S") == 0 ) )
				{
					GXt_char1 = AV27Retorno;
					new converterencodingdeumtexto(context ).execute( "UTF-8", "ISO-8859-1", AV27Retorno, out  GXt_char1) ;
					AV27Retorno = GXt_char1;
				}
			}
			// Both branches reach this point, so cleanup and exitApplication run after every
			// completed request.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only for a standalone instance. An instance sharing a
			// caller's context leaves them to the caller.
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
			AV14IaeNomAplicacao = "";
			AV15IaeNomServidor = "";
			AV13IaeIndRequerAutenticacao = "";
			AV8IaeTipMetodoAutenticacao = "";
			AV17IaeValBaseUrlDominio = "";
			AV12IaeIndProtocoloSeguro = "";
			AV10IaeCodUsuario = "";
			AV18IaeValSenha = "";
			AV11IaeIndDebugar = "";
			AV30IaeCampo1Livre = "";
			AV31IaeCampo2Livre = "";
			AV32IaeInd2Livre = "";
			AV33IaeDscIdentificacao = "";
			AV34IaeInd3Livre = "";
			AV35IaeInd4Livre = "";
			AV36IaeDscEndereco = "";
			AV37IaeDscTipoIntegracao = "";
			AV29MsgDebug = "";
			// A new client is created on each initialize, so headers and body added by an earlier
			// execute on the same instance are not carried into the next request.
			AV9HttpClient = new GxHttpClient( context);
			GXt_char1 = "";
			// The context's error code is cleared before each run.
			context.Gx_err = 0;
		}

		private short AV24ParmNroServidor ;
		private int AV16IaeNroPorta ;
		private string AV21ParmMetodoEnvio ;
		private string AV23ParmMetodoRetorno ;
		private string AV26ParmValToken ;
		private string AV20ParmDscOperacao ;
		private string AV22ParmMetodoRest ;
		private string AV19ParmConverterEncoding ;
		private string AV28TemErro ;
		private string AV14IaeNomAplicacao ;
		private string AV15IaeNomServidor ;
		private string AV13IaeIndRequerAutenticacao ;
		private string AV8IaeTipMetodoAutenticacao ;
		private string AV17IaeValBaseUrlDominio ;
		private string AV12IaeIndProtocoloSeguro ;
		private string AV10IaeCodUsuario ;
		private string AV18IaeValSenha ;
		private string AV11IaeIndDebugar ;
		private string AV30IaeCampo1Livre ;
		private string AV31IaeCampo2Livre ;
		private string AV32IaeInd2Livre ;
		private string AV33IaeDscIdentificacao ;
		private string AV34IaeInd3Livre ;
		private string AV35IaeInd4Livre ;
		private string AV37IaeDscTipoIntegracao ;
		private string AV29MsgDebug ;
		private string GXt_char1 ;
		private String AV25ParmValString;
		private String AV27Retorno;
		private String AV36IaeDscEndereco;
		private String aP8_Retorno;
		private String aP9_TemErro;
		private GxHttpClient AV9HttpClient;
	}

}
