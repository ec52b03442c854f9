/*
 * Writes the screen's HTML in a fixed order: a heading taken from the form caption, the message
 * list, one table of labelled rows, and then three event buttons below the table. Text fields,
 * combos and buttons go through DrawField, DrawCombo and DrawButton, while flag boxes and radios
 * go through DrawCheck and DrawRadio here. Each of these two writes its label and then its
 * control, and closes the row with </td></tr>. Values reach the page as text: strings
 * right-trimmed, numbers left-trimmed to a fixed digit count, and the start date through a mask.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The form of the library parameters screen: its title and messages, one labelled control per
   /// attribute and variable its post reads back (the weekend and holiday flags as boxes, the yes/no
   /// choices as radios), and the buttons of its events (Confirmar, the e-mail and print tests).
   /// </summary>
   public partial class timt032
   {
      /// <summary>
      /// The form: the messages, one labelled control per attribute and variable that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         // Draw calls set_caption just before DrawControls, so this heading shows the caption set
         // for the current request.
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_timt032.htm");
         // The message list is written before the table, so messages raised while handling the
         // post appear above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // The table opened here is closed after the last field, so every Draw call up to the key
         // row writes its row inside it.
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // Text fields get their value right-trimmed and a width of 60. The last argument is the
         // field's own _Enabled flag, so each field can be made read-only on its own.
         DrawField( "Nome do repositório", edtParNomRepo_Internalname, StringUtil.RTrim( A744ParNomRepo), 60, 1, edtParNomRepo_Enabled);
         DrawField( "Cidade", edtParNomCida_Internalname, StringUtil.RTrim( A743ParNomCida), 60, 1, edtParNomCida_Enabled);
         DrawField( "Endereço eletrônico", edtParDesEndE_Internalname, StringUtil.RTrim( A723ParDesEndE), 60, 1, edtParDesEndE_Enabled);
         DrawField( "Telefone", edtParFoneRes_Internalname, StringUtil.RTrim( A728ParFoneRes), 60, 1, edtParFoneRes_Enabled);
         DrawField( "Número do CRB", edtParNroCRB_Internalname, StringUtil.RTrim( A745ParNroCRB), 60, 1, edtParNroCRB_Enabled);
         // The raw attribute value is passed in, and DrawCheck trims it before comparing it with
         // the ticked value.
         DrawCheck( "Sábado", chkParIndSaba_Internalname, A741ParIndSaba);
         DrawCheck( "Domingo", chkParIndDomi_Internalname, A737ParIndDomi);
         DrawCheck( "Feriado", chkParIndFeri_Internalname, A738ParIndFeri);
         // LTrimStr turns the number into text with no leading blanks, within the given digit
         // count: for example a value of 7 with length 3 gives "7". The field width is set to that
         // same count of 3.
         DrawField( "Dias de validade da reserva", edtParQtdDiaR_Internalname, StringUtil.LTrimStr( (decimal)(A753ParQtdDiaR), 3, 0), 3, 1, edtParQtdDiaR_Enabled);
         DrawCombo( "Indicador 6", cmbParInd6, cmbParInd6_Internalname, StringUtil.RTrim( A1140ParInd6), 1);
         DrawCombo( "Verificação de leitor duplicado", cmbParTipVeri, cmbParTipVeri_Internalname, StringUtil.RTrim( A766ParTipVeri), 1);
         DrawField( "Empréstimo: início do período", edtParEmpIniP_Internalname, StringUtil.LTrimStr( (decimal)(A726ParEmpIniP), 2, 0), 2, 1, edtParEmpIniP_Enabled);
         DrawField( "Empréstimo: fim do período", edtParEmpFimP_Internalname, StringUtil.LTrimStr( (decimal)(A725ParEmpFimP), 2, 0), 2, 1, edtParEmpFimP_Enabled);
         DrawCombo( "Indicador 4", cmbParInd4, cmbParInd4_Internalname, StringUtil.RTrim( A734ParInd4), 1);
         DrawCombo( "Código do leitor", cmbParIndUsbC, cmbParIndUsbC_Internalname, StringUtil.RTrim( A742ParIndUsbC), 1);
         DrawCombo( "Numeração automática", cmbParIndNume, cmbParIndNume_Internalname, StringUtil.RTrim( A740ParIndNume), 1);
         // The reader code is a 64-bit value, so it gets 14 digits of text and a field 14 wide.
         DrawField( "Maior código de leitor", edtParNroLeit_Internalname, StringUtil.LTrimStr( (decimal)(A748ParNroLeit), 14, 0), 14, 1, edtParNroLeit_Enabled);
         DrawField( "Foto: início", edtParFotIniP_Internalname, StringUtil.LTrimStr( (decimal)(A730ParFotIniP), 2, 0), 2, 1, edtParFotIniP_Enabled);
         DrawField( "Foto: fim", edtParFotFimP_Internalname, StringUtil.LTrimStr( (decimal)(A729ParFotFimP), 2, 0), 2, 1, edtParFotFimP_Enabled);
         DrawField( "Altura", edtParValAltu_Internalname, StringUtil.LTrimStr( (decimal)(A769ParValAltu), 4, 0), 4, 1, edtParValAltu_Enabled);
         DrawField( "Largura", edtParValLarg_Internalname, StringUtil.LTrimStr( (decimal)(A770ParValLarg), 4, 0), 4, 1, edtParValLarg_Enabled);
         DrawCombo( "Tipo de prazo", cmbParInd9, cmbParInd9_Internalname, StringUtil.RTrim( A1299ParInd9), 1);
         DrawField( "Código da transação", edtParCodTran_Internalname, StringUtil.LTrimStr( (decimal)(A1138ParCodTran), 3, 0), 3, 1, edtParCodTran_Enabled);
         DrawField( "Código do empréstimo", edtParCodEmpr_Internalname, StringUtil.LTrimStr( (decimal)(A1139ParCodEmpr), 3, 0), 3, 1, edtParCodEmpr_Enabled);
         DrawCombo( "Indicador 7", cmbParInd7, cmbParInd7_Internalname, StringUtil.RTrim( A1141ParInd7), 1);
         DrawField( "Senha", edtParValSenh_Internalname, StringUtil.RTrim( A771ParValSenh), 60, 1, edtParValSenh_Enabled);
         DrawRadio( "Pesquisa abrangente", radParInd10, radParInd10_Internalname, StringUtil.RTrim( A1298ParInd10));
         DrawRadio( "Indicador 3", radParInd3, radParInd3_Internalname, StringUtil.RTrim( A733ParInd3));
         DrawRadio( "Indicador 1", radParInd1, radParInd1_Internalname, StringUtil.RTrim( A731ParInd1));
         // This radio and the unit combo below show AV variables, not columns, so the cursors that
         // save the row never write them.
         DrawRadio( "Consulta e manutenção", radavIndconsultamanutencao, radavIndconsultamanutencao_Internalname, StringUtil.RTrim( AV25IndConsultaManutencao));
         DrawCombo( "Ordem da pesquisa", cmbParInd5, cmbParInd5_Internalname, StringUtil.RTrim( A735ParInd5), 1);
         DrawRadio( "Exige login", radParIndLogi, radParIndLogi_Internalname, StringUtil.RTrim( A739ParIndLogi));
         DrawCombo( "Seleção de unidade na consulta", cmbavPartipselecaounidadeconsulta, cmbavPartipselecaounidadeconsulta_Internalname, StringUtil.RTrim( AV32ParTipSelecaoUnidadeConsulta), 1);
         DrawField( "Quantidade de períodos", edtParQtdPeri_Internalname, StringUtil.LTrimStr( (decimal)(A761ParQtdPeri), 4, 0), 4, 1, edtParQtdPeri_Enabled);
         DrawField( "Minutos", edtParQtdMinu_Internalname, StringUtil.LTrimStr( (decimal)(A1132ParQtdMinu), 3, 0), 3, 1, edtParQtdMinu_Enabled);
         DrawField( "Indicador 2", edtParInd2_Internalname, StringUtil.RTrim( A732ParInd2), 60, 1, edtParInd2_Enabled);
         DrawField( "DDD padrão", edtavScrcoddddpadrao_Internalname, StringUtil.RTrim( AV42ScrCodDDDPadrao), 20, 1, edtavScrcoddddpadrao_Enabled);
         // The mask 99/99/9999 gives eight digits plus two separators, which is why the width is
         // 10. This row and the key row pass a _Visible flag instead of a fixed 1, so they can be
         // hidden.
         DrawField( "Data de início", edtParDatInic_Internalname, context.localUtil.Format(A718ParDatInic, "99/99/9999"), 10, edtParDatInic_Visible, edtParDatInic_Enabled);
         // The key is drawn with Str using one digit, so key 1 shows as "1".
         DrawField( "Código", edtParCod_Internalname, StringUtil.Str( (decimal)(A3ParCod), 1, 0), 4, edtParCod_Visible, edtParCod_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // The third argument names the event the button fires. Confirmar's visibility and enabled
         // state both come from flags, while the two test buttons are always enabled and only
         // their visibility varies.
         DrawButton( bttButton6_Internalname, "Confirmar", "EENTER.", bttButton6_Visible, bttButton6_Enabled);
         DrawButton( bttButton9_Internalname, "Testar e-mail", "E'TESTAR E-MAIL'.", bttButton9_Visible, 1);
         DrawButton( bttButton10_Internalname, "Testar impressão", "E'TESTEIMPRESSAO'.", bttButton10_Visible, 1);
      }

      // A flag box posts "S" when ticked; the post reads "S" as set and anything else as "N".
      void DrawCheck( string caption, string ctrl, string value )
      {
         DrawLabel( caption, 1) ;
         // The two fixed 1s draw the box visible and enabled whatever the field flags say, and "S"
         // is the value it takes when ticked.
         GxWebStd.gx_checkbox_ctrl( context, ctrl, StringUtil.RTrim( value), "", 1, 1, "S", "", "", "Attribute", "");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Unlike DrawCheck, a radio's enabled state is read from the GXRadio object itself, and its
      /// options are the items already loaded into that object.
      /// </summary>
      void DrawRadio( string caption, GXRadio radio, string ctrl, string value )
      {
         DrawLabel( caption, 1) ;
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_timt032.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
