/*
 * Logs in to a remote REST server and reports the outcome as an error flag plus a text result. It
 * first runs the matching logout procedure, then reads stored server settings through
 * retornaconfiguracoesservidor. It then points a GxHttpClient at that host and sends a
 * form-encoded POST to "login". On success the flag is "N" and the result is the response body. On
 * failure the flag is "S" and the result is the HTTP error code and description. The caller runs
 * execute (or executeUdp) synchronously, or executeSubmit to queue the work on the thread pool.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class efetualoginservidorrestdspace : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and sets IsMain, so cleanup will close the
      /// database connections.
      /// </summary>
      public efetualoginservidorrestdspace( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public efetualoginservidorrestdspace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are cleared and initialize is run before executePrivate, so each call starts with
      /// a fresh HTTP client and empty settings.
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

      /// <summary>
      /// Same as execute, but the result text comes back as the return value instead of an out
      /// parameter.
      /// </summary>
      public string executeUdp( out string aP0_TemErro )
      {
         execute(out aP0_TemErro, out aP1_Retorno);
         return AV25Retorno ;
      }

      /// <summary>
      /// Runs the login on a new instance with its own context on a thread-pool thread, and returns
      /// without waiting for it.
      /// </summary>
      public void executeSubmit( out string aP0_TemErro ,
                                 out string aP1_Retorno )
      {
         efetualoginservidorrestdspace objefetualoginservidorrestdspace;
         objefetualoginservidorrestdspace = new efetualoginservidorrestdspace();
         objefetualoginservidorrestdspace.AV11TemErro = "" ;
         objefetualoginservidorrestdspace.AV25Retorno = "" ;
         objefetualoginservidorrestdspace.context.SetSubmitInitialConfig(context);
         objefetualoginservidorrestdspace.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objefetualoginservidorrestdspace);
         aP0_TemErro=this.AV11TemErro;
         aP1_Retorno=this.AV25Retorno;
      }

      /// <summary>
      /// Exceptions from the queued run have no caller to reach, so they are written to the event
      /// log under "Design".
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((efetualoginservidorrestdspace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         // The logout runs first, on the same context, before any settings are read or the login
         // request is built.
         new efetualogoutservidorrestdspace(context ).execute();
         // Of all these outputs, only the server name, port, base URL, secure flag, user code and
         // password are used below.
         new retornaconfiguracoesservidor(context ).execute(  4, out AV19IaeNomAplicacao, out AV20IaeNomServidor, out AV21IaeNroPorta, out AV18IaeIndRequerAutenticacao, out AV24IaeTipMetodoAutenticacao, out AV22IaeValBaseUrlDominio, out AV17IaeIndProtocoloSeguro, out AV8IaeCodUsuario, out AV9IaeValSenha, out AV16IaeIndDebugar, out AV26IaeCampo1Livre, out AV27IaeCampo2Livre, out AV28IaeInd2Livre, out AV29IaeDscIdentificacao, out AV30IaeInd3Livre, out AV31IaeInd4Livre, out AV32IaeDscEndereco, out AV33IaeDscTipoIntegracao ) ;
         AV14HttpClient.Host = StringUtil.Trim( AV20IaeNomServidor);
         AV14HttpClient.BaseURL = StringUtil.Trim( AV22IaeValBaseUrlDominio);
         AV14HttpClient.Port = AV21IaeNroPorta;
         // Only an exact "S" turns on HTTPS; any other value, empty included, sends plain HTTP.
         if ( StringUtil.StrCmp(AV17IaeIndProtocoloSeguro, "S") == 0 )
         {
            AV14HttpClient.Secure = 1;
         }
         else
         {
            AV14HttpClient.Secure = 0;
         }
         AV14HttpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         // Both credentials are trimmed and sent as form fields, matching the urlencoded content
         // type set above.
         AV14HttpClient.AddVariable("email", StringUtil.Trim( AV8IaeCodUsuario));
         AV14HttpClient.AddVariable("password", StringUtil.Trim( AV9IaeValSenha));
         // The request goes to the relative path "login" under the configured host, base URL and
         // port.
         AV14HttpClient.Execute("POST", "login");
         if ( AV14HttpClient.ErrCode == 0 )
         {
            AV11TemErro = "N";
            AV25Retorno = AV14HttpClient.ToString();
         }
         else
         {
            AV11TemErro = "S";
            // The code is formatted to width 10 with 2 decimals. For example, code 5 with
            // description "Timeout" yields "      5.00 || Timeout".
            AV25Retorno = StringUtil.Str( (decimal)(AV14HttpClient.ErrCode), 10, 2) + " || " + StringUtil.Trim( AV14HttpClient.ErrDescription);
         }
         // Cleanup is called here, so both the synchronous path and the queued path release
         // resources.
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

      /// <summary>
      /// Resets every settings variable and clears context.Gx_err. A new client is created on each
      /// run, so headers and form variables do not carry over between calls.
      /// </summary>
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
      private string AV33IaeDscTipoIntegracao ;
      private string AV11TemErro ;
      private string AV25Retorno ;
      private string AV32IaeDscEndereco ;
      private string aP0_TemErro ;
      private string aP1_Retorno ;
      private GeneXus.Http.Client.GxHttpClient AV14HttpClient ;
   }

}
