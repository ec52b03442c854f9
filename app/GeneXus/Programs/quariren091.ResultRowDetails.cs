/*
 * Emits one stretch of a single Gridresultado row by appending layout and control entries to
 * GridresultadoRow in document order: two single-line edits, a multi-line text area, a caption
 * label and a five-row table of labels. The row index in sGXsfl_98_idx ties client events and the
 * table id to the current row. Each control's Enabled and Visible fields decide whether focus and
 * blur handlers are attached. Closing tags for cells, rows and tables go to GridresultadoContainer
 * only when it reports wrapped mode. The method ends by calling sendrow_98260, so the row's markup
 * comes from a chain of such methods run in sequence.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using GeneXus.DataAccess;
using GeneXus.Http.Client;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs {
 public partial class quariren091 : GXDataArea, System.Web.SessionState.IRequiresSessionState
 {
  /// <summary>
  /// Entries are appended in strict open/close order. Each div_start needs a later div_end, and
  /// each cell, row and table opened through GridresultadoRow needs its close on the container, or
  /// the row's markup nests wrongly.
  /// </summary>
  protected void sendrow_98230( )
  {
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div"});
   GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavTipomaterial_Internalname, "Tipo Material", "gx-form-item AttributeLabel", 0, true, "width: 25%;"});
   // The onfocus handler is added only when the edit is both enabled and visible. With Enabled=1
   // and Visible=0 the condition fails and TempTags becomes two spaces. The row index lets the
   // client tell which grid row raised the event.
   TempTags = " " + ((edtavTipomaterial_Enabled!=0)&&(edtavTipomaterial_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'" + sGXsfl_98_idx + "',98)\"" : " ");
   ROClassString = "Attribute";
   // The value is right-trimmed before sending, and 40 appears as both length values. Where the
   // status edit passes its Visible field, this one passes the constant 1. Onblur follows the same
   // enabled-and-visible rule as onfocus, while onchange is always attached.
   GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavTipomaterial_Internalname, StringUtil.RTrim( AV150TipoMaterial), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavTipomaterial_Enabled!=0)&&(edtavTipomaterial_Visible!=0) ? " onblur=\";gx.evt.onblur(this,132);\"" : " "), "'',false,''", "", "", "", "", "", edtavTipomaterial_Jsonclick, 0, "Attribute", "", ROClassString, "", "", 1, edtavTipomaterial_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 98, 1, -1, -1, true, "", "left", true, ""});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   // In wrapped mode the container needs an explicit close for the cell opened above. Otherwise no
   // close entry is written.
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div"});
   GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavStatusassinatura_Internalname, "DoeDesMotivoBaixa", "gx-form-item AttributeLabel", 0, true, "width: 25%;"});
   TempTags = " " + ((edtavStatusassinatura_Enabled!=0)&&(edtavStatusassinatura_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 135,'',false,'" + sGXsfl_98_idx + "',98)\"" : " ");
   ROClassString = "Attribute";
   // Unlike the material edit, visibility comes from edtavStatusassinatura_Visible, and both
   // length values are 28.
   GridresultadoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavStatusassinatura_Internalname, StringUtil.RTrim( AV123StatusAssinatura), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavStatusassinatura_Enabled!=0)&&(edtavStatusassinatura_Visible!=0) ? " onblur=\";gx.evt.onblur(this,135);\"" : " "), "'',false,''", "", "", "", "", "", edtavStatusassinatura_Jsonclick, 0, "Attribute", "", ROClassString, "", "", edtavStatusassinatura_Visible, edtavStatusassinatura_Enabled, 0, "text", "", 28, "chr", 1, "row", 28, 0, 0, 98, 1, -1, -1, true, "", "left", true, ""});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   // In wrapped mode, closes the row and then the table, innermost first, after the cell was
   // closed just above.
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("row");
   }
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("table");
   }
   // These two div_end entries have no matching div_start in this method, so they close containers
   // opened before it ran. Dropping one would leave the next row div nested inside them.
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   // Opens a row, column and attribute nest of three divs. The three div_end entries after the
   // text area close them in reverse order.
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div"});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div"});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div"});
   GridresultadoRow.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavLinha_Internalname, "Linha", "col-sm-3 AttributeLabel", 0, true, ""});
   TempTags = " " + ((edtavLinha_Enabled!=0)&&(edtavLinha_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 139,'',false,'" + sGXsfl_98_idx + "',98)\"" : " ");
   ClassString = "Attribute";
   StyleString = "";
   ClassString = "Attribute";
   StyleString = "";
   // AV77Linha is sent without RTrim, unlike the two edits above. ClassString and StyleString are
   // set just before this, so the text area gets the Attribute class and no inline style.
   GridresultadoRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtavLinha_Internalname, AV77Linha, "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavLinha_Enabled!=0)&&(edtavLinha_Visible!=0) ? " onblur=\";gx.evt.onblur(this,139);\"" : " "), 1, 1, edtavLinha_Enabled, 0, 80, "chr", 3, "row", StyleString, ClassString, "", "", "200", -1, 0, "", "", -1, true, "", "'',false,''", 0});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "middle", "div"});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div"});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", "col-xs-12 col-sm-1", "left", "top", "", "", "div"});
   // The caption label is always emitted visible through the constant 1. The five labels in the
   // table below use their own Visible fields instead.
   GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTxtchamada_Internalname, lblTxtchamada_Caption, "", "", lblTxtchamada_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0});
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   GridresultadoRow.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"", 1, 0, "px", 0, "px", "col-xs-12 col-sm-6", "left", "top", "", "", "div"});
   // The table id gets the row index appended. For example, an index of "0003" gives
   // tblTable4_Internalname + "_0003", so each grid row has its own table element.
   GridresultadoRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {tblTable4_Internalname+"_"+sGXsfl_98_idx, 1, "MultiAcervo_Chamada", "", "", "", "", "", "", 1, 2, "", "", "", "px", "px", ""});
   GridresultadoRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   // Each of the five table rows holds one label whose visibility comes from its own field. A
   // hidden label still gets its row and cell.
   GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock1_Internalname, lblTextblock1_Caption, "", "", lblTextblock1_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock1_Visible, 1, 0});
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("row");
   }
   // Each row and cell pair below repeats one pattern: open through GridresultadoRow, add the
   // label, then close cell and row on the container when wrapped.
   GridresultadoRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock2_Internalname, lblTextblock2_Caption, "", "", lblTextblock2_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock2_Visible, 1, 0});
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("row");
   }
   GridresultadoRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock3_Internalname, lblTextblock3_Caption, "", "", lblTextblock3_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock3_Visible, 1, 0});
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("row");
   }
   GridresultadoRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock4_Internalname, lblTextblock4_Caption, "", "", lblTextblock4_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock4_Visible, 1, 0});
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("row");
   }
   GridresultadoRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"", "", ""});
   GridresultadoRow.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {lblTextblock5_Internalname, lblTextblock5_Caption, "", "", lblTextblock5_Jsonclick, "'',false,''", "", "TextBlock", 0, "", lblTextblock5_Visible, 1, 0});
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("cell");
   }
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("row");
   }
   // Closes the table after its last row, again only in wrapped mode.
   if ( GridresultadoContainer.GetWrapped() == 1 )
   {
    GridresultadoContainer.CloseTag("table");
   }
   // Ends the col-sm-6 column holding the table. The row div opened before the caption label stays
   // open here.
   GridresultadoRow.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left", "top", "div"});
   // Hands off to sendrow_98260 to continue the same row, so that call must come after every entry
   // above has been appended.
   sendrow_98260( ) ;
  }

 }
}
