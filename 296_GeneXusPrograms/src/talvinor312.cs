/*
 * Builds the markup for one row of the documents grid. It sets the row's line class and background
 * from the grid's back-color style and the row index. It then adds a nested layout of divs,
 * tables, rows and cells holding a selection checkbox, two multi-line text areas and two
 * single-line edits, each showing a per-row variable. Every cell, row or table opened through
 * AddColumnProperties is closed with CloseTag only when the container reports it is wrapped, so
 * that nesting must stay paired if cells are added or moved. The row index string sGXsfl_65_idx is
 * appended to table ids, control names and event hooks so each row's elements differ, and the
 * method finishes by calling sendrow_65330.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Notifications;
using GeneXus.Mail;
using GeneXus.Name;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Programs
{
  public partial class talvinor312 : GXDataArea, IRequiresSessionState
  {
    /// <summary>
    /// Emits one grid row for the current value of nGXsfl_65_idx/sGXsfl_65_idx, so the caller must
    /// set the index before each call; all output goes into the row object created below.
    /// </summary>
    protected void sendrow_653( )
    {
      // Runs before any internal name such as chkavGrdindselecionado_Internalname is read below,
      // so changes to per-row control properties belong before this point or inside it.
      this.SubsflControlProps_653( ) ;
      /* Start of Grid Row Initialization */
      this.WB6J0( ) ;
      // A fresh row is taken from the container for every call; every AddColumnProperties call
      // below targets this row.
      GriddocumentosRow = GXWebRow.GetNew(context,GriddocumentosContainer);
      // Only styles 0 to 3 are handled; any other value leaves Backstyle, Backcolor and Linesclass
      // as the previous row left them.
      if ( subGriddocumentos_Backcolorstyle == 0 )
      {
         subGriddocumentos_Backstyle = 0;
         // With an empty grid class the line class is not touched, so it keeps whatever value it
         // already had.
         if ( StringUtil.StrCmp(subGriddocumentos_Class, "") != 0 )
         {
            subGriddocumentos_Linesclass = subGriddocumentos_Class+"Odd";
         }
      }
      else if ( subGriddocumentos_Backcolorstyle == 1 )
      {
         subGriddocumentos_Backstyle = 0;
         // Uniform style gives every row the same color, taken from Allbackcolor.
         subGriddocumentos_Backcolor = subGriddocumentos_Allbackcolor;
         if ( StringUtil.StrCmp(subGriddocumentos_Class, "") != 0 )
         {
            subGriddocumentos_Linesclass = subGriddocumentos_Class+"Uniform";
         }
      }
      else if ( subGriddocumentos_Backcolorstyle == 2 )
      {
         subGriddocumentos_Backstyle = 1;
         if ( StringUtil.StrCmp(subGriddocumentos_Class, "") != 0 )
         {
            subGriddocumentos_Linesclass = subGriddocumentos_Class+"Odd";
         }
         // Style 2 gives every row a fixed white background and the "Odd" line class regardless of
         // index.
         subGriddocumentos_Backcolor = (int)(0xFFFFFF);
      }
      else if ( subGriddocumentos_Backcolorstyle == 3 )
      {
         subGriddocumentos_Backstyle = 1;
         // Style 3 alternates on index parity: with class "Grid", index 4 gives color 0x0 and
         // "GridEven", index 3 gives 0xFFFFFF and "GridOdd".
         if ( ( nGXsfl_65_idx % 2 ) == 0 )
         {
            subGriddocumentos_Backcolor = (int)(0x0);
            if ( StringUtil.StrCmp(subGriddocumentos_Class, "") != 0 )
            {
               subGriddocumentos_Linesclass = subGriddocumentos_Class+"Even";
            }
         }
         else
         {
            subGriddocumentos_Backcolor = (int)(0xFFFFFF);
            if ( StringUtil.StrCmp(subGriddocumentos_Class, "") != 0 )
            {
               subGriddocumentos_Linesclass = subGriddocumentos_Class+"Odd";
            }
         }
      }
      // In wrapped mode the row opening tag is written straight to the response, using the line
      // class chosen above and the row index as data-gxrow.
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         context.WriteHtmlText( "<tr class=\""+subGriddocumentos_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_65_idx+"\">") ;
      }
      /* Div Control */
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {(String)(divTable9_Internalname+"_"+sGXsfl_65_idx),(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
      // Opens a "row" div inside the container.
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
      // Opens a full-width "col-xs-12" column that holds all the tables below.
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12","left","middle","","","div"});
      // First layout table; it holds the checkbox and an inner table in separate cells, and is not
      // closed in this method.
      GriddocumentosRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable5_Internalname+"_"+sGXsfl_65_idx),(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px",""});
      // Opens the first row of that table.
      GriddocumentosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      // Opens the cell for the selection checkbox.
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      /* Div Control */
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      // Label tied to the checkbox by its internal name.
      GriddocumentosRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)(chkavGrdindselecionado_Internalname),"Grd Ind Selecionado","gx-form-item MultiAcervo_AtributoSemBordaLabel",(short)0,true,"width: 25%;"});
      /* Subfile cell */
      TempTags = " " + ((chkavGrdindselecionado.Enabled!=0&&chkavGrdindselecionado.Visible!=0) ? " "+"onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
      // Class applied to the checkbox.
      ClassString = "MultiAcervo_AtributoSemBorda";
      StyleString = "";
      // Control name gets the row index, so row 3 with index "0003" yields
      // "vGRDINDSELECIONADO_0003".
      GXCCtl = "vGRDINDSELECIONADO_" + sGXsfl_65_idx;
      chkavGrdindselecionado.Name = GXCCtl;
      chkavGrdindselecionado.WebTags = "";
      chkavGrdindselecionado.Caption = "";
      chkavGrdindselecionado.CheckedValue = "N";
      // Normalizes the value to exactly "S" or "N": "S" with trailing blanks becomes "S", and an
      // empty or any other value becomes "N".
      AV8GrdIndSelecionado = StringUtil.StrCmp(StringUtil.RTrim( AV8GrdIndSelecionado), "S")==0 ? "S" : "N";
      // Checkbox whose checked value is "S"; its onclick script passes 'S' and 'N' to the click
      // handler and then raises onchange, and the onblur hook, like onfocus, is added only when
      // enabled and visible.
      GriddocumentosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {(String)chkavGrdindselecionado_Internalname,AV8GrdIndSelecionado,(String)"",(String)"Grd Ind Selecionado",(short)1,(short)1,(String)"S",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)(TempTags+" onclick=\"gx.fn.checkboxClick(73, this, \'S\', \'N\',\'\');gx.evt.onchange(this, event);\""+((chkavGrdindselecionado.Enabled!=0&&chkavGrdindselecionado.Visible!=0) ? " "+"onblur=\";gx.evt.onblur(this,73);\"" : " "))});
      GriddocumentosRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      // Closes the checkbox cell only in wrapped mode; this pairing repeats after every cell
      // below.
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      // Second cell of the first table, holding a nested table.
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      // Inner table with its own row-suffixed id; title, separator and material sit side by side
      // in its single row.
      GriddocumentosRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable6_Internalname+"_"+sGXsfl_65_idx),(short)1,"Table","","","","","","",(short)1,(short)0,"","","","px","px",""});
      GriddocumentosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      // Opens the cell for the title text area.
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      /* Div Control */
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GriddocumentosRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)(edtavGrddsctitulo_Internalname),"Grd Dsc Titulo","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      /* Subfile cell */
      TempTags = " " + ((edtavGrddsctitulo_Enabled!=0&&edtavGrddsctitulo_Visible!=0) ? " "+"onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
      // Class for the title text area that follows; it allows up to 2000 characters shown in 10
      // lines.
      ClassString = "Attribute";
      StyleString = "";
      ClassString = "Attribute";
      StyleString = "";
      /* Multiple line edit */
      GriddocumentosRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavGrddsctitulo_Internalname,StringUtil.RTrim( AV7GrdDscTitulo),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrddsctitulo_Enabled!=0&&edtavGrddsctitulo_Visible!=0) ? " "+"onblur=\";gx.evt.onblur(this,79);\"" : " ")),(short)0,(short)1,(int)edtavGrddsctitulo_Enabled,(short)0,(short)80,"chr",(short)10,"row",(String)StyleString,(String)ClassString,(String)"",(String)"","2000",(short)-1,(short)0,"","",(short)-1,(bool)true,(String)"",(String)"'',false,''",(short)0});
      GriddocumentosRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      // Static "-" text placed between the title and material cells.
      GriddocumentosRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblTextblock7_Internalname,"-","","",(String)lblTextblock7_Jsonclick,"'',false,''","","TextBlock",(short)0,"",(short)1,(short)1,(short)0});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      /* Div Control */
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      // Label for the material edit.
      GriddocumentosRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)(edtavGrdtipmaterial_Internalname),"Grd Tip Material","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      /* Subfile cell */
      TempTags = " " + ((edtavGrdtipmaterial_Enabled!=0&&edtavGrdtipmaterial_Visible!=0) ? " "+"onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
      // Read-only class used by the material edit when it is shown as read-only.
      ROClassString = "Attribute";
      // Single-line material edit showing the right-trimmed value with length 20; its visible
      // argument is a fixed 1 rather than a visible flag.
      GriddocumentosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)(edtavGrdtipmaterial_Internalname),StringUtil.RTrim( AV11GrdTipMaterial),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdtipmaterial_Enabled!=0&&edtavGrdtipmaterial_Visible!=0) ? " "+"onblur=\";gx.evt.onblur(this,84);\"" : " ")),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGrdtipmaterial_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(int)edtavGrdtipmaterial_Enabled,(short)0,(String)"text",(String)"",(short)20,(String)"chr",(short)1,(String)"row",(short)20,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      GriddocumentosRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      // Closes, in order, the inner row, the inner table, the outer cell and the outer row;
      // reordering these breaks the wrapped nesting.
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("row");
      }
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("table");
      }
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("row");
      }
      // New row of the first table: an empty leading cell, then the reference field, so it lines
      // up under the second column.
      GriddocumentosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      /* Div Control */
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      GriddocumentosRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)(edtavGrddscreferencia_Internalname),"Grd Dsc Referencia","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      /* Subfile cell */
      TempTags = " " + ((edtavGrddscreferencia_Enabled!=0&&edtavGrddscreferencia_Visible!=0) ? " "+"onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
      // Class for the reference text area that follows; it allows up to 400 characters shown in 5
      // lines.
      ClassString = "Attribute";
      StyleString = "";
      ClassString = "Attribute";
      StyleString = "";
      /* Multiple line edit */
      GriddocumentosRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavGrddscreferencia_Internalname,StringUtil.RTrim( AV6GrdDscReferencia),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrddscreferencia_Enabled!=0&&edtavGrddscreferencia_Visible!=0) ? " "+"onblur=\";gx.evt.onblur(this,89);\"" : " ")),(short)0,(short)1,(int)edtavGrddscreferencia_Enabled,(short)0,(short)80,"chr",(short)5,"row",(String)StyleString,(String)ClassString,(String)"",(String)"","400",(short)-1,(short)0,"","",(short)-1,(bool)true,(String)"",(String)"'',false,''",(short)0});
      GriddocumentosRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      // Ends the reference row before the ISO row starts.
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("row");
      }
      // Same layout as the reference row: empty first cell, field in the second.
      GriddocumentosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      /* Div Control */
      GriddocumentosRow.AddColumnProperties("div_start", -1, isAjaxCallMode(), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
      // Label for the ISO value edit.
      GriddocumentosRow.AddColumnProperties("html_label", -1, isAjaxCallMode(), new Object[] {(String)(edtavGrdvaliso_Internalname),"Grd Val ISO","gx-form-item AttributeLabel",(short)0,true,"width: 25%;"});
      /* Subfile cell */
      TempTags = " " + ((edtavGrdvaliso_Enabled!=0&&edtavGrdvaliso_Visible!=0) ? " "+"onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_65_idx+"',65)\"" : " ");
      ROClassString = "Attribute";
      // Unlike the material edit, this edit passes its visible flag, allows length 5000 and shows
      // 80 characters.
      GriddocumentosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)(edtavGrdvaliso_Internalname),StringUtil.RTrim( AV19GrdValISO),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdvaliso_Enabled!=0&&edtavGrdvaliso_Visible!=0) ? " "+"onblur=\";gx.evt.onblur(this,94);\"" : " ")),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtavGrdvaliso_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(int)edtavGrdvaliso_Visible,(short)1,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)5000,(short)0,(short)0,(short)65,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
      GriddocumentosRow.AddColumnProperties("div_end", -1, isAjaxCallMode(), new Object[] {"left","top","div"});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      // Ends the ISO row.
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("row");
      }
      // Opens one more row with an empty first cell; the content after it comes from the call
      // below.
      GriddocumentosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
      GriddocumentosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"","",""});
      if ( GriddocumentosContainer.GetWrapped() == 1 )
      {
         GriddocumentosContainer.CloseTag("cell");
      }
      // The row is finished by this call, so the tags still open here (the first table, its open
      // row, the column, row and container divs) are left for it.
      sendrow_65330( ) ;
      /* End of Grid Row Initialization */
   }

  }
}
