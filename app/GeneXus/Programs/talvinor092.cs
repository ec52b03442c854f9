/*
 * Serves a web form keyed by A449SlcNro and A486SlbNro that loads defaults from the database,
 * checks the user's entries and hands them to paqp009. On a GET, the Start event E142W2 fills the
 * form variables from cursors 3 to 6, and STRUP2W0 makes seven fields read-only. On a POST,
 * STRUP2W0 first range-checks the submitted fields and EVT2W2 then dispatches the event named in
 * the hidden _EventName field: ENTER runs the chain of checks in E112W2, and 'VOLTAR' sets a
 * redirect to timt034.aspx. WE2W2 then either closes the window, redirects, or refreshes and
 * writes the nested HTML tables through the wb_table methods. All state is kept in private fields:
 * the keys, the AV form variables, the cursor buffers bound in initialize, and the flags wbErr,
 * context.wjLoc and context.nUserReturn, which decide whether rendering, redirecting or closing
 * happens.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
	/// <summary>
	/// The page runs in fixed stages that share this object's fields. getresponse shows the order:
	/// PA2W2 sets names and focus, WS2W2 runs START2W2 and then EVT2W2, and WE2W2 writes or
	/// redirects. Each stage relies on flags set by the one before it.
	/// </summary>
	public class talvinor092 : GXDataArea {
		/// <summary>
		/// This constructor is for running the page on its own. It builds a new context and loads
		/// the data stores itself. IsMain = true makes cleanup close the context's connections at
		/// the end.
		/// </summary>
		public talvinor092()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// This constructor reuses a caller's context. IsMain = false means cleanup leaves that
		/// context's connections open for the caller to close.
		/// </summary>
		public talvinor092( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both keys are copied into fields, the page runs, and the fields are copied back through
		/// ref. webExecute calls initialize, which resets nGotPars to 0, so INITWEB then reads the
		/// keys from the request parameters, and those values are what the caller gets back.
		/// </summary>
		public void execute( ref int aP0_SlcNro ,
							 ref short aP1_SlbNro )
		{
			this.A449SlcNro = aP0_SlcNro;
			this.A486SlbNro = aP1_SlbNro;
			executePrivate();
			aP0_SlcNro=this.A449SlcNro;
			aP1_SlbNro=this.A486SlbNro;
		}

		private void executePrivate( )
		{
			isStatic = false;
			this.webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// This method reads the keys from the request only when nGotPars is 0. getresponse sets
		/// nGotPars to 1 so that keys given through setparameters are not replaced.
		/// </summary>
		protected void INITWEB( )
		{
			this.initpars( ) ;
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = this.GetNextPar();
				// The first request parameter becomes the int key and the next one the short key.
				// This is the same order in which the form action and the 'VOLTAR' link write
				// them. NumberUtil.Val parses the text, and the cast narrows the second value to
				// short.
				A449SlcNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
				A486SlbNro = (short)(NumberUtil.Val( this.GetNextPar(), ""));
			}
		}

		/// <summary>
		/// This is the request entry point. createObjects and initialize reset every field and bind
		/// the cursors, and INITWEB picks up the keys. The master page is only built when
		/// gxajaxcallmode is 0 and GxWebError is 0, but cleanup runs in every case so the output is
		/// flushed.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page class is loaded by name, and it gets a new GxContext built from
				// this request's handle, data stores and HTTP context. setDataArea hands it this
				// object before its own webExecute runs.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "GeneXus.Programs", "zenretia001", new Object[] {(IGxContext)new GxContext( context.handle, context.DataStores, context.HttpContext )}) ;
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// PA2W2 runs before START2W2 so that the label names and the initial focus control exist
		/// before posted values are read. START2W2 is skipped once GxWebError is nonzero. The value
		/// returned is gxajaxcallmode, which INITWEB sets to 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA2W2( ) ;
			if ( GxWebError == 0 )
			{
				START2W2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the response headers and the start of the head section. First comes one meta tag
		/// per Form.Meta item (START2W2 adds Generator, Version and Description). Then come the
		/// http-equiv items, with a default UTF-8 content-type meta unless one is already given.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = (short)(context.ResponseContentType( "text/html"));
			wbTemp = (short)(context.SetHeader( "pragma", "no-cache"));
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			idxLst = (short)(1);
			while ( idxLst <= Form.Meta.ItemCount )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\"") ;
				context.WriteHtmlText( " content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (short)(idxLst+1);
			}
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			addContentType = true;
			// This loop compares each http-equiv name in lower case with "content-type". For
			// example, an item named "Content-Type" with text "text/html; charset=ISO-8859-1" sets
			// the response type to that text and sets addContentType to false, so the UTF-8
			// default below is not written.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(), "content-type".TrimEnd()) == 0 )
				{
					addContentType = false;
					wbTemp = (short)(context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)));
				}
				idxLst = (short)(idxLst+1);
			}
			if ( addContentType )
			{
				context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			// Every http-equiv item is written here, including any content-type item found by the
			// loop above. Its meta tag therefore still appears once, even though it replaced the
			// default.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\"") ;
				context.WriteHtmlText( " content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (short)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, the styles and the script includes, then opens
		/// the body and the single POST form. The hidden event fields must be written inside the
		/// form, because EVT2W2 reads them back from the posted data.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is only non-empty when getresponse has stored the dynamic URL. In that case
			// relative links resolve against that URL through the BASE tag.
			if ( ( StringUtil.Len( sDynURL) > 0 ) )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.WriteHtmlTextNl( "</head>") ;
			// These body handlers call gxonload and form_onkeypress, which are expected to come
			// from the script files included just above. Without those includes, the handlers
			// would fail when the page loads or on a key press.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// A background attribute is written only when Form.Background is not blank after
			// trimming. initialize_properties sets it to "", so by default only bgcolor is
			// written.
			if ( StringUtil.StrCmp(StringUtil.RTrim( "")+"", StringUtil.RTrim( Form.Background)+"") != 0 )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			context.skipLines(1);
			// The action URL carries both keys, for example request 123 and key 4 gives
			// "talvinor092.aspx?123,4". LTrimStr widths 9 and 4 match the int and short key sizes.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor092.aspx")+"?"+UrlEncode(""+StringUtil.LTrimStr(A449SlcNro,9,0))+","+UrlEncode(StringUtil.LTrimStr(A486SlbNro,4,0))+"\">") ;
			// The three event fields start empty on every render. The client fills _EventName
			// before submitting; for example, the OK button's onclick calls
			// GX_setevent('EENTER.'). EVT2W2 reads these fields to decide which event to run.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
			context.skipLines(1);
		}

		/// <summary>
		/// sCallerURL is written as a hidden field so that the next POST can recover the caller:
		/// START2W2 and STRUP2W0 read it back with cgiGet. The scripts from include_jscripts come
		/// after the closing form tag.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Rendering is skipped completely when GxWebError is set. In that case nothing from WE2W2
		/// is written: no redirect, no window-close script and no tables.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				WE2W2( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT2W2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override String GetPgmname( )
		{
			return "TalviNor092" ;
		}

		public override String GetPgmdesc( )
		{
			return "Criar novo exemplar" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// The tables are written through a chain of wb_table calls and their "e" continuations. On
		/// the first call wbLoad is false, so the message list and the markup are written.
		/// wb_table2_10_2W2e then sets wbLoad, so a later call only walks the chain without writing
		/// anything.
		/// </summary>
		protected void WB2W0( )
		{
			if ( ! wbLoad )
			{
				// The pending messages are written above the tables with no class or style.
				// gx_msg_list2 then empties context.GX_msglist, so each message is shown only
				// once.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				context.WriteHtmlText( "<P>") ;
				wb_table1_3_2W2( true) ;
			}
			else
			{
				wb_table1_3_2W2( false) ;
			}
		}

		/// <summary>
		/// This continuation finishes the paragraph that holds the button table and then starts the
		/// paragraph for the main field table. The markup is split this way because each table's
		/// method must close what the previous one opened.
		/// </summary>
		protected void wb_table1_3_2W2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				wb_table2_10_2W2( true) ;
			}
			else
			{
				wb_table2_10_2W2( false) ;
			}
		}

		/// <summary>
		/// This is the last step of the render chain. Setting wbLoad here stops WB2W0 from writing
		/// the markup a second time in the same request.
		/// </summary>
		protected void wb_table2_10_2W2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render flags, adds the meta items and fixes the caller URL. It then runs
		/// STRUP2W0, which runs the Start event and reads the posted values, so it must come before
		/// EVT2W2.
		/// </summary>
		protected void START2W2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Criar novo exemplar", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On a POST the caller URL comes from the hidden field written by RenderHtmlCloseForm;
			// on a GET it comes from the Referer header. Both pass through CallerURLInSite, which
			// blanks other-site or unusual URLs, so WE2W2 never redirects to them.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				context.sCallerURL = CallerURLInSite( cgiGet( "sCallerURL"));
			}
			else
			{
				context.sCallerURL = CallerURLInSite( context.GetReferer( ));
			}
			wbErr = false;
			STRUP2W0( ) ;
		}

		/// <summary>
		/// START2W2 must come before EVT2W2. START2W2 fills the AV variables and wbErr from the
		/// posted form, and EVT2W2 uses wbErr to decide whether any event may run.
		/// </summary>
		protected void WS2W2( )
		{
			START2W2( ) ;
			EVT2W2( ) ;
		}

		/// <summary>
		/// Runs at most one event per POST, based on the hidden _EventName field. Nothing runs on a
		/// GET, when a redirect target is already pending, when nUserReturn is 1, or when STRUP2W0
		/// found a number out of range (wbErr).
		/// </summary>
		protected void EVT2W2( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
				{
					/* Read Web Events */
					if ( ! wbErr )
					{
						// The grid id and row id are read along with the event name but are not
						// used by any branch here, because this page has no grid.
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The event name is parsed one character at a time. For example,
							// "EENTER." gives the type "E" and the rest "ENTER."; the last
							// character "." marks a complete name and is removed, leaving "ENTER".
							// A name without the leading "E" or the trailing "." is only marked as
							// handled.
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// A refresh request only marks the event as handled. The data
									// reload itself happens later in WE2W2, when it calls Refresh.
									if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												/* Execute user event: ENTER */
												E112W2 ();
											}
										}
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'VOLTAR'") == 0 )
									{
										context.wbHandled = 1;
										// 'VOLTAR' includes its quotes as part of the name,
										// matching the escaped "E\'VOLTAR\'." that the Voltar
										// button passes to GX_setevent. E122W2 only sets
										// context.wjLoc, so the redirect actually happens later in
										// WE2W2.
										dynload_actions( ) ;
										/* Execute user event: 'VOLTAR' */
										E122W2 ();
									}
								}
							}
							// Any non-empty event name is marked as handled, even one that matches
							// no branch, for example a help event sent from the client.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Chooses what the response becomes. If nUserReturn is 1, the window is closed when no
		/// caller URL is known, or the browser is sent back to the caller. Otherwise a pending
		/// wjLoc redirect wins. Only when neither applies is the page refreshed and rendered.
		/// </summary>
		protected void WE2W2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					// With no caller URL to return to, the response is a small page whose script
					// closes the browser window. This covers a page opened in a popup.
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc );
					// wjLoc is cleared once it has been used so that a later check in the same
					// request does not redirect a second time.
					context.wjLoc = "";
				}
				else
				{
					// This branch is the normal render path. RF2W2 runs cursor 0 and writes the
					// tables. Afterwards the same close and redirect checks are repeated, in case
					// the refresh set one of those flags.
					Rfr0gs = true;
					Refresh();
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs only once per instance, guarded by nDonePA. It assigns the label names and sets the
		/// first focus target. Later validation failures in STRUP2W0 may replace that target.
		/// </summary>
		protected void PA2W2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				lblTextblock5_Name = "Textblock5";
				lblTextblock6_Name = "Textblock6";
				lblTextblock14_Name = "Textblock14";
				lblTextblock7_Name = "Textblock7";
				lblTextblock8_Name = "Textblock8";
				lblTextblock9_Name = "Textblock9";
				lblTextblock10_Name = "Textblock10";
				lblTextblock11_Name = "Textblock11";
				lblTextblock12_Name = "Textblock12";
				lblTextblock13_Name = "Textblock13";
				// Focus starts on the _DOCNRO field. Each failing range check in STRUP2W0
				// overwrites GX_FocusControl, so the last failing field gets focus. For example,
				// if both DocNro and DcpNro are out of range, focus goes to _DCPNRO.
				GX_FocusControl = edtavDocnro_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF2W2( ) ;
		}

		/// <summary>
		/// Runs only when no redirect is pending and the user is not returning. Cursor 0 is keyed
		/// on A449SlcNro, and E132W2 runs at most once, because of the break, when a row exists.
		/// </summary>
		protected void RF2W2( )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H002W2 */
				pr_default.execute(0, new Object[] {A449SlcNro});
				while ( (pr_default.getStatus(0) != 101) )
				{
					/* Execute user event: E132W2 */
					E132W2 ();
					break;
				}
				pr_default.close(0);
				// The form is written whether or not cursor 0 found a row, so an unknown key still
				// produces an empty form rather than an error page.
				WB2W0( ) ;
			}
		}

		/// <summary>
		/// Sets up the controls, runs the Start event E142W2 and then, on a POST, reads every field
		/// from the request. This order means posted values replace the database defaults that
		/// E142W2 loaded, and any field that is out of range sets wbErr and gets the value 0.
		/// </summary>
		protected void STRUP2W0( )
		{
			context.Gx_err = 0;
			// These seven fields are rendered as read-only text. gx_single_line_edit2 still emits
			// a hidden input with the same name when both nEnabled and nRTEnabled are 0, so their
			// values come back on the next POST.
			edtavDocnro_Enabled = 0;
			edtavQtdexemp_Enabled = 0;
			edtavQtdvolumes_Enabled = 0;
			edtavForcod_Enabled = 0;
			edtavFornom_Enabled = 0;
			edtavUndcod_Enabled = 0;
			edtavValunit_Enabled = 0;
			// Each prompt link names the form fields by their internal names from
			// initialize_properties. For example, the location prompt passes both _UNDCOD and
			// _LOCCOD, because its lookup depends on the unit.
			imgprompt_Tpacod_Link = "javascript:HZTpAqui(document.forms[0]._TPACOD);";
			imgprompt_Loccod_Link = "javascript:HZLocal(document.forms[0]._UNDCOD,document.forms[0]._LOCCOD);";
			imgprompt_Caecod_Link = "javascript:HZCatEmp(document.forms[0]._CAECOD);";
			imgprompt_Curcod_Link = "javascript:HLCursos(document.forms[0]._CURCOD);";
			imgprompt_Dcpnro_Link = "javascript:HLDiscip(document.forms[0]._CURCOD,document.forms[0]._DCPNRO);";
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E142W2 */
			E142W2 ();
			// wbGlbDoneStart is 0 only while E142W2 runs. After it returns, both wbGlbDoneStart
			// and nDoneStart show that the Start event has completed for this request.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read variables values. */
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				// This replaces the caller URL that START2W2 read. Here the hidden value is first
				// passed through GXUtil.ValueDecode, and it is then checked again by
				// CallerURLInSite.
				context.sCallerURL = CallerURLInSite( GXUtil.ValueDecode( cgiGet( "sCallerURL")));
				// Range check for an int field with a maximum of 999999. For example, "1234567"
				// adds the "badnum" message, moves focus here, sets wbErr and stores 0, while "42"
				// is stored as 42. The same pattern follows for the other numeric fields with
				// their own limits.
				if ( ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavDocnro_Internalname;
					wbErr = true;
					AV46DocNro = 0;
				}
				else
				{
					AV46DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", ""));
				}
				// The acquisition-type code has no range check. It is upper-cased here, matching
				// the client-side toUpperCase done on blur, and E112W2 then passes it to pmip068
				// for checking.
				AV40TpaCod = StringUtil.Upper( cgiGet( edtavTpacod_Internalname));
				if ( ( ( NumberUtil.CToN( cgiGet( edtavQtdexemp_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavQtdexemp_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavQtdexemp_Internalname;
					wbErr = true;
					AV43QtdExe = 0;
				}
				else
				{
					AV43QtdExe = (int)(NumberUtil.CToN( cgiGet( edtavQtdexemp_Internalname), "", ""));
				}
				// The volume count allows only 0 to 99, matching the two-character width of its
				// edit in wb_table2_10_2W2. Anything larger adds the "badnum" message and becomes
				// 0.
				if ( ( ( NumberUtil.CToN( cgiGet( edtavQtdvolumes_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavQtdvolumes_Internalname), "", "") > Convert.ToDecimal( 99 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavQtdvolumes_Internalname;
					wbErr = true;
					AV50QtdVol = 0;
				}
				else
				{
					AV50QtdVol = (short)(NumberUtil.CToN( cgiGet( edtavQtdvolumes_Internalname), "", ""));
				}
				if ( ( ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavForcod_Internalname;
					wbErr = true;
					AV44ForCod = 0;
				}
				else
				{
					AV44ForCod = (int)(NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", ""));
				}
				// Text fields such as the supplier name are taken as posted, with no length or
				// content check. Only their display width limits them on the client.
				AV45ForNom = cgiGet( edtavFornom_Internalname);
				if ( ( ( NumberUtil.CToN( cgiGet( edtavUndcod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavUndcod_Internalname), "", "") > Convert.ToDecimal( 999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavUndcod_Internalname;
					wbErr = true;
					AV57UndCod = 0;
				}
				else
				{
					AV57UndCod = (short)(NumberUtil.CToN( cgiGet( edtavUndcod_Internalname), "", ""));
				}
				if ( ( ( NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", "") > Convert.ToDecimal( 999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavLoccod_Internalname;
					wbErr = true;
					AV33LocCod = 0;
				}
				else
				{
					AV33LocCod = (short)(NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", ""));
				}
				if ( ( ( NumberUtil.CToN( cgiGet( edtavCaecod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavCaecod_Internalname), "", "") > Convert.ToDecimal( 999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavCaecod_Internalname;
					wbErr = true;
					AV51CaeCod = 0;
				}
				else
				{
					AV51CaeCod = (short)(NumberUtil.CToN( cgiGet( edtavCaecod_Internalname), "", ""));
				}
				// The unit price is parsed with "," as the decimal separator and "." as the
				// thousands separator, and may range from 0 to 9999999.99. For example, "1.234,50"
				// would be read as 1234.50, assuming those separator roles.
				if ( ( ( NumberUtil.CToN( cgiGet( edtavValunit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavValunit_Internalname), ",", ".") > 9999999.99m ) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavValunit_Internalname;
					wbErr = true;
					AV42ValUni = 0;
				}
				else
				{
					AV42ValUni = NumberUtil.CToN( cgiGet( edtavValunit_Internalname), ",", ".");
				}
				// The code stored in AV53DoeCod is upper-cased like the acquisition type. The
				// currency text is kept as typed; E112W2 only checks that it is not blank.
				AV53DoeCod = StringUtil.Upper( cgiGet( edtavDoecodprop_Internalname));
				AV52NomMoe = cgiGet( edtavNommoeda_Internalname);
				// The course allows 0 to 99999 and the discipline 0 to 9999. A value of 0 means
				// "not given", which E112W2 uses to decide whether to validate them.
				if ( ( ( NumberUtil.CToN( cgiGet( edtavCurcod_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavCurcod_Internalname), "", "") > Convert.ToDecimal( 99999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavCurcod_Internalname;
					wbErr = true;
					AV60CurCod = 0;
				}
				else
				{
					AV60CurCod = (int)(NumberUtil.CToN( cgiGet( edtavCurcod_Internalname), "", ""));
				}
				if ( ( ( NumberUtil.CToN( cgiGet( edtavDcpnro_Internalname), "", "") < Convert.ToDecimal( 0 )) ) || ( ( NumberUtil.CToN( cgiGet( edtavDcpnro_Internalname), "", "") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
					GX_FocusControl = edtavDcpnro_Internalname;
					wbErr = true;
					AV61DcpNro = 0;
				}
				else
				{
					AV61DcpNro = (short)(NumberUtil.CToN( cgiGet( edtavDcpnro_Internalname), "", ""));
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the ENTER routine directly without going through event parsing. The returnInSub
		/// check follows the pattern used for the Start routine.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: ENTER */
			E112W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs the checks in a fixed order, each only while AV9TemErro is still "N". The order is:
		/// acquisition type, loan category, currency, location, course, discipline. The first
		/// failure sets AV9TemErro to "S" with a message, and every later step is skipped. Only
		/// when all checks pass is paqp009 called, and its result is shown as a message.
		/// </summary>
		protected void E112W2( )
		{
			/* Enter Routine */
			AV9TemErro = "N";
			Gx_msg = "";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// AV9TemErro and Gx_msg are out parameters here, so pmip068 decides whether the
				// acquisition type passes. Its result replaces the "N" set just above. AV41TpaDes
				// is filled by the call but not used afterwards.
				new pmip068(context ).execute( ref  AV40TpaCod, out  AV41TpaDes, out  AV9TemErro, out  Gx_msg) ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// A category of 0 means it was left empty, which is an error. Any other value must
				// exist in the table read by cursor 1.
				if ( 0 == AV51CaeCod )
				{
					AV9TemErro = "S";
					Gx_msg = "Categoria para empréstimo deve ser informada.";
				}
				else
				{
					AV9TemErro = "S";
					// The error is assumed first, and cursor 1 clears it only when a row for
					// AV51CaeCod exists. For example, category 3 with no matching row keeps "S"
					// and this message.
					Gx_msg = "Categoria para empréstimo sem cadastro";
					/* Using cursor H002W3 */
					pr_default.execute(1, new Object[] {AV51CaeCod});
					while ( (pr_default.getStatus(1) != 101) )
					{
						A145CaeCod = H002W3_A145CaeCod[0];
						A146CaeNom = H002W3_A146CaeNom[0];
						n146CaeNom = H002W3_n146CaeNom[0];
						AV9TemErro = "N";
						break;
					}
					pr_default.close(1);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// Blank currency text fails. E142W2 sets "R$" as the default, so this fires only
				// when the user clears the field.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV52NomMoe), "") == 0 )
				{
					AV9TemErro = "S";
					Gx_msg = "Moeda deve ser informada.";
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// A location of 0 is rejected outright. Otherwise cursor 2 looks up the pair
				// (AV57UndCod, AV33LocCod). For example, unit 2 with location 7 passes only if
				// that pair exists.
				if ( 0 == AV33LocCod )
				{
					AV9TemErro = "S";
					Gx_msg = "Localização deve ser informada.";
				}
				else
				{
					AV9TemErro = "S";
					Gx_msg = "Localização não cadastrada";
					/* Using cursor H002W4 */
					pr_default.execute(2, new Object[] {AV57UndCod, AV33LocCod});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A306LocCod = H002W4_A306LocCod[0];
						A109UndCod = H002W4_A109UndCod[0];
						A300LocNom = H002W4_A300LocNom[0];
						n300LocNom = H002W4_n300LocNom[0];
						// The location code is copied back from the row that was found, and the
						// error flag is cleared.
						AV33LocCod = A306LocCod;
						AV9TemErro = "N";
						break;
					}
					pr_default.close(2);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// The course is optional. It is validated by garnorex270 only when given, and garnorex270
				// may set the flag and message.
				if ( 0 != AV60CurCod )
				{
					new garnorex270(context ).execute( ref  AV60CurCod, ref  AV64CurNom, ref  AV9TemErro, ref  Gx_msg) ;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// Giving a course requires a discipline. For example, course 15 with discipline 0
				// fails with "Informe a disciplina ou deixe o curso em branco".
				if ( AV60CurCod > 0 )
				{
					if ( 0 == AV61DcpNro )
					{
						AV9TemErro = "S";
						Gx_msg = "Informe a disciplina ou deixe o curso em branco";
					}
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// The discipline is checked together with the course. When the course is 0, the
				// discipline is still sent to garnorex271 with course 0.
				if ( 0 != AV61DcpNro )
				{
					new garnorex271(context ).execute( ref  AV60CurCod, ref  AV61DcpNro, ref  AV65DcpNom, ref  AV9TemErro, ref  Gx_msg) ;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9TemErro), "N") == 0 )
			{
				// These variables are set to empty or 0 just before paqp009 receives them. All the
				// arguments are passed by ref, so paqp009 sees these cleared values, and any
				// argument may come back changed.
				AV22TidCod = "";
				AV23TidDes = "";
				AV24CodAss = "";
				AV25CodAut = "";
				AV26IdiCod = "";
				AV27IdiDes = "";
				AV28AutorL = "";
				AV68Titulo = "";
				AV32Edicao = "";
				AV47AnoEdi = 0;
				AV48MesEdi = "";
				AV37EdiCod = 0;
				AV38EdiNom = "";
				AV55LpuCod = 0;
				AV36Pagina = "";
				AV54QtdExe = AV43QtdExe;
				AV67TipCla = 0;
				AV59AcoNro = 0;
				AV62SacNro = 0;
				// paqp009 takes the quantity as a short, so the int AV54QtdExe travels through the
				// short temporary GXt_int9 and is copied back afterwards.
				GXt_int9 = (short)(AV54QtdExe);
				new paqp009(context ).execute( ref  AV44ForCod, ref  AV22TidCod, ref  AV24CodAss, ref  AV25CodAut, ref  AV26IdiCod, ref  AV28AutorL, ref  AV68Titulo, ref  AV32Edicao, ref  AV47AnoEdi, ref  AV48MesEdi, ref  AV50QtdVol, ref  AV55LpuCod, ref  AV36Pagina, ref  AV37EdiCod, ref  AV33LocCod, ref  AV40TpaCod, ref  GXt_int9, ref  AV42ValUni, ref  AV51CaeCod, ref  AV52NomMoe, ref  AV53DoeCod, ref  AV46DocNro, ref  AV57UndCod, ref  AV59AcoNro, ref  AV62SacNro, ref  AV60CurCod, ref  AV61DcpNro, ref  AV67TipCla) ;
				AV54QtdExe = GXt_int9;
				// The message reports the quantity returned by paqp009, formatted by
				// StringUtil.Str with length 6 and no decimals. For example, a returned 3 gives
				// "Quantidade de exemplares gerados: " followed by 3 in that format.
				Gx_msg = "Quantidade de exemplares gerados: " + StringUtil.Str( (decimal)(AV54QtdExe), 6, 0);
				GX_msglist.addItem(Gx_msg);
			}
			else
			{
				// On any failure, only the message from the first failing check is added. It
				// appears above the tables on the next render through gx_msg_list2.
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Runs the Start routine outside the STRUP2W0 path. STRUP2W0 calls E142W2 itself.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E142W2 */
			E142W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the default field values for the keys. The cursors run in this order: 3 gives the
		/// document number, 4 the supplier code, 5 that supplier's name, and 6 the quantities,
		/// price, course and discipline. Cursor 5 depends on the AV44ForCod value that cursor 4
		/// sets, so their order matters.
		/// </summary>
		protected void E142W2( )
		{
			/* Start Routine */
			/* Using cursor H002W5 */
			pr_default.execute(3, new Object[] {A449SlcNro});
			// Only the first row of cursor 3 is used, because of the break. If no row exists,
			// AV46DocNro keeps its value from initialize, which is 0.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A442SlcNro = H002W5_A442SlcNro[0];
				n442SlcNro = H002W5_n442SlcNro[0];
				AV46DocNro = A442SlcNro;
				break;
			}
			pr_default.close(3);
			/* Using cursor H002W6 */
			pr_default.execute(4, new Object[] {A449SlcNro});
			// Cursor 4 reads every row with readNext, and each row overwrites AV44ForCod, so the
			// last row wins. For example, rows with codes 10, 20 and 30 leave 30. With no rows the
			// supplier code stays 0.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A476SctInd = H002W6_A476SctInd[0];
				n476SctInd = H002W6_n476SctInd[0];
				A453SctCod = H002W6_A453SctCod[0];
				n453SctCod = H002W6_n453SctCod[0];
				AV44ForCod = A453SctCod;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			/* Using cursor H002W7 */
			pr_default.execute(5, new Object[] {AV44ForCod});
			// The supplier name comes from the code chosen above. If no supplier matches,
			// AV45ForNom keeps its earlier value.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A220ForCod = H002W7_A220ForCod[0];
				A206ForNom = H002W7_A206ForNom[0];
				n206ForNom = H002W7_n206ForNom[0];
				AV45ForNom = A206ForNom;
				break;
			}
			pr_default.close(5);
			/* Using cursor H002W8 */
			pr_default.execute(6, new Object[] {A449SlcNro, A486SlbNro});
			// Cursor 6 is keyed on both keys, and only its first row is used. On a POST, STRUP2W0
			// later replaces these values with the posted ones, so they act only as the first
			// defaults.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A479SlbDat = H002W8_A479SlbDat[0];
				n479SlbDat = H002W8_n479SlbDat[0];
				A433SlcQtd = H002W8_A433SlcQtd[0];
				n433SlcQtd = H002W8_n433SlcQtd[0];
				A445SlcCod = H002W8_A445SlcCod[0];
				n445SlcCod = H002W8_n445SlcCod[0];
				A481SlbVal = H002W8_A481SlbVal[0];
				n481SlbVal = H002W8_n481SlbVal[0];
				A480SlbQtd = H002W8_A480SlbQtd[0];
				n480SlbQtd = H002W8_n480SlbQtd[0];
				A402CurCod = H002W8_A402CurCod[0];
				n402CurCod = H002W8_n402CurCod[0];
				A403DcpNro = H002W8_A403DcpNro[0];
				n403DcpNro = H002W8_n403DcpNro[0];
				A433SlcQtd = H002W8_A433SlcQtd[0];
				n433SlcQtd = H002W8_n433SlcQtd[0];
				A445SlcCod = H002W8_A445SlcCod[0];
				n445SlcCod = H002W8_n445SlcCod[0];
				A402CurCod = H002W8_A402CurCod[0];
				n402CurCod = H002W8_n402CurCod[0];
				A403DcpNro = H002W8_A403DcpNro[0];
				n403DcpNro = H002W8_n403DcpNro[0];
				AV50QtdVol = A433SlcQtd;
				AV57UndCod = A445SlcCod;
				AV42ValUni = A481SlbVal;
				AV43QtdExe = A480SlbQtd;
				AV60CurCod = A402CurCod;
				AV61DcpNro = A403DcpNro;
				break;
			}
			pr_default.close(6);
			// The currency always starts as "R$", whatever the database holds. A POST then
			// replaces it with the submitted text.
			AV52NomMoe = "R$";
		}

		/// <summary>
		/// Sets only the redirect target, which carries A449SlcNro as the single parameter. RF2W2
		/// skips its work while wjLoc is set, and WE2W2 performs the redirect.
		/// </summary>
		protected void E122W2( )
		{
			/* 'Voltar' Routine */
			context.wjLoc = formatLink("timt034.aspx") + "?" + UrlEncode(""+StringUtil.LTrimStr(A449SlcNro,9,0)) ;
		}

		protected void nextLoad( )
		{
		}

		protected void E132W2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Writes the main field table, one label-and-edit row per field. When wbgen is false, it
		/// only passes control on through the chain so that wbLoad still gets set.
		/// </summary>
		protected void wb_table2_10_2W2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\"Table\"") ;
				context.WriteHtmlText( " cellpadding=\"1\"") ;
				context.WriteHtmlText( " cellspacing=\"2\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Documento", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				// The number given to gxonfocus2 identifies this control on the client. The prompt
				// functions in include_jscripts check the same numbers, for example 14 for _TPACOD
				// and 27 for _LOCCOD.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// With edtavDocnro_Enabled at 0 and nRTEnabled at 0, no text input is written.
				// Instead there is a hidden input named _DOCNRO and a span showing the value
				// formatted with "ZZZZZ9", with no link, because the Jsonclick and link arguments
				// are empty.
				gx_single_line_edit2( edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46DocNro), 6, 0, ",", "")), 6, 6, 1, 0, edtavDocnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV46DocNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(12);\"", 0, edtavDocnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Tipo aquisição", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// This field is always editable (nEnabled 1), so a normal text input of width 3 is
				// written. Its onblur upper-cases the value before GXOnBlur, consistent with the
				// Upper applied on the server.
				gx_single_line_edit2( edtavTpacod_Internalname, StringUtil.RTrim( AV40TpaCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV40TpaCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(14);\"", 0, edtavTpacod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				ClassString = "Image";
				StyleString = "";
				// nEnabled is 0 for the prompt image, so gx_bitmap wraps an img in a link whose
				// href is the javascript: URL from imgprompt_Tpacod_Link. Clicking it opens the
				// lookup popup.
				gx_bitmap( imgprompt_Tpacod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tpacod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Qtd. exemplares", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavQtdexemp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43QtdExe), 6, 0, ",", "")), 6, 6, 1, 0, edtavQtdexemp_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV43QtdExe), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(16);\"", 0, edtavQtdexemp_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Qtd. volumes", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavQtdvolumes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50QtdVol), 2, 0, ",", "")), 2, 2, 1, 0, edtavQtdvolumes_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV50QtdVol), "Z9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\"", 0, edtavQtdvolumes_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Fornecedor", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				// The supplier cell holds a nested table with code and name side by side.
				// wb_table3_20_2W2e then continues writing the rest of this table.
				wb_table3_20_2W2( true) ;
			}
			else
			{
				wb_table3_20_2W2( false) ;
			}
		}

		/// <summary>
		/// This continuation belongs to the outer table. It closes the supplier row, writes the
		/// rows from unit through discipline, closes the table, and then hands off to
		/// wb_table2_10_2W2e.
		/// </summary>
		protected void wb_table3_20_2W2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock14_Internalname, 1, 1, 0, "Unidade depositária", "", "", 0, lblTextblock14_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavUndcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57UndCod), 3, 0, ",", "")), 3, 3, 1, 0, edtavUndcod_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV57UndCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(25);\"", 0, edtavUndcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Localização", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavLoccod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33LocCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV33LocCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(27);\"", 0, edtavLoccod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Loccod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Loccod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Categ. empréstimo", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavCaecod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51CaeCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV51CaeCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(29);\"", 0, edtavCaecod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Caecod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Caecod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Preço unitário", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				// The price edit is 10 characters wide with 2 decimals. The client checks it with
				// valid_decimal using '.' and ',', consistent with the separators STRUP2W0 uses to
				// parse it.
				gx_single_line_edit2( edtavValunit_Internalname, StringUtil.LTrim( StringUtil.NToC( AV42ValUni, 10, 2, ",", "")), 10, 10, 1, 0, edtavValunit_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV42ValUni, "ZZZ,ZZ9.99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_decimal( this,'.',',','2');;GXOnBlur(31);\"", 0, edtavValunit_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "Proprietário", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavDoecodprop_Internalname, StringUtil.RTrim( AV53DoeCod), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV53DoeCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(33);\"", 0, edtavDoecodprop_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock11_Internalname, 1, 1, 0, "Moeda", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 35,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavNommoeda_Internalname, StringUtil.RTrim( AV52NomMoe), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV52NomMoe, "XXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(35);\"", 0, edtavNommoeda_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock12_Internalname, 1, 1, 0, "Curso", "", "", 0, lblTextblock12_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 37,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavCurcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60CurCod), 5, 0, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV60CurCod), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(37);\"", 0, edtavCurcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Curcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Curcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock13_Internalname, 1, 1, 0, "Disciplina", "", "", 0, lblTextblock13_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( " </TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 39,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavDcpnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61DcpNro), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV61DcpNro), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(39);\"", 0, edtavDcpnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Dcpnro_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Dcpnro_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_10_2W2e( true) ;
			}
			else
			{
				wb_table2_10_2W2e( false) ;
			}
		}

		/// <summary>
		/// Writes the two-cell supplier table (code and name). Both edits are read-only after
		/// STRUP2W0, so they are posted back through hidden inputs.
		/// </summary>
		protected void wb_table3_20_2W2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl20_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl20_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\"Table\"") ;
				context.WriteHtmlText( " cellpadding=\"1\"") ;
				context.WriteHtmlText( " cellspacing=\"2\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavForcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44ForCod), 6, 0, ",", "")), 6, 6, 1, 0, edtavForcod_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV44ForCod), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(21);\"", 0, edtavForcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
				ClassString = "Attribute";
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavFornom_Internalname, StringUtil.RTrim( AV45ForNom), 60, 60, 1, 0, edtavFornom_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV45ForNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\"", 0, edtavFornom_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor092.htm'");
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_20_2W2e( true) ;
			}
			else
			{
				wb_table3_20_2W2e( false) ;
			}
		}

		/// <summary>
		/// Writes the top table with the OK, Ajuda and Voltar buttons and the title label. It then
		/// calls wb_table1_3_2W2e, which goes on to the main table.
		/// </summary>
		protected void wb_table1_3_2W2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\"Table\"") ;
				context.WriteHtmlText( " cellpadding=\"1\"") ;
				context.WriteHtmlText( " cellspacing=\"2\"") ;
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 makes a submit button. nJScriptCode 5 gives
				// onclick="gxdisableformnvis();GX_setevent('EENTER.');", so the POST carries the
				// event name that EVT2W2 parses as ENTER.
				gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 makes a plain button, and nJScriptCode 3 gives an onclick calling
				// GX_help('./','hlp_talvinor092.htm'), the help name in lower case. The EHELP.
				// event name is only written as the gxevent attribute.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The backslashes escape the quotes inside the single-quoted GX_setevent argument,
				// so the posted event is E'VOLTAR'. and matches the 'VOLTAR' branch of EVT2W2.
				gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TalviNor092.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextTable";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Criar novo exemplar", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor092.htm'");
				context.WriteHtmlText( "</TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_2W2e( true) ;
			}
			else
			{
				wb_table1_3_2W2e( false) ;
			}
		}

		/// <summary>
		/// Lets a caller supply the keys as objects. initialize runs first because it would
		/// otherwise reset the fields. Values that Convert.ToInt32 or Convert.ToInt16 cannot handle
		/// throw here.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			A449SlcNro = Convert.ToInt32(obj[0]);
			A486SlbNro = Convert.ToInt16(obj[1]);
		}

		/// <summary>
		/// Runs the whole page into the response for a caller. Messages go to a local list for the
		/// duration, and the caller's list is restored afterwards. nGotPars = 1 records that the
		/// keys came from setparameters. The return value is always an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA2W2( ) ;
			WS2W2( ) ;
			WE2W2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Filters a caller or referer URL before any redirect. null or blank input is returned
		/// unchanged. An input starting with "//", "\" or "/\" gives "". A root-relative input such
		/// as "/app/x.aspx" is kept.
		/// </summary>
		private String CallerURLInSite( String sURL )
		{
			String sCheck = (sURL == null) ? "" : sURL.Trim();
			if ( sCheck.Length == 0 )
			{
				return sURL;
			}
			if ( sCheck.StartsWith( "//") || sCheck.StartsWith( "\\") || sCheck.StartsWith( "/\\") )
			{
				return "";
			}
			if ( sCheck.StartsWith( "/") )
			{
				return sURL;
			}
			Uri uri;
			if ( Uri.TryCreate( sCheck, UriKind.Absolute, out uri) )
			{
				if ( ( ( uri.Scheme != Uri.UriSchemeHttp ) && ( uri.Scheme != Uri.UriSchemeHttps ) ) || ( context.HttpContext == null ) || ( String.Compare( uri.Authority, context.HttpContext.Request.Url.Authority, StringComparison.OrdinalIgnoreCase) != 0 ) )
				{
					return "";
				}
			}
			return sURL;
		}

		/// <summary>
		/// Writes the fixed stylesheet link, then one script tag for each entry in Form.Jscriptsrc.
		/// The list is 1-based, which is why idxLst starts at 1.
		/// </summary>
		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))))+"\"></script>") ;
				idxLst = (short)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the inline client code after the form. This includes the bad-number message, the
		/// initial focus, and one popup function per prompt field. gx_help.js and the page's own
		/// talvinor092.js are always included, even when the page is returning.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			// The prompt functions and the focus call are left out when nUserReturn is not 0. In
			// that case WE2W2 is closing the window or redirecting instead of showing the form.
			if ( context.nUserReturn == 0 )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				context.WriteHtmlTextNl( "var wHZTpAqui=null;") ;
				context.WriteHtmlTextNl( "var wHZLocal=null;") ;
				context.WriteHtmlTextNl( "var wHZCatEmp=null;") ;
				context.WriteHtmlTextNl( "var wHLCursos=null;") ;
				context.WriteHtmlTextNl( "var wHLDiscip=null;") ;
				// Focus is set only when a control name was chosen. PA2W2 names _DOCNRO, or
				// STRUP2W0 names the last field that failed its range check.
				if ( StringUtil.StrCmp(StringUtil.RTrim( "")+"", StringUtil.RTrim( GX_FocusControl)+"") != 0 )
				{
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				context.WriteHtmlTextNl( "function onCloseHZTpAqui()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				// Each prompt function first checks that its control is usable through
				// gxCheckControlConds, with the control's focus number. It stores the controls in
				// GXPARAMETERS, opens the lookup page with their values as query text only if no
				// popup is already open, and then brings the popup to the front.
				context.WriteHtmlTextNl( "function HZTpAqui(P0)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_TPACOD', '_', 0, [14])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				context.WriteHtmlTextNl( "if (wHZTpAqui== null || wHZTpAqui.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZTpAqui;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHZTpAqui=open(\"") ;
				context.WriteHtmlText( "hztpaqui.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHZTpAqui.focus();") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function onCloseHZLocal()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HZLocal(P0, P1)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_LOCCOD', '_', 0, [27])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};") ;
				context.WriteHtmlTextNl( "if (wHZLocal== null || wHZLocal.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZLocal;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				// Two-field prompts join their values with a comma after "?". This matches the
				// comma-separated form used in this page's own action URL.
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
				context.WriteHtmlText( "wHZLocal=open(\"") ;
				context.WriteHtmlText( "hzlocal.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHZLocal.focus();") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function onCloseHZCatEmp()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HZCatEmp(P0)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_CAECOD', '_', 0, [29])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				context.WriteHtmlTextNl( "if (wHZCatEmp== null || wHZCatEmp.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZCatEmp;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHZCatEmp=open(\"") ;
				context.WriteHtmlText( "hzcatemp.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHZCatEmp.focus();") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function onCloseHLCursos()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HLCursos(P0)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_CURCOD', '_', 0, [37])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				context.WriteHtmlTextNl( "if (wHLCursos== null || wHLCursos.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHLCursos;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHLCursos=open(\"") ;
				context.WriteHtmlText( "hlcursos.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHLCursos.focus();") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function onCloseHLDiscip()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HLDiscip(P0, P1)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_DCPNRO', '_', 0, [39])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};") ;
				context.WriteHtmlTextNl( "if (wHLDiscip== null || wHLDiscip.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHLDiscip;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
				context.WriteHtmlText( "wHLDiscip=open(\"") ;
				context.WriteHtmlText( "hldiscip.aspx") ;
				context.WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHLDiscip.focus();") ;
				context.WriteHtmlTextNl( "}") ;
			}
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlText( "<script language=\"") ;
			context.WriteHtmlText( "JavaScript") ;
			context.WriteHtmlText( "\" src=\"") ;
			context.WriteHtmlText( context.convertURL( "gx_help.js")) ;
			context.WriteHtmlTextNl( "\"></script>") ;
			context.WriteHtmlText( "<script language=\"") ;
			context.WriteHtmlText( "JavaScript") ;
			context.WriteHtmlText( "\" src=\"") ;
			context.WriteHtmlText( context.convertURL( "talvinor092.js")) ;
			context.WriteHtmlTextNl( "\"></script>") ;
		}

		/// <summary>
		/// Writes one hidden input. The name is written directly and the value goes through
		/// SendWebValue. The read-only edits depend on this to post their values back.
		/// </summary>
		protected void gx_hidden_field( string sCtrlName ,
									    string sValue )
		{
			context.skipLines(1);
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"") ;
			context.WriteHtmlText( "/>") ;
		}

		/// <summary>
		/// Shorthand for gx_msg_list2 that never adds the per-message error or warning classes.
		/// </summary>
		protected void gx_msg_list( string sCtrlName ,
									int nDisplayMode ,
									string sStyleString ,
									string sClassString )
		{
			gx_msg_list2(sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes every message in context.GX_msglist inside one span, or nothing when the list is
		/// empty. Display mode 2 separates messages with line breaks, and any other mode uses a
		/// menu of list items. With bUseClasses, items of type 1 get ErrorMessages and the rest get
		/// WarningMessages.
		/// </summary>
		protected void gx_msg_list2( string sCtrlName ,
									 int nDisplayMode ,
									 string sStyleString ,
									 string sClassString ,
									 bool bUseClasses )
		{
			int idxMsg ;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				context.WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					idxMsg = 1;
					while ( idxMsg <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(idxMsg) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(idxMsg)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "<br/>") ;
						idxMsg = idxMsg+1;
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>") ;
					idxMsg = 1;
					while ( idxMsg <= context.GX_msglist.ItemCount )
					{
						context.WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(idxMsg) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(idxMsg)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "</li>") ;
						idxMsg = idxMsg+1;
					}
					context.WriteHtmlText( "</menu>") ;
				}
				// The list is emptied after writing, so the same messages are not shown again by a
				// later call in the same request.
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Shorthand for gx_single_line_edit2 with nRTVisible fixed at 1.
		/// </summary>
		protected void gx_single_line_edit( string sCtrlName ,
											string sValue ,
											int nSize ,
											int nLength ,
											int nVisible ,
											int nEnabled ,
											int nRTEnabled ,
											short nIsPassword ,
											short nFormat ,
											string sLinkURL ,
											string sLinkTarget ,
											string sStyleString ,
											string sClassString ,
											string sROClassString ,
											string sFormatedValue ,
											string sTags ,
											int nJScriptCode ,
											string sUserOnClickCode ,
											string sEventName ,
											int nParentId ,
											short bHasTheme ,
											short nAutoComplete ,
											string sCallerPgm )
		{
			gx_single_line_edit2(sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes one single-line field in up to three parts: an editable input, a hidden input,
		/// and a read-only span. Which of them appear depends on the visible, enabled and runtime
		/// flags. The read-only form is what the seven disabled fields of this page use.
		/// </summary>
		protected void gx_single_line_edit2( string sCtrlName ,
											 string sValue ,
											 int nSize ,
											 int nLength ,
											 int nVisible ,
											 int nRTVisible ,
											 int nEnabled ,
											 int nRTEnabled ,
											 short nIsPassword ,
											 short nFormat ,
											 string sLinkURL ,
											 string sLinkTarget ,
											 string sStyleString ,
											 string sClassString ,
											 string sROClassString ,
											 string sFormatedValue ,
											 string sTags ,
											 int nJScriptCode ,
											 string sUserOnClickCode ,
											 string sEventName ,
											 int nParentId ,
											 short bHasTheme ,
											 short nAutoComplete ,
											 string sCallerPgm )
		{
			string sCompStyle = "" ;
			string sGXOnClickCode = "" ;
			sCompStyle = sStyleString;
			// The input is hidden by style when nVisible is 0, or when it is disabled while
			// nRTEnabled is 1. For example, nVisible 1, nEnabled 0 and nRTEnabled 1 adds
			// ";display:none;".
			sStyleString = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? "" : ";display:none;") ;
			// An input tag is written unless both nEnabled and nRTEnabled are 0. If it is neither
			// visible nor runtime-visible, a hidden field and an empty hidden span are written
			// instead.
			if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
			{
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					context.WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")) ;
					context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " value=\"") ;
					context.SendWebValue( sValue) ;
					context.WriteHtmlText( "\"") ;
					if ( (0==nAutoComplete) )
					{
						context.WriteHtmlText( " autocomplete=off") ;
					}
					context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						context.WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					context.WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			// A disabled field shows its formatted value as text. It also gets a hidden input of
			// the same name when nRTEnabled is 0, so the value is still posted.
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					string sClassString1;
					if ( bHasTheme != 0 )
					{
						sClassString1 = sClassString;
					}
					else
					{
						if ( nParentId == 0 )
						{
							// Without a theme, a read-only class gets the prefix "Readonly" unless
							// it already starts with it. For example, "Attribute" becomes
							// "ReadonlyAttribute", while "ReadonlyAttribute" stays the same. Pages
							// with nParentId set use sROClassString instead.
							if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
							{
								sClassString1 = "Readonly" + sClassString;
							}
							else
							{
								sClassString1 = sClassString;
							}
						}
						else
						{
							if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
							{
								sClassString1 = "Readonly" + sROClassString;
							}
							else
							{
								sClassString1 = sROClassString;
							}
						}
					}
					// nFormat 2 writes the value with no surrounding span or anchor. Any other
					// format wraps it in a span with id "span_" plus the control name, and an
					// optional anchor.
					if ( nFormat != 2 )
					{
						sCompStyle += ((nVisible==0) ? ";display:none;" : "");
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""+((StringUtil.Len( sClassString1)>0) ? " class=\""+sClassString1+"\"" : "")+((StringUtil.Len( sCompStyle)>0) ? " style=\""+sCompStyle+"\" " : "")+">") ;
						if ( nJScriptCode == 1 )
						{
							sGXOnClickCode = "GX_js_close();";
						}
						else if ( nJScriptCode == 2 )
						{
							sGXOnClickCode = "ClearForm( this.form);";
						}
						else if ( nJScriptCode == 3 )
						{
							sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");";
						}
						else if ( nJScriptCode == 5 )
						{
							sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent(\'"+sEventName+"\');"+"gxSubmit();";
						}
						else
						{
							sGXOnClickCode = "";
						}
						gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					if ( nIsPassword == 0 )
					{
						if ( nFormat == 0 )
						{
							context.SendWebValue( sFormatedValue) ;
						}
						else if ( nFormat == 3 )
						{
							context.SendWebValueSpace( sFormatedValue) ;
						}
						else
						{
							context.WriteHtmlText( sFormatedValue) ;
						}
					}
					else
					{
						// Password fields never show their value as text. Instead they show nSize
						// asterisks; for example, a size of 6 shows "******".
						context.SendWebValue( StringUtil.PadR( "", nSize, "*"));
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
						context.WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		/// <summary>
		/// Writes a text label inside a span, unless nFormat is 2. When nEnabled is set, an anchor
		/// chosen by nJScriptCode, the user code or sLinkURL wraps the caption. All labels on this
		/// page use format 0 and no link.
		/// </summary>
		protected void gx_label_ctrl( string sInternalName ,
									  int nVisible ,
									  int nEnabled ,
									  short nFormat ,
									  string sCaption ,
									  string sLinkURL ,
									  string sLinkTarget ,
									  int nJScriptCode ,
									  string sUserOnClickCode ,
									  string sEventName ,
									  string sTags ,
									  string sClassString ,
									  string sCallerPgm )
		{
			string sGXOnClickCode = "" ;
			string sStyleString = "" ;
			sStyleString = (nVisible!=0 ? "" : ";display:none;")+sTags;
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent(\'"+sEventName+"\');"+"gxSubmit();";
				}
				else
				{
					sGXOnClickCode = "";
				}
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXOnClickCode = "";
			}
			// nFormat 0 sends the caption through SendWebValue, 3 through SendWebValueSpace, and
			// any other value writes it raw with WriteHtmlText.
			if ( nFormat == 0 )
			{
				context.SendWebValue( sCaption) ;
			}
			else if ( nFormat == 3 )
			{
				context.SendWebValueSpace( sCaption) ;
			}
			else
			{
				context.WriteHtmlText( sCaption) ;
			}
			if ( nEnabled != 0 )
			{
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses the opening anchor. With both user code and built-in code, the built-in code
		/// runs only if the user code returns true. With only one of them, that code becomes the
		/// href. With neither, a plain link is written, and only when sLinkURL is not blank.
		/// </summary>
		protected void gx_start_js_anchor( string sGXOnClickCode ,
										   string sUserOnClickCode ,
										   string sLinkURL ,
										   string sLinkTarget )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

		/// <summary>
		/// Opens a plain link only for a non-blank URL, adding target only when given. gx_link_end
		/// must be called with the same URL so that the tags balance.
		/// </summary>
		protected void gx_link_start( string sLinkURL ,
									  string sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				context.WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Must receive the same code and URL values as gx_start_js_anchor. It closes with
		/// &lt;/a&gt; exactly when the start wrote a javascript anchor, and otherwise defers to
		/// gx_link_end.
		/// </summary>
		protected void gx_end_js_anchor( string sGXOnClickCode ,
										 string sUserOnClickCode ,
										 string sLinkURL )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
			{
				context.WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL);
			}
		}

		protected void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Writes an image that can be a plain linked img, an anchor around an img for some
		/// browsers, or an input of type image that submits. The closing tags at the end follow the
		/// same branch choice, so the two tests must stay identical.
		/// </summary>
		protected void gx_bitmap( string sInternalName ,
								  string sAccesskey ,
								  string sImageURL ,
								  int nVisible ,
								  int nEnabled ,
								  string sAlternateText ,
								  string sTooltipText ,
								  int nBorderWidth ,
								  int nAutoresize ,
								  int nWidth ,
								  int nHeight ,
								  int nVerticalSpace ,
								  int nHorizontalSpace ,
								  string sLinkURL ,
								  string sLinkTarget ,
								  int nJScriptCode ,
								  string sUserOnClickCode ,
								  string sEventName ,
								  string sStyleString ,
								  string sClassString ,
								  string sAlign ,
								  string sTags ,
								  string sUseMap ,
								  string sJsDynCode ,
								  string sCallerPgm )
		{
			String sGXOnClickCode = "" ;
			// An access key taken from the tooltip text replaces sAccesskey, and the tooltip is
			// reduced to its caption part through GXUtil.AccessKeyCaption.
			String gxToolTip = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			if ( StringUtil.StrCmp(StringUtil.RTrim( "")+"", StringUtil.RTrim( gxToolTip)+"") != 0 )
			{
				sAccesskey = gxToolTip;
			}
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent(\'"+sEventName+"\');";
				}
				else
				{
					sGXOnClickCode = "";
				}
			}
			// A disabled image, such as each prompt icon here, is a plain img inside the link from
			// sLinkURL. This is how the javascript: prompt links become clickable.
			if ( nEnabled == 0 )
			{
				gx_link_start( sLinkURL, sLinkTarget);
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
			}
			else if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") <= 0 ) ) )
			{
				// For browser type 5, or type 2 with a version string at or below "5.0", the image
				// is wrapped in an anchor. "gxSubmit();" is appended to the click code unless
				// nJScriptCode is 4.
				context.WriteHtmlText( "<a href=\"#\"") ;
				gx_on_js_event("onclick", sGXOnClickCode+((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode);
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
			}
			else
			{
				context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
				gx_on_js_event("onclick", sGXOnClickCode, sUserOnClickCode);
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
			if ( 0 != nVerticalSpace )
			{
				context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
			}
			if ( 0 != nHorizontalSpace )
			{
				context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
			{
				context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written when no class is given, or when the width is above 0.
			// With a class and a width, the width is also added to the style. For example, the
			// prompt images use class "Image" and width 0, so no border is written.
			if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
			{
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
			{
				context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( nWidth > 0 )
			{
				sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
			}
			if ( nHeight > 0 )
			{
				sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( sTags) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
			{
				context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			context.WriteHtmlText( "/>") ;
			if ( nEnabled == 0 )
			{
				gx_link_end( sLinkURL);
			}
			else if ( ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") <= 0 ) ) )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Writes one event attribute. With both codes, the event code runs only if the user code
		/// is true, and otherwise the handler returns false. With only user code, the handler
		/// returns false when that code is false. With only event code, it is written as is. With
		/// neither, nothing is written.
		/// </summary>
		protected void gx_on_js_event( string sEventName ,
									   string sEventJsCode ,
									   string sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
		}

		protected void gx_button_ctrl( int nReset ,
									   string sCtrlName ,
									   string sCaption ,
									   string sAccesskey ,
									   string sStyleString ,
									   string sClassString ,
									   int nVisible ,
									   int nEnabled ,
									   int nJScriptCode ,
									   string sUserOnClickCode ,
									   string sEventName ,
									   string sTags ,
									   string sJsCode ,
									   string sJsDynCode ,
									   string sCallerPgm )
		{
			gx_button_ctrl2(nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// Writes one button input. nReset chooses SUBMIT (1), RESET (0) or BUTTON (any other
		/// value). The access key comes from the caption or, failing that, the tooltip. The event
		/// name always goes into the gxevent attribute.
		/// </summary>
		protected void gx_button_ctrl2( int nReset ,
										string sCtrlName ,
										string sCaption ,
										string sTooltipText ,
										string sAccesskey ,
										string sStyleString ,
										string sClassString ,
										int nVisible ,
										int nEnabled ,
										int nJScriptCode ,
										string sUserOnClickCode ,
										string sEventName ,
										string sTags ,
										string sJsCode ,
										string sJsDynCode ,
										string sCallerPgm )
		{
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			context.WriteHtmlText( "<input type=") ;
			string gxToolTip ;
			if ( nReset == 1 )
			{
				context.WriteHtmlText( "SUBMIT") ;
			}
			else if ( nReset == 0 )
			{
				context.WriteHtmlText( "RESET") ;
			}
			else
			{
				context.WriteHtmlText( "BUTTON") ;
			}
			gxToolTip = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( StringUtil.StrCmp(StringUtil.RTrim( "")+"", StringUtil.RTrim( gxToolTip)+"") == 0 )
			{
				gxToolTip = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( "")+"", StringUtil.RTrim( gxToolTip)+"") != 0 )
			{
				sAccesskey = gxToolTip;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( "")+"", StringUtil.RTrim( sTooltipText)+"") != 0 )
			{
				context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			// A disabled button gets DISABLED for browser type 1, or for type 2 with a version of
			// at least "5.0". Other browsers instead get an onclick that returns false.
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion()), "5.0") >= 0 ) ) )
				{
					context.WriteHtmlText( " DISABLED") ;
				}
				else
				{
					context.WriteHtmlText( " onclick=\"return false;\"") ;
				}
			}
			else
			{
				String sGXOnClickCode = "";
				if ( nJScriptCode == 1 )
				{
					sGXOnClickCode = "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sGXOnClickCode = "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sGXOnClickCode = "GX_help(\'./\',"+StringUtil.Lower( sCallerPgm)+");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent(\'"+sEventName+"\');";
				}
				else
				{
					sGXOnClickCode = "";
				}
				// sJsCode runs before the built-in click code. Together they form the event code
				// that gx_on_js_event combines with any user code.
				sGXOnClickCode = sJsCode+sGXOnClickCode;
				gx_on_js_event("onclick", sGXOnClickCode, sUserOnClickCode);
			}
			context.WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Assigns the internal names that become the HTML ids and the posted field names. STRUP2W0
		/// reads fields back by these names, and the prompt links refer to them, for example
		/// document.forms[0]._TPACOD. Changing one name requires changing every place that uses it.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavDocnro_Internalname = "_DOCNRO";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavTpacod_Internalname = "_TPACOD";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavQtdexemp_Internalname = "_QTDEXEMP";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavQtdvolumes_Internalname = "_QTDVOLUMES";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavForcod_Internalname = "_FORCOD";
			edtavFornom_Internalname = "_FORNOM";
			tbltbl20_Internalname = "TBL20";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtavUndcod_Internalname = "_UNDCOD";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtavLoccod_Internalname = "_LOCCOD";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavCaecod_Internalname = "_CAECOD";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtavValunit_Internalname = "_VALUNIT";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtavDoecodprop_Internalname = "_DOECODPROP";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtavNommoeda_Internalname = "_NOMMOEDA";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtavCurcod_Internalname = "_CURCOD";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtavDcpnro_Internalname = "_DCPNRO";
			tbltbl10_Internalname = "TBL10";
			Form.Internalname = "FORM";
			imgprompt_Tpacod_Internalname = "PROMPT_TPACOD";
			imgprompt_Loccod_Internalname = "PROMPT_LOCCOD";
			imgprompt_Caecod_Internalname = "PROMPT_CAECOD";
			imgprompt_Curcod_Internalname = "PROMPT_CURCOD";
			imgprompt_Dcpnro_Internalname = "PROMPT_DCPNRO";
			edtavFornom_Jsonclick = "";
			edtavFornom_Enabled = 1;
			edtavForcod_Jsonclick = "";
			edtavForcod_Enabled = 1;
			imgprompt_Dcpnro_Link = "";
			edtavDcpnro_Jsonclick = "";
			imgprompt_Curcod_Link = "";
			edtavCurcod_Jsonclick = "";
			edtavNommoeda_Jsonclick = "";
			edtavDoecodprop_Jsonclick = "";
			edtavValunit_Jsonclick = "";
			edtavValunit_Enabled = 1;
			imgprompt_Caecod_Link = "";
			edtavCaecod_Jsonclick = "";
			imgprompt_Loccod_Link = "";
			edtavLoccod_Jsonclick = "";
			edtavUndcod_Jsonclick = "";
			edtavUndcod_Enabled = 1;
			edtavQtdvolumes_Jsonclick = "";
			edtavQtdvolumes_Enabled = 1;
			edtavQtdexemp_Jsonclick = "";
			edtavQtdexemp_Enabled = 1;
			imgprompt_Tpacod_Link = "";
			edtavTpacod_Jsonclick = "";
			edtavDocnro_Jsonclick = "";
			edtavDocnro_Enabled = 1;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = 16777215;
			Form.Caption = "Criar novo exemplar";
		}

		/// <summary>
		/// Flushes the buffered output and closes the cursors. It closes the connections only for a
		/// page that built its own context (IsMain).
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			this.A449SlcNro = A449SlcNro;
			this.A486SlbNro = A486SlbNro;
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every field to its default and binds the cursor buffers. The order of result
		/// arrays for each cursor must match its column order in talvinor092__default, because cursor
		/// numbers 0 to 6 are used by position in the events above.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			GxWebError = 0;
			wbTemp = 0;
			idxLst = 0;
			// A new GXWebForm is created on every run, so the meta items added in START2W2 start
			// from an empty list each time.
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
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			lblTextblock3_Name = "";
			lblTextblock4_Name = "";
			lblTextblock5_Name = "";
			lblTextblock6_Name = "";
			lblTextblock14_Name = "";
			lblTextblock7_Name = "";
			lblTextblock8_Name = "";
			lblTextblock9_Name = "";
			lblTextblock10_Name = "";
			lblTextblock11_Name = "";
			lblTextblock12_Name = "";
			lblTextblock13_Name = "";
			GX_FocusControl = "";
			edtavDocnro_Internalname = "";
			scmdbuf = "";
			H002W2_A449SlcNro = new int[1] ;
			edtavDocnro_Enabled = 0;
			edtavQtdexemp_Enabled = 0;
			edtavQtdvolumes_Enabled = 0;
			edtavForcod_Enabled = 0;
			edtavFornom_Enabled = 0;
			edtavUndcod_Enabled = 0;
			edtavValunit_Enabled = 0;
			imgprompt_Tpacod_Link = "";
			imgprompt_Loccod_Link = "";
			imgprompt_Caecod_Link = "";
			imgprompt_Curcod_Link = "";
			imgprompt_Dcpnro_Link = "";
			nDoneStart = 0;
			AV46DocNro = 0;
			AV40TpaCod = "";
			edtavTpacod_Internalname = "";
			edtavQtdexemp_Internalname = "";
			AV43QtdExe = 0;
			edtavQtdvolumes_Internalname = "";
			AV50QtdVol = 0;
			edtavForcod_Internalname = "";
			AV44ForCod = 0;
			AV45ForNom = "";
			edtavFornom_Internalname = "";
			edtavUndcod_Internalname = "";
			AV57UndCod = 0;
			edtavLoccod_Internalname = "";
			AV33LocCod = 0;
			edtavCaecod_Internalname = "";
			AV51CaeCod = 0;
			edtavValunit_Internalname = "";
			AV42ValUni = 0;
			AV53DoeCod = "";
			edtavDoecodprop_Internalname = "";
			AV52NomMoe = "";
			edtavNommoeda_Internalname = "";
			edtavCurcod_Internalname = "";
			AV60CurCod = 0;
			edtavDcpnro_Internalname = "";
			AV61DcpNro = 0;
			returnInSub = false;
			AV9TemErro = "";
			Gx_msg = "";
			AV41TpaDes = "";
			H002W3_A145CaeCod = new short[1] ;
			H002W3_A146CaeNom = new String[] {""} ;
			H002W3_n146CaeNom = new bool[] {false} ;
			A145CaeCod = 0;
			A146CaeNom = "";
			n146CaeNom = false;
			H002W4_A306LocCod = new short[1] ;
			H002W4_A109UndCod = new short[1] ;
			H002W4_A300LocNom = new String[] {""} ;
			H002W4_n300LocNom = new bool[] {false} ;
			A306LocCod = 0;
			A109UndCod = 0;
			A300LocNom = "";
			n300LocNom = false;
			AV64CurNom = "";
			AV65DcpNom = "";
			AV22TidCod = "";
			AV23TidDes = "";
			AV24CodAss = "";
			AV25CodAut = "";
			AV26IdiCod = "";
			AV27IdiDes = "";
			AV28AutorL = "";
			AV68Titulo = "";
			AV32Edicao = "";
			AV47AnoEdi = 0;
			AV48MesEdi = "";
			AV37EdiCod = 0;
			AV38EdiNom = "";
			AV55LpuCod = 0;
			AV36Pagina = "";
			AV54QtdExe = 0;
			AV67TipCla = 0;
			AV59AcoNro = 0;
			AV62SacNro = 0;
			GXt_int9 = 0;
			H002W5_A449SlcNro = new int[1] ;
			H002W5_A442SlcNro = new int[1] ;
			H002W5_n442SlcNro = new bool[] {false} ;
			A442SlcNro = 0;
			n442SlcNro = false;
			H002W6_A452SctNro = new short[1] ;
			H002W6_A449SlcNro = new int[1] ;
			H002W6_A476SctInd = new String[] {""} ;
			H002W6_n476SctInd = new bool[] {false} ;
			H002W6_A453SctCod = new int[1] ;
			H002W6_n453SctCod = new bool[] {false} ;
			A476SctInd = "";
			n476SctInd = false;
			A453SctCod = 0;
			n453SctCod = false;
			H002W7_A220ForCod = new int[1] ;
			H002W7_A206ForNom = new String[] {""} ;
			H002W7_n206ForNom = new bool[] {false} ;
			A220ForCod = 0;
			A206ForNom = "";
			n206ForNom = false;
			H002W8_A449SlcNro = new int[1] ;
			H002W8_A486SlbNro = new short[1] ;
			H002W8_A479SlbDat = new DateTime[] {DateTime.MinValue} ;
			H002W8_n479SlbDat = new bool[] {false} ;
			H002W8_A433SlcQtd = new short[1] ;
			H002W8_n433SlcQtd = new bool[] {false} ;
			H002W8_A445SlcCod = new short[1] ;
			H002W8_n445SlcCod = new bool[] {false} ;
			H002W8_A481SlbVal = new decimal[1] ;
			H002W8_n481SlbVal = new bool[] {false} ;
			H002W8_A480SlbQtd = new short[1] ;
			H002W8_n480SlbQtd = new bool[] {false} ;
			H002W8_A402CurCod = new int[1] ;
			H002W8_n402CurCod = new bool[] {false} ;
			H002W8_A403DcpNro = new short[1] ;
			H002W8_n403DcpNro = new bool[] {false} ;
			A479SlbDat = (DateTime)(DateTime.MinValue);
			n479SlbDat = false;
			A433SlcQtd = 0;
			n433SlcQtd = false;
			A445SlcCod = 0;
			n445SlcCod = false;
			A481SlbVal = 0;
			n481SlbVal = false;
			A480SlbQtd = 0;
			n480SlbQtd = false;
			A402CurCod = 0;
			n402CurCod = false;
			A403DcpNro = 0;
			n403DcpNro = false;
			tbltbl10_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			edtavDocnro_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavTpacod_Jsonclick = "";
			imgprompt_Tpacod_Internalname = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtavQtdexemp_Jsonclick = "";
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			edtavQtdvolumes_Jsonclick = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock14_Internalname = "";
			lblTextblock14_Jsonclick = "";
			edtavUndcod_Jsonclick = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			edtavLoccod_Jsonclick = "";
			imgprompt_Loccod_Internalname = "";
			lblTextblock8_Internalname = "";
			lblTextblock8_Jsonclick = "";
			edtavCaecod_Jsonclick = "";
			imgprompt_Caecod_Internalname = "";
			lblTextblock9_Internalname = "";
			lblTextblock9_Jsonclick = "";
			edtavValunit_Jsonclick = "";
			lblTextblock10_Internalname = "";
			lblTextblock10_Jsonclick = "";
			edtavDoecodprop_Jsonclick = "";
			lblTextblock11_Internalname = "";
			lblTextblock11_Jsonclick = "";
			edtavNommoeda_Jsonclick = "";
			lblTextblock12_Internalname = "";
			lblTextblock12_Jsonclick = "";
			edtavCurcod_Jsonclick = "";
			imgprompt_Curcod_Internalname = "";
			lblTextblock13_Internalname = "";
			lblTextblock13_Jsonclick = "";
			edtavDcpnro_Jsonclick = "";
			imgprompt_Dcpnro_Internalname = "";
			tbltbl20_Internalname = "";
			edtavForcod_Jsonclick = "";
			edtavFornom_Jsonclick = "";
			tbltbl3_Internalname = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton4_Internalname = "";
			bttButton4_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			// Each inner array holds the buffers for one cursor number. pr_default.execute(n, ...)
			// fills entry n, and the events read index 0 of those arrays after each fetch.
			pr_default = new DataStoreProvider(context, new talvinor092__default(),
				new Object[][] {
					new Object[] {
					H002W2_A449SlcNro
					}
					, new Object[] {
					H002W3_A145CaeCod, H002W3_A146CaeNom, H002W3_n146CaeNom
					}
					, new Object[] {
					H002W4_A306LocCod, H002W4_A109UndCod, H002W4_A300LocNom, H002W4_n300LocNom
					}
					, new Object[] {
					H002W5_A449SlcNro, H002W5_A442SlcNro, H002W5_n442SlcNro
					}
					, new Object[] {
					H002W6_A452SctNro, H002W6_A449SlcNro, H002W6_A476SctInd, H002W6_n476SctInd, H002W6_A453SctCod, H002W6_n453SctCod
					}
					, new Object[] {
					H002W7_A220ForCod, H002W7_A206ForNom, H002W7_n206ForNom
					}
					, new Object[] {
					H002W8_A449SlcNro, H002W8_A486SlbNro, H002W8_A479SlbDat, H002W8_n479SlbDat, H002W8_A433SlcQtd, H002W8_n433SlcQtd, H002W8_A445SlcCod, H002W8_n445SlcCod, H002W8_A481SlbVal, H002W8_n481SlbVal,
					H002W8_A480SlbQtd, H002W8_n480SlbQtd, H002W8_A402CurCod, H002W8_n402CurCod, H002W8_A403DcpNro, H002W8_n403DcpNro
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// The same read-only flags and prompt links are set again in STRUP2W0, so each request
			// shows these seven fields as text even if other code has changed the flags in
			// between.
			edtavDocnro_Enabled = 0;
			edtavQtdexemp_Enabled = 0;
			edtavQtdvolumes_Enabled = 0;
			edtavForcod_Enabled = 0;
			edtavFornom_Enabled = 0;
			edtavUndcod_Enabled = 0;
			edtavValunit_Enabled = 0;
			imgprompt_Tpacod_Link = "javascript:HZTpAqui(document.forms[0]._TPACOD);";
			imgprompt_Loccod_Link = "javascript:HZLocal(document.forms[0]._UNDCOD,document.forms[0]._LOCCOD);";
			imgprompt_Caecod_Link = "javascript:HZCatEmp(document.forms[0]._CAECOD);";
			imgprompt_Curcod_Link = "javascript:HLCursos(document.forms[0]._CURCOD);";
			imgprompt_Dcpnro_Link = "javascript:HLDiscip(document.forms[0]._CURCOD,document.forms[0]._DCPNRO);";
		}

		/// <summary>
		/// Second key of the page. It is read from the URL or set by execute or setparameters.
		/// Cursor 6 uses it together with A449SlcNro.
		/// </summary>
		private short A486SlbNro ;
		private short gxajaxcallmode ;
		/// <summary>
		/// 0 means the keys must be read from the request in INITWEB. getresponse sets it to 1.
		/// </summary>
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Set to 1 after PA2W2 has run, so the label names and the initial focus are assigned once
		/// per instance.
		/// </summary>
		private short nDonePA ;
		private short nDoneStart ;
		private short AV50QtdVol ;
		private short AV57UndCod ;
		private short AV33LocCod ;
		private short AV51CaeCod ;
		private short AV61DcpNro ;
		private short A145CaeCod ;
		private short A306LocCod ;
		private short A109UndCod ;
		private short AV47AnoEdi ;
		private short AV67TipCla ;
		private short AV59AcoNro ;
		private short AV62SacNro ;
		/// <summary>
		/// Short temporary that carries the exemplar quantity into and out of paqp009, in place of
		/// the int AV54QtdExe.
		/// </summary>
		private short GXt_int9 ;
		private short A433SlcQtd ;
		private short A445SlcCod ;
		private short A480SlbQtd ;
		private short A403DcpNro ;
		private short nGXWrapped ;
		/// <summary>
		/// Main key of the page. It is used by cursors 0, 3, 4 and 6, in the form action URL, and
		/// in the 'VOLTAR' redirect.
		/// </summary>
		private int A449SlcNro ;
		private int idxLst ;
		private int edtavDocnro_Enabled ;
		private int edtavQtdexemp_Enabled ;
		private int edtavQtdvolumes_Enabled ;
		private int edtavForcod_Enabled ;
		private int edtavFornom_Enabled ;
		private int edtavUndcod_Enabled ;
		private int edtavValunit_Enabled ;
		private int AV46DocNro ;
		private int AV43QtdExe ;
		private int AV44ForCod ;
		private int AV60CurCod ;
		private int AV37EdiCod ;
		private int AV55LpuCod ;
		private int AV54QtdExe ;
		private int A442SlcNro ;
		private int A453SctCod ;
		private int A220ForCod ;
		private int A402CurCod ;
		private decimal AV42ValUni ;
		private decimal A481SlbVal ;
		private String gxfirstwebparm ;
		private String sDynURL ;
		private String GXt_char1 ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String GXt_char4 ;
		private String GXt_char5 ;
		private String FormProcess ;
		private String sPrefix ;
		private String GXSUBMITID ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String lblTextblock1_Name ;
		private String lblTextblock2_Name ;
		private String lblTextblock3_Name ;
		private String lblTextblock4_Name ;
		private String lblTextblock5_Name ;
		private String lblTextblock6_Name ;
		private String lblTextblock14_Name ;
		private String lblTextblock7_Name ;
		private String lblTextblock8_Name ;
		private String lblTextblock9_Name ;
		private String lblTextblock10_Name ;
		private String lblTextblock11_Name ;
		private String lblTextblock12_Name ;
		private String lblTextblock13_Name ;
		/// <summary>
		/// Internal name of the control to focus on the client. Empty means no GXSetUserFocus call
		/// is written.
		/// </summary>
		private String GX_FocusControl ;
		private String edtavDocnro_Internalname ;
		private String scmdbuf ;
		private String imgprompt_Tpacod_Link ;
		private String imgprompt_Loccod_Link ;
		private String imgprompt_Caecod_Link ;
		private String imgprompt_Curcod_Link ;
		private String imgprompt_Dcpnro_Link ;
		private String AV40TpaCod ;
		private String edtavTpacod_Internalname ;
		private String edtavQtdexemp_Internalname ;
		private String edtavQtdvolumes_Internalname ;
		private String edtavForcod_Internalname ;
		private String AV45ForNom ;
		private String edtavFornom_Internalname ;
		private String edtavUndcod_Internalname ;
		private String edtavLoccod_Internalname ;
		private String edtavCaecod_Internalname ;
		private String edtavValunit_Internalname ;
		private String AV53DoeCod ;
		private String edtavDoecodprop_Internalname ;
		private String AV52NomMoe ;
		private String edtavNommoeda_Internalname ;
		private String edtavCurcod_Internalname ;
		private String edtavDcpnro_Internalname ;
		/// <summary>
		/// Error flag for E112W2: "N" while every check so far has passed, "S" after a failure.
		/// pmip068, garnorex270 and garnorex271 may also set it.
		/// </summary>
		private String AV9TemErro ;
		/// <summary>
		/// Message paired with AV9TemErro. It holds either the first failure's text or the count
		/// message after paqp009.
		/// </summary>
		private String Gx_msg ;
		private String AV41TpaDes ;
		private String A146CaeNom ;
		private String A300LocNom ;
		private String AV64CurNom ;
		private String AV65DcpNom ;
		private String AV22TidCod ;
		private String AV23TidDes ;
		private String AV24CodAss ;
		private String AV25CodAut ;
		private String AV26IdiCod ;
		private String AV27IdiDes ;
		private String AV28AutorL ;
		private String AV68Titulo ;
		private String AV32Edicao ;
		private String AV48MesEdi ;
		private String AV38EdiNom ;
		private String AV36Pagina ;
		private String A476SctInd ;
		private String A206ForNom ;
		private String tbltbl10_Internalname ;
		private String sStyleString ;
		private String ClassString ;
		private String StyleString ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String TempTags ;
		private String edtavDocnro_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavTpacod_Jsonclick ;
		private String imgprompt_Tpacod_Internalname ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavQtdexemp_Jsonclick ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String edtavQtdvolumes_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String lblTextblock14_Internalname ;
		private String lblTextblock14_Jsonclick ;
		private String edtavUndcod_Jsonclick ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String edtavLoccod_Jsonclick ;
		private String imgprompt_Loccod_Internalname ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String edtavCaecod_Jsonclick ;
		private String imgprompt_Caecod_Internalname ;
		private String lblTextblock9_Internalname ;
		private String lblTextblock9_Jsonclick ;
		private String edtavValunit_Jsonclick ;
		private String lblTextblock10_Internalname ;
		private String lblTextblock10_Jsonclick ;
		private String edtavDoecodprop_Jsonclick ;
		private String lblTextblock11_Internalname ;
		private String lblTextblock11_Jsonclick ;
		private String edtavNommoeda_Jsonclick ;
		private String lblTextblock12_Internalname ;
		private String lblTextblock12_Jsonclick ;
		private String edtavCurcod_Jsonclick ;
		private String imgprompt_Curcod_Internalname ;
		private String lblTextblock13_Internalname ;
		private String lblTextblock13_Jsonclick ;
		private String edtavDcpnro_Jsonclick ;
		private String imgprompt_Dcpnro_Internalname ;
		private String tbltbl20_Internalname ;
		private String edtavForcod_Jsonclick ;
		private String edtavFornom_Jsonclick ;
		private String tbltbl3_Internalname ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String bttButton4_Internalname ;
		private String bttButton4_Jsonclick ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String GXt_char7 ;
		private String GXt_char6 ;
		private String GXt_char8 ;
		private DateTime A479SlbDat ;
		private bool addContentType ;
		private bool wbLoad ;
		/// <summary>
		/// Set to true before Refresh in WE2W2. EVT2W2 sets it to false before the ENTER routine.
		/// </summary>
		private bool Rfr0gs ;
		/// <summary>
		/// Set by any out-of-range number in STRUP2W0. While true, EVT2W2 runs no event, and the
		/// form is shown again with its messages.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool n146CaeNom ;
		private bool n300LocNom ;
		private bool n442SlcNro ;
		private bool n476SctInd ;
		private bool n453SctCod ;
		private bool n206ForNom ;
		private bool n479SlbDat ;
		private bool n433SlcQtd ;
		private bool n445SlcCod ;
		private bool n481SlbVal ;
		private bool n480SlbQtd ;
		private bool n402CurCod ;
		private bool n403DcpNro ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXMasterPage MasterPageObj ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private int aP0_SlcNro ;
		private short aP1_SlbNro ;
		private IDataReader H002W2 ;
		/// <summary>
		/// Data store provider that owns cursors 0 to 6. Each execute must be paired with a close
		/// on the same number before that cursor is used again.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] H002W2_A449SlcNro ;
		private IDataReader H002W3 ;
		private short[] H002W3_A145CaeCod ;
		private String[] H002W3_A146CaeNom ;
		private bool[] H002W3_n146CaeNom ;
		private IDataReader H002W4 ;
		private short[] H002W4_A306LocCod ;
		private short[] H002W4_A109UndCod ;
		private String[] H002W4_A300LocNom ;
		private bool[] H002W4_n300LocNom ;
		private IDataReader H002W5 ;
		private int[] H002W5_A449SlcNro ;
		private int[] H002W5_A442SlcNro ;
		private bool[] H002W5_n442SlcNro ;
		private IDataReader H002W6 ;
		private short[] H002W6_A452SctNro ;
		private int[] H002W6_A449SlcNro ;
		private String[] H002W6_A476SctInd ;
		private bool[] H002W6_n476SctInd ;
		private int[] H002W6_A453SctCod ;
		private bool[] H002W6_n453SctCod ;
		private IDataReader H002W7 ;
		private int[] H002W7_A220ForCod ;
		private String[] H002W7_A206ForNom ;
		private bool[] H002W7_n206ForNom ;
		private IDataReader H002W8 ;
		private int[] H002W8_A449SlcNro ;
		private short[] H002W8_A486SlbNro ;
		private DateTime[] H002W8_A479SlbDat ;
		private bool[] H002W8_n479SlbDat ;
		private short[] H002W8_A433SlcQtd ;
		private bool[] H002W8_n433SlcQtd ;
		private short[] H002W8_A445SlcCod ;
		private bool[] H002W8_n445SlcCod ;
		private decimal[] H002W8_A481SlbVal ;
		private bool[] H002W8_n481SlbVal ;
		private short[] H002W8_A480SlbQtd ;
		private bool[] H002W8_n480SlbQtd ;
		private int[] H002W8_A402CurCod ;
		private bool[] H002W8_n402CurCod ;
		private short[] H002W8_A403DcpNro ;
		private bool[] H002W8_n403DcpNro ;
		/// <summary>
		/// Holds the caller's message list while getresponse runs with LclMsgLst, and is restored
		/// when getresponse finishes.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
	}

}
