/*
 * Builds the markup for one row of the Gridcampos grid, identified by the row index held in
 * nGXsfl_90_idx and its string form sGXsfl_90_idx. It first picks the row's background style,
 * colour and CSS lines class from subGridcampos_Backcolorstyle. It then fills a fresh
 * GridcamposRow with nested layout divs and tables, an image control, and six labelled text edits
 * bound to the Gr1 AV variables. When the container is wrapped, it also writes the opening tr tag
 * and closes each cell itself. The instance fields TempTags, ClassString, StyleString,
 * ROClassString and sImgUrl are scratch state, overwritten control by control, and the row is
 * handed on to sendrow_90230 at the end.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
public partial class belroto : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Emits one Gridcampos row for the current row index; the index fields must already point at
   /// the row being sent, because every per-row element id and event hook below is built from
   /// sGXsfl_90_idx.
   /// </summary>
   protected void sendrow_902( )
   {
      SubsflControlProps_902( ) ;
      WB1E0( ) ;
      // A new row object is taken from the container on every call, and every AddColumnProperties
      // below writes into it, so it has to exist before any control is added.
      GridcamposRow = GXWebRow.GetNew(context,GridcamposContainer);
      // Only the values 0 to 3 are handled; any other value leaves Backstyle, Backcolor and
      // Linesclass as an earlier row or call left them.
      if ( subGridcampos_Backcolorstyle == 0 )
      {
         /* None style subfile background logic. */
         subGridcampos_Backstyle = 0;
         // The lines class is only rebuilt when a base class is set, so an empty class keeps
         // whatever Linesclass held before; with a class of "Grid" this gives "GridOdd".
         if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
         {
            subGridcampos_Linesclass = subGridcampos_Class+"Odd";
         }
      }
      else if ( subGridcampos_Backcolorstyle == 1 )
      {
         /* Uniform style subfile background logic. */
         subGridcampos_Backstyle = 0;
         // Uniform style gives every row the same colour, copied from the all-rows colour field.
         subGridcampos_Backcolor = subGridcampos_Allbackcolor;
         if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
         {
            subGridcampos_Linesclass = subGridcampos_Class+"Uniform";
         }
      }
      else if ( subGridcampos_Backcolorstyle == 2 )
      {
         /* Header style subfile background logic. */
         subGridcampos_Backstyle = 1;
         if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
         {
            subGridcampos_Linesclass = subGridcampos_Class+"Odd";
         }
         // Header style sets a fixed colour value of 0xFFFFFF and the "Odd" suffix for every row.
         subGridcampos_Backcolor = (int)(0xFFFFFF);
      }
      else if ( subGridcampos_Backcolorstyle == 3 )
      {
         /* Report style subfile background logic. */
         subGridcampos_Backstyle = 1;
         // Report style alternates by row parity: index 4 gives 4 % 2 = 0, so colour 0x0 and the
         // "Even" suffix; index 5 gives colour 0xFFFFFF and "Odd".
         if ( ((int)((nGXsfl_90_idx) % (2))) == 0 )
         {
            subGridcampos_Backcolor = (int)(0x0);
            if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
            {
               subGridcampos_Linesclass = subGridcampos_Class+"Even";
            }
         }
         else
         {
            subGridcampos_Backcolor = (int)(0xFFFFFF);
            if ( StringUtil.StrCmp(subGridcampos_Class, "") != 0 )
            {
               subGridcampos_Linesclass = subGridcampos_Class+"Odd";
            }
         }
      }
      // In wrapped mode the tr is written straight to the response, carrying the lines class and
      // the row index as data-gxrow; each CloseTag("cell") below belongs to this same mode, so the
      // two checks must stay in step.
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<tr class=\""+subGridcampos_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_90_idx+"\">") ;
      }
      // Opens the nested layout for the row: an outer Table div, a row, a col-xs-12 column, then
      // the same three again. The ids have the row index appended after an underscore so every
      // grid row gets distinct element ids.
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {divTable7_Internalname+"_"+sGXsfl_90_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {divTable3_Internalname+"_"+sGXsfl_90_idx,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
      // The first inner table holds the image cell and the cell that carries the label-number edit
      // and the second table.
      GridcamposRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {tblTable4_Internalname+"_"+sGXsfl_90_idx,(short)1,"Table","","",(int)(0xFFFFFF),"","","",(short)1,(short)2,"","","","px","px",""});
      GridcamposRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      // The onfocus hook is added only when the image is both enabled and visible; otherwise
      // TempTags is just spaces. TempTags is reused and rebuilt before each control.
      TempTags = " " + ((imgImagemadicionarcampo_Enabled!=0&&imgImagemadicionarcampo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"" : " ");
      ClassString = "Image";
      StyleString = "";
      // The image URL is resolved from its identifier against the current theme, and the same URL
      // is passed to GetImageSrcSet at the end of the property list.
      sImgUrl = (string)(context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( )));
      // The image control is tagged with the tooltip text "Repetir o campo" and the event string
      // naming 'REPETIR CAMPO'.
      GridcamposRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {imgImagemadicionarcampo_Internalname,(String)sImgUrl,"","","", context.GetTheme( ),imgImagemadicionarcampo_Visible,(short)1,"","Repetir o campo",(short)0,(short)0,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,imgImagemadicionarcampo_Jsonclick,"'',false,'E\\'REPETIR CAMPO\\'.'",StyleString,ClassString,"","","",""," data-gx-image "+TempTags,"","",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
      // The cell is closed explicitly only in wrapped mode, matching the tr written above.
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavGr1nroetiqueta_Internalname,"Gr1 Nro Etiqueta","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      // Each edit uses the same number in its onfocus and onblur hooks (103 here), plus the row
      // index and 90; if one of them is changed, the other has to follow.
      TempTags = " " + ((edtavGr1nroetiqueta_Enabled!=0&&edtavGr1nroetiqueta_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 103,'',false,'"+sGXsfl_90_idx+"',90)\"" : " ");
      ROClassString = "Attribute";
      // The label number is the only edit that also passes a formatted copy of its value, using
      // the picture "999"; the other edits pass an empty string in that slot.
      GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1nroetiqueta_Internalname,StringUtil.RTrim( AV33Gr1NroEtiqueta),StringUtil.RTrim( context.localUtil.Format( AV33Gr1NroEtiqueta, "999")),TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGr1nroetiqueta_Enabled!=0&&edtavGr1nroetiqueta_Visible!=0) ? " onblur=\";gx.evt.onblur(this,103);\"" : " "),"'',false,''","","","","",edtavGr1nroetiqueta_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGr1nroetiqueta_Visible,edtavGr1nroetiqueta_Enabled,(short)0,"text","",(short)3,"chr",(short)1,"row",(short)3,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      // A second inner table, also suffixed with the row index, is opened inside the current cell
      // and takes the remaining edits one cell each.
      GridcamposRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {tblTable2_Internalname+"_"+sGXsfl_90_idx,(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
      GridcamposRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavGr1indrepeticao_Internalname,"Gr1 Ind Repeticao","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      TempTags = " " + ((edtavGr1indrepeticao_Enabled!=0&&edtavGr1indrepeticao_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 109,'',false,'"+sGXsfl_90_idx+"',90)\"" : " ");
      ROClassString = "Attribute";
      // The repetition edit follows the same pattern as the one before it, with hook number 109
      // and its own visible and enabled fields.
      GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1indrepeticao_Internalname,StringUtil.RTrim( AV31Gr1IndRepeticao),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGr1indrepeticao_Enabled!=0&&edtavGr1indrepeticao_Visible!=0) ? " onblur=\";gx.evt.onblur(this,109);\"" : " "),"'',false,''","","","","",edtavGr1indrepeticao_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGr1indrepeticao_Visible,edtavGr1indrepeticao_Enabled,(short)0,"text","",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavGr1nomcampo_Internalname,"Gr1 Nom Campo","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      TempTags = " " + ((edtavGr1nomcampo_Enabled!=0&&edtavGr1nomcampo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 112,'',false,'"+sGXsfl_90_idx+"',90)\"" : " ");
      ROClassString = "Attribute";
      // The field-name edit passes 90 and 70 in the size slots where the shorter edits pass small
      // values such as 2 or 3.
      GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1nomcampo_Internalname,StringUtil.RTrim( AV32Gr1NomCampo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGr1nomcampo_Enabled!=0&&edtavGr1nomcampo_Visible!=0) ? " onblur=\";gx.evt.onblur(this,112);\"" : " "),"'',false,''","","","","",edtavGr1nomcampo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGr1nomcampo_Visible,edtavGr1nomcampo_Enabled,(short)0,"text","",(short)90,"chr",(short)1,"row",(short)70,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavGr1valindicador1_Internalname,"Indicador 1","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      TempTags = " " + ((edtavGr1valindicador1_Enabled!=0&&edtavGr1valindicador1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 115,'',false,'"+sGXsfl_90_idx+"',90)\"" : " ");
      ROClassString = "Attribute";
      // Both indicator edits pass a constant 1 in the slot where the other edits pass their
      // Enabled field, while the onfocus and onblur conditions still read
      // edtavGr1valindicador1_Enabled.
      GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1valindicador1_Internalname,StringUtil.RTrim( AV36Gr1ValIndicador1),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGr1valindicador1_Enabled!=0&&edtavGr1valindicador1_Visible!=0) ? " onblur=\";gx.evt.onblur(this,115);\"" : " "),"'',false,''","","","","",edtavGr1valindicador1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGr1valindicador1_Visible,(short)1,(short)0,"text","",(short)1,"chr",(short)1,"row",(short)1,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavGr1valindicador2_Internalname,"Indicador 2","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      TempTags = " " + ((edtavGr1valindicador2_Enabled!=0&&edtavGr1valindicador2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 118,'',false,'"+sGXsfl_90_idx+"',90)\"" : " ");
      ROClassString = "Attribute";
      // The second indicator mirrors the first, with hook number 118 and the same constant 1 in
      // the enabled slot.
      GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1valindicador2_Internalname,StringUtil.RTrim( AV37Gr1ValIndicador2),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGr1valindicador2_Enabled!=0&&edtavGr1valindicador2_Visible!=0) ? " onblur=\";gx.evt.onblur(this,118);\"" : " "),"'',false,''","","","","",edtavGr1valindicador2_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGr1valindicador2_Visible,(short)1,(short)0,"text","",(short)1,"chr",(short)1,"row",(short)1,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      GridcamposRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      GridcamposRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GridcamposRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {edtavGr1valanteriorindicadores_Internalname,"Conteudo anterior indicadores","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      TempTags = " " + ((edtavGr1valanteriorindicadores_Enabled!=0&&edtavGr1valanteriorindicadores_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 121,'',false,'"+sGXsfl_90_idx+"',90)\"" : " ");
      ROClassString = "Attribute";
      // The previous-indicators edit uses its own Enabled field again and hook number 121.
      GridcamposRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavGr1valanteriorindicadores_Internalname,StringUtil.RTrim( AV153Gr1ValAnteriorIndicadores),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGr1valanteriorindicadores_Enabled!=0&&edtavGr1valanteriorindicadores_Visible!=0) ? " onblur=\";gx.evt.onblur(this,121);\"" : " "),"'',false,''","","","","",edtavGr1valanteriorindicadores_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGr1valanteriorindicadores_Visible,edtavGr1valanteriorindicadores_Enabled,(short)0,"text","",(short)2,"chr",(short)1,"row",(short)2,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,true,"","left",true,""});
      GridcamposRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GridcamposContainer.GetWrapped() == 1 )
      {
         GridcamposContainer.CloseTag("cell");
      }
      // Called only after the last cell has been closed, so the next part of the row's output goes
      // to the same GridcamposRow after all of its cells.
      sendrow_90230( ) ;
   }
}
}
