/*
 * Serves a web form for entering the content and two-character indicator of one subfield,
 * identified by an AtdNro and four sequence numbers, and then saving them. webExecute drives each
 * request in order: INITWEB reads twelve parameters, PA0O2 names the controls, WS0O2 runs the
 * start event and dispatches the posted event, WE0O2 either redirects or renders, and cleanup
 * releases resources. The start event E130O2 checks a user code and preloads the content. The
 * ENTER event E110O2 validates the content, calls a fixed sequence of procedures, records a
 * history line and redirects. The twelve parameters travel in the same order through execute, the
 * query string, INITWEB and setparameters. A companion helper defines the single parameterized
 * cursor used by S112.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// All request state lives in fields: the twelve parameters, the values posted back, the control
   /// names and the render flags. initialize resets them all, and nDonePA and wbLoad keep one-time
   /// steps from repeating within a request.
   /// </summary>
   public class talvinor010b : GXHttpHandler
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections when the request ends.
      /// </summary>
      public talvinor010b( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded constructor. It shares the caller's context, so IsMain false keeps cleanup from
      /// closing connections the caller still owns.
      /// </summary>
      public talvinor010b( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the twelve ref arguments into the AV fields, runs the full page cycle, then copies
      /// the fields back. The caller therefore sees any value changed during the run, such as
      /// display fields re-read from a POST or AV5AtdNro passed by ref to the procedures in E110O2.
      /// The argument order matches INITWEB, setparameters and the form action URL.
      /// </summary>
      public void execute( ref int aP0_AtdNro ,
                           ref short aP1_DicNroSequencia ,
                           ref short aP2_CatNroRepCampo ,
                           ref short aP3_DisNroSequenciaSubcampo ,
                           ref short aP4_SatNroRepSubcampo ,
                           ref string aP5_DicNroEtiqueta ,
                           ref string aP6_DicNomCampo ,
                           ref string aP7_DisCodSubcampo ,
                           ref string aP8_DisNomSubCampo ,
                           ref string aP9_DisIndRecuperar ,
                           ref string aP10_ValIndicadorParm ,
                           ref string aP11_IndJaExisteSubcampo )
      {
         this.AV5AtdNro = aP0_AtdNro;
         this.AV24DicNro = aP1_DicNroSequencia;
         this.AV21CatNro = aP2_CatNroRepCampo;
         this.AV33DisNro = aP3_DisNroSequenciaSubcampo;
         this.AV23SatNro = aP4_SatNroRepSubcampo;
         this.AV20DicNro = aP5_DicNroEtiqueta;
         this.AV26DicNom = aP6_DicNomCampo;
         this.AV22DisCod = aP7_DisCodSubcampo;
         this.AV27DisNom = aP8_DisNomSubCampo;
         this.AV48DisInd = aP9_DisIndRecuperar;
         this.AV47ValInd = aP10_ValIndicadorParm;
         this.AV38IndJaE = aP11_IndJaExisteSubcampo;
         executePrivate();
         aP0_AtdNro=this.AV5AtdNro;
         aP1_DicNroSequencia=this.AV24DicNro;
         aP2_CatNroRepCampo=this.AV21CatNro;
         aP3_DisNroSequenciaSubcampo=this.AV33DisNro;
         aP4_SatNroRepSubcampo=this.AV23SatNro;
         aP5_DicNroEtiqueta=this.AV20DicNro;
         aP6_DicNomCampo=this.AV26DicNom;
         aP7_DisCodSubcampo=this.AV22DisCod;
         aP8_DisNomSubCampo=this.AV27DisNom;
         aP9_DisIndRecuperar=this.AV48DisInd;
         aP10_ValIndicadorParm=this.AV47ValInd;
         aP11_IndJaExisteSubcampo=this.AV38IndJaE;
      }

      /// <summary>
      /// Marks the run as dynamic before handing off to the same pipeline a web request uses.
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
      /// Resets the AJAX mode and, unless parameters were already supplied, pulls the twelve values
      /// from the request with GetNextPar in a fixed order.
      /// </summary>
      protected void INITWEB( )
      {
         initpars( ) ;
         gxajaxcallmode = 0;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // Numeric parameters are parsed with NumberUtil.Val and cast, so the text "42" becomes
            // AtdNro 42. The four sequence numbers are narrowed to short.
            AV5AtdNro = (int)(NumberUtil.Val( gxfirstwebparm, ""));
            AV24DicNro = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV21CatNro = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV33DisNro = (short)(NumberUtil.Val( GetNextPar( ), ""));
            AV23SatNro = (short)(NumberUtil.Val( GetNextPar( ), ""));
            // The remaining seven parameters are kept as raw strings, in the same order the form
            // action URL writes them.
            AV20DicNro = GetNextPar( );
            AV26DicNom = GetNextPar( );
            AV22DisCod = GetNextPar( );
            AV27DisNom = GetNextPar( );
            AV48DisInd = GetNextPar( );
            AV47ValInd = GetNextPar( );
            AV38IndJaE = GetNextPar( );
         }
      }

      /// <summary>
      /// Per-request pipeline. createObjects and initialize reset state, INITWEB reads the
      /// parameters, and PA0O2 assigns control names. WS0O2 then starts the page and handles the
      /// event, and WE0O2 redirects or renders. Each stage runs only while no web error or AJAX
      /// mode is flagged.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITWEB( ) ;
         if ( ( gxajaxcallmode == 0 ) && (GxWebError == 0) )
         {
            PA0O2( ) ;
            if ( ( gxajaxcallmode == 0 ) && (GxWebError == 0) )
            {
               context.Gx_err = 0;
               // The four display fields stay disabled (Enabled 0), so gx_single_line_edit2
               // renders each one as a hidden input plus a read-only span instead of an editable
               // box.
               edtavDicnroetiqueta_Enabled = 0;
               edtavDicnomcampo_Enabled = 0;
               edtavDiscodsubcampo_Enabled = 0;
               edtavDisnomsubcampo_Enabled = 0;
               WS0O2( ) ;
               if ( gxajaxcallmode == 0 )
               {
                  WE0O2( ) ;
               }
            }
         }
         // cleanup runs even when the flags skipped the middle stages, so the output is flushed
         // and owned connections are closed.
         cleanup();
      }

      /// <summary>
      /// Sets the response to HTML without caching, then writes the head with every name meta and
      /// http-equiv meta held by Form.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         wbTemp = context.ResponseContentType( "text/html");
         wbTemp = context.SetHeader( "pragma", "no-cache");
         context.WriteHtmlTextNl( "<html>") ;
         context.WriteHtmlTextNl( "<head>") ;
         // idxLst is a shared 1-based counter, reused by the following loops and by define_styles.
         for ( idxLst = 1; idxLst <= ((GXWebListControl)Form.Meta).ItemCount; idxLst++)
         {
            context.WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst)));
            context.WriteHtmlTextNl( "\"/>") ;
         }
         context.WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
         addContentType = true;
         // A Metaequiv item whose name, lowercased and right-trimmed, equals content-type sets the
         // response content type and suppresses the default UTF-8 meta below. For example, an item
         // named "Content-Type " with text "text/html; charset=ISO-8859-1" switches the header,
         // and the loop at 168 still writes it as a meta tag.
         for ( idxLst = 1; idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount; idxLst++)
         {
            if ( StringUtil.StrCmp(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)).TrimEnd(' '), "content-type") == 0 )
            {
               addContentType = false;
               wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
            }
         }
         if ( addContentType )
         {
            context.WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
         }
         for ( idxLst = 1; idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount; idxLst++)
         {
            context.WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
            context.SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst)));
            context.WriteHtmlTextNl( "\"/>") ;
         }
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, the stylesheet and script includes, then opens the
      /// body and the main form with hidden event fields.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Imh010b") ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is set only by getresponse, so the BASE tag appears only when the page is
         // rendered inside another response.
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
         // The body handlers attached here call client functions from the script files included
         // just above.
         FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,true,false)\" onkeydown=\"form_onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( ""), "") != 0 )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( "")+"\"") ;
         }
         context.WriteHtmlText( " class=\"Form\" bgcolor=\""+context.BuildHTMLColor( 16777215)+"\""+FormProcess+">") ;
         skipLines(1);
         // The form posts back to this same page with all twelve parameters comma-separated in the
         // query string, strings right-trimmed, in the order INITWEB reads them. For example,
         // AtdNro 42 and sequence 3 start the query as "42,3,". This is how the parameters survive
         // the POST round trip.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("talvinor010b.aspx") + "?" + UrlEncode("" +AV5AtdNro) + "," + UrlEncode("" +AV24DicNro) + "," + UrlEncode("" +AV21CatNro) + "," + UrlEncode("" +AV33DisNro) + "," + UrlEncode("" +AV23SatNro) + "," + UrlEncode(StringUtil.RTrim(AV20DicNro)) + "," + UrlEncode(StringUtil.RTrim(AV26DicNom)) + "," + UrlEncode(StringUtil.RTrim(AV22DisCod)) + "," + UrlEncode(StringUtil.RTrim(AV27DisNom)) + "," + UrlEncode(StringUtil.RTrim(AV48DisInd)) + "," + UrlEncode(StringUtil.RTrim(AV47ValInd)) + "," + UrlEncode(StringUtil.RTrim(AV38IndJaE))+"\">") ;
         // The event fields start empty. On the next POST, EVT0O2 reads _EventName to decide which
         // event runs.
         gx_hidden_field( "_EventName", "");
         gx_hidden_field( "_EventGridId", "");
         gx_hidden_field( "_EventRowId", "");
      }

      /// <summary>
      /// Writes sCallerURL as a hidden field before closing the form. START0O2 and STRUP0O0 read it
      /// back on POST, so WE0O2 can still return to the original caller after a postback.
      /// </summary>
      protected void RenderHtmlCloseForm0O2( )
      {
         gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL));
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Renders the body only once per request. The first call writes the headers, the form start,
      /// the message list and the nested tables. The table chain ends in wb_table1_7_0O2e, which
      /// sets wbLoad, so any later call walks the chain with false and writes nothing.
      /// </summary>
      protected void WB0O0( )
      {
         if ( ! wbLoad )
         {
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            context.WriteHtmlText( "<P>") ;
            context.WriteHtmlText( "&nbsp;") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list is drawn above the tables, so the empty-content message queued by
            // E110O2 shows at the top of the re-rendered form.
            gx_msg_list2( "", context.GX_msglist.DisplayMode, StyleString, ClassString, false);
            context.WriteHtmlText( "</P>") ;
            context.WriteHtmlText( "<P>") ;
            wb_table1_7_0O2( true) ;
         }
         else
         {
            wb_table1_7_0O2( false) ;
         }
      }

      /// <summary>
      /// End of the table chain. It closes the paragraph only when generating, and always sets
      /// wbLoad so WB0O0 will not render the body again.
      /// </summary>
      protected void wb_table1_7_0O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</P>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Starts each request: clears the render flags, any pending redirect (wjLoc) and the
      /// user-return state, records where the request came from, and then runs STRUP0O0.
      /// </summary>
      protected void START0O2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         wbTemp = 0;
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0) ;
         ((GXWebListControl)Form.Meta).addItem("Description", "Imh010b", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // On POST the caller URL comes from the hidden field written by RenderHtmlCloseForm0O2.
         // On GET it comes from the Referer header, so a postback does not replace the original
         // caller with this page's own URL.
         if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 )
         {
            context.sCallerURL = cgiGet( "sCallerURL");
         }
         else
         {
            context.sCallerURL = context.GetReferer();
         }
         wbErr = false;
         // STRUP0O0 may set wjLoc through E130O2. EVT0O2 checks wjLoc next and dispatches nothing
         // when a redirect is pending.
         STRUP0O0( ) ;
      }

      /// <summary>
      /// Start must come before dispatch, because STRUP0O0 loads the posted values that E110O2
      /// validates and saves.
      /// </summary>
      protected void WS0O2( )
      {
         START0O2( ) ;
         EVT0O2( ) ;
      }

      /// <summary>
      /// Dispatches the posted event only on a POST with no pending redirect, no user return and no
      /// start error. A GET never runs E110O2.
      /// </summary>
      protected void EVT0O2( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 ) && ( StringUtil.StrCmp(context.wjLoc.TrimEnd(' '), "") == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type, and the rest must end in a dot. For
               // example, _EventName "EENTER." gives type "E" and remainder "ENTER."; after the
               // dot is stripped, "ENTER" runs E110O2. The Fechar button's "ECANCEL." passes the
               // same steps but matches neither name.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType.TrimEnd(' '), "E") == 0 )
               {
                  sEvtType = StringUtil.Right( sEvt, 1);
                  if ( StringUtil.StrCmp(sEvtType.TrimEnd(' '), ".") == 0 )
                  {
                     sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "RFR") == 0 )
                     {
                        context.wbHandled = 1;
                        // RFR runs only the empty dynload_actions, so a refresh just re-renders
                        // the form in WE0O2.
                        dynload_actions( ) ;
                     }
                     else if ( StringUtil.StrCmp(sEvt.TrimEnd(' '), "ENTER") == 0 )
                     {
                        context.wbHandled = 1;
                        if ( ! wbErr )
                        {
                           // Rfr0gs is cleared before the ENTER handler and set true again in
                           // WE0O2 just before Refresh.
                           Rfr0gs = false;
                           if ( ! Rfr0gs )
                           {
                              E110O2 ();
                           }
                        }
                     }
                  }
               }
               // Any non-empty event name marks the request handled, including names with no
               // handler here.
               context.wbHandled = 1;
            }
         }
      }

      /// <summary>
      /// Ends the request with the first outcome that applies. A user return closes the window or
      /// goes back to the caller. A pending wjLoc, set by the failed user check or the successful
      /// save, redirects. Otherwise the page refreshes and renders. The first two checks repeat
      /// after Refresh, because the load step could set them.
      /// </summary>
      protected void WE0O2( )
      {
         if ( ( context.nUserReturn == 1 ) )
         {
            if ( StringUtil.StrCmp(context.sCallerURL.TrimEnd(' '), "") == 0 )
            {
               // With no caller URL there is nowhere to go back to, so a minimal page closes the
               // browser window instead.
               context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
            }
            else
            {
               context.Redirect( context.sCallerURL);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(context.wjLoc.TrimEnd(' '), "") != 0 )
            {
               context.Redirect( context.wjLoc);
               // wjLoc is cleared after the redirect so later code in the request no longer sees a
               // pending redirect.
               context.wjLoc = "";
            }
            else
            {
               Rfr0gs = true;
               // Refresh goes through RF0O2 to the empty load routine E120O2 and then WB0O0, which
               // writes the page body.
               Refresh( ) ;
               if ( ( context.nUserReturn == 1 ) )
               {
                  if ( StringUtil.StrCmp(context.sCallerURL.TrimEnd(' '), "") == 0 )
                  {
                     context.WriteHtmlText( "<html><head><title>Close window</title></head><body><script language=\"JavaScript\" type=\"text/javascript\">self.close();</script></body></html>") ;
                  }
                  else
                  {
                     context.Redirect( context.sCallerURL);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(context.wjLoc.TrimEnd(' '), "") != 0 )
                  {
                     context.Redirect( context.wjLoc);
                     context.wjLoc = "";
                  }
                  else
                  {
                     // Only the normal render path closes the form and adds the trailing scripts.
                     // The redirect paths write no form at all.
                     RenderHtmlCloseForm0O2( ) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// One-time setup guarded by nDonePA. initialize_properties assigns the element names that
      /// STRUP0O0 uses to read posted values and that rendering uses as ids and names, so this must
      /// run before WS0O2. Focus is aimed at the content textarea, and include_jscripts emits it.
      /// </summary>
      protected void PA0O2( )
      {
         if ( nDonePA == 0 )
         {
            lblTextblock2_Name = "Textblock2";
            lblTextblock3_Name = "Textblock3";
            lblTextblock1_Name = "Textblock1";
            initialize_properties( ) ;
            GX_FocusControl = edtavValconteudo_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void Refresh( )
      {
         RF0O2( ) ;
      }

      /// <summary>
      /// Loads and renders only when neither a redirect nor a user return is pending. A redirect
      /// set during the start event therefore produces no page body.
      /// </summary>
      protected void RF0O2( )
      {
         if ( ( StringUtil.StrCmp(context.wjLoc.TrimEnd(' '), "") == 0 ) && ( context.nUserReturn != 1 ) )
         {
            E120O2 ();
            WB0O0( ) ;
         }
      }

      /// <summary>
      /// Runs before any event: keeps the display fields disabled, runs the start event, then reads
      /// back the posted values on POST.
      /// </summary>
      protected void STRUP0O0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         edtavDicnroetiqueta_Enabled = 0;
         edtavDicnomcampo_Enabled = 0;
         edtavDiscodsubcampo_Enabled = 0;
         edtavDisnomsubcampo_Enabled = 0;
         // wbGlbDoneStart is 0 while E130O2 runs and 1 afterwards. nDoneStart records that the
         // start stage has run.
         context.wbGlbDoneStart = 0;
         E130O2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod().TrimEnd(' '), "POST") == 0 )
         {
            /* Read saved values. */
            context.sCallerURL = GXUtil.ValueDecode( cgiGet( "sCallerURL"));
            // Posted values are read after E130O2, so on POST they replace what it loaded: the
            // pmap056 content and the AV47ValInd indicator give way to what the user submitted.
            // The four display values come back from the hidden inputs that gx_single_line_edit2
            // writes for disabled controls.
            AV20DicNro = cgiGet( edtavDicnroetiqueta_Internalname);
            AV26DicNom = cgiGet( edtavDicnomcampo_Internalname);
            AV22DisCod = cgiGet( edtavDiscodsubcampo_Internalname);
            AV27DisNom = cgiGet( edtavDisnomsubcampo_Internalname);
            AV19ValCon = cgiGet( edtavValconteudo_Internalname);
            AV18ValInd = cgiGet( edtavValindicador_Internalname);
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event, outside the page cycle. It stops early when returnInSub is set.
      /// </summary>
      protected void GXStart( )
      {
         E130O2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event, run from STRUP0O0 on every request, GET or POST.
      /// </summary>
      protected void E130O2( )
      {
         // pmip046 fills AV13UsuCod by ref. An empty or all-space code sets wjLoc to
         // quariren049.aspx with the message in the query, so EVT0O2 skips dispatch and WE0O2
         // redirects instead of rendering. The rest of this method still runs.
         new pmip046(context ).execute( ref  AV13UsuCod) ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13UsuCod), "") == 0 )
         {
            Gx_msg = "Problemas na autorização do acesso";
            context.wjLoc = formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim(Gx_msg));
         }
         // When AV38IndJaE is "S", pmap056 loads the current content into AV19ValCon, keyed by
         // AtdNro and the four sequence numbers. Any other value, including an empty one, starts
         // with empty content.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV38IndJaE), "S") == 0 )
         {
            new pmap056(context ).execute( ref  AV5AtdNro, ref  AV24DicNro, ref  AV21CatNro, ref  AV33DisNro, ref  AV23SatNro, ref  AV19ValCon) ;
         }
         else
         {
            AV19ValCon = "";
         }
         // The indicator box starts with the caller's AV47ValInd. AV42HstCod and AV43HstTip hold
         // the fixed values that pgsp054 receives in E110O2.
         AV18ValInd = AV47ValInd;
         AV42HstCod = "Web";
         AV43HstTip = "A";
      }

      public void GXEnter( )
      {
         E110O2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// ENTER event. The only check is that the content is not empty after RTrim, so content of
      /// only spaces also fails. On failure the message is queued in GX_msglist, no procedure runs,
      /// and WE0O2 re-renders the form with the message. On success a fixed sequence of calls runs,
      /// a history line is written, and wjLoc sends the browser on.
      /// </summary>
      protected void E110O2( )
      {
         AV31TemErr = "N";
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV31TemErr), "N") == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV19ValCon), "") == 0 )
            {
               AV31TemErr = "S";
               Gx_msg = "Informe o conteúdo do subcampo";
            }
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV31TemErr), "N") == 0 )
         {
            // GXt_char8 and GXt_char7 are passed by ref, so a callee may change them. Each call
            // therefore gets its operation literal assigned right before it instead of reusing
            // whatever the previous call left.
            GXt_char8 = "UPD";
            // pmap048 receives operation UPD with AtdNro, the field sequence, the field repetition
            // and the indicator.
            new pmap048(context ).execute( ref  GXt_char8, ref  AV5AtdNro, ref  AV24DicNro, ref  AV21CatNro, ref  AV18ValInd) ;
            // AV38IndJaE "N" selects INS for pmap049. Any other value, including "S" or empty,
            // selects UPD. Both pass the same five keys and the content.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV38IndJaE), "N") == 0 )
            {
               GXt_char8 = "INS";
               new pmap049(context ).execute( ref  GXt_char8, ref  AV5AtdNro, ref  AV24DicNro, ref  AV21CatNro, ref  AV33DisNro, ref  AV23SatNro, ref  AV19ValCon) ;
            }
            else
            {
               GXt_char7 = "UPD";
               new pmap049(context ).execute( ref  GXt_char7, ref  AV5AtdNro, ref  AV24DicNro, ref  AV21CatNro, ref  AV33DisNro, ref  AV23SatNro, ref  AV19ValCon) ;
            }
            // The tag is compared as a right-trimmed string, not as a number. "105" lies between
            // "100" and "190" and triggers pmap051, "099" does not, and a one-character "2" fails
            // because "2" sorts after "190".
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV20DicNro), "100") >= 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV20DicNro), "190") <= 0 ) )
            {
               new pmap051(context ).execute( ref  AV5AtdNro) ;
            }
            // This test is keyed on "S" rather than "N": "S" sends MUDAR and every other value
            // sends SOMAR. An empty AV38IndJaE thus takes UPD at pmap049 above but SOMAR here.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV38IndJaE), "S") == 0 )
            {
               GXt_char8 = "MUDAR";
               new pmap050(context ).execute( ref  AV5AtdNro, ref  GXt_char8) ;
            }
            else
            {
               GXt_char7 = "SOMAR";
               new pmap050(context ).execute( ref  AV5AtdNro, ref  GXt_char7) ;
            }
            // pmap054 runs only when AV48DisInd is exactly "S" after RTrim.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV48DisInd), "S") == 0 )
            {
               new pmap054(context ).execute( ref  AV5AtdNro) ;
            }
            // Builds the history text in slot 0 of the nine-slot array. It joins "Digitou ", the
            // tag, the trimmed subfield code, AV41DesIte and the result of LVCharUtil.GetLineWrap
            // on the content with arguments 1 and 4. For tag "245" and subfield "a" the text
            // begins "Digitou 245a".
            AV40VetDes[1-1] = "Digitou "+AV20DicNro+StringUtil.Trim( AV22DisCod)+AV41DesIte+ LVCharUtil.GetLineWrap( AV19ValCon, 1, 4);
            GXt_char8 = "UPD";
            // AtdNro is formatted with width 6 and no decimals and then trimmed, so 42 becomes
            // "42". pgsp054 receives type "A", that code, the user code, UPD, origin "Web" and the
            // history text. The GXt_cod and GXt_dsc locals fill the by-ref slots, so AV5AtdNro and
            // AV40VetDes[0] are not handed over directly.
            string GXt_cod = StringUtil.Trim( StringUtil.Str( (decimal)(AV5AtdNro), 6, 0)), GXt_dsc = AV40VetDes[0]; new pgsp054(context ).execute( ref  AV43HstTip, ref  GXt_cod, ref  AV13UsuCod, ref  GXt_char8, ref  AV42HstCod, ref  GXt_dsc) ;
            // A successful save leaves the page by setting wjLoc to garrania.aspx with the AtdNro.
            // WE0O2 performs the redirect, and no form is rendered.
            context.wjLoc = formatLink("garrania.aspx") + "?" + UrlEncode("" +AV5AtdNro);
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Checks each of the two indicator positions against the cursor H000O2 and sets AV31TemErr
      /// to "S" when any position has no matching row.
      /// </summary>
      protected void S112( )
      {
         /* 'TESTA OPCOES' Routine */
         AV44iIndic = 1;
         while ( AV44iIndic <= 2 )
         {
            if ( AV44iIndic == 1 )
            {
               // Position 1 takes the first character of AV18ValInd and position 2 the second.
               AV45Indic = StringUtil.Substring( AV18ValInd, 1, 1);
            }
            else
            {
               AV45Indic = StringUtil.Substring( AV18ValInd, 2, 1);
            }
            // A blank character is looked up as "#". For example, indicator "1 " queries "1" at
            // position 1 and "#" at position 2.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV45Indic), "") == 0 )
            {
               AV45Indic = "#";
            }
            AV46Achou = "N";
            /* Using cursor H000O2 */
            pr_default.execute(0, new Object[] {AV15DocTip, AV24DicNro, AV44iIndic, AV45Indic});
            // The break keeps only the first row, so the loop body runs at most once, and
            // AV46Achou becomes "S" only when it ran. The row values are copied from the buffers
            // that getResults fills.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A711DoiVal = H000O2_A711DoiVal[0];
               A710DoiNro = H000O2_A710DoiNro[0];
               A658DicNro = H000O2_A658DicNro[0];
               A657DicTip = H000O2_A657DicTip[0];
               A709DoiDes = H000O2_A709DoiDes[0];
               n709DoiDes = H000O2_n709DoiDes[0];
               AV46Achou = "S";
               break;
            }
            // The cursor is closed on every pass, so the next position re-executes it with new
            // parameters.
            pr_default.close(0);
            // AV31TemErr is not reset inside the loop, so a miss at either position is enough to
            // leave it at "S".
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV46Achou), StringUtil.RTrim( "N")) == 0 )
            {
               AV31TemErr = "S";
            }
            AV44iIndic = (short)(AV44iIndic+1);
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Empty load routine. RF0O2 still calls it before WB0O0 renders the body.
      /// </summary>
      protected void E120O2( )
      {
         /* Load Routine */
      }

      /// <summary>
      /// First link of the nested table chain. Each wb_tableN writes its opening and first cells
      /// and then calls the next link, and each matching ...e method closes its part and continues.
      /// The order is: table1 opens, table2 writes the field and subfield rows, table2e adds the
      /// textarea row, table3 writes the indicator and buttons, table3e closes table1, and table1e
      /// sets wbLoad. With false the same chain runs but writes nothing.
      /// </summary>
      protected void wb_table1_7_0O2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            // An id is written only when the internal name is non-empty. initialize_properties
            // sets it to "TBL7".
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl7_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl7_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"");
            context.WriteHtmlText( " cellspacing=\"2\"");
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TBODY>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table2_8_0O2( true) ;
         }
         else
         {
            wb_table2_8_0O2( false) ;
         }
      }

      /// <summary>
      /// Closes the field and subfield table, then writes the content textarea row and opens the
      /// cell that holds the indicator table.
      /// </summary>
      protected void wb_table2_8_0O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 16,\'\',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            smlStyle = StyleString;
            // The textarea is named and identified _VALCONTEUDO, the name STRUP0O0 reads on POST.
            // It is 70 columns by 8 rows with maxlength 36864, and its current value is written
            // between the tags through SendWebValue.
            context.WriteHtmlTextNl( "<textarea cols=70 rows=8 name=\""+edtavValconteudo_Internalname+"\" id=\""+edtavValconteudo_Internalname+"\"  maxlength=\"36864\""+TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(16);\" style=\""+StyleString+"\"  class=\""+ClassString+"\" >") ;
            context.SendWebValue( AV19ValCon) ;
            context.WriteHtmlText( "</textarea>") ;
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            wb_table3_17_0O2( true) ;
         }
         else
         {
            wb_table3_17_0O2( false) ;
         }
      }

      /// <summary>
      /// Closes the indicator table and the outer table, then finishes the chain through
      /// wb_table1_7_0O2e.
      /// </summary>
      protected void wb_table3_17_0O2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_7_0O2e( true) ;
         }
         else
         {
            wb_table1_7_0O2e( false) ;
         }
      }

      /// <summary>
      /// Indicator row: a label, the editable two-character indicator, and the OK and Fechar
      /// buttons.
      /// </summary>
      protected void wb_table3_17_0O2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tblTable1_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tblTable1_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"");
            context.WriteHtmlText( " cellspacing=\"2\"");
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TBODY>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // Label call with nFormat 0, enabled, nJScriptCode 0 and no link. gx_start_js_anchor
            // falls through to gx_link_start, which writes nothing for an empty URL, so only a
            // span with the caption appears.
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Indicador: ", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 19,\'\',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // The indicator is enabled (nEnabled 1), so gx_single_line_edit2 writes a text input
            // of size and maxlength 2 named _VALINDICADOR, the name STRUP0O0 reads back. Its value
            // is formatted with the "XX" picture.
            gx_single_line_edit2( edtavValindicador_Internalname, StringUtil.RTrim( AV18ValInd), 2, 2, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV18ValInd, "XX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(19);\"", 0, edtavValindicador_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 20,\'\',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // OK is a SUBMIT input (nReset 1). nJScriptCode 5 builds an onclick that calls
            // GX_setevent with "EENTER." and does not return false, and EVT0O2 turns that name
            // into ENTER.
            gx_button_ctrl2( 1, bttButton1_Internalname, "OK", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "EENTER.", TempTags, "", "", "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 21,\'\',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Fechar is also a SUBMIT input, but nJScriptCode 1 gives "GX_js_close();return
            // false;". Its "ECANCEL." event name has no handler in EVT0O2.
            gx_button_ctrl2( 1, bttButton2_Internalname, "Fechar", "", "", StyleString, ClassString, 1, 1, 1, bttButton2_Jsonclick, "ECANCEL.", TempTags, "", "", "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_17_0O2e( true) ;
         }
         else
         {
            wb_table3_17_0O2e( false) ;
         }
      }

      /// <summary>
      /// Field and subfield rows: labels plus four read-only displays of the tag, field name,
      /// subfield code and subfield name.
      /// </summary>
      protected void wb_table2_8_0O2( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<table") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( tbltbl8_Internalname), "") != 0 )
            {
               context.WriteHtmlText( " id=\""+tbltbl8_Internalname+"\"") ;
            }
            sStyleString = "";
            if ( StringUtil.StrCmp(StringUtil.RTrim( "Table"), "") != 0 )
            {
               context.WriteHtmlText( " class=\""+"Table"+"\"") ;
            }
            context.WriteHtmlText( " cellpadding=\"1\"");
            context.WriteHtmlText( " cellspacing=\"2\"");
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               context.WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            context.WriteHtmlText( ">") ;
            context.WriteHtmlText( "<TBODY>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, "Campo:", "", "", 0, lblTextblock2_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 10,\'\',0)\"";
            ClassString = "ReadonlyAttribute";
            StyleString = "background:transparent";
            // Enabled 0 and nRTEnabled 0 make gx_single_line_edit2 write a hidden input named
            // _DICNROETIQUETA and a span showing the value formatted with "999". The hidden input
            // is what STRUP0O0 reads back on POST. Size and maxlength are 3.
            gx_single_line_edit2( edtavDicnroetiqueta_Internalname, StringUtil.RTrim( AV20DicNro), 3, 3, 1, 0, edtavDicnroetiqueta_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV20DicNro, "999")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(10);\"", 0, edtavDicnroetiqueta_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,\'\',0)\"";
            ClassString = "ReadonlyAttribute";
            StyleString = "background:transparent";
            // Same read-only pattern for the field name, with width 70 and a 70-character picture.
            gx_single_line_edit2( edtavDicnomcampo_Internalname, StringUtil.RTrim( AV26DicNom), 70, 70, 1, 0, edtavDicnomcampo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV26DicNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(11);\"", 0, edtavDicnomcampo_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "<TR>") ;
            context.WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Subcampo:", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 13,\'\',0)\"";
            ClassString = "ReadonlyAttribute";
            StyleString = "background:transparent";
            // Same read-only pattern for the subfield code, with width 1.
            gx_single_line_edit2( edtavDiscodsubcampo_Internalname, StringUtil.RTrim( AV22DisCod), 1, 1, 1, 0, edtavDiscodsubcampo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV22DisCod, "X")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(13);\"", 0, edtavDiscodsubcampo_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 14,\'\',0)\"";
            ClassString = "ReadonlyAttribute";
            StyleString = "background:transparent";
            // Same read-only pattern for the subfield name, with width 50.
            gx_single_line_edit2( edtavDisnomsubcampo_Internalname, StringUtil.RTrim( AV27DisNom), 50, 50, 1, 0, edtavDisnomsubcampo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV27DisNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(14);\"", 0, edtavDisnomsubcampo_Jsonclick, "", 0, 1, 1, "'HLP_TalviNor010b.htm'");
            context.WriteHtmlText( "</TD>") ;
            context.WriteHtmlText( "</TR>") ;
            context.WriteHtmlText( "</TBODY>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_8_0O2e( true) ;
         }
         else
         {
            wb_table2_8_0O2e( false) ;
         }
      }

      /// <summary>
      /// Embedded entry point. It resets state, then takes the twelve parameters from obj in the
      /// execute order: Convert narrows the first five numbers, and the rest are cast to string.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5AtdNro = Convert.ToInt32(obj[0]);
         AV24DicNro = Convert.ToInt16(obj[1]);
         AV21CatNro = Convert.ToInt16(obj[2]);
         AV33DisNro = Convert.ToInt16(obj[3]);
         AV23SatNro = Convert.ToInt16(obj[4]);
         AV20DicNro = (string)obj[5];
         AV26DicNom = (string)obj[6];
         AV22DisCod = (string)obj[7];
         AV27DisNom = (string)obj[8];
         AV48DisInd = (string)obj[9];
         AV47ValInd = (string)obj[10];
         AV38IndJaE = (string)obj[11];
      }

      /// <summary>
      /// Renders this page into another page's response. It swaps in a local message list so
      /// messages do not mix with the caller's, sets sDynURL for the BASE tag, and marks the
      /// parameters as received. It then runs PA0O2, WS0O2 and WE0O2 without INITWEB, cleans up,
      /// and restores the caller's list. The empty return value is used because the output has
      /// already been written through the context.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PA0O2( ) ;
         WS0O2( ) ;
         WE0O2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Writes the theme stylesheet, then one script tag for each Form.Jscriptsrc entry, indexed
      /// from 1 with the shared idxLst.
      /// </summary>
      protected void define_styles( )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
         /* End function define_styles */
      }

      /// <summary>
      /// Writes an inline script with the number-format error text. When no user return is pending,
      /// the script also declares GXPARAMETERS and sets focus to GX_FocusControl, the content
      /// textarea chosen in PA0O2. The help script and the page's own script follow.
      /// </summary>
      protected void include_jscripts( )
      {
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         context.WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            context.WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( GX_FocusControl), "") != 0 )
            {
               context.WriteHtmlTextNl( "GXSetUserFocus(document.forms[0]."+GX_FocusControl+");") ;
            }
         }
         context.WriteHtmlTextNl( "</script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "gx_help.js") + "\"></script>") ;
         context.WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+context.convertURL( "talvinor010b.js") + "\"></script>") ;
         /* End function include_jscripts */
      }

      /// <summary>
      /// Writes a hidden input. The name is written as given and the value goes through
      /// SendWebValue. Both the event fields and the disabled display fields use it.
      /// </summary>
      private void gx_hidden_field( string sCtrlName ,
                                    string sValue )
      {
         skipLines(1);
         context.WriteHtmlText( "<input type=\"hidden\"") ;
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\"") ;
         context.SendWebValue( sValue) ;
         context.WriteHtmlText( "\"/>");
      }

      /// <summary>
      /// Delegates to gx_msg_list2 with message classes turned off.
      /// </summary>
      private void gx_msg_list( string sCtrlName ,
                                int nDisplayMode ,
                                string sStyleString ,
                                string sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false);
      }

      /// <summary>
      /// Writes nothing unless the message list has items. DisplayMode 2 writes lines separated by
      /// &lt;br/&gt;, and any other mode writes a &lt;menu&gt; of &lt;li&gt; items;
      /// initialize_properties sets mode 1, so this page uses the menu form. With bUseClasses true,
      /// items of type 1 are wrapped in ErrorMessages and all other types in WarningMessages.
      /// </summary>
      private void gx_msg_list2( string sCtrlName ,
                                 int nDisplayMode ,
                                 string sStyleString ,
                                 string sClassString ,
                                 bool bUseClasses )
      {
         int GXt_int20;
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
               for ( GXt_int20 = 1; GXt_int20 <= context.GX_msglist.ItemCount; GXt_int20 = (int)(GXt_int20+1) )
               {
                  if ( bUseClasses && context.GX_msglist.getItemType(GXt_int20) == 1 )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(GXt_int20)) ;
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
               for ( GXt_int20 = 1; GXt_int20 <= context.GX_msglist.ItemCount; GXt_int20 = (int)(GXt_int20+1) )
               {
                  context.WriteHtmlText( "<li>") ;
                  if ( bUseClasses && context.GX_msglist.getItemType(GXt_int20) == 1 )
                  {
                     context.WriteHtmlText( "<span class=\"ErrorMessages\">") ;
                  }
                  else if ( bUseClasses )
                  {
                     context.WriteHtmlText( "<span class=\"WarningMessages\">") ;
                  }
                  context.WriteHtmlText( context.GX_msglist.getItemText(GXt_int20)) ;
                  if ( bUseClasses )
                  {
                     context.WriteHtmlText( "</span>") ;
                  }
                  context.WriteHtmlText( "</li>") ;
               }
               context.WriteHtmlText( "</menu>") ;
            }
            // The list is emptied after writing, so the same messages are not shown again later in
            // the request.
            context.GX_msglist.removeAllItems();
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Writes a label as a span unless nFormat is 2. nVisible 0 puts ";display:none;" before
      /// sTags, and the result is written as the style. When the label is enabled, its caption may
      /// be wrapped in an anchor. nFormat 0 sends the caption through SendWebValue, 3 through
      /// SendWebValueSpace, and any other value writes it raw.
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
         string sTagsForOutput = (nVisible!=0 ? "" : ";display:none;") + sTags;
         if ( ( nFormat != 2 ) )
         {
            context.WriteHtmlText( "<span id=\""+sInternalName+"\"") ;
            if ( StringUtil.Len( sClassString) > 0 )
            {
               context.WriteHtmlText( " class=\""+sClassString+"\"") ;
            }
            if ( StringUtil.Len( sTagsForOutput) > 0 )
            {
               context.WriteHtmlText( " style=\""+sTagsForOutput+"\" ") ;
            }
            context.WriteHtmlText( ">");
         }
         // nJScriptCode selects the click script: 1 closes the window, 2 clears the form, 3 opens
         // help for the calling program, and 5 sets the event and submits. Any other code gives
         // none.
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
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
            }
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "";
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
         if ( ( nFormat != 2 ) )
         {
            context.WriteHtmlText( "</span>") ;
         }
      }

      /// <summary>
      /// Chooses how to open the anchor. With both user code and script, the href runs the script
      /// only when the user code is truthy. With only one of them, it runs that one. With neither,
      /// gx_link_start writes a plain link, or nothing when the URL is empty.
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
               context.WriteHtmlText( "<a href=\"javascript:if( "+sUserOnClickCode+") {"+sGXOnClickCode+"}\">") ;
            }
            else
            {
               context.WriteHtmlText( "<a href=\"javascript:"+sUserOnClickCode+"\">") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\"javascript:"+sGXOnClickCode+"\">") ;
         }
         else
         {
            gx_link_start( sLinkURL,  sLinkTarget) ;
         }
      }

      /// <summary>
      /// Opens a plain anchor only for a non-empty URL, adding target only when a window name is
      /// given.
      /// </summary>
      private void gx_link_start( string sLinkURL ,
                                  string sTargetWnd )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "<a href=\""+StringUtil.RTrim( sLinkURL)+"\"") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sTargetWnd), "") != 0 )
            {
               context.WriteHtmlText( " target=\""+StringUtil.RTrim( sTargetWnd)+"\"") ;
            }
            context.WriteHtmlText( ">") ;
         }
      }

      /// <summary>
      /// Must mirror the decision in gx_start_js_anchor so tags stay balanced. It closes &lt;/a&gt;
      /// when either code was non-empty; otherwise gx_link_end closes only when the URL is
      /// non-empty.
      /// </summary>
      private void gx_end_js_anchor( string sGXOnClickCode ,
                                     string sUserOnClickCode ,
                                     string sLinkURL )
      {
         if ( ! (StringUtil.StrCmp(StringUtil.RTrim( sGXOnClickCode), "")==0) || ! (StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "")==0) )
         {
            context.WriteHtmlText( "</a>") ;
         }
         else
         {
            gx_link_end( sLinkURL) ;
         }
      }

      private void gx_link_end( string sLinkURL )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sLinkURL), "") != 0 )
         {
            context.WriteHtmlText( "</a>") ;
         }
      }

      /// <summary>
      /// Delegates to gx_single_line_edit2 with runtime visibility 1.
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
      /// Writes an edit control, chosen by nEnabled and nRTEnabled. With both at zero, as for this
      /// page's display fields, it writes a hidden input plus a read-only span. With nEnabled 1, as
      /// for the indicator, it writes a text input. With nEnabled 0 and nRTEnabled 1, it writes a
      /// text input styled display:none plus the read-only span.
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
         string sStyle = sStyleString;
         // display:none is appended unless the control is visible and either enabled or has
         // nRTEnabled other than 1. For example, visible, enabled 0 and nRTEnabled 1 gets hidden;
         // visible, enabled 0 and nRTEnabled 0 does not.
         sStyleString += ((nVisible != 0) && ((nEnabled != 0) || (nRTEnabled != 1)) ? "" : ";display:none;");
         string sClass;
         if ( ( nRTEnabled != 0 ) || ( nEnabled != 0 ) )
         {
            // A control with nVisible and nRTVisible both 0 is kept only as a hidden input plus an
            // empty hidden span, so its value still posts back.
            if ( ( nVisible != 0 ) || ( nVisible == 0 && nRTVisible != 0 ) )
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
               context.WriteHtmlText( sTags) ;
               context.WriteHtmlText( ">") ;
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
               // Disabled controls without runtime enabling post their value through this hidden
               // input, which has the same name the edit box would have.
               gx_hidden_field( sCtrlName, sValue) ;
            }
            if ( ( nVisible != 0 ) || ( nVisible == 0 && nRTVisible != 0 ) )
            {
               // Chooses the class for the read-only span. With a theme, the given class is used.
               // Otherwise "Readonly" is prefixed unless the search finds "Readonly" at position
               // 1: "Attribute" becomes "ReadonlyAttribute", while this page's "ReadonlyAttribute"
               // stays unchanged. A non-zero parent applies the same rule to sROClassString.
               if ( bHasTheme != 0 )
               {
                  sClass = sClassString;
               }
               else if ( nParentId == 0 )
               {
                  if ( StringUtil.Len( sClassString) != 0 && StringUtil.StringSearch( sClassString, "Readonly", 1) != 1 )
                  {
                     sClass = "Readonly" + sClassString;
                  }
                  else
                  {
                     sClass = sClassString;
                  }
               }
               else
               {
                  if ( StringUtil.Len( sROClassString) != 0 && StringUtil.StringSearch( sROClassString, "Readonly", 1) != 1 )
                  {
                     sClass = "Readonly" + sROClassString;
                  }
                  else
                  {
                     sClass = sROClassString;
                  }
               }
               // nFormat 2 writes the value with no wrapping span or anchor.
               if ( nFormat != 2 )
               {
                  sStyle = sStyle + (nVisible==0 ? ";display:none;" : "");
                  context.WriteHtmlText( "<span id=\"span_"+sCtrlName+"\"") ;
                  if ( StringUtil.Len( sClass) > 0 )
                  {
                     context.WriteHtmlText( " class=\""+sClass+"\"") ;
                  }
                  if ( StringUtil.Len( sStyle) > 0 )
                  {
                     context.WriteHtmlText( " style=\""+sStyle+"\" ") ;
                  }
                  context.WriteHtmlText( ">") ;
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
                     sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');gxSubmit();";
                  }
                  else if ( nJScriptCode == 0 )
                  {
                     sGXOnClickCode = "";
                  }
                  else
                  {
                     sGXOnClickCode = "";
                  }
                  gx_start_js_anchor( sGXOnClickCode, sUserOnClickCode, sLinkURL, sLinkTarget) ;
               }
               // A password shows nSize asterisks instead of the value; size 3 shows "***".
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
                  context.SendWebValue( StringUtil.PadR( "", (short)(nSize), "*")) ;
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
      /// Delegates to gx_button_ctrl2 with an empty tooltip.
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
      /// Writes a button input. nReset 1 makes SUBMIT, 0 makes RESET, and any other value makes
      /// BUTTON. The access key comes from the caption through GXUtil.AccessKey, otherwise from the
      /// tooltip, otherwise from the sAccesskey argument, and the caption and tooltip are replaced
      /// by their AccessKeyCaption forms. The event name is written as a gxevent attribute.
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
         string sGXOnClickCode;
         string sCaptionAccesskey;
         sStyleString += ((nVisible!=0)? "" : ";display:none;");
         context.WriteHtmlText( "<input type=") ;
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
         sCaptionAccesskey = GXUtil.AccessKey( sCaption);
         sCaption = GXUtil.AccessKeyCaption( sCaption);
         if ( StringUtil.StrCmp(StringUtil.RTrim( sCaptionAccesskey), "") == 0 )
         {
            sCaptionAccesskey = GXUtil.AccessKey( sTooltipText);
            sTooltipText = GXUtil.AccessKeyCaption( sTooltipText);
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sCaptionAccesskey), "") != 0 )
         {
            sAccesskey = sCaptionAccesskey;
         }
         context.WriteHtmlText( " name=\""+sCtrlName+"\"") ;
         context.WriteHtmlText( " value=\""+sCaption+"\"") ;
         if ( StringUtil.StrCmp(StringUtil.RTrim( sTooltipText), "") != 0 )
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
         context.WriteHtmlText( " gxevent=\"" + sEventName + "\" ") ;
         // A disabled button gets DISABLED for browser type 1, or for type 2 with a version string
         // at or above "5.0"; other browsers get an onclick that returns false. Because && binds
         // tighter than ||, the version test applies only to type 2.
         if ( nEnabled == 0 )
         {
            if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 2 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ).TrimEnd(' '), "5.0") >= 0 ) )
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
            // The click codes match those of labels, but codes 1 to 3 end with "return false;",
            // which stops the submit. Code 5 sets the event and lets the submit proceed. sJsCode
            // is placed before the chosen script.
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
               sGXOnClickCode = "GX_help('./'," + StringUtil.Lower( sCallerPgm) + ");return false;";
            }
            else if ( nJScriptCode == 5 )
            {
               sGXOnClickCode = "gxdisableformnvis();GX_setevent('" + sEventName + "');";
            }
            else if ( nJScriptCode == 0 )
            {
               sGXOnClickCode = "";
            }
            else
            {
               sGXOnClickCode = "";
            }
            sGXOnClickCode = sJsCode + sGXOnClickCode;
            gx_on_js_event( "onclick", sGXOnClickCode, sUserOnClickCode) ;
         }
         context.WriteHtmlText( " "+sTags) ;
         context.WriteHtmlText( ">") ;
      }

      /// <summary>
      /// Writes an event attribute. With user code and script: "if( user) {script} else return
      /// false;". With user code only: "if( !(user)) return false;". With script only, the script
      /// alone. With neither, nothing is written.
      /// </summary>
      private void gx_on_js_event( string sEventName ,
                                   string sEventJsCode ,
                                   string sUserOnClickCode )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( sUserOnClickCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\"if( ") ;
            if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
            {
               context.WriteHtmlText( sUserOnClickCode+") {"+sEventJsCode+"} else return false;\"") ;
            }
            else
            {
               context.WriteHtmlText( "!("+sUserOnClickCode+")) return false;\"") ;
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( sEventJsCode), "") != 0 )
         {
            context.WriteHtmlText( " "+sEventName+"=\""+sEventJsCode+"\"") ;
         }
      }

      /// <summary>
      /// Assigns the fixed element names. Variable edits use an underscore prefix, such as
      /// _VALCONTEUDO. These names must match between rendering and the POST reads in STRUP0O0. The
      /// message display mode is also set to 1 here.
      /// </summary>
      protected void initialize_properties( )
      {
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavDicnroetiqueta_Internalname = "_DICNROETIQUETA";
         edtavDicnomcampo_Internalname = "_DICNOMCAMPO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavDiscodsubcampo_Internalname = "_DISCODSUBCAMPO";
         edtavDisnomsubcampo_Internalname = "_DISNOMSUBCAMPO";
         tbltbl8_Internalname = "TBL8";
         edtavValconteudo_Internalname = "_VALCONTEUDO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavValindicador_Internalname = "_VALINDICADOR";
         bttButton1_Internalname = "BUTTON1";
         bttButton2_Internalname = "BUTTON2";
         tblTable1_Internalname = "TABLE1";
         tbltbl7_Internalname = "TBL7";
         Form.Internalname = "FORM";
         edtavDisnomsubcampo_Jsonclick = "";
         edtavDisnomsubcampo_Enabled = 0;
         edtavDiscodsubcampo_Jsonclick = "";
         edtavDiscodsubcampo_Enabled = 0;
         edtavDicnomcampo_Jsonclick = "";
         edtavDicnomcampo_Enabled = 0;
         edtavDicnroetiqueta_Jsonclick = "";
         edtavDicnroetiqueta_Enabled = 0;
         edtavValindicador_Jsonclick = "";
         context.GX_msglist.DisplayMode = 1;
         /* End function initialize_properties */
      }

      /// <summary>
      /// Flushes the buffered HTML and closes cursors. Connections are closed only when this
      /// handler built its own context (IsMain).
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         AV5AtdNro = AV5AtdNro;
         AV24DicNro = AV24DicNro;
         AV21CatNro = AV21CatNro;
         AV33DisNro = AV33DisNro;
         AV23SatNro = AV23SatNro;
         AV20DicNro = AV20DicNro;
         AV26DicNom = AV26DicNom;
         AV22DisCod = AV22DisCod;
         AV27DisNom = AV27DisNom;
         AV48DisInd = AV48DisInd;
         AV47ValInd = AV47ValInd;
         AV38IndJaE = AV38IndJaE;
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to its default for a fresh request. It creates the form, both message
      /// lists, the nine-slot description array, the single-element cursor buffers and the data
      /// store provider.
      /// </summary>
      public override void initialize( )
      {
         gxajaxcallmode = 0;
         nGotPars = 0;
         gxfirstwebparm = "";
         GxWebError = 0;
         edtavDicnroetiqueta_Enabled = 0;
         edtavDicnomcampo_Enabled = 0;
         edtavDiscodsubcampo_Enabled = 0;
         edtavDisnomsubcampo_Enabled = 0;
         wbTemp = 0;
         idxLst = 0;
         Form = new GXWebForm();
         addContentType = false;
         sDynURL = "";
         GXt_char1 = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         FormProcess = "";
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         GXSUBMITID = "";
         Rfr0gs = false;
         wbErr = false;
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         nDonePA = 0;
         lblTextblock2_Name = "";
         lblTextblock3_Name = "";
         lblTextblock1_Name = "";
         GX_FocusControl = "";
         edtavValconteudo_Internalname = "";
         nDoneStart = 0;
         edtavDicnroetiqueta_Internalname = "";
         edtavDicnomcampo_Internalname = "";
         edtavDiscodsubcampo_Internalname = "";
         edtavDisnomsubcampo_Internalname = "";
         AV19ValCon = "";
         AV18ValInd = "";
         edtavValindicador_Internalname = "";
         returnInSub = false;
         AV13UsuCod = "";
         Gx_msg = "";
         AV42HstCod = "";
         AV43HstTip = "";
         AV31TemErr = "";
         // All nine history slots start empty. E110O2 writes only slot 0.
         AV40VetDes = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV40VetDes[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV41DesIte = "";
         AV44iIndic = 0;
         AV45Indic = "";
         AV46Achou = "";
         scmdbuf = "";
         AV15DocTip = "";
         // Single-element row buffers, one per selected column plus a null flag for DoiDes.
         // getResults writes the current row at index 0, and S112 copies the values out.
         H000O2_A711DoiVal = new string[] {""} ;
         H000O2_A710DoiNro = new short[1] ;
         H000O2_A658DicNro = new short[1] ;
         H000O2_A657DicTip = new string[] {""} ;
         H000O2_A709DoiDes = new string[] {""} ;
         H000O2_n709DoiDes = new bool[] {false} ;
         A711DoiVal = "";
         A710DoiNro = 0;
         A658DicNro = 0;
         A657DicTip = "";
         A709DoiDes = "";
         n709DoiDes = false;
         tbltbl7_Internalname = "";
         TempTags = "";
         smlStyle = "";
         tblTable1_Internalname = "";
         lblTextblock1_Internalname = "";
         lblTextblock1_Jsonclick = "";
         edtavValindicador_Jsonclick = "";
         bttButton1_Internalname = "";
         bttButton1_Jsonclick = "";
         bttButton2_Internalname = "";
         bttButton2_Jsonclick = "";
         tbltbl8_Internalname = "";
         lblTextblock2_Internalname = "";
         lblTextblock2_Jsonclick = "";
         edtavDicnroetiqueta_Jsonclick = "";
         edtavDicnomcampo_Jsonclick = "";
         lblTextblock3_Internalname = "";
         lblTextblock3_Jsonclick = "";
         edtavDiscodsubcampo_Jsonclick = "";
         edtavDisnomsubcampo_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         nGXWrapped = 0;
         Formheaderjscriptsrc = new GxStringCollection();
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char8 = "";
         GX_I = 0;
         // The provider gets the helper and the buffer list in the same order as the buf indices
         // used in getResults. Cursor 0 fills exactly these six arrays.
         pr_default = new DataStoreProvider(context, new talvinor010b__default(),
            new Object[][] {
                new Object[] {
               H000O2_A711DoiVal, H000O2_A710DoiNro, H000O2_A658DicNro, H000O2_A657DicTip, H000O2_A709DoiDes, H000O2_n709DoiDes
               }
            }
         );
         // Error state and the disabled flags of the display fields are set again after
         // construction, matching what STRUP0O0 expects.
         context.Gx_err = 0;
         edtavDicnroetiqueta_Enabled = 0;
         edtavDicnomcampo_Enabled = 0;
         edtavDiscodsubcampo_Enabled = 0;
         edtavDisnomsubcampo_Enabled = 0;
      }

      private short AV24DicNro ;
      private short AV21CatNro ;
      private short AV33DisNro ;
      private short AV23SatNro ;
      private short gxajaxcallmode ;
      private short nGotPars ;
      private short GxWebError ;
      private short wbTemp ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short nDoneStart ;
      /// <summary>
      /// Indicator position in S112, running 1 then 2.
      /// </summary>
      private short AV44iIndic ;
      private short A710DoiNro ;
      private short A658DicNro ;
      private short nGXWrapped ;
      private int AV5AtdNro ;
      private int edtavDicnroetiqueta_Enabled ;
      private int edtavDicnomcampo_Enabled ;
      private int edtavDiscodsubcampo_Enabled ;
      private int edtavDisnomsubcampo_Enabled ;
      private int idxLst ;
      private int GX_I ;
      private string AV20DicNro ;
      private string AV26DicNom ;
      private string AV22DisCod ;
      private string AV27DisNom ;
      private string AV48DisInd ;
      /// <summary>
      /// Initial indicator from the caller. It is copied into AV18ValInd by E130O2.
      /// </summary>
      private string AV47ValInd ;
      /// <summary>
      /// "S" loads existing content and selects UPD and MUDAR. "N" selects INS. Other values mix:
      /// UPD at pmap049 and SOMAR at pmap050.
      /// </summary>
      private string AV38IndJaE ;
      private string gxfirstwebparm ;
      private string sDynURL ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string FormProcess ;
      private string sPrefix ;
      private string ClassString ;
      private string StyleString ;
      private string GXSUBMITID ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string lblTextblock2_Name ;
      private string lblTextblock3_Name ;
      private string lblTextblock1_Name ;
      private string GX_FocusControl ;
      private string edtavValconteudo_Internalname ;
      private string edtavDicnroetiqueta_Internalname ;
      private string edtavDicnomcampo_Internalname ;
      private string edtavDiscodsubcampo_Internalname ;
      private string edtavDisnomsubcampo_Internalname ;
      /// <summary>
      /// Indicator as shown in the form and as posted back on a submit.
      /// </summary>
      private string AV18ValInd ;
      private string edtavValindicador_Internalname ;
      private string AV13UsuCod ;
      private string Gx_msg ;
      private string AV42HstCod ;
      private string AV43HstTip ;
      /// <summary>
      /// Error flag of E110O2 and S112. "N" means no error so far, "S" means a check failed.
      /// </summary>
      private string AV31TemErr ;
      private string[] AV40VetDes ;
      private string AV41DesIte ;
      private string AV45Indic ;
      private string AV46Achou ;
      private string scmdbuf ;
      private string AV15DocTip ;
      private string A711DoiVal ;
      private string A657DicTip ;
      private string A709DoiDes ;
      private string tbltbl7_Internalname ;
      private string sStyleString ;
      private string TempTags ;
      private string smlStyle ;
      private string tblTable1_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavValindicador_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string tbltbl8_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavDicnroetiqueta_Jsonclick ;
      private string edtavDicnomcampo_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavDiscodsubcampo_Jsonclick ;
      private string edtavDisnomsubcampo_Jsonclick ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char8 ;
      private bool addContentType ;
      /// <summary>
      /// Set once the table chain has finished, so WB0O0 does not render the body a second time.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool returnInSub ;
      private bool n709DoiDes ;
      /// <summary>
      /// Subfield content: loaded by pmap056 or left empty, then replaced by the posted textarea on
      /// POST.
      /// </summary>
      private string AV19ValCon ;
      private GxStringCollection Formheaderjscriptsrc ;
      private GXWebForm Form ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_AtdNro ;
      private short aP1_DicNroSequencia ;
      private short aP2_CatNroRepCampo ;
      private short aP3_DisNroSequenciaSubcampo ;
      private short aP4_SatNroRepSubcampo ;
      private string aP5_DicNroEtiqueta ;
      private string aP6_DicNomCampo ;
      private string aP7_DisCodSubcampo ;
      private string aP8_DisNomSubCampo ;
      private string aP9_DisIndRecuperar ;
      private string aP10_ValIndicadorParm ;
      private string aP11_IndJaExisteSubcampo ;
      private IDataReader H000O2 ;
      private IDataStoreProvider pr_default ;
      private string[] H000O2_A711DoiVal ;
      private short[] H000O2_A710DoiNro ;
      private short[] H000O2_A658DicNro ;
      private string[] H000O2_A657DicTip ;
      private string[] H000O2_A709DoiDes ;
      private bool[] H000O2_n709DoiDes ;
      /// <summary>
      /// Holds the caller's message list while getResults runs with LclMsgLst, and is restored
      /// afterwards.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

   /// <summary>
   /// Data helper for this page: declares one cursor joining the indicator rows with their
   /// dictionary rows, and copies each fetched row into the page's buffers.
   /// </summary>
   public class talvinor010b__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions if needed and wraps the single definition as a for-each
      /// cursor at index 0, the index S112 executes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000O2;
            // Two one-character NChar parameters and two Int16 parameters. Their order must match
            // the value array S112 passes to execute.
            prmH000O2 = new Object[] {
            new ParDef("@AV15DocTip",GXType.NChar,1,0) ,
            new ParDef("@AV24DicNro",GXType.Int16,4,0) ,
            new ParDef("@AV44iIndic",GXType.Int16,4,0) ,
            new ParDef("@AV45Indic",GXType.NChar,1,0)
            } ;
            // Selects the value, position, field number, type and description of indicator rows
            // matching all four parameters. The inner join keeps only rows whose type and field
            // number exist in TDOCDIC. Results are ordered by the key columns, and caching is off.
            def= new CursorDef[] {
                new CursorDef("H000O2", "SELECT T1.[DoiVal], T1.[DoiNro], T2.[DicNro], T1.[DicTip], T1.[DoiDes] FROM ([TDOCDICIND] T1 INNER JOIN [TDOCDIC] T2 ON T2.[TDocTip] = T1.[DoiTip] AND T2.[DicNro] = T1.[DicNro]) WHERE (T1.[DoiTip] = @AV15DocTip) AND (T1.[DicNro] = @AV24DicNro) AND (T1.[DoiNro] = @AV44iIndic) AND (T1.[DoiVal] = @AV45Indic) ORDER BY T1.[DicNro], T1.[DoiTip], T1.[DoiNro], T1.[DoiVal] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000O2,0, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers. Columns 1 and 4 are read as one-character
      /// strings, columns 2 and 3 as shorts, and column 5 as varchar, with its null flag stored in
      /// buf[5].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 1) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  // Only cursor 0 exists, so any other index leaves the buffers untouched.
                  return;
         }
      }

   }

}
