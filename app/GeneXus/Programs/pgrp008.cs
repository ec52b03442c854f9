/*
 * Reads the server settings for integration type 1, builds a service location from them, formats
 * the emission and due dates, and, only when the function code is "GERAR", calls adgerartitulo on
 * the IAdvice title service with the receivable sequence, user code, formatted dates and amount.
 * Callers run it inline with execute or through executeSubmit, which fills a fresh instance and
 * queues it on the thread pool. In both paths initialize must run before executePrivate, because
 * it creates the location and service proxy that executePrivate uses. When the debug flag from the
 * settings is "S", the service reply is added to the message list.
 */
using System;

#pragma warning disable CS1998
namespace GeneXus.Programs
{
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Locations;
	using GeneXus.Data.NTier;

	public class pgrp008 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public pgrp008( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and leaves IsMain false, so cleanup
		/// leaves that context's connections open.
		/// </summary>
		public pgrp008( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
			return  ;
		}

		public void execute( string aP0_TipFuncao ,
			int aP1_CrcNroSeq ,
			string aP2_UsbCod ,
			DateTime aP3_DatEmiss ,
			DateTime aP4_DatVencimento ,
			decimal aP5_CrcValReceber )
		{
			this.AV33TipFuncao = aP0_TipFuncao;
			this.AV11CrcNroSeq = aP1_CrcNroSeq;
			this.AV34UsbCod = aP2_UsbCod;
			this.AV14DatEmiss = aP3_DatEmiss;
			this.AV16DatVencimento = aP4_DatVencimento;
			this.AV12CrcValReceber = aP5_CrcValReceber;
			// initialize runs after the inputs are stored; it resets only the settings, location,
			// formatted dates, reply and proxy, so the six inputs survive it.
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_TipFuncao ,
			int aP1_CrcNroSeq ,
			string aP2_UsbCod ,
			DateTime aP3_DatEmiss ,
			DateTime aP4_DatVencimento ,
			decimal aP5_CrcValReceber )
		{
			pgrp008 objpgrp008;
			objpgrp008 = new pgrp008();
			objpgrp008.AV33TipFuncao = aP0_TipFuncao;
			objpgrp008.AV11CrcNroSeq = aP1_CrcNroSeq;
			objpgrp008.AV34UsbCod = aP2_UsbCod;
			objpgrp008.AV14DatEmiss = aP3_DatEmiss;
			objpgrp008.AV16DatVencimento = aP4_DatVencimento;
			objpgrp008.AV12CrcValReceber = aP5_CrcValReceber;
			// The new instance has its own context, so the caller's submit configuration is copied
			// into it before the work is queued.
			objpgrp008.context.SetSubmitInitialConfig(context);
			objpgrp008.initialize();
			// Returns at once; an exception on the worker thread is caught in executePrivateCatch
			// and written to the event log instead of reaching the caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgrp008);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgrp008)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV26IaeTipIntegracao = 1;
			// Type 1 selects which stored settings are returned; of the out values, only server,
			// port, base URL, secure flag, authentication flag, user, password and debug flag are
			// read below.
			new retornaconfiguracoesservidor(context ).execute(  AV26IaeTipIntegracao, out  AV23IaeNomAplicacao, out  AV24IaeNomServidor, out  AV25IaeNroPorta, out  AV22IaeIndRequerAutenticacao, out  AV27IaeTipMetodoAutenticacao, out  AV28IaeValBaseUrlDominio, out  AV21IaeIndProtocoloSeguro, out  AV20IaeCodUsuario, out  AV29IaeValSenha, out  AV35IaeIndDebugar, out  AV36IaeCampo1Livre, out  AV37IaeCampo2Livre, out  AV38IaeInd2Livre, out  AV39IaeDscIdentificacao, out  AV40IaeInd3Livre, out  AV41IaeInd4Livre, out  AV42IaeDscEndereco, out  AV43IaeDscTipoIntegracao ) ;
			AV18Host = SoapParm.getlocation( context,  "IAdviceGerarTituloservice");
			AV18Host.Host = StringUtil.Trim( AV24IaeNomServidor);
			AV18Host.Port = AV25IaeNroPorta;
			AV18Host.BaseUrl = AV28IaeValBaseUrlDominio;
			// Only an exact "S" sets the secure flag; any other value leaves the location as
			// initialize created it.
			if ( StringUtil.StrCmp(AV21IaeIndProtocoloSeguro, "S") == 0 )
			{
				AV18Host.Secure = 1;
			}
			// Credentials are copied only when authentication is required, and the else branch
			// switches authentication off explicitly.
			if ( StringUtil.StrCmp(AV22IaeIndRequerAutenticacao, "S") == 0 )
			{
				AV18Host.Authentication = 1;
				AV18Host.AuthenticationUser = StringUtil.Trim( AV20IaeCodUsuario);
				AV18Host.AuthenticationPassword = StringUtil.Trim( AV29IaeValSenha);
				AV18Host.AuthenticationMethod = 0;
			}
			else
			{
				AV18Host.Authentication = 0;
			}
			// Both dates go through pgsp070, and the resulting strings, not the DateTime values,
			// are what the service receives.
			new pgsp070(context ).execute(  AV14DatEmiss, out  AV15DatEmissaoChr10) ;
			new pgsp070(context ).execute(  AV16DatVencimento, out  AV17DatVencimentoChr10) ;
			// Any other function code skips the service call, so the procedure then only loads
			// settings and formats dates before cleaning up.
			if ( StringUtil.StrCmp(AV33TipFuncao, "GERAR") == 0 )
			{
				AV30MsgRetorno = AV19iAdvice.adgerartitulo( AV11CrcNroSeq,  AV34UsbCod,  AV15DatEmissaoChr10,  AV17DatVencimentoChr10,  AV12CrcValReceber);
				if ( StringUtil.StrCmp(AV35IaeIndDebugar, "S") == 0 )
				{
					GX_msglist.addItem(AV30MsgRetorno);
				}
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV23IaeNomAplicacao = "";
			AV24IaeNomServidor = "";
			AV22IaeIndRequerAutenticacao = "";
			AV27IaeTipMetodoAutenticacao = "";
			AV28IaeValBaseUrlDominio = "";
			AV21IaeIndProtocoloSeguro = "";
			AV20IaeCodUsuario = "";
			AV29IaeValSenha = "";
			AV35IaeIndDebugar = "";
			AV36IaeCampo1Livre = "";
			AV37IaeCampo2Livre = "";
			AV38IaeInd2Livre = "";
			AV39IaeDscIdentificacao = "";
			AV40IaeInd3Livre = "";
			AV41IaeInd4Livre = "";
			AV42IaeDscEndereco = "";
			AV43IaeDscTipoIntegracao = "";
			AV18Host = new GeneXus.Utils.GxLocation();
			AV15DatEmissaoChr10 = "";
			AV17DatVencimentoChr10 = "";
			AV30MsgRetorno = "";
			// The proxy is created on the same context as the procedure.
			AV19iAdvice = new SdtIAdviceGerarTituloservice(context);
			context.Gx_err = 0 ;
		}

		private short AV26IaeTipIntegracao ;
		private int AV11CrcNroSeq ;
		private int AV25IaeNroPorta ;
		private decimal AV12CrcValReceber ;
		private string AV33TipFuncao ;
		private string AV34UsbCod ;
		private string AV23IaeNomAplicacao ;
		private string AV24IaeNomServidor ;
		private string AV22IaeIndRequerAutenticacao ;
		private string AV27IaeTipMetodoAutenticacao ;
		private string AV28IaeValBaseUrlDominio ;
		private string AV21IaeIndProtocoloSeguro ;
		private string AV20IaeCodUsuario ;
		private string AV29IaeValSenha ;
		private string AV35IaeIndDebugar ;
		private string AV36IaeCampo1Livre ;
		private string AV37IaeCampo2Livre ;
		private string AV38IaeInd2Livre ;
		private string AV39IaeDscIdentificacao ;
		private string AV40IaeInd3Livre ;
		private string AV41IaeInd4Livre ;
		private string AV43IaeDscTipoIntegracao ;
		private string AV15DatEmissaoChr10 ;
		private string AV17DatVencimentoChr10 ;
		private string AV30MsgRetorno ;
		private DateTime AV14DatEmiss ;
		private DateTime AV16DatVencimento ;
		private string AV42IaeDscEndereco ;
		private SdtIAdviceGerarTituloservice AV19iAdvice ;
		private GeneXus.Utils.GxLocation AV18Host ;
	}

}
