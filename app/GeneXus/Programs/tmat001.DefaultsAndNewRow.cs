/*
 * Supports a two-level form: a header record (the Dic attributes, keyed by DicTipMate and
 * DicNroSequ) and grid lines (the Dis attributes, keyed by DisNroSequ). Reset routines clear each
 * level and mirror every cleared value to the Ajax response so the browser fields match the
 * server. Setup routines fix control ids and default enabled or visible flags. gxnrGrid1_newrow
 * then uses those ids to emit blank insert-mode grid rows with filled combos. Valid_Dicnrosequ
 * takes the header values from the client, reloads by key and returns a positional JSON array, and
 * cleanup releases the response buffer, cursors and connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tmat001 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Blanks every non-key header attribute. Each assignment is paired with
      /// ajax_rsp_assign_attri so the client copy is updated in the same response; dropping a pair
      /// leaves the browser showing the old value.
      /// </summary>
      protected void InitializeNonKey4I109( )
      {
         A196DicIndAtiv = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196DicIndAtiv", A196DicIndAtiv);
         A199DicNomRotu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A199DicNomRotu", A199DicNomRotu);
         A198DicNomCamp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A198DicNomCamp", A198DicNomCamp);
         A200DicNroEtiq = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A200DicNroEtiq", A200DicNroEtiq);
         A197DicIndCamp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197DicIndCamp", A197DicIndCamp);
         A201DicNroOrde = 0;
         // Numbers go to the client as text: Str with width 4 and no decimals right-aligns 0 as "
         // 0", and LTrim turns that into "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A201DicNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A201DicNroOrde), 4, 0)));
         A204DicValIndi = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A204DicValIndi", A204DicValIndi);
         A195DicCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A195DicCampo1L", A195DicCampo1L);
      }

      /// <summary>
      /// Clears the two header key attributes and then delegates to InitializeNonKey4I109, so one
      /// call returns the whole header record to empty strings and zeros.
      /// </summary>
      protected void InitAll4I109( )
      {
         A203DicTipMate = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A203DicTipMate", A203DicTipMate);
         A202DicNroSequ = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A202DicNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A202DicNroSequ), 4, 0)));
         InitializeNonKey4I109( ) ;
      }

      /// <summary>
      /// Empty hook; nothing runs here before a header insert.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Does the same reset for one grid line, level 110. Like the header version, every value is
      /// pushed to the Ajax response. DisNroOrde is formatted with width 3 instead of 4.
      /// </summary>
      protected void InitializeNonKey4I110( )
      {
         A210DisIndAtiv = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
         A214DisNomSubc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A214DisNomSubc", A214DisNomSubc);
         A209DisCodSubc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209DisCodSubc", A209DisCodSubc);
         A213DisIndSubc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
         A219DisValMasc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219DisValMasc", A219DisValMasc);
         A211DisIndRecu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
         A212DisIndRest = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
         A217DisTipEnti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
         A208DisCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
         A218DisTipEntr = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
         A215DisNroOrde = 0;
         // With width 3, 0 becomes "  0" and then "0" after LTrim.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DisNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DisNroOrde), 3, 0)));
      }

      /// <summary>
      /// Resets the line key DisNroSequ and then the line's non-key attributes, so the whole grid
      /// line is blank afterwards.
      /// </summary>
      protected void InitAll4I110( )
      {
         A216DisNroSequ = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DisNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DisNroSequ), 3, 0)));
         InitializeNonKey4I110( ) ;
      }

      /// <summary>
      /// Empty hook for an insert at the line level.
      /// </summary>
      protected void StandaloneModalInsert4I110( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then one script reference for each entry in Form.Jscriptsrc.
      /// idxLst counts from 1 through Count inclusive, so with three entries items 1, 2 and 3 are
      /// added, and with an empty list only the stylesheet is added.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim strips trailing blanks from the stored script name before it is registered.
            // Every script gets the same second argument.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?9551321");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the message script and the page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tmat001.js", "?9551321");
      }

      /// <summary>
      /// Restores the enabled state of the line key field from defedtDisNroSequ_Enabled and sends
      /// it to the client as the "Enabled" property. Str with width 5 makes 1 into "    1", and
      /// LTrim turns that into "1".
      /// </summary>
      protected void init_level_properties110( )
      {
         edtDisNroSequ_Enabled = defedtDisNroSequ_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroSequ_Enabled), 5, 0)));
      }

      /// <summary>
      /// Assigns the id each control has in the page. Later code, such as the focus target in
      /// AfterKeyLoadScreen, addresses controls only through these fields, so changing a string
      /// here changes which client element is targeted.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDicTipMate_Internalname = "DICTIPMATE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtDicNroSequ_Internalname = "DICNROSEQU";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbDicIndAtiv_Internalname = "DICINDATIV";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtDicNomRotu_Internalname = "DICNOMROTU";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtDicNomCamp_Internalname = "DICNOMCAMP";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtDicNroEtiq_Internalname = "DICNROETIQ";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbDicIndCamp_Internalname = "DICINDCAMP";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtDicNroOrde_Internalname = "DICNROORDE";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtDicValIndi_Internalname = "DICVALINDI";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtDicCampo1L_Internalname = "DICCAMPO1L";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         // The grid and form names are set last. Grid line controls get their ids per row in
         // gxnrGrid1_newrow instead.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Calls init_default_properties first so the control ids exist before any property is set.
      /// It then clears every Jsonclick string, sets each editable field and combo to Enabled = 1,
      /// and makes every button visible.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtDisNroOrde_Jsonclick = "";
         cmbDisTipEntr_Jsonclick = "";
         cmbDisCampo1L_Jsonclick = "";
         cmbDisTipEnti_Jsonclick = "";
         cmbDisIndRest_Jsonclick = "";
         cmbDisIndRecu_Jsonclick = "";
         edtDisValMasc_Jsonclick = "";
         cmbDisIndSubc_Jsonclick = "";
         edtDisCodSubc_Jsonclick = "";
         edtDisNomSubc_Jsonclick = "";
         cmbDisIndAtiv_Jsonclick = "";
         edtDisNroSequ_Jsonclick = "";
         edtavnRcdDeleted_110_Jsonclick = "";
         subGrid1_Class = "Grid";
         edtDisNroOrde_Enabled = 1;
         cmbDisTipEntr.Enabled = 1;
         cmbDisCampo1L.Enabled = 1;
         cmbDisTipEnti.Enabled = 1;
         cmbDisIndRest.Enabled = 1;
         cmbDisIndRecu.Enabled = 1;
         edtDisValMasc_Enabled = 1;
         cmbDisIndSubc.Enabled = 1;
         edtDisCodSubc_Enabled = 1;
         edtDisNomSubc_Enabled = 1;
         cmbDisIndAtiv.Enabled = 1;
         edtDisNroSequ_Enabled = 1;
         edtavnRcdDeleted_110_Enabled = 1;
         // Line-level defaults end here. The header fields and buttons below follow the same
         // pattern.
         subGrid1_Backcolorstyle = 2;
         edtDicCampo1L_Jsonclick = "";
         edtDicCampo1L_Enabled = 1;
         edtDicValIndi_Jsonclick = "";
         edtDicValIndi_Enabled = 1;
         edtDicNroOrde_Jsonclick = "";
         edtDicNroOrde_Enabled = 1;
         cmbDicIndCamp_Jsonclick = "";
         cmbDicIndCamp.Enabled = 1;
         edtDicNroEtiq_Jsonclick = "";
         edtDicNroEtiq_Enabled = 1;
         edtDicNomCamp_Jsonclick = "";
         edtDicNomCamp_Enabled = 1;
         edtDicNomRotu_Jsonclick = "";
         edtDicNomRotu_Enabled = 1;
         cmbDicIndAtiv_Jsonclick = "";
         cmbDicIndAtiv.Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtDicNroSequ_Jsonclick = "";
         edtDicNroSequ_Enabled = 1;
         edtDicTipMate_Jsonclick = "";
         edtDicTipMate_Enabled = 1;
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
         // Message-list display mode is set last, once the control defaults are in place.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Empty. It is still called once per grid row and once after validation, so anything added
      /// here runs in both places.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Emits grid rows for the indices from nGXsfl_70_idx through nRC_Grid1 inclusive. If the
      /// start is already past nRC_Grid1, no row is sent, but the grid container is still written.
      /// Each row gets control ids with a four-digit suffix, its combos are filled, blank combo
      /// attributes are defaulted, and the row is sent through SendRow4I110.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_70_idx ,
                                       string sGXsfl_70_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Gx_mode is set to "INS" once, before the loop, and echoed to the client, so every row
         // emitted here is rendered as a new line.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         // The ids for the first row use sGXsfl_70_idx exactly as the caller passed it. Rows after
         // that use the zero-padded string rebuilt at the bottom of the loop.
         edtavnRcdDeleted_110_Internalname = "vNRCDDELETED_110_"+sGXsfl_70_idx;
         edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_70_idx;
         cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_70_idx;
         edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_70_idx;
         edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_70_idx;
         cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_70_idx;
         edtDisValMasc_Internalname = "DISVALMASC_"+sGXsfl_70_idx;
         cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_70_idx;
         cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_70_idx;
         cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_70_idx;
         cmbDisCampo1L_Internalname = "DISCAMPO1L_"+sGXsfl_70_idx;
         cmbDisTipEntr_Internalname = "DISTIPENTR_"+sGXsfl_70_idx;
         edtDisNroOrde_Internalname = "DISNROORDE_"+sGXsfl_70_idx;
         while ( nGXsfl_70_idx <= nRC_Grid1 )
         {
            // The header and line standalone routines run before the combos are filled. Any
            // attribute values they set are therefore in place when the blank checks below decide
            // whether to apply a default.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal4I110( ) ;
            standaloneModal4I110( ) ;
            cmbDicIndAtiv.Name = "DICINDATIV";
            cmbDicIndAtiv.WebTags = "";
            cmbDicIndAtiv.addItem("S", "Sim", 0);
            cmbDicIndAtiv.addItem("N", "Não", 0);
            cmbDicIndAtiv.addItem("O", "Obsoleto", 0);
            // The default is applied only when the combo has items and the attribute is blank
            // after RTrim. In that case it takes the value at index 1 as passed to getItemValue,
            // so the order of the addItem calls decides the default.
            if ( ( cmbDicIndAtiv.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A196DicIndAtiv)) )
            {
               A196DicIndAtiv = cmbDicIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A196DicIndAtiv", A196DicIndAtiv);
            }
            // The header combos keep fixed names with no row suffix, because the header appears
            // once on the page.
            cmbDicIndCamp.Name = "DICINDCAMP";
            cmbDicIndCamp.WebTags = "";
            cmbDicIndCamp.addItem("R", "Sim", 0);
            cmbDicIndCamp.addItem("NR", "Não", 0);
            if ( ( cmbDicIndCamp.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A197DicIndCamp)) )
            {
               A197DicIndCamp = cmbDicIndCamp.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A197DicIndCamp", A197DicIndCamp);
            }
            // Each line combo is named with the row suffix, for example "DISINDATIV_0003" for row
            // 3, so each row posts its own value. GXCCtl only holds the name while it is built.
            GXCCtl = "DISINDATIV_" + sGXsfl_70_idx;
            cmbDisIndAtiv.Name = GXCCtl;
            cmbDisIndAtiv.WebTags = "";
            cmbDisIndAtiv.addItem("S", "Sim", 0);
            cmbDisIndAtiv.addItem("N", "Não", 0);
            cmbDisIndAtiv.addItem("O", "Obsoleto", 0);
            if ( ( cmbDisIndAtiv.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A210DisIndAtiv)) )
            {
               A210DisIndAtiv = cmbDisIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
            }
            GXCCtl = "DISINDSUBC_" + sGXsfl_70_idx;
            cmbDisIndSubc.Name = GXCCtl;
            cmbDisIndSubc.WebTags = "";
            cmbDisIndSubc.addItem("R", "Sim", 0);
            cmbDisIndSubc.addItem("NR", "Não", 0);
            if ( ( cmbDisIndSubc.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A213DisIndSubc)) )
            {
               A213DisIndSubc = cmbDisIndSubc.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
            }
            GXCCtl = "DISINDRECU_" + sGXsfl_70_idx;
            cmbDisIndRecu.Name = GXCCtl;
            cmbDisIndRecu.WebTags = "";
            cmbDisIndRecu.addItem("S", "Sim", 0);
            cmbDisIndRecu.addItem("N", "Não", 0);
            if ( ( cmbDisIndRecu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A211DisIndRecu)) )
            {
               A211DisIndRecu = cmbDisIndRecu.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
            }
            GXCCtl = "DISINDREST_" + sGXsfl_70_idx;
            cmbDisIndRest.Name = GXCCtl;
            cmbDisIndRest.WebTags = "";
            cmbDisIndRest.addItem("S", "Sim", 0);
            cmbDisIndRest.addItem("N", "Não", 0);
            if ( ( cmbDisIndRest.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A212DisIndRest)) )
            {
               A212DisIndRest = cmbDisIndRest.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
            }
            GXCCtl = "DISTIPENTI_" + sGXsfl_70_idx;
            cmbDisTipEnti.Name = GXCCtl;
            cmbDisTipEnti.WebTags = "";
            // This combo has eleven entries. As with the others, a blank A217DisTipEnti receives
            // the value passed to getItemValue(1), so inserting an entry before "NU" changes the
            // default for new rows.
            cmbDisTipEnti.addItem("NU", "Digitação", 0);
            cmbDisTipEnti.addItem("AT", "Autoridade", 0);
            cmbDisTipEnti.addItem("AU", "Autor", 0);
            cmbDisTipEnti.addItem("ED", "Editora", 0);
            cmbDisTipEnti.addItem("FU", "Função", 0);
            cmbDisTipEnti.addItem("ID", "Idioma", 0);
            cmbDisTipEnti.addItem("LP", "Local publicação", 0);
            cmbDisTipEnti.addItem("PC", "Palavra-chave", 0);
            cmbDisTipEnti.addItem("PE", "Periódico", 0);
            cmbDisTipEnti.addItem("AR", "Agrupar reserva", 0);
            cmbDisTipEnti.addItem("ES", "Estendido", 0);
            if ( ( cmbDisTipEnti.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A217DisTipEnti)) )
            {
               A217DisTipEnti = cmbDisTipEnti.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
            }
            GXCCtl = "DISCAMPO1L_" + sGXsfl_70_idx;
            cmbDisCampo1L.Name = GXCCtl;
            cmbDisCampo1L.WebTags = "";
            cmbDisCampo1L.addItem("S", "Sim", 0);
            cmbDisCampo1L.addItem("N", "Não", 0);
            if ( ( cmbDisCampo1L.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A208DisCampo1L)) )
            {
               A208DisCampo1L = cmbDisCampo1L.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
            }
            GXCCtl = "DISTIPENTR_" + sGXsfl_70_idx;
            cmbDisTipEntr.Name = GXCCtl;
            cmbDisTipEntr.WebTags = "";
            // The entry-type combo offers three choices, and a blank A218DisTipEntr is defaulted
            // the same way as the others.
            cmbDisTipEntr.addItem("M", "Manual", 0);
            cmbDisTipEntr.addItem("C", "Categorizada", 0);
            cmbDisTipEntr.addItem("S", "Sequência hexadecimal", 0);
            if ( ( cmbDisTipEntr.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A218DisTipEntr)) )
            {
               A218DisTipEntr = cmbDisTipEntr.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
            }
            dynload_actions( ) ;
            // SendRow4I110 writes the row under the ids current at this point. That is why the ids
            // are rebuilt right after the index advances and before the next pass.
            SendRow4I110( ) ;
            nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
            // Rebuilds the four-digit suffix from the new index. For example, 10 goes through Str
            // with width 4 to "  10", LTrim gives "10", and PadL to 4 with "0" gives "0010".
            sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_70_idx), 4, 0)), 4, "0");
            // Every per-row id is refreshed here. A control whose id is missing from this block
            // would keep the previous row's name.
            edtavnRcdDeleted_110_Internalname = "vNRCDDELETED_110_"+sGXsfl_70_idx;
            edtDisNroSequ_Internalname = "DISNROSEQU_"+sGXsfl_70_idx;
            cmbDisIndAtiv_Internalname = "DISINDATIV_"+sGXsfl_70_idx;
            edtDisNomSubc_Internalname = "DISNOMSUBC_"+sGXsfl_70_idx;
            edtDisCodSubc_Internalname = "DISCODSUBC_"+sGXsfl_70_idx;
            cmbDisIndSubc_Internalname = "DISINDSUBC_"+sGXsfl_70_idx;
            edtDisValMasc_Internalname = "DISVALMASC_"+sGXsfl_70_idx;
            cmbDisIndRecu_Internalname = "DISINDRECU_"+sGXsfl_70_idx;
            cmbDisIndRest_Internalname = "DISINDREST_"+sGXsfl_70_idx;
            cmbDisTipEnti_Internalname = "DISTIPENTI_"+sGXsfl_70_idx;
            cmbDisCampo1L_Internalname = "DISCAMPO1L_"+sGXsfl_70_idx;
            cmbDisTipEntr_Internalname = "DISTIPENTR_"+sGXsfl_70_idx;
            edtDisNroOrde_Internalname = "DISNROORDE_"+sGXsfl_70_idx;
         }
         // After the last row, the whole grid container is serialized as JavaScript into the
         // response.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Runs once the header key is set. It clears IsConfirmed, calls getEqualNoModal, and sends
      /// focus to the control named in cmbDicIndAtiv_Internalname, which is "DICINDATIV" after
      /// init_default_properties. It then reapplies both header standalone routines.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = cmbDicIndAtiv_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ajax handler for the header sequence field. The parameters are positional: the header key
      /// comes first (GX_Parm1, GX_Parm2), then the non-key header fields, with the two combos
      /// passed as objects. The order of the isValidOutput.Add calls fixes each value's position in
      /// the returned JSON array, so adding, removing or reordering entries shifts every later
      /// position.
      /// </summary>
      public void Valid_Dicnrosequ( string GX_Parm1 ,
                                    short GX_Parm2 ,
                                    GXCombobox cmbGX_Parm3 ,
                                    string GX_Parm4 ,
                                    string GX_Parm5 ,
                                    string GX_Parm6 ,
                                    GXCombobox cmbGX_Parm7 ,
                                    short GX_Parm8 ,
                                    string GX_Parm9 ,
                                    string GX_Parm10 )
      {
         A203DicTipMate = GX_Parm1;
         A202DicNroSequ = GX_Parm2;
         cmbDicIndAtiv = cmbGX_Parm3;
         // The combo's current selection becomes the attribute value, and it is written back so
         // the combo and the attribute agree.
         A196DicIndAtiv = cmbDicIndAtiv.CurrentValue;
         cmbDicIndAtiv.CurrentValue = A196DicIndAtiv;
         A199DicNomRotu = GX_Parm4;
         A198DicNomCamp = GX_Parm5;
         A200DicNroEtiq = GX_Parm6;
         cmbDicIndCamp = cmbGX_Parm7;
         A197DicIndCamp = cmbDicIndCamp.CurrentValue;
         cmbDicIndCamp.CurrentValue = A197DicIndCamp;
         A201DicNroOrde = GX_Parm8;
         A204DicValIndi = GX_Parm9;
         A195DicCampo1L = GX_Parm10;
         context.wbHandled = 1;
         // The attributes loaded from the parameters are in place before AfterKeyLoadScreen and
         // Draw run. The values sent back below are whatever remains in them afterwards.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // The combo is resynchronized from the attribute before being added, so the returned
         // combo reflects the value after the key load.
         cmbDicIndAtiv.CurrentValue = A196DicIndAtiv;
         isValidOutput.Add(cmbDicIndAtiv);
         isValidOutput.Add(StringUtil.RTrim( A199DicNomRotu));
         isValidOutput.Add(StringUtil.RTrim( A198DicNomCamp));
         isValidOutput.Add(StringUtil.RTrim( A200DicNroEtiq));
         cmbDicIndCamp.CurrentValue = A197DicIndCamp;
         isValidOutput.Add(cmbDicIndCamp);
         // Numbers are written with NToC, width 4 and no decimals, so 12 becomes "12". With zero
         // decimals the "." or "," separator argument never appears in the text.
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A201DicNroOrde), 4, 0, ".", "")));
         isValidOutput.Add(StringUtil.RTrim( A204DicValIndi));
         isValidOutput.Add(StringUtil.RTrim( A195DicCampo1L));
         // After the current values come the mode and then the full Z set: the header key and
         // every non-key field in the same order as above.
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.RTrim( Z203DicTipMate));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z202DicNroSequ), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z196DicIndAtiv));
         isValidOutput.Add(StringUtil.RTrim( Z199DicNomRotu));
         isValidOutput.Add(StringUtil.RTrim( Z198DicNomCamp));
         isValidOutput.Add(StringUtil.RTrim( Z200DicNroEtiq));
         isValidOutput.Add(StringUtil.RTrim( Z197DicIndCamp));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z201DicNroOrde), 4, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z204DicValIndi));
         isValidOutput.Add(StringUtil.RTrim( Z195DicCampo1L));
         // The grid container, the enabled flags of the get, enter and check buttons, and the
         // message list end the array. The whole array is then written to the response as one JSON
         // string.
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Flushes the output buffer before closing cursors. Connections are closed only when this
      /// handler is the main one (IsMain), so a handler called from another one leaves its caller's
      /// connections open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes these four cursors of pr_default by index. Any other cursor this class opens must
      /// be added here to be released by cleanup.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(19);
         pr_default.close(13);
         pr_default.close(7);
         pr_default.close(6);
      }
   }

}
