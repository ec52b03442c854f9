/*
 * Serves one web form page that takes a single string parameter, the function code held in
 * AV14CodFuncao, and shows a grid named Grid1 with four checkboxes and a combobox. A request
 * enters through webExecute, or through execute, which stores the parameter first. On the first
 * run webExecute creates the controls, then INITWEB reads the first URL parameter and routes
 * dynamic calls, new-row requests, event posts and plain page loads. Any request that is not in
 * ajax call mode then runs inside a master page loaded by class name. RenderHtmlOpenForm writes
 * the title, scripts, body tag and form tag, and builds the form action from the same function
 * code. The fields below are per-instance state shared by all of these steps, from grid counters
 * to query result buffers.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Html;
using GeneXus.Encryption;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
   public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when this page handles the request itself. It builds its own context, loads the
      /// configured data stores into it and binds dsDefault to the store named "Default", so data
      /// access goes through that store. IsMain set to true marks this instance as the owner of the
      /// request, and the default theme is set on the new context before anything is rendered.
      /// </summary>
      public pelsarex( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object runs this page inside its own request. The caller's context is
      /// shared instead of a new one being built, and no data stores are loaded here. The "Default"
      /// store is taken from whatever that shared context already holds, and IsMain set to false
      /// sets this case apart from the standalone constructor.
      /// </summary>
      public pelsarex( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so nothing is freed here. The per-request teardown is the cleanup call
      /// at the end of webExecute.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// The parameter is stored before the request runs because both the form action URL and the
      /// signed hidden hash read AV14CodFuncao. On a plain page load INITWEB can still overwrite it
      /// with the first URL parameter.
      /// </summary>
      public void execute( string aP0_CodFuncao )
      {
         this.AV14CodFuncao = aP0_CodFuncao;
         executePrivate();
      }

      void executePrivate( )
      {
         // Marks the instance as serving a live request, then follows the same webExecute path
         // used by direct web calls.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the four checkbox controls and the grid's combobox. webExecute calls this only
      /// while initialized is zero, after which the same control objects are kept.
      /// </summary>
      protected override void createObjects( )
      {
         chkavImpcomprovantedevolucao = new GXCheckbox();
         chkavImpdocumentocobranca = new GXCheckbox();
         chkavImptiquetereserva = new GXCheckbox();
         chkavIndbaixapenalidade = new GXCheckbox();
         cmbavGrdtipemprestimo = new GXCombobox();
      }

      /// <summary>
      /// PA5A2 always runs first. The result is 1 in ajax call mode and 0 otherwise. START5A2 runs
      /// only when the result is 0 and GxWebError is still 0, so a recorded error skips it.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5A2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5A2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page headers from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The caption goes through SendWebValue rather than being written raw between the title
         // tags.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty, so relative URLs resolve
         // against it. When it is empty, the browser keeps the page's own URL as the base.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Master page styles are skipped only when nGXWrapped is 1; any other value, including 0,
         // includes them.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser type 1 or 5, and only when the version string equals
         // "7.0" exactly. A value such as "7.01" fails the StrCmp, so no extra script is added.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // Each script URL carries the build number as its query string, so a new build changes
         // the URL and browsers fetch a fresh copy instead of reusing a cached one. gxcfg.js uses
         // a fixed query string instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713214590", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // This text is appended verbatim to the opening body tag, right where that tag is closed.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built in three layers: the two colours always, opacity 0 only when
         // nGXWrapped is 0, and a background image only when Form.Background is non-blank after
         // trailing spaces are trimmed.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         if ( nGXWrapped == 0 )
         {
            // When nGXWrapped is 0, the body is written fully transparent.
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page, with the function code as the whole query string
         // after trailing spaces are trimmed and it is URL-encoded. Because INITWEB reads that
         // value back as the first parameter, a postback keeps it. For example, a code of "AB "
         // gives an action built from pelsarex.aspx?AB.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("pelsarex.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV14CodFuncao)) +"\">") ;
         // Three hidden fields are written empty ahead of the rest of the form content, one each
         // for the event name, the grid id and the row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under HTML implicit submission, pressing Enter in a field uses the form's first submit
         // button. Because this hidden button comes first and is disabled, Enter does not submit
         // the form natively.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         // Registers the same class string that was just written into the form tag as the FORM
         // control's Class property.
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // Records whether script output was enabled at the moment the form tag was opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Decrypts the GX_SESSION_ID cookie with the server key and stores the result in GXKey.
         // Only GXKey changes here; nothing is written to the response.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sets properties first, then, unless nGotPars is nonzero, classifies the request by its
      /// first URL parameter. Each failed IsValidAjaxCall sets GxWebError to 1 and returns at once,
      /// which also skips the PushCurrentUrl step at the end.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // A copy is kept before decryption so that the plain-load branch can restore the value
            // exactly as it arrived.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A dynamic call is switched to ajax call mode, validated, handed the next parameter
            // and then ends INITWEB. Because of that return, no function code is read and no URL
            // is pushed.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // An event post validates and then shifts to the next parameter, so whatever
               // follows the keyword is treated as the first parameter from here on.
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
               // Unlike the other keyword branches, this one sets no mode before validating. It
               // only checks the call and moves to the next parameter.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
            {
               // Three more parameters are read in order: row count, row index and the row index
               // as text. For example, "5", "3" and "0003" give 5, 3 and "0003". Val takes "." as
               // the decimal separator, and the cast drops any fraction. The values are read
               // before the call is validated.
               nRC_GXsfl_117 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_117_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_117_idx = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // After a valid new-row request, gxnrGrid1_newrow produces the response and INITWEB
               // returns, so no function code is taken from this request.
               gxnrGrid1_newrow( ) ;
               return  ;
            }
            else
            {
               // Any first parameter that is not one of the four keywords counts as a plain
               // request and is validated with false rather than true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // The raw value replaces the decrypted one, so the function code is whatever the
               // URL carried, not the output of DecryptAjaxCall.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only when neither ajax mode is active does the first parameter become the function
            // code. It is assigned, and a signed token is built from the trimmed, formatted value
            // and stored in the hidden field gxhash_vCODFUNCAO.
            if ( ! entryPointCalled && ! (isAjaxCallMode( )||isFullAjaxMode( )) )
            {
               AV14CodFuncao = gxfirstwebparm;
               AssignAttri("", false, "AV14CodFuncao", AV14CodFuncao);
               GxWebStd.gx_hidden_field( context, "gxhash_vCODFUNCAO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV14CodFuncao, "")), context));
            }
         }
         // The current URL is pushed on the context only when local storage is not supported;
         // otherwise this step is skipped.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // Controls and initial state are built only while initialized is zero. INITWEB still runs
         // on every call.
         if ( ! ( initialized != 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // Dynamic calls and new-row requests put the page in ajax call mode in INITWEB, so they
         // skip the master page and go straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with the shared context. It
            // receives this page as its data area before its own webExecute runs, and
            // ValidateSpaRequest runs between those two steps.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no pending redirect, the JSON built in the context is added to the output.
               // With a redirect, output is disabled for ajax requests, headers are rendered, the
               // redirect to wjLoc is issued, and the queued ajax commands are dispatched.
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
         // Runs on every path through webExecute, including error and ajax returns.
         cleanup();
      }

      /// <summary>
      /// While this is zero, INITWEB reads the URL parameters; any other value skips that whole
      /// block.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// INITWEB sets this to 1 when a call fails validation. A nonzero value blocks START5A2 in
      /// ExecuteStartEvent and the JSON or redirect branch of webExecute.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      /// <summary>
      /// Holds 1 in ajax call mode and 0 otherwise, as set and returned by ExecuteStartEvent.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Titlebackstyle ;
      private short AV63GrdQtdAtraso ;
      private short AV64GrdQtdDiasSuspensao ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV179UndCod ;
      private short AV16CodUnidadeDepositariaOrigem ;
      private short AV39DoeNroSeq ;
      private short AV48DvoNroTomo ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A24CaeCod ;
      private short A25LocCod ;
      private short A548DvoQtdReno ;
      private short A33DvoCodUnid ;
      private short AV5CaeCod ;
      private short AV123LocCod ;
      private short AV147QtdRenoEfe ;
      private short AV46DvoCodUnidadeDepositariaAtual ;
      private short A964TiuTipCalc ;
      private short AV176TiuTipCalculoSuspensao ;
      private short AV131NroCategoriaLeitor ;
      private short AV27CrcTipReceita ;
      private short AV218x ;
      private short AV140NroUnidadeTambemEmprestada ;
      private short AV134NroExemplarTambemEmprestado ;
      private short AV139NroTomoTambemEmprestado ;
      private short GXt_int7 ;
      private short AV73i ;
      /// <summary>
      /// The Vet arrays (AV205 to AV214) have the same element types as the Grd fields with
      /// matching suffixes. For example, AV210 is short[] like AV64GrdQtdDiasSuspensao, and AV207
      /// is long[] like AV61GrdNroSequenciaEpt.
      /// </summary>
      private short[] AV210VetQtdDiasSuspensao ;
      private short AV125MbaCod ;
      private short AV17CrbCodUnidDepositaria ;
      private short nGXWrapped ;
      private short subGrid1_Backstyle ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short GRID1_nEOF ;
      /// <summary>
      /// On a new-row request INITWEB fills this from the first parameter after the keyword, before
      /// the call is validated.
      /// </summary>
      private int nRC_GXsfl_117 ;
      private int divTabelasenhas_Visible ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int AV62GrdNroTombo ;
      private int edtavGrdnrotombo_Enabled ;
      private int edtavGrddsctitulomensagem_Enabled ;
      private int edtavGrdcodusuario_Enabled ;
      private int edtavGrdnomleitor_Enabled ;
      private int edtavGrddatretirada_Enabled ;
      private int edtavGrddatdevolucaoprevista_Enabled ;
      private int edtavGrddscavisoreservado_Enabled ;
      private int edtavGrdqtdatraso_Enabled ;
      private int edtavGrdtipprazo_Enabled ;
      private int edtavGrdvalmulta_Enabled ;
      private int edtavGrdqtddiassuspensao_Enabled ;
      private int edtavGrdvalunitario_Enabled ;
      private int edtavGrdnrosequenciaept_Enabled ;
      private int AV59GrdNroPenalidade ;
      private int edtavGrdnropenalidade_Enabled ;
      private int AV60GrdNroSeqReserva ;
      private int edtavGrdnroseqreserva_Enabled ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGrid1_Islastpage ;
      private int edtavEptnrosequencia_Enabled ;
      private int edtavUsucodcorr_Enabled ;
      private int edtavDscmensagemalerta_Enabled ;
      private int edtavScrcodleitorbiometria_Enabled ;
      private int imgImgbiometria_Visible ;
      private int AV137NroTombo ;
      private int AV37Docnro ;
      private int AV49DvoNroVolume ;
      private int A22DvoNroVolu ;
      private int A5DocNro ;
      private int A27DvoNroTomb ;
      private int A63EpiNroTomb ;
      private int A53SetCod ;
      private int AV161SetCod ;
      private int edtavDscmensagemalerta_Forecolor ;
      private int GXt_int3 ;
      private int AV135NroSeqMulta ;
      private int AV136NroSeqSuspensao ;
      private int AV150ResNroSeq ;
      private int AV38DocNroPrincipalAgrupador ;
      private int[] AV217Vt3NroTombosEmprestados ;
      private int AV149QtdTombosEmprestados ;
      private int AV47DvoNroTombo ;
      private int AV133NroDocumentoTambemEmprestado ;
      private int AV141NroVolumeTambemEmprestado ;
      private int[] AV208VetNroTombo ;
      private int[] AV209VetQtdDiasAtraso ;
      private int[] AV205VetNroPenalidade ;
      private int[] AV206VetNroSeqReserva ;
      private int edtavScrvalsenhaleitor_Enabled ;
      private int edtavScrvalsenhaoperador_Enabled ;
      private int edtavUndcod_Enabled ;
      private int edtavNrotomboeditado_Enabled ;
      private int edtavDatdevolucaoefetiva_Enabled ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavGrdnrotombo_Visible ;
      private int edtavGrddsctitulomensagem_Visible ;
      private int edtavGrdcodusuario_Visible ;
      private int edtavGrdnomleitor_Visible ;
      private int edtavGrddatretirada_Visible ;
      private int edtavGrddatdevolucaoprevista_Visible ;
      private int edtavGrddscavisoreservado_Visible ;
      private int edtavGrdqtdatraso_Visible ;
      private int edtavGrdtipprazo_Visible ;
      private int edtavGrdvalmulta_Visible ;
      private int edtavGrdqtddiassuspensao_Visible ;
      private int edtavGrdvalunitario_Visible ;
      private int edtavGrdnrosequenciaept_Visible ;
      private int edtavGrdnropenalidade_Visible ;
      private int edtavGrdnroseqreserva_Visible ;
      private int GX_I ;
      private long AV61GrdNroSequenciaEpt ;
      private long GRID1_nFirstRecordOnPage ;
      private long AV51EptNroSequencia ;
      private long A61EptNroSequ ;
      private long[] AV207VetNroSequenciaEpt ;
      private decimal AV67GrdValMulta ;
      private decimal AV68GrdValUnitario ;
      private decimal AV6CaeFatMult ;
      private decimal AV29CrcValReceber ;
      private decimal AV28CrcValDiario ;
      private decimal AV192ValAbertoMultas ;
      private decimal[] AV213VetValMulta ;
      private decimal[] AV214VetValUnitario ;
      private decimal AV194ValPago ;
      private decimal AV195ValReceb ;
      private decimal AV193ValDeducao ;
      private decimal AV21CrbValAcrescimo ;
      private decimal AV23CrbValDeducao ;
      /// <summary>
      /// The page's single parameter. It is set by execute or, on a plain load, by INITWEB from the
      /// first URL parameter, and it is written back into the form action so postbacks carry it.
      /// </summary>
      private string AV14CodFuncao ;
      private string wcpOAV14CodFuncao ;
      /// <summary>
      /// Holds the first URL parameter after decryption. The _bkp field keeps the raw value so the
      /// plain-load branch can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Filled only by send_integrity_footer_hashes, from the decrypted session cookie.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string divMaintable_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string divTable1_Internalname ;
      private string divTabelasenhas_Internalname ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Header ;
      private string AV57GrdDscTituloMensagem ;
      private string AV53GrdCodUsuario ;
      private string AV58GrdNomLeitor ;
      private string AV56GrdDscAvisoReservado ;
      private string AV65GrdTipEmprestimo ;
      private string AV66GrdTipPrazo ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavGrdnrotombo_Internalname ;
      private string edtavGrddsctitulomensagem_Internalname ;
      private string edtavGrdcodusuario_Internalname ;
      private string edtavGrdnomleitor_Internalname ;
      private string edtavGrddatretirada_Internalname ;
      private string edtavGrddatdevolucaoprevista_Internalname ;
      private string edtavGrddscavisoreservado_Internalname ;
      private string cmbavGrdtipemprestimo_Internalname ;
      private string edtavGrdqtdatraso_Internalname ;
      private string edtavGrdtipprazo_Internalname ;
      private string edtavGrdvalmulta_Internalname ;
      private string edtavGrdqtddiassuspensao_Internalname ;
      private string edtavGrdvalunitario_Internalname ;
      private string edtavGrdnrosequenciaept_Internalname ;
      private string edtavGrdnropenalidade_Internalname ;
      private string edtavGrdnroseqreserva_Internalname ;
      private string chkavImpcomprovantedevolucao_Internalname ;
      private string AV77ImpComprovanteDevolucao ;
      private string AV78ImpDocumentoCobranca ;
      private string AV79ImpTiqueteReserva ;
      private string AV84IndBaixaPenalidade ;
      private string edtavEptnrosequencia_Internalname ;
      private string edtavUsucodcorr_Internalname ;
      private string edtavDscmensagemalerta_Internalname ;
      private string edtavScrcodleitorbiometria_Internalname ;
      private string hsh ;
      private string chkavImpdocumentocobranca_Internalname ;
      private string chkavImptiquetereserva_Internalname ;
      private string chkavIndbaixapenalidade_Internalname ;
      private string AV187UsuCodCorr ;
      private string edtavDatdevolucaoefetiva_Internalname ;
      private string edtavUndcod_Internalname ;
      private string AV138NroTomboEditado ;
      private string edtavNrotomboeditado_Internalname ;
      private string AV42DscMensagemAlerta ;
      private string AV158ScrCodLeitorBiometria ;
      private string AV159ScrValSenhaLeitor ;
      private string edtavScrvalsenhaleitor_Internalname ;
      private string AV160ScrValSenhaOperador ;
      private string edtavScrvalsenhaoperador_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Caption ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string AV169TipFuncao ;
      private string AV113IndReservaLib ;
      private string AV98IndInformarReserva ;
      private string AV81IndAgrupaUnidades ;
      private string AV225IndExibirValidade ;
      private string AV13CfgValConteudo ;
      private string AV85IndBaixMul ;
      private string AV97IndImpComp ;
      private string AV88IndDesaUsb ;
      private string AV87IndCompDev ;
      private string AV117IndTiquete ;
      private string AV69HoraDev ;
      private string AV111IndPrefRenov ;
      private string AV105IndPedeSenhaRenovacao ;
      private string imgImgbiometria_Internalname ;
      private string AV171TipSaidaComprovante ;
      private string AV164TemErro ;
      private string AV104IndLimparGrid ;
      private string Gx_msg ;
      private string AV103IndLiber ;
      private string AV102IndJaTemTombo ;
      private string AV183UsbCodAnterior ;
      private string AV126Mensagem ;
      private string AV36DocDesL1Titulo ;
      private string scmdbuf ;
      private string A390CaeCampo1L ;
      private string A394CaeIndVesp ;
      private string A34DvoTipSitu ;
      private string AV9CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV7CaeIndArredondar ;
      private string AV10CaeIndPodeReservar ;
      private string AV8CaeIndDispensaAutenticacao ;
      private string AV12CaeIndZeraRenovacaoNaBiblioteca ;
      private string AV224CaeIndQuarentena ;
      private string AV11CaeIndVesperaRecesso ;
      private string AV50DvoTipSituacaoEntreBibliotecas ;
      private string AV93IndEmprestado ;
      private string A66EpiIndDevo ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string A960TiuIndPaga ;
      private string A51TiuCod ;
      private string A1131EpiTipEmpr ;
      private string A581EpiTipPraz ;
      private string AV182UsbCod ;
      private string AV175TiuIndPaga ;
      private string AV172TiuCod ;
      private string AV109IndPrecisaCompararSenhas ;
      private string AV114IndSenhaJaCriptografada ;
      private string AV190UsuDesSenha ;
      private string AV174TiuDesCampo1Livre ;
      private string AV90IndDispensaAutenticacao ;
      private string AV219IndPodeAtualizarLeitorViaWS ;
      private string AV226IndDisponivelParaAutocadastro ;
      private string AV237IndOpcaoEmail ;
      private string AV127MsgAtraso ;
      private string AV230MsgSuspensao ;
      private string AV106IndPodeEmprestar ;
      private string AV185UsbNomAux ;
      private string AV170TipProcess ;
      private string AV120IndVinculaLocal ;
      private string GXt_char1 ;
      private string GXt_char4 ;
      private string AV108IndPossuiOutroItem ;
      private string AV43DscMensagemItem ;
      private string AV41DscHistorico ;
      private string AV101IndJaDevolvido ;
      private string AV129MsgInformativa ;
      private string AV83IndAvisou ;
      private string AV130MsgReserva ;
      private string AV82IndAvisarOperador ;
      private string AV223DscDadosDaReserva ;
      private string AV115IndTemOutrosTombos ;
      private string AV40DscDevolucaoPrevista ;
      private string AV44DscTitulo ;
      private string AV35DisTipEntidadeExterna ;
      private string AV157ScdCodEntidade ;
      private string AV116IndTemSuspensao ;
      private string AV96IndGravaCabecalhoEmprestimo ;
      private string GXt_char6 ;
      private string[] AV203VetDscTitulo ;
      private string[] AV198VetCodUsuario ;
      private string[] AV204VetNomLeitor ;
      private string[] AV211VetTipEmprestimo ;
      private string[] AV212VetTipPrazo ;
      private string[] AV202VetDscReservado ;
      private string AV95IndEstaNaDevolucao ;
      private string AV110IndPrecisaImprimir ;
      private string AV153RolMultasComprovante ;
      private string AV151RolEmprestimos ;
      private string AV155RolTombos ;
      private string AV156RolTombosReservados ;
      private string AV154RolSeqReservas ;
      private string AV152RolMultasBaixa ;
      private string AV100IndJaBaixada ;
      private string AV18CrbCodUsuario ;
      private string AV89IndDeveIntegrar ;
      private string AV231CodLeitor ;
      private string AV118IndTratarCodigo ;
      private string AV233IndPedeSenha ;
      private string tblTabela_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavScrvalsenhaleitor_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtavScrvalsenhaoperador_Jsonclick ;
      private string tblTable4_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtavUndcod_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavNrotomboeditado_Jsonclick ;
      private string edtavDscmensagemalerta_Jsonclick ;
      private string tblTable8_Internalname ;
      private string edtavScrcodleitorbiometria_Jsonclick ;
      private string sImgUrl ;
      private string imgImgbiometria_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavEptnrosequencia_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavUsucodcorr_Jsonclick ;
      private string edtavDatdevolucaoefetiva_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string ROClassString ;
      private string edtavGrdnrotombo_Jsonclick ;
      private string edtavGrddsctitulomensagem_Jsonclick ;
      private string edtavGrdcodusuario_Jsonclick ;
      private string edtavGrdnomleitor_Jsonclick ;
      private string edtavGrddatretirada_Jsonclick ;
      private string edtavGrddatdevolucaoprevista_Jsonclick ;
      private string edtavGrddscavisoreservado_Jsonclick ;
      private string GXCCtl ;
      private string cmbavGrdtipemprestimo_Jsonclick ;
      private string edtavGrdqtdatraso_Jsonclick ;
      private string edtavGrdtipprazo_Jsonclick ;
      private string edtavGrdvalmulta_Jsonclick ;
      private string edtavGrdqtddiassuspensao_Jsonclick ;
      private string edtavGrdvalunitario_Jsonclick ;
      private string edtavGrdnrosequenciaept_Jsonclick ;
      private string edtavGrdnropenalidade_Jsonclick ;
      private string edtavGrdnroseqreserva_Jsonclick ;
      private DateTime AV55GrdDatRetirada ;
      private DateTime AV54GrdDatDevolucaoPrevista ;
      private DateTime AV32DatDevolucaoEfetiva ;
      private DateTime AV45DthAlteracaoTolerada ;
      private DateTime A579EpiDatDevP ;
      private DateTime A65EpiDatReti ;
      private DateTime AV229DatDevolucaoPossivel ;
      private DateTime GXt_dtime2 ;
      private DateTime[] AV216Vt3DatDevPrevista ;
      private DateTime GXt_dtime5 ;
      private DateTime[] AV200VetDatRetirada ;
      private DateTime[] AV199VetDatDevolucaoPrevista ;
      private DateTime AV19CrbDatBaixa ;
      private DateTime Gx_date ;
      private DateTime AV33DatNula ;
      private DateTime AV221DatDevolucaoPrevista ;
      private DateTime AV24CrcDatEmissao ;
      /// <summary>
      /// INITWEB clears this before reading parameters. While it stays false on a non-ajax load,
      /// the first parameter becomes the function code.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      /// <summary>
      /// Each of these bool fields goes with the A field of the same number and suffix, for example
      /// n33DvoCodUnid with A33DvoCodUnid. The H005A2 and H005A3 buffers keep the same pairing, one
      /// bool array beside each paired value array.
      /// </summary>
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n1131EpiTipEmpr ;
      private bool n53SetCod ;
      private bool AV222IndEnviouParaQuarentena ;
      private bool AV227IndEnviouComSucesso ;
      private string AV30CvdValConteudo ;
      private string AV20CrbDscBaixa ;
      private string AV236MsgBloqueio ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Bound in both constructors to the context store named "Default".
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXCheckbox chkavImpcomprovantedevolucao ;
      private GXCheckbox chkavImpdocumentocobranca ;
      private GXCheckbox chkavImptiquetereserva ;
      private GXCheckbox chkavIndbaixapenalidade ;
      private GXCombobox cmbavGrdtipemprestimo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for the H005A2 query, one array per column, with each column's type
      /// matching its A field (for example A23DvoNroTomo is short). The H005A3 group below follows
      /// the same layout.
      /// </summary>
      private short[] H005A2_A23DvoNroTomo ;
      private int[] H005A2_A22DvoNroVolu ;
      private short[] H005A2_A17DoeNroSequ ;
      private short[] H005A2_A16UndCod ;
      private int[] H005A2_A5DocNro ;
      private int[] H005A2_A27DvoNroTomb ;
      private short[] H005A2_A24CaeCod ;
      private string[] H005A2_A390CaeCampo1L ;
      private short[] H005A2_A25LocCod ;
      private short[] H005A2_A548DvoQtdReno ;
      private string[] H005A2_A394CaeIndVesp ;
      private short[] H005A2_A33DvoCodUnid ;
      private bool[] H005A2_n33DvoCodUnid ;
      private string[] H005A2_A34DvoTipSitu ;
      private bool[] H005A2_n34DvoTipSitu ;
      /// <summary>
      /// Result buffers for the H005A3 query. The EpiTipEmpr and SetCod columns each have a
      /// companion bool array.
      /// </summary>
      private string[] H005A3_A66EpiIndDevo ;
      private short[] H005A3_A16UndCod ;
      private int[] H005A3_A63EpiNroTomb ;
      private string[] H005A3_A52UsbCod ;
      private string[] H005A3_A888UsbNom ;
      private string[] H005A3_A960TiuIndPaga ;
      private short[] H005A3_A964TiuTipCalc ;
      private DateTime[] H005A3_A579EpiDatDevP ;
      private DateTime[] H005A3_A65EpiDatReti ;
      private string[] H005A3_A51TiuCod ;
      private long[] H005A3_A61EptNroSequ ;
      private string[] H005A3_A1131EpiTipEmpr ;
      private bool[] H005A3_n1131EpiTipEmpr ;
      private string[] H005A3_A581EpiTipPraz ;
      private int[] H005A3_A53SetCod ;
      private bool[] H005A3_n53SetCod ;
      private GeneXus.Application.msglist BackMsgLst ;
      private GeneXus.Application.msglist LclMsgLst ;
      private GXWebForm Form ;
      private GeneXus.Application.GXWindow AV234Window ;
      /// <summary>
      /// The Grid1 row counters start in step, index 1 and text "0001", with the text form padded
      /// to four digits. A new-row request overwrites nGXsfl_117_idx and sGXsfl_117_idx from
      /// separate URL parameters.
      /// </summary>
      private int nGXsfl_117_idx=1 ;
      private int nGXsfl_117_fel_idx=1 ;
      private string sGXsfl_117_idx="0001" ;
      private string sGXsfl_117_fel_idx="0001" ;
      /// <summary>
      /// Starts false, so the grid is not treated as refreshing until something sets it.
      /// </summary>
      private bool bGXsfl_117_Refreshing=false ;
   }

}
