/*
 * Serves the inquiry page by accession number and runs its page cycle. webExecute creates the
 * three combos and initializes once per instance. Then, except on ajax calls, it loads the master
 * page zenretia003, gives it this data area and lets it run the page. The Render methods write the
 * head, the opening of the form, the body and the closing hidden state, and DispatchEvents passes
 * posted events to EVT5F2. The AV fields hold the values the form shows, and Start sets one of
 * them. The _Internalname fields give each control the id that its draw call writes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The members of the copy inquiry by accession number (talvinor051) that its pieces call and none of them
   /// holds: its entry and fields, the page cycle under the operators' master page zenretia003, the control
   /// names and lists, the form (the accession number with its Consultar button, then the copy, its document,
   /// situation and loan as the Enter event found them) and the events no piece holds: Start (E145F2: the
   /// presentation model the specification opens with, pgsp185), the click on Especificação (E155F2: the
   /// document's specification, quariren093, as the search screen belrovio opens it, with no volume or article
   /// of its own), and Load, 'HISTÓRICO EMPRÉSTIMOS' and 'DUPLICADOS' (E185F2, E165F2, E175F2: nothing in the
   /// screen says what they do; they are empty and the two buttons are not drawn).
   /// </summary>
   public partial class talvinor051 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's main program. It builds its own context, loads the
      /// data stores, marks itself main and sets the MultiAcervo theme.
      /// </summary>
      public talvinor051( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // The theme is set only in this constructor. A page built with a caller's context keeps
         // that context's theme.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program runs this one. It shares the caller's context, so data stores
      /// are not reloaded here, and IsMain is false.
      /// </summary>
      public talvinor051( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // isStatic is set to false before the shared webExecute path runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combos must exist before init_web_controls fills their lists and before WB5F0 draws
      /// them. webExecute calls this only on the first run.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavTidindmodopublicacao = new GXCombobox();
         cmbavEpttipemprestimo = new GXCombobox();
         cmbavEpitipprazo = new GXCombobox();
      }

      public override void webExecute( )
      {
         // The initialized flag keeps createObjects and initialize to one run per instance, while
         // initialize_properties runs on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         initialize_properties( ) ;
         // On an ajax call the master page is neither loaded nor run. MasterPageObj then keeps
         // whatever value it had before.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader and receives this page's
            // context.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            // This registers the page as the master page's data area before the master page runs,
            // so the master page has the page set when it runs.
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
         }
         // cleanup runs on both paths, ajax or not.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA5F2 runs on every call. START5F2 runs only when the call is not ajax and no web error
         // is set.
         PA5F2( ) ;
         // This is 1 for an ajax call and 0 otherwise. For example, a normal post with GxWebError
         // 0 gives 0 and runs START5F2; an ajax call returns 1 without running it.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START5F2( ) ;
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
         // Master styles are skipped when nGXWrapped is 1, and written in every other case.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter=true matches HasEnterEvent and the Consultar button's EENTER event.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         // Builds the body's inline style from the form's background and text colours.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts back to the page's own link, given by GetSelfLink.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" action=\""+GetSelfLink( )+"\">") ;
         // These three hidden fields start empty, and the event name, grid id and row id are
         // posted in them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      protected void send_integrity_footer_hashes( )
      {
         // Sets GXKey from the GX_SESSION_ID cookie, decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      public override void RenderHtmlCloseForm( )
      {
         // This runs first, so GXKey is set before the hidden fields and state that follow are
         // sent.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The form is closed only after all the hidden values, so they are posted with it.
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // This uses the same test as ExecuteStartEvent, recomputed here, so on an ajax call or
         // after a web error no body HTML is written.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            // The div wraps whatever WE5F2 writes for the body.
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE5F2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT5F2( ) ;
      }

      /// <summary>
      /// Always true, matching the data-HasEnter attribute and the button's EENTER event.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The form's action, built with formatLink.
         return formatLink("talvinor051.aspx") ;
      }

      /// <summary>
      /// The program name is mixed case, while the page link is lowercase.
      /// </summary>
      public override string GetPgmname( )
      {
         return "TalviNor051" ;
      }

      public override string GetPgmdesc( )
      {
         // Unlike the title label that WB5F0 draws, this description has no accent.
         return "Consulta por numero de tombo" ;
      }

      /// <summary>
      /// Each id is "v" followed by the variable name in capitals. The exceptions are the label
      /// ESPECIFICACAO, whose click posts EESPECIFICACAO.CLICK, the button BUTTON1, the div
      /// MAINTABLE and FORM.
      /// </summary>
      protected void init_default_properties( )
      {
         cmbavEpitipprazo_Internalname = "vEPITIPPRAZO";
         cmbavEpttipemprestimo_Internalname = "vEPTTIPEMPRESTIMO";
         cmbavTidindmodopublicacao_Internalname = "vTIDINDMODOPUBLICACAO";
         edtavCaenom_Internalname = "vCAENOM";
         edtavCondicao_Internalname = "vCONDICAO";
         edtavDatdevprev_Internalname = "vDATDEVPREV";
         edtavDatretirad_Internalname = "vDATRETIRAD";
         edtavDocl1autor_Internalname = "vDOCL1AUTOR";
         edtavDocl1titul_Internalname = "vDOCL1TITUL";
         edtavDocnro_Internalname = "vDOCNRO";
         edtavIditem_Internalname = "vIDITEM";
         edtavLocnom_Internalname = "vLOCNOM";
         edtavNrochamada_Internalname = "vNROCHAMADA";
         edtavNrotomboeditado_Internalname = "vNROTOMBOEDITADO";
         edtavScrdatdevolucaopossivel_Internalname = "vSCRDATDEVOLUCAOPOSSIVEL";
         edtavScrdscleitorcomemprestimo_Internalname = "vSCRDSCLEITORCOMEMPRESTIMO";
         edtavScrdscqtddiasatraso_Internalname = "vSCRDSCQTDDIASATRASO";
         edtavScrdscsituacaoentrebibliotecas_Internalname = "vSCRDSCSITUACAOENTREBIBLIOTECAS";
         edtavScrdthbaixa_Internalname = "vSCRDTHBAIXA";
         edtavScrindmotivobaixa_Internalname = "vSCRINDMOTIVOBAIXA";
         edtavScrnropatrimonio_Internalname = "vSCRNROPATRIMONIO";
         edtavScrnrotomboreal_Internalname = "vSCRNROTOMBOREAL";
         edtavSituacao_Internalname = "vSITUACAO";
         edtavTiddes_Internalname = "vTIDDES";
         edtavUndcod_Internalname = "vUNDCOD";
         edtavValmulta_Internalname = "vVALMULTA";
         lblEspecificacao_Internalname = "ESPECIFICACAO";
         lblLista_reservas_Internalname = "LISTA_RESERVAS";
         divMaintable_Internalname = "MAINTABLE";
         bttButton1_Internalname = "BUTTON1";
         Form.Internalname = "FORM";
      }

      /// <summary>The lists of the publication mode, the loan type and the term type, as the tables' own screens list them.</summary>
      protected void init_web_controls( )
      {
         // For each combo, the first argument to addItem is the stored code and the second is the
         // text shown for it.
         cmbavTidindmodopublicacao.Name = "vTIDINDMODOPUBLICACAO";
         cmbavTidindmodopublicacao.WebTags = "";
         // Codes S and N are matched against AV58TidIndModoPublicacao when WB5F0 draws the combo.
         cmbavTidindmodopublicacao.addItem("S", "Seriada", 0);
         cmbavTidindmodopublicacao.addItem("N", "Não seriada", 0);
         cmbavEpttipemprestimo.Name = "vEPTTIPEMPRESTIMO";
         cmbavEpttipemprestimo.WebTags = "";
         // The four codes N, E, R and B are matched against AV27EptTipEmprestimo.
         cmbavEpttipemprestimo.addItem("N", "Normal", 0);
         cmbavEpttipemprestimo.addItem("E", "Especial", 0);
         cmbavEpttipemprestimo.addItem("R", "Renovação", 0);
         cmbavEpttipemprestimo.addItem("B", "Entre bibliotecas", 0);
         cmbavEpitipprazo.Name = "vEPITIPPRAZO";
         cmbavEpitipprazo.WebTags = "";
         // The four codes D, C, H and R are matched against AV25EpiTipPrazo.
         cmbavEpitipprazo.addItem("D", "Dias úteis", 0);
         cmbavEpitipprazo.addItem("C", "Dias corridos", 0);
         cmbavEpitipprazo.addItem("H", "Horas", 0);
         cmbavEpitipprazo.addItem("R", "Dias corridos/Horas", 0);
      }

      /// <summary>Start: the presentation model the document's specification is opened with.</summary>
      protected void E145F2( )
      {
         /* Start Routine */
         new pgsp185(context ).execute( out  AV40IndModeloApresentacao) ;
      }

      /// <summary>Load: nothing in the screen says what it does.</summary>
      protected void E185F2( )
      {
      }

      /// <summary>A click on Especificação: the specification of the document found, as belrovio opens it (no volume or article here).</summary>
      protected void E155F2( )
      {
         // A document number of 0 means no document has been found, so the click does nothing.
         if ( AV21DocNro != 0 )
         {
            // The popup receives comma-separated, URL-encoded values in this order: document
            // number, publication mode, unit, presentation model, 0, 0 and L. For example,
            // document 123, mode S, unit 5 and model M give quariren093.aspx?123,S,5,M,0,0,L.
            context.PopUp(formatLink("quariren093.aspx") + "?" + UrlEncode("" +AV21DocNro) + "," + UrlEncode(StringUtil.RTrim(AV58TidIndModoPublicacao)) + "," + UrlEncode("" +AV63UndCod) + "," + UrlEncode(StringUtil.RTrim(AV40IndModeloApresentacao)) + "," + UrlEncode("" +0) + "," + UrlEncode("" +0) + "," + UrlEncode(StringUtil.RTrim("L")), new Object[] {});
         }
      }

      /// <summary>'HISTÓRICO EMPRÉSTIMOS': nothing in the screen says what it does.</summary>
      protected void E165F2( )
      {
      }

      /// <summary>'DUPLICADOS': nothing in the screen says what it does.</summary>
      protected void E175F2( )
      {
      }

      /// <summary>The form: the accession number with its Consultar button, then what the Enter event found.</summary>
      protected void WB5F0( )
      {
         // Output is turned off on ajax requests, so the form HTML is not written into the ajax
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the form draw only once per instance.
         if ( ! wbLoad )
         {
            wbLoad = true;
            // The message list comes first, so messages show above the table.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            // Opens the MAINTABLE div that the div end at the bottom of this method closes.
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, "Consulta por número de tombo", "", "", "", 0, "", "", "", "MultiAcervo_TituloPainel", "");
            context.WriteHtmlText( "<table>") ;
            DrawLabel( "Tombo") ;
            // The accession number is a 20-character edit whose enabled state comes from
            // edtavNrotomboeditado_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavNrotomboeditado_Internalname, StringUtil.RTrim( AV50NroTomboEditado), "", 20, "chr", 1, "row", 20, 1, edtavNrotomboeditado_Enabled, 0, 0, 0, "", "", "", "Attribute", "", "", "", 0, "", "", 0, 1, -1, true, "left", "");
            // Consultar posts EENTER, which is the Enter event that fills the fields drawn below.
            DrawButton( bttButton1_Internalname, "Consultar", "EENTER.", 1, 1) ;
            // Ends the row that holds the edit and the button, before the result rows begin.
            context.WriteHtmlText( "</td></tr>") ;
            // LTrimStr with 6 digits and 0 decimals gives 42 as "42". The document number is 0
            // until a copy is found.
            DrawField( "Documento", edtavDocnro_Internalname, StringUtil.LTrimStr( (decimal)(AV21DocNro), 6, 0), 6, edtavDocnro_Enabled) ;
            DrawField( "Número de chamada", edtavNrochamada_Internalname, StringUtil.RTrim( AV47NroChamada), 40, edtavNrochamada_Enabled) ;
            DrawField( "Tipo de documento", edtavTiddes_Internalname, StringUtil.RTrim( AV57TidDes), 30, edtavTiddes_Enabled) ;
            DrawCombo( "Modo de publicação", cmbavTidindmodopublicacao, cmbavTidindmodopublicacao_Internalname, StringUtil.RTrim( AV58TidIndModoPublicacao)) ;
            DrawField( "Título", edtavDocl1titul_Internalname, StringUtil.RTrim( AV20DocL1Titul), 60, edtavDocl1titul_Enabled) ;
            DrawField( "Autor", edtavDocl1autor_Internalname, StringUtil.RTrim( AV19DocL1Autor), 60, edtavDocl1autor_Enabled) ;
            // The unit code is shown as up to 3 digits.
            DrawField( "Unidade depositária", edtavUndcod_Internalname, StringUtil.LTrimStr( (decimal)(AV63UndCod), 3, 0), 3, edtavUndcod_Enabled) ;
            DrawField( "Item", edtavIditem_Internalname, StringUtil.RTrim( AV29IdItem), 40, edtavIditem_Enabled) ;
            // The real accession number is shown as up to 9 digits.
            DrawField( "Tombo real", edtavScrnrotomboreal_Internalname, StringUtil.LTrimStr( (decimal)(AV54ScrNroTomboReal), 9, 0), 9, edtavScrnrotomboreal_Enabled) ;
            DrawField( "Categoria", edtavCaenom_Internalname, StringUtil.RTrim( AV12CaeNom), 30, edtavCaenom_Enabled) ;
            DrawField( "Localização", edtavLocnom_Internalname, StringUtil.RTrim( AV43LocNom), 30, edtavLocnom_Enabled) ;
            DrawField( "Unidade atual", edtavScrdscsituacaoentrebibliotecas_Internalname, StringUtil.RTrim( AV85ScrDscSituacaoEntreBibliotecas), 40, edtavScrdscsituacaoentrebibliotecas_Enabled) ;
            DrawField( "Patrimônio", edtavScrnropatrimonio_Internalname, StringUtil.RTrim( AV98ScrNroPatrimonio), 20, edtavScrnropatrimonio_Enabled) ;
            DrawField( "Condição", edtavCondicao_Internalname, StringUtil.RTrim( AV82Condicao), 60, edtavCondicao_Enabled) ;
            // The write-off date uses the "99/99/99" mask, which is three two-digit parts and 8
            // characters.
            DrawField( "Data da baixa", edtavScrdthbaixa_Internalname, context.localUtil.Format(AV99ScrDthBaixa, "99/99/99"), 8, edtavScrdthbaixa_Enabled) ;
            DrawField( "Motivo da baixa", edtavScrindmotivobaixa_Internalname, StringUtil.RTrim( AV100ScrIndMotivoBaixa), 30, edtavScrindmotivobaixa_Enabled) ;
            DrawField( "Situação", edtavSituacao_Internalname, StringUtil.RTrim( AV55Situacao), 30, edtavSituacao_Enabled) ;
            DrawField( "Leitor", edtavScrdscleitorcomemprestimo_Internalname, StringUtil.RTrim( AV86ScrDscLeitorComEmprestimo), 60, edtavScrdscleitorcomemprestimo_Enabled) ;
            // TToC with 10 date characters and 5 time characters, using "/" and ":" separators and
            // a space between, fills the 16-character width: 10 + 1 + 5.
            DrawField( "Retirada", edtavDatretirad_Internalname, context.localUtil.TToC( AV17DatRetirad, 10, 5, 0, 3, "/", ":", " "), 16, edtavDatretirad_Enabled) ;
            DrawCombo( "Tipo de empréstimo", cmbavEpttipemprestimo, cmbavEpttipemprestimo_Internalname, StringUtil.RTrim( AV27EptTipEmprestimo)) ;
            DrawCombo( "Tipo de prazo", cmbavEpitipprazo, cmbavEpitipprazo_Internalname, StringUtil.RTrim( AV25EpiTipPrazo)) ;
            DrawField( "Devolução prevista", edtavDatdevprev_Internalname, context.localUtil.TToC( AV15DatDevPrev, 10, 5, 0, 3, "/", ":", " "), 16, edtavDatdevprev_Enabled) ;
            DrawField( "Devolução possível", edtavScrdatdevolucaopossivel_Internalname, context.localUtil.TToC( AV93ScrDatDevolucaoPossivel, 10, 5, 0, 3, "/", ":", " "), 16, edtavScrdatdevolucaopossivel_Enabled) ;
            // The "ZZZZZZ9.99" mask is 10 characters. LTrim drops the leading blanks, so 12.5 is
            // shown as "12.50".
            DrawField( "Multa", edtavValmulta_Internalname, StringUtil.LTrim( context.localUtil.Format( AV72ValMulta, "ZZZZZZ9.99")), 10, edtavValmulta_Enabled) ;
            DrawField( "Atraso", edtavScrdscqtddiasatraso_Internalname, StringUtil.RTrim( AV81ScrDscQtdDiasAtraso), 60, edtavScrdscqtddiasatraso_Enabled) ;
            context.WriteHtmlText( "</table>") ;
            // The label's click posts EESPECIFICACAO.CLICK, the event that opens the specification
            // popup.
            GxWebStd.gx_label_ctrl( context, lblEspecificacao_Internalname, "Especificação", "", "", "", "'"+""+"'"+",false,"+"'"+"EESPECIFICACAO.CLICK."+"'", "", "TextBlock", 5, "", 1, 1, 0, "");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>
      /// Assigned in webExecute on non-ajax calls only. RenderHtmlOpenForm uses it for the master
      /// styles.
      /// </summary>
      private GXMasterPage MasterPageObj ;
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavTidindmodopublicacao ;
      private GXCombobox cmbavEpttipemprestimo ;
      private GXCombobox cmbavEpitipprazo ;
      /// <summary>
      /// Holds 1 for an ajax call and 0 otherwise; it is recomputed by both ExecuteStartEvent and
      /// RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private short GxWebError ;
      private short wbEnd ;
      /// <summary>
      /// Holds 0 until webExecute's first run creates the objects, and 1 afterwards.
      /// </summary>
      private int initialized ;
      private int GXt_int1 ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private int A22DvoNroVolu ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private short A25LocCod ;
      private short A26SteNroSequ ;
      private int A27DvoNroTomb ;
      private short A33DvoCodUnid ;
      private int A5DocNro ;
      private long A61EptNroSequ ;
      private int A63EpiNroTomb ;
      private short AV18DevNroSeq ;
      /// <summary>
      /// The document shown on the form; 0 turns the Especificação click into a no-op.
      /// </summary>
      private int AV21DocNro ;
      private short AV22DoeNroSeq ;
      private short AV23DvoNroTomo ;
      private long AV26EptNroSeq ;
      private int AV49NroTombo ;
      private long AV52QtdAtraso ;
      private short AV53QtdReservasAtivas ;
      private int AV54ScrNroTomboReal ;
      /// <summary>
      /// Passed as the third popup value and drawn as the 3-digit unit.
      /// </summary>
      private short AV63UndCod ;
      private decimal AV71Valdiario ;
      private decimal AV72ValMulta ;
      private short AV73ScrCodUnidadeDepositariaAtual ;
      private short AV77NroCategoriaLeitor ;
      private decimal AV7CaeFatMult ;
      private short AV95CaeCod ;
      private short AV96QtdDiasSuspensao ;
      /// <summary>
      /// Set when WB5F0 first draws, so later calls skip the drawing.
      /// </summary>
      private bool wbLoad ;
      private string divMaintable_Internalname ;
      private string bttButton1_Internalname ;
      private string lblEspecificacao_Internalname ;
      private string lblLista_reservas_Internalname ;
      private string cmbavEpitipprazo_Internalname ;
      private string cmbavEpttipemprestimo_Internalname ;
      private string cmbavTidindmodopublicacao_Internalname ;
      private string edtavCaenom_Internalname ;
      private string edtavCondicao_Internalname ;
      private string edtavDatdevprev_Internalname ;
      private string edtavDatretirad_Internalname ;
      private string edtavDocl1autor_Internalname ;
      private string edtavDocl1titul_Internalname ;
      private string edtavDocnro_Internalname ;
      private string edtavIditem_Internalname ;
      private string edtavLocnom_Internalname ;
      private string edtavNrochamada_Internalname ;
      private string edtavNrotomboeditado_Internalname ;
      private string edtavScrdatdevolucaopossivel_Internalname ;
      private string edtavScrdscleitorcomemprestimo_Internalname ;
      private string edtavScrdscqtddiasatraso_Internalname ;
      private string edtavScrdscsituacaoentrebibliotecas_Internalname ;
      private string edtavScrdthbaixa_Internalname ;
      private string edtavScrindmotivobaixa_Internalname ;
      private string edtavScrnropatrimonio_Internalname ;
      private string edtavScrnrotomboreal_Internalname ;
      private string edtavSituacao_Internalname ;
      private string edtavTiddes_Internalname ;
      private string edtavUndcod_Internalname ;
      private string edtavValmulta_Internalname ;
      private string A1131EpiTipEmpr ;
      private string A1133SteDscSitu ;
      private string A190CaeNom ;
      private string A193LocNom ;
      private string A1TidCod ;
      private string A32DvoNroPatr ;
      private string A34DvoTipSitu ;
      private string A390CaeCampo1L ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string A487DitNroVolu ;
      private string A489DitValExte ;
      private string A500DocDesL1Ti ;
      private string A51TiuCod ;
      private string A52UsbCod ;
      private DateTime A542DvoDatbaix ;
      private string A543DvoDesMoti ;
      private DateTime A579EpiDatDevP ;
      private string A581EpiTipPraz ;
      private DateTime A65EpiDatReti ;
      private string A66EpiIndDevo ;
      private string A888UsbNom ;
      private string A942TidDes ;
      private string A945TidIndModo ;
      private string A956TiuDes ;
      private string A960TiuIndPaga ;
      private string AV100ScrIndMotivoBaixa ;
      private string AV101IndOpcaoEmail ;
      private string AV10CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV11CaeIndPodeReservar ;
      private string AV12CaeNom ;
      private DateTime AV14DatDevEfet ;
      private DateTime AV15DatDevPrev ;
      private DateTime AV16DatNula ;
      private DateTime AV17DatRetirad ;
      private string AV19DocL1Autor ;
      private string AV20DocL1Titul ;
      private string AV25EpiTipPrazo ;
      private string AV27EptTipEmprestimo ;
      private string AV29IdItem ;
      private string AV31IndAcessoPermitido ;
      private string AV33IndContarTodasReservas ;
      private string AV34IndDocExe ;
      private string AV35IndEmpr ;
      private string AV36IndErro ;
      private string AV37IndImprimeNroItem ;
      private string AV38IndImprimePeriodo ;
      /// <summary>
      /// Filled by Start through pgsp185's out parameter and sent as the fourth popup value.
      /// </summary>
      private string AV40IndModeloApresentacao ;
      private string AV43LocNom ;
      private string AV45MsgAtraso ;
      private string AV46MsgErroPermissao ;
      private string AV47NroChamada ;
      /// <summary>
      /// The text typed into the 20-character accession-number edit.
      /// </summary>
      private string AV50NroTomboEditado ;
      private string AV55Situacao ;
      private string AV57TidDes ;
      /// <summary>
      /// Holds one of the combo codes S or N. It is trimmed before it is drawn or sent in the
      /// popup.
      /// </summary>
      private string AV58TidIndModoPublicacao ;
      private string AV61TiuCod ;
      private string AV65UsbNom ;
      private string AV66UsuCod ;
      private string AV67UsuCodCorr ;
      private string AV74ScrTipSituacaoEntreBibliotecas ;
      private string AV75CaeIndZeraRenovacaoNaBiblioteca ;
      private string AV76TiuDesCampo1Livre ;
      private string AV78IndDispensaAutenticacao ;
      private string AV79TemErroNoTombo ;
      private string AV80MsgErroTombo ;
      private string AV81ScrDscQtdDiasAtraso ;
      private string AV82Condicao ;
      private string AV83IndPodeAtualizarLeitorViaWS ;
      private string AV85ScrDscSituacaoEntreBibliotecas ;
      private string AV86ScrDscLeitorComEmprestimo ;
      private string AV87TiuDes ;
      private string AV88CaeIndQuarentena ;
      private string AV89IndDisponivelParaAutocadastro ;
      private string AV8CaeIndArredondar ;
      private DateTime AV93ScrDatDevolucaoPossivel ;
      private string AV94TiuIndPagaMulta ;
      private string AV97MsgSuspensao ;
      private string AV98ScrNroPatrimonio ;
      private DateTime AV99ScrDthBaixa ;
      private string AV9CaeIndDispensaAutenticacao ;
      private GeneXus.Application.msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      /// <summary>
      /// Supplies the title, meta tags, raw header HTML and the colours used for the body style.
      /// </summary>
      private GeneXus.Http.GXWebForm Form ;
      private string FormProcess ;
      /// <summary>
      /// Set from the session cookie just before the closing hidden fields are sent.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private DateTime GXt_dtime2 ;
      private string Gx_msg ;
      private string[] H005F2_A1133SteDscSitu ;
      private short[] H005F2_A16UndCod ;
      private short[] H005F2_A17DoeNroSequ ;
      private string[] H005F2_A190CaeNom ;
      private string[] H005F2_A193LocNom ;
      private string[] H005F2_A1TidCod ;
      private int[] H005F2_A22DvoNroVolu ;
      private short[] H005F2_A23DvoNroTomo ;
      private short[] H005F2_A24CaeCod ;
      private short[] H005F2_A25LocCod ;
      private short[] H005F2_A26SteNroSequ ;
      private int[] H005F2_A27DvoNroTomb ;
      private string[] H005F2_A32DvoNroPatr ;
      private short[] H005F2_A33DvoCodUnid ;
      private string[] H005F2_A34DvoTipSitu ;
      private string[] H005F2_A390CaeCampo1L ;
      private string[] H005F2_A483DitAnoEdic ;
      private string[] H005F2_A485DitNroEdic ;
      private string[] H005F2_A486DitNroTomo ;
      private string[] H005F2_A487DitNroVolu ;
      private string[] H005F2_A489DitValExte ;
      private string[] H005F2_A500DocDesL1Ti ;
      private DateTime[] H005F2_A542DvoDatbaix ;
      private string[] H005F2_A543DvoDesMoti ;
      private int[] H005F2_A5DocNro ;
      private string[] H005F2_A942TidDes ;
      private string[] H005F2_A945TidIndModo ;
      private bool[] H005F2_n1133SteDscSitu ;
      private bool[] H005F2_n26SteNroSequ ;
      private bool[] H005F2_n32DvoNroPatr ;
      private bool[] H005F2_n33DvoCodUnid ;
      private bool[] H005F2_n34DvoTipSitu ;
      private string[] H005F3_A1131EpiTipEmpr ;
      private short[] H005F3_A16UndCod ;
      private short[] H005F3_A17DoeNroSequ ;
      private int[] H005F3_A22DvoNroVolu ;
      private short[] H005F3_A23DvoNroTomo ;
      private string[] H005F3_A51TiuCod ;
      private string[] H005F3_A52UsbCod ;
      private DateTime[] H005F3_A579EpiDatDevP ;
      private string[] H005F3_A581EpiTipPraz ;
      private int[] H005F3_A5DocNro ;
      private long[] H005F3_A61EptNroSequ ;
      private int[] H005F3_A63EpiNroTomb ;
      private DateTime[] H005F3_A65EpiDatReti ;
      private string[] H005F3_A66EpiIndDevo ;
      private string[] H005F3_A888UsbNom ;
      private string[] H005F3_A956TiuDes ;
      private string[] H005F3_A960TiuIndPaga ;
      private bool[] H005F3_n1131EpiTipEmpr ;
      private GeneXus.Application.msglist LclMsgLst ;
      private bool Rfr0gs ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton10_Jsonclick ;
      private string bttButton1_Jsonclick ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Jsonclick ;
      private string bttButton9_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string cmbavEpitipprazo_Jsonclick ;
      private string cmbavEpttipemprestimo_Jsonclick ;
      private string cmbavTidindmodopublicacao_Jsonclick ;
      /// <summary>
      /// Each edtav…_Enabled value is passed to its field's draw call as that field's enabled
      /// state.
      /// </summary>
      private int edtavCaenom_Enabled ;
      private string edtavCaenom_Jsonclick ;
      private int edtavCondicao_Enabled ;
      private string edtavCondicao_Jsonclick ;
      private int edtavDatdevprev_Enabled ;
      private string edtavDatdevprev_Jsonclick ;
      private int edtavDatretirad_Enabled ;
      private string edtavDatretirad_Jsonclick ;
      private int edtavDocl1autor_Enabled ;
      private string edtavDocl1autor_Jsonclick ;
      private int edtavDocl1titul_Enabled ;
      private int edtavDocnro_Enabled ;
      private string edtavDocnro_Jsonclick ;
      private int edtavIditem_Enabled ;
      private string edtavIditem_Jsonclick ;
      private int edtavLocnom_Enabled ;
      private string edtavLocnom_Jsonclick ;
      private int edtavNrochamada_Enabled ;
      private string edtavNrochamada_Jsonclick ;
      private int edtavNrotomboeditado_Enabled ;
      private string edtavNrotomboeditado_Jsonclick ;
      private int edtavScrdatdevolucaopossivel_Enabled ;
      private string edtavScrdatdevolucaopossivel_Jsonclick ;
      private int edtavScrdscleitorcomemprestimo_Enabled ;
      private string edtavScrdscleitorcomemprestimo_Jsonclick ;
      private int edtavScrdscqtddiasatraso_Enabled ;
      private string edtavScrdscqtddiasatraso_Jsonclick ;
      private int edtavScrdscsituacaoentrebibliotecas_Enabled ;
      private string edtavScrdscsituacaoentrebibliotecas_Jsonclick ;
      private int edtavScrdthbaixa_Enabled ;
      private string edtavScrdthbaixa_Jsonclick ;
      private int edtavScrindmotivobaixa_Enabled ;
      private string edtavScrindmotivobaixa_Jsonclick ;
      private int edtavScrnropatrimonio_Enabled ;
      private string edtavScrnropatrimonio_Jsonclick ;
      private int edtavScrnrotomboreal_Enabled ;
      private string edtavScrnrotomboreal_Jsonclick ;
      private int edtavSituacao_Enabled ;
      private string edtavSituacao_Jsonclick ;
      private int edtavTiddes_Enabled ;
      private string edtavTiddes_Jsonclick ;
      private int edtavUndcod_Enabled ;
      private string edtavUndcod_Jsonclick ;
      private int edtavValmulta_Enabled ;
      private string edtavValmulta_Jsonclick ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblEspecificacao_Jsonclick ;
      private string lblLista_reservas_Jsonclick ;
      private int lblLista_reservas_Visible ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock18_Jsonclick ;
      private string lblTextblock19_Jsonclick ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock20_Jsonclick ;
      private string lblTextblock21_Jsonclick ;
      private string lblTextblock22_Jsonclick ;
      private string lblTextblock23_Jsonclick ;
      private string lblTextblock24_Jsonclick ;
      private string lblTextblock25_Jsonclick ;
      private string lblTextblock26_Jsonclick ;
      private string lblTextblock27_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Jsonclick ;
      private bool n1131EpiTipEmpr ;
      private bool n1133SteDscSitu ;
      private bool n26SteNroSequ ;
      private bool n32DvoNroPatr ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private short nDonePA ;
      /// <summary>
      /// A value of 1 makes RenderHtmlOpenForm skip the master page styles.
      /// </summary>
      private short nGXWrapped ;
      private IDataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Passed to SendSecurityToken when the form closes.
      /// </summary>
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private short wbStart ;
   }
}
