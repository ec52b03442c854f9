/*
 * When the function code is "GERAR", sends a receivable record to an external financial web
 * service as a SOAP call and records the reply. executePrivate first loads the current user code
 * and the integration settings of type 1. It then formats the record's number, dates, amount and
 * unit as text, writes the SOAP envelope to a file in the temp folder, and reads that file back as
 * the request body. The body is posted with the configured credentials, and the reply's return
 * element decides between a log entry and a call that updates the record's integration data. Any
 * other function code goes straight to cleanup.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Mail;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pgrp007 : GXProcedure
	{
		public pgrp007( )
		{
			// The parameterless constructor owns a fresh context, so cleanup closes its
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgrp007(IGxContext context)
		{
			// The context-taking constructor shares the caller's context, and cleanup leaves its
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TipFuncao ,
				int aP1_CrcNroSeq ,
				string aP2_UsbCod ,
				DateTime aP3_DatEmiss ,
				DateTime aP4_DatVencimento ,
				decimal aP5_CrcValReceber ,
				decimal aP6_CrbValBaixa ,
				decimal aP7_CrbValDeducao )
		{
			this.AV38TipFuncao = aP0_TipFuncao;
			this.AV11CrcNroSeq = aP1_CrcNroSeq;
			this.AV39UsbCod = aP2_UsbCod;
			this.AV15DatEmiss = aP3_DatEmiss;
			this.AV17DatVencimento = aP4_DatVencimento;
			this.AV12CrcValReceber = aP5_CrcValReceber;
			this.AV9CrbValBaixa = aP6_CrbValBaixa;
			this.AV10CrbValDeducao = aP7_CrbValDeducao;
			// initialize must run before executePrivate, because it creates the XML writer, the
			// reader, the file and the HTTP client that the call uses.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_TipFuncao ,
				int aP1_CrcNroSeq ,
				string aP2_UsbCod ,
				DateTime aP3_DatEmiss ,
				DateTime aP4_DatVencimento ,
				decimal aP5_CrcValReceber ,
				decimal aP6_CrbValBaixa ,
				decimal aP7_CrbValDeducao )
		{
			pgrp007 objpgrp007;
			objpgrp007 = new pgrp007();
			objpgrp007.AV38TipFuncao = aP0_TipFuncao;
			objpgrp007.AV11CrcNroSeq = aP1_CrcNroSeq;
			objpgrp007.AV39UsbCod = aP2_UsbCod;
			objpgrp007.AV15DatEmiss = aP3_DatEmiss;
			objpgrp007.AV17DatVencimento = aP4_DatVencimento;
			objpgrp007.AV12CrcValReceber = aP5_CrcValReceber;
			objpgrp007.AV9CrbValBaixa = aP6_CrbValBaixa;
			objpgrp007.AV10CrbValDeducao = aP7_CrbValDeducao;
			// The queued instance gets its own context, seeded from this one. Nothing is returned,
			// and failures surface only in the event log through executePrivateCatch.
			objpgrp007.context.SetSubmitInitialConfig(context);
			objpgrp007.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )) ,objpgrp007);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrp007)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions from the background run are logged and not rethrown, since no caller
				// waits on that thread.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Fills the user code that is stored with any log entry written from the reply.
			new pmip046(context ).execute( ref  AV59UsuCod) ;
			AV31IaeTipIntegracao = 1;
			// Type 1 selects which integration settings are read. Only the server, base path,
			// secure flag, user, password and debug flag are used below.
			new retornaconfiguracoesservidor(context ).execute(  AV31IaeTipIntegracao, out  AV28IaeNomAplicacao, out  AV29IaeNomServidor, out  AV30IaeNroPorta, out  AV27IaeIndRequerAutenticacao, out  AV32IaeTipMetodoAutenticacao, out  AV33IaeValBaseUrlDominio, out  AV26IaeIndProtocoloSeguro, out  AV24IaeCodUsuario, out  AV34IaeValSenha, out  AV25IaeIndDebugar, out  AV44IaeCampo1Livre, out  AV45IaeCampo2Livre, out  AV46IaeInd2Livre, out  AV47IaeDscIdentificacao, out  AV48IaeInd3Livre, out  AV49IaeInd4Livre, out  AV50IaeDscEndereco, out  AV51IaeDscTipoIntegracao) ;
			if ( StringUtil.StrCmp(AV38TipFuncao, "GERAR") == 0 )
			{
				// pgsp070 turns both dates into text for the dataGeracaoStr and dataVencimentoStr
				// elements.
				new pgsp070(context ).execute(  AV15DatEmiss, out  AV16DatEmissaoChar10) ;
				new pgsp070(context ).execute(  AV17DatVencimento, out  AV18DatVencimentoChar10) ;
				// The sequence is formatted with seven digits and no decimals, then trimmed, so 42
				// becomes "42".
				AV36NroPenalidadeChr = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CrcNroSeq), 7, 0));
				AV29IaeNomServidor = StringUtil.Trim( AV29IaeNomServidor);
				AV33IaeValBaseUrlDominio = StringUtil.Trim( AV33IaeValBaseUrlDominio);
				AV24IaeCodUsuario = StringUtil.Trim( AV24IaeCodUsuario);
				AV34IaeValSenha = StringUtil.Trim( AV34IaeValSenha);
				AV13CrcValReceberTxt = StringUtil.Trim( StringUtil.Str( AV12CrcValReceber, 10, 2));
				// The amount is formatted with two decimals and its point is swapped for a comma,
				// so 123.4 becomes "123.40" and then "123,40".
				AV13CrcValReceberTxt = StringUtil.StringReplace( AV13CrcValReceberTxt, ".", ",");
				GXt_int1 = 0;
				new retornaunidadedepositariademulta(context ).execute(  AV11CrcNroSeq, out  GXt_int1) ;
				// The unit found for this record goes into codUnidade as plain digits, so 7
				// becomes "7".
				AV41CodUndDepositaria = StringUtil.Trim( StringUtil.Str( (decimal)(GXt_int1), 10, 0));
				new retornaconfiguracaopath_temps(context ).execute( out  AV52PathTemp) ;
				AV54Agora = DateTimeUtil.Now( context);
				GXt_char2 = AV58Arquivo;
				new pgsp169(context ).execute(  AV54Agora, out  GXt_char2) ;
				// The file name joins a fixed prefix, the trimmed UsbCod, the text pgsp169 returns
				// for the current moment, and ".xml".
				AV58Arquivo = "ixretor" + StringUtil.Trim( AV39UsbCod) + GXt_char2 + ".xml";
				// The full path is the trimmed temp folder followed directly by the file name,
				// with no separator added in between, so the configured temp path has to end with
				// one.
				AV52PathTemp = StringUtil.Trim( AV52PathTemp) + StringUtil.Trim( AV58Arquivo);
				AV22GXSoapXMLWriter.Open(StringUtil.Trim( AV52PathTemp));
				AV22GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
				AV22GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
				AV22GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
				AV22GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
				AV22GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
				AV22GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
				AV22GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
				AV22GXSoapXMLWriter.WriteAttribute("SOAP-ENV:encodingStyle", "http://schemas.xmlsoap.org/soap/encoding/");
				// The operation element carries the service namespace. Its child elements hold the
				// request values as text, and identificadorAcao and tipoIntegracao are fixed.
				AV22GXSoapXMLWriter.WriteStartElement("m:geraValorAPagarPorUnidade");
				AV22GXSoapXMLWriter.WriteAttribute("xmlns:m", "http://ws.integracao.icoruja.ixretor.com");
				AV22GXSoapXMLWriter.WriteElement("valorPagarIDStr", AV36NroPenalidadeChr);
				AV22GXSoapXMLWriter.WriteElement("pessoaCodTel", AV39UsbCod);
				AV22GXSoapXMLWriter.WriteElement("dataGeracaoStr", AV16DatEmissaoChar10);
				AV22GXSoapXMLWriter.WriteElement("dataVencimentoStr", AV18DatVencimentoChar10);
				AV22GXSoapXMLWriter.WriteElement("valorStr", AV13CrcValReceberTxt);
				AV22GXSoapXMLWriter.WriteElement("identificadorAcao", "0");
				AV22GXSoapXMLWriter.WriteElement("tipoIntegracao", "BIBLIOTECA");
				AV22GXSoapXMLWriter.WriteElement("codUnidade", AV41CodUndDepositaria);
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.WriteEndElement();
				AV22GXSoapXMLWriter.Close();
				// Only "S" picks the secure scheme. Any other value, including an empty one, gives
				// plain HTTP.
				if ( StringUtil.StrCmp(AV26IaeIndProtocoloSeguro, "S") == 0 )
				{
					AV55Url = "https://";
				}
				else
				{
					AV55Url = "http://";
				}
				AV55Url += StringUtil.Trim( AV29IaeNomServidor);
				// A slash is added only when the URL does not already end in one, so a server set
				// as "host" or as "host/" both give a single slash before the base path.
				if ( StringUtil.EndsWith( StringUtil.Trim( AV55Url), "/") )
				{
					AV55Url += StringUtil.Trim( AV33IaeValBaseUrlDominio);
				}
				else
				{
					AV55Url = AV55Url + "/" + StringUtil.Trim( AV33IaeValBaseUrlDominio);
				}
				// The same check runs before the fixed service name, so a base path "api" or
				// "api/" both end as "api/" followed by that name.
				if ( StringUtil.EndsWith( StringUtil.Trim( AV55Url), "/") )
				{
					AV55Url += "IntegracaoFinanceiraICorujaWS";
				}
				else
				{
					AV55Url += "/IntegracaoFinanceiraICorujaWS";
				}
				AV56File.Source = StringUtil.Trim( AV52PathTemp);
				// The envelope written above is read back from disk and becomes the request body.
				AV57Body = StringUtil.Trim( AV56File.ReadAllText(""));
				AV20GXSoapHTTPClient.AddHeader("Content-type", "text/xml;charset=utf-8");
				AV20GXSoapHTTPClient.AddHeader("SOAPAction", "geraValorAPagarPorUnidade");
				AV20GXSoapHTTPClient.AddString(StringUtil.Trim( AV57Body));
				// The trimmed user and password come from the integration settings, and the realm
				// string matches the service name.
				AV20GXSoapHTTPClient.AddAuthentication(0, "IntegracaoFinanceiraICorujaWS", StringUtil.Trim( AV24IaeCodUsuario), StringUtil.Trim( AV34IaeValSenha));
				AV20GXSoapHTTPClient.Timeout = 90;
				AV20GXSoapHTTPClient.Execute("POST", StringUtil.Trim( AV55Url));
				// A transport error is only reported to the message list; the reply is still
				// parsed below.
				if ( AV20GXSoapHTTPClient.ErrCode != 0 )
				{
					GX_msglist.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV20GXSoapHTTPClient.ErrCode), 10, 2)) + " || " + StringUtil.Trim( AV20GXSoapHTTPClient.ErrDescription));
				}
				AV43i = 0;
				AV21GXSoapXMLReader.OpenFromString(StringUtil.Trim( AV20GXSoapHTTPClient.ToString()));
				// Reads the reply node by node. The counter stops the loop after 501 reads even if
				// EOF is not reached.
				while ( ! AV21GXSoapXMLReader.EOF )
				{
					AV21GXSoapXMLReader.Read();
					AV42MsgRetornoSoap = "Tag: " + StringUtil.Trim( AV21GXSoapXMLReader.Name) + ": " + AV21GXSoapXMLReader.Value;
					// The name match ignores case and surrounding spaces.
					if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV21GXSoapXMLReader.Name)), "geravalorapagarporunidadereturn") == 0 )
					{
						// The value is parsed with a point as the decimal separator. A return
						// above zero goes to gravalog together with the returned code; zero or
						// below calls atualizadadosintegracaofinanceira for the record.
						if ( NumberUtil.Val( AV21GXSoapXMLReader.Value, ".") > Convert.ToDecimal( 0) )
						{
							new gravalog(context ).execute(  "R", "",  AV11CrcNroSeq,  AV59UsuCod,  "INS", "Tentativa de integração financeira com mentor retornou o código " + StringUtil.Trim( AV21GXSoapXMLReader.Value)) ;
						}
						else
						{
							new atualizadadosintegracaofinanceira(context ).execute(  AV11CrcNroSeq) ;
						}
					}
					// With the debug flag set to "S", every node read is added to the message list
					// as its tag and value.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV25IaeIndDebugar), "S") == 0 )
					{
						GX_msglist.addItem(AV42MsgRetornoSoap);
					}
					AV43i = (short)(AV43i+1);
					if ( AV43i > 500 )
					{
						if (true) break;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV38TipFuncao, "BAIXA") == 0 )
			{
			}
			else if ( StringUtil.StrCmp(AV38TipFuncao, "ESTORNO") == 0 )
			{
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseOpenCursors();
			// Connections are closed only for a standalone run, since a shared context belongs to
			// the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV59UsuCod = "";
			AV28IaeNomAplicacao = "";
			AV29IaeNomServidor = "";
			AV27IaeIndRequerAutenticacao = "";
			AV32IaeTipMetodoAutenticacao = "";
			AV33IaeValBaseUrlDominio = "";
			AV26IaeIndProtocoloSeguro = "";
			AV24IaeCodUsuario = "";
			AV34IaeValSenha = "";
			AV25IaeIndDebugar = "";
			AV44IaeCampo1Livre = "";
			AV45IaeCampo2Livre = "";
			AV46IaeInd2Livre = "";
			AV47IaeDscIdentificacao = "";
			AV48IaeInd3Livre = "";
			AV49IaeInd4Livre = "";
			AV50IaeDscEndereco = "";
			AV51IaeDscTipoIntegracao = "";
			AV16DatEmissaoChar10 = "";
			AV18DatVencimentoChar10 = "";
			AV36NroPenalidadeChr = "";
			AV13CrcValReceberTxt = "";
			AV41CodUndDepositaria = "";
			AV52PathTemp = "";
			AV54Agora = (DateTime)(DateTime.MinValue);
			AV58Arquivo = "";
			GXt_char2 = "";
			AV22GXSoapXMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			AV55Url = "";
			AV56File = new GxFile(context.GetPhysicalPath());
			AV57Body = "";
			AV20GXSoapHTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV21GXSoapXMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			AV42MsgRetornoSoap = "";
			context.Gx_err = 0;
		}

		private short AV31IaeTipIntegracao ;
		private short GXt_int1 ;
		private short AV43i ;
		private int AV11CrcNroSeq ;
		private int AV30IaeNroPorta ;
		private decimal AV12CrcValReceber ;
		private decimal AV9CrbValBaixa ;
		private decimal AV10CrbValDeducao ;
		private string AV38TipFuncao ;
		private string AV39UsbCod ;
		private string AV59UsuCod ;
		private string AV28IaeNomAplicacao ;
		private string AV29IaeNomServidor ;
		private string AV27IaeIndRequerAutenticacao ;
		private string AV32IaeTipMetodoAutenticacao ;
		private string AV33IaeValBaseUrlDominio ;
		private string AV26IaeIndProtocoloSeguro ;
		private string AV24IaeCodUsuario ;
		private string AV34IaeValSenha ;
		private string AV25IaeIndDebugar ;
		private string AV44IaeCampo1Livre ;
		private string AV45IaeCampo2Livre ;
		private string AV46IaeInd2Livre ;
		private string AV47IaeDscIdentificacao ;
		private string AV48IaeInd3Livre ;
		private string AV49IaeInd4Livre ;
		private string AV51IaeDscTipoIntegracao ;
		private string AV16DatEmissaoChar10 ;
		private string AV18DatVencimentoChar10 ;
		private string AV36NroPenalidadeChr ;
		private string AV13CrcValReceberTxt ;
		private string AV41CodUndDepositaria ;
		private string AV52PathTemp ;
		private string AV58Arquivo ;
		private string GXt_char2 ;
		private string AV55Url ;
		private string AV57Body ;
		private string AV42MsgRetornoSoap ;
		private DateTime AV54Agora ;
		private DateTime AV15DatEmiss ;
		private DateTime AV17DatVencimento ;
		private string AV50IaeDscEndereco ;
		private GeneXus.XML.GXXMLReader AV21GXSoapXMLReader ;
		private GeneXus.XML.GXXMLWriter AV22GXSoapXMLWriter ;
		private GeneXus.Http.Client.GxHttpClient AV20GXSoapHTTPClient ;
		private GxFile AV56File ;
	}

}
