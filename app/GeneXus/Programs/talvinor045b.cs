/*
 * Serves an HTML page that lists the database records matching one key, A628VncCod, as grid rows.
 * Each row has a download link for a stored file, an edit image, the name, the extension, and
 * preview markup chosen by that extension. webExecute runs a fixed sequence. initialize resets all
 * fields, INITWEB takes the key from the first request parameter, and PAAB2 names the controls.
 * WSAB2 then runs the start routine and reads any posted values and event. Finally WEAB2 either
 * redirects or refreshes the page, which loads the records. During the load, each record fetched
 * by RFAB2 passes through E11AB2 into sendrow_172, which calls WBAB0 so that the page head and
 * grid header are written once, before the first row. State passes between these phases only
 * through protected fields, and the wbLoad, wbStart and wbEnd flags decide which parts of the page
 * each WBAB0 call writes.
 */
using GeneXus.Configuration;
using System;
using System.Collections;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Protected fields carry every value between phases: the key, the current record's columns, the
   /// grid row index, the control names and the permission flags. An instance therefore renders one
   /// request at a time, and initialize must run before each run.
   /// </summary>
   public class talvinor045b : GeneXus.Http.GXHttpHandler
   {
      /// <summary>
      /// Builds its own context and loads the data stores, then sets IsMain true. cleanup then
      /// closes the context's connections at the end of the run.
      /// </summary>
      public talvinor045b( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and sets IsMain false. cleanup then flushes output but leaves
      /// the caller's connections open.
      /// </summary>
      public talvinor045b( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Puts the caller's value in A628VncCod, renders the page, and copies A628VncCod back
      /// through the ref parameter. INITWEB may replace A628VncCod with the first request parameter
      /// during webExecute, so the caller gets the value as it stands after the run.
      /// </summary>
      public void execute( ref String aP0_VncCodOrig )
      {
         this.A628VncCod = aP0_VncCodOrig;
         executePrivate();
         aP0_VncCodOrig=this.A628VncCod;
      }

      /// <summary>
      /// isStatic is cleared before rendering, so the page is produced dynamically for this
      /// request.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// gxajaxcallmode is reset here, and webExecute checks it before each later phase. A nonzero
      /// value would stop the page processing after this step.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0 ;
         // initialize has just set nGotPars to 0, so the parameter is read on a normal web run.
         // getresponse sets nGotPars to 1 and never calls INITWEB, so the key comes from
         // setparameters instead.
         if ( nGotPars == 0 )
         {
            // The first request parameter becomes the filter key for the cursor in RFAB2.
            // n628VncCod is set to false so that the cursor is passed the key as a value rather
            // than as null.
            gxfirstwebparm = GetNextPar( );
            A628VncCod = gxfirstwebparm;
            n628VncCod = false;
         }
      }

      /// <summary>
      /// The order matters. initialize must create Form and the cursor provider before anything
      /// uses them. PAAB2 must set subGrid1_Internalname before STRUPAB0 reads the posted GRID1_ROW
      /// field. WSAB2 must resolve redirects and the caller URL before WEAB2 decides whether to
      /// render.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // Both checks are repeated after PAAB2, so a failure during parameter reading or property
         // setup skips all rendering. cleanup still runs and flushes the buffer.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PAAB2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0;
               // Setting the link column's enabled flag to 0 makes gx_single_line_edit2 render
               // that cell as a hidden field plus a span instead of an editable input.
               edtavVinculo_Enabled = 0;
               WSAB2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WEAB2( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the response headers and the opening of the head element. It emits one meta tag per
      /// Form.Meta item, then http-equiv metas. A default UTF-8 content-type meta is added only
      /// when no http-equiv item already declares one.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst++ )
         {
            // The meta name is written as it is, while the content goes through SendWebValue, so
            // only the content text is escaped for HTML.
            WriteHtmlText( "<meta name=\"" + StringUtil.RTrim( Form.Meta.getItemValue(idxLst)) + "\" content=\"");
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst)));
            WriteHtmlTextNl( "\"/>") ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         addContentType = true ;
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
            }
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            WriteHtmlText( "<meta http-equiv=\"" + StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst)) + "\" content=\"");
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst)));
            WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE href, styles and the script includes, then opens the
      /// body and the POST form. The closing tags are written later by RenderHtmlCloseFormAB2, from
      /// WEAB2.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Imh045b backup") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. A normal web run leaves it empty, so no BASE
         // element is written.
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
         // These body handlers connect page load and keyboard events to functions that the
         // included scripts are expected to define.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"" ;
         WriteHtmlText( "<body") ;
         if ( ! (String.Empty==StringUtil.RTrim( "")) )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " class=\""+"  "+"\""+" bgcolor=\""+context.BuildHTMLColor( 0x0FFFFFF)+"\""+FormProcess+">") ;
         skipLines( 1) ;
         // The form posts back to the same handler with the URL-encoded key as its query string.
         // On the next request, INITWEB reads the key again from the first parameter.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" "+"ACTION=\""+formatLink("talvinor045b.aspx") + "?" + UrlEncode(StringUtil.RTrim(A628VncCod))+"\">") ;
         // Client script fills these three hidden fields before submitting. EVTAB2 later reads
         // _EventName from the post to find out which event triggered it.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      protected void RenderHtmlCloseFormAB2( )
      {
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         // The caller URL is kept in the page so that a later POST can return to the original
         // caller. Without it, STARTAB2 would only have the POST's own referer.
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Called once per rendered row and once after the load loop. The first call writes the head,
      /// form, title label and button table. Later calls pass false down the chain, so only the
      /// grid open and close logic in wb_table1_5_AB2e runs. With zero records, the single call
      /// from RFAB2 writes the header, the grid opening and the grid closing together.
      /// </summary>
      protected void WBAB0( )
      {
         // wbLoad is false only until wb_table1_5_AB2e finishes, so the page head and form opening
         // are written only once per request.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            ClassString = "Title" ;
            StyleString = "" ;
            /* Text block */
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de vínculos", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor045b.htm'");
            WriteHtmlTextNl( " </P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_5_AB2( true) ;
         }
         else
         {
            wb_table1_5_AB2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the message list after the button table (first call only), then the grid's opening
      /// table and header row, and later its closing tags. wbStart and wbEnd both have to equal 17,
      /// the grid's marker, for those parts to be written.
      /// </summary>
      protected void wb_table1_5_AB2e( bool wbgen )
      {
         if ( wbgen )
         {
            skipLines( 1) ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         // RFAB2 sets wbStart to 17 before loading. Resetting it to -1 here means the grid's table
         // tag and header row are written only on the first WBAB0 call.
         if ( wbStart == 17 )
         {
            wbStart = -1 ;
            // The background style picks the row class suffix. initialize_properties sets style 0
            // and class "Grid", so rows normally get "GridOdd" and a transparent background.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0 ;
               subGrid1_Backcolor = subGrid1_Allbackcolor ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1 ;
               // The report style alternates classes by row-index parity. Row 2 gets class
               // "GridEven" and row 3 gets "GridOdd". The colour is white in both cases.
               if ( ((int)((nGXsfl_17_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // The hidden GRID1_ROW field starts at "0". STRUPAB0 reads it back on POST, and a
            // value of 0 skips reading any posted row values.
            gx_hidden_field( subGrid1_Internalname+"_ROW", "0");
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            if ( StringUtil.StrCmp("Grid", "") != 0 )
            {
               WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(5), 10, 0))+"\"") ;
            if ( ( StringUtil.StrCmp("all", "") != 0 ) && ( StringUtil.StrCmp("all", "none") != 0 ) )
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
            // The header row's class and background follow the same style setting as the data
            // rows. With style 0, the header cells get class "GridTitle" and a transparent
            // background.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Titlebackstyle = 0 ;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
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
            // There are five header cells, in the same order as the cells written by sendrow_172:
            // blank (file), blank and centred (edit image), "Nome", "Extensão", and blank (link
            // markup). A change to one list needs the same change to the other.
            sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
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
            sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"CENTER\" nowrap") ;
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
            sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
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
            sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( "Extensão") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = "" + ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            WriteHtmlText( "<th align=\"LEFT\" nowrap") ;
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
         // RFAB2 sets wbEnd to 17 only after the cursor loop has finished, so the table is closed
         // after the last row has been written.
         if ( wbEnd == 17 )
         {
            wbEnd = 0;
            // nGXsfl_17_idx has already moved one past the last row written. For example, three
            // rows leave it at 4, so nRC_Grid1 becomes 3. With no rows it stays 1, so the count is
            // 0.
            nRC_Grid1 = (short)(nGXsfl_17_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Clears the render flags, then adds the page's meta items to Form.Meta, where
      /// RenderHtmlHeaders later writes them. It also resets the redirect and user-return state,
      /// works out the caller URL, and runs STRUPAB0.
      /// </summary>
      protected void STARTAB2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Imh045b backup", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST, the caller URL comes from the hidden field written on the previous render. A
         // first GET uses the HTTP referer. WEAB2 redirects to this URL when nUserReturn is 1.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL") ;
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         STRUPAB0( ) ;
      }

      /// <summary>
      /// STARTAB2 has to finish before EVTAB2, because EVTAB2 checks the wbErr, wjLoc and
      /// nUserReturn values that the start phase leaves behind.
      /// </summary>
      protected void WSAB2( )
      {
         STARTAB2( ) ;
         EVTAB2( ) ;
      }

      /// <summary>
      /// Reads the posted event name and decodes it. A leading "E" marks a user event. A trailing
      /// "." marks a standard event: for example, "ERFR." becomes "RFR" and runs dynload_actions.
      /// Otherwise the last four characters are split off as the event type. The button events
      /// "ECANCEL." and "EHELP." decode to names that match no branch here.
      /// </summary>
      protected void EVTAB2( )
      {
         // Events are processed only on a POST with no redirect pending, no user return and no
         // start error. A GET skips this whole block.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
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
               // Any non-empty event name, matched or not, sets wbHandled to 1.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Decides how the request ends. If nUserReturn is 1, it goes back to the caller, or writes a
      /// self-closing page when there is no caller URL. If wjLoc is set, it redirects there and
      /// clears it. Otherwise it loads and renders the grid. After Refresh, the same two checks are
      /// repeated, and the form is closed only when neither applies.
      /// </summary>
      protected void WEAB2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL ) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
            {
               context.Redirect( context.wjLoc ) ;
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
                  {
                     WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL ) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
                  {
                     context.Redirect( context.wjLoc ) ;
                     context.wjLoc = "";
                  }
                  else
                  {
                     RenderHtmlCloseFormAB2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// The nDonePA guard makes control naming run once per initialize cycle. webExecute and
      /// getresponse both call PAAB2, and initialize resets nDonePA to 0.
      /// </summary>
      protected void PAAB2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            // This must run before STRUPAB0 and rendering, because it sets subGrid1_Internalname,
            // the button names and the grid style that those steps read.
            initialize_properties( ) ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row from the current record's fields. It calls WBAB0 first, so the page
      /// head and grid header appear before the first row. It then advances the row index and
      /// renames the row controls for the next row.
      /// </summary>
      protected void sendrow_172( )
      {
         WBAB0( ) ;
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0 ;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0 ;
            subGrid1_Backcolor = subGrid1_Allbackcolor ;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1 ;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF) ;
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1 ;
            if ( ((int)((nGXsfl_17_idx) % (2))) == 0 )
            {
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         // The row's class comes from the same style branch as the header. With the default
         // settings, every row is class "GridOdd" with a transparent background.
         sClassString = subGrid1_Linesclass;
         sStyleString = "";
         sStyleString = sStyleString + ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "") + "";
         WriteHtmlText( "<tr") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // The row's click and hover handlers are given the grid name, the hidden GRID1_ROW field
         // and the row index, so client script can mark the selected row. Browser type 2 does not
         // get the onmouseleave handler.
         WriteHtmlText( " onclick='markrow(\""+context.BuildHTMLColor( 0x080FFFF)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_17_idx), 4, 0, ".", ""))+");'") ;
         WriteHtmlText( " onmouseover='enterrow(\""+context.BuildHTMLColor( 0x000C0C0)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_17_idx), 4, 0, ".", ""))+");'") ;
         if ( context.GetBrowserType( ) != 2 )
         {
            WriteHtmlText( " onmouseleave='leaverow(\""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_17_idx), 4, 0, ".", ""))+");'") ;
         }
         WriteHtmlText( ">") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
         // The file's extension is set from the record's extension column. If GxFile reports no
         // error, A629VncVal is replaced by the absolute file name, and that name is added to the
         // application's "TemporaryFilesToDelete" list. An exception from that add is caught, and
         // the row still renders.
         edtVncValCont_Filetype = A631VncCod;
         gxblobfileaux.Source = A629VncVal ;
         gxblobfileaux.SetExtension(StringUtil.Trim( edtVncValCont_Filetype));
         if ( gxblobfileaux.ErrCode == 0 )
         {
            A629VncVal = gxblobfileaux.GetAbsoluteName() ;
            n629VncVal = false;
            try {
               ((ArrayList)(context.HttpContext.Application["TemporaryFilesToDelete"])).Add(A629VncVal);
            } catch (Exception e) { }
         }
         // The file cell uses display mode 1: a "Download" image link, written only when the URL
         // is non-empty and opened in the target set by E11AB2. The content type is the explicit
         // one if set. Otherwise it is looked up from the file type, or from the path when the
         // type is blank. Enabled is 0, so no file input is added.
         gx_blob_field( edtVncValCont_Internalname, StringUtil.RTrim( A629VncVal), context.PathToUrl( A629VncVal), (String.IsNullOrEmpty(StringUtil.RTrim( edtVncValCont_Contenttype)) ? context.GetContentType( (StringUtil.StrCmp(StringUtil.RTrim( edtVncValCont_Filetype), "")==0) ? A629VncVal : edtVncValCont_Filetype) : edtVncValCont_Contenttype), edtVncValCont_Linktarget, edtVncValCont_Parameters, 1, 0, 1, "", "Download", 2, 0, 250, "px", 17, "", 0, 0, 0, edtVncValCont_Jsonclick, "", StyleString, ClassString, "", "", "'HLP_TalviNor045b.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"CENTER\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // The image name is kept in a hidden field so that STRUPAB0 can read it back into
         // AV5ImagemE on a POST for the selected row.
         gx_hidden_field( "GXimg"+edtavImagemeditar_Internalname, AV5ImagemE);
         ClassString = "Image";
         StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
         // The image is disabled, so gx_bitmap writes a plain img tag. The tag is wrapped in a
         // link only when E11AB2 has set edtavImagemeditar_Link for this row.
         gx_bitmap( edtavImagemeditar_Internalname, "", AV5ImagemE, 1, 0, "", "", 0, 0, 0, 0, 0, 0, edtavImagemeditar_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor045b.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // The name cell has visible 1 and enabled 0, so it is rendered as a hidden field plus a
         // span showing the escaped value padded to 100 characters by the format mask.
         gx_single_line_edit2( edtVncNomArqu_Internalname, StringUtil.RTrim( A630VncNom), 79, 100, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A630VncNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtVncNomArqu_Jsonclick, "", 17, 1, 1, "'HLP_TalviNor045b.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         ClassString = "Attribute";
         StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // The extension cell is built the same way, with size 9 and a 10-character maximum and
         // mask.
         gx_single_line_edit2( edtVncCodExte_Internalname, StringUtil.RTrim( A631VncCod), 9, 10, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A631VncCod, "XXXXXXXXXX")), "", 0, edtVncCodExte_Jsonclick, "", 17, 1, 1, "'HLP_TalviNor045b.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // The row's padded index goes into the gxrow attribute. For example, row 2 gives
         // gxrow="0002", which links the client focus handlers to this row.
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_17_idx+"\"" + " onFocus=\"" + "gxonfocus2(this, 16,'',17)" + "\"";
         ClassString = "Attribute";
         StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
         ROClassString = ClassString;
         // With enabled 0, this cell is a hidden field plus a span. Because the format argument is
         // 1, the span writes AV6Vinculo without escaping, so the img or object markup built by
         // E11AB2 renders as HTML. The hidden field gets the escaped text.
         gx_single_line_edit2( edtavVinculo_Internalname, AV6Vinculo, 79, 4000, 1, 0, edtavVinculo_Enabled, 0, 0, 1, "", "", StyleString, ClassString, "", AV6Vinculo, TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(16);\"", 0, edtavVinculo_Jsonclick, "", 17, 1, 1, "'HLP_TalviNor045b.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // The index must advance after the row is written and before E11AB2 handles the next
         // record, so that each row's controls get unique names.
         nGXsfl_17_idx = (short)(nGXsfl_17_idx+1);
         // Builds the four-digit suffix. Index 2 gives Str "   2", LTrim gives "2", and PadL gives
         // "0002", so the next controls are named VNCVALCONT_0002, _VINCULO_0002 and so on.
         sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_17_idx), 4, 0)), 4, "0");
         edtVncValCont_Internalname = "VNCVALCONT_"+sGXsfl_17_idx;
         edtavImagemeditar_Internalname = "_IMAGEMEDITAR_"+sGXsfl_17_idx;
         edtVncNomArqu_Internalname = "VNCNOMARQU_"+sGXsfl_17_idx;
         edtVncCodExte_Internalname = "VNCCODEXTE_"+sGXsfl_17_idx;
         edtavVinculo_Internalname = "_VINCULO_"+sGXsfl_17_idx;
         /* End function sendrow_172 */
      }

      protected void Refresh( )
      {
         RFAB2( ) ;
      }

      /// <summary>
      /// Loads the grid. It marks the grid start (wbStart 17), resets the row index to 1, and names
      /// the first row's controls "_0001". It then fetches each record matching the key and hands
      /// it to E11AB2, which writes the row. At the end it marks the grid end and calls WBAB0 to
      /// close the table.
      /// </summary>
      protected void RFAB2( )
      {
         wbStart = 17;
         nGXsfl_17_idx = 1;
         sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_17_idx), 4, 0)), 4, "0");
         edtVncValCont_Internalname = "VNCVALCONT_"+sGXsfl_17_idx;
         edtavImagemeditar_Internalname = "_IMAGEMEDITAR_"+sGXsfl_17_idx;
         edtVncNomArqu_Internalname = "VNCNOMARQU_"+sGXsfl_17_idx;
         edtVncCodExte_Internalname = "VNCCODEXTE_"+sGXsfl_17_idx;
         edtavVinculo_Internalname = "_VINCULO_"+sGXsfl_17_idx;
         // Records are loaded only when no redirect is pending and no user return was requested.
         // Otherwise nothing is written here, and WEAB2's follow-up checks handle the redirect.
         if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H00AB2 */
            pr_default.execute(0, new Object[] {n628VncCod, A628VncCod});
            /* Load Subfile */
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Element 0 of each buffer array holds the current record. These arrays are the
               // ones bound to the provider in initialize, and every fetch refreshes them.
               A630VncNom = H00AB2_A630VncNom[0];
               n630VncNom = H00AB2_n630VncNom[0];
               edtVncValCont_Filename = A630VncNom;
               A631VncCod = H00AB2_A631VncCod[0];
               n631VncCod = H00AB2_n631VncCod[0];
               edtVncValCont_Filetype = A631VncCod;
               A633VncNro = H00AB2_A633VncNro[0];
               A629VncVal = H00AB2_A629VncVal[0];
               n629VncVal = H00AB2_n629VncVal[0];
               // Each record is processed and written before readNext, because E11AB2 reads the
               // A-fields that the next fetch will overwrite.
               E11AB2 ();
               pr_default.readNext(0);
            }
            // The cursor is closed before the table is closed, and wbEnd is set only now. The
            // WBAB0 call that follows is therefore the one that writes the table's closing tags.
            pr_default.close(0);
            wbEnd = 17;
            WBAB0( ) ;
         }
      }

      /// <summary>
      /// Returns -1 whatever the cursor returned.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns -1 whatever the cursor returned.
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Returns -1 whatever the cursor returned.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// Runs the start event E12AB2, with wbGlbDoneStart at 0 during the call and 1 after it. It
      /// then restores posted state on a POST: the row count, the caller URL and, when the posted
      /// row index is above 0, that row's values.
      /// </summary>
      protected void STRUPAB0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavVinculo_Enabled = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E12AB2 */
         E12AB2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            /* Read saved values. */
            nGXsfl_17_idx = (short)(NumberUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_17_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_17_idx), 4, 0)), 4, "0");
            edtVncValCont_Internalname = "VNCVALCONT_"+sGXsfl_17_idx;
            edtavImagemeditar_Internalname = "_IMAGEMEDITAR_"+sGXsfl_17_idx;
            edtVncNomArqu_Internalname = "VNCNOMARQU_"+sGXsfl_17_idx;
            edtVncCodExte_Internalname = "VNCCODEXTE_"+sGXsfl_17_idx;
            edtavVinculo_Internalname = "_VINCULO_"+sGXsfl_17_idx;
            if ( nGXsfl_17_idx > 0 )
            {
               A629VncVal = GXUtil.ValueDecode( cgiGet( edtVncValCont_Internalname));
               n629VncVal = false;
               // On a POST, the name and extension come from the posted file path through
               // FileUtil, not from the database.
               A630VncNom = FileUtil.GetFileName( A629VncVal);
               n630VncNom = false;
               A631VncCod = FileUtil.GetFileType( A629VncVal);
               n631VncCod = false;
               AV5ImagemE = cgiGet( "GXimg"+edtavImagemeditar_Internalname);
               AV6Vinculo = GXUtil.ValueDecode( cgiGet( edtavVinculo_Internalname));
            }
         }
         else
         {
            // A GET has no posted values to read, so only dynload_actions runs.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Handles the current record during the load. It builds AV6Vinculo, the preview markup, from
      /// the file extension and a name under "..\Temp\", and sets the edit image and, when
      /// permitted, its link. It then writes the row. Extensions other than those listed leave
      /// AV6Vinculo empty.
      /// </summary>
      protected void E11AB2( )
      {
         /* Load Routine */
         AV6Vinculo = "";
         edtVncValCont_Linktarget = "_blank";
         // pimp029 receives the record's file value and AV35NomArq by reference. Whatever
         // AV35NomArq holds after the call is then prefixed with the relative Temp folder.
         new pimp029(context ).execute( ref  A629VncVal, ref  AV35NomArq) ;
         AV35NomArq = "..\\Temp\\" + AV35NomArq;
         // The extension is compared in upper case, so "jpg" and "JPG" both match. For example,
         // extension "png" and name "a.png" give <img src="..\Temp\a.png" >.
         if ( ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "BMP") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "JPG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "JPEG") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "GIF") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "PNG") == 0 ) )
         {
            AV6Vinculo = "<img src=\"" + AV35NomArq + "\" >" ;
         }
         if ( ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "TIF") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "TIFF") == 0 ) )
         {
            // TIF and TIFF files get an object tag with an embed fallback, each 200 by 250,
            // pointing at the same Temp path.
            AV6Vinculo = "<object width=\"200\" height=\"250\" classid=\"CLSID:106E49CF-797A-11D2-81A2-00E02C015623\" codebase=\"alttiff.cab#version=1,7,0,1\"  border=\"2\"><param name=\"src\" value=\"" + AV35NomArq + "\"><param name=\"negative\" value=\"no\"><param name=\"toolbar\" value=\"off\"><param name=\"toolbaritems\" value=\"PR,SA,SE,_,ZO,PA,FW,FH,FS,SS,_,O6,O5,O4,O1,O2,O3\"><param name=\"mousemode\" value=\"zoom\"><param name=\"fit\" value=\"none\"><embed width=\"200\" height=\"250\"src=\"" + AV35NomArq + "\" type=\"image/tiff\" negative=no></embed></object>" ;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "PDF") == 0 )
         {
            // PDF and TXT files get an object tag with the matching MIME type. The block styling
            // and class are the same for both.
            AV6Vinculo = "<object id=\"Object_DFVVALCONT_0004\" data=\"" + AV35NomArq + "\" type=\"application/pdf\" style=\"display:block; width:200px; height:250;background:transparent;\" class=\"ReadonlyBlobContentAttribute\"></object>" ;
         }
         if ( StringUtil.StrCmp(StringUtil.Upper( A631VncCod), "TXT") == 0 )
         {
            AV6Vinculo = "<object id=\"Object_DFVVALCONT_0004\" data=\"" + AV35NomArq + "\" type=\"text/plain\" style=\"display:block; width:200px; height:250;background:transparent;\" class=\"ReadonlyBlobContentAttribute\"></object>" ;
         }
         AV5ImagemE = "lapis.gif";
         // The edit link is set only when either permission flag is "S". It carries the key and
         // the record's A633VncNro, so each permitted row links to its own record. E12AB2 fetches
         // both flags once per request, so the choice is the same for every row.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV36PerEli), "S") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV39PerSub), "S") == 0 ) )
         {
            edtavImagemeditar_Link = formatLink("timt016.aspx") + "?" + UrlEncode(StringUtil.RTrim(A628VncCod)) + "," + UrlEncode("" +A633VncNro);
         }
         // The row is written from inside the load routine, using the values E11AB2 has just set.
         // Moving this call would write stale or empty cells.
         sendrow_172( ) ;
      }

      protected void GXStart( )
      {
         /* Execute user event: E12AB2 */
         E12AB2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fetches AV50UsuCod with pmip046. It then calls pgsp029 twice with that value and a code,
      /// which fills AV39PerSub and AV36PerEli. The codes are first put into GXt_char variables
      /// because ref arguments must be assignable variables. E11AB2 later reads both flags.
      /// </summary>
      protected void E12AB2( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV50UsuCod) ;
         GXt_char8 = "DIR0031";
         new pgsp029(context ).execute( ref  AV50UsuCod, ref  GXt_char8, ref  AV39PerSub) ;
         GXt_char7 = "DIR0032";
         new pgsp029(context ).execute( ref  AV50UsuCod, ref  GXt_char7, ref  AV36PerEli) ;
      }

      /// <summary>
      /// Writes the button table on the first WBAB0 call and then always hands on to
      /// wb_table1_5_AB2e. With wbgen false, only the grid open and close logic runs.
      /// </summary>
      protected void wb_table1_5_AB2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl5_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\"") ;
            WriteHtmlText( " cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 6,'',17)" + "\"";
            ClassString = "BtnEnter";
            StyleString = "";
            /* Button new */
            gx_button_ctrl2( 1, bttButton2_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton2_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( 17, 3, 0)+","+StringUtil.Str( nGXsfl_17_idx, 4, 0)+");", "", "'HLP_TalviNor045b.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 7,'',17)" + "\"";
            ClassString = "BtnEnter";
            StyleString = "";
            /* Button new */
            gx_button_ctrl2( 2, bttButton4_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton4_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( 17, 3, 0)+","+StringUtil.Str( nGXsfl_17_idx, 4, 0)+");", "", "'HLP_TalviNor045b.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_AB2e( true) ;
         }
         else
         {
            wb_table1_5_AB2e( false) ;
         }
      }

      /// <summary>
      /// Entry point for wrapped calls. It resets all state and takes the key from the first
      /// object, which must be a String. getresponse then renders.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A628VncCod = (String)obj[0];
         n628VncCod = false;
      }

      /// <summary>
      /// Renders the page inside another request. It swaps in a local message list and restores it
      /// afterwards, so this page's messages stay separate from the caller's. It sets the base URL
      /// and marks parameters as already supplied. The returned string is empty because output goes
      /// to the response writer.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL ;
         nGotPars = 1 ;
         nGXWrapped = 1 ;
         PAAB2( ) ;
         WSAB2( ) ;
         WEAB2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet link, then one script tag for each entry in Form.Jscriptsrc,
      /// in order.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + convertURL( "ThmTest.css") + "\"/>");
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
         }
      }

      /// <summary>
      /// Writes the inline script block and the trailing includes. GXPARAMETERS and the focus call
      /// are written only when no user return is pending. The focus call also needs GX_FocusControl
      /// to be non-empty.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "sflselect.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor045b.js")+"\"></script>") ;
      }

      /// <summary>
      /// The control name is written as it is, and the value goes through SendWebValue, so only the
      /// value is escaped. skipLines runs before each field is written.
      /// </summary>
      protected void gx_hidden_field( String sCtrlName ,
                                      String sValue )
      {
         skipLines( 1) ;
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// nFormat controls both wrapping and escaping. Format 2 writes no span. Format 0 escapes the
      /// caption, format 3 escapes it with SendWebValueSpace, and other formats write it raw. The
      /// title label here uses format 0, enabled 1 and script code 0 with an empty click code, so
      /// no anchor is written.
      /// </summary>
      protected void gx_label_ctrl( String sInternalName ,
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
         String sGXOnClickCode ;
         // The label's style string is built from the sTags argument, with display:none added in
         // front when nVisible is 0.
         String sLabelStyle = ((nVisible==0) ? ";display:none;" : "") + sTags;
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
      /// Picks the anchor form. If user code and built-in code are both present, the built-in code
      /// runs only when the user code returns true. With only one of them, that code runs directly.
      /// With neither, a plain link is written, and only when a URL is given.
      /// </summary>
      protected void gx_start_js_anchor( String sGXOnClickCode ,
                                         String sUserOnClickCode ,
                                         String sLinkURL ,
                                         String sLinkTarget )
      {
         if ( StringUtil.StrCmp(sUserOnClickCode, "") != 0 )
         {
            if ( StringUtil.StrCmp(sGXOnClickCode, "") != 0 )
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
            if ( StringUtil.StrCmp(sGXOnClickCode, "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

      protected void gx_link_start( String sLinkURL ,
                                    String sTargetWnd )
      {
         if ( StringUtil.StrCmp(sLinkURL, "") != 0 )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp(sTargetWnd, "") != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// The checks mirror gx_start_js_anchor so that a closing tag is written exactly when an
      /// opening one was. With both codes empty and an empty URL, nothing is written at either end.
      /// </summary>
      protected void gx_end_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL )
      {
         if ( ( StringUtil.StrCmp(sGXOnClickCode, "") != 0 ) || ( StringUtil.StrCmp(sUserOnClickCode, "") != 0 ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      protected void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(sLinkURL, "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Calls gx_msg_list2 without message classes.
      /// </summary>
      protected void gx_msg_list( String sCtrlName ,
                                  int nDisplayMode ,
                                  String sStyleString ,
                                  String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Renders the context's messages only when there are any, then clears the list so they do
      /// not show again. Mode 2 separates messages with br tags, and every other mode uses a menu
      /// of li items. initialize_properties sets mode 1, so this page uses the list form. Message
      /// text is written raw.
      /// </summary>
      protected void gx_msg_list2( String sCtrlName ,
                                   int nDisplayMode ,
                                   String sStyleString ,
                                   String sClassString ,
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
            if ( nDisplayMode == 2 )
            {
               for ( nMsgIdx = 1 ; nMsgIdx <= context.GX_msglist.ItemCount ; nMsgIdx++ )
               {
                  // With classes on, type 1 messages are wrapped as ErrorMessages and all other
                  // types as WarningMessages.
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nMsgIdx) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nMsgIdx)) ;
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
               for ( nMsgIdx = 1 ; nMsgIdx <= context.GX_msglist.ItemCount ; nMsgIdx++ )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(nMsgIdx) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(nMsgIdx)) ;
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
      /// Writes a file cell inside a span. Display 0 embeds an object, using about:blank when the
      /// URL is empty. Display 1 writes a download image link, but only when the URL is non-empty.
      /// Enabled 1 also adds a file input and switches the form to multipart encoding.
      /// </summary>
      protected void gx_blob_field( String sInternalName ,
                                    String sValue ,
                                    String sURL ,
                                    String sContenttype ,
                                    String sLinktarget ,
                                    String sObjecttagparameters ,
                                    int nDisplay ,
                                    int nEnabled ,
                                    int nVisible ,
                                    String sAlternateText ,
                                    String sTooltipText ,
                                    int nBorderWidth ,
                                    int nAutoresize ,
                                    int nWidth ,
                                    String nWidthUnit ,
                                    int nHeight ,
                                    String nHeightUnit ,
                                    int nVerticalSpace ,
                                    int nHorizontalSpace ,
                                    int nJScriptCode ,
                                    String sUserOnClickCode ,
                                    String sEventName ,
                                    String sStyleString ,
                                    String sClassString ,
                                    String sTags ,
                                    String sJsDynCode ,
                                    String sCallerPgm )
      {
         String sBlobClass ;
         sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
         WriteHtmlText( "<span ") ;
         if ( nVerticalSpace != 0 )
         {
            WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp(sAlternateText, "") != 0 )
         {
            WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.StrCmp(sTooltipText, "") != 0 )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         WriteHtmlText( ">") ;
         if ( nDisplay == 0 )
         {
            if ( StringUtil.StrCmp(sURL, "") == 0 )
            {
               sURL = "about:blank";
            }
            WriteHtmlText( "<object id=\"Object_"+sInternalName+"\" data=\""+sURL+"\" type=\""+sContenttype+"\" style=\"display:block;") ;
            if ( nWidth != 0 )
            {
               WriteHtmlText( " width:"+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0))+nWidthUnit+";") ;
            }
            if ( nHeight != 0 )
            {
               WriteHtmlText( " height:"+StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0))+nHeightUnit+";") ;
            }
            WriteHtmlText( sStyleString) ;
            // An empty class stays empty, and otherwise "BlobContent" is added in front. A
            // disabled field also gets "Readonly" in front, unless the class already starts with
            // it. For example, "Attribute" gives "ReadonlyBlobContentAttribute".
            sBlobClass = ((StringUtil.Len( sClassString)==0) ? sClassString : "BlobContent"+sClassString);
            if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sBlobClass = "Readonly"+sBlobClass;
            }
            WriteHtmlText( "\" class=\""+sBlobClass+"\"") ;
            WriteHtmlText( sTags) ;
            WriteHtmlText( ">") ;
            WriteHtmlText( sObjecttagparameters) ;
            WriteHtmlText( "</object>") ;
         }
         else if ( nDisplay == 1 )
         {
            if ( StringUtil.StrCmp(sURL, "") != 0 )
            {
               WriteHtmlText( "<a style=\"display:block;"+sStyleString+"\" href=\""+sURL+"\" type=\""+sContenttype+"\"") ;
               if ( StringUtil.Len( sLinktarget) > 0 )
               {
                  WriteHtmlText( " target=\""+StringUtil.RTrim( sLinktarget)+"\"") ;
               }
               WriteHtmlText( "><img border=\"0\" src=\""+convertURL( "download.gif")+"\"></a>") ;
            }
         }
         if ( nEnabled == 1 )
         {
            WriteHtmlText( "<script>document.forms[0].encoding=\"multipart/form-data\"</script>") ;
            WriteHtmlText( "<input type=\"file\"  id=\""+sInternalName+"\" name=\""+sInternalName+"\" style=\"") ;
            if ( nVisible == 0 )
            {
               WriteHtmlText( "display:none;") ;
            }
            if ( nWidth != 0 )
            {
               WriteHtmlText( " width:"+StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0))+";") ;
            }
            WriteHtmlText( "\" value=\"") ;
            SendWebValue( sValue) ;
            // The file input's class follows the same rule with the prefix "BlobInput", so
            // "Attribute" gives "BlobInputAttribute".
            sBlobClass = ((StringUtil.Len( sClassString)==0) ? sClassString : "BlobInput"+sClassString);
            WriteHtmlText( "\" class=\""+sBlobClass+"\"") ;
            WriteHtmlText( sTags) ;
            WriteHtmlText( ">") ;
         }
         WriteHtmlText( "</span>") ;
      }

      /// <summary>
      /// Writes an image. When disabled, it is an img wrapped in the optional link. When enabled,
      /// it is an input of type image, or an img inside an anchor on browsers where input images
      /// are not used. The access key is taken from the tooltip when present. Borders, sizes and
      /// the class go into attributes or the style string.
      /// </summary>
      protected void gx_bitmap( String sInternalName ,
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
         String sGXOnClickCode = "" ;
         bool bUseInputImage ;
         String sKey = GXUtil.AccessKey( sTooltipText);
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.StrCmp(sKey, "") != 0 )
         {
            sAccesskey = sKey;
         }
         sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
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
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sGXOnClickCode = "";
            }
         }
         // Input images are used except for browser type 5, and for type 2 unless its version
         // string compares greater than "5.0". The comparison is a string comparison.
         bUseInputImage = ( context.GetBrowserType( ) != 5 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") > 0 ) );
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget) ;
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
         }
         else
         {
            if ( ! bUseInputImage )
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // In the anchor fallback, gxSubmit is added to the click code unless the script
               // code is 4, because only an input image submits the form by itself.
               gx_on_js_event( "onclick", sGXOnClickCode+((nJScriptCode==4) ? "" : "gxSubmit();"), sUserOnClickCode) ;
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
            }
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( nVerticalSpace != 0 )
         {
            WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( StringUtil.StrCmp(sAlign, "") != 0 )
         {
            WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive. When a
         // class is also present, the width is added to the style as well. With class "Image" and
         // width 0, as in the grid, no border is written.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.StrCmp(sAlternateText, "") != 0 )
         {
            WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.StrCmp(sTooltipText, "") != 0 )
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
         if ( StringUtil.StrCmp(sUseMap, "") != 0 )
         {
            WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         WriteHtmlText( "/>") ;
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL) ;
         }
         else if ( ! bUseInputImage )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// There are three forms. With user code and event code: if (user) {event} else return false.
      /// With user code only: if (!(user)) return false. With event code only: the code as it
      /// stands. With neither, no attribute is written.
      /// </summary>
      protected void gx_on_js_event( String sEventName ,
                                     String sEventJsCode ,
                                     String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(sUserOnClickCode, "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(sEventJsCode, "") != 0 )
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
            if ( StringUtil.StrCmp(sEventJsCode, "") != 0 )
            {
               WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
            }
         }
      }

      /// <summary>
      /// Forwards to gx_single_line_edit2 with runtime visibility 1.
      /// </summary>
      protected void gx_single_line_edit( String sCtrlName ,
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Renders a text field. It writes an input when the field is enabled at design or run time.
      /// For a disabled field, it writes a hidden field when runtime enabling is 0, plus a span
      /// showing the formatted value. When neither visibility flag is set, it writes a hidden
      /// placeholder instead.
      /// </summary>
      protected void gx_single_line_edit2( String sCtrlName ,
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
         String sSpanStyle = sStyleString ;
         String sGXOnClickCode = "" ;
         String sSpanClass ;
         // The input is hidden with display:none when it is invisible, or when it is disabled
         // while nRTEnabled is 1.
         sStyleString = sStyleString + ((( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) )) ? "" : ";display:none;");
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
         // For a read-only field, the hidden field keeps the value in the posted form, while the
         // span shows the formatted value to the user.
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // Without a theme, the span uses the plain class. Top-level fields (nParentId 0)
               // add "Readonly" in front of sClassString. Fields inside a grid use sROClassString
               // instead. The grid cells here pass an empty sROClassString, so their spans get no
               // class.
               if ( bHasTheme == 0 )
               {
                  sSpanClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                  {
                     sSpanClass = "Readonly"+sClassString;
                  }
                  else
                  {
                     sSpanClass = sClassString;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) != 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                  {
                     sSpanClass = "Readonly"+sROClassString;
                  }
                  else
                  {
                     sSpanClass = sROClassString;
                  }
               }
               if ( nFormat != 2 )
               {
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
                  // Password values are never shown. They are replaced by nSize asterisks, so a
                  // size of 8 shows "********".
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
      /// Forwards to gx_button_ctrl2 with an empty tooltip.
      /// </summary>
      protected void gx_button_ctrl( int nReset ,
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

      /// <summary>
      /// nReset 1 gives SUBMIT, 0 gives RESET, and any other value gives BUTTON. The access key
      /// comes from the caption first and then from the tooltip. The gxevent attribute carries the
      /// event name. A disabled button becomes DISABLED on browser type 1, or type 2 from version
      /// "5.0". Otherwise its onclick returns false.
      /// </summary>
      protected void gx_button_ctrl2( int nReset ,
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
         String sGXOnClickCode ;
         String sKey ;
         sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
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
         sKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(sKey, "") == 0 )
         {
            sKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(sKey, "") != 0 )
         {
            sAccesskey = sKey;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(sTooltipText, "") != 0 )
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
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sGXOnClickCode = "";
            }
            // sJsCode is put before the built-in handler. The grid's row-event call therefore runs
            // before the close or help code.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Sets the control names that rendering and posted-value lookups depend on. It also sets the
      /// grid defaults (class "Grid", background style 0) and message display mode 1, which gives
      /// the list form in gx_msg_list2.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttButton2_Internalname = "BUTTON2";
         bttButton4_Internalname = "BUTTON4";
         tbltbl5_Internalname = "TBL5";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         edtavVinculo_Jsonclick = "";
         edtavVinculo_Enabled = 0;
         edtVncCodExte_Jsonclick = "";
         edtVncNomArqu_Jsonclick = "";
         edtavImagemeditar_Link = "";
         edtVncValCont_Jsonclick = "";
         edtVncValCont_Parameters = "";
         edtVncValCont_Contenttype = "";
         edtVncValCont_Filetype = "";
         subGrid1_Backstyle = 1;
         edtVncValCont_Linktarget = "_blank";
         subGrid1_Titlebackstyle = 1;
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes buffered output before closing anything. Connections are closed only when this
      /// instance created its own context (IsMain).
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
      /// Returns every field to its starting value and creates the form, the file helper and the
      /// message lists. It binds the one-element cursor buffers to a new provider. Both webExecute
      /// and setparameters call it, so it has to run before any rendering in each run.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0 ;
         gxfirstwebparm = "";
         n628VncCod = false;
         GxWebError = 0;
         edtavVinculo_Enabled = 0;
         wbTemp = 0;
         idxLst = 0;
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
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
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
         lblTextblock1_Name = "";
         edtVncValCont_Filetype = "";
         A631VncCod = "";
         gxblobfileaux = new GxFile(context.GetPhysicalPath());
         A629VncVal = "";
         n629VncVal = false;
         edtVncValCont_Internalname = "";
         edtVncValCont_Contenttype = "";
         edtVncValCont_Linktarget = "";
         edtVncValCont_Parameters = "";
         edtVncValCont_Jsonclick = "";
         edtavImagemeditar_Internalname = "";
         AV5ImagemE = "";
         edtavImagemeditar_Link = "";
         ROClassString = "";
         edtVncNomArqu_Internalname = "";
         A630VncNom = "";
         edtVncNomArqu_Jsonclick = "";
         edtVncCodExte_Internalname = "";
         edtVncCodExte_Jsonclick = "";
         TempTags = "";
         edtavVinculo_Internalname = "";
         AV6Vinculo = "";
         edtavVinculo_Jsonclick = "";
         scmdbuf = "";
         // Each buffer holds a single element. The provider refreshes element 0 on every fetch,
         // and RFAB2 reads it from there.
         H00AB2_A628VncCod = new String[] {""} ;
         H00AB2_n628VncCod = new bool[] {false} ;
         H00AB2_A630VncNom = new String[] {""} ;
         H00AB2_n630VncNom = new bool[] {false} ;
         H00AB2_A631VncCod = new String[] {""} ;
         H00AB2_n631VncCod = new bool[] {false} ;
         H00AB2_A633VncNro = new int[1] ;
         H00AB2_A629VncVal = new String[] {""} ;
         H00AB2_n629VncVal = new bool[] {false} ;
         n630VncNom = false;
         edtVncValCont_Filename = "";
         n631VncCod = false;
         A633VncNro = 0;
         nDoneStart = 0;
         AV35NomArq = "";
         AV36PerEli = "";
         AV39PerSub = "";
         returnInSub = false;
         AV50UsuCod = "";
         tbltbl5_Internalname = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GX_FocusControl = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char8 = "";
         // The Object[][] has one entry per cursor. Entry 0 lists the buffers that RFAB2 reads, in
         // column order: key, name, extension, number and file value, each with its null flag
         // except the number.
         pr_default = new DataStoreProvider(context, new talvinor045b__default(),
            new Object[][] {
                new Object[] {
               H00AB2_A628VncCod, H00AB2_n628VncCod, H00AB2_A630VncNom, H00AB2_n630VncNom, H00AB2_A631VncCod, H00AB2_n631VncCod, H00AB2_A633VncNro, H00AB2_A629VncVal, H00AB2_n629VncVal
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavVinculo_Enabled = 0;
      }

      protected short gxajaxcallmode ;
      protected short nGotPars ;
      protected short GxWebError ;
      protected short wbTemp ;
      protected short nRC_Grid1 ;
      protected short wbEnd ;
      protected short wbStart ;
      protected short subGrid1_Backcolorstyle ;
      protected short subGrid1_Backstyle ;
      protected short subGrid1_Titlebackstyle ;
      protected short nDonePA ;
      protected short nDoneStart ;
      protected short nGXWrapped ;
      protected int edtavVinculo_Enabled ;
      protected int idxLst ;
      protected int subGrid1_Backcolor ;
      protected int subGrid1_Allbackcolor ;
      protected int subGrid1_Titlebackcolor ;
      protected int A633VncNro ;
      /// <summary>
      /// Starts at row 1 with its matching "0001" string. Every change to the number is followed by
      /// rebuilding the string, so the two stay in step.
      /// </summary>
      protected short nGXsfl_17_idx=1 ;
      protected string A628VncCod ;
      protected string gxfirstwebparm ;
      protected string sDynURL ;
      protected string GXt_char1 ;
      protected string GXt_char2 ;
      protected string GXt_char3 ;
      protected string GXt_char4 ;
      protected string FormProcess ;
      protected string sPrefix ;
      protected string ClassString ;
      protected string StyleString ;
      protected string lblTextblock1_Internalname ;
      protected string lblTextblock1_Jsonclick ;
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
      protected string lblTextblock1_Name ;
      protected string edtVncValCont_Filetype ;
      protected string A631VncCod ;
      protected string edtVncValCont_Internalname ;
      protected string edtVncValCont_Contenttype ;
      protected string edtVncValCont_Linktarget ;
      protected string edtVncValCont_Parameters ;
      protected string edtVncValCont_Jsonclick ;
      protected string edtavImagemeditar_Internalname ;
      protected string edtavImagemeditar_Link ;
      protected string ROClassString ;
      protected string edtVncNomArqu_Internalname ;
      protected string A630VncNom ;
      protected string edtVncNomArqu_Jsonclick ;
      protected string edtVncCodExte_Internalname ;
      protected string edtVncCodExte_Jsonclick ;
      protected string TempTags ;
      protected string edtavVinculo_Internalname ;
      protected string edtavVinculo_Jsonclick ;
      protected string sGXsfl_17_idx="0001" ;
      protected string scmdbuf ;
      protected string edtVncValCont_Filename ;
      protected string AV35NomArq ;
      protected string AV36PerEli ;
      protected string AV39PerSub ;
      protected string AV50UsuCod ;
      protected string tbltbl5_Internalname ;
      protected string bttButton2_Internalname ;
      protected string bttButton2_Jsonclick ;
      protected string bttButton4_Internalname ;
      protected string bttButton4_Jsonclick ;
      protected string GX_FocusControl ;
      protected string GXt_char7 ;
      protected string GXt_char6 ;
      protected string GXt_char5 ;
      protected string GXt_char8 ;
      protected bool n628VncCod ;
      protected bool addContentType ;
      protected bool wbLoad ;
      protected bool Rfr0gs ;
      protected bool wbErr ;
      protected bool n629VncVal ;
      protected bool n630VncNom ;
      protected bool n631VncCod ;
      protected bool returnInSub ;
      protected string AV6Vinculo ;
      protected string AV5ImagemE ;
      protected string A629VncVal ;
      protected GxStringCollection Formheaderjscriptsrc ;
      protected GxFile gxblobfileaux ;
      protected GXWebForm Form ;
      protected IGxDataStore dsDefault ;
      protected string aP0_VncCodOrig ;
      protected IDataReader H00AB2 ;
      protected IDataStoreProvider pr_default ;
      protected string[] H00AB2_A628VncCod ;
      protected bool[] H00AB2_n628VncCod ;
      protected string[] H00AB2_A630VncNom ;
      protected bool[] H00AB2_n630VncNom ;
      protected string[] H00AB2_A631VncCod ;
      protected bool[] H00AB2_n631VncCod ;
      protected int[] H00AB2_A633VncNro ;
      protected string[] H00AB2_A629VncVal ;
      protected bool[] H00AB2_n629VncVal ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
   }

}
