/*
 * Builds the rows of the results grid and sets the page's default control names and properties.
 * The first method turns the current row values into one grid row. It picks a row CSS class from
 * the background-color style, and writes table markup only when the container is wrapped. It then
 * adds ten cells, appends the row and advances the row index that every cell name depends on.
 * initialize_properties must run init_default_properties first and then fills in link targets,
 * enabled flags, titles and form captions. cleanup flushes the output buffer before it closes
 * cursors and connections.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reports;
using GeneXus.Data.NTier;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using GeneXus.XML;
using GeneXus.Programs;
using System.Xml.XPath;
using GeneXus.Http;
using GeneXus.WebControls;
using GxClasses.Web;
using GeneXus.Server.Controls;
namespace GeneXus.Programs {
   public partial class alrimex : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Appends one grid row built from the current row values, then moves nGXsfl_83_idx and every
      /// cell internal name on to the next row. Callers must set the row values before each call,
      /// because the cells read them directly and do not copy them earlier.
      /// </summary>
      protected void sendrow_832( )
      {
         WBEN0( ) ;
         // Each call gets a new row object tied to SubfileContainer. The cells below are added to
         // it, and the whole row is only handed to the container at the AddRow call further down.
         SubfileRow = GXWebRow.GetNew(context,SubfileContainer);
         // subSubfile_Backcolorstyle picks both the background handling and the CSS suffix on
         // subSubfile_Class. The suffix is only added when the class is not empty. With the
         // defaults (class "Grid", style 0), every row gets "GridOdd", and no background color is
         // sent to the client.
         if ( subSubfile_Backcolorstyle == 0 )
         {
            subSubfile_Backstyle = 0;
            if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
            {
               subSubfile_Linesclass = subSubfile_Class+"Odd";
            }
         }
         else if ( subSubfile_Backcolorstyle == 1 )
         {
            subSubfile_Backstyle = 0;
            subSubfile_Backcolor = subSubfile_Allbackcolor;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "SubfileContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
            {
               subSubfile_Linesclass = subSubfile_Class+"Uniform";
            }
         }
         else if ( subSubfile_Backcolorstyle == 2 )
         {
            subSubfile_Backstyle = 1;
            if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
            {
               subSubfile_Linesclass = subSubfile_Class+"Odd";
            }
            subSubfile_Backcolor = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "SubfileContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile_Backcolor), 9, 0)));
         }
         else if ( subSubfile_Backcolorstyle == 3 )
         {
            subSubfile_Backstyle = 1;
            if ( ( nGXsfl_83_idx % 2 ) == 0 )
            {
               subSubfile_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "SubfileContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
               {
                  subSubfile_Linesclass = subSubfile_Class+"Even";
               }
            }
            else
            {
               subSubfile_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "SubfileContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subSubfile_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subSubfile_Class, "") != 0 )
               {
                  subSubfile_Linesclass = subSubfile_Class+"Odd";
               }
            }
         }
         // The tr tag is emitted only when the container reports wrapped output. Otherwise the row
         // is carried only through the column properties added below, and none of these td strings
         // are written.
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subSubfile_Linesclass+"\" style=\""+""+"\""+">") ;
         }
         // Each cell is preceded by its own td only in wrapped mode. The alignment given here has
         // to match the column it opens, so this first one is right-aligned for the numeric row
         // counter.
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The displayed row number is sent twice: as trimmed text (NToC width 4, so 7 becomes
         // "7") and as the display form from picture "ZZZ9". Its enabled flag comes from
         // edtavNrolinhaexibida_Enabled, which initialize_properties sets to 0. The same pattern
         // of value, picture and enabled field repeats for the other edit cells.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNrolinhaexibida_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV114NroLinhaExibida), 4, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)-1,(short)edtavNrolinhaexibida_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(AV114NroLinhaExibida), "ZZZ9"),(String)"",(short)0,(String)edtavNrolinhaexibida_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"right"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Image";
         StyleString = "";
         // First of two image cells. The image comes from AV64ImagemVinculos, with tooltip, link
         // and link target read from fields that initialize_properties starts as empty strings.
         SubfileRow.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(String)edtavImagemvinculos_Internalname,(String)"",(String)AV64ImagemVinculos,"GeneXusX",(short)-1,(short)1,(String)"",(String)edtavImagemvinculos_Tooltiptext,(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(String)edtavImagemvinculos_Link,(String)edtavImagemvinculos_Linktarget,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"","''",(String)""});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Image";
         StyleString = "";
         // Second image cell, built exactly like the previous one but fed from AV63ImagemParaLinks
         // and its own tooltip, link and target fields.
         SubfileRow.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {(String)edtavImagemparalinks_Internalname,(String)"",(String)AV63ImagemParaLinks,"GeneXusX",(short)-1,(short)1,(String)"",(String)edtavImagemparalinks_Tooltiptext,(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(String)edtavImagemparalinks_Link,(String)edtavImagemparalinks_Linktarget,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"","''",(String)""});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The Chamada cell is right-trimmed, limited to length 30 by its 30-position picture, and
         // is the only edit cell here that passes a link and link target.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavChamada_Internalname,StringUtil.RTrim( AV21Chamada),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)30,(short)-1,(short)edtavChamada_Enabled,(short)0,(short)0,(short)0,(String)edtavChamada_Link,(String)edtavChamada_Linktarget,(String)StyleString,(String)ClassString,(String)ROClassString,(String)StringUtil.RTrim( context.localUtil.Format( AV21Chamada, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),(String)"",(short)0,(String)edtavChamada_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"left"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The Linha cell is passed untrimmed, both as value and as display text. It is the only
         // edit cell with an explicit width of 250 px, a height of 21 and a length of 200, and it
         // differs from the others by passing 1 where they pass 0.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavLinha_Internalname,(String)AV95Linha,(String)"",(short)250,(String)"px",(short)21,(String)"px",(short)200,(short)-1,(short)edtavLinha_Enabled,(short)0,(short)0,(short)1,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)AV95Linha,(String)"",(short)0,(String)edtavLinha_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"left"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The edition and year description is right-trimmed and shown through an 80-position
         // picture, so its length argument is 80.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDscedicaoanopublicacao_Internalname,StringUtil.RTrim( AV46DscEdicaoAnoPublicacao),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)80,(short)-1,(short)edtavDscedicaoanopublicacao_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)StringUtil.RTrim( context.localUtil.Format( AV46DscEdicaoAnoPublicacao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),(String)"",(short)0,(String)edtavDscedicaoanopublicacao_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"left"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\""+""+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The material description uses a 35-position picture and length 35, and is left-aligned
         // like the other text columns.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTiddes_Internalname,StringUtil.RTrim( AV181TidDes),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)35,(short)-1,(short)edtavTiddes_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)StringUtil.RTrim( context.localUtil.Format( AV181TidDes, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),(String)"",(short)0,(String)edtavTiddes_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"left"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            // The last three columns get a display:none cell style in wrapped mode. DocNro,
            // DvoNroVolume and NroArtigo therefore travel with each row but are not shown. Their
            // edit calls also pass 0 instead of -1 in the slot after the length.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DocNro is sent as trimmed text up to 6 digits and displayed with picture "ZZZZZ9". For
         // example, 42 is sent as "42".
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDocnro_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36DocNro), 6, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)edtavDocnro_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(AV36DocNro), "ZZZZZ9"),(String)"",(short)0,(String)edtavDocnro_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"right"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // DvoNroVolume uses the same 6-digit text and "ZZZZZ9" picture as DocNro, inside a hidden
         // cell.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavDvonrovolume_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV50DvoNroVolume), 6, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)6,(short)0,(short)edtavDvonrovolume_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(AV50DvoNroVolume), "ZZZZZ9"),(String)"",(short)0,(String)edtavDvonrovolume_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"right"});
         if ( SubfileContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\""+"display:none;"+"\">") ;
         }
         /* Subfile cell */
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // NroArtigo uses 4 digits and picture "ZZZ9", matching the visible row counter column,
         // but inside a hidden cell.
         SubfileRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavNroartigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107NroArtigo), 4, 0, ",", "")),(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)edtavNroartigo_Enabled,(short)0,(short)0,(short)0,(String)"",(String)"",(String)StyleString,(String)ClassString,(String)ROClassString,(String)context.localUtil.Format( (decimal)(AV107NroArtigo), "ZZZ9"),(String)"",(short)0,(String)edtavNroartigo_Jsonclick,(String)"",(short)83,(short)1,(short)1,(bool)true,(String)"right"});
         // The row is appended only after all ten cells are added. The order of the
         // AddColumnProperties calls above is the column order, so inserting or moving a cell
         // shifts every later column.
         SubfileContainer.AddRow(SubfileRow);
         // The index wraps back to 1 only on the last page, when the next value would exceed the
         // records per page. With 10 records per page, index 10 on the last page becomes 1. On any
         // other page, or on a lower index, it simply becomes index plus one.
         nGXsfl_83_idx = (short)(((subSubfile_Islastpage==1)&&(nGXsfl_83_idx+1>subSubfile_Recordsperpage( ))) ? 1 : nGXsfl_83_idx+1);
         // The new index is zero-padded to four characters, so 7 becomes "0007". This padded
         // string is the suffix that makes each row's control names distinct.
         sGXsfl_83_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_83_idx), 4, 0), 4, "0");
         // The cell names are rebuilt after AddRow, so the row just added kept its old names, and
         // the next call emits names such as "vNROLINHAEXIBIDA_0008". All ten names have to be
         // refreshed, or the next row would reuse a stale suffix for the missed cell.
         edtavNrolinhaexibida_Internalname = "vNROLINHAEXIBIDA_"+sGXsfl_83_idx;
         edtavImagemvinculos_Internalname = "vIMAGEMVINCULOS_"+sGXsfl_83_idx;
         edtavImagemparalinks_Internalname = "vIMAGEMPARALINKS_"+sGXsfl_83_idx;
         edtavChamada_Internalname = "vCHAMADA_"+sGXsfl_83_idx;
         edtavLinha_Internalname = "vLINHA_"+sGXsfl_83_idx;
         edtavDscedicaoanopublicacao_Internalname = "vDSCEDICAOANOPUBLICACAO_"+sGXsfl_83_idx;
         edtavTiddes_Internalname = "vTIDDES_"+sGXsfl_83_idx;
         edtavDocnro_Internalname = "vDOCNRO_"+sGXsfl_83_idx;
         edtavDvonrovolume_Internalname = "vDVONROVOLUME_"+sGXsfl_83_idx;
         edtavNroartigo_Internalname = "vNROARTIGO_"+sGXsfl_83_idx;
      }

      /// <summary>
      /// Assigns the fixed internal names of the non-grid controls, the form and the grid itself.
      /// Grid cell names are not set here, because the row method builds them with the row-index
      /// suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblExpressao_Internalname = "EXPRESSAO";
         edtavExpressaonovabusca_Internalname = "vEXPRESSAONOVABUSCA";
         imgExecutar_consulta_Internalname = "EXECUTAR_CONSULTA";
         tblTable2_Internalname = "TABLE2";
         edtavDscresultadoexibido_Internalname = "vDSCRESULTADOEXIBIDO";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavNropaginaatual_Internalname = "vNROPAGINAATUAL";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavQtdpaginas_Internalname = "vQTDPAGINAS";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         lblGrupoanterior_Internalname = "GRUPOANTERIOR";
         edtavDscpaginaumdoggrupo_Internalname = "vDSCPAGINAUMDOGGRUPO";
         edtavDscpaginadoisdogrupo_Internalname = "vDSCPAGINADOISDOGRUPO";
         edtavDscpaginatresdogrupo_Internalname = "vDSCPAGINATRESDOGRUPO";
         edtavDscpaginaquatrodogrupo_Internalname = "vDSCPAGINAQUATRODOGRUPO";
         edtavDscpaginacincodogrupo_Internalname = "vDSCPAGINACINCODOGRUPO";
         edtavDscpaginaseisdogrupo_Internalname = "vDSCPAGINASEISDOGRUPO";
         edtavDscpaginasetedogrupo_Internalname = "vDSCPAGINASETEDOGRUPO";
         edtavDscpaginaoitodogrupo_Internalname = "vDSCPAGINAOITODOGRUPO";
         edtavDscpaginanovedogrupo_Internalname = "vDSCPAGINANOVEDOGRUPO";
         edtavDscpaginadezdogrupo_Internalname = "vDSCPAGINADEZDOGRUPO";
         lblProximogrupo_Internalname = "PROXIMOGRUPO";
         edtavNropaginainiciogrupo_Internalname = "vNROPAGINAINICIOGRUPO";
         lblExportacoes_Internalname = "EXPORTACOES";
         imgCarrinho_Internalname = "CARRINHO";
         imgExportar_selecao_Internalname = "EXPORTAR_SELECAO";
         imgExportar_pagina_Internalname = "EXPORTAR_PAGINA";
         imgExportar_tudo_Internalname = "EXPORTAR_TUDO";
         imgReferencia_Internalname = "REFERENCIA";
         tblTable6_Internalname = "TABLE6";
         tblTable3_Internalname = "TABLE3";
         tblTable1_Internalname = "TABLE1";
         tblTable4_Internalname = "TABLE4";
         Form.Internalname = "FORM";
         subSubfile_Internalname = "SUBFILE";
      }

      /// <summary>
      /// Establishes the default state the row method relies on. It runs init_default_properties
      /// first so that control names exist, then sets jsonclick handlers, link targets, enabled and
      /// visible flags, column titles, the grid class and backcolor style, and the form caption and
      /// background.
      /// </summary>
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavNroartigo_Jsonclick = "";
         edtavDvonrovolume_Jsonclick = "";
         edtavDocnro_Jsonclick = "";
         edtavTiddes_Jsonclick = "";
         edtavDscedicaoanopublicacao_Jsonclick = "";
         edtavLinha_Jsonclick = "";
         edtavChamada_Jsonclick = "";
         edtavNrolinhaexibida_Jsonclick = "";
         edtavExpressaonovabusca_Jsonclick = "";
         imgReferencia_Linktarget = "";
         imgReferencia_Link = "";
         imgExportar_tudo_Linktarget = "";
         imgExportar_tudo_Link = "";
         imgExportar_pagina_Linktarget = "";
         imgExportar_pagina_Link = "";
         imgExportar_selecao_Linktarget = "";
         imgExportar_selecao_Link = "";
         edtavNropaginainiciogrupo_Jsonclick = "";
         // The paging controls (current page, page count, the ten group page slots and the group
         // start page) all start enabled with 1. The grid columns below start at 0.
         edtavNropaginainiciogrupo_Enabled = 1;
         lblProximogrupo_Enabled = 1;
         edtavDscpaginadezdogrupo_Jsonclick = "";
         edtavDscpaginadezdogrupo_Enabled = 1;
         edtavDscpaginanovedogrupo_Jsonclick = "";
         edtavDscpaginanovedogrupo_Enabled = 1;
         edtavDscpaginaoitodogrupo_Jsonclick = "";
         edtavDscpaginaoitodogrupo_Enabled = 1;
         edtavDscpaginasetedogrupo_Jsonclick = "";
         edtavDscpaginasetedogrupo_Enabled = 1;
         edtavDscpaginaseisdogrupo_Jsonclick = "";
         edtavDscpaginaseisdogrupo_Enabled = 1;
         edtavDscpaginacincodogrupo_Jsonclick = "";
         edtavDscpaginacincodogrupo_Enabled = 1;
         edtavDscpaginaquatrodogrupo_Jsonclick = "";
         edtavDscpaginaquatrodogrupo_Enabled = 1;
         edtavDscpaginatresdogrupo_Jsonclick = "";
         edtavDscpaginatresdogrupo_Enabled = 1;
         edtavDscpaginadoisdogrupo_Jsonclick = "";
         edtavDscpaginadoisdogrupo_Enabled = 1;
         edtavDscpaginaumdoggrupo_Jsonclick = "";
         edtavDscpaginaumdoggrupo_Enabled = 1;
         edtavQtdpaginas_Jsonclick = "";
         edtavQtdpaginas_Enabled = 1;
         edtavNropaginaatual_Jsonclick = "";
         edtavNropaginaatual_Enabled = 1;
         edtavDscresultadoexibido_Jsonclick = "";
         edtavDscresultadoexibido_Enabled = 1;
         subSubfile_Hoveringcolor = 16769216;
         subSubfile_Selectioncolor = 14013951;
         // Every grid edit column starts with enabled set to 0. The row method passes these flags
         // into each cell, so rows render as read-only unless a flag is changed before rows are
         // sent.
         edtavNroartigo_Enabled = 0;
         edtavDvonrovolume_Enabled = 0;
         edtavDocnro_Enabled = 0;
         edtavTiddes_Enabled = 0;
         edtavDscedicaoanopublicacao_Enabled = 0;
         edtavLinha_Enabled = 0;
         edtavChamada_Enabled = 0;
         edtavNrolinhaexibida_Enabled = 0;
         // Column titles are set only for the four visible text columns. The counter, the image
         // columns and the hidden numeric columns get no title here.
         edtavTiddes_Title = "Material";
         edtavDscedicaoanopublicacao_Title = "Edição / Editora / Ano";
         edtavLinha_Title = "Informações";
         edtavChamada_Title = "Chamada";
         // Class "Grid" with backcolor style 0 makes the row method skip background color updates
         // and give every row the class "GridOdd".
         subSubfile_Class = "Grid";
         subSubfile_Backcolorstyle = 0;
         lblExpressao_Caption = "Expressão";
         lblExportacoes_Caption = "Exportações";
         edtavImagemvinculos_Linktarget = "";
         edtavImagemvinculos_Link = "";
         edtavImagemvinculos_Tooltiptext = "";
         edtavNropaginainiciogrupo_Visible = 1;
         edtavImagemparalinks_Linktarget = "";
         edtavImagemparalinks_Link = "";
         edtavImagemparalinks_Tooltiptext = "";
         edtavChamada_Link = "";
         edtavChamada_Linktarget = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Resultado da consulta";
      }

      /// <summary>
      /// Flushes buffered output first, then closes open cursors. Database connections are closed
      /// only when IsMain is true, and otherwise are left open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
