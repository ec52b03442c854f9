/*
 * Serves a form that issues overdue or due-date notice e-mails, or hands the same filters to a
 * report page, once they pass business checks. Each request runs in stages: PAA92 fills the
 * combos, STARTA92 and STRUPA90 run the start routine E14A92 and parse posted fields into the AV*
 * fields, EVTA92 maps the posted event name to a handler, and WEA92 redirects or draws the nested
 * tables. Stages share state through fields: context.wjLoc holds a pending redirect, wbErr records
 * a parse failure, and the AV* fields carry form values into E11A92 and back into the controls.
 * getresponse drives these stages without a master page.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Data.NTier;
using System.Web.UI;
namespace GeneXus.Programs {
   /// <summary>
   /// Web page for overdue and due-date loan notices. Fields are validated on POST, then E11A92
   /// checks the business rules and either runs the e-mail generation or redirects to the report
   /// page.
   /// </summary>
   public class talvinor077b : GXDataArea
   {
      /// <summary>
      /// Standalone construction: this instance owns its context and loads the data stores, so
      /// cleanup closes the connections only when IsMain is true.
      /// </summary>
      public talvinor077b( )
      {
         /* Constructor for standalone page */
         context = new GeneXus.Application.GxContext( );
         // The new context gets its data stores loaded before the Default store is fetched from
         // it. The embedded constructor below does no loading and only looks the store up in the
         // context it is given.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded construction: the caller owns the context, so IsMain stays false and cleanup
      /// leaves the connections open.
      /// </summary>
      public talvinor077b( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing to release here. Buffered output and open connections are handled by cleanup at
      /// the end of webExecute and getresponse.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Entry point for a caller that holds an instance. It runs one full request, including
      /// master-page rendering and cleanup, through executePrivate and webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// isStatic is cleared before webExecute so the page renders dynamically on each request.
      /// </summary>
      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // The combos start empty. PAA92 adds their names and items, and the render methods set
         // CurrentValue from the AV* fields, so each request needs fresh objects here.
         // setparameters calls this too, for the getresponse path.
         cmbavIndtipemis = new GXCombobox();
         cmbavIndimpmult = new GXCombobox();
         cmbavIndlinkrenovacao = new GXCombobox();
      }

      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         // nGotPars is 0 after initialize, so a normal request reads the first URL parameter into
         // gxfirstwebparm. A caller that sets nGotPars to 1 before this point skips the read.
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
         }
      }

      /// <summary>
      /// Order matters: createObjects must run before initialize and INITWEB, because PAA92 later
      /// fills the combo boxes created here. The master page renders only on a normal, error-free
      /// request, and it calls back into ExecuteStartEvent and the Render methods.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // Both flags are 0 after initialize and INITWEB on a normal request. When either is set,
         // no master page is built and nothing is rendered, but cleanup below still runs.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page is loaded by class name and gets a new context that shares this
            // one's handle, data stores and HTTP context, so its output goes into the same
            // response. setDataArea links this page to it before its webExecute runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "zenretia001", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this);
            MasterPageObj.webExecute();
         }
         // cleanup runs on every path, so buffered output is flushed and, for a standalone
         // instance, connections are closed even when rendering was skipped.
         cleanup( ) ;
      }

      /// <summary>
      /// PAA92 runs before STARTA92 so the combo items exist when STRUPA90 reads posted combo
      /// values into them.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAA92( ) ;
         // After a web error the start stage is skipped, so no posted values are parsed and the
         // start routine E14A92 does not run.
         if ( GxWebError == 0 )
         {
            STARTA92( ) ;
         }
         // gxajaxcallmode is private and only ever assigned 0, in initialize and INITWEB, so this
         // always returns 0.
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Every configured meta item is written first. A Content-Type meta among the http-equiv
      /// items overrides the response content type and suppresses the default UTF-8 meta tag.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html") ;
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Meta items are indexed from 1 to ItemCount. Name and content are both right-trimmed;
         // the content goes through SendWebValue, while the name is concatenated into the tag as
         // is. STARTA92 adds the Generator, Version and Description items that this loop writes.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue( idxLst))+"\"") ;
            context.WriteHtmlText( " content=\"");
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText( idxLst)));
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
         // This compatibility tag is written on every render, after the named metas and before any
         // http-equiv item.
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         addContentType = true;
         // This first pass writes nothing. It only decides the response content type; the second
         // loop below writes every http-equiv item, so a Content-Type item still appears as its
         // own meta tag.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            // The header name is lowercased and right-trimmed, so "Content-Type " and
            // "content-type" both match.
            if ( String.CompareOrdinal(StringUtil.Lower( Form.Metaequiv.getItemValue( idxLst)).TrimEnd(' '), "content-type") == 0 )
            {
               addContentType = false;
               // If several items match, each one sets the content type in turn and the last one
               // wins.
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText( idxLst));
            }
            idxLst = (int)(idxLst+1);
         }
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         idxLst = 1;
         // Same shape as the named-meta loop but with an http-equiv attribute. idxLst is reset to
         // 1 first because the detection loop left it past the end.
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue( idxLst))+"\"") ;
            context.WriteHtmlText( " content=\"");
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText( idxLst)));
            context.WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// The BASE tag is written only when getresponse supplied a dynamic URL, so relative links
      /// resolve against that URL.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         // Form.Caption comes from initialize_properties and is written raw, without SendWebValue.
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles writes the stylesheet and any Form.Jscriptsrc scripts, so they load ahead
         // of the fixed script list that follows.
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxtypes.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxfrmutl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxcallrpc.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxautosuggest.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "setevent.js")+"\"></script>") ;
         // Headerrawhtml is written raw after the fixed scripts; initialize_properties sets it
         // empty.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         // FormProcess holds the body's onload and keyboard handlers. It is rebuilt on each render
         // and appended after bgcolor in the body tag below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The background attribute is written only when Form.Background is non-blank after
         // right-trimming, so a value of only spaces counts as none. initialize_properties sets it
         // empty.
         if ( String.CompareOrdinal("", StringUtil.RTrim( Form.Background)) != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         // Backcolor is converted by BuildHTMLColor; initialize_properties sets the value used
         // here.
         context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         this.skipLines(1);
         // The form posts back to this same page. The hidden event fields below are filled by
         // client script and read by EVTA92.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor077b.aspx")+"\">") ;
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         // Each hidden input is written with an empty value. EVTA92 reads all three on a POST, but
         // only _EventName decides which handler runs.
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// sCallerURL round-trips in a hidden field, so a POST can still return to the page that
      /// first opened this one.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         // _TODAY is written as a slash-separated date for client-side date checks.
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         context.WriteHtmlTextNl( "</form>") ;
         // The inline script from include_jscripts follows the closing form tag, so its
         // GXSetUserFocus call finds the fields by name in document.forms[0].
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override void RenderHtmlContent( )
      {
         // A web error leaves the content empty: neither WEA92's redirect nor the form is
         // produced.
         if ( GxWebError == 0 )
         {
            WEA92( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         // All posted events go through EVTA92, which does nothing on a GET.
         EVTA92( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true; the ENTER branch in EVTA92 is where that event is handled.
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor077b" ;
      }

      public override String GetPgmdesc( )
      {
         return "Imh077b backup 03/07/2012" ;
      }

      public override GeneXus.Http.GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// wbLoad false means the table tree has not been written yet. The false branch only walks
      /// the chain without writing anything.
      /// </summary>
      protected void WBA90( )
      {
         if ( ! wbLoad )
         {
            // Queued messages are written here above the button table, in a span with no class or
            // style. They include the text E11A92 adds on failure or success and the badnum and
            // faildate messages from STRUPA90.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            context.WriteHtmlText( "<P>") ;
            // The table writers form one chain: each wb_tableN method writes its table and calls
            // its ...e partner, which writes the cells that follow and calls the next table. The
            // order is 1_3, 1_3e, 2_10, 3_20, 3_20e, 4_28, 4_28e, 5_35, 5_35e and finally 2_10e,
            // which ends the chain.
            wb_table1_3_A92( true) ;
         }
         else
         {
            wb_table1_3_A92( false) ;
         }
      }

      protected void wb_table1_3_A92e( bool wbgen )
      {
         if ( wbgen )
         {
            // The button table sits in its own paragraph. This closes it and opens the paragraph
            // for the field table.
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table2_10_A92( true) ;
         }
         else
         {
            wb_table2_10_A92( false) ;
         }
      }

      protected void wb_table2_10_A92e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the paragraph opened in wb_table1_3_A92e once the field table and all its
            // nested tables are complete.
            context.WriteHtmlText( "</P>") ;
         }
         // Set at the end of the nested table chain, so a second WBA90 call in the same request
         // writes nothing.
         wbLoad = true;
      }

      protected void STARTA92( )
      {
         // wbLoad false lets the next WBA90 write the tables even if an earlier render on this
         // instance set it. wbEnd, wbStart and wbTemp are reset along with it.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // Added on each STARTA92 call and written out by the named-meta loop in
         // RenderHtmlHeaders.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Imh077b backup 03/07/2012", 0) ;
         // Clearing these first means any redirect that EVTA92 or WEA92 sees later was set during
         // this request, by the permission check in E14A92, the report branch of E11A92, or
         // E12A92.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes back from the hidden field. On a GET it is taken from
         // the Referer header, because no hidden field exists yet.
         if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST") == 0 )
         {
            // The raw hidden value is read here. STRUPA90 runs right after and replaces it with
            // the ValueDecode result, which is what WEA92 later redirects to.
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( ) ;
         }
         // wbErr is cleared before STRUPA90, which sets it again whenever a posted field fails
         // range or date parsing.
         wbErr = false;
         STRUPA90( ) ;
      }

      protected void WSA92( )
      {
         // getresponse calls this to run the start stage and dispatch back to back. The
         // master-page path reaches the same two methods through ExecuteStartEvent and
         // DispatchEvents.
         STARTA92( ) ;
         EVTA92( ) ;
      }

      /// <summary>
      /// _EventName has the form "E&lt;NAME&gt;." and the first and last characters are stripped.
      /// For example "EENTER." becomes "ENTER", and the 'VOLTAR' button posts "E'VOLTAR'.".
      /// </summary>
      protected void EVTA92( )
      {
         // On a GET nothing is dispatched, so a first visit only shows the defaults set by E14A92.
         if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST") == 0 )
         {
            // Events are skipped once a redirect is pending, once a user return was requested, or
            // after a parse error. In the last case ENTER never runs on invalid numbers or dates.
            if ( ( String.CompareOrdinal("", StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName runs no handler and leaves wbHandled at the 0 that STARTA92
               // set.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // A name whose first character is not E, or whose last is not a dot, reaches no
                  // handler.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (int)(StringUtil.Len( sEvt)-1));
                  if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), "E") == 0 )
                  {
                     // sEvtType is reused here for the last character of the remainder.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( String.CompareOrdinal(sEvtType.TrimEnd(' '), ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (int)(StringUtil.Len( sEvt)-1));
                        if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "RFR") == 0 )
                        {
                           // RFR only marks the event handled. dynload_actions is empty, so the
                           // form is simply drawn again from the posted values.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Rfr0gs is reset right before the test, so with the shown code
                              // E11A92 always runs once this branch is reached.
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 /* Execute user event: E11A92 */
                                 E11A92 ();
                              }
                           }
                        }
                        else if ( String.CompareOrdinal(sEvt.TrimEnd(' '), "'VOLTAR'") == 0 )
                        {
                           // E12A92 only sets wjLoc, so WEA92 redirects to talvinor001.aspx
                           // instead of drawing the form.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E12A92 */
                           E12A92 ();
                        }
                     }
                  }
                  // Any non-empty event name is marked handled, even an unrecognised one such as
                  // "EHELP.".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Output decision: a user return closes the window, or goes back to the caller when its URL
      /// is blank or not. Otherwise a pending wjLoc redirect wins, and only then is the page
      /// refreshed and rendered.
      /// </summary>
      protected void WEA92( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( String.CompareOrdinal("", StringUtil.RTrim( context.sCallerURL)) == 0 )
            {
               // This response is a complete HTML document whose script closes the window. Nothing
               // of the form is written after it on this path.
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL) ;
            }
         }
         else
         {
            if ( String.CompareOrdinal("", StringUtil.RTrim( context.wjLoc)) != 0 )
            {
               context.Redirect( context.wjLoc) ;
               // wjLoc is cleared after redirecting so a later check in the same request does not
               // redirect twice.
               context.wjLoc = "";
            }
            else
            {
               // After Refresh, E13A92 or WBA90 could have set a new return or redirect, so both
               // are checked again.
               Rfr0gs = true;
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( String.CompareOrdinal("", StringUtil.RTrim( context.sCallerURL)) == 0 )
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
                  if ( String.CompareOrdinal("", StringUtil.RTrim( context.wjLoc)) != 0 )
                  {
                     context.Redirect( context.wjLoc) ;
                     context.wjLoc = "";
                  }
               }
            }
         }
      }

      /// <summary>
      /// nDonePA guards against running twice, since both ExecuteStartEvent and getresponse call
      /// PAA92 and the combo items would otherwise be added again.
      /// </summary>
      protected void PAA92( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblTextblock4_Name = "Textblock4";
            lblTextblock5_Name = "Textblock5";
            lblTextblock6_Name = "Textblock6";
            lblTextblock10_Name = "Textblock10";
            lblTextblock7_Name = "Textblock7";
            // The name equals cmbavIndtipemis_Internalname, the field STRUPA90 reads with cgiGet,
            // so the posted select value maps back onto AV6IndTipE.
            cmbavIndtipemis.Name = "_INDTIPEMIS";
            cmbavIndtipemis.Height = 1;
            cmbavIndtipemis.WebTags = "";
            // The stored codes M-ATRA, M-VENC and RELAT# are what E11A92 compares against, so
            // renaming an item here breaks validation and dispatch.
            cmbavIndtipemis.addItem("M-ATRA", "E-mail atraso", 0);
            cmbavIndtipemis.addItem("M-VENC", "E-mail vencimento", 0);
            cmbavIndtipemis.addItem("RELAT#", "Relatório", 0);
            lblTextblock8_Name = "Textblock8";
            lblTextblock11_Name = "Textblock11";
            lblTextblock9_Name = "Textblock9";
            cmbavIndimpmult.Name = "_INDIMPMULT";
            cmbavIndimpmult.Height = 1;
            cmbavIndimpmult.WebTags = "";
            // E11A92 rejects "S" only for due-date notices. For the other types the chosen value
            // goes unchanged to garnorex119.
            cmbavIndimpmult.addItem("S", "Sim", 0);
            cmbavIndimpmult.addItem("N", "Não", 0);
            lblTextblock12_Name = "Textblock12";
            cmbavIndlinkrenovacao.Name = "_INDLINKRENOVACAO";
            cmbavIndlinkrenovacao.Height = 1;
            cmbavIndlinkrenovacao.WebTags = "";
            // "N" comes first and E14A92 defaults AV64IndLin to "N", so a new form starts on "Não
            // incluir". The value is passed only to garnorex119; E11A92 does not test it.
            cmbavIndlinkrenovacao.addItem("N", "Não incluir", 0);
            cmbavIndlinkrenovacao.addItem("S", "Incluir", 0);
            lblTextblock13_Name = "Textblock13";
            // Initial focus is the letter-number field. STRUPA90 moves GX_FocusControl to the last
            // field that failed parsing, and include_jscripts turns it into a GXSetUserFocus call.
            GX_FocusControl = edtavCarnro_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RFA92( ) ;
      }

      /// <summary>
      /// Rendering is skipped once a redirect or user return is pending, so no page body is sent
      /// along with a redirect.
      /// </summary>
      protected void RFA92( )
      {
         if ( ( String.CompareOrdinal("", StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E13A92 */
            E13A92 ();
            WBA90( ) ;
         }
      }

      /// <summary>
      /// The date is set before E14A92 because the start routine defaults the issue date to it.
      /// E14A92 runs on every request, POST included, so its defaults are overwritten by the posted
      /// values that follow.
      /// </summary>
      protected void STRUPA90( )
      {
         Gx_date = DateTimeUtil.Today( );
         // Gx_err is reset before the start routine, so an error code left on this context does
         // not carry into E14A92.
         context.Gx_err = 0;
         // The letter prompt link calls the TalviNor076 function that include_jscripts writes,
         // passing the _CARNRO field.
         imgprompt_Carnro_Link = "javascript:TalviNor076(document.forms[0]._CARNRO);";
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E14A92 */
         E14A92 ();
         // wbGlbDoneStart is 0 while E14A92 runs and 1 after it; nDoneStart records the same for
         // this page.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         // Built after E14A92 because AV62origem is assigned there. Before the start event it
         // would be empty.
         imgprompt_Usbcod_Link = "javascript:HZUsb('"+StringUtil.RTrim( AV62origem)+"',document.forms[0]._USBCOD);";
         if ( String.CompareOrdinal(context.GetRequestMethod( ).TrimEnd(' '), "POST") == 0 )
         {
            // The hidden field holds the caller URL that RenderHtmlCloseForm wrote. Decoding it
            // here overrides the raw value STARTA92 just stored.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // Each short field accepts 0 to 999, and the final day field accepts 0 to 9999. A
            // value outside the range adds "badnum", moves focus to that field, zeroes it and sets
            // wbErr, which blocks ENTER.
            if ( ( NumberUtil.CToN( cgiGet( edtavCarnro_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavCarnro_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               // Example: "1500" in _CARNRO exceeds 999, so badnum is queued, focus moves here and
               // AV14CarNro becomes 0. "-3" fails the lower bound the same way, while "12" passes
               // and becomes 12.
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavCarnro_Internalname;
               wbErr = true;
               AV14CarNro = 0;
            }
            else
            {
               // The cast to short is safe only because the range check above caps the value at
               // 999.
               AV14CarNro = (short)(NumberUtil.CToN( cgiGet( edtavCarnro_Internalname), "", ""));
            }
            // The reader code is uppercased on the server as well as on client blur, so later
            // comparisons see one casing.
            AV10UsbCod = StringUtil.Upper( cgiGet( edtavUsbcod_Internalname));
            // The unit field was defaulted by pmip063 in E14A92. On a POST the typed value
            // replaces that default, and a value outside 0 to 999 becomes 0.
            if ( ( NumberUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavUsucoduniddepositaria_Internalname;
               wbErr = true;
               AV55UsuCod = 0;
            }
            else
            {
               AV55UsuCod = (short)(NumberUtil.CToN( cgiGet( edtavUsucoduniddepositaria_Internalname), "", ""));
            }
            // E14A92 gives the location no default, so a first visit shows the 0 from initialize
            // and a POST takes the typed value.
            if ( ( NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavLoccod_Internalname;
               wbErr = true;
               AV53LocCod = 0;
            }
            else
            {
               AV53LocCod = (short)(NumberUtil.CToN( cgiGet( edtavLoccod_Internalname), "", ""));
            }
            // The start bound defaults to 1 in E14A92. A value of 0 passes this range check but is
            // rejected later in E11A92 for every type except M-VENC, which requires it.
            if ( ( NumberUtil.CToN( cgiGet( edtavQtddiaatri_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtddiaatri_Internalname), "", "") > Convert.ToDecimal( 999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavQtddiaatri_Internalname;
               wbErr = true;
               AV5QtdDiaA = 0;
            }
            else
            {
               AV5QtdDiaA = (short)(NumberUtil.CToN( cgiGet( edtavQtddiaatri_Internalname), "", ""));
            }
            // The upper bound here is 9999, not 999, matching the four-character field and the
            // 9999 default set in E14A92.
            if ( ( NumberUtil.CToN( cgiGet( edtavQtddiaatrf_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavQtddiaatrf_Internalname), "", "") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("badnum"), 1);
               GX_FocusControl = edtavQtddiaatrf_Internalname;
               wbErr = true;
               AV45QtdDia = 0;
            }
            else
            {
               // A value up to 9999 fits comfortably in a short, whose limit is 32767.
               AV45QtdDia = (short)(NumberUtil.CToN( cgiGet( edtavQtddiaatrf_Internalname), "", ""));
            }
            // Any posted text is accepted as the notice type. A value that is none of the combo
            // codes skips the letter and SMTP checks in E11A92 and, not being M-VENC, follows the
            // issue-date and day-bound rules.
            cmbavIndtipemis.CurrentValue = cgiGet( cmbavIndtipemis_Internalname);
            AV6IndTipE = cgiGet( cmbavIndtipemis_Internalname);
            // Date format 2 is used both to validate and to convert. An invalid date becomes
            // DateTime.MinValue, which E11A92 then reports as a missing date.
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatemiss_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage("faildate", new Object[] {"DatEmiss"}), 1);
               GX_FocusControl = edtavDatemiss_Internalname;
               wbErr = true;
               AV16DatEmi = DateTime.MinValue;
            }
            else
            {
               AV16DatEmi = DateTimeUtil.CToD( cgiGet( edtavDatemiss_Internalname), 2);
            }
            // The fine and renewal choices are stored as posted, with no range check; E11A92
            // decides what each value permits.
            cmbavIndimpmult.CurrentValue = cgiGet( cmbavIndimpmult_Internalname);
            AV42IndImp = cgiGet( cmbavIndimpmult_Internalname);
            cmbavIndlinkrenovacao.CurrentValue = cgiGet( cmbavIndlinkrenovacao_Internalname);
            AV64IndLin = cgiGet( cmbavIndlinkrenovacao_Internalname);
         }
         else
         {
            // On a GET the E14A92 defaults stay in place, and they are what the form shows.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the ENTER routine directly, without EVTA92's POST, redirect and wbErr checks, so it
      /// sees whatever the AV* fields hold at the time.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E11A92 */
         E11A92 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return  ;
         }
      }

      /// <summary>
      /// Validation chain on ENTER. AV7TemErro starts at "N", each check runs only while it is
      /// still "N", and the first failure sets "S" plus a message in Gx_msg. So only the first
      /// error is ever shown.
      /// </summary>
      protected void E11A92( )
      {
         /* Enter Routine */
         AV7TemErro = "N";
         // AV7TemErro was just set to "N", so this first guard always passes.
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // With a blank reader code this block is skipped and AV23UsuCod keeps its prior value,
            // which initialize sets empty. An empty AV23UsuCod then also skips the garnorex039
            // check below.
            if ( String.CompareOrdinal("", StringUtil.RTrim( AV10UsbCod)) != 0 )
            {
               // AV18UsouZo is "S" only after a lookup pick, and then the code is taken as is,
               // keeping the first 14 characters. In every other case AV18UsouZo is reset to "N"
               // at the end of this routine, so the parsing path is the usual one.
               if ( String.CompareOrdinal(AV18UsouZo.TrimEnd(' '), "S") == 0 )
               {
                  AV23UsuCod = StringUtil.Substring( AV10UsbCod, 1, 14);
               }
               else
               {
                  // pgsp068 supplies the position settings that pgsp010 uses to extract the reader
                  // code from the typed value. An empty result is reported as a position-parameter
                  // error.
                  new pgsp068(context ).execute( out  AV19PosIni, out  AV20PosFim, out  AV52UsbTNu, out  AV61IgnDig, out  AV44IndEsp) ;
                  // AV10UsbCod and the position settings are passed by ref, so pgsp010 may rewrite
                  // them as well as writing the extracted code into AV23UsuCod.
                  new pgsp010(context ).execute( ref  AV10UsbCod, ref  AV44IndEsp, ref  AV19PosIni, ref  AV20PosFim, ref  AV61IgnDig, ref  AV52UsbTNu, ref  AV23UsuCod) ;
               }
               if ( String.CompareOrdinal("", StringUtil.RTrim( AV23UsuCod)) == 0 )
               {
                  AV7TemErro = "S";
                  Gx_msg = "Código incorreto. Verifique parâmetros para posição do código";
               }
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            if ( String.CompareOrdinal("", StringUtil.RTrim( AV23UsuCod)) != 0 )
            {
               // The reader is checked only when one was given. A blank reader means all readers,
               // and garnorex039 may itself set the error flag and message.
               new garnorex039(context ).execute(  AV23UsuCod, out  AV7TemErro, out  Gx_msg) ;
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // For overdue types the error flag is preset to "S" and cleared only if cursor 0 finds
            // the letter, so a missing letter number fails with "Carta sem cadastro". A status of
            // 101 means no row was found.
            if ( ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "CARTA#") == 0 ) || ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-ATRA") == 0 ) )
            {
               AV7TemErro = "S";
               Gx_msg = "Carta sem cadastro";
               /* Using cursor H00A92 */
               pr_default.execute(0, new Object[] {AV14CarNro});
               if ( pr_default.getStatus(0) != 101 )
               {
                  // The letter row is copied into the A* fields, but only whether a row came back
                  // decides the error flag.
                  A231CarNro = H00A92_A231CarNro[0];
                  A228CarNom = H00A92_A228CarNom[0];
                  n228CarNom = H00A92_n228CarNom[0];
                  AV7TemErro = "N";
               }
               // The cursor is closed on both outcomes, before any later cursor runs.
               pr_default.close(0);
            }
            // Due-date notices need the letter number left at 0. A non-zero number is rejected.
            if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") == 0 )
            {
               // With the E14A92 defaults, a switch to M-VENC passes this test because the letter
               // field starts at 0, but it fails the day-bound check below because the defaults
               // are 1 and 9999.
               if ( ! ( 0 == AV14CarNro ) )
               {
                  AV7TemErro = "S";
                  Gx_msg = "Para aviso de vencimento deixe o número da carta em branco";
               }
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // MinValue means the date was empty or could not be parsed in STRUPA90.
            if ( DateTime.MinValue == AV16DatEmi )
            {
               AV7TemErro = "S";
               Gx_msg = "Informe a data de emissão / vencimento";
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // Due-date notices look forward, so their date must be today or later. Every other
            // type uses an issue date of today or earlier.
            if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") == 0 )
            {
               // Example: a due date of today or tomorrow passes, and yesterday fails. Gx_date is
               // the date set at the start of STRUPA90.
               if ( AV16DatEmi < Gx_date )
               {
                  AV7TemErro = "S";
                  Gx_msg = "A data de vencimento deve ser igual ou superior a data de hoje";
               }
            }
            if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") != 0 )
            {
               if ( AV16DatEmi > Gx_date )
               {
                  AV7TemErro = "S";
                  Gx_msg = "A data de emissão deve ser igual ou menor que a data de hoje";
               }
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // Due-date notices need both day bounds at 0. Other types need a start above 0, so the
            // defaults of 1 to 9999 pass.
            if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") == 0 )
            {
               // Example: 0 and 0 pass, while 0 and 5, or the defaults 1 and 9999, fail.
               if ( ! ( ( AV5QtdDiaA == 0 ) && ( 0 == AV45QtdDia ) ) )
               {
                  AV7TemErro = "S";
                  Gx_msg = "Dias de atraso inicial e final deve ser igual a zero.";
               }
            }
            else
            {
               // Only the start is tested for 0 here. An end of 0 with a start of 3 fails the next
               // step, since 0 is below 3.
               if ( 0 == AV5QtdDiaA )
               {
                  AV7TemErro = "S";
                  Gx_msg = "Intervalo inicial para dias em atraso deve ser informado.";
               }
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") != 0 )
            {
               // Equal bounds are accepted. For example 5 to 5 passes, but 10 to 5 is rejected.
               if ( AV45QtdDia < AV5QtdDiaA )
               {
                  AV7TemErro = "S";
                  Gx_msg = "Intervalo final para dias em atraso deve ser maior que o inicial.";
               }
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") == 0 )
            {
               // A due-date notice with the fine option set to "S" fails here; "N" or any other
               // value passes.
               if ( String.CompareOrdinal(AV42IndImp.TrimEnd(' '), "S") == 0 )
               {
                  AV7TemErro = "S";
                  Gx_msg = "Para aviso de vencimento, deixe aviso de multa igual a NÃO";
               }
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            /* Using cursor H00A93 */
            pr_default.execute(1);
            if ( pr_default.getStatus(1) != 101 )
            {
               A61ParCod = H00A93_A61ParCod[0];
               A64ParDesE = H00A93_A64ParDesE[0];
               n64ParDesE = H00A93_n64ParDesE[0];
               AV43EmailB = A64ParDesE;
            }
            pr_default.close(1);
            // With no row AV43EmailB keeps its prior value, empty after initialize, so a missing
            // row and a blank name both end with this message.
            if ( String.CompareOrdinal("", StringUtil.RTrim( AV43EmailB)) == 0 )
            {
               AV7TemErro = "S";
               Gx_msg = "ATENÇÃO: O nome do e-mail de envio do bibliotecário está em branco !";
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // The SMTP server check applies only to the e-mail types. If cursor 2 finds no row, no
            // error is raised.
            if ( ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-ATRA") == 0 ) || ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") == 0 ) )
            {
               /* Using cursor H00A94 */
               pr_default.execute(2);
               if ( pr_default.getStatus(2) != 101 )
               {
                  A526CfgCod = H00A94_A526CfgCod[0];
                  A22CfgValC = H00A94_A22CfgValC[0];
                  n22CfgValC = H00A94_n22CfgValC[0];
                  // A value of only spaces counts as blank after right-trimming.
                  if ( String.CompareOrdinal("", StringUtil.RTrim( A22CfgValC)) == 0 )
                  {
                     Gx_msg = "O nome do servidor smtp nas configurações gerais está em branco!";
                     AV7TemErro = "S";
                  }
               }
               pr_default.close(2);
            }
         }
         if ( String.CompareOrdinal(AV7TemErro.TrimEnd(' '), "N") == 0 )
         {
            // AV9IndOk is set to "S" here and is not changed in the code shown, so the report
            // redirect depends only on the notice type.
            AV9IndOk = "S";
            // The session id from WrkSt is cut to 16 characters, for example a 24-character id
            // keeps its first 16. pgsp023 may then replace it. The result keys both the generation
            // run and the report URL.
            AV63TrnCod = StringUtil.Substring( StringUtil.Trim( GXUtil.WrkSt( context)), 1, 16);
            new pgsp023(context ).execute( ref  AV63TrnCod) ;
            // garnorex104 runs for every notice type once all checks pass, before the report
            // redirect or the e-mail generation. Its arguments are by ref, so it may change the
            // filters and the run code used afterwards.
            new garnorex104(context ).execute( ref  AV23UsuCod, ref  AV5QtdDiaA, ref  AV45QtdDia, ref  AV16DatEmi, ref  AV6IndTipE, ref  AV55UsuCod, ref  AV53LocCod, ref  AV63TrnCod) ;
            if ( String.CompareOrdinal(AV9IndOk.TrimEnd(' '), "S") == 0 )
            {
               // For RELAT# the work ends with wjLoc set. WEA92 then redirects to the report page
               // instead of drawing the form, and no success message is queued.
               if ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "RELAT#") == 0 )
               {
                  // The report page receives the date and the run code as comma-separated URL
                  // parameters, in that order.
                  context.wjLoc = formatLink("oimr021.aspx") + "?" + UrlEncode(DateTimeUtil.FormatDateParm(AV16DatEmi)) + "," + UrlEncode(StringUtil.RTrim(AV63TrnCod));
               }
            }
            if ( ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-ATRA") == 0 ) || ( String.CompareOrdinal(AV6IndTipE.TrimEnd(' '), "M-VENC") == 0 ) )
            {
               // pgsp070 formats the date for the history text. The two strings look like "Unid.
               // 3,Local 12,Data <date>" and ",D.atraso 1 a 9999,Leitor ABC". Day bounds take up
               // to 3 and 4 digits, matching the input ranges.
               GXt_char8 = AV68DscHis;
               new pgsp070(context ).execute(  AV16DatEmi, out  GXt_char8) ;
               AV68DscHis = "Unid. "+StringUtil.Trim( StringUtil.Str( (decimal)(AV55UsuCod), 3, 0))+",Local "+StringUtil.Trim( StringUtil.Str( (decimal)(AV53LocCod), 3, 0))+",Data "+GXt_char8;
               AV69DscHis = ",D.atraso "+StringUtil.Trim( StringUtil.Str( (decimal)(AV5QtdDiaA), 3, 0))+" a "+StringUtil.Trim( StringUtil.Str( (decimal)(AV45QtdDia), 4, 0))+",Leitor "+AV23UsuCod;
               // SMTP values loaded in E14A92 on this same request, together with the operator
               // code, are passed through to the e-mail generation.
               new garnorex119(context ).execute( ref  AV14CarNro, ref  AV16DatEmi, ref  AV6IndTipE, ref  AV42IndImp, ref  AV47ParTip, ref  AV49IndAut, ref  AV50UserNa, ref  AV51PassWo, ref  AV65NomSmt, ref  AV66NroPor, ref  AV67TipPro, ref  AV64IndLin, ref  AV68DscHis, ref  AV69DscHis, ref  AV60UsuCod, ref  AV63TrnCod) ;
               // Only the two e-mail types reach this message; the form is drawn again with it
               // above the buttons.
               GX_msglist.addItem("Processamento executado com sucesso. Veja resultado em \"Registro de informativos\"");
            }
         }
         else
         {
            // On any failure the single text in Gx_msg is queued here. WBA90 writes it when the
            // form is redrawn with the values the user posted.
            GX_msglist.addItem(Gx_msg);
         }
         // Reset on every ENTER so that a later submission parses the typed code again.
         AV18UsouZo = "N";
      }

      /// <summary>
      /// Runs the start routine alone, without STRUPA90's date reset or field parsing, so Gx_date
      /// holds the value set in initialize.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E14A92 */
         E14A92 ();
         if ( returnInSub )
         {
            returnInSub = true;
            return  ;
         }
      }

      /// <summary>
      /// Loads the operator, its default unit, the "DIR0004" permission and the SMTP settings, then
      /// sets the form defaults. An operator without the permission is redirected to the message
      /// page, and that redirect takes precedence because event handling and rendering stop while
      /// wjLoc is set.
      /// </summary>
      protected void E14A92( )
      {
         /* Start Routine */
         new pmip046(context ).execute( ref  AV60UsuCod) ;
         // The operator's default unit comes back through an out parameter into AV55UsuCod, which
         // the unit field shows on a first visit.
         new pmip063(context ).execute( ref  AV60UsuCod, out  AV55UsuCod) ;
         GXt_char8 = "DIR0004";
         // GXt_char8 is a scratch variable: here it carries the permission code to pgsp029, and in
         // E11A92 it receives the formatted date from pgsp070.
         new pgsp029(context ).execute( ref  AV60UsuCod, ref  GXt_char8, ref  AV57IndLib) ;
         // The SMTP settings load before the permission test, so they are read even for an
         // operator who is then redirected.
         new pgsp040(context ).execute( out  AV49IndAut, out  AV50UserNa, out  AV51PassWo, out  AV65NomSmt, out  AV66NroPor, out  AV67TipPro) ;
         if ( String.CompareOrdinal(AV57IndLib.TrimEnd(' '), "S") != 0 )
         {
            Gx_msg = "Operador "+StringUtil.Trim( AV60UsuCod)+" sem direitos para executar empréstimos";
            // Example: operator ABC gives "Operador ABC sem direitos para executar empréstimos",
            // URL-encoded as the query of quariren049.aspx. The defaults below are still applied
            // after this redirect is set.
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // The defaults are overdue e-mails for 1 to 9999 days dated today, with no fine and no
         // renewal link. They pass every E11A92 check except the letter number and the sender and
         // SMTP settings.
         AV47ParTip = "M";
         AV5QtdDiaA = 1;
         AV45QtdDia = 9999;
         AV6IndTipE = "M-ATRA";
         AV16DatEmi = Gx_date;
         AV42IndImp = "N";
         AV64IndLin = "N";
         AV18UsouZo = "N";
         // This value becomes the first argument of the reader prompt link built in STRUPA90,
         // giving HZUsb('CO',document.forms[0]._USBCOD).
         AV62origem = "CO";
      }

      protected void E12A92( )
      {
         /* 'VOLTAR' Routine */
         context.wjLoc = formatLink("talvinor001.aspx") + "?" + UrlEncode(StringUtil.RTrim(""));
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Empty refresh routine; RFA92 calls it before each WBA90.
      /// </summary>
      protected void E13A92( )
      {
      }

      /// <summary>
      /// Writes the field table TBL10 and its first rows (letter, reader, unit and location), then
      /// opens the days cell and hands off to wb_table3_20_A92. The rest of this table is written
      /// by the ...e methods further along the chain.
      /// </summary>
      protected void wb_table2_10_A92( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            // The id attribute is written only for a non-empty internal name;
            // initialize_properties sets TBL10.
            if ( StringUtil.Len( tbltbl10_Internalname) != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl10_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"Table\"") ;
            // Str pads 1 to ten characters and LTrim removes the padding, giving cellpadding="1";
            // cellspacing is built the same way as "2".
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            // sStyleString was cleared just before, so no style attribute is written on this
            // table.
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            // Label call with format 0, so the caption goes through SendWebValue. Jscript code 0
            // and an empty link mean no anchor is written around it.
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Carta", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Sized 3 and limited to 3 characters, matching the 0 to 999 range STRUPA90 enforces,
            // with valid_integer checking the entry in the browser first. Enabled and visible, so
            // gx_single_line_edit2 writes a text input and no read-only span.
            gx_single_line_edit2( edtavCarnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14CarNro), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV14CarNro), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(12);\"", 0, edtavCarnro_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            ClassString = "Image";
            StyleString = "";
            // Passed with nEnabled 0, so gx_bitmap writes a plain img wrapped in an anchor whose
            // href is the javascript prompt link, rather than an image input that would submit the
            // form.
            gx_bitmap( imgprompt_Carnro_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Carnro_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlTextNl( "</TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Leitor", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Size and maxlength 14 equal the 14 characters kept from a lookup pick in E11A92.
            gx_single_line_edit2( edtavUsbcod_Internalname, StringUtil.RTrim( AV10UsbCod), 14, 14, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV10UsbCod, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(14);\"", 0, edtavUsbcod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            ClassString = "Image";
            StyleString = "";
            // The reader prompt link is built in STRUPA90 after E14A92, so it carries the origin
            // code set there.
            gx_bitmap( imgprompt_Usbcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Usbcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlTextNl( "</TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Unidade depositária", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The unit and location fields follow the same 3-digit pattern as the letter field,
            // with valid_integer on blur and the 0 to 999 check on the server.
            gx_single_line_edit2( edtavUsucoduniddepositaria_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55UsuCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV55UsuCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(16);\"", 0, edtavUsucoduniddepositaria_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Localização", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 18,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            gx_single_line_edit2( edtavLoccod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV53LocCod), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV53LocCod), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(18);\"", 0, edtavLoccod_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Dias de atraso", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The "Dias de atraso" value cell holds a nested table with both day bounds, written
            // by wb_table3_20_A92.
            wb_table3_20_A92( true) ;
         }
         else
         {
            wb_table3_20_A92( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the days row, writes the "Tipo emissão" row with its select, then opens the date
      /// cell and hands off to wb_table4_28_A92.
      /// </summary>
      protected void wb_table3_20_A92e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "Tipo emissão", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 26,'',0)\"";
            // CurrentValue follows AV6IndTipE before rendering, and gx_combobox_options marks as
            // selected the item whose left-trimmed value equals it, so the chosen notice type
            // survives a failed ENTER.
            cmbavIndtipemis.CurrentValue = AV6IndTipE;
            // nEnabled 1 yields a one-row select that has a name but no id attribute. nFormat 2
            // makes gx_combobox_options write item texts without SendWebValue.
            gx_combobox_ctrl( cmbavIndtipemis, cmbavIndtipemis_Internalname, AV6IndTipE, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavIndtipemis_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(26);\"", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Emissão/Vencimento", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The date cell holds a nested table with the text field, the calendar trigger and a
            // note, written by wb_table4_28_A92.
            wb_table4_28_A92( true) ;
         }
         else
         {
            wb_table4_28_A92( false) ;
         }
         return  ;
      }

      protected void wb_table4_28_A92e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the date row and writes the "Imprimir multa" row, whose select is drawn from
            // AV42IndImp the same way as the notice type.
            context.WriteHtmlTextNl( "&nbsp; </TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Imprimir multa", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"";
            cmbavIndimpmult.CurrentValue = AV42IndImp;
            gx_combobox_ctrl( cmbavIndimpmult, cmbavIndimpmult_Internalname, AV42IndImp, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavIndimpmult_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(33);\"", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock12_Internalname, 1, 1, 0, "Link para renovação", "", "", 0, lblTextblock12_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The renewal cell holds a nested table with its select and note, written by
            // wb_table5_35_A92.
            wb_table5_35_A92( true) ;
         }
         else
         {
            wb_table5_35_A92( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link of the chain: closes the field table and calls wb_table2_10_A92e, which closes
      /// the paragraph and sets wbLoad.
      /// </summary>
      protected void wb_table5_35_A92e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_10_A92e( true) ;
         }
         else
         {
            wb_table2_10_A92e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes TBL35, a one-row table with the renewal select and a note beside it.
      /// </summary>
      protected void wb_table5_35_A92( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.Len( tbltbl35_Internalname) != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl35_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"Table\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Combobox */
            ClassString = "Attribute";
            StyleString = "";
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 36,'',0)\"";
            cmbavIndlinkrenovacao.CurrentValue = AV64IndLin;
            // Unlike the other two selects, this onBlur does not upper-case the value; the items S
            // and N are already upper case.
            gx_combobox_ctrl( cmbavIndlinkrenovacao, cmbavIndlinkrenovacao_Internalname, AV64IndLin, "char", 1, 1, 1, 2, StyleString, ClassString, "", 0, cmbavIndlinkrenovacao_Jsonclick, "", TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(36);\"", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            // This inline style reaches the span through gx_label_ctrl's sTags parameter, which
            // becomes the span's style alongside the TextBlock class.
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:normal";
            gx_label_ctrl( lblTextblock13_Internalname, 1, 1, 0, "(Válido somente para aviso de vencimento)", "", "", 0, lblTextblock13_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_35_A92e( true) ;
         }
         else
         {
            wb_table5_35_A92e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes TBL28: the date input with its calendar trigger, the calendar scripts and setup,
      /// and the hint label for due-date notices.
      /// </summary>
      protected void wb_table4_28_A92( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.Len( tbltbl28_Internalname) != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl28_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"Table\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The picker is a small table holding the text field and a calendar image whose id is
            // the field name plus _dp_trigger, which Calendar.setup binds as its button.
            context.WriteHtmlText( "<table id=\""+edtavDatemiss_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            // The value is AV16DatEmi in the 99/99/9999 picture, and size and maxlength 10 fit
            // that width; gxvdate checks the entry on blur.
            gx_single_line_edit2( edtavDatemiss_Internalname, StringUtil.Format(AV16DatEmi, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV16DatEmi, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(29);\"", 0, edtavDatemiss_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</td><td>") ;
            context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavDatemiss_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            context.WriteHtmlTextNl( "</td></tr></table>") ;
            // The calendar scripts are included at most once per page, no matter how many date
            // pickers are rendered.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-setup.js")+"\"></script>") ;
               context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "calendar-br.js")+"\"></script>") ;
            }
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">");
            // ifFormat makes the calendar read and write the field as %d/%m/%Y, the same order the
            // onSelect handler prints; mondayFirst false starts weeks on Sunday.
            context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatemiss_Internalname+"\",showsTime: false ,weekNumbers: true ,mondayFirst: false ,ifFormat:\"%d/%m/%Y\",");
            context.WriteHtmlText( "button:\""+edtavDatemiss_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatemiss_Internalname+",");
            context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});");
            // The field name is appended to dateChanged_, giving a function unique to this field.
            // It copies the picked date into the input only when calendar.dateClicked is set, then
            // closes the calendar.
            context.WriteHtmlText( "function dateChanged_"+edtavDatemiss_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){");
            context.WriteHtmlText( " document.getElementById(\""+edtavDatemiss_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");calendar.callCloseHandler();");
            context.WriteHtmlText( "}}");
            context.WriteHtmlTextNl( "</script>");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:normal";
            gx_label_ctrl( lblTextblock11_Internalname, 1, 1, 0, "(Para aviso de vencimento, informe a data prevista para devolução)", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_28_A92e( true) ;
         }
         else
         {
            wb_table4_28_A92e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes TBL20: the start-day field, the label "a" and the end-day field.
      /// </summary>
      protected void wb_table3_20_A92( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.Len( tbltbl20_Internalname) != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl20_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"Table\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The start bound uses 3 digits and the ZZ9 picture, matching its 0 to 999 check in
            // STRUPA90.
            gx_single_line_edit2( edtavQtddiaatri_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5QtdDiaA), 3, 0, ",", "")), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV5QtdDiaA), "ZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(21);\"", 0, edtavQtddiaatri_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Single line edit */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The end bound is one digit wider, 4 characters with the ZZZ9 picture, so the default
            // 9999 fits.
            gx_single_line_edit2( edtavQtddiaatrf_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45QtdDia), 4, 0, ",", "")), 4, 4, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV45QtdDia), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(23);\"", 0, edtavQtddiaatrf_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_20_A92e( true) ;
         }
         else
         {
            wb_table3_20_A92e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes TBL3: the OK, Ajuda and Voltar buttons and the page title text.
      /// </summary>
      protected void wb_table1_3_A92( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.Len( tbltbl3_Internalname) != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "";
            context.WriteHtmlText( " class=\"Table\"") ;
            context.WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            context.WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // OK is a submit button. Jscript code 5 gives it the click code
            // gxdisableformnvis();GX_setevent('EENTER.'); before the form posts, and EVTA92 then
            // routes ENTER to E11A92.
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Jscript code 3 builds the click code from the lower-cased caller name:
            // GX_help('./','hlp_talvinor077b.htm');return false;.
            gx_button_ctrl2( 2, bttButton2_Internalname, "Ajuda", "", "", StyleString, ClassString, 1, 1, 3, bttButton2_Jsonclick, "EHELP.", TempTags, "", "", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // In C# the event text is E\'VOLTAR\'., so inside GX_setevent('...') the browser sees
            // E'VOLTAR'., which EVTA92 strips to 'VOLTAR'.
            gx_button_ctrl2( 1, bttButton4_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_TalviNor077b.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextTable";
            StyleString = "";
            // Title label with the TextTable class, in the last cell of the button row.
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Aviso atraso / vencimentos", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor077b.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_A92e( true) ;
         }
         else
         {
            wb_table1_3_A92e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// getresponse does not create the controls or reset state itself, so createObjects and
      /// initialize must run before it, which this method does.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Rendering without the master page: the message list is swapped for a local one and
      /// restored afterwards, so messages written by this page do not leak into the caller's list.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Same order as the master-page path: PAA92, then STARTA92 and EVTA92 through WSA92, then
         // WEA92 for the redirect or the form. PAA92's guard keeps the combo items from being
         // added twice if it already ran.
         PAA92( ) ;
         WSA92( ) ;
         WEA92( ) ;
         // cleanup runs before the message list is restored; it flushes output and, for a
         // standalone instance, closes connections.
         cleanup();
         context.GX_msglist = BackMsgLst;
         // Page output goes to the response through context writes; the returned string is always
         // empty.
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet, then each Form.Jscriptsrc entry, indexed from 1 and
      /// right-trimmed, as a script tag.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes the page's inline script after the form, then the fixed script files, ending with
      /// this page's own talvinor077b.js.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">");
         // The bad-number text is declared as a global on every render, whatever the return state.
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";");
         // The prompt helper functions are emitted only while the page is still displayed, not
         // when it is closing or returning.
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();");
            // Both window handles start null. Each prompt function opens its window when the
            // handle is null or closed and otherwise just focuses it, so repeated clicks reuse one
            // window.
            context.WriteHtmlTextNl( "var wTalviNor076=null;");
            context.WriteHtmlTextNl( "var wHZUsb=null;");
            if ( String.CompareOrdinal("", StringUtil.RTrim( GX_FocusControl)) != 0 )
            {
               // GX_FocusControl is set to the letter field in PAA92 and moved by STRUPA90 to the
               // field that failed parsing; a blank value writes no focus call.
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");");
            }
            context.WriteHtmlTextNl( "function onCloseTalviNor076()");
            context.WriteHtmlTextNl( "{");
            context.WriteHtmlTextNl( "}");
            context.WriteHtmlTextNl( "function TalviNor076(P0)");
            context.WriteHtmlTextNl( "{");
            context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_CARNRO', '_', 0, [12])) {return;}");
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};");
            context.WriteHtmlTextNl( "if (wTalviNor076== null || wTalviNor076.closed)");
            context.WriteHtmlTextNl( "{");
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseTalviNor076;");
            // The prompt URL is talvinor076.aspx followed by "?" and the field value from
            // gxurlvalue; HZUsb joins its two values with a comma.
            context.WriteHtmlTextNl( "sParms = \"?\";");
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));");
            context.WriteHtmlText( "wTalviNor076=open(\"talvinor076.aspx\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');");
            context.WriteHtmlTextNl( "}");
            context.WriteHtmlTextNl( "wTalviNor076.focus();");
            context.WriteHtmlTextNl( "}");
            context.WriteHtmlTextNl( "function onCloseHZUsb()");
            context.WriteHtmlTextNl( "{");
            context.WriteHtmlTextNl( "}");
            context.WriteHtmlTextNl( "function HZUsb(P0, P1)");
            context.WriteHtmlTextNl( "{");
            context.WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_USBCOD', '_', 0, [14])) {return;}");
            context.WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};");
            context.WriteHtmlTextNl( "GXPARAMETERS[1] = {Ctrl:P1,isKey:false};");
            context.WriteHtmlTextNl( "if (wHZUsb== null || wHZUsb.closed)");
            context.WriteHtmlTextNl( "{");
            context.WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZUsb;");
            context.WriteHtmlTextNl( "sParms = \"?\";");
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0)) + \",\";");
            context.WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P1));");
            // The reader prompt opens hzusb.aspx with the same window features as the letter
            // prompt.
            context.WriteHtmlText( "wHZUsb=open(\"hzusb.aspx\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');");
            context.WriteHtmlTextNl( "}");
            context.WriteHtmlTextNl( "wHZUsb.focus();");
            context.WriteHtmlTextNl( "}");
         }
         context.WriteHtmlTextNl( "</script>");
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gxvdate.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "std_messages.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor077b.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes one hidden input after skipLines(1). The value goes through SendWebValue, while the
      /// name is concatenated as is.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         this.skipLines(1);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         context.SendWebValue( sValue);
         context.WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Shorthand for gx_msg_list2 without per-message classes.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Every message is written, then the list is cleared, so each message appears once. Mode 2
      /// separates messages with line breaks, and any other mode uses a list.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int idxMsg ;
         // When the list is empty nothing is written, not even the outer span.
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
            // The display mode comes from the caller; WBA90 passes the message list's own
            // DisplayMode.
            if ( nDisplayMode == 2 )
            {
               idxMsg = 1;
               while ( idxMsg <= context.GX_msglist.ItemCount )
               {
                  // With bUseClasses, type 1 items get ErrorMessages and any other type
                  // WarningMessages. Both callers here pass false, so messages are written with no
                  // inner span.
                  if ( bUseClasses && ( context.GX_msglist.getItemType( idxMsg) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  // Message text is written raw, not through SendWebValue.
                  context.WriteHtmlText( context.GX_msglist.getItemText( idxMsg)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "<br/>") ;
                  idxMsg = (int)(idxMsg+1);
               }
            }
            else
            {
               // Modes other than 2 wrap each message in an li element inside a menu element.
               context.WriteHtmlText( "<menu>") ;
               idxMsg = 1;
               while ( idxMsg <= context.GX_msglist.ItemCount )
               {
                  context.WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType( idxMsg) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText( idxMsg)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
                  idxMsg = (int)(idxMsg+1);
               }
               context.WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Format 2 writes the caption with no enclosing span. Format 0 sends it through
      /// SendWebValue, 3 through SendWebValueSpace, and any other value writes it raw.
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
         string sGXOnClickCode = "";
         // An invisible label gets display:none in front of the caller's tags, which serve as the
         // span's style.
         string sLabelStyle = ( ( nVisible != 0 ) ? "" : ";display:none;" ) + sTags;
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sLabelStyle) > 0 )
            {
               context.WriteHtmlText( " style=\""+sLabelStyle+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            // Codes 1, 2, 3 and 5 map to fixed client calls; code 5 sets the event and calls
            // gxSubmit, so a label can post an event. Any other code, such as the 0 used on this
            // page, adds no client code.
            switch ( nJScriptCode )
            {
               case 1 :
                  sGXOnClickCode = "GX_js_close();";
                  break;
               case 2 :
                  sGXOnClickCode = "ClearForm( this.form);";
                  break;
               case 3 :
                  sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                  break;
               case 5 :
                  sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  break;
               default :
                  sGXOnClickCode = "";
                  break;
            }
            // The anchor step runs even when no code or link exists; gx_start_js_anchor then
            // writes nothing.
            gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         if ( nFormat == 0 )
         {
            context.SendWebValue( sCaption);
         }
         else if ( nFormat == 3 )
         {
            SendWebValueSpace( sCaption);
         }
         else
         {
            context.WriteHtmlText( sCaption) ;
         }
         if ( nEnabled != 0 )
         {
            gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Picks the opening anchor from the two code strings. With both, the javascript link runs
      /// the generated code only when the user code is true; either one alone becomes the href;
      /// with neither it falls back to a plain link to sLinkURL.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
      {
         if ( String.CompareOrdinal("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            if ( String.CompareOrdinal("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
            {
               context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else
         {
            if ( String.CompareOrdinal("", StringUtil.RTrim( sGXOnClickCode)) != 0 )
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               // With no URL either, gx_link_start writes nothing.
               gx_link_start( sLinkURL, sLinkTarget);
            }
         }
      }

      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( String.CompareOrdinal("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( String.CompareOrdinal("", StringUtil.RTrim( sTargetWnd)) != 0 )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirrors gx_start_js_anchor: when either code string is set it closes the javascript
      /// anchor, otherwise gx_link_end closes the plain link only when a URL was given.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( String.CompareOrdinal("", StringUtil.RTrim( sGXOnClickCode)) == 0 ) && ( String.CompareOrdinal("", StringUtil.RTrim( sUserOnClickCode)) == 0 ) )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         if ( String.CompareOrdinal("", StringUtil.RTrim( sLinkURL)) != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Forwards to gx_single_line_edit2 with nRTVisible fixed at 1.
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
         string sSpanStyle = sStyleString;
         string sGXOnClickCode = "";
         string sSpanClass ;
         // The field is hidden when invisible, or when disabled while still enabled at runtime. In
         // the read-only case a span shows the value instead.
         sStyleString += ( ( nVisible != 0 ) && ( ( nEnabled != 0 ) || ( nRTEnabled != 1 ) ) ) ? "" : ";display:none;";
         // This first block writes nothing only when the field is disabled both now and at
         // runtime; the hidden field for that case comes from the second block.
         if ( ! ( ( nRTEnabled == 0 ) && ( nEnabled == 0 ) ) )
         {
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               context.WriteHtmlText( "<input type=") ;
               // A non-zero nIsPassword writes a password input; every field on this page passes
               // 0.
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
               context.SendWebValue( sValue);
               context.WriteHtmlText( "\"") ;
               // nAutoComplete 0 adds autocomplete=off. The fields on this page pass 1, so no such
               // attribute is written.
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
               // A field invisible both now and at runtime is posted through a hidden input,
               // followed by an empty hidden span.
               gx_hidden_field( sCtrlName, sValue);
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            // A disabled field with runtime enabling off still has its value posted, through a
            // hidden input.
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue);
            }
            if ( ! ( ( nVisible == 0 ) && ( nRTVisible == 0 ) ) )
            {
               // Read-only class choice: without a theme the normal class is used; at top level
               // the normal class gets a Readonly prefix; inside a parent the separate read-only
               // class is prefixed instead. Example: Attribute becomes ReadonlyAttribute, while
               // ReadonlyAttribute is kept.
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
                  // In the read-only span, display:none is added only when the field is invisible
                  // now.
                  sSpanStyle += ( nVisible == 0 ) ? ";display:none;" : "";
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sSpanClass) > 0 )
                  {
                     context.WriteHtmlText( " class=\""+sSpanClass+"\"") ;
                  }
                  if ( StringUtil.Len( sSpanStyle) > 0 )
                  {
                     context.WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
                  }
                  context.WriteHtmlText( ">") ;
                  switch ( nJScriptCode )
                  {
                     case 1 :
                        sGXOnClickCode = "GX_js_close();";
                        break;
                     case 2 :
                        sGXOnClickCode = "ClearForm( this.form);";
                        break;
                     case 3 :
                        sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");";
                        break;
                     case 5 :
                        sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                        break;
                     default :
                        sGXOnClickCode = "";
                        break;
                  }
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget);
               }
               if ( nIsPassword == 0 )
               {
                  if ( nFormat == 0 )
                  {
                     context.SendWebValue( sFormatedValue);
                  }
                  else if ( nFormat == 3 )
                  {
                     SendWebValueSpace( sFormatedValue);
                  }
                  else
                  {
                     context.WriteHtmlText( sFormatedValue) ;
                  }
               }
               else
               {
                  // Password fields never show their value; the span shows nSize asterisks, for
                  // example ******** for size 8.
                  context.SendWebValue( StringUtil.PadR( "", nSize, "*"));
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL);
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
      /// Browser type 5 counts as old. Type 2 counts as newer only for versions above "5.0", and
      /// the comparison is on the version string, not its number.
      /// </summary>
      private bool gx_is_newer_browser( )
      {
         if ( context.GetBrowserType( ) == 5 )
         {
            return false ;
         }
         if ( context.GetBrowserType( ) == 2 )
         {
            // Example: version "6.0" counts as newer, while "5.0" itself does not, since the test
            // is strictly greater.
            return ( String.CompareOrdinal(context.GetBrowserVersion( ).TrimEnd(' '), "5.0") > 0 ) ;
         }
         return true ;
      }

      private void gx_bitmap( string sInternalName ,
                              string sAccesskey ,
                              string sImageURL ,
                              int nVisible ,
                              int nEnabled ,
                              string sAlternateText ,
                              string sTooltipText ,
                              int nBorderWidth ,
                              int nAutoresize ,
                              int nWidth ,
                              int nHeight ,
                              int nVerticalSpace ,
                              int nHorizontalSpace ,
                              string sLinkURL ,
                              string sLinkTarget ,
                              int nJScriptCode ,
                              string sUserOnClickCode ,
                              string sEventName ,
                              string sStyleString ,
                              string sClassString ,
                              string sAlign ,
                              string sTags ,
                              string sUseMap ,
                              string sJsDynCode ,
                              string sCallerPgm )
      {
         string sGXOnClickCode = "";
         // An access key taken from the tooltip replaces sAccesskey, and the tooltip text is
         // replaced by AccessKeyCaption's result.
         string sKey = GXUtil.AccessKey( sTooltipText);
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         if ( String.CompareOrdinal("", StringUtil.RTrim( sKey)) != 0 )
         {
            sAccesskey = sKey;
         }
         // An invisible image keeps its markup, with display:none appended to its style.
         sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
         if ( nEnabled != 0 )
         {
            // Unlike the label helper, code 5 here adds no gxSubmit; the image input submits by
            // itself, and the anchor branch below appends gxSubmit.
            switch ( nJScriptCode )
            {
               case 1 :
                  sGXOnClickCode = "GX_js_close();return false;";
                  break;
               case 2 :
                  sGXOnClickCode = "ClearForm( this.form);return false;";
                  break;
               case 3 :
                  sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
                  break;
               case 5 :
                  sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
                  break;
               default :
                  sGXOnClickCode = "";
                  break;
            }
         }
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL, sLinkTarget);
            context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\"") ;
         }
         else
         {
            // Older browsers get an anchor around the image with gxSubmit added to the click.
            // Newer ones get an image input, which submits the form by itself.
            if ( ! gx_is_newer_browser( ) )
            {
               context.WriteHtmlText( "<a href=\"#\"") ;
               // Jscript code 4 is the one case where no gxSubmit is appended.
               gx_on_js_event( "onclick", sGXOnClickCode + ( ( nJScriptCode == 4 ) ? "" : "gxSubmit();" ), sUserOnClickCode);
               context.WriteHtmlText( ">") ;
               context.WriteHtmlText( "<img src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
            }
            else
            {
               context.WriteHtmlText( "<input type=\"image\" src=\""+context.convertURL( sImageURL)+"\" name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
            }
         }
         // The access key, id, spacing and alignment attributes follow the opening tag in every
         // branch, so they land on the img or on the image input.
         if ( StringUtil.Len( sAccesskey) != 0 )
         {
            context.WriteHtmlText( " accesskey=\""+sAccesskey+"\"") ;
         }
         context.WriteHtmlText( " id=\""+sInternalName+"\"") ;
         if ( nVerticalSpace != 0 )
         {
            context.WriteHtmlText( " vspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nVerticalSpace), 10, 0))+"\"") ;
         }
         if ( nHorizontalSpace != 0 )
         {
            context.WriteHtmlText( " hspace=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(nHorizontalSpace), 10, 0))+"\"") ;
         }
         if ( String.CompareOrdinal("", StringUtil.RTrim( sAlign)) != 0 )
         {
            context.WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive; with a
         // class, a positive width is also copied into the inline style.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            context.WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( String.CompareOrdinal("", StringUtil.RTrim( sAlternateText)) != 0 )
         {
            context.WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( String.CompareOrdinal("", StringUtil.RTrim( sTooltipText)) != 0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( nWidth > 0 )
         {
            // Width and height are appended to the style without a unit, for example ;width: 20.
            sStyleString = sStyleString + ";width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nWidth), 10, 0));
         }
         if ( nHeight > 0 )
         {
            sStyleString = sStyleString + ";height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(nHeight), 10, 0));
         }
         if ( StringUtil.Len( sClassString) > 0 )
         {
            context.WriteHtmlText( " class=\""+sClassString+"\"") ;
         }
         if ( StringUtil.Len( sStyleString) > 0 )
         {
            context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
         }
         context.WriteHtmlText( sTags) ;
         if ( String.CompareOrdinal("", StringUtil.RTrim( sUseMap)) != 0 )
         {
            context.WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         context.WriteHtmlText( "/>") ;
         // Closing follows the opening branch: the plain link end when disabled, and a closing
         // anchor only for older browsers.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            if ( ! gx_is_newer_browser( ) )
            {
               context.WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Builds one event attribute. With user and generated code: if( user) {generated} else
      /// return false;. User code alone: if( !(user)) return false;. Generated code alone: that
      /// code. Neither: no attribute.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( String.CompareOrdinal("", StringUtil.RTrim( sUserOnClickCode)) != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( String.CompareOrdinal("", StringUtil.RTrim( sEventJsCode)) != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else
         {
            if ( String.CompareOrdinal("", StringUtil.RTrim( sEventJsCode)) != 0 )
            {
               context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
            }
         }
      }

      private void gx_combobox_options( GXCombobox cmbCObjCtrl ,
                                        string sValue ,
                                        string sType ,
                                        short nFormat )
      {
         int idxItem = 1;
         while ( idxItem <= cmbCObjCtrl.ItemCount )
         {
            // Items of type int are fully trimmed for the value attribute; other types are only
            // right-trimmed.
            if ( String.CompareOrdinal(sType.TrimEnd(' '), "int") == 0 )
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.Trim( cmbCObjCtrl.getItemValue( idxItem))) ;
            }
            else
            {
               context.WriteHtmlText( "<option value=\""+StringUtil.RTrim( cmbCObjCtrl.getItemValue( idxItem))) ;
            }
            // An item is selected when both values match after left-trimming and ignoring trailing
            // spaces; for example a value of "S " selects the item "S".
            if ( String.CompareOrdinal(StringUtil.LTrim( cmbCObjCtrl.getItemValue( idxItem)).TrimEnd(' '), StringUtil.LTrim( sValue).TrimEnd(' ')) == 0 )
            {
               context.WriteHtmlText( "\" selected >") ;
            }
            else
            {
               context.WriteHtmlText( "\">") ;
            }
            if ( nFormat == 0 )
            {
               context.SendWebValue( cmbCObjCtrl.getItemText( idxItem));
            }
            else if ( nFormat == 3 )
            {
               SendWebValueSpace( cmbCObjCtrl.getItemText( idxItem));
            }
            else
            {
               context.WriteHtmlText( cmbCObjCtrl.getItemText( idxItem)) ;
            }
            // No closing option tag is written; skipLines(1) separates the options.
            this.skipLines(1);
            idxItem = (int)(idxItem+1);
         }
      }

      /// <summary>
      /// Example: Attribute becomes ReadonlyAttribute; an empty class, or one already starting with
      /// Readonly, is returned as is.
      /// </summary>
      private string gx_readonly_class( string sClassString )
      {
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 ) )
         {
            return sClassString ;
         }
         return "Readonly" + sClassString ;
      }

      /// <summary>
      /// Variant that always writes the select, with an id, hiding it with display:none when
      /// disabled; a disabled combo then also gets a read-only span showing the combo's
      /// Description.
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
         string sSpanStyle ;
         string sGXOnClickCode ;
         string sSpanClass ;
         sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
         sSpanStyle = sStyleString;
         // sSpanStyle is captured before the disabled test, so the read-only span stays visible
         // while the select is hidden.
         sStyleString += ( ( nVisible != 0 ) && ( nEnabled == 0 ) ) ? ";display:none;" : "";
         switch ( nJScriptCode )
         {
            case 1 :
               sGXOnClickCode = "GX_js_close();return false;";
               break;
            case 2 :
               sGXOnClickCode = "ClearForm( this.form);return false;";
               break;
            case 3 :
               sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
               break;
            case 5 :
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
               break;
            default :
               sGXOnClickCode = "";
               break;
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
         gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
         context.WriteHtmlTextNl( ">") ;
         gx_combobox_options( cmbCObjCtrl, sValue, sType, nFormat);
         context.WriteHtmlTextNl( "</select>") ;
         if ( nEnabled == 0 )
         {
            sSpanClass = gx_readonly_class( sClassString);
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sSpanClass) > 0 )
            {
               context.WriteHtmlText( " class=\""+sSpanClass+"\"") ;
            }
            if ( StringUtil.Len( sSpanStyle) > 0 )
            {
               context.WriteHtmlText( " style=\""+sSpanStyle+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description);
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// An enabled combo renders as a select. A disabled one renders as a read-only span plus a
      /// hidden field, so its value is still posted.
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
         string sGXOnClickCode ;
         string sSpanClass ;
         sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
         // Only nEnabled equal to 1 gives a select; 0 or any other value takes the read-only
         // branch.
         if ( nEnabled == 1 )
         {
            switch ( nJScriptCode )
            {
               case 1 :
                  sGXOnClickCode = "GX_js_close();return false;";
                  break;
               case 2 :
                  sGXOnClickCode = "ClearForm( this.form);return false;";
                  break;
               case 3 :
                  sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
                  break;
               case 5 :
                  sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();";
                  break;
               default :
                  sGXOnClickCode = "";
                  break;
            }
            context.WriteHtmlText( "<select size="+StringUtil.LTrim( StringUtil.NToC( (decimal)(nRows), 3, 0, ".", ""))) ;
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
            // The attribute name passed is gxoch0, so any generated code goes into a gxoch0
            // attribute rather than onclick; with code 0 and empty user code nothing is written.
            gx_on_js_event( "gxoch0", sGXOnClickCode, sUserOnClickCode);
            context.WriteHtmlTextNl( ">") ;
            gx_combobox_options( cmbCObjCtrl, sValue, sType, nFormat);
            context.WriteHtmlTextNl( "</select>") ;
         }
         else
         {
            sSpanClass = gx_readonly_class( sClassString);
            context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
            if ( StringUtil.Len( sSpanClass) > 0 )
            {
               context.WriteHtmlText( " class=\""+sSpanClass+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.SendWebValue( cmbCObjCtrl.Description);
            context.WriteHtmlText( "</span>") ;
            gx_hidden_field( sCtrlName, sValue);
         }
      }

      /// <summary>
      /// Forwards to gx_button_ctrl2 with an empty tooltip.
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
         string sKey ;
         bool bOldBrowser ;
         // An invisible button keeps its markup but gets display:none in its style.
         sStyleString += ( nVisible != 0 ) ? "" : ";display:none;";
         context.WriteHtmlText( "<input type=") ;
         // nReset 1 gives a submit button, 0 a reset button, and any other value a plain button.
         // The Help button passes 2, so it never submits the form.
         if ( nReset == 1 )
         {
            context.WriteHtmlText( "SUBMIT") ;
         }
         else if ( nReset == 0 )
         {
            context.WriteHtmlText( "RESET") ;
         }
         else
         {
            context.WriteHtmlText( "BUTTON") ;
         }
         // An access key found in the caption takes precedence. The tooltip is searched only when
         // the caption has no key.
         sKey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( String.CompareOrdinal("", StringUtil.RTrim( sKey)) == 0 )
         {
            sKey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( String.CompareOrdinal("", StringUtil.RTrim( sKey)) != 0 )
         {
            sAccesskey = sKey;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( String.CompareOrdinal("", StringUtil.RTrim( sTooltipText)) != 0 )
         {
            context.WriteHtmlText( " title=\""+sTooltipText+"\"") ;
         }
         if ( StringUtil.Len( sAccesskey) != 0 )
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
         // The gxevent attribute is written for every button, enabled or not.
         context.WriteHtmlText( " gxevent=\""+sEventName+"\" ") ;
         // A disabled button uses DISABLED where the browser supports it, and otherwise a click
         // handler that returns false.
         if ( nEnabled == 0 )
         {
            // Browser type 1 counts as new; type 2 is new unless its version string sorts below
            // "5.0"; any other type is treated as old.
            if ( context.GetBrowserType( ) == 1 )
            {
               bOldBrowser = false;
            }
            else if ( context.GetBrowserType( ) == 2 )
            {
               bOldBrowser = ( String.CompareOrdinal(context.GetBrowserVersion( ).TrimEnd(' '), "5.0") < 0 );
            }
            else
            {
               bOldBrowser = true;
            }
            if ( ! bOldBrowser )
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
            switch ( nJScriptCode )
            {
               case 1 :
                  sGXOnClickCode = "GX_js_close();return false;";
                  break;
               case 2 :
                  sGXOnClickCode = "ClearForm( this.form);return false;";
                  break;
               case 3 :
                  sGXOnClickCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;";
                  break;
               case 5 :
                  sGXOnClickCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');";
                  break;
               default :
                  sGXOnClickCode = "";
                  break;
            }
            // Caller script in sJsCode is placed before the generated click code, so it runs
            // first.
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode);
         }
         context.WriteHtmlText( " ") ;
         context.WriteHtmlText( sTags) ;
         context.WriteHtmlText( ">") ;
      }

      public override void initialize_properties( )
      {
         // These internal names are the HTML ids and posted field names. STRUPA90 reads posted
         // values by them, so a change here changes which posted field fills each AV* field.
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         bttButton4_Internalname = "BUTTON4";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tbltbl3_Internalname = "TBL3";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavCarnro_Internalname = "_CARNRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavUsbcod_Internalname = "_USBCOD";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavUsucoduniddepositaria_Internalname = "_USUCODUNIDDEPOSITARIA";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavLoccod_Internalname = "_LOCCOD";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavQtddiaatri_Internalname = "_QTDDIAATRI";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavQtddiaatrf_Internalname = "_QTDDIAATRF";
         tbltbl20_Internalname = "TBL20";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavIndtipemis_Internalname = "_INDTIPEMIS";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavDatemiss_Internalname = "_DATEMISS";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         tbltbl28_Internalname = "TBL28";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavIndimpmult_Internalname = "_INDIMPMULT";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbavIndlinkrenovacao_Internalname = "_INDLINKRENOVACAO";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         tbltbl35_Internalname = "TBL35";
         tbltbl10_Internalname = "TBL10";
         Form.Internalname = "FORM";
         imgprompt_Carnro_Internalname = "PROMPT_CARNRO";
         imgprompt_Usbcod_Internalname = "PROMPT_USBCOD";
         edtavQtddiaatrf_Jsonclick = "";
         edtavQtddiaatri_Jsonclick = "";
         edtavDatemiss_Jsonclick = "";
         cmbavIndlinkrenovacao_Jsonclick = "";
         cmbavIndimpmult_Jsonclick = "";
         cmbavIndtipemis_Jsonclick = "";
         edtavLoccod_Jsonclick = "";
         edtavUsucoduniddepositaria_Jsonclick = "";
         imgprompt_Usbcod_Link = "";
         edtavUsbcod_Jsonclick = "";
         imgprompt_Carnro_Link = "";
         edtavCarnro_Jsonclick = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 16777215;
         Form.Caption = "Imh077b backup 03/07/2012";
      }

      /// <summary>
      /// Output is flushed before the cursors close. Connections are closed only by a standalone
      /// instance, which owns its context.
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

      /// <summary>
      /// Nothing to close here: E11A92 closes each cursor right after reading it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets per-request state. webExecute and setparameters both call this after
         // createObjects and before any stage runs.
         gxajaxcallmode = (short)(0);
         nGotPars = (short)(0);
         gxfirstwebparm = "";
         GxWebError = (short)(0);
         wbTemp = 0;
         // A new form is created on each initialize, so meta items and settings from an earlier
         // run on this instance are not carried over.
         Form = new GeneXus.Http.GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
         Gx_date = DateTime.MinValue;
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
         lblTextblock10_Name = "";
         lblTextblock7_Name = "";
         lblTextblock8_Name = "";
         lblTextblock11_Name = "";
         lblTextblock9_Name = "";
         lblTextblock12_Name = "";
         lblTextblock13_Name = "";
         GX_FocusControl = "";
         edtavCarnro_Internalname = "";
         imgprompt_Carnro_Link = "";
         nDoneStart = 0;
         imgprompt_Usbcod_Link = "";
         AV62origem = "";
         AV14CarNro = 0;
         AV10UsbCod = "";
         edtavUsbcod_Internalname = "";
         edtavUsucoduniddepositaria_Internalname = "";
         AV55UsuCod = 0;
         edtavLoccod_Internalname = "";
         AV53LocCod = 0;
         edtavQtddiaatri_Internalname = "";
         AV5QtdDiaA = 0;
         edtavQtddiaatrf_Internalname = "";
         AV45QtdDia = 0;
         cmbavIndtipemis_Internalname = "";
         AV6IndTipE = "";
         edtavDatemiss_Internalname = "";
         AV16DatEmi = DateTime.MinValue;
         cmbavIndimpmult_Internalname = "";
         AV42IndImp = "";
         cmbavIndlinkrenovacao_Internalname = "";
         AV64IndLin = "";
         returnInSub = false;
         AV7TemErro = "";
         AV18UsouZo = "";
         AV23UsuCod = "";
         AV19PosIni = 0;
         AV20PosFim = 0;
         AV52UsbTNu = "";
         AV61IgnDig = "";
         AV44IndEsp = "";
         AV22IgnUlt = "";
         Gx_msg = "";
         scmdbuf = "";
         // Each reader array has a single slot; after a cursor executes, E11A92 reads each column
         // at index 0.
         H00A92_A231CarNro = new short[1] ;
         H00A92_A228CarNom = new String[] {""} ;
         H00A92_n228CarNom = new bool[] {false} ;
         A231CarNro = (short)(0);
         A228CarNom = "";
         n228CarNom = false;
         H00A93_A61ParCod = new short[1] ;
         H00A93_A64ParDesE = new String[] {""} ;
         H00A93_n64ParDesE = new bool[] {false} ;
         A61ParCod = (short)(0);
         A64ParDesE = "";
         n64ParDesE = false;
         AV43EmailB = "";
         H00A94_A526CfgCod = new String[] {""} ;
         H00A94_A22CfgValC = new String[] {""} ;
         H00A94_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV9IndOk = "";
         AV63TrnCod = "";
         AV68DscHis = "";
         AV69DscHis = "";
         AV47ParTip = "";
         AV49IndAut = "";
         AV50UserNa = "";
         AV51PassWo = "";
         AV65NomSmt = "";
         AV66NroPor = 0;
         AV67TipPro = "";
         AV60UsuCod = "";
         AV57IndLib = "";
         tbltbl10_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         edtavCarnro_Jsonclick = "";
         imgprompt_Carnro_Internalname = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtavUsbcod_Jsonclick = "";
         imgprompt_Usbcod_Internalname = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavUsucoduniddepositaria_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         edtavLoccod_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         cmbavIndtipemis_Jsonclick = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         cmbavIndimpmult_Jsonclick = "";
         lblTextblock12_Internalname = "";
         lblTextblock12_Jsonclick = "";
         tbltbl35_Internalname = "";
         cmbavIndlinkrenovacao_Jsonclick = "";
         lblTextblock13_Internalname = "";
         lblTextblock13_Jsonclick = "";
         tbltbl28_Internalname = "";
         edtavDatemiss_Jsonclick = "";
         gxCalCtrlInc = 0;
         GXt_char3 = "";
         lblTextblock11_Internalname = "";
         lblTextblock11_Jsonclick = "";
         tbltbl20_Internalname = "";
         edtavQtddiaatri_Jsonclick = "";
         lblTextblock10_Internalname = "";
         lblTextblock10_Jsonclick = "";
         edtavQtddiaatrf_Jsonclick = "";
         tbltbl3_Internalname = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         bttButton4_Internalname = "";
         bttButton4_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         // getresponse swaps LclMsgLst in while it runs and restores the list saved in BackMsgLst
         // afterwards.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         cmbCObjCtrl = new GXCombobox();
         GXt_char7 = "";
         GXt_char8 = "";
         Gx_date = DateTimeUtil.Today( );
         // The three reader-array groups must stay in cursor order 0, 1, 2, because E11A92 reads
         // rows through these arrays by cursor index.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.talvinor077b__default(),
            new Object[][] {
                new Object[] {
               H00A92_A231CarNro, H00A92_A228CarNom, H00A92_n228CarNom
               }
               , new Object[] {
               H00A93_A61ParCod, H00A93_A64ParDesE, H00A93_n64ParDesE
               }
               , new Object[] {
               H00A94_A526CfgCod, H00A94_A22CfgValC, H00A94_n22CfgValC
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( );
         Gx_date = DateTimeUtil.Today( );
         context.Gx_err = 0;
         imgprompt_Carnro_Link = "javascript:TalviNor076(document.forms[0]._CARNRO);";
      }

      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 1 once PAA92 has filled the combos, so a second call in the same request does nothing.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short AV14CarNro ;
      private short AV55UsuCod ;
      private short AV53LocCod ;
      private short AV5QtdDiaA ;
      private short AV45QtdDia ;
      private short AV19PosIni ;
      private short AV20PosFim ;
      private short A231CarNro ;
      private short A61ParCod ;
      private short nGXWrapped ;
      /// <summary>
      /// Shared loop index for the meta, http-equiv and script loops; each loop resets it to 1
      /// before use.
      /// </summary>
      private int idxLst ;
      private int AV66NroPor ;
      private int gxCalCtrlInc ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string FormProcess ;
      private string sPrefix ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblTextblock1_Name ;
      private string lblTextblock2_Name ;
      private string lblTextblock3_Name ;
      private string lblTextblock4_Name ;
      private string lblTextblock5_Name ;
      private string lblTextblock6_Name ;
      private string lblTextblock10_Name ;
      private string lblTextblock7_Name ;
      private string lblTextblock8_Name ;
      private string lblTextblock11_Name ;
      private string lblTextblock9_Name ;
      private string lblTextblock12_Name ;
      private string lblTextblock13_Name ;
      private string GX_FocusControl ;
      private string edtavCarnro_Internalname ;
      private string imgprompt_Carnro_Link ;
      private string imgprompt_Usbcod_Link ;
      private string AV62origem ;
      private string AV10UsbCod ;
      private string edtavUsbcod_Internalname ;
      private string edtavUsucoduniddepositaria_Internalname ;
      private string edtavLoccod_Internalname ;
      private string edtavQtddiaatri_Internalname ;
      private string edtavQtddiaatrf_Internalname ;
      private string cmbavIndtipemis_Internalname ;
      private string AV6IndTipE ;
      private string edtavDatemiss_Internalname ;
      private string cmbavIndimpmult_Internalname ;
      private string AV42IndImp ;
      private string cmbavIndlinkrenovacao_Internalname ;
      private string AV64IndLin ;
      /// <summary>
      /// "N" while every check in E11A92 has passed, "S" after the first failure.
      /// </summary>
      private string AV7TemErro ;
      /// <summary>
      /// "S" only after a lookup pick; reset to "N" by E14A92 and at the end of E11A92.
      /// </summary>
      private string AV18UsouZo ;
      /// <summary>
      /// Reader code as extracted by pgsp010 or taken from a lookup pick; blank means no reader
      /// filter.
      /// </summary>
      private string AV23UsuCod ;
      private string AV52UsbTNu ;
      private string AV61IgnDig ;
      private string AV44IndEsp ;
      private string AV22IgnUlt ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string A228CarNom ;
      private string A64ParDesE ;
      private string AV43EmailB ;
      private string A526CfgCod ;
      private string A22CfgValC ;
      private string AV9IndOk ;
      private string AV63TrnCod ;
      private string AV68DscHis ;
      private string AV69DscHis ;
      private string AV47ParTip ;
      private string AV49IndAut ;
      private string AV50UserNa ;
      private string AV51PassWo ;
      private string AV65NomSmt ;
      private string AV67TipPro ;
      private string AV60UsuCod ;
      private string AV57IndLib ;
      private string tbltbl10_Internalname ;
      private string sStyleString ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string TempTags ;
      private string edtavCarnro_Jsonclick ;
      private string imgprompt_Carnro_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavUsbcod_Jsonclick ;
      private string imgprompt_Usbcod_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavUsucoduniddepositaria_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavLoccod_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbavIndtipemis_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string cmbavIndimpmult_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string tbltbl35_Internalname ;
      private string cmbavIndlinkrenovacao_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string tbltbl28_Internalname ;
      private string edtavDatemiss_Jsonclick ;
      private string GXt_char3 ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string tbltbl20_Internalname ;
      private string edtavQtddiaatri_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtavQtddiaatrf_Jsonclick ;
      private string tbltbl3_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char7 ;
      private string GXt_char8 ;
      private DateTime Gx_date ;
      private DateTime AV16DatEmi ;
      private bool addContentType ;
      /// <summary>
      /// True once the table tree has been written in this request; cleared by STARTA92.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUPA90 on any range or date failure; EVTA92 then skips every event for the
      /// request.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private bool n228CarNom ;
      private bool n64ParDesE ;
      private bool n22CfgValC ;
      private GeneXus.Utils.GxStringCollection Formheaderjscriptsrc ;
      private GeneXus.Http.GXMasterPage MasterPageObj ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GXCombobox cmbavIndtipemis ;
      private GXCombobox cmbavIndimpmult ;
      private GXCombobox cmbavIndlinkrenovacao ;
      private System.Data.IDataReader H00A92 ;
      /// <summary>
      /// Data store provider holding cursors 0, 1 and 2, which E11A92 runs in that order.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] H00A92_A231CarNro ;
      private String[] H00A92_A228CarNom ;
      private bool[] H00A92_n228CarNom ;
      private System.Data.IDataReader H00A93 ;
      private short[] H00A93_A61ParCod ;
      private String[] H00A93_A64ParDesE ;
      private bool[] H00A93_n64ParDesE ;
      private System.Data.IDataReader H00A94 ;
      private String[] H00A94_A526CfgCod ;
      private String[] H00A94_A22CfgValC ;
      private bool[] H00A94_n22CfgValC ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GXCombobox cmbCObjCtrl ;
      /// <summary>
      /// Page form holding the caption, colours, meta lists and script sources that the header and
      /// open-form methods render.
      /// </summary>
      private GeneXus.Http.GXWebForm Form ;
   }

}
