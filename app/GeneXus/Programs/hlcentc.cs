/*
 * Serves a web page that lists every CentroDeCusto row, ordered by code, as a grid of code, name
 * and area description. Clicking the link on a row's code or name runs a client script that hands
 * the code to the opener window and closes this one. webExecute runs initialize, INITWEB (reads
 * the code parameter), PA3Q2, WS3Q2 (resets render flags, restores hidden fields on POST,
 * dispatches the posted event) and WE3Q2, which closes, redirects or calls Refresh. Refresh walks
 * cursor 0 and renders each row through sendrow_222. The first WB3Q0 call writes the page head and
 * grid header, and a final one closes the grid.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps all request state in instance fields that the rendering methods read and write in
	/// turn; initialize resets most of them before a run, and hlcentc__default supplies the SQL
	/// whose results land in the H003Q2 and H003Q3 buffer arrays.
	/// </summary>
	public class hlcentc : GXHttpHandler
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads the configured data stores, and
		/// IsMain true makes cleanup close that context's connections at the end of the request.
		/// </summary>
		public hlcentc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
		}

		/// <summary>
		/// Used when another program runs this page inside its own context; IsMain false makes
		/// cleanup leave the shared connections open for that caller.
		/// </summary>
		public hlcentc( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the whole page and returns in aP0_CctCod whatever AV5CctCod holds afterwards; the
		/// empty assignment here is overwritten by initialize and then by the URL parameter INITWEB
		/// reads.
		/// </summary>
		public void execute( out string aP0_CctCod )
		{
			this.AV5CctCod = "" ;
			executePrivate();
			aP0_CctCod=this.AV5CctCod;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Reads the first request parameter into AV5CctCod unless parameters were already supplied
		/// (nGotPars set by getresponse); the form action appends the code to its URL, so a
		/// postback reads the same value again.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0 ;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV5CctCod = gxfirstwebparm;
			}
		}

		/// <summary>
		/// Request pipeline. initialize must run before INITWEB because it clears AV5CctCod and
		/// nGotPars, which INITWEB then fills; gxajaxcallmode and GxWebError gate each stage, and
		/// cleanup runs last whatever the gates decided, flushing output and releasing connections.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA3Q2( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					// Clears the context error code right before event handling and rendering, so
					// a value left from setup does not carry into them.
					context.Gx_err = 0;
					WS3Q2( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE3Q2( ) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the response headers and the &lt;head&gt; meta tags from the form's Meta and
		/// Metaequiv lists, both 1-based. A Metaequiv item named content-type, compared
		/// case-insensitively, sets the response content type and suppresses the default UTF-8
		/// Content-Type meta; the third loop then writes every Metaequiv item, including that one.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader("pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			for ( idxLst = 1 ; idxLst <= ((GXWebListControl)Form.Meta).ItemCount ; idxLst++ )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			addContentType = true ;
			for ( idxLst = 1 ; idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount ; idxLst++ )
			{
				if ( StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd() == "content-type".TrimEnd() )
				{
					addContentType = false ;
					wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
				}
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			for ( idxLst = 1 ; idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount ; idxLst++ )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
			}
		}

		/// <summary>
		/// Finishes &lt;head&gt; (title, optional &lt;base&gt;, styles, client scripts) and opens
		/// &lt;body&gt; and the POST form. The body's load and key handlers call functions from the
		/// scripts included here. The three empty hidden fields are the ones EVT3Q2 reads on the
		/// next POST; the buttons' onclick code calls GX_setevent and GX_setgridevent before
		/// submitting.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( "Lista de centros de custo") ;
			WriteHtmlTextNl( "</title>") ;
			// A non-empty sDynURL, set only by getresponse, becomes the document's base so
			// relative links resolve against the host's URL.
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
			WriteHtmlText( "") ;
			WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
			WriteHtmlText( "<body") ;
			if ( StringUtil.RTrim( "") != "" )
			{
				WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
			}
			WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
			skipLines(1);
			// The action posts back to this same page with the trimmed, URL-encoded code as the
			// query string, which INITWEB reads again on the postback.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hlcentc.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV5CctCod))+"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Writes the hidden fields STRUP3Q0 reads back on the next POST (rendered row count,
		/// caller URL, first-record offset, end-of-data flag), then closes the form and appends the
		/// client scripts before closing the document.
		/// </summary>
		protected void RenderHtmlCloseForm3Q2( )
		{
			gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
			gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Top of the page body. On the first call (wbLoad false) it writes the head, form, title
		/// label, then the button bar and grid through wb_table1_6_3Q2(true); later calls pass
		/// false so only the grid open/close checks in wb_table1_6_3Q2e run. wbLoad becomes true at
		/// the end of that chain and only START3Q2 clears it, so the head is written once per
		/// request.
		/// </summary>
		protected void WB3Q0( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				WriteHtmlText( "<P>") ;
				ClassString = "Title" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de centros de custo", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HLCentC.htm'");
				WriteHtmlText( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table1_6_3Q2( true) ;
			}
			else
			{
				wb_table1_6_3Q2( false) ;
			}
		}

		/// <summary>
		/// Finishes the layout and manages the grid table. wbgen true writes the message area below
		/// the button bar. wbStart equal to 22, the same value used in nGXsfl_22_idx and
		/// GX_setgridevent, makes this pass write the grid's &lt;table&gt; tag and title row and
		/// then set wbStart to -1 so they appear once; wbEnd equal to 22 closes the table.
		/// </summary>
		protected void wb_table1_6_3Q2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
				WriteHtmlText( "<P>") ;
				ClassString = "ErrorViewer" ;
				StyleString = "" ;
				gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
				WriteHtmlText( "</P>") ;
			}
			if ( wbStart == 22 )
			{
				wbStart = -1;
				// Line style from subSubfile1_Backcolorstyle: 0 gives Class+"Odd" with back style
				// 0, 1 a uniform color from subSubfile1_Allbackcolor with "Uniform", 2 a fixed
				// color with "Odd", 3 alternates "Even"/"Odd" by row parity. With
				// initialize_properties' values (style 0, class "Grid") the result is "GridOdd";
				// an empty class leaves Linesclass unchanged.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Backstyle = 0;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd";
					}
				}
				else
				{
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Backstyle = 0;
						subSubfile1_Backcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
						}
					}
					else
					{
						if ( subSubfile1_Backcolorstyle == 2 )
						{
							subSubfile1_Backstyle = 1;
							if ( StringUtil.Len( subSubfile1_Class) > 0 )
							{
								subSubfile1_Linesclass = subSubfile1_Class+"Odd";
							}
							subSubfile1_Backcolor = (int)(0xFFFFFF);
						}
						else
						{
							if ( subSubfile1_Backcolorstyle == 3 )
							{
								subSubfile1_Backstyle = 1;
								// nGXsfl_22_idx is the 1-based row about to be written, so row 2
								// gets Even and rows 1 and 3 get Odd.
								if ( (0==nGXsfl_22_idx%2) )
								{
									subSubfile1_Backcolor = (int)(0xFFFFFF);
									if ( StringUtil.Len( subSubfile1_Class) > 0 )
									{
										subSubfile1_Linesclass = subSubfile1_Class+"Even";
									}
								}
								else
								{
									subSubfile1_Backcolor = (int)(0xFFFFFF);
									if ( StringUtil.Len( subSubfile1_Class) > 0 )
									{
										subSubfile1_Linesclass = subSubfile1_Class+"Odd";
									}
								}
							}
						}
					}
				}
				// The grid table's id is subSubfile1_Internalname, "SUBFILE1" after
				// initialize_properties.
				WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
				sStyleString = "" ;
				WriteHtmlText( " class=\""+"Grid"+"\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( StringUtil.StrCmp(StringUtil.Trim( "all"), "none") != 0 )
				{
					WriteHtmlText( " rules=\""+"all"+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// Title cells use their own back style: color style 0 keeps them transparent with
				// class Class+"Title" ("GridTitle"), style 1 takes the uniform color with
				// "UniformTitle", and any other style keeps "Title" with back style 1.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Titlebackstyle = 0;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Title";
					}
				}
				else
				{
					subSubfile1_Titlebackstyle = 1;
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Title";
						}
					}
				}
				// Each of the three header cells repeats this pattern: a transparent background
				// only when the title back style is 0 and the class from subSubfile1_Linesclass,
				// with empty class or style attributes left out.
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Centro de custo") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Nome") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
				sClassString = subSubfile1_Linesclass;
				WriteHtmlText( "<th align=\""+"LEFT"+"\""+" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( "Área") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			// Closing pass: nGXsfl_22_idx has already advanced past the last row, so the count is
			// the index minus one; three rows leave the index at 4 and nRC_Subfile1 at 3, and no
			// rows give 1 - 1 = 0.
			if ( wbEnd == 22 )
			{
				wbEnd = 0;
				nRC_Subfile1 = (short)(nGXsfl_22_idx-1);
				WriteHtmlText( "</table>") ;
			}
			// Marks the page head as written so the WB3Q0 calls made for later rows skip it.
			wbLoad = true;
		}

		/// <summary>
		/// Resets the render flags for this request and registers the head meta items. The caller
		/// URL, which WE3Q2 uses to leave the page after a selection, comes from the posted hidden
		/// field on POST and from the Referer header otherwise, so the first GET records where the
		/// user came from and postbacks keep it.
		/// </summary>
		protected void START3Q2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
			((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0) ;
			((GXWebListControl)Form.Meta).addItem("Description", "Lista de centros de custo", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer();
			}
			wbErr = false;
			// Runs last because on POST it overwrites sCallerURL again with the value-decoded
			// hidden field and restores the grid's saved paging fields.
			STRUP3Q0( ) ;
		}

		protected void WS3Q2( )
		{
			START3Q2( ) ;
			EVT3Q2( ) ;
		}

		/// <summary>
		/// Dispatches the button event posted in _EventName. It runs only on POST, with no redirect
		/// pending, no return in progress and no error. The name splits into a one-letter type and
		/// a body: "E'FIRST'." gives type "E" and body "'FIRST'.", and the trailing "." is then
		/// removed to leave "'FIRST'", which selects the handler. A body without the final dot
		/// loses its last four characters into sEvtType and matches no branch.
		/// </summary>
		protected void EVT3Q2( )
		{
			if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					/* Read Web Events */
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(StringUtil.Trim( sEvtType), "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( StringUtil.StrCmp(StringUtil.Trim( sEvtType), ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								// RFR and REFRESH (the Ok button posts EREFRESH.) only mark the
								// event handled; the grid is read again by Refresh in WE3Q2 in any
								// case.
								if ( StringUtil.StrCmp(StringUtil.Trim( sEvt), "RFR") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(StringUtil.Trim( sEvt), "'FIRST'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event */
									E113Q2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.Trim( sEvt), "'LAST'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event */
									E123Q2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.Trim( sEvt), "'NEXT'") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event */
									E133Q2 ();
								}
								else if ( StringUtil.StrCmp(StringUtil.Trim( sEvt), "REFRESH") == 0 )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
							}
							else
							{
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						// Any non-empty event name is marked handled, whether or not a branch
						// above matched it.
						context.wbHandled = 1;
					}
				}
			}
		}

		/// <summary>
		/// Ends the request. When a return is in progress it goes back to sCallerURL or, with no
		/// caller URL, writes a page whose script closes the window. A pending wjLoc redirect comes
		/// next. Otherwise Refresh writes the head and rows, the same two checks are repeated, and
		/// only when neither applies is the form closed with its hidden fields and scripts.
		/// </summary>
		protected void WE3Q2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body>"+"<script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
				{
					context.Redirect( context.wjLoc) ;
					// Clears wjLoc after redirecting so the context carries no pending target.
					context.wjLoc = "";
				}
				else
				{
					Rfr0gs = true;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body>"+"<script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc) ;
							context.wjLoc = "";
						}
						else
						{
							RenderHtmlCloseForm3Q2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets control names and the grid's default look once per initialize cycle; nDonePA is
		/// cleared only by initialize.
		/// </summary>
		protected void PA3Q2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock1_Name = "Textblock1" ;
				initialize_properties( ) ;
				nDonePA = 1;
			}
		}

		/// <summary>
		/// Called before each handled event and on GET; it has no body, so those calls change
		/// nothing.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes one grid row from A421CctCod, A422CctNom and A661AreDes. The leading WB3Q0 call
		/// writes the page head and grid header when this is the first row. Each cell holds a
		/// hidden input with the raw value plus a span with the formatted value; code and name
		/// spans are wrapped in a javascript: link calling GX_js_return with the code. The row
		/// index then advances and control names are rebuilt from it.
		/// </summary>
		protected void sendrow_222( )
		{
			WB3Q0( ) ;
			if ( subSubfile1_Backcolorstyle == 0 )
			{
				subSubfile1_Backstyle = 0;
				if ( StringUtil.Len( subSubfile1_Class) > 0 )
				{
					subSubfile1_Linesclass = subSubfile1_Class+"Odd";
				}
			}
			else
			{
				if ( subSubfile1_Backcolorstyle == 1 )
				{
					subSubfile1_Backstyle = 0;
					subSubfile1_Backcolor = subSubfile1_Allbackcolor;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
					}
				}
				else
				{
					if ( subSubfile1_Backcolorstyle == 2 )
					{
						subSubfile1_Backstyle = 1;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Odd";
						}
						subSubfile1_Backcolor = (int)(0xFFFFFF);
					}
					else
					{
						if ( subSubfile1_Backcolorstyle == 3 )
						{
							subSubfile1_Backstyle = 1;
							if ( (0==nGXsfl_22_idx%2) )
							{
								subSubfile1_Backcolor = (int)(0xFFFFFF);
								if ( StringUtil.Len( subSubfile1_Class) > 0 )
								{
									subSubfile1_Linesclass = subSubfile1_Class+"Even";
								}
							}
							else
							{
								subSubfile1_Backcolor = (int)(0xFFFFFF);
								if ( StringUtil.Len( subSubfile1_Class) > 0 )
								{
									subSubfile1_Linesclass = subSubfile1_Class+"Odd";
								}
							}
						}
					}
				}
			}
			sClassString = subSubfile1_Linesclass;
			// The <tr> style follows Backcolorstyle rather than Backstyle: color style 0 makes the
			// row transparent, any other style leaves the attribute out.
			sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "")+"";
			WriteHtmlText( "<tr") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Subfile cell */
			ClassString = "Attribute" ;
			StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
			/* Single line edit */
			ROClassString = ClassString;
			// EncodeJSConstant escapes the trimmed code so it can sit inside the single-quoted
			// JavaScript string of the link.
			edtCctCod_Link = "javascript:"+"GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( A421CctCod))+"')";
			// With nEnabled and nRTEnabled both 0 and nVisible 1, gx_single_line_edit2 skips the
			// text box, writes a hidden input named like CCTCOD_0001 holding the raw code, then a
			// span span_CCTCOD_0001 with no class, because sROClassString is passed empty, around
			// the linked formatted code. Size 19 and length 8 only affect the text-box branch,
			// which these flags skip.
			gx_single_line_edit2( edtCctCod_Internalname, StringUtil.RTrim( A421CctCod), 19, 8, 1, 0, 0, 0, 0, 0, edtCctCod_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A421CctCod, "@!")), "", 0, edtCctCod_Jsonclick, "", 22, 1, 1, "'HLP_HLCentC.htm'");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Subfile cell */
			ClassString = "Attribute" ;
			StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
			/* Single line edit */
			ROClassString = ClassString;
			// The name cell links with the code, not the name, so clicking either cell returns the
			// same value to the opener.
			edtCctNomCent_Link = "javascript:"+"GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( A421CctCod))+"')";
			gx_single_line_edit2( edtCctNomCent_Internalname, StringUtil.RTrim( A422CctNom), 34, 35, 1, 0, 0, 0, 0, 0, edtCctNomCent_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A422CctNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtCctNomCent_Jsonclick, "", 22, 1, 1, "'HLP_HLCentC.htm'");
			WriteHtmlTextNl( "</td>") ;
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Subfile cell */
			ClassString = "Attribute" ;
			StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
			/* Single line edit */
			ROClassString = ClassString;
			// The area cell gets no link URL, so gx_link_start writes no anchor and its span holds
			// plain text.
			gx_single_line_edit2( edtAreDes_Internalname, StringUtil.RTrim( A661AreDes), 29, 30, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A661AreDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtAreDes_Jsonclick, "", 22, 1, 1, "'HLP_HLCentC.htm'");
			WriteHtmlTextNl( "</td>") ;
			WriteHtmlTextNl( "</tr>") ;
			// Advances the index and rebuilds the control names so each row's fields are unique:
			// index 2 gives "0002" and names such as CCTCOD_0002.
			nGXsfl_22_idx = (short)(nGXsfl_22_idx+1);
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)), 4, "0");
			edtCctCod_Internalname = "CCTCOD_"+sGXsfl_22_idx;
			edtCctNomCent_Internalname = "CCTNOMCENT_"+sGXsfl_22_idx;
			edtAreDes_Internalname = "AREDES_"+sGXsfl_22_idx;
		}

		protected void Refresh( )
		{
			RF3Q2( ) ;
		}

		/// <summary>
		/// Renders the grid. It sets wbStart so the first WB3Q0 call writes the grid header, names
		/// row 1's controls, and, unless a redirect or return is pending, reads cursor 0 row by
		/// row. Each fetch lands in element 0 of the H003Q2 buffers, which are copied into the A*
		/// fields before E143Q2 writes the row. A provider status of 101 ends the loop.
		/// </summary>
		protected void RF3Q2( )
		{
			wbStart = 22;
			nGXsfl_22_idx = 1;
			sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_22_idx), 4, 0), 4, "0");
			edtCctCod_Internalname = "CCTCOD_"+sGXsfl_22_idx;
			edtCctNomCent_Internalname = "CCTNOMCENT_"+sGXsfl_22_idx;
			edtAreDes_Internalname = "AREDES_"+sGXsfl_22_idx;
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H003Q2 */
				pr_default.execute(0);
				nGXsfl_22_idx = 1;
				Subfile1_nEOF = 0;
				while ( (pr_default.getStatus(0) != 101) )
				{
					A660AreCod = H003Q2_A660AreCod[0];
					n660AreCod = H003Q2_n660AreCod[0];
					A661AreDes = H003Q2_A661AreDes[0];
					n661AreDes = H003Q2_n661AreDes[0];
					A422CctNom = H003Q2_A422CctNom[0];
					n422CctNom = H003Q2_n422CctNom[0];
					A421CctCod = H003Q2_A421CctCod[0];
					A661AreDes = H003Q2_A661AreDes[0];
					n661AreDes = H003Q2_n661AreDes[0];
					/* Execute user event: Load */
					E143Q2 ();
					pr_default.readNext(0);
				}
				// The loop above exits only on status 101, so this always sets the end flag that
				// RenderHtmlCloseForm3Q2 saves.
				if ( (pr_default.getStatus(0) == 101) )
				{
					Subfile1_nEOF = 1;
				}
				pr_default.close(0);
				// The final WB3Q0 call, with wbEnd set, closes the grid table. With zero rows it
				// is also the first call, so it writes the page head and an empty grid that still
				// has its title row.
				wbEnd = 22;
				WB3Q0( ) ;
			}
		}

		/// <summary>
		/// Page count from the COUNT(*) cursor and the page size: the quotient is truncated, and
		/// one page is added when the division leaves a remainder.
		/// </summary>
		protected int subSubfile1_Pagecount( )
		{
			Subfile1_nRecordCount = subSubfile1_Recordcount( );
			if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage( ))))));
			}
			return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage( ))))+1));
		}

		/// <summary>
		/// Runs cursor 1, a COUNT(*) over the whole table, and reads the single integer getResults
		/// stored in H003Q3_ASubfile1_[0]; the value is also kept in Subfile1_nRecordCount.
		/// </summary>
		protected int subSubfile1_Recordcount( )
		{
			/* Using cursor H003Q3 */
			pr_default.execute(1);
			Subfile1_nRecordCount = H003Q3_ASubfile1_[0] ;
			pr_default.close(1);
			return Subfile1_nRecordCount ;
		}

		/// <summary>
		/// Fixed page size that every paging helper below divides or steps by.
		/// </summary>
		protected int subSubfile1_Recordsperpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Resets the first-record offset to the start; the offset reaches the client only through
		/// the hidden field written when the form closes.
		/// </summary>
		protected short subsubfile1_firstpage( )
		{
			Subfile1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Moves the offset forward by one page only when the last render filled at least a page
		/// (nRC_Subfile1) and the end of data was not reached. Otherwise it leaves the offset and
		/// returns 2, while 0 means it moved.
		/// </summary>
		protected short subsubfile1_nextpage( )
		{
			if ( ( nRC_Subfile1 >= subSubfile1_Recordsperpage( ) ) && ( Subfile1_nEOF == 0 ) )
			{
				Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Moves the offset back one page when at least a full page lies before it; otherwise it
		/// leaves the offset and returns 2.
		/// </summary>
		protected short subsubfile1_previouspage( )
		{
			if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
			{
				Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
			}
			else
			{
				return 2 ;
			}
			return 0 ;
		}

		/// <summary>
		/// Puts the offset at the start of the final page. When the count exceeds the page size it
		/// is the count minus one page if the count divides evenly, else the count minus the
		/// remainder, so a partial last page starts right after the last full one. Otherwise the
		/// offset is 0.
		/// </summary>
		protected short subsubfile1_lastpage( )
		{
			Subfile1_nRecordCount = subSubfile1_Recordcount( );
			if ( Subfile1_nRecordCount > subSubfile1_Recordsperpage( ) )
			{
				if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
				{
					Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-subSubfile1_Recordsperpage( ));
				}
				else
				{
					Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))));
				}
			}
			else
			{
				Subfile1_nFirstRecordOnPage = 0;
			}
			return 0 ;
		}

		/// <summary>
		/// On POST restores what RenderHtmlCloseForm3Q2 saved (row count, value-decoded caller URL,
		/// offset, end flag), so the paging handlers EVT3Q2 calls next see the previous render's
		/// state. On GET there is nothing to restore.
		/// </summary>
		protected void STRUP3Q0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0;
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
				Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Enter handler, which records the current record's code as the result and sets
		/// nUserReturn so WE3Q2 leaves the page; returnInSub then stops the rest of this method.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: Enter */
			E153Q2 ();
			if (returnInSub) return;
		}

		protected void E153Q2( )
		{
			/* Enter Routine */
			AV5CctCod = A421CctCod;
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Handler for the 'LAST' event: moves the offset to the final page before WE3Q2 refreshes
		/// the grid.
		/// </summary>
		protected void E123Q2( )
		{
			/* 'Last' Routine */
			subsubfile1_lastpage( ) ;
		}

		/// <summary>
		/// Handler for the 'FIRST' event: resets the offset to the first page.
		/// </summary>
		protected void E113Q2( )
		{
			/* 'First' Routine */
			subsubfile1_firstpage( ) ;
		}

		/// <summary>
		/// Handler for the 'NEXT' event: advances the offset when a full page was shown and data
		/// remains.
		/// </summary>
		protected void E133Q2( )
		{
			/* 'Next' Routine */
			subsubfile1_nextpage( ) ;
		}

		/// <summary>
		/// Moves the offset back one page through subsubfile1_previouspage.
		/// </summary>
		protected void E163Q2( )
		{
			/* 'Previous' Routine */
			subsubfile1_previouspage( ) ;
		}

		/// <summary>
		/// Load handler, run once per fetched row: writes the row and counts it in
		/// Subfile1_nCurrentRecord, which initialize resets to 0.
		/// </summary>
		private void E143Q2( )
		{
			/* Load Routine */
			sendrow_222( ) ;
			Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
		}

		/// <summary>
		/// Writes the button bar in layout table TABLE1: first, previous, next and last page
		/// buttons, Ok (posts EREFRESH.), Fechar and help, then hands on to wb_table1_6_3Q2e. Each
		/// button's leading onclick code is GX_setgridevent(22, index). The index is still 1 here,
		/// because the bar is written with the first row or, when there are no rows, after the
		/// loop.
		/// </summary>
		protected void wb_table1_6_3Q2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
				}
				sStyleString = "" ;
				WriteHtmlText( " class=\""+"Table"+"\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 7,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 8,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 9,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 10,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 11,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 12,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 1 makes this a SUBMIT input, but nJScriptCode 1 puts GX_js_close();return
				// false; in onclick, and returning false cancels the submit, so the click runs the
				// close script instead of posting.
				gx_button_ctrl2( 1, bttButton1_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton1_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 13,'',22)\"";
				ClassString = "BtnEnter";
				StyleString = "";
				// nReset 2 renders a plain BUTTON; nJScriptCode 3 makes onclick call GX_help with
				// the lower-cased caller string, here 'hlp_hlcentc.htm'.
				gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(22), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)+");", "", "'HLP_HLCentC.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_6_3Q2e( true) ;
			}
			else
			{
				wb_table1_6_3Q2e( false) ;
			}
		}

		/// <summary>
		/// Entry for hosts that pass parameters directly: creates objects, initializes, and stores
		/// the code, so getresponse can run without reading the URL.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV5CctCod = (string)obj[0];
		}

		/// <summary>
		/// Renders the page for a host. It swaps in a local message list, keeps the host's base URL
		/// and sets nGotPars so INITWEB would not read URL parameters. It then runs the same PA, WS
		/// and WE stages as webExecute but without initialize, so setparameters must come first.
		/// The host's list is restored afterwards, and output goes through the normal writer, so
		/// the return value is always empty.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA3Q2( ) ;
			WS3Q2( ) ;
			WE3Q2( ) ;
			cleanup();
			context.GX_msglist= BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the theme stylesheet, then writes one script tag per entry of Form.Jscriptsrc
		/// (1-based), all inside &lt;head&gt;.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
			}
		}

		/// <summary>
		/// Writes the client script. GX_js_return(CctCod), the target of every row link, acts only
		/// when an opener with GXPARAMETERS exists. It assigns the code to prompt field 0, then
		/// submits the opener with an EGET. event when opener.GXISGET is set, or otherwise focuses
		/// the receiving control unless it is hidden and calls the opener's close handler if
		/// defined. It then closes this window; without an opener nothing happens.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "function GX_js_return( CctCod) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
			WriteHtmlTextNl( "GXAssignPromptField(0,CctCod);") ;
			WriteHtmlTextNl( "if (opener.GXISGET) {") ;
			WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
			WriteHtmlTextNl( "} else {") ;
			WriteHtmlTextNl( "if (opener.GXPARAMETERS[0].Ctrl.type != 'hidden') {") ;
			WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[0]); }") ;
			WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
			WriteHtmlTextNl( "} } self.close();} }") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			// While no return is in progress it declares this page's own empty GXPARAMETERS and
			// sets focus if a control was named; during a return it writes the same opener
			// notification inline and closes the window.
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.RTrim( GX_FocusControl) != "" )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			else
			{
				WriteHtmlTextNl( "if (opener != null)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (opener.GXPARAMETERS != null)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "if (opener.GXISGET)") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "else") ;
				WriteHtmlTextNl( "{") ;
				WriteHtmlTextNl( "opener.GXPARAMETERS[0].Ctrl.focus();") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "}") ;
				WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
				WriteHtmlTextNl( "self.close();") ;
				WriteHtmlTextNl( "}") ;
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hlcentc.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input; the value goes through SendWebValue while the name is written as
		/// given, so callers pass fixed or built control names.
		/// </summary>
		private void gx_hidden_field( string sCtrlName, string sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Maps a script code to click JavaScript: 1 closes, 2 clears the form, 3 opens help with
		/// the lower-cased caller, 5 sets the event and submits. Any other code, including 0 as
		/// passed everywhere on this page, gives an empty string.
		/// </summary>
		private string gx_js_code( int nJScriptCode, string sEventName, string sCallerPgm )
		{
			if ( nJScriptCode == 1 )
			{
				return "GX_js_close();" ;
			}
			else if ( nJScriptCode == 2 )
			{
				return "ClearForm( this.form);" ;
			}
			else if ( nJScriptCode == 3 )
			{
				return "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
			}
			else if ( nJScriptCode == 5 )
			{
				return "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
			}
			return "" ;
		}

		/// <summary>
		/// Writes a text label. nFormat 2 omits the surrounding span and writes the caption raw; 0
		/// encodes it, 3 encodes with SendWebValueSpace, and any other value writes it raw inside a
		/// span. When enabled, the caption is wrapped by gx_start_js_anchor and gx_end_js_anchor,
		/// which must receive the same arguments for their tags to pair. The title call passes
		/// StyleString as sTags, which becomes the span style.
		/// </summary>
		private void gx_label_ctrl( string sInternalName, int nVisible, int nEnabled, short nFormat, string sCaption, string sLinkURL, string sLinkTarget, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sClassString, string sCallerPgm )
		{
			string sGXOnClickCode ;
			// A hidden label gets display:none placed before the caller's style text.
			string sLblStyle = ((nVisible != 0) ? "" : ";display:none;")+sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sLblStyle) > 0 )
				{
					WriteHtmlText( " style=\""+sLblStyle+"\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				sGXOnClickCode = gx_js_code( nJScriptCode, sEventName, sCallerPgm) ;
				gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
			}
			else
			{
				sGXOnClickCode = "" ;
			}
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
				gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Chooses how to open the anchor: user and generated code combined as if(user){generated},
		/// either one alone as a javascript: href, or a plain link from gx_link_start when both are
		/// empty. gx_end_js_anchor applies the same emptiness tests, so one &lt;/a&gt; matches
		/// whatever was opened here, or none when nothing was.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode, string sUserOnClickCode, string sLinkURL, string sLinkTarget )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget) ;
				}
			}
		}

		/// <summary>
		/// An empty URL writes nothing, and gx_link_end then writes no closing tag either; the
		/// target attribute is added only when one is given.
		/// </summary>
		private void gx_link_start( string sLinkURL, string sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		private void gx_end_js_anchor( string sGXOnClickCode, string sUserOnClickCode, string sLinkURL )
		{
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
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
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		private void gx_msg_list( string sCtrlName, int nDisplayMode, string sStyleString, string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
		}

		/// <summary>
		/// Writes the context's messages, if any, inside one span. Display mode 2 puts each on its
		/// own line with &lt;br/&gt;; any other mode, including the 1 set in initialize_properties,
		/// lists them as &lt;menu&gt;/&lt;li&gt; items. The list is emptied afterwards so each
		/// message is shown once, and sCtrlName is not written.
		/// </summary>
		private void gx_msg_list2( string sCtrlName, int nDisplayMode, string sStyleString, string sClassString, bool bUseClasses )
		{
			int nMsg ;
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
					for ( nMsg = 1 ; nMsg <= context.GX_msglist.ItemCount ; nMsg++ )
					{
						gx_msg_item( nMsg, bUseClasses) ;
						WriteHtmlText( "<br/>") ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					for ( nMsg = 1 ; nMsg <= context.GX_msglist.ItemCount ; nMsg++ )
					{
						WriteHtmlText( "<li>") ;
						gx_msg_item( nMsg, bUseClasses) ;
						WriteHtmlText( "</li>") ;
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// With bUseClasses, type 1 items are wrapped in the ErrorMessages class and all other
		/// types in WarningMessages; without it the text is written bare.
		/// </summary>
		private void gx_msg_item( int nMsg, bool bUseClasses )
		{
			if ( bUseClasses && ( context.GX_msglist.getItemType(nMsg) == 1 ) )
			{
				WriteHtmlText( "<span class=\"ErrorMessages\">") ;
			}
			else if ( bUseClasses )
			{
				WriteHtmlText( "<span class=\"WarningMessages\">") ;
			}
			WriteHtmlText( context.GX_msglist.getItemText(nMsg)) ;
			if ( bUseClasses )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Shorter overload: passes nRTVisible 1 and forwards the remaining arguments to
		/// gx_single_line_edit2.
		/// </summary>
		private void gx_single_line_edit( string sCtrlName, string sValue, int nSize, int nLength, int nVisible, int nEnabled, int nRTEnabled, short nIsPassword, short nFormat, string sLinkURL, string sLinkTarget, string sStyleString, string sClassString, string sROClassString, string sFormatedValue, string sTags, int nJScriptCode, string sUserOnClickCode, string sEventName, int nParentId, short bHasTheme, short nAutoComplete, string sCallerPgm )
		{
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
		}

		/// <summary>
		/// Renders a field in one of several forms. If enabled (nEnabled) or runtime-enabled
		/// (nRTEnabled) and visible by either flag, it writes a text or password &lt;input&gt;; if
		/// enabled but visible by neither, a hidden input plus a hidden placeholder span. When
		/// nEnabled is 0 it adds a hidden input if nRTEnabled is also 0, then a read-only span with
		/// the formatted value, optionally linked, or only a placeholder span when not visible.
		/// </summary>
		private void gx_single_line_edit2( string sCtrlName, string sValue, int nSize, int nLength, int nVisible, int nRTVisible, int nEnabled, int nRTEnabled, short nIsPassword, short nFormat, string sLinkURL, string sLinkTarget, string sStyleString, string sClassString, string sROClassString, string sFormatedValue, string sTags, int nJScriptCode, string sUserOnClickCode, string sEventName, int nParentId, short bHasTheme, short nAutoComplete, string sCallerPgm )
		{
			string sSpanStyle = sStyleString ;
			string sGXOnClickCode = "" ;
			string sSpanClass ;
			// The text box gets display:none when nVisible is 0, or when nEnabled is 0 while
			// nRTEnabled is exactly 1.
			sStyleString += ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;" ;
			if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
			{
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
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
					WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
					WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\""+sClassString+"\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\""+sStyleString+"\" ") ;
					}
					WriteHtmlText( sTags) ;
					WriteHtmlText( ">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue) ;
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue) ;
				}
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					if ( bHasTheme == 0 )
					{
						sSpanClass = sClassString ;
					}
					else if ( nParentId == 0 )
					{
						// Read-only class: without a theme the normal class is used. With a theme,
						// top-level fields (nParentId 0) prefix "Readonly" to the normal class and
						// grid fields prefix it to sROClassString, unless that class is empty or
						// already has "Readonly" at position 1; "Attribute" becomes
						// "ReadonlyAttribute".
						if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
						{
							sSpanClass = sClassString ;
						}
						else
						{
							sSpanClass = "Readonly"+sClassString ;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
						{
							sSpanClass = sROClassString ;
						}
						else
						{
							sSpanClass = "Readonly"+sROClassString ;
						}
					}
					if ( nFormat != 2 )
					{
						// The span alone gets display:none when only nRTVisible kept the field in
						// the output.
						sSpanStyle += ( nVisible == 0 ) ? ";display:none;" : "" ;
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sSpanClass) > 0 )
						{
							WriteHtmlText( " class=\""+sSpanClass+"\"") ;
						}
						if ( StringUtil.Len( sSpanStyle) > 0 )
						{
							WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
						}
						WriteHtmlText( ">") ;
						sGXOnClickCode = gx_js_code( nJScriptCode, sEventName, sCallerPgm) ;
						gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
						// A password shows nSize asterisks instead of its value; size 19 gives 19
						// asterisks.
						SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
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
		/// Overload without a tooltip; forwards an empty one to gx_button_ctrl2.
		/// </summary>
		private void gx_button_ctrl( int nReset, string sCtrlName, string sCaption, string sAccesskey, string sStyleString, string sClassString, int nVisible, int nEnabled, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sJsCode, string sJsDynCode, string sCallerPgm )
		{
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
		}

		/// <summary>
		/// Writes an &lt;input&gt; button: nReset 1 gives SUBMIT, 0 RESET, anything else BUTTON. An
		/// access key that GXUtil finds in the caption, or failing that in the tooltip, replaces
		/// sAccesskey and is removed from the displayed text. gxevent carries the event name for
		/// client code. A disabled button gets DISABLED on browser types the context reports as 1,
		/// or as 2 with a version string of "5.0" or higher by string comparison, and
		/// onclick="return false;" otherwise.
		/// </summary>
		private void gx_button_ctrl2( int nReset, string sCtrlName, string sCaption, string sTooltipText, string sAccesskey, string sStyleString, string sClassString, int nVisible, int nEnabled, int nJScriptCode, string sUserOnClickCode, string sEventName, string sTags, string sJsCode, string sJsDynCode, string sCallerPgm )
		{
			string sOnClickCode ;
			string sKey ;
			sStyleString += ( nVisible != 0 ) ? "" : ";display:none;" ;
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
			sKey = GXUtil.AccessKey( sCaption) ;
			sCaption = GXUtil.AccessKeyCaption( sCaption) ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") == 0 )
			{
				sKey = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( sKey), "") != 0 )
			{
				sAccesskey = sKey ;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
			WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
			if ( nEnabled == 0 )
			{
				if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) ) )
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
					sOnClickCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sOnClickCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
				}
				else
				{
					sOnClickCode = "" ;
				}
				// sJsCode runs first: for this page's page buttons that is GX_setgridevent(22,1);
				// followed by gxdisableformnvis();GX_setevent('...');, after which the SUBMIT
				// input posts the form.
				sOnClickCode = sJsCode+sOnClickCode ;
				gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode) ;
			}
			WriteHtmlText( " ") ;
			WriteHtmlText( sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Writes one event attribute. With user code it guards the generated code as
		/// if(user){generated} else return false, or, when there is no generated code, as
		/// if(!(user)) return false. Without user code it writes the generated code alone, or
		/// nothing when that is empty.
		/// </summary>
		private void gx_on_js_event( string sEventName, string sEventJsCode, string sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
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
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
				}
			}
		}

		/// <summary>
		/// Fixes the HTML ids of the title, buttons, layout table, form and grid, the grid's
		/// default look (class Grid, back color style 0, so rows render as GridOdd), and message
		/// display mode 1, which makes gx_msg_list2 use a list.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_enter1_Internalname = "BTN_ENTER1";
			bttButton1_Internalname = "BUTTON1";
			bttBtn_help1_Internalname = "BTN_HELP1";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subSubfile1_Internalname = "SUBFILE1";
			edtAreDes_Jsonclick = "";
			edtCctNomCent_Jsonclick = "";
			edtCctNomCent_Link = "";
			edtCctCod_Jsonclick = "";
			subSubfile1_Backstyle = 1;
			edtCctCod_Link = "";
			subSubfile1_Titlebackstyle = 1;
			subSubfile1_Class = "Grid";
			subSubfile1_Backcolorstyle = 0;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Flushes the buffered HTML first, then closes cursors; connections are closed only when
		/// this page owns its context (IsMain), leaving a host's connections open.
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
		/// Resets request state and builds the data store provider. The arrays given for each
		/// cursor must stay in the order getResults writes them: for cursor 0, area code, its null
		/// flag, area description, its flag, name, its flag, then code; for cursor 1, the single
		/// count. Each array holds one element because rows are fetched one at a time.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0 ;
			nGotPars = 0 ;
			gxfirstwebparm = "";
			AV5CctCod = "";
			GxWebError = 0 ;
			wbTemp = 0 ;
			idxLst = 0 ;
			Form = new GXWebForm();
			addContentType = false ;
			sDynURL = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			FormProcess = "";
			nRC_Subfile1 = 0 ;
			Subfile1_nFirstRecordOnPage = 0 ;
			Subfile1_nEOF = 0 ;
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
			ClassString = "";
			StyleString = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			subSubfile1_Backcolorstyle = 0 ;
			subSubfile1_Backstyle = 0 ;
			subSubfile1_Class = "";
			subSubfile1_Linesclass = "";
			subSubfile1_Backcolor = 0 ;
			subSubfile1_Allbackcolor = 0 ;
			subSubfile1_Internalname = "";
			subSubfile1_Titlebackstyle = 0 ;
			subSubfile1_Titlebackcolor = 0 ;
			GXSUBMITID = "";
			Rfr0gs = false ;
			wbErr = false;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			nDonePA = 0;
			lblTextblock1_Name = "";
			ROClassString = "";
			edtCctCod_Link = "";
			A421CctCod = "";
			edtCctCod_Internalname = "";
			edtCctCod_Jsonclick = "";
			edtCctNomCent_Link = "";
			edtCctNomCent_Internalname = "";
			A422CctNom = "";
			edtCctNomCent_Jsonclick = "";
			edtAreDes_Internalname = "";
			A661AreDes = "";
			edtAreDes_Jsonclick = "";
			scmdbuf = "";
			H003Q2_A660AreCod = new string[] {""} ;
			H003Q2_n660AreCod = new bool[] {false} ;
			H003Q2_A661AreDes = new string[] {""} ;
			H003Q2_n661AreDes = new bool[] {false} ;
			H003Q2_A422CctNom = new string[] {""} ;
			H003Q2_n422CctNom = new bool[] {false} ;
			H003Q2_A421CctCod = new string[] {""} ;
			A660AreCod = "";
			n660AreCod = false;
			n661AreDes = false;
			n422CctNom = false;
			Subfile1_nRecordCount = 0 ;
			H003Q3_ASubfile1_ = new int[1] ;
			nDoneStart = 0;
			returnInSub = false;
			Subfile1_nCurrentRecord = 0;
			tblTable1_Internalname = "";
			TempTags = "";
			bttBtn_first_Internalname = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Internalname = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Internalname = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Internalname = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_enter1_Internalname = "";
			bttBtn_enter1_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttBtn_help1_Internalname = "";
			bttBtn_help1_Jsonclick = "";
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GX_FocusControl = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			this.pr_default = new DataStoreProvider(context, new hlcentc__default(),
				new Object[][] {
					new Object[] {
					H003Q2_A660AreCod, H003Q2_n660AreCod, H003Q2_A661AreDes, H003Q2_n661AreDes, H003Q2_A422CctNom, H003Q2_n422CctNom, H003Q2_A421CctCod
					}
					, new Object[] {
					H003Q3_ASubfile1_
					}
				}
			);
			context.Gx_err = 0;
		}

		private short gxajaxcallmode ;
		/// <summary>
		/// 1-based index of the grid row being written; its four-digit text form sGXsfl_22_idx
		/// starts at "0001" to match.
		/// </summary>
		private short nGXsfl_22_idx=1 ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		/// <summary>
		/// Rows written in the last render, saved in a hidden field and restored on POST for the
		/// paging decisions.
		/// </summary>
		private short nRC_Subfile1 ;
		/// <summary>
		/// 1 once the row cursor is exhausted; saved and restored with nRC_Subfile1.
		/// </summary>
		private short Subfile1_nEOF ;
		/// <summary>
		/// wbEnd and wbStart hold 22 to ask wb_table1_6_3Q2e to close or open the grid table, and
		/// are reset to 0 and -1 once that is done.
		/// </summary>
		private short wbEnd ;
		private short wbStart ;
		private short subSubfile1_Backcolorstyle ;
		private short subSubfile1_Backstyle ;
		private short subSubfile1_Titlebackstyle ;
		private short nDonePA ;
		private short nDoneStart ;
		private short nGXWrapped ;
		private int idxLst ;
		/// <summary>
		/// Offset of the page's first record, changed by the paging handlers and carried between
		/// requests in a hidden field.
		/// </summary>
		private int Subfile1_nFirstRecordOnPage ;
		private int subSubfile1_Backcolor ;
		private int subSubfile1_Allbackcolor ;
		private int subSubfile1_Titlebackcolor ;
		private int Subfile1_nRecordCount ;
		private int Subfile1_nCurrentRecord ;
		private String gxfirstwebparm ;
		/// <summary>
		/// The code read from the URL by INITWEB or set by setparameters, overwritten by the Enter
		/// handler and returned by execute.
		/// </summary>
		private String AV5CctCod ;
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
		private String lblTextblock1_Internalname ;
		private String lblTextblock1_Jsonclick ;
		private String subSubfile1_Class ;
		private String subSubfile1_Linesclass ;
		private String subSubfile1_Internalname ;
		private String sStyleString ;
		private String sClassString ;
		private String GXSUBMITID ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String sGXsfl_22_idx="0001" ;
		private String lblTextblock1_Name ;
		private String ROClassString ;
		private String edtCctCod_Link ;
		private String A421CctCod ;
		private String edtCctCod_Internalname ;
		private String edtCctCod_Jsonclick ;
		private String edtCctNomCent_Link ;
		private String edtCctNomCent_Internalname ;
		private String A422CctNom ;
		private String edtCctNomCent_Jsonclick ;
		private String edtAreDes_Internalname ;
		private String A661AreDes ;
		private String edtAreDes_Jsonclick ;
		private String scmdbuf ;
		private String A660AreCod ;
		private String tblTable1_Internalname ;
		private String TempTags ;
		private String bttBtn_first_Internalname ;
		private String bttBtn_first_Jsonclick ;
		private String bttBtn_previous_Internalname ;
		private String bttBtn_previous_Jsonclick ;
		private String bttBtn_next_Internalname ;
		private String bttBtn_next_Jsonclick ;
		private String bttBtn_last_Internalname ;
		private String bttBtn_last_Jsonclick ;
		private String bttBtn_enter1_Internalname ;
		private String bttBtn_enter1_Jsonclick ;
		private String bttButton1_Internalname ;
		private String bttButton1_Jsonclick ;
		private String bttBtn_help1_Internalname ;
		private String bttBtn_help1_Jsonclick ;
		private String GX_FocusControl ;
		private String GXt_char7 ;
		private String GXt_char6 ;
		private String GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// True once the page head has been written in this request.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n660AreCod ;
		private bool n661AreDes ;
		private bool n422CctNom ;
		private bool returnInSub ;
		private GxStringCollection Formheaderjscriptsrc ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private IDataReader H003Q2 ;
		private String[] H003Q2_A660AreCod ;
		private bool[] H003Q2_n660AreCod ;
		private String[] H003Q2_A661AreDes ;
		private bool[] H003Q2_n661AreDes ;
		private String[] H003Q2_A422CctNom ;
		private bool[] H003Q2_n422CctNom ;
		private String[] H003Q2_A421CctCod ;
		private IDataReader H003Q3 ;
		private int[] H003Q3_ASubfile1_ ;
		/// <summary>
		/// BackMsgLst keeps the host's message list while getresponse runs with LclMsgLst in its
		/// place.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private String aP0_CctCod ;
		/// <summary>
		/// Runs the cursors of hlcentc__default and fills the buffer arrays given to it in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the SQL for the page's two cursors and copies each result row into the buffers that
	/// hlcentc.initialize passes in.
	/// </summary>
	public class hlcentc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns cursor 0 (the row list) and cursor 1 (the count) at the indexes that
		/// pr_default.execute(0) and execute(1) use.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			}
;
		}

		/// <summary>
		/// Cursor definitions shared by all instances and built on first use.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built only once; later calls return immediately with the existing array.
			if ( def != null )
				return;
			Object[] prmH003Q2 ;
			// Neither statement takes parameters, so both parameter lists are empty.
			prmH003Q2 = new Object[] {
			} ;
			Object[] prmH003Q3 ;
			prmH003Q3 = new Object[] {
			} ;
			// Cursor 0 selects area code, area description, name and code of every row, ordered by
			// code, which is the grid's row order. Cursor 1 counts all rows. Both read with the
			// NOLOCK table hint.
			def= new CursorDef[] {
				 new CursorDef(@"H003Q2", "SELECT [AreCod], [AreDes], [CctNom], [CctCod] FROM [CentroDeCusto] WITH (NOLOCK) ORDER BY [CctCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Q2,100,0 )
				,new CursorDef(@"H003Q3", "SELECT COUNT(*) FROM [CentroDeCusto] WITH (NOLOCK)",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003Q3,1,0 )
			 };
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer. Cursor 0 reads columns 1 to 4 in
		/// SELECT order with maximum lengths 20, 30, 35 and 8, storing wasNull after each of the
		/// first three, while the code column gets no null flag; cursor 1 reads the count as an
		/// int.
		/// </summary>
		public void getResults( int cursor ,
									IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 20) ;
						((bool[]) buf[1])[0] = rslt.wasNull() ;
						((String[]) buf[2])[0] = rslt.getString(2, 30) ;
						((bool[]) buf[3])[0] = rslt.wasNull() ;
						((String[]) buf[4])[0] = rslt.getString(3, 35) ;
						((bool[]) buf[5])[0] = rslt.wasNull() ;
						((String[]) buf[6])[0] = rslt.getString(4, 8) ;
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						return;
			}
		}
	}

}
