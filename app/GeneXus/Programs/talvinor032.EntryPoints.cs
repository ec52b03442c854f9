/*
 * Runs the label-printing parameter page as a web data area inside the zenretia003 master page.
 * webExecute creates the controls once, validates the first request parameter as an AJAX call and
 * hands rendering to the master page. ExecuteStartEvent, DispatchEvents and RenderHtmlContent are
 * the overrides for the start, event and render stages. The AV fields hold the screen values:
 * WB5I0 draws them into the form and E145I2 passes the filters as one argument list to
 * selecionaitensparaimpressaoetiquetas. wbLoad keeps the form from being written twice in one
 * request, and nDonePA keeps cookie and control setup to a single run.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of talvinor032 (the label printing parameters: which copies, by a typed list of tombos or
   /// documents or by ranges of dates, documents, tombos and call numbers, and how the labels are laid out) that
   /// its pieces call and none of them holds: the fields, the page's entry and request cycle inside the
   /// cataloguing frame (zenretia003), the posted Enter, the form, and the Enter event itself, which selects the
   /// copies the filters name into the session list "EmissaoEtiquetas" through selecionaitensparaimpressaoetiquetas
   /// (the procedure of this folder whose parameters are this screen's variables). The label report that reads
   /// that list (arabr145) is not built, and no file names the parameters it takes, so the Enter opens nothing;
   /// buttons whose event no file names are not drawn.
   /// </summary>
   public partial class talvinor032 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores, takes the
      /// "Default" store, marks the object as the main program and sets the MultiAcervo theme.
      /// </summary>
      public talvinor032( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for a caller that already has a context: shares that context, is not the main
      /// program, and neither loads data stores nor sets a theme.
      /// </summary>
      public talvinor032( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry for in-process calls: clears isStatic and then runs the same request cycle as a web
      /// hit.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the radio, combo and checkbox objects that WB5I0 later reads, including their
      /// Enabled flags; webExecute calls it only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         radavScrtipentidadefaixa = new GXRadio();
         cmbavIndnovoreg = new GXCombobox();
         cmbavBaixados = new GXCombobox();
         cmbavIndordemsaida = new GXCombobox();
         radavIndtametiqueta = new GXRadio();
         chkavIndlombadaindiv = new GXCheckbox();
         chkavIndidentindiv = new GXCheckbox();
         cmbavIndbolsoindiv = new GXCombobox();
         cmbavIndaquisicaoindividual = new GXCombobox();
         radavTiplayoutagrupada = new GXRadio();
         radavIndetiquetaarquivo = new GXRadio();
         radavScrtipformulario = new GXRadio();
      }

      /// <summary>
      /// Checks the first request parameter once, while nGotPars is 0. The value is decrypted only
      /// so the AJAX call can be validated, and is then restored from the backup, so later code
      /// sees it as sent. A failed check sets GxWebError to 1, which blocks ExecuteStartEvent's
      /// start stage, RenderHtmlContent and the JSON reply in webExecute.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
      }

      public override void webExecute( )
      {
         // Controls and defaults are set up only while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In AJAX call mode nothing is rendered here, and the request goes straight to cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page receives this object as its data area before it runs, so the page's
            // own stages are carried out inside the master page's cycle.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an AJAX request with no error, output is switched back on, because WB5I0
            // disables it for AJAX. The reply is then either the JSON response or, when a redirect
            // is pending, the headers, the redirect to wjLoc and the queued AJAX commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached on every path, including after a failed INITWEB check.
         cleanup();
      }

      /// <summary>
      /// PA5I2 always runs first; START5I2 runs only for a request that is not in AJAX call mode
      /// and has no error. The method returns 1 in AJAX call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA5I2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5I2( ) ;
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
         define_styles( ) ;
         // Master page styles are added only when the page is not wrapped (nGXWrapped other than
         // 1).
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         // data-HasEnter agrees with HasEnterEvent returning true, and the _EventName hidden field
         // written below carries the posted event name that EVT5I2 reads.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\""+FormProcess+">") ;
         // The form posts back to GetSelfLink, talvinor032.aspx, so the Enter comes back to this
         // same page.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         toggleJsOutput = isJsOutputEnabled( );
      }

      public override void RenderHtmlCloseForm( )
      {
         // Decrypts GXKey again from the session cookie with the server key, as PA5I2 does, before
         // the encryption key, security token and page state are written into the form.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included only after the form has been closed.
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a request outside AJAX call mode and without error writes the form; AJAX call mode
         // gets no HTML from here.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            WE5I2( ) ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT5I2( ) ;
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
         return formatLink("talvinor032.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor032" ;
      }

      public override String GetPgmdesc( )
      {
         return Form.Caption ;
      }

      /// <summary>
      /// One-time setup per instance, guarded by nDonePA: makes sure a GX_SESSION_ID cookie exists,
      /// derives GXKey from it and readies the web controls.
      /// </summary>
      protected void PA5I2( )
      {
         if ( nDonePA == 0 )
         {
            // A missing or blank cookie is replaced by the encryption key encrypted with the
            // server key. GXKey is then decrypted from the cookie whether the cookie was already
            // present or has just been set.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the per-request render and event state before calling STRUP5I0: form not loaded, no
      /// redirect location, no user return, event not handled and no error.
      /// </summary>
      protected void START5I2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5I0( ) ;
      }

      /// <summary>
      /// Runs start and event dispatch in one call; unlike ExecuteStartEvent, it checks neither
      /// AJAX mode nor GxWebError.
      /// </summary>
      protected void WS5I2( )
      {
         START5I2( ) ;
         EVT5I2( ) ;
      }

      /// <summary>The posted Enter.</summary>
      protected void EVT5I2( )
      {
         // Only a POST can carry an event; a GET just renders the form.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A pending redirect, a user return or an error from the start stage cancels event
            // handling.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               // The name must match exactly, trailing dot included, and any other name is ignored
               // without a message. For example, _EventName "EENTER." sets wbHandled to 1 and runs
               // the Enter.
               if ( StringUtil.StrCmp(sEvt, "EENTER.") == 0 )
               {
                  context.wbHandled = 1;
                  /* Execute user event: Enter */
                  GXEnter( ) ;
                  dynload_actions( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Writes the form unless a redirect is under way or the user has returned. A wrapped page
      /// (nGXWrapped 1) also closes the form here, matching WB5I0, which opens it in that case.
      /// </summary>
      protected void WE5I2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
               WB5I0( ) ;
            }
            // A redirect started while the form was being drawn skips the closing markup.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>Today's date, which the Start event gives the registration range and the acquisition end.</summary>
      protected void before_start_formulas( )
      {
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Enter: the copies the filters name go to the session list the label report reads (selecionaitensparaimpressaoetiquetas
      /// takes exactly this screen's variables).
      /// </summary>
      protected void E145I2( )
      {
         /* Enter Routine */
         new selecionaitensparaimpressaoetiquetas(context ).execute(  AV46RolTombos,  AV67ScrTipEntidadeFaixa,  AV12DatCadastramentoInicial,  AV11DatCadastramentoFinal,  AV10DatAquisIni,  AV9DatAquisFim,  AV14DocNroIni,  AV13DocNroFim,  AV55UndCod,  AV36NroTomIni,  AV35NroTomFim,  AV33NroChamadaInicial,  AV32NroChamadaFinal,  AV49TidCod,  AV27IndNovoReg,  AV5Baixados,  AV28IndOrdemSaida,  AV21IndEstilo,  AV64TidTipAcervo,  AV66TipFormulario) ;
      }

      /// <summary>The form: the typed list, the ranges, the filters, the layout of the labels, and Enter.</summary>
      protected void WB5I0( )
      {
         // For an AJAX request output is switched off, so the markup below is produced but not
         // sent; webExecute switches it back on for the JSON reply.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad limits drawing to once per request: START5I2 clears it and the end of this block
         // sets it, so a second call writes nothing.
         if ( ! wbLoad )
         {
            // Only a wrapped page writes the HTML headers and opens the form from here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            // Title bar: a one-cell table showing Form.Caption, the same text GetPgmdesc returns.
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlockTitle", "HLP_TalviNor032.htm");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
            // Messages queued in the context's message list appear here, above the parameters.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
            // The typed list of tombos or documents is shown trimmed on the right, in a
            // 60-character field; all the values drawn below reach the selection together in
            // E145I2.
            DrawField( "Tombos / documentos", edtavRoltombos_Internalname, StringUtil.RTrim( AV46RolTombos), 60, edtavRoltombos_Enabled);
            Radio( "Faixa de", radavScrtipentidadefaixa, radavScrtipentidadefaixa_Internalname, StringUtil.RTrim( AV67ScrTipEntidadeFaixa));
            // Dates are shown in the 99/99/9999 mask, in ten-character fields.
            DrawField( "Cadastramento de", edtavDatcadastramentoinicial_Internalname, context.localUtil.Format(AV12DatCadastramentoInicial, "99/99/9999"), 10, edtavDatcadastramentoinicial_Enabled);
            DrawField( "até", edtavDatcadastramentofinal_Internalname, context.localUtil.Format(AV11DatCadastramentoFinal, "99/99/9999"), 10, edtavDatcadastramentofinal_Enabled);
            DrawField( "Aquisição de", edtavDataquisini_Internalname, context.localUtil.Format(AV10DatAquisIni, "99/99/9999"), 10, edtavDataquisini_Enabled);
            DrawField( "até", edtavDataquisfim_Internalname, context.localUtil.Format(AV9DatAquisFim, "99/99/9999"), 10, edtavDataquisfim_Enabled);
            // LTrimStr with length 6 and no decimals writes the number without leading blanks; for
            // example, a document number of 42 is shown as "42" in a six-character field.
            DrawField( "Documento de", edtavDocnroini_Internalname, StringUtil.LTrimStr( (decimal)(AV14DocNroIni), 6, 0), 6, edtavDocnroini_Enabled);
            DrawField( "até", edtavDocnrofim_Internalname, StringUtil.LTrimStr( (decimal)(AV13DocNroFim), 6, 0), 6, edtavDocnrofim_Enabled);
            // Tombo bounds allow nine digits, which the int fields AV36NroTomIni and AV35NroTomFim
            // can hold.
            DrawField( "Tombo de", edtavNrotomini_Internalname, StringUtil.LTrimStr( (decimal)(AV36NroTomIni), 9, 0), 9, edtavNrotomini_Enabled);
            DrawField( "até", edtavNrotomfim_Internalname, StringUtil.LTrimStr( (decimal)(AV35NroTomFim), 9, 0), 9, edtavNrotomfim_Enabled);
            // Call numbers are text of up to 20 characters, so their range is compared as strings,
            // not as numbers.
            DrawField( "Chamada de", edtavNrochamadainicial_Internalname, StringUtil.RTrim( AV33NroChamadaInicial), 20, edtavNrochamadainicial_Enabled);
            DrawField( "até", edtavNrochamadafinal_Internalname, StringUtil.RTrim( AV32NroChamadaFinal), 20, edtavNrochamadafinal_Enabled);
            // Each combo is drawn from its object created in createObjects, with the current value
            // trimmed on the right.
            DrawCombo( "Etiquetas", cmbavIndnovoreg, cmbavIndnovoreg_Internalname, StringUtil.RTrim( AV27IndNovoReg));
            DrawField( "Tipo de documento", edtavTidcod_Internalname, StringUtil.RTrim( AV49TidCod), 3, edtavTidcod_Enabled);
            DrawField( "Unidade", edtavUndcod_Internalname, StringUtil.LTrimStr( (decimal)(AV55UndCod), 3, 0), 3, edtavUndcod_Enabled);
            DrawCombo( "Baixados", cmbavBaixados, cmbavBaixados_Internalname, StringUtil.RTrim( AV5Baixados));
            // Labels to skip and the two adjustment counts use two digits; the start column and
            // the copy counts use Str with width 1, which writes a single character, so a value of
            // 3 becomes "3".
            DrawField( "Etiquetas a saltar", edtavQtdetqsalt_Internalname, StringUtil.LTrimStr( (decimal)(AV42QtdEtqSalt), 2, 0), 2, edtavQtdetqsalt_Enabled);
            DrawField( "Coluna inicial", edtavNrocolini_Internalname, StringUtil.Str( (decimal)(AV34NroColIni), 1, 0), 1, edtavNrocolini_Enabled);
            DrawField( "Cópias da identificação", edtavQtdcopiasident_Internalname, StringUtil.Str( (decimal)(AV40QtdCopiasIdent), 1, 0), 1, edtavQtdcopiasident_Enabled);
            DrawCombo( "Ordem", cmbavIndordemsaida, cmbavIndordemsaida_Internalname, StringUtil.RTrim( AV28IndOrdemSaida));
            DrawField( "Cópias do bolso", edtavQtdcopiasbolso_Internalname, StringUtil.Str( (decimal)(AV39QtdCopiasBolso), 1, 0), 1, edtavQtdcopiasbolso_Enabled);
            Radio( "Tamanho", radavIndtametiqueta, radavIndtametiqueta_Internalname, StringUtil.RTrim( AV30IndTamEtiqueta));
            // The Lombada and Identificação checkboxes share one row, and each is drawn with "S"
            // as its checked value.
            context.WriteHtmlText( "<tr><td></td><td>") ;
            GxWebStd.gx_checkbox_ctrl( context, chkavIndlombadaindiv_Internalname, StringUtil.RTrim( AV26IndLombadaIndiv), "", 1, chkavIndlombadaindiv.Enabled, "S", "Lombada", "", "Attribute", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIndidentindiv_Internalname, StringUtil.RTrim( AV23IndIdentIndiv), "", 1, chkavIndidentindiv.Enabled, "S", "Identificação", "", "Attribute", "");
            context.WriteHtmlText( "</td></tr>") ;
            DrawCombo( "Bolso", cmbavIndbolsoindiv, cmbavIndbolsoindiv_Internalname, StringUtil.RTrim( AV20IndBolsoIndiv));
            DrawCombo( "Aquisição", cmbavIndaquisicaoindividual, cmbavIndaquisicaoindividual_Internalname, StringUtil.RTrim( AV19IndAquisicaoIndividual));
            // The grouped-layout and file options take the visibility of their containers
            // (divTableetiqagrupada_Visible and divTableetiqarquivos_Visible), so they can be
            // hidden while the other rows stay.
            Radio( "Layout", radavTiplayoutagrupada, radavTiplayoutagrupada_Internalname, StringUtil.RTrim( AV52TipLayoutAgrupada), divTableetiqagrupada_Visible);
            Radio( "Arquivos", radavIndetiquetaarquivo, radavIndetiquetaarquivo_Internalname, StringUtil.RTrim( AV22IndEtiquetaArquivo), divTableetiqarquivos_Visible);
            Radio( "Formulário", radavScrtipformulario, radavScrtipformulario_Internalname, StringUtil.RTrim( AV62ScrTipFormulario));
            DrawField( "Linhas de ajuste", edtavQtdlinhasajuste_Internalname, StringUtil.LTrimStr( (decimal)(AV44QtdLinhasAjuste), 2, 0), 2, edtavQtdlinhasajuste_Enabled);
            DrawField( "Linhas de ajuste por etiqueta", edtavQtdlinhaajusteporetiqueta_Internalname, StringUtil.LTrimStr( (decimal)(AV68QtdLinhaAjustePorEtiqueta), 2, 0), 2, edtavQtdlinhaajusteporetiqueta_Enabled);
            context.WriteHtmlText( "</tbody></table>") ;
            // The single button: Confirmar posts the "EENTER." event that EVT5I2 compares against.
            DrawButton( "BTNENTER", "Confirmar", "EENTER.", 1, 1);
            // Set last, so the form counts as drawn only after every control has been written.
            wbLoad = true;
         }
      }

      /// <summary>A labelled row with a choice of radio buttons.</summary>
      void Radio( string caption ,
                  GXRadio radio ,
                  string name ,
                  string value ,
                  int visible = 1 )
      {
         // The label takes the same visibility as the radio, so a hidden option hides its caption
         // as well.
         DrawLabel( caption, visible);
         GxWebStd.gx_radio_ctrl( context, radio, name, value, "", visible, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_TalviNor032.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Master page that renders the surrounding frame; webExecute creates it for each request
      /// that is not in AJAX call mode.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      /// <summary>
      /// Read by webExecute: while it is 0, controls are created and initialize runs.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in AJAX call mode and 0 otherwise; ExecuteStartEvent and RenderHtmlContent each
      /// recompute it.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 1 at the end of PA5I2 so its setup runs only once.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// True once WB5I0 has drawn the form; START5I2 clears it.
      /// </summary>
      private bool wbLoad ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Set to 1 when the AJAX parameter check fails, which blocks the start stage, the form and
      /// the JSON reply.
      /// </summary>
      private short GxWebError ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Screen values carry the AV prefix: WB5I0 draws them, and E145I2 passes the filters among
      /// them to the selection; date fields use the 99/99/9999 mask on screen.
      /// </summary>
      private DateTime AV10DatAquisIni ;
      private DateTime AV11DatCadastramentoFinal ;
      private DateTime AV12DatCadastramentoInicial ;
      private string AV18IndAcessoPermitido ;
      private string AV19IndAquisicaoIndividual ;
      private string AV20IndBolsoIndiv ;
      private string AV21IndEstilo ;
      private string AV22IndEtiquetaArquivo ;
      private string AV23IndIdentIndiv ;
      private string AV26IndLombadaIndiv ;
      private string AV27IndNovoReg ;
      private string AV28IndOrdemSaida ;
      private string AV29IndRetornouNumeroPositivo ;
      private string AV30IndTamEtiqueta ;
      private string AV31MsgErroPermissao ;
      private string AV32NroChamadaFinal ;
      private string AV33NroChamadaInicial ;
      private string AV37OrigemTipoDoc ;
      private string AV46RolTombos ;
      private string AV48TemErro ;
      private string AV49TidCod ;
      private string AV50TidDes ;
      private string AV52TipLayoutAgrupada ;
      private string AV54TipSaida ;
      private string AV56UsuCodCorr ;
      private string AV57ValAlfanumericoAuxiliar ;
      private int[] AV59Vt1Nro ;
      private string AV5Baixados ;
      private string AV62ScrTipFormulario ;
      private string AV64TidTipAcervo ;
      private string AV65IndEstiloPadrao ;
      private string AV66TipFormulario ;
      private string AV67ScrTipEntidadeFaixa ;
      private DateTime AV9DatAquisFim ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key in PA5I2 and in
      /// RenderHtmlCloseForm.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      /// <summary>
      /// Today's date, set by before_start_formulas.
      /// </summary>
      private DateTime Gx_date ;
      private string Gx_msg ;
      private msglist LclMsgLst ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string chkavIndidentindiv_Internalname ;
      private string chkavIndlombadaindiv_Internalname ;
      private string cmbavBaixados_Internalname ;
      private string cmbavBaixados_Jsonclick ;
      private string cmbavIndaquisicaoindividual_Internalname ;
      private string cmbavIndaquisicaoindividual_Jsonclick ;
      private string cmbavIndbolsoindiv_Internalname ;
      private string cmbavIndbolsoindiv_Jsonclick ;
      private string cmbavIndnovoreg_Internalname ;
      private string cmbavIndnovoreg_Jsonclick ;
      private string cmbavIndordemsaida_Internalname ;
      private string cmbavIndordemsaida_Jsonclick ;
      private string divGroup1table_Internalname ;
      private string divMaintable_Internalname ;
      private string divTable1_Internalname ;
      private string divTable2_Internalname ;
      private string divTable4_Internalname ;
      private string divTableetiqagrupada_Internalname ;
      /// <summary>
      /// Visibility passed to the grouped-layout radio and its label in WB5I0.
      /// </summary>
      private int divTableetiqagrupada_Visible ;
      private string divTableetiqarquivos_Internalname ;
      /// <summary>
      /// Visibility passed to the file-options radio and its label in WB5I0.
      /// </summary>
      private int divTableetiqarquivos_Visible ;
      private string divTableetiqindividual_Internalname ;
      private int edtavDataquisfim_Enabled ;
      private string edtavDataquisfim_Internalname ;
      private string edtavDataquisfim_Jsonclick ;
      private int edtavDataquisini_Enabled ;
      private string edtavDataquisini_Internalname ;
      private string edtavDataquisini_Jsonclick ;
      private int edtavDatcadastramentofinal_Enabled ;
      private string edtavDatcadastramentofinal_Internalname ;
      private string edtavDatcadastramentofinal_Jsonclick ;
      private int edtavDatcadastramentoinicial_Enabled ;
      private string edtavDatcadastramentoinicial_Internalname ;
      private string edtavDatcadastramentoinicial_Jsonclick ;
      private int edtavDocnrofim_Enabled ;
      private string edtavDocnrofim_Internalname ;
      private string edtavDocnrofim_Jsonclick ;
      private int edtavDocnroini_Enabled ;
      private string edtavDocnroini_Internalname ;
      private string edtavDocnroini_Jsonclick ;
      private int edtavNrochamadafinal_Enabled ;
      private string edtavNrochamadafinal_Internalname ;
      private string edtavNrochamadafinal_Jsonclick ;
      private int edtavNrochamadainicial_Enabled ;
      private string edtavNrochamadainicial_Internalname ;
      private string edtavNrochamadainicial_Jsonclick ;
      private int edtavNrocolini_Enabled ;
      private string edtavNrocolini_Internalname ;
      private string edtavNrocolini_Jsonclick ;
      private int edtavNrotomfim_Enabled ;
      private string edtavNrotomfim_Internalname ;
      private string edtavNrotomfim_Jsonclick ;
      private int edtavNrotomini_Enabled ;
      private string edtavNrotomini_Internalname ;
      private string edtavNrotomini_Jsonclick ;
      private int edtavQtdcopiasbolso_Enabled ;
      private string edtavQtdcopiasbolso_Internalname ;
      private string edtavQtdcopiasbolso_Jsonclick ;
      private int edtavQtdcopiasident_Enabled ;
      private string edtavQtdcopiasident_Internalname ;
      private string edtavQtdcopiasident_Jsonclick ;
      private int edtavQtdetqsalt_Enabled ;
      private string edtavQtdetqsalt_Internalname ;
      private string edtavQtdetqsalt_Jsonclick ;
      private int edtavQtdlinhaajusteporetiqueta_Enabled ;
      private string edtavQtdlinhaajusteporetiqueta_Internalname ;
      private string edtavQtdlinhaajusteporetiqueta_Jsonclick ;
      private int edtavQtdlinhasajuste_Enabled ;
      private string edtavQtdlinhasajuste_Internalname ;
      private string edtavQtdlinhasajuste_Jsonclick ;
      /// <summary>
      /// Each field's Enabled flag is passed to DrawField as its last argument.
      /// </summary>
      private int edtavRoltombos_Enabled ;
      private string edtavRoltombos_Internalname ;
      private string edtavRoltombos_Jsonclick ;
      private int edtavTidcod_Enabled ;
      private string edtavTidcod_Internalname ;
      private string edtavTidcod_Jsonclick ;
      private int edtavUndcod_Enabled ;
      private string edtavUndcod_Internalname ;
      private string edtavUndcod_Jsonclick ;
      private string grpAsc2_Internalname ;
      private string grpAsc_Internalname ;
      private string grpGroup1_Internalname ;
      /// <summary>
      /// First request parameter as sent; INITWEB decrypts a copy for the AJAX check and then
      /// restores it from gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int idxLst ;
      private string imgprompt_Tidcod_Internalname ;
      private string imgprompt_Tidcod_Link ;
      private string imgprompt_Undcod_Internalname ;
      private string imgprompt_Undcod_Link ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string radavIndetiquetaarquivo_Internalname ;
      private string radavIndetiquetaarquivo_Jsonclick ;
      private string radavIndtametiqueta_Internalname ;
      private string radavIndtametiqueta_Jsonclick ;
      private string radavScrtipentidadefaixa_Internalname ;
      private string radavScrtipentidadefaixa_Jsonclick ;
      private string radavScrtipformulario_Internalname ;
      private string radavScrtipformulario_Jsonclick ;
      private string radavTiplayoutagrupada_Internalname ;
      private string radavTiplayoutagrupada_Jsonclick ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable11_Internalname ;
      private string tblTable12_Internalname ;
      private string tblTable13_Internalname ;
      private string tblTable14_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private bool wbErr ;
      private GXWebForm Form ;
      /// <summary>
      /// Document and tombo bounds are int, which matches the six- and nine-digit fields that show
      /// them.
      /// </summary>
      private int AV13DocNroFim ;
      private int AV14DocNroIni ;
      /// <summary>
      /// Counts shown with one or two digits are kept in short.
      /// </summary>
      private short AV34NroColIni ;
      private int AV35NroTomFim ;
      private int AV36NroTomIni ;
      private short AV39QtdCopiasBolso ;
      private short AV40QtdCopiasIdent ;
      private short AV42QtdEtqSalt ;
      private short AV44QtdLinhasAjuste ;
      private short AV55UndCod ;
      private short AV68QtdLinhaAjustePorEtiqueta ;
      private bool AV69IndEtiquetasAgrupadas ;
      private GXCheckbox chkavIndidentindiv ;
      private GXCheckbox chkavIndlombadaindiv ;
      private GXCombobox cmbavBaixados ;
      private GXCombobox cmbavIndaquisicaoindividual ;
      private GXCombobox cmbavIndbolsoindiv ;
      private GXCombobox cmbavIndnovoreg ;
      private GXCombobox cmbavIndordemsaida ;
      private GXRadio radavIndetiquetaarquivo ;
      private GXRadio radavIndtametiqueta ;
      private GXRadio radavScrtipentidadefaixa ;
      private GXRadio radavScrtipformulario ;
      private GXRadio radavTiplayoutagrupada ;
      /// <summary>
      /// 0 until request parameters have been taken; while it is 0, INITWEB checks the first one.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// When it is 1, WB5I0 and WE5I2 open and close the form themselves, and RenderHtmlOpenForm
      /// skips the master page styles.
      /// </summary>
      private short nGXWrapped ;
   }
}
