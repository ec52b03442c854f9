/*
 * Serves a web page that shows an operator's code and name as read-only fields above a grid of
 * rows read by cursor H009Q2, where each row has a checkbox, a unit code, a unit name and a
 * Sim/Não indicator. On each request, START9Q2 runs the start routine E149Q2 to fill the operator
 * fields and reads back the posted values. EVT9Q2 then dispatches the posted event. Finally, WE9Q2
 * either redirects or re-renders the grid through RF9Q2 and sendrow_202. On OK, E119Q2 rereads
 * every posted row and requires exactly one checked row. It then passes the operator code and that
 * row's unit code to pgsp050 and redirects to talvinor066.aspx. Row controls share a four-digit
 * suffix held in sGXsfl_20_idx, and the private gx_* helpers write the HTML for each control.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The fields act as per-request state shared by every method. The A* fields hold the current
   /// grid row, the AV* fields hold page values, and the *_Internalname fields hold the HTML names
   /// of the current row's controls, which are rebuilt each time the row index moves.
   /// </summary>
   public class talvinor151 : GXDataArea
   {
      /// <summary>
      /// Entry-point form: it builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public talvinor151( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public talvinor151( IGxContext context )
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
      /// isStatic is cleared before the cycle starts; webExecute then drives the whole request.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Only one checkbox and one combobox object exist, and every grid row reuses them.
      /// sendrow_202 and the POST readers only change their Name and CurrentValue per row.
      /// </summary>
      protected override void createObjects( )
      {
         chkavOp = new GXCheckbox();
         cmbOpuIndMovi = new GXCombobox();
      }

      /// <summary>
      /// Sets the ajax mode to 0 so webExecute takes the full-page path. The first URL parameter is
      /// read only when nGotPars is still 0; getresponse sets it to 1 beforehand.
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
      /// The order is fixed: control objects first, then initialize to reset every field, then
      /// INITWEB. cleanup runs on every path, including when the master page is skipped.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page gets a new context that shares this request's handle, data stores
            // and HttpContext. It then receives this page as its data area and drives the
            // rendering and event calls.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// Prepares the controls once (PA9Q2), then runs the start phase only if no web error was
      /// recorded. The returned ajax mode is the value INITWEB set, 0 unless something changed it.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9Q2( ) ;
         if ( GxWebError == 0 )
         {
            START9Q2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the opening html/head and one meta tag per Form.Meta item. Values are right-trimmed
      /// and the content is escaped through SendWebValue.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst = (int)(idxLst+1) )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"");
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst)));
            WriteHtmlTextNl( "\"/>") ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         addContentType = true;
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst = (int)(idxLst+1) )
         {
            // The comparison uses the lower-cased name, so a "Content-Type" entry matches. Such an
            // entry replaces the response content type and suppresses the default UTF-8 meta
            // written below.
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
            }
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // Every http-equiv item is written here, including a Content-Type item that was already
         // applied to the response above.
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst = (int)(idxLst+1) )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"");
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst)));
            WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the title, the optional BASE tag when a dynamic URL was supplied, the style and
      /// script links, and the opening body and form tags.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( Form.Caption) ;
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
         WriteHtmlText( Form.Headerrawhtml) ;
         WriteHtmlTextNl( "</head>") ;
         // These handlers tie page load and keyboard events to the client functions gxonload and
         // form_onkeypress, so Enter and other keys are handled by the page scripts.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( Form.Background)) != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
         }
         WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         this.skipLines(1L);
         // The form posts back to talvinor151.aspx, so every event arrives as a POST that
         // START9Q2, STRUP9Q0 and EVT9Q2 read.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor151.aspx")+"\">") ;
         // EVT9Q2 reads these three fields on the next POST. The buttons pass event names such as
         // EENTER. to GX_setevent in their onclick code.
         gx_hidden_field("_EventName", "");
         gx_hidden_field("_EventGridId", "");
         gx_hidden_field("_EventRowId", "");
      }

      /// <summary>
      /// The hidden fields are written after the body content, so they carry the values computed
      /// while the grid was rendered.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Echoes the operator code. On an ENTER post, EVT9Q2 compares it with the code recomputed
         // by E149Q2 and skips E119Q2 when the two differ.
         gx_hidden_field( "GXH__USUCOD", StringUtil.RTrim( AV29UsuCod));
         // The row count is written without thousands separators after trimming, so 3 loaded rows
         // give "3". E119Q2 loops over exactly that many posted rows.
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Content is produced only while no web error is set. WE9Q2 decides between a redirect and a
      /// grid refresh.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            WE9Q2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9Q2 ();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor151" ;
      }

      public override String GetPgmdesc( )
      {
         return "Alterar unidade depositária para movimentação de um operador" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The page body is written once per request. The first call (wbLoad false) writes the
      /// message list and both tables. Later calls pass false down the same chain, so only the grid
      /// start and end checks in wb_table2_10_9Q2e run. For example, with three rows the first
      /// sendrow_202 writes the page and grid header, the next two write nothing here, and the
      /// final call from RF9Q2 closes the grid.
      /// </summary>
      protected void WB9Q0( )
      {
         if ( ! wbLoad )
         {
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlText( "<P>") ;
            wb_table1_3_9Q2( true) ;
         }
         else
         {
            wb_table1_3_9Q2( false) ;
         }
      }

      /// <summary>
      /// Second link in the chain from wb_table1_3_9Q2 to wb_table2_10_9Q2. The wbgen flag decides
      /// whether the paragraph markup around the operator table is written.
      /// </summary>
      protected void wb_table1_3_9Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_10_9Q2( true) ;
         }
         else
         {
            wb_table2_10_9Q2( false) ;
         }
      }

      /// <summary>
      /// Ends the chain and owns the grid's opening and closing. wbStart and wbEnd equal to 20 are
      /// the signals RF9Q2 sets before the first row and after the last row.
      /// </summary>
      protected void wb_table2_10_9Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "<P>&nbsp;</P>") ;
            WriteHtmlTextNl( "<P></P>") ;
            WriteHtmlText( "<P>") ;
         }
         // Setting wbStart to -1 makes the grid header appear only once, even though every row
         // calls WB9Q0 again.
         if ( wbStart == 20 )
         {
            wbStart = -1 ;
            // The line class comes from subGrid1_Class plus a suffix chosen by the back-colour
            // style. With the defaults from initialize_properties (class "Grid", style 0) rows get
            // "GridOdd".
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None Style */
               subGrid1_Backstyle = 0 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform Style */
               subGrid1_Backstyle = 0 ;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header Style */
               subGrid1_Backstyle = 1 ;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF) ;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report Style */
               subGrid1_Backstyle = 1 ;
               // Report style alternates classes by row index. Row 2 gets "GridEven" and row 3
               // "GridOdd", while the colour is set to the same value on both branches.
               if ( nGXsfl_20_idx % 2 == 0 )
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
            // The grid's row field is written as "0". STRUP9Q0 reads it back on POST and loads the
            // row controls only when the posted value is above zero.
            gx_hidden_field( subGrid1_Internalname+"_ROW", "0");
            WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            WriteHtmlText( " class=\""+"Grid"+""+"\"") ;
            WriteHtmlText( " border=\"" + StringUtil.Str( 0, 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( 0, 3, 0) + ";" ;
            WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            WriteHtmlText( " rules=\""+"all"+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // The title row uses the "Title" or "UniformTitle" suffix, so its class differs from
            // the data rows' class. A title back style of 0 also makes the header cells
            // transparent.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None Style */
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
                  /* Uniform Style */
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"UniformTitle";
                  }
               }
               else
               {
                  /* Header Style */
                  if ( StringUtil.Len( subGrid1_Class) > 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Title";
                  }
               }
            }
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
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
            SendWebValue( "Movimentar") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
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
            SendWebValue( "Unid.") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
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
            SendWebValue( "Nome") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = (subGrid1_Titlebackstyle==0 ? "background:transparent;" : "");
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
            // The fourth header cell has an empty caption above the indicator combobox column.
            SendWebValue( "") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         // After the last row nGXsfl_20_idx points one past it, so three rows (index 4) give
         // nRC_Grid1 = 3. With no rows the index stays 1 and the count is 0.
         if ( wbEnd == 20 )
         {
            wbEnd = 0 ;
            nRC_Grid1 = (short)(nGXsfl_20_idx-1) ;
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P>") ;
         }
         // From here on, WB9Q0 calls skip the static tables, so they are not written again for
         // each row.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the page meta items and clears the redirect and return
      /// markers before any event runs. START9Q2 then reads the saved values through STRUP9Q0.
      /// </summary>
      protected void START9Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Alterar unidade depositária para movimentação de um operador", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes back from the hidden sCallerURL field. Otherwise it is
         // the HTTP referer, which WE9Q2 uses when the page returns.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         STRUP9Q0( ) ;
      }

      /// <summary>
      /// Runs the start phase and then the event dispatch. getresponse calls this pair followed by
      /// WE9Q2.
      /// </summary>
      protected void WS9Q2( )
      {
         START9Q2( ) ;
         EVT9Q2( ) ;
      }

      /// <summary>
      /// Events are handled only on POST, and only when no redirect is pending, no return was
      /// requested and no error was flagged during start.
      /// </summary>
      protected void EVT9Q2( )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod( )), "POST") == 0 ) )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ( ! wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The event name is split into a type letter and a body. For example, "EENTER."
                  // gives type "E" and body "ENTER."; a trailing dot marks a plain event, so the
                  // body becomes "ENTER".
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
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              // The event runs only while the posted operator code still matches
                              // AV29UsuCod. If they differ, Rfr0gs is set and E119Q2 is skipped.
                              if ( StringUtil.RTrim( cgiGet( "GXH__USUCOD")) != StringUtil.RTrim( AV29UsuCod) )
                              {
                                 Rfr0gs = true;
                              }
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: E119Q2 */
                                 E119Q2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           // The Voltar button posts "E'VOLTAR'.", which reaches this branch with
                           // the quotes kept. E129Q2 only sets a redirect target, which WE9Q2
                           // follows.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E129Q2 */
                           E129Q2 ();
                        }
                     }
                     else
                     {
                        // Names without the trailing dot have their last four characters split off
                        // as a row suffix. No handler here acts on them.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // The event is marked handled even when its name matches no branch, such as the
                  // "EHELP." sent by the Ajuda button.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Produces the response after events have run. A return request closes the window or goes
      /// back to the caller, a pending wjLoc redirects, and otherwise the grid is refreshed and
      /// both checks are made again.
      /// </summary>
      protected void WE9Q2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               // With no caller URL to return to, the response is a small page whose script closes
               // the browser window.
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
               // The target is cleared after redirecting, so a later check in the same request
               // does not redirect again.
               context.wjLoc = "";
            }
            else
            {
               // The grid is rebuilt from the cursor each time. After a failed OK, the checkboxes
               // show the stored indicator values, not what the user had checked.
               Rfr0gs = true;
               Refresh();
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

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. It names the row controls with the suffix
      /// current at that moment, fills the indicator combobox and picks the control that
      /// include_jscripts focuses.
      /// </summary>
      protected void PA9Q2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock2_Name = "Textblock2";
            lblTextblock1_Name = "Textblock1";
            GXCCtl = "_OP_" + sGXsfl_20_idx;
            chkavOp.Name = GXCCtl;
            chkavOp.Height = 1;
            chkavOp.WebTags = "";
            chkavOp.Caption = "";
            // The checkbox object keeps "N" as its checked value. The checkbox actually rendered
            // by gx_checkbox_ctrl is checked when AV36Op equals "S".
            chkavOp.CheckedValue = "N";
            GXCCtl = "OPUINDMOVI_" + sGXsfl_20_idx;
            cmbOpuIndMovi.Name = GXCCtl;
            cmbOpuIndMovi.Height = 1;
            cmbOpuIndMovi.WebTags = "";
            // The combobox offers two pairs, "S" shown as Sim and "N" shown as Não. Values are
            // compared after left-trimming when the option to select is chosen.
            cmbOpuIndMovi.addItem("S", "Sim", 0);
            cmbOpuIndMovi.addItem("N", "Não", 0);
            GX_FocusControl = edtavUsucod_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row for the current A* values and AV36Op, then advances the row index and
      /// renames all row controls for the next row. The WB9Q0 call at the top writes the page and
      /// grid header before the first row.
      /// </summary>
      protected void sendrow_202( )
      {
         WB9Q0( ) ;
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
            subGrid1_Backcolor = subGrid1_Allbackcolor;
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
            if ( nGXsfl_20_idx % 2 == 0 )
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
         // The row's style is transparent only for back-colour style 0. The class is the one
         // chosen above, so it follows the same odd, even and uniform rules as the header logic.
         sClassString = subGrid1_Linesclass;
         sStyleString = (subGrid1_Backcolorstyle==0 ? "background:transparent;" : "");
         /* Add the starting of the row. */
         WriteHtmlText( "<tr") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         /* Mouse handler onclick */
         WriteHtmlText( " onclick='markrow(\""+context.BuildHTMLColor( 8454143)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_20_idx), 4, 0, ".", ""))+");'") ;
         /* Mouse handler onmouseover changing Hovering */
         WriteHtmlText( " onmouseover='enterrow(\""+context.BuildHTMLColor( 49344)+"\", \""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_20_idx), 4, 0, ".", ""))+");'") ;
         // The onmouseleave handler is added only when GetBrowserType() does not return 2. The
         // click and hover handlers receive the row index formatted without separators.
         if ( context.GetBrowserType( ) != 2 )
         {
            WriteHtmlText( " onmouseleave='leaverow(\""+subGrid1_Internalname+"\", \""+subGrid1_Internalname+"_ROW\", "+StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_20_idx), 4, 0, ".", ""))+");'") ;
         }
         WriteHtmlText( ">") ;
         sStyleString = "";
         /* Subfile Cell */
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // TempTags ties the control to row sGXsfl_20_idx of grid 20, so the client scripts know
         // which row gained focus.
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_20_idx+"\""+" onFocus=\"gxonfocus2(this, 16,'',20)\"";
         /* Subfile Cell Checkbox */
         ClassString = "Attribute";
         StyleString = "" + (subGrid1_Backstyle==0 ? "background:transparent;" : "");
         // The checkbox is checked when AV36Op is "S" and posts the value 1. STRUP9Q0 and E119Q2
         // turn a posted 1 into "S" and any other value into "N".
         gx_checkbox_ctrl( chkavOp_Internalname, AV36Op, 1, 1, "S", "", StyleString, ClassString, TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(16);\"");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Subfile Cell */
         WriteHtmlText( "<td valign=top align=\""+"RIGHT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile Cell Edit Row */
         ClassString = "Attribute";
         StyleString = "" + (subGrid1_Backstyle==0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The code edit is passed as neither enabled nor runtime-enabled. gx_single_line_edit2
         // therefore writes a hidden field named UNDCOD_nnnn, plus a read-only span showing the
         // value with picture ZZ9. The hidden field is what E119Q2 reads back for each row.
         gx_single_line_edit2( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")), 5, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), "", 0, edtUndCod_Jsonclick, "", 20, 1, 1, "'HLP_TalviNor151.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Subfile Cell */
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile Cell Edit Row */
         ClassString = "Attribute";
         StyleString = "" + (subGrid1_Backstyle==0 ? "background:transparent;" : "");
         ROClassString = ClassString;
         // The unit name goes out the same way, as a hidden field plus a read-only span. The span
         // shows the right-trimmed name formatted to 40 characters.
         gx_single_line_edit2( edtUndNomComp_Internalname, StringUtil.RTrim( A296UndNom), 39, 40, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A296UndNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", 0, edtUndNomComp_Jsonclick, "", 20, 1, 1, "'HLP_TalviNor151.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         /* Subfile Cell */
         WriteHtmlText( "<td valign=top align=\""+"LEFT"+"\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         /* Subfile Cell Combobox */
         ClassString = "Attribute";
         StyleString = "" + (subGrid1_Backstyle==0 ? "background:transparent;" : "");
         // CurrentValue is set before rendering. Because the control is disabled, the combobox
         // writes its Description in a span and the value in a hidden OPUINDMOVI_nnnn field.
         cmbOpuIndMovi.CurrentValue = A950OpuInd;
         gx_combobox_ctrl( cmbOpuIndMovi, cmbOpuIndMovi_Internalname, A950OpuInd, "char", 1, 0, 1, 2, StyleString, ClassString, "", 0, cmbOpuIndMovi_Jsonclick, "", "", "'HLP_TalviNor151.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // The index is zero-padded to four digits, so after row 3 the next names end in "0004",
         // for example "_OP_0004".
         nGXsfl_20_idx = (short)(nGXsfl_20_idx+1) ;
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)), 4, "0") ;
         chkavOp_Internalname = "_OP_"+sGXsfl_20_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_20_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_20_idx;
         cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_20_idx;
         /* End function sendrow_202 */
      }

      protected void Refresh( )
      {
         RF9Q2 ();
      }

      /// <summary>
      /// Starts the grid at row 1 and arms wbStart so the first rendered row writes the header. It
      /// then loads rows from cursor 0 with the operator code as its parameter.
      /// </summary>
      protected void RF9Q2( )
      {
         wbStart = 20;
         nGXsfl_20_idx = 1;
         sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)), 4, "0") ;
         chkavOp_Internalname = "_OP_"+sGXsfl_20_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_20_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_20_idx;
         cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_20_idx;
         // Nothing is loaded when a redirect or return is already pending, because WE9Q2 will not
         // show this page.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Using cursor H009Q2 */
            pr_default.execute(0, new Object[] {AV29UsuCod});
            // The loop reads until the cursor status returns 101. Each pass copies the cursor's
            // output buffers into the A* fields and null flags before the row is written.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A21UsuCod = H009Q2_A21UsuCod[0];
               A950OpuInd = H009Q2_A950OpuInd[0];
               n950OpuInd = H009Q2_n950OpuInd[0];
               A296UndNom = H009Q2_A296UndNom[0];
               n296UndNom = H009Q2_n296UndNom[0];
               A109UndCod = H009Q2_A109UndCod[0];
               A296UndNom = H009Q2_A296UndNom[0];
               n296UndNom = H009Q2_n296UndNom[0];
               /* Execute user event: E139Q2 */
               E139Q2 ();
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Arming wbEnd makes this last WB9Q0 call close the grid and store the row count. This
            // also happens when the cursor returned no rows.
            wbEnd = 20;
            WB9Q0( ) ;
         }
      }

      /// <summary>
      /// The three grid metrics always return -1.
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
      /// Clears the error code, makes the operator code and name read-only, runs the start routine
      /// E149Q2, and then on POST restores values from the request.
      /// </summary>
      protected void STRUP9Q0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // With both edits disabled, gx_single_line_edit2 renders the operator code and name as
         // spans backed by hidden fields, so the user cannot change them.
         edtavUsucod_Enabled = 0;
         edtavUsunom_Enabled = 0;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: E149Q2 */
         E149Q2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod( )), "POST") == 0 ) )
         {
            // The saved row count, caller URL and current row index come from hidden fields
            // written by the previous response. The row index rebuilds the control names before
            // those controls are read.
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            nGXsfl_20_idx = (short)(NumberUtil.CToN( cgiGet( subGrid1_Internalname+"_ROW"), ",", "."));
            sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)), 4, "0") ;
            chkavOp_Internalname = "_OP_"+sGXsfl_20_idx;
            edtUndCod_Internalname = "UNDCOD_"+sGXsfl_20_idx;
            edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_20_idx;
            cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_20_idx;
            // Row controls are read only when the posted row field is above zero. The page itself
            // writes "0" there.
            if ( nGXsfl_20_idx > 0 )
            {
               AV36Op = ((NumberUtil.CToN( cgiGet( chkavOp_Internalname), ",", ".")==1) ? "S" : "N");
               A109UndCod = (short)(NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", ""));
               A296UndNom = GXUtil.ValueDecode( cgiGet( edtUndNomComp_Internalname));
               n296UndNom = false;
               cmbOpuIndMovi.Name = cmbOpuIndMovi_Internalname;
               cmbOpuIndMovi.CurrentValue = cgiGet( cmbOpuIndMovi_Internalname);
               A950OpuInd = GXUtil.ValueDecode( cgiGet( cmbOpuIndMovi_Internalname));
               n950OpuInd = false;
            }
            // The posted operator name overwrites the name E149Q2 set a few lines earlier during
            // this request.
            AV31UsuNom = cgiGet( edtavUsunom_Internalname);
         }
         else
         {
            // On a GET, dynload_actions runs instead of reading saved values.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine outside the normal cycle. The returnInSub check follows it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E149Q2 */
         E149Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fills AV30UsuCod through pmip046 and copies it into AV29UsuCod. Both code and name are
      /// then passed by reference to pgsp058, which fills AV31UsuNom for display. This runs on
      /// every request, so AV29UsuCod is always recomputed rather than taken from the post.
      /// </summary>
      protected void E149Q2( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV30UsuCod) ;
         AV29UsuCod = AV30UsuCod;
         new pgsp058(context ).execute( ref  AV29UsuCod, ref  AV31UsuNom) ;
      }

      /// <summary>
      /// A stored indicator of exactly "S" after right-trimming checks the row. Any other value,
      /// including an empty one, leaves it unchecked. The row is then written.
      /// </summary>
      private void E139Q2( )
      {
         /* Grid_Load Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( A950OpuInd), "S") == 0 )
         {
            AV36Op = "S";
         }
         else
         {
            AV36Op = "N";
         }
         /*  Print Subfile  */
         sendrow_202( ) ;
      }

      public void GXEnter( )
      {
         /* Execute user event: E119Q2 */
         E119Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Validates the posted grid and applies the change. Exactly one checked row must exist. Its
      /// unit code goes to pgsp050 together with the operator code, and the page then redirects to
      /// talvinor066.aspx. Otherwise one message is queued and the page is shown again.
      /// </summary>
      protected void E119Q2( )
      {
         /* 'Enter' Routine */
         AV5TemErro = "N";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV5TemErro), "N") == 0 )
         {
            AV32IndSel = "N";
            AV33UndCod = 0;
            // The row count is reread from the hidden nRC_Grid1 field, so the loop covers exactly
            // the rows the previous response rendered.
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            nGXsfl_20_fel_idx = 0;
            // Visits rows 1 to nRC_Grid1 in order. For example, a count of 3 reads suffixes
            // "0001", "0002" and "0003"; a count of 0 skips the loop and leads to the "Selecione"
            // message.
            while ( nGXsfl_20_fel_idx < nRC_Grid1 )
            {
               nGXsfl_20_fel_idx = (short)(nGXsfl_20_fel_idx+1);
               sGXsfl_20_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_20_fel_idx), 4, 0)), 4, "0") ;
               chkavOp_Internalname = "_OP_"+sGXsfl_20_fel_idx;
               edtUndCod_Internalname = "UNDCOD_"+sGXsfl_20_fel_idx;
               edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_20_fel_idx;
               cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_20_fel_idx;
               // Each row's values are taken from the posted fields whose names end with that
               // row's suffix. The checkbox becomes "S" only when it posted 1.
               AV36Op = ((NumberUtil.CToN( cgiGet( chkavOp_Internalname), ",", ".")==1) ? "S" : "N");
               A109UndCod = (short)(NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", ""));
               A296UndNom = cgiGet( edtUndNomComp_Internalname);
               n296UndNom = false;
               cmbOpuIndMovi.Name = cmbOpuIndMovi_Internalname;
               cmbOpuIndMovi.CurrentValue = cgiGet( cmbOpuIndMovi_Internalname);
               A950OpuInd = cgiGet( cmbOpuIndMovi_Internalname);
               n950OpuInd = false;
               // The first checked row records its unit code in AV33UndCod. Any later checked row
               // sets the error. With rows 2 and 3 checked, row 2's code is kept and row 3 raises
               // "Somente uma unidade deve ser selecionada".
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV36Op), "S") == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IndSel), "N") == 0 )
                  {
                     AV32IndSel = "S";
                     AV33UndCod = A109UndCod;
                  }
                  else
                  {
                     AV5TemErro = "S";
                     Gx_msg = "Somente uma unidade deve ser selecionada";
                  }
               }
            }
            // The control names are reset to row 1, so later code that uses them does not point at
            // the last row visited.
            nGXsfl_20_fel_idx = 1;
            sGXsfl_20_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_20_fel_idx), 4, 0)), 4, "0") ;
            chkavOp_Internalname = "_OP_"+sGXsfl_20_fel_idx;
            edtUndCod_Internalname = "UNDCOD_"+sGXsfl_20_fel_idx;
            edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_20_fel_idx;
            cmbOpuIndMovi_Internalname = "OPUINDMOVI_"+sGXsfl_20_fel_idx;
         }
         // If no row was checked, AV32IndSel is still "N" and the "Selecione uma unidade
         // depositária" message is used.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV5TemErro), "N") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV32IndSel), "N") == 0 )
            {
               AV5TemErro = "S";
               Gx_msg = "Selecione uma unidade depositária";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV5TemErro), "N") == 0 )
         {
            // Both values are passed by reference to pgsp050. The redirect target gets two empty
            // encoded parameters, giving talvinor066.aspx?, as its query.
            new pgsp050(context ).execute( ref  AV29UsuCod, ref  AV33UndCod) ;
            context.wjLoc = formatLink("talvinor066.aspx")+"?"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""));
         }
         else
         {
            // Only one message is queued: the last one assigned to Gx_msg. WE9Q2 then refreshes
            // the grid and WB9Q0 shows the message list above it.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Sets the same redirect as a successful OK, without validating or saving anything.
      /// </summary>
      protected void E129Q2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("talvinor066.aspx")+"?"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""));
      }

      /// <summary>
      /// Writes the table with the "Operador" label and the operator code and name edits, then
      /// continues the chain into the grid start and end checks.
      /// </summary>
      protected void wb_table2_10_9Q2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl10_Internalname)) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
            }
            sStyleString = "";
            WriteHtmlText( " class=\""+"TableGrid"+""+"\"") ;
            WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( 4, 10, 0))+"\"") ;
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
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Operador", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor151.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_20_idx+"\""+" onFocus=\"gxonfocus2(this, 12,'',20)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The code edit is rendered with edtavUsucod_Enabled, which STRUP9Q0 sets to 0. The
            // code therefore appears as a span plus a hidden _USUCOD field, and the upper-casing
            // onBlur handler is passed in the tags but not written for the disabled edit.
            gx_single_line_edit2( edtavUsucod_Internalname, StringUtil.RTrim( AV29UsuCod), 6, 6, 1, 0, edtavUsucod_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV29UsuCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(12);\"", 0, edtavUsucod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor151.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_20_idx+"\""+" onFocus=\"gxonfocus2(this, 13,'',20)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // The name edit is disabled the same way. STRUP9Q0 reads its hidden _USUNOM field back
            // into AV31UsuNom on the next POST.
            gx_single_line_edit2( edtavUsunom_Internalname, StringUtil.RTrim( AV31UsuNom), 35, 35, 1, 0, edtavUsunom_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV31UsuNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"", 0, edtavUsunom_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor151.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_10_9Q2e( true) ;
         }
         else
         {
            wb_table2_10_9Q2e( false) ;
         }
      }

      /// <summary>
      /// Writes the button bar (OK, Ajuda, Voltar) and the page caption. It then passes control to
      /// wb_table1_3_9Q2e, which writes the operator table and grid.
      /// </summary>
      protected void wb_table1_3_9Q2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp("", StringUtil.RTrim( tbltbl3_Internalname)) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            WriteHtmlText( " class=\""+"Table"+""+"\"") ;
            WriteHtmlText( " cellpadding=\"" + StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\"" + StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\""+" onFocus=\"gxonfocus2(this, 4,'',20)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // OK is a submit button whose onclick first calls GX_setgridevent with the grid id and
            // current row, then sets the event "EENTER.". With an empty Jsonclick this gives
            // "GX_setgridevent( 20,   1);gxdisableformnvis();GX_setevent('EENTER.');".
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( 20, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_TalviNor151.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\""+" onFocus=\"gxonfocus2(this, 5,'',20)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // nReset 2 makes this a plain button and code 3 opens help. The caller argument is
            // lower-cased, giving GX_help('./','hlp_talvinor151.htm');return false;. Its "EHELP."
            // event has no branch in EVT9Q2.
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( 20, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_TalviNor151.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\""+" onFocus=\"gxonfocus2(this, 6,'',20)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The event name is written with backslash-escaped quotes inside the gxevent attribute
            // and the GX_setevent call. EVT9Q2 compares the posted name with 'VOLTAR' in quotes.
            gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( 20, 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_20_idx), 4, 0)+");", "", "'HLP_TalviNor151.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>&nbsp;") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Alterar unidade depositária para movimentação", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor151.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_9Q2e( true) ;
         }
         else
         {
            wb_table1_3_9Q2e( false) ;
         }
      }

      /// <summary>
      /// The parameter array is ignored; the page only rebuilds its control objects and resets all
      /// fields.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs a full request outside webExecute. A local message list replaces the context's list
      /// for the duration, and nGotPars is set so parameters are not read again. The start, event
      /// and end phases then run and the original list is restored. The page output goes through
      /// the normal write buffer, and the returned string is empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA9Q2( ) ;
         WS9Q2( ) ;
         WE9Q2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( String sGXDynURL )
      {
      }

      /// <summary>
      /// The theme stylesheet is linked first, followed by each script source the form registered.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (int)(idxLst+1) )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
         }
      }

      /// <summary>
      /// The script block sets the bad-number message and, unless a return is pending, focuses
      /// GX_FocusControl when it is set. The page-specific script is loaded last.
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "talvinor151.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input whose value is escaped through SendWebValue. The POST readers in
      /// STRUP9Q0, EVT9Q2 and E119Q2 depend on these names.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         this.skipLines(1L);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\"") ;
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
      /// Writes the queued messages inside a span. Display mode 2 separates them with line breaks,
      /// and any other mode uses a menu list. When bUseClasses is set, error-type items (type 1)
      /// get ErrorMessages and other items get WarningMessages.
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
            WriteHtmlText( ">") ;
            if ( nDisplayMode == 2 )
            {
               for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i = (int)(i+1) )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(i)) ;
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
               for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i = (int)(i+1) )
               {
                  WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i) == 1 ) )
                  {
                     WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  WriteHtmlText( context.GX_msglist.getItemText(i)) ;
                  if ( bUseClasses )
                  {
                     WriteHtmlText( "</span>") ;
                  }
                  WriteHtmlText( "</li>") ;
               }
               WriteHtmlText( "</menu>") ;
            }
            // The messages are removed once written, so a second call in the same request writes
            // nothing.
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Wraps a checkbox in a span. The box is checked when sValue equals sCheked and always posts
      /// the value 1 when checked. A hidden sValue leaves nothing to post when unchecked.
      /// </summary>
      private void gx_checkbox_ctrl( String sCtrlName ,
                                     String sValue ,
                                     int nVisible ,
                                     int nEnabled ,
                                     String sCheked ,
                                     String sCaption ,
                                     String sStyleString ,
                                     String sClassString ,
                                     String sTags )
      {
         String sClassStringAux ;
         sClassStringAux = sClassString;
         if ( nEnabled == 0 )
         {
            // A disabled checkbox gets a "Readonly" class prefix unless the class is empty or
            // already begins with Readonly. For example, "Attribute" becomes "ReadonlyAttribute"
            // and "ReadonlyAttribute" stays as it is.
            if ( ! ( (StringUtil.Len( sClassString)==0) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) ) )
            {
               sClassStringAux = "Readonly"+sClassString;
            }
         }
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         WriteHtmlText( "<span") ;
         if ( StringUtil.Len( sClassStringAux) > 0 )
         {
            WriteHtmlText( " class=\""+sClassStringAux+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         WriteHtmlText( "<input type=\"checkbox\" "+((StringUtil.StrCmp(sValue, sCheked)==0) ? "checked" : "")) ;
         WriteHtmlText( " name=\""+sCtrlName+"\" class=\""+sClassStringAux+"\" value=1") ;
         WriteHtmlText( sTags+">"+sCaption) ;
         WriteHtmlText( "</span>") ;
         if ( nEnabled == 0 )
         {
            // A disabled checkbox is still written as an input. The script call after it disables
            // the input on the client.
            WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm);
      }

      /// <summary>
      /// Writes an editable input, a hidden copy, or a read-only span, depending on the enabled and
      /// visible flags. For the grid rows (enabled 0, runtime-enabled 0, visible 1) the result is a
      /// hidden field followed by a themed span holding the formatted value.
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
         String sJScriptCode ;
         String sClassStringAux ;
         String sHiddenTag ;
         sJScriptCode = "";
         sHiddenTag = sStyleString;
         // The style hides the control unless it is visible and either enabled or not
         // runtime-enabled. With enabled 0 and runtime-enabled 1 it becomes hidden.
         sStyleString = sStyleString + (((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1))) ? "" : ";display:none;");
         // An input is written only when the control is enabled or runtime-enabled. If it is
         // neither visible nor runtime-visible, a hidden field and an invisible placeholder span
         // are written instead.
         if ( (nRTEnabled!=0) || (nEnabled!=0) )
         {
            if ( (nVisible!=0) || ((nVisible==0) && (nRTVisible!=0)) )
            {
               WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")) ;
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
            // A control that is neither enabled nor runtime-enabled keeps its value in a hidden
            // field, so it still posts back.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( (nVisible!=0) || ((nVisible==0) && (nRTVisible!=0)) )
            {
               // A themed control keeps its class. Otherwise a Readonly prefix is added to the
               // normal class at top level (nParentId 0), or to the read-only class inside a grid.
               if ( bHasTheme != 0 )
               {
                  sClassStringAux = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     if ( (0==StringUtil.Len( sClassString)) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
                     {
                        sClassStringAux = sClassString;
                     }
                     else
                     {
                        sClassStringAux = "Readonly"+sClassString;
                     }
                  }
                  else
                  {
                     if ( (0==StringUtil.Len( sROClassString)) || (StringUtil.StringSearch( sROClassString, "Readonly", 1)==1) )
                     {
                        sClassStringAux = sROClassString;
                     }
                     else
                     {
                        sClassStringAux = "Readonly"+sROClassString;
                     }
                  }
               }
               // Format 2 writes the raw value without the surrounding span and anchor. The other
               // formats wrap the value in a span with id span_ plus the control name.
               if ( nFormat != 2 )
               {
                  sHiddenTag = sHiddenTag + ((nVisible==0) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassStringAux) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassStringAux+"\"") ;
                  }
                  if ( StringUtil.Len( sHiddenTag) > 0 )
                  {
                     WriteHtmlText( " style=\""+sHiddenTag+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sJScriptCode = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sJScriptCode = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sJScriptCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else
                  {
                     sJScriptCode = "";
                  }
                  gx_start_js_anchor( sJScriptCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Password controls show asterisks instead of the value, one per unit of nSize, so
               // a size of 6 shows "******".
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
                  gx_end_js_anchor( sJScriptCode, sUserOnClickCode, sLinkURL) ;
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
      /// An anchor is opened only when the link URL is not blank, and gets a target only when one
      /// is given. gx_link_end applies the same test, so the tags stay balanced.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Writes the select in every case. When the control is disabled, it also writes a span with
      /// the Description; the select gets display:none while the span keeps the style it had before
      /// that was added.
      /// </summary>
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
         int nIndex ;
         String sStyleStringAux ;
         String sClassStringAux ;
         String sJScriptCode ;
         nIndex = 1;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         sStyleStringAux = sStyleString;
         sStyleString = sStyleString + (((nVisible!=0)&&(nEnabled==0)) ? ";display:none;" : "");
         if ( nJScriptCode == 1 )
         {
            sJScriptCode = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sJScriptCode = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sJScriptCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
         }
         else
         {
            sJScriptCode = "";
         }
         // The row count is written without separators, so 1 gives size=1 and a drop-down list.
         WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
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
         gx_on_js_event("gxoch0", sJScriptCode, sUserOnClickCode);
         WriteHtmlTextNl( ">") ;
         while ( nIndex <= cmbCObjCtrl.ItemCount )
         {
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nIndex))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nIndex))) ;
            }
            // The option is marked selected when its left-trimmed value equals the left-trimmed
            // current value. Only options with a matching value are selected.
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(nIndex)), StringUtil.LTrim( sValue))==0 )
            {
               WriteHtmlText( "\" selected >") ;
            }
            else
            {
               WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               SendWebValue( cmbCObjCtrl.getItemText(nIndex)) ;
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText(nIndex)) ;
            }
            else
            {
               WriteHtmlText( cmbCObjCtrl.getItemText(nIndex)) ;
            }
            this.skipLines(1L);
            nIndex = (int)(nIndex+1);
         }
         WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            if ( (0==StringUtil.Len( sClassString)) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
            {
               sClassStringAux = sClassString;
            }
            else
            {
               sClassStringAux = "Readonly"+sClassString;
            }
            WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassStringAux) > 0 )
            {
               WriteHtmlText( " class=\""+sClassStringAux+"\"") ;
            }
            if ( StringUtil.Len( sStyleStringAux) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleStringAux+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// An enabled combobox is written as a select with its options. When it is disabled, a
      /// Readonly-prefixed span shows the Description and a hidden field carries sValue for the
      /// POST.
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
         int nIndex ;
         String sJScriptCode;
         String sClassStringAux ;
         nIndex = 1;
         sStyleString = sStyleString + ((nVisible!=0) ? "" : ";display:none;");
         // Only the exact value 1 counts as enabled, so any other number takes the read-only
         // branch.
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sJScriptCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJScriptCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJScriptCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sJScriptCode = "";
            }
            WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( sTags) ;
            gx_on_js_event("gxoch0", sJScriptCode, sUserOnClickCode);
            WriteHtmlTextNl( ">") ;
            while ( nIndex <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(nIndex))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(nIndex))) ;
               }
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(nIndex)), StringUtil.LTrim( sValue))==0 )
               {
                  WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  SendWebValue( cmbCObjCtrl.getItemText(nIndex)) ;
               }
               else if ( nFormat == 3 )
               {
                  SendWebValueSpace( cmbCObjCtrl.getItemText(nIndex)) ;
               }
               else
               {
                  WriteHtmlText( cmbCObjCtrl.getItemText(nIndex)) ;
               }
               this.skipLines(1L);
               nIndex = (int)(nIndex+1);
            }
            WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            if ( (0==StringUtil.Len( sClassString)) || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1) )
            {
               sClassStringAux = sClassString;
            }
            else
            {
               sClassStringAux = "Readonly"+sClassString;
            }
            WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassStringAux) > 0 )
            {
               WriteHtmlText( " class=\""+sClassStringAux+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// The user's click code is used as a guard for the framework code. For example, user code
      /// "ok()" with framework code "a();" gives gxoch0="if( ok()) {a();} else return false;",
      /// while empty framework code gives "if( !(ok())) return false;". With no user code, only the
      /// framework code is written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( "+"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") "+"{"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Writes a caption inside a span. If it is visible and enabled it becomes an anchor when
      /// click code or a link is given. The sTags argument is used as the span's style.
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
         String sJScriptCode ;
         // A hidden label puts display:none in front of the style passed in sTags.
         sTags = (((nVisible==0) ? ";display:none;" : "")+sTags);
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sTags) > 0 )
            {
               WriteHtmlText( " style=\""+sTags+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sJScriptCode = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sJScriptCode = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sJScriptCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 5 )
            {
               sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sJScriptCode = "";
            }
            gx_start_js_anchor( sJScriptCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sJScriptCode = "";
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
            gx_end_js_anchor( sJScriptCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Picks the anchor form: the user code guarding the framework code, the user code alone, the
      /// framework code alone, or a plain link.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sLinkTarget )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               WriteHtmlText( "<a href=\"javascript:"+"if( "+sUserOnClickCode+") "+"{"+sGXOnClickCode+"}\">") ;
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
            gx_link_start( sLinkURL, sLinkTarget) ;
         }
      }

      /// <summary>
      /// Closes the anchor that gx_start_js_anchor opened using the same conditions, so a label
      /// without code or link gets no closing tag.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 || StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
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
      /// Writes a button input. nReset 1 gives SUBMIT, 0 gives RESET, and anything else gives
      /// BUTTON. gxevent carries the event name for the client scripts.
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
         string sJScriptCode ;
         sStyleString = sStyleString + ((nVisible==0) ? ";display:none;" : "");
         WriteHtmlText( "<input type="+((nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON"))) ;
         string sAccessKeyFromCaption;
         // An access key marked in the caption is removed from the caption and used. If the
         // caption has none, the tooltip is tried the same way.
         sAccessKeyFromCaption = GXUtil.AccessKey(sCaption);
         sCaption = GXUtil.AccessKeyCaption(sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( sAccessKeyFromCaption)) == 0 )
         {
            sAccessKeyFromCaption = GXUtil.AccessKey(sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption(sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( sAccessKeyFromCaption)) != 0 )
         {
            sAccesskey = sAccessKeyFromCaption;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( "") , StringUtil.RTrim( sTooltipText)) != 0 )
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
         WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         // A disabled button gets either onclick="return false;" or DISABLED, depending on the
         // browser type and version reported by the context.
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) != 1 ) && ( ( context.GetBrowserType( ) != 2 ) || ( StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") < 0 ) ) )
            {
               WriteHtmlText( " onclick=\"return false;\"") ;
            }
            else
            {
               WriteHtmlText( " DISABLED") ;
            }
         }
         else
         {
            if ( nJScriptCode == 1 )
            {
               sJScriptCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJScriptCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJScriptCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Unlike the other helpers, code 5 here does not call gxSubmit. The button is left
               // to submit the form.
               sJScriptCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else
            {
               sJScriptCode = "";
            }
            // The extra script (here the GX_setgridevent call) runs before the generated code.
            sJScriptCode = sJsCode + sJScriptCode;
            gx_on_js_event("onclick", sJScriptCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Sets the control names that the HTML and the POST readers share, the grid defaults (class
      /// "Grid", back-colour style 0) and the form caption and colour.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton4_Internalname = "BUTTON4";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         tbltbl3_Internalname = "TBL3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavUsucod_Internalname = "_USUCOD";
         edtavUsunom_Internalname = "_USUNOM";
         tbltbl10_Internalname = "TBL10";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         edtavUsunom_Jsonclick = "";
         edtavUsunom_Enabled = 1;
         edtavUsucod_Jsonclick = "";
         edtavUsucod_Enabled = 1;
         cmbOpuIndMovi_Jsonclick = "";
         edtUndNomComp_Jsonclick = "";
         edtUndCod_Jsonclick = "";
         subGrid1_Backstyle = 1;
         subGrid1_Titlebackstyle = 1;
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Alterar unidade depositária para movimentação de um operador";
      }

      /// <summary>
      /// Flushes the output buffer, then closes the database connections only when this instance
      /// created its own context.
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
      /// Resets every field to its empty or zero state and creates the form and message lists. It
      /// then binds the cursor output arrays to the data store provider.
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
         AV29UsuCod = "";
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
         lblTextblock2_Name = "";
         lblTextblock1_Name = "";
         GXCCtl = "";
         GX_FocusControl = "";
         edtavUsucod_Internalname = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         chkavOp_Internalname = "";
         AV36Op = "";
         ROClassString = "";
         edtUndCod_Internalname = "";
         A109UndCod = 0;
         edtUndCod_Jsonclick = "";
         edtUndNomComp_Internalname = "";
         A296UndNom = "";
         edtUndNomComp_Jsonclick = "";
         A950OpuInd = "";
         cmbOpuIndMovi_Internalname = "";
         cmbOpuIndMovi_Jsonclick = "";
         scmdbuf = "";
         H009Q2_A21UsuCod = new string[] {""} ;
         H009Q2_A950OpuInd = new string[] {""} ;
         H009Q2_n950OpuInd = new bool[] {false} ;
         H009Q2_A296UndNom = new string[] {""} ;
         H009Q2_n296UndNom = new bool[] {false} ;
         H009Q2_A109UndCod = new short[1] ;
         A21UsuCod = "";
         n950OpuInd = false;
         n296UndNom = false;
         edtavUsucod_Enabled = 0;
         edtavUsunom_Enabled = 0;
         nDoneStart = 0;
         AV31UsuNom = "";
         edtavUsunom_Internalname = "";
         returnInSub = false;
         AV30UsuCod = "";
         AV5TemErro = "";
         AV32IndSel = "";
         AV33UndCod = 0;
         Gx_msg = "";
         tbltbl10_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         edtavUsucod_Jsonclick = "";
         edtavUsunom_Jsonclick = "";
         tbltbl3_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "";
         GXt_char5 = "";
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "";
         GXt_char8 = "";
         // Cursor 0 writes each read into these one-element arrays. RF9Q2 copies them into the A*
         // fields after every read.
         pr_default = new DataStoreProvider(context, new talvinor151__default(),
            new Object[][] {
                new Object[] {
               H009Q2_A21UsuCod, H009Q2_A950OpuInd, H009Q2_n950OpuInd, H009Q2_A296UndNom, H009Q2_n296UndNom, H009Q2_A109UndCod
               }
            }
         );
         // The operator edits are disabled again here. STRUP9Q0 also disables them on every
         // request.
         context.Gx_err = 0;
         edtavUsucod_Enabled = 0;
         edtavUsunom_Enabled = 0;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Number of grid rows rendered. It is written to and read back from the hidden nRC_Grid1
      /// field.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// Set to 20 by RF9Q2 after the last row, so wb_table2_10_9Q2e closes the grid table.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Set to 20 before the first row and to -1 once the grid header is written.
      /// </summary>
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Titlebackstyle ;
      private short nDonePA ;
      private short A109UndCod ;
      private short nDoneStart ;
      /// <summary>
      /// Unit code of the single checked row that E119Q2 found. It stays 0 when no row is checked.
      /// </summary>
      private short AV33UndCod ;
      private short nGXWrapped ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Titlebackcolor ;
      private int edtavUsucod_Enabled ;
      private int edtavUsunom_Enabled ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String GXt_char4 ;
      private String FormProcess ;
      /// <summary>
      /// Operator code copied from pmip046's output by E149Q2. It is passed to the cursor and to
      /// pgsp050.
      /// </summary>
      private String AV29UsuCod ;
      private String sPrefix ;
      private String subGrid1_Class ;
      private String subGrid1_Linesclass ;
      private String subGrid1_Internalname ;
      private String sStyleString ;
      private String sClassString ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock2_Name ;
      private String lblTextblock1_Name ;
      private String GXCCtl ;
      private String GX_FocusControl ;
      private String edtavUsucod_Internalname ;
      private String TempTags ;
      private String ClassString ;
      private String StyleString ;
      private String chkavOp_Internalname ;
      /// <summary>
      /// "S" or "N" for the current row's checkbox.
      /// </summary>
      private String AV36Op ;
      private String ROClassString ;
      private String edtUndCod_Internalname ;
      private String edtUndCod_Jsonclick ;
      private String edtUndNomComp_Internalname ;
      private String A296UndNom ;
      private String edtUndNomComp_Jsonclick ;
      private String A950OpuInd ;
      private String cmbOpuIndMovi_Internalname ;
      private String cmbOpuIndMovi_Jsonclick ;
      private String scmdbuf ;
      private String A21UsuCod ;
      private String AV31UsuNom ;
      private String edtavUsunom_Internalname ;
      private String AV30UsuCod ;
      /// <summary>
      /// "S" once E119Q2 finds an error, "N" otherwise. pgsp050 runs only while it is "N".
      /// </summary>
      private String AV5TemErro ;
      /// <summary>
      /// "S" once a checked row has been found in E119Q2. A second checked row then counts as an
      /// error.
      /// </summary>
      private String AV32IndSel ;
      private String Gx_msg ;
      private String tbltbl10_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavUsucod_Jsonclick ;
      private String edtavUsunom_Jsonclick ;
      private String tbltbl3_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton4_Internalname ;
      private String bttButton4_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      private bool addContentType ;
      /// <summary>
      /// True once the static page tables have been written in this request.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set when the posted operator code differs from the recomputed one, which stops E119Q2 from
      /// running.
      /// </summary>
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n950OpuInd ;
      private bool n296UndNom ;
      private bool returnInSub ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavOp ;
      private GXCombobox cmbOpuIndMovi ;
      private IDataReader H009Q2 ;
      private IDataStoreProvider pr_default ;
      private String[] H009Q2_A21UsuCod ;
      private String[] H009Q2_A950OpuInd ;
      private bool[] H009Q2_n950OpuInd ;
      private String[] H009Q2_A296UndNom ;
      private bool[] H009Q2_n296UndNom ;
      private short[] H009Q2_A109UndCod ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      private GXWebForm Form ;
      /// <summary>
      /// Index of the next grid row to write, starting at 1. Its padded text form sets the control
      /// name suffixes.
      /// </summary>
      private short nGXsfl_20_idx=1 ;
      /// <summary>
      /// Row index used only while E119Q2 walks the posted rows.
      /// </summary>
      private short nGXsfl_20_fel_idx=1 ;
      private String sGXsfl_20_idx="0001" ;
      private String sGXsfl_20_fel_idx="0001" ;
   }

}
