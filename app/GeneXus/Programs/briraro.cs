/*
 * Serves a report page that shows one data set in a query viewer, as a pivot table or as a chart,
 * for a view code, a unit and a date range. These values come from the URL, from execute or from
 * setparameters. INITWEB reads and signs the parameters, and STARTEZ2 with STRUPEZ0 sets the
 * caption through E11EZ2 and then reads posted values back. EVTEZ2 dispatches posted events, and
 * WEEZ2 runs Refresh. There E12EZ2 calls the view's procedure when the session holds no cached
 * data, applies S122's column layout and builds the axes before WBEZ0 writes the layout. The
 * fields carry state between these steps, and the session key BI_Multiacervo carries the data
 * between requests.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Response;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Report page for one view code, unit and period. It needs session state because E12EZ2 reads
   /// the cached data from the session and E13EZ2 removes it.
   /// </summary>
   public class briraro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the two combo objects. It has to run before INITWEB, because initialize_properties
      /// sets Enabled on both combos. It also has to run before PAEZ2, whose init_web_controls adds
      /// their items. For this reason webExecute and setparameters both call it ahead of those
      /// steps.
      /// </summary>
      protected override void createObjects( )
      {
         // The view combo. init_web_controls gives it the values PivotTable and Chart, and on a
         // POST its value is read into AV24ScrTipVisao.
         cmbavScrtipvisao = new GXCombobox();
         // The chart type combo. On a POST its value is read into AV23ScrTipGrafico, which E12EZ2
         // copies into the viewer's ChartType when the view combo says Chart.
         cmbavScrtipgrafico = new GXCombobox();
      }

      /// <summary>
      /// Owns a new context, loads the data stores and is main, so cleanup closes the connections.
      /// </summary>
      public briraro( )
      {
         context = new GxContext(  );
         // The data stores are loaded into the new context before the Default store is looked up
         // from it.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         // initialize_properties sets the same theme again on every INITWEB and getresponse, so
         // every entry path ends with this theme.
         context.SetDefaultTheme("MultiAcervo");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and is not main, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public briraro( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The Default store is fetched from the caller's context, not from one this instance
         // creates.
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has no body. Connections are released in cleanup, which webExecute and getresponse call.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Sets the five parameters in the same order setparameters and the URL use, then runs the
      /// page as a non-static request.
      /// </summary>
      public void execute( string aP0_ParmTipVisao ,
                           string aP1_ParmTipVisualizacao ,
                           short aP2_ParmNroUnidade ,
                           DateTime aP3_ParmDatAquisicaoInicial ,
                           DateTime aP4_ParmDatAquisicaoFinal )
      {
         // The five fields are set before executePrivate. INITWEB then runs inside webExecute and,
         // on a non-ajax request with nGotPars still 0, assigns them again from the URL parts.
         this.AV41ParmTipVisao = aP0_ParmTipVisao;
         this.AV22ParmTipVisualizacao = aP1_ParmTipVisualizacao;
         this.AV21ParmNroUnidade = aP2_ParmNroUnidade;
         this.AV20ParmDatAquisicaoInicial = aP3_ParmDatAquisicaoInicial;
         this.AV19ParmDatAquisicaoFinal = aP4_ParmDatAquisicaoFinal;
         // Runs the full page cycle with the fields just set.
         executePrivate();
      }

      private void executePrivate( )
      {
         // Marks the request as non-static before the shared webExecute path runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Runs at the start of each webExecute. It resets the default properties, then reads, checks
      /// and signs the URL parameters unless getresponse has set nGotPars. It ends by pushing the
      /// current URL when local storage is unavailable.
      /// </summary>
      protected void INITWEB( )
      {
         // Defaults are reapplied before any parameter is read. Each request therefore starts with
         // the pivot-table viewer settings, disabled edits and the generic caption, and only later
         // steps change them.
         initialize_properties( ) ;
         // URL parameters are parsed only while nGotPars is 0. getresponse sets it to 1 for
         // wrapped rendering.
         if ( nGotPars == 0 )
         {
            // Nothing in this class sets entryPointCalled to true, so whether the parameter block
            // below runs depends only on the ajax mode tests.
            entryPointCalled = false;
            // The raw first parameter is kept before decryption. On a plain page request it is
            // restored at the end of the else branch, and that undecrypted text becomes
            // ParmTipVisao.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // Only this first part goes through DecryptAjaxCall. The later GetNextPar reads are
            // used as they arrive.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // The first parameter can also mark an ajax call: "dyncall", "gxajaxEvt" or
            // "gxfullajaxEvt". Each path checks the call first. A failed check sets GxWebError to
            // 1 and returns before any parameter is read.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               // Call mode is set before the validity check runs.
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The next URL part names the dynamic call. Returning here skips the positional
               // parameter block and also the local storage check at the end of the method.
               dyncall( GetNextPar( ));
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event mode is set before the check. Unlike dyncall, this path goes on, and the
               // next URL part takes the place of the marker as the first parameter.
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
               // Full ajax events set no mode here. Only the validity check runs before the next
               // URL part replaces the marker.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain page request is checked with false. The three ajax markers pass true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Positional parameters are read in the order ParmTipVisao, ParmTipVisualizacao,
            // ParmNroUnidade, initial date, final date. GetSelfLink and the form action in
            // RenderHtmlOpenForm write them in that same order, so all three places must change
            // together.
            if ( ! ( ( entryPointCalled ) ) && ( ! ( isAjaxCallMode( ) ) && ! ( isFullAjaxMode( ) ) ) )
            {
               // The view parameter is the first URL part itself. For a query such as X,AS,3,d1,d2
               // it becomes X, and AS, 3, d1 and d2 fill the other four fields in order.
               AV41ParmTipVisao = gxfirstwebparm;
               AssignAttri("", false, "AV41ParmTipVisao", AV41ParmTipVisao);
               // The token signs the value formatted with an empty picture and right-trimmed.
               // SendCloseFormHiddens and setparameters sign it the same way, so the three hashes
               // agree for the same value.
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPVISAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41ParmTipVisao, "")), context));
               // When the first parameter is exactly "viewer", only ParmTipVisao is taken. The
               // other four are not read from the URL here.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // Everything view-specific later keys on this value. E11EZ2, S122 and E12EZ2
                  // each compare it with the same set of two-letter codes, such as AS, EM or MO.
                  AV22ParmTipVisualizacao = GetNextPar( );
                  AssignAttri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
                  // The token is built from the value formatted with "@!". SendCloseFormHiddens
                  // and setparameters format it the same way, so keep the picture identical in all
                  // three places.
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPVISUALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22ParmTipVisualizacao, "@!")), context));
                  // The unit is parsed with NumberUtil.Val and cast to short, then shown with the
                  // three-digit picture ZZ9. For example, "12" becomes 12 and is assigned as "12".
                  AV21ParmNroUnidade = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV21ParmNroUnidade", StringUtil.LTrimStr( (decimal)(AV21ParmNroUnidade), 3, 0));
                  // The token is built from the ZZ9 text, not from the trimmed text assigned just
                  // above. setparameters signs the same ZZ9 text, so both entry paths produce
                  // matching hashes.
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMNROUNIDADE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21ParmNroUnidade), "ZZ9"), context));
                  // ParseDateParm turns the URL text back into a date. GetSelfLink and the form
                  // action write the date with DateTimeUtil.FormatDateParm, so the parsing and the
                  // formatting must stay paired.
                  AV20ParmDatAquisicaoInicial = context.localUtil.ParseDateParm( GetNextPar( ));
                  AssignAttri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/9999"));
                  // Date tokens sign the DateTime value itself rather than its 99/99/9999 text.
                  // E12EZ2 and setparameters sign the dates the same way.
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOINICIAL", GetSecureSignedToken( "", AV20ParmDatAquisicaoInicial, context));
                  AV19ParmDatAquisicaoFinal = context.localUtil.ParseDateParm( GetNextPar( ));
                  AssignAttri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOFINAL", GetSecureSignedToken( "", AV19ParmDatAquisicaoFinal, context));
               }
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // The current URL is pushed onto the context only when local storage is not supported.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// createObjects and initialize run only while initialized is 0. The master page zenretia003 is
      /// created only outside ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects comes before initialize and INITWEB, because INITWEB's property defaults
         // touch both combos.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name. It gets a new context built from this context's
            // handle, data stores and HTTP context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            // The master page is told which data area it wraps before it runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // The JSON answer or the redirect is written here only for ajax requests that ended
            // without an error.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               // WBEZ0 disables output on ajax requests. Output is turned back on here so the JSON
               // or redirect reply can be written.
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  // With no redirect pending, the collected JSON response is the whole reply.
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  // On a redirect the headers are written, the redirect to the location held in
                  // wjLoc is issued, and the queued ajax commands follow it.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( ) ;
               }
            }
         }
         // cleanup runs on every path, so the buffer is flushed and owned connections are closed
         // even after an error.
         cleanup();
      }

      /// <summary>
      /// PAEZ2 runs even in ajax call mode, but START runs only outside it and without an error.
      /// The return value is 1 for ajax call mode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PAEZ2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTEZ2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the headers with the form's meta lists. STARTEZ2 fills these with generator and
         // description entries on non-SPA requests.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title is Form.Caption, which initialize_properties sets. The caption shown in the
         // body is a separate label that E11EZ2 changes per view code.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is non-empty only after getresponse stores its argument. So in this class only
         // wrapped renders get a BASE element.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Only unwrapped pages add the master page's styles here.
         if ( ! ( nGXWrapped == 1 ) )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser type 1 or 5 that reports a version of exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // The core and calendar scripts carry a build-number query string, gxcfg.js carries a
         // fixed string, and the viewer scripts below carry none.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713254037", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         // The viewer scripts are loaded here in the head and are listed again in include_jscripts
         // after the form closes.
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "", false, true);
         // Raw header HTML comes from Form.Headerrawhtml, which initialize_properties sets to an
         // empty string.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // HasEnter is written as false, which matches HasEnterEvent returning false.
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The colors come from Form.Backcolor and Form.Textcolor, which initialize_properties
         // sets to 0xFFFFFF and 0. Both pass through BuildHTMLColor before they reach the style.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Only unwrapped rendering starts the body with zero opacity.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // No semicolon is added before the image rule, because the color part, and the opacity
            // part when present, already end with one.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The body gets the same form-horizontal Form classes as the form element written below.
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form action repeats all five parameters in the order INITWEB reads them, so a
         // postback rebuilds the page for the same view, unit and period.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("briraro.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV41ParmTipVisao)) + "," + UrlEncode(StringUtil.RTrim(AV22ParmTipVisualizacao)) + "," + UrlEncode(""+AV21ParmNroUnidade) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV20ParmDatAquisicaoInicial)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV19ParmDatAquisicaoFinal)) + "\">") ;
         // These three hidden fields are what EVTEZ2 reads back as the event name, grid id and row
         // id on a POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // toggleJsOutput is refreshed here and in PAEZ2 from the same isJsOutputEnabled check.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey from the GX_SESSION_ID cookie. SendCloseFormHiddens calls it before
      /// writing anything, and Refresh calls it in full ajax mode.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes every value STRUPEZ0 reads back on POST, and the names must match on both sides.
      /// Ajax requests get the SDTs as attribute updates, while full pages get them as hidden
      /// fields.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         if ( context.isAjaxRequest( ) )
         {
            // vAXES carries the axes E12EZ2 last built. On a POST STRUPEZ0 restores them, and then
            // the next refresh clears and rebuilds them.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vAXES", AV6Axes);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vAXES", AV6Axes);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vPARAMETERS", AV18Parameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vPARAMETERS", AV18Parameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            // The six viewer event data objects are only passed through here. They are set on the
            // viewer in wb_table3_43_EZ2e and carried across posts under these names.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMCLICKDATA", AV15ItemClickData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMCLICKDATA", AV15ItemClickData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMDOUBLECLICKDATA", AV16ItemDoubleClickData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMDOUBLECLICKDATA", AV16ItemDoubleClickData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vDRAGANDDROPDATA", AV8DragAndDropData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vDRAGANDDROPDATA", AV8DragAndDropData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vFILTERCHANGEDDATA", AV13FilterChangedData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vFILTERCHANGEDDATA", AV13FilterChangedData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMEXPANDDATA", AV35ItemExpandData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMEXPANDDATA", AV35ItemExpandData);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vITEMCOLLAPSEDATA", AV36ItemCollapseData);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vITEMCOLLAPSEDATA", AV36ItemCollapseData);
         }
         // Only ParmTipVisao and ParmTipVisualizacao are re-sent with their tokens here. The unit
         // and date tokens are written in INITWEB, E12EZ2 and setparameters.
         GxWebStd.gx_hidden_field( context, "vPARMTIPVISAO", StringUtil.RTrim( AV41ParmTipVisao));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPVISAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41ParmTipVisao, "")), context));
         GxWebStd.gx_hidden_field( context, "vPARMTIPVISUALIZACAO", StringUtil.RTrim( AV22ParmTipVisualizacao));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPVISUALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22ParmTipVisualizacao, "@!")), context));
         // Viewer settings go out as plain hidden fields, and STRUPEZ0 reads them back by the same
         // names on a POST. So a value E12EZ2 sent, such as Width 800px, is still there on the
         // next request.
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Objectname", StringUtil.RTrim( Queryviewer1_Objectname));
         // Booleans go out through BoolToStr here and come back through StrToBool in STRUPEZ0.
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Autoresize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Width", StringUtil.RTrim( Queryviewer1_Width));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Height", StringUtil.RTrim( Queryviewer1_Height));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Type", StringUtil.RTrim( Queryviewer1_Type));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Charttype", StringUtil.RTrim( Queryviewer1_Charttype));
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Showvalues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
         // Page size is written with NToC as a number of up to nine digits with no decimals, and
         // LTrim drops any leading padding before it is stored.
         GxWebStd.gx_hidden_field( context, "QUERYVIEWER1_Pagesize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Queryviewer1_Pagesize), 9, 0, ".", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Hidden fields come first, then the focus control, the ajax key, the security token,
         // component objects, server commands and state, all before the form closes. Scripts are
         // added after it.
         SendCloseFormHiddens( ) ;
         // GX_FocusControl holds the view combo name that PAEZ2 chose on non-ajax requests, or the
         // empty string from initialize.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // The page's own script and the viewer scripts are added after the closing form tag.
         include_jscripts( ) ;
      }

      /// <summary>
      /// The body content is written only outside ajax call mode and only when no error was
      /// recorded.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // With Form.Class blank the class attribute becomes "gx-ct-body form-horizontal
            // Form-fx". With a class of X it becomes "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body " + (String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class) + "-fx");
            context.WriteHtmlText( ">") ;
            // WEEZ2 refreshes the data and, in wrapped mode, closes the form inside this div.
            WEEZ2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Posted events go through the same EVTEZ2 that WSEZ2 uses on the wrapped path.
         EVTEZ2 ();
      }

      public override bool HasEnterEvent( )
      {
         // With no enter event, the ENTER branch in EVTEZ2 only marks the event handled and clears
         // Rfr0gs.
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Uses the same parameter order as INITWEB. For view EM and unit 3 the query reads
      /// "&lt;ParmTipVisao&gt;,EM,3,&lt;initial&gt;,&lt;final&gt;", with each part URL-encoded.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("briraro.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV41ParmTipVisao)) + "," + UrlEncode(StringUtil.RTrim(AV22ParmTipVisualizacao)) + "," + UrlEncode(""+AV21ParmNroUnidade) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV20ParmDatAquisicaoInicial)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV19ParmDatAquisicaoFinal)) ;
      }

      public override String GetPgmname( )
      {
         return "BriraRo" ;
      }

      public override String GetPgmdesc( )
      {
         return "BI MultiAcervo visão geral" ;
      }

      /// <summary>
      /// The layout is written once per request. wb_table3_43_EZ2e sets wbLoad, and later calls
      /// take the false branch, which walks the same chain without writing anything.
      /// </summary>
      protected void WBEZ0( )
      {
         // Ajax requests write no layout markup. webExecute turns output back on for the JSON
         // reply.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Headers and the opening form are written here only in wrapped mode.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // The Section div opens first and stays open until the last closes in
            // wb_table3_43_EZ2e.
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "WWAdvancedContainer", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // Passing true starts the writing chain. Each step writes its table and then hands
            // over to the next.
            wb_table1_6_EZ2( true) ;
         }
         else
         {
            wb_table1_6_EZ2( false) ;
         }
      }

      protected void wb_table1_6_EZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "MultiAcervo_FormContainer", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // The display choice table is written next inside TABLE1.
            wb_table2_26_EZ2( true) ;
         }
         else
         {
            wb_table2_26_EZ2( false) ;
         }
      }

      protected void wb_table2_26_EZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            wb_table3_43_EZ2( true) ;
         }
         else
         {
            wb_table3_43_EZ2( false) ;
         }
      }

      protected void wb_table3_43_EZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            /* Div Control */
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // Viewer properties are set from the current fields just before Render. Width, Height,
            // ChartType and ShowValues are not set here; they reach the viewer through
            // SendProperty in E12EZ2 and the hidden fields.
            ucQueryviewer1.SetProperty("Axes", AV6Axes);
            // Axes and Parameters are whatever E12EZ2 and STRUPEZ0 last left in these fields when
            // the layout is written.
            ucQueryviewer1.SetProperty("Parameters", AV18Parameters);
            ucQueryviewer1.SetProperty("ObjectName", Queryviewer1_Objectname);
            ucQueryviewer1.SetProperty("AutoResize", Queryviewer1_Autoresize);
            ucQueryviewer1.SetProperty("Type", Queryviewer1_Type);
            // Queryviewer1_Title is the empty string from initialize, and no method in this class
            // changes it.
            ucQueryviewer1.SetProperty("Title", Queryviewer1_Title);
            // PageSize is 99 from initialize_properties unless a posted value replaced it in
            // STRUPEZ0.
            ucQueryviewer1.SetProperty("PageSize", Queryviewer1_Pagesize);
            ucQueryviewer1.SetProperty("ItemClickData", AV15ItemClickData);
            ucQueryviewer1.SetProperty("ItemDoubleClickData", AV16ItemDoubleClickData);
            ucQueryviewer1.SetProperty("DragAndDropData", AV8DragAndDropData);
            ucQueryviewer1.SetProperty("FilterChangedData", AV13FilterChangedData);
            ucQueryviewer1.SetProperty("ItemExpandData", AV35ItemExpandData);
            ucQueryviewer1.SetProperty("ItemCollapseData", AV36ItemCollapseData);
            // Render writes the viewer with control type queryviewer inside a container named
            // QUERYVIEWER1Container.
            ucQueryviewer1.Render(context, "queryviewer", Queryviewer1_Internalname, "QUERYVIEWER1Container");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // These seven closes end every div still open from WBEZ0 and the earlier "e" methods:
            // the Section, MAINTABLE, TABLE1 and the row and column divs around the viewer.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      protected void STARTEZ2( )
      {
         // Clearing wbLoad lets WBEZ0 write the layout again during this request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta entries are added only for non-SPA requests, and IsSpaSupported returns false for
         // this page.
         if ( !context.isSpaRequest( ) )
         {
            ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            ((GXWebListControl)Form.Meta).addItem("description", "BI MultiAcervo visão geral", 0) ;
         }
         // The redirect target, the user return flag and the handled flag are cleared before
         // START, so EVTEZ2 and WEEZ2 begin with these cleared values.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUPEZ0 runs START and then, on a POST, reads the posted values back.
         STRUPEZ0( ) ;
      }

      /// <summary>
      /// getresponse uses this. START and the posted-value read run before events are dispatched,
      /// so event handlers see the posted combo values.
      /// </summary>
      protected void WSEZ2( )
      {
         STARTEZ2( ) ;
         EVTEZ2 ();
      }

      /// <summary>
      /// Events are dispatched only for POST requests with no pending redirect, no user return and
      /// no error. The posted _EventName starts with a type letter, and for type E the rest ends
      /// with a dot. For example, "E'VOLTAR'." gives type "E" and "'VOLTAR'.", and cutting the dot
      /// leaves "'VOLTAR'". The names here must match what the buttons post, such as "EREFRESH."
      /// and "E\'VOLTAR\'.".
      /// </summary>
      protected void EVTEZ2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               // The three values come from the hidden fields that RenderHtmlOpenForm writes
               // inside the form.
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // For "EREFRESH." the type is "E" and the rest is "REFRESH.". The dot check
                  // below then cuts it to "REFRESH".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // An event of type M skips all handling, including the handled flag set at the
                  // end of this block.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused here to hold the last character of the event name.
                        // Only names ending in "." reach the branches below.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR and START both mark the event handled. Only START runs a user
                           // event, E11EZ2, which resets the caption and AV38TipListagem.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E11EZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              // REFRESH runs E12EZ2 at once. In getresponse, WEEZ2's Refresh then
                              // runs E12EZ2 again after this dispatch.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E12EZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLTAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E13EZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              // LOAD runs E14EZ2, which has no body.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E14EZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VSCRTIPVISAO.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E15EZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VSCRTIPGRAFICO.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E16EZ2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              // ENTER only clears Rfr0gs and marks the event handled.
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // LSCR marks the event handled. Both of its calls reach
                              // dynload_actions, which has no body.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event whose type letter is not M is marked handled, even when no branch
                     // above matched its name.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// The redirect is checked before and after Refresh, because Refresh runs user events that
      /// can set one. The closing form with its hidden fields is written here only in wrapped mode.
      /// </summary>
      protected void WEEZ2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before Refresh. The ENTER event is the only place in this class that
            // clears it.
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance. The GX_SESSION_ID cookie is created when absent, before it is
      /// decrypted into GXKey. Focus goes to the view combo only on non-ajax requests.
      /// </summary>
      protected void PAEZ2( )
      {
         // nDonePA limits PAEZ2's work to once per instance, even though both getresponse and
         // ExecuteStartEvent call it.
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The new cookie holds the encryption key encrypted under the server key.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
            }
            // Whether the cookie was just created or already present, it is decrypted with the
            // same server key into GXKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            // init_web_controls runs here, so the combos get their items before STRUPEZ0 reads the
            // posted values and before the coercion step in RFEZ2.
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On full page requests the focus starts on the view combo.
               GX_FocusControl = cmbavScrtipvisao_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no body. Every event branch and the GET path of STRUPEZ0 call it, and those calls
      /// change nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Has no body, so the first step of Refresh does nothing.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      protected void clear_multi_value_controls( )
      {
         // Only ajax requests run the formulas again here.
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Each combo value is coerced with getValidValue, but only when the combo has items. This
      /// runs between REFRESH and LOAD in RFEZ2.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // A combo with no items has no list to check against, so its value is left as it is.
         if ( cmbavScrtipvisao.ItemCount > 0 )
         {
            // A posted value is passed through getValidValue before LOAD and the layout use it.
            AV24ScrTipVisao = cmbavScrtipvisao.getValidValue(AV24ScrTipVisao);
            AssignAttri("", false, "AV24ScrTipVisao", AV24ScrTipVisao);
         }
         if ( cmbavScrtipgrafico.ItemCount > 0 )
         {
            AV23ScrTipGrafico = cmbavScrtipgrafico.getValidValue(AV23ScrTipGrafico);
            AssignAttri("", false, "AV23ScrTipGrafico", AV23ScrTipGrafico);
         }
      }

      /// <summary>
      /// Footer hashes are sent here only in full ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RFEZ2( ) ;
         // Only full ajax mode recomputes GXKey after the refresh.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// The three parameter edits are always disabled. The unit and period are shown read-only and
      /// are not typed in on this page.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Each AssignProp sends Enabled to the client as the text 0, because LTrimStr of 0 with
         // five digits and no decimals gives "0".
         edtavParmnrounidade_Enabled = 0;
         AssignProp("", false, edtavParmnrounidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnrounidade_Enabled), 5, 0), true);
         edtavParmdataquisicaoinicial_Enabled = 0;
         AssignProp("", false, edtavParmdataquisicaoinicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmdataquisicaoinicial_Enabled), 5, 0), true);
         edtavParmdataquisicaofinal_Enabled = 0;
         AssignProp("", false, edtavParmdataquisicaofinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmdataquisicaofinal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// REFRESH runs first, then the combo values are coerced. LOAD and the layout follow only
      /// when no redirect or user return is pending, so a redirect set by REFRESH skips rendering.
      /// </summary>
      protected void RFEZ2( )
      {
         /* Execute user event: REFRESH */
         E12EZ2 ();
         // The flag is true only while the combo values are coerced, and it is cleared before
         // LOAD.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: LOAD */
            E14EZ2 ();
            WBEZ0( ) ;
         }
      }

      protected void send_integrity_lvl_hashesEZ2( )
      {
      }

      /// <summary>
      /// Same settings as initialize_formulas. It runs before START and again on ajax requests
      /// through clear_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavParmnrounidade_Enabled = 0;
         AssignProp("", false, edtavParmnrounidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmnrounidade_Enabled), 5, 0), true);
         edtavParmdataquisicaoinicial_Enabled = 0;
         AssignProp("", false, edtavParmdataquisicaoinicial_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmdataquisicaoinicial_Enabled), 5, 0), true);
         edtavParmdataquisicaofinal_Enabled = 0;
         AssignProp("", false, edtavParmdataquisicaofinal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavParmdataquisicaofinal_Enabled), 5, 0), true);
      }

      /// <summary>
      /// The order is fixed. Formulas run first, then START with wbGlbDoneStart at 0 while it runs
      /// and 1 after. Only on POST are the hidden SDTs, viewer settings and combo values read back,
      /// under the same names SendCloseFormHiddens writes. Anything START sets for these fields is
      /// replaced by the posted values on a POST.
      /// </summary>
      protected void STRUPEZ0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: START */
         E11EZ2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vAXES"), AV6Axes);
            ajax_req_read_hidden_sdt(cgiGet( "vPARAMETERS"), AV18Parameters);
            ajax_req_read_hidden_sdt(cgiGet( "vITEMCLICKDATA"), AV15ItemClickData);
            ajax_req_read_hidden_sdt(cgiGet( "vITEMDOUBLECLICKDATA"), AV16ItemDoubleClickData);
            ajax_req_read_hidden_sdt(cgiGet( "vDRAGANDDROPDATA"), AV8DragAndDropData);
            ajax_req_read_hidden_sdt(cgiGet( "vFILTERCHANGEDDATA"), AV13FilterChangedData);
            ajax_req_read_hidden_sdt(cgiGet( "vITEMEXPANDDATA"), AV35ItemExpandData);
            ajax_req_read_hidden_sdt(cgiGet( "vITEMCOLLAPSEDATA"), AV36ItemCollapseData);
            /* Read saved values. */
            Queryviewer1_Objectname = cgiGet( "QUERYVIEWER1_Objectname");
            Queryviewer1_Autoresize = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Autoresize"));
            // Width and Height come back as E12EZ2 last sent them, or as empty text if chart mode
            // has not set them yet.
            Queryviewer1_Width = cgiGet( "QUERYVIEWER1_Width");
            Queryviewer1_Height = cgiGet( "QUERYVIEWER1_Height");
            Queryviewer1_Type = cgiGet( "QUERYVIEWER1_Type");
            Queryviewer1_Charttype = cgiGet( "QUERYVIEWER1_Charttype");
            Queryviewer1_Showvalues = StringUtil.StrToBool( cgiGet( "QUERYVIEWER1_Showvalues"));
            // Page size comes back from the hidden field written by SendCloseFormHiddens as a
            // plain integer, for example "99" back to 99.
            Queryviewer1_Pagesize = (int)(context.localUtil.CToN( cgiGet( "QUERYVIEWER1_Pagesize"), ",", "."));
            /* Read variables values. */
            cmbavScrtipvisao.CurrentValue = cgiGet( cmbavScrtipvisao_Internalname);
            AV24ScrTipVisao = cgiGet( cmbavScrtipvisao_Internalname);
            AssignAttri("", false, "AV24ScrTipVisao", AV24ScrTipVisao);
            cmbavScrtipgrafico.CurrentValue = cgiGet( cmbavScrtipgrafico_Internalname);
            AV23ScrTipGrafico = cgiGet( cmbavScrtipgrafico_Internalname);
            AssignAttri("", false, "AV23ScrTipGrafico", AV23ScrTipGrafico);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // A GET reads nothing back, so the fields keep the values from initialize,
            // initialize_properties and START.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the START event alone, without the formulas and the posted-value read that STRUPEZ0
      /// adds around it.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: START */
         E11EZ2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs on every request from STRUPEZ0, before the posted values are read. So it resets
      /// AV38TipListagem to "PivotTable" each time and cannot see the posted combo values. The
      /// caption depends only on the view code. A code with no branch keeps the caption set in
      /// initialize_properties, and CO and CL get the same caption.
      /// </summary>
      protected void E11EZ2( )
      {
         /* Start Routine */
         AV38TipListagem = "PivotTable";
         AssignAttri("", false, "AV38TipListagem", AV38TipListagem);
         if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AS") == 0 )
         {
            // Each branch sets the caption field and pushes it to the client with AssignProp.
            // wb_table5_9_EZ2 writes the field into the header label when the layout is built.
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Área de conhecimento/Sub-área";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "DE") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Assuntos (descritores)";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CD") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Curso/Disciplina";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CC") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Centros de custo";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "TD") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Tipo de documento e classificação";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "EM") == 0 )
         {
            // For example, a page opened with view code EM shows the caption ending in "Evolução
            // mensal".
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CO") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Consultas";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CL") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Consultas";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "EI") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Empréstimos por idade";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "ET") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Empréstimos por turma";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MI") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por idade";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MT") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por turma";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MG") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos em geral";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MC") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por curso e disciplina";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "ME") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por categoria para empréstimo";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MP") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal dos empréstimos por tipo de empréstimo";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MO") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução mensal da movimentação por operador";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AG") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Evolução anual dos empréstimos";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AE") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Ano de edição";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "QL") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Novos leitores por operador";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CM") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Consultas na mesa por operador";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CH") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Consultas na mesa por horário";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CA") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Visão mensal por classificação, ano de edição e tipo de documento";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CQ") == 0 )
         {
            lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo visão geral - Visão mensal por classificação, tipo de aquisição e tipo de documento";
            AssignProp("", false, lblCabecalhoaplicacao_textblock1_Internalname, "Caption", lblCabecalhoaplicacao_textblock1_Caption, true);
         }
      }

      /// <summary>
      /// Refresh step. It sends the viewer type, applies the display choice, calls the view's
      /// procedure when the session holds no cached data, and then rebuilds the seven axes. RFEZ2
      /// calls it on each refresh, and EVTEZ2's REFRESH branch calls it too.
      /// </summary>
      protected void E12EZ2( )
      {
         /* Refresh Routine */
         Queryviewer1_Type = AV38TipListagem;
         ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Type", Queryviewer1_Type);
         // S112 turns the posted view combo value into AV38TipListagem and sets the visibility of
         // the chart type table.
         S112 ();
         if (returnInSub) return;
         // This test reads the posted combo value AV24ScrTipVisao, not AV38TipListagem. The chart
         // settings apply only when it is exactly "Chart". Chart mode fixes the viewer at 800px by
         // 600px, turns auto-resize off and shows values. Any other value only turns auto-resize
         // back on, so the last width, height and chart type stay as they were.
         if ( StringUtil.StrCmp(AV24ScrTipVisao, "Chart") == 0 )
         {
            // ChartType takes the posted chart type value as it is, for example Pie3D or
            // StackedBar100.
            Queryviewer1_Charttype = AV23ScrTipGrafico;
            ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ChartType", Queryviewer1_Charttype);
            Queryviewer1_Autoresize = false;
            ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "AutoResize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
            Queryviewer1_Showvalues = true;
            ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "ShowValues", StringUtil.BoolToStr( Queryviewer1_Showvalues));
            Queryviewer1_Width = "800px";
            ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Width", Queryviewer1_Width);
            Queryviewer1_Height = "600px";
            ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "Height", Queryviewer1_Height);
         }
         else
         {
            Queryviewer1_Autoresize = true;
            ucQueryviewer1.SendProperty(context, "", false, Queryviewer1_Internalname, "AutoResize", StringUtil.BoolToStr( Queryviewer1_Autoresize));
         }
         // The session key "BI_Multiacervo" is one key for every view code. When it holds JSON,
         // that data is loaded into the collection. In this class only E13EZ2 removes the key. So
         // while it yields at least one item, none of the procedures below runs, whatever view
         // code, unit or dates the page now carries.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34WebSession.Get("BI_Multiacervo"))) )
         {
            // If the stored JSON holds no items, Count stays at zero and the procedure below still
            // runs.
            AV25SdtAcervoTipoDocumento.FromJSonString(AV34WebSession.Get("BI_Multiacervo"), null);
         }
         // An absent or empty session value leaves the collection with zero items, and only then
         // is the procedure for the view code called. The collection is used here for its count
         // alone. A view code that matches no branch calls nothing and goes on to build the axes
         // with the default layout from S122.
         if ( AV25SdtAcervoTipoDocumento.Count == 0 )
         {
            if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AS") == 0 )
            {
               // AS passes the unit and both dates by value.
               new gravasessaosdtacervogeralareaconhecimentosubarea(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "DE") == 0 )
            {
               new gravasessaosdtacervoporassunto(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CD") == 0 )
            {
               // CD passes both dates by ref, so the procedure may change them. The formatted
               // values and their signed tokens are sent again, so the page shows the dates the
               // data was built for and the hidden hashes match them. CC and AE follow the same
               // rule. For every other view code the dates go in by value and stay unchanged.
               new gravasessaosdtacervogeralcursodisciplina(context ).execute(  AV21ParmNroUnidade, ref  AV20ParmDatAquisicaoInicial, ref  AV19ParmDatAquisicaoFinal) ;
               AssignAttri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/9999"));
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOINICIAL", GetSecureSignedToken( "", AV20ParmDatAquisicaoInicial, context));
               AssignAttri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOFINAL", GetSecureSignedToken( "", AV19ParmDatAquisicaoFinal, context));
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CC") == 0 )
            {
               // Same by-ref rule as CD: the adjusted dates and their tokens are sent again after
               // the call.
               new gravasessaosdtacervogeralcentrodecusto(context ).execute(  AV21ParmNroUnidade, ref  AV20ParmDatAquisicaoInicial, ref  AV19ParmDatAquisicaoFinal) ;
               AssignAttri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/9999"));
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOINICIAL", GetSecureSignedToken( "", AV20ParmDatAquisicaoInicial, context));
               AssignAttri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOFINAL", GetSecureSignedToken( "", AV19ParmDatAquisicaoFinal, context));
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "TD") == 0 )
            {
               // AS, DE, TD, EM, MC, MO, AG, QL, CA and CQ each call their own procedure with the
               // unit and both dates by value, so their dates stay as the URL gave them.
               new gravasessaosdtacervogeraltipodocumento(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "EM") == 0 )
            {
               new gravasessaosdtacervogeralevolucaomensal(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CO") == 0 )
            {
               // The consultation views CO, CL, CM and CH pass only the date range. The unit shown
               // on the page does not reach their procedures.
               new gravasessaosdtresumodasconsultas(context ).execute(  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CL") == 0 )
            {
               new gravasessaosdtresumodasconsultaslayout2(context ).execute(  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "EI") == 0 )
            {
               // EI and ET call one procedure and tell it which view it serves by passing the view
               // code as the fourth argument.
               new gravasessaosdtresumodosemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "ET") == 0 )
            {
               new gravasessaosdtresumodosemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MI") == 0 )
            {
               // MI, MT, MG, ME and MP share one procedure and pass the view code as the fourth
               // argument. MC calls a different procedure that takes no view code.
               new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MT") == 0 )
            {
               new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MG") == 0 )
            {
               new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "ME") == 0 )
            {
               new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MP") == 0 )
            {
               new gravasessaosdtacervogeralevolucaomensalemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal,  AV22ParmTipVisualizacao) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MC") == 0 )
            {
               new gravasessaosdtacervogeralevomensalempcursodisciplina(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MO") == 0 )
            {
               new gravasessaosdtevolucaomensalemprestimosporoperador(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AG") == 0 )
            {
               new gravasessaosdtacervogeralevolucaoanualdeemprestimos(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AE") == 0 )
            {
               // Same by-ref rule as CD and CC: the dates the procedure leaves behind are what the
               // page shows and signs.
               new gravasessaosdtacervoanoedicao(context ).execute(  AV21ParmNroUnidade, ref  AV20ParmDatAquisicaoInicial, ref  AV19ParmDatAquisicaoFinal) ;
               AssignAttri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/9999"));
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOINICIAL", GetSecureSignedToken( "", AV20ParmDatAquisicaoInicial, context));
               AssignAttri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
               GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOFINAL", GetSecureSignedToken( "", AV19ParmDatAquisicaoFinal, context));
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "QL") == 0 )
            {
               new gravasessaosdtnovosleitoresporoperador(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CM") == 0 )
            {
               new gravasessaosdtconsultasnamesa(context ).execute(  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CH") == 0 )
            {
               new gravasessaosdtconsultasnamesaporhorario(context ).execute(  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CA") == 0 )
            {
               new gravasessaosdtacervogeralclassificacaotipoano(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
            else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CQ") == 0 )
            {
               new gravasessaosdtacervogeralclassificacaotipoformaaquisicao(context ).execute(  AV21ParmNroUnidade,  AV20ParmDatAquisicaoInicial,  AV19ParmDatAquisicaoFinal) ;
            }
         }
         // S122 must run before the axes are built. Every title and type set below is read from
         // the variables it fills.
         S122 ();
         if (returnInSub) return;
         // Seven axes are appended in a fixed order: four description fields, then three counts.
         // Name picks the field. Title and Type come from S122, and Type is one of the values S122
         // uses: "Row", "Column", "Data" or "NotShow". QtdDocumentos always has the fixed title
         // "Documentos", unlike the other six.
         AV6Axes.Clear();
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "TidDes";
         // AV7Axis is sent to the client after each of its three property settings, and the same
         // happens for every axis below.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // For view CC this title is Centro de custo. For the default AS it is Tipo de documento.
         AV7Axis.gxTpr_Title = AV12DscColunaTidDes;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // For MG, AG, QL, CM and CH this type is NotShow, so the axis is added but hidden.
         AV7Axis.gxTpr_Type = AV32TipColunaTidDes;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // Ascending order and dragging to pages are set only on the four description axes. The
         // three count axes keep the viewer's defaults.
         AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
         AV7Axis.gxTpr_Format.gxTpr_Candragtopages = true;
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "IdiDes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // For AE this title is Ano de edicao, for MI it is Idade, and for MO it is Ano/Mes.
         AV7Axis.gxTpr_Title = AV10DscColunaIdiDes;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // IdiDes becomes a Column only for MO. MG, AG, QL, CM and CH hide it, and the other codes
         // keep it as a row.
         AV7Axis.gxTpr_Type = AV27TipColunaIdiDes;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
         // IdiDes is the only axis that starts with all of its values collapsed.
         AV7Axis.gxTpr_Expandcollapse.gxTpr_Type = "CollapseAllValues";
         AV7Axis.gxTpr_Format.gxTpr_Candragtopages = true;
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "AcoDes";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // For EM, MI, MT, ME, MP and MG this title is Ano/Mes, and for AG it is Ano.
         AV7Axis.gxTpr_Title = AV9DscColunaAcoDes;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // AcoDes is a Column for EM, MI, MT, ME, MP, MG and AG. It is hidden for CC, TD and MO
         // and stays a row for the other codes.
         AV7Axis.gxTpr_Type = AV26TipColunaAcoDes;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
         AV7Axis.gxTpr_Format.gxTpr_Candragtopages = true;
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "SacNom";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = AV11DscColunaSacNom;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // SacNom is a Column for MC, CA and CQ. AS, DE, CD, CO, CL, EI and ET keep it as a row,
         // and the other codes hide it.
         AV7Axis.gxTpr_Type = AV31TipColunaSacNom;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Axisorder.gxTpr_Type = "Ascending";
         AV7Axis.gxTpr_Format.gxTpr_Candragtopages = true;
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "QtdDocumentos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV7Axis.gxTpr_Title = "Documentos";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // Documentos stays data for AS, DE, CD, CC, TD, CO, CL and AE and is hidden for every
         // other code.
         AV7Axis.gxTpr_Type = AV28TipColunaQtdDocumentos;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "QtdExemplares";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // For MO this title is Retirada instead of Exemplares.
         AV7Axis.gxTpr_Title = AV39DscColunaExemplares;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // Exemplares stays data only for AS, CD, CC, MO and AE. The other codes hide it.
         AV7Axis.gxTpr_Type = AV29TipColunaQtdExemplares;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV7Axis.gxTpr_Name = "QtdItens";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // For MO this title is Devolucao instead of Itens.
         AV7Axis.gxTpr_Title = AV40DscColunaItens;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         // Itens is hidden only for DE, CD, CC, CO and CL. For every other code it is data.
         AV7Axis.gxTpr_Type = AV30TipColunaQtdItens;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV7Axis", AV7Axis);
         AV6Axes.Add(AV7Axis, 0);
      }

      /// <summary>
      /// Clearing the collection and removing the session key makes the next visit call the view's
      /// procedure again instead of reusing cached data. Only ParmTipVisao goes on to talvinor416. The
      /// view code, unit and dates are not passed.
      /// </summary>
      protected void E13EZ2( )
      {
         /* 'Voltar' Routine */
         AV25SdtAcervoTipoDocumento.Clear();
         AV34WebSession.Remove("BI_Multiacervo");
         CallWebObject(formatLink("talvinor416.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV41ParmTipVisao)));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Every title and type is reset to the default layout first. Each view code's branch then
      /// overrides only what differs from it. Reapplying the defaults on each call keeps titles or
      /// hidden columns from an earlier call out of the next one. By default the four description
      /// fields are rows and the three counts are data.
      /// </summary>
      protected void S122( )
      {
         /* 'AJUSTACOLUNAS' Routine */
         AV12DscColunaTidDes = "Tipo de documento";
         AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
         AV32TipColunaTidDes = "Row";
         AssignAttri("", false, "AV32TipColunaTidDes", AV32TipColunaTidDes);
         AV10DscColunaIdiDes = "Idioma";
         AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
         AV27TipColunaIdiDes = "Row";
         AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
         AV9DscColunaAcoDes = "Area de conhecimento";
         AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
         AV26TipColunaAcoDes = "Row";
         AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
         AV11DscColunaSacNom = "Subarea";
         AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
         AV31TipColunaSacNom = "Row";
         AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
         AV39DscColunaExemplares = "Exemplares";
         AssignAttri("", false, "AV39DscColunaExemplares", AV39DscColunaExemplares);
         AV40DscColunaItens = "Itens";
         AssignAttri("", false, "AV40DscColunaItens", AV40DscColunaItens);
         AV28TipColunaQtdDocumentos = "Data";
         AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
         AV29TipColunaQtdExemplares = "Data";
         AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         AV30TipColunaQtdItens = "Data";
         AssignAttri("", false, "AV30TipColunaQtdItens", AV30TipColunaQtdItens);
         // AS has no branch and keeps the defaults above: Tipo de documento, Idioma, Area de
         // conhecimento and Subarea as rows, with Documentos, Exemplares and Itens as data.
         if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "DE") == 0 )
         {
            // DE renames all four description axes and keeps only Documentos as data.
            AV12DscColunaTidDes = "Assunto geral";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Subdivisao 1";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Subdivisao 2";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Subdivisao 3";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV30TipColunaQtdItens = "NotShow";
            AssignAttri("", false, "AV30TipColunaQtdItens", AV30TipColunaQtdItens);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CD") == 0 )
         {
            // CD keeps Tipo de documento on TidDes, renames the other three description axes, and
            // shows Documentos and Exemplares with Itens hidden.
            AV10DscColunaIdiDes = "Bibliografia";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Curso";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Disciplina";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV30TipColunaQtdItens = "NotShow";
            AssignAttri("", false, "AV30TipColunaQtdItens", AV30TipColunaQtdItens);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CC") == 0 )
         {
            // CC shows Centro de custo and Tipo de documento as rows and hides the other two
            // description axes and Itens, which leaves Documentos and Exemplares as data.
            AV12DscColunaTidDes = "Centro de custo";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Tipo de documento";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV26TipColunaAcoDes = "NotShow";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV30TipColunaQtdItens = "NotShow";
            AssignAttri("", false, "AV30TipColunaQtdItens", AV30TipColunaQtdItens);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "TD") == 0 )
         {
            // TD keeps Tipo de documento, shows Classificacao as the second row, hides AcoDes and
            // SacNom, and keeps Documentos and Itens as data.
            AV10DscColunaIdiDes = "Classificacao";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV26TipColunaAcoDes = "NotShow";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "EM") == 0 )
         {
            // With EM, TidDes and IdiDes stay rows titled Tipo de documento and Idioma, and AcoDes
            // becomes the Ano/Mes column. SacNom, Documentos and Exemplares are hidden, so Itens
            // is the only data axis.
            AV9DscColunaAcoDes = "Ano/Mes";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CO") == 0 )
         {
            // CO keeps the Tipo de documento and Idioma rows, renames AcoDes and SacNom to
            // Classificacao and Ano, and keeps only Documentos as data.
            AV9DscColunaAcoDes = "Classificacao";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Ano";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV30TipColunaQtdItens = "NotShow";
            AssignAttri("", false, "AV30TipColunaQtdItens", AV30TipColunaQtdItens);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CL") == 0 )
         {
            // CL matches CO except that the IdiDes row is titled Tipo de leitor instead of Idioma.
            AV10DscColunaIdiDes = "Tipo de leitor";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Classificacao";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Ano";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV30TipColunaQtdItens = "NotShow";
            AssignAttri("", false, "AV30TipColunaQtdItens", AV30TipColunaQtdItens);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "EI") == 0 )
         {
            // EI has the rows Tipo de leitor, Idioma (unchanged from the default), Idade and
            // Classificacao. Only Itens remains as data.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV9DscColunaAcoDes = "Idade";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Classificacao";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "ET") == 0 )
         {
            // ET matches EI except that AcoDes is titled Turma instead of Idade.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV9DscColunaAcoDes = "Turma";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Classificacao";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MI") == 0 )
         {
            // MI has the rows Tipo de leitor and Idade and uses Ano/Mes as the column. SacNom is
            // hidden, and Itens is the only data axis.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Idade";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Ano/Mes";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MT") == 0 )
         {
            // MT matches MI with Turma in place of Idade.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Turma";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Ano/Mes";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "ME") == 0 )
         {
            // ME matches MI with Categoria in place of Idade.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Categoria";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Ano/Mes";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MP") == 0 )
         {
            // MP matches MI with Tipo de emprestimo in place of Idade.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Tipo de emprestimo";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Ano/Mes";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MG") == 0 )
         {
            // MG hides every description axis except the Ano/Mes column, so Itens is spread over
            // months alone.
            AV9DscColunaAcoDes = "Ano/Mes";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV32TipColunaTidDes = "NotShow";
            AssignAttri("", false, "AV32TipColunaTidDes", AV32TipColunaTidDes);
            AV27TipColunaIdiDes = "NotShow";
            AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MO") == 0 )
         {
            // MO has Operador as its row and Ano/Mes as the column on the IdiDes axis. Its data
            // are Retirada and Devolucao, which use the Exemplares and Itens axes under new
            // titles.
            AV12DscColunaTidDes = "Operador";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Ano/Mes";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV39DscColunaExemplares = "Retirada";
            AssignAttri("", false, "AV39DscColunaExemplares", AV39DscColunaExemplares);
            AV40DscColunaItens = "Devolucao";
            AssignAttri("", false, "AV40DscColunaItens", AV40DscColunaItens);
            AV27TipColunaIdiDes = "Column";
            AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
            AV26TipColunaAcoDes = "NotShow";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "MC") == 0 )
         {
            // MC has the rows Tipo de leitor, Curso and Disciplina, and Ano/Mes becomes the column
            // on the SacNom axis. Only Itens is data.
            AV12DscColunaTidDes = "Tipo de leitor";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Curso";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Disciplina";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Ano/Mes";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV31TipColunaSacNom = "Column";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AG") == 0 )
         {
            // AG matches MG with Ano instead of Ano/Mes as the column title.
            AV9DscColunaAcoDes = "Ano";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Column";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV32TipColunaTidDes = "NotShow";
            AssignAttri("", false, "AV32TipColunaTidDes", AV32TipColunaTidDes);
            AV27TipColunaIdiDes = "NotShow";
            AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "AE") == 0 )
         {
            // AE sets TidDes to Tipo de documento, the same as the default, names IdiDes Ano de
            // edicao and AcoDes Idioma, hides SacNom and keeps all three counts as data.
            AV12DscColunaTidDes = "Tipo de documento";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Ano de edicao";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Idioma";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "QL") == 0 )
         {
            // QL, CM and CH share one shape: a single row on AcoDes, titled Operador or Horário,
            // with Itens as data. The Row assignment repeats the default value.
            AV9DscColunaAcoDes = "Operador";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Row";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV32TipColunaTidDes = "NotShow";
            AssignAttri("", false, "AV32TipColunaTidDes", AV32TipColunaTidDes);
            AV27TipColunaIdiDes = "NotShow";
            AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CM") == 0 )
         {
            AV9DscColunaAcoDes = "Operador";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Row";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV32TipColunaTidDes = "NotShow";
            AssignAttri("", false, "AV32TipColunaTidDes", AV32TipColunaTidDes);
            AV27TipColunaIdiDes = "NotShow";
            AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CH") == 0 )
         {
            AV9DscColunaAcoDes = "Horário";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV26TipColunaAcoDes = "Row";
            AssignAttri("", false, "AV26TipColunaAcoDes", AV26TipColunaAcoDes);
            AV31TipColunaSacNom = "NotShow";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
            AV32TipColunaTidDes = "NotShow";
            AssignAttri("", false, "AV32TipColunaTidDes", AV32TipColunaTidDes);
            AV27TipColunaIdiDes = "NotShow";
            AssignAttri("", false, "AV27TipColunaIdiDes", AV27TipColunaIdiDes);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CA") == 0 )
         {
            // CA has the rows Classificação, Ano edição and Tipo de documento, with Ano/Mes as the
            // column on SacNom and Itens as data.
            AV12DscColunaTidDes = "Classificação";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Ano edição";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Tipo de documento";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Ano/Mes";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV31TipColunaSacNom = "Column";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
         else if ( StringUtil.StrCmp(AV22ParmTipVisualizacao, "CQ") == 0 )
         {
            // CQ matches CA with Tipo aquisição in place of Ano edição.
            AV12DscColunaTidDes = "Classificação";
            AssignAttri("", false, "AV12DscColunaTidDes", AV12DscColunaTidDes);
            AV10DscColunaIdiDes = "Tipo aquisição";
            AssignAttri("", false, "AV10DscColunaIdiDes", AV10DscColunaIdiDes);
            AV9DscColunaAcoDes = "Tipo de documento";
            AssignAttri("", false, "AV9DscColunaAcoDes", AV9DscColunaAcoDes);
            AV11DscColunaSacNom = "Ano/Mes";
            AssignAttri("", false, "AV11DscColunaSacNom", AV11DscColunaSacNom);
            AV31TipColunaSacNom = "Column";
            AssignAttri("", false, "AV31TipColunaSacNom", AV31TipColunaSacNom);
            AV28TipColunaQtdDocumentos = "NotShow";
            AssignAttri("", false, "AV28TipColunaQtdDocumentos", AV28TipColunaQtdDocumentos);
            AV29TipColunaQtdExemplares = "NotShow";
            AssignAttri("", false, "AV29TipColunaQtdExemplares", AV29TipColunaQtdExemplares);
         }
      }

      /// <summary>
      /// LOAD handler with no body. RFEZ2 and the LOAD branch of EVTEZ2 both call it.
      /// </summary>
      protected void E14EZ2( )
      {
      }

      /// <summary>
      /// Both combo change handlers only recompute AV38TipListagem and the chart type row
      /// visibility. The viewer type follows when E12EZ2 next copies AV38TipListagem into it.
      /// </summary>
      protected void E15EZ2( )
      {
         /* Vscrtipvisao_Controlvaluechanged Routine */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// A chart type change also goes through S112, which reads only the view combo. The new chart
      /// type reaches the viewer when E12EZ2 copies AV23ScrTipGrafico into ChartType.
      /// </summary>
      protected void E16EZ2( )
      {
         /* Vscrtipgrafico_Controlvaluechanged Routine */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Any combo value other than exactly "PivotTable", including an empty one, selects Chart and
      /// makes the chart type row visible.
      /// </summary>
      protected void S112( )
      {
         /* 'AJUSTATELA' Routine */
         if ( StringUtil.StrCmp(AV24ScrTipVisao, "PivotTable") == 0 )
         {
            AV38TipListagem = "PivotTable";
            AssignAttri("", false, "AV38TipListagem", AV38TipListagem);
            // AssignProp sends the new visibility to the client as the text 0 or 1.
            tblTipografico_Visible = 0;
            AssignProp("", false, tblTipografico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTipografico_Visible), 5, 0), true);
         }
         else
         {
            AV38TipListagem = "Chart";
            AssignAttri("", false, "AV38TipListagem", AV38TipListagem);
            tblTipografico_Visible = 1;
            AssignProp("", false, tblTipografico_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTipografico_Visible), 5, 0), true);
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Writes the table with the read-only unit and the two period dates, then hands over to
      /// wb_table3_43_EZ2e, which adds the viewer.
      /// </summary>
      protected void wb_table3_43_EZ2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Unidade", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavParmnrounidade_Internalname, "Unidade", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavParmnrounidade_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21ParmNroUnidade), 3, 0, ",", "")), ((edtavParmnrounidade_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV21ParmNroUnidade), "ZZ9")) : context.localUtil.Format( (decimal)(AV21ParmNroUnidade), "ZZ9")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavParmnrounidade_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavParmnrounidade_Enabled, 0, "number", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_BriraRo.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Período", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavParmdataquisicaoinicial_Internalname, "Período", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            // The initial date edit and its picker trigger share a dp_container div named after
            // the edit, so both stay on one line.
            context.WriteHtmlText( "<div id=\""+edtavParmdataquisicaoinicial_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavParmdataquisicaoinicial_Internalname, context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/9999"), context.localUtil.Format( AV20ParmDatAquisicaoInicial, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavParmdataquisicaoinicial_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavParmdataquisicaoinicial_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_BriraRo.htm");
            // The trigger gets 0 in this argument when the edit is disabled and 1 otherwise, so
            // the edit's Enabled flag also decides this argument for its picker.
            GxWebStd.gx_bitmap( context, edtavParmdataquisicaoinicial_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((0==edtavParmdataquisicaoinicial_Enabled) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_BriraRo.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "a", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-left;text-align:-moz-left;text-align:-webkit-left;vertical-align:middle")+"\">") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            // The label for the final date reads Parm Dat Aquisicao Final, while the visible text
            // block before it reads a.
            GxWebStd.gx_label_element( context, edtavParmdataquisicaofinal_Internalname, "Parm Dat Aquisicao Final", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            context.WriteHtmlText( "<div id=\""+edtavParmdataquisicaofinal_Internalname+"_dp_container"+"\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavParmdataquisicaofinal_Internalname, context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"), context.localUtil.Format( AV19ParmDatAquisicaoFinal, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavParmdataquisicaofinal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavParmdataquisicaofinal_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_BriraRo.htm");
            GxWebStd.gx_bitmap( context, edtavParmdataquisicaofinal_Internalname+"_dp_trigger", context.GetImagePath( "61b9b5d3-dff6-4d59-9b00-da61bc2cbe93", "", context.GetTheme( )), "", "", "", "", ((0==edtavParmdataquisicaofinal_Enabled) ? 0 : 1), 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, 0, "", "", "cursor: pointer;", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_BriraRo.htm");
            context.WriteHtmlTextNl( "</div>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table end */
            wb_table3_43_EZ2e( true) ;
         }
         else
         {
            wb_table3_43_EZ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the Exibição row with the view combo and leaves a cell open, in which
      /// wb_table4_34_EZ2 nests the chart type table.
      /// </summary>
      protected void wb_table2_26_EZ2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Exibição", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavScrtipvisao_Internalname, "Exibição", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            // EVTEZ2 maps the change event name VSCRTIPVISAO.CONTROLVALUECHANGED to E15EZ2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipvisao, cmbavScrtipvisao_Internalname, StringUtil.RTrim( AV24ScrTipVisao), 1, cmbavScrtipvisao_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavScrtipvisao.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,32);\"", "", true, "HLP_BriraRo.htm");
            // CurrentValue follows the field after the write, and the item list is sent as
            // JavaScript through the Values property.
            cmbavScrtipvisao.CurrentValue = StringUtil.RTrim( AV24ScrTipVisao);
            AssignProp("", false, cmbavScrtipvisao_Internalname, "Values", (String)(cmbavScrtipvisao.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_34_EZ2( true) ;
         }
         else
         {
            wb_table4_34_EZ2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell, row and table of the display table, which stayed open around the nested
      /// chart type table.
      /// </summary>
      protected void wb_table4_34_EZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table end */
            wb_table2_26_EZ2e( true) ;
         }
         else
         {
            wb_table2_26_EZ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the chart type table inside the display table's open cell.
      /// </summary>
      protected void wb_table4_34_EZ2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // The chart type table is written with display:none while tblTipografico_Visible is 0,
            // which S112 sets in pivot mode.
            if ( tblTipografico_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTipografico_Internalname, tblTipografico_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Tipo de gráfico", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, cmbavScrtipgrafico_Internalname, "Tipo de gráfico", "gx-form-item AttributeLabel", 0, true, "width: 25%;");
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            // The chart type combo is written the same way as the view combo. Its change event
            // name, VSCRTIPGRAFICO.CONTROLVALUECHANGED, runs E16EZ2.
            GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipgrafico, cmbavScrtipgrafico_Internalname, StringUtil.RTrim( AV23ScrTipGrafico), 1, cmbavScrtipgrafico_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavScrtipgrafico.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,40);\"", "", true, "HLP_BriraRo.htm");
            cmbavScrtipgrafico.CurrentValue = StringUtil.RTrim( AV23ScrTipGrafico);
            AssignProp("", false, cmbavScrtipgrafico_Internalname, "Values", (String)(cmbavScrtipgrafico.ToJavascriptSource()), true);
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table end */
            wb_table4_34_EZ2e( true) ;
         }
         else
         {
            wb_table4_34_EZ2e( false) ;
         }
      }

      /// <summary>
      /// The layout is written through paired methods. Each one writes its table and calls its "e"
      /// partner, which closes the table and opens the next part. The order is 1_6, 5_9, 5_9e,
      /// 1_6e, 2_26, 4_34, 4_34e, 2_26e, 3_43, 3_43e. Passing false walks the same chain with no
      /// output.
      /// </summary>
      protected void wb_table1_6_EZ2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            wb_table5_9_EZ2( true) ;
         }
         else
         {
            wb_table5_9_EZ2( false) ;
         }
      }

      /// <summary>
      /// Closes the outer header table once the inner button table is done.
      /// </summary>
      protected void wb_table5_9_EZ2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table end */
            wb_table1_6_EZ2e( true) ;
         }
         else
         {
            wb_table1_6_EZ2e( false) ;
         }
      }

      /// <summary>
      /// Writes the inner header table: the Voltar, Ajuda and Recarregar buttons, the caption label
      /// and the message list.
      /// </summary>
      protected void wb_table5_9_EZ2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_table1_Internalname, tblCabecalhoaplicacao_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            /* Button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "MultiAcervo_Voltar";
            StyleString = "";
            // The button posts "E\'VOLTAR\'.", which EVTEZ2 reduces to "'VOLTAR'" and sends to
            // E13EZ2.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_voltar_Internalname, "", "Voltar", bttCabecalhoaplicacao_voltar_Jsonclick, 5, "Voltar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLTAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            /* Button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "MultiAcervo_Ajuda";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_help_Internalname, "", "Ajuda", bttCabecalhoaplicacao_help_Jsonclick, 3, "Ajuda", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EHELP."+"'", TempTags, "", 2, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "MultiAcervo_Refresh";
            StyleString = "";
            // The button posts "EREFRESH.", which EVTEZ2 handles in its REFRESH branch by running
            // E12EZ2.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_refresh_Internalname, "", "Recarregar", bttCabecalhoaplicacao_refresh_Jsonclick, 8, "Recarregar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Middle")+"\">") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, lblCabecalhoaplicacao_textblock1_Caption, "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_BriraRo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"Left\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-Left;text-align:-moz-Left;text-align:-webkit-Left;vertical-align:Top")+"\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list uses DisplayMode 1 from initialize_properties.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            /* Table end */
            wb_table5_9_EZ2e( true) ;
         }
         else
         {
            wb_table5_9_EZ2e( false) ;
         }
      }

      /// <summary>
      /// Component entry. Objects are created and initialized before the five parameters are taken
      /// in the same order as execute. Convert.ToInt16 throws OverflowException outside
      /// -32768..32767, and the DateTime casts throw InvalidCastException for anything that is not
      /// a boxed DateTime.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV41ParmTipVisao = (string)getParm(obj,0);
         AssignAttri("", false, "AV41ParmTipVisao", AV41ParmTipVisao);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPVISAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV41ParmTipVisao, "")), context));
         AV22ParmTipVisualizacao = (string)getParm(obj,1);
         AssignAttri("", false, "AV22ParmTipVisualizacao", AV22ParmTipVisualizacao);
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPVISUALIZACAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22ParmTipVisualizacao, "@!")), context));
         AV21ParmNroUnidade = Convert.ToInt16(getParm(obj,2));
         AssignAttri("", false, "AV21ParmNroUnidade", StringUtil.LTrimStr( (decimal)(AV21ParmNroUnidade), 3, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMNROUNIDADE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV21ParmNroUnidade), "ZZ9"), context));
         AV20ParmDatAquisicaoInicial = (DateTime)getParm(obj,3);
         AssignAttri("", false, "AV20ParmDatAquisicaoInicial", context.localUtil.Format(AV20ParmDatAquisicaoInicial, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOINICIAL", GetSecureSignedToken( "", AV20ParmDatAquisicaoInicial, context));
         AV19ParmDatAquisicaoFinal = (DateTime)getParm(obj,4);
         AssignAttri("", false, "AV19ParmDatAquisicaoFinal", context.localUtil.Format(AV19ParmDatAquisicaoFinal, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "gxhash_vPARMDATAQUISICAOFINAL", GetSecureSignedToken( "", AV19ParmDatAquisicaoFinal, context));
      }

      /// <summary>
      /// Wrapped render. The caller's message list is swapped for a local one and restored after
      /// cleanup, and wrapped mode is on only around PAEZ2, WSEZ2 and WEEZ2. The return value is
      /// always an empty string, since the page writes to the context.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PAEZ2( ) ;
         // WSEZ2 runs START, reads the posted values and dispatches events before WEEZ2 refreshes
         // and renders.
         WSEZ2( ) ;
         WEEZ2( ) ;
         // cleanup runs while wrapped mode is still on and before the caller's message list is
         // restored.
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      /// <summary>
      /// Has no body.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         // The viewer and calendar styles load first, then the theme style sheet named after the
         // current theme with a cache token.
         AddStyleSheetFile("QueryViewer/highcharts/css/highcharts.css", "", false);
         AddStyleSheetFile("QueryViewer/QueryViewer.css", "", false);
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Jscriptsrc is indexed from 1, so the loop runs Count times and adds nothing when the
         // list is empty.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each extra script from Form.Jscriptsrc is added with a fixed query string and true
            // as its third argument, unlike the fixed scripts.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713254144", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The script name is joined from three parts, giving messages.por.js.
         context.AddJavascriptSource("messages."+ "por" + ".js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("briraro.js", "?202441713254144", false, true);
         context.AddJavascriptSource("QueryViewer/QueryViewerCommon.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-3d.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/highcharts-more.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/funnel.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/highcharts/modules/solid-gauge.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/oatPivot/gxpivotjs.js", "", false, true);
         context.AddJavascriptSource("QueryViewer/QueryViewerRender.js", "", false, true);
      }

      /// <summary>
      /// The item values, not their descriptions, are what the code compares. S112 checks
      /// "PivotTable" and E12EZ2 checks "Chart", which the combo shows as "Gráfico". The chart type
      /// value goes to the viewer's ChartType unchanged.
      /// </summary>
      protected void init_web_controls( )
      {
         // The combo's Name matches cmbavScrtipvisao_Internalname, which STRUPEZ0 uses to read the
         // posted value.
         cmbavScrtipvisao.Name = "vSCRTIPVISAO";
         cmbavScrtipvisao.WebTags = "";
         cmbavScrtipvisao.addItem("PivotTable", "PivotTable", 0);
         cmbavScrtipvisao.addItem("Chart", "Gráfico", 0);
         if ( cmbavScrtipvisao.ItemCount > 0 )
         {
            // getValidValue runs only after the items are added, so the current value is checked
            // against the full list.
            AV24ScrTipVisao = cmbavScrtipvisao.getValidValue(AV24ScrTipVisao);
            AssignAttri("", false, "AV24ScrTipVisao", AV24ScrTipVisao);
         }
         cmbavScrtipgrafico.Name = "vSCRTIPGRAFICO";
         cmbavScrtipgrafico.WebTags = "";
         // The chart type list holds 35 values, from Column to Sparkline.
         cmbavScrtipgrafico.addItem("Column", "Column", 0);
         cmbavScrtipgrafico.addItem("Column3D", "Column 3D", 0);
         cmbavScrtipgrafico.addItem("StackedColumn", "Stacked column", 0);
         cmbavScrtipgrafico.addItem("StackedColumn3D", "Stacked column 3D", 0);
         cmbavScrtipgrafico.addItem("StackedColumn100", "100% stacked column", 0);
         cmbavScrtipgrafico.addItem("Bar", "Bar", 0);
         cmbavScrtipgrafico.addItem("StackedBar", "Stacked bar", 0);
         cmbavScrtipgrafico.addItem("StackedBar100", "100% stacked bar", 0);
         cmbavScrtipgrafico.addItem("Area", "Area", 0);
         cmbavScrtipgrafico.addItem("StackedArea", "Stacked area", 0);
         cmbavScrtipgrafico.addItem("StackedArea100", "100% stacked area", 0);
         cmbavScrtipgrafico.addItem("SmoothArea", "Smooth area", 0);
         cmbavScrtipgrafico.addItem("StepArea", "Step area", 0);
         cmbavScrtipgrafico.addItem("Line", "Line", 0);
         cmbavScrtipgrafico.addItem("StackedLine", "Stacked line", 0);
         cmbavScrtipgrafico.addItem("StackedLine100", "100% stacked line", 0);
         cmbavScrtipgrafico.addItem("SmoothLine", "Smooth line", 0);
         cmbavScrtipgrafico.addItem("StepLine", "Step line", 0);
         cmbavScrtipgrafico.addItem("Pie", "Pie", 0);
         cmbavScrtipgrafico.addItem("Pie3D", "Pie 3D", 0);
         cmbavScrtipgrafico.addItem("Doughnut", "Doughnut", 0);
         cmbavScrtipgrafico.addItem("Doughnut3D", "Doughnut 3D", 0);
         cmbavScrtipgrafico.addItem("LinearGauge", "Linear gauge", 0);
         cmbavScrtipgrafico.addItem("CircularGauge", "Circular gauge", 0);
         cmbavScrtipgrafico.addItem("Radar", "Radar", 0);
         cmbavScrtipgrafico.addItem("FilledRadar", "Filled radar", 0);
         cmbavScrtipgrafico.addItem("PolarArea", "Polar area", 0);
         cmbavScrtipgrafico.addItem("Funnel", "Funnel", 0);
         cmbavScrtipgrafico.addItem("Pyramid", "Pyramid", 0);
         cmbavScrtipgrafico.addItem("ColumnLine", "Column & line", 0);
         cmbavScrtipgrafico.addItem("Column3DLine", "Column 3D & line", 0);
         cmbavScrtipgrafico.addItem("Timeline", "Timeline", 0);
         cmbavScrtipgrafico.addItem("SmoothTimeline", "Smooth timeline", 0);
         cmbavScrtipgrafico.addItem("StepTimeline", "Step timeline", 0);
         cmbavScrtipgrafico.addItem("Sparkline", "Sparkline", 0);
         if ( cmbavScrtipgrafico.ItemCount > 0 )
         {
            AV23ScrTipGrafico = cmbavScrtipgrafico.getValidValue(AV23ScrTipGrafico);
            AssignAttri("", false, "AV23ScrTipGrafico", AV23ScrTipGrafico);
         }
      }

      /// <summary>
      /// Sets the HTML ids used by every render and every read. Several also serve as posted field
      /// names: vSCRTIPVISAO and vSCRTIPGRAFICO for the combos, and vPARMNROUNIDADE and the two
      /// date names for the edits, whose token fields carry the gxhash_ prefix.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         cmbavScrtipvisao_Internalname = "vSCRTIPVISAO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavScrtipgrafico_Internalname = "vSCRTIPGRAFICO";
         tblTipografico_Internalname = "TIPOGRAFICO";
         tblTable3_Internalname = "TABLE3";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavParmnrounidade_Internalname = "vPARMNROUNIDADE";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavParmdataquisicaoinicial_Internalname = "vPARMDATAQUISICAOINICIAL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavParmdataquisicaofinal_Internalname = "vPARMDATAQUISICAOFINAL";
         tblTable2_Internalname = "TABLE2";
         // QUERYVIEWER1 is also the prefix of the viewer's hidden fields, such as
         // QUERYVIEWER1_Type, which are written as separate literals in SendCloseFormHiddens and
         // STRUPEZ0.
         Queryviewer1_Internalname = "QUERYVIEWER1";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// These defaults apply on every request. The viewer starts as a pivot table with page size
      /// 99 and auto-resize on, the parameter edits are disabled, and the caption stays "BI
      /// MultiAcervo" until E11EZ2 matches a view code.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         cmbavScrtipgrafico_Jsonclick = "";
         cmbavScrtipgrafico.Enabled = 1;
         cmbavScrtipvisao_Jsonclick = "";
         cmbavScrtipvisao.Enabled = 1;
         edtavParmdataquisicaofinal_Jsonclick = "";
         edtavParmdataquisicaofinal_Enabled = 0;
         edtavParmdataquisicaoinicial_Jsonclick = "";
         edtavParmdataquisicaoinicial_Enabled = 0;
         edtavParmnrounidade_Jsonclick = "";
         edtavParmnrounidade_Enabled = 0;
         // The chart type table starts visible. S112 hides it in pivot mode when E12EZ2 runs.
         tblTipografico_Visible = 1;
         lblCabecalhoaplicacao_textblock1_Caption = "BI MultiAcervo";
         Queryviewer1_Pagesize = 99;
         Queryviewer1_Type = "PivotTable";
         Queryviewer1_Autoresize = true;
         // This is the viewer's ObjectName. A POST replaces it with the posted value.
         Queryviewer1_Objectname = "dataprovideracervogeral";
         context.GX_msglist.DisplayMode = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "BI MultiAcervo visão geral";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      public override void InitializeDynEvents( )
      {
         // Read together, the two fragments form
         // {handler:'Validv_Scrtipgrafico',iparms:[],oparms:[]}, so the handler has no input or
         // output parameters.
         setEventMetadata("VALIDV_SCRTIPGRAFICO","{handler:'Validv_Scrtipgrafico',iparms:[]");
         setEventMetadata("VALIDV_SCRTIPGRAFICO",",oparms:[]}");
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context. A page built on a
      /// caller's context leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         // The buffer is flushed before cursors and connections are closed.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has no body. cleanup calls it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to empty text, minimum dates or new objects. webExecute calls it after
      /// createObjects only while initialized is 0, and setparameters calls it as well.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV41ParmTipVisao = "";
         wcpOAV22ParmTipVisualizacao = "";
         wcpOAV20ParmDatAquisicaoInicial = DateTime.MinValue;
         wcpOAV19ParmDatAquisicaoFinal = DateTime.MinValue;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // Each collection is created with an item name and the Multiacervo namespace string.
         AV6Axes = new GXBaseCollection<SdtQueryViewerAxes_Axis>( context, "Axis", "Multiacervo");
         AV18Parameters = new GXBaseCollection<SdtQueryViewerParameters_Parameter>( context, "Parameter", "Multiacervo");
         AV15ItemClickData = new SdtQueryViewerItemClickData(context);
         AV16ItemDoubleClickData = new SdtQueryViewerItemDoubleClickData(context);
         AV8DragAndDropData = new SdtQueryViewerDragAndDropData(context);
         AV13FilterChangedData = new SdtQueryViewerFilterChangedData(context);
         AV35ItemExpandData = new SdtQueryViewerItemExpandData(context);
         AV36ItemCollapseData = new SdtQueryViewerItemCollapseData(context);
         Queryviewer1_Width = "";
         Queryviewer1_Height = "";
         Queryviewer1_Charttype = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ucQueryviewer1 = new GXUserControl();
         Queryviewer1_Title = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV24ScrTipVisao = "";
         AV23ScrTipGrafico = "";
         AV38TipListagem = "";
         // The session is fetched once here. E12EZ2 reads BI_Multiacervo from it, and E13EZ2
         // removes that key.
         AV34WebSession = context.GetSession();
         // The collection starts empty. E12EZ2 fills it from the session and checks only its
         // Count.
         AV25SdtAcervoTipoDocumento = new GXBaseCollection<SdtSdtAcervoTipoDocumento>( context, "SdtAcervoTipoDocumento", "Multiacervo");
         AV7Axis = new SdtQueryViewerAxes_Axis(context);
         AV12DscColunaTidDes = "";
         AV32TipColunaTidDes = "";
         AV10DscColunaIdiDes = "";
         AV27TipColunaIdiDes = "";
         AV9DscColunaAcoDes = "";
         AV26TipColunaAcoDes = "";
         AV11DscColunaSacNom = "";
         AV31TipColunaSacNom = "";
         AV28TipColunaQtdDocumentos = "";
         AV39DscColunaExemplares = "";
         AV29TipColunaQtdExemplares = "";
         AV40DscColunaItens = "";
         AV30TipColunaQtdItens = "";
         sStyleString = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         TempTags = "";
         lblTextblock1_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         // There are two message lists. getresponse swaps LclMsgLst in and keeps the caller's list
         // in BackMsgLst until it restores it.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavParmnrounidade_Enabled = 0;
         edtavParmdataquisicaoinicial_Enabled = 0;
         edtavParmdataquisicaofinal_Enabled = 0;
      }

      /// <summary>
      /// The unit number. It is parsed from the URL or set by execute or setparameters, and shown
      /// read-only with picture ZZ9.
      /// </summary>
      private short AV21ParmNroUnidade ;
      private short wcpOAV21ParmNroUnidade ;
      /// <summary>
      /// Set to 1 by getresponse, which makes INITWEB skip URL parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by any failed validity check in INITWEB. A nonzero value stops START, the body
      /// content and the ajax reply in webExecute.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Set to 1 once PAEZ2 has run for this instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// Set to 1 while getresponse renders. It makes WBEZ0 write the headers and open the form,
      /// makes WEEZ2 close the form, and keeps the opacity rule off the body.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// 99 by default. It round-trips through a hidden field.
      /// </summary>
      private int Queryviewer1_Pagesize ;
      private int edtavParmnrounidade_Enabled ;
      private int edtavParmdataquisicaoinicial_Enabled ;
      private int edtavParmdataquisicaofinal_Enabled ;
      /// <summary>
      /// 0 hides the chart type table, as in pivot mode, and 1 shows it. S112 sets it.
      /// </summary>
      private int tblTipografico_Visible ;
      private int idxLst ;
      /// <summary>
      /// The first URL part. E13EZ2 passes it alone to talvinor416.
      /// </summary>
      private string AV41ParmTipVisao ;
      /// <summary>
      /// The two-letter view code that selects the caption, the columns and the procedure.
      /// </summary>
      private string AV22ParmTipVisualizacao ;
      private string wcpOAV41ParmTipVisao ;
      private string wcpOAV22ParmTipVisualizacao ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string Queryviewer1_Objectname ;
      private string Queryviewer1_Width ;
      private string Queryviewer1_Height ;
      private string Queryviewer1_Type ;
      private string Queryviewer1_Charttype ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string Queryviewer1_Title ;
      private string Queryviewer1_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string cmbavScrtipvisao_Internalname ;
      /// <summary>
      /// The posted view combo value. S112 treats anything but PivotTable as Chart.
      /// </summary>
      private string AV24ScrTipVisao ;
      private string AV23ScrTipGrafico ;
      private string edtavParmnrounidade_Internalname ;
      private string edtavParmdataquisicaoinicial_Internalname ;
      private string edtavParmdataquisicaofinal_Internalname ;
      private string cmbavScrtipgrafico_Internalname ;
      /// <summary>
      /// PivotTable or Chart. E11EZ2 resets it, S112 sets it, and E12EZ2 copies it into the viewer
      /// Type.
      /// </summary>
      private string AV38TipListagem ;
      private string lblCabecalhoaplicacao_textblock1_Caption ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string AV12DscColunaTidDes ;
      private string AV32TipColunaTidDes ;
      private string AV10DscColunaIdiDes ;
      private string AV27TipColunaIdiDes ;
      private string AV9DscColunaAcoDes ;
      private string AV26TipColunaAcoDes ;
      private string AV11DscColunaSacNom ;
      private string AV31TipColunaSacNom ;
      private string AV28TipColunaQtdDocumentos ;
      private string AV39DscColunaExemplares ;
      private string AV29TipColunaQtdExemplares ;
      private string AV40DscColunaItens ;
      private string AV30TipColunaQtdItens ;
      private string tblTipografico_Internalname ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavParmnrounidade_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavParmdataquisicaoinicial_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavParmdataquisicaofinal_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string TempTags ;
      private string cmbavScrtipvisao_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string cmbavScrtipgrafico_Jsonclick ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private DateTime AV20ParmDatAquisicaoInicial ;
      private DateTime AV19ParmDatAquisicaoFinal ;
      private DateTime wcpOAV20ParmDatAquisicaoInicial ;
      private DateTime wcpOAV19ParmDatAquisicaoFinal ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool Queryviewer1_Autoresize ;
      private bool Queryviewer1_Showvalues ;
      /// <summary>
      /// True once the layout chain has run. STARTEZ2 clears it.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private IGxSession AV34WebSession ;
      private GXUserControl ucQueryviewer1 ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavScrtipvisao ;
      private GXCombobox cmbavScrtipgrafico ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXBaseCollection<SdtQueryViewerAxes_Axis> AV6Axes ;
      private GXBaseCollection<SdtQueryViewerParameters_Parameter> AV18Parameters ;
      /// <summary>
      /// Only its Count matters in this class: zero means the view's procedure is called.
      /// </summary>
      private GXBaseCollection<SdtSdtAcervoTipoDocumento> AV25SdtAcervoTipoDocumento ;
      private GXWebForm Form ;
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// Scratch axis, replaced with a new object for each of the seven axes in E12EZ2.
      /// </summary>
      private SdtQueryViewerAxes_Axis AV7Axis ;
      private SdtQueryViewerDragAndDropData AV8DragAndDropData ;
      private SdtQueryViewerFilterChangedData AV13FilterChangedData ;
      private SdtQueryViewerItemClickData AV15ItemClickData ;
      private SdtQueryViewerItemCollapseData AV36ItemCollapseData ;
      private SdtQueryViewerItemDoubleClickData AV16ItemDoubleClickData ;
      private SdtQueryViewerItemExpandData AV35ItemExpandData ;
   }

}
