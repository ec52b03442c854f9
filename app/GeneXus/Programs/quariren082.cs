/*
 * Serves a post-back web form for searching legislation by type code, free-text expression, four
 * date ranges and a status radio, and turns a valid search into a redirect to zaldavan.aspx.
 * webExecute builds the controls and state, then hands the page to a master page object loaded by
 * name; getresponse is a direct path that runs PA9B2, WS9B2 (START9B2 then EVT9B2) and WE9B2 in
 * that order. START9B2 runs the start routine E149B2, which fills defaults, may schedule a login
 * redirect and reads colors from configuration, and STRUP9B0 then replaces those defaults with
 * posted values and validates the dates. EVT9B2 decodes the posted event name and runs E129B2
 * (search) or E119B2 (back), and both of these only set context.wjLoc. WE9B2 redirects when
 * context.wjLoc or context.nUserReturn asks for it, and otherwise renders the form through a chain
 * of wb_table methods that call one another in HTML order.
 */
using System;
using System.Data;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   /// <summary>
   /// Page class whose per-request state lives entirely in private fields that initialize resets.
   /// The private gx_* helpers near the end write HTML straight to the response with WriteHtmlText,
   /// so where each fragment lands depends only on the order in which the wb_table chain calls
   /// them.
   /// </summary>
   public class quariren082 : GXDataArea
   {
      /// <summary>
      /// Used when the page runs on its own. It builds a fresh context and loads the data stores
      /// itself, and IsMain = true tells cleanup that it owns the connections and must close them.
      /// </summary>
      public   quariren082( )
      {
         context = (IGxContext)new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
      }

      /// <summary>
      /// Used when a caller already has a context. The page shares that context, and IsMain = false
      /// keeps cleanup from closing connections the caller still needs.
      /// </summary>
      public   quariren082( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public   void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Marks the page as dynamic before webExecute runs the whole create, initialize and render
      /// sequence.
      /// </summary>
      private void executePrivate( )
      {
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The radio control must exist before PA9B2 adds its three items and before
      /// initialize_properties or the renderers touch it. That is why webExecute and setparameters
      /// both call this before anything else.
      /// </summary>
      protected override void createObjects( )
      {
         radavIndsituacao = new GXRadio();
      }

      /// <summary>
      /// nGotPars is 0 only until getresponse sets it to 1. On the webExecute path the first
      /// request parameter is therefore pulled into gxfirstwebparm once, and nothing later in this
      /// class reads it back.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = (String)(GetNextPar( )) ;
         }
      }

      /// <summary>
      /// The order matters: createObjects, then initialize (which creates Form and resets every
      /// field), then INITWEB. The master page is created only while gxajaxcallmode and GxWebError
      /// are both still 0. cleanup runs on every path, so output is flushed even when the master
      /// page is skipped.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The master page class is looked up by name at run time. It gets a new GxContext
            // built from this context's handle, data stores and HttpContext, so both objects work
            // against the same request and connections. setDataArea(this) then gives it this page
            // as its content area.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs", "galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this);
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
         }
         cleanup();
      }

      /// <summary>
      /// PA9B2 sets up the controls, guarded so it runs once. START9B2 (reset, start routine, read
      /// posted fields) runs only if no web error was raised. The returned gxajaxcallmode is 0 on
      /// every path shown here, because only initialize and INITWEB assign it.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA9B2( ) ;
         if ( GxWebError == 0 )
         {
            START9B2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Sets the content type to text/html and disables caching, then writes a name/content meta
      /// tag for each Form.Meta item. Form.Meta holds the Generator, Version and Description items
      /// that START9B2 adds.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader("pragma", "no-cache");
         WriteHtmlTextNl( "<html>") ;
         WriteHtmlTextNl( "<head>") ;
         idxLst = 1;
         // Form.Meta and Form.Metaequiv are indexed from 1 up to and including ItemCount, so
         // idxLst starts at 1 and the test is <=.
         while ( idxLst <= Form.Meta.ItemCount )
         {
            WriteHtmlText( "<meta name=\""+StringUtil.RTrim( Form.Meta.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Meta.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
         WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         idxLst = 1;
         // addContentType starts true and becomes false as soon as any http-equiv item is named
         // content-type. The name is compared after lower-casing and trimming trailing spaces, so
         // "Content-Type " matches. That item's text also becomes the response content type, and
         // the default UTF-8 content-type meta is then left out.
         addContentType = true ;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            if ( StringUtil.Lower( Form.Metaequiv.getItemValue(idxLst)).TrimEnd(' ') == "content-type")
            {
               addContentType = false ;
               wbTemp = context.ResponseContentType( Form.Metaequiv.getItemText(idxLst));
            }
            idxLst = (int)(idxLst+1) ;
         }
         if ( addContentType )
         {
            WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         // The second pass writes every http-equiv item, including a content-type item found
         // above. The first pass only decides the response header and whether the default tag is
         // needed.
         idxLst = 1;
         while ( idxLst <= Form.Metaequiv.ItemCount )
         {
            WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( Form.Metaequiv.getItemValue(idxLst))+"\" content=\"") ;
            SendWebValue( StringUtil.RTrim( Form.Metaequiv.getItemText(idxLst))) ;
            WriteHtmlTextNl( "\"/>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes the title and an optional BASE tag. sDynURL is non-empty only on the getresponse
      /// path. It also writes the stylesheet and script includes, the body tag with keyboard and
      /// onload handlers, and the form that posts back to this same page.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         WriteHtmlText( "<title>") ;
         WriteHtmlText( Form.Caption) ;
         WriteHtmlTextNl( "</title>") ;
         // StringUtil.Len on sDynURL is 0 after initialize, so the BASE element is written only
         // when getresponse has supplied a URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // define_styles must come before the inline scripts below because it also writes the
         // script taken from configuration in E149B2 (Form.Jscriptsrc).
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
         // The background attribute is written only when Form.Background is not blank after
         // trimming. initialize_properties clears it and E149B2 sets it to back.jpg.
         if ( StringUtil.StrCmp(StringUtil.RTrim( Form.Background), "") != 0 )
         {
            WriteHtmlText( " background=\"" + convertURL( Form.Background) + "\"") ;
         }
         // Form.Backcolor is turned into an HTML color here. E149B2 has already replaced the white
         // default from initialize_properties with the RGB value read from the CORBACKWEB
         // configuration row.
         WriteHtmlText( " class=\"Form\"  bgcolor=\"" + context.BuildHTMLColor( Form.Backcolor) + "\""+FormProcess+">") ;
         skipLines(1);
         // The form posts to quariren082.aspx itself, so each submit comes back through START9B2
         // and EVT9B2. The onsubmit wrapper returns true when GXValidForm throws, so a script
         // error does not block the submit.
         WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" "+"ACTION=\""+formatLink("quariren082.aspx")+"\">") ;
         // These three hidden fields are the ones EVT9B2 reads back with cgiGet on every POST.
         // They are written empty here, so a submit that does not fill _EventName leaves EVT9B2
         // with no event to run.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form after writing the hidden fields that the next POST relies on. sCallerURL
      /// is carried round so START9B2 and STRUP9B0 can recover where the user came from, and _TODAY
      /// carries Gx_date formatted by DateTimeUtil.DToC with "/" separators.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         gx_hidden_field( "_TODAY", DateTimeUtil.DToC( Gx_date, 0, "/"));
         WriteHtmlTextNl( "</form>") ;
         // include_jscripts comes after </form> and before </body>, so the focus call it may write
         // runs after the form controls exist in the page.
         include_jscripts( ) ;
         WriteHtmlTextNl( "</body>") ;
         WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// The body content is produced only when no web error was raised. WE9B2 then chooses between
      /// a redirect, a close-window page and the normal form.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         if ( GxWebError == 0 )
         {
            WE9B2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT9B2( ) ;
      }

      /// <summary>
      /// Reports that the page has an Enter event. E129B2 is that event, reached through EVT9B2
      /// with the name ENTER or through GXEnter.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "QuariRen082" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consulta as legislações" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Head of the rendering chain. While wbLoad is false it writes the pending message list and
      /// the opening font and bold tags, then calls wb_table1_3_9B2(true). Each wb_tableN writes
      /// its table and calls the next piece, ending in wb_table2_8_9B2e, which closes those tags.
      /// When wbLoad is already true the same chain runs with false and writes nothing.
      /// </summary>
      protected void WB9B0( )
      {
         if ( ! wbLoad )
         {
            // Messages queued by STRUP9B0 (bad dates) or E129B2 (search errors) appear above the
            // form here. gx_msg_list2 empties the list after writing it, so a message is never
            // shown twice.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
            WriteHtmlTextNl( "<FONT face=Arial><FONT size=2><FONT size=+0><B>") ;
            WriteHtmlText( "<P>") ;
            /* Table start */
            wb_table1_3_9B2( true) ;
         }
         else
         {
            wb_table1_3_9B2( false) ;
         }
      }

      /// <summary>
      /// Continuation after the title table: closes the paragraph opened in WB9B0 and starts the
      /// main filter table. With wbgen false it passes straight through, so the chain still reaches
      /// its end.
      /// </summary>
      protected void wb_table1_3_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</P>") ;
            wb_table2_8_9B2( true) ;
         }
         else
         {
            wb_table2_8_9B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Last link in the chain. It closes the paragraph, bold and three font tags opened in WB9B0
      /// and sets wbLoad = true on both paths, so a second WB9B0 in the same request produces no
      /// duplicate form.
      /// </summary>
      protected void wb_table2_8_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<P>&nbsp;</P></B></FONT></FONT></FONT>") ;
         }
         wbLoad = true ;
      }

      /// <summary>
      /// Per-request reset. It clears the render flags, queues the meta items, and clears
      /// context.wjLoc, nUserReturn and wbHandled so nothing left from an earlier pass triggers a
      /// redirect. wbErr is cleared just before STRUP9B0, so only this request's date errors can
      /// block the event handlers in EVT9B2.
      /// </summary>
      protected void START9B2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         // These items become the meta tags that RenderHtmlHeaders writes by walking Form.Meta.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "9_0_6-875", 0) ;
         Form.Meta.addItem("Description", "Consulta as legislações", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On a POST the caller URL comes back from the hidden field written by
         // RenderHtmlCloseForm. On the first GET it is taken from the Referer header. STRUP9B0
         // later decodes the posted value again with GXUtil.ValueDecode.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer( );
         }
         wbErr = false;
         STRUP9B0( ) ;
      }

      /// <summary>
      /// Start then events, in that order, because EVT9B2 depends on the posted values and on the
      /// wbErr and wjLoc state that START9B2 and STRUP9B0 leave behind. getresponse calls this
      /// before WE9B2.
      /// </summary>
      protected void WS9B2( )
      {
         START9B2( ) ;
         EVT9B2( ) ;
      }

      /// <summary>
      /// Runs only on POST and only when no redirect is pending, no user return is flagged and no
      /// date failed validation. Because of this, a login redirect set by E149B2, or a bad date,
      /// keeps the search from running. The event name is a type letter followed by the name and a
      /// trailing dot.
      /// </summary>
      protected void EVT9B2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read saved values. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName, as in a plain submit without an event, skips decoding, and
               // wbHandled stays as START9B2 left it.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  // Trace for "EENTER.": sEvtType becomes "E" and sEvt becomes "ENTER.". The check
                  // below finds the trailing "." and strips it, leaving "ENTER", which runs
                  // E129B2. "E'VOLTAR'." ends up as "'VOLTAR'" in the same way, which runs E119B2.
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only calls dynload_actions, which has no statements, so the request
                        // then falls through to WE9B2 and the form is simply rendered again.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E119B2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // wbErr was cleared in START9B2 and can only have been set by a failed
                           // date in STRUP9B0. The outer test already excludes wbErr, so by this
                           // point it is false. Rfr0gs is set false just before being tested, so
                           // the Enter routine always runs here.
                           if ( ! wbErr )
                           {
                              Rfr0gs = false;
                              if ( ! Rfr0gs )
                              {
                                 E129B2 ();
                              }
                           }
                        }
                     }
                  }
                  // Any non-empty event name marks the request as handled, including one that
                  // matched none of the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Chooses the response. If nUserReturn is 1, it writes a self-closing page when there is no
      /// caller URL and redirects to the caller otherwise. If wjLoc is set (by E129B2, E119B2 or
      /// the login check in E149B2), it redirects there. Otherwise it renders the form through
      /// Refresh and checks both conditions again, because the load step may set them.
      /// </summary>
      protected void WE9B2( )
      {
         if ( context.nUserReturn == 1 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
            {
               WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL);
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
         {
            context.Redirect( context.wjLoc);
            // wjLoc is cleared right after the redirect so that a later WE9B2 or RF9B2 call in the
            // same request does not redirect again or skip rendering.
            context.wjLoc = "";
         }
         else
         {
            // Rfr0gs = true marks this pass as a refresh. EVT9B2 resets it to false before the
            // Enter routine.
            Rfr0gs = true;
            Refresh( ) ;
            if ( context.nUserReturn == 1 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( context.sCallerURL), "") == 0 )
               {
                  WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
               }
               else
               {
                  context.Redirect( context.sCallerURL);
               }
            }
            else if ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") != 0 )
            {
               context.Redirect( context.wjLoc);
               context.wjLoc = "";
            }
         }
      }

      /// <summary>
      /// One-time control setup, guarded by nDonePA so that calls from both ExecuteStartEvent and
      /// getresponse do not add the radio items twice. The three radio values are the only ones the
      /// form offers for AV139IndSi. E149B2 preselects "AMBAS". Focus starts on the type-code field
      /// unless a date error moves it later.
      /// </summary>
      protected void PA9B2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock3_Name = "Textblock3" ;
            lblTextblock1_Name = "Textblock1" ;
            lblTextblock4_Name = "Textblock4" ;
            lblTextblock6_Name = "Textblock6" ;
            lblTextblock7_Name = "Textblock7" ;
            lblTextblock8_Name = "Textblock8" ;
            lblTextblock9_Name = "Textblock9" ;
            lblTextblock12_Name = "Textblock12" ;
            lblTextblock10_Name = "Textblock10" ;
            lblTextblock13_Name = "Textblock13" ;
            lblTextblock11_Name = "Textblock11" ;
            lblTextblock2_Name = "Textblock2" ;
            radavIndsituacao.Name = "_INDSITUACAO";
            radavIndsituacao.Height = 0;
            radavIndsituacao.WebTags = "";
            // Each addItem takes the posted value first and the caption second. The value is what
            // STRUP9B0 reads into AV139IndSi and what E129B2 passes to garnorex362.
            radavIndsituacao.addItem("VIGOR", "Em vigor", 0);
            radavIndsituacao.addItem("REVOG", "Revogada", 0);
            radavIndsituacao.addItem("AMBAS", "Ambas", 0);
            GX_FocusControl = edtavTipcod_Internalname ;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void Refresh( )
      {
         RF9B2( ) ;
      }

      /// <summary>
      /// Renders only when nothing has asked for a redirect or a return. The load routine E139B2
      /// runs first, then WB9B0 writes the form.
      /// </summary>
      protected void RF9B2( )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( context.wjLoc), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E139B2 */
            E139B2 ();
            WB9B0( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine, then reads the form. The order matters: E149B2 first sets every
      /// filter to its default (start dates MinValue, end dates today, status AMBAS), and on a POST
      /// the values read below overwrite them. The defaults therefore survive only on a GET.
      /// wbGlbDoneStart is 0 while E149B2 runs and 1 afterwards.
      /// </summary>
      protected void STRUP9B0( )
      {
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0;
         // The prompt link calls the HZTpLeg function that include_jscripts defines, passing the
         // _TIPCOD input. The same link is also set in initialize.
         imgprompt_Tipcod_Link = "javascript:HZTpLeg(document.forms[0]._TIPCOD);";
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0 ;
         /* Execute user event: E149B2 */
         E149B2 ();
         context.wbGlbDoneStart = 1 ;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Replaces the raw value START9B2 read from the same hidden field with its decoded
            // form, so later redirects to the caller use the decoded URL.
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"))  ;
            // The type code is upper-cased on the server as well as by the field's onBlur script,
            // so a value posted with script disabled still matches the "@!" upper-case format used
            // when it is rendered.
            AV108TipCo = StringUtil.Upper( cgiGet( edtavTipcod_Internalname));
            AV123DscEx = cgiGet( edtavDscexpressao_Internalname);
            // Validation pattern shared by all eight dates. When DateTimeUtil.VCDate returns 0 for
            // the posted text, it queues the "faildate" message with the field's label, moves
            // focus to that field, sets wbErr (which makes EVT9B2 skip the search) and stores
            // DateTime.MinValue. Otherwise the text is parsed with CToD using the same format code
            // 2.
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatassinaturainicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Assinatura Inicial"}), 1);
               GX_FocusControl = edtavDatassinaturainicial_Internalname;
               wbErr = true;
               AV125DatAs = DateTime.MinValue ;
            }
            else
            {
               AV125DatAs = DateTimeUtil.CToD( cgiGet( edtavDatassinaturainicial_Internalname), 2);
            }
            // If several dates fail, each failure adds its own message, and GX_FocusControl ends
            // on the last failing field in this order: signature, edition, publication, update,
            // each start before end.
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatassinaturafinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Assinatura Final"}), 1);
               GX_FocusControl = edtavDatassinaturafinal_Internalname;
               wbErr = true;
               AV126DatAs = DateTime.MinValue ;
            }
            else
            {
               AV126DatAs = DateTimeUtil.CToD( cgiGet( edtavDatassinaturafinal_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatedicaoinicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Edicao Inicial"}), 1);
               GX_FocusControl = edtavDatedicaoinicial_Internalname;
               wbErr = true;
               AV127DatEd = DateTime.MinValue ;
            }
            else
            {
               AV127DatEd = DateTimeUtil.CToD( cgiGet( edtavDatedicaoinicial_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatedicaofinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Edicao Final"}), 1);
               GX_FocusControl = edtavDatedicaofinal_Internalname;
               wbErr = true;
               AV128DatEd = DateTime.MinValue ;
            }
            else
            {
               AV128DatEd = DateTimeUtil.CToD( cgiGet( edtavDatedicaofinal_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatpublicacaoinicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Publicacao Inicial"}), 1);
               GX_FocusControl = edtavDatpublicacaoinicial_Internalname;
               wbErr = true;
               AV129DatPu = DateTime.MinValue ;
            }
            else
            {
               AV129DatPu = DateTimeUtil.CToD( cgiGet( edtavDatpublicacaoinicial_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatpublicacaofinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Publicacao Final"}), 1);
               GX_FocusControl = edtavDatpublicacaofinal_Internalname;
               wbErr = true;
               AV130DatPu = DateTime.MinValue ;
            }
            else
            {
               AV130DatPu = DateTimeUtil.CToD( cgiGet( edtavDatpublicacaofinal_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatatualizacaoinicial_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Atualizacao Inicial"}), 1);
               GX_FocusControl = edtavDatatualizacaoinicial_Internalname;
               wbErr = true;
               AV131DatAt = DateTime.MinValue ;
            }
            else
            {
               AV131DatAt = DateTimeUtil.CToD( cgiGet( edtavDatatualizacaoinicial_Internalname), 2);
            }
            if ( DateTimeUtil.VCDate( cgiGet( edtavDatatualizacaofinal_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(GXResourceManager.GetMessage( "faildate", new   object[]  {"Dat Atualizacao Final"}), 1);
               GX_FocusControl = edtavDatatualizacaofinal_Internalname;
               wbErr = true;
               AV132DatAt = DateTime.MinValue ;
            }
            else
            {
               AV132DatAt = DateTimeUtil.CToD( cgiGet( edtavDatatualizacaofinal_Internalname), 2);
            }
            // The radio value is taken as posted and is not checked against the three items added
            // in PA9B2.
            AV139IndSi = cgiGet( radavIndsituacao_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public entry that runs the Enter routine without going through EVT9B2. returnInSub is
      /// false from initialize, and nothing shown here sets it.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: E129B2 */
         E129B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Search routine. AV74TemErr works as a gate: it starts at "N", and each step runs only
      /// while it is still "N". The steps are an optional type-code check, a ban on the |
      /// character, and then building the criteria and the redirect. Any step that sets it to
      /// something else ends the routine by queuing Gx_msg, which WB9B0 shows above the form.
      /// </summary>
      protected void E129B2( )
      {
         /* Enter Routine */
         AV74TemErr = "N";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV74TemErr), "N") == 0 )
         {
            // The type-code check runs only when a code was typed. A blank code skips it and the
            // flag stays "N".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV108TipCo), "") != 0 )
            {
               // garnorex359 receives the code and hands back both the error flag and the message
               // through out parameters, so whatever it returns replaces "N" and decides whether
               // the later steps run.
               new garnorex359(context ).execute(  AV108TipCo, out  AV74TemErr, out  Gx_msg) ;
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV74TemErr), "N") == 0 )
         {
            // Each pattern is "%|" padded with "%" to the field's width (25, 30, 90). For 25 that
            // is "%|" followed by 23 "%", so a value matches when it contains | anywhere. The 90
            // matches the maxlength of the expression input. The queued message says | cannot be
            // used in searches.
            if ( StringUtil.Like( AV120LglNr, StringUtil.PadR( "%|", 25, "%")) || StringUtil.Like( AV122DscOr, StringUtil.PadR( "%|", 30, "%")) || StringUtil.Like( AV123DscEx, StringUtil.PadR( "%|", 90, "%")) )
            {
               AV74TemErr = "S";
               Gx_msg = "O caracter | não pode ser usado nas pesquisas";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV74TemErr), "N") == 0 )
         {
            // "F" is copied into GXt_char8 because garnorex362 takes every argument by ref. The
            // same applies to AV133TxtCo and all the filter variables, so the callee can write
            // back into any of them before garnorex361 is called with "G" on AV133TxtCo.
            GXt_char8 = "F";
            new garnorex362(context ).execute( ref  GXt_char8, ref  AV133TxtCo, ref  AV108TipCo, ref  AV123DscEx, ref  AV125DatAs, ref  AV126DatAs, ref  AV127DatEd, ref  AV128DatEd, ref  AV129DatPu, ref  AV130DatPu, ref  AV131DatAt, ref  AV132DatAt, ref  AV139IndSi) ;
            new garnorex361(context ).execute( "G", ref  AV133TxtCo) ;
            // These fixed values replace the defaults E149B2 gave some of the same variables. For
            // example, AV79TidCod "000" becomes "", AV109AnoEd becomes 9999 instead of the current
            // year, and AV114IndDe becomes "N" instead of "S". Only these fixed values appear in
            // the URL below.
            AV79TidCod = "";
            AV100UndCo = 0;
            AV138LocCo = 0;
            AV110AnoEd = 0;
            AV109AnoEd = 9999;
            AV112IdiCo = "";
            AV134TipCo = "";
            AV82Expres = "";
            AV135TipCo = "";
            AV89Expres = "";
            AV136Boole = "";
            AV137TipPe = "L";
            AV113Inclu = "";
            AV114IndDe = "N";
            // Builds the target as zaldavan.aspx?p1,...,p15. Every value is URL-encoded, strings
            // are right-trimmed, and numbers are turned into text by concatenation. With the
            // values just set and AV97ParTip = "M" from E149B2, the query is
            // ?,0,0,0,9999,,,,,,M,,L,,N. Setting wjLoc is enough: WE9B2 performs the redirect.
            context.wjLoc = formatLink("zaldavan.aspx") + "?" + UrlEncode(StringUtil.RTrim( AV79TidCod)) + "," + UrlEncode("" +AV100UndCo) + "," + UrlEncode("" +AV138LocCo) + "," + UrlEncode("" +AV110AnoEd) + "," + UrlEncode("" +AV109AnoEd) + "," + UrlEncode(StringUtil.RTrim( AV112IdiCo)) + "," + UrlEncode(StringUtil.RTrim( AV134TipCo)) + "," + UrlEncode(StringUtil.RTrim( AV82Expres)) + "," + UrlEncode(StringUtil.RTrim( AV135TipCo)) + "," + UrlEncode(StringUtil.RTrim( AV89Expres)) + "," + UrlEncode(StringUtil.RTrim( AV97ParTip)) + "," + UrlEncode(StringUtil.RTrim( AV136Boole)) + "," + UrlEncode(StringUtil.RTrim( AV137TipPe)) + "," + UrlEncode(StringUtil.RTrim( AV113Inclu)) + "," + UrlEncode(StringUtil.RTrim( AV114IndDe)) ;
         }
         else
         {
            // Gx_msg holds either the message returned by garnorex359 or the pipe-character text
            // set above.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E149B2 */
         E149B2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine, run by STRUP9B0 on every request. It sets the search-image tooltip and
      /// AV97ParTip = "M", reads the parameter row whose flag decides whether a missing user forces
      /// a login redirect, and reads the background color and extra script from configuration. It
      /// then sets the filter defaults, which on a POST STRUP9B0 overwrites with the posted values.
      /// </summary>
      protected void E149B2( )
      {
         /* Start Routine */
         imgBuscar_Tooltiptext = "Clique aqui para executar a busca";
         AV97ParTip = "M";
         /* Using cursor H009B2 */
         pr_default.execute(0);
         // Cursor 0's columns land in the one-element H009B2_* arrays created in initialize. Only
         // the first row is read, and its values are copied only when getStatus(0) is not 101.
         // Otherwise AV105ParIn keeps its earlier value, which is "" after initialize.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A61ParCod = H009B2_A61ParCod[0] ;
            A64ParDesE = H009B2_A64ParDesE[0] ;
            n64ParDesE = H009B2_n64ParDesE[0] ;
            A916ParInd = H009B2_A916ParInd[0] ;
            n916ParInd = H009B2_n916ParInd[0] ;
            AV105ParIn = A916ParInd;
         }
         pr_default.close(0);
         // pmip038 fills the user code and name by reference. With a blank code and AV105ParIn
         // equal to "S", the user is sent to quariren005.aspx with USUARIO, FAZLOGIN and 0.
         // Because wjLoc is then non-empty, EVT9B2 runs no event and WE9B2 redirects.
         new pmip038(context ).execute( ref  AV83UsbCod, ref  AV106UsbNo) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV83UsbCod), "") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV105ParIn), "S") == 0 )
            {
               AV107DocNr = 0;
               context.wjLoc = formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim("USUARIO")) + "," + UrlEncode(StringUtil.RTrim("FAZLOGIN")) + "," + UrlEncode(""+AV107DocNr) ;
            }
         }
         /* Using cursor H009B3 */
         pr_default.execute(1);
         // Only the first row that cursor 1 returns is looked at, and its value is used only if
         // that row's code is CORBACKWEB. If not, AV75CfgVal keeps its earlier value and the color
         // parsing below works on that.
         if ( (pr_default.getStatus(1) != 101) )
         {
            A526CfgCod = H009B3_A526CfgCod[0] ;
            A22CfgValC = H009B3_A22CfgValC[0] ;
            n22CfgValC = H009B3_n22CfgValC[0] ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( A526CfgCod), "CORBACKWEB") == 0 )
            {
               AV75CfgVal = A22CfgValC;
            }
         }
         pr_default.close(1);
         // AV75CfgVal is read by position. Characters 1-3, 5-3 and 9-3 give red, green and blue,
         // the characters in between are not read, and 13 onward (up to 28 characters) is a script
         // name. For example, "255 128 064 extra.js" gives RGB(255, 128, 64) as Form.Backcolor,
         // and extra.js is added to Form.Jscriptsrc for define_styles to include.
         AV78Cor_Re = (short)(NumberUtil.Val( StringUtil.Substring( AV75CfgVal, 1, 3), "."));
         AV77Cor_Gr = (short)(NumberUtil.Val( StringUtil.Substring( AV75CfgVal, 5, 3), "."));
         AV76Cor_Bl = (short)(NumberUtil.Val( StringUtil.Substring( AV75CfgVal, 9, 3), "."));
         Form.Backcolor = (int)(GXUtil.RGB( (int)(AV78Cor_Re), (int)(AV77Cor_Gr), (int)(AV76Cor_Bl)));
         AV102NomeJ = StringUtil.Substring( AV75CfgVal, 13, 28);
         Form.Jscriptsrc.Add(AV102NomeJ);
         Form.Background = "back.jpg";
         // Filter defaults shown on the first GET: each range runs from DateTime.MinValue to today
         // (Gx_date), the edition year runs from 0 to the current year, and the status is "AMBAS",
         // the third radio item.
         AV112IdiCo = "000";
         AV79TidCod = "000";
         AV110AnoEd = (short)(0);
         AV109AnoEd = (short)(DateTimeUtil.Year( Gx_date));
         AV114IndDe = "S";
         AV125DatAs = DateTime.MinValue ;
         AV126DatAs = Gx_date ;
         AV127DatEd = DateTime.MinValue ;
         AV128DatEd = Gx_date ;
         AV129DatPu = DateTime.MinValue ;
         AV130DatPu = Gx_date ;
         AV131DatAt = DateTime.MinValue ;
         AV132DatAt = Gx_date ;
         AV139IndSi = "AMBAS";
      }

      /// <summary>
      /// The back button only sets wjLoc. EVT9B2 calls this for the event name 'VOLTAR', and WE9B2
      /// then redirects to privelia.aspx.
      /// </summary>
      protected void E119B2( )
      {
         /* 'Voltar' Routine */
         context.wjLoc = formatLink("privelia.aspx");
      }

      protected void nextLoad( )
      {
      }

      protected void E139B2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// Main filter table, fixed at 577x248 pixels by the style string built below. It writes the
      /// Tipo row (3-character code input plus prompt image), the Expressao row (input 80 wide, 90
      /// characters max) and the Assinatura label. It then hands off to wb_table3_14_9B2, whose end
      /// method continues with the next row, so each date table is written inside a cell of this
      /// table.
      /// </summary>
      protected void wb_table2_8_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable2_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable2_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            WriteHtmlText( " cellpadding=\"1\"") ;
            WriteHtmlText( " cellspacing=\"2\"") ;
            // The numeric width and height go through StringUtil.Str and LTrim, so the style
            // becomes " height: 248px; width: 577px;" and the style attribute below is always
            // written.
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(248), 10, 0)) + "px;" ;
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(577), 10, 0)) + "px;" ;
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
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Tipo", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            // The number 10 given to gxonfocus2 is the same one used in this field's GXOnBlur(10)
            // call and in the gxCheckControlConds call that include_jscripts writes for the
            // prompt.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            // Arguments map to size 3, maxlength 3, visible 1, run-time visible 0, enabled 1,
            // run-time enabled 0, not a password, format 0. Because the field is enabled,
            // gx_single_line_edit2 writes only an editable text input holding the right-trimmed
            // AV108TipCo. The upper-cased formatted value is used only by the read-only branch,
            // which is not reached here.
            gx_single_line_edit2( edtavTipcod_Internalname, StringUtil.RTrim( AV108TipCo), 3, 3, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV108TipCo, "@!")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"this.value=this.value.toUpperCase();;GXOnBlur(10);\"", 0, edtavTipcod_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            ClassString = "Image" ;
            StyleString = "" ;
            // The prompt image is drawn with enabled 0, so gx_bitmap wraps a plain img in an
            // anchor built by gx_link_start from imgprompt_Tipcod_Link. Clicking it runs HZTpLeg,
            // which opens hztpleg.aspx with the current code.
            gx_bitmap( imgprompt_Tipcod_Internalname, "", "prompt.gif", 1, 0, "", "", 0, 0, 0, 0, 0, 0, imgprompt_Tipcod_Link, "", 0, "", "", StyleString, ClassString, "", "", "''", "", "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Expressao", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            // The 90-character maxlength here matches the width of the pipe-character check in
            // E129B2, and the long X format string is only used when the field is rendered
            // read-only.
            gx_single_line_edit2( edtavDscexpressao_Internalname, StringUtil.RTrim( AV123DscEx), 80, 90, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV123DscEx, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(12);\"", 0, edtavDscexpressao_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock6_Internalname, 1, 1, 0, "Assinatura", "", "", 0, lblTextblock6_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Table start */
            wb_table3_14_9B2( true) ;
         }
         else
         {
            wb_table3_14_9B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the signature-date table: closes its cell and row, writes the Edição
      /// label and hands off to the edition-date table.
      /// </summary>
      protected void wb_table3_14_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock8_Internalname, 1, 1, 0, "Edição", "", "", 0, lblTextblock8_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Table start */
            wb_table4_20_9B2( true) ;
         }
         else
         {
            wb_table4_20_9B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the edition-date table: writes the Publicação row and hands off to the
      /// publication-date table.
      /// </summary>
      protected void wb_table4_20_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock12_Internalname, 1, 1, 0, "Publicação", "", "", 0, lblTextblock12_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Table start */
            wb_table5_26_9B2( true) ;
         }
         else
         {
            wb_table5_26_9B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the publication-date table: writes the Atualização row and hands off to
      /// the update-date table.
      /// </summary>
      protected void wb_table5_26_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock13_Internalname, 1, 1, 0, "Atualização", "", "", 0, lblTextblock13_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Table start */
            wb_table6_32_9B2( true) ;
         }
         else
         {
            wb_table6_32_9B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Continuation after the update-date table: writes the Situação row and hands off to the
      /// table holding the radio and the search image.
      /// </summary>
      protected void wb_table6_32_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Situação", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Table start */
            wb_table7_38_9B2( true) ;
         }
         else
         {
            wb_table7_38_9B2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the main filter table and returns control to wb_table2_8_9B2e, the end of the
      /// chain. With wbgen false it still passes through, so wbLoad is set on both paths.
      /// </summary>
      protected void wb_table7_38_9B2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table2_8_9B2e( true) ;
         }
         else
         {
            wb_table2_8_9B2e( false) ;
         }
      }

      /// <summary>
      /// Writes the status radio and the search image side by side. The image carries the event
      /// name "EENTER.", which EVT9B2 decodes to ENTER and turns into the search routine E129B2.
      /// </summary>
      protected void wb_table7_38_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl38_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tbltbl38_Internalname+"\"") ;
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
            /* Radio button */
            ClassString = "Attribute" ;
            StyleString = "" ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 39,'',0)\"" ;
            // Orientation 0 makes gx_radio_ctrl2 write the three items inline inside a span rather
            // than a table. Script code 0 and the empty radavIndsituacao_Jsonclick mean no extra
            // per-item handler is written. The item whose value equals AV139IndSi after trimming
            // gets "checked".
            gx_radio_ctrl2( radavIndsituacao, radavIndsituacao_Internalname, AV139IndSi, 1, 1, 0, 0, StyleString, ClassString, 0, radavIndsituacao_Jsonclick, "", TempTags+" onclick=\"gxonchange(this)\"  onBlur=\";GXOnBlur(39);\"", "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 40,'',0)\"" ;
            /* Bitmap */
            ClassString = "Image" ;
            StyleString = "" ;
            // Enabled with script code 5, so gx_bitmap writes a clickable image whose onclick
            // disables the form and registers "EENTER.". On the input-image path the image submits
            // the form itself. On the anchor path gx_bitmap appends gxSubmit() because a link does
            // not submit the form.
            gx_bitmap( imgBuscar_Internalname, "", "buscar.JPG", 1, 1, "", imgBuscar_Tooltiptext, 0, 0, 0, 0, 0, 0, "", "", 5, imgBuscar_Jsonclick, "EENTER.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen082.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table7_38_9B2e( true) ;
         }
         else
         {
            wb_table7_38_9B2e( false) ;
         }
      }

      /// <summary>
      /// Update-date range: two date inputs, each with a picker. Every date field follows the same
      /// pattern. A small container table holds a 10-character input showing the date as 99/99/9999
      /// and a trigger image. Then comes a Calendar.setup call bound to that input, plus a
      /// per-field dateChanged_ function that writes the chosen day as dd/mm/yyyy.
      /// </summary>
      protected void wb_table6_32_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable5_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable5_Internalname+"\"") ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 33,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatatualizacaoinicial_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            // Format 99/99/9999 renders DateTime.MinValue through StringUtil.Format, and that is
            // what a start date shows on a fresh GET. The onBlur check gxvdate runs before
            // GXOnBlur, using the field's own number.
            gx_single_line_edit2( edtavDatatualizacaoinicial_Internalname, StringUtil.Format( AV131DatAt, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV131DatAt, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(33);\"", 0, edtavDatatualizacaoinicial_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatatualizacaoinicial_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            // gxCalCtrlInc makes sure the three calendar library scripts are written only once per
            // response. The first date field rendered, the signature start date in
            // wb_table3_14_9B2, includes them, and every later field skips the block. initialize
            // resets the counter to 0 for each request.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatatualizacaoinicial_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatatualizacaoinicial_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatatualizacaoinicial_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            // The function name includes the field's internal name, so each picker gets its own
            // handler and the eight date fields do not overwrite one another's functions.
            WriteHtmlText( "function dateChanged_"+edtavDatatualizacaoinicial_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatatualizacaoinicial_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>") ;
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock11_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock11_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 35,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatatualizacaofinal_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatatualizacaofinal_Internalname, StringUtil.Format( AV132DatAt, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV132DatAt, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(35);\"", 0, edtavDatatualizacaofinal_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatatualizacaofinal_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatatualizacaofinal_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatatualizacaofinal_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatatualizacaofinal_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatatualizacaofinal_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatatualizacaofinal_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table6_32_9B2e( true) ;
         }
         else
         {
            wb_table6_32_9B2e( false) ;
         }
      }

      /// <summary>
      /// Publication-date range, same picker pattern as the other date tables. Its two values come
      /// from AV129DatPu and AV130DatPu, which STRUP9B0 fills on POST and E149B2 defaults to
      /// MinValue and today.
      /// </summary>
      protected void wb_table5_26_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable4_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable4_Internalname+"\"") ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 27,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatpublicacaoinicial_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatpublicacaoinicial_Internalname, StringUtil.Format( AV129DatPu, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV129DatPu, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(27);\"", 0, edtavDatpublicacaoinicial_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatpublicacaoinicial_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            // Reached after the signature and edition tables have already set gxCalCtrlInc to 1,
            // so in the normal rendering order this block writes nothing.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatpublicacaoinicial_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatpublicacaoinicial_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatpublicacaoinicial_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatpublicacaoinicial_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatpublicacaoinicial_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>") ;
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock10_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock10_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 29,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatpublicacaofinal_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatpublicacaofinal_Internalname, StringUtil.Format( AV130DatPu, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV130DatPu, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(29);\"", 0, edtavDatpublicacaofinal_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatpublicacaofinal_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatpublicacaofinal_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatpublicacaofinal_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatpublicacaofinal_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatpublicacaofinal_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatpublicacaofinal_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table5_26_9B2e( true) ;
         }
         else
         {
            wb_table5_26_9B2e( false) ;
         }
      }

      /// <summary>
      /// Edition-date range, same picker pattern. It shows AV127DatEd and AV128DatEd, which
      /// STRUP9B0 validates under the labels "Dat Edicao Inicial" and "Dat Edicao Final".
      /// </summary>
      protected void wb_table4_20_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable3_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable3_Internalname+"\"") ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatedicaoinicial_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatedicaoinicial_Internalname, StringUtil.Format( AV127DatEd, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV127DatEd, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(21);\"", 0, edtavDatedicaoinicial_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatedicaoinicial_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatedicaoinicial_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatedicaoinicial_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatedicaoinicial_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatedicaoinicial_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatedicaoinicial_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>") ;
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock9_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock9_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 23,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatedicaofinal_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatedicaofinal_Internalname, StringUtil.Format( AV128DatEd, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV128DatEd, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(23);\"", 0, edtavDatedicaofinal_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatedicaofinal_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatedicaofinal_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatedicaofinal_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatedicaofinal_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatedicaofinal_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatedicaofinal_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_20_9B2e( true) ;
         }
         else
         {
            wb_table4_20_9B2e( false) ;
         }
      }

      /// <summary>
      /// Signature-date range. It is the first date table the chain renders, so its start field is
      /// the one that includes the calendar library scripts.
      /// </summary>
      protected void wb_table3_14_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable6_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable6_Internalname+"\"") ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 15,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatassinaturainicial_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatassinaturainicial_Internalname, StringUtil.Format( AV125DatAs, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV125DatAs, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(15);\"", 0, edtavDatassinaturainicial_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatassinaturainicial_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            // This check is the one that actually fires: gxCalCtrlInc is still 0 here, so the
            // calendar scripts are written right after the first picker input.
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatassinaturainicial_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatassinaturainicial_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatassinaturainicial_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatassinaturainicial_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatassinaturainicial_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>") ;
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "a", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 17,'',0)\"" ;
            /* Single line edit */
            ClassString = "Attribute" ;
            StyleString = "" ;
            WriteHtmlText( "<table id=\""+edtavDatassinaturafinal_Internalname+"_dp_container\" cellpadding=\"0\" cellspacing=\"0\"><tr><td>") ;
            gx_single_line_edit2( edtavDatassinaturafinal_Internalname, StringUtil.Format( AV126DatAs, "99/99/9999"), 10, 10, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( AV126DatAs, "99/99/9999"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"gxvdate( this, 10,0,0,0,'por',false,0);;GXOnBlur(17);\"", 0, edtavDatassinaturafinal_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</td><td>") ;
            WriteHtmlText( "<img src=\""+convertURL( "calendar-img.gif")+"\" id=\""+edtavDatassinaturafinal_Internalname+"_dp_trigger\" style=\"cursor: pointer;\" title=\"Date selector\" onmouseover=\"this.style.background='red';\" onmouseout=\"this.style.background=''\"/>") ;
            WriteHtmlTextNl( "</td></tr></table>") ;
            if ( gxCalCtrlInc == 0 )
            {
               gxCalCtrlInc = 1;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-setup.js")+"\"></script>") ;
               WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "calendar-br.js")+"\"></script>") ;
            }
            WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
            WriteHtmlText( "Calendar.setup( {inputField:\""+edtavDatassinaturafinal_Internalname+"\",showsTime: false ,weekNumbers: false ,mondayFirst: false ,ifFormat:"+"\"%d/%m/%Y\",") ;
            WriteHtmlText( "button:\""+edtavDatassinaturafinal_Internalname+"_dp_trigger\",onSelect: dateChanged_"+edtavDatassinaturafinal_Internalname+",") ;
            WriteHtmlTextNl( "align:\"Bl\",singleClick:true});") ;
            WriteHtmlText( "function dateChanged_"+edtavDatassinaturafinal_Internalname+"(calendar, date)"+" { if (calendar && calendar.dateClicked){") ;
            WriteHtmlText( " document.getElementById(\""+edtavDatassinaturafinal_Internalname+"\").value=calendar.date.print(\"%d/%m/%Y\");"+"calendar.callCloseHandler();") ;
            WriteHtmlText( "}}") ;
            WriteHtmlTextNl( "</script>");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table3_14_9B2e( true) ;
         }
         else
         {
            wb_table3_14_9B2e( false) ;
         }
      }

      /// <summary>
      /// Title table: the Voltar submit button and the page heading. It is the first table written,
      /// and its end method opens the main filter table.
      /// </summary>
      protected void wb_table1_3_9B2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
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
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',0)\"" ;
            /* Button */
            ClassString = "BtnEnter" ;
            StyleString = "" ;
            // nReset 1 writes a SUBMIT input, and script code 5 gives an onclick of
            // gxdisableformnvis() plus GX_setevent with the event name. The backslashes escape the
            // quotes inside that single-quoted JavaScript string, so the script sees E'VOLTAR'.,
            // which EVT9B2 reduces to 'VOLTAR' and turns into the back routine E119B2.
            gx_button_ctrl2( 1, bttButton2_Internalname, "Voltar", "", "", StyleString, ClassString, 1, 1, 5, bttButton2_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_QuariRen082.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            /* Text block */
            ClassString = "TextBlock" ;
            StyleString = "" ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Consulta as legislações", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen082.htm'");
            WriteHtmlText( " </TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_9B2e( true) ;
         }
         else
         {
            wb_table1_3_9B2e( false) ;
         }
      }

      /// <summary>
      /// The object array is ignored. The page only builds its controls and resets its state, the
      /// same first two steps webExecute takes.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Direct execution path. The current message list is swapped for a private one so messages
      /// from this run do not leak into the caller's list. sDynURL is set for the BASE tag, and
      /// nGotPars = 1 suppresses parameter reading. PA9B2, WS9B2 and WE9B2 then run in that order
      /// before cleanup and the list restore. The HTML goes out through the write calls, and the
      /// return value is always "".
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         PA9B2( ) ;
         WS9B2( ) ;
         WE9B2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet, then one script tag per Form.Jscriptsrc entry. The collection
      /// is indexed from 1 through Count, and each entry is right-trimmed before convertURL. The
      /// script name taken from configuration in E149B2 arrives here this way.
      /// </summary>
      protected void define_styles( )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1) ;
         }
      }

      /// <summary>
      /// Writes the page's inline script. The invalid-number message is always included. While
      /// nUserReturn is 0 it also writes the prompt support for the type-code field and the initial
      /// focus call. After that it always includes the validation, message, help and page-specific
      /// script files.
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            WriteHtmlTextNl( "var wHZTpLeg=null;") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               // GX_FocusControl is the type-code field set in PA9B2, unless STRUP9B0 moved it to
               // the last date that failed validation. A blank value writes no focus call.
               WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
            WriteHtmlTextNl( "function onCloseHZTpLeg()") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "function HZTpLeg(P0)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "if (!gxCheckControlConds('PROMPT_TIPCOD', '_', 0, [10])) {return;}") ;
            WriteHtmlTextNl( "GXPARAMETERS[0] = {Ctrl:P0,isKey:false};") ;
            // The popup handle is kept in wHZTpLeg. A new window is opened only when none exists
            // or the previous one was closed, so repeated clicks reuse and focus the same prompt
            // window.
            WriteHtmlTextNl( "if (wHZTpLeg== null || wHZTpLeg.closed)") ;
            WriteHtmlTextNl( "{") ;
            WriteHtmlTextNl( "window.GXPromptCloseHandler = onCloseHZTpLeg;") ;
            WriteHtmlTextNl( "sParms = \"?\";") ;
            WriteHtmlTextNl( "sParms = sParms + (gxurlvalue(P0));") ;
            WriteHtmlText( "wHZTpLeg=open(\"") ;
            WriteHtmlText( "hztpleg.aspx") ;
            WriteHtmlText( "\" + sParms, '', 'toolbar=no,location=no,directories=no,status=yes,menubar=no,scrollbars=yes,resizable=yes,copyhistory=no');") ;
            WriteHtmlTextNl( "}") ;
            WriteHtmlTextNl( "wHZTpLeg.focus();") ;
            WriteHtmlTextNl( "}") ;
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxvdate.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "std_messages.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren082.js")+"\"></script>") ;
      }

      /// <summary>
      /// Writes a hidden input on its own line. The name goes out as given, while the value goes
      /// through SendWebValue like every other user-visible value on this page.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines( 1) ;
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\""+sCtrlName+"\" value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"/>") ;
      }

      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName ,nDisplayMode ,sStyleString ,sClassString ,false);
      }

      /// <summary>
      /// Writes nothing when the list is empty. Display mode 2 separates messages with line breaks,
      /// and any other mode writes them as menu items. With bUseClasses, items of type 1 get the
      /// ErrorMessages class and all others WarningMessages. The list is emptied afterwards, so
      /// each message appears once.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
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
               // Message items are numbered from 1 to ItemCount, and both loops use the inclusive
               // bound.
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
            context.GX_msglist.removeAllItems();
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a text label. nFormat 2 drops the surrounding span. When enabled, the caption is
      /// wrapped by gx_start_js_anchor/gx_end_js_anchor. Every label on this page passes script
      /// code 0, an empty link and an empty Jsonclick, so both calls write nothing and the label
      /// ends up as a plain span. nFormat 0 sends the caption through SendWebValue, 3 through
      /// SendWebValueSpace, and other values write it raw.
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
         string sGXCode ;
         string sStyleString ;
         // The caller's style text is appended after the visibility rule, so a hidden label gets
         // ";display:none;" first and then any extra style.
         sStyleString = ((nVisible!=0)? "" : ";display:none;")+sTags ;
         if ( nFormat != 2 )
         {
            WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sGXCode = "GX_js_close();" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXCode = "ClearForm( this.form);" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
            }
            else
            {
               sGXCode = "" ;
            }
            gx_start_js_anchor( sGXCode, sUserOnClickCode, sLinkURL, sLinkTarget);
         }
         else
         {
            sGXCode = "" ;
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
            gx_end_js_anchor( sGXCode,  sUserOnClickCode, sLinkURL);
         }
         if ( nFormat != 2 )
         {
            WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses the opening anchor. With both user and generated code, the generated code runs
      /// only when the user expression is true. With only one of them, that code becomes the href.
      /// With neither, it falls back to a plain link, which gx_link_start skips entirely for a
      /// blank URL.
      /// </summary>
      private void gx_start_js_anchor( string sGXOnClickCode ,
                                       string sUserOnClickCode ,
                                       string sLinkURL ,
                                       string sLinkTarget )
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
            gx_link_start( sLinkURL,  sLinkTarget);
         }
      }

      /// <summary>
      /// Opens a plain link only for a non-blank URL, adding a target when one is given.
      /// gx_link_end tests the same URL, so the open and close tags stay paired as long as both
      /// receive the same value.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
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
      /// Mirrors the test in gx_start_js_anchor. A script-based anchor always closes with
      /// &lt;/a&gt;, and otherwise the close depends on the link URL, exactly as the opening did.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 ) )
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
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Wrapper that fills in run-time visible = 1 between nVisible and nEnabled and forwards
      /// everything else unchanged to gx_single_line_edit2.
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

      /// <summary>
      /// Writes an input or a read-only view of a value. Editable (enabled or run-time enabled)
      /// fields get a text or password input, or a hidden field when neither visible flag is set.
      /// Disabled fields get a hidden field when they are not run-time enabled, so the value still
      /// posts back, plus a span showing the formatted value.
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
         string sGXCode ;
         string sStyleString2 ;
         string sClassString2 ;
         sStyleString2 = sStyleString ;
         sGXCode = "" ;
         // The input is hidden with display:none when it is not visible, or when it is disabled
         // and run-time enabled is exactly 1. For this page's fields (visible 1, enabled 1) the
         // test is true and nothing is added.
         sStyleString = sStyleString+((nVisible!=0&&(nEnabled!=0||nRTEnabled!=1))? "" : ";display:none;") ;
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
                  // The autocomplete=off attribute is added only when nAutoComplete is 0. The
                  // fields on this page pass 1, so browsers may offer their own suggestions.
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
               // Read-only class choice. Without a theme the class is used as is. With a theme, a
               // non-empty class that does not already start with "Readonly" gets that prefix:
               // "Attribute" becomes "ReadonlyAttribute", while "ReadonlyAttribute" stays
               // unchanged. A non-zero parent id switches to sROClassString under the same rule.
               if ( bHasTheme == 0 )
               {
                  sClassString2 = sClassString;
               }
               else
               {
                  if ( nParentId == 0 )
                  {
                     if ( StringUtil.Len( sClassString) == 0 || StringUtil.StringSearch( sClassString, "Readonly", 1) == 1 )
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
                     if ( StringUtil.Len( sROClassString) == 0 || StringUtil.StringSearch( sROClassString, "Readonly", 1) == 1 )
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
                  sStyleString2 = sStyleString2+((nVisible==0)? ";display:none;" : "") ;
                  WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClassString2) > 0 )
                  {
                     WriteHtmlText( " class=\""+sClassString2+"\"") ;
                  }
                  if ( StringUtil.Len( sStyleString2) > 0 )
                  {
                     WriteHtmlText( " style=\""+sStyleString2+"\" ") ;
                  }
                  WriteHtmlText( ">") ;
                  if ( nJScriptCode == 1 )
                  {
                     sGXCode = "GX_js_close();" ;
                  }
                  else if ( nJScriptCode == 2 )
                  {
                     sGXCode = "ClearForm( this.form);" ;
                  }
                  else if ( nJScriptCode == 3 )
                  {
                     sGXCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");" ;
                  }
                  else if ( nJScriptCode == 5 )
                  {
                     sGXCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
                  }
                  else
                  {
                     sGXCode = "" ;
                  }
                  gx_start_js_anchor( sGXCode, sUserOnClickCode, sLinkURL, sLinkTarget);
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
                  // A read-only password shows nSize asterisks instead of its value. For example,
                  // size 8 shows "********".
                  SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
               }
               if ( nFormat != 2 )
               {
                  gx_end_js_anchor( sGXCode,  sUserOnClickCode, sLinkURL);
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
      /// Writes an image. When disabled it is a plain img, optionally inside a link. When enabled
      /// it is either an anchor with href "#" around an img, or an input of type image. Both
      /// enabled forms carry the onclick built from the script code. The anchor form is used for
      /// browser type 5, or type 2 with a version string that sorts at or below "5.0" (for example
      /// "4.0").
      /// </summary>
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
         string sJS_disabled ;
         String caption ;
         bool bUseAnchor ;
         sJS_disabled = "" ;
         // An access key found in the tooltip text is moved into sAccesskey, and the tooltip is
         // replaced by its caption form before it is written as the title.
         caption = GXUtil.AccessKey( sTooltipText) ;
         sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( caption), "") != 0 )
         {
            sAccesskey = caption;
         }
         sStyleString += ((nVisible!=0)? "" : ";display:none;") ;
         if ( nEnabled != 0 )
         {
            if ( nJScriptCode == 1 )
            {
               sJS_disabled = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sJS_disabled = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sJS_disabled = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               // For script code 5 the event is only registered here. The submit comes from
               // gxSubmit() added on the anchor path, or from the image input itself, which
               // submits its form when clicked.
               sJS_disabled = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else
            {
               sJS_disabled = "" ;
            }
         }
         bUseAnchor = ( context.GetBrowserType( ) == 5 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") <= 0 ) ) ;
         if ( nEnabled == 0 )
         {
            gx_link_start( sLinkURL,  sLinkTarget);
            WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
         }
         else
         {
            if ( bUseAnchor )
            {
               WriteHtmlText( "<a href=\"#\"") ;
               // Script code 4 leaves out gxSubmit(), so only codes other than 4 submit the form
               // from the anchor path.
               gx_on_js_event( "onclick", sJS_disabled+((nJScriptCode==4)? "" : "gxSubmit();")
                               , sUserOnClickCode) ;
               WriteHtmlText( ">") ;
               WriteHtmlText( "<img src=\""+convertURL( sImageURL)+"\"") ;
               WriteHtmlText( " name=\""+sInternalName+"\"") ;
            }
            else
            {
               WriteHtmlText( "<input type=\"image\" src=\""+convertURL( sImageURL)+"\"") ;
               WriteHtmlText( " name=\""+sInternalName+"\"") ;
               gx_on_js_event( "onclick", sJS_disabled, sUserOnClickCode) ;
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
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlign), "") != 0 )
         {
            WriteHtmlText( " align=\""+StringUtil.LTrim( sAlign)+"\"") ;
         }
         // A border attribute is written when there is no class or the width is positive. With a
         // class and a positive width, the width is also repeated as a border-width style. The
         // search image (class Image, width 0) therefore gets neither.
         if ( ( StringUtil.Len( sClassString) == 0 ) || ( nBorderWidth > 0 ) )
         {
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(nBorderWidth), 3, 0)+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               sStyleString = sStyleString + ";border-width: " + StringUtil.Str( (decimal)(nBorderWidth), 3, 0);
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sAlternateText), "") != 0 )
         {
            WriteHtmlText( " alt=\""+sAlternateText+"\"") ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUseMap), "") != 0 )
         {
            WriteHtmlText( " usemap=\""+sUseMap+"\"") ;
         }
         WriteHtmlText( "/>") ;
         // The closing tag matches the opening branch taken above: the link close when disabled,
         // and </a> only on the anchor path, because an image input needs no closing tag.
         if ( nEnabled == 0 )
         {
            gx_link_end( sLinkURL);
         }
         else
         {
            if ( bUseAnchor )
            {
               WriteHtmlText( "</a>") ;
            }
         }
      }

      /// <summary>
      /// Builds one event attribute. With user code "f()" and event code "x();" it writes if( f())
      /// {x();} else return false;. With user code only it writes if( !(f())) return false;. With
      /// event code only it writes that code. With neither it writes nothing. Every Jsonclick on
      /// this page is set to "" in initialize_properties, so only the event-code form occurs here.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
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
      /// Writes a radio group without per-item event handlers. When disabled, the class gets the
      /// "Readonly" prefix unless it already starts with it, and each item is followed by a
      /// GXDisableCtrl script. Orientation 1 lays the items out in a table. With nRadioColumns of 1
      /// or less the counter stays 0, so every item gets its own row. Other orientations write the
      /// items inline in a span.
      /// </summary>
      private void gx_radio_ctrl( GXRadio radRObjCtrl ,
                                  string sCtrlName ,
                                  string sValue ,
                                  int nVisible ,
                                  int nEnabled ,
                                  int nRadioColumns ,
                                  int nOrientation ,
                                  string sStyleString ,
                                  string sClassString ,
                                  string sTags )
      {
         int i ;
         string sClassString2 ;
         int nRC_PreviusValue ;
         sClassString2 = ((nEnabled==0 && StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1)? "Readonly"+sClassString : sClassString) ;
         i = 1 ;
         nRC_PreviusValue = 0 ;
         sStyleString += ((nVisible!=0)? "" : ";display:none;") ;
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sClassString2+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString2) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString2+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( i <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               if ( nRadioColumns > 1 )
               {
                  nRC_PreviusValue = (nRC_PreviusValue + 1) % nRadioColumns;
               }
               if ( nRC_PreviusValue == 0 )
               {
                  WriteHtmlText( "<tr>") ;
               }
               WriteHtmlText( "<td>") ;
            }
            skipLines( 1) ;
            WriteHtmlText( "<input type=radio name=\""+sCtrlName+"\"") ;
            WriteHtmlText( " value=\""+radRObjCtrl.getItemValue(i)+"\"") ;
            // The item is checked when its value equals sValue after trimming trailing spaces on
            // both sides. For example, a posted "AMBAS " still checks the AMBAS item.
            if ( StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( radRObjCtrl.getItemValue(i))) == 0 )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags) ;
            WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            SendWebValue( radRObjCtrl.getItemText(i)) ;
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nRC_PreviusValue == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines( 1) ;
            i = (int)(i+1) ;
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
      /// Same layout as gx_radio_ctrl, plus an optional handler attribute on every item built from
      /// the script code and user code. The attribute is named gxoch0, not onclick. This page
      /// passes script code 0 and an empty Jsonclick, so gx_on_js_event writes nothing for its
      /// items.
      /// </summary>
      private void gx_radio_ctrl2( GXRadio radRObjCtrl ,
                                   string sCtrlName ,
                                   string sValue ,
                                   int nVisible ,
                                   int nEnabled ,
                                   int nRadioColumns ,
                                   int nOrientation ,
                                   string sStyleString ,
                                   string sClassString ,
                                   int nJScriptCode ,
                                   string sUserOnClickCode ,
                                   string sEventName ,
                                   string sTags ,
                                   string sCallerPgm )
      {
         int i ;
         string sClassString2 ;
         string sGXCode ;
         int nRC_PreviusValue ;
         sClassString2 = ((nEnabled==0 && StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1)? "Readonly"+sClassString : sClassString) ;
         if ( nJScriptCode == 1 )
         {
            sGXCode = "GX_js_close();return false;" ;
         }
         else if ( nJScriptCode == 2 )
         {
            sGXCode = "ClearForm( this.form);return false;" ;
         }
         else if ( nJScriptCode == 3 )
         {
            sGXCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
         }
         else if ( nJScriptCode == 5 )
         {
            sGXCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');gxSubmit();" ;
         }
         else
         {
            sGXCode = "" ;
         }
         i = 1 ;
         nRC_PreviusValue = 0 ;
         sStyleString += ((nVisible!=0)? "" : ";display:none;") ;
         if ( nOrientation == 1 )
         {
            WriteHtmlText( "<table class=\""+sClassString2+"\" style=\""+sStyleString+"\">") ;
         }
         else
         {
            WriteHtmlText( "<span") ;
            if ( StringUtil.Len( sClassString2) > 0 )
            {
               WriteHtmlText( " class=\""+sClassString2+"\"") ;
            }
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
         }
         while ( i <= radRObjCtrl.ItemCount )
         {
            if ( nOrientation == 1 )
            {
               if ( nRadioColumns > 1 )
               {
                  nRC_PreviusValue = (nRC_PreviusValue + 1) % nRadioColumns;
               }
               if ( nRC_PreviusValue == 0 )
               {
                  WriteHtmlText( "<tr>") ;
               }
               WriteHtmlText( "<td>") ;
            }
            skipLines( 1) ;
            WriteHtmlText( "<input type=radio name=\""+sCtrlName+"\"") ;
            WriteHtmlText( " value=\""+radRObjCtrl.getItemValue(i)+"\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sValue), StringUtil.RTrim( radRObjCtrl.getItemValue(i))) == 0 )
            {
               WriteHtmlText( " checked") ;
            }
            WriteHtmlText( sTags) ;
            gx_on_js_event( "gxoch0", sGXCode,  sUserOnClickCode) ;
            WriteHtmlText( ">") ;
            if ( nEnabled == 0 )
            {
               WriteHtmlText( "<script>GXDisableCtrl(\""+sCtrlName+"\")</script>") ;
            }
            SendWebValue( radRObjCtrl.getItemText(i)) ;
            if ( nOrientation == 1 )
            {
               WriteHtmlText( "</td>") ;
               if ( nRC_PreviusValue == 0 )
               {
                  WriteHtmlText( "</tr>") ;
               }
            }
            skipLines( 1) ;
            i = (int)(i+1) ;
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
      /// Wrapper that inserts an empty tooltip after the caption and forwards everything else to
      /// gx_button_ctrl2.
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

      /// <summary>
      /// Writes a button. nReset 1 gives SUBMIT, 0 gives RESET, and anything else BUTTON. The
      /// access key comes from the caption, or from the tooltip when the caption has none. The
      /// gxevent attribute is always written. A disabled button gets DISABLED for browser type 1,
      /// or type 2 with a version string sorting at or above "5.0". Other browsers get an onclick
      /// that returns false.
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
         String caption ;
         string sGXCode ;
         sStyleString += ((nVisible!=0)? "" : ";display:none;") ;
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
         caption = GXUtil.AccessKey( sCaption) ;
         sCaption = GXUtil.AccessKeyCaption( sCaption) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( caption), "") == 0 )
         {
            caption = GXUtil.AccessKey( sTooltipText) ;
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText) ;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( caption), "") != 0 )
         {
            sAccesskey = caption;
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
         WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) == 1 ) || ( ( context.GetBrowserType( ) == 2 ) && ( string.CompareOrdinal( StringUtil.RTrim( context.GetBrowserVersion( )), "5.0") >= 0 ) ) )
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
               sGXCode = "GX_js_close();return false;" ;
            }
            else if ( nJScriptCode == 2 )
            {
               sGXCode = "ClearForm( this.form);return false;" ;
            }
            else if ( nJScriptCode == 3 )
            {
               sGXCode = "GX_help('./',"+StringUtil.Lower( sCallerPgm)+");return false;" ;
            }
            else if ( nJScriptCode == 5 )
            {
               sGXCode = "gxdisableformnvis();GX_setevent('"+sEventName+"');" ;
            }
            else
            {
               sGXCode = "" ;
            }
            // Caller-supplied script runs before the code mapped from nJScriptCode. gx_on_js_event
            // then adds the user condition, if any.
            sGXCode = sJsCode + sGXCode ;
            gx_on_js_event( "onclick", sGXCode,  sUserOnClickCode) ;
         }
         WriteHtmlText( " "+sTags+">") ;
      }

      /// <summary>
      /// These internal names become the HTML ids and names, and the keys STRUP9B0 passes to
      /// cgiGet. Renaming one also changes what the posted form must contain and what client script
      /// refers to; for example, the prompt link uses document.forms[0]._TIPCOD. Every Jsonclick is
      /// emptied here, and the white background set here is replaced by E149B2's configured color.
      /// </summary>
      public override void initialize_properties( )
      {
         bttButton2_Internalname = "BUTTON2" ;
         lblTextblock3_Internalname = "TEXTBLOCK3" ;
         tblTable1_Internalname = "TABLE1" ;
         lblTextblock1_Internalname = "TEXTBLOCK1" ;
         edtavTipcod_Internalname = "_TIPCOD" ;
         lblTextblock4_Internalname = "TEXTBLOCK4" ;
         edtavDscexpressao_Internalname = "_DSCEXPRESSAO" ;
         lblTextblock6_Internalname = "TEXTBLOCK6" ;
         edtavDatassinaturainicial_Internalname = "_DATASSINATURAINICIAL" ;
         lblTextblock7_Internalname = "TEXTBLOCK7" ;
         edtavDatassinaturafinal_Internalname = "_DATASSINATURAFINAL" ;
         tblTable6_Internalname = "TABLE6" ;
         lblTextblock8_Internalname = "TEXTBLOCK8" ;
         edtavDatedicaoinicial_Internalname = "_DATEDICAOINICIAL" ;
         lblTextblock9_Internalname = "TEXTBLOCK9" ;
         edtavDatedicaofinal_Internalname = "_DATEDICAOFINAL" ;
         tblTable3_Internalname = "TABLE3" ;
         lblTextblock12_Internalname = "TEXTBLOCK12" ;
         edtavDatpublicacaoinicial_Internalname = "_DATPUBLICACAOINICIAL" ;
         lblTextblock10_Internalname = "TEXTBLOCK10" ;
         edtavDatpublicacaofinal_Internalname = "_DATPUBLICACAOFINAL" ;
         tblTable4_Internalname = "TABLE4" ;
         lblTextblock13_Internalname = "TEXTBLOCK13" ;
         edtavDatatualizacaoinicial_Internalname = "_DATATUALIZACAOINICIAL" ;
         lblTextblock11_Internalname = "TEXTBLOCK11" ;
         edtavDatatualizacaofinal_Internalname = "_DATATUALIZACAOFINAL" ;
         tblTable5_Internalname = "TABLE5" ;
         lblTextblock2_Internalname = "TEXTBLOCK2" ;
         radavIndsituacao_Internalname = "_INDSITUACAO" ;
         imgBuscar_Internalname = "BUSCAR" ;
         tbltbl38_Internalname = "TBL38" ;
         tblTable2_Internalname = "TABLE2" ;
         Form.Internalname = "FORM" ;
         imgprompt_Tipcod_Internalname = "PROMPT_TIPCOD" ;
         edtavDatassinaturafinal_Jsonclick = "" ;
         edtavDatassinaturainicial_Jsonclick = "" ;
         edtavDatedicaofinal_Jsonclick = "" ;
         edtavDatedicaoinicial_Jsonclick = "" ;
         edtavDatpublicacaofinal_Jsonclick = "" ;
         edtavDatpublicacaoinicial_Jsonclick = "" ;
         edtavDatatualizacaofinal_Jsonclick = "" ;
         edtavDatatualizacaoinicial_Jsonclick = "" ;
         imgBuscar_Tooltiptext = "" ;
         radavIndsituacao_Jsonclick = "" ;
         edtavDscexpressao_Jsonclick = "" ;
         imgprompt_Tipcod_Link = "" ;
         edtavTipcod_Jsonclick = "" ;
         Form.Headerrawhtml = "" ;
         Form.Background = "" ;
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Consulta as legislações" ;
      }

      /// <summary>
      /// Flushes buffered output, then closes connections only when this page created its own
      /// context (IsMain). A page built around a caller's context leaves them open for that caller.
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
      /// Resets every field for a new request, creates Form, both message lists and the radio used
      /// by the helpers, and wires up the data store provider. Gx_date is set to today here, and
      /// STRUP9B0 sets it again before the start routine reads it.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0 ;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         wbTemp = (short)(0);
         Form = new GXWebForm();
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
         lblTextblock3_Name = "";
         lblTextblock1_Name = "";
         lblTextblock4_Name = "";
         lblTextblock6_Name = "";
         lblTextblock7_Name = "";
         lblTextblock8_Name = "";
         lblTextblock9_Name = "";
         lblTextblock12_Name = "";
         lblTextblock10_Name = "";
         lblTextblock13_Name = "";
         lblTextblock11_Name = "";
         lblTextblock2_Name = "";
         GX_FocusControl = "";
         edtavTipcod_Internalname = "";
         imgprompt_Tipcod_Link = "";
         nDoneStart = 0;
         AV108TipCo = "";
         AV123DscEx = "";
         edtavDscexpressao_Internalname = "";
         edtavDatassinaturainicial_Internalname = "";
         AV125DatAs = DateTime.MinValue;
         edtavDatassinaturafinal_Internalname = "";
         AV126DatAs = DateTime.MinValue;
         edtavDatedicaoinicial_Internalname = "";
         AV127DatEd = DateTime.MinValue;
         edtavDatedicaofinal_Internalname = "";
         AV128DatEd = DateTime.MinValue;
         edtavDatpublicacaoinicial_Internalname = "";
         AV129DatPu = DateTime.MinValue;
         edtavDatpublicacaofinal_Internalname = "";
         AV130DatPu = DateTime.MinValue;
         edtavDatatualizacaoinicial_Internalname = "";
         AV131DatAt = DateTime.MinValue;
         edtavDatatualizacaofinal_Internalname = "";
         AV132DatAt = DateTime.MinValue;
         AV139IndSi = "";
         radavIndsituacao_Internalname = "";
         returnInSub = false;
         AV74TemErr = "";
         Gx_msg = "";
         AV120LglNr = "";
         AV122DscOr = "";
         AV133TxtCo = "";
         AV79TidCod = "";
         AV100UndCo = 0;
         AV138LocCo = 0;
         AV110AnoEd = 0;
         AV109AnoEd = 0;
         AV112IdiCo = "";
         AV134TipCo = "";
         AV82Expres = "";
         AV135TipCo = "";
         AV89Expres = "";
         AV136Boole = "";
         AV137TipPe = "";
         AV113Inclu = "";
         AV114IndDe = "";
         AV97ParTip = "";
         imgBuscar_Tooltiptext = "";
         scmdbuf = "";
         H009B2_A61ParCod = new short[1] ;
         H009B2_A64ParDesE = new String[] {""} ;
         H009B2_n64ParDesE = new bool[] {false} ;
         H009B2_A916ParInd = new String[] {""} ;
         H009B2_n916ParInd = new bool[] {false} ;
         A61ParCod = 0;
         A64ParDesE = "";
         n64ParDesE = false;
         A916ParInd = "";
         n916ParInd = false;
         AV105ParIn = "";
         AV83UsbCod = "";
         AV106UsbNo = "";
         AV107DocNr = 0;
         H009B3_A526CfgCod = new String[] {""} ;
         H009B3_A22CfgValC = new String[] {""} ;
         H009B3_n22CfgValC = new bool[] {false} ;
         A526CfgCod = "";
         A22CfgValC = "";
         n22CfgValC = false;
         AV75CfgVal = "";
         AV78Cor_Re = 0;
         AV77Cor_Gr = 0;
         AV76Cor_Bl = 0;
         AV102NomeJ = "";
         tblTable2_Internalname = "";
         ClassString = "";
         StyleString = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         edtavTipcod_Jsonclick = "";
         imgprompt_Tipcod_Internalname = "";
         lblTextblock4_Internalname = "";
         lblTextblock4_Jsonclick = "";
         edtavDscexpressao_Jsonclick = "";
         lblTextblock6_Internalname = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock8_Internalname = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock12_Internalname = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Internalname = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         tbltbl38_Internalname = "";
         radavIndsituacao_Jsonclick = "";
         imgBuscar_Internalname = "";
         imgBuscar_Jsonclick = "";
         tblTable5_Internalname = "";
         edtavDatatualizacaoinicial_Jsonclick = "";
         gxCalCtrlInc = 0;
         lblTextblock11_Internalname = "";
         lblTextblock11_Jsonclick = "";
         edtavDatatualizacaofinal_Jsonclick = "";
         tblTable4_Internalname = "";
         edtavDatpublicacaoinicial_Jsonclick = "";
         lblTextblock10_Internalname = "";
         lblTextblock10_Jsonclick = "";
         edtavDatpublicacaofinal_Jsonclick = "";
         tblTable3_Internalname = "";
         edtavDatedicaoinicial_Jsonclick = "";
         lblTextblock9_Internalname = "";
         lblTextblock9_Jsonclick = "";
         edtavDatedicaofinal_Jsonclick = "";
         tblTable6_Internalname = "";
         edtavDatassinaturainicial_Jsonclick = "";
         lblTextblock7_Internalname = "";
         lblTextblock7_Jsonclick = "";
         edtavDatassinaturafinal_Jsonclick = "";
         GXt_char3 = "";
         tblTable1_Internalname = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = (short)(0);
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         radRObjCtrl = new GXRadio();
         GXt_char8 = "";
         Gx_date = DateTimeUtil.Today( ) ;
         // The provider receives one set of result arrays per cursor. Cursor 0 fills the H009B2_*
         // arrays and cursor 1 fills the H009B3_* arrays, and E149B2 reads index 0 of those same
         // arrays after each pr_default.execute. Replacing one of these arrays elsewhere would cut
         // that link.
         pr_default = new DataStoreProvider(context, new quariren082__default(),
            new Object[][] {
                new Object[] {
               H009B2_A61ParCod, H009B2_A64ParDesE, H009B2_n64ParDesE, H009B2_A916ParInd, H009B2_n916ParInd
               }
               , new Object[] {
               H009B3_A526CfgCod, H009B3_A22CfgValC, H009B3_n22CfgValC
               }
            }
         );
         Gx_date = DateTimeUtil.Today( ) ;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( ) ;
         context.Gx_err = 0;
         imgprompt_Tipcod_Link = "javascript:HZTpLeg(document.forms[0]._TIPCOD);";
      }

      /// <summary>
      /// Only initialize and INITWEB assign this, both to 0, so webExecute always goes on to the
      /// master page and ExecuteStartEvent always returns 0.
      /// </summary>
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 at the end of PA9B2, so control setup and the radio items are added once per page
      /// instance.
      /// </summary>
      private short nDonePA ;
      private short nDoneStart ;
      private short AV100UndCo ;
      private short AV138LocCo ;
      private short AV110AnoEd ;
      private short AV109AnoEd ;
      private short A61ParCod ;
      private short AV78Cor_Re ;
      private short AV77Cor_Gr ;
      private short AV76Cor_Bl ;
      private short nGXWrapped ;
      private int idxLst ;
      private int AV107DocNr ;
      /// <summary>
      /// Becomes 1 after the first date picker writes the calendar library scripts, so the seven
      /// other pickers skip them.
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
      private String lblTextblock3_Name ;
      private String lblTextblock1_Name ;
      private String lblTextblock4_Name ;
      private String lblTextblock6_Name ;
      private String lblTextblock7_Name ;
      private String lblTextblock8_Name ;
      private String lblTextblock9_Name ;
      private String lblTextblock12_Name ;
      private String lblTextblock10_Name ;
      private String lblTextblock13_Name ;
      private String lblTextblock11_Name ;
      private String lblTextblock2_Name ;
      private String GX_FocusControl ;
      private String edtavTipcod_Internalname ;
      private String imgprompt_Tipcod_Link ;
      /// <summary>
      /// Type code typed by the user, upper-cased in STRUP9B0. When it is non-blank, E129B2 has
      /// garnorex359 check it before the search goes on.
      /// </summary>
      private String AV108TipCo ;
      private String AV123DscEx ;
      private String edtavDscexpressao_Internalname ;
      private String edtavDatassinaturainicial_Internalname ;
      private String edtavDatassinaturafinal_Internalname ;
      private String edtavDatedicaoinicial_Internalname ;
      private String edtavDatedicaofinal_Internalname ;
      private String edtavDatpublicacaoinicial_Internalname ;
      private String edtavDatpublicacaofinal_Internalname ;
      private String edtavDatatualizacaoinicial_Internalname ;
      private String edtavDatatualizacaofinal_Internalname ;
      /// <summary>
      /// Status filter holding one of the radio values VIGOR, REVOG or AMBAS. E149B2 defaults it to
      /// AMBAS, and STRUP9B0 overwrites it with the posted value.
      /// </summary>
      private String AV139IndSi ;
      private String radavIndsituacao_Internalname ;
      /// <summary>
      /// Search gate in E129B2: "N" lets the next step run. garnorex359 or the pipe-character check
      /// can replace it and stop the search.
      /// </summary>
      private String AV74TemErr ;
      private String Gx_msg ;
      private String AV120LglNr ;
      private String AV122DscOr ;
      private String AV133TxtCo ;
      private String AV79TidCod ;
      private String AV112IdiCo ;
      private String AV134TipCo ;
      private String AV82Expres ;
      private String AV135TipCo ;
      private String AV89Expres ;
      private String AV136Boole ;
      private String AV137TipPe ;
      private String AV113Inclu ;
      private String AV114IndDe ;
      private String AV97ParTip ;
      private String imgBuscar_Tooltiptext ;
      private String scmdbuf ;
      private String A64ParDesE ;
      private String A916ParInd ;
      private String AV105ParIn ;
      private String AV83UsbCod ;
      private String AV106UsbNo ;
      private String A526CfgCod ;
      private String A22CfgValC ;
      /// <summary>
      /// Configuration text parsed by position in E149B2 into three color components and a script
      /// name. It keeps its earlier value when the first configuration row is not CORBACKWEB.
      /// </summary>
      private String AV75CfgVal ;
      private String AV102NomeJ ;
      private String tblTable2_Internalname ;
      private String sStyleString ;
      private String ClassString ;
      private String StyleString ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String TempTags ;
      private String edtavTipcod_Jsonclick ;
      private String imgprompt_Tipcod_Internalname ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String edtavDscexpressao_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String tbltbl38_Internalname ;
      private String radavIndsituacao_Jsonclick ;
      private String imgBuscar_Internalname ;
      private String imgBuscar_Jsonclick ;
      private String tblTable5_Internalname ;
      private String edtavDatatualizacaoinicial_Jsonclick ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String edtavDatatualizacaofinal_Jsonclick ;
      private String tblTable4_Internalname ;
      private String edtavDatpublicacaoinicial_Jsonclick ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String edtavDatpublicacaofinal_Jsonclick ;
      private String tblTable3_Internalname ;
      private String edtavDatedicaoinicial_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String edtavDatedicaofinal_Jsonclick ;
      private String tblTable6_Internalname ;
      private String edtavDatassinaturainicial_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String edtavDatassinaturafinal_Jsonclick ;
      private String GXt_char3 ;
      private String tblTable1_Internalname ;
      private String bttButton2_Internalname ;
      private String bttButton2_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String GXt_char7 ;
      private String GXt_char6 ;
      private String GXt_char5 ;
      private String GXt_char4 ;
      private String GXt_char8 ;
      /// <summary>
      /// Today's date, used as the default end of every date range, as the upper edition year, and
      /// in the _TODAY hidden field.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime AV125DatAs ;
      private DateTime AV126DatAs ;
      private DateTime AV127DatEd ;
      private DateTime AV128DatEd ;
      private DateTime AV129DatPu ;
      private DateTime AV130DatPu ;
      private DateTime AV131DatAt ;
      private DateTime AV132DatAt ;
      private bool addContentType ;
      /// <summary>
      /// Set at the end of the rendering chain, so WB9B0 writes the form once per request. START9B2
      /// clears it.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set by any failed date in STRUP9B0. EVT9B2 then runs no event handler for that POST.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private bool n64ParDesE ;
      private bool n916ParInd ;
      private bool n22CfgValC ;
      private GxStringCollection Formheaderjscriptsrc ;
      /// <summary>
      /// Master page object created by name in webExecute and given this page through setDataArea.
      /// It is used only when gxajaxcallmode and GxWebError are 0.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXRadio radavIndsituacao ;
      private IDataReader H009B2 ;
      /// <summary>
      /// Provider for the two cursors that E149B2 opens and closes, parameter row first, then
      /// configuration. It is built in initialize together with its result arrays.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers for cursor 0. The n* arrays are companion flags for the
      /// nullable columns, and E149B2 copies them alongside the values.
      /// </summary>
      private short[] H009B2_A61ParCod ;
      private String[] H009B2_A64ParDesE ;
      private bool[] H009B2_n64ParDesE ;
      private String[] H009B2_A916ParInd ;
      private bool[] H009B2_n916ParInd ;
      private IDataReader H009B3 ;
      private String[] H009B3_A526CfgCod ;
      private String[] H009B3_A22CfgValC ;
      private bool[] H009B3_n22CfgValC ;
      /// <summary>
      /// getresponse parks the caller's message list in BackMsgLst and uses LclMsgLst while it
      /// runs, then puts the caller's list back.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXRadio radRObjCtrl ;
      private GXWebForm Form ;
   }

}
