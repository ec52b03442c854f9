/*
 * Resets the document record's fields and its author grid row to empty defaults, and sends each
 * reset value to the browser through the Ajax response. It also sets control internal names and
 * their initial enabled and visible flags, registers the page's stylesheets and scripts, and
 * renders batches of new author grid rows. The header level works through InitAll0C5, which clears
 * the key DocNro and then calls InitializeNonKey0C5. The grid level works the same way through
 * InitAll0C6 and InitializeNonKey0C6. initialize_properties runs init_default_properties first, so
 * the fixed control names exist before the flags are set.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class tabt009 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears every non-key attribute of the document level: strings to "", numbers to 0 and
		/// the insertion date to DateTime.MinValue. Each value is echoed with ajax_rsp_assign_attri
		/// under the attribute's own name, so the browser's fields show the cleared state too.
		/// Numbers are sent as formatted strings, not as raw values.
		/// </summary>
		protected void InitializeNonKey0C5( )
		{
			A863TidCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
			A868TidDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
			A872TidIndNroT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
			A871TidIndModo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
			A234DocCodAssu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
			A235DocCodAuto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A235DocCodAuto", A235DocCodAuto);
			A480IdiCod = "";
			// The null flag is first forced to false and then recomputed from the value just
			// assigned, so the flag always matches the field after a reset.
			n480IdiCod = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
			// RTrim of "" gives "", so IsNullOrEmpty is true and n480IdiCod ends up true, which
			// marks the language code as null after initialization.
			n480IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ? true : false);
			A482IdiDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
			A256DocNomL1Au = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
			A254DocNomCong = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
			A253DocNomAuto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A253DocNomAuto", A253DocNomAuto);
			A242DocDesL1Ti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
			A240DocDesEqui = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
			A249DocDesTitu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A249DocDesTitu", A249DocDesTitu);
			A652PerNro = 0;
			n652PerNro = false;
			// Str(value, 5, 0) pads the number to a width of 5 with no decimals, and LTrim strips
			// the leading padding. A value of 0 is therefore sent as "0", not "    0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
			// A zero period number counts as null here: 0==0 sets n652PerNro to true, following
			// the same rule as the string-based flag above.
			n652PerNro = ((0==A652PerNro) ? true : false);
			A643PerDesLong = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
			A239DocDesEdic = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A239DocDesEdic", A239DocDesEdic);
			A243DocDesLoca = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A243DocDesLoca", A243DocDesLoca);
			A516LpuCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
			A518LpuNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
			A245DocDesPagi = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A245DocDesPagi", A245DocDesPagi);
			A261DocNroVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A261DocNroVolu", A261DocNroVolu);
			A259DocNroPubl = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A259DocNroPubl", A259DocNroPubl);
			// DateTime.MinValue acts as the empty date. It is sent through localUtil.Format with
			// the "99/99/9999" picture rather than as a raw DateTime string.
			A236DocDatInse = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A236DocDatInse", context.localUtil.Format(A236DocDatInse, "99/99/9999"));
			A264DocQtdVolu = 0;
			// Volume quantity is formatted with width 3, and the edition year below with width 4.
			// The widths differ per field, so keep them when editing.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
			A241DocDesISBN = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A241DocDesISBN", A241DocDesISBN);
			A237DocDesBibl = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A237DocDesBibl", A237DocDesBibl);
			A252DocNomApli = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
			A246DocDesPubl = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A246DocDesPubl", A246DocDesPubl);
			A232DocAnoEdic = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A232DocAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A232DocAnoEdic), 4, 0)));
			A238DocDesCole = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A238DocDesCole", A238DocDesCole);
			A233DocAnoPubl = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A233DocAnoPubl", A233DocAnoPubl);
			A257DocNomSecA = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A257DocNomSecA", A257DocNomSecA);
			A248DocDesSecT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A248DocDesSecT", A248DocDesSecT);
			A244DocDesNotG = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A244DocDesNotG", A244DocDesNotG);
			A255DocNomEnti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A255DocNomEnti", A255DocNomEnti);
			A247DocDesResu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A247DocDesResu", A247DocDesResu);
			A265DocTipClas = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A265DocTipClas", A265DocTipClas);
			// Same pattern as the period number: assign 0, clear the null flag, send "0", then set
			// the flag to true because the value is zero.
			A4AcoNro = 0;
			n4AcoNro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
			n4AcoNro = ((0==A4AcoNro) ? true : false);
			A3AcoDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3AcoDes", A3AcoDes);
			// Same zero-means-null rule applied to the numbered field that SacNom describes.
			A753SacNro = 0;
			n753SacNro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
			n753SacNro = ((0==A753SacNro) ? true : false);
			A752SacNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A752SacNom", A752SacNom);
			A266DocTipRegi = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A266DocTipRegi", A266DocTipRegi);
		}

		/// <summary>
		/// Resets the whole document level. The key DocNro (formatted with width 6) is cleared and
		/// sent first, then every non-key field is cleared through InitializeNonKey0C5.
		/// </summary>
		protected void InitAll0C5( )
		{
			A258DocNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			InitializeNonKey0C5( ) ;
		}

		/// <summary>
		/// Empty hook for the insert path of the document level; nothing extra runs here.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Grid-level counterpart of InitializeNonKey0C5. It clears the author number (width 6),
		/// the function code (width 4) and their descriptive fields, plus DauTipResp, echoing each
		/// value to the client.
		/// </summary>
		protected void InitializeNonKey0C6( )
		{
			A74AutNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
			A71AutNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
			A450FunCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
			A452FunNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
			A451FunDesAbre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
			A177DauTipResp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177DauTipResp", A177DauTipResp);
		}

		/// <summary>
		/// Resets one author grid row. The sequence key DauNroSequ (width 3) is cleared first, then
		/// the row's non-key fields.
		/// </summary>
		protected void InitAll0C6( )
		{
			A176DauNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			InitializeNonKey0C6( ) ;
		}

		/// <summary>
		/// Empty hook for the insert path of the grid level.
		/// </summary>
		protected void StandaloneModalInsert0C6( )
		{
		}

		/// <summary>
		/// Adds the calendar and theme stylesheets, each with a query-string suffix. It then walks
		/// Form.Jscriptsrc from index 1 to Count inclusive, so the collection is treated as
		/// 1-based. An empty collection skips the loop. Each script path is right-trimmed and
		/// registered with the same suffix.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?8564799");
				idxLst = (int)(idxLst+1);
			}
		}

		protected void include_jscripts( )
		{
			// Registers the message script and this page's own script. The page script carries the
			// same suffix used for the form scripts in define_styles.
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt009.js", "?8564799");
		}

		/// <summary>
		/// Restores the enabled flag of the sequence column from its saved default,
		/// defedtDauNroSequ_Enabled. It pushes the flag to the client as the "Enabled" property,
		/// formatted as a width-5 number, e.g. 1 becomes "1".
		/// </summary>
		protected void init_level_properties6( )
		{
			edtDauNroSequ_Enabled = defedtDauNroSequ_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauNroSequ_Enabled), 5, 0)));
		}

		/// <summary>
		/// Gives the fixed, single-instance controls their HTML names. Header fields use uppercase
		/// attribute names, and each label is numbered TEXTBLOCKn. Prompt images carry the
		/// attribute number, e.g. PROMPT_863 for A863TidCod. The grid's per-row controls are not
		/// named here, because gxnrGrid1_newrow names them with a row suffix.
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
			edtTidCod_Internalname = "TIDCOD";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtTidDes_Internalname = "TIDDES";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			radTidIndNroT_Internalname = "TIDINDNROT";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			cmbTidIndModo_Internalname = "TIDINDMODO";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtDocCodAssu_Internalname = "DOCCODASSU";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtDocCodAuto_Internalname = "DOCCODAUTO";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtIdiCod_Internalname = "IDICOD";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtIdiDes_Internalname = "IDIDES";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtDocNomL1Au_Internalname = "DOCNOML1AU";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtDocNomCong_Internalname = "DOCNOMCONG";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtDocNomAuto_Internalname = "DOCNOMAUTO";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtDocDesL1Ti_Internalname = "DOCDESL1TI";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtDocDesEqui_Internalname = "DOCDESEQUI";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtDocDesTitu_Internalname = "DOCDESTITU";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtPerNro_Internalname = "PERNRO";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtPerDesLong_Internalname = "PERDESLONG";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtDocDesEdic_Internalname = "DOCDESEDIC";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtDocDesLoca_Internalname = "DOCDESLOCA";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtLpuCod_Internalname = "LPUCOD";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtLpuNom_Internalname = "LPUNOM";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtDocDesPagi_Internalname = "DOCDESPAGI";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtDocNroVolu_Internalname = "DOCNROVOLU";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			edtDocNroPubl_Internalname = "DOCNROPUBL";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtDocDatInse_Internalname = "DOCDATINSE";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtDocQtdVolu_Internalname = "DOCQTDVOLU";
			lblTextblock27_Internalname = "TEXTBLOCK27";
			edtDocDesISBN_Internalname = "DOCDESISBN";
			lblTextblock28_Internalname = "TEXTBLOCK28";
			edtDocDesBibl_Internalname = "DOCDESBIBL";
			lblTextblock29_Internalname = "TEXTBLOCK29";
			edtDocNomApli_Internalname = "DOCNOMAPLI";
			lblTextblock30_Internalname = "TEXTBLOCK30";
			edtDocDesPubl_Internalname = "DOCDESPUBL";
			lblTextblock31_Internalname = "TEXTBLOCK31";
			edtDocAnoEdic_Internalname = "DOCANOEDIC";
			lblTextblock32_Internalname = "TEXTBLOCK32";
			edtDocDesCole_Internalname = "DOCDESCOLE";
			lblTextblock33_Internalname = "TEXTBLOCK33";
			edtDocAnoPubl_Internalname = "DOCANOPUBL";
			lblTextblock34_Internalname = "TEXTBLOCK34";
			edtDocNomSecA_Internalname = "DOCNOMSECA";
			lblTextblock35_Internalname = "TEXTBLOCK35";
			edtDocDesSecT_Internalname = "DOCDESSECT";
			lblTextblock36_Internalname = "TEXTBLOCK36";
			edtDocDesNotG_Internalname = "DOCDESNOTG";
			lblTextblock37_Internalname = "TEXTBLOCK37";
			edtDocNomEnti_Internalname = "DOCNOMENTI";
			lblTextblock38_Internalname = "TEXTBLOCK38";
			edtDocDesResu_Internalname = "DOCDESRESU";
			lblTextblock39_Internalname = "TEXTBLOCK39";
			edtDocTipClas_Internalname = "DOCTIPCLAS";
			lblTextblock40_Internalname = "TEXTBLOCK40";
			edtAcoNro_Internalname = "ACONRO";
			lblTextblock41_Internalname = "TEXTBLOCK41";
			edtAcoDes_Internalname = "ACODES";
			lblTextblock42_Internalname = "TEXTBLOCK42";
			edtSacNro_Internalname = "SACNRO";
			lblTextblock43_Internalname = "TEXTBLOCK43";
			edtSacNom_Internalname = "SACNOM";
			lblTextblock44_Internalname = "TEXTBLOCK44";
			edtDocTipRegi_Internalname = "DOCTIPREGI";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			imgprompt_863_Internalname = "PROMPT_863";
			imgprompt_480_Internalname = "PROMPT_480";
			imgprompt_652_Internalname = "PROMPT_652";
			imgprompt_516_Internalname = "PROMPT_516";
			imgprompt_4_Internalname = "PROMPT_4";
			imgprompt_753_Internalname = "PROMPT_753";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Sets the first-render state of the controls after init_default_properties has set the
		/// fixed names. A flag of 1 means enabled or visible and 0 means disabled. Code fields the
		/// user types in are enabled. Fields filled from a related record, such as TidDes, IdiDes,
		/// PerDesLong, LpuNom, AcoDes, SacNom, AutNom, FunNom and FunDesAbre, start disabled. The
		/// _Link fields of the prompt images start empty.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtDauTipResp_Jsonclick = "";
			edtFunDesAbre_Jsonclick = "";
			edtFunNom_Jsonclick = "";
			imgprompt_450_Visible = 1;
			imgprompt_450_Link = "";
			edtFunCod_Jsonclick = "";
			edtAutNom_Jsonclick = "";
			imgprompt_74_Visible = 1;
			imgprompt_74_Link = "";
			imgprompt_863_Visible = 1;
			edtAutNro_Jsonclick = "";
			edtDauNroSequ_Jsonclick = "";
			edtavnRcdDeleted_6_Jsonclick = "";
			subGrid1_Class = "Grid";
			edtDauTipResp_Enabled = 1;
			edtFunDesAbre_Enabled = 0;
			edtFunNom_Enabled = 0;
			edtFunCod_Enabled = 1;
			edtAutNom_Enabled = 0;
			edtAutNro_Enabled = 1;
			edtDauNroSequ_Enabled = 1;
			edtavnRcdDeleted_6_Enabled = 1;
			// Sets the grid's back-color style to 2, alongside the "Grid" CSS class set above.
			subGrid1_Backcolorstyle = 2;
			edtDocTipRegi_Jsonclick = "";
			edtDocTipRegi_Enabled = 1;
			edtSacNom_Jsonclick = "";
			edtSacNom_Enabled = 0;
			imgprompt_753_Visible = 1;
			imgprompt_753_Link = "";
			edtSacNro_Jsonclick = "";
			edtSacNro_Enabled = 1;
			edtAcoDes_Jsonclick = "";
			edtAcoDes_Enabled = 0;
			imgprompt_4_Visible = 1;
			imgprompt_4_Link = "";
			edtAcoNro_Jsonclick = "";
			edtAcoNro_Enabled = 1;
			edtDocTipClas_Jsonclick = "";
			edtDocTipClas_Enabled = 1;
			edtDocDesResu_Enabled = 1;
			edtDocNomEnti_Enabled = 1;
			edtDocDesNotG_Enabled = 1;
			edtDocDesSecT_Enabled = 1;
			edtDocNomSecA_Jsonclick = "";
			edtDocNomSecA_Enabled = 1;
			edtDocAnoPubl_Jsonclick = "";
			edtDocAnoPubl_Enabled = 1;
			edtDocDesCole_Jsonclick = "";
			edtDocDesCole_Enabled = 1;
			edtDocAnoEdic_Jsonclick = "";
			edtDocAnoEdic_Enabled = 1;
			edtDocDesPubl_Jsonclick = "";
			edtDocDesPubl_Enabled = 1;
			edtDocNomApli_Jsonclick = "";
			edtDocNomApli_Enabled = 1;
			edtDocDesBibl_Jsonclick = "";
			edtDocDesBibl_Enabled = 1;
			edtDocDesISBN_Jsonclick = "";
			edtDocDesISBN_Enabled = 1;
			edtDocQtdVolu_Jsonclick = "";
			edtDocQtdVolu_Enabled = 1;
			edtDocDatInse_Jsonclick = "";
			edtDocDatInse_Enabled = 1;
			edtDocNroPubl_Jsonclick = "";
			edtDocNroPubl_Enabled = 1;
			edtDocNroVolu_Jsonclick = "";
			edtDocNroVolu_Enabled = 1;
			edtDocDesPagi_Jsonclick = "";
			edtDocDesPagi_Enabled = 1;
			edtLpuNom_Jsonclick = "";
			edtLpuNom_Enabled = 0;
			imgprompt_516_Visible = 1;
			imgprompt_516_Link = "";
			edtLpuCod_Jsonclick = "";
			edtLpuCod_Enabled = 1;
			edtDocDesLoca_Jsonclick = "";
			edtDocDesLoca_Enabled = 1;
			edtDocDesEdic_Jsonclick = "";
			edtDocDesEdic_Enabled = 1;
			edtPerDesLong_Jsonclick = "";
			edtPerDesLong_Enabled = 0;
			imgprompt_652_Visible = 1;
			imgprompt_652_Link = "";
			edtPerNro_Jsonclick = "";
			edtPerNro_Enabled = 1;
			edtDocDesTitu_Jsonclick = "";
			edtDocDesTitu_Enabled = 1;
			edtDocDesEqui_Enabled = 1;
			edtDocDesL1Ti_Enabled = 1;
			edtDocNomAuto_Jsonclick = "";
			edtDocNomAuto_Enabled = 1;
			edtDocNomCong_Enabled = 1;
			edtDocNomL1Au_Jsonclick = "";
			edtDocNomL1Au_Enabled = 1;
			edtIdiDes_Jsonclick = "";
			edtIdiDes_Enabled = 0;
			imgprompt_480_Visible = 1;
			imgprompt_480_Link = "";
			edtIdiCod_Jsonclick = "";
			edtIdiCod_Enabled = 1;
			edtDocCodAuto_Jsonclick = "";
			edtDocCodAuto_Enabled = 1;
			edtDocCodAssu_Jsonclick = "";
			edtDocCodAssu_Enabled = 1;
			cmbTidIndModo_Jsonclick = "";
			// The combo and radio controls are objects, so they are disabled through their own
			// Enabled property instead of a separate integer field.
			cmbTidIndModo.Enabled = 0;
			radTidIndNroT_Jsonclick = "";
			radTidIndNroT.Enabled = 0;
			edtTidDes_Jsonclick = "";
			edtTidDes_Enabled = 0;
			imgprompt_863_Visible = 1;
			imgprompt_863_Link = "";
			edtTidCod_Jsonclick = "";
			edtTidCod_Enabled = 1;
			// The get button next to the DocNro key starts both enabled and visible, like the
			// other toolbar buttons below.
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
		/// Renders new author grid rows, from nGXsfl_240_idx through nRC_Grid1 inclusive, in insert
		/// mode. Every control in a row gets a suffix holding the row index. The caller must pass
		/// sGXsfl_240_idx as the string form of nGXsfl_240_idx, because the first row's names are
		/// built from that string before the loop starts. If the start index is above nRC_Grid1, no
		/// rows are sent, but the grid container script is still written.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
										 short nGXsfl_240_idx ,
										 string sGXsfl_240_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// Each new row is rendered in insert mode, and the mode is also reported to the
			// client.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Names the first row's controls. For example, an index string "0003" gives
			// "AUTNRO_0003" and "PROMPT_74_0003".
			edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_240_idx;
			edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_240_idx;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_240_idx;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_240_idx;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_240_idx;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_240_idx;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_240_idx;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_240_idx;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_240_idx;
			edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_240_idx;
			while ( nGXsfl_240_idx <= nRC_Grid1 )
			{
				// Runs the header-level and grid-level standalone routines for each row, so the
				// row's defaults are set before it is sent.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0C6( ) ;
				standaloneModal0C6( ) ;
				// Names the radio and combo controls and loads their two "S"/"N" items each time
				// through the loop, before the mode default below is checked.
				radTidIndNroT.Name = "TIDINDNROT";
				radTidIndNroT.WebTags = "";
				radTidIndNroT.addItem("S", "Possui número do tombo", 0);
				radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
				cmbTidIndModo.Name = "TIDINDMODO";
				cmbTidIndModo.WebTags = "";
				cmbTidIndModo.addItem("S", "Seriada", 0);
				cmbTidIndModo.addItem("N", "Não seriada", 0);
				// If the combo has items and the mode attribute is still blank after the trim, the
				// attribute takes the combo's item value at position 1. The new value is echoed to
				// the client. A mode that is already set is left unchanged.
				if ( ( cmbTidIndModo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A871TidIndModo)) )
				{
					A871TidIndModo = cmbTidIndModo.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
				}
				dynload_actions( ) ;
				// Sends the current row using the internal names built for this index. The names
				// for the next row are only built after this call.
				SendRow0C6( ) ;
				nGXsfl_240_idx = (short)(nGXsfl_240_idx+1);
				// Rebuilds the string index as exactly 4 digits padded with zeros. For example, 12
				// is formatted by Str to "  12", LTrim gives "12" and PadL gives "0012".
				sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
				// Recomputes every row-level control name for the next index. After the loop ends,
				// these names hold the index one past the last row sent.
				edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_240_idx;
				edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_240_idx;
				edtAutNro_Internalname = "AUTNRO_"+sGXsfl_240_idx;
				imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_240_idx;
				edtAutNom_Internalname = "AUTNOM_"+sGXsfl_240_idx;
				edtFunCod_Internalname = "FUNCOD_"+sGXsfl_240_idx;
				imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_240_idx;
				edtFunNom_Internalname = "FUNNOM_"+sGXsfl_240_idx;
				edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_240_idx;
				edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_240_idx;
			}
			// Appends the grid container, serialized as JavaScript, to the response. This happens
			// after all rows have been added.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Runs once a key has been loaded into the screen. It resets IsConfirmed to 0 and runs
		/// getEqualNoModal. It then moves focus to the document type code field, tells the client
		/// about the focus, and reruns the header-level standalone routines.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			GX_FocusControl = edtTidCod_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
	}
}
