/*
 * Serves a web page that lists the numbers between an initial and a final value that are still
 * free, either as documents or as authorities (per the page captions). The mode string "DOC" or
 * "AUT" comes from the first URL parameter, from execute or from setparameters. Each request runs
 * webExecute: initialize resets state, PA062 assigns control names, and WS062 runs the start
 * routine E14062 (default range and database maximum); on POST, WS062 then overrides the range
 * with the posted values and dispatches the posted event. WE062 then either redirects or calls
 * Refresh, where E12062 checks the range and E13062 probes each number, emitting one grid row per
 * free number through sendrow_222. The first row emission also writes the page head, title,
 * buttons, messages and input table through WB060, and a last WB060 call closes the grid before
 * RenderHtmlCloseForm062 writes hidden state and scripts.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs {
/// <summary>
/// Class habw112.
/// </summary>
public class habw112 : GXHttpHandler
{
   /// <summary>
   /// Standalone constructor: builds its own context, loads the data stores and marks the instance
   /// as main, so cleanup also closes that context's connections.
   /// </summary>
   public habw112( )
   {
      context = new GxContext( );
	  DataStoreUtil.LoadDataStores(context);
	  dsDefault = context.GetDataStore("Default");
       IsMain = true ;
   }

   /// <summary>
   /// Constructor for running inside an existing context; IsMain is false, so cleanup leaves the
   /// shared context's connections open.
   /// </summary>
   public habw112( IGxContext context )
{
      this.context = context;
      IsMain = false ;
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Hides the base release with an empty body, so calling it through this type frees nothing.
	/// </summary>
	public new void release( )
{
}

   /// <summary>
   /// Stores the mode string and runs the full web cycle; initialize leaves AV29TipCad alone, but
   /// INITWEB replaces it with the first request parameter whenever nGotPars is 0 after initpars.
   /// </summary>
   public void execute( string aP0_TipCadastro )
	{
		this.AV29TipCad = aP0_TipCadastro;
		executePrivate();
		return  ;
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
	/// Resets the ajax call mode to 0 and, when no parameters were supplied beforehand (nGotPars ==
	/// 0), takes the mode from the first request parameter; a request for "habw112.aspx?DOC" gives
	/// "DOC".
	/// </summary>
	protected void INITWEB( )
	{
		initpars( ) ;
		gxajaxcallmode = 0;
		if ( nGotPars == 0 )
		{
			gxfirstwebparm = GetNextPar( );
			AV29TipCad = gxfirstwebparm;
		}
	}

	/// <summary>
	/// Fixed order per request: state reset, parameter read, one-time control setup (PA062), start
	/// logic and event dispatch (WS062), then output or redirect (WE062), and cleanup in every
	/// case.
	/// </summary>
	public override void webExecute( )
	{
		createObjects();
		initialize();
		INITWEB( ) ;
		// Both stages are skipped when the ajax mode or a web error was raised, but cleanup still
		// runs afterwards.
		if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
		{
			PA062( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				context.Gx_err = 0;
				// PA062 set this edit to enabled through initialize_properties; forcing it back to
				// 0 makes the description render as a read-only span with a hidden field instead
				// of an input.
				edtavDscmaiordocumento_Enabled = 0;
				WS062( ) ;
				if ( gxajaxcallmode == 0 )
				{
					WE062( ) ;
				}
			}
		}
		cleanup();
	}

	/// <summary>
	/// Starts the HTML document: one meta tag per Form.Meta item (1-based), a compatibility meta,
	/// then content-type handling and the http-equiv items.
	/// </summary>
	protected void RenderHtmlHeaders( )
	{
		wbTemp = context.ResponseContentType( "text/html");
		wbTemp = context.SetHeader("pragma", "no-cache");
		WriteHtmlTextNl( "<html>") ;
		WriteHtmlTextNl( "<head>") ;
		idxLst = 1;
		while ( ( idxLst <= Form.Meta.ItemCount ) )
		{
			WriteHtmlText( "<meta name=\"" + StringUtil.RTrim( Form.Meta.getItemValue(idxLst)) + "\" content=\"");
			SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst)) );
			WriteHtmlTextNl( "\"/>") ;
			idxLst = (int)(idxLst+1);
		}
		WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
		idxLst = 1;
		addContentType = true;
		// A http-equiv item named content-type (compared in lower case) sets the response content
		// type from its text and suppresses the default UTF-8 meta; the item itself is still
		// written by the loop below.
		while ( ( idxLst <= Form.Metaequiv.ItemCount ) )
		{
			if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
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
		while ( ( idxLst <= Form.Metaequiv.ItemCount ) )
		{
			WriteHtmlText( "<meta http-equiv=\"" + StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst)) + "\" content=\"");
			SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst)) );
			WriteHtmlTextNl( "\"/>") ;
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Writes the title, optional base URL, styles and script includes, closes the head and opens
	/// the body and the POST form.
	/// </summary>
	protected void RenderHtmlOpenForm( )
	{
		WriteHtmlText( "<title>") ;
		WriteHtmlText( "Lista documentos / autoridades livres") ;
		WriteHtmlTextNl( "</title>") ;
		// The BASE tag is written only when getresponse supplied a non-empty dynamic URL;
		// webExecute leaves sDynURL empty.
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
		FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
		WriteHtmlText( "<body");
		if ( ( StringUtil.StrCmp("", StringUtil.RTrim( "")) != 0 ) )
		{
			WriteHtmlText( " background=\""+convertURL( "")+"\"");
		}
		WriteHtmlText( " bgcolor=\"" + context.BuildHTMLColor( 0xFFFFFF) + "\""+ FormProcess + ">") ;
		skipLines(1);
		// The form posts back to habw112.aspx with the mode string URL-encoded as the query, so
		// INITWEB reads the same mode again on every postback.
		WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("habw112.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV29TipCad)) +"\">") ;
		// EVT062 reads these three fields on postback to learn which event was fired.
		gx_hidden_field( "_EventName", "");
		gx_hidden_field( "_EventGridId", "");
		gx_hidden_field( "_EventRowId", "");
	}

	/// <summary>
	/// Writes the hidden state that the next POST reads back (grid row count and caller URL),
	/// closes the form and adds the trailing scripts.
	/// </summary>
	protected void RenderHtmlCloseForm062( )
	{
		// The row count goes out as plain digits with no thousands separator; after three rows it
		// is written as "3" and STRUP060 parses it back into nRC_Grid1.
		gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
		gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
		WriteHtmlTextNl( "</form>") ;
		include_jscripts( ) ;
		WriteHtmlTextNl( "</body>") ;
		WriteHtmlTextNl( "</html>") ;
	}

	/// <summary>
	/// Gate that writes the page top only once: while wbLoad is false it renders head, form start,
	/// title and both tables; afterwards it only walks the table chain with wbgen false, so the
	/// grid open and close logic in wb_table2_13_062e still runs.
	/// </summary>
	protected void WB060( )
	{
		if ( ! wbLoad )
		{
			/* Content begin */
			RenderHtmlHeaders( ) ;
			RenderHtmlOpenForm( ) ;
			WriteHtmlText( "<PRE>") ;
			ClassString = "Title";
			StyleString = "";
			gx_label_ctrl( lblTitulo_Internalname, 1, 1, 0, lblTitulo_Caption, "", "", 0, lblTitulo_Jsonclick, "", StyleString, ClassString, "'HLP_Habw112.htm'");
			WriteHtmlText( "</PRE><PRE>") ;
			wb_table1_5_062( true) ;
		}
		else
		{
			wb_table1_5_062( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Writes the message area right after the button table; because the first WB060 call happens
	/// inside E13062, messages added earlier by STRUP060 and E12062 are already in the list here.
	/// </summary>
	protected void wb_table1_5_062e( bool wbgen )
	{
		if ( wbgen )
		{
			WriteHtmlText( "</PRE><PRE>") ;
			ClassString = "ErrorViewer";
			StyleString = "";
			gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
			WriteHtmlText( "</PRE><PRE>") ;
			wb_table2_13_062( true) ;
		}
		else
		{
			wb_table2_13_062( false) ;
		}
		return  ;
	}

	/// <summary>
	/// Tail of the input table; it opens the grid table and header row when RF062 has set wbStart
	/// to 22, and closes the grid when RF062 has set wbEnd to 22.
	/// </summary>
	protected void wb_table2_13_062e( bool wbgen )
	{
		if ( wbgen )
		{
			WriteHtmlText( "</PRE><PRE>") ;
		}
		// wbStart is set to -1 at once so the grid header is written only on the first call of the
		// request.
		if ( wbStart == 22 )
		{
			wbStart = -1;
			// Chooses the row class and background by the grid's back color style 0 to 3; with the
			// values set by initialize_properties (style 0, class "Grid") the lines class becomes
			// "GridOdd".
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// Report style alternates by row index parity: index 2 gives "GridEven", index 3
				// gives "GridOdd"; both branches set the same white color.
				if ( ((int)(nGXsfl_22_idx) % (2)) == 0 )
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"" );
			sStyleString = "";
			if ( StringUtil.StrCmp("Grid", "") != 0 )
			{
				WriteHtmlText( " class=\"")  ;
				WriteHtmlText( "Grid")  ;
				WriteHtmlText( "\"")  ;
			}
			WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
			sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
			WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
			WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
			if ( ( StringUtil.StrCmp("all", "none") != 0 ) && ( StringUtil.StrCmp("all", "") != 0 ) )
			{
				WriteHtmlText( " rules=\""+"all"+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
			}
			WriteHtmlTextNl( ">") ;
			WriteHtmlText( "<tr") ;
			WriteHtmlTextNl( ">") ;
			// Header row class: style 0 gives "GridTitle" with a transparent background, style 1
			// gives "GridUniformTitle", other styles "GridTitle".
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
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
					/* Uniform style subfile background logic. */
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
			sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
			sClassString = subGrid1_Linesclass;
			WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"");
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
			}
			WriteHtmlText( ">") ;
			// The grid has one column, so the header row holds a single empty cell.
			SendWebValue( "") ;
			WriteHtmlTextNl( "</th>") ;
			WriteHtmlTextNl( "</tr>") ;
		}
		// Closing part: nGXsfl_22_idx already points past the last row, so after three rows it is
		// 4 and nRC_Grid1 becomes 3.
		if ( wbEnd == 22 )
		{
			wbEnd = 0;
			nRC_Grid1 = (short)(nGXsfl_22_idx-1);
			WriteHtmlText( "</table>") ;
			WriteHtmlText( "</PRE>") ;
		}
		// Set on every call, so every later WB060 call skips the page top.
		wbLoad = true;
	}

	/// <summary>
	/// Per-request start: resets the render markers, adds the meta items, clears any pending
	/// redirect or user return, picks the caller URL and then runs STRUP060.
	/// </summary>
	protected void START062( )
	{
		wbLoad = false;
		wbEnd = 0;
		wbStart = 0;
		wbTemp = 0;
		Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
		Form.Meta.addItem("Version", "9_0_6-875", 0) ;
		Form.Meta.addItem("Description", "Lista documentos / autoridades livres", 0) ;
		context.wjLoc = "";
		context.nUserReturn = 0;
		context.wbHandled = 0;
		// On POST the caller URL comes from the hidden field written by RenderHtmlCloseForm062; on
		// the first GET it is the HTTP referer.
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			context.sCallerURL = cgiGet( "sCallerURL") ;
		}
		else
		{
			context.sCallerURL = context.GetReferer( ) ;
		}
		wbErr = false;
		STRUP060( ) ;
	}

	protected void WS062( )
	{
		START062( ) ;
		EVT062( ) ;
	}

	/// <summary>
	/// Dispatches the posted event only on POST with no pending redirect, no user return and no
	/// input error from STRUP060.
	/// </summary>
	protected void EVT062( )
	{
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			if ( ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
			{
				sEvt = cgiGet( "_EventName");
				EvtGridId = cgiGet( "_EventGridId");
				EvtRowId = cgiGet( "_EventRowId");
				if ( StringUtil.Len( sEvt) > 0 )
				{
					// For "EENTER." the type is "E" and the rest "ENTER."; the trailing "." is
					// then removed, leaving "ENTER", which runs E11062.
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
								// A refresh event only marks itself handled; dynload_actions has
								// no body, and the page is rebuilt by WE062 anyway.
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
										/* Execute user event: Enter */
										E11062 ();
									}
								}
							}
						}
						else
						{
							// Names not ending in "." have their last four characters moved into
							// sEvtType and cut from sEvt; nothing further is dispatched for them
							// here.
							sEvtType = StringUtil.Right( sEvt, 4);
							sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
						}
					}
					// Any non-empty event name marks the request as handled, whether or not it
					// matched one of the names above.
					context.wbHandled = 1;
				}
			}
		}
	}

	/// <summary>
	/// Finishes the request: a user return closes the window or goes back to the caller, a pending
	/// location is followed, otherwise Refresh renders the page; the same checks run again after
	/// Refresh before the form is closed.
	/// </summary>
	protected void WE062( )
	{
		if ( context.nUserReturn == 1 )
		{
			// With no caller URL a small page that closes the window by script is written;
			// otherwise the response redirects to the caller.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( context.sCallerURL)) == 0 )
			{
				WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
			}
			else
			{
				context.Redirect( context.sCallerURL) ;
				return  ;
			}
			return  ;
		}
		if ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) != 0 )
		{
			context.Redirect( context.wjLoc) ;
			// The pending location is cleared after the redirect so it is not followed a second
			// time.
			context.wjLoc = "" ;
			return  ;
		}
		Rfr0gs = true;
		Refresh( ) ;
		if ( context.nUserReturn == 1 )
		{
			if ( StringUtil.StrCmp("", StringUtil.RTrim( context.sCallerURL)) == 0 )
			{
				WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
			}
			else
			{
				context.Redirect( context.sCallerURL) ;
				return  ;
			}
			return  ;
		}
		if ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) != 0 )
		{
			context.Redirect( context.wjLoc) ;
			context.wjLoc = "" ;
			return  ;
		}
		// The form is closed only on the path where no redirect or return took over.
		RenderHtmlCloseForm062( ) ;
	}

	/// <summary>
	/// Runs its body once per instance (nDonePA): assigns control names and default properties, and
	/// puts the initial focus on the initial-number input.
	/// </summary>
	protected void PA062( )
	{
		if ( nDonePA == 0 )
		{
			lblTitulo_Name = "Titulo";
			lblTextblock2_Name = "Textblock2";
			lblTextblock3_Name = "Textblock3";
			initialize_properties( ) ;
			GX_FocusControl = edtavPosini_Internalname;
			nDonePA = 1;
		}
	}

	protected void dynload_actions( )
	{
		/* End function dynload_actions */
	}

	/// <summary>
	/// Writes one grid row for AV22DocSob. WB060 is called first, so the first row also produces
	/// the page top and the grid header before any row markup.
	/// </summary>
	protected void sendrow_222( )
	{
		WB060( ) ;
		if ( subGrid1_Backcolorstyle == 0 )
		{
			/* None style subfile background logic. */
			subGrid1_Backstyle = 0;
			if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
			{
				subGrid1_Linesclass = subGrid1_Class+"Odd";
			}
		}
		else if ( subGrid1_Backcolorstyle == 1 )
		{
			/* Uniform style subfile background logic. */
			subGrid1_Backstyle = 0;
			subGrid1_Backcolor = subGrid1_Allbackcolor;
			if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
			{
				subGrid1_Linesclass = subGrid1_Class+"Uniform";
			}
		}
		else if ( subGrid1_Backcolorstyle == 2 )
		{
			/* Header style subfile background logic. */
			subGrid1_Backstyle = 1;
			if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
			{
				subGrid1_Linesclass = subGrid1_Class+"Odd";
			}
			subGrid1_Backcolor = (int)(0xFFFFFF);
		}
		else if ( subGrid1_Backcolorstyle == 3 )
		{
			/* Report style subfile background logic. */
			subGrid1_Backstyle = 1;
			if ( ((int)(nGXsfl_22_idx) % (2)) == 0 )
			{
				subGrid1_Backcolor = (int)(0xFFFFFF);
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Even";
				}
			}
			else
			{
				subGrid1_Backcolor = (int)(0xFFFFFF);
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
		}
		// Row styling follows the same back color style rules as the header; style 0 adds a
		// transparent background.
		sClassString = subGrid1_Linesclass;
		sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "") + "";
		WriteHtmlText( "<tr") ;
		if ( StringUtil.Len( sClassString) > 0 )
		{
			WriteHtmlText( " class=\""+sClassString+"\"");
		}
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
		}
		WriteHtmlText( ">") ;
		sStyleString = "";
		WriteHtmlText( "<td valign=top align=\"RIGHT\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\"" : "")+">") ;
		ClassString = "Attribute";
		StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "") + "";
		ROClassString = ClassString;
		// The number is passed with both enabled flags at 0, so gx_single_line_edit2 writes a
		// hidden field plus a span; theme flag 1 and parent id 22 give the span the class
		// "ReadonlyAttribute".
		gx_single_line_edit2( edtavDocsobra_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV22DocSob), 6, 0, ",", "")), 7, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV22DocSob), "ZZZZZ9"), "", 0, edtavDocsobra_Jsonclick, "", 22, 1, 1, "'HLP_Habw112.htm'");
		WriteHtmlTextNl( "</td>") ;
		WriteHtmlTextNl( "</tr>") ;
		// Advances the row index and rebuilds the per-row control name; after row 1 the next name
		// is "_DOCSOBRA_0002".
		nGXsfl_22_idx = (short)(nGXsfl_22_idx+1);
		// Row index padded to four digits, e.g. 12 gives "0012".
		sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)), 4, "0");
		edtavDocsobra_Internalname = "_DOCSOBRA_"+sGXsfl_22_idx;
	}

	protected void Refresh( )
	{
		RF062( ) ;
	}

	/// <summary>
	/// Arms the grid header (wbStart 22), checks the range in E12062, restarts row numbering at 1,
	/// then lets E13062 emit the rows and closes the grid with wbEnd 22 and a final WB060 call.
	/// </summary>
	protected void RF062( )
	{
		wbStart = 22;
		/* Execute user event: E12062 */
		E12062 ();
		nGXsfl_22_idx = 1;
		sGXsfl_22_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0)), 4, "0");
		edtavDocsobra_Internalname = "_DOCSOBRA_"+sGXsfl_22_idx;
		// Rows are built only when nothing has asked for a redirect or user return.
		if ( ( StringUtil.StrCmp("", StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
		{
			E13062 ();
			wbEnd = 22;
			WB060( ) ;
		}
	}

	/// <summary>
	/// Returns -1 for the page count, as do the record count and records-per-page methods,
	/// regardless of how many rows were written.
	/// </summary>
	protected int subGrid1_Pagecount( )
	{
		return -1;
	}

	protected int subGrid1_Recordcount( )
	{
		return -1;
	}

	protected int subGrid1_Recordsperpage( )
	{
		return -1;
	}

	/// <summary>
	/// Runs the start routine E14062 on every request, so the defaults and AV31PosMax are always
	/// fresh; on POST the posted range and description then replace the defaults.
	/// </summary>
	protected void STRUP060( )
	{
		/* Before Start, stand alone formulas. */
		context.Gx_err = 0;
		edtavDscmaiordocumento_Enabled = 0;
		context.wbGlbDoneStart = 0;
		/* Execute Start event if defined. */
		/* Execute user event: E14062 */
		E14062 ();
		context.wbGlbDoneStart = 1;
		nDoneStart = 1;
		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
		{
			// Row count written by the previous response's hidden field.
			nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
			context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
			// Accepted range is 0 to 999999; a posted "-5" adds the "badnum" message, moves focus
			// to this input, sets wbErr (which stops EVT062 from dispatching) and resets the value
			// to 0.
			if ( ( NumberUtil.CToN( cgiGet( edtavPosini_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavPosini_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				GX_FocusControl = edtavPosini_Internalname;
				wbErr = true;
				AV11PosIni = 0;
			}
			else
			{
				AV11PosIni = (int)(NumberUtil.CToN( cgiGet( edtavPosini_Internalname), "", ""));
			}
			// Same range rule for the final number, with focus moved to its own input.
			if ( ( NumberUtil.CToN( cgiGet( edtavPosfim_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavPosfim_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
				GX_FocusControl = edtavPosfim_Internalname;
				wbErr = true;
				AV12PosFim = 0;
			}
			else
			{
				AV12PosFim = (int)(NumberUtil.CToN( cgiGet( edtavPosfim_Internalname), "", ""));
			}
			// The description is read back from the hidden field written for the read-only edit.
			AV20DscMai = cgiGet( edtavDscmaiordocumento_Internalname);
		}
		else
		{
			dynload_actions( ) ;
		}
	}

	/// <summary>
	/// Probes every number from AV11PosIni to AV12PosFim inclusive, writing a row for each one
	/// marked free ("N"). With initial 100 and final 103 and only 101 found in use, the rows are
	/// 100, 102 and 103.
	/// </summary>
	private void E13062( )
	{
		AV27UltDoc = AV12PosFim;
		AV24NroLoo = AV11PosIni;
		while ( AV27UltDoc >= AV24NroLoo )
		{
			// Each number starts as free; only a match found below turns the flag to "S".
			AV23IndAch = "N";
			if ( StringUtil.StrCmp(AV29TipCad, "DOC") == 0 )
			{
				/* Using cursor H00062 */
				pr_default.execute(0, new Object[] {AV24NroLoo});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A68DocNro = H00062_A68DocNro[0];
					A86DocNroP = H00062_A86DocNroP[0];
					n86DocNroP = H00062_n86DocNroP[0];
					AV23IndAch = "S";
					break;
				}
				pr_default.close(0);
			}
			else if ( StringUtil.StrCmp(AV29TipCad, "AUT") == 0 )
			{
				// In "AUT" mode pmap074 sets the flag through its out parameter.
				new pmap074(context ).execute(  AV24NroLoo, out  AV23IndAch) ;
			}
			// With a mode other than "DOC" or "AUT" the flag stays "N", so every number in the
			// range is listed.
			if ( StringUtil.StrCmp(AV23IndAch, "N") == 0 )
			{
				AV22DocSob = AV24NroLoo;
				AV25QtdAch = (short)(AV25QtdAch+1);
				// The free number is also kept in AV21DocEnc at position count - 1, so the first
				// free number is at index 0.
				AV21DocEnc[AV25QtdAch-1] = AV22DocSob;
				sendrow_222( ) ;
			}
			AV24NroLoo = (int)(AV24NroLoo+1);
			// After more than 3000 free numbers the loop number jumps to 999999999, so the while
			// test fails for any smaller final number; at most 3001 rows are written.
			if ( AV25QtdAch > 3000 )
			{
				AV24NroLoo = 999999999;
			}
		}
		// An empty result (including an empty range) still writes one row with 0, so WB060 has
		// written the page top before RF062 closes the grid.
		if ( AV25QtdAch == 0 )
		{
			AV22DocSob = 0;
			sendrow_222( ) ;
		}
	}

	/// <summary>
	/// Runs the start routine E14062 on its own, outside the normal request flow.
	/// </summary>
	protected void GXStart( )
	{
		/* Execute user event: E14062 */
		E14062 ();
		if ( returnInSub )
		{
			returnInSub = true;
			return  ;
		}
	}

	/// <summary>
	/// Sets the default range and the maximum for the mode. For "DOC", garnorex343 fills the
	/// initial number and the final one is 10 above it (500 gives 500 to 510), while garnorex316
	/// fills the value shown as the largest and used as the upper bound. For "AUT" the range is 1
	/// to 1 and pmap058, called with "ULTIMO", fills the bound.
	/// </summary>
	protected void E14062( )
	{
		/* Start Routine */
		if ( StringUtil.StrCmp(AV29TipCad, "DOC") == 0 )
		{
			new garnorex343(context ).execute( ref  AV32DocNro) ;
			AV11PosIni = AV32DocNro;
			AV12PosFim = (int)(AV32DocNro+10);
			new garnorex316(context ).execute( ref  AV28DocNro) ;
			// The number is formatted with six digits and trimmed before being joined to the label
			// text.
			AV20DscMai = "Maior documento na base: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV28DocNro), 6, 0));
			lblTitulo_Caption = "Documentos livres";
			AV31PosMax = AV28DocNro;
		}
		else if ( StringUtil.StrCmp(AV29TipCad, "AUT") == 0 )
		{
			AV11PosIni = 1;
			AV12PosFim = 1;
			GXt_char8 = "ULTIMO";
			new pmap058(context ).execute( ref  AV30AtdNro, ref  GXt_char8) ;
			AV20DscMai = "Maior autoridade na base: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV30AtdNro), 6, 0));
			lblTitulo_Caption = "Autoridades livres";
			AV31PosMax = AV30AtdNro;
		}
	}

	/// <summary>
	/// Checks the final number before the probe loop: 0 or below the initial number only adds a
	/// message, leaving the values unchanged (the loop then writes just the 0 row); above
	/// AV31PosMax it is lowered to the maximum, e.g. 600 with a maximum of 510 becomes 510 with a
	/// message showing 510.
	/// </summary>
	protected void E12062( )
	{
		if ( ( AV12PosFim == 0 ) || ( AV12PosFim < AV11PosIni ) )
		{
			GX_msglist.addItem("Número final inválido");
		}
		else if ( AV12PosFim > AV31PosMax )
		{
			AV12PosFim = AV31PosMax;
			GX_msglist.addItem("O número máximo admitido é " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31PosMax), 6, 0)));
		}
	}

	/// <summary>
	/// Runs the Enter routine E11062 directly.
	/// </summary>
	public void GXEnter( )
	{
		/* Execute user event: Enter */
		E11062 ();
		if ( returnInSub )
		{
			returnInSub = true;
			return  ;
		}
	}

	/// <summary>
	/// Has no body, so pressing OK only posts the form; the new range takes effect because STRUP060
	/// reads it and WE062 rebuilds the page.
	/// </summary>
	protected void E11062( )
	{
		/* Enter Routine */
	}

	/// <summary>
	/// Writes the input table: labels and six-digit inputs for the initial and final numbers, then
	/// a row spanning four columns with the 32-character read-only description, and continues to
	/// wb_table2_13_062e.
	/// </summary>
	protected void wb_table2_13_062( bool wbgen )
	{
		if ( wbgen )
		{
			WriteHtmlText( "<table") ;
			if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl13_Internalname)) != 0 )
			{
				WriteHtmlText( " id=\""+tbltbl13_Internalname+"\"") ;
			}
			sStyleString = "";
			if ( StringUtil.StrCmp("TableGrid", "") != 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( "TableGrid") ;
				WriteHtmlText( "\"") ;
			}
			WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
			WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
			}
			WriteHtmlText( ">") ;
			WriteHtmlText( "<TBODY><TR><TD>") ;
			ClassString = "TextBlock";
			StyleString = "";
			gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Número inicial", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD><TD>") ;
			// The focus tags carry the current row index string and a control number that the
			// client script receives.
			TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_22_idx + "\" onFocus=\"gxonfocus2(this, 15,'',22)\"";
			ClassString = "Attribute";
			StyleString = "";
			// The blur handler checks the number on the client; STRUP060 repeats the 0 to 999999
			// check on the server.
			gx_single_line_edit2( edtavPosini_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11PosIni), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV11PosIni), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(15);\"", 0, edtavPosini_Jsonclick, "", 0, 1, 1, "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD><TD>") ;
			ClassString = "TextBlock";
			StyleString = "";
			gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Número final", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD><TD>") ;
			TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_22_idx + "\" onFocus=\"gxonfocus2(this, 17,'',22)\"";
			ClassString = "Attribute";
			StyleString = "";
			gx_single_line_edit2( edtavPosfim_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12PosFim), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV12PosFim), "ZZZZZ9"), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\"", 0, edtavPosfim_Jsonclick, "", 0, 1, 1, "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD></TR><TR><TD colSpan=4>") ;
			TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_22_idx + "\" onFocus=\"gxonfocus2(this, 18,'',22)\"";
			ClassString = "Attribute";
			StyleString = "background:transparent";
			// Uses edtavDscmaiordocumento_Enabled, which is 0 by the time this runs, so the
			// description goes out as a span plus a hidden field that is posted back.
			gx_single_line_edit2( edtavDscmaiordocumento_Internalname, StringUtil.RTrim( AV20DscMai), 32, 32, 1, 0, edtavDscmaiordocumento_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20DscMai, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags + " onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(18);\"", 0, edtavDscmaiordocumento_Jsonclick, "", 0, 1, 1, "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD></TR></TBODY>") ;
			WriteHtmlText( "</table>") ;
			wb_table2_13_062e( true) ;
		}
		else
		{
			wb_table2_13_062e( false) ;
		}
	}

	/// <summary>
	/// Writes the button row: OK is a submit that fires "EENTER." (script code 5), Ajuda is a plain
	/// button that runs the help script (code 3), and Fechar is a submit with the close script
	/// (code 1).
	/// </summary>
	protected void wb_table1_5_062( bool wbgen )
	{
		if ( wbgen )
		{
			WriteHtmlText( "<table") ;
			if ( StringUtil.StrCmp("", StringUtil.RTrim( tblTable1_Internalname)) != 0 )
			{
				WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
			}
			sStyleString = "";
			if ( StringUtil.StrCmp("TableGrid", "") != 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( "TableGrid") ;
				WriteHtmlText( "\"") ;
			}
			WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(1), 3, 0)+"\"") ;
			sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(1), 3, 0) + ";";
			WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
			WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
			}
			WriteHtmlText( ">") ;
			WriteHtmlText( "<TBODY><TR><TD>") ;
			TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',22)\"";
			ClassString = "BtnEnter";
			StyleString = "";
			// nReset 1 gives a SUBMIT input; the grid event call with grid 22 and the current row
			// is placed before the generated onclick code.
			gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(22), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0) + ");", "", "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD><TD>") ;
			TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',22)\"";
			ClassString = "BtnEnter";
			StyleString = "";
			// nReset 2 gives a plain BUTTON input, so the help click does not submit the form.
			gx_button_ctrl2( 2, bttButton5_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton5_Jsonclick, "EHELP.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(22), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0) + ");", "", "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD><TD>") ;
			TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',22)\"";
			ClassString = "BtnEnter";
			StyleString = "";
			gx_button_ctrl2( 1, bttVoltar_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttVoltar_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(22), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_22_idx), 4, 0) + ");", "", "'HLP_Habw112.htm'");
			WriteHtmlText( "</TD></TR></TBODY>") ;
			WriteHtmlText( "</table>") ;
			wb_table1_5_062e( true) ;
		}
		else
		{
			wb_table1_5_062e( false) ;
		}
	}

	/// <summary>
	/// Resets all state, then takes the mode from the first element; a value there that is not a
	/// string makes the cast throw.
	/// </summary>
	public override void setparameters( Object[] obj )
	{
		createObjects();
		initialize();
		AV29TipCad = (string)obj[0];
	}

	/// <summary>
	/// Runs the page inside another response: the context message list is swapped for LclMsgLst
	/// during the run and restored afterwards, nGotPars is set to 1, and the result is always an
	/// empty string because the page output goes to the response writer.
	/// </summary>
	public override string getresponse( string sGXDynURL )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		sDynURL = (string)(sGXDynURL);
		nGotPars = (short)(1);
		nGXWrapped = (short)(1);
		PA062( ) ;
		WS062( ) ;
		WE062( ) ;
		cleanup();
		context.GX_msglist = BackMsgLst;
		return "";
	}

	public void responsestatic( string sGXDynURL )
	{
	}

	/// <summary>
	/// Links the theme stylesheet, then one script tag per Form.Jscriptsrc entry, counted from 1.
	/// </summary>
	protected void define_styles( )
	{
		WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "Thm001.css") + "\"/>") ;
		idxLst = 1;
		while ( idxLst <= Form.Jscriptsrc.Count )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst))) + "\"></script>") ;
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Writes the client number-error text and, when no user return is pending, the parameter array
	/// and the initial focus call; the focus call is left out when GX_FocusControl is empty.
	/// </summary>
	protected void include_jscripts( )
	{
		WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
		WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
		if ( context.nUserReturn == 0 )
		{
			WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
			if ( StringUtil.StrCmp("", StringUtil.RTrim( GX_FocusControl)) != 0 )
			{
				WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]." + GX_FocusControl + ");") ;
			}
		}
		WriteHtmlTextNl( "</script>") ;
		WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "gx_help.js") + "\"></script>") ;
		WriteHtmlTextNl( "<script language=\"JavaScript\" src=\"" + convertURL( "habw112.js") + "\"></script>") ;
	}

	/// <summary>
	/// Writes a hidden input on a new line; the value goes through SendWebValue while the name is
	/// written as given.
	/// </summary>
	private void gx_hidden_field( string sCtrlName ,
	                              string sValue )
	{
		skipLines(1);
		WriteHtmlText( "<input type=\"hidden\"") ;
		WriteHtmlText( " name=\"") ;
		WriteHtmlText( sCtrlName) ;
		WriteHtmlText( "\" value=\"") ;
		SendWebValue( sValue) ;
		WriteHtmlText( "\"/>") ;
	}

	/// <summary>
	/// Writes a text label: wrapped in a span unless nFormat is 2, wrapped in an anchor when
	/// enabled, with the caption written through SendWebValue (format 0), SendWebValueSpace (format
	/// 3) or as raw HTML (other formats).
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
		string sGXOnClickCode ;
		// A hidden label gets display:none; the caller's style text arrives in sTags and is
		// appended here.
		string sSpanStyle = ((nVisible!=0) ? "" : ";display:none;") + sTags;
		if ( nFormat != 2 )
		{
			WriteHtmlText( "<span id=\"" + sInternalName + "\"") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sSpanStyle) > 0 )
			{
				WriteHtmlText( " style=\"" + sSpanStyle + "\" ") ;
			}
			WriteHtmlText( ">") ;
		}
		// Script codes: 1 closes, 2 clears the form, 3 opens help for the caller program, 5 sets
		// the event and submits; other codes add no script.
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
				sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
			}
			else if ( nJScriptCode == 5 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
			}
			else
			{
				sGXOnClickCode = "";
			}
			gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
		}
		else
		{
			sGXOnClickCode = "";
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
	/// Opens an anchor for a label or read-only value: user code guards the built-in code when both
	/// exist, either one alone becomes the href, and with neither a plain link is opened only when
	/// a URL is given.
	/// </summary>
	private void gx_start_js_anchor( string sGXOnClickCode ,
	                                 string sUserOnClickCode ,
	                                 string sLinkURL ,
	                                 string sLinkTarget )
	{
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
		{
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
			{
				// With user code "ok()" and built-in code "GX_js_close();" the href is
				// "javascript:if( ok()) {GX_js_close();}".
				WriteHtmlText( "<a href=\"javascript:if( " + sUserOnClickCode + ") {" + sGXOnClickCode + "}\">") ;
			}
			else
			{
				WriteHtmlText( "<a href=\"javascript:" + sUserOnClickCode + "\">") ;
			}
		}
		else if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
		{
			WriteHtmlText( "<a href=\"javascript:" + sGXOnClickCode + "\">") ;
		}
		else
		{
			gx_link_start( sLinkURL, sLinkTarget) ;
		}
	}

	private void gx_link_start( string sLinkURL ,
	                            string sTargetWnd )
	{
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
		{
			WriteHtmlText( "<a href=\"" + StringUtil.RTrim( sLinkURL) + "\"") ;
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sTargetWnd)) != 0 )
			{
				WriteHtmlText( " target=\"" + StringUtil.RTrim( sTargetWnd) + "\"") ;
			}
			WriteHtmlText( ">") ;
		}
	}

	/// <summary>
	/// Closes whatever gx_start_js_anchor opened, so it must get the same three values to keep the
	/// tags balanced.
	/// </summary>
	private void gx_end_js_anchor( string sGXOnClickCode ,
	                               string sUserOnClickCode ,
	                               string sLinkURL )
	{
		if ( ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 ) || ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 ) )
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
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
		{
			WriteHtmlText( "</a>") ;
		}
	}

	/// <summary>
	/// Writes the message list without per-type span classes.
	/// </summary>
	private void gx_msg_list( string sCtrlName ,
	                          int nDisplayMode ,
	                          string sStyleString ,
	                          string sClassString )
	{
		gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
	}

	/// <summary>
	/// Writes nothing when the list is empty. Mode 2 writes one line per message with a line break;
	/// any other mode, including the 1 set by initialize_properties, writes a menu list.
	/// </summary>
	private void gx_msg_list2( string sCtrlName ,
	                           int nDisplayMode ,
	                           string sStyleString ,
	                           string sClassString ,
	                           bool bUseClasses )
	{
		int nItem ;
		if ( context.GX_msglist.ItemCount > 0 )
		{
			WriteHtmlText( "<span") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
			}
			WriteHtmlText( ">") ;
			if ( nDisplayMode == 2 )
			{
				nItem = 1;
				while ( nItem <= context.GX_msglist.ItemCount )
				{
					if ( bUseClasses && ( context.GX_msglist.getItemType(nItem) == 1 ) )
					{
						WriteHtmlText( "<span class=\"ErrorMessages\">") ;
					}
					else if ( bUseClasses )
					{
						WriteHtmlText( "<span class=\"WarningMessages\">") ;
					}
					WriteHtmlText( context.GX_msglist.getItemText(nItem)) ;
					if ( bUseClasses )
					{
						WriteHtmlText( "</span>") ;
					}
					WriteHtmlText( "<br/>") ;
					nItem = (int)(nItem+1);
				}
			}
			else
			{
				WriteHtmlText( "<menu>") ;
				nItem = 1;
				while ( nItem <= context.GX_msglist.ItemCount )
				{
					WriteHtmlText( "<li>") ;
					if ( bUseClasses && ( context.GX_msglist.getItemType(nItem) == 1 ) )
					{
						WriteHtmlText( "<span class=\"ErrorMessages\">") ;
					}
					else if ( bUseClasses )
					{
						WriteHtmlText( "<span class=\"WarningMessages\">") ;
					}
					WriteHtmlText( context.GX_msglist.getItemText(nItem)) ;
					if ( bUseClasses )
					{
						WriteHtmlText( "</span>") ;
					}
					WriteHtmlText( "</li>") ;
					nItem = (int)(nItem+1);
				}
				WriteHtmlText( "</menu>") ;
			}
			// The list is emptied after output, so the same messages are written only once.
			context.GX_msglist.removeAllItems();
			WriteHtmlText( "</span>") ;
		}
	}

	/// <summary>
	/// Same as gx_single_line_edit2 with the runtime-visible flag fixed at 1.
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
	/// Writes a text edit in two parts: an input (or hidden field) when either enabled flag is
	/// nonzero, and a read-only span with the formatted value when nEnabled is 0.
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
		string sSpanStyle ;
		string sSpanClass ;
		string sGXOnClickCode = "";
		sSpanStyle = sStyleString;
		// The input is hidden when it is not visible, or when it is disabled and the
		// runtime-enabled flag is exactly 1.
		sStyleString = sStyleString + (( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;");
		// When the control is neither visible nor runtime-visible, a hidden field and an empty
		// hidden span are written so the value is still posted.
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
				WriteHtmlText( " id=\"" + sCtrlName + "\"") ;
				WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
				WriteHtmlText( " value=\"") ;
				SendWebValue( sValue) ;
				WriteHtmlText( "\"") ;
				if ( nAutoComplete == 0 )
				{
					WriteHtmlText( " autocomplete=off") ;
				}
				WriteHtmlText( " size=\"" + StringUtil.FormatLong( (long)(nSize)) + "\"") ;
				WriteHtmlText( " maxlength=\"" + StringUtil.FormatLong( (long)(nLength)) + "\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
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
			// The hidden field is written only when the control is also not runtime-enabled;
			// otherwise the input above already carries the value.
			if ( nRTEnabled == 0 )
			{
				gx_hidden_field( sCtrlName, sValue) ;
			}
			if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
			{
				// Span class choice: without a theme the class is kept; with a theme a "Readonly"
				// prefix is added unless the class already starts with it, e.g. "Attribute" gives
				// "ReadonlyAttribute". A nonzero parent id switches to the read-only class
				// argument.
				if ( bHasTheme == 0 )
				{
					sSpanClass = sClassString;
				}
				else if ( nParentId == 0 )
				{
					if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
					{
						sSpanClass = sClassString;
					}
					else
					{
						sSpanClass = "Readonly" + sClassString;
					}
				}
				else
				{
					if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
					{
						sSpanClass = sROClassString;
					}
					else
					{
						sSpanClass = "Readonly" + sROClassString;
					}
				}
				if ( nFormat != 2 )
				{
					// The span is hidden only when nVisible is 0, even if the control is
					// runtime-visible.
					sSpanStyle = sSpanStyle + ((nVisible==0) ? ";display:none;" : "");
					WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"") ;
					if ( StringUtil.Len( sSpanClass) > 0 )
					{
						WriteHtmlText( " class=\""+sSpanClass+"\"") ;
					}
					if ( StringUtil.Len( sSpanStyle) > 0 )
					{
						WriteHtmlText( " style=\"" + sSpanStyle + "\" ") ;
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
						sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
					}
					else if ( nJScriptCode == 5 )
					{
						sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
					}
					else
					{
						sGXOnClickCode = "";
					}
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
					// A password shows nSize asterisks instead of its value, e.g. size 6 gives
					// "******".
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
	/// Same as gx_button_ctrl2 with an empty tooltip.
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
	/// Writes a button input whose type comes from nReset (1 SUBMIT, 0 RESET, other values BUTTON),
	/// with access key, class, style, the gxevent attribute and either a disabled marker or onclick
	/// code.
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
		string sGXOnClickCode ;
		string sKey ;
		sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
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
		// The access key is taken from the caption through GXUtil; when the caption has none the
		// tooltip is tried, and a key found either way replaces the sAccesskey argument.
		sKey = GXUtil.AccessKey( sCaption);
		sCaption = GXUtil.AccessKeyCaption( sCaption);
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sKey)) == 0 )
		{
			sKey = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
		}
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sKey)) != 0 )
		{
			sAccesskey = sKey;
		}
		WriteHtmlText( " name=\"" + sCtrlName + "\"") ;
		WriteHtmlText( " value=\"" + sCaption + "\"") ;
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
		{
			WriteHtmlText( " title=\"" + sTooltipText + "\"") ;
		}
		if ( StringUtil.Len( sAccesskey) != 0 )
		{
			WriteHtmlText( " accesskey=\"" + sAccesskey + "\"") ;
		}
		if ( StringUtil.Len( sClassString) > 0 )
		{
			WriteHtmlText( " class=\""+sClassString+"\"") ;
		}
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\"" + sStyleString + "\" ") ;
		}
		WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
		// For a disabled button the browser type and version reported by the context decide
		// between the DISABLED attribute and an onclick that returns false.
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
				sGXOnClickCode = "GX_js_close();return false;";
			}
			else if ( nJScriptCode == 2 )
			{
				sGXOnClickCode = "ClearForm( this.form);return false;";
			}
			else if ( nJScriptCode == 3 )
			{
				sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
			}
			else if ( nJScriptCode == 5 )
			{
				// Code 5 does not end with return false, so the click goes on to submit the form;
				// codes 1 to 3 cancel the default action.
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
			}
			else
			{
				sGXOnClickCode = "";
			}
			// The caller's script code comes first; for the OK button that is the grid event call
			// built in wb_table1_5_062.
			sGXOnClickCode = sJsCode + sGXOnClickCode;
			gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
		}
		WriteHtmlText( " ") ;
		WriteHtmlText( sTags) ;
		WriteHtmlText( ">") ;
	}

	/// <summary>
	/// Writes an event attribute: with user code "ok()" and code "g();" it becomes onclick="if(
	/// ok()) {g();} else return false;"; user code alone becomes a guard that returns false when it
	/// fails; with neither, nothing is written.
	/// </summary>
	private void gx_on_js_event( string sEventName ,
	                             string sEventJsCode ,
	                             string sUserOnClickCode )
	{
		if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
		{
			WriteHtmlText( " " + sEventName + "=\"if( ") ;
			if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
			{
				WriteHtmlText( sUserOnClickCode + ") {" + sEventJsCode + "} else return false;\"") ;
			}
			else
			{
				WriteHtmlText( "!(" + sUserOnClickCode + ")) return false;\"") ;
			}
		}
		else if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
		{
			WriteHtmlText( " " + sEventName + "=\"" + sEventJsCode + "\"") ;
		}
	}

	/// <summary>
	/// Assigns the fixed control names and default properties; PA062 calls it once, before any
	/// rendering uses these names.
	/// </summary>
	protected void initialize_properties( )
	{
		lblTitulo_Internalname = "TITULO";
		bttButton1_Internalname = "BUTTON1";
		bttButton5_Internalname = "BUTTON5";
		bttVoltar_Internalname = "VOLTAR";
		tblTable1_Internalname = "TABLE1";
		lblTextblock2_Internalname = "TEXTBLOCK2";
		edtavPosini_Internalname = "_POSINI";
		lblTextblock3_Internalname = "TEXTBLOCK3";
		edtavPosfim_Internalname = "_POSFIM";
		edtavDscmaiordocumento_Internalname = "_DSCMAIORDOCUMENTO";
		tbltbl13_Internalname = "TBL13";
		Form.Internalname = "FORM";
		subGrid1_Internalname = "GRID1";
		edtavDscmaiordocumento_Jsonclick = "";
		edtavDscmaiordocumento_Enabled = 1;
		edtavPosfim_Jsonclick = "";
		edtavPosini_Jsonclick = "";
		edtavDocsobra_Jsonclick = "";
		subGrid1_Backstyle = 1;
		subGrid1_Titlebackstyle = 1;
		subGrid1_Class = "Grid";
		// Back color style 0 selects the "none" branches in the grid styling code.
		subGrid1_Backcolorstyle = 0;
		lblTitulo_Caption = "Documentos / Autoridades livres";
		// Display mode 1 makes gx_msg_list2 write messages as a menu list.
		context.GX_msglist.DisplayMode = 1;
	}

	/// <summary>
	/// Flushes buffered output and closes cursors; connections are closed only by an instance that
	/// created its own context.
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
	/// Resets every per-request field to its empty value and builds the data store provider.
	/// AV29TipCad is not reset, so a mode stored by execute or setparameters survives.
	/// </summary>
	public override void initialize( )
	{
		gxajaxcallmode = 0;
		nGotPars = 0;
		gxfirstwebparm = "";
		GxWebError = 0;
		edtavDscmaiordocumento_Enabled = 0;
		wbTemp = 0;
		idxLst = 0;
		Form = new GXWebForm();
		addContentType = false;
		sDynURL = "";
		GXt_char1 = "";
		GXt_char2 = "";
		GXt_char3 = "";
		GXt_char4 = "";
		GXt_char5 = "";
		FormProcess = "";
		nRC_Grid1 = 0;
		wbLoad = false;
		wbEnd = 0;
		wbStart = 0;
		sPrefix = "";
		ClassString = "";
		StyleString = "";
		lblTitulo_Internalname = "";
		lblTitulo_Caption = "";
		lblTitulo_Jsonclick = "";
		subGrid1_Backcolorstyle = 0;
		subGrid1_Backstyle = 0;
		subGrid1_Class = "";
		subGrid1_Linesclass = "";
		subGrid1_Backcolor = 0;
		subGrid1_Allbackcolor = 0;
		subGrid1_Internalname = "";
		subGrid1_Titlebackstyle = 0;
		subGrid1_Titlebackcolor = 0;
		GXSUBMITID = "";
		Rfr0gs = false;
		wbErr = false;
		sEvt = "";
		EvtGridId = "";
		EvtRowId = "";
		sEvtType = "";
		nDonePA = 0;
		lblTitulo_Name = "";
		lblTextblock2_Name = "";
		lblTextblock3_Name = "";
		GX_FocusControl = "";
		edtavPosini_Internalname = "";
		ROClassString = "";
		edtavDocsobra_Internalname = "";
		AV22DocSob = 0;
		edtavDocsobra_Jsonclick = "";
		nDoneStart = 0;
		AV11PosIni = 0;
		edtavPosfim_Internalname = "";
		AV12PosFim = 0;
		AV20DscMai = "";
		edtavDscmaiordocumento_Internalname = "";
		AV27UltDoc = 0;
		AV24NroLoo = 0;
		AV23IndAch = "";
		scmdbuf = "";
		// Single-slot buffers that cursor 0 fills with the current row; E13062 reads index 0.
		H00062_A68DocNro = new int[1] ;
		H00062_A86DocNroP = new string[] {""} ;
		H00062_n86DocNroP = new bool[] {false} ;
		A68DocNro = 0;
		A86DocNroP = "";
		n86DocNroP = false;
		AV25QtdAch = 0;
		// Holds the free numbers found by E13062, which stores at most 3001 of them.
		AV21DocEnc = new int[9999] ;
		returnInSub = false;
		AV32DocNro = 0;
		AV28DocNro = 0;
		AV31PosMax = 0;
		AV30AtdNro = 0;
		tbltbl13_Internalname = "";
		lblTextblock2_Internalname = "";
		lblTextblock2_Jsonclick = "";
		TempTags = "";
		edtavPosini_Jsonclick = "";
		lblTextblock3_Internalname = "";
		lblTextblock3_Jsonclick = "";
		edtavPosfim_Jsonclick = "";
		edtavDscmaiordocumento_Jsonclick = "";
		tblTable1_Internalname = "";
		bttButton1_Internalname = "";
		bttButton1_Jsonclick = "";
		bttButton5_Internalname = "";
		bttButton5_Jsonclick = "";
		bttVoltar_Internalname = "";
		bttVoltar_Jsonclick = "";
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		nGXWrapped = 0;
		Formheaderjscriptsrc = new GxStringCollection();
		GXt_char7 = "";
		GXt_char6 = "";
		GXt_char8 = "";
		// The provider runs the cursors described by habw112__default, binding cursor 0 to the
		// three H00062 buffers.
		pr_default = new DataStoreProvider(context, new habw112__default(),
			new Object[][] {
				new Object[] {
			H00062_A68DocNro, H00062_A86DocNroP, H00062_n86DocNroP
			}
			}
		);
		context.Gx_err = 0;
		// Leaves the description edit read-only after initialization, before PA062 sets it to 1
		// and webExecute or STRUP060 sets it back to 0.
		edtavDscmaiordocumento_Enabled = 0;
	}

	private short gxajaxcallmode ;
	private short nGotPars ;
	private short GxWebError ;
	private short wbTemp ;
	/// <summary>
	/// Number of grid rows written, sent in a hidden field and read back on POST.
	/// </summary>
	private short nRC_Grid1 ;
	/// <summary>
	/// 22 asks wb_table2_13_062e to close the grid; reset to 0 once done.
	/// </summary>
	private short wbEnd ;
	/// <summary>
	/// 22 asks wb_table2_13_062e to open the grid; set to -1 once done.
	/// </summary>
	private short wbStart ;
	private short subGrid1_Backcolorstyle ;
	private short subGrid1_Backstyle ;
	private short subGrid1_Titlebackstyle ;
	private short nDonePA ;
	private short nDoneStart ;
	/// <summary>
	/// Count of free numbers found; only initialize sets it back to 0.
	/// </summary>
	private short AV25QtdAch ;
	/// <summary>
	/// 1-based index of the next grid row, also used in control names and script tags.
	/// </summary>
	private short nGXsfl_22_idx=1 ;
	private short nGXWrapped ;
	private int edtavDscmaiordocumento_Enabled ;
	private int idxLst ;
	private int subGrid1_Backcolor ;
	private int subGrid1_Allbackcolor ;
	private int subGrid1_Titlebackcolor ;
	private int AV22DocSob ;
	private int AV11PosIni ;
	private int AV12PosFim ;
	private int AV27UltDoc ;
	private int AV24NroLoo ;
	private int A68DocNro ;
	private int[] AV21DocEnc ;
	private int AV32DocNro ;
	private int AV28DocNro ;
	/// <summary>
	/// Upper bound for the final number, set by E14062 on every request and applied by E12062.
	/// </summary>
	private int AV31PosMax ;
	private int AV30AtdNro ;
	/// <summary>
	/// Mode string; "DOC" and "AUT" select the lookups, and it is also put in the form's post-back
	/// URL.
	/// </summary>
	private string AV29TipCad ;
	private string gxfirstwebparm ;
	private string sDynURL ;
	private string GXt_char1 ;
	private string GXt_char2 ;
	private string GXt_char3 ;
	private string GXt_char4 ;
	private string GXt_char5 ;
	private string FormProcess ;
	private string sPrefix ;
	private string ClassString ;
	private string StyleString ;
	private string lblTitulo_Internalname ;
	private string lblTitulo_Caption ;
	private string lblTitulo_Jsonclick ;
	private string subGrid1_Class ;
	private string subGrid1_Linesclass ;
	private string subGrid1_Internalname ;
	private string sStyleString ;
	private string sClassString ;
	private string GXSUBMITID ;
	private string sEvt ;
	private string EvtGridId ;
	private string EvtRowId ;
	private string sEvtType ;
	private string lblTitulo_Name ;
	private string lblTextblock2_Name ;
	private string lblTextblock3_Name ;
	private string GX_FocusControl ;
	private string edtavPosini_Internalname ;
	private string ROClassString ;
	private string edtavDocsobra_Internalname ;
	private string edtavDocsobra_Jsonclick ;
	private string edtavPosfim_Internalname ;
	private string AV20DscMai ;
	private string edtavDscmaiordocumento_Internalname ;
	private string AV23IndAch ;
	private string scmdbuf ;
	private string A86DocNroP ;
	private string tbltbl13_Internalname ;
	private string lblTextblock2_Internalname ;
	private string lblTextblock2_Jsonclick ;
	private string TempTags ;
	private string edtavPosini_Jsonclick ;
	private string lblTextblock3_Internalname ;
	private string lblTextblock3_Jsonclick ;
	private string edtavPosfim_Jsonclick ;
	private string edtavDscmaiordocumento_Jsonclick ;
	private string tblTable1_Internalname ;
	private string bttButton1_Internalname ;
	private string bttButton1_Jsonclick ;
	private string bttButton5_Internalname ;
	private string bttButton5_Jsonclick ;
	private string bttVoltar_Internalname ;
	private string bttVoltar_Jsonclick ;
	private string GXt_char7 ;
	private string GXt_char6 ;
	private string GXt_char8 ;
	private bool addContentType ;
	/// <summary>
	/// True once the page top has been written in this request.
	/// </summary>
	private bool wbLoad ;
	private bool Rfr0gs ;
	/// <summary>
	/// Set by STRUP060 when a posted number is out of range; stops event dispatch in EVT062.
	/// </summary>
	private bool wbErr ;
	private bool n86DocNroP ;
	private bool returnInSub ;
	private GxStringCollection Formheaderjscriptsrc ;
	private GXWebForm Form ;
	private IGxDataStore dsDefault ;
	private IDataReader H00062 ;
	private IDataStoreProvider pr_default ;
	private int[] H00062_A68DocNro ;
	private string[] H00062_A86DocNroP ;
	private bool[] H00062_n86DocNroP ;
	/// <summary>
	/// Holds the context's message list while getresponse runs with LclMsgLst.
	/// </summary>
	private msglist BackMsgLst ;
	private msglist LclMsgLst ;
	/// <summary>
	/// Four-digit form of nGXsfl_22_idx, starting at "0001".
	/// </summary>
	private string sGXsfl_22_idx="0001" ;
}

}
