/*
 * Writes the publisher form into the response in a fixed order: the caption label, the message
 * list, a one-column table of labelled fields, then four buttons. Each field gets its current
 * value already turned into text, together with its own enabled flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tmit006
   {
      /// <summary>
      /// The form of the publishers screen: the messages, one labelled control per attribute and variable that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         // The label text is the form's caption, so changing Form.Caption changes this heading.
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tmit006.htm");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         // The table opened here is closed after the last field; every DrawField call in between
         // must stay inside it.
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // The number is turned into text with 5 digits and no decimals, then trimmed on the left,
         // so 123 becomes "123" with no padding.
         DrawField( "Editora", edtEdiNro_Internalname, StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0), 5, 1, edtEdiNro_Enabled);
         DrawField( "Nome abreviado", edtEdiNomAbre_Internalname, StringUtil.RTrim( A558EdiNomAbre), 60, 1, edtEdiNomAbre_Enabled);
         DrawField( "Nome completo", edtEdiNomComp_Internalname, StringUtil.RTrim( A561EdiNomComp), 60, 1, edtEdiNomComp_Enabled);
         DrawField( "CEP", edtEdiNroCEP_Internalname, StringUtil.RTrim( A563EdiNroCEP), 10, 1, edtEdiNroCEP_Enabled);
         // These four lines show variables rather than stored row values, each with its own edtav
         // enabled flag.
         DrawField( "Endereço do CEP", edtavEdidesendereco_Internalname, StringUtil.RTrim( AV25EdiDesEndereco), 20, 1, edtavEdidesendereco_Enabled);
         DrawField( "Bairro do CEP", edtavEdinombairro_Internalname, StringUtil.RTrim( AV26EdiNomBairro), 20, 1, edtavEdinombairro_Enabled);
         DrawField( "Cidade do CEP", edtavEdinomcidade_Internalname, StringUtil.RTrim( AV24EdiNomCidade), 20, 1, edtavEdinomcidade_Enabled);
         DrawField( "UF", edtavEdicoduf_Internalname, StringUtil.RTrim( AV27EdiCodUF), 2, 1, edtavEdicoduf_Enabled);
         DrawField( "Telefone", edtEdiNroFone_Internalname, StringUtil.RTrim( A564EdiNroFone), 14, 1, edtEdiNroFone_Enabled);
         DrawField( "Contato", edtEdiNom1Con_Internalname, StringUtil.RTrim( A557EdiNom1Con), 35, 1, edtEdiNom1Con_Enabled);
         DrawField( "Telefone do contato", edtEdiNro1Fon_Internalname, StringUtil.RTrim( A562EdiNro1Fon), 14, 1, edtEdiNro1Fon_Enabled);
         DrawField( "E-mail", edtEdiCodEMai_Internalname, StringUtil.RTrim( A552EdiCodEMai), 50, 1, edtEdiCodEMai_Enabled);
         DrawField( "URL", edtEdiDesUrl_Internalname, StringUtil.RTrim( A556EdiDesUrl), 50, 1, edtEdiDesUrl_Enabled);
         // The date is formatted through the 99/99/9999 picture of the context's local settings.
         DrawField( "Data de atualização", edtEdiDatAtua_Internalname, context.localUtil.Format(A554EdiDatAtua, "99/99/9999"), 10, 1, edtEdiDatAtua_Enabled);
         DrawField( "Endereço", edtEdiDesEnde_Internalname, StringUtil.RTrim( A555EdiDesEnde), 40, 1, edtEdiDesEnde_Enabled);
         DrawField( "Bairro", edtEdiNomBair_Internalname, StringUtil.RTrim( A559EdiNomBair), 15, 1, edtEdiNomBair_Enabled);
         DrawField( "Cidade", edtEdiNomCida_Internalname, StringUtil.RTrim( A560EdiNomCida), 35, 1, edtEdiNomCida_Enabled);
         DrawField( "UF", edtEdiCodUF_Internalname, StringUtil.RTrim( A553EdiCodUF), 2, 1, edtEdiCodUF_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // Each button carries the event name it raises; Confirmar's enabled flag can change,
         // while Eliminar and Voltar are passed 1 and differ only by their visibility.
         DrawButton( bttButton3_Internalname, "Confirmar", "EENTER.", bttButton3_Visible, bttButton3_Enabled);
         DrawButton( bttApaga_Internalname, "Eliminar", "E'APAGA EDITORA'.", bttApaga_Visible, 1);
         DrawButton( bttCabecalhoaplicacao_voltar_Internalname, "Voltar", "E'VOLTAR'.", bttCabecalhoaplicacao_voltar_Visible, 1);
         DrawButton( bttCabecalhoaplicacao_refresh_Internalname, "Atualizar", "E'GET PENSA-B'.", bttCabecalhoaplicacao_refresh_Visible, bttCabecalhoaplicacao_refresh_Enabled);
      }
   }
}
