/*
 * Serves a read-only web page that lists rows from the default data store ten at a time. It offers
 * first, previous, next and last buttons, a help button and a back button. On each request it
 * resets its fields and, on a POST, restores paging values from hidden fields. It then dispatches
 * the pressed button to a paging routine or a redirect, and rebuilds the grid by scanning the
 * cursor from the start and emitting only the rows of the current page. The HTML is written in
 * pieces: headers, form opening, content, and a form close that saves paging state for the next
 * post.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the whole page state for one request in instance fields. Paging values survive between
   /// requests only through the hidden fields written in RenderHtmlCloseForm and read back in
   /// STRUP150.
   /// </summary>
   public class talvinor027 : GXDataArea
   {
      /// <summary>
      /// Standalone constructor: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public talvinor027( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Constructor for running inside another object's context: it shares that context and leaves
      /// IsMain false, so cleanup flushes output but leaves the caller's connections open.
      /// </summary>
      public talvinor027( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for direct execution; it clears isStatic and runs the full web request cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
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
      /// Reads the first web parameter into gxfirstwebparm only when parameters were not already
      /// supplied; getresponse sets nGotPars to 1 to skip this read.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      /// <summary>
      /// The order matters: createObjects and initialize must run before INITWEB, because
      /// initialize resets gxajaxcallmode, GxWebError and the form that the checks and rendering
      /// below depend on.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page is created by name through the class loader, with a new context that
            // reuses this context's handle, data stores and HTTP context. It receives this page as
            // its data area and its webExecute drives the rendering.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this);
            ((GXHttpHandler)MasterPageObj).webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Runs the one-time setup and, if no web error is pending, the start logic that restores
      /// posted state; the returned call mode tells the caller how to proceed.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA152( ) ;
         if ( ( GxWebError == 0 ) )
         {
            START152( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML head metadata from the form's meta collections, using 1-based indexes
      /// throughout.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue((short)(idxLst)))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText((short)(idxLst)))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         // Fixed compatibility header, written before the http-equiv entries.
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // Scans the http-equiv items for a content-type entry, compared case-insensitively after
         // lowering. When one exists, the response content type is taken from it and the default
         // UTF-8 meta tag is suppressed.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue((short)(idxLst))).TrimEnd(' ') == "content-type".TrimEnd(' ') )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText((short)(idxLst)));
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass over the same http-equiv collection; this pass emits every entry, including
         // a content-type entry found above.
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue((short)(idxLst)))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText((short)(idxLst)))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, optional base URL, styles and script includes, then opens the body and
      /// the form that posts back to this page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( Form.Caption) ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is only non-empty when getresponse supplied it, so a normal request gets no
         // BASE element.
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>" );
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>" );
         WriteHtmlText( Form.Headerrawhtml) ;
         WriteHtmlTextNl( "</head>") ;
         // Body-level handlers for load and keyboard events; they are attached to the body tag
         // written just below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"" ;
         WriteHtmlText( "<body") ;
         // A background attribute is emitted only when Form.Background is not blank after
         // trimming.
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( Form.Background) )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts to this same page, so every button press comes back through STRUP150 and
         // EVT152.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor027.aspx")+"\">") ;
         // These three fields start empty; on a POST, EVT152 reads _EventName, _EventGridId and
         // _EventRowId from them to decide which event to run.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Saves the paging state as hidden fields before closing the form, so the next POST can
      /// restore it in STRUP150.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Numbers are written without padding. For example, nRC_Grid 7 gives the value "7" and a
         // first-record offset of 20 gives "20".
         gx_hidden_field( "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "Grid_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Grid_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid_nEOF), 1, 0, ",", "")));
         WriteHtmlTextNl( "</form>") ;
         // Page scripts are written after the form closes, so any focus call they contain can find
         // the form's controls.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Content is rendered only when no web error was recorded; WE152 then either redirects or
      /// draws the grid.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            WE152( ) ;
         }
      }

      /// <summary>
      /// Event dispatch is delegated to EVT152, the same routine WS152 runs after START152.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT152( ) ;
      }

      /// <summary>
      /// The page has no Enter event; only its named button events are dispatched.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor027" ;
      }

      public override String GetPgmdesc( )
      {
         return "Lista de palavras a descartar" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Draws the page body at most once per request. The first call writes the message list and
      /// the button table; later calls only give wb_table1_3_152e a chance to open or close the
      /// grid table.
      /// </summary>
      protected void WB150( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2("", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P>") ;
            wb_table1_3_152( true) ;
         }
         else
         {
            wb_table1_3_152( false) ;
         }
      }

      /// <summary>
      /// Emits the grid table opening and header row when RF152 has armed wbStart, and the closing
      /// tags when it has armed wbEnd. A call can do both, which happens when no row was sent.
      /// </summary>
      protected void wb_table1_3_152e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         // wbStart is set to 15 by RF152 and reset to -1 here, so the header row is written once
         // per refresh.
         if ( wbStart == 15 )
         {
            wbStart = -1;
            // Row styling depends on subGrid_Backcolorstyle. With the value 0 and subGrid_Class
            // "Grid" from initialize_properties, rows get class "GridOdd" and a transparent
            // background.
            if ( subGrid_Backcolorstyle == 0 )
            {
               subGrid_Backstyle = 0;
               if ( subGrid_Class.TrimEnd(' ') != "" )
               {
                  subGrid_Linesclass = subGrid_Class+"Odd";
               }
            }
            else if ( subGrid_Backcolorstyle == 1 )
            {
               subGrid_Backstyle = 0;
               subGrid_Backcolor = subGrid_Allbackcolor;
               if ( subGrid_Class.TrimEnd(' ') != "" )
               {
                  subGrid_Linesclass = subGrid_Class+"Uniform";
               }
            }
            else if ( subGrid_Backcolorstyle == 2 )
            {
               subGrid_Backstyle = 1;
               if ( subGrid_Class.TrimEnd(' ') != "" )
               {
                  subGrid_Linesclass = subGrid_Class+"Odd";
               }
               subGrid_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid_Backcolorstyle == 3 )
            {
               subGrid_Backstyle = 1;
               // Style 3 alternates Even and Odd class suffixes by row index parity; both branches
               // set the same white color.
               if ( ( nGXsfl_15_idx % 2 ) == 0 )
               {
                  subGrid_Backcolor = (int)(0xFFFFFF);
                  if ( subGrid_Class.TrimEnd(' ') != "" )
                  {
                     subGrid_Linesclass = subGrid_Class+"Even";
                  }
               }
               else
               {
                  subGrid_Backcolor = (int)(0xFFFFFF);
                  if ( subGrid_Class.TrimEnd(' ') != "" )
                  {
                     subGrid_Linesclass = subGrid_Class+"Odd";
                  }
               }
            }
            // Opens the grid table with a fixed class, zero border, cellpadding 2 and cellspacing
            // 1.
            WriteHtmlText( "<table id=\""+subGrid_Internalname+"\"") ;
            sStyleString = "" ;
            if ( StringUtil.Len( "Grid") != 0 )
            {
               WriteHtmlText( " class=\""+"Grid"+""+"\"") ;
            }
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            // Both comparisons are on constant strings and both are false, so this condition holds
            // and rules="all" is always written.
            if ( ! ( (("all")=="")||(string.Equals("all", "none")) ) )
            {
               WriteHtmlText( " rules=\"all\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // The header row uses its own class. With style 0 it is "GridTitle" and the header
            // background is transparent; style 1 uses "GridUniformTitle" and the overall back
            // color.
            if ( subGrid_Backcolorstyle == 0 )
            {
               subGrid_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid_Class) > 0 )
               {
                  subGrid_Linesclass = subGrid_Class+"Title";
               }
            }
            else
            {
               subGrid_Titlebackstyle = 1;
               if ( subGrid_Backcolorstyle == 1 )
               {
                  subGrid_Titlebackcolor = subGrid_Allbackcolor;
                  if ( StringUtil.Len( subGrid_Class) > 0 )
                  {
                     subGrid_Linesclass = subGrid_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid_Class) > 0 )
                  {
                     subGrid_Linesclass = subGrid_Class+"Title";
                  }
               }
            }
            // Each header cell recomputes style and class so that both columns share the same
            // title look.
            sStyleString = "" + ((subGrid_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid_Linesclass;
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
            // Header for the first grid column, which shows the A260PldNom value; the second
            // header below covers A258PldDes.
            SendWebValue( "Palavra") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = "" + ((subGrid_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid_Linesclass;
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
            SendWebValue( "Observações") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // wbEnd is set to 15 by RF152 after the cursor loop. nRC_Grid becomes the count of rows
         // sent: for example, 7 rows leave nGXsfl_15_idx at 8, giving 7.
         if ( wbEnd == 15 )
         {
            wbEnd = 0;
            nRC_Grid = (short)(nGXsfl_15_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         // Marks the body as drawn, so later WB150 calls skip the message list and the button
         // table.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the drawing flags and the event outcome fields on the context, adds the meta items
      /// later rendered in RenderHtmlHeaders, records the caller URL and restores posted state.
      /// </summary>
      protected void START152( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Lista de palavras a descartar", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes from the hidden field saved by the previous render;
         // otherwise the HTTP referer is used, which the back-to-caller logic in WE152 relies on.
         if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd(' ') == "POST".TrimEnd(' ') )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( ) ;
         }
         wbErr = false;
         // Restores the grid paging values from the post; this has to happen before EVT152 so that
         // paging routines work from the previous page's offset.
         STRUP150( ) ;
      }

      /// <summary>
      /// Runs start then event dispatch in that order, so posted paging state is restored before a
      /// button changes it.
      /// </summary>
      protected void WS152( )
      {
         START152( ) ;
         EVT152( ) ;
      }

      /// <summary>
      /// Handles only POST requests, and only when no redirect, return or error is already pending.
      /// It decodes _EventName and calls the matching paging or back routine.
      /// </summary>
      protected void EVT152( )
      {
         if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd(' ') == "POST".TrimEnd(' ') )
         {
            if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event kind and is stripped. For example,
                  // "E'PRÓXIMO'." gives kind "E" and remainder "'PRÓXIMO'.", and the trailing dot
                  // is then removed to give "'PRÓXIMO'".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( sEvtType.TrimEnd(' ') == "E".TrimEnd(' ') )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // Only names ending in a dot are matched against the button events; the names
                     // compared here are the same strings the buttons pass in wb_table1_3_152.
                     if ( sEvtType.TrimEnd(' ') == ".".TrimEnd(' ') )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only marks the event handled; the grid is redrawn in WE152 whether
                        // or not an event ran.
                        if ( sEvt.TrimEnd(' ') == "RFR".TrimEnd(' ') )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( sEvt.TrimEnd(' ') == "'PRIMEIRO'".TrimEnd(' ') )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E11152 */
                           E11152 ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'ANTERIOR'".TrimEnd(' ') )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E12152 */
                           E12152 ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'PRóXIMO'".TrimEnd(' ') )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E13152 */
                           E13152 ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'ÚLTIMO'".TrimEnd(' ') )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E14152 */
                           E14152 ();
                        }
                        else if ( sEvt.TrimEnd(' ') == "'VOLTAR'".TrimEnd(' ') )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E15152 */
                           E15152 ();
                        }
                     }
                     else
                     {
                        // For names without a trailing dot, the last four characters are split
                        // into sEvtType and the rest kept in sEvt; no routine is called in this
                        // branch.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                     // Any event of kind E is marked handled, including names that matched no
                     // branch above, such as the help button's event.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request. A pending return closes the window or goes back to the caller, a
      /// pending redirect is followed, and otherwise the grid is rendered.
      /// </summary>
      protected void WE152( )
      {
         // With no caller URL recorded, a small page that closes its own window is written instead
         // of a redirect.
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.RTrim( context.sCallerURL) == "" )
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
            // The back button sets wjLoc in E15152, so a back press redirects here and skips the
            // grid refresh entirely; wjLoc is cleared after use.
            if ( StringUtil.RTrim( context.wjLoc) != "" )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // The checks are repeated after Refresh because the return and redirect flags are
               // tested again once the grid has been loaded.
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.RTrim( context.sCallerURL) == "" )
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
                  if ( StringUtil.RTrim( context.wjLoc) != "" )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      /// <summary>
      /// One-time setup guarded by nDonePA, so repeated calls from ExecuteStartEvent and
      /// getresponse do it once.
      /// </summary>
      protected void PA152( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock3_Name = "Textblock3";
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row for the current cursor values and then advances the row index and the
      /// control names.
      /// </summary>
      protected void sendrow_152( )
      {
         // WB150 runs before the row so that the button table and grid header are already written
         // when the first row arrives.
         WB150( ) ;
         // Rows beyond the tenth are silently dropped; in practice the RF152 loop stops before
         // this limit is passed.
         if ( ( nGXsfl_15_idx <= subGrid_Recordsperpage( ) ) )
         {
            if ( subGrid_Backcolorstyle == 0 )
            {
               subGrid_Backstyle = 0;
               if ( subGrid_Class.TrimEnd(' ') != "" )
               {
                  subGrid_Linesclass = subGrid_Class+"Odd";
               }
            }
            else if ( subGrid_Backcolorstyle == 1 )
            {
               subGrid_Backstyle = 0;
               subGrid_Backcolor = subGrid_Allbackcolor;
               if ( subGrid_Class.TrimEnd(' ') != "" )
               {
                  subGrid_Linesclass = subGrid_Class+"Uniform";
               }
            }
            else if ( subGrid_Backcolorstyle == 2 )
            {
               subGrid_Backstyle = 1;
               if ( subGrid_Class.TrimEnd(' ') != "" )
               {
                  subGrid_Linesclass = subGrid_Class+"Odd";
               }
               subGrid_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid_Backcolorstyle == 3 )
            {
               subGrid_Backstyle = 1;
               if ( ( nGXsfl_15_idx % 2 ) == 0 )
               {
                  subGrid_Backcolor = (int)(0xFFFFFF);
                  if ( subGrid_Class.TrimEnd(' ') != "" )
                  {
                     subGrid_Linesclass = subGrid_Class+"Even";
                  }
               }
               else
               {
                  subGrid_Backcolor = (int)(0xFFFFFF);
                  if ( subGrid_Class.TrimEnd(' ') != "" )
                  {
                     subGrid_Linesclass = subGrid_Class+"Odd";
                  }
               }
            }
            // Row class and style were chosen above from the back-color style; with style 0 the
            // row gets "GridOdd" and a transparent background.
            sClassString = subGrid_Linesclass;
            sStyleString = "" + ((subGrid_Backcolorstyle==0) ? "background:transparent;" : "") + "";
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
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\""+"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            ClassString = "Attribute";
            // The cell is rendered with visible 1, enabled and runtime-enabled 0, parent 15 and
            // theme 1. It therefore becomes a hidden input named for the row, such as PLDNOM_0001,
            // plus a read-only span showing the formatted value. The span class comes from the
            // empty read-only class argument.
            StyleString = "" + ((subGrid_Backstyle==0) ? "background:transparent;" : "") + "";
            ROClassString = ClassString;
            /* Single line edit */
            gx_single_line_edit2( edtPldNom_Internalname, StringUtil.RTrim( A260PldNom), 14, 15, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A260PldNom, "@!")), "", 0, edtPldNom_Jsonclick, "", 15, 1, 1, "'HLP_TalviNor027.htm'");
            WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\""+"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            // The second cell follows the same read-only path, showing A258PldDes under a
            // row-specific control name such as PLDDESNOTA_0001.
            ClassString = "Attribute";
            StyleString = "" + ((subGrid_Backstyle==0) ? "background:transparent;" : "") + "";
            ROClassString = ClassString;
            /* Single line edit */
            gx_single_line_edit2( edtPldDesNota_Internalname, StringUtil.RTrim( A258PldDes), 39, 40, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A258PldDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtPldDesNota_Jsonclick, "", 15, 1, 1, "'HLP_TalviNor027.htm'");
            WriteHtmlTextNl( "</td>") ;
            WriteHtmlTextNl( "</tr>") ;
            // The next row's control names use the index zero-padded to four digits. For example,
            // index 2 gives "0002" and the names PLDNOM_0002 and PLDDESNOTA_0002.
            nGXsfl_15_idx = (short)(nGXsfl_15_idx+1);
            sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
            edtPldNom_Internalname = "PLDNOM_"+sGXsfl_15_idx;
            edtPldDesNota_Internalname = "PLDDESNOTA_"+sGXsfl_15_idx;
         }
      }

      /// <summary>
      /// Grid reload entry used by WE152.
      /// </summary>
      protected void Refresh( )
      {
         RF152( ) ;
      }

      /// <summary>
      /// Reloads the grid by opening cursor 0 and walking it from the first record. E16152 sends
      /// only the rows that fall on the current page, and the table is closed afterwards through
      /// WB150.
      /// </summary>
      protected void RF152( )
      {
         // Arms the one-time header output and starts the row index and control names at row 1, so
         // the header is written before the first row.
         wbStart = 15;
         nGXsfl_15_idx = 1;
         sGXsfl_15_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_15_idx), 4, 0), 4, "0");
         edtPldNom_Internalname = "PLDNOM_"+sGXsfl_15_idx;
         edtPldDesNota_Internalname = "PLDDESNOTA_"+sGXsfl_15_idx;
         // Nothing is loaded when a redirect or return is pending, since WE152 will not show the
         // page.
         if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H00152 */
            pr_default.execute(0);
            // The loop stops at the end of the data or once ten rows have been sent, because
            // nGXsfl_15_idx only grows when sendrow_152 writes a row.
            nGXsfl_15_idx = 1;
            Grid_nEOF = 0 ;
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( nGXsfl_15_idx <= subGrid_Recordsperpage( ) ) ) )
            {
               // Each fetch fills element 0 of the arrays registered for cursor 0; n258PldDes
               // carries that column's null flag next to its value.
               A258PldDes = H00152_A258PldDes[0];
               n258PldDes = H00152_n258PldDes[0];
               A260PldNom = H00152_A260PldNom[0];
               E16152 ();
               pr_default.readNext(0);
            }
            // The cursor status 101 is treated as end of data, which sets Grid_nEOF.
            // subgrid_nextpage relies on this flag to refuse moving past the last page.
            if ( (pr_default.getStatus(0) == 101) )
            {
               Grid_nEOF = 1 ;
            }
            pr_default.close(0);
            // Arming wbEnd and calling WB150 closes the grid table. If no row was sent, this same
            // call also writes the page body and header first.
            wbEnd = 15;
            WB150( ) ;
         }
      }

      /// <summary>
      /// Rounds the record count up to whole pages. For example, 25 records at 10 per page gives 2
      /// plus 1, so 3, while 30 records gives exactly 3.
      /// </summary>
      protected int subGrid_Pagecount( )
      {
         Grid_nRecordCount = subGrid_Recordcount( );
         if ( ( Grid_nRecordCount % subGrid_Recordsperpage( ) ) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Grid_nRecordCount/ (decimal)(subGrid_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)(Grid_nRecordCount/ (decimal)(subGrid_Recordsperpage( )))+1));
      }

      /// <summary>
      /// Runs cursor 1, reads the single count value from its result array and closes the cursor
      /// again before returning.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         /* Using cursor H00153 */
         pr_default.execute(1);
         Grid_nRecordCount = H00153_AGrid_nRec[0] ;
         pr_default.close(1);
         return Grid_nRecordCount ;
      }

      /// <summary>
      /// Fixed page size of 10 rows, used by the load loop, the row guard and all paging
      /// arithmetic.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         return (int)(10) ;
      }

      /// <summary>
      /// Goes back to offset 0 and reports 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         Grid_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances by one page only if the last render showed a full page and did not reach the end.
      /// For example, offset 10 with nRC_Grid 10 and Grid_nEOF 0 becomes 20; a page of 7 rows
      /// returns 2 and leaves the offset alone.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         if ( ( nRC_Grid >= subGrid_Recordsperpage( ) ) && ( Grid_nEOF == 0 ) )
         {
            Grid_nFirstRecordOnPage = (int)(Grid_nFirstRecordOnPage+subGrid_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Steps back one page when at least a full page precedes the offset. For example, 20 becomes
      /// 10 and 10 becomes 0, while 0 returns 2 unchanged.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( Grid_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            Grid_nFirstRecordOnPage = (int)(Grid_nFirstRecordOnPage-subGrid_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset to the start of the last page using the current record count. For example,
      /// 25 records give 20, 30 records give 20 (30 minus 10), and 8 records give 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         Grid_nRecordCount = subGrid_Recordcount( );
         if ( Grid_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( ( Grid_nRecordCount % subGrid_Recordsperpage( ) ) == 0 )
            {
               Grid_nFirstRecordOnPage = (int)(Grid_nRecordCount-subGrid_Recordsperpage( ));
            }
            else
            {
               Grid_nFirstRecordOnPage = (int)(Grid_nRecordCount-(Grid_nRecordCount % subGrid_Recordsperpage( )));
            }
         }
         else
         {
            Grid_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Restores the values saved by RenderHtmlCloseForm on a POST, so paging continues from the
      /// previous page; a GET leaves the defaults from initialize in place.
      /// </summary>
      protected void STRUP150( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         // The global start flag is cleared and then set in sequence, and nDoneStart records that
         // this step has run.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.RTrim( context.GetRequestMethod()).TrimEnd(' ') == "POST".TrimEnd(' ') )
         {
            /* Read saved values. */
            nRC_Grid = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid"), "", ""));
            // The caller URL is restored here as well, decoded from the same hidden field START152
            // just read raw.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // Missing or unparsable fields fall back to whatever NumberUtil.CToN returns for them.
            Grid_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Grid_nFirstRecordOnPage"), "", ""));
            Grid_nEOF = (short)(NumberUtil.CToN( cgiGet( "Grid_nEOF"), "", ""));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Back button: setting wjLoc makes WE152 redirect to the linked page instead of drawing the
      /// grid.
      /// </summary>
      protected void E15152( )
      {
         /* 'Back' Routine */
         context.wjLoc = formatLink("timt008.aspx") ;
      }

      /// <summary>
      /// First-page button; its result is ignored, and the new offset takes effect in the Refresh
      /// that follows in WE152.
      /// </summary>
      protected void E11152( )
      {
         /* 'First' Routine */
         subgrid_firstpage( ) ;
      }

      /// <summary>
      /// Last-page button; it runs the count cursor to place the offset on the last page.
      /// </summary>
      protected void E14152( )
      {
         /* 'Last' Routine */
         subgrid_lastpage( ) ;
      }

      /// <summary>
      /// Previous-page button; at offset 0 it leaves the page unchanged.
      /// </summary>
      protected void E12152( )
      {
         /* 'Prev' Routine */
         subgrid_previouspage( ) ;
      }

      /// <summary>
      /// Next-page button; it needs the nRC_Grid and Grid_nEOF values restored from the post.
      /// </summary>
      protected void E13152( )
      {
         /* 'Next' Routine */
         subgrid_nextpage( ) ;
      }

      /// <summary>
      /// Sends the current record only if its running position lies inside the page window, then
      /// counts it. With offset 20, positions 0 to 19 are skipped and positions 20 to 29 are sent.
      /// Grid_nCurrentRecord is reset only in initialize.
      /// </summary>
      private void E16152( )
      {
         /* Load Routine */
         if ( ! ( ( Grid_nCurrentRecord < Grid_nFirstRecordOnPage ) || ( Grid_nCurrentRecord >= Grid_nFirstRecordOnPage + subGrid_Recordsperpage( ) ) ) )
         {
            sendrow_152( ) ;
         }
         Grid_nCurrentRecord = (int)(Grid_nCurrentRecord+1);
      }

      /// <summary>
      /// Writes the button bar table once, then passes control to wb_table1_3_152e with the same
      /// flag so the grid table can start right after it.
      /// </summary>
      protected void wb_table1_3_152( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable2_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.Len( "Table") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+""+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            // Each button gets its own focus handler tag with a distinct control number; TempTags
            // is overwritten before every button.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',15)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Navigation buttons are submit buttons with script code 5. Their onclick first
            // records the grid and row through GX_setgridevent and then sets the event name, whose
            // escaped quotes become plain quotes in the resulting script string.
            gx_button_ctrl2( 1, bttBtn_help3_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_help3_Jsonclick, "E\\'PRIMEIRO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(15), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_15_idx), 4, 0)+");", "", "'HLP_TalviNor027.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',15)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_help4_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_help4_Jsonclick, "E\\'ANTERIOR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(15), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_15_idx), 4, 0)+");", "", "'HLP_TalviNor027.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',15)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_help5_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_help5_Jsonclick, "E\\'PRóXIMO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(15), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_15_idx), 4, 0)+");", "", "'HLP_TalviNor027.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',15)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_help6_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_help6_Jsonclick, "E\\'ÚLTIMO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(15), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_15_idx), 4, 0)+");", "", "'HLP_TalviNor027.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',15)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The help button is a plain button (nReset 2) with script code 3. Its onclick opens
            // help with the lower-cased caller page name, and it does not submit the form.
            gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(15), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_15_idx), 4, 0)+");", "", "'HLP_TalviNor027.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',15)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The back button submits the VOLTAR event, which EVT152 maps to E15152 and a
            // redirect.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(15), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_15_idx), 4, 0)+");", "", "'HLP_TalviNor027.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlText( "<P>") ;
            // The page title label is rendered as a span with class TextTable and no link or click
            // handler.
            ClassString = "TextTable";
            StyleString = "";
            /* Text block */
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Lista de palavras a descartar", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor027.htm'");
            WriteHtmlText( "</P></TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_152e( true) ;
         }
         else
         {
            wb_table1_3_152e( false) ;
         }
      }

      /// <summary>
      /// Parameters are ignored; this only recreates and resets the page state.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the page inside another response: it swaps in a local message list, marks
      /// parameters as already given, runs setup, start, events and finish in order, and restores
      /// the caller's message list. The HTML goes to the shared output, so the returned string is
      /// empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         // The caller's message list is saved so messages raised here do not leak into it; it is
         // restored after cleanup.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA152( ) ;
         WS152( ) ;
         WE152( ) ;
         cleanup();
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the theme stylesheet, then the scripts from Form.Jscriptsrc in their collection
      /// order using 1-based indexes.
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
      /// Writes the inline script block and the help and page script includes; the parameter array
      /// and focus call are emitted only when no return is pending.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            // Focus is set only when GX_FocusControl names a control; initialize leaves it empty.
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( GX_FocusControl) )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>");
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor027.js")+"\"></script>");
      }

      /// <summary>
      /// Writes one hidden input; the value is written through SendWebValue while the name is
      /// concatenated directly into the tag.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Convenience form that renders messages without error or warning classes.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Renders the context's messages inside a span and then clears the list, so each message is
      /// shown once. Nothing at all is written when the list is empty.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int nMsgIdx ;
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
            // Display mode 2 writes each message followed by a line break; any other mode writes
            // them as list items inside a menu element.
            if ( nDisplayMode == 2 )
            {
               nMsgIdx = 1;
               while ( nMsgIdx <= context.GX_msglist.ItemCount )
               {
                  // With classes enabled, item type 1 is wrapped as an error message and every
                  // other type as a warning.
                  if ( bUseClasses && ( context.GX_msglist.getItemType((short)(nMsgIdx)) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText((short)(nMsgIdx))) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  nMsgIdx = (int)(nMsgIdx+1);
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               nMsgIdx = 1;
               while ( nMsgIdx <= context.GX_msglist.ItemCount )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType((short)(nMsgIdx)) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText((short)(nMsgIdx))) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
                  nMsgIdx = (int)(nMsgIdx+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Shorter form of the edit renderer that passes runtime-visible as 1.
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Renders a single-line field either as an input or as a hidden field plus a read-only span,
      /// depending on the visibility and enabled flags. The grid cells take the read-only path.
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
         string sSpanStyle = sStyleString ;
         string sGXOnClickCode = "" ;
         string sSpanClass ;
         // The style only gains display:none when the field is invisible, or when it is disabled
         // but runtime-enabled. The grid's call (visible 1, enabled 0, runtime-enabled 0) adds
         // nothing.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;" );
         // An input element is written unless both enabled flags are 0. If it is neither visible
         // nor runtime-visible, a hidden field and an invisible placeholder span are written
         // instead.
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
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // Disabled fields keep their value in a hidden input when runtime editing is also off, so
         // the value is still posted.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               // Without a theme the plain class is used. A top-level control prefixes "Readonly"
               // to its class and a nested control to its read-only class, unless the class is
               // empty or already starts with "Readonly". For example, "Attribute" becomes
               // "ReadonlyAttribute".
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
               // Format 2 writes the raw value with no wrapping span or anchor; every other format
               // wraps it in a span carrying the id span_ plus the control name.
               if ( nFormat != 2 )
               {
                  sSpanStyle = sSpanStyle + ( ( nVisible == 0 ) ? ";display:none;" : "" );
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
                  // The script code picks a built-in click action: close, clear form, help, or set
                  // an event and submit. Any other code leaves the action empty, so only a plain
                  // link or nothing is opened.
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
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  }
                  else
                  {
                     sGXOnClickCode = "";
                  }
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Format 0 is sent through SendWebValue, format 3 through SendWebValueSpace, and
               // the remaining formats are written raw.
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
                  // Password fields never show their value; the span holds as many asterisks as
                  // the field size instead.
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
      /// Opens an anchor only for a non-blank URL, adding a target window when one is given;
      /// gx_link_end closes it under the same condition.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.RTrim( sTargetWnd) != "" )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Closes the anchor only when gx_link_start would have opened one for the same URL.
      /// </summary>
      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Shorter form of the button renderer with no tooltip text.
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Writes a submit, reset or plain button input with its caption, access key, class, style,
      /// event name and click script.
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
         string sOnClickCode ;
         string sKey ;
         // Invisible buttons are still written but hidden with display:none, so their markup stays
         // in the form.
         sStyleString = sStyleString + ( ( nVisible != 0 ) ? "" : ";display:none;" );
         WriteHtmlText( "<input type=") ;
         // nReset 1 gives SUBMIT, 0 gives RESET and any other value gives a plain BUTTON.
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
         // The access key is taken from the caption, or from the tooltip when the caption gives
         // none; a key found this way replaces the one passed in.
         sKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.RTrim( sKey) == "" )
         {
            sKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.RTrim( sKey) != "" )
         {
            sAccesskey = sKey;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.RTrim( sTooltipText) != "" )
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
         // Disabled buttons get the DISABLED attribute for browser type 1, or type 2 at a version
         // string of "5.0" or higher by ordinal comparison. Other browsers get an onclick that
         // returns false.
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0 ) ) )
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
            // The built-in action for the script code is appended after the caller's sJsCode. The
            // navigation buttons' GX_setgridevent call therefore runs before GX_setevent.
            if ( nJScriptCode == 1 )
            {
               sOnClickCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sOnClickCode = "";
            }
            sOnClickCode = sJsCode + sOnClickCode;
            gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Combines a user guard with the built-in code. For example, user "f()" and code "g()" give
      /// onclick="if( f()) {g()} else return false;". With no built-in code the guard alone is
      /// used, and with neither nothing is written.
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
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.RTrim( sEventJsCode) != "" )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Writes a caption as a span, optionally wrapped in a script or link anchor when enabled,
      /// with the same format rules as the edit control.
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
         // The hide style is placed before sTags in the style attribute, so visible labels use
         // only the passed style text.
         string sLabelStyle = ( ( nVisible != 0 ) ? "" : ";display:none;" ) + sTags ;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sLabelStyle) > 0 )
            {
               WriteHtmlText( " style=\""+sLabelStyle+"\" ") ;
            }
            WriteHtmlText( ">") ;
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
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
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
      /// Picks the anchor to open. A user guard wraps the built-in action, a built-in action alone
      /// becomes a javascript link, and otherwise the plain link is used if the URL is set.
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
               WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else if ( StringUtil.RTrim( sGXOnClickCode) != "" )
         {
            WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
         }
         else
         {
            gx_link_start( sLinkURL, sLinkTarget);
         }
      }

      /// <summary>
      /// Must mirror gx_start_js_anchor: a script anchor is always closed, while a plain link is
      /// closed only if a URL opened it.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( StringUtil.RTrim( sGXOnClickCode) == "" ) && ( StringUtil.RTrim( sUserOnClickCode) == "" ) )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Sets the control names and the grid and form appearance. The grid class "Grid" with
      /// back-color style 0 yields the GridOdd and GridTitle classes used when rendering.
      /// </summary>
      public override void initialize_properties( )
      {
         bttBtn_help3_Internalname = "BTN_HELP3";
         bttBtn_help4_Internalname = "BTN_HELP4";
         bttBtn_help5_Internalname = "BTN_HELP5";
         bttBtn_help6_Internalname = "BTN_HELP6";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttButton1_Internalname = "BUTTON1";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         tblTable2_Internalname = "TABLE2";
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
         subGrid_Class = "Grid";
         subGrid_Backcolorstyle = 0;
         subGrid_Titlebackstyle = 1;
         subGrid_Backstyle = 1;
         edtPldDesNota_Jsonclick = "";
         edtPldNom_Jsonclick = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Lista de palavras a descartar";
      }

      /// <summary>
      /// Flushes buffered output and closes cursors; database connections are closed only when this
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
      /// Resets every field to its empty or zero value and builds the data provider. It must run
      /// before INITWEB and rendering, since those read the form, flags and cursors set up here.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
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
         nRC_Grid = 0;
         Grid_nFirstRecordOnPage = 0;
         Grid_nEOF = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         subGrid_Backcolorstyle = 0;
         subGrid_Backstyle = 0;
         subGrid_Class = "";
         subGrid_Linesclass = "";
         subGrid_Backcolor = 0;
         subGrid_Allbackcolor = 0;
         subGrid_Internalname = "";
         subGrid_Titlebackstyle = 0;
         subGrid_Titlebackcolor = 0;
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock3_Name = "";
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         edtPldNom_Internalname = "";
         A260PldNom = "";
         edtPldNom_Jsonclick = "";
         edtPldDesNota_Internalname = "";
         A258PldDes = "";
         edtPldDesNota_Jsonclick = "";
         scmdbuf = "";
         // Single-element buffers: each cursor fetch overwrites element 0, which is why RF152 and
         // subGrid_Recordcount read index 0.
         H00152_A258PldDes = new string[] {""} ;
         H00152_n258PldDes = new bool[] {false} ;
         H00152_A260PldNom = new string[] {""} ;
         n258PldDes = false;
         Grid_nRecordCount = 0;
         H00153_AGrid_nRec = new int[1] ;
         nDoneStart = 0;
         Grid_nCurrentRecord = 0;
         tblTable2_Internalname = "";
         TempTags = "";
         bttBtn_help3_Internalname = "";
         bttBtn_help3_Jsonclick = "";
         bttBtn_help4_Internalname = "";
         bttBtn_help4_Jsonclick = "";
         bttBtn_help5_Internalname = "";
         bttBtn_help5_Jsonclick = "";
         bttBtn_help6_Internalname = "";
         bttBtn_help6_Jsonclick = "";
         bttBtn_help2_Internalname = "";
         bttBtn_help2_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         BackMsgLst = new msglist( );
         LclMsgLst = new msglist( );
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection( );
         GX_FocusControl = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         // Registers the result buffers per cursor in order: cursor 0 fills the two text columns
         // and the null flag, and cursor 1 fills the record count.
         pr_default = new DataStoreProvider(context, new talvinor027__default(),
            new Object[][] {
                new Object[] {
               H00152_A258PldDes, H00152_n258PldDes, H00152_A260PldNom
               }
               , new Object[] {
               H00153_AGrid_nRec
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Count of rows sent on the last render; it is saved in a hidden field and decides whether
      /// the next-page button may advance.
      /// </summary>
      private short nRC_Grid ;
      /// <summary>
      /// Set to 1 when the last load reached the end of the data; the next-page button needs it at
      /// 0.
      /// </summary>
      private short Grid_nEOF ;
      /// <summary>
      /// Set to 15 by RF152 after loading to request that the grid table be closed; reset to 0 once
      /// closed.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Set to 15 by RF152 to request the grid header, and -1 once the header has been written.
      /// </summary>
      private short wbStart ;
      private short subGrid_Backcolorstyle ;
      private short subGrid_Backstyle ;
      private short subGrid_Titlebackstyle ;
      private short nDonePA ;
      private short nDoneStart ;
      private short nGXWrapped ;
      /// <summary>
      /// 1-based index of the next grid row; it only grows when a row is actually sent.
      /// </summary>
      private short nGXsfl_15_idx=1 ;
      private int idxLst ;
      /// <summary>
      /// Zero-based position of the first record shown, such as 0, 10 or 20; it is kept between
      /// posts through a hidden field.
      /// </summary>
      private int Grid_nFirstRecordOnPage ;
      private int subGrid_Backcolor ;
      private int subGrid_Allbackcolor ;
      private int subGrid_Titlebackcolor ;
      private int Grid_nRecordCount ;
      /// <summary>
      /// Running count of records read from cursor 0 during the load loop, compared against the
      /// page window in E16152.
      /// </summary>
      private int Grid_nCurrentRecord ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      private String sPrefix ;
      private String subGrid_Class ;
      private String subGrid_Linesclass ;
      private String subGrid_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock3_Name ;
      private String ClassString ;
      private String StyleString ;
      private String ROClassString ;
      private String edtPldNom_Internalname ;
      private String A260PldNom ;
      private String edtPldNom_Jsonclick ;
      private String edtPldDesNota_Internalname ;
      private String A258PldDes ;
      private String edtPldDesNota_Jsonclick ;
      private String scmdbuf ;
      private String tblTable2_Internalname ;
      private String TempTags ;
      private String bttBtn_help3_Internalname ;
      private String bttBtn_help3_Jsonclick ;
      private String bttBtn_help4_Internalname ;
      private String bttBtn_help4_Jsonclick ;
      private String bttBtn_help5_Internalname ;
      private String bttBtn_help5_Jsonclick ;
      private String bttBtn_help6_Internalname ;
      private String bttBtn_help6_Jsonclick ;
      private String bttBtn_help2_Internalname ;
      private String bttBtn_help2_Jsonclick ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String GX_FocusControl ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      /// <summary>
      /// Four-digit zero-padded form of nGXsfl_15_idx used to build each row's control names.
      /// </summary>
      private String sGXsfl_15_idx="0001" ;
      private bool addContentType ;
      /// <summary>
      /// True once the page body has been written in this request, so WB150 does not write it
      /// again.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n258PldDes ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private IDataReader H00152;
      private IDataStoreProvider pr_default ;
      private String[] H00152_A258PldDes ;
      private bool[] H00152_n258PldDes ;
      private String[] H00152_A260PldNom ;
      private IDataReader H00153;
      private int[] H00153_AGrid_nRec ;
      /// <summary>
      /// Holds the caller's message list while getresponse uses LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

}
