/*
 * Serves a popup web page that lists author codes filtered by a table type and a name prefix, and
 * lets the user pick one to send back to the window that opened it. A request enters through
 * webExecute, or through getresponse when another page wraps it. It runs PA6B2 to set control
 * names, then WS6B2 to read posted values and dispatch the button event, then WE6B2, which either
 * redirects or refreshes the grid and closes the form. RF6B2 reads cursor 0 row by row: for each
 * row E166B2 builds the returned code and sendrow_292 writes a table row, and the first WB6B0 call
 * also writes the page head, toolbar, filter table and grid header. The paging offset, row count,
 * end flag, caller URL and last search name travel between requests in hidden form fields, which
 * STRUP6B0 reads back on POST.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.PDF;
namespace GeneXus.Programs
{
	/// <summary>
	/// Handles one HTTP request per run. Nearly all state lives in the private fields at the end,
	/// which initialize resets and which the rendering methods read and write in a fixed order.
	/// </summary>
	public class galvanor : GXHttpHandler
	{

		/// <summary>
		/// Standalone entry: builds its own context and data stores. IsMain true makes cleanup
		/// close the connections at the end of the request.
		/// </summary>
		public galvanor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");;
			IsMain = true;
		}

		/// <summary>
		/// Entry used when another object passes in its context. IsMain false leaves the shared
		/// connections open in cleanup.
		/// </summary>
		public galvanor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the page as a call and returns AV31TcaCod through the out parameter. The value
		/// returned is whatever the field holds when the page finishes. initialize and INITWEB
		/// replace the empty start value, and E166B2 overwrites it for every loaded row, so after a
		/// load it holds the code built for the last row.
		/// </summary>
		public void execute( out string aP0_TcaCodAutor )
		{
			this.AV31TcaCod = "" ;
			executePrivate();
			aP0_TcaCodAutor=this.AV31TcaCod;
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
		/// Reads the first request parameter into AV31TcaCod only when no parameters were set
		/// beforehand (nGotPars 0). getresponse sets nGotPars to 1 and does not call this method.
		/// </summary>
		protected void INITWEB( )
		{
			initpars( ) ;
			gxajaxcallmode = 0 ;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV31TcaCod = gxfirstwebparm;
			}
		}

		/// <summary>
		/// Runs a fixed pipeline. createObjects and initialize reset every field, INITWEB reads the
		/// parameter, PA6B2 assigns control names, WS6B2 starts and dispatches the posted event,
		/// and WE6B2 produces the output. Each stage is skipped once gxajaxcallmode or GxWebError
		/// is nonzero, but cleanup still runs to flush output and close cursors.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				PA6B2( ) ;
				if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
				{
					context.Gx_err = 0 ;
					// The table-type and returned-code edits stay disabled, so
					// gx_single_line_edit2 renders them as a hidden field plus a read-only span
					// instead of an input.
					edtavTcatiptabela_Enabled = 0 ;
					edtavTcacodautor_Enabled = 0 ;
					WS6B2( ) ;
					if ( gxajaxcallmode == 0 )
					{
						WE6B2( ) ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Writes the opening html and head tags with every Form.Meta item, then the http-equiv
		/// items. The equiv list is scanned twice. The first pass looks for a content-type entry
		/// (lower-cased, trailing spaces trimmed); if it finds one, it sets the response content
		/// type from it and suppresses the default UTF-8 meta. The second pass writes every equiv
		/// entry, including that one.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader( "pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			/* Output Meta tags */
			idxLst = 1;
			// The form collections are walked from 1 to ItemCount inclusive.
			while ( idxLst <= Form.Meta.ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			/* Output Equiv. Meta tags */
			idxLst = 1;
			addContentType = true;
			while ( idxLst <= Form.Metaequiv.ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType(Form.Metaequiv.getItemText(idxLst));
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
		/// Writes the title, an optional BASE tag, styles and client scripts, then closes the head
		/// and opens the body and MAINFORM. EVT6B2 reads the three empty hidden fields _EventName,
		/// _EventGridId and _EventRowId on the next POST, so their names must match there.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( "Zoom de códigos de autor") ;
			WriteHtmlTextNl( "</title>") ;
			// Only getresponse sets sDynURL, so the BASE tag appears only on that path.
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
			if ( StringUtil.StrCmp(StringUtil.RTrim( ""), "") != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
			}
			WriteHtmlText( " class=\"Form\"") ;
			WriteHtmlText( " bgcolor=\"") ;
			WriteHtmlText( context.BuildHTMLColor( 0xFFFFFF)) ;
			WriteHtmlText( "\""+FormProcess+">") ;
			skipLines(1);
			WriteHtmlText( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ") ;
			// The form posts back to itself with the current AV31TcaCod in the query string. This
			// method runs from the first WB6B0 call, which happens inside sendrow_292 for the
			// first row after E166B2 has set AV31TcaCod. So with rows present the URL carries the
			// first row's code; with no rows it carries the value from the request.
			WriteHtmlTextNl( "ACTION=\""+formatLink("galvanor.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV31TcaCod)) +"\">") ;
			gx_hidden_field( "_EventName", "");
			gx_hidden_field( "_EventGridId", "");
			gx_hidden_field( "_EventRowId", "");
		}

		/// <summary>
		/// Ends the form with the hidden fields that carry state to the next POST, where STRUP6B0
		/// and EVT6B2 read them back, then writes the client scripts and closing tags.
		/// GXH__NOMAUTINFORMADO holds the normalized search name of this render, so a changed name
		/// can be detected on the next POST.
		/// </summary>
		protected void RenderHtmlCloseForm6B2( )
		{
			gx_hidden_field( "GXH__NOMAUTINFORMADO", StringUtil.RTrim( AV21NomAut));
			// nRC_Subfile1 is written with up to four digits and Subfile1_nEOF with one digit,
			// matching the short fields they are parsed back into.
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
		/// Called once per grid row from sendrow_292 and once more at the end of RF6B2. Only the
		/// first call, while wbLoad is false, writes the head, form, title, toolbar and filter
		/// table. Later calls pass false down the chain, so only the grid start and end checks in
		/// wb_table2_18_6B2e do any work.
		/// </summary>
		protected void WB6B0( )
		{
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				WriteHtmlText( "<P>") ;
				/* Text block */
				ClassString = "Title" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Lista de códigos de autor", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_GalvaNor.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table1_7_6B2( true) ;
			}
			else
			{
				wb_table1_7_6B2( false) ;
			}
		}

		/// <summary>
		/// Second link of the WB6B0 chain: after the toolbar table it writes any pending messages,
		/// then hands on to the filter table.
		/// </summary>
		protected void wb_table1_7_6B2e( bool wbgen )
		{
			if ( wbgen )
			{
				ClassString = "ErrorViewer" ;
				StyleString = "" ;
				gx_msg_list2("", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
				WriteHtmlText( "</P>") ;
				wb_table2_18_6B2( true) ;
			}
			else
			{
				wb_table2_18_6B2( false) ;
			}
		}

		/// <summary>
		/// Last link of the chain. When RF6B2 has set wbStart to 29, it writes the grid table and
		/// header row, then sets wbStart to -1 so later rows do not repeat them. When RF6B2 sets
		/// wbEnd to 29 after the loop, it closes the table and records the row count. Setting
		/// wbLoad to true at the end is what stops WB6B0 from rendering the page top again.
		/// </summary>
		protected void wb_table2_18_6B2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<P>") ;
			}
			if ( wbStart == 29 )
			{
				wbStart = -1 ;
				// Chooses the row class and background from subSubfile1_Backcolorstyle (0 none, 1
				// uniform, 2 header, 3 report). initialize_properties sets style 0 and class Grid,
				// so the first row gets class GridOdd with a transparent background.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subSubfile1_Backstyle = 0 ;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd" ;
					}
				}
				else
				{
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						/* Uniform style subfile background logic. */
						subSubfile1_Backstyle = 0 ;
						subSubfile1_Backcolor = subSubfile1_Allbackcolor ;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Uniform" ;
						}
					}
					else
					{
						if ( subSubfile1_Backcolorstyle == 2 )
						{
							/* Header style subfile background logic. */
							subSubfile1_Backstyle = 1 ;
							if ( StringUtil.Len( subSubfile1_Class) > 0 )
							{
								subSubfile1_Linesclass = subSubfile1_Class+"Odd" ;
							}
							subSubfile1_Backcolor = (int)(0xFFFFFF) ;
						}
						else
						{
							if ( subSubfile1_Backcolorstyle == 3 )
							{
								/* Report style subfile background logic. */
								subSubfile1_Backstyle = 1 ;
								// Report style alternates on the row index: index 2 gives the Even
								// class, index 1 or 3 the Odd class, and both use a white
								// background.
								if ( ((int)((nGXsfl_29_idx) % (2))) == 0 )
								{
									subSubfile1_Backcolor = (int)(0xFFFFFF) ;
									if ( StringUtil.Len( subSubfile1_Class) > 0 )
									{
										subSubfile1_Linesclass = subSubfile1_Class+"Even" ;
									}
								}
								else
								{
									subSubfile1_Backcolor = (int)(0xFFFFFF) ;
									if ( StringUtil.Len( subSubfile1_Class) > 0 )
									{
										subSubfile1_Linesclass = subSubfile1_Class+"Odd" ;
									}
								}
							}
						}
					}
				}
				WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
				sStyleString = "" ;
				WriteHtmlText( " class=\""+"Grid"+"\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
				WriteHtmlText( " rules=\""+"all"+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlTextNl( ">") ;
				WriteHtmlText( "<tr") ;
				WriteHtmlTextNl( ">") ;
				// The header row class follows the same style choice. With style 0 and class Grid
				// it becomes GridTitle, and Titlebackstyle 0 gives it a transparent background.
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Titlebackstyle = 0 ;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Title" ;
					}
				}
				else
				{
					subSubfile1_Titlebackstyle = 1 ;
					if ( subSubfile1_Backcolorstyle == 1 )
					{
						subSubfile1_Titlebackcolor = subSubfile1_Allbackcolor ;
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"UniformTitle" ;
						}
					}
					else
					{
						if ( StringUtil.Len( subSubfile1_Class) > 0 )
						{
							subSubfile1_Linesclass = subSubfile1_Class+"Title" ;
						}
					}
				}
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") ;
				sClassString = subSubfile1_Linesclass ;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0)?" class=\""+sClassString+"\"":"")+((StringUtil.Len(sStyleString)>0)?" style=\""+sStyleString+"\" ":"")+">") ;
				SendWebValue( "Sobrenome abreviado") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") ;
				sClassString = subSubfile1_Linesclass ;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0)?" class=\""+sClassString+"\"":"")+((StringUtil.Len(sStyleString)>0)?" style=\""+sStyleString+"\" ":"")+">") ;
				SendWebValue( "Número") ;
				WriteHtmlTextNl( "</th>") ;
				sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") ;
				sClassString = subSubfile1_Linesclass ;
				WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0)?" class=\""+sClassString+"\"":"")+((StringUtil.Len(sStyleString)>0)?" style=\""+sStyleString+"\" ":"")+">") ;
				SendWebValue( "Código") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			if ( wbEnd == 29 )
			{
				wbEnd = 0 ;
				// nGXsfl_29_idx is one past the last row written. Three loaded rows leave it at 4
				// and nRC_Subfile1 at 3; with no rows it stays 1 and the count is 0.
				nRC_Subfile1 = (short)(nGXsfl_29_idx-1);
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</P>") ;
			}
			wbLoad = true;
		}

		/// <summary>
		/// Resets the rendering flags, records descriptive meta items, and clears the redirect and
		/// return state before STRUP6B0 reads posted values.
		/// </summary>
		protected void START6B2( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "9_0_6-875", 0) ;
			Form.Meta.addItem("Description", "Zoom de códigos de autor", 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// The caller URL is kept across postbacks: on GET it comes from the Referer, on POST
			// from the sCallerURL hidden field written by RenderHtmlCloseForm6B2. WE6B2 redirects
			// there when the user returns.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer( );
			}
			wbErr = false;
			STRUP6B0( ) ;
		}

		/// <summary>
		/// START6B2 runs before EVT6B2 because event dispatch compares against the posted search
		/// name that STRUP6B0 loads.
		/// </summary>
		protected void WS6B2( )
		{
			START6B2( ) ;
			EVT6B2( ) ;
		}

		/// <summary>
		/// Dispatches a posted event only on POST, and only when no redirect or return is pending.
		/// The _EventName value is split into a one-letter type and a name; for type E ending in a
		/// dot, the dot is removed and the name is matched. Example: E'NEXT'. gives type E and
		/// 'NEXT'. , then 'NEXT', which runs E136B2. Names with no branch here, such as CANCEL or
		/// HELP, fall through and only mark the event handled.
		/// </summary>
		protected void EVT6B2( )
		{
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				if ( ( StringUtil.Len( context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) )
				{
					if ( wbErr == false )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							// If the posted name differs from the one rendered last time, paging
							// restarts from the first record.
							if ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__NOMAUTINFORMADO")), StringUtil.RTrim( AV21NomAut)) != 0 )
							{
								Subfile1_nFirstRecordOnPage = 0;
							}
							if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E") == 0 )
							{
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'FIRST'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E116B2 */
										E116B2 ();
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'PREVIOUS'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E126B2 */
										E126B2 ();
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'NEXT'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E136B2 */
										E136B2 ();
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'LAST'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E146B2 */
										E146B2 ();
									}
									else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: E156B2 */
										E156B2 ();
									}
								}
								else
								{
									// For type E names that do not end in a dot, the last four
									// characters are split off into sEvtType, and no branch here
									// handles them.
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
		/// Produces the response. When the user has returned (nUserReturn 1), it closes the popup,
		/// or redirects to sCallerURL if one is known. When an event set wjLoc, it redirects there.
		/// Otherwise it refreshes the grid, which writes the page, and checks the same two
		/// conditions again before closing the form.
		/// </summary>
		protected void WE6B2( )
		{
			if ( context.nUserReturn == 1 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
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
				if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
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
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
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
						if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
						else
						{
							RenderHtmlCloseForm6B2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs once per instance (nDonePA guard). It must run before WS6B2, because
		/// initialize_properties assigns the internal control names that STRUP6B0 uses as posted
		/// field keys and that the renderers write as ids. Focus goes to the name filter.
		/// </summary>
		protected void PA6B2( )
		{
			if ( nDonePA == 0 )
			{
				lblTextblock2_Name = "Textblock2";
				lblTextblock1_Name = "Textblock1";
				lblTextblock3_Name = "Textblock3";
				lblTextblock4_Name = "Textblock4";
				initialize_properties( ) ;
				GX_FocusControl = edtavNomautinformado_Internalname;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Writes one grid row and advances the row index. It first calls WB6B0, so the page top
		/// and grid header exist before the first row. Each cell is rendered with the enabled flag
		/// 0, which gx_single_line_edit2 turns into a hidden field plus a read-only span. Every
		/// cell links to GX_js_return with the code E166B2 built for this row.
		/// </summary>
		protected void sendrow_292( )
		{
			WB6B0( ) ;
			if ( ( subSubfile1_Backcolorstyle == 0 ) || ( subSubfile1_Backcolorstyle == 1 ) )
			{
				if ( subSubfile1_Backcolorstyle == 0 )
				{
					subSubfile1_Backstyle = 0 ;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd" ;
					}
				}
				else
				{
					subSubfile1_Backstyle = 0 ;
					subSubfile1_Backcolor = subSubfile1_Allbackcolor ;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Uniform" ;
					}
				}
			}
			else
			{
				if ( subSubfile1_Backcolorstyle == 2 )
				{
					subSubfile1_Backstyle = 1 ;
					if ( StringUtil.Len( subSubfile1_Class) > 0 )
					{
						subSubfile1_Linesclass = subSubfile1_Class+"Odd" ;
					}
					subSubfile1_Backcolor = (int)(0xFFFFFF) ;
				}
				else
				{
					if ( subSubfile1_Backcolorstyle == 3 )
					{
						subSubfile1_Backstyle = 1 ;
						if ( ((int)((nGXsfl_29_idx) % (2))) == 0 )
						{
							subSubfile1_Backcolor = (int)(0xFFFFFF) ;
							if ( StringUtil.Len( subSubfile1_Class) > 0 )
							{
								subSubfile1_Linesclass = subSubfile1_Class+"Even" ;
							}
						}
						else
						{
							subSubfile1_Backcolor = (int)(0xFFFFFF) ;
							if ( StringUtil.Len( subSubfile1_Class) > 0 )
							{
								subSubfile1_Linesclass = subSubfile1_Class+"Odd" ;
							}
						}
					}
				}
			}
			sClassString = subSubfile1_Linesclass;
			sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "");
			WriteHtmlText( "<tr"+((StringUtil.Len(sClassString)>0)?" class=\""+sClassString+"\"":"")+((StringUtil.Len(sStyleString)>0)?" style=\""+sStyleString+"\" ":"")+">") ;
			/* Subfile cell */
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0)?"style=\""+sStyleString+"\" ":"")+">") ;
			/* Single line edit */
			ClassString = "Attribute" ;
			StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"" ;
			ROClassString = ClassString ;
			// Example: with AV31TcaCod S586 the link is javascript:GX_js_return('S586'). The code
			// passes through EncodeJSConstant before going inside the single-quoted JavaScript
			// argument.
			edtTcaNomAbre_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV31TcaCod))+"')";
			// Shows the abbreviated name, 22 wide with at most 20 characters. nParentId 29 and
			// bHasTheme 1 make the read-only span class ReadonlyAttribute, built from Attribute.
			gx_single_line_edit2( edtTcaNomAbre_Internalname, StringUtil.RTrim( A415TcaNom), 22, 20, 1, 0, 0, 0, 0, 0, edtTcaNomAbre_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A415TcaNom, "XXXXXXXXXXXXXXXXXXXX")), "", 0, edtTcaNomAbre_Jsonclick, "", 29, 1, 1, "'HLP_GalvaNor.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0)?"style=\""+sStyleString+"\" ":"")+">") ;
			/* Single line edit */
			ClassString = "Attribute" ;
			StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"" ;
			ROClassString = ClassString ;
			edtTcaCodAuto_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV31TcaCod))+"')";
			gx_single_line_edit2( edtTcaCodAuto_Internalname, StringUtil.RTrim( A412TcaCod), 17, 7, 1, 0, 0, 0, 0, 0, edtTcaCodAuto_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A412TcaCod, "XXXXXXX")), "", 0, edtTcaCodAuto_Jsonclick, "", 29, 1, 1, "'HLP_GalvaNor.htm'");
			WriteHtmlTextNl( "</td>") ;
			/* Subfile cell */
			sStyleString = "" ;
			WriteHtmlText( "<td valign=top align=\"LEFT\""+((StringUtil.Len(sStyleString)>0)?"style=\""+sStyleString+"\" ":"")+">") ;
			/* Single line edit */
			TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_29_idx + "\" onFocus=\"gxonfocus2(this, 28,'',29)\"" ;
			ClassString = "ReadonlyAttribute" ;
			StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"" ;
			ROClassString = ClassString ;
			edtavTcacodautor_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV31TcaCod))+"')";
			gx_single_line_edit2( edtavTcacodautor_Internalname, StringUtil.RTrim( AV31TcaCod), 17, 7, 1, 0, edtavTcacodautor_Enabled, 0, 0, 0, edtavTcacodautor_Link, "", StyleString, ClassString, ROClassString, StringUtil.RTrim( StringUtil.Format( AV31TcaCod, "XXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(28);\"", 0, edtavTcacodautor_Jsonclick, "", 29, 1, 1, "'HLP_GalvaNor.htm'");
			WriteHtmlTextNl( "</td>") ;
			WriteHtmlTextNl( "</tr>") ;
			// After the row, the index grows and the four-digit suffix is rebuilt, so row 2 uses
			// names such as TCANOMABRE_0002. Every control name in a row carries this suffix.
			nGXsfl_29_idx = (short)(nGXsfl_29_idx+1);
			sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
			edtTcaNomAbre_Internalname = "TCANOMABRE_"+sGXsfl_29_idx ;
			edtTcaCodAuto_Internalname = "TCACODAUTO_"+sGXsfl_29_idx ;
			edtavTcacodautor_Internalname = "_TCACODAUTOR_"+sGXsfl_29_idx ;
		}

		protected void Refresh( )
		{
			RF6B2( ) ;
		}

		/// <summary>
		/// Loads and renders the grid. E156B2 first normalizes the search name, then the row index
		/// and control names restart at 0001. Unless a redirect or return is pending, cursor 0 runs
		/// with the table type, the upper bound and the search name. Each row is copied from the
		/// one-element buffers, passed through E166B2, and the cursor advanced until its status is
		/// 101. Afterwards wbEnd is set to 29 and WB6B0 closes the grid; with no rows, that call
		/// also writes the whole page top and an empty header.
		/// </summary>
		protected void RF6B2( )
		{
			// wbStart 29 tells the first WB6B0 call to open the grid. 29 is the same number passed
			// to GX_setgridevent and as nParentId for the row cells.
			wbStart = 29;
			/* Execute user event: E156B2 */
			E156B2 ();
			nGXsfl_29_idx = 1;
			sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
			edtTcaNomAbre_Internalname = "TCANOMABRE_"+sGXsfl_29_idx ;
			edtTcaCodAuto_Internalname = "TCACODAUTO_"+sGXsfl_29_idx ;
			edtavTcacodautor_Internalname = "_TCACODAUTOR_"+sGXsfl_29_idx ;
			if ( ( StringUtil.Len( context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H006B2 */
				pr_default.execute(0, new Object[] {AV32TcaTip, AV33NomAut, AV21NomAut});
				nGXsfl_29_idx = 1;
				Subfile1_nEOF = 0;
				// Status 101 ends the loop, and the same status afterwards sets Subfile1_nEOF to
				// 1, which subsubfile1_nextpage checks.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A414TcaTip = H006B2_A414TcaTip[0] ;
					A412TcaCod = H006B2_A412TcaCod[0] ;
					n412TcaCod = H006B2_n412TcaCod[0] ;
					A415TcaNom = H006B2_A415TcaNom[0] ;
					/* Execute user event: E166B2 */
					E166B2 ();
					pr_default.readNext(0);
				}
				if ( (pr_default.getStatus(0) == 101) )
				{
					Subfile1_nEOF = 1;
				}
				pr_default.close(0);
				wbEnd = 29;
				WB6B0( ) ;
			}
		}

		/// <summary>
		/// Computes the page count from a fresh record count: the quotient, plus one when the count
		/// does not divide evenly. Example with 10 per page: 25 records leave remainder 5, 2.5
		/// truncates to 2, and the result is 3; 30 records divide evenly to 3.
		/// </summary>
		protected int subSubfile1_Pagecount( )
		{
			Subfile1_nRecordCount = subSubfile1_Recordcount( );
			if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
			{
				return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
			}
			return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1));
		}

		/// <summary>
		/// Runs cursor 1 with the same three filter values as the grid cursor. It returns the
		/// single integer that cursor places in H006B3_ASubfile1_, and closes the cursor right
		/// after.
		/// </summary>
		protected int subSubfile1_Recordcount( )
		{
			pr_default.execute(1, new Object[] {AV32TcaTip, AV33NomAut, AV21NomAut});
			Subfile1_nRecordCount = H006B3_ASubfile1_[0] ;
			pr_default.close(1);
			return Subfile1_nRecordCount ;
		}

		/// <summary>
		/// Returns the constant -1. Every paging helper below compares, divides or steps by this
		/// value.
		/// </summary>
		protected int subSubfile1_Recordsperpage( )
		{
			return -1;
		}

		protected short subsubfile1_firstpage( )
		{
			Subfile1_nFirstRecordOnPage = 0;
			return (short)(0) ;
		}

		/// <summary>
		/// Steps the offset forward by one page only when the last render had at least a page of
		/// rows (nRC_Subfile1) and the cursor had not reached its end. Otherwise it returns 2 and
		/// leaves the offset unchanged.
		/// </summary>
		protected short subsubfile1_nextpage( )
		{
			if ( ( nRC_Subfile1 >= subSubfile1_Recordsperpage( ) ) && ( Subfile1_nEOF == 0 ) )
			{
				Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Steps back one page when the offset is at least one page. Otherwise it returns 2 and
		/// leaves the offset unchanged.
		/// </summary>
		protected short subsubfile1_previouspage( )
		{
			if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
			{
				Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage( ));
			}
			else
			{
				return (short)(2) ;
			}
			return (short)(0) ;
		}

		/// <summary>
		/// Puts the offset at the start of the last page, from a fresh count. Example with 10 per
		/// page: 25 records give 25 minus 5, which is 20; 30 records give 30 minus 10, which is 20;
		/// a count not above one page gives 0.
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
			return (short)(0) ;
		}

		/// <summary>
		/// Runs the Start event E176B2 with wbGlbDoneStart 0, which defaults the table type to A.
		/// On POST only, it then overwrites state from the form: grid counters and caller URL from
		/// the hidden fields, the table type upper-cased, and the search name as typed. On GET the
		/// defaults stand, so the first load filters type A with an empty name.
		/// </summary>
		protected void STRUP6B0( )
		{
			/* Before Start, stand alone formulas. */
			context.Gx_err = 0 ;
			edtavTcatiptabela_Enabled = 0 ;
			edtavTcacodautor_Enabled = 0 ;
			/* Execute Start event if defined. */
			context.wbGlbDoneStart = 0;
			/* Execute user event: E176B2 */
			E176B2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			/* Read Subfile1 Web Control */
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
				Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
				Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
				AV32TcaTip = StringUtil.Upper( cgiGet( edtavTcatiptabela_Internalname));
				AV21NomAut = cgiGet( edtavNomautinformado_Internalname);
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Enter handler: E186B2 marks the user return, which makes WE6B2 close the popup or go
		/// back to the caller.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E186B2 */
			E186B2 ();
			if (returnInSub) return;
		}

		protected void E186B2( )
		{
			/* Enter Routine */
			context.nUserReturn = 1;
			returnInSub = true;
		}

		/// <summary>
		/// Normalizes the search name AV21NomAut and builds AV33NomAut; both go to the cursors.
		/// Empty input leaves both empty. An asterisk clears the name and sets twenty z characters.
		/// Anything else gets its first character upper-cased, keeps characters 2 to 20, and the
		/// trimmed name has nineteen z characters appended. Example: sil becomes Sil, and
		/// AV33NomAut becomes Sil followed by nineteen z characters. RF6B2 also calls this method,
		/// so on the REFRESH event it runs twice in one request.
		/// </summary>
		protected void E156B2( )
		{
			/* Refresh Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV21NomAut), "") == 0 )
			{
				AV33NomAut = "";
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( AV21NomAut), "*") == 0 )
			{
				AV21NomAut = "";
				AV33NomAut = "zzzzzzzzzzzzzzzzzzzz";
			}
			else
			{
				AV21NomAut = StringUtil.Upper( StringUtil.Substring( AV21NomAut, 1, 1))+StringUtil.Substring( AV21NomAut, 2, 19);
				AV33NomAut = StringUtil.Trim( AV21NomAut)+"zzzzzzzzzzzzzzzzzzz";
			}
		}

		protected void GXStart( )
		{
			/* Execute user event: E176B2 */
			E176B2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start event: defaults the table type to A and puts focus on the name filter. STRUP6B0
		/// runs it before reading posted values, so a POST overrides the default.
		/// </summary>
		protected void E176B2( )
		{
			/* Start Routine */
			AV32TcaTip = "A";
			GX_FocusControl = edtavNomautinformado_Internalname;
		}

		protected void E146B2( )
		{
			/* 'Last' Routine */
			subsubfile1_lastpage( ) ;
		}

		protected void E116B2( )
		{
			/* 'First' Routine */
			subsubfile1_firstpage( ) ;
		}

		protected void E136B2( )
		{
			/* 'Next' Routine */
			subsubfile1_nextpage( ) ;
		}

		protected void E126B2( )
		{
			/* 'Previous' Routine */
			subsubfile1_previouspage( ) ;
		}

		/// <summary>
		/// Per-row load: the code returned to the caller is the first character of the name
		/// followed by the trimmed code. For example, name Silva with code 586 gives S586. It must
		/// run before sendrow_292, whose cell links embed this value.
		/// </summary>
		private void E166B2( )
		{
			/* Subfile1_Load Routine */
			AV31TcaCod = StringUtil.Substring( A415TcaNom, 1, 1) + StringUtil.Trim( A412TcaCod) ;
			sendrow_292( ) ;
			// Counts the rows loaded in this request.
			Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
		}

		/// <summary>
		/// Filter table: the read-only table type (two characters, upper-cased on blur) and the
		/// editable name-prefix input, with the hint that an asterisk lists all. After it, the
		/// chain moves on to the grid checks.
		/// </summary>
		protected void wb_table2_18_6B2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl18_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
				}
				sStyleString = "" ;
				WriteHtmlText( " class=\""+"Table"+"\""+" cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"" + " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Tipo de tabela", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_GalvaNor.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_29_idx + "\" onFocus=\"gxonfocus2(this, 20,'',29)\"" ;
				ClassString = "ReadonlyAttribute" ;
				StyleString = "background:transparent";
				gx_single_line_edit2( edtavTcatiptabela_Internalname, StringUtil.RTrim( AV32TcaTip), 2, 2, 1, 0, edtavTcatiptabela_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV32TcaTip, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(20);\"", 0, edtavTcatiptabela_Jsonclick, "", 0, 1, 1, "'HLP_GalvaNor.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Nome iniciando com", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_GalvaNor.htm'");
				WriteHtmlText( " ") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Single line edit */
				TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_29_idx + "\" onFocus=\"gxonfocus2(this, 22,'',29)\"" ;
				ClassString = "Attribute" ;
				StyleString = "" ;
				gx_single_line_edit2( edtavNomautinformado_Internalname, StringUtil.RTrim( AV21NomAut), 20, 20, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV21NomAut, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\"", 0, edtavNomautinformado_Jsonclick, "", 0, 1, 1, "'HLP_GalvaNor.htm'");
				/* Text block */
				ClassString = "TextBlock" ;
				StyleString = "" ;
				gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "(* para todos)", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_GalvaNor.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_18_6B2e( true) ;
			}
			else
			{
				wb_table2_18_6B2e( false) ;
			}
		}

		/// <summary>
		/// Toolbar table. First, previous, next, last and OK are submit buttons using
		/// gx_button_ctrl2 code 5; each posts its event name and tags the grid and current row with
		/// GX_setgridevent. Fechar closes the window on the client through code 1, and Ajuda is a
		/// plain button that opens help through code 3.
		/// </summary>
		protected void wb_table1_7_6B2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
				}
				sStyleString = "" ;
				WriteHtmlText( " class=\""+"Table"+"\""+" cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"" + " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlText( "<TBODY>") ;
				WriteHtmlText( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttButton2_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttButton3_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttButton4_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttButton5_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				// OK posts REFRESH, which EVT6B2 maps to E156B2 before the refresh in WE6B2.
				gx_button_ctrl2( 1, bttButton6_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton6_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 1, bttButton1_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton1_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Button control */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',29)\"" ;
				ClassString = "BtnEnter" ;
				StyleString = "" ;
				gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( 29, 3, 0)+","+StringUtil.Str( nGXsfl_29_idx, 4, 0)+");", "", "'HLP_GalvaNor.htm'");
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_7_6B2e( true) ;
			}
			else
			{
				wb_table1_7_6B2e( false) ;
			}
		}

		/// <summary>
		/// Call-style entry: resets all fields, then takes the first parameter into AV31TcaCod.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV31TcaCod = (string)obj[0];
		}

		/// <summary>
		/// Renders the page for a wrapping caller. Messages go to a local list, which is swapped
		/// back at the end. sDynURL becomes the BASE href, and nGotPars 1 marks the parameter as
		/// already set. It runs the same PA6B2, WS6B2, WE6B2 sequence as webExecute, but without
		/// INITWEB and the error checks. It returns an empty string; the page itself is written by
		/// the Write calls.
		/// </summary>
		public override String getresponse( String sGXDynURL )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist= LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
			PA6B2( ) ;
			WS6B2( ) ;
			WE6B2( ) ;
			cleanup();
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Links the stylesheet, then writes one script tag per entry of Form.Jscriptsrc, counted
		/// from 1.
		/// </summary>
		protected void define_styles( )
		{
			WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "Thm001.css") + "\"/>") ;
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the client script that ends the popup. GX_js_return, called by every row link,
		/// stores the chosen code in the opener's first prompt field, then either resubmits the
		/// opener with an EGET event or refocuses that field, and closes this window. Nothing runs,
		/// including the close, when there is no opener or the opener has no GXPARAMETERS. When
		/// nUserReturn is 0, the page instead gets an empty GXPARAMETERS and focus on
		/// GX_FocusControl. When it is 1, the script updates the opener at once and closes.
		/// </summary>
		protected void include_jscripts( )
		{
			WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
			WriteHtmlTextNl( "function GX_js_return( TcaCodAutor) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
			WriteHtmlTextNl( "GXAssignPromptField(0,TcaCodAutor);") ;
			WriteHtmlTextNl( "if (opener.GXISGET) {") ;
			WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
			WriteHtmlTextNl( "} else {") ;
			WriteHtmlTextNl( "if (opener.GXPARAMETERS[0].Ctrl.type != 'hidden') {") ;
			WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[0]); }") ;
			WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
			WriteHtmlTextNl( "} } self.close();} }") ;
			WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
			if ( context.nUserReturn == 0 )
			{
				WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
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
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "galvanor.js")+"\"></script>") ;
		}

		/// <summary>
		/// Writes one hidden input on a new line. The value goes through SendWebValue, while the
		/// name is written as it is.
		/// </summary>
		private void gx_hidden_field( string sCtrlName ,
		string sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\"") ;
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\"") ;
			SendWebValue( sValue) ;
			WriteHtmlText( "\"/>") ;
		}

		/// <summary>
		/// Renders a text label as a span unless nFormat is 2. When the label is enabled,
		/// nJScriptCode chooses the client code and gx_start_js_anchor may wrap the caption in a
		/// link. Every label here passes code 0 with no link or user code, so no anchor is written.
		/// nFormat 0 sends the caption through SendWebValue, 3 through SendWebValueSpace, and other
		/// values write it raw.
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
			string sOnFocusCode;
			// sOnFocusCode holds style text here: display:none for hidden labels, followed by
			// sTags.
			sOnFocusCode = (nVisible==0 ? ";display:none;" : "") + sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\""+((StringUtil.Len(sClassString)>0)?" class=\""+sClassString+"\"":"")+((StringUtil.Len(sOnFocusCode)>0)?" style=\""+sOnFocusCode+"\" ":"")+">") ;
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
					sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
				}
				else if ( nJScriptCode == 5 )
				{
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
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
		/// Chooses the opening anchor: user code guarding GX code, user code alone, GX code alone,
		/// or else a plain link from sLinkURL. Example: user ok() with GX code GX_js_close(); gives
		/// href javascript:if( ok()) {GX_js_close();}.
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
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
			{
				WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget);
			}
		}

		/// <summary>
		/// Opens an anchor only when sLinkURL is not blank, adding a target when one is given.
		/// gx_link_end closes it under the same condition, so the pair stays balanced.
		/// </summary>
		private void gx_link_start( string sLinkURL ,
		string sTargetWnd )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "<a href=\"") ;
				WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
				WriteHtmlText( "\"") ;
				if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
				{
					WriteHtmlText( " target=\"") ;
					WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
					WriteHtmlText( "\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		/// <summary>
		/// Must mirror gx_start_js_anchor: any script code means an anchor was opened and is closed
		/// here. Otherwise closing depends on the link URL, as in gx_link_end.
		/// </summary>
		private void gx_end_js_anchor( string sGXOnClickCode ,
		string sUserOnClickCode ,
		string sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ||
			StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL);
			}
		}

		private void gx_link_end( string sLinkURL )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		private void gx_msg_list( string sCtrlName ,
		int nDisplayMode ,
		string sStyleString ,
		string sClassString )
		{
			gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
		}

		/// <summary>
		/// Writes pending messages inside one span, then clears the list, so each message appears
		/// once. Display mode 2 separates them with line breaks; any other mode, including the 1
		/// set in initialize_properties, uses a menu with list items. With bUseClasses, a message
		/// of type 1 is wrapped in ErrorMessages and any other in WarningMessages.
		/// </summary>
		private void gx_msg_list2( string sCtrlName ,
		int nDisplayMode ,
		string sStyleString ,
		string sClassString ,
		bool bUseClasses )
		{
			int GXt_int2;
			if ( context.GX_msglist.ItemCount > 0 )
			{
				WriteHtmlText( "<span"+((StringUtil.Len(sClassString)>0)?" class=\""+sClassString+"\"":"")+((StringUtil.Len(sStyleString)>0)?" style=\""+sStyleString+"\" ":"")+">") ;
				if ( nDisplayMode == 2 )
				{
					GXt_int2 = 1;
					while ( GXt_int2 <= context.GX_msglist.ItemCount )
					{
						if ( bUseClasses && context.GX_msglist.getItemType(GXt_int2) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(GXt_int2)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
						GXt_int2 = (int)(GXt_int2+1);
					}
				}
				else
				{
					WriteHtmlText( "<menu>") ;
					GXt_int2 = 1;
					while ( GXt_int2 <= context.GX_msglist.ItemCount )
					{
						WriteHtmlText( "<li>") ;
						if ( bUseClasses && context.GX_msglist.getItemType(GXt_int2) == 1 )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText(GXt_int2)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>") ;
						GXt_int2 = (int)(GXt_int2+1);
					}
					WriteHtmlText( "</menu>") ;
				}
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

		/// <summary>
		/// Shorter signature: forwards with nRTVisible fixed at 1.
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
			gx_single_line_edit2( sCtrlName, sValue,  nSize,  nLength,  nVisible,1,  nEnabled,  nRTEnabled,  nIsPassword,  nFormat,  sLinkURL,  sLinkTarget,  sStyleString,  sClassString,  sROClassString,  sFormatedValue,  sTags,  nJScriptCode,  sUserOnClickCode,  sEventName,  nParentId,  bHasTheme,  nAutoComplete,  sCallerPgm);
		}

		/// <summary>
		/// Renders a single-line edit. An input is written unless both nEnabled and nRTEnabled are
		/// 0, and only when the control is visible; otherwise a hidden field stands in. When
		/// nEnabled is 0, the value is also shown read-only in a span_ element with an optional
		/// link, and a hidden field is added when nRTEnabled is also 0. Example from the grid:
		/// visible 1, enabled 0 and RT enabled 0 yield one hidden field plus the span, and no
		/// input.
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
			string sOnFocusCode;
			string sReadOnlyClass;
			sGXOnClickCode = "";
			sOnFocusCode = sStyleString;
			// display:none is added when the control is invisible, or when it is disabled and RT
			// enabled is exactly 1.
			sStyleString = sStyleString + (((nVisible!=0)&&((nEnabled!=0)||(nRTEnabled!=1))) ? "" : ";display:none;") ;
			if ( ! ( (nRTEnabled==0)&&(nEnabled==0) ) )
			{
				if ( (nVisible!=0) || (nRTVisible!=0) )
				{
					WriteHtmlText( "<input type=");
					if ( nIsPassword == 0 )
					{
						WriteHtmlText( "\"text\"");
					}
					else
					{
						WriteHtmlText( "\"password\"");
					}
					WriteHtmlText( " id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"") ;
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
					WriteHtmlText( sTags+">") ;
				}
				else
				{
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			if ( nEnabled == 0 )
			{
				if ( (nRTEnabled==0) )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( (nVisible!=0) || (nRTVisible!=0) )
				{
					// Picks the read-only class. Without a theme it is the normal class. With a
					// theme it gets a Readonly prefix unless it already begins with Readonly,
					// using sClassString at top level (nParentId 0) and sROClassString inside a
					// grid. Example: Attribute becomes ReadonlyAttribute, and ReadonlyAttribute
					// stays as it is.
					if ( bHasTheme == 0 )
					{
						sReadOnlyClass = sClassString;
					}
					else
					{
						if ( nParentId == 0 )
						{
							if ( (StringUtil.Len(sClassString)>0) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
							{
								sReadOnlyClass = "Readonly" + sClassString;
							}
							else
							{
								sReadOnlyClass = sClassString;
							}
						}
						else
						{
							if ( (StringUtil.Len(sROClassString)>0) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
							{
								sReadOnlyClass = "Readonly" + sROClassString;
							}
							else
							{
								sReadOnlyClass = sROClassString;
							}
						}
					}
					if ( nFormat != 2 )
					{
						sOnFocusCode = sOnFocusCode + ((nVisible==0) ? ";display:none;" : "");
						WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""+((StringUtil.Len(sReadOnlyClass)>0) ? " class=\""+sReadOnlyClass+"\"":"")+((StringUtil.Len(sOnFocusCode)>0)?" style=\""+sOnFocusCode+"\" ":"")+">") ;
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
						else if ( nJScriptCode == 0 )
						{
							sGXOnClickCode = "";
						}
						else
						{
							sGXOnClickCode = "";
						}
						gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
					}
					// Password edits show nSize asterisks instead of the value.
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
		/// Shorter signature: forwards with an empty tooltip.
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
			gx_button_ctrl2( nReset,  sCtrlName,  sCaption,  "",  sAccesskey,  sStyleString,  sClassString,  nVisible,  nEnabled,  nJScriptCode,  sUserOnClickCode,  sEventName,  sTags,  sJsCode,  sJsDynCode,  sCallerPgm);
		}

		/// <summary>
		/// Renders a button as an input of type SUBMIT (nReset 1), RESET (0) or BUTTON (any other
		/// value). The access key comes from the caption, or from the tooltip when the caption
		/// yields none; both texts are replaced by what AccessKeyCaption returns. A disabled button
		/// gets DISABLED for the matching browser types, or else an onclick that cancels. An
		/// enabled button gets its click code from nJScriptCode, with sJsCode put in front, and
		/// gx_on_js_event combines it with user code.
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
			sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;") ;
			WriteHtmlText( "<input type=");
			if ( nReset == 1 )
			{
				WriteHtmlText( "SUBMIT");
			}
			else if ( nReset == 0 )
			{
				WriteHtmlText( "RESET");
			}
			else
			{
				WriteHtmlText( "BUTTON");
			}
			String sKeyChar = GXUtil.AccessKey( sCaption);
			sCaption = GXUtil.AccessKeyCaption( sCaption);
			if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( sKeyChar)) == 0 )
			{
				sKeyChar = GXUtil.AccessKey( sTooltipText);
				sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( sKeyChar)) != 0 )
			{
				sAccesskey = sKeyChar;
			}
			WriteHtmlText( " name=\""+sCtrlName+"\"") ;
			WriteHtmlText( " value=\""+sCaption+"\"") ;
			if ( StringUtil.StrCmp(StringUtil.RTrim( ""), StringUtil.RTrim( sTooltipText)) != 0 )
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
				if ( context.GetBrowserType( ) == 1 || ( context.GetBrowserType( ) == 2 && StringUtil.StrCmp(StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") >= 0 ) )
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
					// Code 5 has no return false, so the submit button still submits after the
					// event name is set. Codes 1 to 3 cancel the click.
					sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
				}
				else if ( nJScriptCode == 0 )
				{
					sGXOnClickCode = "";
				}
				else
				{
					sGXOnClickCode = "";
				}
				sGXOnClickCode = sJsCode + sGXOnClickCode;
				gx_on_js_event("onclick", sGXOnClickCode, sUserOnClickCode);
			}
			WriteHtmlText( " "+sTags+">") ;
		}

		/// <summary>
		/// Combines user code and GX code for an event attribute. Example: user check() with GX
		/// code x(); gives onclick if( check()) {x();} else return false;. User code alone becomes
		/// a guard that returns false when it fails, and GX code alone is written as it is; with
		/// neither, nothing is written.
		/// </summary>
		private void gx_on_js_event( string sEventName ,
		string sEventJsCode ,
		string sUserOnClickCode )
		{
			if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
				{
					WriteHtmlText( " "+sEventName+"=\"if( "+sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( " "+sEventName+"=\"if( !("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
			}
		}

		/// <summary>
		/// Sets the control ids that the HTML and the POST reads depend on, plus grid defaults:
		/// class Grid, background style 0, and message display mode 1. Must run before the form is
		/// rendered or read; PA6B2 calls it once.
		/// </summary>
		protected void initialize_properties( )
		{
			lblTextblock2_Internalname = "TEXTBLOCK2";
			bttButton2_Internalname = "BUTTON2";
			bttButton3_Internalname = "BUTTON3";
			bttButton4_Internalname = "BUTTON4";
			bttButton5_Internalname = "BUTTON5";
			bttButton6_Internalname = "BUTTON6";
			bttButton1_Internalname = "BUTTON1";
			bttBtn_help1_Internalname = "BTN_HELP1";
			tblTable1_Internalname = "TABLE1";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavTcatiptabela_Internalname = "_TCATIPTABELA";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtavNomautinformado_Internalname = "_NOMAUTINFORMADO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			tbltbl18_Internalname = "TBL18";
			Form.Internalname = "FORM";
			subSubfile1_Internalname = "SUBFILE1";
			edtavNomautinformado_Jsonclick = "";
			edtavTcatiptabela_Jsonclick = "";
			edtavTcatiptabela_Enabled = 0;
			edtavTcacodautor_Jsonclick = "";
			edtavTcacodautor_Link = "";
			edtavTcacodautor_Enabled = 0;
			edtTcaCodAuto_Jsonclick = "";
			edtTcaCodAuto_Link = "";
			edtTcaNomAbre_Jsonclick = "";
			subSubfile1_Backstyle = 1;
			edtTcaNomAbre_Link = "";
			subSubfile1_Titlebackstyle = 1;
			subSubfile1_Class = "Grid";
			subSubfile1_Backcolorstyle = 0;
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Flushes output and closes cursors. Connections are closed only when this instance
		/// created its own context (IsMain).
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
		/// Resets every field to its empty value so the instance starts a request fresh. It also
		/// builds pr_default with two cursors: cursor 0 fills the four one-element H006B2 arrays on
		/// each fetch, and cursor 1 fills H006B3_ASubfile1_ with the count. RF6B2 and
		/// subSubfile1_Recordcount read index 0 of these arrays after each fetch.
		/// </summary>
		public override void initialize( )
		{
			gxajaxcallmode = 0;
			nGotPars = 0;
			gxfirstwebparm = "";
			AV31TcaCod = "";
			GxWebError = 0;
			edtavTcatiptabela_Enabled = 0;
			edtavTcacodautor_Enabled = 0;
			wbTemp = 0;
			idxLst = 0;
			addContentType = false;
			sDynURL = "";
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			FormProcess = "";
			AV21NomAut = "";
			nRC_Subfile1 = 0;
			Subfile1_nFirstRecordOnPage = 0;
			Subfile1_nEOF = 0;
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			scmdbuf = "";
			sPrefix = "";
			subSubfile1_Backcolorstyle = 0;
			subSubfile1_Backstyle = 0;
			subSubfile1_Class = "";
			subSubfile1_Linesclass = "";
			subSubfile1_Backcolor = 0;
			subSubfile1_Allbackcolor = 0;
			subSubfile1_Titlebackstyle = 0;
			subSubfile1_Titlebackcolor = 0;
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GX_FocusControl = "";
			edtavNomautinformado_Internalname = "";
			ROClassString = "";
			A415TcaNom = "";
			A412TcaCod = "";
			TempTags = "";
			AV32TcaTip = "";
			AV33NomAut = "";
			H006B2_A414TcaTip = new string[] {""} ;
			H006B2_A412TcaCod = new string[] {""} ;
			H006B2_n412TcaCod = new bool[] {false} ;
			H006B2_A415TcaNom = new string[] {""} ;
			A414TcaTip = "";
			n412TcaCod = false;
			Subfile1_nRecordCount = 0;
			H006B3_ASubfile1_ = new int[1] ;
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			subSubfile1_Internalname = "";
			GXSUBMITID = "";
			Rfr0gs = false;
			wbErr = false;
			nDonePA = 0;
			nDoneStart = 0;
			lblTextblock2_Name = "";
			lblTextblock1_Name = "";
			lblTextblock3_Name = "";
			lblTextblock4_Name = "";
			edtTcaNomAbre_Link = "";
			edtTcaNomAbre_Internalname = "";
			edtTcaNomAbre_Jsonclick = "";
			edtTcaCodAuto_Link = "";
			edtTcaCodAuto_Internalname = "";
			edtTcaCodAuto_Jsonclick = "";
			edtavTcacodautor_Link = "";
			edtavTcacodautor_Internalname = "";
			edtavTcacodautor_Jsonclick = "";
			tbltbl18_Internalname = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			edtavTcatiptabela_Internalname = "";
			edtavTcatiptabela_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavNomautinformado_Jsonclick = "";
			lblTextblock4_Internalname = "";
			lblTextblock4_Jsonclick = "";
			tblTable1_Internalname = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton3_Internalname = "";
			bttButton3_Jsonclick = "";
			bttButton4_Internalname = "";
			bttButton4_Jsonclick = "";
			bttButton5_Internalname = "";
			bttButton5_Jsonclick = "";
			bttButton6_Internalname = "";
			bttButton6_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttBtn_help1_Internalname = "";
			bttBtn_help1_Jsonclick = "";
			returnInSub = false;
			Subfile1_nCurrentRecord = 0;
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			nGXWrapped = 0;
			Form = new GXWebForm();
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			pr_default = new DataStoreProvider(context, new galvanor__default(),
				new Object[][] {
					new Object[] {
					H006B2_A414TcaTip, H006B2_A412TcaCod, H006B2_n412TcaCod, H006B2_A415TcaNom
					}
					, new Object[] {
					H006B3_ASubfile1_
					}
				}
			);
			context.Gx_err = 0 ;
			edtavTcacodautor_Enabled = 0 ;
		}

		private short gxajaxcallmode ;
		/// <summary>
		/// Rows written in the last render. It is posted back through the hidden nRC_Subfile1 field
		/// and compared by subsubfile1_nextpage.
		/// </summary>
		private short nRC_Subfile1 ;
		/// <summary>
		/// Set to 1 once the grid cursor reaches status 101; carried in a hidden field.
		/// </summary>
		private short Subfile1_nEOF ;
		private short nGotPars ;
		private short GxWebError ;
		private short wbTemp ;
		/// <summary>
		/// wbStart and wbEnd at 29 tell wb_table2_18_6B2e to open or close the grid. wbStart drops
		/// to -1 after opening.
		/// </summary>
		private short wbStart ;
		private short wbEnd ;
		private short subSubfile1_Backcolorstyle ;
		private short subSubfile1_Backstyle ;
		private short subSubfile1_Titlebackstyle ;
		private short nDonePA ;
		private short nDoneStart ;
		private short nGXWrapped ;
		/// <summary>
		/// 1-based index of the next grid row. sGXsfl_29_idx holds the same number padded to four
		/// digits.
		/// </summary>
		private short nGXsfl_29_idx = 1 ;
		private int edtavTcatiptabela_Enabled ;
		private int edtavTcacodautor_Enabled ;
		private int idxLst ;
		/// <summary>
		/// Paging offset kept in a hidden field. It is reset to 0 when the search name changes.
		/// </summary>
		private int Subfile1_nFirstRecordOnPage ;
		private int subSubfile1_Backcolor ;
		private int subSubfile1_Allbackcolor ;
		private int subSubfile1_Titlebackcolor ;
		private int Subfile1_nRecordCount ;
		private int Subfile1_nCurrentRecord ;
		private string gxfirstwebparm ;
		private string sGXsfl_29_idx = "0001" ;
		/// <summary>
		/// Code returned to the caller. It is set from the request parameter, then overwritten for
		/// each row by E166B2.
		/// </summary>
		private string AV31TcaCod ;
		private string sDynURL ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string FormProcess ;
		/// <summary>
		/// Search name as typed, normalized by E156B2. AV33NomAut holds the bound derived from it.
		/// </summary>
		private string AV21NomAut ;
		private string sPrefix ;
		private string ClassString ;
		private string StyleString ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string subSubfile1_Class ;
		private string subSubfile1_Linesclass ;
		private string subSubfile1_Internalname ;
		private string sStyleString ;
		private string sClassString ;
		private string GXSUBMITID ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string lblTextblock2_Name ;
		private string lblTextblock1_Name ;
		private string lblTextblock3_Name ;
		private string lblTextblock4_Name ;
		private string GX_FocusControl ;
		private string edtavNomautinformado_Internalname ;
		private string ROClassString ;
		private string edtTcaNomAbre_Link ;
		private string edtTcaNomAbre_Internalname ;
		private string A415TcaNom ;
		private string edtTcaNomAbre_Jsonclick ;
		private string edtTcaCodAuto_Link ;
		private string edtTcaCodAuto_Internalname ;
		private string A412TcaCod ;
		private string edtTcaCodAuto_Jsonclick ;
		private string TempTags ;
		private string edtavTcacodautor_Link ;
		private string edtavTcacodautor_Internalname ;
		private string edtavTcacodautor_Jsonclick ;
		private string scmdbuf ;
		/// <summary>
		/// Table type filter, defaulted to A by E176B2 and upper-cased when posted.
		/// </summary>
		private string AV32TcaTip ;
		private string AV33NomAut ;
		private string A414TcaTip ;
		private string edtavTcatiptabela_Internalname ;
		private string tbltbl18_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavTcatiptabela_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavNomautinformado_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string tblTable1_Internalname ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string bttButton4_Internalname ;
		private string bttButton4_Jsonclick ;
		private string bttButton5_Internalname ;
		private string bttButton5_Jsonclick ;
		private string bttButton6_Internalname ;
		private string bttButton6_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttBtn_help1_Internalname ;
		private string bttBtn_help1_Jsonclick ;
		private string GXt_char7 ;
		private string GXt_char6 ;
		private string GXt_char8 ;
		private bool addContentType ;
		/// <summary>
		/// True after the first WB6B0 pass, so the page top is rendered only once.
		/// </summary>
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool n412TcaCod ;
		/// <summary>
		/// Set by E186B2; GXEnter and GXStart return early when it is true.
		/// </summary>
		private bool returnInSub ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		private GxStringCollection Formheaderjscriptsrc ;
		private IGxDataStore dsDefault ;
		private System.Data.IDataReader H006B2;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that the grid cursor fills on each fetch.
		/// </summary>
		private string[] H006B2_A414TcaTip ;
		private string[] H006B2_A412TcaCod ;
		private bool[] H006B2_n412TcaCod ;
		private string[] H006B2_A415TcaNom ;
		private System.Data.IDataReader H006B3;
		private int[] H006B3_ASubfile1_ ;
		private string aP0_TcaCodAutor ;
	}

}
