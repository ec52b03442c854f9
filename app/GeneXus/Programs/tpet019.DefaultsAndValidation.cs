/*
 * Writes the closing part of the issue-receipt form, sets up its control names and defaults, and
 * checks its key fields. RenderHtmlCloseForm5D145 writes the hidden fields through
 * SendCloseFormHiddens before it closes the form, body and html tags. InitAll5D145 and
 * InitializeNonKey5D145 reset the A and Z fields, and each cleared A value is pushed to the client
 * with AssignAttri. Valid_Asftipfasc runs AfterKeyLoadScreen, which reads the subscription, then
 * its periodical through the A9PerNro that first read returned, then the exercise. It then sends
 * the loaded values and the Z hidden fields back to the page.
 */
using System;
using System.Runtime;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ISAPI;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Webservice;

namespace GeneXus.Programs {
    public partial class tpet019 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Integrity hashes go out first. Then each Z field of the issue is written as a hidden
        /// input: numbers are left-trimmed at fixed widths (sequence 3 digits, year 4, document 6)
        /// and dates go through DToC with '/' separators. Hidden inputs are posted with the form,
        /// so the next request gets these values back.
        /// </summary>
        protected void SendCloseFormHiddens() {
            send_integrity_footer_hashes( ) ;
            GxWebStd.gx_hidden_field( context, "Z207AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z207AssNro), 5, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z208AexNroExer", StringUtil.RTrim( Z208AexNroExer));
            GxWebStd.gx_hidden_field( context, "Z270AsfNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z270AsfNroSequ), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z271AsfTipFasc", StringUtil.RTrim( Z271AsfTipFasc));
            GxWebStd.gx_hidden_field( context, "Z272AsfDatPrev", context.localUtil.DToC( Z272AsfDatPrev, 0, "/"));
            GxWebStd.gx_hidden_field( context, "Z273AsfDatEfet", context.localUtil.DToC( Z273AsfDatEfet, 0, "/"));
            GxWebStd.gx_hidden_field( context, "Z356AsfNroEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z356AsfNroEdic), 5, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z358AsfNroVolu", StringUtil.RTrim( Z358AsfNroVolu));
            GxWebStd.gx_hidden_field( context, "Z355AsfNroAno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z355AsfNroAno), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Z352AsfDesPeri", StringUtil.RTrim( Z352AsfDesPeri));
            GxWebStd.gx_hidden_field( context, "Z351AsfDatDesc", context.localUtil.DToC( Z351AsfDatDesc, 0, "/"));
            GxWebStd.gx_hidden_field( context, "Z349AsfCampo1L", StringUtil.RTrim( Z349AsfCampo1L));
            GxWebStd.gx_hidden_field( context, "Z350AsfCampo2L", StringUtil.RTrim( Z350AsfCampo2L));
            GxWebStd.gx_hidden_field( context, "Z354AsfIndFasc", StringUtil.RTrim( Z354AsfIndFasc));
            GxWebStd.gx_hidden_field( context, "Z353AsfIndAuse", StringUtil.RTrim( Z353AsfIndAuse));
            GxWebStd.gx_hidden_field( context, "Z274AsfNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z274AsfNroDocu), 6, 0, ",", "")));
            // IsConfirmed and IsModified are sent as numbers of up to four digits.
            // AfterKeyLoadScreen sets IsConfirmed to 0 before this runs on a key load. PERNRO at
            // the end carries A9PerNro, not a Z value.
            GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ",", "")));
        }

        /// <summary>
        /// The order matters. The hidden fields, focus control, encryption key, security token,
        /// component objects, server commands and state are all written while the form is still
        /// open, so they are posted with it. The scripts come after the closing form tag and before
        /// the closing body and html tags.
        /// </summary>
        protected void RenderHtmlCloseForm5D145( )
        {
            SendCloseFormHiddens( ) ;
            GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
            SendAjaxEncryptionKey();
            SendSecurityToken(sPrefix);
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }

        public override string GetPgmname( )
        {
            return "Tpet019" ;
         }

        public override string GetPgmdesc( )
        {
            return "Assinatura: Fascículos receb." ;
         }

        /// <summary>
        /// Clears the twelve non-key issue fields: dates to DateTime.MinValue, numbers to 0 and
        /// text to "". Each A field is sent to the client in its display picture: dates as
        /// 99/99/99, numbers left-trimmed to their widths (edition 5, year 4, document 6). This way
        /// the screen shows the empty record and not the values of the last one.
        /// </summary>
        protected void InitializeNonKey5D145( )
        {
            A272AsfDatPrev = DateTime.MinValue;
            AssignAttri("", false, "A272AsfDatPrev", context.localUtil.Format(A272AsfDatPrev, "99/99/99"));
            A273AsfDatEfet = DateTime.MinValue;
            AssignAttri("", false, "A273AsfDatEfet", context.localUtil.Format(A273AsfDatEfet, "99/99/99"));
            A356AsfNroEdic = 0;
            AssignAttri("", false, "A356AsfNroEdic", StringUtil.LTrimStr( (decimal)(A356AsfNroEdic), 5, 0));
            A358AsfNroVolu = "";
            AssignAttri("", false, "A358AsfNroVolu", A358AsfNroVolu);
            A355AsfNroAno = 0;
            AssignAttri("", false, "A355AsfNroAno", StringUtil.LTrimStr( (decimal)(A355AsfNroAno), 4, 0));
            A352AsfDesPeri = "";
            AssignAttri("", false, "A352AsfDesPeri", A352AsfDesPeri);
            A351AsfDatDesc = DateTime.MinValue;
            AssignAttri("", false, "A351AsfDatDesc", context.localUtil.Format(A351AsfDatDesc, "99/99/99"));
            A349AsfCampo1L = "";
            AssignAttri("", false, "A349AsfCampo1L", A349AsfCampo1L);
            A350AsfCampo2L = "";
            AssignAttri("", false, "A350AsfCampo2L", A350AsfCampo2L);
            A354AsfIndFasc = "";
            AssignAttri("", false, "A354AsfIndFasc", A354AsfIndFasc);
            A353AsfIndAuse = "";
            AssignAttri("", false, "A353AsfIndAuse", A353AsfIndAuse);
            A274AsfNroDocu = 0;
            AssignAttri("", false, "A274AsfNroDocu", StringUtil.LTrimStr( (decimal)(A274AsfNroDocu), 6, 0));
            // The Z fields are cleared only in memory, with no AssignAttri. They reach the page
            // only when SendCloseFormHiddens writes them as hidden inputs.
            Z272AsfDatPrev = DateTime.MinValue;
            Z273AsfDatEfet = DateTime.MinValue;
            Z356AsfNroEdic = 0;
            Z358AsfNroVolu = "";
            Z355AsfNroAno = 0;
            Z352AsfDesPeri = "";
            Z351AsfDatDesc = DateTime.MinValue;
            Z349AsfCampo1L = "";
            Z350AsfCampo2L = "";
            Z354AsfIndFasc = "";
            Z353AsfIndAuse = "";
            Z274AsfNroDocu = 0;
         }

        /// <summary>
        /// Full initialisation clears the issue's own key (typed in an insert) and its Z copies, then
        /// clears the non-key fields. The subscription and exercise come from the caller and stay.
        /// </summary>
        protected void InitAll5D145( )
        {
            A270AsfNroSequ = 0;
            AssignAttri("", false, "A270AsfNroSequ", StringUtil.LTrimStr( (decimal)(A270AsfNroSequ), 3, 0));
            A271AsfTipFasc = "";
            AssignAttri("", false, "A271AsfTipFasc", A271AsfTipFasc);
            Z270AsfNroSequ = 0;
            Z271AsfTipFasc = "";
            // The non-key reset runs after the two key fields are cleared. When this returns, both
            // the key and every issue field in A and Z are empty.
            InitializeNonKey5D145( ) ;
         }

        protected void StandaloneModalInsert( )
        {
         }

        protected void define_styles( )
        {
            AddStyleSheetFile("calendar-system.css", "", false);
            // The theme sheet URL takes the cache invalidation token as its query string. When the
            // token changes, the URL changes, and browsers request the sheet again.
            AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
            bool outputEnabled = isOutputEnabled( );
            // Form.Jscriptsrc is walked from index 1 up to Count inclusive. With Count 2, items 1
            // and 2 are added and the loop stops when idxLst reaches 3; an empty list adds
            // nothing. Each source is right-trimmed before it is added.
            idxLst = 1;
            while ( idxLst <= Form.Jscriptsrc.Count )
            {
               context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2024418125854", true, true);
               idxLst = (int)(idxLst+1);
            }
         }

        protected void include_jscripts( )
        {
            // The message script gets the cache invalidation token as its query string, while the
            // page script gets a fixed suffix. Only the first URL changes when the token changes.
            context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("tpet019.js", "?2024418125854", false, true);
            /* End function include_jscripts */
         }

        /// <summary>
        /// Maps each control field to the internal name it has on the page. Other methods reach
        /// controls only through these fields: AfterKeyLoadScreen sets focus through
        /// edtAsfDatPrev_Internalname, and Valid_Asftipfasc sets button properties through the
        /// bttBtn_*_Internalname fields.
        /// </summary>
        protected void init_default_properties( )
        {
            bttBtn_first_Internalname = "BTN_FIRST";
            bttBtn_previous_Internalname = "BTN_PREVIOUS";
            bttBtn_next_Internalname = "BTN_NEXT";
            bttBtn_last_Internalname = "BTN_LAST";
            bttBtn_select_Internalname = "BTN_SELECT";
            lblTextblock1_Internalname = "TEXTBLOCK1";
            edtAssNro_Internalname = "ASSNRO";
            lblTextblock2_Internalname = "TEXTBLOCK2";
            edtAexNroExer_Internalname = "AEXNROEXER";
            lblTextblock3_Internalname = "TEXTBLOCK3";
            edtAsfNroSequ_Internalname = "ASFNROSEQU";
            lblTextblock4_Internalname = "TEXTBLOCK4";
            edtAsfTipFasc_Internalname = "ASFTIPFASC";
            bttBtn_get_Internalname = "BTN_GET";
            lblTextblock5_Internalname = "TEXTBLOCK5";
            edtPerDesAbre_Internalname = "PERDESABRE";
            lblTextblock6_Internalname = "TEXTBLOCK6";
            edtPerDesLong_Internalname = "PERDESLONG";
            lblTextblock7_Internalname = "TEXTBLOCK7";
            edtPerNroIssn_Internalname = "PERNROISSN";
            lblTextblock8_Internalname = "TEXTBLOCK8";
            edtAexDatInic_Internalname = "AEXDATINIC";
            lblTextblock9_Internalname = "TEXTBLOCK9";
            edtAexDatFimR_Internalname = "AEXDATFIMR";
            lblTextblock10_Internalname = "TEXTBLOCK10";
            edtAssDatInic_Internalname = "ASSDATINIC";
            lblTextblock11_Internalname = "TEXTBLOCK11";
            edtAexQtdParc_Internalname = "AEXQTDPARC";
            lblTextblock12_Internalname = "TEXTBLOCK12";
            edtAexValTota_Internalname = "AEXVALTOTA";
            lblTextblock13_Internalname = "TEXTBLOCK13";
            edtAssIndCanc_Internalname = "ASSINDCANC";
            lblTextblock14_Internalname = "TEXTBLOCK14";
            edtAexQtdMese_Internalname = "AEXQTDMESE";
            lblTextblock15_Internalname = "TEXTBLOCK15";
            edtAsfDatPrev_Internalname = "ASFDATPREV";
            lblTextblock16_Internalname = "TEXTBLOCK16";
            edtAsfDatEfet_Internalname = "ASFDATEFET";
            lblTextblock17_Internalname = "TEXTBLOCK17";
            edtAsfNroEdic_Internalname = "ASFNROEDIC";
            lblTextblock18_Internalname = "TEXTBLOCK18";
            edtAsfNroVolu_Internalname = "ASFNROVOLU";
            lblTextblock19_Internalname = "TEXTBLOCK19";
            edtAsfNroAno_Internalname = "ASFNROANO";
            lblTextblock20_Internalname = "TEXTBLOCK20";
            edtAsfDesPeri_Internalname = "ASFDESPERI";
            lblTextblock21_Internalname = "TEXTBLOCK21";
            edtAsfDatDesc_Internalname = "ASFDATDESC";
            lblTextblock22_Internalname = "TEXTBLOCK22";
            edtAsfCampo1L_Internalname = "ASFCAMPO1L";
            lblTextblock23_Internalname = "TEXTBLOCK23";
            edtAsfCampo2L_Internalname = "ASFCAMPO2L";
            lblTextblock24_Internalname = "TEXTBLOCK24";
            edtAsfIndFasc_Internalname = "ASFINDFASC";
            lblTextblock25_Internalname = "TEXTBLOCK25";
            edtAsfIndAuse_Internalname = "ASFINDAUSE";
            lblTextblock26_Internalname = "TEXTBLOCK26";
            edtAsfNroDocu_Internalname = "ASFNRODOCU";
            tblTable2_Internalname = "TABLE2";
            bttBtn_enter_Internalname = "BTN_ENTER";
            bttBtn_check_Internalname = "BTN_CHECK";
            bttBtn_cancel_Internalname = "BTN_CANCEL";
            bttBtn_delete_Internalname = "BTN_DELETE";
            bttBtn_help_Internalname = "BTN_HELP";
            tblTable1_Internalname = "TABLE1";
            Form.Internalname = "FORM";
         }

        public override void initialize_properties( )
        {
            // The theme is set first, then init_default_properties fills in the internal names,
            // and then the visibility and enabled flags below are set.
            context.SetDefaultTheme("MultiAcervo");
            init_default_properties( ) ;
            bttBtn_help_Visible = 1;
            bttBtn_delete_Enabled = 1;
            bttBtn_delete_Visible = 1;
            bttBtn_cancel_Visible = 1;
            bttBtn_check_Enabled = 1;
            bttBtn_check_Visible = 1;
            bttBtn_enter_Enabled = 1;
            bttBtn_enter_Visible = 1;
            // Each Jsonclick starts empty. Each issue field from AsfNroDocu up to AsfDatPrev
            // starts with Enabled 1, so these are the fields the user types into.
            edtAsfNroDocu_Jsonclick = "";
            edtAsfNroDocu_Enabled = 1;
            edtAsfIndAuse_Jsonclick = "";
            edtAsfIndAuse_Enabled = 1;
            edtAsfIndFasc_Jsonclick = "";
            edtAsfIndFasc_Enabled = 1;
            edtAsfCampo2L_Jsonclick = "";
            edtAsfCampo2L_Enabled = 1;
            edtAsfCampo1L_Jsonclick = "";
            edtAsfCampo1L_Enabled = 1;
            edtAsfDatDesc_Jsonclick = "";
            edtAsfDatDesc_Enabled = 1;
            edtAsfDesPeri_Jsonclick = "";
            edtAsfDesPeri_Enabled = 1;
            edtAsfNroAno_Jsonclick = "";
            edtAsfNroAno_Enabled = 1;
            edtAsfNroVolu_Jsonclick = "";
            edtAsfNroVolu_Enabled = 1;
            edtAsfNroEdic_Jsonclick = "";
            edtAsfNroEdic_Enabled = 1;
            edtAsfDatEfet_Jsonclick = "";
            edtAsfDatEfet_Enabled = 1;
            edtAsfDatPrev_Jsonclick = "";
            edtAsfDatPrev_Enabled = 1;
            // AfterKeyLoadScreen fills these fields from the subscription, periodical and exercise
            // lookups. They start with Enabled 0, so the screen shows them without letting them be
            // edited.
            edtAexQtdMese_Jsonclick = "";
            edtAexQtdMese_Enabled = 0;
            edtAssIndCanc_Jsonclick = "";
            edtAssIndCanc_Enabled = 0;
            edtAexValTota_Jsonclick = "";
            edtAexValTota_Enabled = 0;
            edtAexQtdParc_Jsonclick = "";
            edtAexQtdParc_Enabled = 0;
            edtAssDatInic_Jsonclick = "";
            edtAssDatInic_Enabled = 0;
            edtAexDatFimR_Jsonclick = "";
            edtAexDatFimR_Enabled = 0;
            edtAexDatInic_Jsonclick = "";
            edtAexDatInic_Enabled = 0;
            edtPerNroIssn_Jsonclick = "";
            edtPerNroIssn_Enabled = 0;
            edtPerDesLong_Jsonclick = "";
            edtPerDesLong_Enabled = 0;
            edtPerDesAbre_Jsonclick = "";
            edtPerDesAbre_Enabled = 0;
            bttBtn_get_Enabled = 1;
            bttBtn_get_Visible = 1;
            edtAsfTipFasc_Jsonclick = "";
            // The four key fields (AsfTipFasc, AsfNroSequ, AexNroExer and AssNro) also start
            // disabled. The get button beside them starts enabled and visible.
            edtAsfTipFasc_Enabled = 0;
            edtAsfNroSequ_Jsonclick = "";
            edtAsfNroSequ_Enabled = 0;
            edtAexNroExer_Jsonclick = "";
            edtAexNroExer_Enabled = 0;
            edtAssNro_Jsonclick = "";
            edtAssNro_Enabled = 0;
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

        protected void init_web_controls( )
        {
         }

        protected void AfterKeyLoadScreen( )
        {
            // IsConfirmed goes back to 0 on each key load. This keeps a confirmation from an
            // earlier pass from carrying over to the newly loaded key.
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            getEqualNoModal( ) ;
            /* Using cursor T005D16 */
            pr_default.execute(14, new Object[] {A207AssNro});
            if ( (pr_default.getStatus(14) == 101) )
            {
               GX_msglist.addItem("Não existe 'Assinatura'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
            // A9PerNro has to be copied here, before cursor 15 runs, because the periodical lookup
            // is keyed on it. If these two lookups were swapped, the periodical would be searched
            // with a stale number.
            A9PerNro = T005D16_A9PerNro[0];
            A373AssDatInic = T005D16_A373AssDatInic[0];
            AssignAttri("", false, "A373AssDatInic", context.localUtil.Format(A373AssDatInic, "99/99/99"));
            A375AssIndCanc = T005D16_A375AssIndCanc[0];
            AssignAttri("", false, "A375AssIndCanc", A375AssIndCanc);
            // Each cursor is closed right after its fields are copied, before the next one is
            // opened.
            pr_default.close(14);
            /* Using cursor T005D17 */
            pr_default.execute(15, new Object[] {A9PerNro});
            if ( (pr_default.getStatus(15) == 101) )
            {
               GX_msglist.addItem("Não existe 'Periódico'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
            A794PerDesAbre = T005D17_A794PerDesAbre[0];
            AssignAttri("", false, "A794PerDesAbre", A794PerDesAbre);
            A795PerDesLong = T005D17_A795PerDesLong[0];
            AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
            A804PerNroIssn = T005D17_A804PerNroIssn[0];
            AssignAttri("", false, "A804PerNroIssn", A804PerNroIssn);
            pr_default.close(15);
            /* Using cursor T005D18 */
            pr_default.execute(16, new Object[] {A207AssNro, A208AexNroExer});
            if ( (pr_default.getStatus(16) == 101) )
            {
               GX_msglist.addItem("Não existe 'Exercício'.", "ForeignKeyNotFound", 1, "");
               AnyError = 1;
            }
            A210AexDatInic = T005D18_A210AexDatInic[0];
            AssignAttri("", false, "A210AexDatInic", context.localUtil.Format(A210AexDatInic, "99/99/9999"));
            A209AexDatFimR = T005D18_A209AexDatFimR[0];
            AssignAttri("", false, "A209AexDatFimR", context.localUtil.Format(A209AexDatFimR, "99/99/9999"));
            A343AexQtdParc = T005D18_A343AexQtdParc[0];
            AssignAttri("", false, "A343AexQtdParc", StringUtil.LTrimStr( (decimal)(A343AexQtdParc), 3, 0));
            A344AexValTota = T005D18_A344AexValTota[0];
            AssignAttri("", false, "A344AexValTota", StringUtil.LTrimStr( A344AexValTota, 10, 2));
            A342AexQtdMese = T005D18_A342AexQtdMese[0];
            AssignAttri("", false, "A342AexQtdMese", StringUtil.LTrimStr( (decimal)(A342AexQtdMese), 3, 0));
            pr_default.close(16);
            // Focus goes to the AsfDatPrev field, the first of the issue's own non-key fields in
            // the control list.
            GX_FocusControl = edtAsfDatPrev_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            // The two standalone routines run only after all three lookups. By then they have the
            // subscription, periodical and exercise values loaded above.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }

        protected bool IsIns( )
        {
            // Each mode test compares Gx_mode with a fixed string through StringUtil.StrCmp; a
            // result of 0 gives 1, and 1 != 0 gives true. With Gx_mode "UPD", IsUpd returns true
            // and IsIns, IsDlt and IsDsp return false.
            return (StringUtil.StrCmp(Gx_mode, "INS")==0 ? 1 : 0) != 0 ;
         }

        protected bool IsDlt( )
        {
            return (StringUtil.StrCmp(Gx_mode, "DLT")==0 ? 1 : 0) != 0 ;
         }

        protected bool IsUpd( )
        {
            return (StringUtil.StrCmp(Gx_mode, "UPD")==0 ? 1 : 0) != 0 ;
         }

        protected bool IsDsp( )
        {
            return (StringUtil.StrCmp(Gx_mode, "DSP")==0 ? 1 : 0) != 0 ;
         }

        public void Valid_Asftipfasc( )
        {
            context.wbHandled = 1;
            // The key lookups and Draw run before anything is sent back. That way the values
            // pushed below are the ones just loaded for the key on the screen.
            AfterKeyLoadScreen( ) ;
            Draw( ) ;
            send_integrity_footer_hashes( ) ;
            dynload_actions( ) ;
            // Each loaded value is sent back in the picture used when it was loaded. For example,
            // A344AexValTota keeps ten digits with two decimals, and the exercise dates keep a
            // four-digit year.
            AssignAttri("", false, "A9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ".", "")));
            AssignAttri("", false, "A794PerDesAbre", StringUtil.RTrim( A794PerDesAbre));
            AssignAttri("", false, "A795PerDesLong", StringUtil.RTrim( A795PerDesLong));
            AssignAttri("", false, "A804PerNroIssn", StringUtil.RTrim( A804PerNroIssn));
            AssignAttri("", false, "A210AexDatInic", context.localUtil.Format(A210AexDatInic, "99/99/9999"));
            AssignAttri("", false, "A209AexDatFimR", context.localUtil.Format(A209AexDatFimR, "99/99/9999"));
            AssignAttri("", false, "A373AssDatInic", context.localUtil.Format(A373AssDatInic, "99/99/99"));
            AssignAttri("", false, "A343AexQtdParc", StringUtil.LTrim( StringUtil.NToC( (decimal)(A343AexQtdParc), 3, 0, ".", "")));
            AssignAttri("", false, "A344AexValTota", StringUtil.LTrim( StringUtil.NToC( A344AexValTota, 10, 2, ".", "")));
            AssignAttri("", false, "A375AssIndCanc", StringUtil.RTrim( A375AssIndCanc));
            AssignAttri("", false, "A342AexQtdMese", StringUtil.LTrim( StringUtil.NToC( (decimal)(A342AexQtdMese), 3, 0, ".", "")));
            AssignAttri("", false, "A272AsfDatPrev", context.localUtil.Format(A272AsfDatPrev, "99/99/99"));
            AssignAttri("", false, "A273AsfDatEfet", context.localUtil.Format(A273AsfDatEfet, "99/99/99"));
            AssignAttri("", false, "A356AsfNroEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(A356AsfNroEdic), 5, 0, ".", "")));
            AssignAttri("", false, "A358AsfNroVolu", StringUtil.RTrim( A358AsfNroVolu));
            AssignAttri("", false, "A355AsfNroAno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A355AsfNroAno), 4, 0, ".", "")));
            AssignAttri("", false, "A352AsfDesPeri", StringUtil.RTrim( A352AsfDesPeri));
            AssignAttri("", false, "A351AsfDatDesc", context.localUtil.Format(A351AsfDatDesc, "99/99/99"));
            AssignAttri("", false, "A349AsfCampo1L", StringUtil.RTrim( A349AsfCampo1L));
            AssignAttri("", false, "A350AsfCampo2L", StringUtil.RTrim( A350AsfCampo2L));
            AssignAttri("", false, "A354AsfIndFasc", StringUtil.RTrim( A354AsfIndFasc));
            AssignAttri("", false, "A353AsfIndAuse", StringUtil.RTrim( A353AsfIndAuse));
            AssignAttri("", false, "A274AsfNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(A274AsfNroDocu), 6, 0, ".", "")));
            // Gx_mode is sent along with the attributes, so the client keeps the mode the record
            // was loaded in.
            AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
            // Unlike SendCloseFormHiddens, this list also carries the Z fields of the lookup
            // values, such as Z9PerNro, Z794PerDesAbre and Z344AexValTota, next to those of the
            // issue.
            GxWebStd.gx_hidden_field( context, "Z207AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z207AssNro), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z208AexNroExer", StringUtil.RTrim( Z208AexNroExer));
            GxWebStd.gx_hidden_field( context, "Z270AsfNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z270AsfNroSequ), 3, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z271AsfTipFasc", StringUtil.RTrim( Z271AsfTipFasc));
            GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z794PerDesAbre", StringUtil.RTrim( Z794PerDesAbre));
            GxWebStd.gx_hidden_field( context, "Z795PerDesLong", StringUtil.RTrim( Z795PerDesLong));
            GxWebStd.gx_hidden_field( context, "Z804PerNroIssn", StringUtil.RTrim( Z804PerNroIssn));
            GxWebStd.gx_hidden_field( context, "Z210AexDatInic", context.localUtil.Format(Z210AexDatInic, "99/99/9999"));
            GxWebStd.gx_hidden_field( context, "Z209AexDatFimR", context.localUtil.Format(Z209AexDatFimR, "99/99/9999"));
            GxWebStd.gx_hidden_field( context, "Z373AssDatInic", context.localUtil.Format(Z373AssDatInic, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "Z343AexQtdParc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z343AexQtdParc), 3, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z344AexValTota", StringUtil.LTrim( StringUtil.NToC( Z344AexValTota, 10, 2, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z375AssIndCanc", StringUtil.RTrim( Z375AssIndCanc));
            GxWebStd.gx_hidden_field( context, "Z342AexQtdMese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z342AexQtdMese), 3, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z272AsfDatPrev", context.localUtil.Format(Z272AsfDatPrev, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "Z273AsfDatEfet", context.localUtil.Format(Z273AsfDatEfet, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "Z356AsfNroEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z356AsfNroEdic), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z358AsfNroVolu", StringUtil.RTrim( Z358AsfNroVolu));
            GxWebStd.gx_hidden_field( context, "Z355AsfNroAno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z355AsfNroAno), 4, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "Z352AsfDesPeri", StringUtil.RTrim( Z352AsfDesPeri));
            GxWebStd.gx_hidden_field( context, "Z351AsfDatDesc", context.localUtil.Format(Z351AsfDatDesc, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "Z349AsfCampo1L", StringUtil.RTrim( Z349AsfCampo1L));
            GxWebStd.gx_hidden_field( context, "Z350AsfCampo2L", StringUtil.RTrim( Z350AsfCampo2L));
            GxWebStd.gx_hidden_field( context, "Z354AsfIndFasc", StringUtil.RTrim( Z354AsfIndFasc));
            GxWebStd.gx_hidden_field( context, "Z353AsfIndAuse", StringUtil.RTrim( Z353AsfIndAuse));
            GxWebStd.gx_hidden_field( context, "Z274AsfNroDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z274AsfNroDocu), 6, 0, ".", "")));
            // The enabled state of the get, delete, enter and check buttons is sent again as
            // left-trimmed numbers of up to five digits. This keeps the client in line with the
            // current flag values after the key load.
            AssignProp("", false, bttBtn_get_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_get_Enabled), 5, 0), true);
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
            AssignProp("", false, bttBtn_check_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_check_Enabled), 5, 0), true);
            // SendCloseFormHiddens runs last. It writes the integrity hashes, the issue Z fields,
            // IsConfirmed, IsModified, the mode and PERNRO once more.
            SendCloseFormHiddens( ) ;
         }

        protected override bool IsSpaSupported( )
        {
         // Returning false reports to the base handler that single-page navigation is not
         // supported for this page.
         return false;
        }

   }
}
