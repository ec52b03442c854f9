/*
 * Serves a web form that collects a request date range, a request-number range, an optional
 * supplier code, an S/N option and an analysis deadline, validates them, and on success redirects
 * to oimr032.aspx with all seven values as comma-separated URL parameters. webExecute creates the
 * combo box, resets every field and hands the page to a master page object. ExecuteStartEvent runs
 * one-time control setup (PA3F2) and START3F2, whose STRUP3F0 runs the start routine E143F2
 * (rights check and defaults) before reading and validating the posted fields. DispatchEvents
 * (EVT3F2) then runs the Enter or 'VOLTAR' routine, which may set context.wjLoc, and
 * RenderHtmlContent (WE3F2) either redirects or draws the form through WB3F0. These steps share
 * state only through instance fields (the AV values, wbErr, wbLoad, context.wjLoc), so they must
 * run in the order start, dispatch, render, as getresponse also calls them.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs
{
	/// <summary>
	/// Page class whose form values, render flags and control names are private fields; initialize
	/// resets them on each webExecute or setparameters call, and cleanup ends the request.
	/// </summary>
	public class talvinor111 : GXDataArea
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, so IsMain is true
		/// and cleanup closes this context's connections when the request ends.
		/// </summary>
		public talvinor111( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}
		/// <summary>
		/// Entry used when a caller supplies the context; IsMain is false, so cleanup flushes
		/// output but leaves the caller's connections open.
		/// </summary>
		public talvinor111( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Public entry point; goes through executePrivate, which clears isStatic and then runs the
		/// whole request through webExecute.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The combo box must exist before PA3F2 fills its two items and before STRUP3F0 stores
			// the posted value in it, so webExecute and setparameters both create it first.
			cmbavIndinformaweb = new GXCombobox();
		}

		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0;
			// nGotPars is 0 after initialize, so a normal request reads its first URL parameter
			// into gxfirstwebparm; getresponse sets nGotPars to 1 and does not call INITWEB at
			// all.
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
			}
		}

		public override void webExecute( )
		{
			// Order matters: initialize resets gxajaxcallmode and nGotPars, which INITWEB then
			// sets and reads, so INITWEB has to come after it.
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page receives a new context sharing this context's handle, data
				// stores and HTTP context, and setDataArea makes this object its body; its
				// webExecute does the rendering. This only happens when gxajaxcallmode is 0 and no
				// web error is flagged, while cleanup below runs in every case.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		public override short ExecuteStartEvent( )
		{
			// PA3F2 runs even when GxWebError is set, but START3F2, which runs the start routine
			// and reads posted data, only runs when it is 0. The returned gxajaxcallmode is a
			// private field that this class only ever sets to 0.
			PA3F2( ) ;
			if ( GxWebError == 0 )
			{
				START3F2( ) ;
			}
			return gxajaxcallmode ;
		}

		public override void RenderHtmlHeaders( )
		{
			// The response type starts as text/html; a content-type entry in Form.Metaequiv
			// replaces it in the first Metaequiv loop below.
			wbTemp = context.ResponseContentType("text/html");
			wbTemp = context.SetHeader("pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			// Form collections are 1-based, so each loop runs idxLst from 1 through ItemCount
			// inclusive. The Meta items written here are the three that START3F2 adds.
			idxLst = 1;
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			idxLst = 1;
			// First pass over Metaequiv only looks for a content-type entry, compared lower-cased
			// with trailing spaces removed. A match becomes the response content type and
			// suppresses the default UTF-8 tag; for example an item 'Content-Type ' with text
			// 'text/html; charset=ISO-8859-1' sets that type, and the second loop still writes it
			// as a meta tag.
			addContentType = true;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst).TrimEnd()) == "content-type" )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			idxLst = 1;
			// Second pass writes every Metaequiv item, including any content-type entry found
			// above, as an http-equiv meta tag whose content goes through SendWebValue.
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is only set by getresponse; when non-empty, a BASE tag makes the page's
			// relative URLs resolve against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
			// Browser types 1 and 2 get gxajaxcommon.js and every other type gets gxajax.js; the
			// rest of the script list is the same for all browsers.
			if ( ( context.GetBrowserType( ) == 2 ) || ( context.GetBrowserType( ) == 1 ) )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxajaxcommon.js")+"\"></script>") ;
			}
			else
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxajax.js")+"\"></script>") ;
			}
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
			WriteHtmlText( Form.Headerrawhtml) ;
			WriteHtmlTextNl( "</head>") ;
			// FormProcess binds the body's load and keyboard events to client handlers and is
			// written into the body tag just below.
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
			WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( Form.Background) != "" )
			{
				WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " class  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			// The form posts back to this same page. The three hidden fields written empty here
			// are the ones EVT3F2 reads back; the buttons' onclick code calls GX_setevent with
			// their event name before the form submits.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor111.aspx") +"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			/* Send saved values. */
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			// sCallerURL travels in a hidden field so that on the next POST both START3F2 and
			// STRUP3F0 can read it back, while a GET takes the Referer instead. _TODAY carries the
			// server date as formatted by DToC.
			gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
			/* End Send saved values. */
			WriteHtmlTextNl( "</form>") ;
			// include_jscripts writes a GXSetUserFocus call on document.forms[0] fields, all of
			// which are already emitted by this point.
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		public override void RenderHtmlContent( )
		{
			// Nothing is rendered when GxWebError is set; otherwise WE3F2 chooses between closing
			// the window, redirecting and drawing the form.
			if ( GxWebError == 0 )
			{
				WE3F2( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			// Event handling is EVT3F2 alone; WS3F2 runs START3F2 followed by EVT3F2 for the
			// getresponse path.
			EVT3F2( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Reports an Enter event; the OK button posts 'EENTER.', which EVT3F2 routes to
			// E113F2.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetPgmname( )
		{
			return "TalviNor111" ;
		}

		public override String GetPgmdesc( )
		{
			return "Envia solicitação de cotação" ;
		}

		protected void WB3F0( )
		{
			// wbLoad is false after START3F2, so the first call writes the pending messages and
			// both tables; wb_table2_10_3F2e then sets wbLoad, so a second call in the same
			// request passes false down the chain and writes nothing.
			if ( ! wbLoad )
			{
				/* Send Server messages */
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				context.WriteHtmlText( "<P>") ;
				wb_table1_3_3F2( true) ;
			}
			else
			{
				wb_table1_3_3F2( false) ;
			}
		}

		/// <summary>
		/// Continuation after the button table: closes the first paragraph, opens a second and
		/// draws the input table. With wbgen false it only passes false on, so wbLoad still ends up
		/// true.
		/// </summary>
		protected void wb_table1_3_3F2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlTextNl( "</P>") ;
				context.WriteHtmlText( "<P>") ;
				wb_table2_10_3F2( true) ;
			}
			else
			{
				wb_table2_10_3F2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// End of the render chain: closes the second paragraph when drawing and always sets
		/// wbLoad, which keeps WB3F0 from drawing the form twice.
		/// </summary>
		protected void wb_table2_10_3F2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</P>") ;
			}
			wbLoad = true ;
		}

		protected void START3F2( )
		{
			// Resets the render flags so WB3F0 will draw, adds the page's Meta items, and clears
			// any redirect (wjLoc), user-return flag and handled flag left on the context before
			// the start routine can set them again.
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			/* Static Web Parameters */
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Envia solicitação de cotação", 0) ;
			/* End Static Web Parameters */
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On POST the caller URL comes from the hidden sCallerURL field; on GET it is the
			// Referer, so the first visit records where the user came from. wbErr is cleared here
			// because STRUP3F0 sets it for each invalid posted field.
			if ( context.GetRequestMethod().TrimEnd() == "POST" )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			STRUP3F0( ) ;
		}

		/// <summary>
		/// Start then dispatch, used by getresponse; EVT3F2 depends on wbErr and wjLoc as START3F2
		/// leaves them.
		/// </summary>
		protected void WS3F2( )
		{
			START3F2( ) ;
			EVT3F2( ) ;
		}

		protected void EVT3F2( )
		{
			// Events run only for a POST with no redirect pending, no user return and no
			// validation error. A user without rights (E143F2 set wjLoc) or an unparseable date
			// (wbErr) therefore never reaches the Enter routine; the page is redirected or redrawn
			// with messages instead.
			if ( context.GetRequestMethod().TrimEnd() == "POST" && StringUtil.RTrim( context.wjLoc) == "" && context.nUserReturn != 1 && ! wbErr )
			{
				/* Read Web events */
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// Posted names have the form 'E' + event + '.'. Trace for 'EENTER.': sEvtType
					// becomes 'E' and sEvt 'ENTER.'; the last character is '.', so sEvt is cut to
					// 'ENTER'. The Voltar button posts E'VOLTAR'. which becomes 'VOLTAR' with its
					// quotes, matching the third branch. 'EHELP.' matches no branch and is only
					// marked handled.
					sEvtType = StringUtil.Left( sEvt, 1);
					sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
					if ( sEvtType.TrimEnd() == "E" )
					{
						sEvtType = StringUtil.Right( sEvt, 1);
						if ( sEvtType.TrimEnd() == "." )
						{
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( sEvt.TrimEnd() == "RFR" )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
							}
							else if ( sEvt.TrimEnd() == "ENTER" )
							{
								context.wbHandled = 1;
								if ( ! wbErr )
								{
									// Rfr0gs is cleared right before the test, so E113F2 runs
									// whenever wbErr is false at this point.
									Rfr0gs = false;
									if ( ! Rfr0gs )
									{
										E113F2 ();
									}
								}
							}
							else if ( sEvt.TrimEnd() == "'VOLTAR'" )
							{
								context.wbHandled = 1;
								dynload_actions( ) ;
								E123F2 ();
							}
						}
					}
					// Any non-empty event name, recognised or not, leaves wbHandled at 1.
					context.wbHandled = 1;
				}
			}
		}

		protected void WE3F2( )
		{
			// With a user return, an empty caller URL closes the window through a small script
			// page and any other caller URL is redirected to.
			if ( context.nUserReturn == 1 )
			{
				if ( context.sCallerURL.TrimEnd() == "" )
				{
					context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL);
				}
			}
			else
			{
				// A pending wjLoc wins over drawing: after a valid Enter it holds the oimr032.aspx
				// link, so the browser is redirected and no form HTML is written. wjLoc is cleared
				// after the redirect call.
				if ( StringUtil.RTrim( context.wjLoc) != "" )
				{
					context.Redirect( context.wjLoc);
					context.wjLoc = "";
				}
				else
				{
					// Otherwise Refresh draws the form, and the same user-return and wjLoc checks
					// are repeated afterwards.
					Rfr0gs = true;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( context.sCallerURL.TrimEnd() == "" )
						{
							context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL);
						}
					}
					else
					{
						if ( StringUtil.RTrim( context.wjLoc) != "" )
						{
							context.Redirect( context.wjLoc);
							context.wjLoc = "";
						}
					}
				}
			}
		}

		protected void PA3F2( )
		{
			// nDonePA makes this run once per instance; initialize resets it to 0. The combo gets
			// S/'Incluir' and N/'Não incluir', so its options post S or N, and initial focus goes
			// to the start-date field.
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1";
				lblTextblock2_Name = "Textblock2";
				lblTextblock3_Name = "Textblock3";
				lblTextblock5_Name = "Textblock5";
				lblTextblock4_Name = "Textblock4";
				lblTextblock6_Name = "Textblock6";
				lblTextblock7_Name = "Textblock7";
				cmbavIndinformaweb.Name = "_INDINFORMAWEB";
				cmbavIndinformaweb.Height = 1;
				cmbavIndinformaweb.WebTags = "";
				cmbavIndinformaweb.addItem("S", "Incluir", 0);
				cmbavIndinformaweb.addItem("N", "Não incluir", 0);
				lblTextblock8_Name = "Textblock8";
				GX_FocusControl = edtavSlcdatini_Internalname;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Has no body, so RFR events, the Voltar event and GET requests reaching STRUP3F0 do
		/// nothing extra here.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		protected void Refresh( )
		{
			RF3F2( ) ;
		}

		protected void RF3F2( )
		{
			// Draws only when no redirect and no user return is pending; E133F2 has no body, so
			// this comes down to WB3F0.
			if ( StringUtil.RTrim( context.wjLoc) == "" && context.nUserReturn != 1 )
			{
				/* Execute user event: E133F2 */
				E133F2 ();
				WB3F0( ) ;
			}
		}

		/// <summary>
		/// Runs the start routine and then, on POST, reads each posted field back by its internal
		/// name. Gx_date must already be today before E143F2, which copies it into the default
		/// dates and adds 7 days for the analysis deadline.
		/// </summary>
		protected void STRUP3F0( )
		{
			/* Before Start, stand alone formulas. */
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
			imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);";
			context.wbGlbDoneStart = 0;
			/* Execute user event: E143F2 */
			E143F2 ();
			// wbGlbDoneStart is 0 while the start routine runs and 1 afterwards; nDoneStart
			// records the same for this page.
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			// The two number prompt links are built after E143F2 because they embed AV73Origem,
			// which E143F2 sets to 'C'; built earlier they would carry the empty string from
			// initialize. Result: javascript:TalviNor088('C',document.forms[0]._SLCNROINI);,
			// passed to gx_bitmap as the image link.
			imgprompt_Slcnroini_Link = "javascript:TalviNor088('"+StringUtil.RTrim( AV73Origem)+"',document.forms[0]._SLCNROINI);";
			imgprompt_Slcnrofim_Link = "javascript:TalviNor088('"+StringUtil.RTrim( AV73Origem)+"',document.forms[0]._SLCNROFIM);";
			/* Read saved values. */
			if ( context.GetRequestMethod().TrimEnd() == "POST" )
			{
				// Posted values are read after E143F2, so they replace its defaults: a first GET
				// shows today's dates, 0 to 999999 and S, while on POST the submitted values win.
				// sCallerURL is read again here through GXUtil.ValueDecode, overwriting the raw
				// value START3F2 stored.
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				// Each date is checked with VCDate before conversion. A failure queues the
				// 'faildate' message naming the field, moves focus to it, sets wbErr so EVT3F2
				// skips the Enter routine, and stores DateTime.MinValue, which E113F2 also treats
				// as an error for the end date.
				if ( DateTimeUtil.VCDate( cgiGet( edtavSlcdatini_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new   object[]  {"SlcDatIni"}), 1);
					GX_FocusControl = edtavSlcdatini_Internalname;
					wbErr = true;
					AV19SlcDat = DateTime.MinValue;
				}
				else
				{
					AV19SlcDat = DateTimeUtil.CToD( cgiGet( edtavSlcdatini_Internalname), 2);
				}
				if ( DateTimeUtil.VCDate( cgiGet( edtavSlcdatfim_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new   object[]  {"SlcDatFim"}), 1);
					GX_FocusControl = edtavSlcdatfim_Internalname;
					wbErr = true;
					AV20SlcDat = DateTime.MinValue;
				}
				else
				{
					AV20SlcDat = DateTimeUtil.CToD( cgiGet( edtavSlcdatfim_Internalname), 2);
				}
				// Numbers must lie in 0..999999 inclusive, matching the six-character edit boxes.
				// Out-of-range input queues 'badnum', focuses the field, sets wbErr and stores 0.
				// In range, the decimal is cast to int, which truncates toward zero: 12.7 becomes
				// 12. Each later failure overwrites GX_FocusControl, so with a bad start date and
				// a bad supplier code focus ends on _FORCOD.
				if ( ( NumberUtil.CToN( cgiGet( edtavSlcnroini_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSlcnroini_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavSlcnroini_Internalname;
					wbErr = true;
					AV24SlcNro = 0;
				}
				else
				{
					AV24SlcNro = (int)(NumberUtil.CToN( cgiGet( edtavSlcnroini_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavSlcnrofim_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSlcnrofim_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavSlcnrofim_Internalname;
					wbErr = true;
					AV25SlcNro = 0;
				}
				else
				{
					AV25SlcNro = (int)(NumberUtil.CToN( cgiGet( edtavSlcnrofim_Internalname), "", ""));
				}
				if ( ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
					GX_FocusControl = edtavForcod_Internalname;
					wbErr = true;
					AV5ForCod = 0;
				}
				else
				{
					AV5ForCod = (int)(NumberUtil.CToN( cgiGet( edtavForcod_Internalname), "", ""));
				}
				// The posted S/N value goes into both the combo's CurrentValue and AV26IndInf,
				// which E113F2 passes on as the sixth redirect parameter.
				cmbavIndinformaweb.CurrentValue = cgiGet( cmbavIndinformaweb_Internalname);
				AV26IndInf = cgiGet( cmbavIndinformaweb_Internalname);
				// Same date check as above for the analysis deadline; on failure AV27DatAna
				// becomes DateTime.MinValue.
				if ( DateTimeUtil.VCDate( cgiGet( edtavDatanalise_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new   object[]  {"DatAnalise"}), 1);
					GX_FocusControl = edtavDatanalise_Internalname;
					wbErr = true;
					AV27DatAna = DateTime.MinValue;
				}
				else
				{
					AV27DatAna = DateTimeUtil.CToD( cgiGet( edtavDatanalise_Internalname), 2);
				}
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Enter routine directly, without the POST, redirect and wbErr guards that EVT3F2
		/// applies.
		/// </summary>
		public void GXEnter( )
		{
			E113F2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Checks run in sequence, each only while AV9TemErro is still 'N', so only the first
		/// failure sets Gx_msg and reaches the message list.
		/// </summary>
		protected void E113F2( )
		{
			/* Enter Routine */
			AV9TemErro = "N";
			if ( AV9TemErro.TrimEnd() == "N" )
			{
				// End date fails when it is MinValue (unparsed or never posted) or earlier than
				// the start date; equal dates pass.
				if ( ( DateTime.MinValue == AV20SlcDat ) || ( AV20SlcDat < AV19SlcDat ) )
				{
					AV9TemErro = "S";
					Gx_msg = "Data final incorreta";
				}
			}
			if ( AV9TemErro.TrimEnd() == "N" )
			{
				// End number fails when it is 0 or below the start number: 100 to 50 fails, 0 to
				// 999999 passes, 7 to 7 passes.
				if ( ( AV25SlcNro == 0 ) || ( AV25SlcNro < AV24SlcNro ) )
				{
					AV9TemErro = "S";
					Gx_msg = "Número final de solicitação incorreto";
				}
			}
			if ( AV9TemErro.TrimEnd() == "N" )
			{
				// Supplier code 0 skips the lookup. Otherwise the error is assumed first, then
				// cursor 0 runs with the code; the loop body runs only while getStatus(0) is not
				// 101, and its first pass copies the row into A220ForCod and A205ForNom, clears
				// the error and breaks. No row leaves 'Fornecedor sem cadastro' standing.
				if ( 0 != AV5ForCod )
				{
					AV9TemErro = "S";
					Gx_msg = "Fornecedor sem cadastro";
					/* Using cursor H003F2 */
					pr_default.execute(0, new Object[] {AV5ForCod});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A220ForCod = H003F2_A220ForCod[0];
						A205ForNom = H003F2_A205ForNom[0];
						n205ForNom = H003F2_n205ForNom[0];
						AV9TemErro = "N";
						Gx_msg = "";
						break;
					}
					// The cursor is closed after the loop whether or not a row was read.
					pr_default.close(0);
				}
			}
			if ( AV9TemErro.TrimEnd() == "N" )
			{
				// Success builds the redirect: seven UrlEncoded values joined by commas after '?',
				// in the order start date, end date, start number, end number, supplier code,
				// IndInf, analysis date. Dates go through FormatDateParm and numbers through
				// string concatenation, giving for the defaults a middle part of ',0,999999,0,S,'.
				// WE3F2 then performs the redirect.
				context.wjLoc = formatLink("oimr032.aspx") + "?" + UrlEncode(DateTimeUtil.FormatDateParm(AV19SlcDat)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV20SlcDat)) + "," + UrlEncode(""+AV24SlcNro) + "," + UrlEncode(""+AV25SlcNro) + "," + UrlEncode(""+AV5ForCod) + "," + UrlEncode(StringUtil.RTrim(AV26IndInf)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV27DatAna));
			}
			else
			{
				// On failure wjLoc stays empty, so WE3F2 redraws the form and the queued message
				// is shown above it.
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Runs the start routine outside STRUP3F0, without its Gx_date setup or posted-value
		/// reads.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: E143F2 */
			E143F2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs on every request from STRUP3F0. pmip046 fills AV32UsuCod by reference; pgsp029
		/// receives it with the code 'DIR0016' and fills AV31IndLib. Any value other than 'S' sets
		/// a redirect to quariren049.aspx carrying the message, which stops EVT3F2 from running
		/// events and makes WE3F2 redirect.
		/// </summary>
		protected void E143F2( )
		{
			/* Start Routine */
			new pmip046(context ).execute( ref  AV32UsuCod) ;
			GXt_char8 = "DIR0016";
			new pgsp029(context ).execute( ref  AV32UsuCod, ref  GXt_char8, ref  AV31IndLib) ;
			if ( StringUtil.RTrim( AV31IndLib) != "S" )
			{
				Gx_msg = "Usuário "+StringUtil.Trim( AV32UsuCod)+" sem direitos para usar módulo Aquisições";
				context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			// Defaults: both dates today, end number 999999 (start number and supplier stay 0 from
			// initialize), IndInf 'S', analysis date today plus 7 days via DAdd, AV73Origem 'C'.
			// They are set even when the rights check fails, and on POST every one except
			// AV73Origem is then overwritten by the posted value.
			AV19SlcDat = Gx_date;
			AV20SlcDat = Gx_date;
			AV25SlcNro = 999999;
			AV26IndInf = "S";
			AV27DatAna = DateTimeUtil.DAdd( Gx_date, 7);
			AV73Origem = "C";
		}

		/// <summary>
		/// Sets a redirect to talvinor001.aspx with an empty parameter; E123F2 below differs only
		/// in passing 'aquis'.
		/// </summary>
		protected void E153F2( )
		{
			context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
		}

		/// <summary>
		/// Voltar handler: the wjLoc it sets makes WE3F2 redirect instead of redrawing this form.
		/// </summary>
		protected void E123F2( )
		{
			/* 'Voltar' Routine */
			context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim("aquis"));
		}

		protected void nextLoad( )
		{
		}

		/// <summary>
		/// Has no body, so each refresh goes straight to WB3F0.
		/// </summary>
		protected void E133F2( )
		{
			/* Refresh Routine */
		}

		/// <summary>
		/// Draws the input table, one row per field: start and end date, start and end number with
		/// prompt images, supplier code with its prompt, the S/N combo and the analysis date.
		/// sStyleString collects background, border, a 152px height and a 399px width into one
		/// style attribute.
		/// </summary>
		protected void wb_table2_10_3F2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl10_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "TableGrid"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"TableGrid"+""+"\"") ;
				}
				sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 16777215) + ";";
				sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 0) + ";";
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 10, 0, ".", ""))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 10, 0, ".", ""))+"\"") ;
				sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.NToC( (decimal)(152), 10, 0, ".", "")) + "px;";
				sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.NToC( (decimal)(399), 10, 0, ".", "")) + "px;";
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				// Labels pass enabled 1, format 0, no link and no code, so gx_start_js_anchor
				// writes no anchor and each label is a plain span with class TextBlock.
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Data da solicitação", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				// The number in gxonfocus2 and GXOnBlur gives each control its client index: 12,
				// 14, 16, 18, 20, 22 and 24 for the seven fields. include_jscripts reuses 20 and
				// 16 in gxCheckControlConds for the supplier and start-number prompts.
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Each date edit is wrapped in a small table with a calendar trigger image; their
				// ids derive from the field name, such as _SLCDATINI_dp_container and
				// _SLCDATINI_dp_trigger, and Calendar.setup below refers to them.
				context.WriteHtmlText( "<table id=\""+edtavSlcdatini_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				// Value and formatted value both use picture 99/99/9999 with size and maxlength
				// 10; onBlur runs gxvdate with 'por'. The flags 1,0,1,0 make it a visible, enabled
				// input, so only the input branch of gx_single_line_edit2 runs.
				gx_single_line_edit2( edtavSlcdatini_Internalname, StringUtil.Format(AV19SlcDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format(AV19SlcDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+""+"gxvdate( this, 10,0,0,0,'por',false,0);"+";GXOnBlur(12);\"", 0, edtavSlcdatini_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavSlcdatini_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				// gxCalCtrlInc guards the three calendar script includes, so only the start-date
				// field writes them and the two later date fields skip them; initialize resets it
				// to 0.
				if ( gxCalCtrlInc == 0 )
				{
					gxCalCtrlInc = 1;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				// Calendar.setup binds the picker to the input and its trigger with day/month/year
				// format; the generated dateChanged_ function writes the clicked date into the
				// input in that format and closes the picker.
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavSlcdatini_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\"," ) ;
				context.WriteHtmlText( "button:\""+edtavSlcdatini_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavSlcdatini_Internalname+"," ) ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
				context.WriteHtmlText( "function dateChanged_"+edtavSlcdatini_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
				context.WriteHtmlText( " document.getElementById(\""+edtavSlcdatini_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
				context.WriteHtmlText( "}}") ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				context.WriteHtmlText( "<table id=\""+edtavSlcdatfim_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				gx_single_line_edit2( edtavSlcdatfim_Internalname, StringUtil.Format(AV20SlcDat, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format(AV20SlcDat, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+""+"gxvdate( this, 10,0,0,0,'por',false,0);"+";GXOnBlur(14);\"", 0, edtavSlcdatfim_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavSlcdatfim_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				if ( gxCalCtrlInc == 0 )
				{
					gxCalCtrlInc = 1;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavSlcdatfim_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\"," ) ;
				context.WriteHtmlText( "button:\""+edtavSlcdatfim_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavSlcdatfim_Internalname+"," ) ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
				context.WriteHtmlText( "function dateChanged_"+edtavSlcdatfim_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
				context.WriteHtmlText( " document.getElementById(\""+edtavSlcdatfim_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
				context.WriteHtmlText( "}}") ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Solicitação", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Number edits show the value through NToC with 6 digits and no decimals,
				// left-trimmed: the default end number gives '999999' and start number 0 gives
				// '0'. valid_integer checks on blur in the browser, while the 0..999999 range is
				// enforced in STRUP3F0.
				gx_single_line_edit2( edtavSlcnroini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24SlcNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV24SlcNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(16);\"", 0, edtavSlcnroini_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor111.htm'");
				ClassString = "Image";
				StyleString = "";
				// Prompt image: visible with nEnabled 0 and class Image, and the link string built
				// in STRUP3F0 passed as sLinkURL.
				gx_bitmap( imgprompt_Slcnroini_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Slcnroini_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				gx_single_line_edit2( edtavSlcnrofim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25SlcNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV25SlcNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(18);\"", 0, edtavSlcnrofim_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor111.htm'");
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgprompt_Slcnrofim_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Slcnrofim_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Fornecedor", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Supplier code uses the same six-digit edit as the number fields; 0 means no
				// supplier filter in E113F2.
				gx_single_line_edit2( edtavForcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5ForCod), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV5ForCod), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+"valid_integer( this,'.');"+";GXOnBlur(20);\"", 0, edtavForcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor111.htm'");
				ClassString = "Image";
				StyleString = "";
				// imgprompt_Forcod_Link is set in initialize and again in STRUP3F0 and calls
				// HZForne on the _FORCOD field.
				gx_bitmap( imgprompt_Forcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Forcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlTextNl( "<TD></TD>") ;
				context.WriteHtmlTextNl( "<TD></TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Informação Web", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 22,'',0)\"";
				// CurrentValue is set first so the combo object and AV26IndInf agree;
				// gx_combobox_ctrl marks the option equal to AV26IndInf as selected, so 'S'
				// selects 'Incluir'. Format 2 writes the option texts as they are.
				cmbavIndinformaweb.CurrentValue = AV26IndInf;
				gx_combobox_ctrl( cmbavIndinformaweb, cmbavIndinformaweb_Internalname, AV26IndInf, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavIndinformaweb_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+";GXOnBlur(22);\"", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlTextNl( "<TD></TD>") ;
				context.WriteHtmlTextNl( "<TD></TD></TR>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock";
				StyleString = "";
				gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Prazo análise", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 24,'',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				context.WriteHtmlText( "<table id=\""+edtavDatanalise_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
				// Analysis-deadline date edit, built the same way as the start date; its calendar
				// scripts are already included, so only the setup call is written.
				gx_single_line_edit2( edtavDatanalise_Internalname, StringUtil.Format(AV27DatAna, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format(AV27DatAna, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\""+" onBlur=\""+""+"gxvdate( this, 10,0,0,0,'por',false,0);"+";GXOnBlur(24);\"", 0, edtavDatanalise_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</td><td>") ;
				context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavDatanalise_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
				context.WriteHtmlTextNl( "</td></tr></table>") ;
				if ( gxCalCtrlInc == 0 )
				{
					gxCalCtrlInc = 1;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
					WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
				}
				context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
				context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatanalise_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\"," ) ;
				context.WriteHtmlText( "button:\""+edtavDatanalise_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatanalise_Internalname+"," ) ;
				context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
				context.WriteHtmlText( "function dateChanged_"+edtavDatanalise_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
				context.WriteHtmlText( " document.getElementById(\""+edtavDatanalise_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
				context.WriteHtmlText( "}}") ;
				context.WriteHtmlTextNl( "</script>") ;
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlTextNl( "<TD></TD>") ;
				context.WriteHtmlText( "<TD></TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table2_10_3F2e( true) ;
			}
			else
			{
				wb_table2_10_3F2e( false) ;
			}
		}

		/// <summary>
		/// Header table: OK (submit posting 'EENTER.'), Ajuda (plain button opening help), Voltar
		/// (submit posting the 'VOLTAR' event) and the page title label.
		/// </summary>
		protected void wb_table1_3_3F2( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
				{
					context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
				}
				sStyleString = "";
				if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
				{
					context.WriteHtmlText( " class=\""+"Table"+""+"\"") ;
				}
				context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
				context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 10, 0, ".", ""))+"\"") ;
				context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 10, 0, ".", ""))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				context.WriteHtmlText( ">") ;
				context.WriteHtmlTextNl( "<TBODY>") ;
				context.WriteHtmlTextNl( "<TR>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 gives a submit button, and code 5 makes onclick
				// gxdisableformnvis();GX_setevent('EENTER.'); so the event name is set before the
				// form posts.
				gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 gives a plain button. Code 3 makes onclick
				// GX_help('./','hlp_talvinor111.htm');return false; because the caller name is
				// lower-cased, and return false keeps it from posting.
				gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// The C# literal E\\'VOLTAR\\'. becomes E\'VOLTAR\'. in the page; inside the
				// single-quoted GX_setevent argument the escapes leave E'VOLTAR'., which EVT3F2
				// reduces to 'VOLTAR'. The gxevent attribute gets the escaped text as is.
				gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TalviNor111.htm'");
				context.WriteHtmlTextNl( "</TD>") ;
				context.WriteHtmlTextNl( "<TD>") ;
				context.WriteHtmlText( "<P>") ;
				ClassString = "TextTable";
				StyleString = "";
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Envio de solicitação de cotação", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor111.htm'");
				context.WriteHtmlText( "</P></TD></TR></TBODY>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_3_3F2e( true) ;
			}
			else
			{
				wb_table1_3_3F2e( false) ;
			}
		}

		/// <summary>
		/// obj is not read; this only recreates the combo and resets all fields, as webExecute does
		/// before INITWEB.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
		}

		/// <summary>
		/// Runs the page inline for a caller. The context's message list is swapped for LclMsgLst
		/// so this page's messages stay apart, sDynURL is kept for RenderHtmlOpenForm's BASE tag,
		/// and PA3F2, WS3F2 and WE3F2 run in the same order as a normal request. The original list
		/// is restored after cleanup, and the result is always an empty string.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA3F2( ) ;
			WS3F2( ) ;
			WE3F2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "";
		}

		public  void responsestatic( String sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the Thm001.css stylesheet, then one script tag for each Form.Jscriptsrc entry,
		/// 1-based.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			// GXBadNumMsg is always written; the parameter array, the focus call and both
			// prompt-window functions are written only when nUserReturn is 0.
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				WriteHtmlTextNl( "var wHZForne=null;") ;
				WriteHtmlTextNl( "var wTalviNor088=null;") ;
				// Focus goes to GX_FocusControl: the start date set by PA3F2, or the last field
				// STRUP3F0 rejected.
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
				WriteHtmlTextNl( "function onCloseHZForne()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "}") ;
				// HZForne(P0) first returns if gxCheckControlConds fails for index 20, then opens
				// hzforne.aspx in a popup with the control's value as its only parameter, reusing
				// the window while it is still open. onCloseHZForne has an empty body.
				WriteHtmlTextNl( "function HZForne(P0)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_FORCOD', '_', 0, ["+StringUtil.LTrim( StringUtil.Str( 20, 10, 0))+"])) {return;}") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "if (wHZForne== null || wHZForne.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZForne;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
				WriteHtmlText( "wHZForne=open(\""+"hzforne.aspx"+"\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wHZForne.focus();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "function onCloseTalviNor088()") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "}") ;
				// TalviNor088(P0, P1) works the same way for talvinor088.aspx with two
				// comma-separated parameters; the prompt links pass AV73Origem as P0 and the
				// number field as P1.
				WriteHtmlTextNl( "function TalviNor088(P0, P1)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_SLCNROINI', '_', 0, ["+StringUtil.LTrim( StringUtil.Str( 16, 10, 0))+"])) {return;}") ;
				WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
				WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};") ;
				WriteHtmlTextNl( "if (wTalviNor088== null || wTalviNor088.closed)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseTalviNor088;") ;
				WriteHtmlTextNl( "sParms = \"?\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";") ;
				WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));") ;
				WriteHtmlText( "wTalviNor088=open(\""+"talvinor088.aspx"+"\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "wTalviNor088.focus();") ;
				WriteHtmlTextNl( "}") ;
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxvdate.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor111.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input on a new line; the name is written as is and the value goes
		/// through SendWebValue. The _Event fields and the saved values use it.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		                              string sValue )
		{
			skipLines( 1 );
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Same as gx_msg_list2 without per-type span classes.
		/// </summary>
		private void gx_msg_list( string sCtrlName ,
		                          int nDisplayMode ,
		                          string sStyleString ,
		                          string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes nothing when the list is empty. Mode 2 separates messages with &lt;br/&gt;; any
		/// other mode lists them as &lt;li&gt; items inside &lt;menu&gt;. With bUseClasses, type-1
		/// items get an ErrorMessages span and all others WarningMessages. The list is emptied
		/// afterwards, so each message shows once.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		                           int nDisplayMode ,
		                           string sStyleString ,
		                           string sClassString ,
		                           bool bUseClasses )
		{
			int i;
			if ( ( context.GX_msglist.ItemCount > 0 ) )
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString ) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					i = 1;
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
						i = (int)((i + 1));
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					i = 1;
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
						i = (int)((i + 1));
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Writes a caption, wrapped in a span with id, class and style unless nFormat is 2;
		/// nVisible 0 prefixes display:none to sTags to form the style. When enabled, the caption
		/// sits inside whatever anchor gx_start_js_anchor chooses.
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
			string sGXOnClickCode;
			string sStyleString = (nVisible!=0 ? "" : ";display:none;") + sTags;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString ) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				// Code map shared by the render helpers: 1 closes the window, 2 clears the form, 3
				// opens help for the lower-cased sCallerPgm, 5 sets sEventName and submits; 0 and
				// any other value give no code.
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
					sGXOnClickCode = "GX_help('./'" + ","+ StringUtil.Lower( sCallerPgm)+ ");";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
				}
				else
				{
					sGXOnClickCode = "";
				}
				gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sGXOnClickCode = "";
			}
			// Format 0 sends the caption through SendWebValue, 3 through SendWebValueSpace, and
			// any other value, including 2, writes it raw.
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
				gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Picks the opening anchor. With both codes the user code guards the page code: user
		/// 'ok()' with page 'GX_js_close();' gives href="javascript:if( ok()) {GX_js_close();}".
		/// With one code it alone becomes the href; with none, gx_link_start writes a plain link,
		/// or nothing when sLinkURL is blank.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
		                                 string sUserOnClickCode ,
		                                 string sLinkURL ,
		                                 string sLinkTarget )
		{
			if ( StringUtil.RTrim( sUserOnClickCode) != "" )
			{
				if ( StringUtil.RTrim( sGXOnClickCode) != "" )
				{
					WriteHtmlText( "<a href=\"javascript:if( ") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
			}
			else if ( StringUtil.RTrim( sGXOnClickCode) != "" )
			{
				WriteHtmlText( "<a href=\"javascript:") ;
				WriteHtmlText( sGXOnClickCode) ;
				WriteHtmlText( "\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
			}
		}

		private void gx_link_start( string sLinkURL ,
		                            string sTargetWnd )
		{
			if ( StringUtil.RTrim( sLinkURL) != "" )
			{
				WriteHtmlText( "<a href=\"") ;
				WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.RTrim( sTargetWnd) != "" )
				{
					WriteHtmlText( " target=\"") ;
					WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Closes what gx_start_js_anchor opened: &lt;/a&gt; when either code is non-blank,
		/// otherwise gx_link_end writes &lt;/a&gt; only for a non-blank link, so both calls need
		/// the same arguments.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		                               string sUserOnClickCode ,
		                               string sLinkURL )
		{
			if ( ( StringUtil.RTrim( sGXOnClickCode) != "" ) || ( StringUtil.RTrim( sUserOnClickCode) != "" ) )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.RTrim( sLinkURL) != "" )
			{
				WriteHtmlText( "</a>") ;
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
			gx_single_line_edit2(sCtrlName,sValue,nSize,nLength,nVisible,1,nEnabled,nRTEnabled,nIsPassword,nFormat,sLinkURL,sLinkTarget,sStyleString,sClassString,sROClassString,sFormatedValue,sTags,nJScriptCode,sUserOnClickCode,sEventName,nParentId,bHasTheme,nAutoComplete,sCallerPgm);
		}

		/// <summary>
		/// Writes a text or password input when enabled (nEnabled or nRTEnabled non-zero) and
		/// visible (nVisible or nRTVisible non-zero); enabled but invisible gives a hidden field
		/// plus a hidden span. When nEnabled is 0 it also writes a read-only span showing
		/// sFormatedValue, with a hidden field when nRTEnabled is 0 as well.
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
			string sGXOnClickCode="" ;
			string sFormAllStyleString;
			string sStyleAux = sStyleString ;
			// display:none is added unless visible and either enabled or nRTEnabled other than 1.
			// Example: nVisible 1, nEnabled 0, nRTEnabled 1 writes the input hidden and leaves the
			// read-only span below as what the user sees.
			sStyleString = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled != 1)) ? "" : ";display:none;");
			if ( nEnabled != 0 || nRTEnabled != 0 )
			{
				if ( nVisible != 0 || nRTVisible != 0 )
				{
					WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")) ;
					WriteHtmlText( " id=\""+sCtrlName+"\"") ;
					WriteHtmlText( " name=\""+sCtrlName+"\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					// autocomplete=off is written only when nAutoComplete is 0.
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\""+StringUtil.LTrimStr( (decimal)(nSize), 20, 0)+"\"") ;
					WriteHtmlText( " maxlength=\""+StringUtil.LTrimStr( (decimal)(nLength), 4, 0)+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\"") ;
						WriteHtmlText( sClassString) ;
						WriteHtmlText( "\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\"") ;
						WriteHtmlText( sStyleString ) ;
						WriteHtmlText( "\" ") ;
					}
					WriteHtmlText( sTags) ;
					WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText("<span style=\"display:none;\">&nbsp;</span>");
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( nVisible != 0 || nRTVisible != 0 )
				{
					// Read-only class: with a theme the class is kept. At top level (nParentId 0)
					// 'Readonly' is prefixed unless the class is empty or already starts with it,
					// so 'Attribute' becomes 'ReadonlyAttribute'; inside a parent the same rule
					// applies to sROClassString.
					if ( bHasTheme !=0)
					{
						sFormAllStyleString= sClassString ;
					}
					else if ( nParentId == 0)
					{
						if ( StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
						{
							sFormAllStyleString="Readonly" + sClassString;
						}
						else
						{
							sFormAllStyleString= sClassString ;
						}
					}
					else
					{
						if ( StringUtil.Len( sROClassString) != 0 && StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 )
						{
							sFormAllStyleString="Readonly" + sROClassString;
						}
						else
						{
							sFormAllStyleString= sROClassString ;
						}
					}
					if ( nFormat != 2 )
					{
						// The span's style is rebuilt from the original style without the input's
						// display rule, so it hides only when nVisible is 0.
						sStyleString = sStyleAux ;
						sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sFormAllStyleString) > 0 )
						{
							WriteHtmlText( " class=\"") ;
							WriteHtmlText( sFormAllStyleString) ;
							WriteHtmlText( "\"") ;
						}
						if ( StringUtil.Len( sStyleString) > 0 )
						{
							WriteHtmlText( " style=\"") ;
							WriteHtmlText( sStyleString) ;
							WriteHtmlText( "\" ") ;
						}
						WriteHtmlText( ">") ;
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
							sGXOnClickCode = "GX_help('./'" + ","+ StringUtil.Lower( sCallerPgm)+ ");";
						}
						else if ( nJScriptCode == 5 )
						{
							sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
						}
						else if ( nJScriptCode == 0 )
						{
							sGXOnClickCode = "";
						}
						else
						{
							sGXOnClickCode = "";
						}
						gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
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
						// Password values are never echoed: the span shows nSize asterisks, eight
						// for a size of 8.
						SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText("<span style=\"display:none;\">&nbsp;</span>");
				}
			}
		}

		/// <summary>
		/// Writes an image control. Access key and tooltip are split out of sTooltipText0, and a
		/// key found there replaces sAccesskey. Enabled images sit inside an anchor from
		/// gx_start_js_anchor; disabled ones become an &lt;a href="#"&gt; around an &lt;img&gt; for
		/// browser type 5, or type 2 whose version string compares at or below '5.0', and an
		/// &lt;input type="image"&gt; otherwise.
		/// </summary>
		private void gx_bitmap( string sInternalName ,
		                        string sAccesskey ,
		                        string sImageURL ,
		                        int nVisible ,
		                        int nEnabled ,
		                        string sAlternateText ,
		                        string sTooltipText0 ,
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
			string sAccessKey, sTooltipText;
			sAccessKey = GXUtil.AccessKey( sTooltipText0 );
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText0 );
			if ( StringUtil.RTrim( sAccessKey) != "" )
			{
				sAccesskey = sAccessKey ;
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
					sGXOnClickCode = "GX_help('./'" + ","+ StringUtil.Lower( sCallerPgm)+ ");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
				}
				else
				{
					sGXOnClickCode = "";
				}
			}
			if ( nEnabled != 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
				WriteHtmlText( "<img src=\""+context.convertURL( (string)(sImageURL))+"\"") ;
			}
			else
			{
				if ( ( context.GetBrowserType( ) == 5 ) || ( (context.GetBrowserType( )==2) && (StringUtil.StrCmp(StringUtil.Trim( context.GetBrowserVersion( )), "5.0")<=0) ) )
				{
					WriteHtmlText( "<a href=\"#\"") ;
					// In the <a href="#"> path gxSubmit(); is appended to the onclick code unless
					// nJScriptCode is 4, so code 0 gives onclick="gxSubmit();".
					gx_on_js_event("onclick", sGXOnClickCode + ((nJScriptCode == 4)?"":"gxSubmit();"), sUserOnClickCode);
					WriteHtmlText( ">") ;
					WriteHtmlText( "<img src=\""+context.convertURL( (string)(sImageURL))+"\"") ;
					WriteHtmlText( " name=\""+sInternalName+"\"") ;
				}
				else
				{
					WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( (string)(sImageURL))+"\"") ;
					WriteHtmlText( " name=\""+sInternalName+"\"") ;
					gx_on_js_event("onclick", sGXOnClickCode, sUserOnClickCode);
				}
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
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
			if ( StringUtil.RTrim( sAlign) != "" )
			{
				WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// A border attribute is written when there is no class or the width is positive, and
			// with a class the width also goes into the style. Images with class Image and width
			// 0, as here, get neither.
			if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
			{
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0) ;
				}
			}
			if ( StringUtil.RTrim( sAlternateText) != "" )
			{
				WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( StringUtil.RTrim( sTooltipText) != "" )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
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
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString ) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( sTags) ;
			if ( StringUtil.RTrim( sUseMap) != "" )
			{
				WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			WriteHtmlText( "/>") ;
			if ( nEnabled != 0 )
			{
				if ( nEnabled != 0 )
				{
					gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
				}
				else
				{
					gx_link_end( sLinkURL) ;
				}
			}
			else
			{
				// The closing tag repeats the browser test from above so the </a> matches the
				// opening <a href="#">.
				if ( ( context.GetBrowserType( ) == 5 ) || ( (context.GetBrowserType( )==2) && (StringUtil.StrCmp(StringUtil.Trim( context.GetBrowserVersion( )), "5.0")<=0) ) )
				{
					WriteHtmlText( "</a>") ;
				}
			}
		}

		/// <summary>
		/// Writes one event attribute with the user code as a guard. Both codes: if( user) {code}
		/// else return false;. User code only: if( !(user)) return false;. Page code only: the code
		/// itself. Neither: nothing is written. Example: 'gxSubmit();' with no user code gives
		/// onclick="gxSubmit();".
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		                             string sEventJsCode ,
		                             string sUserOnClickCode )
		{
			if ( StringUtil.RTrim( sUserOnClickCode) != "" )
			{
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.RTrim( sEventJsCode) != "" )
				{
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ") {") ;
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!(") ;
					WriteHtmlText( sUserOnClickCode) ;
					WriteHtmlText( ")) return false;\"") ;
				}
			}
			else
			{
				if ( StringUtil.RTrim( sEventJsCode) != "" )
				{
					WriteHtmlText( " "+sEventName+"=\"") ;
					WriteHtmlText( sEventJsCode) ;
					WriteHtmlText( "\"") ;
				}
			}
		}

		/// <summary>
		/// Always writes the select with id and name. When visible but disabled, the select is
		/// hidden by its style and followed by a read-only span showing the combo's Description,
		/// styled with the style taken before that hiding rule.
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
			int i;
			string sGXOnClickCode;
			string sROClassString;
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			string sStyleAux = sStyleString;
			sStyleString = sStyleString + ((nVisible!=0 && nEnabled==0) ? ";display:none;" : "");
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
				sGXOnClickCode = "GX_help('./'" + ","+ StringUtil.Lower( sCallerPgm)+ ");return false;";
			}
			else if ( nJScriptCode == 5 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
			}
			else if ( nJScriptCode == 0 )
			{
				sGXOnClickCode = "";
			}
			else
			{
				sGXOnClickCode = "";
			}
			WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
			WriteHtmlText( " id=\""+sCtrlName+"\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString ) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( sTags) ;
			gx_on_js_event("gxoch0", sGXOnClickCode, sUserOnClickCode);
			WriteHtmlTextNl( ">") ;
			i = 1;
			while ( i <= cmbCObjCtrl.ItemCount )
			{
				// For type "int" option values are trimmed on both sides, for other types only on
				// the right; the selected option is the one whose value equals sValue once both
				// have leading and trailing spaces removed.
				if ( sType.TrimEnd() == "int" )
				{
					WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
				}
				else
				{
					WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
				}
				if ( StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd() == StringUtil.LTrim( sValue).TrimEnd() )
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
				skipLines( 1 );
				i = (int)((i + 1));
			}
			WriteHtmlTextNl( "</select>") ;
			if ( nEnabled == 0 )
			{
				sROClassString = ((StringUtil.Len( sClassString) == 0 || StringUtil.StringSearch( sClassString, "Readonly", 1) == 1) ? sClassString : "Readonly" + sClassString);
				WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sROClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sROClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleAux) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleAux) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( cmbCObjCtrl.Description) ;
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Only nEnabled 1 writes a select; any other value writes the read-only span with the
		/// Description and a hidden field carrying sValue, so the value still posts. The combo here
		/// is enabled and posts under _INDINFORMAWEB, which STRUP3F0 reads.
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
			int i;
			string sGXOnClickCode;
			string sROClassString;
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			if ( nEnabled == 1 )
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
					sGXOnClickCode = "GX_help('./'" + ","+ StringUtil.Lower( sCallerPgm)+ ");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
				}
				else
				{
					sGXOnClickCode = "";
				}
				WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
				WriteHtmlText( " name=\""+sCtrlName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString ) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( sTags) ;
				gx_on_js_event("gxoch0", sGXOnClickCode, sUserOnClickCode);
				WriteHtmlTextNl( ">") ;
				i = 1;
				while ( i <= cmbCObjCtrl.ItemCount )
				{
					if ( sType.TrimEnd() == "int" )
					{
						WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
					}
					else
					{
						WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
					}
					if ( StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd() == StringUtil.LTrim( sValue).TrimEnd() )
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
					skipLines( 1 );
					i = (int)((i + 1));
				}
				WriteHtmlTextNl( "</select>") ;
			}
			else
			{
				// Read-only class rule as for edits: 'Readonly' is prefixed unless the class is
				// empty or already starts with it.
				sROClassString = ((StringUtil.Len( sClassString) == 0 || StringUtil.StringSearch( sClassString, "Readonly", 1) == 1) ? sClassString : "Readonly" + sClassString);
				WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
				if ( StringUtil.Len( sROClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sROClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( cmbCObjCtrl.Description) ;
				WriteHtmlText( "</span>") ;
				gx_hidden_field( sCtrlName, sValue);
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
			gx_button_ctrl2(nReset,sCtrlName,sCaption,"",sAccesskey,sStyleString,sClassString,nVisible,nEnabled,nJScriptCode,sUserOnClickCode,sEventName,sTags,sJsCode,sJsDynCode,sCallerPgm);
		}

		/// <summary>
		/// nReset 1 gives SUBMIT, 0 RESET and any other value BUTTON. The access key comes from the
		/// caption, or from the tooltip when the caption has none.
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
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
			WriteHtmlText( "<input type=") ;
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT") ;
			}
			else
			{
				if ( nReset == 0 )
				{
					WriteHtmlText( "RESET") ;
				}
				else
				{
					WriteHtmlText( "BUTTON") ;
				}
			}
			string sAccessKey = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( StringUtil.RTrim( sAccessKey) == "" )
			{
				sAccessKey = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.RTrim( sAccessKey) != "" )
			{
				sAccesskey = sAccessKey ;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\"") ;
			WriteHtmlText( sCaption) ;
			WriteHtmlText( "\"") ;
			if ( StringUtil.RTrim( sTooltipText) != "" )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
			}
			if ( StringUtil.Len( sAccesskey) > 0 )
			{
				WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
			}
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString ) ;
				WriteHtmlText( "\" ") ;
			}
			// The gxevent attribute carries sEventName exactly as passed, escapes included.
			WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
			// Disabled buttons get DISABLED for browser type 1 or type 2 whose version string
			// compares at or above '5.0', and onclick="return false;" otherwise; enabled ones get
			// sJsCode plus the code-map snippet through gx_on_js_event.
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( (context.GetBrowserType( )==2) && (StringUtil.StrCmp(StringUtil.Trim( context.GetBrowserVersion( )), "5.0")>=0) ) )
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
					sJsCode = sJsCode + "GX_js_close();return false;";
				}
				else if ( nJScriptCode == 2 )
				{
					sJsCode = sJsCode + "ClearForm( this.form);return false;";
				}
				else if ( nJScriptCode == 3 )
				{
					sJsCode = sJsCode + "GX_help('./'" + ","+ StringUtil.Lower( sCallerPgm)+ ");return false;";
				}
				else if ( nJScriptCode == 5 )
				{
					sJsCode = sJsCode + "gxdisableformnvis();GX_setevent('"+sEventName+"');";
				}
				else if ( nJScriptCode == 0 )
				{
					sJsCode = sJsCode + "";
				}
				else
				{
					sJsCode = sJsCode + "";
				}
				gx_on_js_event("onclick", sJsCode, sUserOnClickCode);
			}
			WriteHtmlText( " "+sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Internal names are both the id/name written by the render methods and the keys cgiGet
		/// uses in STRUP3F0, so changing one renames the posted field and where it is read in one
		/// step. initialize sets them all to empty. The form caption matches GetPgmdesc.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton1_Internalname = "BUTTON1";
			bttButton2_Internalname = "BUTTON2";
			bttButton4_Internalname = "BUTTON4";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tblTable1_Internalname = "TABLE1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavSlcdatini_Internalname = "_SLCDATINI";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavSlcdatfim_Internalname = "_SLCDATFIM";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtavSlcnroini_Internalname = "_SLCNROINI";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavSlcnrofim_Internalname = "_SLCNROFIM";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavForcod_Internalname = "_FORCOD";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			cmbavIndinformaweb_Internalname = "_INDINFORMAWEB";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtavDatanalise_Internalname = "_DATANALISE";
			tbltbl10_Internalname = "TBL10";
			Form.Internalname = "FORM";
			imgprompt_Slcnroini_Internalname = "PROMPT_SLCNROINI";
			imgprompt_Slcnrofim_Internalname = "PROMPT_SLCNROFIM";
			imgprompt_Forcod_Internalname = "PROMPT_FORCOD";
			edtavDatanalise_Jsonclick = "";
			cmbavIndinformaweb_Jsonclick = "";
			imgprompt_Forcod_Link = "";
			edtavForcod_Jsonclick = "";
			imgprompt_Slcnrofim_Link = "";
			edtavSlcnrofim_Jsonclick = "";
			imgprompt_Slcnroini_Link = "";
			edtavSlcnroini_Jsonclick = "";
			edtavSlcdatfim_Jsonclick = "";
			edtavSlcdatini_Jsonclick = "";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Envia solicitação de cotação";
		}

		protected void cleanup( )
		{
			// Flushes the response and closes cursors; CloseOpenCursors has no body because E113F2
			// closes cursor 0 itself. Connections are closed only when this page built the context
			// (IsMain).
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
		/// Resets the page's fields to empty values, then builds pr_default: a data store provider
		/// over talvinor111__default whose cursor fills the one-element buffers H003F2_A220ForCod,
		/// H003F2_A205ForNom and H003F2_n205ForNom, which E113F2 reads at index 0.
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
			FormProcess = "";
			Gx_date = DateTime.MinValue;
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
			lblTextblock5_Name = "";
			lblTextblock4_Name = "";
			lblTextblock6_Name = "";
			lblTextblock7_Name = "";
			lblTextblock8_Name = "";
			GX_FocusControl = "";
			edtavSlcdatini_Internalname = "";
			imgprompt_Forcod_Link = "";
			nDoneStart = 0;
			imgprompt_Slcnroini_Link = "";
			AV73Origem = "";
			imgprompt_Slcnrofim_Link = "";
			AV19SlcDat = DateTime.MinValue;
			edtavSlcdatfim_Internalname = "";
			AV20SlcDat = DateTime.MinValue;
			edtavSlcnroini_Internalname = "";
			AV24SlcNro = 0;
			edtavSlcnrofim_Internalname = "";
			AV25SlcNro = 0;
			edtavForcod_Internalname = "";
			AV5ForCod = 0;
			cmbavIndinformaweb_Internalname = "";
			AV26IndInf = "";
			edtavDatanalise_Internalname = "";
			AV27DatAna = DateTime.MinValue;
			returnInSub = false;
			AV9TemErro = "";
			Gx_msg = "";
			scmdbuf = "";
			H003F2_A220ForCod = new int[1] ;
			H003F2_A205ForNom = new String[] {""} ;
			H003F2_n205ForNom = new bool[] {false} ;
			A220ForCod = 0;
			A205ForNom = "";
			n205ForNom = false;
			AV32UsuCod = "";
			AV31IndLib = "";
			tbltbl10_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			edtavSlcdatini_Jsonclick = "";
			gxCalCtrlInc = 0;
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavSlcdatfim_Jsonclick = "";
			lblTextblock5_Internalname = "";
			lblTextblock5_Jsonclick = "";
			edtavSlcnroini_Jsonclick = "";
			imgprompt_Slcnroini_Internalname = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			edtavSlcnrofim_Jsonclick = "";
			imgprompt_Slcnrofim_Internalname = "";
			lblTextblock6_Internalname = "";
			lblTextblock6_Jsonclick = "";
			edtavForcod_Jsonclick = "";
			imgprompt_Forcod_Internalname = "";
			lblTextblock7_Internalname = "";
			lblTextblock7_Jsonclick = "";
			cmbavIndinformaweb_Jsonclick = "";
			lblTextblock8_Internalname = "";
			lblTextblock8_Jsonclick = "";
			edtavDatanalise_Jsonclick = "";
			GXt_char3 = "";
			tblTable1_Internalname = "";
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
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			cmbCObjCtrl = new GXCombobox();
			GXt_char7 = "";
			GXt_char8 = "";
			Gx_date = DateTimeUtil.Today( );
			/* Generate cursors, streams and data providers. */
			pr_default = new DataStoreProvider(context, new talvinor111__default(),
				new Object[][] {
				new Object[] {
				H003F2_A220ForCod, H003F2_A205ForNom, H003F2_n205ForNom
				}
			}
			);
			/* Execute initialize for class members dependent on externals. */
			Gx_date = DateTimeUtil.Today( );
			// Gx_date is today after initialize, and STRUP3F0 sets it again before E143F2 uses it
			// for the defaults.
			Gx_date = DateTimeUtil.Today( );
			context.Gx_err = 0;
			imgprompt_Forcod_Link = "javascript:HZForne(document.forms[0]._FORCOD);";
		}

		/// <summary>
		/// ExecuteStartEvent returns this, and webExecute hands off to the master page only while
		/// it is 0.
		/// </summary>
		private short gxajaxcallmode ;
		private short nGotPars ;
		private short GxWebError ;
		/// <summary>
		/// 0 until PA3F2 has run once on this instance.
		/// </summary>
		private short nDonePA ;
		private short wbTemp ;
		private short wbEnd ;
		private short wbStart ;
		private short nDoneStart ;
		private short nGXWrapped ;
		/// <summary>
		/// Shared 1-based loop index for the Form collections in RenderHtmlHeaders and
		/// define_styles.
		/// </summary>
		private int idxLst ;
		/// <summary>
		/// Request-number range; STRUP3F0 keeps both within 0..999999, and E113F2 needs the end
		/// non-zero and not below the start.
		/// </summary>
		private int AV24SlcNro ;
		private int AV25SlcNro ;
		/// <summary>
		/// Supplier code; 0 skips the lookup in E113F2.
		/// </summary>
		private int AV5ForCod ;
		private int A220ForCod ;
		/// <summary>
		/// Set to 1 once the calendar scripts are written, so later date fields skip them.
		/// </summary>
		private int gxCalCtrlInc ;
		private String gxfirstwebparm ;
		private String sDynURL ;
		private String GXt_char1 ;
		private String GXt_char2 ;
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
		private String lblTextblock5_Name ;
		private String lblTextblock4_Name ;
		private String lblTextblock6_Name ;
		private String lblTextblock7_Name ;
		private String lblTextblock8_Name ;
		private String GX_FocusControl ;
		private String edtavSlcdatini_Internalname ;
		private String imgprompt_Forcod_Link ;
		private String imgprompt_Slcnroini_Link ;
		/// <summary>
		/// Set to 'C' by E143F2 and embedded as the first argument of both request-number prompt
		/// links.
		/// </summary>
		private String AV73Origem ;
		private String imgprompt_Slcnrofim_Link ;
		private String edtavSlcdatfim_Internalname ;
		private String edtavSlcnroini_Internalname ;
		private String edtavSlcnrofim_Internalname ;
		private String edtavForcod_Internalname ;
		private String cmbavIndinformaweb_Internalname ;
		/// <summary>
		/// S or N from the combo; sixth redirect parameter.
		/// </summary>
		private String AV26IndInf ;
		private String edtavDatanalise_Internalname ;
		/// <summary>
		/// 'N' until a check in E113F2 fails, then 'S'; each later check runs only while it is 'N'.
		/// </summary>
		private String AV9TemErro ;
		/// <summary>
		/// Message for the first failed check, or the rights message carried in the redirect URL.
		/// </summary>
		private String Gx_msg ;
		private String scmdbuf ;
		private String A205ForNom ;
		private String AV32UsuCod ;
		private String AV31IndLib ;
		private String tbltbl10_Internalname ;
		private String sStyleString ;
		private String ClassString ;
		private String StyleString ;
		private String lblTextblock2_Internalname ;
		private String lblTextblock2_Jsonclick ;
		private String TempTags ;
		private String edtavSlcdatini_Jsonclick ;
		private String lblTextblock3_Internalname ;
		private String lblTextblock3_Jsonclick ;
		private String edtavSlcdatfim_Jsonclick ;
		private String lblTextblock5_Internalname ;
		private String lblTextblock5_Jsonclick ;
		private String edtavSlcnroini_Jsonclick ;
		private String imgprompt_Slcnroini_Internalname ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String edtavSlcnrofim_Jsonclick ;
		private String imgprompt_Slcnrofim_Internalname ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String edtavForcod_Jsonclick ;
		private String imgprompt_Forcod_Internalname ;
		private String lblTextblock7_Internalname ;
		private String lblTextblock7_Jsonclick ;
		private String cmbavIndinformaweb_Jsonclick ;
		private String lblTextblock8_Internalname ;
		private String lblTextblock8_Jsonclick ;
		private String edtavDatanalise_Jsonclick ;
		private String GXt_char3 ;
		private String tblTable1_Internalname ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String bttButton4_Internalname ;
		private String bttButton4_Jsonclick ;
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String GXt_char6 ;
		private String GXt_char5 ;
		private String GXt_char4 ;
		private String GXt_char7 ;
		private String GXt_char8 ;
		private DateTime Gx_date ;
		/// <summary>
		/// Start and end dates; DateTime.MinValue marks a value STRUP3F0 could not parse.
		/// </summary>
		private DateTime AV19SlcDat ;
		private DateTime AV20SlcDat ;
		/// <summary>
		/// Analysis deadline, today plus 7 days by default.
		/// </summary>
		private DateTime AV27DatAna ;
		private bool addContentType ;
		/// <summary>
		/// True once the form has been drawn in this request; START3F2 clears it.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		/// <summary>
		/// Set by STRUP3F0 for any invalid posted field; EVT3F2 runs no event while it is true.
		/// </summary>
		private bool wbErr ;
		private bool returnInSub ;
		/// <summary>
		/// Null flag for the supplier name, copied from the cursor buffer with the name.
		/// </summary>
		private bool n205ForNom ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXMasterPage MasterPageObj ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbavIndinformaweb ;
		private IDataReader H003F2;
		/// <summary>
		/// Provider for the single cursor E113F2 runs with the supplier code.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers the cursor fills; E113F2 copies index 0.
		/// </summary>
		private int[] H003F2_A220ForCod ;
		private String[] H003F2_A205ForNom ;
		private bool[] H003F2_n205ForNom ;
		/// <summary>
		/// getresponse keeps the context's message list here and swaps in LclMsgLst while it runs.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXCombobox cmbCObjCtrl ;
		private GXWebForm Form ;
	}

}
