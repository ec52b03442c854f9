/*
 * Serves the options form for a collection listing and dispatches the events posted back from it.
 * The form covers an acquisition period, a range of document numbers, comma-separated code filters
 * with lookup prompts, reading and display order, the data to show and a period for links.
 * webExecute builds the controls once and calls INITWEB, which reads the first URL parameter to
 * pick Ajax or full-page handling. It then hands this data area to the frame page and runs it. The
 * overridden hooks lead into the numbered steps: ExecuteStartEvent into PA5E2 and START5E2,
 * DispatchEvents into EVT5E2, and RenderHtmlContent into WE5E2, Refresh, RF5E2 and WB5E0. Flags
 * such as GxWebError, nDonePA and wbLoad keep these steps from running twice or after an error,
 * and the AV fields hold the values written into the controls.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of talvinor018 (the parameters of the collection listing) that its pieces call and none of them
   /// holds: the page's construction and request cycle inside the cataloguing frame (zenretia003), the posted
   /// event dispatch (Start, Enter), the refresh, the form with its filters, order and display options, the
   /// hidden values the form sends back, and the variables and controls of the screen.
   /// </summary>
   public partial class talvinor018 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested on its own. It creates and owns a new context, loads the
      /// data stores into it, marks itself as the main object and sets a default theme. The other
      /// constructor does none of this loading or theming.
      /// </summary>
      public talvinor018( )
      {
         context = new GxContext(  );
         // The stores must be loaded before "Default" is looked up on the next line, because a
         // fresh context has no stores yet.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object runs this page inside its own context. The context is shared
      /// rather than created, so nothing is loaded or themed here, and IsMain false marks the page
      /// as not being the request's main object.
      /// </summary>
      public talvinor018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty: calling it has no effect.
      /// </summary>
      public void release( )
      {
      }

      public void execute( )
      {
         executePrivate();
      }

      /// <summary>
      /// Clears isStatic and then runs the whole request cycle through webExecute.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the eleven multi-value control objects: three radio groups, five checkboxes and
      /// three combo boxes. WB5E0 renders them and fix_multi_value_controls checks the combos.
      /// webExecute calls this only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         radavIndtodosaquis = new GXRadio();
         chkavIndignoracurso = new GXCheckbox();
         cmbavIndordemleitura = new GXCombobox();
         cmbavIndordemexibicao = new GXCombobox();
         radavIndformaexibicao = new GXRadio();
         chkavIndexibechamada = new GXCheckbox();
         chkavIndexiberegistro = new GXCheckbox();
         chkavIndexibevinculo = new GXCheckbox();
         chkavIndexibefornecedor = new GXCheckbox();
         radavIndexibeexemplar = new GXRadio();
         cmbavScrindselecionarsomentecomvinculos = new GXCombobox();
      }

      /// <summary>
      /// Runs initialize_properties first, then reads the first URL parameter only when nGotPars is
      /// 0. The decrypted value chooses the request kind: "dyncall" runs dyncall with the next
      /// parameter and returns, "gxajaxEvt" sets event mode and moves to the next parameter,
      /// "gxfullajaxEvt" moves to the next parameter without setting a mode, and anything else is
      /// checked as a plain request. Any failed IsValidAjaxCall check sets GxWebError to 1 and
      /// returns at once.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // DecryptAjaxCall overwrites gxfirstwebparm, so the raw value is kept here for the
            // plain-request branch to restore.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               // GxWebError 1 is what later stops rendering in webExecute and keeps
               // ExecuteStartEvent from running START5E2.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Returns straight after the dynamic call, so the PushCurrentUrl step at the end of
               // this method is skipped for it.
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
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Unlike the "gxajaxEvt" branch, no mode setter is called here before the check.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain request is checked with false where the Ajax branches pass true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // A plain request keeps its parameter as it arrived, not in the decrypted form.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
         }
         // The current URL is pushed only when the context reports no local storage support.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Order matters here. Controls are created and initialize runs only while initialized is 0,
      /// and then INITWEB picks the request mode. Outside Ajax call mode, the frame page is loaded,
      /// given this data area and run. For an Ajax request with no error, output is turned back on
      /// at the end, and either the JSON response is appended or a redirect is written.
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
            // The frame page is created by class name and given the same context, so both objects
            // work on the same request and response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an error-free Ajax request reaches this branch. It writes no HTML body, only
            // the JSON response or the redirect with its Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
                  // On a redirect the headers are written first, then the redirect to wjLoc, then
                  // the queued Ajax commands.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including the dyncall return and the early returns after a
         // failed check in INITWEB.
         cleanup();
      }

      /// <summary>
      /// PA5E2 always runs first. START5E2 runs only outside Ajax call mode and only while
      /// GxWebError is 0. The returned value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5E2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5E2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard headers together with the form's meta and meta-equiv lists, which
         // include the description added by START5E2.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page head and opens the body and the form. The order is title, optional BASE
      /// tag, theme styles, frame styles, scripts and raw header HTML, then the close of the head,
      /// the body tag and the form with its hidden event fields.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Frame styles are added only when nGXWrapped is not 1. In wrapped mode WB5E0 calls this
         // method itself.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // The build number is added as a query string, so each build gives these script URLs a
         // different address.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter="true" matches HasEnterEvent, which always returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts with opacity 0.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is not blank after trimming
         // trailing spaces.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("talvinor018.aspx") +"\">") ;
         // These three hidden fields start empty and are the ones EVT5E2 reads on a post. For
         // example, the Confirmar button sends "EENTER." through _EventName.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Stores whether JavaScript output is on at the moment the form opens.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key.
      /// RenderHtmlCloseForm calls it before writing the hidden state, and Refresh calls it in full
      /// Ajax mode.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// GXKey is refreshed first, and then the focus field, encryption key, security token for
      /// sPrefix, component objects, server commands and state are written inside the form. Scripts
      /// are added only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         send_integrity_footer_hashes( ) ;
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
      /// Writes nothing in Ajax call mode or after an error. Otherwise the form body produced by
      /// WE5E2 is wrapped in a div. For example, a blank Form.Class gives the class "gx-ct-body
      /// form-horizontal Form-fx", while a class "X" gives "gx-ct-body X-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE5E2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// The only event step for a post is EVT5E2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT5E2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Same target as the form's action, so links back to the page hit the same handler.
         return formatLink("talvinor018.aspx")  ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor018" ;
      }

      public override String GetPgmdesc( )
      {
         return "Listagem do acervo" ;
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme, and a cache token is added as its
         // query string.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // Both scripts carry the cache invalidation token as their query string, like the
         // stylesheet in define_styles.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("talvinor018.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      /// <summary>
      /// Resets the per-request render and event state before STRUP5E0 runs last. wbLoad goes back
      /// to false so that WB5E0 writes the form again. wjLoc, nUserReturn and wbHandled are
      /// cleared, and wbErr becomes false.
      /// </summary>
      protected void START5E2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The description meta entry is added only for requests that are not single-page
         // requests.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)(Form.Meta)).addItem("description", "Listagem do acervo", 0) ;
         }
         // An empty wjLoc means no redirect is pending. EVT5E2 and RF5E2 both test nUserReturn, so
         // it must start at 0.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5E0( ) ;
      }

      /// <summary>
      /// Handles only POST requests, and does nothing when a redirect is pending, nUserReturn is 1
      /// or wbErr is set. The first character of _EventName is the event type and the rest is the
      /// event. For example, "EENTER." gives type "E" and "ENTER.", and the trailing dot is removed
      /// to leave "ENTER". An "M" type is skipped entirely, while any other type ends with
      /// wbHandled set to 1, even when no event matched.
      /// </summary>
      protected void EVT5E2( )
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
                  // Removes the type character, so "ERFR." becomes "RFR.".
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // sEvtType is reused to hold the last character. Only names ending in "."
                        // are matched against the known events.
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // "RFR" comes from the Recarregar button and only runs dynload_actions.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: Start */
                              E115E2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 // Rfr0gs is cleared here. WE5E2 sets it to true before it calls
                                 // Refresh.
                                 Rfr0gs = false;
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E125E2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Does nothing if a redirect is already pending. Otherwise it sets Rfr0gs and refreshes,
      /// then checks for a redirect again, so the form is closed only when none was set during the
      /// refresh.
      /// </summary>
      protected void WE5E2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               // In wrapped mode this page closes its own form, matching WB5E0, which opens it in
               // the same mode.
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs its body once per page object, guarded by nDonePA. If the GX_SESSION_ID cookie is
      /// blank after trimming, a new one is set from the encryption key encrypted with the server
      /// key. GXKey is then decrypted from that cookie, the web controls are initialized, and for
      /// requests that are not Ajax the focus goes to the start date of the acquisition period.
      /// </summary>
      protected void PA5E2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavDataquisini_Internalname;
               // AssignAttri sends the chosen focus control to the client under the name
               // GX_FocusControl.
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // Set only after all steps, so a second call on the same object skips the cookie, key
            // and focus setup.
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Has no statements. EVT5E2 calls it for each known event, and calling it has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Applies only to the three combo boxes, not to the radios or checkboxes. A combo with no
      /// items leaves its variable as it is. A combo with items replaces the variable with
      /// getValidValue's result for it and sends that back to the client with AssignAttri.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavIndordemleitura.ItemCount > 0 )
         {
            AV40IndOrdemLeitura = cmbavIndordemleitura.getValidValue(AV40IndOrdemLeitura);
            AssignAttri("", false, "AV40IndOrdemLeitura", AV40IndOrdemLeitura);
         }
         if ( cmbavIndordemexibicao.ItemCount > 0 )
         {
            AV39IndOrdemExibicao = cmbavIndordemexibicao.getValidValue(AV39IndOrdemExibicao);
            AssignAttri("", false, "AV39IndOrdemExibicao", AV39IndOrdemExibicao);
         }
         if ( cmbavScrindselecionarsomentecomvinculos.ItemCount > 0 )
         {
            AV109ScrIndSelecionarSomenteComVinculos = cmbavScrindselecionarsomentecomvinculos.getValidValue(AV109ScrIndSelecionarSomenteComVinculos);
            AssignAttri("", false, "AV109ScrIndSelecionarSomenteComVinculos", AV109ScrIndSelecionarSomenteComVinculos);
         }
      }

      /// <summary>
      /// Redraws the form through RF5E2. In full Ajax mode it then refreshes GXKey, as
      /// RenderHtmlCloseForm does.
      /// </summary>
      public void Refresh( )
      {
         RF5E2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void RF5E2( )
      {
         // gxdyncontrolsrefreshing is true only while the combo values are corrected.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // The form is not written when a redirect is pending or nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB5E0( ) ;
         }
      }

      /// <summary>The formulas before Start: today's date, and the prompts of the filter lists.</summary>
      protected void before_start_formulas( )
      {
         // Gx_date takes today's date from the context, and the context error code is reset to 0.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         // Each link opens a lookup page in a popup and writes the value picked there into the
         // named field, marked with IOType 'out'.
         imgprompt_Roltipaquisicao_Link = "javascript:gx.popup.openPrompt('hztpaqui.aspx',[{Ctrl:gx.dom.el('vROLTIPAQUISICAO'), id:'vROLTIPAQUISICAO',IOType:'out'}],null,'', false,false);";
         imgprompt_Roltipdocumento_Link = "javascript:gx.popup.openPrompt('hltipodocumentounico.aspx',[{Ctrl:gx.dom.el('vROLTIPDOCUMENTO'), id:'vROLTIPDOCUMENTO',IOType:'out'}],null,'', false,false);";
         imgprompt_Rolcategoriaemprestimo_Link = "javascript:gx.popup.openPrompt('hzcatemp.aspx',[{Ctrl:gx.dom.el('vROLCATEGORIAEMPRESTIMO'), id:'vROLCATEGORIAEMPRESTIMO',IOType:'out'}],null,'', false,false);";
         imgprompt_Rolareaconhecimento_Link = "javascript:gx.popup.openPrompt('valsarix66.aspx',[{Ctrl:gx.dom.el('vROLAREACONHECIMENTO'), id:'vROLAREACONHECIMENTO',IOType:'out'}],null,'', false,false);";
         imgprompt_Rolidioma_Link = "javascript:gx.popup.openPrompt('hzidioma.aspx',[{Ctrl:gx.dom.el('vROLIDIOMA'), id:'vROLIDIOMA',IOType:'out'}],null,'', false,false);";
         imgprompt_Undcodsele_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCODSELE'), id:'vUNDCODSELE',IOType:'out'}],null,'', false,false);";
         // Only the location prompt also sends a field in: the chosen unit, vUNDCODSELE, with
         // IOType 'in'. It then returns the location into vLOCCODSELE.
         imgprompt_Loccodsele_Link = "javascript:gx.popup.openPrompt('hzlocal.aspx',[{Ctrl:gx.dom.el('vUNDCODSELE'), id:'vUNDCODSELE',IOType:'in'},{Ctrl:gx.dom.el('vLOCCODSELE'), id:'vLOCCODSELE',IOType:'out'}],null,'', false,false);";
         imgprompt_Rolfornecedor_Link = "javascript:gx.popup.openPrompt('hzforne2.aspx',[{Ctrl:gx.dom.el('vROLFORNECEDOR'), id:'vROLFORNECEDOR',IOType:'out'}],null,'', false,false);";
         imgprompt_Rolcurso_Link = "javascript:gx.popup.openPrompt('hlcursos.aspx',[{Ctrl:gx.dom.el('vROLCURSO'), id:'vROLCURSO',IOType:'out'}],null,'', false,false);";
      }

      /// <summary>
      /// The form: the header bar, the period and document range, the filter lists (each with its prompt), the
      /// reading and display order with the output kind, what each document shows, and the links period.
      /// </summary>
      protected void WB5E0( )
      {
         // For an Ajax request, output is turned off, so the markup written below does not reach
         // the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The form is written at most once per request. wbLoad is set to true at the end, and
         // START5E2 resets it to false.
         if ( ! wbLoad )
         {
            // In wrapped mode this method writes the headers and opens the form itself, and WE5E2
            // closes it.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_table1_Internalname, tblCabecalhoaplicacao_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // Voltar is drawn with no event name. Recarregar posts "ERFR.", which EVT5E2 handles
            // as RFR.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_voltar_Internalname, "", "Voltar", bttCabecalhoaplicacao_voltar_Jsonclick, 7, "Voltar", "", StyleString, "MultiAcervo_Voltar", 1, 1, "standard", "'',false,''", "", "", 2, "HLP_TalviNor018.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_refresh_Internalname, "", "Recarregar", bttCabecalhoaplicacao_refresh_Jsonclick, 8, "Recarregar", "", StyleString, "MultiAcervo_Refresh", 1, 1, "standard", "'',false,'"+"ERFR."+"'", "", "", 2, "HLP_TalviNor018.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, "Listagem do acervo", "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_TalviNor018.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // Confirmar posts "EENTER.", which EVT5E2 turns into the Enter event, E125E2.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Confirmar", bttButton2_Jsonclick, 5, "Confirmar", "", StyleString, "MultiAcervo_Botao", 1, 1, "standard", "'',false,'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_TalviNor018.htm");
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            Label( lblTbdataquisicao_Internalname, "Período", lblTbdataquisicao_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            // The period row holds the radio for AV50IndTodosAquis followed by the start and end
            // dates. Each date is shown as "99/99/9999" in a field of width 10.
            GxWebStd.gx_radio_ctrl( context, radavIndtodosaquis, radavIndtodosaquis_Internalname, StringUtil.RTrim( AV50IndTodosAquis), "", 1, 1, 0, 0, StyleString, "Attribute", 0, radavIndtodosaquis_Jsonclick, "", "", "HLP_TalviNor018.htm");
            Edit( edtavDataquisini_Internalname, context.localUtil.Format( AV16DatAquisIni, "99/99/9999"), 10, edtavDataquisini_Enabled, edtavDataquisini_Jsonclick);
            Label( lblTextblock8_Internalname, "a", lblTextblock8_Jsonclick);
            Edit( edtavDataquisfim_Internalname, context.localUtil.Format( AV15DatAquisFim, "99/99/9999"), 10, edtavDataquisfim_Enabled, edtavDataquisfim_Jsonclick);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            Label( lblTextblock23_Internalname, "Documentos de", lblTextblock23_Jsonclick);
            context.WriteHtmlText( "</td><td>") ;
            // Document numbers are shown as whole numbers up to six digits with leading spaces
            // trimmed, so 42 is shown as "42".
            Edit( edtavScrdocinicial_Internalname, StringUtil.LTrimStr( (decimal)(AV111ScrDocInicial), 6, 0), 6, edtavScrdocinicial_Enabled, edtavScrdocinicial_Jsonclick);
            Label( lblTextblock25_Internalname, "até", lblTextblock25_Jsonclick);
            Edit( edtavScrdocfinal_Internalname, StringUtil.LTrimStr( (decimal)(AV112ScrDocFinal), 6, 0), 6, edtavScrdocfinal_Enabled, edtavScrdocfinal_Jsonclick);
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_start( context, grpGroup1_Internalname, 1, 0, "px", 0, "px", "Group", "left", "top", "", "", "fieldset");
            context.WriteHtmlText( "<legend>Filtros (códigos separados por vírgula)</legend>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            // Each filter row takes a comma-separated code list of width 60. Rows given an empty
            // prompt link draw no prompt icon: classifications, subareas, owners and subfield
            // contents.
            Row( "Tipos de aquisição", edtavRoltipaquisicao_Internalname, AV81RolTipAquisicao, 60, edtavRoltipaquisicao_Enabled, edtavRoltipaquisicao_Jsonclick, imgprompt_Roltipaquisicao_Internalname, imgprompt_Roltipaquisicao_Link);
            Row( "Tipos de documento", edtavRoltipdocumento_Internalname, AV82RolTipDocumento, 60, edtavRoltipdocumento_Enabled, edtavRoltipdocumento_Jsonclick, imgprompt_Roltipdocumento_Internalname, imgprompt_Roltipdocumento_Link);
            Row( "Classificações", edtavRolclassificacao_Internalname, AV74RolClassificacao, 60, edtavRolclassificacao_Enabled, edtavRolclassificacao_Jsonclick, "", "");
            Row( "Categorias de empréstimo", edtavRolcategoriaemprestimo_Internalname, AV73RolCategoriaEmprestimo, 60, edtavRolcategoriaemprestimo_Enabled, edtavRolcategoriaemprestimo_Jsonclick, imgprompt_Rolcategoriaemprestimo_Internalname, imgprompt_Rolcategoriaemprestimo_Link);
            Row( "Áreas de conhecimento", edtavRolareaconhecimento_Internalname, AV72RolAreaConhecimento, 60, edtavRolareaconhecimento_Enabled, edtavRolareaconhecimento_Jsonclick, imgprompt_Rolareaconhecimento_Internalname, imgprompt_Rolareaconhecimento_Link);
            Row( "Subáreas (área.subárea)", edtavRolsubareaconhecimento_Internalname, AV80RolSubAreaConhecimento, 60, edtavRolsubareaconhecimento_Enabled, edtavRolsubareaconhecimento_Jsonclick, "", "");
            Row( "Idiomas", edtavRolidioma_Internalname, AV78RolIdioma, 60, edtavRolidioma_Enabled, edtavRolidioma_Jsonclick, imgprompt_Rolidioma_Internalname, imgprompt_Rolidioma_Link);
            // Unit and location are numeric codes of up to three digits, and each has its own
            // prompt.
            Row( "Unidade depositária", edtavUndcodsele_Internalname, StringUtil.LTrimStr( (decimal)(AV97UndCodSele), 3, 0), 3, edtavUndcodsele_Enabled, edtavUndcodsele_Jsonclick, imgprompt_Undcodsele_Internalname, imgprompt_Undcodsele_Link);
            Row( "Localização", edtavLoccodsele_Internalname, StringUtil.LTrimStr( (decimal)(AV63LocCodSele), 3, 0), 3, edtavLoccodsele_Enabled, edtavLoccodsele_Jsonclick, imgprompt_Loccodsele_Internalname, imgprompt_Loccodsele_Link);
            Row( "Fornecedores", edtavRolfornecedor_Internalname, AV77RolFornecedor, 60, edtavRolfornecedor_Enabled, edtavRolfornecedor_Jsonclick, imgprompt_Rolfornecedor_Internalname, imgprompt_Rolfornecedor_Link);
            Row( "Proprietários", edtavRolproprietario_Internalname, AV79RolProprietario, 60, edtavRolproprietario_Enabled, edtavRolproprietario_Jsonclick, "", "");
            Row( "Cursos", edtavRolcurso_Internalname, AV76RolCurso, 60, edtavRolcurso_Enabled, edtavRolcurso_Jsonclick, imgprompt_Rolcurso_Internalname, imgprompt_Rolcurso_Link);
            // The ignore-course checkbox gets its own row under the course filter, with an empty
            // caption cell. It is checked when its value is "S".
            context.WriteHtmlText( "<tr><td></td><td>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavIndignoracurso_Internalname, StringUtil.RTrim( AV37IndIgnoraCurso), "", 1, chkavIndignoracurso.Enabled, "S", "Ignorar curso", StyleString, "Attribute", "");
            context.WriteHtmlText( "</td></tr>") ;
            Row( "Conteúdos de subcampos", edtavRolconteudosubcampo_Internalname, AV75RolConteudoSubcampo, 60, edtavRolconteudosubcampo_Enabled, edtavRolconteudosubcampo_Jsonclick, "", "");
            // Row writes only table rows, so this closes the table that gx_table_start opened for
            // the filters.
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "fieldset");
            GxWebStd.gx_div_start( context, grpGroup2_Internalname, 1, 0, "px", 0, "px", "Group", "left", "top", "", "", "fieldset");
            context.WriteHtmlText( "<legend>Ordem e forma de exibição</legend>") ;
            Label( lblTextblock3_Internalname, "Ordem de leitura", lblTextblock3_Jsonclick);
            // Both order combos render their current value with trailing spaces trimmed.
            // fix_multi_value_controls keeps these values valid.
            GxWebStd.gx_combobox_ctrl1( context, cmbavIndordemleitura, cmbavIndordemleitura_Internalname, StringUtil.RTrim( AV40IndOrdemLeitura), 1, cmbavIndordemleitura_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavIndordemleitura.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_TalviNor018.htm");
            Label( lblTextblock5_Internalname, "Ordem de exibição", lblTextblock5_Jsonclick);
            GxWebStd.gx_combobox_ctrl1( context, cmbavIndordemexibicao, cmbavIndordemexibicao_Internalname, StringUtil.RTrim( AV39IndOrdemExibicao), 1, cmbavIndordemexibicao_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavIndordemexibicao.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_TalviNor018.htm");
            GxWebStd.gx_radio_ctrl( context, radavIndformaexibicao, radavIndformaexibicao_Internalname, StringUtil.RTrim( AV36IndFormaExibicao), "", 1, 1, 0, 0, StyleString, "Attribute", 0, radavIndformaexibicao_Jsonclick, "", "", "HLP_TalviNor018.htm");
            GxWebStd.gx_div_end( context, "left", "top", "fieldset");
            GxWebStd.gx_div_start( context, grpGroup3_Internalname, 1, 0, "px", 0, "px", "Group", "left", "top", "", "", "fieldset");
            context.WriteHtmlText( "<legend>Dados exibidos</legend>") ;
            Label( lblTextblock17_Internalname, "Exibir", lblTextblock17_Jsonclick);
            // Each display checkbox is checked when its value is "S".
            GxWebStd.gx_checkbox_ctrl( context, chkavIndexibechamada_Internalname, StringUtil.RTrim( AV31IndExibeChamada), "", 1, chkavIndexibechamada.Enabled, "S", "Chamada", StyleString, "Attribute", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIndexiberegistro_Internalname, StringUtil.RTrim( AV34IndExibeRegistro), "", 1, chkavIndexiberegistro.Enabled, "S", "Registro bibliográfico", StyleString, "Attribute", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIndexibevinculo_Internalname, StringUtil.RTrim( AV35IndExibeVinculo), "", 1, chkavIndexibevinculo.Enabled, "S", "Vínculos", StyleString, "Attribute", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIndexibefornecedor_Internalname, StringUtil.RTrim( AV33IndExibeFornecedor), "", 1, chkavIndexibefornecedor.Enabled, "S", "Fornecedor", StyleString, "Attribute", "");
            // Documents per page is a whole number of up to four digits.
            Edit( edtavQtddocumentosporpagina_Internalname, StringUtil.LTrimStr( (decimal)(AV70QtdDocumentosPorPagina), 4, 0), 4, edtavQtddocumentosporpagina_Enabled, edtavQtddocumentosporpagina_Jsonclick);
            GxWebStd.gx_radio_ctrl( context, radavIndexibeexemplar, radavIndexibeexemplar_Internalname, StringUtil.RTrim( AV32IndExibeExemplar), "", 1, 1, 0, 0, StyleString, "Attribute", 0, radavIndexibeexemplar_Jsonclick, "", "", "HLP_TalviNor018.htm");
            GxWebStd.gx_div_end( context, "left", "top", "fieldset");
            GxWebStd.gx_div_start( context, grpGroup4_Internalname, 1, 0, "px", 0, "px", "Group", "left", "top", "", "", "fieldset");
            context.WriteHtmlText( "<legend>Vínculos</legend>") ;
            Label( lblTextblock20_Internalname, "Período dos vínculos", lblTextblock20_Jsonclick);
            // The links period uses the same date format and width as the acquisition period. It
            // is followed by the combo that limits the listing to documents with links.
            Edit( edtavScrdatiniciovinculos_Internalname, context.localUtil.Format( AV88ScrDatInicioVinculos, "99/99/9999"), 10, edtavScrdatiniciovinculos_Enabled, edtavScrdatiniciovinculos_Jsonclick);
            Label( lblTextblock21_Internalname, "a", lblTextblock21_Jsonclick);
            Edit( edtavScrdatfimvinculos_Internalname, context.localUtil.Format( AV87ScrDatFimVinculos, "99/99/9999"), 10, edtavScrdatfimvinculos_Enabled, edtavScrdatfimvinculos_Jsonclick);
            GxWebStd.gx_combobox_ctrl1( context, cmbavScrindselecionarsomentecomvinculos, cmbavScrindselecionarsomentecomvinculos_Internalname, StringUtil.RTrim( AV109ScrIndSelecionarSomenteComVinculos), 1, cmbavScrindselecionarsomentecomvinculos_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavScrindselecionarsomentecomvinculos.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_TalviNor018.htm");
            GxWebStd.gx_div_end( context, "left", "top", "fieldset");
            // These two closes end divTable2 and then divMaintable, in the reverse order of
            // opening.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // Set even for Ajax requests where nothing was written, so the form is not produced again
         // in the same request.
         wbLoad = true;
      }

      void Label( string name, string caption, string jsonclick )
      {
         // Every label made this way has the TextBlock class, no event and the page's help file.
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor018.htm");
      }

      void Edit( string name, string value, int size, int enabled, string jsonclick )
      {
         // Writes a single-line text field. The value is passed twice, and size is used both as
         // the visible width and as the maximum length. enabled comes from the matching _Enabled
         // field.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", size, "chr", 1, "row", size, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TalviNor018.htm");
      }

      /// <summary>A filter list: its caption, its field and, when it has one, the prompt that fills it.</summary>
      void Row( string caption, string name, string value, int size, int enabled, string jsonclick, string promptName, string promptLink )
      {
         // The caption is HTML-encoded before it is written into the cell.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         Edit( name, value, size, enabled, jsonclick);
         // The prompt image is drawn only when a link is given, so an empty link leaves the field
         // on its own.
         if ( ! String.IsNullOrEmpty( promptLink) )
         {
            GxWebStd.gx_bitmap( context, promptName, context.GetImagePath( "prompt.gif", "", context.GetTheme( )), promptLink, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TalviNor018.htm");
         }
         context.WriteHtmlText( "</td></tr>") ;
      }

      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// INITWEB reads URL parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Becomes 1 when an Ajax validity check fails. It blocks START5E2, page rendering and the
      /// Ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// While this is 0, webExecute creates the controls and calls initialize on each run.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in Ajax call mode and 0 otherwise. It is recomputed in ExecuteStartEvent and
      /// RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// Guards PA5E2 so that its body runs once per page object.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// When this is 1, the page writes its own headers and opens and closes its own form. When it
      /// is 0, the body starts at opacity 0.
      /// </summary>
      private short nGXWrapped ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once WB5E0 has run in this request. It stops the form from being written twice.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// WE5E2 sets this to true before refreshing, and the Enter branch of EVT5E2 clears it.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// True only while RF5E2 is correcting the combo values.
      /// </summary>
      private bool gxdyncontrolsrefreshing ;
      private IGxDataStore dsDefault ;
      private short[] AV102VetAcoNro ;
      private string[] AV103VetTextos ;
      private short[] AV104Vt3NroSeqCampo ;
      private short[] AV105Vt3NroSeqSubcampo ;
      private string[] AV106Vt3TipEntidade ;
      private string[] AV107Vt3ValConteudo ;
      /// <summary>
      /// Value of the combo that limits the listing to documents with links.
      /// </summary>
      private string AV109ScrIndSelecionarSomenteComVinculos ;
      /// <summary>
      /// Start and end of the document number range, each shown with up to six digits.
      /// </summary>
      private int AV111ScrDocInicial ;
      private int AV112ScrDocFinal ;
      private GxSimpleCollection<string> AV113ParmRolTiposDocumentoCodigos ;
      private string AV114CurNom ;
      private string AV115IndExiste ;
      private string AV116AcoDes ;
      private int AV14CurCodAux ;
      private DateTime AV15DatAquisFim ;
      private DateTime AV16DatAquisIni ;
      private int AV24g ;
      private int AV25i ;
      private string AV26IdiCodAux ;
      private string AV27IdiDesAux ;
      private string AV29IndAchou ;
      private string AV30IndChamador ;
      private string AV31IndExibeChamada ;
      private string AV32IndExibeExemplar ;
      private string AV33IndExibeFornecedor ;
      private string AV34IndExibeRegistro ;
      private string AV35IndExibeVinculo ;
      private string AV36IndFormaExibicao ;
      private string AV37IndIgnoraCurso ;
      private string AV39IndOrdemExibicao ;
      private string AV40IndOrdemLeitura ;
      private string AV41IndRolComErro ;
      private string AV49IndTodasCategorias ;
      private string AV50IndTodosAquis ;
      private string AV51IndTodosAreaConhecimento ;
      private string AV52IndTodosClassificacao ;
      private string AV53IndTodosConteudos ;
      private string AV54IndTodosCurso ;
      private string AV55IndTodosFornecedor ;
      private string AV56IndTodosIdiomas ;
      private string AV57IndTodosLocalizacao ;
      private string AV58IndTodosProprietario ;
      private string AV59IndTodosSubAreaConhecimento ;
      private short AV5AcoNroAux ;
      private string AV60IndTodosTipoAquis ;
      private string AV61IndTodosTipoDoc ;
      private string AV62IndTodosUnidades ;
      private short AV63LocCodSele ;
      private string AV64MsgParcial ;
      private string AV65Origem ;
      private string AV66OrigemTipDoc ;
      private short AV68QtdAreaConhecimento ;
      private short AV6CaeCodAux ;
      /// <summary>
      /// Documents per page, shown with up to four digits.
      /// </summary>
      private short AV70QtdDocumentosPorPagina ;
      private string AV72RolAreaConhecimento ;
      private string AV73RolCategoriaEmprestimo ;
      private string AV74RolClassificacao ;
      private string AV75RolConteudoSubcampo ;
      private string AV76RolCurso ;
      private string AV77RolFornecedor ;
      private string AV78RolIdioma ;
      private string AV79RolProprietario ;
      private string AV7CaracterSeparadorClassificacao ;
      private string AV80RolSubAreaConhecimento ;
      private string AV81RolTipAquisicao ;
      private string AV82RolTipDocumento ;
      private string AV83SacNom ;
      private short AV84SacNroAux ;
      private DateTime AV87ScrDatFimVinculos ;
      private DateTime AV88ScrDatInicioVinculos ;
      private string AV89TemErro ;
      private string AV90TemErroParcial ;
      private string AV94TpaCodAux ;
      private string AV95TpaDscAux ;
      private short AV97UndCodSele ;
      private string AV98UsuCodCorr ;
      private GeneXus.Application.msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie by PA5E2 and send_integrity_footer_hashes.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Name of the control that receives focus. PA5E2 sets it to the start date of the
      /// acquisition period, and RenderHtmlCloseForm sends it as a hidden field.
      /// </summary>
      private string GX_FocusControl ;
      private int GX_I ;
      /// <summary>
      /// Today's date, set in before_start_formulas.
      /// </summary>
      private DateTime Gx_date ;
      private string Gx_msg ;
      private GeneXus.Application.msglist LclMsgLst ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string chkavIndexibechamada_Internalname ;
      private string chkavIndexibefornecedor_Internalname ;
      private string chkavIndexiberegistro_Internalname ;
      private string chkavIndexibevinculo_Internalname ;
      private string chkavIndignoracurso_Internalname ;
      private string cmbavIndordemexibicao_Internalname ;
      private string cmbavIndordemexibicao_Jsonclick ;
      private string cmbavIndordemleitura_Internalname ;
      private string cmbavIndordemleitura_Jsonclick ;
      private string cmbavScrindselecionarsomentecomvinculos_Internalname ;
      private string cmbavScrindselecionarsomentecomvinculos_Jsonclick ;
      private string divGroup1table_Internalname ;
      private string divGroup2table_Internalname ;
      private string divGroup3table_Internalname ;
      private string divGroup4table_Internalname ;
      private string divMaintable_Internalname ;
      private string divTable12_Internalname ;
      private string divTable14_Internalname ;
      private string divTable15_Internalname ;
      private string divTable2_Internalname ;
      private int edtavDataquisfim_Enabled ;
      private string edtavDataquisfim_Internalname ;
      private string edtavDataquisfim_Jsonclick ;
      private int edtavDataquisini_Enabled ;
      private string edtavDataquisini_Internalname ;
      private string edtavDataquisini_Jsonclick ;
      private int edtavLoccodsele_Enabled ;
      private string edtavLoccodsele_Internalname ;
      private string edtavLoccodsele_Jsonclick ;
      private int edtavQtddocumentosporpagina_Enabled ;
      private string edtavQtddocumentosporpagina_Internalname ;
      private string edtavQtddocumentosporpagina_Jsonclick ;
      private int edtavRolareaconhecimento_Enabled ;
      private string edtavRolareaconhecimento_Internalname ;
      private string edtavRolareaconhecimento_Jsonclick ;
      private int edtavRolcategoriaemprestimo_Enabled ;
      private string edtavRolcategoriaemprestimo_Internalname ;
      private string edtavRolcategoriaemprestimo_Jsonclick ;
      private int edtavRolclassificacao_Enabled ;
      private string edtavRolclassificacao_Internalname ;
      private string edtavRolclassificacao_Jsonclick ;
      private int edtavRolconteudosubcampo_Enabled ;
      private string edtavRolconteudosubcampo_Internalname ;
      private string edtavRolconteudosubcampo_Jsonclick ;
      private int edtavRolcurso_Enabled ;
      private string edtavRolcurso_Internalname ;
      private string edtavRolcurso_Jsonclick ;
      private int edtavRolfornecedor_Enabled ;
      private string edtavRolfornecedor_Internalname ;
      private string edtavRolfornecedor_Jsonclick ;
      private int edtavRolidioma_Enabled ;
      private string edtavRolidioma_Internalname ;
      private string edtavRolidioma_Jsonclick ;
      private int edtavRolproprietario_Enabled ;
      private string edtavRolproprietario_Internalname ;
      private string edtavRolproprietario_Jsonclick ;
      private int edtavRolsubareaconhecimento_Enabled ;
      private string edtavRolsubareaconhecimento_Internalname ;
      private string edtavRolsubareaconhecimento_Jsonclick ;
      private int edtavRoltipaquisicao_Enabled ;
      private string edtavRoltipaquisicao_Internalname ;
      private string edtavRoltipaquisicao_Jsonclick ;
      private int edtavRoltipdocumento_Enabled ;
      private string edtavRoltipdocumento_Internalname ;
      private string edtavRoltipdocumento_Jsonclick ;
      private int edtavScrdatfimvinculos_Enabled ;
      private string edtavScrdatfimvinculos_Internalname ;
      private string edtavScrdatfimvinculos_Jsonclick ;
      private int edtavScrdatiniciovinculos_Enabled ;
      private string edtavScrdatiniciovinculos_Internalname ;
      private string edtavScrdatiniciovinculos_Jsonclick ;
      private int edtavScrdocfinal_Enabled ;
      private string edtavScrdocfinal_Internalname ;
      private string edtavScrdocfinal_Jsonclick ;
      private int edtavScrdocinicial_Enabled ;
      private string edtavScrdocinicial_Internalname ;
      private string edtavScrdocinicial_Jsonclick ;
      private int edtavUndcodsele_Enabled ;
      private string edtavUndcodsele_Internalname ;
      private string edtavUndcodsele_Jsonclick ;
      private string grpGroup1_Internalname ;
      private string grpGroup2_Internalname ;
      private string grpGroup3_Internalname ;
      private string grpGroup4_Internalname ;
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first URL parameter, kept so that INITWEB can restore it for plain requests.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string imgprompt_Loccodsele_Internalname ;
      private string imgprompt_Loccodsele_Link ;
      private string imgprompt_Rolareaconhecimento_Internalname ;
      private string imgprompt_Rolareaconhecimento_Link ;
      private string imgprompt_Rolcategoriaemprestimo_Internalname ;
      private string imgprompt_Rolcategoriaemprestimo_Link ;
      private string imgprompt_Rolcurso_Internalname ;
      private string imgprompt_Rolcurso_Link ;
      private string imgprompt_Rolfornecedor_Internalname ;
      private string imgprompt_Rolfornecedor_Link ;
      private string imgprompt_Rolidioma_Internalname ;
      private string imgprompt_Rolidioma_Link ;
      private string imgprompt_Roltipaquisicao_Internalname ;
      private string imgprompt_Roltipaquisicao_Link ;
      private string imgprompt_Roltipdocumento_Internalname ;
      private string imgprompt_Roltipdocumento_Link ;
      private string imgprompt_Undcodsele_Internalname ;
      private string imgprompt_Undcodsele_Link ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTbcurso_Internalname ;
      private string lblTbcurso_Jsonclick ;
      private string lblTbdataquisicao_Internalname ;
      private string lblTbdataquisicao_Jsonclick ;
      private string lblTblocalizacao_Internalname ;
      private string lblTblocalizacao_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string radavIndexibeexemplar_Internalname ;
      private string radavIndexibeexemplar_Jsonclick ;
      private string radavIndformaexibicao_Internalname ;
      private string radavIndformaexibicao_Jsonclick ;
      private string radavIndtodosaquis_Internalname ;
      private string radavIndtodosaquis_Jsonclick ;
      private string sDynURL ;
      /// <summary>
      /// Event name from _EventName, with the type character and the trailing dot removed as EVT5E2
      /// parses it.
      /// </summary>
      private string sEvt ;
      /// <summary>
      /// First holds the type character of the posted event and is then reused for its last
      /// character.
      /// </summary>
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable11_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable9_Internalname ;
      private bool wbErr ;
      private int AV108QtdOcorrencias ;
      private int AV69QtdCampos ;
      private int AV71QtdTextos ;
      private GXCheckbox chkavIndexibechamada ;
      private GXCheckbox chkavIndexibefornecedor ;
      private GXCheckbox chkavIndexiberegistro ;
      private GXCheckbox chkavIndexibevinculo ;
      private GXCheckbox chkavIndignoracurso ;
      private GXCombobox cmbavIndordemexibicao ;
      private GXCombobox cmbavIndordemleitura ;
      private GXCombobox cmbavScrindselecionarsomentecomvinculos ;
      private GXRadio radavIndexibeexemplar ;
      private GXRadio radavIndformaexibicao ;
      private GXRadio radavIndtodosaquis ;
      private bool returnInSub ;
   }
}
