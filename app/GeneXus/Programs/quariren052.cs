/*
 * Shows the published items of one periodical, chosen by document number, unit code and sequence,
 * as a grid with one row per year and one cell per month, and opens a detail popup when a month
 * cell is clicked. INITWEB reads the URL or Ajax parameters, PA6Q2 prepares the session key, WS6Q2
 * runs Start and dispatches posted events, and WE6Q2 reloads the grid and writes the closing
 * hidden fields. Load fills the rows and a month, year and volume collection that the click
 * routine searches. Each row carries a hash that is checked before its events run.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebComponents;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.HttpSecurity;
using GeneXus.Configuration;
using GeneXus.XML;
namespace GeneXus.Programs {
   /// <summary>
   /// Web component that runs either standalone (empty sPrefix) or embedded in another page. When
   /// embedded, every control name and hidden field starts with sPrefix, so several instances can
   /// share one form. State is kept in instance fields between the phases of a request, so the
   /// phase methods rely on running in the order that webExecute or the component hooks call them:
   /// parameters, PA, Start, events, reload, close.
   /// </summary>
   public class quariren052 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and sets
      /// IsMain so that cleanup closes the connections at the end of the request. It applies the
      /// default theme while sPrefix has no length.
      /// </summary>
      public quariren052( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("MultiAcervo");
         }
      }

      /// <summary>
      /// Embedded use. The caller's context is shared and IsMain stays false, so cleanup leaves the
      /// connections open for the owning object.
      /// </summary>
      public quariren052( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the three key parameters into fields, runs the whole web cycle, and then writes the
      /// fields back into the ref arguments. The caller therefore sees the values the cycle ended
      /// with, including any that INITWEB read from the request.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequencia )
      {
         this.AV46DocNro = aP0_DocNro;
         this.AV49UndCod = aP1_UndCod;
         this.AV47DoeNroSequencia = aP2_DoeNroSequencia;
         executePrivate();
         aP0_DocNro=this.AV46DocNro;
         aP1_UndCod=this.AV49UndCod;
         aP2_DoeNroSequencia=this.AV47DoeNroSequencia;
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Only stores the prefix. The control names that depend on it are recomputed only when
      /// init_default_properties runs again.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the positional request parameters, but only on a top-level request (empty sPrefix)
      /// whose parameters were not already supplied (nGotPars 0). The first parameter, after
      /// DecryptAjaxCall, picks the mode: a dynamic call, a dynamic component render, an Ajax
      /// event, a full Ajax event, a request for new grid rows, or a plain page load. Every mode
      /// validates the call with IsValidAjaxCall. On failure it sets GxWebError to 1 and returns at
      /// once, and later phases check that flag.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               // The raw value is kept in gxfirstwebparm_bkp because DecryptAjaxCall replaces
               // gxfirstwebparm. A plain page load restores the raw value further down so it can
               // be parsed as DocNro.
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // The next parameter names the call. dyncall handles it, and the method returns
                  // without reading any key parameter.
                  dyncall( GetNextPar( ));
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Renders this object alone as a component. The parameters that follow are, in
                  // order, the component prefix, the subfile prefix, DocNro, UndCod and
                  // DoeNroSequencia. Prepare, start and draw must then run in that order between
                  // the Ajax component start and end markers.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // NumberUtil.Val parses with '.' as the decimal point. The int cast drops any
                  // fraction, so a text of 12.7 gives DocNro 12.
                  AV46DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // AssignAttri publishes the value to the client under its variable name. The
                  // width 6 matches the six-digit DocNro, just as widths 3 and 4 below match
                  // UndCod and DoeNroSequencia.
                  AssignAttri(sPrefix, false, "AV46DocNro", StringUtil.LTrimStr( (decimal)(AV46DocNro), 6, 0));
                  AV49UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV49UndCod", StringUtil.LTrimStr( (decimal)(AV49UndCod), 3, 0));
                  AV47DoeNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV47DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV47DoeNroSequencia), 4, 0));
                  // Marking the instance as just created has two effects. EVT6Q2 dispatches no
                  // posted event, and componentprepare takes the parameters from the object array
                  // instead of from posted fields.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(int)AV46DocNro,(short)AV49UndCod,(short)AV47DoeNroSequencia});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // For Ajax events the real first parameter follows the mode word, so it is read
                  // again here. Processing then continues into the parsing block below, which runs
                  // only outside Ajax call and full Ajax modes.
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
               {
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
               {
                  // The new-row request carries, in this fixed order: the row count, the next row
                  // index, the index's zero-padded text, the prefix, and the thirteen visible
                  // column titles. Because the titles arrive with the request, rows added later
                  // keep the titles chosen when the page was first drawn.
                  nRC_GXsfl_23 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_23_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_23_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavReferenc_Title = GetNextPar( );
                  edtavJan_Title = GetNextPar( );
                  edtavFev_Title = GetNextPar( );
                  edtavMar_Title = GetNextPar( );
                  edtavAbr_Title = GetNextPar( );
                  edtavMai_Title = GetNextPar( );
                  edtavJun_Title = GetNextPar( );
                  edtavJul_Title = GetNextPar( );
                  edtavAgo_Title = GetNextPar( );
                  edtavSet_Title = GetNextPar( );
                  edtavOut_Title = GetNextPar( );
                  edtavNov_Title = GetNextPar( );
                  edtavDez_Title = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  // Sends rows from nGXsfl_23_idx up to nRC_GXsfl_23 and answers with the grid
                  // JSON only; no page markup is rendered.
                  gxnrSubfile1_newrow( ) ;
                  return  ;
               }
               else
               {
                  // A plain request is still checked with IsValidAjaxCall(false). The raw first
                  // parameter is restored afterwards so it can be parsed as DocNro.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               if ( ( ! entryPointCalled ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
               {
                  // On a plain load the URL has the form
                  // quariren052.aspx?DocNro,UndCod,DoeNroSequencia, the same form as the action
                  // written in RenderHtmlOpenForm. For example, ?120,3,1 gives DocNro 120, UndCod
                  // 3 and DoeNroSequencia 1. When the first parameter is the word viewer, UndCod
                  // and DoeNroSequencia are not read.
                  AV46DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri(sPrefix, false, "AV46DocNro", StringUtil.LTrimStr( (decimal)(AV46DocNro), 6, 0));
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     AV49UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV49UndCod", StringUtil.LTrimStr( (decimal)(AV49UndCod), 3, 0));
                     AV47DoeNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV47DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV47DoeNroSequencia), 4, 0));
                  }
               }
            }
         }
         // Only a top-level page on a context without local storage pushes its URL onto the
         // context.
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ( ! context.IsLocalStorageSupported( ) ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Main request pipeline. initialize runs while initialized is 0, then INITWEB runs. The page
      /// phases run only outside Ajax call mode, because dynamic calls and new-row requests were
      /// already answered inside INITWEB. GxWebError, once set, stops the event and render phases.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               ValidateSpaRequest();
            }
            // PA6Q2 comes first because it creates the session cookie and GXKey. The row hashes
            // written during rendering and the row check made during event dispatch both use that
            // key.
            PA6Q2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0;
               // Every edit control is made read-only before the event phase, overriding the 1s
               // set in initialize_properties. The grid is therefore display-only: its cells get
               // no focus or blur handlers, but the month cells still carry their click events.
               edtavPerdeslong_Enabled = 0;
               AssignProp(sPrefix, false, edtavPerdeslong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPerdeslong_Enabled), 5, 0), true);
               edtavDscperiodicidade_Enabled = 0;
               AssignProp(sPrefix, false, edtavDscperiodicidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscperiodicidade_Enabled), 5, 0), true);
               edtavReferenc_Enabled = 0;
               edtavJan_Enabled = 0;
               edtavFev_Enabled = 0;
               edtavMar_Enabled = 0;
               edtavAbr_Enabled = 0;
               edtavMai_Enabled = 0;
               edtavJun_Enabled = 0;
               edtavJul_Enabled = 0;
               edtavAgo_Enabled = 0;
               edtavSet_Enabled = 0;
               edtavOut_Enabled = 0;
               edtavNov_Enabled = 0;
               edtavDez_Enabled = 0;
               edtavAnoatual_Enabled = 0;
               // WS6Q2 runs Start and the posted event. WE6Q2 reloads the grid and writes the
               // closing fields; it is skipped when nDynComponent is set, because componentdraw
               // then runs WE6Q2 itself.
               WS6Q2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     WE6Q2( ) ;
                  }
               }
            }
            // For an Ajax request the queued attribute and property changes go out as one JSON
            // body. If a redirect is pending instead, the headers are written and the redirect and
            // pending Ajax commands are dispatched.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup flushes output and, for a main instance, closes the connections. webExecute has
         // no early return, so cleanup also runs after GxWebError was set.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// A top-level page writes the title, an optional BASE tag, the styles, the script includes,
      /// the body tag and MAINFORM. An embedded component writes only a div. json2.js is added only
      /// for the browser type and version tested here.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Registro - Mensal") ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441712555542", false, true);
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            context.CloseHtmlHeader();
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            if ( nGXWrapped == 0 )
            {
               // When the page is not wrapped, the body starts fully transparent (opacity 0).
               bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The action URL carries DocNro, UndCod and DoeNroSequencia comma-separated and
            // URL-encoded, for example quariren052.aspx?120,3,1. A postback therefore re-enters
            // INITWEB with the same keys.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" "+"class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("quariren052.aspx")+"?"+UrlEncode(""+AV46DocNro)+","+UrlEncode(""+AV49UndCod)+","+UrlEncode(""+AV47DoeNroSequencia)+"\">") ;
            // These hidden fields carry the posted event name, grid id and row id, which EVT6Q2
            // reads back with cgiGet.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "form-horizontal Form", true);
         }
         else
         {
            context.WriteHtmlText( "<div") ;
            // The component div class is Form.Class, or the default form class when that is blank,
            // with -fx appended. For example, the result can be "gxwebcomponent-body
            // form-horizontal Form-fx".
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Only reloads GXKey by decrypting the session cookie with the server key; no footer hash
      /// field is written.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the state the next postback reads back. This includes the row count and the wcpO
      /// copies of the three parameters, which STRUP6Q0 and componentprepare restore. It also
      /// includes the current parameters, the record attributes last read by Load, and the column
      /// titles. Several variables get a gxhash_ field next to the value, produced by
      /// GetSecureSignedToken.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_23", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_23), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV46DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV46DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV49UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV49UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV47DoeNroSequencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV47DoeNroSequencia), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vUNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOENROSEQUENCIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47DoeNroSequencia), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"DOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")));
         // A105DitDatPubl holds the date of the last record Load read, not the date of any
         // particular row. It is written with '/' as the separator.
         GxWebStd.gx_hidden_field( context, sPrefix+"DITDATPUBL", context.localUtil.DToC( A105DitDatPubl, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"UNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"DOENROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ",", "")));
         // AV11DataNula is DateTime.MinValue from Start. The same value is the parameter that
         // makes cursor 1 skip records with that publication date.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATANULA", context.localUtil.DToC( AV11DataNula, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDATANULA", GetSecureSignedToken( sPrefix, AV11DataNula, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"DITTIPFASC", StringUtil.RTrim( A488DitTipFasc));
         GxWebStd.gx_hidden_field( context, sPrefix+"DVONROVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DvoNroVolu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"DITNROVOLU", StringUtil.RTrim( A487DitNroVolu));
         GxWebStd.gx_hidden_field( context, sPrefix+"DITNROTOMO", StringUtil.RTrim( A486DitNroTomo));
         GxWebStd.gx_hidden_field( context, sPrefix+"DITVALEXTE", StringUtil.RTrim( A489DitValExte));
         GxWebStd.gx_hidden_field( context, sPrefix+"DITANOEDIC", StringUtil.RTrim( A483DitAnoEdic));
         GxWebStd.gx_hidden_field( context, sPrefix+"DITNROEDIC", StringUtil.RTrim( A485DitNroEdic));
         GxWebStd.gx_hidden_field( context, sPrefix+"vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV51TidIndModoPublicacao));
         // The token for the publication mode is computed on the value formatted with the '@!'
         // picture. E116Q2 and E136Q2 rewrite it the same way, so the formatting must stay
         // identical in all three places.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV51TidIndModoPublicacao, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vIDITEM", StringUtil.RTrim( AV54IdItem));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDITEM", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV54IdItem, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vINDICE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18Indice), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV18Indice), "Z9"), context));
         // The current column titles, whether Portuguese or English, are written as hidden fields
         // named v<COLUMN>_Title.
         GxWebStd.gx_hidden_field( context, sPrefix+"vREFERENC_Title", StringUtil.RTrim( edtavReferenc_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vJAN_Title", StringUtil.RTrim( edtavJan_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFEV_Title", StringUtil.RTrim( edtavFev_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMAR_Title", StringUtil.RTrim( edtavMar_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vABR_Title", StringUtil.RTrim( edtavAbr_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMAI_Title", StringUtil.RTrim( edtavMai_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vJUN_Title", StringUtil.RTrim( edtavJun_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vJUL_Title", StringUtil.RTrim( edtavJul_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAGO_Title", StringUtil.RTrim( edtavAgo_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSET_Title", StringUtil.RTrim( edtavSet_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOUT_Title", StringUtil.RTrim( edtavOut_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNOV_Title", StringUtil.RTrim( edtavNov_Title));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDEZ_Title", StringUtil.RTrim( edtavDez_Title));
      }

      /// <summary>
      /// Order matters here. The hidden fields come first, then the focus control, styles and
      /// security token, and the closing tags come last. A top-level page also sends the Ajax key,
      /// component objects, server commands and state before &lt;/form&gt;. An embedded instance
      /// instead sends its own component state and closes its div.
      /// </summary>
      protected void RenderHtmlCloseForm6Q2( )
      {
         SendCloseFormHiddens( ) ;
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            // The component script is added here only for an embedded instance on an Ajax or SPA
            // request; top-level pages get it from include_jscripts.
            context.AddJavascriptSource("quariren052.js", "?202441712555546", false, true);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
         else
         {
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override string GetPgmname( )
      {
         return "QuariRen052" ;
      }

      public override string GetPgmdesc( )
      {
         return "Registro - Mensal" ;
      }

      /// <summary>
      /// Writes the page skeleton once per load. The first call, with wbLoad false, writes the
      /// headers, the opening form, the message list, the title label, the header table and the
      /// grid header. Later calls come from sendrow_232 for every row and go straight to
      /// wb_table1_9_6Q2(false), which only checks wbEnd. START6Q2 sets wbLoad back to false for
      /// each request.
      /// </summary>
      protected void WB6Q0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               // An embedded instance records the page name of this component in _CMPPGM.
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "quariren052.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTexttitle_Internalname, lblTexttitle_Caption, "", "", lblTexttitle_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_QuariRen052.htm");
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // Opens the header table with the periodical name and periodicity. The rest of the
            // layout continues in wb_table1_9_6Q2e.
            wb_table1_9_6Q2( true) ;
         }
         else
         {
            wb_table1_9_6Q2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Second half of the layout. When wbgen is true, it closes the header divs and opens the
      /// grid. In wrapped mode it writes an HTML header row with one th per column, and the year
      /// column is hidden with display:none. Otherwise it describes the grid and its fourteen
      /// columns as properties of Subfile1Container for the client to draw. When wbEnd is 23, which
      /// RF6Q2 sets after Load has sent every row, it closes the grid.
      /// </summary>
      protected void wb_table1_9_6Q2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            /*  Grid Control  */
            Subfile1Container.SetWrapped(nGXWrapped);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"Subfile1ContainerDivS\" data-gxgridid=\"23\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 2, 3, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // With Backcolorstyle 0, the value initialize_properties sets, the title row gets
               // the grid class plus "Title" and no back style. Style 1 copies the all-rows back
               // colour and uses the UniformTitle suffix. Any other style keeps the Title suffix
               // but sets a title back style.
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
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavReferenc_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavJan_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavFev_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavMar_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavAbr_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavMai_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavJun_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavJul_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavAgo_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavSet_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavOut_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavNov_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( edtavDez_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "AnoAtual") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
               Subfile1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("CmpContext", sPrefix);
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV28Referenc));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavReferenc_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReferenc_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV34Jan));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavJan_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavJan_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV35Fev));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavFev_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFev_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV36Mar));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavMar_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMar_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV37Abr));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavAbr_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAbr_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV38Mai));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavMai_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMai_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV39Jun));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavJun_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavJun_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV40Jul));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavJul_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavJul_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV41Ago));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavAgo_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAgo_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV42Set));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavSet_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSet_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV43Out));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavOut_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavOut_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV44Nov));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavNov_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNov_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV45Dez));
               Subfile1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavDez_Title));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDez_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // The year column value is four digits with no separators. Unlike the other
               // thirteen columns, it carries no title.
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AnoAtual), 4, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAnoatual_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectedindex), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowselection), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Selectioncolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowhovering), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Hoveringcolor), 9, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowcollapsing), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 23 )
         {
            wbEnd = 0;
            // The row count is one less than the next index. For example, after rows 1 to 3 are
            // sent, nGXsfl_23_idx is 4 and the count is 3. The count is posted back and bounds the
            // loop in gxnrSubfile1_newrow.
            nRC_GXsfl_23 = (int)(nGXsfl_23_idx-1);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"Subfile1ContainerDiv\" "+sStyleString+"></div>") ;
               // In non-wrapped mode the rows travel as data. The grid is assigned to the Ajax
               // response, and its full JavaScript source goes into Subfile1ContainerData only on
               // a plain page load. The row values always go into Subfile1ContainerDataV, either
               // through a hidden field or as a literal input tag.
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Subfile1", Subfile1Container);
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
               }
            }
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         if ( wbEnd == 23 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( Subfile1Container.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"Subfile1ContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Subfile1", Subfile1Container);
                  if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // Marks the skeleton as written, so later calls from sendrow_232 skip straight to the
         // grid-closing check.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags, adds the meta tags on a top-level non-SPA page, and clears the
      /// redirect and handled state in the context. It then runs STRUP6Q0, but only once
      /// (nDoneStart) and only on a top-level page or when drawing as a component (nDraw 1).
      /// </summary>
      protected void START6Q2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
               ((GXWebListControl)Form.Meta).addItem("description", "Registro - Mensal", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
            }
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP6Q0( ) ;
            }
         }
      }

      /// <summary>
      /// Start must come before EVT6Q2. STRUP6Q0 runs the Start routine and restores the posted row
      /// count, parameter copies and header texts before any handler reads them.
      /// </summary>
      protected void WS6Q2( )
      {
         START6Q2( ) ;
         EVT6Q2( ) ;
      }

      /// <summary>
      /// Dispatches a posted event only on a POST for an instance that was not just created. For an
      /// embedded instance, the event name must also contain the prefix. A leading E marks a user
      /// event, and a trailing '.' marks a form event such as RFR or LSCR; otherwise the last four
      /// characters are the grid row. For example, EVJAN.CLICK.0003 loses its E, yields row 3, has
      /// its cells read from vJAN_0003 and similar fields, and the remaining VJAN.CLICK. selects
      /// E146Q2.
      /// </summary>
      protected void EVT6Q2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     // A top-level page takes the event from the form fields. An embedded one
                     // keeps the sEvt that componentprocess set.
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( ( StringUtil.Len( sEvt) > 0 ) )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     // Left and Right take character counts, so Right with length minus one drops
                     // exactly the first character; for example, ERFR. becomes RFR.
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR only marks the event handled. The grid reload itself happens
                           // later, when WE6Q2 calls Refresh.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP6Q0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP6Q0( ) ;
                              }
                              if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    GX_FocusControl = edtavReferenc_Internalname;
                                    AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 }
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VJAN.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VFEV.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VMAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VABR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VMAI.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VJUN.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VJUL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VAGO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VSET.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VOUT.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VNOV.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VDEZ.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VJAN.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VFEV.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VMAR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VABR.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VMAI.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VJUN.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VJUL.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VAGO.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VSET.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VOUT.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VNOV.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "VDEZ.CLICK") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP6Q0( ) ;
                              }
                              // The row number comes from the four-character suffix.
                              // SubsflControlProps_232 then renames the controls for that row, so
                              // the cgiGet calls that follow read that row's posted cells.
                              nGXsfl_23_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
                              SubsflControlProps_232( ) ;
                              AV28Referenc = cgiGet( edtavReferenc_Internalname);
                              AV34Jan = cgiGet( edtavJan_Internalname);
                              AV35Fev = cgiGet( edtavFev_Internalname);
                              AV36Mar = cgiGet( edtavMar_Internalname);
                              AV37Abr = cgiGet( edtavAbr_Internalname);
                              AV38Mai = cgiGet( edtavMai_Internalname);
                              AV39Jun = cgiGet( edtavJun_Internalname);
                              AV40Jul = cgiGet( edtavJul_Internalname);
                              AV41Ago = cgiGet( edtavAgo_Internalname);
                              AV42Set = cgiGet( edtavSet_Internalname);
                              AV43Out = cgiGet( edtavOut_Internalname);
                              AV44Nov = cgiGet( edtavNov_Internalname);
                              AV45Dez = cgiGet( edtavDez_Internalname);
                              // The hidden year must parse to a value from 0 to 9999; for example,
                              // 2021 passes and 12345 fails. On failure a bad-number message is
                              // queued, focus moves to the year field, wbErr blocks every handler
                              // below, and the year becomes 0.
                              if ( ( context.localUtil.CToN( cgiGet( edtavAnoatual_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAnoatual_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vANOATUAL");
                                 GX_FocusControl = edtavAnoatual_Internalname;
                                 AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV6AnoAtual = 0;
                              }
                              else
                              {
                                 AV6AnoAtual = (short)(context.localUtil.CToN( cgiGet( edtavAnoatual_Internalname), ",", "."));
                              }
                              // Recomputes the row hash from the posted reference and year. A
                              // mismatch sets GxWebError and ends dispatch before any handler
                              // runs.
                              CheckSecurityRow6Q23( sGXsfl_23_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // The trailing '.' left over from the row suffix is stripped here,
                              // so VJAN.CLICK. becomes VJAN.CLICK, and the remaining name picks
                              // the handler. Each handler runs only when no redirect or user
                              // return is pending and wbErr is false.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: Start */
                                          E116Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          if ( ! wbErr )
                                          {
                                             // Rfr0gs is cleared right before its own test, so on
                                             // ENTER, E126Q2 is always reached unless wbErr is
                                             // set.
                                             Rfr0gs = false;
                                             if ( ! Rfr0gs )
                                             {
                                                /* Execute user event: Enter */
                                                E126Q2 ();
                                             }
                                          }
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: Load */
                                          E136Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VJAN.CLICK") == 0 )
                                 {
                                    // Each month click moves focus to the reference cell and calls
                                    // its handler. E146Q2 through E256Q2 fix the month number from
                                    // 1 to 12 and then run S142.
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VJan.Click */
                                          E146Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VFEV.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VFev.Click */
                                          E156Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VMAR.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VMar.Click */
                                          E166Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VABR.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VAbr.Click */
                                          E176Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VMAI.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VMai.Click */
                                          E186Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VJUN.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VJun.Click */
                                          E196Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VJUL.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VJul.Click */
                                          E206Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VAGO.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VAgo.Click */
                                          E216Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VSET.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VSet.Click */
                                          E226Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VOUT.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VOut.Click */
                                          E236Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VNOV.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VNov.Click */
                                          E246Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VDEZ.CLICK") == 0 )
                                 {
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                          /* Execute user event: VDez.Click */
                                          E256Q2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP6Q0( ) ;
                                    }
                                    if ( ! context.WillRedirect( ) && ! ( context.nUserReturn == 1 ) )
                                    {
                                       context.wbHandled = 1;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          GX_FocusControl = edtavReferenc_Internalname;
                                          AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event name ends up marked handled, including one that matched
                     // no handler.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, sets Rfr0gs and reloads the grid through Refresh. If the
      /// load did not start a redirect, it then writes the closing hidden fields and tags.
      /// </summary>
      protected void WE6Q2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm6Q2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once per instance (nDonePA). A top-level request without a GX_SESSION_ID cookie gets
      /// one, set to the encryption key encrypted with the server key. GXKey is then read back by
      /// decrypting the cookie; every row hash in this class uses it. Focus goes to the periodical
      /// name field on non-Ajax requests.
      /// </summary>
      protected void PA6Q2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( ( StringUtil.Len( sPrefix) == 0 ) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavPerdeslong_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Serves the new-row request. It renders rows from the current field values while the row
      /// index does not exceed nRC_GXsfl_23, writes their hashes, then returns only the grid
      /// container JSON.
      /// </summary>
      protected void gxnrSubfile1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_232( ) ;
         while ( nGXsfl_23_idx <= nRC_GXsfl_23 )
         {
            sendrow_232( ) ;
            sendsecurityrow_232( ) ;
            nGXsfl_23_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_23_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1);
            sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
            SubsflControlProps_232( ) ;
         }
         context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( Subfile1Container));
         /* End function gxnrSubfile1_newrow */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests, applies the read-only settings of before_start_formulas again.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Reloads the grid through RF6Q2. send_integrity_hashes writes nothing, and in full Ajax
      /// mode GXKey is reloaded afterwards.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF6Q2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Makes all sixteen edit controls read-only: the two header fields and the fourteen grid
      /// columns. Only the two header fields have the change published to the client.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavPerdeslong_Enabled = 0;
         AssignProp(sPrefix, false, edtavPerdeslong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPerdeslong_Enabled), 5, 0), true);
         edtavDscperiodicidade_Enabled = 0;
         AssignProp(sPrefix, false, edtavDscperiodicidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscperiodicidade_Enabled), 5, 0), true);
         edtavReferenc_Enabled = 0;
         edtavJan_Enabled = 0;
         edtavFev_Enabled = 0;
         edtavMar_Enabled = 0;
         edtavAbr_Enabled = 0;
         edtavMai_Enabled = 0;
         edtavJun_Enabled = 0;
         edtavJul_Enabled = 0;
         edtavAgo_Enabled = 0;
         edtavSet_Enabled = 0;
         edtavOut_Enabled = 0;
         edtavNov_Enabled = 0;
         edtavDez_Enabled = 0;
         edtavAnoatual_Enabled = 0;
      }

      /// <summary>
      /// Rebuilds the grid. It clears old rows in Ajax call mode, restarts numbering at row 1
      /// ("0001") and sets the grid properties. Then, unless a redirect or user return is pending,
      /// it runs Load (E136Q2), which sends every row. Finally it sets wbEnd to 23 and calls WB6Q0
      /// so the grid is closed.
      /// </summary>
      protected void RF6Q2( )
      {
         if ( isAjaxCallMode( ) )
         {
            Subfile1Container.ClearRows();
         }
         wbStart = 23;
         nGXsfl_23_idx = 1;
         // PadL to four characters with '0' gives the row suffix used in control names; for
         // example, 7 becomes "0007".
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
         SubsflControlProps_232( ) ;
         bGXsfl_23_Refreshing = true;
         Subfile1Container.AddObjectProperty("GridName", "Subfile1");
         Subfile1Container.AddObjectProperty("CmpContext", sPrefix);
         Subfile1Container.AddObjectProperty("InMasterPage", "false");
         Subfile1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
         Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(3), 4, 0, ".", "")));
         Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
         Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( );
         if ( subSubfile1_Islastpage != 0 )
         {
            // When subSubfile1_Islastpage is nonzero, the first record on the page is the record
            // count minus the records per page. Both helpers return -1, so this gives -1 - (-1) =
            // 0.
            SUBFILE1_nFirstRecordOnPage = (long)(subSubfile1_fnc_Recordcount( )-subSubfile1_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
            Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_232( ) ;
            /* Execute user event: Load */
            E136Q2 ();
            wbEnd = 23;
            WB6Q0( ) ;
         }
         bGXsfl_23_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes6Q2( )
      {
      }

      /// <summary>
      /// Rebuilds the property set that sendrow_232 hashed. It holds a salt made of the prefix,
      /// "hsh_23_", the row suffix and QuariRen052, plus the trimmed reference and the year in the
      /// 'ZZZ9' picture. That set is checked against the posted hsh_23_&lt;row&gt; field under
      /// GXKey. On a mismatch it logs the values, sets GxWebError, answers 403 and writes a short
      /// Forbidden page. For example, row 0002 with "2019 Supl." and 2019 must be formatted
      /// identically on render and on post.
      /// </summary>
      protected void CheckSecurityRow6Q23( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_23_"+sGXChecksfl_idx+"QuariRen052");
         forbiddenHiddens.Add("Referenc", StringUtil.RTrim( context.localUtil.Format( AV28Referenc, "")));
         forbiddenHiddens.Add("AnoAtual", context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9"));
         hsh = cgiGet( sPrefix+"hsh"+"_23_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("quariren052:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      /// <summary>
      /// The four paging helpers return a fixed -1. RF6Q2 uses them for PageSize and the last-page
      /// arithmetic, and the row-index advance uses them too.
      /// </summary>
      protected int subSubfile1_fnc_Pagecount( )
      {
         return -1;
      }

      protected int subSubfile1_fnc_Recordcount( )
      {
         return -1;
      }

      protected int subSubfile1_fnc_Recordsperpage( )
      {
         return -1;
      }

      protected int subSubfile1_fnc_Currentpage( )
      {
         return -1;
      }

      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavPerdeslong_Enabled = 0;
         AssignProp(sPrefix, false, edtavPerdeslong_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPerdeslong_Enabled), 5, 0), true);
         edtavDscperiodicidade_Enabled = 0;
         AssignProp(sPrefix, false, edtavDscperiodicidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscperiodicidade_Enabled), 5, 0), true);
         edtavReferenc_Enabled = 0;
         edtavJan_Enabled = 0;
         edtavFev_Enabled = 0;
         edtavMar_Enabled = 0;
         edtavAbr_Enabled = 0;
         edtavMai_Enabled = 0;
         edtavJun_Enabled = 0;
         edtavJul_Enabled = 0;
         edtavAgo_Enabled = 0;
         edtavSet_Enabled = 0;
         edtavOut_Enabled = 0;
         edtavNov_Enabled = 0;
         edtavDez_Enabled = 0;
         edtavAnoatual_Enabled = 0;
      }

      /// <summary>
      /// Start phase. It applies the read-only formulas, runs the Start routine between
      /// wbGlbDoneStart 0 and 1, and sets nDoneStart. On a POST for an existing instance it then
      /// restores the row count, the wcpO copies and the two header texts from the posted fields.
      /// The posted periodical name and periodicity therefore replace those E116Q2 has just read.
      /// On a GET, or for a just-created instance, only dynload_actions runs, and it has no body.
      /// </summary>
      protected void STRUP6Q0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E116Q2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         if ( ! (GetJustCreated( ) || ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )) )
         {
            /* Read saved values. */
            nRC_GXsfl_23 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_23"), ",", "."));
            wcpOAV46DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV46DocNro"), ",", "."));
            wcpOAV49UndCod = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV49UndCod"), ",", "."));
            wcpOAV47DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV47DoeNroSequencia"), ",", "."));
            /* Read variables values. */
            AV24PerDesLong = cgiGet( edtavPerdeslong_Internalname);
            AssignAttri(sPrefix, false, "AV24PerDesLong", AV24PerDesLong);
            AV66DscPeriodicidade = cgiGet( edtavDscperiodicidade_Internalname);
            AssignAttri(sPrefix, false, "AV66DscPeriodicidade", AV66DscPeriodicidade);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine on its own.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E116Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It sets AV11DataNula and writes its signed token, then gets the periodicity
      /// code for DocNro and its description through two procedures. It reads the document row for
      /// its publication mode and the first 50 characters of DocDesL1Ti, then fetches the reader's
      /// language code and lets S112 translate the captions. If no document row exists, the
      /// publication mode and the periodical name keep their earlier values.
      /// </summary>
      protected void E116Q2( )
      {
         /* Start Routine */
         AV11DataNula = DateTime.MinValue;
         AssignAttri(sPrefix, false, "AV11DataNula", context.localUtil.Format(AV11DataNula, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDATANULA", GetSecureSignedToken( sPrefix, AV11DataNula, context));
         // The first procedure's output is the second procedure's input, so their order is fixed.
         new retornaperiodicidadedeumperiodico(context ).execute(  AV46DocNro, out  AV65CodPeriodicidade) ;
         new retornadescricaodeumaperiodicidade(context ).execute(  AV65CodPeriodicidade, out  AV66DscPeriodicidade) ;
         AssignAttri(sPrefix, false, "AV66DscPeriodicidade", AV66DscPeriodicidade);
         /* Using cursor H006Q2 */
         pr_default.execute(0, new Object[] {AV46DocNro});
         // At most one row is read: the SQL has LIMIT 1 and the body always breaks. The body is
         // skipped entirely when getStatus(0) is 101 right after execute.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1TidCod = H006Q2_A1TidCod[0];
            A5DocNro = H006Q2_A5DocNro[0];
            A15DocIndRote = H006Q2_A15DocIndRote[0];
            A945TidIndModo = H006Q2_A945TidIndModo[0];
            A500DocDesL1Ti = H006Q2_A500DocDesL1Ti[0];
            A945TidIndModo = H006Q2_A945TidIndModo[0];
            AV51TidIndModoPublicacao = A945TidIndModo;
            AssignAttri(sPrefix, false, "AV51TidIndModoPublicacao", AV51TidIndModoPublicacao);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV51TidIndModoPublicacao, "@!")), context));
            // Substring is 1-based here, so it keeps characters 1 through 50 of the title.
            AV24PerDesLong = StringUtil.Substring( A500DocDesL1Ti, 1, 50);
            AssignAttri(sPrefix, false, "AV24PerDesLong", AV24PerDesLong);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was read.
         pr_default.close(0);
         new retornaidiomaleitor(context ).execute( out  AV67CodIdiomaLeitor) ;
         AssignAttri(sPrefix, false, "AV67CodIdiomaLeitor", AV67CodIdiomaLeitor);
         /* Execute user subroutine: S112 */
         S112 ();
         if (returnInSub) return;
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E126Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The Enter routine has no body, so ENTER itself changes nothing; only the reload in WE6Q2
      /// follows.
      /// </summary>
      protected void E126Q2( )
      {
         /* Enter Routine */
      }

      /// <summary>
      /// Load routine. Cursor 1 returns the records for the unit, sequence and document whose
      /// publication date is not AV11DataNula. Each record's label goes into the month of its date:
      /// regular items (DitTipFasc "N") go into AV19Mes and the visible cell, and all others go
      /// into AV23MesSup. When the year changes, the finished year's row is sent, followed by a
      /// "&lt;year&gt; Supl." row if supplements were found, and the arrays are reset. Every record
      /// also adds a month, year and volume item that S142 later searches.
      /// </summary>
      private void E136Q2( )
      {
         /* Load Routine */
         AV62SdtRowColecao.Clear();
         // "S" means no record has been seen yet, so the first record takes the row year from its
         // own date.
         AV26PrimeiraVez = "S";
         AV29Suplemento = "N";
         AV17i = 1;
         // Both month arrays are set to a single space for indexes 0 to 11, which stand for months
         // 1 to 12.
         while ( AV17i <= 12 )
         {
            AV19Mes[AV17i-1] = " ";
            AV23MesSup[AV17i-1] = " ";
            AV17i = (short)(AV17i+1);
         }
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
         /* Using cursor H006Q3 */
         pr_default.execute(1, new Object[] {AV49UndCod, AV47DoeNroSequencia, AV46DocNro, AV11DataNula});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A105DitDatPubl = H006Q3_A105DitDatPubl[0];
            A17DoeNroSequ = H006Q3_A17DoeNroSequ[0];
            A16UndCod = H006Q3_A16UndCod[0];
            A5DocNro = H006Q3_A5DocNro[0];
            A22DvoNroVolu = H006Q3_A22DvoNroVolu[0];
            A487DitNroVolu = H006Q3_A487DitNroVolu[0];
            A486DitNroTomo = H006Q3_A486DitNroTomo[0];
            A489DitValExte = H006Q3_A489DitValExte[0];
            A483DitAnoEdic = H006Q3_A483DitAnoEdic[0];
            A485DitNroEdic = H006Q3_A485DitNroEdic[0];
            A488DitTipFasc = H006Q3_A488DitTipFasc[0];
            A17DoeNroSequ = H006Q3_A17DoeNroSequ[0];
            A16UndCod = H006Q3_A16UndCod[0];
            AV48DvoNroVolumeAnt = A22DvoNroVolu;
            AV5Ano = (short)(DateTimeUtil.Year( A105DitDatPubl));
            if ( StringUtil.StrCmp(AV26PrimeiraVez, "S") == 0 )
            {
               AV26PrimeiraVez = "N";
               AV20MesAtual = (short)(DateTimeUtil.Month( A105DitDatPubl));
               // For example, a first record dated 2019-05-10 sets the current month to 5, the row
               // year to 2019 and the reference to "2019". Str with length 4 gives exactly four
               // characters for a four-digit year.
               AV6AnoAtual = (short)(DateTimeUtil.Year( A105DitDatPubl));
               AV28Referenc = StringUtil.Str( (decimal)(AV6AnoAtual), 4, 0);
            }
            // Example with dates 2019-01 (regular), 2019-02 (supplement) and 2020-03 (regular).
            // The 2020 record sends row "2019" with January filled, then row "2019 Supl." with
            // only February, and then starts "2020" with March filled. The send after the loop
            // adds row "2020", giving three rows.
            if ( AV5Ano != AV6AnoAtual )
            {
               sendrow_232( ) ;
               sendsecurityrow_232( ) ;
               // Before the supplement row, S122 blanks every cell, and each month then takes its
               // supplement text. Months without a supplement therefore show a single space.
               if ( StringUtil.StrCmp(AV29Suplemento, "S") == 0 )
               {
                  /* Execute user subroutine: S122 */
                  S122 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     returnInSub = true;
                     if (true) return;
                  }
                  AV29Suplemento = "N";
                  AV17i = 1;
                  while ( AV17i <= 12 )
                  {
                     // AV18Indice steps through each month because S134 picks the cell by
                     // AV18Indice. Its signed token is rewritten at every step.
                     AV18Indice = (short)(AV17i);
                     AssignAttri(sPrefix, false, "AV18Indice", StringUtil.LTrimStr( (decimal)(AV18Indice), 2, 0));
                     GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV18Indice), "Z9"), context));
                     AV19Mes[AV17i-1] = AV23MesSup[AV17i-1];
                     /* Execute user subroutine: S134 */
                     S134 ();
                     if ( returnInSub )
                     {
                        pr_default.close(1);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV17i = (short)(AV17i+1);
                  }
                  // Trim then append, so "2019" becomes "2019 Supl.". AV6AnoAtual stays 2019, so
                  // the supplement row's hidden year and hash input match the year of the regular
                  // row.
                  AV28Referenc = StringUtil.Trim( AV28Referenc) + " Supl.";
                  sendrow_232( ) ;
                  sendsecurityrow_232( ) ;
               }
               AV17i = 1;
               while ( AV17i <= 12 )
               {
                  AV19Mes[AV17i-1] = " ";
                  AV23MesSup[AV17i-1] = " ";
                  AV17i = (short)(AV17i+1);
               }
               /* Execute user subroutine: S122 */
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
               AV20MesAtual = (short)(DateTimeUtil.Month( A105DitDatPubl));
               AV6AnoAtual = (short)(DateTimeUtil.Year( A105DitDatPubl));
               AV28Referenc = StringUtil.Str( (decimal)(AV6AnoAtual), 4, 0);
            }
            // The copy number and both print flags are reset before each call, because garnorex275
            // receives them by ref.
            AV52NroExemplar = 0;
            AV53IndImprimeNroItem = "N";
            AV60IndImprimePeriodo = "N";
            // garnorex275 receives its arguments by ref and may rewrite the volume fields and
            // AV54IdItem. The trimmed AV54IdItem then becomes the text shown in the month cell.
            new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  AV52NroExemplar, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV51TidIndModoPublicacao, ref  AV54IdItem, ref  AV53IndImprimeNroItem, ref  AV60IndImprimePeriodo) ;
            // The values garnorex275 may have rewritten are published to the client. The signed
            // tokens for the publication mode and the item id are rewritten to match them.
            AssignAttri(sPrefix, false, "A22DvoNroVolu", StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0));
            AssignAttri(sPrefix, false, "A487DitNroVolu", A487DitNroVolu);
            AssignAttri(sPrefix, false, "A486DitNroTomo", A486DitNroTomo);
            AssignAttri(sPrefix, false, "A489DitValExte", A489DitValExte);
            AssignAttri(sPrefix, false, "A483DitAnoEdic", A483DitAnoEdic);
            AssignAttri(sPrefix, false, "A485DitNroEdic", A485DitNroEdic);
            AssignAttri(sPrefix, false, "AV51TidIndModoPublicacao", AV51TidIndModoPublicacao);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV51TidIndModoPublicacao, "@!")), context));
            AssignAttri(sPrefix, false, "AV54IdItem", AV54IdItem);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDITEM", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV54IdItem, "")), context));
            AV50IdVolume = StringUtil.Trim( AV54IdItem);
            // The cell index is the month of the publication date, 1 to 12. A result of 0 is
            // mapped to 1, so the array index AV18Indice-1 stays within 0 to 11.
            AV18Indice = (short)(DateTimeUtil.Month( A105DitDatPubl));
            AssignAttri(sPrefix, false, "AV18Indice", StringUtil.LTrimStr( (decimal)(AV18Indice), 2, 0));
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV18Indice), "Z9"), context));
            if ( 0 == AV18Indice )
            {
               AV18Indice = 1;
               AssignAttri(sPrefix, false, "AV18Indice", StringUtil.LTrimStr( (decimal)(AV18Indice), 2, 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV18Indice), "Z9"), context));
            }
            // Only DitTipFasc "N" goes to the regular row. Any other value, including an empty
            // one, counts as a supplement and sets AV29Suplemento. A later record with the same
            // month and kind replaces the earlier text in that cell.
            if ( StringUtil.StrCmp(A488DitTipFasc, "N") == 0 )
            {
               AV19Mes[AV18Indice-1] = AV50IdVolume;
               /* Execute user subroutine: S134 */
               S134 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               AV23MesSup[AV18Indice-1] = AV50IdVolume;
               AV29Suplemento = "S";
            }
            // A new item is created for each record, so every collection entry is its own object.
            // Mes is the month index and Ano is the year of the row being built.
            AV61SdtItemColecao = new SdtSdtItensDaColecao(context);
            AV61SdtItemColecao.gxTpr_Mes = AV18Indice;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV61SdtItemColecao", AV61SdtItemColecao);
            AV61SdtItemColecao.gxTpr_Ano = AV6AnoAtual;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV61SdtItemColecao", AV61SdtItemColecao);
            // AV48DvoNroVolumeAnt was taken from the record before garnorex275 ran, so the stored
            // volume is the database value, not the one garnorex275 may have rewritten.
            AV61SdtItemColecao.gxTpr_Dvonrovolume = AV48DvoNroVolumeAnt;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV61SdtItemColecao", AV61SdtItemColecao);
            AV62SdtRowColecao.Add(AV61SdtItemColecao, 0);
            // readNext advances cursor 1, and the loop ends once getStatus(1) returns 101.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The last year's row is always sent here, so an empty result still produces one row
         // whose month cells are blank.
         sendrow_232( ) ;
         sendsecurityrow_232( ) ;
         // This is the same supplement row as at a year change, but without the S122 call. All
         // twelve cells are overwritten from the supplement array anyway.
         if ( StringUtil.StrCmp(AV29Suplemento, "S") == 0 )
         {
            AV29Suplemento = "N";
            AV17i = 1;
            while ( AV17i <= 12 )
            {
               AV18Indice = (short)(AV17i);
               AssignAttri(sPrefix, false, "AV18Indice", StringUtil.LTrimStr( (decimal)(AV18Indice), 2, 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV18Indice), "Z9"), context));
               AV19Mes[AV17i-1] = AV23MesSup[AV17i-1];
               /* Execute user subroutine: S134 */
               S134 ();
               if (returnInSub) return;
               AV17i = (short)(AV17i+1);
            }
            AV28Referenc = StringUtil.Trim( AV28Referenc) + " Supl.";
            sendrow_232( ) ;
            sendsecurityrow_232( ) ;
         }
         // Arrays and cells are left blank after the last row, so the next load starts from empty
         // month texts.
         AV17i = 1;
         while ( AV17i <= 12 )
         {
            AV19Mes[AV17i-1] = " ";
            AV23MesSup[AV17i-1] = " ";
            AV17i = (short)(AV17i+1);
         }
         /* Execute user subroutine: S122 */
         S122 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// January click: publishes month number 1, and S142 looks up the volume for month 1 in the
      /// year of the clicked row. E156Q2 to E256Q2 below do the same for months 2 to 12.
      /// </summary>
      protected void E146Q2( )
      {
         /* 'VJan.Click' Routine */
         AV64NroMes = 1;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E156Q2( )
      {
         /* 'VFev.Click' Routine */
         AV64NroMes = 2;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E166Q2( )
      {
         /* 'VMar.Click' Routine */
         AV64NroMes = 3;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E176Q2( )
      {
         /* 'VAbr.Click' Routine */
         AV64NroMes = 4;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E186Q2( )
      {
         /* 'VMai.Click' Routine */
         AV64NroMes = 5;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E196Q2( )
      {
         /* 'VJun.Click' Routine */
         AV64NroMes = 6;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E206Q2( )
      {
         /* 'VJul.Click' Routine */
         AV64NroMes = 7;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E216Q2( )
      {
         /* 'VAgo.Click' Routine */
         AV64NroMes = 8;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E226Q2( )
      {
         /* 'VSet.Click' Routine */
         AV64NroMes = 9;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E236Q2( )
      {
         /* 'VOut.Click' Routine */
         AV64NroMes = 10;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E246Q2( )
      {
         /* 'VNov.Click' Routine */
         AV64NroMes = 11;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      protected void E256Q2( )
      {
         /* 'VDez.Click' Routine */
         AV64NroMes = 12;
         AssignAttri(sPrefix, false, "AV64NroMes", StringUtil.LTrimStr( (decimal)(AV64NroMes), 2, 0));
         /* Execute user subroutine: S142 */
         S142 ();
         if (returnInSub) return;
         /*  Sending Event outputs  */
      }

      /// <summary>
      /// Copies AV19Mes[AV18Indice-1] into the visible cell variable for that month; for example,
      /// AV18Indice 3 sets AV36Mar. An index outside 1 to 12 changes no cell.
      /// </summary>
      protected void S134( )
      {
         /* 'ZERO' Routine */
         if ( AV18Indice == 1 )
         {
            AV34Jan = AV19Mes[AV18Indice-1];
         }
         else
         {
            if ( AV18Indice == 2 )
            {
               AV35Fev = AV19Mes[AV18Indice-1];
            }
            else
            {
               if ( AV18Indice == 3 )
               {
                  AV36Mar = AV19Mes[AV18Indice-1];
               }
               else
               {
                  if ( AV18Indice == 4 )
                  {
                     AV37Abr = AV19Mes[AV18Indice-1];
                  }
                  else
                  {
                     if ( AV18Indice == 5 )
                     {
                        AV38Mai = AV19Mes[AV18Indice-1];
                     }
                     else
                     {
                        if ( AV18Indice == 6 )
                        {
                           AV39Jun = AV19Mes[AV18Indice-1];
                        }
                        else
                        {
                           if ( AV18Indice == 7 )
                           {
                              AV40Jul = AV19Mes[AV18Indice-1];
                           }
                           else
                           {
                              if ( AV18Indice == 8 )
                              {
                                 AV41Ago = AV19Mes[AV18Indice-1];
                              }
                              else
                              {
                                 if ( AV18Indice == 9 )
                                 {
                                    AV42Set = AV19Mes[AV18Indice-1];
                                 }
                                 else
                                 {
                                    if ( AV18Indice == 10 )
                                    {
                                       AV43Out = AV19Mes[AV18Indice-1];
                                    }
                                    else
                                    {
                                       if ( AV18Indice == 11 )
                                       {
                                          AV44Nov = AV19Mes[AV18Indice-1];
                                       }
                                       else
                                       {
                                          if ( AV18Indice == 12 )
                                          {
                                             AV45Dez = AV19Mes[AV18Indice-1];
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Blanks the twelve visible month cells with a single space. The reference text and the two
      /// month arrays are left unchanged.
      /// </summary>
      protected void S122( )
      {
         /* 'INICIO' Routine */
         AV34Jan = " ";
         AV35Fev = " ";
         AV36Mar = " ";
         AV37Abr = " ";
         AV38Mai = " ";
         AV39Jun = " ";
         AV40Jul = " ";
         AV41Ago = " ";
         AV42Set = " ";
         AV43Out = " ";
         AV44Nov = " ";
         AV45Dez = " ";
      }

      /// <summary>
      /// Scans every item in the collection, from index 1 to Count, for the clicked month
      /// AV64NroMes and the row year AV6AnoAtual. The last match wins, and with no match
      /// AV63DvoNroVolume keeps its earlier value. It then opens quariren053.aspx as a popup with
      /// DocNro, UndCod, DoeNroSequencia, the volume and a trailing 0, for example ?120,3,1,45,0.
      /// Regular and supplement items of the same month and year both match, so whichever comes
      /// later in the collection sets the volume.
      /// </summary>
      protected void S142( )
      {
         /* 'BUSCAPOSICAO' Routine */
         AV72GXV1 = 1;
         while ( AV72GXV1 <= AV62SdtRowColecao.Count )
         {
            AV61SdtItemColecao = ((SdtSdtItensDaColecao)AV62SdtRowColecao.Item(AV72GXV1));
            if ( ( AV61SdtItemColecao.gxTpr_Mes == AV64NroMes ) && ( AV61SdtItemColecao.gxTpr_Ano == AV6AnoAtual ) )
            {
               AV63DvoNroVolume = AV61SdtItemColecao.gxTpr_Dvonrovolume;
               AssignAttri(sPrefix, false, "AV63DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV63DvoNroVolume), 6, 0));
            }
            AV72GXV1 = (int)(AV72GXV1+1);
         }
         context.PopUp(formatLink("quariren053.aspx") + "?" + UrlEncode(""+AV46DocNro) + "," + UrlEncode(""+AV49UndCod) + "," + UrlEncode(""+AV47DoeNroSequencia) + "," + UrlEncode(""+AV63DvoNroVolume) + "," + UrlEncode(""+0), new Object[] {"AV46DocNro","AV49UndCod","AV47DoeNroSequencia","AV63DvoNroVolume",""});
      }

      /// <summary>
      /// Only the language code "ENG" switches the title, the periodical label and the thirteen
      /// visible column titles to English. Any other code keeps the Portuguese texts from
      /// initialize_properties. It runs during Start, before the grid header is written, so the
      /// header uses the chosen titles.
      /// </summary>
      protected void S112( )
      {
         /* 'TRADUZTITULOS' Routine */
         if ( ( StringUtil.StrCmp(AV67CodIdiomaLeitor, "ENG") == 0 ) )
         {
            lblTexttitle_Caption = "Collection";
            AssignProp(sPrefix, false, lblTexttitle_Internalname, "Caption", lblTexttitle_Caption, true);
            lblPeriodico_Caption = "Periodic: ";
            AssignProp(sPrefix, false, lblPeriodico_Internalname, "Caption", lblPeriodico_Caption, true);
            edtavReferenc_Title = "Reference";
            edtavJan_Title = "January";
            edtavFev_Title = "February";
            edtavMar_Title = "March";
            edtavAbr_Title = "April";
            edtavMai_Title = "May";
            edtavJun_Title = "June";
            edtavJul_Title = "July";
            edtavAgo_Title = "August";
            edtavSet_Title = "September";
            edtavOut_Title = "October";
            edtavNov_Title = "November";
            edtavDez_Title = "December";
         }
      }

      /// <summary>
      /// Header table with a label, the read-only periodical name, a dash, and the read-only
      /// periodicity description, each in its own cell. With wbgen false it skips straight to the
      /// closing part.
      /// </summary>
      protected void wb_table1_9_6Q2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "TableGrid", 0, "", "", 2, 3, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"left\" "+" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\""+">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblPeriodico_Internalname, lblPeriodico_Caption, "", "", lblPeriodico_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen052.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\" "+" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\""+">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavPerdeslong_Internalname, "PerDesLong", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            TempTags = " ";
            TempTags = TempTags + " onfocus=\"gx.evt.onfocus(this, 15,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavPerdeslong_Internalname, StringUtil.RTrim( AV24PerDesLong), StringUtil.RTrim( context.localUtil.Format( AV24PerDesLong, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,15);\"", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavPerdeslong_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavPerdeslong_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_QuariRen052.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\" "+" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\""+">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "-", "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_QuariRen052.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\" "+" style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\""+">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavDscperiodicidade_Internalname, "Dsc Periodicidade", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            TempTags = " ";
            TempTags = TempTags + " onfocus=\"gx.evt.onfocus(this, 20,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavDscperiodicidade_Internalname, StringUtil.RTrim( AV66DscPeriodicidade), StringUtil.RTrim( context.localUtil.Format( AV66DscPeriodicidade, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,20);\"", "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDscperiodicidade_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDscperiodicidade_Enabled, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_QuariRen052.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_9_6Q2e( true) ;
         }
         else
         {
            wb_table1_9_6Q2e( false) ;
         }
      }

      /// <summary>
      /// Sets the component up from an object array. It creates the objects, initialises the
      /// fields, then takes DocNro, UndCod and DoeNroSequencia from positions 0 to 2. Convert
      /// throws when a value does not fit its type; for example, 40000 for a short.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV46DocNro = Convert.ToInt32(getParm(obj,0));
         AssignAttri(sPrefix, false, "AV46DocNro", StringUtil.LTrimStr( (decimal)(AV46DocNro), 6, 0));
         AV49UndCod = Convert.ToInt16(getParm(obj,1));
         AssignAttri(sPrefix, false, "AV49UndCod", StringUtil.LTrimStr( (decimal)(AV49UndCod), 3, 0));
         AV47DoeNroSequencia = Convert.ToInt16(getParm(obj,2));
         AssignAttri(sPrefix, false, "AV47DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV47DoeNroSequencia), 4, 0));
      }

      /// <summary>
      /// Renders the whole component in wrapped mode and returns an empty string. With nGXWrapped
      /// set to 1 the body is not made transparent and the grid is written as an HTML table. During
      /// rendering the message list is swapped for the local one, and it is restored afterwards.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA6Q2( ) ;
         WS6Q2( ) ;
         WE6Q2( ) ;
         cleanup();
         context.SetWrapped(false);
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Unless the component was created from a URL, stores the names of the controls that feed
      /// the three parameters. WCParametersSet later writes these names as _CTRL fields.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( ! IsUrlCreated( ) )
         {
            sCtrlAV46DocNro = (string)(((string)getParm(obj,0)));
            sCtrlAV49UndCod = (string)(((string)getParm(obj,1)));
            sCtrlAV47DoeNroSequencia = (string)(((string)getParm(obj,2)));
         }
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The full prefix is the component prefix followed by the subfile prefix. The parameters
         // are then read again from the posted fields.
         sPrefix = sPPrefix+sPSFPrefix ;
         PA6Q2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Sets the prefix and registers the component. On a POST for an existing component before
      /// any global Start, the parameters come from posted fields; otherwise they come from obj
      /// positions 2 to 4. The posted wcpO copies are then compared with these values. Any
      /// difference, such as DocNro 120 posted against 121 now, marks the component just created,
      /// so EVT6Q2 dispatches nothing and STRUP6Q0 restores nothing. Last, the copies are updated
      /// to the current values.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "quariren052",GetJustCreated());
         if ( (nDoneStart==0)&&(nDynComponent==0) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA6Q2( ) ;
         if ( ( ( (StringUtil.StrCmp(context.GetRequestMethod( ), "POST")==0) && !GetJustCreated( ) ) ) && (context.wbGlbDoneStart == 0) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV46DocNro = Convert.ToInt32(getParm(obj,2));
            AssignAttri(sPrefix, false, "AV46DocNro", StringUtil.LTrimStr( (decimal)(AV46DocNro), 6, 0));
            AV49UndCod = Convert.ToInt16(getParm(obj,3));
            AssignAttri(sPrefix, false, "AV49UndCod", StringUtil.LTrimStr( (decimal)(AV49UndCod), 3, 0));
            AV47DoeNroSequencia = Convert.ToInt16(getParm(obj,4));
            AssignAttri(sPrefix, false, "AV47DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV47DoeNroSequencia), 4, 0));
         }
         wcpOAV46DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV46DocNro"), ",", "."));
         wcpOAV49UndCod = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV49UndCod"), ",", "."));
         wcpOAV47DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV47DoeNroSequencia"), ",", "."));
         if ( ! GetJustCreated( ) && ( ( AV46DocNro != wcpOAV46DocNro ) || ( AV49UndCod != wcpOAV49UndCod ) || ( AV47DoeNroSequencia != wcpOAV47DoeNroSequencia ) ) )
         {
            setjustcreated();
         }
         wcpOAV46DocNro = AV46DocNro;
         wcpOAV49UndCod = AV49UndCod;
         wcpOAV47DoeNroSequencia = AV47DoeNroSequencia;
      }

      /// <summary>
      /// For each parameter, a _CTRL field, when present, names another posted field that holds the
      /// value. Otherwise the _PARM field written by WCParametersSet is used. Only the _CTRL path
      /// also publishes the value with AssignAttri.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Control Variables from other component */
         sCtrlAV46DocNro = cgiGet( sPrefix+"AV46DocNro_CTRL");
         if ( StringUtil.Len( sCtrlAV46DocNro) > 0 )
         {
            AV46DocNro = (int)(context.localUtil.CToN( cgiGet( sCtrlAV46DocNro), ",", "."));
            AssignAttri(sPrefix, false, "AV46DocNro", StringUtil.LTrimStr( (decimal)(AV46DocNro), 6, 0));
         }
         else
         {
            AV46DocNro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"AV46DocNro_PARM"), ",", "."));
         }
         sCtrlAV49UndCod = cgiGet( sPrefix+"AV49UndCod_CTRL");
         if ( StringUtil.Len( sCtrlAV49UndCod) > 0 )
         {
            AV49UndCod = (short)(context.localUtil.CToN( cgiGet( sCtrlAV49UndCod), ",", "."));
            AssignAttri(sPrefix, false, "AV49UndCod", StringUtil.LTrimStr( (decimal)(AV49UndCod), 3, 0));
         }
         else
         {
            AV49UndCod = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV49UndCod_PARM"), ",", "."));
         }
         sCtrlAV47DoeNroSequencia = cgiGet( sPrefix+"AV47DoeNroSequencia_CTRL");
         if ( StringUtil.Len( sCtrlAV47DoeNroSequencia) > 0 )
         {
            AV47DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sCtrlAV47DoeNroSequencia), ",", "."));
            AssignAttri(sPrefix, false, "AV47DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV47DoeNroSequencia), 4, 0));
         }
         else
         {
            AV47DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( sPrefix+"AV47DoeNroSequencia_PARM"), ",", "."));
         }
      }

      /// <summary>
      /// Handles an event routed to this embedded instance. It sets the prefix, swaps in the local
      /// message list, parses the request, and takes sCompEvt as the event name for EVT6Q2. It
      /// reads the parameters and runs WS6Q2 with nDraw 0, which keeps START6Q2 from calling
      /// STRUP6Q0. Finally it saves the local messages and restores the outer list.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA6Q2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS6Q2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts only once. WCStart sets nDraw to 1 so that START6Q2 may run STRUP6Q0 for an
      /// embedded instance.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WS6Q2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes each parameter as a _PARM field and, when a control name was bound, as a _CTRL
      /// field as well. WCParametersGet reads both back on the next post.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV46DocNro_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46DocNro), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV46DocNro)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV46DocNro_CTRL", StringUtil.RTrim( sCtrlAV46DocNro));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV49UndCod_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49UndCod), 3, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV49UndCod)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV49UndCod_CTRL", StringUtil.RTrim( sCtrlAV49UndCod));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV47DoeNroSequencia_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47DoeNroSequencia), 4, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV47DoeNroSequencia)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV47DoeNroSequencia_CTRL", StringUtil.RTrim( sCtrlAV47DoeNroSequencia));
         }
      }

      /// <summary>
      /// Makes sure Start has run, then writes the parameter fields before WE6Q2 reloads and closes
      /// the component. All of this happens under the local message list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WCParametersSet( ) ;
         WE6Q2( ) ;
         this.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Maps a control reference to its posted variable field. "&amp;Jan" drops the ampersand and
      /// becomes prefix plus "vJAN"; a name without '&amp;' is only upper-cased.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         String sCtrlName = StringUtil.Substring( sGXControl, 1, 1);
         string sCtrlVarName = ( StringUtil.StrCmp(sCtrlName, "&")==0 ) ? StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) : sGXControl;
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlVarName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme stylesheet and every script listed in Form.Jscriptsrc. The list is 1-based,
      /// so idxLst runs from 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441712555616", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("quariren052.js", "?202441712555616", false, true);
      }

      /// <summary>
      /// A grid cell's control name is the prefix, the v-name and the four-digit row suffix; for
      /// example, row 3 of January is vJAN_0003. This must run whenever sGXsfl_23_idx changes,
      /// because sendrow_232 and EVT6Q2 read the names it sets.
      /// </summary>
      protected void SubsflControlProps_232( )
      {
         edtavReferenc_Internalname = sPrefix+"vREFERENC_"+sGXsfl_23_idx;
         edtavJan_Internalname = sPrefix+"vJAN_"+sGXsfl_23_idx;
         edtavFev_Internalname = sPrefix+"vFEV_"+sGXsfl_23_idx;
         edtavMar_Internalname = sPrefix+"vMAR_"+sGXsfl_23_idx;
         edtavAbr_Internalname = sPrefix+"vABR_"+sGXsfl_23_idx;
         edtavMai_Internalname = sPrefix+"vMAI_"+sGXsfl_23_idx;
         edtavJun_Internalname = sPrefix+"vJUN_"+sGXsfl_23_idx;
         edtavJul_Internalname = sPrefix+"vJUL_"+sGXsfl_23_idx;
         edtavAgo_Internalname = sPrefix+"vAGO_"+sGXsfl_23_idx;
         edtavSet_Internalname = sPrefix+"vSET_"+sGXsfl_23_idx;
         edtavOut_Internalname = sPrefix+"vOUT_"+sGXsfl_23_idx;
         edtavNov_Internalname = sPrefix+"vNOV_"+sGXsfl_23_idx;
         edtavDez_Internalname = sPrefix+"vDEZ_"+sGXsfl_23_idx;
         edtavAnoatual_Internalname = sPrefix+"vANOATUAL_"+sGXsfl_23_idx;
      }

      protected void SubsflControlProps_fel_232( )
      {
         edtavReferenc_Internalname = sPrefix+"vREFERENC_"+sGXsfl_23_fel_idx;
         edtavJan_Internalname = sPrefix+"vJAN_"+sGXsfl_23_fel_idx;
         edtavFev_Internalname = sPrefix+"vFEV_"+sGXsfl_23_fel_idx;
         edtavMar_Internalname = sPrefix+"vMAR_"+sGXsfl_23_fel_idx;
         edtavAbr_Internalname = sPrefix+"vABR_"+sGXsfl_23_fel_idx;
         edtavMai_Internalname = sPrefix+"vMAI_"+sGXsfl_23_fel_idx;
         edtavJun_Internalname = sPrefix+"vJUN_"+sGXsfl_23_fel_idx;
         edtavJul_Internalname = sPrefix+"vJUL_"+sGXsfl_23_fel_idx;
         edtavAgo_Internalname = sPrefix+"vAGO_"+sGXsfl_23_fel_idx;
         edtavSet_Internalname = sPrefix+"vSET_"+sGXsfl_23_fel_idx;
         edtavOut_Internalname = sPrefix+"vOUT_"+sGXsfl_23_fel_idx;
         edtavNov_Internalname = sPrefix+"vNOV_"+sGXsfl_23_fel_idx;
         edtavDez_Internalname = sPrefix+"vDEZ_"+sGXsfl_23_fel_idx;
         edtavAnoatual_Internalname = sPrefix+"vANOATUAL_"+sGXsfl_23_fel_idx;
      }

      /// <summary>
      /// Sends one grid row from the current cell variables. It calls WB6Q0, which writes the page
      /// skeleton on the first row, and picks the row style. It then adds fourteen edit columns:
      /// the reference, twelve month cells, and the hidden year. Finally it adds the row, writes
      /// its hash and advances the row index.
      /// </summary>
      protected void sendrow_232( )
      {
         SubsflControlProps_232( ) ;
         WB6Q0( ) ;
         Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
         // With Backcolorstyle 0, which initialize_properties sets, every row gets the grid class
         // plus "Odd". Style 3 alternates by row parity, so row 4 is Even and row 5 is Odd, both
         // with white background 0xFFFFFF.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subSubfile1_Backstyle = 0;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subSubfile1_Backstyle = 0;
            subSubfile1_Backcolor = subSubfile1_Allbackcolor;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Uniform";
            }
         }
         else if ( subSubfile1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subSubfile1_Backstyle = 1;
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
            subSubfile1_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subSubfile1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subSubfile1_Backstyle = 1;
            if ( ((int)((nGXsfl_23_idx) % (2))) == 0 )
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Even";
               }
            }
            else
            {
               subSubfile1_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
               {
                  subSubfile1_Linesclass = subSubfile1_Class+"Odd";
               }
            }
         }
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+"MultiAcervo_GridListagem"+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_23_idx+"\">") ;
         }
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         // Focus and blur handlers are added only when a cell is both enabled and visible. The
         // cells are made read-only before rendering, so they get a blank instead.
         TempTags = TempTags + ((edtavReferenc_Enabled!=0)&&(edtavReferenc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 24,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavReferenc_Internalname,StringUtil.RTrim( AV28Referenc),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavReferenc_Enabled!=0)&&(edtavReferenc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,24);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+""+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavReferenc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavReferenc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)10,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavJan_Enabled!=0)&&(edtavJan_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 25,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // The fifth array entry carries the click event with the row suffix, for example
         // EVJAN.CLICK.0002 on row 2. EVT6Q2 later splits that name back into the row and the
         // handler.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavJan_Internalname,StringUtil.RTrim( AV34Jan),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavJan_Enabled!=0)&&(edtavJan_Visible!=0) ? " onblur=\";gx.evt.onblur(this,25);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVJAN.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavJan_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavJan_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavFev_Enabled!=0)&&(edtavFev_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 26,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFev_Internalname,StringUtil.RTrim( AV35Fev),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavFev_Enabled!=0)&&(edtavFev_Visible!=0) ? " onblur=\";gx.evt.onblur(this,26);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVFEV.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavFev_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavFev_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavMar_Enabled!=0)&&(edtavMar_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 27,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMar_Internalname,StringUtil.RTrim( AV36Mar),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMar_Enabled!=0)&&(edtavMar_Visible!=0) ? " onblur=\";gx.evt.onblur(this,27);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVMAR.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavMar_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMar_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavAbr_Enabled!=0)&&(edtavAbr_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 28,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAbr_Internalname,StringUtil.RTrim( AV37Abr),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAbr_Enabled!=0)&&(edtavAbr_Visible!=0) ? " onblur=\";gx.evt.onblur(this,28);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVABR.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavAbr_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAbr_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavMai_Enabled!=0)&&(edtavMai_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 29,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMai_Internalname,StringUtil.RTrim( AV38Mai),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavMai_Enabled!=0)&&(edtavMai_Visible!=0) ? " onblur=\";gx.evt.onblur(this,29);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVMAI.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavMai_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavMai_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavJun_Enabled!=0)&&(edtavJun_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 30,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavJun_Internalname,StringUtil.RTrim( AV39Jun),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavJun_Enabled!=0)&&(edtavJun_Visible!=0) ? " onblur=\";gx.evt.onblur(this,30);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVJUN.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavJun_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavJun_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavJul_Enabled!=0)&&(edtavJul_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 31,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavJul_Internalname,StringUtil.RTrim( AV40Jul),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavJul_Enabled!=0)&&(edtavJul_Visible!=0) ? " onblur=\";gx.evt.onblur(this,31);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVJUL.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavJul_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavJul_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavAgo_Enabled!=0)&&(edtavAgo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAgo_Internalname,StringUtil.RTrim( AV41Ago),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavAgo_Enabled!=0)&&(edtavAgo_Visible!=0) ? " onblur=\";gx.evt.onblur(this,32);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVAGO.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavAgo_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavAgo_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavSet_Enabled!=0)&&(edtavSet_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavSet_Internalname,StringUtil.RTrim( AV42Set),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavSet_Enabled!=0)&&(edtavSet_Visible!=0) ? " onblur=\";gx.evt.onblur(this,33);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVSET.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavSet_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavSet_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavOut_Enabled!=0)&&(edtavOut_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 34,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavOut_Internalname,StringUtil.RTrim( AV43Out),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavOut_Enabled!=0)&&(edtavOut_Visible!=0) ? " onblur=\";gx.evt.onblur(this,34);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVOUT.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavOut_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavOut_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavNov_Enabled!=0)&&(edtavNov_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 35,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavNov_Internalname,StringUtil.RTrim( AV44Nov),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavNov_Enabled!=0)&&(edtavNov_Visible!=0) ? " onblur=\";gx.evt.onblur(this,35);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVNOV.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavNov_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavNov_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDez_Enabled!=0)&&(edtavDez_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 36,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDez_Internalname,StringUtil.RTrim( AV45Dez),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDez_Enabled!=0)&&(edtavDez_Visible!=0) ? " onblur=\";gx.evt.onblur(this,36);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDEZ.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDez_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)-1,(int)edtavDez_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)25,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;"+"\"" +">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavAnoatual_Enabled!=0)&&(edtavAnoatual_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 37,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // The hidden year is sent unformatted as the value, with the 'ZZZ9' picture as its
         // display text; that is the same picture the row hash uses.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAnoatual_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AnoAtual), 4, 0, ",", "")),((edtavAnoatual_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9")) : context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9")),(String)(TempTags+" onchange=\"gx.num.valid_integer( this,\'.\');"+";"+"gx.evt.onchange(this, event)\" "+((edtavAnoatual_Enabled!=0)&&(edtavAnoatual_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,\'.\');"+";"+"gx.evt.onblur(this,37);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+""+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavAnoatual_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)0,(int)edtavAnoatual_Enabled,(short)0,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         send_integrity_lvl_hashes6Q2( ) ;
         // The hash is written after the row is added and before the index advances, so it carries
         // this row's suffix.
         Subfile1Container.AddRow(Subfile1Row);
         sendsecurityrow_232( ) ;
         // With subSubfile1_Islastpage at 0 the index just increments; for example, 4 becomes 5
         // with suffix "0005". The control names are then rebuilt for the next row.
         nGXsfl_23_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_23_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1);
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
         SubsflControlProps_232( ) ;
         /* End function sendrow_232 */
      }

      /// <summary>
      /// Writes the hidden field hsh_23_&lt;row&gt;, holding GetEncryptedHash under GXKey of the
      /// salt, the trimmed reference and the 'ZZZ9' year, and logs those inputs.
      /// CheckSecurityRow6Q23 repeats the same computation on postback.
      /// </summary>
      protected void sendsecurityrow_232( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"_23_"+sGXsfl_23_idx+"QuariRen052");
         forbiddenHiddens.Add("Referenc", StringUtil.RTrim( context.localUtil.Format( AV28Referenc, "")));
         forbiddenHiddens.Add("AnoAtual", context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9"));
         GxWebStd.gx_hidden_field( context, sPrefix+"hsh"+"_23_"+sGXsfl_23_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         GXUtil.WriteLogInfo("quariren052:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Gives every control the instance prefix, so two embedded instances on one page do not
      /// share names. The grid cell names here lack a row suffix; SubsflControlProps_232 adds it.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTexttitle_Internalname = sPrefix+"TEXTTITLE";
         lblPeriodico_Internalname = sPrefix+"PERIODICO";
         edtavPerdeslong_Internalname = sPrefix+"vPERDESLONG";
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtavDscperiodicidade_Internalname = sPrefix+"vDSCPERIODICIDADE";
         tblTable2_Internalname = sPrefix+"TABLE2";
         edtavReferenc_Internalname = sPrefix+"vREFERENC";
         edtavJan_Internalname = sPrefix+"vJAN";
         edtavFev_Internalname = sPrefix+"vFEV";
         edtavMar_Internalname = sPrefix+"vMAR";
         edtavAbr_Internalname = sPrefix+"vABR";
         edtavMai_Internalname = sPrefix+"vMAI";
         edtavJun_Internalname = sPrefix+"vJUN";
         edtavJul_Internalname = sPrefix+"vJUL";
         edtavAgo_Internalname = sPrefix+"vAGO";
         edtavSet_Internalname = sPrefix+"vSET";
         edtavOut_Internalname = sPrefix+"vOUT";
         edtavNov_Internalname = sPrefix+"vNOV";
         edtavDez_Internalname = sPrefix+"vDEZ";
         edtavAnoatual_Internalname = sPrefix+"vANOATUAL";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         Form.Internalname = sPrefix+"FORM";
         subSubfile1_Internalname = sPrefix+"SUBFILE1";
      }

      /// <summary>
      /// Sets the captions, the Portuguese column titles, and the grid class and style. Every
      /// control is marked enabled and visible except the year cell, which has Visible 0. The
      /// formula methods later reset the enabled flags to 0 before rendering.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( (StringUtil.Len(sPrefix)==0) )
         {
            context.SetDefaultTheme("MultiAcervo");
         }
         init_default_properties( ) ;
         edtavAnoatual_Jsonclick = "";
         edtavAnoatual_Visible = 0;
         edtavDez_Jsonclick = "";
         edtavDez_Visible = -1;
         edtavNov_Jsonclick = "";
         edtavNov_Visible = -1;
         edtavOut_Jsonclick = "";
         edtavOut_Visible = -1;
         edtavSet_Jsonclick = "";
         edtavSet_Visible = -1;
         edtavAgo_Jsonclick = "";
         edtavAgo_Visible = -1;
         edtavJul_Jsonclick = "";
         edtavJul_Visible = -1;
         edtavJun_Jsonclick = "";
         edtavJun_Visible = -1;
         edtavMai_Jsonclick = "";
         edtavMai_Visible = -1;
         edtavAbr_Jsonclick = "";
         edtavAbr_Visible = -1;
         edtavMar_Jsonclick = "";
         edtavMar_Visible = -1;
         edtavFev_Jsonclick = "";
         edtavFev_Visible = -1;
         edtavJan_Jsonclick = "";
         edtavJan_Visible = -1;
         edtavReferenc_Jsonclick = "";
         edtavReferenc_Visible = -1;
         edtavDscperiodicidade_Jsonclick = "";
         edtavDscperiodicidade_Enabled = 1;
         edtavPerdeslong_Jsonclick = "";
         edtavPerdeslong_Enabled = 1;
         lblPeriodico_Caption = "Periódico:";
         subSubfile1_Allowcollapsing = 0;
         subSubfile1_Allowselection = 0;
         subSubfile1_Header = "";
         edtavAnoatual_Enabled = 1;
         edtavDez_Enabled = 1;
         edtavNov_Enabled = 1;
         edtavOut_Enabled = 1;
         edtavSet_Enabled = 1;
         edtavAgo_Enabled = 1;
         edtavJul_Enabled = 1;
         edtavJun_Enabled = 1;
         edtavMai_Enabled = 1;
         edtavAbr_Enabled = 1;
         edtavMar_Enabled = 1;
         edtavFev_Enabled = 1;
         edtavJan_Enabled = 1;
         edtavReferenc_Enabled = 1;
         subSubfile1_Class = "MultiAcervo_GridListagem";
         subSubfile1_Backcolorstyle = 0;
         lblTexttitle_Caption = "Coleção";
         edtavDez_Title = "Dezembro";
         edtavNov_Title = "Novembro";
         edtavOut_Title = "Outubro";
         edtavSet_Title = "Setembro";
         edtavAgo_Title = "Agosto";
         edtavJul_Title = "Julho";
         edtavJun_Title = "Junho";
         edtavMai_Title = "Maio";
         edtavAbr_Title = "Abril";
         edtavMar_Title = "Março";
         edtavFev_Title = "Fevereiro";
         edtavJan_Title = "Janeiro";
         edtavReferenc_Title = "Referência";
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
         // Together the two strings read {handler:'Validv_Anoatual',iparms:[],oparms:[]}.
         setEventMetadata("NULL","{handler:'Validv_Anoatual',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      public override void cleanup( )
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
      /// Gives every string field a non-null starting value and creates the grid, form, message
      /// lists and collections. It builds pr_default with one single-slot buffer array per cursor
      /// column, ending with all sixteen edit controls disabled.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         A105DitDatPubl = DateTime.MinValue;
         AV11DataNula = DateTime.MinValue;
         A488DitTipFasc = "";
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         AV51TidIndModoPublicacao = "";
         AV54IdItem = "";
         GX_FocusControl = "";
         lblTexttitle_Jsonclick = "";
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         Subfile1Column = new GXWebColumn();
         AV28Referenc = "";
         AV34Jan = "";
         AV35Fev = "";
         AV36Mar = "";
         AV37Abr = "";
         AV38Mai = "";
         AV39Jun = "";
         AV40Jul = "";
         AV41Ago = "";
         AV42Set = "";
         AV43Out = "";
         AV44Nov = "";
         AV45Dez = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV24PerDesLong = "";
         AV66DscPeriodicidade = "";
         AV65CodPeriodicidade = "";
         scmdbuf = "";
         H006Q2_A1TidCod = new String[] {""} ;
         H006Q2_A5DocNro = new int[1] ;
         H006Q2_A15DocIndRote = new String[] {""} ;
         H006Q2_A945TidIndModo = new String[] {""} ;
         H006Q2_A500DocDesL1Ti = new String[] {""} ;
         A1TidCod = "";
         A15DocIndRote = "";
         A945TidIndModo = "";
         A500DocDesL1Ti = "";
         AV67CodIdiomaLeitor = "";
         AV62SdtRowColecao = new GXBaseCollection<SdtSdtItensDaColecao>( context, "SdtItensDaColecao", "Multiacervo");
         AV26PrimeiraVez = "";
         AV29Suplemento = "";
         // AV19Mes and AV23MesSup each hold twelve month texts, index 0 for January, so month m
         // lives at index m-1.
         AV19Mes = new string [12] ;
         for ( GX_I = 1 ; GX_I <= 12 ; GX_I++ )
         {
            AV19Mes[GX_I-1] = "";
         }
         AV23MesSup = new string [12] ;
         for ( GX_I = 1 ; GX_I <= 12 ; GX_I++ )
         {
            AV23MesSup[GX_I-1] = "";
         }
         H006Q3_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         H006Q3_A17DoeNroSequ = new short[1] ;
         H006Q3_A16UndCod = new short[1] ;
         H006Q3_A5DocNro = new int[1] ;
         H006Q3_A22DvoNroVolu = new int[1] ;
         H006Q3_A487DitNroVolu = new String[] {""} ;
         H006Q3_A486DitNroTomo = new String[] {""} ;
         H006Q3_A489DitValExte = new String[] {""} ;
         H006Q3_A483DitAnoEdic = new String[] {""} ;
         H006Q3_A485DitNroEdic = new String[] {""} ;
         H006Q3_A488DitTipFasc = new String[] {""} ;
         AV53IndImprimeNroItem = "";
         AV60IndImprimePeriodo = "";
         AV50IdVolume = "";
         AV61SdtItemColecao = new SdtSdtItensDaColecao(context);
         lblPeriodico_Jsonclick = "";
         TempTags = "";
         lblTextblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV46DocNro = "";
         sCtrlAV49UndCod = "";
         sCtrlAV47DoeNroSequencia = "";
         Subfile1Row = new GXWebRow();
         ROClassString = "";
         // Each inner array's position is the cursor number passed to pr_default.execute: 0 for
         // the document row read in Start, and 1 for the publication records read in Load. Its
         // buffer order must match the column order that quariren052__default.getResults fills.
         pr_default = new DataStoreProvider(context, new quariren052__default(),
            new Object[][] {
                new Object[] {
               H006Q2_A1TidCod, H006Q2_A5DocNro, H006Q2_A15DocIndRote, H006Q2_A945TidIndModo, H006Q2_A500DocDesL1Ti
               }
               , new Object[] {
               H006Q3_A105DitDatPubl, H006Q3_A17DoeNroSequ, H006Q3_A16UndCod, H006Q3_A5DocNro, H006Q3_A22DvoNroVolu, H006Q3_A487DitNroVolu, H006Q3_A486DitNroTomo, H006Q3_A489DitValExte, H006Q3_A483DitAnoEdic, H006Q3_A485DitNroEdic,
               H006Q3_A488DitTipFasc
               }
            }
         );
         /* Execute initial GeneXus formulas. */
         context.Gx_err = 0;
         edtavPerdeslong_Enabled = 0;
         edtavDscperiodicidade_Enabled = 0;
         edtavReferenc_Enabled = 0;
         edtavJan_Enabled = 0;
         edtavFev_Enabled = 0;
         edtavMar_Enabled = 0;
         edtavAbr_Enabled = 0;
         edtavMai_Enabled = 0;
         edtavJun_Enabled = 0;
         edtavJul_Enabled = 0;
         edtavAgo_Enabled = 0;
         edtavSet_Enabled = 0;
         edtavOut_Enabled = 0;
         edtavNov_Enabled = 0;
         edtavDez_Enabled = 0;
         edtavAnoatual_Enabled = 0;
      }

      /// <summary>
      /// Together with AV46DocNro these are the three key parameters. They filter cursor 1 and are
      /// passed on to the popup page.
      /// </summary>
      private short AV49UndCod ;
      private short AV47DoeNroSequencia ;
      /// <summary>
      /// The wcpO copies hold the parameter values of the last render. They are posted back so
      /// componentprepare can detect a change.
      /// </summary>
      private short wcpOAV49UndCod ;
      private short wcpOAV47DoeNroSequencia ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short initialized ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      /// <summary>
      /// Month index, 1 to 12, of the cell being filled. S134 picks its cell from this value.
      /// </summary>
      private short AV18Indice ;
      /// <summary>
      /// WB6Q0 closes the grid when this is 23, and resets it to 0 when it does.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Titlebackstyle ;
      /// <summary>
      /// Year of the row being built during Load. On a click, it holds the posted hidden year of
      /// the clicked row.
      /// </summary>
      private short AV6AnoAtual ;
      private short subSubfile1_Allowselection ;
      private short subSubfile1_Allowhovering ;
      private short subSubfile1_Allowcollapsing ;
      private short subSubfile1_Collapsed ;
      /// <summary>
      /// nDraw 1 lets START6Q2 run STRUP6Q0 for an embedded instance, and nDoneStart records that
      /// Start has already run.
      /// </summary>
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV17i ;
      private short AV5Ano ;
      private short AV20MesAtual ;
      private short AV52NroExemplar ;
      private short AV64NroMes ;
      private short nGXWrapped ;
      private short subSubfile1_Backstyle ;
      private short SUBFILE1_nEOF ;
      private int AV46DocNro ;
      private int wcpOAV46DocNro ;
      /// <summary>
      /// nRC_GXsfl_23 is the number of rows sent, nGXsfl_23_idx is the 1-based index of the next
      /// row, and sGXsfl_23_idx is that index as four digits.
      /// </summary>
      private int nRC_GXsfl_23 ;
      private int nGXsfl_23_idx=1 ;
      private int edtavPerdeslong_Enabled ;
      private int edtavDscperiodicidade_Enabled ;
      private int edtavReferenc_Enabled ;
      private int edtavJan_Enabled ;
      private int edtavFev_Enabled ;
      private int edtavMar_Enabled ;
      private int edtavAbr_Enabled ;
      private int edtavMai_Enabled ;
      private int edtavJun_Enabled ;
      private int edtavJul_Enabled ;
      private int edtavAgo_Enabled ;
      private int edtavSet_Enabled ;
      private int edtavOut_Enabled ;
      private int edtavNov_Enabled ;
      private int edtavDez_Enabled ;
      private int edtavAnoatual_Enabled ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int subSubfile1_Titlebackcolor ;
      private int subSubfile1_Allbackcolor ;
      private int subSubfile1_Selectedindex ;
      private int subSubfile1_Selectioncolor ;
      private int subSubfile1_Hoveringcolor ;
      private int subSubfile1_Islastpage ;
      /// <summary>
      /// Volume number of the current record, taken before garnorex275 can change A22DvoNroVolu.
      /// </summary>
      private int AV48DvoNroVolumeAnt ;
      private int AV72GXV1 ;
      private int AV63DvoNroVolume ;
      private int idxLst ;
      private int subSubfile1_Backcolor ;
      private int edtavReferenc_Visible ;
      private int edtavJan_Visible ;
      private int edtavFev_Visible ;
      private int edtavMar_Visible ;
      private int edtavAbr_Visible ;
      private int edtavMai_Visible ;
      private int edtavJun_Visible ;
      private int edtavJul_Visible ;
      private int edtavAgo_Visible ;
      private int edtavSet_Visible ;
      private int edtavOut_Visible ;
      private int edtavNov_Visible ;
      private int edtavDez_Visible ;
      private int edtavAnoatual_Visible ;
      private int GX_I ;
      private long SUBFILE1_nFirstRecordOnPage ;
      private String edtavReferenc_Title ;
      private String edtavJan_Title ;
      private String edtavFev_Title ;
      private String edtavMar_Title ;
      private String edtavAbr_Title ;
      private String edtavMai_Title ;
      private String edtavJun_Title ;
      private String edtavJul_Title ;
      private String edtavAgo_Title ;
      private String edtavSet_Title ;
      private String edtavOut_Title ;
      private String edtavNov_Title ;
      private String edtavDez_Title ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sPrefix ;
      private String sCompPrefix ;
      private String sSFPrefix ;
      private String sGXsfl_23_idx="0001" ;
      private String edtavPerdeslong_Internalname ;
      private String edtavDscperiodicidade_Internalname ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      private String GXKey ;
      private String A488DitTipFasc ;
      private String A487DitNroVolu ;
      private String A486DitNroTomo ;
      private String A489DitValExte ;
      private String A483DitAnoEdic ;
      private String A485DitNroEdic ;
      private String AV51TidIndModoPublicacao ;
      private String AV54IdItem ;
      private String GX_FocusControl ;
      private String divMaintable_Internalname ;
      private String lblTexttitle_Internalname ;
      private String lblTexttitle_Caption ;
      private String lblTexttitle_Jsonclick ;
      private String sStyleString ;
      private String subSubfile1_Internalname ;
      private String subSubfile1_Class ;
      private String subSubfile1_Linesclass ;
      private String subSubfile1_Header ;
      private String AV28Referenc ;
      private String AV34Jan ;
      private String AV35Fev ;
      private String AV36Mar ;
      private String AV37Abr ;
      private String AV38Mai ;
      private String AV39Jun ;
      private String AV40Jul ;
      private String AV41Ago ;
      private String AV42Set ;
      private String AV43Out ;
      private String AV44Nov ;
      private String AV45Dez ;
      private String sXEvt ;
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      private String edtavReferenc_Internalname ;
      private String edtavJan_Internalname ;
      private String edtavFev_Internalname ;
      private String edtavMar_Internalname ;
      private String edtavAbr_Internalname ;
      private String edtavMai_Internalname ;
      private String edtavJun_Internalname ;
      private String edtavJul_Internalname ;
      private String edtavAgo_Internalname ;
      private String edtavSet_Internalname ;
      private String edtavOut_Internalname ;
      private String edtavNov_Internalname ;
      private String edtavDez_Internalname ;
      private String edtavAnoatual_Internalname ;
      private String hsh ;
      private String AV24PerDesLong ;
      private String AV66DscPeriodicidade ;
      private String AV65CodPeriodicidade ;
      private String scmdbuf ;
      private String A1TidCod ;
      private String A15DocIndRote ;
      private String A945TidIndModo ;
      private String A500DocDesL1Ti ;
      private String AV67CodIdiomaLeitor ;
      /// <summary>
      /// "S"/"N" flags: AV26PrimeiraVez means no record has been seen yet, and AV29Suplemento means
      /// a supplement item was found for the current year.
      /// </summary>
      private String AV26PrimeiraVez ;
      private String AV29Suplemento ;
      private String[] AV19Mes ;
      private String[] AV23MesSup ;
      private String AV53IndImprimeNroItem ;
      private String AV60IndImprimePeriodo ;
      private String AV50IdVolume ;
      private String lblPeriodico_Caption ;
      private String lblPeriodico_Internalname ;
      private String tblTable2_Internalname ;
      private String lblPeriodico_Jsonclick ;
      private String TempTags ;
      private String edtavPerdeslong_Jsonclick ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String edtavDscperiodicidade_Jsonclick ;
      private String sCtrlAV46DocNro ;
      private String sCtrlAV49UndCod ;
      private String sCtrlAV47DoeNroSequencia ;
      private String sGXsfl_23_fel_idx="0001" ;
      private String ROClassString ;
      private String edtavReferenc_Jsonclick ;
      private String edtavJan_Jsonclick ;
      private String edtavFev_Jsonclick ;
      private String edtavMar_Jsonclick ;
      private String edtavAbr_Jsonclick ;
      private String edtavMai_Jsonclick ;
      private String edtavJun_Jsonclick ;
      private String edtavJul_Jsonclick ;
      private String edtavAgo_Jsonclick ;
      private String edtavSet_Jsonclick ;
      private String edtavOut_Jsonclick ;
      private String edtavNov_Jsonclick ;
      private String edtavDez_Jsonclick ;
      private String edtavAnoatual_Jsonclick ;
      private DateTime A105DitDatPubl ;
      private DateTime AV11DataNula ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the page skeleton has been written in this load.
      /// </summary>
      private bool wbLoad ;
      private bool bGXsfl_23_Refreshing=false ;
      private bool Rfr0gs ;
      /// <summary>
      /// Set when a posted row value fails validation. While it is true, no event handler runs.
      /// </summary>
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequencia ;
      private IDataStoreProvider pr_default ;
      private String[] H006Q2_A1TidCod ;
      private int[] H006Q2_A5DocNro ;
      private String[] H006Q2_A15DocIndRote ;
      private String[] H006Q2_A945TidIndModo ;
      private String[] H006Q2_A500DocDesL1Ti ;
      private DateTime[] H006Q3_A105DitDatPubl ;
      private short[] H006Q3_A17DoeNroSequ ;
      private short[] H006Q3_A16UndCod ;
      private int[] H006Q3_A5DocNro ;
      private int[] H006Q3_A22DvoNroVolu ;
      private String[] H006Q3_A487DitNroVolu ;
      private String[] H006Q3_A486DitNroTomo ;
      private String[] H006Q3_A489DitValExte ;
      private String[] H006Q3_A483DitAnoEdic ;
      private String[] H006Q3_A485DitNroEdic ;
      private String[] H006Q3_A488DitTipFasc ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Month, year and volume items collected by Load and searched by S142.
      /// </summary>
      private GXBaseCollection<SdtSdtItensDaColecao> AV62SdtRowColecao ;
      private SdtSdtItensDaColecao AV61SdtItemColecao ;
   }

   /// <summary>
   /// Cursor definitions and result readers used by pr_default for this component.
   /// </summary>
   public class quariren052__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// def is static, so the definitions are built on the first getCursors call and then shared by
    /// every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH006Q2 ;
          prmH006Q2 = new Object[] {
          new Object[] {"AV46DocNro",DbType.Int32,6,0}
          } ;
          Object[] prmH006Q3 ;
          prmH006Q3 = new Object[] {
          new Object[] {"AV49UndCod",DbType.Int16,3,0} ,
          new Object[] {"AV47DoeNroSequencia",DbType.Int16,4,0} ,
          new Object[] {"AV46DocNro",DbType.Int32,6,0} ,
          new Object[] {"AV11DataNula",DbType.Date,8,0}
          } ;
          // H006Q2 reads one Docto row by DocNro (LIMIT 1). H006Q3 reads the DitemPublica rows for
          // the unit, sequence and document whose DitDatPubl differs from the date parameter.
          // Parameters bind in the order of the prm arrays, which matches the object arrays passed
          // to pr_default.execute.
          def= new CursorDef[] {
              new CursorDef("H006Q2", "SELECT \"TidCod\", \"DocNro\", \"DocIndRote\", \"TidIndModo\", \"DocDesL1Ti\" FROM \"Docto\" WHERE \"DocNro\" = ? ORDER BY \"DocNro\"  LIMIT 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006Q2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006Q3", "SELECT \"DitDatPubl\", \"DoeNroSequ\", \"UndCod\", \"DocNro\", \"DvoNroVolu\", \"DitNroVolu\", \"DitNroTomo\", \"DitValExte\", \"DitAnoEdic\", \"DitNroEdic\", \"DitTipFasc\" FROM \"DitemPublica\" WHERE (\"UndCod\" = ?) AND (\"DoeNroSequ\" = ?) AND (\"DocNro\" = ?) AND (\"DitDatPubl\" <> ?) ORDER BY \"DoeNroSequ\", \"UndCod\" DESC, \"DocNro\" DESC, \"DitDatPubl\", \"DvoNroVolu\" ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006Q3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of the buffers created in initialize, reading columns by
    /// 1-based position. Buffer indexes must follow the column order of each SELECT.
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 100);
                return;
             // Fills eleven buffers, one per H006Q3 column from DitDatPubl through DitTipFasc, in
             // SELECT order.
             case 1 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 6);
                ((String[]) buf[6])[0] = rslt.getString(7, 6);
                ((String[]) buf[7])[0] = rslt.getString(8, 4);
                ((String[]) buf[8])[0] = rslt.getString(9, 4);
                ((String[]) buf[9])[0] = rslt.getString(10, 20);
                ((String[]) buf[10])[0] = rslt.getString(11, 1);
                return;
       }
    }

 }

}
