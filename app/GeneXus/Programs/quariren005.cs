/*
 * Serves the reader login page of a library web application, with one credential box that takes a
 * code, CPF or email, a password box, an Enter button, and links for changing or resetting the
 * password. A request passes through webExecute and INITWEB, which read the comma-separated URL
 * parameters, then through PA4R2 and START4R2, whose STRUP4R0 runs the Start event E114R2 and
 * reads the posted inputs, then through EVT4R2, which routes the posted event name to E124R2,
 * E144R2 or E154R2. Drawing follows through WE4R2, Refresh, RF4R2, the load event E134R2 and
 * WB4R0. Every check passes or fails through the shared "N"/"S" flag AV86TemErro and the message
 * Gx_msg, and a later step runs only while the flag is still "N". S122 forwards a logged-in reader
 * to a target chosen by AV88TipFuncao. The helper class quariren005__default defines six
 * single-row SQL cursors, and pr_default fills the one-element H004R* buffers from them.
 */
using GeneXus;
using System;
using GeneXus.Application;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// A login panel that also implements IRequiresSessionState, so ASP.NET makes session state
   /// available to it during the request. Its fields hold the five URL parameters, the two form
   /// inputs, the configuration flags read at Start, the working values of the login and reset
   /// flows, and the one-element buffers that pr_default fills from the cursors.
   /// </summary>
   public class quariren005 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the entry point of a request. It builds its own context and loads
      /// the data stores. Setting IsMain to true makes cleanup close the connections at the end of
      /// the request.
      /// </summary>
      public quariren005( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object hosts the page inside its context. IsMain is false, so cleanup
      /// leaves the shared connections open for the host.
      /// </summary>
      public quariren005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for calling the page from code. It puts the five arguments into the same
      /// fields that INITWEB would otherwise fill from the URL, then runs the full web cycle.
      /// GetSelfLink and the form action both rebuild the URL from these fields, so a later
      /// postback carries the same values.
      /// </summary>
      public void execute( string aP0_Origem ,
                           string aP1_TipFuncao ,
                           int aP2_DocNro ,
                           int aP3_NroItem ,
                           short aP4_NroArtigo )
      {
         this.AV69Origem = aP0_Origem;
         this.AV88TipFuncao = aP1_TipFuncao;
         this.AV25DocNro = aP2_DocNro;
         this.AV67NroItem = aP3_NroItem;
         this.AV64NroArtigo = aP4_NroArtigo;
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic so that webExecute treats the call as a live request and not a static
      /// render.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads the request parameters only while nGotPars is 0. getresponse sets it to 1 first, so
      /// a wrapped call skips this parsing. The first token picks the mode: "dyncall", "gxajaxEvt"
      /// or "gxfullajaxEvt" mark Ajax traffic, and any other value is the Origem parameter itself.
      /// When IsValidAjaxCall fails, GxWebError is set to 1 and parsing stops, and that later stops
      /// both START4R2 and the rendered body.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw token is kept here because DecryptAjaxCall may change it. The plain-request
            // branch puts the raw value back so that Origem is taken exactly as it was sent.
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
               // A dynamic call is handed the next token and returns at once, so none of the page
               // parameters below are read.
               dyncall( GetNextPar( )) ;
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
               // For an event post the marker token comes first and the real first parameter
               // follows it, so it is read again.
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
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // On an ordinary request the first token was never an Ajax marker, so the
               // undecrypted copy becomes the Origem value.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The page parameters are parsed only for a normal, non-Ajax request. Ajax events use
            // the values already held in the hidden fields.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               // The query string is comma-separated in the order Origem, TipFuncao, DocNro,
               // NroItem, NroArtigo, which is the same order GetSelfLink and the form action
               // write. A signed token of each key value goes into a matching gxhash_ hidden
               // field.
               AV69Origem = gxfirstwebparm;
               AssignAttri("", false, "AV69Origem", AV69Origem);
               GxWebStd.gx_hidden_field( context, "gxhash_vORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69Origem, "")), context));
               // When Origem is "viewer", the other four parameters are not read and keep their
               // initialized values: empty strings for the text fields and 0 for the numbers.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV88TipFuncao = GetNextPar( );
                  AssignAttri("", false, "AV88TipFuncao", AV88TipFuncao);
                  GxWebStd.gx_hidden_field( context, "gxhash_vTIPFUNCAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88TipFuncao, "")), context));
                  // The text is parsed with NumberUtil.Val using "." as the decimal separator and
                  // then cast to int, so "123" gives 123. The signed hidden value uses the format
                  // ZZZZZ9, which is six digits with leading zeros blanked.
                  AV25DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV25DocNro", StringUtil.LTrimStr( (decimal)(AV25DocNro), 6, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vDOCNRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25DocNro), "ZZZZZ9"), context));
                  AV67NroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV67NroItem", StringUtil.LTrimStr( (decimal)(AV67NroItem), 6, 0));
                  // NroArtigo is cast to short and formatted as up to four digits. Unlike DocNro,
                  // neither NroItem nor NroArtigo gets a gxhash_ field.
                  AV64NroArtigo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV64NroArtigo", StringUtil.LTrimStr( (decimal)(AV64NroArtigo), 4, 0));
               }
            }
         }
         // When the browser context reports no local-storage support, the current URL is pushed so
         // that the platform can track navigation.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Creates and initializes the fields while initialized is 0, then parses the parameters. For
      /// requests that are not Ajax call mode, it loads the master page and lets that page drive
      /// the whole render, which calls back into this data area. Ajax requests with no error then
      /// finish here with either a JSON body or a redirect. cleanup always runs last.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page zenretia004 is created by name through ClassLoader. It gets a new
            // GxContext that shares this context's handle, data stores and HttpContext, and it is
            // then bound to this page as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia004", "GeneXus.Programs.zenretia004", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // This block runs only for Ajax requests that raised no error. A normal page request
            // has already been fully written by the master page.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the JSON response is appended to the output. Otherwise
               // headers are written and the browser is sent to context.wjLoc, which START4R2
               // clears at the start of each cycle.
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Flushes the output and closes cursors. Connections are closed only when this page owns
         // the context (IsMain).
         cleanup();
      }

      /// <summary>
      /// Start hook. PA4R2 sets up the session cookie and focus, and START4R2 runs the Start event
      /// and reads the posted inputs, but only outside Ajax call mode and only when INITWEB
      /// reported no error. The return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA4R2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START4R2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the response headers with cache mode "private" and max-age=15, together with the
         // form's meta tags.
         GxWebStd.gx_html_headers( context, 0, "private", "max-age=15", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the head section and opens the body and the MAINFORM form. The form action rebuilds
      /// the five parameters, so a post re-enters INITWEB with the same values. The hidden event
      /// fields written here are the ones EVT4R2 reads back.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is set, and getresponse sets it from its
         // argument for wrapped rendering.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser type codes 1 or 5 that report version "7.0". Every
         // other client gets just jquery, gxgral and gxcfg.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441715475879", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // These data attributes on the body tell the client script that the form has an Enter
         // event and that pressing Enter is not skipped. This agrees with HasEnterEvent returning
         // true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body colors come from Form.Backcolor and Form.Textcolor, which
         // initialize_properties sets to 0xFFFFFF and 0.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Zero opacity is added only when the page is not wrapped (nGXWrapped is 0), so a wrapped
         // render shows at full opacity from the start.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // Example of the action: with Origem "A", TipFuncao "SERVICOS" and the three numbers at
         // 0, the action is the formatted link to quariren005.aspx followed by
         // "?A,SERVICOS,0,0,0". Each part is URL-encoded.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("quariren005.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV69Origem)) + "," + UrlEncode(StringUtil.RTrim(AV88TipFuncao)) + "," + UrlEncode("" +AV25DocNro) + "," + UrlEncode("" +AV67NroItem) + "," + UrlEncode("" +AV64NroArtigo)+ "\">") ;
         // EVT4R2 reads these three hidden fields on a post. The client sets _EventName to values
         // such as "EENTER." before it submits.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is written before the visible controls.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key. It
      /// writes no output of its own.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the parameters back as hidden fields so that Ajax events keep them. Origem,
      /// TipFuncao and DocNro each get a signed gxhash_ companion, and NroItem and NroArtigo do
      /// not. USBCOD and USBVALEMAI hold whatever the last cursor read and email lookup left in
      /// A52UsbCod and A1273UsbValEmai, and both are empty until then.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vORIGEM", StringUtil.RTrim( AV69Origem));
         GxWebStd.gx_hidden_field( context, "gxhash_vORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69Origem, "")), context));
         GxWebStd.gx_hidden_field( context, "vTIPFUNCAO", StringUtil.RTrim( AV88TipFuncao));
         GxWebStd.gx_hidden_field( context, "gxhash_vTIPFUNCAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88TipFuncao, "")), context));
         // The number is converted to text six positions wide with no decimals and then
         // left-trimmed, so 42 is written as "42".
         GxWebStd.gx_hidden_field( context, "vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "gxhash_vDOCNRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25DocNro), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, "vNROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV67NroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vNROARTIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64NroArtigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USBCOD", StringUtil.RTrim( A52UsbCod));
         GxWebStd.gx_hidden_field( context, "USBVALEMAI", StringUtil.RTrim( A1273UsbValEmai));
      }

      /// <summary>
      /// Closes the form in a fixed order: parameter hiddens, focus control, Ajax encryption key,
      /// security token, component objects, server commands and state. Only then is the form tag
      /// closed and the page scripts included after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// The body is rendered only outside Ajax call mode and only without a web error. It sits in
      /// a gx-ct-body div whose class is Form.Class, or "form-horizontal Form" when that is empty,
      /// with "-fx" appended.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE4R2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Every posted event goes through EVT4R2, which decodes _EventName.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT4R2( ) ;
      }

      /// <summary>
      /// Always true, because the page defines an Enter event, E124R2, that the Enter button and
      /// the Enter key both trigger.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Returns the same URL as the form action, in the format
      /// Origem,TipFuncao,DocNro,NroItem,NroArtigo after "?".
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("quariren005.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV69Origem)) + "," + UrlEncode(StringUtil.RTrim(AV88TipFuncao)) + "," + UrlEncode("" +AV25DocNro) + "," + UrlEncode("" +AV67NroItem) + "," + UrlEncode("" +AV64NroArtigo) ;
      }

      public override String GetPgmname( )
      {
         return "QuariRen005" ;
      }

      public override String GetPgmdesc( )
      {
         // This text is also used as the form caption and as the page's description meta tag.
         return "Obtém identificação do leitor" ;
      }

      /// <summary>
      /// Draws the layout once per cycle, guarded by wbLoad. In wrapped mode it writes the headers
      /// and opens the form itself. It opens the Section, MAINTABLE, row and col divs, writes the
      /// error viewer and the lblMsgleitor label (whose caption E134R2 sets), and then starts the
      /// nested tables. The four divs left open here are closed by wb_table1_12_4R2e.
      /// </summary>
      protected void WB4R0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // Output is disabled for Ajax requests, so this markup is never written into an Ajax
            // response.
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "TableCustomMenu", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Error messages */
            ClassString = "ErrorViewer";
            StyleString = "";
            // The error viewer shows GX_msglist. That is where E124R2, E134R2, E144R2 and E154R2
            // put their messages, using the display mode 1 set in initialize_properties.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblMsgleitor_Internalname, lblMsgleitor_Caption, "", "", lblMsgleitor_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 1, "HLP_QuariRen005.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
            // Starts TABLE3. The closing chain runs wb_table2_15_4R2e and then wb_table1_12_4R2e,
            // so the tags are closed in reverse order of opening.
            wb_table1_12_4R2( true) ;
         }
         else
         {
            // When wbLoad is already true nothing is written, but the chain is still walked with
            // false so that wbLoad stays set.
            wb_table1_12_4R2( false) ;
         }
      }

      /// <summary>
      /// Closes the four divs that WB4R0 left open. Setting wbLoad to true stops a second WB4R0
      /// call in the same cycle from drawing the page again.
      /// </summary>
      protected void wb_table1_12_4R2e( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render and flow state: wbLoad, context.wjLoc, nUserReturn, wbHandled and wbErr.
      /// Generator and description meta tags are added only for non-SPA requests. It then runs
      /// STRUP4R0, where the Start event and the reading of posted values happen.
      /// </summary>
      protected void START4R2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)(Form.Meta)).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            ((GXWebListControl)(Form.Meta)).addItem("description", "Obtém identificação do leitor", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP4R0( ) ;
      }

      /// <summary>
      /// Used by getresponse. It runs the start phase and then dispatches any posted event, in that
      /// order, so that events see the posted inputs.
      /// </summary>
      protected void WS4R2( )
      {
         START4R2( ) ;
         EVT4R2( ) ;
      }

      /// <summary>
      /// Only POST requests are dispatched, and only when no redirect is pending, nUserReturn is
      /// not 1 and wbErr is false. The first character of _EventName is its type: "M" is ignored,
      /// and for "E" a trailing "." is stripped. For example, "EENTER." becomes type "E" with name
      /// "ENTER." and then "ENTER", which runs E124R2.
      /// </summary>
      protected void EVT4R2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // The type variable is reused here to hold the last character of the event
                        // name. Only names ending in "." are matched against the event table.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              // RFR only runs dynload_actions, which is empty, so no event routine
                              // is called.
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E114R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared right before it is tested, so E124R2 always
                                 // runs for ENTER as long as wbErr is false.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    E124R2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E134R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'NOVASENHA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E144R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'ESQUECEU A SENHA'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E154R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E164R2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     // Any event whose type is not "M" is marked as handled, even when its name
                     // matched nothing above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is pending, it sets Rfr0gs and calls Refresh, which loads and draws the
      /// page. The form is closed here only in wrapped mode, and only if the refresh did not itself
      /// start a redirect.
      /// </summary>
      protected void WE4R2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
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
      /// Runs once per instance, guarded by nDonePA. When the GX_SESSION_ID cookie is empty, it
      /// creates one that holds the encryption key encrypted with the server key. It then decrypts
      /// that cookie into GXKey, which later Ajax traffic relies on.
      /// </summary>
      protected void PA4R2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On a normal page load the initial focus goes to the credential box. Ajax requests
               // keep whatever focus they already have.
               GX_FocusControl = edtavScrvalcredencial_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Only for Ajax requests, it re-runs the before-start formulas so that Gx_date is current.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            /* End function dynload_actions */
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// RF4R2 does the event and drawing work. The footer hashes (GXKey) are recomputed only in
      /// full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF4R2( ) ;
         /* End function Refresh */
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets Gx_date to today from the context's clock and clears the context error code.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Runs the empty refresh event, then the load event E134R2 and the drawing in WB4R0. It
      /// skips load and drawing when a redirect is pending or nUserReturn is 1, so a page that is
      /// leaving is not rendered.
      /// </summary>
      protected void RF4R2( )
      {
         E164R2 ();
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            E134R2 ();
            WB4R0( ) ;
         }
      }

      protected void send_integrity_lvl_hashes4R2( )
      {
      }

      protected void before_start_formulas( )
      {
         // Gx_date set here is what E154R2 later reads the day of the month from when it builds
         // the reset key.
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Runs the Start event between wbGlbDoneStart 0 and 1. Only then, and only on POST, does it
      /// read the credential and password from the posted form. The order matters: E114R2 never
      /// sees the posted inputs, while the event dispatch that follows does.
      /// </summary>
      protected void STRUP4R0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E114R2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            AV117ScrValCredencial = StringUtil.Upper( cgiGet( edtavScrvalcredencial_Internalname));
            AssignAttri("", false, "AV117ScrValCredencial", AV117ScrValCredencial);
            AV79SenhaDigit = cgiGet( edtavSenhadigit_Internalname);
            AssignAttri("", false, "AV79SenhaDigit", AV79SenhaDigit);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Public wrapper around the Start event. The returnInSub check that follows has nothing
      /// after it to skip.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E114R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It reads the reader's language and applies the English labels, and if a
      /// reader is already in the session it forwards through S122. It then loads the configuration
      /// flags, sets the credential tooltip and placeholder, reads the first configuration row,
      /// hides the controls that do not apply, gets the help-text number, the web application
      /// address and the page extension, and clears the message label.
      /// </summary>
      protected void E114R2( )
      {
         /* Start Routine */
         new retornaidiomaleitor(context ).execute( out  AV15CodIdiomaLeitor) ;
         AssignAttri("", false, "AV15CodIdiomaLeitor", AV15CodIdiomaLeitor);
         S112 ();
         if (returnInSub) return;
         // Both values are passed by reference and come back filled with the reader already
         // recorded as logged in, if there is one.
         new retornaleitorcorrente(context ).execute( ref  AV94UsbCod, ref  AV97UsbNom) ;
         AssignAttri("", false, "AV94UsbCod", AV94UsbCod);
         AssignAttri("", false, "AV97UsbNom", AV97UsbNom);
         // A non-empty code means a reader is already logged in. That code becomes the real code,
         // and S122 is asked to forward to the page selected by TipFuncao. Start then continues
         // setting up the controls.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94UsbCod)) )
         {
            AV99UsuCodReal = AV94UsbCod;
            AssignAttri("", false, "AV99UsuCodReal", AV99UsuCodReal);
            AV35IdUsuario = "Nome: " + AV97UsbNom;
            new pgsp064(context ).execute(  AV94UsbCod, out  AV91TiuCod) ;
            S122 ();
            if (returnInSub) return;
         }
         GX_FocusControl = edtavScrvalcredencial_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         context.DoAjaxSetFocus(GX_FocusControl);
         new retornaconfiguracaocdusbvisao(context ).execute( out  AV57IndVisaoUs) ;
         // Returns eleven configuration values. Only IndPedeSenhaLeitor and
         // IndLoginLeitorLiberadoViaEmail are sent to the client. GXt_char1 takes one of the
         // outputs here and is reused at the email send for a different argument.
         new pgsp186(context ).execute( out  AV89TipMailBiblioteca, out  AV48IndPedeSenhaLeitor, out  AV51IndRenovacaoLiberada, out  AV40IndDsiLiberado, out  AV121IndLoginLeitorLiberadoViaEmail, out  AV55IndVerConexao, out  AV49IndPodeMudarEmail, out  GXt_char1, out  AV37IndBibliogLiberada, out  AV74QtdMesesAquisicoes, out  AV43IndFolksonomiaLiberada) ;
         AssignAttri("", false, "AV48IndPedeSenhaLeitor", AV48IndPedeSenhaLeitor);
         AssignAttri("", false, "AV121IndLoginLeitorLiberadoViaEmail", AV121IndLoginLeitorLiberadoViaEmail);
         // These Portuguese tooltip and placeholder texts are set after S112, so in both branches
         // they replace the English "Code or CPF" placeholder that S112 sets.
         if ( StringUtil.StrCmp(AV121IndLoginLeitorLiberadoViaEmail, "S") == 0 )
         {
            edtavScrvalcredencial_Tooltiptext = "Informe seu código de cadastro ou CPF ou email";
            AssignProp("", false, edtavScrvalcredencial_Internalname, "Tooltiptext", edtavScrvalcredencial_Tooltiptext, true);
            edtavScrvalcredencial_Invitemessage = "Código ou CPF ou email";
            AssignProp("", false, edtavScrvalcredencial_Internalname, "Invitemessage", edtavScrvalcredencial_Invitemessage, true);
         }
         else
         {
            edtavScrvalcredencial_Tooltiptext = "Informe seu código de cadastro ou CPF";
            AssignProp("", false, edtavScrvalcredencial_Internalname, "Tooltiptext", edtavScrvalcredencial_Tooltiptext, true);
            edtavScrvalcredencial_Invitemessage = "Código ou CPF";
            AssignProp("", false, edtavScrvalcredencial_Internalname, "Invitemessage", edtavScrvalcredencial_Invitemessage, true);
         }
         // Defaults to "N". If H004R2 returns its first configuration row, ordered by CfgCod,
         // CfgAno, CfgMes and cfgTem, it becomes the upper-cased first character of CfgValCont, so
         // "sim" gives "S".
         AV41IndEspacos = "N";
         /* Using cursor H004R2 */
         pr_default.execute(0);
         // Status 101 means no more rows. The unconditional break means at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A158CfgCod = H004R2_A158CfgCod[0];
            A425CfgValCont = H004R2_A425CfgValCont[0];
            AV41IndEspacos = StringUtil.Upper( StringUtil.Substring( A425CfgValCont, 1, 1));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The password box is hidden unless the configuration requires a reader password ("S").
         // When the box is shown, AV95UsbCodAux is set to a single space.
         if ( StringUtil.StrCmp(AV48IndPedeSenhaLeitor, "S") != 0 )
         {
            edtavSenhadigit_Visible = 0;
            AssignProp("", false, edtavSenhadigit_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSenhadigit_Visible), 5, 0), true);
         }
         else
         {
            AV95UsbCodAux = " ";
         }
         // The help-text number for the reader's language. E134R2 uses it: when it is above 0 the
         // label text comes from the database, and otherwise a built-in instruction is shown.
         new retornaconfiguracaocrthelpusb(context ).execute( AV15CodIdiomaLeitor, out  AV9CarNro) ;
         AssignAttri("", false, "AV9CarNro", StringUtil.LTrimStr( (decimal)(AV9CarNro), 3, 0));
         new pgsp209(context ).execute( out  AV30EndAplicacaoNaWeb) ;
         AssignAttri("", false, "AV30EndAplicacaoNaWeb", AV30EndAplicacaoNaWeb);
         new retornalinguagem(context ).execute( out  AV11CfgLinguagemWeb) ;
         // The ".aspx" extension is used only when the configured language is ".NET". The
         // extension is appended to "gerasenha" in the reset link built by E154R2.
         if ( StringUtil.StrCmp(AV11CfgLinguagemWeb, ".NET") == 0 )
         {
            AV27DscExtensao = ".aspx";
            AssignAttri("", false, "AV27DscExtensao", AV27DscExtensao);
         }
         else
         {
            AV27DscExtensao = "";
            AssignAttri("", false, "AV27DscExtensao", AV27DscExtensao);
         }
         // The change-password link stays visible only when IndVisaoUs is "N" and a password is
         // required. For example, with IndVisaoUs "N" and IndPedeSenhaLeitor "N" this link is
         // hidden while the forgot link stays visible, but S152 then rejects that action with
         // "Função não habilitada".
         if ( ! ( ( StringUtil.StrCmp(AV57IndVisaoUs, "N") == 0 ) && ( StringUtil.StrCmp(AV48IndPedeSenhaLeitor, "S") == 0 ) ) )
         {
            lblBtnnovasenha_Visible = 0;
            AssignProp("", false, lblBtnnovasenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblBtnnovasenha_Visible), 5, 0), true);
         }
         // The forgot-password link is hidden for any IndVisaoUs value other than "N".
         if ( StringUtil.StrCmp(AV57IndVisaoUs, "N") != 0 )
         {
            lblTbesqueceusenha_Visible = 0;
            AssignProp("", false, lblTbesqueceusenha_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbesqueceusenha_Visible), 5, 0), true);
         }
         // The message label is cleared here so that E134R2, which runs later during load, decides
         // its text.
         lblMsgleitor_Caption = "";
         AssignProp("", false, lblMsgleitor_Internalname, "Caption", lblMsgleitor_Caption, true);
      }

      /// <summary>
      /// Public wrapper that runs the Enter event.
      /// </summary>
      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E124R2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter event. Each step runs only while AV86TemErro is still "N": an email-format
      /// credential is checked against the email flag, S132 requires a credential, S142 resolves it
      /// to a code, validaleitor confirms the code, H004R3 checks that the reader is active and has
      /// a unit, the password is validated, and the essential-data check follows. Success records
      /// the login in the session and forwards through S122, and a failure adds the last Gx_msg to
      /// the message list.
      /// </summary>
      protected void E124R2( )
      {
         /* Enter Routine */
         AV86TemErro = "N";
         AssignAttri("", false, "AV86TemErro", AV86TemErro);
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            // The pattern "%@%" is right-padded with "%" to 254 characters, so it matches any
            // trimmed credential that contains "@". For example, "A@B" is treated as an email, and
            // it is rejected when the email flag is "N".
            if ( StringUtil.Like( StringUtil.Trim( AV117ScrValCredencial), StringUtil.PadR( "%@%", 254, "%"), ' ') )
            {
               if ( StringUtil.StrCmp(AV121IndLoginLeitorLiberadoViaEmail, "N") == 0 )
               {
                  AV86TemErro = "S";
                  AssignAttri("", false, "AV86TemErro", AV86TemErro);
                  Gx_msg = "Login via email não está liberado";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            S132 ();
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            S142 ();
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            // validaleitor takes the code by reference and can change it. It also returns the
            // error flag and message, so a failure here stops every later step.
            AV112UsbCodMaiusculas = AV99UsuCodReal;
            AssignAttri("", false, "AV112UsbCodMaiusculas", AV112UsbCodMaiusculas);
            new validaleitor(context ).execute( ref  AV112UsbCodMaiusculas, out  AV86TemErro, out  Gx_msg) ;
            AssignAttri("", false, "AV112UsbCodMaiusculas", AV112UsbCodMaiusculas);
            AssignAttri("", false, "AV86TemErro", AV86TemErro);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            /* Using cursor H004R3 */
            pr_default.execute(1, new Object[] {AV112UsbCodMaiusculas});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A52UsbCod = H004R3_A52UsbCod[0];
               A888UsbNom = H004R3_A888UsbNom[0];
               A51TiuCod = H004R3_A51TiuCod[0];
               A1004UsbIndAtiv = H004R3_A1004UsbIndAtiv[0];
               A53SetCod = H004R3_A53SetCod[0];
               n53SetCod = H004R3_n53SetCod[0];
               AV35IdUsuario = "Nome: " + A888UsbNom;
               AV91TiuCod = A51TiuCod;
               // A reader whose active flag is "N" is rejected.
               if ( StringUtil.StrCmp(A1004UsbIndAtiv, "N") == 0 )
               {
                  AV86TemErro = "S";
                  AssignAttri("", false, "AV86TemErro", AV86TemErro);
                  if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
                  {
                     Gx_msg = "User is inactive";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     Gx_msg = "Leitor não está ativo";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
               // A unit code of 0 rejects the login. When both this check and the active check
               // fail, Gx_msg ends up holding only this second message.
               if ( 0 == A53SetCod )
               {
                  AV86TemErro = "S";
                  AssignAttri("", false, "AV86TemErro", AV86TemErro);
                  if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
                  {
                     Gx_msg = "User must be related to a depositary unit";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
                  else
                  {
                     Gx_msg = "Leitor deve estar relacionado a alguma unidade depositária";
                     AssignAttri("", false, "Gx_msg", Gx_msg);
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV48IndPedeSenhaLeitor, "S") == 0 )
            {
               // "N" tells validasenhaleitor that the typed password is not yet encrypted. The
               // password is checked only when the configuration requires one.
               AV52IndSenhaJaCriptografada = "N";
               new validasenhaleitor(context ).execute(  AV112UsbCodMaiusculas,  AV79SenhaDigit,  AV52IndSenhaJaCriptografada, out  AV86TemErro, out  Gx_msg) ;
               AssignAttri("", false, "AV86TemErro", AV86TemErro);
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            // When the reader's essential data must be revisited, the login fails with a message
            // and talvinor440 opens in a popup with the reader's code.
            new indicasedeverevisardadosessenciais(context ).execute(  AV112UsbCodMaiusculas, out  AV116IndDeveRevisarDadosEssenciais) ;
            if ( AV116IndDeveRevisarDadosEssenciais )
            {
               AV86TemErro = "S";
               AssignAttri("", false, "AV86TemErro", AV86TemErro);
               Gx_msg = "Obrigatório revisão de dados essenciais do cadastro";
               AssignAttri("", false, "Gx_msg", Gx_msg);
               context.PopUp(formatLink("talvinor440.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV112UsbCodMaiusculas)), new Object[] {});
            }
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            // On success the validated code is recorded as the session login and becomes the real
            // code, and S122 forwards. If TipFuncao matches none of S122's cases, the page simply
            // stays.
            AV94UsbCod = AV112UsbCodMaiusculas;
            AssignAttri("", false, "AV94UsbCod", AV94UsbCod);
            new gravaloginleitornasession(context ).execute(  AV94UsbCod) ;
            AV99UsuCodReal = AV94UsbCod;
            AssignAttri("", false, "AV99UsuCodReal", AV99UsuCodReal);
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            // Every failing step overwrites Gx_msg, so the single message shown is the one set
            // last.
            GX_msglist.addItem(Gx_msg);
         }
      }

      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event. When AV9CarNro is above 0 the label caption comes from the first H004R4 row,
      /// and if there is no row it stays empty. Otherwise an instruction is added to the message
      /// list, chosen by the password flag, the language and the email flag. For example, password
      /// "S", language not "ENG" and email "S" give the Portuguese text that mentions CPF, email
      /// and password.
      /// </summary>
      protected void E134R2( )
      {
         /* Load Routine */
         if ( AV9CarNro > 0 )
         {
            /* Using cursor H004R4 */
            pr_default.execute(2, new Object[] {AV9CarNro});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1124CarValText = H004R4_A1124CarValText[0];
               n1124CarValText = H004R4_n1124CarValText[0];
               A73CarNro = H004R4_A73CarNro[0];
               // The help text is trimmed before display. The null flag read with it is not
               // consulted, so a null column shows whatever the buffer holds.
               AV10CarValTexto = StringUtil.Trim( A1124CarValText);
               lblMsgleitor_Caption = AV10CarValTexto;
               AssignProp("", false, lblMsgleitor_Internalname, "Caption", lblMsgleitor_Caption, true);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         else
         {
            // When no password is required, the instruction asks only for the code and ignores the
            // email flag.
            if ( StringUtil.StrCmp(AV48IndPedeSenhaLeitor, "S") != 0 )
            {
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  AV10CarValTexto = "Enter your user code and click on the Login button";
               }
               else
               {
                  AV10CarValTexto = "Informe seu código de leitor (cadastro) e clique no botão ENTRAR";
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  if ( StringUtil.StrCmp(AV121IndLoginLeitorLiberadoViaEmail, "N") == 0 )
                  {
                     AV10CarValTexto = "Enter your user code, or CPF, and password and click on the Login button";
                  }
                  else
                  {
                     AV10CarValTexto = "Enter your user code, or CPF, or email and password and click on the Login button";
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV121IndLoginLeitorLiberadoViaEmail, "N") == 0 )
                  {
                     AV10CarValTexto = "Informe seu código de leitor ou seu CPF, senha e clique no botão ENTRAR";
                  }
                  else
                  {
                     AV10CarValTexto = "Informe seu código de leitor ou CPF ou email, senha e clique no botão ENTRAR";
                  }
               }
            }
            GX_msglist.addItem(AV10CarValTexto);
         }
      }

      /// <summary>
      /// Change-password event. S152 checks that the change is allowed and resolves the reader. On
      /// success quariren017 opens in a popup with Origem, TipFuncao and the real code, and
      /// otherwise the message from S152 is shown.
      /// </summary>
      protected void E144R2( )
      {
         /* 'NovaSenha' Routine */
         AV86TemErro = "N";
         AssignAttri("", false, "AV86TemErro", AV86TemErro);
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            context.PopUp(formatLink("quariren017.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV69Origem)) + "," + UrlEncode(StringUtil.RTrim(AV88TipFuncao)) + "," + UrlEncode(StringUtil.RTrim(AV99UsuCodReal)), new Object[] {});
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Forgot-password event. After S152, H004R5 joins the reader with its type to require
      /// internal authentication ("I") and a non-empty email. H004R6 then supplies the unit and
      /// name for the key and message, pgsp040 gives the SMTP settings, H004R7 the sender, and
      /// pgsp039 sends the email. The result code decides the message shown.
      /// </summary>
      protected void E154R2( )
      {
         /* 'Esqueceu a sENHA' Routine */
         AV86TemErro = "N";
         AssignAttri("", false, "AV86TemErro", AV86TemErro);
         S152 ();
         if (returnInSub) return;
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            /* Using cursor H004R5 */
            pr_default.execute(3, new Object[] {AV94UsbCod});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A52UsbCod = H004R5_A52UsbCod[0];
               A888UsbNom = H004R5_A888UsbNom[0];
               A51TiuCod = H004R5_A51TiuCod[0];
               A1064TiuTipAute = H004R5_A1064TiuTipAute[0];
               n1064TiuTipAute = H004R5_n1064TiuTipAute[0];
               A1064TiuTipAute = H004R5_A1064TiuTipAute[0];
               n1064TiuTipAute = H004R5_n1064TiuTipAute[0];
               // The email used is the one returned by retornaemailfinalaserusadoparaleitor for
               // the code, not a column of this cursor. It is also sent to the client.
               new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  A1273UsbValEmai) ;
               AssignAttri("", false, "A1273UsbValEmai", A1273UsbValEmai);
               if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
               {
                  // Any authentication type other than "I" rejects the reset, and that includes a
                  // null type.
                  if ( StringUtil.StrCmp(A1064TiuTipAute, "I") != 0 )
                  {
                     AV86TemErro = "S";
                     AssignAttri("", false, "AV86TemErro", AV86TemErro);
                     if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
                     {
                        Gx_msg = "The authentication type must be internal";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                     }
                     else
                     {
                        Gx_msg = "O tipo de autenticação de senha deve ser interna";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                     }
                  }
               }
               if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A1273UsbValEmai)) )
                  {
                     AV86TemErro = "S";
                     AssignAttri("", false, "AV86TemErro", AV86TemErro);
                     if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
                     {
                        Gx_msg = "User does not have an e-mail";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                     }
                     else
                     {
                        Gx_msg = "Leitor não possui e-mail em seu cadastro";
                        AssignAttri("", false, "Gx_msg", Gx_msg);
                     }
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
         }
         // This lookup runs only if every check before it passed. The code is the upper-cased
         // value that S152 left in AV94UsbCod.
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            /* Using cursor H004R6 */
            pr_default.execute(4, new Object[] {AV94UsbCod});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A53SetCod = H004R6_A53SetCod[0];
               n53SetCod = H004R6_n53SetCod[0];
               A888UsbNom = H004R6_A888UsbNom[0];
               A52UsbCod = H004R6_A52UsbCod[0];
               new retornaemailfinalaserusadoparaleitor(context ).execute(  A52UsbCod, out  A1273UsbValEmai) ;
               AssignAttri("", false, "A1273UsbValEmai", A1273UsbValEmai);
               // The day of the month from Gx_date and the unit code are each turned into short
               // zero-padded text, and the two are joined with the reader code to form the key.
               AV22Dia = (short)(DateTimeUtil.Day( Gx_date));
               AV23DiaCaracter = StringUtil.PadL( StringUtil.Str( (decimal)(AV22Dia), 2, 0), 2, "0");
               AV17CodUnidadeDepositariaCaracter = StringUtil.PadL( StringUtil.Str( (decimal)(A53SetCod), 6, 0), 3, "0");
               // The code, the stored encrypted password and the existence flag are all passed by
               // reference. When the flag is "N", a hint about the first access is added to the
               // messages in the reader's language.
               new retornasenhausuariocripto(context ).execute( ref  AV94UsbCod, ref  AV78SenhaCriptoMd5, ref  AV42IndExisteSenha) ;
               AssignAttri("", false, "AV94UsbCod", AV94UsbCod);
               AssignAttri("", false, "AV78SenhaCriptoMd5", AV78SenhaCriptoMd5);
               AssignAttri("", false, "AV42IndExisteSenha", AV42IndExisteSenha);
               if ( StringUtil.StrCmp(AV42IndExisteSenha, "N") == 0 )
               {
                  if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
                  {
                     GX_msglist.addItem("For the first access, use your date of birth");
                  }
                  else
                  {
                     GX_msglist.addItem("Para o primeiro acesso, utilize sua data de aniversário");
                  }
               }
               // The client IP returned here goes into both the email body and the result message.
               new pgsp071(context ).execute( out  AV58IpCliente) ;
               // The body is HTML with <br> line breaks, and it greets the reader by the name read
               // from H004R6.
               AV93TxtEmail = "Prezado(a) " + A888UsbNom + "<br> <br> Conforme sua solicitação, enviamos link para geração de nova senha no sistema da biblioteca.<br> <br> Login: " + StringUtil.Trim( AV94UsbCod) + "<br> IP do envio: " + AV58IpCliente + "<br> <br> Caso a solicitação não tenha sido feita por você, simplesmente ignore este email.<br> <br> ";
               // The key is the day text, then the unit text, then the reader code. pgsp179
               // encrypts it in mode "C", and the result becomes the query string of the reset
               // link.
               AV101ValChaveParaCriptografar = AV23DiaCaracter + AV17CodUnidadeDepositariaCaracter + A52UsbCod;
               new pgsp179(context ).execute(  AV101ValChaveParaCriptografar,  "C", out  AV100ValChaveCriptografada) ;
               // The link is the web application address, then "gerasenha", then the extension,
               // then "?" and the encrypted key. With ".NET" configured that gives
               // gerasenha.aspx?<encrypted key>.
               AV93TxtEmail = StringUtil.Trim( AV93TxtEmail) + "Endereço para confirmar processamento: " + StringUtil.Trim( AV30EndAplicacaoNaWeb) + "gerasenha" + StringUtil.Trim( AV27DscExtensao) + "?" + AV100ValChaveCriptografada + "<br> <br> ";
               AV93TxtEmail = StringUtil.Trim( AV93TxtEmail) + "<br> Atenciosamente,<br> <br> Equipe da biblioteca";
               AV97UsbNom = A888UsbNom;
               AssignAttri("", false, "AV97UsbNom", AV97UsbNom);
               AV96UsbEmail = A1273UsbValEmai;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            // Returns the authentication flag, user name, password, SMTP host, port and protocol
            // that are passed on to the send call.
            new pgsp040(context ).execute( out  AV36IndAutent, out  AV98UserName, out  AV70PassWord, out  AV63NomSmtp, out  AV68NroPortaSmtp, out  AV90TipProtocolo) ;
            /* Using cursor H004R7 */
            pr_default.execute(5);
            while ( (pr_default.getStatus(5) != 101) )
            {
               A3ParCod = H004R7_A3ParCod[0];
               A743ParNomCida = H004R7_A743ParNomCida[0];
               A744ParNomRepo = H004R7_A744ParNomRepo[0];
               A745ParNroCRB = H004R7_A745ParNroCRB[0];
               A723ParDesEndE = H004R7_A723ParDesEndE[0];
               AV14Cidade = A743ParNomCida;
               AV62NomRespons = A744ParNomRepo;
               AV66NroCrb = A745ParNroCRB;
               AV28EmailBibli = A723ParDesEndE;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
            // The recipient is the reader's name and the resolved email. The subject is fixed in
            // Portuguese whatever the language, and the copy address is empty.
            AV59NomDestino = AV97UsbNom;
            AV32EndDestino = AV96UsbEmail;
            AV5Assunto = "Criação de nova senha";
            AV61NomEmissor = AV62NomRespons;
            AV33EndEmissor = AV28EmailBibli;
            AV31EndCopia = "";
            AssignAttri("", false, "AV31EndCopia", AV31EndCopia);
            AV39IndDebug = "N";
            // Only the first of the 120 attachment slots is cleared here, and initialize already
            // sets every slot to "".
            AV6attach[0] = "";
            GXt_char1 = "H";
            // All arguments are passed by reference. The return code and error description come
            // back in AV16CodRetorno and AV26DscErroRetorno, and GXt_char1 carries "H" as the
            // final argument.
            new pgsp039(context ).execute( ref  AV32EndDestino, ref  AV59NomDestino, ref  AV31EndCopia, ref  AV5Assunto, ref  AV93TxtEmail, ref  AV6attach, ref  AV63NomSmtp, ref  AV68NroPortaSmtp, ref  AV36IndAutent, ref  AV98UserName, ref  AV70PassWord, ref  AV61NomEmissor, ref  AV33EndEmissor, ref  AV39IndDebug, ref  AV90TipProtocolo, ref  AV16CodRetorno, ref  AV26DscErroRetorno, ref  GXt_char1) ;
            AssignAttri("", false, "AV31EndCopia", AV31EndCopia);
            AssignAttri("", false, "AV16CodRetorno", StringUtil.LTrimStr( (decimal)(AV16CodRetorno), 4, 0));
            AssignAttri("", false, "AV26DscErroRetorno", AV26DscErroRetorno);
            // A return code of 0 means success and reports the address and client IP. Any other
            // code shows the code as up to four digits, trimmed, with its description.
            if ( AV16CodRetorno == 0 )
            {
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  GX_msglist.addItem("E-mail sucessesfully sent " + AV96UsbEmail + ". From host: " + AV58IpCliente);
               }
               else
               {
                  GX_msglist.addItem("e-mail enviado com sucesso para " + AV96UsbEmail + ". IP do emissor: " + AV58IpCliente);
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  GX_msglist.addItem("Error in sending e-mail . Cód: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CodRetorno), 4, 0)) + ". Description: " + AV26DscErroRetorno);
               }
               else
               {
                  GX_msglist.addItem("Erro no envio do e-mail. Cód: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV16CodRetorno), 4, 0)) + ". Descrição: " + AV26DscErroRetorno);
               }
            }
         }
         else
         {
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>
      /// Refresh event. It is empty and is called from RF4R2 and from the REFRESH post.
      /// </summary>
      protected void E164R2( )
      {
         /* Refresh Routine */
      }

      /// <summary>
      /// Forwards by TipFuncao: "SERVICOS" goes to quariren029 with the real code, "FAZLOGIN" to
      /// privelia, "ENQUETE" to quariren103 with DocNro, and "REP-INST" to ri with 1. Any other
      /// value leaves the page where it is. Each branch sets wjLocDisableFrm to 1 after it calls
      /// CallWebObject.
      /// </summary>
      protected void S122( )
      {
         /* 'LOGAR NO SOLICITADO' Routine */
         if ( StringUtil.StrCmp(AV88TipFuncao, "SERVICOS") == 0 )
         {
            CallWebObject(formatLink("quariren029.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV99UsuCodReal)));
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.StrCmp(AV88TipFuncao, "FAZLOGIN") == 0 )
         {
            CallWebObject(formatLink("privelia.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.StrCmp(AV88TipFuncao, "ENQUETE") == 0 )
         {
            CallWebObject(formatLink("quariren103.aspx") + "?" + UrlEncode("" +AV25DocNro));
            context.wjLocDisableFrm = 1;
         }
         else if ( StringUtil.StrCmp(AV88TipFuncao, "REP-INST") == 0 )
         {
            CallWebObject(formatLink("ri.aspx") + "?" + UrlEncode("" +1));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Switches the placeholders, button and link captions to English only when the language is
      /// "ENG". Otherwise the Portuguese defaults from initialize_properties stay in place.
      /// </summary>
      protected void S112( )
      {
         /* 'NOMES POR IDIOMA LEITOR' Routine */
         if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
         {
            edtavScrvalcredencial_Invitemessage = "Code or CPF";
            AssignProp("", false, edtavScrvalcredencial_Internalname, "Invitemessage", edtavScrvalcredencial_Invitemessage, true);
            edtavSenhadigit_Invitemessage = "Password";
            AssignProp("", false, edtavSenhadigit_Internalname, "Invitemessage", edtavSenhadigit_Invitemessage, true);
            bttEnter_Caption = "Login";
            AssignProp("", false, bttEnter_Internalname, "Caption", bttEnter_Caption, true);
            bttEnter_Tooltiptext = "Login";
            AssignProp("", false, bttEnter_Internalname, "Tooltiptext", bttEnter_Tooltiptext, true);
            lblBtnnovasenha_Caption = "Change password";
            AssignProp("", false, lblBtnnovasenha_Internalname, "Caption", lblBtnnovasenha_Caption, true);
            lblTbesqueceusenha_Caption = "Forgot your password?";
            AssignProp("", false, lblTbesqueceusenha_Internalname, "Caption", lblTbesqueceusenha_Caption, true);
         }
      }

      /// <summary>
      /// Shared by the change and forgot actions. In order it requires a credential, requires the
      /// password feature ("S"), resolves the credential through S142, upper-cases the code,
      /// requires it to be non-empty, validates it with validaleitor, and asks whether the reader's
      /// type may change passwords. Each step is skipped once AV86TemErro is "S".
      /// </summary>
      protected void S152( )
      {
         /* 'CHECA VIABILIDADE E COMPLETA LOGIN' Routine */
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            S132 ();
            if (returnInSub) return;
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            if ( StringUtil.StrCmp(AV48IndPedeSenhaLeitor, "S") != 0 )
            {
               AV86TemErro = "S";
               AssignAttri("", false, "AV86TemErro", AV86TemErro);
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  Gx_msg = "Function disabled";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               else
               {
                  Gx_msg = "Função não habilitada";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            S142 ();
            if (returnInSub) return;
            // The resolved code is upper-cased, so "ab12" becomes "AB12". The H004R5 and H004R6
            // lookups use this value.
            AV94UsbCod = StringUtil.Upper( AV99UsuCodReal);
            AssignAttri("", false, "AV94UsbCod", AV94UsbCod);
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV94UsbCod)) )
            {
               AV86TemErro = "S";
               AssignAttri("", false, "AV86TemErro", AV86TemErro);
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  Gx_msg = "Reader id not informed";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               else
               {
                  Gx_msg = "Identificação do leitor não informada";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            new validaleitor(context ).execute( ref  AV94UsbCod, out  AV86TemErro, out  Gx_msg) ;
            AssignAttri("", false, "AV94UsbCod", AV94UsbCod);
            AssignAttri("", false, "AV86TemErro", AV86TemErro);
            AssignAttri("", false, "Gx_msg", Gx_msg);
            // validaleitor's own message is kept for Portuguese. For "ENG" it is replaced by a
            // fixed English text.
            if ( ( StringUtil.StrCmp(AV86TemErro, "S") == 0 ) && ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 ) )
            {
               Gx_msg = "Incorrect user code";
               AssignAttri("", false, "Gx_msg", Gx_msg);
            }
         }
         if ( StringUtil.StrCmp(AV86TemErro, "N") == 0 )
         {
            new retornaindicadorparamudarsenhadetipodeleitor(context ).execute(  AV94UsbCod, out  AV50IndPodeMudarSenha) ;
            // Any answer other than "S" rejects the action for this type of reader.
            if ( StringUtil.StrCmp(AV50IndPodeMudarSenha, "S") != 0 )
            {
               AV86TemErro = "S";
               AssignAttri("", false, "AV86TemErro", AV86TemErro);
               if ( StringUtil.StrCmp(AV15CodIdiomaLeitor, "ENG") == 0 )
               {
                  Gx_msg = "Function not released to the type of reader";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
               else
               {
                  Gx_msg = "Função não liberada para o tipo de leitor";
                  AssignAttri("", false, "Gx_msg", Gx_msg);
               }
            }
         }
      }

      /// <summary>
      /// Only checks that the credential is present. The value is right-trimmed first, so input
      /// made only of spaces counts as missing.
      /// </summary>
      protected void S132( )
      {
         /* 'INIT' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV117ScrValCredencial)) )
         {
            AV86TemErro = "S";
            AssignAttri("", false, "AV86TemErro", AV86TemErro);
            Gx_msg = "Faltou informar a identificação do leitor";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }

      /// <summary>
      /// Resolves the typed credential, whether a code, a CPF or an email, to a reader code. A CPF
      /// shared by more than one reader fails with the procedure's own message. With no match the
      /// trimmed input itself becomes the real code, so "  X1" is taken as "X1".
      /// </summary>
      protected void S142( )
      {
         /* 'CHECA CPF REPETIDO' Routine */
         new retornaleitorviacodigooucpfouemail(context ).execute(  AV117ScrValCredencial, out  AV118CodLeitorRecuperado, out  AV120IndCpfRepetido, out  AV119DscMensagemCpfRepetido) ;
         if ( AV120IndCpfRepetido )
         {
            AV86TemErro = "S";
            AssignAttri("", false, "AV86TemErro", AV86TemErro);
            Gx_msg = AV119DscMensagemCpfRepetido;
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV118CodLeitorRecuperado)) )
            {
               AV99UsuCodReal = StringUtil.Trim( AV117ScrValCredencial);
               AssignAttri("", false, "AV99UsuCodReal", AV99UsuCodReal);
            }
            else
            {
               AV99UsuCodReal = AV118CodLeitorRecuperado;
               AssignAttri("", false, "AV99UsuCodReal", AV99UsuCodReal);
            }
         }
      }

      /// <summary>
      /// Opens TABLE3 with one cell that holds TABLE2. The cell, row and table are closed in
      /// wb_table2_15_4R2e once TABLE2 is done.
      /// </summary>
      protected void wb_table1_12_4R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "MultiAcervo_FormContainer", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Write Table rows */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_15_4R2( true) ;
         }
         else
         {
            wb_table2_15_4R2( false) ;
         }
      }

      /// <summary>
      /// Closes TABLE3's cell, row and table, then passes control to wb_table1_12_4R2e to close the
      /// outer divs.
      /// </summary>
      protected void wb_table2_15_4R2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_12_4R2e( true) ;
         }
         else
         {
            wb_table1_12_4R2e( false) ;
         }
      }

      /// <summary>
      /// Writes TABLE2 with five rows: credential, password, Enter button, forgot link and change
      /// link. Their captions and visibility come from the fields set in initialize_properties and
      /// changed in E114R2 and S112.
      /// </summary>
      protected void wb_table2_15_4R2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Write Table rows */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavScrvalcredencial_Internalname, "Credencial", "gx-form-item LoginAttributeLabel", 0, true, "width: 25%;");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            // The credential box takes up to 100 characters and uses the "@!" format. Its onchange
            // and onblur handlers upper-case the value in the browser.
            GxWebStd.gx_single_line_edit( context, edtavScrvalcredencial_Internalname, StringUtil.RTrim( AV117ScrValCredencial), StringUtil.RTrim( context.localUtil.Format( AV117ScrValCredencial, "@!")), TempTags+" onchange=\"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,19);\"", "'',false,''", "", "", edtavScrvalcredencial_Tooltiptext, edtavScrvalcredencial_Invitemessage, edtavScrvalcredencial_Jsonclick, 0, "LoginAttribute", "", "", "", "", 1, edtavScrvalcredencial_Enabled, 0, "text", "", 100, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_QuariRen005.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Center\"  style=\"") ;
            context.WriteHtmlText( CSSHelper.Prettify( "text-align:-khtml-Center;text-align:-moz-Center;text-align:-webkit-Center;vertical-align:Top")) ;
            context.WriteHtmlText( "\">") ;
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
            GxWebStd.gx_label_element( context, edtavSenhadigit_Internalname, "SenhaDigit", "gx-form-item LoginAttributeLabel", 0, true, "width: 25%;");
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            // The password box takes up to 20 characters, and its visibility follows
            // edtavSenhadigit_Visible, which E114R2 sets to 0 when no password is required.
            GxWebStd.gx_single_line_edit( context, edtavSenhadigit_Internalname, StringUtil.RTrim( AV79SenhaDigit), StringUtil.RTrim( context.localUtil.Format( AV79SenhaDigit, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,23);\"", "'',false,''", "", "", "", edtavSenhadigit_Invitemessage, edtavSenhadigit_Jsonclick, 0, "LoginAttribute", "", "", "", "", edtavSenhadigit_Visible, edtavSenhadigit_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, -1, 1, 0, 1, 0, -1, true, "", "left", true, "", "HLP_QuariRen005.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Center\"  style=\"") ;
            context.WriteHtmlText( CSSHelper.Prettify( "text-align:-khtml-Center;text-align:-moz-Center;text-align:-webkit-Center;vertical-align:Top")) ;
            context.WriteHtmlText( "\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
            ClassString = "MultiAcervo_Login";
            StyleString = "";
            // The button posts the event 'EENTER.', which EVT4R2 turns into "ENTER" and routes to
            // E124R2.
            GxWebStd.gx_button_ctrl( context, bttEnter_Internalname, sPrefix, bttEnter_Caption, bttEnter_Jsonclick, 5, bttEnter_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_QuariRen005.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Center\"  style=\"") ;
            context.WriteHtmlText( CSSHelper.Prettify( "text-align:-khtml-Center;text-align:-moz-Center;text-align:-webkit-Center")) ;
            context.WriteHtmlText( "\">") ;
            /* Text link block */
            GxWebStd.gx_label_ctrl( context, lblTbesqueceusenha_Internalname, lblTbesqueceusenha_Caption, "", "", lblTbesqueceusenha_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'ESQUECEU A SENHA\\'."+"'", "", "MultiAcervo_GreenText", 5, "Enviar email para o endereço do cadastro para gerar nova senha", lblTbesqueceusenha_Visible, 1, 0, "HLP_QuariRen005.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"Center\"  style=\"") ;
            context.WriteHtmlText( CSSHelper.Prettify( "text-align:-khtml-Center;text-align:-moz-Center;text-align:-webkit-Center;vertical-align:Top")) ;
            context.WriteHtmlText( "\">") ;
            /* Text link block */
            GxWebStd.gx_label_ctrl( context, lblBtnnovasenha_Internalname, lblBtnnovasenha_Caption, "", "", lblBtnnovasenha_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'NOVASENHA\\'."+"'", "", "MultiAcervo_GreenText", 5, "Modificar senha atual ou informá-la quando se tratar do primeiro acesso", lblBtnnovasenha_Visible, 1, 0, "HLP_QuariRen005.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_15_4R2e( true) ;
         }
         else
         {
            wb_table2_15_4R2e( false) ;
         }
      }

      /// <summary>
      /// Sets the parameters from an object array instead of the URL, with indexes 0 to 4 in the
      /// same order as INITWEB. It initializes first, so earlier field values are reset, and it
      /// writes the same signed hidden fields for Origem, TipFuncao and DocNro.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV69Origem = (string)getParm(obj,0);
         AssignAttri("", false, "AV69Origem", AV69Origem);
         GxWebStd.gx_hidden_field( context, "gxhash_vORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV69Origem, "")), context));
         AV88TipFuncao = (string)getParm(obj,1);
         AssignAttri("", false, "AV88TipFuncao", AV88TipFuncao);
         GxWebStd.gx_hidden_field( context, "gxhash_vTIPFUNCAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV88TipFuncao, "")), context));
         AV25DocNro = Convert.ToInt32(getParm(obj,2));
         AssignAttri("", false, "AV25DocNro", StringUtil.LTrimStr( (decimal)(AV25DocNro), 6, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vDOCNRO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV25DocNro), "ZZZZZ9"), context));
         AV67NroItem = Convert.ToInt32(getParm(obj,3));
         AssignAttri("", false, "AV67NroItem", StringUtil.LTrimStr( (decimal)(AV67NroItem), 6, 0));
         AV64NroArtigo = Convert.ToInt16(getParm(obj,4));
         AssignAttri("", false, "AV64NroArtigo", StringUtil.LTrimStr( (decimal)(AV64NroArtigo), 4, 0));
      }

      /// <summary>
      /// Renders the page inside a host. It swaps in a local message list, marks the parameters as
      /// already read (nGotPars 1) and the page as wrapped, then runs PA4R2, WS4R2 and WE4R2 in
      /// order. Afterwards it restores the host's message list. The markup goes to the context, and
      /// the method itself returns an empty string.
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
         PA4R2( ) ;
         WS4R2( ) ;
         WE4R2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet with a cache-invalidation token, then every script listed in
      /// Form.Jscriptsrc, counting from 1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441715475919", true, true);
         }
      }

      /// <summary>
      /// Adds the Portuguese message script and the page's own script after the form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("quariren005.js", "?202441715475919", false, true);
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Every control's internal name is its upper-case identifier prefixed with sPrefix, which
      /// initialize sets to "". The code uses these names to read posted values and to address
      /// property changes.
      /// </summary>
      protected void init_default_properties( )
      {
         lblMsgleitor_Internalname = sPrefix+"MSGLEITOR";
         divMaintable_Internalname = sPrefix+"MAINTABLE";
         edtavScrvalcredencial_Internalname = sPrefix+"vSCRVALCREDENCIAL";
         edtavSenhadigit_Internalname = sPrefix+"vSENHADIGIT";
         bttEnter_Internalname = sPrefix+"ENTER";
         lblTbesqueceusenha_Internalname = sPrefix+"TBESQUECEUSENHA";
         lblBtnnovasenha_Internalname = sPrefix+"BTNNOVASENHA";
         tblTable2_Internalname = sPrefix+"TABLE2";
         tblTable3_Internalname = sPrefix+"TABLE3";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the default control state: Portuguese captions, every control visible and enabled, a
      /// white background (0xFFFFFF) with text color 0, and message display mode 1. E114R2 and S112
      /// then change these values as the configuration requires.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         edtavSenhadigit_Jsonclick = "";
         edtavSenhadigit_Enabled = 1;
         edtavScrvalcredencial_Jsonclick = "";
         edtavScrvalcredencial_Enabled = 1;
         lblBtnnovasenha_Visible = 1;
         lblTbesqueceusenha_Visible = 1;
         lblTbesqueceusenha_Caption = "Esqueceu a senha";
         lblBtnnovasenha_Caption = "Mudar senha";
         bttEnter_Tooltiptext = "Entrar";
         bttEnter_Caption = "Entrar";
         edtavSenhadigit_Invitemessage = "Senha";
         edtavSenhadigit_Visible = 1;
         edtavScrvalcredencial_Invitemessage = "Invite";
         edtavScrvalcredencial_Tooltiptext = "Tooltip";
         lblMsgleitor_Caption = "MsgLeitorHTML";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Obtém identificação do leitor";
         context.GX_msglist.DisplayMode = 1;
      }

      protected override bool IsSpaSupported( )
      {
         return false;
      }

      public override void InitializeDynEvents( )
      {
      }

      /// <summary>
      /// Cursors are closed on every run, and data-store connections are closed only when this page
      /// created the context.
      /// </summary>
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
      /// Resets every field to an empty or zero value and gives each cursor buffer a single slot.
      /// It fills the 120 attachment slots with "". It then binds the buffers to pr_default.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV69Origem = "";
         wcpOAV88TipFuncao = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         A52UsbCod = "";
         A1273UsbValEmai = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         ClassString = "";
         StyleString = "";
         lblMsgleitor_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         Gx_date = DateTime.MinValue;
         AV117ScrValCredencial = "";
         AV79SenhaDigit = "";
         AV15CodIdiomaLeitor = "";
         AV94UsbCod = "";
         AV97UsbNom = "";
         AV99UsuCodReal = "";
         AV35IdUsuario = "";
         AV91TiuCod = "";
         AV57IndVisaoUs = "";
         AV89TipMailBiblioteca = "";
         AV48IndPedeSenhaLeitor = "";
         AV51IndRenovacaoLiberada = "";
         AV40IndDsiLiberado = "";
         AV55IndVerConexao = "";
         AV49IndPodeMudarEmail = "";
         AV37IndBibliogLiberada = "";
         AV43IndFolksonomiaLiberada = "";
         AV46IndMostraLegislacao = "";
         AV47IndMostraThesaurus = "";
         AV45IndMostraAPP = "";
         AV102IndExibeCamposMarc = "";
         AV103IndExibeComentarios = "";
         AV104IndExibeRegistroContato = "";
         AV105IdiomaPadrao = "";
         AV106IndMostraConsultaCategoria = "";
         AV107IndExibeConsultaPorArquivo = "";
         AV110IndExibeCarteiraLeitor = "";
         AV121IndLoginLeitorLiberadoViaEmail = "";
         AV41IndEspacos = "";
         scmdbuf = "";
         H004R2_A158CfgCod = new string[] {""} ;
         H004R2_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV95UsbCodAux = "";
         AV30EndAplicacaoNaWeb = "";
         AV11CfgLinguagemWeb = "";
         AV27DscExtensao = "";
         AV86TemErro = "";
         Gx_msg = "";
         AV112UsbCodMaiusculas = "";
         H004R3_A52UsbCod = new string[] {""} ;
         H004R3_A888UsbNom = new string[] {""} ;
         H004R3_A51TiuCod = new string[] {""} ;
         H004R3_A1004UsbIndAtiv = new string[] {""} ;
         H004R3_A53SetCod = new int[1] ;
         H004R3_n53SetCod = new bool[] {false} ;
         A888UsbNom = "";
         A51TiuCod = "";
         A1004UsbIndAtiv = "";
         AV52IndSenhaJaCriptografada = "";
         H004R4_A1124CarValText = new string[] {""} ;
         H004R4_n1124CarValText = new bool[] {false} ;
         H004R4_A73CarNro = new short[1] ;
         A1124CarValText = "";
         AV10CarValTexto = "";
         H004R5_A51TiuCod = new string[] {""} ;
         H004R5_A888UsbNom = new string[] {""} ;
         H004R5_A1064TiuTipAute = new string[] {""} ;
         H004R5_n1064TiuTipAute = new bool[] {false} ;
         H004R5_A52UsbCod = new string[] {""} ;
         A1064TiuTipAute = "";
         H004R6_A53SetCod = new int[1] ;
         H004R6_n53SetCod = new bool[] {false} ;
         H004R6_A888UsbNom = new string[] {""} ;
         H004R6_A52UsbCod = new string[] {""} ;
         AV23DiaCaracter = "";
         AV17CodUnidadeDepositariaCaracter = "";
         AV78SenhaCriptoMd5 = "";
         AV42IndExisteSenha = "";
         AV58IpCliente = "";
         AV93TxtEmail = "";
         AV101ValChaveParaCriptografar = "";
         AV100ValChaveCriptografada = "";
         AV96UsbEmail = "";
         AV36IndAutent = "";
         AV98UserName = "";
         AV70PassWord = "";
         AV63NomSmtp = "";
         AV90TipProtocolo = "";
         H004R7_A3ParCod = new short[1] ;
         H004R7_A743ParNomCida = new string[] {""} ;
         H004R7_A744ParNomRepo = new string[] {""} ;
         H004R7_A745ParNroCRB = new string[] {""} ;
         H004R7_A723ParDesEndE = new string[] {""} ;
         A743ParNomCida = "";
         A744ParNomRepo = "";
         A745ParNroCRB = "";
         A723ParDesEndE = "";
         AV14Cidade = "";
         AV62NomRespons = "";
         AV66NroCrb = "";
         AV28EmailBibli = "";
         AV59NomDestino = "";
         AV32EndDestino = "";
         AV5Assunto = "";
         AV61NomEmissor = "";
         AV33EndEmissor = "";
         AV31EndCopia = "";
         AV39IndDebug = "";
         AV6attach = new string [120] ;
         // GX_I counts from 1 to 120, so AV6attach[GX_I-1] covers indexes 0 to 119.
         GX_I = 1;
         while ( GX_I <= 120 )
         {
            AV6attach[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV26DscErroRetorno = "";
         GXt_char1 = "";
         AV50IndPodeMudarSenha = "";
         AV118CodLeitorRecuperado = "";
         AV119DscMensagemCpfRepetido = "";
         sStyleString = "";
         TempTags = "";
         bttEnter_Jsonclick = "";
         lblTbesqueceusenha_Jsonclick = "";
         lblBtnnovasenha_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The buffer groups are listed in cursor order 0 to 5, and within each group the order
         // must match the buf indexes in getResults. For example, cursor 1's buf[4] is
         // H004R3_A53SetCod and buf[5] is its null flag.
         pr_default = new DataStoreProvider(context, new quariren005__default(),
            new Object[][] {
                new Object[] {
               H004R2_A158CfgCod, H004R2_A425CfgValCont
               }
               , new Object[] {
               H004R3_A52UsbCod, H004R3_A888UsbNom, H004R3_A51TiuCod, H004R3_A1004UsbIndAtiv, H004R3_A53SetCod, H004R3_n53SetCod
               }
               , new Object[] {
               H004R4_A1124CarValText, H004R4_n1124CarValText, H004R4_A73CarNro
               }
               , new Object[] {
               H004R5_A51TiuCod, H004R5_A888UsbNom, H004R5_A1064TiuTipAute, H004R5_n1064TiuTipAute, H004R5_A52UsbCod
               }
               , new Object[] {
               H004R6_A53SetCod, H004R6_n53SetCod, H004R6_A888UsbNom, H004R6_A52UsbCod
               }
               , new Object[] {
               H004R7_A3ParCod, H004R7_A743ParNomCida, H004R7_A744ParNomRepo, H004R7_A745ParNroCRB, H004R7_A723ParDesEndE
               }
            }
         );
         // Gx_date is set to today here, and STRUP4R0 and clear_multi_value_controls set it again
         // before use.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context) ;
         context.Gx_err = 0;
      }

      private short A73CarNro ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// 0 until parameters are read. getresponse sets it to 1 so that INITWEB does not parse the
      /// URL.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an Ajax call fails validation. A non-zero value stops START4R2, the body
      /// render and the JSON reply.
      /// </summary>
      private short GxWebError ;
      private short AV64NroArtigo ;
      private short wcpOAV64NroArtigo ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PA4R2 so that the cookie setup and the initial focus run once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV74QtdMesesAquisicoes ;
      private short AV9CarNro ;
      private short AV22Dia ;
      private short A3ParCod ;
      private short AV16CodRetorno ;
      /// <summary>
      /// 1 while getresponse renders the page inside a host, in which case this page writes its own
      /// headers, form open and form close.
      /// </summary>
      private short nGXWrapped ;
      private int AV25DocNro ;
      private int AV67NroItem ;
      private int wcpOAV25DocNro ;
      private int wcpOAV67NroItem ;
      private int edtavSenhadigit_Visible ;
      private int lblBtnnovasenha_Visible ;
      private int lblTbesqueceusenha_Visible ;
      private int A53SetCod ;
      private int AV68NroPortaSmtp ;
      private int edtavScrvalcredencial_Enabled ;
      private int edtavSenhadigit_Enabled ;
      private int idxLst ;
      private int GX_I ;
      private string AV69Origem ;
      private string AV88TipFuncao ;
      private string wcpOAV69Origem ;
      private string wcpOAV88TipFuncao ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string A52UsbCod ;
      private string A1273UsbValEmai ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string lblMsgleitor_Internalname ;
      private string lblMsgleitor_Caption ;
      private string lblMsgleitor_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavScrvalcredencial_Internalname ;
      /// <summary>
      /// The posted credential, upper-cased. S142 resolves it, and E124R2 tests whether it contains
      /// "@".
      /// </summary>
      private string AV117ScrValCredencial ;
      private string AV79SenhaDigit ;
      private string edtavSenhadigit_Internalname ;
      private string AV15CodIdiomaLeitor ;
      private string AV94UsbCod ;
      private string AV97UsbNom ;
      private string AV99UsuCodReal ;
      private string AV35IdUsuario ;
      private string AV91TiuCod ;
      private string AV57IndVisaoUs ;
      private string AV89TipMailBiblioteca ;
      private string AV48IndPedeSenhaLeitor ;
      private string AV51IndRenovacaoLiberada ;
      private string AV40IndDsiLiberado ;
      private string AV55IndVerConexao ;
      private string AV49IndPodeMudarEmail ;
      private string AV37IndBibliogLiberada ;
      private string AV43IndFolksonomiaLiberada ;
      private string AV46IndMostraLegislacao ;
      private string AV47IndMostraThesaurus ;
      private string AV45IndMostraAPP ;
      private string AV102IndExibeCamposMarc ;
      private string AV103IndExibeComentarios ;
      private string AV104IndExibeRegistroContato ;
      private string AV105IdiomaPadrao ;
      private string AV106IndMostraConsultaCategoria ;
      private string AV107IndExibeConsultaPorArquivo ;
      private string AV110IndExibeCarteiraLeitor ;
      private string AV121IndLoginLeitorLiberadoViaEmail ;
      private string edtavScrvalcredencial_Tooltiptext ;
      private string edtavScrvalcredencial_Invitemessage ;
      private string AV41IndEspacos ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV95UsbCodAux ;
      private string AV30EndAplicacaoNaWeb ;
      private string AV11CfgLinguagemWeb ;
      private string AV27DscExtensao ;
      private string lblBtnnovasenha_Internalname ;
      private string lblTbesqueceusenha_Internalname ;
      /// <summary>
      /// Error flag shared by every check: "N" means no failure yet and "S" means a step failed.
      /// Each later step tests it before it runs.
      /// </summary>
      private string AV86TemErro ;
      /// <summary>
      /// The message of the last failed check. Only the last value is added to GX_msglist.
      /// </summary>
      private string Gx_msg ;
      private string AV112UsbCodMaiusculas ;
      private string A888UsbNom ;
      private string A51TiuCod ;
      private string A1004UsbIndAtiv ;
      private string AV52IndSenhaJaCriptografada ;
      private string A1064TiuTipAute ;
      private string AV23DiaCaracter ;
      private string AV17CodUnidadeDepositariaCaracter ;
      private string AV78SenhaCriptoMd5 ;
      private string AV42IndExisteSenha ;
      private string AV58IpCliente ;
      private string AV101ValChaveParaCriptografar ;
      private string AV100ValChaveCriptografada ;
      private string AV96UsbEmail ;
      private string AV36IndAutent ;
      private string AV98UserName ;
      private string AV70PassWord ;
      private string AV63NomSmtp ;
      private string AV90TipProtocolo ;
      private string A743ParNomCida ;
      private string A744ParNomRepo ;
      private string A745ParNroCRB ;
      private string A723ParDesEndE ;
      private string AV14Cidade ;
      private string AV62NomRespons ;
      private string AV66NroCrb ;
      private string AV28EmailBibli ;
      private string AV59NomDestino ;
      private string AV32EndDestino ;
      private string AV5Assunto ;
      private string AV61NomEmissor ;
      private string AV33EndEmissor ;
      private string AV31EndCopia ;
      private string AV39IndDebug ;
      private string[] AV6attach ;
      private string AV26DscErroRetorno ;
      private string GXt_char1 ;
      private string edtavSenhadigit_Invitemessage ;
      private string bttEnter_Caption ;
      private string bttEnter_Internalname ;
      private string bttEnter_Tooltiptext ;
      private string lblBtnnovasenha_Caption ;
      private string lblTbesqueceusenha_Caption ;
      private string AV50IndPodeMudarSenha ;
      private string AV118CodLeitorRecuperado ;
      private string AV119DscMensagemCpfRepetido ;
      private string sStyleString ;
      private string tblTable3_Internalname ;
      private string tblTable2_Internalname ;
      private string TempTags ;
      private string edtavScrvalcredencial_Jsonclick ;
      private string edtavSenhadigit_Jsonclick ;
      private string bttEnter_Jsonclick ;
      private string lblTbesqueceusenha_Jsonclick ;
      private string lblBtnnovasenha_Jsonclick ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set once the body has been drawn, so that WB4R0 does not draw it twice in one cycle.
      /// START4R2 clears it.
      /// </summary>
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      /// <summary>
      /// Checked after every subroutine call, but no shown code sets it to true.
      /// </summary>
      private bool returnInSub ;
      private bool n53SetCod ;
      private bool AV116IndDeveRevisarDadosEssenciais ;
      private bool n1124CarValText ;
      private bool n1064TiuTipAute ;
      private bool AV120IndCpfRepetido ;
      private string A1124CarValText ;
      private string AV10CarValTexto ;
      private string AV93TxtEmail ;
      private GXWebForm Form ;
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the six cursors defined in quariren005__default by index 0 to 5 and fills the H004R*
      /// buffers bound in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] H004R2_A158CfgCod ;
      private string[] H004R2_A425CfgValCont ;
      private string[] H004R3_A52UsbCod ;
      private string[] H004R3_A888UsbNom ;
      private string[] H004R3_A51TiuCod ;
      private string[] H004R3_A1004UsbIndAtiv ;
      private int[] H004R3_A53SetCod ;
      private bool[] H004R3_n53SetCod ;
      private string[] H004R4_A1124CarValText ;
      private bool[] H004R4_n1124CarValText ;
      private short[] H004R4_A73CarNro ;
      private string[] H004R5_A51TiuCod ;
      private string[] H004R5_A888UsbNom ;
      private string[] H004R5_A1064TiuTipAute ;
      private bool[] H004R5_n1064TiuTipAute ;
      private string[] H004R5_A52UsbCod ;
      private int[] H004R6_A53SetCod ;
      private bool[] H004R6_n53SetCod ;
      private string[] H004R6_A888UsbNom ;
      private string[] H004R6_A52UsbCod ;
      private short[] H004R7_A3ParCod ;
      private string[] H004R7_A743ParNomCida ;
      private string[] H004R7_A744ParNomRepo ;
      private string[] H004R7_A745ParNroCRB ;
      private string[] H004R7_A723ParDesEndE ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

   /// <summary>
   /// Holds the SQL for the six cursors and copies each fetched row into the page's buffers. Cursor
   /// indexes here match the numbers passed to pr_default.execute and the groups in initialize.
   /// </summary>
   public class quariren005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds one ForEachCursor per definition, in index order, after making sure the shared
         // definitions exist.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // The definitions are created only while def is still null, so later calls reuse the same
       // array.
       if ( def == null )
       {
          Object[] prmH004R2;
          prmH004R2 = new Object[] {
          };
          Object[] prmH004R3;
          // The code parameter is a fixed-length NChar of 20, the same width as the code columns
          // read in getResults.
          prmH004R3 = new Object[] {
          new ParDef("AV112UsbCodMaiusculas",GXType.NChar,20,0)
          };
          Object[] prmH004R4;
          prmH004R4 = new Object[] {
          new ParDef("AV9CarNro",GXType.Int16,3,0)
          };
          Object[] prmH004R5;
          prmH004R5 = new Object[] {
          new ParDef("AV94UsbCod",GXType.NChar,20,0)
          };
          Object[] prmH004R6;
          prmH004R6 = new Object[] {
          new ParDef("AV94UsbCod",GXType.NChar,20,0)
          };
          Object[] prmH004R7;
          prmH004R7 = new Object[] {
          };
          // Each query returns at most one row (FETCH FIRST 1), except H004R3, which allows two.
          // The page loops read only the first row of every cursor. Cursors 0 and 5 take no
          // parameters, and the others bind one value by name.
          def= new CursorDef[] {
              new CursorDef("H004R2", "SELECT CfgCod, CfgValCont FROM MMI_Configuracoes ORDER BY CfgCod, CfgAno, CfgMes, cfgTem FETCH FIRST 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H004R3", "SELECT UsbCod, UsbNom, TiuCod, UsbIndAtiv, SetCod FROM MMI_UsuarioBiblioteca WHERE UsbCod = ( :AV112UsbCodMaiusculas) ORDER BY UsbCod FETCH FIRST 2 ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R3,3, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H004R4", "SELECT CarValText, CarNro FROM MMI_CaracteresHelp WHERE CarNro = ( :AV9CarNro) ORDER BY CarNro FETCH FIRST 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H004R5", "SELECT T1.TiuCod, T1.UsbNom, T2.TiuTipAute, T1.UsbCod FROM (MMI_UsuarioBiblioteca T1 INNER JOIN MMI_TipoUsuarioBiblioteca T2 ON T2.TiuCod = T1.TiuCod) WHERE T1.UsbCod = ( :AV94UsbCod) ORDER BY T1.UsbCod  FETCH FIRST 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H004R6", "SELECT SetCod, UsbNom, UsbCod FROM MMI_UsuarioBiblioteca WHERE UsbCod = ( :AV94UsbCod) ORDER BY UsbCod  FETCH FIRST 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("H004R7", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM MMI_ParametrosGeraisBiblioteca ORDER BY ParCod FETCH FIRST 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R7,2, GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer, column by column. Fixed strings are
    /// read at set widths: 20 for codes, 60 for names, 1 for flags. A null flag is taken with
    /// wasNull right after the nullable column it belongs to.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads CfgCod as 10 characters and CfgValCont as a variable-length string.
             // E114R2 takes the first character of CfgValCont.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // Cursor 1 reads the code, the name, the type code and the one-character active flag,
             // then SetCod with its null flag in buf[5].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                return;
             // Cursor 2 reads the help text as up to 254 characters with its null flag, then
             // CarNro as a short.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((short[]) buf[2])[0] = rslt.getShort(2);
                return;
             // Cursor 3 follows the SELECT order of H004R5: TiuCod, UsbNom, TiuTipAute (one
             // character, with its null flag), then UsbCod.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getString(4, 20);
                return;
             // Cursor 4 reads SetCod with its null flag first, then the name and the code.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 60);
                ((string[]) buf[3])[0] = rslt.getString(3, 20);
                return;
             // Cursor 5 reads ParCod as a short, then four strings: city, responsible name, CRB
             // number and the library email that is used as the sender address.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((string[]) buf[3])[0] = rslt.getString(4, 20);
                ((string[]) buf[4])[0] = rslt.getString(5, 60);
                return;
       }
    }

 }

}
