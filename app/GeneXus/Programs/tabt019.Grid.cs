/*
 * Builds one row of the Grid1 subfile and appends it to Grid1Container. The row is the one at the
 * index held in nGXsfl_70_idx and sGXsfl_70_idx, which the method reads but never sets, so both
 * must already point at that row when it is called. The method works in four stages. First it
 * picks the row's back color and line class from subGrid1_Backcolorstyle. Next it builds the three
 * prompt links and adds each column's properties to Grid1Row, reading the A-prefixed attributes
 * and the *_Enabled fields of the class. Then it writes hidden fields, each suffixed with the row
 * index, that carry the Z-prefixed values, the row state counters, each control's Enabled value
 * and the prompt links. Last it appends the row.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class tabt019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every per-row name is built by appending sGXsfl_70_idx to a fixed prefix. Examples are
		/// "DOCNRO_", "nIsMod_15_" and "Z258DocNro_", so with a suffix s the ids become DOCNRO_s
		/// and so on. The browser script and the hidden fields all find a row's controls through
		/// that same suffix.
		/// </summary>
		protected void SendRow0M15( )
		{
			// A new row object is taken for each call, so column properties added for an earlier
			// row are not carried into this one.
			Grid1Row = GXWebRow.GetNew(context);
			// Style 0 sets no back color. When a grid class is set, every row gets the class name
			// plus "Odd".
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				// When subGrid1_Class is empty, subGrid1_Linesclass is not assigned here. It keeps
				// whatever value it held before this call.
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				// Style 1 gives every row the same color, subGrid1_Allbackcolor. That value is
				// sent to the client as the Backcolor property of Grid1ContainerDiv, formatted as
				// a whole number of up to 9 digits with leading spaces trimmed.
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				// Style 2 turns the back style on and uses one fixed color for all rows, with the
				// "Odd" line class for each of them.
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				subGrid1_Backcolor = (int)(0xF0F0F0);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Style 3 alternates by row parity. For index 4, 4 % 2 is 0, so the row gets
				// 0xE5E5E5 and the class plus "Even". For index 5 the row gets 0xF0F0F0 and the
				// class plus "Odd". Each branch also pushes the chosen color to Grid1ContainerDiv.
				if ( ( nGXsfl_70_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = (int)(0xE5E5E5);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = (int)(0xF0F0F0);
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			/* Start of Columns property logic. */
			imgprompt_922_281_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:"+"gx.popup.openPrompt('"+"gx0191.aspx"+"',["+"{Ctrl:gx.dom.el('"+"DOCNRO_"+sGXsfl_70_idx+"'), id:'"+"DOCNRO_"+sGXsfl_70_idx+"'"+",isOut:false,isKey:false,isLastKey:false}"+",{Ctrl:gx.dom.el('"+"UNDCOD_"+sGXsfl_70_idx+"'), id:'"+"UNDCOD_"+sGXsfl_70_idx+"'"+",isOut:true,isKey:false,isLastKey:false}"+",{Ctrl:gx.dom.el('"+"DOENROSEQU_"+sGXsfl_70_idx+"'), id:'"+"DOENROSEQU_"+sGXsfl_70_idx+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],"+"gx.dom.form()."+"nIsMod_15_"+sGXsfl_70_idx+",'', false,false);");
			// This link opens gx0153.aspx. It sends DOCNRO, UNDCOD and DOENROSEQU of the same row
			// as inputs, and DVONROVOLU and DVONROTOMO are the two controls it fills.
			imgprompt_317_316_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:"+"gx.popup.openPrompt('"+"gx0153.aspx"+"',["+"{Ctrl:gx.dom.el('"+"DOCNRO_"+sGXsfl_70_idx+"'), id:'"+"DOCNRO_"+sGXsfl_70_idx+"'"+",isOut:false,isKey:false,isLastKey:false}"+",{Ctrl:gx.dom.el('"+"UNDCOD_"+sGXsfl_70_idx+"'), id:'"+"UNDCOD_"+sGXsfl_70_idx+"'"+",isOut:false,isKey:false,isLastKey:false}"+",{Ctrl:gx.dom.el('"+"DOENROSEQU_"+sGXsfl_70_idx+"'), id:'"+"DOENROSEQU_"+sGXsfl_70_idx+"'"+",isOut:false,isKey:false,isLastKey:false}"+",{Ctrl:gx.dom.el('"+"DVONROVOLU_"+sGXsfl_70_idx+"'), id:'"+"DVONROVOLU_"+sGXsfl_70_idx+"'"+",isOut:true,isKey:false,isLastKey:false}"+",{Ctrl:gx.dom.el('"+"DVONROTOMO_"+sGXsfl_70_idx+"'), id:'"+"DVONROTOMO_"+sGXsfl_70_idx+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],"+"gx.dom.form()."+"nIsMod_15_"+sGXsfl_70_idx+",'', false,false);");
			// This link opens gx0050.aspx with DOCNRO as its only parameter, marked as an output.
			imgprompt_258_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:"+"gx.popup.openPrompt('"+"gx0050.aspx"+"',["+"{Ctrl:gx.dom.el('"+"DOCNRO_"+sGXsfl_70_idx+"'), id:'"+"DOCNRO_"+sGXsfl_70_idx+"'"+",isOut:true,isKey:false,isLastKey:false}"+"],"+"gx.dom.form()."+"nIsMod_15_"+sGXsfl_70_idx+",'', false,false);");
			// TempTags holds the event attributes for the next column and is rebuilt before each
			// editable column that uses it. On this first column only, the gxoch1 handler both
			// sets the row's nIsMod_15 field to 1 and calls gxRmvGridRow for this row of grid 70.
			// The number passed to onfocus (71 here) grows by column.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);"+";gxRmvGridRow("+"'"+sGXsfl_70_idx+"'," + "70"+")\"  onfocus=\"gx.evt.onfocus(this, 71,'',false,'"+sGXsfl_70_idx+"',70)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavnRcdDeleted_15_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", "")), "", (short)16, "px", (short)17, "px", (short)4, (short)-1, edtavnRcdDeleted_15_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(nRcdDeleted_15), "9999"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(71);\"", (short)0, edtavnRcdDeleted_15_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Single line edit */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 72,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// The value is written as up to 9 digits with no decimals. The display uses the
			// "ZZZZZZZZ9" picture, so the field width matches the length argument of 9. The width
			// here is 64px.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiNroTomb_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A359EpiNroTomb), 9, 0, ",", "")), "", (short)64, "px", (short)17, "px", (short)9, (short)-1, edtEpiNroTomb_Enabled, (short)1, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A359EpiNroTomb), "ZZZZZZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(72);\"", (short)0, edtEpiNroTomb_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			/* Subfile cell */
			if ( ( nGXsfl_70_idx == 1 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "EPITIPEMPR_" + sGXsfl_70_idx;
				cmbEpiTipEmpr.Name = GXCCtl;
				cmbEpiTipEmpr.WebTags = "";
				cmbEpiTipEmpr.addItem("N", "Normal", 0);
				cmbEpiTipEmpr.addItem("E", "Especial", 0);
				cmbEpiTipEmpr.addItem("R", "Renovação", 0);
				cmbEpiTipEmpr.addItem("B", "Entre bibliotecas", 0);
				if ( cmbEpiTipEmpr.ItemCount > 0 )
				{
					// When the current value is empty after trimming trailing spaces, the value of
					// the item at position 1 is taken as the default. n1099EpiTipEmpr is then
					// cleared to mark the attribute as holding a value, and the new value is sent
					// to the client.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A1099EpiTipEmpr)) )
					{
						A1099EpiTipEmpr = cmbEpiTipEmpr.getItemValue(1);
						n1099EpiTipEmpr = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
					}
				}
			}
			/* ComboBox */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 73,'',false,'"+sGXsfl_70_idx+"',70)\"";
			// The combobox cell reuses the ClassString and StyleString values left over from the
			// previous cell, since they are not reassigned just before this call.
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {cmbEpiTipEmpr, cmbEpiTipEmpr_Internalname, A1099EpiTipEmpr, "", "char", (short)-1, cmbEpiTipEmpr.Enabled, (short)0, (short)1, (short)0, (short)0, "px", (short)0, "px", StyleString, ClassString, "", (short)0, cmbEpiTipEmpr_Jsonclick, "", TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur(73);\"", true});
			// CurrentValue is set from A1099EpiTipEmpr after the column is added. The full item
			// list and selection are then sent as the control's "Values" property, so the client
			// sees the value that was chosen.
			cmbEpiTipEmpr.CurrentValue = A1099EpiTipEmpr;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEpiTipEmpr_Internalname, "Values", cmbEpiTipEmpr.ToJavascriptSource());
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 74,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// DocNro is written as up to 6 digits at 72px, and its display uses the "ZZZZZ9"
			// picture. The prompt image for this column comes right after it.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258DocNro), 6, 0, ",", "")), "", (short)72, "px", (short)17, "px", (short)6, (short)-1, edtDocNro_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A258DocNro), "ZZZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(74);\"", (short)0, edtDocNro_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Image";
			StyleString = "";
			// The prompt bitmap shows "prompt.gif" when imgprompt_258_Visible allows it. Its click
			// target is imgprompt_258_Link, built above, which is empty in display mode.
			Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {imgprompt_258_Internalname, "", "prompt.gif", "GeneXusX", imgprompt_258_Visible, (short)1, "", "", (short)0, (short)0, (short)0, "", (short)0, "", (short)0, (short)0, imgprompt_258_Link, "", (short)0, "", "", StyleString, ClassString, "", "", "''", ""});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 75,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// UndCod is written as up to 3 digits, with a width argument of 0. It is the first
			// column passed to the gx0191 and gx0153 prompts.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A922UndCod), 3, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)3, (short)-1, edtUndCod_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A922UndCod), "ZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(75);\"", (short)0, edtUndCod_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtPerNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)5, (short)-1, edtPerNro_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A652PerNro), "ZZZZ9"), "", (short)0, edtPerNro_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 77,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// DoeNroSequ is up to 4 digits. It is filled by the gx0191 prompt and read as input by
			// the gx0153 prompt.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A281DoeNroSequ), 4, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)4, (short)-1, edtDoeNroSequ_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A281DoeNroSequ), "ZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(77);\"", (short)0, edtDoeNroSequ_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Image";
			StyleString = "";
			// This bitmap uses imgprompt_922_281_Link, so a click fills UNDCOD and DOENROSEQU from
			// DOCNRO.
			Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {imgprompt_922_281_Internalname, "", "prompt.gif", "GeneXusX", imgprompt_922_281_Visible, (short)1, "", "", (short)0, (short)0, (short)0, "", (short)0, "", (short)0, (short)0, imgprompt_922_281_Link, "", (short)0, "", "", StyleString, ClassString, "", "", "''", ""});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 78,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// DvoNroVolu is up to 6 digits. Together with DvoNroTomo it is an output of the gx0153
			// prompt, whose image follows the tomo column.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDvoNroVolu_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A317DvoNroVolu), 6, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)6, (short)-1, edtDvoNroVolu_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A317DvoNroVolu), "ZZZZZ9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(78);\"", (short)0, edtDvoNroVolu_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 79,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// DvoNroTomo is at most 2 digits, shown with the "Z9" picture.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDvoNroTomo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A316DvoNroTomo), 2, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)2, (short)-1, edtDvoNroTomo_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A316DvoNroTomo), "Z9"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(79);\"", (short)0, edtDvoNroTomo_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Image";
			StyleString = "";
			Grid1Row.AddColumnProperties("bitmap", 2, isAjaxCallMode( ), new Object[] {imgprompt_317_316_Internalname, "", "prompt.gif", "GeneXusX", imgprompt_317_316_Visible, (short)1, "", "", (short)0, (short)0, (short)0, "", (short)0, "", (short)0, (short)0, imgprompt_317_316_Link, "", (short)0, "", "", StyleString, ClassString, "", "", "''", ""});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDoeDatLimi_Internalname, context.localUtil.Format(A273DoeDatLimi, "99/99/9999"), "", (short)0, "px", (short)17, "px", (short)10, (short)-1, edtDoeDatLimi_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( A273DoeDatLimi, "99/99/9999"), "", (short)0, edtDoeDatLimi_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtDocDesL1Ti_Internalname, StringUtil.RTrim( A242DocDesL1Ti), "", (short)0, "px", (short)17, "px", (short)250, (short)-1, edtDocDesL1Ti_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A242DocDesL1Ti, StringUtil.Replicate( "X", 252))), "", (short)0, edtDocDesL1Ti_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtTidCod_Internalname, StringUtil.RTrim( A863TidCod), "", (short)0, "px", (short)17, "px", (short)3, (short)-1, edtTidCod_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A863TidCod, "@!")), "", (short)0, edtTidCod_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* Subfile cell */
			/* Single line edit */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 83,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// Date-time columns use the "99/99/9999 99:99" picture with a length of 16. On blur,
			// gx.date.valid_date is called with the arguments as written, including the 'DMY'
			// order, before the blur event fires.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiDatDevP_Internalname, context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), "", (short)0, "px", (short)17, "px", (short)16, (short)-1, edtEpiDatDevP_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( A355EpiDatDevP, "99/99/9999 99:99"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',5,24,'por',false,0);;gx.evt.onblur(83);\"", (short)0, edtEpiDatDevP_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 84,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// This uses the same date-time format and blur check as the previous column, with
			// control number 84.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiDatDevE_Internalname, context.localUtil.Format( A354EpiDatDevE, "99/99/9999 99:99"), "", (short)0, "px", (short)17, "px", (short)16, (short)-1, edtEpiDatDevE_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( A354EpiDatDevE, "99/99/9999 99:99"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',5,24,'por',false,0);;gx.evt.onblur(84);\"", (short)0, edtEpiDatDevE_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			/* Single line edit */
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCaeCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")), "", (short)0, "px", (short)17, "px", (short)3, (short)-1, edtCaeCod_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( (decimal)(A79CaeCod), "ZZ9"), "", (short)0, edtCaeCod_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Single line edit */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtCaeNom_Internalname, StringUtil.RTrim( A84CaeNom), "", (short)0, "px", (short)17, "px", (short)30, (short)-1, edtCaeNom_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A84CaeNom, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), "", (short)0, edtCaeNom_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* Single line edit */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// EpiDatReti uses the same date-time format and validation as the two earlier
			// date-time columns, with control number 87.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiDatReti_Internalname, context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), "", (short)0, "px", (short)17, "px", (short)16, (short)-1, edtEpiDatReti_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, context.localUtil.Format( A356EpiDatReti, "99/99/9999 99:99"), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"gx.date.valid_date(this, 10,'DMY',5,24,'por',false,0);;gx.evt.onblur(87);\"", (short)0, edtEpiDatReti_Jsonclick, "", (short)70, (short)1, (short)-1, true, "right"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 88,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// On blur the browser uppercases the typed text before the blur event. This is done
			// for EpiDesDado, EpiTipPraz, EpiCodBibU and EpiIndDevo, matching their "@!" display
			// pictures.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiDesDado_Internalname, StringUtil.RTrim( A357EpiDesDado), "", (short)0, "px", (short)17, "px", (short)14, (short)-1, edtEpiDesDado_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A357EpiDesDado, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(88);\"", (short)0, edtEpiDesDado_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// EpiTipPraz has a length of 2 and follows the same uppercase-on-blur rule.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiTipPraz_Internalname, StringUtil.RTrim( A360EpiTipPraz), "", (short)0, "px", (short)17, "px", (short)2, (short)-1, edtEpiTipPraz_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A360EpiTipPraz, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(89);\"", (short)0, edtEpiTipPraz_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// EpiCodBibU has a length of 14, the same as EpiDesDado.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiCodBibU_Internalname, StringUtil.RTrim( A353EpiCodBibU), "", (short)0, "px", (short)17, "px", (short)14, (short)-1, edtEpiCodBibU_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A353EpiCodBibU, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(90);\"", (short)0, edtEpiCodBibU_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_15_"+sGXsfl_70_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_70_idx+"',70)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = "Attribute";
			// EpiIndDevo is the last column. It has a length of 2 and the same uppercase-on-blur
			// rule.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEpiIndDevo_Internalname, StringUtil.RTrim( A358EpiIndDevo), "", (short)0, "px", (short)17, "px", (short)2, (short)-1, edtEpiIndDevo_Enabled, (short)0, (short)0, (short)0, "", "", StyleString, ClassString, ROClassString, StringUtil.RTrim( context.localUtil.Format( A358EpiIndDevo, "@!")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(91);\"", (short)0, edtEpiIndDevo_Jsonclick, "", (short)70, (short)1, (short)-1, true, "left"});
			/* End of Columns property logic. */
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// Each Z-prefixed attribute is written to a hidden field whose name ends with the row
			// index. Numbers are written with NToC at the same lengths as their columns.
			GXCCtl = "Z359EpiNroTomb_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z359EpiNroTomb), 9, 0, ",", "")));
			GXCCtl = "Z355EpiDatDevP_" + sGXsfl_70_idx;
			// Date-time Z values are written with TToC using "/" as the date separator, ":" as the
			// time separator and " " between the two parts.
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z355EpiDatDevP, 10, 8, 0, 3, "/", ":", " "));
			GXCCtl = "Z354EpiDatDevE_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z354EpiDatDevE, 10, 8, 0, 3, "/", ":", " "));
			GXCCtl = "Z356EpiDatReti_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.TToC( Z356EpiDatReti, 10, 8, 0, 3, "/", ":", " "));
			GXCCtl = "Z357EpiDesDado_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z357EpiDesDado));
			GXCCtl = "Z353EpiCodBibU_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z353EpiCodBibU));
			GXCCtl = "Z358EpiIndDevo_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z358EpiIndDevo));
			GXCCtl = "Z360EpiTipPraz_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z360EpiTipPraz));
			GXCCtl = "Z1099EpiTipEmpr_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1099EpiTipEmpr));
			GXCCtl = "Z1128EpiCodUnid_" + sGXsfl_70_idx;
			// Z1128EpiCodUnid is written here even though no column of this row displays that
			// attribute.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1128EpiCodUnid), 4, 0, ",", "")));
			GXCCtl = "Z922UndCod_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
			GXCCtl = "Z258DocNro_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GXCCtl = "Z281DoeNroSequ_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
			GXCCtl = "Z317DvoNroVolu_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
			GXCCtl = "Z316DvoNroTomo_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", "")));
			// The three row counters are written per row. nIsMod_15_<index> is the field that the
			// gxoch1 handlers set to 1 and that each prompt call names.
			GXCCtl = "nRcdDeleted_15_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_15), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_15_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_15), 4, 0, ",", "")));
			GXCCtl = "nIsMod_15_" + sGXsfl_70_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_15), 4, 0, ",", "")));
			// Each control's Enabled value is written to a field named after the control's id plus
			// "Enabled", as a number of up to 5 digits with "." as separator.
			GxWebStd.gx_hidden_field( context, "vNRCDDELETED_15_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_15_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPINROTOMB_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiNroTomb_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPITIPEMPR_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbEpiTipEmpr.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DOCNRO_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDocNro_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "UNDCOD_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtUndCod_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "PERNRO_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtPerNro_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DOENROSEQU_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeNroSequ_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DVONROVOLU_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroVolu_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DVONROTOMO_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDvoNroTomo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DOEDATLIMI_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDoeDatLimi_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "DOCDESL1TI_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtDocDesL1Ti_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TIDCOD_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTidCod_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPIDATDEVP_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatDevP_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPIDATDEVE_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatDevE_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAECOD_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeCod_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CAENOM_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCaeNom_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPIDATRETI_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDatReti_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPIDESDADO_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiDesDado_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPITIPPRAZ_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiTipPraz_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPICODBIBU_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiCodBibU_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EPIINDDEVO_" + sGXsfl_70_idx + "Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEpiIndDevo_Enabled), 5, 0, ".", "")));
			// The three prompt links are stored per row after trimming trailing spaces. In display
			// mode all three are empty strings.
			GxWebStd.gx_hidden_field( context, "PROMPT_258_"+sGXsfl_70_idx+"Link", StringUtil.RTrim( imgprompt_258_Link));
			GxWebStd.gx_hidden_field( context, "PROMPT_922_281_"+sGXsfl_70_idx+"Link", StringUtil.RTrim( imgprompt_922_281_Link));
			GxWebStd.gx_hidden_field( context, "PROMPT_317_316_"+sGXsfl_70_idx+"Link", StringUtil.RTrim( imgprompt_317_316_Link));
			// The current-row registration is cleared before the row is added, so later hidden
			// fields are not tied to this row.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is appended only after all of its columns and hidden fields are in place.
			Grid1Container.AddRow(Grid1Row);
		}
	}

}
