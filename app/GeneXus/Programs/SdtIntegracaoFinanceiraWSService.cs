/*
 * Sends a SOAP 1.1 request for one of two penalty-charge operations and returns the text of the
 * reply's first result element. Each public method pairs parallel name and value arrays and hands
 * them to Call, which builds the envelope, posts it and parses the reply. HTTP errors and SOAP
 * faults are reported through the shared context's nSOAPErr and sSOAPErrMsg with a blank result,
 * so callers must check those after each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Locations;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the financial system web service that creates the charge for a library penalty (SOAP 1.1 over the
   /// location the caller registers under "IntegracaoFinanceiraWSService"). Each operation returns the service's reply text.
   /// </summary>
   public class SdtIntegracaoFinanceiraWSService
   {
      public SdtIntegracaoFinanceiraWSService( IGxContext context )
      {
         this.context = context;
      }

      public string geravalorapagar( string NroPenalidade ,
                             string CodLeitor ,
                             string DatEmissao ,
                             string DatVencimento ,
                             string Valor ,
                             string TipIntegracao ,
                             string Origem )
      {
         // Names and values are matched by index, and the request elements follow this order;
         // every argument goes out as the caller formatted it.
         string[] names = new string[] {"NroPenalidade", "CodLeitor", "DatEmissao", "DatVencimento", "Valor", "TipIntegracao", "Origem"};
         string[] values = new string[] {NroPenalidade, CodLeitor, DatEmissao, DatVencimento, Valor, TipIntegracao, Origem};
         return Call("geravalorapagar", names, values);
      }

      public string geravalorapagarporunidade( string NroPenalidade ,
                             string CodLeitor ,
                             string DatEmissao ,
                             string DatVencimento ,
                             string Valor ,
                             string IdentificadorAcao ,
                             string TipIntegracao ,
                             string CodUnidade )
      {
         // Same as geravalorapagar, but with IdentificadorAcao and CodUnidade in place of Origem,
         // in this element order.
         string[] names = new string[] {"NroPenalidade", "CodLeitor", "DatEmissao", "DatVencimento", "Valor", "IdentificadorAcao", "TipIntegracao", "CodUnidade"};
         string[] values = new string[] {NroPenalidade, CodLeitor, DatEmissao, DatVencimento, Valor, IdentificadorAcao, TipIntegracao, CodUnidade};
         return Call("geravalorapagarporunidade", names, values);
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
         // Clears the error state first, so an earlier call's error does not show up in this
         // call's check.
         context.nSOAPErr = 0;
         context.sSOAPErrMsg = "";
         GxHttpClient http = new GxHttpClient( context);
         GXXMLWriter writer = new GXXMLWriter( context.GetPhysicalPath());
         GXXMLReader reader = new GXXMLReader( context.GetPhysicalPath());
         // Takes the host, port, base URL and related settings from the location registered under
         // this name; the POST below goes to that base URL with no extra path.
         SoapParm.AssignLocationProperties(context, "IntegracaoFinanceiraWSService", http);
         http.AddHeader("Content-type", "text/xml;charset=utf-8");
         // The SOAPAction is the namespace plus the operation, e.g.
         // IntegracaoFinanceiraWS/geravalorapagar.
         http.AddHeader("SOAPAction", "IntegracaoFinanceiraWS/"+operation);
         writer.OpenRequest(http);
         writer.WriteStartDocument("utf-8", 0);
         writer.WriteStartElement("SOAP-ENV:Envelope");
         writer.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
         writer.WriteStartElement("SOAP-ENV:Body");
         writer.WriteStartElement(operation);
         writer.WriteAttribute("xmlns", "IntegracaoFinanceiraWS");
         for ( int i = 0 ; i < names.Length ; i++ )
         {
            // Trailing spaces are trimmed from each value; an empty value still produces an empty
            // element.
            writer.WriteElement(names[i], StringUtil.RTrim( values[i]));
         }
         writer.WriteEndElement();
         writer.WriteEndElement();
         writer.WriteEndElement();
         writer.Close();
         http.Execute("POST", "");
         if ( http.ErrCode != 0 )
         {
            // Maps the HTTP error to a negative SOAP error code and returns the blank result; e.g.
            // ErrCode 3 gives -3 - 10000 = -10003.
            context.nSOAPErr = (short)(http.ErrCode*-1-10000);
            context.sSOAPErrMsg = http.ErrDescription;
            return result;
         }
         reader.OpenResponse(http);
         short read = reader.Read();
         // Skips nodes until one whose name contains "Body"; StringSearch returns 0 when the text
         // is not found.
         while ( ( read > 0 ) && ( StringUtil.StringSearch( reader.Name, "Body", 1) == 0 ) )
         {
            read = reader.Read();
         }
         // The node after Body is either a Fault or the operation's response element.
         read = reader.Read();
         if ( ( read > 0 ) && ( StringUtil.StrCmp(reader.LocalName, "Fault") == 0 ) )
         {
            string fault = "";
            read = reader.Read();
            // Scans the fault until a Fault node of NodeType 2 or the end of input, keeping the
            // last faultstring text; the error code is always -20005.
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
         // Reads the first node inside the response element; its Value is the result, which stays
         // blank if the read fails.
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
