/*
 * Renders the HTML of a query-results page as a chain of nested tables and provides the page's
 * request entry points. wb_table1_3_AA2 opens the outer table with the export, reference and back
 * buttons, then hands off to wb_table4_9_AA2 (search expression and run image). Its closing
 * routine wb_table4_9_AA2e opens the next row and calls wb_table5_14_AA2 (page counter and
 * block-of-pages links), whose closing routine wb_table5_14_AA2e ends the outer table and calls
 * wb_table1_3_AA2e. Each routine passes its wbgen flag down the chain, so a false call writes
 * nothing but still walks every step. setparameters loads fifteen positional inputs, getresponse
 * runs the page stages with a swapped message list, and the other helpers write stylesheet, script
 * and hidden-input markup, all sharing sStyleString, ClassString, StyleString and TempTags as
 * scratch buffers.
 */
using GeneXus.Utils;
using System;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class quariren086 : GXDataArea
   {
      /// <summary>
      /// Writes the outer table and its first row, then opens a cell in the second row for
      /// wb_table4_9_AA2 to fill; the outer table itself is only closed later, in
      /// wb_table5_14_AA2e, so the markup is balanced only once the whole chain has run.
      /// </summary>
      protected void wb_table1_3_AA2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            // The right side is empty when tbltbl3_Internalname is blank after right-trimming, so
            // the id attribute is written only for a non-blank name; for example, a name of three
            // spaces gives "" on both sides and no id is written.
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( (String.IsNullOrEmpty(StringUtil.RTrim( tbltbl3_Internalname )) ? "" : " id=\""+tbltbl3_Internalname+"\"")) )
            {
               WriteHtmlText( " id=\"" + tbltbl3_Internalname + "\"") ;
            }
            // sStyleString is shared by every table routine and must be reset here; nothing in
            // this table appends to it, so the style attribute below is skipped.
            sStyleString = "";
            // The inner expression always yields "" because RTrim of "" is empty, so "Table" never
            // equals it and class="Table" is always written.
            if ( StringUtil.RTrim( "Table") != StringUtil.RTrim( ((String.IsNullOrEmpty(StringUtil.RTrim( "")) ? "" : "Table"+(""))) ) )
            {
               WriteHtmlText( " class=\"Table"+""+"\"") ;
            }
            // LTrim strips the leading padding that Str adds to reach width 10, giving
            // cellpadding="1"; the same trimming gives cellspacing="2" on the next line.
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(2), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlText( "<P>") ;
            // The onFocus handler carries control number 4 and the grid number 49 used in
            // nGXsfl_49_idx; the three buttons that follow use 5, 6 and 7 in the same slot.
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 4,'',49)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Clicking this button posts the EXPORTAR TUDO event string, and before that the
            // GX_setgridevent script records grid 49 and the current row nGXsfl_49_idx, formatted
            // to widths 3 and 4.
            gx_button_ctrl2( 1, bttButton1_Internalname, " Exportar tudo ", "", "", StyleString, ClassString, 1, 1, 5, bttButton1_Jsonclick, "E\\'EXPORTAR TUDO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(49), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)+");", "", "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</P></TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlText( "<P>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 5,'',49)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Same pattern as the first button, but clicking posts the EXPORTAR SELECAO event.
            gx_button_ctrl2( 1, bttButton3_Internalname, " Exportar seleção ", "", "", StyleString, ClassString, 1, 1, 5, bttButton3_Jsonclick, "E\\'EXPORTAR SELECAO\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(49), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)+");", "", "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</P></TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlText( "<P>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 6,'',49)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Posts the REFERêNCIA event; the event text keeps its accented character exactly as
            // written here.
            gx_button_ctrl2( 1, bttButton4_Internalname, " Referência ", "", "", StyleString, ClassString, 1, 1, 5, bttButton4_Jsonclick, "E\\'REFERêNCIA\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(49), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)+");", "", "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</P></TD>") ;
            WriteHtmlTextNl( "<TD>") ;
            WriteHtmlText( "<P>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 7,'',49)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Posts the VOLTAR event, with the same grid and row script as the other buttons.
            gx_button_ctrl2( 1, bttVoltar_Internalname, " Voltar ", "", "", StyleString, ClassString, 1, 1, 5, bttVoltar_Jsonclick, "E\\'VOLTAR\\'.", TempTags, "GX_setgridevent("+StringUtil.Str( (decimal)(49), 3, 0)+","+StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)+");", "", "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</P></TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            // Static caption label; it is given no event string, unlike the paging labels further
            // down.
            gx_label_ctrl( lblTextblock3_Internalname, 1, 1, 0, "Resultado da consulta", "", "", 0, lblTextblock3_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD colSpan=8>") ;
            // The nested search table is written inside the cell just opened, and the chain
            // continues from there.
            wb_table4_9_AA2( true) ;
         }
         else
         {
            // With wbgen false nothing is written, but the chain is still followed, so every
            // routine down to wb_table1_3_AA2e is still reached.
            wb_table4_9_AA2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Runs once the search table is complete: closes its enclosing cell and row, opens a third
      /// row, and passes control to the paging table.
      /// </summary>
      protected void wb_table4_9_AA2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlTextNl( "</TD></TR>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD colSpan=8>") ;
            wb_table5_14_AA2( true) ;
         }
         else
         {
            wb_table5_14_AA2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Runs last in the chain: closes the outer table opened by wb_table1_3_AA2, then calls
      /// wb_table1_3_AA2e with the same flag.
      /// </summary>
      protected void wb_table5_14_AA2e( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table1_3_AA2e( true) ;
         }
         else
         {
            wb_table1_3_AA2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the paging strip in one row: current page of total pages, a previous-block link,
      /// ten per-page links, a next-block link and then the AV249NroPa box.
      /// </summary>
      protected void wb_table5_14_AA2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( (String.IsNullOrEmpty(StringUtil.RTrim( tbltbl14_Internalname )) ? "" : " id=\""+tbltbl14_Internalname+"\"")) )
            {
               WriteHtmlText( " id=\"" + tbltbl14_Internalname + "\"") ;
            }
            sStyleString = "";
            if ( StringUtil.RTrim( "Table") != StringUtil.RTrim( ((String.IsNullOrEmpty(StringUtil.RTrim( "")) ? "" : "Table"+(""))) ) )
            {
               WriteHtmlText( " class=\"Table"+""+"\"") ;
            }
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            // The border width is appended to the shared style buffer, so, unlike the outer table,
            // this table always gets a style attribute.
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(4), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            // The caption comes from lblExibicao_resultado_Caption, so whatever text that field
            // holds at render time is what is shown.
            gx_label_ctrl( lblExibicao_resultado_Internalname, 1, 1, 0, lblExibicao_resultado_Caption, "", "", 0, lblExibicao_resultado_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblTextblock5_Internalname, 1, 1, 0, "Pág.", "", "", 0, lblTextblock5_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            // sGXsfl_49_idx places the current grid row in the gxrow attribute, so focus tracking
            // refers to the same row index the buttons pass to GX_setgridevent.
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 17,'',49)\"";
            ClassString = "Attribute";
            StyleString = "color:#C04000; background:transparent";
            // Shows AV246NroPa with up to four digits and no decimals; the ZZZ9 picture suppresses
            // leading zeros, so 7 is shown as 7 and not 0007. valid_integer checks the typed value
            // on blur, and edtavNropaginaatual_Enabled decides whether the box can be edited.
            gx_single_line_edit2( edtavNropaginaatual_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV246NroPa), 4, 0, ",", "")), 4, 4, 1, 0, edtavNropaginaatual_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV246NroPa), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(17);\"", 0, edtavNropaginaatual_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblTextblock7_Internalname, 1, 1, 0, "de", "", "", 0, lblTextblock7_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 19,'',49)\"";
            ClassString = "Attribute";
            StyleString = "color:#C04000; background:transparent";
            // Same layout and integer check for the total page count AV247QtdPa, with editability
            // from edtavQtdpaginas_Enabled.
            gx_single_line_edit2( edtavQtdpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV247QtdPa), 4, 0, ",", "")), 4, 4, 1, 0, edtavQtdpaginas_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV247QtdPa), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(19);\"", 0, edtavQtdpaginas_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblTextblock1_Internalname, 1, 1, 0, ". ", "", "", 0, lblTextblock1_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD title=\""+"Retorna ao bloco anterior de páginas"+"\">") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            // The previous-block link is a label whose clickability follows
            // lblGrupoanterior_Enabled; clicking it raises BLOCO ANTERIOR.
            gx_label_ctrl( lblGrupoanterior_Internalname, 1, lblGrupoanterior_Enabled, 0, "...", "", "", 5, lblGrupoanterior_Jsonclick, "E\\'BLOCO ANTERIOR\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            // First of ten page labels. Each takes its caption and enabled state from its own pair
            // of fields at render time and raises its own event, from PAGINA UM DO GRUPO through
            // PAGINA DEZ DO GRUPO, so the number shown and whether it can be clicked depend on
            // what those fields hold before rendering.
            gx_label_ctrl( lblPaginaumdogrupo_Internalname, 1, lblPaginaumdogrupo_Enabled, 0, lblPaginaumdogrupo_Caption, "", "", 5, lblPaginaumdogrupo_Jsonclick, "E\\'PAGINA UM DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginadoisdogrupo_Internalname, 1, lblPaginadoisdogrupo_Enabled, 0, lblPaginadoisdogrupo_Caption, "", "", 5, lblPaginadoisdogrupo_Jsonclick, "E\\'PAGINA DOIS DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginatresdogrupo_Internalname, 1, lblPaginatresdogrupo_Enabled, 0, lblPaginatresdogrupo_Caption, "", "", 5, lblPaginatresdogrupo_Jsonclick, "E\\'PAGINA TRES DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginaquatrodogrupo_Internalname, 1, lblPaginaquatrodogrupo_Enabled, 0, lblPaginaquatrodogrupo_Caption, "", "", 5, lblPaginaquatrodogrupo_Jsonclick, "E\\'PAGINA QUATRO DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginacincodogrupo_Internalname, 1, lblPaginacincodogrupo_Enabled, 0, lblPaginacincodogrupo_Caption, "", "", 5, lblPaginacincodogrupo_Jsonclick, "E\\'PAGINA CINCO DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginaseisdogrupo_Internalname, 1, lblPaginaseisdogrupo_Enabled, 0, lblPaginaseisdogrupo_Caption, "", "", 5, lblPaginaseisdogrupo_Jsonclick, "E\\'PAGINA SEIS DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginasetedogrupo_Internalname, 1, lblPaginasetedogrupo_Enabled, 0, lblPaginasetedogrupo_Caption, "", "", 5, lblPaginasetedogrupo_Jsonclick, "E\\'PAGINA SETE DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginaoitodogrupo_Internalname, 1, lblPaginaoitodogrupo_Enabled, 0, lblPaginaoitodogrupo_Caption, "", "", 5, lblPaginaoitodogrupo_Jsonclick, "E\\'PAGINA OITO DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginanovedogrupo_Internalname, 1, lblPaginanovedogrupo_Enabled, 0, lblPaginanovedogrupo_Caption, "", "", 5, lblPaginanovedogrupo_Jsonclick, "E\\'PAGINA NOVE DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            gx_label_ctrl( lblPaginadezdogrupo_Internalname, 1, lblPaginadezdogrupo_Enabled, 0, lblPaginadezdogrupo_Caption, "", "", 5, lblPaginadezdogrupo_Jsonclick, "E\\'PAGINA DEZ DO GRUPO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD title=\""+"Avança para o próximo bloco de páginas"+"\">&nbsp;") ;
            ClassString = "TextBlock";
            StyleString = "color:#C04000";
            // The next-block link mirrors the previous one: it is enabled by
            // lblProximogrupo_Enabled and raises PROXIMO BLOCO.
            gx_label_ctrl( lblProximogrupo_Internalname, 1, lblProximogrupo_Enabled, 0, "...", "", "", 5, lblProximogrupo_Jsonclick, "E\\'PROXIMO BLOCO\\'.", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 33,'',49)\"";
            ClassString = "Attribute";
            StyleString = "background:transparent";
            // Unlike the other number boxes, this one also takes
            // edtavNropaginainiciogrupo_Visible, so AV249NroPa can be hidden while the rest of the
            // strip is shown.
            gx_single_line_edit2( edtavNropaginainiciogrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV249NroPa), 4, 0, ",", "")), 4, 4, edtavNropaginainiciogrupo_Visible, 0, edtavNropaginainiciogrupo_Enabled, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.Format( (decimal)(AV249NroPa), "ZZZ9"), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\"valid_integer( this,'.');;GXOnBlur(33);\"", 0, edtavNropaginainiciogrupo_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen086.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table5_14_AA2e( true) ;
         }
         else
         {
            wb_table5_14_AA2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the search row: a label, the expression box and a clickable image, all in one
      /// nested table with cellspacing 3.
      /// </summary>
      protected void wb_table4_9_AA2( bool wbgen )
      {
         if ( wbgen )
         {
            WriteHtmlText( "<table") ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( (String.IsNullOrEmpty(StringUtil.RTrim( tbltbl9_Internalname )) ? "" : " id=\""+tbltbl9_Internalname+"\"")) )
            {
               WriteHtmlText( " id=\"" + tbltbl9_Internalname + "\"") ;
            }
            sStyleString = "";
            if ( StringUtil.RTrim( "Table") != StringUtil.RTrim( ((String.IsNullOrEmpty(StringUtil.RTrim( "")) ? "" : "Table"+(""))) ) )
            {
               WriteHtmlText( " class=\"Table"+""+"\"") ;
            }
            WriteHtmlText( " border=\""+StringUtil.Str( (decimal)(0), 3, 0)+"\"") ;
            sStyleString = sStyleString + "border-width:" + StringUtil.Str( (decimal)(0), 3, 0) + ";";
            WriteHtmlText( " cellpadding=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(1), 10, 0))+"\"") ;
            WriteHtmlText( " cellspacing=\""+StringUtil.LTrim( StringUtil.Str( (decimal)(3), 10, 0))+"\"") ;
            if ( StringUtil.Len( sStyleString) > 0 )
            {
               WriteHtmlText( " style=\""+sStyleString+"\" ") ;
            }
            WriteHtmlText( ">") ;
            WriteHtmlTextNl( "<TBODY>") ;
            WriteHtmlTextNl( "<TR>") ;
            WriteHtmlText( "<TD>") ;
            ClassString = "TextBlock";
            StyleString = "";
            gx_label_ctrl( lblTextblock4_Internalname, 1, 1, 0, "Expressão", "", "", 0, lblTextblock4_Jsonclick, "", StyleString, ClassString, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( " </TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" gxrow=\""+sGXsfl_49_idx+"\" onFocus=\"gxonfocus2(this, 11,'',49)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Shows AV237Expre right-trimmed in an 80-character box; the picture of 80 X
            // characters accepts any character up to that length, and, unlike the numeric boxes,
            // no integer check runs on blur.
            gx_single_line_edit2( edtavExpressaonovabusca_Internalname, StringUtil.RTrim( AV237Expre), 80, 80, 1, 0, 1, 0, 0, 0, "", "", StyleString, ClassString, "", StringUtil.RTrim( StringUtil.Format( AV237Expre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gxonchange(this)\"  onBlur=\";GXOnBlur(11);\"", 0, edtavExpressaonovabusca_Jsonclick, "", 0, 1, 1, "'HLP_QuariRen086.htm'");
            WriteHtmlTextNl( "</TD>") ;
            WriteHtmlText( "<TD>") ;
            TempTags = " gxctx=\"_\" onFocus=\"gxonfocus2(this, 12,'',49)\"";
            ClassString = "Image";
            StyleString = "";
            // Clicking the buscar.JPG image raises the ENTER event; the tooltip text passed here
            // is its only visible description.
            gx_bitmap( imgImage1_Internalname, "", "buscar.JPG", 1, 1, "", "Executar nova consulta", 0, 0, 0, 0, 0, 0, "", "", 5, imgImage1_Jsonclick, "EENTER.", StyleString, ClassString, "", ""+TempTags, "", "", "'HLP_QuariRen086.htm'");
            WriteHtmlText( "</TD></TR></TBODY>") ;
            WriteHtmlText( "</table>") ;
            wb_table4_9_AA2e( true) ;
         }
         else
         {
            wb_table4_9_AA2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// createObjects and initialize run first so their defaults cannot overwrite the values
      /// copied afterwards. Inputs are read by position from obj[0] to obj[14]; string slots are
      /// cast directly and slots 1 to 4 go through Convert.ToInt16. A short array throws
      /// IndexOutOfRangeException, a null numeric slot becomes 0, and a numeric value outside
      /// -32768 to 32767 throws OverflowException.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV154TidCo = (String)obj[0];
         AV200UndCo = Convert.ToInt16(obj[1]);
         AV201LocCo = Convert.ToInt16(obj[2]);
         AV180AnoEd = Convert.ToInt16(obj[3]);
         AV179AnoEd = Convert.ToInt16(obj[4]);
         AV183IdiCo = (String)obj[5];
         AV83TipCon = (String)obj[6];
         AV172Expre = (String)obj[7];
         AV84TipCon = (String)obj[8];
         AV182Expre = (String)obj[9];
         AV155ParTi = (String)obj[10];
         AV181boole = (String)obj[11];
         AV187TipPe = (String)obj[12];
         AV178Inclu = (String)obj[13];
         AV222IndDe = (String)obj[14];
      }

      /// <summary>
      /// Builds the page in a fixed order: PAAA2, then WSAA2, then WEAA2, then cleanup. The context
      /// message list is replaced by LclMsgLst for that whole sequence and put back afterwards, and
      /// nGotPars and nGXWrapped are set to 1 before any stage runs. The method always returns the
      /// empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         PAAA2( ) ;
         WSAA2( ) ;
         WEAA2( ) ;
         cleanup();
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Links Thm001.css first, then writes one script tag for each entry in Form.Jscriptsrc. The
      /// list is indexed from 1 to Count inclusive, so an empty list writes only the stylesheet
      /// link.
      /// </summary>
      protected void define_styles(  )
      {
         WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+convertURL( "Thm001.css")+"\"/>") ;
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)))+"\"></script>") ;
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Writes an inline script block first, then three script files in a fixed order, ending with
      /// quariren086.js. GXPARAMETERS is declared only when context.nUserReturn is 0, and the focus
      /// call is added only when GX_FocusControl is also non-blank; that name is placed unquoted
      /// after document.forms[0].
      /// </summary>
      protected void include_jscripts( )
      {
         WriteHtmlTextNl( "<script language=\"JavaScript\" type=\"text/javascript\">") ;
         WriteHtmlTextNl( "var GXBadNumMsg = \"O valor não e um número correto.\";") ;
         if ( context.nUserReturn == 0 )
         {
            WriteHtmlTextNl( "var GXPARAMETERS = new Array();") ;
            if ( StringUtil.RTrim( "") != StringUtil.RTrim( GX_FocusControl) )
            {
               WriteHtmlTextNl( "GXSetUserFocus(document.forms["+"0"+"]."+GX_FocusControl+");");
            }
         }
         WriteHtmlTextNl( "</script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "sflselect.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gx_help.js")+"\"></script>") ;
         WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "quariren086.js")+"\"></script>") ;
      }

      /// <summary>
      /// Starts a new line, then writes one hidden input; the control name is written exactly as
      /// given, while the value goes through SendWebValue instead of WriteHtmlText.
      /// </summary>
      private void gx_hidden_field( String sCtrlName ,
                                    String sValue )
      {
         skipLines( 1);
         WriteHtmlText( "<input type=\"hidden\"") ;
         WriteHtmlText( " name=\"") ;
         WriteHtmlText( sCtrlName) ;
         WriteHtmlText( "\"") ;
         WriteHtmlText( " value=\"") ;
         SendWebValue( sValue) ;
         WriteHtmlText( "\"") ;
         WriteHtmlText( "/>") ;
      }

      /// <summary>
      /// Forwards all four arguments to gx_msg_list2, always passing false as the final flag.
      /// </summary>
      private void gx_msg_list( String sCtrlName ,
                                int nDisplayMode ,
                                String sStyleString ,
                                String sClassString )
      {
         gx_msg_list2( sCtrlName, nDisplayMode, sStyleString, sClassString, false) ;
      }
   }

}
