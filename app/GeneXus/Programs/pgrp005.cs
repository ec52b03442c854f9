/*
 * Calls a financial integration SOAP service to generate an amount to be received. The server
 * host, port, base URL, protocol and credentials come from the configuration that
 * retornaconfiguracoesservidor returns for integration type 1, and they are applied to the service
 * location before the call. The sequence number, amount and both dates are turned into text, and
 * when the function code is "GERAR" they are sent through geravalorapagar. A SOAP failure is added
 * to the message list rather than thrown. The procedure runs either on the caller's thread through
 * execute, or on a fresh instance queued to the thread pool through executeSubmit; in both cases
 * initialize must run before executePrivate.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.Types;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Locations;
   using GeneXus.Web;
   using GeneXus.XML;
   using GeneXus.Procedure;
   using GeneXus.XMLSerialize;

   public class pgrp005 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context, loads the data stores
      /// and sets IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public pgrp005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }
      /// <summary>
      /// Used when another program calls in: it shares that caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pgrp005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Parameters are stored in fields before initialize, which resets only the working fields
      /// and not these inputs. The work then runs synchronously, so any SOAP error message is
      /// already in the message list when this returns.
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
         this.AV18TipFuncao = aP0_TipFuncao;
         this.AV11CrcNroSeq = aP1_CrcNroSeq;
         this.AV19UsbCod = aP2_UsbCod;
         this.AV14DatEmiss = aP3_DatEmiss;
         this.AV15DatVencimento = aP4_DatVencimento;
         this.AV12CrcValReceber = aP5_CrcValReceber;
         this.AV9CrbValBaixa = aP6_CrbValBaixa;
         this.AV10CrbValDeducao = aP7_CrbValDeducao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The parameterless constructor gives the new instance its own context with IsMain true, and
      /// only the submit settings are copied from the caller. The call returns at once, and the
      /// service's return code never reaches the caller.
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
         pgrp005 objpgrp005;
         objpgrp005 = new pgrp005();
         objpgrp005.AV18TipFuncao = aP0_TipFuncao;
         objpgrp005.AV11CrcNroSeq = aP1_CrcNroSeq;
         objpgrp005.AV19UsbCod = aP2_UsbCod;
         objpgrp005.AV14DatEmiss = aP3_DatEmiss;
         objpgrp005.AV15DatVencimento = aP4_DatVencimento;
         objpgrp005.AV12CrcValReceber = aP5_CrcValReceber;
         objpgrp005.AV9CrbValBaixa = aP6_CrbValBaixa;
         objpgrp005.AV10CrbValDeducao = aP7_CrbValDeducao;
         objpgrp005.context.SetSubmitInitialConfig(context);
         objpgrp005.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgrp005);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgrp005)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Integration type 1 picks which stored server configuration is read; of the values it
         // returns, only the server, port, base URL, flags, user and password are used below.
         AV27IaeTipIntegracao = 1;
         new retornaconfiguracoesservidor(context ).execute(  AV27IaeTipIntegracao, out  AV24IaeNomAplicacao, out  AV25IaeNomServidor, out  AV26IaeNroPorta, out  AV23IaeIndRequerAutenticacao, out  AV28IaeTipMetodoAutenticacao, out  AV29IaeValBaseUrlDominio, out  AV22IaeIndProtocoloSeguro, out  AV21IaeCodUsuario, out  AV30IaeValSenha, out  AV37IaeIndDebugar, out  AV38IaeCampo1Livre, out  AV39IaeCampo2Livre, out  AV40IaeInd2Livre, out  AV41IaeDscIdentificacao, out  AV42IaeInd3Livre, out  AV43IaeInd4Livre, out  AV44IaeDscEndereco, out  AV45IaeDscTipoIntegracao ) ;
         // The location registered for this service name is fetched from the context and then
         // overwritten with the configured settings before the call.
         AV16Host = SoapParm.getlocation( context, "IntegracaoFinanceiraWSService");
         AV16Host.Host = StringUtil.Trim( AV25IaeNomServidor);
         AV16Host.Port = AV26IaeNroPorta;
         AV16Host.BaseUrl = AV29IaeValBaseUrlDominio;
         // Only the exact flag "S" turns on the secure protocol; any other value, including empty,
         // leaves Secure as the location already had it.
         if ( StringUtil.StrCmp(AV22IaeIndProtocoloSeguro, "S") == 0 )
         {
            AV16Host.Secure = 1;
         }
         // Unlike Secure, authentication is set off explicitly when the flag is not "S", and the
         // user and password are trimmed before use.
         if ( StringUtil.StrCmp(AV23IaeIndRequerAutenticacao, "S") == 0 )
         {
            AV16Host.Authentication = 1;
            AV16Host.AuthenticationUser = StringUtil.Trim( AV21IaeCodUsuario);
            AV16Host.AuthenticationPassword = StringUtil.Trim( AV30IaeValSenha);
            AV16Host.AuthenticationMethod = 0;
         }
         else
         {
            AV16Host.Authentication = 0;
         }
         // The amount is formatted with width 10 and 2 decimals and then trimmed, so 150.5 becomes
         // "150.50".
         AV20ValorStr = StringUtil.Trim( StringUtil.Str( AV12CrcValReceber, 10, 2));
         // The emission and due dates are turned into the text form the service call takes.
         new pgsp070(context ).execute(  AV14DatEmiss, out  AV13DatChar10) ;
         new pgsp070(context ).execute(  AV15DatVencimento, out  AV46DatVencChar10) ;
         // The sequence number is formatted with width 7 and no decimals and then trimmed, so 42
         // becomes "42".
         AV31NroPenalidadeChr = StringUtil.Trim( StringUtil.Str( (decimal)(AV11CrcNroSeq), 7, 0));
         // Only "GERAR" calls the service; for any other function code AV8CodRetorno stays empty,
         // as initialize left it.
         if ( StringUtil.StrCmp(AV18TipFuncao, "GERAR") == 0 )
         {
            // The two fixed arguments "2" and "BIBLIOTECA" are sent on every call, and the return
            // code is kept only for the debug message below.
            AV8CodRetorno = AV17IntegracaoFinanceiro.geravalorapagar(AV31NroPenalidadeChr, AV19UsbCod, AV13DatChar10, AV46DatVencChar10, AV20ValorStr, "2", "BIBLIOTECA");
            // A SOAP fault does not throw here, so nSOAPErr is read right after the call and its
            // text goes to the message list.
            if ( context.nSOAPErr != 0 )
            {
               Gx_msg = context.GetSoapErrMsg( );
               GX_msglist.addItem("Erro SOAP: "+Gx_msg);
            }
         }
         else if ( StringUtil.StrCmp(AV18TipFuncao, "BAIXA") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV18TipFuncao, "ESTORNO") == 0 )
         {
         }
         // When the debug flag is "S", the return code and the text values that were sent are
         // added to the message list.
         if ( StringUtil.StrCmp(AV37IaeIndDebugar, "S") == 0 )
         {
            GX_msglist.addItem("Valores do retorno:  Código do retorno: "+AV8CodRetorno+" NroSequencia: 1255 Cod Usuário: "+AV19UsbCod+"  Data Emissao: "+AV13DatChar10+" Data Venc: "+AV46DatVencChar10+" Valor: "+AV20ValorStr+" Ação: 2 TipoIntegracao: BIBLIOTECA");
         }
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance owns its context (IsMain), then ends
      /// through exitApplication.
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
      /// Runs before every execution: it clears the strings that receive the configuration, creates
      /// a fresh location and a service proxy bound to the current context, and resets the context
      /// error code.
      /// </summary>
      public override void initialize( )
      {
         AV24IaeNomAplicacao = "";
         AV25IaeNomServidor = "";
         AV23IaeIndRequerAutenticacao = "";
         AV28IaeTipMetodoAutenticacao = "";
         AV29IaeValBaseUrlDominio = "";
         AV22IaeIndProtocoloSeguro = "";
         AV21IaeCodUsuario = "";
         AV30IaeValSenha = "";
         AV37IaeIndDebugar = "";
         AV38IaeCampo1Livre = "";
         AV39IaeCampo2Livre = "";
         AV40IaeInd2Livre = "";
         AV41IaeDscIdentificacao = "";
         AV42IaeInd3Livre = "";
         AV43IaeInd4Livre = "";
         AV44IaeDscEndereco = "";
         AV45IaeDscTipoIntegracao = "";
         AV16Host = new GxLocation();
         AV20ValorStr = "";
         AV13DatChar10 = "";
         AV46DatVencChar10 = "";
         AV31NroPenalidadeChr = "";
         AV8CodRetorno = "";
         // The proxy is created with the same context whose location for this service
         // executePrivate configures.
         AV17IntegracaoFinanceiro = new SdtIntegracaoFinanceiraWSService(context);
         Gx_msg = "";
         context.Gx_err = 0;
      }

      private short AV27IaeTipIntegracao ;
      private int AV26IaeNroPorta ;
      private int AV11CrcNroSeq ;
      private decimal AV12CrcValReceber ;
      private decimal AV9CrbValBaixa ;
      private decimal AV10CrbValDeducao ;
      private string AV18TipFuncao ;
      private string AV19UsbCod ;
      private string AV24IaeNomAplicacao ;
      private string AV25IaeNomServidor ;
      private string AV23IaeIndRequerAutenticacao ;
      private string AV28IaeTipMetodoAutenticacao ;
      private string AV29IaeValBaseUrlDominio ;
      private string AV22IaeIndProtocoloSeguro ;
      private string AV21IaeCodUsuario ;
      private string AV30IaeValSenha ;
      private string AV37IaeIndDebugar ;
      private string AV38IaeCampo1Livre ;
      private string AV39IaeCampo2Livre ;
      private string AV40IaeInd2Livre ;
      private string AV41IaeDscIdentificacao ;
      private string AV42IaeInd3Livre ;
      private string AV43IaeInd4Livre ;
      private string AV45IaeDscTipoIntegracao ;
      private string AV20ValorStr ;
      private string AV13DatChar10 ;
      private string AV46DatVencChar10 ;
      private string AV31NroPenalidadeChr ;
      private string AV8CodRetorno ;
      private string Gx_msg ;
      private DateTime AV14DatEmiss ;
      private DateTime AV15DatVencimento ;
      private string AV44IaeDscEndereco ;
      private SdtIntegracaoFinanceiraWSService AV17IntegracaoFinanceiro ;
      private GxLocation AV16Host ;
   }

}
