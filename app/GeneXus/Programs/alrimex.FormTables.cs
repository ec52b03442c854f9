/*
 * Writes the HTML of the result list's form in two pieces. wb_table1_4_EN2 emits three tables in
 * turn: the new-search box with its run image, then the result line with the current page, the
 * page total and ten page labels between previous-block and next-block labels, then the export
 * images. wb_table2_80_EN2 opens the grid table and, depending on the wrapped mode, either writes
 * header cells or loads properties and column values into SubfileContainer; it closes the grid
 * only when wbEnd is 83. Both read page and row fields set by other members, write nothing when
 * wbgen is false, and end by calling their companion ending in "e" with the same flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of alrimex (the search result list) that its pieces call and none of them holds: the formulas
   /// reset before rows are sent, the head table of the form (the expression of a new search, the result line
   /// with the pager of the group of pages, the exports) and the table of the result grid (its titles, then its
   /// columns and rows in the grid container), written as quariren078backup, a list of the same generation,
   /// writes them.
   /// </summary>
   public partial class alrimex : GXDataArea
   {
      /// <summary>The number of links with an address that retornaquantidadevinculosliberados hands back (not shown here).</summary>
      private short AV230QtdLinksHttp ;

      /// <summary>
      /// Only clears the context error code to 0; no formula value is computed here.
      /// </summary>
      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      protected void wb_table1_4_EN2( bool wbgen )
      {
         if ( wbgen )
         {
            // Clicking the run image posts the EENTER. event, while the search text edit beside it
            // is passed a fixed 1 where the result line below passes
            // edtavDscresultadoexibido_Enabled.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblExpressao_Internalname, 1, 1, 0, lblExpressao_Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavExpressaonovabusca_Internalname, AV55ExpressaoNovaBusca, "", 60, "chr", 1, "row", 250, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", AV55ExpressaoNovaBusca, "", 0, "", "", 0, 0, 0, true, "left", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_bitmap( context, imgExecutar_consulta_Internalname, "", "", "", 1, 1, "", "Executar consulta", 0, 0, 0, "px", 0, "px", 0, 0, "", "", 5, imgExecutar_consulta_Jsonclick, "EENTER.", "", "Image", "", "", "", "", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_single_line_edit( context, edtavDscresultadoexibido_Internalname, AV48DscResultadoExibido, "", 60, "chr", 1, "row", 100, 0, edtavDscresultadoexibido_Enabled, 0, 0, 0, "", "", "", "Attribute", "", AV48DscResultadoExibido, "", 0, "", "", 0, 0, 0, true, "left", "HLP_AlriMex.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, 1, 1, 0, "Pág.", "", "", "", 0, "", "", "", "TextBlock", "HLP_AlriMex.htm");
            // NToC renders the page number in a width of four with no decimals, and LTrim strips
            // the leading spaces, so page 7 shows as "7". The same text is passed twice in the
            // call.
            GxWebStd.gx_single_line_edit( context, edtavNropaginaatual_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV119NroPaginaAtual), 4, 0, ",", "")), "", 4, "chr", 1, "row", 4, 0, edtavNropaginaatual_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV119NroPaginaAtual), 4, 0, ",", "")), "", 0, "", "", 0, 0, 0, true, "right", "HLP_AlriMex.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, 1, 1, 0, "de", "", "", "", 0, "", "", "", "TextBlock", "HLP_AlriMex.htm");
            GxWebStd.gx_single_line_edit( context, edtavQtdpaginas_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV155QtdPaginas), 4, 0, ",", "")), "", 4, "chr", 1, "row", 4, 0, edtavQtdpaginas_Enabled, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV155QtdPaginas), 4, 0, ",", "")), "", 0, "", "", 0, 0, 0, true, "right", "HLP_AlriMex.htm");
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, 1, 1, 0, ". ", "", "", "", 0, "", "", "", "TextBlock", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The previous-block label always passes 1 in the position where the next-block label
            // further on passes lblProximogrupo_Enabled.
            GxWebStd.gx_label_ctrl( context, lblGrupoanterior_Internalname, 1, 1, 0, "...", "", "", "", 0, "", "E\\'BLOCO ANTERIOR\\'.", "", "TextBlock", "HLP_AlriMex.htm");
            // pages, names and events are read by the same index, so entry i of each array must
            // describe the same page label. Reordering one array alone would pair a text or an
            // event with the wrong control.
            String[] pages = new String[] {AV216DscPaginaUmDogGrupo, AV217DscPaginaDoisDoGrupo, AV218DscPaginaTresDoGrupo, AV219DscPaginaQuatroDoGrupo, AV220DscPaginaCincoDoGrupo, AV221DscPaginaSeisDoGrupo, AV222DscPaginaSeteDoGrupo, AV223DscPaginaOitoDoGrupo, AV224DscPaginaNoveDoGrupo, AV225DscPaginaDezDoGrupo};
            String[] names = new String[] {edtavDscpaginaumdoggrupo_Internalname, edtavDscpaginadoisdogrupo_Internalname, edtavDscpaginatresdogrupo_Internalname, edtavDscpaginaquatrodogrupo_Internalname, edtavDscpaginacincodogrupo_Internalname, edtavDscpaginaseisdogrupo_Internalname, edtavDscpaginasetedogrupo_Internalname, edtavDscpaginaoitodogrupo_Internalname, edtavDscpaginanovedogrupo_Internalname, edtavDscpaginadezdogrupo_Internalname};
            String[] events = new String[] {"UM", "DOIS", "TRES", "QUATRO", "CINCO", "SEIS", "SETE", "OITO", "NOVE", "DEZ"};
            // Ten labels are written, one per slot of the group, each followed by a space. The
            // call is made even when a slot's text is empty.
            for ( int i = 0 ; i < 10 ; i++ )
            {
               // Each page number of the group posts its own event (E'PAGINA UM DO GRUPO'. ... E'PAGINA DEZ DO GRUPO'.).
               GxWebStd.gx_label_ctrl( context, names[i], 1, 1, 0, pages[i], "", "", "", 0, "", "E\\'PAGINA "+events[i]+" DO GRUPO\\'.", "", "TextBlock", "HLP_AlriMex.htm");
               context.WriteHtmlText( " ") ;
            }
            GxWebStd.gx_label_ctrl( context, lblProximogrupo_Internalname, 1, lblProximogrupo_Enabled, 0, "...", "", "", "", 0, "", "E\\'PROXIMO BLOCO\\'.", "", "TextBlock", "HLP_AlriMex.htm");
            // The first page of the current group is written in the same four-wide format as the
            // page numbers above, with its visibility taken from
            // edtavNropaginainiciogrupo_Visible.
            GxWebStd.gx_single_line_edit( context, edtavNropaginainiciogrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV122NroPaginaInicioGrupo), 4, 0, ",", "")), "", 4, "chr", edtavNropaginainiciogrupo_Visible, "row", 4, 0, 1, 0, 0, 0, "", "", "", "Attribute", "", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV122NroPaginaInicioGrupo), 4, 0, ",", "")), "", 0, "", "", 0, 0, 0, true, "right", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblExportacoes_Internalname, 1, 1, 0, lblExportacoes_Caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td><td>") ;
            // This first image passes an empty string where the three export images and the
            // reference image pass their _Link fields.
            GxWebStd.gx_bitmap( context, imgCarrinho_Internalname, "", "", "", 1, 1, "", "Carrinho", 0, 0, 0, "px", 0, "px", 0, 0, "", "", 0, "", "", "", "Image", "", "", "", "", "HLP_AlriMex.htm");
            GxWebStd.gx_bitmap( context, imgExportar_selecao_Internalname, "", "", "", 1, 1, "", "Exportar seleção", 0, 0, 0, "px", 0, "px", 0, 0, imgExportar_selecao_Link, "", 0, "", "", "", "Image", "", "", "", "", "HLP_AlriMex.htm");
            GxWebStd.gx_bitmap( context, imgExportar_pagina_Internalname, "", "", "", 1, 1, "", "Exportar página", 0, 0, 0, "px", 0, "px", 0, 0, imgExportar_pagina_Link, "", 0, "", "", "", "Image", "", "", "", "", "HLP_AlriMex.htm");
            GxWebStd.gx_bitmap( context, imgExportar_tudo_Internalname, "", "", "", 1, 1, "", "Exportar tudo", 0, 0, 0, "px", 0, "px", 0, 0, imgExportar_tudo_Link, "", 0, "", "", "", "Image", "", "", "", "", "HLP_AlriMex.htm");
            GxWebStd.gx_bitmap( context, imgReferencia_Internalname, "", "", "", 1, 1, "", "Referência", 0, 0, 0, "px", 0, "px", 0, 0, imgReferencia_Link, "", 0, "", "", "", "Image", "", "", "", "", "HLP_AlriMex.htm");
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_EN2e( true) ;
         }
         else
         {
            // With wbgen false nothing is written, but the companion is still called, with false.
            wb_table1_4_EN2e( false) ;
         }
      }

      /// <summary>
      /// The result grid: when wrapped, its titles as a table row (the rows follow from sendrow); otherwise its
      /// properties and columns go into the container. Once the rows are sent (wbEnd 83) the table is closed, or
      /// the container is written in its hidden fields.
      /// </summary>
      protected void wb_table2_80_EN2( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tr><td>") ;
            // The wrapped flag is copied from nGXWrapped and read back at once: 1 selects a plain
            // HTML table, and any other value selects the container-driven grid.
            SubfileContainer.SetWrapped(nGXWrapped);
            if ( SubfileContainer.GetWrapped() == 1 )
            {
               GxWebStd.gx_table_start( context, subSubfile_Internalname, subSubfile_Internalname, "", "Grid", 0, "", "", 1, 2, "", "", 0);
               // The title class is the grid class with "Title" appended, so a class of Grid would
               // give GridTitle.
               subSubfile_Linesclass = subSubfile_Class+"Title";
               context.WriteHtmlText( "<tr>") ;
               // Ten titles, the first three blank, line up by position with the ten values of the
               // other branch: the line number, two images, then Chamada through Artigo.
               String[] titles = new String[] {"", "", "", "Chamada", "Informações", "Edição / Editora / Ano", "Material", "Doc", "Item", "Artigo"};
               foreach ( String title in titles )
               {
                  context.WriteHtmlText( "<th class=\""+subSubfile_Linesclass+"\">") ;
                  context.SendWebValue( title) ;
                  context.WriteHtmlText( "</th>") ;
               }
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in both modes, so the container is named Subfile either way.
               SubfileContainer.AddObjectProperty("GridName", "Subfile");
            }
            else
            {
               SubfileContainer.AddObjectProperty("GridName", "Subfile");
               SubfileContainer.AddObjectProperty("Class", "Grid");
               SubfileContainer.AddObjectProperty("Cellpadding", "1");
               SubfileContainer.AddObjectProperty("Cellspacing", "2");
               // The back-color style is rendered as a single digit with no decimals.
               SubfileContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile_Backcolorstyle), 1, 0, ".", "")));
               SubfileContainer.AddObjectProperty("CmpContext", "");
               SubfileContainer.AddObjectProperty("InMasterPage", "false");
               // Each entry becomes one column, in this order. Numbers here use "." as the decimal
               // mark, whereas the page fields above use ",".
               String[] values = new String[] {StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114NroLinhaExibida), 4, 0, ".", "")), AV64ImagemVinculos, AV63ImagemParaLinks, StringUtil.RTrim( AV21Chamada), AV95Linha, StringUtil.RTrim( AV46DscEdicaoAnoPublicacao), StringUtil.RTrim( AV181TidDes), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36DocNro), 6, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50DvoNroVolume), 6, 0, ".", "")), StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107NroArtigo), 4, 0, ".", ""))};
               foreach ( String value in values )
               {
                  // Each pass replaces SubfileColumn, so after the loop it refers only to the last
                  // column added.
                  SubfileColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
                  SubfileColumn.AddObjectProperty("Value", value);
                  SubfileContainer.AddColumnProperties(SubfileColumn);
               }
               SubfileContainer.AddObjectProperty("Allowselection", "false");
               SubfileContainer.AddObjectProperty("Allowhover", "false");
               SubfileContainer.AddObjectProperty("Allowcollapsing", "false");
            }
         }
         // Resetting wbEnd to 0 means this closing block runs once for each time wbEnd is set to
         // 83.
         if ( wbEnd == 83 )
         {
            wbEnd = 0;
            // The row count is one less than the index: an index of 6 gives 5 rows, and an index
            // of 1 gives 0.
            nRC_Subfile = (short)(nGXsfl_83_idx-1);
            if ( SubfileContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
            }
            else
            {
               // The div is written empty. The grid content goes out as the container's script
               // source in SubfileContainerData and, through ajax_rsp_assign_grid, in the Ajax
               // response.
               context.WriteHtmlText( "<div id=\""+"SubfileContainerDiv"+"\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Subfile", SubfileContainer);
               GxWebStd.gx_hidden_field( context, "SubfileContainerData", SubfileContainer.ToJavascriptSource());
               // For Ajax requests the values go through gx_hidden_field. Otherwise the input tag
               // is written by hand, with the values placed inside single quotes.
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "SubfileContainerDataV", SubfileContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"SubfileContainerDataV"+"\" value='"+SubfileContainer.GridValuesHidden()+"'"+">");
               }
            }
            // These close the cell and table of tblTable4 opened at the top of the method. When
            // wbEnd is not 83 they are not written, and that table stays open.
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_80_EN2e( true) ;
         }
         else
         {
            wb_table2_80_EN2e( false) ;
         }
      }
   }
}
