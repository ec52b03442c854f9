/*
 * Serves one SOAP operation that records payment of a penalty, and lets other code run the same
 * checks directly. A GET whose query string is "wsdl" gets the service description; any other
 * request has its SOAP body parsed into six instance fields, executePrivate runs its checks on
 * them, and the reply carries either one return code or a SOAP fault. execute and executeSubmit
 * fill the same fields before executePrivate runs. executePrivate reads the penalty row through
 * cursor 0 of pr_default and stops at the first failed check; only when every check passes does it
 * hand the values to garnorex333. initialize must run first, because it builds the reader, the
 * writer, the row buffers and the data store provider that the later steps use.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Data;
using System.Data.Common;
namespace GeneXus.Programs
{
	/// <summary>
	/// The instance fields carry one call from parsing through checking to the response, so each
	/// instance serves a single request.
	/// </summary>
	public class aimp049 : GeneXus.Procedure.GXWebProcedure
	{
		/// <summary>
		/// Read status of the SOAP reader: positive while reads succeed and zero at end of input.
		/// It is set to minus the parameter count when a parameter element is not recognised.
		/// </summary>
		private short GXSoapError ;
		/// <summary>
		/// Zero means no error. A nonzero value, either a fixed code such as -20001 or one derived
		/// from the reader, makes the reply a SOAP fault and stops executePrivate from running.
		/// </summary>
		private short currSoapErr ;
		private short nOutParmCount ;
		private short readOk ;
		private short AV18Unidad ;
		private short AV9CodigoR ;
		private short A252CrcTip ;
		private short A253CrcCod ;
		private short AV21UndCod ;
		private short AV25MbaCod ;
		private int AV14Penali ;
		private int A256CrcNro ;
		/// <summary>
		/// AV16Pagame is the paid amount and AV17Pagame is the deduction, matching the WSDL
		/// parameters Pagamento_valor_pago and Pagamento_valor_deducao.
		/// </summary>
		private decimal AV16Pagame ;
		private decimal AV17Pagame ;
		private decimal AV24CrbVal ;
		private string currSoapErrmsg ;
		private string currMethod ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string sTagName ;
		private string AV10Leitor ;
		private string AV20IndExi ;
		private string scmdbuf ;
		private string A70UsbCod ;
		private string AV8UsbCod ;
		private string AV23TemErr ;
		private string AV19IndDev ;
		private string AV27CrbCod ;
		/// <summary>
		/// Payment date sent by the caller. DateTime.MinValue stands for "not given" and leads to
		/// return code 5.
		/// </summary>
		private DateTime AV15Pagame ;
		private DateTime A245CrcDat ;
		/// <summary>
		/// Date stored on the penalty row. Any value other than DateTime.MinValue leads to return
		/// code 4.
		/// </summary>
		private DateTime AV22CrcDat ;
		private bool n252CrcTip ;
		private bool n70UsbCod ;
		private bool n245CrcDat ;
		private bool n253CrcCod ;
		private string AV26CrbDsc ;
		private GeneXus.XML.GXXMLReader GXSoapXMLReader ;
		private GeneXus.XML.GXXMLWriter GXSoapXMLWriter ;
		private GeneXus.Http.Server.GxHttpRequest GXSoapHTTPRequest ;
		private GeneXus.Http.Server.GxHttpResponse GXSoapHTTPResponse ;
		private IGxDataStore dsDefault ;
		private IDataReader P00XN2;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the data store provider fills on each fetch of cursor 0.
		/// executePrivate reads index 0 of each.
		/// </summary>
		private int[] P00XN2_A256CrcNro ;
		private short[] P00XN2_A252CrcTip ;
		private bool[] P00XN2_n252CrcTip ;
		private string[] P00XN2_A70UsbCod ;
		private bool[] P00XN2_n70UsbCod ;
		private DateTime[] P00XN2_A245CrcDat ;
		private bool[] P00XN2_n245CrcDat ;
		private short[] P00XN2_A253CrcCod ;
		private bool[] P00XN2_n253CrcCod ;
		/// <summary>
		/// cleanup copies the return code into this field.
		/// </summary>
		private short aP6_CodigoRetorno ;
		/// <summary>
		/// Handles one HTTP request: it writes the WSDL, or it parses a SOAP call, runs it and
		/// writes the SOAP reply. The error state in currSoapErr decides which of these steps run.
		/// </summary>
		public override void webExecute( )
		{
			this.initialize();
			// The header is set before branching, so the WSDL reply and the SOAP reply both carry
			// it.
			this.GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
			if ( StringUtil.StrCmp(StringUtil.Lower( this.GXSoapHTTPRequest.Method), "get") == 0 )
			{
				// The whole query string must equal "wsdl", ignoring case, so "?WSDL" matches but
				// "?wsdl&x=1" does not.
				if ( StringUtil.StrCmp(StringUtil.Lower( this.GXSoapHTTPRequest.QueryString), "wsdl") == 0 )
				{
					this.GXSoapXMLWriter.OpenResponse(this.GXSoapHTTPResponse);
					this.GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
					this.GXSoapXMLWriter.WriteStartElement("definitions");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049");
					this.GXSoapXMLWriter.WriteAttribute("targetNamespace", "baixaMulta");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:tns", "baixaMulta");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "baixaMulta");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
					this.GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
					this.GXSoapXMLWriter.WriteStartElement("document");
					// Builds the base URL from scheme, server name and port. The port appears only
					// when it is positive and not 80 or 443: port 8080 gives ":8080", while port
					// 443 adds nothing. Str pads the number and LTrim strips the leading spaces.
					this.GXSoapXMLWriter.WriteElement("URL", ((context.GetHttpSecure( )==1) ? "https://" : "http://")+context.GetServerName( )+((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "")+context.GetScriptPath( )+"./HLP_PImp049.htm");
					this.GXSoapXMLWriter.WriteElement("line", "PROCEDIMENTO PARA BAIXA DE PENALIDADE VIA WEB SERVICE");
					this.GXSoapXMLWriter.WriteElement("line", "O objetivo é registrar o pagamento de multas e outras penalidades ");
					this.GXSoapXMLWriter.WriteElement("line", "existentes na biblioteca.");
					this.GXSoapXMLWriter.WriteElement("line", "A chave primária é o número da penalidade. O código do leitor (usuário da ");
					this.GXSoapXMLWriter.WriteElement("line", "biblioteca) é exigido apenas para aumentar a segurança. Caso o leitor não ");
					this.GXSoapXMLWriter.WriteElement("line", "seja o mesmo registrado na penalidade, um código de erro é retornado.");
					this.GXSoapXMLWriter.WriteElement("line", "Caso a unidade depositária não seja informada, assume a mesma existente na ");
					this.GXSoapXMLWriter.WriteElement("line", "penalidade.");
					this.GXSoapXMLWriter.WriteElement("line", "Códigos de retorno:");
					this.GXSoapXMLWriter.WriteElement("line", "1 - sucesso");
					this.GXSoapXMLWriter.WriteElement("line", "2 - Penalidade não encontrada");
					this.GXSoapXMLWriter.WriteElement("line", "3 - Leitor não confere");
					this.GXSoapXMLWriter.WriteElement("line", "4 - Penalidade já baixada");
					this.GXSoapXMLWriter.WriteElement("line", "5 - Data do pagamento não informada");
					this.GXSoapXMLWriter.WriteElement("line", "6 - Valor não informado");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("types");
					this.GXSoapXMLWriter.WriteStartElement("schema");
					this.GXSoapXMLWriter.WriteAttribute("targetNamespace", "baixaMulta");
					this.GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
					this.GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");
					this.GXSoapXMLWriter.WriteStartElement("element");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049.Execute");
					this.GXSoapXMLWriter.WriteStartElement("complexType");
					this.GXSoapXMLWriter.WriteStartElement("sequence");
					// Each input parameter is written as an empty element whose minOccurs,
					// maxOccurs, name and type come from the attribute calls after it. These six
					// entries give the parameter order described to clients.
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Penalidade_numero_n7");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:int");
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Leitor_codigo_c14");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Pagamento_data");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:date");
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Pagamento_valor_pago");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:double");
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Pagamento_valor_deducao");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:double");
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Unidade_depositaria_numero_n3");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					// These three calls close sequence, complexType and element for the request
					// type.
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("element");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049.ExecuteResponse");
					this.GXSoapXMLWriter.WriteStartElement("complexType");
					this.GXSoapXMLWriter.WriteStartElement("sequence");
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("minOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("maxOccurs", "1");
					this.GXSoapXMLWriter.WriteAttribute("name", "Codigoretorno");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:short");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					// These two calls close schema and then types, after the response element is
					// closed.
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("message");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049.ExecuteSoapIn");
					this.GXSoapXMLWriter.WriteElement("part", "");
					this.GXSoapXMLWriter.WriteAttribute("name", "parameters");
					this.GXSoapXMLWriter.WriteAttribute("element", "tns:Imp049.Execute");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("message");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049.ExecuteSoapOut");
					this.GXSoapXMLWriter.WriteElement("part", "");
					this.GXSoapXMLWriter.WriteAttribute("name", "parameters");
					this.GXSoapXMLWriter.WriteAttribute("element", "tns:Imp049.ExecuteResponse");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("portType");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049SoapPort");
					this.GXSoapXMLWriter.WriteStartElement("operation");
					this.GXSoapXMLWriter.WriteAttribute("name", "Execute");
					this.GXSoapXMLWriter.WriteElement("input", "");
					this.GXSoapXMLWriter.WriteAttribute("message", "wsdlns:Imp049.ExecuteSoapIn");
					this.GXSoapXMLWriter.WriteElement("output", "");
					this.GXSoapXMLWriter.WriteAttribute("message", "wsdlns:Imp049.ExecuteSoapOut");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("binding");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049SoapBinding");
					this.GXSoapXMLWriter.WriteAttribute("type", "wsdlns:Imp049SoapPort");
					this.GXSoapXMLWriter.WriteElement("soap:binding", "");
					this.GXSoapXMLWriter.WriteAttribute("style", "document");
					this.GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
					this.GXSoapXMLWriter.WriteStartElement("operation");
					this.GXSoapXMLWriter.WriteAttribute("name", "Execute");
					this.GXSoapXMLWriter.WriteElement("soap:operation", "");
					this.GXSoapXMLWriter.WriteAttribute("soapAction", "baixaMultaaction/AIMP049.Execute");
					this.GXSoapXMLWriter.WriteStartElement("input");
					this.GXSoapXMLWriter.WriteElement("soap:body", "");
					this.GXSoapXMLWriter.WriteAttribute("use", "literal");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("output");
					this.GXSoapXMLWriter.WriteElement("soap:body", "");
					this.GXSoapXMLWriter.WriteAttribute("use", "literal");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("service");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049");
					this.GXSoapXMLWriter.WriteStartElement("port");
					this.GXSoapXMLWriter.WriteAttribute("name", "Imp049SoapPort");
					this.GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:Imp049SoapBinding");
					this.GXSoapXMLWriter.WriteElement("soap:address", "");
					// The endpoint address is built with the same scheme, host and port rules as
					// the help URL, pointing at aimp049.aspx.
					this.GXSoapXMLWriter.WriteAttribute("location", ((context.GetHttpSecure( )==1) ? "https://" : "http://")+context.GetServerName( )+((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "")+context.GetScriptPath( )+"aimp049.aspx");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.Close();
					// Returning here skips the SOAP parsing, the execution and cleanup.
					return  ;
				}
				else
				{
					// A GET without "wsdl" sets a nonzero error, so parsing and executePrivate are
					// both skipped.
					this.currSoapErr = -20000;
					this.currSoapErrmsg = "No SOAP request found. Call "+((context.GetHttpSecure( )==1) ? "https://" : "http://")+context.GetServerName( )+((context.GetServerPort( )>0)&&(context.GetServerPort( )!=80)&&(context.GetServerPort( )!=443) ? ":"+StringUtil.LTrim( StringUtil.Str( (decimal)(context.GetServerPort( )), 6, 0)) : "")+context.GetScriptPath( )+"aimp049.aspx?wsdl to get the WSDL.";
				}
			}
			if ( currSoapErr == 0 )
			{
				this.GXSoapXMLReader.OpenRequest(this.GXSoapHTTPRequest);
				this.GXSoapError = this.GXSoapXMLReader.Read();
				// Skips nodes until one whose name contains "Body". Any prefix matches, for
				// example "SOAP-ENV:Body" or "soap:Body".
				while ( this.GXSoapError > 0 )
				{
					if ( ( StringUtil.StringSearch( this.GXSoapXMLReader.Name, "Body", 1) > 0 ) )
					{
						break;
					}
					this.GXSoapError = this.GXSoapXMLReader.Read();
				}
				if ( this.GXSoapError > 0 )
				{
					// The node after Body is taken as the operation element. Its name only needs
					// to contain "Execute", so "Imp049.Execute" is accepted.
					this.GXSoapError = this.GXSoapXMLReader.Read();
					if ( this.GXSoapError > 0 )
					{
						currMethod = this.GXSoapXMLReader.Name;
						if ( StringUtil.StringSearch( currMethod, "Execute", 1) > 0 )
						{
							if ( currSoapErr == 0 )
							{
								sTagName = this.GXSoapXMLReader.Name;
								// Moves to the first parameter. nOutParmCount counts the elements
								// processed and supplies the error number if one is not
								// recognised.
								this.GXSoapError = this.GXSoapXMLReader.Read();
								nOutParmCount = 0;
								// Loops until the reader is on a node named like the operation
								// element whose type is not 1 (its closing tag), or until
								// GXSoapError drops to 0 or below.
								do
								{
									readOk = 0;
									// A parameter matches by local name when its namespace is
									// "baixaMulta" or empty. Parameters may come in any order, and
									// a parameter that never appears keeps its current field
									// value.
									if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.LocalName), "Penalidade_numero_n7") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "baixaMulta") == 0 || StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "") == 0 ) )
									{
										// Val converts the element text to a number before the
										// cast to int.
										AV14Penali = (int)(NumberUtil.Val( this.GXSoapXMLReader.Value, true));
										if ( this.GXSoapError > 0 )
										{
											readOk = 1;
										}
									}
									if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.LocalName), "Leitor_codigo_c14") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "baixaMulta") == 0 || StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "") == 0 ) )
									{
										AV10Leitor = this.GXSoapXMLReader.Value;
										if ( this.GXSoapError > 0 )
										{
											readOk = 1;
										}
									}
									if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.LocalName), "Pagamento_data") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "baixaMulta") == 0 || StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "") == 0 ) )
									{
										// "0000-00-00" means an empty date. Any other value is
										// split by 1-based position: characters 1-4 are the year,
										// 6-7 the month and 9-10 the day.
										if ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.Value), "0000-00-00") == 0 )
										{
											AV15Pagame = DateTime.MinValue;
										}
										else
										{
											AV15Pagame = DateTimeUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( this.GXSoapXMLReader.Value, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( this.GXSoapXMLReader.Value, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( this.GXSoapXMLReader.Value, 9, 2), ".")));
										}
										if ( this.GXSoapError > 0 )
										{
											readOk = 1;
										}
									}
									if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.LocalName), "Pagamento_valor_pago") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "baixaMulta") == 0 || StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "") == 0 ) )
									{
										AV16Pagame = NumberUtil.Val( this.GXSoapXMLReader.Value, true);
										if ( this.GXSoapError > 0 )
										{
											readOk = 1;
										}
									}
									if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.LocalName), "Pagamento_valor_deducao") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "baixaMulta") == 0 || StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "") == 0 ) )
									{
										AV17Pagame = NumberUtil.Val( this.GXSoapXMLReader.Value, true);
										if ( this.GXSoapError > 0 )
										{
											readOk = 1;
										}
									}
									if ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.LocalName), "Unidade_depositaria_numero_n3") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "baixaMulta") == 0 || StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.NamespaceURI), "") == 0 ) )
									{
										// The value is cast to short, so 0 here means "use the
										// unit stored on the penalty" in executePrivate.
										AV18Unidad = (short)(NumberUtil.Val( this.GXSoapXMLReader.Value, true));
										if ( this.GXSoapError > 0 )
										{
											readOk = 1;
										}
									}
									// The reader advances before readOk is checked, so the loop
									// condition tests the next node.
									this.GXSoapError = this.GXSoapXMLReader.Read();
									nOutParmCount = (short)(nOutParmCount+1);
									// No known name matched this element, so GXSoapError becomes
									// minus the count. For example, an unknown third element gives
									// -3, which ends the loop and later becomes currSoapErr 3.
									if ( readOk == 0 )
									{
										context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine( );
										this.GXSoapError = (short)(nOutParmCount*-1);
									}
								}
								while ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( this.GXSoapXMLReader.Name), StringUtil.RTrim( sTagName)) == 0 ) && ( this.GXSoapXMLReader.NodeType != 1 ) || ( this.GXSoapError <= 0 ) ) );
							}
						}
						else
						{
							// The first element inside Body did not contain "Execute". The error
							// blocks execution, and because currMethod lacks "Execute" the reply
							// body is left empty.
							currSoapErr = -20002;
							currSoapErrmsg = "Wrong method called. Expected method: Execute";
						}
					}
				}
				// The reader is closed before the status is classified. ErrCode and ErrDescription
				// are still read afterwards.
				this.GXSoapXMLReader.Close();
			}
			if ( currSoapErr == 0 )
			{
				// The status is classified in priority order: a negative parameter error first,
				// then a reader error code, then zero (input ended early) as malformed. A positive
				// status means success.
				if ( this.GXSoapError < 0 )
				{
					currSoapErr = (short)(GXSoapError*-1);
					currSoapErrmsg = context.sSOAPErrMsg;
				}
				else if ( GXSoapXMLReader.ErrCode > 0 )
				{
					currSoapErr = (short)(GXSoapXMLReader.ErrCode*-1);
					currSoapErrmsg = GXSoapXMLReader.ErrDescription;
				}
				else if ( this.GXSoapError == 0 )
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
			if ( currSoapErr == 0 )
			{
				// Runs only when parsing succeeded, and sets AV9CodigoR.
				this.executePrivate();
			}
			this.GXSoapXMLWriter.OpenResponse(this.GXSoapHTTPResponse);
			this.GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
			this.GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			// The response element is written only when the operation name contained "Execute";
			// otherwise the envelope is closed empty.
			if ( StringUtil.StringSearch( currMethod, "Execute", 1) > 0 )
			{
				this.GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
				this.GXSoapXMLWriter.WriteStartElement("Imp049.ExecuteResponse");
				this.GXSoapXMLWriter.WriteAttribute("xmlns", "baixaMulta");
				if ( currSoapErr == 0 )
				{
					// The return code is formatted with width 4 and trimmed, so 1 is written as
					// "1".
					this.GXSoapXMLWriter.WriteElement("Codigoretorno", StringUtil.Trim( StringUtil.Str( (decimal)(AV9CodigoR), 4, 0)));
				}
				else
				{
					// The fault is nested inside the response element. The detail holds the
					// numeric error, for example "-20002".
					this.GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
					this.GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
					this.GXSoapXMLWriter.WriteElement("faultstring", currSoapErrmsg);
					this.GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim( StringUtil.Str( (decimal)(currSoapErr), 10, 0)));
					this.GXSoapXMLWriter.WriteEndElement();
				}
				this.GXSoapXMLWriter.WriteEndElement();
				this.GXSoapXMLWriter.WriteEndElement();
			}
			this.GXSoapXMLWriter.WriteEndElement();
			this.GXSoapXMLWriter.Close();
			// cleanup copies the return code and closes connections when this instance owns its
			// context.
			this.cleanup();
		}

		/// <summary>
		/// Standalone use: this constructor creates its own context and loads the data stores.
		/// IsMain is true, so cleanup closes the connections.
		/// </summary>
		public aimp049( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// This constructor shares the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public aimp049( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the checks synchronously in this instance and returns the code. The inputs are
		/// assigned before initialize because initialize does not reset these six fields, so the
		/// values survive it.
		/// </summary>
		public void execute( int aP0_Penalidade_Numero_N7 ,
							 string aP1_Leitor_Codigo_C14 ,
							 DateTime aP2_Pagamento_Data ,
							 decimal aP3_Pagamento_Valor_Pago ,
							 decimal aP4_Pagamento_Valor_Deducao ,
							 short aP5_Unidade_depositaria_numero_n3 ,
							 out short aP6_CodigoRetorno )
		{
			this.AV14Penali = aP0_Penalidade_Numero_N7;
			this.AV10Leitor = aP1_Leitor_Codigo_C14;
			this.AV15Pagame = aP2_Pagamento_Data;
			this.AV16Pagame = aP3_Pagamento_Valor_Pago;
			this.AV17Pagame = aP4_Pagamento_Valor_Deducao;
			this.AV18Unidad = aP5_Unidade_depositaria_numero_n3;
			this.AV9CodigoR = 0 ;
			initialize();
			executePrivate();
			aP6_CodigoRetorno=this.AV9CodigoR;
		}

		/// <summary>
		/// Fills a new instance with the inputs and queues its executePrivateCatch on the thread
		/// pool. The method returns before that work finishes.
		/// </summary>
		public void executeSubmit( int aP0_Penalidade_Numero_N7 ,
									string aP1_Leitor_Codigo_C14 ,
									DateTime aP2_Pagamento_Data ,
									decimal aP3_Pagamento_Valor_Pago ,
									decimal aP4_Pagamento_Valor_Deducao ,
									short aP5_Unidade_depositaria_numero_n3 ,
									out short aP6_CodigoRetorno )
		{
			aimp049 objaimp049;
			objaimp049 = new aimp049();
			objaimp049.AV14Penali = aP0_Penalidade_Numero_N7;
			objaimp049.AV10Leitor = aP1_Leitor_Codigo_C14;
			objaimp049.AV15Pagame = aP2_Pagamento_Data;
			objaimp049.AV16Pagame = aP3_Pagamento_Valor_Pago;
			objaimp049.AV17Pagame = aP4_Pagamento_Valor_Deducao;
			objaimp049.AV18Unidad = aP5_Unidade_depositaria_numero_n3;
			objaimp049.AV9CodigoR = 0 ;
			objaimp049.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objaimp049.executePrivateCatch));
			aP6_CodigoRetorno=this.AV9CodigoR;
		}

		/// <summary>
		/// Thread pool callback. It logs any exception to the event log so the exception does not
		/// escape the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Eltarix", e);
			}
		}

		/// <summary>
		/// Looks up the penalty and runs five checks in fixed order. The first failing check sets
		/// the return code; if all pass, the code is 1 and garnorex333 records the payment.
		/// </summary>
		private void executePrivate( )
		{
			// "N" means no penalty row was found. The loop sets it to "S" when a row is read.
			AV20IndExi = "N";
			/* Using cursor P00XN2 */
			pr_default.execute(0, new Object[] {AV14Penali});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A256CrcNro = P00XN2_A256CrcNro[0];
				A252CrcTip = P00XN2_A252CrcTip[0];
				n252CrcTip = P00XN2_n252CrcTip[0];
				A70UsbCod = P00XN2_A70UsbCod[0];
				n70UsbCod = P00XN2_n70UsbCod[0];
				A245CrcDat = P00XN2_A245CrcDat[0];
				n245CrcDat = P00XN2_n245CrcDat[0];
				A253CrcCod = P00XN2_A253CrcCod[0];
				n253CrcCod = P00XN2_n253CrcCod[0];
				AV20IndExi = "S";
				AV8UsbCod = A70UsbCod;
				AV22CrcDat = A245CrcDat;
				// A unit of 0 from the caller means the unit stored on the row is used; any other
				// value overrides it.
				if ( 0 == AV18Unidad )
				{
					AV21UndCod = A253CrcCod;
				}
				else
				{
					AV21UndCod = AV18Unidad;
				}
				// Only the first row is used.
				break;
			}
			// The cursor is closed whether or not a row was read.
			pr_default.close(0);
			// AV23TemErr stays "N" until a check fails. Each later check is skipped once it is
			// "S". For example, a missing row gives code 2, and the reader comparison never runs.
			AV23TemErr = "N";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV20IndExi), StringUtil.RTrim( "N")) == 0 )
				{
					AV9CodigoR = 2;
					AV23TemErr = "S";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				// Both values are right-trimmed, so trailing spaces do not cause a mismatch (code
				// 3).
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV8UsbCod), StringUtil.RTrim( AV10Leitor)) != 0 )
				{
					AV9CodigoR = 3;
					AV23TemErr = "S";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				// A stored payment date means the penalty was already settled, which gives code 4.
				if ( DateTime.MinValue != AV22CrcDat )
				{
					AV9CodigoR = 4;
					AV23TemErr = "S";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				// A missing date, such as "0000-00-00" sent over SOAP, gives code 5.
				if ( DateTime.MinValue == AV15Pagame )
				{
					AV9CodigoR = 5;
					AV23TemErr = "S";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				// Code 6 only when both amounts are zero. Paid 0 with deduction 5 passes this
				// check.
				if ( ( Convert.ToDecimal(0) == AV16Pagame ) && ( Convert.ToDecimal(0) == AV17Pagame ) )
				{
					AV9CodigoR = 6;
					AV23TemErr = "S";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV23TemErr), StringUtil.RTrim( "N")) == 0 )
			{
				// Code 1 is set before the call. All arguments go by ref; AV24CrbVal still holds 0
				// from initialize, and the unit is AV21UndCod as chosen above.
				AV9CodigoR = 1;
				AV19IndDev = "N";
				AV25MbaCod = 0;
				AV26CrbDsc = "Web service";
				AV27CrbCod = "VIAWEB";
				new GeneXus.Programs.garnorex333(context ).execute( ref  AV14Penali, ref  AV15Pagame, ref  AV16Pagame, ref  AV17Pagame, ref  AV24CrbVal, ref  AV25MbaCod, ref  AV26CrbDsc, ref  AV27CrbCod, ref  AV21UndCod, ref  AV19IndDev) ;
			}
			// If a redirect location was set during the run, it is followed and then cleared.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) != 0 )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			// cleanup runs here as well as at the end of webExecute.
			cleanup();
		}

		protected void cleanup( )
		{
			// Keeps the return code in the out-parameter field.
			this.aP6_CodigoRetorno = AV9CodigoR;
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
		/// Builds the HTTP wrappers, the XML reader and writer, and the data store provider. It
		/// also resets the parse state and working fields, but not the six inputs or the return
		/// code.
		/// </summary>
		public override void initialize( )
		{
			GXSoapHTTPRequest = new GeneXus.Http.Server.GxHttpRequest( context.HttpContext.Request);
			GXSoapXMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
			GXSoapError = 0 ;
			GXSoapHTTPResponse = new GeneXus.Http.Server.GxHttpResponse( context.HttpContext.Response);
			GXSoapXMLWriter = new GeneXus.XML.GXXMLWriter(context.GetPhysicalPath());
			currSoapErr = 0 ;
			currSoapErrmsg = "" ;
			currMethod = "" ;
			GXt_char1 = "" ;
			GXt_char2 = "" ;
			sTagName = "" ;
			nOutParmCount = 0 ;
			readOk = 0 ;
			AV20IndExi = "" ;
			scmdbuf = "" ;
			// The buffers are passed to the provider below in the same order the row copy at the
			// top of executePrivate reads them.
			P00XN2_A256CrcNro = new int[1] ;
			P00XN2_A252CrcTip = new short[1] ;
			P00XN2_n252CrcTip = new bool[] {false} ;
			P00XN2_A70UsbCod = new string[] {""} ;
			P00XN2_n70UsbCod = new bool[] {false} ;
			P00XN2_A245CrcDat = new DateTime[] {DateTime.MinValue} ;
			P00XN2_n245CrcDat = new bool[] {false} ;
			P00XN2_A253CrcCod = new short[1] ;
			P00XN2_n253CrcCod = new bool[] {false} ;
			A256CrcNro = 0 ;
			A252CrcTip = 0 ;
			n252CrcTip = false ;
			A70UsbCod = "" ;
			n70UsbCod = false ;
			A245CrcDat = DateTime.MinValue ;
			n245CrcDat = false ;
			A253CrcCod = 0 ;
			n253CrcCod = false ;
			AV8UsbCod = "" ;
			AV22CrcDat = DateTime.MinValue ;
			AV21UndCod = 0 ;
			AV23TemErr = "" ;
			AV19IndDev = "" ;
			AV25MbaCod = 0 ;
			AV26CrbDsc = "" ;
			AV27CrbCod = "" ;
			AV24CrbVal = 0 ;
			// Binds the buffer set to cursor 0 of the aimp049__default definition.
			// pr_default.execute(0, ...) then fills these arrays.
			pr_default = new DataStoreProvider(context, new aimp049__default(),
				new Object[][] {
					new Object[] {
					P00XN2_A256CrcNro, P00XN2_A252CrcTip, P00XN2_n252CrcTip, P00XN2_A70UsbCod, P00XN2_n70UsbCod, P00XN2_A245CrcDat, P00XN2_n245CrcDat, P00XN2_A253CrcCod, P00XN2_n253CrcCod
					}
				}
			);
			// Resets the context error code before any work runs.
			context.Gx_err = 0 ;
		}

	}

}
