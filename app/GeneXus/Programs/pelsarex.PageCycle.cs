/*
 * Drives one request of the return and renewal page through a fixed order of calls. PA5A2 first
 * sets up the session key and the web controls, once per request. START5A2 resets the drawing
 * flags. EVT5A2 then runs the posted event. RenderHtmlContent reaches Refresh through WE5A2, and
 * RF5A2 calls WB5A0 twice: once to draw the form and the grid's head, and once, with wbEnd at 117
 * after Grd_Load has filled the rows, to close them. The drawing state is shared through wbLoad,
 * wbEnd, nGXsfl_117_idx and nRC_GXsfl_117. RenderHtmlCloseForm writes the hidden fields the next
 * post needs, and initialize allocates every list, buffer and the data store beforehand.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   /// <summary>
   /// The members of pelsarex (return and renewal desk) that its pieces call and none of them holds: the page
   /// cycle under the operators' master page zenretia003 (PA, START, the posted events, the drawing of the form
   /// and of the grid of copies returned so far), the grid's row names and security checks, and the initial
   /// values of its fields. The posted events: Enter ('PermiteDevolucao', a copy by its number), REFRESH (the
   /// header's refresh button: its routine prints the receipts of the copies in the grid, so it runs only when
   /// posted, not on each drawing - it re-reads the posted rows, which would drop the row an Enter has just
   /// added) and 'LEITOR' (the reader of the first row, in a pop-up). Each drawing loads the grid from the rows
   /// the event left in the lists (Grd_Load).
   /// </summary>
   public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      private GXMasterPage MasterPageObj ;

      public override void RenderHtmlCloseForm( )
      {
         // Sends the number of grid rows drawn, so that the next post knows how many posted rows
         // to read. WB5A0 sets it when it closes the grid. NToC gives it 8 digits with no decimals
         // and LTrim drops the padding, so 3 rows go out as "3".
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_117", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_117), 8, 0, ",", "")));
         // Carries the function code back on each post. GetSelfLink also builds the page link from
         // it. Trailing blanks are trimmed off.
         GxWebStd.gx_hidden_field( context, "vCODFUNCAO", StringUtil.RTrim( AV14CodFuncao));
         // PA5A2 points this at the copy number field on full page loads, so the cursor starts
         // there.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The key, the security token, the component objects, the server commands and the state
         // are all written before the closing tag. This keeps them inside the form, so they are
         // posted with it.
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         // The scripts are written after the form is closed.
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      public override void RenderHtmlContent( )
      {
         // The body is drawn only on a full, non-Ajax request with no web error. A failed row
         // check in CheckSecurityRow5A117 sets GxWebError to 1, and that leaves only its 403 text
         // in the response.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // When Form.Class is blank, the class becomes "gx-ct-body form-horizontal Form-fx".
            // Otherwise Form.Class followed by "-fx" is used, so a class "X" gives "gx-ct-body
            // X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE5A2 draws the form and the grid unless a redirect is pending, in which case the
            // div stays empty.
            WE5A2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         // Every posted event, whichever button sent it, goes through EVT5A2.
         EVT5A2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Reports that the page has an Enter event, which is the one the Confirmar button posts.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // The link is the page followed by the function code, trimmed and URL-encoded, as the
         // only query value. A code "D" gives "?D" after the page's address.
         return formatLink("pelsarex.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV14CodFuncao)) ;
      }

      public override string GetPgmname( )
      {
         return "PelsaRex" ;
      }

      public override string GetPgmdesc( )
      {
         // START5A2 also uses this text as the page's meta description.
         return "Efetuar devolução / renovação" ;
      }

      /// <summary>
      /// Draws the form once (wbLoad): the header with the function's caption, the print options, the loan,
      /// operator, date, unit and copy fields, the password fields, the buttons and the grid's head; the rows
      /// come from sendrow_1172, and the call with wbEnd 117 closes the grid.
      /// </summary>
      protected void WB5A0( )
      {
         // On Ajax requests the HTML output is switched off. The grid then reaches the browser
         // through ajax_rsp_assign_grid in the closing branch.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Only the first call draws the form. RF5A2 calls this method a second time, and wbLoad,
         // set to true at the end of this block, makes that call skip straight to closing the
         // grid.
         if ( ! wbLoad )
         {
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblCabecalhoaplicacao_Internalname, tblCabecalhoaplicacao_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, lblCabecalhoaplicacao_textblock1_Caption, "", "", lblCabecalhoaplicacao_textblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "MultiAcervo_TituloPainel", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // This button posts "EREFRESH.". EVT5A2 removes the leading E and the trailing dot
            // from it, which leaves REFRESH, the receipt-printing event.
            GxWebStd.gx_button_ctrl( context, bttCabecalhoaplicacao_refresh_Internalname, "", "Imprimir comprovante", bttCabecalhoaplicacao_refresh_Jsonclick, 5, "Imprimir comprovante", "", StyleString, "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Imprimir:", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The four print and penalty options are written as checkboxes whose checked value is
            // "S". Each one shows the current value of its field, and its Enabled flag decides
            // whether it can be changed.
            GxWebStd.gx_checkbox_ctrl( context, chkavImpcomprovantedevolucao_Internalname, StringUtil.RTrim( AV77ImpComprovanteDevolucao), "", "", 1, chkavImpcomprovantedevolucao.Enabled, "S", chkavImpcomprovantedevolucao.Caption, "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavImpdocumentocobranca_Internalname, StringUtil.RTrim( AV78ImpDocumentoCobranca), "", "", 1, chkavImpdocumentocobranca.Enabled, "S", chkavImpdocumentocobranca.Caption, "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavImptiquetereserva_Internalname, StringUtil.RTrim( AV79ImpTiqueteReserva), "", "", 1, chkavImptiquetereserva.Enabled, "S", chkavImptiquetereserva.Caption, "", "Attribute", "", "", "");
            GxWebStd.gx_checkbox_ctrl( context, chkavIndbaixapenalidade_Internalname, StringUtil.RTrim( AV84IndBaixaPenalidade), "", "", 1, chkavIndbaixapenalidade.Enabled, "S", chkavIndbaixapenalidade.Caption, "", "Attribute", "", "", "");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Empréstimo", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The loan number is sent with up to 10 digits. The picture ZZZZZZZZZ9 blanks leading
            // zeros, so 42 shows as 42. The field is editable only when
            // edtavEptnrosequencia_Enabled allows it.
            GxWebStd.gx_single_line_edit( context, edtavEptnrosequencia_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV51EptNroSequencia), 10, 0, ",", "")), context.localUtil.Format( (decimal)(AV51EptNroSequencia), "ZZZZZZZZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavEptnrosequencia_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavEptnrosequencia_Enabled, 0, "number", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Operador", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavUsucodcorr_Internalname, StringUtil.RTrim( AV187UsuCodCorr), StringUtil.RTrim( context.localUtil.Format( AV187UsuCodCorr, "@!")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUsucodcorr_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavUsucodcorr_Enabled, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Devolução em", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The return date and time are written with 10 date and 5 time characters, using the
            // picture 99/99/9999 99:99, in a 16-character field.
            GxWebStd.gx_single_line_edit( context, edtavDatdevolucaoefetiva_Internalname, context.localUtil.TToC( AV32DatDevolucaoEfetiva, 10, 5, 0, 3, "/", ":", " "), context.localUtil.Format( AV32DatDevolucaoEfetiva, "99/99/9999 99:99"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDatdevolucaoefetiva_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDatdevolucaoefetiva_Enabled, 0, "text", "", 16, "chr", 1, "row", 16, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Unidade", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The unit code has at most 3 digits, and the picture ZZ9 blanks leading zeros.
            GxWebStd.gx_single_line_edit( context, edtavUndcod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV179UndCod), 3, 0, ",", "")), context.localUtil.Format( (decimal)(AV179UndCod), "ZZ9"), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavUndcod_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavUndcod_Enabled, 0, "number", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Tombo", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // This 20-character copy number field is the one PA5A2 focuses on full loads.
            GxWebStd.gx_single_line_edit( context, edtavNrotomboeditado_Internalname, StringUtil.RTrim( AV138NroTomboEditado), StringUtil.RTrim( context.localUtil.Format( AV138NroTomboEditado, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavNrotomboeditado_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavNrotomboeditado_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The alert message field holds up to 80 characters.
            GxWebStd.gx_single_line_edit( context, edtavDscmensagemalerta_Internalname, StringUtil.RTrim( AV42DscMensagemAlerta), StringUtil.RTrim( context.localUtil.Format( AV42DscMensagemAlerta, "")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavDscmensagemalerta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDscmensagemalerta_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The biometric reader field is hidden with display:none but still belongs to the
            // form, so its value is posted.
            GxWebStd.gx_single_line_edit( context, edtavScrcodleitorbiometria_Internalname, StringUtil.RTrim( AV158ScrCodLeitorBiometria), StringUtil.RTrim( context.localUtil.Format( AV158ScrCodLeitorBiometria, "@!")), "", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavScrcodleitorbiometria_Jsonclick, 0, "Attribute", "display:none;", "", "", "", 1, edtavScrcodleitorbiometria_Enabled, 0, "text", "", 14, "chr", 1, "row", 14, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PelsaRex.htm");
            // The biometrics label is drawn only when imgImgbiometria_Visible is not zero.
            if ( imgImgbiometria_Visible != 0 )
            {
               GxWebStd.gx_label_ctrl( context, imgImgbiometria_Internalname, "Biometria", "", "", imgImgbiometria_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            }
            context.WriteHtmlText( "</td></tr></table>") ;
            // divTabelasenhas_Visible decides whether the two password fields are shown. Their div
            // is closed right after their table.
            GxWebStd.gx_div_start( context, divTabelasenhas_Internalname, divTabelasenhas_Visible, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            GxWebStd.gx_table_start( context, tblTabela_Internalname, tblTabela_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Senha do leitor", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // Both passwords use type="password" inputs of 30 characters.
            GxWebStd.gx_single_line_edit( context, edtavScrvalsenhaleitor_Internalname, StringUtil.RTrim( AV159ScrValSenhaLeitor), "", " type=\"password\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavScrvalsenhaleitor_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScrvalsenhaleitor_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Senha do operador", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavScrvalsenhaoperador_Internalname, StringUtil.RTrim( AV160ScrValSenhaOperador), "", " type=\"password\"", "'"+""+"'"+",false,"+"'"+""+"'", "", "", "", "", edtavScrvalsenhaoperador_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScrvalsenhaoperador_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PelsaRex.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_end( context, "left", "top", "div");
            // Confirmar posts "EENTER.", which EVT5A2 turns into the ENTER event.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Confirmar", bttButton1_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_PelsaRex.htm");
            // Leitor posts "E'LEITOR'.". After the E and the dot are removed, the quotes are still
            // part of the name, which is why EVT5A2 compares the event against "'LEITOR'" with its
            // quotes.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Leitor", bttButton2_Jsonclick, 5, "Leitor", "", StyleString, "BtnEnter", 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\'LEITOR\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_PelsaRex.htm");
            /*  Grid Control  */
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            // In a wrapped grid, the head is written as a plain HTML table. It has one header cell
            // per title, and the rows follow inside that table.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"117\">") ;
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "MultiAcervo_GridListagem", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr>") ;
               // There are 16 titles. They match, in count and order, the 16 row control names set
               // by SubsflControlProps_1172, from the copy number to the reservation number.
               foreach ( string title in new string[] {"Tombo", "Título", "Leitor", "Nome", "Retirada", "Devolução prevista", "Reserva", "Tipo", "Atraso", "Prazo", "Multa", "Suspensão", "Valor unitário", "Empréstimo", "Penalidade", "Nº reserva"} )
               {
                  context.WriteHtmlText( "<th class=\""+"Attribute"+"\">") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlTextNl( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
            }
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
            // Marks the form as drawn, so the second call of this method only closes it.
            wbLoad = true;
         }
         // RF5A2 sets wbEnd to 117 after Grd_Load, so this branch runs only in the second call. It
         // resets wbEnd to 0 so that the closing is not repeated.
         if ( wbEnd == 117 )
         {
            wbEnd = 0;
            // RF5A2 starts the index at 1, and it holds the number of the next row to write, so
            // one less is the number of rows written. An index of 4 after rows 1 to 3 gives 3.
            // RenderHtmlCloseForm then posts this value.
            nRC_GXsfl_117 = (int)(nGXsfl_117_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // An unwrapped grid goes out in the Ajax response and also as the hidden field
               // Grid1ContainerDataV.
               context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", Grid1Container);
               GxWebStd.gx_hidden_field( context, "Grid1ContainerDataV", Grid1Container.GridValuesHidden());
            }
            // These three div ends close the grid's div, the main table's div and the Section div,
            // all opened in the first call.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
      }

      protected void START5A2( )
      {
         // Clearing the flags lets WB5A0 draw the form again from the start on this request.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The meta description is added only on requests that are not single-page (SPA)
            // requests.
            Form.Meta.addItem("description", "Efetuar devolução / renovação", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP5A0( ) ;
      }

      /// <summary>
      /// Runs the posted event: ENTER ('PermiteDevolucao'), REFRESH (prints the receipts) or 'LEITOR'.
      /// </summary>
      protected void EVT5A2( )
      {
         // Events are read only from POST requests, so a GET request just draws the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, when the user return flag is 1, or after
            // an error.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type. For "EENTER." the type is "E" and the
                  // rest is "ENTER.", and a trailing dot is then required and removed, leaving
                  // "ENTER".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // RFR only runs dynload_actions, which does nothing here, so the page is
                        // simply drawn again.
                        if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! wbErr )
                           {
                              // Rfr0gs stays false while the Enter routine runs. WE5A2 sets it to
                              // true just before the drawing.
                              Rfr0gs = false;
                              /* Execute user event: Enter */
                              E135A2 ();
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // The receipt routine runs only when REFRESH is posted, never as part
                           // of a drawing.
                           E145A2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'LEITOR'") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // E155A2 is the 'LEITOR' routine, which opens the reader of the first
                           // row.
                           E155A2 ();
                        }
                     }
                  }
                  // Any non-empty event name marks the request as handled, even one that matches
                  // none of the branches above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void WE5A2( )
      {
         // Nothing is drawn when a redirect is pending.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
         }
      }

      protected void PA5A2( )
      {
         // nDonePA makes this setup run only once for the page object, however many times it is
         // called.
         if ( nDonePA == 0 )
         {
            // When the session cookie is missing, it is created to hold the encryption key,
            // encrypted with the server key. GXKey is then that key, decrypted back from the
            // cookie.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            // CheckSecurityRow5A117 reads the same key again to check the row hashes.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // On full loads the focus goes to the copy number field, so a copy can be typed or
               // read in at once.
               GX_FocusControl = edtavNrotomboeditado_Internalname;
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>The rows asked for by the grid's new-row call, answered as the grid's JSON.</summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Sets the control names for the row at the current index, so the rows sent next are
         // named from that index onward.
         SubsflControlProps_1172( ) ;
         while ( nGXsfl_117_idx <= nRC_GXsfl_117 )
         {
            sendrow_1172( ) ;
         }
         context.GX_webresponse.AddString(context.httpAjaxContext.getJSONContainerResponse( Grid1Container));
      }

      public void Refresh( )
      {
         RF5A2( ) ;
      }

      /// <summary>Loads the grid from the lists (Grd_Load) and closes the drawing of the form.</summary>
      protected void RF5A2( )
      {
         if ( isAjaxCallMode( ) )
         {
            // On Ajax calls the old rows are cleared first, so that reloading does not add the
            // rows a second time.
            Grid1Container.ClearRows();
         }
         wbStart = 117;
         // Rows are numbered from 1, and their suffix is padded to 4 digits. Row 1 becomes "0001",
         // so its first control is named vGRDNROTOMBO_0001.
         nGXsfl_117_idx = 1;
         sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
         SubsflControlProps_1172( ) ;
         bGXsfl_117_Refreshing = true;
         // The page size is the -1 that subGrid1_fnc_Recordsperpage returns.
         Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
         // The order here matters: WB5A0 draws the form and the grid's head, Grd_Load adds the
         // rows from the lists, and then wbEnd = 117 makes the second WB5A0 call close the grid
         // and record the row count.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            WB5A0( ) ;
            /* Execute user event: Grd_Load */
            E185A2 ();
            wbEnd = 117;
            WB5A0( ) ;
         }
         bGXsfl_117_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes5A2( )
      {
      }

      /// <summary>
      /// A posted row whose title or reservation number differs from the hash sendsecurityrow_1172 wrote for
      /// it gets a 403 and stops the event.
      /// </summary>
      protected void CheckSecurityRow5A117( string sGXChecksfl_idx )
      {
         // Uses the key from the session cookie, the same one PA5A2 reads.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt contains the row's padded index and the program name. Row "0002" uses
         // "hsh_117_0002PelsaRex", so a hash written for one row cannot pass the check for another
         // row.
         forbiddenHiddens.Add("hshsalt", "hsh_117_"+sGXChecksfl_idx+"PelsaRex");
         // The title and the reservation number are formatted the same way they were when the hash
         // was written. The reservation number uses the picture ZZZZZ9.
         forbiddenHiddens.Add("GrdDscTituloMensagem", StringUtil.RTrim( context.localUtil.Format( AV57GrdDscTituloMensagem, "")));
         forbiddenHiddens.Add("GrdNroSeqReserva", context.localUtil.Format( (decimal)(AV60GrdNroSeqReserva), "ZZZZZ9"));
         hsh = cgiGet( "hsh_117_"+sGXChecksfl_idx);
         if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
         {
            GXUtil.WriteLogError("pelsarex:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
            // GxWebError set to 1 also stops RenderHtmlContent from drawing the form body.
            GxWebError = 1;
            context.HttpContext.Response.StatusDescription = 403.ToString();
            context.HttpContext.Response.StatusCode = 403;
            context.WriteHtmlText( "<title>403 Forbidden</title>") ;
            context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
            context.WriteHtmlText( "<p /><hr />") ;
            GXUtil.WriteLog("send_http_error_code " + 403.ToString());
         }
      }

      protected int subGrid1_fnc_Recordsperpage( )
      {
         // Grid1Container.PageSize is taken from this value in RF5A2.
         return -1;
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>The names of the grid row's controls for the row being written (nGXsfl_117_idx).</summary>
      protected void SubsflControlProps_1172( )
      {
         // Each name is the field name with the row's 4-digit suffix. This method and
         // SubsflControlProps_fel_1172 must list the same names, so that the rows written and the
         // rows read back agree.
         edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+sGXsfl_117_idx;
         edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM_"+sGXsfl_117_idx;
         edtavGrdcodusuario_Internalname = "vGRDCODUSUARIO_"+sGXsfl_117_idx;
         edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_117_idx;
         edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_117_idx;
         edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA_"+sGXsfl_117_idx;
         edtavGrddscavisoreservado_Internalname = "vGRDDSCAVISORESERVADO_"+sGXsfl_117_idx;
         cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO_"+sGXsfl_117_idx;
         edtavGrdqtdatraso_Internalname = "vGRDQTDATRASO_"+sGXsfl_117_idx;
         edtavGrdtipprazo_Internalname = "vGRDTIPPRAZO_"+sGXsfl_117_idx;
         edtavGrdvalmulta_Internalname = "vGRDVALMULTA_"+sGXsfl_117_idx;
         edtavGrdqtddiassuspensao_Internalname = "vGRDQTDDIASSUSPENSAO_"+sGXsfl_117_idx;
         edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO_"+sGXsfl_117_idx;
         edtavGrdnrosequenciaept_Internalname = "vGRDNROSEQUENCIAEPT_"+sGXsfl_117_idx;
         edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_117_idx;
         edtavGrdnroseqreserva_Internalname = "vGRDNROSEQRESERVA_"+sGXsfl_117_idx;
      }

      /// <summary>The same names for the posted row being read (nGXsfl_117_fel_idx).</summary>
      protected void SubsflControlProps_fel_1172( )
      {
         edtavGrdnrotombo_Internalname = "vGRDNROTOMBO_"+sGXsfl_117_fel_idx;
         edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM_"+sGXsfl_117_fel_idx;
         edtavGrdcodusuario_Internalname = "vGRDCODUSUARIO_"+sGXsfl_117_fel_idx;
         edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR_"+sGXsfl_117_fel_idx;
         edtavGrddatretirada_Internalname = "vGRDDATRETIRADA_"+sGXsfl_117_fel_idx;
         edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA_"+sGXsfl_117_fel_idx;
         edtavGrddscavisoreservado_Internalname = "vGRDDSCAVISORESERVADO_"+sGXsfl_117_fel_idx;
         cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO_"+sGXsfl_117_fel_idx;
         edtavGrdqtdatraso_Internalname = "vGRDQTDATRASO_"+sGXsfl_117_fel_idx;
         edtavGrdtipprazo_Internalname = "vGRDTIPPRAZO_"+sGXsfl_117_fel_idx;
         edtavGrdvalmulta_Internalname = "vGRDVALMULTA_"+sGXsfl_117_fel_idx;
         edtavGrdqtddiassuspensao_Internalname = "vGRDQTDDIASSUSPENSAO_"+sGXsfl_117_fel_idx;
         edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO_"+sGXsfl_117_fel_idx;
         edtavGrdnrosequenciaept_Internalname = "vGRDNROSEQUENCIAEPT_"+sGXsfl_117_fel_idx;
         edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE_"+sGXsfl_117_fel_idx;
         edtavGrdnroseqreserva_Internalname = "vGRDNROSEQRESERVA_"+sGXsfl_117_fel_idx;
      }

      public override void initialize( )
      {
         // Each Vet list has 99 entries, one per copy row; entry n of a list is at index n-1. The
         // Vt3 lists have 400 entries.
         AV210VetQtdDiasSuspensao = new short[99] ;
         AV217Vt3NroTombosEmprestados = new int[400] ;
         AV208VetNroTombo = new int[99] ;
         AV209VetQtdDiasAtraso = new int[99] ;
         AV205VetNroPenalidade = new int[99] ;
         AV206VetNroSeqReserva = new int[99] ;
         AV207VetNroSequenciaEpt = new long[99] ;
         AV213VetValMulta = new decimal[99] ;
         AV214VetValUnitario = new decimal[99] ;
         AV14CodFuncao = "";
         wcpOAV14CodFuncao = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton10_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton3_Jsonclick = "";
         bttButton1_Jsonclick = "";
         sStyleString = "";
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         subGrid1_Header = "";
         AV57GrdDscTituloMensagem = "";
         AV53GrdCodUsuario = "";
         AV58GrdNomLeitor = "";
         AV56GrdDscAvisoReservado = "";
         AV65GrdTipEmprestimo = "";
         AV66GrdTipPrazo = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV77ImpComprovanteDevolucao = "";
         AV78ImpDocumentoCobranca = "";
         AV79ImpTiqueteReserva = "";
         AV84IndBaixaPenalidade = "";
         hsh = "";
         AV187UsuCodCorr = "";
         AV138NroTomboEditado = "";
         AV42DscMensagemAlerta = "";
         AV158ScrCodLeitorBiometria = "";
         AV159ScrValSenhaLeitor = "";
         AV160ScrValSenhaOperador = "";
         lblCabecalhoaplicacao_textblock1_Caption = "";
         AV169TipFuncao = "";
         AV113IndReservaLib = "";
         AV98IndInformarReserva = "";
         AV81IndAgrupaUnidades = "";
         AV225IndExibirValidade = "";
         AV13CfgValConteudo = "";
         AV85IndBaixMul = "";
         AV97IndImpComp = "";
         AV88IndDesaUsb = "";
         AV87IndCompDev = "";
         AV117IndTiquete = "";
         AV69HoraDev = "";
         AV111IndPrefRenov = "";
         AV105IndPedeSenhaRenovacao = "";
         AV171TipSaidaComprovante = "";
         AV164TemErro = "";
         AV104IndLimparGrid = "";
         Gx_msg = "";
         AV103IndLiber = "";
         AV102IndJaTemTombo = "";
         AV183UsbCodAnterior = "";
         AV126Mensagem = "";
         AV36DocDesL1Titulo = "";
         scmdbuf = "";
         A390CaeCampo1L = "";
         A394CaeIndVesp = "";
         A34DvoTipSitu = "";
         AV9CaeIndPedeConfirmacaoNoEmprestimo = "";
         AV7CaeIndArredondar = "";
         AV10CaeIndPodeReservar = "";
         AV8CaeIndDispensaAutenticacao = "";
         AV12CaeIndZeraRenovacaoNaBiblioteca = "";
         AV224CaeIndQuarentena = "";
         AV11CaeIndVesperaRecesso = "";
         AV50DvoTipSituacaoEntreBibliotecas = "";
         AV93IndEmprestado = "";
         A66EpiIndDevo = "";
         A52UsbCod = "";
         A888UsbNom = "";
         A960TiuIndPaga = "";
         A51TiuCod = "";
         A1131EpiTipEmpr = "";
         A581EpiTipPraz = "";
         AV182UsbCod = "";
         AV175TiuIndPaga = "";
         AV172TiuCod = "";
         AV109IndPrecisaCompararSenhas = "";
         AV114IndSenhaJaCriptografada = "";
         AV190UsuDesSenha = "";
         AV174TiuDesCampo1Livre = "";
         AV90IndDispensaAutenticacao = "";
         AV219IndPodeAtualizarLeitorViaWS = "";
         AV226IndDisponivelParaAutocadastro = "";
         AV237IndOpcaoEmail = "";
         AV127MsgAtraso = "";
         AV230MsgSuspensao = "";
         AV106IndPodeEmprestar = "";
         AV185UsbNomAux = "";
         AV170TipProcess = "";
         AV120IndVinculaLocal = "";
         GXt_char1 = "";
         GXt_char4 = "";
         AV108IndPossuiOutroItem = "";
         AV43DscMensagemItem = "";
         AV41DscHistorico = "";
         AV101IndJaDevolvido = "";
         AV129MsgInformativa = "";
         AV83IndAvisou = "";
         AV130MsgReserva = "";
         AV82IndAvisarOperador = "";
         AV223DscDadosDaReserva = "";
         AV115IndTemOutrosTombos = "";
         AV40DscDevolucaoPrevista = "";
         AV44DscTitulo = "";
         AV35DisTipEntidadeExterna = "";
         AV157ScdCodEntidade = "";
         AV116IndTemSuspensao = "";
         AV96IndGravaCabecalhoEmprestimo = "";
         GXt_char6 = "";
         AV203VetDscTitulo = new string[99] ;
         // The string lists are filled with "" so that no entry is null when a row is built from
         // them.
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV203VetDscTitulo[GX_I-1] = ""; }
         AV198VetCodUsuario = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV198VetCodUsuario[GX_I-1] = ""; }
         AV204VetNomLeitor = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV204VetNomLeitor[GX_I-1] = ""; }
         AV211VetTipEmprestimo = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV211VetTipEmprestimo[GX_I-1] = ""; }
         AV212VetTipPrazo = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV212VetTipPrazo[GX_I-1] = ""; }
         AV202VetDscReservado = new string[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV202VetDscReservado[GX_I-1] = ""; }
         AV95IndEstaNaDevolucao = "";
         AV110IndPrecisaImprimir = "";
         AV153RolMultasComprovante = "";
         AV151RolEmprestimos = "";
         AV155RolTombos = "";
         AV156RolTombosReservados = "";
         AV154RolSeqReservas = "";
         AV152RolMultasBaixa = "";
         AV100IndJaBaixada = "";
         AV18CrbCodUsuario = "";
         AV89IndDeveIntegrar = "";
         AV231CodLeitor = "";
         AV118IndTratarCodigo = "";
         AV233IndPedeSenha = "";
         lblTextblock7_Jsonclick = "";
         edtavScrvalsenhaleitor_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         edtavScrvalsenhaoperador_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         edtavUndcod_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         edtavNrotomboeditado_Jsonclick = "";
         edtavDscmensagemalerta_Jsonclick = "";
         edtavScrcodleitorbiometria_Jsonclick = "";
         sImgUrl = "";
         imgImgbiometria_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         edtavEptnrosequencia_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         edtavUsucodcorr_Jsonclick = "";
         edtavDatdevolucaoefetiva_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         ROClassString = "";
         edtavGrdnrotombo_Jsonclick = "";
         edtavGrddsctitulomensagem_Jsonclick = "";
         edtavGrdcodusuario_Jsonclick = "";
         edtavGrdnomleitor_Jsonclick = "";
         edtavGrddatretirada_Jsonclick = "";
         edtavGrddatdevolucaoprevista_Jsonclick = "";
         edtavGrddscavisoreservado_Jsonclick = "";
         GXCCtl = "";
         cmbavGrdtipemprestimo_Jsonclick = "";
         edtavGrdqtdatraso_Jsonclick = "";
         edtavGrdtipprazo_Jsonclick = "";
         edtavGrdvalmulta_Jsonclick = "";
         edtavGrdqtddiassuspensao_Jsonclick = "";
         edtavGrdvalunitario_Jsonclick = "";
         edtavGrdnrosequenciaept_Jsonclick = "";
         edtavGrdnropenalidade_Jsonclick = "";
         edtavGrdnroseqreserva_Jsonclick = "";
         // DateTime.MinValue is the empty date used for the date fields and the date lists.
         AV55GrdDatRetirada = DateTime.MinValue;
         AV54GrdDatDevolucaoPrevista = DateTime.MinValue;
         AV32DatDevolucaoEfetiva = DateTime.MinValue;
         AV45DthAlteracaoTolerada = DateTime.MinValue;
         A579EpiDatDevP = DateTime.MinValue;
         A65EpiDatReti = DateTime.MinValue;
         AV229DatDevolucaoPossivel = DateTime.MinValue;
         GXt_dtime2 = DateTime.MinValue;
         AV216Vt3DatDevPrevista = new DateTime[400] ;
         for ( GX_I = 1 ; GX_I <= 400 ; GX_I++ ) { AV216Vt3DatDevPrevista[GX_I-1] = DateTime.MinValue; }
         GXt_dtime5 = DateTime.MinValue;
         AV200VetDatRetirada = new DateTime[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV200VetDatRetirada[GX_I-1] = DateTime.MinValue; }
         AV199VetDatDevolucaoPrevista = new DateTime[99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I++ ) { AV199VetDatDevolucaoPrevista[GX_I-1] = DateTime.MinValue; }
         AV19CrbDatBaixa = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV33DatNula = DateTime.MinValue;
         AV221DatDevolucaoPrevista = DateTime.MinValue;
         AV24CrcDatEmissao = DateTime.MinValue;
         AV30CvdValConteudo = "";
         AV20CrbDscBaixa = "";
         AV236MsgBloqueio = "";
         forbiddenHiddens = new GXProperties();
         // The grid, the row and the column objects are created once here and then reused by every
         // drawing.
         Grid1Container = new GXWebGrid( context);
         Grid1Row = new GXWebRow();
         Grid1Column = new GXWebColumn();
         // These one-element arrays are the buffers into which the data store reads each fetched
         // row. They are given to it below, in the order listed.
         H005A2_A23DvoNroTomo = new short[1] ;
         H005A2_A22DvoNroVolu = new int[1] ;
         H005A2_A17DoeNroSequ = new short[1] ;
         H005A2_A16UndCod = new short[1] ;
         H005A2_A5DocNro = new int[1] ;
         H005A2_A27DvoNroTomb = new int[1] ;
         H005A2_A24CaeCod = new short[1] ;
         H005A2_A390CaeCampo1L = new string[] {""} ;
         H005A2_A25LocCod = new short[1] ;
         H005A2_A548DvoQtdReno = new short[1] ;
         H005A2_A394CaeIndVesp = new string[] {""} ;
         H005A2_A33DvoCodUnid = new short[1] ;
         // Each n-prefixed bool array is paired with the column listed just before it.
         H005A2_n33DvoCodUnid = new bool[1] ;
         H005A2_A34DvoTipSitu = new string[] {""} ;
         H005A2_n34DvoTipSitu = new bool[1] ;
         H005A3_A66EpiIndDevo = new string[] {""} ;
         H005A3_A16UndCod = new short[1] ;
         H005A3_A63EpiNroTomb = new int[1] ;
         H005A3_A52UsbCod = new string[] {""} ;
         H005A3_A888UsbNom = new string[] {""} ;
         H005A3_A960TiuIndPaga = new string[] {""} ;
         H005A3_A964TiuTipCalc = new short[1] ;
         H005A3_A579EpiDatDevP = new DateTime[] {DateTime.MinValue} ;
         H005A3_A65EpiDatReti = new DateTime[] {DateTime.MinValue} ;
         H005A3_A51TiuCod = new string[] {""} ;
         H005A3_A61EptNroSequ = new long[1] ;
         H005A3_A1131EpiTipEmpr = new string[] {""} ;
         H005A3_n1131EpiTipEmpr = new bool[1] ;
         H005A3_A581EpiTipPraz = new string[] {""} ;
         H005A3_A53SetCod = new int[1] ;
         H005A3_n53SetCod = new bool[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Form = new GXWebForm();
         AV234Window = new GXWindow();

         // Two cursors are bound to the data store: the first uses the 15 H005A2 buffers and the
         // second the 16 H005A3 buffers.
         pr_default = new DataStoreProvider(context, new pelsarex__default(),
            new Object[][] {
                new Object[] {
               H005A2_A23DvoNroTomo, H005A2_A22DvoNroVolu, H005A2_A17DoeNroSequ, H005A2_A16UndCod, H005A2_A5DocNro, H005A2_A27DvoNroTomb, H005A2_A24CaeCod, H005A2_A390CaeCampo1L, H005A2_A25LocCod, H005A2_A548DvoQtdReno,
               H005A2_A394CaeIndVesp, H005A2_A33DvoCodUnid, H005A2_n33DvoCodUnid, H005A2_A34DvoTipSitu, H005A2_n34DvoTipSitu
               }
               , new Object[] {
               H005A3_A66EpiIndDevo, H005A3_A16UndCod, H005A3_A63EpiNroTomb, H005A3_A52UsbCod, H005A3_A888UsbNom, H005A3_A960TiuIndPaga, H005A3_A964TiuTipCalc, H005A3_A579EpiDatDevP, H005A3_A65EpiDatReti, H005A3_A51TiuCod,
               H005A3_A61EptNroSequ, H005A3_A1131EpiTipEmpr, H005A3_n1131EpiTipEmpr, H005A3_A581EpiTipPraz, H005A3_A53SetCod, H005A3_n53SetCod
               }
            }
         );
         // Gx_date is set to today's date after being set to the empty date above, so the page
         // works with the current date.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }
   }
}
