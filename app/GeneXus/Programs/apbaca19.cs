/*
 * Exposes a parameterless SOAP operation named Execute that adds the next document number for
 * transaction code BOGO to table Gst013. A GET with the query string wsdl returns a generated
 * WSDL. Any other request is scanned for the SOAP Body and its first element is checked for the
 * Execute name. The error code chosen along the way decides whether executePrivate runs before the
 * response envelope is written. executePrivate reads the existing BOGO rows in ascending number
 * order, keeps the last number and inserts that number plus one with the current time, holding a
 * process-wide lock until cleanup has committed. The helper class apbaca19__default supplies the
 * select cursor at index 0 and the insert cursor at index 1, and maps their columns and
 * parameters.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	/// <summary>
	/// Serves the procedure over HTTP as a SOAP endpoint, and can also be called in-process through
	/// execute or executeSubmit; IRequiresSessionState gives each request access to session state.
	/// </summary>
	public class apbaca19 : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		public override void webExecute()
		{
			this.context.SetTheme("GeneXusX");
			this.initialize();
			if (!this.context.isAjaxRequest())
			{
				this.GXSoapHTTPResponse.AppendHeader("Content-type", "text/xml;charset=utf-8");
			}
			// A GET never carries a SOAP body, so it either gets the WSDL or is marked with error
			// -20000 and skips the body scan below.
			if (StringUtil.StrCmp(StringUtil.Lower(this.GXSoapHTTPRequest.Method), "get") == 0)
			{
				if (StringUtil.StrCmp(StringUtil.Lower(this.GXSoapHTTPRequest.QueryString), "wsdl") == 0)
				{
					// The WSDL is written straight to the response and the method returns early,
					// so no envelope is added after it.
					this.GXSoapXMLWriter.OpenResponse(this.GXSoapHTTPResponse);
					this.GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
					this.GXSoapXMLWriter.WriteStartElement("definitions");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19");
					this.GXSoapXMLWriter.WriteAttribute("targetNamespace", "Multiacervo");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:wsdlns", "Multiacervo");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:soap", "http://schemas.xmlsoap.org/wsdl/soap/");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
					this.GXSoapXMLWriter.WriteAttribute("xmlns", "http://schemas.xmlsoap.org/wsdl/");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:tns", "Multiacervo");
					this.GXSoapXMLWriter.WriteStartElement("document");
					GXXMLWriter helpWriter = this.GXSoapXMLWriter;
					string helpElementName = "URL";
					string[] helpUrlParts = new string[5];
					helpUrlParts[0] = ((this.context.GetHttpSecure() == 1) ? "https://" : "http://");
					helpUrlParts[1] = this.context.GetServerName();
					helpUrlParts[2] = ((this.context.GetServerPort() <= 0 || this.context.GetServerPort() == 80 || this.context.GetServerPort() == 443) ? "" : (":" + StringUtil.LTrim(StringUtil.Str((decimal)this.context.GetServerPort(), 6, 0))));
					helpUrlParts[3] = this.context.GetScriptPath();
					helpUrlParts[4] = "Help/HLP_PBaca19.htm";
					helpWriter.WriteElement(helpElementName, string.Concat(helpUrlParts));
					this.GXSoapXMLWriter.WriteElement("line", "\u00A0");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("types");
					this.GXSoapXMLWriter.WriteStartElement("schema");
					this.GXSoapXMLWriter.WriteAttribute("targetNamespace", "Multiacervo");
					this.GXSoapXMLWriter.WriteAttribute("xmlns", "http://www.w3.org/2001/XMLSchema");
					this.GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
					this.GXSoapXMLWriter.WriteAttribute("elementFormDefault", "qualified");
					this.GXSoapXMLWriter.WriteStartElement("element");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19.Execute");
					this.GXSoapXMLWriter.WriteStartElement("complexType");
					this.GXSoapXMLWriter.WriteStartElement("sequence");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("element");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19.ExecuteResponse");
					this.GXSoapXMLWriter.WriteStartElement("complexType");
					this.GXSoapXMLWriter.WriteStartElement("sequence");
					// Attributes written right after WriteElement attach to that element and it
					// needs no end call, so the WriteEndElement calls that follow close sequence,
					// complexType, element, schema and types in that order.
					this.GXSoapXMLWriter.WriteElement("element", "");
					this.GXSoapXMLWriter.WriteAttribute("name", "retval");
					this.GXSoapXMLWriter.WriteAttribute("type", "xsd:string");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("message");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19.ExecuteSoapIn");
					this.GXSoapXMLWriter.WriteElement("part", "");
					this.GXSoapXMLWriter.WriteAttribute("name", "parameters");
					this.GXSoapXMLWriter.WriteAttribute("element", "tns:PBaca19.Execute");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("message");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19.ExecuteSoapOut");
					this.GXSoapXMLWriter.WriteElement("part", "");
					this.GXSoapXMLWriter.WriteAttribute("name", "parameters");
					this.GXSoapXMLWriter.WriteAttribute("element", "tns:PBaca19.ExecuteResponse");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("portType");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19SoapPort");
					this.GXSoapXMLWriter.WriteStartElement("operation");
					this.GXSoapXMLWriter.WriteAttribute("name", "Execute");
					this.GXSoapXMLWriter.WriteElement("input", "");
					this.GXSoapXMLWriter.WriteAttribute("message", "wsdlns:PBaca19.ExecuteSoapIn");
					this.GXSoapXMLWriter.WriteElement("output", "");
					this.GXSoapXMLWriter.WriteAttribute("message", "wsdlns:PBaca19.ExecuteSoapOut");
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteStartElement("binding");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19SoapBinding");
					this.GXSoapXMLWriter.WriteAttribute("type", "wsdlns:PBaca19SoapPort");
					this.GXSoapXMLWriter.WriteElement("soap:binding", "");
					this.GXSoapXMLWriter.WriteAttribute("style", "document");
					this.GXSoapXMLWriter.WriteAttribute("transport", "http://schemas.xmlsoap.org/soap/http");
					this.GXSoapXMLWriter.WriteStartElement("operation");
					this.GXSoapXMLWriter.WriteAttribute("name", "Execute");
					this.GXSoapXMLWriter.WriteElement("soap:operation", "");
					// The soapAction value has to match what clients send for Execute, since the
					// WSDL is the only description of the call they receive.
					this.GXSoapXMLWriter.WriteAttribute("soapAction", "Multiacervoaction/APBACA19.Execute");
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
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19");
					this.GXSoapXMLWriter.WriteStartElement("port");
					this.GXSoapXMLWriter.WriteAttribute("name", "PBaca19SoapPort");
					this.GXSoapXMLWriter.WriteAttribute("binding", "wsdlns:PBaca19SoapBinding");
					this.GXSoapXMLWriter.WriteElement("soap:address", "");
					GXXMLWriter locationWriter = this.GXSoapXMLWriter;
					string locationAttributeName = "location";
					string[] locationParts = new string[5];
					locationParts[0] = ((this.context.GetHttpSecure() == 1) ? "https://" : "http://");
					locationParts[1] = this.context.GetServerName();
					locationParts[2] = ((this.context.GetServerPort() <= 0 || this.context.GetServerPort() == 80 || this.context.GetServerPort() == 443) ? "" : (":" + StringUtil.LTrim(StringUtil.Str((decimal)this.context.GetServerPort(), 6, 0))));
					locationParts[3] = this.context.GetScriptPath();
					locationParts[4] = "apbaca19.aspx";
					// The service location is built the same way as the help URL but points at
					// apbaca19.aspx, so clients call back on the host, scheme and port of this
					// request.
					locationWriter.WriteAttribute(locationAttributeName, string.Concat(locationParts));
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.WriteEndElement();
					this.GXSoapXMLWriter.Close();
					return;
				}
				// currMethod stays empty in this case, so the response below holds only the empty
				// envelope, with no Body and no Fault.
				this.currSoapErr = -20000;
				this.currSoapErrmsg = "No SOAP request found. Call " + ((this.context.GetHttpSecure() == 1) ? "https://" : "http://") + this.context.GetServerName() + ((this.context.GetServerPort() <= 0 || this.context.GetServerPort() == 80 || this.context.GetServerPort() == 443) ? "" : (":" + StringUtil.LTrim(StringUtil.Str((decimal)this.context.GetServerPort(), 6, 0)))) + this.context.GetScriptPath() + "apbaca19.aspx?wsdl to get the WSDL.";
			}
			if (this.currSoapErr == 0)
			{
				// Reads nodes one by one until a name containing Body appears; GXSoapError stays
				// positive while a node was read and turns zero or negative at the end of input or
				// on a reader error.
				this.GXSoapXMLReader.OpenRequest(this.GXSoapHTTPRequest);
				this.GXSoapError = this.GXSoapXMLReader.Read();
				while (this.GXSoapError > 0)
				{
					if (StringUtil.StringSearch(this.GXSoapXMLReader.Name, "Body", 1) > 0)
					{
						break;
					}
					this.GXSoapError = this.GXSoapXMLReader.Read();
				}
				if (this.GXSoapError > 0)
				{
					// The node after Body is taken as the operation element, and its name is kept
					// in currMethod for the response.
					this.GXSoapError = this.GXSoapXMLReader.Read();
					if (this.GXSoapError > 0)
					{
						this.currMethod = this.GXSoapXMLReader.Name;
						// The test is a substring search, so a prefixed name such as
						// tns:PBaca19.Execute also passes.
						if (StringUtil.StringSearch(this.currMethod, "Execute", 1) <= 0)
						{
							this.currSoapErr = -20002;
							this.currSoapErrmsg = "Wrong method called. Expected method: Execute";
						}
					}
				}
				this.GXSoapXMLReader.Close();
			}
			if (this.currSoapErr == 0)
			{
				// A negative reader status becomes a positive code, so -3 gives 3; any nonzero
				// code still keeps executePrivate from running.
				if (this.GXSoapError < 0)
				{
					this.currSoapErr = (short)(this.GXSoapError * -1);
					this.currSoapErrmsg = this.context.sSOAPErrMsg;
				}
				else
				{
					if (this.GXSoapXMLReader.ErrCode > 0)
					{
						this.currSoapErr = (short)(this.GXSoapXMLReader.ErrCode * -1);
						this.currSoapErrmsg = this.GXSoapXMLReader.ErrDescription;
					}
					else
					{
						// A status of zero means the input ended before a Body element or before
						// any element inside it.
						if (this.GXSoapError == 0)
						{
							this.currSoapErr = -20001;
							this.currSoapErrmsg = "Malformed SOAP message.";
						}
						else
						{
							this.currSoapErr = 0;
							this.currSoapErrmsg = "No error.";
						}
					}
				}
			}
			if (this.currSoapErr == 0)
			{
				this.executePrivate();
			}
			// The envelope is always written; a Body is added only when currMethod names Execute,
			// holding either an empty retval or a Fault.
			this.GXSoapXMLWriter.OpenResponse(this.GXSoapHTTPResponse);
			this.GXSoapXMLWriter.WriteStartDocument("utf-8", 0);
			this.GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Envelope");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:SOAP-ENC", "http://schemas.xmlsoap.org/soap/encoding/");
			this.GXSoapXMLWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			if (StringUtil.StringSearch(this.currMethod, "Execute", 1) > 0)
			{
				this.GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Body");
				this.GXSoapXMLWriter.WriteStartElement("PBaca19.ExecuteResponse");
				this.GXSoapXMLWriter.WriteAttribute("xmlns", "Multiacervo");
				if (this.currSoapErr == 0)
				{
					this.GXSoapXMLWriter.WriteElement("retval", "");
				}
				else
				{
					this.GXSoapXMLWriter.WriteStartElement("SOAP-ENV:Fault");
					this.GXSoapXMLWriter.WriteElement("faultcode", "SOAP-ENV:Client");
					this.GXSoapXMLWriter.WriteElement("faultstring", this.currSoapErrmsg);
					// The code is written as plain digits with its sign, so -20002 appears as
					// "-20002".
					this.GXSoapXMLWriter.WriteElement("detail", StringUtil.Trim(StringUtil.Str((decimal)this.currSoapErr, 10, 0)));
					this.GXSoapXMLWriter.WriteEndElement();
				}
				this.GXSoapXMLWriter.WriteEndElement();
				this.GXSoapXMLWriter.WriteEndElement();
			}
			this.GXSoapXMLWriter.WriteEndElement();
			this.GXSoapXMLWriter.Close();
			this.cleanup();
		}
		/// <summary>
		/// Creates its own context and loads the data stores, and marks itself as main so that
		/// cleanup also closes the connections.
		/// </summary>
		public apbaca19()
		{
			this.context = new GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
			this.dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			this.context.SetTheme("GeneXusX");
		}
		/// <summary>
		/// Shares the caller's context; IsMain stays false, so connections stay open for the caller
		/// to manage.
		/// </summary>
		public apbaca19(IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}
		public void release()
		{
		}
		public void execute()
		{
			this.initialize();
			this.executePrivate();
		}
		/// <summary>
		/// Runs on a new instance with a fresh context on a thread-pool thread and returns at once,
		/// without waiting for the insert or reporting its result.
		/// </summary>
		public void executeSubmit()
		{
			apbaca19 procedure = new apbaca19();
			procedure.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(procedure.executePrivateCatch));
		}
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				this.executePrivate();
			}
			catch (Exception ex)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", ex);
			}
		}
		/// <summary>
		/// Any caller reaches the database only through this method, which must be preceded by
		/// initialize so that the provider, buffers and Gx_time exist.
		/// </summary>
		private void executePrivate()
		{
			// Reading the last number, inserting the next one and committing run as one step
			// for all requests in this process.
			lock (apbaca19.NumberLock)
			{
			// Starting at zero makes the first number 1 when no BOGO row exists yet.
			this.AV18G02CodDocumento = 0;
			this.pr_default.execute(0);
			// The select is ordered by number, so after the loop the variable holds the highest
			// number; with rows 5, 7 and 12 it ends at 12 and the insert uses 13.
			while (this.pr_default.getStatus(0) != 101)
			{
				// Each readNext refills the single-element buffers through getResults, so only
				// index 0 is ever read.
				this.A458G02TrnCod = this.P00GS2_A458G02TrnCod[0];
				this.A459G02ValCont = this.P00GS2_A459G02ValCont[0];
				this.A457G02CodDocu = this.P00GS2_A457G02CodDocu[0];
				this.AV18G02CodDocumento = this.A457G02CodDocu;
				this.pr_default.readNext(0);
			}
			this.pr_default.close(0);
			this.AV18G02CodDocumento++;
			this.A458G02TrnCod = "BOGO";
			this.A457G02CodDocu = this.AV18G02CodDocumento;
			// G02ValCont receives the time text taken in initialize, which fits its 20-character
			// column.
			this.A459G02ValCont = this.Gx_time;
			// The values are passed in the order that setParameters reads them: code, number,
			// time.
			this.pr_default.execute(1, new object[]
			{
				this.A458G02TrnCod,
				this.A457G02CodDocu,
				this.A459G02ValCont
			});
			this.pr_default.close(1);
			// An insert status of 1 is reported through Gx_err 1 and the GXM_noupdate message; any
			// other status clears both.
			if (this.pr_default.getStatus(1) == 1)
			{
				this.context.Gx_err = 1;
				this.Gx_emsg = this.context.GetMessage("GXM_noupdate");
			}
			else
			{
				this.context.Gx_err = 0;
				this.Gx_emsg = "";
			}
			// A pending redirect set in the context is carried out once and then cleared, so a
			// second pass does not repeat it.
			if (!string.IsNullOrEmpty(StringUtil.RTrim(this.context.wjLoc)))
			{
				this.context.Redirect(this.context.wjLoc);
				this.context.wjLoc = "";
			}
			// cleanup commits inside the lock, so the next request reads the committed number
			// before choosing its own.
			this.cleanup();
			}
		}
		protected void cleanup()
		{
			// Commits every data store of the context under the name PBaca19, then releases
			// connections only for a main instance before ending the application scope.
			this.context.CommitDataStores("PBaca19");
			this.CloseOpenCursors();
			if (this.IsMain)
			{
				this.context.CloseConnections();
			}
			this.exitApplication();
		}
		protected void CloseOpenCursors()
		{
		}
		public override void initialize()
		{
			// Without an HTTP context, as in an in-process call, the request and response wrappers
			// stay null and only the database path is usable.
			this.GXSoapHTTPRequest = ((this.context.HttpContext != null) ? new GeneXus.Http.Server.GxHttpRequest(this.context.HttpContext.Request) : null);
			this.GXSoapXMLReader = new GeneXus.XML.GXXMLReader(this.context.GetPhysicalPath());
			this.GXSoapHTTPResponse = ((this.context.HttpContext != null) ? new GeneXus.Http.Server.GxHttpResponse(this.context.HttpContext.Response) : null);
			this.GXSoapXMLWriter = new GeneXus.XML.GXXMLWriter(this.context.GetPhysicalPath());
			this.currSoapErrmsg = "";
			this.currMethod = "";
			this.GXt_char1 = "";
			this.GXt_char2 = "";
			this.scmdbuf = "";
			this.P00GS2_A458G02TrnCod = new string[]
			{
				""
			};
			this.P00GS2_A459G02ValCont = new string[]
			{
				""
			};
			this.P00GS2_A457G02CodDocu = new int[1];
			this.A458G02TrnCod = "";
			this.A459G02ValCont = "";
			this.Gx_time = "";
			this.Gx_emsg = "";
			// The first object array lists the result buffers for cursor 0, in the slot order that
			// getResults fills; the insert cursor returns nothing, so its array is empty.
			this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new apbaca19__default(), new object[][]
			{
				new object[]
				{
					this.P00GS2_A458G02TrnCod,
					this.P00GS2_A459G02ValCont,
					this.P00GS2_A457G02CodDocu
				},
				new object[0]
			});
			// Gx_time is taken once here, so every row inserted by this instance carries the time
			// of initialize, not of the insert.
			this.Gx_time = this.context.localUtil.Time();
			this.Gx_time = this.context.localUtil.Time();
			this.context.Gx_err = 0;
		}
		/// <summary>
		/// Last reader status: positive after a node was read, zero at the end of input, negative
		/// on a read error.
		/// </summary>
		private short GXSoapError;
		/// <summary>
		/// Zero means no error; a GET without wsdl gives -20000, a malformed message -20001, a
		/// wrong method -20002, and reader errors give their own codes.
		/// </summary>
		private short currSoapErr;
		/// <summary>
		/// Static, so one lock covers every instance in the process, including instances run
		/// through executeSubmit; separate processes are not covered.
		/// </summary>
		private static readonly object NumberLock = new object();
		/// <summary>
		/// Holds the highest number found while reading, then the number to insert.
		/// </summary>
		private int AV18G02CodDocumento;
		private int A457G02CodDocu;
		private int GX_INS92;
		private string currSoapErrmsg;
		private string currMethod;
		private string GXt_char1;
		private string GXt_char2;
		private string scmdbuf;
		private string A458G02TrnCod;
		private string A459G02ValCont;
		private string Gx_time;
		private string Gx_emsg;
		private GXXMLReader GXSoapXMLReader;
		private GXXMLWriter GXSoapXMLWriter;
		private GeneXus.Http.Server.GxHttpRequest GXSoapHTTPRequest;
		private GeneXus.Http.Server.GxHttpResponse GXSoapHTTPResponse;
		private IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers filled by getResults for each row read by cursor 0.
		/// </summary>
		private string[] P00GS2_A458G02TrnCod;
		private string[] P00GS2_A459G02ValCont;
		private int[] P00GS2_A457G02CodDocu;
	}
	/// <summary>
	/// Defines the two cursors used by apbaca19; their positions in getCursors are the indices
	/// passed to pr_default.execute, getStatus and close.
	/// </summary>
	public class apbaca19__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			this.cursorDefinitions();
			return new Cursor[]
			{
				new ForEachCursor(apbaca19__default.def[0]),
				new UpdateCursor(apbaca19__default.def[1])
			};
		}
		private void cursorDefinitions()
		{
			if (apbaca19__default.def == null)
			{
				object[] array = new object[0];
				// Insert parameter definitions: name, Oracle type, size and scale, in the same
				// order as the placeholders in the INSERT statement.
				object[] array2 = new object[]
				{
					new object[]
					{
						"G02TrnCod",
						Oracle.DataAccess.Client.OracleDbType.Char,
						16,
						0
					},
					new object[]
					{
						"G02CodDocu",
						Oracle.DataAccess.Client.OracleDbType.Int32,
						7,
						0
					},
					new object[]
					{
						"G02ValCont",
						Oracle.DataAccess.Client.OracleDbType.Char,
						20,
						0
					}
				};
				// The select takes no parameters and filters on the fixed code BOGO, so it reads
				// only the rows that executePrivate numbers.
				apbaca19__default.def = new CursorDef[]
				{
					new CursorDef("P00GS2", "SELECT G02TrnCod, G02ValCont, G02CodDocu FROM Gst013 WHERE G02TrnCod = 'BOGO' ORDER BY G02TrnCod, G02CodDocu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, array, 10, 0, false, false),
					new CursorDef("P00GS3", "INSERT INTO Gst013 (G02TrnCod, G02CodDocu, G02ValCont) VALUES (:G02TrnCod, :G02CodDocu, :G02ValCont)", GxErrorMask.GX_NOMASK, array2)
				};
			}
		}
		/// <summary>
		/// Column positions follow the SELECT list, code, time text, then number, and write into
		/// buffer slots 0, 1 and 2, matching the arrays registered in initialize; lengths 16 and 20
		/// match the column sizes.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, object[] buf)
		{
			if (cursor == 0)
			{
				((string[])buf[0])[0] = rslt.getString(1, 16);
				((string[])buf[1])[0] = rslt.getString(2, 20);
				((int[])buf[2])[0] = rslt.getInt(3);
			}
		}
		/// <summary>
		/// Only the insert cursor takes parameters; parms holds code, number and time in the order
		/// executePrivate passes them, bound to positions 1 to 3 of the INSERT.
		/// </summary>
		public void setParameters(int cursor, IFieldSetter stmt, object[] parms)
		{
			if (cursor == 1)
			{
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
			}
		}
	}
}
