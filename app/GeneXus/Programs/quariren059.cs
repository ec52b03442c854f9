using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Page where a logged-in supplier enters or changes the price quote for one purchase request,
   /// given by AV150SlcNr.
   /// </summary>
   public class quariren059 : GXHttpHandler
   {
      /// <summary>
      /// Standalone entry point: creates its own context and data stores and marks itself IsMain,
      /// so cleanup closes the connections.
      /// </summary>
      public quariren059( )
      {
         // A fresh context is built and its data store definitions are loaded into it before the
         // "Default" store is fetched from it on the next line.
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context and shares its connections, which stay open after cleanup.
      /// </summary>
      public quariren059( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The store is taken from the caller's context rather than from a new one, so this page
         // works inside the caller's data stores.
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty. Connections and the response buffer are handled by cleanup at the end of webExecute
      /// and getresponse, not here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the page for request aP0_SlcNro and copies AV150SlcNr back to the caller.
      /// </summary>
      public void execute( ref int aP0_SlcNro )
      {
         this.AV150SlcNr = aP0_SlcNro;
         // executePrivate goes through the full webExecute sequence, including initialize, which
         // resets every field of the instance for this run.
         executePrivate();
         aP0_SlcNro=this.AV150SlcNr;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combo object must exist before PA5A2 fills it with payment terms and names it. Both
         // webExecute and setparameters call this before anything else.
         dynavCdpcod = new GXCombobox();
      }

      protected void INITWEB( )
      {
         base.initpars();
         // Reset so that the checks in webExecute let PA5A2 and WS5A2 run. The field is private
         // and is only ever assigned 0 in this class.
         gxajaxcallmode = 0 ;
         // nGotPars is 0 on a normal request; getresponse sets it to 1. Posts also pass through
         // here, because the form action repeats the request number in the query string.
         if ( nGotPars == 0 )
         {
            // The first query-string parameter is the value that RenderHtmlOpenForm writes after
            // "?" in the form action, so GET and POST both supply it.
            gxfirstwebparm = GetNextPar( );
            // The parsed value is cast to int, which drops any fractional part of the parsed
            // number.
            AV150SlcNr = (int)(NumberUtil.Val( gxfirstwebparm, ""));
         }
      }

      /// <summary>
      /// Runs in this order: INITWEB reads the request number from the URL, PA5A2 prepares the
      /// controls, WS5A2 runs the start logic and the events, and WE5A2 renders or redirects.
      /// gxajaxcallmode and GxWebError are checked between the steps.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects runs before initialize, so the combo exists when PA5A2 fills it.
         // initialize then resets all other fields to their defaults for this request.
         createObjects();
         initialize();
         INITWEB( );
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            PA5A2( ) ;
            if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
            {
               // Today's date is later sent back in the _TODAY hidden field and stands in for an
               // unset stored quote date in E155A2.
               Gx_date = DateTimeUtil.Today( ) ;
               context.Gx_err = 0 ;
               // These four fields are display-only. STRUP5A0 disables them again.
               edtavSctnro_Enabled = 0 ;
               edtavSctdatcotacao_Enabled = 0 ;
               edtavDesrotulo_Enabled = 0 ;
               edtavVallinha_Enabled = 0 ;
               WS5A2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE5A2( ) ;
               }
            }
         }
         // Runs on every path through webExecute, including the early exits when a check above
         // fails, so the buffer is always flushed.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache") ;
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         // Form.Meta is 1-based. START5A2 adds the Generator, Version and Description entries that
         // this loop writes. Each name is written raw, and each content value goes through
         // SendWebValue.
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst++ )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue( idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText( idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
         // Written on every response, ahead of the form's own meta-equiv entries.
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         addContentType = true ;
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            // A Content-Type entry on the form sets the response type and suppresses the default
            // UTF-8 meta below. The name is lower-cased before the compare, so any casing matches.
            if ( String.CompareOrdinal(StringUtil.Lower( Form.Metaequiv.getItemValue( idxLst)).TrimEnd(' '), "content-type".TrimEnd(' ')) == 0 )
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText( idxLst)) ;
            }
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // This second pass writes every meta-equiv entry as a tag, including a Content-Type entry
         // that the first pass already applied to the response header.
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue( idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText( idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
         }
      }

      protected void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( "Dados da cotação") ;
         WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse. A direct request through webExecute leaves it
         // empty, so no BASE tag is written.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Writes the stylesheet and every Form.Jscriptsrc entry inside <head>. E155A2 has already
         // run by this time, so its configured script is included.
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
         // FormProcess is appended to the body tag below. It wires the load handler and the
         // keyboard handlers for the whole form.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"" ;
         /* Output Body */
         WriteHtmlText( "<body") ;
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( "").TrimEnd(' ')) != 0 )
         {
            WriteHtmlText( " background=\""+convertURL( "")+"\"") ;
         }
         // Form.Backcolor is white from initialize_properties unless E155A2 has replaced it with
         // the configured RGB value. E155A2 always runs before rendering starts.
         WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         skipLines( 1) ;
         // The request number goes into the form's query string, so INITWEB finds it again on
         // every post.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren059.aspx")+"?"+UrlEncode(""+AV150SlcNr)+"\">") ;
         /* Hidden fields */
         gx_hidden_field( "_EventName", "") ;
         // Each of the three event fields is written empty. Only the button scripts fill them, and
         // EVT5A2 does nothing when _EventName arrives empty.
         gx_hidden_field( "_EventGridId", "") ;
         gx_hidden_field( "_EventRowId", "") ;
      }

      protected void RenderHtmlCloseForm5A2( )
      {
         // STRUP5A0 reads nRC_Subfile1 back on the next post.
         gx_hidden_field( "nRC_Subfile1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile1), 4, 0, ",", ""))) ;
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL)) ;
         // _TODAY carries today's date as text with '/' separators.
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/")) ;
         // These four carry the stored gross price, value discount, percent and derived net price
         // from the last quote row E155A2 read, or 0 when it read none. They use lengths 11, 10, 5
         // and 11 with 2, 2, 1 and 2 decimals.
         gx_hidden_field( "SCTPREBRUT", StringUtil.LTrim( StringUtil.NToC( A473SctPre, 11, 2, ",", ""))) ;
         gx_hidden_field( "SCTVALDESC", StringUtil.LTrim( StringUtil.NToC( A475SctVal, 10, 2, ",", ""))) ;
         gx_hidden_field( "SCTPCTDESC", StringUtil.LTrim( StringUtil.NToC( A474SctPct, 5, 1, ",", ""))) ;
         gx_hidden_field( "SCTPRELIQU", StringUtil.LTrim( StringUtil.NToC( A454SctPre, 11, 2, ",", ""))) ;
         WriteHtmlTextNl( "</form>") ;
         // The scripts are written after </form>, so the focus call they contain refers to a form
         // that is already in the document.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The first call (wbLoad false) renders the page from its top. Later calls walk the same
      /// table chain with wbgen false. That writes nothing but still reaches the grid begin/end
      /// checks in wb_table3_14_5A2e.
      /// </summary>
      protected void WB5A0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            // The title goes inside this paragraph and its font tags, which are closed straight
            // after it.
            WriteHtmlText( "<P><FONT face=Arial><FONT size=+0><B>") ;
            /* Static Text */
            ClassString = "Title" ;
            StyleString = "" ;
            // With enabled 1, script code 0, no user code and no link, gx_start_js_anchor and
            // gx_end_js_anchor write nothing, so the title is a plain escaped span.
            gx_label_ctrl( lblTitalo_Internalname, 1, 1, 0, "Dados da cotação", "", "", 0, lblTitalo_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( "</B></FONT></FONT></P>") ;
            // This <P><FONT><B> is left open on purpose. wb_table1_5_5A2e closes it after the
            // button table.
            WriteHtmlText( "<P><FONT face=Arial><FONT size=+0><B>") ;
            wb_table1_5_5A2( true) ;
         }
         else
         {
            wb_table1_5_5A2( false) ;
         }
      }

      protected void wb_table1_5_5A2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</B></FONT></FONT></P>") ;
            WriteHtmlText( "<P><FONT face=Arial><FONT size=+0><B>") ;
            ClassString = "ErrorViewer" ;
            StyleString = "" ;
            // Messages added during this request, such as range errors, Enter results or the login
            // failure, are written here and then cleared by gx_msg_list2. DisplayMode is 1 from
            // initialize_properties, so they appear as a <menu> list, and bUseClasses is false, so
            // no error or warning spans are added.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false) ;
            WriteHtmlTextNl( "</P></B></FONT></FONT>") ;
            WriteHtmlText( "<P>&nbsp; ") ;
            // The outer table opened here holds the quote fields and the grid. Its cell stays open
            // until the grid is closed in wb_table3_14_5A2e.
            wb_table2_13_5A2( true) ;
         }
         else
         {
            wb_table2_13_5A2( false) ;
         }
      }

      protected void wb_table2_13_5A2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
         }
         // wbLoad is set at the very end of the chain, so the page body is rendered once per
         // response.
         wbLoad = true ;
      }

      /// <summary>
      /// The caller URL comes from the referer on GET and from the hidden field on POST.
      /// </summary>
      protected void START5A2( )
      {
         // These resets make the first WB5A0 call of this response render the page from its top
         // and leave the grid header and footer unarmed until RF5A2 arms them.
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         wbTemp = 0 ;
         // RenderHtmlHeaders writes these three entries as <meta name> tags.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Dados da cotação", 0) ;
         // The redirect target, the user-return flag and the handled flag are cleared, so only
         // events of this request can set them.
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST".TrimEnd(' ')) == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         // wbErr starts false. Only the range checks in STRUP5A0 set it, and a set wbErr keeps
         // EVT5A2 from dispatching.
         wbErr = false ;
         STRUP5A0( ) ;
      }

      protected void WS5A2( )
      {
         // START5A2 reads the posted values before EVT5A2 dispatches, so every event handler sees
         // what the supplier typed rather than the stored quote.
         START5A2( ) ;
         EVT5A2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event. It runs only on POST, with no redirect pending, no user
      /// return and no input error from STRUP5A0, so a rejected number never reaches Enter.
      /// </summary>
      protected void EVT5A2( )
      {
         if ( ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST".TrimEnd(' ')) == 0 ) && ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( context.wjLoc).TrimEnd(' ')) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            // The button scripts fill these hidden fields before submitting.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name dispatches nothing and leaves wbHandled at 0. WE5A2 then
            // re-renders the page with the posted values.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The posted name has the form "E" + name + ".". Example: "EENTER." becomes
               // "ENTER". Names are compared ordinally, so the strings below must match the button
               // event strings exactly, including case and accents.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), "E".TrimEnd(' ')) == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), ".".TrimEnd(' ')) == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     // "RFR" only runs dynload_actions, which is empty. The page is then redrawn
                     // by WE5A2 with the values just posted, without saving anything.
                     if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "RFR".TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                     }
                     else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "ENTER".TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        if ( ! wbErr )
                        {
                           Rfr0gs = false;
                           if ( ! Rfr0gs )
                           {
                              /* Execute user event: E115A2 */
                              E115A2 ();
                           }
                        }
                     }
                     else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "'NOVA COTAçãO'".TrimEnd(' ')) == 0 )
                     {
                        // 'Nova cotação' sets wjLoc in E125A2. WE5A2 then redirects instead of
                        // rendering the form.
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E125A2 */
                        E125A2 ();
                     }
                     else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "'DESCONECTAR'".TrimEnd(' ')) == 0 )
                     {
                        context.wbHandled = 1;
                        dynload_actions( ) ;
                        /* Execute user event: E135A2 */
                        E135A2 ();
                     }
                  }
                  else
                  {
                     // A name that does not end in "." is split here, but no handler runs for it.
                     sEvtType = StringUtil.Right( sEvt, 4);
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                  }
               }
               // Any non-empty event marks the request as handled.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Runs after the events. On a user return, the window is closed when sCallerURL is blank;
      /// otherwise the browser goes back to sCallerURL. A pending wjLoc, set by 'Nova cotação' and
      /// 'Desconectar', redirects. Otherwise Refresh renders the page and the form is closed.
      /// </summary>
      protected void WE5A2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( context.sCallerURL).TrimEnd(' ')) == 0 )
            {
               // This small page replaces all other output, so the method returns here without
               // writing the closing form.
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
               return  ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( context.wjLoc).TrimEnd(' ')) != 0 )
         {
            context.Redirect( context.wjLoc );
            // wjLoc is cleared after the redirect, so no later check in this request redirects
            // again.
            context.wjLoc = "";
         }
         else
         {
            Rfr0gs = true;
            Refresh( ) ;
            // Refresh can itself set a return or a redirect, so the same checks run again before
            // the form is closed.
            if ( context.nUserReturn == 1 )
            {
               if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( context.sCallerURL).TrimEnd(' ')) == 0 )
               {
                  WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  return  ;
               }
               else
               {
                  context.Redirect( context.sCallerURL );
               }
            }
            else if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( context.wjLoc).TrimEnd(' ')) != 0 )
            {
               context.Redirect( context.wjLoc );
               context.wjLoc = "";
            }
            else
            {
               // The closing hidden fields and scripts are written only on a normal render, after
               // all rows and the grid footer.
               RenderHtmlCloseForm5A2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. It fills the payment-terms combo from cursor 0
      /// and sets control names before anything is rendered or read.
      /// </summary>
      protected void PA5A2( )
      {
         if ( nDonePA == 0 )
         {
            lblTitalo_Name = "Titalo";
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            // The name matches the internal name that initialize_properties gives the combo, so
            // the posted value can be read back under the same name.
            dynavCdpcod.Name = "_CDPCOD";
            dynavCdpcod.Height = 1;
            dynavCdpcod.WebTags = "";
            /* Using cursor H005A2 */
            pr_default.execute(0);
            // One option is added per payment-terms row until the cursor reports status 101. With
            // no rows the combo has no options.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Codes are stored as Str(code, 3, 0), padded to three characters, e.g. 7 as "  7".
               // The combo compares values after LTrim, so the padding does not stop the current
               // code from being selected.
               dynavCdpcod.addItem(StringUtil.Str( (decimal)(H005A2_A468CdpCod[0]), 3, 0), H005A2_A470CdpDes[0], 0);
               pr_default.readNext(0);
            }
            // The cursor is closed right after its loop, so CloseOpenCursors has nothing left to
            // close.
            pr_default.close(0);
            lblTextblock4_Name = "Textblock4";
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            lblTextblock7_Name = "Textblock7";
            lblTextblock8_Name = "Textblock8";
            lblTextblock10_Name = "Textblock10";
            lblTextblock9_Name = "Textblock9";
            // Internal names must be set here, because STRUP5A0 reads the posted fields by these
            // names.
            initialize_properties( ) ;
            // The combo is the default focus target. E155A2 sets it again, and a rejected field in
            // STRUP5A0 overrides it.
            GX_FocusControl = dynavCdpcod_Internalname;
            // initialize resets nDonePA to 0, but getresponse does not call initialize. A second
            // getresponse on the same instance therefore skips this block and keeps the combo it
            // already filled.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes one grid row. It calls WB5A0 first. On the first row of a response, wbLoad is still
      /// false, so that call renders the whole page up to the grid header. Later calls walk the
      /// layout without writing anything.
      /// </summary>
      protected void sendrow_362( )
      {
         WB5A0( ) ;
         // The branch follows subSubfile1_Backcolorstyle, which initialize_properties sets to 0,
         // so on this page only the first branch is taken.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* Uniform color style */
            subSubfile1_Backstyle = 0;
            if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            /* Uniform color style */
            subSubfile1_Backstyle = 0;
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            /* Header color style */
            subSubfile1_Backstyle = 1;
            if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            /* Report style */
            subSubfile1_Backstyle = 1;
            // Even and odd rows differ only in their CSS class; both get white.
            if ( ( nGXsfl_36_idx % 2 ) == 0 )
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         sClassString = subSubfile1_Linesclass;
         // Only the uniform style 0 makes the row background transparent. Every other style leaves
         // the row style empty.
         sStyleString = (subSubfile1_Backcolorstyle==0 ? "background:transparent;" : "")+"";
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
         sStyleString = "" ;
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         // gxrow ties the cell's control to its grid row through the zero-padded index. For
         // example, the third row writes gxrow="0003".
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 34,'',36)\"" ;
         ClassString = "Attribute";
         StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // edtavDesrotulo_Enabled is 0 and the runtime-enabled argument is also 0, so
         // gx_single_line_edit2 writes no input. It writes a hidden field plus a span that keeps
         // the class "Attribute", because the theme flag argument is 1.
         gx_single_line_edit2( edtavDesrotulo_Internalname, StringUtil.RTrim( AV164DesRo), 14, 15, 1, 0, edtavDesrotulo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV164DesRo, "XXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(34);\"", 0, edtavDesrotulo_Jsonclick, "", 36, 1, 1, "'HLP_QuariRen059.htm'");
         WriteHtmlTextNl( "</td>") ;
         /* Subfile cell */
         sStyleString = "" ;
         WriteHtmlText( "<td valign=top align=\"LEFT\"") ;
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         WriteHtmlText( ">") ;
         TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 35,'',36)\"" ;
         ClassString = "Attribute";
         StyleString = (subSubfile1_Backstyle==0 ? "background:transparent;" : "")+"";
         ROClassString = ClassString;
         // Rendered the same read-only way as the label cell. The value is shown through a mask of
         // 152 X characters.
         gx_single_line_edit2( edtavVallinha_Internalname, StringUtil.RTrim( AV165ValLi), 79, 150, 1, 0, edtavVallinha_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV165ValLi, StringUtil.Replicate( "X", 152))), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(35);\"", 0, edtavVallinha_Jsonclick, "", 36, 1, 1, "'HLP_QuariRen059.htm'");
         WriteHtmlTextNl( "</td>") ;
         WriteHtmlTextNl( "</tr>") ;
         // Advances the row index after the row is written. The next row's control names use the
         // zero-padded index, e.g. row 12 gives "_DESROTULO_0012".
         nGXsfl_36_idx = (short)(nGXsfl_36_idx+1);
         sGXsfl_36_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_36_idx), 4, 0)), 4, "0");
         edtavDesrotulo_Internalname = "_DESROTULO_"+sGXsfl_36_idx;
         edtavVallinha_Internalname = "_VALLINHA_"+sGXsfl_36_idx;
         /* End function sendrow_362 */
      }

      protected void Refresh( )
      {
         RF5A2( ) ;
      }

      /// <summary>
      /// The order matters. wbStart = 36 arms the grid header, E145A2 writes the rows (its first
      /// row also renders the page), then wbEnd = 36 and WB5A0 close the grid. If E145A2 writes no
      /// row, that WB5A0 call renders the page, the header and the closing tags in one pass, and
      /// the grid stays empty.
      /// </summary>
      protected void RF5A2( )
      {
         wbStart = 36;
         // Row numbering restarts at 1 for each refresh, so control names start again at
         // _DESROTULO_0001 and _VALLINHA_0001.
         nGXsfl_36_idx = 1;
         sGXsfl_36_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_36_idx), 4, 0)), 4, "0");
         edtavDesrotulo_Internalname = "_DESROTULO_"+sGXsfl_36_idx;
         edtavVallinha_Internalname = "_VALLINHA_"+sGXsfl_36_idx;
         // Nothing is rendered when a redirect is pending or the user has returned.
         if ( ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( context.wjLoc).TrimEnd(' ')) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E145A2 */
            E145A2 ();
            // wbEnd is armed only after E145A2 has written every row. The WB5A0 call that follows
            // therefore reaches the footer branch in wb_table3_14_5A2e and closes the grid.
            wbEnd = 36;
            WB5A0( ) ;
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
      /// Runs on every request, before any event. E155A2 runs first and loads the stored quote. On
      /// POST the posted fields are read afterwards, so what the supplier typed replaces the stored
      /// prices, percent and date. AV152SctNr and AV154Login keep what E155A2 found.
      /// </summary>
      protected void STRUP5A0( )
      {
         /* Before Start, stand alone formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
         edtavSctnro_Enabled = 0 ;
         edtavSctdatcotacao_Enabled = 0 ;
         edtavDesrotulo_Enabled = 0 ;
         edtavVallinha_Enabled = 0 ;
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: E155A2 */
         E155A2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST".TrimEnd(' ')) == 0 )
         {
            /* Read saved values. */
            nRC_Subfile1 = (short)(NumberUtil.CToN( cgiGet( "nRC_Subfile1"), "", ""));
            // The caller URL round-trips through a hidden field, so the page keeps the referer of
            // its first GET across its own posts. This decoded value replaces the raw one START5A2
            // read.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            /* Read variables values. */
            dynavCdpcod.Name = dynavCdpcod_Internalname ;
            // The posted selection is kept on the combo object. When the page renders,
            // wb_table3_14_5A2 overwrites CurrentValue from AV153CdpCo.
            dynavCdpcod.CurrentValue = cgiGet( dynavCdpcod_Internalname);
            // Combo option values are written trimmed (type "int"), so the posted code parses
            // directly, e.g. "7".
            AV153CdpCo = (short)(NumberUtil.Val( cgiGet( dynavCdpcod_Internalname), "."));
            // The gross price must lie between 0 and 9999999999/100 = 99,999,999.99. Out of range
            // adds the "badnum" message, moves focus here, zeroes the variable and sets wbErr.
            // wbErr stops EVT5A2 from running Enter. The other fields are still read, so every bad
            // field adds its own message and focus ends on the last bad one.
            if ( ( NumberUtil.CToN( cgiGet( edtavSctprebrutounitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSctprebrutounitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L/ (decimal)(100) )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavSctprebrutounitario_Internalname;
               wbErr = true;
               // The zero only changes what is redisplayed: the rejected field comes back as 0.00,
               // since wbErr keeps EVT5A2 from calling E115A2.
               AV159SctPr = 0;
            }
            else
            {
               AV159SctPr = NumberUtil.CToN( cgiGet( edtavSctprebrutounitario_Internalname), ",", ".");
            }
            // The percent must lie between 0 and 9999/10 = 999.9. The tighter 0..90 rule is
            // checked in E115A2.
            if ( ( NumberUtil.CToN( cgiGet( edtavSctpctdesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSctpctdesconto_Internalname), ",", ".") > Convert.ToDecimal( 9999/ (decimal)(10) )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavSctpctdesconto_Internalname;
               wbErr = true;
               // Like the gross price, a rejected percent is redisplayed as 0.0, and Enter does
               // not run on this post.
               AV160SctPc = 0;
            }
            else
            {
               AV160SctPc = NumberUtil.CToN( cgiGet( edtavSctpctdesconto_Internalname), ",", ".");
            }
            // The value discount must lie between 0 and 999999999/100 = 9,999,999.99, one integer
            // digit fewer than the prices.
            if ( ( NumberUtil.CToN( cgiGet( edtavSctvaldesconto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSctvaldesconto_Internalname), ",", ".") > Convert.ToDecimal( 999999999L/ (decimal)(100) )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavSctvaldesconto_Internalname;
               wbErr = true;
               // A rejected value discount is redisplayed as 0.00. Its message is added after any
               // message for the gross price or the percent.
               AV161SctVa = 0;
            }
            else
            {
               AV161SctVa = NumberUtil.CToN( cgiGet( edtavSctvaldesconto_Internalname), ",", ".");
            }
            // The net price has the same range as the gross price: 0 to 99,999,999.99.
            if ( ( NumberUtil.CToN( cgiGet( edtavSctpreliquidounitario_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavSctpreliquidounitario_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L/ (decimal)(100) )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavSctpreliquidounitario_Internalname;
               wbErr = true;
               // A rejected net price is checked last, so when several fields are bad, the focus
               // ends on this one.
               AV162SctPr = 0;
            }
            else
            {
               AV162SctPr = NumberUtil.CToN( cgiGet( edtavSctpreliquidounitario_Internalname), ",", ".");
            }
            // The date control is rendered disabled, so this value comes from the hidden field
            // that gx_single_line_edit2 writes for disabled controls, not from a text box.
            AV163SctDa = DateTimeUtil.CToD( cgiGet( edtavSctdatcotacao_Internalname), 2);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: E115A2 */
         E115A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter routine. The checks run in a fixed order, and each one runs only while AV158TemEr is
      /// still "N". Only the first failing rule sets Gx_msg, and the quote is saved only when every
      /// rule passes. Reordering the checks changes which message the supplier sees.
      /// </summary>
      protected void E115A2( )
      {
         /* Enter Routine */
         AV158TemEr = "N";
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // AV152SctNr is never read from the posted form. E155A2 resets it to 0 on every
            // request and sets it from the quote cursor, so a supplier with no matching quote row
            // stops here.
            if ( 0 == AV152SctNr )
            {
               AV158TemEr = "S";
               Gx_msg = "Sem identificação da cotação";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // A gross price of exactly 0 is refused. Negative prices never get here, because
            // STRUP5A0 blocks them and EVT5A2 then skips Enter.
            if ( Convert.ToDecimal( 0 ) == AV159SctPr )
            {
               AV158TemEr = "S";
               Gx_msg = "Informe o preço unitário bruto";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // Percent and value discount exclude each other. Both zero is allowed and means no
            // discount; the net price must then equal the gross price.
            if ( ( Convert.ToDecimal( 0 ) != AV160SctPc ) && ( Convert.ToDecimal( 0 ) != AV161SctVa ) )
            {
               // Example: 10% together with 5.00 is refused, even when the typed net price matches
               // one of the two computations.
               AV158TemEr = "S";
               Gx_msg = "Informe ou percentual de desconto ou valor de desconto, mas não ambos";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // STRUP5A0 accepts up to 999.9 in the field, but a quote is saved only with a percent
            // between 0 and 90. A negative value never gets this far, because STRUP5A0 already
            // rejects it and blocks the event.
            if ( ( AV160SctPc < Convert.ToDecimal( 0 ) ) || ( AV160SctPc > Convert.ToDecimal( 90 ) ) )
            {
               // Example: 90.0 passes, while 90.1 is refused with this message.
               AV158TemEr = "S";
               Gx_msg = "Percentual de desconto incorreto";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // A value discount equal to the gross price passes this test, but it yields a computed
            // net of 0, and the next check rejects a zero net price. In effect the value discount
            // must be lower than the gross price.
            if ( ( AV161SctVa < Convert.ToDecimal( 0 ) ) || ( AV161SctVa > AV159SctPr ) )
            {
               // Example: a gross price of 50.00 with a value discount of 60.00 is refused here.
               AV158TemEr = "S";
               Gx_msg = "Valor do desconto incorreto";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // Checked before the computed comparison, so an empty or zero net price gets its own
            // message rather than "Preço unitário líquido incorreto".
            if ( Convert.ToDecimal( 0 ) == AV162SctPr )
            {
               AV158TemEr = "S";
               Gx_msg = "Informe o preço unitário líquido";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // The percent path is taken whenever the percent is above 0. Otherwise the value
            // discount is subtracted, and it is 0 when there is no discount. Example: gross 100.00
            // at 12.5% gives 100.00 - 12.50 = 87.50. Gross 33.33 at 10% gives 33.33 - 3.333 =
            // 29.997, rounded to 30.00.
            if ( Convert.ToDecimal( 0 ) < AV160SctPc )
            {
               AV166PreLi = (decimal)(NumberUtil.Round( AV159SctPr-((AV159SctPr*AV160SctPc)/ (decimal)(100)), 2));
            }
            else
            {
               // No rounding on this path. Example: 250.00 - 15.50 = 234.50.
               AV166PreLi = AV159SctPr-AV161SctVa;
            }
            // The net price typed by the supplier must equal the computed one exactly. A typed
            // 29.99 against a computed 30.00 is rejected.
            if ( AV162SctPr != AV166PreLi )
            {
               AV158TemEr = "S";
               Gx_msg = "Preço unitário líquido incorreto";
            }
         }
         if ( String.CompareOrdinal(AV158TemEr.TrimEnd(' '), "N".TrimEnd(' ')) == 0 )
         {
            // Reached only when every rule above has passed. The arguments go by ref in this
            // order: request, quote, payment terms, date, gross price, percent, value discount.
            new paqp026(context ).execute( ref  AV150SlcNr, ref  AV152SctNr, ref  AV153CdpCo, ref  AV163SctDa, ref  AV159SctPr, ref  AV160SctPc, ref  AV161SctVa) ;
            // The message is shown in the message area at the top of the page on the render that
            // follows in WE5A2.
            GX_msglist.addItem("Cotação gravada com sucesso.");
         }
         else
         {
            // Only the message of the first failing rule is shown.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E155A2 */
         E155A2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. STRUP5A0 calls it on every request, before the posted values are read. It
      /// sets the page colour and an extra script from configuration and finds the logged-in
      /// supplier. When that succeeds, it also loads the supplier's quote for request AV150SlcNr.
      /// </summary>
      protected void E155A2( )
      {
         /* Start Routine */
         /* Using cursor H005A3 */
         pr_default.execute(1);
         // Only the first configuration row is used.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A526CfgCod = H005A3_A526CfgCod[0];
            A22CfgValC = H005A3_A22CfgValC[0];
            n22CfgValC = H005A3_n22CfgValC[0];
            AV157CfgVa = A22CfgValC;
            /* Exit For each command. */
            break;
         }
         pr_default.close(1);
         // AV157CfgVa is read by fixed positions. Characters 1-3, 5-7 and 9-11 are red, green and
         // blue, and up to 28 characters from position 13 name a script. Example: "200 220 240
         // x.js" gives RGB(200, 220, 240) and the script "x.js".
         AV137Cor_R = (short)(NumberUtil.Val( StringUtil.Substring( AV157CfgVa, 1, 3), "."));
         AV136Cor_G = (short)(NumberUtil.Val( StringUtil.Substring( AV157CfgVa, 5, 3), "."));
         AV151Cor_B = (short)(NumberUtil.Val( StringUtil.Substring( AV157CfgVa, 9, 3), "."));
         // This overrides the white default from initialize_properties. The body tag written in
         // RenderHtmlOpenForm uses the result.
         Form.Backcolor = GXUtil.RGB( AV137Cor_R, AV136Cor_G, AV151Cor_B);
         AV167NomeJ = StringUtil.Substring( AV157CfgVa, 13, 28);
         // The script is added before any HTML is written, so define_styles emits it in the page
         // head.
         Form.Jscriptsrc.Add(AV167NomeJ);
         // AV155ForCo comes back by ref. A value of 0 takes the "Falha na validação dos dados."
         // branch, and AV154Login becomes "N".
         new paqp023(context ).execute( ref  AV155ForCo) ;
         if ( 0 != AV155ForCo )
         {
            /* Using cursor H005A4 */
            pr_default.execute(2, new Object[] {AV155ForCo});
            // Only the first supplier row is read. AV154Login becomes "S" only when a row is
            // found, so a non-zero code with no supplier row also leaves the page without a login.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A220ForCod = H005A4_A220ForCod[0];
               A205ForNom = H005A4_A205ForNom[0];
               n205ForNom = H005A4_n205ForNom[0];
               A206ForNom = H005A4_A206ForNom[0];
               n206ForNom = H005A4_n206ForNom[0];
               // The name kept comes from A206ForNom. A205ForNom is read into its own field on the
               // line before.
               AV156ForNo = A206ForNom;
               AV154Login = "S";
               /* Exit For each command. */
               break;
            }
            // The cursor is closed after the loop, whether or not a row was found.
            pr_default.close(2);
         }
         else
         {
            // The message goes to the message list and is shown at the top of the rendered page.
            GX_msglist.addItem("Falha na validação dos dados.");
            AV156ForNo = "Não conectado";
            AV154Login = "N";
         }
         // STRUP5A0 runs this before it checks the posted numbers, so a field it rejects
         // afterwards takes the focus instead.
         GX_FocusControl = dynavCdpcod_Internalname;
         if ( String.CompareOrdinal(AV154Login.TrimEnd(' '), "S".TrimEnd(' ')) == 0 )
         {
            // These are reset before the lookup, so that without a quote row AV152SctNr stays 0
            // and Enter refuses to save.
            AV152SctNr = 0;
            AV160SctPc = 0;
            AV159SctPr = 0;
            AV161SctVa = 0;
            AV162SctPr = 0;
            /* Using cursor H005A5 */
            pr_default.execute(3, new Object[] {AV150SlcNr, AV155ForCo});
            // The loop does not stop after the first row. If several rows match, the last one read
            // supplies the values.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A447SlcInd = H005A5_A447SlcInd[0];
               n447SlcInd = H005A5_n447SlcInd[0];
               A446SlcInd = H005A5_A446SlcInd[0];
               n446SlcInd = H005A5_n446SlcInd[0];
               A453SctCod = H005A5_A453SctCod[0];
               n453SctCod = H005A5_n453SctCod[0];
               A449SlcNro = H005A5_A449SlcNro[0];
               A472SctDat = H005A5_A472SctDat[0];
               n472SctDat = H005A5_n472SctDat[0];
               A452SctNro = H005A5_A452SctNro[0];
               A474SctPct = H005A5_A474SctPct[0];
               n474SctPct = H005A5_n474SctPct[0];
               A473SctPre = H005A5_A473SctPre[0];
               n473SctPre = H005A5_n473SctPre[0];
               A475SctVal = H005A5_A475SctVal[0];
               n475SctVal = H005A5_n475SctVal[0];
               A447SlcInd = H005A5_A447SlcInd[0];
               n447SlcInd = H005A5_n447SlcInd[0];
               A446SlcInd = H005A5_A446SlcInd[0];
               n446SlcInd = H005A5_n446SlcInd[0];
               // Derives the net price from the stored quote. A value discount above 0 wins here;
               // otherwise the percent applies. Example: 200.00 at 7.5% gives 200.00 * 92.5 / 100
               // = 185.00. For a quote with only one kind of discount, this equals what E115A2
               // computes from the same inputs.
               if ( A475SctVal > Convert.ToDecimal( 0 ) )
               {
                  A454SctPre = A473SctPre-A475SctVal;
               }
               else
               {
                  A454SctPre = (decimal)(NumberUtil.Round( A473SctPre*((100-A474SctPct)/ (decimal)(100)), 2));
               }
               AV152SctNr = A452SctNro;
               // A DateTime.MinValue date is treated as unset and replaced by today's date.
               if ( DateTime.MinValue == A472SctDat )
               {
                  AV163SctDa = Gx_date;
               }
               else
               {
                  AV163SctDa = A472SctDat;
               }
               AV160SctPc = A474SctPct;
               AV159SctPr = A473SctPre;
               AV161SctVa = A475SctVal;
               AV162SctPr = A454SctPre;
               // The next row is read until the status reaches 101, so every matching row passes
               // through the assignments above.
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         AV163SctDa = Gx_date;
      }

      protected void E125A2( )
      {
         /* 'Nova Cotação' Routine */
         context.wjLoc = formatLink("quariren058.aspx") ;
      }

      /// <summary>
      /// Logout runs before the redirect target is set. Both this button and 'Nova cotação' lead to
      /// quariren058.aspx.
      /// </summary>
      protected void E135A2( )
      {
         /* 'Desconectar' Routine */
         new paqp025(context ).execute() ;
         context.wjLoc = formatLink("quariren058.aspx") ;
      }

      /// <summary>
      /// Load routine that writes the grid rows describing the request. Each sendrow_362 call emits
      /// one row from the current AV164DesRo / AV165ValLi pair, so both must be set before the
      /// call.
      /// </summary>
      private void E145A2( )
      {
         /* Load Routine */
         if ( ( String.CompareOrdinal(AV154Login.TrimEnd(' '), "S".TrimEnd(' ')) == 0 ) || ( AV152SctNr > 0 ) )
         {
            /* Using cursor H005A6 */
            pr_default.execute(4, new Object[] {AV150SlcNr});
            // Only the first row of the request cursor is used.
            while ( (pr_default.getStatus(4) != 101) )
            {
               A449SlcNro = H005A6_A449SlcNro[0];
               A427SlcDat = H005A6_A427SlcDat[0];
               n427SlcDat = H005A6_n427SlcDat[0];
               A442SlcNro = H005A6_A442SlcNro[0];
               n442SlcNro = H005A6_n442SlcNro[0];
               A936SlcDsc = H005A6_A936SlcDsc[0];
               n936SlcDsc = H005A6_n936SlcDsc[0];
               A433SlcQtd = H005A6_A433SlcQtd[0];
               n433SlcQtd = H005A6_n433SlcQtd[0];
               A439SlcQua = H005A6_A439SlcQua[0];
               n439SlcQua = H005A6_n439SlcQua[0];
               A936SlcDsc = H005A6_A936SlcDsc[0];
               n936SlcDsc = H005A6_n936SlcDsc[0];
               AV164DesRo = "Data da SC";
               // The request date is formatted through the mask 99/99/9999.
               AV165ValLi = StringUtil.Format( A427SlcDat, "99/99/9999");
               // Each sendrow_362 call uses the current label and value pair and advances the row
               // index, so the order of these blocks is the order of rows on the page.
               sendrow_362( ) ;
               AV164DesRo = "Tipo material";
               // Only the description output, AV174TidDe, is shown in the row. The code output
               // stays in AV173TidCo.
               new paqp032(context ).execute(  A442SlcNro, out  AV173TidCo, out  AV174TidDe) ;
               AV165ValLi = AV174TidDe;
               sendrow_362( ) ;
               AV168ParTi = "M";
               // AV169NomAu comes back as an out value and decides whether the next row is
               // written.
               new garnorex308(context ).execute(  A442SlcNro,  AV168ParTi, out  AV169NomAu) ;
               // The author row is written only when garnorex308 returns a non-blank name.
               if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV169NomAu).TrimEnd(' ')) != 0 )
               {
                  AV164DesRo = "Autor";
                  AV165ValLi = AV169NomAu;
                  sendrow_362( ) ;
               }
               AV164DesRo = "Título";
               AV165ValLi = A936SlcDsc;
               sendrow_362( ) ;
               AV164DesRo = "Imprenta";
               // GXt_char8 and GXt_char7 go to pmap023 by ref, so they are set again before every
               // call instead of reusing what the previous call left in them. AV170ValCo holds
               // each call's result in turn.
               GXt_char8 = "260";
               GXt_char7 = "a";
               new pmap023(context ).execute( ref  A442SlcNro, ref  GXt_char8, ref  GXt_char7, out  AV170ValCo, out  AV171DisTi, out  AV172ScdCo) ;
               // The three parts are joined as "A: B, C". The punctuation is added even when a
               // part is blank: a blank B gives "A: , C".
               AV165ValLi = StringUtil.Trim( AV170ValCo)+":";
               GXt_char8 = "260";
               GXt_char7 = "b";
               new pmap023(context ).execute( ref  A442SlcNro, ref  GXt_char8, ref  GXt_char7, out  AV170ValCo, out  AV171DisTi, out  AV172ScdCo) ;
               AV165ValLi = StringUtil.Trim( AV165ValLi)+" "+StringUtil.Trim( AV170ValCo)+",";
               GXt_char8 = "260";
               GXt_char7 = "c";
               new pmap023(context ).execute( ref  A442SlcNro, ref  GXt_char8, ref  GXt_char7, out  AV170ValCo, out  AV171DisTi, out  AV172ScdCo) ;
               AV165ValLi = StringUtil.Trim( AV165ValLi)+" "+StringUtil.Trim( AV170ValCo);
               sendrow_362( ) ;
               GXt_char8 = "250";
               GXt_char7 = "a";
               new pmap023(context ).execute( ref  A442SlcNro, ref  GXt_char8, ref  GXt_char7, out  AV170ValCo, out  AV171DisTi, out  AV172ScdCo) ;
               // The edition row is written only for a non-blank value.
               if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( AV170ValCo).TrimEnd(' ')) != 0 )
               {
                  AV164DesRo = "Edição";
                  AV165ValLi = AV170ValCo;
                  sendrow_362( ) ;
               }
               AV164DesRo = "Qtd. exemplares";
               // Singular "volume" is used only when the count is exactly 1; 0 and counts above 1
               // use "volumes". Example: 3 copies of 2 volumes give "3 (Cada exemplar possui 2
               // volumes)".
               if ( A433SlcQtd == 1 )
               {
                  AV165ValLi = StringUtil.Trim( StringUtil.Str( (decimal)(A439SlcQua), 6, 0))+" (Cada exemplar possui "+StringUtil.Trim( StringUtil.Str( (decimal)(A433SlcQtd), 3, 0))+" volume)";
               }
               else
               {
                  AV165ValLi = StringUtil.Trim( StringUtil.Str( (decimal)(A439SlcQua), 6, 0))+" (Cada exemplar possui "+StringUtil.Trim( StringUtil.Str( (decimal)(A433SlcQtd), 3, 0))+" volumes)";
               }
               // A request therefore gives between five and seven rows. Date, type, title, imprint
               // and quantity are always written, and author and edition only when they are not
               // blank.
               sendrow_362( ) ;
               /* Exit For each command. */
               break;
            }
            // The cursor is closed after the break, so only one request row is ever turned into
            // grid rows.
            pr_default.close(4);
         }
         else
         {
            AV164DesRo = "Erro";
            AV165ValLi = "";
            // The error row has an empty value column and is the only row written in this case.
            sendrow_362( ) ;
         }
      }

      protected void wb_table2_13_5A2( bool wbgen )
      {
         if ( wbgen )
         {
            // The outer layout table. Its single cell holds the quote-field table and then the
            // grid, which wb_table3_14_5A2e closes.
            WriteHtmlText( "<table") ;
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( tbltbl13_Internalname).TrimEnd(' ')) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl13_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\""+"Table"+"\"") ;
            // StringUtil.Str(2, 10, 0) right-aligns 2 in ten characters, and LTrim removes the
            // padding, which gives cellpadding="2".
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            WriteHtmlText(" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 3, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            wb_table3_14_5A2( true) ;
         }
         else
         {
            wb_table3_14_5A2( false) ;
         }
      }

      protected void wb_table3_14_5A2e( bool wbgen )
      {
         if ( wbgen )
         {
            // After the quote-field table, this adds the decorative text, the instruction line and
            // an open <P> into which the grid table is written.
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "¨ ¨ ¨ ", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TBTopMenu" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Caro fornecedor: Informe os dados da cotação e clique em Confirmar", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD></TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlTextNl( "<P>&nbsp;</P>") ;
            WriteHtmlText( "<P>") ;
         }
         // wbStart == 36 means the grid header is still to be written. Setting it to -1 makes the
         // header appear only once per response.
         if ( wbStart == 36 )
         {
            wbStart = -1;
            if ( subSubfile1_Backcolorstyle == 0 )
            {
               /* Uniform color style */
               subSubfile1_Backstyle = 0;
               if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 1 )
            {
               /* Uniform color style */
               subSubfile1_Backstyle = 0;
               subSubfile1_Backcolor = subSubfile1_Allbackcolor;
               if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
               }
            }
            else if ( subSubfile1_Backcolorstyle == 2 )
            {
               /* Header color style */
               subSubfile1_Backstyle = 1;
               if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
               subSubfile1_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subSubfile1_Backcolorstyle == 3 )
            {
               /* Report style */
               subSubfile1_Backstyle = 1;
               if ( ( nGXsfl_36_idx % 2 ) == 0 )
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Even";
                  }
               }
               else
               {
                  subSubfile1_Backcolor = (int)(0xFFFFFF);
                  if ( String.CompareOrdinal(subSubfile1_Class.TrimEnd(' '), "".TrimEnd(' ')) != 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Odd";
                  }
               }
            }
            // The grid table carries the SUBFILE1 internal name as its id.
            WriteHtmlText( "<table id=\""+subSubfile1_Internalname+"\"") ;
            sStyleString = "" ;
            WriteHtmlText( " class=\""+"Grid"+"\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText(" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
            if ( ( String.CompareOrdinal("all".TrimEnd(' '), "".TrimEnd(' ')) != 0 ) && ( String.CompareOrdinal("all".TrimEnd(' '), "none".TrimEnd(' ')) != 0 ) )
            {
               WriteHtmlText( " rules=\""+"all"+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlTextNl( ">") ;
            /* Subfile titles */
            WriteHtmlText( "<tr") ;
            WriteHtmlTextNl( ">") ;
            // With the defaults from initialize_properties (style 0, class "Grid"), the header
            // cells get class "GridTitle" and a transparent background.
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
            sStyleString = ""+(subSubfile1_Titlebackstyle==0 ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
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
            // The two header cells label the columns that sendrow_362 fills: the row label and its
            // value.
            SendWebValue( "Campo") ;
            WriteHtmlTextNl( "</th>") ;
            sStyleString = ""+(subSubfile1_Titlebackstyle==0 ? "background:transparent;" : "")+"";
            sClassString = subSubfile1_Linesclass;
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
         // Only RF5A2 sets wbEnd to 36, after all rows are written. The saved row count is the
         // next index minus one: 7 rows leave the index at 8 and give 7.
         if ( wbEnd == 36 )
         {
            // Reset so the footer block runs once per response, even though WB5A0 may be called
            // again.
            wbEnd = 0;
            nRC_Subfile1 = (short)(nGXsfl_36_idx-1);
            WriteHtmlText( "</table>") ;
            WriteHtmlText( "</P></TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            // wb_table2_13_5A2e closes the outer paragraph and sets wbLoad, which marks the page
            // as rendered.
            wb_table2_13_5A2e( true) ;
         }
         else
         {
            wb_table2_13_5A2e( false) ;
         }
      }

      protected void wb_table3_14_5A2( bool wbgen )
      {
         if ( wbgen )
         {
            // The quote-field table has one label cell and one control cell per row, in the order
            // request, quote, payment terms, gross, percent, value discount, net and date.
            WriteHtmlText( "<table") ;
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( tbltbl14_Internalname).TrimEnd(' ')) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl14_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\""+"TableTransparente"+"\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText(" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 0, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Número da SC", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The request number is display-only. Enabled 0 and runtime-enabled 0 give a hidden
            // field and a span, and STRUP5A0 never reads _SLCNRO back. The number travels in the
            // form's query string instead.
            gx_single_line_edit2( edtavSlcnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV150SlcNr), 6, 0, ",", "")), 6, 6, 1, 0, 0, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV150SlcNr), "ZZZZZ9"), "", 0, edtavSlcnro_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Número da cotação", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 18,'',36)\"" ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // Display-only like the request number, with a two-position value and the mask "Z9".
            gx_single_line_edit2( edtavSctnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV152SctNr), 2, 0, ",", "")), 2, 2, 1, 0, edtavSctnro_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV152SctNr), "Z9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\"", 0, edtavSctnro_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Condição de pagamento", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 20,'',36)\"" ;
            // The current code is written with the same three-character padding as the option
            // values.
            dynavCdpcod.CurrentValue = StringUtil.Str( (decimal)(AV153CdpCo), 3, 0);
            // nRows 1 writes size=1, a single-line drop-down. nFormat 2 writes the option texts
            // raw through WriteHtmlText.
            gx_combobox_ctrl( dynavCdpcod, dynavCdpcod_Internalname, StringUtil.Str( (decimal)(AV153CdpCo), 3, 0), "int", 1, 1, 1, 2, StyleString, ClassString, "", 0, dynavCdpcod_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(20);\"", "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Preço unitário bruto", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 22,'',36)\"" ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // Enabled 1 gives a visible text input. The value is written with 2 decimals, and
            // onBlur calls valid_decimal with 2 decimals in the browser before the range check in
            // STRUP5A0.
            gx_single_line_edit2( edtavSctprebrutounitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV159SctPr, 13, 2, ",", "")), 13, 13, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV159SctPr, "ZZ,ZZZ,ZZ9.99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_decimal( this,'.',',','2');;GXOnBlur(22);\"", 0, edtavSctprebrutounitario_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "% Desconto", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 24,'',36)\"" ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The percent input allows 5 positions with 1 decimal, matching the 0 to 999.9 range
            // checked in STRUP5A0.
            gx_single_line_edit2( edtavSctpctdesconto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV160SctPc, 5, 1, ",", "")), 5, 5, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV160SctPc, "ZZ9.9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_decimal( this,'.',',','1');;GXOnBlur(24);\"", 0, edtavSctpctdesconto_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Valor desconto", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 26,'',36)\"" ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // The value-discount input is one position shorter than the price inputs, in line with
            // its smaller server range.
            gx_single_line_edit2( edtavSctvaldesconto_Internalname, StringUtil.LTrim( StringUtil.NToC( AV161SctVa, 12, 2, ",", "")), 12, 12, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV161SctVa, "Z,ZZZ,ZZ9.99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_decimal( this,'.',',','2');;GXOnBlur(26);\"", 0, edtavSctvaldesconto_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Preço unitário líquido", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 28,'',36)\"" ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // Written like the gross price field, with 13 positions and 2 decimals. E115A2
            // compares what is typed here with the computed net price.
            gx_single_line_edit2( edtavSctpreliquidounitario_Internalname, StringUtil.LTrim( StringUtil.NToC( AV162SctPr, 13, 2, ",", "")), 13, 13, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV162SctPr, "ZZ,ZZZ,ZZ9.99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_decimal( this,'.',',','2');;GXOnBlur(28);\"", 0, edtavSctpreliquidounitario_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Static Text */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Data da cotação", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen059.htm'") ;
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_36_idx+"\" onFocus=\"gxonfocus2(this, 30,'',36)\"" ;
            /* Single line edit */
            ClassString = "Attribute";
            StyleString = "";
            // edtavSctdatcotacao_Enabled is 0 from webExecute and STRUP5A0, so the calendar
            // wrapper and scripts are not written, and the date shows as a span with a hidden
            // field.
            if ( edtavSctdatcotacao_Enabled == 1 )
            {
               WriteHtmlText( "<table id=\""+edtavSctdatcotacao_Internalname+"_dp_container"+"\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            }
            gx_single_line_edit2( edtavSctdatcotacao_Internalname, StringUtil.Format( AV163SctDa, "99/99/9999"), 10, 10, 1, 0, edtavSctdatcotacao_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV163SctDa, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(30);\"", 0, edtavSctdatcotacao_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen059.htm'");
            if ( edtavSctdatcotacao_Enabled == 1 )
            {
               WriteHtmlTextNl( "</td><td>") ;
               WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavSctdatcotacao_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
               WriteHtmlTextNl( "</td></tr></table>") ;
               // gxCalCtrlInc is reset only by initialize, so the calendar scripts are included at
               // most once per instance.
               if ( gxCalCtrlInc == 0 )
               {
                  gxCalCtrlInc = 1;
                  WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
                  WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
                  WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
               }
               WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
               WriteHtmlText( "Calendar.setup( {inputField:\""+edtavSctdatcotacao_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\","+"button:\""+edtavSctdatcotacao_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavSctdatcotacao_Internalname+",");
               WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
               WriteHtmlText( "function dateChanged_"+edtavSctdatcotacao_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
               if ( edtavSctdatcotacao_Enabled == 1 )
               {
                  WriteHtmlText( " document.getElementById(\""+edtavSctdatcotacao_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();") ;
               }
               else
               {
                  WriteHtmlText( "calendar.parseDate( document.forms[0]."+edtavSctdatcotacao_Internalname+".value);calendar.callCloseHandler();") ;
               }
               WriteHtmlText( "}}") ;
               WriteHtmlTextNl( "gxAttachCtrl(\"_SCTDATCOTACAO_dp_trigger\",{prefix:\"_\",grid:\"36\",wc:\"\",controls:[30]});") ;
               WriteHtmlTextNl( "</script>") ;
            }
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_14_5A2e( true) ;
         }
         else
         {
            wb_table3_14_5A2e( false) ;
         }
      }

      protected void wb_table1_5_5A2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( tbltbl5_Internalname).TrimEnd(' ')) != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl5_Internalname+"\"") ;
            }
            sStyleString = "" ;
            WriteHtmlText( " class=\""+"Table"+"\"") ;
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( 1, 10, 0))+"\"") ;
            WriteHtmlText(" cellspacing=\""+StringUtil.LTrim( StringUtil.Str( 2, 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            // At render time nGXsfl_36_idx is still 1, because WB5A0 runs at the start of the
            // first sendrow_362 call, or from RF5A2 before any row when there are none.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',36)\"" ;
            /* Button */
            ClassString = "BtnEnter";
            StyleString = "";
            // The event string "EENTER." must match what EVT5A2 reduces to "ENTER".
            gx_button_ctrl2( 1, bttButton1_Internalname, "Confirmar", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(36), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_36_idx), 4, 0)+");", "", "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',36)\"" ;
            /* Button */
            ClassString = "BtnEnter";
            StyleString = "";
            // The quotes are escaped for the script. The name arrives as "E'NOVA COTAçãO'." and
            // must match the string in EVT5A2 exactly.
            gx_button_ctrl2( 1, bttButton2_Internalname, "Nova cotação", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'NOVA COTAçãO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(36), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_36_idx), 4, 0)+");", "", "'HLP_QuariRen059.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 8,'',36)\"" ;
            /* Button */
            ClassString = "BtnEnter";
            StyleString = "";
            // Built like the other two buttons. Its event string reaches EVT5A2 as 'DESCONECTAR'
            // and runs E135A2.
            gx_button_ctrl2( 1, bttButton3_Internalname, "Desconectar", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'DESCONECTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(36), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_36_idx), 4, 0)+");", "", "'HLP_QuariRen059.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_5_5A2e( true) ;
         }
         else
         {
            wb_table1_5_5A2e( false) ;
         }
      }

      /// <summary>
      /// Takes the request number from obj[0] instead of the URL.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // Convert.ToInt32 throws for a value that cannot be converted, such as a non-numeric
         // string.
         AV150SlcNr = Convert.ToInt32(obj[0]);
      }

      /// <summary>
      /// Swaps in a local message list while rendering and restores the caller's list afterwards.
      /// It returns "" because the output goes to the response.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // This runs the same PA/WS/WE sequence as webExecute but without createObjects,
         // initialize and INITWEB. setparameters must have run first to create the combo, reset
         // the state and set the request number.
         PA5A2( ) ;
         WS5A2( ) ;
         WE5A2( ) ;
         cleanup();
         // The caller's message list is restored, so messages from this page stay in LclMsgLst.
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The stylesheet is written before any script, so the configured script from E155A2
         // follows it in the head.
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         // Jscriptsrc is 1-based. It includes the script that E155A2 added.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         // This defines the text of the client-side message for a badly formatted number.
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         // The focus goes to the last control assigned to GX_FocusControl: the combo by default,
         // or the last field STRUP5A0 rejected.
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( GX_FocusControl).TrimEnd(' ')) != 0 )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxvdate.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         // The page-specific script is included last, after the shared validation, message and
         // help scripts.
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren059.js")+"\"></script>") ;
      }

      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         // Each hidden field starts on a new line. The name is written raw, and the value goes
         // through SendWebValue.
         skipLines( 1) ;
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// nFormat 0 escapes the caption, 3 uses SendWebValueSpace, and any other value writes it
      /// raw. nFormat 2 also omits the wrapping span.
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
         // An invisible label gets display:none ahead of sTags. For example, nVisible 0 with tags
         // "x" gives ";display:none;x".
         string sCtrlStyle = (nVisible!=0 ? "" : ";display:none;")+sTags;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sCtrlStyle) > 0 )
            {
               WriteHtmlText( " style=\""+sCtrlStyle+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         // Only codes 1, 2, 3 and 5 produce script. Any other code, including the 0 used on this
         // page, gives none.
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
      /// User code acts as a guard: the built-in script runs only when the user code is true. With
      /// neither, a plain link is written when sLinkURL is not blank.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ')) != 0 )
         {
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ')) != 0 )
            {
               // Example: user code "ok()" with built-in code "X();" gives href "javascript:if(
               // ok()) {X();}".
               WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else
         {
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ')) != 0 )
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
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sLinkURL).TrimEnd(' ')) != 0 )
         {
            // Trailing spaces are trimmed from the link. A target attribute is added only when
            // sTargetWnd is not blank.
            WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sTargetWnd).TrimEnd(' ')) != 0 )
            {
               WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            WriteHtmlText( ">") ;
         }
      }

      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         // This must use the same test as gx_start_js_anchor, so that every <a> opened there is
         // closed here.
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sGXOnClickCode).TrimEnd(' ')) != 0 || String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ')) != 0 )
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
         // Matches gx_link_start, which writes <a> only for a non-blank link, so </a> is written
         // under the same condition.
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sLinkURL).TrimEnd(' ')) != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes nothing when the list is empty. Mode 2 separates items with &lt;br/&gt;; other
      /// modes write a &lt;menu&gt; list. With bUseClasses, type 1 items are marked as errors and
      /// all others as warnings.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int i;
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
            // Both branches write every item in list order, from 1 to ItemCount. They differ only
            // in the separators around each item.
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
               WriteHtmlText( "<menu>") ;
               for ( i = 1 ; i <= context.GX_msglist.ItemCount ; i++ )
               {
                  WriteHtmlText( "<li>") ;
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
                  WriteHtmlText( "</li>") ;
               }
               WriteHtmlText( "</menu>") ;
            }
            // The list is cleared after rendering, so each message appears once.
            context.GX_msglist.removeAllItems() ;
            WriteHtmlText( "</span>") ;
         }
      }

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
      /// A control disabled both on the server and at runtime (nEnabled 0, nRTEnabled 0) gets no
      /// &lt;input&gt;. Its value travels in a hidden field of the same name and is shown in a
      /// span, so it still posts back.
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
         string sGXOnClickCode = "";
         string sCtrlStyle = sStyleString;
         string sCtrlClass;
         // The input is hidden when not visible. It is also hidden when disabled while nRTEnabled
         // is 1; in that case the read-only span is shown instead.
         sStyleString += (((nVisible!=0) && ((nEnabled!=0) || (nRTEnabled!=1))) ? "" : ";display:none;");
         // The input is written unless both enable flags are 0. On this page the four quote
         // inputs, enabled 1, get an input, and the display-only fields get none.
         if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
         {
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               WriteHtmlText( "<input type=") ;
               if ( nIsPassword == 0 )
               {
                  WriteHtmlText( "\"text\"") ;
               }
               else
               {
                  WriteHtmlText( "\"password\"") ;
               }
               WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               WriteHtmlText( " value=\"") ;
               SendWebValue( sValue) ;
               WriteHtmlText( "\"") ;
               // autocomplete=off is written only when nAutoComplete is 0. Every call on this page
               // passes 1.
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
               WriteHtmlText( sTags+">") ;
            }
            else
            {
               // When the control is invisible both on the server and at runtime, its value still
               // posts through this hidden field.
               gx_hidden_field( sCtrlName, sValue) ;
               WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            // When nRTEnabled is 1, the hidden input written above already carries the name and
            // value, so no extra hidden field is added here.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               if ( bHasTheme != 0 )
               {
                  sCtrlClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  // StringSearch returning 1 means the class already starts with "Readonly".
                  // Otherwise the prefix is added, e.g. "Attribute" becomes "ReadonlyAttribute".
                  if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
                  {
                     sCtrlClass = sClassString;
                  }
                  else
                  {
                     sCtrlClass = "Readonly"+sClassString;
                  }
               }
               else
               {
                  if ( ( StringUtil.Len( sROClassString) == 0 ) || ( StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 ) )
                  {
                     sCtrlClass = sROClassString;
                  }
                  else
                  {
                     sCtrlClass = "Readonly"+sROClassString;
                  }
               }
               if ( nFormat != 2 )
               {
                  // sCtrlStyle is the style as passed in, without the display:none added for the
                  // input, so the span is hidden only when nVisible is 0.
                  sCtrlStyle = sCtrlStyle + (((nVisible==0)) ? ";display:none;" : "");
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sCtrlClass) > 0 )
                  {
                     WriteHtmlText( " class=\""+sCtrlClass+"\"") ;
                  }
                  if ( StringUtil.Len( sCtrlStyle) > 0 )
                  {
                     WriteHtmlText( " style=\""+sCtrlStyle+"\" ") ;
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
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               if ( nIsPassword == 0 )
               {
                  // nFormat 0 escapes the formatted value, 3 uses SendWebValueSpace, and 2 and any
                  // other value write it raw.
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
                  // A password shows as asterisks, one per unit of nSize.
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
         string sGXOnClickCode;
         sStyleString += ((nVisible!=0) ? "" : ";display:none;");
         string sCtrlStyle = sStyleString;
         sStyleString += (((nVisible!=0) && (nEnabled==0)) ? ";display:none;" : "");
         string sCtrlClass;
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
         WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))+" id=\""+sCtrlName+"\""+" name=\""+sCtrlName+"\"") ;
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
         int cmbCHook_GetCount = cmbCObjCtrl.ItemCount ;
         for ( int i = 1 ; i <= cmbCHook_GetCount ; i++ )
         {
            if ( String.CompareOrdinal(sType.TrimEnd(' '), "int".TrimEnd(' ')) == 0 )
            {
               WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
            }
            else
            {
               WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
            }
            if ( String.CompareOrdinal(StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' ')) == 0 )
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
               SendWebValueSpace( cmbCObjCtrl.getItemText(i)) ;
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
               sCtrlClass = sClassString;
            }
            else
            {
               sCtrlClass = "Readonly"+sClassString;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sCtrlClass) > 0 )
            {
               WriteHtmlText( " class=\""+sCtrlClass+"\"") ;
            }
            if ( StringUtil.Len( sCtrlStyle) > 0 )
            {
               WriteHtmlText( " style=\""+sCtrlStyle+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// When enabled, this writes a &lt;select&gt;, and the option whose value equals sValue after
      /// LTrim is selected. When disabled, it writes a span with Description plus a hidden field of
      /// the same name, so the value still posts.
      /// </summary>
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
         // An invisible combo still gets its select or span, only with display:none added to the
         // style.
         sStyleString += ((nVisible!=0) ? "" : ";display:none;");
         string sCtrlClass;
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
            // The select has a name but no id. The focus call in include_jscripts reaches controls
            // as document.forms[0].<name>, so the combo can still take the default focus.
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
            // The event code goes into a gxoch0 attribute rather than onclick.
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
            WriteHtmlTextNl( ">") ;
            int cmbCHook_GetCount = cmbCObjCtrl.ItemCount ;
            for ( int i = 1 ; i <= cmbCHook_GetCount ; i++ )
            {
               // For "int", values are trimmed on both sides, so padded codes post without spaces.
               if ( String.CompareOrdinal(sType.TrimEnd(' '), "int".TrimEnd(' ')) == 0 )
               {
                  WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue(i))) ;
               }
               else
               {
                  WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue(i))) ;
               }
               if ( String.CompareOrdinal(StringUtil.LTrim( cmbCObjCtrl.getItemValue(i)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' ')) == 0 )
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
                  SendWebValueSpace( cmbCObjCtrl.getItemText(i)) ;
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
               sCtrlClass = sClassString;
            }
            else
            {
               sCtrlClass = "Readonly"+sClassString;
            }
            WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sCtrlClass) > 0 )
            {
               WriteHtmlText( " class=\""+sCtrlClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            SendWebValue( cmbCObjCtrl.Description) ;
            WriteHtmlText( "</span>") ;
            // The hidden field follows the span, so a disabled combo still posts its value under
            // the same name.
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// With user code, a false result from it cancels and a true result runs the event code.
      /// Without user code, the event code runs alone.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sUserOnClickCode).TrimEnd(' ')) != 0 )
         {
            // Example: user code "ok()" with event code "X();" gives gxoch0="if( ok()) {X();} else
            // return false;".
            WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sEventJsCode).TrimEnd(' ')) != 0 )
            {
               WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               // Example: user code "ok()" with no event code gives "if( !(ok())) return false;".
               WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else
         {
            if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sEventJsCode).TrimEnd(' ')) != 0 )
            {
               WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
            }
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
      /// nReset 1 writes SUBMIT, 0 writes RESET, and anything else writes BUTTON. The access key
      /// comes from the caption, or from the tooltip when the caption has none.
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
         // An invisible button is still written, only with display:none added to its style.
         sStyleString += ((nVisible!=0) ? "" : ";display:none;");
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
         string sHotkey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sHotkey).TrimEnd(' ')) == 0 )
         {
            sHotkey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sHotkey).TrimEnd(' ')) != 0 )
         {
            sAccesskey = sHotkey;
         }
         WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         // The caption is written raw into value, after AccessKeyCaption has processed it.
         WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( String.CompareOrdinal("".TrimEnd(' '), StringUtil.RTrim( sTooltipText).TrimEnd(' ')) != 0 )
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
         // gxevent carries the event string, such as "EENTER.", on every button, enabled or not.
         WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         if ( nEnabled == 0 )
         {
            // Depending on the browser type and version, a disabled button is written either with
            // DISABLED or with an onclick that returns false.
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( String.CompareOrdinal(context.GetBrowserVersion( ).TrimEnd(' '), "5.0".TrimEnd(' ')) >= 0 ) ) )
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
               // Unlike the other helpers, code 5 here does not call gxSubmit, because the button
               // itself submits.
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
            }
            else
            {
               sGXOnClickCode = "";
            }
            // sJsCode runs before the built-in code; on this page it is the GX_setgridevent call.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            // The buttons on this page pass an empty user onclick, so the onclick holds just the
            // combined script.
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
         }
         WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Every name is sPrefix plus a fixed name; sPrefix is "" here, so posted names look like
      /// "_SCTPREBRUTOUNITARIO". Rendering and STRUP5A0 both use these names, so they must stay in
      /// step.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTitalo_Internalname = sPrefix+"TITALO" ;
         bttButton1_Internalname = sPrefix+"BUTTON1" ;
         bttButton2_Internalname = sPrefix+"BUTTON2" ;
         bttButton3_Internalname = sPrefix+"BUTTON3" ;
         tbltbl5_Internalname = sPrefix+"TBL5" ;
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1" ;
         edtavSlcnro_Internalname = sPrefix+"_SLCNRO" ;
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2" ;
         edtavSctnro_Internalname = sPrefix+"_SCTNRO" ;
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3" ;
         dynavCdpcod_Internalname = sPrefix+"_CDPCOD" ;
         lblTextblock4_Internalname = sPrefix+"TEXTBLOCK4" ;
         edtavSctprebrutounitario_Internalname = sPrefix+"_SCTPREBRUTOUNITARIO" ;
         lblTextblock5_Internalname = sPrefix+"TEXTBLOCK5" ;
         edtavSctpctdesconto_Internalname = sPrefix+"_SCTPCTDESCONTO" ;
         lblTextblock6_Internalname = sPrefix+"TEXTBLOCK6" ;
         edtavSctvaldesconto_Internalname = sPrefix+"_SCTVALDESCONTO" ;
         lblTextblock7_Internalname = sPrefix+"TEXTBLOCK7" ;
         edtavSctpreliquidounitario_Internalname = sPrefix+"_SCTPRELIQUIDOUNITARIO" ;
         lblTextblock8_Internalname = sPrefix+"TEXTBLOCK8" ;
         edtavSctdatcotacao_Internalname = sPrefix+"_SCTDATCOTACAO" ;
         tbltbl14_Internalname = sPrefix+"TBL14" ;
         lblTextblock10_Internalname = sPrefix+"TEXTBLOCK10" ;
         lblTextblock9_Internalname = sPrefix+"TEXTBLOCK9" ;
         tbltbl13_Internalname = sPrefix+"TBL13" ;
         subSubfile1_Internalname = sPrefix+"SUBFILE1" ;
         Form.Internalname = sPrefix+"FORM" ;
         edtavSctdatcotacao_Jsonclick = "" ;
         // The date and quote-number fields start disabled here as well. webExecute and STRUP5A0
         // set them to 0 again before rendering.
         edtavSctdatcotacao_Enabled = 0 ;
         edtavSctpreliquidounitario_Jsonclick = "" ;
         edtavSctvaldesconto_Jsonclick = "" ;
         edtavSctpctdesconto_Jsonclick = "" ;
         edtavSctprebrutounitario_Jsonclick = "" ;
         dynavCdpcod_Jsonclick = "" ;
         edtavSctnro_Jsonclick = "" ;
         edtavSctnro_Enabled = 0 ;
         edtavSlcnro_Jsonclick = "" ;
         // These grid defaults drive the style branches in sendrow_362 and wb_table3_14_5A2e.
         // Style 0 with class "Grid" gives row class "GridOdd" and title class "GridTitle".
         subSubfile1_Titlebackstyle = 1 ;
         edtavVallinha_Jsonclick = "" ;
         edtavVallinha_Enabled = 0 ;
         edtavDesrotulo_Jsonclick = "" ;
         subSubfile1_Backstyle = 1 ;
         edtavDesrotulo_Enabled = 0 ;
         subSubfile1_Class = "Grid" ;
         subSubfile1_Backcolorstyle = 0 ;
         // White is the default page colour. E155A2 replaces it with the configured RGB value on
         // every request.
         Form.Backcolor = (int)(0xFFFFFF) ;
         // Display mode 1 makes gx_msg_list2 write messages as a <menu> list instead of lines
         // separated by <br/>.
         context.GX_msglist.DisplayMode = 1 ;
      }

      /// <summary>
      /// Only an instance that created its own context (IsMain) closes the connections. One built
      /// with a caller's context leaves them open.
      /// </summary>
      protected void cleanup( )
      {
         // The written HTML is flushed before cursors and connections are closed.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Empty. Each cursor is closed right after its loop in PA5A2, E155A2 and E145A2.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all state, so one instance starts each request from the same defaults.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0 ;
         gxfirstwebparm = "" ;
         GxWebError = 0 ;
         Gx_date = DateTime.MinValue;
         edtavSctnro_Enabled = 0;
         edtavSctdatcotacao_Enabled = 0;
         edtavDesrotulo_Enabled = 0;
         edtavVallinha_Enabled = 0;
         wbTemp = 0 ;
         // A new form object clears the meta list and the script list, so on the webExecute path
         // the entries added by START5A2 and E155A2 belong to this request only.
         Form = new GXWebForm();
         addContentType = false ;
         sDynURL = "";
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         FormProcess = "" ;
         nRC_Subfile1 = 0 ;
         A473SctPre = (decimal)(0) ;
         A475SctVal = (decimal)(0) ;
         A474SctPct = (decimal)(0) ;
         A454SctPre = (decimal)(0) ;
         wbLoad = false ;
         wbEnd = 0 ;
         wbStart = 0 ;
         sPrefix = "" ;
         ClassString = "" ;
         StyleString = "" ;
         lblTitalo_Internalname = "" ;
         lblTitalo_Jsonclick = "" ;
         GXSUBMITID = "";
         Rfr0gs = false ;
         wbErr = false ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         nDonePA = 0 ;
         lblTitalo_Name = "" ;
         lblTextblock1_Name = "" ;
         lblTextblock2_Name = "" ;
         lblTextblock3_Name = "" ;
         scmdbuf = "" ;
         // Each H005A* buffer has one slot. A cursor read places the current row at index 0, which
         // is why every loop reads [0].
         H005A2_A468CdpCod = new short[1] ;
         H005A2_A470CdpDes = new String[] {""} ;
         H005A2_n470CdpDes = new bool[] {false} ;
         lblTextblock4_Name = "" ;
         lblTextblock5_Name = "" ;
         lblTextblock6_Name = "" ;
         lblTextblock7_Name = "" ;
         lblTextblock8_Name = "" ;
         lblTextblock10_Name = "" ;
         lblTextblock9_Name = "" ;
         GX_FocusControl = "" ;
         dynavCdpcod_Internalname = "" ;
         subSubfile1_Backcolorstyle = 0;
         subSubfile1_Backstyle = 0;
         subSubfile1_Class = "" ;
         subSubfile1_Linesclass = "" ;
         subSubfile1_Backcolor = 0;
         subSubfile1_Allbackcolor = 0;
         TempTags = "" ;
         ROClassString = "" ;
         edtavDesrotulo_Internalname = "" ;
         AV164DesRo = "" ;
         edtavDesrotulo_Jsonclick = "" ;
         edtavVallinha_Internalname = "" ;
         AV165ValLi = "" ;
         edtavVallinha_Jsonclick = "" ;
         nDoneStart = 0 ;
         edtavSlcnro_Internalname = "" ;
         AV152SctNr = 0;
         edtavSctnro_Internalname = "" ;
         AV153CdpCo = 0;
         edtavSctprebrutounitario_Internalname = "" ;
         AV159SctPr = (decimal)(0) ;
         edtavSctpctdesconto_Internalname = "" ;
         AV160SctPc = (decimal)(0) ;
         edtavSctvaldesconto_Internalname = "" ;
         AV161SctVa = (decimal)(0) ;
         edtavSctpreliquidounitario_Internalname = "" ;
         AV162SctPr = (decimal)(0) ;
         AV163SctDa = DateTime.MinValue;
         edtavSctdatcotacao_Internalname = "" ;
         returnInSub = false ;
         AV158TemEr = "" ;
         Gx_msg = "" ;
         AV166PreLi = (decimal)(0) ;
         H005A3_A526CfgCod = new String[] {""} ;
         H005A3_A22CfgValC = new String[] {""} ;
         H005A3_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "" ;
         A22CfgValC = "" ;
         n22CfgValC = false ;
         AV157CfgVa = "" ;
         AV137Cor_R = 0;
         AV136Cor_G = 0;
         AV151Cor_B = 0;
         AV167NomeJ = "" ;
         AV155ForCo = 0;
         H005A4_A220ForCod = new int[1] ;
         H005A4_A205ForNom = new String[] {""} ;
         H005A4_n205ForNom = new bool[] {false} ;
         H005A4_A206ForNom = new String[] {""} ;
         H005A4_n206ForNom = new bool[] {false} ;
         A220ForCod = 0;
         A205ForNom = "" ;
         n205ForNom = false ;
         A206ForNom = "" ;
         n206ForNom = false ;
         AV156ForNo = "" ;
         AV154Login = "" ;
         H005A5_A447SlcInd = new String[] {""} ;
         H005A5_n447SlcInd = new bool[] {false} ;
         H005A5_A446SlcInd = new String[] {""} ;
         H005A5_n446SlcInd = new bool[] {false} ;
         H005A5_A453SctCod = new int[1] ;
         H005A5_n453SctCod = new bool[] {false} ;
         H005A5_A449SlcNro = new int[1] ;
         H005A5_A472SctDat = new DateTime[] {DateTime.MinValue} ;
         H005A5_n472SctDat = new bool[] {false} ;
         H005A5_A452SctNro = new short[1] ;
         H005A5_A474SctPct = new decimal[1] ;
         H005A5_n474SctPct = new bool[] {false} ;
         H005A5_A473SctPre = new decimal[1] ;
         H005A5_n473SctPre = new bool[] {false} ;
         H005A5_A475SctVal = new decimal[1] ;
         H005A5_n475SctVal = new bool[] {false} ;
         A447SlcInd = "" ;
         n447SlcInd = false ;
         A446SlcInd = "" ;
         n446SlcInd = false ;
         A453SctCod = 0;
         n453SctCod = false ;
         A449SlcNro = 0;
         A472SctDat = DateTime.MinValue;
         n472SctDat = false ;
         A452SctNro = 0;
         n474SctPct = false ;
         n473SctPre = false ;
         n475SctVal = false ;
         H005A6_A68DocNro = new int[1] ;
         H005A6_A449SlcNro = new int[1] ;
         H005A6_A427SlcDat = new DateTime[] {DateTime.MinValue} ;
         H005A6_n427SlcDat = new bool[] {false} ;
         H005A6_A442SlcNro = new int[1] ;
         H005A6_n442SlcNro = new bool[] {false} ;
         H005A6_A936SlcDsc = new String[] {""} ;
         H005A6_n936SlcDsc = new bool[] {false} ;
         H005A6_A433SlcQtd = new short[1] ;
         H005A6_n433SlcQtd = new bool[] {false} ;
         H005A6_A439SlcQua = new int[1] ;
         H005A6_n439SlcQua = new bool[] {false} ;
         A427SlcDat = DateTime.MinValue;
         n427SlcDat = false ;
         A442SlcNro = 0;
         n442SlcNro = false ;
         A936SlcDsc = "" ;
         n936SlcDsc = false ;
         A433SlcQtd = 0;
         n433SlcQtd = false ;
         A439SlcQua = 0;
         n439SlcQua = false ;
         AV173TidCo = "" ;
         AV174TidDe = "" ;
         AV168ParTi = "" ;
         AV169NomAu = "" ;
         AV170ValCo = "" ;
         AV171DisTi = "" ;
         AV172ScdCo = "" ;
         tbltbl13_Internalname = "" ;
         lblTextblock10_Internalname = "" ;
         lblTextblock10_Jsonclick = "" ;
         lblTextblock9_Internalname = "" ;
         lblTextblock9_Jsonclick = "" ;
         subSubfile1_Internalname = "" ;
         subSubfile1_Titlebackstyle = 0;
         subSubfile1_Titlebackcolor = 0;
         tbltbl14_Internalname = "" ;
         lblTextblock1_Internalname = "" ;
         lblTextblock1_Jsonclick = "" ;
         edtavSlcnro_Jsonclick = "" ;
         lblTextblock2_Internalname = "" ;
         lblTextblock2_Jsonclick = "" ;
         edtavSctnro_Jsonclick = "" ;
         lblTextblock3_Internalname = "" ;
         lblTextblock3_Jsonclick = "" ;
         dynavCdpcod_Jsonclick = "" ;
         lblTextblock4_Internalname = "" ;
         lblTextblock4_Jsonclick = "" ;
         edtavSctprebrutounitario_Jsonclick = "" ;
         lblTextblock5_Internalname = "" ;
         lblTextblock5_Jsonclick = "" ;
         edtavSctpctdesconto_Jsonclick = "" ;
         lblTextblock6_Internalname = "" ;
         lblTextblock6_Jsonclick = "" ;
         edtavSctvaldesconto_Jsonclick = "" ;
         lblTextblock7_Internalname = "" ;
         lblTextblock7_Jsonclick = "" ;
         edtavSctpreliquidounitario_Jsonclick = "" ;
         lblTextblock8_Internalname = "" ;
         lblTextblock8_Jsonclick = "" ;
         edtavSctdatcotacao_Jsonclick = "" ;
         gxCalCtrlInc = 0;
         GXt_char3 = "" ;
         tbltbl5_Internalname = "" ;
         bttButton1_Internalname = "" ;
         bttButton1_Jsonclick = "" ;
         bttButton2_Internalname = "" ;
         bttButton2_Jsonclick = "" ;
         bttButton3_Internalname = "" ;
         bttButton3_Jsonclick = "" ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0 ;
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         GXt_char6 = "" ;
         GXt_char5 = "" ;
         GXt_char4 = "" ;
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "" ;
         GXt_char8 = "" ;
         Gx_date = DateTimeUtil.Today( ) ;
         // The order of the buffer groups fixes the cursor numbers used by pr_default.execute. 0
         // fills H005A2_* for the combo, 1 fills H005A3_* for configuration, 2 fills H005A4_* for
         // the supplier, 3 fills H005A5_* for the quote, and 4 fills H005A6_* for the request.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.quariren059__default(),
            new Object[][] {
                new Object[] {
               H005A2_A468CdpCod, H005A2_A470CdpDes, H005A2_n470CdpDes
               }
               , new Object[] {
               H005A3_A526CfgCod, H005A3_A22CfgValC, H005A3_n22CfgValC
               }
               , new Object[] {
               H005A4_A220ForCod, H005A4_A205ForNom, H005A4_n205ForNom, H005A4_A206ForNom, H005A4_n206ForNom
               }
               , new Object[] {
               H005A5_A447SlcInd, H005A5_n447SlcInd, H005A5_A446SlcInd, H005A5_n446SlcInd, H005A5_A453SctCod, H005A5_n453SctCod, H005A5_A449SlcNro, H005A5_A472SctDat, H005A5_n472SctDat, H005A5_A452SctNro,
               H005A5_A474SctPct, H005A5_n474SctPct, H005A5_A473SctPre, H005A5_n473SctPre, H005A5_A475SctVal, H005A5_n475SctVal
               }
               , new Object[] {
               H005A6_A68DocNro, H005A6_A449SlcNro, H005A6_A427SlcDat, H005A6_n427SlcDat, H005A6_A442SlcNro, H005A6_n442SlcNro, H005A6_A936SlcDsc, H005A6_n936SlcDsc, H005A6_A433SlcQtd, H005A6_n433SlcQtd,
               H005A6_A439SlcQua, H005A6_n439SlcQua
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0 ;
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      /// <summary>
      /// The grid's row count for this response, set when the grid closes and round-tripped through
      /// the nRC_Subfile1 hidden field.
      /// </summary>
      private short nRC_Subfile1 ;
      /// <summary>
      /// 36 means the grid footer is due. RF5A2 arms it after the rows, and wb_table3_14_5A2e
      /// clears it once the footer is written.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// 36 means the grid header is due, and -1 means it has already been written in this
      /// response.
      /// </summary>
      private short wbStart ;
      /// <summary>
      /// 0 until PA5A2 has filled the combo and set control names, and 1 afterwards.
      /// </summary>
      private short nDonePA ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Backstyle ;
      private short nDoneStart ;
      /// <summary>
      /// The quote number found by E155A2. 0 means no quote row matched, and Enter refuses to save.
      /// </summary>
      private short AV152SctNr ;
      /// <summary>
      /// The selected payment-terms code, parsed from the posted combo value and rendered back as
      /// the combo selection.
      /// </summary>
      private short AV153CdpCo ;
      private short AV137Cor_R ;
      private short AV136Cor_G ;
      private short AV151Cor_B ;
      private short A452SctNro ;
      private short A433SlcQtd ;
      private short subSubfile1_Titlebackstyle ;
      private short nGXWrapped ;
      /// <summary>
      /// The current grid row, 1-based. sGXsfl_36_idx holds the same number zero-padded to four
      /// digits, and both advance together in sendrow_362.
      /// </summary>
      private short nGXsfl_36_idx=1 ;
      /// <summary>
      /// The request number, taken from the URL in INITWEB, from execute's argument, or from
      /// setparameters.
      /// </summary>
      private int AV150SlcNr ;
      private int edtavSctnro_Enabled ;
      private int edtavSctdatcotacao_Enabled ;
      private int edtavDesrotulo_Enabled ;
      private int edtavVallinha_Enabled ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int subSubfile1_Allbackcolor ;
      private int AV155ForCo ;
      private int A220ForCod ;
      private int A453SctCod ;
      private int A449SlcNro ;
      private int A442SlcNro ;
      private int A439SlcQua ;
      private int subSubfile1_Titlebackcolor ;
      private int gxCalCtrlInc ;
      /// <summary>
      /// A473SctPre, A475SctVal, A474SctPct and A454SctPre hold the last stored quote row read by
      /// E155A2: gross price, value discount, percent and derived net price.
      /// </summary>
      private decimal A473SctPre ;
      private decimal A475SctVal ;
      private decimal A474SctPct ;
      private decimal A454SctPre ;
      /// <summary>
      /// AV159SctPr is the gross price and AV162SctPr the net price, so check which one a line
      /// uses. AV160SctPc is the percent and AV161SctVa the value discount.
      /// </summary>
      private decimal AV159SctPr ;
      private decimal AV160SctPc ;
      private decimal AV161SctVa ;
      private decimal AV162SctPr ;
      /// <summary>
      /// The net price E115A2 computes from the gross price and the discount, to compare with the
      /// typed net price.
      /// </summary>
      private decimal AV166PreLi ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String FormProcess ;
      private String sPrefix ;
      private String ClassString ;
      private String StyleString ;
      private String lblTitalo_Internalname ;
      private String lblTitalo_Jsonclick ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTitalo_Name ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String scmdbuf ;
      private String lblTextblock4_Name ;
      private String lblTextblock5_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock8_Name ;
      private String lblTextblock10_Name ;
      private String lblTextblock9_Name ;
      private String GX_FocusControl ;
      private String dynavCdpcod_Internalname ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String sClassString ;
      private String sStyleString ;
      private String TempTags ;
      private String ROClassString ;
      private String edtavDesrotulo_Internalname ;
      private String AV164DesRo ;
      private String edtavDesrotulo_Jsonclick ;
      private String edtavVallinha_Internalname ;
      private String AV165ValLi ;
      private String edtavVallinha_Jsonclick ;
      private String edtavSlcnro_Internalname ;
      private String edtavSctnro_Internalname ;
      private String edtavSctprebrutounitario_Internalname ;
      private String edtavSctpctdesconto_Internalname ;
      private String edtavSctvaldesconto_Internalname ;
      private String edtavSctpreliquidounitario_Internalname ;
      private String edtavSctdatcotacao_Internalname ;
      /// <summary>
      /// "N" while every Enter check has passed so far, and "S" after the first failing check.
      /// </summary>
      private String AV158TemEr ;
      /// <summary>
      /// The message of the first failing Enter check, shown when the quote is not saved.
      /// </summary>
      private String Gx_msg ;
      private String A526CfgCod ;
      private String A22CfgValC ;
      private String AV157CfgVa ;
      private String AV167NomeJ ;
      private String A205ForNom ;
      private String A206ForNom ;
      private String AV156ForNo ;
      /// <summary>
      /// "S" when E155A2 found the supplier row, "N" when paqp023 returned 0, and "" otherwise.
      /// </summary>
      private String AV154Login ;
      private String A447SlcInd ;
      private String A446SlcInd ;
      private String A936SlcDsc ;
      private String AV173TidCo ;
      private String AV174TidDe ;
      private String AV168ParTi ;
      private String AV169NomAu ;
      private String AV170ValCo ;
      private String AV171DisTi ;
      private String AV172ScdCo ;
      private String tbltbl13_Internalname ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String subSubfile1_Internalname ;
      private String tbltbl14_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavSlcnro_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String edtavSctnro_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String dynavCdpcod_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtavSctprebrutounitario_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String edtavSctpctdesconto_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String edtavSctvaldesconto_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String edtavSctpreliquidounitario_Jsonclick ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String edtavSctdatcotacao_Jsonclick ;
      private String GXt_char3 ;
      private String tbltbl5_Internalname ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char7 ;
      private String GXt_char8 ;
      /// <summary>
      /// The zero-padded text form of nGXsfl_36_idx, used in grid control names and gxrow
      /// attributes.
      /// </summary>
      private String sGXsfl_36_idx="0001" ;
      private DateTime Gx_date ;
      /// <summary>
      /// The quote date, which is sent with the other values to paqp026 when Enter saves.
      /// </summary>
      private DateTime AV163SctDa ;
      private DateTime A472SctDat ;
      private DateTime A427SlcDat ;
      private bool addContentType ;
      /// <summary>
      /// false until the page body has been rendered in this response, then true, so later WB5A0
      /// calls write nothing.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by any range failure in STRUP5A0. While it is set, EVT5A2 dispatches no event.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private bool n22CfgValC ;
      private bool n205ForNom ;
      private bool n206ForNom ;
      private bool n447SlcInd ;
      private bool n446SlcInd ;
      private bool n453SctCod ;
      private bool n472SctDat ;
      private bool n474SctPct ;
      private bool n473SctPre ;
      private bool n475SctVal ;
      private bool n427SlcDat ;
      private bool n442SlcNro ;
      private bool n936SlcDsc ;
      private bool n433SlcQtd ;
      private bool n439SlcQua ;
      private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private int aP0_SlcNro ;
      private GXCombobox dynavCdpcod ;
      private IDataReader H005A2 ;
      /// <summary>
      /// One provider serves all five cursors, numbered 0 to 4 in the order their buffers are
      /// listed in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] H005A2_A468CdpCod ;
      private String[] H005A2_A470CdpDes ;
      private bool[] H005A2_n470CdpDes ;
      private IDataReader H005A3 ;
      private String[] H005A3_A526CfgCod ;
      private String[] H005A3_A22CfgValC ;
      private bool[] H005A3_n22CfgValC ;
      private IDataReader H005A4 ;
      private int[] H005A4_A220ForCod ;
      private String[] H005A4_A205ForNom ;
      private bool[] H005A4_n205ForNom ;
      private String[] H005A4_A206ForNom ;
      private bool[] H005A4_n206ForNom ;
      private IDataReader H005A5 ;
      private String[] H005A5_A447SlcInd ;
      private bool[] H005A5_n447SlcInd ;
      private String[] H005A5_A446SlcInd ;
      private bool[] H005A5_n446SlcInd ;
      private int[] H005A5_A453SctCod ;
      private bool[] H005A5_n453SctCod ;
      private int[] H005A5_A449SlcNro ;
      private DateTime[] H005A5_A472SctDat ;
      private bool[] H005A5_n472SctDat ;
      private short[] H005A5_A452SctNro ;
      private decimal[] H005A5_A474SctPct ;
      private bool[] H005A5_n474SctPct ;
      private decimal[] H005A5_A473SctPre ;
      private bool[] H005A5_n473SctPre ;
      private decimal[] H005A5_A475SctVal ;
      private bool[] H005A5_n475SctVal ;
      private IDataReader H005A6 ;
      private int[] H005A6_A68DocNro ;
      private int[] H005A6_A449SlcNro ;
      private DateTime[] H005A6_A427SlcDat ;
      private bool[] H005A6_n427SlcDat ;
      private int[] H005A6_A442SlcNro ;
      private bool[] H005A6_n442SlcNro ;
      private String[] H005A6_A936SlcDsc ;
      private bool[] H005A6_n936SlcDsc ;
      private short[] H005A6_A433SlcQtd ;
      private bool[] H005A6_n433SlcQtd ;
      private int[] H005A6_A439SlcQua ;
      private bool[] H005A6_n439SlcQua ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while getresponse runs with LclMsgLst in its
      /// place.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
   }

}
