/*
 * Writes the settings screen as HTML through the page context: a heading, the message list, a
 * table with one row per setting, then the action buttons. Each row takes its caption, value text,
 * width, visibility and enabled state from fields of the class. Whatever sets those fields before
 * this runs decides what is shown. Each button posts an event name that the page's dispatch must
 * recognise.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The form of timt092 (the settings of one integration): each setting under the caption the screen gives it
   /// for the integration type, and the buttons of the events its dispatch names.
   /// </summary>
   public partial class timt092
   {
      /// <summary>
      /// The form: the messages, one labelled control per attribute and variable that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_timt092.htm");
         // Messages collected in GX_msglist appear here, above the fields, in the list's current
         // display mode.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // Every row drawn up to the closing tag goes inside this table, so new rows belong
         // between the two writes.
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // The key is printed left-trimmed with up to 3 digits and no decimals, e.g. 12 gives
         // "12". The first three rows have fixed captions and pass 1 as their visible flag.
         DrawField( "Tipo de integração", edtIaeTipInte_Internalname, StringUtil.LTrimStr( (decimal)(A290IaeTipInte), 3, 0), 3, 1, edtIaeTipInte_Enabled);
         DrawField( "Descrição do tipo", edtIaeDscTipo_Internalname, StringUtil.RTrim( A1278IaeDscTipo), 20, 1, edtIaeDscTipo_Enabled);
         DrawField( "Aplicação", edtIaeNomApli_Internalname, StringUtil.RTrim( A1067IaeNomApli), 60, 1, edtIaeNomApli_Enabled);
         // From here on the caption comes from a field, so the label can change per integration
         // type. Values are right-trimmed, e.g. "srv01   " shows as "srv01".
         DrawField( edtIaeDscIden_Caption, edtIaeDscIden_Internalname, StringUtil.RTrim( A1167IaeDscIden), 60, 1, edtIaeDscIden_Enabled);
         DrawField( edtIaeNomServ_Caption, edtIaeNomServ_Internalname, StringUtil.RTrim( A1068IaeNomServ), 60, 1, edtIaeNomServ_Enabled);
         // The port is shown with up to 5 digits. This row and most rows below it also take a
         // visible flag, so they can be hidden.
         DrawField( edtIaeNroPort_Caption, edtIaeNroPort_Internalname, StringUtil.LTrimStr( (decimal)(A1069IaeNroPort), 5, 0), 5, edtIaeNroPort_Visible, edtIaeNroPort_Enabled);
         DrawField( edtIaeValBase_Caption, edtIaeValBase_Internalname, StringUtil.RTrim( A1070IaeValBase), 60, edtIaeValBase_Visible, edtIaeValBase_Enabled);
         // The label opens a row that the literal "</td></tr>" after the radio closes, so the
         // label, the radio and that write must stay together.
         DrawLabel( "Protocolo seguro");
         GxWebStd.gx_radio_ctrl( context, radIaeIndProt, radIaeIndProt_Internalname, StringUtil.RTrim( A1071IaeIndProt), "", 1, radIaeIndProt.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_timt092.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawLabel( "Requer autenticação");
         GxWebStd.gx_radio_ctrl( context, radIaeIndRequ, radIaeIndRequ_Internalname, StringUtil.RTrim( A1072IaeIndRequ), "", 1, radIaeIndRequ.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_timt092.htm");
         context.WriteHtmlText( "</td></tr>") ;
         DrawField( edtIaeCodUsua_Caption, edtIaeCodUsua_Internalname, StringUtil.RTrim( A1073IaeCodUsua), 60, edtIaeCodUsua_Visible, edtIaeCodUsua_Enabled);
         DrawField( edtIaeValSenh_Caption, edtIaeValSenh_Internalname, StringUtil.RTrim( A1074IaeValSenh), 60, edtIaeValSenh_Visible, edtIaeValSenh_Enabled);
         DrawCombo( cmbIaeTipMeto.Caption, cmbIaeTipMeto, cmbIaeTipMeto_Internalname, StringUtil.RTrim( A1075IaeTipMeto), 1);
         DrawCombo( cmbIaeInd1Liv.Caption, cmbIaeInd1Liv, cmbIaeInd1Liv_Internalname, StringUtil.RTrim( A1078IaeInd1Liv), 1);
         DrawField( edtIaeInd2Liv_Caption, edtIaeInd2Liv_Internalname, StringUtil.RTrim( A1079IaeInd2Liv), 60, edtIaeInd2Liv_Visible, edtIaeInd2Liv_Enabled);
         DrawCombo( cmbIaeInd3Liv.Caption, cmbIaeInd3Liv, cmbIaeInd3Liv_Internalname, StringUtil.RTrim( A1168IaeInd3Liv), 1);
         // This combo is bound to a variable, not to a table column: the settings cursors hold no
         // column for it.
         DrawCombo( cmbavScrindpermitebaixabiblioteca.Caption, cmbavScrindpermitebaixabiblioteca, cmbavScrindpermitebaixabiblioteca_Internalname, StringUtil.RTrim( AV12ScrIndPermiteBaixaBiblioteca), 1);
         DrawField( edtIaeCampo2L_Caption, edtIaeCampo2L_Internalname, StringUtil.RTrim( A1077IaeCampo2L), 60, edtIaeCampo2L_Visible, edtIaeCampo2L_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // Each button posts the quoted event name, which must match the name the dispatch
         // compares exactly, case and accents included.
         DrawButton( bttButton1_Internalname, "Confirmar", "EENTER.", bttButton1_Visible, bttButton1_Enabled);
         DrawButton( bttBtndeletar_Internalname, "Eliminar", "EDELETE.", bttBtndeletar_Visible, bttBtndeletar_Enabled);
         // The two test buttons and Voltar pass 1 as enabled; only their visibility varies.
         DrawButton( bttOaiconexao_Internalname, "Testar conexão", "E'TESTAR CONEXãO'.", bttOaiconexao_Visible, 1);
         DrawButton( bttOaiautenticacao_Internalname, "Testar autenticação", "E'TESTAR AUTENTICAçãO'.", bttOaiautenticacao_Visible, 1);
         DrawButton( bttBotaocarga_Internalname, "Carga padrão", "E'CARGA'.", bttBotaocarga_Visible, bttBotaocarga_Enabled);
         DrawButton( bttCabecalhoaplicacao_voltar_Internalname, "Voltar", "E'VOLTAR'.", bttCabecalhoaplicacao_voltar_Visible, 1);
      }
   }
}
