/*
 * Renders and posts back the field entry page, and validates what the user keys in. WB160 is
 * entered more than once per render: wbLoad lets the opening markup be written only on the first
 * pass, and the grid is closed only when wbEnd holds 123. The validation routines share
 * AV50TemErro and Gx_msg. None of them sets the flag back to "N", so a caller must clear it first,
 * and each routine can only raise it. S112 yields the field sequence, repeatability and default
 * indicators that S132, S142 and S162 read, and S132 yields the subfield sequence and
 * repeatability that S142 and S172 read.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of melrilor (the MARC field entry of a document) that its pieces call and none of them holds:
   /// the closing of the form with the values it posts back, the page steps the master page runs (content, events,
   /// start, the request start and event pass), the form drawing around the field grid, the Refresh, 'Exemplares',
   /// 'Padrao' and 'Transfere' events, and the checks the field and subfield actions run (S112 field in the
   /// dictionary, S122 entry reset, S132 subfield in the dictionary, S142 subfield stored, S152 subfield count,
   /// S162 field occurrence, S172 subfield repetition). Cursors 5 to 8 are those of melrilor__default.
   /// </summary>
   public partial class melrilor : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Writes the values a postback needs that no visible control carries: the grid row count,
      /// the material type, and the auxiliary sequence and unit code, as unpadded digits of at most
      /// 8, 4 and 3 places.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Holds the number of grid rows written, which the closing branch of WB160 sets as the
         // row index minus one.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_123", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_123), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOCTIPMATERIAL", StringUtil.RTrim( AV27DocTipMaterial));
         GxWebStd.gx_hidden_field( context, "vDOENROSEQUENCIAAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29DoeNroSequenciaAux), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUNDCODAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55UndCodAux), 3, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The page's own hidden values go out before the focus, key, token, component, command
         // and state fields. The form tag is closed only after all of them, and the scripts follow
         // outside the form.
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
         // The body is written only for a full page request with no web error. An ajax call gets
         // its values through the response instead.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // With no form class set, the div gets the class "gx-ct-body form-horizontal Form-fx".
            // A form class "X" gives "gx-ct-body X-fx".
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE162( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT162( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Returning true lets the "Novo subcampo" button, which posts EENTER, raise the enter
         // event.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // The five parameters come in a fixed order: document, auxiliary unit code, auxiliary
         // sequence, item, article. Document 12, unit 3, sequence 1, item 1 and article 0 give the
         // query "?12,3,1,1,0". The Transfere link uses the same order plus "DOC".
         return formatLink("melrilor.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) ;
      }

      public override String GetPgmname( )
      {
         return "MelriLor" ;
      }

      public override String GetPgmdesc( )
      {
         return "Entrada de campos marc documentos" ;
      }

      /// <summary>
      /// The form: the header bar, the buttons, the document (number, type, item, article), the presentation
      /// mode and the dictionary, the entry of a field and subfield, then the grid of the fields. Each grid row
      /// calls it again: the part before the grid is written once (wbLoad), the part after it when wbEnd is 123.
      /// </summary>
      protected void WB160( )
      {
         // On an ajax request nothing is streamed, so only values assigned to the response reach
         // the client.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // First pass only: headers and the open form tag come only when the page is wrapped. The
         // section and main table divs opened here are closed in the wbEnd branch below.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " data-gx-base-lib=\"bootstrapv3\" data-abstract-form ", "", "div");
            GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            wb_table4_9_162( true) ;
         }
         else
         {
            // Later passes call the same table routine with false, so its opening markup is not
            // repeated.
            wb_table4_9_162( false) ;
         }
      }

      protected void wb_table4_9_162e( bool wbgen )
      {
         // Everything below wbgen is written once, on the generating pass.
         if ( wbgen )
         {
            GxWebStd.gx_div_start( context, divTable1_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            ClassString = "MultiAcervo_Botao";
            StyleString = "";
            // Each button first marks grid 123 as the event's grid, so its rows post with the
            // named event, for example 'REGISTRO ANTERIOR'.
            GxWebStd.gx_button_ctrl( context, bttButton14_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Anterior", bttButton14_Jsonclick, 5, "Registro anterior", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'REGISTRO ANTERIOR\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttButton15_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Próximo", bttButton15_Jsonclick, 5, "Próximo registro", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'PROXIMO REGISTRO\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttButton11_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Exemplares", bttButton11_Jsonclick, 5, "Exemplares do documento", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'EXEMPLARES\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttButton12_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Padrão", bttButton12_Jsonclick, 5, "Setar o documento como padrão do seu tipo", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'PADRAO\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttButton13_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Modelos", bttButton13_Jsonclick, 5, "Autoridades em lote", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'AUTORIDADES EM LOTE\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttButton16_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Transfere", bttButton16_Jsonclick, 5, "Passar para a outra entrada de campos", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'TRANSFERE\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Documento", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            // The value sent is the plain number, and the text shown uses the "ZZZZZ9" picture.
            // Whether the field can be edited depends on edtavDocnro_Enabled.
            GxWebStd.gx_single_line_edit( context, edtavDocnro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26DocNro), 6, 0, ",", "")), context.localUtil.Format( (decimal)(AV26DocNro), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDocnro_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDocnro_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Tipo", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavTiddes_Internalname, StringUtil.RTrim( AV52TidDes), StringUtil.RTrim( context.localUtil.Format( AV52TidDes, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTiddes_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTiddes_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Item", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCednroitem_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CedNroItem), 6, 0, ",", "")), context.localUtil.Format( (decimal)(AV7CedNroItem), "ZZZZZ9"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCednroitem_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCednroitem_Enabled, 0, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Artigo", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavCednroartigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CedNroArtigo), 4, 0, ",", "")), context.localUtil.Format( (decimal)(AV6CedNroArtigo), "ZZZ9"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCednroartigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCednroartigo_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"4\">") ;
            ClassString = "Attribute";
            StyleString = "";
            // Clicking a choice fires the change event so the presentation mode posts at once.
            GxWebStd.gx_radio_ctrl( context, radavIndmodeloapresentacao, radavIndmodeloapresentacao_Internalname, StringUtil.RTrim( AV43IndModeloApresentacao), "", 1, 1, 0, 0, StyleString, ClassString, 0, radavIndmodeloapresentacao_Jsonclick, "", " onclick=\"gx.evt.onchange(this, event)\" ", "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            GxWebStd.gx_single_line_edit( context, edtavDscdicionario_Internalname, StringUtil.RTrim( AV30DscDicionario), StringUtil.RTrim( context.localUtil.Format( AV30DscDicionario, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDscdicionario_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDscdicionario_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            // The box posts "S" when ticked and "N" when not. E22162 acts only on "S".
            GxWebStd.gx_checkbox_ctrl( context, chkavScrindconfirmaprocessamento_Internalname, StringUtil.RTrim( AV63ScrIndConfirmaProcessamento), "", 1, chkavScrindconfirmaprocessamento.Enabled, "S", "Confirma padrão", StyleString, ClassString, " onclick=\"gx.fn.checkboxClick(80, this, 'S', 'N');gx.evt.onchange(this, event);\" ");
            context.WriteHtmlText( "</td></tr></table>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTb_conteudo_Internalname, "Campo / subcampo / repetição do campo / agrupamento / repetição do subcampo", "", "", lblTb_conteudo_Jsonclick, "'"+""+"'"+",false,"+"'"+""+"'", "", "TextBlock", 0, "", 1, 1, 0, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The field, subfield and the three counters each fire the change event, so the entry
            // is re-evaluated as each one is keyed.
            GxWebStd.gx_single_line_edit( context, edtavDicnroetiqueta_Internalname, StringUtil.RTrim( AV14DicNroEtiqueta), StringUtil.RTrim( context.localUtil.Format( AV14DicNroEtiqueta, "")), " onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDicnroetiqueta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDicnroetiqueta_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MelriLor.htm");
            GxWebStd.gx_bitmap( context, imgprompt_Dicnroetiqueta_Internalname, context.GetImagePath( "prompt.gif", "", context.GetTheme( )), imgprompt_Dicnroetiqueta_Link, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MelriLor.htm");
            GxWebStd.gx_single_line_edit( context, edtavDiscodsubcampo_Internalname, StringUtil.RTrim( AV18DisCodSubcampo), StringUtil.RTrim( context.localUtil.Format( AV18DisCodSubcampo, "")), " onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavDiscodsubcampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavDiscodsubcampo_Enabled, 0, "text", "", 1, "chr", 1, "row", 1, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_MelriLor.htm");
            GxWebStd.gx_bitmap( context, imgprompt_Discodsubcampo_Internalname, context.GetImagePath( "prompt.gif", "", context.GetTheme( )), imgprompt_Discodsubcampo_Link, "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", "", "", "", "", "", "", "", "", "", 1, false, false, "", "HLP_MelriLor.htm");
            GxWebStd.gx_single_line_edit( context, edtavCednrorepcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8CedNroRepCampo), 3, 0, ",", "")), context.localUtil.Format( (decimal)(AV8CedNroRepCampo), "ZZ9"), " onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCednrorepcampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCednrorepcampo_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MelriLor.htm");
            GxWebStd.gx_single_line_edit( context, edtavScdnroagrupamento_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48ScdNroAgrupamento), 2, 0, ",", "")), context.localUtil.Format( (decimal)(AV48ScdNroAgrupamento), "Z9"), " onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavScdnroagrupamento_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScdnroagrupamento_Enabled, 0, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MelriLor.htm");
            GxWebStd.gx_single_line_edit( context, edtavScdnrorepsubcampo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV49ScdNroRepSubcampo), 4, 0, ",", "")), context.localUtil.Format( (decimal)(AV49ScdNroRepSubcampo), "ZZZ9"), " onchange=\"gx.evt.onchange(this, event)\" ", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavScdnrorepsubcampo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavScdnrorepsubcampo_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_MelriLor.htm");
            ClassString = "MultiAcervo_Botao";
            // Unlike the other buttons, this one posts the enter event and takes its button type
            // from the context instead of the fixed 2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Novo subcampo", bttButton1_Jsonclick, 5, "Incluir ou alterar o subcampo", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttBt_apagacampo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Apaga campo", bttBt_apagacampo_Jsonclick, 5, "Apagar o campo e seus subcampos", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'APAGA CAMPO\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            GxWebStd.gx_button_ctrl( context, bttBt_apagasubcampo_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(123), 3, 0)+",null);", "Apaga subcampo", bttBt_apagasubcampo_Jsonclick, 5, "Apagar o subcampo", "", StyleString, ClassString, 1, 1, "standard", "'',false,'"+"E\\'APAGA SUBCAMPO\\'."+"'", "", "", 2, "HLP_MelriLor.htm");
            context.WriteHtmlText( "</td></tr></table>") ;
            GxWebStd.gx_div_start( context, divTable5_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
            /*  Grid Control  */
            Subfile1Container.SetWrapped(nGXWrapped);
            // A wrapped grid is written here as an HTML table with three header cells. Otherwise
            // the grid is described as an object with three columns (tag, indicators, content) and
            // sent to the client when it closes.
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\"Subfile1ContainerDivS\" data-gxgridid=\"123\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subSubfile1_Internalname, subSubfile1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr>") ;
               subSubfile1_Linesclass = subSubfile1_Class+"Title";
               context.WriteHtmlText( "<th align=\"left\" class=\""+"Attribute"+"\">") ;
               context.SendWebValue( "Campo") ;
               context.WriteHtmlText( "</th><th align=\"left\" class=\""+"Attribute"+"\">") ;
               context.SendWebValue( "Ind") ;
               context.WriteHtmlText( "</th><th align=\"left\" class=\""+"Attribute"+"\">") ;
               context.SendWebValue( "Conteúdo") ;
               context.WriteHtmlTextNl( "</th></tr>") ;
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
            }
            else
            {
               Subfile1Container.AddObjectProperty("GridName", "Subfile1");
               Subfile1Container.AddObjectProperty("Class", "Grid");
               Subfile1Container.AddObjectProperty("CmpContext", "");
               Subfile1Container.AddObjectProperty("InMasterPage", "false");
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV34GrdNroEtiqueta));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", StringUtil.RTrim( AV36GrdValIndicador));
               Subfile1Container.AddColumnProperties(Subfile1Column);
               Subfile1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Subfile1Column.AddObjectProperty("Value", AV35GrdValConteudo);
               Subfile1Container.AddColumnProperties(Subfile1Column);
            }
         }
         // Runs once, when the grid has finished loading. wbEnd is cleared so a later pass cannot
         // close it again. If the row index stands at 6 after five rows, the count becomes 5.
         if ( wbEnd == 123 )
         {
            wbEnd = 0;
            nRC_GXsfl_123 = (int)(nGXsfl_123_idx-1);
            if ( Subfile1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // An unwrapped grid leaves an empty holder div. Its rows travel in the ajax
               // response and in a hidden field.
               context.WriteHtmlText( "<div id=\"Subfile1ContainerDiv\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile1", Subfile1Container);
               GxWebStd.gx_hidden_field( context, "Subfile1ContainerDataV", Subfile1Container.GridValuesHidden());
            }
            // These three close the grid div, the main table div and the section div, in reverse
            // of their opening.
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            GxWebStd.gx_div_end( context, "left", "top", "div");
         }
         // Set last, so every later call takes the branch that skips the opening markup.
         wbLoad = true;
      }

      protected void START162( )
      {
         // The render flags are reset before each page run so WB160 starts again from its first
         // pass.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // The meta description is added only for a full page, not for a single-page-app request.
         if ( ! context.isSpaRequest( ) )
         {
            ((GXWebListControl)(Form.Meta)).addItem("description", "Entrada de campos marc documentos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP160( ) ;
      }

      protected void WS162( )
      {
         // Flags are reset before events are dispatched, so the event pass sees a clean state.
         START162( ) ;
         EVT162( ) ;
      }

      protected void E20162( )
      {
         /* Refresh Routine */
         /* The grid is filled by the Load event; the header keeps the dictionary read by Start. */
         AV30DscDicionario = "Ver dicionário: "+AV27DocTipMaterial;
         AssignAttri("", false, "AV30DscDicionario", AV30DscDicionario);
      }

      /// <summary>
      /// The copies of the document: a document whose type is published by copy ("N") goes to the copy
      /// screen positioned by pimp022 on its first copy; any other goes to the issue screen.
      /// </summary>
      protected void E21162( )
      {
         /* 'Exemplares' Routine */
         if ( StringUtil.StrCmp(AV53TidIndModoPublicacao, "N") == 0 )
         {
            // Unit and sequence are zeroed and the mode set before the call. All four go by
            // reference, so whatever pimp022 leaves in them builds the link below.
            AV54UndCod = 0;
            AV28DoeNroSequencia = 0;
            GXt_char1 = "PROXIMO";
            new pimp022(context ).execute( ref  AV26DocNro, ref  AV54UndCod, ref  AV28DoeNroSequencia, ref  GXt_char1) ;
            CallWebObject(formatLink("timt063.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV54UndCod) + "," + UrlEncode(""+AV28DoeNroSequencia));
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("talvinor180.aspx") + "?" + UrlEncode(""+AV26DocNro));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>Marks the document as the default of its type, only with the confirmation ticked.</summary>
      protected void E22162( )
      {
         /* 'Padrao' Routine */
         AV50TemErro = "N";
         // Any value but "S" in the confirmation box, including empty, refuses the action.
         if ( StringUtil.StrCmp(AV63ScrIndConfirmaProcessamento, "S") != 0 )
         {
            AV50TemErro = "S";
            Gx_msg = "Clique na caixinha de confirmação do padrão";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         if ( StringUtil.StrCmp(AV50TemErro, "N") == 0 )
         {
            new setardocumentocomopadrao(context ).execute(  AV26DocNro) ;
            // The box is cleared after success, so marking another default needs a new tick.
            AV63ScrIndConfirmaProcessamento = "N";
            AssignAttri("", false, "AV63ScrIndConfirmaProcessamento", AV63ScrIndConfirmaProcessamento);
            GX_msglist.addItem("Documento setado, com sucesso, como padrão para o tipo de documento referenciado");
         }
         else
         {
            // On refusal only the message is shown, and the document is left as it was.
            GX_msglist.addItem(Gx_msg);
         }
      }

      /// <summary>Passes the same record to the other field entry (the one of cataloguing styles 2 and 3).</summary>
      protected void E24162( )
      {
         /* 'Transfere' Routine */
         CallWebObject(formatLink("belroto.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) + "," + UrlEncode(StringUtil.RTrim("DOC")));
         context.wjLocDisableFrm = 1;
      }

      /// <summary>The field (tag) must be given and stand active in the document's dictionary.</summary>
      protected void S112( )
      {
         /* 'VALIDA CAMPO' Routine */
         AV16DicNroSequencia = 0;
         // The outputs are cleared first, so a failed lookup leaves none of the previous field's
         // values behind.
         AV13DicNomCampo = "";
         AV12DicIndCampoRepetitivo = "";
         AV17DicValIndicadorPadrao = "";
         // An empty tag sets the error and returns before any lookup. Like every check here, it
         // only raises AV50TemErro and never resets it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14DicNroEtiqueta)) )
         {
            AV50TemErro = "S";
            Gx_msg = "Informe o campo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
            return  ;
         }
         // Cleared so the active test below reads only what this lookup found.
         A467DicIndAtiv = "";
         /* Using cursor H00167 */
         pr_default.execute(5, new Object[] {AV27DocTipMaterial, AV14DicNroEtiqueta});
         if ( (pr_default.getStatus(5) != 101) )
         {
            A199DicNroSequ = H00167_A199DicNroSequ[0];
            A469DicNomCamp = H00167_A469DicNomCamp[0];
            A468DicIndCamp = H00167_A468DicIndCamp[0];
            A471DicValIndi = H00167_A471DicValIndi[0];
            A467DicIndAtiv = H00167_A467DicIndAtiv[0];
            AV16DicNroSequencia = A199DicNroSequ;
            AV13DicNomCampo = A469DicNomCamp;
            AV12DicIndCampoRepetitivo = A468DicIndCamp;
            AV17DicValIndicadorPadrao = A471DicValIndi;
         }
         else
         {
            AV50TemErro = "S";
            Gx_msg = "Campo "+StringUtil.Trim( AV14DicNroEtiqueta)+" não existe no dicionário "+StringUtil.Trim( AV27DocTipMaterial);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         pr_default.close(5);
         // Only "N" counts as inactive, and any other value passes. The test runs only when no
         // earlier error was raised.
         if ( ( StringUtil.StrCmp(AV50TemErro, "N") == 0 ) && ( StringUtil.StrCmp(A467DicIndAtiv, "N") == 0 ) )
         {
            AV50TemErro = "S";
            Gx_msg = "Campo "+StringUtil.Trim( AV14DicNroEtiqueta)+" está inativo no dicionário";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }

      /// <summary>After a deletion the entry starts again at the first occurrence, with the focus on the field.</summary>
      protected void S122( )
      {
         /* 'REINICIA ENTRADA' Routine */
         AV8CedNroRepCampo = 1;
         // All three counters go back to 1 and are pushed to the client, so the screen shows the
         // reset values.
         AssignAttri("", false, "AV8CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroRepCampo), 3, 0));
         AV48ScdNroAgrupamento = 1;
         AssignAttri("", false, "AV48ScdNroAgrupamento", StringUtil.LTrimStr( (decimal)(AV48ScdNroAgrupamento), 2, 0));
         AV49ScdNroRepSubcampo = 1;
         AssignAttri("", false, "AV49ScdNroRepSubcampo", StringUtil.LTrimStr( (decimal)(AV49ScdNroRepSubcampo), 4, 0));
         // The focus goes to the field tag box, where the next entry begins.
         GX_FocusControl = edtavDicnroetiqueta_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }

      /// <summary>The subfield must be given and stand active under the field in the dictionary.</summary>
      protected void S132( )
      {
         /* 'VALIDA SUBCAMPO' Routine */
         AV22DisNroSequenciaSubcampo = 0;
         // The outputs are cleared first, so a failed lookup leaves none of the previous
         // subfield's values behind.
         AV21DisNomSubcampo = "";
         AV23DisTipEntidadeExterna = "";
         AV20DisIndSubcampoRepetitivo = "";
         AV19DisIndRecuperar = "";
         AV24DisTipEntrada = "";
         // An empty subfield code raises the error and returns before the lookup.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18DisCodSubcampo)) )
         {
            AV50TemErro = "S";
            Gx_msg = "Informe o subcampo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
            return  ;
         }
         A475DisIndAtiv = "";
         /* Using cursor H00168 */
         pr_default.execute(6, new Object[] {AV27DocTipMaterial, AV16DicNroSequencia, AV18DisCodSubcampo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            A202DisNroSequ = H00168_A202DisNroSequ[0];
            A479DisNomSubc = H00168_A479DisNomSubc[0];
            A204DisTipEnti = H00168_A204DisTipEnti[0];
            A478DisIndSubc = H00168_A478DisIndSubc[0];
            A476DisIndRecu = H00168_A476DisIndRecu[0];
            A481DisTipEntr = H00168_A481DisTipEntr[0];
            A475DisIndAtiv = H00168_A475DisIndAtiv[0];
            AV22DisNroSequenciaSubcampo = A202DisNroSequ;
            AV21DisNomSubcampo = A479DisNomSubc;
            AV23DisTipEntidadeExterna = A204DisTipEnti;
            AV20DisIndSubcampoRepetitivo = A478DisIndSubc;
            AV19DisIndRecuperar = A476DisIndRecu;
            AV24DisTipEntrada = A481DisTipEntr;
         }
         else
         {
            AV50TemErro = "S";
            Gx_msg = "Subcampo "+StringUtil.Trim( AV18DisCodSubcampo)+" não existe no campo "+StringUtil.Trim( AV14DicNroEtiqueta);
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         pr_default.close(6);
         // As for fields, only "N" marks the subfield inactive, and the test is skipped once an
         // error is raised.
         if ( ( StringUtil.StrCmp(AV50TemErro, "N") == 0 ) && ( StringUtil.StrCmp(A475DisIndAtiv, "N") == 0 ) )
         {
            AV50TemErro = "S";
            Gx_msg = "Subcampo "+StringUtil.Trim( AV18DisCodSubcampo)+" está inativo no dicionário";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }

      /// <summary>Whether the subfield occurrence is stored in the document, and the entity it names.</summary>
      protected void S142( )
      {
         /* 'VERIFICA SUBCAMPO' Routine */
         AV41IndJaExisteSubcampo = "N";
         AssignAttri("", false, "AV41IndJaExisteSubcampo", AV41IndJaExisteSubcampo);
         /* Using cursor H001610 */
         pr_default.execute(8, new Object[] {AV26DocNro, AV7CedNroItem, AV6CedNroArtigo, AV16DicNroSequencia, AV8CedNroRepCampo, AV48ScdNroAgrupamento, AV22DisNroSequenciaSubcampo, AV49ScdNroRepSubcampo});
         if ( (pr_default.getStatus(8) != 101) )
         {
            A249ScdCodEnti = H001610_A249ScdCodEnti[0];
            AV41IndJaExisteSubcampo = "S";
            AssignAttri("", false, "AV41IndJaExisteSubcampo", AV41IndJaExisteSubcampo);
            // Set only when a row is found. On a miss AV47ScdCodEntidade keeps whatever it held
            // before.
            AV47ScdCodEntidade = A249ScdCodEnti;
            AssignAttri("", false, "AV47ScdCodEntidade", AV47ScdCodEntidade);
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Counts the subfields stored under this field occurrence into AV46QtdSubcampos, keyed by
      /// the document, item, article, field sequence and repetition.
      /// </summary>
      protected void S152( )
      {
         /* 'CONTA SUBCAMPOS' Routine */
         new retornaquantidadesubcamposdeumcampo(context ).execute(  AV26DocNro,  AV7CedNroItem,  AV6CedNroArtigo,  AV16DicNroSequencia,  AV8CedNroRepCampo, out  AV46QtdSubcampos) ;
      }

      /// <summary>
      /// The field occurrence: a repetition must be given; a stored occurrence lends its indicators, a new one
      /// takes the dictionary's; a second occurrence of a field the dictionary marks not repeatable is refused.
      /// </summary>
      protected void S162( )
      {
         /* 'VERIFICA CAMPO' Routine */
         if ( 0 == AV8CedNroRepCampo )
         {
            AV50TemErro = "S";
            Gx_msg = "Informe o número de repetição do campo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
            return  ;
         }
         AV40IndJaExisteCampo = "N";
         // The dictionary default is set first and replaced only when the occurrence is stored.
         AV60ValIndicador = AV17DicValIndicadorPadrao;
         /* Using cursor H00169 */
         pr_default.execute(7, new Object[] {AV26DocNro, AV7CedNroItem, AV6CedNroArtigo, AV16DicNroSequencia, AV8CedNroRepCampo});
         if ( (pr_default.getStatus(7) != 101) )
         {
            A417CedVal1Ind = H00169_A417CedVal1Ind[0];
            A418CedVal2Ind = H00169_A418CedVal2Ind[0];
            AV40IndJaExisteCampo = "S";
            // Each stored indicator is padded with a space and cut to one character. Indicators
            // "1" and empty give "1 ", so the result is always two characters.
            AV60ValIndicador = StringUtil.Left( A417CedVal1Ind+" ", 1) + StringUtil.Left( A418CedVal2Ind+" ", 1);
         }
         pr_default.close(7);
         // Only a new occurrence above 1 of a field marked "NR" is refused. Occurrence 1 is always
         // allowed, and a stored occurrence 2 is accepted.
         if ( ( StringUtil.StrCmp(AV40IndJaExisteCampo, "N") == 0 ) && ( AV8CedNroRepCampo > 1 ) && ( StringUtil.StrCmp(AV12DicIndCampoRepetitivo, "NR") == 0 ) )
         {
            AV50TemErro = "S";
            Gx_msg = "Campo "+StringUtil.Trim( AV14DicNroEtiqueta)+" não é repetitivo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }

      /// <summary>A subfield the dictionary marks not repeatable takes only its first repetition.</summary>
      protected void S172( )
      {
         /* 'VERIFICA REPETICAO SUBCAMPO' Routine */
         if ( 0 == AV49ScdNroRepSubcampo )
         {
            AV50TemErro = "S";
            Gx_msg = "Informe o número de repetição do subcampo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
         else if ( ( AV49ScdNroRepSubcampo > 1 ) && ( StringUtil.StrCmp(AV20DisIndSubcampoRepetitivo, "NR") == 0 ) )
         {
            AV50TemErro = "S";
            Gx_msg = "Subcampo "+StringUtil.Trim( AV18DisCodSubcampo)+" não é repetitivo";
            AssignAttri("", false, "Gx_msg", Gx_msg);
         }
      }

      private GXMasterPage MasterPageObj ;
   }
}
