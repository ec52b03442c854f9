/*
 * Serves a web page that lists records in a twelve-row paged grid for the unit and location picked
 * in a drop-down, and sends the browser elsewhere when a navigation button is pressed. Each
 * request runs start-up first: E195G2 rebuilds the drop-down and reads page colour and a script
 * name from a config row, then STRUP5G0 reads the posted values. EVT5G2 then dispatches the posted
 * event, and WE5G2 either redirects or calls RF5G2, which walks the cursor and writes each visible
 * row through sendrow_272. Paging state makes a round trip through hidden form fields. Many shared
 * fields tie the rendering methods together, so their call order matters.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// Web data area whose request state lives entirely in instance fields. initialize resets those
   /// fields, and webExecute and setparameters both call it before any rendering.
   /// </summary>
   public class quariren065 : GXDataArea
   {
      /// <summary>
      /// Builds its own context and loads the data stores itself. IsMain is true, so cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public quariren065( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Runs inside a caller's context and shares its data stores. IsMain stays false, so cleanup
      /// leaves the connections open for the owner of that context.
      /// </summary>
      public quariren065( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // Marks the page as non-static before the full web cycle runs.
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false ;
         webExecute();
      }

      protected override void createObjects( )
      {
         // Creates the location combo before initialize runs. initialize does not replace
         // cmbavUndloccod, so the items that E195G2 adds later stay on this object.
         cmbavUndloccod = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Resets the call mode to 0. webExecute only hands control to the master page when the
         // mode is still 0.
         initpars();
         gxajaxcallmode = 0;
         // Reads the first web parameter only while no parameters were supplied. getresponse sets
         // nGotPars to 1 but does not call INITWEB.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      public override void webExecute( )
      {
         // The order matters: the controls must exist before initialize sets up fields and
         // cursors, and both must exist before INITWEB reads parameters.
         createObjects();
         initialize();
         INITWEB();
         // The master page runs only for a normal, error-free request. cleanup runs in every case,
         // so the buffer is flushed and owned connections are closed even when rendering is
         // skipped.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // Loads the master page class by name and gives it a fresh GxContext that shares this
            // context's handle, data stores and HTTP context. setDataArea then links this instance
            // to the master page before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA5G2 names the controls once, and START5G2 then resets the render flags and runs the
         // start-up and posted-value reading. START5G2 is skipped if an error is already flagged.
         PA5G2( ) ;
         if ( GxWebError == 0 )
         {
            START5G2( ) ;
         }
         // Returns the call mode that INITWEB set, which is 0 for a normal request.
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // Form.Meta is 1-based, so the loop counts idxLst from 1 up to ItemCount inclusive. The
         // names are right-trimmed and the values go through SendWebValue.
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         // First pass over the http-equiv items: a content-type entry, matched without regard to
         // case, replaces the response content type. It also stops the default UTF-8 meta from
         // being written. For example, an item with value "Content-Type" and text "text/html;
         // charset=ISO-8859-1" sets that type and suppresses the default line.
         idxLst = 1;
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass writes every http-equiv item as a meta tag, including any content-type item
         // that the first pass used.
         idxLst = 1;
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
         // A BASE tag is written only when sDynURL is set. getresponse stores the caller's dynamic
         // URL there, so relative links resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles writes the stylesheet and every entry of Form.Jscriptsrc. This includes
         // the script name that E195G2 adds from the config row, if that routine has already run
         // for this request.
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
         // Body handlers for load and key events are kept in FormProcess and added to the body tag
         // below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"";
         WriteHtmlText( "<body")  ;
         // A background attribute is written only when Form.Background is not blank after
         // right-trimming. E195G2 sets it to back.jpg.
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( Form.Background))==0) ) )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines( 1) ;
         // The form posts back to this same page. The three hidden event fields written next are
         // the ones EVT5G2 reads to decide which button was pressed.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\"" + formatLink("quariren065.aspx")+"\">") ;
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      public override void RenderHtmlCloseForm( )
      {
         // These hidden fields carry state from this response to the next POST: the location the
         // grid was built for, the rows sent, the caller URL, the page offset and the end-of-data
         // flag. STRUP5G0 and EVT5G2 read them back by these exact names, so renaming one breaks
         // paging.
         gx_hidden_field( "GXH__UNDLOCCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV91UndLoc), 6, 0, ",", "")));
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
         WriteHtmlTextNl( "</form>") ;
         // The scripts come after the form closes, so the focus call they contain can find the
         // form's controls.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Content is written only when no web error was raised. WE5G2 may redirect instead of
         // drawing the grid.
         if ( GxWebError == 0 )
         {
            WE5G2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events are handled by EVT5G2. It only acts on POST requests that have no pending
         // redirect and no validation error.
         EVT5G2 ();
      }

      public override bool HasEnterEvent( )
      {
         // No enter event is registered here. The Ok button still posts the ENTER event, which
         // EVT5G2 handles.
         return false;
      }

      public override string GetPgmname( )
      {
         return "QuariRen065" ;
      }

      public override string GetPgmdesc( )
      {
         return "Documentos por localização" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The first call of a refresh writes the message list and both tables, then sets wbLoad.
      /// Later calls pass false down the same chain, so wb_table2_15_5G2e only checks wbStart and
      /// wbEnd. This is how sendrow_272 and RF5G2 can call it once per row and once at the end
      /// without repeating the page header.
      /// </summary>
      protected void WB5G0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P align=left>") ;
            // wb_table1_3_5G2 writes the button bar, then through its e-method calls
            // wb_table2_15_5G2 for the location selector, which then opens the grid.
            wb_table1_3_5G2( true) ;
         }
         else
         {
            wb_table1_3_5G2( false) ;
         }
      }

      protected void wb_table1_3_5G2e( bool wbgen )
      {
         // With wbgen true, the paragraph around the button table is closed and a new one is
         // opened for the selector table.
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
            wb_table2_15_5G2( true) ;
         }
         else
         {
            wb_table2_15_5G2( false) ;
         }
      }

      protected void wb_table2_15_5G2e( bool wbgen )
      {
         // The paragraph break and the spacer paragraph are written only on the first pass, before
         // the grid table starts.
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlTextNl( "<P align=left>&nbsp;</P>") ;
            WriteHtmlText( "<P align=left>") ;
         }
         // RF5G2 sets wbStart to 27 before reading rows. The grid table and title row are written
         // on the first call that sees it, then wbStart becomes -1 so later calls skip this block.
         // With no rows to show, the end-of-refresh call sees both wbStart and wbEnd at 27 and
         // writes an empty table.
         if ( wbStart == 27 )
         {
            wbStart = -1;
            // Picks the line class and colour from the back colour style. Style 0 gives class plus
            // "Odd" on a transparent background. Style 1 uses the single all-rows colour. Styles 2
            // and 3 set white, and style 3 alternates Even and Odd by the parity of the row index.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Backstyle = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               subSubfile1_Backstyle = 1;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               subSubfile1_Backstyle = 1;
               if ( ( ((int)((nGXsfl_27_idx) % (2))) == 0 ) )
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            sStyleString = "";
            // These constant comparisons are always true, so the grid table always gets class
            // Grid, cellpadding 1, cellspacing 0 and rules all.
            if ( StringUtil.StrCmp("Grid", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Grid") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))) ;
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
            // Titles use class plus "Title", or plus "UniformTitle" under style 1. Style 0 also
            // makes the title cells transparent through write_title_cell.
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
            // The six titles must stay in the same order as the cells that sendrow_272 writes. The
            // last column is hidden with display:none, just like its row cell.
            write_title_cell( "RIGHT", "", "Exemplar") ;
            write_title_cell( "LEFT", "", "Título") ;
            write_title_cell( "LEFT", "", "Autor") ;
            write_title_cell( "LEFT", "", "Tipo") ;
            write_title_cell( "RIGHT", "", "Documento") ;
            write_title_cell( "LEFT", "display:none;", "Título sem acento") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // RF5G2 sets wbEnd to 27 after the cursor loop. This block closes the grid and records
         // how many rows were sent. For example, if twelve rows were sent, nGXsfl_27_idx is 13 and
         // nRC_Subfile1 becomes 12.
         if ( wbEnd == 27 )
         {
            wbEnd = 0;
            nRC_Subfile1 = (short)(nGXsfl_27_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            // The three help messages go below the grid. Their on-click code and link URL are
            // empty, so gx_label_ctrl writes no anchor around them.
            gx_label_ctrl( lblMensagem1_Internalname, 1, 1, 0, lblMensagem1_Caption, "", "", 0, lblMensagem1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen065.htm'");
            WriteHtmlText( " <BR>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblMensagem2_Internalname, 1, 1, 0, lblMensagem2_Caption, "", "", 0, lblMensagem2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen065.htm'");
            WriteHtmlText( " <BR>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblMensagem3_Internalname, 1, 1, 0, lblMensagem3_Caption, "", "", 0, lblMensagem3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen065.htm'");
            WriteHtmlText( " </P>") ;
         }
         // From now on WB5G0 takes its non-generating path, so the header tables are not written
         // again during this refresh.
         wbLoad = true;
      }

      /// <summary>
      /// Writes one grid header cell. The class comes from the current subSubfile1_Linesclass. The
      /// style adds a transparent background only when title back style is 0, after any extra style
      /// such as display:none.
      /// </summary>
      private void write_title_cell( string sAlign ,
                                     string sExtraStyle ,
                                     string sTitle )
      {
         sStyleString = sExtraStyle + ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
         sClassString = subSubfile1_Linesclass;
         WriteHtmlText( "<th align=\""+sAlign+"\" nowrap") ;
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
         SendWebValue( sTitle) ;
         WriteHtmlTextNl( "</th>") ;
      }

      protected void START5G2( )
      {
         // Clears the render flags so that WB5G0 starts a fresh page. RF5G2 must later set wbStart
         // and wbEnd to 27 for the grid to open and close.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // The meta items are added every time this runs. RenderHtmlHeaders then writes them as
         // meta tags.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Documentos por localização", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL comes back from the hidden field. On GET it is taken from the
         // referer, so the first page load remembers where the user came from.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         // STRUP5G0 reads the posted values before EVT5G2 runs, so event handlers see the location
         // and number the user has just submitted.
         STRUP5G0( ) ;
      }

      protected void WS5G2( )
      {
         // START followed by EVT, the path getresponse uses instead of ExecuteStartEvent and
         // DispatchEvents.
         START5G2( ) ;
         EVT5G2( ) ;
      }

      protected void EVT5G2( )
      {
         // Events are handled only for POST, with no pending redirect, no user return and no
         // validation error from STRUP5G0. A bad number therefore stops every button's event.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name. For example, the
               // posted value E'NEXT'. gives type E and name 'NEXT'. with its trailing dot.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // The hidden field holds the location the grid was last drawn for, and AV91UndLoc
               // holds the newly selected one. If they differ, the page offset goes back to 0, so
               // changing location always starts on the first page.
               if ( NumberUtil.CToN( cgiGet( "GXH__UNDLOCCOD"), "", "") != Convert.ToDecimal( AV91UndLoc ))
               {
                  Subfile1_nFirstRecordOnPage = 0;
               }
               if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
               {
                  // Names ending in a dot are button events. The dot is removed before matching,
                  // so 'NEXT'. becomes 'NEXT'.
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // Each handled event sets wbHandled. The paging handlers only change
                     // Subfile1_nFirstRecordOnPage, which WE5G2 then uses when it refreshes. The
                     // navigation handlers set wjLoc, which makes WE5G2 redirect instead.
                     if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E115G2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'PREVIOUS'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E125G2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'NEXT'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E135G2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'LAST'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E145G2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                     {
                        // ENTER runs no routine. It only notes whether the posted location differs
                        // from the previous one, and the offset was already reset above in that
                        // case.
                        context.wbHandled = 1;
                        if ( ! wbErr )
                        {
                           Rfr0gs = false;
                           if ( NumberUtil.CToN( cgiGet( "GXH__UNDLOCCOD"), "", "") != Convert.ToDecimal( AV91UndLoc ))
                           {
                              Rfr0gs = true;
                           }
                        }
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTOS POR TIPO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E155G2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E165G2 ();
                     }
                     else if ( StringUtil.StrCmp(sEvt, "'DOCUMENTO'") == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E175G2 ();
                     }
                  }
                  else
                  {
                     // Names with no trailing dot have their last four characters split off into
                     // sEvtType. No branch acts on them afterwards.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Order of outcomes: a user return closes the window or goes back to the caller URL. A
      /// pending wjLoc redirects. Otherwise the grid is refreshed, and the same two checks run
      /// again afterwards.
      /// </summary>
      protected void WE5G2( )
      {
         if ( context.nUserReturn == 1 )
         {
            // With no caller URL, a small page is written whose script closes the browser window.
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
               // wjLoc is cleared after the redirect so that a later check in the same request
               // does not redirect again.
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // Refresh runs RF5G2, which reads the cursor and writes the grid. It does nothing
               // if wjLoc or a user return was set before it.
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
               }
            }
         }
      }

      protected void PA5G2( )
      {
         // nDonePA makes this setup run only once per instance. It names the controls and puts the
         // initial focus on the location combo.
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            cmbavUndloccod.Name = "_UNDLOCCOD";
            cmbavUndloccod.Height = 1;
            cmbavUndloccod.WebTags = "";
            lblMensagem1_Name = "Mensagem1";
            lblMensagem2_Name = "Mensagem2";
            lblMensagem3_Name = "Mensagem3";
            GX_FocusControl = cmbavUndloccod_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row, but first calls WB5G0 so the page and the grid header exist before
      /// the first row. Rows past the twelfth are not written.
      /// </summary>
      protected void sendrow_272( )
      {
         WB5G0( ) ;
         if ( ( nGXsfl_27_idx > subSubfile1_Recordsperpage( )) )
         {
            return  ;
         }
         // The same class selection as the header block, repeated here because style 3 alternates
         // by row. With style 0 and class Grid, every row gets class GridOdd.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            subSubfile1_Backstyle = 0;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            subSubfile1_Backstyle = 0;
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            subSubfile1_Backstyle = 1;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            subSubfile1_Backstyle = 1;
            if ( ( ((int)((nGXsfl_27_idx) % (2))) == 0 ) )
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         // The row's style is transparent only under back colour style 0. The cells use
         // subSubfile1_Backstyle instead.
         sClassString = subSubfile1_Linesclass;
         sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "") + "";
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
         WriteHtmlText( ">") ;
         /* Subfile cell */
         write_row_cell_start( "RIGHT", "") ;
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "" ;
         ROClassString = ClassString ;
         // With visible 1, enabled 0 and runtime-enabled 0, gx_single_line_edit2 writes a hidden
         // input carrying the raw value, then a span shown with the ReadonlyAttribute class. For
         // row 3 that means an input named DOENROSEQU_0003 and a span with id
         // span_DOENROSEQU_0003.
         gx_single_line_edit2( edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A110DoeNro), 4, 0, ",", "")), 9, 4, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A110DoeNro), "ZZZ9"), "", 0, edtDoeNroSequ_Jsonclick, "", 27, 1, 1, "'HLP_QuariRen065.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         write_row_cell_start( "LEFT", "") ;
         // TempTags gives the cell's row number and the focus handler. Only this cell gets them,
         // passed through the edit's tag argument.
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_27_idx+"\" onFocus=\"gxonfocus2(this, 22,'',27)\"";
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "" ;
         ROClassString = ClassString ;
         // The title cell is read-only because STRUP5G0 sets its Enabled field to 0.
         // edtavDocdestitulo_Link, when E185G2 sets it, becomes an anchor around the shown title.
         // Its maximum length of 80 matches the 80-character cut made in E185G2.
         gx_single_line_edit2( edtavDocdestitulo_Internalname, StringUtil.RTrim( AV81DocDes), 79, 80, 1, 0, edtavDocdestitulo_Enabled, 0, 0, 0, edtavDocdestitulo_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV81DocDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\"", 0, edtavDocdestitulo_Jsonclick, "", 27, 1, 1, "'HLP_QuariRen065.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         write_row_cell_start( "LEFT", "") ;
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "" ;
         ROClassString = ClassString ;
         gx_single_line_edit2( edtDocNomAuto_Internalname, StringUtil.RTrim( A77DocNomA), 47, 48, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A77DocNomA, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtDocNomAuto_Jsonclick, "", 27, 1, 1, "'HLP_QuariRen065.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         write_row_cell_start( "LEFT", "") ;
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "" ;
         ROClassString = ClassString ;
         gx_single_line_edit2( edtTidCod_Internalname, StringUtil.RTrim( A20TidCod), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A20TidCod, "@!")), "", 0, edtTidCod_Jsonclick, "", 27, 1, 1, "'HLP_QuariRen065.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         write_row_cell_start( "RIGHT", "") ;
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "" ;
         ROClassString = ClassString ;
         gx_single_line_edit2( edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A68DocNro), 6, 0, ",", "")), 11, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), "", 0, edtDocNro_Jsonclick, "", 27, 1, 1, "'HLP_QuariRen065.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         write_row_cell_start( "LEFT", "display:none;") ;
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "") + "" ;
         ROClassString = ClassString ;
         // Visible 0 and runtime-visible 0 make this cell emit only a hidden input and an empty
         // hidden span, matching the hidden title column.
         gx_single_line_edit2( edtDocDesTitu_Internalname, StringUtil.RTrim( A80DocDesT), 57, 58, 0, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A80DocDesT, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtDocDesTitu_Jsonclick, "", 27, 1, 1, "'HLP_QuariRen065.htm'");
         WriteHtmlTextNl( "</tr>") ;
         // Moves to the next row number and rebuilds the padded suffix and the control names. For
         // example, going from row 9 to row 10 makes the suffix "0010" and the number field
         // DOCNRO_0010. The padding is four digits, so names stay unique up to row 9999.
         nGXsfl_27_idx = (short)(nGXsfl_27_idx+1);
         sGXsfl_27_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)), 4, "0");
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_27_idx;
         edtavDocdestitulo_Internalname = "_DOCDESTITULO_"+sGXsfl_27_idx;
         edtDocNomAuto_Internalname = "DOCNOMAUTO_"+sGXsfl_27_idx;
         edtTidCod_Internalname = "TIDCOD_"+sGXsfl_27_idx;
         edtDocNro_Internalname = "DOCNRO_"+sGXsfl_27_idx;
         edtDocDesTitu_Internalname = "DOCDESTITU_"+sGXsfl_27_idx;
         /* End function sendrow_272 */
      }

      /// <summary>
      /// Opens a grid cell aligned to the top with the given horizontal alignment. A style
      /// attribute is added only when sCellStyle is not empty.
      /// </summary>
      private void write_row_cell_start( string sAlign ,
                                         string sCellStyle )
      {
         sStyleString = sCellStyle;
         WriteHtmlText( "<td valign=top align=\""+sAlign+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\"") ;
            WriteHtmlText( sStyleString) ;
            WriteHtmlText( "\" ") ;
         }
         WriteHtmlText( ">") ;
      }

      protected void Refresh( )
      {
         RF5G2( ) ;
      }

      /// <summary>
      /// Starts a grid refresh. wbStart 27 makes the next WB5G0 call write the header, and row
      /// numbering restarts at 1 with matching control names.
      /// </summary>
      protected void RF5G2( )
      {
         wbStart = 27;
         nGXsfl_27_idx = 1;
         sGXsfl_27_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)), 4, "0");
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_27_idx;
         edtavDocdestitulo_Internalname = "_DOCDESTITULO_"+sGXsfl_27_idx;
         edtDocNomAuto_Internalname = "DOCNOMAUTO_"+sGXsfl_27_idx;
         edtTidCod_Internalname = "TIDCOD_"+sGXsfl_27_idx;
         edtDocNro_Internalname = "DOCNRO_"+sGXsfl_27_idx;
         edtDocDesTitu_Internalname = "DOCDESTITU_"+sGXsfl_27_idx;
         // The grid is skipped when a redirect or a user return is pending, so navigation events
         // do not read the cursor.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H005G2 */
            pr_default.execute(0, new Object[] {AV91UndLoc});
            nGXsfl_27_idx = 1;
            Subfile1_nEOF = 0;
            // Rows are read until the cursor reports status 101 or twelve rows have been sent.
            // Rows before the page offset are read but not sent by E185G2, so they do not count
            // toward the twelve.
            while ( ( pr_default.getStatus(0) != 101 ) && ( nGXsfl_27_idx <= subSubfile1_Recordsperpage( ) ) )
            {
               // Each readNext leaves the current row in element 0 of the H005G2 buffers. The row
               // is copied into the shared A-fields that E185G2 and sendrow_272 read.
               A78DocDesL = H005G2_A78DocDesL[0];
               n78DocDesL = H005G2_n78DocDesL[0];
               A12TidIndM = H005G2_A12TidIndM[0];
               n12TidIndM = H005G2_n12TidIndM[0];
               A306LocCod = H005G2_A306LocCod[0];
               n306LocCod = H005G2_n306LocCod[0];
               A109UndCod = H005G2_A109UndCod[0];
               A80DocDesT = H005G2_A80DocDesT[0];
               n80DocDesT = H005G2_n80DocDesT[0];
               A68DocNro = H005G2_A68DocNro[0];
               A20TidCod = H005G2_A20TidCod[0];
               n20TidCod = H005G2_n20TidCod[0];
               A77DocNomA = H005G2_A77DocNomA[0];
               n77DocNomA = H005G2_n77DocNomA[0];
               A110DoeNro = H005G2_A110DoeNro[0];
               A78DocDesL = H005G2_A78DocDesL[0];
               n78DocDesL = H005G2_n78DocDesL[0];
               A80DocDesT = H005G2_A80DocDesT[0];
               n80DocDesT = H005G2_n80DocDesT[0];
               A20TidCod = H005G2_A20TidCod[0];
               n20TidCod = H005G2_n20TidCod[0];
               A77DocNomA = H005G2_A77DocNomA[0];
               n77DocNomA = H005G2_n77DocNomA[0];
               A12TidIndM = H005G2_A12TidIndM[0];
               n12TidIndM = H005G2_n12TidIndM[0];
               /* Execute user event: E185G2 */
               E185G2 ();
               pr_default.readNext(0);
            }
            // Reaching status 101 means all records were read. The flag goes out in a hidden field
            // and stops the Next button from moving past the last page. If the loop stopped
            // because the page was full, the flag stays 0.
            if ( pr_default.getStatus(0) == 101 )
            {
               Subfile1_nEOF = 1;
            }
            pr_default.close(0);
            // wbEnd 27 makes this final WB5G0 call close the grid table, set nRC_Subfile1 and
            // write the help messages. On an empty result it also writes the header first.
            wbEnd = 27;
            WB5G0( ) ;
         }
      }

      /// <summary>
      /// Total pages, rounding up. For example, 24 records give 24/12 = 2 pages, and 30 records
      /// give int(2.5) + 1 = 3 pages.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         Subfile1_nRecordCount = subSubfile1_Recordcount();
         if ( ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 ) )
         {
            return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount)/ (decimal)(subSubfile1_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)((decimal)(Subfile1_nRecordCount)/ (decimal)(subSubfile1_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs the count cursor for the selected location and returns its single value. It is also
      /// stored in Subfile1_nRecordCount.
      /// </summary>
      protected int subSubfile1_Recordcount( )
      {
         /* Using cursor H005G3 */
         pr_default.execute(1, new Object[] {AV91UndLoc});
         Subfile1_nRecordCount = H005G3_ASubfile1_[0];
         pr_default.close(1);
         return Subfile1_nRecordCount ;
      }

      protected int subSubfile1_Recordsperpage( )
      {
         // The page size. Every paging method and the cursor loop depend on this value.
         return 12;
      }

      protected short subsubfile1_firstpage( )
      {
         // The first page starts at record 0. The return value is not used by E115G2.
         Subfile1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      protected short subsubfile1_nextpage( )
      {
         // Moves forward only when the last page was full and end of data was not reached. For
         // example, with nRC_Subfile1 12 and EOF 0, the offset goes from 12 to 24. A page showing
         // 8 rows or with EOF 1 returns 2 and leaves the offset as it is.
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

      protected short subsubfile1_previouspage( )
      {
         // Moves back one page only when there is a whole page before it. An offset of 24 becomes
         // 12, while an offset of 0, or any offset below 12, returns 2 unchanged.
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

      protected short subsubfile1_lastpage( )
      {
         // Places the last page from the live count. 30 records give 30 - 30 % 12 = 24. 24 records
         // give 24 - 12 = 12. Twelve or fewer records give 0.
         Subfile1_nRecordCount = subSubfile1_Recordcount();
         if ( Subfile1_nRecordCount > subSubfile1_Recordsperpage( ) )
         {
            if ( ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 ) )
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

      protected void STRUP5G0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // The title column is made read-only here on every request. sendrow_272 passes this field
         // to gx_single_line_edit2 as its enabled flag.
         edtavDocdestitulo_Enabled = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E195G2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Restores the paging state written by RenderHtmlCloseForm. nextpage and the offset
            // logic depend on nRC_Subfile1 and Subfile1_nEOF matching the page the user just saw.
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
            Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
            cmbavUndloccod.Name = cmbavUndloccod_Internalname;
            cmbavUndloccod.CurrentValue = cgiGet( cmbavUndloccod_Internalname);
            // The combo's posted text is parsed as a number. For example, "  3025" becomes 3025,
            // which is unit 3 and location 25 under the encoding used in E195G2.
            AV91UndLoc = (int)(NumberUtil.Val( cgiGet( cmbavUndloccod_Internalname), "."));
            // The number field must lie between 0 and 999999. A value such as 1234567 adds the
            // badnum message, moves focus to the field, zeroes AV90DocNro and sets wbErr, which
            // stops EVT5G2 from running any event.
            if ( ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", "") > Convert.ToDecimal( 999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavDocnro_Internalname;
               wbErr = true;
               AV90DocNro = 0;
            }
            else
            {
               AV90DocNro = (int)(NumberUtil.CToN( cgiGet( edtavDocnro_Internalname), "", ""));
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own. The returnInSub check has no effect on the outcome.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E195G2 */
         E195G2 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      protected void E195G2( )
      {
         /* Start Routine */
         /* Using cursor H005G4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A61ParCod = H005G4_A61ParCod[0];
            A64ParDesE = H005G4_A64ParDesE[0];
            n64ParDesE = H005G4_n64ParDesE[0];
            A53ParTipF = H005G4_A53ParTipF[0];
            n53ParTipF = H005G4_n53ParTipF[0];
            AV84ParTip = A53ParTipF;
            break;
         }
         pr_default.close(2);
         // Fills AV97IndMod and AV98TipEst through out parameters. AV97IndMod is the last value in
         // the title link built by E185G2.
         new pgsp185(context ).execute(  out  AV97IndMod,  out  AV98TipEst) ;
         // The combo is cleared before being refilled, so repeated start-ups do not add duplicate
         // items.
         cmbavUndloccod.removeAllItems();
         /* Using cursor H005G5 */
         pr_default.execute(3);
         while ( (pr_default.getStatus(3) != 101) )
         {
            A296UndNom = H005G5_A296UndNom[0];
            n296UndNom = H005G5_n296UndNom[0];
            A109UndCod = H005G5_A109UndCod[0];
            // When AV94QtdUnd is above 1, a unit-level entry coded as unit times 1000 is added
            // before that unit's locations. For example, unit 3 becomes 3000.
            if ( AV94QtdUnd > 1 )
            {
               AV92UndLoc = (int)(A109UndCod*1000);
               AV93UndLoc = StringUtil.Trim( A296UndNom);
               cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV92UndLoc), 6, 0), AV93UndLoc, 0);
            }
            /* Using cursor H005G6 */
            pr_default.execute(4, new Object[] {A109UndCod});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A306LocCod = H005G6_A306LocCod[0];
               n306LocCod = H005G6_n306LocCod[0];
               A300LocNom = H005G6_A300LocNom[0];
               n300LocNom = H005G6_n300LocNom[0];
               // Encodes unit and location in one integer, which is the combo value and then
               // AV91UndLoc. For example, unit 3 and location 25 give 3*1000+25 = 3025, written as
               // a six-wide string.
               AV92UndLoc = (int)(A109UndCod*1000+A306LocCod);
               // When AV94QtdUnd is 1, the entry shows only the location name. Otherwise it shows
               // the trimmed unit name, a dash and the location name.
               if ( AV94QtdUnd == 1 )
               {
                  cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV92UndLoc), 6, 0), A300LocNom, 0);
               }
               else
               {
                  AV93UndLoc = StringUtil.Trim( A296UndNom) + " - " + A300LocNom;
                  cmbavUndloccod.addItem(StringUtil.Str( (decimal)(AV92UndLoc), 6, 0), AV93UndLoc, 0);
               }
               pr_default.readNext(4);
            }
            pr_default.close(4);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         /* Using cursor H005G7 */
         pr_default.execute(5);
         // Only the first config row is used. Its text value drives the page colour and the extra
         // script.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A526CfgCod = H005G7_A526CfgCod[0];
            A22CfgValC = H005G7_A22CfgValC[0];
            n22CfgValC = H005G7_n22CfgValC[0];
            AV77CfgVal = A22CfgValC;
            break;
         }
         pr_default.close(5);
         // Colour parts are read at fixed positions: characters 1-3, 5-7 and 9-11, skipping the
         // separators between them. For example, "200 150 100 ..." gives red 200, green 150 and
         // blue 100 as the form back colour.
         AV80Cor_Re = (short)(NumberUtil.Val( StringUtil.Substring( AV77CfgVal, 1, 3), "."));
         AV79Cor_Gr = (short)(NumberUtil.Val( StringUtil.Substring( AV77CfgVal, 5, 3), "."));
         AV78Cor_Bl = (short)(NumberUtil.Val( StringUtil.Substring( AV77CfgVal, 9, 3), "."));
         Form.Backcolor = GXUtil.RGB( AV80Cor_Re, AV79Cor_Gr, AV78Cor_Bl);
         // Up to 28 characters starting at position 13 are taken as a script file name.
         // define_styles then writes it as a script tag.
         AV87NomeJa = StringUtil.Substring( AV77CfgVal, 13, 28);
         Form.Jscriptsrc.Add(AV87NomeJa);
         Form.Background = "back.jpg";
         // These captions replace the placeholder text set in initialize_properties before the
         // grid footer writes them.
         lblMensagem1_Caption = "Selecione a localização desejada e clique em OK";
         lblMensagem2_Caption = "Use os botões de navegação ( |< < > >| ) para mudar de página";
         lblMensagem3_Caption = "Para detalhar, clique no título. Use o Shift para abrir nova janela";
      }

      /// <summary>
      /// Runs once per record read by RF5G2. It prepares the display title, sends the row only
      /// inside the current page window, and always advances the record counter.
      /// </summary>
      private void E185G2( )
      {
         /* Load Routine */
         AV81DocDes = StringUtil.Substring( A78DocDesL, 1, 80);
         // A detail link is built only when AV88Origem is "UF". The link passes the record number,
         // AV84ParTip, a fixed marker, the type flag, AV86UndCod and AV97IndMod, all URL-encoded.
         if ( StringUtil.StrCmp(AV88Origem, "UF") == 0 )
         {
            edtavDocdestitulo_Link = formatLink("elneria.aspx") + "?" + UrlEncode("" +A68DocNro) + "," + UrlEncode(StringUtil.RTrim(AV84ParTip)) + "," + UrlEncode(StringUtil.RTrim("ACERVO#")) + "," + UrlEncode(StringUtil.RTrim(A12TidIndM)) + "," + UrlEncode("" +AV86UndCod) + "," + UrlEncode(StringUtil.RTrim(AV97IndMod));
         }
         // The window is offset to offset + 12, counted from 0. For example, with an offset of 12,
         // records 0-11 only raise the counter and records 12-23 are sent.
         if ( ( Subfile1_nCurrentRecord >= Subfile1_nFirstRecordOnPage ) && ( Subfile1_nCurrentRecord < Subfile1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) ) )
         {
            sendrow_272( ) ;
         }
         Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
      }

      protected void E145G2( )
      {
         /* Last Routine */
         subsubfile1_lastpage( ) ;
      }

      protected void E115G2( )
      {
         /* First Routine */
         subsubfile1_firstpage( ) ;
      }

      protected void E135G2( )
      {
         /* Next Routine */
         subsubfile1_nextpage( ) ;
      }

      protected void E125G2( )
      {
         /* Previous Routine */
         subsubfile1_previouspage( ) ;
      }

      protected void E165G2( )
      {
         /* Voltar_Click Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      protected void E155G2( )
      {
         /* Documentos_por_tipo_Click Routine */
         context.wjLoc = formatLink("quariren047.aspx") ;
      }

      /// <summary>
      /// Goes to the record page for the typed number. A typed 42 gives timt051.aspx?42. When the
      /// field is 0, garnorex004 fills the number and one is taken off, so a returned 100 becomes
      /// 99.
      /// </summary>
      protected void E175G2( )
      {
         /* Button2_Click Routine */
         if ( 0 == AV90DocNro )
         {
            new garnorex004(context ).execute( ref  AV90DocNro) ;
            AV90DocNro = (int)(AV90DocNro-1);
         }
         context.wjLoc = formatLink("timt051.aspx") + "?" + UrlEncode("" +AV90DocNro);
      }

      protected void E205G2( )
      {
         /* Bttbtn_enter1_Click Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Writes the selector table: the location combo, the number input and the "=&gt;" button
      /// that posts the 'DOCUMENTO' event. Its e-method then opens the grid.
      /// </summary>
      protected void wb_table2_15_5G2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl15_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl15_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("TableTransparenteComBorda", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "TableTransparenteComBorda") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))) ;
            WriteHtmlText( "\"") ;
            WriteHtmlText( " cellspacing=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))) ;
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
            WriteHtmlTextNl( "<TD>Localização</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_27_idx+"\" onFocus=\"gxonfocus2(this, 16,'',27)\"";
            // The combo's selected value is the current location, padded to width 6.
            // gx_combobox_ctrl marks the option whose left-trimmed value matches it as selected.
            cmbavUndloccod.CurrentValue = StringUtil.Str( (decimal)(AV91UndLoc), 6, 0);
            // With format 2, the option texts are written as they are, and the type "int" makes
            // option values trimmed on both sides.
            gx_combobox_ctrl( cmbavUndloccod, cmbavUndloccod_Internalname, StringUtil.Str( (decimal)(AV91UndLoc), 6, 0), "int", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavUndloccod_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(16);\"", "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_27_idx+"\" onFocus=\"gxonfocus2(this, 17,'',27)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The number input is enabled, so gx_single_line_edit2 writes a normal text input
            // named _DOCNRO, six wide. STRUP5G0 validates it on the next post.
            gx_single_line_edit2( edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV90DocNro), 6, 0, ",", "")), 6, 6, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV90DocNro), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\"", 0, edtavDocnro_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Submit button whose onclick runs the grid-event script, then records the event name,
            // so the form posts 'DOCUMENTO' and EVT5G2 runs E175G2.
            gx_button_ctrl2( 1, bttButton2_Internalname, "=>", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'DOCUMENTO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_15_5G2e( true) ;
         }
         else
         {
            wb_table2_15_5G2e( false) ;
         }
      }

      /// <summary>
      /// Writes the button bar: the four paging buttons, Ok, "Por tipo", help, "Voltar" and a
      /// caption. Its e-method continues with the selector table.
      /// </summary>
      protected void wb_table1_3_5G2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl3_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("TableTransparente", "") != 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "TableTransparente") ;
               WriteHtmlText( "") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))) ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Each paging button's event name matches an EVT5G2 branch once the leading E and
            // trailing dot are removed. For example, E'FIRST'. runs E115G2.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            skipLines( 1) ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Ok posts EENTER., which EVT5G2 reads as ENTER.
            gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttButton1_Internalname, "Por tipo", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'DOCUMENTOS POR TIPO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Reset code 2 makes this a plain button. Script code 3 gives it an onclick that opens
            // help for the lower-cased page name and returns false.
            gx_button_ctrl2( 2, bttBtn_help2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help2_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',27)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttVoltar_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(27), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_27_idx), 4, 0)+");", "", "'HLP_QuariRen065.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextTable";
            StyleString = "";
            /* Text block */
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Relação de documentos ordenados por localização", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen065.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_5G2e( true) ;
         }
         else
         {
            wb_table1_3_5G2e( false) ;
         }
      }

      /// <summary>
      /// Prepares controls and fields without running the page cycle.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override String getresponse( String sGXDynURL )
      {
         // Swaps in a local message list while the page runs and puts the caller's list back
         // afterwards, so messages from this page stay out of the caller's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // sDynURL feeds the BASE tag, and nGotPars 1 marks parameters as already supplied. The
         // page then runs PA, WS and WE in order and finishes with cleanup.
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA5G2( ) ;
         WS5G2( ) ;
         WE5G2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // Writes the theme stylesheet, then one script tag for each entry in Form.Jscriptsrc,
         // walking the collection from index 1.
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // Focus is set only when no user return is pending. GX_FocusControl is the combo from
         // PA5G2, or the number field after a failed range check.
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren065.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input on a new line. The value goes through SendWebValue, while the name
      /// is written as it is.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines( 1) ;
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
      /// Writes the pending messages inside a span. Display mode 2 puts each message on its own
      /// line with a break, and any other mode builds a menu list.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int i ;
         if ( context.GX_msglist.ItemCount > 0 )
         {
            WriteHtmlText( "<span")  ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">");
            if ( nDisplayMode == 2 )
            {
               /* Horizontal layout */
               for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i++ )
               {
                  // With bUseClasses set, type 1 messages get the ErrorMessages class and all
                  // other types get WarningMessages. WB5G0 passes false, so its messages have no
                  // class.
                  if ( bUseClasses && context.GX_msglist.getItemType(i) == 1 )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(i));
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
               }
            }
            else
            {
               /* List layout */
               WriteHtmlText( "<menu>");
               for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i++ )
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
                  WriteHtmlText( context.GX_msglist.getItemText(i));
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
               }
               WriteHtmlText( "</menu>");
            }
            // The list is emptied after it is written, so each message appears only once.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>");
         }
      }

      /// <summary>
      /// Writes a text label. Format 2 leaves out the span wrapper. Format 0 escapes the caption,
      /// format 3 escapes it with spaces kept, and any other format writes it as it is.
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
         string sLabelStyleString;
         // A hidden label gets display:none added before any caller style.
         sLabelStyleString = ((nVisible!=0) ? "" : ";display:none;")+sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sClassString) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sLabelStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sLabelStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         // Script code 1 closes the window, 2 clears the form, 3 opens help and 5 sets and submits
         // an event. With all three inputs empty, gx_start_js_anchor writes no anchor.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            gx_start_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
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
            gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the anchor. User code and built-in code together give a conditional script link,
      /// and either one alone gives a plain script link. With neither, a URL link is used if a URL
      /// is given, otherwise nothing is written.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode))==0) ) )
         {
            if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode))==0) ) )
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
         else if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode))==0) ) )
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

      /// <summary>
      /// Opens a link only for a non-blank URL, adding a target attribute only when a target window
      /// is given.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL))==0) ) )
         {
            WriteHtmlText( "<a href=\"") ;
            WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            WriteHtmlText( "\"") ;
            if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sTargetWnd))==0) ) )
            {
               WriteHtmlText( " target=\"") ;
               WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Closes the anchor only if gx_start_js_anchor opened one under the same inputs, so tags
      /// stay balanced.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode))==0) ) || ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode))==0) ) )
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
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL))==0) ) )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Passes the arguments on with runtime-visible 1. The extra argument sits right after
      /// nVisible in gx_single_line_edit2.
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
      /// Writes a text field. When enabled, or when runtime-enabled is set, it writes an input.
      /// When disabled, it writes a read-only span with the formatted value, plus a hidden input
      /// whenever runtime-enabled is 0. Grid cells take the disabled path.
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
         string sSpanStyleString ;
         string sGXOnClickCode = "" ;
         string sSpanClassString ;
         sSpanStyleString = sStyleString;
         // The input is hidden unless it is visible and either enabled or runtime-enabled is other
         // than 1.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;" );
         // The input branch is skipped only when both enabled flags are 0. This is the read-only
         // case handled below.
         if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
         {
            if ( ! ( ( nVisible == 0 ) && ( ( nVisible != 0 ) || ( nRTVisible == 0 ) ) ) )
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
         // Read-only path: the hidden input keeps the raw value posting back, and the span shows
         // the formatted value.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! ( ( nVisible == 0 ) && ( ( nVisible != 0 ) || ( nRTVisible == 0 ) ) ) )
            {
               // Without a theme, the span uses the normal class. A top-level control gets
               // "Readonly" put in front of the class, and a grid control gets it in front of the
               // read-only class. No prefix is added when the class is empty or already starts
               // with Readonly. For example, Attribute becomes ReadonlyAttribute.
               if ( bHasTheme == 0 )
               {
                  sSpanClassString = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClassString = sClassString;
                  }
                  else
                  {
                     sSpanClassString = "Readonly" + sClassString;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClassString = sROClassString;
                  }
                  else
                  {
                     sSpanClassString = "Readonly" + sROClassString;
                  }
               }
               if ( nFormat != 2 )
               {
                  sSpanStyleString = sSpanStyleString + ((nVisible==0) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sSpanClassString) > 0 )
                  {
                     WriteHtmlText( " class=\"") ;
                     WriteHtmlText( sSpanClassString) ;
                     WriteHtmlText( "\"") ;
                  }
                  if ( StringUtil.Len( sSpanStyleString) > 0 )
                  {
                     WriteHtmlText( " style=\"") ;
                     WriteHtmlText( sSpanStyleString) ;
                     WriteHtmlText( "\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sGXOnClickCode = "GX_js_close();" ;
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sGXOnClickCode = "ClearForm( this.form);" ;
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
                  }
                  else
                  {
                     sGXOnClickCode = "" ;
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
                  // Password values are never shown. The span shows as many asterisks as the field
                  // size.
                  SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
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
      /// Writes a select whose options come from the combo's items, using the same selection and
      /// format rules as gx_combobox_ctrl. When disabled, it also writes a span showing the
      /// description.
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
         string sSpanStyleString ;
         string sGXOnClickCode ;
         string sSpanClassString ;
         int i ;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         sSpanStyleString = sStyleString;
         sStyleString = sStyleString + ( ( ( nVisible == 0 ) || ( nEnabled != 0 ) ) ? "" : ";display:none;" );
         if ( nJScriptCode == 1 )
         {
            sGXOnClickCode = "GX_js_close();return false;" ;
         }
         else if ( nJScriptCode == 2 )
         {
            sGXOnClickCode = "ClearForm( this.form);return false;" ;
         }
         else if ( nJScriptCode == 3 )
         {
            sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
         }
         else if ( nJScriptCode == 5 )
         {
            sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
         }
         else
         {
            sGXOnClickCode = "" ;
         }
         WriteHtmlText( "<select size=") ;
         WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
         WriteHtmlText( " id=\"") ;
         WriteHtmlText( sCtrlName+"\"") ;
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName+"\"") ;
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
         WriteHtmlText( sTags);
         gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
         WriteHtmlTextNl( ">") ;
         for ( i = 1 ; i <= cmbCObjCtrl.ItemCount ; i++ )
         {
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
            }
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)), StringUtil.LTrim( sValue)) == 0 )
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
               SendWebValueSpace( cmbCObjCtrl.getItemText(i) );
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText(i)) ;
            }
            skipLines( 1) ;
         }
         WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sSpanClassString = sClassString;
            }
            else
            {
               sSpanClassString = "Readonly" + sClassString;
            }
            WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"")  ;
            if ( StringUtil.Len( sSpanClassString) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sSpanClassString) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sSpanStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sSpanStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">");
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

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
         string sGXOnClickCode;
         string sSpanClassString;
         int i ;
         sStyleString = (sStyleString+((nVisible!=0) ? "" : ";display:none;"));
         // Enabled combos write a select. Any other value writes a read-only span with the combo
         // description plus a hidden input, so the value still posts back.
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXOnClickCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            WriteHtmlText( "<select size=") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
            WriteHtmlText( " name=\"") ;
            WriteHtmlText( sCtrlName+"\"") ;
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
            WriteHtmlText( sTags);
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
            WriteHtmlTextNl( ">") ;
            for ( i = 1 ; i <= cmbCObjCtrl.ItemCount ; i++ )
            {
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
               }
               // Item and value are left-trimmed before comparing, so a padded value such as "
               // 3025" still matches the item for 3025.
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)), StringUtil.LTrim( sValue)) == 0 )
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
                  SendWebValueSpace( cmbCObjCtrl.getItemText(i) );
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(i)) ;
               }
               skipLines( 1) ;
            }
            WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sSpanClassString = sClassString;
            }
            else
            {
               sSpanClassString = "Readonly" + sClassString;
            }
            WriteHtmlText( "<span id=\"span_" + sCtrlName + "\"")  ;
            if ( StringUtil.Len( sSpanClassString) > 0 )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( sSpanClassString) ;
               WriteHtmlText( "\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\"") ;
               WriteHtmlText( sStyleString) ;
               WriteHtmlText( "\" ") ;
            }
            WriteHtmlText( ">");
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// Writes an event attribute. User code and event code together run the event code only when
      /// the user code is true. User code alone cancels the event when it is false. Event code
      /// alone runs it as it is. With both empty, nothing is written.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode))==0) ) )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"if( ") ;
            if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode))==0) ) )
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
         else if ( ! ( (StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode))==0) ) )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"") ;
            WriteHtmlText( sEventJsCode) ;
            WriteHtmlText( "\"") ;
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
         // Passes the arguments on with an empty tooltip.
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Writes a submit, reset or plain button for reset codes 1, 0 and other. The event name goes
      /// in a gxevent attribute. Disabled buttons are either marked DISABLED or given an onclick
      /// that returns false, depending on the browser type.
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
         string sAccessKeyChar ;
         bool bScriptDisable ;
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
         // An access key marked in the caption is taken out of it. If the caption has none, the
         // tooltip is tried, and a key found there replaces the passed access key.
         sAccessKeyChar = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyChar), "") == 0 )
         {
            sAccessKeyChar = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAccessKeyChar), "") != 0 )
         {
            sAccesskey = sAccessKeyChar;
         }
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName) ;
         WriteHtmlText( "\"") ;
         WriteHtmlText( " value=\"") ;
         WriteHtmlText( sCaption) ;
         WriteHtmlText( "\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
            // Browser type 1 always uses DISABLED, type 2 uses it only from version 5.0 up, and
            // any other type gets the script that cancels the click.
            if ( context.GetBrowserType( ) == 1 )
            {
               bScriptDisable = false;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bScriptDisable = ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") < 0 );
            }
            else
            {
               bScriptDisable = true;
            }
            if ( ! bScriptDisable )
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
               sGXOnClickCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXOnClickCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            // The caller's script runs first. For the grid buttons, that is GX_setgridevent with
            // grid 27 and the current row, followed by the event-setting code from script code 5.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      public override void initialize_properties( )
      {
         // Fixes the control ids that the rendered HTML and the posted names rely on. For example,
         // _UNDLOCCOD is both the combo's id and the name STRUP5G0 reads.
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttButton1_Internalname = "BUTTON1";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttVoltar_Internalname = "VOLTAR";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tbltbl3_Internalname = "TBL3";
         cmbavUndloccod_Internalname = "_UNDLOCCOD";
         edtavDocnro_Internalname = "_DOCNRO";
         bttButton2_Internalname = "BUTTON2";
         tbltbl15_Internalname = "TBL15";
         lblMensagem1_Internalname = "MENSAGEM1";
         lblMensagem2_Internalname = "MENSAGEM2";
         lblMensagem3_Internalname = "MENSAGEM3";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
         edtavDocnro_Jsonclick = "";
         cmbavUndloccod_Jsonclick = "";
         edtDocDesTitu_Jsonclick = "";
         edtDocNro_Jsonclick = "";
         edtTidCod_Jsonclick = "";
         edtDocNomAuto_Jsonclick = "";
         edtavDocdestitulo_Jsonclick = "";
         edtavDocdestitulo_Link = "";
         edtavDocdestitulo_Enabled = 0;
         edtDoeNroSequ_Jsonclick = "";
         subSubfile1_Backstyle = 1;
         lblMensagem3_Caption = "MensagemMensagemMensagemMensagemMensagemMensagemMensagem";
         lblMensagem2_Caption = "Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem";
         lblMensagem1_Caption = "Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem";
         subSubfile1_Titlebackstyle = 1;
         // With class Grid and back colour style 0, rows get class GridOdd and titles get
         // GridTitle.
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Documentos por localização";
      }

      protected void cleanup( )
      {
         // Sends any buffered output first, then closes cursors. Connections are closed only by
         // the instance that created its own context.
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

      public override void initialize( )
      {
         // Resets every request field to its empty value. webExecute calls this before INITWEB, so
         // no state is kept from an earlier use of the instance except what is read again from the
         // posted form.
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "" ;
         GxWebError = 0;
         wbTemp = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "" ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         FormProcess = "" ;
         AV91UndLoc = 0 ;
         nRC_Subfile1 = 0 ;
         Subfile1_nFirstRecordOnPage = 0 ;
         Subfile1_nEOF = 0 ;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         subSubfile1_Backcolorstyle = 0;
         subSubfile1_Backstyle = 0;
         subSubfile1_Class = "";
         subSubfile1_Linesclass = "";
         subSubfile1_Backcolor = 0;
         subSubfile1_Allbackcolor = 0;
         subSubfile1_Internalname = "";
         subSubfile1_Titlebackstyle = 0;
         subSubfile1_Titlebackcolor = 0;
         ClassString = "";
         StyleString = "";
         lblMensagem1_Internalname = "";
         lblMensagem1_Caption = "";
         lblMensagem1_Jsonclick = "";
         lblMensagem2_Internalname = "";
         lblMensagem2_Caption = "";
         lblMensagem2_Jsonclick = "";
         lblMensagem3_Internalname = "";
         lblMensagem3_Caption = "";
         lblMensagem3_Jsonclick = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         nDonePA = 0;
         lblTextblock1_Name = "" ;
         lblMensagem1_Name = "" ;
         lblMensagem2_Name = "" ;
         lblMensagem3_Name = "" ;
         GX_FocusControl = "" ;
         cmbavUndloccod_Internalname = "" ;
         ROClassString = "" ;
         edtDoeNroSequ_Internalname = "" ;
         A110DoeNro = 0 ;
         edtDoeNroSequ_Jsonclick = "" ;
         TempTags = "" ;
         edtavDocdestitulo_Internalname = "" ;
         AV81DocDes = "" ;
         edtavDocdestitulo_Enabled = 0 ;
         edtavDocdestitulo_Link = "" ;
         edtavDocdestitulo_Jsonclick = "" ;
         edtDocNomAuto_Internalname = "" ;
         A77DocNomA = "" ;
         edtDocNomAuto_Jsonclick = "" ;
         edtTidCod_Internalname = "" ;
         A20TidCod = "" ;
         edtTidCod_Jsonclick = "" ;
         edtDocNro_Internalname = "" ;
         A68DocNro = 0 ;
         edtDocNro_Jsonclick = "" ;
         edtDocDesTitu_Internalname = "" ;
         A80DocDesT = "" ;
         edtDocDesTitu_Jsonclick = "" ;
         scmdbuf = "" ;
         // Each cursor result buffer is a one-element array. The cursor loops read element 0 after
         // every execute or readNext.
         H005G2_A78DocDesL = new String[] {""} ;
         H005G2_n78DocDesL = new bool[] {false} ;
         H005G2_A12TidIndM = new String[] {""} ;
         H005G2_n12TidIndM = new bool[] {false} ;
         H005G2_A306LocCod = new short[1] ;
         H005G2_n306LocCod = new bool[] {false} ;
         H005G2_A109UndCod = new short[1] ;
         H005G2_A80DocDesT = new String[] {""} ;
         H005G2_n80DocDesT = new bool[] {false} ;
         H005G2_A68DocNro = new int[1] ;
         H005G2_A20TidCod = new String[] {""} ;
         H005G2_n20TidCod = new bool[] {false} ;
         H005G2_A77DocNomA = new String[] {""} ;
         H005G2_n77DocNomA = new bool[] {false} ;
         H005G2_A110DoeNro = new short[1] ;
         A78DocDesL = "" ;
         n78DocDesL = false ;
         A12TidIndM = "" ;
         n12TidIndM = false ;
         A306LocCod = 0 ;
         n306LocCod = false ;
         A109UndCod = 0 ;
         n80DocDesT = false ;
         n20TidCod = false ;
         n77DocNomA = false ;
         Subfile1_nRecordCount = 0 ;
         H005G3_ASubfile1_ = new int[1] ;
         nDoneStart = 0 ;
         edtavDocnro_Internalname = "" ;
         AV90DocNro = 0 ;
         returnInSub = false ;
         H005G4_A61ParCod = new short[1] ;
         H005G4_A64ParDesE = new String[] {""} ;
         H005G4_n64ParDesE = new bool[] {false} ;
         H005G4_A53ParTipF = new String[] {""} ;
         H005G4_n53ParTipF = new bool[] {false} ;
         A61ParCod = 0 ;
         A64ParDesE = "" ;
         n64ParDesE = false ;
         A53ParTipF = "" ;
         n53ParTipF = false ;
         AV84ParTip = "" ;
         AV97IndMod = "" ;
         AV98TipEst = "" ;
         H005G5_A296UndNom = new String[] {""} ;
         H005G5_n296UndNom = new bool[] {false} ;
         H005G5_A109UndCod = new short[1] ;
         A296UndNom = "" ;
         n296UndNom = false ;
         AV94QtdUnd = 0 ;
         AV92UndLoc = 0 ;
         AV93UndLoc = "" ;
         H005G6_A109UndCod = new short[1] ;
         H005G6_A306LocCod = new short[1] ;
         H005G6_n306LocCod = new bool[] {false} ;
         H005G6_A300LocNom = new String[] {""} ;
         H005G6_n300LocNom = new bool[] {false} ;
         A300LocNom = "" ;
         n300LocNom = false ;
         H005G7_A526CfgCod = new String[] {""} ;
         H005G7_A22CfgValC = new String[] {""} ;
         H005G7_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "" ;
         A22CfgValC = "" ;
         n22CfgValC = false ;
         AV77CfgVal = "" ;
         AV80Cor_Re = 0 ;
         AV79Cor_Gr = 0 ;
         AV78Cor_Bl = 0 ;
         AV87NomeJa = "" ;
         AV88Origem = "" ;
         AV86UndCod = 0 ;
         Subfile1_nCurrentRecord = 0 ;
         tbltbl15_Internalname = "" ;
         cmbavUndloccod_Jsonclick = "" ;
         edtavDocnro_Jsonclick = "" ;
         bttButton2_Internalname = "" ;
         bttButton2_Jsonclick = "" ;
         tbltbl3_Internalname = "" ;
         bttBtn_first_Internalname = "" ;
         bttBtn_first_Jsonclick = "" ;
         bttBtn_previous_Internalname = "" ;
         bttBtn_previous_Jsonclick = "" ;
         bttBtn_next_Internalname = "" ;
         bttBtn_next_Jsonclick = "" ;
         bttBtn_last_Internalname = "" ;
         bttBtn_last_Jsonclick = "" ;
         bttBtn_enter1_Internalname = "" ;
         bttBtn_enter1_Jsonclick = "" ;
         bttButton1_Internalname = "" ;
         bttButton1_Jsonclick = "" ;
         bttBtn_help2_Internalname = "" ;
         bttBtn_help2_Jsonclick = "" ;
         bttVoltar_Internalname = "" ;
         bttVoltar_Jsonclick = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "" ;
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "" ;
         GXt_char8 = "" ;
         // Registers six cursors in order, and their position is the index used by execute and
         // close: 0 grid rows, 1 row count, 2 parameter row, 3 units, 4 locations of a unit, 5
         // config row.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.quariren065__default(),
            new Object[][] {
                new Object[] {
               H005G2_A78DocDesL, H005G2_n78DocDesL, H005G2_A12TidIndM, H005G2_n12TidIndM, H005G2_A306LocCod, H005G2_n306LocCod, H005G2_A109UndCod, H005G2_A80DocDesT, H005G2_n80DocDesT, H005G2_A68DocNro,
               H005G2_A20TidCod, H005G2_n20TidCod, H005G2_A77DocNomA, H005G2_n77DocNomA, H005G2_A110DoeNro
               }
               , new Object[] {
               H005G3_ASubfile1_
               }
               , new Object[] {
               H005G4_A61ParCod, H005G4_A64ParDesE, H005G4_n64ParDesE, H005G4_A53ParTipF, H005G4_n53ParTipF
               }
               , new Object[] {
               H005G5_A296UndNom, H005G5_n296UndNom, H005G5_A109UndCod
               }
               , new Object[] {
               H005G6_A109UndCod, H005G6_A306LocCod, H005G6_A300LocNom, H005G6_n300LocNom
               }
               , new Object[] {
               H005G7_A526CfgCod, H005G7_A22CfgValC, H005G7_n22CfgValC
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
      /// Rows sent on the last render, taken from the hidden field on POST. subsubfile1_nextpage
      /// moves on only when this equals the page size.
      /// </summary>
      private short nRC_Subfile1 ;
      /// <summary>
      /// 1 once the grid cursor was read to the end, else 0. It travels in a hidden field and
      /// blocks moving past the last page.
      /// </summary>
      private short Subfile1_nEOF ;
      /// <summary>
      /// wbStart and wbEnd are set to 27 by RF5G2 to make WB5G0 write the grid header and footer.
      /// They are set to -1 and 0 after use.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short nDonePA ;
      private short A110DoeNro ;
      private short A306LocCod ;
      private short A109UndCod ;
      private short nDoneStart ;
      private short A61ParCod ;
      private short AV94QtdUnd ;
      private short AV80Cor_Re ;
      private short AV79Cor_Gr ;
      private short AV78Cor_Bl ;
      private short AV86UndCod ;
      private short nGXWrapped ;
      /// <summary>
      /// Number of the next grid row to write, starting at 1. sendrow_272 increments it, and after
      /// a refresh it is one more than the rows sent.
      /// </summary>
      private short nGXsfl_27_idx=1 ;
      private int idxLst ;
      /// <summary>
      /// Combined unit-and-location code, unit times 1000 plus location. It is the cursor
      /// parameter, the combo selection and the value compared against the hidden field.
      /// </summary>
      private int AV91UndLoc ;
      /// <summary>
      /// Zero-based index of the first record shown. The paging routines change it in steps of 12,
      /// and it resets to 0 when the location changes.
      /// </summary>
      private int Subfile1_nFirstRecordOnPage ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int edtavDocdestitulo_Enabled ;
      private int A68DocNro ;
      private int Subfile1_nRecordCount ;
      private int AV90DocNro ;
      private int AV92UndLoc ;
      /// <summary>
      /// Counts every record read in the current refresh, including those before the page offset.
      /// E185G2 compares it with the page window.
      /// </summary>
      private int Subfile1_nCurrentRecord ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      private String sPrefix ;
      /// <summary>
      /// Four-digit, zero-padded form of the row number, used as the suffix of the grid control
      /// names. For row 7 it is "0007".
      /// </summary>
      private String sGXsfl_27_idx="0001" ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String subSubfile1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String ClassString ;
      private String StyleString ;
      private String lblMensagem1_Internalname ;
      private String lblMensagem1_Caption ;
      private String lblMensagem1_Jsonclick ;
      private String lblMensagem2_Internalname ;
      private String lblMensagem2_Caption ;
      private String lblMensagem2_Jsonclick ;
      private String lblMensagem3_Internalname ;
      private String lblMensagem3_Caption ;
      private String lblMensagem3_Jsonclick ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblMensagem1_Name ;
      private String lblMensagem2_Name ;
      private String lblMensagem3_Name ;
      private String GX_FocusControl ;
      private String cmbavUndloccod_Internalname ;
      private String ROClassString ;
      private String edtDoeNroSequ_Internalname ;
      private String edtDoeNroSequ_Jsonclick ;
      private String TempTags ;
      private String edtavDocdestitulo_Internalname ;
      private String AV81DocDes ;
      private String edtavDocdestitulo_Link ;
      private String edtavDocdestitulo_Jsonclick ;
      private String edtDocNomAuto_Internalname ;
      private String A77DocNomA ;
      private String edtDocNomAuto_Jsonclick ;
      private String edtTidCod_Internalname ;
      private String A20TidCod ;
      private String edtTidCod_Jsonclick ;
      private String edtDocNro_Internalname ;
      private String edtDocNro_Jsonclick ;
      private String edtDocDesTitu_Internalname ;
      private String A80DocDesT ;
      private String edtDocDesTitu_Jsonclick ;
      private String scmdbuf ;
      private String A78DocDesL ;
      private String A12TidIndM ;
      private String edtavDocnro_Internalname ;
      private String A64ParDesE ;
      private String A53ParTipF ;
      private String AV84ParTip ;
      private String AV97IndMod ;
      private String AV98TipEst ;
      private String A296UndNom ;
      private String AV93UndLoc ;
      private String A300LocNom ;
      private String A526CfgCod ;
      private String A22CfgValC ;
      private String AV77CfgVal ;
      private String AV87NomeJa ;
      private String AV88Origem ;
      private String tbltbl15_Internalname ;
      private String cmbavUndloccod_Jsonclick ;
      private String edtavDocnro_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String tbltbl3_Internalname ;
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
      private String bttBtn_help2_Internalname ;
      private String bttBtn_help2_Jsonclick ;
      private String bttVoltar_Internalname ;
      private String bttVoltar_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private bool addContentType ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted value fails validation. EVT5G2 then skips every event.
      /// </summary>
      private bool wbErr ;
      private bool n78DocDesL ;
      private bool n12TidIndM ;
      private bool n306LocCod ;
      private bool n80DocDesT ;
      private bool n20TidCod ;
      private bool n77DocNomA ;
      private bool returnInSub ;
      private bool n64ParDesE ;
      private bool n53ParTipF ;
      private bool n296UndNom ;
      private bool n300LocNom ;
      private bool n22CfgValC ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavUndloccod ;
      private IDataReader H005G2 ;
      /// <summary>
      /// Gives access to the six cursors registered in initialize, each addressed by its position.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] H005G2_A78DocDesL ;
      private bool[] H005G2_n78DocDesL ;
      private String[] H005G2_A12TidIndM ;
      private bool[] H005G2_n12TidIndM ;
      private short[] H005G2_A306LocCod ;
      private bool[] H005G2_n306LocCod ;
      private short[] H005G2_A109UndCod ;
      private String[] H005G2_A80DocDesT ;
      private bool[] H005G2_n80DocDesT ;
      private int[] H005G2_A68DocNro ;
      private String[] H005G2_A20TidCod ;
      private bool[] H005G2_n20TidCod ;
      private String[] H005G2_A77DocNomA ;
      private bool[] H005G2_n77DocNomA ;
      private short[] H005G2_A110DoeNro ;
      private IDataReader H005G3 ;
      private int[] H005G3_ASubfile1_ ;
      private IDataReader H005G4 ;
      private short[] H005G4_A61ParCod ;
      private String[] H005G4_A64ParDesE ;
      private bool[] H005G4_n64ParDesE ;
      private String[] H005G4_A53ParTipF ;
      private bool[] H005G4_n53ParTipF ;
      private IDataReader H005G5 ;
      private String[] H005G5_A296UndNom ;
      private bool[] H005G5_n296UndNom ;
      private short[] H005G5_A109UndCod ;
      private IDataReader H005G6 ;
      private short[] H005G6_A109UndCod ;
      private short[] H005G6_A306LocCod ;
      private bool[] H005G6_n306LocCod ;
      private String[] H005G6_A300LocNom ;
      private bool[] H005G6_n300LocNom ;
      private IDataReader H005G7 ;
      private String[] H005G7_A526CfgCod ;
      private String[] H005G7_A22CfgValC ;
      private bool[] H005G7_n22CfgValC ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      private GXWebForm Form ;
   }

}
