/*
 * Sends one WhatsApp template message by HTTP POST to a configured endpoint, unless the monthly
 * sent count is above the configured limit. executePrivate first fetches the limit and the current
 * count through two other procedures. It then reads the endpoint, authorization key and sender
 * number, builds a JSON body from the template name and the caller's placeholder strings, and
 * posts it. The outcome becomes a Portuguese message that is always added to GX_msglist before
 * cleanup. The counter procedure is called with "somar" only after a 2xx reply, and the caller
 * gets no result other than that message list.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class montarequisicaoapiwhatsapptemplate : GXProcedure
   {
      public montarequisicaoapiwhatsapptemplate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      public montarequisicaoapiwhatsapptemplate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_NroTelDestinatario ,
                           string aP1_TemplateName ,
                           GxSimpleCollection<string> aP2_RolParametrosTemplate )
      {
         this.AV26NroTelDestinatario = aP0_NroTelDestinatario;
         this.AV13TemplateName = aP1_TemplateName;
         this.AV20RolParametrosTemplate = aP2_RolParametrosTemplate;
         // initialize creates the HTTP client and the response object before executePrivate uses
         // them.
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_NroTelDestinatario ,
                                 string aP1_TemplateName ,
                                 GxSimpleCollection<string> aP2_RolParametrosTemplate )
      {
         montarequisicaoapiwhatsapptemplate objmontarequisicaoapiwhatsapptemplate;
         objmontarequisicaoapiwhatsapptemplate = new montarequisicaoapiwhatsapptemplate();
         objmontarequisicaoapiwhatsapptemplate.AV26NroTelDestinatario = aP0_NroTelDestinatario;
         objmontarequisicaoapiwhatsapptemplate.AV13TemplateName = aP1_TemplateName;
         objmontarequisicaoapiwhatsapptemplate.AV20RolParametrosTemplate = aP2_RolParametrosTemplate;
         objmontarequisicaoapiwhatsapptemplate.context.SetSubmitInitialConfig(context);
         objmontarequisicaoapiwhatsapptemplate.initialize();
         // The copy runs on a pool thread. A failure of the queued run is written to the event
         // log and not rethrown.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objmontarequisicaoapiwhatsapptemplate);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((montarequisicaoapiwhatsapptemplate)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         new retornaquantidadelimitedemensagensenviadas(context ).execute( out  AV27QtdLimiteMensagem) ;
         // The "retornar" action puts the current monthly count into AV28QtdMensagensEnviadas for
         // the limit check below.
         new gravaquantidadedemensagenspormesviawhatsapp(context ).execute(  "retornar", out  AV28QtdMensagensEnviadas) ;
         // AV29TemErro gates the send. "N" lets it run, while "S" skips it and leaves only the
         // limit message in Gx_msg.
         AV29TemErro = "N";
         if ( StringUtil.StrCmp(AV29TemErro, "N") == 0 )
         {
            // The comparison is strictly greater: with a limit of 1000, a count of 1000 still
            // sends and 1001 stops.
            if ( AV28QtdMensagensEnviadas > AV27QtdLimiteMensagem )
            {
               AV29TemErro = "S";
               Gx_msg = "Limite total de mensagens mensais atingido";
            }
         }
         if ( StringUtil.StrCmp(AV29TemErro, "N") == 0 )
         {
            new retornaconfiguracaowhatsapp(context ).execute( out  AV8EndPoint, out  AV17ChaveAutorizacao, out  AV25NroTelEmissor) ;
            // AV23Cont is compared with this count to decide which item gets no trailing comma.
            AV22QtdParametros = (short)(AV20RolParametrosTemplate.Count);
            AV23Cont = 0;
            // The JSON is built by plain concatenation; only parameters have quotes and backslashes
            // escaped, so one in a phone number or template name lands in the body as is.
            AV11Body = "{\"messages\": [{\"from\": \""+StringUtil.Trim( AV25NroTelEmissor)+"\", \"to\": \""+StringUtil.Trim( AV26NroTelDestinatario)+"\", \"content\": {\"templateName\": \""+StringUtil.Trim( AV13TemplateName)+"\", \"templateData\": {\"body\": {\"placeholders\": [";
            AV34GXV1 = 1;
            // Indexes start at 1. For example, items "Ana" and "10" give placeholders: [ "Ana",
            // "10"], and an empty collection skips the loop and gives placeholders: [].
            while ( AV34GXV1 <= AV20RolParametrosTemplate.Count )
            {
               AV21ItemParametrosTemplate = AV20RolParametrosTemplate.GetString(AV34GXV1);
               AV23Cont = (short)(AV23Cont+1);
               // Backslashes are doubled before quotes are escaped. The reverse order would double
               // the backslash just added for a quote, turning a"b into a\\"b instead of a\"b.
               AV11Body = AV11Body+" \""+StringUtil.Trim( AV21ItemParametrosTemplate).Replace("\\", "\\\\").Replace("\"", "\\\"");
               if ( AV23Cont != AV22QtdParametros )
               {
                  AV11Body += "\",";
               }
               else
               {
                  AV11Body += "\"";
               }
               AV34GXV1 = (int)(AV34GXV1+1);
            }
            // Closes the placeholders array and template objects and sets the language to pt_BR.
            AV11Body += "]}}, \"language\": \"pt_BR\"}}]}";
            AV9HttpClient.AddString(StringUtil.Trim( AV11Body));
            AV9HttpClient.AddHeader("Authorization", StringUtil.Trim( AV17ChaveAutorizacao));
            AV9HttpClient.AddHeader("Content-Type", "application/json");
            AV9HttpClient.AddHeader("Accept", "application/json");
            // The trimmed body and the three headers added above are all sent in this one request.
            AV9HttpClient.Execute("POST", StringUtil.Trim( AV8EndPoint));
            // A nonzero ErrCode is reported with ErrDescription, and the status code is then not
            // examined.
            if ( AV9HttpClient.ErrCode != 0 )
            {
               // Str with 10 digits and 2 decimals, then Trim, shows an error code of 5 as "5.00";
               // the status branch below uses 0 decimals, so 404 shows as "404".
               Gx_msg = "Erro código: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.ErrCode), 10, 2))+", descrição: "+StringUtil.Trim( AV9HttpClient.ErrDescription);
            }
            else if ( AV9HttpClient.StatusCode < 200 || AV9HttpClient.StatusCode > 299 )
            {
               Gx_msg = "Erro código: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.StatusCode), 10, 0))+", descrição: "+StringUtil.Trim( AV9HttpClient.ToString());
            }
            else
            {
               // The response is parsed only when the transport succeeds and the HTTP status is
               // in the 2xx range; only then is the message counted as sent.
               AV15HttpClientToString = StringUtil.Trim( AV9HttpClient.ToString());
               AV19ItemRetornoWhatsappTemplate = new SdtSdtRetornoWhatsappTemplate(context);
               AV19ItemRetornoWhatsappTemplate.FromJSonString( AV15HttpClientToString, null);
               // When the flag returned for argument 14 is set, the parsed reply is serialized
               // again and added to the message list.
               new retornainddebugardeservidor(context ).execute( 14, out  AV30IndExiste) ;
               if ( AV30IndExiste )
               {
                  GX_msglist.addItem(AV19ItemRetornoWhatsappTemplate.ToJSonString(false, true));
               }
               // Only this path calls the counter with "somar"; the limit and error branches do
               // not.
               new gravaquantidadedemensagenspormesviawhatsapp(context ).execute(  "somar", out  AV28QtdMensagensEnviadas) ;
               Gx_msg = "Procedimento executado com sucesso";
            }
         }
         GX_msglist.addItem(Gx_msg);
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
         // Every string is reset and a new HTTP client is created on each initialize, so headers
         // and body from an earlier run on the same instance are not carried over.
         AV29TemErro = "";
         Gx_msg = "";
         AV8EndPoint = "";
         AV17ChaveAutorizacao = "";
         AV25NroTelEmissor = "";
         AV11Body = "";
         AV21ItemParametrosTemplate = "";
         AV9HttpClient = new GxHttpClient( context);
         AV15HttpClientToString = "";
         AV19ItemRetornoWhatsappTemplate = new SdtSdtRetornoWhatsappTemplate(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV22QtdParametros ;
      private short AV23Cont ;
      private int AV27QtdLimiteMensagem ;
      private int AV28QtdMensagensEnviadas ;
      private int AV34GXV1 ;
      private string AV26NroTelDestinatario ;
      private string AV13TemplateName ;
      private string AV29TemErro ;
      private string Gx_msg ;
      private string AV8EndPoint ;
      private string AV17ChaveAutorizacao ;
      private string AV25NroTelEmissor ;
      private string AV11Body ;
      private string AV21ItemParametrosTemplate ;
      private string AV15HttpClientToString ;
      private bool AV30IndExiste ;
      private GxHttpClient AV9HttpClient ;
      private GxSimpleCollection<string> AV20RolParametrosTemplate ;
      private SdtSdtRetornoWhatsappTemplate AV19ItemRetornoWhatsappTemplate ;
   }

}
