/*
 * Sends 27 string fields as a SOAP Execute request to aimp044.aspx and reads back one short return
 * code. execute copies the arguments into the AV fields, runs initialize and then executePrivate
 * on the calling thread, and hands back AV29Codigo. executeSubmit fills a fresh instance the same
 * way and queues its run on the thread pool. executePrivate writes the envelope, posts it, and
 * scans the response up to the Body. It then either turns a Fault into a numbered message or
 * parses the Codigo_retorno element, and stores the final error number and text on
 * context.nSOAPErr and context.sSOAPErrMsg.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Locations;
using System.Threading;

namespace GeneXus.Programs {
	public class pimp044 : GXProcedure
   {
	/// <summary>
	/// Holds the last result of GXSoapXMLReader.Read, and the loops go on only while it is
	/// positive. The output loop also overwrites it with minus the count of nodes read when a node
	/// is not recognized, so a negative value here marks a parse failure.
	/// </summary>
	private short GXSoapError ;
	/// <summary>
	/// Error number copied to context.nSOAPErr, where 0 means success. HTTP errors give
	/// -(ErrCode)-10000, faults give -20004 to -20006, an empty body gives -20001, and a parse
	/// failure gives the positive node count.
	/// </summary>
	private short currSoapErr ;
	/// <summary>
	/// Set to 1 once a Fault element is seen at one of the two nodes read right after Body.
	/// </summary>
	private short soapFault ;
	private short nOutParmCount ;
	/// <summary>
	/// Set to 1 only while the current node is Codigo_retorno; a 0 left after an iteration stops
	/// the output loop.
	/// </summary>
	private short readOk ;
	/// <summary>
	/// Reset to 0 before each run, so it stays 0 when the response carries no Codigo_retorno.
	/// </summary>
	private short AV29Codigo;
	/// <summary>
	/// AV2Leitor_ to AV28Leitor hold the 27 input strings in parameter order, and each is sent
	/// right-trimmed in its own request element.
	/// </summary>
	private string AV2Leitor_ ;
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
	private string sReturn ;
	private string currSoapErrmsg ;
	private string GXt_char1 ;
	/// <summary>
	/// Name of the first node after Body in a response that is not a fault; the output loop stops
	/// at the end tag with this name.
	/// </summary>
	private string sTagName ;
	private string sFaultCode ;
	private string sFaultString ;
	private string sDetail ;
	/// <summary>
	/// The reader, writer and client are created anew by initialize, so initialize must run before
	/// executePrivate.
	/// </summary>
	private GXXMLReader GXSoapXMLReader ;
	private GXXMLWriter GXSoapXMLWriter ;
	private GxHttpClient GXSoapHTTPClient ;
	private GxLocation oLocation ;
	private IGxDataStore dsDefault;
	private short aP27_Codigo_Retorno ;
	/// <summary>
	/// Standalone entry: creates its own context and loads the data stores, and IsMain makes
	/// cleanup close the connections afterwards.
	/// </summary>
	public pimp044( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
	}
	/// <summary>
	/// Runs inside a caller's context, and IsMain false leaves closing the connections to that
	/// caller.
	/// </summary>
	public pimp044( IGxContext context )
	{
		this.context = context;
		IsMain = false ;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Runs the call synchronously. If CancelOnError applies, the exception thrown by
	/// executePrivate propagates and no return code is delivered.
	/// </summary>
	public void execute( string aP0_Leitor_Codigo_C14 ,
                        string aP1_Leitor_Tipo_C3 ,
                        string aP2_Leitor_Nome_C35 ,
                        string aP3_Leitor_Rua_C45 ,
                        string aP4_Leitor_Bairro_C25 ,
                        string aP5_Leitor_Cidade_C25 ,
                        string aP6_Leitor_Cep_C10 ,
                        string aP7_Leitor_Fone_C14 ,
                        string aP8_Leitor_Sexo_C1 ,
                        string aP9_Leitor_Email_C50 ,
                        string aP10_Leitor_Senha_C6 ,
                        string aP11_Leitor_Curso_C10 ,
                        string aP12_Leitor_Serie_C10 ,
                        string aP13_Leitor_Turno_C20 ,
                        string aP14_Leitor_Data_Nascimento_C10 ,
                        string aP15_Leitor_Data_Validade_C10 ,
                        string aP16_Leitor_Fone_Celular_C18 ,
                        string aP17_Leitor_Local_Trabalho_C50 ,
                        string aP18_Leitor_Rua_Trabalho_C45 ,
                        string aP19_Leitor_Cep_Trabalho_C10 ,
                        string aP20_Leitor_Bairro_Trabalho_C20 ,
                        string aP21_Leitor_Cidade_Trabalho_C25 ,
                        string aP22_Leitor_Estado_Trabalho_C2 ,
                        string aP23_Leitor_Fone_Trabalho_C14 ,
                        string aP24_Leitor_Numero_Documento_C20 ,
                        string aP25_Leitor_Orgao_Expedicao_C20 ,
                        string aP26_Leitor_Numero_Cpf_C15 ,
                        out short aP27_Codigo_Retorno )
	{
		this.AV2Leitor_ = aP0_Leitor_Codigo_C14;
		this.AV3Leitor_ = aP1_Leitor_Tipo_C3;
		this.AV4Leitor_ = aP2_Leitor_Nome_C35;
		this.AV5Leitor_ = aP3_Leitor_Rua_C45;
		this.AV6Leitor_ = aP4_Leitor_Bairro_C25;
		this.AV7Leitor_ = aP5_Leitor_Cidade_C25;
		this.AV8Leitor_ = aP6_Leitor_Cep_C10;
		this.AV9Leitor_ = aP7_Leitor_Fone_C14;
		this.AV10Leitor = aP8_Leitor_Sexo_C1;
		this.AV11Leitor = aP9_Leitor_Email_C50;
		this.AV12Leitor = aP10_Leitor_Senha_C6;
		this.AV13Leitor = aP11_Leitor_Curso_C10;
		this.AV14Leitor = aP12_Leitor_Serie_C10;
		this.AV15Leitor = aP13_Leitor_Turno_C20;
		this.AV16Leitor = aP14_Leitor_Data_Nascimento_C10;
		this.AV17Leitor = aP15_Leitor_Data_Validade_C10;
		this.AV18Leitor = aP16_Leitor_Fone_Celular_C18;
		this.AV19Leitor = aP17_Leitor_Local_Trabalho_C50;
		this.AV20Leitor = aP18_Leitor_Rua_Trabalho_C45;
		this.AV21Leitor = aP19_Leitor_Cep_Trabalho_C10;
		this.AV22Leitor = aP20_Leitor_Bairro_Trabalho_C20;
		this.AV23Leitor = aP21_Leitor_Cidade_Trabalho_C25;
		this.AV24Leitor = aP22_Leitor_Estado_Trabalho_C2;
		this.AV25Leitor = aP23_Leitor_Fone_Trabalho_C14;
		this.AV26Leitor = aP24_Leitor_Numero_Documento_C20;
		this.AV27Leitor = aP25_Leitor_Orgao_Expedicao_C20;
		this.AV28Leitor = aP26_Leitor_Numero_Cpf_C15;
		this.AV29Codigo = 0 ;
		// initialize must come before executePrivate because it builds the HTTP client, the XML
		// reader and the XML writer that executePrivate uses.
		initialize();
		executePrivate();
		aP27_Codigo_Retorno=this.AV29Codigo;
	}

	/// <summary>
	/// Returns at once; the SOAP call happens later on a separate instance.
	/// </summary>
	public void executeSubmit( string aP0_Leitor_Codigo_C14 ,
                              string aP1_Leitor_Tipo_C3 ,
                              string aP2_Leitor_Nome_C35 ,
                              string aP3_Leitor_Rua_C45 ,
                              string aP4_Leitor_Bairro_C25 ,
                              string aP5_Leitor_Cidade_C25 ,
                              string aP6_Leitor_Cep_C10 ,
                              string aP7_Leitor_Fone_C14 ,
                              string aP8_Leitor_Sexo_C1 ,
                              string aP9_Leitor_Email_C50 ,
                              string aP10_Leitor_Senha_C6 ,
                              string aP11_Leitor_Curso_C10 ,
                              string aP12_Leitor_Serie_C10 ,
                              string aP13_Leitor_Turno_C20 ,
                              string aP14_Leitor_Data_Nascimento_C10 ,
                              string aP15_Leitor_Data_Validade_C10 ,
                              string aP16_Leitor_Fone_Celular_C18 ,
                              string aP17_Leitor_Local_Trabalho_C50 ,
                              string aP18_Leitor_Rua_Trabalho_C45 ,
                              string aP19_Leitor_Cep_Trabalho_C10 ,
                              string aP20_Leitor_Bairro_Trabalho_C20 ,
                              string aP21_Leitor_Cidade_Trabalho_C25 ,
                              string aP22_Leitor_Estado_Trabalho_C2 ,
                              string aP23_Leitor_Fone_Trabalho_C14 ,
                              string aP24_Leitor_Numero_Documento_C20 ,
                              string aP25_Leitor_Orgao_Expedicao_C20 ,
                              string aP26_Leitor_Numero_Cpf_C15 ,
                              out short aP27_Codigo_Retorno )
	{
		pimp044 objpimp044;
		// The parameterless constructor gives the queued instance its own context with IsMain
		// true, so its cleanup closes only its own connections.
		objpimp044 = new pimp044();
		objpimp044.AV2Leitor_ = aP0_Leitor_Codigo_C14;
		objpimp044.AV3Leitor_ = aP1_Leitor_Tipo_C3;
		objpimp044.AV4Leitor_ = aP2_Leitor_Nome_C35;
		objpimp044.AV5Leitor_ = aP3_Leitor_Rua_C45;
		objpimp044.AV6Leitor_ = aP4_Leitor_Bairro_C25;
		objpimp044.AV7Leitor_ = aP5_Leitor_Cidade_C25;
		objpimp044.AV8Leitor_ = aP6_Leitor_Cep_C10;
		objpimp044.AV9Leitor_ = aP7_Leitor_Fone_C14;
		objpimp044.AV10Leitor = aP8_Leitor_Sexo_C1;
		objpimp044.AV11Leitor = aP9_Leitor_Email_C50;
		objpimp044.AV12Leitor = aP10_Leitor_Senha_C6;
		objpimp044.AV13Leitor = aP11_Leitor_Curso_C10;
		objpimp044.AV14Leitor = aP12_Leitor_Serie_C10;
		objpimp044.AV15Leitor = aP13_Leitor_Turno_C20;
		objpimp044.AV16Leitor = aP14_Leitor_Data_Nascimento_C10;
		objpimp044.AV17Leitor = aP15_Leitor_Data_Validade_C10;
		objpimp044.AV18Leitor = aP16_Leitor_Fone_Celular_C18;
		objpimp044.AV19Leitor = aP17_Leitor_Local_Trabalho_C50;
		objpimp044.AV20Leitor = aP18_Leitor_Rua_Trabalho_C45;
		objpimp044.AV21Leitor = aP19_Leitor_Cep_Trabalho_C10;
		objpimp044.AV22Leitor = aP20_Leitor_Bairro_Trabalho_C20;
		objpimp044.AV23Leitor = aP21_Leitor_Cidade_Trabalho_C25;
		objpimp044.AV24Leitor = aP22_Leitor_Estado_Trabalho_C2;
		objpimp044.AV25Leitor = aP23_Leitor_Fone_Trabalho_C14;
		objpimp044.AV26Leitor = aP24_Leitor_Numero_Documento_C20;
		objpimp044.AV27Leitor = aP25_Leitor_Orgao_Expedicao_C20;
		objpimp044.AV28Leitor = aP26_Leitor_Numero_Cpf_C15;
		objpimp044.AV29Codigo = 0 ;
		objpimp044.initialize();
		// The work runs on a pool thread against a separate instance with its own context. A
		// failure of the queued run is written to the event log and not rethrown.
		ThreadPool.QueueUserWorkItem(objpimp044.executePrivateCatch);
		// The value comes from this instance, not from objpimp044, whose queued run may not have
		// started yet.
		aP27_Codigo_Retorno=this.AV29Codigo;
	}

	/// <summary>
	/// Thread-pool callback; stateInfo is not used.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception e )
		{
			// The exception is written to the event log and not rethrown, since an exception
			// left unhandled on a pool thread would end the whole process.
			GXUtil.SaveToEventLog("Eltarix", e);
		}
	}

	private void executePrivate( )
	{
		// Clears the context's error fields so values from an earlier call on the same context do
		// not remain.
		context.nSOAPErr = 0 ;
		context.sSOAPErrMsg = "";
		// Applies the location settings registered under "AImp044" to the client before the
		// headers are added and the request is written.
		SoapParm.AssignLocationProperties(context, "AImp044", GXSoapHTTPClient);
		GXSoapHTTPClient.AddHeader("Content-type", "text/xml;charset=utf-8");
		GXSoapHTTPClient.AddHeader("SOAPAction", "usuarioAlteraraction/AIMP044.Execute");
		// The writer is opened on the client, so the XML that follows becomes the request body.
		GXSoapXMLWriter.OpenRequest(GXSoapHTTPClient);
		GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
		GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
		GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
		GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
		GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
		GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
		GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
		// The request uses the usuarioAlterar namespace, and the response parser accepts
		// Codigo_retorno in that namespace or in none.
		GXSoapXMLWriter.WriteStartElement("Execute");
		GXSoapXMLWriter.WriteAttribute("xmlns", "usuarioAlterar");
		// RTrim strips only trailing spaces, so values padded to fixed width go out without the
		// padding.
		GXSoapXMLWriter.WriteElement("Leitor_codigo_c14", StringUtil.RTrim( AV2Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_tipo_c3", StringUtil.RTrim( AV3Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_nome_c35", StringUtil.RTrim( AV4Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_rua_c45", StringUtil.RTrim( AV5Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_bairro_c25", StringUtil.RTrim( AV6Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_cidade_c25", StringUtil.RTrim( AV7Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_cep_c10", StringUtil.RTrim( AV8Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_fone_c14", StringUtil.RTrim( AV9Leitor_));
		GXSoapXMLWriter.WriteElement("Leitor_sexo_c1", StringUtil.RTrim( AV10Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_email_c50", StringUtil.RTrim( AV11Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_senha_c6", StringUtil.RTrim( AV12Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_curso_c10", StringUtil.RTrim( AV13Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_serie_c10", StringUtil.RTrim( AV14Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_turno_c20", StringUtil.RTrim( AV15Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_data_nascimento_c10", StringUtil.RTrim( AV16Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_data_validade_c10", StringUtil.RTrim( AV17Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_fone_celular_c18", StringUtil.RTrim( AV18Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_local_trabalho_c50", StringUtil.RTrim( AV19Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_rua_trabalho_c45", StringUtil.RTrim( AV20Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_cep_trabalho_c10", StringUtil.RTrim( AV21Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_bairro_trabalho_c20", StringUtil.RTrim( AV22Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_cidade_trabalho_c25", StringUtil.RTrim( AV23Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_estado_trabalho_c2", StringUtil.RTrim( AV24Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_fone_trabalho_c14", StringUtil.RTrim( AV25Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_numero_documento_c20", StringUtil.RTrim( AV26Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_orgao_expedicao_c20", StringUtil.RTrim( AV27Leitor));
		GXSoapXMLWriter.WriteElement("Leitor_numero_cpf_c15", StringUtil.RTrim( AV28Leitor));
		// Closes Execute, Body and Envelope, innermost first.
		GXSoapXMLWriter.WriteEndElement();
		GXSoapXMLWriter.WriteEndElement();
		GXSoapXMLWriter.WriteEndElement();
		GXSoapXMLWriter.Close();
		// The path is relative to the location applied above.
		GXSoapHTTPClient.Execute("POST", "aimp044.aspx");
		if ( GXSoapHTTPClient.ErrCode != 0 )
		{
			// Maps the HTTP error into a range of its own; for example, ErrCode 1 gives -1-10000 =
			// -10001. The response is still read afterwards, but since currSoapErr is already
			// nonzero the later classification is skipped.
			currSoapErr = (short)(GXSoapHTTPClient.ErrCode*-1-10000);
			currSoapErrmsg = GXSoapHTTPClient.ErrDescription;
		}
		GXSoapXMLReader.OpenResponse(GXSoapHTTPClient);
		GXSoapError = GXSoapXMLReader.Read();
		// Skips nodes until one whose name contains "Body" anywhere, so a prefixed name such as
		// SOAP-ENV:Body matches. If no such node is found, GXSoapError ends at 0 or below.
		while ( GXSoapError > 0 )
		{
			if ( StringUtil.StringSearch( GXSoapXMLReader.Name, "Body", 1) > 0 )
			{
				break;
			}
			GXSoapError = GXSoapXMLReader.Read();
		}
		if ( GXSoapError > 0 )
		{
			GXSoapError = GXSoapXMLReader.Read();
			if ( (GXSoapError > 0) && StringUtil.StrCmp(GXSoapXMLReader.LocalName.TrimEnd(' '), "Fault".TrimEnd(' ')) == 0 )
			{
				soapFault = 1;
			}
		}
		// When there is no fault, this is the response wrapper element, and its end tag later
		// stops the output loop.
		sTagName = GXSoapXMLReader.Name;
		if ( soapFault == 0 )
		{
			// Checks one node further for a Fault as well; in the normal case this read moves into
			// the wrapper's first child.
			GXSoapError = GXSoapXMLReader.Read();
			if ( (GXSoapError > 0) && StringUtil.StrCmp(GXSoapXMLReader.LocalName.TrimEnd(' '), "Fault".TrimEnd(' ')) == 0 )
			{
				soapFault = 1;
			}
		}
		if ( soapFault == 1 )
		{
			// Reads until the end node (NodeType 2) of Fault, keeping the values of nodes named
			// faultcode, faultstring and detail, with names compared in lower case.
			GXSoapXMLReader.Read();
			while ( StringUtil.StrCmp(GXSoapXMLReader.LocalName.TrimEnd(' '), "Fault".TrimEnd(' ')) != 0 || ! ( GXSoapXMLReader.NodeType == 2 ) )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapXMLReader.Name).TrimEnd(' '), "faultcode".TrimEnd(' ')) == 0 )
				{
					sFaultCode = GXSoapXMLReader.Value;
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapXMLReader.Name).TrimEnd(' '), "faultstring".TrimEnd(' ')) == 0 )
					{
						sFaultString = GXSoapXMLReader.Value;
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.Lower( GXSoapXMLReader.Name).TrimEnd(' '), "detail".TrimEnd(' ')) == 0 )
						{
							sDetail = GXSoapXMLReader.Value;
						}
					}
				}
				GXSoapXMLReader.Read();
			}
			// Classifies the fault by substring of the code: one containing "client" gives -20004,
			// "server" gives -20005, and anything else gives -20006. Each message is appended
			// after any HTTP error text already in currSoapErrmsg.
			if ( StringUtil.StringSearch( StringUtil.Lower( sFaultCode), "client", 1) > 0 )
			{
				currSoapErr = -20004;
				currSoapErrmsg = currSoapErrmsg+"SOAP Fault: Error in client request."+StringUtil.NewLine()+"Message: "+sFaultString+StringUtil.NewLine()+"Detail: "+sDetail;
			}
			else
			{
				if ( StringUtil.StringSearch( StringUtil.Lower( sFaultCode), "server", 1) > 0 )
				{
					currSoapErr = -20005;
					currSoapErrmsg = currSoapErrmsg+"SOAP Fault: Error in server execution."+StringUtil.NewLine()+"Message: "+sFaultString+StringUtil.NewLine()+"Detail: "+sDetail;
				}
				else
				{
					currSoapErr = -20006;
					currSoapErrmsg = currSoapErrmsg+"Unknown error: "+sFaultCode+StringUtil.NewLine()+"Message: "+sFaultString+StringUtil.NewLine()+"Detail: "+sDetail;
				}
			}
		}
		else
		{
			nOutParmCount = 0;
			// Runs until the node is the wrapper's end tag (same name, not NodeType 1) or a read
			// fails. For example, if the first node is Codigo_retorno and the next is the end tag,
			// the loop ends cleanly. If the first node is anything else, nOutParmCount becomes 1
			// and GXSoapError becomes -1, which ends the loop with an error.
			while ( (StringUtil.StrCmp(GXSoapXMLReader.Name.TrimEnd(' '), sTagName.TrimEnd(' '))!=0 || GXSoapXMLReader.NodeType == 1) && GXSoapError > 0 )
			{
				readOk = 0;
				if ( (StringUtil.StrCmp(GXSoapXMLReader.LocalName.TrimEnd(' '), "Codigo_retorno".TrimEnd(' ')) == 0) && ( (StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI.TrimEnd(' '), "usuarioAlterar".TrimEnd(' ')) == 0) || (StringUtil.StrCmp(GXSoapXMLReader.NamespaceURI.TrimEnd(' '), "".TrimEnd(' ')) == 0) ) )
				{
					// The value is parsed as a number and cast to short.
					AV29Codigo = (short)(NumberUtil.Val( GXSoapXMLReader.Value, true)) ;
					if ( GXSoapError > 0 )
					{
						readOk = 1;
					}
				}
				GXSoapError = GXSoapXMLReader.Read();
				nOutParmCount = (short)(nOutParmCount+1);
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName+StringUtil.NewLine();
					GXSoapError = (short)(nOutParmCount*-1);
				}
			}
		}
		GXSoapXMLReader.Close();
		// Classifies only when no HTTP error or fault was recorded. A negative GXSoapError becomes
		// a positive code (-1 gives 1). Otherwise a reader error gives -ErrCode, a GXSoapError of
		// 0 means no Body was found (-20001), and anything else means success.
		if ( currSoapErr == 0 )
		{
			if ( GXSoapError < 0 )
			{
				currSoapErr = (short)(GXSoapError*-1);
				currSoapErrmsg = context.sSOAPErrMsg;
			}
			else
			{
				if ( GXSoapXMLReader.ErrCode > 0 )
				{
					currSoapErr = (short)(GXSoapXMLReader.ErrCode*-1);
					currSoapErrmsg = GXSoapXMLReader.ErrDescription;
				}
				else
				{
					if ( GXSoapError == 0 )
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
			}
		}
		// On error the location is looked up again. With CancelOnError set to 1, an exception such
		// as "Malformed SOAP message.(-20001)" is thrown, which skips the context assignments and
		// the cleanup below. Otherwise the error is only recorded on the context.
		if ( currSoapErr != 0 )
		{
			oLocation = SoapParm.getlocation(context, "AImp044");
			if ( oLocation.CancelOnError == 1 )
			{
				throw new Exception( currSoapErrmsg + "(" + StringUtil.LTrim( StringUtil.NToC( (decimal)(currSoapErr), 6, 0, ".", "")) + ")" ) ;
			}
		}
		context.nSOAPErr = (int)(currSoapErr);
		context.sSOAPErrMsg = currSoapErrmsg;
		cleanup();
	}

	/// <summary>
	/// Closes connections only for the standalone instance, the one that owns its context.
	/// </summary>
	protected void cleanup( )
	{
		this.AV29Codigo=this.AV29Codigo;
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Creates a fresh client, reader and writer and zeroes the fault and error state, so each run
	/// starts clean even on a reused instance.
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
		nOutParmCount = 0 ;
		readOk = 0 ;
		oLocation = new GxLocation( );
		context.Gx_err = 0;
	}

	}

}
