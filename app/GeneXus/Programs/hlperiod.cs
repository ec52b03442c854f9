/*
 * Serves a pick-list page: two text filters narrow the rows read from cursor H003W2, matching rows
 * appear in a read-only grid, and clicking a cell calls GX_js_return with that row's number so the
 * opener window receives it and this window closes. A request runs INITWEB to read the URL number,
 * PA3W2 to name the controls, WS3W2 to restore posted state and dispatch the posted event, and
 * WE3W2 to redirect or refresh. Refresh builds the filter values in E143W2 and streams rows
 * through E163W2 and sendrow_292, while WB3W0's table chain writes the page around them, steered
 * by the shared wbLoad, wbStart and wbEnd fields.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Page handler whose instance fields hold one request's state; only nGXsfl_29_idx and
   /// sGXsfl_29_idx have field initializers, and initialize resets most of the rest at the start of
   /// each cycle.
   /// </summary>
   public class hlperiod : GXHttpHandler
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and data stores and marks itself main, so
      /// cleanup later closes the connections it opened.
      /// </summary>
      public hlperiod( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded entry: shares the caller's context; IsMain stays false so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public hlperiod( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs one full page cycle and hands back AV6PerNroP. The zero set here is overwritten by
      /// initialize and then by INITWEB reading the URL, so the URL value is returned unless E183W2
      /// replaced it with the selected row's number during the cycle.
      /// </summary>
      public void execute( out int aP0_PerNroParm )
      {
         this.AV6PerNroP = 0 ;
         executePrivate();
         aP0_PerNroParm=this.AV6PerNroP;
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
      /// Reads the first request parameter as the incoming number. nGotPars is zeroed by
      /// initialize, so this read happens on every webExecute; getresponse sets nGotPars to 1 but
      /// does not call INITWEB.
      /// </summary>
      protected void INITWEB( )
      {
         initpars();
         gxajaxcallmode = 0 ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // NumberUtil.Val converts the text and the result is cast to int; a first parameter of
            // '42' gives AV6PerNroP 42.
            AV6PerNroP = (int)(NumberUtil.Val( gxfirstwebparm, ""));
         }
      }

      /// <summary>
      /// Main request cycle. Order matters: initialize resets state before INITWEB reads
      /// parameters, PA3W2 assigns control names before WS3W2 reads posted values by those names,
      /// and WE3W2 runs only while gxajaxcallmode stays 0. cleanup runs on every path, flushing
      /// output and closing connections for the main instance.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA3W2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0 ;
               // Grid columns are switched off for editing; gx_single_line_edit2 then renders each
               // grid cell as a hidden field plus a read-only span instead of an input box.
               edtavPerdeslongotitulo_Enabled = 0 ;
               edtavPernro_Enabled = 0 ;
               edtavPrdcod_Enabled = 0 ;
               edtavPerdesabrevtitulo_Enabled = 0 ;
               WS3W2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE3W2( ) ;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Writes the response headers and the head's meta tags from Form.Meta and Form.Metaequiv;
      /// each list is walked with 1-based indexes from 1 to ItemCount.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1 ;
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue((short)(idxLst)))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText((short)(idxLst)))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
         // The compatibility meta is written unconditionally, before any http-equiv entries from
         // the form.
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1 ;
         // An http-equiv entry named content-type, compared after RTrim and lower-casing, replaces
         // the response content type and suppresses the default UTF-8 meta below; an entry named
         // 'Content-Type ' still matches.
         addContentType = true ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.Lower( StringUtil.RTrim( Form.Metaequiv.getItemValue((short)(idxLst)))) == "content-type" )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText((short)(idxLst))) ;
            }
            idxLst = (int)(idxLst+1) ;
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Second pass writes every http-equiv entry as a meta tag, including a content-type entry
         // already applied to the response above.
         idxLst = 1 ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue((short)(idxLst)))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText((short)(idxLst)))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes the title, optional BASE tag, styles and client scripts, then opens the body and
      /// the POST form that the rest of the page is written into.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Lista de periódicos") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is only set by getresponse; when it is empty no BASE tag is written.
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
         // The body event hooks call functions from the client scripts loaded above, so those
         // script tags must come before the body tag.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         WriteHtmlText( "<body") ;
         if ( StringUtil.RTrim( "") != "" )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page with AV6PerNroP URL-encoded as the query, so
         // INITWEB reads the same number again on every postback; AV6PerNroP 42 gives a query of
         // 42.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hlperiod.aspx") + "?" + UrlEncode("" +AV6PerNroP)+"\">") ;
         // These three hidden fields are filled on the client before submit and read back by
         // EVT3W2 to decide which event to run.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden state fields that STRUP3W0 reads back on the next POST, then closes the
      /// form and appends the scripts. Numbers go through NToC at fixed widths and are
      /// left-trimmed, so nRC_Subfile1 7 is sent as '7'.
      /// </summary>
      protected void RenderHtmlCloseForm3W2( )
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
      /// Page writer shared by the grid rows. The first call (wbLoad false) writes everything above
      /// the grid and walks the table chain with true; later calls pass false down the chain, so
      /// only the wbStart and wbEnd checks in wb_table2_18_3W2e act. This lets the first
      /// sendrow_292 call write the page top before its own row.
      /// </summary>
      protected void WB3W0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "Title" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Lista de periódicos", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_5_3W2( true) ;
         }
         else
         {
            wb_table1_5_3W2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Second link of the chain: after the button table, writes the pending message list
      /// (gx_msg_list2 empties it) and then goes on to the filter table.
      /// </summary>
      protected void wb_table1_5_3W2e( bool wbgen )
      {
         if ( wbgen )
         {
            skipLines(1);
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            WriteHtmlText( "</P>") ;
            wb_table2_18_3W2( true) ;
         }
         else
         {
            wb_table2_18_3W2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the chain, driven by wbStart and wbEnd rather than wbgen. wbStart 29, set by
      /// RF3W2, writes the grid's opening tag and header row once and then becomes -1; wbEnd 29
      /// closes the table and stores the row count. Both can happen in one call, as when no rows
      /// match.
      /// </summary>
      protected void wb_table2_18_3W2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<P>") ;
         }
         if ( wbStart == 29 )
         {
            wbStart = -1 ;
            // Picks the row background style and line class from subSubfile1_Backcolorstyle: 0
            // plain, 1 uniform colour from Allbackcolor, 2 a fixed colour, 3 alternating Even and
            // Odd by row index parity. With the defaults from initialize_properties (style 0,
            // class 'Grid') the class becomes 'GridOdd'.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Backstyle = 0 ;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0 ;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor ;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               subSubfile1_Backstyle = 1 ;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               subSubfile1_Backstyle = 1 ;
               // Parity of the next row index decides the class: index 2 gives the 'Even' suffix,
               // index 3 the 'Odd' suffix.
               if ( ( nGXsfl_29_idx % 2 == 0 ) )
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF) ;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            sStyleString = "" ;
            WriteHtmlText( " class=\""+"Grid"+"\"") ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(3), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            WriteHtmlText( " rules=\""+"all"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // Title cells get their own class: style 0 gives '<Class>Title' with a transparent
            // background, style 1 gives 'UniformTitle' with the uniform colour, other styles
            // 'Title' without transparency. With the defaults the header uses 'GridTitle'.
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Titlebackstyle = 0 ;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Title";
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
            // The same class and style are rebuilt before each of the four header cells, whose
            // order matches the cell order written by sendrow_292.
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
            sClassString = subSubfile1_Linesclass ;
            WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Título completo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
            sClassString = subSubfile1_Linesclass ;
            WriteHtmlText( "<th align=\"RIGHT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Periódico") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
            sClassString = subSubfile1_Linesclass ;
            WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Periodicidade") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "")+"" ;
            sClassString = subSubfile1_Linesclass ;
            WriteHtmlText( "<th align=\"LEFT\" nowrap"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            SendWebValue( "Título abreviado") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 29 )
         {
            wbEnd = 0 ;
            // nGXsfl_29_idx is one past the last row written because sendrow_292 advances it after
            // each row; three rows leave it at 4, so nRC_Subfile1 becomes 3 and is posted back in
            // a hidden field.
            nRC_Subfile1 = (short)(nGXsfl_29_idx-1) ;
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         // Marks the page top as written so later WB3W0 calls skip it.
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the writer flags and the context's return and redirect state for this request, adds
      /// the meta entries, then chooses the caller URL: the posted sCallerURL on POST or the
      /// Referer on GET.
      /// </summary>
      protected void START3W2( )
      {
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         wbTemp = 0 ;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Lista de periódicos", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( StringUtil.RTrim( context.GetRequestMethod( )) == "POST" )
         {
            // On POST this raw value is overwritten by the decoded copy that STRUP3W0, called
            // below, reads again.
            context.sCallerURL = cgiGet( "sCallerURL") ;
         }
         else
         {
            context.sCallerURL = context.GetReferer( ) ;
         }
         wbErr = false ;
         STRUP3W0( ) ;
      }

      /// <summary>
      /// Start-up then event dispatch; START3W2 must run first because it restores the posted
      /// filter values that events such as REFRESH depend on.
      /// </summary>
      protected void WS3W2( )
      {
         START3W2( ) ;
         EVT3W2( ) ;
      }

      /// <summary>
      /// Dispatches the posted _EventName. Nothing is dispatched on GET, when a redirect target or
      /// user return is already set, or when wbErr is set.
      /// </summary>
      protected void EVT3W2( )
      {
         if ( StringUtil.RTrim( context.GetRequestMethod( )) == "POST" )
         {
            if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               /* Read Web Events */
               sEvt = cgiGet( "_EventName") ;
               EvtGridId = cgiGet( "_EventGridId") ;
               EvtRowId = cgiGet( "_EventRowId") ;
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The posted text is a type letter, a name and a terminator: E'NEXT'. gives type
                  // E, the trailing dot is then removed, leaving 'NEXT' with its quotes, which
                  // matches the third branch and runs E133W2.
                  sEvtType = StringUtil.Left( sEvt, 1) ;
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1) ;
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                        // Each known event first calls dynload_actions and then its handler; RFR
                        // only does the first step. Names not listed, such as CANCEL or HELP sent
                        // by the Fechar and Ajuda buttons, match no branch and run no handler.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'FIRST'") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E113W2 */
                           E113W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LAST'") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E123W2 */
                           E123W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NEXT'") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E133W2 */
                           E133W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E143W2 */
                           E143W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVO'") == 0 )
                        {
                           context.wbHandled = 1 ;
                           dynload_actions( ) ;
                           /* Execute user event: E153W2 */
                           E153W2 ();
                        }
                     }
                     else
                     {
                        // Without a trailing dot, the last four characters are split off into
                        // sEvtType and no handler runs.
                        sEvtType = StringUtil.Right( sEvt, 4) ;
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4)) ;
                     }
                  }
                  // Any non-empty posted event marks the request handled, whether or not a branch
                  // matched.
                  context.wbHandled = 1 ;
               }
            }
         }
      }

      /// <summary>
      /// Finishes the request. With nUserReturn 1 the window closes itself when there is no caller
      /// URL, otherwise the browser is redirected there. A pending wjLoc, set by the 'NOVO' event,
      /// redirects and is cleared. Otherwise the grid is refreshed and, unless the refresh set a
      /// return or redirect, the form is closed with its hidden state and scripts.
      /// </summary>
      protected void WE3W2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.RTrim( context.sCallerURL) == "" )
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
            if ( StringUtil.RTrim( context.wjLoc) != "" )
            {
               context.Redirect( context.wjLoc ) ;
               context.wjLoc = "" ;
            }
            else
            {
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
                     context.Redirect( context.sCallerURL ) ;
                  }
               }
               else
               {
                  if ( StringUtil.RTrim( context.wjLoc) != "" )
                  {
                     context.Redirect( context.wjLoc ) ;
                     context.wjLoc = "" ;
                  }
                  else
                  {
                     RenderHtmlCloseForm3W2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs once per cycle, guarded by nDonePA which initialize zeroes: sets label names, assigns
      /// control internal names via initialize_properties and focuses the starts-with filter.
      /// E173W2, called later from STRUP3W0, moves the focus to the contains filter.
      /// </summary>
      protected void PA3W2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1" ;
            lblTextblock2_Name = "Textblock2" ;
            lblTextblock3_Name = "Textblock3" ;
            initialize_properties( ) ;
            GX_FocusControl = edtavPernomfiltro_Internalname ;
            nDonePA = 1 ;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes one grid row from the current AV19PerNro, AV18PerDes, AV20PrdCod and AV17PerDes.
      /// WB3W0 runs first so the page top and grid header exist before the first row. The first
      /// three cells link to GX_js_return with the row number, the fourth has no link; afterwards
      /// the row index advances and control names are rebuilt for the next row.
      /// </summary>
      protected void sendrow_292( )
      {
         WB3W0( ) ;
         // Same style choice as in wb_table2_18_3W2e, applied here to the data row; the resulting
         // class goes on the tr element.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            subSubfile1_Backstyle = 0 ;
            if ( StringUtil.Len( subSubfile1_Class) > 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else
         {
            if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0 ;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor ;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else
            {
               if ( subSubfile1_Backcolorstyle == 2 )
               {
                  subSubfile1_Backstyle = 1 ;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
                  subSubfile1_Backcolor = (int)(0xFFFFFF) ;
               }
               else
               {
                  if ( subSubfile1_Backcolorstyle == 3 )
                  {
                     subSubfile1_Backstyle = 1 ;
                     if ( ( nGXsfl_29_idx % 2 == 0 ) )
                     {
                        subSubfile1_Backcolor = (int)(0xFFFFFF) ;
                        if ( StringUtil.Len( subSubfile1_Class) > 0 )
                        {
                           subSubfile1_Linesclass = subSubfile1_Class+"Even";
                        }
                     }
                     else
                     {
                        subSubfile1_Backcolor = (int)(0xFFFFFF) ;
                        if ( StringUtil.Len( subSubfile1_Class) > 0 )
                        {
                           subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                        }
                     }
                  }
               }
            }
         }
         sClassString = subSubfile1_Linesclass ;
         // Only style 0 makes the row background transparent.
         sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "")+"" ;
         WriteHtmlText( "<tr"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Subfile cell */
         sStyleString = "" ;
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Active images/pictures */
         TempTags = " gxctx=\"_\"" + " gxrow=\"" + sGXsfl_29_idx + "\"" + " onFocus=\"" + "gxonfocus2(this, 25,'',29)" + "\"" ;
         /* Subfile cell */
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
         ROClassString = ClassString ;
         // NToC formats AV19PerNro to width 5, LTrim drops the padding and EncodeJSConstant
         // escapes it for the quoted JavaScript string, so number 123 gives
         // javascript:GX_js_return('123').
         edtavPerdeslongotitulo_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19PerNro), 5, 0, ",", "")))+"')" ;
         // With nEnabled 0 and nRTEnabled 0, gx_single_line_edit2 writes a hidden field with the
         // raw value and a span with the formatted value wrapped in the link above; bHasTheme 1
         // keeps the span class 'Attribute'. The 50-character picture matches maxlength 50.
         gx_single_line_edit2( edtavPerdeslongotitulo_Internalname, StringUtil.RTrim( AV18PerDes), 49, 50, 1, 0, edtavPerdeslongotitulo_Enabled, 0, 0, 0, edtavPerdeslongotitulo_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV18PerDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(25);\"", 0, edtavPerdeslongotitulo_Jsonclick, "", 29, 1, 1, "'HLP_HLPeriod.htm'") ;
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "" ;
         WriteHtmlText( "<td valign=top align=\""+"RIGHT"+"\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Active images/pictures */
         TempTags = " gxctx=\"_\"" + " gxrow=\"" + sGXsfl_29_idx + "\"" + " onFocus=\"" + "gxonfocus2(this, 26,'',29)" + "\"" ;
         /* Subfile cell */
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
         ROClassString = ClassString ;
         edtavPernro_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19PerNro), 5, 0, ",", "")))+"')" ;
         // Numeric column: the hidden value is the left-trimmed number and the visible text uses
         // picture ZZZZ9 in a right-aligned cell.
         gx_single_line_edit2( edtavPernro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19PerNro), 5, 0, ",", "")), 9, 5, 1, 0, edtavPernro_Enabled, 0, 0, 0, edtavPernro_Link, "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV19PerNro), "ZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(26);\"", 0, edtavPernro_Jsonclick, "", 29, 1, 1, "'HLP_HLPeriod.htm'") ;
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "" ;
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Active images/pictures */
         TempTags = " gxctx=\"_\"" + " gxrow=\"" + sGXsfl_29_idx + "\"" + " onFocus=\"" + "gxonfocus2(this, 27,'',29)" + "\"" ;
         /* Subfile cell */
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
         ROClassString = ClassString ;
         edtavPrdcod_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19PerNro), 5, 0, ",", "")))+"')" ;
         // Picture @! is applied to the displayed code; the client onBlur upper-casing only acts
         // on an editable input, which this read-only cell does not write.
         gx_single_line_edit2( edtavPrdcod_Internalname, StringUtil.RTrim( AV20PrdCod), 13, 3, 1, 0, edtavPrdcod_Enabled, 0, 0, 0, edtavPrdcod_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20PrdCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(27);\"", 0, edtavPrdcod_Jsonclick, "", 29, 1, 1, "'HLP_HLPeriod.htm'") ;
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "" ;
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\""+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
         /* Active images/pictures */
         TempTags = " gxctx=\"_\"" + " gxrow=\"" + sGXsfl_29_idx + "\"" + " onFocus=\"" + "gxonfocus2(this, 28,'',29)" + "\"" ;
         /* Subfile cell */
         ClassString = "Attribute" ;
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "")+"" ;
         ROClassString = ClassString ;
         // The fourth column is shown without a link, so clicking it does not pick the row.
         gx_single_line_edit2( edtavPerdesabrevtitulo_Internalname, StringUtil.RTrim( AV17PerDes), 19, 20, 1, 0, edtavPerdesabrevtitulo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV17PerDes, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(28);\"", 0, edtavPerdesabrevtitulo_Jsonclick, "", 29, 1, 1, "'HLP_HLPeriod.htm'") ;
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Advance to the next row slot. PadL to 4 with '0' turns 12 into '0012', giving names
         // such as _PERNRO_0012; they are rebuilt here because the next sendrow_292 call writes
         // them without recomputing.
         nGXsfl_29_idx = (short)(nGXsfl_29_idx+1) ;
         sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0)), 4, "0") ;
         edtavPerdeslongotitulo_Internalname = "_PERDESLONGOTITULO_"+sGXsfl_29_idx ;
         edtavPernro_Internalname = "_PERNRO_"+sGXsfl_29_idx ;
         edtavPrdcod_Internalname = "_PRDCOD_"+sGXsfl_29_idx ;
         edtavPerdesabrevtitulo_Internalname = "_PERDESABREVTITULO_"+sGXsfl_29_idx ;
         /* End function sendrow_292 */
      }

      protected void Refresh( )
      {
         RF3W2( ) ;
      }

      /// <summary>
      /// Rebuilds the grid: wbStart 29 requests the header, E143W2 turns the filter inputs into
      /// cursor parameters, the row index restarts at 1 with names for row 0001, and E163W2 loads
      /// rows. wbEnd 29 plus WB3W0 then closes the grid; if no row was sent, that WB3W0 call is the
      /// first and writes page top, header and closing together.
      /// </summary>
      protected void RF3W2( )
      {
         wbStart = 29 ;
         /* Execute user event: E143W2 */
         E143W2 ();
         nGXsfl_29_idx = 1 ;
         sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0)), 4, "0") ;
         edtavPerdeslongotitulo_Internalname = "_PERDESLONGOTITULO_"+sGXsfl_29_idx ;
         edtavPernro_Internalname = "_PERNRO_"+sGXsfl_29_idx ;
         edtavPrdcod_Internalname = "_PRDCOD_"+sGXsfl_29_idx ;
         edtavPerdesabrevtitulo_Internalname = "_PERDESABREVTITULO_"+sGXsfl_29_idx ;
         // Skipped when E143W2 or earlier code has set a redirect or a return, so no grid is
         // written and WE3W2 acts on that state.
         if ( ( StringUtil.RTrim( context.wjLoc) == "" ) && ( context.nUserReturn != 1 ) )
         {
            E163W2 ();
            wbEnd = 29 ;
            WB3W0( ) ;
         }
      }

      /// <summary>
      /// The paging helpers below use these -1 results as page count, record count and records per
      /// page.
      /// </summary>
      protected int subSubfile1_Pagecount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordcount( )
      {
         return -1 ;
      }

      protected int subSubfile1_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Resets the paging offset to 0; RenderHtmlCloseForm3W2 posts it back in
      /// Subfile1_nFirstRecordOnPage.
      /// </summary>
      protected short subsubfile1_firstpage( )
      {
         Subfile1_nFirstRecordOnPage = 0 ;
         return 0 ;
      }

      /// <summary>
      /// Moves the offset forward by Recordsperpage when the last render held at least that many
      /// rows and the end flag is clear, returning 0; otherwise leaves the offset and returns 2.
      /// </summary>
      protected short subsubfile1_nextpage( )
      {
         if ( ( nRC_Subfile1 >= subSubfile1_Recordsperpage( ) )&&( Subfile1_nEOF == 0 ) )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage+subSubfile1_Recordsperpage( )) ;
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Moves the offset back by Recordsperpage when it is at least that large, returning 0;
      /// otherwise leaves it and returns 2.
      /// </summary>
      protected short subsubfile1_previouspage( )
      {
         if ( Subfile1_nFirstRecordOnPage >= subSubfile1_Recordsperpage( ) )
         {
            Subfile1_nFirstRecordOnPage = (int)(Subfile1_nFirstRecordOnPage-subSubfile1_Recordsperpage()) ;
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Returns 3 and changes no state.
      /// </summary>
      protected short subsubfile1_lastpage( )
      {
         return 3 ;
      }

      /// <summary>
      /// Per-request start-up: disables the grid columns, runs the Start event E173W2 between the
      /// wbGlbDoneStart flags, and on POST restores the hidden state and the two filter inputs by
      /// control name. Those names come from initialize_properties, so PA3W2 must have run first or
      /// cgiGet would look up the empty names set by initialize.
      /// </summary>
      protected void STRUP3W0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavPerdeslongotitulo_Enabled = 0 ;
         edtavPernro_Enabled = 0 ;
         edtavPrdcod_Enabled = 0 ;
         edtavPerdesabrevtitulo_Enabled = 0 ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: E173W2 */
         E173W2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         /* Read saved values. */
         if ( StringUtil.RTrim( context.GetRequestMethod( )) == "POST" )
         {
            // CToN parses the posted text and the result is cast to short or int; a posted '3'
            // restores nRC_Subfile1 to 3.
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", "")) ;
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL")) ;
            Subfile1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Subfile1_nFirstRecordOnPage"), "", "")) ;
            Subfile1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Subfile1_nEOF"), "", "")) ;
            /* Read variables values. */
            AV14PerNom = cgiGet( edtavPernomfiltro_Internalname) ;
            // The contains filter is upper-cased on the server as well, so the stored value does
            // not depend on the client onBlur having run.
            AV5PerNomA = StringUtil.Upper( cgiGet( edtavPernomabre_Internalname)) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Enter handler, which stores the selection and asks the page to return.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E183W2 */
         E183W2 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Copies the current row number into the return value and sets nUserReturn, which WE3W2
      /// turns into closing the window or redirecting to the caller, and whose value execute hands
      /// back.
      /// </summary>
      protected void E183W2( )
      {
         /* Enter Routine */
         AV6PerNroP = AV19PerNro;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Runs the Start handler on its own, outside the STRUP3W0 sequence.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E173W2 */
         E173W2 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Start handler: places initial focus on the contains filter, overriding the choice made in
      /// PA3W2.
      /// </summary>
      protected void E173W2( )
      {
         /* Start Routine */
         GX_FocusControl = edtavPernomabre_Internalname;
      }

      /// <summary>
      /// Turns the filter inputs into three values for E163W2: AV13PerNom and AV15PerNom go to the
      /// cursor, AV16PerNom is the LIKE pattern tested per row. The starts-with text and the
      /// contains text are each passed through garnorex016 with a length (25 and 20) and its output
      /// is used from then on.
      /// </summary>
      protected void E143W2( )
      {
         /* Gridload_Refresh Routine */
         GXt_int9 = 25 ;
         new garnorex016(context ).execute(  AV14PerNom,  GXt_int9, out  AV14PerNom) ;
         // Asterisks typed in the contains filter are removed before the call; the leading '%'
         // added afterwards lets the match begin anywhere in the title.
         AV16PerNom = StringUtil.StringReplace( AV5PerNomA, "*", "") ;
         GXt_char8 = AV16PerNom ;
         GXt_int9 = 20 ;
         new garnorex016(context ).execute(  AV16PerNom,  GXt_int9, out  GXt_char8) ;
         AV16PerNom = "%" + GXt_char8 ;
         // Cases: both filters blank gives empty parameters and a message asking for a filter;
         // only the contains filter set, or a starts-with filter of exactly '*', gives '' and 25
         // Z's; otherwise the trimmed starts-with text without asterisks, and that text followed
         // by 25 Z's.
         if ( StringUtil.RTrim( AV14PerNom) == "" )
         {
            if ( StringUtil.RTrim( AV5PerNomA) == "" )
            {
               AV13PerNom = "" ;
               AV15PerNom = "" ;
               GX_msglist.addItem("Informe algum filtro para a pesquisa");
            }
            else
            {
               AV13PerNom = "" ;
               AV15PerNom = "ZZZZZZZZZZZZZZZZZZZZZZZZZ" ;
            }
         }
         else if ( StringUtil.StrCmp(AV14PerNom, "*") == 0 )
         {
            AV13PerNom = "" ;
            AV15PerNom = "ZZZZZZZZZZZZZZZZZZZZZZZZZ" ;
         }
         else
         {
            // Trace: 'ABC*' becomes 'ABC', so AV13PerNom is 'ABC' and AV15PerNom is 'ABC' followed
            // by 25 Z's, 28 characters in all. A 20-character text would give 45 characters, cut
            // to the first 40 by Substring.
            AV14PerNom = StringUtil.StringReplace( AV14PerNom, "*", "") ;
            AV13PerNom = StringUtil.Trim( AV14PerNom) ;
            AV15PerNom = StringUtil.Trim( AV14PerNom) + "ZZZZZZZZZZZZZZZZZZZZZZZZZ" ;
            AV15PerNom = StringUtil.Substring( AV15PerNom, 1, 40) ;
         }
      }

      protected void E123W2( )
      {
         /* 'Last' Routine */
         subsubfile1_lastpage( ) ;
      }

      protected void E113W2( )
      {
         /* 'First' Routine */
         subsubfile1_firstpage( ) ;
      }

      protected void E133W2( )
      {
         /* 'Next' Routine */
         subsubfile1_nextpage( ) ;
      }

      protected void E193W2( )
      {
         /* 'Previous' Routine */
         subsubfile1_previouspage( ) ;
      }

      /// <summary>
      /// Sets the redirect target; WE3W2 then finds wjLoc non-empty and redirects instead of
      /// drawing the grid.
      /// </summary>
      protected void E153W2( )
      {
         /* 'Novo' Routine */
         context.wjLoc = formatLink("tmit007.aspx") ;
      }

      /// <summary>
      /// Runs cursor 0 with AV13PerNom and AV15PerNom and walks its rows. Each fetch refills
      /// element 0 of the H003W2 buffer arrays, copied into the A fields. A row is sent when its
      /// short title (converted with length 20) or long title (length 50) matches the contains
      /// pattern; the grid then shows the unconverted titles. The cursor is closed after the loop.
      /// </summary>
      private void E163W2( )
      {
         /* Gridload_Load Routine */
         /* Using cursor H003W2 */
         pr_default.execute(0, new Object[] {AV13PerNom, AV15PerNom});
         // The loop stops when getStatus(0) returns 101; any other status keeps reading.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A756PerDes = H003W2_A756PerDes[0] ;
            n756PerDes = H003W2_n756PerDes[0] ;
            A353PerDes = H003W2_A353PerDes[0] ;
            n353PerDes = H003W2_n353PerDes[0] ;
            A105PerDes = H003W2_A105PerDes[0] ;
            n105PerDes = H003W2_n105PerDes[0] ;
            A81PerNro = H003W2_A81PerNro[0] ;
            A342PrdCod = H003W2_A342PrdCod[0] ;
            n342PrdCod = H003W2_n342PrdCod[0] ;
            GXt_char8 = AV17PerDes ;
            GXt_int9 = 20 ;
            new garnorex016(context ).execute(  A353PerDes,  GXt_int9, out  GXt_char8) ;
            AV17PerDes = GXt_char8 ;
            GXt_char8 = AV18PerDes ;
            GXt_int9 = 50 ;
            new garnorex016(context ).execute(  A105PerDes,  GXt_int9, out  GXt_char8) ;
            AV18PerDes = GXt_char8 ;
            // The pattern is right-padded with '%' to 21 or 50 characters; if AV16PerNom is
            // '%FOLHA', the short-title pattern is '%FOLHA' followed by fifteen '%'.
            if ( ( StringUtil.Like( AV17PerDes, StringUtil.PadR( AV16PerNom, 21, "%") ) ) || ( StringUtil.Like( AV18PerDes, StringUtil.PadR( AV16PerNom, 50, "%") ) ) )
            {
               // The display variables are overwritten with the raw column values just before
               // sendrow_292 reads them.
               AV19PerNro = A81PerNro;
               AV17PerDes = A353PerDes;
               AV18PerDes = A105PerDes;
               AV20PrdCod = A342PrdCod;
               sendrow_292( ) ;
               // Counts only rows actually sent; rows that fail the pattern are skipped without
               // moving the row index.
               Subfile1_nCurrentRecord = (int)(Subfile1_nCurrentRecord+1) ;
            }
            // readNext comes last in the loop body so the status check at the top sees the newly
            // fetched row.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* End function Gridload_Load */
      }

      /// <summary>
      /// Writes the filter table: the starts-with input bound to AV14PerNom (25 characters) and the
      /// contains input bound to AV5PerNomA (19 characters, upper-cased on blur). Both are enabled
      /// inputs named by initialize_properties, which STRUP3W0 reads back on POST; it then
      /// continues the chain into wb_table2_18_3W2e.
      /// </summary>
      protected void wb_table2_18_3W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl18_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tbltbl18_Internalname+"\"") ;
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
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Título iniciando com", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " gxrow=\"" + sGXsfl_29_idx + "\"" + " onFocus=\"" + "gxonfocus2(this, 20,'',29)" + "\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            // nEnabled 1 makes gx_single_line_edit2 write a plain text input with no read-only
            // span; nParentId 0 ties it to no grid.
            gx_single_line_edit2( edtavPernomfiltro_Internalname, StringUtil.RTrim( AV14PerNom), 25, 25, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV14PerNom, "XXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(20);\"", 0, edtavPernomfiltro_Jsonclick, "", 0, 1, 1, "'HLP_HLPeriod.htm'") ;
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Título contendo", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " gxrow=\"" + sGXsfl_29_idx + "\"" + " onFocus=\"" + "gxonfocus2(this, 22,'',29)" + "\"" ;
            ClassString = "Attribute" ;
            StyleString = "" ;
            gx_single_line_edit2( edtavPernomabre_Internalname, StringUtil.RTrim( AV5PerNomA), 19, 19, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV5PerNomA, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(22);\"", 0, edtavPernomabre_Jsonclick, "", 0, 1, 1, "'HLP_HLPeriod.htm'") ;
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_18_3W2e( true) ;
         }
         else
         {
            wb_table2_18_3W2e( false) ;
         }
      }

      /// <summary>
      /// Writes the first table of the page: the paging buttons, Ok, Novo, Fechar and Ajuda, then
      /// continues to wb_table1_5_3W2e.
      /// </summary>
      protected void wb_table1_5_3W2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable1_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\""+"Table"+"\"") ;
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";" ;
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
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 6,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // Each of these is a submit input whose onclick first runs GX_setgridevent with grid
            // 29 and the current row index, then, from nJScriptCode 5, gxdisableformnvis and
            // GX_setevent with the event text; EVT3W2 reads that text back from _EventName.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'FIRST\\'.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 7,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 8,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'NEXT\\'.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            skipLines(1);
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 9,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'LAST\\'.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 10,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // Ok posts REFRESH, which runs E143W2 in EVT3W2 before the normal refresh in WE3W2.
            gx_button_ctrl2( 1, bttBtn_enter1_Internalname, "Ok", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_enter1_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 11,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            gx_button_ctrl2( 1, bttNovo_Internalname, "Novo", "", "", StyleString, ClassString, 1, 1, 5, bttNovo_Jsonclick, "E\\'NOVO\\'.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 12,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // nJScriptCode 1 gives the onclick GX_js_close();return false;, so this button does
            // not submit the form.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton1_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Active images/pictures */
            TempTags = " gxctx=\"_\"" + " onFocus=\"" + "gxonfocus2(this, 13,'',29)" + "\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // nReset 2 writes a plain BUTTON input, and nJScriptCode 3 opens help through GX_help
            // with the lower-cased caller name.
            gx_button_ctrl2( 2, bttBtn_help1_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help1_Jsonclick, "EHELP.", TempTags, "GX_setgridevent(" + StringUtil.Str( (decimal)(29), 3, 0) + "," + StringUtil.Str( (decimal)(nGXsfl_29_idx), 4, 0) + ");", "", "'HLP_HLPeriod.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_3W2e( true) ;
         }
         else
         {
            wb_table1_5_3W2e( false) ;
         }
      }

      /// <summary>
      /// Sets the incoming number for callers that pass parameters as an array; it resets state
      /// first, so it must come before getresponse. Convert.ToInt32 turns a null element into 0 and
      /// throws for values it cannot convert.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV6PerNroP = Convert.ToInt32(obj[0]) ;
      }

      /// <summary>
      /// Renders the page for an embedding caller: swaps in a local message list so this page's
      /// messages stay apart, runs the same PA3W2, WS3W2, WE3W2 cycle as webExecute without
      /// INITWEB, and restores the caller's list before returning an empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA3W2( ) ;
         WS3W2( ) ;
         WE3W2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet, then a script tag for each entry of Form.Jscriptsrc using
      /// 1-based indexes.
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
      /// Writes the client script for returning a value. GX_js_return assigns the chosen number to
      /// the opener's first prompt field, then either submits the opener with an extra EGET. event
      /// when opener.GXISGET is set or focuses that field, runs the opener's close handler if
      /// defined and closes this window; without an opener or its GXPARAMETERS it does nothing.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "function GX_js_return( PerNroParm) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         WriteHtmlTextNl( "GXAssignPromptField(0,PerNroParm);") ;
         WriteHtmlTextNl( "if (opener.GXISGET) {") ;
         WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
         WriteHtmlTextNl( "} else {") ;
         WriteHtmlTextNl( "if (opener.GXPARAMETERS[0].Ctrl.type != 'hidden') {") ;
         WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[0]); }") ;
         WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
         WriteHtmlTextNl( "} } self.close();} }") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // With no pending return, declares an empty GXPARAMETERS and focuses GX_FocusControl;
         // with nUserReturn set, the opener is notified and the window closes as soon as the
         // script runs.
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.RTrim( GX_FocusControl) != "" )
            {
               // document.forms[0] is the MAINFORM opened in RenderHtmlOpenForm, the page's only
               // form.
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hlperiod.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input; the value goes through SendWebValue while the name is written as
      /// given.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\" name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes a caption inside a span, which nFormat 2 omits. When enabled, the caption is
      /// wrapped in an anchor built from nJScriptCode, the user onclick code or the link URL.
      /// nFormat 0 writes the caption through SendWebValue, 3 through SendWebValueSpace, other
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
         string sJsCode ;
         // An invisible label still gets its span, hidden with display:none, and sTags is appended
         // to that style.
         string sStyle = ((nVisible != 0) ? "" : ";display:none;") + sTags ;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\""+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyle)>0) ? " style=\""+sStyle+"\" " : "")+">") ;
         }
         if ( nEnabled != 0 )
         {
            switch ( nJScriptCode )
            {
               case 1 :
                  sJsCode = "GX_js_close();" ;
                  break;
               case 2 :
                  sJsCode = "ClearForm( this.form);" ;
                  break;
               case 3 :
                  sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
                  break;
               case 5 :
                  sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
                  break;
               default :
                  sJsCode = "" ;
                  break;
            }
            gx_start_js_anchor( sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
            gx_end_js_anchor( sJsCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Opens an anchor. With user code 'ok()' and GX code 'X' the href is javascript:if( ok())
      /// {X}; user code alone gives javascript:ok(); GX code alone gives javascript:X; with
      /// neither, a plain link is opened only when a URL is given.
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
         else
         {
            if ( StringUtil.RTrim( sGXOnClickCode) != "" )
            {
               WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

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
      /// Closes what gx_start_js_anchor opened: any JavaScript code means an anchor was written;
      /// otherwise it depends on the link URL just as gx_link_start did, so both calls need the
      /// same arguments.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( StringUtil.RTrim( sGXOnClickCode) == "" ) && ( StringUtil.RTrim( sUserOnClickCode) == "" ) )
         {
            gx_link_end( sLinkURL) ;
         }
         else
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Same as gx_msg_list2 without the per-message error and warning classes.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes the pending messages inside a span, then empties the list so each message is shown
      /// once. Display mode 2 separates messages with br tags; other modes use a menu of list
      /// items, and initialize_properties sets mode 1. With bUseClasses, type 1 items get class
      /// ErrorMessages and other types WarningMessages. Nothing is written when the list is empty.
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
            WriteHtmlText( "<span"+((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")+">") ;
            if ( nDisplayMode == 2 )
            {
               nIdx = 1 ;
               while ( nIdx <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType((short)(nIdx)) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText((short)(nIdx))) ;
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
                  if ( bUseClasses && ( context.GX_msglist.getItemType((short)(nIdx)) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText((short)(nIdx))) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
                  nIdx = (int)(nIdx+1) ;
               }
               WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Shorter form of gx_single_line_edit2 with nRTVisible fixed at 1.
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
      /// Writes an edit control. An input box is written unless both nEnabled and nRTEnabled are 0,
      /// and becomes a hidden field when both visibility flags are 0. When nEnabled is 0, a
      /// read-only span shows sFormatedValue, preceded by a hidden field when nRTEnabled is also 0.
      /// Grid cells take that read-only path; the filter inputs take the input path.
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
         string sJsCode = "" ;
         string sSpanClass ;
         // The input gets display:none when not visible, or when disabled while nRTEnabled is 1.
         sStyleString = sStyleString + ( ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;") ;
         if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
         {
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               WriteHtmlText( "<input type="+((nIsPassword != 0) ? "\"password\"" : "\"text\"")) ;
               WriteHtmlText( " id=\""+sCtrlName+"\" name=\""+sCtrlName+"\" value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  WriteHtmlText( " autocomplete=off") ;
               }
               WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
               WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               WriteHtmlText( ((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")) ;
               WriteHtmlText( sTags) ;
               WriteHtmlText( ">") ;
            }
            else
            {
               // An invisible control still posts its value, through a hidden field plus an empty
               // hidden span.
               gx_hidden_field( sCtrlName, sValue) ;
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               // The hidden copy keeps the value in the posted form even though no input box was
               // written.
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               // Span class: with a theme the class is used as is; otherwise 'Readonly' is
               // prefixed unless the class is empty or already starts with 'Readonly'. With
               // bHasTheme 0 and nParentId 0, 'Attribute' becomes 'ReadonlyAttribute'; with a
               // non-zero nParentId, sROClassString is used instead.
               if ( bHasTheme != 0 )
               {
                  sSpanClass = sClassString ;
               }
               else if ( nParentId == 0 )
               {
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sSpanClass = sClassString ;
                  }
                  else
                  {
                     sSpanClass = "Readonly" + sClassString ;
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
                     sSpanClass = "Readonly" + sROClassString ;
                  }
               }
               if ( nFormat != 2 )
               {
                  // The span is hidden when nVisible is 0 but nRTVisible is not.
                  sSpanStyle = sSpanStyle + ((nVisible == 0) ? ";display:none;" : "") ;
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\""+((StringUtil.Len(sSpanClass)>0) ? " class=\""+sSpanClass+"\"" : "")+((StringUtil.Len(sSpanStyle)>0) ? " style=\""+sSpanStyle+"\" " : "")+">") ;
                  switch ( nJScriptCode )
                  {
                     case 1 :
                        sJsCode = "GX_js_close();" ;
                        break;
                     case 2 :
                        sJsCode = "ClearForm( this.form);" ;
                        break;
                     case 3 :
                        sJsCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");" ;
                        break;
                     case 5 :
                        sJsCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();" ;
                        break;
                     default :
                        sJsCode = "" ;
                        break;
                  }
                  gx_start_js_anchor( sJsCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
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
                  // A password's value is not shown; the span gets nSize asterisks instead.
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sJsCode, sUserOnClickCode, sLinkURL) ;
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
      /// Shorter form of gx_button_ctrl2 with an empty tooltip.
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
      /// Writes a button input: nReset 1 gives SUBMIT, 0 RESET, other values BUTTON. An access key
      /// taken from the caption, or else from the tooltip, replaces sAccesskey, and
      /// GXUtil.AccessKeyCaption rewrites that caption or tooltip. Disabled buttons get DISABLED
      /// for browser type 1, or type 2 at version '5.0' or above by ordinal string comparison;
      /// other browsers get onclick return false.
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
         string sAccessKeyChar ;
         sStyleString = sStyleString + ((nVisible != 0) ? "" : ";display:none;") ;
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
         sAccessKeyChar = GXUtil.AccessKey( sCaption) ;
         sCaption = GXUtil.AccessKeyCaption( sCaption) ;
         if ( StringUtil.RTrim( sAccessKeyChar) == "" )
         {
            sAccessKeyChar = GXUtil.AccessKey( sTooltipText) ;
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         if ( StringUtil.RTrim( sAccessKeyChar) != "" )
         {
            sAccesskey = sAccessKeyChar ;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\""+sCaption+"\"") ;
         if ( StringUtil.RTrim( sTooltipText) != "" )
         {
            WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         WriteHtmlText( ((StringUtil.Len(sClassString)>0) ? " class=\""+sClassString+"\"" : "")+((StringUtil.Len(sStyleString)>0) ? " style=\""+sStyleString+"\" " : "")) ;
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( String.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") >= 0 ) ) )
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
            switch ( nJScriptCode )
            {
               case 1 :
                  sOnClickCode = "GX_js_close();return false;" ;
                  break;
               case 2 :
                  sOnClickCode = "ClearForm( this.form);return false;" ;
                  break;
               case 3 :
                  sOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;" ;
                  break;
               case 5 :
                  sOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');" ;
                  break;
               default :
                  sOnClickCode = "" ;
                  break;
            }
            // sJsCode runs before the nJScriptCode part, so on this page GX_setgridevent runs
            // before GX_setevent.
            sOnClickCode = sJsCode + sOnClickCode ;
            gx_on_js_event( "onclick", sOnClickCode, sUserOnClickCode) ;
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Writes an event attribute. With user code 'ok()' and event code 'X': onclick 'if( ok())
      /// {X} else return false;'; user code alone: 'if( !(ok())) return false;'; event code alone:
      /// 'X'; with neither, nothing is written.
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
      /// Assigns the fixed internal names that controls are written and posted under, plus grid
      /// defaults: class 'Grid', background style 0, grid columns disabled and message display mode
      /// 1.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_enter1_Internalname = "BTN_ENTER1";
         bttNovo_Internalname = "NOVO";
         bttButton1_Internalname = "BUTTON1";
         bttBtn_help1_Internalname = "BTN_HELP1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavPernomfiltro_Internalname = "_PERNOMFILTRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavPernomabre_Internalname = "_PERNOMABRE";
         tbltbl18_Internalname = "TBL18";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
         edtavPernomabre_Jsonclick = "";
         edtavPernomfiltro_Jsonclick = "";
         edtavPerdesabrevtitulo_Jsonclick = "";
         edtavPerdesabrevtitulo_Enabled = 0;
         edtavPrdcod_Jsonclick = "";
         edtavPrdcod_Link = "";
         edtavPrdcod_Enabled = 0;
         edtavPernro_Jsonclick = "";
         edtavPernro_Link = "";
         edtavPernro_Enabled = 0;
         edtavPerdeslongotitulo_Jsonclick = "";
         subSubfile1_Backstyle = 1;
         edtavPerdeslongotitulo_Link = "";
         edtavPerdeslongotitulo_Enabled = 0;
         subSubfile1_Titlebackstyle = 1;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Flushes the output buffer and closes connections only for the stand-alone instance,
      /// leaving a shared context's connections to its owner.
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
      /// Resets the per-request fields to empty or zero, creates the web form and message lists,
      /// and builds the data store provider. The H003W2 arrays are registered as the result buffers
      /// of cursor 0, which E163W2 reads after each fetch, so they are created before the provider.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0 ;
         gxfirstwebparm = "" ;
         AV6PerNroP = 0 ;
         GxWebError = 0 ;
         edtavPerdeslongotitulo_Enabled = 0 ;
         edtavPernro_Enabled = 0 ;
         edtavPrdcod_Enabled = 0 ;
         edtavPerdesabrevtitulo_Enabled = 0 ;
         wbTemp = 0 ;
         idxLst = 0 ;
         Form = new GXWebForm();
         addContentType = false ;
         sDynURL = "" ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         FormProcess = "" ;
         nRC_Subfile1 = 0 ;
         Subfile1_nFirstRecordOnPage = 0 ;
         Subfile1_nEOF = 0 ;
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         sPrefix = "" ;
         ClassString = "" ;
         StyleString = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         subSubfile1_Backcolorstyle = 0 ;
         subSubfile1_Backstyle = 0 ;
         subSubfile1_Class = "" ;
         subSubfile1_Linesclass = "" ;
         subSubfile1_Backcolor = 0 ;
         subSubfile1_Allbackcolor = 0 ;
         subSubfile1_Internalname = "" ;
         subSubfile1_Titlebackstyle = 0 ;
         subSubfile1_Titlebackcolor = 0 ;
         GXSUBMITID = "" ;
         Rfr0gs = false ;
         wbErr = false ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         nDonePA = 0 ;
         lblTextblock1_Name = "" ;
         lblTextblock2_Name = "" ;
         lblTextblock3_Name = "" ;
         GX_FocusControl = "" ;
         edtavPernomfiltro_Internalname = "" ;
         TempTags = "" ;
         ROClassString = "" ;
         edtavPerdeslongotitulo_Link = "" ;
         AV19PerNro = 0 ;
         edtavPerdeslongotitulo_Internalname = "" ;
         AV18PerDes = "" ;
         edtavPerdeslongotitulo_Jsonclick = "" ;
         edtavPernro_Link = "" ;
         edtavPernro_Internalname = "" ;
         edtavPernro_Jsonclick = "" ;
         edtavPrdcod_Link = "" ;
         edtavPrdcod_Internalname = "" ;
         AV20PrdCod = "" ;
         edtavPrdcod_Jsonclick = "" ;
         edtavPerdesabrevtitulo_Internalname = "" ;
         AV17PerDes = "" ;
         edtavPerdesabrevtitulo_Jsonclick = "" ;
         nDoneStart = 0 ;
         AV14PerNom = "" ;
         AV5PerNomA = "" ;
         edtavPernomabre_Internalname = "" ;
         returnInSub = false ;
         AV16PerNom = "" ;
         AV13PerNom = "" ;
         AV15PerNom = "" ;
         scmdbuf = "" ;
         H003W2_A756PerDes = new string[] {""} ;
         H003W2_n756PerDes = new bool[] {false} ;
         H003W2_A353PerDes = new string[] {""} ;
         H003W2_n353PerDes = new bool[] {false} ;
         H003W2_A105PerDes = new string[] {""} ;
         H003W2_n105PerDes = new bool[] {false} ;
         H003W2_A81PerNro = new int[1] ;
         H003W2_A342PrdCod = new string[] {""} ;
         H003W2_n342PrdCod = new bool[] {false} ;
         A756PerDes = "" ;
         n756PerDes = false ;
         A353PerDes = "" ;
         n353PerDes = false ;
         A105PerDes = "" ;
         n105PerDes = false ;
         A81PerNro = 0 ;
         A342PrdCod = "" ;
         n342PrdCod = false ;
         GXt_int9 = 0 ;
         Subfile1_nCurrentRecord = 0 ;
         tbltbl18_Internalname = "" ;
         lblTextblock2_Internalname = "" ;
         lblTextblock2_Jsonclick = "" ;
         edtavPernomfiltro_Jsonclick = "" ;
         lblTextblock3_Internalname = "" ;
         lblTextblock3_Jsonclick = "" ;
         edtavPernomabre_Jsonclick = "" ;
         tblTable1_Internalname = "" ;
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
         bttNovo_Internalname = "" ;
         bttNovo_Jsonclick = "" ;
         bttButton1_Internalname = "" ;
         bttButton1_Jsonclick = "" ;
         bttBtn_help1_Internalname = "" ;
         bttBtn_help1_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0 ;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "" ;
         GXt_char6 = "" ;
         GXt_char8 = "" ;
         pr_default = new DataStoreProvider(context, new hlperiod__default(),
            new Object[][] {
                new Object[] {
               H003W2_A756PerDes, H003W2_n756PerDes, H003W2_A353PerDes, H003W2_n353PerDes, H003W2_A105PerDes, H003W2_n105PerDes, H003W2_A81PerNro, H003W2_A342PrdCod, H003W2_n342PrdCod
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0 ;
         edtavPerdeslongotitulo_Enabled = 0 ;
         edtavPernro_Enabled = 0 ;
         edtavPrdcod_Enabled = 0 ;
         edtavPerdesabrevtitulo_Enabled = 0 ;
      }

      /// <summary>
      /// INITWEB sets this to 0; a non-zero value would stop webExecute before PA3W2 and WE3W2.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// 0 makes INITWEB read the URL parameter; getresponse sets it to 1.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Grid row count from the last render, posted back in a hidden field and restored by
      /// STRUP3W0.
      /// </summary>
      private short nRC_Subfile1 ;
      private short Subfile1_nEOF ;
      /// <summary>
      /// Set to 29 when the next WB3W0 call should close the grid; back to 0 once closed.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// 29 requests the grid header, -1 once it is written, 0 after START3W2.
      /// </summary>
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      /// <summary>
      /// Guards PA3W2 so its setup runs once per cycle.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short GXt_int9 ;
      private short nGXWrapped ;
      /// <summary>
      /// 1-based index of the next grid row; sendrow_292 advances it and RF3W2 resets it to 1.
      /// </summary>
      private short nGXsfl_29_idx=1 ;
      /// <summary>
      /// Number received on the URL and handed back by execute; E183W2 replaces it with the picked
      /// row's number.
      /// </summary>
      private int AV6PerNroP ;
      /// <summary>
      /// Grid column flags; 0 renders the column read-only with a hidden field and span.
      /// </summary>
      private int edtavPerdeslongotitulo_Enabled ;
      private int edtavPernro_Enabled ;
      private int edtavPrdcod_Enabled ;
      private int edtavPerdesabrevtitulo_Enabled ;
      private int idxLst ;
      /// <summary>
      /// Paging offset changed by the paging helpers and round-tripped in a hidden field.
      /// </summary>
      private int Subfile1_nFirstRecordOnPage ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      /// <summary>
      /// Number of the row being written; each linked grid cell passes it to GX_js_return.
      /// </summary>
      private int AV19PerNro ;
      private int A81PerNro ;
      private int Subfile1_nCurrentRecord ;
      private int aP0_PerNroParm ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private string FormProcess ;
      private string sPrefix ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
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
      private string lblTextblock1_Name ;
      private string lblTextblock2_Name ;
      private string lblTextblock3_Name ;
      private string GX_FocusControl ;
      private string edtavPernomfiltro_Internalname ;
      private string TempTags ;
      private string ROClassString ;
      private string edtavPerdeslongotitulo_Link ;
      private string edtavPerdeslongotitulo_Internalname ;
      private string AV18PerDes ;
      private string edtavPerdeslongotitulo_Jsonclick ;
      private string edtavPernro_Link ;
      private string edtavPernro_Internalname ;
      private string edtavPernro_Jsonclick ;
      private string edtavPrdcod_Link ;
      private string edtavPrdcod_Internalname ;
      private string AV20PrdCod ;
      private string edtavPrdcod_Jsonclick ;
      private string edtavPerdesabrevtitulo_Internalname ;
      private string AV17PerDes ;
      private string edtavPerdesabrevtitulo_Jsonclick ;
      /// <summary>
      /// Starts-with filter text, bound to the _PERNOMFILTRO input.
      /// </summary>
      private string AV14PerNom ;
      /// <summary>
      /// Contains filter text, upper-cased, bound to the _PERNOMABRE input.
      /// </summary>
      private string AV5PerNomA ;
      private string edtavPernomabre_Internalname ;
      /// <summary>
      /// LIKE pattern built by E143W2: '%' followed by the converted contains text.
      /// </summary>
      private string AV16PerNom ;
      /// <summary>
      /// First cursor parameter built by E143W2 from the starts-with filter.
      /// </summary>
      private string AV13PerNom ;
      /// <summary>
      /// Second cursor parameter: the starts-with text followed by Z's, at most 40 characters.
      /// </summary>
      private string AV15PerNom ;
      private string scmdbuf ;
      private string A756PerDes ;
      private string A353PerDes ;
      private string A105PerDes ;
      private string A342PrdCod ;
      private string tbltbl18_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavPernomfiltro_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavPernomabre_Jsonclick ;
      private string tblTable1_Internalname ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_enter1_Internalname ;
      private string bttBtn_enter1_Jsonclick ;
      private string bttNovo_Internalname ;
      private string bttNovo_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttBtn_help1_Internalname ;
      private string bttBtn_help1_Jsonclick ;
      /// <summary>
      /// Four-digit zero-padded copy of nGXsfl_29_idx used in the grid control names.
      /// </summary>
      private string sGXsfl_29_idx="0001" ;
      private bool addContentType ;
      /// <summary>
      /// True once the page top has been written in this cycle.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n756PerDes ;
      private bool n353PerDes ;
      private bool n105PerDes ;
      private bool n342PrdCod ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private IDataReader H003W2 ;
      /// <summary>
      /// Provider for cursor 0; E163W2 executes, reads and closes it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that each cursor fetch writes into.
      /// </summary>
      private string[] H003W2_A756PerDes ;
      private bool[] H003W2_n756PerDes ;
      private string[] H003W2_A353PerDes ;
      private bool[] H003W2_n353PerDes ;
      private string[] H003W2_A105PerDes ;
      private bool[] H003W2_n105PerDes ;
      private int[] H003W2_A81PerNro ;
      private string[] H003W2_A342PrdCod ;
      private bool[] H003W2_n342PrdCod ;
      /// <summary>
      /// Caller's message list, kept by getresponse while LclMsgLst is in use and restored
      /// afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
