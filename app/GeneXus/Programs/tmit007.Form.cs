/*
 * Draws the periodicals form: the message list, a table of seven labelled inputs built from the
 * current values and Enabled flags (one of them a periodicity combo), and eight buttons, each of
 * which posts a named event.
 */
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
         // The number is shown with no leading spaces in a width of 5 digits, and the loan days in
         // a width of 3.
         DrawField( "Periódico", edtPerNro_Internalname, StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0), 5, 1, edtPerNro_Enabled);
         DrawField( "Título", edtPerDesLong_Internalname, StringUtil.RTrim( A795PerDesLong), 20, 1, edtPerDesLong_Enabled);
         DrawField( "Título abreviado", edtPerDesAbre_Internalname, StringUtil.RTrim( A794PerDesAbre), 20, 1, edtPerDesAbre_Enabled);
         DrawCombo( "Periodicidade", dynPrdCod, dynPrdCod_Internalname, StringUtil.RTrim( A266PrdCod), 1);
         DrawField( "Dias de empréstimo", edtPerQtdDias_Internalname, StringUtil.LTrimStr( (decimal)(A805PerQtdDias), 3, 0), 3, 1, edtPerQtdDias_Enabled);
         DrawField( "Observações", edtPerDesObse_Internalname, StringUtil.RTrim( A796PerDesObse), 20, 1, edtPerDesObse_Enabled);
         DrawField( "Mensagem", edtPerDes1Men_Internalname, StringUtil.RTrim( A792PerDes1Men), 20, 1, edtPerDes1Men_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         // Get, Confirm and Delete take their Enabled flags. The first, previous, next, last and
         // back buttons are passed 1, so only their visibility can change.
         DrawButton( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         DrawButton( bttButton8_Internalname, "|<", "EFIRST.", bttButton8_Visible, 1);
         DrawButton( bttButton9_Internalname, "<", "EPREVIOUS.", bttButton9_Visible, 1);
         DrawButton( bttButton10_Internalname, ">", "ENEXT.", bttButton10_Visible, 1);
         DrawButton( bttButton12_Internalname, ">|", "ELAST.", bttButton12_Visible, 1);
         DrawButton( bttBtn_enter3_Internalname, "Confirmar", "EENTER.", bttBtn_enter3_Visible, bttBtn_enter3_Enabled);
         DrawButton( bttApaga_Internalname, "Eliminar", "EDELETE.", bttApaga_Visible, bttApaga_Enabled);
         DrawButton( bttVoltar1_Internalname, "Voltar", "E'VOLTAR'.", bttVoltar1_Visible, 1);
      }
   }
}
