/*
 * Serves a web page, or a component embedded in another page, where a library reader identifies
 * with a reader code or a CPF number and, when configured, a password. On success the login is
 * stored in session and, if a document number was passed in, garnorex395 is called with document,
 * item and unit. Each request runs the same cycle: INITWEB reads URL parameters, PAGG2 prepares
 * once, WSGG2 runs startup (STRUPGG0, E11GG2) and dispatches the posted event, and WEGG2 runs Load
 * (E13GG2) and writes the HTML. Configuration flags that E11GG2 loads into fields steer the Enter
 * (E12GG2), Load and forgot-password (E14GG2) routines. Cursor reads on pr_default use only the
 * first row.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Runs both as a page and as an embedded component. AV fields hold screen and working
	/// variables. A fields are loaded from the H00GG* arrays, which receive the rows of the
	/// data-store cursors.
	/// </summary>
	public class quariren094 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections at the end of the request.
      /// </summary>
      public quariren094( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Embedded constructor: shares the caller's context and leaves IsMain false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public quariren094( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Programmatic entry: stores the three parameters, then runs webExecute. INITWEB may
		/// replace them from request parameters when the prefix is empty and nGotPars is 0.
		/// </summary>
		public void execute( int aP0_ParmNroDocumento ,
							 int aP1_ParmNroItem ,
							 short aP2_ParmNroUnidade )
		{
			this.AV91ParmNroDocumento = aP0_ParmNroDocumento;
			this.AV92ParmNroItem = aP1_ParmNroItem;
			this.AV93ParmNroUnidade = aP2_ParmNroUnidade;
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// sPrefix is prepended to every control name and hidden field, so two instances on one
		/// page keep separate names. An empty prefix means top-level page mode throughout this
		/// class.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects()
		{
		}

		/// <summary>
		/// Reads routing and parameters from the URL, but only as a top-level page (empty prefix)
		/// that has not yet received parameters (nGotPars 0). The first parameter is decrypted and
		/// compared with three control words. "dyncall" hands off to dyncall. "dyncomponent" draws
		/// this component from the next five parameters and returns. "gxajaxEvt" moves on to the
		/// next parameter. Any other value is restored from the undecrypted copy and read as the
		/// document number.
		/// </summary>
		protected void INITWEB( )
		{
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // The raw value is kept because decryption overwrites gxfirstwebparm, and the
               // plain-URL branch below needs the original text back.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     // A failed ajax validity check sets GxWebError, which makes webExecute skip
                     // WSGG2 and WEGG2 after PAGG2.
                     GxWebError = 1;
                     return  ;
                  }
                  dyncall( GetNextPar( )) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Setting nDynComponent to 1 makes componentprepare call init_default_properties
                  // instead of running INITWEB again over parameters already consumed here.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // The parameters come in a fixed order: component prefix, subfile prefix,
                  // document, item, unit. Each number is parsed with NumberUtil.Val and narrowed
                  // by the cast, to int for document and item and to short for unit.
                  AV91ParmNroDocumento = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AV92ParmNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AV93ParmNroUnidade = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  componentprepare(new Object[] {(String)sCompPrefix,(String)sSFPrefix,(int)AV91ParmNroDocumento,(int)AV92ParmNroItem,(short)AV93ParmNroUnidade});
                  componentstart();
                  // The component's drawn output is wrapped between start and end markers for this
                  // prefix in the ajax response.
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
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
               else
               {
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // The first parameter is read as the document number. For a URL query of "15,3,2"
               // this gives document 15, item 3 and unit 2. When the first parameter is the word
               // "viewer", item and unit are not read and keep their current values.
               if ( ! entryPointCalled )
               {
                  AV91ParmNroDocumento = (int)(NumberUtil.Val( gxfirstwebparm, "."));
                  // Each echo pushes the new value to the client under the variable's name. Str
                  // with width 6 pads the number and LTrim removes the padding, so 15 is sent as
                  // "15".
                  context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParmNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91ParmNroDocumento), 6, 0)));
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     AV92ParmNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92ParmNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92ParmNroItem), 6, 0)));
                     AV93ParmNroUnidade = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93ParmNroUnidade), 3, 0)));
                  }
               }
            }
         }
         // The theme is applied again on every path that reaches the end, after any parameter
         // parsing.
         context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Web Component Execute
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				PAGG2( ) ;
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					// The date is taken per request, so date-based values such as the day in the
					// password-reset key reflect the day of the request.
					Gx_date = DateTimeUtil.Today( ) ;
					context.Gx_err = 0;
					WSGG2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WEGG2( ) ;
					}
				}
				if ( context.isAjaxRequest( ) )
				{
					// WBGG0 disabled output for ajax requests. It is enabled again here before the
					// JSON response or the redirect commands are written.
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( )) ;
					}
					else
					{
						context.Redirect( context.wjLoc ) ;
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Page headers use private caching with a max-age of 15 seconds. They are written only in
		/// top-level mode.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
         GxWebStd.gx_html_headers( context, 0, "private", "max-age=15", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// The title, base URL, body and opening form are written only in top-level mode; a
		/// component only registers its scripts here. The form posts back to quariren094.aspx with
		/// document, item and unit as comma-separated query values, so a post keeps the parameters.
		/// For example, 15, 3 and 2 give "quariren094.aspx?15,3,2".
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.WriteHtmlText( "Obtém identificação do leitor para reserva - Login") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // Smart devices get a separate set of script files, while gxcfg.js is added in both
         // branches. The "?46473" text is appended to each script URL as a query string.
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
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\"" + FormProcess + ">") ;
            context.skipLines(1);
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("quariren094.aspx") + "?" + UrlEncode("" +AV91ParmNroDocumento) + "," + UrlEncode("" +AV92ParmNroItem) + "," + UrlEncode("" +AV93ParmNroUnidade) +"\" class=\"Form\">") ;
            // STARTGG2 and EVTGG2 read these three hidden fields back through cgiGet to learn
            // which event the user fired.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
		}

		/// <summary>
		/// Writes the hidden fields that carry state into the next post. The wcpO* fields hold the
		/// parameters last seen by componentprepare and the v* fields hold the current ones.
		/// STRUPGG0 reads both sets back, and componentprepare compares them to detect changed
		/// parameters. In top-level mode it then sends the ajax key, component objects, server
		/// commands and state before closing the form, scripts, body and html.
		/// </summary>
		protected void RenderHtmlCloseFormGG2( )
		{
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV91ParmNroDocumento", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV91ParmNroDocumento), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV92ParmNroItem", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV92ParmNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV93ParmNroUnidade", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV93ParmNroUnidade), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARMNRODOCUMENTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91ParmNroDocumento), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARMNROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92ParmNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPARMNROUNIDADE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93ParmNroUnidade), 3, 0, ",", "")));
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            if ( context.isAjaxRequest( ) )
            {
               // In component mode the component's own script is added here only for ajax
               // requests. Otherwise include_jscripts adds it, either at the end of a top-level
               // page or through componentjscripts.
               context.AddJavascriptSource("quariren094.js", "?15492133");
            }
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
		}

		/// <summary>
		/// Draws the body. On the first draw (wbLoad false) it writes the headers, the opening form
		/// and, in component mode, the _CMPPGM marker, then writes the tables. The table chain ends
		/// by setting wbLoad, so a second call in the same instance runs the chain with false and
		/// writes nothing. STARTGG2 resets wbLoad to false.
		/// </summary>
		protected void WBGG0( )
		{
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // Records this component's program name in a hidden field under its prefix.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "quariren094.aspx");
            }
            wb_table1_2_GG2( true) ;
         }
         else
         {
            wb_table1_2_GG2( false) ;
         }
         /* End function WBGG0 */
		}

		/// <summary>
		/// End of the table chain. It sets wbLoad whether or not anything was written.
		/// </summary>
		protected void wb_table1_2_GG2e( bool wbgen )
		{
         wbLoad = true;
		}

		/// <summary>
		/// Resets the drawing flags for this request. In top-level mode it adds page meta data and
		/// clears the redirect target, the user-return flag and the handled flag, all of which
		/// EVTGG2 checks. STRUPGG0 runs here when the page is top-level or a component is being
		/// drawn (nDraw 1). It runs only if startup has not run yet (nDoneStart 0).
		/// </summary>
		protected void STARTGG2( )
		{
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            ((GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("Version", "10_1_6-46473", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("Description", "Obtém identificação do leitor para reserva - Login", 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUPGG0( ) ;
            }
         }
		}

		/// <summary>
		/// STARTGG2 must come before EVTGG2, because the event handlers rely on the configuration
		/// flags that E11GG2 loads during startup.
		/// </summary>
		protected void WSGG2( )
		{
         STARTGG2( ) ;
         EVTGG2( ) ;
		}

		/// <summary>
		/// Handles posted events only for POST requests to an instance that is not freshly created.
		/// In component mode the event name must also contain this prefix. The event string is
		/// parsed as a one-letter type, a name and a trailing dot. For example, "EENTER." gives
		/// type "E", and "ENTER." ends in ".", which leaves "ENTER". The names handled are RFR,
		/// LOAD, START, ENTER, 'ESQUECEU A SENHA' and LSCR. Any other event, such as "ECANCEL."
		/// from the close button, only marks the request handled.
		/// </summary>
		protected void EVTGG2( )
		{
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Dispatch is skipped when an earlier step set a redirect, asked for a user return, or
            // flagged a form error in wbErr, such as an out-of-range CPF in STRUPGG0.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  // In component mode componentprocess has already set sEvt, so only top-level
                  // mode reads it from the form.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // An embedded instance can reach an event before its startup has
                              // run. STRUPGG0 runs first, so E11GG2's flags and the posted values
                              // are in place for the handler. Every branch below repeats this
                              // step.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUPGG0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 // wbHandled is tested at the top of this method, so once it is 1
                                 // any further call in the same request dispatches nothing.
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUPGG0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // LOAD runs E13GG2, the same routine that RFGG2 runs before
                                    // each draw.
                                    dynload_actions( ) ;
                                    /* Execute user event: E13GG2 */
                                    E13GG2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUPGG0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // START runs E11GG2 again, which reloads the configuration,
                                    // captions and control visibility.
                                    dynload_actions( ) ;
                                    /* Execute user event: E11GG2 */
                                    E11GG2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUPGG0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    if ( ! wbErr )
                                    {
                                       // Rfr0gs is set false just before it is tested, so every
                                       // ENTER that reaches this point runs E12GG2, followed by
                                       // dynload_actions.
                                       Rfr0gs = false;
                                       if ( ! Rfr0gs )
                                       {
                                          /* Execute user event: E12GG2 */
                                          E12GG2 ();
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ESQUECEU A SENHA'") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUPGG0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    // The forgot-password button posts this name. The button
                                    // caption changes with language, but the event name stays the
                                    // quoted text emitted in wb_table2_5_GG2.
                                    dynload_actions( ) ;
                                    /* Execute user event: E14GG2 */
                                    E14GG2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUPGG0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    // LSCR only moves the focus to the reader code field.
                                    GX_FocusControl = edtavUsbcod_Internalname;
                                    context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event is marked handled here, even when its type or name
                     // matched no branch.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

		/// <summary>
		/// Draws nothing while a redirect is pending. Otherwise it sets Rfr0gs and runs Refresh
		/// (E13GG2, then WBGG0). It then closes the form with its hidden state, unless Load itself
		/// set a redirect.
		/// </summary>
		protected void WEGG2( )
		{
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormGG2( ) ;
            }
         }
		}

		/// <summary>
		/// Runs once per instance, guarded by nDonePA. In component mode it applies the default
		/// properties again, so control names carry the prefix the caller set. The focus starts on
		/// the reader code field, and E11GG2 may move it to the CPF field.
		/// </summary>
		protected void PAGG2( )
		{
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            GX_FocusControl = edtavUsbcod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            nDonePA = 1;
         }
         /* End function PAGG2 */
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		protected void Refresh( )
		{
         RFGG2( ) ;
		}

		/// <summary>
		/// Load runs before drawing because it sets tblFazlogin_Visible and the buttons' Enabled
		/// flags, which the table-drawing methods read. A redirect or user return set by an earlier
		/// event skips both.
		/// </summary>
		protected void RFGG2( )
		{
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E13GG2 */
            E13GG2 ();
            WBGG0( ) ;
         }
         /* End function RFGG2 */
		}

		/// <summary>
		/// Startup, run once per instance as recorded in nDoneStart. It builds the prompt link for
		/// quariren083.aspx with vUSBCOD as an output control, then runs E11GG2 with wbGlbDoneStart
		/// at 0 and sets it to 1 afterwards. On a POST to an existing instance it then reads the
		/// posted fields, so typed values replace what E11GG2 loaded. For example, the reader code
		/// from retornaleitorcorrente is overwritten by the field's contents. On other requests it
		/// calls dynload_actions instead.
		/// </summary>
		protected void STRUPGG0( )
		{
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0;
         lblCodigocpf_Link = "javascript:gx.popup.openPrompt('quariren083.aspx',[{Ctrl:gx.dom.el('"+sPrefix+"vUSBCOD'), id:'"+sPrefix+"vUSBCOD',isOut:true,isKey:false,isLastKey:false}],null,'"+sPrefix+"', false,false);";
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblCodigocpf_Internalname, "Link", lblCodigocpf_Link);
         context.wbGlbDoneStart = 0;
         /* Execute user event: E11GG2 */
         E11GG2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The reader code is upper-cased, in line with the field's "@!" picture and the
            // client-side toUpperCase on blur.
            AV69UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
            // The accepted range is 0 through 999999999999999 (15 digits). Outside it, for example
            // at -5, a GXM_badnum message is queued against vSCRNROCPF and the focus moves there.
            // wbErr is set, which blocks event dispatch, and the CPF is reset to 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavScrnrocpf_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavScrnrocpf_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vSCRNROCPF");
               GX_FocusControl = edtavScrnrocpf_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV94ScrNroCPF = 0;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV94ScrNroCPF", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94ScrNroCPF), 15, 0)));
            }
            else
            {
               AV94ScrNroCPF = (long)(context.localUtil.CToN( cgiGet( edtavScrnrocpf_Internalname), ",", "."));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV94ScrNroCPF", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94ScrNroCPF), 15, 0)));
            }
            // The password is taken exactly as typed, with no change of case.
            AV55SenhaDigit = cgiGet( edtavSenhadigit_Internalname);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55SenhaDigit", AV55SenhaDigit);
            /* Read saved values. */
            wcpOAV91ParmNroDocumento = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV91ParmNroDocumento"), ",", "."));
            // These saved values, written by RenderHtmlCloseFormGG2, restore both the last-seen
            // and the current parameters of this instance.
            wcpOAV92ParmNroItem = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV92ParmNroItem"), ",", "."));
            wcpOAV93ParmNroUnidade = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV93ParmNroUnidade"), ",", "."));
            AV91ParmNroDocumento = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARMNRODOCUMENTO"), ",", "."));
            AV92ParmNroItem = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vPARMNROITEM"), ",", "."));
            AV93ParmNroUnidade = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vPARMNROUNIDADE"), ",", "."));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

		/// <summary>
		/// Public entry that runs only the start routine. returnInSub is tested after it.
		/// </summary>
		protected void GXStart( )
		{
         /* Execute user event: E11GG2 */
         E11GG2 ();
         if (returnInSub) return;
      }

		/// <summary>
		/// Loads the reader's language into AV13CodIdiomaLeitor and applies captions through S112.
		/// It then loads configuration that later routines read: IndVisaoUs, IndEspacos, the
		/// pgsp186 flags, the help text number, the web address and the page extension. Control
		/// visibility is set here from those flags, so this routine must run before Load and before
		/// drawing.
		/// </summary>
		protected void E11GG2( )
		{
         /* Start Routine */
         new retornaidiomaleitor(context ).execute( out  AV13CodIdiomaLeitor) ;
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
         // The current reader's code and name come back by reference. The code is pushed to the
         // client so the field shows it.
         new retornaleitorcorrente(context ).execute( ref  AV69UsbCod, ref  AV72UsbNom) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
         // The default "S" stands when cursor 0 returns no row. Otherwise the first row's value,
         // trimmed and upper-cased, replaces it, and the loop breaks after that one row.
         AV36IndVisaoUs = "S";
         /* Using cursor H00GG2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            A122CfgCod = H00GG2_A122CfgCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A122CfgCod", A122CfgCod);
            A127CfgValCont = H00GG2_A127CfgValCont[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A127CfgValCont", A127CfgValCont);
            AV36IndVisaoUs = StringUtil.Upper( StringUtil.Trim( A127CfgValCont));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // pgsp186 fills the configuration flags through out arguments. AV102IndPedeSenhaLeitor
         // "S" requires a password. AV96IndCampoParaLogin picks the login field: "C" for the code,
         // "F" for the CPF lookup. These two flags are tested below and in E12GG2, E13GG2 and
         // E14GG2.
         new pgsp186(context ).execute( out  AV108TipMailBiblioteca, out  AV102IndPedeSenhaLeitor, out  AV104IndRenovacaoLiberada, out  AV97IndDsiLiberado, out  AV96IndCampoParaLogin, out  AV106IndVerConexao, out  AV103IndPodeMudarEmail, out  AV105IndSolCompraLiberada, out  AV95IndBibliogLiberada, out  AV107QtdMesesAquisicoes, out  AV98IndFolksonomiaLiberada) ;
         // The default "N" stands unless cursor 1 returns a row. In that case the first character
         // of its value, upper-cased, is used. When the value is "S", E12GG2 left-pads the reader
         // code with spaces.
         AV31IndEspacos = "N";
         /* Using cursor H00GG3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A122CfgCod = H00GG3_A122CfgCod[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A122CfgCod", A122CfgCod);
            A127CfgValCont = H00GG3_A127CfgValCont[0];
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A127CfgValCont", A127CfgValCont);
            AV31IndEspacos = StringUtil.Upper( StringUtil.Substring( A127CfgValCont, 1, 1));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // Any value other than "S" hides the password field and blanks its label. With "S",
         // AV70UsbCodAux is set to a single space.
         if ( StringUtil.StrCmp(AV102IndPedeSenhaLeitor, "S") != 0 )
         {
            edtavSenhadigit_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavSenhadigit_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavSenhadigit_Visible), 5, 0)));
            lblLabelsenha_Caption = "";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblLabelsenha_Internalname, "Caption", lblLabelsenha_Caption);
         }
         else
         {
            AV70UsbCodAux = " ";
         }
         // Login field "C" hides the CPF label and field and puts the focus on the code field. Any
         // other value, including "F", hides the code label, the code field and the prompt link,
         // and puts the focus on the CPF field.
         if ( StringUtil.StrCmp(AV96IndCampoParaLogin, "C") == 0 )
         {
            lblTbcpf_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTbcpf_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTbcpf_Visible), 5, 0)));
            edtavScrnrocpf_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavScrnrocpf_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavScrnrocpf_Visible), 5, 0)));
            GX_FocusControl = edtavUsbcod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            lblLeitorcp_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblLeitorcp_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblLeitorcp_Visible), 5, 0)));
            edtavUsbcod_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, edtavUsbcod_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsbcod_Visible), 5, 0)));
            lblCodigocpf_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblCodigocpf_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblCodigocpf_Visible), 5, 0)));
            GX_FocusControl = edtavScrnrocpf_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         // AV10CarNro selects the help text row that E13GG2 shows when the number is above zero.
         new retornaconfiguracaocrthelpusb(context ).execute(  AV13CodIdiomaLeitor, out  AV10CarNro) ;
         new pgsp209(context ).execute( out  AV76EndAplicacaoNaWeb) ;
         new retornalinguagem(context ).execute( out  AV75CfgLinguagemWeb) ;
         AV75CfgLinguagemWeb = StringUtil.Trim( AV75CfgLinguagemWeb);
         // Only ".NET" gives ".aspx". Any other setting leaves the extension empty, which changes
         // the page name in the link that E14GG2 mails.
         if ( StringUtil.StrCmp(AV75CfgLinguagemWeb, ".NET") == 0 )
         {
            AV81DscExtensao = ".aspx";
         }
         else
         {
            AV81DscExtensao = "";
         }
         // The current reader is read a second time. When a code is present, TemErro becomes "N",
         // which lets E13GG2 greet the reader instead of showing the login prompt. With no reader,
         // TemErro keeps its previous value.
         new retornaleitorcorrente(context ).execute( ref  AV85UsbCodLeitor, ref  AV72UsbNom) ;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV85UsbCodLeitor))) )
         {
            AV62TemErro = "N";
         }
         // The forgot-password button is hidden for any IndVisaoUs other than "N", including the
         // default "S".
         if ( StringUtil.StrCmp(AV36IndVisaoUs, "N") != 0 )
         {
            bttBtnesqueceusenha_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtnesqueceusenha_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnesqueceusenha_Visible), 5, 0)));
         }
      }

		/// <summary>
		/// Public entry that runs only the Enter routine. returnInSub is tested after it.
		/// </summary>
		public void GXEnter( )
		{
         /* Execute user event: E12GG2 */
         E12GG2 ();
         if (returnInSub) return;
      }

		/// <summary>
		/// Works out the real reader code from the chosen login field, then validates in stages,
		/// each running only while TemErro is still "N". The stages are validaleitor, the reader
		/// row (active flag and unit) and, when required, the password. On success the login is
		/// stored in session; if a document number was passed, garnorex395 runs and its message is
		/// shown. On failure the last Gx_msg is shown.
		/// </summary>
		protected void E12GG2( )
		{
         /* Enter Routine */
         AV62TemErro = "N";
         if ( StringUtil.StrCmp(AV96IndCampoParaLogin, "C") == 0 )
         {
            if ( StringUtil.StrCmp(AV31IndEspacos, "S") == 0 )
            {
               // Left-pads the trimmed code to 14 characters, the field's width. For example,
               // "AB123" has length 5, so the difference is 9 and the result is nine spaces
               // followed by "AB123".
               AV61Tamanho = StringUtil.Len( StringUtil.Trim( AV69UsbCod));
               AV19Diferenca = 14-AV61Tamanho;
               AV69UsbCod = StringUtil.Space( (int)(AV19Diferenca))+StringUtil.Trim( AV69UsbCod);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
            }
            AV74UsuCodReal = AV69UsbCod;
         }
         else if ( StringUtil.StrCmp(AV96IndCampoParaLogin, "F") == 0 )
         {
            // retornaleitorviacpf takes the CPF and returns the reader code, an error flag and a
            // message. The returned flag replaces the "N" set above.
            new retornaleitorviacpf(context ).execute(  AV94ScrNroCPF, out  AV69UsbCod, out  AV62TemErro, out  Gx_msg) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV94ScrNroCPF", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94ScrNroCPF), 15, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
            AV74UsuCodReal = AV69UsbCod;
         }
         else
         {
            // Any login-field setting other than "C" or "F" fails here with a configuration
            // message.
            AV62TemErro = "S";
            Gx_msg = "Falha na configuração geral que indica campo para login do leitor";
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            // validaleitor takes the code by reference and may return it changed. The cursor read
            // and the password check below use the returned value.
            new validaleitor(context ).execute( ref  AV74UsuCodReal, out  AV62TemErro, out  Gx_msg) ;
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            /* Using cursor H00GG4 */
            pr_default.execute(2, new Object[] {AV74UsuCodReal});
            // Cursor 2 reads the reader row for AV74UsuCodReal, and only its first row is used. If
            // no row is found, neither check in this block fails. Both checks set Gx_msg, so a
            // reader who is both inactive and without a unit gets the unit message, the later one.
            // Messages are in English only when the language code is "ENG".
            while ( (pr_default.getStatus(2) != 101) )
            {
               A787UsbCod = H00GG4_A787UsbCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A787UsbCod", A787UsbCod);
               A786UsbNom = H00GG4_A786UsbNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A786UsbNom", A786UsbNom);
               A883TiuCod = H00GG4_A883TiuCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A883TiuCod", A883TiuCod);
               A942UsbIndAtiv = H00GG4_A942UsbIndAtiv[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A942UsbIndAtiv", A942UsbIndAtiv);
               A779SetCod = H00GG4_A779SetCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
               n779SetCod = H00GG4_n779SetCod[0];
               // The reader's name and type code are copied into working fields from the row.
               AV28IdUsuario = "Nome: "+A786UsbNom;
               AV66TiuCod = A883TiuCod;
               if ( StringUtil.StrCmp(A942UsbIndAtiv, "N") == 0 )
               {
                  AV62TemErro = "S";
                  if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
                  {
                     Gx_msg = "User is inactive";
                  }
                  else
                  {
                     Gx_msg = "Leitor não está ativo";
                  }
               }
               // A unit code of 0 fails the login.
               if ( 0 == A779SetCod )
               {
                  AV62TemErro = "S";
                  if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
                  {
                     Gx_msg = "User must be related to a depositary unit";
                  }
                  else
                  {
                     Gx_msg = "Leitor deve estar relacionado a alguma unidade depositária";
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            // The password is checked only when the configuration requires one. validasenhaleitor
            // gets the resolved code, the typed password and "N" in AV110IndSenhaJaCriptografada,
            // and returns a new error flag and message.
            if ( StringUtil.StrCmp(AV102IndPedeSenhaLeitor, "S") == 0 )
            {
               AV110IndSenhaJaCriptografada = "N";
               new validasenhaleitor(context ).execute(  AV74UsuCodReal,  AV55SenhaDigit,  AV110IndSenhaJaCriptografada, out  AV62TemErro, out  Gx_msg) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV55SenhaDigit", AV55SenhaDigit);
            }
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            // The session login uses AV69UsbCod. In "C" mode it holds the possibly padded code,
            // and in "F" mode the code returned by the CPF lookup.
            new gravaloginleitornasession(context ).execute(  AV69UsbCod) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
            // A document number of 0 means no document was passed. Then only the login is stored
            // and no garnorex395 message is added.
            if ( 0 != AV91ParmNroDocumento )
            {
               new garnorex395(context ).execute(  AV69UsbCod,  AV91ParmNroDocumento,  AV92ParmNroItem,  AV93ParmNroUnidade, out  AV89MsgRetorno) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParmNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91ParmNroDocumento), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92ParmNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92ParmNroItem), 6, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93ParmNroUnidade), 3, 0)));
               GX_msglist.addItem(AV89MsgRetorno);
            }
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load routine, run by RFGG2 before each draw and by the LOAD event. It shows the
		/// configured help text, then either prompts for login or greets a reader who is already
		/// identified. The greeting needs a non-empty code and TemErro "N". A non-empty code with
		/// any other TemErro leaves the login table and AV86MsgLogin as they were, and that message
		/// is still added at the end.
		/// </summary>
		protected void E13GG2( )
		{
         /* Load Routine */
         if ( AV10CarNro > 0 )
         {
            /* Using cursor H00GG5 */
            pr_default.execute(3, new Object[] {AV10CarNro});
            // Cursor 3 reads the help text for AV10CarNro, and the first row's text is added to
            // the messages.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1091CarValText = H00GG5_A1091CarValText[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1091CarValText", A1091CarValText);
               n1091CarValText = H00GG5_n1091CarValText[0];
               A86CarNro = H00GG5_A86CarNro[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A86CarNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A86CarNro), 3, 0)));
               AV7CadDescricao = A1091CarValText;
               GX_msglist.addItem(AV7CadDescricao);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
         }
         // With an empty reader code, the prompt depends first on whether a password is required,
         // then on the login field ("C" or any other value), then on whether the language is
         // "ENG". The login table is shown and both buttons are enabled.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69UsbCod)) )
         {
            if ( StringUtil.StrCmp(AV102IndPedeSenhaLeitor, "S") != 0 )
            {
               if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  AV86MsgLogin = "Enter your user code and click on the confirm button";
               }
               else
               {
                  AV86MsgLogin = "Informe seu código de leitor (cadastro) e clique no botão Confirmar";
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV96IndCampoParaLogin, "C") == 0 )
               {
                  if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
                  {
                     AV86MsgLogin = "Enter your user code and password and click on the confirm button";
                  }
                  else
                  {
                     AV86MsgLogin = "Informe seu código de leitor, senha e clique no botão Confirmar";
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
                  {
                     AV86MsgLogin = "Enter CPF number and password and click on the Confirm button";
                  }
                  else
                  {
                     AV86MsgLogin = "Informe seu CPF, senha e clique no botão Prosseguir";
                  }
               }
            }
            tblFazlogin_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblFazlogin_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblFazlogin_Visible), 5, 0)));
            bttButtonenter_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonenter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttButtonenter_Enabled), 5, 0)));
            bttBtnesqueceusenha_Enabled = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtnesqueceusenha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnesqueceusenha_Enabled), 5, 0)));
         }
         else
         {
            if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
            {
               // garnorex054 takes the code and name by reference. The returned name goes into the
               // greeting, for example "Welcome " followed by the name when the language is "ENG".
               new garnorex054(context ).execute( ref  AV69UsbCod, ref  AV72UsbNom) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
               if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  AV86MsgLogin = "Welcome "+AV72UsbNom;
               }
               else
               {
                  AV86MsgLogin = "Bem vindo "+AV72UsbNom;
               }
               // The hidden login table is drawn with display:none by wb_table3_20_GG2, and the
               // Enter and forgot-password buttons are drawn disabled.
               tblFazlogin_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, tblFazlogin_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblFazlogin_Visible), 5, 0)));
               bttButtonenter_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonenter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttButtonenter_Enabled), 5, 0)));
               bttBtnesqueceusenha_Enabled = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtnesqueceusenha_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(bttBtnesqueceusenha_Enabled), 5, 0)));
            }
         }
         GX_msglist.addItem(AV86MsgLogin);
      }

		/// <summary>
		/// Forgot-password routine: a chain of checks, each gated on TemErro being "N". The checks
		/// are a CPF lookup when the login field is "F", a non-empty code, validaleitor, permission
		/// for the reader type to change passwords, an internal authentication type and a stored
		/// e-mail address. When all pass, it builds a message containing a link with an encrypted
		/// key, reads the SMTP settings and the library's sender data, sends through pgsp039 and
		/// reports the return code.
		/// </summary>
		protected void E14GG2( )
		{
         /* 'Esqueceu a Senha' Routine */
         AV62TemErro = "N";
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV96IndCampoParaLogin, "F") == 0 )
            {
               new retornaleitorviacpf(context ).execute(  AV94ScrNroCPF, out  AV69UsbCod, out  AV62TemErro, out  Gx_msg) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV94ScrNroCPF", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94ScrNroCPF), 15, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
               // Only the English case replaces the message. Otherwise the text from
               // retornaleitorviacpf is kept.
               if ( StringUtil.StrCmp(AV62TemErro, "S") == 0 && StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  Gx_msg = "Incorrect CPF";
               }
            }
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV69UsbCod)) )
            {
               AV62TemErro = "S";
               if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  Gx_msg = "Enter your code in the field 'user' to receive an e-mail with your password";
               }
               else
               {
                  Gx_msg = "Informe seu código no campo \"Leitor\" para receber e-mail com a senha";
               }
            }
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            new validaleitor(context ).execute( ref  AV69UsbCod, out  AV62TemErro, out  Gx_msg) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            // Any value other than "S" from this call blocks the request for this reader type.
            new retornaindicadorparamudarsenhadetipodeleitor(context ).execute(  AV69UsbCod, out  AV109IndPodeMudarSenha) ;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
            if ( StringUtil.StrCmp(AV109IndPodeMudarSenha, "S") != 0 )
            {
               AV62TemErro = "S";
               if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  Gx_msg = "Function not released to the type of reader";
               }
               else
               {
                  Gx_msg = "Função não liberada para o tipo de leitor";
               }
            }
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            /* Using cursor H00GG6 */
            pr_default.execute(4, new Object[] {AV69UsbCod});
            // Cursor 4 reads the first row for the code. The authentication type must be exactly
            // "I", and the e-mail address must be non-blank after trimming. If no row is found,
            // neither check fails.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A883TiuCod = H00GG6_A883TiuCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A883TiuCod", A883TiuCod);
               A787UsbCod = H00GG6_A787UsbCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A787UsbCod", A787UsbCod);
               A786UsbNom = H00GG6_A786UsbNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A786UsbNom", A786UsbNom);
               A1014TiuTipAute = H00GG6_A1014TiuTipAute[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1014TiuTipAute", A1014TiuTipAute);
               n1014TiuTipAute = H00GG6_n1014TiuTipAute[0];
               A941UsbEndElet = H00GG6_A941UsbEndElet[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A941UsbEndElet", A941UsbEndElet);
               A1014TiuTipAute = H00GG6_A1014TiuTipAute[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A1014TiuTipAute", A1014TiuTipAute);
               n1014TiuTipAute = H00GG6_n1014TiuTipAute[0];
               if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(A1014TiuTipAute, "I") != 0 )
                  {
                     AV62TemErro = "S";
                     if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
                     {
                        Gx_msg = "The authentication type must be internal";
                     }
                     else
                     {
                        Gx_msg = "O tipo de autenticação de senha deve ser interna";
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A941UsbEndElet)) )
                  {
                     AV62TemErro = "S";
                     if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
                     {
                        Gx_msg = "User does not have an e-mail";
                     }
                     else
                     {
                        Gx_msg = "Leitor não possui e-mail em seu cadastro";
                     }
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
         }
         if ( StringUtil.StrCmp(AV62TemErro, "N") == 0 )
         {
            /* Using cursor H00GG7 */
            pr_default.execute(5, new Object[] {AV69UsbCod});
            // Cursor 5 reads the name, unit and e-mail address for the code. The message body and
            // the link key are built from its first row.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A787UsbCod = H00GG7_A787UsbCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A787UsbCod", A787UsbCod);
               A786UsbNom = H00GG7_A786UsbNom[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A786UsbNom", A786UsbNom);
               A779SetCod = H00GG7_A779SetCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
               n779SetCod = H00GG7_n779SetCod[0];
               A941UsbEndElet = H00GG7_A941UsbEndElet[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A941UsbEndElet", A941UsbEndElet);
               // The key text joins the day of the month, the unit number and the reader code.
               // pgsp179, called with "C", returns the value that follows "?" in the link.
               AV83Dia = (short)(DateTimeUtil.Day( Gx_date));
               AV82DiaCaracter = StringUtil.PadL( StringUtil.Str( (decimal)(AV83Dia), 2, 0), 2, "0");
               AV78CodUnidadeDepositariaCaracter = StringUtil.PadL( StringUtil.Str( (decimal)(A779SetCod), 6, 0), 3, "0");
               // retornasenhausuariocripto reports through AV32IndExisteSenha whether a password
               // exists. "N" adds a first-access note to the messages.
               new retornasenhausuariocripto(context ).execute( ref  AV69UsbCod, ref  AV54SenhaCriptoMd5, ref  AV32IndExisteSenha) ;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69UsbCod", AV69UsbCod);
               if ( StringUtil.StrCmp(AV32IndExisteSenha, "N") == 0 )
               {
                  GX_msglist.addItem("Para o primeiro acesso, utilize sua data de aniversário");
               }
               // pgsp071 returns the client IP, which is written into both the mail body and the
               // result message.
               new pgsp071(context ).execute( out  AV37IpCliente) ;
               AV68TxtEmail = "Prezado(a) "+A786UsbNom+StringUtil.NewLine( )+StringUtil.NewLine( )+"Conforme sua solicitação, enviamos link para geração de nova senha no sistema da biblioteca."+StringUtil.NewLine( )+StringUtil.NewLine( )+"Login: "+StringUtil.Trim( AV69UsbCod)+StringUtil.NewLine( )+"IP do envio: "+AV37IpCliente+StringUtil.NewLine( )+StringUtil.NewLine( );
               AV80ValChaveParaCriptografar = AV82DiaCaracter+AV78CodUnidadeDepositariaCaracter+A787UsbCod;
               // GXt_char8 is a temporary for the out argument. It is reused below, set to "T", as
               // the last argument of pgsp039.
               GXt_char8 = AV79ValChaveCriptografada;
               new pgsp179(context ).execute(  AV80ValChaveParaCriptografar,  "C", out  GXt_char8) ;
               AV79ValChaveCriptografada = GXt_char8;
               // The link is the web address, "gerasenha", the extension, "?" and the encrypted
               // key. With the ".NET" setting the page part becomes "gerasenha.aspx".
               AV68TxtEmail = StringUtil.Trim( AV68TxtEmail)+"Endereço para confirmar processamento: "+StringUtil.Trim( AV76EndAplicacaoNaWeb)+"gerasenha"+StringUtil.Trim( AV81DscExtensao)+"?"+AV79ValChaveCriptografada+StringUtil.NewLine( )+StringUtil.NewLine( );
               AV68TxtEmail = StringUtil.Trim( AV68TxtEmail)+StringUtil.NewLine( )+"Atenciosamente,"+StringUtil.NewLine( )+StringUtil.NewLine( )+"Equipe da biblioteca";
               AV72UsbNom = A786UsbNom;
               AV71UsbEmail = A941UsbEndElet;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
            // pgsp040 supplies the SMTP authentication flag, user, password, server, port and
            // protocol, all of which are passed on to pgsp039.
            new pgsp040(context ).execute( out  AV29IndAutent, out  AV73UserName, out  AV48PassWord, out  AV42NomSmtp, out  AV46NroPortaSmtp, out  AV65TipProtocolo) ;
            /* Using cursor H00GG8 */
            pr_default.execute(6);
            // Cursor 6 reads the first parameter row: city, responsible person's name, CRB number
            // and library e-mail. The name and e-mail become the sender.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A559ParCod = H00GG8_A559ParCod[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
               A587ParNomCida = H00GG8_A587ParNomCida[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A587ParNomCida", A587ParNomCida);
               A588ParNomRepo = H00GG8_A588ParNomRepo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A588ParNomRepo", A588ParNomRepo);
               A589ParNroCRB = H00GG8_A589ParNroCRB[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A589ParNroCRB", A589ParNroCRB);
               A567ParDesEndE = H00GG8_A567ParDesEndE[0];
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "A567ParDesEndE", A567ParDesEndE);
               AV12Cidade = A587ParNomCida;
               AV41NomRespons = A588ParNomRepo;
               AV44NroCrb = A589ParNroCRB;
               AV22EmailBibli = A567ParDesEndE;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(6);
            AV38NomDestino = AV72UsbNom;
            AV25EndDestino = AV71UsbEmail;
            AV5Assunto = "Criação de nova senha";
            AV40NomEmissor = AV41NomRespons;
            AV26EndEmissor = AV22EmailBibli;
            // No copy address is used, debug is "N" and the first attachment slot is blank.
            AV24EndCopia = "";
            AV30IndDebug = "N";
            AV6attach[0] = "";
            GXt_char8 = "T";
            // Every argument is passed by reference. AV14CodRetorno 0 counts as success. Any other
            // code is shown with AV21DscErroRetorno, formatted to four digits and trimmed, so 535
            // appears as "535".
            new pgsp039(context ).execute( ref  AV25EndDestino, ref  AV38NomDestino, ref  AV24EndCopia, ref  AV5Assunto, ref  AV68TxtEmail, ref  AV6attach, ref  AV42NomSmtp, ref  AV46NroPortaSmtp, ref  AV29IndAutent, ref  AV73UserName, ref  AV48PassWord, ref  AV40NomEmissor, ref  AV26EndEmissor, ref  AV30IndDebug, ref  AV65TipProtocolo, ref  AV14CodRetorno, ref  AV21DscErroRetorno, ref  GXt_char8) ;
            if ( AV14CodRetorno == 0 )
            {
               if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  GX_msglist.addItem("E-mail sucessesfully sent "+AV71UsbEmail+". From host: "+AV37IpCliente);
               }
               else
               {
                  GX_msglist.addItem("e-mail enviado com sucesso para "+AV71UsbEmail+". IP do emissor: "+AV37IpCliente);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
               {
                  GX_msglist.addItem("Error in sending e-mail . Cód: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CodRetorno), 4, 0))+". Description: "+AV21DscErroRetorno);
               }
               else
               {
                  GX_msglist.addItem("Erro no envio do e-mail. Cód: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CodRetorno), 4, 0))+". Descrição: "+AV21DscErroRetorno);
               }
            }
         }
         else
         {
            // A failure anywhere in the chain shows the last message that was set.
            GX_msglist.addItem(Gx_msg);
         }
      }

		/// <summary>
		/// Sets the captions of the labels and buttons for the reader's language: "ENG" gives
		/// English texts and any other code gives Portuguese. Each change is also pushed to the
		/// client, so ajax refreshes show it.
		/// </summary>
		protected void S112( )
		{
         if ( StringUtil.StrCmp(AV13CodIdiomaLeitor, "ENG") == 0 )
         {
            lblLeitorcp_Caption = "Reader";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblLeitorcp_Internalname, "Caption", lblLeitorcp_Caption);
            lblLabelsenha_Caption = "Password";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblLabelsenha_Internalname, "Caption", lblLabelsenha_Caption);
            lblTbcpf_Caption = "CPF";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTbcpf_Internalname, "Caption", lblTbcpf_Caption);
            lblCodigocpf_Caption = "Get your code through CPF";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblCodigocpf_Internalname, "Caption", lblCodigocpf_Caption);
            lblTitulo_Caption = "Reader Identification";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTitulo_Internalname, "Caption", lblTitulo_Caption);
            bttButtonenter_Caption = "Confirm";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonenter_Internalname, "Caption", bttButtonenter_Caption);
            bttBtnesqueceusenha_Caption = "Forgot your password?";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtnesqueceusenha_Internalname, "Caption", bttBtnesqueceusenha_Caption);
         }
         else
         {
            lblLeitorcp_Caption = "Leitor";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblLeitorcp_Internalname, "Caption", lblLeitorcp_Caption);
            lblLabelsenha_Caption = "Senha";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblLabelsenha_Internalname, "Caption", lblLabelsenha_Caption);
            lblTbcpf_Caption = "CPF";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTbcpf_Internalname, "Caption", lblTbcpf_Caption);
            lblCodigocpf_Caption = "Obtenha seu código via CPF";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblCodigocpf_Internalname, "Caption", lblCodigocpf_Caption);
            lblTitulo_Caption = "Identificação do leitor";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTitulo_Internalname, "Caption", lblTitulo_Caption);
            bttButtonenter_Caption = "Confirmar";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonenter_Internalname, "Caption", bttButtonenter_Caption);
            bttBtnesqueceusenha_Caption = "Esqueceu a senha?";
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttBtnesqueceusenha_Internalname, "Caption", bttBtnesqueceusenha_Caption);
         }
      }

		/// <summary>
		/// Outermost table with two rows: the buttons table (wb_table2_5_GG2) and then the login
		/// table (wb_table3_20_GG2). The chain passes through the *e methods: wb_table2_5_GG2,
		/// wb_table2_5_GG2e, wb_table3_20_GG2, wb_table3_20_GG2e, wb_table1_2_GG2e. With wbgen
		/// false the same chain runs but writes nothing.
		/// </summary>
		protected void wb_table1_2_GG2( bool wbgen )
		{
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Content placeholder */
            wb_table2_5_GG2( true) ;
         }
         else
         {
            wb_table2_5_GG2( false) ;
         }
         return  ;
      }

		/// <summary>
		/// Closes the first row and opens the second, which holds the login table.
		/// </summary>
		protected void wb_table2_5_GG2e( bool wbgen )
		{
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Content placeholder */
            wb_table3_20_GG2( true) ;
         }
         else
         {
            wb_table3_20_GG2( false) ;
         }
         return  ;
      }

		/// <summary>
		/// Closes the outer table and ends the chain, which sets wbLoad.
		/// </summary>
		protected void wb_table3_20_GG2e( bool wbgen )
		{
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_GG2e( true) ;
         }
         else
         {
            wb_table1_2_GG2e( false) ;
         }
         return  ;
      }

		/// <summary>
		/// The login table is written even when it is hidden, with display:none when
		/// tblFazlogin_Visible is 0, so it stays in the markup. Its rows hold the prompt link, the
		/// reader code, the CPF and the password. Each control is drawn with the visibility that
		/// E11GG2 set.
		/// </summary>
		protected void wb_table3_20_GG2( bool wbgen )
		{
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblFazlogin_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblFazlogin_Internalname, tblFazlogin_Internalname, "", "Table", 0, "", "", 3, 3, sStyleString, "", 0);
            context.WriteHtmlText( "<caption/>") ;
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // The link built in STRUPGG0 opens the quariren083.aspx prompt from this label.
            GxWebStd.gx_label_ctrl( context, lblCodigocpf_Internalname, lblCodigocpf_Visible, 1, 0, lblCodigocpf_Caption, "", lblCodigocpf_Link, "", 0, lblCodigocpf_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            /* End of table */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblLeitorcp_Internalname, lblLeitorcp_Visible, 1, 0, lblLeitorcp_Caption, "", "", "", 0, lblLeitorcp_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Code field: 14 characters wide, upper-cased on blur on the client and formatted with
            // "@!" on the server.
            GxWebStd.gx_single_line_edit( context, edtavUsbcod_Internalname, StringUtil.RTrim( AV69UsbCod), "", 14, "chr", 1, "row", 14, edtavUsbcod_Visible, 1, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV69UsbCod, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(30);\"", 0, edtavUsbcod_Jsonclick, "", 0, 1, -1, true, "left", "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            /* End of table */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTbcpf_Internalname, lblTbcpf_Visible, 1, 0, lblTbcpf_Caption, "", "", "", 0, lblTbcpf_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // CPF field: up to 15 digits, right-aligned, shown with the picture ZZZZZZZZZZZZZZ9,
            // so a value of 0 shows as "0". The matching range check is in STRUPGG0.
            GxWebStd.gx_single_line_edit( context, edtavScrnrocpf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94ScrNroCPF), 15, 0, ",", "")), "", 15, "chr", 1, "row", 15, edtavScrnrocpf_Visible, 1, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV94ScrNroCPF), "ZZZZZZZZZZZZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(36);\"", 0, edtavScrnrocpf_Jsonclick, "", 0, 1, -1, true, "right", "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            /* End of table */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // The password label is always drawn visible. When no password is required, E11GG2
            // blanks its caption instead.
            GxWebStd.gx_label_ctrl( context, lblLabelsenha_Internalname, 1, 1, 0, lblLabelsenha_Caption, "", "", "", 0, lblLabelsenha_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Password field: 20 characters with a picture of 20 X characters. Its visibility
            // comes from edtavSenhadigit_Visible.
            GxWebStd.gx_single_line_edit( context, edtavSenhadigit_Internalname, StringUtil.RTrim( AV55SenhaDigit), "", 20, "chr", 1, "row", 20, edtavSenhadigit_Visible, 1, 0, -1, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV55SenhaDigit, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(42);\"", 0, edtavSenhadigit_Jsonclick, "", 0, 1, -1, true, "left", "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            /* End of table */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_20_GG2e( true) ;
         }
         else
         {
            wb_table3_20_GG2e( false) ;
         }
         return  ;
      }

		/// <summary>
		/// Draws the buttons and title row, then a row holding the message list.
		/// </summary>
		protected void wb_table2_5_GG2( bool wbgen )
		{
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Table start */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'"+sPrefix+"',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Each button posts an event name prefixed with sPrefix, so EVTGG2 can match this
            // instance. Enter posts "EENTER.", forgot-password posts the quoted name with its
            // quotes escaped, and Close posts "ECANCEL.".
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButtonenter_Internalname, bttButtonenter_Caption, "Efetua o login", "", StyleString, ClassString, 1, bttButtonenter_Enabled, "standard", 5, bttButtonenter_Jsonclick, sPrefix + "EENTER.", TempTags, "", "", "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'"+sPrefix+"',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttBtnesqueceusenha_Internalname, bttBtnesqueceusenha_Caption, "Enviar e-mail com link para mudar sua senha. Informe seu código no campo Leitor", "", StyleString, ClassString, bttBtnesqueceusenha_Visible, bttBtnesqueceusenha_Enabled, "standard", 5, bttBtnesqueceusenha_Jsonclick, sPrefix + "E\\'ESQUECEU A SENHA\\'.", TempTags, "", "", "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'"+sPrefix+"',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, context.GetButtonType( ), bttButton1_Internalname, "Fechar", "Fechar", "", StyleString, ClassString, 1, 1, "standard", 1, bttButton1_Jsonclick, sPrefix + "ECANCEL.", TempTags, "", "", "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Label";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, 1, 1, 0, lblTitulo_Caption, "", "", "", 0, lblTitulo_Jsonclick, "", StyleString, ClassString, "HLP_QuariRen094.htm");
            context.WriteHtmlText( "</td>") ;
            /* End of table */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"4\" >") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Shows the GX_msglist items queued by the event and Load routines, using the display
            // mode set in initialize_properties.
            GxWebStd.gx_msg_list( context, "", (int)(context.GX_msglist.DisplayMode), StyleString, ClassString, sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            /* End of table */
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_GG2e( true) ;
         }
         else
         {
            wb_table2_5_GG2e( false) ;
         }
         return  ;
      }

		/// <summary>
		/// Initializes, then sets document, item and unit from positions 0, 1 and 2 of the array
		/// and echoes each one to the client.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV91ParmNroDocumento = System.Convert.ToInt32(getParm(obj,0));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParmNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91ParmNroDocumento), 6, 0)));
			AV92ParmNroItem = System.Convert.ToInt32(getParm(obj,1));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92ParmNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92ParmNroItem), 6, 0)));
			AV93ParmNroUnidade = System.Convert.ToInt16(getParm(obj,2));
			context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93ParmNroUnidade), 3, 0)));
		}

		/// <summary>
		/// Renders the component wrapped. It swaps in the local message list, runs PAGG2, WSGG2 and
		/// WEGG2, then saves the component's messages and restores the caller's list. nGotPars 1
		/// makes any INITWEB call on this instance skip URL parameters. The method returns an empty
		/// string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			context.SetWrapped(true);
			PAGG2( ) ;
			WSGG2( ) ;
			WEGG2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Unless a URL was created, records the names of the controls bound to each parameter.
		/// WCParametersSet writes them as _CTRL fields, so WCParametersGet reads each parameter
		/// from its control on the next post.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( ! IsUrlCreated( ) )
			{
				sCtrlAV91ParmNroDocumento = (string)((string)getParm(obj,0));
				sCtrlAV92ParmNroItem = (string)((string)getParm(obj,1));
				sCtrlAV93ParmNroUnidade = (string)((string)getParm(obj,2));
			}
		}

		/// <summary>
		/// Combines the two prefixes, runs PAGG2 and then reads the parameters back from posted
		/// hidden fields.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
													string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix ;
			PAGG2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Sets the prefix, registers the component and decides where the parameters come from. On
		/// a POST to an existing instance before global startup, they come from posted fields;
		/// otherwise from positions 2 to 4 of the array. It then compares them with the saved wcpO*
		/// values. A difference, such as saved document 10 and new document 12, calls
		/// setjustcreated, so STRUPGG0 and EVTGG2 skip posted values and events. Finally the wcpO*
		/// fields take the current values.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "quariren094");
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
			}
			PAGG2( ) ;
			if ( ! ( GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) || ( context.wbGlbDoneStart != 0 ) ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV91ParmNroDocumento = System.Convert.ToInt32(getParm(obj,2));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParmNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91ParmNroDocumento), 6, 0)));
				AV92ParmNroItem = System.Convert.ToInt32(getParm(obj,3));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92ParmNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92ParmNroItem), 6, 0)));
				AV93ParmNroUnidade = System.Convert.ToInt16(getParm(obj,4));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93ParmNroUnidade), 3, 0)));
			}
			wcpOAV91ParmNroDocumento = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV91ParmNroDocumento"), ",", "."));
			wcpOAV92ParmNroItem = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV92ParmNroItem"), ",", "."));
			wcpOAV93ParmNroUnidade = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV93ParmNroUnidade"), ",", "."));
			if ( ! GetJustCreated( ) && ( ( AV91ParmNroDocumento != wcpOAV91ParmNroDocumento ) || ( AV92ParmNroItem != wcpOAV92ParmNroItem ) || ( AV93ParmNroUnidade != wcpOAV93ParmNroUnidade ) ) )
			{
				setjustcreated();
			}
			wcpOAV91ParmNroDocumento = AV91ParmNroDocumento;
			wcpOAV92ParmNroItem = AV92ParmNroItem;
			wcpOAV93ParmNroUnidade = AV93ParmNroUnidade;
		}

		/// <summary>
		/// For each parameter, if a bound control name was posted as _CTRL, the value is read from
		/// that control. Otherwise it comes from the _PARM hidden field written by WCParametersSet.
		/// </summary>
		protected void WCParametersGet( )
		{
			/* Read variables values. */
			sCtrlAV91ParmNroDocumento = cgiGet( sPrefix+"AV91ParmNroDocumento_CTRL");
			if ( StringUtil.Len( sCtrlAV91ParmNroDocumento) > 0 )
			{
				AV91ParmNroDocumento = (int)(context.localUtil.CToN( cgiGet( sCtrlAV91ParmNroDocumento), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV91ParmNroDocumento", StringUtil.LTrim( StringUtil.Str( (decimal)(AV91ParmNroDocumento), 6, 0)));
			}
			else
			{
				AV91ParmNroDocumento = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV91ParmNroDocumento_PARM"), ",", "."));
			}
			sCtrlAV92ParmNroItem = cgiGet( sPrefix+"AV92ParmNroItem_CTRL");
			if ( StringUtil.Len( sCtrlAV92ParmNroItem) > 0 )
			{
				AV92ParmNroItem = (int)(context.localUtil.CToN( cgiGet( sCtrlAV92ParmNroItem), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV92ParmNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(AV92ParmNroItem), 6, 0)));
			}
			else
			{
				AV92ParmNroItem = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV92ParmNroItem_PARM"), ",", "."));
			}
			sCtrlAV93ParmNroUnidade = cgiGet( sPrefix+"AV93ParmNroUnidade_CTRL");
			if ( StringUtil.Len( sCtrlAV93ParmNroUnidade) > 0 )
			{
				AV93ParmNroUnidade = (short)(context.localUtil.CToN( cgiGet( sCtrlAV93ParmNroUnidade), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV93ParmNroUnidade", StringUtil.LTrim( StringUtil.Str( (decimal)(AV93ParmNroUnidade), 3, 0)));
			}
			else
			{
				AV93ParmNroUnidade = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV93ParmNroUnidade_PARM"), ",", "."));
			}
		}

		/// <summary>
		/// Handles an event for this instance inside the caller's request. It swaps the message
		/// lists, runs INITWEB and PAGG2 with nDraw 0, takes the event name from the caller,
		/// reloads the parameters and runs WSGG2. Drawing is left to componentdraw.
		/// </summary>
		public override void componentprocess( string sPPrefix ,
											   string sPSFPrefix ,
											   string sCompEvt )
		{
			sCompPrefix = sPPrefix;
			sSFPrefix = sPSFPrefix;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			nDraw = 0;
			PAGG2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WSGG2( ) ;
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Runs WCStart only when startup has not run yet.
		/// </summary>
		public override void componentstart( )
		{
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         /* End function componentstart */
		}

		/// <summary>
		/// nDraw 1 lets STARTGG2 run STRUPGG0 in component mode. Messages raised meanwhile go to
		/// the local list and are saved under the prefix.
		/// </summary>
		protected void WCStart( )
		{
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WSGG2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

		/// <summary>
		/// Writes each parameter as a _PARM field under the prefix, with width 6 for document and
		/// item and 3 for unit. When a parameter is bound, the control's name is also written as
		/// _CTRL.
		/// </summary>
		protected void WCParametersSet( )
		{
         GxWebStd.gx_hidden_field( context, sPrefix+"AV91ParmNroDocumento_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91ParmNroDocumento), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV91ParmNroDocumento)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV91ParmNroDocumento_CTRL", StringUtil.RTrim( sCtrlAV91ParmNroDocumento));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV92ParmNroItem_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92ParmNroItem), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV92ParmNroItem)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV92ParmNroItem_CTRL", StringUtil.RTrim( sCtrlAV92ParmNroItem));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV93ParmNroUnidade_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93ParmNroUnidade), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV93ParmNroUnidade)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV93ParmNroUnidade_CTRL", StringUtil.RTrim( sCtrlAV93ParmNroUnidade));
         }
      }

		/// <summary>
		/// Makes sure startup has run, writes the parameter fields, then lets WEGG2 refresh and
		/// draw. cleanup flushes the output.
		/// </summary>
		public override void componentdraw( )
		{
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WEGG2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

		/// <summary>
		/// Returns the posted value of a variable given its name. A leading "&amp;" is dropped and
		/// the rest upper-cased after the prefix and "v", so "&amp;UsbCod" becomes "UsbCod" and is
		/// read as the prefix plus "vUSBCOD".
		/// </summary>
		public override string getstring( string sGXControl )
		{
         string sCtrlName;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
		}

		public override void componentjscripts( )
		{
			 include_jscripts( ) ;
		}

		public override void componentthemes( )
		{
			 define_styles( ) ;
		}

		/// <summary>
		/// Adds the theme style sheet, then each script in Form.Jscriptsrc. The list is indexed
		/// from 1 through Count inclusive.
		/// </summary>
		protected void define_styles( )
		{
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?15492189");
            idxLst = (int)(idxLst+1);
         }
         /* End function define_styles */
		}

		protected void include_jscripts( )
		{
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("quariren094.js", "?15492189");
         /* End function include_jscripts */
      }

		/// <summary>
		/// Control names are the prefix plus fixed ids. They must match the names used in posted
		/// fields and client script, and they are recomputed whenever the prefix may have changed.
		/// </summary>
		protected void init_default_properties( )
		{
         bttButtonenter_Internalname = sPrefix+"BUTTONENTER";
         bttBtnesqueceusenha_Internalname = sPrefix+"BTNESQUECEUSENHA";
         bttButton1_Internalname = sPrefix+"BUTTON1";
         lblTitulo_Internalname = sPrefix+"TITULO";
         tblTable3_Internalname = sPrefix+"TABLE3";
         lblCodigocpf_Internalname = sPrefix+"CODIGOCPF";
         lblLeitorcp_Internalname = sPrefix+"LEITORCP";
         edtavUsbcod_Internalname = sPrefix+"vUSBCOD";
         lblTbcpf_Internalname = sPrefix+"TBCPF";
         edtavScrnrocpf_Internalname = sPrefix+"vSCRNROCPF";
         lblLabelsenha_Internalname = sPrefix+"LABELSENHA";
         edtavSenhadigit_Internalname = sPrefix+"vSENHADIGIT";
         tblFazlogin_Internalname = sPrefix+"FAZLOGIN";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Form.Internalname = sPrefix+"FORM";
      }

		/// <summary>
		/// Sets default visibility, enabled state and Portuguese captions, which E11GG2 and S112
		/// then override per request. The message display mode is set to 1.
		/// </summary>
		protected void initialize_properties( )
		{
         init_default_properties( ) ;
         bttBtnesqueceusenha_Enabled = 1;
         bttBtnesqueceusenha_Visible = 1;
         bttButtonenter_Enabled = 1;
         edtavSenhadigit_Jsonclick = "";
         edtavScrnrocpf_Jsonclick = "";
         lblTbcpf_Visible = 1;
         edtavUsbcod_Jsonclick = "";
         lblLeitorcp_Visible = 1;
         lblCodigocpf_Link = "";
         lblCodigocpf_Visible = 1;
         bttBtnesqueceusenha_Caption = "Esqueceu a senha";
         bttButtonenter_Caption = "Confirmar";
         lblTitulo_Caption = "Identificação do leitor";
         lblCodigocpf_Caption = "Obtenha seu código via CPF";
         lblTbcpf_Caption = "CPF";
         lblLeitorcp_Caption = "Leitor";
         tblFazlogin_Visible = 1;
         edtavUsbcod_Visible = 1;
         edtavScrnrocpf_Visible = 1;
         lblLabelsenha_Caption = "Senha";
         edtavSenhadigit_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

		/// <summary>
		/// Flushes the output. Connections are closed only for standalone instances (IsMain),
		/// leaving a shared context's connections to the caller.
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
		/// Sets string fields to empty and allocates the row buffers. The arrays given to
		/// DataStoreProvider are bound per cursor in index order 0 to 6, matching the
		/// pr_default.execute(n) calls: 0 and 1 read configuration, 2 the reader for login, 3 the
		/// help text, 4 and 5 the reader for a password reset, and 6 the parameters. Assigning new
		/// arrays to these fields later would leave the provider writing into the old ones.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			Gx_date = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GX_FocusControl = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV69UsbCod = "";
			AV55SenhaDigit = "";
			AV13CodIdiomaLeitor = "";
			AV72UsbNom = "";
			AV36IndVisaoUs = "";
			scmdbuf = "";
			H00GG2_A122CfgCod = new string[] {""} ;
			H00GG2_A127CfgValCont = new string[] {""} ;
			A122CfgCod = "";
			A127CfgValCont = "";
			AV108TipMailBiblioteca = "";
			AV102IndPedeSenhaLeitor = "";
			AV104IndRenovacaoLiberada = "";
			AV97IndDsiLiberado = "";
			AV96IndCampoParaLogin = "";
			AV106IndVerConexao = "";
			AV103IndPodeMudarEmail = "";
			AV105IndSolCompraLiberada = "";
			AV95IndBibliogLiberada = "";
			AV98IndFolksonomiaLiberada = "";
			AV100IndMostraLegislacao = "";
			AV101IndMostraThesaurus = "";
			AV99IndMostraAPP = "";
			AV111IndExibeCamposMarc = "";
			AV112IndExibeComentarios = "";
			AV31IndEspacos = "";
			H00GG3_A122CfgCod = new string[] {""} ;
			H00GG3_A127CfgValCont = new string[] {""} ;
			AV70UsbCodAux = "";
			AV76EndAplicacaoNaWeb = "";
			AV75CfgLinguagemWeb = "";
			AV77CfgValConteudo = "";
			AV81DscExtensao = "";
			AV85UsbCodLeitor = "";
			AV62TemErro = "";
			AV74UsuCodReal = "";
			Gx_msg = "";
			H00GG4_A787UsbCod = new string[] {""} ;
			H00GG4_A786UsbNom = new string[] {""} ;
			H00GG4_A883TiuCod = new string[] {""} ;
			H00GG4_A942UsbIndAtiv = new string[] {""} ;
			H00GG4_A779SetCod = new int[1] ;
			H00GG4_n779SetCod = new bool[] {false} ;
			A787UsbCod = "";
			A786UsbNom = "";
			A883TiuCod = "";
			A942UsbIndAtiv = "";
			AV28IdUsuario = "";
			AV66TiuCod = "";
			AV110IndSenhaJaCriptografada = "";
			AV89MsgRetorno = "";
			H00GG5_A1091CarValText = new string[] {""} ;
			H00GG5_n1091CarValText = new bool[] {false} ;
			H00GG5_A86CarNro = new short[1] ;
			A1091CarValText = "";
			AV7CadDescricao = "";
			AV86MsgLogin = "";
			AV109IndPodeMudarSenha = "";
			H00GG6_A883TiuCod = new string[] {""} ;
			H00GG6_A787UsbCod = new string[] {""} ;
			H00GG6_A786UsbNom = new string[] {""} ;
			H00GG6_A1014TiuTipAute = new string[] {""} ;
			H00GG6_n1014TiuTipAute = new bool[] {false} ;
			H00GG6_A941UsbEndElet = new string[] {""} ;
			A1014TiuTipAute = "";
			A941UsbEndElet = "";
			H00GG7_A787UsbCod = new string[] {""} ;
			H00GG7_A786UsbNom = new string[] {""} ;
			H00GG7_A779SetCod = new int[1] ;
			H00GG7_n779SetCod = new bool[] {false} ;
			H00GG7_A941UsbEndElet = new string[] {""} ;
			AV82DiaCaracter = "";
			AV78CodUnidadeDepositariaCaracter = "";
			AV54SenhaCriptoMd5 = "";
			AV32IndExisteSenha = "";
			AV37IpCliente = "";
			AV68TxtEmail = "";
			AV80ValChaveParaCriptografar = "";
			AV79ValChaveCriptografada = "";
			AV71UsbEmail = "";
			AV29IndAutent = "";
			AV73UserName = "";
			AV48PassWord = "";
			AV42NomSmtp = "";
			AV65TipProtocolo = "";
			H00GG8_A559ParCod = new short[1] ;
			H00GG8_A587ParNomCida = new string[] {""} ;
			H00GG8_A588ParNomRepo = new string[] {""} ;
			H00GG8_A589ParNroCRB = new string[] {""} ;
			H00GG8_A567ParDesEndE = new string[] {""} ;
			A587ParNomCida = "";
			A588ParNomRepo = "";
			A589ParNroCRB = "";
			A567ParDesEndE = "";
			AV12Cidade = "";
			AV41NomRespons = "";
			AV44NroCrb = "";
			AV22EmailBibli = "";
			AV38NomDestino = "";
			AV25EndDestino = "";
			AV5Assunto = "";
			AV40NomEmissor = "";
			AV26EndEmissor = "";
			AV24EndCopia = "";
			AV30IndDebug = "";
			// 120 attachment slots, all blank, passed by reference to pgsp039.
			AV6attach = new string [120] ;
			GX_I = 1;
			while ( GX_I <= 120 )
			{
				AV6attach[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV21DscErroRetorno = "";
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			lblCodigocpf_Jsonclick = "";
			lblLeitorcp_Jsonclick = "";
			TempTags = "";
			lblTbcpf_Jsonclick = "";
			lblLabelsenha_Jsonclick = "";
			bttButtonenter_Jsonclick = "";
			bttBtnesqueceusenha_Jsonclick = "";
			bttButton1_Jsonclick = "";
			lblTitulo_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV91ParmNroDocumento = "";
			sCtrlAV92ParmNroItem = "";
			sCtrlAV93ParmNroUnidade = "";
			GXt_char7 = "";
			GXt_char8 = "";
			pr_default = new DataStoreProvider(context, new quariren094__default(),
				new Object[][] {
					new Object[] {
					H00GG2_A122CfgCod, H00GG2_A127CfgValCont
					}
					, new Object[] {
					H00GG3_A122CfgCod, H00GG3_A127CfgValCont
					}
					, new Object[] {
					H00GG4_A787UsbCod, H00GG4_A786UsbNom, H00GG4_A883TiuCod, H00GG4_A942UsbIndAtiv, H00GG4_A779SetCod, H00GG4_n779SetCod
					}
					, new Object[] {
					H00GG5_A1091CarValText, H00GG5_n1091CarValText, H00GG5_A86CarNro
					}
					, new Object[] {
					H00GG6_A883TiuCod, H00GG6_A787UsbCod, H00GG6_A786UsbNom, H00GG6_A1014TiuTipAute, H00GG6_n1014TiuTipAute, H00GG6_A941UsbEndElet
					}
					, new Object[] {
					H00GG7_A787UsbCod, H00GG7_A786UsbNom, H00GG7_A779SetCod, H00GG7_n779SetCod, H00GG7_A941UsbEndElet
					}
					, new Object[] {
					H00GG8_A559ParCod, H00GG8_A587ParNomCida, H00GG8_A588ParNomRepo, H00GG8_A589ParNroCRB, H00GG8_A567ParDesEndE
					}
				}
			);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( ) ;
			Gx_date = DateTimeUtil.Today( ) ;
			context.Gx_err = 0;
			// Builds the prompt link with the prefix in effect at this point. STRUPGG0 builds it
			// again with the prefix current at startup.
			lblCodigocpf_Link = "javascript:gx.popup.openPrompt('quariren083.aspx',[{Ctrl:gx.dom.el('"+sPrefix+"vUSBCOD'), id:'"+sPrefix+"vUSBCOD',isOut:true,isKey:false,isLastKey:false}],null,'"+sPrefix+"', false,false);";
		}

		/// <summary>
		/// Document, item and unit parameters, carried between posts in hidden fields.
		/// </summary>
		private short AV93ParmNroUnidade ;
		/// <summary>
		/// The parameter values last seen by componentprepare. They are written to hidden fields
		/// and compared there to detect changed parameters.
		/// </summary>
		private short wcpOAV93ParmNroUnidade ;
		/// <summary>
		/// Set to 1 by getresponse, which makes INITWEB skip reading URL parameters.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short nDynComponent ;
		private short initialized ;
		private short wbEnd ;
		private short wbStart ;
		private short nDraw ;
		/// <summary>
		/// 1 once STRUPGG0 has run. It keeps startup to once per instance and is checked by
		/// componentstart and componentdraw.
		/// </summary>
		private short nDoneStart ;
		/// <summary>
		/// 1 once PAGG2 has run for this instance.
		/// </summary>
		private short nDonePA ;
		private short AV107QtdMesesAquisicoes ;
		private short AV10CarNro ;
		private short A86CarNro ;
		private short AV83Dia ;
		private short A559ParCod ;
		private short AV14CodRetorno ;
		private short nGXWrapped ;
		private int AV91ParmNroDocumento ;
		private int AV92ParmNroItem ;
		private int wcpOAV91ParmNroDocumento ;
		private int wcpOAV92ParmNroItem ;
		private int edtavSenhadigit_Visible ;
		private int lblTbcpf_Visible ;
		private int edtavScrnrocpf_Visible ;
		private int lblLeitorcp_Visible ;
		private int edtavUsbcod_Visible ;
		private int lblCodigocpf_Visible ;
		private int bttBtnesqueceusenha_Visible ;
		private int A779SetCod ;
		private int tblFazlogin_Visible ;
		private int bttButtonenter_Enabled ;
		private int bttBtnesqueceusenha_Enabled ;
		private int AV46NroPortaSmtp ;
		private int idxLst ;
		private int GX_I ;
		/// <summary>
		/// long, because the accepted CPF range of up to 999999999999999 does not fit in an int.
		/// </summary>
		private long AV94ScrNroCPF ;
		/// <summary>
		/// Length of the trimmed code, used with AV19Diferenca to left-pad the code to 14
		/// characters in E12GG2.
		/// </summary>
		private long AV61Tamanho ;
		private long AV19Diferenca ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string sPrefix ;
		private string sCompPrefix ;
		private string sSFPrefix ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string GXt_char6 ;
		private string GX_FocusControl ;
		private string sXEvt ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavUsbcod_Internalname ;
		private string lblCodigocpf_Link ;
		private string lblCodigocpf_Internalname ;
		/// <summary>
		/// Reader code as typed, looked up or padded. It drives the Load greeting and the
		/// forgot-password routine.
		/// </summary>
		private string AV69UsbCod ;
		private string edtavScrnrocpf_Internalname ;
		private string AV55SenhaDigit ;
		private string edtavSenhadigit_Internalname ;
		private string AV13CodIdiomaLeitor ;
		private string AV72UsbNom ;
		private string AV36IndVisaoUs ;
		private string scmdbuf ;
		private string A122CfgCod ;
		private string A127CfgValCont ;
		private string AV108TipMailBiblioteca ;
		private string AV102IndPedeSenhaLeitor ;
		private string AV104IndRenovacaoLiberada ;
		private string AV97IndDsiLiberado ;
		/// <summary>
		/// Login field setting: "C" uses the reader code and "F" the CPF lookup; any other value
		/// fails in E12GG2.
		/// </summary>
		private string AV96IndCampoParaLogin ;
		private string AV106IndVerConexao ;
		private string AV103IndPodeMudarEmail ;
		private string AV105IndSolCompraLiberada ;
		private string AV95IndBibliogLiberada ;
		private string AV98IndFolksonomiaLiberada ;
		private string AV100IndMostraLegislacao ;
		private string AV101IndMostraThesaurus ;
		private string AV99IndMostraAPP ;
		private string AV111IndExibeCamposMarc ;
		private string AV112IndExibeComentarios ;
		private string AV31IndEspacos ;
		private string lblLabelsenha_Caption ;
		private string lblLabelsenha_Internalname ;
		private string AV70UsbCodAux ;
		private string lblTbcpf_Internalname ;
		private string lblLeitorcp_Internalname ;
		private string AV76EndAplicacaoNaWeb ;
		private string AV75CfgLinguagemWeb ;
		private string AV77CfgValConteudo ;
		private string AV81DscExtensao ;
		private string AV85UsbCodLeitor ;
		/// <summary>
		/// "N" means no error so far, and the routines set "S" on failure. It starts empty, and
		/// E11GG2 sets it to "N" only when a current reader exists.
		/// </summary>
		private string AV62TemErro ;
		private string bttBtnesqueceusenha_Internalname ;
		private string AV74UsuCodReal ;
		private string Gx_msg ;
		private string A787UsbCod ;
		private string A786UsbNom ;
		private string A883TiuCod ;
		private string A942UsbIndAtiv ;
		private string AV28IdUsuario ;
		private string AV66TiuCod ;
		private string AV110IndSenhaJaCriptografada ;
		private string AV89MsgRetorno ;
		private string AV86MsgLogin ;
		private string tblFazlogin_Internalname ;
		private string bttButtonenter_Internalname ;
		private string AV109IndPodeMudarSenha ;
		private string A1014TiuTipAute ;
		private string A941UsbEndElet ;
		private string AV82DiaCaracter ;
		private string AV78CodUnidadeDepositariaCaracter ;
		private string AV54SenhaCriptoMd5 ;
		private string AV32IndExisteSenha ;
		private string AV37IpCliente ;
		private string AV80ValChaveParaCriptografar ;
		private string AV79ValChaveCriptografada ;
		private string AV71UsbEmail ;
		private string AV29IndAutent ;
		private string AV73UserName ;
		private string AV48PassWord ;
		private string AV42NomSmtp ;
		private string AV65TipProtocolo ;
		private string A587ParNomCida ;
		private string A588ParNomRepo ;
		private string A589ParNroCRB ;
		private string A567ParDesEndE ;
		private string AV12Cidade ;
		private string AV41NomRespons ;
		private string AV44NroCrb ;
		private string AV22EmailBibli ;
		private string AV38NomDestino ;
		private string AV25EndDestino ;
		private string AV5Assunto ;
		private string AV40NomEmissor ;
		private string AV26EndEmissor ;
		private string AV24EndCopia ;
		private string AV30IndDebug ;
		private string[] AV6attach ;
		private string AV21DscErroRetorno ;
		private string lblLeitorcp_Caption ;
		private string lblTbcpf_Caption ;
		private string lblCodigocpf_Caption ;
		private string lblTitulo_Caption ;
		private string lblTitulo_Internalname ;
		private string bttButtonenter_Caption ;
		private string bttBtnesqueceusenha_Caption ;
		private string sStyleString ;
		private string tblTable2_Internalname ;
		private string ClassString ;
		private string StyleString ;
		private string lblCodigocpf_Jsonclick ;
		private string lblLeitorcp_Jsonclick ;
		private string TempTags ;
		private string edtavUsbcod_Jsonclick ;
		private string lblTbcpf_Jsonclick ;
		private string edtavScrnrocpf_Jsonclick ;
		private string lblLabelsenha_Jsonclick ;
		private string edtavSenhadigit_Jsonclick ;
		private string tblTable3_Internalname ;
		private string bttButtonenter_Jsonclick ;
		private string bttBtnesqueceusenha_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string lblTitulo_Jsonclick ;
		private string sCtrlAV91ParmNroDocumento ;
		private string sCtrlAV92ParmNroItem ;
		private string sCtrlAV93ParmNroUnidade ;
		private string GXt_char7 ;
		/// <summary>
		/// Temporary for arguments to pgsp179 and pgsp039.
		/// </summary>
		private string GXt_char8 ;
		private DateTime Gx_date ;
		private bool entryPointCalled ;
		/// <summary>
		/// True once the table chain has finished, so a repeated WBGG0 in the same instance writes
		/// nothing.
		/// </summary>
		private bool wbLoad ;
		/// <summary>
		/// Set true by WEGG2 before Refresh and false in the ENTER branch just before its test.
		/// </summary>
		private bool Rfr0gs ;
		/// <summary>
		/// Form error flag: set when a posted value is rejected, and it blocks event dispatch in
		/// EVTGG2.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool n779SetCod ;
		private bool n1091CarValText ;
		private bool n1014TiuTipAute ;
		private string A1091CarValText ;
		private string AV7CadDescricao ;
		private string AV68TxtEmail ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor provider for the seven cursors, indexed 0 to 6. Each read is followed by close
		/// with the same index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] H00GG2_A122CfgCod ;
		private string[] H00GG2_A127CfgValCont ;
		private string[] H00GG3_A122CfgCod ;
		private string[] H00GG3_A127CfgValCont ;
		private string[] H00GG4_A787UsbCod ;
		private string[] H00GG4_A786UsbNom ;
		private string[] H00GG4_A883TiuCod ;
		private string[] H00GG4_A942UsbIndAtiv ;
		private int[] H00GG4_A779SetCod ;
		private bool[] H00GG4_n779SetCod ;
		private string[] H00GG5_A1091CarValText ;
		private bool[] H00GG5_n1091CarValText ;
		private short[] H00GG5_A86CarNro ;
		private string[] H00GG6_A883TiuCod ;
		private string[] H00GG6_A787UsbCod ;
		private string[] H00GG6_A786UsbNom ;
		private string[] H00GG6_A1014TiuTipAute ;
		private bool[] H00GG6_n1014TiuTipAute ;
		private string[] H00GG6_A941UsbEndElet ;
		private string[] H00GG7_A787UsbCod ;
		private string[] H00GG7_A786UsbNom ;
		private int[] H00GG7_A779SetCod ;
		private bool[] H00GG7_n779SetCod ;
		private string[] H00GG7_A941UsbEndElet ;
		private short[] H00GG8_A559ParCod ;
		private string[] H00GG8_A587ParNomCida ;
		private string[] H00GG8_A588ParNomRepo ;
		private string[] H00GG8_A589ParNroCRB ;
		private string[] H00GG8_A567ParDesEndE ;
		/// <summary>
		/// The caller's message list is saved in BackMsgLst while LclMsgLst collects this
		/// component's messages, and it is restored afterwards.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
