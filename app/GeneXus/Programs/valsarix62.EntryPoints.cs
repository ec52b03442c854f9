/*
 * Serves the batch return web page and lays out its form. webExecute creates objects once, reads
 * and decrypts the first request parameter, then hands rendering to the zenretia003 master page.
 * That master page calls back the header, form and content writers here, and DispatchEvents.
 * E167X2 rebuilds the returns collection from the JSON text in AV66ScrValSdtJSON, and WB7X0 walks
 * that collection, calling sendrow_422 once per item to write numbered grid rows. The row count
 * WB7X0 stores in nRC_GXsfl_42 is only correct in RenderHtmlCloseForm if the content was written
 * before the form is closed.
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
   /// The members of the batch return screen (valsarix62) that its pieces call but none holds: the page's
   /// entry (constructors, the loan type combo), the frame the master page calls (headers, form open/close
   /// with the grid's row count, content, events), the Load event (the returns list kept as JSON in
   /// vSCRVALSDTJSON), the form (the application header, the accession number to add, the buttons, the grid of
   /// returns and the table of kept values), the grid's row names and writer, and the fields every piece uses.
   /// </summary>
   public partial class valsarix62 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds a main-page instance with its own context. It loads the data stores, takes the
      /// Default store and sets the MultiAcervo theme.
      /// </summary>
      public valsarix62( )
      {
         context = new GxContext( );
         // The data stores are loaded into the new context before the Default store is fetched
         // from it.
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo", true);
      }

      /// <summary>
      /// Builds an instance that runs inside a caller's context, with IsMain false. It loads no
      /// data stores and sets no theme, and takes the Default store from the context it is given.
      /// </summary>
      public valsarix62( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole request cycle through webExecute, with isStatic cleared first.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the loan type combo. webExecute calls this only while initialized is 0, and before
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavGrdtipemprestimo = new GXCombobox();
      }

      /// <summary>
      /// Runs at the start of every request: it resets properties and, on the first pass only
      /// (nGotPars 0), reads the first parameter.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // Keeps the parameter as it arrived, before DecryptAjaxCall replaces gxfirstwebparm
            // with its decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A failed check sets GxWebError to 1. ExecuteStartEvent and RenderHtmlContent then
            // skip their work, and webExecute writes no JSON response.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Drives a request. It initializes once, runs INITWEB, lets the master page render unless
      /// this is an ajax call, and always ends in cleanup.
      /// </summary>
      public override void webExecute( )
      {
         // Object creation and initialization run only while initialized is 0, so later requests
         // on the same instance reuse the combo.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In ajax call mode the master page is skipped entirely and control goes straight to
         // cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name with this page's context. setDataArea(this,false)
            // makes the master page call back the overrides below.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an ajax request with no error, output is turned back on. The JSON response is
            // written, or, when a redirect is pending, headers are sent, the redirect to wjLoc is
            // issued and queued ajax commands are dispatched.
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
         // Reached on every path, including after an invalid ajax call.
         cleanup();
      }

      /// <summary>
      /// Always runs PA7X2 and runs START7X2 only outside ajax mode with GxWebError at 0. It
      /// returns 1 in ajax mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA7X2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START7X2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the standard HTML headers with the form's meta and meta-equiv values.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the page title and styles, closes the head and opens the body and MAINFORM.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // Master styles are left out when nGXWrapped is 1.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter="true" agrees with HasEnterEvent returning true and with the Confirmar
         // button sending EENTER.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         // Both form colours pass through BuildHTMLColor and end up as
         // "background-color:<back>;color:<text>;" in the body's style attribute.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         // The form posts back to GetSelfLink, so every button and grid event returns to
         // valsarix62.aspx.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" action=\""+GetSelfLink( )+"\">") ;
         // The three event fields start empty. The remove image in each grid row fills _EventName
         // before the form is posted.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden state the next post-back needs, then closes MAINFORM.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // Sends the grid row count as plain digits. For example, three rows written by WB7X0 give
         // nRC_GXsfl_42 the value "3", and an empty list gives "0".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_42", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_42), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, security token, component objects, server commands and state are
         // sent in this order, all before the closing form tag.
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Uses the same ajax and error guard as ExecuteStartEvent. Only a normal, error-free request
      /// writes WE7X2's output inside the body div.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE7X2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// All posted events are routed through EVT7X2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT7X2( ) ;
      }

      /// <summary>
      /// Tells the framework that the page has an Enter event, which the Confirmar button triggers.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "ValsaRix62" ;
      }

      public override String GetPgmdesc( )
      {
         return "Devolução em lote" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Used as the form's action, so post-backs return to this same page.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("valsarix62.aspx") ;
      }

      protected void send_integrity_footer_hashes( )
      {
      }

      /// <summary>Load event: the returns list is the one kept as JSON in vSCRVALSDTJSON; the form writes a grid row for each item.</summary>
      protected void E167X2( )
      {
         /* Load Routine */
         ((System.Collections.Generic.List<SdtSdtExemplaresDevolucao>)(AV68SdtRolTombos)).Clear();
         // Clear runs first so items from an earlier load never survive. Blank or whitespace-only
         // text, such as "   ", leaves the list empty and WB7X0 writes no rows.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV66ScrValSdtJSON))) )
         {
            // The trimmed JSON text fills the cleared collection. Each item later becomes one grid
            // row.
            AV68SdtRolTombos.FromJSonString(StringUtil.Trim( AV66ScrValSdtJSON), null);
         }
      }

      /// <summary>The form: the application header, the accession number to add with the buttons, the grid with a row for each item of the returns list and the table of kept values.</summary>
      protected void WB7X0( )
      {
         // In an ajax request the form's HTML is not sent.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the form be written at most once. It is set true at the end, so any later
         // call returns at once.
         if ( wbLoad )
         {
            return;
         }
         GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         // The application header table is written first, with generation switched on.
         wb_table1_6_7X2( true) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table><tbody><tr><td>Tombo</td><td>") ;
         // The accession number edit holds AV65ScrNroTombo, right-trimmed, in a 20-character
         // field. edtavScrnrotombo_Enabled controls whether it can be edited.
         GxWebStd.gx_single_line_edit( context, edtavScrnrotombo_Internalname, StringUtil.RTrim( AV65ScrNroTombo), "", 20, "char", 1, "", 20, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( AV65ScrNroTombo), "", edtavScrnrotombo_Enabled, "", "", 0, 0, 0, true, "left", "HLP_ValsaRix62.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
         // Each button posts back the event name given here: EENTER., E'EFETUAR DEVOLUçãO'.,
         // E'IMPRIME COMPROVANTES'. and EREFRESH. These strings are exactly what the page
         // receives, including their mixed case.
         GxWebStd.gx_button_ctrl( context, 1, bttButton7_Internalname, "Confirmar", "Confirmar", "", "", "BtnEnter", 1, 1, "", 5, bttButton7_Jsonclick, "EENTER.", "", "", "", "HLP_ValsaRix62.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton8_Internalname, "Efetuar devolução", "Efetuar devolução", "", "", "BtnEnter", 1, 1, "", 5, bttButton8_Jsonclick, "E'EFETUAR DEVOLUçãO'.", "", "", "", "HLP_ValsaRix62.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton9_Internalname, "Imprime comprovantes", "Imprime comprovantes", "", "", "BtnEnter", 1, 1, "", 5, bttButton9_Jsonclick, "E'IMPRIME COMPROVANTES'.", "", "", "", "HLP_ValsaRix62.htm");
         GxWebStd.gx_button_ctrl( context, 1, bttButton10_Internalname, "Atualizar", "Atualizar", "", "", "BtnEnter", 1, 1, "", 5, bttButton10_Jsonclick, "EREFRESH.", "", "", "", "HLP_ValsaRix62.htm");
         GxWebStd.gx_div_start( context, divTable2_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><tr>") ;
         // There are sixteen headings: an empty one for the remove image, then fifteen that pair
         // in order with the fifteen Cell calls in sendrow_422. A new column needs both a heading
         // here and a Cell call there.
         foreach ( string title in new string[] {"", "Tombo", "Título", "Usuário", "Leitor", "Unidade", "Retirada", "Devolução", "Tipo", "Atraso", "Prazo", "Multa", "Suspensão", "Valor diário", "Empréstimo", "Situação"} )
         {
            context.WriteHtmlText( "<th>"+GxWebStd.Html( title)+"</th>") ;
         }
         context.WriteHtmlText( "</tr>") ;
         // The row counter restarts at 0 so sendrow_422 numbers rows 0001, 0002 and so on.
         // AV96GXV1 is the 1-based collection position, so Item(1) is the first item.
         nGXsfl_42_idx = 0;
         AV96GXV1 = 1;
         // An empty collection writes only the heading row.
         while ( AV96GXV1 <= AV68SdtRolTombos.Count )
         {
            // Each item's values are copied into the AVGrd fields, which sendrow_422 reads for the
            // current row. The delay and suspension counts are cast to short.
            AV67SdtItemTombos = ((SdtSdtExemplaresDevolucao)AV68SdtRolTombos.Item(AV96GXV1));
            AV39GrdNroTombo = AV67SdtItemTombos.gxTpr_Nrotombo;
            AV32GrdDscTituloMensagem = AV67SdtItemTombos.gxTpr_Dsctitulo;
            AV28GrdCodUsuario = AV67SdtItemTombos.gxTpr_Codusuario;
            AV35GrdNomLeitor = AV67SdtItemTombos.gxTpr_Nomleitor;
            AV40GrdNroUnidade = AV67SdtItemTombos.gxTpr_Nrounidade;
            AV30GrdDatRetirada = AV67SdtItemTombos.gxTpr_Datretirada;
            AV29GrdDatDevolucaoPrevista = AV67SdtItemTombos.gxTpr_Datdevolucao;
            AV43GrdTipEmprestimo = AV67SdtItemTombos.gxTpr_Tipemprestimo;
            AV41GrdQtdAtraso = (short)(AV67SdtItemTombos.gxTpr_Qtdatraso);
            AV44GrdTipPrazo = AV67SdtItemTombos.gxTpr_Tipprazo;
            AV45GrdValMulta = AV67SdtItemTombos.gxTpr_Valmulta;
            AV42GrdQtdDiasSuspensao = (short)(AV67SdtItemTombos.gxTpr_Qtddiassuspensao);
            AV46GrdValUnitario = AV67SdtItemTombos.gxTpr_Valdiario;
            AV38GrdNroSequenciaEpt = AV67SdtItemTombos.gxTpr_Nroseqemprestimo;
            // The Situação column shows the item's Campolivre value.
            AV34GrdMsgSituacao = AV67SdtItemTombos.gxTpr_Campolivre;
            sendrow_422( ) ;
            AV96GXV1 = (int)(AV96GXV1+1);
         }
         // nRC_GXsfl_42 records how many rows were sent. For example, three items leave
         // nGXsfl_42_idx at 3, and RenderHtmlCloseForm posts that number.
         nRC_GXsfl_42 = nGXsfl_42_idx;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_div_end( context, "left", "top", "div");
         // The table of kept values is shown only when divTableinvisivel_Visible is non-zero. Kept
         // writes each value either way.
         GxWebStd.gx_div_start( context, divTableinvisivel_Internalname, divTableinvisivel_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
         // The returns JSON, the reserved accession numbers, the reservation sequences and the
         // return flag are written on each render, so each post-back sends them again.
         Kept( edtavScrvalsdtjson_Internalname, AV66ScrValSdtJSON);
         Kept( edtavRoltombosreservados_Internalname, AV62RolTombosReservados);
         Kept( edtavRolseqreservas_Internalname, AV61RolSeqReservas);
         Kept( edtavScrindexecutoudevolucao_Internalname, AV63ScrIndExecutouDevolucao);
         GxWebStd.gx_div_end( context, "left", "top", "div");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         // Marks the form as written for the rest of this request.
         wbLoad = true;
      }

      /// <summary>A value the screen keeps between requests, in the table shown only when divTableinvisivel is visible.</summary>
      void Kept( string ctrl ,
                 string value )
      {
         // A visible table gets a 40-character edit, and a hidden one gets a hidden field. Both
         // use the same control name, so the value posts back under that name either way.
         if ( divTableinvisivel_Visible != 0 )
         {
            GxWebStd.gx_single_line_edit( context, ctrl, value, "", 40, "char", 1, "", 40, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", value, "", 1, "", "", 0, 0, 0, true, "left", "HLP_ValsaRix62.htm");
         }
         else
         {
            GxWebStd.gx_hidden_field( context, ctrl, value);
         }
      }

      /// <summary>The inner table of the application header: its title and the back, help and refresh buttons.</summary>
      protected void wb_table2_9_7X2( bool wbgen )
      {
         // With wbgen false the table itself is not written, and only the closing call below runs.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_table1_Internalname, tblCabecalhoaplicacao_table1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, "Devolução em lote", "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_ValsaRix62.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Voltar sends ECANCEL. The header's Atualizar button sends EREFRESH., the same event
            // as the form's Atualizar button.
            GxWebStd.gx_button_ctrl( context, 1, bttCabecalhoaplicacao_voltar_Internalname, "Voltar", "Voltar", "", "", "BtnEnter", 1, 1, "", 7, bttCabecalhoaplicacao_voltar_Jsonclick, "ECANCEL.", "", "", "", "HLP_ValsaRix62.htm");
            GxWebStd.gx_button_ctrl( context, 1, bttCabecalhoaplicacao_refresh_Internalname, "Atualizar", "Atualizar", "", "", "BtnEnter", 1, 1, "", 5, bttCabecalhoaplicacao_refresh_Jsonclick, "EREFRESH.", "", "", "", "HLP_ValsaRix62.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
         }
         wb_table2_9_7X2e( wbgen) ;
      }

      protected void wb_table1_6_7X2e( bool wbgen )
      {
      }

      /// <summary>Names the controls of row sGXsfl_42_idx of grid 42, e.g. row 0003 gives vGRDNROTOMBO_0003.</summary>
      protected void SubsflControlProps_422( )
      {
         Names( sGXsfl_42_idx);
      }

      /// <summary>The same names for the row sGXsfl_42_fel_idx a For Each Line walks.</summary>
      protected void SubsflControlProps_fel_422( )
      {
         Names( sGXsfl_42_fel_idx);
      }

      /// <summary>
      /// Appends the zero-padded row id to each grid control's base name. For example, "0012" gives
      /// vGRDVALMULTA_0012 and vGRDTIPEMPRESTIMO_0012. The names are shared fields that each row
      /// overwrites, so a row's names must be set before its cells are added.
      /// </summary>
      void Names( string idx )
      {
         edtavGrdimgremover_Internalname = "vGRDIMGREMOVER_"+idx;
         edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+idx;
         edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM_"+idx;
         edtavGrdcodusuario_Internalname = "vGRDCODUSUARIO_"+idx;
         edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+idx;
         edtavGrdnrounidade_Internalname = "vGRDNROUNIDADE_"+idx;
         edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+idx;
         edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA_"+idx;
         cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO_"+idx;
         edtavGrdqtdatraso_Internalname = "vGRDQTDATRASO_"+idx;
         edtavGrdtipprazo_Internalname = "vGRDTIPPRAZO_"+idx;
         edtavGrdvalmulta_Internalname = "vGRDVALMULTA_"+idx;
         edtavGrdqtddiassuspensao_Internalname = "vGRDQTDDIASSUSPENSAO_"+idx;
         edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO_"+idx;
         edtavGrdnrosequenciaept_Internalname = "vGRDNROSEQUENCIAEPT_"+idx;
         edtavGrdmsgsituacao_Internalname = "vGRDMSGSITUACAO_"+idx;
      }

      /// <summary>A row of the grid, after the last one sent: its cells (each also posted back as a hidden field, for the For Each Line of the Enter event) and its hash.</summary>
      protected void sendrow_422( )
      {
         // The counter is raised before it is padded. For example, after nine rows it becomes 10
         // and the row id is "0010".
         nGXsfl_42_idx = (int)(nGXsfl_42_idx+1);
         sGXsfl_42_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
         // The row's control names are set here, before any Cell call uses them.
         SubsflControlProps_422( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // Rows alternate by parity: row 1 gets subGrid1_Class plus "Odd" and row 2 gets it plus
         // "Even".
         subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_42_idx % 2 ) == 0 ) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\"><td>") ;
         // An image input submits the form when clicked. Its onclick first writes an event name
         // with the row id into _EventName, for example E'REMOVE DA GRID'.0002; the escaped quotes
         // become plain single quotes in the script.
         context.WriteHtmlText( "<input type=\"image\" name=\""+edtavGrdimgremover_Internalname+"\" alt=\"Remover\" onclick=\"document.MAINFORM._EventName.value='E\\'REMOVE DA GRID\\'."+sGXsfl_42_idx+"';\"/>") ;
         // The accession number is shown with up to 9 digits and no decimals.
         Cell( edtavGrdnrotombo_Internalname, StringUtil.LTrimStr( (decimal)(AV39GrdNroTombo), 9, 0));
         Cell( edtavGrddsctitulomensagem_Internalname, StringUtil.RTrim( AV32GrdDscTituloMensagem));
         Cell( edtavGrdcodusuario_Internalname, StringUtil.RTrim( AV28GrdCodUsuario));
         Cell( edtavGrdnomleitor_Internalname, StringUtil.RTrim( AV35GrdNomLeitor));
         Cell( edtavGrdnrounidade_Internalname, StringUtil.LTrimStr( (decimal)(AV40GrdNroUnidade), 3, 0));
         // Both dates use the "99/99/99 99:99" picture: a two-part day and month, a two-digit
         // year, then hour and minute.
         Cell( edtavGrddatretirada_Internalname, context.localUtil.Format( AV30GrdDatRetirada, "99/99/99 99:99"));
         Cell( edtavGrddatdevolucaoprevista_Internalname, context.localUtil.Format( AV29GrdDatDevolucaoPrevista, "99/99/99 99:99"));
         Cell( cmbavGrdtipemprestimo_Internalname, StringUtil.RTrim( context.localUtil.Format( AV43GrdTipEmprestimo, "@!")));
         Cell( edtavGrdqtdatraso_Internalname, context.localUtil.Format( (decimal)(AV41GrdQtdAtraso), "ZZZ9"));
         Cell( edtavGrdtipprazo_Internalname, StringUtil.RTrim( AV44GrdTipPrazo));
         // The fine picture allows one more integer digit than the daily value's picture below.
         Cell( edtavGrdvalmulta_Internalname, context.localUtil.Format( AV45GrdValMulta, "ZZZZ,ZZ9.99"));
         Cell( edtavGrdqtddiassuspensao_Internalname, context.localUtil.Format( (decimal)(AV42GrdQtdDiasSuspensao), "ZZZ9"));
         Cell( edtavGrdvalunitario_Internalname, context.localUtil.Format( AV46GrdValUnitario, "ZZZ,ZZ9.99"));
         // The loan sequence is a long and is shown with up to 10 digits.
         Cell( edtavGrdnrosequenciaept_Internalname, StringUtil.LTrimStr( (decimal)(AV38GrdNroSequenciaEpt), 10, 0));
         Cell( edtavGrdmsgsituacao_Internalname, StringUtil.RTrim( AV34GrdMsgSituacao));
         // Runs after all fifteen cells have been added and before the row's last cell is closed.
         sendsecurityrow_422( ) ;
         context.WriteHtmlText( "</td></tr>") ;
         // The row is added to the grid container only after all of its cells are set.
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Closes the previous cell and opens the next. The first call closes the remove-image cell,
      /// and the "&lt;/td&gt;&lt;/tr&gt;" after the last call closes the final cell. The value does
      /// not go into the HTML text; it reaches the grid only through the row's column properties,
      /// passed twice, along with the ajax mode flag.
      /// </summary>
      void Cell( string ctrl ,
                 string value )
      {
         context.WriteHtmlText( "</td><td>") ;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      private string A1131EpiTipEmpr ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private int A22DvoNroVolu ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private short A25LocCod ;
      private int A27DvoNroTomb ;
      private string A390CaeCampo1L ;
      private string A394CaeIndVesp ;
      private short A414CecQtdSusp ;
      private string A500DocDesL1Ti ;
      private string A51TiuCod ;
      private string A52UsbCod ;
      private DateTime A579EpiDatDevP ;
      private string A581EpiTipPraz ;
      private int A5DocNro ;
      private long A61EptNroSequ ;
      private int A63EpiNroTomb ;
      private DateTime A65EpiDatReti ;
      private string A66EpiIndDevo ;
      private string A888UsbNom ;
      private short A964TiuTipCalc ;
      private string AV10CaeIndDispensaAutenticacao ;
      private string AV11CaeIndPedeConfirmacaoNoEmprestimo ;
      private string AV12CaeIndPodeReservar ;
      private string AV13CaeIndVesperaRecesso ;
      private string AV14CaeIndZeraRenovacaoNaBiblioteca ;
      private DateTime AV15CrcDatEmissao ;
      private DateTime AV19DatDevolucaoEfetiva ;
      private DateTime AV20DatDevolucaoPrevista ;
      private string AV21DocDesL1Titulo ;
      private string AV25DscHistorico ;
      private string AV28GrdCodUsuario ;
      private DateTime AV29GrdDatDevolucaoPrevista ;
      private DateTime AV30GrdDatRetirada ;
      private string AV32GrdDscTituloMensagem ;
      private string AV33GrdImgRemover ;
      private string AV34GrdMsgSituacao ;
      private string AV35GrdNomLeitor ;
      private string AV43GrdTipEmprestimo ;
      private string AV44GrdTipPrazo ;
      private string AV47IndAvisarOperador ;
      private string AV48IndDevolvido ;
      private string AV49IndDispensaAutenticacao ;
      private string AV50IndEmprestado ;
      private string AV51IndJaDevolvido ;
      private string AV53MsgAtraso ;
      private string AV61RolSeqReservas ;
      private string AV62RolTombosReservados ;
      private string AV63ScrIndExecutouDevolucao ;
      private string AV64ScrIndImprimeReservas ;
      private string AV65ScrNroTombo ;
      /// <summary>
      /// The returns list as JSON text. It is kept between requests through Kept and read back by
      /// E167X2.
      /// </summary>
      private string AV66ScrValSdtJSON ;
      private SdtSdtExemplaresDevolucao AV67SdtItemTombos ;
      private string AV69TemErro ;
      private string AV6UsbCod ;
      private string AV70TipPrazo ;
      private string AV71TiuCod ;
      private string AV72TiuDesCampo1Livre ;
      private string AV75UsuCodCorr ;
      private GXWindow AV79Window ;
      private string AV81IndPodeAtualizarLeitorViaWS ;
      private string AV83CaeIndQuarentena ;
      private string AV84IndDisponivelParaAutocadastro ;
      private string AV85IndOpcaoEmail ;
      private string AV89Grdimgremover_GXI ;
      private string AV9CaeIndArredondar ;
      private msglist BackMsgLst ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char7 ;
      private DateTime GXt_date6 ;
      private DateTime GXt_dtime1 ;
      private DateTime GXt_dtime2 ;
      private GXWebColumn Grid1Column ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      /// <summary>
      /// Non-zero after a failed ajax check. ExecuteStartEvent and RenderHtmlContent skip their
      /// work, and webExecute writes no JSON response.
      /// </summary>
      private short GxWebError ;
      private string Gx_msg ;
      private short[] H007X2_A16UndCod ;
      private short[] H007X2_A17DoeNroSequ ;
      private int[] H007X2_A22DvoNroVolu ;
      private short[] H007X2_A23DvoNroTomo ;
      private short[] H007X2_A24CaeCod ;
      private short[] H007X2_A25LocCod ;
      private int[] H007X2_A27DvoNroTomb ;
      private string[] H007X2_A390CaeCampo1L ;
      private string[] H007X2_A394CaeIndVesp ;
      private string[] H007X2_A500DocDesL1Ti ;
      private int[] H007X2_A5DocNro ;
      private string[] H007X3_A1131EpiTipEmpr ;
      private short[] H007X3_A16UndCod ;
      private string[] H007X3_A51TiuCod ;
      private string[] H007X3_A52UsbCod ;
      private DateTime[] H007X3_A579EpiDatDevP ;
      private string[] H007X3_A581EpiTipPraz ;
      private long[] H007X3_A61EptNroSequ ;
      private int[] H007X3_A63EpiNroTomb ;
      private DateTime[] H007X3_A65EpiDatReti ;
      private string[] H007X3_A66EpiIndDevo ;
      private string[] H007X3_A888UsbNom ;
      private short[] H007X3_A964TiuTipCalc ;
      private bool[] H007X3_n1131EpiTipEmpr ;
      private short[] H007X4_A16UndCod ;
      private short[] H007X4_A24CaeCod ;
      private short[] H007X4_A414CecQtdSusp ;
      private string[] H007X4_A51TiuCod ;
      private short[] H007X5_A16UndCod ;
      private short[] H007X5_A17DoeNroSequ ;
      private int[] H007X5_A22DvoNroVolu ;
      private short[] H007X5_A23DvoNroTomo ;
      private short[] H007X5_A24CaeCod ;
      private short[] H007X5_A25LocCod ;
      private string[] H007X5_A394CaeIndVesp ;
      private string[] H007X5_A52UsbCod ;
      private DateTime[] H007X5_A579EpiDatDevP ;
      private int[] H007X5_A5DocNro ;
      private long[] H007X5_A61EptNroSequ ;
      private int[] H007X5_A63EpiNroTomb ;
      private string[] H007X5_A66EpiIndDevo ;
      private msglist LclMsgLst ;
      private string ROClassString ;
      private bool Rfr0gs ;
      private string StyleString ;
      private string TempTags ;
      private bool bGXsfl_42_Refreshing ;
      private string bodyStyle ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string cmbavGrdtipemprestimo_Internalname ;
      private string cmbavGrdtipemprestimo_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable2_Internalname ;
      private string divTableinvisivel_Internalname ;
      /// <summary>
      /// Zero sends the kept values as hidden fields, and any other value shows them as edits.
      /// </summary>
      private int divTableinvisivel_Visible ;
      private int edtavGrdcodusuario_Enabled ;
      private string edtavGrdcodusuario_Internalname ;
      private string edtavGrdcodusuario_Jsonclick ;
      private int edtavGrdcodusuario_Visible ;
      private int edtavGrddatdevolucaoprevista_Enabled ;
      private string edtavGrddatdevolucaoprevista_Internalname ;
      private string edtavGrddatdevolucaoprevista_Jsonclick ;
      private int edtavGrddatdevolucaoprevista_Visible ;
      private int edtavGrddatretirada_Enabled ;
      private string edtavGrddatretirada_Internalname ;
      private string edtavGrddatretirada_Jsonclick ;
      private int edtavGrddatretirada_Visible ;
      private int edtavGrddsctitulomensagem_Enabled ;
      private string edtavGrddsctitulomensagem_Internalname ;
      private string edtavGrddsctitulomensagem_Jsonclick ;
      private int edtavGrddsctitulomensagem_Visible ;
      private int edtavGrdimgremover_Enabled ;
      private string edtavGrdimgremover_Internalname ;
      private string edtavGrdimgremover_Jsonclick ;
      private int edtavGrdimgremover_Visible ;
      private int edtavGrdmsgsituacao_Enabled ;
      private int edtavGrdmsgsituacao_Forecolor ;
      private string edtavGrdmsgsituacao_Internalname ;
      private string edtavGrdmsgsituacao_Jsonclick ;
      private int edtavGrdmsgsituacao_Visible ;
      private int edtavGrdnomleitor_Enabled ;
      private string edtavGrdnomleitor_Internalname ;
      private string edtavGrdnomleitor_Jsonclick ;
      private int edtavGrdnomleitor_Visible ;
      private int edtavGrdnrosequenciaept_Enabled ;
      private string edtavGrdnrosequenciaept_Internalname ;
      private string edtavGrdnrosequenciaept_Jsonclick ;
      private int edtavGrdnrosequenciaept_Visible ;
      private int edtavGrdnrotombo_Enabled ;
      private string edtavGrdnrotombo_Internalname ;
      private string edtavGrdnrotombo_Jsonclick ;
      private int edtavGrdnrotombo_Visible ;
      private int edtavGrdnrounidade_Enabled ;
      private string edtavGrdnrounidade_Internalname ;
      private string edtavGrdnrounidade_Jsonclick ;
      private int edtavGrdnrounidade_Visible ;
      private int edtavGrdqtdatraso_Enabled ;
      private string edtavGrdqtdatraso_Internalname ;
      private string edtavGrdqtdatraso_Jsonclick ;
      private int edtavGrdqtdatraso_Visible ;
      private int edtavGrdqtddiassuspensao_Enabled ;
      private string edtavGrdqtddiassuspensao_Internalname ;
      private string edtavGrdqtddiassuspensao_Jsonclick ;
      private int edtavGrdqtddiassuspensao_Visible ;
      private int edtavGrdtipprazo_Enabled ;
      private string edtavGrdtipprazo_Internalname ;
      private string edtavGrdtipprazo_Jsonclick ;
      private int edtavGrdtipprazo_Visible ;
      private int edtavGrdvalmulta_Enabled ;
      private string edtavGrdvalmulta_Internalname ;
      private string edtavGrdvalmulta_Jsonclick ;
      private int edtavGrdvalmulta_Visible ;
      private int edtavGrdvalunitario_Enabled ;
      private string edtavGrdvalunitario_Internalname ;
      private string edtavGrdvalunitario_Jsonclick ;
      private int edtavGrdvalunitario_Visible ;
      private int edtavRolseqreservas_Enabled ;
      private string edtavRolseqreservas_Internalname ;
      private int edtavRoltombosreservados_Enabled ;
      private string edtavRoltombosreservados_Internalname ;
      private int edtavScrindexecutoudevolucao_Enabled ;
      private string edtavScrindexecutoudevolucao_Internalname ;
      private string edtavScrindexecutoudevolucao_Jsonclick ;
      private int edtavScrnrotombo_Enabled ;
      private string edtavScrnrotombo_Internalname ;
      private string edtavScrnrotombo_Jsonclick ;
      private int edtavScrvalsdtjson_Enabled ;
      private string edtavScrvalsdtjson_Internalname ;
      private GXProperties forbiddenHiddens ;
      private bool gxdyncontrolsrefreshing ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string hsh ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private bool n1131EpiTipEmpr ;
      private short nDonePA ;
      private short nGXWrapped ;
      private int nGXsfl_42_fel_idx ;
      /// <summary>
      /// Starts at 1 with the matching id "0001", but WB7X0 resets it to 0 before the first
      /// sendrow_422.
      /// </summary>
      private int nGXsfl_42_idx = 1 ;
      /// <summary>
      /// The number of grid rows sent, set by WB7X0 and posted by RenderHtmlCloseForm.
      /// </summary>
      private int nRC_GXsfl_42 ;
      private DataStoreProvider pr_default ;
      private bool returnInSub ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The row id the For Each Line naming uses; it is kept apart from sGXsfl_42_idx.
      /// </summary>
      private string sGXsfl_42_fel_idx ;
      private string sGXsfl_42_idx = "0001" ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private int subGrid1_Backcolorstyle ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// True once WB7X0 has written the form in this request.
      /// </summary>
      private bool wbLoad ;
      private short wbStart ;
      private short AV16CrcTipReceita ;
      private decimal AV17CrcValDiario ;
      private decimal AV18CrcValReceber ;
      private int AV22DocNro ;
      private int AV23DocNroPrincipalAgrupador ;
      private short AV24DoeNroSequencia ;
      private short AV26DvoNroTomo ;
      private int AV27DvoNroVolume ;
      private long AV38GrdNroSequenciaEpt ;
      private int AV39GrdNroTombo ;
      private short AV40GrdNroUnidade ;
      private short AV41GrdQtdAtraso ;
      private short AV42GrdQtdDiasSuspensao ;
      private decimal AV45GrdValMulta ;
      private decimal AV46GrdValUnitario ;
      private short AV52k ;
      private short AV54NroCategoriaLeitor ;
      private int AV55NroMulta ;
      private int AV56NroTombo ;
      private short AV57QtdAtraso ;
      private short AV58QtdDiasAtraso ;
      private short AV59QtdDiasSuspensao ;
      private short AV5LocCod ;
      private int AV60ResNroSeq ;
      /// <summary>
      /// The returns list that E167X2 clears and refills and WB7X0 turns into grid rows, one per
      /// item.
      /// </summary>
      private GXBaseCollection<SdtSdtExemplaresDevolucao> AV68SdtRolTombos ;
      private short AV73TiuTipCalculoSuspensao ;
      private short AV74UndCod ;
      private short AV76UsuCodUnidDepositaria ;
      private decimal AV77ValMulta ;
      private decimal AV78ValUnitario ;
      private short AV7CaeCod ;
      private int AV80x ;
      private bool AV82IndEnviouParaQuarentena ;
      private decimal AV8CaeFatMult ;
      /// <summary>
      /// The 1-based position WB7X0 uses while walking AV68SdtRolTombos.
      /// </summary>
      private int AV96GXV1 ;
      private int AV97GXV2 ;
      private int AV98GXV3 ;
      private decimal GXt_decimal4 ;
      private decimal GXt_decimal5 ;
      private int GXt_int3 ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nFirstRecordOnPage ;
      private GXCombobox cmbavGrdtipemprestimo ;
      private short gxcookieaux ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowselection ;
      private int subGrid1_Islastpage ;
      private short wbEnd ;
      private short nGotPars ;
      /// <summary>
      /// While this is 0, webExecute creates objects and initializes before each request.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// 1 in ajax call mode, 0 otherwise. It is set by ExecuteStartEvent and RenderHtmlContent.
      /// </summary>
      private short gxajaxcallmode ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The zenretia003 master page that webExecute loads and that calls back this page's render
      /// overrides.
      /// </summary>
      private GXMasterPage MasterPageObj ;
   }
}
