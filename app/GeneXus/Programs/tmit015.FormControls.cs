/*
 * Writes the reader form of tmit015: the caption, the message list, one row per attribute or
 * variable and two action buttons, in the order of the calls. Values come from the A attributes
 * and AV variables of the partial class. Each control's enabled state comes from its own _Enabled
 * member, so what a user may edit is decided by those members, not here.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tmit015
   {
      /// <summary>
      /// The form: the messages, one labelled control per attribute and variable that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         // The caption and the message list are written directly, with no header table and no
         // refresh button around them.
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tmit015.htm");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // The table is opened with literal HTML and closed after the last field, so every
         // DrawField call in between lands inside it.
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // DrawField takes six arguments here: label, internal name, value as text, length, a
         // visible value and the enabled state. Every field before the last two passes 1 as the
         // visible value.
         DrawField( "Leitor", edtUsbCod_Internalname, StringUtil.RTrim( A52UsbCod), 20, 1, edtUsbCod_Enabled);
         DrawField( "Nome", edtUsbNom_Internalname, StringUtil.RTrim( A888UsbNom), 20, 1, edtUsbNom_Enabled);
         // DrawCombo takes the label, the combo object, its internal name, the current code and a
         // trailing 1.
         DrawCombo( "Sexo", cmbUsbIndSexo, cmbUsbIndSexo_Internalname, StringUtil.RTrim( A1005UsbIndSexo), 1);
         DrawField( "E-mail", edtUsbEndElet_Internalname, StringUtil.RTrim( A1003UsbEndElet), 20, 1, edtUsbEndElet_Enabled);
         DrawField( "E-mail validado", edtUsbValEmai_Internalname, StringUtil.RTrim( A1273UsbValEmai), 20, 1, edtUsbValEmai_Enabled);
         // Numbers go through LTrimStr with zero decimals at the field's length, so A53SetCod of
         // 42 with (6, 0) is written as "42".
         DrawField( "Setor", edtSetCod_Internalname, StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0), 6, 1, edtSetCod_Enabled);
         DrawField( "Turma", edtUsbTurma_Internalname, StringUtil.RTrim( A1019UsbTurma), 20, 1, edtUsbTurma_Enabled);
         DrawField( "Tipo de leitor", edtTiuCod_Internalname, StringUtil.RTrim( A51TiuCod), 20, 1, edtTiuCod_Enabled);
         DrawField( "Descrição do tipo de leitor", edtTiuDes_Internalname, StringUtil.RTrim( A956TiuDes), 20, 1, edtTiuDes_Enabled);
         // Dates are formatted through context.localUtil with the picture 99/99/9999 in a
         // ten-character field.
         DrawField( "Data de validade", edtUsbDatVali_Internalname, context.localUtil.Format(A996UsbDatVali, "99/99/9999"), 10, 1, edtUsbDatVali_Enabled);
         DrawCombo( "Ativo", cmbUsbIndAtiv, cmbUsbIndAtiv_Internalname, StringUtil.RTrim( A1004UsbIndAtiv), 1);
         DrawField( "Foto", edtUsbNomFoto_Internalname, StringUtil.RTrim( A1008UsbNomFoto), 20, 1, edtUsbNomFoto_Enabled);
         DrawField( "Nome do pai", edtUsbNomPai_Internalname, StringUtil.RTrim( A1095UsbNomPai), 20, 1, edtUsbNomPai_Enabled);
         DrawField( "Nome da mãe", edtUsbNomMae_Internalname, StringUtil.RTrim( A1096UsbNomMae), 20, 1, edtUsbNomMae_Enabled);
         DrawField( "Cônjuge", edtUsbNomConj_Internalname, StringUtil.RTrim( A1097UsbNomConj), 20, 1, edtUsbNomConj_Enabled);
         DrawField( "Data de nascimento", edtUsbDatNasc_Internalname, context.localUtil.Format(A992UsbDatNasc, "99/99/9999"), 10, 1, edtUsbDatNasc_Enabled);
         DrawField( "Identidade", edtUsbNroIden_Internalname, StringUtil.RTrim( A1015UsbNroIden), 20, 1, edtUsbNroIden_Enabled);
         DrawField( "Órgão emissor", edtUsbDscOrga_Internalname, StringUtil.RTrim( A1002UsbDscOrga), 20, 1, edtUsbDscOrga_Enabled);
         DrawField( "CPF", edtUsbNroCPF_Internalname, StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0), 15, 1, edtUsbNroCPF_Enabled);
         DrawField( "Editora", edtUsbDscEdit_Internalname, StringUtil.RTrim( A1098UsbDscEdit), 20, 1, edtUsbDscEdit_Enabled);
         DrawField( "PIS", edtUsbNroPIS_Internalname, StringUtil.RTrim( A1016UsbNroPIS), 20, 1, edtUsbNroPIS_Enabled);
         DrawField( "Observações", edtUsbDesObse_Internalname, StringUtil.RTrim( A999UsbDesObse), 20, 1, edtUsbDesObse_Enabled);
         DrawField( "Telefone", edtUsbNroFone_Internalname, StringUtil.RTrim( A1013UsbNroFone), 20, 1, edtUsbNroFone_Enabled);
         DrawField( "Celular", edtUsbNroCelu_Internalname, StringUtil.RTrim( A1010UsbNroCelu), 20, 1, edtUsbNroCelu_Enabled);
         DrawField( "CEP", edtUsbNroCep_Internalname, StringUtil.RTrim( A1011UsbNroCep), 20, 1, edtUsbNroCep_Enabled);
         // From here to País the address fields show AV variables. A second set with the same
         // labels, from A997UsbDesEnde on, shows the stored attributes, so the labels alone do not
         // tell the two sets apart.
         DrawField( "Endereço", edtavScrdesendereco_Internalname, StringUtil.RTrim( AV95ScrDesEndereco), 20, 1, edtavScrdesendereco_Enabled);
         DrawField( "Complemento", edtavScrusbdsccomplemento_Internalname, StringUtil.RTrim( AV97ScrUsbDscComplemento), 20, 1, edtavScrusbdsccomplemento_Enabled);
         DrawField( "Bairro", edtavScrnombairro_Internalname, StringUtil.RTrim( AV96ScrNomBairro), 20, 1, edtavScrnombairro_Enabled);
         DrawField( "Cidade", edtavScrnomcidade_Internalname, StringUtil.RTrim( AV98ScrNomCidade), 20, 1, edtavScrnomcidade_Enabled);
         DrawField( "UF", edtavScrdesuf_Internalname, StringUtil.RTrim( AV99ScrDesUF), 20, 1, edtavScrdesuf_Enabled);
         DrawField( "País", edtavScrnompais_Internalname, StringUtil.RTrim( AV100ScrNomPais), 20, 1, edtavScrnompais_Enabled);
         DrawField( "Local de trabalho", edtLtrNro_Internalname, StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0), 5, 1, edtLtrNro_Enabled);
         DrawField( "Nome do local de trabalho", edtLtrNom_Internalname, StringUtil.RTrim( A231LtrNom), 20, 1, edtLtrNom_Enabled);
         // The label "Setor" also labels A53SetCod above; the internal name, not the label,
         // identifies each control.
         DrawField( "Setor", edtSltNro_Internalname, StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0), 4, 1, edtSltNro_Enabled);
         DrawField( "Nome do setor", edtSltNom_Internalname, StringUtil.RTrim( A916SltNom), 20, 1, edtSltNom_Enabled);
         DrawField( "Telefone do trabalho", edtUsbNroFonT_Internalname, StringUtil.RTrim( A1014UsbNroFonT), 20, 1, edtUsbNroFonT_Enabled);
         DrawField( "Ramal", edtUsbNroRama_Internalname, StringUtil.RTrim( A1017UsbNroRama), 20, 1, edtUsbNroRama_Enabled);
         DrawField( "Localização", edtUsbDesLoca_Internalname, StringUtil.RTrim( A998UsbDesLoca), 20, 1, edtUsbDesLoca_Enabled);
         DrawField( "Data de cadastro", edtUsbDatCada_Internalname, context.localUtil.Format(A991UsbDatCada, "99/99/9999"), 10, 1, edtUsbDatCada_Enabled);
         DrawField( "Data de renovação", edtUsbDatReno_Internalname, context.localUtil.Format(A993UsbDatReno, "99/99/9999"), 10, 1, edtUsbDatReno_Enabled);
         DrawField( "Data de atualização", edtUsbDatAtua_Internalname, context.localUtil.Format(A990UsbDatAtua, "99/99/9999"), 10, 1, edtUsbDatAtua_Enabled);
         DrawField( "Endereço", edtUsbDesEnde_Internalname, StringUtil.RTrim( A997UsbDesEnde), 20, 1, edtUsbDesEnde_Enabled);
         DrawField( "Bairro", edtUsbNomBair_Internalname, StringUtil.RTrim( A1006UsbNomBair), 20, 1, edtUsbNomBair_Enabled);
         DrawField( "Complemento", edtUsbDscComp_Internalname, StringUtil.RTrim( A1094UsbDscComp), 20, 1, edtUsbDscComp_Enabled);
         DrawField( "UF", edtUsbDesUF_Internalname, StringUtil.RTrim( A1001UsbDesUF), 20, 1, edtUsbDesUF_Enabled);
         DrawField( "País", edtUsbNomPais_Internalname, StringUtil.RTrim( A1009UsbNomPais), 20, 1, edtUsbNomPais_Enabled);
         DrawField( "Cidade", edtUsbNomCida_Internalname, StringUtil.RTrim( A1007UsbNomCida), 20, 1, edtUsbNomCida_Enabled);
         // Only these two fields pass a Visible member instead of 1.
         DrawField( "Suspenso até", edtUsbDatSusp_Internalname, context.localUtil.Format(A994UsbDatSusp, "99/99/9999"), 10, edtUsbDatSusp_Visible, edtUsbDatSusp_Enabled);
         DrawField( "Último empréstimo", edtUsbDatUltI_Internalname, context.localUtil.Format(A995UsbDatUltI, "99/99/9999"), 10, edtUsbDatUltI_Visible, edtUsbDatUltI_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // Confirmar posts the same EENTER. event string as the Confirmar button of tmit010.
         // Apagar passes a literal 1 for its enabled state, so only its visibility can change, and
         // it posts its own event string rather than EDELETE.
         DrawButton( bttButton34_Internalname, "Confirmar", "EENTER.", bttButton34_Visible, bttButton34_Enabled);
         DrawButton( bttBotaoapagar_Internalname, "Apagar", "E'APAGAR'.", bttBotaoapagar_Visible, 1);
      }
   }
}
