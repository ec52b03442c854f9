using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Locations;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the customer-service (SAC) server's user registration web service (an outside server):
   /// SOAP 1.1 to the location registered under "CadastroDeUsuarioViaWebService", whose host, port, base
   /// URL and TLS the caller sets from the server settings. It registers an operator as a user of the
   /// service and returns the service's answer text; on a transport error or a SOAP fault, the error's
   /// text (also left in context.nSOAPErr/sSOAPErrMsg), which the caller shows as its message.
   /// </summary>
   public class SdtCadastroDeUsuarioViaWebService
   {
      public SdtCadastroDeUsuarioViaWebService( IGxContext context )
      {
         this.context = context;
      }

      public string execute( string Senhadecadastro ,
                             string Nome ,
                             string Email ,
                             string Celular ,
                             string Telefone ,
                             string Tipoacesso ,
                             int Codclientegestao ,
                             string Nomefantasia ,
                             string Razaosocial ,
                             int Codigoproduto )
      {
         string[] names = new string[] {"Senhadecadastro", "Nome", "Email", "Celular", "Telefone", "Tipoacesso", "Codclientegestao", "Nomefantasia", "Razaosocial", "Codigoproduto"};
         string[] values = new string[] {Senhadecadastro, Nome, Email, Celular, Telefone, Tipoacesso, StringUtil.Trim( StringUtil.Str( (decimal)(Codclientegestao), 10, 0)), Nomefantasia, Razaosocial, StringUtil.Trim( StringUtil.Str( (decimal)(Codigoproduto), 10, 0))};
         string answer = Call("CadastroDeUsuarioViaWebService.Execute", names, values);
         if ( context.nSOAPErr != 0 )
         {
            return context.sSOAPErrMsg;
         }
         return answer;
      }

      /// <summary>
      /// Posts one SOAP 1.1 request to the location registered under the service name (host, port, base URL, TLS and
      /// credentials set by the caller) and returns the text of the first element inside the response element.
      /// A transport error or a SOAP fault comes back in context.nSOAPErr/sSOAPErrMsg and the result is blank.
      /// </summary>
      private string Call( string operation ,
                           string[] names ,
                           string[] values )
      {
         string result = "";
         context.nSOAPErr = 0;
         context.sSOAPErrMsg = "";
         GxHttpClient http = new GxHttpClient( context);
         GXXMLWriter writer = new GXXMLWriter( context.GetPhysicalPath());
         GXXMLReader reader = new GXXMLReader( context.GetPhysicalPath());
         SoapParm.AssignLocationProperties(context, "CadastroDeUsuarioViaWebService", http);
         http.AddHeader("Content-type", "text/xml;charset=utf-8");
         http.AddHeader("SOAPAction", "Multiacervoaction/A"+StringUtil.Upper( operation));
         writer.OpenRequest(http);
         writer.WriteStartDocument("utf-8", 0);
         writer.WriteStartElement("SOAP-ENV:Envelope");
         writer.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
         writer.WriteStartElement("SOAP-ENV:Body");
         writer.WriteStartElement(operation);
         writer.WriteAttribute("xmlns", "Multiacervo");
         for ( int i = 0 ; i < names.Length ; i++ )
         {
            writer.WriteElement(names[i], StringUtil.RTrim( values[i]));
         }
         writer.WriteEndElement();
         writer.WriteEndElement();
         writer.WriteEndElement();
         writer.Close();
         http.Execute("POST", "a"+StringUtil.Lower( StringUtil.Substring( operation, 1, StringUtil.StringSearch( operation, ".", 1)-1)));
         if ( http.ErrCode != 0 )
         {
            context.nSOAPErr = (short)(http.ErrCode*-1-10000);
            context.sSOAPErrMsg = http.ErrDescription;
            return result;
         }
         reader.OpenResponse(http);
         short read = reader.Read();
         while ( ( read > 0 ) && ( StringUtil.StringSearch( reader.Name, "Body", 1) == 0 ) )
         {
            read = reader.Read();
         }
         read = reader.Read();
         if ( ( read > 0 ) && ( StringUtil.StrCmp(reader.LocalName, "Fault") == 0 ) )
         {
            string fault = "";
            read = reader.Read();
            while ( ( read > 0 ) && ! ( ( StringUtil.StrCmp(reader.LocalName, "Fault") == 0 ) && ( reader.NodeType == 2 ) ) )
            {
               if ( StringUtil.StrCmp(StringUtil.Lower( reader.Name), "faultstring") == 0 )
               {
                  fault = reader.Value;
               }
               read = reader.Read();
            }
            context.nSOAPErr = -20005;
            context.sSOAPErrMsg = "SOAP Fault: " + fault;
            return result;
         }
         read = reader.Read();
         if ( read > 0 )
         {
            result = reader.Value;
         }
         reader.Close();
         return result;
      }

      private IGxContext context ;
   }

}
