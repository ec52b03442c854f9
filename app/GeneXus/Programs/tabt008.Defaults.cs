/*
 * Builds the closing part of the document-record web form and sets up its default state.
 * SendCloseFormHiddens writes the saved Z-prefixed values, the mode and the confirmation flags as
 * hidden fields, and RenderHtmlCloseForm055 calls it before it closes the form, body and page.
 * InitAll055 and InitializeNonKey055 clear the working A-prefixed attributes and their n-prefixed
 * null flags, push each cleared value to the client through AssignAttri, and reset the Z copies.
 * initialize_properties sets the theme, calls init_default_properties to give each control its
 * internal name, and then sets which controls start enabled or visible. define_styles and
 * include_jscripts register the stylesheets and scripts the page needs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class tabt008 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// The integrity footer hashes are sent first, and then one hidden field for each Z-prefixed
      /// value. Numbers go through NToC with a fixed width and zero decimals, and LTrim strips the
      /// leading padding that the width adds: a Z5DocNro of 42 with width 6 is sent as "42".
      /// Strings are right-trimmed, and the date uses DToC with a "/" separator. Each field name
      /// repeats the variable name, so the value can be read back under that name when the form is
      /// posted.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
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
         // IsConfirmed and IsModified go out with width 4, which carries their current numeric
         // values into the next request.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is right-trimmed like the other strings and sent as "Mode", so the posted form
         // carries the mode this page was rendered in.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Gx_BScreen is formatted with width 1, so a single digit is expected here.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Unlike the fields above, this one sends the current A1319RpiNroSequ value rather than
         // its Z copy, under a name with no prefix.
         GxWebStd.gx_hidden_field( context, "RPINROSEQU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1319RpiNroSequ), 5, 0, ",", "")));
      }

      /// <summary>
      /// The order matters. The hidden fields, focus control, encryption key, security token,
      /// component objects, server commands and state are all written before "&lt;/form&gt;", so
      /// they are part of the posted form. Scripts are added after the form closes but before
      /// "&lt;/body&gt;" and "&lt;/html&gt;" end the page.
      /// </summary>
      protected void RenderHtmlCloseForm055( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is written as a hidden field so that its value goes out with the rest
         // of the form.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // sPrefix is passed to the token writer, so the token is tied to this handler's prefix.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Returns the fixed program name "Tabt008", which differs in case from the class name.
      /// </summary>
      public override string GetPgmname( )
      {
         return "Tabt008" ;
      }

      /// <summary>
      /// Returns the fixed human-readable description of this form.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Documentos - formato MARC" ;
      }

      /// <summary>
      /// Clears every non-key attribute of the record: strings become "", numbers 0 and the date
      /// DateTime.MinValue. Each new value is pushed to the client through AssignAttri under its
      /// own name. The lookup descriptions (TidDes, IdiDes, PerDesLong, AcoDes, SacNom and the two
      /// Tid indicators) are cleared along with the codes they belong to. The Z copies are reset at
      /// the end without AssignAttri, so they only change on the server.
      /// </summary>
      protected void InitializeNonKey055( )
      {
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
         // For nullable attributes, the n-flag is first set to false and later recomputed from the
         // cleared value after AssignAttri.
         A2IdiCod = "";
         n2IdiCod = false;
         AssignAttri("", false, "A2IdiCod", A2IdiCod);
         // After the clear, RTrim("") is empty, so n2IdiCod ends up true and the empty language
         // code counts as null.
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
         // Numeric values are sent as text through LTrimStr with the field's width (5 here) and
         // zero decimals, so a 0 is sent as "0".
         A9PerNro = 0;
         n9PerNro = false;
         AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
         // With A9PerNro at 0, the test 0==A9PerNro is true, so n9PerNro ends true. The same
         // zero-means-null rule is applied to A7AcoNro and A8SacNro below.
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
         // DateTime.MinValue is the empty date. It is sent formatted with the "99/99/9999" picture
         // rather than as raw text.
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
         A7AcoNro = 0;
         n7AcoNro = false;
         AssignAttri("", false, "A7AcoNro", StringUtil.LTrimStr( (decimal)(A7AcoNro), 3, 0));
         n7AcoNro = ((0==A7AcoNro) ? true : false);
         A192AcoDes = "";
         AssignAttri("", false, "A192AcoDes", A192AcoDes);
         A8SacNro = 0;
         n8SacNro = false;
         AssignAttri("", false, "A8SacNro", StringUtil.LTrimStr( (decimal)(A8SacNro), 3, 0));
         n8SacNro = ((0==A8SacNro) ? true : false);
         A127SacNom = "";
         AssignAttri("", false, "A127SacNom", A127SacNom);
         A1319RpiNroSequ = 0;
         // This flag is not recomputed from the value, so A1319RpiNroSequ stays non-null at 0,
         // unlike the other numeric fields that have n-flags.
         n1319RpiNroSequ = false;
         AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrimStr( (decimal)(A1319RpiNroSequ), 5, 0));
         // The Z copies are reset to the same empty values as the A attributes. After a reset,
         // SendCloseFormHiddens therefore writes empty or zero saved values.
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
      /// Resets the key A5DocNro to 0 and pushes it to the client first, then clears all non-key
      /// attributes. After this call the form holds no record at all.
      /// </summary>
      protected void InitAll055( )
      {
         A5DocNro = 0;
         AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
         InitializeNonKey055( ) ;
      }

      /// <summary>
      /// Seeds A1319RpiNroSequ from i1319RpiNroSequ and marks it as non-null. This overrides the 0
      /// that InitializeNonKey055 leaves in it, and the new value is pushed to the client.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1319RpiNroSequ = i1319RpiNroSequ;
         n1319RpiNroSequ = false;
         AssignAttri("", false, "A1319RpiNroSequ", StringUtil.LTrimStr( (decimal)(A1319RpiNroSequ), 5, 0));
      }

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet. The theme file name is
      /// built from context.GetTheme() plus ".css", with the cache-invalidation token as its query
      /// string.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Form.Jscriptsrc is read with 1-based indexes, so idxLst runs from 1 to Count inclusive.
         // If the collection is empty, the loop body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each script path is right-trimmed and registered with the same fixed query string.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202441811584484", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script gets the cache-invalidation token as its query string, while the
         // form's own script, tabt008.js, is registered with a fixed query string.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tabt008.js", "?202441811584485", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Gives each label, edit, radio, combo, button, table and prompt-image control the uppercase
      /// internal name it is addressed by. For the data fields, the name is the attribute name in
      /// capitals (edtDocNro gets "DOCNRO"). It must run before any code that uses these names,
      /// which is why initialize_properties calls it right after setting the theme.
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
         edtAcoNro_Internalname = "ACONRO";
         lblTextblock40_Internalname = "TEXTBLOCK40";
         edtAcoDes_Internalname = "ACODES";
         lblTextblock41_Internalname = "TEXTBLOCK41";
         edtSacNro_Internalname = "SACNRO";
         lblTextblock42_Internalname = "TEXTBLOCK42";
         edtSacNom_Internalname = "SACNOM";
         // TABLE2 holds the data fields and TABLE1 the outer layout with the action buttons; their
         // names are set here alongside the form's own name, "FORM".
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         // The prompt images are numbered 1, 2, 9, 7 and 8. In initialize_properties these numbers
         // sit next to TidCod, IdiCod, PerNro, AcoNro and SacNro respectively.
         imgprompt_1_Internalname = "PROMPT_1";
         imgprompt_2_Internalname = "PROMPT_2";
         imgprompt_9_Internalname = "PROMPT_9";
         imgprompt_7_Internalname = "PROMPT_7";
         imgprompt_8_Internalname = "PROMPT_8";
      }

      /// <summary>
      /// Sets "MultiAcervo" as the default theme, assigns the internal names, and then sets the
      /// starting state of each control. In the _Visible and _Enabled fields, 1 means visible or
      /// enabled and 0 means hidden or disabled. Every Jsonclick handler and prompt link starts as
      /// an empty string.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         // All action buttons (help, delete, cancel, check, enter) start visible, and those with
         // an enabled flag start enabled.
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         edtSacNom_Jsonclick = "";
         // The description fields next to each code are set to 0, so users can edit SacNro,
         // AcoNro, PerNro, IdiCod and TidCod but not the descriptions shown beside them.
         edtSacNom_Enabled = 0;
         imgprompt_8_Visible = 1;
         imgprompt_8_Link = "";
         edtSacNro_Jsonclick = "";
         edtSacNro_Enabled = 1;
         edtAcoDes_Jsonclick = "";
         edtAcoDes_Enabled = 0;
         imgprompt_7_Visible = 1;
         imgprompt_7_Link = "";
         edtAcoNro_Jsonclick = "";
         edtAcoNro_Enabled = 1;
         cmbDocTipRegi_Jsonclick = "";
         // Combo and radio controls keep their enabled state in the control object's Enabled
         // property, while edit fields use a separate integer field.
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
         // PerDesLong is read-only, like the other descriptions, while PerNro and its prompt stay
         // usable.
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
         // Both Tid indicator controls start disabled, along with TidDes, so only TidCod can be
         // entered in that group.
         cmbTidIndModo.Enabled = 0;
         radTidIndNroT_Jsonclick = "";
         radTidIndNroT.Enabled = 0;
         edtTidDes_Jsonclick = "";
         edtTidDes_Enabled = 0;
         imgprompt_1_Visible = 1;
         imgprompt_1_Link = "";
         edtTidCod_Jsonclick = "";
         edtTidCod_Enabled = 1;
         // The get button and the DocNro key field both start enabled, so a record can be fetched
         // by its number.
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 1;
         // The navigation buttons (select, first, previous, next, last) start visible.
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // The message list's display mode is set last, once all control properties are in place.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }
   }
}
