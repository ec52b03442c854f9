/*
 * Manages a grid of month rows (grid 60) linked to A372EtbNro. Cursor 18 loads each row's
 * A320EbmAnoMesB, and RcdFound69 reports whether a row was loaded. Each row is rendered as four
 * edit cells plus hidden fields, and on postback the posted values are read back with range
 * checks. AddRow2069, ReadRow2069 and ConfirmValues200 share the counter nGXsfl_60_idx and rebuild
 * every control name from its four-digit padded form, so rows are written and read in the same
 * index order. The Z fields and the row flags go out as hidden fields and come back the same way.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Data.SqlClient;
using System.Web;

namespace GeneXus.Programs {
	public partial class tabt085 : GXHttpHandler, IRequiresSessionState {

		/// <summary>
		/// Opens cursor 18 filtered by A372EtbNro and loads its first row. Any status other than
		/// 101 counts as a row found.
		/// </summary>
		protected void ScanStart2069( )
		{
			/* Using cursor T002020 */
			pr_default.execute(18, new Object[] {A372EtbNro});
			// Reset before the status check, so an empty result leaves RcdFound69 at 0 while
			// A320EbmAnoMesB keeps whatever value it had before.
			RcdFound69 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound69 = 1;
				// Only the A320EbmAnoMesB column is taken from the cursor buffer here; the
				// quantity attributes are not touched by the scan.
				A320EbmAnoMesB = T002020_A320EbmAnoMesB[0] ;
				// Sends the loaded value to the client as an integer of width 6 with no decimals.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320EbmAnoMesB", StringUtil.LTrim( StringUtil.Str( (decimal)(A320EbmAnoMesB), 6, 0)));
			}
		}

		protected void ScanNext2069( )
		{
			// Advances the cursor opened by ScanStart2069, so it only gives results after that
			// call and before ScanEnd2069.
			pr_default.readNext(18);
			// Cleared first so that reaching the end of the data leaves RcdFound69 at 0, which
			// callers can use to stop looping.
			RcdFound69 = 0;
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound69 = 1;
				A320EbmAnoMesB = T002020_A320EbmAnoMesB[0] ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320EbmAnoMesB", StringUtil.LTrim( StringUtil.Str( (decimal)(A320EbmAnoMesB), 6, 0)));
			}
		}

		protected void ScanEnd2069( )
		{
			// Releases cursor 18 and pairs with ScanStart2069.
			pr_default.close(18);
		}

		/// <summary>
		/// This rule hook and the five that follow have empty bodies, so calling any of them has no
		/// effect.
		/// </summary>
		protected void AfterConfirm2069( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert2069( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate2069( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete2069( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete2069( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate2069( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Turns off the three data editors and mirrors each change to the client. The enabled
		/// state of vNRCDDELETED_69 is left unchanged.
		/// </summary>
		protected void DisableAttributes2069( )
		{
			edtEbmAnoMesB_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmAnoMesB_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmAnoMesB_Enabled), 5, 0)));
			edtEbmQtdExit_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmQtdExit_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmQtdExit_Enabled), 5, 0)));
			edtEbmQtdMalo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmQtdMalo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmQtdMalo_Enabled), 5, 0)));
		}

		protected void AddRow2069( )
		{
			// Moves to the next row before naming its controls. For example, going from 3 to 4
			// gives sGXsfl_60_idx "0004" and the name "EBMANOMESB_0004".
			nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
			sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_69_Internalname = "vNRCDDELETED_69_"+sGXsfl_60_idx;
			edtEbmAnoMesB_Internalname = "EBMANOMESB_"+sGXsfl_60_idx;
			edtEbmQtdExit_Internalname = "EBMQTDEXIT_"+sGXsfl_60_idx;
			edtEbmQtdMalo_Internalname = "EBMQTDMALO_"+sGXsfl_60_idx;
			// Relies on the names set just above, so the row index has to be advanced before
			// SendRow2069 runs.
			SendRow2069( ) ;
		}

		protected void SendRow2069( )
		{
			// Each call builds a fresh row object, which is appended to Grid1Container once its
			// cells and hidden fields are written.
			Grid1Row = GXWebRow.GetNew(context);
			// Backcolorstyle selects the row styling. Value 0 gives no colour, 1 uses the uniform
			// colour Allbackcolor, 2 uses a fixed header colour and 3 alternates by row index. Any
			// other value leaves the previous style fields untouched.
			if ( subGrid1_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrid1_Backstyle = 0;
				// A line class suffix is only appended when a grid class is set; with an empty
				// class, Linesclass keeps its previous value.
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Odd";
				}
			}
			else if ( subGrid1_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrid1_Backstyle = 0;
				subGrid1_Backcolor = subGrid1_Allbackcolor;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
				{
					subGrid1_Linesclass = subGrid1_Class+"Uniform";
				}
			}
			else if ( subGrid1_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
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
				/* Report style subfile background logic. */
				subGrid1_Backstyle = 1;
				// Report style alternates rows by index parity. Row 1 gets colour 0xF0F0F0 and the
				// "Odd" suffix; row 2 gets 0x0 and "Even".
				if ( ((int)((nGXsfl_60_idx) % (2))) == 0 )
				{
					subGrid1_Backcolor = (int)(0x0);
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
			// Client attributes for the first cell. A change sets nIsMod_69_<idx> to 1 and calls
			// gxRmvGridRow with this row index and grid 60. Focus and blur events carry the column
			// number 61, and the next three cells use 62 to 64.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_69_" + sGXsfl_60_idx + "',1);;gxRmvGridRow('"+sGXsfl_60_idx+"',60)\"  onfocus=\"gx.evt.onfocus(this, 61,'',false,'" + sGXsfl_60_idx + "',60)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Deleted-flag cell: shown as four digits with the "9999" picture and right aligned,
			// with integer validation on blur.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavnRcdDeleted_69_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_69), 4, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)4,(short)-1,edtavnRcdDeleted_69_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(nRcdDeleted_69), "9999"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(61);\"",(short)0,edtavnRcdDeleted_69_Jsonclick,"",(short)60,(short)1,(short)-1,(bool)true,(string)"right"});
			// The remaining cells set the modified flag on change but do not call gxRmvGridRow.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_69_" + sGXsfl_60_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 62,'',false,'" + sGXsfl_60_idx + "',60)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Month cell: six digits with the "ZZZZZ9" picture, using edtEbmAnoMesB_Enabled, which
			// DisableAttributes2069 may have set to 0.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEbmAnoMesB_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A320EbmAnoMesB), 6, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)6,(short)-1,edtEbmAnoMesB_Enabled,(short)1,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A320EbmAnoMesB), "ZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(62);\"",(short)0,edtEbmAnoMesB_Jsonclick,"",(short)60,(short)1,(short)-1,(bool)true,(string)"right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_69_" + sGXsfl_60_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 63,'',false,'" + sGXsfl_60_idx + "',60)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The two quantity cells use eight digits with the "ZZZZZZZ9" picture, which matches
			// the 0 to 99999999 range checked in ReadRow2069.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEbmQtdExit_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A321EbmQtdExit), 8, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)8,(short)-1,edtEbmQtdExit_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A321EbmQtdExit), "ZZZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(63);\"",(short)0,edtEbmQtdExit_Jsonclick,"",(short)60,(short)1,(short)-1,(bool)true,(string)"right"});
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_69_" + sGXsfl_60_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 64,'',false,'" + sGXsfl_60_idx + "',60)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtEbmQtdMalo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A322EbmQtdMalo), 8, 0, ",", "")),"",(short)0,"px",(short)17,"px",(short)8,(short)-1,edtEbmQtdMalo_Enabled,(short)0,(short)0,(short)0,"","",StyleString,ClassString,ROClassString,context.localUtil.Format( (decimal)(A322EbmQtdMalo), "ZZZZZZZ9"),TempTags+" onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(64);\"",(short)0,edtEbmQtdMalo_Jsonclick,"",(short)60,(short)1,(short)-1,(bool)true,(string)"right"});
			// Hidden fields written between this call and the later call with null are sent along
			// with this row in AJAX responses.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// The Z values go out in hidden fields named with the row suffix, and ReadRow2069
			// reads them back under the same names.
			GXCCtl = "Z320EbmAnoMesB_" + sGXsfl_60_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z320EbmAnoMesB), 6, 0, ",", "")));
			GXCCtl = "Z321EbmQtdExit_" + sGXsfl_60_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z321EbmQtdExit), 8, 0, ",", "")));
			GXCCtl = "Z322EbmQtdMalo_" + sGXsfl_60_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z322EbmQtdMalo), 8, 0, ",", "")));
			// The row flags for deleted, exists and modified make the same round trip, so the
			// client's changes to nIsMod_69 come back on the next post.
			GXCCtl = "nRcdDeleted_69_" + sGXsfl_60_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_69), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_69_" + sGXsfl_60_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_69), 4, 0, ",", "")));
			GXCCtl = "nIsMod_69_" + sGXsfl_60_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_69), 4, 0, ",", "")));
			// Each column's enabled state is posted per row so that ReadRow2069 can restore it.
			// These use "." as the decimal separator, where the value fields use ",".
			GxWebStd.gx_hidden_field( context, "vNRCDDELETED_69_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_69_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EBMANOMESB_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEbmAnoMesB_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EBMQTDEXIT_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEbmQtdExit_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "EBMQTDMALO_"+sGXsfl_60_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEbmQtdMalo_Enabled), 5, 0, ".", "")));
			// Ends the row scope opened before the hidden fields.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Grid1Container.AddRow(Grid1Row);
		}

		/// <summary>
		/// Reverses SendRow2069 for one posted row. It advances the same shared index and rebuilds
		/// the same names, so it must be called once per row in the order the rows were sent.
		/// </summary>
		protected void ReadRow2069( )
		{
			nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
			sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_69_Internalname = "vNRCDDELETED_69_"+sGXsfl_60_idx;
			edtEbmAnoMesB_Internalname = "EBMANOMESB_"+sGXsfl_60_idx;
			edtEbmQtdExit_Internalname = "EBMQTDEXIT_"+sGXsfl_60_idx;
			edtEbmQtdMalo_Internalname = "EBMQTDMALO_"+sGXsfl_60_idx;
			// Restores each editor's enabled state from its "Enabled" hidden field and pushes it
			// back to the client.
			edtavnRcdDeleted_69_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_69_"+sGXsfl_60_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_69_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_69_Enabled), 5, 0)));
			edtEbmAnoMesB_Enabled = (int)(context.localUtil.CToN( cgiGet( "EBMANOMESB_"+sGXsfl_60_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmAnoMesB_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmAnoMesB_Enabled), 5, 0)));
			edtEbmQtdExit_Enabled = (int)(context.localUtil.CToN( cgiGet( "EBMQTDEXIT_"+sGXsfl_60_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmQtdExit_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmQtdExit_Enabled), 5, 0)));
			edtEbmQtdMalo_Enabled = (int)(context.localUtil.CToN( cgiGet( "EBMQTDMALO_"+sGXsfl_60_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEbmQtdMalo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEbmQtdMalo_Enabled), 5, 0)));
			// The deleted flag has to be between 0 and 9999. A value such as 12345 adds the
			// GXM_badnum message, sets AnyError and wbErr, moves focus to the field and stores 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_69_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_69_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_69");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_69_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				nRcdDeleted_69 = 0;
			}
			else
			{
				// The range check above keeps the value inside the short range before the cast.
				nRcdDeleted_69 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_69_Internalname), ",", "."));
			}
			// Same check for the month field with an upper bound of 999999. For example, 123456
			// passes and 1000000 is rejected and becomes 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtEbmAnoMesB_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEbmAnoMesB_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "EBMANOMESB");
				AnyError = 1;
				GX_FocusControl = edtEbmAnoMesB_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A320EbmAnoMesB = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320EbmAnoMesB", StringUtil.LTrim( StringUtil.Str( (decimal)(A320EbmAnoMesB), 6, 0)));
			}
			else
			{
				A320EbmAnoMesB = (int)(context.localUtil.CToN( cgiGet( edtEbmAnoMesB_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A320EbmAnoMesB", StringUtil.LTrim( StringUtil.Str( (decimal)(A320EbmAnoMesB), 6, 0)));
			}
			// The exit quantity is limited to 0 to 99999999. On failure it becomes 0 with the
			// usual error, message and focus handling.
			if ( ( ( context.localUtil.CToN( cgiGet( edtEbmQtdExit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEbmQtdExit_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "EBMQTDEXIT");
				AnyError = 1;
				GX_FocusControl = edtEbmQtdExit_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A321EbmQtdExit = 0;
				n321EbmQtdExit = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A321EbmQtdExit", StringUtil.LTrim( StringUtil.Str( (decimal)(A321EbmQtdExit), 8, 0)));
			}
			else
			{
				A321EbmQtdExit = (int)(context.localUtil.CToN( cgiGet( edtEbmQtdExit_Internalname), ",", "."));
				n321EbmQtdExit = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A321EbmQtdExit", StringUtil.LTrim( StringUtil.Str( (decimal)(A321EbmQtdExit), 8, 0)));
			}
			// Recomputed after both branches: a zero quantity sets the null indicator, whatever
			// either branch assigned. For example, a posted 0 leaves A321EbmQtdExit at 0 with
			// n321EbmQtdExit true.
			n321EbmQtdExit = ((0==A321EbmQtdExit) ? true : false);
			// The bad-number handling of the exit quantity is repeated here for the second
			// quantity field.
			if ( ( ( context.localUtil.CToN( cgiGet( edtEbmQtdMalo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEbmQtdMalo_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "EBMQTDMALO");
				AnyError = 1;
				GX_FocusControl = edtEbmQtdMalo_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A322EbmQtdMalo = 0;
				n322EbmQtdMalo = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A322EbmQtdMalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A322EbmQtdMalo), 8, 0)));
			}
			else
			{
				A322EbmQtdMalo = (int)(context.localUtil.CToN( cgiGet( edtEbmQtdMalo_Internalname), ",", "."));
				n322EbmQtdMalo = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A322EbmQtdMalo", StringUtil.LTrim( StringUtil.Str( (decimal)(A322EbmQtdMalo), 8, 0)));
			}
			// As with the exit quantity, a zero value sets n322EbmQtdMalo true.
			n322EbmQtdMalo = ((0==A322EbmQtdMalo) ? true : false);
			// The old values are parsed from the hidden fields without a range check.
			GXCCtl = "Z320EbmAnoMesB_" + sGXsfl_60_idx;
			Z320EbmAnoMesB = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z321EbmQtdExit_" + sGXsfl_60_idx;
			Z321EbmQtdExit = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z322EbmQtdMalo_" + sGXsfl_60_idx;
			Z322EbmQtdMalo = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// This overwrites nRcdDeleted_69 with the hidden field nRcdDeleted_69_<idx>, replacing
			// the value parsed from the visible vNRCDDELETED control earlier in this method.
			GXCCtl = "nRcdDeleted_69_" + sGXsfl_60_idx;
			nRcdDeleted_69 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_69_" + sGXsfl_60_idx;
			// nRcdExists_69 and nIsMod_69 come only from hidden fields and have no visible cell.
			nRcdExists_69 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_69_" + sGXsfl_60_idx;
			nIsMod_69 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		protected void assign_properties_default( )
		{
			// Saves the current enabled state of the month editor into defedtEbmAnoMesB_Enabled.
			defedtEbmAnoMesB_Enabled = edtEbmAnoMesB_Enabled;
		}

		protected void ConfirmValues200( )
		{
			// Starts from index 0, so the loop below handles rows "0001" up to nRC_Grid1. If
			// nRC_Grid1 is 0 or less the loop never runs and the names stay on suffix "0000".
			nGXsfl_60_idx = 0;
			sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_69_Internalname = "vNRCDDELETED_69_"+sGXsfl_60_idx;
			edtEbmAnoMesB_Internalname = "EBMANOMESB_"+sGXsfl_60_idx;
			edtEbmQtdExit_Internalname = "EBMQTDEXIT_"+sGXsfl_60_idx;
			edtEbmQtdMalo_Internalname = "EBMQTDMALO_"+sGXsfl_60_idx;
			// Uses the same increment-then-name steps as AddRow2069. With nRC_Grid1 = 3 it visits
			// suffixes 0001, 0002 and 0003.
			while ( nGXsfl_60_idx < nRC_Grid1 )
			{
				nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
				sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
				edtavnRcdDeleted_69_Internalname = "vNRCDDELETED_69_"+sGXsfl_60_idx;
				edtEbmAnoMesB_Internalname = "EBMANOMESB_"+sGXsfl_60_idx;
				edtEbmQtdExit_Internalname = "EBMQTDEXIT_"+sGXsfl_60_idx;
				edtEbmQtdMalo_Internalname = "EBMQTDMALO_"+sGXsfl_60_idx;
				// For each row, the ZT_-prefixed posted value replaces the Z value under its plain
				// name, and the ZT_ entry is then removed. Later reads of "Z320EbmAnoMesB_<idx>"
				// and the other Z names therefore see the ZT_ values.
				ChangePostValue( "Z320EbmAnoMesB_"+sGXsfl_60_idx, cgiGet( "ZT_Z320EbmAnoMesB_"+sGXsfl_60_idx));
				DeletePostValue( "ZT_Z320EbmAnoMesB_"+sGXsfl_60_idx);
				ChangePostValue( "Z321EbmQtdExit_"+sGXsfl_60_idx, cgiGet( "ZT_Z321EbmQtdExit_"+sGXsfl_60_idx));
				DeletePostValue( "ZT_Z321EbmQtdExit_"+sGXsfl_60_idx);
				ChangePostValue( "Z322EbmQtdMalo_"+sGXsfl_60_idx, cgiGet( "ZT_Z322EbmQtdMalo_"+sGXsfl_60_idx));
				DeletePostValue( "ZT_Z322EbmQtdMalo_"+sGXsfl_60_idx);
			}
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the page headers using the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, "");
		}
	}
}
