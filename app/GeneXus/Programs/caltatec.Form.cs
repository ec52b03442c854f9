/*
 * Draws caltatec's data-entry form for one depositary unit: a caption, the message list, a table
 * of labelled rows for the unit's stored attributes and for screen variables, and the confirm and
 * delete buttons. DrawControls writes the table's opening and closing tags itself around the
 * DrawField, DrawCombo and DrawRadio calls, which each emit one row, so those helpers belong
 * between these tags. DrawRadio writes the label, then the radio control, then closes the cell and
 * the row it sits in.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// What caltatec's own pieces call and none of them holds: the master page field that webExecute and
   /// RenderHtmlOpenForm use, and the form Draw asks for (DrawControls: the unit's fields, Confirm and Delete).
   /// </summary>
   public partial class caltatec : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      private GXMasterPage MasterPageObj ;

      /// <summary>
      /// The form: the messages, one labelled control per attribute and variable that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         // The heading text comes from Form.Caption, so it follows whatever title the form
         // carries.
         GxWebStd.gx_label_ctrl( context, lblCabecalhoaplicacao_textblock1_Internalname, 1, 1, 0, Form.Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_caltatec.htm");
         // Messages queued in context.GX_msglist are shown here, above the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         // Numbers are left-trimmed to their field width (3 digits for the unit code) and text is
         // right-trimmed, so padding from fixed-width values does not reach the inputs. Each
         // control's _Enabled field decides whether it can be edited.
         DrawField( "Unidade", edtUndCod_Internalname, StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0), 3, 1, edtUndCod_Enabled);
         DrawField( "Nome da unidade", edtUndNomComp_Internalname, StringUtil.RTrim( A987UndNomComp), 20, 1, edtUndNomComp_Enabled);
         DrawField( "Sigla da unidade", edtUndNomSigl_Internalname, StringUtil.RTrim( A988UndNomSigl), 20, 1, edtUndNomSigl_Enabled);
         DrawField( "UndNomResp", edtUndNomResp_Internalname, StringUtil.RTrim( A1055UndNomResp), 20, 1, edtUndNomResp_Enabled);
         DrawField( "UndNroFone", edtUndNroFone_Internalname, StringUtil.RTrim( A1056UndNroFone), 20, 1, edtUndNroFone_Enabled);
         DrawField( "UndEndEmai", edtUndEndEmai_Internalname, StringUtil.RTrim( A1057UndEndEmai), 20, 1, edtUndEndEmai_Enabled);
         DrawCombo( "UndIndRese", cmbUndIndRese, cmbUndIndRese_Internalname, StringUtil.RTrim( A1058UndIndRese), 1);
         // Dates use the 99/99/9999 picture in a 10-character field.
         DrawField( "Data limite para devoluções", edtUndDatLimi_Internalname, context.localUtil.Format(A1054UndDatLimi, "99/99/9999"), 10, 1, edtUndDatLimi_Enabled);
         DrawRadio( "UndIndPede", radUndIndPede, radUndIndPede_Internalname, StringUtil.RTrim( A1059UndIndPede));
         DrawRadio( "UndInd5", radUndInd5, radUndInd5_Internalname, StringUtil.RTrim( A1106UndInd5));
         DrawRadio( "UndInd3", radUndInd3, radUndInd3_Internalname, StringUtil.RTrim( A1052UndInd3));
         DrawCombo( "UndInd4", cmbUndInd4, cmbUndInd4_Internalname, StringUtil.RTrim( A1053UndInd4), 1);
         // These AV values are not among the T0048 columns that caltatec__default writes, but they
         // are drawn with the same helpers as the attributes.
         DrawField( "ScrQtdDiasVencimentoMulta", edtavScrqtddiasvencimentomulta_Internalname, StringUtil.LTrimStr( (decimal)(AV26ScrQtdDiasVencimentoMulta), 2, 0), 2, 1, edtavScrqtddiasvencimentomulta_Enabled);
         DrawCombo( "ScrIndEmprestimoVencPendencia", cmbavScrindemprestimovencpendencia, cmbavScrindemprestimovencpendencia_Internalname, StringUtil.RTrim( AV29ScrIndEmprestimoVencPendencia), 1);
         DrawCombo( "UndTipNome", cmbUndTipNome, cmbUndTipNome_Internalname, StringUtil.RTrim( A1119UndTipNome), 1);
         DrawField( "ScrCodLocalizacaoDe", edtavScrcodlocalizacaode_Internalname, StringUtil.LTrimStr( (decimal)(AV27ScrCodLocalizacaoDe), 3, 0), 3, 1, edtavScrcodlocalizacaode_Enabled);
         DrawField( "ScrCodLocalizacaoPara", edtavScrcodlocalizacaopara_Internalname, StringUtil.LTrimStr( (decimal)(AV28ScrCodLocalizacaoPara), 3, 0), 3, 1, edtavScrcodlocalizacaopara_Enabled);
         DrawField( "UndEndArqu", edtUndEndArqu_Internalname, StringUtil.RTrim( A1105UndEndArqu), 20, 1, edtUndEndArqu_Enabled);
         DrawField( "UndDatFech", edtUndDatFech_Internalname, context.localUtil.Format(A985UndDatFech, "99/99/9999"), 10, 1, edtUndDatFech_Enabled);
         DrawField( "Unidades liberadas", edtavDscunidadesliberadas_Internalname, StringUtil.RTrim( AV19DscUnidadesLiberadas), 20, 1, edtavDscunidadesliberadas_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // The delete button's enabled value is fixed at 1, so only its visibility is controlled.
         DrawButton( bttButton4_Internalname, "Confirmar", "EENTER.", bttButton4_Visible, bttButton4_Enabled);
         DrawButton( bttBtndelete_Internalname, "Eliminar", "EDELETE.", bttBtndelete_Visible, 1);
      }

      void DrawRadio( string caption, GXRadio radio, string ctrl, string value )
      {
         DrawLabel( caption, 1) ;
         // The radio takes its enabled state from its own Enabled property, not from a separate
         // _Enabled field like the text fields.
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_caltatec.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }

}
