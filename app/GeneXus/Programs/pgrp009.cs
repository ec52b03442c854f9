/*
 * Sends a fine amount to an external financial integration web service. execute or executeSubmit
 * store the arguments in fields, initialize sets every work field to an empty value and builds the
 * service proxy, and executePrivate does the work. It reads the server settings for integration
 * type 1, adjusts the location named IntegracaoFinanceiraWSService from them, turns the dates,
 * sequence number and amount into text, looks up the depositary unit, and calls
 * geravalorapagarporunidade only when the function is "GERAR". Progress and, in debug mode, the
 * values sent and the reply go to GX_msglist, and cleanup closes connections only for an instance
 * that owns its context.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Locations;
namespace GeneXus.Programs {
   public class pgrp009 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, and marks
      /// itself IsMain so that cleanup closes the connections it opened.
      /// </summary>
      public pgrp009( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public pgrp009( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread. initialize is called after the arguments are stored and does
      /// not touch those fields, so the argument values survive it.
      /// </summary>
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
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread and returns at once. The work happens on a
      /// fresh instance with its own context, so the caller gets neither the reply nor any
      /// exception back.
      /// </summary>
      public void executeSubmit( string aP0_TipFuncao ,
                                 int aP1_CrcNroSeq ,
                                 string aP2_UsbCod ,
                                 DateTime aP3_DatEmiss ,
                                 DateTime aP4_DatVencimento ,
                                 decimal aP5_CrcValReceber ,
                                 decimal aP6_CrbValBaixa ,
                                 decimal aP7_CrbValDeducao )
      {
         pgrp009 objpgrp009;
         objpgrp009 = new pgrp009();
         objpgrp009.AV38TipFuncao = aP0_TipFuncao;
         objpgrp009.AV11CrcNroSeq = aP1_CrcNroSeq;
         objpgrp009.AV39UsbCod = aP2_UsbCod;
         objpgrp009.AV15DatEmiss = aP3_DatEmiss;
         objpgrp009.AV17DatVencimento = aP4_DatVencimento;
         objpgrp009.AV12CrcValReceber = aP5_CrcValReceber;
         objpgrp009.AV9CrbValBaixa = aP6_CrbValBaixa;
         objpgrp009.AV10CrbValDeducao = aP7_CrbValDeducao;
         // Copies the submit settings from the caller's context into the new instance's own
         // context before the instance is queued.
         objpgrp009.context.SetSubmitInitialConfig(context);
         objpgrp009.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgrp009);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgrp009)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV31IaeTipIntegracao = 1;
         // Of these out values, only the server name, port, base URL, secure flag, authentication
         // flag, user, password and debug flag are read later.
         new retornaconfiguracoesservidor(context ).execute(  AV31IaeTipIntegracao, out  AV28IaeNomAplicacao, out  AV29IaeNomServidor, out  AV30IaeNroPorta, out  AV27IaeIndRequerAutenticacao, out  AV32IaeTipMetodoAutenticacao, out  AV33IaeValBaseUrlDominio, out  AV26IaeIndProtocoloSeguro, out  AV24IaeCodUsuario, out  AV34IaeValSenha, out  AV25IaeIndDebugar, out  AV50IaeCampo1Livre, out  AV51IaeCampo2Livre, out  AV52IaeInd2Livre, out  AV53IaeDscIdentificacao, out  AV54IaeInd3Livre, out  AV55IaeInd4Livre, out  AV56IaeDscEndereco, out  AV57IaeDscTipoIntegracao ) ;
         // The location is fetched from the context and then changed field by field; any value not
         // set below keeps what getlocation returned.
         AV23Host = SoapParm.getlocation(context, "IntegracaoFinanceiraWSService");
         AV23Host.Host = StringUtil.Trim( AV29IaeNomServidor);
         // A port of 0 means no port is configured, so the location keeps its existing port.
         if ( 0 != AV30IaeNroPorta )
         {
            AV23Host.Port = AV30IaeNroPorta;
         }
         AV23Host.BaseUrl = AV33IaeValBaseUrlDominio;
         // Secure is set only when the flag is exactly "S"; any other value leaves it as
         // getlocation returned it. Authentication, by contrast, is switched off explicitly in its
         // else branch.
         if ( StringUtil.StrCmp(AV26IaeIndProtocoloSeguro, "S") == 0 )
         {
            AV23Host.Secure = 1;
         }
         if ( StringUtil.StrCmp(AV27IaeIndRequerAutenticacao, "S") == 0 )
         {
            AV23Host.Authentication = 1;
            AV23Host.AuthenticationUser = StringUtil.Trim( AV24IaeCodUsuario);
            AV23Host.AuthenticationPassword = StringUtil.Trim( AV34IaeValSenha);
            AV23Host.AuthenticationMethod = 0;
         }
         else
         {
            AV23Host.Authentication = 0;
         }
         // Both dates are turned into text by pgsp070, because the service takes every argument as
         // a string.
         new pgsp070(context ).execute(  AV15DatEmiss, out  AV16DatEmissaoChar10) ;
         new pgsp070(context ).execute(  AV17DatVencimento, out  AV18DatVencimentoChar10) ;
         // The sequence is formatted to width 7 with no decimals and then trimmed, e.g. 42 gives "
         // 42" and then "42".
         AV36NroPenalidadeChr = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CrcNroSeq), 7, 0));
         // The amount is formatted to width 10 with 2 decimals and trimmed, e.g. 123.5 gives
         // "123.50". The next line turns the point into a comma, giving "123,50".
         AV13CrcValReceberTxt = StringUtil.Trim( StringUtil.Str( AV12CrcValReceber, 10, 2));
         AV13CrcValReceberTxt = StringUtil.StringReplace( AV13CrcValReceberTxt, ".", ",");
         GXt_int1 = 0;
         // GXt_int1 is reset to 0 before the out call. Its value is then formatted to width 10
         // with no decimals and trimmed, e.g. 7 gives "7".
         new retornaunidadedepositariademulta(context ).execute(  AV11CrcNroSeq, out  GXt_int1) ;
         AV41CodUndDepositaria = StringUtil.Trim( StringUtil.Str( (decimal)(GXt_int1), 10, 0));
         AV46CodLeitor = StringUtil.Trim( AV39UsbCod);
         // The action identifier and the integration type are the same fixed values for every
         // call.
         AV48IdentificadorAcao = "0";
         AV49TipIntegracao = "BIBLIOTECA";
         GX_msglist.addItem("Iniciando a rotina de integracao");
         // Only "GERAR" calls the service. Any other function value just logs the start message
         // and goes on to cleanup.
         if ( StringUtil.StrCmp(AV38TipFuncao, "GERAR") == 0 )
         {
            // In debug mode each value about to be sent is logged before the call, so the
            // service's reply can be matched against its input.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV25IaeIndDebugar), "S") == 0 )
            {
               GX_msglist.addItem("Modo Debugar ativado. ValorPagarIDStr: " + AV36NroPenalidadeChr + ", pessoaCodTel: " + AV39UsbCod + ",  dataGeracaoStr: " + AV16DatEmissaoChar10 + ", dataVencimentoStr: " + AV18DatVencimentoChar10);
               GX_msglist.addItem("valorStr: " + AV13CrcValReceberTxt + ", identificadorAcao: 0, tipoIntegracao: BIBLIOTECA, codUnidade: " + AV41CodUndDepositaria);
            }
            AV44MsgRetorno = AV45IntegracaoFinanceiraWSService.geravalorapagarporunidade( AV36NroPenalidadeChr, AV46CodLeitor, AV16DatEmissaoChar10, AV18DatVencimentoChar10, AV13CrcValReceberTxt, AV48IdentificadorAcao, AV49TipIntegracao, AV41CodUndDepositaria) ;
            // The service reply in AV44MsgRetorno is only shown in debug mode; nothing else in
            // this method reads it.
            if ( StringUtil.StrCmp(AV25IaeIndDebugar, "S") == 0 )
            {
               GX_msglist.addItem(AV44MsgRetorno);
            }
         }
         // Both branches reach cleanup, but an exception from the service call skips it.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context, so a shared
         // context stays open for its caller.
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
      /// Sets every work and out string to "" so that out parameters and message concatenation
      /// never start from null. It also creates a GxLocation and the service proxy and clears the
      /// context error code, and it must run before executePrivate because the proxy is used there.
      /// </summary>
      public override void initialize( )
      {
         AV28IaeNomAplicacao = "";
         AV29IaeNomServidor = "";
         AV27IaeIndRequerAutenticacao = "";
         AV32IaeTipMetodoAutenticacao = "";
         AV33IaeValBaseUrlDominio = "";
         AV26IaeIndProtocoloSeguro = "";
         AV24IaeCodUsuario = "";
         AV34IaeValSenha = "";
         AV25IaeIndDebugar = "";
         AV50IaeCampo1Livre = "";
         AV51IaeCampo2Livre = "";
         AV52IaeInd2Livre = "";
         AV53IaeDscIdentificacao = "";
         AV54IaeInd3Livre = "";
         AV55IaeInd4Livre = "";
         AV56IaeDscEndereco = "";
         AV57IaeDscTipoIntegracao = "";
         AV23Host = new GeneXus.Utils.GxLocation();
         AV16DatEmissaoChar10 = "";
         AV18DatVencimentoChar10 = "";
         AV36NroPenalidadeChr = "";
         AV13CrcValReceberTxt = "";
         AV41CodUndDepositaria = "";
         AV46CodLeitor = "";
         AV48IdentificadorAcao = "";
         AV49TipIntegracao = "";
         AV44MsgRetorno = "";
         AV45IntegracaoFinanceiraWSService = new SdtIntegracaoFinanceiraWSService(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV31IaeTipIntegracao is the integration type passed to retornaconfiguracoesservidor and is
      /// set to 1 in executePrivate.
      /// </summary>
      private short AV31IaeTipIntegracao ;
      private short GXt_int1 ;
      private int AV11CrcNroSeq ;
      private int AV30IaeNroPorta ;
      private decimal AV12CrcValReceber ;
      private decimal AV9CrbValBaixa ;
      private decimal AV10CrbValDeducao ;
      private string AV38TipFuncao ;
      private string AV39UsbCod ;
      private string AV28IaeNomAplicacao ;
      private string AV29IaeNomServidor ;
      private string AV27IaeIndRequerAutenticacao ;
      private string AV32IaeTipMetodoAutenticacao ;
      private string AV33IaeValBaseUrlDominio ;
      private string AV26IaeIndProtocoloSeguro ;
      private string AV24IaeCodUsuario ;
      private string AV34IaeValSenha ;
      private string AV25IaeIndDebugar ;
      private string AV50IaeCampo1Livre ;
      private string AV51IaeCampo2Livre ;
      private string AV52IaeInd2Livre ;
      private string AV53IaeDscIdentificacao ;
      private string AV54IaeInd3Livre ;
      private string AV55IaeInd4Livre ;
      private string AV57IaeDscTipoIntegracao ;
      private string AV16DatEmissaoChar10 ;
      private string AV18DatVencimentoChar10 ;
      private string AV36NroPenalidadeChr ;
      private string AV13CrcValReceberTxt ;
      private string AV41CodUndDepositaria ;
      private string AV46CodLeitor ;
      private string AV48IdentificadorAcao ;
      private string AV49TipIntegracao ;
      private DateTime AV15DatEmiss ;
      private DateTime AV17DatVencimento ;
      private string AV56IaeDscEndereco ;
      private string AV44MsgRetorno ;
      private SdtIntegracaoFinanceiraWSService AV45IntegracaoFinanceiraWSService ;
      /// <summary>
      /// executePrivate replaces this with the object from getlocation, so the GxLocation made in
      /// initialize is used only until then.
      /// </summary>
      private GeneXus.Utils.GxLocation AV23Host ;
   }

}
