/*
 * Serves a web page that shows one author record, looked up by the number taken from the request,
 * with a menu of numbered actions, a row of buttons and an "Ir para" box that redirects to a typed
 * relative page name. Each request runs webExecute. PA4R2 fills the combos. WS4R2 runs the start
 * routine and, on POST, restores field values and dispatches the posted event name. WE4R2 then
 * either redirects or re-reads the record through cursor 0 and renders the HTML. Rendering passes
 * along a chain of wb_table methods, each writing one table and calling its "e" partner to start
 * the next, helped by private gx_* writers for inputs, combos, buttons, images, labels and hidden
 * fields. The steps share state only through instance fields, reset in initialize, and the
 * context's wjLoc, nUserReturn and sCallerURL.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// initialize resets every field below and createObjects recreates both combos at the start of
	/// webExecute and setparameters, so values from one run of an instance don't carry into the
	/// next.
	/// </summary>
	public class quariren035 : GeneXus.Http.GXHttpHandler
	{
		/// <summary>
		/// Used when the page is requested by URL: it builds its own context, loads the data stores
		/// into it and takes the "Default" store. IsMain true makes cleanup close the context's
		/// connections at the end of the request, since this object created that context.
		/// </summary>
		public quariren035( )
		{
			/* Constructor for URL execution */
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Used when another program runs this page inside its own context. No data stores are
		/// loaded here, so "Default" must already be in the caller's context; IsMain false keeps
		/// cleanup from closing connections that belong to the caller's context.
		/// </summary>
		public quariren035( Application.IGxContext context )
		{
			/* Constructor for inner objects */
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole page with the given author number as the starting value of AV44AutNro and
		/// copies AV44AutNro back afterwards; because webExecute calls INITWEB, a number read from
		/// the request can replace the one passed in before it is copied back.
		/// </summary>
		public void execute( ref int aP0_AutNro )
		{
			this.AV44AutNro = aP0_AutNro;
			executePrivate();
			aP0_AutNro=this.AV44AutNro;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Both combos must exist before PA4R2 runs, because PA4R2 adds their items and
		/// initialize_properties sets cmbavAcoes.FontSize; a fresh pair is made on every webExecute
		/// and setparameters.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavAcoes = new GXCombobox();
			cmbAutTipAuto = new GXCombobox();
		}
		protected void INITWEB( )
		{
			initpars();
			gxajaxcallmode = 0;
			// When no parameters were handed over (nGotPars 0), the value from GetNextPar is
			// parsed with NumberUtil.Val as the author number, e.g. "123" gives AV44AutNro 123.
			// RenderHtmlOpenForm puts the same number back into the form action, which is how a
			// POST gets it again.
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV44AutNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
			}
		}

		/// <summary>
		/// Runs one request in a fixed order: createObjects and initialize reset state, INITWEB
		/// reads the author number, PA4R2 fills the combos, WS4R2 runs the start routine and any
		/// posted event, and WE4R2 redirects or renders. PA4R2 and WS4R2 need both gxajaxcallmode
		/// and GxWebError at 0, WE4R2 checks only gxajaxcallmode, and cleanup runs in every case to
		/// flush output and close connections.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && (0==GxWebError) )
			{
				PA4R2( ) ;
				if ( ( gxajaxcallmode == 0 ) && (0==GxWebError) )
				{
					context.Gx_err = 0;
					WS4R2( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE4R2( ) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the response headers and the start of the HTML head: content type text/html,
		/// no-cache, one meta tag per Form.Meta item, then the http-equiv metas. It runs from
		/// WB4R0, after START4R2, so the Generator, Version and Description items START4R2 adds are
		/// already in Form.Meta.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1 ;
			// Form.Meta is 1-based, items 1 through ItemCount; the name is trimmed and written
			// raw, while the content goes through SendWebValue.
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1 ;
			addContentType = true ;
			// A first pass looks for a content-type entry, compared lower-cased, so "Content-Type"
			// also matches. When one is found, its text becomes the response content type and the
			// default UTF-8 meta below is not added next to it.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd( ' '), "content-type") == 0 )
				{
					addContentType = false ;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
				}
				idxLst = (int)(idxLst+1) ;
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1 ;
			// The second pass writes every http-equiv entry, including any content-type entry
			// found by the first pass.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Writes the title, optional BASE tag, stylesheet and script includes, then opens the body
		/// and the POST form. The hidden _EventName, _EventGridId and _EventRowId fields written at
		/// the end are the ones EVT4R2 reads on the next POST.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( "Menu de ações dos autores") ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is empty after initialize and is set only by getresponse, so the BASE tag
			// appears only when the page is rendered through that path.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
			WriteHtmlText( "<script language=\"JavaScript\">") ;
			WriteHtmlText( "setCrumbsPath(\"\",\"\",\"\");") ;
			WriteHtmlText( "</script>") ;
			WriteHtmlTextNl( "</head>") ;
			// FormProcess attaches the body's load and key handlers to the gxonload, form_onkeyup
			// and form_onkeypress script functions; it is kept in a field and written on the body
			// tag just below.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
			WriteHtmlText( "<body") ;
			WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
			skipLines(1);
			// The form posts back to formatLink("quariren035.aspx") followed by "?" and the
			// URL-encoded author number, e.g. AV44AutNro 123 appends ?123. The onsubmit wrapper
			// lets the submit go ahead when GXValidForm throws.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren035.aspx") +"?"+UrlEncode(""+AV44AutNro)+"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Closes what RenderHtmlOpenForm opened; WE4R2 calls it only after a refresh that neither
		/// redirected nor asked to return. sCallerURL is saved in a hidden field so the next POST
		/// restores it in START4R2 and STRUP4R0 instead of taking the Referer.
		/// </summary>
		protected void RenderHtmlCloseForm4R2( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Starts rendering. On the first call in a request (wbLoad false) it writes headers, the
		/// form opening, any pending messages, and then walks the table chain with wbgen true. With
		/// wbLoad true the chain is walked with wbgen false, which writes nothing but still ends by
		/// setting wbLoad.
		/// </summary>
		protected void WB4R0( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false) ;
				WriteHtmlText( "<P>") ;
				wb_table1_3_4R2( true) ;
			}
			else
			{
				wb_table1_3_4R2( false) ;
			}
		}

		/// <summary>
		/// Each "e" method closes the table before it and starts the next one, so the page order is
		/// title, toolbar with Ir para, action combo, then the author table nested inside table 4;
		/// with wbgen false every write along the chain is skipped.
		/// </summary>
		protected void wb_table1_3_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table2_8_4R2( true) ;
			}
			else
			{
				wb_table2_8_4R2( false) ;
			}
		}

		protected void wb_table2_8_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table3_18_4R2( true) ;
			}
			else
			{
				wb_table3_18_4R2( false) ;
			}
		}

		protected void wb_table3_18_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table4_23_4R2( true) ;
			}
			else
			{
				wb_table4_23_4R2( false) ;
			}
		}

		/// <summary>
		/// End of the chain: writes the Status label and sets wbLoad, so any later WB4R0 call in
		/// this request writes no output.
		/// </summary>
		protected void wb_table4_23_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				// The label's visibility comes from lblStatus_Visible: initialize sets 0,
				// initialize_properties (via PA4R2) sets 1, and E164R2 sets it back to 0. In the
				// shown flow gx_label_ctrl therefore gets nVisible 0 and writes the span with
				// display:none. With nJScriptCode 0 and empty link and click code, no anchor wraps
				// the caption.
				gx_label_ctrl( lblStatus_Internalname, lblStatus_Visible, 1, 0, "Text Block", "", "", 0, lblStatus_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen035.htm'");
				WriteHtmlText( " ") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the rendering flags and the context's wjLoc, nUserReturn and wbHandled, so only
		/// this request's start routine and event can set them. It then adds the meta items, picks
		/// sCallerURL and runs STRUP4R0.
		/// </summary>
		protected void START4R2( )
		{
			wbLoad = false ;
			wbEnd = 0 ;
			wbStart = 0 ;
			wbTemp = 0 ;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Menu de ações dos autores", 0) ;
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			// On POST the caller URL comes from the hidden sCallerURL field written by
			// RenderHtmlCloseForm4R2; otherwise it is the Referer. On POST, STRUP4R0 later assigns
			// a ValueDecode'd copy, and that later value is the one kept.
			if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd( ' '), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL") ;
			}
			else
			{
				context.sCallerURL = context.GetReferer( ) ;
			}
			wbErr = false ;
			STRUP4R0( ) ;
		}

		/// <summary>
		/// START4R2 must run before EVT4R2: it restores the posted fields and clears the wjLoc and
		/// nUserReturn values that the guard in EVT4R2 tests.
		/// </summary>
		protected void WS4R2( )
		{
			START4R2( ) ;
			EVT4R2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event. It looks only at POST requests with no pending redirect
		/// (wjLoc blank), no user return and wbErr false, and takes the event name from the hidden
		/// _EventName field.
		/// </summary>
		protected void EVT4R2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd( ' '), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc).TrimEnd( ' '), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName") ;
					EvtGridId = cgiGet( "_EventGridId") ;
					EvtRowId = cgiGet( "_EventRowId") ;
					if ( StringUtil.Len( sEvt) > 0 )
					{
						// Names have the form E<name>.: the first character must be E and the last
						// a dot, and both are stripped before matching. For example "EGO.CLICK."
						// gives type E, the rest "GO.CLICK." ends with a dot, leaving "GO.CLICK",
						// which runs E144R2. A name without the E or the final dot reaches no
						// handler.
						sEvtType = StringUtil.Left( sEvt, 1) ;
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
						if ( StringUtil.StrCmp(sEvtType.TrimEnd( ' '), "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1) ;
							if ( StringUtil.StrCmp(sEvtType.TrimEnd( ' '), ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
								// RFR, 'VOLTAR', HOME.CLICK and GO.CLICK each call
								// dynload_actions, which is empty here, before their routine;
								// ENTER does not.
								if ( StringUtil.StrCmp(sEvt.TrimEnd( ' '), "RFR") == 0 )
								{
									context.wbHandled = 1 ;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt.TrimEnd( ' '), "ENTER") == 0 )
								{
									context.wbHandled = 1 ;
									if ( ! wbErr )
									{
										// Rfr0gs is set false just before the test, so E114R2 runs
										// for ENTER whenever wbErr is false; WE4R2 sets it true
										// before refreshing.
										Rfr0gs = false ;
										if ( ! Rfr0gs )
										{
											E114R2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt.TrimEnd( ' '), "'VOLTAR'") == 0 )
								{
									context.wbHandled = 1 ;
									dynload_actions( ) ;
									E124R2 ();
								}
								else if ( StringUtil.StrCmp(sEvt.TrimEnd( ' '), "HOME.CLICK") == 0 )
								{
									context.wbHandled = 1 ;
									dynload_actions( ) ;
									E134R2 ();
								}
								else if ( StringUtil.StrCmp(sEvt.TrimEnd( ' '), "GO.CLICK") == 0 )
								{
									context.wbHandled = 1 ;
									dynload_actions( ) ;
									E144R2 ();
								}
							}
						}
						// wbHandled becomes 1 for any non-empty event name, including one that
						// matched no branch.
						context.wbHandled = 1 ;
					}
				}
			}
		}

		/// <summary>
		/// Finishes the request. When nUserReturn is 1 it redirects to sCallerURL, or writes a
		/// small page that closes the window when no caller URL is known. When wjLoc is set, as
		/// E144R2 does, the browser is redirected there and wjLoc is cleared. Otherwise Refresh
		/// re-reads and renders the record, and the same two checks run again before the form is
		/// closed.
		/// </summary>
		protected void WE4R2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL).TrimEnd( ' '), "") == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc).TrimEnd( ' '), "") != 0 )
				{
					context.Redirect( context.wjLoc) ;
					context.wjLoc = "" ;
				}
				else
				{
					Rfr0gs = true ;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL).TrimEnd( ' '), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc).TrimEnd( ' '), "") != 0 )
						{
							context.Redirect( context.wjLoc) ;
							context.wjLoc = "" ;
						}
						else
						{
							RenderHtmlCloseForm4R2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets up the controls once per run: nDonePA is 0 after initialize and becomes 1 at the
		/// end, so a second call adds no duplicate combo items.
		/// </summary>
		protected void PA4R2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1" ;
				cmbavAcoes.Name = "_ACOES" ;
				cmbavAcoes.Height = 1 ;
				cmbavAcoes.WebTags = "" ;
				// Each action's value is the number formatted by StringUtil.Str in a 4-character
				// field, e.g. 1 becomes a padded "1". Because the combo is rendered as type "int",
				// gx_combobox_ctrl trims it to "1" for the option value, and STRUP4R0 parses the
				// posted "1" back into AV7Acoes.
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(1), 4, 0), "1- Lista de remissivas", 0);
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(2), 4, 0), "2- Trocar autor", 0);
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(3), 4, 0), "3- Replicar autores", 0);
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(4), 4, 0), "4- Títulos", 0);
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(5), 4, 0), "5- Documentos", 0);
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(6), 4, 0), "6- Autores sem uso", 0);
				cmbavAcoes.addItem(StringUtil.Str( (decimal)(7), 4, 0), "7- Editar campo", 0);
				cmbAutTipAuto.Name = "AUTTIPAUTO" ;
				cmbAutTipAuto.Height = 1 ;
				cmbAutTipAuto.WebTags = "" ;
				// The Tipo combo is keyed by the letters P, E and V; the item shown is the one
				// whose value equals A274AutTip once both are trimmed.
				cmbAutTipAuto.addItem("P", "Pessoal", 0);
				cmbAutTipAuto.addItem("E", "Entidade", 0);
				cmbAutTipAuto.addItem("V", "Evento", 0);
				lblStatus_Name = "Status" ;
				// initialize_properties assigns the control ids that rendering and the cgiGet
				// calls in STRUP4R0 rely on, so it must run before WS4R2. GX_FocusControl is read
				// after it, so it gets the Ir para id "_IRPARA", which include_jscripts passes to
				// GXSetUserFocus.
				initialize_properties( ) ;
				GX_FocusControl = edtavIrpara_Internalname ;
				nDonePA = 1 ;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF4R2( ) ;
		}

		/// <summary>
		/// Re-reads the author when no redirect or return is pending: cursor 0 runs with
		/// AV44AutNro, the first row's values are copied into the A fields, and the page is
		/// rendered. When getStatus(0) is already 101 the loop body never runs, and the fields keep
		/// the posted values from STRUP4R0 on POST or the defaults from initialize on GET (number
		/// 0, blank texts).
		/// </summary>
		protected void RF4R2( )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc).TrimEnd( ' '), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H004R2 */
				pr_default.execute(0, new Object[] {AV44AutNro});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A277AutNom = H004R2_A277AutNom[0] ;
					n277AutNom = H004R2_n277AutNom[0] ;
					A275AutDes = H004R2_A275AutDes[0] ;
					n275AutDes = H004R2_n275AutDes[0] ;
					A276AutDes = H004R2_A276AutDes[0] ;
					n276AutDes = H004R2_n276AutDes[0] ;
					A274AutTip = H004R2_A274AutTip[0] ;
					n274AutTip = H004R2_n274AutTip[0] ;
					A124AutNom = H004R2_A124AutNom[0] ;
					n124AutNom = H004R2_n124AutNom[0] ;
					A120AutNro = H004R2_A120AutNro[0] ;
					E154R2 ();
					// The break keeps only the first row read, so E154R2 (empty here) runs at most
					// once per refresh.
					break;
				}
				pr_default.close(0);
				// WB4R0 runs after the cursor is closed whether a row was read or not, so the page
				// is drawn from whatever the A fields hold.
				WB4R0( ) ;
			}
		}

		/// <summary>
		/// Runs the start routine before restoring posted values; wbGlbDoneStart is 0 while E164R2
		/// runs and 1 after it. On POST the fields are then read back from the form by the ids set
		/// in initialize_properties, replacing the number and name E164R2 just read from cursor 1;
		/// on GET, dynload_actions is called instead.
		/// </summary>
		protected void STRUP4R0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0 ;
			context.wbGlbDoneStart = 0 ;
			/* Execute Start event if defined. */
			E164R2 ();
			context.wbGlbDoneStart = 1 ;
			nDoneStart = 1 ;
			/* Read saved values. */
			if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd( ' '), "POST") == 0 )
			{
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
				AV5IrPara = cgiGet( edtavIrpara_Internalname) ;
				cmbavAcoes.CurrentValue = cgiGet( cmbavAcoes_Internalname) ;
				// The action combo's posted text is parsed with "." as the decimal point, e.g. "3"
				// gives AV7Acoes 3; the raw text also goes to cmbavAcoes.CurrentValue.
				AV7Acoes = (short)(NumberUtil.Val( cgiGet( cmbavAcoes_Internalname), ".")) ;
				// The read-only author fields post back through the hidden inputs that
				// gx_single_line_edit2 and gx_combobox_ctrl write under these same ids, because
				// those controls are rendered with nEnabled 0.
				A120AutNro = (int)(NumberUtil.CToN( cgiGet( edtAutNro_Internalname), "", "")) ;
				A124AutNom = cgiGet( edtAutNom_Internalname) ;
				// Each paired n flag is set false for every posted value, including a blank one.
				n124AutNom = false ;
				cmbAutTipAuto.CurrentValue = cgiGet( cmbAutTipAuto_Internalname) ;
				A274AutTip = cgiGet( cmbAutTipAuto_Internalname) ;
				n274AutTip = false ;
				A276AutDes = cgiGet( edtAutDesData_Internalname) ;
				n276AutDes = false ;
				A275AutDes = cgiGet( edtAutDesTitu_Internalname) ;
				n275AutDes = false ;
				A277AutNom = cgiGet( edtAutNomLoca_Internalname) ;
				n277AutNom = false ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs E164R2 outside the normal request flow, which reaches it through STRUP4R0 instead.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E164R2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine: calls pgsp018 with AV45ParTip by reference, sets the action combo to 10
		/// pt, hides the Status label, and reads cursor 1 with AV44AutNro for the author's number
		/// and name. The 10 replaces the 12 set in initialize_properties because PA4R2 runs earlier
		/// in webExecute, so table 3 renders 10 pt.
		/// </summary>
		protected void E164R2( )
		{
			/* Start Routine */
			new pgsp018(context ).execute( ref  AV45ParTip) ;
			cmbavAcoes.FontSize = 10;
			lblStatus_Visible = 0;
			/* Using cursor H004R3 */
			pr_default.execute(1, new Object[] {AV44AutNro});
			// Only the first row is used; its name is kept in AV47AutNom, while A120AutNro and
			// A124AutNom are replaced again by STRUP4R0 on POST and by cursor 0 on refresh.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A120AutNro = H004R3_A120AutNro[0] ;
				A124AutNom = H004R3_A124AutNom[0] ;
				n124AutNom = H004R3_n124AutNom[0] ;
				AV47AutNom = A124AutNom;
				break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Runs the same E114R2 routine that EVT4R2 calls for the ENTER event.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E114R2 ();
			if (returnInSub) return;
		}

		protected void E114R2( )
		{
			/* Enter Routine */
		}

		protected void E124R2( )
		{
			/* 'Voltar' Routine */
		}

		protected void E134R2( )
		{
			/* Home_Click Routine */
		}

		/// <summary>
		/// Go_Click: a non-blank Ir para value is lower-cased and, if IsRelativeTarget accepts it,
		/// passed through formatLink into context.wjLoc, which makes WE4R2 redirect instead of
		/// rendering. A refused or blank value leaves wjLoc empty, so the page just re-renders.
		/// </summary>
		protected void E144R2( )
		{
			/* Go_Click Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV5IrPara).TrimEnd( ' '), "") != 0 )
			{
				// The typed code is lower-cased before the check and before formatLink, so
				// "DORBERIA" and "dorberia" go to the same page.
				AV5IrPara = StringUtil.Lower( AV5IrPara) ;
				// For example "menu" passes and wjLoc becomes formatLink("menu"), while "http:x",
				// "/menu" or "\menu" are refused. The Ir para input accepts 7 characters as typed
				// in the browser.
				if ( IsRelativeTarget( AV5IrPara) )
				{
					context.wjLoc = formatLink(AV5IrPara) ;
				}
			}
		}

		/// <summary>
		/// Accepts a target only if it has no control character anywhere and, after trimming
		/// surrounding white space, contains no colon and does not start with '/' or '\'. Values
		/// with a scheme such as "javascript:x", rooted paths and "//host" forms are refused, which
		/// leaves names relative to the current page.
		/// </summary>
		private static bool IsRelativeTarget( String sTarget )
		{
			foreach ( char c in sTarget )
			{
				if ( char.IsControl( c) )
				{
					return false ;
				}
			}
			// The trim applies to these checks only; E144R2 passes the untrimmed value to
			// formatLink.
			String t = sTarget.Trim() ;
			return t.IndexOf( ':') < 0 && ! t.StartsWith( "/") && ! t.StartsWith( "\\") ;
		}

		protected void nextLoad( )
		{
		}

		protected void E154R2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Outer author table TBL23 with class TableTransparenteComBorda, whose single cell holds
		/// table 5. Its closing tags are written by wb_table5_24_4R2e after table 5 is done, which
		/// then calls wb_table4_23_4R2e.
		/// </summary>
		protected void wb_table4_23_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl23_Internalname).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl23_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparenteComBorda").TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableTransparenteComBorda"+""+"\"") ;
				}
				// StringUtil.Str formats into a 10-character field and LTrim strips the padding,
				// so the attribute reads cellpadding="1".
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				wb_table5_24_4R2( true) ;
			}
			else
			{
				wb_table5_24_4R2( false) ;
			}
		}

		protected void wb_table5_24_4R2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table4_23_4R2e( true) ;
			}
			else
			{
				wb_table4_23_4R2e( false) ;
			}
		}

		/// <summary>
		/// Writes the author's fields as label cells with read-only values: Autor, Nome, Tipo,
		/// Datas with Numeração, and Local. Every value control gets nEnabled 0, so none renders an
		/// input box; each shows a span plus a hidden input named by its control id, which STRUP4R0
		/// reads on POST.
		/// </summary>
		protected void wb_table5_24_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl24_Internalname).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl24_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparente").TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableTransparente"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Autor") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				ClassString = "Attribute" ;
				StyleString = "background:transparent" ;
				// Trace for A120AutNro 42: NToC with 6 digits gives a value left-trimmed to "42",
				// and the shown text uses picture ZZZZZ9. With nVisible 1, nRTVisible 0, nEnabled
				// 0 and nRTEnabled 0, gx_single_line_edit2 writes a hidden AUTNRO input, then
				// span_AUTNRO with class ReadonlyAttribute and style background:transparent.
				gx_single_line_edit2( edtAutNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A120AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A120AutNro), "ZZZZZ9"), "", 0, edtAutNro_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Nome") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				ClassString = "Attribute" ;
				StyleString = "background:transparent" ;
				// Size 67 and length 250 go only on an input tag, which isn't written for this
				// read-only control; the span shows the name formatted with a 252-character X
				// picture, right-trimmed.
				gx_single_line_edit2( edtAutNom_Internalname, StringUtil.RTrim( A124AutNom), 67, 250, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A124AutNom, StringUtil.Replicate( "X", 252))), "", 0, edtAutNom_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Tipo") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				ClassString = "Attribute" ;
				StyleString = "background:transparent" ;
				// CurrentValue is set to the record's type before rendering. Because nEnabled is
				// 0, gx_combobox_ctrl writes span_AUTTIPAUTO with the combo's Description and a
				// hidden AUTTIPAUTO input holding the raw letter, not a select.
				cmbAutTipAuto.CurrentValue = A274AutTip;
				gx_combobox_ctrl( cmbAutTipAuto, cmbAutTipAuto_Internalname, A274AutTip, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbAutTipAuto_Jsonclick, "", "", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Datas") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				ClassString = "Attribute" ;
				StyleString = "background:transparent" ;
				gx_single_line_edit2( edtAutDesData_Internalname, StringUtil.RTrim( A276AutDes), 15, 15, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A276AutDes, "XXXXXXXXXXXXXXX")), "", 0, edtAutDesData_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Numeração") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				ClassString = "Attribute" ;
				StyleString = "background:transparent" ;
				gx_single_line_edit2( edtAutDesTitu_Internalname, StringUtil.RTrim( A275AutDes), 20, 20, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A275AutDes, "XXXXXXXXXXXXXXXXXXXX")), "", 0, edtAutDesTitu_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=2>") ;
				WriteHtmlText( "Local") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				ClassString = "Attribute" ;
				StyleString = "background:transparent" ;
				gx_single_line_edit2( edtAutNomLoca_Internalname, StringUtil.RTrim( A277AutNom), 30, 30, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A277AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtAutNomLoca_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT size=2>") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table5_24_4R2e( true) ;
			}
			else
			{
				wb_table5_24_4R2e( false) ;
			}
		}

		/// <summary>
		/// Table 3 holds the Ações label and the action combo, the one combo on this page rendered
		/// as an enabled select.
		/// </summary>
		protected void wb_table3_18_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl18_Internalname).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparenteComBorda").TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableTransparenteComBorda"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial>") ;
				WriteHtmlText( "Ações") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "Attribute" ;
				// The size comes from cmbavAcoes.FontSize formatted in a 3-character field, e.g.
				// 10 from E164R2 gives "font-size: 10pt;" with the padding space kept.
				StyleString = "font-size:"+StringUtil.Str( (decimal)(cmbavAcoes.FontSize), 3, 0)+"pt;" ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'',0)\"" ;
				// AV7Acoes is 0 on GET, which matches none of the values 1 to 7, so no option is
				// marked selected. After a POST of 3, Str gives a padded "3" that equals item 3
				// once left-trimmed, so that option is marked.
				cmbavAcoes.CurrentValue = StringUtil.Str( (decimal)(AV7Acoes), 4, 0);
				gx_combobox_ctrl( cmbavAcoes, cmbavAcoes_Internalname, StringUtil.Str( (decimal)(AV7Acoes), 4, 0), "int", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavAcoes_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(19);\"", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_18_4R2e( true) ;
			}
			else
			{
				wb_table3_18_4R2e( false) ;
			}
		}

		/// <summary>
		/// Table 2 is the toolbar: Ok, Voltar, the Home image, Ajuda, then the Ir para box and the
		/// Go image. The event strings given to the controls (EENTER., E'VOLTAR'., EHOME.CLICK.,
		/// EGO.CLICK.) are the E&lt;name&gt;. forms EVT4R2 parses; EHELP. has no branch there.
		/// </summary>
		protected void wb_table2_8_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl8_Internalname).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparente").TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableTransparente"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// nReset 1 makes it a SUBMIT input, and nJScriptCode 5 gives an onclick of
				// gxdisableformnvis();GX_setevent('EENTER.'); with no gxSubmit call, as the submit
				// input sends the form itself.
				gx_button_ctrl2( 1, bttBtn_enter_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// The C# escapes put \' into the onclick script, so inside the single-quoted
				// JavaScript argument the name becomes E'VOLTAR'., whose middle part is the quoted
				// 'VOLTAR' that EVT4R2 compares against.
				gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"" ;
				ClassString = "Image" ;
				StyleString = "" ;
				// Enabled with nJScriptCode 5 and empty click code, so gx_bitmap wraps the img in
				// an anchor whose javascript href runs GX_setevent('EHOME.CLICK.') and gxSubmit().
				gx_bitmap( imgHome_Internalname, "", "/Home.gif", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgHome_Jsonclick, "EHOME.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// nReset 2 gives a plain BUTTON; nJScriptCode 3 builds
				// GX_help('./','hlp_quariren035.htm');return false; because the quoted caller name
				// is lower-cased.
				gx_button_ctrl2( 2, bttBtn_help_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "Ir para") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				// The only editable text box: size and maxlength 7, autocomplete left on
				// (nAutoComplete 1), posted under the id _IRPARA for E144R2.
				gx_single_line_edit2( edtavIrpara_Internalname, StringUtil.RTrim( AV5IrPara), 7, 7, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV5IrPara, "XXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"", 0, edtavIrpara_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen035.htm'");
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"" ;
				ClassString = "Image" ;
				StyleString = "" ;
				gx_bitmap( imgGo_Internalname, "", "/buscar.bmp", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgGo_Jsonclick, "EGO.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen035.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_8_4R2e( true) ;
			}
			else
			{
				wb_table2_8_4R2e( false) ;
			}
		}

		/// <summary>
		/// Table 1 holds the page title label; wbgen true here starts the chain that ends in
		/// wb_table4_23_4R2e.
		/// </summary>
		protected void wb_table1_3_4R2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableTransparente").TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " class=\""+"TableTransparente"+""+"\"") ;
				}
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				WriteHtmlText( "<FONT face=Arial size=4>") ;
				ClassString = "Title" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Menu de ações dos autores", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen035.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</FONT>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_4R2e( true) ;
			}
			else
			{
				wb_table1_3_4R2e( false) ;
			}
		}

		/// <summary>
		/// Used for embedded runs: createObjects and initialize reset state, then the author number
		/// is taken from obj[0]. Convert.ToInt32 turns a null first element into 0, and an empty
		/// array throws.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV44AutNro = Convert.ToInt32(obj[0]);
		}

		/// <summary>
		/// Embedded rendering. setparameters must run first, as this method does not call
		/// initialize. The context's message list is swapped for a local one and restored at the
		/// end, sDynURL makes RenderHtmlOpenForm write a BASE tag, and PA4R2, WS4R2 and WE4R2 run
		/// without webExecute's gxajaxcallmode and GxWebError checks. The page goes to normal
		/// output and "" is returned.
		/// </summary>
		public override string getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			PA4R2( ) ;
			WS4R2( ) ;
			WE4R2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the Thm001.css stylesheet and one script tag per Form.Jscriptsrc entry, counted
		/// from 1; it runs from RenderHtmlOpenForm, inside the head.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the closing scripts: the bad-number message, and, when nUserReturn is 0, the
		/// GXPARAMETERS array and a focus call for GX_FocusControl when it is set, then gx_help.js
		/// and quariren035.js.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \""+"O valor não e um número correto."+"\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( this.GX_FocusControl).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+this.GX_FocusControl+");") ;
				}
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren035.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input; the value goes through SendWebValue, while the name is written
		/// raw.
		/// </summary>
		private void gx_hidden_field( String sCtrlName ,
                                      String sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		private void gx_msg_list( String sCtrlName ,
                                  int nDisplayMode ,
                                  String sStyleString ,
                                  String sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes the context's pending messages inside a span, only when there are any. Display
		/// mode 2 separates them with &lt;br/&gt;; any other mode uses a &lt;menu&gt; with one
		/// &lt;li&gt; each. With bUseClasses, item type 1 gets an ErrorMessages span and any other
		/// type WarningMessages. The list is emptied afterwards, so each message appears once.
		/// </summary>
		private void gx_msg_list2( String sCtrlName ,
                                   int nDisplayMode ,
                                   String sStyleString ,
                                   String sClassString ,
                                   bool bUseClasses )
		{
			int i ;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					i = 1 ;
					while ( i <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						i = (int)(i+1) ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					i = 1 ;
					while ( i <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						i = (int)(i+1) ;
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption inside a span (left out when nFormat is 2), wrapped in an anchor when
		/// enabled. nJScriptCode picks the click script: 1 GX_js_close, 2 ClearForm, 3 GX_help, 5
		/// GX_setevent then gxSubmit, any other value none.
		/// </summary>
		private void gx_label_ctrl( String sInternalName ,
                                    int nVisible ,
                                    int nEnabled ,
                                    short nFormat ,
                                    String sCaption ,
                                    String sLinkURL ,
                                    String sLinkTarget ,
                                    int nJScriptCode ,
                                    String sUserOnClickCode ,
                                    String sEventName ,
                                    String sTags ,
                                    String sClassString ,
                                    String sCallerPgm )
		{
			String sGXOnClickCode ;
			String sStyleTags ;
			// A hidden label still gets its span, with display:none placed before the caller's
			// style, e.g. nVisible 0 and sTags "color:red" give style ";display:none;color:red".
			sStyleTags = (nVisible!=0 ? "" : ";display:none;")+sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleTags) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleTags+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					// sCallerPgm is passed already quoted, as in "'HLP_QuariRen035.htm'", so it
					// becomes a JavaScript string argument.
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm)+");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXOnClickCode = "" ;
			}
			// nFormat 0 sends the caption through SendWebValue, 3 through SendWebValueSpace, and
			// any other value writes it raw as HTML.
			if ( nFormat == 0 )
			{
				SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				SendWebValueSpace( sCaption) ;
			}
			else
			{
				WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Picks the anchor for a clickable caption. Without user click code the built-in script
		/// becomes a javascript: href, or a plain link is used when the script is blank. With user
		/// code the script is guarded by it, e.g. user "ok()" and script "go();" give
		/// href="javascript:if( ok()) {go();}".
		/// </summary>
		private void gx_start_js_anchor( String sGXOnClickCode ,
                                         String sUserOnClickCode ,
                                         String sLinkURL ,
                                         String sLinkTarget )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode).TrimEnd( ' '), "") == 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
		}

		/// <summary>
		/// Opens a plain link only when a URL is given, adding target when one is set; with a blank
		/// URL nothing is written, and gx_link_end then writes no closing tag either.
		/// </summary>
		private void gx_link_start( String sLinkURL ,
                                    String sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Closes what gx_start_js_anchor opened using the same tests: a javascript anchor exists
		/// when either script is non-blank, otherwise only a link with a non-blank URL needs
		/// closing.
		/// </summary>
		private void gx_end_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode).TrimEnd( ' '), "") != 0 || StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		private void gx_link_end( String sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Forwards to gx_single_line_edit2 with nRTVisible fixed at 1 and every other argument
		/// unchanged.
		/// </summary>
		private void gx_single_line_edit( String sCtrlName ,
                                          String sValue ,
                                          int nSize ,
                                          int nLength ,
                                          int nVisible ,
                                          int nEnabled ,
                                          int nRTEnabled ,
                                          short nIsPassword ,
                                          short nFormat ,
                                          String sLinkURL ,
                                          String sLinkTarget ,
                                          String sStyleString ,
                                          String sClassString ,
                                          String sROClassString ,
                                          String sFormatedValue ,
                                          String sTags ,
                                          int nJScriptCode ,
                                          String sUserOnClickCode ,
                                          String sEventName ,
                                          int nParentId ,
                                          short bHasTheme ,
                                          short nAutoComplete ,
                                          String sCallerPgm )
		{
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
		}

		/// <summary>
		/// Renders a text edit. Enabled, it writes an input; read-only, it writes a span with the
		/// formatted value, plus a hidden input with the raw value when nRTEnabled is also 0, so
		/// the value still posts back.
		/// </summary>
		private void gx_single_line_edit2( String sCtrlName ,
                                           String sValue ,
                                           int nSize ,
                                           int nLength ,
                                           int nVisible ,
                                           int nRTVisible ,
                                           int nEnabled ,
                                           int nRTEnabled ,
                                           short nIsPassword ,
                                           short nFormat ,
                                           String sLinkURL ,
                                           String sLinkTarget ,
                                           String sStyleString ,
                                           String sClassString ,
                                           String sROClassString ,
                                           String sFormatedValue ,
                                           String sTags ,
                                           int nJScriptCode ,
                                           String sUserOnClickCode ,
                                           String sEventName ,
                                           int nParentId ,
                                           short bHasTheme ,
                                           short nAutoComplete ,
                                           String sCallerPgm )
		{
			String sGXOnClickCode = "" ;
			String sStyleTags = sStyleString ;
			// Adds display:none to the input's style when hidden, or when disabled with nRTEnabled
			// 1; e.g. nVisible 1, nEnabled 0, nRTEnabled 1 gives ";display:none;".
			sStyleString = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? "" : ";display:none;") ;
			String cssFormat = "";
			// Something is written here unless nEnabled and nRTEnabled are both 0.
			if ( ! ( (nRTEnabled==0) && (nEnabled==0) ) )
			{
				// The test reduces to "not both nVisible and nRTVisible are 0": such a control
				// gets a real input, while one with both 0 gets a hidden field and an empty hidden
				// span.
				if ( ! ( (nVisible==0) && ((nVisible!=0) || (nRTVisible==0)) ) )
				{
					WriteHtmlText( "<input type=") ;
					if ( nIsPassword != 0 )
					{
						WriteHtmlText( "\"password\"") ;
					}
					else
					{
						WriteHtmlText( "\"text\"") ;
					}
					WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\""+StringUtil.FormatLong( nSize)+"\"") ;
					WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( nLength)+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			// Read-only path. With nRTEnabled also 0 no input was written above, so the raw value
			// goes into a hidden input here.
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ! ( (nVisible==0) && ((nVisible!=0) || (nRTVisible==0)) ) )
				{
					// Picks the span class: bHasTheme 0 keeps the class as is. Otherwise the
					// class, or the read-only class when nParentId is non-zero, gets a Readonly
					// prefix unless it is empty or already starts with Readonly, e.g. Attribute
					// becomes ReadonlyAttribute and ReadonlyAttribute stays.
					if ( bHasTheme == 0 )
					{
						cssFormat = sClassString ;
					}
					else if ( nParentId == 0 )
					{
						if ( ( StringUtil.Len( sClassString) == 0 ) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
						{
							cssFormat = sClassString ;
						}
						else
						{
							cssFormat = "Readonly" + sClassString;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) == 0 ) || (StringUtil.StringSearch( sROClassString, "Readonly", 1)==1) )
						{
							cssFormat = sROClassString ;
						}
						else
						{
							cssFormat = "Readonly" + sROClassString;
						}
					}
					if ( nFormat != 2 )
					{
						sStyleTags = sStyleTags + (nVisible==0 ? ";display:none;" : "") ;
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( cssFormat) > 0 )
						{
							WriteHtmlText( " class=\""+cssFormat+"\"") ;
						}
						if ( StringUtil.Len( sStyleTags) > 0 )
						{
							WriteHtmlText( " style=\""+sStyleTags+"\" ") ;
						}
						WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sGXOnClickCode = "GX_js_close();" ;
						}
						else if ( nJScriptCode == 2 )
						{
							sGXOnClickCode = "ClearForm( this.form);" ;
						}
						else if ( nJScriptCode == 3 )
						{
							sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm)+");" ;
						}
						else if ( nJScriptCode == 5 )
						{
							sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
						}
						else if ( nJScriptCode == 0 )
						{
							sGXOnClickCode = "" ;
						}
						else
						{
							sGXOnClickCode = "" ;
						}
						gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					// In the read-only span a password shows nSize asterisks instead of its value,
					// e.g. size 8 gives ********.
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		/// <summary>
		/// Variant of gx_combobox_ctrl that writes the select with an id in every case. For
		/// nEnabled 0 it hides the select with display:none and adds a read-only span showing the
		/// Description; it writes no hidden field.
		/// </summary>
		private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
                                        String sCtrlName ,
                                        String sValue ,
                                        String sType ,
                                        int nVisible ,
                                        int nEnabled ,
                                        int nRows ,
                                        short nFormat ,
                                        String sStyleString ,
                                        String sClassString ,
                                        String sFormatedValue ,
                                        int nJScriptCode ,
                                        String sUserOnClickCode ,
                                        String sEventName ,
                                        String sTags ,
                                        String sCallerPgm )
		{
			String sGXOnClickCode ;
			String sSpanStyle ;
			int i ;
			String cssFormat = "";
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
			sSpanStyle = sStyleString ;
			sStyleString = sStyleString + ((nVisible!=0 && nEnabled==0) ? ";display:none;" : "") ;
			if ( nJScriptCode == 1 )
			{
				sGXOnClickCode = "GX_js_close();return false;" ;
			}
			else if ( nJScriptCode == 2 )
			{
				sGXOnClickCode = "ClearForm( this.form);return false;" ;
			}
			else if ( nJScriptCode == 3 )
			{
				sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm)+");return false;" ;
			}
			else if ( nJScriptCode == 5 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
			}
			else if ( nJScriptCode == 0 )
			{
				sGXOnClickCode = "" ;
			}
			else
			{
				sGXOnClickCode = "" ;
			}
			WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( sTags) ;
			gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
			WriteHtmlTextNl( ">") ;
			i = 1 ;
			while ( i <= cmbCObjCtrl.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sType).TrimEnd( ' '), "int") == 0 )
				{
					WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
				}
				else
				{
					WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
				}
				if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd( ' '), StringUtil.LTrim( sValue).TrimEnd( ' ')) == 0 )
				{
					WriteHtmlText( "\" selected >") ;
				}
				else
				{
					WriteHtmlText( "\">") ;
				}
				if ( nFormat == 0 )
				{
					SendWebValue( cmbCObjCtrl.getItemText(i)) ;
				}
				else if ( nFormat == 3 )
				{
					SendWebValueSpace( cmbCObjCtrl.getItemText(i)) ;
				}
				else
				{
					WriteHtmlText( cmbCObjCtrl.getItemText(i)) ;
				}
				skipLines(1);
				i = (int)(i+1) ;
			}
			WriteHtmlTextNl( "</select>") ;
			if ( nEnabled == 0 )
			{
				if ( ( StringUtil.Len( sClassString) == 0 ) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
				{
					cssFormat = sClassString ;
				}
				else
				{
					cssFormat = "Readonly" + sClassString;
				}
				WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( cssFormat) > 0 )
				{
					WriteHtmlText( " class=\""+cssFormat+"\"") ;
				}
				if ( StringUtil.Len( sSpanStyle) > 0 )
				{
					WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( cmbCObjCtrl.Description) ;
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes an enabled combo as a select with one option per item, counted from 1, or a
		/// disabled one as a span showing the combo's Description plus a hidden input with sValue,
		/// so the value still posts. The enabled select has a name but no id.
		/// </summary>
		private void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
                                       String sCtrlName ,
                                       String sValue ,
                                       String sType ,
                                       int nVisible ,
                                       int nEnabled ,
                                       int nRows ,
                                       short nFormat ,
                                       String sStyleString ,
                                       String sClassString ,
                                       String sFormatedValue ,
                                       int nJScriptCode ,
                                       String sUserOnClickCode ,
                                       String sEventName ,
                                       String sTags ,
                                       String sCallerPgm )
		{
			String sGXOnClickCode ;
			int i ;
			String cssFormat = "";
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
			if ( nEnabled == 1 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm)+");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( sTags) ;
				gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode) ;
				WriteHtmlTextNl( ">") ;
				i = 1 ;
				while ( i <= cmbCObjCtrl.ItemCount )
				{
					// For type "int" option values are fully trimmed, e.g. a padded "1" becomes
					// "1"; other types are only right-trimmed, so leading spaces stay.
					if ( StringUtil.StrCmp(StringUtil.RTrim( sType).TrimEnd( ' '), "int") == 0 )
					{
						WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
					}
					else
					{
						WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
					}
					// The selected option is the one whose value equals sValue once both are
					// trimmed on both sides, so a padded "3" and "3" match.
					if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd( ' '), StringUtil.LTrim( sValue).TrimEnd( ' ')) == 0 )
					{
						WriteHtmlText( "\" selected >") ;
					}
					else
					{
						WriteHtmlText( "\">") ;
					}
					if ( nFormat == 0 )
					{
						SendWebValue( cmbCObjCtrl.getItemText(i)) ;
					}
					else if ( nFormat == 3 )
					{
						SendWebValueSpace( cmbCObjCtrl.getItemText(i)) ;
					}
					else
					{
						WriteHtmlText( cmbCObjCtrl.getItemText(i)) ;
					}
					skipLines(1);
					i = (int)(i+1) ;
				}
				WriteHtmlTextNl( "</select>") ;
			}
			else
			{
				if ( ( StringUtil.Len( sClassString) == 0 ) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
				{
					cssFormat = sClassString ;
				}
				else
				{
					cssFormat = "Readonly" + sClassString;
				}
				WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( cssFormat) > 0 )
				{
					WriteHtmlText( " class=\""+cssFormat+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( cmbCObjCtrl.Description) ;
				WriteHtmlText( "</span>") ;
				gx_hidden_field( sCtrlName, sValue);
			}
		}

		/// <summary>
		/// Combines user code and built-in script into one attribute: both set give if( user)
		/// {script} else return false; user code alone gives if( !(user)) return false; the script
		/// alone is written as is, and neither writes nothing.
		/// </summary>
		private void gx_on_js_event( String sEventName ,
                                     String sEventJsCode ,
                                     String sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode).TrimEnd( ' '), "") != 0 )
				{
					WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
		}

		private void gx_button_ctrl( int nReset ,
                                     String sCtrlName ,
                                     String sCaption ,
                                     String sAccesskey ,
                                     String sStyleString ,
                                     String sClassString ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nJScriptCode ,
                                     String sUserOnClickCode ,
                                     String sEventName ,
                                     String sTags ,
                                     String sJsCode ,
                                     String sJsDynCode ,
                                     String sCallerPgm )
		{
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// Writes a button input: nReset 1 gives SUBMIT, 0 RESET, any other value BUTTON. The
		/// gxevent attribute carries the event name. A disabled button gets DISABLED or an onclick
		/// returning false, depending on browser type and version; an enabled one gets sJsCode
		/// followed by the script nJScriptCode picks.
		/// </summary>
		private void gx_button_ctrl2( int nReset ,
                                      String sCtrlName ,
                                      String sCaption ,
                                      String sTooltipText ,
                                      String sAccesskey ,
                                      String sStyleString ,
                                      String sClassString ,
                                      int nVisible ,
                                      int nEnabled ,
                                      int nJScriptCode ,
                                      String sUserOnClickCode ,
                                      String sEventName ,
                                      String sTags ,
                                      String sJsCode ,
                                      String sJsDynCode ,
                                      String sCallerPgm )
		{
			String sGXOnClickCode ;
			String acc ;
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
			WriteHtmlText( "<input type=") ;
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				WriteHtmlText( "RESET") ;
			}
			else
			{
				WriteHtmlText( "BUTTON") ;
			}
			// An access key found in the caption takes precedence; the tooltip is checked only
			// when the caption yields none, and a key from either replaces sAccesskey.
			acc = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( acc).TrimEnd( ' '), "") == 0 )
			{
				acc = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( acc).TrimEnd( ' '), "") != 0 )
			{
				sAccesskey = acc ;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( " gxevent=\"" + sEventName + "\" "+"") ;
			if ( nEnabled == 0 )
			{
				if ( (context.GetBrowserType( )==1) || ( (context.GetBrowserType( )==2) && (StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()).TrimEnd( ' '), "5.0") >= 0) ) )
				{
					WriteHtmlText( " DISABLED") ;
				}
				else
				{
					WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm)+");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// Unlike the other writers, event code 5 here adds no gxSubmit call.
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
				sGXOnClickCode = sJsCode + sGXOnClickCode ;
				gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
			}
			WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Writes an image. Enabled, it is wrapped in the anchor chosen by gx_start_js_anchor;
		/// disabled, browser type and version decide between an &lt;a href="#"&gt; around an img
		/// and an &lt;input type="image"&gt;. Border, size and spacing attributes follow.
		/// </summary>
		private void gx_bitmap( String sInternalName ,
                                String sAccesskey ,
                                String sImageURL ,
                                int nVisible ,
                                int nEnabled ,
                                String sAlternateText ,
                                String sTooltipText ,
                                int nBorderWidth ,
                                int nAutoresize ,
                                int nWidth ,
                                int nHeight ,
                                int nVerticalSpace ,
                                int nHorizontalSpace ,
                                String sLinkURL ,
                                String sLinkTarget ,
                                int nJScriptCode ,
                                String sUserOnClickCode ,
                                String sEventName ,
                                String sStyleString ,
                                String sClassString ,
                                String sAlign ,
                                String sTags ,
                                String sUseMap ,
                                String sJsDynCode ,
                                String sCallerPgm )
		{
			String acc ;
			String sGXOnClickCode = "" ;
			// As in gx_button_ctrl2, an access key taken from the tooltip replaces sAccesskey.
			acc = GXUtil.AccessKey( sTooltipText) ;
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( acc).TrimEnd( ' '), "") != 0 )
			{
				sAccesskey = acc ;
			}
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm)+");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "" ;
				}
				else
				{
					sGXOnClickCode = "" ;
				}
			}
			if ( nEnabled != 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
				WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"");
			}
			else if ( (context.GetBrowserType( ) == 5) || ( (context.GetBrowserType( ) == 2) && (StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()).TrimEnd( ' '), "5.0") <= 0) ) )
			{
				// Reached only with nEnabled 0, where sGXOnClickCode is still empty, so the
				// onclick becomes gxSubmit() unless nJScriptCode is 4.
				WriteHtmlText( "<a href=\"#\"") ;
				gx_on_js_event( "onclick", sGXOnClickCode+((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode) ;
				WriteHtmlText( ">") ;
				WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
				WriteHtmlText( " name=\""+sInternalName+"\"") ;
			}
			else
			{
				WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
				gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			WriteHtmlText( " id=\""+sInternalName+"\"") ;
			if ( 0 != nVerticalSpace )
			{
				WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
			}
			if ( 0 != nHorizontalSpace )
			{
				WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written when there is no class or the width is positive, and
			// with a class the width also goes into the style. Home and Go have class Image and
			// width 0, so neither gets one.
			if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
			{
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			// Width and height go into the style as bare numbers, e.g. nWidth 32 adds ";width:
			// 32".
			if ( nWidth > 0 )
			{
				sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0)) ;
			}
			if ( nHeight > 0 )
			{
				sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0)) ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( sTags) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap).TrimEnd( ' '), "") != 0 )
			{
				WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			WriteHtmlText( "/>") ;
			if ( nEnabled != 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
				}
				else
				{
					gx_link_end( sLinkURL) ;
				}
			}
			else if ( (context.GetBrowserType( ) == 5) || ( (context.GetBrowserType( ) == 2) && (StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()).TrimEnd( ' '), "5.0") <= 0) ) )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Assigns each control's id, used both on the HTML element and for cgiGet on POST, and
		/// resets click code and visibility; it runs from PA4R2. The FontSize 12 and
		/// lblStatus_Visible 1 set here are later replaced by E164R2.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttButton1_Internalname = "BUTTON1";
			imgHome_Internalname = "HOME";
			bttBtn_help_Internalname = "BTN_HELP";
			edtavIrpara_Internalname = "_IRPARA";
			imgGo_Internalname = "GO";
			tbltbl8_Internalname = "TBL8";
			cmbavAcoes_Internalname = "_ACOES";
			tbltbl18_Internalname = "TBL18";
			edtAutNro_Internalname = "AUTNRO";
			edtAutNom_Internalname = "AUTNOM";
			cmbAutTipAuto_Internalname = "AUTTIPAUTO";
			edtAutDesData_Internalname = "AUTDESDATA";
			edtAutDesTitu_Internalname = "AUTDESTITU";
			edtAutNomLoca_Internalname = "AUTNOMLOCA";
			tbltbl24_Internalname = "TBL24";
			tbltbl23_Internalname = "TBL23";
			lblStatus_Internalname = "STATUS";
			Form.Internalname = "FORM";
			edtavIrpara_Jsonclick = "";
			cmbavAcoes_Jsonclick = "";
			cmbavAcoes.FontSize = 12;
			edtAutNomLoca_Jsonclick = "";
			edtAutDesTitu_Jsonclick = "";
			edtAutDesData_Jsonclick = "";
			cmbAutTipAuto_Jsonclick = "";
			edtAutNom_Jsonclick = "";
			edtAutNro_Jsonclick = "";
			lblStatus_Visible = 1;
		}

		/// <summary>
		/// Flushes output, then closes connections only for the instance built by the URL
		/// constructor (IsMain); an embedded instance leaves the caller's connections open.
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
		/// Resets every per-request field and builds pr_default, which binds cursor 0 to the H004R2
		/// arrays and cursor 1 to the H004R3 arrays in the listed order. It also creates the Form
		/// whose Meta and Metaequiv lists START4R2 and RenderHtmlHeaders use.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
			wbTemp = 0;
			Form = new GXWebForm();
			addContentType = false;
			sDynURL = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			FormProcess = "";
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
			ClassString = "";
			StyleString = "";
			lblStatus_Internalname = "";
			lblStatus_Visible = 0;
			lblStatus_Jsonclick = "";
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			lblStatus_Name = "";
			GX_FocusControl = "";
			edtavIrpara_Internalname = "";
			scmdbuf = "";
			// One-element arrays per cursor column; RF4R2 and E164R2 read only index 0 after each
			// execute.
			H004R2_A277AutNom = new String[] {""} ;
			H004R2_n277AutNom = new bool[] {false} ;
			H004R2_A275AutDes = new String[] {""} ;
			H004R2_n275AutDes = new bool[] {false} ;
			H004R2_A276AutDes = new String[] {""} ;
			H004R2_n276AutDes = new bool[] {false} ;
			H004R2_A274AutTip = new String[] {""} ;
			H004R2_n274AutTip = new bool[] {false} ;
			H004R2_A124AutNom = new String[] {""} ;
			H004R2_n124AutNom = new bool[] {false} ;
			H004R2_A120AutNro = new int[1] ;
			A277AutNom = "";
			n277AutNom = false;
			A275AutDes = "";
			n275AutDes = false;
			A276AutDes = "";
			n276AutDes = false;
			A274AutTip = "";
			n274AutTip = false;
			A124AutNom = "";
			n124AutNom = false;
			A120AutNro = 0;
			nDoneStart = 0;
			AV5IrPara = "";
			cmbavAcoes_Internalname = "";
			AV7Acoes = 0;
			edtAutNro_Internalname = "";
			edtAutNom_Internalname = "";
			cmbAutTipAuto_Internalname = "";
			edtAutDesData_Internalname = "";
			edtAutDesTitu_Internalname = "";
			edtAutNomLoca_Internalname = "";
			returnInSub = false;
			AV45ParTip = "";
			H004R3_A120AutNro = new int[1] ;
			H004R3_A124AutNom = new String[] {""} ;
			H004R3_n124AutNom = new bool[] {false} ;
			AV47AutNom = "";
			tbltbl23_Internalname = "";
			tbltbl24_Internalname = "";
			edtAutNro_Jsonclick = "";
			edtAutNom_Jsonclick = "";
			cmbAutTipAuto_Jsonclick = "";
			edtAutDesData_Jsonclick = "";
			edtAutDesTitu_Jsonclick = "";
			edtAutNomLoca_Jsonclick = "";
			tbltbl18_Internalname = "";
			TempTags = "";
			cmbavAcoes_Jsonclick = "";
			tbltbl8_Internalname = "";
			bttBtn_enter_Internalname = "";
			bttBtn_enter_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			imgHome_Internalname = "";
			imgHome_Jsonclick = "";
			bttBtn_help_Internalname = "";
			bttBtn_help_Jsonclick = "";
			edtavIrpara_Jsonclick = "";
			imgGo_Internalname = "";
			imgGo_Jsonclick = "";
			tbltbl3_Internalname = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char6 = "";
			cmbCObjCtrl = new GXCombobox();
			GXt_char7 = "";
			GXt_char8 = "";
			pr_default = new DataStoreProvider(context, new quariren035__default(),
				new Object[][] {
					new Object[] {
					H004R2_A277AutNom, H004R2_n277AutNom, H004R2_A275AutDes, H004R2_n275AutDes, H004R2_A276AutDes, H004R2_n276AutDes, H004R2_A274AutTip, H004R2_n274AutTip, H004R2_A124AutNom, H004R2_n124AutNom,
					H004R2_A120AutNro
					}
					, new Object[] {
					H004R3_A120AutNro, H004R3_A124AutNom, H004R3_n124AutNom
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// 0 after initialize and 1 once PA4R2 has added the combo items.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		private short AV7Acoes ;
		private short nGXWrapped ;
		/// <summary>
		/// Author key: set by execute, INITWEB or setparameters, passed to both cursors and written
		/// into the form action.
		/// </summary>
		private int AV44AutNro ;
		private int idxLst ;
		private int lblStatus_Visible ;
		private int A120AutNro ;
		private String gxfirstwebparm ;
		private String sDynURL ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String FormProcess ;
		private String sPrefix ;
		private String ClassString ;
		private String StyleString ;
		private String lblStatus_Internalname ;
		private String lblStatus_Jsonclick ;
		private String GXSUBMITID ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String lblTextblock1_Name ;
		private String lblStatus_Name ;
		private String GX_FocusControl ;
		private String edtavIrpara_Internalname ;
		private String scmdbuf ;
		/// <summary>
		/// Shown author values, filled from cursor 0 on refresh and from the form on POST, and
		/// rendered by wb_table5_24_4R2; each has a paired n flag below.
		/// </summary>
		private String A277AutNom ;
		private String A275AutDes ;
		private String A276AutDes ;
		private String A274AutTip ;
		private String A124AutNom ;
		private String AV5IrPara ;
		private String cmbavAcoes_Internalname ;
		private String edtAutNro_Internalname ;
		private String edtAutNom_Internalname ;
		private String cmbAutTipAuto_Internalname ;
		private String edtAutDesData_Internalname ;
		private String edtAutDesTitu_Internalname ;
		private String edtAutNomLoca_Internalname ;
		private String AV45ParTip ;
		private String AV47AutNom ;
		private String tbltbl23_Internalname ;
		private String sStyleString ;
		private String tbltbl24_Internalname ;
		private String edtAutNro_Jsonclick ;
		private String edtAutNom_Jsonclick ;
		private String cmbAutTipAuto_Jsonclick ;
		private String edtAutDesData_Jsonclick ;
		private String edtAutDesTitu_Jsonclick ;
		private String edtAutNomLoca_Jsonclick ;
		private String tbltbl18_Internalname ;
		private String TempTags ;
		private String cmbavAcoes_Jsonclick ;
		private String tbltbl8_Internalname ;
		private String bttBtn_enter_Internalname ;
		private String bttBtn_enter_Jsonclick ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String imgHome_Internalname ;
		private String imgHome_Jsonclick ;
		private String bttBtn_help_Internalname ;
		private String bttBtn_help_Jsonclick ;
		private String edtavIrpara_Jsonclick ;
		private String imgGo_Internalname ;
		private String imgGo_Jsonclick ;
		private String tbltbl3_Internalname ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String GXt_char6 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// False until the table chain has been written once in this request; WB4R0 uses it so the
		/// page is written only once.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n277AutNom ;
		private bool n275AutDes ;
		private bool n276AutDes ;
		private bool n274AutTip ;
		private bool n124AutNom ;
		private bool returnInSub ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private int aP0_AutNro ;
		private GXCombobox cmbavAcoes ;
		private GXCombobox cmbAutTipAuto ;
		private IDataReader H004R2 ;
		private IDataStoreProvider pr_default ;
		private String[] H004R2_A277AutNom ;
		private bool[] H004R2_n277AutNom ;
		private String[] H004R2_A275AutDes ;
		private bool[] H004R2_n275AutDes ;
		private String[] H004R2_A276AutDes ;
		private bool[] H004R2_n276AutDes ;
		private String[] H004R2_A274AutTip ;
		private bool[] H004R2_n274AutTip ;
		private String[] H004R2_A124AutNom ;
		private bool[] H004R2_n124AutNom ;
		private int[] H004R2_A120AutNro ;
		private IDataReader H004R3 ;
		private int[] H004R3_A120AutNro ;
		private String[] H004R3_A124AutNom ;
		private bool[] H004R3_n124AutNom ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXCombobox cmbCObjCtrl ;
	}

}
