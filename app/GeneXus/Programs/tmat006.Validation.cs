/*
 * Server-side code for a web form that edits a group record together with a grid of item rows, and
 * answers that form's AJAX requests. initialize_properties puts the form's controls into their
 * default enabled and visible state. XC_2_4N133 and XC_7_4N134 compute key numbers for new records
 * and write them back as a JavaScript array. gxnrGrid1_newrow renders extra grid rows.
 * Valid_Fmgnrogrup reloads the record for a group key and returns the form state as JSON. Every
 * response is written into context.GX_webresponse, and cleanup must run last to flush it and
 * release cursors and connections.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class tmat006 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts every control into its default state: empty Jsonclick handlers, all grid and header
		/// fields enabled, and all toolbar buttons visible and enabled.
		/// </summary>
		protected void initialize_properties( )
		{
			// Runs first so that the explicit assignments below take precedence over anything it
			// sets.
			init_default_properties();
			cmbFmiTipTrat_Jsonclick = "";
			edtFmiValPost_Jsonclick = "";
			edtFmiValSufi_Jsonclick = "";
			edtFmiValPref_Jsonclick = "";
			edtFmiValAnte_Jsonclick = "";
			cmbFmiIndNegr_Jsonclick = "";
			edtFmiCodSubC_Jsonclick = "";
			edtFmiNroEtiq_Jsonclick = "";
			edtFmiNroSequ_Jsonclick = "";
			edtavnRcdDeleted_134_Jsonclick = "";
			subGrid1_Class = "Grid";
			cmbFmiTipTrat.Enabled = 1;
			edtFmiValPost_Enabled = 1;
			edtFmiValSufi_Enabled = 1;
			edtFmiValPref_Enabled = 1;
			edtFmiValAnte_Enabled = 1;
			cmbFmiIndNegr.Enabled = 1;
			edtFmiCodSubC_Enabled = 1;
			edtFmiNroEtiq_Enabled = 1;
			edtFmiNroSequ_Enabled = 1;
			edtavnRcdDeleted_134_Enabled = 1;
			subGrid1_Backcolorstyle = 2;
			edtFmgValPont_Jsonclick = "";
			edtFmgValPont_Enabled = 1;
			edtFmgValSufi_Jsonclick = "";
			edtFmgValSufi_Enabled = 1;
			edtFmgValPref_Jsonclick = "";
			edtFmgValPref_Enabled = 1;
			edtFmgValCons_Jsonclick = "";
			edtFmgValCons_Enabled = 1;
			cmbFmgTipCont_Jsonclick = "";
			cmbFmgTipCont.Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtFmgNroGrup_Jsonclick = "";
			edtFmgNroGrup_Enabled = 1;
			edtFmgTipMate_Jsonclick = "";
			edtFmgTipMate_Enabled = 1;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Only in "INS" mode with a group number of 0 is pmap010 called; it receives both values
		/// by ref, so it can replace them. In every other case the incoming values are echoed back
		/// unchanged. For example, mode "UPD" with group 5 returns "5".
		/// </summary>
		protected void XC_2_4N133( string Gx_mode ,
		 string A419FmgTipMate ,
		 short A417FmgNroGrup ,
		 string A418FmgTipCont )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS")==0 && A417FmgNroGrup==0 )
			{
				new pmap010(context ).execute( ref  A419FmgTipMate, ref  A417FmgNroGrup) ;
				// Mirrors any values that pmap010 changed into the client-side attributes, so that
				// the page and the response agree.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
				// Str pads to width 3, and LTrim strips that padding, so 7 becomes "  7" and then
				// "7".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			// Produces new Array( new Array("type","group"),101 ). EncodeJSConstant escapes each
			// value so it can sit safely inside a quoted JavaScript literal.
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A419FmgTipMate))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A417FmgNroGrup), 3, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Same pattern as XC_2_4N133, one level down. When inserting with item sequence 0, pmap011
		/// may rewrite the type, the group and the sequence, and all three are returned.
		/// </summary>
		protected void XC_7_4N134( string Gx_mode ,
		 string A419FmgTipMate ,
		 short A417FmgNroGrup ,
		 short A427FmiNroSequ ,
		 string A426FmiNroEtiq )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS")==0 && A427FmiNroSequ==0 )
			{
				new pmap011(context ).execute( ref  A419FmgTipMate, ref  A417FmgNroGrup, ref  A427FmiNroSequ) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
			}
			GxWebStd.set_html_headers( context, 0, "", "");
			context.GX_webresponse.AddString("new Array( new Array(");
			context.GX_webresponse.AddString("\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A419FmgTipMate))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A417FmgNroGrup), 3, 0, ".", "")))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A427FmiNroSequ), 3, 0, ".", "")))+"\"");
			context.GX_webresponse.AddString(")");
			context.GX_webresponse.AddString(",");
			context.GX_webresponse.AddString("101");
			context.GX_webresponse.AddString(")");
		}

		/// <summary>
		/// Renders grid rows in insert mode, from row nGXsfl_55_idx through nRC_Grid1 inclusive. If
		/// the start index is already past nRC_Grid1, no rows are sent and only the container
		/// script is written.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		 short nGXsfl_55_idx ,
		 string sGXsfl_55_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Each control name carries the row suffix so that every row's inputs get unique ids.
			// The names are set before the loop for the first row because the loop only renames
			// after each row has been sent.
			edtavnRcdDeleted_134_Internalname = "vNRCDDELETED_134_"+sGXsfl_55_idx;
			edtFmiNroSequ_Internalname = "FMINROSEQU_"+sGXsfl_55_idx;
			edtFmiNroEtiq_Internalname = "FMINROETIQ_"+sGXsfl_55_idx;
			edtFmiCodSubC_Internalname = "FMICODSUBC_"+sGXsfl_55_idx;
			cmbFmiIndNegr_Internalname = "FMIINDNEGR_"+sGXsfl_55_idx;
			edtFmiValAnte_Internalname = "FMIVALANTE_"+sGXsfl_55_idx;
			edtFmiValPref_Internalname = "FMIVALPREF_"+sGXsfl_55_idx;
			edtFmiValSufi_Internalname = "FMIVALSUFI_"+sGXsfl_55_idx;
			edtFmiValPost_Internalname = "FMIVALPOST_"+sGXsfl_55_idx;
			cmbFmiTipTrat_Internalname = "FMITIPTRAT_"+sGXsfl_55_idx;
			while ( nGXsfl_55_idx <= nRC_Grid1 )
			{
				// Standalone rules for the header and then the item level are reapplied on every
				// row before the combos are rebuilt.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal4N134( ) ;
				standaloneModal4N134( ) ;
				cmbFmgTipCont.Name = "FMGTIPCONT";
				cmbFmgTipCont.WebTags = "";
				cmbFmgTipCont.addItem("1", "Subcampo", 0);
				cmbFmgTipCont.addItem("2", "Constante", 0);
				// A blank content type defaults to "1", but only when the combo has items. A value
				// that is already set is kept.
				if ( ( cmbFmgTipCont.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A418FmgTipCont)) )
				{
					A418FmgTipCont = "1";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A418FmgTipCont", A418FmgTipCont);
				}
				GXCCtl = "FMIINDNEGR_" + sGXsfl_55_idx;
				cmbFmiIndNegr.Name = GXCCtl;
				cmbFmiIndNegr.WebTags = "";
				cmbFmiIndNegr.addItem("S", "Sim", 0);
				cmbFmiIndNegr.addItem("N", "Não", 0);
				// The per-row negation combo is renamed with the row suffix, and a blank value
				// defaults to "N".
				if ( ( cmbFmiIndNegr.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A425FmiIndNegr)) )
				{
					A425FmiIndNegr = "N";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
				}
				GXCCtl = "FMITIPTRAT_" + sGXsfl_55_idx;
				cmbFmiTipTrat.Name = GXCCtl;
				cmbFmiTipTrat.WebTags = "";
				cmbFmiTipTrat.addItem("1", "Manter digitação", 0);
				cmbFmiTipTrat.addItem("2", "Tudo em caixa alta", 0);
				cmbFmiTipTrat.addItem("3", "Primeira palavra em caixa alta", 0);
				cmbFmiTipTrat.addItem("4", "Primeira letra em caixa alta", 0);
				if ( ( cmbFmiTipTrat.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A428FmiTipTrat)) )
				{
					A428FmiTipTrat = "1";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
				}
				dynload_actions( ) ;
				// Sends the current row using the attribute values that were defaulted above.
				SendRow4N134( ) ;
				nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
				// Rebuilds the four-digit suffix for the next row, so 12 becomes "0012".
				sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
				edtavnRcdDeleted_134_Internalname = "vNRCDDELETED_134_"+sGXsfl_55_idx;
				edtFmiNroSequ_Internalname = "FMINROSEQU_"+sGXsfl_55_idx;
				edtFmiNroEtiq_Internalname = "FMINROETIQ_"+sGXsfl_55_idx;
				edtFmiCodSubC_Internalname = "FMICODSUBC_"+sGXsfl_55_idx;
				cmbFmiIndNegr_Internalname = "FMIINDNEGR_"+sGXsfl_55_idx;
				edtFmiValAnte_Internalname = "FMIVALANTE_"+sGXsfl_55_idx;
				edtFmiValPref_Internalname = "FMIVALPREF_"+sGXsfl_55_idx;
				edtFmiValSufi_Internalname = "FMIVALSUFI_"+sGXsfl_55_idx;
				edtFmiValPost_Internalname = "FMIVALPOST_"+sGXsfl_55_idx;
				cmbFmiTipTrat_Internalname = "FMITIPTRAT_"+sGXsfl_55_idx;
			}
			// The grid container is serialized once, after all rows have been added to it.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Clears any pending confirmation and loads the record for the current key. Focus then
		/// moves to the content-type combo, and the standalone rules run after the load so that
		/// they see the loaded values.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			GX_FocusControl = cmbFmgTipCont_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Handles validation of the group-number field. It copies the client's values into the
		/// attributes, reloads the screen for that key, and replies with a JSON list whose
		/// positions the client reads in a fixed order.
		/// </summary>
		public void Valid_Fmgnrogrup( string GX_Parm1 ,
		 short GX_Parm2 ,
		 GXCombobox cmbGX_Parm3 ,
		 string GX_Parm4 ,
		 string GX_Parm5 ,
		 string GX_Parm6 ,
		 string GX_Parm7 )
		{
			A419FmgTipMate = GX_Parm1;
			A417FmgNroGrup = GX_Parm2;
			cmbFmgTipCont = cmbGX_Parm3;
			// The combo's selected value becomes the attribute. It is written back on the next
			// line to keep the two consistent.
			A418FmgTipCont = cmbFmgTipCont.CurrentValue;
			cmbFmgTipCont.CurrentValue = A418FmgTipCont;
			A420FmgValCons = GX_Parm4;
			A422FmgValPref = GX_Parm5;
			A423FmgValSufi = GX_Parm6;
			A421FmgValPont = GX_Parm7;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			// Loading and drawing may overwrite the attributes copied in above, and the response
			// reports those resulting values.
			Draw( ) ;
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
			}
			// Resyncs the combo with the attribute after the reload, so the returned control shows
			// the loaded content type.
			cmbFmgTipCont.CurrentValue = A418FmgTipCont;
			// Order is significant: current values, then mode, then the Z-prefixed values, then
			// the grid, the button states and the messages.
			isValidOutput.Add(cmbFmgTipCont);
			isValidOutput.Add(StringUtil.RTrim( A420FmgValCons));
			isValidOutput.Add(StringUtil.RTrim( A422FmgValPref));
			isValidOutput.Add(StringUtil.RTrim( A423FmgValSufi));
			isValidOutput.Add(StringUtil.RTrim( A421FmgValPont));
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.RTrim( Z419FmgTipMate));
			// With 0 decimals the separator never appears, so a group number of 12 is sent as
			// "12".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z417FmgNroGrup), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z418FmgTipCont));
			isValidOutput.Add(StringUtil.RTrim( Z420FmgValCons));
			isValidOutput.Add(StringUtil.RTrim( Z422FmgValPref));
			isValidOutput.Add(StringUtil.RTrim( Z423FmgValSufi));
			isValidOutput.Add(StringUtil.RTrim( Z421FmgValPont));
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Flushes buffered output before closing cursors. Connections are closed only when IsMain
		/// is set.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes the four pr_default cursors that this handler uses.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(18);
			pr_default.close(12);
			pr_default.close(7);
			pr_default.close(6);
		}
	}
}
