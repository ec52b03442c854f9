/*
 * Queries the status endpoint of the server configured for integration type 4 and fills two text
 * outputs from the result. The parameterless constructor builds its own context and marks the run
 * as main, while the other shares the caller's context. execute resets both outputs and calls
 * initialize to build a new HTTP client. executePrivate then reads the server settings through
 * retornaconfiguracoesservidor, configures the client, sends a GET for "status" and sets the
 * outputs. cleanup runs at the end of every executePrivate, and it closes connections only for a
 * main run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Asks the repository server of integration type 4 (its host, port, base address and protocol from retornaconfiguracoesservidor) for its status: "N" and the server's answer, or "S" and the error code and description. HttpClientHost, when set, sends the request to that host instead.
   /// </summary>
   public class testastatusconexaodspace : GXProcedure
   {
      public testastatusconexaodspace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public testastatusconexaodspace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs start empty and initialize builds a new HTTP client before each run, so no
      /// answer or connection setting from an earlier call on the same instance carries over.
      /// </summary>
      public void execute( out string aP0_TemErro ,
                           out string aP1_Retorno )
      {
         this.AV11TemErro = "" ;
         this.AV25Retorno = "" ;
         initialize();
         executePrivate();
         aP0_TemErro=this.AV11TemErro;
         aP1_Retorno=this.AV25Retorno;
      }

      void executePrivate( )
      {
         // Of these outputs, only the server name, port, base address and secure-protocol flag
         // reach the request below; the credentials, authentication settings and other fields are
         // read but not used here.
         new retornaconfiguracoesservidor(context ).execute(  4, out AV19IaeNomAplicacao, out AV20IaeNomServidor, out AV21IaeNroPorta, out AV18IaeIndRequerAutenticacao, out AV24IaeTipMetodoAutenticacao, out AV22IaeValBaseUrlDominio, out AV17IaeIndProtocoloSeguro, out AV8IaeCodUsuario, out AV9IaeValSenha, out AV16IaeIndDebugar, out AV26IaeCampo1Livre, out AV27IaeCampo2Livre, out AV28IaeInd2Livre, out AV29IaeDscIdentificacao, out AV30IaeInd3Livre, out AV31IaeInd4Livre, out AV32IaeDscEndereco, out AV33IaeDscTipoIntegracao ) ;
         // Host and base address are trimmed of surrounding blanks before they are set on the
         // client.
         AV14HttpClient.Host = StringUtil.Trim( AV20IaeNomServidor);
         AV14HttpClient.BaseURL = StringUtil.Trim( AV22IaeValBaseUrlDominio);
         AV14HttpClient.Port = AV21IaeNroPorta;
         // Only the exact value "S" turns on the secure protocol; any other value, empty included,
         // gives a plain connection.
         if ( StringUtil.StrCmp(AV17IaeIndProtocoloSeguro, "S") == 0 )
         {
            AV14HttpClient.Secure = 1;
         }
         else
         {
            AV14HttpClient.Secure = 0;
         }
         AV14HttpClient.Execute("GET", "status");
         // ErrCode 0 returns the response body with TemErro "N". Otherwise the code is written ten
         // characters wide with two decimals, so code 5 becomes "5.00" after leading spaces,
         // followed by " || " and the trimmed error description.
         if ( AV14HttpClient.ErrCode == 0 )
         {
            AV11TemErro = "N";
            AV25Retorno = AV14HttpClient.ToString();
         }
         else
         {
            AV11TemErro = "S";
            AV25Retorno = StringUtil.Str( (decimal)(AV14HttpClient.ErrCode), 10, 2) + " || " + StringUtil.Trim( AV14HttpClient.ErrDescription);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance built its own context with the
         // parameterless constructor; an instance built on a caller's context leaves them open for
         // that caller.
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
         AV19IaeNomAplicacao = "";
         AV20IaeNomServidor = "";
         AV18IaeIndRequerAutenticacao = "";
         AV24IaeTipMetodoAutenticacao = "";
         AV22IaeValBaseUrlDominio = "";
         AV17IaeIndProtocoloSeguro = "";
         AV8IaeCodUsuario = "";
         AV9IaeValSenha = "";
         AV16IaeIndDebugar = "";
         AV26IaeCampo1Livre = "";
         AV27IaeCampo2Livre = "";
         AV28IaeInd2Livre = "";
         AV29IaeDscIdentificacao = "";
         AV30IaeInd3Livre = "";
         AV31IaeInd4Livre = "";
         AV32IaeDscEndereco = "";
         AV33IaeDscTipoIntegracao = "";
         AV14HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         context.Gx_err = 0;
      }

      private int AV21IaeNroPorta ;
      private string AV19IaeNomAplicacao ;
      private string AV20IaeNomServidor ;
      private string AV18IaeIndRequerAutenticacao ;
      private string AV24IaeTipMetodoAutenticacao ;
      private string AV22IaeValBaseUrlDominio ;
      private string AV17IaeIndProtocoloSeguro ;
      private string AV8IaeCodUsuario ;
      private string AV9IaeValSenha ;
      private string AV16IaeIndDebugar ;
      private string AV26IaeCampo1Livre ;
      private string AV27IaeCampo2Livre ;
      private string AV28IaeInd2Livre ;
      private string AV29IaeDscIdentificacao ;
      private string AV30IaeInd3Livre ;
      private string AV31IaeInd4Livre ;
      private string AV32IaeDscEndereco ;
      private string AV33IaeDscTipoIntegracao ;
      private string AV11TemErro ;
      private string AV25Retorno ;
      private GeneXus.Http.Client.GxHttpClient AV14HttpClient ;
   }
}
