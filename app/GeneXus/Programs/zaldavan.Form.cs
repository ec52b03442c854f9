/*
 * Writes the HTML head table of the result form. The first row holds four buttons and the title
 * label, and the second row shows the number of documents retrieved, taken from AV72QtdDoc. Each
 * button carries the event name it posts when clicked and a focus hook for the client script. The
 * method is driven by its wbgen flag: when the flag is false nothing is written, but the closing
 * step wb_table1_3_462e still runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of zaldavan (the search result list) that its pieces call and none of them holds: the head table
   /// of the form (the export, reference and back buttons, the title and the number of documents found), drawn as
   /// quariren086, the same list of the other generation, draws it; and whether garnorex275 adds the period to an
   /// item's id.
   /// </summary>
   public partial class zaldavan : GXDataArea
   {
      /// <summary>
      /// Set to "S" when the object is built; nothing in this part of the class assigns it again.
      /// </summary>
      private string AV272IndIm = "S" ;

      /// <summary>
      /// Both branches end with wb_table1_3_462e and pass on wbgen, so the end step runs whether or
      /// not the table was written.
      /// </summary>
      protected void wb_table1_3_462( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            WriteHtmlText( " id=\"" + tbltbl3_Internalname + "\"") ;
            WriteHtmlText( " class=\"Table\"") ;
            WriteHtmlText( " cellpadding=\"1\" cellspacing=\"2\">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD>") ;
            // TempTags is overwritten before each control; each one gets its own gxonfocus2 number
            // (4 to 7 for the buttons, 11 for the count).
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',26)\"";
            gx_button_ctrl2( 1, bttButton1_Internalname, " Exportar tudo ", "", "", "", "BtnEnter", 1, 1, 5, bttButton1_Jsonclick, "E\\'EXPORTAR TUDO\\'.", TempTags, "", "", "'HLP_ZaldaVan.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',26)\"";
            gx_button_ctrl2( 1, bttButton3_Internalname, " Exportar seleção ", "", "", "", "BtnEnter", 1, 1, 5, bttButton3_Jsonclick, "E\\'EXPORTAR SELECAO\\'.", TempTags, "", "", "'HLP_ZaldaVan.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',26)\"";
            gx_button_ctrl2( 1, bttButton4_Internalname, " Referência ", "", "", "", "BtnEnter", 1, 1, 5, bttButton4_Jsonclick, "E\\'REFERêNCIA\\'.", TempTags, "", "", "'HLP_ZaldaVan.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',26)\"";
            gx_button_ctrl2( 1, bttVoltar_Internalname, " Voltar ", "", "", "", "BtnEnter", 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "", "", "'HLP_ZaldaVan.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Resultado da consulta", "", "", 0, lblTextblock3_Jsonclick, "", "", "TextBlock", "'HLP_ZaldaVan.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            // colSpan=5 matches the five cells of the first row (four buttons and the title), so
            // the count row spans the whole table.
            WriteHtmlText( "<TD colSpan=5>") ;
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, "Documentos recuperados: ", "", "", 0, lblTextblock1_Jsonclick, "", "", "TextBlock", "'HLP_ZaldaVan.htm'");
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 11,'',0)\"";
            // The count is rendered twice: NToC with 6 digits and no decimals, left-trimmed, for
            // the value (42 becomes "42"), and the "ZZZZZ9" picture for display. The field is 6
            // wide, so counts up to 999999 fit.
            gx_single_line_edit2( edtavQtddocrecu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72QtdDoc), 6, 0, ",", "")), 6, 6, 1, 0, edtavQtddocrecu_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.Format( (decimal)(AV72QtdDoc), "ZZZZZ9"), TempTags+" onchange=\"gxonchange(this)\" onBlur=\";GXOnBlur(11);\"", 0, edtavQtddocrecu_Jsonclick, "", 0, 1, 1, "'HLP_ZaldaVan.htm'");
            // A separate label writes the trailing period, so the row reads "Documentos
            // recuperados: 42.".
            gx_label_ctrl( lblTextblock2_Internalname, 1, 1, 0, ".", "", "", 0, lblTextblock2_Jsonclick, "", "", "TextBlock", "'HLP_ZaldaVan.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "</TBODY>") ;
            WriteHtmlTextNl( "</table>") ;
            wb_table1_3_462e( true) ;
         }
         else
         {
            wb_table1_3_462e( false) ;
         }
      }
   }
}
