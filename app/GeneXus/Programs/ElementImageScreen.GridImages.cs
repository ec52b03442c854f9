/*
 * Builds the HTML cells of one grid row in Grid1Row and hands it to Grid1Container. SendGridRow
 * emits three editable text cells for names 2 to 4, then four image cells, each wrapped in nested
 * div_start/div_end layout containers. The image cells sit inside a "row" container of their own.
 * Shared scratch fields (TempTags, ROClassString, ClassString, StyleString, sImgUrl) are
 * overwritten before each cell and read only by that cell's call. After the row is added, the row
 * index and its padded text advance, and control names are rebuilt for the next row.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System;

namespace GeneXus.Programs
{
	public partial class ElementImageScreen : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Writes the cells in a fixed order, and the div_start/div_end sequence must stay paired
		/// as written. Across the whole method there are two more div_end than div_start calls, so
		/// the caller must already have opened two containers that this method closes at the end.
		/// </summary>
		protected void SendGridRow( )
		{
			// Each name field gets two wrappers, a responsive column and an attribute wrapper; the
			// two div_end calls after its edit cell close them.
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// The onfocus handler is added only when the field is both enabled and visible; if
			// either flag is 0, TempTags becomes two spaces. The handler passes gridRowIndexText,
			// so the client can tell which row's field took focus.
			TempTags = " " + ((!((0==edtavGrdnomimagem2_Enabled)||(0==edtavGrdnomimagem2_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 83,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			// Set just before each edit cell, because the same field is reused for every text cell
			// in the row.
			ROClassString = "MultiAcervo_AtributoSemBorda";
			// The value is right-trimmed before it is sent. An onchange handler is always
			// attached, but onblur is added only under the same enabled-and-visible test as
			// onfocus, so a hidden or disabled field fires no blur event.
			Grid1Row.AddColumnProperties( "edit", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdnomimagem2_Internalname, StringUtil.RTrim( AV80GrdNomImagem2), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((0==edtavGrdnomimagem2_Enabled)||(0==edtavGrdnomimagem2_Visible)) ? " " : " onblur=\";gx.evt.onblur(this,83);\""), "'',false,''", "", "", edtavGrdnomimagem2_Tooltiptext, "", edtavGrdnomimagem2_Jsonclick, (short)0, "MultiAcervo_AtributoSemBorda", "", ROClassString, "", "", (short)1, edtavGrdnomimagem2_Enabled, (short)0, "text", "", (short)80, "chr", (short)1, "row", (short)100, (short)0, (short)0, (short)49, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// Same pattern as name field 2; only the control fields, the variable and the event
			// number in the handlers (86 here) differ.
			TempTags = " " + ((!((0==edtavGrdnomimagem3_Enabled)||(0==edtavGrdnomimagem3_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 86,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "MultiAcervo_AtributoSemBorda";
			Grid1Row.AddColumnProperties( "edit", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdnomimagem3_Internalname, StringUtil.RTrim( AV81GrdNomImagem3), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((0==edtavGrdnomimagem3_Enabled)||(0==edtavGrdnomimagem3_Visible)) ? " " : " onblur=\";gx.evt.onblur(this,86);\""), "'',false,''", "", "", edtavGrdnomimagem3_Tooltiptext, "", edtavGrdnomimagem3_Jsonclick, (short)0, "MultiAcervo_AtributoSemBorda", "", ROClassString, "", "", (short)1, edtavGrdnomimagem3_Enabled, (short)0, "text", "", (short)80, "chr", (short)1, "row", (short)100, (short)0, (short)0, (short)49, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", " gx-attribute", "left", "top", "", "", "div"});
			// Same pattern again for name field 4, with event number 89 in both onfocus and
			// onblur.
			TempTags = " " + ((!((0==edtavGrdnomimagem4_Enabled)||(0==edtavGrdnomimagem4_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 89,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "MultiAcervo_AtributoSemBorda";
			Grid1Row.AddColumnProperties( "edit", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdnomimagem4_Internalname, StringUtil.RTrim( AV82GrdNomImagem4), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+(((0==edtavGrdnomimagem4_Enabled)||(0==edtavGrdnomimagem4_Visible)) ? " " : " onblur=\";gx.evt.onblur(this,89);\""), "'',false,''", "", "", edtavGrdnomimagem4_Tooltiptext, "", edtavGrdnomimagem4_Jsonclick, (short)0, "MultiAcervo_AtributoSemBorda", "", ROClassString, "", "", (short)1, edtavGrdnomimagem4_Enabled, (short)0, "text", "", (short)80, "chr", (short)1, "row", (short)100, (short)0, (short)0, (short)49, (short)1, (short)(-1), (short)(-1), true, "", "left", true, ""});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			// This third div_end has no div_start of its own in this method. It closes one of the
			// containers the caller left open, and that ends the block of name fields.
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			// Opens the "row" container that holds all four image cells. It stays open through the
			// image groups and is closed by one of the trailing div_end calls at the end of the
			// method.
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "row", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			// data-gx-for ties this form-group wrapper to the image control by its internal name.
			// Each image uses three wrappers (column, form-group, attribute column), closed by the
			// three div_end calls after its bitmap cell.
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "form-group gx-form-group ", "left", "top", " data-gx-for=\""+edtavGrdendimagem1_Internalname+"\"", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div"});
			// Unlike the name fields, the image onfocus handler passes an empty string where the
			// row index text would go.
			TempTags = " " + ((!((0==edtavGrdendimagem1_Enabled)||(0==edtavGrdendimagem1_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 94,'',false,'',49)\"" : " ");
			// ClassString and StyleString are reset before every image cell, because the previous
			// cell's values would otherwise carry over.
			ClassString = "Image";
			StyleString = "";
			// The blob flag is true when the path variable is non-empty, or when it and the _GXI
			// value are both empty. It is false only when the path is empty and _GXI has a value.
			// For example, path "" with _GXI "x.png" gives false, and path "a.jpg" gives true
			// whatever _GXI holds. Emptiness is tested after RTrim, so a path of only spaces
			// counts as empty.
			AV75GrdEndImagem1_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV75GrdEndImagem1))&&String.IsNullOrEmpty(StringUtil.RTrim( AV108Grdendimagem1_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV75GrdEndImagem1)));
			// The URL comes from the same emptiness test. An empty path uses the _GXI value
			// unchanged, while a non-empty path is converted with PathToRelativeUrl. When both are
			// empty, the _GXI value is passed through as the URL.
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV75GrdEndImagem1)) ? AV108Grdendimagem1_GXI : context.PathToRelativeUrl( AV75GrdEndImagem1));
			// Each image has its own client click event name (e16qt2_client here). The srcset is
			// computed from the same sImgUrl, and a null TempTags is sent as an empty string.
			Grid1Row.AddColumnProperties( "bitmap", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdendimagem1_Internalname, sImgUrl, "", "", "", context.GetTheme( ), (short)1, (short)1, "", edtavGrdendimagem1_Tooltiptext, (short)0, (short)(-1), (short)0, "", (short)0, "", (short)0, (short)0, (short)7, edtavGrdendimagem1_Jsonclick, "'',false,'e16qt2_client'", StyleString, ClassString, "", "", "", "", (TempTags==null)?"":TempTags, "", "", (short)1, AV75GrdEndImagem1_IsBlob, false, context.GetImageSrcSet( sImgUrl)});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "form-group gx-form-group ", "left", "top", " data-gx-for=\""+edtavGrdendimagem2_Internalname+"\"", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div"});
			TempTags = " " + ((!((0==edtavGrdendimagem2_Enabled)||(0==edtavGrdendimagem2_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 98,'',false,'',49)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// Same blob rule as image 1, applied to the second path variable and its _GXI value.
			AV76GrdEndImagem2_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV76GrdEndImagem2))&&String.IsNullOrEmpty(StringUtil.RTrim( AV109Grdendimagem2_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV76GrdEndImagem2)));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV76GrdEndImagem2)) ? AV109Grdendimagem2_GXI : context.PathToRelativeUrl( AV76GrdEndImagem2));
			// Differs from image 1 only in its control fields, its URL and click event
			// e17qt2_client.
			Grid1Row.AddColumnProperties( "bitmap", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdendimagem2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), (short)1, (short)1, "", edtavGrdendimagem2_Tooltiptext, (short)0, (short)(-1), (short)0, "", (short)0, "", (short)0, (short)0, (short)7, edtavGrdendimagem2_Jsonclick, "'',false,'e17qt2_client'", StyleString, ClassString, "", "", "", "", (TempTags==null)?"":TempTags, "", "", (short)1, AV76GrdEndImagem2_IsBlob, false, context.GetImageSrcSet( sImgUrl)});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "form-group gx-form-group ", "left", "top", " data-gx-for=\""+edtavGrdendimagem3_Internalname+"\"", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div"});
			TempTags = " " + ((!((0==edtavGrdendimagem3_Enabled)||(0==edtavGrdendimagem3_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 102,'',false,'',49)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// Third image: same blob and URL rules, paired with the third _GXI value.
			AV77GrdEndImagem3_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV77GrdEndImagem3))&&String.IsNullOrEmpty(StringUtil.RTrim( AV110Grdendimagem3_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV77GrdEndImagem3)));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV77GrdEndImagem3)) ? AV110Grdendimagem3_GXI : context.PathToRelativeUrl( AV77GrdEndImagem3));
			Grid1Row.AddColumnProperties( "bitmap", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdendimagem3_Internalname, sImgUrl, "", "", "", context.GetTheme( ), (short)1, (short)1, "", edtavGrdendimagem3_Tooltiptext, (short)0, (short)(-1), (short)0, "", (short)0, "", (short)0, (short)0, (short)7, edtavGrdendimagem3_Jsonclick, "'',false,'e18qt2_client'", StyleString, ClassString, "", "", "", "", (TempTags==null)?"":TempTags, "", "", (short)1, AV77GrdEndImagem3_IsBlob, false, context.GetImageSrcSet( sImgUrl)});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-xs-12 col-sm-3", "left", "top", "", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "form-group gx-form-group ", "left", "top", " data-gx-for=\""+edtavGrdendimagem4_Internalname+"\"", "", "div"});
			Grid1Row.AddColumnProperties( "div_start", -1, this.isAjaxCallMode( ), new Object[] {"", (short)1, (short)0, "px", (short)0, "px", "col-sm-9 gx-attribute", "left", "top", "", "", "div"});
			TempTags = " " + ((!((0==edtavGrdendimagem4_Enabled)||(0==edtavGrdendimagem4_Visible))) ? " onfocus=\"gx.evt.onfocus(this, 106,'',false,'',49)\"" : " ");
			ClassString = "Image";
			StyleString = "";
			// Fourth image: same rules, using the fourth path and _GXI pair.
			AV78GrdEndImagem4_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV78GrdEndImagem4))&&String.IsNullOrEmpty(StringUtil.RTrim( AV111Grdendimagem4_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV78GrdEndImagem4)));
			sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV78GrdEndImagem4)) ? AV111Grdendimagem4_GXI : context.PathToRelativeUrl( AV78GrdEndImagem4));
			Grid1Row.AddColumnProperties( "bitmap", 1, this.isAjaxCallMode( ), new Object[] {edtavGrdendimagem4_Internalname, sImgUrl, "", "", "", context.GetTheme( ), (short)1, (short)1, "", edtavGrdendimagem4_Tooltiptext, (short)0, (short)(-1), (short)0, "", (short)0, "", (short)0, (short)0, (short)7, edtavGrdendimagem4_Jsonclick, "'',false,'e19qt2_client'", StyleString, ClassString, "", "", "", "", (TempTags==null)?"":TempTags, "", "", (short)1, AV78GrdEndImagem4_IsBlob, false, context.GetImageSrcSet( sImgUrl)});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			// The five closing div_end calls here shut image 4's three wrappers, then the image
			// "row" container, then the last container the caller opened.
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			Grid1Row.AddColumnProperties( "div_end", -1, this.isAjaxCallMode( ), new Object[] {"left", "top", "div"});
			// Called while nGXsfl_49_idx still holds the current row's index, before the index
			// advances below.
			send_integrity_lvl_hashesQT2( ) ;
			// Only at this point does the finished row join the grid container. Cells added to
			// Grid1Row after this call would be outside this step.
			Grid1Container.AddRow(Grid1Row);
			// Also runs before the index update, so it works on the row just sent.
			SendSecurityRow( ) ;
			// The index normally goes up by one. It wraps to 1 only on the last page, when the
			// next index would exceed the records per page. With 10 per page and index 10, it
			// becomes 1 if subGrid1_Islastpage is 1, and 11 otherwise.
			nGXsfl_49_idx = (short)((((subGrid1_Islastpage==1)&&(nGXsfl_49_idx+1>subGrid1_fnc_Recordsperpage( ))) ? 1 : nGXsfl_49_idx+1));
			// Zero-pads the new index to four characters, so index 7 gives "0007". This is the
			// text the next row's onfocus handlers embed.
			gridRowIndexText = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
			// Called last, after both the index and its text are updated, so it works from the
			// next row's values.
			BuildGridRowControlNames( ) ;
			/* End function SendGridRow */
		}
	}
}
