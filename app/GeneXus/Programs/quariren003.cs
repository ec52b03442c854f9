/*
 * Renders a web page that takes a list of document numbers as a parameter and shows one formatted
 * reference line per document in a read-only grid. Depending on two flags it can also add a
 * heading, bold-marked field lines and per-item holdings lines. The user can then have the same
 * lines e-mailed or build an ISO 2709 file and optionally mail it. The flow is fixed: initialize
 * allocates all buffers and wires the four database cursors, and the start step splits the
 * parameter list into document vectors. The load step walks those vectors and emits rows through
 * sendrow_182, and the Enter event validates the chosen output and sends it. All of these share
 * state through instance fields.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// All request state lives in fields. The start step fills the document vectors and the output
	/// choice, the load step reads them and writes rows, and the render helpers share the row
	/// counter and the wbStart/wbEnd markers. These methods must therefore run on the same instance
	/// in that order.
	/// </summary>
	public class quariren003 : GXDataArea
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores. IsMain true
		/// makes cleanup close the connections when the request ends.
		/// </summary>
		public quariren003( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default") ;
			IsMain = true ;
		}

		/// <summary>
		/// Used when another program shares its context. IsMain false keeps cleanup from closing
		/// connections the caller still owns.
		/// </summary>
		public quariren003( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// In-process call. The three ref arguments are copied into fields before the page runs and
		/// copied back afterwards, so the caller sees any value the page leaves in them.
		/// </summary>
		public void execute( ref string aP0_RolLinhas ,
								 ref string aP1_IndMostrarColecao ,
								 ref string aP2_ParTipForm )
		{
			this.AV55RolLin = aP0_RolLinhas;
			this.AV92IndMos = aP1_IndMostrarColecao;
			this.AV47ParTip = aP2_ParTipForm;
			executePrivate();
			aP0_RolLinhas=this.AV55RolLin;
			aP1_IndMostrarColecao=this.AV92IndMos;
			aP2_ParTipForm=this.AV47ParTip;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The output-choice radio must exist before PA472 adds its three options and before
			// the layout writes it.
			radavTipsaida=new GXRadio();
		}

		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0 ;
			// Parameters are read from the URL only when nothing set them beforehand (nGotPars
			// still 0). They come in the order list, display flag, format type, which matches the
			// query string RenderHtmlOpenForm puts on the form action.
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( ) ;
				AV55RolLin = gxfirstwebparm ;
				AV92IndMos = GetNextPar( ) ;
				AV47ParTip = GetNextPar( ) ;
			}
		}

		/// <summary>
		/// Order matters: createObjects and initialize allocate every buffer and cursor, and
		/// INITWEB reads the parameters. Only then is the master page object created, given this
		/// page as its data area and run. cleanup runs even when an ajax call mode or a web error
		/// skips the master page.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// PA472 prepares the controls first. START472, which reads the request and runs the start
		/// event, is skipped when a web error is flagged. The value returned is the ajax mode set
		/// by INITWEB.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA472( ) ;
			if ( GxWebError == 0 )
			{
				START472( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the head: every form meta item, then the http-equiv items. A content-type entry
		/// among the http-equiv items replaces the response content type and suppresses the default
		/// UTF-8 meta tag. That entry is still written as a meta tag by the last loop, like the
		/// others.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html") ;
			wbTemp = context.SetHeader( "pragma", "no-cache") ;
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1 ;
			// The meta item lists are 1-based, so each loop runs from 1 through ItemCount
			// inclusive.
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
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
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
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			// sDynURL is only set by getresponse. When present it becomes the base href, so the
			// relative script and style links below resolve against it.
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
			WriteHtmlText( Form.Headerrawhtml) ;
			WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
			WriteHtmlText( "<body") ;
			if ( StringUtil.StrCmp("", Form.Background) != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			// The form posts back to this page with the three parameters right-trimmed,
			// URL-encoded and comma-separated in the query string. A postback therefore carries
			// the same list and flags, and INITWEB reads them again.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren003.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV55RolLin)) + "," + UrlEncode(StringUtil.RTrim(AV92IndMos)) + "," + UrlEncode(StringUtil.RTrim(AV47ParTip))+"\">") ;
			// These hidden fields are filled by client script before a submit. EVT472 reads
			// _EventName back to pick the handler.
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		public override void RenderHtmlCloseForm( )
		{
			// The row count and the return address travel as hidden fields, so STRUP470 can read
			// them on the next POST. The count is written with four digits and no thousands
			// separator.
			gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		public override void RenderHtmlContent( )
		{
			if ( GxWebError == 0 )
			{
				// Rendering of the grid happens here through WE472, and only when no web error was
				// flagged.
				WE472( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT472( ) ;
		}

		public override bool HasEnterEvent( )
		{
			return true ;
		}

		public override string GetPgmname( )
		{
			return "QuariRen003" ;
		}

		public override string GetPgmdesc( )
		{
			return "Exportar resultado da consulta" ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		/// <summary>
		/// Emits the page layout once. The first call, with wbLoad false, writes any pending
		/// messages and the two control tables. Later calls pass false down the chain, so only the
		/// grid open/close checks in wb_table2_9_472e run. Example with three rows: the first
		/// sendrow_182 writes the layout and grid header, the next two add nothing here, and the
		/// final call from RF472 closes the grid.
		/// </summary>
		protected void WB470( )
		{
			if ( ! wbLoad )
			{
				// Messages collected so far are written at the top and then removed from the list,
				// so they appear only once.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				WriteHtmlText( "<P><STRONG>") ;
				wb_table1_3_472( true) ;
			}
			else
			{
				wb_table1_3_472( false) ;
			}
		}

		/// <summary>
		/// Continuation after the button table: it closes the wrapping paragraph and writes the
		/// second control table. With wbgen false it only passes the flag on so the grid checks
		/// still run.
		/// </summary>
		protected void wb_table1_3_472e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</STRONG></P><STRONG>") ;
				WriteHtmlText( "<P align=left>") ;
				wb_table2_9_472( true) ;
			}
			else
			{
				wb_table2_9_472( false) ;
			}
		}

		/// <summary>
		/// Opens the grid table when RF472 has set wbStart to 18 and closes it when wbEnd is 18. It
		/// then sets wbLoad, so later WB470 calls skip the layout.
		/// </summary>
		protected void wb_table2_9_472e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
			}
			if ( wbStart == 18 )
			{
				// Setting -1 keeps every later row from writing the table header again.
				wbStart = -1 ;
				// Row class and colour depend on the back-colour style. Style 0 uses the class
				// plus Odd, style 1 a uniform colour and class, style 2 white with Odd, and style
				// 3 alternates Even and Odd by the current row number. Example: style 3 at row 4
				// gives class GridConsultaEven.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Backstyle = 0 ;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd" ;
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					subGrid1_Backstyle = 0 ;
					subGrid1_Backcolor = subGrid1_Allbackcolor ;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform" ;
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					subGrid1_Backstyle = 1 ;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd" ;
					}
					subGrid1_Backcolor = (int)(0xFFFFFF) ;
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					subGrid1_Backstyle = 1 ;
					if ( ((int)(nGXsfl_18_idx) % (2)) == 0 )
					{
						subGrid1_Backcolor = (int)(0xFFFFFF) ;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even" ;
						}
					}
					else
					{
						subGrid1_Backcolor = (int)(0xFFFFFF) ;
						if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd" ;
						}
					}
				}
				// The selected-row field starts at 0. Each row's onclick passes this field's name
				// to markrow, and STRUP470 reads the value back on POST to choose which line field
				// to decode.
				gx_hidden_field( subGrid1_Internalname+"_ROW", "0");
				WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
				sStyleString = "" ;
				if ( StringUtil.StrCmp("GridConsulta", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "GridConsulta") ;
					WriteHtmlText( "") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
				WriteHtmlText( "\"") ;
				WriteHtmlText( " cellspacing=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(3), 10, 0))) ;
				WriteHtmlText( "\"") ;
				if ( ( StringUtil.StrCmp("all", "") != 0 ) && ( StringUtil.StrCmp("all", "none") != 0 ) )
				{
					WriteHtmlText( " rules=\"") ;
					WriteHtmlText( "all") ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// The title row follows the same style choice. Style 0 gives a transparent header
				// with the Title class, style 1 the uniform colour with UniformTitle, and the rest
				// the Title class.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Titlebackstyle = 0 ;
					if ( StringUtil.Len( subGrid1_Class) > 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Title" ;
					}
				}
				else
				{
					subGrid1_Titlebackstyle = 1 ;
					if ( subGrid1_Backcolorstyle == 1 )
					{
						subGrid1_Titlebackcolor = subGrid1_Allbackcolor ;
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"UniformTitle" ;
						}
					}
					else
					{
						if ( StringUtil.Len( subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title" ;
						}
					}
				}
				// The header cell background is transparent only when the title back style is 0.
				// The text colour is always black.
				sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "color:#000000" ;
				sClassString = subGrid1_Linesclass ;
				WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				SendWebValue( " ") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			if ( wbEnd == 18 )
			{
				wbEnd = 0 ;
				// nGXsfl_18_idx already points one past the last row sent, so subtracting 1 gives
				// the row count. Example: after three rows the index is 4 and the count is 3. With
				// no rows the count is 0.
				nRC_Grid1 = (short)(nGXsfl_18_idx-1) ;
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</STRONG>") ;
			}
			wbLoad = true ;
		}

		/// <summary>
		/// Resets the write flags so the next WB470 starts fresh and adds the page meta items. It
		/// then records where to return: on POST from the hidden sCallerURL field, otherwise from
		/// the HTTP Referer. The first GET therefore remembers the page that opened this one.
		/// </summary>
		protected void START472( )
		{
			wbLoad = false ;
			wbEnd = 0 ;
			wbStart = 0 ;
			wbTemp = 0 ;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Exportar resultado da consulta", 0) ;
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL") ;
			}
			else
			{
				context.sCallerURL = context.GetReferer( ) ;
			}
			wbErr = false ;
			// The startup step runs last, because it needs wjLoc, nUserReturn and the caller URL
			// set just above.
			STRUP470( ) ;
		}

		/// <summary>
		/// Used by getresponse: the start step and then event dispatch, in that order, so posted
		/// values are in fields before E11472 reads them.
		/// </summary>
		protected void WS472( )
		{
			START472( ) ;
			EVT472( ) ;
		}

		/// <summary>
		/// Acts only on POST when no redirect or user return is pending and no error was raised.
		/// The event name is a type letter, a name and a trailing dot. Example: "EENTER." gives
		/// type E and "ENTER.", then "ENTER" once the dot is cut, which runs E11472. "ERFR." runs
		/// the empty dynload_actions.
		/// </summary>
		protected void EVT472( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( StringUtil.StrCmp("", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
				{
					sEvt = cgiGet( "_EventName") ;
					EvtGridId = cgiGet( "_EventGridId") ;
					EvtRowId = cgiGet( "_EventRowId") ;
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1) ;
						// Right with length minus 1 drops the first character, the type letter.
						sEvt = StringUtil.Right( sEvt, (int)(StringUtil.Len( sEvt)-1)) ;
						if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
						{
							sEvtType = StringUtil.Right( sEvt, 1) ;
							if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
							{
								sEvt = StringUtil.Left( sEvt, (int)(StringUtil.Len( sEvt)-1)) ;
								if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
								{
									context.wbHandled = 1 ;
									dynload_actions( ) ;
								}
								else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
								{
									context.wbHandled = 1 ;
									if ( ! wbErr )
									{
										Rfr0gs = false ;
										if ( ! Rfr0gs )
										{
											E11472 ();
										}
									}
								}
							}
							else
							{
								// A name with no trailing dot has a four-character suffix split
								// off into sEvtType. No handler follows for such names here.
								sEvtType = StringUtil.Right( sEvt, 4) ;
								sEvt = StringUtil.Left( sEvt, (int)(StringUtil.Len( sEvt)-4)) ;
							}
						}
						// Any non-empty event name marks the request as handled, whether or not a
						// branch matched it.
						context.wbHandled = 1 ;
					}
				}
			}
		}

		/// <summary>
		/// Chooses between leaving and rendering. nUserReturn 1 closes the window when there is no
		/// caller URL and redirects to it otherwise. A pending wjLoc redirects. Otherwise Refresh
		/// builds the grid, and the same two checks are made again afterwards.
		/// </summary>
		protected void WE472( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp("", context.sCallerURL) == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				if ( StringUtil.StrCmp("", context.wjLoc) != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "" ;
				}
				else
				{
					// Marks that the grid is being refreshed before the load step runs.
					Rfr0gs = true ;
					Refresh( ) ;
					if ( context.nUserReturn == 1 )
					{
						if ( StringUtil.StrCmp("", context.sCallerURL) == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else if ( StringUtil.StrCmp("", context.wjLoc) != 0 )
					{
						context.Redirect( context.wjLoc );
						context.wjLoc = "" ;
					}
				}
			}
		}

		/// <summary>
		/// Guarded by nDonePA, so a second call on the same instance adds no duplicate options. The
		/// option values HTML, FILE and MAIL are the strings E11472 and S132 compare against. The
		/// texts are what the user sees.
		/// </summary>
		protected void PA472( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock3_Name = "Textblock3" ;
				lblTb_mensagem_Name = "Tb_mensagem" ;
				lblTextblock1_Name = "Textblock1" ;
				radavTipsaida.Name = "_TIPSAIDA" ;
				radavTipsaida.Height = 0 ;
				radavTipsaida.WebTags = "" ;
				radavTipsaida.addItem("HTML", "html", 0);
				radavTipsaida.addItem("FILE", "ISO 2709", 0);
				radavTipsaida.addItem("MAIL", "E-mail", 0);
				lblTextblock2_Name = "Textblock2" ;
				nDonePA = 1 ;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Emits one grid row for AV23Linha. In mail-collection mode it only appends the line to
		/// AV156Texto and returns, so no HTML is written and the row counter does not move.
		/// Otherwise it calls WB470 first, so the very first row also writes the page layout and
		/// opens the grid.
		/// </summary>
		protected void sendrow_182( )
		{
			if ( bCollectMailLines )
			{
				// The running text is trimmed before each append, and each line follows a line
				// break. Starting from an empty text, the mail body therefore begins with a line
				// break.
				AV156Texto = StringUtil.Trim( AV156Texto) + StringUtil.NewLine( ) + AV23Linha ;
				return ;
			}
			WB470( ) ;
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0 ;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd" ;
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0 ;
				subGrid1_Backcolor = subGrid1_Allbackcolor ;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform" ;
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1 ;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd" ;
				}
				subGrid1_Backcolor = (int)(0xFFFFFF) ;
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1 ;
				if ( ((int)(nGXsfl_18_idx) % (2)) == 0 )
				{
					subGrid1_Backcolor = (int)(0xFFFFFF) ;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even" ;
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF) ;
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd" ;
					}
				}
			}
			sClassString = subGrid1_Linesclass ;
			// A transparent background is used only with back-colour style 0.
			sStyleString = ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "") + "" ;
			WriteHtmlText( "<tr") ;
			if ( StringUtil.Len( sClassString) > 0 )
			{
				WriteHtmlText( " class=\"") ;
				WriteHtmlText( sClassString) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			// Clicking a row calls the client markrow with a highlight colour, the grid name, its
			// _ROW hidden field and this row's number, formatted without separators.
			WriteHtmlText( " onclick='markrow(\""+context.BuildHTMLColor( 8454143)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_18_idx), 4, 0, ".", ""))+");'") ;
			WriteHtmlText( ">") ;
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\"") ;
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
			}
			WriteHtmlText( ">") ;
			// gxrow carries the four-digit row number, which ties the cell's client events to this
			// row.
			TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_18_idx+"\" onFocus=\"gxonfocus2(this, 17,'',18)\"" ;
			ClassString = "Attribute" ;
			// The text colour comes from edtavLinha_Forecolor. E12472 switches it to blue or teal
			// just around heading and unit rows and back to black afterwards.
			StyleString = "color:"+context.BuildHTMLColor( edtavLinha_Forecolor)+";"+((subGrid1_Backstyle==0) ? "background:transparent;" : "")+"" ;
			ROClassString = ClassString ;
			// With enabled and runtime-enabled both 0, gx_single_line_edit2 writes a hidden field
			// plus a read-only span. Format 1 writes the value raw, so the bold tags S122 inserts
			// render as bold text. 204800 is the maximum length given for a line.
			gx_single_line_edit2( edtavLinha_Internalname, AV23Linha, 79, 204800, 1, 0, edtavLinha_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", AV23Linha, TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(17);\"", 0, edtavLinha_Jsonclick, "", 18, 1, 1, "'HLP_QuariRen003.htm'");
			WriteHtmlTextNl( "</td>") ;
			WriteHtmlTextNl( "</tr>") ;
			// Advances to the next row and rebuilds its four-digit suffix and control name.
			// Example: row 7 gives "0007" and "_LINHA_0007".
			nGXsfl_18_idx = (short)(nGXsfl_18_idx+1) ;
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_18_idx), 4, 0)), 4, "0") ;
			edtavLinha_Internalname = "_LINHA_"+sGXsfl_18_idx ;
		}

		protected void Refresh( )
		{
			RF472( ) ;
		}

		/// <summary>
		/// Starts a grid pass. wbStart 18 tells the first WB470 to open the grid, and the counter
		/// restarts at row 1. E12472 sends the rows, then wbEnd 18 with a final WB470 closes the
		/// grid. The whole pass is skipped when a redirect or user return is pending.
		/// </summary>
		protected void RF472( )
		{
			wbStart = 18 ;
			nGXsfl_18_idx = 1 ;
			sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_18_idx), 4, 0)), 4, "0") ;
			edtavLinha_Internalname = "_LINHA_"+sGXsfl_18_idx ;
			if ( ( StringUtil.StrCmp("", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				E12472 ();
				wbEnd = 18 ;
				WB470( ) ;
			}
		}

		/// <summary>
		/// No paging is used: all three grid size queries report -1.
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
		/// Runs the start event before reading posted values, so on POST the output choice and
		/// address typed by the user overwrite the HTML default set by E13472. The line control is
		/// read-only.
		/// </summary>
		protected void STRUP470( )
		{
			context.Gx_err = 0 ;
			edtavLinha_Enabled = 0 ;
			context.wbGlbDoneStart = 0 ;
			E13472 ();
			context.wbGlbDoneStart = 1 ;
			nDoneStart = 1 ;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				// This is the row count RenderHtmlCloseForm wrote in the previous response.
				nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", "")) ;
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
				// The posted selected-row number picks which _LINHA_ field is decoded into
				// AV23Linha. At 0 no line is read.
				nGXsfl_18_idx = (short)(NumberUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", ".")) ;
				sGXsfl_18_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_18_idx), 4, 0)), 4, "0") ;
				edtavLinha_Internalname = "_LINHA_"+sGXsfl_18_idx ;
				if ( nGXsfl_18_idx > 0 )
				{
					AV23Linha = GXUtil.ValueDecode( cgiGet( edtavLinha_Internalname)) ;
				}
				AV132TipSa = cgiGet( radavTipsaida_Internalname) ;
				AV133EndMa = cgiGet( edtavEndmaildestino_Internalname) ;
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Load step that produces every grid line, or every mail line when bCollectMailLines is
		/// set. For each document split out by E13472 it may write, in this order, a separator, a
		/// heading from cursor 0, the formatted reference, the field lines and the holdings lines.
		/// </summary>
		private void E12472( )
		{
			GXt_char8 = "OPCCATALOG" ;
			// The first three characters of the OPCCATALOG configuration value are parsed as a
			// number into AV91QtdAut, which pmap012 receives by reference. Example: a value
			// starting with "012" gives 12.
			new pgsp019(context ).execute( ref  GXt_char8, ref  AV45CfgVal) ;
			AV91QtdAut = (short)(NumberUtil.Val( StringUtil.Substring( AV45CfgVal, 1, 3), ".")) ;
			AV16i = 1 ;
			// AV16i runs from 1 through AV74QtdDoc. The vectors are 0-based, hence the -1 on each
			// index.
			while ( AV16i <= AV74QtdDoc )
			{
				AV12DocNro = AV56VetDoc[AV16i-1] ;
				AV70CedNro = AV75VetVol[AV16i-1] ;
				AV71CedNro = AV113VetNr[AV16i-1] ;
				// With details shown, a separator row goes before every document except the first.
				if ( ( AV16i > 1 ) && ( StringUtil.StrCmp(AV92IndMos, "S") == 0 ) )
				{
					S112 ();
					if ( returnInSub )
					{
						returnInSub = true;
						return;
					}
				}
				if ( StringUtil.StrCmp(AV92IndMos, "S") == 0 )
				{
					// Cursor 0 is keyed by the document number. The break keeps only its first
					// row. The heading is written in blue, and the colour returns to black for the
					// lines that follow.
					pr_default.execute(0, new Object[] {AV12DocNro});
					while ( (pr_default.getStatus(0) != 101) )
					{
						A20TidCod = H00472_A20TidCod[0] ;
						n20TidCod = H00472_n20TidCod[0] ;
						A68DocNro = H00472_A68DocNro[0] ;
						A74DocCodA = H00472_A74DocCodA[0] ;
						n74DocCodA = H00472_n74DocCodA[0] ;
						A12TidIndM = H00472_A12TidIndM[0] ;
						n12TidIndM = H00472_n12TidIndM[0] ;
						A2TidDes = H00472_A2TidDes[0] ;
						n2TidDes = H00472_n2TidDes[0] ;
						A73DocCodA = H00472_A73DocCodA[0] ;
						n73DocCodA = H00472_n73DocCodA[0] ;
						// The type indicator is kept for the rabr133 call further down.
						AV49TidInd = A12TidIndM ;
						// Example: codes "A" and "B", description "X" and number 123 give "A B X
						// 123". Str pads the number to six characters and Trim removes the
						// padding.
						AV23Linha = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA) + " " + StringUtil.Trim( A2TidDes) + " " + StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0)) ;
						edtavLinha_Forecolor = GXUtil.RGB( 0, 0, 255) ;
						sendrow_182( ) ;
						edtavLinha_Forecolor = GXUtil.RGB( 0, 0, 0) ;
						break;
					}
					pr_default.close(0);
				}
				// The same defaults are passed for every document: unit and location 0, empty
				// codes, row 0, print flag S and output kind V.
				AV53UndCod = 0 ;
				AV58LocCod = 0 ;
				AV60TpaCod = "" ;
				AV62row = 0 ;
				AV64IndImp = "S" ;
				AV61IndSai = "V" ;
				AV59DoeCod = "" ;
				// Format type M calls pmap012, which also fills the field tables (group, the two
				// code tables, type, content, show flag, label, repetition) and their count
				// AV82iCampo. S122 then turns marker pairs into bold tags. Other types use
				// garnorex014 for volume 0 or rabr146 when a volume is present.
				if ( StringUtil.StrCmp(AV47ParTip, "M") == 0 )
				{
					AV81IndNeg = "S" ;
					new pmap012(context ).execute(  AV12DocNro,  AV70CedNro,  AV71CedNro,  AV53UndCod,  AV58LocCod,  AV59DoeCod,  AV60TpaCod, out  AV24TextoC,  AV61IndSai,  AV62row, out  AV63TextoA,  AV64IndImp,  AV81IndNeg, out  AV83TabAgr, out  AV85TabCod, out  AV84TabCod, out  AV90TabTip, out  AV86TabCon, out  AV87TabMos, out  AV89TabRot, out  AV88TabRep, out  AV82iCampo, ref  AV91QtdAut) ;
					S122 ();
					if ( returnInSub )
					{
						returnInSub = true;
						return;
					}
				}
				else
				{
					if ( 0 == AV70CedNro )
					{
						new garnorex014(context ).execute( ref  AV12DocNro, ref  AV53UndCod, ref  AV58LocCod, ref  AV59DoeCod, ref  AV60TpaCod, ref  AV24TextoC, ref  AV61IndSai, ref  AV62row, ref  AV63TextoA, ref  AV64IndImp) ;
					}
					else
					{
						new rabr146(context ).execute( ref  AV12DocNro, ref  AV70CedNro, ref  AV71CedNro, ref  AV24TextoC) ;
					}
				}
				// An empty formatted text still produces a row, carrying a not-found message
				// instead.
				if ( StringUtil.StrCmp("", AV24TextoC) == 0 )
				{
					AV23Linha = "Formato de apresenta\u00E7\u00E3o n\u00E3o encontrado" ;
				}
				else
				{
					AV23Linha = StringUtil.Trim( AV24TextoC) ;
				}
				sendrow_182( ) ;
				// Only with details shown and format M are the field tables turned into extra
				// lines.
				if ( ( StringUtil.StrCmp(AV92IndMos, "S") == 0 ) && ( StringUtil.StrCmp(AV47ParTip, "M") == 0 ) )
				{
					AV80g = 1 ;
					while ( AV80g <= AV82iCampo )
					{
						AV114EtiqA = StringUtil.Substring( AV85TabCod[AV80g-1], 1, 3) ;
						// The first pass sets the show flag to S on every field whose
						// three-character tag is not 240, 246, 500–651 or 800–830, compared as
						// strings. Example: tag 245 gets S, while tag 520 keeps the flag pmap012
						// gave it.
						if ( ! ( ( StringUtil.StrCmp(AV114EtiqA, "240") == 0 ) || ( StringUtil.StrCmp(AV114EtiqA, "246") == 0 ) || ( ( StringUtil.StrCmp(AV114EtiqA, "800") >= 0 ) && ( StringUtil.StrCmp(AV114EtiqA, "830") <= 0 ) ) || ( ( StringUtil.StrCmp(AV114EtiqA, "500") >= 0 ) && ( StringUtil.StrCmp(AV114EtiqA, "651") <= 0 ) ) ) )
						{
							AV87TabMos[AV80g-1] = "S" ;
						}
						AV80g = (short)(AV80g+1) ;
					}
					AV115Texto = "" ;
					AV116Agrup = 0 ;
					AV117EtiqA = "" ;
					AV121RepCa = 0 ;
					AV118IndMo = "N" ;
					AV119IndMo = "N" ;
					AV120IndMo = "N" ;
					AV80g = 1 ;
					// The second pass joins consecutive fields with flag N that share tag, group
					// and repetition into one line, separated by " - ". When any of the three
					// changes, the line built so far is sent and a new one starts. Example: two
					// 650 fields with the same group and repetition and contents X and Y give the
					// single line "X - Y".
					while ( AV80g <= AV82iCampo )
					{
						if ( StringUtil.StrCmp(AV87TabMos[AV80g-1], "N") == 0 )
						{
							AV122Agrup = AV83TabAgr[AV80g-1] ;
							AV114EtiqA = StringUtil.Substring( AV85TabCod[AV80g-1], 1, 3) ;
							AV123ValQu = "" ;
							// AV118IndMo and AV120IndMo record that a 5xx or 8xx field has been
							// seen in this document.
							if ( StringUtil.StrCmp(StringUtil.Substring( AV114EtiqA, 1, 1), "5") == 0 )
							{
								if ( StringUtil.StrCmp(AV118IndMo, "N") == 0 )
								{
									AV123ValQu = "" ;
								}
								AV118IndMo = "S" ;
							}
							if ( StringUtil.StrCmp(StringUtil.Substring( AV114EtiqA, 1, 1), "8") == 0 )
							{
								if ( StringUtil.StrCmp(AV120IndMo, "N") == 0 )
								{
									AV123ValQu = "" ;
								}
								AV120IndMo = "S" ;
							}
							AV124RepCa = AV88TabRep[AV80g-1] ;
							if ( ! ( ( StringUtil.StrCmp(AV114EtiqA, AV117EtiqA) == 0 ) && ( AV122Agrup == AV116Agrup ) && ( AV121RepCa == AV124RepCa ) ) )
							{
								if ( StringUtil.StrCmp("", AV115Texto) != 0 )
								{
									AV23Linha = AV115Texto ;
									sendrow_182( ) ;
								}
								AV116Agrup = AV122Agrup ;
								AV121RepCa = AV124RepCa ;
								AV117EtiqA = AV114EtiqA ;
								AV115Texto = "" ;
							}
							AV129Texto = "" ;
							// Fields of type NU hold a code, which pmap025 turns into text. Other
							// types use their content value directly.
							if ( StringUtil.StrCmp(AV90TabTip[AV80g-1], "NU") == 0 )
							{
								AV125CvdNr = (int)(NumberUtil.Val( AV84TabCod[AV80g-1], ".")) ;
								AV126ScdCo = AV84TabCod[AV80g-1] ;
								GXt_char8 = "NU" ;
								new pmap025(context ).execute(  GXt_char8,  AV126ScdCo, out  AV129Texto) ;
							}
							else
							{
								AV129Texto = AV86TabCon[AV80g-1] ;
							}
							if ( StringUtil.StrCmp(StringUtil.Substring( AV114EtiqA, 1, 1), "6") == 0 )
							{
								// For 6xx tags the text is also wrapped to 250 columns and passed
								// through pmip050, and commas in the result are replaced by
								// spaces.
								AV127TxtAu = LVCharUtil.GetLineWrap( AV129Texto, 1, 250) ;
								new pmip050(context ).execute( ref  AV127TxtAu, ref  AV128TxtAu) ;
								AV128TxtAu = StringUtil.StringReplace( AV128TxtAu, ",", " ") ;
							}
							if ( StringUtil.StrCmp("", AV115Texto) == 0 )
							{
								AV115Texto = AV129Texto ;
							}
							else
							{
								AV115Texto = StringUtil.Trim( AV115Texto) + " - " + AV129Texto ;
							}
							AV115Texto = StringUtil.Trim( AV123ValQu) + StringUtil.Trim( AV115Texto) ;
							AV123ValQu = "" ;
						}
						AV80g = (short)(AV80g+1) ;
					}
					// The last group is still pending after the loop and is sent here.
					if ( StringUtil.StrCmp("", AV115Texto) != 0 )
					{
						AV23Linha = StringUtil.Trim( AV123ValQu) + AV115Texto ;
						sendrow_182( ) ;
					}
				}
				// Holdings lines are written only for documents with volume 0 when details are
				// shown.
				if ( 0 == AV70CedNro )
				{
					if ( StringUtil.StrCmp(AV92IndMos, "S") == 0 )
					{
						AV130TipFi = "AQUIS" ;
						AV93RolPro = "" ;
						AV94RolTip = "" ;
						AV131RolCa = "" ;
						// rabr133 returns AV97QtdIte items for this document in parallel vectors.
						// It uses the type indicator read from cursor 0 and the wide acquisition
						// date range set by E13472.
						new rabr133(context ).execute(  AV12DocNro,  AV49TidInd,  AV53UndCod,  AV58LocCod,  AV93RolPro,  AV94RolTip,  AV131RolCa,  AV130TipFi,  AV96DatAqu,  AV95DatAqu,  "N",  "",  "", out  AV97QtdIte, out  AV54QtdExe, out  AV107VetUn, out  AV101VetNr, out  AV102VetNr, out  AV103VetNr, out  AV99VetIdI, out  AV98VetCae, out  AV100VetLo, out  AV104VetTe,  "L") ;
						AV105UndCo = 0 ;
						AV106iItem = 1 ;
						while ( AV106iItem <= AV97QtdIte )
						{
							// A unit heading is written only when there is more than one unit
							// (AV108QtdUn from cursor 2) and the item's unit differs from the
							// previous one. AV105UndCo starts at 0, so the first item gets a
							// heading unless its unit code is 0.
							if ( AV108QtdUn > 1 )
							{
								if ( AV107VetUn[AV106iItem-1] != AV105UndCo )
								{
									AV109UndCo = AV107VetUn[AV106iItem-1] ;
									pr_default.execute(1, new Object[] {AV109UndCo});
									while ( (pr_default.getStatus(1) != 101) )
									{
										A109UndCod = H00473_A109UndCod[0] ;
										A296UndNom = H00473_A296UndNom[0] ;
										n296UndNom = H00473_n296UndNom[0] ;
										// Example: unit 5 named N gives "ACERVO DA UNIDADE   5 -
										// N", since Str pads the code to three characters. The row
										// is drawn in teal.
										AV23Linha = "ACERVO DA UNIDADE " + StringUtil.Str( (decimal)(A109UndCod), 3, 0) + " - " + A296UndNom ;
										edtavLinha_Forecolor = GXUtil.RGB( 71, 179, 180) ;
										sendrow_182( ) ;
										edtavLinha_Forecolor = GXUtil.RGB( 0, 0, 0) ;
										break;
									}
									pr_default.close(1);
									AV105UndCo = AV107VetUn[AV106iItem-1] ;
								}
							}
							AV110IdIte = AV99VetIdI[AV106iItem-1] ;
							AV111NroTo = AV103VetNr[AV106iItem-1] ;
							// A number of 0 becomes a single space, which trims to nothing in the
							// line below.
							if ( 0 == AV111NroTo )
							{
								AV112NroTo = " " ;
							}
							else
							{
								AV112NroTo = "tombo " + StringUtil.Trim( StringUtil.Str( (decimal)(AV111NroTo), 6, 0)) ;
							}
							// Example: id 3 with number 45 gives "3. tombo 45.  [c] l". With
							// number 0 it gives "3. .  [c] l".
							AV23Linha = StringUtil.Trim( AV110IdIte) + ". " + StringUtil.Trim( AV112NroTo) + ".  [" + StringUtil.Trim( AV98VetCae[AV106iItem-1]) + "] " + StringUtil.Trim( AV100VetLo[AV106iItem-1]) ;
							sendrow_182( ) ;
							AV106iItem = (int)(AV106iItem+1) ;
						}
					}
				}
				AV16i = (short)(AV16i+1) ;
			}
		}

		protected void GXStart( )
		{
			E13472 ();
			if ( returnInSub )
			{
				returnInSub = true;
			}
		}

		/// <summary>
		/// Start step: it loads an extra script name from configuration, sets the acquisition date
		/// range and reads the unit count from cursor 2. It then splits the parameter list into
		/// per-document vectors and sets the caption and the default output.
		/// </summary>
		protected void E13472( )
		{
			GXt_char8 = "CORBACKWEB" ;
			new pgsp019(context ).execute( ref  GXt_char8, ref  AV45CfgVal) ;
			// Characters 13 through 40 of the CORBACKWEB value name a script. define_styles writes
			// it into the head from Form.Jscriptsrc.
			AV68NomeJa = StringUtil.Substring( AV45CfgVal, 13, 28) ;
			Form.Jscriptsrc.Add(AV68NomeJa) ;
			AV96DatAqu = DateTime.MinValue ;
			AV95DatAqu = DateTimeUtil.YMDToD( 4999, 12, 31) ;
			pr_default.execute(2);
			cV108QtdUn = H00474_AV108QtdUn[0] ;
			pr_default.close(2);
			// AV108QtdUn is zeroed in initialize, so after this it equals the value read from
			// cursor 2. Unit headings in E12472 appear only when it is above 1.
			AV108QtdUn = (short)(AV108QtdUn+cV108QtdUn) ;
			// pgsp048 turns the list parameter into numbers in AV72VetNum, with their count in
			// AV57QtdNum.
			new pgsp048(context ).execute( ref  AV55RolLin, ref  AV72VetNum, ref  AV57QtdNum) ;
			AV74QtdDoc = 0 ;
			AV73NroVez = 0 ;
			AV16i = 1 ;
			// The numbers are read in groups of three: document, volume, then a further number.
			// Each first number starts a new document. Example: 10,0,0,25,3,1 gives documents
			// [10,25], volumes [0,3], third numbers [0,1] and AV74QtdDoc 2. A trailing incomplete
			// group leaves the missing slots at their initial zero.
			while ( AV16i <= AV57QtdNum )
			{
				AV73NroVez = (short)(AV73NroVez+1) ;
				if ( AV73NroVez == 1 )
				{
					AV74QtdDoc = (int)(AV74QtdDoc+1) ;
					AV56VetDoc[AV74QtdDoc-1] = AV72VetNum[AV16i-1] ;
				}
				else if ( AV73NroVez == 2 )
				{
					AV75VetVol[AV74QtdDoc-1] = AV72VetNum[AV16i-1] ;
				}
				else
				{
					AV113VetNr[AV74QtdDoc-1] = (short)(AV72VetNum[AV16i-1]) ;
					AV73NroVez = 0 ;
				}
				AV16i = (short)(AV16i+1) ;
			}
			// The caption shows the document range. Example: two documents with flag N give
			// "Referência bibliográfica. ( 1-2)".
			if ( StringUtil.StrCmp(AV92IndMos, "N") == 0 )
			{
				lblTb_mensagem_Caption = "Refer\u00EAncia bibliogr\u00E1fica. ( 1-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV74QtdDoc), 5, 0)) + ")" ;
			}
			else
			{
				lblTb_mensagem_Caption = "Exporta\u00E7\u00E3o da consulta. ( 1-" + StringUtil.Trim( StringUtil.Str( (decimal)(AV74QtdDoc), 5, 0)) + ")" ;
			}
			// HTML is only the default. On POST, STRUP470 replaces it with the posted choice.
			AV132TipSa = "HTML" ;
		}

		public void GXEnter( )
		{
			E11472 ();
			if ( returnInSub )
			{
				returnInSub = true;
			}
		}

		/// <summary>
		/// Enter event. It validates the chosen output, then sends it. MAIL needs an address. FILE
		/// needs format type M and a configured file path. On success MAIL runs S132 and FILE runs
		/// S142. Any failure leaves AV134TemEr at S and adds Gx_msg to the message list.
		/// </summary>
		protected void E11472( )
		{
			AV134TemEr = "N" ;
			if ( StringUtil.StrCmp(AV134TemEr, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV132TipSa, "MAIL") == 0 )
				{
					if ( StringUtil.StrCmp("", AV133EndMa) == 0 )
					{
						AV134TemEr = "S" ;
						Gx_msg = "Informe o e-mail de destino" ;
					}
				}
			}
			if ( StringUtil.StrCmp(AV134TemEr, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV132TipSa, "FILE") == 0 )
				{
					// The file export is built from MARC records, so only format type M is
					// accepted.
					if ( StringUtil.StrCmp(AV47ParTip, "M") != 0 )
					{
						AV134TemEr = "S" ;
						Gx_msg = "Dispon\u00EDvel somente para formato Marc 21" ;
					}
					if ( StringUtil.StrCmp(AV134TemEr, "N") == 0 )
					{
						// pgsp190 returns the file path setting. An empty value stops the export
						// with a message naming the setting.
						new pgsp190(context ).execute( out  AV158PathI) ;
						if ( StringUtil.StrCmp("", AV158PathI) == 0 )
						{
							AV134TemEr = "S" ;
							Gx_msg = "Informe o caminho para cria\u00E7\u00E3o do arquivo (Configura\u00E7\u00E3o PATH-I2709)" ;
						}
					}
				}
			}
			if ( StringUtil.StrCmp(AV134TemEr, "N") == 0 )
			{
				if ( StringUtil.StrCmp(AV132TipSa, "MAIL") == 0 )
				{
					S132 ();
					if ( returnInSub )
					{
						returnInSub = true;
						return;
					}
				}
				else if ( StringUtil.StrCmp(AV132TipSa, "FILE") == 0 )
				{
					S142 ();
					if ( returnInSub )
					{
						returnInSub = true;
						return;
					}
				}
			}
			if ( StringUtil.StrCmp(AV134TemEr, "S") == 0 )
			{
				GX_msglist.addItem(Gx_msg);
			}
		}

		protected void E14472( )
		{
			context.nUserReturn = 1 ;
			returnInSub = true;
		}

		/// <summary>
		/// Rewrites AV24TextoC with alternate marker characters replaced by &lt;b&gt; and
		/// &lt;/b&gt;. AV78NovoTa tracks the length of the text built so far. Example with # as the
		/// marker: "x#y#" gives "x&lt;b&gt;y&lt;/b&gt;", and AV78NovoTa ends at 9, the length of
		/// that result.
		/// </summary>
		protected void S122( )
		{
			AV63TextoA = "" ;
			AV77Tam = (short)(StringUtil.Len( AV24TextoC)) ;
			AV78NovoTa = 0 ;
			AV79VezNrU = "S" ;
			AV80g = 1 ;
			while ( AV80g <= AV77Tam )
			{
				AV25Caract = StringUtil.Substring( AV24TextoC, AV80g, 1) ;
				if ( StringUtil.StrCmp(AV25Caract, "\u00A5") == 0 )
				{
					if ( StringUtil.StrCmp(AV79VezNrU, "S") == 0 )
					{
						AV79VezNrU = "N" ;
						// Substring keeps the first AV78NovoTa characters. The extra +2 or +3 plus
						// the common +1 below adds the tag's full length: 3 for <b>, 4 for </b>.
						AV63TextoA = StringUtil.Substring( AV63TextoA, 1, AV78NovoTa) + "<b>" ;
						AV78NovoTa = (short)(AV78NovoTa+2) ;
					}
					else
					{
						AV79VezNrU = "S" ;
						AV63TextoA = StringUtil.Substring( AV63TextoA, 1, AV78NovoTa) + "</b>" ;
						AV78NovoTa = (short)(AV78NovoTa+3) ;
					}
				}
				else
				{
					AV63TextoA = StringUtil.Substring( AV63TextoA, 1, AV78NovoTa) + AV25Caract ;
				}
				AV78NovoTa = (short)(AV78NovoTa+1) ;
				AV80g = (short)(AV80g+1) ;
			}
			AV24TextoC = AV63TextoA ;
		}

		/// <summary>
		/// Writes a fixed separator row between documents through the normal row path, so in mail
		/// mode it becomes a line of the body.
		/// </summary>
		protected void S112( )
		{
			AV23Linha = "\u00A8\u00A8\u00A8\u00A8" ;
			sendrow_182( ) ;
		}

		/// <summary>
		/// Sends the e-mail. The recipient is the typed address, and the sender name and address
		/// come from the first row of cursor 3, with ". CRB " and a number appended when that
		/// number is present. For MAIL the body is every line E12472 produces. For FILE it is a
		/// fixed text with the export file attached. The result is reported through the message
		/// list.
		/// </summary>
		protected void S132( )
		{
			AV142EndDe = AV133EndMa ;
			AV147NomDe = "Leitor biblioteca " + AV133EndMa ;
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A61ParCod = H00475_A61ParCod[0] ;
				A64ParDesE = H00475_A64ParDesE[0] ;
				n64ParDesE = H00475_n64ParDesE[0] ;
				A50ParNomR = H00475_A50ParNomR[0] ;
				n50ParNomR = H00475_n50ParNomR[0] ;
				A63ParNroC = H00475_A63ParNroC[0] ;
				n63ParNroC = H00475_n63ParNroC[0] ;
				AV148NomEm = StringUtil.Trim( A50ParNomR) ;
				if ( StringUtil.StrCmp("", A63ParNroC) != 0 )
				{
					AV148NomEm = StringUtil.Trim( AV148NomEm) + ". CRB " + StringUtil.Trim( A63ParNroC) ;
				}
				AV143EndEm = StringUtil.Trim( A64ParDesE) ;
				break;
			}
			pr_default.close(3);
			AV16i = 1 ;
			// All 120 attachment slots are cleared, so none is left from an earlier send.
			while ( AV16i <= 120 )
			{
				AV138attac[AV16i-1] = "" ;
				AV16i = (short)(AV16i+1) ;
			}
			// pgsp040 supplies the mail server name, port, authentication flag, credentials and a
			// further type setting.
			new pgsp040(context ).execute( out  AV144IndAu, out  AV155UserN, out  AV153PassW, out  AV149NomSm, out  AV150NroPo, out  AV165TipPr) ;
			if ( StringUtil.StrCmp(AV132TipSa, "MAIL") == 0 )
			{
				AV137Assun = "MultiAcervo: Exporta\u00E7\u00E3o resultado da consulta" ;
				AV156Texto = "" ;
				// The load step is run a second time with the collection flag set, so sendrow_182
				// appends lines to AV156Texto instead of writing HTML.
				bCollectMailLines = true ;
				try
				{
					E12472 ();
				}
				finally
				{
					// The finally block clears the flag even if the load step throws, so later
					// rows render as HTML again.
					bCollectMailLines = false ;
				}
				// Cleared so the caller's check right after S132 does not return early. The line
				// control name is pointed back at row 0001.
				returnInSub = false ;
				nGXsfl_18_fel_idx = 1 ;
				sGXsfl_18_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_18_fel_idx), 4, 0)), 4, "0") ;
				edtavLinha_Internalname = "_LINHA_"+sGXsfl_18_fel_idx ;
			}
			else if ( StringUtil.StrCmp(AV132TipSa, "FILE") == 0 )
			{
				AV137Assun = "MultiAcervo: Arquivo ISO-2709 contendo resultado da consulta" ;
				AV156Texto = "Resultado da consulta em arquivo texto formato ISO-2709" ;
				// For FILE, the attachment is the file name pmap086 returned in S142.
				AV138attac[0] = AV157NomAr ;
			}
			AV141EndCo = "" ;
			AV145IndDe = "N" ;
			// pgsp039 sends the message. It returns AV139CodRe, where 0 means success, and
			// AV140DscEr as the error text.
			new pgsp039(context ).execute( ref  AV142EndDe, ref  AV147NomDe, ref  AV141EndCo, ref  AV137Assun, ref  AV156Texto, ref  AV138attac, ref  AV149NomSm, ref  AV150NroPo, ref  AV144IndAu, ref  AV155UserN, ref  AV153PassW, ref  AV148NomEm, ref  AV143EndEm, ref  AV145IndDe, ref  AV165TipPr, ref  AV139CodRe, ref  AV140DscEr, ref  AV55IndFor) ;
			if ( 0 == AV139CodRe )
			{
				GX_msglist.addItem("E-mail foi enviado com sucesso.");
				// After a successful send the choice falls back to HTML, so the next render shows
				// the list option selected.
				AV132TipSa = "HTML" ;
			}
			else
			{
				// Example: code 5 with text T gives "Erro no envio do e-mail. Cod: 5. Descrição:
				// T".
				Gx_msg = "Erro no envio do e-mail. Cod: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV139CodRe), 4, 0)) + ". Descri\u00E7\u00E3o: " + AV140DscEr ;
				GX_msglist.addItem(Gx_msg);
			}
		}

		/// <summary>
		/// Builds the ISO 2709 file. The document, volume and third-number vectors are copied into
		/// 9999-slot arrays for pmap086, which returns the file name and its records. The file is
		/// then mailed when an address was typed; otherwise the user is told how to get it by
		/// e-mail.
		/// </summary>
		protected void S142( )
		{
			AV16i = 1 ;
			while ( AV16i <= AV74QtdDoc )
			{
				AV160Vt1Nr[AV16i-1] = AV56VetDoc[AV16i-1] ;
				AV161Vt1Nr[AV16i-1] = AV75VetVol[AV16i-1] ;
				AV159Vt1Nr[AV16i-1] = AV113VetNr[AV16i-1] ;
				AV16i = (short)(AV16i+1) ;
			}
			new pmap086(context ).execute(  AV160Vt1Nr,  AV161Vt1Nr,  AV159Vt1Nr,  (short)(AV74QtdDoc), out  AV157NomAr, out  AV56SdtMar) ;
			GX_msglist.addItem("Arquivo " + StringUtil.Trim( AV157NomAr) + " criado com sucesso ");
			if ( StringUtil.StrCmp("", AV133EndMa) != 0 )
			{
				S132 ();
				if ( returnInSub )
				{
					returnInSub = true;
				}
			}
			else
			{
				GX_msglist.addItem("Informe o endere\u00E7o caso deseje receber o arquivo por e-mail");
			}
		}

		/// <summary>
		/// Second control table: the message label, the output-choice radio and the e-mail address
		/// field, each in its own cell.
		/// </summary>
		protected void wb_table2_9_472( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp("", tbltbl9_Internalname) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl9_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp("TableGrid", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableGrid") ;
					WriteHtmlText( "") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
				WriteHtmlText( "\"") ;
				WriteHtmlText( " cellspacing=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TBLeftMenu" ;
				StyleString = "" ;
				gx_label_ctrl( lblTb_mensagem_Internalname, 1, 1, 0, lblTb_mensagem_Caption, "", "", 0, lblTb_mensagem_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen003.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Sa\u00EDda", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen003.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_18_idx+"\" onFocus=\"gxonfocus2(this, 12,'',18)\"" ;
				// The radio is written inline (orientation 0) with AV132TipSa checked. The onclick
				// tag passes changes to the client gxonchange.
				gx_radio_ctrl2( radavTipsaida, radavTipsaida_Internalname, AV132TipSa, 1, 1, 0, 0, StyleString, ClassString, 0, radavTipsaida_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(12);\"", "'HLP_QuariRen003.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Endere\u00E7o", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen003.htm'");
				WriteHtmlTextNl( " </TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_18_idx+"\" onFocus=\"gxonfocus2(this, 14,'',18)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				// The address field is an editable text input, 80 wide with a maximum of 100
				// characters. Its formatted value uses a 100-character picture.
				gx_single_line_edit2( edtavEndmaildestino_Internalname, StringUtil.RTrim( AV133EndMa), 80, 100, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV133EndMa, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(14);\"", 0, edtavEndmaildestino_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen003.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_9_472e( true) ;
			}
			else
			{
				wb_table2_9_472e( false) ;
			}
		}

		/// <summary>
		/// First control table: the Confirmar and Voltar buttons and the page title.
		/// </summary>
		protected void wb_table1_3_472( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp("", tbltbl3_Internalname) != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "" ;
				if ( StringUtil.StrCmp("TableTransparente", "") != 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( "TableTransparente") ;
					WriteHtmlText( "") ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( " cellpadding=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
				WriteHtmlText( "\"") ;
				WriteHtmlText( " cellspacing=\"") ;
				WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',18)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// Confirmar is a submit button with script code 5, so its onclick sets the event
				// "EENTER." that EVT472 dispatches to E11472. The grid event script runs before
				// it.
				gx_button_ctrl2( 1, bttButton3_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(18), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_18_idx), 4, 0)+");", "", "'HLP_QuariRen003.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',18)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// Voltar uses script code 1, which gives a window-closing script ending in return
				// false.
				gx_button_ctrl2( 1, bttButton2_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 1, bttButton2_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(18), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_18_idx), 4, 0)+");", "", "'HLP_QuariRen003.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Exportar resultado da consulta", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen003.htm'");
				WriteHtmlText( " </TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_472e( true) ;
			}
			else
			{
				wb_table1_3_472e( false) ;
			}
		}

		/// <summary>
		/// Lets a caller set the three parameters before the page runs. The buffers are created
		/// first because initialize would otherwise overwrite the values.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV55RolLin = (string)getParm(obj,0);
			AV92IndMos = (string)getParm(obj,1);
			AV47ParTip = (string)getParm(obj,2);
		}

		/// <summary>
		/// Runs the page into a string-free response. The message list is swapped for a local one
		/// and restored afterwards, and nGotPars 1 keeps INITWEB from reading URL parameters. The
		/// sequence is setup, start, events, render, then cleanup.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL ;
			nGotPars = (short)(1) ;
			nGXWrapped = (short)(1) ;
			PA472( ) ;
			WS472( ) ;
			WE472( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Writes the theme stylesheet and every script in Form.Jscriptsrc, including the one added
		/// by E13472.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
			idxLst = 1 ;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1) ;
			}
		}

		/// <summary>
		/// Writes the closing scripts. GXPARAMETERS and the focus call are written only when the
		/// page is not returning to its caller.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor n\u00E3o e um n\u00FAmero correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.StrCmp("", GX_FocusControl) != 0 )
				{
					WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
				}
			}
			WriteHtmlTextNl( "</script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "sflselect.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren003.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes a hidden input. SendWebValue writes the value, while the name is written as
		/// given.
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

		private void gx_msg_list( string sCtrlName ,
											int nDisplayMode ,
											string sStyleString ,
											string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes the message list inside a span. Display mode 2 writes lines separated by
		/// &lt;br/&gt;; any other mode writes a &lt;menu&gt; of &lt;li&gt; items. With bUseClasses,
		/// type 1 items get the error class and the rest the warning class. Nothing is written when
		/// the list is empty.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
											 int nDisplayMode ,
											 string sStyleString ,
											 string sClassString ,
											 bool bUseClasses )
		{
			int nIdx ;
			if ( context.GX_msglist.ItemCount > 0 )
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
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
				if ( nDisplayMode == 2 )
				{
					nIdx = 1 ;
					while ( nIdx <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType(nIdx) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(nIdx)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						nIdx = (int)(nIdx+1) ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					nIdx = 1 ;
					while ( nIdx <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && ( context.GX_msglist.getItemType(nIdx) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(nIdx)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						nIdx = (int)(nIdx+1) ;
					}
					WriteHtmlText( "</menu>") ;
				}
				// The list is emptied after writing, so each message is shown once.
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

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
			gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
		}

		/// <summary>
		/// Writes a single-line field. When editable it writes an input, or a hidden field when not
		/// visible. When not editable it writes a hidden field if runtime editing is also off, then
		/// a read-only span holding the formatted value, wrapped in a link or script anchor unless
		/// format is 2.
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
			string sOStyle ;
			string sJsCode = "" ;
			string sROClass ;
			sOStyle = sStyleString ;
			// The input is hidden when the field is invisible, or when it is disabled but
			// runtime-enabled is 1.
			sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;") ;
			// The input block is skipped only when both enabled flags are 0, as for the grid line.
			if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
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
					WriteHtmlText( " id=\"") ;
					WriteHtmlText( sCtrlName) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " name=\"") ;
					WriteHtmlText( sCtrlName) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " value=\"") ;
					SendWebValue( sValue) ;
					WriteHtmlText( "\"") ;
					if ( nAutoComplete == 0 )
					{
						WriteHtmlText( " autocomplete=off") ;
					}
					WriteHtmlText( " size=\"") ;
					WriteHtmlText( StringUtil.FormatLong( nSize)) ;
					WriteHtmlText( "\"") ;
					WriteHtmlText( " maxlength=\"") ;
					WriteHtmlText( StringUtil.FormatLong( nLength)) ;
					WriteHtmlText( "\"") ;
					if ( StringUtil.Len( sClassString) > 0 )
					{
						WriteHtmlText( " class=\"") ;
						WriteHtmlText( sClassString) ;
						WriteHtmlText( "\"") ;
					}
					if ( StringUtil.Len( sStyleString) > 0 )
					{
						WriteHtmlText( " style=\"") ;
						WriteHtmlText( sStyleString) ;
						WriteHtmlText( "\" ") ;
					}
					WriteHtmlText( sTags) ;
					WriteHtmlText( ">") ;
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
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					// The read-only class is the plain class without a theme. With a theme it gets
					// a Readonly prefix unless it already starts with one: the class string for
					// top-level fields, the read-only class string for fields inside a parent.
					// Example: Attribute becomes ReadonlyAttribute.
					if ( bHasTheme == 0 )
					{
						sROClass = sClassString ;
					}
					else if ( nParentId == 0 )
					{
						if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
						{
							sROClass = "Readonly" + sClassString ;
						}
						else
						{
							sROClass = sClassString ;
						}
					}
					else
					{
						if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
						{
							sROClass = "Readonly" + sROClassString ;
						}
						else
						{
							sROClass = sROClassString ;
						}
					}
					if ( nFormat != 2 )
					{
						sOStyle = sOStyle + ( ( nVisible == 0 ) ? ";display:none;" : "") ;
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sROClass) > 0 )
						{
							WriteHtmlText( " class=\"") ;
							WriteHtmlText( sROClass) ;
							WriteHtmlText( "\"") ;
						}
						if ( StringUtil.Len( sOStyle) > 0 )
						{
							WriteHtmlText( " style=\"") ;
							WriteHtmlText( sOStyle) ;
							WriteHtmlText( "\" ") ;
						}
						WriteHtmlText( ">") ;
						if ( nJScriptCode == 1 )
						{
							sJsCode = "GX_js_close();" ;
						}
						else if ( nJScriptCode == 2 )
						{
							sJsCode = "ClearForm( this.form);" ;
						}
						else if ( nJScriptCode == 3 )
						{
							sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
						}
						else if ( nJScriptCode == 5 )
						{
							sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
						}
						else
						{
							sJsCode = "" ;
						}
						gx_start_js_anchor( sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					// Format 0 encodes the value, format 3 encodes it with spaces kept, and any
					// other format writes it raw. A password shows as asterisks of the field size.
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
						gx_end_js_anchor( sJsCode, sUserOnClickCode, sLinkURL);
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
		/// Opens an anchor only when a URL is given, adding a target when one is set. gx_link_end
		/// closes it under the same test.
		/// </summary>
		private void gx_link_start( string sLinkURL ,
											 string sTargetWnd )
		{
			if ( StringUtil.StrCmp("", sLinkURL) != 0 )
			{
				WriteHtmlText( "<a href=\"") ;
				WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.StrCmp("", sTargetWnd) != 0 )
				{
					WriteHtmlText( " target=\"") ;
					WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp("", sLinkURL) != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Writes a label span with its caption. When enabled, the caption is wrapped in a script
		/// or link anchor chosen by the script code. The sTags argument is used as the style, after
		/// a display:none when invisible.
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
			string sJsCode ;
			string sStyle = ( ( nVisible != 0 ) ? "" : ";display:none;") + sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sClassString) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyle) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyle) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sJsCode = "GX_js_close();" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sJsCode = "ClearForm( this.form);" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else
				{
					sJsCode = "" ;
				}
				gx_start_js_anchor( sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget);
			}
			else
			{
				sJsCode = "" ;
			}
			// Format 0 encodes the caption, format 3 encodes it keeping spaces, and other formats
			// write it raw.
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
				gx_end_js_anchor( sJsCode, sUserOnClickCode, sLinkURL);
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Opens the anchor around a control. User code and built-in code together give
		/// "javascript:if( user) {code}". Either one alone becomes the javascript href. With
		/// neither, it falls back to a plain link when a URL exists. gx_end_js_anchor closes
		/// whichever anchor was opened.
		/// </summary>
		private void gx_start_js_anchor( string sGXOnClickCode ,
													string sUserOnClickCode ,
													string sLinkURL ,
													string sLinkTarget )
		{
			if ( StringUtil.StrCmp("", sUserOnClickCode) != 0 )
			{
				if ( StringUtil.StrCmp("", sGXOnClickCode) != 0 )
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
			else
			{
				if ( StringUtil.StrCmp("", sGXOnClickCode) != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:") ;
					WriteHtmlText( sGXOnClickCode) ;
					WriteHtmlText( "\">") ;
				}
				else
				{
					gx_link_start( sLinkURL, sLinkTarget);
				}
			}
		}

		private void gx_end_js_anchor( string sGXOnClickCode ,
												 string sUserOnClickCode ,
												 string sLinkURL )
		{
			if ( ( StringUtil.StrCmp("", sGXOnClickCode) != 0 ) || ( StringUtil.StrCmp("", sUserOnClickCode) != 0 ) )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL);
			}
		}

		/// <summary>
		/// Writes a radio group without a script event. Orientation 1 lays the options out in a
		/// table, any other orientation in a span. The option whose value equals sValue is checked,
		/// and a disabled group adds a client call that disables it.
		/// </summary>
		private void gx_radio_ctrl( GXRadio radRObjCtrl ,
											 string sCtrlName ,
											 string sValue ,
											 int nVisible ,
											 int nEnabled ,
											 int nRadioColumns ,
											 int nOrientation ,
											 string sStyleString ,
											 string sClassString ,
											 string sTags )
		{
			int nIdx ;
			int nCol ;
			string sROClass ;
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sROClass = "Readonly" + sClassString ;
			}
			else
			{
				sROClass = sClassString ;
			}
			nIdx = 1 ;
			nCol = 0 ;
			sStyleString = sStyleString + ( ( nVisible != 0 ) ? "" : ";display:none;") ;
			if ( nOrientation == 1 )
			{
				WriteHtmlText( "<table class=\""+sROClass+"\" style=\""+sStyleString+"\">") ;
			}
			else
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sROClass) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sROClass) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			while ( nIdx <= radRObjCtrl.ItemCount )
			{
				if ( nOrientation == 1 )
				{
					// With more than one column the counter cycles through the columns and opens a
					// row when it returns to 0. With one column or fewer every option gets its own
					// row.
					if ( nRadioColumns > 1 )
					{
						nCol = (nCol + 1) % nRadioColumns ;
					}
					if ( nCol == 0 )
					{
						WriteHtmlText( "<tr>") ;
					}
					WriteHtmlText( "<td>") ;
				}
				skipLines(1);
				WriteHtmlText( "<input type=radio") ;
				WriteHtmlText( " name=\"") ;
				WriteHtmlText( sCtrlName+"\"") ;
				WriteHtmlText( " value=\"") ;
				WriteHtmlText( radRObjCtrl.getItemValue(nIdx)) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.StrCmp(sValue, radRObjCtrl.getItemValue(nIdx)) == 0 )
				{
					WriteHtmlText( " checked") ;
				}
				WriteHtmlText( sTags) ;
				WriteHtmlText( ">") ;
				if ( nEnabled == 0 )
				{
					WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
				}
				SendWebValue( radRObjCtrl.getItemText(nIdx)) ;
				if ( nOrientation == 1 )
				{
					WriteHtmlText( "</td>") ;
					if ( nCol == 0 )
					{
						WriteHtmlText( "</tr>") ;
					}
				}
				skipLines(1);
				nIdx = (int)(nIdx+1) ;
			}
			if ( nOrientation == 1 )
			{
				WriteHtmlTextNl( "</table>") ;
			}
			else
			{
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Same layout as gx_radio_ctrl. It also builds a script from the script code and adds it,
		/// with any user code, to each option as a gxoch0 attribute.
		/// </summary>
		private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
											  string sCtrlName ,
											  string sValue ,
											  int nVisible ,
											  int nEnabled ,
											  int nRadioColumns ,
											  int nOrientation ,
											  string sStyleString ,
											  string sClassString ,
											  int nJScriptCode ,
											  string sUserOnClickCode ,
											  string sEventName ,
											  string sTags ,
											  string sCallerPgm )
		{
			string sEventJsCode ;
			int nIdx ;
			int nCol ;
			string sROClass ;
			if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
			{
				sROClass = "Readonly" + sClassString ;
			}
			else
			{
				sROClass = sClassString ;
			}
			if ( nJScriptCode == 1 )
			{
				sEventJsCode = "GX_js_close();return false;" ;
			}
			else if ( nJScriptCode == 2 )
			{
				sEventJsCode = "ClearForm( this.form);return false;" ;
			}
			else if ( nJScriptCode == 3 )
			{
				sEventJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
			}
			else if ( nJScriptCode == 5 )
			{
				sEventJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
			}
			else
			{
				sEventJsCode = "" ;
			}
			nIdx = 1 ;
			nCol = 0 ;
			sStyleString = sStyleString + ( ( nVisible != 0 ) ? "" : ";display:none;") ;
			if ( nOrientation == 1 )
			{
				WriteHtmlText( "<table class=\""+sROClass+"\" style=\""+sStyleString+"\">") ;
			}
			else
			{
				WriteHtmlText( "<span") ;
				if ( StringUtil.Len( sROClass) > 0 )
				{
					WriteHtmlText( " class=\"") ;
					WriteHtmlText( sROClass) ;
					WriteHtmlText( "\"") ;
				}
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\"") ;
					WriteHtmlText( sStyleString) ;
					WriteHtmlText( "\" ") ;
				}
				WriteHtmlText( ">") ;
			}
			while ( nIdx <= radRObjCtrl.ItemCount )
			{
				if ( nOrientation == 1 )
				{
					if ( nRadioColumns > 1 )
					{
						nCol = (nCol + 1) % nRadioColumns ;
					}
					if ( nCol == 0 )
					{
						WriteHtmlText( "<tr>") ;
					}
					WriteHtmlText( "<td>") ;
				}
				skipLines(1);
				WriteHtmlText( "<input type=radio") ;
				WriteHtmlText( " name=\"") ;
				WriteHtmlText( sCtrlName+"\"") ;
				WriteHtmlText( " value=\"") ;
				WriteHtmlText( radRObjCtrl.getItemValue(nIdx)) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.StrCmp(sValue, radRObjCtrl.getItemValue(nIdx)) == 0 )
				{
					WriteHtmlText( " checked") ;
				}
				WriteHtmlText( sTags) ;
				gx_on_js_event( "gxoch0", sEventJsCode, sUserOnClickCode);
				WriteHtmlText( ">") ;
				if ( nEnabled == 0 )
				{
					WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
				}
				SendWebValue( radRObjCtrl.getItemText(nIdx)) ;
				if ( nOrientation == 1 )
				{
					WriteHtmlText( "</td>") ;
					if ( nCol == 0 )
					{
						WriteHtmlText( "</tr>") ;
					}
				}
				skipLines(1);
				nIdx = (int)(nIdx+1) ;
			}
			if ( nOrientation == 1 )
			{
				WriteHtmlTextNl( "</table>") ;
			}
			else
			{
				WriteHtmlText( "</span>") ;
			}
		}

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
			gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
		}

		/// <summary>
		/// Writes a button input: nReset 1 gives a submit button, 0 a reset button, anything else a
		/// plain button. An access key marked in the caption, or else in the tooltip, overrides
		/// sAccesskey. A disabled button gets DISABLED for browser type 1 and type 2 from version
		/// "5.0", and onclick return false otherwise.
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
			string sEventJsCode ;
			string sKey ;
			sStyleString = sStyleString + ( ( nVisible != 0 ) ? "" : ";display:none;") ;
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
			if ( StringUtil.StrCmp("", sKey) == 0 )
			{
				sKey = GXUtil.AccessKey( sTooltipText) ;
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
			}
			if ( StringUtil.StrCmp("", sKey) != 0 )
			{
				sAccesskey = sKey ;
			}
			WriteHtmlText( " name=\"") ;
			WriteHtmlText( sCtrlName) ;
			WriteHtmlText( "\"") ;
			WriteHtmlText( " value=\"") ;
			WriteHtmlText( sCaption) ;
			WriteHtmlText( "\"") ;
			if ( StringUtil.StrCmp("", sTooltipText) != 0 )
			{
				WriteHtmlText( " title=\"") ;
				WriteHtmlText( sTooltipText) ;
				WriteHtmlText( "\"") ;
			}
			if ( StringUtil.Len( sAccesskey) != 0 )
			{
				WriteHtmlText( " accesskey=\"") ;
				WriteHtmlText( sAccesskey) ;
				WriteHtmlText( "\"") ;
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
				WriteHtmlText( sStyleString) ;
				WriteHtmlText( "\" ") ;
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
					sEventJsCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sEventJsCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sEventJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					// For script code 5 only the event is set. The submit button posts the form
					// itself.
					sEventJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
				}
				else
				{
					sEventJsCode = "" ;
				}
				// The caller's script, such as the grid event call, runs before the event script.
				sEventJsCode = sJsCode + sEventJsCode ;
				gx_on_js_event( "onclick", sEventJsCode, sUserOnClickCode);
			}
			WriteHtmlText( " ") ;
			WriteHtmlText( sTags) ;
			WriteHtmlText( ">") ;
		}

		/// <summary>
		/// Writes an event attribute. User code and event code together give "if( user) {code} else
		/// return false;". User code alone gives "if( !(user)) return false;". Event code alone is
		/// written as is. With neither, nothing is written.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
											  string sEventJsCode ,
											  string sUserOnClickCode )
		{
			if ( StringUtil.StrCmp("", sUserOnClickCode) != 0 )
			{
				WriteHtmlText( " ") ;
				WriteHtmlText( sEventName) ;
				WriteHtmlText( "=\"if( ") ;
				if ( StringUtil.StrCmp("", sEventJsCode) != 0 )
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
			else if ( StringUtil.StrCmp("", sEventJsCode) != 0 )
			{
				WriteHtmlText( " ") ;
				WriteHtmlText( sEventName) ;
				WriteHtmlText( "=\"") ;
				WriteHtmlText( sEventJsCode) ;
				WriteHtmlText( "\"") ;
			}
		}

		/// <summary>
		/// Fixed control names and grid styling used by the render code. For example, GRID1 is the
		/// grid name that the _ROW hidden field and markrow both build on, and GridConsulta is the
		/// class the row classes are built from.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton3_Internalname = "BUTTON3";
			bttButton2_Internalname = "BUTTON2";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			tbltbl3_Internalname = "TBL3";
			lblTb_mensagem_Internalname = "TB_MENSAGEM";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			radavTipsaida_Internalname = "_TIPSAIDA";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavEndmaildestino_Internalname = "_ENDMAILDESTINO";
			tbltbl9_Internalname = "TBL9";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
			edtavEndmaildestino_Jsonclick = "";
			radavTipsaida_Jsonclick = "";
			lblTb_mensagem_Caption = "Exibe refer\u00EAncia bibliogr\u00E1fica dos documentos recuperados (no m\u00E1ximo 200 documentos)";
			edtavLinha_Jsonclick = "";
			subGrid1_Backstyle = 1;
			edtavLinha_Forecolor = (int)(0x0);
			edtavLinha_Enabled = 0;
			subGrid1_Titlebackstyle = 1;
			subGrid1_Class = "GridConsulta";
			subGrid1_Backcolorstyle = 0;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Exportar resultado da consulta";
		}

		/// <summary>
		/// Flushes the response and closes connections only when this page created its own context.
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
		/// Allocates every buffer to its working size and wires the cursors. It must run before any
		/// start, load or render step, since those index into these arrays without allocating them.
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
			FormProcess = "";
			nRC_Grid1 = 0;
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			sPrefix = "";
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
			lblTb_mensagem_Name = "";
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			edtavLinha_Forecolor = (int)(0x0);
			ROClassString = "";
			edtavLinha_Internalname = "";
			AV23Linha = "";
			edtavLinha_Enabled = 0;
			edtavLinha_Jsonclick = "";
			nDoneStart = 0;
			AV132TipSa = "";
			radavTipsaida_Internalname = "";
			AV133EndMa = "";
			edtavEndmaildestino_Internalname = "";
			AV45CfgVal = "";
			AV91QtdAut = 0;
			AV16i = 0;
			AV74QtdDoc = 0;
			AV12DocNro = 0;
			// The document vectors have 200 slots, indexed by document order from E13472.
			AV56VetDoc = new int [200] ;
			AV70CedNro = 0;
			AV75VetVol = new int [200] ;
			AV71CedNro = 0;
			AV113VetNr = new short [200] ;
			returnInSub = false;
			scmdbuf = "";
			H00472_A20TidCod = new string[] {""} ;
			H00472_n20TidCod = new bool[] {false} ;
			H00472_A68DocNro = new int[1] ;
			H00472_A74DocCodA = new string[] {""} ;
			H00472_n74DocCodA = new bool[] {false} ;
			H00472_A12TidIndM = new string[] {""} ;
			H00472_n12TidIndM = new bool[] {false} ;
			H00472_A2TidDes = new string[] {""} ;
			H00472_n2TidDes = new bool[] {false} ;
			H00472_A73DocCodA = new string[] {""} ;
			H00472_n73DocCodA = new bool[] {false} ;
			A20TidCod = "";
			n20TidCod = false;
			A68DocNro = 0;
			A74DocCodA = "";
			n74DocCodA = false;
			A12TidIndM = "";
			n12TidIndM = false;
			A2TidDes = "";
			n2TidDes = false;
			A73DocCodA = "";
			n73DocCodA = false;
			AV49TidInd = "";
			AV53UndCod = 0;
			AV58LocCod = 0;
			AV60TpaCod = "";
			AV62row = 0;
			AV64IndImp = "";
			AV61IndSai = "";
			AV59DoeCod = "";
			AV81IndNeg = "";
			AV24TextoC = "";
			AV63TextoA = "";
			// The field tables filled by pmap012 have 1000 slots each. The string tables are
			// filled with empty strings, so lookups on unused slots read "" rather than null.
			AV83TabAgr = new short [1000] ;
			AV85TabCod = new string [1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV85TabCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV84TabCod = new string [1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV84TabCod[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV90TabTip = new string [1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV90TabTip[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV86TabCon = new string [1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV86TabCon[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV87TabMos = new string [1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV87TabMos[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV89TabRot = new string [1000] ;
			GX_I = 1;
			while ( GX_I <= 1000 )
			{
				AV89TabRot[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV88TabRep = new short [1000] ;
			AV82iCampo = 0;
			AV80g = 0;
			AV114EtiqA = "";
			AV115Texto = "";
			AV116Agrup = 0;
			AV117EtiqA = "";
			AV121RepCa = 0;
			AV118IndMo = "";
			AV119IndMo = "";
			AV120IndMo = "";
			AV122Agrup = 0;
			AV123ValQu = "";
			AV124RepCa = 0;
			AV129Texto = "";
			AV125CvdNr = 0;
			AV126ScdCo = "";
			AV127TxtAu = "";
			AV128TxtAu = "";
			AV130TipFi = "";
			AV93RolPro = "";
			AV94RolTip = "";
			AV131RolCa = "";
			AV96DatAqu = DateTime.MinValue;
			AV95DatAqu = DateTime.MinValue;
			AV97QtdIte = 0;
			// The item vectors filled by rabr133 have 9999 slots each.
			AV107VetUn = new short [9999] ;
			AV101VetNr = new short [9999] ;
			AV102VetNr = new int [9999] ;
			AV103VetNr = new int [9999] ;
			AV99VetIdI = new string [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV99VetIdI[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV98VetCae = new string [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV98VetCae[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV100VetLo = new string [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV100VetLo[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV104VetTe = new string [9999] ;
			GX_I = 1;
			while ( GX_I <= 9999 )
			{
				AV104VetTe[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV105UndCo = 0;
			AV106iItem = 0;
			AV108QtdUn = 0;
			AV109UndCo = 0;
			H00473_A109UndCod = new short[1] ;
			H00473_A296UndNom = new string[] {""} ;
			H00473_n296UndNom = new bool[] {false} ;
			A109UndCod = 0;
			A296UndNom = "";
			n296UndNom = false;
			AV110IdIte = "";
			AV111NroTo = 0;
			AV112NroTo = "";
			AV68NomeJa = "";
			H00474_AV108QtdUn = new short[1] ;
			cV108QtdUn = 0;
			AV72VetNum = new int [999] ;
			AV57QtdNum = 0;
			AV73NroVez = 0;
			lblTb_mensagem_Caption = "";
			AV134TemEr = "";
			Gx_msg = "";
			AV158PathI = "";
			AV77Tam = 0;
			AV78NovoTa = 0;
			AV79VezNrU = "";
			AV25Caract = "";
			AV142EndDe = "";
			AV147NomDe = "";
			H00475_A61ParCod = new short[1] ;
			H00475_A64ParDesE = new string[] {""} ;
			H00475_n64ParDesE = new bool[] {false} ;
			H00475_A50ParNomR = new string[] {""} ;
			H00475_n50ParNomR = new bool[] {false} ;
			H00475_A63ParNroC = new string[] {""} ;
			H00475_n63ParNroC = new bool[] {false} ;
			A61ParCod = 0;
			A64ParDesE = "";
			n64ParDesE = false;
			A50ParNomR = "";
			n50ParNomR = false;
			A63ParNroC = "";
			n63ParNroC = false;
			AV148NomEm = "";
			AV143EndEm = "";
			AV138attac = new string [120] ;
			GX_I = 1;
			while ( GX_I <= 120 )
			{
				AV138attac[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV144IndAu = "";
			AV155UserN = "";
			AV153PassW = "";
			AV149NomSm = "";
			AV150NroPo = 0;
			AV165TipPr = "";
			AV137Assun = "";
			AV156Texto = "";
			AV157NomAr = "";
			AV141EndCo = "";
			AV145IndDe = "";
			AV139CodRe = 0;
			AV140DscEr = "";
			AV160Vt1Nr = new int [9999] ;
			AV161Vt1Nr = new int [9999] ;
			AV159Vt1Nr = new short [9999] ;
			tbltbl9_Internalname = "";
			lblTb_mensagem_Internalname = "";
			lblTb_mensagem_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			radavTipsaida_Jsonclick = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			edtavEndmaildestino_Jsonclick = "";
			tbltbl3_Internalname = "";
			bttButton3_Internalname = "";
			bttButton3_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Formheaderjscriptsrc = new GxStringCollection();
			GX_FocusControl = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			radRObjCtrl = new GXRadio();
			GXt_char8 = "";
			GX_I = 0;
			// Cursors 0 to 3 each fill their own buffer set. pr_default.execute(n) writes the
			// current row into element 0 of cursor n's arrays, which is why the code reads index
			// [0]. The cursor definitions come from quariren003__default.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.quariren003__default(),
				new Object[][] {
					 new Object[] {
					H00472_A20TidCod, H00472_n20TidCod, H00472_A68DocNro, H00472_A74DocCodA, H00472_n74DocCodA, H00472_A12TidIndM, H00472_n12TidIndM, H00472_A2TidDes, H00472_n2TidDes, H00472_A73DocCodA,
					H00472_n73DocCodA
					}
					, new Object[] {
					H00473_A109UndCod, H00473_A296UndNom, H00473_n296UndNom
					}
					, new Object[] {
					H00474_AV108QtdUn
					}
					, new Object[] {
					H00475_A61ParCod, H00475_A64ParDesE, H00475_n64ParDesE, H00475_A50ParNomR, H00475_n50ParNomR, H00475_A63ParNroC, H00475_n63ParNroC
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		protected short gxajaxcallmode  ;
		protected short nGotPars  ;
		protected short GxWebError  ;
		protected short wbTemp  ;
		/// <summary>
		/// Row count of the grid, written back as a hidden field and read again on POST.
		/// </summary>
		protected short nRC_Grid1  ;
		/// <summary>
		/// Set to 18 by RF472 so the next WB470 closes the grid. wb_table2_9_472e resets it to 0.
		/// </summary>
		protected short wbEnd  ;
		/// <summary>
		/// Set to 18 by RF472 so the first WB470 opens the grid. It becomes -1 once the header is
		/// written.
		/// </summary>
		protected short wbStart  ;
		protected short subGrid1_Backcolorstyle  ;
		protected short subGrid1_Backstyle  ;
		protected short subGrid1_Titlebackstyle  ;
		protected short nDonePA  ;
		protected short nDoneStart  ;
		protected short AV91QtdAut  ;
		protected short AV16i  ;
		protected short AV71CedNro  ;
		protected int AV74QtdDoc  ;
		protected int AV12DocNro  ;
		/// <summary>
		/// Document numbers in request order. AV75VetVol and AV113VetNr hold the matching volume
		/// and third number at the same index.
		/// </summary>
		protected int[] AV56VetDoc  ;
		protected int AV70CedNro  ;
		protected int[] AV75VetVol  ;
		protected int A68DocNro  ;
		protected short[] AV113VetNr  ;
		protected short AV53UndCod  ;
		protected short AV58LocCod  ;
		protected short[] AV83TabAgr  ;
		protected short[] AV88TabRep  ;
		protected int AV125CvdNr  ;
		protected int AV97QtdIte  ;
		protected int[] AV102VetNr  ;
		protected int[] AV103VetNr  ;
		protected short AV82iCampo  ;
		protected short AV80g  ;
		protected short AV116Agrup  ;
		protected short AV121RepCa  ;
		protected short AV122Agrup  ;
		protected short AV124RepCa  ;
		protected short[] AV107VetUn  ;
		protected short[] AV101VetNr  ;
		protected short AV105UndCo  ;
		protected int AV106iItem  ;
		protected short AV108QtdUn  ;
		protected short AV109UndCo  ;
		protected short A109UndCod  ;
		protected int AV111NroTo  ;
		protected short cV108QtdUn  ;
		protected int[] AV72VetNum  ;
		protected int AV57QtdNum  ;
		protected short AV73NroVez  ;
		protected short AV77Tam  ;
		protected short AV78NovoTa  ;
		protected short A61ParCod  ;
		protected int AV150NroPo  ;
		protected short AV139CodRe  ;
		protected int[] AV160Vt1Nr  ;
		protected int[] AV161Vt1Nr  ;
		protected short[] AV159Vt1Nr  ;
		protected short nGXWrapped  ;
		protected int subGrid1_Backcolor  ;
		protected int subGrid1_Allbackcolor  ;
		protected int subGrid1_Titlebackcolor  ;
		protected int edtavLinha_Forecolor  ;
		protected int edtavLinha_Enabled  ;
		protected int idxLst  ;
		protected int GX_I  ;
		protected long AV62row  ;
		/// <summary>
		/// 1-based number of the next grid row. sendrow_182 advances it, and sGXsfl_18_idx holds
		/// the same number as four digits.
		/// </summary>
		protected short nGXsfl_18_idx=1 ;
		/// <summary>
		/// Row counter used only when S132 resets the line control name after collecting mail
		/// lines.
		/// </summary>
		protected short nGXsfl_18_fel_idx=1 ;
		protected string sGXsfl_18_idx="0001" ;
		protected string sGXsfl_18_fel_idx="0001" ;
		protected string AV55RolLin ;
		protected string AV92IndMos ;
		protected string AV47ParTip ;
		protected string aP0_RolLinhas ;
		protected string aP1_IndMostrarColecao ;
		protected string aP2_ParTipForm ;
		protected string gxfirstwebparm ;
		protected string sDynURL ;
		protected string GXt_char1 ;
		protected string GXt_char2 ;
		protected string GXt_char3 ;
		protected string GXt_char4 ;
		protected string FormProcess ;
		protected string sPrefix ;
		protected string subGrid1_Class ;
		protected string subGrid1_Linesclass ;
		protected string subGrid1_Internalname ;
		protected string sStyleString ;
		protected string sClassString ;
		protected string GXSUBMITID ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string lblTextblock3_Name ;
		protected string lblTb_mensagem_Name ;
		protected string lblTextblock1_Name ;
		protected string lblTextblock2_Name ;
		protected string TempTags ;
		protected string ClassString ;
		protected string StyleString ;
		protected string ROClassString ;
		protected string edtavLinha_Internalname ;
		protected string edtavLinha_Jsonclick ;
		protected string AV132TipSa ;
		protected string radavTipsaida_Internalname ;
		protected string AV133EndMa ;
		protected string edtavEndmaildestino_Internalname ;
		protected string AV45CfgVal ;
		protected string scmdbuf ;
		protected string A20TidCod ;
		protected string A74DocCodA ;
		protected string A12TidIndM ;
		protected string A2TidDes ;
		protected string A73DocCodA ;
		protected string AV49TidInd ;
		protected string AV60TpaCod ;
		protected string AV64IndImp ;
		protected string AV61IndSai ;
		protected string AV59DoeCod ;
		protected string AV81IndNeg ;
		protected string AV24TextoC ;
		protected string AV63TextoA ;
		protected string[] AV85TabCod  ;
		protected string[] AV84TabCod  ;
		protected string[] AV90TabTip  ;
		protected string[] AV86TabCon  ;
		protected string[] AV87TabMos  ;
		protected string[] AV89TabRot  ;
		protected string AV114EtiqA ;
		protected string AV117EtiqA ;
		protected string AV118IndMo ;
		protected string AV119IndMo ;
		protected string AV120IndMo ;
		protected string AV123ValQu ;
		protected string AV126ScdCo ;
		protected string AV127TxtAu ;
		protected string AV128TxtAu ;
		protected string AV130TipFi ;
		protected string AV93RolPro ;
		protected string AV94RolTip ;
		protected string AV131RolCa ;
		protected string[] AV99VetIdI  ;
		protected string[] AV98VetCae  ;
		protected string[] AV100VetLo  ;
		protected string[] AV104VetTe  ;
		protected string A296UndNom ;
		protected string AV110IdIte ;
		protected string AV112NroTo ;
		protected string AV68NomeJa ;
		protected string lblTb_mensagem_Caption ;
		protected string AV134TemEr ;
		protected string Gx_msg ;
		protected string AV158PathI ;
		protected string AV79VezNrU ;
		protected string AV25Caract ;
		protected string AV142EndDe ;
		protected string AV147NomDe ;
		protected string A64ParDesE ;
		protected string A50ParNomR ;
		protected string A63ParNroC ;
		protected string AV148NomEm ;
		protected string AV143EndEm ;
		protected string[] AV138attac  ;
		protected string AV144IndAu ;
		protected string AV155UserN ;
		protected string AV153PassW ;
		protected string AV149NomSm ;
		protected string AV165TipPr ;
		protected string AV137Assun ;
		protected string AV157NomAr ;
		protected string AV141EndCo ;
		protected string AV145IndDe ;
		protected string AV140DscEr ;
		protected string tbltbl9_Internalname ;
		protected string lblTb_mensagem_Internalname ;
		protected string lblTb_mensagem_Jsonclick ;
		protected string lblTextblock1_Internalname ;
		protected string lblTextblock1_Jsonclick ;
		protected string radavTipsaida_Jsonclick ;
		protected string lblTextblock2_Internalname ;
		protected string lblTextblock2_Jsonclick ;
		protected string edtavEndmaildestino_Jsonclick ;
		protected string tbltbl3_Internalname ;
		protected string bttButton3_Internalname ;
		protected string bttButton3_Jsonclick ;
		protected string bttButton2_Internalname ;
		protected string bttButton2_Jsonclick ;
		protected string lblTextblock3_Internalname ;
		protected string lblTextblock3_Jsonclick ;
		protected string GX_FocusControl ;
		protected string GXt_char7 ;
		protected string GXt_char6 ;
		protected string GXt_char5 ;
		protected string GXt_char8 ;
		protected DateTime AV96DatAqu ;
		protected DateTime AV95DatAqu ;
		/// <summary>
		/// Set by event subroutines to stop their caller. S132 clears it after the mail collection
		/// pass.
		/// </summary>
		protected bool returnInSub ;
		protected bool addContentType ;
		protected bool wbLoad ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		protected bool n20TidCod ;
		protected bool n74DocCodA ;
		protected bool n12TidIndM ;
		protected bool n2TidDes ;
		protected bool n73DocCodA ;
		protected bool n296UndNom ;
		protected bool n64ParDesE ;
		protected bool n50ParNomR ;
		protected bool n63ParNroC ;
		protected string AV23Linha ;
		protected string AV115Texto ;
		protected string AV129Texto ;
		protected string AV156Texto ;
		protected GxStringCollection Formheaderjscriptsrc ;
		protected GXMasterPage MasterPageObj ;
		protected GXWebForm Form ;
		protected GXRadio radavTipsaida ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
		protected IDataReader H00472 ;
		protected string[] H00472_A20TidCod ;
		protected bool[] H00472_n20TidCod ;
		protected int[] H00472_A68DocNro ;
		protected string[] H00472_A74DocCodA ;
		protected bool[] H00472_n74DocCodA ;
		protected string[] H00472_A12TidIndM ;
		protected bool[] H00472_n12TidIndM ;
		protected string[] H00472_A2TidDes ;
		protected bool[] H00472_n2TidDes ;
		protected string[] H00472_A73DocCodA ;
		protected bool[] H00472_n73DocCodA ;
		protected IDataReader H00473 ;
		protected short[] H00473_A109UndCod ;
		protected string[] H00473_A296UndNom ;
		protected bool[] H00473_n296UndNom ;
		protected IDataReader H00474 ;
		protected short[] H00474_AV108QtdUn ;
		protected IDataReader H00475 ;
		protected short[] H00475_A61ParCod ;
		protected string[] H00475_A64ParDesE ;
		protected bool[] H00475_n64ParDesE ;
		protected string[] H00475_A50ParNomR ;
		protected bool[] H00475_n50ParNomR ;
		protected string[] H00475_A63ParNroC ;
		protected bool[] H00475_n63ParNroC ;
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
		protected GXRadio radRObjCtrl ;
		/// <summary>
		/// When true, sendrow_182 appends each line to the mail body instead of writing a grid row.
		/// Set only by S132, inside a try/finally.
		/// </summary>
		private bool bCollectMailLines ;
		/// <summary>Values the built procedures hand back or take besides those this screen uses: the copies count (rabr133), the text format of the mail ("T", plain lines) and the MARC records of the exported file (pmap086).</summary>
		private short AV54QtdExe ;
		private string AV55IndFor = "T" ;
		private GXBaseCollection<SdtSdtSubCamposMarcDocumentos> AV56SdtMar ;
	}

}
