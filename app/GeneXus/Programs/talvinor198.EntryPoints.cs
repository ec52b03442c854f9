/*
 * Serves the readers list page ("Leitores"): it checks the first request parameter, hands itself
 * to the master page zenretia003 and then writes the search form, a grid with one row per reader
 * and the hidden fields that close the form. webExecute drives a request, and ExecuteStartEvent
 * and RenderHtmlContent do their work only for a full, non-Ajax request while GxWebError is 0.
 * WB3F0 draws the form head once per pass, guarded by wbLoad, which START3F2 resets. sendrow_1042
 * writes each row and then advances nGXsfl_104_idx and its padded text sGXsfl_104_idx, which must
 * stay in step because every row's control names are built from the text form. When wbEnd is 104,
 * WB3F0 closes the grid and stores the number of rows sent in nRC_GXsfl_104, which
 * RenderHtmlCloseForm posts back as a hidden field.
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
   /// The members of the readers list (talvinor198) that its pieces call but none holds: the page's entry
   /// (constructors, its combos), the start of the page cycle (START/WS), the frame the master page calls, the
   /// form (the search fields, then the grid of the readers the Refresh reads, each row sent by the Load; the
   /// form's head is drawn by the first row sent, or at the end when no reader is found), the grid's row
   /// names and writer, the footer hash and the fields every piece uses.
   /// </summary>
   public partial class talvinor198 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores into it, takes
      /// the Default store and marks the page as main. The theme is set only here; the constructor
      /// that receives a context sets none.
      /// </summary>
      public talvinor198( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo", true);
      }

      /// <summary>
      /// Constructor for a page that runs on a context passed in by its caller: it reuses that
      /// context, looks up the Default store from it and sets IsMain to false.
      /// </summary>
      public talvinor198( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Does nothing; the page holds nothing that needs releasing here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Clears isStatic and then runs the full request cycle through webExecute.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// webExecute calls this only while initialized is 0, and calls it before initialize, so both
      /// combos exist before anything uses them.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavIndativo = new GXCombobox();
         cmbUsbIndAtiv = new GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters only while nGotPars is 0.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            gxfirstwebparm = GetNextPar( );
            // The raw first parameter is kept in gxfirstwebparm_bkp before DecryptAjaxCall
            // replaces gxfirstwebparm, so both the raw and the decrypted forms stay available.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // A call that fails validation sets GxWebError to 1 and returns. webExecute still goes
            // on, but ExecuteStartEvent, RenderHtmlContent and the Ajax reply branch all check
            // that GxWebError is 0 before doing anything.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only on the first call, while initialized is still 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In Ajax call mode the master page is neither created nor run, and only cleanup follows.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader with this page's context, and
            // setDataArea hands this page to it before its own webExecute runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {context});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // This branch runs only for an Ajax request without an error. Output is turned back
            // on, and then either the JSON response is written or, when a redirect is pending,
            // headers are sent, the browser is sent to context.wjLoc and the queued Ajax commands
            // are dispatched.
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
         // cleanup runs on every path, including the one where the parameter failed validation.
         cleanup();
      }

      /// <summary>
      /// PA3F2 runs on every call, and START3F2 runs only for a non-Ajax call with no error. The
      /// return value is the Ajax mode: 1 for an Ajax call, 0 otherwise. For example, a full post
      /// without an error runs START3F2 and returns 0.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA3F2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START3F2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Resets the render state for a new pass. wbLoad goes back to false so that the next WB3F0
      /// draws the form head again, wbEnd and wbStart go to 0, and the redirect target, the user
      /// return and the handled flag are cleared so that nothing set by an earlier pass carries
      /// into this one.
      /// </summary>
      protected void START3F2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The description meta tag is added only for requests that are not SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Leitores", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         // STRUP3F0 runs only after all of the flags above have been reset.
         STRUP3F0( ) ;
      }

      /// <summary>
      /// Runs the same two steps, in the same order, that ExecuteStartEvent and then DispatchEvents
      /// run: the start of the page and then the events.
      /// </summary>
      protected void WS3F2( )
      {
         START3F2( ) ;
         EVT3F2( ) ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      /// <summary>
      /// Writes the title from Form.Caption and the master styles, unless nGXWrapped is 1. It then
      /// adds the script and the raw header HTML, closes the head and opens the body and the form,
      /// which posts to the page's own link.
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
         // The script reference carries the number returned by GetBuildNumber as its query string.
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // data-HasEnter is written as true, which agrees with HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         context.WriteHtmlText( "<body class=\"form-horizontal Form\" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"form-horizontal Form\" action=\""+GetSelfLink( )+"\">") ;
         // The three event fields are written empty on every render; their names pair with the
         // EvtGridId and EvtRowId fields of the page.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes nothing by itself. It only sets GXKey by decrypting the GX_SESSION_ID cookie with
      /// the server key, and RenderHtmlCloseForm calls it before any of its other steps.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      public override void RenderHtmlCloseForm( )
      {
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_104 is the row count that WB3F0 sets when the grid ends; for example, after
         // three rows have been sent it is 3. Numbers go through NToC with no decimals and are
         // then left-trimmed.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_104", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_104), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
         // Each GXH_ field repeats a search value exactly as it was drawn in this pass. Text
         // values are right-trimmed, and numbers are left-trimmed after formatting: the CPF at
         // width 15 and the unit at width 3.
         GxWebStd.gx_hidden_field( context, "GXH_vNOMEINICIAL", StringUtil.RTrim( AV20NomeInicial));
         GxWebStd.gx_hidden_field( context, "GXH_vSCRNOMECONTENDO", StringUtil.RTrim( AV17ScrNomeContendo));
         GxWebStd.gx_hidden_field( context, "GXH_vTIUCODSELE", StringUtil.RTrim( AV28TiuCodSele));
         // A CPF of 0 is written here as "0", while the visible CPF filter shows an empty box for
         // 0.
         GxWebStd.gx_hidden_field( context, "GXH_vUSBNROCPF", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37UsbNroCPF), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vSCRNOMBAIRROCIDADE", StringUtil.RTrim( AV46ScrNomBairroCidade));
         GxWebStd.gx_hidden_field( context, "GXH_vSCRDSCEMAIL", StringUtil.RTrim( AV44ScrDscEmail));
         GxWebStd.gx_hidden_field( context, "GXH_vUSBTURMA", StringUtil.RTrim( AV42UsbTurma));
         GxWebStd.gx_hidden_field( context, "GXH_vUNDCODSELE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30UndCodSele), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vINDATIVO", StringUtil.RTrim( AV15IndAtivo));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The encryption key, the security token, the component objects, the server commands and
         // the state are all written after the hidden fields and before the form tag closes.
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
      }

      /// <summary>
      /// Computes the Ajax mode the same way ExecuteStartEvent does. The body div and WE3F2 are
      /// written only for a non-Ajax request with no error.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div class=\"gx-ct-body form-horizontal Form-fx\">") ;
            WE3F2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      /// <summary>
      /// Runs the same event step that WS3F2 runs after START3F2.
      /// </summary>
      public override void DispatchEvents( )
      {
         EVT3F2( ) ;
      }

      /// <summary>
      /// Always true, which matches the data-HasEnter attribute written by RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override String GetPgmname( )
      {
         return "TalviNor198" ;
      }

      /// <summary>
      /// Gives the same text, "Leitores", that START3F2 writes as the description meta tag.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Leitores" ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Used as the action of MAINFORM in RenderHtmlOpenForm, so the form posts back to this same
      /// page.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("talvinor198.aspx") ;
      }

      /// <summary>
      /// The form up to the grid's head on its first call (the first reader sent, or the end when none is);
      /// with the grid ended (wbEnd 104) it closes the grid and writes the count read.
      /// </summary>
      protected void WB3F0( )
      {
         // For an Ajax request, output is disabled before any of the writes below.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes sure the head is drawn only once per pass. The first call sets it to true,
         // so later calls from sendrow_1042 skip this block until START3F2 clears it.
         if ( ! wbLoad )
         {
            wbLoad = true;
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
            // The three buttons send the events EREFRESH., E'NOVO LEITOR'. and E'PROXIMO LIVRE'.
            // respectively.
            GxWebStd.gx_button_ctrl( context, 1, bttButton1_Internalname, "Pesquisar", "Pesquisar", "", "", "BtnEnter", 1, 1, "", 5, bttButton1_Jsonclick, "EREFRESH.", "", "", "", "HLP_TalviNor198.htm");
            GxWebStd.gx_button_ctrl( context, 1, bttButton2_Internalname, "Novo leitor", "Novo leitor", "", "", "BtnDefault", 1, 1, "", 5, bttButton2_Jsonclick, "E'NOVO LEITOR'.", "", "", "", "HLP_TalviNor198.htm");
            GxWebStd.gx_button_ctrl( context, 1, bttButton8_Internalname, "Próximo livre", "Próximo livre", "", "", "BtnDefault", 1, 1, "", 5, bttButton8_Jsonclick, "E'PROXIMO LIVRE'.", "", "", "", "HLP_TalviNor198.htm");
            // The search fields come next, before the numbering label and the grid.
            wb_table2_45_3F2( true) ;
            GxWebStd.gx_label_ctrl( context, lblTipo_numeracao_Internalname, 1, 1, 0, lblTipo_numeracao_Caption, "", "", "", 0, "", "", "", "TextBlock", "");
            context.WriteHtmlText( "<table id=\""+subGrid1_Internalname+"\" class=\""+subGrid1_Class+"\"><tr>") ;
            // The 17 titles match the cells that sendrow_1042 writes: the empty title sits over
            // the edit image, and the other 16 line up with the 16 Cell calls, in the same order.
            foreach ( string title in new string[] {"", "Código", "Nome", "Setor", "Tipo", "Turma", "Validade", "Celular", "E-mail", "Endereço", "Bairro", "Cidade", "CPF", "Atualização", "Cadastro", "Ativo", "Reservas"} )
            {
               // Each title is escaped with GxWebStd.Html before it is written.
               context.WriteHtmlText( "<th>"+GxWebStd.Html( title)+"</th>") ;
            }
            context.WriteHtmlText( "</tr>") ;
         }
         // wbEnd is set back to 0 at once, so a later call cannot close the grid a second time.
         if ( wbEnd == 104 )
         {
            wbEnd = 0;
            // nGXsfl_104_idx already points at the next free row, so the count is one less. With
            // three rows sent, the index is 4 and the count is 3; with no rows, the index is still
            // 1 and the count is 0.
            nRC_GXsfl_104 = (int)(nGXsfl_104_idx-1);
            context.WriteHtmlText( "</table>") ;
            // The label with the read count goes after the table and before the main div closes.
            GxWebStd.gx_label_ctrl( context, lblTb_qtdlida_Internalname, 1, 1, 0, lblTb_qtdlida_Caption, "", "", "", 0, "", "", "", "TextBlock", "");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      /// <summary>The search fields after the name: the code, then the other filters; closes the table wb_table2_45_3F2 opened.</summary>
      protected void wb_table3_60_3F2( bool wbgen )
      {
         // When wbgen is false, nothing at all is written.
         if ( ! wbgen )
         {
            return;
         }
         // The code field is 12 characters wide with a maximum of 12, while the fields written by
         // Filter are 30 wide with a maximum of 60.
         GxWebStd.gx_single_line_edit( context, edtavScrcodleitor_Internalname, StringUtil.RTrim( AV45ScrCodLeitor), "", 12, "char", 1, "", 12, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( AV45ScrCodLeitor), "", 0, "", "", 0, 0, 0, true, "left", "HLP_TalviNor198.htm");
         // Ends a cell and a row that were opened before this method was called.
         context.WriteHtmlText( "</td></tr>") ;
         Filter( "Tipo", edtavTiucodsele_Internalname, AV28TiuCodSele);
         // A CPF of 0 is shown as an empty box; any other value is shown as up to 11 digits with
         // no padding.
         Filter( "CPF", edtavUsbnrocpf_Internalname, ( AV37UsbNroCPF == 0 ) ? "" : StringUtil.LTrimStr( (decimal)(AV37UsbNroCPF), 11, 0));
         Filter( "Bairro ou cidade", edtavScrnombairrocidade_Internalname, AV46ScrNomBairroCidade);
         Filter( "E-mail", edtavScrdscemail_Internalname, AV44ScrDscEmail);
         Filter( "Turma", edtavUsbturma_Internalname, AV42UsbTurma);
         // The unit is shown even when it is 0, where it appears as "0", unlike the CPF.
         Filter( "Unidade", edtavUndcodsele_Internalname, StringUtil.LTrimStr( (decimal)(AV30UndCodSele), 3, 0));
         context.WriteHtmlText( "<tr><td>Situação</td><td>") ;
         // The Situação combo is the cmbavIndativo object made in createObjects, showing
         // AV15IndAtivo right-trimmed.
         GxWebStd.gx_combobox_ctrl1( context, cmbavIndativo, cmbavIndativo_Internalname, StringUtil.RTrim( AV15IndAtivo), "", "char", 1, 1, 0, 0, 0, 0, "", 0, "", "", "Attribute", "", 0, cmbavIndativo_Jsonclick, "", "", true, "HLP_TalviNor198.htm");
         context.WriteHtmlText( "</td></tr></table>") ;
      }

      /// <summary>
      /// Writes one labelled row with an escaped caption and a text field 30 wide with a maximum of
      /// 60. The value is right-trimmed, so a value of "3A  " is shown as "3A".
      /// </summary>
      void Filter( string caption ,
                   string ctrl ,
                   string value )
      {
         context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
         GxWebStd.gx_single_line_edit( context, ctrl, StringUtil.RTrim( value), "", 30, "char", 1, "", 60, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.RTrim( value), "", 0, "", "", 0, 0, 0, true, "left", "HLP_TalviNor198.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>Names the controls of row sGXsfl_104_idx of grid 104, e.g. row 0003 gives USBCOD_0003.</summary>
      protected void SubsflControlProps_1042( )
      {
         // The names depend on sGXsfl_104_idx, so they must be rebuilt every time the index
         // changes. sendrow_1042 calls this method right after it advances the index.
         edtavImgeditar_Internalname = "vIMGEDITAR_"+sGXsfl_104_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_104_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_104_idx;
         edtSetCod_Internalname = "SETCOD_"+sGXsfl_104_idx;
         edtTiuCod_Internalname = "TIUCOD_"+sGXsfl_104_idx;
         edtUsbTurma_Internalname = "USBTURMA_"+sGXsfl_104_idx;
         edtavGrddatvalidade_Internalname = "vGRDDATVALIDADE_"+sGXsfl_104_idx;
         edtUsbNroCelu_Internalname = "USBNROCELU_"+sGXsfl_104_idx;
         edtUsbValEmai_Internalname = "USBVALEMAI_"+sGXsfl_104_idx;
         edtUsbDesEnde_Internalname = "USBDESENDE_"+sGXsfl_104_idx;
         edtUsbNomBair_Internalname = "USBNOMBAIR_"+sGXsfl_104_idx;
         edtUsbNomCida_Internalname = "USBNOMCIDA_"+sGXsfl_104_idx;
         edtUsbNroCPF_Internalname = "USBNROCPF_"+sGXsfl_104_idx;
         edtavGrddatatualizacao_Internalname = "vGRDDATATUALIZACAO_"+sGXsfl_104_idx;
         edtavGrddatcadastro_Internalname = "vGRDDATCADASTRO_"+sGXsfl_104_idx;
         cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_104_idx;
         edtavGrdqtdreservasativas_Internalname = "vGRDQTDRESERVASATIVAS_"+sGXsfl_104_idx;
      }

      /// <summary>A row of the grid: the reader the Refresh has just read; the next row takes the next index.</summary>
      protected void sendrow_1042( )
      {
         // On the first row this call draws the form head. On later rows it writes nothing, unless
         // wbEnd is 104.
         WB3F0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         // The row class alternates on the index: row 1 gets subGrid1_Class plus "Odd", and row 2
         // gets subGrid1_Class plus "Even".
         subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_104_idx % 2 ) == 0 ) ? "Even" : "Odd");
         context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\"><td>") ;
         // The row's first cell is the edit image, taken from AV57Imgeditar_GXI as a bitmap
         // column.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgeditar_Internalname, AV57Imgeditar_GXI});
         Cell( edtUsbCod_Internalname, StringUtil.RTrim( A52UsbCod));
         Cell( edtUsbNom_Internalname, StringUtil.RTrim( A888UsbNom));
         // The sector code is formatted with 6 digits.
         Cell( edtSetCod_Internalname, StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         Cell( edtTiuCod_Internalname, StringUtil.RTrim( A51TiuCod));
         Cell( edtUsbTurma_Internalname, StringUtil.RTrim( A1019UsbTurma));
         // All three dates are formatted with the 99/99/9999 picture.
         Cell( edtavGrddatvalidade_Internalname, context.localUtil.Format(AV12GrdDatValidade, "99/99/9999"));
         Cell( edtUsbNroCelu_Internalname, StringUtil.RTrim( A1010UsbNroCelu));
         Cell( edtUsbValEmai_Internalname, StringUtil.RTrim( A1273UsbValEmai));
         Cell( edtUsbDesEnde_Internalname, StringUtil.RTrim( A997UsbDesEnde));
         Cell( edtUsbNomBair_Internalname, StringUtil.RTrim( A1006UsbNomBair));
         Cell( edtUsbNomCida_Internalname, StringUtil.RTrim( A1007UsbNomCida));
         // A CPF of 0 is shown as empty, the same rule the CPF filter uses.
         Cell( edtUsbNroCPF_Internalname, ( A58UsbNroCPF == 0 ) ? "" : StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 11, 0));
         Cell( edtavGrddatatualizacao_Internalname, context.localUtil.Format(AV10GrdDatAtualizacao, "99/99/9999"));
         Cell( edtavGrddatcadastro_Internalname, context.localUtil.Format(AV11GrdDatCadastro, "99/99/9999"));
         Cell( cmbUsbIndAtiv_Internalname, StringUtil.RTrim( A1004UsbIndAtiv));
         // The count of active reservations is formatted with 4 digits.
         Cell( edtavGrdqtdreservasativas_Internalname, StringUtil.LTrimStr( (decimal)(AV13GrdQtdReservasAtivas), 4, 0));
         context.WriteHtmlText( "</td></tr>") ;
         // The row is added to the container only after all of its cells have been written, so the
         // HTML and the container both hold the finished row.
         Grid1Container.AddRow(Grid1Row);
         // The numeric index and its text form must move together. For example, 9 becomes 10, and
         // PadL makes "0010", which SubsflControlProps_1042 then uses to name the next row's
         // controls.
         nGXsfl_104_idx = (int)(nGXsfl_104_idx+1);
         sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
         SubsflControlProps_1042( ) ;
      }

      /// <summary>
      /// Writes "&lt;/td&gt;&lt;td&gt;" before the value, which closes the cell opened before it.
      /// The first call closes the image cell that sendrow_1042 opened, and the
      /// "&lt;/td&gt;&lt;/tr&gt;" at the end of the row closes the last one.
      /// </summary>
      void Cell( string ctrl ,
                 string value )
      {
         context.WriteHtmlText( "</td><td>") ;
         // The value is passed twice in the column properties, once in each of the second and
         // third places.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {ctrl, value, value, "", "", ""});
      }

      private short AV39UsuCodUnidDepositaria ;
      private IGxSession AV50WebSession ;
      private bool[] H003F2_n53SetCod ;
      private bool[] H003F3_n53SetCod ;
      /// <summary>
      /// Set by the first WB3F0 call of a pass and cleared by START3F2.
      /// </summary>
      private bool wbLoad ;
      private short nGotPars ;
      private short initialized ;
      private short gxajaxcallmode ;
      private IGxDataStore dsDefault ;
      private GXMasterPage MasterPageObj ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private DateTime A990UsbDatAtua ;
      private DateTime A991UsbDatCada ;
      private DateTime A996UsbDatVali ;
      private DateTime AV10GrdDatAtualizacao ;
      private DateTime AV11GrdDatCadastro ;
      private DateTime AV12GrdDatValidade ;
      private DateTime[] H003F2_A990UsbDatAtua ;
      private DateTime[] H003F2_A991UsbDatCada ;
      private DateTime[] H003F2_A996UsbDatVali ;
      private DateTime[] H003F3_A990UsbDatAtua ;
      private DateTime[] H003F3_A991UsbDatCada ;
      private DateTime[] H003F3_A996UsbDatVali ;
      private GXBaseCollection<SdtSdtTrabalhoEntidadeCaracterSimples> AV49SdtRolCamposLeitor ;
      private GXCombobox cmbUsbIndAtiv ;
      private GXCombobox cmbavIndativo ;
      private GXProperties forbiddenHiddens ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GxSimpleCollection<short> AV51RolUnidadesDepositarias ;
      private IDataStoreProvider pr_default ;
      private bool Rfr0gs ;
      private bool bGXsfl_104_Refreshing ;
      private bool gx_refresh_fired ;
      private bool gxdyncontrolsrefreshing ;
      private bool n53SetCod ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private int A53SetCod ;
      private int AV24QtdLida ;
      private int edtavNomeinicial_Enabled ;
      private int edtavScrcodleitor_Enabled ;
      private int edtavScrdscemail_Enabled ;
      private int edtavScrnombairrocidade_Enabled ;
      private int edtavScrnomecontendo_Enabled ;
      private int edtavTiucodsele_Enabled ;
      private int edtavUndcodsele_Enabled ;
      private int edtavUsbnrocpf_Enabled ;
      private int edtavUsbturma_Enabled ;
      /// <summary>
      /// Starts at 1 and must always match sGXsfl_104_idx, which starts at "0001".
      /// </summary>
      private int nGXsfl_104_idx = 1 ;
      /// <summary>
      /// The number of rows sent, set when WB3F0 ends the grid and posted back as nRC_GXsfl_104.
      /// </summary>
      private int nRC_GXsfl_104 ;
      private int subGrid1_Allowcollapsing ;
      private int subGrid1_Allowhovering ;
      private int subGrid1_Allowselection ;
      private int subGrid1_Backcolorstyle ;
      private int subGrid1_Islastpage ;
      private int[] H003F2_A53SetCod ;
      private int[] H003F3_A53SetCod ;
      private long A58UsbNroCPF ;
      private long AV37UsbNroCPF ;
      private long AV7CodLeitorNumerico ;
      private long GRID1_nCurrentRecord ;
      private long GRID1_nFirstRecordOnPage ;
      private long GRID1_nRecordCount ;
      private long[] H003F2_A58UsbNroCPF ;
      private long[] H003F3_A58UsbNroCPF ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short AV13GrdQtdReservasAtivas ;
      private short AV30UndCodSele ;
      private short GRID1_nEOF ;
      /// <summary>
      /// Any value other than 0 stops ExecuteStartEvent, RenderHtmlContent and the Ajax reply in
      /// webExecute from doing their work.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short nDonePA ;
      private short nGXWrapped ;
      /// <summary>
      /// When it equals 104, the next WB3F0 call closes the grid and then sets it back to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private string A1003UsbEndElet ;
      private string A1004UsbIndAtiv ;
      private string A1006UsbNomBair ;
      private string A1007UsbNomCida ;
      private string A1010UsbNroCelu ;
      private string A1019UsbTurma ;
      private string A1273UsbValEmai ;
      private string A51TiuCod ;
      private string A52UsbCod ;
      private string A56UsbNomSemA ;
      private string A888UsbNom ;
      private string A997UsbDesEnde ;
      private string AV14ImgEditar ;
      private string AV15IndAtivo ;
      private string AV17ScrNomeContendo ;
      private string AV20NomeInicial ;
      private string AV22ParIndNumeracaoSequencialLeitor ;
      private string AV26TemErro ;
      private string AV28TiuCodSele ;
      private string AV32UsbCodAux ;
      private string AV38UsuCodCorr ;
      private string AV42UsbTurma ;
      private string AV44ScrDscEmail ;
      private string AV45ScrCodLeitor ;
      private string AV46ScrNomBairroCidade ;
      private string AV48IndAutocadastroOperador ;
      private string AV54Udparg1 ;
      private string AV55Udparg2 ;
      private string AV57Imgeditar_GXI ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      /// <summary>
      /// Filled only by send_integrity_footer_hashes, from the decrypted GX_SESSION_ID cookie.
      /// </summary>
      private string GXKey ;
      private string GX_FocusControl ;
      private string GXt_char1 ;
      private string Gx_msg ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Internalname ;
      private string bttButton11_Jsonclick ;
      private string bttButton12_Internalname ;
      private string bttButton12_Jsonclick ;
      private string bttButton13_Internalname ;
      private string bttButton13_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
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
      private string cmbUsbIndAtiv_Internalname ;
      private string cmbUsbIndAtiv_Jsonclick ;
      private string cmbavIndativo_Internalname ;
      private string cmbavIndativo_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable3_Internalname ;
      private string edtSetCod_Internalname ;
      private string edtSetCod_Jsonclick ;
      private string edtTiuCod_Internalname ;
      private string edtTiuCod_Jsonclick ;
      private string edtUsbCod_Internalname ;
      private string edtUsbCod_Jsonclick ;
      private string edtUsbDesEnde_Internalname ;
      private string edtUsbDesEnde_Jsonclick ;
      private string edtUsbNomBair_Internalname ;
      private string edtUsbNomBair_Jsonclick ;
      private string edtUsbNomCida_Internalname ;
      private string edtUsbNomCida_Jsonclick ;
      private string edtUsbNom_Internalname ;
      private string edtUsbNom_Jsonclick ;
      private string edtUsbNroCPF_Internalname ;
      private string edtUsbNroCPF_Jsonclick ;
      private string edtUsbNroCelu_Internalname ;
      private string edtUsbNroCelu_Jsonclick ;
      private string edtUsbTurma_Internalname ;
      private string edtUsbTurma_Jsonclick ;
      private string edtUsbValEmai_Internalname ;
      private string edtUsbValEmai_Jsonclick ;
      private string edtavGrddatatualizacao_Internalname ;
      private string edtavGrddatatualizacao_Jsonclick ;
      private string edtavGrddatcadastro_Internalname ;
      private string edtavGrddatcadastro_Jsonclick ;
      private string edtavGrddatvalidade_Internalname ;
      private string edtavGrddatvalidade_Jsonclick ;
      private string edtavGrdqtdreservasativas_Internalname ;
      private string edtavGrdqtdreservasativas_Jsonclick ;
      private string edtavGrdqtdreservasativas_Link ;
      private string edtavImgeditar_Internalname ;
      private string edtavImgeditar_Link ;
      private string edtavNomeinicial_Internalname ;
      private string edtavNomeinicial_Jsonclick ;
      private string edtavScrcodleitor_Internalname ;
      private string edtavScrcodleitor_Jsonclick ;
      private string edtavScrdscemail_Internalname ;
      private string edtavScrdscemail_Jsonclick ;
      private string edtavScrnombairrocidade_Internalname ;
      private string edtavScrnombairrocidade_Jsonclick ;
      private string edtavScrnomecontendo_Internalname ;
      private string edtavScrnomecontendo_Jsonclick ;
      private string edtavTiucodsele_Internalname ;
      private string edtavTiucodsele_Jsonclick ;
      private string edtavUndcodsele_Internalname ;
      private string edtavUndcodsele_Jsonclick ;
      private string edtavUsbnrocpf_Internalname ;
      private string edtavUsbnrocpf_Jsonclick ;
      private string edtavUsbturma_Internalname ;
      private string edtavUsbturma_Jsonclick ;
      private string hsh ;
      private string imgprompt_Tiucodsele_Internalname ;
      private string imgprompt_Tiucodsele_Link ;
      private string imgprompt_Undcodsele_Internalname ;
      private string imgprompt_Undcodsele_Link ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      /// <summary>
      /// The caption of the label that WB3F0 writes after the grid is closed.
      /// </summary>
      private string lblTb_qtdlida_Caption ;
      private string lblTb_qtdlida_Internalname ;
      private string lblTb_qtdlida_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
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
      private string lblTipo_numeracao_Caption ;
      private string lblTipo_numeracao_Internalname ;
      private string lblTipo_numeracao_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// The four-digit text form of nGXsfl_104_idx, used as the suffix of every row control name.
      /// </summary>
      private string sGXsfl_104_idx = "0001" ;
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
      private string tblTable2_Internalname ;
      private string tblTable7_Internalname ;
      private string[] H003F2_A1003UsbEndElet ;
      private string[] H003F2_A1004UsbIndAtiv ;
      private string[] H003F2_A1006UsbNomBair ;
      private string[] H003F2_A1007UsbNomCida ;
      private string[] H003F2_A1010UsbNroCelu ;
      private string[] H003F2_A1019UsbTurma ;
      private string[] H003F2_A51TiuCod ;
      private string[] H003F2_A52UsbCod ;
      private string[] H003F2_A56UsbNomSemA ;
      private string[] H003F2_A888UsbNom ;
      private string[] H003F2_A997UsbDesEnde ;
      private string[] H003F3_A1003UsbEndElet ;
      private string[] H003F3_A1004UsbIndAtiv ;
      private string[] H003F3_A1006UsbNomBair ;
      private string[] H003F3_A1007UsbNomCida ;
      private string[] H003F3_A1010UsbNroCelu ;
      private string[] H003F3_A1019UsbTurma ;
      private string[] H003F3_A51TiuCod ;
      private string[] H003F3_A52UsbCod ;
      private string[] H003F3_A56UsbNomSemA ;
      private string[] H003F3_A888UsbNom ;
      private string[] H003F3_A997UsbDesEnde ;
   }
}
