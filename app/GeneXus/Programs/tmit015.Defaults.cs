/*
 * Resets and publishes the form state of the tmit015 web data area, and wires up its styles,
 * scripts and control identifiers. InitializeNonKey4719 blanks every non-key attribute, gives a
 * few of them starting values, and hands each one to AssignAttri as a string under its attribute
 * name. It then copies the current values into the O-prefixed fields and clears the Z-prefixed
 * ones, so both sets begin from this reset state. StandaloneModalInsert later reapplies the
 * i-prefixed defaults for the six attributes that get non-blank starting values here. The
 * remaining methods register stylesheets and script sources and fix the internal name of each
 * control.
 */
using System;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every attribute write here is followed by AssignAttri with the same name, so the published
      /// copy never lags the field. Strings pass through as they are, numbers go through
      /// StringUtil.LTrimStr or Str, and dates go through context.localUtil.Format with the
      /// "99/99/9999" picture. InitAll4719 reaches this method with nothing else around it.
      /// </summary>
      private void InitializeNonKey4719( )
      {
         // First pass: each plain attribute gets an empty string, zero or DateTime.MinValue.
         // Variables such as AV71UsbCodNavegar, AV34IndOk and AV47MsgDuplicidade are blanked and
         // published here as well.
         AV71UsbCodNavegar = "";
         AssignAttri("", false, "AV71UsbCodNavegar", AV71UsbCodNavegar);
         A56UsbNomSemA = "";
         AssignAttri("", false, "A56UsbNomSemA", A56UsbNomSemA);
         AV34IndOk = "";
         AssignAttri("", false, "AV34IndOk", AV34IndOk);
         AV47MsgDuplicidade = "";
         AssignAttri("", false, "AV47MsgDuplicidade", AV47MsgDuplicidade);
         A997UsbDesEnde = "";
         AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
         A1006UsbNomBair = "";
         AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
         A1094UsbDscComp = "";
         // Fields with an n-prefixed flag are cleared, published, and then have the flag
         // recomputed from the value. For A1094UsbDscComp = "", RTrim gives "", IsNullOrEmpty is
         // true, so n1094UsbDscComp ends the step as true.
         n1094UsbDscComp = false;
         AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
         n1094UsbDscComp = (String.IsNullOrEmpty(StringUtil.RTrim( A1094UsbDscComp)) ? true : false);
         A1007UsbNomCida = "";
         AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
         A1001UsbDesUF = "";
         AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
         A1009UsbNomPais = "";
         AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
         A1098UsbDscEdit = "";
         AssignAttri("", false, "A1098UsbDscEdit", A1098UsbDscEdit);
         // The year is formatted with length 4 and no decimals, then left-trimmed, so the zero
         // just assigned is published as "0" and not as a padded string.
         A1287UsbAnoVali = 0;
         AssignAttri("", false, "A1287UsbAnoVali", StringUtil.LTrimStr( (decimal)(A1287UsbAnoVali), 4, 0));
         A888UsbNom = "";
         AssignAttri("", false, "A888UsbNom", A888UsbNom);
         // DateTime.MinValue is the empty date for every date attribute in this method. It is
         // formatted with the same picture as a real date before it is published.
         A992UsbDatNasc = DateTime.MinValue;
         AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
         A1011UsbNroCep = "";
         AssignAttri("", false, "A1011UsbNroCep", A1011UsbNroCep);
         A1013UsbNroFone = "";
         AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
         A998UsbDesLoca = "";
         AssignAttri("", false, "A998UsbDesLoca", A998UsbDesLoca);
         A1014UsbNroFonT = "";
         AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
         A1017UsbNroRama = "";
         AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
         A999UsbDesObse = "";
         AssignAttri("", false, "A999UsbDesObse", A999UsbDesObse);
         A51TiuCod = "";
         AssignAttri("", false, "A51TiuCod", A51TiuCod);
         A956TiuDes = "";
         AssignAttri("", false, "A956TiuDes", A956TiuDes);
         A1021UsbVerCart = 0;
         // StringUtil.Str is used here, with width 1 and no decimals, not LTrimStr. The
         // single-digit zero therefore goes out as "0" with no trimming step. A1012UsbNroDigV
         // below is handled the same way.
         AssignAttri("", false, "A1021UsbVerCart", StringUtil.Str( (decimal)(A1021UsbVerCart), 1, 0));
         A1012UsbNroDigV = 0;
         AssignAttri("", false, "A1012UsbNroDigV", StringUtil.Str( (decimal)(A1012UsbNroDigV), 1, 0));
         A1019UsbTurma = "";
         AssignAttri("", false, "A1019UsbTurma", A1019UsbTurma);
         A995UsbDatUltI = DateTime.MinValue;
         AssignAttri("", false, "A995UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
         A1008UsbNomFoto = "";
         AssignAttri("", false, "A1008UsbNomFoto", A1008UsbNomFoto);
         A1003UsbEndElet = "";
         AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
         A1000UsbDesSenh = "";
         AssignAttri("", false, "A1000UsbDesSenh", A1000UsbDesSenh);
         A994UsbDatSusp = DateTime.MinValue;
         AssignAttri("", false, "A994UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
         A993UsbDatReno = DateTime.MinValue;
         AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
         A1010UsbNroCelu = "";
         AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
         A1015UsbNroIden = "";
         AssignAttri("", false, "A1015UsbNroIden", A1015UsbNroIden);
         A1002UsbDscOrga = "";
         AssignAttri("", false, "A1002UsbDscOrga", A1002UsbDscOrga);
         A58UsbNroCPF = 0;
         // The CPF number is formatted with width 15, so values of up to 15 integer digits are
         // rendered without decimals.
         AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
         A1016UsbNroPIS = "";
         AssignAttri("", false, "A1016UsbNroPIS", A1016UsbNroPIS);
         A1020UsbValSenh = "";
         AssignAttri("", false, "A1020UsbValSenh", A1020UsbValSenh);
         A54LtrNro = 0;
         n54LtrNro = false;
         AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
         // For numeric nullable fields the test is equality with zero, not an empty string. With
         // A54LtrNro = 0, (0==0) is true, so n54LtrNro becomes true; A55SltNro below follows the
         // same rule at width 4.
         n54LtrNro = ((0==A54LtrNro) ? true : false);
         A55SltNro = 0;
         n55SltNro = false;
         AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
         n55SltNro = ((0==A55SltNro) ? true : false);
         A231LtrNom = "";
         AssignAttri("", false, "A231LtrNom", A231LtrNom);
         A916SltNom = "";
         AssignAttri("", false, "A916SltNom", A916SltNom);
         A1095UsbNomPai = "";
         n1095UsbNomPai = false;
         AssignAttri("", false, "A1095UsbNomPai", A1095UsbNomPai);
         n1095UsbNomPai = (String.IsNullOrEmpty(StringUtil.RTrim( A1095UsbNomPai)) ? true : false);
         A1096UsbNomMae = "";
         n1096UsbNomMae = false;
         AssignAttri("", false, "A1096UsbNomMae", A1096UsbNomMae);
         n1096UsbNomMae = (String.IsNullOrEmpty(StringUtil.RTrim( A1096UsbNomMae)) ? true : false);
         A1097UsbNomConj = "";
         n1097UsbNomConj = false;
         AssignAttri("", false, "A1097UsbNomConj", A1097UsbNomConj);
         n1097UsbNomConj = (String.IsNullOrEmpty(StringUtil.RTrim( A1097UsbNomConj)) ? true : false);
         // Unlike the nearby nullable fields, n1108UsbNroUnid is set to false and not recomputed
         // from the value after publishing.
         A1108UsbNroUnid = 0;
         n1108UsbNroUnid = false;
         AssignAttri("", false, "A1108UsbNroUnid", StringUtil.LTrimStr( (decimal)(A1108UsbNroUnid), 4, 0));
         A989UsbCampo1L = "";
         AssignAttri("", false, "A989UsbCampo1L", A989UsbCampo1L);
         // Second pass: from here the attributes get non-blank starting values: "X" for the sex
         // indicator, the current Gx_date for the registration and update dates, "S" for the
         // active indicator, and 1 for A53SetCod. These are the same six attributes that
         // StandaloneModalInsert later reloads from their i-prefixed copies.
         A1005UsbIndSexo = "X";
         AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         A991UsbDatCada = Gx_date;
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         A1004UsbIndAtiv = "S";
         AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         // The validity date is taken from AV72UsbDatValidade as it stands at the moment of the
         // call, so its value depends on whatever last set that variable.
         A996UsbDatVali = AV72UsbDatValidade;
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         A53SetCod = 1;
         // A53SetCod now holds 1, so its null flag is explicitly false.
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         A990UsbDatAtua = Gx_date;
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
         // Third pass: each O-prefixed field takes the value just placed in its attribute, so the
         // two begin equal. The attribute is published again with the same formatting as above.
         // This is done after the defaults, so for example O1004UsbIndAtiv holds "S" and O53SetCod
         // holds 1, not blanks.
         O51TiuCod = A51TiuCod;
         AssignAttri("", false, "A51TiuCod", A51TiuCod);
         O888UsbNom = A888UsbNom;
         AssignAttri("", false, "A888UsbNom", A888UsbNom);
         O996UsbDatVali = A996UsbDatVali;
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         O1004UsbIndAtiv = A1004UsbIndAtiv;
         AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         O1003UsbEndElet = A1003UsbEndElet;
         AssignAttri("", false, "A1003UsbEndElet", A1003UsbEndElet);
         O53SetCod = A53SetCod;
         // Copying into O53SetCod resets n53SetCod to false again, matching the non-zero default
         // of 1.
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         O997UsbDesEnde = A997UsbDesEnde;
         AssignAttri("", false, "A997UsbDesEnde", A997UsbDesEnde);
         O1019UsbTurma = A1019UsbTurma;
         AssignAttri("", false, "A1019UsbTurma", A1019UsbTurma);
         O58UsbNroCPF = A58UsbNroCPF;
         AssignAttri("", false, "A58UsbNroCPF", StringUtil.LTrimStr( (decimal)(A58UsbNroCPF), 15, 0));
         O1005UsbIndSexo = A1005UsbIndSexo;
         AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         O1008UsbNomFoto = A1008UsbNomFoto;
         AssignAttri("", false, "A1008UsbNomFoto", A1008UsbNomFoto);
         O1095UsbNomPai = A1095UsbNomPai;
         // In this pass, the n-flags of the parent, mother, spouse, complement, A54LtrNro and
         // A55SltNro fields are set to false even though the first pass may have set them to true.
         n1095UsbNomPai = false;
         AssignAttri("", false, "A1095UsbNomPai", A1095UsbNomPai);
         O1096UsbNomMae = A1096UsbNomMae;
         n1096UsbNomMae = false;
         AssignAttri("", false, "A1096UsbNomMae", A1096UsbNomMae);
         O1097UsbNomConj = A1097UsbNomConj;
         n1097UsbNomConj = false;
         AssignAttri("", false, "A1097UsbNomConj", A1097UsbNomConj);
         O992UsbDatNasc = A992UsbDatNasc;
         AssignAttri("", false, "A992UsbDatNasc", context.localUtil.Format(A992UsbDatNasc, "99/99/9999"));
         O1015UsbNroIden = A1015UsbNroIden;
         AssignAttri("", false, "A1015UsbNroIden", A1015UsbNroIden);
         O1002UsbDscOrga = A1002UsbDscOrga;
         AssignAttri("", false, "A1002UsbDscOrga", A1002UsbDscOrga);
         O1016UsbNroPIS = A1016UsbNroPIS;
         AssignAttri("", false, "A1016UsbNroPIS", A1016UsbNroPIS);
         O999UsbDesObse = A999UsbDesObse;
         AssignAttri("", false, "A999UsbDesObse", A999UsbDesObse);
         O1013UsbNroFone = A1013UsbNroFone;
         AssignAttri("", false, "A1013UsbNroFone", A1013UsbNroFone);
         O1010UsbNroCelu = A1010UsbNroCelu;
         AssignAttri("", false, "A1010UsbNroCelu", A1010UsbNroCelu);
         O1011UsbNroCep = A1011UsbNroCep;
         AssignAttri("", false, "A1011UsbNroCep", A1011UsbNroCep);
         O1006UsbNomBair = A1006UsbNomBair;
         AssignAttri("", false, "A1006UsbNomBair", A1006UsbNomBair);
         O1094UsbDscComp = A1094UsbDscComp;
         n1094UsbDscComp = false;
         AssignAttri("", false, "A1094UsbDscComp", A1094UsbDscComp);
         O1007UsbNomCida = A1007UsbNomCida;
         AssignAttri("", false, "A1007UsbNomCida", A1007UsbNomCida);
         O1001UsbDesUF = A1001UsbDesUF;
         AssignAttri("", false, "A1001UsbDesUF", A1001UsbDesUF);
         O1009UsbNomPais = A1009UsbNomPais;
         AssignAttri("", false, "A1009UsbNomPais", A1009UsbNomPais);
         O54LtrNro = A54LtrNro;
         n54LtrNro = false;
         AssignAttri("", false, "A54LtrNro", StringUtil.LTrimStr( (decimal)(A54LtrNro), 5, 0));
         O55SltNro = A55SltNro;
         n55SltNro = false;
         AssignAttri("", false, "A55SltNro", StringUtil.LTrimStr( (decimal)(A55SltNro), 4, 0));
         O1014UsbNroFonT = A1014UsbNroFonT;
         AssignAttri("", false, "A1014UsbNroFonT", A1014UsbNroFonT);
         O1017UsbNroRama = A1017UsbNroRama;
         AssignAttri("", false, "A1017UsbNroRama", A1017UsbNroRama);
         O998UsbDesLoca = A998UsbDesLoca;
         AssignAttri("", false, "A998UsbDesLoca", A998UsbDesLoca);
         O991UsbDatCada = A991UsbDatCada;
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         O993UsbDatReno = A993UsbDatReno;
         AssignAttri("", false, "A993UsbDatReno", context.localUtil.Format(A993UsbDatReno, "99/99/9999"));
         // Fourth pass: the Z-prefixed fields are cleared to empty, zero or MinValue, with nothing
         // published. Unlike the O fields, they do not take the defaults. Z1004UsbIndAtiv is ""
         // while A1004UsbIndAtiv is "S", and Z53SetCod is 0 while A53SetCod is 1.
         Z56UsbNomSemA = "";
         Z997UsbDesEnde = "";
         Z1006UsbNomBair = "";
         Z1094UsbDscComp = "";
         Z1007UsbNomCida = "";
         Z1001UsbDesUF = "";
         Z1009UsbNomPais = "";
         Z888UsbNom = "";
         Z992UsbDatNasc = DateTime.MinValue;
         Z1005UsbIndSexo = "";
         Z991UsbDatCada = DateTime.MinValue;
         Z1011UsbNroCep = "";
         Z1013UsbNroFone = "";
         Z998UsbDesLoca = "";
         Z1014UsbNroFonT = "";
         Z1017UsbNroRama = "";
         Z1004UsbIndAtiv = "";
         Z996UsbDatVali = DateTime.MinValue;
         Z999UsbDesObse = "";
         Z1021UsbVerCart = 0;
         Z1012UsbNroDigV = 0;
         Z1019UsbTurma = "";
         Z995UsbDatUltI = DateTime.MinValue;
         Z1008UsbNomFoto = "";
         Z1003UsbEndElet = "";
         Z1000UsbDesSenh = "";
         Z994UsbDatSusp = DateTime.MinValue;
         Z53SetCod = 0;
         Z993UsbDatReno = DateTime.MinValue;
         Z990UsbDatAtua = DateTime.MinValue;
         Z1010UsbNroCelu = "";
         Z1015UsbNroIden = "";
         Z1002UsbDscOrga = "";
         Z58UsbNroCPF = 0;
         Z1016UsbNroPIS = "";
         Z1020UsbValSenh = "";
         Z1095UsbNomPai = "";
         Z1096UsbNomMae = "";
         Z1097UsbNomConj = "";
         Z1108UsbNroUnid = 0;
         Z989UsbCampo1L = "";
         Z51TiuCod = "";
         Z54LtrNro = 0;
         Z55SltNro = 0;
      }

      /// <summary>
      /// Entry point for a full reset of the non-key attributes. It delegates to
      /// InitializeNonKey4719 with nothing added.
      /// </summary>
      protected void InitAll4719( )
      {
         InitializeNonKey4719( ) ;
      }

      /// <summary>
      /// Reloads the six defaulted attributes from their i-prefixed fields and publishes each one
      /// with the same formatting InitializeNonKey4719 uses. The result therefore depends on what
      /// the i fields hold when this runs; all other attributes are left as they are.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A53SetCod = i53SetCod;
         // The null flag of A53SetCod is cleared whatever value i53SetCod brings, even zero.
         n53SetCod = false;
         AssignAttri("", false, "A53SetCod", StringUtil.LTrimStr( (decimal)(A53SetCod), 6, 0));
         A1004UsbIndAtiv = i1004UsbIndAtiv;
         AssignAttri("", false, "A1004UsbIndAtiv", A1004UsbIndAtiv);
         A996UsbDatVali = i996UsbDatVali;
         AssignAttri("", false, "A996UsbDatVali", context.localUtil.Format(A996UsbDatVali, "99/99/9999"));
         A1005UsbIndSexo = i1005UsbIndSexo;
         AssignAttri("", false, "A1005UsbIndSexo", A1005UsbIndSexo);
         A991UsbDatCada = i991UsbDatCada;
         AssignAttri("", false, "A991UsbDatCada", context.localUtil.Format(A991UsbDatCada, "99/99/9999"));
         A990UsbDatAtua = i990UsbDatAtua;
         AssignAttri("", false, "A990UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
      }

      /// <summary>
      /// Registers the calendar stylesheet, then the theme stylesheet, then each script listed in
      /// Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         // The theme file name is the current theme plus ".css". The cache-invalidation token is
         // appended as a query string so a changed token yields a new URL.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Form.Jscriptsrc is read with 1-based indexes, so idxLst starts at 1 and the loop runs
         // while it is at most Count. With an empty list the body never runs.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before use and gets a fixed query string, not the cache
            // token used for the theme.
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202441713153481", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds the message script, versioned by the cache token, and the form's own script,
      /// versioned by the same fixed string used in define_styles.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tmit015.js", "?202441713153481", false, true);
      }

      /// <summary>
      /// Assigns the internal name of every control on the form. Each is an upper-case string,
      /// mostly the field name without its type prefix, so renaming one here changes the identifier
      /// under which that control is addressed.
      /// </summary>
      protected void init_default_properties( )
      {
         // Header controls carry a CABECALHOAPLICACAO_ prefix to keep them apart from body
         // controls with similar names.
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         // Generic buttons keep their numbered names, and the order of assignment has no effect
         // because each line sets a separate field.
         bttButton38_Internalname = "BUTTON38";
         bttButton37_Internalname = "BUTTON37";
         bttButton36_Internalname = "BUTTON36";
         bttButton35_Internalname = "BUTTON35";
         bttButton34_Internalname = "BUTTON34";
         bttButton33_Internalname = "BUTTON33";
         bttButton32_Internalname = "BUTTON32";
         bttButton31_Internalname = "BUTTON31";
         bttButton30_Internalname = "BUTTON30";
         bttButton29_Internalname = "BUTTON29";
         bttButton28_Internalname = "BUTTON28";
         bttButton27_Internalname = "BUTTON27";
         bttButton2_Internalname = "BUTTON2";
         bttButton26_Internalname = "BUTTON26";
         bttButton42_Internalname = "BUTTON42";
         bttButton1_Internalname = "BUTTON1";
         lblMsgreservas_Internalname = "MSGRESERVAS";
         lblMsgemprestimos_Internalname = "MSGEMPRESTIMOS";
         lblMsgmultas_Internalname = "MSGMULTAS";
         lblMsgsuspenso_Internalname = "MSGSUSPENSO";
         divTablemsg_Internalname = "TABLEMSG";
         // Attribute edit fields use the attribute name, matching the names given to AssignAttri
         // in InitializeNonKey4719, such as USBCOD and USBNOM.
         edtUsbCod_Internalname = "USBCOD";
         edtUsbNom_Internalname = "USBNOM";
         cmbUsbIndSexo_Internalname = "USBINDSEXO";
         edtUsbEndElet_Internalname = "USBENDELET";
         edtUsbValEmai_Internalname = "USBVALEMAI";
         edtSetCod_Internalname = "SETCOD";
         edtUsbTurma_Internalname = "USBTURMA";
         edtTiuCod_Internalname = "TIUCOD";
         edtTiuDes_Internalname = "TIUDES";
         edtUsbDatVali_Internalname = "USBDATVALI";
         cmbUsbIndAtiv_Internalname = "USBINDATIV";
         lblQtdvinculos_Internalname = "QTDVINCULOS";
         divTable11_Internalname = "TABLE11";
         // Controls bound to variables, whose field names contain "av", get a "v" prefix in their
         // internal name, for example vFOTOBITMAP and vSCRDESENDERECO.
         imgavFotobitmap_Internalname = "vFOTOBITMAP";
         divTable2_Internalname = "TABLE2";
         bttInformacoespessoaistoggle_Internalname = "INFORMACOESPESSOAISTOGGLE";
         edtUsbNomFoto_Internalname = "USBNOMFOTO";
         edtUsbNomPai_Internalname = "USBNOMPAI";
         edtUsbNomMae_Internalname = "USBNOMMAE";
         edtUsbNomConj_Internalname = "USBNOMCONJ";
         edtUsbDatNasc_Internalname = "USBDATNASC";
         edtUsbNroIden_Internalname = "USBNROIDEN";
         edtUsbDscOrga_Internalname = "USBDSCORGA";
         edtUsbNroCPF_Internalname = "USBNROCPF";
         edtUsbDscEdit_Internalname = "USBDSCEDIT";
         edtUsbNroPIS_Internalname = "USBNROPIS";
         edtUsbDesObse_Internalname = "USBDESOBSE";
         edtUsbNroFone_Internalname = "USBNROFONE";
         edtUsbNroCelu_Internalname = "USBNROCELU";
         divTableinformacoespessoais_Internalname = "TABLEINFORMACOESPESSOAIS";
         divTable4_Internalname = "TABLE4";
         bttEnderecotoggle_Internalname = "ENDERECOTOGGLE";
         edtUsbNroCep_Internalname = "USBNROCEP";
         imgImagebuscacep_Internalname = "IMAGEBUSCACEP";
         edtavScrdesendereco_Internalname = "vSCRDESENDERECO";
         edtavScrusbdsccomplemento_Internalname = "vSCRUSBDSCCOMPLEMENTO";
         edtavScrnombairro_Internalname = "vSCRNOMBAIRRO";
         edtavScrnomcidade_Internalname = "vSCRNOMCIDADE";
         edtavScrdesuf_Internalname = "vSCRDESUF";
         edtavScrnompais_Internalname = "vSCRNOMPAIS";
         divTableendereco_Internalname = "TABLEENDERECO";
         divTable5_Internalname = "TABLE5";
         bttLocaltrabalhotoggle_Internalname = "LOCALTRABALHOTOGGLE";
         edtLtrNro_Internalname = "LTRNRO";
         edtLtrNom_Internalname = "LTRNOM";
         edtSltNro_Internalname = "SLTNRO";
         edtSltNom_Internalname = "SLTNOM";
         edtUsbNroFonT_Internalname = "USBNROFONT";
         edtUsbNroRama_Internalname = "USBNRORAMA";
         edtUsbDesLoca_Internalname = "USBDESLOCA";
         divTablelocaltrabalho_Internalname = "TABLELOCALTRABALHO";
         divTable10_Internalname = "TABLE10";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtUsbDatCada_Internalname = "USBDATCADA";
         lblTextblock26_Internalname = "TEXTBLOCK26";
         edtUsbDatReno_Internalname = "USBDATRENO";
         tblTable20_Internalname = "TABLE20";
         tblTable33_Internalname = "TABLE33";
         lblTextblock27_Internalname = "TEXTBLOCK27";
         edtUsbDatAtua_Internalname = "USBDATATUA";
         tblTable34_Internalname = "TABLE34";
         divTable19_Internalname = "TABLE19";
         divTableregistros_Internalname = "TABLEREGISTROS";
         bttButton40_Internalname = "BUTTON40";
         bttButton39_Internalname = "BUTTON39";
         bttButton25_Internalname = "BUTTON25";
         bttButton24_Internalname = "BUTTON24";
         bttButton22_Internalname = "BUTTON22";
         bttButton16_Internalname = "BUTTON16";
         bttButton13_Internalname = "BUTTON13";
         bttButton12_Internalname = "BUTTON12";
         bttCarteirinha_Internalname = "CARTEIRINHA";
         bttButton10_Internalname = "BUTTON10";
         bttButton8_Internalname = "BUTTON8";
         bttButton6_Internalname = "BUTTON6";
         bttButton3_Internalname = "BUTTON3";
         bttBotaoapagar_Internalname = "BOTAOAPAGAR";
         bttButton4_Internalname = "BUTTON4";
         // These address and date fields live in the block named TABLEDADOSINVISIVEIS. They keep
         // their own edit-field names apart from the v-prefixed address variables above.
         edtUsbDesEnde_Internalname = "USBDESENDE";
         edtUsbNomBair_Internalname = "USBNOMBAIR";
         edtUsbDscComp_Internalname = "USBDSCCOMP";
         edtUsbDesUF_Internalname = "USBDESUF";
         edtUsbNomPais_Internalname = "USBNOMPAIS";
         edtUsbNomCida_Internalname = "USBNOMCIDA";
         edtUsbDatSusp_Internalname = "USBDATSUSP";
         edtUsbDatUltI_Internalname = "USBDATULTI";
         divTabledadosinvisiveis_Internalname = "TABLEDADOSINVISIVEIS";
         divMaintable_Internalname = "MAINTABLE";
         // The form itself is named FORM and is set after all the controls it contains.
         Form.Internalname = "FORM";
         // Each prompt image is numbered after the attribute it belongs to: 53 for SetCod, 51 for
         // TiuCod, 54 for LtrNro and 55 for SltNro.
         imgprompt_53_Internalname = "PROMPT_53";
         imgprompt_51_Internalname = "PROMPT_51";
         imgprompt_54_Internalname = "PROMPT_54";
         imgprompt_55_Internalname = "PROMPT_55";
      }
   }
}
