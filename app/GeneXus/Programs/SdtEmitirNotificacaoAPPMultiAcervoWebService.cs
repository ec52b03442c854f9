using System;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Locations;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Client of the app's notification web service (an outside server), which pushes a message to one
   /// device: SOAP 1.1 to the location registered under "EmitirNotificacaoAPPMultiAcervoWebService"
   /// (servlet aemitirnotificacaoappmultiacervowebservice under its base URL). It returns the
   /// service's return code; on a transport error or a SOAP fault, 0 with the error in
   /// context.nSOAPErr/sSOAPErrMsg.
   /// </summary>
   public class SdtEmitirNotificacaoAPPMultiAcervoWebService
   {
      public SdtEmitirNotificacaoAPPMultiAcervoWebService( IGxContext context )
      {
         this.context = context;
      }

      public short execute( string Tokendispositivo ,
                            short Tipodispositivo ,
                            string Mensagem )
      {
         string[] names = new string[] {"Tokendispositivo", "Tipodispositivo", "Mensagem"};
         string[] values = new string[] {Tokendispositivo, StringUtil.Trim( StringUtil.Str( (decimal)(Tipodispositivo), 4, 0)), Mensagem};
         return (short)(NumberUtil.Val( Call("EmitirNotificacaoAPPMultiAcervoWebService.Execute", names, values), "."));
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
         SoapParm.AssignLocationProperties(context, "EmitirNotificacaoAPPMultiAcervoWebService", http);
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
