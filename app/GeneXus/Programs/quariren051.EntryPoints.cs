/*
 * Drives one request for a page that can also run embedded under a prefix. webExecute creates
 * objects once and lets INITWEB take the keys from the URL or serve an ajax command. Then, unless
 * an error or ajax mode stops it, it runs PA6P2, WS6P2 and, outside dynamic-component calls,
 * WE6P2, and always ends with cleanup. Drawing is split so rows can stream: sendrow_232 calls
 * WB6P0 before each row, only the first call writes the headers, opening form and title, and
 * wb_table1_9_6P2e writes the grid head and closes the grid when wbEnd is 23. sPrefix is the
 * shared switch between a full page (empty) and a component (non-empty): it picks the form or div
 * wrapper and prefixes every hidden field and control name. The row index nGXsfl_23_idx and its
 * four-digit text sGXsfl_23_idx name each row's controls and events, and nRC_GXsfl_23 records how
 * many rows went out.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   /// <summary>
   /// Daily register of a periodical's collection (QuariRen051, "Registro - Diário"), the pieces its other
   /// files call and none holds: the constructors and page entry (webExecute, INITWEB with the three keys
   /// DocNro, UndCod, DoeNroSequencia from the URL), the page frame (headers, opening and closing of the form
   /// with its hidden fields), the form drawer WB6P0 and the grid of months (wb_table1_9_6P2e), the row writer
   /// sendrow_232 (one row per month: reference year/month and the 31 day cells holding the issue received
   /// that day), and the fields the screen's code uses.
   /// </summary>
   public partial class quariren051 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Constructor for a standalone page. It builds its own context and loads the data stores
      /// before asking for the Default store, and marks the instance as main.
      /// </summary>
      public quariren051( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         // The theme is set only when sPrefix has no length, that is, when the page is not running
         // under a component prefix.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("MultiAcervo");
         }
      }

      /// <summary>
      /// Constructor for use inside another object. It shares the caller's context and its Default
      /// store, loads no data stores and creates no context, and marks the instance as not main.
      /// </summary>
      public quariren051( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Every hidden field, AssignAttri call and control name below is built as sPrefix plus a
      /// fixed name. A prefix P therefore turns vDOCNRO into P followed by vDOCNRO, which keeps two
      /// copies on one page apart.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// The combo box must exist before any row is drawn, because sendrow_232 fills and reads it
      /// for every row. webExecute calls this before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTipfasciatual = new GXCombobox();
      }

      /// <summary>
      /// Decides from the first URL parameter whether the request is an ajax command, a component
      /// load, a new grid row or a plain page request. Only in the last case are the three keys
      /// read from the link.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // Only the top-level page reads URL parameters; an embedded copy gets its keys through
         // componentprepare.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // nGotPars guards this block, so the parameters are parsed only while it is still 0.
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               // The raw first parameter is kept before decryption because a plain request
               // restores it below: there it is the first key, not a command word.
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // For dyncall, ajax call mode is set before validation, so on failure GxWebError is
               // 1 and webExecute skips the page cycle straight to cleanup.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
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
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  // NumberUtil.Val parses the text and the cast narrows it, so "123" becomes 123.
                  // Each key is pushed back to the client with LTrimStr at the same width it has
                  // elsewhere: 6, 3 and 4 digits.
                  AV56DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV56DocNro", StringUtil.LTrimStr( (decimal)(AV56DocNro), 6, 0));
                  AV88UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV88UndCod", StringUtil.LTrimStr( (decimal)(AV88UndCod), 3, 0));
                  AV57DoeNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV57DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV57DoeNroSequencia), 4, 0));
                  // The component is marked as just created before componentprepare receives the
                  // prefixes and the three keys in that order.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(int)AV56DocNro,(short)AV88UndCod,(short)AV57DoeNroSequencia});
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
                  nRC_GXsfl_23 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_23_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_23_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrSubfile1_newrow( ) ;
                  return  ;
               }
               else
               {
                  // A plain request is validated with false instead of true. It then restores the
                  // undecrypted first parameter, so the key below is parsed from the text as it
                  // came in the link.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // Keys are read only when no entry point has run and the request is neither an ajax
               // call nor a full-ajax post.
               if ( ( ! entryPointCalled ) && ( ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
               {
                  // The three keys come in order: document, unit, sequence of the holding; any further
                  // parameters of the link are not read.
                  AV56DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri(sPrefix, false, "AV56DocNro", StringUtil.LTrimStr( (decimal)(AV56DocNro), 6, 0));
                  // When the first parameter is the literal text viewer, UndCod and
                  // DoeNroSequencia are not read and keep their current values.
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
                  {
                     AV88UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV88UndCod", StringUtil.LTrimStr( (decimal)(AV88UndCod), 3, 0));
                     AV57DoeNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV57DoeNroSequencia", StringUtil.LTrimStr( (decimal)(AV57DoeNroSequencia), 4, 0));
                  }
               }
            }
         }
         // The current URL is pushed only for the top-level page, and only when the context
         // reports no local storage support.
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ( ! context.IsLocalStorageSupported( ) ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Runs the whole request: setup, parameter parsing, the page cycle, then either a JSON reply
      /// or a redirect for ajax requests, and cleanup in every case.
      /// </summary>
      public override void webExecute( )
      {
         // Objects are created and initialized only while initialized is still 0, so a reused
         // instance skips both calls.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITWEB comes before every test below, because it sets the ajax modes, GxWebError and
         // the keys these tests depend on.
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // Single-page-application validation applies only to the top-level page, not to an
               // embedded copy.
               ValidateSpaRequest();
            }
            PA6P2( ) ;
            // The formulas, WS6P2 and WE6P2 run only if PA6P2 left GxWebError at 0 and did not
            // switch to ajax call mode.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               initialize_formulas( ) ;
               WS6P2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // WE6P2 is skipped for a dynamic component load, where nDynComponent was set to
                  // 1 in INITWEB.
                  if ( nDynComponent == 0 )
                  {
                     WE6P2( ) ;
                  }
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON response is appended to the output. With
               // one, headers are rendered, the browser is sent to context.wjLoc and the queued
               // ajax commands are dispatched.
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
         // Reached on every path, including early returns from INITWEB with GxWebError set, since
         // webExecute itself never returns before this line.
         cleanup();
      }

      protected void RenderHtmlHeaders( )
      {
         // Passes the form's meta and meta-equiv collections so they appear in the document head.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Opens the page in one of two shapes. With no prefix it writes the title, an optional BASE
      /// tag, styles, the body tag and the main form. With a prefix it writes only a wrapper div,
      /// which RenderHtmlCloseForm6P2 closes.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( "Registro - Diário") ;
            context.WriteHtmlTextNl( "</title>") ;
            // A BASE tag is written only when sDynURL is non-empty, so relative links resolve
            // against it.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
         }
         // The script sources are added in both shapes, before the top-level branch closes the
         // head.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441712555542", false, true);
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            context.CloseHtmlHeader();
            // These data attributes go on the body tag, so pressing enter is not treated as a
            // submit trigger.
            FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            bodyStyle = "";
            // When nGXWrapped is 0, the body starts fully transparent.
            if ( nGXWrapped == 0 )
            {
               bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
            }
            context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The post-back URL carries the three keys, so a post reopens the same holding.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" "+"class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("quariren051.aspx")+"?"+UrlEncode(""+AV56DocNro)+","+UrlEncode(""+AV88UndCod)+","+UrlEncode(""+AV57DoeNroSequencia)+"\">") ;
            // The event name, grid id and row id hidden fields start empty on every page.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
            AssignProp(sPrefix, false, "FORM", "Class", "form-horizontal Form", true);
         }
         else
         {
            // For a component the class is built from Form.Class, or form-horizontal Form when it
            // is blank, plus a -fx suffix. A blank class gives gxwebcomponent-body form-horizontal
            // Form-fx.
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // The current JavaScript output state is saved in toggleJsOutput when the component
            // body opens.
            toggleJsOutput = isJsOutputEnabled( );
         }
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key; nothing else
      /// happens here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the state the next post needs. It must run after the grid is closed, because
      /// nRC_GXsfl_23 only gets its final row count in wb_table1_9_6P2e.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row count is written as plain digits with no grouping, under the prefixed name.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_23", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_23), 8, 0, ",", "")));
         // The wcpO copies of the three keys are written next to the current keys, at the same
         // widths of 6, 3 and 4 digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV56DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV56DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV88UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV88UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV57DoeNroSequencia", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV57DoeNroSequencia), 4, 0, ",", "")));
         // The current keys repeat the URL widths: DocNro 6 digits, UndCod 3, DoeNroSequencia 4.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV56DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vUNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV88UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDOENROSEQUENCIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV57DoeNroSequencia), 4, 0, ",", "")));
         // From here on most values are paired with a gxhash_ field holding a token signed over
         // that value. The date is written with a slash separator before being signed.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDATANULA", context.localUtil.DToC( AV15DataNula, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDATANULA", GetSecureSignedToken( sPrefix, AV15DataNula, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV83TidIndModoPublicacao));
         // The token is computed over the value as formatted: the "@!" picture here, an empty
         // picture for the item, volume and month description. Changing a picture therefore
         // changes the signed text.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vTIDINDMODOPUBLICACAO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV83TidIndModoPublicacao, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vIDITEM", StringUtil.RTrim( AV64IdItem));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDITEM", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV64IdItem, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vIDVOLUME", StringUtil.RTrim( AV65IdVolume));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vIDVOLUME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65IdVolume, "")), context));
         // Indice and MesAux are written as up to two digits, and their tokens are built over the
         // "Z9" picture.
         GxWebStd.gx_hidden_field( context, sPrefix+"vINDICE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV66Indice), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vINDICE", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV66Indice), "Z9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMESAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71MesAux), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMESAUX", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV71MesAux), "Z9"), context));
         // The issues loaded for the grid go with the page, so a day clicked on a posted row finds its volume.
         GxWebStd.gx_hidden_field( context, sPrefix+"vSDTROWDADOSCOLECAO", AV80SdtRowDadosColecao.ToJSonString());
         // The month description closes the list, with its own signed token; the collection before
         // it has none.
         GxWebStd.gx_hidden_field( context, sPrefix+"vDSCMES", StringUtil.RTrim( AV58DscMes));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDSCMES", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV58DscMes, "")), context));
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened. Hidden values, the component script, focus, styles
      /// and the security token come first; then the top-level page sends its key, objects,
      /// commands and state before closing the form, body and html, while a component sends its
      /// state and closes the div.
      /// </summary>
      protected void RenderHtmlCloseForm6P2( )
      {
         SendCloseFormHiddens( ) ;
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            // The component script is added here only when running under a prefix inside an ajax
            // or single-page request.
            context.AddJavascriptSource("quariren051.js", "?202441712555967", false, true);
         }
         // The focus control name is sent as a hidden field, so the client knows which control to
         // focus.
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

      /// <summary>
      /// Returns the program name used by the framework for this object.
      /// </summary>
      public override string GetPgmname( )
      {
         return "QuariRen051" ;
      }

      public override string GetPgmdesc( )
      {
         return "Registro - Diário" ;
      }

      /// <summary>
      /// Draws the page up to the grid the first time it is called (the first row sent from the Load event
      /// opens the page); later calls only close the grid once the rows are sent (wbEnd == 23).
      /// </summary>
      protected void WB6P0( )
      {
         // During an ajax request the HTML written below is suppressed.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad is false only until wb_table1_9_6P2e has run once. This branch therefore writes
         // the page head a single time, however many rows call WB6P0.
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            // An embedded copy records which page it belongs to in a prefixed _CMPPGM field.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "quariren051.aspx");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            // Four divs are left open when this branch ends: section, main table, row and column.
            // wb_table1_9_6P2e closes two of them, opens a row and column for the grid, and closes
            // the last four after the rows.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTexttitle_Internalname, lblTexttitle_Caption, "", "", lblTexttitle_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_QuariRen051.htm");
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The header table is drawn with true on the first call and false on later ones.
            wb_table1_9_6P2( true) ;
         }
         else
         {
            wb_table1_9_6P2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// After the header table: opens the grid of months (hidden issue type, month and year, then the
      /// reference and one column per day) and, once the rows are sent, closes it.
      /// </summary>
      protected void wb_table1_9_6P2e( bool wbgen )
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
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( subSubfile1_Backcolorstyle == 0 )
               {
                  if ( StringUtil.Len( subSubfile1_Class) > 0 )
                  {
                     subSubfile1_Linesclass = subSubfile1_Class+"Title";
                  }
               }
               // The first three headers are hidden with display:none, matching the hidden combo,
               // month and year cells each row writes.
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "TipFasciAtual") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "MesAtual") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"right"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
               context.SendWebValue( "AnoAtual") ;
               context.WriteHtmlTextNl( "</th>") ;
               // The visible headers are the reference and then one column per day, 01 to 31, so
               // every month row has 31 day cells.
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "Referência") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "01") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "02") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "03") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "04") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "05") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "06") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "07") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "08") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "09") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "10") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "11") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "12") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "13") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "14") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "15") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "16") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "17") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "18") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "19") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "20") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "21") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "22") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "23") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "24") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "25") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "26") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "27") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "28") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "29") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "30") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
               context.SendWebValue( "31") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               // In the unwrapped form no HTML is written; instead the grid's column model is
               // built for the client. Columns are added in the same order as sendrow_232 writes
               // cells: type, month, year, reference, days 1 to 31.
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Header", subSubfile1_Header);
               Subfile1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
               Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("CmpContext", sPrefix);
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               // Each column gets a fresh GXWebColumn carrying the current variable's value and
               // its Enabled flag.
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV87TipFasciAtual));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTipfasciatual.Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Month and year are written without grouping at 2 and 4 digits, matching the row
               // cells.
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70MesAtual), 2, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMesatual_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AnoAtual), 4, 0, ".", "")));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavAnoatual_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV78Referenc));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavReferenc_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV23dia01));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia01_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV24dia02));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia02_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV25dia03));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia03_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV26dia04));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia04_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV27dia05));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia05_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV28dia06));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia06_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV29dia07));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia07_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV30dia08));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia08_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV31dia09));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia09_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV32dia10));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia10_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV33dia11));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia11_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV34dia12));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia12_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV35dia13));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia13_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV36dia14));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia14_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV37dia15));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia15_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV38dia16));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia16_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV39dia17));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia17_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV40dia18));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia18_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV41dia19));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia19_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV42dia20));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia20_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV43dia21));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia21_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV44dia22));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia22_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV45dia23));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia23_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV46dia24));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia24_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV47dia25));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia25_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV48dia26));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia26_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV49dia27));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia27_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV50dia28));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia28_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV51dia29));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia29_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV52dia30));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia30_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV53dia31));
               Subfile1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDia31_Enabled), 5, 0, ".", "")));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               // Selection and collapsing flags are sent as single digits after all columns are
               // added.
               Subfile1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowselection), 1, 0, ".", "")));
               Subfile1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Allowcollapsing), 1, 0, ".", "")));
            }
         }
         // wbEnd equal to 23 marks that all rows are sent. It is reset to 0 so the close happens
         // once, and the row count is taken as one less than the next index: after 12 rows the
         // index is 13 and nRC_GXsfl_23 becomes 12.
         if ( wbEnd == 23 )
         {
            wbEnd = 0;
            nRC_GXsfl_23 = (int)(nGXsfl_23_idx-1);
            // The wrapped grid only needs its table and div closed. The unwrapped grid gets an
            // empty placeholder div, is handed to the ajax response and has its data written to
            // hidden fields.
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
               // Full grid data goes into a hidden field only on a plain page request, not in ajax
               // call mode or single-page requests.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Subfile1ContainerData", Subfile1Container.ToJavascriptSource());
               }
               // Grid values are written with gx_hidden_field for ajax or single-page requests,
               // and as a literal input tag with a single-quoted value otherwise.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"Subfile1ContainerDataV\" value='"+Subfile1Container.GridValuesHidden()+"'/>") ;
               }
            }
            // These four closes end the row and column opened for the grid and the section and
            // main table opened in WB6P0.
            GxWebStd.gx_div_end( context, "left", "middle", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // Set after every call, so WB6P0 takes its short path from the second row on.
         wbLoad = true;
      }

      /// <summary>
      /// Writes one grid row (a month) from the current cell variables, signs it, then moves to the next row
      /// index; the control names follow the index.
      /// </summary>
      protected void sendrow_232( )
      {
         // The control names are rebuilt from the current index before the cells are written. The
         // second call at the end prepares them for the next row.
         SubsflControlProps_232( ) ;
         // Calling WB6P0 here is what lets the first row open the page; later rows only reach the
         // grid-end check.
         WB6P0( ) ;
         Subfile1Row = GXWebRow.GetNew(context,Subfile1Container);
         // With no back color style, a non-empty grid class gets an Odd suffix for each line.
         if ( subSubfile1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            if ( StringUtil.StrCmp(subSubfile1_Class, "") != 0 )
            {
               subSubfile1_Linesclass = subSubfile1_Class+"Odd";
            }
         }
         // The raw tr and td tags are written only for a wrapped grid; otherwise only column
         // properties are added to the row.
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+"MultiAcervo_GridListagem"+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_23_idx+"\">") ;
         }
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;"+"\"" +">") ;
         }
         /* ComboBox */
         if ( cmbavTipfasciatual.ItemCount == 0 && isAjaxCallMode( ) )
         {
            GXCCtl = "vTIPFASCIATUAL_" + sGXsfl_23_idx;
            cmbavTipfasciatual.Name = GXCCtl;
            cmbavTipfasciatual.WebTags = "";
            cmbavTipfasciatual.addItem("N", "Normal", 0);
            cmbavTipfasciatual.addItem("E", "Especial", 0);
            cmbavTipfasciatual.addItem("S", "Suplementar", 0);
            cmbavTipfasciatual.addItem("I", "Índice", 0);
         }
         Subfile1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavTipfasciatual,(string)cmbavTipfasciatual_Internalname,StringUtil.RTrim( AV87TipFasciAtual),(short)1,(string)cmbavTipfasciatual_Jsonclick,(short)0,"'"+sPrefix+"'"+",false,"+"''","char","",(short)cmbavTipfasciatual.Visible,(short)cmbavTipfasciatual.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","","","",true});
         // The combo's current value is set to this row's type before its values are pushed. The
         // last argument is the negation of bGXsfl_23_Refreshing.
         cmbavTipfasciatual.CurrentValue = StringUtil.RTrim( AV87TipFasciAtual);
         AssignProp(sPrefix, false, cmbavTipfasciatual_Internalname, "Values", (string)(cmbavTipfasciatual.ToJavascriptSource()), !bGXsfl_23_Refreshing);
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;"+"\"" +">") ;
         }
         TempTags = " ";
         // Focus and blur handlers are emitted only when the cell is both enabled and visible. The
         // number passed to gx.evt rises by one per column, from 25 for the month to 58 for day
         // 31.
         TempTags = TempTags + ((edtavMesatual_Enabled!=0)&&(edtavMesatual_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 25,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // The month is shown through the "Z9" picture and validated as an integer on change and
         // blur, with length 2. The year below uses "ZZZ9" and length 4.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavMesatual_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70MesAtual), 2, 0, ",", "")),((edtavMesatual_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV70MesAtual), "Z9")) : context.localUtil.Format( (decimal)(AV70MesAtual), "Z9")),(String)(TempTags+" onchange=\"gx.num.valid_integer( this,\'.\');"+";"+"gx.evt.onchange(this, event)\" "+((edtavMesatual_Enabled!=0)&&(edtavMesatual_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,\'.\');"+";"+"gx.evt.onblur(this,25);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+""+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavMesatual_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavMesatual_Visible,(int)edtavMesatual_Enabled,(short)0,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)2,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"display:none;"+"\"" +">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavAnoatual_Enabled!=0)&&(edtavAnoatual_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 26,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAnoatual_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6AnoAtual), 4, 0, ",", "")),((edtavAnoatual_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9")) : context.localUtil.Format( (decimal)(AV6AnoAtual), "ZZZ9")),(String)(TempTags+" onchange=\"gx.num.valid_integer( this,\'.\');"+";"+"gx.evt.onchange(this, event)\" "+((edtavAnoatual_Enabled!=0)&&(edtavAnoatual_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,\'.\');"+";"+"gx.evt.onblur(this,26);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+""+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavAnoatual_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavAnoatual_Visible,(int)edtavAnoatual_Enabled,(short)0,(String)"number",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavReferenc_Enabled!=0)&&(edtavReferenc_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 27,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // The reference is a 30-character text cell and has no click event, unlike the day cells.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavReferenc_Internalname,StringUtil.RTrim( AV78Referenc),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavReferenc_Enabled!=0)&&(edtavReferenc_Visible!=0) ? " onblur=\";gx.evt.onblur(this,27);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+""+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavReferenc_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavReferenc_Visible,(int)edtavReferenc_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia01_Enabled!=0)&&(edtavDia01_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 28,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Each day cell carries a click event named from the prefix, the day and the padded row
         // index, so the handler can tell which month was clicked. Day 1 on row 4 raises
         // EVDIA01.CLICK.0004 after the prefix; the cell holds up to 20 characters.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia01_Internalname,StringUtil.RTrim( AV23dia01),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia01_Enabled!=0)&&(edtavDia01_Visible!=0) ? " onblur=\";gx.evt.onblur(this,28);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA01.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia01_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia01_Visible,(int)edtavDia01_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia02_Enabled!=0)&&(edtavDia02_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 29,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Day 2 has the same shape as day 1, with AV24dia02, number 29 and event EVDIA02.CLICK
         // plus the row index.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia02_Internalname,StringUtil.RTrim( AV24dia02),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia02_Enabled!=0)&&(edtavDia02_Visible!=0) ? " onblur=\";gx.evt.onblur(this,29);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA02.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia02_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia02_Visible,(int)edtavDia02_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia03_Enabled!=0)&&(edtavDia03_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 30,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia03_Internalname,StringUtil.RTrim( AV25dia03),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia03_Enabled!=0)&&(edtavDia03_Visible!=0) ? " onblur=\";gx.evt.onblur(this,30);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA03.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia03_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia03_Visible,(int)edtavDia03_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia04_Enabled!=0)&&(edtavDia04_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 31,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia04_Internalname,StringUtil.RTrim( AV26dia04),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia04_Enabled!=0)&&(edtavDia04_Visible!=0) ? " onblur=\";gx.evt.onblur(this,31);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA04.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia04_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia04_Visible,(int)edtavDia04_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia05_Enabled!=0)&&(edtavDia05_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 32,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia05_Internalname,StringUtil.RTrim( AV27dia05),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia05_Enabled!=0)&&(edtavDia05_Visible!=0) ? " onblur=\";gx.evt.onblur(this,32);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA05.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia05_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia05_Visible,(int)edtavDia05_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia06_Enabled!=0)&&(edtavDia06_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 33,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia06_Internalname,StringUtil.RTrim( AV28dia06),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia06_Enabled!=0)&&(edtavDia06_Visible!=0) ? " onblur=\";gx.evt.onblur(this,33);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA06.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia06_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia06_Visible,(int)edtavDia06_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia07_Enabled!=0)&&(edtavDia07_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 34,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia07_Internalname,StringUtil.RTrim( AV29dia07),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia07_Enabled!=0)&&(edtavDia07_Visible!=0) ? " onblur=\";gx.evt.onblur(this,34);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA07.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia07_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia07_Visible,(int)edtavDia07_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia08_Enabled!=0)&&(edtavDia08_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 35,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia08_Internalname,StringUtil.RTrim( AV30dia08),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia08_Enabled!=0)&&(edtavDia08_Visible!=0) ? " onblur=\";gx.evt.onblur(this,35);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA08.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia08_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia08_Visible,(int)edtavDia08_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia09_Enabled!=0)&&(edtavDia09_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 36,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia09_Internalname,StringUtil.RTrim( AV31dia09),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia09_Enabled!=0)&&(edtavDia09_Visible!=0) ? " onblur=\";gx.evt.onblur(this,36);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA09.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia09_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia09_Visible,(int)edtavDia09_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia10_Enabled!=0)&&(edtavDia10_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 37,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Day 10 follows the same pattern; only the variable, the control name, the number 37 and
         // the event name change.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia10_Internalname,StringUtil.RTrim( AV32dia10),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia10_Enabled!=0)&&(edtavDia10_Visible!=0) ? " onblur=\";gx.evt.onblur(this,37);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA10.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia10_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia10_Visible,(int)edtavDia10_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia11_Enabled!=0)&&(edtavDia11_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 38,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia11_Internalname,StringUtil.RTrim( AV33dia11),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia11_Enabled!=0)&&(edtavDia11_Visible!=0) ? " onblur=\";gx.evt.onblur(this,38);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA11.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia11_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia11_Visible,(int)edtavDia11_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia12_Enabled!=0)&&(edtavDia12_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 39,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia12_Internalname,StringUtil.RTrim( AV34dia12),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia12_Enabled!=0)&&(edtavDia12_Visible!=0) ? " onblur=\";gx.evt.onblur(this,39);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA12.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia12_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia12_Visible,(int)edtavDia12_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia13_Enabled!=0)&&(edtavDia13_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 40,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia13_Internalname,StringUtil.RTrim( AV35dia13),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia13_Enabled!=0)&&(edtavDia13_Visible!=0) ? " onblur=\";gx.evt.onblur(this,40);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA13.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia13_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia13_Visible,(int)edtavDia13_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia14_Enabled!=0)&&(edtavDia14_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 41,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia14_Internalname,StringUtil.RTrim( AV36dia14),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia14_Enabled!=0)&&(edtavDia14_Visible!=0) ? " onblur=\";gx.evt.onblur(this,41);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA14.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia14_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia14_Visible,(int)edtavDia14_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia15_Enabled!=0)&&(edtavDia15_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 42,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Day 15 on row 7 would raise EVDIA15.CLICK.0007, with the prefix in front.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia15_Internalname,StringUtil.RTrim( AV37dia15),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia15_Enabled!=0)&&(edtavDia15_Visible!=0) ? " onblur=\";gx.evt.onblur(this,42);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA15.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia15_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia15_Visible,(int)edtavDia15_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia16_Enabled!=0)&&(edtavDia16_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 43,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia16_Internalname,StringUtil.RTrim( AV38dia16),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia16_Enabled!=0)&&(edtavDia16_Visible!=0) ? " onblur=\";gx.evt.onblur(this,43);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA16.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia16_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia16_Visible,(int)edtavDia16_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia17_Enabled!=0)&&(edtavDia17_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 44,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia17_Internalname,StringUtil.RTrim( AV39dia17),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia17_Enabled!=0)&&(edtavDia17_Visible!=0) ? " onblur=\";gx.evt.onblur(this,44);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA17.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia17_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia17_Visible,(int)edtavDia17_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia18_Enabled!=0)&&(edtavDia18_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 45,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia18_Internalname,StringUtil.RTrim( AV40dia18),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia18_Enabled!=0)&&(edtavDia18_Visible!=0) ? " onblur=\";gx.evt.onblur(this,45);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA18.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia18_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia18_Visible,(int)edtavDia18_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia19_Enabled!=0)&&(edtavDia19_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 46,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia19_Internalname,StringUtil.RTrim( AV41dia19),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia19_Enabled!=0)&&(edtavDia19_Visible!=0) ? " onblur=\";gx.evt.onblur(this,46);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA19.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia19_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia19_Visible,(int)edtavDia19_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia20_Enabled!=0)&&(edtavDia20_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 47,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Day 20 keeps the same 20-character text cell and click wiring as the other days.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia20_Internalname,StringUtil.RTrim( AV42dia20),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia20_Enabled!=0)&&(edtavDia20_Visible!=0) ? " onblur=\";gx.evt.onblur(this,47);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA20.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia20_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia20_Visible,(int)edtavDia20_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia21_Enabled!=0)&&(edtavDia21_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 48,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia21_Internalname,StringUtil.RTrim( AV43dia21),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia21_Enabled!=0)&&(edtavDia21_Visible!=0) ? " onblur=\";gx.evt.onblur(this,48);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA21.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia21_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia21_Visible,(int)edtavDia21_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia22_Enabled!=0)&&(edtavDia22_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 49,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia22_Internalname,StringUtil.RTrim( AV44dia22),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia22_Enabled!=0)&&(edtavDia22_Visible!=0) ? " onblur=\";gx.evt.onblur(this,49);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA22.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia22_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia22_Visible,(int)edtavDia22_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia23_Enabled!=0)&&(edtavDia23_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 50,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia23_Internalname,StringUtil.RTrim( AV45dia23),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia23_Enabled!=0)&&(edtavDia23_Visible!=0) ? " onblur=\";gx.evt.onblur(this,50);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA23.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia23_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia23_Visible,(int)edtavDia23_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia24_Enabled!=0)&&(edtavDia24_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 51,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia24_Internalname,StringUtil.RTrim( AV46dia24),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia24_Enabled!=0)&&(edtavDia24_Visible!=0) ? " onblur=\";gx.evt.onblur(this,51);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA24.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia24_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia24_Visible,(int)edtavDia24_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia25_Enabled!=0)&&(edtavDia25_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 52,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia25_Internalname,StringUtil.RTrim( AV47dia25),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia25_Enabled!=0)&&(edtavDia25_Visible!=0) ? " onblur=\";gx.evt.onblur(this,52);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA25.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia25_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia25_Visible,(int)edtavDia25_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia26_Enabled!=0)&&(edtavDia26_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 53,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia26_Internalname,StringUtil.RTrim( AV48dia26),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia26_Enabled!=0)&&(edtavDia26_Visible!=0) ? " onblur=\";gx.evt.onblur(this,53);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA26.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia26_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia26_Visible,(int)edtavDia26_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia27_Enabled!=0)&&(edtavDia27_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia27_Internalname,StringUtil.RTrim( AV49dia27),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia27_Enabled!=0)&&(edtavDia27_Visible!=0) ? " onblur=\";gx.evt.onblur(this,54);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA27.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia27_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia27_Visible,(int)edtavDia27_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia28_Enabled!=0)&&(edtavDia28_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 55,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia28_Internalname,StringUtil.RTrim( AV50dia28),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia28_Enabled!=0)&&(edtavDia28_Visible!=0) ? " onblur=\";gx.evt.onblur(this,55);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA28.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia28_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia28_Visible,(int)edtavDia28_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia29_Enabled!=0)&&(edtavDia29_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia29_Internalname,StringUtil.RTrim( AV51dia29),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia29_Enabled!=0)&&(edtavDia29_Visible!=0) ? " onblur=\";gx.evt.onblur(this,56);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA29.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia29_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia29_Visible,(int)edtavDia29_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia30_Enabled!=0)&&(edtavDia30_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Days 29 and 30 are written for every month row, like all other day cells.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia30_Internalname,StringUtil.RTrim( AV52dia30),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia30_Enabled!=0)&&(edtavDia30_Visible!=0) ? " onblur=\";gx.evt.onblur(this,57);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA30.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia30_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia30_Visible,(int)edtavDia30_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( Subfile1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\""+">") ;
         }
         TempTags = " ";
         TempTags = TempTags + ((edtavDia31_Enabled!=0)&&(edtavDia31_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 58,\'"+sPrefix+"\',false,\'"+sGXsfl_23_idx+"\',23)\"" : " ");
         ROClassString = "Attribute";
         // Day 31 is the last cell. Its number, 58, ends the run that started at 25 for the month.
         Subfile1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDia31_Internalname,StringUtil.RTrim( AV53dia31),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavDia31_Enabled!=0)&&(edtavDia31_Visible!=0) ? " onblur=\";gx.evt.onblur(this,58);\"" : " ")),(String)("\'"+sPrefix+"\'"+",false,"+"\'"+sPrefix+"EVDIA31.CLICK."+sGXsfl_23_idx+"\'"),(String)"",(String)"",(String)"",(String)"",(String)edtavDia31_Jsonclick,(short)5,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavDia31_Visible,(int)edtavDia31_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)23,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         // Row hashes are sent before the row is added to the container, and the row's security
         // data right after.
         send_integrity_lvl_hashes6P2( ) ;
         Subfile1Container.AddRow(Subfile1Row);
         sendsecurityrow_232( ) ;
         // The index normally grows by one. It goes back to 1 only when subSubfile1_Islastpage is
         // 1 and the next index would pass the page's record count. After row 12 it becomes 13,
         // which PadL turns into 0013.
         nGXsfl_23_idx = ((subSubfile1_Islastpage==1)&&(nGXsfl_23_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_23_idx+1);
         sGXsfl_23_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_23_idx), 4, 0), 4, "0");
         SubsflControlProps_232( ) ;
         /* End function sendrow_232 */
      }

      /// <summary>
      /// Unit key taken from the link or component parameters, shown at 3 digits.
      /// </summary>
      private short AV88UndCod ;
      /// <summary>
      /// Sequence key, the third parameter, shown at 4 digits.
      /// </summary>
      private short AV57DoeNroSequencia ;
      /// <summary>
      /// Copies written to hidden fields next to the current keys.
      /// </summary>
      private short wcpOAV88UndCod ;
      private short wcpOAV57DoeNroSequencia ;
      /// <summary>
      /// Stays 0 while INITWEB may still parse URL parameters.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax call fails validation; webExecute runs the page cycle only while it
      /// is 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 on a dynamic component load, which makes webExecute skip WE6P2.
      /// </summary>
      private short nDynComponent ;
      /// <summary>
      /// While 0, webExecute calls createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short AV66Indice ;
      /// <summary>
      /// Compared with 23 in wb_table1_9_6P2e to close the grid, then reset to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// 0 means no back color style, which adds the Title and Odd suffixes to the grid class.
      /// </summary>
      private short subSubfile1_Backcolorstyle ;
      private short subSubfile1_Allowselection ;
      private short subSubfile1_Allowcollapsing ;
      /// <summary>
      /// Year of the current row, sent in a hidden column through the "ZZZ9" picture.
      /// </summary>
      private short AV6AnoAtual ;
      /// <summary>
      /// Month of the current row, sent in a hidden column through the "Z9" picture.
      /// </summary>
      private short AV70MesAtual ;
      private short AV5Ano ;
      private short AV69Mes ;
      /// <summary>
      /// Sent with a signed token built over the "Z9" picture.
      /// </summary>
      private short AV71MesAux ;
      private short AV62i ;
      private short AV73NroDia ;
      private short AV74NroExemplar ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// 0 makes the body start transparent and is handed to the grid as its wrapped setting.
      /// </summary>
      private short nGXWrapped ;
      private short GX_I ;
      /// <summary>
      /// First key of the link, parsed first and shown at 6 digits.
      /// </summary>
      private int AV56DocNro ;
      private int wcpOAV56DocNro ;
      /// <summary>
      /// Number of rows sent. It is set when the grid closes, read from the URL on a new-row
      /// request, and written to a hidden field.
      /// </summary>
      private int nRC_GXsfl_23 ;
      /// <summary>
      /// Starts at 1 to match the 0001 start of sGXsfl_23_idx.
      /// </summary>
      private int nGXsfl_23_idx=1 ;
      private int edtavPerdeslong_Enabled ;
      private int edtavDscperiodicidade_Enabled ;
      /// <summary>
      /// A non-zero Enabled flag, together with a non-zero Visible flag, makes sendrow_232 emit
      /// focus and blur handlers for the cell.
      /// </summary>
      private int edtavMesatual_Enabled ;
      private int edtavAnoatual_Enabled ;
      private int edtavReferenc_Enabled ;
      private int edtavDia01_Enabled ;
      private int edtavDia02_Enabled ;
      private int edtavDia03_Enabled ;
      private int edtavDia04_Enabled ;
      private int edtavDia05_Enabled ;
      private int edtavDia06_Enabled ;
      private int edtavDia07_Enabled ;
      private int edtavDia08_Enabled ;
      private int edtavDia09_Enabled ;
      private int edtavDia10_Enabled ;
      private int edtavDia11_Enabled ;
      private int edtavDia12_Enabled ;
      private int edtavDia13_Enabled ;
      private int edtavDia14_Enabled ;
      private int edtavDia15_Enabled ;
      private int edtavDia16_Enabled ;
      private int edtavDia17_Enabled ;
      private int edtavDia18_Enabled ;
      private int edtavDia19_Enabled ;
      private int edtavDia20_Enabled ;
      private int edtavDia21_Enabled ;
      private int edtavDia22_Enabled ;
      private int edtavDia23_Enabled ;
      private int edtavDia24_Enabled ;
      private int edtavDia25_Enabled ;
      private int edtavDia26_Enabled ;
      private int edtavDia27_Enabled ;
      private int edtavDia28_Enabled ;
      private int edtavDia29_Enabled ;
      private int edtavDia30_Enabled ;
      private int edtavDia31_Enabled ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      /// <summary>
      /// When 1, the row index wraps to 1 once it would pass the page's record count.
      /// </summary>
      private int subSubfile1_Islastpage ;
      private int AV61DvoNroVolumeAnt ;
      private int AV60DvoNroVolume ;
      private int AV94GXV1 ;
      private int AV95GXV2 ;
      private int idxLst ;
      /// <summary>
      /// Read with the Enabled flags to decide whether a cell gets focus and blur handlers.
      /// </summary>
      private int edtavMesatual_Visible ;
      private int edtavAnoatual_Visible ;
      private int edtavReferenc_Visible ;
      private int edtavDia01_Visible ;
      private int edtavDia02_Visible ;
      private int edtavDia03_Visible ;
      private int edtavDia04_Visible ;
      private int edtavDia05_Visible ;
      private int edtavDia06_Visible ;
      private int edtavDia07_Visible ;
      private int edtavDia08_Visible ;
      private int edtavDia09_Visible ;
      private int edtavDia10_Visible ;
      private int edtavDia11_Visible ;
      private int edtavDia12_Visible ;
      private int edtavDia13_Visible ;
      private int edtavDia14_Visible ;
      private int edtavDia15_Visible ;
      private int edtavDia16_Visible ;
      private int edtavDia17_Visible ;
      private int edtavDia18_Visible ;
      private int edtavDia19_Visible ;
      private int edtavDia20_Visible ;
      private int edtavDia21_Visible ;
      private int edtavDia22_Visible ;
      private int edtavDia23_Visible ;
      private int edtavDia24_Visible ;
      private int edtavDia25_Visible ;
      private int edtavDia26_Visible ;
      private int edtavDia27_Visible ;
      private int edtavDia28_Visible ;
      private int edtavDia29_Visible ;
      private int edtavDia30_Visible ;
      private int edtavDia31_Visible ;
      private long SUBFILE1_nFirstRecordOnPage ;
      /// <summary>
      /// First URL parameter, replaced by its decrypted form and by later parameters in the ajax
      /// branches.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter, restored for plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Empty for the top-level page; otherwise the prefix of every name this copy writes.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// Four-digit text form of the row index, used in control names and event names.
      /// </summary>
      private string sGXsfl_23_idx="0001" ;
      private string sGXsfl_23_fel_idx="0001" ;
      private string edtavPerdeslong_Internalname ;
      private string edtavDscperiodicidade_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string A488DitTipFasc ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A1TidCod ;
      private string A15DocIndRote ;
      private string A945TidIndModo ;
      private string A500DocDesL1Ti ;
      /// <summary>
      /// Sent to the client with a token signed over its "@!" form.
      /// </summary>
      private string AV83TidIndModoPublicacao ;
      /// <summary>
      /// The item and volume texts are each sent with a signed token.
      /// </summary>
      private string AV64IdItem ;
      private string AV65IdVolume ;
      /// <summary>
      /// Month description, sent last among the hidden values with its signed token.
      /// </summary>
      private string AV58DscMes ;
      private string AV55DitTipFasciculo ;
      private string AV67IndImprimeNroItem ;
      private string AV68IndImprimePeriodo ;
      private string AV76PrimeiraVez ;
      private string AV75PerDesLong ;
      private string AV59DscPeriodicidade ;
      private string AV11CodPeriodicidade ;
      private string AV89CodIdiomaLeitor ;
      /// <summary>
      /// Combo value of the current row. The combo offers the codes N, E, S and I.
      /// </summary>
      private string AV87TipFasciAtual ;
      /// <summary>
      /// Reference text of the current row, up to 30 characters in its cell.
      /// </summary>
      private string AV78Referenc ;
      /// <summary>
      /// AV23dia01 to AV53dia31 hold the text of day cells 1 to 31 for the current row. Both the
      /// row cells and the column model read them.
      /// </summary>
      private string AV23dia01 ;
      private string AV24dia02 ;
      private string AV25dia03 ;
      private string AV26dia04 ;
      private string AV27dia05 ;
      private string AV28dia06 ;
      private string AV29dia07 ;
      private string AV30dia08 ;
      private string AV31dia09 ;
      private string AV32dia10 ;
      private string AV33dia11 ;
      private string AV34dia12 ;
      private string AV35dia13 ;
      private string AV36dia14 ;
      private string AV37dia15 ;
      private string AV38dia16 ;
      private string AV39dia17 ;
      private string AV40dia18 ;
      private string AV41dia19 ;
      private string AV42dia20 ;
      private string AV43dia21 ;
      private string AV44dia22 ;
      private string AV45dia23 ;
      private string AV46dia24 ;
      private string AV47dia25 ;
      private string AV48dia26 ;
      private string AV49dia27 ;
      private string AV50dia28 ;
      private string AV51dia29 ;
      private string AV52dia30 ;
      private string AV53dia31 ;
      /// <summary>
      /// Sent as a hidden field, so the client can restore focus.
      /// </summary>
      private string GX_FocusControl ;
      private string divMaintable_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTexttitle_Internalname ;
      private string lblTexttitle_Caption ;
      private string lblTexttitle_Jsonclick ;
      private string lblPeriodico_Internalname ;
      private string lblPeriodico_Caption ;
      private string lblPeriodico_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavPerdeslong_Jsonclick ;
      private string edtavDscperiodicidade_Jsonclick ;
      private string sStyleString ;
      /// <summary>
      /// Id of the grid table and of its wrapped container.
      /// </summary>
      private string subSubfile1_Internalname ;
      /// <summary>
      /// Grid class; when non-empty it gets a Title or Odd suffix under the no-color style.
      /// </summary>
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string subSubfile1_Header ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      private string scmdbuf ;
      private string TempTags ;
      private string GXCCtl ;
      private string ROClassString ;
      private string sCtrlAV56DocNro ;
      private string sCtrlAV88UndCod ;
      private string sCtrlAV57DoeNroSequencia ;
      private string cmbavTipfasciatual_Internalname ;
      private string cmbavTipfasciatual_Jsonclick ;
      private string edtavMesatual_Internalname ;
      private string edtavMesatual_Jsonclick ;
      private string edtavAnoatual_Internalname ;
      private string edtavAnoatual_Jsonclick ;
      private string edtavReferenc_Internalname ;
      private string edtavReferenc_Jsonclick ;
      private string edtavDia01_Internalname ;
      private string edtavDia01_Jsonclick ;
      private string edtavDia02_Internalname ;
      private string edtavDia02_Jsonclick ;
      private string edtavDia03_Internalname ;
      private string edtavDia03_Jsonclick ;
      private string edtavDia04_Internalname ;
      private string edtavDia04_Jsonclick ;
      private string edtavDia05_Internalname ;
      private string edtavDia05_Jsonclick ;
      private string edtavDia06_Internalname ;
      private string edtavDia06_Jsonclick ;
      private string edtavDia07_Internalname ;
      private string edtavDia07_Jsonclick ;
      private string edtavDia08_Internalname ;
      private string edtavDia08_Jsonclick ;
      private string edtavDia09_Internalname ;
      private string edtavDia09_Jsonclick ;
      private string edtavDia10_Internalname ;
      private string edtavDia10_Jsonclick ;
      private string edtavDia11_Internalname ;
      private string edtavDia11_Jsonclick ;
      private string edtavDia12_Internalname ;
      private string edtavDia12_Jsonclick ;
      private string edtavDia13_Internalname ;
      private string edtavDia13_Jsonclick ;
      private string edtavDia14_Internalname ;
      private string edtavDia14_Jsonclick ;
      private string edtavDia15_Internalname ;
      private string edtavDia15_Jsonclick ;
      private string edtavDia16_Internalname ;
      private string edtavDia16_Jsonclick ;
      private string edtavDia17_Internalname ;
      private string edtavDia17_Jsonclick ;
      private string edtavDia18_Internalname ;
      private string edtavDia18_Jsonclick ;
      private string edtavDia19_Internalname ;
      private string edtavDia19_Jsonclick ;
      private string edtavDia20_Internalname ;
      private string edtavDia20_Jsonclick ;
      private string edtavDia21_Internalname ;
      private string edtavDia21_Jsonclick ;
      private string edtavDia22_Internalname ;
      private string edtavDia22_Jsonclick ;
      private string edtavDia23_Internalname ;
      private string edtavDia23_Jsonclick ;
      private string edtavDia24_Internalname ;
      private string edtavDia24_Jsonclick ;
      private string edtavDia25_Internalname ;
      private string edtavDia25_Jsonclick ;
      private string edtavDia26_Internalname ;
      private string edtavDia26_Jsonclick ;
      private string edtavDia27_Internalname ;
      private string edtavDia27_Jsonclick ;
      private string edtavDia28_Internalname ;
      private string edtavDia28_Jsonclick ;
      private string edtavDia29_Internalname ;
      private string edtavDia29_Jsonclick ;
      private string edtavDia30_Internalname ;
      private string edtavDia30_Jsonclick ;
      private string edtavDia31_Internalname ;
      private string edtavDia31_Jsonclick ;
      private string[] AV22Dia ;
      private DateTime A105DitDatPubl ;
      /// <summary>
      /// Sent as a date with a slash separator, together with a signed token.
      /// </summary>
      private DateTime AV15DataNula ;
      /// <summary>
      /// Set to false in INITWEB; the keys are read from the link only while it stays false.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// False until the grid head has been written once; WB6P0 checks it to draw the page only
      /// once.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Starts false; its negation is the last argument when the combo values are pushed.
      /// </summary>
      private bool bGXsfl_23_Refreshing=false ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// The grid that every row is added to. Its wrapped setting picks raw HTML or a client-side
      /// column model.
      /// </summary>
      private GXWebGrid Subfile1Container ;
      private GXWebRow Subfile1Row ;
      private GXWebColumn Subfile1Column ;
      /// <summary>
      /// Its meta collections go to the page head, and its class shapes the component wrapper div.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// One combo shared by all rows; it is renamed and given the current value for each row.
      /// </summary>
      private GXCombobox cmbavTipfasciatual ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Typed arrays named after the columns of query H006P2, with int for DocNro and string for
      /// the rest.
      /// </summary>
      private string[] H006P2_A1TidCod ;
      private int[] H006P2_A5DocNro ;
      private string[] H006P2_A15DocIndRote ;
      private string[] H006P2_A945TidIndModo ;
      private string[] H006P2_A500DocDesL1Ti ;
      /// <summary>
      /// Typed arrays named after the columns of query H006P3: a date, two shorts, two ints and six
      /// strings.
      /// </summary>
      private DateTime[] H006P3_A105DitDatPubl ;
      private short[] H006P3_A17DoeNroSequ ;
      private short[] H006P3_A16UndCod ;
      private int[] H006P3_A5DocNro ;
      private int[] H006P3_A22DvoNroVolu ;
      private string[] H006P3_A488DitTipFasc ;
      private string[] H006P3_A487DitNroVolu ;
      private string[] H006P3_A486DitNroTomo ;
      private string[] H006P3_A489DitValExte ;
      private string[] H006P3_A483DitAnoEdic ;
      private string[] H006P3_A485DitNroEdic ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Sent as JSON in a hidden field without a signed token, unlike the values around it.
      /// </summary>
      private GXBaseCollection<SdtSdtItensDaColecao> AV80SdtRowDadosColecao ;
      private SdtSdtItensDaColecao AV79SdtItemDadosColecao ;
   }

}
