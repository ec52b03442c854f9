/*
 * Writes the HTML body of the timt060 page in a fixed top-to-bottom order: a caption and the
 * message list, then a table of labelled fields and combos, then the event buttons. Each field
 * shows one of the class's A-prefixed record members turned into text, and its edit state comes
 * from the matching _Enabled member. DrawControls therefore only reflects values and states the
 * class has already set. Buttons likewise take their visibility from _Visible members.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class timt060
   {
      /// <summary>
      /// The form of the issue screen: the messages, one labelled control per attribute that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         // The caption label takes its text from Form.Caption, so it shows whatever title the form
         // carries when drawing starts.
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_timt060.htm");
         // The message list is written before the table, so the messages held in
         // context.GX_msglist come ahead of the fields in the page, in the list's current
         // DisplayMode.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // Each DrawField and DrawCombo call up to the closing tags writes inside this table, so
         // the opening and closing tags must stay paired around them.
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // Numbers become text through LTrimStr at the attribute's digit count with no decimals,
         // and that same count is passed as the width: DocNro 123 gives "123" with width 6.
         DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0), 6, 1, edtDocNro_Enabled);
         DrawField( "Unidade", edtUndCod_Internalname, StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0), 3, 1, edtUndCod_Enabled);
         DrawField( "Exemplar", edtDoeNroSequ_Internalname, StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0), 4, 1, edtDoeNroSequ_Enabled);
         DrawField( "Volume", edtDvoNroVolu_Internalname, StringUtil.LTrimStr( (decimal)(A22DvoNroVolu), 6, 0), 6, 1, edtDvoNroVolu_Enabled);
         DrawField( "Tomo", edtDvoNroTomo_Internalname, StringUtil.LTrimStr( (decimal)(A23DvoNroTomo), 2, 0), 2, 1, edtDvoNroTomo_Enabled);
         DrawField( "Tipo de documento", edtTidCod_Internalname, StringUtil.RTrim( A1TidCod), 20, 1, edtTidCod_Enabled);
         DrawField( "Descrição do tipo", edtTidDes_Internalname, StringUtil.RTrim( A942TidDes), 20, 1, edtTidDes_Enabled);
         // A combo gets its current value as text, right-trimmed here because TidIndNroT is a
         // string, together with the combo object and its internal name.
         DrawCombo( "Número do tombo", cmbTidIndNroT, cmbTidIndNroT_Internalname, StringUtil.RTrim( A946TidIndNroT), 1);
         // Dates are written with the picture 99/99/9999, which is ten characters, so the width
         // passed is 10.
         DrawField( "Data de publicação", edtDitDatPubl_Internalname, context.localUtil.Format(A105DitDatPubl, "99/99/9999"), 10, 1, edtDitDatPubl_Enabled);
         DrawField( "Ano", edtDitAnoEdic_Internalname, StringUtil.RTrim( A483DitAnoEdic), 20, 1, edtDitAnoEdic_Enabled);
         DrawField( "Volume do fascículo", edtDitNroVolu_Internalname, StringUtil.RTrim( A487DitNroVolu), 20, 1, edtDitNroVolu_Enabled);
         DrawField( "Edição", edtDitNroEdic_Internalname, StringUtil.RTrim( A485DitNroEdic), 20, 1, edtDitNroEdic_Enabled);
         DrawField( "Valor", edtDitValExte_Internalname, StringUtil.RTrim( A489DitValExte), 20, 1, edtDitValExte_Enabled);
         DrawCombo( "Tipo de fascículo", cmbDitTipFasc, cmbDitTipFasc_Internalname, StringUtil.RTrim( A488DitTipFasc), 1);
         DrawField( "Data efetiva", edtDvoDatEfet_Internalname, context.localUtil.Format(A28DvoDatEfet, "99/99/9999"), 10, 1, edtDvoDatEfet_Enabled);
         // Here the number goes through NToC with three digits and no decimals and is then
         // left-trimmed, so code 7 shows as "7" with width 3.
         DrawField( "Categoria", edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A24CaeCod), 3, 0, ",", "")), 3, 1, edtCaeCod_Enabled);
         DrawField( "Nome da categoria", edtCaeNom_Internalname, StringUtil.RTrim( A190CaeNom), 20, 1, edtCaeNom_Enabled);
         DrawField( "Data de cadastro", edtDvoDatCada_Internalname, context.localUtil.Format(A30DvoDatCada, "99/99/9999"), 10, 1, edtDvoDatCada_Enabled);
         DrawField( "Tombo", edtDvoNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ",", "")), 9, 1, edtDvoNroTomb_Enabled);
         DrawField( "Localização", edtLocCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A25LocCod), 3, 0, ",", "")), 3, 1, edtLocCod_Enabled);
         DrawField( "Nome da localização", edtLocNom_Internalname, StringUtil.RTrim( A193LocNom), 20, 1, edtLocNom_Enabled);
         DrawField( "Patrimônio", edtDvoNroPatr_Internalname, StringUtil.RTrim( A32DvoNroPatr), 20, 1, edtDvoNroPatr_Enabled);
         // The situation combo's value is a one-digit number turned into text, so 2 becomes "2".
         DrawCombo( "Situação", cmbDvoIndSitu, cmbDvoIndSitu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A546DvoIndSitu), 1, 0, ",", "")), 1);
         DrawField( "Data de baixa", edtDvoDatbaix_Internalname, context.localUtil.Format(A542DvoDatbaix, "99/99/9999"), 10, 1, edtDvoDatbaix_Enabled);
         DrawField( "Motivo", edtDvoDesMoti_Internalname, StringUtil.RTrim( A543DvoDesMoti), 20, 1, edtDvoDesMoti_Enabled);
         DrawField( "Unidade atual", edtDvoCodUnid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A33DvoCodUnid), 3, 0, ",", "")), 3, 1, edtDvoCodUnid_Enabled);
         DrawCombo( "Tipo de situação", cmbDvoTipSitu, cmbDvoTipSitu_Internalname, StringUtil.RTrim( A34DvoTipSitu), 1);
         DrawField( "Categoria atual", edtDvoCodCate_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1144DvoCodCate), 3, 0, ",", "")), 3, 1, edtDvoCodCate_Enabled);
         DrawField( "Descrição do volume", edtDvoDesVolu_Internalname, StringUtil.RTrim( A544DvoDesVolu), 20, 1, edtDvoDesVolu_Enabled);
         // Closing the table here keeps the buttons that follow outside it.
         context.WriteHtmlText( "</tbody></table>") ;
         // Confirmar is the only button whose enabled flag comes from a member. Each of the others
         // passes 1 and is governed only by its visibility member. The third argument names the
         // event the button raises, such as EENTER.
         DrawButton( bttButton12_Internalname, "Confirmar", "EENTER.", bttButton12_Visible, bttButton12_Enabled);
         DrawButton( bttBt_apaga_Internalname, "Apagar fascículo", "E'APAGA FASCíCULO'.", bttBt_apaga_Visible, 1);
         DrawButton( bttBt_rotear_Internalname, "Rotear", "E'ROTEAR'.", bttBt_rotear_Visible, 1);
         DrawButton( bttCabecalhoaplicacao_voltar_Internalname, "Voltar", "E'VOLTAR'.", bttCabecalhoaplicacao_voltar_Visible, 1);
         DrawButton( bttCabecalhoaplicacao_refresh_Internalname, "Atualizar", "E'GET PENSA-B'.", bttCabecalhoaplicacao_refresh_Visible, 1);
      }
   }
}
