/*
 * Holds the state of an HTTP handler that derives from GXHttpHandler and is marked with
 * IRequiresSessionState, so ASP.NET gives it read and write access to session state. Most fields
 * come in families tied by a shared number and name: A-prefixed values, Z-prefixed twins of the
 * same type, T000C result arrays whose element types match those values, and edt, rad, cmb, lbl,
 * btt and imgprompt members for controls on the page. A separate Grid1 family describes a row grid
 * whose columns share names with the Dau, Aut and Fun values. INITENV is the only method in this
 * part, and GxWebError is its only input.
 */
using System;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class tabt009 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// nIsMod_6 shares the suffix 6 with nRcdDeleted_6, nRcdExists_6, nBlankRcdCount6,
      /// nBlankRcdUsr6, RcdFound6, sMode6 and the grid control edtavnRcdDeleted_6. RcdFound5 and
      /// sMode5 form a second, smaller group. Members of each group are declared far apart, so
      /// check the whole group when renaming or retyping one of them.
      /// </summary>
      private short nIsMod_6 ;
      private short RcdFound5 ;
      /// <summary>
      /// GxWebError is the field INITENV reads: any value other than 0 makes that method stop at
      /// its guard.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// An A-prefixed field shares its number and name with a Z-prefixed field of the same type,
      /// such as A4AcoNro and Z4AcoNro (both short), and with same-named T000C arrays of that
      /// element type. Changing the type of one member means changing the whole set, or values
      /// copied between them will no longer fit.
      /// </summary>
      private short A4AcoNro ;
      private short A753SacNro ;
      private short A450FunCod ;
      /// <summary>
      /// nRC_Grid1 is a short, so it cannot go above 32767. It belongs with Grid1Container,
      /// GRID1_nFirstRecordOnPage and the subGrid1 style fields.
      /// </summary>
      private short nRC_Grid1 ;
      /// <summary>
      /// IsConfirmed, IsModified and AnyError are short rather than bool. In C# they cannot stand
      /// directly as an if condition, so tests on them need a numeric comparison, as INITENV does
      /// with GxWebError.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// Besides A258DocNro, A264DocQtdVolu and A232DocAnoEdic are the only numeric Doc-prefixed
      /// fields. Their arrays in T000C14, T000C7, T000C24 and T000C6 are short[] too, so any value
      /// read into them must lie between -32768 and 32767.
      /// </summary>
      private short A264DocQtdVolu ;
      private short A232DocAnoEdic ;
      /// <summary>
      /// The subGrid1 fields (Backcolorstyle, Collapsed, Backstyle, Backcolor, Allbackcolor, Class,
      /// Linesclass and Internalname) are scattered through the declarations but all describe the
      /// one grid held in Grid1Container.
      /// </summary>
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_6 ;
      /// <summary>
      /// A176DauNroSequ, A74AutNro, A450FunCod and A177DauTipResp, together with A258DocNro, make
      /// up the columns of the T000C2 and T000C3 groups. They also share names with the grid edit
      /// controls edtDauNroSequ, edtAutNro, edtFunCod and edtDauTipResp.
      /// </summary>
      private short A176DauNroSequ ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount6 ;
      private short nRcdExists_6 ;
      private short RcdFound6 ;
      private short nBlankRcdUsr6 ;
      /// <summary>
      /// Z264DocQtdVolu through Z450FunCod repeat, by number and by short type, the short A fields
      /// declared above.
      /// </summary>
      private short Z264DocQtdVolu ;
      private short Z232DocAnoEdic ;
      private short Z4AcoNro ;
      private short Z753SacNro ;
      private short Z176DauNroSequ ;
      private short Z450FunCod ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// A652PerNro, A516LpuCod and A74AutNro are int, while the keys A4AcoNro, A753SacNro and
      /// A450FunCod are short. The matching T000C arrays keep the same split, for example int[]
      /// T000C14_A652PerNro against short[] T000C14_A4AcoNro.
      /// </summary>
      private int A652PerNro ;
      private int A516LpuCod ;
      private int A74AutNro ;
      private int trnEnded ;
      /// <summary>
      /// Each button has an int Visible field. Only enter, check, delete and get also have an int
      /// Enabled field. Together with the Internalname and Jsonclick strings declared further down,
      /// these cover every btt control in the class.
      /// </summary>
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      /// <summary>
      /// A258DocNro is an int that heads the wide T000C groups (T000C14, T000C7, T000C24, T000C6)
      /// and the Dau groups (T000C48, T000C2, T000C3). It is the only column of T000C21, T000C22,
      /// T000C23 and T000C47.
      /// </summary>
      private int A258DocNro ;
      /// <summary>
      /// This run holds one int Enabled field for each edit control from edtDocNro to
      /// edtDocTipRegi. Each imgprompt Visible field sits directly after the edit control that
      /// shares its number.
      /// </summary>
      private int edtDocNro_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtTidCod_Enabled ;
      /// <summary>
      /// The number in each imgprompt name matches a key field: 863 to A863TidCod, 480 to
      /// A480IdiCod, 652 to A652PerNro, 516 to A516LpuCod, 4 to A4AcoNro and 753 to A753SacNro,
      /// plus 74 to A74AutNro and 450 to A450FunCod in the grid. Each prompt has Visible,
      /// Internalname and Link members.
      /// </summary>
      private int imgprompt_863_Visible ;
      private int edtTidDes_Enabled ;
      private int edtDocCodAssu_Enabled ;
      private int edtDocCodAuto_Enabled ;
      private int edtIdiCod_Enabled ;
      private int imgprompt_480_Visible ;
      private int edtIdiDes_Enabled ;
      private int edtDocNomL1Au_Enabled ;
      private int edtDocNomCong_Enabled ;
      private int edtDocNomAuto_Enabled ;
      private int edtDocDesL1Ti_Enabled ;
      private int edtDocDesEqui_Enabled ;
      private int edtDocDesTitu_Enabled ;
      private int edtPerNro_Enabled ;
      private int imgprompt_652_Visible ;
      private int edtPerDesLong_Enabled ;
      private int edtDocDesEdic_Enabled ;
      private int edtDocDesLoca_Enabled ;
      private int edtLpuCod_Enabled ;
      private int imgprompt_516_Visible ;
      private int edtLpuNom_Enabled ;
      private int edtDocDesPagi_Enabled ;
      private int edtDocNroVolu_Enabled ;
      private int edtDocNroPubl_Enabled ;
      private int edtDocDatInse_Enabled ;
      private int edtDocQtdVolu_Enabled ;
      private int edtDocDesISBN_Enabled ;
      private int edtDocDesBibl_Enabled ;
      private int edtDocNomApli_Enabled ;
      private int edtDocDesPubl_Enabled ;
      private int edtDocAnoEdic_Enabled ;
      private int edtDocDesCole_Enabled ;
      private int edtDocAnoPubl_Enabled ;
      private int edtDocNomSecA_Enabled ;
      private int edtDocDesSecT_Enabled ;
      private int edtDocDesNotG_Enabled ;
      private int edtDocNomEnti_Enabled ;
      private int edtDocDesResu_Enabled ;
      private int edtDocTipClas_Enabled ;
      private int edtAcoNro_Enabled ;
      private int imgprompt_4_Visible ;
      private int edtAcoDes_Enabled ;
      private int edtSacNro_Enabled ;
      private int imgprompt_753_Visible ;
      private int edtSacNom_Enabled ;
      private int edtDocTipRegi_Enabled ;
      /// <summary>
      /// edtavnRcdDeleted_6_Enabled opens the run of grid column flags. The Dau, Aut and Fun edit
      /// controls follow in the same order that their Internalname and Jsonclick strings use later.
      /// </summary>
      private int edtavnRcdDeleted_6_Enabled ;
      private int edtDauNroSequ_Enabled ;
      private int edtAutNro_Enabled ;
      private int edtAutNom_Enabled ;
      private int edtFunCod_Enabled ;
      private int edtFunNom_Enabled ;
      private int edtFunDesAbre_Enabled ;
      private int edtDauTipResp_Enabled ;
      private int fRowAdded ;
      private int Z258DocNro ;
      private int Z652PerNro ;
      private int Z516LpuCod ;
      /// <summary>
      /// GRID1_nFirstRecordOnPage is an int, unlike the short nRC_Grid1, so the two cannot be
      /// swapped without a range check.
      /// </summary>
      private int GRID1_nFirstRecordOnPage ;
      private int Z74AutNro ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_74_Visible ;
      private int imgprompt_450_Visible ;
      /// <summary>
      /// defedtDauNroSequ_Enabled is a second int kept beside edtDauNroSequ_Enabled. No other grid
      /// column has a field like it.
      /// </summary>
      private int defedtDauNroSequ_Enabled ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// A863TidCod and A480IdiCod are the string-typed keys. A480IdiCod has the bool companion
      /// n480IdiCod, while A863TidCod has none.
      /// </summary>
      private string A863TidCod ;
      private string A480IdiCod ;
      /// <summary>
      /// A871TidIndModo has the same name as the combobox cmbTidIndModo, and A872TidIndNroT the
      /// same name as the radio control radTidIndNroT. Both values are strings.
      /// </summary>
      private string A871TidIndModo ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtDocNro_Internalname ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      /// <summary>
      /// Every btt control has an Internalname and a Jsonclick string, declared in the same order
      /// as its Visible field above.
      /// </summary>
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// lblTextblock1 through lblTextblock44 each get only an Internalname and a Jsonclick string,
      /// declared just ahead of the edit control they precede. No lbl member has an Enabled or
      /// Visible field.
      /// </summary>
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtDocNro_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private string imgprompt_863_Internalname ;
      private string imgprompt_863_Link ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtTidDes_Internalname ;
      private string A868TidDes ;
      private string edtTidDes_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      /// <summary>
      /// radTidIndNroT has its Internalname and Jsonclick here, its value in A872TidIndNroT and its
      /// control object in the GXRadio field radTidIndNroT.
      /// </summary>
      private string radTidIndNroT_Internalname ;
      private string A872TidIndNroT ;
      private string radTidIndNroT_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      /// <summary>
      /// cmbTidIndModo follows the same pattern as the radio above: its value is A871TidIndModo and
      /// its control object is the GXCombobox field cmbTidIndModo.
      /// </summary>
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtDocCodAssu_Internalname ;
      private string A234DocCodAssu ;
      private string edtDocCodAssu_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtDocCodAuto_Internalname ;
      private string A235DocCodAuto ;
      private string edtDocCodAuto_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtIdiCod_Internalname ;
      private string edtIdiCod_Jsonclick ;
      private string imgprompt_480_Internalname ;
      private string imgprompt_480_Link ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtIdiDes_Internalname ;
      private string A482IdiDes ;
      private string edtIdiDes_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string edtDocNomL1Au_Internalname ;
      private string A256DocNomL1Au ;
      private string edtDocNomL1Au_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string edtDocNomCong_Internalname ;
      private string A254DocNomCong ;
      /// <summary>
      /// edtDocNomCong has an Internalname but no Jsonclick string. The same holds for
      /// edtDocDesL1Ti, edtDocDesEqui, edtDocDesSecT, edtDocDesNotG, edtDocNomEnti and
      /// edtDocDesResu.
      /// </summary>
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string edtDocNomAuto_Internalname ;
      private string A253DocNomAuto ;
      private string edtDocNomAuto_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string edtDocDesL1Ti_Internalname ;
      private string A242DocDesL1Ti ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtDocDesEqui_Internalname ;
      private string A240DocDesEqui ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtDocDesTitu_Internalname ;
      private string A249DocDesTitu ;
      private string edtDocDesTitu_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private string imgprompt_652_Internalname ;
      private string imgprompt_652_Link ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string edtPerDesLong_Internalname ;
      private string A643PerDesLong ;
      private string edtPerDesLong_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string edtDocDesEdic_Internalname ;
      private string A239DocDesEdic ;
      private string edtDocDesEdic_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string edtDocDesLoca_Internalname ;
      private string A243DocDesLoca ;
      private string edtDocDesLoca_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string edtLpuCod_Internalname ;
      private string edtLpuCod_Jsonclick ;
      private string imgprompt_516_Internalname ;
      private string imgprompt_516_Link ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string edtLpuNom_Internalname ;
      private string A518LpuNom ;
      private string edtLpuNom_Jsonclick ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string edtDocDesPagi_Internalname ;
      private string A245DocDesPagi ;
      private string edtDocDesPagi_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string edtDocNroVolu_Internalname ;
      private string A261DocNroVolu ;
      private string edtDocNroVolu_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string edtDocNroPubl_Internalname ;
      private string A259DocNroPubl ;
      private string edtDocNroPubl_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      /// <summary>
      /// edtDocDatInse pairs with the DateTime field A236DocDatInse, declared with Z236DocDatInse
      /// near the end of the field list rather than beside this control.
      /// </summary>
      private string edtDocDatInse_Internalname ;
      private string edtDocDatInse_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string edtDocQtdVolu_Internalname ;
      private string edtDocQtdVolu_Jsonclick ;
      private string lblTextblock27_Internalname ;
      private string lblTextblock27_Jsonclick ;
      private string edtDocDesISBN_Internalname ;
      private string A241DocDesISBN ;
      private string edtDocDesISBN_Jsonclick ;
      private string lblTextblock28_Internalname ;
      private string lblTextblock28_Jsonclick ;
      private string edtDocDesBibl_Internalname ;
      private string A237DocDesBibl ;
      private string edtDocDesBibl_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string edtDocNomApli_Internalname ;
      private string A252DocNomApli ;
      private string edtDocNomApli_Jsonclick ;
      private string lblTextblock30_Internalname ;
      private string lblTextblock30_Jsonclick ;
      private string edtDocDesPubl_Internalname ;
      private string A246DocDesPubl ;
      private string edtDocDesPubl_Jsonclick ;
      private string lblTextblock31_Internalname ;
      private string lblTextblock31_Jsonclick ;
      private string edtDocAnoEdic_Internalname ;
      private string edtDocAnoEdic_Jsonclick ;
      private string lblTextblock32_Internalname ;
      private string lblTextblock32_Jsonclick ;
      private string edtDocDesCole_Internalname ;
      private string A238DocDesCole ;
      private string edtDocDesCole_Jsonclick ;
      private string lblTextblock33_Internalname ;
      private string lblTextblock33_Jsonclick ;
      private string edtDocAnoPubl_Internalname ;
      private string A233DocAnoPubl ;
      private string edtDocAnoPubl_Jsonclick ;
      private string lblTextblock34_Internalname ;
      private string lblTextblock34_Jsonclick ;
      private string edtDocNomSecA_Internalname ;
      private string A257DocNomSecA ;
      private string edtDocNomSecA_Jsonclick ;
      private string lblTextblock35_Internalname ;
      private string lblTextblock35_Jsonclick ;
      private string edtDocDesSecT_Internalname ;
      private string A248DocDesSecT ;
      private string lblTextblock36_Internalname ;
      private string lblTextblock36_Jsonclick ;
      private string edtDocDesNotG_Internalname ;
      private string A244DocDesNotG ;
      private string lblTextblock37_Internalname ;
      private string lblTextblock37_Jsonclick ;
      private string edtDocNomEnti_Internalname ;
      private string A255DocNomEnti ;
      private string lblTextblock38_Internalname ;
      private string lblTextblock38_Jsonclick ;
      private string edtDocDesResu_Internalname ;
      private string A247DocDesResu ;
      private string lblTextblock39_Internalname ;
      private string lblTextblock39_Jsonclick ;
      private string edtDocTipClas_Internalname ;
      private string A265DocTipClas ;
      private string edtDocTipClas_Jsonclick ;
      private string lblTextblock40_Internalname ;
      private string lblTextblock40_Jsonclick ;
      private string edtAcoNro_Internalname ;
      private string edtAcoNro_Jsonclick ;
      private string imgprompt_4_Internalname ;
      private string imgprompt_4_Link ;
      private string lblTextblock41_Internalname ;
      private string lblTextblock41_Jsonclick ;
      private string edtAcoDes_Internalname ;
      private string A3AcoDes ;
      private string edtAcoDes_Jsonclick ;
      private string lblTextblock42_Internalname ;
      private string lblTextblock42_Jsonclick ;
      private string edtSacNro_Internalname ;
      private string edtSacNro_Jsonclick ;
      private string imgprompt_753_Internalname ;
      private string imgprompt_753_Link ;
      private string lblTextblock43_Internalname ;
      private string lblTextblock43_Jsonclick ;
      private string edtSacNom_Internalname ;
      private string A752SacNom ;
      private string edtSacNom_Jsonclick ;
      private string lblTextblock44_Internalname ;
      private string lblTextblock44_Jsonclick ;
      private string edtDocTipRegi_Internalname ;
      private string A266DocTipRegi ;
      private string edtDocTipRegi_Jsonclick ;
      /// <summary>
      /// A71AutNom, A452FunNom, A451FunDesAbre and A177DauTipResp share names with the grid columns
      /// edtAutNom, edtFunNom, edtFunDesAbre and edtDauTipResp. The first three also come back on
      /// their own in T000C4, T000C49 and T000C55 (AutNom) and in T000C5, T000C50 and T000C56
      /// (FunNom and FunDesAbre).
      /// </summary>
      private string A71AutNom ;
      private string A452FunNom ;
      private string A451FunDesAbre ;
      private string A177DauTipResp ;
      private string Gx_mode ;
      private string sMode6 ;
      private string edtavnRcdDeleted_6_Internalname ;
      private string edtDauNroSequ_Internalname ;
      private string edtAutNro_Internalname ;
      private string edtAutNom_Internalname ;
      private string edtFunCod_Internalname ;
      private string edtFunNom_Internalname ;
      private string edtFunDesAbre_Internalname ;
      private string edtDauTipResp_Internalname ;
      /// <summary>
      /// These Z strings mirror the string A fields by number, from Z234DocCodAssu to Z480IdiCod,
      /// including the descriptive Tid, Idi, Per, Lpu, Aco, Sac, Aut and Fun values declared after
      /// sMode5.
      /// </summary>
      private string Z234DocCodAssu ;
      private string Z235DocCodAuto ;
      private string Z256DocNomL1Au ;
      private string Z254DocNomCong ;
      private string Z253DocNomAuto ;
      private string Z242DocDesL1Ti ;
      private string Z240DocDesEqui ;
      private string Z249DocDesTitu ;
      private string Z239DocDesEdic ;
      private string Z243DocDesLoca ;
      private string Z245DocDesPagi ;
      private string Z261DocNroVolu ;
      private string Z259DocNroPubl ;
      private string Z241DocDesISBN ;
      private string Z237DocDesBibl ;
      private string Z252DocNomApli ;
      private string Z246DocDesPubl ;
      private string Z238DocDesCole ;
      private string Z233DocAnoPubl ;
      private string Z257DocNomSecA ;
      private string Z248DocDesSecT ;
      private string Z244DocDesNotG ;
      private string Z255DocNomEnti ;
      private string Z247DocDesResu ;
      private string Z265DocTipClas ;
      private string Z266DocTipRegi ;
      private string Z863TidCod ;
      private string Z480IdiCod ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode5 ;
      private string Z177DauTipResp ;
      private string Z868TidDes ;
      private string Z872TidIndNroT ;
      private string Z871TidIndModo ;
      private string Z482IdiDes ;
      private string Z643PerDesLong ;
      private string Z518LpuNom ;
      private string Z3AcoDes ;
      private string Z752SacNom ;
      private string Z71AutNom ;
      private string Z452FunNom ;
      private string Z451FunDesAbre ;
      private string imgprompt_74_Internalname ;
      private string imgprompt_450_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string imgprompt_450_Link ;
      private string imgprompt_74_Link ;
      private string ROClassString ;
      private string edtavnRcdDeleted_6_Jsonclick ;
      private string edtDauNroSequ_Jsonclick ;
      private string edtAutNro_Jsonclick ;
      private string edtAutNom_Jsonclick ;
      private string edtFunCod_Jsonclick ;
      private string edtFunNom_Jsonclick ;
      private string edtFunDesAbre_Jsonclick ;
      private string edtDauTipResp_Jsonclick ;
      private string GXCCtl ;
      private string GXt_char10 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char11 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char12 ;
      private string subGrid1_Internalname ;
      private string GXt_char13 ;
      /// <summary>
      /// A236DocDatInse and Z236DocDatInse are DateTime, matching the DateTime[] arrays T000C14,
      /// T000C7, T000C24 and T000C6 hold for the same column.
      /// </summary>
      private DateTime A236DocDatInse ;
      private DateTime Z236DocDatInse ;
      private bool entryPointCalled ;
      /// <summary>
      /// Only four values have a bool companion named with n and their number: A480IdiCod,
      /// A652PerNro, A4AcoNro and A753SacNro. Each wide T000C group holds a matching bool array for
      /// each of them.
      /// </summary>
      private bool n480IdiCod ;
      private bool n652PerNro ;
      private bool n4AcoNro ;
      private bool n753SacNro ;
      private bool wbErr ;
      private bool Gx_longc ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Grid1Container, Grid1Row and Grid1Column are the GXWebGrid, GXWebRow and GXWebColumn
      /// objects for the one grid in this class. Their Internalname is in subGrid1_Internalname.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// dsDefault and pr_default are the data store and provider fields, and the only data-access
      /// objects declared in this part.
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXRadio radTidIndNroT ;
      private GXCombobox cmbTidIndModo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T000C14 is the widest group. It holds A258DocNro, every Doc column, the keys with their
      /// bool arrays, and one or more descriptive columns from the Tid, Idi, Per, Lpu, Aco and Sac
      /// families, each typed like its A field.
      /// </summary>
      private int[] T000C14_A258DocNro ;
      private string[] T000C14_A868TidDes ;
      private string[] T000C14_A872TidIndNroT ;
      private string[] T000C14_A871TidIndModo ;
      private string[] T000C14_A234DocCodAssu ;
      private string[] T000C14_A235DocCodAuto ;
      private string[] T000C14_A482IdiDes ;
      private string[] T000C14_A256DocNomL1Au ;
      private string[] T000C14_A254DocNomCong ;
      private string[] T000C14_A253DocNomAuto ;
      private string[] T000C14_A242DocDesL1Ti ;
      private string[] T000C14_A240DocDesEqui ;
      private string[] T000C14_A249DocDesTitu ;
      private string[] T000C14_A643PerDesLong ;
      private string[] T000C14_A239DocDesEdic ;
      private string[] T000C14_A243DocDesLoca ;
      private string[] T000C14_A518LpuNom ;
      private string[] T000C14_A245DocDesPagi ;
      private string[] T000C14_A261DocNroVolu ;
      private string[] T000C14_A259DocNroPubl ;
      private DateTime[] T000C14_A236DocDatInse ;
      private short[] T000C14_A264DocQtdVolu ;
      private string[] T000C14_A241DocDesISBN ;
      private string[] T000C14_A237DocDesBibl ;
      private string[] T000C14_A252DocNomApli ;
      private string[] T000C14_A246DocDesPubl ;
      private short[] T000C14_A232DocAnoEdic ;
      private string[] T000C14_A238DocDesCole ;
      private string[] T000C14_A233DocAnoPubl ;
      private string[] T000C14_A257DocNomSecA ;
      private string[] T000C14_A248DocDesSecT ;
      private string[] T000C14_A244DocDesNotG ;
      private string[] T000C14_A255DocNomEnti ;
      private string[] T000C14_A247DocDesResu ;
      private string[] T000C14_A265DocTipClas ;
      private string[] T000C14_A3AcoDes ;
      private string[] T000C14_A752SacNom ;
      private string[] T000C14_A266DocTipRegi ;
      private string[] T000C14_A863TidCod ;
      private string[] T000C14_A480IdiCod ;
      private bool[] T000C14_n480IdiCod ;
      private int[] T000C14_A652PerNro ;
      private bool[] T000C14_n652PerNro ;
      private short[] T000C14_A4AcoNro ;
      private bool[] T000C14_n4AcoNro ;
      private short[] T000C14_A753SacNro ;
      private bool[] T000C14_n753SacNro ;
      private int[] T000C14_A516LpuCod ;
      /// <summary>
      /// T000C8, T000C15 and T000C28 each hold the same three Tid strings. Likewise the groups
      /// 9/16/29, 10/17/30, 13/18/31, 11/19/32 and 12/20/33 each repeat one descriptive column:
      /// IdiDes, PerDesLong, LpuNom, AcoDes and SacNom, the same columns T000C14 carries.
      /// </summary>
      private string[] T000C8_A868TidDes ;
      private string[] T000C8_A872TidIndNroT ;
      private string[] T000C8_A871TidIndModo ;
      private string[] T000C9_A482IdiDes ;
      private string[] T000C10_A643PerDesLong ;
      private string[] T000C13_A518LpuNom ;
      private string[] T000C11_A3AcoDes ;
      private string[] T000C12_A752SacNom ;
      private string[] T000C15_A868TidDes ;
      private string[] T000C15_A872TidIndNroT ;
      private string[] T000C15_A871TidIndModo ;
      private string[] T000C16_A482IdiDes ;
      private string[] T000C17_A643PerDesLong ;
      private string[] T000C18_A518LpuNom ;
      private string[] T000C19_A3AcoDes ;
      private string[] T000C20_A752SacNom ;
      private int[] T000C21_A258DocNro ;
      /// <summary>
      /// T000C7, T000C24 and T000C6 carry the same Doc columns and keys as T000C14 but none of its
      /// descriptive columns. In T000C7 and T000C24 each bool array follows its value array, while
      /// T000C6 lists all four bool arrays after the values.
      /// </summary>
      private int[] T000C7_A258DocNro ;
      private string[] T000C7_A234DocCodAssu ;
      private string[] T000C7_A235DocCodAuto ;
      private string[] T000C7_A256DocNomL1Au ;
      private string[] T000C7_A254DocNomCong ;
      private string[] T000C7_A253DocNomAuto ;
      private string[] T000C7_A242DocDesL1Ti ;
      private string[] T000C7_A240DocDesEqui ;
      private string[] T000C7_A249DocDesTitu ;
      private string[] T000C7_A239DocDesEdic ;
      private string[] T000C7_A243DocDesLoca ;
      private string[] T000C7_A245DocDesPagi ;
      private string[] T000C7_A261DocNroVolu ;
      private string[] T000C7_A259DocNroPubl ;
      private DateTime[] T000C7_A236DocDatInse ;
      private short[] T000C7_A264DocQtdVolu ;
      private string[] T000C7_A241DocDesISBN ;
      private string[] T000C7_A237DocDesBibl ;
      private string[] T000C7_A252DocNomApli ;
      private string[] T000C7_A246DocDesPubl ;
      private short[] T000C7_A232DocAnoEdic ;
      private string[] T000C7_A238DocDesCole ;
      private string[] T000C7_A233DocAnoPubl ;
      private string[] T000C7_A257DocNomSecA ;
      private string[] T000C7_A248DocDesSecT ;
      private string[] T000C7_A244DocDesNotG ;
      private string[] T000C7_A255DocNomEnti ;
      private string[] T000C7_A247DocDesResu ;
      private string[] T000C7_A265DocTipClas ;
      private string[] T000C7_A266DocTipRegi ;
      private string[] T000C7_A863TidCod ;
      private string[] T000C7_A480IdiCod ;
      private bool[] T000C7_n480IdiCod ;
      private int[] T000C7_A652PerNro ;
      private bool[] T000C7_n652PerNro ;
      private short[] T000C7_A4AcoNro ;
      private bool[] T000C7_n4AcoNro ;
      private short[] T000C7_A753SacNro ;
      private bool[] T000C7_n753SacNro ;
      private int[] T000C7_A516LpuCod ;
      private int[] T000C22_A258DocNro ;
      private int[] T000C23_A258DocNro ;
      private int[] T000C24_A258DocNro ;
      private string[] T000C24_A234DocCodAssu ;
      private string[] T000C24_A235DocCodAuto ;
      private string[] T000C24_A256DocNomL1Au ;
      private string[] T000C24_A254DocNomCong ;
      private string[] T000C24_A253DocNomAuto ;
      private string[] T000C24_A242DocDesL1Ti ;
      private string[] T000C24_A240DocDesEqui ;
      private string[] T000C24_A249DocDesTitu ;
      private string[] T000C24_A239DocDesEdic ;
      private string[] T000C24_A243DocDesLoca ;
      private string[] T000C24_A245DocDesPagi ;
      private string[] T000C24_A261DocNroVolu ;
      private string[] T000C24_A259DocNroPubl ;
      private DateTime[] T000C24_A236DocDatInse ;
      private short[] T000C24_A264DocQtdVolu ;
      private string[] T000C24_A241DocDesISBN ;
      private string[] T000C24_A237DocDesBibl ;
      private string[] T000C24_A252DocNomApli ;
      private string[] T000C24_A246DocDesPubl ;
      private short[] T000C24_A232DocAnoEdic ;
      private string[] T000C24_A238DocDesCole ;
      private string[] T000C24_A233DocAnoPubl ;
      private string[] T000C24_A257DocNomSecA ;
      private string[] T000C24_A248DocDesSecT ;
      private string[] T000C24_A244DocDesNotG ;
      private string[] T000C24_A255DocNomEnti ;
      private string[] T000C24_A247DocDesResu ;
      private string[] T000C24_A265DocTipClas ;
      private string[] T000C24_A266DocTipRegi ;
      private string[] T000C24_A863TidCod ;
      private string[] T000C24_A480IdiCod ;
      private bool[] T000C24_n480IdiCod ;
      private int[] T000C24_A652PerNro ;
      private bool[] T000C24_n652PerNro ;
      private short[] T000C24_A4AcoNro ;
      private bool[] T000C24_n4AcoNro ;
      private short[] T000C24_A753SacNro ;
      private bool[] T000C24_n753SacNro ;
      private int[] T000C24_A516LpuCod ;
      private string[] T000C28_A868TidDes ;
      private string[] T000C28_A872TidIndNroT ;
      private string[] T000C28_A871TidIndModo ;
      private string[] T000C29_A482IdiDes ;
      private string[] T000C30_A643PerDesLong ;
      private string[] T000C31_A518LpuNom ;
      private string[] T000C32_A3AcoDes ;
      private string[] T000C33_A752SacNom ;
      /// <summary>
      /// T000C34 to T000C46 each pair A258DocNro with columns of another family: Ced, Cmt, Dvi,
      /// Dvo, Doe, Cmd, Dnt, Dav, Edi, Plr, Res, Dpc and Don. Element types differ per column, for
      /// example int[] for CedNroItem but short[] for CedNroArti, so values must go into fields of
      /// the same width.
      /// </summary>
      private int[] T000C34_A258DocNro ;
      private int[] T000C34_A113CedNroItem ;
      private short[] T000C34_A112CedNroArti ;
      private short[] T000C34_A115CedNroSeqC ;
      private short[] T000C34_A114CedNroRepC ;
      private int[] T000C35_A258DocNro ;
      private int[] T000C35_A135CmtNroSequ ;
      private int[] T000C36_A258DocNro ;
      private int[] T000C36_A301DviNroItem ;
      private short[] T000C36_A302DviNroVinc ;
      private int[] T000C37_A258DocNro ;
      private int[] T000C37_A317DvoNroVolu ;
      private int[] T000C38_A258DocNro ;
      private short[] T000C38_A922UndCod ;
      private short[] T000C38_A281DoeNroSequ ;
      private int[] T000C39_A258DocNro ;
      private string[] T000C39_A130CmdCodSist ;
      private int[] T000C40_A258DocNro ;
      private short[] T000C40_A231DntNroSequ ;
      private int[] T000C41_A258DocNro ;
      private short[] T000C41_A180DavNroSeq ;
      private int[] T000C42_A258DocNro ;
      private int[] T000C42_A334EdiNro ;
      private int[] T000C43_A258DocNro ;
      private string[] T000C43_A682PlrTip ;
      private int[] T000C43_A681PlrNro ;
      private int[] T000C44_A258DocNro ;
      private int[] T000C44_A727ResNroSeq ;
      private int[] T000C45_A258DocNro ;
      private short[] T000C45_A289DpcNroSeq ;
      private int[] T000C46_A258DocNro ;
      private short[] T000C46_A288DonNroSeq ;
      private int[] T000C47_A258DocNro ;
      /// <summary>
      /// T000C48 holds one grid row's worth of columns: A258DocNro, the Dau sequence and type, the
      /// Aut and Fun keys, and their names, each typed like its A field.
      /// </summary>
      private int[] T000C48_A258DocNro ;
      private short[] T000C48_A176DauNroSequ ;
      private string[] T000C48_A71AutNom ;
      private string[] T000C48_A452FunNom ;
      private string[] T000C48_A451FunDesAbre ;
      private string[] T000C48_A177DauTipResp ;
      private int[] T000C48_A74AutNro ;
      private short[] T000C48_A450FunCod ;
      private string[] T000C4_A71AutNom ;
      private string[] T000C5_A452FunNom ;
      private string[] T000C5_A451FunDesAbre ;
      private string[] T000C49_A71AutNom ;
      private string[] T000C50_A452FunNom ;
      private string[] T000C50_A451FunDesAbre ;
      /// <summary>
      /// T000C51 and T000C57 hold only the pair A258DocNro and A176DauNroSequ, the int and short
      /// that go together in every Dau group.
      /// </summary>
      private int[] T000C51_A258DocNro ;
      private short[] T000C51_A176DauNroSequ ;
      /// <summary>
      /// T000C3 and T000C2 hold the Dau columns without the Aut and Fun names. Those names come
      /// back on their own in the groups listed above.
      /// </summary>
      private int[] T000C3_A258DocNro ;
      private short[] T000C3_A176DauNroSequ ;
      private string[] T000C3_A177DauTipResp ;
      private int[] T000C3_A74AutNro ;
      private short[] T000C3_A450FunCod ;
      private int[] T000C2_A258DocNro ;
      private short[] T000C2_A176DauNroSequ ;
      private string[] T000C2_A177DauTipResp ;
      private int[] T000C2_A74AutNro ;
      private short[] T000C2_A450FunCod ;
      private string[] T000C55_A71AutNom ;
      private string[] T000C56_A452FunNom ;
      private string[] T000C56_A451FunDesAbre ;
      private int[] T000C57_A258DocNro ;
      private short[] T000C57_A176DauNroSequ ;
      private int[] T000C6_A258DocNro ;
      private string[] T000C6_A234DocCodAssu ;
      private string[] T000C6_A235DocCodAuto ;
      private string[] T000C6_A256DocNomL1Au ;
      private string[] T000C6_A254DocNomCong ;
      private string[] T000C6_A253DocNomAuto ;
      private string[] T000C6_A242DocDesL1Ti ;
      private string[] T000C6_A240DocDesEqui ;
      private string[] T000C6_A249DocDesTitu ;
      private string[] T000C6_A239DocDesEdic ;
      private string[] T000C6_A243DocDesLoca ;
      private string[] T000C6_A245DocDesPagi ;
      private string[] T000C6_A261DocNroVolu ;
      private string[] T000C6_A259DocNroPubl ;
      private DateTime[] T000C6_A236DocDatInse ;
      private short[] T000C6_A264DocQtdVolu ;
      private string[] T000C6_A241DocDesISBN ;
      private string[] T000C6_A237DocDesBibl ;
      private string[] T000C6_A252DocNomApli ;
      private string[] T000C6_A246DocDesPubl ;
      private short[] T000C6_A232DocAnoEdic ;
      private string[] T000C6_A238DocDesCole ;
      private string[] T000C6_A233DocAnoPubl ;
      private string[] T000C6_A257DocNomSecA ;
      private string[] T000C6_A248DocDesSecT ;
      private string[] T000C6_A244DocDesNotG ;
      private string[] T000C6_A255DocNomEnti ;
      private string[] T000C6_A247DocDesResu ;
      private string[] T000C6_A265DocTipClas ;
      private string[] T000C6_A266DocTipRegi ;
      private string[] T000C6_A863TidCod ;
      private string[] T000C6_A480IdiCod ;
      private int[] T000C6_A652PerNro ;
      private short[] T000C6_A4AcoNro ;
      private short[] T000C6_A753SacNro ;
      private int[] T000C6_A516LpuCod ;
      private bool[] T000C6_n480IdiCod ;
      private bool[] T000C6_n652PerNro ;
      private bool[] T000C6_n4AcoNro ;
      private bool[] T000C6_n753SacNro ;

      /// <summary>
      /// INITENV takes no parameters and returns nothing.
      /// </summary>
      protected void INITENV( )
      {
         // Steps placed after this guard run only when GxWebError is 0. For example, with
         // GxWebError set to 1 the method returns here and skips them.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

   }

}
