/*
 * Serves an HTML page listing, for one entity given by a type text and a numeric code, the
 * documents returned by the H00122 query, in a read-only grid with four buttons. webExecute, or
 * setparameters followed by getresponse, resets the fields and takes both parameters. It then runs
 * START122 and the posted-event dispatch in EVT122, after which WE122 either redirects or calls
 * RF122. RF122 walks the cursor: per row E14122 builds a link and sendrow_192 writes the row, and
 * the first write also emits the page head, buttons and grid header through WB120. Rendering state
 * lives in shared fields, so call order matters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {

/// <summary>
/// Handles one page request per run. The parameterless constructor makes its own context and owns
/// its connections (IsMain true). The context constructor shares a caller's context and leaves its
/// connections open in cleanup.
/// </summary>
public class talvinor024b : GXHttpHandler
{
	/// <summary>
	/// Builds a standalone handler with a fresh GxContext and its data stores loaded. IsMain true
	/// makes cleanup close the context's connections at the end of the request.
	/// </summary>
	public talvinor024b( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}

	/// <summary>
	/// Runs inside a caller's context. IsMain false keeps cleanup from closing connections the
	/// caller may still use. The "Default" store is fetched from the given context without loading
	/// stores first.
	/// </summary>
	public talvinor024b( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	public void release( )
	{
	}

	/// <summary>
	/// Entry point for callers in code. Both ref arguments are copied into AV31TipEnt and
	/// AV12CodEnt, the page runs through webExecute, and the fields are copied back. Each argument
	/// therefore ends with whatever value the run left in its field.
	/// </summary>
	public void execute( ref string aP0_TipEntid ,
						 ref int aP1_CodEntiNum )
	{
		this.AV31TipEnt = aP0_TipEntid;
		this.AV12CodEnt = aP1_CodEntiNum;
		executePrivate();
		aP0_TipEntid=this.AV31TipEnt;
		aP1_CodEntiNum=this.AV12CodEnt;
	}

	void executePrivate( )
	{
		isStatic = false;
		webExecute();
	}

	protected override void createObjects( )
	{
	}

	/// <summary>
	/// Reads the positional request parameters only when nGotPars is 0. The first becomes the
	/// entity type text. The second is parsed with NumberUtil.Val and cast to int, so request
	/// parameters C and 42 set the fields to "C" and 42.
	/// </summary>
	protected void INITWEB( )
	{
		initpars();
		gxajaxcallmode = 0;
		if ( nGotPars == 0 )
		{
			gxfirstwebparm = GetNextPar( );
			AV31TipEnt = gxfirstwebparm;
			AV12CodEnt = (int)(NumberUtil.Val( GetNextPar( ), ""));
		}
	}

	/// <summary>
	/// Runs one full request. initialize must come before INITWEB because it resets nGotPars to 0,
	/// which is what lets INITWEB read the parameters. Each early exit still calls cleanup so
	/// output is flushed. WE122, which renders or redirects, runs only when no ajax call mode is
	/// set.
	/// </summary>
	public override void webExecute( )
	{
		createObjects();
		initialize();
		INITWEB( ) ;
		if ( ( gxajaxcallmode != 0 ) || (GxWebError != 0) )
		{
			cleanup();
			return  ;
		}
		PA122( ) ;
		if ( ( gxajaxcallmode != 0 ) || (GxWebError != 0) )
		{
			cleanup();
			return  ;
		}
		// Clears the error code and keeps the complement column read-only before the event and
		// render phases. STRUP120 sets both again.
		context.Gx_err = 0;
		edtavDescomplem_Enabled = 0;
		WS122( ) ;
		if ( gxajaxcallmode == 0 )
		{
			WE122( ) ;
		}
		cleanup();
	}

	/// <summary>
	/// Writes the start of the document head. The meta-equiv list is walked twice. The first pass
	/// only looks for a content-type entry, compared lowercase so "Content-Type" matches; a match
	/// sets the response type and suppresses the default UTF-8 meta tag. The second pass writes
	/// every entry, that one included. Both loops run 1-based up to ItemCount, so an empty list
	/// writes nothing.
	/// </summary>
	protected void RenderHtmlHeaders( )
	{
		wbTemp = context.ResponseContentType( "text/html");
		wbTemp = context.SetHeader("pragma", "no-cache");
		WriteHtmlTextNl( "<html>") ;
		WriteHtmlTextNl( "<head>") ;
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
		addContentType = true;
		while ( idxLst <= Form.Metaequiv.ItemCount )
		{
			if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type".TrimEnd(' ') )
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
		while ( idxLst <= Form.Metaequiv.ItemCount )
		{
			WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
			SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
			WriteHtmlTextNl( "\"/>") ;
			idxLst = (int)(idxLst+1);
		}
	}

	/// <summary>
	/// Writes the title, a BASE tag only when getresponse supplied a dynamic URL, the styles and
	/// client scripts. It then closes the head and opens the body and the POST form whose action
	/// carries both parameters.
	/// </summary>
	protected void RenderHtmlOpenForm( )
	{
		WriteHtmlText( "<title>") ;
		WriteHtmlText( "Imh024b") ;
		WriteHtmlTextNl( "</title>") ;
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
		WriteHtmlText( "<body") ;
		if ( "".TrimEnd() != StringUtil.RTrim( "") )
		{
			WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
		}
		WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
		skipLines(1);
		// The form action repeats both parameters, so a postback reloads the same entity. For
		// example, type "C" with code 42 gives talvinor024b.aspx?C,42.
		WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor024b.aspx") +"?" + UrlEncode(StringUtil.RTrim(AV31TipEnt)) + "," + UrlEncode("" +AV12CodEnt) + "\">") ;
		// EVT122 reads these three names back from a posted form to decide which event to run.
		gx_hidden_field( "_EventName", "");
		gx_hidden_field( "_EventGridId", "");
		gx_hidden_field( "_EventRowId", "");
	}

	/// <summary>
	/// Closes the page. nRC_Grid1, the row count RF122 left, is posted back as a whole number with
	/// no separator, and sCallerURL goes with it; STRUP120 reads both on the next POST. The client
	/// scripts are written after the form has closed.
	/// </summary>
	protected void RenderHtmlCloseForm122( )
	{
		gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
		gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
		WriteHtmlTextNl( "</form>") ;
		include_jscripts( ) ;
		WriteHtmlTextNl( "</body>") ;
		WriteHtmlTextNl( "</html>") ;
	}

	/// <summary>
	/// Emits the page shell on its first call and only grid markup afterwards. wbLoad stays false
	/// until wb_table1_6_122e sets it. The first call therefore writes the headers, the form
	/// opening, the title label and the button table; it comes from the first sendrow_192, or from
	/// RF122 after an empty result. Later calls pass false and only reach the grid start and end
	/// checks.
	/// </summary>
	protected void WB120( )
	{
		if ( ! wbLoad )
		{
			RenderHtmlHeaders( ) ;
			RenderHtmlOpenForm( ) ;
			WriteHtmlText( "<P>") ;
			/* Text block */
			ClassString = "Title";
			StyleString = "";
			gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Relações entidades x documentos", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor024b.htm'");
			WriteHtmlText( "</P>") ;
			WriteHtmlText( "<P>") ;
			wb_table1_6_122( true) ;
		}
		else
		{
			wb_table1_6_122( false) ;
		}
	}

	/// <summary>
	/// Finishes the layout. With wbgen true it writes the message list and closes the paragraph. It
	/// opens the grid only when RF122 has set wbStart to 19, and resets wbStart to -1 so later
	/// calls skip it. It closes the grid when wbEnd is 19. An empty result opens and closes the
	/// table in one call, leaving a header row with no data rows.
	/// </summary>
	protected void wb_table1_6_122e( bool wbgen )
	{
		if ( wbgen )
		{
			ClassString = "ErrorViewer";
			StyleString = "";
			gx_msg_list( "", context.GX_msglist.DisplayMode, StyleString, ClassString) ;
			WriteHtmlText( "</P>") ;
		}
		if ( wbStart == 19 )
		{
			wbStart = -1;
			// Chooses the row style from subGrid1_Backcolorstyle. PA122 sets it to 1 with class
			// "Grid", so the uniform branch gives Linesclass "GridUniform" and copies the all-back
			// colour. Style 3 alternates the Even and Odd class suffixes by the parity of the row
			// counter.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( subGrid1_Class.TrimEnd(' ') != "" )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( subGrid1_Class.TrimEnd(' ') != "" )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( subGrid1_Class.TrimEnd(' ') != "" )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				if ( ( nGXsfl_19_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( subGrid1_Class.TrimEnd(' ') != "" )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( subGrid1_Class.TrimEnd(' ') != "" )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
			sStyleString = "";
			WriteHtmlText( " class=\""+"Grid"+"\"") ;
			WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
			sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
			WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
			WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
			WriteHtmlText( " rules=\""+"all"+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlTextNl( ">") ;
			WriteHtmlText( "<tr") ;
			WriteHtmlTextNl( ">") ;
			// The title row overwrites subGrid1_Linesclass; with style 1 and class "Grid" it
			// becomes "GridUniformTitle". sendrow_192 recomputes the row class afterwards, so the
			// header has to be written before the first row's style is set.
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
			// A transparent background is added only when the title back style is 0. Under style 1
			// the header cells carry only the class.
			sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
			sClassString = subGrid1_Linesclass;
			WriteHtmlText( "<th align=\""+"RIGHT"+"\" nowrap") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			SendWebValue( "Doc") ;
			WriteHtmlTextNl( "</th>") ;
			sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
			sClassString = subGrid1_Linesclass;
			WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			SendWebValue( "Tipo") ;
			WriteHtmlTextNl( "</th>") ;
			sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
			sClassString = subGrid1_Linesclass;
			WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			SendWebValue( "Título") ;
			WriteHtmlTextNl( "</th>") ;
			sStyleString = ""+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
			sClassString = subGrid1_Linesclass;
			WriteHtmlText( "<th align=\""+"LEFT"+"\" nowrap") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			SendWebValue( "Complemento") ;
			WriteHtmlTextNl( "</th>") ;
			// The Item header carries display:none, matching the hidden item cell each row writes.
			// The column stays in the markup but is not shown.
			sStyleString = "display:none;"+((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "")+"";
			sClassString = subGrid1_Linesclass;
			WriteHtmlText( "<th align=\""+"RIGHT"+"\" nowrap") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			SendWebValue( "Item") ;
			WriteHtmlTextNl( "</th>") ;
			WriteHtmlTextNl( "</tr>") ;
		}
		// nGXsfl_19_idx points one past the last row written, so subtracting 1 gives the row
		// count. Three rows leave the index at 4 and nRC_Grid1 at 3; no rows leave it at 1 and the
		// count at 0.
		if ( wbEnd == 19 )
		{
			wbEnd = 0;
			nRC_Grid1 = (short)(nGXsfl_19_idx-1);
			WriteHtmlText( "</table>") ;
		}
		// Set on every call, so only the first WB120 call writes the page shell.
		wbLoad = true;
	}

	/// <summary>
	/// Prepares per-request state. It clears the layout flags that WB120 and wb_table1_6_122e test
	/// and adds the meta items RenderHtmlHeaders writes. It records the caller URL from the posted
	/// sCallerURL field on POST, or from the referer otherwise. Only then does STRUP120 run the
	/// start event.
	/// </summary>
	protected void START122( )
	{
		wbLoad = false;
		wbEnd = 0;
		wbStart = 0;
		wbTemp = 0;
		Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
		Form.Meta.addItem("Version", "9_0_6-875", 0) ;
		Form.Meta.addItem("Description", "Imh024b", 0) ;
		context.wjLoc = "";
		context.nUserReturn = 0;
		context.wbHandled = 0;
		if ( context.GetRequestMethod( ).TrimEnd(' ') == "POST" )
		{
			context.sCallerURL = cgiGet( "sCallerURL");
		}
		else
		{
			context.sCallerURL = context.GetReferer();
		}
		wbErr = false;
		STRUP120( ) ;
	}

	/// <summary>
	/// Start phase, then event phase; WE122 follows from webExecute or getresponse.
	/// </summary>
	protected void WS122( )
	{
		START122( ) ;
		EVT122( ) ;
	}

	/// <summary>
	/// Dispatches a posted event only on POST, with no redirect pending and no user return.
	/// _EventName starts with a one-letter type. For type E, the rest must end with a period, which
	/// is stripped to give the event name: "EENTER." runs E11122 and "E'VOLTAR'." runs E13122. An E
	/// event without the period has its last four characters split off and runs nothing. wbHandled
	/// becomes 1 whenever a name was posted, matched or not.
	/// </summary>
	protected void EVT122( )
	{
		if ( context.GetRequestMethod( ).TrimEnd(' ') == "POST" )
		{
			if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') == "" ) && ( context.nUserReturn != 1 ) )
			{
				if ( ! wbErr )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( sEvtType.TrimEnd(' ') == "E" )
						{
							sEvtType = StringUtil.Right( sEvt, 1);
							if ( sEvtType.TrimEnd(' ') == "." )
							{
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
								if ( sEvt.TrimEnd(' ') == "RFR" )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
								}
								else if ( sEvt.TrimEnd(' ') == "ENTER" )
								{
									// Rfr0gs is cleared just before its test, so E11122 runs
									// whenever wbErr is false.
									context.wbHandled = 1;
									if ( ! wbErr )
									{
										Rfr0gs = false;
										if ( ! Rfr0gs )
										{
											E11122 ();
										}
									}
								}
								else if ( sEvt.TrimEnd(' ') == "'MENU PRINCIPAL'" )
								{
									// The home and back events only set context.wjLoc; WE122 then
									// redirects instead of rendering the grid.
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E12122 */
									E12122 ();
								}
								else if ( sEvt.TrimEnd(' ') == "'VOLTAR'" )
								{
									context.wbHandled = 1;
									dynload_actions( ) ;
									/* Execute user event: E13122 */
									E13122 ();
								}
							}
							else
							{
								sEvtType = StringUtil.Right( sEvt, 4);
								sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
							}
						}
						context.wbHandled = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Ends the request in one of three ways. A user return (nUserReturn 1) closes the window by
	/// script when no caller URL is known, and otherwise redirects to it. A pending wjLoc redirects
	/// and is cleared. Otherwise Refresh renders the rows, the same two checks run again, and
	/// RenderHtmlCloseForm122 closes the form only if neither applies.
	/// </summary>
	protected void WE122( )
	{
		if ( context.nUserReturn == 1 )
		{
			if ( StringUtil.RTrim( context.sCallerURL).TrimEnd(' ') == "" )
			{
				WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
				WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">self.close();</script>") ;
				WriteHtmlText( "</body></html>") ;
			}
			else
			{
				context.Redirect( context.sCallerURL );
			}
		}
		else
		{
			if ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') != "" )
			{
				context.Redirect( context.wjLoc );
				context.wjLoc = "";
			}
			else
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( context.nUserReturn == 1 )
				{
					if ( StringUtil.RTrim( context.sCallerURL).TrimEnd(' ') == "" )
					{
						WriteHtmlText( "<html><head><title>Close window</title></head><body>") ;
						WriteHtmlText( "<script language=\"JavaScript\" type=\"text/javascript\">self.close();</script>") ;
						WriteHtmlText( "</body></html>") ;
					}
					else
					{
						context.Redirect( context.sCallerURL );
					}
				}
				else
				{
					if ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') != "" )
					{
						context.Redirect( context.wjLoc );
						context.wjLoc = "";
					}
					else
					{
						RenderHtmlCloseForm122( ) ;
					}
				}
			}
		}
	}

	/// <summary>
	/// Guarded by nDonePA, which initialize resets, so it runs once per request cycle. It names the
	/// title label and sets the control names and grid style before any rendering reads them.
	/// </summary>
	protected void PA122( )
	{
		if ( nDonePA == 0 )
		{
			lblTextblock3_Name = "Textblock3";
			initialize_properties( ) ;
			nDonePA = 1;
		}
	}

	protected void dynload_actions( )
	{
	}

	/// <summary>
	/// Writes one grid row from the current cursor values. WB120 runs first so the page shell and
	/// grid header exist before the first row. The row class is then recomputed because the header
	/// left subGrid1_Linesclass at its title value.
	/// </summary>
	protected void sendrow_192( )
	{
		WB120( ) ;
		if ( subGrid1_Backcolorstyle == 0 )
		{
			subGrid1_Backstyle = 0;
			if ( subGrid1_Class.TrimEnd(' ') != "" )
			{
				subGrid1_Linesclass = subGrid1_Class+"Odd";
			}
		}
		else if ( subGrid1_Backcolorstyle == 1 )
		{
			subGrid1_Backstyle = 0;
			subGrid1_Backcolor = subGrid1_Allbackcolor;
			if ( subGrid1_Class.TrimEnd(' ') != "" )
			{
				subGrid1_Linesclass = subGrid1_Class+"Uniform";
			}
		}
		else if ( subGrid1_Backcolorstyle == 2 )
		{
			subGrid1_Backstyle = 1;
			if ( subGrid1_Class.TrimEnd(' ') != "" )
			{
				subGrid1_Linesclass = subGrid1_Class+"Odd";
			}
			subGrid1_Backcolor = (int)(0xFFFFFF);
		}
		else if ( subGrid1_Backcolorstyle == 3 )
		{
			subGrid1_Backstyle = 1;
			if ( ( nGXsfl_19_idx % 2 ) == 0 )
			{
				subGrid1_Backcolor = (int)(0xFFFFFF);
				if ( subGrid1_Class.TrimEnd(' ') != "" )
				{
					subGrid1_Linesclass = subGrid1_Class+"Even";
				}
			}
			else
			{
				subGrid1_Backcolor = (int)(0xFFFFFF);
				if ( subGrid1_Class.TrimEnd(' ') != "" )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
		}
		// The row gets a transparent background only in style 0. Under style 1 only the class
		// attribute is written.
		sClassString = subGrid1_Linesclass;
		sStyleString = ""+((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "")+"";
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
		/* Subfile cell */
		sStyleString = "";
		WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\""+sStyleString+"\" ") ;
		}
		WriteHtmlText( ">") ;
		/* Single line edit */
		ClassString = "Attribute";
		StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
		ROClassString = ClassString;
		// Document number cell: NToC gives 6 digits with no decimals, size 7 and max length 6.
		// Enabled and run-time enabled are both 0, so gx_single_line_edit2 writes a hidden field
		// plus a read-only span showing the ZZZZZ9 picture.
		gx_single_line_edit2( edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A68DocNro), 6, 0, ",", "")), 7, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), "", 0, edtDocNro_Jsonclick, "", 19, 1, 1, "'HLP_TalviNor024b.htm'");
		WriteHtmlTextNl( "</td>") ;
		/* Subfile cell */
		sStyleString = "";
		WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\""+sStyleString+"\" ") ;
		}
		WriteHtmlText( ">") ;
		/* Single line edit */
		ClassString = "Attribute";
		StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
		ROClassString = ClassString;
		// Type code cell, limited to 3 characters and shown through the @! picture.
		gx_single_line_edit2( edtTidCod_Internalname, StringUtil.RTrim( A20TidCod), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A20TidCod, "@!")), "", 0, edtTidCod_Jsonclick, "", 19, 1, 1, "'HLP_TalviNor024b.htm'");
		WriteHtmlTextNl( "</td>") ;
		/* Subfile cell */
		sStyleString = "";
		WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\""+sStyleString+"\" ") ;
		}
		WriteHtmlText( ">") ;
		/* Single line edit */
		ClassString = "Attribute";
		StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
		ROClassString = ClassString;
		// Title cell. E14122 sets edtDocDesL1Ti_Link and its _BLANK target just before this call.
		// Since no click code is given, gx_link_start wraps the read-only text in that anchor. The
		// value allows 250 characters, displayed through a 252-character X picture.
		gx_single_line_edit2( edtDocDesL1Ti_Internalname, StringUtil.RTrim( A78DocDesL), 79, 250, 1, 0, 0, 0, 0, 0, edtDocDesL1Ti_Link, edtDocDesL1Ti_Linktarget, StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A78DocDesL, StringUtil.Replicate( "X", 252))), "", 0, edtDocDesL1Ti_Jsonclick, "", 19, 1, 1, "'HLP_TalviNor024b.htm'");
		WriteHtmlTextNl( "</td>") ;
		/* Subfile cell */
		sStyleString = "";
		WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\""+sStyleString+"\" ") ;
		}
		WriteHtmlText( ">") ;
		/* Single line edit */
		TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_19_idx+"\" onFocus=\""+"gxonfocus2(this, 17,'',19)"+"\"";
		ClassString = "Attribute";
		StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
		ROClassString = ClassString;
		// The enabled flag comes from edtavDescomplem_Enabled, and every assignment to it in this
		// class sets 0, so the cell renders read-only. The onchange and onBlur tags reach the page
		// only through the input branch, which needs a nonzero flag.
		gx_single_line_edit2( edtavDescomplem_Internalname, StringUtil.RTrim( AV13DesCom), 29, 30, 1, 0, edtavDescomplem_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV13DesCom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\""+"gxonchange(this)"+"\" "+" onBlur=\""+";GXOnBlur(17);"+"\"", 0, edtavDescomplem_Jsonclick, "", 19, 1, 1, "'HLP_TalviNor024b.htm'");
		WriteHtmlTextNl( "</td>") ;
		/* Subfile cell */
		sStyleString = "display:none;";
		WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
		if ( StringUtil.Len( sStyleString) > 0 )
		{
			WriteHtmlText( " style=\""+sStyleString+"\" ") ;
		}
		WriteHtmlText( ">") ;
		/* Single line edit */
		ClassString = "Attribute";
		StyleString = ""+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"";
		ROClassString = ClassString;
		// Hidden item number: visible and run-time visible are both 0. The read-only branch
		// therefore writes only a hidden field and an empty display:none span.
		gx_single_line_edit2( edtCedNroItem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A112CedNro), 6, 0, ",", "")), 7, 6, 0, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A112CedNro), "ZZZZZ9"), "", 0, edtCedNroItem_Jsonclick, "", 19, 1, 1, "'HLP_TalviNor024b.htm'");
		WriteHtmlTextNl( "</tr>") ;
		// Advances the row counter and rebuilds the zero-padded suffix and the control names, so
		// each row's controls get unique names. After row 7 they become DOCNRO_0008, TIDCOD_0008
		// and so on.
		nGXsfl_19_idx = (short)(nGXsfl_19_idx+1);
		sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_19_idx), 4, 0)), 4, "0");
		edtDocNro_Internalname = "DOCNRO_"+sGXsfl_19_idx;
		edtTidCod_Internalname = "TIDCOD_"+sGXsfl_19_idx;
		edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_19_idx;
		edtavDescomplem_Internalname = "_DESCOMPLEM_"+sGXsfl_19_idx;
		edtCedNroItem_Internalname = "CEDNROITEM_"+sGXsfl_19_idx;
	}

	protected void Refresh( )
	{
		RF122( ) ;
	}

	/// <summary>
	/// Loads and renders the grid. The counter restarts at 1 and wbStart is set to 19, which
	/// wb_table1_6_122e tests to open the table. The query runs, with no redirect or user return
	/// pending, on the entity type and the code text from E15122. Each fetched row is copied from
	/// element 0 of the H00122 buffers into the A fields, then E14122 writes it. Finally wbEnd 19
	/// makes WB120 close the table and set nRC_Grid1.
	/// </summary>
	protected void RF122( )
	{
		wbStart = 19;
		nGXsfl_19_idx = 1;
		sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_19_idx), 4, 0)), 4, "0");
		edtDocNro_Internalname = "DOCNRO_"+sGXsfl_19_idx;
		edtTidCod_Internalname = "TIDCOD_"+sGXsfl_19_idx;
		edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_19_idx;
		edtavDescomplem_Internalname = "_DESCOMPLEM_"+sGXsfl_19_idx;
		edtCedNroItem_Internalname = "CEDNROITEM_"+sGXsfl_19_idx;
		if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') == "" ) && ( context.nUserReturn != 1 ) )
		{
			/* Using cursor H00122 */
			pr_default.execute(0, new Object[] {AV31TipEnt, AV30ScdCod});
			// The loop ends when getStatus reports 101 after a readNext. Each readNext refills the
			// one-element buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A12TidIndM = H00122_A12TidIndM[0];
				n12TidIndM = H00122_n12TidIndM[0];
				A697ScdCod = H00122_A697ScdCod[0];
				n697ScdCod = H00122_n697ScdCod[0];
				A696ScdTip = H00122_A696ScdTip[0];
				n696ScdTip = H00122_n696ScdTip[0];
				A112CedNro = H00122_A112CedNro[0];
				A78DocDesL = H00122_A78DocDesL[0];
				n78DocDesL = H00122_n78DocDesL[0];
				A20TidCod = H00122_A20TidCod[0];
				n20TidCod = H00122_n20TidCod[0];
				A68DocNro = H00122_A68DocNro[0];
				A78DocDesL = H00122_A78DocDesL[0];
				n78DocDesL = H00122_n78DocDesL[0];
				A20TidCod = H00122_A20TidCod[0];
				n20TidCod = H00122_n20TidCod[0];
				A12TidIndM = H00122_A12TidIndM[0];
				n12TidIndM = H00122_n12TidIndM[0];
				/* Execute user event: E14122 */
				E14122 ();
				pr_default.readNext(0);
			}
			pr_default.close(0);
			wbEnd = 19;
			WB120( ) ;
		}
	}

	/// <summary>
	/// Each of these three grid metrics returns the constant -1.
	/// </summary>
	protected int subGrid1_Pagecount( )
	{
		return -1 ;
	}

	protected int subGrid1_Recordcount( )
	{
		return -1 ;
	}

	protected int subGrid1_Recordsperpage( )
	{
		return -1 ;
	}

	/// <summary>
	/// Start-up step inside START122. It runs E15122 while wbGlbDoneStart is 0 and sets it to 1
	/// afterwards. On POST it reads back nRC_Grid1 and the value-decoded sCallerURL written by
	/// RenderHtmlCloseForm122, replacing the raw value START122 stored. On other methods it calls
	/// dynload_actions, whose body is empty.
	/// </summary>
	protected void STRUP120( )
	{
		context.Gx_err = 0;
		edtavDescomplem_Enabled = 0;
		context.wbGlbDoneStart = 0;
		/* Execute user event: E15122 */
		E15122 ();
		context.wbGlbDoneStart = 1;
		nDoneStart = 1;
		if ( context.GetRequestMethod( ).TrimEnd(' ') == "POST" )
		{
			// CToN parses the posted count, and the cast truncates it to short.
			nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
			context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
		}
		else
		{
			dynload_actions( ) ;
		}
	}

	/// <summary>
	/// Runs the start event on its own, so AV30ScdCod follows the current AV12CodEnt.
	/// </summary>
	protected void GXStart( )
	{
		/* Execute user event: E15122 */
		E15122 ();
		if ( returnInSub )
		{
			returnInSub = true;
		}
	}

	/// <summary>
	/// Derives the query's code text. Str writes AV12CodEnt right-aligned in 8 characters with no
	/// decimals and Trim removes the padding, so 42 becomes "42". RF122 passes it with AV31TipEnt
	/// to the cursor, so this must run, through STRUP120, before Refresh.
	/// </summary>
	protected void E15122( )
	{
		/* Start Routine */
		AV30ScdCod = StringUtil.Trim( StringUtil.Str( (decimal)(AV12CodEnt), 8, 0));
	}

	/// <summary>
	/// Public way to run the enter event without a posted form.
	/// </summary>
	public void GXEnter( )
	{
		/* Execute user event: E11122 */
		E11122 ();
		if ( returnInSub )
		{
			returnInSub = true;
		}
	}

	/// <summary>
	/// Enter event. It stores the current row's document number and the A12TidIndM value in the
	/// first slots of two arrays. It zeroes all slots of three others and sets two one-letter
	/// texts. Indexes run 1 to 2999 and subtract 1, covering positions 0 to 2998 of the
	/// 2999-element arrays.
	/// </summary>
	protected void E11122( )
	{
		/* Enter Routine */
		AV14DocNro[0] = A68DocNro;
		AV22ModoPu[0] = A12TidIndM;
		for ( GX_I = 1 ; GX_I <= 2999 ; GX_I = (int)(GX_I+1) )
		{
			AV33UndCod[GX_I-1] = 0;
		}
		for ( GX_I = 1 ; GX_I <= 2999 ; GX_I = (int)(GX_I+1) )
		{
			AV15DoeNro[GX_I-1] = 0;
		}
		for ( GX_I = 1 ; GX_I <= 2999 ; GX_I = (int)(GX_I+1) )
		{
			AV16DvoNro[GX_I-1] = 0;
		}
		AV29ParTip = "M";
		AV32TipRel = "R";
	}

	/// <summary>
	/// Per-row load event. The link and target must be set before sendrow_192, because the title
	/// cell reads both fields when it is written.
	/// </summary>
	private void E14122( )
	{
		edtDocDesL1Ti_Linktarget = "_BLANK";
		// Builds a link such as quariren003.aspx?123,S,M for document 123. It opens in a new window.
		edtDocDesL1Ti_Link = formatLink("quariren003.aspx") +"?" + UrlEncode("" +A68DocNro) + "," + UrlEncode(StringUtil.RTrim("S")) + "," + UrlEncode(StringUtil.RTrim("M"));
		/* Load Routine */
		sendrow_192( ) ;
	}

	/// <summary>
	/// Back event: it records the target in wjLoc rather than redirecting at once, so WE122
	/// redirects and skips rendering the grid.
	/// </summary>
	protected void E13122( )
	{
		/* 'VOLTAR' Routine */
		context.wjLoc = formatLink("timt005.aspx") ;
	}

	/// <summary>
	/// Home event: like the back event, it only records wjLoc for WE122, here with one encoded
	/// parameter appended.
	/// </summary>
	protected void E12122( )
	{
		/* 'MENU PRINCIPAL' Routine */
		context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
	}

	/// <summary>
	/// Writes the button table when wbgen is true, and always hands on to wb_table1_6_122e. Each
	/// button gets a GX_setgridevent call with grid 19 and the current row counter, which is 1 on
	/// the first render. That call runs ahead of the button's own click code.
	/// </summary>
	protected void wb_table1_6_122( bool wbgen )
	{
		if ( wbgen )
		{
			WriteHtmlText( "<table") ;
			if ( StringUtil.RTrim( tblTable2_Internalname).TrimEnd(' ') != "" )
			{
				WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
			}
			sStyleString = "";
			WriteHtmlText( " class=\""+"Table"+"\"") ;
			WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
			WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Table start */
			WriteHtmlText( "<TBODY>") ;
			WriteHtmlText( "<TR>") ;
			WriteHtmlText( "<TD>") ;
			/* Button control */
			TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 7,'',19)"+"\"";
			ClassString = "BtnEnter";
			StyleString = "";
			// OK is a submit button with click code 5, so its onclick sets the EENTER. event that
			// EVT122 sends to E11122.
			gx_button_ctrl2( 1, bttOk_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttOk_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(19), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_19_idx), 4, 0)+");", "", "'HLP_TalviNor024b.htm'") ;
			WriteHtmlText( "</TD>") ;
			WriteHtmlText( "<TD>") ;
			/* Button control */
			TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 8,'',19)"+"\"";
			ClassString = "BtnEnter";
			StyleString = "";
			// Help uses reset value 2, which gives type BUTTON, and click code 3. That calls
			// GX_help with the lowercased caller name and returns false instead of posting an
			// event.
			gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(19), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_19_idx), 4, 0)+");", "", "'HLP_TalviNor024b.htm'") ;
			WriteHtmlText( "</TD>") ;
			WriteHtmlText( "<TD>") ;
			/* Button control */
			TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 9,'',19)"+"\"";
			ClassString = "BtnEnter";
			StyleString = "";
			// The backslashes escape the quotes inside the single-quoted GX_setevent argument. The
			// client string is therefore E'MENU PRINCIPAL'. with plain quotes, the form EVT122
			// matches.
			gx_button_ctrl2( 1, bttButton3_Internalname, "Home", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'MENU PRINCIPAL\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(19), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_19_idx), 4, 0)+");", "", "'HLP_TalviNor024b.htm'") ;
			WriteHtmlText( "</TD>") ;
			WriteHtmlText( "<TD>") ;
			/* Button control */
			TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 10,'',19)"+"\"";
			ClassString = "BtnEnter";
			StyleString = "";
			gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(19), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_19_idx), 4, 0)+");", "", "'HLP_TalviNor024b.htm'") ;
			WriteHtmlText( "</TD>") ;
			WriteHtmlText( "</TR>") ;
			WriteHtmlText( "</TBODY>") ;
			WriteHtmlText( "</table>") ;
			wb_table1_6_122e( true) ;
		}
		else
		{
			wb_table1_6_122e( false) ;
		}
	}

	/// <summary>
	/// Embedded entry, to be called before getresponse. It resets all fields through initialize and
	/// sets both parameters from the array, converting the second with Convert.ToInt32. getresponse
	/// calls neither initialize nor INITWEB, so it relies on this running first.
	/// </summary>
	public override void setparameters( Object[] obj )
	{
		createObjects();
		initialize();
		AV31TipEnt = (string)obj[0];
		AV12CodEnt = Convert.ToInt32(obj[1]);
	}

	/// <summary>
	/// Renders the page inside the caller's context. The shared message list is swapped for a local
	/// one, so this page's gx_msg_list shows and empties only its own messages; the caller's list
	/// is put back afterwards. nGotPars 1 records that the parameters came from setparameters. The
	/// HTML goes out through the write calls, and the method returns an empty string.
	/// </summary>
	public override string getresponse( String sGXDynURL )
	{
		BackMsgLst = context.GX_msglist;
		context.GX_msglist = LclMsgLst;
		sDynURL = sGXDynURL;
		nGotPars = 1;
		nGXWrapped = 1;
		PA122( ) ;
		WS122( ) ;
		WE122( ) ;
		cleanup();
		context.GX_msglist = BackMsgLst;
		return "" ;
	}

	public void responsestatic( string sGXDynURL )
	{
	}

	/// <summary>
	/// Writes the theme stylesheet link, then one script tag for each entry in Form.Jscriptsrc,
	/// indexed from 1 to Count.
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
	/// Writes client settings: a number-error message variable, and, when nUserReturn is 0, an
	/// empty GXPARAMETERS array plus a focus call if GX_FocusControl names a control. The help
	/// script and this page's own script file follow.
	/// </summary>
	protected void include_jscripts( )
	{
		WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
		WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
		if ( context.nUserReturn == 0 )
		{
			WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
			if ( StringUtil.RTrim( GX_FocusControl).TrimEnd(' ') != "" )
			{
				WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
			}
		}
		WriteHtmlTextNl( "</script>") ;
		WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
		WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor024b.js")+"\"></script>") ;
	}

	/// <summary>
	/// Writes a hidden input on a new line. The value goes through SendWebValue, while the name is
	/// written as given.
	/// </summary>
	private void gx_hidden_field( string sCtrlName ,
								  string sValue )
	{
		skipLines(1);
		WriteHtmlText( "<input") ;
		WriteHtmlText( " type=\"hidden\"") ;
		WriteHtmlText( " name=\""+sCtrlName+"\"");
		WriteHtmlText( " value=\"") ;
		SendWebValue( sValue) ;
		WriteHtmlText( "\"/>") ;
	}

	/// <summary>
	/// Renders a text label. Any format but 2 wraps it in a span with id, class and style. When
	/// enabled, nJScriptCode picks the client action (1 close, 2 clear form, 3 help, 5 set event
	/// and submit) and the caption sits inside an anchor. Format 0 sends the caption through
	/// SendWebValue, 3 through SendWebValueSpace, others raw. For the title label every click input
	/// is empty, and gx_link_start writes no anchor for an empty URL.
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
		string sStyle = (nVisible!=0 ? "" : ";display:none;")+sTags;
		if ( nFormat != 2 )
		{
			WriteHtmlText( "<span id=\""+sInternalName+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyle)>0) ? " style=\""+sStyle+"\" " : "")+">") ;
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
				sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
			}
			else if ( nJScriptCode == 5 )
			{
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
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
	/// Chooses the opening tag. With user click code, it writes a javascript href that runs the
	/// built-in code only if the user code is true, or the user code alone. With only built-in
	/// code, the href runs that code. With neither, gx_link_start writes a plain link.
	/// gx_end_js_anchor tests the same cases, so each opened anchor gets its close.
	/// </summary>
	private void gx_start_js_anchor( string sGXOnClickCode ,
									 string sUserOnClickCode ,
									 string sLinkURL ,
									 string sLinkTarget )
	{
		if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ') != "" )
		{
			if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ') != "" )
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
			if ( StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ') != "" )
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
	/// Writes an anchor only for a non-blank URL, adding target when one is given. gx_link_end
	/// checks the same URL, so the closing tag matches.
	/// </summary>
	private void gx_link_start( string sLinkURL ,
								string sTargetWnd )
	{
		if ( StringUtil.RTrim( sLinkURL).TrimEnd(' ') != "" )
		{
			WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
			if ( StringUtil.RTrim( sTargetWnd).TrimEnd(' ') != "" )
			{
				WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
			}
			WriteHtmlText( ">") ;
		}
	}

	private void gx_end_js_anchor( string sGXOnClickCode ,
								   string sUserOnClickCode ,
								   string sLinkURL )
	{
		if ( ( StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ') != "" ) || ( StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ') != "" ) )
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
		if ( StringUtil.RTrim( sLinkURL).TrimEnd(' ') != "" )
		{
			WriteHtmlText( "</a>") ;
		}
	}

	/// <summary>
	/// Always passes false for class use, so each message is written without the ErrorMessages or
	/// WarningMessages wrapper.
	/// </summary>
	private void gx_msg_list( string sCtrlName ,
							int nDisplayMode ,
							string sStyleString ,
							string sClassString )
	{
		gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
	}

	/// <summary>
	/// Writes nothing when the list is empty. Display mode 2 separates messages with line breaks;
	/// any other mode, including the 1 that PA122 sets, writes a menu list. Indexes run 1 to
	/// ItemCount, and with classes on, type 1 gets the error class. The list is emptied afterwards,
	/// so each message appears once.
	/// </summary>
	private void gx_msg_list2( string sCtrlName ,
							 int nDisplayMode ,
							 string sStyleString ,
							 string sClassString ,
							 bool bUseClasses )
	{
		int nItem;
		if ( context.GX_msglist.ItemCount > 0 )
		{
			WriteHtmlText( "<span"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
			if ( nDisplayMode == 2 )
			{
				for ( nItem = 1; nItem <= context.GX_msglist.ItemCount; nItem++)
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
				}
			}
			else
			{
				WriteHtmlText( "<menu>") ;
				for ( nItem = 1; nItem <= context.GX_msglist.ItemCount; nItem++)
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
				}
				WriteHtmlText( "</menu>") ;
			}
			context.GX_msglist.removeAllItems();
			WriteHtmlText( "</span>") ;
		}
	}

	/// <summary>
	/// Wrapper that passes 1 as the run-time visible flag to gx_single_line_edit2.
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
	/// Renders a one-line field in two parts. An input element is written unless both enabled flags
	/// are 0. When nEnabled is 0, a read-only view follows: a hidden field if run-time enabled is
	/// also 0, then a span with the formatted value or nSize asterisks for passwords, wrapped in
	/// any link. A non-visible field gets an empty hidden span instead. Every grid cell on this
	/// page takes the read-only path.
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
		string sGXOnClickCode;
		string sClass;
		sGXOnClickCode = "";
		string sStyle = sStyleString;
		// The input is hidden by style unless it is visible and either enabled or run-time enabled
		// differs from 1. Visible 1 with both enabled flags 0 therefore adds nothing.
		sStyleString = sStyleString+((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? "" : ";display:none;");
		if ( ! (nRTEnabled==0 && nEnabled==0) )
		{
			if ( nVisible!=0 || nRTVisible!=0 )
			{
				WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")+" id=\""+sCtrlName+"\" name=\""+sCtrlName+"\" value=\"") ;
				SendWebValue( sValue) ;
				WriteHtmlText( "\""+((nAutoComplete==0) ? " autocomplete=off" : "")+" size=\""+StringUtil.FormatLong( (long)(nSize))+"\" maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+sTags+">") ;
			}
			else
			{
				gx_hidden_field( sCtrlName, sValue);
				WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
			}
		}
		if ( nEnabled == 0 )
		{
			if ( nRTEnabled == 0 )
			{
				gx_hidden_field( sCtrlName, sValue);
			}
			if ( nVisible!=0 || nRTVisible!=0 )
			{
				// Picks the span class. Without a theme it is the given class. With a theme it is
				// the given class for parent 0 and the read-only class otherwise, prefixed with
				// "Readonly" unless it already starts with it. Grid cells pass parent 19 and an
				// empty read-only class, so their spans get no class.
				if ( bHasTheme == 0 )
				{
					sClass = sClassString;
				}
				else
				{
					if ( nParentId == 0 )
					{
						if ( StringUtil.Len( sClassString) > 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
						{
							sClass = "Readonly"+sClassString;
						}
						else
						{
							sClass = sClassString;
						}
					}
					else
					{
						if ( StringUtil.Len( sROClassString) > 0 && StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 )
						{
							sClass = "Readonly"+sROClassString;
						}
						else
						{
							sClass = sROClassString;
						}
					}
				}
				if ( nFormat != 2 )
				{
					sStyle = sStyle + ((nVisible==0) ? ";display:none;" : "");
					WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""+((StringUtil.Len(sClass)>0) ? " class=\""+sClass+"\"" : "")+((StringUtil.Len(sStyle)>0) ? " style=\""+sStyle+"\" " : "")+">") ;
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
						sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
					}
					else if ( nJScriptCode == 5 )
					{
						sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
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
					SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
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
	/// Wrapper that passes an empty tooltip to gx_button_ctrl2.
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
	/// Writes one input button. nReset 1 gives SUBMIT, 0 RESET, anything else BUTTON. An access key
	/// found by GXUtil.AccessKey in the caption, or else in the tooltip, overrides sAccesskey, and
	/// the caption is replaced by its AccessKeyCaption form; the tooltip is replaced too when the
	/// caption had no key. A disabled button gets DISABLED for browser type 1, or for type 2 whose
	/// version text compares ordinally at or above "5.0". Other disabled buttons get an onclick
	/// that returns false.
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
		string sGXOnClickCode;
		sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
		WriteHtmlText( "<input type="+((nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON") )) ;
		string sCaptionAux = GXUtil.AccessKey( sCaption);
		sCaption = GXUtil.AccessKeyCaption( sCaption);
		if ( StringUtil.RTrim( sCaptionAux).TrimEnd(' ') == "" )
		{
			sCaptionAux = GXUtil.AccessKey( sTooltipText);
			sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
		}
		if ( StringUtil.RTrim( sCaptionAux).TrimEnd(' ') != "" )
		{
			sAccesskey = sCaptionAux;
		}
		WriteHtmlText( " name=\""+sCtrlName+"\""+" value=\""+sCaption+"\"") ;
		if ( StringUtil.RTrim( sTooltipText).TrimEnd(' ') != "" )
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
			if ( (context.GetBrowserType( )==1) || ((context.GetBrowserType( )==2) && (String.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0)) )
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
				sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
			}
			else if ( nJScriptCode == 5 )
			{
				// Unlike in the label and edit helpers, code 5 here ends without gxSubmit() or
				// return false, so the button's own default action follows.
				sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
			}
			else
			{
				sGXOnClickCode = "";
			}
			// sJsCode, the grid-event call from wb_table1_6_122, is placed before the chosen click
			// code.
			sGXOnClickCode = sJsCode + sGXOnClickCode;
			gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
		}
		WriteHtmlText( " "+sTags+">") ;
	}

	/// <summary>
	/// Writes one event attribute. With user code, the handler is if(user){code} else return false,
	/// or if(!(user)) return false when the code is blank. Without user code it writes the code
	/// alone, or nothing when that is blank too.
	/// </summary>
	private void gx_on_js_event( string sEventName ,
								 string sEventJsCode ,
								 string sUserOnClickCode )
	{
		if ( StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ') != "" )
		{
			WriteHtmlText( " "+sEventName+"=\"if( ") ;
			if ( StringUtil.RTrim( sEventJsCode).TrimEnd(' ') != "" )
			{
				WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
			}
			else
			{
				WriteHtmlText( "!(" +sUserOnClickCode+")) return false;\"") ;
			}
		}
		else
		{
			if ( StringUtil.RTrim( sEventJsCode).TrimEnd(' ') != "" )
			{
				WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
			}
		}
	}

	/// <summary>
	/// Sets the fixed control names and the grid defaults that rendering relies on. Style 1 with
	/// class "Grid" and the 0xFFFFFF all-back colour gives the uniform row and title classes.
	/// Message display mode 1 selects the menu list in gx_msg_list2.
	/// </summary>
	protected void initialize_properties( )
	{
		lblTextblock3_Internalname = "TEXTBLOCK3";
		bttOk_Internalname = "OK";
		bttBtn_help2_Internalname = "BTN_HELP2";
		bttButton3_Internalname = "BUTTON3";
		bttButton1_Internalname = "BUTTON1";
		tblTable2_Internalname = "TABLE2";
		Form.Internalname = "FORM";
		subGrid1_Internalname = "GRID1";
		edtCedNroItem_Jsonclick = "";
		edtavDescomplem_Jsonclick = "";
		edtavDescomplem_Enabled = 0;
		edtDocDesL1Ti_Jsonclick = "";
		edtDocDesL1Ti_Linktarget = "";
		edtDocDesL1Ti_Link = "";
		edtTidCod_Jsonclick = "";
		edtDocNro_Jsonclick = "";
		subGrid1_Backstyle = 1;
		subGrid1_Titlebackstyle = 1;
		subGrid1_Allbackcolor = (int)(0xFFFFFF);
		subGrid1_Class = "Grid";
		subGrid1_Backcolorstyle = 1;
		context.GX_msglist.DisplayMode = 1;
	}

	/// <summary>
	/// Flushes the buffered output and closes cursors. Connections are closed only for an instance
	/// built by the parameterless constructor, which owns its context.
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
	/// Resets the fields to empty values and is called first by webExecute and setparameters, so
	/// most state starts fresh for each request. It also sizes the 2999-element arrays that E11122
	/// fills. It creates the data store provider whose cursor RF122 reads into the H00122 buffers.
	/// </summary>
	public override void initialize( )
	{
		gxajaxcallmode = 0;
		nGotPars = 0;
		gxfirstwebparm = "";
		GxWebError = 0;
		edtavDescomplem_Enabled = 0;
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
		lblTextblock3_Internalname = "";
		lblTextblock3_Jsonclick = "";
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
		lblTextblock3_Name = "";
		ROClassString = "";
		edtDocNro_Internalname = "";
		A68DocNro = 0;
		edtDocNro_Jsonclick = "";
		edtTidCod_Internalname = "";
		A20TidCod = "";
		edtTidCod_Jsonclick = "";
		edtDocDesL1Ti_Internalname = "";
		A78DocDesL = "";
		edtDocDesL1Ti_Link = "";
		edtDocDesL1Ti_Linktarget = "";
		edtDocDesL1Ti_Jsonclick = "";
		TempTags = "";
		edtavDescomplem_Internalname = "";
		AV13DesCom = "";
		edtavDescomplem_Jsonclick = "";
		edtCedNroItem_Internalname = "";
		A112CedNro = 0;
		edtCedNroItem_Jsonclick = "";
		scmdbuf = "";
		AV30ScdCod = "";
		H00122_A113CedNro = new short[1] ;
		H00122_A699CedNro = new short[1] ;
		H00122_A700CedNro = new short[1] ;
		H00122_A701ScdNro = new short[1] ;
		H00122_A702ScdNro = new short[1] ;
		H00122_A703ScdNro = new short[1] ;
		H00122_A12TidIndM = new string[] {""} ;
		H00122_n12TidIndM = new bool[] {false} ;
		H00122_A697ScdCod = new string[] {""} ;
		H00122_n697ScdCod = new bool[] {false} ;
		H00122_A696ScdTip = new string[] {""} ;
		H00122_n696ScdTip = new bool[] {false} ;
		H00122_A112CedNro = new int[1] ;
		H00122_A78DocDesL = new string[] {""} ;
		H00122_n78DocDesL = new bool[] {false} ;
		H00122_A20TidCod = new string[] {""} ;
		H00122_n20TidCod = new bool[] {false} ;
		H00122_A68DocNro = new int[1] ;
		A12TidIndM = "";
		n12TidIndM = false;
		A697ScdCod = "";
		n697ScdCod = false;
		A696ScdTip = "";
		n696ScdTip = false;
		n78DocDesL = false;
		n20TidCod = false;
		nDoneStart = 0;
		returnInSub = false;
		AV14DocNro = new int[2999] ;
		AV22ModoPu = new string[2999] ;
		// Only the string array needs filling; new C# numeric arrays already start at zero.
		for ( GX_I = 0 ; GX_I < 2999 ; GX_I++ )
		{
			AV22ModoPu[GX_I] = "";
		}
		GX_I = 0;
		AV33UndCod = new short[2999] ;
		AV15DoeNro = new short[2999] ;
		AV16DvoNro = new int[2999] ;
		AV29ParTip = "";
		AV32TipRel = "";
		tblTable2_Internalname = "";
		bttOk_Internalname = "";
		bttOk_Jsonclick = "";
		bttBtn_help2_Internalname = "";
		bttBtn_help2_Jsonclick = "";
		bttButton3_Internalname = "";
		bttButton3_Jsonclick = "";
		bttButton1_Internalname = "";
		bttButton1_Jsonclick = "";
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		nGXWrapped = 0;
		Formheaderjscriptsrc = new GxStringCollection() ;
		GX_FocusControl = "";
		GXt_char7 = "";
		GXt_char6 = "";
		GXt_char8 = "";
		// The buffer arrays are passed in the order the talvinor024b__default cursor fills them, so
		// reordering or dropping one shifts every later column. Each holds one element because the
		// cursor delivers one row at a time.
		pr_default = new DataStoreProvider(context, new talvinor024b__default(),
			new Object[][] {
				new Object[] {
				H00122_A113CedNro, H00122_A699CedNro, H00122_A700CedNro, H00122_A701ScdNro, H00122_A702ScdNro, H00122_A703ScdNro, H00122_A12TidIndM, H00122_n12TidIndM, H00122_A697ScdCod, H00122_n697ScdCod,
				H00122_A696ScdTip, H00122_n696ScdTip, H00122_A112CedNro, H00122_A78DocDesL, H00122_n78DocDesL, H00122_A20TidCod, H00122_n20TidCod, H00122_A68DocNro
				}
			}
		);
		context.Gx_err = 0;
	}

	private short gxajaxcallmode ;
	private short nGotPars ;
	private short GxWebError ;
	private short wbTemp ;
	/// <summary>
	/// Rows written in the grid. It is posted back as a hidden field and read again on the next
	/// POST.
	/// </summary>
	private short nRC_Grid1 ;
	/// <summary>
	/// RF122 sets this and wbStart to 19 to make wb_table1_6_122e close or open the grid table;
	/// each is reset once used.
	/// </summary>
	private short wbEnd ;
	private short wbStart ;
	private short subGrid1_Backcolorstyle ;
	private short subGrid1_Backstyle ;
	private short subGrid1_Titlebackstyle ;
	/// <summary>
	/// Guards PA122 so its setup runs once per cycle.
	/// </summary>
	private short nDonePA ;
	private short nDoneStart ;
	private short[] AV33UndCod ;
	private short[] AV15DoeNro ;
	private short nGXWrapped ;
	/// <summary>
	/// Entity code parameter; E15122 turns it into the text AV30ScdCod for the query.
	/// </summary>
	private int AV12CodEnt ;
	/// <summary>
	/// Enabled flag for the complement column; every assignment in this class sets it to 0.
	/// </summary>
	private int edtavDescomplem_Enabled ;
	private int idxLst ;
	private int subGrid1_Backcolor ;
	private int subGrid1_Allbackcolor ;
	private int subGrid1_Titlebackcolor ;
	private int A68DocNro ;
	private int A112CedNro ;
	private int[] AV14DocNro ;
	private int GX_I ;
	private int[] AV16DvoNro ;
	/// <summary>
	/// Entity type parameter. It is passed to the query and repeated in the form action.
	/// </summary>
	private string AV31TipEnt ;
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
	private string lblTextblock3_Internalname ;
	private string lblTextblock3_Jsonclick ;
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
	private string lblTextblock3_Name ;
	private string ROClassString ;
	private string edtDocNro_Internalname ;
	private string edtDocNro_Jsonclick ;
	private string edtTidCod_Internalname ;
	private string A20TidCod ;
	private string edtTidCod_Jsonclick ;
	private string edtDocDesL1Ti_Internalname ;
	private string A78DocDesL ;
	private string edtDocDesL1Ti_Link ;
	private string edtDocDesL1Ti_Linktarget ;
	private string edtDocDesL1Ti_Jsonclick ;
	private string TempTags ;
	private string edtavDescomplem_Internalname ;
	private string AV13DesCom ;
	private string edtavDescomplem_Jsonclick ;
	private string edtCedNroItem_Internalname ;
	private string edtCedNroItem_Jsonclick ;
	private string scmdbuf ;
	/// <summary>
	/// Trimmed text of AV12CodEnt, used as the second query argument.
	/// </summary>
	private string AV30ScdCod ;
	private string A12TidIndM ;
	private string A697ScdCod ;
	private string A696ScdTip ;
	private string[] AV22ModoPu ;
	private string AV29ParTip ;
	private string AV32TipRel ;
	private string tblTable2_Internalname ;
	private string bttOk_Internalname ;
	private string bttOk_Jsonclick ;
	private string bttBtn_help2_Internalname ;
	private string bttBtn_help2_Jsonclick ;
	private string bttButton3_Internalname ;
	private string bttButton3_Jsonclick ;
	private string bttButton1_Internalname ;
	private string bttButton1_Jsonclick ;
	private string GX_FocusControl ;
	private string GXt_char7 ;
	private string GXt_char6 ;
	private string GXt_char8 ;
	private bool addContentType ;
	/// <summary>
	/// False until the page shell has been written once; WB120 tests it to decide what to emit.
	/// </summary>
	private bool wbLoad ;
	private bool Rfr0gs ;
	private bool wbErr ;
	private bool n12TidIndM ;
	private bool n697ScdCod ;
	private bool n696ScdTip ;
	private bool n78DocDesL ;
	private bool n20TidCod ;
	private bool returnInSub ;
	private GxStringCollection Formheaderjscriptsrc ;
	private GXWebForm Form ;
	/// <summary>
	/// The context's "Default" data store, taken in each constructor.
	/// </summary>
	private GeneXus.Data.IGxDataStore dsDefault ;
	private string aP0_TipEntid ;
	private int aP1_CodEntiNum ;
	private IDataReader H00122;
	/// <summary>
	/// Runs cursor 0 of talvinor024b__default and refills the H00122 arrays on each read.
	/// </summary>
	private IDataStoreProvider pr_default ;
	/// <summary>
	/// One-element buffers the provider refills per row; RF122 copies element 0 into the matching A
	/// and n fields.
	/// </summary>
	private short[] H00122_A113CedNro ;
	private short[] H00122_A699CedNro ;
	private short[] H00122_A700CedNro ;
	private short[] H00122_A701ScdNro ;
	private short[] H00122_A702ScdNro ;
	private short[] H00122_A703ScdNro ;
	private string[] H00122_A12TidIndM ;
	private bool[] H00122_n12TidIndM ;
	private string[] H00122_A697ScdCod ;
	private bool[] H00122_n697ScdCod ;
	private string[] H00122_A696ScdTip ;
	private bool[] H00122_n696ScdTip ;
	private int[] H00122_A112CedNro ;
	private string[] H00122_A78DocDesL ;
	private bool[] H00122_n78DocDesL ;
	private string[] H00122_A20TidCod ;
	private bool[] H00122_n20TidCod ;
	private int[] H00122_A68DocNro ;
	/// <summary>
	/// Holds the caller's message list while getresponse works with LclMsgLst, and is restored at
	/// the end.
	/// </summary>
	private msglist BackMsgLst ;
	private msglist LclMsgLst ;
	/// <summary>
	/// One-based number of the next grid row. The initializer and RF122 start it at 1, and
	/// sendrow_192 adds 1 after each row.
	/// </summary>
	private short nGXsfl_19_idx = 1 ;
	/// <summary>
	/// Zero-padded four-digit text of the row number, such as 0001, used as the control-name
	/// suffix.
	/// </summary>
	private string sGXsfl_19_idx = "0001" ;
}

}
