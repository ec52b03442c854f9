/*
 * Builds one row of an editable grid and queues it on Grid1Container. First it picks the row's
 * background style, colour and CSS line class from subGrid1_Backcolorstyle and the row index. Then
 * it adds sixteen column cells, each carrying its value, a display picture and browser-side event
 * attributes. Last, it writes per-row hidden fields: fifteen Z-prefixed values, one O-prefixed
 * value, three record-state counters and the enabled flag of all sixteen columns. Every control
 * name ends with sGXsfl_85_idx, so the caller must set both sGXsfl_85_idx and nGXsfl_85_idx before
 * each call.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using Oracle.DataAccess.Client;
	using Oracle.DataAccess.Types;
	using GeneXus;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Reports;
	using GeneXus.Util;
	using GeneXus.WebControls;
	using System.Web.SessionState;
	using GeneXus.XML;

	public partial class tpet008 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Each call reads the current row's A*, Z* and O29 field values and the shared
		/// edt*_Enabled flags from the partial class, and appends exactly one row. It returns
		/// nothing.
		/// </summary>
		protected void SendRow57143 ( )
		{
			// A fresh row object is taken on every call, so cells from the previous row never
			// carry over. It has to exist before the first AddColumnProperties below.
			Grid1Row = GXWebRow.GetNew(context);
			// Styles 0 to 3 are handled. For any other value no branch runs, and Backstyle,
			// Backcolor and Linesclass keep whatever the previous row left in them.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				subGrid1_Backstyle = 0;
				// Linesclass is rebuilt only when a base class is set. With an empty
				// subGrid1_Class it keeps its earlier value rather than becoming "Odd".
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					// Style 0 always uses the "Odd" suffix, whatever the row index. For example,
					// class "Grid" gives "GridOdd".
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				subGrid1_Backstyle = 0;
				// Style 1 copies one shared colour into every row and pushes it to the container
				// div, so all rows look the same.
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				// The colour goes out as an integer string: Str with 9 digits and 0 decimals, then
				// LTrim drops the leading padding. For example, 0 becomes "0".
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				// Style 2 sets Backstyle 1 and a fixed colour, but like style 0 it gives every row
				// the "Odd" class.
				subGrid1_Backstyle = 1;
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
				// 0xF0F0F0 is the integer 15790320, so the property sent on the next line is the
				// string "15790320".
				subGrid1_Backcolor = (int)(0xF0F0F0);
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Style 3 alternates by the numeric row index. For index 4, 4 % 2 is 0, so the
				// colour is 0 and the class is "GridEven" when the base class is "Grid". For index
				// 5 the else branch gives 15790320 and "GridOdd".
				if ( ( nGXsfl_85_idx % 2 ) == 0 )
				{
					subGrid1_Backcolor = (int)(0);
					// The colour is assigned to the container div, not to the row, so each row
					// sends it again and the later call follows the earlier one.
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
			// The gxoch1 handler sets this row's nIsMod_143_<idx> control to 1, which is the
			// hidden field written near the end of this method. Only this column's handler also
			// calls gxRmvGridRow for grid 85. For example, with an index of "0003" both calls
			// target "0003".
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);;gxRmvGridRow('" + sGXsfl_85_idx + "',85)\"" + " " + " onfocus=\"gx.evt.onfocus(this, 86,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// This is the nRcdDeleted_143 cell. Its value is passed twice: unformatted through
			// NToC with width 4, and through the "9999" picture for display. Its enabled state
			// comes from edtavnRcdDeleted_143_Enabled, the same value echoed as
			// vNRCDDELETED_143_<idx>Enabled further down.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtavnRcdDeleted_143_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_143), 4, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)4,(short)-(short)(1),edtavnRcdDeleted_143_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( (decimal)(nRcdDeleted_143), "9999"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(86);\""),(short)0,(String)(edtavnRcdDeleted_143_Jsonclick),(String)(""),(short)85,(short)(1),(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 87,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// AsfNroSequ and AsfNroDocu pass 1 in the slot right after their Enabled flag, where
			// every other column passes 0. On blur, the browser runs integer validation before the
			// blur event is raised.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfNroSequ_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A31AsfNroSequ), 3, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)3,(short)-(short)(1),edtAsfNroSequ_Enabled,(short)1,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( (decimal)(A31AsfNroSequ), "ZZ9"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(87);\""),(short)0,(String)(edtAsfNroSequ_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// This cell passes "" instead of TempTags for its event attributes, so it gets no
			// change, blur or focus handlers. That is why focus id 88 is skipped. The TempTags
			// built before the previous cell is not reused here.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfTipFasc_Internalname),StringUtil.RTrim( A34AsfTipFasc),"",(short)0,"px",(short)17,"px",(short)2,(short)-(short)(1),edtAsfTipFasc_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A34AsfTipFasc, "XX")),"",(short)0,(String)(edtAsfTipFasc_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 89,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Date cells are shown with the "99/99/9999" picture, and on blur the browser checks
			// the value as a 10-character day-month-year date before raising the blur event.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfDatPrev_Internalname),context.localUtil.Format(A24AsfDatPrev, "99/99/9999"),"",(short)0,"px",(short)17,"px",(short)10,(short)-(short)(1),edtAsfDatPrev_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( A24AsfDatPrev, "99/99/9999"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(89);\""),(short)0,(String)(edtAsfDatPrev_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 90,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The same date handling applies here. Only the focus and blur id, 90, and the field
			// differ from the previous date cell.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfDatEfet_Internalname),context.localUtil.Format(A23AsfDatEfet, "99/99/9999"),"",(short)0,"px",(short)17,"px",(short)10,(short)-(short)(1),edtAsfDatEfet_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( A23AsfDatEfet, "99/99/9999"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(90);\""),(short)0,(String)(edtAsfDatEfet_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 91,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The numeric width passed to NToC matches the digit count of the picture: 5 digits
			// here with "ZZZZ9", 3 with "ZZ9", 4 with "ZZZ9" and 6 with "ZZZZZ9".
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfNroEdic_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A30AsfNroEdic), 5, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)5,(short)-(short)(1),edtAsfNroEdic_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( (decimal)(A30AsfNroEdic), "ZZZZ9"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(91);\""),(short)0,(String)(edtAsfNroEdic_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 92,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Text cells are right-trimmed before display, and their blur handler only raises the
			// blur event with no value check. Text cells are aligned left, while numbers and dates
			// are aligned right.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfNroVolu_Internalname),StringUtil.RTrim( A33AsfNroVolu),"",(short)0,"px",(short)17,"px",(short)5,(short)-(short)(1),edtAsfNroVolu_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A33AsfNroVolu, "XXXXX")),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(92);\""),(short)0,(String)(edtAsfNroVolu_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 93,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Integer cell with a width of 4. Its blur id 93 matches the focus id set just above,
			// and that pairing holds for every cell with handlers.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfNroAno_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A28AsfNroAno), 4, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)4,(short)-(short)(1),edtAsfNroAno_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( (decimal)(A28AsfNroAno), "ZZZ9"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(93);\""),(short)0,(String)(edtAsfNroAno_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The length argument, 12, equals the number of X characters in the picture. Each text
			// cell keeps that match.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfDesPeri_Internalname),StringUtil.RTrim( A25AsfDesPeri),"",(short)0,"px",(short)17,"px",(short)12,(short)-(short)(1),edtAsfDesPeri_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A25AsfDesPeri, "XXXXXXXXXXXX")),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(94);\""),(short)0,(String)(edtAsfDesPeri_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Integer cell with a width of 3, validated on blur like the other integer cells.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfNroUltD_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A32AsfNroUltD), 3, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)3,(short)-(short)(1),edtAsfNroUltD_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( (decimal)(A32AsfNroUltD), "ZZ9"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(95);\""),(short)0,(String)(edtAsfNroUltD_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Third date cell, using the same DMY check and "99/99/9999" picture as the cells at
			// focus ids 89 and 90.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfDatDesc_Internalname),context.localUtil.Format(A22AsfDatDesc, "99/99/9999"),"",(short)0,"px",(short)17,"px",(short)10,(short)-(short)(1),edtAsfDatDesc_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( A22AsfDatDesc, "99/99/9999"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(96);\""),(short)0,(String)(edtAsfDatDesc_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Free-text cell with a length of 10. The next cell uses length 15 and a 15-character
			// picture.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfCampo1L_Internalname),StringUtil.RTrim( A20AsfCampo1L),"",(short)0,"px",(short)17,"px",(short)10,(short)-(short)(1),edtAsfCampo1L_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A20AsfCampo1L, "XXXXXXXXXX")),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(97);\""),(short)0,(String)(edtAsfCampo1L_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 98,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfCampo2L_Internalname),StringUtil.RTrim( A21AsfCampo2L),"",(short)0,"px",(short)17,"px",(short)15,(short)-(short)(1),edtAsfCampo2L_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A21AsfCampo2L, "XXXXXXXXXXXXXXX")),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(98);\""),(short)0,(String)(edtAsfCampo2L_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 99,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// With the "@!" picture the value is formatted for display, and the blur handler
			// uppercases whatever the user typed before raising the blur event.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfIndFasc_Internalname),StringUtil.RTrim( A27AsfIndFasc),"",(short)0,"px",(short)17,"px",(short)2,(short)-(short)(1),edtAsfIndFasc_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A27AsfIndFasc, "@!")),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(99);\""),(short)0,(String)(edtAsfIndFasc_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 100,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Uppercased exactly like the previous cell. Both have a length of 2.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfIndAuse_Internalname),StringUtil.RTrim( A26AsfIndAuse),"",(short)0,"px",(short)17,"px",(short)2,(short)-(short)(1),edtAsfIndAuse_Enabled,(short)0,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),StringUtil.RTrim( context.localUtil.Format( A26AsfIndAuse, "@!")),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(100);\""),(short)0,(String)(edtAsfIndAuse_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("left")});
			/* Subfile editable */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_143_" + sGXsfl_85_idx + "',1);\"" + " " + " onfocus=\"gx.evt.onfocus(this, 101,'',false,'"+sGXsfl_85_idx+"',85)\"";
			/* Subfile editable */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Last cell, and the second one with 1 in the slot after Enabled. Integer, width 6.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtAsfNroDocu_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A29AsfNroDocu), 6, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)6,(short)-(short)(1),edtAsfNroDocu_Enabled,(short)1,(short)0,(short)0,"","",(String)(StyleString),(String)(ClassString),(String)(ROClassString),context.localUtil.Format( (decimal)(A29AsfNroDocu), "ZZZZZ9"),(String)(TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(101);\""),(short)0,(String)(edtAsfNroDocu_Jsonclick),(String)(""),(short)85,(short)1,(short)-(short)(1),(bool)(true),(String)("right")});
			// Hidden fields written between this call and the null call at the end are emitted
			// while this row is marked as the one being sent.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// Every hidden field name ends with the row index, so each row's copies stay distinct.
			// For example, index "0002" gives "Z31AsfNroSequ_0002".
			GXCCtl = "Z31AsfNroSequ_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z31AsfNroSequ), 3, 0, ",", "")));
			GXCCtl = "Z34AsfTipFasc_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z34AsfTipFasc));
			GXCCtl = "Z27AsfIndFasc_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z27AsfIndFasc));
			GXCCtl = "Z24AsfDatPrev_" + sGXsfl_85_idx;
			// Dates are written with DToC using "/" as the separator, not with the display picture
			// used for the visible cells.
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z24AsfDatPrev, 0, "/"));
			GXCCtl = "Z23AsfDatEfet_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z23AsfDatEfet, 0, "/"));
			GXCCtl = "Z30AsfNroEdic_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z30AsfNroEdic), 5, 0, ",", "")));
			GXCCtl = "Z33AsfNroVolu_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z33AsfNroVolu));
			GXCCtl = "Z28AsfNroAno_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z28AsfNroAno), 4, 0, ",", "")));
			GXCCtl = "Z25AsfDesPeri_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z25AsfDesPeri));
			GXCCtl = "Z32AsfNroUltD_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z32AsfNroUltD), 3, 0, ",", "")));
			GXCCtl = "Z22AsfDatDesc_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z22AsfDatDesc, 0, "/"));
			GXCCtl = "Z20AsfCampo1L_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z20AsfCampo1L));
			GXCCtl = "Z21AsfCampo2L_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z21AsfCampo2L));
			GXCCtl = "Z26AsfIndAuse_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z26AsfIndAuse));
			GXCCtl = "Z29AsfNroDocu_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z29AsfNroDocu), 6, 0, ",", "")));
			// AsfNroDocu is the only field that gets a second hidden copy under an O prefix, taken
			// from O29AsfNroDocu, alongside its Z29 value.
			GXCCtl = "O29AsfNroDocu_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(O29AsfNroDocu), 6, 0, ",", "")));
			// The three record-state counters are written with width 4. The nIsMod_143 field is
			// the one the gxoch1 handlers set to 1 in the browser.
			GXCCtl = "nRcdDeleted_143_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_143), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_143_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_143), 4, 0, ",", "")));
			GXCCtl = "nIsMod_143_" + sGXsfl_85_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_143), 4, 0, ",", "")));
			// Enabled flags use names in upper case with "Enabled" appended after the index, for
			// example "ASFNROSEQU_0002Enabled". They use "." as the decimal separator and width 5,
			// where the value fields above use ",".
			GxWebStd.gx_hidden_field( context, "vNRCDDELETED_143_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_143_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFNROSEQU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroSequ_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFTIPFASC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfTipFasc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFDATPREV_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatPrev_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFDATEFET_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatEfet_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFNROEDIC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroEdic_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFNROVOLU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroVolu_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFNROANO_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroAno_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFDESPERI_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDesPeri_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFNROULTD_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroUltD_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFDATDESC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfDatDesc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFCAMPO1L_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfCampo1L_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFCAMPO2L_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfCampo2L_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFINDFASC_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfIndFasc_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFINDAUSE_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfIndAuse_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ASFNRODOCU_"+sGXsfl_85_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAsfNroDocu_Enabled), 5, 0, ".", "")));
			// Resetting to null closes the per-row bracket, so hidden fields written after this
			// method are no longer tied to this row.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is appended only after every cell and hidden field is in place, and one row
			// is added per call.
			Grid1Container.AddRow(Grid1Row);
		}
	}
}
