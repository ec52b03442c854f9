/*
 * Part of a web form handler that edits one parameters record: it writes the closing part of the
 * page, resets the record's attributes, names and enables the form's controls, loads style and
 * script files, and prepares the screen after a key is read. The A-prefixed fields hold the values
 * being edited and are echoed to the Ajax response whenever they are reset. The Z-prefixed fields,
 * IsConfirmed, Gx_mode and GX_FocusControl are written into hidden inputs so that a later postback
 * carries them back. The control name fields are filled by init_default_properties, which
 * initialize_properties calls first, so that call must happen before any code that reads an
 * internal name, such as the focus step in AfterKeyLoadScreen.
 */
using System;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.HttpHandlerFactory;
using GeneXus.Metadata;

namespace GeneXus.Programs
{
   public partial class tabt004 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Writes every hidden input and the trailing markup of the page, in a fixed order: the Z
      /// values, then the confirmation, modification, mode and focus state, then the framework
      /// sends, and last the closing form, body and html tags with the script includes between
      /// them.
      /// </summary>
      protected void RenderHtmlCloseForm033( )
      {
         // Numeric values are formatted by NToC to the attribute's width with zero decimals, and
         // LTrim drops any leading padding. For example, with a width of 4 and a value of 12, only
         // "12" reaches the hidden input. The widths match those used for the same attributes in
         // InitializeNonKey033.
         GxWebStd.gx_hidden_field( context, "Z559ParCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z559ParCod), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z605ParQtdPeri", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z605ParQtdPeri), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z599ParQtdEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z599ParQtdEdit), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z603ParQtdLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z603ParQtdLoca), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z598ParQtdDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z598ParQtdDocu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z604ParQtdPala", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z604ParQtdPala), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z606ParQtdRemi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z606ParQtdRemi), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z607ParQtdUsua", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z607ParQtdUsua), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z600ParQtdEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z600ParQtdEmpr), 10, 0, ",", "")));
         // Character attributes are only right-trimmed, so trailing blanks from a fixed-length
         // value never reach the page.
         GxWebStd.gx_hidden_field( context, "Z586ParIndUsbC", StringUtil.RTrim( Z586ParIndUsbC));
         GxWebStd.gx_hidden_field( context, "Z601ParQtdForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z601ParQtdForn), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z596ParQtdCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z596ParQtdCate), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z591ParNroLayo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z591ParNroLayo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z608ParQtdVias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z608ParQtdVias), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z597ParQtdDiaR", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z597ParQtdDiaR), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z585ParIndSaba", StringUtil.RTrim( Z585ParIndSaba));
         GxWebStd.gx_hidden_field( context, "Z581ParIndDomi", StringUtil.RTrim( Z581ParIndDomi));
         GxWebStd.gx_hidden_field( context, "Z582ParIndFeri", StringUtil.RTrim( Z582ParIndFeri));
         GxWebStd.gx_hidden_field( context, "Z570ParEmpIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z570ParEmpIniP), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z569ParEmpFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z569ParEmpFimP), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z574ParFotIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z574ParFotIniP), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z573ParFotFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z573ParFotFimP), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z587ParNomCida", StringUtil.RTrim( Z587ParNomCida));
         GxWebStd.gx_hidden_field( context, "Z588ParNomRepo", StringUtil.RTrim( Z588ParNomRepo));
         GxWebStd.gx_hidden_field( context, "Z612ParUltSoli", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z612ParUltSoli), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z611ParUltPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z611ParUltPedi), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z609ParTipForm", StringUtil.RTrim( Z609ParTipForm));
         GxWebStd.gx_hidden_field( context, "Z560ParCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z560ParCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z593ParNroUltA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z593ParNroUltA), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z571ParEtcNroU", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z571ParEtcNroU), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z558ParCampo1L", StringUtil.RTrim( Z558ParCampo1L));
         GxWebStd.gx_hidden_field( context, "Z613ParValAltu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z613ParValAltu), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z614ParValLarg", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z614ParValLarg), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z594ParNroVinc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z594ParNroVinc), 8, 0, ",", "")));
         // Dates go through the locale helper instead of NToC, with "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z562ParDatInic", context.localUtil.DToC( Z562ParDatInic, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z590ParNroEtbS", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z590ParNroEtbS), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z602ParQtdLinA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z602ParQtdLinA), 2, 0, ",", "")));
         // IsConfirmed travels with the page. AfterKeyLoadScreen sets it to 0, so after a key load
         // the page carries 0 here.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value is written under two names, "Mode" and "vMODE", so both names
         // come back on the next request.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // This is the internal name of the control that should take focus. After a key load it is
         // "PARQTDPERI", set in AfterKeyLoadScreen.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These four sends run before "</form>" is written, so any markup they produce lands
         // inside the form.
         SendAjaxEncryptionKey( ) ;
         SendComponentObjects( ) ;
         SendServerCommands( ) ;
         SendState( ) ;
         context.WriteHtmlTextNl( "</form>") ;
         // The script references are emitted after the form is closed and before "</body>", so
         // they follow the form markup in the page.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Resets every non-key attribute to its empty value: 0 for numbers, "" for text and
      /// DateTime.MinValue for the date. Each new value is then pushed into the Ajax response so
      /// the browser's fields match the server fields. The key ParCod is not touched here;
      /// InitAll033 handles it.
      /// </summary>
      protected void InitializeNonKey033( )
      {
         // Each reset is followed by a formatted assignment that uses the same width as the hidden
         // field for that attribute. For example, ParQtdPeri becomes "0" after Str with a width of
         // 4 and LTrim.
         A605ParQtdPeri = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605ParQtdPeri", StringUtil.LTrim( StringUtil.Str( (decimal)(A605ParQtdPeri), 4, 0)));
         A599ParQtdEdit = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599ParQtdEdit", StringUtil.LTrim( StringUtil.Str( (decimal)(A599ParQtdEdit), 5, 0)));
         A603ParQtdLoca = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603ParQtdLoca", StringUtil.LTrim( StringUtil.Str( (decimal)(A603ParQtdLoca), 3, 0)));
         A598ParQtdDocu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598ParQtdDocu", StringUtil.LTrim( StringUtil.Str( (decimal)(A598ParQtdDocu), 6, 0)));
         A604ParQtdPala = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604ParQtdPala", StringUtil.LTrim( StringUtil.Str( (decimal)(A604ParQtdPala), 6, 0)));
         A606ParQtdRemi = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606ParQtdRemi", StringUtil.LTrim( StringUtil.Str( (decimal)(A606ParQtdRemi), 6, 0)));
         A607ParQtdUsua = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607ParQtdUsua", StringUtil.LTrim( StringUtil.Str( (decimal)(A607ParQtdUsua), 10, 0)));
         A600ParQtdEmpr = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600ParQtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(A600ParQtdEmpr), 10, 0)));
         // Text attributes are sent as they are, with no trimming or formatting.
         A586ParIndUsbC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586ParIndUsbC", A586ParIndUsbC);
         A601ParQtdForn = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601ParQtdForn", StringUtil.LTrim( StringUtil.Str( (decimal)(A601ParQtdForn), 6, 0)));
         A596ParQtdCate = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596ParQtdCate", StringUtil.LTrim( StringUtil.Str( (decimal)(A596ParQtdCate), 3, 0)));
         A591ParNroLayo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591ParNroLayo", StringUtil.LTrim( StringUtil.Str( (decimal)(A591ParNroLayo), 3, 0)));
         A608ParQtdVias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A608ParQtdVias", StringUtil.LTrim( StringUtil.Str( (decimal)(A608ParQtdVias), 2, 0)));
         A597ParQtdDiaR = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597ParQtdDiaR", StringUtil.LTrim( StringUtil.Str( (decimal)(A597ParQtdDiaR), 3, 0)));
         A585ParIndSaba = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585ParIndSaba", A585ParIndSaba);
         A581ParIndDomi = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581ParIndDomi", A581ParIndDomi);
         A582ParIndFeri = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582ParIndFeri", A582ParIndFeri);
         A570ParEmpIniP = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A570ParEmpIniP", StringUtil.LTrim( StringUtil.Str( (decimal)(A570ParEmpIniP), 2, 0)));
         A569ParEmpFimP = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A569ParEmpFimP", StringUtil.LTrim( StringUtil.Str( (decimal)(A569ParEmpFimP), 2, 0)));
         A574ParFotIniP = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A574ParFotIniP", StringUtil.LTrim( StringUtil.Str( (decimal)(A574ParFotIniP), 2, 0)));
         A573ParFotFimP = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A573ParFotFimP", StringUtil.LTrim( StringUtil.Str( (decimal)(A573ParFotFimP), 2, 0)));
         A587ParNomCida = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A587ParNomCida", A587ParNomCida);
         A588ParNomRepo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588ParNomRepo", A588ParNomRepo);
         A612ParUltSoli = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A612ParUltSoli", StringUtil.LTrim( StringUtil.Str( (decimal)(A612ParUltSoli), 6, 0)));
         A611ParUltPedi = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611ParUltPedi", StringUtil.LTrim( StringUtil.Str( (decimal)(A611ParUltPedi), 6, 0)));
         A609ParTipForm = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A609ParTipForm", A609ParTipForm);
         A560ParCodUnid = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A560ParCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A560ParCodUnid), 3, 0)));
         A593ParNroUltA = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593ParNroUltA", StringUtil.LTrim( StringUtil.Str( (decimal)(A593ParNroUltA), 5, 0)));
         A571ParEtcNroU = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A571ParEtcNroU", StringUtil.LTrim( StringUtil.Str( (decimal)(A571ParEtcNroU), 8, 0)));
         A558ParCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A558ParCampo1L", A558ParCampo1L);
         A613ParValAltu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A613ParValAltu", StringUtil.LTrim( StringUtil.Str( (decimal)(A613ParValAltu), 4, 0)));
         A614ParValLarg = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A614ParValLarg", StringUtil.LTrim( StringUtil.Str( (decimal)(A614ParValLarg), 4, 0)));
         A594ParNroVinc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594ParNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A594ParNroVinc), 8, 0)));
         // The empty date is sent through the "99/99/9999" picture instead of Str, so the client
         // receives it in the same date layout as a real value.
         A562ParDatInic = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A562ParDatInic", context.localUtil.Format(A562ParDatInic, "99/99/9999"));
         A590ParNroEtbS = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590ParNroEtbS", StringUtil.LTrim( StringUtil.Str( (decimal)(A590ParNroEtbS), 9, 0)));
         A602ParQtdLinA = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602ParQtdLinA", StringUtil.LTrim( StringUtil.Str( (decimal)(A602ParQtdLinA), 2, 0)));
      }

      /// <summary>
      /// Full reset: clears the key first and then delegates every other attribute to
      /// InitializeNonKey033, so after this call no attribute keeps a value from a previous record.
      /// </summary>
      protected void InitAll033( )
      {
         A559ParCod = 0;
         // Str uses a width of 1 for the key, so a value of 0 formats as "0" and needs no LTrim.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A559ParCod", StringUtil.Str( (decimal)(A559ParCod), 1, 0));
         InitializeNonKey033( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the page's style sheets, then adds every script source listed on the form.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         // Form.Jscriptsrc is read with 1-based indexes, so the loop starts at 1 and includes
         // Count. If the list is empty, the body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before it is added, so trailing blanks in a stored file
            // name do not end up in the script reference.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?92041");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and this form's own script. RenderHtmlCloseForm033 calls it after
      /// "&lt;/form&gt;".
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tabt004.js", "?92041");
      }

      /// <summary>
      /// Gives each control field the internal name used to find it on the page. AfterKeyLoadScreen
      /// depends on these names; for example, it copies edtParQtdPeri_Internalname ("PARQTDPERI")
      /// into GX_FocusControl. Labels follow TEXTBLOCK1 to TEXTBLOCK37 in the same order as the
      /// attribute controls they sit next to.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         // The key editor and the "BTN_GET" button are named next to each other, just after the
         // first label and before the non-key attribute controls.
         edtParCod_Internalname = "PARCOD";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtParQtdPeri_Internalname = "PARQTDPERI";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtParQtdEdit_Internalname = "PARQTDEDIT";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtParQtdLoca_Internalname = "PARQTDLOCA";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtParQtdDocu_Internalname = "PARQTDDOCU";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtParQtdPala_Internalname = "PARQTDPALA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtParQtdRemi_Internalname = "PARQTDREMI";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtParQtdUsua_Internalname = "PARQTDUSUA";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtParQtdEmpr_Internalname = "PARQTDEMPR";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbParIndUsbC_Internalname = "PARINDUSBC";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         edtParQtdForn_Internalname = "PARQTDFORN";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         edtParQtdCate_Internalname = "PARQTDCATE";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtParNroLayo_Internalname = "PARNROLAYO";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtParQtdVias_Internalname = "PARQTDVIAS";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtParQtdDiaR_Internalname = "PARQTDDIAR";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         cmbParIndSaba_Internalname = "PARINDSABA";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbParIndDomi_Internalname = "PARINDDOMI";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         cmbParIndFeri_Internalname = "PARINDFERI";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtParEmpIniP_Internalname = "PAREMPINIP";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtParEmpFimP_Internalname = "PAREMPFIMP";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtParFotIniP_Internalname = "PARFOTINIP";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtParFotFimP_Internalname = "PARFOTFIMP";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtParNomCida_Internalname = "PARNOMCIDA";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtParNomRepo_Internalname = "PARNOMREPO";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtParUltSoli_Internalname = "PARULTSOLI";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtParUltPedi_Internalname = "PARULTPEDI";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtParTipForm_Internalname = "PARTIPFORM";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtParCodUnid_Internalname = "PARCODUNID";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtParNroUltA_Internalname = "PARNROULTA";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtParEtcNroU_Internalname = "PARETCNROU";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         edtParCampo1L_Internalname = "PARCAMPO1L";
         lblTextblock32_Internalname = "TEXTBLOCK32";
         edtParValAltu_Internalname = "PARVALALTU";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         edtParValLarg_Internalname = "PARVALLARG";
         lblTextblock34_Internalname = "TEXTBLOCK34";
         edtParNroVinc_Internalname = "PARNROVINC";
         lblTextblock35_Internalname = "TEXTBLOCK35";
         edtParDatInic_Internalname = "PARDATINIC";
         lblTextblock36_Internalname = "TEXTBLOCK36";
         edtParNroEtbS_Internalname = "PARNROETBS";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         edtParQtdLinA_Internalname = "PARQTDLINA";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         // The form itself is named last, after the two layout tables.
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the starting state of every control. Names come first, and then each editor gets an
      /// empty Jsonclick and Enabled = 1, and each button is made visible.
      /// </summary>
      protected void initialize_properties( )
      {
         // This runs first, so every internal name is set before any later code reads one.
         init_default_properties( ) ;
         // Editors keep their enabled state in separate integer fields.
         edtParQtdLinA_Jsonclick = "";
         edtParQtdLinA_Enabled = 1;
         edtParNroEtbS_Jsonclick = "";
         edtParNroEtbS_Enabled = 1;
         edtParDatInic_Jsonclick = "";
         edtParDatInic_Enabled = 1;
         edtParNroVinc_Jsonclick = "";
         edtParNroVinc_Enabled = 1;
         edtParValLarg_Jsonclick = "";
         edtParValLarg_Enabled = 1;
         edtParValAltu_Jsonclick = "";
         edtParValAltu_Enabled = 1;
         edtParCampo1L_Jsonclick = "";
         edtParCampo1L_Enabled = 1;
         edtParEtcNroU_Jsonclick = "";
         edtParEtcNroU_Enabled = 1;
         edtParNroUltA_Jsonclick = "";
         edtParNroUltA_Enabled = 1;
         edtParCodUnid_Jsonclick = "";
         edtParCodUnid_Enabled = 1;
         edtParTipForm_Jsonclick = "";
         edtParTipForm_Enabled = 1;
         edtParUltPedi_Jsonclick = "";
         edtParUltPedi_Enabled = 1;
         edtParUltSoli_Jsonclick = "";
         edtParUltSoli_Enabled = 1;
         edtParNomRepo_Jsonclick = "";
         edtParNomRepo_Enabled = 1;
         edtParNomCida_Jsonclick = "";
         edtParNomCida_Enabled = 1;
         edtParFotFimP_Jsonclick = "";
         edtParFotFimP_Enabled = 1;
         edtParFotIniP_Jsonclick = "";
         edtParFotIniP_Enabled = 1;
         edtParEmpFimP_Jsonclick = "";
         edtParEmpFimP_Enabled = 1;
         edtParEmpIniP_Jsonclick = "";
         edtParEmpIniP_Enabled = 1;
         cmbParIndFeri_Jsonclick = "";
         // Combo boxes keep their enabled state on the combo object itself, not in a separate
         // field.
         cmbParIndFeri.Enabled = 1;
         cmbParIndDomi_Jsonclick = "";
         cmbParIndDomi.Enabled = 1;
         cmbParIndSaba_Jsonclick = "";
         cmbParIndSaba.Enabled = 1;
         edtParQtdDiaR_Jsonclick = "";
         edtParQtdDiaR_Enabled = 1;
         edtParQtdVias_Jsonclick = "";
         edtParQtdVias_Enabled = 1;
         edtParNroLayo_Jsonclick = "";
         edtParNroLayo_Enabled = 1;
         edtParQtdCate_Jsonclick = "";
         edtParQtdCate_Enabled = 1;
         edtParQtdForn_Jsonclick = "";
         edtParQtdForn_Enabled = 1;
         cmbParIndUsbC_Jsonclick = "";
         cmbParIndUsbC.Enabled = 1;
         edtParQtdEmpr_Jsonclick = "";
         edtParQtdEmpr_Enabled = 1;
         edtParQtdUsua_Jsonclick = "";
         edtParQtdUsua_Enabled = 1;
         edtParQtdRemi_Jsonclick = "";
         edtParQtdRemi_Enabled = 1;
         edtParQtdPala_Jsonclick = "";
         edtParQtdPala_Enabled = 1;
         edtParQtdDocu_Jsonclick = "";
         edtParQtdDocu_Enabled = 1;
         edtParQtdLoca_Jsonclick = "";
         edtParQtdLoca_Enabled = 1;
         edtParQtdEdit_Jsonclick = "";
         edtParQtdEdit_Enabled = 1;
         edtParQtdPeri_Jsonclick = "";
         edtParQtdPeri_Enabled = 1;
         // The "get" button next to the key gets both an enabled flag and a visible flag.
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtParCod_Jsonclick = "";
         edtParCod_Enabled = 1;
         // The help, cancel, select and navigation buttons receive only a Visible flag here. The
         // enter, check and delete buttons receive both flags.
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
         // Sets how the message list is displayed for this page.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs after a record's key has been loaded. It clears confirmation, runs the equality step,
      /// moves focus to the first non-key field, and then runs the non-modal standalone step before
      /// the modal one.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // Clearing IsConfirmed means the record must be confirmed again after any key load.
         // RenderHtmlCloseForm033 then writes this 0 into the "IsConfirmed" hidden input.
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         // Focus moves to the ParQtdPeri editor, the first attribute after the key. The value is
         // sent through Ajax here, and it is also written as the "GX_FocusControl" hidden field
         // when the page closes.
         GX_FocusControl = edtParQtdPeri_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // standaloneNotModal is called before standaloneModal, and both are called after the
         // focus value is set.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }
}
