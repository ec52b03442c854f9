/*
 * Serves a web page that searches an authority thesaurus and lists each matching term beside its
 * related terms, drawing its HTML inside the galtetix master page. The hooks run PA972 (one-time
 * control setup), START972 with STRUP970 (start routine E14972, then posted values), EVT972
 * (posted events) and WE972, in the order getresponse calls them. WE972's Refresh runs the search
 * E12972 and then E13972, which emits one grid row per hit. E12972 fills the id array AV36VetNro
 * and the count AV33QtdTer that E13972 reads. A non-empty context.wjLoc set by any step makes the
 * page redirect instead of render.
 */
namespace GeneXus.Programs {
   using System;
   using System.ComponentModel;
   using System.Data;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.HtmlControls;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.Metadata;
   using System.Data.SqlTypes;
   using GeneXus.Programs;
   using GeneXus.WebControls;



   /// <summary>
   /// All request state lives in the fields declared at the bottom and is shared by every routine.
   /// initialize resets that state, the render routines read and write it in turn, and cleanup
   /// flushes the output.
   /// </summary>
   public class mimero : GXDataArea
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores. IsMain is set
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public mimero( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded use: the caller's context is shared. IsMain false keeps cleanup from closing
      /// connections that belong to the caller.
      /// </summary>
      public mimero( IGxContext context )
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
         executePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before handing over to webExecute.
      /// </summary>
      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the search-type radio list. PA972 fills its items and wb_table2_8_972 renders it;
      /// webExecute and setparameters both call this before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         radavTippesquisa = new GXRadio();
      }

      /// <summary>
      /// Sets the AJAX mode to 0, which lets webExecute render through the master page. The first
      /// URL parameter is read only when no parameters were taken yet; getresponse sets nGotPars to
      /// 1 to skip this read.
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
      /// Order matters: controls are created first, then all fields are reset, then the request
      /// parameters are read. The master page renders only when no AJAX mode or web error is
      /// flagged. cleanup runs in every case.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // galtetix is loaded by name and given a new context built from this page's handle,
            // data stores and HTTP context. It is then told that this page is its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this);
            ((GXHttpHandler)MasterPageObj).webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Runs the one-time control setup, then the start phase unless a web error is flagged. It
      /// returns the AJAX mode, which is 0 after INITWEB.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA972( ) ;
         if ( GxWebError == 0 )
         {
            START972( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // List items are 1-based, so idxLst runs from 1 to ItemCount. START972 adds the
         // Generator, Version and Description items that appear here.
         idxLst = 1;
         while ( idxLst <= ((GXWebListControl)Form.Meta).ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         // Content-type scan: an http-equiv item is matched after lower-casing and trimming
         // trailing spaces, so "Content-Type " also matches. A matching item's text becomes the
         // response type and the UTF-8 default meta is skipped. The item itself is still written
         // by the next loop.
         addContentType = true;
         while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
         {
            if ( StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd(null) == "content-type" )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType(((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and script includes, the body tag with its
      /// key handlers, and a form that posts back to mimero.aspx. It ends with three hidden event
      /// fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( Form.Caption) ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is non-empty only after getresponse has stored the URL it was given. On that
         // path relative links resolve against that URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles writes Default.css and every script in Form.Jscriptsrc. That list
         // includes the script name E14972 reads from configuration.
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
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         // The background attribute is written only when the image name is not blank. E14972 sets
         // it to back.jpg on every request.
         if ( StringUtil.RTrim( Form.Background) != "" )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts to this same page, so EVT972 and STRUP970 can read the posted fields on
         // the next request.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("mimero.aspx") +"\">") ;
         // EVT972 reads these three names back on POST. _EventName carries codes such as
         // "EREFRESH." from the search image or the Voltar event from the button.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form. First it writes the grid row count, which STRUP970 reads back into
      /// nRC_Subfile1. Then it writes the caller URL, so a later post still knows the page that
      /// opened this one.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // The count is formatted to four digits and left-trimmed. For example, 12 is sent as
         // "12".
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         // The script block goes after the form so its focus call can reach document.forms[0].
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the body through WE972, unless an error was flagged during the start phase.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            WE972( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT972( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "MimeRo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Thesaurus: Catálogo alfabético de autoridades" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Writes the page body around the grid. On the first call (wbLoad false) it emits the outer
      /// tables. Later calls pass false down the chain, so nothing is written again, and only the
      /// header check (wbStart 21) and footer check (wbEnd 21) in wb_table2_8_972e still act.
      /// </summary>
      protected void WB970( )
      {
         if ( ! wbLoad )
         {
            // Pending messages are written before the first table. gx_msg_list2 empties the list
            // afterwards, so each message appears once.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P>") ;
            /* Table start */
            wb_table1_3_972( true) ;
         }
         else
         {
            wb_table1_3_972( false) ;
         }
      }

      /// <summary>
      /// Closes the title paragraph and starts the search table. A false argument passes straight
      /// through, so repeated calls write nothing.
      /// </summary>
      protected void wb_table1_3_972e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            /* Table start */
            wb_table2_8_972( true) ;
         }
         else
         {
            wb_table2_8_972( false) ;
         }
      }

      /// <summary>
      /// Ends the search area and writes the grid's opening and closing parts when their flags are
      /// set. wbgen only controls the paragraph tags.
      /// </summary>
      protected void wb_table2_8_972e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
         }
         // wbStart is 21 only between RF972 setting it and the first pass through here, which sets
         // it to -1. The header is therefore written once, whether the first call comes from
         // sendrow_212 for row 1 or, with no rows, from RF972's closing WB970.
         if ( wbStart == 21 )
         {
            wbStart = -1 ;
            // Row style modes: 0 gives class+"Odd" with a transparent background, 1 uses
            // Allbackcolor with class+"Uniform", 2 uses 16777215 (0xFFFFFF) with class+"Odd", and
            // 3 alternates by row parity. In mode 3, row 2 gets "GridEven" and row 3 gets
            // "GridOdd". With class "Grid" and mode 0, rows get "GridOdd".
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               subSubfile1_Backstyle = 0;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               subSubfile1_Backstyle = 1;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = 16777215;
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               subSubfile1_Backstyle = 1;
               if ( ( nGXsfl_21_idx % 2 ) == 0 )
               {
                  subSubfile1_Backcolor = 16777215;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = 16777215;
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            // The grid table takes the id from subSubfile1_Internalname, which
            // initialize_properties sets to SUBFILE1.
            WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            sStyleString = "";
            if ( "Grid".TrimEnd(null) != "" )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Grid") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\" cellspacing=\"0\"") ;
            if ( "all".TrimEnd(null) != "" && "all".TrimEnd(null) != "none".TrimEnd(null) )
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
            // Title row class: mode 0 gives "GridTitle" on a transparent background, mode 1 gives
            // "GridUniformTitle" with Allbackcolor, and any other mode gives "GridTitle" with
            // Titlebackstyle 1.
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
            // The two header cells, Termo and Usado para, match the two columns that sendrow_212
            // writes for each row.
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
            sClassString = subSubfile1_Linesclass;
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
            SendWebValue( "Termo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subSubfile1_Titlebackstyle==0) ? "background:transparent;" : "");
            sClassString = subSubfile1_Linesclass;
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
            SendWebValue( "Usado para") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // wbEnd becomes 21 only when RF972 has finished loading rows, so the table is closed
         // once, after the last row.
         if ( wbEnd == 21 )
         {
            wbEnd = 0 ;
            // The row index points one past the last row sent. For example, three rows leave
            // nGXsfl_21_idx at 4, so the count is 3; no rows give 0.
            nRC_Subfile1 = (short)(nGXsfl_21_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            /* Text block */
            ClassString = "TBLeftMenu";
            StyleString = "";
            // The label shows lblQtdtermos_Caption, which E13972 has just set to the number of ids
            // the search found.
            gx_label_ctrl( lblQtdtermos_Internalname, 1, 1, 0, lblQtdtermos_Caption, "", "", 0, lblQtdtermos_Jsonclick, "", StyleString, ClassString, "'HLP_MimeRo.htm'");
            WriteHtmlText( "</P>") ;
         }
         // Set after any call, so every later WB970 call skips the outer tables.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the meta items, and clears any redirect, user-return or
      /// handled state. It then records the caller URL and runs the start routine.
      /// </summary>
      protected void START972( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Thesaurus: Catálogo alfabético de autoridades", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL comes from the hidden field written by RenderHtmlCloseForm, so
         // it stays the page that first opened this one across self-posts. On GET it is the
         // Referer.
         if ( context.GetRequestMethod( ).TrimEnd(null) == "POST" )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         // STRUP970 runs last, so E14972 and the read of posted values see the freshly reset
         // state.
         STRUP970( ) ;
      }

      /// <summary>
      /// Start phase followed by event dispatch. getresponse uses this pair before WE972.
      /// </summary>
      protected void WS972( )
      {
         START972( ) ;
         EVT972( ) ;
      }

      /// <summary>
      /// Decodes the posted event name and runs the matching routine. Only POSTs are handled, and
      /// nothing runs when a redirect is already pending (E14972 may have set one), when the user
      /// has returned, or when an error is flagged.
      /// </summary>
      protected void EVT972( )
      {
         if ( ( context.GetRequestMethod().TrimEnd(null) == "POST" ) && ("".TrimEnd(null) == context.wjLoc.TrimEnd(null)) && (context.nUserReturn != 1) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Trace for "EREFRESH.": the type is "E" and the rest is "REFRESH.". Because it
               // ends with ".", the dot is removed to give "REFRESH", which runs E12972.
               // "E'VOLTAR'." runs E11972 in the same way, and "ERFR." only marks the event
               // handled.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( sEvtType.TrimEnd(null) == "E" )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( sEvtType.TrimEnd(null) == "." )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( sEvt.TrimEnd(null) == "RFR" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( sEvt.TrimEnd(null) == "'VOLTAR'" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E11972 ();
                     }
                     else if ( sEvt.TrimEnd(null) == "REFRESH" )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        E12972 ();
                     }
                  }
                  else
                  {
                     // A name without a trailing dot has its last four characters taken as a row
                     // suffix. For example, "EXYZ0003" gives "0003" and "XYZ"; no routine is run
                     // for such names here.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               // Any non-empty event name marks the request as handled, even when no branch
               // matched.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Chooses what the response body becomes: a close-window page, a redirect, or the refreshed
      /// grid.
      /// </summary>
      protected void WE972( )
      {
         // When the user has returned and there is no caller URL, a small page closes the window;
         // otherwise the browser is redirected to the caller.
         if ( context.nUserReturn == 1 )
         {
            if ( "".TrimEnd(null) == context.sCallerURL.TrimEnd(null) )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else
         {
            // A redirect set by E14972 or E11972 is followed and cleared, and no grid is rendered.
            if ( "".TrimEnd(null) != context.wjLoc.TrimEnd(null) )
            {
               context.Redirect( context.wjLoc) ;
               context.wjLoc = "";
            }
            else
            {
               // Refresh builds the grid. The return flag and redirect are checked again
               // afterwards, in case the refresh routines changed them.
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( "".TrimEnd(null) == context.sCallerURL.TrimEnd(null) )
                  {
                     WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL) ;
                  }
               }
               else
               {
                  if ( "".TrimEnd(null) != context.wjLoc.TrimEnd(null) )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      /// <summary>
      /// nDonePA makes this run once per instance. The radio values "SIMPLES#" and "AVANCADA" are
      /// exactly the strings E12972 compares against, and E14972 sets "SIMPLES#" as the default.
      /// </summary>
      protected void PA972( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock4_Name = "Textblock4";
            radavTippesquisa.Name = "_TIPPESQUISA";
            radavTippesquisa.Height = 0;
            radavTippesquisa.WebTags = "";
            radavTippesquisa.addItem("SIMPLES#", "Simples. Respeita a ordem alfabética", 0);
            radavTippesquisa.addItem("AVANCADA", "Avançada. Compara a expressão em qualquer parte do termo", 0);
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblQtdtermos_Name = "Qtdtermos";
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Emits one grid row. WB970 runs first, so the outer tables and grid header exist before row
      /// 1. The row class is then chosen, the two read-only cells are written, and the row index
      /// and control names move on.
      /// </summary>
      protected void sendrow_212( )
      {
         WB970( ) ;
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            subSubfile1_Backstyle = 0;
            if ( StringUtil.Len( subSubfile1_Class) > 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            subSubfile1_Backstyle = 0;
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( StringUtil.Len( subSubfile1_Class) > 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            subSubfile1_Backstyle = 1;
            if ( StringUtil.Len( subSubfile1_Class) > 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = 16777215;
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            subSubfile1_Backstyle = 1;
            if ( ( nGXsfl_21_idx % 2 ) == 0 )
            {
               subSubfile1_Backcolor = 16777215;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = 16777215;
               if ( StringUtil.Len( subSubfile1_Class) > 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         // The row gets the class chosen above. A transparent background is added only in mode 0.
         sClassString = subSubfile1_Linesclass;
         sStyleString = ((subSubfile1_Backcolorstyle==0) ? "background:transparent;" : "");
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
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // Each cell's tags carry the current four-digit row number, for example gxrow="0001", so
         // client handlers can tell rows apart.
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 19,'',21)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // Term cell trace: Enabled 0 and RT-enabled 0 write a hidden field plus a span. With
         // theme 1 and parent 21, class "Attribute" becomes "ReadonlyAttribute". Because the JS
         // code and click code are empty, the text is wrapped in the jalladex link set by E13972.
         // Size is 79, maxlength 200.
         gx_single_line_edit2( edtavAtddesidentificacao_Internalname, StringUtil.RTrim( AV34AtdDes), 79, 200, 1, 0, edtavAtddesidentificacao_Enabled, 0, 0, 0, edtavAtddesidentificacao_Link, "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV34AtdDes, StringUtil.Replicate( "X", 202))), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(19);"+"\"", 0, edtavAtddesidentificacao_Jsonclick, "", 21, 1, 1, "'HLP_MimeRo.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 20,'',21)\"";
         ClassString = "Attribute";
         StyleString = ((subSubfile1_Backstyle==0) ? "background:transparent;" : "");
         ROClassString = ClassString;
         // Related-terms cell: same read-only path with maxlength 999. Its link is empty, so no
         // anchor is written and the joined names appear as plain text.
         gx_single_line_edit2( edtavDsctermosremissivos_Internalname, StringUtil.RTrim( AV43DscTer), 79, 999, 1, 0, edtavDsctermosremissivos_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV43DscTer, "")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(20);"+"\"", 0, edtavDsctermosremissivos_Jsonclick, "", 21, 1, 1, "'HLP_MimeRo.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Index 3 becomes Str "   3", then LTrim "3", then PadL "0003". The next row's controls
         // are then named "_ATDDESIDENTIFICACAO_0003" and "_DSCTERMOSREMISSIVOS_0003", so each
         // row's hidden fields post under unique names.
         nGXsfl_21_idx = (short)(nGXsfl_21_idx+1);
         sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)), 4, "0");
         edtavAtddesidentificacao_Internalname = "_ATDDESIDENTIFICACAO_"+sGXsfl_21_idx;
         edtavDsctermosremissivos_Internalname = "_DSCTERMOSREMISSIVOS_"+sGXsfl_21_idx;
      }

      protected void Refresh( )
      {
         RF972( ) ;
      }

      /// <summary>
      /// Builds the grid. It arms the header flag, reruns the search from the current expression
      /// and type, and restarts row numbering at 1. Rows are loaded only when no redirect or user
      /// return is pending; then the footer flag is set and WB970 closes the table.
      /// </summary>
      protected void RF972( )
      {
         wbStart = 21;
         // The search runs here on every render. On a REFRESH post it has already run in EVT972,
         // and running it again recomputes the same ids from the posted values.
         E12972 ();
         nGXsfl_21_idx = 1;
         sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)), 4, "0");
         edtavAtddesidentificacao_Internalname = "_ATDDESIDENTIFICACAO_"+sGXsfl_21_idx;
         edtavDsctermosremissivos_Internalname = "_DSCTERMOSREMISSIVOS_"+sGXsfl_21_idx;
         if ( ( "".TrimEnd(null) == context.wjLoc.TrimEnd(null) ) && ( context.nUserReturn != 1 ) )
         {
            // E13972 sends each row through sendrow_212. With zero rows, the WB970 call below
            // writes the outer tables, the header and the footer in one pass.
            E13972 ();
            wbEnd = 21;
            WB970( ) ;
         }
      }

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
      /// Disables both grid columns and runs the start routine with wbGlbDoneStart at 0, then sets
      /// it to 1. On POST it then reads the posted values, overwriting the defaults E14972 just set
      /// (AV44TipPes "SIMPLES#"), so the user's choices win.
      /// </summary>
      protected void STRUP970( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavAtddesidentificacao_Enabled = 0;
         edtavDsctermosremissivos_Enabled = 0;
         context.wbGlbDoneStart = 0;
         E14972 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         if ( context.GetRequestMethod( ).TrimEnd(null) == "POST" )
         {
            /* Read variables values. */
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            // This decoded read comes after START972's raw read of the same field, so on POST the
            // decoded value is the one kept.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // The posted names are "_TIPPESQUISA" and "_DSCEXPRESSAO", the names given to the
            // radio and the expression field in initialize_properties.
            AV44TipPes = cgiGet( radavTippesquisa_Internalname);
            AV21DscExp = cgiGet( edtavDscexpressao_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine and stops if it flags a return.
      /// </summary>
      protected void GXStart( )
      {
         E14972 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It checks the cataloguing format and the reader connection, then applies
      /// colours and a script from configuration, and finally sets the default search type and the
      /// focus.
      /// </summary>
      protected void E14972( )
      {
         /* Start Routine */
         /* Using cursor H00972 */
         pr_default.execute(0);
         // Only the first row is read, then the loop breaks. Status 101 ends the loop with no
         // rows; in that case AV46ParTip keeps "" from initialize, which fails the "M" check
         // below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A61ParCod = H00972_A61ParCod[0];
            A53ParTipF = H00972_A53ParTipF[0];
            n53ParTipF = H00972_n53ParTipF[0];
            A916ParInd = H00972_A916ParInd[0];
            n916ParInd = H00972_n916ParInd[0];
            AV46ParTip = A53ParTipF;
            AV47ParInd = A916ParInd;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
         // Any format other than "M" sets a redirect to quariren049 with the encoded message.
         // EVT972 then skips events and WE972 redirects instead of rendering.
         if ( AV46ParTip.TrimEnd(null) != "M" )
         {
            Gx_msg = "Imh146. Formato de catalogação deve ser Marc";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // pmip038 fills the reader code and name by reference. A blank code leads to a redirect
         // only when the index flag is "S". If the format check already set a redirect, this one
         // replaces it, so the last message wins.
         new GeneXus.Programs.pmip038(context ).execute( ref  AV22UsbCod, ref  AV48UsbNom) ;
         if ( AV22UsbCod.TrimEnd(null) == "" )
         {
            if ( AV47ParInd.TrimEnd(null) == "S" )
            {
               Gx_msg = "Imh146. Leitor não conectado";
               context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
            }
         }
         /* Using cursor H00973 */
         pr_default.execute(1);
         // Reads only the first configuration row, in the same way as the parameter cursor above.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A526CfgCod = H00973_A526CfgCod[0];
            A22CfgValC = H00973_A22CfgValC[0];
            n22CfgValC = H00973_n22CfgValC[0];
            AV27CfgVal = A22CfgValC;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
         // Positions are 1-based, three characters each: 1-3 red, 5-7 green, 9-11 blue. For
         // example, "200 180 150 menu.js" gives 200, 180 and 150. The characters at positions 4, 8
         // and 12 are skipped, and positions 13-40 give the script name.
         AV26Cor_Re = (short)(NumberUtil.Val( StringUtil.Substring( AV27CfgVal, 1, 3), "."));
         AV25Cor_Gr = (short)(NumberUtil.Val( StringUtil.Substring( AV27CfgVal, 5, 3), "."));
         AV24Cor_Bl = (short)(NumberUtil.Val( StringUtil.Substring( AV27CfgVal, 9, 3), "."));
         // The three parsed components are combined into the form's background colour.
         Form.Backcolor = (int)(GXUtil.RGB( AV26Cor_Re, AV25Cor_Gr, AV24Cor_Bl));
         AV28NomeJa = StringUtil.Substring( AV27CfgVal, 13, 28);
         // Appended to Jscriptsrc, so define_styles writes it as a script include in the head.
         Form.Jscriptsrc.Add(AV28NomeJa);
         Form.Background = "back.jpg";
         // Defaults to the simple search and focuses the expression field. On POST, STRUP970 then
         // replaces the type with the posted radio value.
         AV44TipPes = "SIMPLES#";
         GX_FocusControl = edtavDscexpressao_Internalname;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E15972 ();
         if (returnInSub) return;
      }

      protected void E15972( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// Load routine: turns the ids found by the search into grid rows and sets the count label.
      /// </summary>
      private void E13972( )
      {
         /* Load Routine */
         AV37i = 1;
         // Walks slots 0 to AV33QtdTer-1 of AV36VetNro. Each id is looked up with cursor 2, and
         // only its first row is used.
         while ( AV37i <= AV33QtdTer )
         {
            AV38AtdNro = AV36VetNro[AV37i-1];
            /* Using cursor H00974 */
            pr_default.execute(2, new Object[] {AV38AtdNro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A734AtdNro = H00974_A734AtdNro[0];
               A728AtdDes = H00974_A728AtdDes[0];
               n728AtdDes = H00974_n728AtdDes[0];
               AV34AtdDes = A728AtdDes;
               // The term cell links to jalladex.aspx, with the id as the only query value.
               edtavAtddesidentificacao_Link = formatLink("jalladex.aspx") + "?" + UrlEncode("" +A734AtdNro);
               // "4XX" is passed to pmap090 along with the id. The short temp GXt_int9 receives
               // the count of related names, which is then copied to the int AV39QtdRem.
               AV41CodCam = "4XX";
               GXt_int9 = (short)(AV39QtdRem);
               new GeneXus.Programs.pmap090(context ).execute( A734AtdNro, AV41CodCam, out  GXt_int9, out  AV40Vt1Nom, out  AV45Vt1Nro) ;
               AV39QtdRem = GXt_int9;
               AV43DscTer = "";
               // Joins the related names with ", ". For example, "A", "B", "C" give "A, B, C".
               // Trim is applied to the text built so far before each append. A count of 0 leaves
               // the cell empty.
               AV42iRemis = 1;
               while ( AV42iRemis <= AV39QtdRem )
               {
                  if ( AV42iRemis == 1 )
                  {
                     AV43DscTer = AV40Vt1Nom[AV42iRemis-1];
                  }
                  else
                  {
                     AV43DscTer = StringUtil.Trim( AV43DscTer) + ", " + AV40Vt1Nom[AV42iRemis-1];
                  }
                  AV42iRemis = (int)(AV42iRemis+1);
               }
               // A row is sent only when the id's lookup returns a row. An id without one gives no
               // grid row but still counts in the label below.
               sendrow_212( ) ;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(2);
            AV37i = (int)(AV37i+1);
         }
         // The label uses AV33QtdTer formatted to six digits and trimmed. For example, 42 shows
         // "Quantidade de termos recuperados: 42".
         lblQtdtermos_Caption = "Quantidade de termos recuperados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV33QtdTer), 6, 0));
      }

      /// <summary>
      /// Voltar sets a redirect to privelia.aspx, which WE972 then performs instead of rendering
      /// the grid.
      /// </summary>
      protected void E11972( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("privelia.aspx");
      }

      protected void E16972( )
      {
         context.wjLoc = formatLink("privelia.aspx");
      }

      /// <summary>
      /// Refresh routine: fills AV36VetNro and AV33QtdTer according to the selected search type. A
      /// value that matches neither type leaves both as they were.
      /// </summary>
      protected void E12972( )
      {
         /* Refresh Routine */
         if ( AV44TipPes.TrimEnd(null) == "SIMPLES#" )
         {
            // garnorex016 receives the expression and 30, which is the expression field's
            // maxlength, and returns the value used for the search.
            GXt_int9 = 30;
            new GeneXus.Programs.garnorex016(context ).execute(  AV21DscExp,  GXt_int9, out  AV29DscExp) ;
            // An empty expression sends "" for both cursor parameters.
            if ( AV21DscExp.TrimEnd(null) == "" )
            {
               AV30AtdVal = "";
               AV31AtdVal = "";
            }
            else
            {
               AV30AtdVal = AV29DscExp;
               // The second parameter is the first with every "*" replaced by "Z". For example, a
               // result of "PENSA*" gives "PENSA*" and "PENSAZ".
               AV31AtdVal = StringUtil.StringReplace( AV29DscExp, "*", "Z");
            }
            // Clears the count and all 4999 slots before filling, so no ids from an earlier search
            // remain.
            AV33QtdTer = 0;
            GX_I = 1;
            while ( GX_I <= 4999 )
            {
               AV36VetNro[GX_I-1] = 0;
               GX_I = (int)(GX_I+1);
            }
            /* Using cursor H00975 */
            pr_default.execute(3, new Object[] {AV30AtdVal, AV31AtdVal});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A729AtdVal = H00975_A729AtdVal[0];
               n729AtdVal = H00975_n729AtdVal[0];
               A728AtdDes = H00975_A728AtdDes[0];
               n728AtdDes = H00975_n728AtdDes[0];
               A734AtdNro = H00975_A734AtdNro[0];
               AV34AtdDes = A728AtdDes;
               // Beyond 4999 matches, rows are still read but no longer stored, and the count
               // stays at 4999, matching the array's capacity.
               if ( AV33QtdTer < 4999 )
               {
                  AV33QtdTer = (int)(AV33QtdTer+1);
                  AV36VetNro[AV33QtdTer-1] = A734AtdNro;
               }
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // Advanced search passes an empty code, the expression, the id array and the count to
         // pmap060 by reference, so that call supplies both the ids and the count. The array is
         // not cleared in this branch.
         if ( AV44TipPes.TrimEnd(null) == "AVANCADA" )
         {
            AV41CodCam = "";
            new GeneXus.Programs.pmap060(context ).execute( ref  AV41CodCam, ref  AV21DscExp, ref  AV36VetNro, ref  AV33QtdTer) ;
         }
      }

      /// <summary>
      /// Writes the search table: a row with the search-type radio, then a row whose second cell
      /// holds table3. A false argument goes straight to the end chain.
      /// </summary>
      protected void wb_table2_8_972( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable2_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( "TableGrid".TrimEnd(null) != "" )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "TableGrid") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"2\" cellspacing=\"3\"") ;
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
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Tipo de pesquisa", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_MimeRo.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "";
            // The tags carry the current row number sGXsfl_21_idx, which is "0001" when no grid
            // row has been sent yet.
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 10,'',21)\"";
            /* Radio button */
            gx_radio_ctrl2( radavTippesquisa, radavTippesquisa_Internalname, AV44TipPes, 1, 1, 1, 1, StyleString, ClassString, 0, radavTippesquisa_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(10);"+"\"", "'HLP_MimeRo.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Expressão", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_MimeRo.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Table start */
            wb_table3_12_972( true) ;
         }
         else
         {
            wb_table3_12_972( false) ;
         }
      }

      protected void wb_table3_12_972e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_8_972e( true) ;
         }
         else
         {
            wb_table2_8_972e( false) ;
         }
      }

      /// <summary>
      /// Writes the expression input, the hint text and the search image in one row, then hands
      /// over to the end chain.
      /// </summary>
      protected void wb_table3_12_972( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable3_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tblTable3_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( "Table".TrimEnd(null) != "" )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\" cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_21_idx+"\" onFocus=\"gxonfocus2(this, 13,'',21)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The field is enabled, so it renders as a text input of size 30 and maxlength 30,
            // holding AV21DscExp.
            gx_single_line_edit2( edtavDscexpressao_Internalname, StringUtil.RTrim( AV21DscExp), 30, 30, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV21DscExp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\" "+" onBlur=\""+";GXOnBlur(13);"+"\"", 0, edtavDscexpressao_Jsonclick, "", 0, 1, 1, "'HLP_MimeRo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "( Use * no fim da expressão para ampliar a pesquisa. Exemplo: Pensa* )", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_MimeRo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',21)\"";
            ClassString = "Image";
            StyleString = "";
            // JS code 5 with event "EREFRESH." makes a click set that event and submit. EVT972
            // then maps the event to E12972.
            gx_bitmap( imgBuscar_Internalname, "", "buscar.JPG", 1, 1, "", "", 0, 0, 0, 0, 0, 0, "", "", 5, imgBuscar_Jsonclick, "EREFRESH.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_MimeRo.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_12_972e( true) ;
         }
         else
         {
            wb_table3_12_972e( false) ;
         }
      }

      /// <summary>
      /// Writes the top table: the Voltar button and the page title.
      /// </summary>
      protected void wb_table1_3_972( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tblTable1_Internalname) != "" )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( "Table".TrimEnd(null) != "" )
            {
               WriteHtmlText( " class=\"") ;
               WriteHtmlText( "Table") ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\" cellspacing=\"2\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',21)\"";
            ClassString = "Button";
            StyleString = "";
            // nReset 1 renders a submit input. JS code 5 makes its click set the Voltar event. The
            // onclick starts with the sJsCode GX_setgridevent call, whose numbers come from Str
            // and are space-padded to 3 and 4 characters.
            gx_button_ctrl2( 1, bttButton1_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(21), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_21_idx), 4, 0)+");", "", "'HLP_MimeRo.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Thesaurus: Catálogo alfabético de autoridades", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_MimeRo.htm'");
            WriteHtmlText( " </TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_972e( true) ;
         }
         else
         {
            wb_table1_3_972e( false) ;
         }
      }

      /// <summary>
      /// The object array is not read; the call only recreates the controls and resets all fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Renders the whole page into the response outside the master page. The message list is
      /// swapped for a local one, the URL is kept for the BASE tag, and parameters are marked as
      /// read. The returned string is always empty because all HTML goes through the write calls;
      /// the original message list is restored at the end.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA972( ) ;
         WS972( ) ;
         WE972( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links Default.css, then writes each script in Form.Jscriptsrc using 1-based indices.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Default.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the client-side number error text. Focus is set only when the user has not returned
      /// and a focus control is named; E14972 names the expression field.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.RTrim( GX_FocusControl) != "" )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "mimero.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input on a new line. The value goes through SendWebValue rather than being
      /// written raw.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName) ;
         WriteHtmlText( "\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes the message list in a span. Mode 2 separates messages with br; any other mode uses
      /// a menu with li items. Error or warning spans are added only when bUseClasses is true, and
      /// WB970 passes false.
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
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
               nMsgIdx = 1;
               while ( nMsgIdx <= context.GX_msglist.ItemCount )
               {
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
                  nMsgIdx = (int)(nMsgIdx+1);
               }
               WriteHtmlText( "</menu>") ;
            }
            // Messages are removed after being written, so a later call shows nothing again.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Maps a script code to click script: 1 closes, 2 clears the form, 3 opens help, 5 sets the
      /// event and submits. Any other code gives "". Unlike the radio, bitmap and button variants,
      /// no "return false;" is added.
      /// </summary>
      private String gx_jscript_code( int nJScriptCode ,
                                      String sEventName ,
                                      String sCallerPgm )
      {
         if ( nJScriptCode == 1 )
         {
            return "GX_js_close();" ;
         }
         else if ( nJScriptCode == 2 )
         {
            return "ClearForm( this.form);" ;
         }
         else if ( nJScriptCode == 3 )
         {
            return "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
         }
         else if ( nJScriptCode == 5 )
         {
            return "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
         }
         return "" ;
      }

      /// <summary>
      /// Writes a text label. A hidden label gets display:none in its style. Format 2 writes the
      /// caption raw with no span; 0 and 3 send it through the web-value writers. Enabled labels
      /// may be wrapped in an anchor.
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
         String sGXOnClickCode ;
         String sLabelStyle ;
         // The sTags argument is used as the span's style. Callers pass StyleString in that
         // position.
         sLabelStyle = ((nVisible!=0) ? "" : ";display:none;") + sTags;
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
         // With script code 0, an empty click code and an empty link, as every caller here passes,
         // the anchor calls write nothing.
         if ( nEnabled != 0 )
         {
            sGXOnClickCode = gx_jscript_code( nJScriptCode, sEventName, sCallerPgm);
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
      /// Chooses the anchor: a user check wrapping the generated code, the user code alone, or the
      /// generated code alone. With neither, it falls back to a plain link, which gx_link_start
      /// writes only when a URL is given.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         if ( StringUtil.RTrim( sUserOnClickCode) != "" )
         {
            if ( StringUtil.RTrim( sGXOnClickCode) != "" )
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
            if ( StringUtil.RTrim( sGXOnClickCode) != "" )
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

      /// <summary>
      /// Opens a link only for a non-blank URL. A target attribute is added only when a target
      /// window is named.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "<a href=\"") ;
            WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            WriteHtmlText( "\"") ;
            if ( StringUtil.RTrim( sTargetWnd) != "" )
            {
               WriteHtmlText( " target=\"") ;
               WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
               WriteHtmlText( "\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Closes whatever gx_start_js_anchor opened: always when any script code is present,
      /// otherwise only when a link was opened.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( ( StringUtil.RTrim( sGXOnClickCode) != "" ) || ( StringUtil.RTrim( sUserOnClickCode) != "" ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL);
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Same as gx_single_line_edit2, with the runtime-visible flag fixed at 1.
      /// </summary>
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Renders a text input, or a read-only span with a hidden field. Enabled or runtime-enabled
      /// controls become inputs. Disabled ones add a hidden field (when not runtime-enabled) and a
      /// span showing the formatted value.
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
         String sSpanStyle ;
         String sSpanClass ;
         String sGXOnClickCode ;
         sGXOnClickCode = "";
         sSpanStyle = sStyleString;
         // The style gets display:none when the control is invisible, or when it is disabled but
         // runtime-enabled. In that case the input is written hidden for client script to reveal.
         sStyleString = sStyleString + (( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;");
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            // An input is written only when some visibility flag is set. Otherwise the value posts
            // through a hidden field with an empty hidden span.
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
               // Span class: with no theme the class is used as given. Otherwise "Readonly" is
               // prefixed unless the class is empty or already starts with "Readonly" (a search
               // result of 1 means position 1). For example, "Attribute" becomes
               // "ReadonlyAttribute". Parented controls use sROClassString instead.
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
                  sSpanStyle = sSpanStyle + ((nVisible == 0) ? ";display:none;" : "");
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
                  sGXOnClickCode = gx_jscript_code( nJScriptCode, sEventName, sCallerPgm);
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
                  // Password values are never shown; the span holds nSize asterisks instead.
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
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Radio wrapper without client event code.
      /// </summary>
      private void gx_radio_ctrl( GXRadio radRObjCtrl ,
                                  String sCtrlName ,
                                  String sValue ,
                                  int nVisible ,
                                  int nEnabled ,
                                  int nRadioColumns ,
                                  int nOrientation ,
                                  String sStyleString ,
                                  String sClassString ,
                                  String sTags )
      {
         gx_radio_render( radRObjCtrl, sCtrlName, sValue, nVisible, nEnabled, nRadioColumns, nOrientation, sStyleString, sClassString, sTags, false, "", "");
      }

      /// <summary>
      /// Builds the click script for the radio. Codes 1 to 3 add "return false;", and code 5 sets
      /// the event and submits. The result goes to gx_radio_render as the gxoch0 handler.
      /// </summary>
      private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
                                   String sCtrlName ,
                                   String sValue ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nRadioColumns ,
                                   int nOrientation ,
                                   String sStyleString ,
                                   String sClassString ,
                                   int nJScriptCode ,
                                   String sUserOnClickCode ,
                                   String sEventName ,
                                   String sTags ,
                                   String sCallerPgm )
      {
         String sGXOnClickCode ;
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
         gx_radio_render( radRObjCtrl, sCtrlName, sValue, nVisible, nEnabled, nRadioColumns, nOrientation, sStyleString, sClassString, sTags, true, sGXOnClickCode, sUserOnClickCode);
      }

      /// <summary>
      /// Writes one radio input per item, in a table when the orientation is 1 and in a span
      /// otherwise. The item whose value equals sValue is checked.
      /// </summary>
      private void gx_radio_render( GXRadio radRObjCtrl ,
                                    String sCtrlName ,
                                    String sValue ,
                                    int nVisible ,
                                    int nEnabled ,
                                    int nRadioColumns ,
                                    int nOrientation ,
                                    String sStyleString ,
                                    String sClassString ,
                                    String sTags ,
                                    bool bWithJsEvent ,
                                    String sGXOnClickCode ,
                                    String sUserOnClickCode )
      {
         String sRadioClass ;
         int nItemIdx ;
         int nColumn ;
         // A disabled list gets "Readonly" prefixed to its class, unless the class is empty or
         // already starts with "Readonly".
         if ( ( nEnabled == 0 ) && ( StringUtil.Len( sClassString) != 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
         {
            sRadioClass = "Readonly" + sClassString;
         }
         else
         {
            sRadioClass = sClassString;
         }
         nItemIdx = 1;
         nColumn = 0;
         sStyleString = sStyleString + ((nVisible != 0) ? "" : ";display:none;");
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sRadioClass+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sRadioClass) > 0 )
            {
               WriteHtmlText( " class=\""+sRadioClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( nItemIdx <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               // With one column, as used here, nColumn stays 0, so every item opens and closes
               // its own table row.
               if ( nRadioColumns > 1 )
               {
                  nColumn = (nColumn + 1) % nRadioColumns;
               }
               if ( nColumn == 0 )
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
            WriteHtmlText( radRObjCtrl.getItemValue(nItemIdx)) ;
            WriteHtmlText( "\"") ;
            // Both sides are right-trimmed, so "SIMPLES#" matches even when padded with trailing
            // spaces.
            if ( StringUtil.RTrim( sValue) == StringUtil.RTrim( radRObjCtrl.getItemValue(nItemIdx)) )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags) ;
            if ( bWithJsEvent )
            {
               gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
            }
            WriteHtmlText( ">") ;
            // When disabled, a script after each input calls GXDisableCtrl on the group name.
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            SendWebValue( radRObjCtrl.getItemText(nItemIdx)) ;
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nColumn == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines(1);
            nItemIdx = (int)(nItemIdx+1);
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
      /// Decides whether a clickable image is written as an input. Browser type 5 never uses one.
      /// Type 2 uses one only when its version string sorts after "5.0" by ordinal comparison, for
      /// example "6.0". Every other browser uses one.
      /// </summary>
      private bool gx_image_as_input( )
      {
         if ( context.GetBrowserType( ) == 5 )
         {
            return false ;
         }
         if ( context.GetBrowserType( ) == 2 )
         {
            return ( String.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") > 0 ) ;
         }
         return true ;
      }

      /// <summary>
      /// Writes an image: plain (in an optional link) when disabled, otherwise as an input image or
      /// an anchor-wrapped image carrying the click script. Attributes and style are then added
      /// from the arguments.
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
         String sGXOnClickCode ;
         String sKey ;
         sGXOnClickCode = "";
         // An access key marked in the tooltip text is extracted and removed from the tooltip.
         // When one is found, it replaces sAccesskey.
         sKey = GXUtil.AccessKey( sTooltipText);
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( StringUtil.RTrim( sKey) != "" )
         {
            sAccesskey = sKey;
         }
         sStyleString = sStyleString + ((nVisible != 0) ? "" : ";display:none;");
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
         }
         // A disabled image gets no script and is only wrapped in the link, if one is given.
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget);
            WriteHtmlText( "<img src=\"") ;
            WriteHtmlText( convertURL( sImageURL)) ;
            WriteHtmlText( "\"") ;
         }
         else
         {
            if ( ! gx_image_as_input( ) )
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // The anchor variant appends gxSubmit() to the script unless the code is 4, so a
               // click still submits the form.
               gx_on_js_event( "onclick", sGXOnClickCode + ((nJScriptCode == 4) ? "" : "gxSubmit();"), sUserOnClickCode);
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\"") ;
               WriteHtmlText( convertURL( sImageURL)) ;
               WriteHtmlText( "\" name=\"") ;
               WriteHtmlText( sInternalName) ;
               WriteHtmlText( "\"") ;
            }
            else
            {
               WriteHtmlText( "<input type=\"image\" src=\"") ;
               WriteHtmlText( convertURL( sImageURL)) ;
               WriteHtmlText( "\" name=\"") ;
               WriteHtmlText( sInternalName) ;
               WriteHtmlText( "\"") ;
               gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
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
         if ( StringUtil.RTrim( sAlign) != "" )
         {
            WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive. With a
         // class, the width is also copied into the style. For example, class "Image" with width
         // 0, as the search image uses, gets no border attribute.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.RTrim( sAlternateText) != "" )
         {
            WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.RTrim( sTooltipText) != "" )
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
         if ( StringUtil.RTrim( sUseMap) != "" )
         {
            WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         WriteHtmlText( "/>") ;
         // Closes the link, or the anchor opened for browsers that do not use an input image.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            if ( ! gx_image_as_input( ) )
            {
               WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Builds an event attribute. With both user and generated code it becomes "if(user){code}
      /// else return false;". With user code only it becomes "if(!(user)) return false;". With
      /// generated code only the code is used as is. With neither, nothing is written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.RTrim( sUserOnClickCode) != "" )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"if( ") ;
            if ( StringUtil.RTrim( sEventJsCode) != "" )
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
         else if ( StringUtil.RTrim( sEventJsCode) != "" )
         {
            WriteHtmlText( " ") ;
            WriteHtmlText( sEventName) ;
            WriteHtmlText( "=\"") ;
            WriteHtmlText( sEventJsCode) ;
            WriteHtmlText( "\"") ;
         }
      }

      /// <summary>
      /// Button wrapper with an empty tooltip.
      /// </summary>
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm);
      }

      /// <summary>
      /// Writes a button input: SUBMIT for 1, RESET for 0, BUTTON otherwise. It adds the caption,
      /// tooltip and access key, the class and style, a gxevent attribute, and either disabling or
      /// the click script.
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
         String sGXOnClickCode ;
         String sKey ;
         bool bNoDisabledAttr ;
         sStyleString = sStyleString + ((nVisible != 0) ? "" : ";display:none;");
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
         // The access key is taken from the caption first and from the tooltip only when the
         // caption has none. The marker is removed from whichever text supplied it.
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
         // Disabled buttons get the DISABLED attribute for browser type 1 and for type 2 from
         // version "5.0" on. Other browsers get an onclick that returns false.
         if ( nEnabled == 0 )
         {
            if ( context.GetBrowserType( ) == 1 )
            {
               bNoDisabledAttr = false;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bNoDisabledAttr = ( String.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") < 0 );
            }
            else
            {
               bNoDisabledAttr = true;
            }
            if ( ! bNoDisabledAttr )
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
            // The caller's sJsCode runs before the generated code, so the grid event is set before
            // the Voltar event.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " ") ;
         WriteHtmlText( sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Assigns the HTML ids the render routines write and the posted names STRUP970 reads. It
      /// also sets the grid style (class "Grid", mode 0), leaves both grid columns disabled, and
      /// sets the default form colour and caption.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable1_Internalname = "TABLE1";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         radavTippesquisa_Internalname = "_TIPPESQUISA";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavDscexpressao_Internalname = "_DSCEXPRESSAO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         imgBuscar_Internalname = "BUSCAR";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         lblQtdtermos_Internalname = "QTDTERMOS";
         Form.Internalname = "FORM";
         subSubfile1_Internalname = "SUBFILE1";
         edtavDscexpressao_Jsonclick = "";
         radavTippesquisa_Jsonclick = "";
         edtavDsctermosremissivos_Jsonclick = "";
         edtavDsctermosremissivos_Enabled = 0;
         edtavAtddesidentificacao_Jsonclick = "";
         subSubfile1_Backstyle = 1;
         edtavAtddesidentificacao_Link = "";
         edtavAtddesidentificacao_Enabled = 0;
         lblQtdtermos_Caption = "Quantidade de termos recuperados";
         subSubfile1_Titlebackstyle = 1;
         subSubfile1_Class = "Grid";
         subSubfile1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 16777215;
         Form.Caption = "Thesaurus: Catálogo alfabético de autoridades";
      }

      /// <summary>
      /// Flushes buffered output and closes open cursors. Connections are closed only by the
      /// standalone instance, which owns its context.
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
      /// Resets every field to an empty value, allocates the fetch buffers and search arrays, and
      /// binds the buffers to the data provider.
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
         GXt_char5 = "";
         FormProcess = "";
         nRC_Subfile1 = 0;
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
         lblQtdtermos_Internalname = "";
         lblQtdtermos_Caption = "";
         lblQtdtermos_Jsonclick = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock4_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblQtdtermos_Name = "";
         TempTags = "";
         ROClassString = "";
         edtavAtddesidentificacao_Internalname = "";
         AV34AtdDes = "";
         edtavAtddesidentificacao_Enabled = 0;
         edtavAtddesidentificacao_Link = "";
         edtavAtddesidentificacao_Jsonclick = "";
         edtavDsctermosremissivos_Internalname = "";
         AV43DscTer = "";
         edtavDsctermosremissivos_Enabled = 0;
         edtavDsctermosremissivos_Jsonclick = "";
         nDoneStart = 0;
         AV44TipPes = "";
         radavTippesquisa_Internalname = "";
         AV21DscExp = "";
         edtavDscexpressao_Internalname = "";
         returnInSub = false;
         scmdbuf = "";
         H00972_A61ParCod = new short[1] ;
         H00972_A53ParTipF = new String[] {""} ;
         H00972_n53ParTipF = new bool[] {false} ;
         H00972_A916ParInd = new String[] {""} ;
         H00972_n916ParInd = new bool[] {false} ;
         A61ParCod = 0;
         A53ParTipF = "";
         n53ParTipF = false;
         A916ParInd = "";
         n916ParInd = false;
         AV46ParTip = "";
         AV47ParInd = "";
         Gx_msg = "";
         AV22UsbCod = "";
         AV48UsbNom = "";
         H00973_A526CfgCod = new String[] {""} ;
         H00973_A22CfgValC = new String[] {""} ;
         H00973_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV27CfgVal = "";
         AV26Cor_Re = 0;
         AV25Cor_Gr = 0;
         AV24Cor_Bl = 0;
         AV28NomeJa = "";
         GX_FocusControl = "";
         AV37i = 0;
         AV33QtdTer = 0;
         AV38AtdNro = 0;
         // The capacity of 4999 matches the limit E12972 checks before storing an id.
         AV36VetNro = new int [4999] ;
         H00974_A734AtdNro = new int[1] ;
         H00974_A728AtdDes = new String[] {""} ;
         H00974_n728AtdDes = new bool[] {false} ;
         A734AtdNro = 0;
         A728AtdDes = "";
         n728AtdDes = false;
         AV41CodCam = "";
         AV39QtdRem = 0;
         // Up to 999 related names from pmap090; every slot starts as "".
         AV40Vt1Nom = new String [999] ;
         GX_I = 1;
         while ( GX_I <= 999 )
         {
            AV40Vt1Nom[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV45Vt1Nro = new int [999] ;
         AV42iRemis = 0;
         GXt_int9 = 0;
         AV29DscExp = "";
         AV30AtdVal = "";
         AV31AtdVal = "";
         GX_I = 0;
         H00975_A729AtdVal = new String[] {""} ;
         H00975_n729AtdVal = new bool[] {false} ;
         H00975_A728AtdDes = new String[] {""} ;
         H00975_n728AtdDes = new bool[] {false} ;
         H00975_A734AtdNro = new int[1] ;
         A729AtdVal = "";
         n729AtdVal = false;
         tblTable2_Internalname = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         radavTippesquisa_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         tblTable3_Internalname = "";
         edtavDscexpressao_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         imgBuscar_Internalname = "";
         imgBuscar_Jsonclick = "";
         tblTable1_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection() ;
         GXt_char7 = "";
         GXt_char6 = "";
         radRObjCtrl = new GXRadio();
         GXt_char8 = "";
         // Registers one buffer group per cursor, in the order of the cursor numbers passed to
         // pr_default.execute. Group 0 is the parameter row, 1 the configuration row, 2 the term
         // lookup and 3 the search.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.mimero__default(),
            new Object[][] {
                new Object[] {
               H00972_A61ParCod, H00972_A53ParTipF, H00972_n53ParTipF, H00972_A916ParInd, H00972_n916ParInd
               }
               , new Object[] {
               H00973_A526CfgCod, H00973_A22CfgValC, H00973_n22CfgValC
               }
               , new Object[] {
               H00974_A734AtdNro, H00974_A728AtdDes, H00974_n728AtdDes
               }
               , new Object[] {
               H00975_A729AtdVal, H00975_n729AtdVal, H00975_A728AtdDes, H00975_n728AtdDes, H00975_A734AtdNro
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Grid columns are read-only, so sendrow_212 renders them as spans with hidden fields.
         edtavAtddesidentificacao_Enabled = 0;
         edtavDsctermosremissivos_Enabled = 0;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Number of grid rows sent, posted back through the nRC_Subfile1 hidden field.
      /// </summary>
      private short nRC_Subfile1 ;
      /// <summary>
      /// Set to 21 by RF972 after loading to close the grid; reset to 0 once the footer is written.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Set to 21 by RF972 to request the grid header; -1 after the header is written.
      /// </summary>
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short subSubfile1_Titlebackstyle ;
      /// <summary>
      /// Makes PA972's control setup run only once per instance.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short A61ParCod ;
      private short AV26Cor_Re ;
      private short AV25Cor_Gr ;
      private short AV24Cor_Bl ;
      /// <summary>
      /// Short temp for pmap090's out count and for the length passed to garnorex016.
      /// </summary>
      private short GXt_int9 ;
      private short nGXWrapped ;
      /// <summary>
      /// 1-based index of the next grid row. It starts at 1 and RF972 resets it to 1 before
      /// loading.
      /// </summary>
      private short nGXsfl_21_idx=1 ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Titlebackcolor ;
      private int edtavAtddesidentificacao_Enabled ;
      private int edtavDsctermosremissivos_Enabled ;
      private int AV37i ;
      private int AV33QtdTer ;
      private int AV38AtdNro ;
      /// <summary>
      /// Term ids found by the search, filled by E12972 or pmap060 and read by E13972 up to
      /// AV33QtdTer.
      /// </summary>
      private int[] AV36VetNro ;
      private int A734AtdNro ;
      private int AV39QtdRem ;
      private int[] AV45Vt1Nro ;
      private int AV42iRemis ;
      private int GX_I ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      private String FormProcess ;
      private String sPrefix ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String subSubfile1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String ClassString ;
      private String StyleString ;
      private String lblQtdtermos_Internalname ;
      private String lblQtdtermos_Caption ;
      private String lblQtdtermos_Jsonclick ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String lblQtdtermos_Name ;
      private String TempTags ;
      private String ROClassString ;
      private String edtavAtddesidentificacao_Internalname ;
      private String AV34AtdDes ;
      private String edtavAtddesidentificacao_Link ;
      private String edtavAtddesidentificacao_Jsonclick ;
      private String edtavDsctermosremissivos_Internalname ;
      private String AV43DscTer ;
      private String edtavDsctermosremissivos_Jsonclick ;
      private String AV44TipPes ;
      private String radavTippesquisa_Internalname ;
      private String AV21DscExp ;
      private String edtavDscexpressao_Internalname ;
      private String scmdbuf ;
      private String A53ParTipF ;
      private String A916ParInd ;
      private String AV46ParTip ;
      private String AV47ParInd ;
      private String Gx_msg ;
      private String AV22UsbCod ;
      private String AV48UsbNom ;
      private String A526CfgCod ;
      private String A22CfgValC ;
      private String AV27CfgVal ;
      private String AV28NomeJa ;
      private String GX_FocusControl ;
      private String A728AtdDes ;
      private String AV41CodCam ;
      private String[] AV40Vt1Nom ;
      private String AV29DscExp ;
      private String AV30AtdVal ;
      private String AV31AtdVal ;
      private String A729AtdVal ;
      private String tblTable2_Internalname ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String radavTippesquisa_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String tblTable3_Internalname ;
      private String edtavDscexpressao_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String imgBuscar_Internalname ;
      private String imgBuscar_Jsonclick ;
      private String tblTable1_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      /// <summary>
      /// Four-digit, zero-padded form of nGXsfl_21_idx, used in row control names and tags.
      /// </summary>
      private String sGXsfl_21_idx="0001" ;
      private bool addContentType ;
      /// <summary>
      /// True once WB970 has written the outer tables for this request.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n53ParTipF ;
      private bool n916ParInd ;
      private bool n22CfgValC ;
      private bool n728AtdDes ;
      private bool n729AtdVal ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXRadio radavTippesquisa ;
      private IDataReader H00972 ;
      private IDataStoreProvider pr_default ;
      private short[] H00972_A61ParCod ;
      private String[] H00972_A53ParTipF ;
      private bool[] H00972_n53ParTipF ;
      private String[] H00972_A916ParInd ;
      private bool[] H00972_n916ParInd ;
      private IDataReader H00973 ;
      private String[] H00973_A526CfgCod ;
      private String[] H00973_A22CfgValC ;
      private bool[] H00973_n22CfgValC ;
      private IDataReader H00974 ;
      private int[] H00974_A734AtdNro ;
      private String[] H00974_A728AtdDes ;
      private bool[] H00974_n728AtdDes ;
      private IDataReader H00975 ;
      private String[] H00975_A729AtdVal ;
      private bool[] H00975_n729AtdVal ;
      private String[] H00975_A728AtdDes ;
      private bool[] H00975_n728AtdDes ;
      private int[] H00975_A734AtdNro ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXRadio radRObjCtrl ;
      private GXWebForm Form ;
   }

}
