/*
 * Builds and serves an HTML menu page as a GeneXus web handler, and reacts to the image buttons
 * posted back from it. webExecute runs a fixed sequence: INITWEB reads the query parameter into
 * AV58TipMen, PA8C2 sets control defaults, and WS8C2 runs START8C2 and then EVT8C2. WE8C2 then
 * either redirects or renders the page. START8C2 reaches E218C2 through STRUP8C0, which fills the
 * 20-by-15 program tables for the branch chosen by AV58TipMen. WE8C2 later calls Refresh, whose
 * E208C2 keeps the entries pgsp029 answers "S" for and writes one grid row each through
 * sendrow_302, while WB8C0 and the wb_table* chain emit the surrounding nested tables. Every phase
 * communicates through instance fields, so the call order above must be kept.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// One instance handles one request; the phases share state only through the private fields
	/// declared at the end, which initialize() resets before any phase reads them.
	/// </summary>
	public class talvinor001b : GXHttpHandler
	{
      /// <summary>
      /// Standalone construction creates its own context and loads the data stores; IsMain = true
      /// makes cleanup() close the context's connections when the request ends.
      /// </summary>
      public talvinor001b( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
         IsMain = true;
		}

		/// <summary>
		/// Construction on a caller's context reuses it; IsMain = false keeps cleanup() from
		/// closing connections that belong to the caller.
		/// </summary>
		public talvinor001b( IGxContext context )
		{
			this.context = context;
         IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the full page cycle and then copies AV58TipMen back into the reference argument, so
		/// the caller gets whatever value the field holds afterwards; E218C2 upper-cases it, so a
		/// passed "consu" comes back as "CONSU".
		/// </summary>
		public void execute( ref string aP0_TipMenu )
		{
			this.AV58TipMen = aP0_TipMenu;
			executePrivate();
			aP0_TipMenu=this.AV58TipMen;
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
		/// When no parameter has been taken yet (nGotPars == 0), the first request parameter
		/// becomes AV58TipMen; RenderHtmlOpenForm writes that value back into the form action so a
		/// later POST arrives with the same menu branch.
		/// </summary>
		protected void INITWEB( )
		{
         initpars();
         gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar( );
				AV58TipMen = gxfirstwebparm;
			}
		}

		/// <summary>
		/// Order matters: initialize() allocates Form and the tables before PA8C2 sets defaults,
		/// and WS8C2 must run before WE8C2 because WE8C2 renders from what START8C2 and EVT8C2
		/// computed; each stage is skipped once GxWebError becomes nonzero, but cleanup() always
		/// runs.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( (gxajaxcallmode==0) && (GxWebError==0) )
			{
				PA8C2( ) ;
				if ( (gxajaxcallmode==0) && (GxWebError==0) )
				{
					// Today's date is taken again just before the start event, so E218C2 compares
					// the reservation date against the current day.
					Gx_date = DateTimeUtil.Today( ) ;
					context.Gx_err = 0 ;
					WS8C2( ) ;
					if ( gxajaxcallmode==0 )
					{
						WE8C2( ) ;
					}
				}
			}
			cleanup();
		}

      /// <summary>
      /// Writes the document head from Form.Meta and Form.Metaequiv; both lists are 1-based, so
      /// each loop runs idxLst from 1 to ItemCount inclusive.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         while ( idxLst <= ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // First pass over the http-equiv list only looks for a content-type entry; matching is
         // case-insensitive and ignores trailing spaces, and a match also sets the response
         // content type to that item's text.
         while ( idxLst <= ((GeneXus.WebControls.GXWebListControl)(Form.Metaequiv)).ItemCount )
         {
            if ( String.CompareOrdinal( StringUtil.Lower( ((GeneXus.WebControls.GXWebListControl)(Form.Metaequiv)).getItemValue(idxLst)).TrimEnd(' '), "content-type")==0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( ((GeneXus.WebControls.GXWebListControl)(Form.Metaequiv)).getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1) ;
         }
         // The default UTF-8 content-type meta is written only when no content-type item was
         // found; with one item "Content-Type" the second loop writes that item instead, so the
         // page never carries two.
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         while ( idxLst <= ((GeneXus.WebControls.GXWebListControl)(Form.Metaequiv)).ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)(Form.Metaequiv)).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GeneXus.WebControls.GXWebListControl)(Form.Metaequiv)).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes title, optional base URL, style and script links, and opens the body and MAINFORM;
      /// the onload and key handlers are attached to the body through FormProcess.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Backup Imh001") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is nonempty only after getresponse() has set it, so a base href appears only in
         // that embedded path.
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
         WriteHtmlTextNl( "</head>") ;
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"";
         WriteHtmlText( "<body")  ;
         if ( StringUtil.RTrim( "") != "" )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " class  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page with the encoded AV58TipMen as query text, so
         // INITWEB on the POST reads the same value, e.g. "?MOVIM" rebuilds the MOVIM branch.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor001b.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV58TipMen))+"\">") ;
         // These three hidden fields are the ones EVT8C2 reads on POST; they start empty and are
         // filled on the client before the form is submitted.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closing hidden fields carry state into the next POST: STRUP8C0 reads nRC_Grid1 and
      /// sCallerURL back, and _TODAY holds Gx_date formatted with "/" separators.
      /// </summary>
      protected void RenderHtmlCloseForm8C2( )
      {
         // The grid row count is written with no decimals and left-trimmed, so three rendered rows
         // give the text "3".
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Called once per grid row and once after the last row; only the first call, while wbLoad is
      /// false, writes the page header and the tables above the grid, and later calls walk the same
      /// chain with wbgen = false so only the grid open/close markers in wb_table2_27_8C2 can
      /// produce output.
      /// </summary>
      protected void WB8C0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            wb_table1_3_8C2( true) ;
         }
         else
         {
            wb_table1_3_8C2( false) ;
         }
         return  ;
      }

		/// <summary>
		/// Closes the paragraph that holds the outer table and writes pending messages with class
		/// ErrorViewer before starting the grid table; with wbgen false it still forwards to
		/// wb_table2_27_8C2 so grid start and end markers are honoured.
		/// </summary>
		protected void wb_table1_3_8C2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>") ;
				ClassString = "ErrorViewer";
				StyleString = "";
				// Messages added earlier in this request, such as the upgrade notice from E218C2
				// or the login notice from an event handler, appear here; gx_msg_list2 empties the
				// list once it has written it.
				gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
				skipLines(1);
				wb_table2_27_8C2( true) ;
			}
			else
			{
				wb_table2_27_8C2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Setting wbLoad here, even when nothing is written, is what stops WB8C0 from emitting the
		/// page header again on the next row.
		/// </summary>
		protected void wb_table2_27_8C2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P>") ;
			}
         wbLoad = true;
		}

      /// <summary>
      /// Resets the per-request rendering flags and redirect state, adds three meta items to
      /// Form.Meta before any header is written, and then runs the start-up logic in STRUP8C0.
      /// </summary>
      protected void START8C2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0 ;
         ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).addItem("Generator", "GeneXus C#", 0) ;
         ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).addItem("Version", "9_0_6-875", 0) ;
         ((GeneXus.WebControls.GXWebListControl)(Form.Meta)).addItem("Description", "Backup Imh001", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         // On POST the caller URL comes from the hidden field this page wrote earlier; on GET it
         // is taken from the referer; STRUP8C0 later overwrites the POST value with its decoded
         // form.
         if ( String.CompareOrdinal( context.GetRequestMethod( ).TrimEnd(' '), "POST")==0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         // STRUP8C0 runs E218C2, so the menu tables, login flag and upgrade flag are ready before
         // EVT8C2 dispatches any handler that tests them.
         STRUP8C0( ) ;
      }

		/// <summary>
		/// Start logic must precede event dispatch because the handlers read AV24LoginO and
		/// AV67TemUpg, which only E218C2 sets.
		/// </summary>
		protected void WS8C2( )
		{
			START8C2( ) ;
			EVT8C2( ) ;
		}

		/// <summary>
		/// Decodes the posted _EventName and runs the matching handler; GET requests and requests
		/// already redirecting or returning are ignored here.
		/// </summary>
		protected void EVT8C2( )
		{
			if ( String.CompareOrdinal( context.GetRequestMethod( ).TrimEnd(' '), "POST")==0 )
			{
				// Dispatch happens only when no redirect is pending in context.wjLoc and
				// nUserReturn is not 1; wbErr is reset to false in START8C2 right before this.
				if ( String.CompareOrdinal( StringUtil.RTrim( context.wjLoc).TrimEnd(' '), "") == 0 && context.nUserReturn != 1 )
				{
					if ( ! wbErr )
					{
						sEvt = cgiGet( "_EventName");
						EvtGridId = cgiGet( "_EventGridId");
						EvtRowId = cgiGet( "_EventRowId");
						if ( StringUtil.Len( sEvt) > 0 )
						{
							// The first character is the event type and is removed; for
							// "E'DOCUMENTOS'." the type is "E" and sEvt becomes "'DOCUMENTOS'.".
							sEvtType = StringUtil.Left( sEvt, 1);
							sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
							if ( String.CompareOrdinal( sEvtType.TrimEnd(' '), "E")==0 )
							{
								// A trailing "." marks a named event; removing it leaves
								// "'DOCUMENTOS'", which is compared with the quoted names below,
								// quotes included.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( String.CompareOrdinal( sEvtType.TrimEnd(' '), ".")==0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									// "RFR" runs no handler; the page is simply rendered again by
									// WE8C2 through Refresh.
									if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "RFR")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'CONSULTA POR TOMBO'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'CONSULTA POR TOMBO' */
										E118C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'DOCUMENTOS'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'DOCUMENTOS' */
										E128C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'CADASTRO USUáRIOS'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'CADASTRO USUáRIOS' */
										E138C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'EMPRESTIMOS'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'EMPRESTIMOS' */
										E148C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'REGISTRAR CONSULTA'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'REGISTRAR CONSULTA' */
										E158C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'MUDAR SENHA'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'MUDAR SENHA' */
										E168C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'ETIQUETAS'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'ETIQUETAS' */
										E178C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'NADA CONSTA'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'NADA CONSTA' */
										E188C2 ();
									}
									else if ( String.CompareOrdinal( sEvt.TrimEnd(' '), "'SOBRE MULTIACERVO'")==0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										/* Execute user event: 'SOBRE MULTIACERVO' */
										E198C2 ();
									}
								}
								else
								{
									// Names without the trailing "." lose their last four
									// characters into sEvtType and are not dispatched to any
									// handler.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
								}
							}
							// Any nonempty event name marks the request as handled, even when no
							// branch above matched it.
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Decides the response: a user return closes the window or goes back to sCallerURL, a
		/// pending wjLoc becomes a redirect, and otherwise the grid is loaded and the form closed.
		/// </summary>
		protected void WE8C2( )
		{
			// With nUserReturn == 1 and an empty caller URL there is nowhere to go back to, so a
			// small page that closes its own window is sent instead.
			if ( context.nUserReturn == 1 )
			{
				if ( String.CompareOrdinal( StringUtil.RTrim( context.sCallerURL).TrimEnd(' '), "") == 0 )
				{
					WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>" ) ;
				}
				else
				{
					context.Redirect( context.sCallerURL );
				}
			}
			else
			{
				// A handler such as E118C2 leaves its target in wjLoc; the redirect replaces the
				// whole page, and clearing wjLoc afterwards keeps later checks from seeing it
				// again.
				if ( String.CompareOrdinal( StringUtil.RTrim( context.wjLoc).TrimEnd(' '), "") != 0 )
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				else
				{
					// Refresh runs the Load handler and writes the page and grid; its outcome is
					// checked again below because the same return and redirect state is tested
					// once more before the form is closed.
					Rfr0gs = true;
					Refresh();
					if ( context.nUserReturn == 1 )
					{
						if ( String.CompareOrdinal( StringUtil.RTrim( context.sCallerURL).TrimEnd(' '), "") == 0 )
						{
							WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>" ) ;
						}
						else
						{
							context.Redirect( context.sCallerURL );
						}
					}
					else
					{
						if ( String.CompareOrdinal( StringUtil.RTrim( context.wjLoc).TrimEnd(' '), "") != 0 )
						{
							context.Redirect( context.wjLoc );
							context.wjLoc = "";
						}
						else
						{
							// Only a page that was fully rendered gets the closing hidden fields
							// and scripts, so a redirect never sends a half-closed form.
							RenderHtmlCloseForm8C2( ) ;
						}
					}
				}
			}
		}

		/// <summary>
		/// nDonePA makes the property setup run once per instance; it must come before WS8C2
		/// because E218C2 overwrites the defaults set here, such as the captions and the visibility
		/// of both alert images.
		/// </summary>
		protected void PA8C2( )
		{
			if ( nDonePA == 0 )
			{
				lblEmpresa_Name = "Empresa";
				lblVersao_Name = "Versao";
				initialize_properties( ) ;
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// Writes one grid row: WB8C0 first (which emits the page header on the first row), then a
		/// row with a single read-only cell holding AV53NomOpc, optionally linked to
		/// edtavNomopcao_Link.
		/// </summary>
		protected void sendrow_302( )
		{
			WB8C0( ) ;
			// The row class depends on subGrid1_Backcolorstyle; initialize_properties sets it to 0
			// and subGrid1_Class to "GridMenu", so every row here gets "GridMenuOdd" and a
			// transparent background.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid1_Backstyle = 0;
				if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrid1_Backstyle = 1;
				if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// In style 3 rows alternate by index parity: index 2 gets the "Even" suffix and
				// index 3 the "Odd" suffix, with white in both cases.
				if ( ((int)((nGXsfl_30_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The row class and inline style computed above are written on the tr; an empty class
			// or style leaves its attribute out.
			sClassString = subGrid1_Linesclass;
			sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "")+"";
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
			sStyleString = "";
			WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( ">") ;
			/* Single line edit */
			ClassString = "Attribute";
			StyleString = (subGrid1_Backstyle==0 ? "background:transparent;" : "")+"font-family:'Tahoma'; font-size:10pt; font-weight:normal; font-style:normal";
			ROClassString = ClassString;
			// Both enabled flags are 0, so gx_single_line_edit2 writes a hidden input with the
			// value plus a span showing the trimmed text; the span is wrapped in an anchor only
			// when edtavNomopcao_Link is nonempty, which E208C2 arranges for program rows and not
			// for group titles.
			gx_single_line_edit2( edtavNomopcao_Internalname, StringUtil.RTrim( AV53NomOpc), 49, 50, 1, 0, 0, 0, 0, 0,edtavNomopcao_Link,"", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV53NomOpc, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtavNomopcao_Jsonclick, "", 30, 1, 1, "'HLP_TalviNor001b.htm'");
			WriteHtmlTextNl( "</td>") ;
			WriteHtmlTextNl( "</tr>") ;
			// The index is advanced after writing, and the next row's control name follows it:
			// index 7 becomes "0007", giving "_NOMOPCAO_0007".
			nGXsfl_30_idx = (short)(nGXsfl_30_idx+1);
			sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
			edtavNomopcao_Internalname = "_NOMOPCAO_"+sGXsfl_30_idx;
		}

		protected void Refresh( )
		{
			RF8C2( ) ;
		}

		/// <summary>
		/// Starts the grid: wbStart = 30 tells wb_table2_27_8C2 to open the grid table on the first
		/// WB8C0 call, and the row index restarts at 1 so the first control is "_NOMOPCAO_0001".
		/// </summary>
		protected void RF8C2( )
		{
			wbStart = 30;
			nGXsfl_30_idx = 1;
			sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
			edtavNomopcao_Internalname = "_NOMOPCAO_"+sGXsfl_30_idx;
			// Rows are loaded only when no redirect or user return is pending, so a redirect set
			// by a handler suppresses the whole page body.
			if ( ( String.CompareOrdinal( StringUtil.RTrim( context.wjLoc).TrimEnd(' '), "") == 0 ) && ( context.nUserReturn != 1 ) )
			{
				/* Execute user event: Load */
				E208C2 ();
				// wbEnd = 30 makes this final WB8C0 call close the grid and outer tables; E208C2
				// has written at least one row by now, so the page header already exists.
				wbEnd = 30;
				WB8C0( ) ;
			}
		}

		/// <summary>
		/// The three paging queries return -1 whatever rows were written.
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
		/// Runs the start handler between the wbGlbDoneStart flags, then restores saved values on
		/// POST; this is where the menu tables are filled, before any event is dispatched.
		/// </summary>
		protected void STRUP8C0( )
		{
			/* Before Start, stand alone formulas. */
			Gx_date = DateTimeUtil.Today( ) ;
			context.Gx_err = 0 ;
			context.wbGlbDoneStart = 0 ;
			/* Execute Start event if defined. */
			/* Execute user event: GXStart */
			E218C2 ();
			context.wbGlbDoneStart = 1 ;
			nDoneStart = 1;
			// On POST the row count and the decoded caller URL written by RenderHtmlCloseForm8C2
			// are read back; on GET nothing is read.
			if ( String.CompareOrdinal( context.GetRequestMethod( ).TrimEnd(' '), "POST")==0 )
			{
				/* Read saved values. */
				nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
				context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the start handler, without the date reset, start flags or POST reads that
		/// STRUP8C0 adds around it.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: GXStart */
			E218C2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the header data and login state, decides which alert images show, and fills
		/// AV39TabRot, AV37TabPrg, AV38TabPrg and AV61TabCod for the branch chosen by AV58TipMen;
		/// E208C2 later reads those tables.
		/// </summary>
		protected void E218C2( )
		{
			AV16EmpCod = 1;
			// The string is passed by reference through GXt_char8, and AV46CfgVal receives the
			// result; its trimmed form becomes the version caption.
			GXt_char8 = "ID-VERSAO ";
			new pgsp019(context ).execute( ref  GXt_char8, ref  AV46CfgVal) ;
			AV47Versao = StringUtil.Trim( AV46CfgVal);
			lblVersao_Caption = AV47Versao;
			// AV47Versao is set to the untrimmed AV46CfgVal, and that untrimmed text is what
			// pgsp004 receives below.
			AV47Versao = AV46CfgVal;
			// Of the five values filled here, only AV51RazSoc is used on the page, as the company
			// label caption.
			new pcop031(context ).execute( ref  AV51RazSoc, ref  AV50NomFan, ref  AV49IndVio, ref  AV52TipVal, ref  AV48DatUlt) ;
			lblEmpresa_Caption = AV51RazSoc;
			// A blank AV5UsuCod sets AV24LoginO to "N", which hides both alert images, leaves
			// AV31QtdRot at 0 so the grid shows only the no-options row, and makes every event
			// handler add its login message.
			new pmip046(context ).execute( ref  AV5UsuCod) ;
			if ( String.CompareOrdinal(StringUtil.RTrim( AV5UsuCod).TrimEnd(' '), "")==0 )
			{
				AV24LoginO = "N";
			}
			else
			{
				AV24LoginO = "S";
			}
			// The logo links to talvinor001.aspx with an empty parameter, and image 3 opens
			// privelia.aspx in a new window; both images are rendered disabled, so these are plain
			// links and not posted events.
			imgLogo_vertical_Link = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
			imgImage3_Linktarget = "_blank";
			imgImage3_Link = formatLink("privelia.aspx");
			// The same lookup returns AV46CfgVal, and an exact ".NET" gives the ".aspx" extension;
			// any other value gives none, so the iframe source becomes "talvinor002.aspx" or
			// "talvinor002".
			GXt_char8 = "LINGUAGEMW";
			new pgsp019(context ).execute( ref  GXt_char8, ref  AV46CfgVal) ;
			AV63CfgLin = StringUtil.Trim( AV46CfgVal);
			if ( String.CompareOrdinal(AV63CfgLin.TrimEnd(' '), ".NET") == 0 )
			{
				AV64DscExt = ".aspx";
			}
			else
			{
				AV64DscExt = "";
			}
			epEmbpage1_Source = "talvinor002"+StringUtil.Trim( AV64DscExt);
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 )
			{
				// Only a logged-in operator gets the checks below; AV67TemUpg comes back from
				// pgsp067, and pgsp004 turns AV47Versao into AV66NrVers and AV65NrImpl.
				new pgsp067(context ).execute( out  AV67TemUpg, out  AV68DatEst, out  AV48DatUlt) ;
				new pgsp004(context ).execute( ref  AV47Versao, ref  AV66NrVers, ref  AV65NrImpl) ;
				// Any AV66NrVers other than 16, any AV65NrImpl other than 1, or an incoming "S"
				// forces AV67TemUpg to "S" and shows the linked upgrade image with a message; for
				// example 16, 1 and "N" hide it and leave "N".
				if ( ( AV66NrVers != 16 ) || ( AV65NrImpl != 1 ) || ( String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "S") == 0 ) )
				{
					imgCornetaupgrade_Link = formatLink("telbeza001.aspx");
					GX_msglist.addItem("Existem procedimentos de atualização de versão que precisam ser executados. Clique na corneta acima.");
					AV67TemUpg = "S";
				}
				else
				{
					imgCornetaupgrade_Visible = 0;
					AV67TemUpg = "N";
				}
				// The first ten characters of the returned value go to pgsp069, which yields a
				// date; a date before today links the reservations image to telbeza003.aspx, and
				// any other date hides it.
				GXt_char8 = "DATAVERRES";
				new pgsp019(context ).execute( ref  GXt_char8, ref  AV46CfgVal) ;
				AV70DatCha = StringUtil.Substring( AV46CfgVal, 1, 10);
				GXt_date9 = AV71DatVer;
				new pgsp069(context ).execute( AV70DatCha, out  GXt_date9) ;
				AV71DatVer = GXt_date9;
				if ( AV71DatVer < Gx_date )
				{
					imgCornetareservas_Link = formatLink("telbeza003.aspx");
				}
				else
				{
					imgCornetareservas_Visible = 0;
				}
			}
			else
			{
				imgCornetaupgrade_Visible = 0;
				imgCornetareservas_Visible = 0;
			}
			// All tables are reset on every request: titles and program fields to "", and both
			// "S"/"N" marker tables to "N", so E208C2 starts with nothing selected.
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV39TabRot[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				AV36TabInd[GX_I-1] = "N";
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV35TabInd[GX_I-1][GX_J-1] = "N";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV37TabPrg[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV38TabPrg[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			GX_I = 1;
			while ( GX_I <= 20 )
			{
				GX_J = 1;
				while ( GX_J <= 15 )
				{
					AV61TabCod[GX_I-1][GX_J-1] = "";
					GX_J = (int)(GX_J+1);
				}
				GX_I = (int)(GX_I+1);
			}
			// AV22iRotin is the 1-based current group and starts at 0; each S112 call moves it to
			// the next group and resets the entry column AV17iCol, so the first group lands at
			// index 0 of every table.
			AV22iRotin = 0;
			// Upper-casing lets "consu" match "CONSU", and TrimEnd in the comparisons below
			// ignores trailing spaces.
			AV58TipMen = StringUtil.Upper( AV58TipMen);
			// Each named branch builds exactly one group; any other value, including empty, falls
			// to the final else, which builds eight summary groups. Entries fill columns from 1
			// and the largest branch, CATAL, uses 12 of the 15 columns.
			if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "CONSU") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// Every entry is three parallel cells in the current group: program name, visible
				// title, and the code that E208C2 passes to pgsp029 to decide whether the entry
				// shows.
				AV39TabRot[AV22iRotin-1] = "CONSULTAS & RELATÓRIOS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor044";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Demonstrativo do investimento por centro de custo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor058";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Demonstrativo detalhado do investimento no acervo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor117";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística das consultas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor119";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística das buscas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "CATAL") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "CATALOGAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor028";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Categorias para empréstimo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt007";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Códigos de autor";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "tmit006";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Editoras";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0009";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt004";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Fornecedores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TMit008";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Funções de autoria";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0023";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "tmit011";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Idiomas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt005";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Locais de publicação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt008";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Palavras a descartar";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TMit007";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Periódico";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0009";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor025";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Proprietários";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt006";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de aquisição";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt015";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Unidades depositárias & Locais";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "TBREL") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "CATALOGAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt010";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Curso e disciplina";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0019";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor037?M";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Áreas de conhecimento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0019";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt017";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Categorias de assunto";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt020";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Centros de custo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt021";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Áreas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "MOVIM") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "MOVIMENTAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor071";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das penalidades";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0027";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor060";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das reservas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor116";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística dos empréstimos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor120";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Cadastro das penalidades";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0027";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt011";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Feriados";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt012";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de usuários";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0007";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor078";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Aviso de multas em aberto";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0027";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor106";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Etiquetas / carteiras para usuários";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0007";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TelbeZa004";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Lista tratamento das reservas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TImt033";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Configuração do empréstimo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0008";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "ADMIN") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "ADMINISTRAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor079";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Análise resumida do acervo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "HAbw194";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Estatística do processamento técnico";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor122";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem de exceções nos documentos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?ADMIN";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Acervo por área de conhecimento (Em construção ...)";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0019";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor107";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Abertura e digitação do inventário";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0025";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor108";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem do inventário";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0025";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "SERIA") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "PUBLICAÇÕES SERIADAS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor061";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Baixar parcelas de periódicos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0014";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor062";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Relatório dos pagamentos de periódicos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0014";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor063";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Fascículos em atraso";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0013";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor064";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Assinaturas vincendas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0013";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor065";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Roteiro de circulação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0015";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor103";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Imprimir carta de renovação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor097";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das assinaturas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "AQUIS") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "AQUISIÇÕES";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor088?L";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Solicitações de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor111";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Enviar solicitação de cotação";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor099";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem das solicitações de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor115";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Análise das cotações";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor105";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Gerar pedidos de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor112";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Emitir pedido de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt036";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Pedidos de compra";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt037";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Condições de pagamento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt038";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Motivo de cancelamento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "GERAL") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "FUNÇÕES GERAIS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor075";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Informe geral via e-mail";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor113";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Ver registro de informativos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
			}
			else if ( String.CompareOrdinal(AV58TipMen.TrimEnd(' '), "MANS") == 0 )
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "MANUTENÇÃO DO SISTEMA";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "hzoper";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Operadores";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor084";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Configurações gerais";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt032";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Parâmetros gerais do sistema";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt002";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Empresa";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "habw088";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Recriar metadados";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "telbeza001";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Procedimentos de atualização (upgrade)";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor036";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Reordenar título dos documentos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "zenlalix";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Funções avançadas Marc";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0018";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor124";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Importação de usuários";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "telbeza002";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Utilitários para alterações na base";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "telbeza006";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Liberação do sistema";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
			}
			else
			{
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				// The default branch calls S112 before each of its eight groups, so titles land at
				// group indexes 0 through 7 and AV22iRotin ends at 8; most of these groups hold a
				// single entry pointing back to talvinor001 with a branch value as query text.
				AV39TabRot[AV22iRotin-1] = "CONSULTAS & RELATÓRIOS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor018";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem do acervo";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?CONSU";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Outras opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "LIVRE";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "CATALOGAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor013";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Autoridades";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0029";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?CATAL";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tabelas complementares";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "LIVRE";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?TBREL";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tabelas relacionadas";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "LIVRE";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "HZTpdoc?M";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Tipos de documento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0003";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "MOVIMENTAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "TalviNor057";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Listagem dos empréstimos";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor077";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Aviso de atraso / vencimento";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "timt028";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Cartas e comunicados";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?MOVIM";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Outras opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0004";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "ADMINISTRAÇÃO";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?ADMIN";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "PUBLICAÇÕES SERIADAS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?SERIA";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0013";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "AQUISIÇÕES";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?AQUIS";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0016";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "FUNÇÕES GERAIS";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?GERAL";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0010";
				/* Execute user subroutine: S112 */
				S112 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
				AV39TabRot[AV22iRotin-1] = "MANUTENÇÃO DO SISTEMA";
				AV17iCol = (short)(AV17iCol+1);
				AV37TabPrg[AV22iRotin-1][AV17iCol-1] = "talvinor001?MANS";
				AV38TabPrg[AV22iRotin-1][AV17iCol-1] = "Opções ...";
				AV61TabCod[AV22iRotin-1][AV17iCol-1] = "DIR0001";
			}
			// Groups become visible only for a logged-in operator with no pending upgrade;
			// otherwise AV31QtdRot stays at 0 from initialize() and E208C2 skips both of its
			// loops.
			if ( String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 && String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 )
			{
				AV31QtdRot = AV22iRotin;
			}
		}

		/// <summary>
		/// Runs in two passes over groups 1 to AV31QtdRot: the first asks pgsp029 about each
		/// nonempty entry and marks allowed entries and their groups "S", and the second writes a
		/// title row for each marked group followed by one linked row per marked entry.
		/// </summary>
		private void E208C2( )
		{
			/* Subfile_Load Routine */
			AV22iRotin = 1;
			// The inner loop always scans all 15 columns; entries with an empty program name are
			// skipped, so unused columns cost no pgsp029 call.
			while ( AV22iRotin <= AV31QtdRot )
			{
				AV21iProgr = 1;
				while ( AV21iProgr <= 15 )
				{
					if ( String.CompareOrdinal(StringUtil.RTrim( AV37TabPrg[AV22iRotin-1][AV21iProgr-1]).TrimEnd(' '), "") != 0 )
					{
						AV62DirCod = AV61TabCod[AV22iRotin-1][AV21iProgr-1];
						// The operator code and the entry's code are passed in; a returned "S"
						// marks both the entry and its whole group, and any other value leaves
						// both at "N".
						new pgsp029(context ).execute( ref  AV5UsuCod, ref  AV62DirCod, ref  AV20IndPrg) ;
						if ( String.CompareOrdinal(AV20IndPrg.TrimEnd(' '), "S") == 0 )
						{
							AV19IndMod = "S";
						}
						else
						{
							AV19IndMod = "N";
						}
						if ( String.CompareOrdinal(AV19IndMod.TrimEnd(' '), "S") == 0 )
						{
							AV36TabInd[AV22iRotin-1] = "S";
							AV35TabInd[AV22iRotin-1][AV21iProgr-1] = "S";
						}
					}
					AV21iProgr = (short)(AV21iProgr+1);
				}
				AV22iRotin = (short)(AV22iRotin+1);
			}
			// AV40TemOpc records whether any row was written; it stays "N" when AV31QtdRot is 0 or
			// pgsp029 allowed nothing.
			AV40TemOpc = "N";
			AV22iRotin = 1;
			while ( AV22iRotin <= AV31QtdRot )
			{
				if ( String.CompareOrdinal(AV36TabInd[AV22iRotin-1].TrimEnd(' '), "S") == 0 )
				{
					AV40TemOpc = "S";
					// The group title row gets an empty link, so sendrow_302 shows it as plain
					// text; e.g. a group with 4 entries of which 2 are allowed yields 3 rows.
					AV53NomOpc = AV39TabRot[AV22iRotin-1];
					edtavNomopcao_Link = "";
					sendrow_302( ) ;
					AV21iProgr = 1;
					while ( AV21iProgr <= 15 )
					{
						if ( String.CompareOrdinal(AV35TabInd[AV22iRotin-1][AV21iProgr-1].TrimEnd(' '), "S") == 0 )
						{
							AV53NomOpc = AV38TabPrg[AV22iRotin-1][AV21iProgr-1];
							// The link comes from talvinor001.PrgLink applied to the program name
							// and the extension chosen in E218C2, and is then lower-cased before
							// it is set on the row.
							AV28PrgCod = talvinor001.PrgLink( AV37TabPrg[AV22iRotin-1][AV21iProgr-1], AV64DscExt);
							AV28PrgCod = StringUtil.Lower( AV28PrgCod);
							edtavNomopcao_Link = AV28PrgCod;
							sendrow_302( ) ;
						}
						AV21iProgr = (short)(AV21iProgr+1);
					}
				}
				AV22iRotin = (short)(AV22iRotin+1);
			}
			// With no allowed entry a single unlinked row carries the no-options text, so
			// sendrow_302, and with it the page header, runs at least once on every load.
			if ( String.CompareOrdinal(AV40TemOpc.TrimEnd(' '), "N") == 0 )
			{
				AV53NomOpc = "Operador sem opções para acesso";
				edtavNomopcao_Link = "";
				sendrow_302( ) ;
			}
		}

		/// <summary>
		/// Sets a redirect target only for a logged-in operator with AV67TemUpg "N"; otherwise it
		/// adds the login message, which also happens when the operator is logged in but an upgrade
		/// is pending; WE8C2 turns the target into the redirect.
		/// </summary>
		protected void E118C2( )
		{
			/* 'CONSULTA POR TOMBO' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				context.wjLoc = formatLink("talvinor051.aspx");
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E128C2( )
		{
			/* 'DOCUMENTOS' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				AV54Origem = "AD";
				// The target carries "AD" as its encoded query parameter.
				context.wjLoc = formatLink("quariren047.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV54Origem));
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E138C2( )
		{
			/* 'CADASTRO USUáRIOS' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				AV54Origem = "AD";
				AV69UsbCod = "";
				// Two encoded parameters are joined with a comma: "AD" and an empty string.
				context.wjLoc = formatLink("hzusb.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV54Origem)) + "," + UrlEncode(StringUtil.RTrim(AV69UsbCod));
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E148C2( )
		{
			/* 'EMPRESTIMOS' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				AV69UsbCod = "";
				Gx_msg = "";
				// Both parameters are emptied first, so the query text is just the comma between
				// two empty encoded values.
				context.wjLoc = formatLink("talvinor066.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV69UsbCod)) + "," + UrlEncode(StringUtil.RTrim(Gx_msg));
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E158C2( )
		{
			/* 'REGISTRAR CONSULTA' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				context.wjLoc = formatLink("talvinor055.aspx");
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E168C2( )
		{
			/* 'MUDAR SENHA' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				context.wjLoc = formatLink("talvinor041.aspx");
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E178C2( )
		{
			/* 'ETIQUETAS' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				context.wjLoc = formatLink("talvinor032.aspx");
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		protected void E188C2( )
		{
			/* 'NADA CONSTA' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 && String.CompareOrdinal(AV67TemUpg.TrimEnd(' '), "N") == 0 )
			{
				context.wjLoc = formatLink("talvinor127.aspx");
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		/// <summary>
		/// Unlike the other handlers, this one needs only AV24LoginO to be "S"; a pending upgrade
		/// does not block it.
		/// </summary>
		protected void E198C2( )
		{
			/* 'SOBRE MULTIACERVO' Routine */
			if ( String.CompareOrdinal(AV24LoginO.TrimEnd(' '), "S") == 0 )
			{
				context.wjLoc = formatLink("talvinor056.aspx");
			}
			else
			{
				GX_msglist.addItem("Efetue o login");
			}
		}

		/// <summary>
		/// Advances to the next group and restarts its entry column at 0; callers then
		/// pre-increment AV17iCol, so the first entry lands in column index 0.
		/// </summary>
		protected void S112( )
		{
			/* 'ROTIN' Routine */
			AV22iRotin = (short)(AV22iRotin+1);
			AV17iCol = 0;
		}

		/// <summary>
		/// Writes the table holding the logo and, when the start and end markers are set, the
		/// grid's opening table with its title row or its closing tags.
		/// </summary>
		protected void wb_table2_27_8C2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal( StringUtil.RTrim( tbltbl27_Internalname).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl27_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
				sStyleString = sStyleString + "background-color: " + context.BuildHTMLColor( 0xFFFFFF) + ";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(20), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD vAlign=top>") ;
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgLogo_vertical_Internalname, "", "/multiacervo_logo_vertical.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgLogo_vertical_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
			}
			// wbStart == 30 is set only by RF8C2 and is reset to -1 here, so the grid table and
			// its header row are written once, on the first WB8C0 call of the load.
			if ( wbStart == 30 )
			{
				wbStart = -1;
				if ( subGrid1_Backcolorstyle == 0 )
				{
					/* None style subfile background logic. */
					subGrid1_Backstyle = 0;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
				else if ( subGrid1_Backcolorstyle == 1 )
				{
					/* Uniform style subfile background logic. */
					subGrid1_Backstyle = 0;
					subGrid1_Backcolor = subGrid1_Allbackcolor;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Uniform";
					}
				}
				else if ( subGrid1_Backcolorstyle == 2 )
				{
					/* Header style subfile background logic. */
					subGrid1_Backstyle = 1;
					if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
					subGrid1_Backcolor = (int)(0xFFFFFF);
				}
				else if ( subGrid1_Backcolorstyle == 3 )
				{
					/* Report style subfile background logic. */
					subGrid1_Backstyle = 1;
					if ( ((int)((nGXsfl_30_idx) % (2))) == 0 )
					{
						subGrid1_Backcolor = (int)(0xFFFFFF);
						if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Even";
						}
					}
					else
					{
						subGrid1_Backcolor = (int)(0xFFFFFF);
						if ( String.CompareOrdinal(subGrid1_Class.TrimEnd(' '), "") != 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Odd";
						}
					}
				}
				WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
				sStyleString = "";
				WriteHtmlText( " class=\""+"GridMenu"+"\"") ;
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) +";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
				if ( ( String.CompareOrdinal( "all", "")!=0 ) && ( String.CompareOrdinal( "all", "none")!=0 ) )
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
				// The title row class follows the same back-color style as the rows; with style 0
				// and class "GridMenu" the header cell gets "GridMenuTitle" and a transparent
				// background.
				if ( subGrid1_Backcolorstyle == 0 )
				{
					subGrid1_Titlebackstyle = 0;
					if ( StringUtil.Len(subGrid1_Class) > 0 )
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
						if ( StringUtil.Len(subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len(subGrid1_Class) > 0 )
						{
							subGrid1_Linesclass = subGrid1_Class+"Title";
						}
					}
				}
				sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "")+"font-family:'Tahoma'; font-size:10pt; font-weight:bold; font-style:normal";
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
				SendWebValue( "") ;
				WriteHtmlTextNl( "</th>") ;
				WriteHtmlTextNl( "</tr>") ;
			}
			// wbEnd == 30 is set by RF8C2 after the last row; the grid and the enclosing table are
			// then closed, and only in that case is the closing paragraph written.
			if ( wbEnd == 30 )
			{
				wbEnd = 0;
				// Rows are counted from the index, which points one past the last row: after rows
				// 1 to 3 the index is 4 and nRC_Grid1 becomes 3.
				nRC_Grid1 = (short)(nGXsfl_30_idx-1);
				WriteHtmlText( "</table>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table2_27_8C2e( true) ;
			}
			else
			{
				wb_table2_27_8C2e( false) ;
			}
		}

		/// <summary>
		/// Opens the outer table and descends into the button strip; with wbgen false it only
		/// forwards, so the chain still reaches the grid markers without writing anything.
		/// </summary>
		protected void wb_table1_3_8C2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal( StringUtil.RTrim( tbltbl3_Internalname).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				wb_table3_4_8C2( true) ;
			}
			else
			{
				wb_table3_4_8C2( false) ;
			}
		}

		/// <summary>
		/// Adds a spacer paragraph between the button strip and the header table before continuing
		/// the chain.
		/// </summary>
		protected void wb_table3_4_8C2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<P>&nbsp;</P>") ;
				wb_table4_16_8C2( true) ;
			}
			else
			{
				wb_table4_16_8C2( false) ;
			}
		}

		/// <summary>
		/// Closes the header cell, adds a cell with an embedded frame, and closes the outer table.
		/// </summary>
		protected void wb_table4_16_8C2e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD style=\"BACKGROUND-COLOR: #e8f4ff\" vAlign=top bgColor=#e8f4ff>") ;
				// The frame source is set in E218C2 from the extension lookup, and the frame is a
				// fixed 258 by 144 pixels without scrolling.
				WriteHtmlText( "<IFRAME src=\""+epEmbpage1_Source+"\"") ;
				WriteHtmlText( " name=\""+epEmbpage1_Internalname+"\"") ;
				WriteHtmlText( " width=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(258), 4, 0))+"px\"") ;
				WriteHtmlText( " height=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(144), 4, 0))+"px\"") ;
				WriteHtmlText( " frameborder=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 4, 0))+"\"") ;
				WriteHtmlText( " align=\"center\" title=\"\" scrolling=\"no\"></IFRAME>") ;
				WriteHtmlText( "</TD>") ;
				WriteHtmlText( "</TR>") ;
				WriteHtmlText( "</TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table1_3_8C2e( true) ;
			}
			else
			{
				wb_table1_3_8C2e( false) ;
			}
		}

		/// <summary>
		/// Writes the company and version captions from E218C2 and the two alert images.
		/// </summary>
		protected void wb_table4_16_8C2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal( StringUtil.RTrim( tblTable1_Internalname).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\""+"Table"+"\"") ;
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
				sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) +";";
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(3), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "Title";
				StyleString = "font-family:'Verdana'; font-size:14pt; font-weight:normal; font-style:normal";
				// The style string goes through the sTags parameter of gx_label_ctrl, which writes
				// it as the span's style; the caption text is sent through SendWebValue because
				// nFormat is 0.
				gx_label_ctrl( lblEmpresa_Internalname, 1, 1, 0, lblEmpresa_Caption, "", "", 0, lblEmpresa_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlTextNl( "<TD></TD>") ;
				WriteHtmlTextNl( "<TD>&nbsp;</TD></TR>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Text block */
				ClassString = "Title";
				StyleString = "font-family:'Verdana'; font-size:14pt; font-weight:normal; font-style:normal";
				gx_label_ctrl( lblVersao_Internalname, 1, 1, 0, lblVersao_Caption, "", "", 0, lblVersao_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// Visibility comes from imgCornetaupgrade_Visible: 0 adds display:none, so the
				// image is still written but hidden; the link is nonempty only when E218C2 set it.
				gx_bitmap( imgCornetaupgrade_Internalname, "", "corneta.gif", imgCornetaupgrade_Visible, 0, "", "Procedimentos de atualização de versão a executar", 0, 0, 0, 0, 0, 0, imgCornetaupgrade_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgCornetareservas_Internalname, "", "corneta.gif", imgCornetareservas_Visible, 0, "", "Efetuar tratamento das reservas", 0, 0, 0, 0, 0, 0, imgCornetareservas_Link, "", 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlText( "&nbsp;</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table4_16_8C2e( true) ;
			}
			else
			{
				wb_table4_16_8C2e( false) ;
			}
		}

		/// <summary>
		/// Writes the row of image buttons; except for image 3 each one posts a named event that
		/// EVT8C2 dispatches.
		/// </summary>
		protected void wb_table3_4_8C2( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "<table") ;
				if ( String.CompareOrdinal( StringUtil.RTrim( tbltbl4_Internalname).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( " id=\""+tbltbl4_Internalname+"\"") ;
				}
				sStyleString = "";
				WriteHtmlText( " class=\""+"TableMenuPrincipal"+"\"") ;
				WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
				WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(5), 10, 0))+"\"") ;
				if ( StringUtil.Len( sStyleString) > 0 )
				{
					WriteHtmlText( " style=\""+sStyleString+"\" ") ;
				}
				WriteHtmlText( ">") ;
				WriteHtmlTextNl( "<TBODY>") ;
				WriteHtmlTextNl( "<TR>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				ClassString = "Image";
				StyleString = "";
				// Enabled is 0 here, so gx_bitmap writes a plain image wrapped in the link set in
				// E218C2, with no form event.
				gx_bitmap( imgImage3_Internalname, "", "consulta_geral.jpg", 1, 0, "", "Acesso usuário final", 0, 0, 0, 0, 0, 0, imgImage3_Link, imgImage3_Linktarget, 0, "", "", StyleString, ClassString, "", "", "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				// Enabled image with script code 5: the onclick runs gxdisableformnvis and
				// GX_setevent with the quoted event name, and EVT8C2 expects _EventName in that
				// E'…'. form.
				gx_bitmap( imgImage4_Internalname, "", "consulta_tombo.jpg", 1, 1, "", "Consulta por número do tombo", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage4_Jsonclick, "E\\'CONSULTA POR TOMBO\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage5_Internalname, "", "cadastro_documentos.jpg", 1, 1, "", "Documentos", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage5_Jsonclick, "E\\'DOCUMENTOS\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage6_Internalname, "", "cadastro_usuarios.jpg", 1, 1, "", "Cadastro usuários", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage6_Jsonclick, "E\\'CADASTRO USUáRIOS\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage1_Internalname, "", "emprestimos.jpg", 1, 1, "", "Movimentação", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage1_Jsonclick, "E\\'EMPRESTIMOS\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD>") ;
				/* Static Bitmap Variable */
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgBt_registro_consulta_Internalname, "", "registro_consulta.jpg", 1, 1, "", "Registrar consultas na mesa", 0, 0, 0, 0, 0, 0, "", "", 5, imgBt_registro_consulta_Jsonclick, "E\\'REGISTRAR CONSULTA\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD title=\"Mudar senha do operador\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage7_Internalname, "", "servicos.jpg", 1, 1, "", "Mudar senha do operador", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage7_Jsonclick, "E\\'MUDAR SENHA\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD title=\"Emissão de etiquetas\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage8_Internalname, "", "etiquetas.jpg", 1, 1, "", "Etiquetas", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage8_Jsonclick, "E\\'ETIQUETAS\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD title=\"Consultar situação do leitor (nada consta)\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage9_Internalname, "", "nada_consta.jpg", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage9_Jsonclick, "E\\'NADA CONSTA\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlTextNl( "</TD>") ;
				WriteHtmlText( "<TD title=\"Informações gerais sobre o sistema\">") ;
				TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',30)\"";
				ClassString = "Image";
				StyleString = "";
				gx_bitmap( imgImage2_Internalname, "", "sobre_multiacervo.jpg", 1, 1, "", "Informações sobre o MultiAcervo", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage2_Jsonclick, "E\\'SOBRE MULTIACERVO\\'.", StyleString, ClassString, "", TempTags, "", "", "'HLP_TalviNor001b.htm'");
				WriteHtmlText( "</TD></TR></TBODY>") ;
				WriteHtmlText( "</table>") ;
				wb_table3_4_8C2e( true) ;
			}
			else
			{
				wb_table3_4_8C2e( false) ;
			}
		}

      /// <summary>
      /// Must precede getresponse(): it runs createObjects and initialize(), which allocate Form
      /// and the tables, and then takes AV58TipMen from the first element of the array.
      /// </summary>
      override public void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV58TipMen = (String)obj[0];
      }

      /// <summary>
      /// Runs the page inside another response: the caller's message list is swapped for a local
      /// one during the run and restored afterwards, the output goes to the response writer, and
      /// the returned string is always empty.
      /// </summary>
      override public String getresponse( String sGXDynURL )
      {
         // Saving and restoring context.GX_msglist keeps this page's messages, which gx_msg_list2
         // writes and clears, apart from the caller's list.
         this.BackMsgLst = context.GX_msglist;
         context.GX_msglist = this.LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA8C2( ) ;
         WS8C2( ) ;
         WE8C2( ) ;
         cleanup();
         context.GX_msglist = this.BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the style sheet first, then one script tag per Form.Jscriptsrc entry, indexed from
      /// 1.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes the inline script block and the two trailing script files after the form;
      /// GXPARAMETERS and the focus call are written only when no user return is in progress.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // A focus call is emitted only if GX_FocusControl names a control; initialize() leaves it
         // empty.
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( String.CompareOrdinal(StringUtil.RTrim( GX_FocusControl).TrimEnd(' '), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor001b.js")+"\"></script>") ;
      }

		/// <summary>
		/// skipLines(1) comes first, then the input whose value is sent through SendWebValue.
		/// </summary>
		private void gx_hidden_field( String sCtrlName ,
												String sValue )
		{
			skipLines(1);
			WriteHtmlText( "<input type=\"hidden\" name=\""+sCtrlName+"\" value=\"") ;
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
		/// Writes nothing when the list is empty; otherwise display mode 2 separates items with
		/// line breaks and any other mode, such as the 1 set in initialize_properties, writes a
		/// menu list, wrapping items in error or warning spans only when bUseClasses is true.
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
				WriteHtmlText( ">")  ;
				// Item type 1 selects the ErrorMessages class and any other type WarningMessages,
				// but only when classes are requested.
				if ( nDisplayMode == 2 )
				{
					for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i++ )
					{
						if ( bUseClasses && ( context.GX_msglist.getItemType( i) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText( i)) ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "<br/>") ;
					}
				}
				else
				{
					WriteHtmlText( "<menu>" )  ;
					for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i++ )
					{
						WriteHtmlText( "<li>")  ;
						if ( bUseClasses && ( context.GX_msglist.getItemType( i) == 1 ) )
						{
							WriteHtmlText( "<span class=\"ErrorMessages\">") ;
						}
						else if ( bUseClasses )
						{
							WriteHtmlText( "<span class=\"WarningMessages\">") ;
						}
						WriteHtmlText( context.GX_msglist.getItemText( i))  ;
						if ( bUseClasses )
						{
							WriteHtmlText( "</span>") ;
						}
						WriteHtmlText( "</li>")  ;
					}
					WriteHtmlText( "</menu>" )  ;
				}
				// The list is emptied after writing, so each message is shown once.
				context.GX_msglist.removeAllItems();
				WriteHtmlText( "</span>") ;
			}
		}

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
			gx_single_line_edit2 ( sCtrlName,  sValue,  nSize,  nLength,  nVisible,  1,  nEnabled,  nRTEnabled,  nIsPassword,  nFormat,  sLinkURL,  sLinkTarget,  sStyleString,  sClassString,  sROClassString,  sFormatedValue,  sTags,  nJScriptCode,  sUserOnClickCode,  sEventName,  nParentId,  bHasTheme,  nAutoComplete,  sCallerPgm ) ;
		}

		/// <summary>
		/// Writes a text field as an input, a hidden field, or a read-only span, depending on the
		/// enabled and visible flags. With nEnabled and nRTEnabled both 0, as sendrow_302 passes,
		/// no input is written, a hidden field carries the value, and a span shows the formatted
		/// text.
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
			String sClass ;
			String sJsCode = "" ;
			sClass = sStyleString ;
			// display:none is added unless the control is visible and either enabled or not
			// runtime-enabled with value 1.
			sStyleString = sStyleString + ( ( nVisible != 0) && ( ( nEnabled != 0) || ( nRTEnabled != 1)) ? "" : ";display:none;") ;
			// The editable input is skipped only when both enabled flags are 0; when it is written
			// but both visible flags are 0, the value goes into a hidden field instead.
			if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
			{
				if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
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
					if ( ( nAutoComplete == 0 ) )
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
					gx_hidden_field( sCtrlName, sValue);
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
			// The read-only rendering follows whenever nEnabled is 0, and the hidden field is
			// written only when nRTEnabled is also 0.
			if ( nEnabled == 0 )
			{
				if ( nRTEnabled == 0 )
				{
					gx_hidden_field( sCtrlName, sValue);
				}
				if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
				{
					if ( bHasTheme == 0 )
					{
						sClassString = sClassString ;
					}
					else
					{
						// With a theme, a read-only class is prefixed "Readonly" unless it already
						// starts with it, e.g. "Attribute" becomes "ReadonlyAttribute"; inside a
						// parent (nParentId nonzero) the separate read-only class is used, and an
						// empty one, as sendrow_302 passes, leaves the span without a class.
						if ( nParentId == 0 )
						{
							if ( StringUtil.Len( sClassString) > 0 && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1) )
							{
								sClassString = "Readonly" + sClassString ;
							}
							else
							{
								sClassString = sClassString ;
							}
						}
						else
						{
							if ( StringUtil.Len( sROClassString) > 0 && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1) )
							{
								sClassString = "Readonly" + sROClassString ;
							}
							else
							{
								sClassString = sROClassString ;
							}
						}
					}
					if ( nFormat != 2 )
					{
						sClass = sClass + ( ( nVisible == 0) ? ";display:none;" : "") ;
						WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\"") ;
						if ( StringUtil.Len( sClassString) > 0 )
						{
							WriteHtmlText( " class=\""+sClassString+"\"") ;
						}
						if ( StringUtil.Len( sClass) > 0 )
						{
							WriteHtmlText( " style=\""+sClass+"\" ") ;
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
							sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ")" + ";" ;
						}
						else if ( nJScriptCode == 5 )
						{
							sJsCode = "gxdisableformnvis()" + ";GX_setevent('" + sEventName + "');gxSubmit();" ;
						}
						else
						{
							sJsCode = "" ;
						}
						gx_start_js_anchor(sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
						// Passwords are never echoed: the span shows nSize asterisks, e.g. 49 for
						// a size of 49.
						SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
					}
					if ( nFormat != 2 )
					{
						gx_end_js_anchor(sJsCode, sUserOnClickCode, sLinkURL) ;
						WriteHtmlText( "</span>") ;
					}
				}
				else
				{
					WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
				}
			}
		}

		private void gx_link_start( String sLinkURL ,
												String sTargetWnd )
		{
			if ( String.CompareOrdinal(StringUtil.RTrim( sLinkURL).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( sTargetWnd).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
				}
				WriteHtmlText( ">") ;
			}
		}

		private void gx_link_end( String sLinkURL )
		{
			if ( String.CompareOrdinal(StringUtil.RTrim( sLinkURL).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
		}

		/// <summary>
		/// Writes an image either as a plain img inside an optional link (nEnabled 0) or as a
		/// clickable element that runs script code; the tooltip is passed through GXUtil.AccessKey
		/// and AccessKeyCaption first, and a nonempty key from it replaces sAccesskey.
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
			String sJsCode = "" ;
			// The access key is taken from the tooltip text and the tooltip is replaced by its
			// cleaned caption before either is written.
			String sAccessStr = GXUtil.AccessKey(sTooltipText) ;
			sTooltipText = GXUtil.AccessKeyCaption(sTooltipText) ;
			if ( String.CompareOrdinal(StringUtil.RTrim( sAccessStr).TrimEnd(' '), "") != 0 )
			{
				sAccesskey = sAccessStr ;
			}
			sStyleString = sStyleString + ( ( nVisible != 0 ) ? "" : ";display:none;") ;
			if ( nEnabled != 0 )
			{
				if ( nJScriptCode == 1 )
				{
					sJsCode = "GX_js_close();return false;" ;
				}
				else if ( nJScriptCode == 2 )
				{
					sJsCode = "ClearForm( this.form);return false;" ;
				}
				else if ( nJScriptCode == 3 )
				{
					sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sJsCode = "gxdisableformnvis()" + ";GX_setevent('" + sEventName + "');" ;
				}
				else
				{
					sJsCode = "" ;
				}
			}
			// The anchor opened by gx_link_start here is closed by gx_link_end at the end under
			// the same nEnabled == 0 test.
			if ( nEnabled == 0 )
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
				WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
			}
			else
			{
				// The browser check picks the markup: unless the type is 5, or 2 with a version
				// not ordinally above "5.0", an input of type image is written; "6.0" passes.
				// Otherwise an anchor with gxSubmit() appended to the click code is used, except
				// for code 4.
				if ( ( context.GetBrowserType() != 5 ) && ( ( context.GetBrowserType() != 2 ) || ( String.CompareOrdinal( context.GetBrowserVersion().TrimEnd( ' '), "5.0") > 0 ) ) )
				{
					WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
					gx_on_js_event("onclick", sJsCode, sUserOnClickCode );
				}
				else
				{
					WriteHtmlText( "<a href=\"#\"") ;
					gx_on_js_event("onclick", sJsCode + (nJScriptCode == 4 ? "" : "gxSubmit();"), sUserOnClickCode);
					WriteHtmlText( ">") ;
					WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
				}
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
			if ( String.CompareOrdinal(StringUtil.RTrim( sAlign).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
			}
			// The border attribute is written when there is no class or the width is positive; the
			// menu images pass class "Image" and width 0, so they get none.
			if ( StringUtil.Len(sClassString) == 0 || nBorderWidth > 0)
			{
				WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
				if ( StringUtil.Len(sClassString) > 0 )
				{
					sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
				}
			}
			if ( String.CompareOrdinal(StringUtil.RTrim( sAlternateText).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
			}
			if ( String.CompareOrdinal(StringUtil.RTrim( sTooltipText).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( " title=\""+sTooltipText+"\"") ;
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
				WriteHtmlText( " class=\""+sClassString+"\"") ;
			}
			if ( StringUtil.Len( sStyleString) > 0 )
			{
				WriteHtmlText( " style=\""+sStyleString+"\" ") ;
			}
			WriteHtmlText( sTags) ;
			if ( String.CompareOrdinal(StringUtil.RTrim( sUseMap).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
			}
			WriteHtmlText( "/>") ;
			if ( nEnabled == 0 )
			{
				gx_link_end( sLinkURL) ;
			}
			else
			{
				// The same browser test is repeated so the anchor opened for the fallback case is
				// closed here and nowhere else.
				if ( !( ( context.GetBrowserType() != 5 ) && ( ( context.GetBrowserType() != 2 ) || ( String.CompareOrdinal( context.GetBrowserVersion().TrimEnd( ' '), "5.0") > 0 ) ) ) )
				{
					WriteHtmlText( "</a>") ;
				}
			}
		}

      /// <summary>
      /// Writes the onclick attribute. With user code present the user code acts as a guard,
      /// "if(user){gx} else return false;", or only "if(!(user)) return false;" when there is no
      /// system code; with neither present no attribute is written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
												String sEventJsCode ,
												String sUserOnClickCode )
      {
			if ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "") != 0 )
         {
				WriteHtmlText( " "+sEventName+"=\"if( ") ;
				if ( String.CompareOrdinal(StringUtil.RTrim( sEventJsCode).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
				}
				else
				{
					WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
				}
			}
			else if ( String.CompareOrdinal(StringUtil.RTrim( sEventJsCode).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

		/// <summary>
		/// Writes a caption in a span, optionally wrapped in a script or plain link anchor; sTags
		/// is used as the span's style, and display:none is prefixed when nVisible is 0.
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
			String sJsCode = "" ;
			String sClass = (nVisible!=0 ? "" : ";display:none;")+sTags ;
			if ( nFormat != 2 )
			{
				WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
				if ( StringUtil.Len( sClassString) > 0 )
				{
					WriteHtmlText( " class=\""+sClassString+"\"") ;
				}
				if ( StringUtil.Len( sClass) > 0 )
				{
					WriteHtmlText( " style=\""+sClass+"\" ") ;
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
					sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ")" + ";" ;
				}
				else if ( nJScriptCode == 5 )
				{
					sJsCode = "gxdisableformnvis()" + ";GX_setevent('" + sEventName + "');gxSubmit();" ;
				}
				else
				{
					sJsCode = "" ;
				}
				gx_start_js_anchor(sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
			}
			else
			{
				sJsCode = "" ;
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
				gx_end_js_anchor(sJsCode, sUserOnClickCode, sLinkURL) ;
			}
			if ( nFormat != 2 )
			{
				WriteHtmlText( "</span>") ;
			}
		}

      /// <summary>
      /// Opens a javascript anchor when either script text is nonempty, with the user code guarding
      /// the system code when both are present; otherwise it falls back to a plain link, which
      /// gx_link_start omits when the URL is blank.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
												 String sUserOnClickCode ,
												 String sLinkURL ,
												 String sLinkTarget )
      {
			if ( String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "") != 0 )
         {
				if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "") != 0 )
				{
					WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
				}
				else
				{
					WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
				}
			}
			else if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
			}
			else
			{
				gx_link_start( sLinkURL, sLinkTarget) ;
			}
      }

      /// <summary>
      /// Must get the same arguments as the matching gx_start_js_anchor, because it repeats the
      /// same tests to decide whether an &lt;/a&gt; or the plain link end is needed.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
												 String sUserOnClickCode ,
												 String sLinkURL )
      {
			if ( String.CompareOrdinal(StringUtil.RTrim( sGXOnClickCode).TrimEnd(' '), "") != 0 || String.CompareOrdinal(StringUtil.RTrim( sUserOnClickCode).TrimEnd(' '), "") != 0 )
			{
				WriteHtmlText( "</a>") ;
			}
			else
			{
				gx_link_end( sLinkURL) ;
			}
		}

		/// <summary>
		/// Assigns fixed internal names and the default captions, links and visibility used when
		/// the page renders; run from PA8C2 before E218C2, so E218C2's captions and hidden alert
		/// images take precedence.
		/// </summary>
		protected void initialize_properties( )
		{
			imgImage3_Internalname = "IMAGE3";
			imgImage4_Internalname = "IMAGE4";
			imgImage5_Internalname = "IMAGE5";
			imgImage6_Internalname = "IMAGE6";
			imgImage1_Internalname = "IMAGE1";
			imgBt_registro_consulta_Internalname = "BT_REGISTRO_CONSULTA";
			imgImage7_Internalname = "IMAGE7";
			imgImage8_Internalname = "IMAGE8";
			imgImage9_Internalname = "IMAGE9";
			imgImage2_Internalname = "IMAGE2";
			tbltbl4_Internalname = "TBL4";
			lblEmpresa_Internalname = "EMPRESA";
			lblVersao_Internalname = "VERSAO";
			imgCornetaupgrade_Internalname = "CORNETAUPGRADE";
			imgCornetareservas_Internalname = "CORNETARESERVAS";
			tblTable1_Internalname = "TABLE1";
			epEmbpage1_Internalname = "Embpage1";
			tbltbl3_Internalname = "TBL3";
			imgLogo_vertical_Internalname = "LOGO_VERTICAL";
			tbltbl27_Internalname = "TBL27";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
			imgImage3_Linktarget = "";
			imgImage3_Link = "";
			imgCornetareservas_Visible = 1;
			imgCornetareservas_Link = "";
			imgCornetaupgrade_Visible = 1;
			imgCornetaupgrade_Link = "";
			lblVersao_Jsonclick = "";
			lblVersao_Caption = "Versao";
			lblEmpresa_Caption = "Nome empresa";
			epEmbpage1_Source = "";
			subGrid1_Titlebackstyle = 1;
			imgLogo_vertical_Link = "";
			edtavNomopcao_Jsonclick = "";
			subGrid1_Backstyle = 1;
			edtavNomopcao_Link = "";
			subGrid1_Class = "GridMenu";
			subGrid1_Backcolorstyle = 0;
			context.GX_msglist.DisplayMode = 1;
		}

      /// <summary>
      /// Flushes output and closes cursors on every request; connections are closed only when this
      /// instance created its own context.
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
      /// Resets every field for a fresh request and allocates the form, the message lists and the
      /// menu tables; it must run before E218C2, which indexes those tables.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = (short)(0);
         Gx_date = DateTime.MinValue;
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         FormProcess = "";
         nRC_Grid1 = (short)(0);
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblEmpresa_Name = "";
         lblVersao_Name = "";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         ROClassString = "";
         edtavNomopcao_Internalname = "";
         AV53NomOpc = "";
         edtavNomopcao_Link = "";
         edtavNomopcao_Jsonclick = "";
         nDoneStart = 0;
         returnInSub = false;
         AV16EmpCod = (short)(0);
         AV46CfgVal = "";
         AV47Versao = "";
         lblVersao_Caption = "";
         AV51RazSoc = "";
         AV50NomFan = "";
         AV49IndVio = "";
         AV52TipVal = "";
         AV48DatUlt = DateTime.MinValue;
         lblEmpresa_Caption = "";
         AV5UsuCod = "";
         AV24LoginO = "";
         imgLogo_vertical_Link = "";
         imgImage3_Linktarget = "";
         imgImage3_Link = "";
         AV63CfgLin = "";
         AV64DscExt = "";
         epEmbpage1_Source = "";
         AV67TemUpg = "";
         AV68DatEst = DateTime.MinValue;
         AV66NrVers = 0;
         AV65NrImpl = 0;
         imgCornetaupgrade_Link = "";
         imgCornetaupgrade_Visible = 0;
         AV70DatCha = "";
         AV71DatVer = DateTime.MinValue;
         GXt_date9 = DateTime.MinValue;
         imgCornetareservas_Link = "";
         imgCornetareservas_Visible = 0;
         GX_I = 0;
         // Tables are 20 groups by 15 entries, addressed 1-based through an index minus 1; the two
         // marker tables start here as "" and are set to "N" in E218C2.
         AV39TabRot = new String[20] ;
         GX_I = 1;
         while ( GX_I <= 20 )
         {
            AV39TabRot[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV36TabInd = new String[20] ;
         GX_I = 1;
         while ( GX_I <= 20 )
         {
            AV36TabInd[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         GX_J = 0;
         AV35TabInd = new String[20][] ;
         GX_I = 0;
         while ( GX_I < 20 )
         {
            AV35TabInd[GX_I] = new String[15] ;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 20 )
         {
            GX_J = 1;
            while ( GX_J <= 15 )
            {
               AV35TabInd[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV37TabPrg = new String[20][] ;
         GX_I = 0;
         while ( GX_I < 20 )
         {
            AV37TabPrg[GX_I] = new String[15] ;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 20 )
         {
            GX_J = 1;
            while ( GX_J <= 15 )
            {
               AV37TabPrg[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV38TabPrg = new String[20][] ;
         GX_I = 0;
         while ( GX_I < 20 )
         {
            AV38TabPrg[GX_I] = new String[15] ;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 20 )
         {
            GX_J = 1;
            while ( GX_J <= 15 )
            {
               AV38TabPrg[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV61TabCod = new String[20][] ;
         GX_I = 0;
         while ( GX_I < 20 )
         {
            AV61TabCod[GX_I] = new String[15] ;
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         while ( GX_I <= 20 )
         {
            GX_J = 1;
            while ( GX_J <= 15 )
            {
               AV61TabCod[GX_I-1][GX_J-1] = "";
               GX_J = (int)(GX_J+1);
            }
            GX_I = (int)(GX_I+1);
         }
         AV22iRotin = (short)(0);
         AV17iCol = (short)(0);
         AV31QtdRot = (short)(0);
         AV21iProgr = (short)(0);
         AV62DirCod = "";
         AV20IndPrg = "";
         AV19IndMod = "";
         AV40TemOpc = "";
         AV28PrgCod = "";
         AV54Origem = "";
         AV69UsbCod = "";
         Gx_msg = "";
         tbltbl27_Internalname = "";
         imgLogo_vertical_Internalname = "";
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         tbltbl3_Internalname = "";
         epEmbpage1_Internalname = "";
         GXt_char5 = "";
         GXt_char4 = "";
         tblTable1_Internalname = "";
         lblEmpresa_Internalname = "";
         lblEmpresa_Jsonclick = "";
         lblVersao_Internalname = "";
         lblVersao_Jsonclick = "";
         imgCornetaupgrade_Internalname = "";
         imgCornetareservas_Internalname = "";
         tbltbl4_Internalname = "";
         imgImage3_Internalname = "";
         TempTags = "";
         imgImage4_Internalname = "";
         imgImage4_Jsonclick = "";
         imgImage5_Internalname = "";
         imgImage5_Jsonclick = "";
         imgImage6_Internalname = "";
         imgImage6_Jsonclick = "";
         imgImage1_Internalname = "";
         imgImage1_Jsonclick = "";
         imgBt_registro_consulta_Internalname = "";
         imgBt_registro_consulta_Jsonclick = "";
         imgImage7_Internalname = "";
         imgImage7_Jsonclick = "";
         imgImage8_Internalname = "";
         imgImage8_Jsonclick = "";
         imgImage9_Internalname = "";
         imgImage9_Jsonclick = "";
         imgImage2_Internalname = "";
         imgImage2_Jsonclick = "";
         // Two separate message lists are created so getresponse() can swap the caller's list out
         // and back.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GX_FocusControl = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short nRC_Grid1 ;
      /// <summary>
      /// wbEnd and wbStart hold 30 only between RF8C2 and the next pass through wb_table2_27_8C2,
      /// which resets them.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short nDoneStart ;
      private short AV16EmpCod ;
      private short AV66NrVers ;
      private short AV65NrImpl ;
      /// <summary>
      /// 1-based current group while E218C2 and E208C2 run; S112 increments it, and its final value
      /// in E218C2 is the number of groups built.
      /// </summary>
      private short AV22iRotin ;
      private short AV17iCol ;
      /// <summary>
      /// Number of groups E208C2 scans; nonzero only for a logged-in operator with no pending
      /// upgrade.
      /// </summary>
      private short AV31QtdRot ;
      private short AV21iProgr ;
      private short subGrid1_Titlebackstyle ;
      private short nGXWrapped ;
      /// <summary>
      /// 1-based index of the next grid row; RF8C2 resets it to 1 and each sendrow_302 call adds
      /// one.
      /// </summary>
      private short nGXsfl_30_idx=1 ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgCornetaupgrade_Visible ;
      private int imgCornetareservas_Visible ;
      private int GX_I ;
      private int GX_J ;
      private int subGrid1_Titlebackcolor ;
      private String AV58TipMen ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String FormProcess ;
      private String sPrefix ;
      private String ClassString ;
      private String StyleString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblEmpresa_Name ;
      private String lblVersao_Name ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String sClassString ;
      private String sStyleString ;
      private String ROClassString ;
      private String edtavNomopcao_Internalname ;
      private String AV53NomOpc ;
      private String edtavNomopcao_Link ;
      private String edtavNomopcao_Jsonclick ;
      private String AV46CfgVal ;
      private String AV47Versao ;
      private String lblVersao_Caption ;
      private String AV51RazSoc ;
      private String AV50NomFan ;
      private String AV49IndVio ;
      private String AV52TipVal ;
      private String lblEmpresa_Caption ;
      private String AV5UsuCod ;
      private String AV24LoginO ;
      private String imgLogo_vertical_Link ;
      private String imgImage3_Linktarget ;
      private String imgImage3_Link ;
      private String AV63CfgLin ;
      private String AV64DscExt ;
      private String epEmbpage1_Source ;
      /// <summary>
      /// "S" when an upgrade is pending, "N" when not, and empty until E218C2 sets it for a
      /// logged-in operator; the handlers require "N".
      /// </summary>
      private String AV67TemUpg ;
      private String imgCornetaupgrade_Link ;
      private String AV70DatCha ;
      private String imgCornetareservas_Link ;
      private String AV62DirCod ;
      private String AV20IndPrg ;
      private String AV19IndMod ;
      private String AV40TemOpc ;
      private String AV28PrgCod ;
      private String AV54Origem ;
      private String AV69UsbCod ;
      private String Gx_msg ;
      private String tbltbl27_Internalname ;
      private String imgLogo_vertical_Internalname ;
      private String subGrid1_Internalname ;
      private String tbltbl3_Internalname ;
      private String epEmbpage1_Internalname ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String tblTable1_Internalname ;
      private String lblEmpresa_Internalname ;
      private String lblEmpresa_Jsonclick ;
      private String lblVersao_Internalname ;
      private String lblVersao_Jsonclick ;
      private String imgCornetaupgrade_Internalname ;
      private String imgCornetareservas_Internalname ;
      private String tbltbl4_Internalname ;
      private String imgImage3_Internalname ;
      private String TempTags ;
      private String imgImage4_Internalname ;
      private String imgImage4_Jsonclick ;
      private String imgImage5_Internalname ;
      private String imgImage5_Jsonclick ;
      private String imgImage6_Internalname ;
      private String imgImage6_Jsonclick ;
      private String imgImage1_Internalname ;
      private String imgImage1_Jsonclick ;
      private String imgBt_registro_consulta_Internalname ;
      private String imgBt_registro_consulta_Jsonclick ;
      private String imgImage7_Internalname ;
      private String imgImage7_Jsonclick ;
      private String imgImage8_Internalname ;
      private String imgImage8_Jsonclick ;
      private String imgImage9_Internalname ;
      private String imgImage9_Jsonclick ;
      private String imgImage2_Internalname ;
      private String imgImage2_Jsonclick ;
      private String GX_FocusControl ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      private String sGXsfl_30_idx="0001" ;
      private DateTime Gx_date ;
      private DateTime AV48DatUlt ;
      private DateTime AV68DatEst ;
      private DateTime AV71DatVer ;
      private DateTime GXt_date9 ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool addContentType ;
      private bool returnInSub ;
      /// <summary>
      /// Parallel menu tables: group titles and group markers are indexed by group, and the
      /// program, title, code and entry-marker tables by group and entry.
      /// </summary>
      private String[] AV39TabRot ;
      private String[] AV36TabInd ;
      private String[][] AV35TabInd ;
      private String[][] AV37TabPrg ;
      private String[][] AV38TabPrg ;
      private String[][] AV61TabCod ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private String aP0_TipMenu ;
      /// <summary>
      /// Holds the caller's message list while getresponse() runs with LclMsgLst in its place.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
