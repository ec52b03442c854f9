using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tmit007
   {
      /// <summary>
      /// The form of the periodicals screen: the messages, one labelled control per attribute and variable that the page reads back, and the buttons of its events.
      /// </summary>
      protected new void DrawControls( )
      {
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "<table class=\"Table\"><tbody>") ;
         DrawField( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0), 5, 1, edtPerNro_Enabled);
         DrawField( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A795PerDesLong), 20, 1, edtPerDesLong_Enabled);
         DrawField( "Título abreviado", edtPerDesAbre_Internalname, StringUtil.RTrim( A794PerDesAbre), 20, 1, edtPerDesAbre_Enabled);
         DrawCombo( "Periodicidade", dynPrdCod, dynPrdCod_Internalname, StringUtil.RTrim( A266PrdCod), 1);
         DrawField( "Dias de empréstimo", edtPerQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A805PerQtdDias), 3, 0), 3, 1, edtPerQtdDias_Enabled);
         DrawField( "Observações", edtPerDesObse_Internalname, StringUtil.RTrim( A796PerDesObse), 20, 1, edtPerDesObse_Enabled);
         DrawField( "Mensagem", edtPerDes1Men_Internalname, StringUtil.RTrim( A792PerDes1Men), 20, 1, edtPerDes1Men_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         DrawButton( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         DrawButton( bttButton8_Internalname, "|<", "EFIRST.", bttButton8_Visible, 1);
         DrawButton( bttButton9_Internalname, "<", "EPREVIOUS.", bttButton9_Visible, 1);
         DrawButton( bttButton10_Internalname, ">", "ENEXT.", bttButton10_Visible, 1);
         DrawButton( bttButton12_Internalname, ">|", "ELAST.", bttButton12_Visible, 1);
         DrawButton( bttBtn_enter3_Internalname, "Confirmar", "EENTER.", bttBtn_enter3_Visible, bttBtn_enter3_Enabled);
         DrawButton( bttApaga_Internalname, "Eliminar", "EDELETE.", bttApaga_Visible, bttApaga_Enabled);
         DrawButton( bttVoltar1_Internalname, "Voltar", "E'VOLTAR'.", bttVoltar1_Visible, 1);
      }

      void DrawButton( string name, string caption, string evt, int visible, int enabled )
      {
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_tmit007.htm");
      }

      void DrawLabel( string caption, int visible )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", visible, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tmit007.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      void DrawField( string caption, string ctrl, string value, int size, int visible, int enabled )
      {
         DrawLabel( caption, visible) ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", visible, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tmit007.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      void DrawCombo( string caption, GXCombobox combo, string ctrl, string value, int visible )
      {
         DrawLabel( caption, visible) ;
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, value, "", "char", visible, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tmit007.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }
}
