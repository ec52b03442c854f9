/*
 * Renders the closing part of the tabt051 document form and prepares the handler's field state for
 * a new or reset record. RenderHtmlCloseForm135 first calls SendCloseFormHiddens, which writes the
 * Z-prefixed copies of the record's values and the mode and confirmation flags as hidden fields,
 * and only then closes the form, adds scripts and ends the page. InitAll135 clears the key
 * A5DocNro and then calls InitializeNonKey135, which blanks the A-prefixed attributes, recomputes
 * their n-prefixed flags and clears the Z copies. StandaloneModalInsert then seeds A1319RpiNroSequ
 * from i1319RpiNroSequ. define_styles and include_jscripts register stylesheets and scripts, and
 * initialize_properties sets the theme, assigns control internal names through
 * init_default_properties and sets the starting visibility and enabled flags.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Cryptography;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class tabt051 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the Z-prefixed values, which InitializeNonKey135 clears together with the
      /// A-prefixed ones, into hidden inputs so they travel with the form on the next post. Each
      /// value goes out under the string given here, so renaming one changes the name it is posted
      /// under.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // Called first, so the integrity hash fields come ahead of the record values in the
         // output.
         send_integrity_footer_hashes( ) ;
         // Numbers are formatted by NToC to the stated width with zero decimals, passing "," and
         // an empty string as the separator arguments, and LTrim then strips the left padding; for
         // example a Z5DocNro of 42 formatted to width 6 is sent as "42" rather than as a padded
         // string.
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
         // Character values go out through RTrim, so trailing blanks are dropped and an all-blank
         // code is sent as an empty string.
         GxWebStd.gx_hidden_field( context, "Z13DocCodAssu", StringUtil.RTrim( Z13DocCodAssu));
         GxWebStd.gx_hidden_field( context, "Z14DocCodAuto", StringUtil.RTrim( Z14DocCodAuto));
         GxWebStd.gx_hidden_field( context, "Z509DocNomL1Au", StringUtil.RTrim( Z509DocNomL1Au));
         GxWebStd.gx_hidden_field( context, "Z508DocNomCong", StringUtil.RTrim( Z508DocNomCong));
         GxWebStd.gx_hidden_field( context, "Z11DocNomAuto", StringUtil.RTrim( Z11DocNomAuto));
         GxWebStd.gx_hidden_field( context, "Z500DocDesL1Ti", StringUtil.RTrim( Z500DocDesL1Ti));
         GxWebStd.gx_hidden_field( context, "Z498DocDesEqui", StringUtil.RTrim( Z498DocDesEqui));
         GxWebStd.gx_hidden_field( context, "Z12DocDesTitu", StringUtil.RTrim( Z12DocDesTitu));
         GxWebStd.gx_hidden_field( context, "Z497DocDesEdic", StringUtil.RTrim( Z497DocDesEdic));
         GxWebStd.gx_hidden_field( context, "Z501DocDesLoca", StringUtil.RTrim( Z501DocDesLoca));
         GxWebStd.gx_hidden_field( context, "Z503DocDesPagi", StringUtil.RTrim( Z503DocDesPagi));
         GxWebStd.gx_hidden_field( context, "Z513DocNroVolu", StringUtil.RTrim( Z513DocNroVolu));
         GxWebStd.gx_hidden_field( context, "Z511DocNroPubl", StringUtil.RTrim( Z511DocNroPubl));
         // The date is converted by the context's locale utility with "/" as separator, not by
         // NToC; the DateTime.MinValue set by InitializeNonKey135 goes through the same call.
         GxWebStd.gx_hidden_field( context, "Z10DocDatInse", context.localUtil.DToC( Z10DocDatInse, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z516DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516DocQtdVolu), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z499DocDesISBN", StringUtil.RTrim( Z499DocDesISBN));
         GxWebStd.gx_hidden_field( context, "Z495DocDesBibl", StringUtil.RTrim( Z495DocDesBibl));
         GxWebStd.gx_hidden_field( context, "Z507DocNomApli", StringUtil.RTrim( Z507DocNomApli));
         GxWebStd.gx_hidden_field( context, "Z504DocDesPubl", StringUtil.RTrim( Z504DocDesPubl));
         GxWebStd.gx_hidden_field( context, "Z493DocAnoEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z493DocAnoEdic), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z496DocDesCole", StringUtil.RTrim( Z496DocDesCole));
         GxWebStd.gx_hidden_field( context, "Z494DocAnoPubl", StringUtil.RTrim( Z494DocAnoPubl));
         GxWebStd.gx_hidden_field( context, "Z510DocNomSecA", StringUtil.RTrim( Z510DocNomSecA));
         GxWebStd.gx_hidden_field( context, "Z505DocDesSecT", StringUtil.RTrim( Z505DocDesSecT));
         GxWebStd.gx_hidden_field( context, "Z502DocDesNotG", StringUtil.RTrim( Z502DocDesNotG));
         GxWebStd.gx_hidden_field( context, "Z517DocTipClas", StringUtil.RTrim( Z517DocTipClas));
         GxWebStd.gx_hidden_field( context, "Z518DocTipRegi", StringUtil.RTrim( Z518DocTipRegi));
         GxWebStd.gx_hidden_field( context, "Z1TidCod", StringUtil.RTrim( Z1TidCod));
         GxWebStd.gx_hidden_field( context, "Z2IdiCod", StringUtil.RTrim( Z2IdiCod));
         GxWebStd.gx_hidden_field( context, "Z9PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z9PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z7AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z7AcoNro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z8SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z8SacNro), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1319RpiNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1319RpiNroSequ), 5, 0, ",", "")));
         // IsConfirmed and IsModified are sent as numbers of width 4, so their state comes back
         // with the record values when the form is posted.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is sent under "Mode" with trailing blanks trimmed, so the mode the form was
         // rendered in is posted back with it.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Gx_BScreen goes out as vGXBSCREEN, formatted to a width of 1 digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Unlike the Z fields above, RPINROSEQU carries the current A1319RpiNroSequ, the value
         // StandaloneModalInsert copies from i1319RpiNroSequ, while Z1319RpiNroSequ is sent
         // separately above.
         GxWebStd.gx_hidden_field( context, "RPINROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319RpiNroSequ), 5, 0, ",", "")));
      }

      /// <summary>
      /// Ends the page in a fixed order: hidden record fields, focus control, encryption key,
      /// security token, component objects, server commands and state all go out before the closing
      /// form tag, because inputs written after that tag are not part of the form's post.
      /// </summary>
      protected void RenderHtmlCloseForm135( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is written as it is, with no trimming or number formatting, unlike the
         // record fields.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added after the form is closed but before the body and html tags end.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Overrides the base handler's program name with a fixed string.
      /// </summary>
      public override string GetPgmname( )
      {
         return "Tabt051" ;
      }

      /// <summary>
      /// Overrides the base handler's description with a fixed string.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Documentos MARC - com parm" ;
      }

      /// <summary>
      /// Blanks every attribute here except the key A5DocNro: strings become empty, numbers zero
      /// and the date DateTime.MinValue. Each new value is pushed with AssignAttri so the client
      /// copy matches the server. Values shown next to codes, such as A942TidDes, A668IdiDes and
      /// A795PerDesLong, are cleared along with their codes, and the Z copies are cleared at the
      /// end.
      /// </summary>
      protected void InitializeNonKey135( )
      {
         // AssignAttri receives the attribute's name and its value as text; numeric attributes
         // below are converted with LTrimStr at the same width used for their hidden fields.
         A1TidCod = "";
         AssignAttri("", false, "A1TidCod", A1TidCod);
         A942TidDes = "";
         AssignAttri("", false, "A942TidDes", A942TidDes);
         A946TidIndNroT = "";
         AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         A945TidIndModo = "";
         AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         A13DocCodAssu = "";
         AssignAttri("", false, "A13DocCodAssu", A13DocCodAssu);
         A14DocCodAuto = "";
         AssignAttri("", false, "A14DocCodAuto", A14DocCodAuto);
         A2IdiCod = "";
         // n2IdiCod is set false and then recomputed from the value: since A2IdiCod was just
         // emptied, RTrim gives an empty string and the flag ends up true.
         n2IdiCod = false;
         AssignAttri("", false, "A2IdiCod", A2IdiCod);
         n2IdiCod = (String.IsNullOrEmpty(StringUtil.RTrim( A2IdiCod)) ? true : false);
         A668IdiDes = "";
         AssignAttri("", false, "A668IdiDes", A668IdiDes);
         A509DocNomL1Au = "";
         AssignAttri("", false, "A509DocNomL1Au", A509DocNomL1Au);
         A508DocNomCong = "";
         AssignAttri("", false, "A508DocNomCong", A508DocNomCong);
         A11DocNomAuto = "";
         AssignAttri("", false, "A11DocNomAuto", A11DocNomAuto);
         A500DocDesL1Ti = "";
         AssignAttri("", false, "A500DocDesL1Ti", A500DocDesL1Ti);
         A498DocDesEqui = "";
         AssignAttri("", false, "A498DocDesEqui", A498DocDesEqui);
         A12DocDesTitu = "";
         AssignAttri("", false, "A12DocDesTitu", A12DocDesTitu);
         A9PerNro = 0;
         // The same pattern for numbers: A9PerNro is 0, so 0==A9PerNro holds and n9PerNro ends up
         // true; A8SacNro and A7AcoNro below follow it with their own flags.
         n9PerNro = false;
         AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
         n9PerNro = ((0==A9PerNro) ? true : false);
         A795PerDesLong = "";
         AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
         A497DocDesEdic = "";
         AssignAttri("", false, "A497DocDesEdic", A497DocDesEdic);
         A501DocDesLoca = "";
         AssignAttri("", false, "A501DocDesLoca", A501DocDesLoca);
         A503DocDesPagi = "";
         AssignAttri("", false, "A503DocDesPagi", A503DocDesPagi);
         A513DocNroVolu = "";
         AssignAttri("", false, "A513DocNroVolu", A513DocNroVolu);
         A511DocNroPubl = "";
         AssignAttri("", false, "A511DocNroPubl", A511DocNroPubl);
         // The cleared date is formatted with the "99/99/9999" picture before being sent to the
         // client.
         A10DocDatInse = DateTime.MinValue;
         AssignAttri("", false, "A10DocDatInse", context.localUtil.Format(A10DocDatInse, "99/99/9999"));
         A516DocQtdVolu = 0;
         AssignAttri("", false, "A516DocQtdVolu", StringUtil.LTrimStr( (decimal)(A516DocQtdVolu), 3, 0));
         A499DocDesISBN = "";
         AssignAttri("", false, "A499DocDesISBN", A499DocDesISBN);
         A495DocDesBibl = "";
         AssignAttri("", false, "A495DocDesBibl", A495DocDesBibl);
         A507DocNomApli = "";
         AssignAttri("", false, "A507DocNomApli", A507DocNomApli);
         A504DocDesPubl = "";
         AssignAttri("", false, "A504DocDesPubl", A504DocDesPubl);
         A493DocAnoEdic = 0;
         AssignAttri("", false, "A493DocAnoEdic", StringUtil.LTrimStr( (decimal)(A493DocAnoEdic), 4, 0));
         A496DocDesCole = "";
         AssignAttri("", false, "A496DocDesCole", A496DocDesCole);
         A494DocAnoPubl = "";
         AssignAttri("", false, "A494DocAnoPubl", A494DocAnoPubl);
         A510DocNomSecA = "";
         AssignAttri("", false, "A510DocNomSecA", A510DocNomSecA);
         A505DocDesSecT = "";
         AssignAttri("", false, "A505DocDesSecT", A505DocDesSecT);
         A502DocDesNotG = "";
         AssignAttri("", false, "A502DocDesNotG", A502DocDesNotG);
         A517DocTipClas = "";
         AssignAttri("", false, "A517DocTipClas", A517DocTipClas);
         A518DocTipRegi = "";
         AssignAttri("", false, "A518DocTipRegi", A518DocTipRegi);
         A8SacNro = 0;
         n8SacNro = false;
         AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
         n8SacNro = ((0==A8SacNro) ? true : false);
         A127SacNom = "";
         AssignAttri("", false, "A127SacNom", A127SacNom);
         A7AcoNro = 0;
         n7AcoNro = false;
         AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
         n7AcoNro = ((0==A7AcoNro) ? true : false);
         A192AcoDes = "";
         AssignAttri("", false, "A192AcoDes", A192AcoDes);
         A1319RpiNroSequ = 0;
         // n1319RpiNroSequ is set false and, unlike the other n flags here, is not recomputed from
         // the value, so it stays false although A1319RpiNroSequ is 0.
         n1319RpiNroSequ = false;
         AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrimStr( (decimal)(A1319RpiNroSequ), 5, 0));
         // The Z values are cleared without AssignAttri; in this code they reach the page through
         // the hidden fields of SendCloseFormHiddens. Z5DocNro, the copy of the key, is not among
         // them.
         Z13DocCodAssu = "";
         Z14DocCodAuto = "";
         Z509DocNomL1Au = "";
         Z508DocNomCong = "";
         Z11DocNomAuto = "";
         Z500DocDesL1Ti = "";
         Z498DocDesEqui = "";
         Z12DocDesTitu = "";
         Z497DocDesEdic = "";
         Z501DocDesLoca = "";
         Z503DocDesPagi = "";
         Z513DocNroVolu = "";
         Z511DocNroPubl = "";
         Z10DocDatInse = DateTime.MinValue;
         Z516DocQtdVolu = 0;
         Z499DocDesISBN = "";
         Z495DocDesBibl = "";
         Z507DocNomApli = "";
         Z504DocDesPubl = "";
         Z493DocAnoEdic = 0;
         Z496DocDesCole = "";
         Z494DocAnoPubl = "";
         Z510DocNomSecA = "";
         Z505DocDesSecT = "";
         Z502DocDesNotG = "";
         Z517DocTipClas = "";
         Z518DocTipRegi = "";
         Z1TidCod = "";
         Z2IdiCod = "";
         Z9PerNro = 0;
         Z7AcoNro = 0;
         Z8SacNro = 0;
         Z1319RpiNroSequ = 0;
      }

      /// <summary>
      /// Clears the key first and then every non-key field, so after this call the whole record is
      /// blank; with A5DocNro at 0 the value pushed for it is "0".
      /// </summary>
      protected void InitAll135( )
      {
         A5DocNro = 0;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         InitializeNonKey135( ) ;
      }

      /// <summary>
      /// Takes A1319RpiNroSequ from i1319RpiNroSequ, sets n1319RpiNroSequ false and pushes the
      /// value to the client; no other attribute is touched.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1319RpiNroSequ = i1319RpiNroSequ;
         n1319RpiNroSequ = false;
         AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrimStr( (decimal)(A1319RpiNroSequ), 5, 0));
      }

      /// <summary>
      /// Registers the calendar stylesheet, the current theme's stylesheet and each script listed
      /// in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme file name is the context's theme plus ".css", and the cache invalidation
         // token is added as a query string so browsers fetch a new copy whenever the token
         // changes.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Form.Jscriptsrc is walked with 1-based indexes from 1 to Count inclusive, so an empty
         // list leaves the loop body unrun; idxLst is a short, so the counter is cast back after
         // each increment.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script source is right-trimmed and registered with a fixed version query
            // string, not with the cache token used for the theme stylesheet.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2024418120477", true, true);
            idxLst = (short)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script with the cache token and then this page's own script with a fixed
      /// query string; RenderHtmlCloseForm135 calls it after the form tag is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tabt051.js", "?2024418120479", false, true);
      }

      /// <summary>
      /// Gives each label, edit, combo, radio, button, table and prompt field the internal name it
      /// carries in the page; changing a string here changes how that control is addressed.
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
         edtDocDesPagi_Internalname = "DOCDESPAGI";
         lblTextblock21_Internalname = "TEXTBLOCK21";
         edtDocNroVolu_Internalname = "DOCNROVOLU";
         lblTextblock22_Internalname = "TEXTBLOCK22";
         edtDocNroPubl_Internalname = "DOCNROPUBL";
         lblTextblock23_Internalname = "TEXTBLOCK23";
         edtDocDatInse_Internalname = "DOCDATINSE";
         lblTextblock24_Internalname = "TEXTBLOCK24";
         edtDocQtdVolu_Internalname = "DOCQTDVOLU";
         lblTextblock25_Internalname = "TEXTBLOCK25";
         edtDocDesISBN_Internalname = "DOCDESISBN";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtDocDesBibl_Internalname = "DOCDESBIBL";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtDocNomApli_Internalname = "DOCNOMAPLI";
         lblTextblock28_Internalname = "TEXTBLOCK28";
         edtDocDesPubl_Internalname = "DOCDESPUBL";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtDocAnoEdic_Internalname = "DOCANOEDIC";
         lblTextblock30_Internalname = "TEXTBLOCK30";
         edtDocDesCole_Internalname = "DOCDESCOLE";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         edtDocAnoPubl_Internalname = "DOCANOPUBL";
         lblTextblock32_Internalname = "TEXTBLOCK32";
         edtDocNomSecA_Internalname = "DOCNOMSECA";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         edtDocDesSecT_Internalname = "DOCDESSECT";
         lblTextblock34_Internalname = "TEXTBLOCK34";
         edtDocDesNotG_Internalname = "DOCDESNOTG";
         lblTextblock37_Internalname = "TEXTBLOCK37";
         edtDocTipClas_Internalname = "DOCTIPCLAS";
         lblTextblock38_Internalname = "TEXTBLOCK38";
         cmbDocTipRegi_Internalname = "DOCTIPREGI";
         lblTextblock39_Internalname = "TEXTBLOCK39";
         edtSacNro_Internalname = "SACNRO";
         lblTextblock40_Internalname = "TEXTBLOCK40";
         edtSacNom_Internalname = "SACNOM";
         lblTextblock41_Internalname = "TEXTBLOCK41";
         edtAcoNro_Internalname = "ACONRO";
         lblTextblock42_Internalname = "TEXTBLOCK42";
         edtAcoDes_Internalname = "ACODES";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         // The form itself takes the internal name "FORM".
         Form.Internalname = "FORM";
         // The prompt numbers match the numbers in the attribute names of the codes they are set
         // next to in initialize_properties: 1 with TidCod, 2 with IdiCod, 9 with PerNro, 8 with
         // SacNro and 7 with AcoNro.
         imgprompt_1_Internalname = "PROMPT_1";
         imgprompt_2_Internalname = "PROMPT_2";
         imgprompt_9_Internalname = "PROMPT_9";
         imgprompt_8_Internalname = "PROMPT_8";
         imgprompt_7_Internalname = "PROMPT_7";
      }

      /// <summary>
      /// Sets the default theme, assigns the internal names and then the starting control flags,
      /// each of which takes 1 or 0.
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
         // Jsonclick properties start as empty strings for each control that gets one here.
         edtAcoDes_Jsonclick = "";
         // AcoDes, SacNom, PerDesLong, IdiDes, TidDes and the TidIndModo and TidIndNroT controls
         // start disabled with 0, while the code fields next to them and their prompts start
         // enabled and visible with 1.
         edtAcoDes_Enabled = 0;
         imgprompt_7_Visible = 1;
         // Prompt links start empty, while the prompts themselves are set visible.
         imgprompt_7_Link = "";
         edtAcoNro_Jsonclick = "";
         edtAcoNro_Enabled = 1;
         edtSacNom_Jsonclick = "";
         edtSacNom_Enabled = 0;
         imgprompt_8_Visible = 1;
         imgprompt_8_Link = "";
         edtSacNro_Jsonclick = "";
         edtSacNro_Enabled = 1;
         cmbDocTipRegi_Jsonclick = "";
         cmbDocTipRegi.Enabled = 1;
         edtDocTipClas_Jsonclick = "";
         edtDocTipClas_Enabled = 1;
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
         edtDocDesLoca_Jsonclick = "";
         edtDocDesLoca_Enabled = 1;
         edtDocDesEdic_Jsonclick = "";
         edtDocDesEdic_Enabled = 1;
         edtPerDesLong_Jsonclick = "";
         edtPerDesLong_Enabled = 0;
         imgprompt_9_Visible = 1;
         imgprompt_9_Link = "";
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
         imgprompt_2_Visible = 1;
         imgprompt_2_Link = "";
         edtIdiCod_Jsonclick = "";
         edtIdiCod_Enabled = 1;
         edtDocCodAuto_Jsonclick = "";
         edtDocCodAuto_Enabled = 1;
         edtDocCodAssu_Jsonclick = "";
         edtDocCodAssu_Enabled = 1;
         cmbTidIndModo_Jsonclick = "";
         cmbTidIndModo.Enabled = 0;
         radTidIndNroT_Jsonclick = "";
         radTidIndNroT.Enabled = 0;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 0;
         imgprompt_1_Visible = 1;
         imgprompt_1_Link = "";
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // The message list display mode is set after all control flags.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has an empty body, so calling it does nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }
   }

}
