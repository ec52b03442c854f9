/*
 * Finishes the HTML page for this screen, resets the main record and its grid rows to blank
 * values, names the controls and sets their starting properties, builds new grid rows on request,
 * and looks up related records. Every field assignment is echoed to the Ajax response, so the
 * browser sees the same values as the server. InitAll1N41 zeroes the keys and then calls
 * InitializeNonKey1N41, and initialize_properties calls init_default_properties before setting any
 * flags. The lookups in AfterKeyLoadScreen and the Valid_ methods share the AnyError flag and run
 * in a fixed chain: the document lookup supplies TidCod, which the document-type lookup then uses
 * as its key.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class tabt066 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Writes the previous (Z-prefixed) values and the mode flags as hidden fields before the
		/// form is closed. Numbers go through NToC with a fixed width, no decimals and an empty
		/// thousands separator, and are then left-trimmed, so Z258DocNro 42 becomes "42". The Ajax
		/// key, component objects, server commands and state are sent before "&lt;/form&gt;", and
		/// the scripts are added after it and before "&lt;/body&gt;".
		/// </summary>
		protected void RenderHtmlCloseForm1N41( )
		{
			GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z922UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z281DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z317DvoNroVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z316DvoNroTomo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z316DvoNroTomo), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z315DvoNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z315DvoNroTomb), 9, 0, ",", "")));
			// The date is written through DToC with format 0 and "/" as the separator.
			GxWebStd.gx_hidden_field( context, "Z306DvoDatbaix", context.localUtil.DToC( Z306DvoDatbaix, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z309DvoDesMoti", StringUtil.RTrim( Z309DvoDesMoti));
			GxWebStd.gx_hidden_field( context, "Z318DvoQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z318DvoQtdReno), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z509LocCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z509LocCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The hidden field named for the grid row count is filled from the current row index
			// nGXsfl_85_idx.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_85_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DITANOEDIC", StringUtil.RTrim( A220DitAnoEdic));
			GxWebStd.gx_hidden_field( context, "DITNROVOLU", StringUtil.RTrim( A225DitNroVolu));
			GxWebStd.gx_hidden_field( context, "DITNROEDIC", StringUtil.RTrim( A223DitNroEdic));
			// Gx_mode is written twice, under "Mode" and under "vMODE".
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Clears every non-key field of the main record to an empty string, zero or
		/// DateTime.MinValue, and echoes each one so the matching browser field is cleared as well.
		/// The null flags for PerNro and ForCod are set to false together with their values.
		/// </summary>
		protected void InitializeNonKey1N41( )
		{
			A310DvoDesVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
			A315DvoNroTomb = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
			A863TidCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
			A868TidDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
			A872TidIndNroT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
			A871TidIndModo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
			A652PerNro = 0;
			n652PerNro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
			A509LocCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
			// DateTime.MinValue serves as the empty date and is sent through the "99/99/9999"
			// picture.
			A306DvoDatbaix = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
			A309DvoDesMoti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
			A318DvoQtdReno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
			A433ForCod = 0;
			n433ForCod = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
			A220DitAnoEdic = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
			A225DitNroVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
			A223DitNroEdic = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
		}

		/// <summary>
		/// Zeroes the five key fields first and then the non-key fields, so one call leaves the
		/// whole record blank on both server and client.
		/// </summary>
		protected void InitAll1N41( )
		{
			A258DocNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			A922UndCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			A281DoeNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			A317DvoNroVolu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
			A316DvoNroTomo = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
			InitializeNonKey1N41( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Resets the non-key columns of a grid row (PchNro and PchDes), echoing each one to the
		/// response.
		/// </summary>
		protected void InitializeNonKey1N48( )
		{
			A193PchNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A193PchNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A193PchNro), 6, 0)));
			A192PchDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A192PchDes", A192PchDes);
		}

		/// <summary>
		/// Zeroes the row key VpcNroSeq and then delegates to InitializeNonKey1N48, in the same
		/// pattern as InitAll1N41.
		/// </summary>
		protected void InitAll1N48( )
		{
			A991VpcNroSeq = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A991VpcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A991VpcNroSeq), 3, 0)));
			InitializeNonKey1N48( ) ;
		}

		protected void StandaloneModalInsert1N48( )
		{
		}

		/// <summary>
		/// Adds the fixed stylesheets, each with its query-string suffix, and then every script
		/// listed in Form.Jscriptsrc. That list is walked from 1 through Count inclusive, so an
		/// empty list adds nothing.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?953432");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Called from RenderHtmlCloseForm1N41 after "&lt;/form&gt;" is written: the messages
		/// script is added first, then the page's own script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt066.js", "?953432");
		}

		/// <summary>
		/// Restores the Enabled flag of the sequence column from defedtVpcNroSeq_Enabled and sends
		/// it to the browser as a control property.
		/// </summary>
		protected void init_level_properties48( )
		{
			edtVpcNroSeq_Enabled = defedtVpcNroSeq_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtVpcNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtVpcNroSeq_Enabled), 5, 0)));
		}

		/// <summary>
		/// Binds each control field to its HTML name. The grid row controls are not named here,
		/// because gxnrGrid1_newrow builds their names with a row-number suffix.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			edtDocNro_Internalname = "DOCNRO";
			edtUndCod_Internalname = "UNDCOD";
			edtDoeNroSequ_Internalname = "DOENROSEQU";
			edtDvoNroVolu_Internalname = "DVONROVOLU";
			edtDvoNroTomo_Internalname = "DVONROTOMO";
			bttBtn_get_Internalname = "BTN_GET";
			edtDvoDesVolu_Internalname = "DVODESVOLU";
			edtDvoNroTomb_Internalname = "DVONROTOMB";
			edtTidCod_Internalname = "TIDCOD";
			edtTidDes_Internalname = "TIDDES";
			radTidIndNroT_Internalname = "TIDINDNROT";
			cmbTidIndModo_Internalname = "TIDINDMODO";
			edtPerNro_Internalname = "PERNRO";
			edtLocCod_Internalname = "LOCCOD";
			edtDvoDatbaix_Internalname = "DVODATBAIX";
			edtDvoDesMoti_Internalname = "DVODESMOTI";
			edtDvoQtdReno_Internalname = "DVOQTDRENO";
			edtForCod_Internalname = "FORCOD";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			imgprompt_258_Internalname = "PROMPT_258";
			imgprompt_922_281_Internalname = "PROMPT_922_281";
			imgprompt_317_Internalname = "PROMPT_317";
			imgprompt_922_509_Internalname = "PROMPT_922_509";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Calls init_default_properties first so every control has its name before any flag is
		/// set. A flag of 1 means visible or enabled and 0 means disabled: the fields filled by
		/// lookups (TidCod, TidDes, PerNro, ForCod, PchDes, the radio and the combo) start
		/// disabled, while the entry fields and buttons start enabled.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtPchDes_Jsonclick = "";
			imgprompt_193_Visible = 1;
			imgprompt_193_Link = "";
			imgprompt_258_Visible = 1;
			edtPchNro_Jsonclick = "";
			edtVpcNroSeq_Jsonclick = "";
			edtavnRcdDeleted_48_Jsonclick = "";
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			edtPchDes_Enabled = 0;
			edtPchNro_Enabled = 1;
			edtVpcNroSeq_Enabled = 1;
			edtavnRcdDeleted_48_Enabled = 1;
			subGrid1_Backcolorstyle = 0;
			edtForCod_Jsonclick = "";
			edtForCod_Enabled = 0;
			edtDvoQtdReno_Jsonclick = "";
			edtDvoQtdReno_Enabled = 1;
			edtDvoDesMoti_Jsonclick = "";
			edtDvoDesMoti_Enabled = 1;
			edtDvoDatbaix_Jsonclick = "";
			edtDvoDatbaix_Enabled = 1;
			imgprompt_922_509_Visible = 1;
			imgprompt_922_509_Link = "";
			edtLocCod_Jsonclick = "";
			edtLocCod_Enabled = 1;
			edtPerNro_Jsonclick = "";
			edtPerNro_Enabled = 0;
			cmbTidIndModo_Jsonclick = "";
			cmbTidIndModo.Enabled = 0;
			radTidIndNroT_Jsonclick = "";
			radTidIndNroT.Enabled = 0;
			edtTidDes_Jsonclick = "";
			edtTidDes_Enabled = 0;
			edtTidCod_Jsonclick = "";
			edtTidCod_Enabled = 0;
			edtDvoNroTomb_Jsonclick = "";
			edtDvoNroTomb_Enabled = 1;
			edtDvoDesVolu_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtDvoNroTomo_Jsonclick = "";
			edtDvoNroTomo_Enabled = 1;
			imgprompt_317_Visible = 1;
			imgprompt_317_Link = "";
			edtDvoNroVolu_Jsonclick = "";
			edtDvoNroVolu_Enabled = 1;
			imgprompt_922_281_Visible = 1;
			imgprompt_922_281_Link = "";
			edtDoeNroSequ_Jsonclick = "";
			edtDoeNroSequ_Enabled = 1;
			edtUndCod_Jsonclick = "";
			edtUndCod_Enabled = 1;
			imgprompt_258_Visible = 1;
			imgprompt_258_Link = "";
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 1;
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
		/// Renders grid rows from nGXsfl_85_idx through nRC_Grid1 inclusive, all in insert mode.
		/// For each row it runs the header and row-level standalone logic, refills the radio and
		/// combo items, sends the row, and then advances the index. For example, index 3 and count
		/// 4 send rows "0003" and "0004". If the index already exceeds the count, only the grid
		/// container script is written.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                short nGXsfl_85_idx ,
		                                string sGXsfl_85_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// These names are for the first row in the loop; they are rebuilt at the end of each
			// pass for the next index.
			edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48_"+sGXsfl_85_idx;
			edtVpcNroSeq_Internalname = "VPCNROSEQ_"+sGXsfl_85_idx;
			edtPchNro_Internalname = "PCHNRO_"+sGXsfl_85_idx;
			imgprompt_193_Internalname = "PROMPT_193_"+sGXsfl_85_idx;
			edtPchDes_Internalname = "PCHDES_"+sGXsfl_85_idx;
			while ( nGXsfl_85_idx <= nRC_Grid1 )
			{
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1N48( ) ;
				standaloneModal1N48( ) ;
				radTidIndNroT.Name = "TIDINDNROT";
				radTidIndNroT.WebTags = "";
				radTidIndNroT.addItem("S", "Possui número do tombo", 0);
				radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
				cmbTidIndModo.Name = "TIDINDMODO";
				cmbTidIndModo.WebTags = "";
				cmbTidIndModo.addItem("S", "Seriada", 0);
				cmbTidIndModo.addItem("N", "Não seriada", 0);
				// If the combo has items and the mode value is blank, it defaults to the item at
				// index 1, and the new value is echoed to the client.
				if ( cmbTidIndModo.ItemCount > 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A871TidIndModo)) )
					{
						A871TidIndModo = cmbTidIndModo.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
					}
				}
				dynload_actions( ) ;
				SendRow1N48( ) ;
				nGXsfl_85_idx = (short)(nGXsfl_85_idx+1);
				// The index is padded to four digits with zeros, so row 12 gives "0012" and
				// control names such as "VPCNROSEQ_0012".
				sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_85_idx), 4, 0)), 4, "0");
				edtavnRcdDeleted_48_Internalname = "vNRCDDELETED_48_"+sGXsfl_85_idx;
				edtVpcNroSeq_Internalname = "VPCNROSEQ_"+sGXsfl_85_idx;
				edtPchNro_Internalname = "PCHNRO_"+sGXsfl_85_idx;
				imgprompt_193_Internalname = "PROMPT_193_"+sGXsfl_85_idx;
				edtPchDes_Internalname = "PCHDES_"+sGXsfl_85_idx;
			}
			// After the loop, the whole grid container is serialized as JavaScript and appended to
			// the response.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Runs after the key fields are loaded and performs four lookups in this order: document,
		/// document type, copy and document item. A cursor status of 101 is treated as a missing
		/// record: it adds a ForeignKeyNotFound message, sets AnyError and, except for the type
		/// lookup, moves focus to DOCNRO. Results are copied only while AnyError is still 0, and
		/// AnyError is not cleared here, so one failure keeps every later lookup from copying its
		/// values. Each cursor is closed whether or not a row was found.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			/* Using cursor T001N25 */
			pr_default.execute(23, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(23) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A863TidCod = T001N25_A863TidCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				A652PerNro = T001N25_A652PerNro[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				n652PerNro = T001N25_n652PerNro[0];
			}
			pr_default.close(23);
			/* Using cursor T001N26 */
			pr_default.execute(24, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(24) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			if ( AnyError == 0 )
			{
				A868TidDes = T001N26_A868TidDes[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
				A872TidIndNroT = T001N26_A872TidIndNroT[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
				A871TidIndModo = T001N26_A871TidIndModo[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
			}
			pr_default.close(24);
			/* Using cursor T001N27 */
			pr_default.execute(25, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A433ForCod = T001N27_A433ForCod[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				n433ForCod = T001N27_n433ForCod[0];
			}
			pr_default.close(25);
			/* Using cursor T001N28 */
			pr_default.execute(26, new Object[] {A258DocNro, A317DvoNroVolu});
			if ( (pr_default.getStatus(26) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( AnyError == 0 )
			{
				A220DitAnoEdic = T001N28_A220DitAnoEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
				A225DitNroVolu = T001N28_A225DitNroVolu[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
				A223DitNroEdic = T001N28_A223DitNroEdic[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
			}
			pr_default.close(26);
			// Focus is then set to DVODESVOLU regardless of outcome, replacing any focus set by a
			// failed lookup, before the standalone logic runs.
			GX_FocusControl = edtDvoDesVolu_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ajax validation for the document number. It loads the values the client sent, repeats
		/// the document and document-type lookups, and replies with a JSON array in a fixed order:
		/// TidCod, PerNro, TidDes, TidIndNroT, the combo, then the message list. The client reads
		/// the reply by position, so that order must be kept.
		/// </summary>
		public void Valid_Docnro( int GX_Parm1 ,
		                          string GX_Parm2 ,
		                          int GX_Parm3 ,
		                          string GX_Parm4 ,
		                          string GX_Parm5 ,
		                          GXCombobox cmbGX_Parm6 )
		{
			A258DocNro = GX_Parm1;
			A863TidCod = GX_Parm2;
			A652PerNro = GX_Parm3;
			n652PerNro = false;
			A868TidDes = GX_Parm4;
			A872TidIndNroT = GX_Parm5;
			cmbTidIndModo = cmbGX_Parm6;
			// The combo's current value is copied into A871TidIndModo and then written back, so
			// the field and the control agree before the lookups run.
			A871TidIndModo = cmbTidIndModo.CurrentValue;
			cmbTidIndModo.CurrentValue = A871TidIndModo;
			/* Using cursor T001N25 */
			pr_default.execute(23, new Object[] {A258DocNro});
			if ( (pr_default.getStatus(23) == 101) )
			{
				GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				A863TidCod = T001N25_A863TidCod[0];
				A652PerNro = T001N25_A652PerNro[0];
				n652PerNro = T001N25_n652PerNro[0];
			}
			pr_default.close(23);
			/* Using cursor T001N26 */
			pr_default.execute(24, new Object[] {A863TidCod});
			if ( (pr_default.getStatus(24) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "");
				AnyError = 1;
			}
			if ( AnyError == 0 )
			{
				A868TidDes = T001N26_A868TidDes[0];
				A872TidIndNroT = T001N26_A872TidIndNroT[0];
				A871TidIndModo = T001N26_A871TidIndModo[0];
				cmbTidIndModo.CurrentValue = A871TidIndModo;
			}
			pr_default.close(24);
			dynload_actions( ) ;
			// On any error, the derived fields are blanked so the reply does not carry values left
			// over from an earlier document.
			if ( AnyError == 1 )
			{
				A863TidCod = "";
				A652PerNro = 0;
				n652PerNro = false;
				A868TidDes = "";
				A872TidIndNroT = "";
				A871TidIndModo = "";
				cmbTidIndModo.CurrentValue = A871TidIndModo;
			}
			isValidOutput.Add(StringUtil.RTrim( A863TidCod));
			// PerNro is formatted with "." as the decimal point and a width of 5, then
			// left-trimmed; 123 gives "123".
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A868TidDes));
			isValidOutput.Add(StringUtil.RTrim( A872TidIndNroT));
			isValidOutput.Add(cmbTidIndModo);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Ajax validation for the copy sequence. It looks up the copy by the triple DocNro, UndCod
		/// and DoeNroSequ, and replies with ForCod followed by the message list. A missing copy
		/// resets ForCod to 0 and its null flag to false before the reply is built.
		/// </summary>
		public void Valid_Doenrosequ( int GX_Parm1 ,
		                              short GX_Parm2 ,
		                              short GX_Parm3 ,
		                              int GX_Parm4 )
		{
			A258DocNro = GX_Parm1;
			A922UndCod = GX_Parm2;
			A281DoeNroSequ = GX_Parm3;
			A433ForCod = GX_Parm4;
			n433ForCod = false;
			/* Using cursor T001N27 */
			pr_default.execute(25, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GX_msglist.addItem("Não existe 'Exemplares'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			if ( AnyError == 0 )
			{
				A433ForCod = T001N27_A433ForCod[0];
				n433ForCod = T001N27_n433ForCod[0];
			}
			pr_default.close(25);
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
				A433ForCod = 0;
				n433ForCod = false;
			}
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A433ForCod), 6, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

	}
}
