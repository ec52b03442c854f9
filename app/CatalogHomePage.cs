/*
 * Serves a library catalogue search home page as an HTTP handler: it reads configuration and
 * session data, fills the search controls, and answers posted events by setting a redirect or
 * adding a message. Each request runs webExecute (or getresponse when the page is wrapped), then
 * INITWEB to check the request, LoadComboDefaults, and then StartPage, where ReadStartupValues
 * calls OnStart and afterwards reads the posted field values. DispatchEvent then runs the handler
 * named in the hidden _EventName field. FinishResponse renders the page only when no handler has
 * set context.wjLoc. The RenderXxx / RenderXxxEnd methods form one chain that writes nested HTML
 * tables, and their wbgen flag decides whether any markup is written at all.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Base;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Data.Common;
using System.Web.SessionState;
using GeneXus.Programs;

/// <summary>
/// HTTP handler for the catalogue home page; IRequiresSessionState gives it access to session data
/// during the request.
/// </summary>
public class CatalogHomePage : GXHttpHandler, IRequiresSessionState
{
	/// <summary>
	/// Stand-alone entry: builds its own context, loads the data stores and marks itself IsMain, so
	/// cleanup closes the database connections when the request ends.
	/// </summary>
	public CatalogHomePage( )
	{
		context = new GeneXus.Application.GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true ;
		context.SetTheme("Thm001");
	}

	/// <summary>
	/// Embedded entry that reuses the caller's context; IsMain is false, so cleanup leaves closing
	/// the connections to whoever owns the context.
	/// </summary>
	public CatalogHomePage( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Public entry point; it sets isStatic to false through executePrivate and then runs the full
	/// webExecute cycle.
	/// </summary>
	public void execute( )
	{
		executePrivate();
	}

	private void executePrivate( )
	{
		this.isStatic = false;
		webExecute();
	}

	/// <summary>
	/// Creates the control objects that LoadComboDefaults, OnStart and the Render methods fill; it
	/// must run before initialize_properties, which sets cmbavTidcod.Enabled.
	/// </summary>
	protected override void createObjects( )
	{
		radavTipcons1 = new GXRadio();
		radavIncluiperiodico = new GXRadio();
		cmbavTidcod = new GXCombobox();
		cmbavInddeveterexemplar = new GXCombobox();
		cmbavUndloccod = new GXCombobox();
	}

	/// <summary>
	/// Resets the control properties, then checks the first request parameter to decide whether
	/// this is a dynamic Ajax call, an Ajax event or a normal page request. When nGotPars is
	/// nonzero (set by getresponse), the parameter handling is skipped.
	/// </summary>
	protected void INITWEB( )
	{
		initialize_properties( ) ;
		if ( nGotPars == 0 )
		{
			entryPointCalled = false;
			// The raw parameter is saved in gxfirstwebparm_bkp so that a normal request can go on
			// with the value as sent, not the decrypted one.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			// "dyncall" serves the request fully through dyncall with the next parameter and
			// returns early; a failed Ajax validation sets GxWebError to 1, which stops all page
			// processing in webExecute.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return ;
				}
				dyncall( GetNextPar( )) ;
				return ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return ;
				}
				// In Ajax event mode the real first parameter follows the "gxajaxEvt" marker, so
				// the next parameter replaces it.
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// A plain request is still validated, with IsValidAjaxCall(false); if it fails,
				// GxWebError stops rendering.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
		}
		context.SetTheme("Thm001");
	}

	/// <summary>
	/// Runs one request from start to end: it creates the objects, checks the parameters, sets the
	/// control defaults, runs startup and the posted event, renders or redirects, and for Ajax
	/// requests writes either the JSON response or the redirect commands. cleanup runs on every
	/// path.
	/// </summary>
	public override void webExecute( )
	{
		// createObjects and initialize run only while initialized is 0; they allocate the
		// controls, the form and the data-store cursors that every later step uses.
		if ( initialized == 0 )
		{
			createObjects();
			initialize();
		}
		INITWEB( ) ;
		// Dynamic Ajax calls were fully answered inside INITWEB, so the whole page cycle is
		// skipped for them.
		if ( ! isAjaxCallMode( ) )
		{
			LoadComboDefaults( ) ;
			// GxWebError is nonzero when INITWEB rejected the request; in that case neither
			// startup nor rendering runs.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				context.Gx_err = 0;
				RunStartupAndEvents( ) ;
				if ( ! isAjaxCallMode( ) )
				{
					FinishResponse( ) ;
				}
			}
			// For Ajax requests, output is switched back on here (RenderBody turned it off) so
			// that only the JSON payload or the redirect is sent.
			if ( context.isAjaxRequest( ) )
			{
				enableOutput();
				if ( ! context.isAjaxRequest( ) )
				{
					context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
				}
				// An empty wjLoc means no handler asked for navigation, so the accumulated JSON
				// response is returned. Otherwise the client is redirected to wjLoc.
				if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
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
		// flushBuffer, then connection close only when IsMain; this runs even when GxWebError
		// stopped processing.
		cleanup();
	}

	protected void RenderHtmlHeaders( )
	{
		// The header sets a private cache with max-age of 2 seconds for the full page.
		GxWebStd.gx_html_headers( context, 0, "private", "max-age=2", Form.Meta, Form.Metaequiv, "");
	}

	/// <summary>
	/// Writes the head (title, base URL, styles, scripts) and the opening body and form tags. It
	/// must run after OnStart, because define_styles reads Form.Jscriptsrc and the body tag reads
	/// Form.Background and Form.Backcolor, which OnStart sets.
	/// </summary>
	protected void RenderHtmlOpenForm( )
	{
		context.WriteHtmlText( "<title>") ;
		context.WriteHtmlText( "Bkp 21dez2011") ;
		context.WriteHtmlTextNl( "</title>") ;
		// sDynURL is set only by getresponse; when it is set, a BASE tag makes relative links
		// resolve against the URL passed in.
		if ( StringUtil.Len( sDynURL) > 0 )
		{
			context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
		}
		define_styles( ) ;
		// Smart devices get their own script bundle; both branches load gxcfg.js.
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
		context.CloseHtmlHeader();
		// FormProcess attaches the client key handlers to the body tag written below.
		FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
		context.WriteHtmlText( "<body") ;
		if ( ! string.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
		{
			context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
		}
		// The body starts at opacity 0; the background colour comes from Form.Backcolor, which
		// OnStart builds from the CORBACKWEB configuration value.
		context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
		context.skipLines(1);
		// The form posts back to priveliabkp.aspx, and the three hidden fields below carry the
		// event name, grid id and row id that DispatchEvent reads on the next POST.
		context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("priveliabkp.aspx") +"\" class=\"Form\">") ;
		GxWebStd.gx_hidden_field( context, "_EventName", "");
		GxWebStd.gx_hidden_field( context, "_EventGridId", "");
		GxWebStd.gx_hidden_field( context, "_EventRowId", "");
	}

	/// <summary>
	/// Closes the form after the body has been rendered: it writes the focus control hidden field,
	/// then the Ajax key, component objects, server commands and page state, all inside the form,
	/// and then the closing tags and trailing scripts.
	/// </summary>
	protected void RenderHtmlCloseForm( )
	{
		GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
		SendAjaxEncryptionKey();
		SendComponentObjects();
		SendServerCommands();
		SendState();
		context.WriteHtmlTextNl( "</form>") ;
		include_jscripts( ) ;
		context.WriteHtmlTextNl( "</body>") ;
		context.WriteHtmlTextNl( "</html>") ;
	}

	/// <summary>
	/// Writes the page body when wbLoad is false; otherwise it only walks the render chain with
	/// wbgen false, so that RenderFooterTableEnd still sets wbLoad. For Ajax requests output is
	/// disabled first, so nothing reaches the response.
	/// </summary>
	protected void RenderBody( )
	{
		if ( context.isAjaxRequest( ) )
		{
			disableOutput();
		}
		if ( ! wbLoad )
		{
			RenderHtmlHeaders( ) ;
			RenderHtmlOpenForm( ) ;
			ClassString = "Image";
			StyleString = "";
			// The logo bitmap and link come from imgImage1_Bitmap and imgImage1_Link, which
			// OnStart may replace with the logo file name and a link for a linked user.
			GxWebStd.gx_bitmap( context, imgImage1_Internalname, "", imgImage1_Bitmap, "Thm001", 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, imgImage1_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( " &nbsp; ") ;
			context.WriteHtmlText( "<p>") ;
			context.WriteHtmlText( "<font face=\"Arial\">") ;
			context.WriteHtmlText( "<font size=\"2\">") ;
			context.WriteHtmlText( "<font size=\"+0\">") ;
			context.WriteHtmlText( "<b>") ;
			context.WriteHtmlText( "<font face=\"Arial\">") ;
			context.WriteHtmlText( "<font size=\"2\">") ;
			context.WriteHtmlText( "<font size=\"+0\">") ;
			context.WriteHtmlText( "<b>") ;
			ClassString = "SubTitle";
			StyleString = "";
			// The label caption is lblMensagem_Caption, set by OnStart to a welcome text for a
			// connected reader or a plain instruction otherwise.
			GxWebStd.gx_label_ctrl( context, lblMensagem_Internalname, 1, 1, 0, lblMensagem_Caption, "", "", "", 0, lblMensagem_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</b>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</b>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</p>") ;
			context.WriteHtmlText( "<p>") ;
			ClassString = "ErrorViewer";
			StyleString = "";
			// Shows the messages queued in context.GX_msglist, such as the ones OnEnter and
			// OnDisconnect add instead of redirecting.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
			context.WriteHtmlText( "</p>") ;
			context.WriteHtmlText( "<p>") ;
			// Starts the table chain: search outer table, search fields table, toolbar table,
			// footer table. Each End method closes its table and calls the next section.
			RenderSearchOuterTable( true) ;
		}
		else
		{
			RenderSearchOuterTable( false) ;
		}
	}

	/// <summary>
	/// Closes the paragraph after the search tables and opens the next one for the toolbar; with
	/// wbgen false it only passes control on.
	/// </summary>
	protected void RenderSearchOuterTableEnd( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</p>") ;
			context.WriteHtmlText( "<p>") ;
			RenderToolbarTable( true) ;
		}
		else
		{
			RenderToolbarTable( false) ;
		}
	}

	/// <summary>
	/// Same step between the toolbar and the footer table.
	/// </summary>
	protected void RenderToolbarTableEnd( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</p>") ;
			context.WriteHtmlText( "<p>") ;
			RenderFooterTable( true) ;
		}
		else
		{
			RenderFooterTable( false) ;
		}
	}

	/// <summary>
	/// Last link of the render chain. Setting wbLoad to true marks the body as written, so a second
	/// RenderBody call in the same request writes nothing.
	/// </summary>
	protected void RenderFooterTableEnd( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</p>") ;
		}
		wbLoad = true;
	}

	/// <summary>
	/// Resets the per-request rendering and navigation flags, then loads the startup values. wjLoc
	/// and nUserReturn must be cleared here, because RefreshScreen and DispatchEvent skip their
	/// work when either is set.
	/// </summary>
	protected void StartPage( )
	{
		wbLoad = false;
		wbEnd = 0;
		wbStart = 0;
		Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
		Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
		Form.Meta.addItem("Description", "Bkp 21dez2011", 0) ;
		context.wjLoc = "";
		context.nUserReturn = 0;
		context.wbHandled = 0;
		wbErr = false;
		ReadStartupValues( ) ;
	}

	/// <summary>
	/// OnStart always runs before the posted event, because ReadStartupValues calls it from
	/// StartPage.
	/// </summary>
	protected void RunStartupAndEvents( )
	{
		StartPage( ) ;
		DispatchEvent( ) ;
	}

	/// <summary>
	/// Runs the handler for a posted event. GET requests and requests that already have a redirect,
	/// a user return or an error skip event handling.
	/// </summary>
	protected void DispatchEvent( )
	{
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
			{
				// These hidden fields were written empty by RenderHtmlOpenForm and are filled by
				// the client script before the post.
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// The first character is the event type and the rest is its name. Example:
					// "EENTER." gives type "E", then the trailing "." is checked and removed,
					// leaving "ENTER".
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
					if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
					{
						// Only names ending with "." are dispatched; an "E" event without the
						// trailing dot matches nothing and is only marked handled below.
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
						{
							sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
							// Most branches set wbHandled and call dynload_actions (empty here)
							// before their handler; ENTER calls it after OnEnter and clears Rfr0gs
							// first.
							if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
							{
								context.wbHandled = 1;
								if ( ! wbErr )
								{
									Rfr0gs = false;
									OnEnter( ) ;
									dynload_actions( ) ;
								}
							}
							else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								// A START event runs OnStart a second time in this request,
								// because ReadStartupValues already ran it from StartPage.
								OnStart( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'DESCONECTAR'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnDisconnect( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'FALE BIBLIOTECA'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnFaleBiblioteca( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'THESAURUS'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnThesaurus( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'AVANCADA'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnAdvancedSearch( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'CONSULTA_LEGISLACAO'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnLegislationSearch( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'SERVICOS'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnServices( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'ACERVO'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnCollectionListing( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "'INFORMAçõES'") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnInformation( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								// REFRESH only rebuilds the version and access-count label;
								// RefreshScreen calls the same method again during FinishResponse.
								OnRefreshAccessCount( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								OnLoad( ) ;
							}
							else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
							}
						}
					}
					// Any nonempty event name is marked handled, including names that match no
					// branch.
					context.wbHandled = 1;
				}
			}
		}
	}

	/// <summary>
	/// Renders the page unless a redirect is pending. The redirect check runs again after Refresh,
	/// because OnRefreshAccessCount, OnLoad or RenderBody could set one.
	/// </summary>
	protected void FinishResponse( )
	{
		if ( ! GxWebStd.gx_redirect( context) )
		{
			Rfr0gs = true;
			Refresh( ) ;
			if ( ! GxWebStd.gx_redirect( context) )
			{
				RenderHtmlCloseForm( ) ;
			}
		}
	}

	/// <summary>
	/// Sets the control names and the fixed radio and combo items once per object; nDonePA guards
	/// against adding the same items twice on a reused instance.
	/// </summary>
	protected void LoadComboDefaults( )
	{
		if ( nDonePA == 0 )
		{
			radavTipcons1.Name = "vTIPCONS1";
			radavTipcons1.WebTags = "";
			radavTipcons1.addItem("G", "Geral", 0);
			radavTipcons1.addItem("A", "Autor", 0);
			radavTipcons1.addItem("T", "Título", 0);
			radavTipcons1.addItem("P", "Assunto", 0);
			radavIncluiperiodico.Name = "vINCLUIPERIODICO";
			radavIncluiperiodico.WebTags = "";
			radavIncluiperiodico.addItem("S", "Inclui", 0);
			radavIncluiperiodico.addItem("N", "Não inclui", 0);
			cmbavTidcod.Name = "vTIDCOD";
			cmbavTidcod.WebTags = "";
			// Selects the first item for an empty material code. When this runs, cmbavTidcod has
			// no items yet, because OnStart fills it later, so ItemCount is 0 and the value stays
			// empty.
			if ( ( cmbavTidcod.ItemCount > 0 ) && string.IsNullOrEmpty(StringUtil.RTrim( AV88TidCod)) )
			{
				AV88TidCod = cmbavTidcod.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88TidCod", AV88TidCod);
			}
			cmbavInddeveterexemplar.Name = "vINDDEVETEREXEMPLAR";
			cmbavInddeveterexemplar.WebTags = "";
			cmbavInddeveterexemplar.addItem("S", "Deve existir ao menos um", 0);
			cmbavInddeveterexemplar.addItem("N", "Não precisa existir", 0);
			if ( ( cmbavInddeveterexemplar.ItemCount > 0 ) && string.IsNullOrEmpty(StringUtil.RTrim( AV148IndDeveTerExemplar)) )
			{
				AV148IndDeveTerExemplar = cmbavInddeveterexemplar.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV148IndDeveTerExemplar", AV148IndDeveTerExemplar);
			}
			cmbavUndloccod.Name = "vUNDLOCCOD";
			cmbavUndloccod.WebTags = "";
			// AV121UndLocCod is numeric, so the first item key is parsed with NumberUtil.Val; the
			// value is sent back padded through Str(…,6,0) and trimmed.
			if ( ( cmbavUndloccod.ItemCount > 0 ) && ( 0 == AV121UndLocCod ) )
			{
				AV121UndLocCod = (int)(NumberUtil.Val( cmbavUndloccod.getItemValue(1), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV121UndLocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV121UndLocCod), 6, 0)));
			}
			// nDonePA stays 1 for the life of the object, so these items are built only once.
			nDonePA = 1;
		}
	}

	/// <summary>
	/// Has an empty body; every event branch and GET request still calls it at its fixed point in
	/// the sequence.
	/// </summary>
	protected void dynload_actions( )
	{
	}

	protected void Refresh( )
	{
		RefreshScreen( ) ;
	}

	/// <summary>
	/// Updates the footer label, then loads and renders the body only while no redirect or user
	/// return is pending.
	/// </summary>
	protected void RefreshScreen( )
	{
		OnRefreshAccessCount( ) ;
		if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
		{
			OnLoad( ) ;
			RenderBody( ) ;
		}
	}

	/// <summary>
	/// Runs OnStart between the wbGlbDoneStart markers 0 and 1, then on POST copies the posted
	/// control values into the AV fields. Because OnStart sets defaults first, posted values
	/// overwrite them: OnStart sets AV9TipCons1 to "G", a posted "A" then replaces it.
	/// </summary>
	protected void ReadStartupValues( )
	{
		context.Gx_err = 0;
		context.wbGlbDoneStart = 0;
		OnStart( ) ;
		context.wbGlbDoneStart = 1;
		// A GET request has no posted values, so the defaults from OnStart remain.
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			AV9TipCons1 = cgiGet( radavTipcons1_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9TipCons1", AV9TipCons1);
			AV114IncluiPeriodico = cgiGet( radavIncluiperiodico_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV114IncluiPeriodico", AV114IncluiPeriodico);
			// Both the combo's CurrentValue and the AV field are set, so the combo renders the
			// posted selection and the value is also available to OnEnter.
			cmbavTidcod.CurrentValue = cgiGet( cmbavTidcod_Internalname);
			AV88TidCod = cgiGet( cmbavTidcod_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV88TidCod", AV88TidCod);
			cmbavInddeveterexemplar.CurrentValue = cgiGet( cmbavInddeveterexemplar_Internalname);
			AV148IndDeveTerExemplar = cgiGet( cmbavInddeveterexemplar_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV148IndDeveTerExemplar", AV148IndDeveTerExemplar);
			cmbavUndloccod.CurrentValue = cgiGet( cmbavUndloccod_Internalname);
			// The posted location key is a padded 6-character number such as " 12005";
			// NumberUtil.Val turns it into the int 12005.
			AV121UndLocCod = (int)(NumberUtil.Val( cgiGet( cmbavUndloccod_Internalname), "."));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV121UndLocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(AV121UndLocCod), 6, 0)));
			// The search expression has no combo object; it is read directly from the edit field
			// named vEXPRESSAO1.
			AV6Expressao1 = cgiGet( edtavExpressao1_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Expressao1", AV6Expressao1);
		}
		else
		{
			dynload_actions( ) ;
		}
	}

	/// <summary>
	/// Public wrapper that runs the ENTER handler without going through DispatchEvent.
	/// </summary>
	public void GXEnter( )
	{
		OnEnter( ) ;
	}

	/// <summary>
	/// Runs a search. When the maintenance flag is "S" or the expression is empty, a message is
	/// shown and no redirect is set. Otherwise the expression is normalised and the search
	/// parameters are packed into a redirect to zaldavan.aspx.
	/// </summary>
	protected void OnEnter( )
	{
		// Both values are passed by reference and replaced by the callee; only
		// AV132IndConsultaManutencao is checked, against "S".
		new MaintenanceStatusReader(context ).execute( ref  AV133IndEstatAtivada, ref  AV132IndConsultaManutencao) ;
		if ( StringUtil.StrCmp(AV132IndConsultaManutencao, "S") == 0 )
		{
			GX_msglist.addItem("CONSULTA EM MANUTENÇÃO. AGUARDE ...");
		}
		else if ( string.IsNullOrEmpty(StringUtil.RTrim( AV6Expressao1)) )
		{
			GX_msglist.addItem("Informe a expressão de busca.");
		}
		else
		{
			// Called with "G" and the same key that OnStart passes with "L"; the expression may be
			// changed through the ref parameter and is sent back to the client.
			new garnorex366(context ).execute(  "G",  "multiacervo_mih001", ref  AV6Expressao1) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Expressao1", AV6Expressao1);
			AV127UndCod = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Str( (decimal)(AV121UndLocCod), 6, 0), 1, 3), "."));
			AV128LocCod = (short)(NumberUtil.Val( StringUtil.Substring( StringUtil.Str( (decimal)(AV121UndLocCod), 6, 0), 4, 3), "."));
			AV118TxtAux250a = AV6Expressao1;
			// The expression goes in through AV118TxtAux250a and the result comes back in
			// AV119TxtAux250b.
			new pmip050(context ).execute( ref  AV118TxtAux250a, ref  AV119TxtAux250b) ;
			// The result is cut to 80 characters, the same width as the expression edit field.
			AV6Expressao1 = StringUtil.Substring( AV119TxtAux250b, 1, 80);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Expressao1", AV6Expressao1);
			// The target gets 15 comma-separated URL-encoded values in a fixed order: material,
			// unit, location, 0, 9999, AV110IdiCod, search type, expression, AV75TipCons2,
			// AV8Expressao2, AV89ParTipForm, AV113booleana, "S", periodicals flag, copies flag.
			// AV110IdiCod, AV75TipCons2, AV8Expressao2 and AV113booleana are assigned only in
			// initialize, so those slots go out empty.
			context.wjLoc = formatLink("zaldavan.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV88TidCod)) + "," + UrlEncode("" +AV127UndCod) + "," + UrlEncode("" +AV128LocCod) + "," + UrlEncode("" +0) + "," + UrlEncode("" +9999) + "," + UrlEncode(StringUtil.RTrim(AV110IdiCod)) + "," + UrlEncode(StringUtil.RTrim(AV9TipCons1)) + "," + UrlEncode(StringUtil.RTrim(AV6Expressao1)) + "," + UrlEncode(StringUtil.RTrim(AV75TipCons2)) + "," + UrlEncode(StringUtil.RTrim(AV8Expressao2)) + "," + UrlEncode(StringUtil.RTrim(AV89ParTipForm)) + "," + UrlEncode(StringUtil.RTrim(AV113booleana)) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim(AV114IncluiPeriodico)) + "," + UrlEncode(StringUtil.RTrim(AV148IndDeveTerExemplar));
		}
	}

	/// <summary>
	/// Wrapper that runs OnStart on request.
	/// </summary>
	protected void GXStart( )
	{
		OnStart( ) ;
	}

	/// <summary>
	/// Loads everything the page needs before rendering. It sets tooltips and the disconnect
	/// button, reads parameter and configuration rows through pr_default cursors 0 to 7, builds the
	/// material and location combos, sets colours, script and logo, sets the default radio values,
	/// and decides the welcome text or a login redirect from the session user. Each property change
	/// is also pushed through ajax_rsp_assign_prop or ajax_rsp_assign_attri for Ajax clients.
	/// </summary>
	protected void OnStart( )
	{
		imgConsulta_geral_Tooltiptext = "Executar consulta geral";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgConsulta_geral_Internalname, "Tooltiptext", imgConsulta_geral_Tooltiptext);
		imgConsulta_avancada_Tooltiptext = "Consulta avançada";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgConsulta_avancada_Internalname, "Tooltiptext", imgConsulta_avancada_Tooltiptext);
		imgFuncao_servicos_Tooltiptext = "Serviços / Renovação";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFuncao_servicos_Internalname, "Tooltiptext", imgFuncao_servicos_Tooltiptext);
		imgThesaurus_Tooltiptext = "Thesaurus: Catálogo de autoridades";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgThesaurus_Internalname, "Tooltiptext", imgThesaurus_Tooltiptext);
		imgListagem_acervo_Tooltiptext = "Listagem do acervo";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgListagem_acervo_Internalname, "Tooltiptext", imgListagem_acervo_Tooltiptext);
		imgInformacoes_Tooltiptext = "Informações";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgInformacoes_Internalname, "Tooltiptext", imgInformacoes_Tooltiptext);
		imgFale_conosco_Tooltiptext = "Fale com a biblioteca";
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgFale_conosco_Internalname, "Tooltiptext", imgFale_conosco_Tooltiptext);
		// AV150ParIndAceitaConexaoExterna is kept in a field because OnDisconnect checks the same
		// flag later in the request.
		new ExternalConnectionFlagReader(context ).execute( out  AV150ParIndAceitaConexaoExterna) ;
		if ( StringUtil.StrCmp(AV150ParIndAceitaConexaoExterna, "S") == 0 )
		{
			// With the flag "S" the disconnect image is hidden; RenderToolbarTable passes
			// imgDesconectar_Visible as its visibility.
			imgDesconectar_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgDesconectar_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(imgDesconectar_Visible), 5, 0)));
		}
		else
		{
			imgDesconectar_Tooltiptext = "Encerrar conexão";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgDesconectar_Internalname, "Tooltiptext", imgDesconectar_Tooltiptext);
		}
		// Cursor 0 is read for one row only (the loop breaks at once). It gives the library e-mail
		// for AV87email, the form type passed on by OnEnter and the login flag. With no row these
		// keep their initial empty values.
		pr_default.execute(0);
		while ( pr_default.getStatus(0) != 101 )
		{
			A559ParCod = H006Z2_A559ParCod[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
			A609ParTipForm = H006Z2_A609ParTipForm[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609ParTipForm", A609ParTipForm);
			A567ParDesEndE = H006Z2_A567ParDesEndE[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A567ParDesEndE", A567ParDesEndE);
			A583ParIndLogi = H006Z2_A583ParIndLogi[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A583ParIndLogi", A583ParIndLogi);
			// AV87email is a mailto: link with the trimmed address; OnFaleBiblioteca redirects to
			// it when the mail type is "S".
			AV87email = "mailto:" + StringUtil.Trim( A567ParDesEndE);
			AV89ParTipForm = A609ParTipForm;
			AV134ParIndLoginConsulta = A583ParIndLogi;
			break;
		}
		pr_default.close(0);
		AV115QtdDocLibe = 999999;
		cmbavTidcod.removeAllItems();
		cmbavTidcod.addItem("000", "Todos", 0);
		pr_default.execute(1);
		while ( pr_default.getStatus(1) != 101 )
		{
			A873TidIndRecu = H006Z3_A873TidIndRecu[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A873TidIndRecu", A873TidIndRecu);
			A863TidCod = H006Z3_A863TidCod[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
			A868TidDes = H006Z3_A868TidDes[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
			cmbavTidcod.addItem(A863TidCod, A868TidDes, 0);
			pr_default.readNext(1);
		}
		pr_default.close(1);
		// Cursor 2 returns one count value, read without a status check. It is added to 0 and
		// decides how the location combo labels its items.
		AV124QtdUndCod = 0;
		pr_default.execute(2);
		cV124QtdUndCod = H006Z4_AV124QtdUndCod[0];
		pr_default.close(2);
		AV124QtdUndCod = (short)(AV124QtdUndCod+cV124QtdUndCod);
		cmbavUndloccod.removeAllItems();
		cmbavUndloccod.addItem("     0", "Todos", 0);
		pr_default.execute(3);
		while ( pr_default.getStatus(3) != 101 )
		{
			A925UndNomComp = H006Z5_A925UndNomComp[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
			A922UndCod = H006Z5_A922UndCod[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			// With more than one unit, a unit-level item is added first with key unit×1000.
			// Example: unit 12 gives key 12000, which OnEnter splits into unit 12 and location 0.
			if ( AV124QtdUndCod > 1 )
			{
				AV125UndLocCodAux = A922UndCod * 1000;
				AV126UndLocNom = StringUtil.Trim( A925UndNomComp);
				cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV125UndLocCodAux), 6, 0), AV126UndLocNom, 0);
			}
			// Cursor 4 is run once per unit with the unit code as its parameter and is closed
			// before the outer cursor moves on with readNext(3).
			pr_default.execute(4, new Object[] {A922UndCod});
			while ( pr_default.getStatus(4) != 101 )
			{
				A509LocCod = H006Z6_A509LocCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				A512LocNom = H006Z6_A512LocNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
				// The location key packs unit and location as unit×1000 + location. Example: unit
				// 12, location 5 gives 12005, formatted by Str(…,6,0) as " 12005".
				AV125UndLocCodAux = A922UndCod * 1000 + A509LocCod;
				// With exactly one unit, only the location name is shown; otherwise the text is
				// "unit name - location name".
				if ( AV124QtdUndCod == 1 )
				{
					cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV125UndLocCodAux), 6, 0), A512LocNom, 0);
				}
				else
				{
					AV126UndLocNom = StringUtil.Trim( A925UndNomComp) + " - " + A512LocNom;
					cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV125UndLocCodAux), 6, 0), AV126UndLocNom, 0);
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
			pr_default.readNext(3);
		}
		pr_default.close(3);
		// Cursor 5 scans configuration rows; only the codes "CORBACKWEB" and "ID-VERSAO " are
		// used, and a later matching row overwrites an earlier one.
		pr_default.execute(5);
		while ( pr_default.getStatus(5) != 101 )
		{
			A122CfgCod = H006Z7_A122CfgCod[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122CfgCod", A122CfgCod);
			A127CfgValCont = H006Z7_A127CfgValCont[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A127CfgValCont", A127CfgValCont);
			if ( StringUtil.StrCmp(A122CfgCod, "CORBACKWEB") == 0 )
			{
				AV81CfgValCont = A127CfgValCont;
			}
			if ( StringUtil.StrCmp(A122CfgCod, "ID-VERSAO ") == 0 )
			{
				// AV85Versao gets the "w17.1-" prefix and is shown later in the footer label by
				// OnRefreshAccessCount.
				AV85Versao = "w17.1-" + A127CfgValCont;
			}
			pr_default.readNext(5);
		}
		pr_default.close(5);
		// Fixed positions in the CORBACKWEB value: characters 1–3 red, 5–7 green, 9–11 blue, 13–40
		// a script name. Example: a value starting "255 128 000" gives RGB 255, 128, 0. With no
		// matching row the string is empty and each component parses as 0.
		AV82Cor_Red = (short)(NumberUtil.Val( StringUtil.Substring( AV81CfgValCont, 1, 3), "."));
		AV83Cor_Green = (short)(NumberUtil.Val( StringUtil.Substring( AV81CfgValCont, 5, 3), "."));
		AV84Cor_Blue = (short)(NumberUtil.Val( StringUtil.Substring( AV81CfgValCont, 9, 3), "."));
		Form.Backcolor = GXUtil.RGB( AV82Cor_Red, AV83Cor_Green, AV84Cor_Blue);
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(Form.Backcolor), 9, 0)));
		// The script name is added to Form.Jscriptsrc, which define_styles later turns into script
		// tags.
		AV123NomeJavaScript = StringUtil.Substring( AV81CfgValCont, 13, 28);
		Form.Jscriptsrc.Add(AV123NomeJavaScript) ;
		Form.Background = "back.jpg";
		GXt_char3 = AV137NomArqLogomarca;
		// The logo file name is returned through the out parameter into GXt_char3 and then
		// replaces the default bitmap set in initialize_properties.
		new LogoFileNameReader(context ).execute( out  GXt_char3) ;
		AV137NomArqLogomarca = GXt_char3;
		imgImage1_Bitmap = AV137NomArqLogomarca;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgImage1_Internalname, "Bitmap", context.convertURL( imgImage1_Bitmap));
		// Cursor 6 gives at most one number (first row only). When it is positive, cursor 7 looks
		// up the name used as the Informações tooltip; otherwise the tooltip stays "Informações".
		AV102CarNro = 0;
		pr_default.execute(6);
		while ( pr_default.getStatus(6) != 101 )
		{
			A122CfgCod = H006Z8_A122CfgCod[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122CfgCod", A122CfgCod);
			A127CfgValCont = H006Z8_A127CfgValCont[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A127CfgValCont", A127CfgValCont);
			AV102CarNro = (short)(NumberUtil.Val( A127CfgValCont, "."));
			break;
		}
		pr_default.close(6);
		AV117CarNom = "Informações";
		if ( AV102CarNro > 0 )
		{
			pr_default.execute(7, new Object[] {AV102CarNro});
			while ( pr_default.getStatus(7) != 101 )
			{
				A86CarNro = H006Z9_A86CarNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A86CarNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A86CarNro), 3, 0)));
				A85CarNom = H006Z9_A85CarNom[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A85CarNom", A85CarNom);
				AV117CarNom = A85CarNom;
				break;
			}
			pr_default.close(7);
		}
		imgInformacoes_Tooltiptext = StringUtil.Trim( AV117CarNom);
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgInformacoes_Internalname, "Tooltiptext", imgInformacoes_Tooltiptext);
		// Default radio and combo values; on a POST, ReadStartupValues overwrites them with the
		// posted values right after this method returns.
		AV114IncluiPeriodico = "S";
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV114IncluiPeriodico", AV114IncluiPeriodico);
		AV9TipCons1 = "G";
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9TipCons1", AV9TipCons1);
		AV148IndDeveTerExemplar = "S";
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV148IndDeveTerExemplar", AV148IndDeveTerExemplar);
		// Returns the session reader code and name by reference; a nonempty code means a connected
		// reader, and OnServices later uses the same code.
		new pmip038(context ).execute( ref  AV91UsbCod, ref  AV129UsbNom) ;
		if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV91UsbCod)) )
		{
			AV130TextoConexao = "Conexão ativa para usuário " + AV91UsbCod;
			lblMensagem_Caption = "Bem vindo " + StringUtil.Trim( AV129UsbNom) + ". Informe a expressão de busca e clique na lupa ou tecle Enter.";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensagem_Internalname, "Caption", lblMensagem_Caption);
			// A linked user code makes the logo link to talvinor001.aspx. When AV131UsuCodLogado
			// comes back empty, the linked code is passed on to pmip045.
			new pmip062(context ).execute(  AV91UsbCod, out  AV104UsuCodVinculado) ;
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV104UsuCodVinculado)) )
			{
				imgImage1_Link = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgImage1_Internalname, "Link", imgImage1_Link);
				new pmip046(context ).execute( ref  AV131UsuCodLogado) ;
				if ( string.IsNullOrEmpty(StringUtil.RTrim( AV131UsuCodLogado)) )
				{
					new pmip045(context ).execute( ref  AV104UsuCodVinculado) ;
				}
			}
		}
		else if ( StringUtil.StrCmp(AV134ParIndLoginConsulta, "S") == 0 )
		{
			AV96DocNro = 0;
			// With no reader connected and login required ("S"), the page sets a redirect to the
			// login page with the "FAZLOGIN" target. The rendering steps then skip the body,
			// because wjLoc is set.
			context.wjLoc = formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("FAZLOGIN")) + "," + UrlEncode("" +AV96DocNro);
		}
		else
		{
			AV130TextoConexao = "Conexão não ativa";
			lblMensagem_Caption = "Informe a expressão de busca e clique na lupa ou tecle Enter.";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensagem_Internalname, "Caption", lblMensagem_Caption);
		}
		AV96DocNro = 0;
		// Fills the expression field from the "L" call on every request, before ReadStartupValues
		// reads any posted value, and then sets the focus to that field.
		new garnorex366(context ).execute(  "L",  "multiacervo_mih001", ref  AV6Expressao1) ;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6Expressao1", AV6Expressao1);
		GX_FocusControl = edtavExpressao1_Internalname;
		context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
	}

	/// <summary>
	/// When external connection is flagged "S", disconnecting is refused with a message. Otherwise
	/// the two procedures run in order and the page redirects to privelia.aspx.
	/// </summary>
	protected void OnDisconnect( )
	{
		if ( StringUtil.StrCmp(AV150ParIndAceitaConexaoExterna, "S") == 0 )
		{
			GX_msglist.addItem("Função desabilitada devido integração de aplicações");
		}
		else
		{
			new pmip040(context ).execute( ) ;
			new ConnectionCloser(context ).execute( ) ;
			context.wjLoc = formatLink("privelia.aspx") ;
		}
	}

	protected void OnFaleBiblioteca( )
	{
		// Returns eleven reader preferences through out parameters; only AV120TipMailBib is used
		// here.
		new ReaderPreferencesProcedure(context ).execute( out  AV120TipMailBib, out  AV142IndPedeSenhaLeitor, out  AV144IndRenovacaoLiberada, out  AV139IndDsiLiberado, out  AV141IndMostraMovimentacao, out  AV146IndVerConexao, out  AV143IndPodeMudarEmail, out  AV145IndSolCompraLiberada, out  AV138IndBibliogLiberada, out  AV147QtdMesesAquisicoes, out  AV140IndFolksonomiaLiberada) ;
		// "S" opens the library e-mail link built by OnStart, "M" goes to quariren061.aspx, and
		// any other value adds a message instead of navigating.
		if ( StringUtil.StrCmp(AV120TipMailBib, "S") == 0 )
		{
			context.wjLoc = formatLink(AV87email) ;
		}
		else if ( StringUtil.StrCmp(AV120TipMailBib, "M") == 0 )
		{
			context.wjLoc = formatLink("quariren061.aspx") ;
		}
		else
		{
			GX_msglist.addItem("Opção não ativada pela biblioteca");
		}
	}

	/// <summary>
	/// Fixed redirect with no parameters; the same pattern is used by the advanced search,
	/// legislation search and collection listing handlers.
	/// </summary>
	protected void OnThesaurus( )
	{
		context.wjLoc = formatLink("mimero.aspx") ;
	}

	protected void OnAdvancedSearch( )
	{
		context.wjLoc = formatLink("quariren025.aspx") ;
	}

	protected void OnLegislationSearch( )
	{
		context.wjLoc = formatLink("quariren082.aspx") ;
	}

	protected void OnServices( )
	{
		// A reader signed in (OnStart read the reader code) goes straight to services with the code. Otherwise the
		// login page gets "SERVICOS" as the return target and AV96DocNro, which OnStart sets to 0.
		if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV91UsbCod)) )
		{
			context.wjLoc = formatLink("quariren029.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV91UsbCod));
		}
		else
		{
			context.wjLoc = formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("SERVICOS")) + "," + UrlEncode("" +AV96DocNro);
		}
	}

	protected void OnCollectionListing( )
	{
		context.wjLoc = formatLink("quariren078.aspx") ;
	}

	/// <summary>
	/// Reads the configured number again with cursor 8 (first row only) instead of using the value
	/// OnStart stored. A positive number redirects with it as the only parameter; 0 or no row shows
	/// a message.
	/// </summary>
	protected void OnInformation( )
	{
		AV102CarNro = 0;
		pr_default.execute(8);
		while ( pr_default.getStatus(8) != 101 )
		{
			A122CfgCod = H006Z10_A122CfgCod[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A122CfgCod", A122CfgCod);
			A127CfgValCont = H006Z10_A127CfgValCont[0];
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A127CfgValCont", A127CfgValCont);
			AV102CarNro = (short)(NumberUtil.Val( A127CfgValCont, "."));
			break;
		}
		pr_default.close(8);
		if ( AV102CarNro > 0 )
		{
			context.wjLoc = formatLink("quariren031.aspx") + "?" + UrlEncode("" +AV102CarNro);
		}
		else
		{
			GX_msglist.addItem("Função não habilitada pela biblioteca.");
		}
	}

	/// <summary>
	/// Builds the footer label from the connection text, the version and the access count. Example:
	/// "Conexão não ativa", version "w17.1-X" and 42 accesses give "Conexão não ativa. w17.1-X.
	/// Qtd.acessos: 42".
	/// </summary>
	protected void OnRefreshAccessCount( )
	{
		// The count comes back as an out int and is formatted with Str(…,9,0) and then trimmed.
		new pmip076(context ).execute( out  AV136ParQtdAcessos) ;
		AV135DscQtdAcessos = "Qtd.acessos: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV136ParQtdAcessos), 9, 0));
		lblVersao_Caption = StringUtil.Trim( AV130TextoConexao) + ". " + StringUtil.Trim( AV85Versao) + ". " + AV135DscQtdAcessos;
		context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblVersao_Internalname, "Caption", lblVersao_Caption);
	}

	/// <summary>
	/// Has an empty body; RefreshScreen and the LOAD event still call it before rendering.
	/// </summary>
	protected void OnLoad( )
	{
	}

	/// <summary>
	/// Writes the footer table with the search-syntax help text and the version label, then ends
	/// the render chain through RenderFooterTableEnd.
	/// </summary>
	protected void RenderFooterTable( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 2, 3, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td valign=\"bottom\" >") ;
			ClassString = "TextBlock";
			StyleString = "font-family:'Palatino Linotype'; font-size:20.0pt; font-weight:normal; font-style:italic; color:#FF8000";
			GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, 1, 1, 0, "*", "", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "font-family:'Times New Roman'; font-size:10.0pt; font-weight:normal; font-style:normal";
			GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, 1, 1, 0, "Use asterisco (*) no início e/ou fim dos termos para ampliar a pesquisa. Por exemplo: financ* retornará finanças, financeiro e financiamento, entre outras, enquanto *mento retornará apartamento, financiamento, cimento entre outras. Deixe a expressão entre aspas para aproximação e entre parênteses para distância entre termos.", "", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td valign=\"bottom\" >") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			context.WriteHtmlText( "<font face=\"Arial\">") ;
			context.WriteHtmlText( "<font size=\"1\">") ;
			ClassString = "TextBlock";
			StyleString = "font-family:'Times New Roman'; font-size:9.0pt; font-weight:normal; font-style:normal";
			GxWebStd.gx_label_ctrl( context, lblVersao_Internalname, 1, 1, 0, lblVersao_Caption, "", "", "", 0, lblVersao_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</font>") ;
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			RenderFooterTableEnd( true) ;
		}
		else
		{
			RenderFooterTableEnd( false) ;
		}
	}

	/// <summary>
	/// Writes the toolbar: one clickable bitmap per action. Each bitmap carries the event name that
	/// DispatchEvent matches, such as "EENTER." for the search image.
	/// </summary>
	protected void RenderToolbarTable( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "TableTransparente", 0, "", "", 12, 1, sStyleString, "", 0);
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgConsulta_geral_Internalname, "", context.GetImagePath( "7eb32184-f087-403c-9f14-d08d548ae086", "", "Thm001"), "Thm001", 1, 1, "", imgConsulta_geral_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgConsulta_geral_Jsonclick, "EENTER.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgConsulta_avancada_Internalname, "", context.GetImagePath( "c6c1b4b1-3540-4e1e-b88e-2b69bcbef557", "", "Thm001"), "Thm001", 1, 1, "", imgConsulta_avancada_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgConsulta_avancada_Jsonclick, "E\\'AVANCADA\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td title=\"Consulta legislação\" >") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgConsulta_legislacao_Internalname, "", context.GetImagePath( "3e8c264f-7297-4caf-a04d-9f2bb1d60034", "", "Thm001"), "Thm001", 1, 1, "", "", 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgConsulta_legislacao_Jsonclick, "E\\'CONSULTA_LEGISLACAO\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgFuncao_servicos_Internalname, "", context.GetImagePath( "7d7bf467-5c07-4fb6-9da1-3101737d98c8", "", "Thm001"), "Thm001", 1, 1, "", imgFuncao_servicos_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgFuncao_servicos_Jsonclick, "E\\'SERVICOS\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgListagem_acervo_Internalname, "", context.GetImagePath( "4d9f54a6-b42c-4f59-9784-0026ce73dc57", "", "Thm001"), "Thm001", 1, 1, "", imgListagem_acervo_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgListagem_acervo_Jsonclick, "E\\'ACERVO\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td title=\"Thesaurus: Catálogo de autoridades\" >") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgThesaurus_Internalname, "", context.GetImagePath( "52223887-19f6-45f3-a8e3-abef289d970e", "", "Thm001"), "Thm001", 1, 1, "", imgThesaurus_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgThesaurus_Jsonclick, "E\\'THESAURUS\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 77,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgInformacoes_Internalname, "", context.GetImagePath( "93a6ac00-18ea-4b73-81c5-cd7098644192", "", "Thm001"), "Thm001", 1, 1, "", imgInformacoes_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgInformacoes_Jsonclick, "E\\'INFORMAçõES\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 79,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			GxWebStd.gx_bitmap( context, imgFale_conosco_Internalname, "", context.GetImagePath( "c449919d-10e7-482d-9ad4-e6319ba51ee7", "", "Thm001"), "Thm001", 1, 1, "", imgFale_conosco_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgFale_conosco_Jsonclick, "E\\'FALE BIBLIOTECA\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
			ClassString = "Image";
			StyleString = "";
			// The disconnect image is the only toolbar bitmap whose visibility comes from a field;
			// OnStart sets it to 0 when external connection is flagged "S".
			GxWebStd.gx_bitmap( context, imgDesconectar_Internalname, "", context.GetImagePath( "f5d81080-cc18-4bd6-a238-075417716dcd", "", "Thm001"), "Thm001", imgDesconectar_Visible, 1, "", imgDesconectar_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, "", "", 5, imgDesconectar_Jsonclick, "E\\'DESCONECTAR\\'.", StyleString, ClassString, "", ""+TempTags, "", "", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			RenderToolbarTableEnd( true) ;
		}
		else
		{
			RenderToolbarTableEnd( false) ;
		}
	}

	/// <summary>
	/// Opens the outer search table and one cell, then hands over to RenderSearchFieldsTable, whose
	/// End method closes this table.
	/// </summary>
	protected void RenderSearchOuterTable( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableTransparente", 0, "", "", 1, 0, sStyleString, "", 0);
			context.WriteHtmlText( "<caption/>") ;
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			RenderSearchFieldsTable( true) ;
		}
		else
		{
			RenderSearchFieldsTable( false) ;
		}
	}

	/// <summary>
	/// Closes the cell, row and table opened by RenderSearchOuterTable, then continues the chain to
	/// the toolbar.
	/// </summary>
	protected void RenderSearchFieldsTableEnd( bool wbgen )
	{
		if ( wbgen )
		{
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			RenderSearchOuterTableEnd( true) ;
		}
		else
		{
			RenderSearchOuterTableEnd( false) ;
		}
	}

	/// <summary>
	/// Writes the search form: search-type radio, periodicals radio, material and copies combos,
	/// location combo and expression field, each bound to its AV field. After each combo is
	/// rendered, its CurrentValue and item list are pushed to Ajax clients.
	/// </summary>
	protected void RenderSearchFieldsTable( bool wbgen )
	{
		if ( wbgen )
		{
			sStyleString = "";
			GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "TableTransparenteComBorda", 0, "", "", 1, 3, sStyleString, "", 0);
			context.WriteHtmlText( "<caption/>") ;
			context.WriteHtmlText( "<tbody>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, 1, 1, 0, "Tipo de consulta", "", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"3\" >") ;
			ClassString = "Attribute";
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
			// The radio's onblur script uppercases the value on the client, so the posted value
			// matches the uppercase keys G, A, T and P.
			GxWebStd.gx_radio_ctrl( context, radavTipcons1, radavTipcons1_Internalname, AV9TipCons1, "", 1, 1, 0, 0, StyleString, ClassString, 0, radavTipcons1_Jsonclick, "", TempTags+" onclick=\"gx.evt.onchange(this);\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(35);\"", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblBt_itens_Internalname, 1, 1, 0, "Itens de periódicos", "", "", "", 0, lblBt_itens_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"3\" >") ;
			ClassString = "Attribute";
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
			GxWebStd.gx_radio_ctrl( context, radavIncluiperiodico, radavIncluiperiodico_Internalname, AV114IncluiPeriodico, "", 1, 1, 0, 0, StyleString, ClassString, 0, radavIncluiperiodico_Jsonclick, "", TempTags+" onclick=\"gx.evt.onchange(this);\"  onblur=\";gx.evt.onblur(40);\"", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, "Material", "", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "Attribute";
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
			// The material combo's enabled state is read from cmbavTidcod.Enabled, which
			// initialize_properties sets to 1.
			GxWebStd.gx_combobox_ctrl1( context, cmbavTidcod, cmbavTidcod_Internalname, AV88TidCod, "", "char", 1, cmbavTidcod.Enabled, 0, 1, 0, 3, "chr", 0, "", StyleString, ClassString, "", 0, cmbavTidcod_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(45);\"", true, "HLP_PriveLiaBKP.htm");
			cmbavTidcod.CurrentValue = AV88TidCod;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavTidcod_Internalname, "Values", cmbavTidcod.ToJavascriptSource());
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, 1, 1, 0, "Exemplares", "", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "Attribute";
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
			GxWebStd.gx_combobox_ctrl1( context, cmbavInddeveterexemplar, cmbavInddeveterexemplar_Internalname, AV148IndDeveTerExemplar, "", "char", 1, 1, 0, 1, 0, 1, "chr", 0, "", StyleString, ClassString, "", 0, cmbavInddeveterexemplar_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(49);\"", true, "HLP_PriveLiaBKP.htm");
			cmbavInddeveterexemplar.CurrentValue = AV148IndDeveTerExemplar;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavInddeveterexemplar_Internalname, "Values", cmbavInddeveterexemplar.ToJavascriptSource());
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, 1, 1, 0, "Local", "", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"3\" >") ;
			ClassString = "Attribute";
			StyleString = "";
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"";
			// The location value is passed as Str(…,6,0) so that it equals an item key built the
			// same way in OnStart, such as " 12005"; an unpadded "12005" would match no item.
			GxWebStd.gx_combobox_ctrl1( context, cmbavUndloccod, cmbavUndloccod_Internalname, StringUtil.Str( (decimal)(AV121UndLocCod), 6, 0), "", "int", 1, 1, 0, 1, 0, 6, "chr", 0, "", StyleString, ClassString, "", 0, cmbavUndloccod_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(54);\"", true, "HLP_PriveLiaBKP.htm");
			cmbavUndloccod.CurrentValue = StringUtil.Str( (decimal)(AV121UndLocCod), 6, 0);
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavUndloccod_Internalname, "Values", cmbavUndloccod.ToJavascriptSource());
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "<tr>") ;
			context.WriteHtmlText( "<td>") ;
			ClassString = "TextBlock";
			StyleString = "";
			GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, 1, 1, 0, "Expressão", "", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "<td colspan=\"3\" >") ;
			TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'',false,'',0)\"";
			ClassString = "Attribute";
			StyleString = "background:#FFFFFF";
			// The edit field is 80 characters wide, the same limit OnEnter applies to the
			// normalised expression.
			GxWebStd.gx_single_line_edit( context, edtavExpressao1_Internalname, StringUtil.RTrim( AV6Expressao1), "", 80, "chr", 1, "row", 80, 1, edtavExpressao1_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV6Expressao1, "@! ")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(59);\"", 0, edtavExpressao1_Jsonclick, "", 0, 1, -1, true, "left", "HLP_PriveLiaBKP.htm");
			context.WriteHtmlText( "</td>") ;
			context.WriteHtmlText( "</tr>") ;
			context.WriteHtmlText( "</tbody>") ;
			context.WriteHtmlText( "</table>") ;
			RenderSearchFieldsTableEnd( true) ;
		}
		else
		{
			RenderSearchFieldsTableEnd( false) ;
		}
	}

	/// <summary>
	/// Runs createObjects and initialize for a caller that drives the page through getresponse; the
	/// parameters are not read.
	/// </summary>
	public override void setparameters( Object[] obj )
	{
		createObjects();
		initialize();
	}

	/// <summary>
	/// Renders the page inside a wrapping caller. Its message list is swapped for a local one and
	/// restored at the end, and nGotPars = 1 makes INITWEB skip parameter handling. The HTML is
	/// written through the shared context and the method returns an empty string.
	/// </summary>
	public override String getresponse( String sGXDynURL )
	{
		initialize_properties( ) ;
		// The caller's message list is kept in BackMsgLst, and messages from this page go to
		// LclMsgLst until it is restored below.
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		sDynURL = sGXDynURL;
		nGotPars = 1;
		nGXWrapped = 1;
		// Wrapped mode is switched on only for this call and switched off again before returning.
		context.SetWrapped(true);
		LoadComboDefaults( ) ;
		RunStartupAndEvents( ) ;
		FinishResponse( ) ;
		cleanup();
		context.SetWrapped(false);
		context.GX_msglist = BackMsgLst;
		return "";
	}

	public void responsestatic( String sGXDynURL )
	{
	}

	/// <summary>
	/// Adds the theme stylesheet, then one script tag per entry in Form.Jscriptsrc (a 1-based list,
	/// so idxLst counts from 1 up to Count). This is where the script name set by OnStart is
	/// emitted.
	/// </summary>
	protected void define_styles( )
	{
		AddThemeStyleSheetFile("", "Thm001.css", "?10372821");
		idxLst = 1;
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?1111124");
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Called by RenderHtmlCloseForm after the form is closed, so these scripts load after the page
	/// markup.
	/// </summary>
	protected void include_jscripts( )
	{
		context.AddJavascriptSource("messages.por.js", "?46473");
		context.AddJavascriptSource("priveliabkp.js", "?1111125");
	}

	/// <summary>
	/// Sets the control names used both as HTML ids and as posted field names; cgiGet in
	/// ReadStartupValues reads the values by these names, such as "vEXPRESSAO1".
	/// </summary>
	protected void init_default_properties( )
	{
		imgImage1_Internalname = "IMAGE1";
		lblMensagem_Internalname = "MENSAGEM";
		lblTextblock3_Internalname = "TEXTBLOCK3";
		radavTipcons1_Internalname = "vTIPCONS1";
		lblBt_itens_Internalname = "BT_ITENS";
		radavIncluiperiodico_Internalname = "vINCLUIPERIODICO";
		lblTextblock1_Internalname = "TEXTBLOCK1";
		cmbavTidcod_Internalname = "vTIDCOD";
		lblTextblock7_Internalname = "TEXTBLOCK7";
		cmbavInddeveterexemplar_Internalname = "vINDDEVETEREXEMPLAR";
		lblTextblock2_Internalname = "TEXTBLOCK2";
		cmbavUndloccod_Internalname = "vUNDLOCCOD";
		lblTextblock4_Internalname = "TEXTBLOCK4";
		edtavExpressao1_Internalname = "vEXPRESSAO1";
		tblTable3_Internalname = "TABLE3";
		tblTable2_Internalname = "TABLE2";
		imgConsulta_geral_Internalname = "CONSULTA_GERAL";
		imgConsulta_avancada_Internalname = "CONSULTA_AVANCADA";
		imgConsulta_legislacao_Internalname = "CONSULTA_LEGISLACAO";
		imgFuncao_servicos_Internalname = "FUNCAO_SERVICOS";
		imgListagem_acervo_Internalname = "LISTAGEM_ACERVO";
		imgThesaurus_Internalname = "THESAURUS";
		imgInformacoes_Internalname = "INFORMACOES";
		imgFale_conosco_Internalname = "FALE_CONOSCO";
		imgDesconectar_Internalname = "DESCONECTAR";
		tblTable4_Internalname = "TABLE4";
		lblTextblock5_Internalname = "TEXTBLOCK5";
		lblTextblock6_Internalname = "TEXTBLOCK6";
		lblVersao_Internalname = "VERSAO";
		tblTable1_Internalname = "TABLE1";
		Form.Internalname = "FORM";
	}

	/// <summary>
	/// Resets the control properties to their defaults on each request, before OnStart changes
	/// them. lblVersao_Caption starts as "versao" and is replaced by OnRefreshAccessCount before
	/// rendering.
	/// </summary>
	protected void initialize_properties( )
	{
		init_default_properties( ) ;
		edtavExpressao1_Jsonclick = "";
		edtavExpressao1_Backstyle = -1;
		edtavExpressao1_Backcolor = 16777215;
		edtavExpressao1_Enabled = 1;
		cmbavUndloccod_Jsonclick = "";
		cmbavInddeveterexemplar_Jsonclick = "";
		cmbavTidcod_Jsonclick = "";
		cmbavTidcod.Enabled = 1;
		radavIncluiperiodico_Jsonclick = "";
		radavTipcons1_Jsonclick = "";
		imgDesconectar_Visible = 1;
		lblVersao_Caption = "versao";
		imgDesconectar_Tooltiptext = "";
		imgFale_conosco_Tooltiptext = "";
		imgInformacoes_Tooltiptext = "";
		imgListagem_acervo_Tooltiptext = "";
		imgThesaurus_Tooltiptext = "";
		imgFuncao_servicos_Tooltiptext = "";
		imgConsulta_avancada_Tooltiptext = "";
		imgConsulta_geral_Tooltiptext = "";
		lblMensagem_Caption = "&nbsp;Informe a expressão de busca e clique na lupa ou tecle Enter.";
		imgImage1_Link = "";
		imgImage1_Bitmap = context.GetImagePath( "80228e6c-a499-2824-b6d9-d4be78dbe21a", "", "Thm001");
		Form.Background = "";
		Form.Backcolor = 16777215;
		context.GX_msglist.DisplayMode = 1;
	}

	/// <summary>
	/// Flushes the response and releases resources; CloseOpenCursors has an empty body because each
	/// cursor is closed right after use, and only the IsMain instance closes the connections.
	/// </summary>
	protected void cleanup( )
	{
		flushBuffer();
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Gives every string field an empty value and allocates the single-element buffers that the
	/// cursors fill. It also creates pr_default, binding each cursor number to its buffers.
	/// </summary>
	public override void initialize( )
	{
		gxfirstwebparm = "";
		gxfirstwebparm_bkp = "";
		sDynURL = "";
		FormProcess = "";
		GXt_char1 = "";
		GXt_char2 = "";
		GX_FocusControl = "";
		sPrefix = "";
		ClassString = "";
		StyleString = "";
		lblMensagem_Jsonclick = "";
		Form = new GXWebForm();
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		AV88TidCod = "";
		AV148IndDeveTerExemplar = "";
		AV9TipCons1 = "";
		AV114IncluiPeriodico = "";
		AV6Expressao1 = "";
		AV133IndEstatAtivada = "";
		AV132IndConsultaManutencao = "";
		AV118TxtAux250a = "";
		AV119TxtAux250b = "";
		AV110IdiCod = "";
		AV75TipCons2 = "";
		AV8Expressao2 = "";
		AV89ParTipForm = "";
		AV113booleana = "";
		AV150ParIndAceitaConexaoExterna = "";
		scmdbuf = "";
		H006Z2_A559ParCod = new short[1] ;
		H006Z2_A609ParTipForm = new String[] {""} ;
		H006Z2_A567ParDesEndE = new String[] {""} ;
		H006Z2_A583ParIndLogi = new String[] {""} ;
		A609ParTipForm = "";
		A567ParDesEndE = "";
		A583ParIndLogi = "";
		AV87email = "";
		AV134ParIndLoginConsulta = "";
		H006Z3_A873TidIndRecu = new String[] {""} ;
		H006Z3_A863TidCod = new String[] {""} ;
		H006Z3_A868TidDes = new String[] {""} ;
		A873TidIndRecu = "";
		A863TidCod = "";
		A868TidDes = "";
		H006Z4_AV124QtdUndCod = new short[1] ;
		H006Z5_A925UndNomComp = new String[] {""} ;
		H006Z5_A922UndCod = new short[1] ;
		A925UndNomComp = "";
		AV126UndLocNom = "";
		H006Z6_A922UndCod = new short[1] ;
		H006Z6_A509LocCod = new short[1] ;
		H006Z6_A512LocNom = new String[] {""} ;
		A512LocNom = "";
		H006Z7_A122CfgCod = new String[] {""} ;
		H006Z7_A127CfgValCont = new String[] {""} ;
		A122CfgCod = "";
		A127CfgValCont = "";
		AV81CfgValCont = "";
		AV85Versao = "";
		AV123NomeJavaScript = "";
		AV137NomArqLogomarca = "";
		H006Z8_A122CfgCod = new String[] {""} ;
		H006Z8_A127CfgValCont = new String[] {""} ;
		AV117CarNom = "";
		H006Z9_A86CarNro = new short[1] ;
		H006Z9_A85CarNom = new String[] {""} ;
		A85CarNom = "";
		AV91UsbCod = "";
		AV129UsbNom = "";
		AV130TextoConexao = "";
		AV104UsuCodVinculado = "";
		AV131UsuCodLogado = "";
		AV120TipMailBib = "";
		AV142IndPedeSenhaLeitor = "";
		AV144IndRenovacaoLiberada = "";
		AV139IndDsiLiberado = "";
		AV141IndMostraMovimentacao = "";
		AV146IndVerConexao = "";
		AV143IndPodeMudarEmail = "";
		AV145IndSolCompraLiberada = "";
		AV138IndBibliogLiberada = "";
		AV140IndFolksonomiaLiberada = "";
		AV93LoginOk = "";
		H006Z10_A122CfgCod = new String[] {""} ;
		H006Z10_A127CfgValCont = new String[] {""} ;
		AV135DscQtdAcessos = "";
		sStyleString = "";
		lblTextblock5_Jsonclick = "";
		lblTextblock6_Jsonclick = "";
		lblVersao_Jsonclick = "";
		TempTags = "";
		imgConsulta_geral_Jsonclick = "";
		imgConsulta_avancada_Jsonclick = "";
		imgConsulta_legislacao_Jsonclick = "";
		imgFuncao_servicos_Jsonclick = "";
		imgListagem_acervo_Jsonclick = "";
		imgThesaurus_Jsonclick = "";
		imgInformacoes_Jsonclick = "";
		imgFale_conosco_Jsonclick = "";
		imgDesconectar_Jsonclick = "";
		lblTextblock3_Jsonclick = "";
		lblBt_itens_Jsonclick = "";
		lblTextblock1_Jsonclick = "";
		lblTextblock7_Jsonclick = "";
		lblTextblock2_Jsonclick = "";
		lblTextblock4_Jsonclick = "";
		GXt_char3 = "";
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		// The outer array index is the cursor number used with execute(n): 0 binds H006Z2_*, 1
		// H006Z3_*, and so on up to 8 with H006Z10_*. Each fetch writes a row into element [0] of
		// its buffers, which the loops then read.
		pr_default = new DataStoreProvider(context, new priveliabkp__default(),
			new Object[][] {
				new Object[] {
					H006Z2_A559ParCod, H006Z2_A609ParTipForm, H006Z2_A567ParDesEndE, H006Z2_A583ParIndLogi
				}
				, new Object[] {
					H006Z3_A873TidIndRecu, H006Z3_A863TidCod, H006Z3_A868TidDes
				}
				, new Object[] {
					H006Z4_AV124QtdUndCod
				}
				, new Object[] {
					H006Z5_A925UndNomComp, H006Z5_A922UndCod
				}
				, new Object[] {
					H006Z6_A922UndCod, H006Z6_A509LocCod, H006Z6_A512LocNom
				}
				, new Object[] {
					H006Z7_A122CfgCod, H006Z7_A127CfgValCont
				}
				, new Object[] {
					H006Z8_A122CfgCod, H006Z8_A127CfgValCont
				}
				, new Object[] {
					H006Z9_A86CarNro, H006Z9_A85CarNom
				}
				, new Object[] {
					H006Z10_A122CfgCod, H006Z10_A127CfgValCont
				}
			}
		);
		context.Gx_err = 0;
	}

	/// <summary>
	/// Set to 1 only by getresponse; a nonzero value makes INITWEB skip reading and validating
	/// request parameters.
	/// </summary>
	private short nGotPars ;
	/// <summary>
	/// 1 after a failed call validation in INITWEB; webExecute then skips startup, events and
	/// rendering.
	/// </summary>
	private short GxWebError ;
	private short initialized ;
	private short wbEnd ;
	private short wbStart ;
	/// <summary>
	/// Guard for LoadComboDefaults: 0 until the fixed items have been added once.
	/// </summary>
	private short nDonePA ;
	private short AV127UndCod ;
	private short AV128LocCod ;
	private short A559ParCod ;
	/// <summary>
	/// Unit count from cursor 2; above 1 adds unit-level location items and "unit - location"
	/// labels, exactly 1 shows location names alone.
	/// </summary>
	private short AV124QtdUndCod ;
	private short cV124QtdUndCod ;
	private short A922UndCod ;
	private short A509LocCod ;
	private short AV82Cor_Red ;
	private short AV83Cor_Green ;
	private short AV84Cor_Blue ;
	private short AV102CarNro ;
	private short A86CarNro ;
	private short AV147QtdMesesAquisicoes ;
	private short nGXWrapped ;
	private short edtavExpressao1_Backstyle ;
	private int AV121UndLocCod ;
	/// <summary>
	/// Visibility passed to the disconnect bitmap; initialize_properties sets it to 1 and OnStart
	/// may set it to 0.
	/// </summary>
	private int imgDesconectar_Visible ;
	private int AV115QtdDocLibe ;
	private int AV125UndLocCodAux ;
	/// <summary>
	/// Always 0 in the shown code; it is passed to the login page as its third parameter.
	/// </summary>
	private int AV96DocNro ;
	private int AV136ParQtdAcessos ;
	private int edtavExpressao1_Enabled ;
	private int idxLst ;
	private int edtavExpressao1_Backcolor ;
	private String gxfirstwebparm ;
	private String gxfirstwebparm_bkp ;
	private String sDynURL ;
	private String FormProcess ;
	private String GXt_char1 ;
	private String GXt_char2 ;
	private String GX_FocusControl ;
	private String sPrefix ;
	private String ClassString ;
	private String StyleString ;
	private String imgImage1_Internalname ;
	private String imgImage1_Link ;
	private String lblMensagem_Internalname ;
	private String lblMensagem_Caption ;
	private String lblMensagem_Jsonclick ;
	private String sEvt ;
	private String EvtGridId ;
	private String EvtRowId ;
	private String sEvtType ;
	private String AV88TidCod ;
	private String AV148IndDeveTerExemplar ;
	private String AV9TipCons1 ;
	private String radavTipcons1_Internalname ;
	private String AV114IncluiPeriodico ;
	private String radavIncluiperiodico_Internalname ;
	private String cmbavTidcod_Internalname ;
	private String cmbavInddeveterexemplar_Internalname ;
	private String cmbavUndloccod_Internalname ;
	private String AV6Expressao1 ;
	private String edtavExpressao1_Internalname ;
	private String AV133IndEstatAtivada ;
	private String AV132IndConsultaManutencao ;
	private String AV118TxtAux250a ;
	private String AV119TxtAux250b ;
	private String AV110IdiCod ;
	private String AV75TipCons2 ;
	private String AV8Expressao2 ;
	private String AV89ParTipForm ;
	private String AV113booleana ;
	private String imgConsulta_geral_Tooltiptext ;
	private String imgConsulta_geral_Internalname ;
	private String imgConsulta_avancada_Tooltiptext ;
	private String imgConsulta_avancada_Internalname ;
	private String imgFuncao_servicos_Tooltiptext ;
	private String imgFuncao_servicos_Internalname ;
	private String imgThesaurus_Tooltiptext ;
	private String imgThesaurus_Internalname ;
	private String imgListagem_acervo_Tooltiptext ;
	private String imgListagem_acervo_Internalname ;
	private String imgInformacoes_Tooltiptext ;
	private String imgInformacoes_Internalname ;
	private String imgFale_conosco_Tooltiptext ;
	private String imgFale_conosco_Internalname ;
	/// <summary>
	/// External connection flag read by OnStart; "S" hides the disconnect image and makes
	/// OnDisconnect refuse.
	/// </summary>
	private String AV150ParIndAceitaConexaoExterna ;
	private String imgDesconectar_Internalname ;
	private String imgDesconectar_Tooltiptext ;
	private String scmdbuf ;
	private String A609ParTipForm ;
	private String A567ParDesEndE ;
	private String A583ParIndLogi ;
	private String AV87email ;
	private String AV134ParIndLoginConsulta ;
	private String A873TidIndRecu ;
	private String A863TidCod ;
	private String A868TidDes ;
	private String A925UndNomComp ;
	private String AV126UndLocNom ;
	private String A512LocNom ;
	private String A122CfgCod ;
	private String A127CfgValCont ;
	private String AV81CfgValCont ;
	private String AV85Versao ;
	private String AV123NomeJavaScript ;
	private String AV137NomArqLogomarca ;
	private String AV117CarNom ;
	private String A85CarNom ;
	/// <summary>
	/// Session reader code from pmip038; a nonempty value means a connected reader and selects the
	/// direct services link in OnServices.
	/// </summary>
	private String AV91UsbCod ;
	private String AV129UsbNom ;
	private String AV130TextoConexao ;
	private String AV104UsuCodVinculado ;
	private String AV131UsuCodLogado ;
	private String AV120TipMailBib ;
	private String AV142IndPedeSenhaLeitor ;
	private String AV144IndRenovacaoLiberada ;
	private String AV139IndDsiLiberado ;
	private String AV141IndMostraMovimentacao ;
	private String AV146IndVerConexao ;
	private String AV143IndPodeMudarEmail ;
	private String AV145IndSolCompraLiberada ;
	private String AV138IndBibliogLiberada ;
	private String AV140IndFolksonomiaLiberada ;
	private String AV93LoginOk ;
	private String AV135DscQtdAcessos ;
	private String lblVersao_Caption ;
	private String lblVersao_Internalname ;
	private String sStyleString ;
	private String tblTable1_Internalname ;
	private String lblTextblock5_Internalname ;
	private String lblTextblock5_Jsonclick ;
	private String lblTextblock6_Internalname ;
	private String lblTextblock6_Jsonclick ;
	private String lblVersao_Jsonclick ;
	private String tblTable4_Internalname ;
	private String TempTags ;
	private String imgConsulta_geral_Jsonclick ;
	private String imgConsulta_avancada_Jsonclick ;
	private String imgConsulta_legislacao_Internalname ;
	private String imgConsulta_legislacao_Jsonclick ;
	private String imgFuncao_servicos_Jsonclick ;
	private String imgListagem_acervo_Jsonclick ;
	private String imgThesaurus_Jsonclick ;
	private String imgInformacoes_Jsonclick ;
	private String imgFale_conosco_Jsonclick ;
	private String imgDesconectar_Jsonclick ;
	private String tblTable2_Internalname ;
	private String tblTable3_Internalname ;
	private String lblTextblock3_Internalname ;
	private String lblTextblock3_Jsonclick ;
	private String radavTipcons1_Jsonclick ;
	private String lblBt_itens_Internalname ;
	private String lblBt_itens_Jsonclick ;
	private String radavIncluiperiodico_Jsonclick ;
	private String lblTextblock1_Internalname ;
	private String lblTextblock1_Jsonclick ;
	private String cmbavTidcod_Jsonclick ;
	private String lblTextblock7_Internalname ;
	private String lblTextblock7_Jsonclick ;
	private String cmbavInddeveterexemplar_Jsonclick ;
	private String lblTextblock2_Internalname ;
	private String lblTextblock2_Jsonclick ;
	private String cmbavUndloccod_Jsonclick ;
	private String lblTextblock4_Internalname ;
	private String lblTextblock4_Jsonclick ;
	private String GXt_char3 ;
	private String edtavExpressao1_Jsonclick ;
	private bool entryPointCalled ;
	/// <summary>
	/// True once RenderFooterTableEnd has run; StartPage resets it, and RenderBody writes no markup
	/// while it is true.
	/// </summary>
	private bool wbLoad ;
	private bool Rfr0gs ;
	private bool wbErr ;
	private String imgImage1_Bitmap ;
	private GXWebForm Form ;
	private IGxDataStore dsDefault ;
	private GXRadio radavTipcons1 ;
	private GXRadio radavIncluiperiodico ;
	private GXCombobox cmbavTidcod ;
	private GXCombobox cmbavInddeveterexemplar ;
	private GXCombobox cmbavUndloccod ;
	/// <summary>
	/// Data-store provider for cursors 0 to 8; each cursor is executed, read until getStatus
	/// returns 101, and closed within one method.
	/// </summary>
	private IDataStoreProvider pr_default ;
	private short[] H006Z2_A559ParCod ;
	private String[] H006Z2_A609ParTipForm ;
	private String[] H006Z2_A567ParDesEndE ;
	private String[] H006Z2_A583ParIndLogi ;
	private String[] H006Z3_A873TidIndRecu ;
	private String[] H006Z3_A863TidCod ;
	private String[] H006Z3_A868TidDes ;
	private short[] H006Z4_AV124QtdUndCod ;
	private String[] H006Z5_A925UndNomComp ;
	private short[] H006Z5_A922UndCod ;
	private short[] H006Z6_A922UndCod ;
	private short[] H006Z6_A509LocCod ;
	private String[] H006Z6_A512LocNom ;
	private String[] H006Z7_A122CfgCod ;
	private String[] H006Z7_A127CfgValCont ;
	private String[] H006Z8_A122CfgCod ;
	private String[] H006Z8_A127CfgValCont ;
	private short[] H006Z9_A86CarNro ;
	private String[] H006Z9_A85CarNom ;
	private String[] H006Z10_A122CfgCod ;
	private String[] H006Z10_A127CfgValCont ;
	/// <summary>
	/// Holds the caller's message list during getresponse, while LclMsgLst collects this page's
	/// messages.
	/// </summary>
	private msglist BackMsgLst ;
	private msglist LclMsgLst ;
}
