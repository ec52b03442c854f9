/*
 * Builds the screen state for a two-level grid form handled over HTTP and AJAX: outer Grid1 rows,
 * each holding a nested Grid2, plus header fields and buttons. Initialization routines set control
 * internal names, enablement, visibility, captions and cleared field values, and echo each change
 * to the client through the AJAX response context. The two newrow routines render a run of rows:
 * for each row index they recompute per-row control names from a zero-padded index suffix, run the
 * standalone setup routines, emit the row, and finally write the grid container as JavaScript
 * source. Nested row names append the outer row suffix, so the outer index must be current before
 * Grid2 rows are built.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class tabt064 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key attribute of a Grid2 row to its empty value (0, empty string or
		/// DateTime.MinValue) and pushes each one to the client. Numbers go through StringUtil.Str
		/// with the width and zero decimals shown, then LTrim drops the left padding, so 0 is sent
		/// as "0". Dates are sent formatted with the "99/99/9999" picture.
		/// </summary>
		protected void InitializeNonKey1H41( )
		{
			A315DvoNroTomb = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
			A310DvoDesVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
			A306DvoDatbaix = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
			A309DvoDesMoti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
			A318DvoQtdReno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
			A308DvoDatEfet = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
			A79CaeCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
			A84CaeNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
		}

		/// <summary>
		/// Resets a Grid2 row's state; it clears only the non-key attributes listed in
		/// InitializeNonKey1H41.
		/// </summary>
		protected void InitAll1H41( )
		{
			InitializeNonKey1H41( ) ;
		}

		protected void StandaloneModalInsert1H41( )
		{
		}

		/// <summary>
		/// Registers the style sheets and then every script in Form.Jscriptsrc, each with the query
		/// suffix shown.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			// Form.Jscriptsrc is read from 1 up to Count inclusive, so the collection is used
			// 1-based; with an empty collection the loop body never runs and no extra scripts are
			// added.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// RTrim strips trailing blanks from each stored script path before it is added.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?927441");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script and this form's own script; both are registered on every call to
		/// this method.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt064.js", "?927441");
		}

		/// <summary>
		/// Restores the Enabled state of the DoeNroSequ and UndCod editors from their defedt
		/// default values and sends each to the client as the "Enabled" property. The value is
		/// formatted to width 5 with no decimals and left-trimmed, so 1 is sent as "1".
		/// </summary>
		protected void init_level_properties45( )
		{
			edtDoeNroSequ_Enabled = defedtDoeNroSequ_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			edtUndCod_Enabled = defedtUndCod_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
		}

		/// <summary>
		/// Same restore-and-send as init_level_properties45, for the DvoNroTomo and DvoNroVolu
		/// editors of the nested grid.
		/// </summary>
		protected void init_level_properties41( )
		{
			edtDvoNroTomo_Enabled = defedtDvoNroTomo_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			edtDvoNroVolu_Enabled = defedtDvoNroVolu_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
		}

		/// <summary>
		/// Sets the fixed client-side names of the header controls, buttons, tables and grids;
		/// these are the ids later AJAX property assignments refer to.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtDocNro_Internalname = "DOCNRO";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtDocCodAssu_Internalname = "DOCCODASSU";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtDocQtdVolu_Internalname = "DOCQTDVOLU";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtTidCod_Internalname = "TIDCOD";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtTidDes_Internalname = "TIDDES";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			radTidIndNroT_Internalname = "TIDINDNROT";
			tblTable3_Internalname = "TABLE3";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			imgprompt_863_Internalname = "PROMPT_863";
			subGrid1_Internalname = "GRID1";
			// Unlike the other names, the Grid2 name takes the current outer row suffix, so its
			// value depends on sGXsfl_50_idx when this runs; with suffix "0003" it becomes
			// "GRID2_0003".
			subGrid2_Internalname = "GRID2_" + sGXsfl_50_idx;
		}

		/// <summary>
		/// Sets the default layout state of every control: names first through
		/// init_default_properties, then empty Jsonclick handlers, visible prompts, Enabled flags,
		/// grid classes and the Portuguese label captions. Controls given Enabled = 0 here (CaeNom,
		/// DvoNroTomo, DvoNroVolu, ForNomComp, LocNom, TpaDes, UndNomSigl, UndNomComp, DoeNroSequ,
		/// UndCod, TidDes, DocNro and the TidIndNroT radio) render as non-editable until other code
		/// changes the flag.
		/// </summary>
		protected void initialize_properties( )
		{
			// Must run first, so every internal name already holds its default before the
			// remaining properties are assigned.
			init_default_properties( ) ;
			edtCaeNom_Jsonclick = "";
			imgprompt_79_Visible = 1;
			imgprompt_79_Link = "";
			imgprompt_863_Visible = 1;
			edtCaeCod_Jsonclick = "";
			edtDvoDatEfet_Jsonclick = "";
			edtDvoQtdReno_Jsonclick = "";
			edtDvoDesMoti_Jsonclick = "";
			edtDvoDatbaix_Jsonclick = "";
			edtDvoDesVolu_Jsonclick = "";
			edtDvoNroTomb_Jsonclick = "";
			edtDvoNroTomo_Jsonclick = "";
			edtDvoNroVolu_Jsonclick = "";
			edtavnRcdDeleted_41_Jsonclick = "";
			// Grid2 uses class "Grid" with Backcolorstyle 2, while Grid1 below uses
			// "FreeStyleGrid" with Backcolorstyle 0 and a border width of 1.
			subGrid2_Class = "Grid";
			subGrid2_Backcolorstyle = 2;
			edtDoeCampo1L_Jsonclick = "";
			edtDoeIndNovo_Jsonclick = "";
			edtDoeQtdReno_Jsonclick = "";
			edtDoeCodCent_Jsonclick = "";
			edtDoeCodProp_Jsonclick = "";
			edtDoeDatVali_Jsonclick = "";
			edtDoeDatLimi_Jsonclick = "";
			edtForNomComp_Jsonclick = "";
			imgprompt_433_Visible = 1;
			imgprompt_433_Link = "";
			edtForCod_Jsonclick = "";
			edtDoeDesObse_Jsonclick = "";
			edtDoeDesMoed_Jsonclick = "";
			edtDoeValor_Jsonclick = "";
			edtDoeDesMoti_Jsonclick = "";
			edtDoeDatBaix_Jsonclick = "";
			edtLocNom_Jsonclick = "";
			imgprompt_509_Visible = 1;
			imgprompt_509_Link = "";
			edtLocCod_Jsonclick = "";
			edtTpaDes_Jsonclick = "";
			imgprompt_899_Visible = 1;
			imgprompt_899_Link = "";
			edtTpaCod_Jsonclick = "";
			edtDoeDatAqui_Jsonclick = "";
			edtUndNomSigl_Jsonclick = "";
			edtUndNomComp_Jsonclick = "";
			edtDoeNroSequ_Jsonclick = "";
			edtUndCod_Jsonclick = "";
			subGrid1_Class = "FreeStyleGrid";
			edtCaeNom_Enabled = 0;
			edtCaeCod_Enabled = 1;
			edtDvoDatEfet_Enabled = 1;
			edtDvoQtdReno_Enabled = 1;
			edtDvoDesMoti_Enabled = 1;
			edtDvoDatbaix_Enabled = 1;
			edtDvoDesVolu_Enabled = 1;
			edtDvoNroTomb_Enabled = 1;
			edtDvoNroTomo_Enabled = 0;
			edtDvoNroVolu_Enabled = 0;
			edtavnRcdDeleted_41_Enabled = 1;
			edtDoeCampo1L_Enabled = 1;
			// Each label caption is set next to the editor it describes, with TEXTBLOCK7 through
			// TEXTBLOCK29 paired in order with the Grid1 row fields.
			lblTextblock29_Caption = "Campo livre 1";
			edtDoeIndNovo_Enabled = 1;
			lblTextblock28_Caption = "Novo registro (S/N)";
			edtDoeQtdReno_Enabled = 1;
			lblTextblock27_Caption = "Quantidade de renovações";
			edtDoeCodCent_Enabled = 1;
			lblTextblock26_Caption = "Código centro de custo";
			edtDoeCodProp_Enabled = 1;
			lblTextblock25_Caption = "Código proprietário";
			edtDoeDatVali_Enabled = 1;
			lblTextblock24_Caption = "Data validade";
			edtDoeDatLimi_Enabled = 1;
			lblTextblock23_Caption = "Limite para pesquisa";
			edtForNomComp_Enabled = 0;
			lblTextblock22_Caption = "Nome";
			edtForCod_Enabled = 1;
			lblTextblock21_Caption = "Código";
			edtDoeDesObse_Enabled = 1;
			lblTextblock20_Caption = "Observações";
			edtDoeDesMoed_Enabled = 1;
			lblTextblock19_Caption = "Moeda";
			edtDoeValor_Enabled = 1;
			lblTextblock18_Caption = "Valor do exemplar";
			edtDoeDesMoti_Enabled = 1;
			lblTextblock17_Caption = "Motivo";
			edtDoeDatBaix_Enabled = 1;
			lblTextblock16_Caption = "Data baixa / Fim assinatura";
			edtLocNom_Enabled = 0;
			lblTextblock15_Caption = "Nome da localização";
			edtLocCod_Enabled = 1;
			lblTextblock14_Caption = "Localização";
			edtTpaDes_Enabled = 0;
			lblTextblock13_Caption = "Descrição";
			edtTpaCod_Enabled = 1;
			lblTextblock12_Caption = "Tipo de aquisição";
			edtDoeDatAqui_Enabled = 1;
			lblTextblock11_Caption = "Data início assinatura";
			edtUndNomSigl_Enabled = 0;
			lblTextblock10_Caption = "Sigla";
			edtUndNomComp_Enabled = 0;
			lblTextblock9_Caption = "Nome completo";
			edtDoeNroSequ_Enabled = 0;
			lblTextblock8_Caption = "Nro seqüência exemplar";
			edtUndCod_Enabled = 0;
			lblTextblock7_Caption = "Unidade depositária";
			subGrid1_Borderwidth = 1;
			subGrid1_Backcolorstyle = 0;
			radTidIndNroT_Jsonclick = "";
			((GXWebControl)radTidIndNroT).Enabled = 0;
			edtTidDes_Jsonclick = "";
			edtTidDes_Enabled = 0;
			imgprompt_863_Visible = 1;
			imgprompt_863_Link = "";
			edtTidCod_Jsonclick = "";
			edtTidCod_Enabled = 1;
			edtDocQtdVolu_Jsonclick = "";
			edtDocQtdVolu_Enabled = 1;
			edtDocCodAssu_Jsonclick = "";
			edtDocCodAssu_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 0;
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

		/// <summary>
		/// Does nothing; both newrow loops call it once per row before sending the row.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders Grid1 rows from nGXsfl_50_idx up to nRC_Grid1 inclusive in INS mode and writes
		/// the Grid1 container as JavaScript. The caller must pass sGXsfl_50_idx matching
		/// nGXsfl_50_idx, because the first row's control names use that string as given; later
		/// rows recompute it. If the start index is already above nRC_Grid1, no row is sent but the
		/// container is still written.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                 short nGXsfl_50_idx ,
		                                 String sGXsfl_50_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Mode is forced to insert and echoed to the client before any row is built, so the
			// standalone routines in the loop run under INS.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Each row-level control name is its base name plus the 4-character row suffix, for
			// example "UNDCOD_0001" for row 1, so controls stay distinct between rows.
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx;
			lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx;
			edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx;
			lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx;
			edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx;
			lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx;
			edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx;
			lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx;
			edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx;
			lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx;
			edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx;
			lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx;
			edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx;
			lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx;
			edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx;
			lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx;
			edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx;
			lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx;
			edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx;
			lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx;
			edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx;
			lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx;
			edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx;
			lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx;
			edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx;
			lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx;
			edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx;
			lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx;
			edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx;
			lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx;
			edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx;
			lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx;
			edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx;
			lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx;
			edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx;
			lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx;
			edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx;
			lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx;
			edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx;
			lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx;
			edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx;
			lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx;
			edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx;
			lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx;
			edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx;
			imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx;
			imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx;
			imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx;
			// The nested grid's name also carries the outer suffix, so each Grid1 row owns its own
			// Grid2, for example "GRID2_0001".
			subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx;
			while ( nGXsfl_50_idx <= nRC_Grid1 )
			{
				// Setup runs in order: form-level standalone routines, then the 1H45 routines for
				// this row level, then the radio items and dynload_actions, and only then
				// SendRow1H45 emits the row.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1H45( ) ;
				standaloneModal1H45( ) ;
				radTidIndNroT.Name = "TIDINDNROT";
				radTidIndNroT.WebTags = "";
				// Items are added with addItem on every pass, using the same two values "S" and
				// "N".
				radTidIndNroT.addItem("S", "Possui número do tombo", 0);
				radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
				dynload_actions( ) ;
				SendRow1H45( ) ;
				// Attaches the nested Grid2 container to the row just sent, so each outer row
				// carries its inner grid.
				Grid1Row.AddGrid("Grid2", Grid2Container);
				nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
				// Advances the suffix: the new index is formatted with up to 4 digits and
				// left-padded with "0" to length 4, so index 12 gives "0012"; the names below are
				// then rebuilt for the next pass.
				sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_50_idx), 4, 0), 4, "0");
				lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx;
				edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx;
				lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx;
				edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx;
				lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx;
				edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx;
				lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx;
				edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx;
				lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx;
				edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx;
				lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx;
				edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx;
				lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx;
				edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx;
				lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx;
				edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx;
				lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx;
				edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx;
				lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx;
				edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx;
				lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx;
				edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx;
				lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx;
				edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx;
				lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx;
				edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx;
				lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx;
				edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx;
				lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx;
				edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx;
				lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx;
				edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx;
				lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx;
				edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx;
				lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx;
				edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx;
				lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx;
				edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx;
				lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx;
				edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx;
				lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx;
				edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx;
				lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx;
				edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx;
				lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx;
				edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx;
				imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx;
				imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx;
				imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx;
				subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx;
			}
			// After the loop ends the whole Grid1 container is serialized as JavaScript and
			// appended to the web response.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Renders Grid2 rows from nGXsfl_172_idx up to nRC_Grid2 inclusive in INS mode, emitting
		/// each with SendRow1H41, then writes the Grid2 container as JavaScript. It uses the outer
		/// row suffix sGXsfl_50_idx, which must already be set for the Grid1 row that owns these
		/// rows. As in Grid1, the passed sGXsfl_172_idx names the first row as given.
		/// </summary>
		protected void gxnrGrid2_newrow( short nRC_Grid2 ,
		                                short nGXsfl_172_idx ,
		                                String sGXsfl_172_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Nested row names use the full suffix given in sGXsfl_172_idx; the recomputed suffix
			// later in the loop puts the inner index before the outer one.
			edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx;
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx;
			edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx;
			edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx;
			edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx;
			edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx;
			edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx;
			edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx;
			edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx;
			imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx;
			edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx;
			while ( nGXsfl_172_idx <= nRC_Grid2 )
			{
				// Runs the form-level, Grid1-level (1H45) and Grid2-level (1H41) standalone
				// routines in that order, so each inner row is set up after the state of its
				// enclosing levels.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1H45( ) ;
				standaloneModal1H45( ) ;
				standaloneNotModal1H41( ) ;
				standaloneModal1H41( ) ;
				radTidIndNroT.Name = "TIDINDNROT";
				radTidIndNroT.WebTags = "";
				radTidIndNroT.addItem("S", "Possui número do tombo", 0);
				radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
				dynload_actions( ) ;
				SendRow1H41( ) ;
				nGXsfl_172_idx = (short)(nGXsfl_172_idx+1);
				// Suffix is the 4-digit padded inner index followed by the outer suffix: inner
				// index 3 inside outer row "0002" gives "00030002", so the field becomes
				// "DVONROVOLU_00030002".
				sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_172_idx), 4, 0), 4, "0")+sGXsfl_50_idx;
				edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx;
				edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx;
				edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx;
				edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx;
				edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx;
				edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx;
				edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx;
				edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx;
				edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx;
				edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx;
				imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx;
				edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx;
			}
			// Serializes only the Grid2 container; unlike Grid1, rows are not attached to any
			// outer row object here.
			context.GX_webresponse.AddString(Grid2Container.ToJavascriptSource());
			/* End function gxnrGrid2_newrow */
		}

		/// <summary>
		/// Runs after the key is loaded into the screen: clears IsConfirmed, calls getEqualNoModal,
		/// moves focus to the DocCodAssu field and sends that focus to the client, then reruns the
		/// form-level standalone routines.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Resetting the confirmation flag here means a pending confirmation does not carry
			// over to the newly loaded key.
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			GX_FocusControl = edtDocCodAssu_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

	}
}
