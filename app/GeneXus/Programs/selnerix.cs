/*
 * Serves a web page that shows loan statistics in a query viewer chart, picking its title, data
 * and axis layout from a view mode parameter ("MI", "MT", "MG" or "MC") plus a unit number and a
 * date range. A request enters through execute or webExecute, which reads the comma-separated URL
 * parameters in INITWEB and then hands rendering to a master page that calls ExecuteStartEvent,
 * RenderHtmlContent and the Render methods. getresponse runs the same steps itself when the page
 * is wrapped in another one. Posted event names are sent out by EVTJI2, and each refresh rebuilds
 * the axis collection in E12JI2 from the column settings that S112 derives from the mode. Rows are
 * read from the web session entry BI_Multiacervo, and a procedure is called with the unit and
 * dates whenever that entry yields no rows.
 */
namespace GeneXus.Programs
{
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	using System.Security;
	using GeneXus.Procedure;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using GeneXus.XML;
	using System.Web.Security;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web;
	using GeneXus.WebControls;
	using System.Web.Services;
	using GeneXus.Metadata;
	/// <summary>
	/// Needs session state because E12JI2 and E13JI2 read and remove the BI_Multiacervo entry
	/// through GxWebSession.
	/// </summary>
	public class selnerix : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and marks itself main, so
		/// cleanup later closes that context's connections.
		/// </summary>
		public selnerix( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Embedded entry: shares the caller's context and is not main, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public selnerix( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Parameters are stored in the same fields that INITWEB fills from the URL, so both routes
		/// reach webExecute with the same state.
		/// </summary>
		public  void execute( string aP0_ParmTipVisualizacao ,
							  short aP1_ParmNroUnidade ,
							  DateTime aP2_ParmDatAquisicaoInicial ,
							  DateTime aP3_ParmDatAquisicaoFinal )
		{
			this.AV22ParmTipVisualizacao = aP0_ParmTipVisualizacao;
			this.AV21ParmNroUnidade = aP1_ParmNroUnidade;
			this.AV20ParmDatAquisicaoInicial = aP2_ParmDatAquisicaoInicial;
			this.AV19ParmDatAquisicaoFinal = aP3_ParmDatAquisicaoFinal;
			executePrivate();
		}

		private void executePrivate( )
		{
			// Marks this call as dynamic before webExecute runs.
			this.isStatic = false; ;
			webExecute();
		}

		/// <summary>
		/// Must run before initialize, which sets Enabled on cmbavScrtipvisao and would fail on a
		/// combobox that does not exist yet.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavScrtipvisao = new GXCombobox();
			cmbavScrtipgrafico = new GXCombobox();
		}

		/// <summary>
		/// Parses the request: the first URL parameter decides between a dynamic call, an Ajax
		/// event or a normal page, and for the last two it is also the view mode.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// nGotPars is 0 unless getresponse set it, so parameters are taken from the URL only
			// when nothing else supplied them.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				// The raw value is kept in gxfirstwebparm_bkp because the decrypted one is only
				// used to spot the two Ajax markers.
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// A dynamic call is served entirely by dyncall with the next parameter, so the
					// page parameters below are never read on this path.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A nonzero GxWebError later stops ExecuteStartEvent and RenderHtmlContent
						// from starting or rendering the page.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// On an Ajax event the first parameter was only the marker, so the view mode
					// is the parameter after it.
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// On a normal request the undecrypted first parameter is restored and used as
					// the view mode.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( ! entryPointCalled )
				{
					// Example: selnerix.aspx?MI,3,d1,d2 gives mode "MI", then unit 3 and the two
					// dates below, read in that order by GetNextPar.
					AV22ParmTipVisualizacao = gxfirstwebparm;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
					// With the first parameter "viewer" no unit or dates follow, and those fields
					// keep their current values.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// NumberUtil.Val parses with "." as the decimal separator and the result
						// is cut to short; the echo below formats it with at most 3 digits.
						AV21ParmNroUnidade = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ParmNroUnidade), 3, 0)));
						AV20ParmDatAquisicaoInicial = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/99"));
						AV19ParmDatAquisicaoFinal = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
					}
				}
			}
			context.SetTheme("GeneXusX");
		}

		public override void webExecute( )
		{
			// createObjects and initialize run here only when initialized is 0.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITWEB runs before the master page so the parameters and any Ajax mode are known
			// before anything renders.
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The class named zenretia001 is loaded by name and given a fresh context over the
				// same handle, data stores and HTTP context, so it shares this request.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001","GeneXus.Programs.zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// The master page then calls back into this object (ExecuteStartEvent,
				// RenderHtmlContent and the Render methods) while it executes.
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute();
				// For an Ajax request the page body was not sent, so the reply is either the JSON
				// state or a redirect to wjLoc when an event such as Voltar set one.
				if ( context.isAjaxRequest( ) )
				{
					enableOutput();
					// This inner test repeats the outer one, so the header line under it never
					// runs.
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( StringUtil.RTrim( context.wjLoc) == "" )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( )) ;
					}
					else
					{
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Runs on every path that reaches this point, including the Ajax ones, so buffered
			// output is flushed and a main instance closes its connections.
			cleanup();
		}

		/// <summary>
		/// Returns 1 in Ajax call mode and 0 otherwise; only a normal, error-free request runs
		/// STARTJI2 and its Start event.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			// PAJI2 runs first so the combobox items and defaults exist before STARTJI2 reads
			// posted values into them.
			PAJI2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTJI2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			// Emits the form's meta tags, including those STARTJI2 added to Form.Meta.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is only set by getresponse, so the BASE tag appears only when the page is
			// rendered wrapped.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// When wrapped there is no master page object to supply styles, so its styles are
			// skipped.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			// Smart devices get their own script set in place of gxgral.js; gxcfg.js is loaded in
			// both cases.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?46473");
				context.AddJavascriptSource("gxfxSD.js", "?46473");
				context.AddJavascriptSource("gxtypesSD.js", "?46473");
				context.AddJavascriptSource("gxpopupSD.js", "?46473");
				context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
				context.AddJavascriptSource("gxgridSD.js", "?46473");
				context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
				context.AddJavascriptSource("rijndaelSD.js", "?46473");
				context.AddJavascriptSource("gxgralSD.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			// The QueryViewer scripts are needed for the chart placeholder that wb_table1_2_JI2e
			// writes.
			context.AddJavascriptSource("QueryViewer/xpertPivot/swf.js", "");
			context.AddJavascriptSource("QueryViewer/FusionCharts/FusionCharts.js", "");
			context.AddJavascriptSource("QueryViewer/Flash/AC_OETags.js", "");
			context.AddJavascriptSource("QueryViewer/QueryViewerMessages.js", "");
			context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			// These handlers route keyboard events through the client gx.evt layer.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"";
			context.WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( Form.Background) != "" )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			// The body starts at opacity 0.
			context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to this page with the four parameters in the URL, so INITWEB can
			// read them again on the postback; example: mode "MG", unit 5 gives action
			// "selnerix.aspx?MG,5,d1,d2".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("selnerix.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV22ParmTipVisualizacao)) + "," + UrlEncode("" +AV21ParmNroUnidade) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV20ParmDatAquisicaoInicial)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV19ParmDatAquisicaoFinal))+"\" class=\"Form\">") ;
			// The client fills these fields before posting; EVTJI2 reads _EventName to decide
			// which event to run.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// Each query viewer object goes into the JSON response on an Ajax request and into a
			// hidden field otherwise; STRUPJI0 reads the hidden fields back on the next POST.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDRAGANDDROPDATA", AV8DragAndDropData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDRAGANDDROPDATA", AV8DragAndDropData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vFILTERCHANGEDDATA", AV13FilterChangedData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vFILTERCHANGEDDATA", AV13FilterChangedData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAGGREGATIONCHANGEDDATA", AV5AggregationChangedData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAGGREGATIONCHANGEDDATA", AV5AggregationChangedData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMCLICKDATA", AV15ItemClickData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMCLICKDATA", AV15ItemClickData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMDOUBLECLICKDATA", AV16ItemDoubleClickData);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMDOUBLECLICKDATA", AV16ItemDoubleClickData);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAXES", AV6Axes);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAXES", AV6Axes);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPARAMETERS", AV18Parameters);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPARAMETERS", AV18Parameters);
			}
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vFORMAT", AV14Format);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vFORMAT", AV14Format);
			}
			// The parameters are also stored as hidden fields so STRUPJI0 can restore them from
			// the POST body.
			GxWebStd.gx_hidden_field( context, "vPARMTIPVISUALIZACAO", StringUtil.RTrim( AV22ParmTipVisualizacao));
			// NToC uses "," as the decimal mark and no thousands mark, matching the CToN call in
			// STRUPJI0; example: unit 12 is written as "12" and read back as 12.
			GxWebStd.gx_hidden_field( context, "vPARMNROUNIDADE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21ParmNroUnidade), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vPARMDATAQUISICAOINICIAL", context.localUtil.DToC( AV20ParmDatAquisicaoInicial, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vPARMDATAQUISICAOFINAL", context.localUtil.DToC( AV19ParmDatAquisicaoFinal, 0, "/"));
			// Only these four viewer properties are written here, so on POST STRUPJI0 reads the
			// other QUERYVIEWER1_* fields from whatever the client sends.
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Width", StringUtil.RTrim( Queryviewer1_Width));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Objectname", StringUtil.RTrim( Queryviewer1_Objectname));
			GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Charttype", StringUtil.RTrim( Queryviewer1_Charttype));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// State and server commands are written before the form closes so the client script
			// can read them from inside the form.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// Page scripts are added after the form so selnerix.js sees the finished markup.
			include_jscripts( ) ;
		}

		public override void RenderHtmlContent( )
		{
			// Rendering goes through WEJI2 only for normal, error-free requests; Ajax calls answer
			// with JSON in webExecute.
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				WEJI2( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVTJI2 ( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Returns false, so no Enter event handler is reported for this page.
			return false ;
		}

		public override String GetPgmname( )
		{
			return "SelneRix" ;
		}

		public override String GetPgmdesc( )
		{
			return "BI MultiAcervo visão geral" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Rebuilds the URL from the current field values, in the order INITWEB reads them:
			// mode, unit, initial date, final date.
			return formatLink("selnerix.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV22ParmTipVisualizacao)) + "," + UrlEncode("" +AV21ParmNroUnidade) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV20ParmDatAquisicaoInicial)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV19ParmDatAquisicaoFinal)) ;
		}

		/// <summary>
		/// Renders the page body once: wbLoad stays false until wb_table1_2_JI2e sets it, so a
		/// later call only passes false down.
		/// </summary>
		protected void WBJI0( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// In Ajax mode output is turned off so the markup is not written into the JSON
				// reply.
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// When wrapped, this page writes its own header and opening form because no master
				// page does it.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				wb_table1_2_JI2( true) ;
			}
			else
			{
				wb_table1_2_JI2( false) ;
			}
		}

		protected void wb_table1_2_JI2e( bool wbgen )
		{
			// The empty div is where the client script draws the query viewer.
			if ( wbgen )
			{
				context.WriteHtmlText( "<p></p>") ;
				context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+"QUERYVIEWER1Container"+"\"></div>") ;
			}
			// Set even when nothing is written, which keeps WBJI0 from rendering the table again.
			wbLoad = true;
		}

		protected void STARTJI2( )
		{
			// Clears the render and redirect state so a stale wjLoc or user return cannot stop
			// EVTJI2 or RFJI2.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
			((GXWebListControl)Form.Meta).addItem("Version", "10_1_6-46473", 0) ;
			((GXWebListControl)Form.Meta).addItem("Description", "BI MultiAcervo visão geral", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( context.GetRequestMethod() == "POST" )
			{
			}
			wbErr = false;
			// STRUPJI0 runs the Start event and, on POST, loads posted values before any event is
			// dispatched.
			STRUPJI0( ) ;
		}

		/// <summary>
		/// Used by getresponse: start and event dispatch in one step, as the master page does
		/// through ExecuteStartEvent and DispatchEvents.
		/// </summary>
		protected void WSJI2( )
		{
			STARTJI2( ) ;
			EVTJI2 ( ) ;
		}

		protected void EVTJI2( )
		{
			// Events only come in a POST, and are skipped when a redirect or user return is
			// already pending or an error was flagged.
			if ( context.GetRequestMethod() == "POST" )
			{
				if ( ! ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) ) || wbErr )
				{
					return  ;
				}
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				// The name has a type letter, the event, and a closing ".". Example: "EREFRESH."
				// gives type "E", then "REFRESH." with last character ".", so "REFRESH" runs
				// E12JI2.
				if ( StringUtil.Len( sEvt) > 0 )
				{
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					// Type "M" is ignored and does not mark the event as handled.
					if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
					{
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							// sEvtType is reused here to hold the last character, which must be
							// "." for a named event to run.
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// "RFR" only runs dynload_actions, which has an empty body, so no
								// user event fires.
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E11JI2 */
									E11JI2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E12JI2 */
									E12JI2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E13JI2 */
									E13JI2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E14JI2 */
									E14JI2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
										}
										dynload_actions( ) ;
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
							}
						}
						// Any type other than "M" is marked handled, even a name such as "EHELP."
						// from the help button that matches no branch here.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Renders the page unless a redirect is pending: Refresh runs the Refresh and Load events
		/// and writes the body, then a wrapped page closes its own form.
		/// </summary>
		protected void WEJI2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				// Checked again because the Refresh event may itself set a redirect.
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( nGXWrapped == 1 )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		protected void PAJI2( )
		{
			// Runs once per instance; nDonePA keeps a second call from adding the combobox items
			// twice.
			if ( nDonePA == 0 )
			{
				cmbavScrtipvisao.Name = "vSCRTIPVISAO";
				cmbavScrtipvisao.WebTags = "";
				cmbavScrtipvisao.addItem("Chart", "Chart", 0);
				// Item indexes start at 1, so an empty value defaults to "Chart", the only item of
				// this combobox.
				if ( (cmbavScrtipvisao.ItemCount > 0) && String.IsNullOrEmpty(StringUtil.RTrim( AV24ScrTipVisao)) )
				{
					AV24ScrTipVisao = cmbavScrtipvisao.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ScrTipVisao", AV24ScrTipVisao);
				}
				cmbavScrtipgrafico.Name = "vSCRTIPGRAFICO";
				cmbavScrtipgrafico.WebTags = "";
				cmbavScrtipgrafico.addItem("Column", "Column", 0);
				cmbavScrtipgrafico.addItem("Column3D", "Column3D", 0);
				cmbavScrtipgrafico.addItem("StackedColumn", "StackedColumn", 0);
				cmbavScrtipgrafico.addItem("StackedColumn3D", "StackedColumn3D", 0);
				cmbavScrtipgrafico.addItem("Bar", "Bar", 0);
				cmbavScrtipgrafico.addItem("StackedBar", "StackedBar", 0);
				cmbavScrtipgrafico.addItem("Area", "Area", 0);
				cmbavScrtipgrafico.addItem("StackedArea", "StackedArea", 0);
				cmbavScrtipgrafico.addItem("Line", "Line", 0);
				cmbavScrtipgrafico.addItem("Pie", "Pie", 0);
				cmbavScrtipgrafico.addItem("Pie3D", "Pie3D", 0);
				cmbavScrtipgrafico.addItem("Doughnut", "Doughnut", 0);
				cmbavScrtipgrafico.addItem("Funnel", "Funnel", 0);
				cmbavScrtipgrafico.addItem("ColumnLine", "Column Line", 0);
				cmbavScrtipgrafico.addItem("Column3DLine", "Column 3D Line", 0);
				// Same rule here: an empty chart type defaults to "Column", the first of the
				// fifteen items.
				if ( (cmbavScrtipgrafico.ItemCount > 0) && String.IsNullOrEmpty(StringUtil.RTrim( AV23ScrTipGrafico)) )
				{
					AV23ScrTipGrafico = cmbavScrtipgrafico.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23ScrTipGrafico", AV23ScrTipGrafico);
				}
				GX_FocusControl = cmbavScrtipvisao_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				nDonePA = 1;
			}
		}

		protected  void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RFJI2( ) ;
		}

		/// <summary>
		/// Order: the Refresh event first, then, unless it set a redirect or user return, the Load
		/// event and the body render.
		/// </summary>
		protected void RFJI2( )
		{
			/* Execute user event: E12JI2 */
			E12JI2 ();
			if ( ! ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) ) )
			{
				return  ;
			}
			/* Execute user event: E14JI2 */
			E14JI2 ();
			WBJI0( ) ;
		}

		/// <summary>
		/// Prepares the page before events: disables the view combobox, runs the Start event, and
		/// on POST restores every posted value.
		/// </summary>
		protected void STRUPJI0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = (short)(0) ;
			// The view combobox is disabled and the new state is pushed to the client.
			cmbavScrtipvisao.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavScrtipvisao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavScrtipvisao.Enabled), 5, 0)));
			cmbavScrtipvisao.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavScrtipvisao_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavScrtipvisao.Enabled), 5, 0)));
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0 ;
			/* Execute user event: E11JI2 */
			E11JI2 ();
			context.wbGlbDoneStart = 1 ;
			/* Read variables values. */
			if ( context.GetRequestMethod() == "POST" )
			{
				// Each hidden field written by RenderHtmlCloseForm is read back into the same
				// object.
				ajax_req_read_hidden_sdt(cgiGet( "vDRAGANDDROPDATA"), AV8DragAndDropData);
				ajax_req_read_hidden_sdt(cgiGet( "vFILTERCHANGEDDATA"), AV13FilterChangedData);
				ajax_req_read_hidden_sdt(cgiGet( "vAGGREGATIONCHANGEDDATA"), AV5AggregationChangedData);
				ajax_req_read_hidden_sdt(cgiGet( "vITEMCLICKDATA"), AV15ItemClickData);
				ajax_req_read_hidden_sdt(cgiGet( "vITEMDOUBLECLICKDATA"), AV16ItemDoubleClickData);
				ajax_req_read_hidden_sdt(cgiGet( "vAXES"), AV6Axes);
				ajax_req_read_hidden_sdt(cgiGet( "vPARAMETERS"), AV18Parameters);
				ajax_req_read_hidden_sdt(cgiGet( "vFORMAT"), AV14Format);
				cmbavScrtipvisao.CurrentValue = cgiGet( cmbavScrtipvisao_Internalname);
				// The posted choices replace the combobox defaults set in PAJI2, so E12JI2 uses
				// what the user picked.
				AV24ScrTipVisao = cgiGet( cmbavScrtipvisao_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV24ScrTipVisao", AV24ScrTipVisao);
				cmbavScrtipgrafico.CurrentValue = cgiGet( cmbavScrtipgrafico_Internalname);
				AV23ScrTipGrafico = cgiGet( cmbavScrtipgrafico_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23ScrTipGrafico", AV23ScrTipGrafico);
				AV22ParmTipVisualizacao = cgiGet( "vPARMTIPVISUALIZACAO");
				// Parsed with "," as the decimal mark and "." as the thousands mark, matching NToC
				// in RenderHtmlCloseForm, then cut to short.
				AV21ParmNroUnidade = (short)(context.localUtil.CToN( cgiGet( "vPARMNROUNIDADE"), ",", "."));
				// The dates are read back from the hidden fields written by RenderHtmlCloseForm.
				AV20ParmDatAquisicaoInicial = context.localUtil.CToD( cgiGet( "vPARMDATAQUISICAOINICIAL"), 0);
				AV19ParmDatAquisicaoFinal = context.localUtil.CToD( cgiGet( "vPARMDATAQUISICAOFINAL"), 0);
				Queryviewer1_Width = cgiGet( "QUERYVIEWER1_Width");
				Queryviewer1_Height = cgiGet( "QUERYVIEWER1_Height");
				Queryviewer1_Type = cgiGet( "QUERYVIEWER1_Type");
				// StrToBool turns each posted flag string back into a bool.
				Queryviewer1_Paging = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Paging"));
				Queryviewer1_Gentype = cgiGet( "QUERYVIEWER1_Gentype");
				Queryviewer1_Autorefreshgroup = cgiGet( "QUERYVIEWER1_Autorefreshgroup");
				Queryviewer1_Objectid = cgiGet( "QUERYVIEWER1_Objectid");
				Queryviewer1_Queryinfo = cgiGet( "QUERYVIEWER1_Queryinfo");
				Queryviewer1_Objectinfo = cgiGet( "QUERYVIEWER1_Objectinfo");
				Queryviewer1_Allowchangeaxesorder = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Allowchangeaxesorder"));
				Queryviewer1_Objectname = cgiGet( "QUERYVIEWER1_Objectname");
				Queryviewer1_Usecache = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Usecache"));
				Queryviewer1_Autoresize = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Autoresize"));
				Queryviewer1_Autoresizetype = cgiGet( "QUERYVIEWER1_Autoresizetype");
				Queryviewer1_Hidemeasurespropertiesbox = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Hidemeasurespropertiesbox"));
				Queryviewer1_Exportheader = cgiGet( "QUERYVIEWER1_Exportheader");
				Queryviewer1_Exportheaderheight = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Exportheaderheight"), ",", "."));
				Queryviewer1_Disableexpandcollapse = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Disableexpandcollapse"));
				Queryviewer1_Fontfamily = cgiGet( "QUERYVIEWER1_Fontfamily");
				Queryviewer1_Fontsize = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Fontsize"), ",", "."));
				Queryviewer1_Fontcolor = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Fontcolor"), ",", "."));
				Queryviewer1_Serviceurl = cgiGet( "QUERYVIEWER1_Serviceurl");
				Queryviewer1_Charttype = cgiGet( "QUERYVIEWER1_Charttype");
				Queryviewer1_Designrenderoutputtype = cgiGet( "QUERYVIEWER1_Designrenderoutputtype");
				Queryviewer1_Pagesize = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Pagesize"), ",", "."));
				Queryviewer1_Xaxislabels = cgiGet( "QUERYVIEWER1_Xaxislabels");
				Queryviewer1_Showvalues = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Showvalues"));
				Queryviewer1_Rememberlayout = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Rememberlayout"));
				Queryviewer1_Visible = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Visible"));
			}
			else
			{
				// On a GET nothing is posted, so only dynload_actions runs, and its body is empty.
				dynload_actions( ) ;
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E11JI2 */
			E11JI2 ();
			// returnInSub is tested after the Start event, but E11JI2 never sets it.
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: picks the page title for the view mode. Any other mode keeps the default
		/// caption from initialize_properties.
		/// </summary>
		protected void E11JI2( )
		{
			/* Start Routine */
			if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MI") == 0 )
			{
				lblScr_titulo_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por idade";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblScr_titulo_Internalname, "Caption", lblScr_titulo_Caption);
			}
			else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MT") == 0 )
			{
				lblScr_titulo_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por turma";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblScr_titulo_Internalname, "Caption", lblScr_titulo_Caption);
			}
			else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MG") == 0 )
			{
				lblScr_titulo_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos em geral";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblScr_titulo_Internalname, "Caption", lblScr_titulo_Caption);
			}
			else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MC") == 0 )
			{
				lblScr_titulo_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por curso e disciplina";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblScr_titulo_Internalname, "Caption", lblScr_titulo_Caption);
			}
		}

		/// <summary>
		/// Refresh event: applies the combobox choices to the viewer, loads the session rows, and
		/// rebuilds the axes for the current mode.
		/// </summary>
		protected void E12JI2( )
		{
			/* Refresh Routine */
			Queryviewer1_Type = AV24ScrTipVisao;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
			// Chart type only matters when the viewer shows a chart, so it is copied only for
			// "Chart".
			if ( StringUtil.StrCmp(AV24ScrTipVisao, "Chart") == 0 )
			{
				Queryviewer1_Charttype = AV23ScrTipGrafico;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, Queryviewer1_Internalname, "ChartType", Queryviewer1_Charttype);
			}
			// A non-blank session entry is parsed as JSON into the row collection; a blank one
			// leaves the collection as it is.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34WebSession.Get("BI_Multiacervo"))) )
			{
				AV25SdtAcervoTipoDocumento.FromJSonString( AV34WebSession.Get("BI_Multiacervo"));
			}
			// With no rows, a procedure is called with the unit and dates. "MI", "MT" and "MG"
			// call the same one and pass the mode, "MC" calls another without it, and other modes
			// call nothing.
			if ( AV25SdtAcervoTipoDocumento.Count == 0 )
			{
				if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MI") == 0 )
				{
					new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
					// The parameter values are sent to the client again after the procedure call.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ParmNroUnidade), 3, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/99"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
				}
				else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MT") == 0 )
				{
					new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ParmNroUnidade), 3, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/99"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
				}
				else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MG") == 0 )
				{
					new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ParmNroUnidade), 3, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/99"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
				}
				else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MC") == 0 )
				{
					new gravasessaosdtacervogeralevomensalempcursodisciplina(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ParmNroUnidade), 3, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/99"));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
				}
			}
			// S112 must run first because the axis titles and types below are read from the fields
			// it sets.
			S112 ();
			if (returnInSub) return;
			// The collection is cleared first so each refresh replaces the axes instead of adding
			// to them.
			AV6Axes.Clear();
			// A new axis object is built for each of the seven axes: TidDes, IdiDes, AcoDes,
			// SacNom, then the three counts.
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "TidDes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = AV12DscColunaTidDes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV32TipColunaTidDes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			// Row-type axes are sorted ascending.
			AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
			AV6Axes.Add(AV7Axis, 0);
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "IdiDes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = AV10DscColunaIdiDes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV27TipColunaIdiDes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
			// Only the IdiDes axis starts with all its values collapsed.
			AV7Axis.gxTpr_Expandcollapse.gxTpr_Type = "CollapseAllValues";
			AV6Axes.Add(AV7Axis, 0);
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "AcoDes";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = AV9DscColunaAcoDes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV26TipColunaAcoDes;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
			AV6Axes.Add(AV7Axis, 0);
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "SacNom";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = AV11DscColunaSacNom;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV31TipColunaSacNom;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
			AV6Axes.Add(AV7Axis, 0);
			// The count axes have fixed titles; only their type comes from S112, so a mode can
			// hide them with "NotShow".
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "QtdDocumentos";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = "Documentos";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV28TipColunaQtdDocumentos;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV6Axes.Add(AV7Axis, 0);
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "QtdExemplares";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = "Exemplares";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV29TipColunaQtdExemplares;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV6Axes.Add(AV7Axis, 0);
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV7Axis.gxTpr_Name = "QtdItens";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Title = "Itens";
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV7Axis.gxTpr_Type = AV30TipColunaQtdItens;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
			AV6Axes.Add(AV7Axis, 0);
		}

		/// <summary>
		/// Voltar first empties the in-memory rows and the session entry, so that opening the page
		/// again rebuilds them for the new parameters. It then sets wjLoc to valsarix26.aspx, which
		/// the event loop treats as a pending redirect.
		/// </summary>
		protected void E13JI2( )
		{
			/* 'Voltar' Routine */
			AV25SdtAcervoTipoDocumento.Clear();
			// Removing the entry makes the next E12JI2 find no rows and call the procedure again.
			AV34WebSession.Remove("BI_Multiacervo");
			// A non-empty wjLoc makes RFJI2 and EVTJI2 stop, and webExecute redirects there on an
			// Ajax request.
			context.wjLoc = formatLink("valsarix26.aspx") ;
		}

		/// <summary>
		/// Sets the title and role ("Row", "Column", "Data" or "NotShow") of each axis: first
		/// defaults for all, then overrides for each mode.
		/// </summary>
		protected void S112( )
		{
			/* 'DESCOLUNAS' Routine */
			AV12DscColunaTidDes = "Tipo de documento";
			AV32TipColunaTidDes = "Row";
			AV10DscColunaIdiDes = "Idioma";
			AV27TipColunaIdiDes = "Row";
			AV9DscColunaAcoDes = "Area de conhecimento";
			AV26TipColunaAcoDes = "Row";
			AV11DscColunaSacNom = "Sub-area";
			AV31TipColunaSacNom = "Row";
			AV28TipColunaQtdDocumentos = "Data";
			AV29TipColunaQtdExemplares = "Data";
			AV30TipColunaQtdItens = "Data";
			// Example "MI": reader type and age become rows, year/month becomes the column, SacNom
			// and two counts are hidden, and only QtdItens stays as data.
			if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MI") == 0 )
			{
				AV12DscColunaTidDes = "Tipo de leitor";
				AV10DscColunaIdiDes = "Idade";
				AV9DscColunaAcoDes = "Ano/Mes";
				AV26TipColunaAcoDes = "Column";
				AV31TipColunaSacNom = "NotShow";
				AV28TipColunaQtdDocumentos = "NotShow";
				AV29TipColunaQtdExemplares = "NotShow";
			}
			else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MT") == 0 )
			{
				AV12DscColunaTidDes = "Tipo de leitor";
				AV10DscColunaIdiDes = "Turma";
				AV9DscColunaAcoDes = "Ano/Mes";
				AV26TipColunaAcoDes = "Column";
				AV31TipColunaSacNom = "NotShow";
				AV28TipColunaQtdDocumentos = "NotShow";
				AV29TipColunaQtdExemplares = "NotShow";
			}
			else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MG") == 0 )
			{
				AV9DscColunaAcoDes = "Ano/Mes";
				AV26TipColunaAcoDes = "Column";
				AV31TipColunaSacNom = "NotShow";
				AV28TipColunaQtdDocumentos = "NotShow";
				AV29TipColunaQtdExemplares = "NotShow";
				AV32TipColunaTidDes = "NotShow";
				AV27TipColunaIdiDes = "NotShow";
			}
			else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MC") == 0 )
			{
				AV12DscColunaTidDes = "Tipo de leitor";
				AV10DscColunaIdiDes = "Curso";
				AV9DscColunaAcoDes = "Disciplina";
				AV11DscColunaSacNom = "Ano/Mes";
				AV31TipColunaSacNom = "Column";
				AV28TipColunaQtdDocumentos = "NotShow";
				AV29TipColunaQtdExemplares = "NotShow";
			}
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event: no actions, though RFJI2 still calls it before rendering.
		/// </summary>
		protected void E14JI2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes the one-row toolbar table: refresh button, view and chart-type comboboxes, help
		/// and Voltar buttons, and the title label.
		/// </summary>
		protected void wb_table1_2_JI2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				// The refresh button posts "EREFRESH.", which EVTJI2 sends to E12JI2.
				GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton1_Internalname, "Recarregar", "Renovar dados da tela", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton1_Jsonclick, "EREFRESH.", TempTags, "", "", "HLP_SelneRix.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 7,'',false,'',0)\"";
				// Its enabled state comes from the field set to 0 in STRUPJI0 and initialize.
				GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipvisao, cmbavScrtipvisao_Internalname, AV24ScrTipVisao, "", "char", 1, cmbavScrtipvisao.Enabled, 0, 1, 0, 15, "chr", 0, "", StyleString, ClassString, "", 0, cmbavScrtipvisao_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";gx.evt.onblur(7);\"", true, "HLP_SelneRix.htm");
				cmbavScrtipvisao.CurrentValue = AV24ScrTipVisao;
				// The item list is pushed to the client after each combobox is written, so an Ajax
				// refresh sees the same options.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavScrtipvisao_Internalname, "Values", cmbavScrtipvisao.ToJavascriptSource());
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
				// The chart-type combobox is always rendered enabled (fixed 1).
				GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipgrafico, cmbavScrtipgrafico_Internalname, AV23ScrTipGrafico, "", "char", 1, 1, 0, 1, 0, 40, "chr", 0, "", StyleString, ClassString, "", 0, cmbavScrtipgrafico_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";gx.evt.onblur(9);\"", true, "HLP_SelneRix.htm");
				cmbavScrtipgrafico.CurrentValue = AV23ScrTipGrafico;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavScrtipgrafico_Internalname, "Values", cmbavScrtipgrafico.ToJavascriptSource());
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				// The help button posts "EHELP.", which EVTJI2 marks handled without running any
				// event.
				GxWebStd.gx_button_ctrl( context, 2, bttButton3_Internalname, "Ajuda", "Ajuda", "", StyleString, ClassString, 1, 1, "standard", 3, bttButton3_Jsonclick, "EHELP.", TempTags, "", "", "HLP_SelneRix.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton2_Internalname, "Voltar", "Voltar", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton2_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "HLP_SelneRix.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "SubTitle";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblScr_titulo_Internalname, 1, 1, 0, lblScr_titulo_Caption, "", "", "", 0, lblScr_titulo_Jsonclick, "", StyleString, ClassString, "HLP_SelneRix.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// Writes the viewer placeholder and sets wbLoad.
				wb_table1_2_JI2e( true) ;
			}
			else
			{
				wb_table1_2_JI2e( false) ;
			}
		}

		/// <summary>
		/// Used when the page is built from an object array: indexes 0 to 3 hold mode, unit,
		/// initial date and final date, in the same order as execute.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			// Objects are created and initialized here because this path does not go through
			// webExecute.
			createObjects();
			initialize();
			AV22ParmTipVisualizacao = (string)getParm(obj,0);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
			// Convert.ToInt16 throws if the value is out of short range.
			AV21ParmNroUnidade = Convert.ToInt16(getParm(obj,1));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV21ParmNroUnidade), 3, 0)));
			AV20ParmDatAquisicaoInicial = (DateTime)getParm(obj,2);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/99"));
			AV19ParmDatAquisicaoFinal = (DateTime)getParm(obj,3);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
		}

		/// <summary>
		/// Renders the page inside another one: sets wrapped mode, runs PAJI2, WSJI2 and WEJI2 in
		/// order, then cleans up. The HTML goes through the context, so the returned string is
		/// empty.
		/// </summary>
		public  override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// Messages raised here go to LclMsgLst and the caller's list is put back at the end,
			// so the two do not mix.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			// nGotPars = 1 makes INITWEB skip URL parsing, and nGXWrapped = 1 makes this page
			// write its own header and form.
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAJI2( ) ;
			WSJI2( ) ;
			WEJI2( ) ;
			cleanup();
			context.SetWrapped(false);
				context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then every script in Form.Jscriptsrc; the list starts at 1,
		/// so an empty list adds none.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9495733");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Added when the form is closed: the message strings, this page's own script, and again
		/// the QueryViewer scripts listed when the form was opened.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("selnerix.js", "?9495733");
			context.AddJavascriptSource("QueryViewer/xpertPivot/swf.js", "");
			context.AddJavascriptSource("QueryViewer/FusionCharts/FusionCharts.js", "");
			context.AddJavascriptSource("QueryViewer/Flash/AC_OETags.js", "");
			context.AddJavascriptSource("QueryViewer/QueryViewerMessages.js", "");
			context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "");
		}

		/// <summary>
		/// These ids must match the names used in cgiGet, the hidden fields and the client events;
		/// renaming one breaks the round trip.
		/// </summary>
		protected void init_default_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			cmbavScrtipvisao_Internalname = "vSCRTIPVISAO";
			cmbavScrtipgrafico_Internalname = "vSCRTIPGRAFICO";
			bttButton3_Internalname = "BUTTON3";
			bttButton2_Internalname = "BUTTON2";
			lblScr_titulo_Internalname = "SCR_TITULO";
			tblTable1_Internalname = "TABLE1";
			Queryviewer1_Internalname = "QUERYVIEWER1";
			Form.Internalname = "FORM";
		}

		/// <summary>
		/// Runs at the start of INITWEB and getresponse, resetting the viewer defaults before
		/// STRUPJI0 overwrites them with posted values.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties();
			cmbavScrtipgrafico_Jsonclick = "";
			cmbavScrtipvisao_Jsonclick = "";
			cmbavScrtipvisao.Enabled = 1;
			lblScr_titulo_Caption = "BI MultiAcervo visão geral";
			Queryviewer1_Charttype = "Column";
			// The viewer reads its data from the object named here.
			Queryviewer1_Objectname = "dataprovideracervogeral";
			Queryviewer1_Type = "Chart";
			Queryviewer1_Width = "900";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "BI MultiAcervo visão geral";
		}

		protected void cleanup( )
		{
			// Output is flushed before connections close, so buffered HTML is not lost.
			base.flushBuffer();
			CloseOpenCursors();
			// Only a main instance owns its context, so an embedded one leaves the shared
			// connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every string and object field so later steps never meet null; it needs
		/// createObjects first because its last line touches cmbavScrtipvisao.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV22ParmTipVisualizacao = "";
			wcpOAV20ParmDatAquisicaoInicial = DateTime.MinValue;
			wcpOAV19ParmDatAquisicaoFinal = DateTime.MinValue;
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char1 = "";
			GXt_char2 = "";
			AV8DragAndDropData = new SdtQueryViewerDragAndDropData(context);
			AV13FilterChangedData = new SdtQueryViewerFilterChangedData(context);
			AV5AggregationChangedData = new SdtQueryViewerAggregationChangedData(context);
			AV15ItemClickData = new SdtQueryViewerItemClickData(context);
			AV16ItemDoubleClickData = new SdtQueryViewerItemDoubleClickData(context);
			// The axis and parameter lists are typed collections whose item type matches the
			// ObjectCollection attributes on the fields.
			AV6Axes = new GxObjectCollection( context, "QueryViewerAxes.Axis", "Multiacervo", "SdtQueryViewerAxes_Axis", "GeneXus.Programs");
			AV18Parameters = new GxObjectCollection( context, "QueryViewerParameters.Parameter", "Multiacervo", "SdtQueryViewerParameters_Parameter", "GeneXus.Programs");
			AV14Format = new SdtQueryViewerFormat(context);
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV24ScrTipVisao = "";
			AV23ScrTipGrafico = "";
			Queryviewer1_Height = "";
			Queryviewer1_Gentype = "";
			Queryviewer1_Autorefreshgroup = "";
			Queryviewer1_Objectid = "";
			Queryviewer1_Queryinfo = "";
			Queryviewer1_Objectinfo = "";
			Queryviewer1_Autoresizetype = "";
			Queryviewer1_Exportheader = "";
			Queryviewer1_Fontfamily = "";
			Queryviewer1_Serviceurl = "";
			Queryviewer1_Designrenderoutputtype = "";
			Queryviewer1_Xaxislabels = "";
			AV34WebSession = new GxWebSession( context);
			// Holds the rows parsed from the BI_Multiacervo session entry; E12JI2 checks its Count
			// to decide whether to call a procedure.
			AV25SdtAcervoTipoDocumento = new GxObjectCollection( context, "SdtAcervoTipoDocumento", "Multiacervo", "SdtSdtAcervoTipoDocumento", "GeneXus.Programs");
			AV7Axis = new SdtQueryViewerAxes_Axis(context);
			AV12DscColunaTidDes = "";
			AV32TipColunaTidDes = "";
			AV10DscColunaIdiDes = "";
			AV27TipColunaIdiDes = "";
			AV9DscColunaAcoDes = "";
			AV26TipColunaAcoDes = "";
			AV11DscColunaSacNom = "";
			AV31TipColunaSacNom = "";
			AV28TipColunaQtdDocumentos = "";
			AV29TipColunaQtdExemplares = "";
			AV30TipColunaQtdItens = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttButton1_Jsonclick = "";
			GXt_char3 = "";
			bttButton3_Jsonclick = "";
			bttButton2_Jsonclick = "";
			lblScr_titulo_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			/* GeneXus formulas. */
			context.Gx_err = 0;
			cmbavScrtipvisao.Enabled = 0;
		}

		/// <summary>
		/// Unit number; rendered with at most 3 digits and cut to short from URL or POST text.
		/// </summary>
		private short AV21ParmNroUnidade ;
		private short wcpOAV21ParmNroUnidade ;
		/// <summary>
		/// 0 until getresponse supplies the context; while 0, INITWEB reads the URL parameters.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when Ajax validation fails; a nonzero value stops the start and render steps.
		/// </summary>
		private short GxWebError ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 1 after PAJI2 has filled the comboboxes once.
		/// </summary>
		private short nDonePA ;
		/// <summary>
		/// 1 when rendered through getresponse; the page then writes its own header, opening and
		/// closing form.
		/// </summary>
		private short nGXWrapped ;
		private int Queryviewer1_Exportheaderheight ;
		private int Queryviewer1_Fontsize ;
		private int Queryviewer1_Fontcolor ;
		private int Queryviewer1_Pagesize ;
		private int idxLst ;
		/// <summary>
		/// View mode: "MI", "MT", "MG" or "MC" choose a title, procedure and axis layout; "viewer"
		/// as first URL parameter skips reading the rest.
		/// </summary>
		private string AV22ParmTipVisualizacao ;
		private string wcpOAV22ParmTipVisualizacao ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string Queryviewer1_Width ;
		private string Queryviewer1_Type ;
		private string Queryviewer1_Objectname ;
		private string Queryviewer1_Charttype ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// Viewer type chosen in the disabled combobox; copied to Queryviewer1_Type on each
		/// refresh.
		/// </summary>
		private string AV24ScrTipVisao ;
		/// <summary>
		/// Chart type chosen by the user; applied only while the viewer type is "Chart".
		/// </summary>
		private string AV23ScrTipGrafico ;
		private string cmbavScrtipvisao_Internalname ;
		private string cmbavScrtipgrafico_Internalname ;
		private string Queryviewer1_Height ;
		private string Queryviewer1_Gentype ;
		private string Queryviewer1_Autorefreshgroup ;
		private string Queryviewer1_Objectid ;
		private string Queryviewer1_Queryinfo ;
		private string Queryviewer1_Objectinfo ;
		private string Queryviewer1_Autoresizetype ;
		private string Queryviewer1_Exportheader ;
		private string Queryviewer1_Fontfamily ;
		private string Queryviewer1_Serviceurl ;
		private string Queryviewer1_Designrenderoutputtype ;
		private string Queryviewer1_Xaxislabels ;
		/// <summary>
		/// Title label text set by E11JI2 for the mode.
		/// </summary>
		private string lblScr_titulo_Caption ;
		private string lblScr_titulo_Internalname ;
		private string Queryviewer1_Internalname ;
		private string AV12DscColunaTidDes ;
		private string AV32TipColunaTidDes ;
		private string AV10DscColunaIdiDes ;
		private string AV27TipColunaIdiDes ;
		private string AV9DscColunaAcoDes ;
		private string AV26TipColunaAcoDes ;
		private string AV11DscColunaSacNom ;
		private string AV31TipColunaSacNom ;
		private string AV28TipColunaQtdDocumentos ;
		private string AV29TipColunaQtdExemplares ;
		private string AV30TipColunaQtdItens ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string cmbavScrtipvisao_Jsonclick ;
		private string cmbavScrtipgrafico_Jsonclick ;
		private string GXt_char3 ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string lblScr_titulo_Jsonclick ;
		private DateTime AV20ParmDatAquisicaoInicial ;
		private DateTime AV19ParmDatAquisicaoFinal ;
		private DateTime wcpOAV20ParmDatAquisicaoInicial ;
		private DateTime wcpOAV19ParmDatAquisicaoFinal ;
		private bool entryPointCalled ;
		/// <summary>
		/// True once the body has been written, so WBJI0 will not write it again.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Set before Refresh in WEJI2 and cleared for ENTER in EVTJI2.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool Queryviewer1_Paging ;
		private bool Queryviewer1_Allowchangeaxesorder ;
		private bool Queryviewer1_Usecache ;
		private bool Queryviewer1_Autoresize ;
		private bool Queryviewer1_Hidemeasurespropertiesbox ;
		private bool Queryviewer1_Disableexpandcollapse ;
		private bool Queryviewer1_Showvalues ;
		private bool Queryviewer1_Rememberlayout ;
		private bool Queryviewer1_Visible ;
		private bool returnInSub ;
		private GXWebForm Form ;
		/// <summary>
		/// Session store whose BI_Multiacervo entry is read in E12JI2 and removed in E13JI2.
		/// </summary>
		private GxWebSession AV34WebSession ;
		private GXCombobox cmbavScrtipvisao ;
		private GXCombobox cmbavScrtipgrafico ;
		/// <summary>
		/// The page set up in webExecute; it drives rendering, and its styles are used unless the
		/// page is wrapped.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Axis list rebuilt by E12JI2 and sent to the client in RenderHtmlCloseForm.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtQueryViewerAxes_Axis ))]
		private IGxCollection AV6Axes ;
		[ObjectCollection(ItemType=typeof( SdtQueryViewerParameters_Parameter ))]
		private IGxCollection AV18Parameters ;
		[ObjectCollection(ItemType=typeof( SdtSdtAcervoTipoDocumento ))]
		private IGxCollection AV25SdtAcervoTipoDocumento ;
		private SdtQueryViewerAggregationChangedData AV5AggregationChangedData ;
		/// <summary>
		/// Working axis for E12JI2; a new object is built before each one is added.
		/// </summary>
		private SdtQueryViewerAxes_Axis AV7Axis ;
		private SdtQueryViewerDragAndDropData AV8DragAndDropData ;
		private SdtQueryViewerFilterChangedData AV13FilterChangedData ;
		private SdtQueryViewerFormat AV14Format ;
		private SdtQueryViewerItemClickData AV15ItemClickData ;
		private SdtQueryViewerItemDoubleClickData AV16ItemDoubleClickData ;
		/// <summary>
		/// Holds the caller's message list while getresponse swaps in LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
