/*
 * Serves one web page that lists documents of a chosen type whose title lies between two bounds
 * built from the typed title start, ten rows per page, with first, previous, next and last
 * buttons. A request runs through webExecute or getresponse: PA9L2 fills the type combo, WS9L2
 * restores posted values through STRUP9L0 and lets EVT9L2 move the page start for the pressed
 * button, and WE9L2 either redirects or calls RF9L2 to load rows. RF9L2 rebuilds the bounds in
 * E189L2, walks cursor H009L3 and hands each record to E199L2, which builds the display values and
 * calls sendrow_312 only for records inside the current window. The first WB9L0 call of a request
 * writes the page head, navigation bar, filters and grid header, and the wbLoad, wbStart and wbEnd
 * flags decide which of those parts a later call writes. Page start, rows sent, end-of-data flag,
 * caller URL and last rendered type travel between requests in hidden fields written by
 * RenderHtmlCloseForm9L2.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// Web panel that lists documents of one type whose title falls in a range built from the typed
   /// title start, ten rows per page.
   /// </summary>
   public class quariren078b : GXHttpHandler
   {
      /// <summary>
      /// Standalone entry. The handler owns its context and closes its connections in cleanup.
      /// </summary>
      public quariren078b( )
      {
         // The context created here belongs to this instance. LoadDataStores registers the
         // configured data stores in it, so that GetDataStore("Default") on the next line can find
         // the store named "Default". The cursors themselves run through pr_default, which
         // initialize builds on this same context.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // With IsMain true, cleanup closes the context's connections at the end of each request,
         // because no caller is left to do it.
         IsMain = true;
      }

      /// <summary>
      /// Embedded entry. It shares the caller's context, and IsMain = false leaves connection
      /// closing to the caller.
      /// </summary>
      public quariren078b( IGxContext context )
      {
         // No data stores are loaded on this path. The lookup on the following lines uses whatever
         // the caller's context already holds, and cursors opened later share the caller's
         // connections.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing is released here. Cursors are closed as each routine finishes with them, and
      /// connection closing is left to cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// This is the programmatic entry point. It runs the same pipeline as an HTTP request through
      /// executePrivate and webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         // webExecute creates the objects, resets all state and then renders, so each execute call
         // starts from the values set in initialize.
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo must exist before initialize and PA9L2 run. PA9L2 adds one item per document
         // type to it, and STRUP9L0 reads its posted value back. createObjects runs first in both
         // webExecute and setparameters for that reason.
         dynavTidcod = new GXCombobox();
      }

      /// <summary>
      /// Reads the first URL parameter only when none were supplied by a wrapping call.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         // webExecute checks this value after INITWEB and again after PA9L2. Only 0 lets rendering
         // go on.
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      /// <summary>
      /// Full request pipeline: load the combo, read and handle the posted event, then render.
      /// cleanup runs in every case to flush output and close cursors.
      /// </summary>
      public override void webExecute( )
      {
         // Objects are created first and then initialize resets every field, which also sets
         // nDonePA back to 0. PA9L2 therefore fills the combo again on each webExecute call.
         // initialize also builds pr_default, which PA9L2 needs for its combo cursor.
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // PA9L2 must run before WS9L2. Through initialize_properties it sets
            // dynavTidcod_Internalname to "_TIDCOD", and STRUP9L0 inside WS9L2 reads the posted
            // type under exactly that name.
            PA9L2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0 ;
               // Keeping this at 0 makes sendrow_312 render the call number column read-only, as a
               // hidden field plus a span, on every row.
               edtavChamada_Enabled = 0;
               // WS9L2 restores the posted paging state and runs the pressed button's handler.
               // That handler may move Subfile1_nFirstRecordOnPage or set a pending redirect
               // before any row is read.
               WS9L2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  // WE9L2 is where rows are actually loaded and the page is finished, or where a
                  // pending redirect or return is carried out instead.
                  WE9L2( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the page head. A Content-Type meta tag is added only when the form's http-equiv
      /// list has none. A supplied one also sets the response content type.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         // text/html is only the default. A Content-Type entry in Form.Metaequiv replaces it
         // further down. The no-cache header asks browsers not to reuse a stored copy, so each
         // post returns a page built from the current paging state.
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // Form.Meta is indexed from 1. By the time this runs, START9L2 has added three entries,
         // so at least those three meta tags are written.
         idxLst = 1;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            // The name is written as given. Only the content passes through SendWebValue.
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         // addContentType starts true and turns false for any entry whose name lower-cases to
         // "content-type". If several match, the last one processed sets the response content
         // type.
         addContentType = true;
         while ( idxLst <= Form.Metaequiv.ItemCount )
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
            // The default charset meta is written only when no Content-Type entry was supplied.
            // This keeps a supplied one from being contradicted.
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         // This second pass writes every http-equiv entry, including a supplied Content-Type one.
         // That entry therefore appears exactly once, here.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Backup do Mih078") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. A BASE tag therefore appears only when the page is
         // rendered inside another response, and it makes the relative script, style and form URLs
         // resolve against that address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles writes the theme stylesheet and any scripts listed in Form.Jscriptsrc
         // before the fixed script list below, so those come first in the head.
         define_styles( ) ;
         // Each static script path passes through convertURL before it is written, the same way
         // the stylesheet and the form action are handled.
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
         WriteHtmlText( "") ;
         WriteHtmlTextNl( "</head>") ;
         // Form-wide key and load handlers wired into the body tag.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         WriteHtmlText( "<body") ;
         // The background attribute is written only for a non-blank Form.Background. E209L2 sets
         // it to "back.jpg" on each request, so a normal render includes it.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( Form.Background)) != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         // Form.Backcolor holds the colour that E209L2 built from the configuration value.
         // BuildHTMLColor turns it into the bgcolor attribute.
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page, which is why all paging state travels in hidden
         // fields.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren078b.aspx")+"\">") ;
         // EVT9L2 reads these three names back on the next POST. They are written empty here.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Hidden fields carry the state needed on the next POST: the rendered document type, the row
      /// count, the caller URL, the page start and the end-of-data flag.
      /// </summary>
      protected void RenderHtmlCloseForm9L2( )
      {
         /* Send hidden variables. */
         gx_hidden_field( "GXH__TIDCOD", StringUtil.RTrim( AV82TidCod));
         // The row count is written with at most 4 digits and no decimals, so 10 rows become "10".
         // STRUP9L0 reads it back with CToN, and subsubfile1_nextpage compares it with the page
         // size.
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // With the page starting at record 20 this writes "20". STRUP9L0 restores it on the next
         // POST, which is how the position in the list survives between requests.
         gx_hidden_field( "Subfile1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nFirstRecordOnPage), 6, 0, ",", "")));
         // The flag is 0 or 1 and is written as one digit. RF9L2 sets it, and the NEXT handler
         // reads it after the next POST.
         gx_hidden_field( "Subfile1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Subfile1_nEOF), 1, 0, ",", "")));
         WriteHtmlTextNl( "</form>") ;
         // include_jscripts runs after the form is closed, so its focus call can find the form
         // controls already in the document.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Writes the page layout once. On later calls, with wbLoad set, it only re-enters the nested
      /// table writers with wbgen false, so no markup is written again.
      /// </summary>
      protected void WB9L0( )
      {
         // wbLoad is false only until the first WB9L0 call of the request finishes. START9L2
         // clears it again for each request.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            // The title label is written inside its own paragraph before the navigation bar.
            WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "Title";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Listagem do acervo por tipo de documento", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
            // Writing the navigation bar starts a chain: wb_table1_5_9L2 calls wb_table1_5_9L2e,
            // which writes the messages and calls wb_table2_17_9L2 for the filters, which ends in
            // wb_table2_17_9L2e with the grid blocks.
            wb_table1_5_9L2( true) ;
         }
         else
         {
            // With wbgen false the same chain still reaches wb_table2_17_9L2e. Its grid blocks
            // depend on wbStart and wbEnd, not on wbgen, and this is how the final call from RF9L2
            // closes the grid without repeating the head.
            wb_table1_5_9L2( false) ;
         }
      }

      protected void wb_table1_5_9L2e( bool wbgen )
      {
         // wbgen controls only the markup of this part. On later calls it writes nothing and just
         // passes control on down the chain.
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
            /* Multiple line edit */
            ClassString = "ErrorViewer";
            StyleString = "";
            // Pending messages are written here and then cleared. Because RF9L2 runs E189L2 before
            // the first WB9L0 call, the "Informe a expressão inicial" message added for an empty
            // title is already in the list when this runs.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
            wb_table2_17_9L2( true) ;
         }
         else
         {
            wb_table2_17_9L2( false) ;
         }
      }

      protected void wb_table2_17_9L2e( bool wbgen )
      {
         // Only the paragraph tags depend on wbgen. The two grid blocks below are controlled by
         // wbStart and wbEnd.
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P align=left>") ;
         }
         // Grid header block. It runs once per render because wbStart is reset to -1 right after.
         if ( wbStart == 31 )
         {
            wbStart = -1;
            /* Subfile heading */
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               // initialize_properties sets style 0 and class "Grid", so this is the branch that
               // runs: the background style becomes 0 and the lines class becomes "GridOdd".
               subSubfile1_Backstyle = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0;
               // Uniform style copies subSubfile1_Allbackcolor, which initialize sets to 0.
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               // Table style marks the background as set and uses white for every row.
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
               // Report style picks the class from the parity of nGXsfl_31_idx. When the header is
               // written the index is still 1, so this branch takes the odd case.
               if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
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
            // The table id is "SUBFILE1" from initialize_properties. The constant checks that
            // follow are always true, so class="Grid" and rules="all" are always written.
            WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            sStyleString = "";
            if ( StringUtil.StrCmp("Grid", "") != 0 )
            {
               WriteHtmlText( " class=\""+"Grid"+""+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
            if ( ! ( ( StringUtil.StrCmp("all", "") == 0 ) || ( StringUtil.StrCmp("all", "none") == 0 ) ) )
            {
               WriteHtmlText( " rules=\""+"all"+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            // The header row follows directly. Its class is worked out separately from the row
            // class computed above.
            WriteHtmlTextNl( ">") ;
            /* Subfile titles */
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               // With style 0 and class "Grid", the header cells get class "GridTitle" and style
               // "background:transparent;".
               subSubfile1_Titlebackstyle = 0;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Title";
               }
            }
            else
            {
               // Any other background style gives a styled title. Only the uniform style also
               // copies the shared background colour.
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
            // Each header cell repeats the same class and style computation. The labels are sent
            // in the same order as the cells in sendrow_312: title, author, type, call number,
            // document number and the hidden plain title.
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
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
            SendWebValue( "Título") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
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
            SendWebValue( "Autor") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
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
            SendWebValue( "Tipo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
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
            SendWebValue( "Chamada") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
            sClassString = subSubfile1_Linesclass;
            // The number column's header is right-aligned to match its right-aligned data cell in
            // sendrow_312.
            WriteHtmlText( "<th align=\""+"RIGHT"+"\""+" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Documento") ;
            WriteHtmlTextNl( "</th>") ;
            // The sixth header cell is hidden to match its hidden data column.
            sStyleString = "display:none;"+((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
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
            SendWebValue( "Título sem acento") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 31 )
         {
            // wbEnd goes back to 0 at once, so the closing block runs only once even if WB9L0 is
            // called again.
            wbEnd = 0;
            // nRC_Subfile1 is the number of rows actually sent (the index is one past the last
            // row). It is posted back so NEXT can tell whether the page was full.
            nRC_Subfile1 = (short)(nGXsfl_31_idx-1);
            // The grid table is closed, and then the three help captions set by E209L2 are written
            // below it.
            WriteHtmlText( "</table>") ;
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblMensagem1_Internalname, 1, 1, 0, lblMensagem1_Caption, "", "", 0, lblMensagem1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlText( "<BR>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblMensagem2_Internalname, 1, 1, 0, lblMensagem2_Caption, "", "", 0, lblMensagem2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlText( "<BR>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblMensagem3_Internalname, 1, 1, 0, lblMensagem3_Caption, "", "", 0, lblMensagem3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlText( "</P>") ;
         }
         // wbLoad is set on every call, so later WB9L0 calls in the same request skip the head and
         // the top tables.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags for a fresh response and keeps the caller URL across postbacks.
      /// </summary>
      protected void START9L2( )
      {
         // These four flags decide which parts of the page WB9L0 writes. Resetting them makes the
         // next render start from the page head.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // These entries become meta tags in RenderHtmlHeaders, which runs later during WE9L2.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Backup do Mih078", 0) ;
         // An empty wjLoc means no redirect is pending. The HOME and VOLTAR handlers set it, and
         // WE9L2 redirects when it is not empty.
         context.wjLoc = "";
         // WE9L2 and include_jscripts check this value. 1 means the page should return to its
         // caller instead of rendering.
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL comes from the hidden field written by RenderHtmlCloseForm9L2.
         // Only the first GET takes it from the Referer header.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( ) ;
         }
         // wbErr must be false for EVT9L2 to dispatch an event.
         wbErr = false;
         // STRUP9L0 runs before EVT9L2 because it restores the posted page start, end flag, row
         // count and filter values that the event handlers then adjust.
         STRUP9L0( ) ;
      }

      protected void WS9L2( )
      {
         START9L2( ) ;
         // Events run only after START9L2 has restored the state they change.
         EVT9L2( ) ;
      }

      /// <summary>
      /// Reads the posted event name and runs the matching handler. Nothing happens on GET or when
      /// a redirect, return or error is already pending.
      /// </summary>
      protected void EVT9L2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp("", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name dispatches nothing. The values restored by STRUP9L0 stay as
               // they are, and WE9L2 reloads the same page.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Event names carry a type prefix and a suffix. "E'NEXT'." gives type "E", then
                  // the trailing "." is stripped to leave "'NEXT'", quotes included.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Only the first character is removed here. For "E'NEXT'." this leaves
                  // "'NEXT'.", whose trailing "." is handled below.
                  sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
                  // A posted document type that differs from the one last rendered resets paging
                  // to the first record, so a new filter never opens mid-list.
                  if ( StringUtil.StrCmp(cgiGet( "GXH__TIDCOD"), AV82TidCod) != 0 )
                  {
                     Subfile1_nFirstRecordOnPage = 0;
                  }
                  // Only events of type "E" are dispatched. Any other prefix just falls through
                  // and is marked handled.
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                        // A refresh needs no handler of its own, because WE9L2 always reloads the
                        // rows with the current filter and page start.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           // FIRST only moves the window back to record 0. The rows themselves are
                           // loaded later by WE9L2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E119L2 */
                           E119L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'PREVIOUS'") == 0 )
                        {
                           // PREVIOUS steps the window back ten records, using the page start
                           // restored from the hidden field.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E129L2 */
                           E129L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NEXT'") == 0 )
                        {
                           // NEXT uses the row count and end flag posted from the previous render.
                           // If that render showed 10 rows and did not reach the end, the start
                           // moves from 0 to 10.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E139L2 */
                           E139L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LAST'") == 0 )
                        {
                           // LAST recounts the matches with the current bounds before it places
                           // the window.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E149L2 */
                           E149L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           // OK needs no separate load step. Resetting the start to 0 is enough,
                           // because WE9L2 reloads from there.
                           context.wbHandled = 1;
                           // OK applies the typed filter from the first record.
                           Subfile1_nFirstRecordOnPage = 0;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              // On OK with a changed document type, the Enter routine is skipped.
                              // The refresh in WE9L2 then reloads the list with the new type.
                              if ( StringUtil.StrCmp(cgiGet( "GXH__TIDCOD"), AV82TidCod) != 0 )
                              {
                                 Rfr0gs = true;
                              }
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: E159L2 */
                                 E159L2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'HOME'") == 0 )
                        {
                           // HOME and VOLTAR both set the same redirect target. WE9L2 then
                           // redirects and loads no rows.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E169L2 */
                           E169L2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E179L2 */
                           E179L2 ();
                        }
                     }
                     else
                     {
                        // Names without the trailing "." are treated as grid-row events with a
                        // 4-character row suffix. No handler follows for them here.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-4);
                     }
                  }
                  // Any non-empty event name is marked as handled, including names that match no
                  // handler.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Ends the request. A pending user return closes the window or goes back to the caller. A
      /// pending link redirects. Otherwise the grid is refreshed and the form closed.
      /// </summary>
      protected void WE9L2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp("", context.sCallerURL) == 0 )
            {
               // With no caller URL to return to, the page closes its own window instead.
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               // A return with a caller URL goes back to that URL. STRUP9L0 restored it from the
               // hidden field, or START9L2 took it from the Referer header on a GET.
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            if ( StringUtil.StrCmp("", context.wjLoc) != 0 )
            {
               // wjLoc is cleared right after the redirect, so nothing later in the request
               // redirects a second time.
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // Rfr0gs is set before the reload. The ENTER branch in EVT9L2 sets it only to
               // decide whether to skip the Enter routine.
               Rfr0gs = true;
               // Refresh can itself set a return or redirect, so both are checked again afterwards
               // before the form is closed.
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
               else
               {
                  if ( StringUtil.StrCmp("", context.wjLoc) != 0 )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "";
                  }
                  else
                  {
                     // The hidden paging fields and the closing tags are written only when the
                     // page was rendered normally, not when it redirected or returned.
                     RenderHtmlCloseForm9L2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs once per handler instance (nDonePA). It names the controls and fills the document
      /// type combo from cursor H009L2.
      /// </summary>
      protected void PA9L2( )
      {
         // initialize sets nDonePA back to 0, so on each webExecute call this block fills the
         // combo again from the database.
         if ( nDonePA == 0 )
         {
            lblTextblock4_Name = "Textblock4";
            lblTextblock2_Name = "Textblock2";
            // The combo's Name "_TIDCOD" matches the internal name that initialize_properties
            // gives it. STRUP9L0 reads the posted type under that name.
            dynavTidcod.Name = "_TIDCOD";
            dynavTidcod.Height = 1;
            dynavTidcod.WebTags = "";
            /* Using cursor H009L2 */
            pr_default.execute(0);
            // Status 101 means the cursor has no more rows. Every document type becomes one combo
            // entry with its code as value and its description as text.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each document type row adds one combo item. If the cursor returns no rows, the
               // combo stays empty.
               dynavTidcod.addItem(H009L2_A20TidCod[0], H009L2_A2TidDes[0], 0);
               pr_default.readNext(0);
            }
            // Cursor 0 is closed once all its rows are read, before the next cursor is used.
            pr_default.close(0);
            lblTextblock3_Name = "Textblock3";
            lblTextblock5_Name = "Textblock5";
            lblMensagem1_Name = "Mensagem1";
            lblMensagem2_Name = "Mensagem2";
            lblMensagem3_Name = "Mensagem3";
            // initialize_properties sets the control ids, including dynavTidcod_Internalname,
            // which the focus assignment below needs.
            initialize_properties( ) ;
            // Initial focus goes to the document type combo.
            GX_FocusControl = dynavTidcod_Internalname;
            // Setting the flag keeps a second call in the same request, for example from
            // getresponse, from adding the combo items twice.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes one grid row, then advances the row index and renames every row control with the
      /// new 4-digit suffix. Row 3 becomes "_CHAMADA_0003" and so on.
      /// </summary>
      protected void sendrow_312( )
      {
         // WB9L0 is called first so the page head and grid header are written before the first
         // row. wbLoad stops them being written a second time.
         WB9L0( ) ;
         // Guards against writing more than a page of rows, even if called again after the tenth.
         if ( nGXsfl_31_idx <= subSubfile1_Recordsperpage( ) )
         {
            // With the default style 0 every row gets class "GridOdd" and a transparent
            // background.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subSubfile1_Backstyle = 0;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subSubfile1_Backstyle = 0;
               // The uniform style gives every row the same class and the shared background
               // colour.
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               /* Table style subfile background logic. */
               subSubfile1_Backstyle = 1;
               // The table style gives every row class "GridOdd" on a white background.
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subSubfile1_Backstyle = 1;
               // In report style the row parity picks the "Even" or "Odd" class. Both branches set
               // the same white background.
               if ( ((int)((nGXsfl_31_idx) % (2))) == 0 )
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
            /* Start of row */
            sClassString = subSubfile1_Linesclass;
            // Only the "none" style forces a transparent row background.
            sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "");
            // The tr tag takes the class and style worked out just above. Empty values are left
            // out instead of being written as empty attributes.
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
            // Each cell writes a style attribute only when sStyleString is not empty. For the
            // visible cells it is empty.
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            /* Single line edit */
            ClassString = "ReadonlyAttribute";
            StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
            ROClassString = ClassString;
            // The title is read-only because both enabled flags are 0, so gx_single_line_edit2
            // writes a hidden field named "_DOCDESTITULO_0001" for row 1 and then a span. With
            // parent id 31 the span uses ROClassString "ReadonlyAttribute", which already starts
            // with "Readonly". With no script code the span wraps the value in a plain link to
            // edtavDocdestitulo_Link.
            gx_single_line_edit2( edtavDocdestitulo_Internalname, StringUtil.RTrim( AV81DocDes), 79, 80, 1, 0, 0, 0, 0, 0, edtavDocdestitulo_Link, "", StyleString, ClassString, ROClassString, StringUtil.RTrim( StringUtil.Format( AV81DocDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtavDocdestitulo_Jsonclick, "", 31, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</td>") ;
            /* Subfile cell */
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            /* Single line edit */
            ClassString = "ReadonlyAttribute";
            StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
            ROClassString = ClassString;
            // The author cell takes the same read-only path as the title, but with no link, so no
            // anchor is written. The value is the name E199L2 found, or a single space.
            gx_single_line_edit2( edtavNomautor_Internalname, StringUtil.RTrim( AV99NomAut), 79, 250, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( StringUtil.Format( AV99NomAut, StringUtil.Replicate( "X", 252))), "", 0, edtavNomautor_Jsonclick, "", 31, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</td>") ;
            /* Subfile cell */
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            /* Single line edit */
            ClassString = "ReadonlyAttribute";
            StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
            ROClassString = ClassString;
            // The type code comes straight from the cursor row, not from the combo. It is shown
            // read-only with size 7 and maxlength 3.
            gx_single_line_edit2( edtTidCod_Internalname, StringUtil.RTrim( A20TidCod), 7, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( StringUtil.Format( A20TidCod, "@!")), "", 0, edtTidCod_Jsonclick, "", 31, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</td>") ;
            /* Subfile cell */
            sStyleString = "";
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 28,'',31)\"";
            /* Single line edit */
            ClassString = "ReadonlyAttribute";
            StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
            ROClassString = ClassString;
            // The call number field is rendered read-only (edtavChamada_Enabled is 0).
            // gx_single_line_edit2 then writes it as a hidden field plus a visible span, so the
            // value still posts back.
            gx_single_line_edit2( edtavChamada_Internalname, StringUtil.RTrim( AV98Chamad), 29, 30, 1, 0, edtavChamada_Enabled, 0, 0, 0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( StringUtil.Format( AV98Chamad, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(28);\"", 0, edtavChamada_Jsonclick, "", 31, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</td>") ;
            /* Subfile cell */
            sStyleString = "";
            // The document number cell is right-aligned, matching its header.
            WriteHtmlText( "<td valign=top align=\""+"RIGHT"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            /* Single line edit */
            ClassString = "ReadonlyAttribute";
            StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
            ROClassString = ClassString;
            // The document number is sent unformatted as the value and with mask "ZZZZZ9" as the
            // display. For example, 42 displays right-aligned with leading blanks suppressed.
            gx_single_line_edit2( edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A68DocNro), 6, 0, ",", "")), 11, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, ROClassString, StringUtil.Format( (decimal)(A68DocNro), "ZZZZZ9"), "", 0, edtDocNro_Jsonclick, "", 31, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</td>") ;
            /* Subfile cell */
            sStyleString = "display:none;";
            // This cell is hidden by its own style, matching the hidden header cell, and its
            // control also writes only a hidden input.
            WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
            ROClassString = ClassString;
            // Visible and enabled flags of 0 with RT flags of 0 make gx_single_line_edit2 emit
            // this column as a hidden input only.
            gx_single_line_edit2( edtDocDesTitu_Internalname, StringUtil.RTrim( A80DocDesT), 57, 58, 0, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A80DocDesT, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtDocDesTitu_Jsonclick, "", 31, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</tr>") ;
            // The index moves on only after a row has been written. This makes RF9L2's loop stop
            // after ten rows sent, however many records were skipped before them.
            nGXsfl_31_idx = (short)(nGXsfl_31_idx+1);
            // Pads the row number to 4 digits. 12 becomes "0012", which keeps control names
            // aligned with the hidden nRC_Subfile1 count.
            sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)), 4, "0");
            // Each control of the next row gets the new suffix, for example "DOCNRO_0002", before
            // its value is written.
            edtavDocdestitulo_Internalname = "_DOCDESTITULO_"+sGXsfl_31_idx;
            edtavNomautor_Internalname = "_NOMAUTOR_"+sGXsfl_31_idx;
            edtTidCod_Internalname = "TIDCOD_"+sGXsfl_31_idx;
            edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_31_idx;
            edtDocNro_Internalname = "DOCNRO_"+sGXsfl_31_idx;
            edtDocDesTitu_Internalname = "DOCDESTITU_"+sGXsfl_31_idx;
         }
         /* End function sendrow_312 */
      }

      protected void Refresh( )
      {
         // Refresh is just the entry point WE9L2 uses to reload. All the work is done in RF9L2.
         RF9L2( ) ;
      }

      /// <summary>
      /// Loads one page. It resets the row index to 1 and the row control names to suffix "0001",
      /// then walks cursor H009L3 from its first record.
      /// </summary>
      protected void RF9L2( )
      {
         // Setting wbStart to 31 first makes the next WB9L0 call write the grid header, whether
         // that call comes from the first sendrow_312 or from the end of this method.
         wbStart = 31;
         /* Execute user event: E189L2 */
         E189L2 ();
         // The index and control names start at row 1 with suffix "0001", so the first row sent
         // gets names such as "TIDCOD_0001".
         nGXsfl_31_idx = 1;
         sGXsfl_31_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)), 4, "0");
         edtavDocdestitulo_Internalname = "_DOCDESTITULO_"+sGXsfl_31_idx;
         edtavNomautor_Internalname = "_NOMAUTOR_"+sGXsfl_31_idx;
         edtTidCod_Internalname = "TIDCOD_"+sGXsfl_31_idx;
         edtavChamada_Internalname = "_CHAMADA_"+sGXsfl_31_idx;
         edtDocNro_Internalname = "DOCNRO_"+sGXsfl_31_idx;
         edtDocDesTitu_Internalname = "DOCDESTITU_"+sGXsfl_31_idx;
         // No rows are loaded when a redirect is pending or the user is returning, because nothing
         // of this page will be shown.
         if ( ( StringUtil.StrCmp("", context.wjLoc) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H009L3 */
            pr_default.execute(1, new Object[] {AV104DscIn, AV82TidCod, AV103DscFi});
            // nGXsfl_31_idx counts rows actually sent. It advances only in sendrow_312, so records
            // before the page window are read and skipped without ending the loop.
            nGXsfl_31_idx = 1;
            // The end flag is cleared before the walk. It turns 1 only if the cursor runs out
            // during this load.
            Subfile1_nEOF = 0;
            // The loop ends after 10 sent rows or when the cursor runs out (status 101). With
            // Subfile1_nFirstRecordOnPage = 20, records 0–19 are skipped and records 20–29 are
            // rendered.
            while ( (pr_default.getStatus(1) != 101) && ( nGXsfl_31_idx <= subSubfile1_Recordsperpage( ) ) )
            {
               // Each value is copied from element 0 of the buffers that initialize registered for
               // cursor 1. E199L2 then works on these fields, not on the buffers.
               A8TidCodDi = H009L3_A8TidCodDi[0];
               n8TidCodDi = H009L3_n8TidCodDi[0];
               A68DocNro = H009L3_A68DocNro[0];
               A74DocCodA = H009L3_A74DocCodA[0];
               n74DocCodA = H009L3_n74DocCodA[0];
               A73DocCodA = H009L3_A73DocCodA[0];
               n73DocCodA = H009L3_n73DocCodA[0];
               A78DocDesL = H009L3_A78DocDesL[0];
               n78DocDesL = H009L3_n78DocDesL[0];
               A12TidIndM = H009L3_A12TidIndM[0];
               n12TidIndM = H009L3_n12TidIndM[0];
               A80DocDesT = H009L3_A80DocDesT[0];
               n80DocDesT = H009L3_n80DocDesT[0];
               A20TidCod = H009L3_A20TidCod[0];
               n20TidCod = H009L3_n20TidCod[0];
               A8TidCodDi = H009L3_A8TidCodDi[0];
               n8TidCodDi = H009L3_n8TidCodDi[0];
               A12TidIndM = H009L3_A12TidIndM[0];
               n12TidIndM = H009L3_n12TidIndM[0];
               /* Execute user event: E199L2 */
               E199L2 ();
               // The next record is fetched only after E199L2 has finished with the current one,
               // including its own author cursors.
               pr_default.readNext(1);
            }
            // Subfile1_nEOF = 1 records that no record follows this page. NEXT checks this and
            // refuses to go on.
            if ( pr_default.getStatus(1) == 101 )
            {
               // When the loop stopped because 10 rows were sent, the status is not 101 and the
               // flag stays 0, even if no further record exists.
               Subfile1_nEOF = 1;
            }
            // The listing cursor is closed before WB9L0 writes the end of the grid.
            pr_default.close(1);
            // wbEnd = 31 makes the following WB9L0 call close the grid table and write the three
            // help messages.
            wbEnd = 31;
            // If no record was sent, sendrow_312 never ran. This call is then the first WB9L0 of
            // the request, so it writes the page head and an empty grid header before the closing
            // block, and nRC_Subfile1 becomes 0.
            WB9L0( ) ;
         }
      }

      /// <summary>
      /// Rounds the page count up. For example, 25 records give 3 pages and 30 records also give 3.
      /// Zero records give 0 pages, because 0 % 10 is 0.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         // The count comes from a new run of cursor H009L4. It therefore reflects the bounds
         // AV104DscIn and AV103DscFi and the type AV82TidCod as they are at the time of the call.
         Subfile1_nRecordCount = subSubfile1_Recordcount( );
         if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)((decimal)Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage( )))));
         }
         return (int)(NumberUtil.Int( (long)((decimal)Subfile1_nRecordCount/ (decimal)(subSubfile1_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs cursor H009L4 with the same three parameters as the listing cursor H009L3, so the
      /// count matches the rows that paging walks over.
      /// </summary>
      protected int subSubfile1_Recordcount( )
      {
         /* Using cursor H009L4 */
         pr_default.execute(2, new Object[] {AV104DscIn, AV82TidCod, AV103DscFi});
         // Cursor 2 returns a single count in element 0 of its buffer. The cursor is closed right
         // after it is read.
         Subfile1_nRecordCount = H009L4_ASubfile1_[0];
         pr_default.close(2);
         return Subfile1_nRecordCount ;
      }

      /// <summary>
      /// The page size is fixed at 10. Paging, the row loop and the last-page arithmetic all divide
      /// by this value.
      /// </summary>
      protected int subSubfile1_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Always returns to the first record.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         Subfile1_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Only moves forward when the last render filled a whole page (nRC_Subfile1 &gt;= 10) and
      /// the cursor was not exhausted. Returning 2 leaves the page unchanged.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         // For example, if the previous render sent 10 rows and set end flag 0, a start of 0 moves
         // to 10. If it sent 7 rows, or the cursor ran out, the start is left alone and 2 is
         // returned.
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
      /// Steps back ten records. Moving back from a start below 10 is refused with 2, so the start
      /// never goes negative.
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
      /// Sets the first record of the last page from a fresh count. With 25 matches it starts at 20
      /// and shows 5 rows. With 30 matches it starts at 20 and shows 10 rows. With 10 or fewer
      /// matches, including none, it starts at 0.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         // The recount uses the bounds set just before by E149L2, so the last page is placed for
         // that upper bound.
         Subfile1_nRecordCount = subSubfile1_Recordcount( );
         if ( Subfile1_nRecordCount > subSubfile1_Recordsperpage( ) )
         {
            if ( ((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))) == 0 )
            {
               // An exact multiple keeps a full last page. With 30 matches the start is 30 − 10 =
               // 20.
               Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-subSubfile1_Recordsperpage( ));
            }
            else
            {
               // Otherwise the remainder is taken off. With 25 matches the start is 25 − 5 = 20,
               // and the last page shows records 20 to 24.
               Subfile1_nFirstRecordOnPage = (int)(Subfile1_nRecordCount-((int)((Subfile1_nRecordCount) % (subSubfile1_Recordsperpage( )))));
            }
         }
         else
         {
            // With 10 or fewer matches everything fits on the first page, so the start is 0.
            Subfile1_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// E209L2 runs on every request before any posted values are read, so colours and help texts
      /// are always set.
      /// </summary>
      protected void STRUP9L0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         // The call number stays read-only on every request, and this is set before any row is
         // written.
         edtavChamada_Enabled = 0;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E209L2 */
         E209L2 ();
         context.wbGlbDoneStart = 1;
         // nDoneStart records that this start routine has run for the request.
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            // START9L2 already read sCallerURL raw. This later read decodes it with ValueDecode
            // and replaces that value.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", ""));
            Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", ""));
            dynavTidcod.Name = dynavTidcod_Internalname;
            // The combo gets the posted value as its current value. wb_table2_17_9L2 later sets it
            // again from AV82TidCod when the filters are rendered.
            dynavTidcod.CurrentValue = cgiGet( dynavTidcod_Internalname);
            // The selected document type and the typed title start come straight from the form
            // fields. E189L2 then derives the search bounds from them.
            AV82TidCod = cgiGet( dynavTidcod_Internalname);
            AV83DscTit = cgiGet( edtavDsctituloinicial_Internalname);
         }
         else
         {
            // On a GET no form value is read, so the type and title stay empty. RF9L2 then leaves
            // both bounds empty and E189L2 adds the message asking for a title start.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E209L2 */
         E209L2 ();
      }

      /// <summary>
      /// Start routine. It reads the first row of two parameter cursors, then sets the form colour
      /// and the help captions.
      /// </summary>
      protected void E209L2( )
      {
         /* Start Routine */
         /* Using cursor H009L5 */
         pr_default.execute(3);
         // Only the first H009L5 row is used. With no row, AV84ParTip stays "", and E199L2 looks
         // up no author at all.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A61ParCod = H009L5_A61ParCod[0];
            A64ParDesE = H009L5_A64ParDesE[0];
            n64ParDesE = H009L5_n64ParDesE[0];
            A53ParTipF = H009L5_A53ParTipF[0];
            n53ParTipF = H009L5_n53ParTipF[0];
            // Only the type field is kept. E199L2 compares it with "A" and "M" to choose how the
            // author is looked up.
            AV84ParTip = A53ParTipF;
            break;
         }
         pr_default.close(3);
         /* Using cursor H009L6 */
         pr_default.execute(4);
         while ( (pr_default.getStatus(4) != 101) )
         {
            A526CfgCod = H009L6_A526CfgCod[0];
            A22CfgValC = H009L6_A22CfgValC[0];
            n22CfgValC = H009L6_n22CfgValC[0];
            // Only the first row of cursor 4 is used. With no row, AV77CfgVal keeps the "" that
            // initialize set.
            AV77CfgVal = A22CfgValC;
            break;
         }
         pr_default.close(4);
         // The configuration value is read as three 3-character numbers at positions 1, 5 and 9.
         // For example, "200,180,090..." gives RGB 200, 180, 90. A shorter value yields fewer
         // digits for Val.
         AV80Cor_Re = (short)(NumberUtil.Val( StringUtil.Substring( AV77CfgVal, 1, 3), "."));
         AV79Cor_Gr = (short)(NumberUtil.Val( StringUtil.Substring( AV77CfgVal, 5, 3), "."));
         AV78Cor_Bl = (short)(NumberUtil.Val( StringUtil.Substring( AV77CfgVal, 9, 3), "."));
         // The three numbers are combined into one colour. RenderHtmlOpenForm writes it as the
         // body's bgcolor through BuildHTMLColor.
         Form.Backcolor = GXUtil.RGB( AV80Cor_Re, AV79Cor_Gr, AV78Cor_Bl);
         // Characters 13 to 40 of the same configuration value.
         AV86NomeJa = StringUtil.Substring( AV77CfgVal, 13, 28);
         // A fixed background image is set here, so the background attribute is written on each
         // render.
         Form.Background = "back.jpg";
         // The value returned here is passed on in every detail link.
         new pgsp185(context ).execute( out  AV105IndMo) ;
         // These captions replace the placeholder text set in initialize_properties.
         lblMensagem1_Caption = "Selecione o tipo de documento desejado, informe o início do título (ou * para todos) e clique em OK";
         // These captions are set on each request, before WB9L0 writes them under the grid.
         lblMensagem2_Caption = "Use os botões de navegação ( |< < > >| ) para mudar de página";
         lblMensagem3_Caption = "Para detalhar, clique no título. Use o Shift para abrir nova janela";
      }

      /// <summary>
      /// Builds the display values for one cursor record, then sends it as a row only if it falls
      /// inside the current page window.
      /// </summary>
      private void E199L2( )
      {
         /* Load Routine */
         AV87UndCod = 0;
         // The call number joins the two code fields with a space. If both are empty, the joined "
         // " trims to "" and the document number is used instead.
         AV98Chamad = StringUtil.Trim( A73DocCodA) + " " + StringUtil.Trim( A74DocCodA);
         if ( StringUtil.StrCmp("", StringUtil.RTrim( AV98Chamad)) == 0 )
         {
            // With no code parts, document 42 is shown as "42": Str gives a 6-character value
            // padded with blanks, and Trim strips the blanks.
            AV98Chamad = StringUtil.Trim( StringUtil.Str( (decimal)(A68DocNro), 6, 0));
         }
         // The author defaults to a single space, so a document with no author found still shows
         // an empty cell.
         AV99NomAut = " ";
         // Parameter type "A" takes the author name from the first row of cursor H009L7 for this
         // document.
         if ( StringUtil.StrCmp(AV84ParTip, "A") == 0 )
         {
            /* Using cursor H009L7 */
            pr_default.execute(5, new Object[] {A68DocNro});
            // Only the first author row is used, because the loop breaks after its first pass.
            while ( (pr_default.getStatus(5) != 101) )
            {
               A120AutNro = H009L7_A120AutNro[0];
               n120AutNro = H009L7_n120AutNro[0];
               A122DauTip = H009L7_A122DauTip[0];
               n122DauTip = H009L7_n122DauTip[0];
               A124AutNom = H009L7_A124AutNom[0];
               n124AutNom = H009L7_n124AutNom[0];
               A124AutNom = H009L7_A124AutNom[0];
               n124AutNom = H009L7_n124AutNom[0];
               AV99NomAut = A124AutNom;
               break;
            }
            pr_default.close(5);
         }
         // Parameter type "M" walks cursor H009L8 and, for each row, cursor H009L9 for this
         // document. Each "AU" or "AT" entry overwrites AV99NomAut, so the last match found wins.
         if ( StringUtil.StrCmp(AV84ParTip, "M") == 0 )
         {
            /* Using cursor H009L8 */
            pr_default.execute(6, new Object[] {n8TidCodDi, A8TidCodDi});
            // The null flag for the type's code is passed together with its value, so the cursor
            // gets both.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A657DicTip = H009L8_A657DicTip[0];
               A658DicNro = H009L8_A658DicNro[0];
               A642DicNro = H009L8_A642DicNro[0];
               n642DicNro = H009L8_n642DicNro[0];
               /* Using cursor H009L9 */
               pr_default.execute(7, new Object[] {A68DocNro, A658DicNro});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A699CedNro = H009L9_A699CedNro[0];
                  A703ScdNro = H009L9_A703ScdNro[0];
                  A702ScdNro = H009L9_A702ScdNro[0];
                  A700CedNro = H009L9_A700CedNro[0];
                  A113CedNro = H009L9_A113CedNro[0];
                  A112CedNro = H009L9_A112CedNro[0];
                  A697ScdCod = H009L9_A697ScdCod[0];
                  n697ScdCod = H009L9_n697ScdCod[0];
                  A696ScdTip = H009L9_A696ScdTip[0];
                  n696ScdTip = H009L9_n696ScdTip[0];
                  // The entry code is read as a number to key the author (H009L10) or the H009L11
                  // lookup. A non-numeric code gives whatever NumberUtil.Val returns for it.
                  AV100AutNr = (int)(NumberUtil.Val( A697ScdCod, "."));
                  // Type "AU" looks the number up with cursor 8 and takes the first name found.
                  if ( StringUtil.StrCmp(A696ScdTip, "AU") == 0 )
                  {
                     /* Using cursor H009L10 */
                     pr_default.execute(8, new Object[] {AV100AutNr});
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A120AutNro = H009L10_A120AutNro[0];
                        n120AutNro = H009L10_n120AutNro[0];
                        A124AutNom = H009L10_A124AutNom[0];
                        n124AutNom = H009L10_n124AutNom[0];
                        AV99NomAut = A124AutNom;
                        break;
                     }
                     pr_default.close(8);
                  }
                  // Type "AT" uses the same number with cursor 9 and takes the first description
                  // found.
                  if ( StringUtil.StrCmp(A696ScdTip, "AT") == 0 )
                  {
                     /* Using cursor H009L11 */
                     pr_default.execute(9, new Object[] {AV100AutNr});
                     while ( (pr_default.getStatus(9) != 101) )
                     {
                        A734AtdNro = H009L11_A734AtdNro[0];
                        A728AtdDes = H009L11_A728AtdDes[0];
                        n728AtdDes = H009L11_n728AtdDes[0];
                        AV99NomAut = A728AtdDes;
                        break;
                     }
                     pr_default.close(9);
                  }
                  // The inner cursor is read to its end and closed before the outer cursor moves
                  // on. Each outer row therefore starts a new inner run.
                  pr_default.readNext(7);
               }
               pr_default.close(7);
               pr_default.readNext(6);
            }
            // Cursor 6 is closed after all of its rows are handled. By then AV99NomAut holds the
            // last match found, or the single space.
            pr_default.close(6);
         }
         // The title shown is the first 80 characters of the long description, matching the
         // 80-character maxlength of its edit control.
         AV81DocDes = StringUtil.Substring( A78DocDesL, 1, 80);
         // Detail link parameters are comma-separated and each is URL-encoded, so a comma inside a
         // value cannot split the parameter list. The order is document number, parameter type,
         // "ACERVO#", TidIndM, unit code (always 0 here) and the value from pgsp185.
         edtavDocdestitulo_Link = formatLink("elneria.aspx")+"?"+UrlEncode(""+A68DocNro)+","+UrlEncode(StringUtil.RTrim(AV84ParTip))+","+UrlEncode(StringUtil.RTrim("ACERVO#"))+","+UrlEncode(StringUtil.RTrim(A12TidIndM))+","+UrlEncode(""+AV87UndCod)+","+UrlEncode(StringUtil.RTrim(AV105IndMo));
         // Window test: the record is sent only when its running index lies in [first, first+10).
         if ( ( Subfile1_nCurrentRecord >= Subfile1_nFirstRecordOnPage ) && ( Subfile1_nCurrentRecord < Subfile1_nFirstRecordOnPage + subSubfile1_Recordsperpage( ) ) )
         {
            // Only records whose index falls inside the window reach sendrow_312. Records before
            // the window still go through all the lookups above.
            sendrow_312( ) ;
         }
         // The running index counts every record read, shown or not. It starts at 0 from
         // initialize.
         Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1);
      }

      /// <summary>
      /// LAST rebuilds the upper bound from the current lower bound plus 30 "Z" characters, with no
      /// 58-character cut. It then moves the page start to the last page.
      /// </summary>
      protected void E149L2( )
      {
         /* 'LAST' Routine */
         if ( StringUtil.StrCmp("", StringUtil.RTrim( AV83DscTit)) != 0 )
         {
            // E189L2 rebuilds both bounds from the title when one was typed. With "*" it sets the
            // lower bound to "", so the line after this gives an upper bound of 30 "Z" characters.
            E189L2 ();
         }
         AV103DscFi = StringUtil.Trim( AV104DscIn) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
         // Only the record count in subsubfile1_lastpage uses this upper bound. RF9L2 runs E189L2
         // again before listing, which rebuilds both bounds from the title.
         subsubfile1_lastpage( ) ;
      }

      /// <summary>
      /// The return value of the paging helper is not kept. Here it is always 0.
      /// </summary>
      protected void E119L2( )
      {
         /* 'FIRST' Routine */
         subsubfile1_firstpage( ) ;
      }

      /// <summary>
      /// A refused move returns 2, which is discarded here, so the same page is simply loaded
      /// again.
      /// </summary>
      protected void E139L2( )
      {
         /* 'NEXT' Routine */
         subsubfile1_nextpage( ) ;
      }

      /// <summary>
      /// A refused move, from a start below 10, is discarded in the same way and the page stays
      /// where it was.
      /// </summary>
      protected void E129L2( )
      {
         /* 'PREVIOUS' Routine */
         subsubfile1_previouspage( ) ;
      }

      /// <summary>
      /// Turns the typed title start into a lower bound (AV104DscIn) and an upper bound
      /// (AV103DscFi). H009L3 and H009L4 both take these bounds, with AV82TidCod between them.
      /// </summary>
      protected void E189L2( )
      {
         /* Refresh Routine */
         if ( StringUtil.StrCmp("", StringUtil.RTrim( AV83DscTit)) == 0 )
         {
            // With an empty title both bounds are empty and a message is queued. RF9L2 still runs
            // the listing cursor with these empty bounds.
            AV104DscIn = "";
            AV103DscFi = "";
            GX_msglist.addItem("Informe a expressão inicial para o título") ;
         }
         else
         {
            // Only an exact "*" selects everything. The bounds then run from "" up to a run of 58
            // "Z" characters, one per character of the compared title.
            if ( StringUtil.StrCmp(AV83DscTit, "*") == 0 )
            {
               AV104DscIn = "";
               AV103DscFi = "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
            }
            else
            {
               // Any "*" inside other text is dropped, so "CASA*" searches the same as "CASA".
               AV83DscTit = StringUtil.StringReplace( AV83DscTit, "*", "");
               // GXt_char8 starts with the current lower bound before the call. The call can then
               // read or replace it.
               GXt_char8 = AV104DscIn;
               // GXt_char8 is passed by ref and then copied back, so AV104DscIn receives whatever
               // garnorex085 writes.
               new garnorex085(context ).execute( ref  AV83DscTit, ref  GXt_char8) ;
               AV104DscIn = GXt_char8;
               // Both bounds are upper-cased so they compare consistently with the stored title.
               AV104DscIn = StringUtil.Upper( AV104DscIn);
               // The upper bound is the lower bound padded with "Z". If garnorex085 returns "CASA", it
               // becomes "CASA" followed by 54 "Z" characters once cut to 58. Any title starting
               // with "CASA" therefore sorts between the two bounds.
               AV103DscFi = StringUtil.Trim( AV104DscIn) + "ZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZZ";
               // The cut keeps the upper bound within 58 characters. That matches the 58-character
               // hidden title column in sendrow_312.
               AV103DscFi = StringUtil.Substring( AV103DscFi, 1, 58);
            }
         }
      }

      /// <summary>
      /// VOLTAR sets the same redirect target as HOME. WE9L2 redirects and skips loading rows.
      /// </summary>
      protected void E179L2( )
      {
         /* 'VOLTAR' Routine */
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      /// <summary>
      /// GXEnter is the public way into the Enter routine, E159L2.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E159L2 */
         E159L2 ();
      }

      protected void E159L2( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// HOME only sets the pending redirect. The redirect itself happens in WE9L2.
      /// </summary>
      protected void E169L2( )
      {
         /* 'HOME' Routine */
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      /// <summary>
      /// Filter area: document type combo and title-start box.
      /// </summary>
      protected void wb_table2_17_9L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            // The id "TBL17" comes from initialize_properties. An empty name would leave the id
            // attribute out.
            if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl17_Internalname)) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl17_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("TableTransparenteComBorda", "") != 0 )
            {
               WriteHtmlText( " class=\""+"TableTransparenteComBorda"+""+"\"") ;
            }
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 3, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            // The labels here have no link and no script code. gx_start_js_anchor then falls
            // through to gx_link_start with an empty URL, which writes no anchor.
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Tipo de documento", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* ComboBox */
            ClassString = "Attribute";
            StyleString = "";
            // The filter table is written during the first WB9L0 call, before any row has moved
            // the index, so gxrow is "0001" here.
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 19,'',31)\"";
            // The combo shows the currently selected type. The onBlur script upper-cases its value
            // in the browser.
            dynavTidcod.CurrentValue = AV82TidCod;
            // The combo is enabled, so gx_combobox_ctrl writes a one-row select whose item equal
            // to AV82TidCod, after left-trimming, is marked selected. Format 2 writes the item
            // texts as they are, and empty click code adds no handler.
            gx_combobox_ctrl( dynavTidcod, dynavTidcod_Internalname, AV82TidCod, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, dynavTidcod_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(19);\"", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Digite o início do título", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_31_idx+"\" onFocus=\"gxonfocus2(this, 21,'',31)\"";
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The title box is enabled, so an input named "_DSCTITULOINICIAL" with size and
            // maxlength 45 is written and no span. STRUP9L0 reads its posted value back into
            // AV83DscTit.
            gx_single_line_edit2( edtavDsctituloinicial_Internalname, StringUtil.RTrim( AV83DscTit), 45, 45, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV83DscTit, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(21);\"", 0, edtavDsctituloinicial_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            // This hint sits next to the title box. E189L2 gives the "*" value its special
            // handling.
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "(Use * para recuperar todos)", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen078b.htm'");
            WriteHtmlText( " </TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            // Once the filter table is closed, the chain goes on to the messages-and-grid block.
            wb_table2_17_9L2e( true) ;
         }
         else
         {
            wb_table2_17_9L2e( false) ;
         }
      }

      /// <summary>
      /// Navigation bar. Each button posts its event name, for example "E'FIRST'.", which EVT9L2
      /// parses.
      /// </summary>
      protected void wb_table1_5_9L2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            // The id "TBL5" for the navigation table comes from initialize_properties.
            if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl5_Internalname)) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("TableTransparente", "") != 0 )
            {
               WriteHtmlText( " class=\""+"TableTransparente"+""+"\"") ;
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
            // Each button gets its own focus tag number, from 6 to 12.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            // With nReset 1, script code 5 and empty user code, this writes a SUBMIT input with
            // gxevent set to the event name. Its onclick is "GX_setgridevent( 31,   1);" followed
            // by gxdisableformnvis() and GX_setevent with the escaped name. In the JavaScript
            // string, \' is a plain quote, so the name arrives as E'FIRST'.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 9,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            // OK uses "EENTER." with no quotes. After the prefix and the "." are stripped, EVT9L2
            // matches it as ENTER.
            gx_button_ctrl2( 1, bttButton5_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton5_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            // "Menu principal" posts HOME, which EVT9L2 sends to E169L2.
            gx_button_ctrl2( 1, bttBtn_help2_Internalname, "Menu principal", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_help2_Jsonclick, "E\\'HOME\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',31)\"";
            /* Button control */
            ClassString = "BtnEnter";
            StyleString = "";
            // "Voltar" posts VOLTAR, which EVT9L2 sends to E179L2.
            gx_button_ctrl2( 1, bttVoltar_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 31, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_31_idx), 4, 0)+");", "", "'HLP_QuariRen078b.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_9L2e( true) ;
         }
         else
         {
            wb_table1_5_9L2e( false) ;
         }
      }

      public override void setparameters( Object[] obj )
      {
         // The panel takes nothing from obj. Only the objects are created and the state reset, as
         // webExecute does before INITWEB.
         createObjects();
         initialize();
      }

      /// <summary>
      /// Used when the page is rendered inside another response. The caller's message list is
      /// swapped out and restored afterwards, so messages from this page stay separate from the
      /// caller's.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         // LclMsgLst is created in initialize, so the messages this page adds and writes go into
         // its own list, not the caller's.
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Parameters are marked as already taken, so this path does not read URL parameters.
         nGotPars = 1;
         nGXWrapped = 1;
         // The steps run in the same order as in webExecute, but INITWEB is skipped, so URL
         // parameters are not read.
         PA9L2( ) ;
         WS9L2( ) ;
         WE9L2( ) ;
         // cleanup flushes the output before the caller's message list is put back. IsMain is
         // false on this path when the embedded constructor was used, so connections stay open.
         cleanup();
         context.GX_msglist = BackMsgLst;
         // The page is written to the output by the calls above. The returned string is always
         // empty.
         return "" ;
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The theme stylesheet comes before any script from Form.Jscriptsrc.
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         // Jscriptsrc is indexed from 1, like the meta lists.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         // The number-error text is declared as a JavaScript variable on every page.
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // The focus script is written only when no return is pending. GX_FocusControl holds
         // "_TIDCOD" from PA9L2, so this writes "GXSetUserFocus(document.forms[0]._TIDCOD);",
         // which matches the combo's name.
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( GX_FocusControl)) != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         // The page's own script file is loaded last, after the help script.
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren078b.js")+"\"></script>") ;
      }

      /// <summary>
      /// Values go through SendWebValue. Names are written as given.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         // Each hidden field starts on a new line, and its value goes through SendWebValue.
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Label writer. A hidden label gets display:none prepended to the tags. nFormat 2 writes the
      /// caption raw with no span, and 3 sends it with SendWebValueSpace.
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
         String sGXOnClickCode;
         // A hidden label gets ";display:none;" in front of its tags, so any caller style comes
         // after it.
         String sStyle = ((nVisible!=0) ? "" : ";display:none;") + sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyle) > 0 )
            {
               WriteHtmlText( " style=\""+sStyle+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         // A disabled label writes no anchor at all, and its click code stays empty for the
         // closing step.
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
         // Format 0 sends the caption through SendWebValue, and all the labels on this page use
         // it.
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
      /// Picks the anchor form. User code guards the built-in code when both exist. A plain link is
      /// written only when neither script is present and a URL is given.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         // The user code acts as a guard: "if( user ) {built-in}". When only one kind of code
         // exists, it is used alone.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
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
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget);
            }
         }
      }

      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         // A blank URL writes nothing, and gx_link_end then writes no closing tag, so the pair
         // stays balanced.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sTargetWnd)) != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Closes whatever gx_start_js_anchor opened, and writes nothing when no anchor was opened.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         // The closing tag follows the same test as the opening: script anchors always close,
         // plain links close only if a URL was given.
         if ( ( StringUtil.StrCmp("", StringUtil.RTrim( sGXOnClickCode)) == 0 ) && ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) == 0 ) )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         // This wrapper only adds bUseClasses false, so messages get no type-specific span.
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes the pending messages as &lt;br/&gt; lines (mode 2) or as a list, then clears them
      /// so each message is shown once.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
         int nIdx;
         // With no pending messages nothing is written, not even the outer span.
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
            // initialize_properties sets DisplayMode to 1, so this page takes the list branch: one
            // menu with an li for each message.
            if ( nDisplayMode == 2 )
            {
               nIdx = 1;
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
                  // The message text is written as it is, without SendWebValue.
                  WriteHtmlText( context.GX_msglist.getItemText(nIdx)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "<br/>") ;
                  nIdx = (int)(nIdx+1);
               }
            }
            else
            {
               WriteHtmlText( "<menu>") ;
               nIdx = 1;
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
                  nIdx = (int)(nIdx+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            // The list is cleared before the span is closed, so a later call in the same request
            // writes nothing again.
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
         // This wrapper passes 1 as the RT visible flag and forwards the rest unchanged.
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Text edit writer. An enabled control gets an input. A read-only control gets a hidden
      /// field plus a span showing the formatted value. Password values display as asterisks of the
      /// field size.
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
         String sSpanStyle;
         String sGXOnClickCode = "";
         String sSpanClass;
         // The span keeps the caller's style without the display rule, which is added to the input
         // style only.
         sSpanStyle = sStyleString;
         // A control that is invisible, or read-only with RT enabled 1, gets display:none on its
         // input style.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;");
         // Both enabled flags at 0 skip the input, which is the path every grid cell on this page
         // takes.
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
               // Autocomplete is turned off only when nAutoComplete is 0. The title box passes 1.
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               WriteHtmlText( " size=\""+StringUtil.FormatLong( nSize)+"\"") ;
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( nLength)+"\"") ;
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
               // An editable control that is invisible in both flags is kept only as a hidden
               // field plus an empty hidden span.
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // Read-only controls are shown through a span. When RT enabled is 0, a hidden field is
         // also written so the value still posts back.
         if ( nEnabled == 0 )
         {
            // A hidden field is written only when RT enabled is 0, so the read-only value still
            // posts back.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               // Without a theme the span keeps the given class. With a theme and parent 0 the
               // edit class is used, and with a parent such as grid 31 the read-only class is
               // used.
               if ( bHasTheme == 0 )
               {
                  sSpanClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  // "Readonly" is prefixed to the class unless the class is empty or already
                  // starts with it.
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
                  // The span gets display:none only when nVisible is 0. nRTVisible plays no part
                  // here.
                  sSpanStyle = sSpanStyle + ((nVisible==0) ? ";display:none;" : "");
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
                  // The same code numbers as in gx_label_ctrl choose the built-in click code for
                  // the span's anchor.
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
               // A password shows as asterisks of the field size, so nSize 8 shows "********".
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
                  // PadR on "" to nSize gives a run of asterisks as long as the field, and the
                  // real value is not shown.
                  SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               // When the control is invisible in both flags, only an empty hidden span stands in
               // for the read-only text.
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      private void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
                                      String sCtrlName ,
                                      String sValue ,
                                      String sType ,
                                      int nVisible ,
                                      int nEnabled ,
                                      int nRows ,
                                      short nFormat ,
                                      String sStyleString ,
                                      String sClassString ,
                                      String sFormatedValue ,
                                      int nJScriptCode ,
                                      String sUserOnClickCode ,
                                      String sEventName ,
                                      String sTags ,
                                      String sCallerPgm )
      {
         String sSpanStyle;
         String sGXOnClickCode;
         String sSpanClass;
         int nIdx = 1;
         // Unlike gx_combobox_ctrl, this variant adds the display rule to both styles. It writes
         // the select even when the combo is disabled, and then adds a span after it.
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         sSpanStyle = sStyleString;
         sStyleString = sStyleString + ( ( ( nVisible == 0 ) || ( nEnabled != 0 ) ) ? "" : ";display:none;");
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
            sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
         }
         else
         {
            sGXOnClickCode = "";
         }
         // This variant writes both id and name on the select.
         WriteHtmlText( "<select size=") ;
         WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
         WriteHtmlText( " id=\""+sCtrlName+"\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( sTags) ;
         gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
         WriteHtmlTextNl( ">") ;
         while ( nIdx <= cmbCObjCtrl.ItemCount )
         {
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nIdx))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nIdx))) ;
            }
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(nIdx)), StringUtil.LTrim( sValue)) == 0 )
            {
               WriteHtmlText( "\" selected >") ;
            }
            else
            {
               WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText(nIdx)) ;
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText(nIdx)) ;
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText(nIdx)) ;
            }
            skipLines(1);
            nIdx = (int)(nIdx+1);
         }
         WriteHtmlTextNl( "</select>") ;
         // A disabled combo gets a span showing the combo's Description after the select.
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sSpanClass = sClassString;
            }
            else
            {
               sSpanClass = "Readonly" + sClassString;
            }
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
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Combo writer. An enabled combo gets a select with the matching item marked selected. A
      /// disabled one shows the description in a span and posts its value through a hidden field.
      /// </summary>
      private void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
                                     String sCtrlName ,
                                     String sValue ,
                                     String sType ,
                                     int nVisible ,
                                     int nEnabled ,
                                     int nRows ,
                                     short nFormat ,
                                     String sStyleString ,
                                     String sClassString ,
                                     String sFormatedValue ,
                                     int nJScriptCode ,
                                     String sUserOnClickCode ,
                                     String sEventName ,
                                     String sTags ,
                                     String sCallerPgm )
      {
         String sGXOnClickCode;
         String sSpanClass;
         int nIdx = 1;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         // Only nEnabled exactly 1 writes a select. Any other value, such as 0, shows the span and
         // a hidden field instead.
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
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
            }
            else
            {
               sGXOnClickCode = "";
            }
            WriteHtmlText( "<select size=") ;
            WriteHtmlText( StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
            // Only a name attribute is written, and the focus script at page end looks the combo
            // up by that name.
            WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( sTags) ;
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
            WriteHtmlTextNl( ">") ;
            while ( nIdx <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nIdx))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nIdx))) ;
               }
               // Values are compared after left-trimming, so padded codes still match the current
               // value.
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(nIdx)), StringUtil.LTrim( sValue)) == 0 )
               {
                  WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText(nIdx)) ;
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText(nIdx)) ;
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(nIdx)) ;
               }
               skipLines(1);
               nIdx = (int)(nIdx+1);
            }
            WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            // The span class gets "Readonly" in front unless the class is empty or already starts
            // with it, so "Attribute" becomes "ReadonlyAttribute".
            if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
            {
               sSpanClass = sClassString;
            }
            else
            {
               sSpanClass = "Readonly" + sClassString;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sSpanClass) > 0 )
            {
               WriteHtmlText( " class=\""+sSpanClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            // The hidden field posts the current value, so a disabled combo still sends its
            // selection.
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// With user code, the event runs the built-in code only if the user code is true. Without
      /// built-in code, it returns false when the user code is false.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            // For example, user code "ok()" with built-in code "x();" writes onclick="if( ok())
            // {x();} else return false;".
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               // User code alone gives "if( !(ok())) return false;", which blocks the event only
               // when the check fails.
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp("", StringUtil.RTrim( sEventJsCode)) != 0 )
            {
               // Built-in code alone is written as the handler itself.
               WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
            }
         }
      }

      private void gx_button_ctrl( int nReset ,
                                   String sCtrlName ,
                                   String sCaption ,
                                   String sAccesskey ,
                                   String sStyleString ,
                                   String sClassString ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nJScriptCode ,
                                   String sUserOnClickCode ,
                                   String sEventName ,
                                   String sTags ,
                                   String sJsCode ,
                                   String sJsDynCode ,
                                   String sCallerPgm )
      {
         // This wrapper passes an empty tooltip and keeps the given access key.
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Button writer. nReset 1 gives SUBMIT, 0 gives RESET and anything else gives BUTTON. An
      /// access key marked in the caption or tooltip overrides the given one.
      /// </summary>
      private void gx_button_ctrl2( int nReset ,
                                    String sCtrlName ,
                                    String sCaption ,
                                    String sTooltipText ,
                                    String sAccesskey ,
                                    String sStyleString ,
                                    String sClassString ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nJScriptCode ,
                                    String sUserOnClickCode ,
                                    String sEventName ,
                                    String sTags ,
                                    String sJsCode ,
                                    String sJsDynCode ,
                                    String sCallerPgm )
      {
         String sGXOnClickCode;
         String sKey;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         WriteHtmlText( "<input type=") ;
         // Every button on this page passes 1, so all of them are SUBMIT inputs that post the
         // form.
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
         // The key is taken from the caption first and the tooltip is checked only when the
         // caption has none. Both texts are replaced by their cleaned captions.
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
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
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
         // The event name also goes into a gxevent attribute, next to the onclick code.
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // Disabled buttons use the DISABLED attribute on browser type 1, or type 2 with a
            // version that is at least "5.0" by string comparison. Others get an onclick that
            // returns false.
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
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Code 5 sets the event but, unlike the span and combo variants, does not call
               // gxSubmit. These buttons are SUBMIT inputs, and the browser's own submission
               // follows.
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sGXOnClickCode = "";
            }
            // The caller's script, here GX_setgridevent with grid 31 and the row, runs before the
            // built-in code.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Fixed control ids and default styles. The message captions here are placeholders that
      /// E209L2 overwrites.
      /// </summary>
      protected void initialize_properties( )
      {
         // These fixed ids match the names used in the hidden fields, focus script and STRUP9L0
         // reads.
         lblTextblock4_Internalname = "TEXTBLOCK4";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttButton5_Internalname = "BUTTON5";
         bttBtn_help2_Internalname = "BTN_HELP2";
         bttVoltar_Internalname = "VOLTAR";
         tbltbl5_Internalname = "TBL5";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         // This must equal the combo Name set in PA9L2, because both the posted value read and the
         // focus script use it.
         dynavTidcod_Internalname = "_TIDCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavDsctituloinicial_Internalname = "_DSCTITULOINICIAL";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         tbltbl17_Internalname = "TBL17";
         lblMensagem1_Internalname = "MENSAGEM1";
         lblMensagem2_Internalname = "MENSAGEM2";
         lblMensagem3_Internalname = "MENSAGEM3";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
         edtavDsctituloinicial_Jsonclick = "";
         dynavTidcod_Jsonclick = "";
         edtDocDesTitu_Jsonclick = "";
         edtDocNro_Jsonclick = "";
         edtavChamada_Jsonclick = "";
         // The call number column stays read-only here as well, matching webExecute and STRUP9L0.
         edtavChamada_Enabled = 0;
         edtTidCod_Jsonclick = "";
         edtavNomautor_Jsonclick = "";
         edtavDocdestitulo_Jsonclick = "";
         // This default is overwritten before any cell is written, because the header and row code
         // set Backstyle 0 for style 0.
         subSubfile1_Backstyle = 1;
         edtavDocdestitulo_Link = "";
         lblMensagem3_Caption = "MensagemMensagemMensagemMensagemMensagemMensagemMensagem";
         lblMensagem2_Caption = "Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem";
         lblMensagem1_Caption = "Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem Mensagem";
         subSubfile1_Titlebackstyle = 1;
         // Class "Grid" with style 0 produces the "GridOdd" rows and "GridTitle" header cells.
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         Form.Background = "";
         // White is only the default. E209L2 replaces it with the configured colour on each
         // request.
         Form.Backcolor = (int)(0xFFFFFF);
         // Mode 1 makes gx_msg_list2 write messages as a list, not as br lines.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes output and closes cursors. Connections are closed only when this handler owns the
      /// context.
      /// </summary>
      protected void cleanup( )
      {
         // Output is flushed before cursors and connections are closed, so the page is complete
         // even if closing fails.
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only by the instance that owns the context, that is, the
         // standalone constructor.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all state for a new request and registers the result buffers of each cursor by its
      /// index, 0 through 9. The order of these arrays must match the cursor definitions.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         edtavChamada_Enabled = 0;
         wbTemp = 0;
         // A new GXWebForm per request keeps the meta entries added in START9L2 from piling up
         // across executions.
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         AV82TidCod = "";
         nRC_Subfile1 = 0;
         // Paging starts at record 0 with no rows counted and the end flag clear, until STRUP9L0
         // restores the posted values.
         Subfile1_nFirstRecordOnPage = 0;
         Subfile1_nEOF = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         subSubfile1_Backcolorstyle = 0;
         subSubfile1_Backstyle = 0;
         subSubfile1_Class = "";
         subSubfile1_Linesclass = "";
         subSubfile1_Backcolor = 0;
         subSubfile1_Allbackcolor = 0;
         subSubfile1_Internalname = "";
         subSubfile1_Titlebackstyle = 0;
         subSubfile1_Titlebackcolor = 0;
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
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock4_Name = "";
         lblTextblock2_Name = "";
         scmdbuf = "";
         // Each cursor buffer is a one-element array. The code reads element 0 after each execute
         // and readNext.
         H009L2_A20TidCod = new string[] {""} ;
         H009L2_n20TidCod = new bool[] {false} ;
         H009L2_A2TidDes = new string[] {""} ;
         H009L2_n2TidDes = new bool[] {false} ;
         lblTextblock3_Name = "";
         lblTextblock5_Name = "";
         lblMensagem1_Name = "";
         lblMensagem2_Name = "";
         lblMensagem3_Name = "";
         GX_FocusControl = "";
         dynavTidcod_Internalname = "";
         ROClassString = "";
         edtavDocdestitulo_Internalname = "";
         AV81DocDes = "";
         edtavDocdestitulo_Link = "";
         edtavDocdestitulo_Jsonclick = "";
         edtavNomautor_Internalname = "";
         AV99NomAut = "";
         edtavNomautor_Jsonclick = "";
         edtTidCod_Internalname = "";
         A20TidCod = "";
         edtTidCod_Jsonclick = "";
         TempTags = "";
         edtavChamada_Internalname = "";
         AV98Chamad = "";
         edtavChamada_Jsonclick = "";
         edtDocNro_Internalname = "";
         A68DocNro = 0;
         edtDocNro_Jsonclick = "";
         edtDocDesTitu_Internalname = "";
         A80DocDesT = "";
         edtDocDesTitu_Jsonclick = "";
         AV104DscIn = "";
         AV103DscFi = "";
         H009L3_A8TidCodDi = new string[] {""} ;
         H009L3_n8TidCodDi = new bool[] {false} ;
         H009L3_A68DocNro = new int[1] ;
         H009L3_A74DocCodA = new string[] {""} ;
         H009L3_n74DocCodA = new bool[] {false} ;
         H009L3_A73DocCodA = new string[] {""} ;
         H009L3_n73DocCodA = new bool[] {false} ;
         H009L3_A78DocDesL = new string[] {""} ;
         H009L3_n78DocDesL = new bool[] {false} ;
         H009L3_A12TidIndM = new string[] {""} ;
         H009L3_n12TidIndM = new bool[] {false} ;
         H009L3_A80DocDesT = new string[] {""} ;
         H009L3_n80DocDesT = new bool[] {false} ;
         H009L3_A20TidCod = new string[] {""} ;
         H009L3_n20TidCod = new bool[] {false} ;
         A8TidCodDi = "";
         n8TidCodDi = false;
         A74DocCodA = "";
         n74DocCodA = false;
         A73DocCodA = "";
         n73DocCodA = false;
         A78DocDesL = "";
         n78DocDesL = false;
         A12TidIndM = "";
         n12TidIndM = false;
         n80DocDesT = false;
         n20TidCod = false;
         Subfile1_nRecordCount = 0;
         H009L4_ASubfile1_ = new int[1] ;
         nDoneStart = 0;
         AV83DscTit = "";
         edtavDsctituloinicial_Internalname = "";
         returnInSub = false;
         H009L5_A61ParCod = new short[1] ;
         H009L5_A64ParDesE = new string[] {""} ;
         H009L5_n64ParDesE = new bool[] {false} ;
         H009L5_A53ParTipF = new string[] {""} ;
         H009L5_n53ParTipF = new bool[] {false} ;
         A61ParCod = 0;
         A64ParDesE = "";
         n64ParDesE = false;
         A53ParTipF = "";
         n53ParTipF = false;
         AV84ParTip = "";
         H009L6_A526CfgCod = new string[] {""} ;
         H009L6_A22CfgValC = new string[] {""} ;
         H009L6_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV77CfgVal = "";
         AV80Cor_Re = 0;
         AV79Cor_Gr = 0;
         AV78Cor_Bl = 0;
         AV86NomeJa = "";
         AV105IndMo = "";
         AV87UndCod = 0;
         H009L7_A108DauNro = new short[1] ;
         H009L7_A120AutNro = new int[1] ;
         H009L7_n120AutNro = new bool[] {false} ;
         H009L7_A68DocNro = new int[1] ;
         H009L7_A122DauTip = new string[] {""} ;
         H009L7_n122DauTip = new bool[] {false} ;
         H009L7_A124AutNom = new string[] {""} ;
         H009L7_n124AutNom = new bool[] {false} ;
         A120AutNro = 0;
         n120AutNro = false;
         A122DauTip = "";
         n122DauTip = false;
         A124AutNom = "";
         n124AutNom = false;
         H009L8_A657DicTip = new string[] {""} ;
         H009L8_A658DicNro = new short[1] ;
         H009L8_A642DicNro = new string[] {""} ;
         H009L8_n642DicNro = new bool[] {false} ;
         A657DicTip = "";
         A658DicNro = 0;
         A642DicNro = "";
         n642DicNro = false;
         H009L9_A701ScdNro = new short[1] ;
         H009L9_A68DocNro = new int[1] ;
         H009L9_A699CedNro = new short[1] ;
         H009L9_A703ScdNro = new short[1] ;
         H009L9_A702ScdNro = new short[1] ;
         H009L9_A700CedNro = new short[1] ;
         H009L9_A113CedNro = new short[1] ;
         H009L9_A112CedNro = new int[1] ;
         H009L9_A697ScdCod = new string[] {""} ;
         H009L9_n697ScdCod = new bool[] {false} ;
         H009L9_A696ScdTip = new string[] {""} ;
         H009L9_n696ScdTip = new bool[] {false} ;
         A699CedNro = 0;
         A703ScdNro = 0;
         A702ScdNro = 0;
         A700CedNro = 0;
         A113CedNro = 0;
         A112CedNro = 0;
         A697ScdCod = "";
         n697ScdCod = false;
         A696ScdTip = "";
         n696ScdTip = false;
         AV100AutNr = 0;
         H009L10_A120AutNro = new int[1] ;
         H009L10_n120AutNro = new bool[] {false} ;
         H009L10_A124AutNom = new string[] {""} ;
         H009L10_n124AutNom = new bool[] {false} ;
         H009L11_A734AtdNro = new int[1] ;
         H009L11_A728AtdDes = new string[] {""} ;
         H009L11_n728AtdDes = new bool[] {false} ;
         A734AtdNro = 0;
         A728AtdDes = "";
         n728AtdDes = false;
         // The running record index starts at 0 here and is not reset in RF9L2. Each request
         // therefore counts from 0 only because initialize runs first.
         Subfile1_nCurrentRecord = 0;
         tbltbl17_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         dynavTidcod_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtavDsctituloinicial_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         tbltbl5_Internalname = "";
         bttBtn_first_Internalname = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Internalname = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Internalname = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Internalname = "";
         bttBtn_last_Jsonclick = "";
         bttButton5_Internalname = "";
         bttButton5_Jsonclick = "";
         bttBtn_help2_Internalname = "";
         bttBtn_help2_Jsonclick = "";
         bttVoltar_Internalname = "";
         bttVoltar_Jsonclick = "";
         // Both message lists are created fresh. getresponse swaps LclMsgLst in and restores
         // BackMsgLst afterwards.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "";
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "";
         GXt_char8 = "";
         // The position of each buffer group is the cursor index passed to execute: 0 is H009L2, 1
         // is H009L3, 2 is H009L4 and so on, up to 9 for H009L11. Reordering a group breaks every
         // read that uses that index.
         pr_default = new DataStoreProvider(context, new quariren078b__default(),
            new Object[][] {
                new Object[] {
               H009L2_A20TidCod, H009L2_A2TidDes, H009L2_n2TidDes
               }
               , new Object[] {
               H009L3_A8TidCodDi, H009L3_n8TidCodDi, H009L3_A68DocNro, H009L3_A74DocCodA, H009L3_n74DocCodA, H009L3_A73DocCodA, H009L3_n73DocCodA, H009L3_A78DocDesL, H009L3_n78DocDesL, H009L3_A12TidIndM,
               H009L3_n12TidIndM, H009L3_A80DocDesT, H009L3_n80DocDesT, H009L3_A20TidCod, H009L3_n20TidCod
               }
               , new Object[] {
               H009L4_ASubfile1_
               }
               , new Object[] {
               H009L5_A61ParCod, H009L5_A64ParDesE, H009L5_n64ParDesE, H009L5_A53ParTipF, H009L5_n53ParTipF
               }
               , new Object[] {
               H009L6_A526CfgCod, H009L6_A22CfgValC, H009L6_n22CfgValC
               }
               , new Object[] {
               H009L7_A108DauNro, H009L7_A120AutNro, H009L7_n120AutNro, H009L7_A68DocNro, H009L7_A122DauTip, H009L7_n122DauTip, H009L7_A124AutNom, H009L7_n124AutNom
               }
               , new Object[] {
               H009L8_A657DicTip, H009L8_A658DicNro, H009L8_A642DicNro, H009L8_n642DicNro
               }
               , new Object[] {
               H009L9_A701ScdNro, H009L9_A68DocNro, H009L9_A699CedNro, H009L9_A703ScdNro, H009L9_A702ScdNro, H009L9_A700CedNro, H009L9_A113CedNro, H009L9_A112CedNro, H009L9_A697ScdCod, H009L9_n697ScdCod,
               H009L9_A696ScdTip, H009L9_n696ScdTip
               }
               , new Object[] {
               H009L10_A120AutNro, H009L10_A124AutNom, H009L10_n124AutNom
               }
               , new Object[] {
               H009L11_A734AtdNro, H009L11_A728AtdDes, H009L11_n728AtdDes
               }
            }
         );
         // The error code and the read-only flag are set again once the provider exists, before
         // any request step runs.
         context.Gx_err = 0 ;
         edtavChamada_Enabled = 0;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Number of rows sent in the last render. It goes out as a hidden field and comes back for
      /// NEXT.
      /// </summary>
      private short nRC_Subfile1 ;
      /// <summary>
      /// 1 when the listing cursor ran out during the last load, otherwise 0.
      /// </summary>
      private short Subfile1_nEOF ;
      /// <summary>
      /// wbEnd and wbStart hold 31, the grid's number, while the closing or header block is due,
      /// and 0 or -1 once it has been written.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      private short nDonePA ;
      private short nDoneStart ;
      private short A61ParCod ;
      private short AV80Cor_Re ;
      private short AV79Cor_Gr ;
      private short AV78Cor_Bl ;
      private short AV87UndCod ;
      private short A658DicNro ;
      private short A699CedNro ;
      private short A703ScdNro ;
      private short A702ScdNro ;
      private short A700CedNro ;
      private short A113CedNro ;
      private short nGXWrapped ;
      private int edtavChamada_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Zero-based index of the first record on the page, kept across posts in a hidden field.
      /// </summary>
      private int Subfile1_nFirstRecordOnPage ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int A68DocNro ;
      private int Subfile1_nRecordCount ;
      private int A120AutNro ;
      private int A112CedNro ;
      private int AV100AutNr ;
      private int A734AtdNro ;
      /// <summary>
      /// Running index of records read by the listing cursor. E199L2 compares it with the page
      /// window.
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
      /// <summary>
      /// The selected document type. It is posted back as GXH__TIDCOD so EVT9L2 can spot a change
      /// of type.
      /// </summary>
      private String AV82TidCod ;
      private String sPrefix ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String subSubfile1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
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
      private String lblTextblock4_Name ;
      private String lblTextblock2_Name ;
      private String scmdbuf ;
      private String lblTextblock3_Name ;
      private String lblTextblock5_Name ;
      private String lblMensagem1_Name ;
      private String lblMensagem2_Name ;
      private String lblMensagem3_Name ;
      private String GX_FocusControl ;
      private String dynavTidcod_Internalname ;
      private String ROClassString ;
      private String edtavDocdestitulo_Internalname ;
      private String AV81DocDes ;
      private String edtavDocdestitulo_Link ;
      private String edtavDocdestitulo_Jsonclick ;
      private String edtavNomautor_Internalname ;
      private String AV99NomAut ;
      private String edtavNomautor_Jsonclick ;
      private String edtTidCod_Internalname ;
      private String A20TidCod ;
      private String edtTidCod_Jsonclick ;
      private String TempTags ;
      private String edtavChamada_Internalname ;
      private String AV98Chamad ;
      private String edtavChamada_Jsonclick ;
      private String edtDocNro_Internalname ;
      private String edtDocNro_Jsonclick ;
      private String edtDocDesTitu_Internalname ;
      private String A80DocDesT ;
      private String edtDocDesTitu_Jsonclick ;
      /// <summary>
      /// The lower and upper title bounds passed to cursors 1 and 2, built by E189L2 and, for the
      /// count, by E149L2.
      /// </summary>
      private String AV104DscIn ;
      private String AV103DscFi ;
      private String A8TidCodDi ;
      private String A74DocCodA ;
      private String A73DocCodA ;
      private String A78DocDesL ;
      private String A12TidIndM ;
      /// <summary>
      /// The raw title start typed by the user. E189L2 removes any "*" it contains.
      /// </summary>
      private String AV83DscTit ;
      private String edtavDsctituloinicial_Internalname ;
      private String A64ParDesE ;
      private String A53ParTipF ;
      /// <summary>
      /// Parameter type from cursor 3. It selects the author lookup path in E199L2.
      /// </summary>
      private String AV84ParTip ;
      private String A526CfgCod ;
      private String A22CfgValC ;
      private String AV77CfgVal ;
      private String AV86NomeJa ;
      private String AV105IndMo ;
      private String A122DauTip ;
      private String A124AutNom ;
      private String A657DicTip ;
      private String A642DicNro ;
      private String A697ScdCod ;
      private String A696ScdTip ;
      private String A728AtdDes ;
      private String tbltbl17_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String dynavTidcod_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String edtavDsctituloinicial_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String tbltbl5_Internalname ;
      private String bttBtn_first_Internalname ;
      private String bttBtn_first_Jsonclick ;
      private String bttBtn_previous_Internalname ;
      private String bttBtn_previous_Jsonclick ;
      private String bttBtn_next_Internalname ;
      private String bttBtn_next_Jsonclick ;
      private String bttBtn_last_Internalname ;
      private String bttBtn_last_Jsonclick ;
      private String bttButton5_Internalname ;
      private String bttButton5_Jsonclick ;
      private String bttBtn_help2_Internalname ;
      private String bttBtn_help2_Jsonclick ;
      private String bttVoltar_Internalname ;
      private String bttVoltar_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private bool addContentType ;
      /// <summary>
      /// Set after the first WB9L0 call, so later calls write only the grid blocks.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set by EVT9L2 and WE9L2 around the refresh. It decides whether the Enter routine runs.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n8TidCodDi ;
      private bool n74DocCodA ;
      private bool n73DocCodA ;
      private bool n78DocDesL ;
      private bool n12TidIndM ;
      private bool n80DocDesT ;
      private bool n20TidCod ;
      private bool returnInSub ;
      private bool n64ParDesE ;
      private bool n53ParTipF ;
      private bool n22CfgValC ;
      private bool n120AutNro ;
      private bool n122DauTip ;
      private bool n124AutNom ;
      private bool n642DicNro ;
      private bool n697ScdCod ;
      private bool n696ScdTip ;
      private bool n728AtdDes ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private GXCombobox dynavTidcod ;
      private IDataReader H009L2 ;
      /// <summary>
      /// The provider behind every cursor index used by execute, readNext, getStatus and close.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private String[] H009L2_A20TidCod ;
      private bool[] H009L2_n20TidCod ;
      private String[] H009L2_A2TidDes ;
      private bool[] H009L2_n2TidDes ;
      private IDataReader H009L3 ;
      private String[] H009L3_A8TidCodDi ;
      private bool[] H009L3_n8TidCodDi ;
      private int[] H009L3_A68DocNro ;
      private String[] H009L3_A74DocCodA ;
      private bool[] H009L3_n74DocCodA ;
      private String[] H009L3_A73DocCodA ;
      private bool[] H009L3_n73DocCodA ;
      private String[] H009L3_A78DocDesL ;
      private bool[] H009L3_n78DocDesL ;
      private String[] H009L3_A12TidIndM ;
      private bool[] H009L3_n12TidIndM ;
      private String[] H009L3_A80DocDesT ;
      private bool[] H009L3_n80DocDesT ;
      private String[] H009L3_A20TidCod ;
      private bool[] H009L3_n20TidCod ;
      private IDataReader H009L4 ;
      private int[] H009L4_ASubfile1_ ;
      private IDataReader H009L5 ;
      private short[] H009L5_A61ParCod ;
      private String[] H009L5_A64ParDesE ;
      private bool[] H009L5_n64ParDesE ;
      private String[] H009L5_A53ParTipF ;
      private bool[] H009L5_n53ParTipF ;
      private IDataReader H009L6 ;
      private String[] H009L6_A526CfgCod ;
      private String[] H009L6_A22CfgValC ;
      private bool[] H009L6_n22CfgValC ;
      private IDataReader H009L7 ;
      private short[] H009L7_A108DauNro ;
      private int[] H009L7_A120AutNro ;
      private bool[] H009L7_n120AutNro ;
      private int[] H009L7_A68DocNro ;
      private String[] H009L7_A122DauTip ;
      private bool[] H009L7_n122DauTip ;
      private String[] H009L7_A124AutNom ;
      private bool[] H009L7_n124AutNom ;
      private IDataReader H009L8 ;
      private String[] H009L8_A657DicTip ;
      private short[] H009L8_A658DicNro ;
      private String[] H009L8_A642DicNro ;
      private bool[] H009L8_n642DicNro ;
      private IDataReader H009L9 ;
      private short[] H009L9_A701ScdNro ;
      private int[] H009L9_A68DocNro ;
      private short[] H009L9_A699CedNro ;
      private short[] H009L9_A703ScdNro ;
      private short[] H009L9_A702ScdNro ;
      private short[] H009L9_A700CedNro ;
      private short[] H009L9_A113CedNro ;
      private int[] H009L9_A112CedNro ;
      private String[] H009L9_A697ScdCod ;
      private bool[] H009L9_n697ScdCod ;
      private String[] H009L9_A696ScdTip ;
      private bool[] H009L9_n696ScdTip ;
      private IDataReader H009L10 ;
      private int[] H009L10_A120AutNro ;
      private bool[] H009L10_n120AutNro ;
      private String[] H009L10_A124AutNom ;
      private bool[] H009L10_n124AutNom ;
      private IDataReader H009L11 ;
      private int[] H009L11_A734AtdNro ;
      private String[] H009L11_A728AtdDes ;
      private bool[] H009L11_n728AtdDes ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      /// <summary>
      /// The row index starts at 1 with matching suffix "0001". RF9L2 resets both before each load,
      /// and sendrow_312 advances them together.
      /// </summary>
      private short nGXsfl_31_idx=1 ;
      private String sGXsfl_31_idx="0001" ;
   }

}
