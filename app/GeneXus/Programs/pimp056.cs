/*
 * Sends 31 reader-record values as a SOAP 1.1 Execute request over HTTP POST and reads one return
 * value back from the response. execute runs the call on the caller's thread, while executeSubmit
 * copies the inputs into a new instance and queues the call on the thread pool. Both paths copy
 * the arguments into AV fields, call initialize to build the HTTP client, XML writer and reader
 * and zero the error state, then run executePrivate. executePrivate writes the envelope, posts it,
 * walks the response for either a SOAP Fault or the Codigo_retorno_c16 element, and folds HTTP,
 * fault and parsing errors into one code and message. That code and message are left in
 * context.nSOAPErr and context.sSOAPErrMsg, and an exception is thrown instead when the configured
 * location has CancelOnError set to 1.
 */
using System;
using System.Threading;
using Artech.Core.Services;
using GeneXus.Application;
using GeneXus.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Locations;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// pimp056
   /// </summary>
   public class pimp056 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads its data stores, and sets IsMain
      /// so that cleanup closes this context's connections when the call ends.
      /// </summary>
      public pimp056( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for a call made inside an existing context; IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public pimp056( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the SOAP call on the calling thread and returns the service's return code through
      /// aP31; on a non-cancelling error the code stays empty or partial and the caller must check
      /// context.nSOAPErr.
      /// </summary>
      public void execute( string aP0_Tipo_Funcao_C3 ,
                           string aP1_Leitor_Codigo_C14 ,
                           string aP2_Leitor_Tipo_C3 ,
                           string aP3_Leitor_Nome_C35 ,
                           string aP4_Leitor_Rua_C45 ,
                           string aP5_Leitor_Bairro_C25 ,
                           string aP6_Leitor_Cidade_C25 ,
                           string aP7_Leitor_Cep_C10 ,
                           string aP8_Leitor_Fone_C14 ,
                           string aP9_Leitor_Sexo_C1 ,
                           string aP10_Leitor_Email_C50 ,
                           string aP11_Leitor_Senha_C6 ,
                           string aP12_Leitor_Curso_C10 ,
                           string aP13_Leitor_Serie_C10 ,
                           string aP14_Leitor_Turno_C20 ,
                           string aP15_Leitor_Data_Nascimento_C10 ,
                           string aP16_Leitor_Data_Validade_C10 ,
                           string aP17_Leitor_Fone_Celular_C18 ,
                           string aP18_Leitor_Local_Trabalho_C50 ,
                           string aP19_Leitor_Rua_Trabalho_C45 ,
                           string aP20_Leitor_Cep_Trabalho_C10 ,
                           string aP21_Leitor_Bairro_Trabalho_C20 ,
                           string aP22_Leitor_Cidade_Trabalho_C25 ,
                           string aP23_Leitor_Estado_Trabalho_C2 ,
                           string aP24_Leitor_Fone_Trabalho_C14 ,
                           string aP25_Leitor_Numero_Documento_C12 ,
                           string aP26_Leitor_Orgao_Expedidor_C10 ,
                           long aP27_Leitor_Numero_Cpf_N13 ,
                           string aP28_Leitor_Numero_Pis_C17 ,
                           int aP29_Leitor_Codigo_Local_Trabalho_N ,
                           short aP30_Leitor_Codigo_Setor_Trabalho_N ,
                           out string aP31_Codigo_Retorno_C16 )
      {
         this.AV2Tipo_Fu = aP0_Tipo_Funcao_C3;
         this.AV3Leitor_ = aP1_Leitor_Codigo_C14;
         this.AV4Leitor_ = aP2_Leitor_Tipo_C3;
         this.AV5Leitor_ = aP3_Leitor_Nome_C35;
         this.AV6Leitor_ = aP4_Leitor_Rua_C45;
         this.AV7Leitor_ = aP5_Leitor_Bairro_C25;
         this.AV8Leitor_ = aP6_Leitor_Cidade_C25;
         this.AV9Leitor_ = aP7_Leitor_Cep_C10;
         this.AV10Leitor = aP8_Leitor_Fone_C14;
         this.AV11Leitor = aP9_Leitor_Sexo_C1;
         this.AV12Leitor = aP10_Leitor_Email_C50;
         this.AV13Leitor = aP11_Leitor_Senha_C6;
         this.AV14Leitor = aP12_Leitor_Curso_C10;
         this.AV15Leitor = aP13_Leitor_Serie_C10;
         this.AV16Leitor = aP14_Leitor_Turno_C20;
         this.AV17Leitor = aP15_Leitor_Data_Nascimento_C10;
         this.AV18Leitor = aP16_Leitor_Data_Validade_C10;
         this.AV19Leitor = aP17_Leitor_Fone_Celular_C18;
         this.AV20Leitor = aP18_Leitor_Local_Trabalho_C50;
         this.AV21Leitor = aP19_Leitor_Rua_Trabalho_C45;
         this.AV22Leitor = aP20_Leitor_Cep_Trabalho_C10;
         this.AV23Leitor = aP21_Leitor_Bairro_Trabalho_C20;
         this.AV24Leitor = aP22_Leitor_Cidade_Trabalho_C25;
         this.AV25Leitor = aP23_Leitor_Estado_Trabalho_C2;
         this.AV26Leitor = aP24_Leitor_Fone_Trabalho_C14;
         this.AV27Leitor = aP25_Leitor_Numero_Documento_C12;
         this.AV28Leitor = aP26_Leitor_Orgao_Expedidor_C10;
         this.AV29Leitor = aP27_Leitor_Numero_Cpf_N13;
         this.AV30Leitor = aP28_Leitor_Numero_Pis_C17;
         this.AV31Leitor = aP29_Leitor_Codigo_Local_Trabalho_N;
         this.AV32Leitor = aP30_Leitor_Codigo_Setor_Trabalho_N;
         // Cleared before the call so that a response without the return element yields an empty
         // code.
         this.AV33Codigo = "" ;
         // initialize must run before executePrivate because it creates the HTTP client, XML
         // reader and writer and zeroes soapFault, currSoapErr and the other per-call state that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP31_Codigo_Retorno_C16=this.AV33Codigo;
      }

      public void executeSubmit( string aP0_Tipo_Funcao_C3 ,
                                 string aP1_Leitor_Codigo_C14 ,
                                 string aP2_Leitor_Tipo_C3 ,
                                 string aP3_Leitor_Nome_C35 ,
                                 string aP4_Leitor_Rua_C45 ,
                                 string aP5_Leitor_Bairro_C25 ,
                                 string aP6_Leitor_Cidade_C25 ,
                                 string aP7_Leitor_Cep_C10 ,
                                 string aP8_Leitor_Fone_C14 ,
                                 string aP9_Leitor_Sexo_C1 ,
                                 string aP10_Leitor_Email_C50 ,
                                 string aP11_Leitor_Senha_C6 ,
                                 string aP12_Leitor_Curso_C10 ,
                                 string aP13_Leitor_Serie_C10 ,
                                 string aP14_Leitor_Turno_C20 ,
                                 string aP15_Leitor_Data_Nascimento_C10 ,
                                 string aP16_Leitor_Data_Validade_C10 ,
                                 string aP17_Leitor_Fone_Celular_C18 ,
                                 string aP18_Leitor_Local_Trabalho_C50 ,
                                 string aP19_Leitor_Rua_Trabalho_C45 ,
                                 string aP20_Leitor_Cep_Trabalho_C10 ,
                                 string aP21_Leitor_Bairro_Trabalho_C20 ,
                                 string aP22_Leitor_Cidade_Trabalho_C25 ,
                                 string aP23_Leitor_Estado_Trabalho_C2 ,
                                 string aP24_Leitor_Fone_Trabalho_C14 ,
                                 string aP25_Leitor_Numero_Documento_C12 ,
                                 string aP26_Leitor_Orgao_Expedidor_C10 ,
                                 long aP27_Leitor_Numero_Cpf_N13 ,
                                 string aP28_Leitor_Numero_Pis_C17 ,
                                 int aP29_Leitor_Codigo_Local_Trabalho_N ,
                                 short aP30_Leitor_Codigo_Setor_Trabalho_N ,
                                 out string aP31_Codigo_Retorno_C16 )
      {
         pimp056 objpimp056;
         // The parameterless constructor gives the queued instance IsMain true, so its cleanup
         // closes the connections of its own context and not those of this instance.
         objpimp056 = new pimp056();
         objpimp056.AV2Tipo_Fu = aP0_Tipo_Funcao_C3;
         objpimp056.AV3Leitor_ = aP1_Leitor_Codigo_C14;
         objpimp056.AV4Leitor_ = aP2_Leitor_Tipo_C3;
         objpimp056.AV5Leitor_ = aP3_Leitor_Nome_C35;
         objpimp056.AV6Leitor_ = aP4_Leitor_Rua_C45;
         objpimp056.AV7Leitor_ = aP5_Leitor_Bairro_C25;
         objpimp056.AV8Leitor_ = aP6_Leitor_Cidade_C25;
         objpimp056.AV9Leitor_ = aP7_Leitor_Cep_C10;
         objpimp056.AV10Leitor = aP8_Leitor_Fone_C14;
         objpimp056.AV11Leitor = aP9_Leitor_Sexo_C1;
         objpimp056.AV12Leitor = aP10_Leitor_Email_C50;
         objpimp056.AV13Leitor = aP11_Leitor_Senha_C6;
         objpimp056.AV14Leitor = aP12_Leitor_Curso_C10;
         objpimp056.AV15Leitor = aP13_Leitor_Serie_C10;
         objpimp056.AV16Leitor = aP14_Leitor_Turno_C20;
         objpimp056.AV17Leitor = aP15_Leitor_Data_Nascimento_C10;
         objpimp056.AV18Leitor = aP16_Leitor_Data_Validade_C10;
         objpimp056.AV19Leitor = aP17_Leitor_Fone_Celular_C18;
         objpimp056.AV20Leitor = aP18_Leitor_Local_Trabalho_C50;
         objpimp056.AV21Leitor = aP19_Leitor_Rua_Trabalho_C45;
         objpimp056.AV22Leitor = aP20_Leitor_Cep_Trabalho_C10;
         objpimp056.AV23Leitor = aP21_Leitor_Bairro_Trabalho_C20;
         objpimp056.AV24Leitor = aP22_Leitor_Cidade_Trabalho_C25;
         objpimp056.AV25Leitor = aP23_Leitor_Estado_Trabalho_C2;
         objpimp056.AV26Leitor = aP24_Leitor_Fone_Trabalho_C14;
         objpimp056.AV27Leitor = aP25_Leitor_Numero_Documento_C12;
         objpimp056.AV28Leitor = aP26_Leitor_Orgao_Expedidor_C10;
         objpimp056.AV29Leitor = aP27_Leitor_Numero_Cpf_N13;
         objpimp056.AV30Leitor = aP28_Leitor_Numero_Pis_C17;
         objpimp056.AV31Leitor = aP29_Leitor_Codigo_Local_Trabalho_N;
         objpimp056.AV32Leitor = aP30_Leitor_Codigo_Setor_Trabalho_N;
         objpimp056.AV33Codigo = "" ;
         // Called on the new instance before queueing, so the worker thread finds the client,
         // reader and writer already built.
         objpimp056.initialize();
         // Runs asynchronously on a thread pool thread, using a separate instance that owns a
         // fresh context. A failure of the queued run is written to the event log and not
         // rethrown.
         ThreadPool.QueueUserWorkItem( new WaitCallback( objpimp056.executePrivateCatch ));
         aP31_Codigo_Retorno_C16=this.AV33Codigo;
      }

      /// <summary>
      /// Thread pool entry point with the WaitCallback signature; it catches every exception from
      /// executePrivate, including the one thrown when CancelOnError is 1.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      /// <summary>
      /// Builds and posts the request, parses the reply and leaves the outcome in currSoapErr and
      /// currSoapErrmsg, then copies them to the context; uses the fields set by initialize and the
      /// AV inputs.
      /// </summary>
      private void executePrivate( )
      {
         // Clears the context's SOAP error first so an error left by an earlier call is not read
         // as this call's result.
         context.nSOAPErr = 0;
         context.sSOAPErrMsg = "";
         // Applies the settings stored for the location named AImp056 to the HTTP client, so the
         // relative path posted below is resolved against that location.
         SoapParm.AssignLocationProperties( context, "AImp056", GXSoapHTTPClient );
         GXSoapHTTPClient.AddHeader("Content-type", "text/xml;charset=utf-8");
         // The SOAPAction header names the operation the server dispatches to; it must match the
         // Execute element written into the body.
         GXSoapHTTPClient.AddHeader("SOAPAction", "CadastroLeitoraction/AIMP056.Execute");
         // The writer is bound to the HTTP client, so the XML it produces becomes the request
         // body; it must be closed before Execute sends it.
         GXSoapXMLWriter.OpenRequest(GXSoapHTTPClient);
         GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
         GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
         GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
         GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
         GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
         GXSoapXMLWriter.WriteStartElement("Execute");
         GXSoapXMLWriter.WriteAttribute("xmlns", "CadastroLeitor");
         // RTrim drops trailing blanks from each character input, so a value padded to its field
         // length is sent without the padding and an empty value becomes an empty element.
         GXSoapXMLWriter.WriteElement("Tipo_funcao_c3", StringUtil.RTrim( AV2Tipo_Fu));
         GXSoapXMLWriter.WriteElement("Leitor_codigo_c14", StringUtil.RTrim( AV3Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_tipo_c3", StringUtil.RTrim( AV4Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_nome_c35", StringUtil.RTrim( AV5Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_rua_c45", StringUtil.RTrim( AV6Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_bairro_c25", StringUtil.RTrim( AV7Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_cidade_c25", StringUtil.RTrim( AV8Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_cep_c10", StringUtil.RTrim( AV9Leitor_));
         GXSoapXMLWriter.WriteElement("Leitor_fone_c14", StringUtil.RTrim( AV10Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_sexo_c1", StringUtil.RTrim( AV11Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_email_c50", StringUtil.RTrim( AV12Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_senha_c6", StringUtil.RTrim( AV13Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_curso_c10", StringUtil.RTrim( AV14Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_serie_c10", StringUtil.RTrim( AV15Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_turno_c20", StringUtil.RTrim( AV16Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_data_nascimento_c10", StringUtil.RTrim( AV17Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_data_validade_c10", StringUtil.RTrim( AV18Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_fone_celular_c18", StringUtil.RTrim( AV19Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_local_trabalho_c50", StringUtil.RTrim( AV20Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_rua_trabalho_c45", StringUtil.RTrim( AV21Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_cep_trabalho_c10", StringUtil.RTrim( AV22Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_bairro_trabalho_c20", StringUtil.RTrim( AV23Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_cidade_trabalho_c25", StringUtil.RTrim( AV24Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_estado_trabalho_c2", StringUtil.RTrim( AV25Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_fone_trabalho_c14", StringUtil.RTrim( AV26Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_numero_documento_c12", StringUtil.RTrim( AV27Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_orgao_expedidor_c10", StringUtil.RTrim( AV28Leitor));
         // Str pads the number to a width of 13 with no decimals and Trim strips the padding, so a
         // value of 123 is sent as "123"; the two fields below use widths 5 and 4 the same way.
         GXSoapXMLWriter.WriteElement("Leitor_numero_cpf_n13", StringUtil.Trim( StringUtil.Str( (decimal)(AV29Leitor), 13, 0)));
         GXSoapXMLWriter.WriteElement("Leitor_numero_pis_c17", StringUtil.RTrim( AV30Leitor));
         GXSoapXMLWriter.WriteElement("Leitor_codigo_local_trabalho_n", StringUtil.Trim( StringUtil.Str( (decimal)(AV31Leitor), 5, 0)));
         GXSoapXMLWriter.WriteElement("Leitor_codigo_setor_trabalho_n", StringUtil.Trim( StringUtil.Str( (decimal)(AV32Leitor), 4, 0)));
         // The three end calls close Execute, Body and Envelope in that order; dropping one leaves
         // the request XML unbalanced.
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.WriteEndElement();
         GXSoapXMLWriter.Close();
         // Posts the closed document to aimp056.aspx on the configured location.
         GXSoapHTTPClient.Execute("POST", "aimp056.aspx");
         // An HTTP failure is recorded but the response is still parsed; for an ErrCode of 1 the
         // stored code is 1 * -1 - 10000 = -10001.
         if ( GXSoapHTTPClient.ErrCode != 0 )
         {
            currSoapErr = (short)(GXSoapHTTPClient.ErrCode*-1-10000);
            currSoapErrmsg = GXSoapHTTPClient.ErrDescription;
         }
         // The reader takes the HTTP response body as its input.
         GXSoapXMLReader.OpenResponse(GXSoapHTTPClient);
         GXSoapError = GXSoapXMLReader.Read();
         // Skips nodes until one whose name contains "Body", so any prefix such as SOAP-ENV:Body
         // matches; a Read result of 0 or less ends the scan.
         while ( ( GXSoapError > 0 ) && ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) == 0 ) )
         {
            GXSoapError = GXSoapXMLReader.Read();
         }
         // The node right after Body is either a Fault or the response wrapper element.
         if ( GXSoapError > 0 )
         {
            GXSoapError = GXSoapXMLReader.Read();
            if ( ( GXSoapError > 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.LocalName), StringUtil.RTrim( "Fault")) == 0 ) )
            {
               soapFault = 1;
            }
         }
         // Keeps the name of the node after Body; the output loop below reads until it meets this
         // name again as a closing tag.
         sTagName = GXSoapXMLReader.Name;
         if ( soapFault == 0 )
         {
            // When the first node was not a Fault, the next node is checked as well, so a Fault
            // one level deeper is still detected.
            GXSoapError = GXSoapXMLReader.Read();
            if ( ( GXSoapError > 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.LocalName), StringUtil.RTrim( "Fault")) == 0 ) )
            {
               soapFault = 1;
            }
         }
         if ( soapFault == 1 )
         {
            GXSoapError = GXSoapXMLReader.Read();
            // Reads through the fault until a node named Fault with node type 2 (its closing tag)
            // or until Read stops returning a positive value, picking up faultcode, faultstring
            // and detail on the way.
            while ( ( ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.LocalName), StringUtil.RTrim( "Fault")) != 0 ) || ( GXSoapXMLReader.NodeType != 2 ) ) && ( GXSoapError > 0 ) )
            {
               // Matching lowercases the full node name, so FaultCode and faultcode are treated
               // alike.
               if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Lower( GXSoapXMLReader.Name)), StringUtil.RTrim( "faultcode")) == 0 )
               {
                  sFaultCode = GXSoapXMLReader.Value;
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Lower( GXSoapXMLReader.Name)), StringUtil.RTrim( "faultstring")) == 0 )
               {
                  sFaultString = GXSoapXMLReader.Value;
               }
               else if ( StringUtil.StrCmp(StringUtil.RTrim( StringUtil.Lower( GXSoapXMLReader.Name)), StringUtil.RTrim( "detail")) == 0 )
               {
                  sDetail = GXSoapXMLReader.Value;
               }
               GXSoapError = GXSoapXMLReader.Read();
            }
            // The fault code is classified by substring: one containing "client" gives -20004, one
            // containing "server" gives -20005, and any other gives -20006; each message is
            // appended to any HTTP error text already in currSoapErrmsg.
            if ( StringUtil.StringSearch( StringUtil.Lower( sFaultCode), "client", 1) > 0 )
            {
               currSoapErr = -20004;
               currSoapErrmsg = currSoapErrmsg + "SOAP Fault: Error in client request." + StringUtil.NewLine( ) + "Message: " + sFaultString + StringUtil.NewLine( ) + "Detail: " + sDetail;
            }
            else if ( StringUtil.StringSearch( StringUtil.Lower( sFaultCode), "server", 1) > 0 )
            {
               currSoapErr = -20005;
               currSoapErrmsg = currSoapErrmsg + "SOAP Fault: Error in server execution." + StringUtil.NewLine( ) + "Message: " + sFaultString + StringUtil.NewLine( ) + "Detail: " + sDetail;
            }
            else
            {
               currSoapErr = -20006;
               currSoapErrmsg = currSoapErrmsg + "Unknown error: " + sFaultCode + StringUtil.NewLine( ) + "Message: " + sFaultString + StringUtil.NewLine( ) + "Detail: " + sDetail;
            }
         }
         else
         {
            // Counts the nodes read inside the response wrapper; the count becomes the negative
            // error code when reading fails.
            nOutParmCount = 0;
            // Loops until the closing tag of the wrapper named in sTagName, since a node with that
            // name and type 1 is its opening tag, or until Read no longer returns a positive
            // value.
            while ( ( ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.Name), StringUtil.RTrim( sTagName)) != 0 ) || ( GXSoapXMLReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The return element is accepted in the service namespace or with no namespace; any
               // other node leaves readOk at 0.
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.LocalName), StringUtil.RTrim( "Codigo_retorno_c16")) == 0 ) && ( ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.NamespaceURI), StringUtil.RTrim( "CadastroLeitor")) == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( GXSoapXMLReader.NamespaceURI), StringUtil.RTrim( "")) == 0 ) ) )
               {
                  AV33Codigo = GXSoapXMLReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
               }
               GXSoapError = GXSoapXMLReader.Read();
               nOutParmCount = (short)(nOutParmCount+1);
               // Any node that is not the return element stops the loop by making GXSoapError
               // negative: an unexpected node on the first pass gives -1, on the third pass -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         GXSoapXMLReader.Close();
         // Reader and parse errors are considered only when no HTTP error or SOAP fault has
         // already set currSoapErr, so those earlier errors take precedence.
         if ( currSoapErr == 0 )
         {
            // A count-based failure such as -3 becomes code 3 with the "Error reading" text
            // gathered in the context.
            if ( GXSoapError < 0 )
            {
               currSoapErr = (short)(GXSoapError*-1);
               currSoapErrmsg = context.sSOAPErrMsg;
            }
            else if ( GXSoapXMLReader.ErrCode > 0 )
            {
               currSoapErr = (short)(GXSoapXMLReader.ErrCode*-1);
               currSoapErrmsg = GXSoapXMLReader.ErrDescription;
            }
            else if ( GXSoapError == 0 )
            {
               currSoapErr = -20001;
               currSoapErrmsg = "Malformed SOAP message.";
            }
            else
            {
               currSoapErr = 0;
               currSoapErrmsg = "No error.";
            }
         }
         // With a nonzero code the location's CancelOnError setting decides between throwing and
         // leaving the error in the context.
         if ( currSoapErr != 0 )
         {
            oLocation = SoapParm.getlocation( context, "AImp056");
            if ( oLocation.CancelOnError == 1 )
            {
               // The message ends with the code in parentheses, for example "...Detail:
               // x(-20005)"; from executeSubmit this exception is caught and written to the event
               // log.
               throw new Exception( currSoapErrmsg + "(" + StringUtil.LTrim( StringUtil.NToC( (decimal)(currSoapErr), 6, 0, ".", "")) + ")" );
            }
         }
         // Callers of execute read the outcome from these two context fields when no exception was
         // thrown.
         context.nSOAPErr = (int)(currSoapErr);
         context.sSOAPErrMsg = currSoapErrmsg;
         cleanup();
      }

      /// <summary>
      /// Closes the context's connections only for an instance that built its own context, leaving
      /// a shared context's connections open.
      /// </summary>
      protected void cleanup( )
      {
         this.AV33Codigo = this.AV33Codigo;
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every per-call field, so an instance can be run again after calling initialize once
      /// more.
      /// </summary>
      public override void initialize( )
      {
         GXSoapHTTPClient = new GxHttpClient( );
         sReturn = "";
         GXSoapXMLReader = new GXXMLReader(context.GetPhysicalPath());
         GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         GXSoapError = 0;
         currSoapErr = 0;
         currSoapErrmsg = "";
         GXt_char1 = "";
         soapFault = 0;
         sTagName = "";
         sFaultCode = "";
         sFaultString = "";
         sDetail = "";
         nOutParmCount = 0;
         readOk = 0;
         oLocation = new GxLocation();
         context.Gx_err = 0;
      }

      private short AV32Leitor ;
      /// <summary>
      /// Result of the last reader step: positive while nodes are read, 0 at the end of input,
      /// negative when the output loop sets it to minus the node count.
      /// </summary>
      private short GXSoapError ;
      /// <summary>
      /// Final call status: 0 for success, -10000 minus the HTTP error code, -20001 or -20004 to
      /// -20006 for malformed or faulted replies, or a code derived from parsing.
      /// </summary>
      private short currSoapErr ;
      /// <summary>
      /// Set to 1 once a Fault node is seen after Body; it selects the fault branch over the output
      /// branch.
      /// </summary>
      private short soapFault ;
      private short nOutParmCount ;
      /// <summary>
      /// Set to 1 only while the current node is the expected return element; a 0 after a pass ends
      /// the output loop with an error.
      /// </summary>
      private short readOk ;
      private int AV31Leitor ;
      private long AV29Leitor ;
      private string AV2Tipo_Fu ;
      private string AV3Leitor_ ;
      private string AV4Leitor_ ;
      private string AV5Leitor_ ;
      private string AV6Leitor_ ;
      private string AV7Leitor_ ;
      private string AV8Leitor_ ;
      private string AV9Leitor_ ;
      private string AV10Leitor ;
      private string AV11Leitor ;
      private string AV12Leitor ;
      private string AV13Leitor ;
      private string AV14Leitor ;
      private string AV15Leitor ;
      private string AV16Leitor ;
      private string AV17Leitor ;
      private string AV18Leitor ;
      private string AV19Leitor ;
      private string AV20Leitor ;
      private string AV21Leitor ;
      private string AV22Leitor ;
      private string AV23Leitor ;
      private string AV24Leitor ;
      private string AV25Leitor ;
      private string AV26Leitor ;
      private string AV27Leitor ;
      private string AV28Leitor ;
      private string AV30Leitor ;
      private string sReturn ;
      private string currSoapErrmsg ;
      private string GXt_char1 ;
      /// <summary>
      /// Name of the element following Body, used as the stop marker for the output loop.
      /// </summary>
      private string sTagName ;
      private string sFaultCode ;
      private string sFaultString ;
      private string sDetail ;
      /// <summary>
      /// Return code read from Codigo_retorno_c16 and handed back through the out parameter of
      /// execute.
      /// </summary>
      private string AV33Codigo ;
      private GXXMLReader GXSoapXMLReader ;
      private GXXMLWriter GXSoapXMLWriter ;
      private GxHttpClient GXSoapHTTPClient ;
      /// <summary>
      /// Location settings for AImp056, fetched again on error to read CancelOnError.
      /// </summary>
      private GxLocation oLocation ;
      private IGxDataStore dsDefault ;
      private string aP31_Codigo_Retorno_C16 ;
   }

}
