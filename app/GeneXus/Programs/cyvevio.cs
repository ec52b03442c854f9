/*
 * Serves a web page that lists penalties and their settlements in a grid, filtered by seventeen
 * values that arrive as comma-separated URL parameters, by reference through execute, or
 * positionally through setparameters. On an ordinary request webExecute parses the parameters in
 * INITWEB and passes control to the zenretia001 master page; the overrides ExecuteStartEvent and
 * RenderHtmlContent run the START phase (the unit access check, then reading posted hidden fields)
 * and then WEJL2, which runs REFRESH and LOAD in that order. REFRESH sets the title and, by
 * selection type, calls garnorex280 or garnorex281 with a key built from GXUtil.WrkSt. LOAD opens
 * a cursor on that same key and sends one grid row per penalty or settlement, followed by a TOTAL
 * row. The filters travel between requests in the form's action URL and in hidden fields, and ajax
 * requests take the dyncall, event or new-row paths in INITWEB instead.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Takes its request life cycle from GXDataArea. IRequiresSessionState is the ASP.NET marker
	/// interface that gives the handler read-write session state.
	/// </summary>
	public class cyvevio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds a standalone page with its own GxContext and freshly loaded data stores. IsMain
		/// is set true, so cleanup closes the context's connections when webExecute ends.
		/// </summary>
		public cyvevio( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Runs the page inside a caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open. Unlike the parameterless constructor, this one neither loads data
		/// stores nor sets the theme; INITWEB sets the theme on every request anyway.
		/// </summary>
		public cyvevio( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole page with the given filters and then copies every field back into its ref
		/// argument. A value changed while the page ran, for example by the by-reference calls to
		/// garnorex280 or garnorex281 in E11JL2, therefore reaches the caller. The argument order
		/// is the one INITWEB reads from the URL and GetSelfLink writes.
		/// </summary>
		public void execute( ref String aP0_UsbCod ,
		                     ref String aP1_TiuCod ,
		                     ref DateTime aP2_DatEmisIni ,
		                     ref DateTime aP3_DatEmisFim ,
		                     ref DateTime aP4_DthBaixaIni ,
		                     ref DateTime aP5_DthBaixaFim ,
		                     ref short aP6_HorInicialFiltro ,
		                     ref short aP7_HorFinalFiltro ,
		                     ref short aP8_TipReceita ,
		                     ref short aP9_TipSelecaoRegs ,
		                     ref String aP10_TipOrdem ,
		                     ref String aP11_DscOrdem ,
		                     ref short aP12_UndCodPenalidade ,
		                     ref short aP13_UndCodBaixa ,
		                     ref short aP14_MinInicial ,
		                     ref short aP15_MinFinal ,
		                     ref String aP16_ParmIndSomenteAtivos )
		{
			this.AV15UsbCod = aP0_UsbCod;
			this.AV21TiuCod = aP1_TiuCod;
			this.AV19DatEmisIni = aP2_DatEmisIni;
			this.AV18DatEmisFim = aP3_DatEmisFim;
			this.AV26DthBaixaIni = aP4_DthBaixaIni;
			this.AV25DthBaixaFim = aP5_DthBaixaFim;
			this.AV28HorInicialFiltro = aP6_HorInicialFiltro;
			this.AV27HorFinalFiltro = aP7_HorFinalFiltro;
			this.AV29TipReceita = aP8_TipReceita;
			this.AV30TipSelecaoRegs = aP9_TipSelecaoRegs;
			this.AV31TipOrdem = aP10_TipOrdem;
			this.AV20DscOrdem = aP11_DscOrdem;
			this.AV23UndCodPenalidade = aP12_UndCodPenalidade;
			this.AV22UndCodBaixa = aP13_UndCodBaixa;
			this.AV33MinInicial = aP14_MinInicial;
			this.AV32MinFinal = aP15_MinFinal;
			this.AV34ParmIndSomenteAtivos = aP16_ParmIndSomenteAtivos;
			executePrivate();
			aP0_UsbCod=this.AV15UsbCod;
			aP1_TiuCod=this.AV21TiuCod;
			aP2_DatEmisIni=this.AV19DatEmisIni;
			aP3_DatEmisFim=this.AV18DatEmisFim;
			aP4_DthBaixaIni=this.AV26DthBaixaIni;
			aP5_DthBaixaFim=this.AV25DthBaixaFim;
			aP6_HorInicialFiltro=this.AV28HorInicialFiltro;
			aP7_HorFinalFiltro=this.AV27HorFinalFiltro;
			aP8_TipReceita=this.AV29TipReceita;
			aP9_TipSelecaoRegs=this.AV30TipSelecaoRegs;
			aP10_TipOrdem=this.AV31TipOrdem;
			aP11_DscOrdem=this.AV20DscOrdem;
			aP12_UndCodPenalidade=this.AV23UndCodPenalidade;
			aP13_UndCodBaixa=this.AV22UndCodBaixa;
			aP14_MinInicial=this.AV33MinInicial;
			aP15_MinFinal=this.AV32MinFinal;
			aP16_ParmIndSomenteAtivos=this.AV34ParmIndSomenteAtivos;
		}

		/// <summary>
		/// Clears isStatic and drives the same webExecute cycle that a browser request goes
		/// through, so all events and rendering run as for a normal request.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Reads the request parameters only while nGotPars is zero. The first parameter selects
		/// the path. An ajax dyncall or a new-grid-row request is served and returns at once. An
		/// ajax event drops its marker and treats the next parameter as the first one. Any other
		/// value is the page's first filter. Each path checks IsValidAjaxCall and sets GxWebError
		/// to 1 when that check fails, which later stops the START and content phases.
		/// </summary>
		protected void INITWEB( )
		{
			// Restores control names, captions, colours and grid style to their defaults at the
			// start of each request, before any event can change them.
			initialize_properties( ) ;
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The decrypted value is only compared with the ajax markers below. On the
				// ordinary path the raw value saved in gxfirstwebparm_bkp is restored, so the
				// first URL parameter itself becomes AV15UsbCod.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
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
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// A new-row request carries the row count, then the starting row index as a
					// number, then the same index as four-digit text, in that order. INITWEB
					// stores them in the fields before passing the same values to
					// gxnrGrid1_newrow.
					nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_18_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_18_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrid1_newrow( nRC_Grid1, nGXsfl_18_idx, sGXsfl_18_idx) ;
					return  ;
				}
				else
				{
					// An ordinary request is validated with false, while every ajax path passes
					// true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// entryPointCalled is set false above and nowhere else in this class, so this
				// block runs on every path that reaches it.
				if ( ! entryPointCalled )
				{
					// The first parameter always becomes AV15UsbCod. When it is exactly "viewer",
					// the other sixteen are not read and keep the values they already hold.
					AV15UsbCod = gxfirstwebparm;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15UsbCod", AV15UsbCod);
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// The sixteen remaining parameters are consumed strictly in this order:
						// type code, emission dates, settlement date-times, hours, receipt type,
						// selection type, order code and text, the two units, minutes, and the
						// active-only flag. GetSelfLink and the form action write them in the same
						// order, so the three places must change together. Each value is echoed to
						// the ajax response in its display format.
						AV21TiuCod = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21TiuCod", AV21TiuCod);
						// Emission bounds are parsed as dates with ParseDateParm and settlement
						// bounds as date-times with ParseDTimeParm. The short filters go through
						// NumberUtil.Val and a cast, which truncates a fraction, so "7.9" becomes
						// 7.
						AV19DatEmisIni = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
						AV18DatEmisFim = context.localUtil.ParseDateParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
						AV26DthBaixaIni = context.localUtil.ParseDTimeParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26DthBaixaIni", context.localUtil.TToC( AV26DthBaixaIni, 10, 5, 0, 3, "/", ":", " "));
						AV25DthBaixaFim = context.localUtil.ParseDTimeParm( GetNextPar( ));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25DthBaixaFim", context.localUtil.TToC( AV25DthBaixaFim, 10, 5, 0, 3, "/", ":", " "));
						AV28HorInicialFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28HorInicialFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28HorInicialFiltro), 2, 0)));
						AV27HorFinalFiltro = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27HorFinalFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27HorFinalFiltro), 2, 0)));
						AV29TipReceita = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29TipReceita", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29TipReceita), 2, 0)));
						AV30TipSelecaoRegs = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30TipSelecaoRegs", StringUtil.Str( (decimal)(AV30TipSelecaoRegs), 1, 0));
						AV31TipOrdem = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TipOrdem", AV31TipOrdem);
						AV20DscOrdem = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20DscOrdem", AV20DscOrdem);
						AV23UndCodPenalidade = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UndCodPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23UndCodPenalidade), 3, 0)));
						AV22UndCodBaixa = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22UndCodBaixa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22UndCodBaixa), 3, 0)));
						AV33MinInicial = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33MinInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33MinInicial), 2, 0)));
						AV32MinFinal = (short)(NumberUtil.Val( GetNextPar( ), "."));
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32MinFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32MinFinal), 2, 0)));
						AV34ParmIndSomenteAtivos = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34ParmIndSomenteAtivos", AV34ParmIndSomenteAtivos);
					}
				}
			}
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Handles one request. It calls createObjects and initialize while initialized is zero,
		/// parses the parameters, and, unless the request is an ajax call, renders through the
		/// zenretia001 master page. For an ajax request it then sends the collected response as
		/// JSON or, if an event set context.wjLoc, performs that redirect and dispatches the ajax
		/// commands. cleanup runs on every path at the end.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ))
			{
				// The master page is resolved by class name through ClassLoader at run time, not
				// at compile time. It gets a new GxContext built over this request's handle, data
				// stores and HTTP context.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia001", "GeneXus.Programs.zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				MasterPageObj.webExecute();
				if ( context.isAjaxRequest( ))
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ))
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// A non-empty wjLoc means an event asked to leave the page: the access checks
					// in E15JL2 and E11JL2 set it, and so does the 'VOLTAR' event E12JL2.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Runs the PA step, which does its work only once, and then, for a non-ajax request with
		/// no GxWebError from INITWEB, the START phase. Returns 1 for an ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PAJL2( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				STARTJL2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// Writes the page head and opens the body and MAINFORM. The form posts back to
		/// cyvevio.aspx with all seventeen filters in its query string, so a post-back first parses
		/// the same filters in INITWEB; STRUPJL0 then replaces them with the hidden-field values.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when getresponse has supplied a URL through sDynURL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// In wrapped mode getresponse creates no master page, so the master page's styles are
			// skipped.
			if (nGXWrapped!=1)
			{
				MasterPageObj.master_styles();
			}
			// Smart devices get their own set of script files instead of gxgral.js; both sets
			// include gxcfg.js, and the calendar scripts are added for every client.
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
			context.AddJavascriptSource("calendar.js", "?46473");
			context.AddJavascriptSource("calendar-setup.js", "?46473");
			context.AddJavascriptSource("calendar-pt.js", "?46473");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// Key handlers that the body tag below carries, so key events on the page reach the
			// gx.evt script functions.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;background-color: ivory;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			context.skipLines(1);
			// Dates are written with FormatDateParm and date-times with FormatDateTimeParm, the
			// counterparts of ParseDateParm and ParseDTimeParm in INITWEB. Numbers are written as
			// plain integers and strings are right-trimmed, each part URL-encoded and joined with
			// commas.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("cyvevio.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV15UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV21TiuCod)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV19DatEmisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV18DatEmisFim)) + "," + UrlEncode(DateTimeUtil.FormatDateTimeParm(AV26DthBaixaIni)) + "," + UrlEncode(DateTimeUtil.FormatDateTimeParm(AV25DthBaixaFim)) + "," + UrlEncode(""+AV28HorInicialFiltro) + "," + UrlEncode(""+AV27HorFinalFiltro) + "," + UrlEncode(""+AV29TipReceita) + "," + UrlEncode(""+AV30TipSelecaoRegs) + "," + UrlEncode(StringUtil.RTrim(AV31TipOrdem)) + "," + UrlEncode(StringUtil.RTrim(AV20DscOrdem)) + "," + UrlEncode(""+AV23UndCodPenalidade) + "," + UrlEncode(""+AV22UndCodBaixa) + "," + UrlEncode(""+AV33MinInicial) + "," + UrlEncode(""+AV32MinFinal) + "," + UrlEncode(StringUtil.RTrim(AV34ParmIndSomenteAtivos))+"\" class=\"Form\">") ;
			// EVTJL2 reads _EventName, _EventGridId and _EventRowId from the post to decide which
			// event to run. They are written empty here.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Closes MAINFORM after writing hidden fields. nRC_Grid1 and the seventeen v-prefixed
		/// filter fields are the ones STRUPJL0 reads back on POST, so their names and text formats
		/// must stay in step with those reads. The remaining fields carry values left by LOAD's
		/// last record and the four running totals.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// nRC_Grid1 holds the number of rows sent. wb_table2_15_JL2 sets it when it closes the
			// grid.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUSBCOD", StringUtil.RTrim( AV15UsbCod));
			GxWebStd.gx_hidden_field( context, "vTIUCOD", StringUtil.RTrim( AV21TiuCod));
			// Dates are written with DToC using mode 0 and "/", which STRUPJL0 reads back with
			// CToD using mode 0.
			GxWebStd.gx_hidden_field( context, "vDATEMISINI", context.localUtil.DToC( AV19DatEmisIni, 0, "/"));
			GxWebStd.gx_hidden_field( context, "vDATEMISFIM", context.localUtil.DToC( AV18DatEmisFim, 0, "/"));
			// Settlement date-times are written with TToC here and read back in STRUPJL0 with
			// CToT. A change to either format must keep the two compatible.
			GxWebStd.gx_hidden_field( context, "vDTHBAIXAINI", context.localUtil.TToC( AV26DthBaixaIni, 10, 8, 0, 3, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "vDTHBAIXAFIM", context.localUtil.TToC( AV25DthBaixaFim, 10, 8, 0, 3, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "vHORINICIALFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28HorInicialFiltro), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vHORFINALFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27HorFinalFiltro), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIPRECEITA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29TipReceita), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIPSELECAOREGS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30TipSelecaoRegs), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vTIPORDEM", StringUtil.RTrim( AV31TipOrdem));
			GxWebStd.gx_hidden_field( context, "vDSCORDEM", StringUtil.RTrim( AV20DscOrdem));
			GxWebStd.gx_hidden_field( context, "vUNDCODPENALIDADE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23UndCodPenalidade), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vUNDCODBAIXA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22UndCodBaixa), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMININICIAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33MinInicial), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMINFINAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV32MinFinal), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vPARMINDSOMENTEATIVOS", StringUtil.RTrim( AV34ParmIndSomenteAtivos));
			// From here on the fields hold the last row LOAD read and its totals. STRUPJL0 does
			// not read any of them back.
			GxWebStd.gx_hidden_field( context, "CRBINDCANC", StringUtil.RTrim( A143CrbIndCanc));
			GxWebStd.gx_hidden_field( context, "vVALTOTALDEDUCAO", StringUtil.LTrim( StringUtil.NToC( AV80ValTotalDeducao, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vVALTOTALBAIXAS", StringUtil.LTrim( StringUtil.NToC( AV79ValTotalBaixas, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRBCODUSUA", StringUtil.RTrim( A140CrbCodUsua));
			GxWebStd.gx_hidden_field( context, "CRBDSCBAIX", A142CrbDscBaix);
			GxWebStd.gx_hidden_field( context, "CRBVALBAIX", StringUtil.LTrim( StringUtil.NToC( A146CrbValBaix, 11, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRBDATBAIX", context.localUtil.TToC( A141CrbDatBaix, 10, 8, 0, 3, "/", ":", " "));
			GxWebStd.gx_hidden_field( context, "CRBVALDEDU", StringUtil.LTrim( StringUtil.NToC( A147CrbValDedu, 11, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRBNROSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A144CrbNroSeq), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vVALTOTALSALDO", StringUtil.LTrim( StringUtil.NToC( AV81ValTotalSaldo, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "vVALTOTALPENALIDADE", StringUtil.LTrim( StringUtil.NToC( AV78ValTotalPenalidade, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRCTIPRECE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A159CrcTipRece), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRCVALSALD", StringUtil.LTrim( StringUtil.NToC( A163CrcValSald, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRCCODOPER", StringUtil.RTrim( A150CrcCodOper));
			GxWebStd.gx_hidden_field( context, "USBTURMA", StringUtil.RTrim( A960UsbTurma));
			GxWebStd.gx_hidden_field( context, "USBNOM", StringUtil.RTrim( A786UsbNom));
			GxWebStd.gx_hidden_field( context, "USBCOD", StringUtil.RTrim( A787UsbCod));
			GxWebStd.gx_hidden_field( context, "CRCCODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A151CrcCodUnid), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRCDATEMIS", context.localUtil.DToC( A154CrcDatEmis, 0, "/"));
			GxWebStd.gx_hidden_field( context, "CRCDESHIST", StringUtil.RTrim( A156CrcDesHist));
			GxWebStd.gx_hidden_field( context, "CRCNROSEQ", StringUtil.LTrim( StringUtil.NToC( (decimal)(A157CrcNroSeq), 7, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "CRCVALRECE", StringUtil.LTrim( StringUtil.NToC( A162CrcValRece, 10, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "G01DESCONT", StringUtil.RTrim( A455G01DesCont));
			GxWebStd.gx_hidden_field( context, "G01CODCHAV", StringUtil.RTrim( A454G01CodChav));
			GxWebStd.gx_hidden_field( context, "G01TRNCOD", StringUtil.RTrim( A456G01TrnCod));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The encryption key, component objects, server commands and state are sent after the
			// hidden fields and before the closing form tag, with the page scripts added after it.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
		}

		/// <summary>
		/// Runs the content phase only for a non-ajax request with no GxWebError, the same guard
		/// ExecuteStartEvent uses.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				WEJL2( ) ;
			}
		}

		/// <summary>
		/// Event dispatch is done by EVTJL2, which acts only on POST requests.
		/// </summary>
		public override void DispatchEvents( )
		{
			EVTJL2( ) ;
		}

		/// <summary>
		/// Reports an Enter event; the handler it leads to, E13JL2, has an empty body.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			return "CyveVio" ;
		}

		public override String GetPgmdesc( )
		{
			return "Relação das penalidades modo grid" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Rebuilds this page's URL with the seventeen filters in the order INITWEB reads them,
		/// URL-encoded and separated by commas. It builds the same string as the form action in
		/// RenderHtmlOpenForm.
		/// </summary>
		public override String GetSelfLink( )
		{
			return formatLink("cyvevio.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV15UsbCod)) + "," + UrlEncode(StringUtil.RTrim(AV21TiuCod)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV19DatEmisIni)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV18DatEmisFim)) + "," + UrlEncode(DateTimeUtil.FormatDateTimeParm(AV26DthBaixaIni)) + "," + UrlEncode(DateTimeUtil.FormatDateTimeParm(AV25DthBaixaFim)) + "," + UrlEncode(""+AV28HorInicialFiltro) + "," + UrlEncode(""+AV27HorFinalFiltro) + "," + UrlEncode(""+AV29TipReceita) + "," + UrlEncode(""+AV30TipSelecaoRegs) + "," + UrlEncode(StringUtil.RTrim(AV31TipOrdem)) + "," + UrlEncode(StringUtil.RTrim(AV20DscOrdem)) + "," + UrlEncode(""+AV23UndCodPenalidade) + "," + UrlEncode(""+AV22UndCodBaixa) + "," + UrlEncode(""+AV33MinInicial) + "," + UrlEncode(""+AV32MinFinal) + "," + UrlEncode(StringUtil.RTrim(AV34ParmIndSomenteAtivos)) ;
		}

		/// <summary>
		/// Writes the page body around the grid in two halves. The first call after STARTJL2, while
		/// wbLoad is false, writes the message list, the buttons table and the grid header. Every
		/// later call passes false down the chain, so only the closing part can be written, and
		/// that happens only once wbEnd is 18. sendrow_182 calls this before every row, so the
		/// header always comes before the first row.
		/// </summary>
		protected void WBJL0( )
		{
			// Output is disabled for ajax requests, so this markup is not written into an ajax
			// response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! wbLoad )
			{
				// In wrapped mode there is no master page, so this method writes the HTML head and
				// opens the form itself.
				if ( nGXWrapped == 1 )
				{
					RenderHtmlHeaders( ) ;
					RenderHtmlOpenForm( ) ;
				}
				GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
				context.WriteHtmlText( "<p>") ;
				wb_table1_3_JL2( true) ;
			}
			else
			{
				wb_table1_3_JL2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Continues after the buttons table. With wbgen true it closes the first paragraph and
		/// opens the one that will hold the grid table.
		/// </summary>
		protected void wb_table1_3_JL2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p>") ;
				wb_table2_15_JL2( true) ;
			}
			else
			{
				wb_table2_15_JL2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Ends the rendering chain. wbLoad becomes true on both the writing and the non-writing
		/// path, so the opening part of WBJL0 is written at most once after each STARTJL2.
		/// </summary>
		protected void wb_table2_15_JL2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</p>") ;
				context.WriteHtmlText( "<p></p>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the rendering flags so that WBJL0 writes its opening part again. It also clears
		/// any pending redirect and user return, adds the meta tags, and runs STRUPJL0, which
		/// performs START and reads the posted values.
		/// </summary>
		protected void STARTJL2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
			Form.Meta.addItem("Description", "Relação das penalidades modo grid", 0) ;
			// Clearing wjLoc here means only a redirect set by this request's own events can stop
			// the rendering that follows.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			wbErr = false;
			STRUPJL0( ) ;
		}

		/// <summary>
		/// Used by getresponse. It runs START and then event dispatch, the two steps that
		/// ExecuteStartEvent and DispatchEvents run separately on the master page path.
		/// </summary>
		protected void WSJL2( )
		{
			STARTJL2( ) ;
			EVTJL2( ) ;
		}

		/// <summary>
		/// Decodes the posted _EventName. The first character is the kind: kind "M" is ignored, and
		/// kind "E" is matched by name. Any non-empty name whose kind is not "M" marks the request
		/// handled, even when no name matches. A name ending in "." is a page event. Otherwise its
		/// last four characters are a grid row number: "EENTER.0003" gives kind "E", row "0003" and
		/// event "ENTER", and that row's posted cell values are read before the event runs.
		/// </summary>
		protected void EVTJL2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// Nothing is dispatched after a redirect or a user return, when wbErr is set, or
				// when the posted event name is empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
				{
					if ( ! wbErr )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// Splits off the kind letter. For example, "EREFRESH." leaves
							// "REFRESH.", which ends in "." and is then trimmed to "REFRESH".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
							{
								if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
								{
									sEvtType = StringUtil.Right( sEvt, 1);
									if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
									{
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
										// RFR and LSCR only run dynload_actions, which has an
										// empty body. REFRESH also runs E11JL2, and 'VOLTAR',
										// quotes included, runs E12JL2.
										if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
										else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: REFRESH */
											E11JL2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
											/* Execute user event: 'VOLTAR' */
											E12JL2 ();
										}
										else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
										{
											context.wbHandled = 1;
											dynload_actions( ) ;
										}
									}
									else
									{
										// For a grid event the last four characters are the
										// zero-padded row number. They are cut off before the name
										// is checked, so "ENTER.0003" becomes "ENTER.".
										sEvtType = StringUtil.Right( sEvt, 4);
										sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
										// Only names starting with ENTER, LOAD, START or CANCEL
										// are treated as row events. Any other name falls through
										// without action, although the request is still marked
										// handled.
										if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
										{
											// Every cell control name is rebuilt for the posted
											// row: row 12 gives suffix "0012" and the name
											// "vGRDNROPENALIDADE_0012". The row's posted values
											// are then read, numbers through CToN, the emission
											// date through CToD with mode 2, the settlement
											// date-time through CToT, and the reader and emission
											// operator codes upper-cased.
											nGXsfl_18_idx = (short)(NumberUtil.Val( sEvtType, "."));
											sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
											edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_18_idx ;
											edtavGrddschistorico_Internalname = "vGRDDSCHISTORICO_"+sGXsfl_18_idx ;
											edtavGrdcodunidadedepositariapenalidade_Internalname = "vGRDCODUNIDADEDEPOSITARIAPENALIDADE_"+sGXsfl_18_idx ;
											edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_18_idx ;
											edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_18_idx ;
											edtavGrdnomturma_Internalname = "vGRDNOMTURMA_"+sGXsfl_18_idx ;
											edtavGrdcodoperadoremissao_Internalname = "vGRDCODOPERADOREMISSAO_"+sGXsfl_18_idx ;
											edtavGrddatemissao_Internalname = "vGRDDATEMISSAO_"+sGXsfl_18_idx ;
											edtavGrdvalpenalidade_Internalname = "vGRDVALPENALIDADE_"+sGXsfl_18_idx ;
											edtavGrdvalsaldo_Internalname = "vGRDVALSALDO_"+sGXsfl_18_idx ;
											edtavGrdcodoperadorbaixa_Internalname = "vGRDCODOPERADORBAIXA_"+sGXsfl_18_idx ;
											edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_18_idx ;
											edtavGrdvalrecebido_Internalname = "vGRDVALRECEBIDO_"+sGXsfl_18_idx ;
											edtavGrdvaldeduzido_Internalname = "vGRDVALDEDUZIDO_"+sGXsfl_18_idx ;
											edtavGrddschistoricodeducao_Internalname = "vGRDDSCHISTORICODEDUCAO_"+sGXsfl_18_idx ;
											AV82GrdNroPenalidade = (int)(context.localUtil.CToN( cgiGet( edtavGrdnropenalidade_Internalname), ",", "."));
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82GrdNroPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82GrdNroPenalidade), 7, 0)));
											AV43GrdDscHistorico = cgiGet( edtavGrddschistorico_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43GrdDscHistorico", AV43GrdDscHistorico);
											AV69GrdCodUnidadeDepositariaPenalidade = (short)(context.localUtil.CToN( cgiGet( edtavGrdcodunidadedepositariapenalidade_Internalname), ",", "."));
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodUnidadeDepositariaPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), 3, 0)));
											AV57GrdCodLeitor = StringUtil.Upper( cgiGet( edtavGrdcodleitor_Internalname));
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57GrdCodLeitor", AV57GrdCodLeitor);
											AV58GrdNomLeitor = cgiGet( edtavGrdnomleitor_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58GrdNomLeitor", AV58GrdNomLeitor);
											AV59GrdNomTurma = cgiGet( edtavGrdnomturma_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59GrdNomTurma", AV59GrdNomTurma);
											AV61GrdCodOperadorEmissao = StringUtil.Upper( cgiGet( edtavGrdcodoperadoremissao_Internalname));
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdCodOperadorEmissao", AV61GrdCodOperadorEmissao);
											AV44GrdDatEmissao = context.localUtil.CToD( cgiGet( edtavGrddatemissao_Internalname), 2);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GrdDatEmissao", context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"));
											AV63GrdValPenalidade = context.localUtil.CToN( cgiGet( edtavGrdvalpenalidade_Internalname), ",", ".");
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdValPenalidade", StringUtil.LTrim( StringUtil.Str( AV63GrdValPenalidade, 10, 2)));
											AV64GrdValSaldo = context.localUtil.CToN( cgiGet( edtavGrdvalsaldo_Internalname), ",", ".");
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdValSaldo", StringUtil.LTrim( StringUtil.Str( AV64GrdValSaldo, 10, 2)));
											AV84GrdCodOperadorBaixa = cgiGet( edtavGrdcodoperadorbaixa_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GrdCodOperadorBaixa", AV84GrdCodOperadorBaixa);
											AV83GrdDatBaixa = context.localUtil.CToT( cgiGet( edtavGrddatbaixa_Internalname));
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83GrdDatBaixa", context.localUtil.TToC( AV83GrdDatBaixa, 10, 5, 0, 3, "/", ":", " "));
											AV65GrdValRecebido = context.localUtil.CToN( cgiGet( edtavGrdvalrecebido_Internalname), ",", ".");
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdValRecebido", StringUtil.LTrim( StringUtil.Str( AV65GrdValRecebido, 11, 2)));
											AV66GrdValDeduzido = context.localUtil.CToN( cgiGet( edtavGrdvaldeduzido_Internalname), ",", ".");
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdValDeduzido", StringUtil.LTrim( StringUtil.Str( AV66GrdValDeduzido, 11, 2)));
											AV67GrdDscHistoricoDeducao = cgiGet( edtavGrddschistoricodeducao_Internalname);
											context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscHistoricoDeducao", AV67GrdDscHistoricoDeducao);
											// With the row suffix removed, the name must still end
											// in "." to match one of the row events below.
											sEvtType = StringUtil.Right( sEvt, 1);
											if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
											{
												sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
												if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
												{
													context.wbHandled = 1;
													if ( ! wbErr )
													{
														// Rfr0gs is cleared just before it is tested, so a
														// posted ENTER always runs E13JL2 here.
														Rfr0gs = false ;
														if ( ! Rfr0gs )
														{
															/* Execute user event: ENTER */
															E13JL2 ();
														}
														dynload_actions( ) ;
													}
												}
												else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: LOAD */
													E14JL2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
												{
													// A posted START runs E15JL2 again, after STRUPJL0
													// has already run it earlier in the same request.
													context.wbHandled = 1;
													dynload_actions( ) ;
													/* Execute user event: START */
													E15JL2 ();
												}
												else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
												}
												else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
												{
													context.wbHandled = 1;
													dynload_actions( ) ;
												}
											}
											else
											{
											}
										}
									}
								}
								context.wbHandled = 1;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the refresh only when no redirect is pending. It closes the form only in wrapped
		/// mode, and only if the refresh itself set no redirect. When E11JL2's access check fails,
		/// the grid is therefore neither loaded nor closed.
		/// </summary>
		protected void WEJL2( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Rfr0gs true records that this refresh comes from WEJL2; EVTJL2's ENTER path sets
				// it false.
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if (nGXWrapped==1)
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// Sets nDonePA to 1 on the first call and does nothing else, then or on later calls.
		/// </summary>
		protected void PAJL2( )
		{
			if ( nDonePA == 0 )
			{
				nDonePA = 1 ;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers the gxajaxNewRow_Grid1 ajax request. It sends rows from the given index up to
		/// nRC_Grid1 and then returns the grid container as JavaScript. The parameters shadow the
		/// fields of the same names: the loop advances the parameter while sendrow_182 advances the
		/// field, and the two stay in step because INITWEB stored the same values in the fields
		/// first. For example, count 3 and index 1 send rows 1, 2 and 3, each built from the
		/// current grid variables.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                short nGXsfl_18_idx ,
		                                String sGXsfl_18_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrddschistorico_Internalname = "vGRDDSCHISTORICO_"+sGXsfl_18_idx ;
			edtavGrdcodunidadedepositariapenalidade_Internalname = "vGRDCODUNIDADEDEPOSITARIAPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_18_idx ;
			edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_18_idx ;
			edtavGrdnomturma_Internalname = "vGRDNOMTURMA_"+sGXsfl_18_idx ;
			edtavGrdcodoperadoremissao_Internalname = "vGRDCODOPERADOREMISSAO_"+sGXsfl_18_idx ;
			edtavGrddatemissao_Internalname = "vGRDDATEMISSAO_"+sGXsfl_18_idx ;
			edtavGrdvalpenalidade_Internalname = "vGRDVALPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrdvalsaldo_Internalname = "vGRDVALSALDO_"+sGXsfl_18_idx ;
			edtavGrdcodoperadorbaixa_Internalname = "vGRDCODOPERADORBAIXA_"+sGXsfl_18_idx ;
			edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_18_idx ;
			edtavGrdvalrecebido_Internalname = "vGRDVALRECEBIDO_"+sGXsfl_18_idx ;
			edtavGrdvaldeduzido_Internalname = "vGRDVALDEDUZIDO_"+sGXsfl_18_idx ;
			edtavGrddschistoricodeducao_Internalname = "vGRDDSCHISTORICODEDUCAO_"+sGXsfl_18_idx ;
			while ( ( nGXsfl_18_idx <= nRC_Grid1 ) )
			{
				sendrow_182( ) ;
				// Uses the same advance rule as sendrow_182. With Recordsperpage at -1 and
				// Islastpage left at 0, the index simply grows by one.
				nGXsfl_18_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_18_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1));
				sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
				edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_18_idx ;
				edtavGrddschistorico_Internalname = "vGRDDSCHISTORICO_"+sGXsfl_18_idx ;
				edtavGrdcodunidadedepositariapenalidade_Internalname = "vGRDCODUNIDADEDEPOSITARIAPENALIDADE_"+sGXsfl_18_idx ;
				edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_18_idx ;
				edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_18_idx ;
				edtavGrdnomturma_Internalname = "vGRDNOMTURMA_"+sGXsfl_18_idx ;
				edtavGrdcodoperadoremissao_Internalname = "vGRDCODOPERADOREMISSAO_"+sGXsfl_18_idx ;
				edtavGrddatemissao_Internalname = "vGRDDATEMISSAO_"+sGXsfl_18_idx ;
				edtavGrdvalpenalidade_Internalname = "vGRDVALPENALIDADE_"+sGXsfl_18_idx ;
				edtavGrdvalsaldo_Internalname = "vGRDVALSALDO_"+sGXsfl_18_idx ;
				edtavGrdcodoperadorbaixa_Internalname = "vGRDCODOPERADORBAIXA_"+sGXsfl_18_idx ;
				edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_18_idx ;
				edtavGrdvalrecebido_Internalname = "vGRDVALRECEBIDO_"+sGXsfl_18_idx ;
				edtavGrdvaldeduzido_Internalname = "vGRDVALDEDUZIDO_"+sGXsfl_18_idx ;
				edtavGrddschistoricodeducao_Internalname = "vGRDDSCHISTORICODEDUCAO_"+sGXsfl_18_idx ;
			}
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		protected void Refresh( )
		{
			RFJL2( ) ;
		}

		/// <summary>
		/// Refreshes the grid. The page size is set to -1 and rows restart at 1. REFRESH (E11JL2)
		/// repeats the access check and prepares the data, and, unless it set a redirect, LOAD
		/// (E14JL2) sends the rows. Only after LOAD is wbEnd set to 18, so the last WBJL0 call
		/// closes the grid and writes the total label. E11JL2 must stay before E14JL2 because it
		/// sets AV37TrnCod, the key of LOAD's first cursor.
		/// </summary>
		protected void RFJL2( )
		{
			/* Grid Records */
			Grid1Container.PageSize = subGrid1_Recordsperpage( );
			wbStart = 18;
			// Row numbering restarts at 1 on every refresh, so control names run from suffix
			// "0001" whatever rows an earlier step of the request has sent.
			nGXsfl_18_idx = 1;
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
			edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrddschistorico_Internalname = "vGRDDSCHISTORICO_"+sGXsfl_18_idx ;
			edtavGrdcodunidadedepositariapenalidade_Internalname = "vGRDCODUNIDADEDEPOSITARIAPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_18_idx ;
			edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_18_idx ;
			edtavGrdnomturma_Internalname = "vGRDNOMTURMA_"+sGXsfl_18_idx ;
			edtavGrdcodoperadoremissao_Internalname = "vGRDCODOPERADOREMISSAO_"+sGXsfl_18_idx ;
			edtavGrddatemissao_Internalname = "vGRDDATEMISSAO_"+sGXsfl_18_idx ;
			edtavGrdvalpenalidade_Internalname = "vGRDVALPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrdvalsaldo_Internalname = "vGRDVALSALDO_"+sGXsfl_18_idx ;
			edtavGrdcodoperadorbaixa_Internalname = "vGRDCODOPERADORBAIXA_"+sGXsfl_18_idx ;
			edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_18_idx ;
			edtavGrdvalrecebido_Internalname = "vGRDVALRECEBIDO_"+sGXsfl_18_idx ;
			edtavGrdvaldeduzido_Internalname = "vGRDVALDEDUZIDO_"+sGXsfl_18_idx ;
			edtavGrddschistoricodeducao_Internalname = "vGRDDSCHISTORICODEDUCAO_"+sGXsfl_18_idx ;
			/* Execute user event: REFRESH */
			E11JL2 ();
			// A failed access check in E11JL2 sets wjLoc, which skips LOAD and all grid output for
			// this request.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
			{
				edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_18_idx ;
				edtavGrddschistorico_Internalname = "vGRDDSCHISTORICO_"+sGXsfl_18_idx ;
				edtavGrdcodunidadedepositariapenalidade_Internalname = "vGRDCODUNIDADEDEPOSITARIAPENALIDADE_"+sGXsfl_18_idx ;
				edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_18_idx ;
				edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_18_idx ;
				edtavGrdnomturma_Internalname = "vGRDNOMTURMA_"+sGXsfl_18_idx ;
				edtavGrdcodoperadoremissao_Internalname = "vGRDCODOPERADOREMISSAO_"+sGXsfl_18_idx ;
				edtavGrddatemissao_Internalname = "vGRDDATEMISSAO_"+sGXsfl_18_idx ;
				edtavGrdvalpenalidade_Internalname = "vGRDVALPENALIDADE_"+sGXsfl_18_idx ;
				edtavGrdvalsaldo_Internalname = "vGRDVALSALDO_"+sGXsfl_18_idx ;
				edtavGrdcodoperadorbaixa_Internalname = "vGRDCODOPERADORBAIXA_"+sGXsfl_18_idx ;
				edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_18_idx ;
				edtavGrdvalrecebido_Internalname = "vGRDVALRECEBIDO_"+sGXsfl_18_idx ;
				edtavGrdvaldeduzido_Internalname = "vGRDVALDEDUZIDO_"+sGXsfl_18_idx ;
				edtavGrddschistoricodeducao_Internalname = "vGRDDSCHISTORICODEDUCAO_"+sGXsfl_18_idx ;
				/* Execute user event: LOAD */
				E14JL2 ();
				// Setting wbEnd to 18 here, after every row is sent, is what lets the following
				// WBJL0 call reach the grid's closing part in wb_table2_15_JL2.
				wbEnd = 18;
				WBJL0( ) ;
			}
		}

		/// <summary>
		/// Page count and record count are not tracked; both report -1.
		/// </summary>
		protected int subGrid1_Pagecount( )
		{
			return (int)(-1) ;
		}

		protected int subGrid1_Recordcount( )
		{
			return (int)(-1) ;
		}

		/// <summary>
		/// RFJL2 uses this -1 as the container's page size. In the row-index advance, idx+1 &gt; -1
		/// is always true, so only Islastpage decides whether the index wraps back to 1.
		/// </summary>
		protected int subGrid1_Recordsperpage( )
		{
			return (int)(-1);
		}

		protected int subGrid1_Currentpage( )
		{
			return (int)(-1) ;
		}

		/// <summary>
		/// Runs START, which performs the access check, before the posted values are read. The
		/// check therefore uses the unit from the URL or from execute; REFRESH repeats it on the
		/// posted unit.
		/// </summary>
		protected void STRUPJL0( )
		{
			// Clears Gx_err and makes the settlement operator column read-only by setting Enabled
			// to 0, echoing that property to the ajax response.
			context.Gx_err = 0;
			edtavGrdcodoperadorbaixa_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodoperadorbaixa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodoperadorbaixa_Enabled), 5, 0)));
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: START */
			E15JL2 ();
			context.wbGlbDoneStart = 1;
			/* Read saved values. */
			/* Read variables values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				nRC_Grid1 = (short)(context.localUtil.CToN( cgiGet( "nRC_Grid1"), ",", "."));
				AV15UsbCod = cgiGet( "vUSBCOD");
				AV21TiuCod = cgiGet( "vTIUCOD");
				// Dates are read with CToD using mode 0, matching the DToC(…, 0, "/") that wrote
				// them. The grid's emission date in EVTJL2 uses mode 2 instead.
				AV19DatEmisIni = context.localUtil.CToD( cgiGet( "vDATEMISINI"), 0);
				AV18DatEmisFim = context.localUtil.CToD( cgiGet( "vDATEMISFIM"), 0);
				AV26DthBaixaIni = context.localUtil.CToT( cgiGet( "vDTHBAIXAINI"));
				AV25DthBaixaFim = context.localUtil.CToT( cgiGet( "vDTHBAIXAFIM"));
				AV28HorInicialFiltro = (short)(context.localUtil.CToN( cgiGet( "vHORINICIALFILTRO"), ",", "."));
				AV27HorFinalFiltro = (short)(context.localUtil.CToN( cgiGet( "vHORFINALFILTRO"), ",", "."));
				AV29TipReceita = (short)(context.localUtil.CToN( cgiGet( "vTIPRECEITA"), ",", "."));
				AV30TipSelecaoRegs = (short)(context.localUtil.CToN( cgiGet( "vTIPSELECAOREGS"), ",", "."));
				AV31TipOrdem = cgiGet( "vTIPORDEM");
				AV20DscOrdem = cgiGet( "vDSCORDEM");
				AV23UndCodPenalidade = (short)(context.localUtil.CToN( cgiGet( "vUNDCODPENALIDADE"), ",", "."));
				AV22UndCodBaixa = (short)(context.localUtil.CToN( cgiGet( "vUNDCODBAIXA"), ",", "."));
				AV33MinInicial = (short)(context.localUtil.CToN( cgiGet( "vMININICIAL"), ",", "."));
				AV32MinFinal = (short)(context.localUtil.CToN( cgiGet( "vMINFINAL"), ",", "."));
				AV34ParmIndSomenteAtivos = cgiGet( "vPARMINDSOMENTEATIVOS");
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		public void GXEnter( )
		{
			/* Execute user event: ENTER */
			E13JL2 ();
			// E13JL2 has an empty body, so this entry point has no effect beyond calling it.
			if (returnInSub) return;
		}

		protected void E13JL2( )
		{
		}

		/// <summary>
		/// REFRESH event. It repeats the START access check with AV36UsuCodUnidDepositaria and
		/// AV7UsuTipAcesso, which only E15JL2 sets, so E15JL2 must have run earlier in the same
		/// request. It then sets the page title from the selection type and prepares the data that
		/// LOAD reads.
		/// </summary>
		protected void E11JL2( )
		{
			// If the penalty unit filter differs from the user's unit and the access type is
			// anything but "T", wjLoc is set to quariren049.aspx with the message as its
			// parameter. For example, filter 12 with user unit 5 and a non-"T" type redirects,
			// while the same user with type "T", or user unit 12, passes.
			if ( ( AV23UndCodPenalidade != AV36UsuCodUnidDepositaria ) && ( StringUtil.StrCmp(AV7UsuTipAcesso, "T") != 0 ) )
			{
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("Operador sem permissão de acesso a unidade depositária"));
				return  ;
			}
			// Selection types 1, 2 and 3 give the open, settled and all captions, each followed by
			// AV20DscOrdem. Any other value gets "Não previsto" but still goes on to the data call
			// below.
			if ( AV30TipSelecaoRegs == 1 )
			{
				lblTitulopagina_Caption = "Penalidades \"Em aberto\". Ordem: "+AV20DscOrdem;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTitulopagina_Internalname, "Caption", lblTitulopagina_Caption);
			}
			else if ( AV30TipSelecaoRegs == 2 )
			{
				lblTitulopagina_Caption = "Penalidades Baixadas. Ordem: "+AV20DscOrdem;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTitulopagina_Internalname, "Caption", lblTitulopagina_Caption);
			}
			else if ( AV30TipSelecaoRegs == 3 )
			{
				lblTitulopagina_Caption = "Todas as Penalidades. Ordem: "+AV20DscOrdem;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTitulopagina_Internalname, "Caption", lblTitulopagina_Caption);
			}
			else
			{
				lblTitulopagina_Caption = "Não previsto";
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTitulopagina_Internalname, "Caption", lblTitulopagina_Caption);
			}
			// AV37TrnCod is the trimmed GXUtil.WrkSt value cut to its first 16 characters. pgsp023
			// takes it by reference, so later steps use whatever value it leaves. garnorex280 or
			// garnorex281 receive it next, and E14JL2 opens cursor 0 with it, so this key links
			// the data prepared here to the rows read in LOAD.
			AV37TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 16);
			new pgsp023(context ).execute( ref  AV37TrnCod) ;
			// Types 1 and 3 pass the settlement bounds as dates converted by pgsp168. Type 2
			// passes the date-times together with the hour and minute filters to garnorex281.
			if ( ( AV30TipSelecaoRegs == 1 ) || ( AV30TipSelecaoRegs == 3 ) )
			{
				// The settlement date-times go to pgsp168 by value, so they cannot change here.
				// AV17DatBaixIni and AV16DatBaixFim come back as out values and are passed to
				// garnorex280 in place of the date-times.
				new pgsp168(context ).execute(  AV26DthBaixaIni,  out  AV17DatBaixIni) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26DthBaixaIni", context.localUtil.TToC( AV26DthBaixaIni, 10, 5, 0, 3, "/", ":", " "));
				new pgsp168(context ).execute(  AV25DthBaixaFim,  out  AV16DatBaixFim) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25DthBaixaFim", context.localUtil.TToC( AV25DthBaixaFim, 10, 5, 0, 3, "/", ":", " "));
				// All arguments are passed by reference, so any filter that garnorex280 changes is
				// echoed to the ajax response right after. The changed value is also used by later
				// steps, the hidden fields, and execute's ref arguments.
				new garnorex280(context ).execute( ref  AV15UsbCod, ref  AV21TiuCod, ref  AV19DatEmisIni, ref  AV18DatEmisFim, ref  AV17DatBaixIni, ref  AV16DatBaixFim, ref  AV29TipReceita, ref  AV31TipOrdem, ref  AV23UndCodPenalidade, ref  AV22UndCodBaixa, ref  AV37TrnCod) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15UsbCod", AV15UsbCod);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21TiuCod", AV21TiuCod);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29TipReceita", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29TipReceita), 2, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TipOrdem", AV31TipOrdem);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UndCodPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23UndCodPenalidade), 3, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22UndCodBaixa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22UndCodBaixa), 3, 0)));
			}
			else
			{
				// This branch runs for every selection type other than 1 and 3, not only type 2.
				// An unlisted type is therefore also handled with the hour and minute filters and
				// the unconverted date-times.
				new garnorex281(context ).execute( ref  AV15UsbCod, ref  AV21TiuCod, ref  AV19DatEmisIni, ref  AV18DatEmisFim, ref  AV26DthBaixaIni, ref  AV25DthBaixaFim, ref  AV28HorInicialFiltro, ref  AV27HorFinalFiltro, ref  AV29TipReceita, ref  AV31TipOrdem, ref  AV23UndCodPenalidade, ref  AV22UndCodBaixa, ref  AV37TrnCod, ref  AV33MinInicial, ref  AV32MinFinal) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15UsbCod", AV15UsbCod);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21TiuCod", AV21TiuCod);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26DthBaixaIni", context.localUtil.TToC( AV26DthBaixaIni, 10, 5, 0, 3, "/", ":", " "));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25DthBaixaFim", context.localUtil.TToC( AV25DthBaixaFim, 10, 5, 0, 3, "/", ":", " "));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28HorInicialFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28HorInicialFiltro), 2, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27HorFinalFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27HorFinalFiltro), 2, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29TipReceita", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29TipReceita), 2, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TipOrdem", AV31TipOrdem);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UndCodPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23UndCodPenalidade), 3, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22UndCodBaixa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22UndCodBaixa), 3, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33MinInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33MinInicial), 2, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32MinFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32MinFinal), 2, 0)));
			}
		}

		/// <summary>
		/// LOAD event. It walks cursor 0, opened with AV37TrnCod, and reads a penalty number from
		/// each row's G01DesCont. A settlement number of 0 means the penalty is read from cursor 1
		/// and its settlements from cursor 2, filtered by AV22UndCodBaixa. Any other settlement
		/// number makes cursor 3 read that one penalty and settlement together. Each row sent adds
		/// 1 to AV42QtdRegistros, the money totals accumulate, and one TOTAL row ends the grid.
		/// </summary>
		private void E14JL2( )
		{
			// Only the row count starts from zero here. The four money totals keep adding to
			// whatever their fields already hold.
			AV42QtdRegistros = 0;
			/* Using cursor H00JL2 */
			pr_default.execute(0, new Object[] {AV37TrnCod});
			// Each cursor loop runs until getStatus returns 101 for that cursor, and reads its
			// current row from element [0] of the matching H00JL* buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A456G01TrnCod = H00JL2_A456G01TrnCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A456G01TrnCod", A456G01TrnCod);
				A455G01DesCont = H00JL2_A455G01DesCont[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A455G01DesCont", A455G01DesCont);
				A454G01CodChav = H00JL2_A454G01CodChav[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A454G01CodChav", A454G01CodChav);
				// Characters 1 to 7 give the penalty number and characters 8 to 10 the settlement
				// number. For example, "0004521003" gives 4521 and 3, and takes the cursor 3 path,
				// while "0004521000" gives settlement 0 and the cursor 1 path.
				AV40CrcNroSeq = (int)(NumberUtil.Val( StringUtil.Substring( A455G01DesCont, 1, 7), "."));
				AV41CrbNroSeq = (short)(NumberUtil.Val( StringUtil.Substring( A455G01DesCont, 8, 3), "."));
				if ( AV41CrbNroSeq == 0 )
				{
					/* Using cursor H00JL3 */
					pr_default.execute(1, new Object[] {AV40CrcNroSeq});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A157CrcNroSeq = H00JL3_A157CrcNroSeq[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157CrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0)));
						A156CrcDesHist = H00JL3_A156CrcDesHist[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156CrcDesHist", A156CrcDesHist);
						A154CrcDatEmis = H00JL3_A154CrcDatEmis[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A154CrcDatEmis", context.localUtil.Format(A154CrcDatEmis, "99/99/9999"));
						A151CrcCodUnid = H00JL3_A151CrcCodUnid[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A151CrcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A151CrcCodUnid), 3, 0)));
						A787UsbCod = H00JL3_A787UsbCod[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
						A786UsbNom = H00JL3_A786UsbNom[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
						A960UsbTurma = H00JL3_A960UsbTurma[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A960UsbTurma", A960UsbTurma);
						A150CrcCodOper = H00JL3_A150CrcCodOper[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CrcCodOper", A150CrcCodOper);
						A159CrcTipRece = H00JL3_A159CrcTipRece[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A159CrcTipRece", StringUtil.Str( (decimal)(A159CrcTipRece), 1, 0));
						A160CrcValBaix = H00JL3_A160CrcValBaix[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A160CrcValBaix", StringUtil.LTrim( StringUtil.Str( A160CrcValBaix, 10, 2)));
						A162CrcValRece = H00JL3_A162CrcValRece[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A162CrcValRece", StringUtil.LTrim( StringUtil.Str( A162CrcValRece, 10, 2)));
						A786UsbNom = H00JL3_A786UsbNom[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
						A960UsbTurma = H00JL3_A960UsbTurma[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A960UsbTurma", A960UsbTurma);
						// The balance is A162CrcValRece minus A160CrcValBaix, floored at zero. For
						// example, 150.00 and 40.00 give 110.00, while 30.00 and 50.00 give 0.
						if ( A162CrcValRece >= A160CrcValBaix )
						{
							A163CrcValSald = (decimal)(A162CrcValRece-A160CrcValBaix);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A163CrcValSald", StringUtil.LTrim( StringUtil.Str( A163CrcValSald, 10, 2)));
						}
						else
						{
							A163CrcValSald = 0;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A163CrcValSald", StringUtil.LTrim( StringUtil.Str( A163CrcValSald, 10, 2)));
						}
						/* Execute user subroutine: S114 */
						S114 ();
						if (returnInSub) pr_default.close(1);
						if (returnInSub) return;
						AV82GrdNroPenalidade = A157CrcNroSeq;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82GrdNroPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82GrdNroPenalidade), 7, 0)));
						AV43GrdDscHistorico = A156CrcDesHist;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43GrdDscHistorico", AV43GrdDscHistorico);
						AV44GrdDatEmissao = A154CrcDatEmis;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GrdDatEmissao", context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"));
						AV69GrdCodUnidadeDepositariaPenalidade = A151CrcCodUnid;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodUnidadeDepositariaPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), 3, 0)));
						AV57GrdCodLeitor = A787UsbCod;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57GrdCodLeitor", AV57GrdCodLeitor);
						AV58GrdNomLeitor = A786UsbNom;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58GrdNomLeitor", AV58GrdNomLeitor);
						AV59GrdNomTurma = A960UsbTurma;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59GrdNomTurma", AV59GrdNomTurma);
						AV61GrdCodOperadorEmissao = A150CrcCodOper;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdCodOperadorEmissao", AV61GrdCodOperadorEmissao);
						AV63GrdValPenalidade = A162CrcValRece;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdValPenalidade", StringUtil.LTrim( StringUtil.Str( AV63GrdValPenalidade, 10, 2)));
						AV64GrdValSaldo = A163CrcValSald;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdValSaldo", StringUtil.LTrim( StringUtil.Str( AV64GrdValSaldo, 10, 2)));
						// Receipt type 6 sets the suspension flag to "*"; any other type sets it
						// to a blank.
						if ( A159CrcTipRece == 6 )
						{
							AV45GrdIndSuspensao = "*";
						}
						else
						{
							AV45GrdIndSuspensao = " ";
						}
						// On this path the penalty value and the balance are added once per
						// penalty, however many settlement rows follow.
						AV78ValTotalPenalidade = (decimal)(AV78ValTotalPenalidade+A162CrcValRece);
						AV81ValTotalSaldo = (decimal)(AV81ValTotalSaldo+A163CrcValSald);
						// The flag starts at "N" and turns to "S" on the first settlement, which
						// decides whether a row without settlement is still needed after the loop.
						AV68IndTemBaixa = "N";
						/* Using cursor H00JL4 */
						pr_default.execute(2, new Object[] {A157CrcNroSeq, AV22UndCodBaixa});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A142CrbDscBaix = H00JL4_A142CrbDscBaix[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CrbDscBaix", A142CrbDscBaix);
							n142CrbDscBaix = H00JL4_n142CrbDscBaix[0];
							A143CrbIndCanc = H00JL4_A143CrbIndCanc[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CrbIndCanc", A143CrbIndCanc);
							n143CrbIndCanc = H00JL4_n143CrbIndCanc[0];
							A139CrbCodUnid = H00JL4_A139CrbCodUnid[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A139CrbCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A139CrbCodUnid), 3, 0)));
							n139CrbCodUnid = H00JL4_n139CrbCodUnid[0];
							A147CrbValDedu = H00JL4_A147CrbValDedu[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CrbValDedu", StringUtil.LTrim( StringUtil.Str( A147CrbValDedu, 11, 2)));
							n147CrbValDedu = H00JL4_n147CrbValDedu[0];
							A141CrbDatBaix = H00JL4_A141CrbDatBaix[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CrbDatBaix", context.localUtil.TToC( A141CrbDatBaix, 10, 5, 0, 3, "/", ":", " "));
							A146CrbValBaix = H00JL4_A146CrbValBaix[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CrbValBaix", StringUtil.LTrim( StringUtil.Str( A146CrbValBaix, 11, 2)));
							n146CrbValBaix = H00JL4_n146CrbValBaix[0];
							A140CrbCodUsua = H00JL4_A140CrbCodUsua[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A140CrbCodUsua", A140CrbCodUsua);
							n140CrbCodUsua = H00JL4_n140CrbCodUsua[0];
							A144CrbNroSeq = H00JL4_A144CrbNroSeq[0];
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CrbNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CrbNroSeq), 3, 0)));
							// Every settlement row sets the operator column's Enabled back to 0.
							// sendrow_182 passes that value with the cell.
							edtavGrdcodoperadorbaixa_Enabled = 0;
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrdcodoperadorbaixa_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavGrdcodoperadorbaixa_Enabled), 5, 0)));
							AV83GrdDatBaixa = A141CrbDatBaix;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83GrdDatBaixa", context.localUtil.TToC( AV83GrdDatBaixa, 10, 5, 0, 3, "/", ":", " "));
							AV65GrdValRecebido = A146CrbValBaix;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdValRecebido", StringUtil.LTrim( StringUtil.Str( AV65GrdValRecebido, 11, 2)));
							AV66GrdValDeduzido = A147CrbValDedu;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdValDeduzido", StringUtil.LTrim( StringUtil.Str( AV66GrdValDeduzido, 11, 2)));
							// Only the first line of A142CrbDscBaix, wrapped at 30 characters, is
							// shown, to fit the 30-character deduction text column.
							AV67GrdDscHistoricoDeducao = LVCharUtil.GetLineWrap( A142CrbDscBaix, 1, 30);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscHistoricoDeducao", AV67GrdDscHistoricoDeducao);
							AV84GrdCodOperadorBaixa = A140CrbCodUsua;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GrdCodOperadorBaixa", AV84GrdCodOperadorBaixa);
							AV68IndTemBaixa = "S";
							// The first settlement row also carries the penalty columns set above.
							// S114 then clears all grid variables, so later settlement rows for
							// the same penalty show only the settlement columns this loop fills.
							// For example, two settlements give one full row and one row whose
							// penalty columns are cleared.
							sendrow_182( ) ;
							/* Execute user subroutine: S114 */
							S114 ();
							if (returnInSub) pr_default.close(2);
							if (returnInSub) return;
							// Each settlement row counts once and adds its settled and deducted
							// amounts to their totals.
							AV42QtdRegistros = (int)(AV42QtdRegistros+1);
							AV79ValTotalBaixas = (decimal)(AV79ValTotalBaixas+A146CrbValBaix);
							AV80ValTotalDeducao = (decimal)(AV80ValTotalDeducao+A147CrbValDedu);
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// A penalty with no settlement row in cursor 2 still gets one row, counted
						// once. Its settlement columns are empty because S114 cleared them before
						// the penalty was filled in.
						if ( StringUtil.StrCmp(AV68IndTemBaixa, "N") == 0 )
						{
							sendrow_182( ) ;
							AV42QtdRegistros = (int)(AV42QtdRegistros+1);
						}
						break;
					}
					pr_default.close(1);
				}
				else
				{
					/* Using cursor H00JL5 */
					pr_default.execute(3, new Object[] {AV40CrcNroSeq, AV41CrbNroSeq});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A142CrbDscBaix = H00JL5_A142CrbDscBaix[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A142CrbDscBaix", A142CrbDscBaix);
						n142CrbDscBaix = H00JL5_n142CrbDscBaix[0];
						A144CrbNroSeq = H00JL5_A144CrbNroSeq[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A144CrbNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A144CrbNroSeq), 3, 0)));
						A157CrcNroSeq = H00JL5_A157CrcNroSeq[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A157CrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A157CrcNroSeq), 7, 0)));
						A143CrbIndCanc = H00JL5_A143CrbIndCanc[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A143CrbIndCanc", A143CrbIndCanc);
						n143CrbIndCanc = H00JL5_n143CrbIndCanc[0];
						A156CrcDesHist = H00JL5_A156CrcDesHist[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156CrcDesHist", A156CrcDesHist);
						A154CrcDatEmis = H00JL5_A154CrcDatEmis[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A154CrcDatEmis", context.localUtil.Format(A154CrcDatEmis, "99/99/9999"));
						A159CrcTipRece = H00JL5_A159CrcTipRece[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A159CrcTipRece", StringUtil.Str( (decimal)(A159CrcTipRece), 1, 0));
						A151CrcCodUnid = H00JL5_A151CrcCodUnid[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A151CrcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A151CrcCodUnid), 3, 0)));
						A787UsbCod = H00JL5_A787UsbCod[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
						A786UsbNom = H00JL5_A786UsbNom[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
						A960UsbTurma = H00JL5_A960UsbTurma[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A960UsbTurma", A960UsbTurma);
						A150CrcCodOper = H00JL5_A150CrcCodOper[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CrcCodOper", A150CrcCodOper);
						A141CrbDatBaix = H00JL5_A141CrbDatBaix[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A141CrbDatBaix", context.localUtil.TToC( A141CrbDatBaix, 10, 5, 0, 3, "/", ":", " "));
						A146CrbValBaix = H00JL5_A146CrbValBaix[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A146CrbValBaix", StringUtil.LTrim( StringUtil.Str( A146CrbValBaix, 11, 2)));
						n146CrbValBaix = H00JL5_n146CrbValBaix[0];
						A147CrbValDedu = H00JL5_A147CrbValDedu[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A147CrbValDedu", StringUtil.LTrim( StringUtil.Str( A147CrbValDedu, 11, 2)));
						n147CrbValDedu = H00JL5_n147CrbValDedu[0];
						A140CrbCodUsua = H00JL5_A140CrbCodUsua[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A140CrbCodUsua", A140CrbCodUsua);
						n140CrbCodUsua = H00JL5_n140CrbCodUsua[0];
						A160CrcValBaix = H00JL5_A160CrcValBaix[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A160CrcValBaix", StringUtil.LTrim( StringUtil.Str( A160CrcValBaix, 10, 2)));
						A162CrcValRece = H00JL5_A162CrcValRece[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A162CrcValRece", StringUtil.LTrim( StringUtil.Str( A162CrcValRece, 10, 2)));
						A156CrcDesHist = H00JL5_A156CrcDesHist[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A156CrcDesHist", A156CrcDesHist);
						A154CrcDatEmis = H00JL5_A154CrcDatEmis[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A154CrcDatEmis", context.localUtil.Format(A154CrcDatEmis, "99/99/9999"));
						A159CrcTipRece = H00JL5_A159CrcTipRece[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A159CrcTipRece", StringUtil.Str( (decimal)(A159CrcTipRece), 1, 0));
						A151CrcCodUnid = H00JL5_A151CrcCodUnid[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A151CrcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A151CrcCodUnid), 3, 0)));
						A787UsbCod = H00JL5_A787UsbCod[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
						A150CrcCodOper = H00JL5_A150CrcCodOper[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A150CrcCodOper", A150CrcCodOper);
						A160CrcValBaix = H00JL5_A160CrcValBaix[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A160CrcValBaix", StringUtil.LTrim( StringUtil.Str( A160CrcValBaix, 10, 2)));
						A162CrcValRece = H00JL5_A162CrcValRece[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A162CrcValRece", StringUtil.LTrim( StringUtil.Str( A162CrcValRece, 10, 2)));
						A786UsbNom = H00JL5_A786UsbNom[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
						A960UsbTurma = H00JL5_A960UsbTurma[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A960UsbTurma", A960UsbTurma);
						// The balance is computed with the same rule as on the cursor 1 path:
						// received minus settled, and never below zero.
						if ( A162CrcValRece >= A160CrcValBaix )
						{
							A163CrcValSald = (decimal)(A162CrcValRece-A160CrcValBaix);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A163CrcValSald", StringUtil.LTrim( StringUtil.Str( A163CrcValSald, 10, 2)));
						}
						else
						{
							A163CrcValSald = 0;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A163CrcValSald", StringUtil.LTrim( StringUtil.Str( A163CrcValSald, 10, 2)));
						}
						AV82GrdNroPenalidade = A157CrcNroSeq;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82GrdNroPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82GrdNroPenalidade), 7, 0)));
						AV43GrdDscHistorico = A156CrcDesHist;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43GrdDscHistorico", AV43GrdDscHistorico);
						AV44GrdDatEmissao = A154CrcDatEmis;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GrdDatEmissao", context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"));
						if ( A159CrcTipRece == 6 )
						{
							AV45GrdIndSuspensao = "*";
						}
						else
						{
							AV45GrdIndSuspensao = " ";
						}
						AV43GrdDscHistorico = A156CrcDesHist;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43GrdDscHistorico", AV43GrdDscHistorico);
						AV44GrdDatEmissao = A154CrcDatEmis;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GrdDatEmissao", context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"));
						AV69GrdCodUnidadeDepositariaPenalidade = A151CrcCodUnid;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodUnidadeDepositariaPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), 3, 0)));
						AV57GrdCodLeitor = A787UsbCod;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57GrdCodLeitor", AV57GrdCodLeitor);
						AV58GrdNomLeitor = A786UsbNom;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58GrdNomLeitor", AV58GrdNomLeitor);
						AV59GrdNomTurma = A960UsbTurma;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59GrdNomTurma", AV59GrdNomTurma);
						AV61GrdCodOperadorEmissao = A150CrcCodOper;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdCodOperadorEmissao", AV61GrdCodOperadorEmissao);
						AV63GrdValPenalidade = A162CrcValRece;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdValPenalidade", StringUtil.LTrim( StringUtil.Str( AV63GrdValPenalidade, 10, 2)));
						AV64GrdValSaldo = A163CrcValSald;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdValSaldo", StringUtil.LTrim( StringUtil.Str( AV64GrdValSaldo, 10, 2)));
						AV83GrdDatBaixa = A141CrbDatBaix;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83GrdDatBaixa", context.localUtil.TToC( AV83GrdDatBaixa, 10, 5, 0, 3, "/", ":", " "));
						AV65GrdValRecebido = A146CrbValBaix;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdValRecebido", StringUtil.LTrim( StringUtil.Str( AV65GrdValRecebido, 11, 2)));
						AV66GrdValDeduzido = A147CrbValDedu;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdValDeduzido", StringUtil.LTrim( StringUtil.Str( AV66GrdValDeduzido, 11, 2)));
						AV84GrdCodOperadorBaixa = A140CrbCodUsua;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV84GrdCodOperadorBaixa", AV84GrdCodOperadorBaixa);
						AV67GrdDscHistoricoDeducao = LVCharUtil.GetLineWrap( A142CrbDscBaix, 1, 30);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscHistoricoDeducao", AV67GrdDscHistoricoDeducao);
						// This path sends exactly one row for the cursor 0 entry, counts it, and
						// adds all four amounts to the totals.
						sendrow_182( ) ;
						AV42QtdRegistros = (int)(AV42QtdRegistros+1);
						AV78ValTotalPenalidade = (decimal)(AV78ValTotalPenalidade+A162CrcValRece);
						AV81ValTotalSaldo = (decimal)(AV81ValTotalSaldo+A163CrcValSald);
						AV79ValTotalBaixas = (decimal)(AV79ValTotalBaixas+A146CrbValBaix);
						AV80ValTotalDeducao = (decimal)(AV80ValTotalDeducao+A147CrbValDedu);
						break;
					}
					pr_default.close(3);
				}
				// readNext moves cursor 0 to its next entry. Cursors 1 to 3 are opened again for
				// each entry and closed before this line.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Execute user subroutine: S114 */
			S114 ();
			if (returnInSub) return;
			AV43GrdDscHistorico = "TOTAL";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43GrdDscHistorico", AV43GrdDscHistorico);
			edtavGrddschistorico_Fontbold = 1;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavGrddschistorico_Internalname, "Fontbold", StringUtil.Str( (decimal)(edtavGrddschistorico_Fontbold), 1, 0));
			AV63GrdValPenalidade = AV78ValTotalPenalidade;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdValPenalidade", StringUtil.LTrim( StringUtil.Str( AV63GrdValPenalidade, 10, 2)));
			AV64GrdValSaldo = AV81ValTotalSaldo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdValSaldo", StringUtil.LTrim( StringUtil.Str( AV64GrdValSaldo, 10, 2)));
			AV65GrdValRecebido = AV79ValTotalBaixas;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdValRecebido", StringUtil.LTrim( StringUtil.Str( AV65GrdValRecebido, 11, 2)));
			AV66GrdValDeduzido = AV80ValTotalDeducao;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdValDeduzido", StringUtil.LTrim( StringUtil.Str( AV66GrdValDeduzido, 11, 2)));
			sendrow_182( ) ;
			// The label reports AV42QtdRegistros, which does not count the TOTAL row. For example,
			// three entries with settlement 0, one of them with two settlements and two with none,
			// give 4. The "ZZZZ9" picture allows up to five digits.
			lblTbltotal_Caption = "Qtd.registros impressos: "+StringUtil.Trim( context.localUtil.Format( (decimal)(AV42QtdRegistros), "ZZZZ9"));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTbltotal_Internalname, "Caption", lblTbltotal_Caption);
			// Once LOAD has run, the label changes from its initialize_properties colour to
			// RGB(255, 100, 26).
			lblTbltotal_Forecolor = (int)(GXUtil.RGB( 255, 100, 26));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTbltotal_Internalname, "Forecolor", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTbltotal_Forecolor), 9, 0)));
		}

		protected void GXStart( )
		{
			/* Execute user event: START */
			E15JL2 ();
			// Runs the START event on its own; the returnInSub check follows the call, as in
			// GXEnter.
			if (returnInSub) return;
		}

		/// <summary>
		/// START event. validaacessoaodireito is called with "DIR0027" and returns AV14UsuCodCorr.
		/// pmip044 turns that into the user's unit AV36UsuCodUnidDepositaria and access type
		/// AV7UsuTipAcesso, which E11JL2 reuses. A user whose unit differs from the penalty unit
		/// filter, without type "T", gets wjLoc set to quariren049.aspx carrying the message text.
		/// </summary>
		protected void E15JL2( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute( "DIR0027", out  AV14UsuCodCorr) ;
			new pmip044(context ).execute(  AV14UsuCodCorr,  out  AV36UsuCodUnidDepositaria,  out  AV7UsuTipAcesso) ;
			if ( ( AV23UndCodPenalidade != AV36UsuCodUnidDepositaria ) && ( StringUtil.StrCmp(AV7UsuTipAcesso, "T") != 0 ) )
			{
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("Operador sem permissão de acesso a unidade depositária"));
				return  ;
			}
		}

		/// <summary>
		/// The 'VOLTAR' button only sets the redirect target talvinor071.aspx. The redirect is
		/// carried out where wjLoc is checked, such as in webExecute for ajax requests.
		/// </summary>
		protected void E12JL2( )
		{
			/* 'Voltar' Routine */
			context.wjLoc = formatLink("talvinor071.aspx") ;
		}

		/// <summary>
		/// Resets every grid row variable to blank, zero or DateTime.MinValue, and the suspension
		/// flag to a blank, echoing each to the ajax response. E14JL2 calls it before each penalty
		/// from cursor 1, after each settlement row, and before the TOTAL row, which is why those
		/// rows have empty columns.
		/// </summary>
		protected void S114( )
		{
			/* 'REINICIA VARIAVEIS DO REGISTRO DA GRID' Routine */
			AV82GrdNroPenalidade = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82GrdNroPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV82GrdNroPenalidade), 7, 0)));
			AV43GrdDscHistorico = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43GrdDscHistorico", AV43GrdDscHistorico);
			AV44GrdDatEmissao = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44GrdDatEmissao", context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"));
			AV69GrdCodUnidadeDepositariaPenalidade = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV69GrdCodUnidadeDepositariaPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), 3, 0)));
			AV57GrdCodLeitor = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV57GrdCodLeitor", AV57GrdCodLeitor);
			AV58GrdNomLeitor = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV58GrdNomLeitor", AV58GrdNomLeitor);
			AV59GrdNomTurma = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59GrdNomTurma", AV59GrdNomTurma);
			AV61GrdCodOperadorEmissao = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61GrdCodOperadorEmissao", AV61GrdCodOperadorEmissao);
			AV63GrdValPenalidade = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV63GrdValPenalidade", StringUtil.LTrim( StringUtil.Str( AV63GrdValPenalidade, 10, 2)));
			AV64GrdValSaldo = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV64GrdValSaldo", StringUtil.LTrim( StringUtil.Str( AV64GrdValSaldo, 10, 2)));
			AV83GrdDatBaixa = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83GrdDatBaixa", context.localUtil.TToC( AV83GrdDatBaixa, 10, 5, 0, 3, "/", ":", " "));
			AV65GrdValRecebido = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV65GrdValRecebido", StringUtil.LTrim( StringUtil.Str( AV65GrdValRecebido, 11, 2)));
			AV66GrdValDeduzido = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV66GrdValDeduzido", StringUtil.LTrim( StringUtil.Str( AV66GrdValDeduzido, 11, 2)));
			AV67GrdDscHistoricoDeducao = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV67GrdDscHistoricoDeducao", AV67GrdDscHistoricoDeducao);
			AV45GrdIndSuspensao = " ";
		}

		/// <summary>
		/// Writes the table that holds the grid and the total label, across two calls. With wbgen
		/// true it opens the table and either writes the fifteen column headers as HTML (wrapped
		/// grid) or describes the grid and its fifteen columns on Grid1Container. When wbEnd is 18
		/// it closes the grid, records nRC_Grid1, writes the total label and ends the table. The
		/// opening and closing parts come from separate WBJL0 calls, with the rows sent in between.
		/// </summary>
		protected void wb_table2_15_JL2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				Grid1Container.SetWrapped(nGXWrapped);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					sStyleString = "";
					GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
					context.WriteHtmlText( "<tr") ;
					context.WriteHtmlTextNl( ">") ;
					// Backcolorstyle 0, the default from initialize_properties, gives the title
					// class "GridTitle". Style 1 copies the uniform back colour and uses
					// "GridUniformTitle", and any other style uses "GridTitle".
					if ( subGrid1_Backcolorstyle == 0 )
					{
						subGrid1_Titlebackstyle = 0;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
					else
					{
						subGrid1_Titlebackstyle = 1;
						if ( subGrid1_Backcolorstyle == 1 )
						{
							subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
							if ( StringUtil.Len( subGrid1_Class) > 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
							}
						}
						else
						{
							if ( StringUtil.Len( subGrid1_Class) > 0 )
							{
								subGrid1_Linesclass = subGrid1_Class+"Title";
							}
						}
					}
					// Header cells are written in the same order in which sendrow_182 adds cells
					// and the column list below adds columns. Adding or moving a column means
					// changing all three.
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Número") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Histórico") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Un.") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Leitor") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Nome") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Turma") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Op. Emissão") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Emissão") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Valor") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Saldo") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Op. Baixa") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Baixa") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Recebido") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Deduzido") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\" >") ;
					context.SendWebValue( "Justificativa") ;
					context.WriteHtmlTextNl( "</th>") ;
					context.WriteHtmlTextNl( "</tr>") ;
					Grid1Container.AddObjectProperty("GridName", "Grid1");
				}
				else
				{
					Grid1Container.AddObjectProperty("GridName", "Grid1");
					Grid1Container.AddObjectProperty("Class", "Grid");
					Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
					Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
					Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
					Grid1Container.AddObjectProperty("CmpContext", "");
					Grid1Container.AddObjectProperty("InMasterPage", "false");
					// Each column object added here must line up with the cell at the same
					// position in sendrow_182.
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82GrdNroPenalidade), 7, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV43GrdDscHistorico));
					Grid1Column.AddObjectProperty("Fontbold", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrddschistorico_Fontbold), 1, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), 3, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV57GrdCodLeitor));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV58GrdNomLeitor));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV59GrdNomTurma));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV61GrdCodOperadorEmissao));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV63GrdValPenalidade, 11, 2, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV64GrdValSaldo, 10, 2, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV84GrdCodOperadorBaixa));
					Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcodoperadorbaixa_Enabled), 5, 0, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", context.localUtil.Format(AV83GrdDatBaixa, "99/99/9999 99:99"));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV65GrdValRecebido, 13, 2, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( AV66GrdValDeduzido, 13, 2, ".", "")));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
					Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV67GrdDscHistoricoDeducao));
					Grid1Container.AddColumnProperties(Grid1Column);
					Grid1Container.AddObjectProperty("Allowselection", "false");
					Grid1Container.AddObjectProperty("Allowcollapsing", "false");
					Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 9, 0, ".", "")));
				}
			}
			// Only the WBJL0 call made after LOAD reaches this point. wbEnd is reset to 0 at once,
			// so the grid closes a single time.
			if ( wbEnd == 18 )
			{
				wbEnd = 0;
				// nRC_Grid1 is the next index minus 1, which is the number of rows sent. For
				// example, after four data rows and the TOTAL row the index is 6, so nRC_Grid1 is
				// 5.
				nRC_Grid1 = (short)(nGXsfl_18_idx-1);
				if ( Grid1Container.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
				}
				else
				{
					sStyleString = " style=\"display:none;\"";
					sStyleString = "";
					context.WriteHtmlText( "<div id=\"Grid1ContainerDiv\" "+sStyleString+"></div>") ;
					// For a grid that is not wrapped, the rows are carried as data. The container
					// is assigned to the ajax response and also serialized into the
					// Grid1ContainerData and Grid1ContainerDataV hidden fields.
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container);
					GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
					if ( context.isAjaxRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "TextBlock";
				// The label colour comes from lblTbltotal_Forecolor, which initialize_properties
				// sets and E14JL2 changes.
				StyleString = "color:"+context.BuildHTMLColor( lblTbltotal_Forecolor)+";";
				GxWebStd.gx_label_ctrl( context, lblTbltotal_Internalname, 1, 1, 0, lblTbltotal_Caption, "", "", "", 0, lblTbltotal_Jsonclick, "", StyleString, ClassString, "HLP_CyveVio.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_15_JL2e( true) ;
			}
			else
			{
				wb_table2_15_JL2e( false) ;
			}
		}

		/// <summary>
		/// Writes the top table with the OK, help and Voltar buttons, which fire "EREFRESH.",
		/// "EHELP." and the quoted 'VOLTAR' event, plus the title label captioned by E11JL2. EVTJL2
		/// has branches for REFRESH and 'VOLTAR' but none for HELP. It then continues to the grid
		/// table through wb_table1_3_JL2e.
		/// </summary>
		protected void wb_table1_3_JL2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton6_Internalname, "OK", "OK", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton6_Jsonclick, "EREFRESH.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(18), 3, 0)+",null);", "", "HLP_CyveVio.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, 2, bttBtn_help1_Internalname, "Ajuda", "Ajuda", "", StyleString, ClassString, 1, 1, "standard", 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(18), 3, 0)+",null);", "", "HLP_CyveVio.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
				ClassString = "SpecialButtons";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton7_Internalname, "Voltar", "Voltar", "", StyleString, ClassString, 1, 1, "standard", 5, bttButton7_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(18), 3, 0)+",null);", "", "HLP_CyveVio.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				ClassString = "SubTitle";
				StyleString = "";
				GxWebStd.gx_label_ctrl( context, lblTitulopagina_Internalname, 1, 1, 0, lblTitulopagina_Caption, "", "", "", 0, lblTitulopagina_Jsonclick, "", StyleString, ClassString, "HLP_CyveVio.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_JL2e( true) ;
			}
			else
			{
				wb_table1_3_JL2e( false) ;
			}
		}

		/// <summary>
		/// Sets the seventeen filters from a positional object array, in the same order as execute
		/// and the URL, after createObjects and initialize. Strings and dates are cast directly, so
		/// a value of the wrong type at a position throws InvalidCastException, while the shorts go
		/// through Convert.ToInt16.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV15UsbCod = (String)getParm(obj,0);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV15UsbCod", AV15UsbCod);
			AV21TiuCod = (String)getParm(obj,1);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV21TiuCod", AV21TiuCod);
			AV19DatEmisIni = (DateTime)getParm(obj,2);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV19DatEmisIni", context.localUtil.Format(AV19DatEmisIni, "99/99/9999"));
			AV18DatEmisFim = (DateTime)getParm(obj,3);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV18DatEmisFim", context.localUtil.Format(AV18DatEmisFim, "99/99/9999"));
			AV26DthBaixaIni = (DateTime)getParm(obj,4);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26DthBaixaIni", context.localUtil.TToC( AV26DthBaixaIni, 10, 5, 0, 3, "/", ":", " "));
			AV25DthBaixaFim = (DateTime)getParm(obj,5);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25DthBaixaFim", context.localUtil.TToC( AV25DthBaixaFim, 10, 5, 0, 3, "/", ":", " "));
			AV28HorInicialFiltro = Convert.ToInt16(getParm(obj,6));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28HorInicialFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV28HorInicialFiltro), 2, 0)));
			AV27HorFinalFiltro = Convert.ToInt16(getParm(obj,7));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27HorFinalFiltro", StringUtil.LTrim( StringUtil.Str( (decimal)(AV27HorFinalFiltro), 2, 0)));
			AV29TipReceita = Convert.ToInt16(getParm(obj,8));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29TipReceita", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29TipReceita), 2, 0)));
			AV30TipSelecaoRegs = Convert.ToInt16(getParm(obj,9));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV30TipSelecaoRegs", StringUtil.Str( (decimal)(AV30TipSelecaoRegs), 1, 0));
			AV31TipOrdem = (String)getParm(obj,10);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31TipOrdem", AV31TipOrdem);
			AV20DscOrdem = (String)getParm(obj,11);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20DscOrdem", AV20DscOrdem);
			AV23UndCodPenalidade = Convert.ToInt16(getParm(obj,12));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23UndCodPenalidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV23UndCodPenalidade), 3, 0)));
			AV22UndCodBaixa = Convert.ToInt16(getParm(obj,13));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV22UndCodBaixa", StringUtil.LTrim( StringUtil.Str( (decimal)(AV22UndCodBaixa), 3, 0)));
			AV33MinInicial = Convert.ToInt16(getParm(obj,14));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33MinInicial", StringUtil.LTrim( StringUtil.Str( (decimal)(AV33MinInicial), 2, 0)));
			AV32MinFinal = Convert.ToInt16(getParm(obj,15));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32MinFinal", StringUtil.LTrim( StringUtil.Str( (decimal)(AV32MinFinal), 2, 0)));
			AV34ParmIndSomenteAtivos = (String)getParm(obj,16);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34ParmIndSomenteAtivos", AV34ParmIndSomenteAtivos);
		}

		/// <summary>
		/// Renders the page in wrapped mode. The message list is swapped for a local one and
		/// restored afterwards. nGotPars 1 makes INITWEB skip URL parsing, and nGXWrapped 1 makes
		/// WBJL0 write the head and open the form and WEJL2 close it, since no master page is
		/// created here. The HTML goes to the context's output, and the returned string is always
		/// empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			// The order PA, WS (START plus event dispatch), WE (refresh plus closing the form)
			// matches the non-wrapped path.
			PAJL2( ) ;
			WSJL2( ) ;
			WEJL2( ) ;
			cleanup();
			context.SetWrapped(false);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the calendar and theme style sheets, then each script listed in Form.Jscriptsrc,
		/// indexed from 1 up to Count inclusive.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?1115010");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// The Portuguese message file and this page's script are added after the form is closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("cyvevio.js", "?1115010");
		}

		/// <summary>
		/// Sends one grid row built from the current grid variables. It first calls WBJL0 so the
		/// page and grid header exist before the first row. It picks the line class from
		/// subGrid1_Backcolorstyle, so with the defaults 0 and "Grid" every row is "GridOdd". It
		/// adds the fifteen cells in header order, then advances the row index and rebuilds every
		/// cell name for the next row, for example from "0003" to "0004".
		/// </summary>
		protected void sendrow_182( )
		{
			WBJL0( ) ;
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0x0);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Style 3 alternates the "Even" and "Odd" classes by row index; both branches set
				// back colour 0.
				if ( ( nGXsfl_18_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0x0);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// In wrapped mode the row and cell tags are written straight to the output. Otherwise
			// only Grid1Row collects the cells for the container.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\""+" style=\""+""+"\""+">") ;
			}
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Each cell passes its control name and its value as text, and further on in the list
			// the same value through a display picture such as "ZZZZZZ9" or "ZZZZ,ZZ9.99".
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnropenalidade_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV82GrdNroPenalidade), 7, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)7,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(AV82GrdNroPenalidade), "ZZZZZZ9"),"",(short)0,edtavGrdnropenalidade_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			// Only the history cell depends on Fontbold, which E14JL2 sets to 1 just before
			// sending the TOTAL row.
			StyleString = (edtavGrddschistorico_Fontbold==1 ? "font-weight:bold;" : "font-weight:normal;");
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddschistorico_Internalname,StringUtil.RTrim( AV43GrdDscHistorico),"",(short)0,"px",(short)17,"px",(short)30,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV43GrdDscHistorico, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,edtavGrddschistorico_Jsonclick,"",(short)18,(short)1,(short)-1,false,"left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodunidadedepositariapenalidade_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), 3, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)3,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(AV69GrdCodUnidadeDepositariaPenalidade), "ZZ9"),"",(short)0,edtavGrdcodunidadedepositariapenalidade_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodleitor_Internalname,StringUtil.RTrim( AV57GrdCodLeitor),"",(short)0,"px",(short)17,"px",(short)14,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV57GrdCodLeitor, "@!")),"",(short)0,edtavGrdcodleitor_Jsonclick,"",(short)18,(short)1,(short)-1,false,"left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnomleitor_Internalname,StringUtil.RTrim( AV58GrdNomLeitor),"",(short)0,"px",(short)17,"px",(short)50,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV58GrdNomLeitor, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,edtavGrdnomleitor_Jsonclick,"",(short)18,(short)1,(short)-1,false,"left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdnomturma_Internalname,StringUtil.RTrim( AV59GrdNomTurma),"",(short)0,"px",(short)17,"px",(short)20,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV59GrdNomTurma, "XXXXXXXXXXXXXXXXXXXX")),"",(short)0,edtavGrdnomturma_Jsonclick,"",(short)18,(short)1,(short)-1,false,"left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodoperadoremissao_Internalname,StringUtil.RTrim( AV61GrdCodOperadorEmissao),"",(short)0,"px",(short)17,"px",(short)6,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV61GrdCodOperadorEmissao, "@!")),"",(short)0,edtavGrdcodoperadoremissao_Jsonclick,"",(short)18,(short)1,(short)-1,false,"left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddatemissao_Internalname,context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"),"",(short)0,"px",(short)17,"px",(short)10,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format(AV44GrdDatEmissao, "99/99/9999"),"",(short)0,edtavGrddatemissao_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvalpenalidade_Internalname,StringUtil.LTrim( StringUtil.NToC( AV63GrdValPenalidade, 11, 2, ",", "")),"",(short)0,"px",(short)17,"px",(short)11,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( AV63GrdValPenalidade, "ZZZZ,ZZ9.99"),"",(short)0,edtavGrdvalpenalidade_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvalsaldo_Internalname,StringUtil.LTrim( StringUtil.NToC( AV64GrdValSaldo, 10, 2, ",", "")),"",(short)0,"px",(short)17,"px",(short)10,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( AV64GrdValSaldo, "ZZZZZZ9.99"),"",(short)0,edtavGrdvalsaldo_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The settlement operator cell passes edtavGrdcodoperadorbaixa_Enabled, which is 0
			// wherever this class assigns it, where the other cells pass a fixed 0.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdcodoperadorbaixa_Internalname,StringUtil.RTrim( AV84GrdCodOperadorBaixa),"",(short)0,"px",(short)17,"px",(short)6,(short)-1,edtavGrdcodoperadorbaixa_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV84GrdCodOperadorBaixa, "XXXXXX")),"",(short)0,edtavGrdcodoperadorbaixa_Jsonclick,"",(short)18,(short)1,(short)1,false,"left"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddatbaixa_Internalname,context.localUtil.Format(AV83GrdDatBaixa, "99/99/9999 99:99"),"",(short)0,"px",(short)17,"px",(short)16,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format(AV83GrdDatBaixa, "99/99/9999 99:99"),"",(short)0,edtavGrddatbaixa_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvalrecebido_Internalname,StringUtil.LTrim( StringUtil.NToC( AV65GrdValRecebido, 13, 2, ",", "")),"",(short)0,"px",(short)17,"px",(short)13,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( AV65GrdValRecebido, "ZZ,ZZZ,ZZ9.99"),"",(short)0,edtavGrdvalrecebido_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrdvaldeduzido_Internalname,StringUtil.LTrim( StringUtil.NToC( AV66GrdValDeduzido, 13, 2, ",", "")),"",(short)0,"px",(short)17,"px",(short)13,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( AV66GrdValDeduzido, "ZZ,ZZZ,ZZ9.99"),"",(short)0,edtavGrdvaldeduzido_Jsonclick,"",(short)18,(short)1,(short)-1,false,"right"});
			if ( Grid1Container.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\""+" style=\""+""+"\">") ;
			}
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavGrddschistoricodeducao_Internalname,StringUtil.RTrim( AV67GrdDscHistoricoDeducao),"",(short)0,"px",(short)17,"px",(short)30,(short)-1,(short)0,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,StringUtil.RTrim( context.localUtil.Format( AV67GrdDscHistoricoDeducao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),"",(short)0,edtavGrddschistoricodeducao_Jsonclick,"",(short)18,(short)1,(short)-1,false,"left"});
			// The row is added to Grid1Container before the index moves on, so the container holds
			// rows in the order sent.
			Grid1Container.AddRow(Grid1Row);
			// Islastpage is never assigned in this class and Recordsperpage is -1, so the wrap
			// test is false and the index grows by one per row.
			nGXsfl_18_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_18_idx+1>subGrid1_Recordsperpage( )) ? 1 : nGXsfl_18_idx+1));
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_18_idx), 4, 0), 4, "0");
			edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrddschistorico_Internalname = "vGRDDSCHISTORICO_"+sGXsfl_18_idx ;
			edtavGrdcodunidadedepositariapenalidade_Internalname = "vGRDCODUNIDADEDEPOSITARIAPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrdcodleitor_Internalname = "vGRDCODLEITOR_"+sGXsfl_18_idx ;
			edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_18_idx ;
			edtavGrdnomturma_Internalname = "vGRDNOMTURMA_"+sGXsfl_18_idx ;
			edtavGrdcodoperadoremissao_Internalname = "vGRDCODOPERADOREMISSAO_"+sGXsfl_18_idx ;
			edtavGrddatemissao_Internalname = "vGRDDATEMISSAO_"+sGXsfl_18_idx ;
			edtavGrdvalpenalidade_Internalname = "vGRDVALPENALIDADE_"+sGXsfl_18_idx ;
			edtavGrdvalsaldo_Internalname = "vGRDVALSALDO_"+sGXsfl_18_idx ;
			edtavGrdcodoperadorbaixa_Internalname = "vGRDCODOPERADORBAIXA_"+sGXsfl_18_idx ;
			edtavGrddatbaixa_Internalname = "vGRDDATBAIXA_"+sGXsfl_18_idx ;
			edtavGrdvalrecebido_Internalname = "vGRDVALRECEBIDO_"+sGXsfl_18_idx ;
			edtavGrdvaldeduzido_Internalname = "vGRDVALDEDUZIDO_"+sGXsfl_18_idx ;
			edtavGrddschistoricodeducao_Internalname = "vGRDDSCHISTORICODEDUCAO_"+sGXsfl_18_idx ;
		}

		/// <summary>
		/// Gives the fixed controls their names. E11JL2 and E14JL2 address the title and total
		/// labels through these names in their ajax property updates.
		/// </summary>
		protected void init_default_properties( )
		{
			bttButton6_Internalname = "BUTTON6";
			bttBtn_help1_Internalname = "BTN_HELP1";
			bttButton7_Internalname = "BUTTON7";
			lblTitulopagina_Internalname = "TITULOPAGINA";
			tblTable1_Internalname = "TABLE1";
			lblTbltotal_Internalname = "TBLTOTAL";
			tblTable2_Internalname = "TABLE2";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Called at the start of INITWEB and getresponse, so captions, colours, grid style,
		/// Fontbold and the column's Enabled value return to these defaults on each request before
		/// any event changes them.
		/// </summary>
		public override void initialize_properties( )
		{
			init_default_properties();
			edtavGrddschistoricodeducao_Jsonclick = "";
			edtavGrdvaldeduzido_Jsonclick = "";
			edtavGrdvalrecebido_Jsonclick = "";
			edtavGrddatbaixa_Jsonclick = "";
			edtavGrdcodoperadorbaixa_Jsonclick = "";
			edtavGrdvalsaldo_Jsonclick = "";
			edtavGrdvalpenalidade_Jsonclick = "";
			edtavGrddatemissao_Jsonclick = "";
			edtavGrdcodoperadoremissao_Jsonclick = "";
			edtavGrdnomturma_Jsonclick = "";
			edtavGrdnomleitor_Jsonclick = "";
			edtavGrdcodleitor_Jsonclick = "";
			edtavGrdcodunidadedepositariapenalidade_Jsonclick = "";
			edtavGrddschistorico_Jsonclick = "";
			edtavGrdnropenalidade_Jsonclick = "";
			edtavGrdcodoperadorbaixa_Enabled = 0;
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			// The total label starts with this colour and a placeholder caption until E14JL2
			// replaces both.
			lblTbltotal_Forecolor = (int)(0x747474);
			lblTbltotal_Caption = "Quantidade de registros impressos";
			edtavGrddschistorico_Fontbold = 0;
			lblTitulopagina_Caption = "Listagem das penalidades";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Relação das penalidades modo grid";
		}

		/// <summary>
		/// Flushes the output and, only for a page built by the parameterless constructor (IsMain),
		/// closes the context's connections. CloseOpenCursors has an empty body; E14JL2 closes each
		/// cursor when its loop ends.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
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
		/// Sets every string to empty and every date to DateTime.MinValue, and creates the form,
		/// grid objects and message lists. It then builds pr_default over cyvevio__default with one
		/// set of buffer arrays per cursor. Indices 0 to 3 are H00JL2 to H00JL5, matching the
		/// numbers E14JL2 passes to execute, getStatus, readNext and close.
		/// </summary>
		public override void initialize( )
		{
			wcpOAV15UsbCod = "";
			wcpOAV21TiuCod = "";
			wcpOAV19DatEmisIni = DateTime.MinValue;
			wcpOAV18DatEmisFim = DateTime.MinValue;
			wcpOAV26DthBaixaIni = (DateTime)(DateTime.MinValue);
			wcpOAV25DthBaixaFim = (DateTime)(DateTime.MinValue);
			wcpOAV31TipOrdem = "";
			wcpOAV20DscOrdem = "";
			wcpOAV34ParmIndSomenteAtivos = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sDynURL = "";
			FormProcess = "";
			A143CrbIndCanc = "";
			A140CrbCodUsua = "";
			A142CrbDscBaix = "";
			A141CrbDatBaix = (DateTime)(DateTime.MinValue);
			A150CrcCodOper = "";
			A960UsbTurma = "";
			A786UsbNom = "";
			A787UsbCod = "";
			A154CrcDatEmis = DateTime.MinValue;
			A156CrcDesHist = "";
			A455G01DesCont = "";
			A454G01CodChav = "";
			A456G01TrnCod = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			edtavGrdnropenalidade_Internalname = "";
			edtavGrddschistorico_Internalname = "";
			edtavGrdcodunidadedepositariapenalidade_Internalname = "";
			edtavGrdcodleitor_Internalname = "";
			edtavGrdnomleitor_Internalname = "";
			edtavGrdnomturma_Internalname = "";
			edtavGrdcodoperadoremissao_Internalname = "";
			edtavGrddatemissao_Internalname = "";
			edtavGrdvalpenalidade_Internalname = "";
			edtavGrdvalsaldo_Internalname = "";
			edtavGrdcodoperadorbaixa_Internalname = "";
			edtavGrddatbaixa_Internalname = "";
			edtavGrdvalrecebido_Internalname = "";
			edtavGrdvaldeduzido_Internalname = "";
			edtavGrddschistoricodeducao_Internalname = "";
			AV43GrdDscHistorico = "";
			AV57GrdCodLeitor = "";
			AV58GrdNomLeitor = "";
			AV59GrdNomTurma = "";
			AV61GrdCodOperadorEmissao = "";
			AV44GrdDatEmissao = DateTime.MinValue;
			AV84GrdCodOperadorBaixa = "";
			AV83GrdDatBaixa = (DateTime)(DateTime.MinValue);
			AV67GrdDscHistoricoDeducao = "";
			Grid1Container = new GXWebGrid( context);
			AV37TrnCod = "";
			AV17DatBaixIni = DateTime.MinValue;
			AV16DatBaixFim = DateTime.MinValue;
			scmdbuf = "";
			// These one-element arrays are row buffers: E14JL2 reads element [0] after each
			// execute or readNext. The n-prefixed bool arrays are copied into the n-prefixed flags
			// together with their values.
			H00JL2_A456G01TrnCod = new String[] {""} ;
			H00JL2_A455G01DesCont = new String[] {""} ;
			H00JL2_A454G01CodChav = new String[] {""} ;
			H00JL3_A157CrcNroSeq = new int[1] ;
			H00JL3_A156CrcDesHist = new String[] {""} ;
			H00JL3_A154CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
			H00JL3_A151CrcCodUnid = new short[1] ;
			H00JL3_A787UsbCod = new String[] {""} ;
			H00JL3_A786UsbNom = new String[] {""} ;
			H00JL3_A960UsbTurma = new String[] {""} ;
			H00JL3_A150CrcCodOper = new String[] {""} ;
			H00JL3_A159CrcTipRece = new short[1] ;
			H00JL3_A160CrcValBaix = new decimal[1] ;
			H00JL3_A162CrcValRece = new decimal[1] ;
			AV45GrdIndSuspensao = "";
			AV68IndTemBaixa = "";
			H00JL4_A142CrbDscBaix = new String[] {""} ;
			H00JL4_n142CrbDscBaix = new bool[] {false} ;
			H00JL4_A157CrcNroSeq = new int[1] ;
			H00JL4_A143CrbIndCanc = new String[] {""} ;
			H00JL4_n143CrbIndCanc = new bool[] {false} ;
			H00JL4_A139CrbCodUnid = new short[1] ;
			H00JL4_n139CrbCodUnid = new bool[] {false} ;
			H00JL4_A147CrbValDedu = new decimal[1] ;
			H00JL4_n147CrbValDedu = new bool[] {false} ;
			H00JL4_A141CrbDatBaix = new DateTime[] {DateTime.MinValue} ;
			H00JL4_A146CrbValBaix = new decimal[1] ;
			H00JL4_n146CrbValBaix = new bool[] {false} ;
			H00JL4_A140CrbCodUsua = new String[] {""} ;
			H00JL4_n140CrbCodUsua = new bool[] {false} ;
			H00JL4_A144CrbNroSeq = new short[1] ;
			H00JL5_A142CrbDscBaix = new String[] {""} ;
			H00JL5_n142CrbDscBaix = new bool[] {false} ;
			H00JL5_A144CrbNroSeq = new short[1] ;
			H00JL5_A157CrcNroSeq = new int[1] ;
			H00JL5_A143CrbIndCanc = new String[] {""} ;
			H00JL5_n143CrbIndCanc = new bool[] {false} ;
			H00JL5_A156CrcDesHist = new String[] {""} ;
			H00JL5_A154CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
			H00JL5_A159CrcTipRece = new short[1] ;
			H00JL5_A151CrcCodUnid = new short[1] ;
			H00JL5_A787UsbCod = new String[] {""} ;
			H00JL5_A786UsbNom = new String[] {""} ;
			H00JL5_A960UsbTurma = new String[] {""} ;
			H00JL5_A150CrcCodOper = new String[] {""} ;
			H00JL5_A141CrbDatBaix = new DateTime[] {DateTime.MinValue} ;
			H00JL5_A146CrbValBaix = new decimal[1] ;
			H00JL5_n146CrbValBaix = new bool[] {false} ;
			H00JL5_A147CrbValDedu = new decimal[1] ;
			H00JL5_n147CrbValDedu = new bool[] {false} ;
			H00JL5_A140CrbCodUsua = new String[] {""} ;
			H00JL5_n140CrbCodUsua = new bool[] {false} ;
			H00JL5_A160CrcValBaix = new decimal[1] ;
			H00JL5_A162CrcValRece = new decimal[1] ;
			AV14UsuCodCorr = "";
			AV7UsuTipAcesso = "";
			sStyleString = "";
			subGrid1_Linesclass = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char10 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			Grid1Column = new GXWebColumn();
			GXt_char15 = "";
			ClassString = "";
			StyleString = "";
			lblTbltotal_Jsonclick = "";
			TempTags = "";
			bttButton6_Jsonclick = "";
			bttBtn_help1_Jsonclick = "";
			bttButton7_Jsonclick = "";
			lblTitulopagina_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			Grid1Row = new GXWebRow();
			ROClassString = "";
			GXt_char16 = "";
			pr_default = new DataStoreProvider(context, new cyvevio__default(),
				new Object[][] {
					new Object[] {
					H00JL2_A456G01TrnCod, H00JL2_A455G01DesCont, H00JL2_A454G01CodChav
					}
					, new Object[] {
					H00JL3_A157CrcNroSeq, H00JL3_A156CrcDesHist, H00JL3_A154CrcDatEmis, H00JL3_A151CrcCodUnid, H00JL3_A787UsbCod, H00JL3_A786UsbNom, H00JL3_A960UsbTurma, H00JL3_A150CrcCodOper, H00JL3_A159CrcTipRece, H00JL3_A160CrcValBaix,
					H00JL3_A162CrcValRece
					}
					, new Object[] {
					H00JL4_A142CrbDscBaix, H00JL4_n142CrbDscBaix, H00JL4_A157CrcNroSeq, H00JL4_A143CrbIndCanc, H00JL4_n143CrbIndCanc, H00JL4_A139CrbCodUnid, H00JL4_n139CrbCodUnid, H00JL4_A147CrbValDedu, H00JL4_n147CrbValDedu, H00JL4_A141CrbDatBaix,
					H00JL4_A146CrbValBaix, H00JL4_n146CrbValBaix, H00JL4_A140CrbCodUsua, H00JL4_n140CrbCodUsua, H00JL4_A144CrbNroSeq
					}
					, new Object[] {
					H00JL5_A142CrbDscBaix, H00JL5_n142CrbDscBaix, H00JL5_A144CrbNroSeq, H00JL5_A157CrcNroSeq, H00JL5_A143CrbIndCanc, H00JL5_n143CrbIndCanc, H00JL5_A156CrcDesHist, H00JL5_A154CrcDatEmis, H00JL5_A159CrcTipRece, H00JL5_A151CrcCodUnid,
					H00JL5_A787UsbCod, H00JL5_A786UsbNom, H00JL5_A960UsbTurma, H00JL5_A150CrcCodOper, H00JL5_A141CrbDatBaix, H00JL5_A146CrbValBaix, H00JL5_n146CrbValBaix, H00JL5_A147CrbValDedu, H00JL5_n147CrbValDedu, H00JL5_A140CrbCodUsua,
					H00JL5_n140CrbCodUsua, H00JL5_A160CrcValBaix, H00JL5_A162CrcValRece
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The settlement operator column starts disabled, the same value STRUPJL0 and E14JL2
			// set again.
			edtavGrdcodoperadorbaixa_Enabled = 0;
		}

		/// <summary>
		/// Filter values, received through the URL, execute or setparameters and carried between
		/// requests in the v-prefixed hidden fields.
		/// </summary>
		private short AV28HorInicialFiltro ;
		private short AV27HorFinalFiltro ;
		private short AV29TipReceita ;
		/// <summary>
		/// The selection type picks the caption in E11JL2 (1, 2, 3 or other). Types 1 and 3 pick
		/// garnorex280, and any other value picks garnorex281.
		/// </summary>
		private short AV30TipSelecaoRegs ;
		/// <summary>
		/// The penalty unit filter, compared with the user's unit in both access checks and passed
		/// to garnorex280 and garnorex281.
		/// </summary>
		private short AV23UndCodPenalidade ;
		/// <summary>
		/// The settlement unit filter, which cursor 2 also receives in LOAD along with the penalty
		/// number.
		/// </summary>
		private short AV22UndCodBaixa ;
		private short AV33MinInicial ;
		private short AV32MinFinal ;
		private short wcpOAV28HorInicialFiltro ;
		private short wcpOAV27HorFinalFiltro ;
		private short wcpOAV29TipReceita ;
		private short wcpOAV30TipSelecaoRegs ;
		private short wcpOAV23UndCodPenalidade ;
		private short wcpOAV22UndCodBaixa ;
		private short wcpOAV33MinInicial ;
		private short wcpOAV32MinFinal ;
		/// <summary>
		/// Nonzero only after getresponse. INITWEB then skips parsing parameters from the URL.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 when an ajax validity check fails in INITWEB. It blocks the START and content
		/// phases.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// Count of grid rows last sent, written to and read back from the nRC_Grid1 hidden field.
		/// The new-row request also supplies it.
		/// </summary>
		private short nRC_Grid1 ;
		private short initialized ;
		private short gxajaxcallmode ;
		private short A144CrbNroSeq ;
		private short A159CrcTipRece ;
		private short A151CrcCodUnid ;
		/// <summary>
		/// wbEnd is 18 only between the end of LOAD in RFJL2 and the grid's closing part in
		/// wb_table2_15_JL2, which resets it to 0.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short AV69GrdCodUnidadeDepositariaPenalidade ;
		private short nDonePA ;
		private short AV41CrbNroSeq ;
		private short A139CrbCodUnid ;
		private short edtavGrddschistorico_Fontbold ;
		/// <summary>
		/// The user's unit, returned by pmip044 in E15JL2 and compared in both access checks.
		/// </summary>
		private short AV36UsuCodUnidDepositaria ;
		private short subGrid1_Backcolorstyle ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Collapsed ;
		/// <summary>
		/// Set to 1 in wrapped mode by getresponse. WBJL0 then writes the HTML head, WEJL2 closes
		/// the form, and the grid is written as HTML rows.
		/// </summary>
		private short nGXWrapped ;
		private short subGrid1_Backstyle ;
		private int A157CrcNroSeq ;
		private int AV82GrdNroPenalidade ;
		/// <summary>
		/// Not assigned anywhere in this class, so it stays 0 and the row index never wraps to 1.
		/// </summary>
		private int subGrid1_Islastpage ;
		/// <summary>
		/// Every assignment in this class sets it to 0, so the settlement operator cell is always
		/// sent with Enabled 0.
		/// </summary>
		private int edtavGrdcodoperadorbaixa_Enabled ;
		/// <summary>
		/// Number of grid rows LOAD sends, excluding the TOTAL row; the total label shows it.
		/// </summary>
		private int AV42QtdRegistros ;
		private int AV40CrcNroSeq ;
		private int lblTbltotal_Forecolor ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Allbackcolor ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		/// <summary>
		/// Running totals of deducted amount, settled amount, balance and penalty value, shown in
		/// the TOTAL row and written to hidden fields.
		/// </summary>
		private decimal AV80ValTotalDeducao ;
		private decimal AV79ValTotalBaixas ;
		private decimal A146CrbValBaix ;
		private decimal A147CrbValDedu ;
		private decimal AV81ValTotalSaldo ;
		private decimal AV78ValTotalPenalidade ;
		/// <summary>
		/// Balance derived in LOAD as A162CrcValRece minus A160CrcValBaix, and zero when that
		/// difference would be negative.
		/// </summary>
		private decimal A163CrcValSald ;
		private decimal A162CrcValRece ;
		private decimal AV63GrdValPenalidade ;
		private decimal AV64GrdValSaldo ;
		private decimal AV65GrdValRecebido ;
		private decimal AV66GrdValDeduzido ;
		private decimal A160CrcValBaix ;
		private String AV15UsbCod ;
		private String AV21TiuCod ;
		private String AV31TipOrdem ;
		private String AV20DscOrdem ;
		private String AV34ParmIndSomenteAtivos ;
		private String wcpOAV15UsbCod ;
		private String wcpOAV21TiuCod ;
		private String wcpOAV31TipOrdem ;
		private String wcpOAV20DscOrdem ;
		private String wcpOAV34ParmIndSomenteAtivos ;
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		private String sDynURL ;
		private String FormProcess ;
		private String A143CrbIndCanc ;
		private String A140CrbCodUsua ;
		private String A150CrcCodOper ;
		private String A960UsbTurma ;
		private String A786UsbNom ;
		private String A787UsbCod ;
		private String A156CrcDesHist ;
		private String A455G01DesCont ;
		private String A454G01CodChav ;
		private String A456G01TrnCod ;
		private String GX_FocusControl ;
		private String sPrefix ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String edtavGrdnropenalidade_Internalname ;
		private String edtavGrddschistorico_Internalname ;
		private String edtavGrdcodunidadedepositariapenalidade_Internalname ;
		private String edtavGrdcodleitor_Internalname ;
		private String edtavGrdnomleitor_Internalname ;
		private String edtavGrdnomturma_Internalname ;
		private String edtavGrdcodoperadoremissao_Internalname ;
		private String edtavGrddatemissao_Internalname ;
		private String edtavGrdvalpenalidade_Internalname ;
		private String edtavGrdvalsaldo_Internalname ;
		private String edtavGrdcodoperadorbaixa_Internalname ;
		private String edtavGrddatbaixa_Internalname ;
		private String edtavGrdvalrecebido_Internalname ;
		private String edtavGrdvaldeduzido_Internalname ;
		private String edtavGrddschistoricodeducao_Internalname ;
		private String AV43GrdDscHistorico ;
		private String AV57GrdCodLeitor ;
		private String AV58GrdNomLeitor ;
		private String AV59GrdNomTurma ;
		private String AV61GrdCodOperadorEmissao ;
		private String AV84GrdCodOperadorBaixa ;
		private String AV67GrdDscHistoricoDeducao ;
		private String lblTitulopagina_Caption ;
		private String lblTitulopagina_Internalname ;
		/// <summary>
		/// Key built in E11JL2 from GXUtil.WrkSt, passed to pgsp023 and to garnorex280 or
		/// garnorex281, and used to open cursor 0 in E14JL2.
		/// </summary>
		private String AV37TrnCod ;
		private String scmdbuf ;
		private String AV45GrdIndSuspensao ;
		/// <summary>
		/// "N" or "S": whether the current penalty from cursor 1 had at least one settlement row in
		/// cursor 2.
		/// </summary>
		private String AV68IndTemBaixa ;
		private String lblTbltotal_Caption ;
		private String lblTbltotal_Internalname ;
		private String AV14UsuCodCorr ;
		/// <summary>
		/// The user's access type from pmip044. Only "T" lets a user past a unit mismatch.
		/// </summary>
		private String AV7UsuTipAcesso ;
		private String sStyleString ;
		private String tblTable2_Internalname ;
		private String subGrid1_Internalname ;
		private String subGrid1_Class ;
		private String subGrid1_Linesclass ;
		private String GXt_char3 ;
		private String GXt_char2 ;
		private String GXt_char1 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private String GXt_char9 ;
		private String GXt_char10 ;
		private String GXt_char11 ;
		private String GXt_char12 ;
		private String GXt_char13 ;
		private String GXt_char14 ;
		private String GXt_char15 ;
		private String ClassString ;
		private String StyleString ;
		private String lblTbltotal_Jsonclick ;
		private String tblTable1_Internalname ;
		private String TempTags ;
		private String bttButton6_Internalname ;
		private String bttButton6_Jsonclick ;
		private String bttBtn_help1_Internalname ;
		private String bttBtn_help1_Jsonclick ;
		private String bttButton7_Internalname ;
		private String bttButton7_Jsonclick ;
		private String lblTitulopagina_Jsonclick ;
		private String ROClassString ;
		private String edtavGrdnropenalidade_Jsonclick ;
		private String edtavGrddschistorico_Jsonclick ;
		private String edtavGrdcodunidadedepositariapenalidade_Jsonclick ;
		private String edtavGrdcodleitor_Jsonclick ;
		private String edtavGrdnomleitor_Jsonclick ;
		private String edtavGrdnomturma_Jsonclick ;
		private String edtavGrdcodoperadoremissao_Jsonclick ;
		private String edtavGrddatemissao_Jsonclick ;
		private String edtavGrdvalpenalidade_Jsonclick ;
		private String edtavGrdvalsaldo_Jsonclick ;
		private String edtavGrdcodoperadorbaixa_Jsonclick ;
		private String edtavGrddatbaixa_Jsonclick ;
		private String edtavGrdvalrecebido_Jsonclick ;
		private String edtavGrdvaldeduzido_Jsonclick ;
		private String edtavGrddschistoricodeducao_Jsonclick ;
		private String GXt_char16 ;
		private DateTime AV26DthBaixaIni ;
		private DateTime AV25DthBaixaFim ;
		private DateTime wcpOAV26DthBaixaIni ;
		private DateTime wcpOAV25DthBaixaFim ;
		private DateTime A141CrbDatBaix ;
		private DateTime AV83GrdDatBaixa ;
		private DateTime AV19DatEmisIni ;
		private DateTime AV18DatEmisFim ;
		private DateTime wcpOAV19DatEmisIni ;
		private DateTime wcpOAV18DatEmisFim ;
		private DateTime A154CrcDatEmis ;
		private DateTime AV44GrdDatEmissao ;
		private DateTime AV17DatBaixIni ;
		private DateTime AV16DatBaixFim ;
		private bool entryPointCalled ;
		/// <summary>
		/// False after STARTJL2 until WBJL0 has written the page's opening part once.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Set true by WEJL2 before its refresh and false by EVTJL2 before it runs ENTER.
		/// </summary>
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool n142CrbDscBaix ;
		private bool n143CrbIndCanc ;
		private bool n139CrbCodUnid ;
		private bool n147CrbValDedu ;
		private bool n146CrbValBaix ;
		private bool n140CrbCodUsua ;
		private String A142CrbDscBaix ;
		/// <summary>
		/// Created only on the non-ajax path of webExecute. RenderHtmlOpenForm uses its styles
		/// unless the page is wrapped.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		/// <summary>
		/// Collects the rows sendrow_182 adds and the column description from wb_table2_15_JL2, and
		/// is serialized for the response when the grid closes.
		/// </summary>
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		private IGxDataStore dsDefault ;
		private String aP0_UsbCod ;
		private String aP1_TiuCod ;
		private DateTime aP2_DatEmisIni ;
		private DateTime aP3_DatEmisFim ;
		private DateTime aP4_DthBaixaIni ;
		private DateTime aP5_DthBaixaFim ;
		private short aP6_HorInicialFiltro ;
		private short aP7_HorFinalFiltro ;
		private short aP8_TipReceita ;
		private short aP9_TipSelecaoRegs ;
		private String aP10_TipOrdem ;
		private String aP11_DscOrdem ;
		private short aP12_UndCodPenalidade ;
		private short aP13_UndCodBaixa ;
		private short aP14_MinInicial ;
		private short aP15_MinFinal ;
		private String aP16_ParmIndSomenteAtivos ;
		/// <summary>
		/// Data access provider built in initialize. Cursor numbers 0 to 3 read into the H00JL2 to
		/// H00JL5 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] H00JL2_A456G01TrnCod ;
		private String[] H00JL2_A455G01DesCont ;
		private String[] H00JL2_A454G01CodChav ;
		private int[] H00JL3_A157CrcNroSeq ;
		private String[] H00JL3_A156CrcDesHist ;
		private DateTime[] H00JL3_A154CrcDatEmis ;
		private short[] H00JL3_A151CrcCodUnid ;
		private String[] H00JL3_A787UsbCod ;
		private String[] H00JL3_A786UsbNom ;
		private String[] H00JL3_A960UsbTurma ;
		private String[] H00JL3_A150CrcCodOper ;
		private short[] H00JL3_A159CrcTipRece ;
		private decimal[] H00JL3_A160CrcValBaix ;
		private decimal[] H00JL3_A162CrcValRece ;
		private String[] H00JL4_A142CrbDscBaix ;
		private bool[] H00JL4_n142CrbDscBaix ;
		private int[] H00JL4_A157CrcNroSeq ;
		private String[] H00JL4_A143CrbIndCanc ;
		private bool[] H00JL4_n143CrbIndCanc ;
		private short[] H00JL4_A139CrbCodUnid ;
		private bool[] H00JL4_n139CrbCodUnid ;
		private decimal[] H00JL4_A147CrbValDedu ;
		private bool[] H00JL4_n147CrbValDedu ;
		private DateTime[] H00JL4_A141CrbDatBaix ;
		private decimal[] H00JL4_A146CrbValBaix ;
		private bool[] H00JL4_n146CrbValBaix ;
		private String[] H00JL4_A140CrbCodUsua ;
		private bool[] H00JL4_n140CrbCodUsua ;
		private short[] H00JL4_A144CrbNroSeq ;
		private String[] H00JL5_A142CrbDscBaix ;
		private bool[] H00JL5_n142CrbDscBaix ;
		private short[] H00JL5_A144CrbNroSeq ;
		private int[] H00JL5_A157CrcNroSeq ;
		private String[] H00JL5_A143CrbIndCanc ;
		private bool[] H00JL5_n143CrbIndCanc ;
		private String[] H00JL5_A156CrcDesHist ;
		private DateTime[] H00JL5_A154CrcDatEmis ;
		private short[] H00JL5_A159CrcTipRece ;
		private short[] H00JL5_A151CrcCodUnid ;
		private String[] H00JL5_A787UsbCod ;
		private String[] H00JL5_A786UsbNom ;
		private String[] H00JL5_A960UsbTurma ;
		private String[] H00JL5_A150CrcCodOper ;
		private DateTime[] H00JL5_A141CrbDatBaix ;
		private decimal[] H00JL5_A146CrbValBaix ;
		private bool[] H00JL5_n146CrbValBaix ;
		private decimal[] H00JL5_A147CrbValDedu ;
		private bool[] H00JL5_n147CrbValDedu ;
		private String[] H00JL5_A140CrbCodUsua ;
		private bool[] H00JL5_n140CrbCodUsua ;
		private decimal[] H00JL5_A160CrcValBaix ;
		private decimal[] H00JL5_A162CrcValRece ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		/// <summary>
		/// Current grid row index, starting at 1, and its four-digit zero-padded text, which is the
		/// suffix of every cell control name; for example, 7 gives "0007".
		/// </summary>
		private short nGXsfl_18_idx=1 ;
		private String sGXsfl_18_idx="0001" ;
	}

}
