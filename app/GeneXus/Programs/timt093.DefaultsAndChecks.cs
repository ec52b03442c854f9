/*
 * Resets the record fields of a two-level form to blank values: a header level whose methods end
 * in 5J6, and a per-item level for grid GRID1 whose methods end in 5J7. It also registers the
 * page's stylesheets and scripts, and assigns control internal names and the starting captions,
 * enabled flags and visible flags. Its XC_ handlers answer client callbacks: each runs one
 * procedure on the values passed in, then writes a bracketed reply. The first element of that
 * reply holds the output values and the second is the literal 101. InitializeNonKey5J7 also sets
 * the O-prefixed snapshots that XC_35_5J7 later compares against.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.SessionState;
   using GeneXus.Http;
   using GeneXus.Utils;
   using GeneXus.WebControls;

   public partial class timt093 : GXDataArea, IRequiresSessionState {
      /// <summary>
      /// Clears the header level's non-key fields to "", 0 or DateTime.MinValue. Each value that
      /// has a form control is pushed to the browser with AssignAttri, so the page matches the
      /// server state; dates go out through the locale formatter, not as raw DateTime values.
      /// </summary>
      protected void InitializeNonKey5J6( )
      {
         AV23IndAcessoPermitido = "";
         AssignAttri("", false, "AV23IndAcessoPermitido", AV23IndAcessoPermitido);
         AV41MsgErroPermissao = "";
         AssignAttri("", false, "AV41MsgErroPermissao", AV41MsgErroPermissao);
         A20DoeDatAqui = DateTime.MinValue;
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         A969TpaDes = "";
         AssignAttri("", false, "A969TpaDes", A969TpaDes);
         A1063TpaDsc = "";
         // The n flag is set to false alongside the text, keeping the pair consistent after the
         // reset.
         n1063TpaDsc = false;
         AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
         A523DoeDatBaix = DateTime.MinValue;
         AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         A528DoeDesMoti = "";
         AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
         A403DoeValor = 0;
         AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
         A527DoeDesMoed = "";
         AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
         A529DoeDesObse = "";
         AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
         A18ForCod = 0;
         n18ForCod = false;
         AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         // The flag is recomputed from the code just cleared. Since A18ForCod is 0 at this point,
         // n18ForCod ends true even though it was set false two lines earlier.
         n18ForCod = ((0==A18ForCod) ? true : false);
         A68ForNomComp = "";
         AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
         A524DoeDatLimi = DateTime.MinValue;
         // This date uses the "99/99/99" picture, with a two-digit year. DoeDatAqui and DoeDatBaix
         // above use "99/99/9999".
         AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
         A526DoeDatVali = DateTime.MinValue;
         AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
         A522DoeCodProp = "";
         AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
         A521DoeCodCent = "";
         AssignAttri("", false, "A521DoeCodCent", A521DoeCodCent);
         A532DoeQtdReno = 0;
         AssignAttri("", false, "A532DoeQtdReno", StringUtil.LTrimStr( (decimal)(A532DoeQtdReno), 2, 0));
         A530DoeIndNovo = "";
         AssignAttri("", false, "A530DoeIndNovo", A530DoeIndNovo);
         A519DoeCampo1L = "";
         AssignAttri("", false, "A519DoeCampo1L", A519DoeCampo1L);
         A19TpaCod = "";
         AssignAttri("", false, "A19TpaCod", A19TpaCod);
         // The Z-prefixed counterparts are cleared too, but they are kept server-side only and are
         // not sent through AssignAttri.
         Z20DoeDatAqui = DateTime.MinValue;
         Z523DoeDatBaix = DateTime.MinValue;
         Z528DoeDesMoti = "";
         Z403DoeValor = 0;
         Z527DoeDesMoed = "";
         Z529DoeDesObse = "";
         Z524DoeDatLimi = DateTime.MinValue;
         Z526DoeDatVali = DateTime.MinValue;
         Z522DoeCodProp = "";
         Z521DoeCodCent = "";
         Z532DoeQtdReno = 0;
         Z530DoeIndNovo = "";
         Z519DoeCampo1L = "";
         Z19TpaCod = "";
         Z18ForCod = 0;
      }

      /// <summary>
      /// The header level needs nothing beyond the non-key clear, so this only delegates.
      /// </summary>
      protected void InitAll5J6( )
      {
         InitializeNonKey5J6( ) ;
      }

      /// <summary>
      /// Empty: unlike StandaloneModalInsert5J7, the header level copies no insert-time defaults.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears the grid item's fields. Only some are pushed with AssignAttri; the rest change only
      /// in server memory until the row is rendered again. Most are blanked, but DvoIndApre and
      /// DvoIndDivu start at "S". The O-prefixed snapshots are then taken from the cleared values.
      /// </summary>
      protected void InitializeNonKey5J7( )
      {
         AV26IndEmprest = "";
         AssignAttri("", false, "AV26IndEmprest", AV26IndEmprest);
         AV28IndErroLocal = "";
         AssignAttri("", false, "AV28IndErroLocal", AV28IndErroLocal);
         AV40Mensagem = "";
         AssignAttri("", false, "AV40Mensagem", AV40Mensagem);
         A1144DvoCodCate = 0;
         n1144DvoCodCate = false;
         A1104DvoDatLimi = DateTime.MinValue;
         AssignAttri("", false, "A1104DvoDatLimi", context.localUtil.Format(A1104DvoDatLimi, "99/99/9999"));
         // AV38LocCodAnt is the previous-location value that XC_36_5J7 receives along with the
         // current LocCod; resetting it here keeps an old row's location out of the next check.
         AV38LocCodAnt = 0;
         AssignAttri("", false, "AV38LocCodAnt", StringUtil.LTrimStr( (decimal)(AV38LocCodAnt), 3, 0));
         A27DvoNroTomb = 0;
         A544DvoDesVolu = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A31DvoQtdAnos = 0;
         n31DvoQtdAnos = false;
         AssignAttri("", false, "A31DvoQtdAnos", StringUtil.LTrimStr( (decimal)(A31DvoQtdAnos), 3, 0));
         A548DvoQtdReno = 0;
         A32DvoNroPatr = "";
         n32DvoNroPatr = false;
         A1128DvoInd1 = "";
         n1128DvoInd1 = false;
         AssignAttri("", false, "A1128DvoInd1", A1128DvoInd1);
         A1137DvoInd2 = "";
         n1137DvoInd2 = false;
         AssignAttri("", false, "A1137DvoInd2", A1137DvoInd2);
         A24CaeCod = 0;
         A190CaeNom = "";
         A193LocNom = "";
         A25LocCod = 0;
         A26SteNroSequ = 0;
         n26SteNroSequ = false;
         A1133SteDscSitu = "";
         n1133SteDscSitu = false;
         A1143DvoValUnit = 0;
         n1143DvoValUnit = false;
         A34DvoTipSitu = "";
         n34DvoTipSitu = false;
         A33DvoCodUnid = 0;
         n33DvoCodUnid = false;
         A1233DvoNroDocu = "";
         A1234DvoInd3 = "";
         AssignAttri("", false, "A1234DvoInd3", A1234DvoInd3);
         A1235DvoInd4 = "";
         AssignAttri("", false, "A1235DvoInd4", A1235DvoInd4);
         A1238DvoAnoPubl = 0;
         A1316DvoDatSitu = DateTime.MinValue;
         AssignAttri("", false, "A1316DvoDatSitu", context.localUtil.Format(A1316DvoDatSitu, "99/99/9999"));
         A1340SupNroSequ = 0;
         n1340SupNroSequ = false;
         A1341SupNom = "";
         // These two fields back the cmbDvoIndApre and cmbDvoIndDivu combo boxes and default to
         // "S". Their Z counterparts below are set to "", not "S".
         A1237DvoIndApre = "S";
         A1236DvoIndDivu = "S";
         // The O-prefixed snapshots copy the values just cleared. XC_35_5J7 compares the incoming
         // SteNroSequ against O26SteNroSequ. After this reset, a SteNroSequ of 0 counts as
         // unchanged, and any nonzero value such as 4 triggers the situation-date procedure.
         O24CaeCod = A24CaeCod;
         O25LocCod = A25LocCod;
         O542DvoDatbaix = A542DvoDatbaix;
         O543DvoDesMoti = A543DvoDesMoti;
         O26SteNroSequ = A26SteNroSequ;
         // The null flag is set false again after the snapshot; it already holds false from the
         // assignment above.
         n26SteNroSequ = false;
         O544DvoDesVolu = A544DvoDesVolu;
         Z1237DvoIndApre = "";
         Z1236DvoIndDivu = "";
         Z1144DvoCodCate = 0;
         Z27DvoNroTomb = 0;
         Z542DvoDatbaix = DateTime.MinValue;
         Z543DvoDesMoti = "";
         Z28DvoDatEfet = DateTime.MinValue;
         Z30DvoDatCada = DateTime.MinValue;
         Z31DvoQtdAnos = 0;
         Z548DvoQtdReno = 0;
         Z32DvoNroPatr = "";
         Z1128DvoInd1 = "";
         Z1137DvoInd2 = "";
         Z1143DvoValUnit = 0;
         Z34DvoTipSitu = "";
         Z33DvoCodUnid = 0;
         Z1233DvoNroDocu = "";
         Z1234DvoInd3 = "";
         Z1235DvoInd4 = "";
         Z1238DvoAnoPubl = 0;
         Z1316DvoDatSitu = DateTime.MinValue;
         Z25LocCod = 0;
         Z24CaeCod = 0;
         Z26SteNroSequ = 0;
         Z1340SupNroSequ = 0;
      }

      protected void InitAll5J7( )
      {
         InitializeNonKey5J7( ) ;
      }

      /// <summary>
      /// On insert, the two combo values are taken from the i-prefixed fields. This replaces the
      /// "S" written by InitializeNonKey5J7 with whatever those fields hold.
      /// </summary>
      protected void StandaloneModalInsert5J7( )
      {
         A1237DvoIndApre = i1237DvoIndApre;
         A1236DvoIndDivu = i1236DvoIndDivu;
      }

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet. The theme sheet carries
      /// the cache-invalidation token as its query string.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // The list is walked from index 1 through Count inclusive, so Item is used 1-based here;
         // an empty list adds no script.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // RTrim removes trailing blanks from the stored path before it is used as a script
            // URL. Every entry gets the same fixed query suffix.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20244181253186", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script carries the cache token, while the form's own script below carries a
         // fixed suffix, so only the first changes URL when the token changes.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt093.js", "?20244181253188", false, true);
      }

      /// <summary>
      /// Sets the enabled state of nine grid-item controls from their def-prefixed values, covering
      /// both text edits and the DvoTipSitu combo box.
      /// </summary>
      protected void init_level_properties7( )
      {
         edtDvoNroTomo_Enabled = defedtDvoNroTomo_Enabled;
         edtDvoCodCate_Enabled = defedtDvoCodCate_Enabled;
         cmbDvoTipSitu.Enabled = defcmbDvoTipSitu_Enabled;
         edtDvoCodUnid_Enabled = defedtDvoCodUnid_Enabled;
         edtDvoQtdReno_Enabled = defedtDvoQtdReno_Enabled;
         edtDvoDatEfet_Enabled = defedtDvoDatEfet_Enabled;
         edtDvoDatCada_Enabled = defedtDvoDatCada_Enabled;
         edtDvoNroTomb_Enabled = defedtDvoNroTomb_Enabled;
         edtDvoNroVolu_Enabled = defedtDvoNroVolu_Enabled;
      }

      /// <summary>
      /// Gives each control field the id used in the rendered page. Attribute controls take the
      /// upper-cased attribute name, as DOCNRO does for edtDocNro. The edtav-prefixed controls take
      /// a name starting with v, such as vIDITEM. Each prompt image is named after the number in
      /// its attribute: PROMPT_18 sits beside ForCod, whose field is A18ForCod.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton2_Internalname = "BUTTON2";
         bttButton1_Internalname = "BUTTON1";
         bttButton3_Internalname = "BUTTON3";
         bttButtonreset_Internalname = "BUTTONRESET";
         bttBt_apaga_exemplar_Internalname = "BT_APAGA_EXEMPLAR";
         bttButton4_Internalname = "BUTTON4";
         bttButton8_Internalname = "BUTTON8";
         edtDocNro_Internalname = "DOCNRO";
         edtUndCod_Internalname = "UNDCOD";
         edtDoeNroSequ_Internalname = "DOENROSEQU";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtTpaCod_Internalname = "TPACOD";
         edtTpaDsc_Internalname = "TPADSC";
         tblTable5_Internalname = "TABLE5";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         edtForCod_Internalname = "FORCOD";
         edtForNomComp_Internalname = "FORNOMCOMP";
         tblTable11_Internalname = "TABLE11";
         edtDoeCodProp_Internalname = "DOECODPROP";
         edtDoeDesMoed_Internalname = "DOEDESMOED";
         edtDoeDatLimi_Internalname = "DOEDATLIMI";
         edtDoeDesObse_Internalname = "DOEDESOBSE";
         divTable4_Internalname = "TABLE4";
         edtDoeDatBaix_Internalname = "DOEDATBAIX";
         edtDoeDatVali_Internalname = "DOEDATVALI";
         edtDvoNroVolu_Internalname = "DVONROVOLU";
         edtavIditem_Internalname = "vIDITEM";
         edtDvoNroTomb_Internalname = "DVONROTOMB";
         edtDvoDatCada_Internalname = "DVODATCADA";
         edtDvoDatEfet_Internalname = "DVODATEFET";
         edtDvoAnoPubl_Internalname = "DVOANOPUBL";
         edtDvoValUnit_Internalname = "DVOVALUNIT";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtSupNroSequ_Internalname = "SUPNROSEQU";
         edtSupNom_Internalname = "SUPNOM";
         divTable8_Internalname = "TABLE8";
         lblTextblock29_Internalname = "TEXTBLOCK29";
         edtCaeCod_Internalname = "CAECOD";
         edtCaeNom_Internalname = "CAENOM";
         divTable10_Internalname = "TABLE10";
         lblTextblock31_Internalname = "TEXTBLOCK31";
         edtLocCod_Internalname = "LOCCOD";
         edtLocNom_Internalname = "LOCNOM";
         divTable7_Internalname = "TABLE7";
         cmbDvoIndDivu_Internalname = "DVOINDDIVU";
         cmbDvoIndApre_Internalname = "DVOINDAPRE";
         edtDvoNroDocu_Internalname = "DVONRODOCU";
         edtDvoNroPatr_Internalname = "DVONROPATR";
         lblTextblock33_Internalname = "TEXTBLOCK33";
         edtSteNroSequ_Internalname = "STENROSEQU";
         edtSteDscSitu_Internalname = "STEDSCSITU";
         edtavScrdatsituacao_Internalname = "vSCRDATSITUACAO";
         edtDvoDatbaix_Internalname = "DVODATBAIX";
         edtDvoDesMoti_Internalname = "DVODESMOTI";
         edtDvoDesVolu_Internalname = "DVODESVOLU";
         edtDvoQtdReno_Internalname = "DVOQTDRENO";
         edtavScrcodemprestimo_Internalname = "vSCRCODEMPRESTIMO";
         lblTextolimparcodigo_Internalname = "TEXTOLIMPARCODIGO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtDvoCodUnid_Internalname = "DVOCODUNID";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbDvoTipSitu_Internalname = "DVOTIPSITU";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtDvoCodCate_Internalname = "DVOCODCATE";
         tblTable6_Internalname = "TABLE6";
         edtDvoNroTomo_Internalname = "DVONROTOMO";
         divTable1_Internalname = "TABLE1";
         divTable2_Internalname = "TABLE2";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_18_Internalname = "PROMPT_18";
         imgprompt_522_Internalname = "PROMPT_522";
         imgprompt_1340_Internalname = "PROMPT_1340";
         imgprompt_24_Internalname = "PROMPT_24";
         imgprompt_25_Internalname = "PROMPT_25";
         imgprompt_26_Internalname = "PROMPT_26";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// init_default_properties runs first so every control's internal name is set before its
      /// other properties. The theme is set before any of them.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white, used as the form background; the text colour is 0.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Exemplar";
         edtDvoNroTomo_Jsonclick = "";
         edtDvoCodCate_Jsonclick = "";
         cmbDvoTipSitu_Jsonclick = "";
         edtDvoCodUnid_Jsonclick = "";
         lblTextolimparcodigo_Visible = 1;
         edtavScrcodemprestimo_Jsonclick = "";
         edtDvoQtdReno_Jsonclick = "";
         edtDvoDesMoti_Jsonclick = "";
         edtDvoDatbaix_Jsonclick = "";
         edtavScrdatsituacao_Jsonclick = "";
         edtSteDscSitu_Jsonclick = "";
         imgprompt_26_Visible = 1;
         imgprompt_26_Link = "";
         edtSteNroSequ_Jsonclick = "";
         edtDvoNroPatr_Jsonclick = "";
         edtDvoNroDocu_Jsonclick = "";
         cmbDvoIndApre_Jsonclick = "";
         cmbDvoIndDivu_Jsonclick = "";
         edtLocNom_Jsonclick = "";
         imgprompt_25_Visible = 1;
         imgprompt_25_Link = "";
         edtLocCod_Jsonclick = "";
         edtCaeNom_Jsonclick = "";
         imgprompt_24_Visible = 1;
         imgprompt_24_Link = "";
         edtCaeCod_Jsonclick = "";
         edtSupNom_Jsonclick = "";
         imgprompt_1340_Visible = 1;
         imgprompt_1340_Link = "";
         edtSupNroSequ_Jsonclick = "";
         edtDvoValUnit_Jsonclick = "";
         edtDvoAnoPubl_Jsonclick = "";
         edtDvoDatEfet_Jsonclick = "";
         edtDvoDatCada_Jsonclick = "";
         edtDvoNroTomb_Jsonclick = "";
         edtavIditem_Jsonclick = "";
         edtDvoNroVolu_Jsonclick = "";
         subGrid1_Class = "FreeStyleGrid";
         subGrid1_Allowcollapsing = 0;
         edtDvoNroTomo_Visible = 1;
         // The grid-item controls filled by the system start disabled (Enabled 0): DvoNroTomo,
         // DvoCodCate, DvoTipSitu, DvoCodUnid, DvoQtdReno, DvoDatEfet, DvoDatCada, DvoNroTomb and
         // DvoNroVolu. The user-entered item fields set further down start at 1.
         edtDvoNroTomo_Enabled = 0;
         edtDvoCodCate_Enabled = 0;
         lblTextblock3_Caption = "Categoria empréstimo original";
         cmbDvoTipSitu.Enabled = 0;
         lblTextblock7_Caption = "Situação entre bibliotecas";
         edtDvoCodUnid_Enabled = 0;
         lblTextblock2_Caption = "Unidade atual";
         lblTextolimparcodigo_Caption = "Limpar código empréstimo";
         edtavScrcodemprestimo_Visible = 1;
         // The loan-code field is visible but starts disabled; the "Limpar código empréstimo"
         // label next to it is visible.
         edtavScrcodemprestimo_Enabled = 0;
         edtDvoQtdReno_Enabled = 0;
         edtDvoDesVolu_Enabled = 1;
         edtDvoDesMoti_Enabled = 1;
         edtDvoDatbaix_Enabled = 1;
         edtavScrdatsituacao_Enabled = 1;
         // Description fields shown beside a lookup code, such as SteDscSitu, CaeNom, LocNom and
         // SupNom, start disabled, while the codes next to them start enabled.
         edtSteDscSitu_Enabled = 0;
         edtSteNroSequ_Enabled = 1;
         lblTextblock33_Caption = "Situação";
         edtDvoNroPatr_Enabled = 1;
         edtDvoNroDocu_Enabled = 1;
         cmbDvoIndApre.Enabled = 1;
         cmbDvoIndDivu.Enabled = 1;
         edtLocNom_Enabled = 0;
         edtLocCod_Enabled = 1;
         lblTextblock31_Caption = "Localização";
         edtCaeNom_Enabled = 0;
         edtCaeCod_Enabled = 1;
         lblTextblock29_Caption = "Categoria";
         edtSupNom_Enabled = 0;
         edtSupNroSequ_Enabled = 1;
         lblTextblock4_Caption = "Tipo suporte";
         edtDvoValUnit_Enabled = 1;
         edtDvoAnoPubl_Enabled = 1;
         edtDvoDatEfet_Enabled = 0;
         edtDvoDatCada_Enabled = 0;
         edtDvoNroTomb_Enabled = 0;
         edtavIditem_Enabled = 0;
         edtDvoNroVolu_Enabled = 0;
         subGrid1_Borderwidth = 0;
         subGrid1_Backcolorstyle = 0;
         edtDoeDatVali_Jsonclick = "";
         // At the header level, DoeDatVali, DoeDatBaix, TpaCod, TpaDsc, ForNomComp, DoeNroSequ,
         // UndCod and DocNro start disabled. DoeDesObse, DoeDatLimi, DoeDesMoed, DoeCodProp and
         // ForCod start enabled.
         edtDoeDatVali_Enabled = 0;
         edtDoeDatVali_Visible = 1;
         edtDoeDatBaix_Jsonclick = "";
         edtDoeDatBaix_Enabled = 0;
         edtDoeDatBaix_Visible = 1;
         edtDoeDesObse_Jsonclick = "";
         edtDoeDesObse_Enabled = 1;
         edtDoeDatLimi_Jsonclick = "";
         edtDoeDatLimi_Enabled = 1;
         edtDoeDesMoed_Jsonclick = "";
         edtDoeDesMoed_Enabled = 1;
         imgprompt_522_Visible = 1;
         imgprompt_522_Link = "";
         edtDoeCodProp_Jsonclick = "";
         edtDoeCodProp_Enabled = 1;
         edtForNomComp_Jsonclick = "";
         edtForNomComp_Enabled = 0;
         imgprompt_18_Visible = 1;
         imgprompt_18_Link = "";
         edtForCod_Jsonclick = "";
         edtForCod_Enabled = 1;
         edtTpaDsc_Jsonclick = "";
         edtTpaDsc_Enabled = 0;
         edtTpaCod_Jsonclick = "";
         edtTpaCod_Enabled = 0;
         edtDoeNroSequ_Jsonclick = "";
         edtDoeNroSequ_Enabled = 0;
         edtUndCod_Jsonclick = "";
         edtUndCod_Enabled = 0;
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 0;
         // All toolbar and header buttons start visible. Button2 and the refresh button also get
         // an explicit enabled flag of 1.
         bttButton8_Visible = 1;
         bttButton4_Visible = 1;
         bttBt_apaga_exemplar_Visible = 1;
         bttButtonreset_Visible = 1;
         bttButton3_Visible = 1;
         bttButton1_Visible = 1;
         bttButton2_Enabled = 1;
         bttButton2_Visible = 1;
         bttCabecalhoaplicacao_refresh_Enabled = 1;
         bttCabecalhoaplicacao_refresh_Visible = 1;
         bttCabecalhoaplicacao_help_Visible = 1;
         bttCabecalhoaplicacao_voltar_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Empty: no controls are loaded dynamically on this form.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs pmip088 with the user code and unit, which returns the access-permitted indicator and
      /// an error message. Both values go to the client through AssignAttri and also into the
      /// reply. For outputs "S" and "", the reply is [["S",""],101]. RTrim drops trailing blanks,
      /// and EncodeJSConstant escapes each value so it can sit inside the double quotes. The
      /// A527DoeDesMoed parameter is not used in the body.
      /// </summary>
      protected void XC_9_5J6( string AV60UsuCodCorr ,
                              short A16UndCod ,
                              string A527DoeDesMoed )
      {
         new pmip088( context ).execute(  AV60UsuCodCorr,  A16UndCod, out  AV23IndAcessoPermitido, out  AV41MsgErroPermissao) ;
         AssignAttri("", false, "AV23IndAcessoPermitido", AV23IndAcessoPermitido);
         AssignAttri("", false, "AV41MsgErroPermissao", AV41MsgErroPermissao);
         // Headers are written before any body text; the reply then follows as a series of
         // AddString calls.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV23IndAcessoPermitido))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV41MsgErroPermissao))+"\""+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// Passes the document number with the fixed flag "S" to the procedure. There are no output
      /// values, so the reply is [[],101].
      /// </summary>
      protected void XC_12_5J6( int A5DocNro )
      {
         new gravaindicadormodificacaoemdocumento(context ).execute(  A5DocNro,  "S") ;
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// Writes a log entry of kind "UPD" from the instance fields rather than from parameters. Str
      /// pads each number to a fixed width and Trim removes the padding. For DoeNroSequ 3, UndCod
      /// 12 and DvoNroVolu 45, the text is "Modificou exemplar 3 Un.12 item 45".
      /// </summary>
      protected void XC_13_5J6( )
      {
         new gravalog(context ).execute(  AV19HstTipEntidade,  "",  A5DocNro,  AV60UsuCodCorr,  "UPD",  "Modificou exemplar "+StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0))+" Un."+StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0))+" item "+StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0))) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// Builds the same log call and the same empty reply as XC_13_5J6, but for a callback raised
      /// at the grid-item level.
      /// </summary>
      protected void XC_27_5J7( )
      {
         new gravalog(context ).execute(  AV19HstTipEntidade,  "",  A5DocNro,  AV60UsuCodCorr,  "UPD",  "Modificou exemplar "+StringUtil.Trim( StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0))+" Un."+StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0))+" item "+StringUtil.Trim( StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0))) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// The parameters hide the class fields of the same names, so the by-ref procedure updates
      /// only the locals, and those locals are what AssignAttri and the reply report. Only a
      /// removal date other than DateTime.MinValue runs garnorex044. Otherwise the three inputs are
      /// echoed unchanged: with DvoNroTomb 1234, UndCod 5 and indicator "", the reply is
      /// [["1234","5",""],101].
      /// </summary>
      protected void XC_31_5J7( int A27DvoNroTomb ,
                                short A16UndCod ,
                                string AV26IndEmprest ,
                                DateTime A542DvoDatbaix )
      {
         if ( A542DvoDatbaix != DateTime.MinValue )
         {
            new garnorex044(context ).execute( ref  A27DvoNroTomb, ref  A16UndCod, ref  AV26IndEmprest) ;
            AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
            AssignAttri("", false, "AV26IndEmprest", AV26IndEmprest);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // NToC formats each number with no decimals and a blank thousands separator, and LTrim
         // removes the padding left of the digits.
         context.AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A27DvoNroTomb), 9, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ".", "")))+"\""+",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV26IndEmprest))+"\""+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// The procedure receives the item's five identifying values plus the situation date. It runs
      /// only when the incoming SteNroSequ differs from the O26SteNroSequ field snapshot, so an
      /// unchanged situation does not rewrite the date. The reply is empty either way.
      /// </summary>
      protected void XC_35_5J7( int A5DocNro ,
                                short A16UndCod ,
                                short A17DoeNroSequ ,
                                int A22DvoNroVolu ,
                                short A23DvoNroTomo ,
                                DateTime AV80ScrDatSituacao ,
                                short A26SteNroSequ )
      {
         if ( ( A26SteNroSequ != O26SteNroSequ ) )
         {
            new gravadatasituacaodoexemplar(context ).execute(  A5DocNro,  A16UndCod,  A17DoeNroSequ,  A22DvoNroVolu,  A23DvoNroTomo,  AV80ScrDatSituacao) ;
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// The operator-to-location check runs only when AV35IndVincLocal equals "S" exactly; StrCmp
      /// is case-sensitive, so "s" skips it. It gets both the new LocCod and the earlier
      /// AV38LocCodAnt. When skipped, the reply reports whatever AV28IndErroLocal and AV40Mensagem
      /// already hold, which is "" after InitializeNonKey5J7.
      /// </summary>
      protected void XC_36_5J7( string AV60UsuCodCorr ,
                                short A25LocCod ,
                                short AV38LocCodAnt ,
                                DateTime A542DvoDatbaix ,
                                string AV35IndVincLocal )
      {
         if ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV60UsuCodCorr,  A25LocCod,  AV38LocCodAnt, out  AV28IndErroLocal, out  AV40Mensagem) ;
            AssignAttri("", false, "AV28IndErroLocal", AV28IndErroLocal);
            AssignAttri("", false, "AV40Mensagem", AV40Mensagem);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28IndErroLocal))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV40Mensagem))+"\""+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }

      /// <summary>
      /// Follows the same rule as XC_36_5J7, but passes A25LocCod as both the current and the
      /// earlier location. The check therefore looks at a single location with no separate previous
      /// value.
      /// </summary>
      protected void XC_38_5J7( string AV60UsuCodCorr ,
                                short A25LocCod ,
                                string AV35IndVincLocal )
      {
         if ( StringUtil.StrCmp(AV35IndVincLocal, "S") == 0 )
         {
            new verificarelacionamentooperadorlocal(context ).execute(  AV60UsuCodCorr,  A25LocCod,  A25LocCod, out  AV28IndErroLocal, out  AV40Mensagem) ;
            AssignAttri("", false, "AV28IndErroLocal", AV28IndErroLocal);
            AssignAttri("", false, "AV40Mensagem", AV40Mensagem);
         }
         // The reply carries the error indicator and message as [["indicator","message"],101],
         // after the same RTrim and escaping used by the other handlers.
         GxWebStd.set_html_headers( context, 0, "", "");
         context.AddString("[["+"\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV28IndErroLocal))+"\",\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( AV40Mensagem))+"\""+"]");
         context.AddString(",");
         context.AddString("101");
         context.AddString("]");
      }
   }
}
