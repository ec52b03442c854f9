/*
 * Serves a web page, opened from another window, that lists rows for one unit code (A109UndCod)
 * and type code (A144TiuCod) ten at a time, filtered by four numeric inputs and a D/H combo, and
 * hands the chosen row's code back to the opener. A request runs webExecute: createObjects and
 * initialize reset state, INITWEB reads the URL parameters, PA9H2 names and fills controls once,
 * START9H2/STRUP9H0 read and range-check posted values, EVT9H2 applies paging events, and WE9H2
 * closes, redirects or calls RF9H2 to query and write the page. Paging offset, rows sent, end flag
 * and previous filters travel between posts in hidden fields.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
namespace GeneXus.Programs
{
   /// <summary>
   /// Members such as context, IsMain, isStatic, cgiGet, GetNextPar, skipLines, formatLink and
   /// flushBuffer are used but not declared here, so they come from GXHttpHandler. Almost all state
   /// lives in fields that one request fills step by step, so the order of the calls in webExecute
   /// and getresponse matters.
   /// </summary>
   public class hgx04a2 : GXHttpHandler
   {
      /// <summary>
      /// Unit code that keys the query; it arrives as the first parameter, is re-read from the
      /// posted UNDCOD field on each POST, and is passed first to both cursors.
      /// </summary>
      short A109UndCod ;
      /// <summary>
      /// Set to 0 in INITWEB and initialize and not changed elsewhere in this class, so within it
      /// the webExecute checks on it always pass and only GxWebError can stop the cycle.
      /// </summary>
      short gxajaxcallmode ;
      /// <summary>
      /// 0 tells INITWEB to read the parameters from the URL; getresponse sets it to 1 because
      /// setparameters has already placed them in the fields.
      /// </summary>
      short nGotPars ;
      String gxfirstwebparm ;
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and IsMain = true makes cleanup
      /// close the connections at the end of the request.
      /// </summary>
      public hgx04a2( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded entry: shares the caller's context and data stores; IsMain = false keeps cleanup
      /// from closing connections that the caller still owns.
      /// </summary>
      public hgx04a2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Procedure-style call: stores the unit and type codes, runs the whole web cycle through
      /// executePrivate, then copies AV10pCaeCo into the out parameter. AV10pCaeCo receives a row's
      /// code only in E169H2; the 0 set here is its value otherwise.
      /// </summary>
      public void execute( short aP0_UndCod ,
                           String aP1_TiuCod ,
                           out short aP2_pCaeCod )
      {
         this.A109UndCod = aP0_UndCod;
         this.A144TiuCod = aP1_TiuCod;
         this.AV10pCaeCo = 0 ;
         executePrivate();
         // The result is read after the cycle, so whatever E169H2 (or a reset in initialize) left
         // in AV10pCaeCo is what the caller gets.
         aP2_pCaeCod=this.AV10pCaeCo;
      }

      /// <summary>
      /// Marks the handler as non-static before running the same cycle a direct web request uses.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo must exist before PA9H2 adds its items and before STRUP9H0 sets CurrentValue;
      /// both webExecute and setparameters call this first for that reason.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCcectipprazo = new GXCombobox();
      }

      /// <summary>
      /// Reads the three comma-separated URL parameters in the order RenderHtmlOpenForm writes them
      /// into the form action: unit code, type code, result code. With "?5,AB,0" the fields become
      /// A109UndCod = 5, A144TiuCod = "AB", AV10pCaeCo = 0.
      /// </summary>
      protected void INITWEB( )
      {
         initpars();
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            // The first parameter is kept as text in gxfirstwebparm and then converted with
            // NumberUtil.Val and a cast to short.
            gxfirstwebparm = GetNextPar( );
            A109UndCod = (short)(NumberUtil.Val( gxfirstwebparm, ""));
            A144TiuCod = GetNextPar( );
            // The third parameter is read and converted like the first; it only seeds AV10pCaeCo,
            // which E169H2 may overwrite.
            AV10pCaeCo = (short)(NumberUtil.Val( GetNextPar( ), ""));
         }
      }

      /// <summary>
      /// Order matters: initialize resets nGotPars to 0, so INITWEB must follow it to pick up URL
      /// parameters; PA9H2 must precede WS9H2 because initialize_properties, called from PA9H2,
      /// sets the control names STRUP9H0 reads with cgiGet, and empty names would read nothing.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         // Rebuilds every field, the web form and pr_default, so no state survives from an earlier
         // request handled by the same instance.
         initialize();
         // Pulls the URL parameters into the key fields before any rendering uses them.
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // One-time control setup; the inner check repeats the ajax and error test because
            // PA9H2 runs between them.
            PA9H2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0;
               // Reads posted values and applies events, leaving paging state ready for the render
               // done in WE9H2.
               WS9H2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE9H2( ) ;
               }
            }
         }
         // Always reached, so the output buffer is flushed and connections owned by this instance
         // are closed whatever path the request took.
         cleanup();
      }

      protected  void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Meta names are written raw while the content text goes through SendWebValue; START9H2
         // has filled Form.Meta before this runs.
         while ( ( idxLst <= Form.Meta.ItemCount ) )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // First pass over Metaequiv only looks for a content-type entry; a match switches the
         // response content type to that entry's text and suppresses the UTF-8 default below.
         while ( ( idxLst <= Form.Metaequiv.ItemCount ) )
         {
            // Lower makes the match case-insensitive, so "Content-Type" and "CONTENT-TYPE" both
            // count.
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst)) ;
            }
            idxLst = (int)(idxLst+1);
         }
         // With no content-type entry in Metaequiv, the page declares text/html in UTF-8 itself.
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         // Second pass writes all Metaequiv entries as http-equiv tags, including a content-type
         // entry found in the first pass.
         while ( ( idxLst <= Form.Metaequiv.ItemCount ) )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and script includes, closes the head, opens
      /// the body with the keyboard and load handlers, and opens MAINFORM with its three hidden
      /// event fields.
      /// </summary>
      protected  void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Lista de Seleção Configuração dos empréstimos por unidade depositária (detalhes)") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is only set by getresponse, so the BASE tag appears when the page is produced
         // through that entry and not through webExecute.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
         context.WriteHtmlText( "") ;
         context.WriteHtmlTextNl( "</head>") ;
         // FormProcess holds the body handlers; gxonload and the form_onkey functions come from
         // the script files included just above.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body");
         if ( StringUtil.Len( StringUtil.RTrim( "")) > 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( "")+"\"");
         }
         context.WriteHtmlText( " class=\"Form\""+"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this page with the key values in the query string,
         // comma-separated in the order INITWEB reads them. For A109UndCod 5, A144TiuCod "AB " and
         // AV10pCaeCo 0 the query part is "5,AB,0": RTrim drops trailing spaces and each value is
         // URL-encoded separately.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("hgx04a2.aspx") +"?"+UrlEncode(""+A109UndCod) + "," + UrlEncode(StringUtil.RTrim(A144TiuCod)) + "," + UrlEncode(""+AV10pCaeCo)+"\">") ;
         // Client script fills these three fields before submitting; EVT9H2 reads _EventName,
         // _EventGridId and _EventRowId from them.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes the state the next POST needs, then closes the form, adds the trailing scripts and
      /// ends the document. Only WE9H2 calls it, and only when neither a return nor a redirect is
      /// pending.
      /// </summary>
      protected  void RenderHtmlCloseForm9H2( )
      {
         // The GXH__ fields record the filter values used for this render; on the next POST EVT9H2
         // compares them with the freshly typed values and restarts paging when any differ. NToC
         // widths match the inputs: 3 digits for code and period, 4 for the others.
         gx_hidden_field( "GXH__CCAECOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5cCaeCod), 3, 0, ",", "")));
         gx_hidden_field( "GXH__CCECQTDPRAZOPERMITIDO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6cCecQtd), 3, 0, ",", "")));
         gx_hidden_field( "GXH__CCECQTDMAXITENS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7cCecQtd), 4, 0, ",", "")));
         gx_hidden_field( "GXH__CCECQTDSUSPENSAODIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8cCecQtd), 4, 0, ",", "")));
         gx_hidden_field( "GXH__CCECTIPPRAZO", StringUtil.RTrim( AV9cCecTip));
         // UNDCOD and TIUCOD are read back by STRUP9H0 as its last step, so these values, not the
         // visible fields, decide the next query.
         gx_hidden_field( "UNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")));
         gx_hidden_field( "TIUCOD", StringUtil.RTrim( A144TiuCod));
         // Number of rows sent on this page; subgrid1_nextpage refuses to advance unless it
         // reached the page size of 10.
         gx_hidden_field( "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, ",", "")));
         // Keeps the caller URL across posts so WE9H2 can still redirect back after several round
         // trips.
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "Grid1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid1_nFirstRecordOnPage), 6, 0, ",", "")));
         gx_hidden_field( "Grid1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Grid1_nEOF), 1, 0, ",", "")));
         // The form is closed before include_jscripts, so the closing scripts sit outside
         // MAINFORM.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Page writer, called before every grid row and once after the row loop. The first call
      /// (wbLoad false) writes head, body, form and outer tables; later calls pass false down, so
      /// only the grid start and end checks in wb_table2_5_9H2 can still write anything.
      /// wb_table1_3_9H2e sets wbLoad to true at the end of each call.
      /// </summary>
      protected  void WB9H0( )
      {
         // With zero result rows, the first call comes from RF9H2 after the loop with wbStart and
         // wbEnd both 24, so head, filter table, empty grid and buttons are all written in this
         // single call.
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            context.WriteHtmlText( "<BODY class=Form>") ;
            wb_table1_3_9H2( true) ;
         }
         else
         {
            wb_table1_3_9H2( false) ;
         }
      }

      /// <summary>
      /// Closes the outer body when its opening was written and records that the page head is done,
      /// which keeps the next WB9H0 call from writing it again.
      /// </summary>
      protected  void wb_table1_3_9H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</BODY>") ;
         }
         // Set even when nothing was written, so every WB9H0 call after the first takes the else
         // branch.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers and return or redirect flags, adds three entries to Form.Meta
      /// for RenderHtmlHeaders, picks the caller URL, then reads posted values in STRUP9H0.
      /// </summary>
      protected  void START9H2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // addItem runs on every request, but initialize has just created a fresh Form, so each
         // list starts empty.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Lista de Seleção Configuração dos empréstimos por unidade depositária (detalhes)", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // POST takes the caller URL from the hidden field saved by the last render; a GET uses
         // the Referer header. STRUP9H0 overwrites the POST value again with a ValueDecode'd copy
         // of the same field.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = (String)(cgiGet( "sCallerURL"));
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         // Must run before EVT9H2, whose filter-change test compares against the values read here.
         STRUP9H0( ) ;
      }

      /// <summary>
      /// Request handling proper: START9H2 reads input, then EVT9H2 acts on the event that the
      /// input named.
      /// </summary>
      protected  void WS9H2( )
      {
         START9H2( ) ;
         EVT9H2( ) ;
      }

      /// <summary>
      /// Dispatches the event named in _EventName. The first character is the type; for "E" events
      /// a trailing "." marks a named event. Example: "E'GXM_NEXT'." gives type "E", then
      /// "'GXM_NEXT'." ends in ".", leaving "'GXM_NEXT'", which calls E139H2.
      /// </summary>
      protected  void EVT9H2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Events are skipped when a redirect or return is already pending or when STRUP9H0
            // flagged a bad number, so a rejected input never moves the page.
            if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // A POST without an event name, such as a plain form submit, changes nothing here;
               // WE9H2 still re-reads and re-renders the grid.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The type character is split off first; sEvt keeps the rest, so "E'GXM_FIRST'."
                  // becomes type "E" and "'GXM_FIRST'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Right with Len - 1 drops exactly the first character; the Len > 0 check above
                  // keeps the length from going negative.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Any filter that differs from its GXH__ copy sends the grid back to the first
                  // record. Example: last render used code 0, the user now types 12; STRUP9H0 set
                  // AV5cCaeCod to 12, the hidden value is 0, so Grid1_nFirstRecordOnPage becomes
                  // 0. This happens before the paging handler runs.
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CCAECOD"), "", "") != Convert.ToDecimal( AV5cCaeCod)) )
                  {
                     Grid1_nFirstRecordOnPage = (int)(0) ;
                  }
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CCECQTDPRAZOPERMITIDO"), "", "") != Convert.ToDecimal( AV6cCecQtd)) )
                  {
                     Grid1_nFirstRecordOnPage = (int)(0) ;
                  }
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CCECQTDMAXITENS"), "", "") != Convert.ToDecimal( AV7cCecQtd)) )
                  {
                     Grid1_nFirstRecordOnPage = (int)(0) ;
                  }
                  if ( ( NumberUtil.CToN( cgiGet( "GXH__CCECQTDSUSPENSAODIAS"), "", "") != Convert.ToDecimal( AV8cCecQtd)) )
                  {
                     Grid1_nFirstRecordOnPage = (int)(0) ;
                  }
                  if ( ( StringUtil.StrCmp(StringUtil.RTrim( cgiGet( "GXH__CCECTIPPRAZO")), StringUtil.RTrim( AV9cCecTip)) != 0 ) )
                  {
                     Grid1_nFirstRecordOnPage = (int)(0) ;
                  }
                  // Only "E" events are dispatched; other type characters fall through to the
                  // final wbHandled assignment.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), "E") == 0 )
                  {
                     // The last character decides between a named event ending in "." and the
                     // other form handled in the else branch.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(StringUtil.RTrim( sEvtType), ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR and REFRESH run no handler of their own; WE9H2 re-reads the grid on
                        // every request that has no redirect or return pending, so the new filters
                        // take effect there.
                        if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'GXM_FIRST'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E119H2 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'GXM_PREVIOUS'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E129H2 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'GXM_NEXT'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E139H2 ();
                        }
                        else if ( StringUtil.StrCmp(StringUtil.RTrim( sEvt), "'GXM_LAST'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E149H2 ();
                        }
                     }
                     else
                     {
                        // For an E-type name not ending in ".", the last four characters go into
                        // sEvtType and the rest stays in sEvt; no branch here acts on them.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any non-empty event name marks the request as handled, whether or not a branch
                  // matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Final stage. A pending return closes the window when no caller URL is known, or redirects
      /// to it; a pending wjLoc redirects there; otherwise the grid is rebuilt through Refresh, and
      /// only if neither condition arises afterwards is the form closed with its hidden state.
      /// </summary>
      protected  void WE9H2( )
      {
         // nUserReturn is 1 after E169H2; in that case no page body is written, only the close
         // script or a redirect.
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
            {
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else
         {
            // wjLoc is cleared after the redirect so later checks in this request do not redirect
            // again.
            if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
            {
               context.Redirect( context.wjLoc) ;
               context.wjLoc = "";
            }
            else
            {
               /* Rebind routine for Grids */
               Rfr0gs = true;
               /* Rebind routine for other controls */
               Refresh( ) ;
               // Refresh has already written the page body; the same return and redirect checks
               // are made after it, and RenderHtmlCloseForm9H2 runs only when both are clear.
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL, "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(context.wjLoc, "") != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
                  else
                  {
                     // Writes the hidden state (filters, row count, offset, end flag) that the
                     // next POST depends on.
                     RenderHtmlCloseForm9H2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// One-time control setup per request, guarded by nDonePA, which initialize resets to 0. It
      /// fills the period-type combo, sets every control's internal name through
      /// initialize_properties and focuses the code filter.
      /// </summary>
      protected  void PA9H2( )
      {
         // getresponse calls PA9H2 without initialize, so the guard keeps a reused instance from
         // adding the combo items twice.
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblTextblock4_Name = "Textblock4";
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            lblTextblock7_Name = "Textblock7";
            // The combo's Name here matches the internal name that initialize_properties assigns
            // and STRUP9H0 reads.
            cmbavCcectipprazo.Name = "_CCECTIPPRAZO";
            cmbavCcectipprazo.Height = 1;
            cmbavCcectipprazo.WebTags = "";
            // Two choices, stored value "D" or "H"; STRUP9H0 copies whatever is posted into
            // AV9cCecTip without checking it against these items.
            cmbavCcectipprazo.addItem("D", "Dias úteis", 0);
            cmbavCcectipprazo.addItem("H", "Horas", 0);
            // Sets the control names that STRUP9H0 reads and the grid style defaults that
            // sendrow_242 uses, so it must come before WS9H2.
            initialize_properties( ) ;
            // Focus defaults to the code filter; STRUP9H0 moves it to the first input that fails
            // its range check.
            GX_FocusControl = edtavCcaecod_Internalname;
            nDonePA = 1;
         }
      }

      protected  void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row when the row counter is within the page: a row class from the
      /// background style, three read-only cells (code, allowed period, maximum items) and hidden
      /// per-row copies of the key, then advances the row counter and its four-digit suffix.
      /// </summary>
      protected  void sendrow_242( )
      {
         // Calling WB9H0 first is what writes the page head, filter table and grid header before
         // the first row; for later rows it writes nothing.
         WB9H0( ) ;
         // Caps the page at 10 rows; RF9H2's loop stops on the same limit.
         if ( ( nGXsfl_24_idx <= subGrid1_Recordsperpage( ) ) )
         {
            // With the defaults from initialize_properties (class "Grid", Backcolorstyle 2), the
            // header branch applies and every row gets class "GridOdd" with Backstyle 1.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               // Report style alternates only the class: row 2 gets "GridEven", row 3 "GridOdd";
               // both branches set the same background colour.
               if ( ( nGXsfl_24_idx % 2 ) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // Rows carry a class attribute only when subGrid1_Linesclass is non-empty, which needs
            // subGrid1_Class to be set.
            sClassString = subGrid1_Linesclass;
            // Only style 0 makes the row transparent; the other styles leave the row style empty.
            sStyleString = ((subGrid1_Backcolorstyle==0) ? "background:transparent;" : "") + "";
            context.WriteHtmlText( "<tr") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            /* Subfile cell */
            sStyleString = "";
            context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            // Each cell is written with gx_single_line_edit2 with visible 1, enabled 0 and
            // runtime-enabled 0, so it comes out as a hidden input named like CAECOD_0001 followed
            // by a span with class "ReadonlyAttribute" (theme on, parent 24 selects ROClassString)
            // showing the ZZ9-formatted value.
            ClassString = "Attribute";
            StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
            ROClassString = ClassString;
            // The code cell links to the page's GX_js_return function. For A145CaeCod 7, NToC then
            // LTrim gives "7" and the link is "javascript:GX_js_return('7')"; with no JavaScript
            // code given, gx_start_js_anchor writes it as a plain anchor through gx_link_start.
            edtCaeCod_Link = "javascript:GX_js_return('"+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A145CaeCod), 3, 0, ",", "")))+"')";
            /* Single line edit */
            gx_single_line_edit2( edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A145CaeCod), 3, 0, ",", "")), 3, 3, 1, 0, 0, 0, 0, 0, edtCaeCod_Link, "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A145CaeCod), "ZZ9"), "", 0, edtCaeCod_Jsonclick, "", 24, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
            ROClassString = ClassString;
            /* Single line edit */
            gx_single_line_edit2( edtCecQtdPraz_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A962CecQtd), 3, 0, ",", "")), 3, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A962CecQtd), "ZZ9"), "", 0, edtCecQtdPraz_Jsonclick, "", 24, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlTextNl( "</td>") ;
            sStyleString = "";
            context.WriteHtmlText( "<td valign=top align=\"RIGHT\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            ClassString = "Attribute";
            StyleString = ((subGrid1_Backstyle==0) ? "background:transparent;" : "") + "";
            ROClassString = ClassString;
            /* Single line edit */
            gx_single_line_edit2( edtCecQtdMaxI_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A963CecQtd), 4, 0, ",", "")), 5, 4, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A963CecQtd), "ZZZ9"), "", 0, edtCecQtdMaxI_Jsonclick, "", 24, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlTextNl( "</td>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // Hidden per-row copies of the key, named with the current suffix, for example
            // UNDCOD_0003 and TIUCOD_0003 on the third row.
            GXCCtl = "UNDCOD_" + sGXsfl_24_idx;
            gx_hidden_field( GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")));
            GXCCtl = "TIUCOD_" + sGXsfl_24_idx;
            gx_hidden_field( GXCCtl, StringUtil.RTrim( A144TiuCod));
            // The counter moves only when a row is written, so it is both the next row number and,
            // minus one, the count of rows sent.
            nGXsfl_24_idx = (short)(nGXsfl_24_idx+1);
            // Builds the four-digit suffix: 12 is formatted by Str to a 4-wide field, trimmed to
            // "12", then left-padded with zeros to "0012".
            sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
            // Control names for the next row are renamed now so the next sendrow_242 call writes
            // unique names.
            edtCaeCod_Internalname = "CAECOD_" + sGXsfl_24_idx;
            edtCecQtdPraz_Internalname = "CECQTDPRAZ_" + sGXsfl_24_idx;
            edtCecQtdMaxI_Internalname = "CECQTDMAXI_" + sGXsfl_24_idx;
         }
      }

      protected  void Refresh( )
      {
         RF9H2( ) ;
         /* End function Refresh */
      }

      /// <summary>
      /// Rebuilds the grid: sets the start marker, resets the row counter to 1, then, unless a
      /// return or redirect is pending, runs cursor 0 with the key and filters, passes each fetched
      /// row to E159H2 and finally closes the grid through WB9H0.
      /// </summary>
      protected  void RF9H2( )
      {
         // 24 tells the next WB9H0 call to write the grid table opening and header;
         // wb_table2_5_9H2 changes it to -1 once written.
         wbStart = 24;
         nGXsfl_24_idx = 1;
         sGXsfl_24_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)), 4, "0");
         edtCaeCod_Internalname = "CAECOD_" + sGXsfl_24_idx;
         edtCecQtdPraz_Internalname = "CECQTDPRAZ_" + sGXsfl_24_idx;
         edtCecQtdMaxI_Internalname = "CECQTDMAXI_" + sGXsfl_24_idx;
         // With a return or redirect pending nothing is fetched or written, matching WE9H2, which
         // then writes no page.
         if ( ( StringUtil.StrCmp(context.wjLoc, "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            // The type filter is right-trimmed and padded to one character with "%", so an empty
            // type is sent as "%" and "D" stays "D". The same value goes to cursor 1 in
            // subGrid1_Recordcount.
            lV9cCecTip = StringUtil.PadR( StringUtil.RTrim( AV9cCecTip), 1, "%");
            /* Using cursor H009H2 */
            pr_default.execute(0, new Object[] {A109UndCod, A144TiuCod, AV5cCaeCod, AV6cCecQtd, AV7cCecQtd, AV8cCecQtd, lV9cCecTip});
            nGXsfl_24_idx = 1;
            Grid1_nEOF = 0;
            // Reads until status 101, the value tested below to set the end flag, or until 10 rows
            // are sent. Rows before the page offset are fetched and counted by E159H2 but not
            // written. Example: offset 20 reads records 0 to 19 silently, writes 20 to 29, and
            // stops when the counter reaches 11.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( nGXsfl_24_idx <= subGrid1_Recordsperpage( ) ) ) )
            {
               // pr_default places each fetched row in element 0 of the buffer arrays created in
               // initialize; the row's fields are copied out here before E159H2 writes them.
               A964CecQtd = H009H2_A964CecQtd[0] ;
               n964CecQtd = H009H2_n964CecQtd[0] ;
               A965CecTip = H009H2_A965CecTip[0] ;
               n965CecTip = H009H2_n965CecTip[0] ;
               A963CecQtd = H009H2_A963CecQtd[0] ;
               n963CecQtd = H009H2_n963CecQtd[0] ;
               A962CecQtd = H009H2_A962CecQtd[0] ;
               n962CecQtd = H009H2_n962CecQtd[0] ;
               A145CaeCod = H009H2_A145CaeCod[0] ;
               /* Execute user event: E159H2 */
               E159H2 ();
               // Fetches the next row into the same buffers; the loop test then sees whether data
               // ran out.
               pr_default.readNext(0);
            }
            // The end flag is set only when data runs out. With exactly 10 matching rows, the read
            // after the tenth returns 101, so the flag is 1; with 11 the eleventh is read, the
            // page is full, and the flag stays 0.
            if ( (pr_default.getStatus(0) == 101) )
            {
               Grid1_nEOF = 1;
            }
            // Closes cursor 0 before the closing markup is written.
            pr_default.close(0);
            // 24 tells WB9H0 to close the grid table, record nRC_Grid1 and write the paging
            // buttons.
            wbEnd = 24;
            WB9H0( ) ;
         }
      }

      /// <summary>
      /// Pages needed for all matching rows, from a fresh count query: 25 rows give 25/10 = 2.5,
      /// truncated to 2, plus 1 for the remainder, so 3; 20 rows give exactly 2; 0 rows give 0.
      /// </summary>
      protected int subGrid1_Pagecount( )
      {
         Grid1_nRecordCount = subGrid1_Recordcount( );
         // A zero remainder means the last page is full and needs no extra page.
         if ( ((int)((Grid1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Grid1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))) ;
         }
         // Int truncates the decimal quotient before one is added for the partly filled last page.
         return (int)(NumberUtil.Int( (long)(Grid1_nRecordCount/ (decimal)(subGrid1_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Runs cursor 1 with the same parameters as the grid query, so the count reflects the
      /// current filters; the single result arrives in H009H3_AGrid1_nRe[0].
      /// </summary>
      protected int subGrid1_Recordcount( )
      {
         lV9cCecTip = StringUtil.PadR( StringUtil.RTrim( AV9cCecTip), 1, "%");
         /* Using cursor H009H3 */
         pr_default.execute(1, new Object[] {A109UndCod, A144TiuCod, AV5cCaeCod, AV6cCecQtd, AV7cCecQtd, AV8cCecQtd, lV9cCecTip});
         // The count is stored in the field as well as returned, so callers can read either.
         Grid1_nRecordCount = H009H3_AGrid1_nRe[0] ;
         pr_default.close(1);
         return Grid1_nRecordCount ;
      }

      /// <summary>
      /// Page size for the whole grid: row cap, nextpage threshold and the offsets in every paging
      /// routine all derive from this 10.
      /// </summary>
      protected int subGrid1_Recordsperpage( )
      {
         return 10 ;
      }

      /// <summary>
      /// Returns to the first record; the 0 returned is ignored by E119H2.
      /// </summary>
      protected short subgrid1_firstpage( )
      {
         Grid1_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances one page only when the previous render filled its page (nRC_Grid1 at least 10)
      /// and did not reach the end of data. Example: offset 10, 10 rows sent, end flag 0 gives
      /// offset 20; with 7 rows sent it returns 2 and the offset stays.
      /// </summary>
      protected short subgrid1_nextpage( )
      {
         // Both inputs come from hidden fields posted by the previous render, not from a new
         // count.
         if ( ( nRC_Grid1 >= subGrid1_Recordsperpage( ) ) && ( Grid1_nEOF == 0 ) )
         {
            Grid1_nFirstRecordOnPage = (int)(Grid1_nFirstRecordOnPage+subGrid1_Recordsperpage( ));
         }
         else
         {
            // 2 signals that no move happened; E139H2 ignores the result, so the same page is
            // simply shown again.
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Goes back one page when at least a full page lies before the offset: 20 becomes 10, 10
      /// becomes 0; at offset 0 it returns 2 and nothing changes.
      /// </summary>
      protected short subgrid1_previouspage( )
      {
         // Offsets that are not multiples of 10, such as 5, also fail this test and leave the
         // offset unchanged.
         if ( Grid1_nFirstRecordOnPage >= subGrid1_Recordsperpage( ) )
         {
            Grid1_nFirstRecordOnPage = (int)(Grid1_nFirstRecordOnPage-subGrid1_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Sets the offset to the start of the last page from a fresh count: 25 rows give 25 - 5 =
      /// 20, showing rows 21 to 25; 30 rows give 30 - 10 = 20; 10 rows or fewer give 0.
      /// </summary>
      protected short subgrid1_lastpage( )
      {
         Grid1_nRecordCount = subGrid1_Recordcount( );
         // With at most one page of data the last page is the first page.
         if ( Grid1_nRecordCount > subGrid1_Recordsperpage( ) )
         {
            // A full last page starts one page size before the end; otherwise the remainder is
            // subtracted so the offset stays a multiple of 10.
            if ( ((int)((Grid1_nRecordCount) % (subGrid1_Recordsperpage( )))) == 0 )
            {
               Grid1_nFirstRecordOnPage = (int)(Grid1_nRecordCount-subGrid1_Recordsperpage( ));
            }
            else
            {
               // Example: 47 rows, remainder 7, offset 40, so the last page shows rows 41 to 47.
               Grid1_nFirstRecordOnPage = (int)(Grid1_nRecordCount-((Grid1_nRecordCount) % (subGrid1_Recordsperpage( ))));
            }
         }
         else
         {
            // Covers zero rows too, so the offset never goes negative.
            Grid1_nFirstRecordOnPage = 0;
         }
         return (short)(0) ;
      }

      /// <summary>
      /// Reads request input. On POST it takes the grid state posted by the last render, the key
      /// fields, the four numeric filters with range checks and the combo value; on GET it only
      /// calls the empty dynload_actions, so filters keep the zeros set by initialize.
      /// </summary>
      protected  void STRUP9H0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         context.wbGlbDoneStart = 0;
         context.wbGlbDoneStart = 1;
         // nDoneStart records that this stage ran; it is reset to 0 by initialize.
         nDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Rows sent by the previous render, needed by subgrid1_nextpage.
            nRC_Grid1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid1"), "", ""));
            // The caller URL is decoded here and replaces the raw copy START9H2 read from the same
            // field.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // Offset and end flag resume from the previous render; EVT9H2 may then reset or move
            // the offset before WE9H2 renders.
            Grid1_nFirstRecordOnPage = (int)(NumberUtil.CToN( cgiGet( "Grid1_nFirstRecordOnPage"), "", ""));
            Grid1_nEOF = (short)(NumberUtil.CToN( cgiGet( "Grid1_nEOF"), "", ""));
            /* Read saved values. */
            A109UndCod = (short)(NumberUtil.CToN( cgiGet( edtUndCod_Internalname), "", ""));
            // The type code is upper-cased on read; edtUndCod_Internalname and
            // edtTiuCod_Internalname are "UNDCOD" and "TIUCOD", the same names as the hidden
            // fields read again at the end of this branch.
            A144TiuCod = StringUtil.Upper( cgiGet( edtTiuCod_Internalname));
            // Out-of-range input (below 0 or above 999 for the code) adds a "badnum" message,
            // moves focus to the field, sets wbErr and uses 0 as the filter. Example: "1000" fails
            // and the code filter becomes 0, and EVT9H2 then skips the requested event.
            if ( ( NumberUtil.CToN( cgiGet( edtavCcaecod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCcaecod_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               // The message goes to context.GX_msglist, which wb_table1_3_9H2 writes at the top
               // of the page and then clears.
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCcaecod_Internalname;
               // wbErr stops EVT9H2 from acting on the event, but WE9H2 still re-reads and renders
               // the grid with the zeroed filter.
               wbErr = true;
               AV5cCaeCod = 0 ;
            }
            else
            {
               AV5cCaeCod = (short)(NumberUtil.CToN( cgiGet( edtavCcaecod_Internalname), "", ""));
            }
            if ( ( NumberUtil.CToN( cgiGet( edtavCcecqtdprazopermitido_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCcecqtdprazopermitido_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCcecqtdprazopermitido_Internalname;
               wbErr = true;
               AV6cCecQtd = 0 ;
            }
            else
            {
               AV6cCecQtd = (short)(NumberUtil.CToN( cgiGet( edtavCcecqtdprazopermitido_Internalname), "", ""));
            }
            // The two remaining numeric filters, maximum items and suspension days, allow 0 to
            // 9999, matching their four-digit inputs.
            if ( ( NumberUtil.CToN( cgiGet( edtavCcecqtdmaxitens_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCcecqtdmaxitens_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCcecqtdmaxitens_Internalname;
               wbErr = true;
               AV7cCecQtd = 0 ;
            }
            else
            {
               AV7cCecQtd = (short)(NumberUtil.CToN( cgiGet( edtavCcecqtdmaxitens_Internalname), "", ""));
            }
            if ( ( NumberUtil.CToN( cgiGet( edtavCcecqtdsuspensaodias_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCcecqtdsuspensaodias_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCcecqtdsuspensaodias_Internalname;
               wbErr = true;
               AV8cCecQtd = 0 ;
            }
            else
            {
               AV8cCecQtd = (short)(NumberUtil.CToN( cgiGet( edtavCcecqtdsuspensaodias_Internalname), "", ""));
            }
            // The posted value is stored both as the combo's CurrentValue and in AV9cCecTip; no
            // check is made that it is "D" or "H".
            cmbavCcectipprazo.Name = cmbavCcectipprazo_Internalname;
            cmbavCcectipprazo.CurrentValue = cgiGet( cmbavCcectipprazo_Internalname);
            // AV9cCecTip feeds the lV9cCecTip pattern in RF9H2 and is compared with
            // GXH__CCECTIPPRAZO in EVT9H2.
            AV9cCecTip = cgiGet( cmbavCcectipprazo_Internalname);
            /* Read hidden variables. */
            A109UndCod = (short)(NumberUtil.CToN( cgiGet( "UNDCOD"), "", ""));
            // Read last, these hidden values replace what the visible fields gave, so they are
            // what the query receives; TIUCOD is decoded and upper-cased.
            A144TiuCod = StringUtil.Upper( GXUtil.ValueDecode( cgiGet( "TIUCOD")));
         }
         else
         {
            // A GET has no posted values, so the filters stay at the zeros and empty string set by
            // initialize.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Enter routine, which stores the current row's code for the caller and asks WE9H2
      /// to return.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E169H2 ();
         if ( returnInSub )
         {
            returnInSub = true;
         }
      }

      /// <summary>
      /// Copies A145CaeCod, the code of the last row fetched into the fields, into AV10pCaeCo, the
      /// value execute hands back, and sets nUserReturn so WE9H2 closes the window or redirects
      /// instead of rendering.
      /// </summary>
      protected  void E169H2( )
      {
         /* Enter Routine */
         AV10pCaeCo = A145CaeCod;
         // With nUserReturn 1, EVT9H2 skips events, RF9H2 fetches nothing, and WE9H2 writes only a
         // close script or a redirect.
         context.nUserReturn = 1;
         // returnInSub is only set and tested within this routine and GXEnter in this class.
         returnInSub = true;
      }

      /// <summary>
      /// Paging routines for the four navigation buttons; each calls one subgrid1_ page method,
      /// ignores its status and leaves the render to WE9H2.
      /// </summary>
      protected  void E119H2( )
      {
         /* 'GXM_FIRST' Routine */
         subgrid1_firstpage( ) ;
      }

      protected  void E129H2( )
      {
         /* 'GXM_PREVIOUS' Routine */
         subgrid1_previouspage( ) ;
      }

      protected  void E139H2( )
      {
         /* 'GXM_NEXT' Routine */
         subgrid1_nextpage( ) ;
      }

      protected  void E149H2( )
      {
         /* 'GXM_LAST' Routine */
         subgrid1_lastpage( ) ;
      }

      /// <summary>
      /// Per-row handler in RF9H2's loop: sends the row only when its running index falls inside
      /// the current page, then counts it. Example: offset 10 sends rows counted 10 to 19 and skips
      /// 0 to 9.
      /// </summary>
      protected  void E159H2( )
      {
         // Grid1_nCurrentRecord is zero-based and starts at 0 from initialize, while the offset is
         // also zero-based, so offset 0 covers counts 0 to 9.
         if ( ( Grid1_nCurrentRecord >= Grid1_nFirstRecordOnPage ) && ( Grid1_nCurrentRecord < Grid1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) )
         {
            sendrow_242( ) ;
         }
         // Counted for every fetched row, written or not, so skipped rows still move the window
         // forward.
         Grid1_nCurrentRecord = (int)(Grid1_nCurrentRecord+1);
      }

      /// <summary>
      /// Outer table: a row for the message list, then a cell that holds the filter table and grid
      /// written by wb_table2_5_9H2. With false it writes nothing and just passes the call down, so
      /// grid start and end markers still get handled.
      /// </summary>
      protected  void wb_table1_3_9H2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tblTable1_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD colspan=2>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Writes any messages added during this request, such as "badnum" from STRUP9H0, as a
            // list (DisplayMode 1 from initialize_properties); gx_msg_list2 then empties the list.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD colspan=2>") ;
            // The cell stays open; wb_table2_5_9H2e closes it after the grid is complete.
            wb_table2_5_9H2( true) ;
         }
         else
         {
            wb_table2_5_9H2( false) ;
         }
      }

      /// <summary>
      /// Writes the part after the grid: the four paging buttons, "Fechar" and "Ajuda", then closes
      /// the outer table and calls wb_table1_3_9H2e. It runs with true only when the grid has just
      /// been closed, which puts the buttons below the rows.
      /// </summary>
      protected  void wb_table2_5_9H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            // gxctx and the onFocus call are passed in the tags argument and written into each
            // button's tag unchanged.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',24)\"";
            ClassString = "BtnFirst";
            StyleString = "";
            // Paging buttons are submit buttons (nReset 1) with JavaScript code 5, so the click
            // runs GX_setgridevent(24, row) and then GX_setevent with the event name, for example
            // E'GXM_FIRST'., which EVT9H2 maps to E119H2.
            gx_button_ctrl2( 1, bttBtn_first_Internalname, "|<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_first_Jsonclick, "E\\'GXM_FIRST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',24)\"";
            ClassString = "BtnPrevious";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_previous_Internalname, "<", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_previous_Jsonclick, "E\\'GXM_PREVIOUS\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 28,'',24)\"";
            ClassString = "BtnNext";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_next_Internalname, ">", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_next_Jsonclick, "E\\'GXM_NEXT\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',24)\"";
            ClassString = "BtnLast";
            StyleString = "";
            gx_button_ctrl2( 1, bttBtn_last_Internalname, ">|", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_last_Jsonclick, "E\\'GXM_LAST\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD align=right>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 30,'',24)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            // The close button uses JavaScript code 1, giving an onclick of the GX_setgridevent
            // call followed by "GX_js_close();return false;", so the return false stops the
            // submit.
            gx_button_ctrl2( 1, bttBtn_cancel_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttBtn_cancel_Jsonclick, "ECANCEL.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 31,'',24)\"";
            ClassString = "BtnHelp";
            StyleString = "";
            // nReset 2 makes a plain BUTTON; code 3 calls GX_help with the lower-cased help page
            // name, then returns false.
            gx_button_ctrl2( 2, bttBtn_help_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttBtn_help_Jsonclick, "EHELP.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</table>") ;
            // Closes the outer table's body wrapper and marks the page head as done.
            wb_table1_3_9H2e( true) ;
         }
         else
         {
            wb_table1_3_9H2e( false) ;
         }
      }

      /// <summary>
      /// Filter table: read-only unit and type rows, four numeric inputs, the period-type combo and
      /// the "Procurar" button, then the grid. Beyond the gated part it writes the grid opening
      /// once when wbStart is 24 and the grid closing when wbEnd is 24.
      /// </summary>
      protected  void wb_table2_5_9H2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(tblTable2_Internalname, "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp("Table", "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Unidade depositária", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The unit code is passed with enabled 0 and runtime-enabled 0, so
            // gx_single_line_edit2 writes a hidden input named UNDCOD plus a span with class
            // "ReadonlyAttribute" showing the ZZ9-formatted value; no editable box appears.
            ClassString = "Attribute";
            StyleString = "background:transparent";
            /* Single line edit */
            gx_single_line_edit2( edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A109UndCod), 3, 0, ",", "")), 3, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(A109UndCod), "ZZ9"), "", 0, edtUndCod_Jsonclick, "", 0, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Tipo de usuário", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The type code is shown the same read-only way; "@!" formats it in upper case,
            // matching the Upper applied when it is read back.
            ClassString = "Attribute";
            StyleString = "background:transparent";
            /* Single line edit */
            gx_single_line_edit2( edtTiuCod_Internalname, StringUtil.RTrim( A144TiuCod), 3, 3, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( A144TiuCod, "@!")), "", 0, edtTiuCod_Jsonclick, "", 0, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Código", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // Each filter input carries gxrow with the current row suffix and a focus call
            // numbered for that control.
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 11,'',24)\"";
            // Filter inputs are passed with enabled 1, so a normal text input is written, named
            // _CCAECOD and so on, with size and maxlength 3 or 4 matching the ranges STRUP9H0
            // enforces; onBlur runs valid_integer.
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtavCcaecod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5cCaeCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV5cCaeCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(11);\"", 0, edtavCcaecod_Jsonclick, "", 0, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Prazo permitido (Dias/Horas)", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 13,'',24)\"";
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtavCcecqtdprazopermitido_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6cCecQtd), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV6cCecQtd), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(13);\"", 0, edtavCcecqtdprazopermitido_Jsonclick, "", 0, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Qtd. máxima itens por categoria", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 15,'',24)\"";
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtavCcecqtdmaxitens_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7cCecQtd), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV7cCecQtd), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(15);\"", 0, edtavCcecqtdmaxitens_Jsonclick, "", 0, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Qtd. dias de suspensão", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 17,'',24)\"";
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtavCcecqtdsuspensaodias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8cCecQtd), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV8cCecQtd), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\"", 0, edtavCcecqtdsuspensaodias_Jsonclick, "", 0, 1, 1, "'HLP_HGx04A2.htm'") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Tipo de prazo (Dias/Horas)", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The combo's CurrentValue is updated from AV9cCecTip so the selected option matches
            // the filter that was just used.
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" gxrow=\"" + sGXsfl_24_idx + "\" onFocus=\"gxonfocus2(this, 19,'',24)\"";
            cmbavCcectipprazo.CurrentValue = AV9cCecTip;
            // With enabled 1, gx_combobox_ctrl writes a select named _CCECTIPPRAZO; the option
            // whose value equals AV9cCecTip after LTrim gets "selected", so an empty filter marks
            // no option.
            gx_combobox_ctrl( cmbavCcectipprazo, cmbavCcectipprazo_Internalname, AV9cCecTip, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavCcectipprazo_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(19);\"", "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD align=right>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,'',24)\"";
            ClassString = "BtnRefresh";
            StyleString = "";
            // "Procurar" submits event EREFRESH., which EVT9H2 accepts without a handler; the new
            // filters then apply in WE9H2's Refresh and the offset resets if any filter changed.
            gx_button_ctrl2( 1, bttBtn_refresh_Internalname, "Procurar", "", "", StyleString, ClassString, 1, 1, 5, bttBtn_refresh_Jsonclick, "EREFRESH.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(24), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_24_idx), 4, 0)+");", "", "'HLP_HGx04A2.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD colspan=3>") ;
         }
         // RF9H2 sets wbStart to 24; the first WB9H0 call that reaches here writes the grid table
         // and header row and sets -1, so they are written once.
         if ( wbStart == 24 )
         {
            // Set to -1 before writing rather than 0, so the value also records that the header is
            // done.
            wbStart = -1;
            // Same row-class choice as in sendrow_242; with the default style 2
            // subGrid1_Linesclass becomes "GridOdd".
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               if ( ( nGXsfl_24_idx % 2 ) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\"") ;
            sStyleString = "";
            if ( StringUtil.StrCmp("Grid", "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Grid"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            if ( StringUtil.StrCmp("all", "") != 0 && StringUtil.StrCmp("all", "none") != 0 )
            {
               context.WriteHtmlText( " rules=\""+"all"+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlTextNl( ">") ;
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the header class: style 0 gives transparent "GridTitle"; style 1 uses the
            // shared background and "GridUniformTitle"; styles 2 and 3 give "GridTitle" with
            // Titlebackstyle 1.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
               }
            }
            else
            {
               // Titlebackstyle 1 leaves the header cells without the transparent style below.
               subGrid1_Titlebackstyle = 1;
               if ( subGrid1_Backcolorstyle == 1 )
               {
                  subGrid1_Titlebackcolor = subGrid1_Allbackcolor;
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
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            // Three header cells with empty text, one for each column sendrow_242 writes.
            context.WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            sStyleString = ((subGrid1_Titlebackstyle==0) ? "background:transparent;" : "") + "";
            sClassString = subGrid1_Linesclass;
            context.WriteHtmlText( "<th align=\"RIGHT\" nowrap") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // RF9H2 sets wbEnd to 24 after its loop; here the grid and filter table are closed and
         // the count of rows sent is recorded.
         if ( wbEnd == 24 )
         {
            wbEnd = 0;
            // The counter is one past the last row written: 10 rows leave it at 11, so nRC_Grid1
            // is 10 and the next page can be reached; no rows give 0.
            nRC_Grid1 = (short)(nGXsfl_24_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</table>") ;
            // Closing the grid triggers the button row; without the wbEnd marker wb_table2_5_9H2e
            // only passes false up the chain.
            wb_table2_5_9H2e( true) ;
         }
         else
         {
            wb_table2_5_9H2e( false) ;
         }
      }

      /// <summary>
      /// Entry for embedded use: resets state through createObjects and initialize, then takes the
      /// three parameters from the array instead of the URL; getresponse then skips INITWEB by
      /// setting nGotPars.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Convert.ToInt16 throws OverflowException for numbers outside the short range, for
         // example 40000, and FormatException for non-numeric strings.
         A109UndCod = Convert.ToInt16(obj[0]);
         A144TiuCod = (String)obj[1];
         AV10pCaeCo = Convert.ToInt16(obj[2]);
      }

      /// <summary>
      /// Runs the request inside another page's context: swaps in a local message list, records the
      /// dynamic URL for the BASE tag, and calls PA9H2, WS9H2 and WE9H2 directly. The page is
      /// written to the shared context and the returned string is always empty.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         // The caller's message list is saved and replaced, so messages this page adds and
         // gx_msg_list2 clears do not touch the caller's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // Tells code that checks nGotPars that the parameters are already in place from
         // setparameters.
         nGotPars = 1;
         nGXWrapped = 1;
         // initialize is not called here, so this relies on setparameters having already run it;
         // otherwise Form and pr_default would not exist.
         PA9H2( ) ;
         WS9H2( ) ;
         WE9H2( ) ;
         cleanup();
         // The caller's message list is restored after cleanup, so it is back in place even though
         // cleanup flushes output and may close connections.
         context.GX_msglist = BackMsgLst;
         // Output has already been written to the context, so the empty string is the whole return
         // value.
         return "";
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links Default.css and then writes a script tag for each entry in Form.Jscriptsrc, a
      /// 1-based collection, so the loop runs from 1 to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Default.css")+"\"/>") ;
         idxLst = 1;
         // Form was created empty by initialize and nothing in this class adds script sources, so
         // this loop writes whatever the base or shared code has put there.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the closing scripts: GX_js_return for the row links, the bad-number message, then
      /// either the focus setup or, when a return is pending, code that updates the opener and
      /// closes the window; then the help script and the page's own script file.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         // GX_js_return acts only when this window has an opener with GXPARAMETERS; otherwise
         // clicking a code link does nothing.
         context.WriteHtmlTextNl( "function GX_js_return( pCaeCod) {if (opener != null) {if (opener.GXPARAMETERS != null) {") ;
         // Index 2 is the third prompt parameter, the same position as aP2_pCaeCod in execute, so
         // the clicked code goes to the opener's third field.
         context.WriteHtmlTextNl( "GXAssignPromptField(2,pCaeCod);") ;
         context.WriteHtmlTextNl( "if (opener.GXISGET) {") ;
         context.WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
         context.WriteHtmlTextNl( "} else {") ;
         context.WriteHtmlTextNl( "if (opener.GXPARAMETERS[2].Ctrl.type != 'hidden') {") ;
         context.WriteHtmlTextNl( "gxSetControlFocus(opener.GXPARAMETERS[2]); }") ;
         context.WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
         context.WriteHtmlTextNl( "} } self.close();} }") ;
         // Client-side text for the valid_integer checks attached to the numeric inputs.
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // With no return pending the page stays open: GXPARAMETERS starts empty and focus goes to
         // GX_FocusControl.
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            // GX_FocusControl is the code filter from PA9H2, or the first field that failed a
            // range check in STRUP9H0.
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         else
         {
            // Return branch: notifies the opener, resubmits it if it is in GET mode or focuses its
            // first parameter otherwise, runs its close handler if defined, then closes this
            // window.
            context.WriteHtmlTextNl( "if (opener != null)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "if (opener.GXPARAMETERS != null)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "if (opener.GXISGET)") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "opener.document.MAINFORM._EventName.value += 'EGET.';opener.document.MAINFORM.submit();") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "else") ;
            context.WriteHtmlTextNl( "{") ;
            context.WriteHtmlTextNl( "opener.GXPARAMETERS[0].Ctrl.focus();") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "}") ;
            context.WriteHtmlTextNl( "if (typeof(opener.GXPromptCloseHandler) != \"undefined\"){opener.GXPromptCloseHandler();}") ;
            context.WriteHtmlTextNl( "self.close();") ;
            context.WriteHtmlTextNl( "}") ;
         }
         context.WriteHtmlTextNl( "</script>") ;
         // The help script and this page's own script file are included after the inline code.
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "hgx04a2.js")+"\"></script>");
      }

      /// <summary>
      /// Writes a hidden input; the name is written raw and the value through SendWebValue, so
      /// callers must pass names that need no escaping.
      /// </summary>
      protected void gx_hidden_field( String sCtrlName ,
                                      String sValue )
      {
         skipLines(1);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         // SendWebValue is the same writer used for visible values, so hidden and shown copies of
         // a value are written the same way.
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Older signature without the runtime-visible flag; forwards with nRTVisible 1.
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
         gx_single_line_edit2( sCtrlName,  sValue,  nSize,  nLength,  nVisible,  1,  nEnabled,  nRTEnabled,  nIsPassword,  nFormat,  sLinkURL,  sLinkTarget,  sStyleString,  sClassString,  sROClassString,  sFormatedValue,  sTags,  nJScriptCode,  sUserOnClickCode,  sEventName,  nParentId,  bHasTheme,  nAutoComplete,  sCallerPgm) ;
      }

      /// <summary>
      /// Writes an input or its read-only form. Enabled (or runtime-enabled) with any visibility
      /// gives a text or password input; enabled but fully invisible gives a hidden field and an
      /// empty hidden span. Disabled adds a hidden field unless runtime-enabled, then a span with a
      /// read-only class, an optional anchor and the formatted value.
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
         String sOnClickEvt;
         String sRealStyleString;
         String sCtrlClassString;
         sOnClickEvt = "" ;
         sRealStyleString = sStyleString;
         // A disabled but runtime-enabled control gets its input hidden, since the read-only span
         // below is what shows; an invisible control is hidden either way.
         sStyleString += ((nVisible==0)||((nEnabled==0)&&(nRTEnabled==1)) ? ";display:none;" : "") ;
         // Grid cells and the unit and type fields pass both flags as 0, so this block is skipped
         // and they get only the hidden field and span below.
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            // Example: the code filter passes visible 1 and enabled 1, so this writes <input
            // type="text" id="_CCAECOD" name="_CCAECOD" ...> with size 3 and maxlength 3.
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               context.WriteHtmlText( "<input type=") ;
               if ( nIsPassword != 0 )
               {
                  context.WriteHtmlText( "\"password\"") ;
               }
               else
               {
                  context.WriteHtmlText( "\"text\"") ;
               }
               context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               context.WriteHtmlText( " value=\"") ;
               context.SendWebValue( sValue) ;
               context.WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  context.WriteHtmlText( " autocomplete=off") ;
               }
               context.WriteHtmlText( " size=\""+StringUtil.FormatLong( (long)(nSize))+"\"") ;
               context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( (long)(nLength))+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  context.WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
               }
               context.WriteHtmlText( sTags) ;
               context.WriteHtmlText( ">") ;
            }
            else
            {
               // An enabled control that is not visible still posts its value through this hidden
               // field.
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         // Read-only rendering; nRTEnabled decides whether the hidden copy comes from here or from
         // the hidden input written above.
         if ( nEnabled == 0 )
         {
            // Without the hidden copy, a read-only value would not be posted back; STRUP9H0 reads
            // UNDCOD and TIUCOD from these copies.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // bHasTheme 0 keeps the caller's class as it is; otherwise a "Readonly" prefix is
               // added.
               if ( bHasTheme == 0 )
               {
                  sCtrlClassString = sClassString;
               }
               else
               {
                  // Top-level controls (parent 0) use sClassString; grid cells use sROClassString,
                  // which the grid code sets equal to "Attribute".
                  if ( nParentId == 0 )
                  {
                     // StringSearch returning 1 means the class already starts with "Readonly", so
                     // the prefix is never doubled: "Attribute" becomes "ReadonlyAttribute" and
                     // "ReadonlyAttribute" stays as it is. An empty class stays empty.
                     if ( ( StringUtil.Len( sClassString) > 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
                     {
                        sCtrlClassString = "Readonly" + sClassString;
                     }
                     else
                     {
                        sCtrlClassString = sClassString;
                     }
                  }
                  else
                  {
                     // Same rule for cells in a grid, applied to the read-only class.
                     if ( ( StringUtil.Len( sROClassString) > 0 ) && ( StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 ) )
                     {
                        sCtrlClassString = "Readonly" + sROClassString;
                     }
                     else
                     {
                        sCtrlClassString = sROClassString;
                     }
                  }
               }
               // Format 2 writes the bare value with no span or anchor; the other formats wrap it
               // in a span with id "span_" plus the control name.
               if ( nFormat != 2 )
               {
                  // The span uses the style before the input-only hiding was added, so it is
                  // hidden only when the control itself is invisible.
                  sRealStyleString += ((nVisible==0) ? ";display:none;" : "") ;
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sCtrlClassString) > 0 )
                  {
                     context.WriteHtmlText( " class=\""+sCtrlClassString+"\"") ;
                  }
                  if ( StringUtil.Len( sRealStyleString) > 0 )
                  {
                     context.WriteHtmlText( " style=\""+sRealStyleString+"\" ") ;
                  }
                  context.WriteHtmlText( ">") ;
                  // JavaScript codes: 1 closes the window, 2 clears the form, 3 opens help for the
                  // caller page, 5 sets the event and submits; any other value means no built-in
                  // action, in which case the anchor is only a link if sLinkURL is set.
                  if ( nJScriptCode == 1 )
                  {
                     sOnClickEvt = "GX_js_close();";
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sOnClickEvt = "ClearForm( this.form);";
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sOnClickEvt = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sOnClickEvt = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else
                  {
                     sOnClickEvt = "";
                  }
                  gx_start_js_anchor(sOnClickEvt, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               // Format 0 escapes the value, 3 escapes it through SendWebValueSpace, any other
               // format writes it raw.
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     context.SendWebValue( sFormatedValue) ;
                  }
                  else if ( nFormat == 3 )
                  {
                     context.SendWebValueSpace( sFormatedValue) ;
                  }
                  else
                  {
                     context.WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  // Passwords show as nSize asterisks instead of their value, for example "***"
                  // for size 3.
                  context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               // Closes the anchor opened above with the same arguments, so an opening tag always
               // has its closing tag.
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor(sOnClickEvt, sUserOnClickCode, sLinkURL);
                  context.WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
      }

      /// <summary>
      /// Opens an anchor only for a non-blank URL, adding target when one is given; gx_link_end
      /// makes the same test, so the tags stay balanced.
      /// </summary>
      protected void gx_link_start( String sLinkURL ,
                                    String sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\"") ;
            context.WriteHtmlText( StringUtil.RTrim( sLinkURL)) ;
            context.WriteHtmlText( "\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               context.WriteHtmlText( " target=\"") ;
               context.WriteHtmlText( StringUtil.RTrim( sTargetWnd)) ;
               context.WriteHtmlText( "\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirrors gx_link_start's blank-URL test, so &lt;/a&gt; is written exactly when an anchor
      /// was opened.
      /// </summary>
      protected void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Shorter form that forwards with bUseClasses false.
      /// </summary>
      protected void gx_msg_list( String sCtrlName ,
                                  int nDisplayMode ,
                                  String sStyleString ,
                                  String sClassString )
      {
         gx_msg_list2( sCtrlName,  nDisplayMode,  sStyleString,  sClassString,  false) ;
      }

      /// <summary>
      /// Writes the current messages in a span when any exist: display mode 2 gives one line per
      /// message with &lt;br/&gt;, any other mode a &lt;menu&gt; list. bUseClasses wraps each
      /// message in an ErrorMessages span for type 1, WarningMessages otherwise.
      /// </summary>
      protected void gx_msg_list2( String sCtrlName ,
                                   int nDisplayMode ,
                                   String sStyleString ,
                                   String sClassString ,
                                   bool bUseClasses )
      {
         int index;
         // An empty list writes nothing, not even the outer span.
         if ( context.GX_msglist.ItemCount > 0 )
         {
            context.WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            // This page sets DisplayMode 1 in initialize_properties, so its messages appear as
            // list items.
            if ( nDisplayMode == 2 )
            {
               index = 1;
               while ( index <= context.GX_msglist.ItemCount )
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(index) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(index)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "<br/>") ;
                  index = (int)(index+1);
               }
            }
            else
            {
               context.WriteHtmlText( "<menu>") ;
               index = 1;
               while ( index <= context.GX_msglist.ItemCount )
               {
                  context.WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(index) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(index)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
                  index = (int)(index+1);
               }
               context.WriteHtmlText( "</menu>") ;
            }
            // Writing clears the list, so a second call in the same request writes nothing.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Older signature without a tooltip; forwards with an empty tooltip.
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
         gx_button_ctrl2( nReset,  sCtrlName,  sCaption,  "",  sAccesskey,  sStyleString,  sClassString,  nVisible,  nEnabled,  nJScriptCode,  sUserOnClickCode,  sEventName,  sTags,  sJsCode,  sJsDynCode,  sCallerPgm) ;
      }

      /// <summary>
      /// Writes an input button. nReset gives the type (1 SUBMIT, 0 RESET, otherwise BUTTON); an
      /// access key found in the caption, or failing that in the tooltip, replaces sAccesskey;
      /// disabled buttons become inert; enabled ones get an onclick made of sJsCode, the built-in
      /// action for nJScriptCode and optional user guard code.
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
         String sJSEvt;
         // Invisible buttons are still written, only hidden by style.
         sStyleString += ((nVisible!=0) ? "" : ";display:none;") ;
         String sEvtType;
         context.WriteHtmlText( "<input type=") ;
         // Example: the paging buttons pass 1 and become SUBMIT; the help button passes 2 and
         // becomes a plain BUTTON.
         if ( nReset == 1 )
         {
            context.WriteHtmlText( "SUBMIT") ;
         }
         else
         {
            if ( nReset == 0 )
            {
               context.WriteHtmlText( "RESET") ;
            }
            else
            {
               context.WriteHtmlText( "BUTTON") ;
            }
         }
         // AccessKey returns the key marked in the caption and AccessKeyCaption the caption
         // without the marker; the marker format belongs to GXUtil.
         sEvtType = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         // Only when the caption has no key is the tooltip checked for one, so a caption key wins.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sEvtType)) == 0 )
         {
            /* Try to get Tooltip accesskey. */
            sEvtType = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         // A key found in the caption or tooltip overrides the sAccesskey argument.
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sEvtType)) != 0 )
         {
            sAccesskey = sEvtType;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp("", StringUtil.RTrim( sTooltipText)) != 0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) > 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         // gxevent is written even for buttons whose onclick does not submit.
         context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         // Disabled buttons never get the onclick code.
         if ( nEnabled == 0 )
         {
            // Browser type 1, and type 2 with a version string at or above "5.0", get the DISABLED
            // attribute; other browsers get onclick="return false;", so the button does nothing
            // either way.
            if ( context.GetBrowserType( ) == 1 || ( context.GetBrowserType( ) == 2 && StringUtil.StrCmp(context.GetBrowserVersion( ), "5.0") >= 0 ) )
            {
               context.WriteHtmlText( " DISABLED") ;
            }
            else
            {
               context.WriteHtmlText( " onclick=\"return false;\"") ;
            }
         }
         else
         {
            // Codes 1, 2 and 3 end with return false so the click does not also submit; code 5
            // leaves submission to the button's SUBMIT type.
            sJSEvt = "";
            if ( nJScriptCode == 1 )
            {
               sJSEvt = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJSEvt = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJSEvt = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJSEvt = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else
            {
               sJSEvt = "";
            }
            // Caller code comes first: for the paging buttons the onclick starts with
            // GX_setgridevent(24, row) and then the code-5 event setup.
            sJSEvt = sJsCode + sJSEvt;
            gx_on_js_event("onclick", sJSEvt, sUserOnClickCode);
         }
         context.WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Writes one event attribute. With user code, the built-in code runs only when the user code
      /// is truthy, as "if( user ) { code } else return false;", or, with no built-in code, as "if(
      /// !(user)) return false;". Without user code the built-in code is written alone, or nothing
      /// when it is blank too.
      /// </summary>
      protected void gx_on_js_event( String sEventName ,
                                     String sEventJsCode ,
                                     String sUserOnClickCode )
      {
         // Every caller in this page passes a Jsonclick value as user code, and
         // initialize_properties sets those to "", so the branch without user code is the one
         // taken here.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode+") {") ;
               context.WriteHtmlText( sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else
         {
            // Blank code writes no attribute at all.
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
            }
         }
      }

      /// <summary>
      /// Writes a label span with the caption escaped by format 0 or 3, or raw otherwise,
      /// optionally wrapped in an anchor when enabled. The callers here pass their style text in
      /// the sTags argument, which becomes the span's style.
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
         String sOnClickEvt;
         String sStyleString;
         // The hidden style, when needed, comes before the tags text, so ";display:none;" is
         // followed by the caller's style.
         sStyleString = ((nVisible!=0) ? "" : ";display:none;") + sTags ;
         // Format 2 writes the caption without a span, the same convention as
         // gx_single_line_edit2.
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         // Disabled labels get no anchor; the clear of sOnClickEvt in the else branch keeps
         // gx_end_js_anchor from being called with leftover code.
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sOnClickEvt = "GX_js_close();";
            }
            else if ( nJScriptCode == 2 )
            {
               sOnClickEvt = "ClearForm( this.form);";
            }
            else if ( nJScriptCode == 3 )
            {
               sOnClickEvt = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 5 )
            {
               sOnClickEvt = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sOnClickEvt = "";
            }
            gx_start_js_anchor(sOnClickEvt, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sOnClickEvt = "" ;
         }
         // Labels here pass format 0, so the captions are escaped through SendWebValue.
         if ( nFormat == 0 )
         {
            context.SendWebValue( sCaption) ;
         }
         else if ( nFormat == 3 )
         {
            context.SendWebValueSpace( sCaption) ;
         }
         else
         {
            context.WriteHtmlText( sCaption) ;
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor(sOnClickEvt, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Opens an anchor by priority: user and built-in code give "javascript:if( user ) {code}";
      /// user code alone gives "javascript:user"; built-in code alone gives "javascript:code"; with
      /// neither, a plain link is opened through gx_link_start, which writes nothing for a blank
      /// URL.
      /// </summary>
      protected void gx_start_js_anchor( String sGXOnClickCode ,
                                         String sUserOnClickCode ,
                                         String sLinkURL ,
                                         String sLinkTarget )
      {
         // RTrim means code made only of spaces counts as absent.
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               context.WriteHtmlText( "<a href=\"javascript:if( ") ;
               context.WriteHtmlText( sUserOnClickCode) ;
               context.WriteHtmlText( ") {") ;
               context.WriteHtmlText( sGXOnClickCode) ;
               context.WriteHtmlText( "}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:") ;
               context.WriteHtmlText( sUserOnClickCode) ;
               context.WriteHtmlText( "\">") ;
            }
         }
         else
         {
            // The grid's code cells reach here with no code, so their javascript:GX_js_return link
            // is written by gx_link_start.
            if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
            {
               context.WriteHtmlText( "<a href=\"javascript:") ;
               context.WriteHtmlText( sGXOnClickCode) ;
               context.WriteHtmlText( "\">") ;
            }
            else
            {
               // With no code at all the URL decides; grid cells have one, labels and most edits
               // do not.
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

      /// <summary>
      /// Closes what gx_start_js_anchor opened: any code means an anchor was written, so &lt;/a&gt;
      /// follows; otherwise gx_link_end closes the plain link only if the URL is non-blank.
      /// </summary>
      protected void gx_end_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL )
      {
         // The test uses the same blank checks as the opener, so the tags stay paired for every
         // combination.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
         {
            context.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      /// <summary>
      /// Select writer that always writes the select, with id and name, and, for a disabled combo,
      /// hides it and writes a span with the combo's Description next to it. The option loop is the
      /// same as in gx_combobox_ctrl.
      /// </summary>
      protected void gx_combobox_ctrl2( GXCombobox cmbCObjCtrl ,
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
         String sJSEvt;
         String sRealStyleString;
         String sCtrlClassString;
         short index;
         // sRealStyleString keeps only the invisibility rule, so the read-only span is hidden only
         // when the control itself is.
         sStyleString += ((nVisible!=0) ? "" : ";display:none;") ;
         sRealStyleString = sStyleString;
         // A visible but disabled combo hides the select and leaves the span as the visible part.
         sStyleString += ((nVisible!=0)&&(nEnabled==0) ? ";display:none;" : "") ;
         if ( nJScriptCode == 1 )
         {
            sJSEvt = "GX_js_close();return false;";
         }
         else if ( nJScriptCode == 2 )
         {
            sJSEvt = "ClearForm( this.form);return false;";
         }
         else if ( nJScriptCode == 3 )
         {
            sJSEvt = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
         }
         else if ( nJScriptCode == 5 )
         {
            sJSEvt = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
         }
         else
         {
            sJSEvt = "";
         }
         context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
         context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( sTags) ;
         gx_on_js_event("gxoch0", sJSEvt, sUserOnClickCode);
         context.WriteHtmlText( ">") ;
         context.WriteHtmlTextNl( "") ;
         index = 1;
         while ( index <= cmbCObjCtrl.ItemCount )
         {
            // For sType "int" values are trimmed on both sides, otherwise only on the right, so
            // numeric values lose any leading spaces.
            if ( StringUtil.StrCmp(sType, "int") == 0 )
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(index))) ;
            }
            else
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(index))) ;
            }
            // Selection compares LTrim'd item value and LTrim'd current value, so " D" and "D"
            // match; an empty current value matches no item unless an item's value is also blank.
            if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(index)), StringUtil.LTrim( sValue)) == 0 )
            {
               context.WriteHtmlText( "\" selected >") ;
            }
            else
            {
               context.WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               context.SendWebValue( cmbCObjCtrl.getItemText(index)) ;
            }
            else if ( nFormat == 3 )
            {
               context.SendWebValueSpace( cmbCObjCtrl.getItemText(index)) ;
            }
            else
            {
               context.WriteHtmlText( cmbCObjCtrl.getItemText(index)) ;
            }
            // skipLines(1) after each option puts one option per output line.
            skipLines(1);
            index = (short)(index+1);
         }
         context.WriteHtmlTextNl( "</select>") ;
         // The read-only span shows cmbCObjCtrl.Description instead of an option label.
         if ( nEnabled == 0 )
         {
            if ( ( StringUtil.Len( sClassString) > 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sCtrlClassString = "Readonly" + sClassString;
            }
            else
            {
               sCtrlClassString = sClassString;
            }
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sCtrlClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sCtrlClassString+"\"") ;
            }
            if ( StringUtil.Len( sRealStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sRealStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Select writer used by this page: enabled == 1 writes a select with a name but no id, then
      /// one option per item; any other value writes a read-only span with the combo's Description
      /// and a hidden field carrying sValue, so the value is still posted.
      /// </summary>
      protected void gx_combobox_ctrl( GXCombobox cmbCObjCtrl ,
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
         String sJSEvt;
         String sCtrlClassString;
         short index;
         sStyleString += ((nVisible!=0) ? "" : ";display:none;") ;
         // Only the value 1 counts as enabled here, while the other writers treat any non-zero
         // value as enabled.
         if ( nEnabled == 1 )
         {
            if ( nJScriptCode == 1 )
            {
               sJSEvt = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJSEvt = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJSEvt = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sJSEvt = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else
            {
               sJSEvt = "";
            }
            context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
            // The name is what STRUP9H0 reads through cgiGet with cmbavCcectipprazo_Internalname.
            context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( sTags) ;
            gx_on_js_event("gxoch0", sJSEvt, sUserOnClickCode);
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "") ;
            index = 1;
            while ( index <= cmbCObjCtrl.ItemCount )
            {
               if ( StringUtil.StrCmp(sType, "int") == 0 )
               {
                  context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(index))) ;
               }
               else
               {
                  context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(index))) ;
               }
               if ( StringUtil.StrCmp(StringUtil.LTrim( cmbCObjCtrl.getItemValue(index)), StringUtil.LTrim( sValue)) == 0 )
               {
                  context.WriteHtmlText( "\" selected >") ;
               }
               else
               {
                  context.WriteHtmlText( "\">") ;
               }
               if ( nFormat == 0 )
               {
                  context.SendWebValue( cmbCObjCtrl.getItemText(index)) ;
               }
               else if ( nFormat == 3 )
               {
                  context.SendWebValueSpace( cmbCObjCtrl.getItemText(index)) ;
               }
               else
               {
                  context.WriteHtmlText( cmbCObjCtrl.getItemText(index)) ;
               }
               skipLines(1);
               index = (short)(index+1);
            }
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            // Same read-only class rule as the edit writer: "Attribute" becomes
            // "ReadonlyAttribute", a class already starting with "Readonly" is kept.
            if ( ( StringUtil.Len( sClassString) > 0 ) && ( StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 ) )
            {
               sCtrlClassString = "Readonly" + sClassString;
            }
            else
            {
               sCtrlClassString = sClassString;
            }
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sCtrlClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sCtrlClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description) ;
            context.WriteHtmlText( "</span>") ;
            // Without this hidden copy a read-only combo would post no value and STRUP9H0 would
            // read an empty type filter.
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// Sets the internal names used both to write the controls and to read them back in STRUP9H0;
      /// a name changed on one side only would make the posted value read as empty. Also sets the
      /// grid defaults and the message display mode.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtUndCod_Internalname = "UNDCOD";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtTiuCod_Internalname = "TIUCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         // Filter input names begin with "_"; the hidden GXH__ fields keep copies of the values
         // under different names.
         edtavCcaecod_Internalname = "_CCAECOD";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavCcecqtdprazopermitido_Internalname = "_CCECQTDPRAZOPERMITIDO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavCcecqtdmaxitens_Internalname = "_CCECQTDMAXITENS";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavCcecqtdsuspensaodias_Internalname = "_CCECQTDSUSPENSAODIAS";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavCcectipprazo_Internalname = "_CCECTIPPRAZO";
         bttBtn_refresh_Internalname = "BTN_REFRESH";
         tblTable2_Internalname = "TABLE2";
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
         subGrid1_Titlebackstyle = 1;
         cmbavCcectipprazo_Jsonclick = "";
         edtavCcecqtdsuspensaodias_Jsonclick = "";
         edtavCcecqtdmaxitens_Jsonclick = "";
         edtavCcecqtdprazopermitido_Jsonclick = "";
         edtavCcaecod_Jsonclick = "";
         edtTiuCod_Jsonclick = "";
         edtUndCod_Jsonclick = "";
         edtCecQtdMaxI_Jsonclick = "";
         edtCecQtdPraz_Jsonclick = "";
         edtCaeCod_Jsonclick = "";
         subGrid1_Backstyle = 1;
         edtCaeCod_Link = "";
         // A non-empty class turns on the row and title classes: "GridOdd", "GridEven",
         // "GridUniform", "GridTitle" and "GridUniformTitle".
         subGrid1_Class = "Grid";
         // Style 2 is the header style branch in sendrow_242 and wb_table2_5_9H2: rows get
         // Backstyle 1 and class "GridOdd".
         subGrid1_Backcolorstyle = 2;
         // Mode 1 makes gx_msg_list2 write messages as <menu> list items; initialize_properties
         // runs from PA9H2, so this is set before any message is written.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// End-of-request cleanup: flushes the output, runs the cursor close hook, and closes
      /// connections only when this instance created its own context.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Embedded instances share the caller's context, so its connections are left for the
         // caller to close.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field so each request starts clean, creates the web form, message lists and
      /// combo objects, and builds pr_default with output buffers for both cursors. webExecute and
      /// setparameters both call it, each right after createObjects.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         // Because this resets nGotPars to 0, INITWEB always re-reads the URL parameters in
         // webExecute.
         nGotPars = 0;
         gxfirstwebparm = "";
         AV10pCaeCo = 0;
         GxWebError = 0;
         wbTemp = 0;
         // A fresh Form means the meta and equiv collections START9H2 fills and RenderHtmlHeaders
         // reads are empty at the start of each request.
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         AV5cCaeCod = 0;
         AV6cCecQtd = 0;
         AV7cCecQtd = 0;
         AV8cCecQtd = 0;
         AV9cCecTip = "";
         nRC_Grid1 = 0;
         Grid1_nFirstRecordOnPage = 0;
         Grid1_nEOF = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock1_Name = "";
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock4_Name = "";
         lblTextblock5_Name = "";
         lblTextblock6_Name = "";
         lblTextblock7_Name = "";
         GX_FocusControl = "";
         edtavCcaecod_Internalname = "";
         subGrid1_Backcolorstyle = 0;
         subGrid1_Backstyle = 0;
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Backcolor = 0;
         subGrid1_Allbackcolor = 0;
         ClassString = "";
         StyleString = "";
         ROClassString = "";
         edtCaeCod_Link = "";
         A145CaeCod = 0;
         edtCaeCod_Internalname = "";
         edtCaeCod_Jsonclick = "";
         edtCecQtdPraz_Internalname = "";
         A962CecQtd = 0;
         edtCecQtdPraz_Jsonclick = "";
         edtCecQtdMaxI_Internalname = "";
         A963CecQtd = 0;
         edtCecQtdMaxI_Jsonclick = "";
         GXCCtl = "";
         scmdbuf = "";
         lV9cCecTip = "";
         // Each buffer is a one-element array; pr_default fills element 0 for the current row and
         // RF9H2 copies it into the A and n fields.
         H009H2_A109UndCod = new short[1] ;
         H009H2_A144TiuCod = new String[] {""} ;
         H009H2_A964CecQtd = new short[1] ;
         H009H2_n964CecQtd = new bool[] {false} ;
         H009H2_A965CecTip = new String[] {""} ;
         H009H2_n965CecTip = new bool[] {false} ;
         H009H2_A963CecQtd = new short[1] ;
         H009H2_n963CecQtd = new bool[] {false} ;
         H009H2_A962CecQtd = new short[1] ;
         H009H2_n962CecQtd = new bool[] {false} ;
         H009H2_A145CaeCod = new short[1] ;
         A964CecQtd = 0;
         n964CecQtd = false;
         A965CecTip = "";
         n965CecTip = false;
         n963CecQtd = false;
         n962CecQtd = false;
         Grid1_nRecordCount = 0;
         // One-element buffer that receives the count from cursor 1 for subGrid1_Recordcount.
         H009H3_AGrid1_nRe = new int[1] ;
         nDoneStart = 0;
         edtUndCod_Internalname = "";
         edtTiuCod_Internalname = "";
         edtavCcecqtdprazopermitido_Internalname = "";
         edtavCcecqtdmaxitens_Internalname = "";
         edtavCcecqtdsuspensaodias_Internalname = "";
         cmbavCcectipprazo_Internalname = "";
         returnInSub = false;
         // The running row index that E159H2 compares with the page offset starts at 0 here.
         Grid1_nCurrentRecord = 0;
         tblTable1_Internalname = "";
         TempTags = "";
         bttBtn_first_Internalname = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Internalname = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Internalname = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Internalname = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_cancel_Internalname = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_help_Internalname = "";
         bttBtn_help_Jsonclick = "";
         tblTable2_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         edtUndCod_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtTiuCod_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtavCcaecod_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavCcecqtdprazopermitido_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtavCcecqtdmaxitens_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         edtavCcecqtdsuspensaodias_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         cmbavCcectipprazo_Jsonclick = "";
         bttBtn_refresh_Internalname = "";
         bttBtn_refresh_Jsonclick = "";
         subGrid1_Internalname = "";
         subGrid1_Titlebackstyle = 0;
         subGrid1_Titlebackcolor = 0;
         // LclMsgLst is the list getresponse swaps in; BackMsgLst gets the caller's list at that
         // point.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char6 = "";
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "";
         GXt_char8 = "";
         // The first inner array holds cursor 0's buffers, read in RF9H2; the second holds cursor
         // 1's count buffer, read in subGrid1_Recordcount; the numbers passed to
         // pr_default.execute pick these cursors.
         pr_default = new DataStoreProvider(context, new hgx04a2__default(),
            new Object[][] {
                new Object[] {
               H009H2_A109UndCod, H009H2_A144TiuCod, H009H2_A964CecQtd, H009H2_n964CecQtd, H009H2_A965CecTip, H009H2_n965CecTip, H009H2_A963CecQtd, H009H2_n963CecQtd, H009H2_A962CecQtd, H009H2_n962CecQtd,
               H009H2_A145CaeCod
               }
               , new Object[] {
               H009H3_AGrid1_nRe
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Code handed back through execute's out parameter; within this class a row's code reaches
      /// it only in E169H2.
      /// </summary>
      protected short AV10pCaeCo ;
      protected short GxWebError ;
      protected short wbTemp ;
      /// <summary>
      /// The four numeric filters, read from the inputs in STRUP9H0, sent to both cursors and
      /// echoed in the GXH__ hidden fields for EVT9H2's change check.
      /// </summary>
      protected short AV5cCaeCod ;
      protected short AV6cCecQtd ;
      protected short AV7cCecQtd ;
      protected short AV8cCecQtd ;
      /// <summary>
      /// Rows sent on the last render, posted back and checked by subgrid1_nextpage against the
      /// page size.
      /// </summary>
      protected short nRC_Grid1 ;
      /// <summary>
      /// 1 when the last render read to the end of the data; a 1 blocks subgrid1_nextpage.
      /// </summary>
      protected short Grid1_nEOF ;
      /// <summary>
      /// Set to 24 by RF9H2 after its row loop and back to 0 by wb_table2_5_9H2 once the grid is
      /// closed.
      /// </summary>
      protected short wbEnd ;
      protected short wbStart ;
      /// <summary>
      /// Guard for PA9H2's one-time setup; initialize resets it to 0 for each webExecute.
      /// </summary>
      protected short nDonePA ;
      protected short subGrid1_Backcolorstyle ;
      protected short subGrid1_Backstyle ;
      protected short A145CaeCod ;
      protected short A962CecQtd ;
      protected short A963CecQtd ;
      protected short A964CecQtd ;
      protected short nDoneStart ;
      protected short subGrid1_Titlebackstyle ;
      protected short nGXWrapped ;
      protected int idxLst ;
      /// <summary>
      /// Zero-based index of the first row shown; the paging routines keep it a multiple of 10 and
      /// it is posted back in a hidden field.
      /// </summary>
      protected int Grid1_nFirstRecordOnPage ;
      protected int subGrid1_Backcolor ;
      protected int subGrid1_Allbackcolor ;
      /// <summary>
      /// Last count from cursor 1, refreshed whenever subGrid1_Recordcount runs.
      /// </summary>
      protected int Grid1_nRecordCount ;
      /// <summary>
      /// Zero-based index of the next fetched row, compared with the offset in E159H2; only
      /// initialize resets it.
      /// </summary>
      protected int Grid1_nCurrentRecord ;
      protected int subGrid1_Titlebackcolor ;
      protected String A144TiuCod ;
      protected String sDynURL ;
      protected String GXt_char1 ;
      protected String GXt_char2 ;
      protected String GXt_char3 ;
      protected String GXt_char4 ;
      protected String GXt_char5 ;
      protected String FormProcess ;
      /// <summary>
      /// Period-type filter as posted; RF9H2 pads it to the one-character pattern lV9cCecTip.
      /// </summary>
      protected String AV9cCecTip ;
      protected String sPrefix ;
      protected String GXSUBMITID ;
      protected String sEvt ;
      protected String EvtGridId ;
      protected String EvtRowId ;
      protected String sEvtType ;
      protected String lblTextblock1_Name ;
      protected String lblTextblock2_Name ;
      protected String lblTextblock3_Name ;
      protected String lblTextblock4_Name ;
      protected String lblTextblock5_Name ;
      protected String lblTextblock6_Name ;
      protected String lblTextblock7_Name ;
      protected String GX_FocusControl ;
      protected String edtavCcaecod_Internalname ;
      protected String subGrid1_Class ;
      protected String subGrid1_Linesclass ;
      protected String sClassString ;
      protected String sStyleString ;
      protected String ClassString ;
      protected String StyleString ;
      protected String ROClassString ;
      protected String edtCaeCod_Link ;
      protected String edtCaeCod_Internalname ;
      protected String edtCaeCod_Jsonclick ;
      protected String edtCecQtdPraz_Internalname ;
      protected String edtCecQtdPraz_Jsonclick ;
      protected String edtCecQtdMaxI_Internalname ;
      protected String edtCecQtdMaxI_Jsonclick ;
      protected String GXCCtl ;
      protected String scmdbuf ;
      /// <summary>
      /// Type filter sent to the cursors: a blank value becomes "%", any other keeps its first
      /// character.
      /// </summary>
      protected String lV9cCecTip ;
      protected String A965CecTip ;
      protected String edtUndCod_Internalname ;
      protected String edtTiuCod_Internalname ;
      protected String edtavCcecqtdprazopermitido_Internalname ;
      protected String edtavCcecqtdmaxitens_Internalname ;
      protected String edtavCcecqtdsuspensaodias_Internalname ;
      protected String cmbavCcectipprazo_Internalname ;
      protected String tblTable1_Internalname ;
      protected String TempTags ;
      protected String bttBtn_first_Internalname ;
      protected String bttBtn_first_Jsonclick ;
      protected String bttBtn_previous_Internalname ;
      protected String bttBtn_previous_Jsonclick ;
      protected String bttBtn_next_Internalname ;
      protected String bttBtn_next_Jsonclick ;
      protected String bttBtn_last_Internalname ;
      protected String bttBtn_last_Jsonclick ;
      protected String bttBtn_cancel_Internalname ;
      protected String bttBtn_cancel_Jsonclick ;
      protected String bttBtn_help_Internalname ;
      protected String bttBtn_help_Jsonclick ;
      protected String tblTable2_Internalname ;
      protected String lblTextblock1_Internalname ;
      protected String lblTextblock1_Jsonclick ;
      protected String edtUndCod_Jsonclick ;
      protected String lblTextblock2_Internalname ;
      protected String lblTextblock2_Jsonclick ;
      protected String edtTiuCod_Jsonclick ;
      protected String lblTextblock3_Internalname ;
      protected String lblTextblock3_Jsonclick ;
      protected String edtavCcaecod_Jsonclick ;
      protected String lblTextblock4_Internalname ;
      protected String lblTextblock4_Jsonclick ;
      protected String edtavCcecqtdprazopermitido_Jsonclick ;
      protected String lblTextblock5_Internalname ;
      protected String lblTextblock5_Jsonclick ;
      protected String edtavCcecqtdmaxitens_Jsonclick ;
      protected String lblTextblock6_Internalname ;
      protected String lblTextblock6_Jsonclick ;
      protected String edtavCcecqtdsuspensaodias_Jsonclick ;
      protected String lblTextblock7_Internalname ;
      protected String lblTextblock7_Jsonclick ;
      protected String cmbavCcectipprazo_Jsonclick ;
      protected String bttBtn_refresh_Internalname ;
      protected String bttBtn_refresh_Jsonclick ;
      protected String subGrid1_Internalname ;
      protected String GXt_char6 ;
      protected String GXt_char7 ;
      protected String GXt_char8 ;
      protected bool addContentType ;
      /// <summary>
      /// False until the first WB9H0 call has written the page head, true after it.
      /// </summary>
      protected bool wbLoad ;
      protected bool Rfr0gs ;
      /// <summary>
      /// Set by any failed range check in STRUP9H0; EVT9H2 skips events while it is true.
      /// </summary>
      protected bool wbErr ;
      protected bool n964CecQtd ;
      protected bool n965CecTip ;
      protected bool n963CecQtd ;
      protected bool n962CecQtd ;
      /// <summary>
      /// Set by E169H2 and tested in GXEnter.
      /// </summary>
      protected bool returnInSub ;
      protected GxStringCollection Formheaderjscriptsrc ;
      protected GXWebForm Form ;
      protected IGxDataStore dsDefault ;
      protected GXCombobox cmbavCcectipprazo ;
      protected IDataReader H009H2 ;
      protected IDataStoreProvider pr_default ;
      protected short[] H009H2_A109UndCod ;
      protected String[] H009H2_A144TiuCod ;
      protected short[] H009H2_A964CecQtd ;
      protected bool[] H009H2_n964CecQtd ;
      protected String[] H009H2_A965CecTip ;
      protected bool[] H009H2_n965CecTip ;
      protected short[] H009H2_A963CecQtd ;
      protected bool[] H009H2_n963CecQtd ;
      protected short[] H009H2_A962CecQtd ;
      protected bool[] H009H2_n962CecQtd ;
      protected short[] H009H2_A145CaeCod ;
      protected IDataReader H009H3 ;
      protected int[] H009H3_AGrid1_nRe ;
      protected msglist BackMsgLst ;
      protected msglist LclMsgLst ;
      protected GXCombobox cmbCObjCtrl ;
      protected short aP2_pCaeCod ;
      /// <summary>
      /// One-based number of the next grid row; RF9H2 resets it to 1 and sendrow_242 increments it
      /// after each row.
      /// </summary>
      protected short nGXsfl_24_idx=1 ;
      /// <summary>
      /// Four-digit, zero-padded form of the row counter used as a suffix in control names, for
      /// example "0001"; it is recomputed each time the counter changes.
      /// </summary>
      protected String sGXsfl_24_idx="0001" ;
   }

}
