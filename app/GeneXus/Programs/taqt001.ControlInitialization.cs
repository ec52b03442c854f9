/*
 * Clears the record's attributes and prepares the controls of a partial web form handler,
 * mirroring each cleared value to the browser through the Ajax response. InitAll2372 resets the
 * key and then calls InitializeNonKey2372, which zeroes every other attribute, sends its formatted
 * value and recomputes its null flag. initialize_properties runs init_default_properties first, so
 * each control has its internal name before its enabled, visible and link state is set.
 * define_styles and include_jscripts register stylesheets and scripts. AfterKeyLoadScreen clears
 * the confirmation flag, calls getEqualNoModal and the two standalone steps, and moves focus to
 * the ForCod edit.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
namespace GeneXus.Programs {
   public partial class taqt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Numeric attributes are set to 0, strings to "" and dates to DateTime.MinValue. Right after
      /// each assignment, ajax_rsp_assign_attri sends the same value to the client, so the screen
      /// shows the cleared value and not the previous one. Values are sent as text: numbers go
      /// through Str with the field's width and decimals and then LTrim, and dates go through the
      /// "99/99/9999" picture.
      /// </summary>
      protected void InitializeNonKey2372( )
      {
         // Decimal attributes such as this one use Str with width 10 and 2 decimals. LTrim then
         // strips the left padding that Str adds, so only the digits are sent.
         A823SlcValTota = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A823SlcValTota", StringUtil.LTrim( StringUtil.Str( A823SlcValTota, 10, 2)));
         A433ForCod = 0;
         // Each attribute with an n-prefixed flag follows the same three steps: the flag is
         // cleared, the value is sent, and the flag is recomputed from the value. Eleven
         // attributes carry a flag. They are the same eleven whose number matches a PROMPT_ image,
         // for example A433ForCod and PROMPT_433.
         n433ForCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         // The flag becomes true when the value equals 0, and A433ForCod was just set to 0, so it
         // always ends true here. Clearing the flag first and recomputing it after the send keeps
         // the flag tied to the final value.
         n433ForCod = ((0==A433ForCod) ? true : false);
         A444ForNomComp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         A808SlcDatSoli = DateTime.MinValue;
         // localUtil.Format with the "99/99/9999" picture turns the date into text, so the client
         // receives it in the form's date shape rather than as a DateTime.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A808SlcDatSoli", context.localUtil.Format(A808SlcDatSoli, "99/99/9999"));
         A806SlcDatPreR = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A806SlcDatPreR", context.localUtil.Format(A806SlcDatPreR, "99/99/9999"));
         A809SlcDesL1Ti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A809SlcDesL1Ti", A809SlcDesL1Ti);
         A817SlcNomL1Au = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A817SlcNomL1Au", A817SlcNomL1Au);
         A803SlcCodAssu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803SlcCodAssu", A803SlcCodAssu);
         A804SlcCodAuto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A804SlcCodAuto", A804SlcCodAuto);
         A334EdiNro = 0;
         n334EdiNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A334EdiNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A334EdiNro), 5, 0)));
         n334EdiNro = ((0==A334EdiNro) ? true : false);
         A329EdiNomAbre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A329EdiNomAbre", A329EdiNomAbre);
         A480IdiCod = "";
         n480IdiCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A480IdiCod", A480IdiCod);
         // For string attributes the flag test applies RTrim first, so a value made only of spaces
         // also counts as empty. Since "" was just assigned, the flag ends true.
         n480IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A480IdiCod)) ? true : false);
         A482IdiDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A482IdiDes", A482IdiDes);
         A863TidCod = "";
         n863TidCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         n863TidCod = (String.IsNullOrEmpty(StringUtil.RTrim( A863TidCod)) ? true : false);
         A868TidDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
         A821SlcQtdVolu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A821SlcQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A821SlcQtdVolu), 3, 0)));
         A816SlcMesEdic = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A816SlcMesEdic", A816SlcMesEdic);
         A801SlcAnoEdic = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A801SlcAnoEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A801SlcAnoEdic), 4, 0)));
         A813SlcEdicao = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A813SlcEdicao", A813SlcEdicao);
         A516LpuCod = 0;
         n516LpuCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A516LpuCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A516LpuCod), 5, 0)));
         n516LpuCod = ((0==A516LpuCod) ? true : false);
         A518LpuNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A518LpuNom", A518LpuNom);
         A810SlcDesLocP = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A810SlcDesLocP", A810SlcDesLocP);
         A824SlcValUnit = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A824SlcValUnit", StringUtil.LTrim( StringUtil.Str( A824SlcValUnit, 10, 2)));
         A822SlcQuantid = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A822SlcQuantid", StringUtil.LTrim( StringUtil.Str( (decimal)(A822SlcQuantid), 6, 0)));
         A820SlcNroPedi = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A820SlcNroPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A820SlcNroPedi), 6, 0)));
         A812SlcNroDocu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A812SlcNroDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A812SlcNroDocu), 7, 0)));
         A807SlcDatRece = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A807SlcDatRece", context.localUtil.Format(A807SlcDatRece, "99/99/9999"));
         A818SlcNomSoli = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A818SlcNomSoli", A818SlcNomSoli);
         A805SlcCodUnid = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A805SlcCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A805SlcCodUnid), 3, 0)));
         A97CctCod = "";
         n97CctCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A97CctCod", A97CctCod);
         n97CctCod = (String.IsNullOrEmpty(StringUtil.RTrim( A97CctCod)) ? true : false);
         A814SlcIndSitu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A814SlcIndSitu", A814SlcIndSitu);
         A815SlcIndTemC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A815SlcIndTemC", A815SlcIndTemC);
         A779SetCod = 0;
         n779SetCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
         n779SetCod = ((0==A779SetCod) ? true : false);
         A780SetDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A780SetDes", A780SetDes);
         A802SlcCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A802SlcCampo1L", A802SlcCampo1L);
         A4AcoNro = 0;
         n4AcoNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4AcoNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A4AcoNro), 3, 0)));
         n4AcoNro = ((0==A4AcoNro) ? true : false);
         A753SacNro = 0;
         n753SacNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A753SacNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A753SacNro), 3, 0)));
         n753SacNro = ((0==A753SacNro) ? true : false);
         A169CurCod = 0;
         n169CurCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
         n169CurCod = ((0==A169CurCod) ? true : false);
         A186DcpNro = 0;
         n186DcpNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
         n186DcpNro = ((0==A186DcpNro) ? true : false);
      }

      /// <summary>
      /// Clears and sends the key A819SlcNro first, then lets InitializeNonKey2372 clear the rest.
      /// After this call no attribute keeps a value from before.
      /// </summary>
      protected void InitAll2372( )
      {
         // The key is numeric with width 6 and no decimals, so 0 is sent as "0".
         A819SlcNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A819SlcNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A819SlcNro), 6, 0)));
         // The key is reset here and not inside InitializeNonKey2372. That split lets a caller
         // clear only the other fields while the current key stays in place.
         InitializeNonKey2372( ) ;
      }

      /// <summary>
      /// Empty body; calling it changes nothing.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds two stylesheets, then one script entry for each item in Form.Jscriptsrc. Each call
      /// passes the fixed query text shown as its second argument.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         // Jscriptsrc is read with a 1-based index, so the loop starts at 1 and runs while idxLst
         // is at most Count. If the list is empty, the body never runs. Example: with Count 2,
         // items 1 and 2 are added and the loop stops at 3.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim removes trailing padding from the stored path before it is registered.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?11161220");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the message script and this form's own script. These two are added whatever
      /// Form.Jscriptsrc holds.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("taqt001.js", "?11161220");
      }

      /// <summary>
      /// Assigns the internal name of every label, edit, combo, button, table and prompt image.
      /// Other code refers to controls through these fields; AfterKeyLoadScreen, for example, sets
      /// focus using edtForCod_Internalname. Changing a name here therefore changes which control
      /// those references reach.
      /// </summary>
      protected void init_default_properties( )
      {
         // The navigation and select buttons come first. After them, each TEXTBLOCKn label is
         // paired in order with the edit or combo that follows it.
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtSlcNro_Internalname = "SLCNRO";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtForCod_Internalname = "FORCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtForNomComp_Internalname = "FORNOMCOMP";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtSlcDatSoli_Internalname = "SLCDATSOLI";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtSlcDatPreR_Internalname = "SLCDATPRER";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtSlcDesL1Ti_Internalname = "SLCDESL1TI";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtSlcNomL1Au_Internalname = "SLCNOML1AU";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtSlcCodAssu_Internalname = "SLCCODASSU";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtSlcCodAuto_Internalname = "SLCCODAUTO";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtEdiNro_Internalname = "EDINRO";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtEdiNomAbre_Internalname = "EDINOMABRE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtIdiCod_Internalname = "IDICOD";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtIdiDes_Internalname = "IDIDES";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtTidCod_Internalname = "TIDCOD";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtTidDes_Internalname = "TIDDES";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         edtSlcQtdVolu_Internalname = "SLCQTDVOLU";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         edtSlcMesEdic_Internalname = "SLCMESEDIC";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtSlcAnoEdic_Internalname = "SLCANOEDIC";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtSlcEdicao_Internalname = "SLCEDICAO";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtLpuCod_Internalname = "LPUCOD";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtLpuNom_Internalname = "LPUNOM";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtSlcDesLocP_Internalname = "SLCDESLOCP";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtSlcValUnit_Internalname = "SLCVALUNIT";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtSlcQuantid_Internalname = "SLCQUANTID";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtSlcValTota_Internalname = "SLCVALTOTA";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtSlcNroPedi_Internalname = "SLCNROPEDI";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtSlcNroDocu_Internalname = "SLCNRODOCU";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtSlcDatRece_Internalname = "SLCDATRECE";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtSlcNomSoli_Internalname = "SLCNOMSOLI";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtSlcCodUnid_Internalname = "SLCCODUNID";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         edtCctCod_Internalname = "CCTCOD";
         lblTextblock32_Internalname = "TEXTBLOCK32";
         // SlcIndSitu and SlcIndTemC are combo controls, not edits. In initialize_properties,
         // their Enabled value is set on the control object itself rather than on a separate
         // field.
         cmbSlcIndSitu_Internalname = "SLCINDSITU";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         cmbSlcIndTemC_Internalname = "SLCINDTEMC";
         lblTextblock34_Internalname = "TEXTBLOCK34";
         edtSetCod_Internalname = "SETCOD";
         lblTextblock35_Internalname = "TEXTBLOCK35";
         edtSetDes_Internalname = "SETDES";
         lblTextblock36_Internalname = "TEXTBLOCK36";
         edtSlcCampo1L_Internalname = "SLCCAMPO1L";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         edtAcoNro_Internalname = "ACONRO";
         lblTextblock38_Internalname = "TEXTBLOCK38";
         edtSacNro_Internalname = "SACNRO";
         lblTextblock39_Internalname = "TEXTBLOCK39";
         edtCurCod_Internalname = "CURCOD";
         lblTextblock40_Internalname = "TEXTBLOCK40";
         edtDcpNro_Internalname = "DCPNRO";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_433_Internalname = "PROMPT_433";
         imgprompt_334_Internalname = "PROMPT_334";
         imgprompt_480_Internalname = "PROMPT_480";
         imgprompt_863_Internalname = "PROMPT_863";
         imgprompt_516_Internalname = "PROMPT_516";
         imgprompt_97_Internalname = "PROMPT_97";
         imgprompt_779_Internalname = "PROMPT_779";
         imgprompt_4_Internalname = "PROMPT_4";
         imgprompt_753_Internalname = "PROMPT_753";
         imgprompt_169_Internalname = "PROMPT_169";
         imgprompt_186_Internalname = "PROMPT_186";
      }

      /// <summary>
      /// Starts from the internal names and then gives each control its default state. Prompt
      /// images are made visible with an empty link, Jsonclick values are cleared, and input
      /// controls get an Enabled value.
      /// </summary>
      protected void initialize_properties( )
      {
         // This call must come first: the assignments below only set state, and they rely on the
         // names this call assigns.
         init_default_properties( ) ;
         imgprompt_186_Visible = 1;
         imgprompt_186_Link = "";
         edtDcpNro_Jsonclick = "";
         edtDcpNro_Enabled = 1;
         imgprompt_169_Visible = 1;
         imgprompt_169_Link = "";
         edtCurCod_Jsonclick = "";
         edtCurCod_Enabled = 1;
         imgprompt_753_Visible = 1;
         imgprompt_753_Link = "";
         edtSacNro_Jsonclick = "";
         edtSacNro_Enabled = 1;
         imgprompt_4_Visible = 1;
         imgprompt_4_Link = "";
         edtAcoNro_Jsonclick = "";
         edtAcoNro_Enabled = 1;
         edtSlcCampo1L_Jsonclick = "";
         edtSlcCampo1L_Enabled = 1;
         edtSetDes_Jsonclick = "";
         // Enabled is 0 for SetDes, SlcValTota, LpuNom, TidDes, IdiDes, EdiNomAbre and ForNomComp;
         // every other edit and both combos get 1. Six of these seven read-only fields follow a
         // code edit that has its own prompt image.
         edtSetDes_Enabled = 0;
         imgprompt_779_Visible = 1;
         imgprompt_779_Link = "";
         edtSetCod_Jsonclick = "";
         edtSetCod_Enabled = 1;
         cmbSlcIndTemC_Jsonclick = "";
         cmbSlcIndTemC.Enabled = 1;
         cmbSlcIndSitu_Jsonclick = "";
         cmbSlcIndSitu.Enabled = 1;
         imgprompt_97_Visible = 1;
         imgprompt_97_Link = "";
         edtCctCod_Jsonclick = "";
         edtCctCod_Enabled = 1;
         edtSlcCodUnid_Jsonclick = "";
         edtSlcCodUnid_Enabled = 1;
         edtSlcNomSoli_Jsonclick = "";
         edtSlcNomSoli_Enabled = 1;
         edtSlcDatRece_Jsonclick = "";
         edtSlcDatRece_Enabled = 1;
         edtSlcNroDocu_Jsonclick = "";
         edtSlcNroDocu_Enabled = 1;
         edtSlcNroPedi_Jsonclick = "";
         edtSlcNroPedi_Enabled = 1;
         edtSlcValTota_Jsonclick = "";
         edtSlcValTota_Enabled = 0;
         edtSlcQuantid_Jsonclick = "";
         edtSlcQuantid_Enabled = 1;
         edtSlcValUnit_Jsonclick = "";
         edtSlcValUnit_Enabled = 1;
         edtSlcDesLocP_Jsonclick = "";
         edtSlcDesLocP_Enabled = 1;
         edtLpuNom_Jsonclick = "";
         edtLpuNom_Enabled = 0;
         imgprompt_516_Visible = 1;
         imgprompt_516_Link = "";
         edtLpuCod_Jsonclick = "";
         edtLpuCod_Enabled = 1;
         edtSlcEdicao_Jsonclick = "";
         edtSlcEdicao_Enabled = 1;
         edtSlcAnoEdic_Jsonclick = "";
         edtSlcAnoEdic_Enabled = 1;
         edtSlcMesEdic_Jsonclick = "";
         edtSlcMesEdic_Enabled = 1;
         edtSlcQtdVolu_Jsonclick = "";
         edtSlcQtdVolu_Enabled = 1;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 0;
         imgprompt_863_Visible = 1;
         imgprompt_863_Link = "";
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 1;
         edtIdiDes_Jsonclick = "";
         edtIdiDes_Enabled = 0;
         imgprompt_480_Visible = 1;
         imgprompt_480_Link = "";
         edtIdiCod_Jsonclick = "";
         edtIdiCod_Enabled = 1;
         edtEdiNomAbre_Jsonclick = "";
         edtEdiNomAbre_Enabled = 0;
         imgprompt_334_Visible = 1;
         imgprompt_334_Link = "";
         edtEdiNro_Jsonclick = "";
         edtEdiNro_Enabled = 1;
         edtSlcCodAuto_Jsonclick = "";
         edtSlcCodAuto_Enabled = 1;
         edtSlcCodAssu_Jsonclick = "";
         edtSlcCodAssu_Enabled = 1;
         edtSlcNomL1Au_Enabled = 1;
         edtSlcDesL1Ti_Enabled = 1;
         edtSlcDatPreR_Jsonclick = "";
         edtSlcDatPreR_Enabled = 1;
         edtSlcDatSoli_Jsonclick = "";
         edtSlcDatSoli_Enabled = 1;
         edtForNomComp_Jsonclick = "";
         edtForNomComp_Enabled = 0;
         imgprompt_433_Visible = 1;
         imgprompt_433_Link = "";
         edtForCod_Jsonclick = "";
         edtForCod_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtSlcNro_Jsonclick = "";
         edtSlcNro_Enabled = 1;
         // Help, cancel, select and the navigation buttons are only given Visible. Enter, check,
         // delete and get are also given Enabled.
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
      /// Empty body; calling it has no effect.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs in a fixed order. The confirmation flag is cleared, getEqualNoModal is called, and
      /// focus is set to the ForCod edit and sent to the client. Then standaloneNotModal runs
      /// before standaloneModal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Setting IsConfirmed to 0 means a confirmation from an earlier step does not carry past
         // this point.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Focus is chosen by internal name, so it depends on init_default_properties having set
         // edtForCod_Internalname to "FORCOD". The name is then sent as the GX_FocusControl
         // attribute in the Ajax response so the client can apply it.
         GX_FocusControl = edtForCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
