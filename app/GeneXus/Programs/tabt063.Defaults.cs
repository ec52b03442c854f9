/*
 * Resets the record fields and sets the default screen properties for a web form with a header, a
 * free-style grid Grid1, and a nested grid Grid2 inside each Grid1 row. Each InitAll method clears
 * a level's key fields and then calls the matching InitializeNonKey method to blank the other
 * fields. Every assignment is echoed to the browser through ajax_rsp_assign_attri so the client
 * copy matches the server. initialize_properties calls init_default_properties first, then sets
 * enabled flags, visibility and captions. gxnrGrid1_newrow renders new Grid1 rows in insert mode
 * and writes the grid to the response as JavaScript.
 */
using System;
using System.Web.SessionState;
using GeneXus.DataAccess;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Blanks every non-key field of the Grid1 row level: strings become "", numbers 0 and
		/// dates DateTime.MinValue. Each value is sent to the client straight after it is assigned,
		/// so the field and its client copy change together. The key fields A922UndCod and
		/// A281DoeNroSequ are not touched here; InitAll0845 clears them before calling this.
		/// </summary>
		protected void InitializeNonKey0845( )
		{
			A925UndNomComp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
			A926UndNomSigl = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			// Dates go to the client as text formatted with the "99/99/9999" picture through
			// context.localUtil.Format, not as raw DateTime values.
			A271DoeDatAqui = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
			A899TpaCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
			A900TpaDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
			A509LocCod = 0;
			// Numbers are sent as text. Str turns the value into a string of the given length and
			// decimals, and LTrim removes leading padding. For example, 0 with length 3 and 0
			// decimals is sent as "0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
			A512LocNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			A272DoeDatBaix = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
			A277DoeDesMoti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
			A96DoeValor = 0;
			// A96DoeValor is the only field here formatted with 2 decimals and length 12, so its
			// client text keeps the decimal part. Change both numbers together if the field's size
			// changes.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
			A276DoeDesMoed = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
			A278DoeDesObse = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
			A433ForCod = 0;
			// n433ForCod is reset to false together with A433ForCod. It is the only paired flag in
			// this method, so any change to how A433ForCod is reset should also reset the flag.
			n433ForCod = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
			A444ForNomComp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
			A273DoeDatLimi = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
			A275DoeDatVali = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
			A270DoeCodProp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
			A269DoeCodCent = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
			A283DoeQtdReno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
			A279DoeIndNovo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
			A267DoeCampo1L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
		}

		/// <summary>
		/// Full reset for the Grid1 row level. It zeroes the two key fields, A922UndCod (3 digits)
		/// and A281DoeNroSequ (4 digits), and sends them to the client. It then calls
		/// InitializeNonKey0845 so the non-key fields are cleared too.
		/// </summary>
		protected void InitAll0845( )
		{
			A922UndCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			A281DoeNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			InitializeNonKey0845( ) ;
		}

		protected void StandaloneModalInsert0845( )
		{
		}

		/// <summary>
		/// Same pattern as InitializeNonKey0845, but for the nested Grid2 level. It blanks the
		/// non-key fields and the related CaeNom and Dit fields, and pushes each value to the
		/// client. The key fields A317DvoNroVolu and A316DvoNroTomo are cleared only by
		/// InitAll0841.
		/// </summary>
		protected void InitializeNonKey0841( )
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
			A225DitNroVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
			A224DitNroTomo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
			A227DitValExte = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
			A222DitDatPubl = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
		}

		/// <summary>
		/// Resets the Grid2 keys A317DvoNroVolu (6 digits) and A316DvoNroTomo (2 digits), then
		/// calls InitializeNonKey0841 so the whole level ends up blank.
		/// </summary>
		protected void InitAll0841( )
		{
			A317DvoNroVolu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
			A316DvoNroTomo = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
			InitializeNonKey0841( ) ;
		}

		protected void StandaloneModalInsert0841( )
		{
		}

		/// <summary>
		/// Registers the calendar style sheet and the theme style sheet, then adds each script
		/// listed in Form.Jscriptsrc to the page.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			// Form.Jscriptsrc is indexed from 1, so the loop runs idxLst from 1 through Count
			// inclusive. When the collection is empty, no script is added.
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// RTrim removes trailing blanks from each stored path before it is registered.
				// Every entry gets the same query-string suffix.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9273127");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// The shared messages script is registered before the form's own script, tabt063.js.
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt063.js", "?9273127");
		}

		/// <summary>
		/// Restores the enabled state of the two Grid1-level key editors from their saved def
		/// values. The new state is sent to the client as the "Enabled" property, formatted as
		/// integer text of length 5.
		/// </summary>
		protected void init_level_properties45( )
		{
			edtDoeNroSequ_Enabled = defedtDoeNroSequ_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			edtUndCod_Enabled = defedtUndCod_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
		}

		/// <summary>
		/// Same as init_level_properties45, for the two Grid2 key editors, DvoNroTomo and
		/// DvoNroVolu.
		/// </summary>
		protected void init_level_properties41( )
		{
			edtDvoNroTomo_Enabled = defedtDvoNroTomo_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			edtDvoNroVolu_Enabled = defedtDvoNroVolu_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
		}

		/// <summary>
		/// Gives the header controls, buttons and tables fixed internal names, which are used as
		/// identifiers in every ajax_rsp_assign_prop and ajax_rsp_assign_attri call.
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
			// Grid2's name depends on the value of sGXsfl_50_idx when this runs. For example,
			// index "0001" gives "GRID2_0001". gxnrGrid1_newrow sets the name again for each row
			// it renders.
			subGrid2_Internalname = "GRID2_" + sGXsfl_50_idx;
		}

		/// <summary>
		/// Calls init_default_properties first so the control names exist, then sets defaults. It
		/// clears Jsonclick handlers, shows prompt images with empty links, sets enabled flags and
		/// assigns label captions.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtDitDatPubl_Jsonclick = "";
			edtDitValExte_Jsonclick = "";
			edtDitNroTomo_Jsonclick = "";
			edtDitNroVolu_Jsonclick = "";
			edtCaeNom_Jsonclick = "";
			imgprompt_79_Visible = 1;
			imgprompt_79_Link = "";
			edtCaeCod_Jsonclick = "";
			edtDvoDatEfet_Jsonclick = "";
			edtDvoQtdReno_Jsonclick = "";
			edtDvoDesMoti_Jsonclick = "";
			edtDvoDatbaix_Jsonclick = "";
			edtDvoDesVolu_Jsonclick = "";
			edtDvoNroTomb_Jsonclick = "";
			edtDvoNroTomo_Jsonclick = "";
			imgprompt_317_Visible = 1;
			imgprompt_317_Link = "";
			imgprompt_863_Visible = 1;
			edtDvoNroVolu_Jsonclick = "";
			edtavnRcdDeleted_41_Jsonclick = "";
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
			imgprompt_922_Visible = 1;
			imgprompt_922_Link = "";
			edtUndCod_Jsonclick = "";
			subGrid1_Class = "FreeStyleGrid";
			// Fields shown only for lookup start disabled (0), such as the Dit fields, CaeNom,
			// ForNomComp, LocNom, TpaDes, UndNomSigl and UndNomComp. The code fields that drive
			// them, such as CaeCod, ForCod and LocCod, start enabled (1).
			edtDitDatPubl_Enabled = 0;
			edtDitValExte_Enabled = 0;
			edtDitNroTomo_Enabled = 0;
			edtDitNroVolu_Enabled = 0;
			edtCaeNom_Enabled = 0;
			edtCaeCod_Enabled = 1;
			edtDvoDatEfet_Enabled = 1;
			edtDvoQtdReno_Enabled = 1;
			edtDvoDesMoti_Enabled = 1;
			edtDvoDatbaix_Enabled = 1;
			edtDvoDesVolu_Enabled = 1;
			edtDvoNroTomb_Enabled = 1;
			edtDvoNroTomo_Enabled = 1;
			edtDvoNroVolu_Enabled = 1;
			edtavnRcdDeleted_41_Enabled = 1;
			edtDoeCampo1L_Enabled = 1;
			// Captions are set next to the enabled flag of the field they label, for example
			// TextBlock29 for DoeCampo1L and TextBlock28 for DoeIndNovo.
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
			lblTextblock4_Caption = "Código";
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
			lblTextblock5_Caption = "Descrição";
			edtTpaCod_Enabled = 1;
			lblTextblock12_Caption = "Tipo de aquisição";
			edtDoeDatAqui_Enabled = 1;
			lblTextblock11_Caption = "Data início assinatura";
			edtUndNomSigl_Enabled = 0;
			lblTextblock10_Caption = "Sigla";
			edtUndNomComp_Enabled = 0;
			lblTextblock9_Caption = "Nome completo";
			edtDoeNroSequ_Enabled = 1;
			lblTextblock8_Caption = "Nro seqüência exemplar";
			edtUndCod_Enabled = 1;
			lblTextblock7_Caption = "Unidade depositária";
			subGrid1_Borderwidth = 1;
			subGrid1_Backcolorstyle = 0;
			radTidIndNroT_Jsonclick = "";
			// In the header, only TidCod is editable. The TidDes text and the TidIndNroT radio
			// control start disabled.
			radTidIndNroT.Enabled = 0;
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
			edtDocNro_Enabled = 1;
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
		/// Renders new Grid1 rows, in insert mode, for indexes from nGXsfl_50_idx through nRC_Grid1
		/// inclusive. It then writes Grid1Container to the response as JavaScript. If the start
		/// index is already past nRC_Grid1, no row is added, but the container is still written.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                short nGXsfl_50_idx ,
		                                string sGXsfl_50_idx )
		{
			// Sets the response headers before any row output is produced.
			GxWebStd.set_html_headers( context, 0, "", "") ;
			// Forces insert mode and sends it to the client, so the new rows behave as records
			// being added rather than edited.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Each row's control names get the row's 4-digit index as a suffix, so controls in
			// different rows have different names. For example, row "0003" gives "UNDCOD_0003" and
			// "PROMPT_922_0003".
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx ;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx ;
			lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx ;
			edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx ;
			lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx ;
			edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx ;
			lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx ;
			edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx ;
			lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx ;
			edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx ;
			lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx ;
			edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx ;
			lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx ;
			edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx ;
			lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx ;
			edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx ;
			lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx ;
			edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx ;
			lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx ;
			edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx ;
			lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx ;
			edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx ;
			lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx ;
			edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx ;
			lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx ;
			edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx ;
			lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx ;
			edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx ;
			lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx ;
			edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx ;
			lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx ;
			edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx ;
			lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx ;
			edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx ;
			lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx ;
			edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx ;
			lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx ;
			edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx ;
			lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx ;
			edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx ;
			lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx ;
			edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx ;
			lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx ;
			edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx ;
			lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx ;
			edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx ;
			imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_50_idx ;
			imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx ;
			imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx ;
			imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx ;
			subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx ;
			// nGXsfl_50_idx is a short passed by value, so advancing it only moves this method's
			// own counter; the caller's value is not changed.
			while ( nGXsfl_50_idx <= nRC_Grid1 )
			{
				// The form-level standalone routines run before the Grid1-level ones (0845) for
				// each row, keeping that order of the two levels.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0845( ) ;
				standaloneModal0845( ) ;
				// The TidIndNroT radio control gets its name and its two items, "S" and "N", with
				// their captions, on every pass of the loop before the row is sent.
				radTidIndNroT.Name = "TIDINDNROT";
				radTidIndNroT.WebTags = "";
				((GeneXus.WebControls.GXWebListControl)radTidIndNroT).addItem("S", "Possui número do tombo", 0);
				((GeneXus.WebControls.GXWebListControl)radTidIndNroT).addItem("N", "Não possui número do tombo", 0);
				dynload_actions( ) ;
				// After the row is sent, Grid2Container is attached to the current Grid1Row under
				// the name "Grid2", which places the nested grid inside that row.
				SendRow0845( ) ;
				Grid1Row.AddGrid("Grid2", Grid2Container);
				nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
				// Rebuilds the string index from the new number. For example, 7 becomes "7" after
				// Str and LTrim, then "0007" after PadL to 4 with "0". SubsflControlProps_50 is
				// then called with the new index.
				sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
				SubsflControlProps_50( ) ;
			}
			// The complete Grid1Container, holding every row added in the loop, is written once,
			// after the loop ends.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}
	}
}
