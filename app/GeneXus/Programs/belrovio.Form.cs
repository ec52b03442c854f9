/*
 * Renders a search page as markup written into the shared context through GxWebStd. The page holds
 * a document-type combo, a new-search expression field, a search image, a message list, a caption
 * and a free-style results grid. WBP80 works in two phases across calls. While wbLoad is false, it
 * opens the form body and sets up the grid: it starts an HTML table when nGXWrapped is 1, and
 * otherwise fills GridresultadoContainer with grid and column properties. Once wbEnd holds 26, it
 * records the row count and closes the grid and the four divs still left open. The values,
 * captions and enabled or visible flags it reads are class fields, so they must already hold their
 * final values when the call that renders them runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;

using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Htmlcoder;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Drawing.Imaging;
namespace GeneXus.Programs
{
   public partial class belrovio : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
       /// <summary>
       /// Each call does at most two things, in this order. It renders the form body and grid
       /// opening once, guarded by wbLoad. Then it closes the grid when wbEnd equals 26. The div
       /// nesting spans both phases: the first phase ends with four divs still open (section, main
       /// table, row, column), and the closing phase ends them. Splitting or reordering these
       /// phases without keeping that balance leaves the page markup unbalanced.
       /// </summary>
       protected void WBP80( )
       {
          // For Ajax requests, output is turned off before any of the markup calls below. The
          // property calls such as AssignProp and the container setup still run.
          if ( context.isAjaxRequest( ) )
          {
             disableOutput();
          }
          // wbLoad is set to true at the end of every call. Only the first call on an instance
          // therefore renders the form body, and later calls go straight to the wbEnd check.
          if ( ! wbLoad )
          {
             // When nGXWrapped is 1, the method writes the HTML headers and the opening form tag
             // itself. With any other value, no headers or form tag are written here.
             if ( nGXWrapped == 1 )
             {
                RenderHtmlHeaders( ) ;
                RenderHtmlOpenForm( ) ;
             }
             // Five divs open in a row here: section, main table, row, column and the inner table
             // divTable12. Each later gx_div_end closes the most recently opened div, so the ends
             // below must stay in exactly the reverse order of these starts.
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "Section", "left", "top", " "+"data-gx-base-lib=\"bootstrapv3\""+" "+"data-abstract-form"+" ", "", "div");
             GxWebStd.gx_div_start( context, divMaintable_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, divTable12_Internalname, 1, 0, "px", 0, "px", "Table", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
             // The label is tied to the combo through cmbavScrtidcod_Internalname, so both must
             // use the same internal name.
             GxWebStd.gx_label_element( context, cmbavScrtidcod_Internalname, "Código (tipo de documento)", "col-sm-3 AttributePesquisaSelectLabel", 0, true, "");
             /* ComboBox */
             TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'"+sGXsfl_26_idx+"',0)\"";
             // The onfocus tags built just above and the onblur handler here both use 10, so the
             // two handlers refer to the same control number. The combo value is AV145ScrTidCod
             // with its trailing spaces removed by RTrim.
             GxWebStd.gx_combobox_ctrl1( context, cmbavScrtidcod, cmbavScrtidcod_Internalname, StringUtil.RTrim( AV145ScrTidCod), 1, cmbavScrtidcod_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbavScrtidcod.Enabled, 0, 0, 0, "em", 0, "", "", "AttributePesquisaSelect", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,10);\"", "", true, "HLP_BelroVio.htm");
             // The trimmed value is stored on the combo object before it is serialized in the next
             // step. This keeps the current value equal to what was just rendered.
             cmbavScrtidcod.CurrentValue = StringUtil.RTrim( AV145ScrTidCod);
             // The combo's JavaScript source is sent as its Values property through AssignProp.
             // This call runs even for Ajax requests, where the markup itself is switched off.
             AssignProp("", false, cmbavScrtidcod_Internalname, "Values", (String)(cmbavScrtidcod.ToJavascriptSource()), true);
             // These three ends close the attribute, column and row divs opened for the combo. The
             // stack is back to section, main table, row, column and divTable12.
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "middle", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", " gx-attribute", "left", "top", "", "", "div");
             // The label points at the expression field through
             // edtavExpressaonovabusca_Internalname, in the same way as the combo label above.
             GxWebStd.gx_label_element( context, edtavExpressaonovabusca_Internalname, "Expressao a usar em nova busca", "col-sm-3 AttributePesquisaLabel", 0, true, "");
             /* Single line edit */
             TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'"+sGXsfl_26_idx+"',0)\"";
             // Both the onfocus tag and the onblur handler use 14. AV67ExpressaoNovaBusca is
             // passed twice. It is passed once right-trimmed, and once formatted through
             // localUtil.Format with an empty picture and then right-trimmed. Whether the field is
             // enabled comes from edtavExpressaonovabusca_Enabled, so code that changes that field
             // changes the rendered control.
             GxWebStd.gx_single_line_edit( context, edtavExpressaonovabusca_Internalname, StringUtil.RTrim( AV67ExpressaoNovaBusca), StringUtil.RTrim( context.localUtil.Format( AV67ExpressaoNovaBusca, "")), TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,14);\"", "'"+""+"'"+",false,"+"''", "", "", "", "Expressão", edtavExpressaonovabusca_Jsonclick, 0, "AttributePesquisa", "", "", "", "", 1, edtavExpressaonovabusca_Enabled, 0, "text", "", 30, "chr", 1, "row", 80, 0, 0, 0, 1, 0, 0, true, "", "left", true, "", "HLP_BelroVio.htm");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "middle", "div");
             // Closes the attribute, column and row divs of the expression field, leaving
             // divTable12 as the innermost open div.
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
             // Unlike the two fields above, this onfocus tag uses control number 17 and an empty
             // string where the others pass sGXsfl_26_idx.
             TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'"+""+"',0)\"";
             ClassString = "ImagePesquisa";
             StyleString = "";
             // The image URL is looked up from a fixed identifier together with the current theme.
             // The same URL is reused below for the source set.
             sImgUrl = (String)(context.GetImagePath( "8bf9bd4a-a5d1-443c-bc88-95e72f5b9441", "", context.GetTheme( )));
             // The click argument ends with the event name EENTER., so clicking this image is tied
             // to that event and not to an image-specific one. The image is drawn at 24 by 24 px,
             // and its source set comes from the same sImgUrl.
             GxWebStd.gx_bitmap( context, imgExecutar_consulta_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Executar nova consulta", 0, 0, 24, "px", 24, "px", 0, 0, 5, imgExecutar_consulta_Jsonclick, "'"+""+"'"+",false,"+"'"+"EENTER."+"'", StyleString, ClassString, "", "", "", "", " data-gx-image "+TempTags, "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_BelroVio.htm");
             GxWebStd.gx_div_end( context, "left", "middle", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "middle", "", "", "div");
             ClassString = "ErrorViewer";
             StyleString = "";
             // The message list takes its display mode from context.GX_msglist. Messages gathered
             // elsewhere in the request therefore show in this ErrorViewer area.
             GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
             GxWebStd.gx_div_end( context, "left", "middle", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             // Closes divTable12, then its column, then its row. Only the section and main-table
             // divs stay open before the next row starts.
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             // The text block below reads lblTextosobreresultado_Caption when it renders. Any
             // caption change must happen before this point to show in the page.
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
             /* Text block */
             GxWebStd.gx_label_ctrl( context, lblTextosobreresultado_Internalname, lblTextosobreresultado_Caption, "", "", lblTextosobreresultado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "ActionText", 0, "", 1, 1, 0, "HLP_BelroVio.htm");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "row", "left", "top", "", "", "div");
             GxWebStd.gx_div_start( context, "", 1, 0, "px", 0, "px", "col-xs-12", "left", "top", "", "", "div");
             // The grid is marked free-style, and its wrapped flag is copied from nGXWrapped.
             // Every GetWrapped check below, including the one in the closing phase, reads this
             // value back.
             GridresultadoContainer.SetIsFreestyle(true);
             GridresultadoContainer.SetWrapped(nGXWrapped);
             if ( GridresultadoContainer.GetWrapped() == 1 )
             {
                // In wrapped mode, the grid markup is written directly into the page. The outer
                // div carries data-gxgridid 26, and the row index fields sGXsfl_26_idx and
                // nGXsfl_26_idx use that same number.
                context.WriteHtmlText( "<div id=\""+"GridresultadoContainerDivS"+"\" data-gxgridid=\"26\">") ;
                sStyleString = "";
                // LTrimStr(100, 10, 0) gives "100", so sStyleString becomes " width: 100%;".
                sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
                // The table is opened here, but its closing tag is written only in the closing
                // phase when wbEnd is 26. Rows rendered in between therefore sit inside this
                // table.
                GxWebStd.gx_table_start( context, subGridresultado_Internalname, subGridresultado_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
                // In wrapped mode, only the grid name is recorded on the container. The column
                // descriptions are built only in the non-wrapped branch.
                GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
             }
             else
             {
                // In non-wrapped mode, no table markup is written. The whole grid is described as
                // properties on GridresultadoContainer, which the closing phase hands to the Ajax
                // response or to hidden fields.
                GridresultadoContainer.AddObjectProperty("GridName", "Gridresultado");
                GridresultadoContainer.AddObjectProperty("Header", subGridresultado_Header);
                GridresultadoContainer.AddObjectProperty("Class", "FreeStyleGrid");
                // NToC formats the number to the given width with no decimals, and LTrim strips
                // any leading padding. For example, a border width of 0 reaches the container as
                // "0".
                GridresultadoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
                GridresultadoContainer.AddObjectProperty("Class", "FreeStyleGrid");
                GridresultadoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
                // Backcolorstyle is formatted to width 1, so subGridresultado_Backcolorstyle is
                // written as a single digit, such as 0 giving "0".
                GridresultadoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Backcolorstyle), 1, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Borderwidth), 4, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Width), 9, 0, ".", "")));
                // CmpContext is empty and InMasterPage is "false", so the grid is described as
                // part of this page directly.
                GridresultadoContainer.AddObjectProperty("CmpContext", "");
                GridresultadoContainer.AddObjectProperty("InMasterPage", "false");
                // Each GetNew and AddColumnProperties pair appends one column entry, and many
                // entries carry no properties at all. No name is given to any entry, so order
                // alone tells them apart. Adding or removing a pair shifts the position of every
                // later column.
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The visible row number comes from AV113NroLinhaExibida, formatted to width 4.
                // For example, 12 becomes "12". Its enabled state comes from
                // edtavNrolinhaexibida_Enabled, formatted to width 5.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV113NroLinhaExibida), 4, 0, ".", "")));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNrolinhaexibida_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The link image value is passed through context.convertURL before it is stored.
                // Its visibility follows edtavImagemvinculos_Visible, formatted as a number.
                GridresultadoColumn.AddObjectProperty("Value", context.convertURL( AV79ImagemVinculos));
                GridresultadoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavImagemvinculos_Visible), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // This column's value is a fixed image resolved for the current theme and passed
                // through convertURL. It does not vary per row here.
                GridresultadoColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "40c75332-e945-4631-8516-b82774c1aec6", "", context.GetTheme( ))));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // This is another fixed, theme-resolved image column, built in the same way as the
                // one above but with a different identifier.
                GridresultadoColumn.AddObjectProperty("Value", context.convertURL( context.GetImagePath( "e7685707-9606-42c9-8d3d-08ea7f03c836", "", context.GetTheme( ))));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // Title text comes from AV180TituloSubtitulo right-trimmed, and its enabled state
                // from edtavTitulosubtitulo_Enabled.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV180TituloSubtitulo));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTitulosubtitulo_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The material type comes from AV178TipoMaterial right-trimmed, paired with
                // edtavTipomaterial_Enabled.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV178TipoMaterial));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTipomaterial_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The signature status carries a Visible property as well as Enabled, so
                // edtavStatusassinatura_Visible decides whether this column shows.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV151StatusAssinatura));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatusassinatura_Enabled), 5, 0, ".", "")));
                GridresultadoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatusassinatura_Visible), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // AV99Linha is stored as it stands, with no RTrim or NToC formatting, unlike the
                // neighboring values.
                GridresultadoColumn.AddObjectProperty("Value", AV99Linha);
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavLinha_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The call caption is read from lblTxtchamada_Caption, so it must be set before
                // this method runs to reach the grid description.
                GridresultadoColumn.AddObjectProperty("Value", lblTxtchamada_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // lblTextblock1_Caption feeds five separate column entries, here and in the four
                // entries after it. Changing that one field changes all five.
                GridresultadoColumn.AddObjectProperty("Value", lblTextblock1_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoColumn.AddObjectProperty("Value", lblTextblock1_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoColumn.AddObjectProperty("Value", lblTextblock1_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoColumn.AddObjectProperty("Value", lblTextblock1_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoColumn.AddObjectProperty("Value", lblTextblock1_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The copies caption comes from lblTxtexemplares_Caption, in the same way as the
                // other caption-driven columns.
                GridresultadoColumn.AddObjectProperty("Value", lblTxtexemplares_Caption);
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The copies summary AV59DscQuadroExemplares carries Enabled and Visible flags, so
                // its visibility is controlled from edtavDscquadroexemplares_Visible.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV59DscQuadroExemplares));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDscquadroexemplares_Enabled), 5, 0, ".", "")));
                GridresultadoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDscquadroexemplares_Visible), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The document number AV30DocNro is formatted to width 6 with no decimals and
                // left-trimmed. For example, 4521 becomes "4521".
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV30DocNro), 6, 0, ".", "")));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDocnro_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The volume number AV63DvoNroVolume uses the same width-6 formatting as the
                // document number.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV63DvoNroVolume), 6, 0, ".", "")));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDvonrovolume_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV172TidTipAcervo));
                // The enabled state here is read from the combo object cmbavTidtipacervo rather
                // than from an edtav integer field. Disabling that combo therefore also disables
                // this column.
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTidtipacervo.Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV171TidIndModoPublicacao));
                // In the same way, the publishing-mode column takes its enabled state from
                // cmbavTidindmodopublicacao.Enabled.
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTidindmodopublicacao.Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // AV199VncCodOrigem is stored with a Value only, so no Enabled or Visible property
                // is set for this column.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV199VncCodOrigem));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The article number AV111NroArtigo is formatted to width 4 and carries no Enabled
                // property.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV111NroArtigo), 4, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The origin code for the article is right-trimmed and paired with
                // edtavVnccodorigemartigo_Enabled.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV200VncCodOrigemArtigo));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVnccodorigemartigo_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                GridresultadoColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // AV205TipoDocumento is the last described column. Any new column placed after it
                // changes only positions beyond this one.
                GridresultadoColumn.AddObjectProperty("Value", StringUtil.RTrim( AV205TipoDocumento));
                GridresultadoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTipodocumento_Enabled), 5, 0, ".", "")));
                GridresultadoContainer.AddColumnProperties(GridresultadoColumn);
                // Grid-level selection, hover and collapse settings are added after all columns.
                // Each one comes from a subGridresultado field formatted to a fixed width: 4 for
                // the selected index, 9 for colors and 1 for the flags. A flag value of 1 becomes
                // "1".
                GridresultadoContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Selectedindex), 4, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowselection), 1, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Selectioncolor), 9, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowhovering), 1, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Hoveringcolor), 9, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Allowcollapsing), 1, 0, ".", "")));
                GridresultadoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridresultado_Collapsed), 1, 0, ".", "")));
             }
          }
          // The closing phase runs only when wbEnd holds 26. It is reset to 0 first, so a later
          // call does not close the grid a second time.
          if ( wbEnd == 26 )
          {
             wbEnd = 0;
             // nGXsfl_26_idx points one past the last row, so one is subtracted to get the row
             // count. An index of 6 gives 5 rows, and an index of 1 gives 0 rows.
             nRC_GXsfl_26 = (int)(nGXsfl_26_idx-1);
             if ( GridresultadoContainer.GetWrapped() == 1 )
             {
                // Closes the table and the GridresultadoContainerDivS div that the wrapped branch
                // opened in the first phase.
                context.WriteHtmlText( "</table>") ;
                context.WriteHtmlText( "</div>") ;
             }
             else
             {
                sStyleString = "";
                // In non-wrapped mode, an empty placeholder div is written. The container itself
                // is attached to the Ajax response under the name _Gridresultado.
                context.WriteHtmlText( "<div id=\""+"GridresultadoContainerDiv"+"\" "+sStyleString+"></div>") ;
                context.httpAjaxContext.ajax_rsp_assign_grid("_Gridresultado", GridresultadoContainer);
                // The full JavaScript description of the container is written as a hidden field
                // only on requests that are neither Ajax nor SPA.
                if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) ){ GxWebStd.gx_hidden_field( context, "GridresultadoContainerData", GridresultadoContainer.ToJavascriptSource()); }
                // The grid values themselves go into GridresultadoContainerDataV. On Ajax or SPA
                // requests this is a gx_hidden_field; otherwise it is a literal hidden input
                // written into the page.
                if ( context.isAjaxRequest( ) || context.isSpaRequest( ) ){ GxWebStd.gx_hidden_field( context, "GridresultadoContainerDataV", GridresultadoContainer.GridValuesHidden());}
                else { context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridresultadoContainerDataV"+" value='"+GridresultadoContainer.GridValuesHidden()+"'/>") ;}
             }
             // These four ends close the column, row, main-table and section divs that the first
             // phase left open. After this the div nesting is balanced.
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
             GxWebStd.gx_div_end( context, "left", "top", "div");
          }
          if ( wbEnd == 26 )
          {
             wbEnd = 0;
             if ( isFullAjaxMode( ) )
             {
                if ( GridresultadoContainer.GetWrapped() == 1 )
                {
                   context.WriteHtmlText( "</table>") ;
                   context.WriteHtmlText( "</div>") ;
                }
                else
                {
                   sStyleString = "";
                   context.WriteHtmlText( "<div id=\""+"GridresultadoContainerDiv"+"\" "+sStyleString+"></div>") ;
                   context.httpAjaxContext.ajax_rsp_assign_grid("_Gridresultado", GridresultadoContainer);
                   if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) ){ GxWebStd.gx_hidden_field( context, "GridresultadoContainerData", GridresultadoContainer.ToJavascriptSource()); }
                   if ( context.isAjaxRequest( ) || context.isSpaRequest( ) ){ GxWebStd.gx_hidden_field( context, "GridresultadoContainerDataV", GridresultadoContainer.GridValuesHidden());}
                   else { context.WriteHtmlText( "<input type=\"hidden\" "+"name="+"GridresultadoContainerDataV"+" value='"+GridresultadoContainer.GridValuesHidden()+"'/>") ;}
                }
             }
          }
          // wbLoad is set at the end of every call, whether or not the body was drawn this time,
          // so the form body is never rendered twice on the same instance.
          wbLoad = true;
       }
    }
}
