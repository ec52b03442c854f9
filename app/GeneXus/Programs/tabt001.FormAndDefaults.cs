/*
 * Renders the opening and closing HTML of a one-record maintenance page titled "Tipos de
 * documentos", keyed by TidCod, and holds its default control setup. The A-prefixed fields hold
 * the values being edited, and the Z-prefixed fields hold the values that SendCloseFormHiddens
 * writes back into hidden inputs so the next post carries them. RenderHtmlOpenForm writes the head
 * and opens the body and MAINFORM, and RenderHtmlCloseForm011 closes them, so the first must run
 * before the second. initialize_properties names and enables every control, and init_web_controls
 * fills the radio and combo items and coerces the matching A values to listed keys. Gx_mode holds
 * the current operation, and IsIns, IsUpd, IsDlt and IsDsp test it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class tabt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the title, an optional base tag, the styles and the script includes, then closes
      /// the head and opens the body and a form that posts back to tabt001.aspx. Each hidden field
      /// and control written after this lands inside MAINFORM until RenderHtmlCloseForm011 closes
      /// it.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Tipos de documentos") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The base tag is written only when sDynURL is non-empty. Without it, relative links
         // resolve against the request URL, as HTML normally does.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"") ;
            context.WriteHtmlText( sDynURL) ;
            context.WriteHtmlText( "\" />") ;
         }
         // Runs before CloseHtmlHeader, so the theme stylesheet and the form's script sources are
         // registered while the head is still open.
         define_styles( ) ;
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0". A version reported as "7.01" fails StrCmp and skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // The query string appended to each script URL changes the URL whenever its token
         // changes, so browsers fetch a new copy instead of reusing a cached one.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?20244171310515", false, true);
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "" ;
         // The body is written with opacity 0, so the page starts invisible.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // autocomplete is off and novalidate turns off the browser's own field validation,
         // leaving all checks to the server round trip.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("tabt001.aspx") + "\">") ;
         // These event hidden fields start empty and are posted with every submit of the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit button placed first becomes the form's default button. Under HTML
         // implicit submission rules, pressing Enter in a field then does not submit the form
         // natively.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Caches whether JavaScript output is enabled for later rendering steps.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Sets GXKey by decrypting the GX_SESSION_ID cookie with the server key.
      /// SendCloseFormHiddens calls this first, so GXKey is set before the closing hidden fields
      /// are written.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = this.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Writes every Z value, plus IsConfirmed, IsModified and Mode, as hidden inputs. Strings are
      /// RTrim'd and numbers go through NToC at fixed width and decimals, with the padding removed
      /// by LTrim.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z942TidDes", StringUtil.RTrim( Z942TidDes));
         GxWebStd.gx_hidden_field( context, "Z944TidIndForm", StringUtil.RTrim( Z944TidIndForm));
         GxWebStd.gx_hidden_field( context, "Z946TidIndNroT", StringUtil.RTrim( Z946TidIndNroT));
         // Z953TidValDiaA becomes 12-wide text with 2 decimals, and LTrim drops the leading pad.
         // For example, 5 becomes a four-character value holding 5 and two zero decimals.
         GxWebStd.gx_hidden_field( context, "Z953TidValDiaA", StringUtil.LTrim( StringUtil.NToC( Z953TidValDiaA, 12, 2, ",", "")));
         // The day count is cast to decimal and written with 3 digits and no decimals. A value of
         // 30 becomes "30" after LTrim.
         GxWebStd.gx_hidden_field( context, "Z948TidQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z948TidQtdDias), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z936TidCampo1L", StringUtil.RTrim( Z936TidCampo1L));
         GxWebStd.gx_hidden_field( context, "Z939TidCodDici", StringUtil.RTrim( Z939TidCodDici));
         GxWebStd.gx_hidden_field( context, "Z952TidValConf", StringUtil.RTrim( Z952TidValConf));
         GxWebStd.gx_hidden_field( context, "Z941TidCodNive", StringUtil.RTrim( Z941TidCodNive));
         GxWebStd.gx_hidden_field( context, "Z940TidCodMate", StringUtil.RTrim( Z940TidCodMate));
         GxWebStd.gx_hidden_field( context, "Z945TidIndModo", StringUtil.RTrim( Z945TidIndModo));
         GxWebStd.gx_hidden_field( context, "Z950TidTipExte", StringUtil.RTrim( Z950TidTipExte));
         GxWebStd.gx_hidden_field( context, "Z951TidTxtEtqL", StringUtil.RTrim( Z951TidTxtEtqL));
         GxWebStd.gx_hidden_field( context, "Z937TidCampo2L", StringUtil.RTrim( Z937TidCampo2L));
         GxWebStd.gx_hidden_field( context, "Z947TidIndRecu", StringUtil.RTrim( Z947TidIndRecu));
         GxWebStd.gx_hidden_field( context, "Z943TidIndAnot", StringUtil.RTrim( Z943TidIndAnot));
         GxWebStd.gx_hidden_field( context, "Z938TidCodArti", StringUtil.RTrim( Z938TidCodArti));
         GxWebStd.gx_hidden_field( context, "Z949TidQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z949TidQtdRese), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z954TidValHora", StringUtil.LTrim( StringUtil.NToC( Z954TidValHora, 11, 2, ",", "")));
         // IsConfirmed and IsModified round-trip as integers of up to 4 digits with no decimals.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode carries Gx_mode, so the next request can tell insert, update, delete and display
         // apart through IsIns, IsUpd, IsDlt and IsDsp.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// Fixes the closing order: the record's hidden fields first, then focus, the AJAX key, the
      /// security token, component objects, server commands and state, all inside the form.
      /// include_jscripts runs after &lt;/form&gt; but before &lt;/body&gt;.
      /// </summary>
      protected void RenderHtmlCloseForm011( )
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

      public override String GetPgmname( )
      {
         return "Tabt001" ;
      }

      public override String GetPgmdesc( )
      {
         return "Tipos de documentos" ;
      }

      /// <summary>
      /// Resets every non-key A attribute to empty or zero and pushes each one to the client
      /// through AssignAttri. Numbers are formatted with the same width and decimals used for the
      /// hidden fields, so a zero hourly value goes out as 0 with 2 decimals.
      /// </summary>
      protected void InitializeNonKey011( )
      {
         A942TidDes = "";
         AssignAttri("", false, "A942TidDes", A942TidDes);
         A944TidIndForm = "";
         AssignAttri("", false, "A944TidIndForm", A944TidIndForm);
         A946TidIndNroT = "";
         AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         A953TidValDiaA = 0;
         AssignAttri("", false, "A953TidValDiaA", StringUtil.LTrimStr( A953TidValDiaA, 12, 2));
         A948TidQtdDias = 0;
         AssignAttri("", false, "A948TidQtdDias", StringUtil.LTrimStr( (decimal)(A948TidQtdDias), 3, 0));
         A936TidCampo1L = "";
         AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
         A939TidCodDici = "";
         AssignAttri("", false, "A939TidCodDici", A939TidCodDici);
         A952TidValConf = "";
         AssignAttri("", false, "A952TidValConf", A952TidValConf);
         A941TidCodNive = "";
         AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
         A940TidCodMate = "";
         AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
         A945TidIndModo = "";
         AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         A950TidTipExte = "";
         AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
         A951TidTxtEtqL = "";
         AssignAttri("", false, "A951TidTxtEtqL", A951TidTxtEtqL);
         A937TidCampo2L = "";
         AssignAttri("", false, "A937TidCampo2L", A937TidCampo2L);
         A947TidIndRecu = "";
         AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
         A943TidIndAnot = "";
         AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
         A938TidCodArti = "";
         AssignAttri("", false, "A938TidCodArti", A938TidCodArti);
         A949TidQtdRese = 0;
         AssignAttri("", false, "A949TidQtdRese", StringUtil.LTrimStr( (decimal)(A949TidQtdRese), 3, 0));
         A954TidValHora = 0;
         AssignAttri("", false, "A954TidValHora", StringUtil.LTrimStr( A954TidValHora, 11, 2));
         // The Z copies are reset without AssignAttri, so only server state changes here.
         // SendCloseFormHiddens writes them out later.
         Z942TidDes = "";
         Z944TidIndForm = "";
         Z946TidIndNroT = "";
         Z953TidValDiaA = 0;
         Z948TidQtdDias = 0;
         Z936TidCampo1L = "";
         Z939TidCodDici = "";
         Z952TidValConf = "";
         Z941TidCodNive = "";
         Z940TidCodMate = "";
         Z945TidIndModo = "";
         Z950TidTipExte = "";
         Z951TidTxtEtqL = "";
         Z937TidCampo2L = "";
         Z947TidIndRecu = "";
         Z943TidIndAnot = "";
         Z938TidCodArti = "";
         Z949TidQtdRese = 0;
         Z954TidValHora = 0;
      }

      /// <summary>
      /// Clears the key TidCod, sends it to the client, and resets n1TidCod to false before
      /// clearing the non-key fields. The whole record returns to its empty state.
      /// </summary>
      protected void InitAll011( )
      {
         A1TidCod = "";
         n1TidCod = false;
         AssignAttri("", false, "A1TidCod", A1TidCod);
         InitializeNonKey011( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Registers the stylesheet named after the current theme, then each script in
      /// Form.Jscriptsrc. The loop is 1-based and inclusive of Count, so a list of 3 adds items 1,
      /// 2 and 3, and an empty list adds none.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244171310523", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Runs after the form closes, so the messages script and the page's own script follow all
      /// form markup.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tabt001.js", "?20244171310523", false, true);
      }

      /// <summary>
      /// Maps each control field to the HTML name the page uses for it. AfterKeyLoadScreen uses
      /// edtTidDes_Internalname as the focus target, so this must run first.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtTidCod_Internalname = "TIDCOD";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtTidDes_Internalname = "TIDDES";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtTidIndForm_Internalname = "TIDINDFORM";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         radTidIndNroT_Internalname = "TIDINDNROT";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtTidValDiaA_Internalname = "TIDVALDIAA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtTidQtdDias_Internalname = "TIDQTDDIAS";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbTidCampo1L_Internalname = "TIDCAMPO1L";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtTidCodDici_Internalname = "TIDCODDICI";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtTidValConf_Internalname = "TIDVALCONF";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbTidCodNive_Internalname = "TIDCODNIVE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbTidCodMate_Internalname = "TIDCODMATE";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         cmbTidIndModo_Internalname = "TIDINDMODO";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         cmbTidTipExte_Internalname = "TIDTIPEXTE";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtTidTxtEtqL_Internalname = "TIDTXTETQL";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtTidCampo2L_Internalname = "TIDCAMPO2L";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         cmbTidIndRecu_Internalname = "TIDINDRECU";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         cmbTidIndAnot_Internalname = "TIDINDANOT";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         edtTidCodArti_Internalname = "TIDCODARTI";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         edtTidQtdRese_Internalname = "TIDQTDRESE";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtTidValHora_Internalname = "TIDVALHORA";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
      }

      /// <summary>
      /// Sets the default theme before init_default_properties, then makes every button visible and
      /// every edit enabled with an empty Jsonclick. The radio and combos are enabled through their
      /// control objects rather than separate fields. Message display mode is set to 1.
      /// </summary>
      public override void initialize_properties( )
      {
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
         edtTidValHora_Jsonclick = "";
         edtTidValHora_Enabled = 1;
         edtTidQtdRese_Jsonclick = "";
         edtTidQtdRese_Enabled = 1;
         edtTidCodArti_Jsonclick = "";
         edtTidCodArti_Enabled = 1;
         cmbTidIndAnot_Jsonclick = "";
         cmbTidIndAnot.Enabled = 1;
         cmbTidIndRecu_Jsonclick = "";
         cmbTidIndRecu.Enabled = 1;
         edtTidCampo2L_Jsonclick = "";
         edtTidCampo2L_Enabled = 1;
         edtTidTxtEtqL_Jsonclick = "";
         edtTidTxtEtqL_Enabled = 1;
         cmbTidTipExte_Jsonclick = "";
         cmbTidTipExte.Enabled = 1;
         cmbTidIndModo_Jsonclick = "";
         cmbTidIndModo.Enabled = 1;
         cmbTidCodMate_Jsonclick = "";
         cmbTidCodMate.Enabled = 1;
         cmbTidCodNive_Jsonclick = "";
         cmbTidCodNive.Enabled = 1;
         edtTidValConf_Jsonclick = "";
         edtTidValConf_Enabled = 1;
         edtTidCodDici_Jsonclick = "";
         edtTidCodDici_Enabled = 1;
         cmbTidCampo1L_Jsonclick = "";
         cmbTidCampo1L.Enabled = 1;
         edtTidQtdDias_Jsonclick = "";
         edtTidQtdDias_Enabled = 1;
         edtTidValDiaA_Jsonclick = "";
         edtTidValDiaA_Enabled = 1;
         radTidIndNroT_Jsonclick = "";
         radTidIndNroT.Enabled = 1;
         edtTidIndForm_Jsonclick = "";
         edtTidIndForm_Enabled = 1;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 1;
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
      /// Gives the radio and each combo its name and items. After each combo is filled, its A value
      /// is passed through getValidValue, so a value not among the keys is replaced by whatever
      /// getValidValue returns, and the result is sent to the client.
      /// </summary>
      protected void init_web_controls( )
      {
         radTidIndNroT.Name = "TIDINDNROT";
         radTidIndNroT.WebTags = "";
         // The radio's value is not passed through getValidValue, unlike every combo below.
         radTidIndNroT.addItem("S", "Possui número do tombo", 0);
         radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
         cmbTidCampo1L.Name = "TIDCAMPO1L";
         cmbTidCampo1L.WebTags = "";
         cmbTidCampo1L.addItem("080", "080", 0);
         cmbTidCampo1L.addItem("082", "082", 0);
         cmbTidCampo1L.addItem("084", "084", 0);
         // The key "000" is shown as "Variada" and sits beside the three literal numeric keys.
         cmbTidCampo1L.addItem("000", "Variada", 0);
         if ( cmbTidCampo1L.ItemCount > 0 )
         {
            A936TidCampo1L = cmbTidCampo1L.getValidValue(A936TidCampo1L);
            AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
         }
         cmbTidCodNive.Name = "TIDCODNIVE";
         cmbTidCodNive.WebTags = "";
         cmbTidCodNive.addItem("a", "Analítica de monografia", 0);
         cmbTidCodNive.addItem("b", "Analítica de periódico", 0);
         cmbTidCodNive.addItem("c", "Coleção", 0);
         cmbTidCodNive.addItem("m", "Monográfico", 0);
         cmbTidCodNive.addItem("s", "Periódico", 0);
         cmbTidCodNive.addItem("i", "Recurso integrado", 0);
         cmbTidCodNive.addItem("d", "Sub-unidade", 0);
         if ( cmbTidCodNive.ItemCount > 0 )
         {
            A941TidCodNive = cmbTidCodNive.getValidValue(A941TidCodNive);
            AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
         }
         cmbTidCodMate.Name = "TIDCODMATE";
         cmbTidCodMate.WebTags = "";
         cmbTidCodMate.addItem("COM", "Arquivo de computador / Recurso eletrônico", 0);
         cmbTidCodMate.addItem("LIV", "Livro", 0);
         cmbTidCodMate.addItem("MAP", "Mapa", 0);
         cmbTidCodMate.addItem("MIS", "Material misto", 0);
         cmbTidCodMate.addItem("VIS", "Material visual", 0);
         cmbTidCodMate.addItem("MUS", "Música", 0);
         cmbTidCodMate.addItem("PER", "Recurso contínuo (periódico)", 0);
         // The "A definir" key is three spaces. RTrim in SendCloseFormHiddens writes it out as an
         // empty hidden value.
         cmbTidCodMate.addItem("   ", "A definir", 0);
         if ( cmbTidCodMate.ItemCount > 0 )
         {
            A940TidCodMate = cmbTidCodMate.getValidValue(A940TidCodMate);
            AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
         }
         cmbTidIndModo.Name = "TIDINDMODO";
         cmbTidIndModo.WebTags = "";
         cmbTidIndModo.addItem("S", "Seriada", 0);
         cmbTidIndModo.addItem("N", "Não seriada", 0);
         if ( cmbTidIndModo.ItemCount > 0 )
         {
            A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
            AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         }
         cmbTidTipExte.Name = "TIDTIPEXTE";
         cmbTidTipExte.WebTags = "";
         cmbTidTipExte.addItem("LIVRO", "Livro", 0);
         // This key holds a non-ASCII letter, so its stored text must match exactly for
         // getValidValue to accept it.
         cmbTidTipExte.addItem("PERIÓ", "Periódico", 0);
         cmbTidTipExte.addItem("OUTRO", "Outros", 0);
         if ( cmbTidTipExte.ItemCount > 0 )
         {
            A950TidTipExte = cmbTidTipExte.getValidValue(A950TidTipExte);
            AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
         }
         cmbTidIndRecu.Name = "TIDINDRECU";
         cmbTidIndRecu.WebTags = "";
         cmbTidIndRecu.addItem("S", "Sim, sem restrições", 0);
         cmbTidIndRecu.addItem("N", "Não", 0);
         // The order of items does not follow the order of the keys. "R" is listed last, after
         // "N".
         cmbTidIndRecu.addItem("R", "Sim, com restrições", 0);
         if ( cmbTidIndRecu.ItemCount > 0 )
         {
            A947TidIndRecu = cmbTidIndRecu.getValidValue(A947TidIndRecu);
            AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
         }
         cmbTidIndAnot.Name = "TIDINDANOT";
         cmbTidIndAnot.WebTags = "";
         cmbTidIndAnot.addItem("S", "Sim", 0);
         cmbTidIndAnot.addItem("N", "Não", 0);
         if ( cmbTidIndAnot.ItemCount > 0 )
         {
            A943TidIndAnot = cmbTidIndAnot.getValidValue(A943TidIndAnot);
            AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
         }
      }

      /// <summary>
      /// Resets IsConfirmed to 0 and sends it, loads the record through getEqualNoModal, and moves
      /// focus to the description field. The standalone steps run last, non-modal before modal.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtTidDes_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each mode test compares Gx_mode to one three-letter code with StrCmp. Any other value,
      /// including an empty one, makes all four tests false.
      /// </summary>
      protected bool IsIns( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ? 1 : 0) != 0 ;
      }

      protected bool IsDlt( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ? 1 : 0) != 0 ;
      }

      protected bool IsUpd( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ? 1 : 0) != 0 ;
      }

      protected bool IsDsp( )
      {
         return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ? 1 : 0) != 0 ;
      }

   }

}
