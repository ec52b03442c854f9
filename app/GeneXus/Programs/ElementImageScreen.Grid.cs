/*
 * Builds the markup for one row of Grid1 and hands it to the grid container. SendRow first
 * prepares per-row names and calls WBQT0, then takes a fresh row object from Grid1Container. It
 * picks the row's CSS line class and background from subGrid1_Backcolorstyle, and writes a `<tr>`
 * when the container is wrapped. It then adds nested div, label and edit column properties for
 * three rows of fields: four text fields, four integer fields and one name field. Finally
 * SendGridRow emits the row. TempTags and ROClassString are shared fields that are overwritten
 * before each edit control, so their values only hold for the control that follows.
 */
using System;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
	public partial class ElementImageScreen : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits one grid row for the current value of nGXsfl_49_idx. Every layout and edit control
		/// in the row is queued on Grid1Row in document order, and nothing is sent until
		/// SendGridRow at the end. The order of the div_start and div_end calls therefore decides
		/// how the divs nest.
		/// </summary>
		protected void SendRow( )
		{
			// Runs before any of the *_Internalname fields or gridRowIndexText are read below.
			// Those values go into element ids, the data-gxrow attribute and the focus handlers of
			// this row.
			BuildGridRowControlNames ();
			WBQT0( ) ;
			// Each call takes a new row object from Grid1Container. All AddColumnProperties calls
			// in this method attach to this object and not to a row from an earlier call.
			Grid1Row = GXWebRow.GetNew(context,Grid1Container);
			// Only the values 0 to 3 are handled. Any other value leaves subGrid1_Backstyle,
			// subGrid1_Backcolor and subGrid1_Linesclass as they were after the previous row,
			// because these are fields and are not reset here.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				// Style 0 sets no background colour at all. Every row gets the "Odd" suffix, so
				// with class "Grid" all rows use "GridOdd".
				subGrid1_Backstyle = 0;
				// When subGrid1_Class is empty, no suffix is built and subGrid1_Linesclass keeps
				// its earlier value. The same check guards every branch below.
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				// Uniform style copies one colour, subGrid1_Allbackcolor, to every row. The class
				// suffix is "Uniform", so class "Grid" gives "GridUniform".
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				// Style 2 turns on the background style but fixes every row to white (0xFFFFFF)
				// with the "Odd" class. Every row therefore looks the same, without alternating.
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Alternates on the parity of nGXsfl_49_idx. For example, with class "Grid" and
				// index 4, 4 % 2 == 0 gives backcolor 0x0 and class "GridEven". Index 5 gives
				// 0xFFFFFF and "GridOdd".
				if ( ((int)((nGXsfl_49_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The `<tr>` is written directly to the response only when the container reports
			// wrapped mode 1. Otherwise no row tag is written here, and the line class computed
			// above does not reach the output through this line.
			if ( Grid1Container.GetWrapped() == 1 )
			{
				// data-gxrow carries gridRowIndexText. The same text is appended to the outer
				// table div's id and passed to every onfocus handler in this row, so these three
				// stay tied to the same row.
				context.WriteHtmlText( "<tr class=\""+subGrid1_Linesclass+"\" style=\"\" data-gxrow=\""+gridRowIndexText+"\">") ;
			}
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {divGrid1table_Internalname+"_"+gridRowIndexText,(short)1,(short)0,"px",(short)0,"px","Table","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem1_Internalname,"Grd Tip Imagem1","col-sm-3 AttributeLabel",(short)0,true,""});
			// Each field adds a column div, an attribute div, a label and an edit, then two
			// div_end calls close the attribute and column divs. The focus handler goes into
			// TempTags only when the control is both enabled and visible. Otherwise TempTags is
			// two spaces, and the edit also gets no onblur handler, though onchange is always
			// attached. The first text edit is the only one that passes a client event name,
			// e16qt2_client, in its event argument.
			TempTags = " " + ((edtavGrdtipimagem1_Enabled!=0)&&(edtavGrdtipimagem1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 54,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			// ROClassString is a shared field and is reassigned before every edit. Moving an edit
			// call away from its own assignment would give it the class set for a different
			// control.
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem1_Internalname,StringUtil.RTrim( AV96GrdTipImagem1),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdtipimagem1_Enabled!=0)&&(edtavGrdtipimagem1_Visible!=0) ? " onblur=\";gx.evt.onblur(this,54);\"" : " "),"'"+""+"'"+",false,"+"'"+"e16qt2_client"+"'","","","","",edtavGrdtipimagem1_Jsonclick,(short)7,"Attribute","",ROClassString,"","",edtavGrdtipimagem1_Visible,edtavGrdtipimagem1_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem2_Internalname,"Grd Tip Imagem2","col-sm-3 AttributeLabel",(short)0,true,""});
			// Same pattern as the first text field. The number passed to onfocus here is the same
			// number passed to onblur in the edit below, and each control uses its own pair. Text
			// values are right-trimmed with RTrim before they are sent, so trailing padding does
			// not appear in the field.
			TempTags = " " + ((edtavGrdtipimagem2_Enabled!=0)&&(edtavGrdtipimagem2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 57,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem2_Internalname,StringUtil.RTrim( AV97GrdTipImagem2),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdtipimagem2_Enabled!=0)&&(edtavGrdtipimagem2_Visible!=0) ? " onblur=\";gx.evt.onblur(this,57);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdtipimagem2_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdtipimagem2_Visible,edtavGrdtipimagem2_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem3_Internalname,"Grd Tip Imagem3","col-sm-3 AttributeLabel",(short)0,true,""});
			// Third text field; it follows the same enabled-and-visible rule for its focus and
			// blur handlers.
			TempTags = " " + ((edtavGrdtipimagem3_Enabled!=0)&&(edtavGrdtipimagem3_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 60,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem3_Internalname,StringUtil.RTrim( AV98GrdTipImagem3),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdtipimagem3_Enabled!=0)&&(edtavGrdtipimagem3_Visible!=0) ? " onblur=\";gx.evt.onblur(this,60);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdtipimagem3_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdtipimagem3_Visible,edtavGrdtipimagem3_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem4_Internalname,"Grd Tip Imagem4","col-sm-3 AttributeLabel",(short)0,true,""});
			// Fourth text field. After its two div_end calls, a third div_end closes the first
			// "row" div, and a new "row" div then opens for the integer fields.
			TempTags = " " + ((edtavGrdtipimagem4_Enabled!=0)&&(edtavGrdtipimagem4_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdtipimagem4_Internalname,StringUtil.RTrim( AV99GrdTipImagem4),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdtipimagem4_Enabled!=0)&&(edtavGrdtipimagem4_Visible!=0) ? " onblur=\";gx.evt.onblur(this,63);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdtipimagem4_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdtipimagem4_Visible,edtavGrdtipimagem4_Enabled,(short)0,"text","",(short)20,"chr",(short)1,"row",(short)20,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem1_Internalname,"Grd Nro Imagem1","col-sm-3 AttributeLabel",(short)0,true,""});
			// Integer fields send two forms of the value. The raw value is NToC with length 9, 0
			// decimals and separator ",", then left-trimmed. The display form uses the picture
			// "ZZZZZZZZ9". For 42, the picture gives 42 right-aligned in nine characters; an
			// enabled field left-trims this to "42", while a disabled field keeps the padding.
			// onchange and onblur first run gx.num.valid_integer with '.' and then the normal
			// event call.
			TempTags = " " + ((edtavGrdnroimagem1_Enabled!=0)&&(edtavGrdnroimagem1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 67,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem1_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV92GrdNroImagem1), 9, 0, ",", "")),((edtavGrdnroimagem1_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV92GrdNroImagem1), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV92GrdNroImagem1), "ZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnroimagem1_Enabled!=0)&&(edtavGrdnroimagem1_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,67);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdnroimagem1_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdnroimagem1_Visible,edtavGrdnroimagem1_Enabled,(short)0,"number","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem2_Internalname,"Grd Nro Imagem2","col-sm-3 AttributeLabel",(short)0,true,""});
			// Second integer field; the value, picture and handler rules match the first integer
			// field.
			TempTags = " " + ((edtavGrdnroimagem2_Enabled!=0)&&(edtavGrdnroimagem2_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 70,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem2_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV93GrdNroImagem2), 9, 0, ",", "")),((edtavGrdnroimagem2_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV93GrdNroImagem2), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV93GrdNroImagem2), "ZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnroimagem2_Enabled!=0)&&(edtavGrdnroimagem2_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,70);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdnroimagem2_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdnroimagem2_Visible,edtavGrdnroimagem2_Enabled,(short)0,"number","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem3_Internalname,"Grd Nro Imagem3","col-sm-3 AttributeLabel",(short)0,true,""});
			// Third integer field; it follows the same trimming and validation rules.
			TempTags = " " + ((edtavGrdnroimagem3_Enabled!=0)&&(edtavGrdnroimagem3_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 73,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem3_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94GrdNroImagem3), 9, 0, ",", "")),((edtavGrdnroimagem3_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV94GrdNroImagem3), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV94GrdNroImagem3), "ZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnroimagem3_Enabled!=0)&&(edtavGrdnroimagem3_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,73);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdnroimagem3_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdnroimagem3_Visible,edtavGrdnroimagem3_Enabled,(short)0,"number","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			/* Text block */
			Grid1Row.AddColumnProperties("html_label", -1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem4_Internalname,"Grd Nro Imagem4","col-sm-3 AttributeLabel",(short)0,true,""});
			// Last integer field. After its two closing divs, one more div_end ends the second
			// "row" div before the third row opens.
			TempTags = " " + ((edtavGrdnroimagem4_Enabled!=0)&&(edtavGrdnroimagem4_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 76,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdnroimagem4_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV95GrdNroImagem4), 9, 0, ",", "")),((edtavGrdnroimagem4_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV95GrdNroImagem4), "ZZZZZZZZ9")) : context.localUtil.Format( (decimal)(AV95GrdNroImagem4), "ZZZZZZZZ9")),TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavGrdnroimagem4_Enabled!=0)&&(edtavGrdnroimagem4_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,76);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavGrdnroimagem4_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavGrdnroimagem4_Visible,edtavGrdnroimagem4_Enabled,(short)0,"number","1",(short)9,"chr",(short)1,"row",(short)9,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)0,true,"","right",false,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","row","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px","col-xs-12 col-sm-3","left","top","","","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_start", -1, isAjaxCallMode( ), new Object[] {"",(short)1,(short)0,"px",(short)0,"px"," gx-attribute","left","top","","","div"});
			// The name field has no html_label. It passes a tooltip, a display length of 80 and a
			// maximum of 100. Its visibility is fixed at 1 in the edit call, so
			// edtavGrdnomimagem1_Visible only decides whether the focus and blur handlers are
			// attached.
			TempTags = " " + ((edtavGrdnomimagem1_Enabled!=0)&&(edtavGrdnomimagem1_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 80,'',false,'" + gridRowIndexText + "',49)\"" : " ");
			// The name edit uses the borderless class MultiAcervo_AtributoSemBorda instead of
			// "Attribute", both as its CSS class and as the read-only class.
			ROClassString = "MultiAcervo_AtributoSemBorda";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdnomimagem1_Internalname,StringUtil.RTrim( AV79GrdNomImagem1),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavGrdnomimagem1_Enabled!=0)&&(edtavGrdnomimagem1_Visible!=0) ? " onblur=\";gx.evt.onblur(this,80);\"" : " "),"'"+""+"'"+",false,"+"''","","",edtavGrdnomimagem1_Tooltiptext,"",edtavGrdnomimagem1_Jsonclick,(short)0,"MultiAcervo_AtributoSemBorda","",ROClassString,"","",(short)1,edtavGrdnomimagem1_Enabled,(short)0,"text","",(short)80,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)49,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			/* Div Control */
			Grid1Row.AddColumnProperties("div_end", -1, isAjaxCallMode( ), new Object[] {"left","top","div"});
			// The four div_end calls just above close, in order, the attribute div, the column
			// div, the third "row" div and the outer table div opened at the start of the row.
			// This leaves the nesting balanced before SendGridRow emits the row queued on
			// Grid1Row.
			SendGridRow( ) ;
		}
	}
}
