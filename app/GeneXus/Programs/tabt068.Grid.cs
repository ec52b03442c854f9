/*
 * Renders and reads back the rows of an editable grid, number 37, whose rows each carry a sequence
 * number, a name, a type combo, a short text field and a deleted counter. SendRow1P50 writes one
 * row's cells, styling and hidden fields into Grid1Container, while ReadRow1P50 parses one posted
 * row back into the same fields. The A fields hold the current values and the Z fields hold the
 * values carried in the row's hidden fields. The shared row counter nGXsfl_37_idx and its
 * four-digit string sGXsfl_37_idx build every control name, such as "FAVNROSEQ_0003", so both row
 * methods work on whichever row that counter points at. ConfirmValues1P0 walks the posted rows and
 * moves each "ZT_" value into its matching Z key.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class tabt068 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the row for the current nGXsfl_37_idx without advancing it, so the counter and
		/// its padded string must already name the intended row.
		/// </summary>
		protected void SendRow1P50( )
		{
			Grid1Row = GXWebRow.GetNew(context);
			// Backcolorstyle picks the row styling. 0 gives the "Odd" class. 1 applies
			// Allbackcolor as a uniform color with the "Uniform" class. 2 and 3 set Backstyle to 1
			// and color 0. Only style 3 alternates the class by row parity. In every branch the
			// class is set only when subGrid1_Class is non-empty, so otherwise Linesclass keeps
			// whatever value it held before.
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
				// Sends the color to the client's container div as a property, written as an
				// integer of up to 9 digits with leading blanks trimmed.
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
				subGrid1_Backcolor = 0;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
			}
			else if ( subGrid1_Backcolorstyle == 3 )
			{
				subGrid1_Backstyle = 1;
				// Even rows get "Even" and odd rows get "Odd", so row 4 gets "Even" and row 5 gets
				// "Odd". The color is 0 in both branches.
				if ( nGXsfl_37_idx % 2 == 0 )
				{
					subGrid1_Backcolor = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Even";
					}
				}
				else
				{
					subGrid1_Backcolor = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrid1_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
					{
						subGrid1_Linesclass = subGrid1_Class+"Odd";
					}
				}
			}
			// The gxoch1 attribute sets this row's nIsMod hidden field to 1. For this first cell
			// it also calls gxRmvGridRow with the row suffix and grid 37. The onfocus handler
			// passes the control's own number, 38 here, and the later cells pass 39 to 42.
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_50_" + sGXsfl_37_idx + "',1);;gxRmvGridRow('" + sGXsfl_37_idx + "',37)\"" + "  onfocus=\"gx.evt.onfocus(this, 38,'',false,'"+sGXsfl_37_idx+"',37)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The deleted counter is shown through format "9999", so 3 appears as "0003". Its
			// onblur event checks that the entry is an integer before the blur event fires.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavnRcdDeleted_50_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_50), 4, 0, ",", "")),"",(short)(0),"px",(short)(17),"px",(short)(4),(short)(-1),edtavnRcdDeleted_50_Enabled,(short)(0),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(nRcdDeleted_50), "9999"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(38);\""),(short)(0),(String)edtavnRcdDeleted_50_Jsonclick,(String)"",(short)(37),(short)(1),(short)(-1),(bool)(true),(String)"right"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_50_" + sGXsfl_37_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'"+sGXsfl_37_idx+"',37)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The sequence number uses format "ZZ9", which blank-fills leading zeros, so 7 is
			// shown as two blanks followed by "7". Its raw value is written with at most 3 digits.
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFavNroSeq_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A413FavNroSeq), 3, 0, ",", "")),"",(short)(0),"px",(short)(17),"px",(short)(3),(short)(-1),edtFavNroSeq_Enabled,(short)(1),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,context.localUtil.Format( (decimal)(A413FavNroSeq), "ZZ9"),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(39);\""),(short)(0),(String)edtFavNroSeq_Jsonclick,(String)"",(short)(37),(short)(1),(short)(-1),(bool)(true),(String)"right"});
			/* Subfile cell */
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_50_" + sGXsfl_37_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'"+sGXsfl_37_idx+"',37)\"";
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The name is right-trimmed and formatted with a 100-character mask, which matches the
			// length argument of 100 passed just after "px".
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFavNomArqu_Internalname,StringUtil.RTrim( A412FavNomArqu),"",(short)(0),"px",(short)(17),"px",(short)(100),(short)(-1),edtFavNomArqu_Enabled,(short)(0),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( A412FavNomArqu, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\";gx.evt.onblur(40);\""),(short)(0),(String)edtFavNomArqu_Jsonclick,(String)"",(short)(37),(short)(1),(short)(-1),(bool)(true),(String)"left"});
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_50_" + sGXsfl_37_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'"+sGXsfl_37_idx+"',37)\"";
			// The combo items are added only while building row 1 during an Ajax call. The same
			// cmbFavTipArqu object serves every row, and this method never clears its items. The
			// item order shown is the order they are added, not their code order.
			if ( ( nGXsfl_37_idx == 1 ) && ( isAjaxCallMode( ) ) )
			{
				GXCCtl = "FAVTIPARQU_" + sGXsfl_37_idx;
				cmbFavTipArqu.Name = GXCCtl;
				cmbFavTipArqu.WebTags = "";
				cmbFavTipArqu.addItem("08", "Genérico (via sistema operacional)", 0);
				cmbFavTipArqu.addItem("09", "URL (Site Web)", 0);
				cmbFavTipArqu.addItem("01", "Imagem .JPG  ou .BMP", 0);
				cmbFavTipArqu.addItem("02", "Imagem .TIF (kodakprv.exe)", 0);
				cmbFavTipArqu.addItem("03", "Texto com bloco de notas (Notepad)", 0);
				cmbFavTipArqu.addItem("04", "Documento (WordPad)", 0);
				cmbFavTipArqu.addItem("05", "Documento (Word)", 0);
				cmbFavTipArqu.addItem("07", "Documento (Word 2000)", 0);
				cmbFavTipArqu.addItem("06", "Planilha (Excel)", 0);
				cmbFavTipArqu.addItem("99", "Aplicativo específico", 0);
				// When the type is empty or blank, the type takes the value of the item at
				// position 1, and that value is echoed to the client as A414FavTipArqu.
				if ( ( cmbFavTipArqu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A414FavTipArqu)) )
				{
					A414FavTipArqu = cmbFavTipArqu.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414FavTipArqu", A414FavTipArqu);
				}
			}
			/* ComboBox */
			Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbFavTipArqu,(String)cmbFavTipArqu_Internalname,A414FavTipArqu,(String)"",(String)"char",(short)-1,cmbFavTipArqu.Enabled,(short)0,(short)1,(short)0,(short)0,"px",(short)0,"px",(String)StyleString,(String)ClassString,"",(short)0,(String)cmbFavTipArqu_Jsonclick,"",TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\";gx.evt.onblur(41);\"",(bool)(true)});
			// The combo's current value and its item list are refreshed after the combo cell has
			// been added, and the list is sent to the client as JavaScript source.
			cmbFavTipArqu.CurrentValue = A414FavTipArqu;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFavTipArqu_Internalname, "Values", (String)(cmbFavTipArqu.ToJavascriptSource()));
			TempTags = " gxoch1=\"gx.fn.setControlValue('nIsMod_50_" + sGXsfl_37_idx + "',1);\"" + "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'"+sGXsfl_37_idx+"',37)\"";
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtFavCampo1L_Internalname,StringUtil.RTrim( A411FavCampo1L),"",(short)(0),"px",(short)(17),"px",(short)(10),(short)(-1),edtFavCampo1L_Enabled,(short)(0),(short)(0),(short)(0),"","",(String)StyleString,(String)ClassString,(String)ROClassString,StringUtil.RTrim( context.localUtil.Format( A411FavCampo1L, "XXXXXXXXXX")),(String)(TempTags+" onchange=\"gx.evt.onchange(this)\""+"  onblur=\";gx.evt.onblur(42);\""),(short)(0),(String)edtFavCampo1L_Jsonclick,(String)"",(short)(37),(short)(1),(short)(-1),(bool)(true),(String)"left"});
			// The hidden fields written between this call and the matching call with null are
			// output while Grid1Row is marked as the row being sent.
			context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
			// The Z hidden fields carry the Z values under row-suffixed names. ReadRow1P50 reads
			// them back under the same names into the same Z fields, while the A values travel in
			// the visible controls.
			GXCCtl = "Z413FavNroSeq_" + sGXsfl_37_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z413FavNroSeq), 3, 0, ",", "")));
			GXCCtl = "Z412FavNomArqu_" + sGXsfl_37_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z412FavNomArqu));
			GXCCtl = "Z414FavTipArqu_" + sGXsfl_37_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z414FavTipArqu));
			GXCCtl = "Z411FavCampo1L_" + sGXsfl_37_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z411FavCampo1L));
			GXCCtl = "nRcdDeleted_50_" + sGXsfl_37_idx;
			// The deleted counter, exists flag and modified flag round-trip through hidden fields.
			// The modified flag is the one that the client-side gxoch1 handlers set to 1.
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_50), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_50_" + sGXsfl_37_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_50), 4, 0, ",", "")));
			GXCCtl = "nIsMod_50_" + sGXsfl_37_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_50), 4, 0, ",", "")));
			// The enabled state of each control is stored per row, so ReadRow1P50 can restore it
			// from the post instead of relying on defaults.
			GxWebStd.gx_hidden_field( context, "vNRCDDELETED_50_"+sGXsfl_37_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavnRcdDeleted_50_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "FAVNROSEQ_"+sGXsfl_37_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFavNroSeq_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "FAVNOMARQU_"+sGXsfl_37_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFavNomArqu_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "FAVTIPARQU_"+sGXsfl_37_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbFavTipArqu.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "FAVCAMPO1L_"+sGXsfl_37_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtFavCampo1L_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is appended to the container only after all of its cells and hidden fields
			// have been produced.
			Grid1Container.AddRow(Grid1Row);
		}

		/// <summary>
		/// Advances the counter before reading, so a counter at 0 makes the first call read row
		/// "0001". At counter 11 the next call reads "0012".
		/// </summary>
		protected void ReadRow1P50( )
		{
			nGXsfl_37_idx = (short)(nGXsfl_37_idx+1);
			sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_50_Internalname = "vNRCDDELETED_50_"+sGXsfl_37_idx;
			edtFavNroSeq_Internalname = "FAVNROSEQ_"+sGXsfl_37_idx;
			edtFavNomArqu_Internalname = "FAVNOMARQU_"+sGXsfl_37_idx;
			cmbFavTipArqu_Internalname = "FAVTIPARQU_"+sGXsfl_37_idx;
			edtFavCampo1L_Internalname = "FAVCAMPO1L_"+sGXsfl_37_idx;
			// Restores each control's enabled flag from the posted hidden field and echoes it back
			// to the client under the control's row-specific name.
			edtavnRcdDeleted_50_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_50_"+sGXsfl_37_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_50_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_50_Enabled), 5, 0)));
			edtFavNroSeq_Enabled = (int)(context.localUtil.CToN( cgiGet( "FAVNROSEQ_"+sGXsfl_37_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavNroSeq_Enabled), 5, 0)));
			edtFavNomArqu_Enabled = (int)(context.localUtil.CToN( cgiGet( "FAVNOMARQU_"+sGXsfl_37_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavNomArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavNomArqu_Enabled), 5, 0)));
			cmbFavTipArqu.Enabled = (int)(context.localUtil.CToN( cgiGet( "FAVTIPARQU_"+sGXsfl_37_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFavTipArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFavTipArqu.Enabled), 5, 0)));
			edtFavCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "FAVCAMPO1L_"+sGXsfl_37_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFavCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFavCampo1L_Enabled), 5, 0)));
			// Accepts only 0 to 9999. An out-of-range or unparsable-to-range value adds a
			// "GXM_badnum" message, sets AnyError and wbErr, moves focus to the control and zeroes
			// the value. Reading still continues with the remaining fields.
			if ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_50_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_50_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_50");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_50_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				nRcdDeleted_50 = 0;
			}
			else
			{
				nRcdDeleted_50 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_50_Internalname), ",", "."));
			}
			// The same check applies to the sequence number, with a range of 0 to 999. In either
			// branch the resulting value is echoed to the client, so a rejected entry comes back
			// as 0.
			if ( ( context.localUtil.CToN( cgiGet( edtFavNroSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFavNroSeq_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "FAVNROSEQ");
				AnyError = 1;
				GX_FocusControl = edtFavNroSeq_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A413FavNroSeq = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
			}
			else
			{
				A413FavNroSeq = (short)(context.localUtil.CToN( cgiGet( edtFavNroSeq_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A413FavNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A413FavNroSeq), 3, 0)));
			}
			// Text and combo values are taken as posted, with no length or range check here.
			A412FavNomArqu = cgiGet( edtFavNomArqu_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A412FavNomArqu", A412FavNomArqu);
			// The combo is renamed to this row's control name before its posted value is assigned.
			// This is needed because the single combo object is shared across rows.
			cmbFavTipArqu.Name = cmbFavTipArqu_Internalname;
			cmbFavTipArqu.CurrentValue = cgiGet( cmbFavTipArqu_Internalname);
			A414FavTipArqu = cgiGet( cmbFavTipArqu_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A414FavTipArqu", A414FavTipArqu);
			A411FavCampo1L = cgiGet( edtFavCampo1L_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A411FavCampo1L", A411FavCampo1L);
			// The Z values are read back from the hidden fields written by SendRow1P50 and are
			// converted without any range check.
			GXCCtl = "Z413FavNroSeq_" + sGXsfl_37_idx;
			Z413FavNroSeq = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z412FavNomArqu_" + sGXsfl_37_idx;
			Z412FavNomArqu = cgiGet( GXCCtl);
			GXCCtl = "Z414FavTipArqu_" + sGXsfl_37_idx;
			Z414FavTipArqu = cgiGet( GXCCtl);
			GXCCtl = "Z411FavCampo1L_" + sGXsfl_37_idx;
			Z411FavCampo1L = cgiGet( GXCCtl);
			GXCCtl = "nRcdDeleted_50_" + sGXsfl_37_idx;
			// This read of the "nRcdDeleted_50_" hidden field replaces the value parsed from the
			// visible "vNRCDDELETED_50_" control earlier in this method.
			nRcdDeleted_50 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_50_" + sGXsfl_37_idx;
			nRcdExists_50 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_50_" + sGXsfl_37_idx;
			nIsMod_50 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Keeps the sequence number's current enabled state as its default.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtFavNroSeq_Enabled = edtFavNroSeq_Enabled;
		}

		/// <summary>
		/// Resets the counter to 0, which gives the names the "0000" suffix. It then visits rows 1
		/// through nRC_Grid1, so a count of 3 touches rows "0001" to "0003", and a count of zero or
		/// less touches none.
		/// </summary>
		protected void ConfirmValues1P0( )
		{
			nGXsfl_37_idx = 0;
			sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_50_Internalname = "vNRCDDELETED_50_"+sGXsfl_37_idx;
			edtFavNroSeq_Internalname = "FAVNROSEQ_"+sGXsfl_37_idx;
			edtFavNomArqu_Internalname = "FAVNOMARQU_"+sGXsfl_37_idx;
			cmbFavTipArqu_Internalname = "FAVTIPARQU_"+sGXsfl_37_idx;
			edtFavCampo1L_Internalname = "FAVCAMPO1L_"+sGXsfl_37_idx;
			while ( nGXsfl_37_idx < nRC_Grid1 )
			{
				nGXsfl_37_idx = (short)(nGXsfl_37_idx+1);
				sGXsfl_37_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_37_idx), 4, 0)), 4, "0");
				edtavnRcdDeleted_50_Internalname = "vNRCDDELETED_50_"+sGXsfl_37_idx;
				edtFavNroSeq_Internalname = "FAVNROSEQ_"+sGXsfl_37_idx;
				edtFavNomArqu_Internalname = "FAVNOMARQU_"+sGXsfl_37_idx;
				cmbFavTipArqu_Internalname = "FAVTIPARQU_"+sGXsfl_37_idx;
				edtFavCampo1L_Internalname = "FAVCAMPO1L_"+sGXsfl_37_idx;
				// For each Z field, the posted "ZT_" value replaces the "Z" entry and the "ZT_"
				// entry is then deleted. Later reads of the Z keys therefore see the ZT values.
				ChangePostValue( "Z413FavNroSeq_"+sGXsfl_37_idx, cgiGet( "ZT_Z413FavNroSeq_"+sGXsfl_37_idx));
				DeletePostValue( "ZT_Z413FavNroSeq_"+sGXsfl_37_idx);
				ChangePostValue( "Z412FavNomArqu_"+sGXsfl_37_idx, cgiGet( "ZT_Z412FavNomArqu_"+sGXsfl_37_idx));
				DeletePostValue( "ZT_Z412FavNomArqu_"+sGXsfl_37_idx);
				ChangePostValue( "Z414FavTipArqu_"+sGXsfl_37_idx, cgiGet( "ZT_Z414FavTipArqu_"+sGXsfl_37_idx));
				DeletePostValue( "ZT_Z414FavTipArqu_"+sGXsfl_37_idx);
				ChangePostValue( "Z411FavCampo1L_"+sGXsfl_37_idx, cgiGet( "ZT_Z411FavCampo1L_"+sGXsfl_37_idx));
				DeletePostValue( "ZT_Z411FavCampo1L_"+sGXsfl_37_idx);
			}
		}

		/// <summary>
		/// Writes the page's HTML headers, including the form's meta and meta http-equiv entries.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}
	}
}
