/*
 * Runs one web request of the movements listing page, using overrides of GXDataArea as its entry
 * points. webExecute creates the page objects on first run, validates the first parameter, then
 * hands the page to a master page created by name, or answers an AJAX request directly. PA992 runs
 * once per instance to set up the session cookie and key. START992 resets per-request flags,
 * EVT992 turns the posted event name into a handler call, and WE992 refreshes and draws. WB990,
 * SubsflControlProps_1082 and sendrow_1082 share the row counters that name each grid row's
 * controls and that RenderHtmlCloseForm posts back.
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
   /// The members of the listing of movements between libraries (valsarix73) that its pieces call but none
   /// holds: the page's entry (constructors, its combos), the page cycle (PA/START/WS/EVT/WE/RF: the Refresh
   /// event reads the movements of the period, the form is drawn with the grid the Load event fills), the
   /// frame the master page calls, the form (the filters and the grid), the grid's row names and writer, and
   /// the fields every piece uses. Events: REFRESH, ENTER, IMAGEMAP2.CLICK (the printed listing, E12992) and
   /// VGRDIMGCOMPROVANTE.CLICK (a movement's receipt, E16992).
   /// </summary>
   public partial class valsarix73 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main request: it gets its own context, loads the data stores,
      /// takes "Default" from it and marks itself as main.
      /// </summary>
      public valsarix73( )
      {
         context = new GxContext( );
         // The stores are loaded into this context before the next line looks up "Default" in it.
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo", true);
      }

      /// <summary>
      /// Embedded use: it reuses the caller's context and skips LoadDataStores, so it relies on
      /// that context already holding the "Default" store. IsMain is false here.
      /// </summary>
      public valsarix73( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Clears isStatic and then runs the whole request cycle through webExecute.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two filter combos and the grid's movement combo, which the form code draws.
      /// webExecute calls this only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavScrtipmovimento = new GXCombobox();
         cmbavScrtipclassificacao = new GXCombobox();
         cmbavGrdtipmovimento = new GXCombobox();
      }

      /// <summary>
      /// The first parameter is read only while nGotPars is 0. The raw value is kept in
      /// gxfirstwebparm_bkp before decryption. A failed IsValidAjaxCall sets GxWebError to 1, which
      /// later stops START992, EVT992, the HTML content and the AJAX response.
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
         }
      }

      /// <summary>
      /// The master page path runs only outside AJAX call mode, and cleanup runs in both modes.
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
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only an AJAX request with no error gets output re-enabled here. It receives either
            // the JSON response built during the request or, if a redirect is pending, headers,
            // the redirect and the queued commands instead of the JSON.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// PA992 always runs, and START992 only for a non-AJAX call with no error. The return value
      /// is 1 in AJAX call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA992( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START992( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// nDonePA makes this run once per instance. When the GX_SESSION_ID cookie is missing or
      /// blank, a new one is set holding the encryption key encrypted with the server key. Either
      /// way GXKey is then taken by decrypting the cookie with the server key.
      /// </summary>
      protected void PA992( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", ((DateTime)(DateTime.MinValue)), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            init_web_controls( ) ;
            // The operator filter gets the first focus.
            GX_FocusControl = edtavScrcodoperador_Internalname;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the draw markers, redirect location, user-return and handled flags and wbErr before
      /// STRUP990, so each request starts with a form that can be drawn again. The meta description
      /// is added only for non-SPA requests.
      /// </summary>
      protected void START992( )
      {
         // Needed because WB990 returns at once while wbLoad is true and sets it to true at its
         // end. The form is drawn at most once between two START992 calls.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Listagem dos movimentos entre bibliotecas", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP990( ) ;
      }

      /// <summary>
      /// START992 runs first so that the handler reached through EVT992 sees the flags cleared for
      /// this request.
      /// </summary>
      protected void WS992( )
      {
         START992( ) ;
         EVT992( ) ;
      }

      /// <summary>
      /// Events are read only from a POST with no pending redirect, no user return, no error flag
      /// and no GxWebError. Any other request returns without touching the event fields.
      /// </summary>
      protected void EVT992( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 || context.WillRedirect( ) || ( context.nUserReturn == 1 ) || wbErr || ( GxWebError != 0 ) )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // The name must have at least 3 characters, start with "E" and end with ".", as
         // "EREFRESH." from the search button does. Anything else is ignored.
         if ( ( StringUtil.Len( sEvt) < 3 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 1), "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvtType = "E";
         // Strips the leading E and the trailing dot: "EREFRESH." has 9 characters, so 7 are taken
         // from position 2, giving "REFRESH".
         sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-2);
         // Set before dispatch, so the event counts as handled even when the name matches none of
         // the branches below.
         context.wbHandled = 1;
         dynload_actions( ) ;
         if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
         {
            E11992 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            Rfr0gs = false;
            GXEnter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "IMAGEMAP2.CLICK") == 0 )
         {
            E12992 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "VGRDIMGCOMPROVANTE.CLICK") == 0 )
         {
            /* The row's operator, units and sequence come with the event. */
            AV40GrdCodOperador = cgiGet( "vGRDCODOPERADOR_"+EvtRowId);
            // The field names carry the row suffix from EvtRowId, the same suffix
            // SubsflControlProps_1082 gave the row. For row 0003 this reads
            // vGRDCODORIGEMUNIDADEDEPOSITARIA_0003. CToN parses with "," and "." as separators,
            // and the cast from decimal drops any fraction and throws OverflowException outside
            // the short range.
            AV41GrdCodOrigemUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( "vGRDCODORIGEMUNIDADEDEPOSITARIA_"+EvtRowId), ",", "."));
            AV39GrdCodDestinoUnidadeDepositaria = (short)(context.localUtil.CToN( cgiGet( "vGRDCODDESTINOUNIDADEDEPOSITARIA_"+EvtRowId), ",", "."));
            AV19GrdNroSequencia = (int)(context.localUtil.CToN( cgiGet( "vGRDNROSEQUENCIA_"+EvtRowId), ",", "."));
            // The four fields just read are the ones sendrow_1082 writes the row from, so E16992
            // sees the clicked row's operator, units and sequence.
            E16992 ();
         }
      }

      /// <summary>
      /// Nothing is drawn while a redirect is pending. Rfr0gs is set before the refresh, and the
      /// form is closed here only when nGXWrapped is 1, the case in which RenderHtmlOpenForm skips
      /// the master styles.
      /// </summary>
      protected void WE992( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) && ( nGXWrapped == 1 ) )
            {
               RenderHtmlCloseForm( ) ;
            }
         }
      }

      public void Refresh( )
      {
         RF992( ) ;
      }

      /// <summary>The Refresh event (the movements of the period, sorted), then the form with the grid the Load event fills.</summary>
      protected void RF992( )
      {
         // Clearing first keeps a second refresh within one request from adding its rows after
         // those of the first.
         Grid1Container.ClearRows();
         wbStart = 108;
         E11992 ();
         // If E11992 set a redirect or a user return, the form is not drawn.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB990( ) ;
         }
      }

      protected void dynload_actions( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// The form posts back to GetSelfLink. Its three hidden fields carry the event name, grid and
      /// row that EVT992 reads with cgiGet, and the master styles are written only when nGXWrapped
      /// is not 1.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter matches HasEnterEvent returning true, and EVT992 routes "ENTER" to
         // GXEnter.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" action=\""+GetSelfLink( )+"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the grid's state inside the form so it is posted with it: the rows sent, the first
      /// record on the page, the end flag and the rows per page. GXKey is read again from the
      /// cookie before the key, token, commands and state are written.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // NToC formats with no group separator and LTrim drops the padding, so 12 rows sent are
         // posted as "12".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_108", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_108), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      public override void RenderHtmlContent( )
      {
         // Only a non-AJAX call with no error gets the body: WE992's output wrapped in the content
         // div.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE992( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT992( ) ;
      }

      /// <summary>
      /// True, so the form is rendered with data-HasEnter and the ENTER event reaches GXEnter
      /// through EVT992.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "ValsaRix73" ;
      }

      public override String GetPgmdesc( )
      {
         return "Listagem dos movimentos entre bibliotecas" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// RenderHtmlOpenForm uses this as the form's action, so every post returns to this page.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("valsarix73.aspx") ;
      }

      /// <summary>The form: the filters of the listing, then the grid with one row for each movement the Load sends.</summary>
      protected void WB990( )
      {
         // For AJAX requests the markup below is written with output disabled, so it is not part
         // of that response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Guard set at the end of this method and cleared by START992, so the form and rows are
         // not written twice.
         if ( wbLoad )
         {
            return;
         }
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table><tbody>") ;
         // Each filter is one caption and edit row. Numbers are written without padding, e.g. unit
         // 7 through LTrimStr with width 3 gives "7", and the accession number allows up to 9
         // digits.
         Filter( "Operador", edtavScrcodoperador_Internalname, AV23ScrCodOperador);
         Filter( "Período de", edtavScrdthperiodoinicial_Internalname, context.localUtil.TToC( AV27ScrDthPeriodoInicial, 10, 5, 0, 3, "/", ":", " "));
         Filter( "até", edtavScrdthperiodofinal_Internalname, context.localUtil.TToC( AV26ScrDthPeriodoFinal, 10, 5, 0, 3, "/", ":", " "));
         Filter( "Da biblioteca", edtavScrcodunidadedepositariade_Internalname, StringUtil.LTrimStr( (decimal)(AV24ScrCodUnidadeDepositariaDe), 3, 0));
         Filter( "Para a biblioteca", edtavScrcodunidadedepositariapara_Internalname, StringUtil.LTrimStr( (decimal)(AV25ScrCodUnidadeDepositariaPara), 3, 0));
         Filter( "Tombo", edtavScrnrotombo_Internalname, StringUtil.LTrimStr( (decimal)(AV32ScrNroTombo), 9, 0));
         Filter( "Linhas", edtavScrqtdlinhas_Internalname, StringUtil.LTrimStr( (decimal)(AV35ScrQtdLinhas), 4, 0));
         context.WriteHtmlText( "<tr><td>Movimento</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipmovimento, cmbavScrtipmovimento_Internalname, StringUtil.RTrim( AV28ScrTipMovimento), "", "char", 1, 1, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, cmbavScrtipmovimento_Jsonclick, "", "", true, "HLP_ValsaRix73.htm");
         context.WriteHtmlText( "</td></tr><tr><td>Classificação</td><td>") ;
         GxWebStd.gx_combobox_ctrl1( context, cmbavScrtipclassificacao, cmbavScrtipclassificacao_Internalname, StringUtil.RTrim( AV34ScrTipClassificacao), "", "char", 1, 1, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, cmbavScrtipclassificacao_Jsonclick, "", "", true, "HLP_ValsaRix73.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // The button posts "EREFRESH.", which EVT992 strips to REFRESH and routes to E11992.
         GxWebStd.gx_button_ctrl( context, 1, bttButton5_Internalname, "Pesquisar", "Pesquisar", "", "", "BtnEnter", 1, 1, "", 5, bttButton5_Jsonclick, "EREFRESH.", "", "", "", "HLP_ValsaRix73.htm");
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><tr>") ;
         // The empty first title heads the receipt image column. The 15 headers match the image
         // cell and the 14 Cell calls of sendrow_1082, in the same order.
         foreach ( string title in new string[] {"", "Data e hora", "Sequência", "Movimento", "Operador", "Origem", "Destino", "Unidade", "Tombo", "Título", "Autor", "Chamada", "Edição", "Ano", "Documento"} )
         {
            context.WriteHtmlText( "<th>"+GxWebStd.Html( title)+"</th>") ;
         }
         context.WriteHtmlText( "</tr>") ;
         // Row numbering restarts at 1 / "0001" with no rows sent on each draw, so the control
         // names of the first row end in _0001.
         nGXsfl_108_idx = 1;
         sGXsfl_108_idx = "0001";
         SubsflControlProps_1082( ) ;
         GRID1_nCurrentRecord = 0;
         nGXsfl_108_sent = 0;
         E14992 ();
         // nRC_GXsfl_108 takes the number of rows sent while E14992 ran, since nGXsfl_108_sent was
         // reset to 0 just before it. RenderHtmlCloseForm posts this value.
         nRC_GXsfl_108 = nGXsfl_108_sent;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         wbLoad = true;
      }

      /// <summary>
      /// Writes one filter row: the caption is HTML-encoded through GxWebStd.Html, and the value is
      /// right-trimmed before it goes into a single-line edit.
      /// </summary>
      void Filter( string caption ,
                   string ctrl ,
                   string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, StringUtil.RTrim( value), "", 20, "char", 1, "", 20, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( value), "", 0, "", "", 0, 0, 0, true, "left", "HLP_ValsaRix73.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>Names the controls of row sGXsfl_108_idx of grid 108, e.g. row 0003 gives vGRDNROTOMBO_0003.</summary>
      protected void SubsflControlProps_1082( )
      {
         edtavGrdimgcomprovante_Internalname = "vGRDIMGCOMPROVANTE_"+sGXsfl_108_idx;
         edtavGrddthmovimento_Internalname = "vGRDDTHMOVIMENTO_"+sGXsfl_108_idx;
         edtavGrdnrosequencia_Internalname = "vGRDNROSEQUENCIA_"+sGXsfl_108_idx;
         cmbavGrdtipmovimento_Internalname = "vGRDTIPMOVIMENTO_"+sGXsfl_108_idx;
         edtavGrdcodoperador_Internalname = "vGRDCODOPERADOR_"+sGXsfl_108_idx;
         edtavGrdcodorigemunidadedepositaria_Internalname = "vGRDCODORIGEMUNIDADEDEPOSITARIA_"+sGXsfl_108_idx;
         edtavGrdcoddestinounidadedepositaria_Internalname = "vGRDCODDESTINOUNIDADEDEPOSITARIA_"+sGXsfl_108_idx;
         edtavGrdcodunidade_Internalname = "vGRDCODUNIDADE_"+sGXsfl_108_idx;
         edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+sGXsfl_108_idx;
         edtavGrddsctitulo_Internalname = "vGRDDSCTITULO_"+sGXsfl_108_idx;
         edtavGrdnomautor_Internalname = "vGRDNOMAUTOR_"+sGXsfl_108_idx;
         edtavGrddscchamada_Internalname = "vGRDDSCCHAMADA_"+sGXsfl_108_idx;
         edtavGrdnroedicao_Internalname = "vGRDNROEDICAO_"+sGXsfl_108_idx;
         edtavGrdanoedicao_Internalname = "vGRDANOEDICAO_"+sGXsfl_108_idx;
         edtavGrdnrodocumento_Internalname = "vGRDNRODOCUMENTO_"+sGXsfl_108_idx;
      }

      /// <summary>A row of the grid: the movement the Load event has just read, under the index after the last row sent.</summary>
      protected void sendrow_1082( )
      {
         // When the current index has already been sent, the row moves to sent+1 and its controls
         // are renamed. For example, the first call keeps index 1 and sets sent to 1; the second
         // finds 1 <= 1, moves to 2 and names the controls with suffix "0002", padded to 4 digits
         // with zeros.
         if ( nGXsfl_108_idx <= nGXsfl_108_sent )
         {
            nGXsfl_108_idx = (int)(nGXsfl_108_sent+1);
            sGXsfl_108_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_108_idx), 4, 0), 4, "0");
            SubsflControlProps_1082( ) ;
         }
         nGXsfl_108_sent = nGXsfl_108_idx;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Alternates the row class by index, e.g. row 3 gets subGrid1_Class followed by "Odd".
         subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_108_idx % 2 ) == 0 ) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\"><td>") ;
         // The first cell, opened by the row's <td>, is the receipt image, taken from
         // AV52Grdimgcomprovante_GXI.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavGrdimgcomprovante_Internalname, AV52Grdimgcomprovante_GXI});
         Cell( edtavGrddthmovimento_Internalname, context.localUtil.TToC( AV42GrdDthMovimento, 10, 5, 0, 3, "/", ":", " "));
         Cell( edtavGrdnrosequencia_Internalname, StringUtil.LTrimStr( (decimal)(AV19GrdNroSequencia), 8, 0));
         Cell( cmbavGrdtipmovimento_Internalname, StringUtil.RTrim( AV43GrdTipMovimento));
         Cell( edtavGrdcodoperador_Internalname, StringUtil.RTrim( AV40GrdCodOperador));
         Cell( edtavGrdcodorigemunidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV41GrdCodOrigemUnidadeDepositaria), 3, 0));
         Cell( edtavGrdcoddestinounidadedepositaria_Internalname, StringUtil.LTrimStr( (decimal)(AV39GrdCodDestinoUnidadeDepositaria), 3, 0));
         Cell( edtavGrdcodunidade_Internalname, StringUtil.LTrimStr( (decimal)(AV10GrdCodUnidade), 3, 0));
         Cell( edtavGrdnrotombo_Internalname, StringUtil.LTrimStr( (decimal)(AV20GrdNroTombo), 9, 0));
         Cell( edtavGrddsctitulo_Internalname, StringUtil.RTrim( AV14GrdDscTitulo));
         Cell( edtavGrdnomautor_Internalname, StringUtil.RTrim( AV16GrdNomAutor));
         Cell( edtavGrddscchamada_Internalname, StringUtil.RTrim( AV13GrdDscChamada));
         Cell( edtavGrdnroedicao_Internalname, StringUtil.RTrim( AV18GrdNroEdicao));
         Cell( edtavGrdanoedicao_Internalname, StringUtil.LTrimStr( (decimal)(AV8GrdAnoEdicao), 4, 0));
         Cell( edtavGrdnrodocumento_Internalname, StringUtil.LTrimStr( (decimal)(AV17GrdNroDocumento), 6, 0));
         context.WriteHtmlText( "</td></tr>") ;
         // The row goes into Grid1Container, which RF992 clears before each refresh.
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Closes the previous cell and opens the next one before adding the edit's properties to
      /// Grid1Row. The first call therefore closes the image cell, and sendrow_1082's final
      /// "&lt;/td&gt;&lt;/tr&gt;" closes the last cell.
      /// </summary>
      void Cell( string ctrl ,
                 string value )
      {
         context.WriteHtmlText( "</td><td>") ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      /// <summary>The index of the last grid row sent in this request.</summary>
      private int nGXsfl_108_sent ;
      /// <summary>
      /// Index of the row being written, kept in step with sGXsfl_108_idx, its zero-padded text.
      /// </summary>
      private int nGXsfl_108_idx = 1 ;
      private short wbEnd ;
      private short wbStart ;
      /// <summary>
      /// When 1, WE992 writes the closing form and RenderHtmlOpenForm skips the master styles.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// True once WB990 has drawn the form in this request. START992 clears it.
      /// </summary>
      private bool wbLoad ;
      private short nGotPars ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set by PA992 so that its cookie and key setup runs once per instance.
      /// </summary>
      private short nDonePA ;
      private short gxcookieaux ;
      /// <summary>
      /// WE992 sets it before Refresh, and EVT992 clears it before GXEnter.
      /// </summary>
      private bool Rfr0gs ;
      private bool gx_refresh_fired ;
      private IGxDataStore dsDefault ;
      private GXMasterPage MasterPageObj ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private int A303MbiNroTomb ;
      private string A1147MbiTipMovi ;
      private short A1146MbiCodDest ;
      private short A1145MbiCodOrig ;
      private int A302MbiNroSequ ;
      private short A16UndCod ;
      private int A27DvoNroTomb ;
      private int A5DocNro ;
      private short A493DocAnoEdic ;
      /// <summary>
      /// Grid row values: each is set before sendrow_1082 writes the row from it, and EVT992 loads
      /// four of them from the posted row before E16992.
      /// </summary>
      private short AV10GrdCodUnidade ;
      private int AV17GrdNroDocumento ;
      private int AV20GrdNroTombo ;
      private int AV37NroDocumento ;
      private short AV39GrdCodDestinoUnidadeDepositaria ;
      private short AV41GrdCodOrigemUnidadeDepositaria ;
      private short AV8GrdAnoEdicao ;
      private int[] H00992_A303MbiNroTomb ;
      private bool[] H00992_n303MbiNroTomb ;
      private string[] H00992_A1147MbiTipMovi ;
      private bool[] H00992_n1147MbiTipMovi ;
      private short[] H00992_A1146MbiCodDest ;
      private bool[] H00992_n1146MbiCodDest ;
      private short[] H00992_A1145MbiCodOrig ;
      private bool[] H00992_n1145MbiCodOrig ;
      private bool[] H00992_n305MbiDthMovi ;
      private bool[] H00992_n304MbiCodOper ;
      private int[] H00992_A302MbiNroSequ ;
      private short[] H00993_A16UndCod ;
      private short[] H00993_A17DoeNroSequ ;
      private int[] H00993_A22DvoNroVolu ;
      private short[] H00993_A23DvoNroTomo ;
      private int[] H00993_A27DvoNroTomb ;
      private int[] H00993_A5DocNro ;
      private int[] H00994_A303MbiNroTomb ;
      private bool[] H00994_n303MbiNroTomb ;
      private int[] H00994_A302MbiNroSequ ;
      private short[] H00994_A1146MbiCodDest ;
      private bool[] H00994_n1146MbiCodDest ;
      private bool[] H00994_n304MbiCodOper ;
      private short[] H00994_A1145MbiCodOrig ;
      private bool[] H00994_n1145MbiCodOrig ;
      private bool[] H00994_n305MbiDthMovi ;
      private string[] H00994_A1147MbiTipMovi ;
      private bool[] H00994_n1147MbiTipMovi ;
      private short[] H00995_A17DoeNroSequ ;
      private int[] H00995_A22DvoNroVolu ;
      private short[] H00995_A23DvoNroTomo ;
      private int[] H00995_A27DvoNroTomb ;
      private int[] H00995_A5DocNro ;
      private short[] H00995_A493DocAnoEdic ;
      private short[] H00995_A16UndCod ;
      private DateTime A305MbiDthMovi ;
      private DateTime AV26ScrDthPeriodoFinal ;
      private DateTime AV27ScrDthPeriodoInicial ;
      private DateTime AV42GrdDthMovimento ;
      private DateTime Gx_date ;
      private DateTime[] H00992_A305MbiDthMovi ;
      private DateTime[] H00994_A305MbiDthMovi ;
      private GXBaseCollection<SdtSdtTrabalhoComEntidadesContendo3Chaves> AV36SdtRolMovimentos ;
      private GXCombobox cmbavGrdtipmovimento ;
      private GXCombobox cmbavScrtipclassificacao ;
      private GXCombobox cmbavScrtipmovimento ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private IDataStoreProvider pr_default ;
      private SdtSdtTrabalhoComEntidadesContendo3Chaves AV33SdtItemMovimentos ;
      private bool n1145MbiCodOrig ;
      private bool n1146MbiCodDest ;
      private bool n1147MbiTipMovi ;
      private bool n303MbiNroTomb ;
      private bool n304MbiCodOper ;
      private bool n305MbiDthMovi ;
      private bool returnInSub ;
      private bool wbErr ;
      private int AV19GrdNroSequencia ;
      private int AV32ScrNroTombo ;
      private int AV50GXV1 ;
      private int edtavGrdanoedicao_Enabled ;
      private int edtavGrdanoedicao_Visible ;
      private int edtavGrdcoddestinounidadedepositaria_Enabled ;
      private int edtavGrdcoddestinounidadedepositaria_Visible ;
      private int edtavGrdcodoperador_Enabled ;
      private int edtavGrdcodoperador_Visible ;
      private int edtavGrdcodorigemunidadedepositaria_Enabled ;
      private int edtavGrdcodorigemunidadedepositaria_Visible ;
      private int edtavGrdcodunidade_Enabled ;
      private int edtavGrdcodunidade_Visible ;
      private int edtavGrddscchamada_Enabled ;
      private int edtavGrddscchamada_Visible ;
      private int edtavGrddsctitulo_Enabled ;
      private int edtavGrddsctitulo_Visible ;
      private int edtavGrddthmovimento_Enabled ;
      private int edtavGrddthmovimento_Visible ;
      private int edtavGrdimgcomprovante_Enabled ;
      private int edtavGrdimgcomprovante_Visible ;
      private int edtavGrdnomautor_Enabled ;
      private int edtavGrdnomautor_Visible ;
      private int edtavGrdnrodocumento_Enabled ;
      private int edtavGrdnrodocumento_Visible ;
      private int edtavGrdnroedicao_Enabled ;
      private int edtavGrdnroedicao_Visible ;
      private int edtavGrdnrosequencia_Enabled ;
      private int edtavGrdnrosequencia_Visible ;
      private int edtavGrdnrotombo_Enabled ;
      private int edtavGrdnrotombo_Visible ;
      private int edtavScrcodoperador_Enabled ;
      private int edtavScrcodunidadedepositariade_Enabled ;
      private int edtavScrcodunidadedepositariapara_Enabled ;
      private int edtavScrdthperiodofinal_Enabled ;
      private int edtavScrdthperiodoinicial_Enabled ;
      private int edtavScrnrotombo_Enabled ;
      private int edtavScrqtdlinhas_Enabled ;
      /// <summary>
      /// Number of grid rows sent during the last draw, posted as nRC_GXsfl_108.
      /// </summary>
      private int nRC_GXsfl_108 ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowselection ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Recordcount ;
      /// <summary>
      /// Rows per page, posted as GRID1_Rows.
      /// </summary>
      private int subGrid1_Rows ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nFirstRecordOnPage ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short AV24ScrCodUnidadeDepositariaDe ;
      private short AV25ScrCodUnidadeDepositariaPara ;
      private short AV35ScrQtdLinhas ;
      private short GRID1_nEOF ;
      /// <summary>
      /// Nonzero after a failed AJAX validation in INITWEB. It blocks START992, event dispatch,
      /// content rendering and the AJAX response.
      /// </summary>
      private short GxWebError ;
      private string A304MbiCodOper ;
      private string AV13GrdDscChamada ;
      private string AV14GrdDscTitulo ;
      private string AV16GrdNomAutor ;
      private string AV18GrdNroEdicao ;
      private string AV22ScdCodEntidade ;
      private string AV23ScrCodOperador ;
      private string AV28ScrTipMovimento ;
      private string AV31UsuCodCorr ;
      private string AV34ScrTipClassificacao ;
      private string AV40GrdCodOperador ;
      private string AV43GrdTipMovimento ;
      private string AV44GrdImgComprovante ;
      private string AV52Grdimgcomprovante_GXI ;
      private string AV5CvdValConteudo ;
      private string AV6DisTipEntidadeExterna ;
      private string ClassString ;
      private string EvtGridId ;
      /// <summary>
      /// Row suffix such as "0003", posted with an event and used to read that row's fields in
      /// EVT992.
      /// </summary>
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// The session key decrypted from the GX_SESSION_ID cookie, refreshed in PA992 and again
      /// before the form is closed.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string cmbavGrdtipmovimento_Internalname ;
      private string cmbavGrdtipmovimento_Jsonclick ;
      private string cmbavScrtipclassificacao_Internalname ;
      private string cmbavScrtipclassificacao_Jsonclick ;
      private string cmbavScrtipmovimento_Internalname ;
      private string cmbavScrtipmovimento_Jsonclick ;
      private string divMaintable_Internalname ;
      private string edtavGrdanoedicao_Internalname ;
      private string edtavGrdanoedicao_Jsonclick ;
      private string edtavGrdcoddestinounidadedepositaria_Internalname ;
      private string edtavGrdcoddestinounidadedepositaria_Jsonclick ;
      private string edtavGrdcodoperador_Internalname ;
      private string edtavGrdcodoperador_Jsonclick ;
      private string edtavGrdcodorigemunidadedepositaria_Internalname ;
      private string edtavGrdcodorigemunidadedepositaria_Jsonclick ;
      private string edtavGrdcodunidade_Internalname ;
      private string edtavGrdcodunidade_Jsonclick ;
      private string edtavGrddscchamada_Internalname ;
      private string edtavGrddscchamada_Jsonclick ;
      private string edtavGrddsctitulo_Internalname ;
      private string edtavGrddsctitulo_Jsonclick ;
      private string edtavGrddthmovimento_Internalname ;
      private string edtavGrddthmovimento_Jsonclick ;
      private string edtavGrdimgcomprovante_Internalname ;
      private string edtavGrdimgcomprovante_Jsonclick ;
      private string edtavGrdnomautor_Internalname ;
      private string edtavGrdnomautor_Jsonclick ;
      private string edtavGrdnrodocumento_Internalname ;
      private string edtavGrdnrodocumento_Jsonclick ;
      private string edtavGrdnroedicao_Internalname ;
      private string edtavGrdnroedicao_Jsonclick ;
      private string edtavGrdnrosequencia_Internalname ;
      private string edtavGrdnrosequencia_Jsonclick ;
      private string edtavGrdnrotombo_Internalname ;
      private string edtavGrdnrotombo_Jsonclick ;
      private string edtavScrcodoperador_Internalname ;
      private string edtavScrcodoperador_Jsonclick ;
      private string edtavScrcodunidadedepositariade_Internalname ;
      private string edtavScrcodunidadedepositariade_Jsonclick ;
      private string edtavScrcodunidadedepositariapara_Internalname ;
      private string edtavScrcodunidadedepositariapara_Jsonclick ;
      private string edtavScrdthperiodofinal_Internalname ;
      private string edtavScrdthperiodofinal_Jsonclick ;
      private string edtavScrdthperiodoinicial_Internalname ;
      private string edtavScrdthperiodoinicial_Jsonclick ;
      private string edtavScrnrotombo_Internalname ;
      private string edtavScrnrotombo_Jsonclick ;
      private string edtavScrqtdlinhas_Internalname ;
      private string edtavScrqtdlinhas_Jsonclick ;
      private string hsh ;
      private string imgprompt_Scrcodoperador_Internalname ;
      private string imgprompt_Scrcodoperador_Link ;
      private string imgprompt_Scrcodunidadedepositariade_Internalname ;
      private string imgprompt_Scrcodunidadedepositariade_Link ;
      private string imgprompt_Scrcodunidadedepositariapara_Internalname ;
      private string imgprompt_Scrcodunidadedepositariapara_Link ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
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
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_108_fel_idx ;
      /// <summary>
      /// Four-digit, zero-padded text of nGXsfl_108_idx that SubsflControlProps_1082 appends to
      /// each row control name.
      /// </summary>
      private string sGXsfl_108_idx = "0001" ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string tblTable10_Internalname ;
      private string tblTable11_Internalname ;
      private string tblTable12_Internalname ;
      private string tblTable1_Internalname ;
      private string tblTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string tblTable5_Internalname ;
      private string tblTable6_Internalname ;
      private string tblTable7_Internalname ;
      private string tblTable8_Internalname ;
      private string tblTable9_Internalname ;
      private string[] H00992_A304MbiCodOper ;
      private string[] H00994_A304MbiCodOper ;
   }
}
