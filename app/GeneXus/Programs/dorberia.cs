/*
 * Serves the "De / Para: Autores" web page. It takes up to eight "De" numbers, each from 0 to
 * 999999, and one "Para" number, checks them against the database, and passes them with an S/N
 * combo-box choice to garnorex187. Each request goes through webExecute: PA4S2 sets up the
 * controls, START4S2 and STRUP4S0 run the Start event and, on a POST, read and range-check every
 * posted field, EVT4S2 dispatches the event named in the hidden _EventName field, and WE4S2 either
 * redirects or draws the page through the chained wb_table methods. E114S2 holds all validation
 * and the call, and reports its outcome both in the message list and as an alert script inside the
 * Status label. The gx_* helpers write the raw HTML for labels, inputs, images, buttons and combo
 * boxes, and every step shares state only through instance fields, so the call order fixed by
 * webExecute and getresponse matters.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// All request state, from posted values to render flags, is kept in instance fields that
	/// initialize resets. The methods below pass data to each other only through those fields.
	/// </summary>
	public class dorberia : GXHttpHandler
	{
		/// <summary>
		/// Standalone construction: builds its own context and loads its data stores, then sets
		/// IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public dorberia( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Embedded construction: reuses the caller's context and its Default store. IsMain stays
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public dorberia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Public entry point. It goes through executePrivate into the full webExecute cycle.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false ;
			webExecute();
		}

		/// <summary>
		/// Must run before PA4S2, which sets the name, height and S/N items on this combo box.
		/// setparameters and webExecute both call it ahead of initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavInddelauto = new GXCombobox();
		}

		/// <summary>
		/// Resets the ajax mode to 0 and reads the first web parameter only when no parameters were
		/// supplied beforehand (nGotPars is 0).
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0 ;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
			}
		}

		/// <summary>
		/// Runs one full request: createObjects, initialize, INITWEB, then PA4S2 (setup), WS4S2
		/// (start plus event), WE4S2 (redirect or render), and cleanup.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			// Both flags are left at 0 by initialize and INITWEB. Setup and event handling run
			// only while neither signals an ajax call or a web error.
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA4S2( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					// Clears any earlier error code before START4S2 and the user events run.
					context.Gx_err = 0;
					WS4S2( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE4S2( ) ;
					}
				}
			}
			// Runs whether or not the earlier steps ran, so the buffer is flushed and a standalone
			// instance's connections are closed on every path.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			context.WriteHtmlTextNl( "<html>") ;
			context.WriteHtmlTextNl( "<head>") ;
			idxLst = 1 ;
			// Form.Meta is 1-based, so the loop runs from 1 to ItemCount inclusive.
			while ( idxLst <= Form.Meta.ItemCount )
			{
				context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\"") ;
				context.WriteHtmlText( " content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
			context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1 ;
			addContentType = true ;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				// A Metaequiv entry named "content-type" in any letter case, for example
				// "Content-Type", replaces the response content type with its text and stops the
				// default UTF-8 meta below from being written.
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type"+"".TrimEnd(' ')) == 0 )
				{
					addContentType = false ;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
				}
				idxLst = (int)(idxLst+1) ;
			}
			if ( addContentType )
			{
				context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1 ;
			// A second pass writes every Metaequiv entry as an http-equiv meta tag, including any
			// content-type entry found above.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\"") ;
				context.WriteHtmlText( " content=\"") ;
				context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				context.WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, styles and the client script includes, then
		/// opens the body and the MAINFORM form.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "De / Para: Autores") ;
			context.WriteHtmlTextNl( "</title>") ;
			// sDynURL is non-empty only when getresponse was given a URL. Relative links then
			// resolve against that URL through the BASE tag.
			if ( StringUtil.Len( sDynURL) > 0 )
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
			context.WriteHtmlText( "") ;
			context.WriteHtmlTextNl( "</head>") ;
			// Body handlers that start the client-side form logic and keyboard handling in the
			// included scripts.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
			context.WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( "") != "" )
			{
				context.WriteHtmlText( " background=\""+context.convertURL( "")+"\"") ;
			}
			context.WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 0xFFFFFF)+"\""+FormProcess+">") ;
			skipLines( 1);
			// The form posts back to dorberia.aspx, so every button and image event comes back
			// through EVT4S2 on the next request.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("dorberia.aspx")+"\">") ;
			// Client script fills these three hidden fields before submitting. EVT4S2 reads
			// _EventName to choose the handler.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Writes sCallerURL into a hidden field so the next POST can read it back. This carries
		/// the first request's Referer across postbacks for WE4S2's close-or-redirect logic.
		/// </summary>
		protected void RenderHtmlCloseForm4S2( )
		{
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Draws the page body once per request. wbLoad is false after START4S2, so the first call
		/// writes the headers, the open form, pending messages and the table chain. A call made
		/// when wbLoad is already true walks the chain with wbgen false, which writes nothing.
		/// </summary>
		protected void WB4S0( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// Messages are written above the tables and gx_msg_list2 empties the list, so each
				// message appears once.
				gx_msg_list( "", context.GX_msglist.DisplayMode, "", "") ;
				context.WriteHtmlText( "<PRE>") ;
				wb_table1_3_4S2( true) ;
			}
			else
			{
				wb_table1_3_4S2( false) ;
			}
		}

		/// <summary>
		/// Closes the title section and goes on to the toolbar table. With wbgen false it only
		/// passes the flag down the chain.
		/// </summary>
		protected void wb_table1_3_4S2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</PRE>") ;
				context.WriteHtmlText( "<PRE>") ;
				wb_table2_8_4S2( true) ;
			}
			else
			{
				wb_table2_8_4S2( false) ;
			}
		}

		/// <summary>
		/// Closes the toolbar section, opens a PRE and FONT block, and goes on to the outer form
		/// table.
		/// </summary>
		protected void wb_table2_8_4S2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</PRE>") ;
				context.WriteHtmlText( "<PRE>") ;
				context.WriteHtmlText( "<FONT face=Arial size=2>") ;
				wb_table3_18_4S2( true) ;
			}
			else
			{
				wb_table3_18_4S2( false) ;
			}
		}

		/// <summary>
		/// Last link of the chain. It writes the Status label and marks the page as drawn.
		/// </summary>
		protected void wb_table3_18_4S2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</PRE>") ;
				ClassString = "TextBlock";
				StyleString = "";
				// nFormat 1 makes gx_label_ctrl write the caption raw, so the "<script>alert(...)"
				// caption set by E114S2 reaches the browser as script. lblStatus_Visible 0 only
				// adds display:none to the span.
				gx_label_ctrl( lblStatus_Internalname, lblStatus_Visible, 1, 1, lblStatus_Caption, "", "", 0, lblStatus_Jsonclick, "", StyleString, ClassString, "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( " ") ;
			}
			// Set whether or not anything was written, so a later WB4S0 call in the same request
			// draws nothing.
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the render flags and redirect state, adds the head meta items, works out the
		/// caller URL, then runs STRUP4S0.
		/// </summary>
		protected void START4S2( )
		{
			wbLoad = false ;
			wbEnd = 0 ;
			wbStart = 0 ;
			wbTemp = 0 ;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "De / Para: Autores", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On a POST the caller URL comes back from the hidden field written by
			// RenderHtmlCloseForm4S2. On a GET it is taken from the Referer, which starts the
			// round trip.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer( );
			}
			// Cleared before STRUP4S0, which sets it again if any posted number is out of range.
			// EVT4S2 then skips every event.
			wbErr = false ;
			STRUP4S0( ) ;
		}

		/// <summary>
		/// Start (posted values and the Start event) must come before EVT4S2, because the event
		/// handlers read the AV fields that STRUP4S0 fills.
		/// </summary>
		protected void WS4S2( )
		{
			START4S2( ) ;
			EVT4S2( ) ;
		}

		/// <summary>
		/// Decodes the hidden event name. For example, "EENTER." has its leading "E" stripped to
		/// give "ENTER.", then its trailing "." stripped to give "ENTER", which runs E114S2.
		/// "EHOME.CLICK." and "EGO.CLICK." are handled the same way.
		/// </summary>
		protected void EVT4S2( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				// No event runs when a redirect is already pending, the user asked to return, or a
				// posted number failed the range check.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Keeps everything after the first character for the following tests.
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								// Only names ending in "." reach the comparisons below.
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									// RFR only marks the request as handled, and the page is then
									// redrawn by WE4S2.
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											/* Execute user event: E114S2 */
											E114S2 ();
										}
									}
								}
								else if ( StringUtil.StrCmp(sEvt, "HOME.CLICK") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									E124S2 ();
								}
								else if ( StringUtil.StrCmp(sEvt, "GO.CLICK") == 0 )
								{
									// Before E134S2 runs, AV32IrPara already holds the posted "Ir
									// para" text.
									context.wbHandled = 1;
									dynload_actions( ) ;
									E134S2 ();
								}
							}
						}
						// Any non-empty event name is marked handled, including names that match
						// no branch, such as the Help button's "EHELP.".
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Chooses the response. On a user return it closes the window when there is no caller URL,
		/// or redirects to the caller. If an event set wjLoc it redirects there. Otherwise it
		/// refreshes, draws the page, and closes the form.
		/// </summary>
		protected void WE4S2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body>"
					+ "<script language=\"JavaScript\" type=\"text/javascript\">" + "self.close();" + "</script>"
					+ "</body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				// wjLoc is set by E124S2 (Home) or E134S2 (Go). It is cleared after the redirect
				// so it does not carry over.
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Refresh runs the Load event and WB4S0, which writes the page and table
					// chain.
					Rfr0gs = true;
					Refresh();
					// The same checks are repeated after Refresh because they also cover anything
					// the Load event inside it may have set.
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body>"
							+ "<script language=\"JavaScript\" type=\"text/javascript\">" + "self.close();" + "</script>"
							+ "</body></html>") ;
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
						else
						{
							// Writes the hidden caller URL, closes the form and appends the client
							// scripts, which completes the page that WB4S0 began.
							RenderHtmlCloseForm4S2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Control setup, guarded by nDonePA so it runs only once per instance even when webExecute
		/// or getresponse calls it again.
		/// </summary>
		protected void PA4S2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				cmbavInddelauto.Name = "_INDDELAUTO";
				cmbavInddelauto.Height = 1;
				cmbavInddelauto.WebTags = "";
				// The select posts "S" or "N". STRUP4S0 copies the posted value into AV14IndDel.
				cmbavInddelauto.addItem("S", "Sim", 0);
				cmbavInddelauto.addItem("N", "Não", 0);
				lblStatus_Name = "Status";
				// Internal names are empty after initialize. This step must come before STRUP4S0,
				// which reads posted values by these names.
				initialize_properties( ) ;
				// include_jscripts turns this into a GXSetUserFocus call for the "Ir para" field.
				GX_FocusControl = edtavIrpara_Internalname;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body. It is called on GET requests and before the RFR, HOME.CLICK and GO.CLICK
		/// handlers.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF4S2( ) ;
		}

		/// <summary>
		/// Returns without drawing when a redirect or user return is pending, since WE4S2 will
		/// respond with a redirect or a close script instead.
		/// </summary>
		protected void RF4S2( )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 || context.nUserReturn == 1 )
			{
				return  ;
			}
			/* Execute user event: E144S2 */
			E144S2 ();
			WB4S0( ) ;
		}

		/// <summary>
		/// Runs the Start event, then on a POST reads every posted field into the AV fields. Each
		/// of the nine numbers is range-checked.
		/// </summary>
		protected void STRUP4S0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			// Each prompt link calls the client HZautor function with the matching number field,
			// so the popup works on that field's value.
			imgprompt_Autnrode01_Link = "javascript:HZautor(document.forms[0]._AUTNRODE01);";
			imgprompt_Autnrode02_Link = "javascript:HZautor(document.forms[0]._AUTNRODE02);";
			imgprompt_Autnrode03_Link = "javascript:HZautor(document.forms[0]._AUTNRODE03);";
			imgprompt_Autnrode04_Link = "javascript:HZautor(document.forms[0]._AUTNRODE04);";
			imgprompt_Autnrode05_Link = "javascript:HZautor(document.forms[0]._AUTNRODE05);";
			imgprompt_Autnrode06_Link = "javascript:HZautor(document.forms[0]._AUTNRODE06);";
			imgprompt_Autnrode07_Link = "javascript:HZautor(document.forms[0]._AUTNRODE07);";
			imgprompt_Autnrode08_Link = "javascript:HZautor(document.forms[0]._AUTNRODE08);";
			imgprompt_Autnropara_Link = "javascript:HZautor(document.forms[0]._AUTNROPARA);";
			// Marks that the Start event is running. It is set to 1 right after E154S2 returns.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: E154S2 */
			E154S2 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			nDoneStart = 1;
			/* Read Web parameters. */
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod()), "POST") == 0 )
			{
				/* Read variables values. */
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				// The "Ir para" text is taken as posted. E134S2 checks it before using it.
				AV32IrPara = cgiGet( edtavIrpara_Internalname);
				// Accepted range is 0 to 999999. For example, "1234567" adds the "badnum" message,
				// moves focus to the field, sets wbErr, which blocks every event in EVT4S2, and
				// stores 0.
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode01_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode01_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode01_Internalname;
					wbErr = true ;
					AV9AutNroD = 0 ;
				}
				else
				{
					// The cast drops any fraction of the parsed value, so a parsed 12.7 is stored
					// as 12.
					AV9AutNroD = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode01_Internalname), "", ""));
				}
				// Posted names are kept only for redisplay. E114S2 clears them and refills them
				// from the database on Enter.
				AV11AutNom = cgiGet( edtavAutnomde01_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode02_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode02_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode02_Internalname;
					wbErr = true ;
					AV15AutNro = 0 ;
				}
				else
				{
					AV15AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode02_Internalname), "", ""));
				}
				AV20AutNom = cgiGet( edtavAutnomde02_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode03_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode03_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode03_Internalname;
					wbErr = true ;
					AV16AutNro = 0 ;
				}
				else
				{
					AV16AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode03_Internalname), "", ""));
				}
				AV21AutNom = cgiGet( edtavAutnomde03_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode04_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode04_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode04_Internalname;
					wbErr = true ;
					AV17AutNro = 0 ;
				}
				else
				{
					AV17AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode04_Internalname), "", ""));
				}
				AV22AutNom = cgiGet( edtavAutnomde04_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode05_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode05_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode05_Internalname;
					wbErr = true ;
					AV18AutNro = 0 ;
				}
				else
				{
					AV18AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode05_Internalname), "", ""));
				}
				AV23AutNom = cgiGet( edtavAutnomde05_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode06_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode06_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode06_Internalname;
					wbErr = true ;
					AV19AutNro = 0 ;
				}
				else
				{
					AV19AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode06_Internalname), "", ""));
				}
				AV24AutNom = cgiGet( edtavAutnomde06_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode07_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode07_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode07_Internalname;
					wbErr = true ;
					AV30AutNro = 0 ;
				}
				else
				{
					AV30AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode07_Internalname), "", ""));
				}
				AV28AutNom = cgiGet( edtavAutnomde07_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnrode08_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnrode08_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnrode08_Internalname;
					wbErr = true ;
					AV31AutNro = 0 ;
				}
				else
				{
					AV31AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnrode08_Internalname), "", ""));
				}
				AV29AutNom = cgiGet( edtavAutnomde08_Internalname);
				if ( ( NumberUtil.CToN( cgiGet( edtavAutnropara_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavAutnropara_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavAutnropara_Internalname;
					wbErr = true ;
					AV10AutNro = 0 ;
				}
				else
				{
					AV10AutNro = (int)(NumberUtil.CToN( cgiGet( edtavAutnropara_Internalname), "", ""));
				}
				AV12AutNom = cgiGet( edtavAutnompara_Internalname);
				// The combo's current value is set as well, so the redrawn select keeps the posted
				// choice.
				cmbavInddelauto.CurrentValue = cgiGet( cmbavInddelauto_Internalname);
				AV14IndDel = cgiGet( cmbavInddelauto_Internalname);
			}
			else
			{
				// On a GET nothing is read, and the AV fields keep their initialize defaults (0
				// and empty).
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Public wrapper that runs only the Start event.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute Start event if defined. */
			/* Execute user event: E154S2 */
			E154S2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event, run on every request from STRUP4S0 before any user event.
		/// </summary>
		protected void E154S2( )
		{
			/* Start Routine */
			bttConfirmar_Jsonclick = "confirm( 'Confirma a substituição do(s) autor(es) em todos os documentos ?' )";
			// Hidden on every request. A later E114S2 in the same request sets it back to 1, so
			// the alert appears only on the Enter response.
			lblStatus_Visible = 0;
		}

		/// <summary>
		/// Public wrapper that runs only the Enter event.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E114S2 */
			E114S2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Enter event. It checks each nonzero "De" number, checks that none equals "Para", checks
		/// "Para", then calls garnorex187. AV7TemErro holds "S" once a check fails, and every later
		/// step runs only while it is "N".
		/// </summary>
		protected void E114S2( )
		{
			/* Enter Routine */
			AV11AutNom = "";
			AV20AutNom = "";
			AV21AutNom = "";
			AV22AutNom = "";
			AV23AutNom = "";
			AV24AutNom = "";
			AV28AutNom = "";
			AV29AutNom = "";
			// Starts as "N", so the check right below always lets the slot loop run.
			AV7TemErro = "N";
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				AV26i = 1 ;
				// Walks slots 1 to 8. Each pass copies the matching AV field into AV27AutNro (slot
				// 1 AV9AutNroD, 2 AV15, 3 AV16, 4 AV17, 5 AV18, 6 AV19, 7 AV30, 8 AV31).
				while ( AV26i <= 8 )
				{
					if ( AV26i == 1 )
					{
						AV27AutNro = AV9AutNroD;
					}
					if ( AV26i == 2 )
					{
						AV27AutNro = AV15AutNro;
					}
					if ( AV26i == 3 )
					{
						AV27AutNro = AV16AutNro;
					}
					if ( AV26i == 4 )
					{
						AV27AutNro = AV17AutNro;
					}
					if ( AV26i == 5 )
					{
						AV27AutNro = AV18AutNro;
					}
					if ( AV26i == 6 )
					{
						AV27AutNro = AV19AutNro;
					}
					if ( AV26i == 7 )
					{
						AV27AutNro = AV30AutNro;
					}
					if ( AV26i == 8 )
					{
						AV27AutNro = AV31AutNro;
					}
					// A 0 is treated as an empty slot and skipped. A nonzero value is assumed to
					// be missing until the cursor returns a row.
					if ( ! ( 0 == AV27AutNro ) )
					{
						AV7TemErro = "S";
						// The message names the slot number, not the value. Str gives "  3" for
						// slot 3, which Trim reduces to "3".
						Gx_msg = "Autor ( de ) nr. " + StringUtil.Trim( StringUtil.Str( (decimal)(AV26i), 3, 0)) + " sem cadastro";
						/* Using cursor H004S2 */
						pr_default.execute(0, new Object[] {AV27AutNro});
						// The loop ends at status 101. The break after the first row means at most
						// one row is read for each slot.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A120AutNro = H004S2_A120AutNro[0];
							A124AutNom = H004S2_A124AutNom[0];
							n124AutNom = H004S2_n124AutNom[0];
							AV7TemErro = "N";
							if ( AV26i == 1 )
							{
								// Keeps at most 60 characters, the length of the name field.
								AV11AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 2 )
							{
								AV20AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 3 )
							{
								AV21AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 4 )
							{
								AV22AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 5 )
							{
								AV23AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 6 )
							{
								AV24AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 7 )
							{
								AV28AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							if ( AV26i == 8 )
							{
								AV29AutNom = StringUtil.Substring( A124AutNom, 1, 60);
							}
							break;
						}
						// Cursor 0 is closed after each slot so it can be executed again for the
						// next slot.
						pr_default.close(0);
					}
					// Example: slot 1 = 15 (found), slot 2 = 0, slot 3 = 99 (not found). Slot 1
					// resets the flag to "N", slot 2 is skipped, slot 3 leaves "S" with message
					// "... nr. 3 ...", AV26i becomes 4 and is then forced to 9, so the loop stops.
					AV26i = (short)(AV26i+1);
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "S") == 0 )
					{
						// Forcing 9 ends the loop at the first failing slot, so later slots are
						// never looked up.
						AV26i = 9;
					}
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				// Compares every slot, including empty ones, with "Para". For example, with "Para"
				// = 0 and any slot left at 0, the request is rejected here.
				if ( AV9AutNroD == AV10AutNro || AV15AutNro == AV10AutNro || AV16AutNro == AV10AutNro || AV17AutNro == AV10AutNro || AV18AutNro == AV10AutNro || AV19AutNro == AV10AutNro || AV30AutNro == AV10AutNro || AV31AutNro == AV10AutNro )
				{
					AV7TemErro = "S";
					Gx_msg = "Nenhum autor ( de ) pode ser igual ao autor Para";
				}
			}
			// Same assume-failure pattern: the "Para" lookup clears the flag only when cursor 1
			// returns a row for AV10AutNro.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				AV7TemErro = "S";
				Gx_msg = "Autor ( para ) sem cadastro";
				AV12AutNom = "";
				/* Using cursor H004S3 */
				pr_default.execute(1, new Object[] {AV10AutNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A120AutNro = H004S3_A120AutNro[0];
					A124AutNom = H004S3_A124AutNom[0];
					n124AutNom = H004S3_n124AutNom[0];
					// Unlike the "De" names, the "Para" name is copied without the 60-character
					// cut.
					AV12AutNom = A124AutNom;
					AV7TemErro = "N";
					break;
				}
				pr_default.close(1);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV7TemErro), "N") == 0 )
			{
				// All nine numbers and the S/N flag go by reference. AV13QtdDoc is read afterward
				// as the count reported in the success message.
				new garnorex187(context ).execute( ref AV9AutNroD, ref AV15AutNro, ref AV16AutNro, ref AV17AutNro, ref AV18AutNro, ref AV19AutNro, ref AV30AutNro, ref AV31AutNro, ref AV10AutNro, ref AV14IndDel, ref AV13QtdDoc) ;
				// Str with width 6 and 0 decimals, then Trim. A count of 12 reads "Foram alteradas
				// 12 ...".
				Gx_msg = "Foram alteradas " + StringUtil.Trim( StringUtil.Str( (decimal)(AV13QtdDoc), 6, 0)) + " responsabilidades nos documentos.";
				lblStatus_Visible = 1;
				// The message is wrapped in a script tag. The Status label writes it raw (see
				// wb_table3_18_4S2e), so the browser shows it as an alert.
				lblStatus_Caption = "<script>" + "alert" + "(\"" + Gx_msg + "\")" + "</" + "script>";
				GX_msglist.addItem(Gx_msg);
			}
			else
			{
				// Failure path: the message set by the failing check goes to the message list and
				// to the same alert script.
				GX_msglist.addItem(Gx_msg);
				lblStatus_Visible = 1;
				lblStatus_Caption = "<script>" + "alert" + "(\"" + Gx_msg + "\")" + "</" + "script>";
			}
		}

		/// <summary>
		/// Home event. It sets wjLoc, which WE4S2 turns into a redirect instead of drawing the
		/// page.
		/// </summary>
		protected void E124S2( )
		{
			/* 'Home' Routine */
			context.wjLoc = formatLink("privelia.aspx") ;
		}

		/// <summary>
		/// Go event. It redirects to the typed page only when the text is non-empty and passes
		/// IsLocalLink. Otherwise wjLoc stays empty and the page is redrawn.
		/// </summary>
		protected void E134S2( )
		{
			/* 'Go' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IrPara), "") != 0 )
			{
				// Lowercased before the check and before formatLink builds the target.
				AV32IrPara = StringUtil.Lower( AV32IrPara);
				if ( IsLocalLink( AV32IrPara) )
				{
					context.wjLoc = formatLink(AV32IrPara) ;
				}
			}
		}

		private bool IsLocalLink( string sLink )
		{
			string sPath = sLink.Trim();
			foreach ( char c in sPath )
			{
				if ( char.IsControl( c) || ( c == ':' ) || ( c == '\\' ) )
				{
					return false;
				}
			}
			// The check runs on the trimmed copy, while E134S2 passes the untrimmed lowercased
			// text to formatLink.
			return ! sPath.StartsWith( "/");
		}

		/// <summary>
		/// Has no body.
		/// </summary>
		protected void E164S2( )
		{
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Load event, run from RF4S2 before WB4S0. Its body is empty.
		/// </summary>
		protected void E144S2( )
		{
			/* Load Routine */
		}

		/// <summary>
		/// Opens the outer table TBL18 with the heading text, then draws the nested TBL19 table
		/// inside the same cell. wb_table4_19_4S2e later closes both.
		/// </summary>
		protected void wb_table3_18_4S2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl18_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
				}
				// sStyleString is always empty here, so the style attribute below is never written
				// for this table.
				sStyleString = "";
				context.WriteHtmlText( " class=\""+"TableTransparenteComBorda"+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<P>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Substituição de autores em todos os documentos:") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "<BR>") ;
				wb_table4_19_4S2( true) ;
			}
			else
			{
				wb_table4_19_4S2( false) ;
			}
		}

		/// <summary>
		/// Runs after TBL19 is closed. It writes the S/N combo and the wait note, then closes the
		/// open cell, row and TBL18 table before finishing the chain.
		/// </summary>
		protected void wb_table4_19_4S2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Eliminar os autores ( De ) que estão sendo substituídos&nbsp;") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 39,'',0)\"";
				// Keeps the select in step with AV14IndDel, which holds the posted choice or the
				// initialize default.
				cmbavInddelauto.CurrentValue = AV14IndDel;
				// Enabled with nFormat 1, so gx_combobox_ctrl writes a select with the "S" and "N"
				// options. The option equal to AV14IndDel gets the selected attribute.
				gx_combobox_ctrl( cmbavInddelauto, cmbavInddelauto_Internalname, AV14IndDel, "char", 1, 1, 1, 1, StyleString, ClassString, "", 0, cmbavInddelauto_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(39);\"", "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( "<BR>") ;
				context.WriteHtmlText( "<EM>") ;
				context.WriteHtmlText( "Aguarde até receber a mensagem de processamento concluído.") ;
				context.WriteHtmlText( "</EM>") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</P>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table3_18_4S2e( true) ;
			}
			else
			{
				wb_table3_18_4S2e( false) ;
			}
		}

		/// <summary>
		/// Draws nine rows: De (1) to De (8), then Para. Each row has a number edit (maxlength 6),
		/// a prompt image and a name edit (maxlength 60). Row n's edits use the AV fields listed in
		/// E114S2's slot mapping.
		/// </summary>
		protected void wb_table4_19_4S2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl19_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl19_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (1)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// NToC formats the number 6 wide and LTrim removes the padding, so 42 is sent as
				// "42". The "ZZZZZ9" form is only used by the read-only branch of
				// gx_single_line_edit2.
				gx_single_line_edit2( edtavAutnrode01_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9AutNroD), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV9AutNroD), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(20);\"", 0, edtavAutnrode01_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				// Passed with nEnabled 0, so gx_bitmap writes a plain img wrapped in an anchor
				// whose href is the HZautor prompt link set in STRUP4S0.
				gx_bitmap( imgprompt_Autnrode01_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode01_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde01_Internalname, StringUtil.RTrim( AV11AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV11AutNom, " ")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(21);\"", 0, edtavAutnomde01_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (2)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode02_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV15AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(22);\"", 0, edtavAutnrode02_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode02_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode02_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde02_Internalname, StringUtil.RTrim( AV20AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(23);\"", 0, edtavAutnomde02_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (3)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode03_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV16AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV16AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(24);\"", 0, edtavAutnrode03_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode03_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode03_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde03_Internalname, StringUtil.RTrim( AV21AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV21AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(25);\"", 0, edtavAutnomde03_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (4)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode04_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV17AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(26);\"", 0, edtavAutnrode04_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode04_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode04_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde04_Internalname, StringUtil.RTrim( AV22AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV22AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(27);\"", 0, edtavAutnomde04_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (5)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 28,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode05_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV18AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(28);\"", 0, edtavAutnrode05_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode05_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode05_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde05_Internalname, StringUtil.RTrim( AV23AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV23AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(29);\"", 0, edtavAutnomde05_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (6)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 30,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode06_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV19AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(30);\"", 0, edtavAutnrode06_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode06_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode06_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde06_Internalname, StringUtil.RTrim( AV24AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV24AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(31);\"", 0, edtavAutnomde06_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (7)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 32,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode07_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV30AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(32);\"", 0, edtavAutnrode07_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode07_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode07_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde07_Internalname, StringUtil.RTrim( AV28AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV28AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(33);\"", 0, edtavAutnomde07_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "De (8)") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 34,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnrode08_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV31AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(34);\"", 0, edtavAutnrode08_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnrode08_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnrode08_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 35,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnomde08_Internalname, StringUtil.RTrim( AV29AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV29AutNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(35);\"", 0, edtavAutnomde08_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT size=2>") ;
				context.WriteHtmlText( "Para") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 36,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// The "Para" row uses the same controls, bound to AV10AutNro and AV12AutNom.
				gx_single_line_edit2( edtavAutnropara_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10AutNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV10AutNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(36);\"", 0, edtavAutnropara_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Autnropara_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Autnropara_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 37,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavAutnompara_Internalname, StringUtil.RTrim( AV12AutNom), 60, 60, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV12AutNom, " ")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(37);\"", 0, edtavAutnompara_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_19_4S2e( true) ;
			}
			else
			{
				wb_table4_19_4S2e( false) ;
			}
		}

		/// <summary>
		/// Toolbar table: the Ok submit button, the Home image, the Help button, the "Ir para"
		/// field and the Go image. Each one names the event that EVT4S2 decodes.
		/// </summary>
		protected void wb_table2_8_4S2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl8_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nJScriptCode 5 with the confirm text from E154S2 produces onclick="if(
				// confirm(...)) {gxdisableformnvis();GX_setevent('EENTER.');} else return false;",
				// so cancelling the dialog stops the submit.
				gx_button_ctrl2( 1, bttConfirmar_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttConfirmar_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD title=\""+"Menu principal"+"\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				// Enabled image with event "EHOME.CLICK.", which EVT4S2 dispatches to E124S2.
				gx_bitmap( imgHome_Internalname, "", "/Home.gif", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgHome_Jsonclick, "EHOME.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 gives a plain button. nJScriptCode 3 lowercases the caller name,
				// producing "GX_help('./','hlp_dorberia.htm');return false;", so it does not
				// submit.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "Ir para") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// maxlength 7 caps what E134S2 can receive from the form.
				gx_single_line_edit2( edtavIrpara_Internalname, StringUtil.RTrim( AV32IrPara), 7, 7, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV32IrPara, "XXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(12);\"", 0, edtavIrpara_Jsonclick, "", 0, 1, 1, "'HLP_DorbeRia.htm'") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',0)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgGo_Internalname, "", "/buscar.bmp", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgGo_Jsonclick, "EGO.CLICK.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_8_4S2e( true) ;
			}
			else
			{
				wb_table2_8_4S2e( false) ;
			}
		}

		/// <summary>
		/// First link of the render chain. Each wb_tableN writes its table and calls its "e"
		/// partner, which calls the next table, in the order 1, 1e, 2, 2e, 3, 4, 4e, 3e. wbgen
		/// false walks the same order without writing anything.
		/// </summary>
		protected void wb_table1_3_4S2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				context.WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<TBODY>") ;
				context.WriteHtmlText( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				context.WriteHtmlText( "<FONT face=Arial size=4>") ;
				ClassString = "Title";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "De / Para: Autores", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_DorbeRia.htm'");
				context.WriteHtmlText( " ") ;
				context.WriteHtmlText( "</FONT>") ;
				context.WriteHtmlText( "</TD>") ;
				context.WriteHtmlText( "</TR>") ;
				context.WriteHtmlText( "</TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_4S2e( true) ;
			}
			else
			{
				wb_table1_3_4S2e( false) ;
			}
		}

		/// <summary>
		/// Builds the controls and resets state. It does not run the page.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Runs the page into the current context without INITWEB. It swaps in a local message
		/// list, restores the caller's list afterward, and sets nGotPars and nGXWrapped to 1 first.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA4S2( ) ;
			WS4S2( ) ;
			WE4S2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			// The page is written straight to the context's output, so the returned string is
			// always empty.
			return "";
		}

		/// <summary>
		/// Has no body.
		/// </summary>
		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then one script tag for each entry in Form.Jscriptsrc, read
		/// 1-based.
		/// </summary>
		protected void define_styles( )
		{
			context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1 ;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))))+"\"></script>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Writes the inline client script: the bad-number message and, unless the user is
		/// returning, the parameter array, the focus call and the HZautor prompt function. The help
		/// and page script files follow.
		/// </summary>
		protected void include_jscripts( )
		{
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				context.WriteHtmlTextNl( "var wHZautor=null;") ;
				// Focus is set only when a control was chosen, either by PA4S2 or by a failed
				// range check in STRUP4S0.
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				context.WriteHtmlTextNl( "function onCloseHZautor()") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "function HZautor(P0)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_AUTNRODE01', '_', 0, [20])) {return;}") ;
				context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				// Opens hzautor.aspx in a new window only if none is open or the last one was
				// closed. Otherwise the existing window is brought to the front.
				context.WriteHtmlTextNl( "if (wHZautor== null || wHZautor.closed)") ;
				context.WriteHtmlTextNl( "{") ;
				context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZautor;") ;
				context.WriteHtmlTextNl( "sParms = \"?\";") ;
				// The prompted field's value is appended after "?" as the popup's query string.
				context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				context.WriteHtmlText( "wHZautor=open(\""+"hzautor.aspx" + "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				context.WriteHtmlTextNl( "}") ;
				context.WriteHtmlTextNl( "wHZautor.focus();") ;
				context.WriteHtmlTextNl( "}") ;
			}
			context.WriteHtmlTextNl( "</script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
			context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "dorberia.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes one hidden input. The value goes through SendWebValue while the name is written
		/// as given.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		string sValue )
		{
			skipLines( 1);
			context.WriteHtmlText( "<input type=\"hidden\"") ;
			context.WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
			context.SendWebValue( sValue) ;
			context.WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Always passes bUseClasses false, so messages are written without per-item Error or
		/// Warning spans.
		/// </summary>
		private void gx_msg_list( string sCtrlName ,
		int nDisplayMode ,
		string sStyleString ,
		string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		private void gx_msg_list2( string sCtrlName ,
		int nDisplayMode ,
		string sStyleString ,
		string sClassString ,
		bool bUseClasses )
		{
			int item ;
			// Nothing is written when the list is empty.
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
				// Display mode 2 writes the messages one per line with <br/>. Any other mode
				// writes them as <li> items inside a <menu>.
				if ( nDisplayMode == 2 )
				{
					item = 1 ;
					while ( item <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(item) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(item)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "<br/>") ;
						item = (int)(item+1) ;
					}
				}
				else
				{
					context.WriteHtmlText( "<menu>") ;
					item = 1 ;
					while ( item <= context.GX_msglist.ItemCount )
					{
						context.WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(item) == 1 ) )
						{
							context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						context.WriteHtmlText( context.GX_msglist.getItemText(item)) ;
						if ( bUseClasses )
						{
							context.WriteHtmlText( "</span>") ;
						}
						context.WriteHtmlText( "</li>") ;
						item = (int)(item+1) ;
					}
					context.WriteHtmlText( "</menu>") ;
				}
				// The list is emptied after writing, so a message added in this request is shown
				// only once.
				context.GX_msglist.removeAllItems();
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a span holding the caption, optionally wrapped in an anchor. nVisible 0 adds
		/// display:none. nFormat 0 and 3 send the caption through the context's value writers, any
		/// other value writes it raw, and 2 also drops the span.
		/// </summary>
		private void gx_label_ctrl( string sInternalName ,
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
			string sContents ;
			string sStyleStrAux ;
			sContents = "" ;
			sStyleStrAux = (((nVisible==0) ? ";display:none;" : "")) + sTags ;
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleStrAux) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleStrAux+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
			}
			// An anchor is opened only for enabled labels. With no script code, no user code and
			// no link URL, gx_link_start writes nothing.
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sContents = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sContents = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sContents = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sContents = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				gx_start_js_anchor( sContents, sUserOnClickCode, sLinkURL, sLinkTarget) ;
			}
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
				// Mirrors gx_start_js_anchor, so a closing tag is written only when a matching
				// anchor was opened.
				gx_end_js_anchor( sContents, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses the anchor. With both user and generated code it writes "if( user) {generated}".
		/// With only one of them it writes a javascript: href. With neither it falls back to a
		/// plain link, which is written only when a URL is set.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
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
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		/// <summary>
		/// Writes an opening anchor only for a non-blank URL, plus a target when one is given.
		/// </summary>
		private void gx_link_start( string sLinkURL ,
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
		/// Closes the anchor opened by gx_start_js_anchor. When both codes are empty, the tag is
		/// closed only if gx_link_start opened one for a non-blank URL.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") == 0 ) )
			{
				gx_link_end( sLinkURL);
			}
			else
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Combo variant that always writes the select with an id. A visible but disabled combo is
		/// hidden with display:none, and a read-only span showing the combo's Description is added
		/// after it.
		/// </summary>
		private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
		string sCtrlName ,
		string sValue ,
		string sType ,
		int nVisible ,
		int nEnabled ,
		int nRows ,
		short nFormat ,
		string sStyleString ,
		string sClassString ,
		string sFormatedValue ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sTags ,
		string sCallerPgm )
		{
			int indx ;
			string sContents ;
			indx = 1 ;
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : "")) ;
			string sStyleStrAux;
			sStyleStrAux = sStyleString ;
			// sStyleStrAux keeps the style before this rule, so the read-only span stays visible
			// when the select is hidden.
			sStyleString = sStyleString + (((nVisible!=0) && (nEnabled==0) ? ";display:none;" : "")) ;
			sContents = "" ;
			if ( nJScriptCode == 1 )
			{
				sContents += "GX_js_close();return false;" ;
			}
			else if ( nJScriptCode == 2 )
			{
				sContents += "ClearForm( this.form);return false;" ;
			}
			else if ( nJScriptCode == 3 )
			{
				sContents += "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
			}
			else if ( nJScriptCode == 5 )
			{
				sContents += "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
			}
			context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				context.WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			context.WriteHtmlText( sTags) ;
			gx_on_js_event( "gxoch0", sContents, sUserOnClickCode) ;
			context.WriteHtmlTextNl( ">") ;
			while ( indx <= cmbCObjCtrl.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
				{
					context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(indx))) ;
				}
				else
				{
					context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(indx))) ;
				}
				// An option is marked selected when its value equals sValue after both are trimmed
				// of leading and trailing spaces. " S" matches "S".
				if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(indx)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' ')) == 0 )
				{
					context.WriteHtmlText( "\" selected >") ;
				}
				else
				{
					context.WriteHtmlText( "\">") ;
				}
				if ( nFormat == 0 )
				{
					context.SendWebValue( cmbCObjCtrl.getItemText(indx)) ;
				}
				else if ( nFormat == 3 )
				{
					context.SendWebValueSpace( cmbCObjCtrl.getItemText(indx)) ;
				}
				else
				{
					context.WriteHtmlText( cmbCObjCtrl.getItemText(indx)) ;
				}
				skipLines( 1);
				indx = (int)(indx+1) ;
			}
			context.WriteHtmlTextNl( "</select>") ;
			if ( nEnabled == 0 )
			{
				string sClassStrAux;
				if ( !( StringUtil.Len( sClassString) == 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
				{
					sClassStrAux = "Readonly"+sClassString ;
				}
				else
				{
					sClassStrAux = sClassString ;
				}
				context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassStrAux) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassStrAux+"\"") ;
				}
				if ( StringUtil.Len( sStyleStrAux) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleStrAux+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.SendWebValue( cmbCObjCtrl.Description) ;
				context.WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Combo variant used by this page. An enabled combo (nEnabled exactly 1) writes a select
		/// with name only. Any other value writes a read-only span plus a hidden field.
		/// </summary>
		private void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
		string sCtrlName ,
		string sValue ,
		string sType ,
		int nVisible ,
		int nEnabled ,
		int nRows ,
		short nFormat ,
		string sStyleString ,
		string sClassString ,
		string sFormatedValue ,
		int nJScriptCode ,
		string sUserOnClickCode ,
		string sEventName ,
		string sTags ,
		string sCallerPgm )
		{
			int indx ;
			string sContents ;
			indx = 1 ;
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : "")) ;
			if ( nEnabled == 1 )
			{
				sContents = "" ;
				if ( nJScriptCode == 1 )
				{
					sContents += "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sContents += "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sContents += "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// The generated onchange code sets the event and submits the form. It is
					// attached through the gxoch0 attribute.
					sContents += "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( sTags) ;
				gx_on_js_event( "gxoch0", sContents, sUserOnClickCode) ;
				context.WriteHtmlTextNl( ">") ;
				while ( indx <= cmbCObjCtrl.ItemCount )
				{
					// For "int" combos the option value is trimmed on both sides. For other types
					// only trailing spaces are removed.
					if ( StringUtil.StrCmp(StringUtil.RTrim( sType), "int") == 0 )
					{
						context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(indx))) ;
					}
					else
					{
						context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(indx))) ;
					}
					if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(indx)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' ')) == 0 )
					{
						context.WriteHtmlText( "\" selected >") ;
					}
					else
					{
						context.WriteHtmlText( "\">") ;
					}
					if ( nFormat == 0 )
					{
						context.SendWebValue( cmbCObjCtrl.getItemText(indx)) ;
					}
					else if ( nFormat == 3 )
					{
						context.SendWebValueSpace( cmbCObjCtrl.getItemText(indx)) ;
					}
					else
					{
						context.WriteHtmlText( cmbCObjCtrl.getItemText(indx)) ;
					}
					skipLines( 1);
					indx = (int)(indx+1) ;
				}
				context.WriteHtmlTextNl( "</select>") ;
			}
			else
			{
				string sClassStrAux;
				// Adds a "Readonly" prefix unless the class already starts with it. For example,
				// "Attribute" becomes "ReadonlyAttribute", while "ReadonlyAttribute" stays as it
				// is.
				if ( !( StringUtil.Len( sClassString) == 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
				{
					sClassStrAux = "Readonly"+sClassString ;
				}
				else
				{
					sClassStrAux = sClassString ;
				}
				context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassStrAux) > 0 )
				{
					context.WriteHtmlText( " class=\""+sClassStrAux+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.SendWebValue( cmbCObjCtrl.Description) ;
				context.WriteHtmlText( "</span>") ;
				// The hidden field keeps the value posting under the control's name while the
				// select is not rendered.
				gx_hidden_field( sCtrlName, sValue);
			}
		}

		/// <summary>
		/// Writes an event attribute. With user code and generated code it writes "if( user) {code}
		/// else return false;". With user code only it writes "if( !(user)) return false;". With
		/// generated code only it writes the code itself. With neither it writes nothing.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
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
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
			{
				context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
			}
		}

		/// <summary>
		/// Forwards to gx_single_line_edit2 with nRTVisible fixed at 1.
		/// </summary>
		private void gx_single_line_edit( string sCtrlName ,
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
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
		}

		/// <summary>
		/// Writes a text or password input and, for disabled controls, a read-only span showing the
		/// formatted value. Every edit on this page is enabled with nRTEnabled 0, so only the input
		/// branch runs.
		/// </summary>
		private void gx_single_line_edit2( string sCtrlName ,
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
			string sContents;
			sContents = "" ;
			string sStyleStrAux;
			sStyleStrAux = sStyleString ;
			// The input is hidden unless it is visible and either enabled or nRTEnabled is not 1.
			// With nVisible 1, nEnabled 1 and nRTEnabled 0 it stays visible.
			sStyleString = sStyleString + ((! ( (nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1)) ) ? ";display:none;" : "")) ;
			// An input element is written only if the control is enabled or run-time enabled.
			if ( ! (0==nRTEnabled) || ! (0==nEnabled) )
			{
				// This reduces to "nVisible or nRTVisible is nonzero". When both are 0 the value
				// is kept only as a hidden field.
				if ( ! ((0==nVisible) && ((0!=nVisible) || (0==nRTVisible))) )
				{
					context.WriteHtmlText( "<input type=") ;
					if ( nIsPassword != 0 )
					{
						context.WriteHtmlText( "\"password\"") ;
					}
					else
					{
						context.WriteHtmlText( "\"text\"") ;
					}
					context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					context.WriteHtmlText( " value=\"") ;
					context.SendWebValue( sValue) ;
					context.WriteHtmlText( "\"") ;
					// autocomplete=off is added only when nAutoComplete is 0. This page passes 1.
					if ( nAutoComplete == 0 )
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
					context.WriteHtmlText( sTags) ;
					context.WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			// Disabled branch: a hidden field carries the value when run-time editing is also off,
			// and the span below shows sFormatedValue instead of an input.
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ! ((0==nVisible) && ((0!=nVisible) || (0==nRTVisible))) )
				{
					string sClassStrAux;
					// The read-only class is the theme class as given, otherwise the normal class,
					// or for controls with a parent the RO class, each with a "Readonly" prefix
					// added when it does not already start with one.
					if ( bHasTheme != 0 )
					{
						sClassStrAux = sClassString ;
					}
					else if ( nParentId == 0 )
					{
						if ( !( StringUtil.Len( sClassString) == 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
						{
							sClassStrAux = "Readonly"+sClassString ;
						}
						else
						{
							sClassStrAux = sClassString ;
						}
					}
					else
					{
						if ( !( StringUtil.Len( sROClassString) == 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
						{
							sClassStrAux = "Readonly"+sROClassString ;
						}
						else
						{
							sClassStrAux = sROClassString ;
						}
					}
					if ( nFormat != 2 )
					{
						string sStyleStrAux2;
						sStyleStrAux2 = sStyleStrAux + (((nVisible==0) ? ";display:none;" : "")) ;
						context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sClassStrAux) > 0 )
						{
							context.WriteHtmlText( " class=\""+sClassStrAux+"\"") ;
						}
						if ( StringUtil.Len( sStyleStrAux2) > 0 )
						{
							context.WriteHtmlText( " style=\""+sStyleStrAux2+"\" ") ;
						}
						context.WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sContents = "GX_js_close();" ;
						}
						else if ( nJScriptCode == 2 )
						{
							sContents = "ClearForm( this.form);" ;
						}
						else if ( nJScriptCode == 3 )
						{
							sContents = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
						}
						else if ( nJScriptCode == 5 )
						{
							sContents = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
						}
						else if ( nJScriptCode == 0 )
						{
							sContents = "" ;
						}
						gx_start_js_anchor( sContents, sUserOnClickCode, sLinkURL, sLinkTarget) ;
					}
					// Password fields never show their value. They display nSize asterisks
					// instead, for example "******" for size 6.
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
						context.SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sContents, sUserOnClickCode, sLinkURL);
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
		/// Writes an image control in one of three forms. Disabled, it is an img inside an optional
		/// plain link. On browser type 5, or type 2 at version "5.0" or lower, it is an anchor
		/// around an img. Otherwise it is an image input, which submits the form on click.
		/// </summary>
		private void gx_bitmap( string sInternalName ,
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
			string sGxOnClick;
			string sAccessKeyCaption;
			sGxOnClick = "" ;
			// An access key marked in the tooltip text is taken out of the tooltip and, when
			// present, replaces sAccesskey.
			sAccessKeyCaption = GXUtil.AccessKey( sTooltipText) ;
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyCaption), "") != 0 )
			{
				sAccesskey = sAccessKeyCaption ;
			}
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : "")) ;
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sGxOnClick = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGxOnClick = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGxOnClick = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// Code 5 only records the event. The submit comes from the image input itself
					// or from the gxSubmit added in the anchor branch.
					sGxOnClick = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGxOnClick = "" ;
				}
			}
			if ( nEnabled == 0 )
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
			}
			else if ( ( context.GetBrowserType() == 5 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd(' '), "5.0") <= 0 ) ) )
			{
				context.WriteHtmlText( "<a href=\"#\"") ;
				// gxSubmit is appended unless nJScriptCode is 4, because an anchor does not submit
				// the form by itself.
				gx_on_js_event( "onclick", sGxOnClick + ((nJScriptCode==4 ) ? "" :"gxSubmit();"), sUserOnClickCode);
				context.WriteHtmlText( ">") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
			}
			else
			{
				context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
				gx_on_js_event( "onclick", sGxOnClick, sUserOnClickCode);
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
			{
				context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
			if ( nVerticalSpace != 0 )
			{
				context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
			}
			if ( nHorizontalSpace != 0 )
			{
				context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
			{
				context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written when there is no class or a positive width. Classed
			// images with width 0, such as every image on this page, get none.
			if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
			{
				// Str with width 3 pads the number, so a border of 1 is written as "  1".
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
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
				sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0)) ;
			}
			if ( nHeight > 0 )
			{
				sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0)) ;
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
			// Closes whichever anchor was opened above. The image-input form needs no closing tag.
			if ( nEnabled == 0 )
			{
				gx_link_end( sLinkURL);
			}
			else if ( ( context.GetBrowserType() == 5 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd(' '), "5.0") <= 0 ) ) )
			{
				context.WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Forwards to gx_button_ctrl2 with an empty tooltip.
		/// </summary>
		private void gx_button_ctrl( int nReset ,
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
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// Writes an input button. nReset 1 gives SUBMIT, 0 gives RESET, any other value gives
		/// BUTTON. It also adds the caption, tooltip, access key, class and style, and a gxevent
		/// attribute carrying the event name.
		/// </summary>
		private void gx_button_ctrl2( int nReset ,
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
			string sGxOnClick;
			string sAccessKeyCaption;
			sStyleString = sStyleString + (((nVisible==0) ? ";display:none;" : "")) ;
			context.WriteHtmlText( "<input type=") ;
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
			// The access key is taken from the caption first. Only when the caption has none is
			// the tooltip searched.
			sAccessKeyCaption = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyCaption), "") == 0 )
			{
				sAccessKeyCaption = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyCaption), "") != 0 )
			{
				sAccesskey = sAccessKeyCaption ;
			}
			context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			context.WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
			context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
			// A disabled button gets DISABLED on browser type 1, or type 2 at version "5.0" and
			// above. Other browsers get onclick="return false;" instead.
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType() == 1 ) || ( ( context.GetBrowserType() == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion().TrimEnd(' '), "5.0") >= 0 ) ) )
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
				sGxOnClick = "" ;
				if ( nJScriptCode == 1 )
				{
					sGxOnClick = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sGxOnClick = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sGxOnClick = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sGxOnClick = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else if ( nJScriptCode == 0 )
				{
					sGxOnClick = "" ;
				}
				// sJsCode runs before the generated click code, and both go through the user-code
				// wrapper in gx_on_js_event.
				sGxOnClick = sJsCode + sGxOnClick ;
				gx_on_js_event( "onclick", sGxOnClick, sUserOnClickCode);
			}
			context.WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Assigns the internal names that become the HTML ids and names. They must match the names
		/// the client script uses, for example "_AUTNRODE01" in the prompt links and
		/// "PROMPT_AUTNRODE01" in HZautor's condition check.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			bttConfirmar_Internalname = "CONFIRMAR";
			imgHome_Internalname = "HOME";
			bttButton2_Internalname = "BUTTON2";
			edtavIrpara_Internalname = "_IRPARA";
			imgGo_Internalname = "GO";
			tbltbl8_Internalname = "TBL8";
			lblStatus_Internalname = "STATUS";
			Form.Internalname = "FORM";
			edtavAutnrode01_Internalname = "_AUTNRODE01";
			edtavAutnomde01_Internalname = "_AUTNOMDE01";
			edtavAutnrode02_Internalname = "_AUTNRODE02";
			edtavAutnomde02_Internalname = "_AUTNOMDE02";
			edtavAutnrode03_Internalname = "_AUTNRODE03";
			edtavAutnomde03_Internalname = "_AUTNOMDE03";
			edtavAutnrode04_Internalname = "_AUTNRODE04";
			edtavAutnomde04_Internalname = "_AUTNOMDE04";
			edtavAutnrode05_Internalname = "_AUTNRODE05";
			edtavAutnomde05_Internalname = "_AUTNOMDE05";
			edtavAutnrode06_Internalname = "_AUTNRODE06";
			edtavAutnomde06_Internalname = "_AUTNOMDE06";
			edtavAutnrode07_Internalname = "_AUTNRODE07";
			edtavAutnomde07_Internalname = "_AUTNOMDE07";
			edtavAutnrode08_Internalname = "_AUTNRODE08";
			edtavAutnomde08_Internalname = "_AUTNOMDE08";
			edtavAutnropara_Internalname = "_AUTNROPARA";
			edtavAutnompara_Internalname = "_AUTNOMPARA";
			tbltbl19_Internalname = "TBL19";
			cmbavInddelauto_Internalname = "_INDDELAUTO";
			tbltbl18_Internalname = "TBL18";
			imgprompt_Autnrode01_Internalname = "PROMPT_AUTNRODE01";
			imgprompt_Autnrode02_Internalname = "PROMPT_AUTNRODE02";
			imgprompt_Autnrode03_Internalname = "PROMPT_AUTNRODE03";
			imgprompt_Autnrode04_Internalname = "PROMPT_AUTNRODE04";
			imgprompt_Autnrode05_Internalname = "PROMPT_AUTNRODE05";
			imgprompt_Autnrode06_Internalname = "PROMPT_AUTNRODE06";
			imgprompt_Autnrode07_Internalname = "PROMPT_AUTNRODE07";
			imgprompt_Autnrode08_Internalname = "PROMPT_AUTNRODE08";
			imgprompt_Autnropara_Internalname = "PROMPT_AUTNROPARA";
			edtavIrpara_Jsonclick = "";
			edtavAutnompara_Jsonclick = "";
			imgprompt_Autnropara_Link = "";
			edtavAutnropara_Jsonclick = "";
			edtavAutnomde08_Jsonclick = "";
			imgprompt_Autnrode08_Link = "";
			edtavAutnrode08_Jsonclick = "";
			edtavAutnomde07_Jsonclick = "";
			imgprompt_Autnrode07_Link = "";
			edtavAutnrode07_Jsonclick = "";
			edtavAutnomde06_Jsonclick = "";
			imgprompt_Autnrode06_Link = "";
			edtavAutnrode06_Jsonclick = "";
			edtavAutnomde05_Jsonclick = "";
			imgprompt_Autnrode05_Link = "";
			edtavAutnrode05_Jsonclick = "";
			edtavAutnomde04_Jsonclick = "";
			imgprompt_Autnrode04_Link = "";
			edtavAutnrode04_Jsonclick = "";
			edtavAutnomde03_Jsonclick = "";
			imgprompt_Autnrode03_Link = "";
			edtavAutnrode03_Jsonclick = "";
			edtavAutnomde02_Jsonclick = "";
			imgprompt_Autnrode02_Link = "";
			edtavAutnrode02_Jsonclick = "";
			edtavAutnomde01_Jsonclick = "";
			imgprompt_Autnrode01_Link = "";
			edtavAutnrode01_Jsonclick = "";
			cmbavInddelauto_Jsonclick = "";
			// Default caption. E114S2 replaces it with the alert script whenever Enter runs.
			lblStatus_Caption = "Text Block";
			lblStatus_Visible = 1;
		}

		/// <summary>
		/// Flushes the output buffer and closes connections only when this instance created its own
		/// context.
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
		/// Resets every field to empty, zero or new objects, then creates the data provider and
		/// sets the prompt links. It must run before PA4S2 and before any cursor use.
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
			sPrefix = "";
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
			ClassString = "";
			StyleString = "";
			lblStatus_Internalname = "";
			lblStatus_Visible = 0;
			lblStatus_Caption = "";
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
			imgprompt_Autnrode01_Link = "";
			imgprompt_Autnrode02_Link = "";
			imgprompt_Autnrode03_Link = "";
			imgprompt_Autnrode04_Link = "";
			imgprompt_Autnrode05_Link = "";
			imgprompt_Autnrode06_Link = "";
			imgprompt_Autnrode07_Link = "";
			imgprompt_Autnrode08_Link = "";
			imgprompt_Autnropara_Link = "";
			nDoneStart = 0;
			AV32IrPara = "";
			edtavAutnrode01_Internalname = "";
			AV9AutNroD = 0;
			AV11AutNom = "";
			edtavAutnomde01_Internalname = "";
			edtavAutnrode02_Internalname = "";
			AV15AutNro = 0;
			AV20AutNom = "";
			edtavAutnomde02_Internalname = "";
			edtavAutnrode03_Internalname = "";
			AV16AutNro = 0;
			AV21AutNom = "";
			edtavAutnomde03_Internalname = "";
			edtavAutnrode04_Internalname = "";
			AV17AutNro = 0;
			AV22AutNom = "";
			edtavAutnomde04_Internalname = "";
			edtavAutnrode05_Internalname = "";
			AV18AutNro = 0;
			AV23AutNom = "";
			edtavAutnomde05_Internalname = "";
			edtavAutnrode06_Internalname = "";
			AV19AutNro = 0;
			AV24AutNom = "";
			edtavAutnomde06_Internalname = "";
			edtavAutnrode07_Internalname = "";
			AV30AutNro = 0;
			AV28AutNom = "";
			edtavAutnomde07_Internalname = "";
			edtavAutnrode08_Internalname = "";
			AV31AutNro = 0;
			AV29AutNom = "";
			edtavAutnomde08_Internalname = "";
			edtavAutnropara_Internalname = "";
			AV10AutNro = 0;
			AV12AutNom = "";
			edtavAutnompara_Internalname = "";
			cmbavInddelauto_Internalname = "";
			AV14IndDel = "";
			returnInSub = false;
			bttConfirmar_Jsonclick = "";
			AV7TemErro = "";
			AV26i = 0;
			AV27AutNro = 0;
			Gx_msg = "";
			scmdbuf = "";
			// One-element result buffers for cursor 0. E114S2 reads element 0 after each fetch.
			H004S2_A120AutNro = new int[1] ;
			H004S2_A124AutNom = new String[] {""} ;
			H004S2_n124AutNom = new bool[] {false} ;
			A120AutNro = 0;
			A124AutNom = "";
			n124AutNom = false;
			H004S3_A120AutNro = new int[1] ;
			H004S3_A124AutNom = new String[] {""} ;
			H004S3_n124AutNom = new bool[] {false} ;
			AV13QtdDoc = 0;
			tbltbl18_Internalname = "";
			TempTags = "";
			cmbavInddelauto_Jsonclick = "";
			tbltbl19_Internalname = "";
			edtavAutnrode01_Jsonclick = "";
			imgprompt_Autnrode01_Internalname = "";
			edtavAutnomde01_Jsonclick = "";
			edtavAutnrode02_Jsonclick = "";
			imgprompt_Autnrode02_Internalname = "";
			edtavAutnomde02_Jsonclick = "";
			edtavAutnrode03_Jsonclick = "";
			imgprompt_Autnrode03_Internalname = "";
			edtavAutnomde03_Jsonclick = "";
			edtavAutnrode04_Jsonclick = "";
			imgprompt_Autnrode04_Internalname = "";
			edtavAutnomde04_Jsonclick = "";
			edtavAutnrode05_Jsonclick = "";
			imgprompt_Autnrode05_Internalname = "";
			edtavAutnomde05_Jsonclick = "";
			edtavAutnrode06_Jsonclick = "";
			imgprompt_Autnrode06_Internalname = "";
			edtavAutnomde06_Jsonclick = "";
			edtavAutnrode07_Jsonclick = "";
			imgprompt_Autnrode07_Internalname = "";
			edtavAutnomde07_Jsonclick = "";
			edtavAutnrode08_Jsonclick = "";
			imgprompt_Autnrode08_Internalname = "";
			edtavAutnomde08_Jsonclick = "";
			edtavAutnropara_Jsonclick = "";
			imgprompt_Autnropara_Internalname = "";
			edtavAutnompara_Jsonclick = "";
			tbltbl8_Internalname = "";
			bttConfirmar_Internalname = "";
			imgHome_Internalname = "";
			imgHome_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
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
			// Registers the two buffer sets in cursor order: index 0 with the H004S2 buffers and
			// index 1 with the H004S3 buffers, matching pr_default.execute(0, ...) and execute(1,
			// ...) in E114S2.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.dorberia__default(),
				new Object[][] {
				    new Object[] {
				   H004S2_A120AutNro, H004S2_A124AutNom, H004S2_n124AutNom
				   }
				   , new Object[] {
				   H004S3_A120AutNro, H004S3_A124AutNom, H004S3_n124AutNom
				   }
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Same links as the ones STRUP4S0 assigns, so they are set even when the page is drawn
			// without a start pass.
			imgprompt_Autnrode01_Link = "javascript:HZautor(document.forms[0]._AUTNRODE01);";
			imgprompt_Autnrode02_Link = "javascript:HZautor(document.forms[0]._AUTNRODE02);";
			imgprompt_Autnrode03_Link = "javascript:HZautor(document.forms[0]._AUTNRODE03);";
			imgprompt_Autnrode04_Link = "javascript:HZautor(document.forms[0]._AUTNRODE04);";
			imgprompt_Autnrode05_Link = "javascript:HZautor(document.forms[0]._AUTNRODE05);";
			imgprompt_Autnrode06_Link = "javascript:HZautor(document.forms[0]._AUTNRODE06);";
			imgprompt_Autnrode07_Link = "javascript:HZautor(document.forms[0]._AUTNRODE07);";
			imgprompt_Autnrode08_Link = "javascript:HZautor(document.forms[0]._AUTNRODE08);";
			imgprompt_Autnropara_Link = "javascript:HZautor(document.forms[0]._AUTNROPARA);";
		}

		/// <summary>
		/// webExecute runs setup and events only while this stays 0. initialize and INITWEB both
		/// set it to 0.
		/// </summary>
		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		/// <summary>
		/// Slot index 1 to 8 for E114S2's loop. It is forced to 9 to stop at the first failed
		/// lookup.
		/// </summary>
		private short AV26i ;
		private short nDoneStart ;
		/// <summary>
		/// Set to 1 after PA4S2's first run, so control setup is not repeated on the same instance.
		/// </summary>
		private short nDonePA ;
		private short nGXWrapped ;
		private int idxLst ;
		private int lblStatus_Visible ;
		/// <summary>
		/// Slot 1 number. Slots 2 to 8 are AV15, AV16, AV17, AV18, AV19, AV30 and AV31, and their
		/// names are AV11, AV20, AV21, AV22, AV23, AV24, AV28 and AV29.
		/// </summary>
		private int AV9AutNroD ;
		private int AV15AutNro ;
		private int AV16AutNro ;
		private int AV17AutNro ;
		private int AV18AutNro ;
		private int AV19AutNro ;
		private int AV30AutNro ;
		private int AV31AutNro ;
		/// <summary>
		/// "Para" number, range 0 to 999999. Its looked-up name is AV12AutNom.
		/// </summary>
		private int AV10AutNro ;
		/// <summary>
		/// Holds the slot value being checked in the current pass of E114S2's loop.
		/// </summary>
		private int AV27AutNro ;
		private int A120AutNro ;
		/// <summary>
		/// Count read back after garnorex187 returns and shown in the success message.
		/// </summary>
		private int AV13QtdDoc ;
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
		private String lblStatus_Caption ;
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
		private String imgprompt_Autnrode01_Link ;
		private String imgprompt_Autnrode02_Link ;
		private String imgprompt_Autnrode03_Link ;
		private String imgprompt_Autnrode04_Link ;
		private String imgprompt_Autnrode05_Link ;
		private String imgprompt_Autnrode06_Link ;
		private String imgprompt_Autnrode07_Link ;
		private String imgprompt_Autnrode08_Link ;
		private String imgprompt_Autnropara_Link ;
		private String AV32IrPara ;
		private String edtavAutnrode01_Internalname ;
		private String AV11AutNom ;
		private String edtavAutnomde01_Internalname ;
		private String edtavAutnrode02_Internalname ;
		private String AV20AutNom ;
		private String edtavAutnomde02_Internalname ;
		private String edtavAutnrode03_Internalname ;
		private String AV21AutNom ;
		private String edtavAutnomde03_Internalname ;
		private String edtavAutnrode04_Internalname ;
		private String AV22AutNom ;
		private String edtavAutnomde04_Internalname ;
		private String edtavAutnrode05_Internalname ;
		private String AV23AutNom ;
		private String edtavAutnomde05_Internalname ;
		private String edtavAutnrode06_Internalname ;
		private String AV24AutNom ;
		private String edtavAutnomde06_Internalname ;
		private String edtavAutnrode07_Internalname ;
		private String AV28AutNom ;
		private String edtavAutnomde07_Internalname ;
		private String edtavAutnrode08_Internalname ;
		private String AV29AutNom ;
		private String edtavAutnomde08_Internalname ;
		private String edtavAutnropara_Internalname ;
		private String AV12AutNom ;
		private String edtavAutnompara_Internalname ;
		private String cmbavInddelauto_Internalname ;
		/// <summary>
		/// Posted S/N choice from the combo. It is passed by reference to garnorex187.
		/// </summary>
		private String AV14IndDel ;
		private String bttConfirmar_Jsonclick ;
		/// <summary>
		/// "S" once a check in E114S2 fails, "N" while every check so far has passed.
		/// </summary>
		private String AV7TemErro ;
		/// <summary>
		/// Text shown both in the message list and in the Status alert.
		/// </summary>
		private String Gx_msg ;
		private String scmdbuf ;
		private String A124AutNom ;
		private String tbltbl18_Internalname ;
		private String sStyleString ;
		private String TempTags ;
		private String cmbavInddelauto_Jsonclick ;
		private String tbltbl19_Internalname ;
		private String edtavAutnrode01_Jsonclick ;
		private String imgprompt_Autnrode01_Internalname ;
		private String edtavAutnomde01_Jsonclick ;
		private String edtavAutnrode02_Jsonclick ;
		private String imgprompt_Autnrode02_Internalname ;
		private String edtavAutnomde02_Jsonclick ;
		private String edtavAutnrode03_Jsonclick ;
		private String imgprompt_Autnrode03_Internalname ;
		private String edtavAutnomde03_Jsonclick ;
		private String edtavAutnrode04_Jsonclick ;
		private String imgprompt_Autnrode04_Internalname ;
		private String edtavAutnomde04_Jsonclick ;
		private String edtavAutnrode05_Jsonclick ;
		private String imgprompt_Autnrode05_Internalname ;
		private String edtavAutnomde05_Jsonclick ;
		private String edtavAutnrode06_Jsonclick ;
		private String imgprompt_Autnrode06_Internalname ;
		private String edtavAutnomde06_Jsonclick ;
		private String edtavAutnrode07_Jsonclick ;
		private String imgprompt_Autnrode07_Internalname ;
		private String edtavAutnomde07_Jsonclick ;
		private String edtavAutnrode08_Jsonclick ;
		private String imgprompt_Autnrode08_Internalname ;
		private String edtavAutnomde08_Jsonclick ;
		private String edtavAutnropara_Jsonclick ;
		private String imgprompt_Autnropara_Internalname ;
		private String edtavAutnompara_Jsonclick ;
		private String tbltbl8_Internalname ;
		private String bttConfirmar_Internalname ;
		private String imgHome_Internalname ;
		private String imgHome_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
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
		/// True once the render chain has run in this request. START4S2 clears it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by a failed range check in STRUP4S0. It blocks every event in EVT4S2 for that
		/// request.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		private bool n124AutNom ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavInddelauto ;
		private IDataReader H004S2 ;
		/// <summary>
		/// Data provider whose cursors 0 and 1 fill the H004S2 and H004S3 buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private int[] H004S2_A120AutNro ;
		private String[] H004S2_A124AutNom ;
		private bool[] H004S2_n124AutNom ;
		private IDataReader H004S3 ;
		private int[] H004S3_A120AutNro ;
		private String[] H004S3_A124AutNom ;
		private bool[] H004S3_n124AutNom ;
		/// <summary>
		/// Holds the caller's message list while getresponse runs with LclMsgLst, and is restored
		/// afterward.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXCombobox cmbCObjCtrl ;
	}

}
