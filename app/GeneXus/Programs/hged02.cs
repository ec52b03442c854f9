/*
 * Serves an HTML page that lists a document's index fields in a two-column grid, shows an image
 * for that document in an embedded frame, and offers three buttons that post named events back to
 * the same page. A request enters through webExecute, where the document number and index number
 * come from the query string, or through execute, setparameters and getresponse when another
 * program calls it. Each path runs PA7X2 for one-time property setup, then WS7X2 to run the start
 * routine, read posted values and dispatch the posted event, then WE7X2 to either redirect or
 * refresh and render. Rendering is a chain of nested wb_table methods: each writes the opening of
 * a table and calls the next one, and its "e" counterpart writes the closing. The methods share
 * per-request state through instance fields, chiefly the grid row counter, the wbStart/wbEnd
 * markers and the current field values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance handles one request. The methods pass almost nothing as parameters: they read
   /// and write the instance fields declared at the end, so the order in which they are called
   /// decides what each one sees.
   /// </summary>
   public class hged02 : GXHttpHandler
   {
      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. IsMain is true,
      /// so cleanup closes the context's connections when the request ends.
      /// </summary>
      public hged02( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context. IsMain is false,
      /// so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public hged02( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies both ref arguments into fields, runs the full web cycle, then copies the fields
      /// back to the caller. webExecute calls INITWEB after initialize has set nGotPars to 0, so
      /// INITWEB reloads both fields from the request parameters, and the values copied back are
      /// the ones in the fields when the cycle ends.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_NroIndice )
      {
         this.AV5DocNro = aP0_DocNro;
         this.AV9NroIndi = aP1_NroIndice;
         executePrivate();
         aP0_DocNro=this.AV5DocNro;
         aP1_NroIndice=this.AV9NroIndi;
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
      /// Reads the positional request parameters only when nGotPars is 0. The first parameter is
      /// the document number and the second is the index number, the same order RenderHtmlOpenForm
      /// writes into the form action, so a post-back recovers both values.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            AV5DocNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
            AV9NroIndi = (short)(NumberUtil.Val( GetNextPar( ), ""));
         }
      }

      /// <summary>
      /// Order matters: initialize must run before INITWEB and PA7X2, because it creates Form and
      /// resets the fields they fill. PA7X2 sets the control names that WS7X2 reads posted values
      /// by, and WE7X2 renders only after WS7X2 has handled the event. Each stage runs only while
      /// gxajaxcallmode and GxWebError are 0; initialize and INITWEB set both to 0.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA7X2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               context.Gx_err = 0 ;
               // initialize_properties, called from PA7X2, sets the name column's enabled flag to
               // 1. Resetting it to 0 here makes each grid row render the name as a read-only span
               // plus a hidden field instead of an editable input.
               edtavNomcampo_Enabled = 0;
               WS7X2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE7X2( ) ;
               }
            }
         }
         // cleanup flushes the buffered output before closing cursors and connections, so the page
         // is written out even when the request ends here.
         cleanup();
      }

      /// <summary>
      /// Writes the response headers and the head metadata. The content type starts as text/html.
      /// If any http-equiv item is named content-type (compared in lower case, so "Content-Type"
      /// also matches), its text replaces the response content type and the default UTF-8 charset
      /// meta is left out. The second loop then writes every http-equiv item, including that one.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Form.Meta is indexed from 1, so the loop runs from 1 to ItemCount inclusive. An empty
         // collection writes no meta tags.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            // Only the content attribute goes through SendWebValue; the name attribute is written
            // as RTrim leaves it.
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)), "content-type") == 0 )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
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
      /// Writes the title, the optional base href, styles and client scripts, then opens the body
      /// and the form. The form posts back to this page, and the three hidden event fields it
      /// writes are the ones EVT7X2 reads on the next request.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Exemplo indexação Ged") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so a request entering through webExecute writes no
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
         WriteHtmlText( "") ;
         WriteHtmlTextNl( "</head>") ;
         // The body handlers call functions from the script files written just above; the body tag
         // is written right after this string is set.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         WriteHtmlText( "<body") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( ""), "") != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The action carries both values as a comma-separated query string, which INITWEB reads
         // back in the same order. With document 42 and index 3 the query part is "?42,3".
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink( "hged02.aspx")+"?"+UrlEncode(""+AV5DocNro)+","+UrlEncode(""+AV9NroIndi)+"\">") ;
         // Written empty; client code fills them before submit, and EVT7X2 dispatches on
         // _EventName.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form after writing two hidden values the next post needs. nRC_Grid2 holds the
      /// number of grid rows rendered, which E117X2 and STRUP7X0 read back; with four rows it is
      /// written as "4". sCallerURL keeps the return address across posts.
      /// </summary>
      protected void RenderHtmlCloseForm7X2( )
      {
         gx_hidden_field( "nRC_Grid2", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid2), 4, 0, ",", "")));
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Called from sendrow_232 before each row and once more from RF7X2 after the last row. While
      /// wbLoad is false it writes the page head, the form, the title and the whole table chain up
      /// to the grid header. The chain sets wbLoad to true when it reaches wb_table2_15_7X2e, so
      /// later calls walk the chain in non-writing mode, where only the wbEnd check in
      /// wb_table4_17_7X2e can still write output.
      /// </summary>
      protected void WB7X0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            WriteHtmlText( "<P>") ;
            ClassString = "Title";
            StyleString = "";
            // Title label. It has no link, no click code and no script code, so gx_label_ctrl
            // writes only a span around the escaped caption.
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Documentos em cache", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_HGed02.htm'");
            WriteHtmlTextNl( " </P>") ;
            WriteHtmlText( "<P>") ;
            wb_table1_5_7X2( true) ;
         }
         else
         {
            wb_table1_5_7X2( false) ;
         }
      }

      /// <summary>
      /// Runs after the button table is closed. In writing mode it writes the message list, the
      /// small auxiliary input and the opening of the outer layout table. In both modes it passes
      /// the flag on down the chain.
      /// </summary>
      protected void wb_table1_5_7X2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlTextNl( "<P>&nbsp;</P>") ;
            WriteHtmlText( "<P>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // gx_msg_list2 empties the message list after writing it, so each message appears on
            // one page only.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false) ;
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            // The focus tag carries the current grid row label. At this point the first row has
            // not been sent yet, so the label is "0001".
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_23_idx+"\" onFocus=\""+"gxonfocus2(this, 13,'',23)\"";
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtavCampoaux_Internalname, StringUtil.RTrim( AV13CampoA), 2, 2, 1, 0, 1, 0, (short)(0), 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV13CampoA, "XX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"", (int)(0), edtavCampoaux_Jsonclick, "", (int)(0), (short)(1), (short)(1), "'HLP_HGed02.htm'");
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>") ;
            wb_table2_15_7X2( true) ;
         }
         else
         {
            wb_table2_15_7X2( false) ;
         }
      }

      /// <summary>
      /// Sets wbLoad to true whether or not it is writing. This is what makes every later WB7X0
      /// call skip the page head and the opening tags.
      /// </summary>
      protected void wb_table2_15_7X2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</P>") ;
            WriteHtmlText( "<P>&nbsp;</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers and the redirect and return flags, then adds the page meta
      /// items. On a POST the caller URL comes from the hidden field written by
      /// RenderHtmlCloseForm7X2; otherwise it comes from the Referer header. STRUP7X0 must follow,
      /// because it runs the start routine and loads the posted values.
      /// </summary>
      protected void START7X2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // These items are what RenderHtmlHeaders later writes as meta name and content pairs.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Exemplo indexação Ged", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( ) ;
         }
         wbErr = false;
         // On a POST, STRUP7X0 overwrites sCallerURL again with the ValueDecode of the same hidden
         // field.
         STRUP7X0( ) ;
      }

      /// <summary>
      /// Start comes before event dispatch, so posted values are already in the fields when an
      /// event routine runs.
      /// </summary>
      protected void WS7X2( )
      {
         START7X2( ) ;
         EVT7X2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event. It acts only on a POST with no pending redirect and no user
      /// return. The event name is read as a one-letter type followed by a body. For type "E" with
      /// a trailing dot, the dot is removed and the body is matched by name. For example, "EENTER."
      /// gives type "E" and body "ENTER.", which becomes "ENTER" and runs E117X2. Names without a
      /// trailing dot have their last four characters split off into sEvtType and are not
      /// dispatched further here.
      /// </summary>
      protected void EVT7X2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            if ( ! wbErr )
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
                           // The RFR event runs no routine of its own, since dynload_actions is
                           // empty. The page is still refreshed afterwards by WE7X2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E117X2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'NOVO íNDICE'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E127X2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E137X2 ();
                        }
                     }
                     else
                     {
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any non-empty posted event name marks the event as handled, even one that
                  // matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Decides what the response is. A user return closes the window if there is no caller URL
      /// and otherwise redirects to it. A pending wjLoc redirects and is then cleared. Otherwise
      /// Refresh renders the page, and both conditions are checked again before the form is closed,
      /// because the refresh and load routines run between the two checks.
      /// </summary>
      protected void WE7X2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               // The close-window page is written on its own, without the form or the grid.
               WriteHtmlText( "<html><head><title>"+"Close window"+"</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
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
               Refresh();
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
                  {
                     WriteHtmlText( "<html><head><title>"+"Close window"+"</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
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
                     RenderHtmlCloseForm7X2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Guarded by nDonePA, so the setup runs once for each time initialize resets the counter.
      /// Besides setting the internal control names, it sends initial focus to the auxiliary input
      /// through GX_FocusControl, which include_jscripts turns into a focus script.
      /// </summary>
      protected void PA7X2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            initialize_properties( ) ;
            GX_FocusControl = edtavCampoaux_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes one grid row from AV6NomCamp and AV7ValCamp, then advances the row counter. It
      /// calls WB7X0 first, so on the first row the page head and the grid header are written
      /// before the row. With Backcolorstyle 0 and class "Grid", as initialize_properties sets
      /// them, a row gets class "GridOdd" and a transparent background style.
      /// </summary>
      protected void sendrow_232( )
      {
         WB7X0( ) ;
         if ( subGrid2_Backcolorstyle == 0 )
         {
            subGrid2_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            subGrid2_Backstyle = 0;
            subGrid2_Backcolor = subGrid2_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Uniform";
            }
         }
         else if ( subGrid2_Backcolorstyle == 2 )
         {
            subGrid2_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
            subGrid2_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGrid2_Backcolorstyle == 3 )
         {
            subGrid2_Backstyle = 1;
            // In alternating mode the class follows the parity of the current row number: row 2
            // gets the "Even" suffix and row 3 the "Odd" suffix. Both branches set the same color
            // value.
            if ( nGXsfl_23_idx % ( 2 ) == 0 )
            {
               subGrid2_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Even";
               }
            }
            else
            {
               subGrid2_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
            }
         }
         sClassString = subGrid2_Linesclass;
         // The transparent style is tied to Backcolorstyle 0, the only mode in which no background
         // color is assigned above.
         sStyleString = ((subGrid2_Backcolorstyle==0) ? "background:transparent;" : "")+"";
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
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_23_idx+"\" onFocus=\""+"gxonfocus2(this, 21,'',23)\"";
         ClassString = "Attribute";
         StyleString = ((subGrid2_Backstyle==0) ? "background:transparent;" : "")+"";
         /* Single line edit */
         ROClassString = ClassString;
         // The name column uses edtavNomcampo_Enabled, which is 0 when rows are rendered. With
         // both the enabled and runtime-enabled arguments at 0, gx_single_line_edit2 writes a
         // hidden field carrying the value and a span showing the formatted value with class
         // "Attribute", because the theme flag is 1.
         gx_single_line_edit2( edtavNomcampo_Internalname, StringUtil.RTrim( AV6NomCamp), 19, 20, 1, 0, edtavNomcampo_Enabled, 0, (short)(0), 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV6NomCamp, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(21);\"", (int)(0), edtavNomcampo_Jsonclick, "", (int)(23), (short)(1), (short)(1), "'HLP_HGed02.htm'");
         WriteHtmlTextNl( "</td>") ;
         sStyleString = "";
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_23_idx+"\" onFocus=\""+"gxonfocus2(this, 22,'',23)\"";
         ClassString = "Attribute";
         StyleString = ((subGrid2_Backstyle==0) ? "background:transparent;" : "")+"";
         /* Single line edit */
         ROClassString = ClassString;
         // The value column passes 1 as enabled, so it renders as a text input with size 39 and
         // maxlength 40. Its posted value is what E117X2 reads back.
         gx_single_line_edit2( edtavValcampo_Internalname, StringUtil.RTrim( AV7ValCamp), 39, 40, 1, 0, 1, 0, (short)(0), 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV7ValCamp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(22);\"", (int)(0), edtavValcampo_Jsonclick, "", (int)(23), (short)(1), (short)(1), "'HLP_HGed02.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // The row counter advances after the row is written, and both control names are rebuilt
         // from it. After row 1 the names become "_NOMCAMPO_0002" and "_VALCAMPO_0002", so each
         // row's inputs post under distinct names.
         nGXsfl_23_idx = (short)(nGXsfl_23_idx+1);
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_23_idx), 4, 0)), 4, "0");
         edtavNomcampo_Internalname = "_NOMCAMPO_"+sGXsfl_23_idx ;
         edtavValcampo_Internalname = "_VALCAMPO_"+sGXsfl_23_idx ;
      }

      protected void Refresh( )
      {
         RF7X2( ) ;
      }

      /// <summary>
      /// Sets wbStart to 23 so that the next WB7X0 call writes the grid header. It then runs the
      /// refresh routine that sets the frame source, and resets the row counter and control names
      /// to row 1. Rows are loaded only if no redirect or user return is pending. Setting wbEnd to
      /// 23 before the final WB7X0 is what makes the chain close the grid and write the rest of the
      /// page.
      /// </summary>
      protected void RF7X2( )
      {
         wbStart = 23;
         /* Execute user event:  */
         E147X2 ();
         nGXsfl_23_idx = 1;
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_23_idx), 4, 0)), 4, "0");
         edtavNomcampo_Internalname = "_NOMCAMPO_"+sGXsfl_23_idx ;
         edtavValcampo_Internalname = "_VALCAMPO_"+sGXsfl_23_idx ;
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E157X2 ();
            wbEnd = 23;
            WB7X0( ) ;
         }
      }

      /// <summary>
      /// The grid reports -1 for page count, record count and records per page. Its rows come from
      /// the load routine, not from a paged query.
      /// </summary>
      protected int subGrid2_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrid2_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrid2_Recordsperpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Runs the start routine between wbGlbDoneStart 0 and 1, then on a POST loads the posted
      /// values. Because the posted values are read after the start routine, the text the user
      /// typed in the auxiliary input replaces the "-&gt;" that E167X2 sets. The name column's
      /// enabled flag is set to 0 first, matching the read-only rendering.
      /// </summary>
      protected void STRUP7X0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0 ;
         edtavNomcampo_Enabled = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0 ;
         /* Execute user event:  */
         E167X2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The row count the previous page wrote in its hidden nRC_Grid2 field.
            nRC_Grid2 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid2"), "", ""));
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            AV13CampoA = cgiGet( edtavCampoaux_Internalname);
            // The index number comes back from the hidden field that the read-only _NROINDICE
            // control writes, not from an input the user can edit.
            AV9NroIndi = (short)(NumberUtil.CToN( cgiGet( edtavNroindice_Internalname), "", ""));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Copies the document number and computes the next index number into separate fields,
      /// leaving the rendered values unchanged. With AV9NroIndi 3, AV11NroInd becomes 4.
      /// </summary>
      protected void E127X2( )
      {
         /* 'NOVO índice' Routine */
         AV10DocNro = AV5DocNro;
         AV11NroInd = (short)(AV9NroIndi+1);
      }

      protected void E137X2( )
      {
         /* 'Voltar' Routine */
      }

      /// <summary>
      /// Builds the frame source by appending "Doc", the document number and ".jpg" to a fixed base
      /// path. The number goes through Str with length 6 and is then trimmed, so document 42 gives
      /// "Doc42.jpg".
      /// </summary>
      protected void E147X2( )
      {
         /* Refresh Routine */
         epEmbpage1_Source = "http://docserver.example:8080/ged_docs/Vinculos/Doc"+StringUtil.Trim( StringUtil.Str( (decimal)(AV5DocNro), 6, 0))+".jpg";
      }

      public void GXEnter( )
      {
         /* Execute user event:  */
         E117X2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Reads back every posted grid row. The count comes from the hidden nRC_Grid2 field, and for
      /// k from 1 to that count the row's posted name and value are read under the "_0001"-style
      /// names built the same way sendrow_232 builds them. A count of 0 skips the loop. A value
      /// equal to "ABC", ignoring trailing spaces, sets AV11NroInd to 1. The loop uses its own
      /// index, so the render counter nGXsfl_23_idx is not disturbed.
      /// </summary>
      protected void E117X2( )
      {
         nRC_Grid2 = (short)(NumberUtil.CToN( cgiGet( "nRC_Grid2"), "", ""));
         nGXsfl_23_fel_idx = 0;
         while ( nGXsfl_23_fel_idx < nRC_Grid2 )
         {
            nGXsfl_23_fel_idx = (short)(nGXsfl_23_fel_idx+1);
            sGXsfl_23_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_23_fel_idx), 4, 0)), 4, "0");
            edtavNomcampo_Internalname = "_NOMCAMPO_"+sGXsfl_23_fel_idx ;
            edtavValcampo_Internalname = "_VALCAMPO_"+sGXsfl_23_fel_idx ;
            AV6NomCamp = cgiGet( edtavNomcampo_Internalname);
            AV7ValCamp = cgiGet( edtavValcampo_Internalname);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV7ValCamp), "ABC") == 0 )
            {
               AV11NroInd = 1;
            }
         }
         // Points the control names back at row 1 after the loop. Only the last row's values
         // remain in AV6NomCamp and AV7ValCamp, and E157X2 overwrites them when the page is
         // refreshed.
         nGXsfl_23_fel_idx = 1;
         sGXsfl_23_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_23_fel_idx), 4, 0)), 4, "0");
         edtavNomcampo_Internalname = "_NOMCAMPO_"+sGXsfl_23_fel_idx ;
         edtavValcampo_Internalname = "_VALCAMPO_"+sGXsfl_23_fel_idx ;
         // With document 42 this sets AV10DocNro to 43; AV5DocNro itself is unchanged, so the
         // rendered page still shows document 42.
         AV10DocNro = (int)(AV5DocNro+1);
      }

      /// <summary>
      /// Load routine: four fixed name and value pairs, each sent as one row. Rows are numbered
      /// 0001 to 0004, which leaves the counter at 5 and makes wb_table4_17_7X2e record nRC_Grid2
      /// as 4.
      /// </summary>
      private void E157X2( )
      {
         /* Load Routine */
         AV6NomCamp = "Data";
         AV7ValCamp = "100410";
         sendrow_232( ) ;
         AV6NomCamp = "Nome";
         AV7ValCamp = "Conferência caixa";
         sendrow_232( ) ;
         AV6NomCamp = "Valor";
         AV7ValCamp = "1700,00";
         sendrow_232( ) ;
         AV6NomCamp = "Conferente";
         AV7ValCamp = "Fulano";
         sendrow_232( ) ;
      }

      protected void GXStart( )
      {
         /* Execute user event:  */
         E167X2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// "-&gt;" is two characters, which fits the maxlength of 2 given to the auxiliary input.
      /// </summary>
      protected void E167X2( )
      {
         /* Start Routine */
         AV13CampoA = "->";
      }

      /// <summary>
      /// Outer layout table with a fixed size of 599 by 936 pixels. Its left cell holds the index
      /// field and the grid, built by wb_table3_16_7X2; its right cell holds the frame, written in
      /// wb_table3_16_7X2e.
      /// </summary>
      protected void wb_table2_15_7X2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl15_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl15_Internalname+"\"") ;
            }
            sStyleString = "";
            WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(599), 10, 0))+"px;" ;
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(936), 10, 0))+"px;" ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD vAlign=top>") ;
            wb_table3_16_7X2( true) ;
         }
         else
         {
            wb_table3_16_7X2( false) ;
         }
      }

      /// <summary>
      /// Runs once the grid has been closed, then writes the right-hand cell with the frame. The
      /// frame is 496 by 590 pixels and its source is whatever E147X2 set during this refresh.
      /// </summary>
      protected void wb_table3_16_7X2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD vAlign=top align=middle>") ;
            WriteHtmlText( "<IFRAME src=\""+epEmbpage1_Source+"\"") ;
            WriteHtmlText( " name=\""+epEmbpage1_Internalname+"\"") ;
            WriteHtmlText( " width=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(496), 4, 0))+"px"+"\"") ;
            WriteHtmlText( " height=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(590), 4, 0))+"px"+"\"") ;
            WriteHtmlText( " frameborder=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 4, 0))+"\" align=\"left\" title=\"\" scrolling=\"auto\"></IFRAME>") ;
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_15_7X2e( true) ;
         }
         else
         {
            wb_table2_15_7X2e( false) ;
         }
      }

      /// <summary>
      /// Middle table. Its first row holds the index number table, and the second row, opened in
      /// wb_table4_17_7X2e, holds the grid.
      /// </summary>
      protected void wb_table3_16_7X2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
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
            wb_table4_17_7X2( true) ;
         }
         else
         {
            wb_table4_17_7X2( false) ;
         }
      }

      /// <summary>
      /// Writes the grid's opening and closing, controlled by the markers RF7X2 sets. wbStart 23
      /// writes the grid table and its two headers, then becomes -1 so later calls skip this block.
      /// wbEnd 23 closes the grid and both enclosing tables, records the row count, and resumes the
      /// writing chain upward with true; any other wbEnd keeps the chain in non-writing mode.
      /// </summary>
      protected void wb_table4_17_7X2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
         }
         if ( wbStart == 23 )
         {
            wbStart = -1;
            if ( subGrid2_Backcolorstyle == 0 )
            {
               subGrid2_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
            }
            else if ( subGrid2_Backcolorstyle == 1 )
            {
               subGrid2_Backstyle = 0;
               subGrid2_Backcolor = subGrid2_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Uniform";
               }
            }
            else if ( subGrid2_Backcolorstyle == 2 )
            {
               subGrid2_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Odd";
               }
               subGrid2_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGrid2_Backcolorstyle == 3 )
            {
               subGrid2_Backstyle = 1;
               if ( nGXsfl_23_idx % ( 2 ) == 0 )
               {
                  subGrid2_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
                  {
                     subGrid2_Linesclass = subGrid2_Class+"Even";
                  }
               }
               else
               {
                  subGrid2_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
                  {
                     subGrid2_Linesclass = subGrid2_Class+"Odd";
                  }
               }
            }
            WriteHtmlText( "<table id=\""+subGrid2_Internalname+"\"") ;
            sStyleString = "";
            WriteHtmlText( " class=\""+"Grid"+"\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(0), 10, 0))+"\"") ;
            // Both checks are made on the literal "all", so the grid table always gets
            // rules="all".
            if ( StringUtil.StrCmp(StringUtil.RTrim( "all"), "") != 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( "all"), "none") != 0 )
               {
                  WriteHtmlText( " rules=\""+"all"+"\"") ;
               }
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            /* Subfile titles */
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // With Backcolorstyle 0 the header cells get class "GridTitle" and a transparent
            // background. Any other style gives them a background; style 1 adds the "UniformTitle"
            // suffix and the all-rows color.
            if ( subGrid2_Backcolorstyle == 0 )
            {
               subGrid2_Titlebackstyle = 0;
               if ( StringUtil.Len( subGrid2_Class) > 0 )
               {
                  subGrid2_Linesclass = subGrid2_Class+"Title";
               }
            }
            else
            {
               subGrid2_Titlebackstyle = 1;
               if ( subGrid2_Backcolorstyle == 1 )
               {
                  subGrid2_Titlebackcolor = subGrid2_Allbackcolor;
                  if ( StringUtil.Len( subGrid2_Class) > 0 )
                  {
                     subGrid2_Linesclass = subGrid2_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGrid2_Class) > 0 )
                  {
                     subGrid2_Linesclass = subGrid2_Class+"Title";
                  }
               }
            }
            sStyleString = ""+((subGrid2_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid2_Linesclass;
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
            SendWebValue( "Campo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+((subGrid2_Titlebackstyle==0) ? "background:transparent;" : "")+"";
            sClassString = subGrid2_Linesclass;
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
            SendWebValue( "Conteúdo") ;
            WriteHtmlTextNl( "</th>") ;
            WriteHtmlTextNl( "</tr>") ;
         }
         if ( wbEnd == 23 )
         {
            wbEnd = 0;
            // The counter points one past the last row written, so after rows 0001 to 0004 it is 5
            // and nRC_Grid2 becomes 4. This count goes into the hidden field that the next post
            // reads.
            nRC_Grid2 = (short)(nGXsfl_23_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_16_7X2e( true) ;
         }
         else
         {
            wb_table3_16_7X2e( false) ;
         }
      }

      /// <summary>
      /// Index number table: the "Nr.índice" label and the index value. The value passes 0 as both
      /// enabled and runtime-enabled, so it renders as a read-only span plus the hidden
      /// "_NROINDICE" field that STRUP7X0 reads on a post. Its 3-character display comes from
      /// format "ZZ9".
      /// </summary>
      protected void wb_table4_17_7X2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable2_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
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
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Nr.índice", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_HGed02.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "Attribute";
            StyleString = "";
            /* Single line edit */
            gx_single_line_edit2( edtavNroindice_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9NroIndi), 3, 0, ",", "")), 3, 3, 1, 0, 0, 0, (short)(0), 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV9NroIndi), "ZZ9"), "", (int)(0), edtavNroindice_Jsonclick, "", (int)(0), (short)(1), (short)(1), "'HLP_HGed02.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_17_7X2e( true) ;
         }
         else
         {
            wb_table4_17_7X2e( false) ;
         }
      }

      /// <summary>
      /// Button bar. Each button is a SUBMIT input with script code 5. Its onclick is the grid call
      /// "GX_setgridevent( 23,   1);", with numbers padded by Str, followed by the code that
      /// disables the form and sets the event name. The names EENTER. and the two quoted names are
      /// the ones EVT7X2 matches.
      /// </summary>
      protected void wb_table1_5_7X2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl5_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            sStyleString = "";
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
            TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 6,'',23)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            /* Button */
            gx_button_ctrl2( 1, bttButton1_Internalname, "Confirmar"+"", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER."+"", TempTags+"", "GX_setgridevent("+StringUtil.Str( (decimal)(23), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_23_idx), 4, 0)+");", "", "'HLP_HGed02.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 7,'',23)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            /* Button */
            gx_button_ctrl2( 1, bttButton2_Internalname, "Novo índice"+"", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'NOVO íNDICE\\'."+"", TempTags+"", "GX_setgridevent("+StringUtil.Str( (decimal)(23), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_23_idx), 4, 0)+");", "", "'HLP_HGed02.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\""+"gxonfocus2(this, 8,'',23)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            /* Button */
            gx_button_ctrl2( 1, bttButton3_Internalname, "Voltar"+"", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'VOLTAR\\'."+"", TempTags+"", "GX_setgridevent("+StringUtil.Str( (decimal)(23), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_23_idx), 4, 0)+");", "", "'HLP_HGed02.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_7X2e( true) ;
         }
         else
         {
            wb_table1_5_7X2e( false) ;
         }
      }

      /// <summary>
      /// Entry for calls that pass an object array. It resets the instance, then converts element 0
      /// to the document number and element 1 to the index number. Convert throws if a value cannot
      /// be converted or lies outside int or short range, and a shorter array fails on indexing.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5DocNro = Convert.ToInt32(obj[0]);
         AV9NroIndi = Convert.ToInt16(obj[1]);
      }

      /// <summary>
      /// Renders the page into the current response for a calling program. getresponse does not
      /// call initialize, so setparameters must run first to create Form and the message lists. The
      /// caller's message list is swapped out for a local one and restored at the end. Setting
      /// nGotPars to 1 marks the parameters as already supplied. The returned string is empty
      /// because the output goes through the response writer.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         PA7X2( ) ;
         WS7X2( ) ;
         WE7X2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Theme stylesheet first, then each script path listed in Form.Jscriptsrc, indexed from 1.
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
      /// Writes the client message for invalid numbers, and when the user is not returning, the
      /// focus call for GX_FocusControl, which PA7X2 set to the auxiliary input. The page's own
      /// script file is included last.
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
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "hged02.js")+"\"></script>") ;
      }

      /// <summary>
      /// The name is written as given and the value goes through SendWebValue. skipLines(1) runs
      /// before the input is written.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Writes a caption. A span is written unless nFormat is 2. An anchor is written only when
      /// enabled. Script code 1, 2, 3 or 5 picks a built-in click action; any other code gives
      /// none. Format 0 escapes the caption, format 3 escapes it with SendWebValueSpace, and other
      /// formats write it raw.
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
         String sStyleTags ;

         // A hidden label keeps its markup but gets display:none placed ahead of any caller style
         // tags.
         sStyleTags = ((nVisible!=0) ? "" : ";display:none;") + sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleTags) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleTags+"\" ") ;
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
               sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();";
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
            gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the opening anchor. When both user and built-in code are present, the user code
      /// becomes a guard that must be true for the built-in code to run. With only one of them,
      /// that one becomes the href. With neither, a plain link is written only if a URL is given.
      /// gx_end_js_anchor must receive the same arguments so it closes exactly what was opened
      /// here.
      /// </summary>
      private void gx_start_js_anchor( String sGXOnClickCode ,
                                       String sUserOnClickCode ,
                                       String sLinkURL ,
                                       String sTargetWnd )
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
            gx_link_start( sLinkURL, sTargetWnd) ;
         }
      }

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

      /// <summary>
      /// Closes an anchor under the same conditions gx_start_js_anchor opened one: whenever either
      /// code is present, or else only when a link URL was given.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) )
         {
            WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes nothing when the list is empty. Display mode 2 separates messages with &lt;br/&gt;;
      /// any other mode, including the 1 set in initialize_properties, writes a &lt;menu&gt; of
      /// &lt;li&gt; items. Per-type classes are added only when bUseClasses is true: type 1 gets
      /// ErrorMessages and any other type gets WarningMessages. The list is emptied after writing.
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
                  nMsgIdx = nMsgIdx+1;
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
                  nMsgIdx = nMsgIdx+1;
               }
               WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Same control with nRTVisible fixed at 1, so the value is kept in the page even when
      /// nVisible is 0.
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
      /// Writes a one-line field. An input is written unless both enabled flags are 0. When neither
      /// visibility flag is set, a hidden field and an empty hidden span are written instead. When
      /// nEnabled is 0 the value is also shown read-only in a span, plus a hidden field when
      /// nRTEnabled is 0. Password fields show nSize asterisks instead of the value.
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
         String sGXOnClickCode ;
         String sClassString2 ;
         String sBackStyleString ;

         sGXOnClickCode = "";
         sBackStyleString = sStyleString;
         // The input is hidden when it is not visible, or when it is disabled while nRTEnabled is
         // 1. For example, nVisible 1, nEnabled 0 and nRTEnabled 1 hides the input with
         // display:none and leaves the read-only span below to show the value.
         sStyleString = sStyleString + ((nVisible!=0 && (nEnabled!=0 || nRTEnabled!=1)) ? "" : ";display:none;");
         if ( ! ( nRTEnabled==0 && nEnabled==0 ) )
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
               gx_hidden_field( sCtrlName, sValue);
               WriteHtmlText( "<span style=\"display:none;\">"+"&nbsp;"+"</span>") ;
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
               // The read-only class. A theme keeps the class as passed. Without a theme,
               // "Readonly" is added in front unless the class is empty or the search finds
               // "Readonly" at position 1, so "Attribute" becomes "ReadonlyAttribute". Controls
               // inside a parent (nParentId not 0) use the read-only class argument instead.
               if ( bHasTheme != 0 )
               {
                  sClassString2 = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     if ( (StringUtil.Len( sClassString)==0 || (StringUtil.StringSearch( sClassString, "Readonly", 1)==1)) )
                     {
                        sClassString2 = sClassString;
                     }
                     else
                     {
                        sClassString2 = "Readonly"+sClassString;
                     }
                  }
                  else
                  {
                     if ( (StringUtil.Len( sROClassString)==0 || (StringUtil.StringSearch( sROClassString, "Readonly", 1)==1)) )
                     {
                        sClassString2 = sROClassString;
                     }
                     else
                     {
                        sClassString2 = "Readonly"+sROClassString;
                     }
                  }
               }
               if ( nFormat != 2 )
               {
                  // Only the read-only span is hidden by nVisible 0; the input's own hiding rule
                  // above does not apply to it.
                  sBackStyleString = sBackStyleString + ((nVisible==0) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassString2) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassString2+"\"") ;
                  }
                  if ( StringUtil.Len( sBackStyleString) > 0 )
                  {
                     WriteHtmlText( " style=\""+sBackStyleString+"\" ") ;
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
                     sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXOnClickCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');gxSubmit();";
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
                  gx_end_js_anchor(sGXOnClickCode, sUserOnClickCode, sLinkURL);
                  WriteHtmlText( "</span>") ;
               }
            }
            else
            {
               WriteHtmlText( "<span style=\"display:none;\">"+"&nbsp;"+"</span>") ;
            }
         }
      }

      /// <summary>
      /// Same button with an empty tooltip.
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
      /// Writes a button input. nReset 1 makes it SUBMIT, 0 makes it RESET, and any other value
      /// makes it BUTTON. An access key taken from the caption, or failing that from the tooltip,
      /// replaces sAccesskey, and the marked caption or tooltip is written without its marker. A
      /// disabled button gets DISABLED or an onclick that returns false, depending on the browser
      /// checks.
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
         String sJSEventCode ;
         String sAuxCaption ;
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
         sAuxCaption = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAuxCaption), "") == 0 )
         {
            sAuxCaption = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAuxCaption), "") != 0 )
         {
            sAccesskey = sAuxCaption;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
               sJSEventCode = "GX_js_close();return false;";
            }
            else if ( nJScriptCode == 2 )
            {
               sJSEventCode = "ClearForm( this.form);return false;";
            }
            else if ( nJScriptCode == 3 )
            {
               sJSEventCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               // Unlike the label version, script code 5 here adds no gxSubmit call. On this
               // page's SUBMIT buttons the browser's own submit sends the form after the event
               // name has been set.
               sJSEventCode = "gxdisableformnvis();"+"GX_setevent('"+sEventName+"');";
            }
            else if ( nJScriptCode == 0 )
            {
               sJSEventCode = "";
            }
            else
            {
               sJSEventCode = "";
            }
            // The caller's script code runs before the built-in code; on this page that is the
            // GX_setgridevent call.
            sJSEventCode = sJsCode + sJSEventCode;
            gx_on_js_event( "onclick", sJSEventCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags) ;
         WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Writes the handler attribute. With user code, the handler becomes "if( user) {code} else
      /// return false;", or "if( !(user)) return false;" when there is no built-in code. With only
      /// built-in code it is written as is. With neither, no attribute is written.
      /// </summary>
      private void gx_on_js_event( String sEventName ,
                                   String sEventJsCode ,
                                   String sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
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
      /// Internal names serve both as HTML ids or names and as the keys cgiGet reads posted values
      /// by, so changing a name here changes both sides together. The grid starts with
      /// Backcolorstyle 0 and class "Grid", and messages use display mode 1, the menu list. The
      /// name column's enabled flag of 1 is set back to 0 before any row is rendered.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton3_Internalname = "BUTTON3";
         tbltbl5_Internalname = "TBL5";
         edtavCampoaux_Internalname = "_CAMPOAUX";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavNroindice_Internalname = "_NROINDICE";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         epEmbpage1_Internalname = "Embpage1";
         tbltbl15_Internalname = "TBL15";
         Form.Internalname = "FORM";
         subGrid2_Internalname = "GRID2";
         edtavNroindice_Jsonclick = "";
         subGrid2_Titlebackstyle = 1;
         epEmbpage1_Source = "";
         edtavValcampo_Jsonclick = "";
         edtavNomcampo_Jsonclick = "";
         subGrid2_Backstyle = 1;
         edtavNomcampo_Enabled = 1;
         subGrid2_Class = "Grid";
         subGrid2_Backcolorstyle = 0;
         edtavCampoaux_Jsonclick = "";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; a handler created with a caller's
      /// context leaves them open.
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
      /// Resets every per-request field and creates Form and both message lists. PA7X2 and
      /// getresponse need these objects, so initialize must run before them. The
      /// edtavNomcampo_Enabled flag is set to 0 both at the start and at the end of the method.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         edtavNomcampo_Enabled = 0;
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         FormProcess = "";
         nRC_Grid2 = 0;
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         edtavCampoaux_Internalname = "";
         AV13CampoA = "";
         edtavCampoaux_Jsonclick = "";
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
         GX_FocusControl = "";
         subGrid2_Backcolorstyle = 0;
         subGrid2_Backstyle = 0;
         subGrid2_Class = "";
         subGrid2_Linesclass = "";
         subGrid2_Backcolor = 0;
         subGrid2_Allbackcolor = 0;
         ROClassString = "";
         edtavNomcampo_Internalname = "";
         AV6NomCamp = "";
         edtavNomcampo_Jsonclick = "";
         edtavValcampo_Internalname = "";
         AV7ValCamp = "";
         edtavValcampo_Jsonclick = "";
         nDoneStart = 0;
         edtavNroindice_Internalname = "";
         AV10DocNro = 0;
         AV11NroInd = 0;
         epEmbpage1_Source = "";
         returnInSub = false;
         tbltbl15_Internalname = "";
         epEmbpage1_Internalname = "";
         GXt_char5 = "";
         GXt_char4 = "";
         tblTable1_Internalname = "";
         subGrid2_Internalname = "";
         subGrid2_Titlebackstyle = 0;
         subGrid2_Titlebackcolor = 0;
         tblTable2_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtavNroindice_Jsonclick = "";
         tbltbl5_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         context.Gx_err = 0 ;
         edtavNomcampo_Enabled = 0;
      }

      /// <summary>
      /// Index number: read from the query string, or from the hidden _NROINDICE field on a post,
      /// and written back into the form action.
      /// </summary>
      private short AV9NroIndi ;
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// Number of grid rows. It is set to the last row number after rendering and read back from
      /// the posted hidden field.
      /// </summary>
      private short nRC_Grid2 ;
      /// <summary>
      /// Set to 23 by RF7X2 to make wb_table4_17_7X2e close the grid, and reset to 0 once it has
      /// done so.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Set to 23 by RF7X2 to make the next WB7X0 call write the grid header; it becomes -1 after
      /// the header has been written.
      /// </summary>
      private short wbStart ;
      private short nDonePA ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid2_Backstyle ;
      private short nDoneStart ;
      private short AV11NroInd ;
      private short subGrid2_Titlebackstyle ;
      private short nGXWrapped ;
      /// <summary>
      /// Number of the next grid row to write, starting at 1. sendrow_232 advances it and RF7X2
      /// resets it.
      /// </summary>
      private short nGXsfl_23_idx=1 ;
      /// <summary>
      /// Separate row index for reading posted rows in E117X2, so reading them does not move the
      /// render counter.
      /// </summary>
      private short nGXsfl_23_fel_idx=1 ;
      private short aP1_NroIndice ;
      /// <summary>
      /// Document number. It selects the frame's image and is carried in the form action.
      /// </summary>
      private int AV5DocNro ;
      private int edtavNomcampo_Enabled ;
      private int idxLst ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      private int AV10DocNro ;
      private int subGrid2_Titlebackcolor ;
      private int aP0_DocNro ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String GXt_char3 ;
      private String FormProcess ;
      private String sPrefix ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String TempTags ;
      private String edtavCampoaux_Internalname ;
      private String AV13CampoA ;
      private String edtavCampoaux_Jsonclick ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String GX_FocusControl ;
      private String subGrid2_Class ;
      private String subGrid2_Linesclass ;
      private String sClassString ;
      private String sStyleString ;
      private String ROClassString ;
      private String edtavNomcampo_Internalname ;
      private String AV6NomCamp ;
      private String edtavNomcampo_Jsonclick ;
      private String edtavValcampo_Internalname ;
      private String AV7ValCamp ;
      private String edtavValcampo_Jsonclick ;
      private String edtavNroindice_Internalname ;
      private String epEmbpage1_Source ;
      private String tbltbl15_Internalname ;
      private String epEmbpage1_Internalname ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String tblTable1_Internalname ;
      private String subGrid2_Internalname ;
      private String tblTable2_Internalname ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavNroindice_Jsonclick ;
      private String tbltbl5_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char8 ;
      /// <summary>
      /// Four-digit zero-padded form of the row counter, such as "0003", used as the suffix of each
      /// row's control names.
      /// </summary>
      private String sGXsfl_23_idx="0001" ;
      private String sGXsfl_23_fel_idx="0001" ;
      private bool addContentType ;
      /// <summary>
      /// False until the render chain first reaches wb_table2_15_7X2e. After that, WB7X0 walks the
      /// chain without writing.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Holds the caller's message list while getresponse uses LclMsgLst, and is restored to the
      /// context before getresponse returns.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
