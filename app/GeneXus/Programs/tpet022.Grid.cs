/*
 * Renders one row of the Grid1 web grid for the record currently held in the A-prefixed fields and
 * appends it to Grid1Container. It first chooses the row's CSS line class and background from
 * subGrid1_Backcolorstyle. It then adds the columns in a fixed order: a deleted-count edit, the
 * record's edit fields, a prompt image and a two-item combo box. Between the start and end of the
 * AJAX row it writes hidden fields holding the Z-prefixed values, the row status counters, each
 * control's Enabled state and the prompt link. Every per-row name carries the sGXsfl_49_idx
 * suffix, and the method reads shared state that the caller must set beforehand: the field values,
 * the row index and the enabled flags.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class tpet022 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Called once per grid row. Each call builds a fresh GXWebRow, so nothing carries over
		/// between rows except shared fields such as subGrid1_Linesclass and the combo box object.
		/// </summary>
		protected void SendRow55117( )
		{
			Grid1Row = GXWebRow.GetNew(context);
			// Styles 0 and 2 always use the "Odd" class. Style 1 applies subGrid1_Allbackcolor to
			// every row. Style 3 alternates by index parity, so index 4 gives "Even" and index 5
			// gives "Odd". For any other style value, or an empty subGrid1_Class, Linesclass keeps
			// whatever value it already had.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				// The color goes to the client as an integer string: Str pads it to 9 characters
				// and LTrim removes the leading padding.
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				// Styles 2 and 3 reset the container background to 0 and push that value to the
				// client as well.
				subGrid1_Backcolor = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				subGrid1_Backcolor = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+(( nGXsfl_49_idx % 2 == 0 ) ? "Even" : "Odd");
				}
			}
			// In display mode ("DSP") the link is empty, so the prompt does nothing. Otherwise it
			// opens gx00d0.aspx with this row's USBCOD control as an output and passes the row's
			// nIsMod field.
			imgprompt_787_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('gx00d0.aspx',[{Ctrl:gx.dom.el('USBCOD_"+sGXsfl_49_idx+"'), id:'USBCOD_"+sGXsfl_49_idx+"',isOut:true,isKey:false,isLastKey:false}],gx.dom.form().nIsMod_117_"+sGXsfl_49_idx+",'', false,false);");
			// gxoch1 sets this row's nIsMod_117 field to 1. Only this first column also calls
			// gxRmvGridRow. The onfocus arguments carry control number 50 and grid 49, matching
			// gx.evt.onblur(50) below.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_117_"+sGXsfl_49_idx+"',1);;gxRmvGridRow('"+sGXsfl_49_idx+"',49)\"  onfocus=\"gx.evt.onfocus(this, 50,'',false,'"+sGXsfl_49_idx+"',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The deleted-count column uses an integer check on blur. Its value is taken from
			// nRcdDeleted_117, the same counter that is also posted back in a hidden field further
			// down.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavnRcdDeleted_117_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_117), 4, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)4, (short)-1, edtavnRcdDeleted_117_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(nRcdDeleted_117), "9999"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(50);\"", (short)0, edtavnRcdDeleted_117_Jsonclick, "", (short)49, (short)1, (short)-1, true, "right"});
			// From here on, TempTags only marks the row as modified, each with its own control
			// number (51, 52, 53, 59, 60) that must match the onblur number in the same column.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_117_"+sGXsfl_49_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 51,'',false,'"+sGXsfl_49_idx+"',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The onblur handler upper-cases the typed code on the client, which lines up with the
			// "@!" format applied on the server.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRciCodLayo_Internalname, StringUtil.RTrim( A717RciCodLayo), "", (short)0, "px", (short)17, "px", (short)2, (short)-1, edtRciCodLayo_Enabled, (short)1, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A717RciCodLayo, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(51);\"", (short)0, edtRciCodLayo_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_117_"+sGXsfl_49_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 52,'',false,'"+sGXsfl_49_idx+"',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The sequence number goes through NToC with 4 digits for the value, with "ZZZ9" as
			// the display format, and is checked as an integer on blur.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRciNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A718RciNroSequ), 4, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)4, (short)-1, edtRciNroSequ_Enabled, (short)1, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A718RciNroSequ), "ZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(52);\"", (short)0, edtRciNroSequ_Jsonclick, "", (short)49, (short)1, (short)-1, true, "right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_117_"+sGXsfl_49_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 53,'',false,'"+sGXsfl_49_idx+"',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The user-code column is the control that the prompt link built above targets by its
			// USBCOD_ name.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtUsbCod_Internalname, StringUtil.RTrim( A787UsbCod), "", (short)0, "px", (short)17, "px", (short)14, (short)-1, edtUsbCod_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A787UsbCod, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(53);\"", (short)0, edtUsbCod_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			ClassString = "Image";
			StyleString = "";
			// Visibility comes from imgprompt_787_Visible, and the click target is the link
			// computed at the top, which is empty in display mode.
			Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {imgprompt_787_Internalname, "", "prompt.gif", "GeneXusX", imgprompt_787_Visible, (short)1, "", "", (short)0, (short)0, (short)0, "", (short)0, "", (short)0, (short)0, imgprompt_787_Link, "", (short)0, "", "", StyleString, ClassString, "", "", "''", ""});
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// No TempTags is passed here, so this column gets no onchange, onfocus or onblur
			// handlers and does not set nIsMod. The same applies to the next three text columns.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtUsbNom_Internalname, StringUtil.RTrim( A786UsbNom), "", (short)0, "px", (short)17, "px", (short)35, (short)-1, edtUsbNom_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A786UsbNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", (short)0, edtUsbNom_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			ClassString = "Attribute";
			StyleString = "";
			// The shared combo box is renamed for each row, so each row posts its own USBINDATIV_
			// value.
			GXCCtl = "USBINDATIV_" + sGXsfl_49_idx;
			cmbUsbIndAtiv.Name = GXCCtl;
			cmbUsbIndAtiv.WebTags = "";
			// Both items are added again on every call to the same cmbUsbIndAtiv object.
			cmbUsbIndAtiv.addItem("S", "Sim", 0);
			cmbUsbIndAtiv.addItem("N", "Não", 0);
			// An empty (after RTrim) indicator falls back to getItemValue(1), and the new value is
			// also assigned on the client.
			if ( ( cmbUsbIndAtiv.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A942UsbIndAtiv)) )
			{
				A942UsbIndAtiv = cmbUsbIndAtiv.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
			}
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbUsbIndAtiv, cmbUsbIndAtiv_Internalname, A942UsbIndAtiv, "", "char", (short)-1, cmbUsbIndAtiv.Enabled, (short)1, (short)1, (short)0, (short)0, "px", (short)0, "px", StyleString, ClassString, "", (short)0, cmbUsbIndAtiv_Jsonclick, "", "", true});
			// The current value is set after the column is added, and the item list is then sent
			// to the client as JavaScript source.
			cmbUsbIndAtiv.CurrentValue = A942UsbIndAtiv;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbUsbIndAtiv_Internalname, "Values", cmbUsbIndAtiv.ToJavascriptSource());
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtUsbNroFonT_Internalname, StringUtil.RTrim( A954UsbNroFonT), "", (short)0, "px", (short)17, "px", (short)14, (short)-1, edtUsbNroFonT_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A954UsbNroFonT, "XXXXXXXXXXXXXX")), "", (short)0, edtUsbNroFonT_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtUsbNroRama_Internalname, StringUtil.RTrim( A957UsbNroRama), "", (short)0, "px", (short)17, "px", (short)4, (short)-1, edtUsbNroRama_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A957UsbNroRama, "XXXX")), "", (short)0, edtUsbNroRama_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtUsbDesLoca_Internalname, StringUtil.RTrim( A936UsbDesLoca), "", (short)0, "px", (short)17, "px", (short)50, (short)-1, edtUsbDesLoca_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A936UsbDesLoca, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", (short)0, edtUsbDesLoca_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_117_"+sGXsfl_49_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 59,'',false,'"+sGXsfl_49_idx+"',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The day count uses 3 digits with the "ZZ9" format and gets an integer check on blur.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRciQtdDias_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A719RciQtdDias), 3, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)3, (short)-1, edtRciQtdDias_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A719RciQtdDias), "ZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(59);\"", (short)0, edtRciQtdDias_Jsonclick, "", (short)49, (short)1, (short)-1, true, "right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_117_"+sGXsfl_49_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 60,'',false,'"+sGXsfl_49_idx+"',49)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// This column's onblur only fires the blur event and does no validation.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtRciCampo1L_Internalname, StringUtil.RTrim( A716RciCampo1L), "", (short)0, "px", (short)17, "px", (short)30, (short)-1, edtRciCampo1L_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A716RciCampo1L, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(60);\"", (short)0, edtRciCampo1L_Jsonclick, "", (short)49, (short)1, (short)-1, true, "left"});
			// Hidden fields written between this call and the null call at the end belong to this
			// row, so new per-row fields must go inside that span.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// The Z-prefixed copies of the key and data fields are posted back per row under their
			// own suffixed names.
			GXCCtl = "Z717RciCodLayo_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z717RciCodLayo));
			GXCCtl = "Z718RciNroSequ_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z718RciNroSequ), 4, 0, ",", "")));
			GXCCtl = "Z719RciQtdDias_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z719RciQtdDias), 3, 0, ",", "")));
			GXCCtl = "Z716RciCampo1L_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z716RciCampo1L));
			GXCCtl = "Z787UsbCod_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z787UsbCod));
			// The deleted, exists and modified counters are written per row, so the client-side
			// gxoch1 handlers above can update nIsMod_117 for the right row.
			GXCCtl = "nRcdDeleted_117_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_117), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_117_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_117), 4, 0, ",", "")));
			GXCCtl = "nIsMod_117_" + sGXsfl_49_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_117), 4, 0, ",", "")));
			// The Enabled states use "." and 5 digits, unlike the value fields above, which pass
			// "," to NToC.
			GxWebStd.gx_hidden_field( context, "vNRCDDELETED_117_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_117_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "RCICODLAYO_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciCodLayo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "RCINROSEQU_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciNroSequ_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "USBCOD_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbCod_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "USBNOM_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNom_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "USBINDATIV_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbUsbIndAtiv.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "USBNROFONT_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNroFonT_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "USBNRORAMA_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbNroRama_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "USBDESLOCA_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUsbDesLoca_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "RCIQTDDIAS_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciQtdDias_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "RCICAMPO1L_"+sGXsfl_49_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtRciCampo1L_Enabled), 5, 0, ".", "")));
			// The prompt link is saved per row, including the empty link used in display mode.
			GxWebStd.gx_hidden_field( context, "PROMPT_787_"+sGXsfl_49_idx+"Link", StringUtil.RTrim( imgprompt_787_Link));
			// Ends the AJAX row opened above, so later hidden fields are not attached to it.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all its columns and hidden fields are
			// written.
			Grid1Container.AddRow(Grid1Row);
		}
	}
}
