/*
 * Builds a read-only information page as a GeneXus web data area, and every value on it is worked
 * out on the server. webExecute makes a master page object, passes this instance to it through
 * setDataArea and runs it. The overridden hooks below supply that page's parts: headers, the
 * opening of the form, the content and the closing of the form. PA9V2 and START9V2 come first.
 * START9V2 runs STRUP9V0, which runs the start routine E149V2 to gather the displayed values and,
 * on a POST, reads the posted fields back. EVT9V2 decodes the posted event, and WE9V2 either
 * redirects or refreshes and draws the nested tables. Shared fields such as wbErr, wbLoad,
 * context.wjLoc and context.nUserReturn carry each step's decision to the next, so the steps
 * depend on this order.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   using System.Web.Security;
   /// <summary>
   /// Web panel for the "Sobre o eltarix" page. It renders its content into the galtetix master
   /// page and posts back to itself. The only user event it handles is 'VOLTAR', which goes to
   /// privelia.aspx.
   /// </summary>
   public class quariren084 : GXDataArea
   {
      /// <summary>
      /// Constructor for use as the entry point. It creates its own context and loads the data
      /// stores. It also sets IsMain, which is the flag that makes cleanup close the context's
      /// connections at the end of the request.
      /// </summary>
      public quariren084( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for running inside a caller's context. It shares that context and leaves
      /// IsMain false, so cleanup flushes output but leaves the caller's connections open.
      /// </summary>
      public quariren084( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry that goes through executePrivate, which clears isStatic before the full web
      /// execution runs.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The page takes no parameters, so obj is ignored. The call only builds the objects and
      /// resets every field to its starting value.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Resets gxajaxcallmode to 0, which keeps webExecute on the full-page path. It reads the
      /// first web parameter only while nGotPars is still 0. getresponse sets nGotPars to 1
      /// beforehand, so the wrapped path never consumes a parameter here.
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
      /// Resets all fields through initialize before INITWEB, so nothing from an earlier use of the
      /// instance leaks into this request.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         // Every assignment of gxajaxcallmode and GxWebError in this file sets 0, so this branch
         // runs on each request that reaches it.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page gets a new GxContext built from this context's handle, data stores
            // and HTTP context. It works on the same request through a separate context object.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this);
            ((GXHttpHandler) MasterPageObj).webExecute();
         }
         // Runs whether or not the master page branch ran, so buffered output is flushed and, when
         // IsMain is set, connections are closed either way.
         cleanup();
      }

      /// <summary>
      /// PA9V2 names the controls once per instance. START9V2, which runs the start routine and
      /// reads back posted values, runs only while GxWebError is 0. The returned gxajaxcallmode is
      /// 0 on every path in this file.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9V2( ) ;
         if ( ( GxWebError == 0 ) )
         {
            START9V2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         for ( idxLst = 1 ; idxLst <= Form.Meta.ItemCount ; idxLst++ )
         {
            // The meta name is written as-is after RTrim, while the content goes through
            // SendWebValue, which writes it as a web value rather than raw text.
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         // Decides whether a default content-type meta tag is needed. Example: with no Metaequiv
         // items the loop body never runs, addContentType stays true, and the UTF-8 tag is
         // written. If one item's name lowercases to "content-type", the flag turns false and that
         // item's text becomes the response content type instead.
         addContentType = true;
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type".TrimEnd(' ') )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
            }
         }
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // This loop writes every Metaequiv item, including a content-type one, so a custom
         // content type shows up once from here and the default tag above is skipped.
         for ( idxLst = 1 ; idxLst <= Form.Metaequiv.ItemCount ; idxLst++ )
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            context.WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the title and an optional BASE tag, then the stylesheet and the script includes,
      /// then the body tag and the form. The form posts back to quariren084.aspx, so pressing the
      /// button brings the request back through START9V2 and EVT9V2.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is empty after initialize and is set only by getresponse, so the BASE tag
         // appears only on the wrapped path.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.PathToRelativeUrl( ""+"gxtypes.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"gxballoon.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"gxfwddcl.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.PathToRelativeUrl( ""+"gxfrmutl.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.PathToRelativeUrl( ""+"gxcallrpc.js"))+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"gxautosuggest.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"setevent.js")+"\"></script>") ;
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.WriteHtmlTextNl( "</head>") ;
         // Body-level handlers for load and keyboard events, written into the body tag just below.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"" ;
         context.WriteHtmlText( "<body") ;
         // The background attribute is written only when Form.Background is non-blank;
         // initialize_properties sets it to "". bgcolor is always written from Form.Backcolor.
         if ( StringUtil.RTrim( Form.Background) != "" )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         context.WriteHtmlText( " bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\"") ;
         context.WriteHtmlText( FormProcess+">") ;
         this.skipLines(1);
         // GXValidForm decides whether the submit goes ahead. If calling it throws, the catch
         // returns true and the form is submitted anyway.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("quariren084.aspx")+"\">") ;
         // These hidden fields start empty on every render. EVT9V2 reads _EventName back on the
         // next POST and does nothing when it arrives empty.
         gx_hidden_field( "_EventName", "") ;
         gx_hidden_field( "_EventGridId", "") ;
         gx_hidden_field( "_EventRowId", "") ;
      }

      /// <summary>
      /// Carries the caller URL through the round trip. On a POST, START9V2 and STRUP9V0 read it
      /// back from this hidden field instead of the Referer, which after a postback would point at
      /// this page itself.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL)) ;
         context.WriteHtmlTextNl( "</form>") ;
         // Written after the form closes, so the document.forms[0] reference in the focus call
         // follows the complete form markup.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Drawing and redirecting happen in WE9V2, and only while no web error has been recorded.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( ( GxWebError == 0 ) )
         {
            WE9V2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9V2 ();
      }

      /// <summary>
      /// No Enter event is defined, and the only button here drives the 'VOLTAR' event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override String GetPgmname( )
      {
         return "QuariRen084" ;
      }

      public override String GetPgmdesc( )
      {
         return "Sobre o eltarix" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Starts the table chain. On the first draw wbLoad is false, so the message list and the
      /// first paragraph are written and every table is generated. When wbLoad is already true, the
      /// chain runs with wbgen false: nothing is written, but the closing callbacks still run.
      /// wb_table2_8_9V2e sets wbLoad at the end, so a second WB9V0 in the same instance writes
      /// nothing.
      /// </summary>
      protected void WB9V0( )
      {
         if ( ! wbLoad )
         {
            // Messages go above the tables. gx_msg_list2 empties the list after writing it, so,
            // for example, the "badnum" message added by STRUP9V0 appears once.
            gx_msg_list( "", context.GX_msglist.DisplayMode, "", "") ;
            context.WriteHtmlText( "<P>") ;
            wb_table1_3_9V2( true) ;
         }
         else
         {
            wb_table1_3_9V2( false) ;
         }
      }

      /// <summary>
      /// Each wb_tableN method writes its table's opening and calls the next one in, and the
      /// matching method ending in e writes the closing and calls outward. The order here is
      /// table1, table1e, table2, table3, table3e, table2e, which puts the header table and the
      /// body table in separate paragraphs.
      /// </summary>
      protected void wb_table1_3_9V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlTextNl( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table2_8_9V2( true) ;
         }
         else
         {
            wb_table2_8_9V2( false) ;
         }
      }

      /// <summary>
      /// Closes the last paragraph only when generating. wbLoad is set in both cases, which is what
      /// makes later WB9V0 calls skip output.
      /// </summary>
      protected void wb_table2_8_9V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Resets the drawing flags, adds the Generator, Version and Description meta items, and
      /// clears wjLoc, nUserReturn and wbHandled so no redirect or return is pending. Then it
      /// recovers the caller URL and runs STRUP9V0.
      /// </summary>
      protected void START9V2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Sobre o eltarix", 0) ;
         context.wjLoc = "" ;
         context.nUserReturn = 0 ;
         context.wbHandled = 0 ;
         // Example: opening the page from a link is a GET, so sCallerURL becomes the Referer.
         // Pressing Voltar is a POST, so it comes from the hidden field written in
         // RenderHtmlCloseForm. STRUP9V0 reads it once more on a POST through GXUtil.ValueDecode,
         // and that decoded value is the one kept.
         if ( StringUtil.RTrim( context.GetRequestMethod( )).TrimEnd(' ') == "POST".TrimEnd(' ') )
         {
            context.sCallerURL = cgiGet( sPrefix+"sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         // Cleared before STRUP9V0, which sets it on a bad number or date. When it is set, EVT9V2
         // skips every event for this POST.
         wbErr = false;
         STRUP9V0( ) ;
      }

      /// <summary>
      /// The start and event steps together, in the order getresponse needs before WE9V2 draws or
      /// redirects.
      /// </summary>
      protected void WS9V2( )
      {
         START9V2( ) ;
         EVT9V2 ();
      }

      /// <summary>
      /// Handles an event only on a POST that has no pending redirect, no user return and no
      /// read-back error. The posted name starts with a type letter, and type E must end in a
      /// period. Example: "E'VOLTAR'." gives sEvtType "E" and sEvt "'VOLTAR'."; the last character
      /// is ".", so it is removed, leaving "'VOLTAR'", which matches and runs E119V2.
      /// </summary>
      protected void EVT9V2( )
      {
         if ( StringUtil.RTrim( context.GetRequestMethod( )).TrimEnd(' ') == "POST".TrimEnd(' ') )
         {
            if ( ( StringUtil.RTrim( context.wjLoc).TrimEnd(' ') == "") && ( context.nUserReturn != 1 ) )
            {
               if ( ! wbErr )
               {
                  /* Read Web Events */
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // Splits off the first character as the type and keeps the rest. Right with
                     // length minus 1 drops exactly that first character.
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( sEvtType.TrimEnd(' ') == "E".TrimEnd(' ') )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( sEvtType.TrimEnd(' ') == ".".TrimEnd(' ') )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event handled and calls the empty dynload_actions,
                           // so a refresh request just redraws through WE9V2.
                           if ( sEvt.TrimEnd(' ') == "RFR".TrimEnd(' ') )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( sEvt.TrimEnd(' ') == "'VOLTAR'".TrimEnd(' ') )
                           {
                              // dynload_actions runs before the user routine, matching the RFR
                              // branch.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'VOLTAR' */
                              E119V2 ();
                           }
                        }
                        else
                        {
                        }
                     }
                     // Any non-empty event name is marked handled, including one that matched
                     // neither branch or lacked the trailing period.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decides what the response contains. A user return closes the window or goes back to the
      /// caller. A pending wjLoc redirects and clears it. Otherwise Refresh runs, and the same two
      /// checks are repeated because the refresh routine could set them. Example: after Voltar,
      /// wjLoc holds the privelia.aspx link, so the first redirect branch runs and the page body is
      /// never drawn.
      /// </summary>
      protected void WE9V2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.RTrim( context.sCallerURL).TrimEnd(' ') == "")
            {
               // Without a caller URL there is nowhere to go back to, so the response is a small
               // page whose script closes the window.
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL );
            }
         }
         else
         {
            if ( StringUtil.RTrim( context.wjLoc) != "" )
            {
               context.Redirect( context.wjLoc );
               // Cleared after redirecting so that no later check in the same request redirects a
               // second time.
               context.wjLoc = "" ;
            }
            else
            {
               Rfr0gs = true;
               // Draws the page. RF9V2 itself skips the drawing when the refresh routine leaves a
               // redirect or return pending.
               Refresh( ) ;
               if ( context.nUserReturn == 1 )
               {
                  if ( StringUtil.RTrim( context.sCallerURL).TrimEnd(' ') == "")
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL );
                  }
               }
               else
               {
                  if ( StringUtil.RTrim( context.wjLoc) != "" )
                  {
                     context.Redirect( context.wjLoc );
                     context.wjLoc = "" ;
                  }
                  else
                  {
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA, and sets control names and the default focus.
      /// GX_FocusControl takes whatever edtavEmprazsoc_Internalname holds at that moment. STRUP9V0
      /// may later point it at an invalid field instead, and include_jscripts only writes a focus
      /// call when it is non-blank.
      /// </summary>
      protected void PA9V2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock1_Name = "Textblock1";
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblTextblock4_Name = "Textblock4";
            lblTextblock4_Name = "Site";
            lblTextblock5_Name = "Textblock5";
            lblTextblock7_Name = "Textblock7";
            lblTextblock9_Name = "Textblock9";
            lblTextblock10_Name = "Textblock10";
            lblTextblock13_Name = "Textblock13";
            lblTextblock14_Name = "Textblock14";
            lblTextblock8_Name = "Textblock8";
            lblTextblock6_Name = "Textblock6";
            lblTextblock19_Name = "Textblock19";
            lblTextblock15_Name = "Textblock15";
            GX_FocusControl = edtavEmprazsoc_Internalname;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no actions, so the calls from EVT9V2 and STRUP9V0 return without effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF9V2 ();
      }

      /// <summary>
      /// The refresh routine runs first and sets the access count. The load routine and the drawing
      /// follow only while no redirect or user return is pending, so a redirect from the refresh
      /// routine suppresses all page output.
      /// </summary>
      protected void RF9V2( )
      {
         /* Execute user event: E129V2 */
         E129V2 ();
         if ( ! ( ( StringUtil.RTrim( context.wjLoc) != "" ) || ( context.nUserReturn == 1 ) ) )
         {
            E139V2 ();
            WB9V0( ) ;
         }
      }

      /// <summary>
      /// Disables all seven edit fields before anything is drawn, runs the start routine, and on a
      /// POST reads the fields back with validation. Because Enabled is 0, gx_single_line_edit2
      /// renders each field as a hidden input plus a read-only span, and those hidden inputs are
      /// what this method reads back on the next POST.
      /// </summary>
      protected void STRUP9V0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         // These overwrite the value 1 set by initialize_properties. Example: with Enabled 0 and
         // nRTEnabled 0, the field gets a hidden input holding the raw value and a span with class
         // ReadonlyAttribute showing the formatted text, and no text box.
         edtavEmprazsoc_Enabled = 0;
         edtavEmpnomfant_Enabled = 0;
         edtavVersao_Enabled = 0;
         edtavDsccompilacao_Enabled = 0;
         edtavParqtdacessos_Enabled = 0;
         edtavIpstation_Enabled = 0;
         edtavDthdatahoraservidor_Enabled = 0;
         // wbGlbDoneStart is 0 while the start routine runs and 1 afterwards; nDoneStart records
         // that the start step has finished.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         /* Execute user event: E149V2 */
         E149V2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         /* Read variables values. */
         if ( StringUtil.RTrim( context.GetRequestMethod( )).TrimEnd(' ') == "POST".TrimEnd(' ') )
         {
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( sPrefix+"sCallerURL"));
            // On a POST these posted hidden values replace what E149V2 just computed, so the
            // values from the earlier render are shown again. AV27ParQtd is later replaced once
            // more by the refresh routine.
            AV5EmpRazS = cgiGet( edtavEmprazsoc_Internalname);
            AV6EmpNomF = cgiGet( edtavEmpnomfant_Internalname);
            AV17Versao = cgiGet( edtavVersao_Internalname);
            AV26DscCom = cgiGet( edtavDsccompilacao_Internalname);
            // Accepts 0 to 999999999, the range of the nine-digit field. Example: "1234" is stored
            // as 1234. "-5" is below 0, so a badnum message is queued, focus moves to this field,
            // wbErr is set (which stops EVT9V2 from handling the event) and the value becomes 0.
            if ( ( NumberUtil.CToN( cgiGet( edtavParqtdacessos_Internalname), "", "") < Convert.ToDecimal( 0 )) || ( NumberUtil.CToN( cgiGet( edtavParqtdacessos_Internalname), "", "") > Convert.ToDecimal( 999999999 )) )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "badnum"), 1);
               GX_FocusControl = edtavParqtdacessos_Internalname;
               wbErr = true;
               AV27ParQtd = 0;
            }
            else
            {
               AV27ParQtd = (int)(NumberUtil.CToN( cgiGet( edtavParqtdacessos_Internalname), "", ""));
            }
            AV21IpStat = cgiGet( edtavIpstation_Internalname);
            // A result of 0 from VCDateTime rejects the posted text. The field label goes into the
            // baddatetime message, focus and wbErr are set as for the number, and the value falls
            // back to DateTime.MinValue. Otherwise CToT parses the text.
            if ( DateTimeUtil.VCDateTime( cgiGet( edtavDthdatahoraservidor_Internalname), 4, 0) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "baddatetime", new   object[]  {"Data e hora do servidor"}), 1);
               GX_FocusControl = edtavDthdatahoraservidor_Internalname;
               wbErr = true;
               AV24DthDat = DateTime.MinValue;
            }
            else
            {
               AV24DthDat = DateTimeUtil.CToT( cgiGet( edtavDthdatahoraservidor_Internalname), 2);
            }
         }
         else
         {
            // On a GET nothing is posted, so there is nothing to read back.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own, without the field disabling and read-back that STRUP9V0
      /// wraps around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E149V2 */
         E149V2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fills the displayed values by calling helper programs in turn, passing the variables by
      /// ref or out. The variables are AV5EmpRazS and AV6EmpNomF, the counts, the user code,
      /// AV21IpStat, AV17Versao, AV24DthDat and AV26DscCom. The drawing shows the company names,
      /// version, compile description, IP and server time. The access count comes from the refresh
      /// routine instead.
      /// </summary>
      protected void E149V2( )
      {
         /* Start Routine */
         new pcop031(context ).execute( ref  AV5EmpRazS, ref  AV6EmpNomF, ref  AV12IndVio, ref  AV13TipVal, ref  AV10DatUlt) ;
         new pcop021(context ).execute( ref  AV11QtdDoc, ref  AV18QtdEst) ;
         new pcop032(context ).execute( out  AV23QtdUni) ;
         new pmip046(context ).execute( ref  AV14UsuCod) ;
         // Both sides are right-trimmed, so the lookup runs only when the user code has a
         // non-space character. Example: "  " trims to "" and the lookup is skipped.
         if ( StringUtil.RTrim( "").TrimEnd(' ') != StringUtil.RTrim( AV14UsuCod).TrimEnd(' ') )
         {
            new pmip063(context ).execute( ref  AV14UsuCod, out  AV19UsuCod) ;
            /* Using cursor H009V2 */
            pr_default.execute(0, new Object[] {AV14UsuCod});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A21UsuCod = H009V2_A21UsuCod[0] ;
               A546UsuNom = H009V2_A546UsuNom[0] ;
               n546UsuNom = H009V2_n546UsuNom[0] ;
               AV15UsuNom = A546UsuNom;
               if (true) break;
            }
            // Closes cursor 0 here because CloseOpenCursors has no body and will not do it later.
            pr_default.close(0);
         }
         // The out value goes through the GXt_char8 temporary and is then copied into AV21IpStat.
         GXt_char8 = AV21IpStat;
         new pgsp071(context ).execute( out  GXt_char8) ;
         AV21IpStat = GXt_char8;
         // The key string, with its trailing space, goes by ref in the GXt_char7 temporary. The
         // value that comes back in AV25CfgVal becomes the displayed version.
         GXt_char7 = "ID-VERSAO ";
         new pgsp019(context ).execute( ref  GXt_char7, ref  AV25CfgVal) ;
         AV17Versao = AV25CfgVal;
         // Sets the link and a _blank target for the second TEXTBLOCK4 label, which gx_link_start
         // then wraps in an anchor that opens in a new window.
         lblTextblock4_Link = formatLink("http://www.site.example") ;
         lblTextblock4_Linktarget = "_blank" ;
         // The displayed server time is taken on every start, so each render shows the time of
         // that request.
         AV24DthDat = DateTimeUtil.ServerNow( context, "DEFAULT");
         new pgsp094(context ).execute( ref  AV26DscCom) ;
      }

      /// <summary>
      /// Only sets wjLoc. WE9V2 sees it as non-blank and redirects to privelia.aspx without drawing
      /// the page.
      /// </summary>
      protected void E119V2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("privelia.aspx") ;
      }

      /// <summary>
      /// Runs on each refresh before drawing, so the displayed access count is always the value
      /// pmip076 returns, never the posted one.
      /// </summary>
      protected void E129V2( )
      {
         /* Refresh Routine */
         new pmip076(context ).execute( out  AV27ParQtd) ;
      }

      protected void nextLoad( )
      {
      }

      protected void E139V2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Outer body table TBL8 with class TableGrid; its single cell holds table3. With wbgen false
      /// it writes nothing and only passes the false flag down the chain.
      /// </summary>
      protected void wb_table2_8_9V2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            // The id attribute is written only when the internal name is non-blank; initialize
            // sets "" and initialize_properties sets "TBL8".
            if ( StringUtil.RTrim( tbltbl8_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
            }
            // sStyleString is only ever set to "" in these table methods, so the style attribute
            // below is never written for them.
            sStyleString = "" ;
            if ( StringUtil.RTrim( "TableGrid") != "" )
            {
               context.WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
            }
            // Str pads the number to width 10 and LTrim removes the padding, so the attributes
            // read cellpadding="1" and cellspacing="2".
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
            wb_table3_9_9V2( true) ;
         }
         else
         {
            wb_table3_9_9V2( false) ;
         }
      }

      protected void wb_table3_9_9V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_9V2e( true) ;
         }
         else
         {
            wb_table2_8_9V2e( false) ;
         }
      }

      /// <summary>
      /// Inner two-column grid TBL9: a label in the left cell and its value in the right cell, plus
      /// spacer rows and a closing line that spans both columns.
      /// </summary>
      protected void wb_table3_9_9V2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl9_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tbltbl9_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.RTrim( "TableGrid") != "" )
            {
               context.WriteHtmlText( " class=\""+"TableGrid"+"\"") ;
            }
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
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            // Trace for these labels: visible, enabled, format 0 and JavaScript code 0. The style
            // travels in the sTags position, so the span gets that style. The onclick code and the
            // link are both empty, so no anchor is written, and the caption goes out through
            // SendWebValue.
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Desenvolvido por", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Empresa Exemplo Ltda", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Site", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            // This cell has the link and target set by E149V2. Both click codes are empty, so
            // gx_start_js_anchor falls through to gx_link_start, which writes an anchor with
            // target _blank, and gx_end_js_anchor closes it through gx_link_end.
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "http://www.site.example", lblTextblock4_Link, lblTextblock4_Linktarget, 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "E-mail", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "contato@site.example", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            // Two empty rows serve as vertical spacing between the contact rows and the licensing
            // rows.
            context.WriteHtmlTextNl( "<TD></TD>") ;
            context.WriteHtmlTextNl( "<TD></TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlTextNl( "<TD></TD>") ;
            context.WriteHtmlTextNl( "<TD></TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "Licenciado para", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            // The same control number, 17, goes to both gxonfocus2 and GXOnBlur for this field.
            // Each later field pairs its own number (19, 21, 23, 25, 27, 29) the same way.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "background:transparent" ;
            // The raw right-trimmed value becomes the hidden input that STRUP9V0 reads back. The
            // formatted value, built with the X picture, is what the read-only span displays.
            gx_single_line_edit2( edtavEmprazsoc_Internalname, StringUtil.RTrim( AV5EmpRazS), 50, 50, 1, 0, edtavEmprazsoc_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV5EmpRazS, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 17, 5, 0))+");\"", 0, edtavEmprazsoc_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "Nome fantasia", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "background:transparent" ;
            gx_single_line_edit2( edtavEmpnomfant_Internalname, StringUtil.RTrim( AV6EmpNomF), 19, 19, 1, 0, edtavEmpnomfant_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV6EmpNomF, "XXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 19, 5, 0))+");\"", 0, edtavEmpnomfant_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock13_Internalname, 1, 1, 0, "Nome da versão", "", "", 0, lblTextblock13_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "background:transparent" ;
            gx_single_line_edit2( edtavVersao_Internalname, StringUtil.RTrim( AV17Versao), 80, 90, 1, 0, edtavVersao_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV17Versao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 21, 5, 0))+");\"", 0, edtavVersao_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock14_Internalname, 1, 1, 0, "Compilação", "", "", 0, lblTextblock14_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "background:transparent" ;
            gx_single_line_edit2( edtavDsccompilacao_Internalname, StringUtil.RTrim( AV26DscCom), 20, 20, 1, 0, edtavDsccompilacao_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV26DscCom, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 23, 5, 0))+");\"", 0, edtavDsccompilacao_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlTextNl( "<TD></TD>") ;
            context.WriteHtmlTextNl( "<TD></TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlTextNl( "<TD></TD>") ;
            context.WriteHtmlTextNl( "<TD></TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Quantidade de acessos", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 25,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "background:transparent" ;
            // The hidden value is the number text from NToC with no decimals, left-trimmed, which
            // STRUP9V0 parses back with CToN. The span shows the ZZZZZZZZ9 picture, and onBlur
            // adds a valid_integer check.
            gx_single_line_edit2( edtavParqtdacessos_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27ParQtd), 9, 0, ",", "")), 9, 9, 1, 0, edtavParqtdacessos_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( (decimal)(AV27ParQtd), "ZZZZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 25, 5, 0))+");\"", 0, edtavParqtdacessos_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "IP", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "font-family:'Verdana'; font-size:9pt; font-weight:normal; font-style:normal; color:#000080; background:transparent" ;
            gx_single_line_edit2( edtavIpstation_Internalname, StringUtil.RTrim( AV21IpStat), 20, 20, 1, 0, edtavIpstation_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( context.localUtil.Format( AV21IpStat, "XXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 27, 5, 0))+");\"", 0, edtavIpstation_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:8pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock19_Internalname, 1, 1, 0, "Data e hora no servidor", "", "", 0, lblTextblock19_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( " </TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'"+sPrefix+"',5)\"" ;
            ClassString = "Attribute" ;
            StyleString = "color:#000080; background:transparent" ;
            // After STRUP9V0 has run, Enabled is 0, so this wrapper table, the calendar trigger
            // image and the script block below are all skipped.
            if ( edtavDthdatahoraservidor_Enabled == 1 )
            {
               context.WriteHtmlText( "<table id=\""+edtavDthdatahoraservidor_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            }
            // The same date-time picture is used for the hidden value and the display, and
            // STRUP9V0 checks that text with VCDateTime on the next POST.
            gx_single_line_edit2( edtavDthdatahoraservidor_Internalname, context.localUtil.Format( AV24DthDat, "99/99/9999 99:99"), 16, 16, 1, 0, edtavDthdatahoraservidor_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", context.localUtil.Format( AV24DthDat, "99/99/9999 99:99"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,5,0,'por',false,0);;GXOnBlur("+StringUtil.LTrim( StringUtil.Str( 29, 5, 0))+");\"", 0, edtavDthdatahoraservidor_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen084.htm'");
            if ( edtavDthdatahoraservidor_Enabled == 1 )
            {
               context.WriteHtmlTextNl( "</td><td>") ;
               context.WriteHtmlText( "<img src=\""+context.convertURL( "calendar-img.gif")+"\" id=\""+edtavDthdatahoraservidor_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
               context.WriteHtmlTextNl( "</td></tr></table>") ;
               // The calendar script is written only on the wrapped path, where getresponse sets
               // nGXWrapped. The gxCalCtrlInc guard includes the three calendar library files once
               // per instance even if several pickers are drawn.
               if ( nGXWrapped == 1 )
               {
                  if ( gxCalCtrlInc == 0 )
                  {
                     gxCalCtrlInc = 1;
                     context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.PathToRelativeUrl( "calendar.js"))+"\"></script>") ;
                     context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.PathToRelativeUrl( "calendar-setup.js"))+"\"></script>") ;
                     context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( context.PathToRelativeUrl( "calendar-br.js"))+"\"></script>") ;
                  }
                  context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
                  context.WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDthdatahoraservidor_Internalname+"\",showsTime: true ,weekNumbers: false ,mondayFirst: false ,ifFormat:\"%d/%m/%Y %H:%M\",") ;
                  context.WriteHtmlText( "button:\""+edtavDthdatahoraservidor_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDthdatahoraservidor_Internalname+",") ;
                  context.WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
                  context.WriteHtmlText( "function dateChanged_"+edtavDthdatahoraservidor_Internalname+"(calendar, date) { if (calendar && calendar.dateClicked){") ;
                  if ( edtavDthdatahoraservidor_Enabled == 1 )
                  {
                     context.WriteHtmlText( " document.getElementById(\""+edtavDthdatahoraservidor_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y %H:%M\");calendar.callCloseHandler();") ;
                  }
                  else
                  {
                     context.WriteHtmlText( "calendar.parseDate( document.forms[0]."+edtavDthdatahoraservidor_Internalname+".value);calendar.callCloseHandler();") ;
                  }
                  context.WriteHtmlText( "}}") ;
                  context.WriteHtmlTextNl( "gxAttachCtrl(\"_DTHDATAHORASERVIDOR_dp_trigger\",{prefix:\"_\",grid:\"0\",wc:\"\",controls:["+StringUtil.LTrim( StringUtil.Str( 29, 5, 0))+"]});") ;
                  context.WriteHtmlTextNl( "</script>") ;
               }
            }
            context.WriteHtmlTextNl( "</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            // A spacer row and an empty row, both spanning two columns, come before the closing
            // message row.
            context.WriteHtmlTextNl( "<TD colSpan=2>&nbsp;</TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlTextNl( "<TD colSpan=2></TD></TR>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD colSpan=2>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "font-family:'MS Sans Serif'; font-size:10pt; font-weight:normal; font-style:italic" ;
            gx_label_ctrl( lblTextblock15_Internalname, 1, 1, 0, "Agradecemos a Deus e a todas as pessoas que ajudam a construir esse software", "", "", 0, lblTextblock15_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlText( " </TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_9_9V2e( true) ;
         }
         else
         {
            wb_table3_9_9V2e( false) ;
         }
      }

      /// <summary>
      /// Header table TBL3: the Voltar button on the left and the page title label on the right.
      /// </summary>
      protected void wb_table1_3_9V2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( tbltbl3_Internalname) != "" )
            {
               context.WriteHtmlText( " id=\""+tbltbl3_Internalname+"\"") ;
            }
            sStyleString = "" ;
            if ( StringUtil.RTrim( "Table") != "" )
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
            context.WriteHtmlTextNl( "<TBODY>") ;
            context.WriteHtmlTextNl( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Button */
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'"+sPrefix+"',0)\"" ;
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // nReset 1 makes a SUBMIT input, and JavaScript code 5 builds onclick as
            // gxdisableformnvis() followed by GX_setevent with the event string. In JavaScript the
            // escaped quotes in 'E\'VOLTAR\'.' read as E'VOLTAR'., the form EVT9V2 matches. Code 5
            // adds no return false, so the submit goes ahead.
            gx_button_ctrl2( 1, bttButton3_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_QuariRen084.htm'");
            context.WriteHtmlTextNl( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextTable" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Sobre o EltaRix", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen084.htm'");
            context.WriteHtmlText( "</TD></TR></TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_9V2e( true) ;
         }
         else
         {
            wb_table1_3_9V2e( false) ;
         }
      }

      /// <summary>
      /// Runs the whole page without a master page. Any messages go to a local list and the
      /// caller's list is put back afterwards. sDynURL, nGotPars and nGXWrapped are set before the
      /// steps run. Then come PA9V2, the start and event steps, WE9V2 and cleanup. The empty return
      /// value means all output has already been written through the context.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         // Saves the caller's message list so that errors queued by this page, such as badnum,
         // stay in LclMsgLst and do not reach the caller.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL ;
         nGotPars = 1 ;
         // Marks the wrapped path, which enables the calendar script block when the date field is
         // drawn as enabled.
         nGXWrapped = 1 ;
         PA9V2( ) ;
         WS9V2( ) ;
         WE9V2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links the stylesheet, then writes one script include for each entry in Form.Jscriptsrc,
      /// counting from 1 up to Count.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( ""+"Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Defines the number-error text for the client scripts. It adds GXPARAMETERS and the focus
      /// call only when no user return is pending, then the support scripts and this page's own
      /// quariren084.js.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            // Example: after an out-of-range access count, STRUP9V0 points GX_FocusControl at
            // _PARQTDACESSOS, so this call puts the cursor in that field. When GX_FocusControl is
            // blank, no focus call is written.
            if ( StringUtil.RTrim( GX_FocusControl).TrimEnd(' ') != "")
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         else
         {
         }
         context.WriteHtmlTextNl( "</script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"gxvdate.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"std_messages.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"gx_help.js")+"\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( ""+"quariren084.js")+"\"></script>") ;
      }

      /// <summary>
      /// skipLines(1) is called before each hidden input. The name is written raw, while the value
      /// goes through SendWebValue.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines(1);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>") ;
      }

      /// <summary>
      /// Calls gx_msg_list2 with bUseClasses false, so messages from WB9V0 get no per-item error or
      /// warning spans.
      /// </summary>
      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }

      /// <summary>
      /// Writes nothing when the list is empty. Display mode 2 puts one message per line with
      /// &lt;br/&gt;, and any other mode uses a menu of list items. The list is cleared after
      /// writing. Example: two messages in mode 2 without classes produce
      /// "&lt;span&gt;first&lt;br/&gt;second&lt;br/&gt;&lt;/span&gt;".
      /// </summary>
      private void gx_msg_list2( String sCtrlName ,
                                 int nDisplayMode ,
                                 String sStyleString ,
                                 String sClassString ,
                                 bool bUseClasses )
      {
         int i1 ;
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
            if ( nDisplayMode == 2 )
            {
               for ( i1 = 1 ; i1 <= context.GX_msglist.ItemCount ; i1 = (int)(i1+1))
               {
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i1) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i1)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "<br/>") ;
               }
            }
            else
            {
               context.WriteHtmlText( "<menu>") ;
               for ( i1 = 1 ; i1 <= context.GX_msglist.ItemCount ; i1 = (int)(i1+1))
               {
                  context.WriteHtmlText( "<li>") ;
                  if ( bUseClasses && ( context.GX_msglist.getItemType(i1) == 1 ) )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(i1)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
               }
               context.WriteHtmlText( "</menu>") ;
            }
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Renders a text label. Unless nFormat is 2 it is wrapped in a span whose style comes from
      /// sVisible: ";display:none;" when hidden, followed by sTags. Example: nVisible 0 with tags
      /// "color:red" gives style ";display:none;color:red". The caption is written through
      /// SendWebValue for format 0, SendWebValueSpace for 3, and raw otherwise.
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
         String sVisible ;
         sVisible = ((nVisible!=0) ? "" : ";display:none;")+sTags ;
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sVisible) > 0 )
            {
               context.WriteHtmlText( " style=\""+sVisible+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
         }
         // Only an enabled label gets an anchor. A disabled one leaves sGXOnClickCode empty and
         // writes neither the opening nor the closing anchor.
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
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
         }
         else
         {
            sGXOnClickCode = "" ;
         }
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
            gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
         }
         if ( nFormat != 2 )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the opening anchor in priority order: user code guarding the generated code, user
      /// code alone, generated code alone, or else a plain link. Example: user "ok()" with
      /// generated "GX_js_close();" gives href "javascript:if( ok()) {GX_js_close();}".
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
               context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else
         {
            if ( StringUtil.RTrim( sGXOnClickCode) != "" )
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
            }
            else
            {
               gx_link_start( sLinkURL, sLinkTarget) ;
            }
         }
      }

      /// <summary>
      /// Writes nothing for a blank URL, and gx_link_end applies the same test, so an anchor is
      /// opened and closed only as a pair.
      /// </summary>
      private void gx_link_start( String sLinkURL ,
                                  String sTargetWnd )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.RTrim( sTargetWnd) != "" )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Mirrors gx_start_js_anchor. When either click code is non-blank a javascript anchor was
      /// opened and is closed here; otherwise closing is left to the link rule in gx_link_end.
      /// </summary>
      private void gx_end_js_anchor( String sGXOnClickCode ,
                                     String sUserOnClickCode ,
                                     String sLinkURL )
      {
         if ( StringUtil.RTrim( sGXOnClickCode) != "" || StringUtil.RTrim( sUserOnClickCode) != "" )
         {
            context.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      private void gx_link_end( String sLinkURL )
      {
         if ( StringUtil.RTrim( sLinkURL) != "" )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Forwards to gx_single_line_edit2 with nRTVisible fixed at 1 and every other argument
      /// unchanged.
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
         gx_single_line_edit2( sCtrlName, sValue, nSize, nLength, nVisible, 1, nEnabled, nRTEnabled, nIsPassword, nFormat, sLinkURL, sLinkTarget, sStyleString, sClassString, sROClassString, sFormatedValue, sTags, nJScriptCode, sUserOnClickCode, sEventName, nParentId, bHasTheme, nAutoComplete, sCallerPgm) ;
      }

      /// <summary>
      /// Renders a single-line field in two independent parts. An editable input, or a hidden field
      /// when invisible, is written when either enabled flag is non-zero. Read-only output is
      /// written when nEnabled is 0: a hidden field if nRTEnabled is also 0, then a span showing
      /// the formatted value.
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
         String sGXOnClickCode = "" ;
         String sCompCls = "" ;
         String sStyle;
         // The untouched style is kept in sStyle for the read-only span, while sStyleString may
         // gain display:none for the input.
         sStyle = sStyleString ;
         // The input is visible only when nVisible is set and either nEnabled is set or nRTEnabled
         // is not 1. Example: nVisible 1, nEnabled 0 and nRTEnabled 1 give an input hidden by
         // ";display:none;", with the read-only span below showing the value.
         sStyleString = sStyleString + (( nVisible!=0 && ( nEnabled!=0 || nRTEnabled!=1 ) ) ? "" : ";display:none;") ;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            // A visible field becomes a text or password input. An invisible one becomes a hidden
            // field plus an empty hidden span, so the value is still posted.
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               context.WriteHtmlText( "<input type="+((nIsPassword==0) ? "\"text\"" : "\"password\"")) ;
               context.WriteHtmlText( " id=\""+sCtrlName+"\"") ;
               context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
               context.WriteHtmlText( " value=\"") ;
               context.SendWebValue( sValue) ;
               context.WriteHtmlText( "\"") ;
               if ( nAutoComplete == 0 )
               {
                  context.WriteHtmlText( " autocomplete=off") ;
               }
               context.WriteHtmlText( " size=\""+StringUtil.FormatLong( nSize)+"\"") ;
               context.WriteHtmlText( " maxlength=\""+StringUtil.FormatLong( nLength)+"\"") ;
               if ( StringUtil.Len( sClassString) > 0 )
               {
                  context.WriteHtmlText( " class=\""+sClassString+"\"") ;
               }
               if ( StringUtil.Len( sStyleString) > 0 )
               {
                  context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
               }
               context.WriteHtmlText( sTags+">") ;
            }
            else
            {
               gx_hidden_field( sCtrlName, sValue) ;
               context.WriteHtmlText( "<span style=\"display:none;\">&nbsp;</span>") ;
            }
         }
         if ( nEnabled == 0 )
         {
            if ( nRTEnabled == 0 )
            {
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ( nVisible != 0 ) || ( nRTVisible != 0 ) )
            {
               // Chooses the read-only class. Without a theme the normal class is used as-is. At
               // top level, "Readonly" is prefixed unless the class is empty or StringSearch finds
               // "Readonly" at position 1. Example: "Attribute" becomes "ReadonlyAttribute", while
               // "ReadonlyAttribute" stays unchanged. With a parent, the same rule applies to
               // sROClassString.
               if ( bHasTheme == 0 )
               {
                  sCompCls = sClassString ;
               }
               else if ( nParentId == 0 )
               {
                  if ( StringUtil.Len( sClassString) == 0 || StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 )
                  {
                     sCompCls = sClassString ;
                  }
                  else
                  {
                     sCompCls = "Readonly" + sClassString ;
                  }
               }
               else
               {
                  if ( StringUtil.Len( sROClassString) == 0 || StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 )
                  {
                     sCompCls = sROClassString ;
                  }
                  else
                  {
                     sCompCls = "Readonly" + sROClassString ;
                  }
               }
               if ( nFormat != 2 )
               {
                  sStyle = sStyle + (nVisible==0 ? ";display:none;" : "") ;
                  context.WriteHtmlText( "<span id=\""+"span_"+sCtrlName+"\""+((StringUtil.Len( sCompCls)>0) ? " class=\""+sCompCls+"\"" : "")+((StringUtil.Len( sStyle)>0) ? " style=\""+sStyle+"\" " : "")+">") ;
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
                  else if ( nJScriptCode == 0 )
                  {
                     sGXOnClickCode = "" ;
                  }
                  else
                  {
                     sGXOnClickCode = "" ;
                  }
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
               }
               // A password field shows nSize asterisks instead of its value. Example: nSize 8
               // displays "********".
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
                  context.SendWebValue( StringUtil.PadR( "", nSize, "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL) ;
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
      /// Forwards to gx_button_ctrl2 with an empty tooltip and the other arguments unchanged.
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
         gx_button_ctrl2( nReset, sCtrlName, sCaption, "", sAccesskey, sStyleString, sClassString, nVisible, nEnabled, nJScriptCode, sUserOnClickCode, sEventName, sTags, sJsCode, sJsDynCode, sCallerPgm) ;
      }

      /// <summary>
      /// Writes the button input. nReset 1 gives SUBMIT, 0 gives RESET and anything else BUTTON.
      /// Then come name, caption, tooltip, access key, class, style and a gxevent attribute
      /// carrying the event name. A disabled button gets no onclick code; an enabled one gets code
      /// chosen by nJScriptCode.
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
         String sVisible;
         sVisible = (String)(sStyleString + (nVisible!=0 ? "" : ";display:none;"));
         context.WriteHtmlText( "<input type="+((nReset==1) ? "SUBMIT" : ((nReset==0) ? "RESET" : "BUTTON"))) ;
         // The access key comes from the caption. If the caption yields none, the tooltip is
         // tried, and the explicit sAccesskey argument is kept only when neither yields one.
         String sAccKey = GXUtil.AccessKey( sCaption) ;
         sCaption = GXUtil.AccessKeyCaption( sCaption) ;
         if ( StringUtil.RTrim( "") == StringUtil.RTrim( sAccKey) )
         {
            sAccKey = GXUtil.AccessKey( sTooltipText) ;
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sAccKey) )
         {
            sAccesskey = sAccKey ;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         context.WriteHtmlText( sCaption) ;
         context.WriteHtmlText( "\"") ;
         if ( StringUtil.RTrim( "") != StringUtil.RTrim( sTooltipText) )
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
         if ( StringUtil.Len( sVisible) > 0 )
         {
            context.WriteHtmlText( " style=\""+sVisible+"\" ") ;
         }
         context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            // A disabled button gets the DISABLED attribute for browser type 1, or for type 2 when
            // its version string compares ordinally at or above "5.0". Other browsers get
            // onclick="return false;".
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0 ) ) )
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
            if ( nJScriptCode == 1 )
            {
               // Codes 1 to 3 end in return false so the button's default action is cancelled.
               // Code 5 omits it, so a SUBMIT button still posts after the event is set.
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
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "" ;
            }
            else
            {
               sGXOnClickCode = "" ;
            }
            // sJsCode is put before the generated code, so it runs first in the same onclick.
            sGXOnClickCode = sJsCode + sGXOnClickCode ;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
         }
         context.WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// Builds an event attribute. With user code, the generated code runs only when the user code
      /// is true, and a false result returns false. Example: "chk()" with "X();" gives onclick="if(
      /// chk()) {X();} else return false;". With user code alone it becomes "if( !(chk())) return
      /// false;", and with both empty nothing is written.
      /// </summary>
      private void gx_on_js_event(String sEventName ,
                                  String sEventJsCode ,
                                  String sUserOnClickCode )
      {
         if ( StringUtil.RTrim( sUserOnClickCode) != "" )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.RTrim( sEventJsCode) != "" )
            {
               context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.RTrim( sEventJsCode) != "" )
         {
            context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Sets the element ids, which the edit fields also use as posted names, along with the
      /// default enabled flags and the form caption. STRUP9V0 reads the edit fields back by these
      /// same names, so renaming one here without matching the read-back loses that field's value
      /// on POST. STRUP9V0 also overrides the enabled flags set here with 0.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton3_Internalname = "BUTTON3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tbltbl3_Internalname = "TBL3";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtavEmprazsoc_Internalname = "_EMPRAZSOC";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavEmpnomfant_Internalname = "_EMPNOMFANT";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavVersao_Internalname = "_VERSAO";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtavDsccompilacao_Internalname = "_DSCCOMPILACAO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavParqtdacessos_Internalname = "_PARQTDACESSOS";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavIpstation_Internalname = "_IPSTATION";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtavDthdatahoraservidor_Internalname = "_DTHDATAHORASERVIDOR";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         tbltbl9_Internalname = "TBL9";
         tbltbl8_Internalname = "TBL8";
         Form.Internalname = "FORM";
         edtavDthdatahoraservidor_Jsonclick = "";
         edtavDthdatahoraservidor_Enabled = 1;
         edtavIpstation_Jsonclick = "";
         edtavIpstation_Enabled = 1;
         edtavParqtdacessos_Jsonclick = "";
         edtavParqtdacessos_Enabled = 1;
         edtavDsccompilacao_Jsonclick = "";
         edtavDsccompilacao_Enabled = 1;
         edtavVersao_Jsonclick = "";
         edtavVersao_Enabled = 1;
         edtavEmpnomfant_Jsonclick = "";
         edtavEmpnomfant_Enabled = 1;
         edtavEmprazsoc_Jsonclick = "";
         edtavEmprazsoc_Enabled = 1;
         lblTextblock4_Jsonclick = "";
         lblTextblock4_Linktarget = "";
         lblTextblock4_Link = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = 16777215;
         Form.Caption = "Sobre o eltarix";
      }

      /// <summary>
      /// Flushes buffered output first, then closes cursors, and closes the connections only when
      /// IsMain, so a page running in a caller's context leaves them open.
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
      /// Brings every field back to its empty starting value, creates a new Form and message lists,
      /// and binds cursor 0 to its row buffers. It ends by disabling the edit fields, the same way
      /// STRUP9V0 does.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         FormProcess = "";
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
         lblTextblock7_Name = "";
         lblTextblock9_Name = "";
         lblTextblock10_Name = "";
         lblTextblock13_Name = "";
         lblTextblock14_Name = "";
         lblTextblock8_Name = "";
         lblTextblock6_Name = "";
         lblTextblock19_Name = "";
         lblTextblock15_Name = "";
         GX_FocusControl = "";
         edtavEmprazsoc_Internalname = "";
         edtavEmprazsoc_Enabled = 0;
         edtavEmpnomfant_Enabled = 0;
         edtavVersao_Enabled = 0;
         edtavDsccompilacao_Enabled = 0;
         edtavParqtdacessos_Enabled = 0;
         edtavIpstation_Enabled = 0;
         edtavDthdatahoraservidor_Enabled = 0;
         nDoneStart = 0;
         AV5EmpRazS = "";
         AV6EmpNomF = "";
         edtavEmpnomfant_Internalname = "";
         AV17Versao = "";
         edtavVersao_Internalname = "";
         AV26DscCom = "";
         edtavDsccompilacao_Internalname = "";
         edtavParqtdacessos_Internalname = "";
         AV27ParQtd = 0;
         AV21IpStat = "";
         edtavIpstation_Internalname = "";
         edtavDthdatahoraservidor_Internalname = "";
         AV24DthDat = (DateTime)(DateTime.MinValue);
         returnInSub = false;
         AV12IndVio = "";
         AV13TipVal = "";
         AV10DatUlt = DateTime.MinValue;
         AV11QtdDoc = 0;
         AV18QtdEst = "";
         AV23QtdUni = 0;
         AV14UsuCod = "";
         AV19UsuCod = 0;
         scmdbuf = "";
         // One-element buffers that cursor 0 fills. E149V2 reads index 0 of each right after
         // fetching.
         H009V2_A21UsuCod = new String[] {""} ;
         H009V2_A546UsuNom = new String[] {""} ;
         H009V2_n546UsuNom = new bool[] {false} ;
         A21UsuCod = "";
         A546UsuNom = "";
         n546UsuNom = false;
         AV15UsuNom = "";
         AV25CfgVal = "";
         lblTextblock4_Link = "";
         lblTextblock4_Linktarget = "";
         tbltbl8_Internalname = "";
         tbltbl9_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Internalname = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         TempTags = "";
         edtavEmprazsoc_Jsonclick = "";
         lblTextblock10_Internalname = "";
         lblTextblock10_Jsonclick = "";
         edtavEmpnomfant_Jsonclick = "";
         lblTextblock13_Internalname = "";
         lblTextblock13_Jsonclick = "";
         edtavVersao_Jsonclick = "";
         lblTextblock14_Internalname = "";
         lblTextblock14_Jsonclick = "";
         edtavDsccompilacao_Jsonclick = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         edtavParqtdacessos_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         edtavIpstation_Jsonclick = "";
         lblTextblock19_Internalname = "";
         lblTextblock19_Jsonclick = "";
         edtavDthdatahoraservidor_Jsonclick = "";
         gxCalCtrlInc = 0;
         GXt_char3 = "";
         lblTextblock15_Internalname = "";
         lblTextblock15_Jsonclick = "";
         tbltbl3_Internalname = "";
         bttButton3_Internalname = "";
         bttButton3_Jsonclick = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char8 = "";
         // The buffer arrays are given in the order code, name, flag, the same order in which
         // E149V2 copies them into A21UsuCod, A546UsuNom and n546UsuNom.
         pr_default = new DataStoreProvider(context, new quariren084__default(),
            new Object[][] {
                new Object[] {
               H009V2_A21UsuCod, H009V2_A546UsuNom, H009V2_n546UsuNom
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavEmprazsoc_Enabled = 0;
         edtavEmpnomfant_Enabled = 0;
         edtavVersao_Enabled = 0;
         edtavDsccompilacao_Enabled = 0;
         edtavParqtdacessos_Enabled = 0;
         edtavIpstation_Enabled = 0;
         edtavDthdatahoraservidor_Enabled = 0;
      }

      /// <summary>
      /// Every assignment in this file sets this to 0, which keeps webExecute on the full-page
      /// path.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 by getresponse so that INITWEB does not read a web parameter.
      /// </summary>
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guard that makes PA9V2's control naming run once per instance.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short AV23QtdUni ;
      private short AV19UsuCod ;
      /// <summary>
      /// 1 only on the getresponse path, where it enables the calendar script output.
      /// </summary>
      private short nGXWrapped ;
      private int idxLst ;
      private int edtavEmprazsoc_Enabled ;
      private int edtavEmpnomfant_Enabled ;
      private int edtavVersao_Enabled ;
      private int edtavDsccompilacao_Enabled ;
      private int edtavParqtdacessos_Enabled ;
      private int edtavIpstation_Enabled ;
      private int edtavDthdatahoraservidor_Enabled ;
      /// <summary>
      /// Access count shown on the page. It is validated against 0 to 999999999 on read-back and
      /// then replaced by the refresh routine.
      /// </summary>
      private int AV27ParQtd ;
      private int AV11QtdDoc ;
      /// <summary>
      /// Ensures the calendar library scripts are included at most once per instance.
      /// </summary>
      private int gxCalCtrlInc ;
      private String gxfirstwebparm ;
      private String sDynURL ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private String FormProcess ;
      private String sPrefix ;
      private String GXSUBMITID ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String lblTextblock1_Name ;
      private String lblTextblock2_Name ;
      private String lblTextblock3_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock5_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock9_Name ;
      private String lblTextblock10_Name ;
      private String lblTextblock13_Name ;
      private String lblTextblock14_Name ;
      private String lblTextblock8_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock19_Name ;
      private String lblTextblock15_Name ;
      /// <summary>
      /// Name of the control that include_jscripts focuses. It is left blank when no focus is
      /// wanted.
      /// </summary>
      private String GX_FocusControl ;
      private String edtavEmprazsoc_Internalname ;
      private String AV5EmpRazS ;
      private String AV6EmpNomF ;
      private String edtavEmpnomfant_Internalname ;
      private String AV17Versao ;
      private String edtavVersao_Internalname ;
      private String AV26DscCom ;
      private String edtavDsccompilacao_Internalname ;
      private String edtavParqtdacessos_Internalname ;
      private String AV21IpStat ;
      private String edtavIpstation_Internalname ;
      private String edtavDthdatahoraservidor_Internalname ;
      private String AV12IndVio ;
      private String AV13TipVal ;
      private String AV18QtdEst ;
      private String AV14UsuCod ;
      private String scmdbuf ;
      private String A21UsuCod ;
      private String A546UsuNom ;
      private String AV15UsuNom ;
      private String AV25CfgVal ;
      private String lblTextblock4_Link ;
      private String lblTextblock4_Linktarget ;
      private String tbltbl8_Internalname ;
      private String sStyleString ;
      private String tbltbl9_Internalname ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String TempTags ;
      private String edtavEmprazsoc_Jsonclick ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String edtavEmpnomfant_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String edtavVersao_Jsonclick ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock14_Jsonclick ;
      private String edtavDsccompilacao_Jsonclick ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String edtavParqtdacessos_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String edtavIpstation_Jsonclick ;
      private String lblTextblock19_Internalname ;
      private String lblTextblock19_Jsonclick ;
      private String edtavDthdatahoraservidor_Jsonclick ;
      private String GXt_char3 ;
      private String lblTextblock15_Internalname ;
      private String lblTextblock15_Jsonclick ;
      private String tbltbl3_Internalname ;
      private String bttButton3_Internalname ;
      private String bttButton3_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char8 ;
      private DateTime AV24DthDat ;
      private DateTime AV10DatUlt ;
      private bool returnInSub ;
      private bool addContentType ;
      /// <summary>
      /// Set once the table chain has been drawn. After that, WB9V0 walks the chain without
      /// writing.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by STRUP9V0 on an invalid posted number or date; while it is set, EVT9V2 ignores the
      /// posted event.
      /// </summary>
      private bool wbErr ;
      private bool n546UsuNom ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private IDataReader H009V2 ;
      private IDataStoreProvider pr_default ;
      private String[] H009V2_A21UsuCod ;
      private String[] H009V2_A546UsuNom ;
      private bool[] H009V2_n546UsuNom ;
      /// <summary>
      /// Holds the caller's message list during getresponse so it can be restored after the page's
      /// own LclMsgLst has been used.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

}
