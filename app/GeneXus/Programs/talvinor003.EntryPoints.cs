/*
 * Runs the web page that shows and edits a document's header, from request intake to HTML output.
 * A call first goes through INITWEB, which sorts out Ajax calls, Ajax events and plain page
 * requests, and on a plain request takes the document number from the first URL parameter. Outside
 * Ajax call mode, the page is then handed to the master page object, which drives the render. The
 * render path has RenderHtmlOpenForm open the form, WBON0 draw the controls and
 * RenderHtmlCloseForm write the hidden fields. The document number feeds the form action and the
 * self link, and the hidden fields carry values that a later post returns unchanged.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of talvinor003 (a document's header: type, insertion date, publicity, knowledge area and
   /// subarea, institutional repository) that its pieces call and none of them holds: construction and the
   /// request cycle inside the cataloguing frame (zenretia003), the control names and the publicity lists, the
   /// form with its buttons and the values it sends back, the Bireme, Load and real-size events, and the three
   /// routines of Start and Refresh (S112 new document, S122 the link origin of the document, S132 the values
   /// as read, which Enter compares with the posted ones), and the variables of the screen.
   /// </summary>
   public partial class talvinor003 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is requested on its own: it makes its own context and loads the data
      /// stores, and IsMain true makes cleanup close the connections.
      /// </summary>
      public talvinor003( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object runs this page: it shares that object's context, and IsMain false
      /// keeps cleanup from closing connections the caller still owns.
      /// </summary>
      public talvinor003( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Stores the document number, then runs the same request cycle as a web call through
      /// executePrivate.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento )
      {
         this.AV29ParmNroDocumento = aP0_ParmNroDocumento;
         executePrivate();
      }

      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Runs only while initialized is 0, before initialize; init_web_controls later fills these
      /// combos with their items.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavScrinddivulgar = new GXCombobox();
         cmbavScrinddivulgaranterior = new GXCombobox();
      }

      protected void INITWEB( )
      {
         // Control names and form properties are set again on every request, before any parameter
         // is read.
         initialize_properties( ) ;
         // The first parameter is read only when nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            // The raw value is kept because the decrypted form only serves to recognise the Ajax
            // markers; a plain request goes back to the raw value.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A dynamic call is validated, run with the next parameter and then returns, so no
            // document number is read in this mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // A failed validation sets GxWebError, which keeps ExecuteStartEvent from
                  // running STARTON2 and keeps webExecute from writing the JSON response.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // In event mode, the parameter after the marker takes the place of the first
               // parameter.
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
               // A full Ajax event is only validated here; unlike the event mode above it sets no
               // mode.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain request is validated with false, and then the raw, undecrypted parameter
               // is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The number is read only on a plain page request; Ajax calls and full Ajax events
            // keep the number the form posted.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               /* The document shown: the first parameter (none or 0 for a new document). */
               AV29ParmNroDocumento = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               // Sends the number to the client left-trimmed within six digits. Example: parameter
               // "42" gives 42, sent as "42".
               AssignAttri("", false, "AV29ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV29ParmNroDocumento), 6, 0));
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // Without browser local storage, the current URL is pushed onto the context's URL
            // stack.
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode, dyncall has already answered inside INITWEB, so the master page is
         // not loaded.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name and shares this page's context, so both write to
            // the same response.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            // Makes this page the content area of the master page before the master page runs the
            // request.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // An Ajax request without error gets the JSON response; if a redirect is pending,
            // headers and the redirect to wjLoc are sent instead, followed by the Ajax commands.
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
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including after a validation error, so the buffer is always
         // flushed.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PAON2 runs on every call, while STARTON2 runs only outside Ajax call mode and without
         // error; the return value tells the caller which case applied (1 for Ajax call mode).
         PAON2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            STARTON2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is set, so relative links then resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // When the page is not wrapped, the master page adds its own styles after the theme's.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // Each script URL gets the build number as its query string, so a new build makes
         // browsers fetch the file again.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // These attributes declare an Enter event that is not skipped, in line with HasEnterEvent
         // returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // An unwrapped page starts its body fully transparent.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            // A background image is added only when Form.Background is not blank.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page with the document number in the query, the same
         // address GetSelfLink builds. Example: document 42 posts to talvinor003.aspx?42, so the
         // posted request reads the same number again.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("talvinor003.aspx") + "?" + UrlEncode(""+AV29ParmNroDocumento)+"\">") ;
         // Empty hidden fields for the event name, grid and row, which are set when an event posts
         // the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Keeps the JavaScript output state as it stood when the form opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is decrypted from the GX_SESSION_ID cookie with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>The values STRUPON0 reads back from the post, as they stand.</summary>
      protected void SendCloseFormHiddens( )
      {
         // Sets GXKey before any hidden field is written.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "vEVTCODORIGEM", StringUtil.RTrim( AV51EvtCodOrigem));
         GxWebStd.gx_hidden_field( context, "vEVTTIPORIGEM", StringUtil.RTrim( AV52EvtTipOrigem));
         // Numbers are formatted to their field width with no decimals and left-trimmed. Example:
         // AV48DocNro 42 is sent as "42".
         GxWebStd.gx_hidden_field( context, "vDOCNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCEDNROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74CedNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOENROSEQAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV79DoeNroSeqAux), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUNDCODAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV85UndCodAux), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTIDINDMODOPUBLICACAO", StringUtil.RTrim( AV63TidIndModoPublicacao));
         GxWebStd.gx_hidden_field( context, "vVNCCODORIGEM", StringUtil.RTrim( AV93VncCodOrigem));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV55HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vDVONROVOLAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87DvoNroVolAux), 6, 0, ",", "")));
         // The values saved by S132 go out under the internal names of their controls, so the post
         // returns them under those names unchanged.
         GxWebStd.gx_hidden_field( context, edtavScrtipdocumentoanterior_Internalname, StringUtil.RTrim( AV47ScrTipDocumentoAnterior));
         // The date uses the same 99/99/9999 picture as the visible insertion date.
         GxWebStd.gx_hidden_field( context, edtavScrdatinsercaoanterior_Internalname, context.localUtil.Format( AV43ScrDatInsercaoAnterior, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, cmbavScrinddivulgaranterior_Internalname, StringUtil.RTrim( AV44ScrIndDivulgarAnterior));
         GxWebStd.gx_hidden_field( context, edtavScrnroareaconhecimentoanterior_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV45ScrNroAreaConhecimentoAnterior), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, edtavScrnrosubareaconhecimentoanterior_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV46ScrNroSubareaConhecimentoAnterior), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, edtavScrnrorianterior_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV103ScrNroRIAnterior), 5, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The form's own hidden values come first, then the focus control, the Ajax key, security
         // token, component objects, server commands and state; the scripts are added only after
         // the form is closed.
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

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // Content is drawn only outside Ajax call mode and without error. Example: with
         // Form.Class empty, the wrapper class is "gx-ct-body form-horizontal Form-fx".
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WEON2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVTON2( ) ;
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
         // Matches the form action in RenderHtmlOpenForm, so a link back and a post land on the
         // same document.
         return formatLink("talvinor003.aspx") + "?" + UrlEncode(""+AV29ParmNroDocumento) ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor003" ;
      }

      public override String GetPgmdesc( )
      {
         // The same text serves as form caption and meta description.
         return "Documento" ;
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme and carries the cache token, so a
         // changed token forces a fresh copy.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         // The Portuguese message file loads before the page's own script.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("talvinor003.js", "?"+GetCacheInvalidationToken( ), false, true);
      }

      protected void STARTON2( )
      {
         // wbLoad goes back to false so that WBON0 draws the form on this request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The meta description is added only for requests that are not SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)(Form.Meta)).addItem("description", "Documento", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUPON0 runs last, after the flags and the error state have been reset.
         STRUPON0( ) ;
      }

      protected void init_web_controls( )
      {
         cmbavScrinddivulgar.Name = "vSCRINDDIVULGAR";
         cmbavScrinddivulgar.WebTags = "";
         cmbavScrinddivulgar.addItem("S", "Sim", 0);
         cmbavScrinddivulgar.addItem("N", "Não", 0);
         // getValidValue brings the current publicity value into the listed items, and the result
         // is sent to the client.
         if ( cmbavScrinddivulgar.ItemCount > 0 )
         {
            AV26ScrIndDivulgar = cmbavScrinddivulgar.getValidValue(AV26ScrIndDivulgar);
            AssignAttri("", false, "AV26ScrIndDivulgar", AV26ScrIndDivulgar);
         }
         // The saved publicity combo gets the same items but no value coercion; its value goes out
         // as a hidden field in SendCloseFormHiddens.
         cmbavScrinddivulgaranterior.Name = "vSCRINDDIVULGARANTERIOR";
         cmbavScrinddivulgaranterior.WebTags = "";
         cmbavScrinddivulgaranterior.addItem("S", "Sim", 0);
         cmbavScrinddivulgaranterior.addItem("N", "Não", 0);
      }

      protected void init_default_properties( )
      {
         // These are the ids written into the HTML and the names under which posted values come
         // back, so renaming one breaks the round trip for that control.
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         bttBotaoprimeiro_Internalname = "BOTAOPRIMEIRO";
         bttButton1_Internalname = "BUTTON1";
         bttBotaoproximo_Internalname = "BOTAOPROXIMO";
         bttButton2_Internalname = "BUTTON2";
         bttBotaoenter_Internalname = "BOTAOENTER";
         bttBotaoregistro_Internalname = "BOTAOREGISTRO";
         bttBotaoexemplares_Internalname = "BOTAOEXEMPLARES";
         bttBotaocampo008_Internalname = "BOTAOCAMPO008";
         bttBotaoeliminar_Internalname = "BOTAOELIMINAR";
         bttBotaorevisar_Internalname = "BOTAOREVISAR";
         bttButton3_Internalname = "BUTTON3";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton6_Internalname = "BUTTON6";
         bttButton7_Internalname = "BUTTON7";
         bttButton8_Internalname = "BUTTON8";
         bttButton9_Internalname = "BUTTON9";
         lblTextoavisos_Internalname = "TEXTOAVISOS";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         lblTbareaconhecimento_Internalname = "TBAREACONHECIMENTO";
         lblTbsubareaconhecimento_Internalname = "TBSUBAREACONHECIMENTO";
         edtavScrnrodocumento_Internalname = "vSCRNRODOCUMENTO";
         edtavScrdsctitulo_Internalname = "vSCRDSCTITULO";
         edtavScrtipdocumento_Internalname = "vSCRTIPDOCUMENTO";
         edtavScrdatinsercao_Internalname = "vSCRDATINSERCAO";
         cmbavScrinddivulgar_Internalname = "vSCRINDDIVULGAR";
         edtavScrnroareaconhecimento_Internalname = "vSCRNROAREACONHECIMENTO";
         edtavScrnomareaconhecimento_Internalname = "vSCRNOMAREACONHECIMENTO";
         edtavScrnrosubareaconhecimento_Internalname = "vSCRNROSUBAREACONHECIMENTO";
         edtavScrnomsubareaconhecimento_Internalname = "vSCRNOMSUBAREACONHECIMENTO";
         edtavScrnrorepositorioinstitucional_Internalname = "vSCRNROREPOSITORIOINSTITUCIONAL";
         edtavScrnomrepositorioinstitucional_Internalname = "vSCRNOMREPOSITORIOINSTITUCIONAL";
         edtavScrdscchamada_Internalname = "vSCRDSCCHAMADA";
         edtavScrnroareaconhecimentoanterior_Internalname = "vSCRNROAREACONHECIMENTOANTERIOR";
         edtavScrnrosubareaconhecimentoanterior_Internalname = "vSCRNROSUBAREACONHECIMENTOANTERIOR";
         edtavScrdatinsercaoanterior_Internalname = "vSCRDATINSERCAOANTERIOR";
         cmbavScrinddivulgaranterior_Internalname = "vSCRINDDIVULGARANTERIOR";
         edtavScrtipdocumentoanterior_Internalname = "vSCRTIPDOCUMENTOANTERIOR";
         edtavScrnrorianterior_Internalname = "vSCRNRORIANTERIOR";
         imgavScrimagemcapalivro_Internalname = "vSCRIMAGEMCAPALIVRO";
         imgprompt_Scrtipdocumento_Internalname = "PROMPT_SCRTIPDOCUMENTO";
         imgprompt_Scrnroareaconhecimento_Internalname = "PROMPT_SCRNROAREACONHECIMENTO";
         imgprompt_Scrnrosubareaconhecimento_Internalname = "PROMPT_SCRNROSUBAREACONHECIMENTO";
         imgprompt_Scrnrorepositorioinstitucional_Internalname = "PROMPT_SCRNROREPOSITORIOINSTITUCIONAL";
         divMaintable_Internalname = "MAINTABLE";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      public override void initialize_properties( )
      {
         // Also runs from INITWEB on every request, so the theme is set again even when the
         // constructor that takes a context skipped it.
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         // Only these five fields are enabled here, and Row draws a prompt only for an enabled
         // field that has a link.
         edtavScrtipdocumento_Enabled = 1;
         edtavScrdatinsercao_Enabled = 1;
         edtavScrnroareaconhecimento_Enabled = 1;
         edtavScrnrosubareaconhecimento_Enabled = 1;
         edtavScrnrorepositorioinstitucional_Enabled = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // White background, with text color 0 passed through BuildHTMLColor.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Documento";
         context.GX_msglist.DisplayMode = 1;
      }

      public override void cleanup( )
      {
         flushBuffer();
         // Only a page that made its own context (IsMain) closes the connections; a page sharing a
         // caller's context leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The form: the header bar, the record moves and actions, the document's fields (number, title, type,
      /// insertion date, publicity, area, subarea, repository, call number) with their prompts, and the cover.
      /// </summary>
      protected void WBON0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // On Ajax requests the HTML is drawn with output off, so no markup gets into the JSON
            // response.
            disableOutput();
         }
         // The form is drawn at most once per request; STARTON2 clears wbLoad, and this method
         // sets it at the end.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opening form tag here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_table1_Internalname, tblCabecalhoaplicacao_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_voltar_Internalname, "", "Voltar", bttCabecalhoaplicacao_voltar_Jsonclick, 7, "Voltar", "", StyleString, "MultiAcervo_Voltar", 1, 1, "standard", "'',false,''", "", "", 2, "HLP_TalviNor003.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Recarregar raises the REFRESH event, while Voltar's click string names no server
            // event.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_refresh_Internalname, "", "Recarregar", bttCabecalhoaplicacao_refresh_Jsonclick, 8, "Recarregar", "", StyleString, "MultiAcervo_Refresh", 1, 1, "standard", "'',false,'"+"EREFRESH."+"'", "", "", 2, "HLP_TalviNor003.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, "Documento", "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_TalviNor003.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "</td></tr></table>") ;
            // Each button's event string is the name its click raises, with quotes escaped for the
            // script string.
            Button( bttBotaoprimeiro_Internalname, "|<", "Primeiro registro", "E\\'PRIMEIRO REGISTRO\\'.", bttBotaoprimeiro_Jsonclick);
            Button( bttButton1_Internalname, "<", "Registro anterior", "E\\'REGISTRO ANTERIOR\\'.", bttButton1_Jsonclick);
            Button( bttBotaoproximo_Internalname, ">", "Próximo registro", "E\\'PROXIMO REGISTRO\\'.", bttBotaoproximo_Jsonclick);
            Button( bttButton2_Internalname, ">|", "Último registro", "E\\'ULTIMO REGISTRO\\'.", bttButton2_Jsonclick);
            Button( bttButton3_Internalname, "Livre", "Próximo documento livre", "E\\'PROXIMO DOCUMENTO LIVRE\\'.", bttButton3_Jsonclick);
            // Confirmar raises the Enter event, which compares the posted fields with the values
            // S132 saved.
            Button( bttBotaoenter_Internalname, "Confirmar", "Confirmar", "EENTER.", bttBotaoenter_Jsonclick);
            Button( bttBotaoregistro_Internalname, "Registro", "Registro Marc", "E\\'REGISTRO MARC\\'.", bttBotaoregistro_Jsonclick);
            Button( bttBotaocampo008_Internalname, "Campo 008", "Campo 008", "E\\'CAMPO 008\\'.", bttBotaocampo008_Jsonclick);
            Button( bttBotaoexemplares_Internalname, "Exemplares", "Exemplares", "E\\'EXEMPLARES\\'.", bttBotaoexemplares_Jsonclick);
            Button( bttButton4_Internalname, "Reservas", "Reservas", "E\\'RESERVAS\\'.", bttButton4_Jsonclick);
            Button( bttButton5_Internalname, "Comentários", "Comentários", "E\\'COMENTARIOS\\'.", bttButton5_Jsonclick);
            Button( bttButton6_Internalname, "Especificação", "Especificação", "E\\'ESPECIFICACAOPOPUP\\'.", bttButton6_Jsonclick);
            Button( bttButton7_Internalname, "Bireme", "Bireme", "E\\'BIREME\\'.", bttButton7_Jsonclick);
            Button( bttBotaorevisar_Internalname, "Revisar", "Marcar ou desmarcar a revisão", "E\\'REVISAR\\'.", bttBotaorevisar_Jsonclick);
            Button( bttBotaoeliminar_Internalname, "Eliminar", "Eliminar o documento", "E\\'ELIMINAR\\'.", bttBotaoeliminar_Jsonclick);
            GxWebStd.gx_label_ctrl( context, lblTextoavisos_Internalname, "", "", "", lblTextoavisos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_TalviNor003.htm");
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            // Field widths (6, 3, 3, 5) match the widths used for the same numbers in the hidden
            // fields. Example: area 7 shows as "7".
            Row( "Documento", edtavScrnrodocumento_Internalname, StringUtil.LTrimStr( (decimal)(AV21ScrNroDocumento), 6, 0), 6, edtavScrnrodocumento_Enabled, edtavScrnrodocumento_Jsonclick, "", "", "", "");
            Row( "Título", edtavScrdsctitulo_Internalname, AV22ScrDscTitulo, 80, edtavScrdsctitulo_Enabled, edtavScrdsctitulo_Jsonclick, "", "", "", "");
            // Type has no description control, so its description AV36TidDes is written as plain
            // text after the edit.
            Row( "Tipo de documento", edtavScrtipdocumento_Internalname, AV24ScrTipDocumento, 3, edtavScrtipdocumento_Enabled, edtavScrtipdocumento_Jsonclick, imgprompt_Scrtipdocumento_Internalname, imgprompt_Scrtipdocumento_Link, "", AV36TidDes);
            Row( "Data inserção", edtavScrdatinsercao_Internalname, context.localUtil.Format( AV25ScrDatInsercao, "99/99/9999"), 10, edtavScrdatinsercao_Enabled, edtavScrdatinsercao_Jsonclick, "", "", "", "");
            context.WriteHtmlText( "<tr><td>Divulgar</td><td>") ;
            // Publicity is drawn as a combobox directly, not through Row.
            GxWebStd.gx_combobox_ctrl1( context, cmbavScrinddivulgar, cmbavScrinddivulgar_Internalname, StringUtil.RTrim( AV26ScrIndDivulgar), 1, "", 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, "HLP_TalviNor003.htm");
            context.WriteHtmlText( "</td></tr>") ;
            // Area, subarea and repository show their looked-up names in read-only edits beside
            // the number.
            Row( "Área de conhecimento", edtavScrnroareaconhecimento_Internalname, StringUtil.LTrimStr( (decimal)(AV27ScrNroAreaConhecimento), 3, 0), 3, edtavScrnroareaconhecimento_Enabled, edtavScrnroareaconhecimento_Jsonclick, imgprompt_Scrnroareaconhecimento_Internalname, imgprompt_Scrnroareaconhecimento_Link, edtavScrnomareaconhecimento_Internalname, AV41ScrNomAreaConhecimento);
            Row( "Subárea de conhecimento", edtavScrnrosubareaconhecimento_Internalname, StringUtil.LTrimStr( (decimal)(AV28ScrNroSubareaConhecimento), 3, 0), 3, edtavScrnrosubareaconhecimento_Enabled, edtavScrnrosubareaconhecimento_Jsonclick, imgprompt_Scrnrosubareaconhecimento_Internalname, imgprompt_Scrnrosubareaconhecimento_Link, edtavScrnomsubareaconhecimento_Internalname, AV42ScrNomSubareaConhecimento);
            Row( "Repositório institucional", edtavScrnrorepositorioinstitucional_Internalname, StringUtil.LTrimStr( (decimal)(AV102ScrNroRepositorioInstitucional), 5, 0), 5, edtavScrnrorepositorioinstitucional_Enabled, edtavScrnrorepositorioinstitucional_Jsonclick, imgprompt_Scrnrorepositorioinstitucional_Internalname, imgprompt_Scrnrorepositorioinstitucional_Link, edtavScrnomrepositorioinstitucional_Internalname, AV106ScrNomRepositorioInstitucional);
            Row( "Chamada", edtavScrdscchamada_Internalname, AV23ScrDscChamada, 60, edtavScrdscchamada_Enabled, edtavScrdscchamada_Jsonclick, "", "", "", "");
            context.WriteHtmlText( "</table>") ;
            // The cover appears only when its URL is not blank, and clicking it raises
            // TAMANHOREAL, handled by E41ON2.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Scrimagemcapalivro_GXI)) )
            {
               GxWebStd.gx_bitmap( context, imgavScrimagemcapalivro_Internalname, AV115Scrimagemcapalivro_GXI, "", "", "", context.GetTheme( ), 1, 1, "", "Capa", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'"+""+"'"+",false,"+"'"+"E\\'TAMANHOREAL\\'."+"'", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TalviNor003.htm");
            }
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         wbLoad = true;
      }

      void Button( string name, string caption, string tooltip, string evt, string jsonclick )
      {
         // Every action button shares the MultiAcervo_Botao class; only the caption, tooltip,
         // event and click script differ.
         GxWebStd.gx_button_ctrl( context, name, "", caption, jsonclick, 5, tooltip, "", StyleString, "MultiAcervo_Botao", 1, 1, "standard", "'',false,'"+evt+"'", "", "", 2, "HLP_TalviNor003.htm");
      }

      /// <summary>A field of the document: caption, edit, its prompt when it has one, and the name it looks up.</summary>
      void Row( string caption, string name, string value, int size, int enabled, string jsonclick, string promptName, string promptLink, string descName, string desc )
      {
         // The caption is HTML-encoded; the value is right-trimmed so fixed-length values show
         // without trailing blanks.
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         value = StringUtil.RTrim( value);
         // The same size sets both the visible width and the input length.
         GxWebStd.gx_single_line_edit( context, name, value, value, "", "'"+""+"'"+",false,"+"''", "", "", "", "", jsonclick, 0, "Attribute", "", "", "", "", 1, enabled, 0, "text", "", size, "chr", 1, "row", size, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TalviNor003.htm");
         // A disabled field shows no prompt, even when a prompt link is set.
         if ( ( enabled != 0 ) && ! String.IsNullOrEmpty( promptLink) )
         {
            GxWebStd.gx_bitmap( context, promptName, context.GetImagePath( "prompt.gif", "", context.GetTheme( )), promptLink, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_TalviNor003.htm");
         }
         // With a descName, the description goes in a read-only edit of width 50; otherwise a
         // non-empty description is written as encoded text, and with neither nothing follows the
         // edit.
         if ( ! String.IsNullOrEmpty( descName) )
         {
            desc = StringUtil.RTrim( desc);
            GxWebStd.gx_single_line_edit( context, descName, desc, desc, "", "'"+""+"'"+",false,"+"''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TalviNor003.htm");
         }
         else if ( ! String.IsNullOrEmpty( desc) )
         {
            context.WriteHtmlText( " "+GxWebStd.Html( desc)) ;
         }
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>The document prepared for Bireme: the export of the documents for it, in a window of its own.</summary>
      protected void E39ON2( )
      {
         /* 'Bireme' Routine */
         context.PopUp(formatLink("evsalin.aspx") , new Object[] {});
      }

      protected void E40ON2( )
      {
         /* Load Routine */
         /* The screen shows one document (read by Refresh); the documents the base table lists need no row of their own. */
      }

      /// <summary>The cover in its own window, at its real size.</summary>
      protected void E41ON2( )
      {
         /* 'Tamanhoreal' Routine */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111UrlArquivoMiniatura)) )
         {
            AV94Window.Url = AV111UrlArquivoMiniatura;
            // The window returns no parameters.
            AV94Window.SetReturnParms(new Object[] {});
            context.NewWindow(AV94Window);
         }
      }

      /// <summary>A document without number (0 in the address) is a new one: Enter numbers it and records its insertion.</summary>
      protected void S112( )
      {
         /* 'VERIFICA NOVO DOCUMENTO' Routine */
         AV40IndNovoDocumento = ( 0 == AV29ParmNroDocumento );
      }

      /// <summary>The origin of the document's links ("D" and its number), by which its cover and links are found.</summary>
      protected void S122( )
      {
         /* 'FORMA ORIGEM VINCULO' Routine */
         AV93VncCodOrigem = "D" + StringUtil.Trim( StringUtil.Str( (decimal)(AV29ParmNroDocumento), 6, 0));
         // Sent to the client and posted back through the vVNCCODORIGEM hidden field.
         AssignAttri("", false, "AV93VncCodOrigem", AV93VncCodOrigem);
      }

      /// <summary>The values as read: Enter writes the document and its log lines only for the fields that differ from them.</summary>
      protected void S132( )
      {
         /* 'GUARDA VALORES ANTERIORES' Routine */
         AV47ScrTipDocumentoAnterior = AV24ScrTipDocumento;
         AssignAttri("", false, "AV47ScrTipDocumentoAnterior", AV47ScrTipDocumentoAnterior);
         AV43ScrDatInsercaoAnterior = AV25ScrDatInsercao;
         AssignAttri("", false, "AV43ScrDatInsercaoAnterior", context.localUtil.Format(AV43ScrDatInsercaoAnterior, "99/99/9999"));
         AV44ScrIndDivulgarAnterior = AV26ScrIndDivulgar;
         AssignAttri("", false, "AV44ScrIndDivulgarAnterior", AV44ScrIndDivulgarAnterior);
         AV45ScrNroAreaConhecimentoAnterior = AV27ScrNroAreaConhecimento;
         AssignAttri("", false, "AV45ScrNroAreaConhecimentoAnterior", StringUtil.LTrimStr( (decimal)(AV45ScrNroAreaConhecimentoAnterior), 3, 0));
         AV46ScrNroSubareaConhecimentoAnterior = AV28ScrNroSubareaConhecimento;
         AssignAttri("", false, "AV46ScrNroSubareaConhecimentoAnterior", StringUtil.LTrimStr( (decimal)(AV46ScrNroSubareaConhecimentoAnterior), 3, 0));
         AV103ScrNroRIAnterior = AV102ScrNroRepositorioInstitucional;
         AssignAttri("", false, "AV103ScrNroRIAnterior", StringUtil.LTrimStr( (decimal)(AV103ScrNroRIAnterior), 5, 0));
      }

      /// <summary>
      /// A-prefixed fields hold columns of the current row; H00ON2_ and H00ON3_ arrays are
      /// one-element fetch buffers, and the n-prefixed bools are null flags for the column of the
      /// same number.
      /// </summary>
      private DateTime A10DocDatInse ;
      private string A1249DocIndDivu ;
      private string A127SacNom ;
      private string A1320RpiNom ;
      private string A192AcoDes ;
      private string A1TidCod ;
      private string A500DocDesL1Ti ;
      private int A5DocNro ;
      private string AV101TidCodMaterialMarc ;
      private int AV105DpiQtdDocumentos ;
      private string AV107RpiTipElemento ;
      private string AV109PathCapaDocumento ;
      private string AV34TemErro ;
      private string AV36TidDes ;
      private string AV37IndExiste ;
      private string AV38AcoDes ;
      private string AV39SacNom ;
      private string AV49DscQtdVinculos ;
      private string AV50DscRevisar ;
      private string AV53HdeDesAtualizacao ;
      private string AV58IndEstiloExemplares ;
      private string AV60IndModeloApresentacao ;
      private SdtSdtItemDeDocumento AV66SdtItemDeDocumento ;
      private short AV69DoeNroSequencia ;
      private short AV70UndCod ;
      private int AV73QtdExemp ;
      private int AV81DoeNroSequenciaAux ;
      private string AV82TidTipAcervo ;
      private int AV89NroArtigo ;
      private int AV92NroVolume ;
      private GXWindow AV94Window ;
      private string AV95HstDscLog ;
      private string AV97DocIndRevisar ;
      private DateTime AV98DatCadastramentoFinal ;
      private DateTime AV99DatCadastramentoInicial ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private short GXt_int3 ;
      private DateTime Gx_date ;
      private string Gx_msg ;
      private int[] H00ON2_A5DocNro ;
      private DateTime[] H00ON3_A10DocDatInse ;
      private string[] H00ON3_A1249DocIndDivu ;
      private string[] H00ON3_A127SacNom ;
      private int[] H00ON3_A1319RpiNroSequ ;
      private string[] H00ON3_A1320RpiNom ;
      private string[] H00ON3_A192AcoDes ;
      private string[] H00ON3_A1TidCod ;
      private string[] H00ON3_A500DocDesL1Ti ;
      private int[] H00ON3_A5DocNro ;
      private short[] H00ON3_A7AcoNro ;
      private short[] H00ON3_A8SacNro ;
      /// <summary>
      /// Null flags for the repository, area and subarea numbers as fetched; n1319RpiNroSequ,
      /// n7AcoNro and n8SacNro hold the same flags for the current row.
      /// </summary>
      private bool[] H00ON3_n1319RpiNroSequ ;
      private bool[] H00ON3_n7AcoNro ;
      private bool[] H00ON3_n8SacNro ;
      private msglist LclMsgLst ;
      private bool Rfr0gs ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttBotaocampo008_Jsonclick ;
      private string bttBotaocamposcontrole_Jsonclick ;
      private string bttBotaodspace_Jsonclick ;
      private string bttBotaoenter_Jsonclick ;
      private string bttBotaoeventos_Jsonclick ;
      private string bttBotaoexemplares_Jsonclick ;
      private string bttBotaolegislacao_Jsonclick ;
      private string bttBotaopermissoes_Jsonclick ;
      private string bttBotaoprimeiro_Jsonclick ;
      private string bttBotaoproximo_Jsonclick ;
      private string bttBotaoregistro_Jsonclick ;
      private string bttBotaovinculos_Jsonclick ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Jsonclick ;
      private string bttButton12_Jsonclick ;
      private string bttButton13_Jsonclick ;
      private string bttButton14_Jsonclick ;
      private string bttButton15_Jsonclick ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Jsonclick ;
      private string bttButton6_Jsonclick ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Jsonclick ;
      private string bttButton9_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private int edtavScrnomareaconhecimento_Enabled ;
      private int edtavScrnomrepositorioinstitucional_Enabled ;
      private int edtavScrnomsubareaconhecimento_Enabled ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string imgprompt_Scrnroareaconhecimento_Link ;
      private string imgprompt_Scrnrorepositorioinstitucional_Link ;
      private string imgprompt_Scrnrosubareaconhecimento_Link ;
      private string imgprompt_Scrtipdocumento_Link ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTbareaconhecimento_Jsonclick ;
      private string lblTbsubareaconhecimento_Jsonclick ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextoavisos_Jsonclick ;
      private DataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int A1319RpiNroSequ ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private int AV104DpiNroSequencia ;
      /// <summary>
      /// Set by S112: true when the address carried document number 0.
      /// </summary>
      private bool AV40IndNovoDocumento ;
      private short AV57IndEstiloCatalogacao ;
      private int GXt_int2 ;
      private short gxcookieaux ;
      private bool n1319RpiNroSequ ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private short nDonePA ;
      /// <summary>
      /// 1 when the page is wrapped, which makes WBON0 write headers and the opening form tag, and
      /// RenderHtmlOpenForm skip the master page styles.
      /// </summary>
      private short nGXWrapped ;
      private bool toggleJsOutput ;
      /// <summary>
      /// 0 lets INITWEB read the first parameter.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Becomes 1 when an Ajax validation fails; ExecuteStartEvent, webExecute and
      /// RenderHtmlContent then skip their output.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private bool entryPointCalled ;
      /// <summary>
      /// Set by WBON0 once the form is drawn and cleared by STARTON2.
      /// </summary>
      private bool wbLoad ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Loaded by webExecute outside Ajax call mode; RenderHtmlOpenForm uses it for the master
      /// page styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private string edtavScrnrodocumento_Jsonclick ;
      private string edtavScrdsctitulo_Jsonclick ;
      private string edtavScrtipdocumento_Jsonclick ;
      private int edtavScrtipdocumento_Enabled ;
      private string edtavScrdatinsercao_Jsonclick ;
      private int edtavScrdatinsercao_Enabled ;
      private string edtavScrnroareaconhecimento_Jsonclick ;
      private int edtavScrnroareaconhecimento_Enabled ;
      private string edtavScrnomareaconhecimento_Jsonclick ;
      private string edtavScrnrosubareaconhecimento_Jsonclick ;
      private int edtavScrnrosubareaconhecimento_Enabled ;
      private string edtavScrnomsubareaconhecimento_Jsonclick ;
      private string edtavScrnrorepositorioinstitucional_Jsonclick ;
      private int edtavScrnrorepositorioinstitucional_Enabled ;
      private string edtavScrnomrepositorioinstitucional_Jsonclick ;
      private string edtavScrdscchamada_Jsonclick ;
      private string edtavScrnroareaconhecimentoanterior_Jsonclick ;
      private int edtavScrnroareaconhecimentoanterior_Enabled ;
      private string edtavScrnrosubareaconhecimentoanterior_Jsonclick ;
      private int edtavScrnrosubareaconhecimentoanterior_Enabled ;
      private string edtavScrdatinsercaoanterior_Jsonclick ;
      private int edtavScrdatinsercaoanterior_Enabled ;
      private string edtavScrtipdocumentoanterior_Jsonclick ;
      private int edtavScrtipdocumentoanterior_Enabled ;
      private string edtavScrnrorianterior_Jsonclick ;
      private int edtavScrnrorianterior_Enabled ;
      private string bttBotaoprimeiro_Internalname ;
      private string bttButton1_Internalname ;
      private string bttBotaoproximo_Internalname ;
      private string bttButton2_Internalname ;
      private string bttBotaoenter_Internalname ;
      private string bttBotaoregistro_Internalname ;
      private string bttBotaoexemplares_Internalname ;
      private string bttBotaocampo008_Internalname ;
      private string bttButton3_Internalname ;
      private string bttButton4_Internalname ;
      private string bttButton5_Internalname ;
      private string bttButton6_Internalname ;
      private string bttButton7_Internalname ;
      private string bttButton8_Internalname ;
      private string bttButton9_Internalname ;
      private string lblTextoavisos_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTbareaconhecimento_Internalname ;
      private string lblTbsubareaconhecimento_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string imgprompt_Scrtipdocumento_Internalname ;
      private string imgprompt_Scrnroareaconhecimento_Internalname ;
      private string imgprompt_Scrnrosubareaconhecimento_Internalname ;
      private string imgprompt_Scrnrorepositorioinstitucional_Internalname ;
      private string divMaintable_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable1_Internalname ;
   }
}
