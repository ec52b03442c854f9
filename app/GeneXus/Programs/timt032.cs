/*
 * Declares the per-request state of a session-enabled web data area that edits one record of 63
 * columns, plus a single method, INITENV. Each column appears as up to three same-typed fields (Z,
 * A and ZZ prefixes). A few columns also carry an O-prefixed copy or an n-prefixed bool. Query
 * buffers named T003V2 to T003V11 hold either the full column list or only A3ParCod. The rest of
 * the class is UI plumbing: control internal names, click scripts and int visibility and enabled
 * flags. None of the fields has an initializer, so each starts at its C# default (0, null, false
 * or DateTime.MinValue) until something assigns it.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class timt032 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Environment setup hook whose only logic is a guard on GxWebError. With a nonzero error it
      /// returns at once. With zero it reaches the end of the body with no further statements, so
      /// in both cases it changes no field.
      /// </summary>
      protected void INITENV( )
      {
         // GxWebError is a short, so any nonzero value from -32768 to 32767, not only a positive
         // one, takes the early return.
         if ( GxWebError != 0 )
         {
            // Leaving here skips only the end of the method, because nothing follows the if block.
            return  ;
         }
      }

      /// <summary>
      /// First of three parallel sets of column fields (Z, A, ZZ), each with the same suffixes and
      /// the same C# types. The short members of the Z set hold values from -32768 to 32767. For
      /// example, 40000 does not fit here, even though it would fit the int-typed columns further
      /// down.
      /// </summary>
      private short Z3ParCod ;
      private short Z761ParQtdPeri ;
      private short Z759ParQtdLoca ;
      private short Z752ParQtdCate ;
      private short Z747ParNroLayo ;
      private short Z764ParQtdVias ;
      private short Z753ParQtdDiaR ;
      private short Z726ParEmpIniP ;
      private short Z725ParEmpFimP ;
      private short Z730ParFotIniP ;
      private short Z729ParFotFimP ;
      private short Z716ParCodUnid ;
      private short Z769ParValAltu ;
      private short Z770ParValLarg ;
      private short Z758ParQtdLinA ;
      private short Z1132ParQtdMinu ;
      /// <summary>
      /// The error indicator that INITENV tests; at its default of 0 the guard does not fire.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Z1138ParCodTran and Z1139ParCodEmpr belong to the Z short set even though GxWebError sits
      /// between them and the rest. Both columns also have n-prefixed null flags elsewhere in the
      /// class.
      /// </summary>
      private short Z1138ParCodTran ;
      private short Z1139ParCodEmpr ;
      /// <summary>
      /// Short-typed status flags and counters; all start at 0 because they have no initializer.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// Short members of the A set, one per short column. They match the Z and ZZ short sets
      /// suffix for suffix, though not in the same declaration order.
      /// </summary>
      private short A753ParQtdDiaR ;
      private short A726ParEmpIniP ;
      private short A725ParEmpFimP ;
      private short A730ParFotIniP ;
      private short A729ParFotFimP ;
      private short A769ParValAltu ;
      private short A770ParValLarg ;
      private short A1138ParCodTran ;
      private short A1139ParCodEmpr ;
      private short A761ParQtdPeri ;
      private short A1132ParQtdMinu ;
      private short A3ParCod ;
      private short A759ParQtdLoca ;
      private short A752ParQtdCate ;
      private short A747ParNroLayo ;
      private short A764ParQtdVias ;
      private short A716ParCodUnid ;
      private short A758ParQtdLinA ;
      /// <summary>
      /// AV-prefixed shorts whose names carry no column number, so they are not part of the
      /// 63-column sets.
      /// </summary>
      private short AV17LarguraFoto ;
      private short AV18AlturaFoto ;
      private short AV19ParNroComprovGvlLayout ;
      /// <summary>
      /// GX_JID, RcdFound3, nIsDirty_3, Gx_BScreen and gxajaxcallmode are shorts with no
      /// initializer, so each begins at 0.
      /// </summary>
      private short GX_JID ;
      private short RcdFound3 ;
      private short nIsDirty_3 ;
      private short Gx_BScreen ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Short members of the ZZ set, the third same-typed copy of each short column. The list
      /// covers the same 18 suffixes as the Z short fields.
      /// </summary>
      private short ZZ3ParCod ;
      private short ZZ761ParQtdPeri ;
      private short ZZ759ParQtdLoca ;
      private short ZZ752ParQtdCate ;
      private short ZZ747ParNroLayo ;
      private short ZZ764ParQtdVias ;
      private short ZZ753ParQtdDiaR ;
      private short ZZ726ParEmpIniP ;
      private short ZZ725ParEmpFimP ;
      private short ZZ730ParFotIniP ;
      private short ZZ729ParFotFimP ;
      private short ZZ716ParCodUnid ;
      private short ZZ769ParValAltu ;
      private short ZZ770ParValLarg ;
      private short ZZ758ParQtdLinA ;
      private short ZZ1132ParQtdMinu ;
      private short ZZ1138ParCodTran ;
      private short ZZ1139ParCodEmpr ;
      /// <summary>
      /// Int members of the Z set: 12 columns that need the 32-bit range of up to 2147483647 rather
      /// than short.
      /// </summary>
      private int Z755ParQtdEdit ;
      private int Z754ParQtdDocu ;
      private int Z760ParQtdPala ;
      private int Z762ParQtdRemi ;
      private int Z757ParQtdForn ;
      private int Z768ParUltSoli ;
      private int Z767ParUltPedi ;
      private int Z749ParNroUltA ;
      private int Z727ParEtcNroU ;
      private int Z750ParNroVinc ;
      private int Z751ParQtdAces ;
      private int Z746ParNroEtbS ;
      /// <summary>
      /// trnEnded is an int flag that starts at 0.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Button visibility and enabled states are stored as ints, not bools, so any state other
      /// than the default 0 has to be assigned explicitly.
      /// </summary>
      private int bttCabecalhoaplicacao_voltar_Visible ;
      private int bttCabecalhoaplicacao_help_Visible ;
      private int bttCabecalhoaplicacao_refresh_Visible ;
      private int bttCabecalhoaplicacao_refresh_Enabled ;
      private int bttButton6_Visible ;
      private int bttButton6_Enabled ;
      private int bttButton9_Visible ;
      private int bttButton10_Visible ;
      private int bttButton11_Visible ;
      private int bttButton12_Visible ;
      private int bttButton1_Visible ;
      private int bttButton2_Visible ;
      /// <summary>
      /// Enabled flags for the edit controls. Each is paired by stem with an edt..._Internalname
      /// and an edt..._Jsonclick string field further down.
      /// </summary>
      private int edtParNomRepo_Enabled ;
      private int edtParNomCida_Enabled ;
      private int edtParDesEndE_Enabled ;
      private int edtParFoneRes_Enabled ;
      private int edtParNroCRB_Enabled ;
      private int edtParQtdDiaR_Enabled ;
      private int edtParEmpIniP_Enabled ;
      private int edtParEmpFimP_Enabled ;
      private int edtParNroLeit_Enabled ;
      private int edtParFotIniP_Enabled ;
      private int edtParFotFimP_Enabled ;
      private int edtParValAltu_Enabled ;
      private int edtParValLarg_Enabled ;
      private int edtParCodTran_Enabled ;
      /// <summary>
      /// The prompt image numbered 1138 sits next to edtParCodTran, and 1138 is the number in
      /// A1138ParCodTran. Likewise 1139 pairs with edtParCodEmpr and 761 with edtParQtdPeri.
      /// </summary>
      private int imgprompt_1138_Visible ;
      private int edtParCodEmpr_Enabled ;
      private int imgprompt_1139_Visible ;
      private int edtParValSenh_Enabled ;
      private int edtParQtdPeri_Enabled ;
      private int imgprompt_761_Visible ;
      private int edtParQtdMinu_Enabled ;
      private int edtParInd2_Enabled ;
      private int edtavScrcoddddpadrao_Enabled ;
      /// <summary>
      /// ParDatInic is the one column whose edit control has both a Visible and an Enabled flag.
      /// edtParCod likewise has both, though in the opposite order.
      /// </summary>
      private int edtParDatInic_Visible ;
      private int edtParDatInic_Enabled ;
      private int edtParCod_Enabled ;
      private int edtParCod_Visible ;
      /// <summary>
      /// Int members of the A set, covering the same 12 suffixes as the Z and ZZ int fields.
      /// </summary>
      private int A755ParQtdEdit ;
      private int A754ParQtdDocu ;
      private int A760ParQtdPala ;
      private int A762ParQtdRemi ;
      private int A757ParQtdForn ;
      private int A768ParUltSoli ;
      private int A767ParUltPedi ;
      private int A749ParNroUltA ;
      private int A727ParEtcNroU ;
      private int A750ParNroVinc ;
      private int A751ParQtdAces ;
      private int A746ParNroEtbS ;
      /// <summary>
      /// AV21DocNro and AV22ResNroSeq are ints without column numbers, outside the 63-column sets.
      /// </summary>
      private int AV21DocNro ;
      private int AV22ResNroSeq ;
      /// <summary>
      /// idxLst is an int that starts at 0.
      /// </summary>
      private int idxLst ;
      /// <summary>
      /// Int members of the ZZ set, matching the Z and A int fields suffix for suffix.
      /// </summary>
      private int ZZ755ParQtdEdit ;
      private int ZZ754ParQtdDocu ;
      private int ZZ760ParQtdPala ;
      private int ZZ762ParQtdRemi ;
      private int ZZ757ParQtdForn ;
      private int ZZ768ParUltSoli ;
      private int ZZ767ParUltPedi ;
      private int ZZ749ParNroUltA ;
      private int ZZ727ParEtcNroU ;
      private int ZZ750ParNroVinc ;
      private int ZZ751ParQtdAces ;
      private int ZZ746ParNroEtbS ;
      /// <summary>
      /// Long members of the Z set: the 4 columns (763, 756, 748, 1301) declared as 64-bit.
      /// </summary>
      private long Z763ParQtdUsua ;
      private long Z756ParQtdEmpr ;
      private long Z748ParNroLeit ;
      private long Z1301ParNroInfo ;
      /// <summary>
      /// Only column 748 has a long O-prefixed copy, and ZO748ParNroLeit below adds a ZZ-style copy
      /// of it. The only other O-prefixed field is O1298ParInd10, a string.
      /// </summary>
      private long O748ParNroLeit ;
      /// <summary>
      /// Long members of the A set. A748ParNroLeit is listed first here, unlike its place in the Z
      /// and ZZ lists.
      /// </summary>
      private long A748ParNroLeit ;
      private long A763ParQtdUsua ;
      private long A756ParQtdEmpr ;
      private long A1301ParNroInfo ;
      /// <summary>
      /// Long members of the ZZ set, the same four suffixes as the Z and A long fields.
      /// </summary>
      private long ZZ763ParQtdUsua ;
      private long ZZ756ParQtdEmpr ;
      private long ZZ748ParNroLeit ;
      private long ZZ1301ParNroInfo ;
      /// <summary>
      /// ZO748ParNroLeit pairs with O748ParNroLeit the way the ZZ fields pair with the A fields,
      /// and it exists for this one column only.
      /// </summary>
      private long ZO748ParNroLeit ;
      /// <summary>
      /// Strings default to null, not to an empty string, so code that reads any of these before
      /// assignment receives null.
      /// </summary>
      private string sPrefix ;
      /// <summary>
      /// String members of the Z set: 28 columns, the largest type group. Together with 18 shorts,
      /// 12 ints, 4 longs and 1 DateTime they make up all 63 columns.
      /// </summary>
      private string Z742ParIndUsbC ;
      private string Z741ParIndSaba ;
      private string Z737ParIndDomi ;
      private string Z738ParIndFeri ;
      private string Z743ParNomCida ;
      private string Z744ParNomRepo ;
      private string Z765ParTipForm ;
      private string Z715ParCampo1L ;
      private string Z745ParNroCRB ;
      private string Z723ParDesEndE ;
      private string Z736ParIndAute ;
      private string Z717ParCodUsua ;
      private string Z771ParValSenh ;
      private string Z728ParFoneRes ;
      private string Z739ParIndLogi ;
      private string Z731ParInd1 ;
      private string Z732ParInd2 ;
      private string Z733ParInd3 ;
      private string Z766ParTipVeri ;
      private string Z734ParInd4 ;
      private string Z735ParInd5 ;
      private string Z740ParIndNume ;
      private string Z1140ParInd6 ;
      private string Z1141ParInd7 ;
      private string Z1142ParInd8 ;
      private string Z1298ParInd10 ;
      private string Z1299ParInd9 ;
      private string Z1300ParInd11 ;
      /// <summary>
      /// scmdbuf and the gxfirstwebparm pair are plain string work fields. The _bkp suffix marks a
      /// second field of the same type next to gxfirstwebparm.
      /// </summary>
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// AV-prefixed strings without column numbers, separate from the A and Z column sets.
      /// </summary>
      private string AV26HstTipEntidade ;
      private string AV29HstCodEntidade ;
      private string AV8UsuCodCorr ;
      /// <summary>
      /// Form-level string fields (key, previous tooltip and caption, focus control), all null
      /// until assigned.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// From here on, control internal names are interleaved with A-set string fields. The
      /// declaration order mixes UI names and column values, so grouping by position is not
      /// reliable.
      /// </summary>
      private string edtParNomRepo_Internalname ;
      /// <summary>
      /// A-set string fields for columns 741, 737 and 738 are followed by other A strings. The same
      /// three suffixes recur in the chkParInd... checkbox names and GXCheckbox fields.
      /// </summary>
      private string A741ParIndSaba ;
      private string A737ParIndDomi ;
      private string A738ParIndFeri ;
      private string A1140ParInd6 ;
      private string A766ParTipVeri ;
      private string A734ParInd4 ;
      private string A742ParIndUsbC ;
      private string A740ParIndNume ;
      private string A1299ParInd9 ;
      private string A1141ParInd7 ;
      private string A1298ParInd10 ;
      private string A733ParInd3 ;
      private string A731ParInd1 ;
      /// <summary>
      /// AV25IndConsultaManutencao matches, by stem, the radio named radavIndconsultamanutencao
      /// declared later.
      /// </summary>
      private string AV25IndConsultaManutencao ;
      private string A735ParInd5 ;
      private string A739ParIndLogi ;
      /// <summary>
      /// AV32ParTipSelecaoUnidadeConsulta matches, by stem, the combo
      /// cmbavPartipselecaounidadeconsulta. This is a control with "av" after its prefix and no
      /// column number.
      /// </summary>
      private string AV32ParTipSelecaoUnidadeConsulta ;
      /// <summary>
      /// Layout container names for the main table and the header table; they are not tied to any
      /// column.
      /// </summary>
      private string divMaintable_Internalname ;
      private string sStyleString ;
      private string tblCabecalhoaplicacao_Internalname ;
      private string tblCabecalhoaplicacao_table1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      /// <summary>
      /// Each header and action button has an _Internalname and a _Jsonclick string. Its Visible
      /// (and sometimes Enabled) state lives in the int fields declared earlier.
      /// </summary>
      private string bttCabecalhoaplicacao_voltar_Internalname ;
      private string bttCabecalhoaplicacao_voltar_Jsonclick ;
      private string bttCabecalhoaplicacao_help_Internalname ;
      private string bttCabecalhoaplicacao_help_Jsonclick ;
      private string bttCabecalhoaplicacao_refresh_Internalname ;
      private string bttCabecalhoaplicacao_refresh_Jsonclick ;
      private string lblCabecalhoaplicacao_textblock1_Internalname ;
      private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Internalname ;
      private string bttButton11_Jsonclick ;
      private string bttButton12_Internalname ;
      private string bttButton12_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      /// <summary>
      /// A744ParNomRepo sits between its own edit control's name fields. The same pattern repeats
      /// for NomCida, DesEndE, FoneRes and NroCRB.
      /// </summary>
      private string divTable5_Internalname ;
      private string A744ParNomRepo ;
      private string edtParNomRepo_Jsonclick ;
      private string edtParNomCida_Internalname ;
      private string A743ParNomCida ;
      private string edtParNomCida_Jsonclick ;
      private string edtParDesEndE_Internalname ;
      private string A723ParDesEndE ;
      private string edtParDesEndE_Jsonclick ;
      private string edtParFoneRes_Internalname ;
      private string A728ParFoneRes ;
      private string edtParFoneRes_Jsonclick ;
      private string edtParNroCRB_Internalname ;
      private string A745ParNroCRB ;
      private string edtParNroCRB_Jsonclick ;
      /// <summary>
      /// Names of further layout tables and labels; the number in each name does not match any
      /// column number.
      /// </summary>
      private string divTable1_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string tblTable18_Internalname ;
      /// <summary>
      /// Internal names of the three checkboxes, matched by suffix to the GXCheckbox fields and to
      /// A741ParIndSaba, A737ParIndDomi and A738ParIndFeri.
      /// </summary>
      private string chkParIndSaba_Internalname ;
      private string chkParIndDomi_Internalname ;
      private string chkParIndFeri_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string tblTable10_Internalname ;
      private string edtParQtdDiaR_Internalname ;
      private string edtParQtdDiaR_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      /// <summary>
      /// Combo internal names and click scripts. Each stem matches a GXCombobox field and an A-set
      /// string column such as A1140ParInd6 or A766ParTipVeri.
      /// </summary>
      private string cmbParInd6_Internalname ;
      private string cmbParInd6_Jsonclick ;
      private string cmbParTipVeri_Internalname ;
      private string cmbParTipVeri_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string tblTable17_Internalname ;
      /// <summary>
      /// The start and end edit controls for the Emp pair (726 and 725) are declared next to each
      /// other, separated by a label. The Fot pair (730 and 729) further down follows the same
      /// layout.
      /// </summary>
      private string edtParEmpIniP_Internalname ;
      private string edtParEmpIniP_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string edtParEmpFimP_Internalname ;
      private string edtParEmpFimP_Jsonclick ;
      private string cmbParInd4_Internalname ;
      private string cmbParInd4_Jsonclick ;
      private string cmbParIndUsbC_Internalname ;
      private string cmbParIndUsbC_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string tblTable11_Internalname ;
      private string cmbParIndNume_Internalname ;
      private string cmbParIndNume_Jsonclick ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      /// <summary>
      /// edtParNroLeit is the control for the long column 748, which also has the O and ZO copies.
      /// </summary>
      private string edtParNroLeit_Internalname ;
      private string edtParNroLeit_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string tblTable15_Internalname ;
      private string edtParFotIniP_Internalname ;
      private string edtParFotIniP_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string edtParFotFimP_Internalname ;
      private string edtParFotFimP_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string tblTable16_Internalname ;
      /// <summary>
      /// Edit controls for ParValAltu and ParValLarg, two short columns whose A and Z fields sit
      /// next to each other in every set.
      /// </summary>
      private string edtParValAltu_Internalname ;
      private string edtParValAltu_Jsonclick ;
      private string edtParValLarg_Internalname ;
      private string edtParValLarg_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbParInd9_Internalname ;
      private string cmbParInd9_Jsonclick ;
      private string edtParCodTran_Internalname ;
      private string edtParCodTran_Jsonclick ;
      /// <summary>
      /// sImgUrl is a single string shared by all prompt images, not one per image.
      /// </summary>
      private string sImgUrl ;
      /// <summary>
      /// The prompt link fields (imgprompt_1138_Link, imgprompt_1139_Link, imgprompt_761_Link) are
      /// strings and start as null.
      /// </summary>
      private string imgprompt_1138_Internalname ;
      private string imgprompt_1138_Link ;
      private string edtParCodEmpr_Internalname ;
      private string edtParCodEmpr_Jsonclick ;
      private string imgprompt_1139_Internalname ;
      private string imgprompt_1139_Link ;
      private string cmbParInd7_Internalname ;
      private string cmbParInd7_Jsonclick ;
      private string edtParValSenh_Internalname ;
      /// <summary>
      /// A771ParValSenh is declared between the name fields of its edit control, edtParValSenh.
      /// </summary>
      private string A771ParValSenh ;
      private string edtParValSenh_Jsonclick ;
      private string divTable6_Internalname ;
      /// <summary>
      /// Radio internal names. ParInd10, ParInd3, ParInd1 and ParIndLogi match A-set columns, while
      /// radavIndconsultamanutencao matches AV25IndConsultaManutencao instead.
      /// </summary>
      private string radParInd10_Internalname ;
      private string radParInd10_Jsonclick ;
      private string radParInd3_Internalname ;
      private string radParInd3_Jsonclick ;
      private string radParInd1_Internalname ;
      private string radParInd1_Jsonclick ;
      private string radavIndconsultamanutencao_Internalname ;
      private string radavIndconsultamanutencao_Jsonclick ;
      private string cmbParInd5_Internalname ;
      private string cmbParInd5_Jsonclick ;
      private string radParIndLogi_Internalname ;
      private string radParIndLogi_Jsonclick ;
      private string cmbavPartipselecaounidadeconsulta_Internalname ;
      private string cmbavPartipselecaounidadeconsulta_Jsonclick ;
      private string edtParQtdPeri_Internalname ;
      private string edtParQtdPeri_Jsonclick ;
      private string imgprompt_761_Internalname ;
      private string imgprompt_761_Link ;
      private string edtParQtdMinu_Internalname ;
      private string edtParQtdMinu_Jsonclick ;
      /// <summary>
      /// A732ParInd2 is shown through an edit control, while ParInd1 and ParInd3 use radios.
      /// </summary>
      private string edtParInd2_Internalname ;
      private string A732ParInd2 ;
      private string edtParInd2_Jsonclick ;
      /// <summary>
      /// edtavScrcoddddpadrao pairs with AV42ScrCodDDDPadrao, declared right after it. Its enabled
      /// flag is edtavScrcoddddpadrao_Enabled.
      /// </summary>
      private string edtavScrcoddddpadrao_Internalname ;
      private string AV42ScrCodDDDPadrao ;
      private string edtavScrcoddddpadrao_Jsonclick ;
      /// <summary>
      /// Names for the DateTime column 718 and the key column 3. Both edit controls also have
      /// Visible flags, unlike most others.
      /// </summary>
      private string edtParDatInic_Internalname ;
      private string edtParDatInic_Jsonclick ;
      private string edtParCod_Internalname ;
      private string edtParCod_Jsonclick ;
      /// <summary>
      /// Six A-set strings with no control name field anywhere in the class: ParInd8, ParTipForm,
      /// ParCampo1L, ParIndAute, ParCodUsua and ParInd11.
      /// </summary>
      private string A1142ParInd8 ;
      private string A765ParTipForm ;
      private string A715ParCampo1L ;
      private string A736ParIndAute ;
      private string A717ParCodUsua ;
      private string A1300ParInd11 ;
      /// <summary>
      /// Gx_mode is a string, so it starts as null.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// AV-prefixed strings; AV13IndEstatAtivada has a companion, AV14IndEstatAtivadaAnt, declared
      /// a few lines below.
      /// </summary>
      private string AV10CodCampoAutor ;
      private string AV11Cod1SubcampoAutor ;
      private string AV12Cod2SubcampoAutor ;
      private string AV13IndEstatAtivada ;
      private string hsh ;
      /// <summary>
      /// Event parsing fields: event name, grid id, row id and event type, all strings.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      /// <summary>
      /// AV24ParCampo1Livre shares its stem with the column ParCampo1L, but it is a separate AV
      /// field, not part of the A set.
      /// </summary>
      private string AV24ParCampo1Livre ;
      private string AV14IndEstatAtivadaAnt ;
      /// <summary>
      /// GXt_char1 is a general string field with no column number.
      /// </summary>
      private string GXt_char1 ;
      private string AV20DesAssunto ;
      private string AV23UsbCod ;
      /// <summary>
      /// O1298ParInd10 is the only string O-prefixed copy; it mirrors A1298ParInd10.
      /// </summary>
      private string O1298ParInd10 ;
      /// <summary>
      /// sMode3 shares its digit with RcdFound3 and nIsDirty_3.
      /// </summary>
      private string sMode3 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// String members of the ZZ set, the same 28 suffixes as the Z and A string fields.
      /// </summary>
      private string ZZ742ParIndUsbC ;
      private string ZZ741ParIndSaba ;
      private string ZZ737ParIndDomi ;
      private string ZZ738ParIndFeri ;
      private string ZZ743ParNomCida ;
      private string ZZ744ParNomRepo ;
      private string ZZ765ParTipForm ;
      private string ZZ715ParCampo1L ;
      private string ZZ745ParNroCRB ;
      private string ZZ723ParDesEndE ;
      private string ZZ736ParIndAute ;
      private string ZZ717ParCodUsua ;
      private string ZZ771ParValSenh ;
      private string ZZ728ParFoneRes ;
      private string ZZ739ParIndLogi ;
      private string ZZ731ParInd1 ;
      private string ZZ732ParInd2 ;
      private string ZZ733ParInd3 ;
      private string ZZ766ParTipVeri ;
      private string ZZ734ParInd4 ;
      private string ZZ735ParInd5 ;
      private string ZZ740ParIndNume ;
      private string ZZ1140ParInd6 ;
      private string ZZ1141ParInd7 ;
      private string ZZ1142ParInd8 ;
      private string ZZ1298ParInd10 ;
      private string ZZ1299ParInd9 ;
      private string ZZ1300ParInd11 ;
      /// <summary>
      /// The single DateTime column, 718, in its Z, A and ZZ copies; each starts at
      /// DateTime.MinValue until assigned.
      /// </summary>
      private DateTime Z718ParDatInic ;
      private DateTime A718ParDatInic ;
      private DateTime ZZ718ParDatInic ;
      /// <summary>
      /// General bool flags that all start as false.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Null flags for exactly the six columns (1140, 1141, 1132, 1138, 1139, 1142) whose query
      /// buffers also carry a bool array. The other 57 columns have no null flag.
      /// </summary>
      private bool n1140ParInd6 ;
      private bool n1141ParInd7 ;
      private bool n1132ParQtdMinu ;
      private bool n1138ParCodTran ;
      private bool n1139ParCodEmpr ;
      private bool n1142ParInd8 ;
      /// <summary>
      /// Gx_longc is a bool that starts as false.
      /// </summary>
      private bool Gx_longc ;
      /// <summary>
      /// forbiddenHiddens is the only GXProperties field in the class.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Data store handle. pr_default, further down, is the provider field of type
      /// IDataStoreProvider.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The three GXCheckbox controls, whose names and values match the columns ending Saba, Domi
      /// and Feri.
      /// </summary>
      private GXCheckbox chkParIndSaba ;
      private GXCheckbox chkParIndDomi ;
      private GXCheckbox chkParIndFeri ;
      /// <summary>
      /// Combo box controls. The list is split by the radios, so cmbParInd5 and
      /// cmbavPartipselecaounidadeconsulta come after them.
      /// </summary>
      private GXCombobox cmbParInd6 ;
      private GXCombobox cmbParTipVeri ;
      private GXCombobox cmbParInd4 ;
      private GXCombobox cmbParIndUsbC ;
      private GXCombobox cmbParIndNume ;
      private GXCombobox cmbParInd9 ;
      private GXCombobox cmbParInd7 ;
      /// <summary>
      /// Radio controls for ParInd10, ParInd3, ParInd1 and the AV-backed IndConsultaManutencao.
      /// radParIndLogi comes after cmbParInd5.
      /// </summary>
      private GXRadio radParInd10 ;
      private GXRadio radParInd3 ;
      private GXRadio radParInd1 ;
      private GXRadio radavIndconsultamanutencao ;
      private GXCombobox cmbParInd5 ;
      private GXRadio radParIndLogi ;
      private GXCombobox cmbavPartipselecaounidadeconsulta ;
      /// <summary>
      /// Provider field whose type is IDataStoreProvider, separate from dsDefault.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer T003V4 has one array per column for all 63 columns, starting with A3ParCod. The
      /// six nullable columns each add a bool array right after their value array. T003V3 and
      /// T003V2 repeat the same columns in the same order with the same element types.
      /// </summary>
      private short[] T003V4_A3ParCod ;
      private short[] T003V4_A761ParQtdPeri ;
      private int[] T003V4_A755ParQtdEdit ;
      private short[] T003V4_A759ParQtdLoca ;
      private int[] T003V4_A754ParQtdDocu ;
      private int[] T003V4_A760ParQtdPala ;
      private int[] T003V4_A762ParQtdRemi ;
      private long[] T003V4_A763ParQtdUsua ;
      private long[] T003V4_A756ParQtdEmpr ;
      private string[] T003V4_A742ParIndUsbC ;
      private int[] T003V4_A757ParQtdForn ;
      private short[] T003V4_A752ParQtdCate ;
      private short[] T003V4_A747ParNroLayo ;
      private short[] T003V4_A764ParQtdVias ;
      private short[] T003V4_A753ParQtdDiaR ;
      private string[] T003V4_A741ParIndSaba ;
      private string[] T003V4_A737ParIndDomi ;
      private string[] T003V4_A738ParIndFeri ;
      private short[] T003V4_A726ParEmpIniP ;
      private short[] T003V4_A725ParEmpFimP ;
      private short[] T003V4_A730ParFotIniP ;
      private short[] T003V4_A729ParFotFimP ;
      private string[] T003V4_A743ParNomCida ;
      private string[] T003V4_A744ParNomRepo ;
      private int[] T003V4_A768ParUltSoli ;
      private int[] T003V4_A767ParUltPedi ;
      private string[] T003V4_A765ParTipForm ;
      private short[] T003V4_A716ParCodUnid ;
      private int[] T003V4_A749ParNroUltA ;
      private int[] T003V4_A727ParEtcNroU ;
      private string[] T003V4_A715ParCampo1L ;
      private short[] T003V4_A769ParValAltu ;
      private short[] T003V4_A770ParValLarg ;
      private int[] T003V4_A750ParNroVinc ;
      private string[] T003V4_A745ParNroCRB ;
      private string[] T003V4_A723ParDesEndE ;
      private string[] T003V4_A736ParIndAute ;
      private string[] T003V4_A717ParCodUsua ;
      private string[] T003V4_A771ParValSenh ;
      private string[] T003V4_A728ParFoneRes ;
      private string[] T003V4_A739ParIndLogi ;
      private string[] T003V4_A731ParInd1 ;
      private string[] T003V4_A732ParInd2 ;
      private string[] T003V4_A733ParInd3 ;
      private int[] T003V4_A751ParQtdAces ;
      private long[] T003V4_A748ParNroLeit ;
      private string[] T003V4_A766ParTipVeri ;
      private string[] T003V4_A734ParInd4 ;
      private string[] T003V4_A735ParInd5 ;
      private string[] T003V4_A740ParIndNume ;
      private DateTime[] T003V4_A718ParDatInic ;
      private int[] T003V4_A746ParNroEtbS ;
      private short[] T003V4_A758ParQtdLinA ;
      private short[] T003V4_A1132ParQtdMinu ;
      private bool[] T003V4_n1132ParQtdMinu ;
      private short[] T003V4_A1138ParCodTran ;
      private bool[] T003V4_n1138ParCodTran ;
      private short[] T003V4_A1139ParCodEmpr ;
      private bool[] T003V4_n1139ParCodEmpr ;
      private string[] T003V4_A1140ParInd6 ;
      private bool[] T003V4_n1140ParInd6 ;
      private string[] T003V4_A1141ParInd7 ;
      private bool[] T003V4_n1141ParInd7 ;
      private string[] T003V4_A1142ParInd8 ;
      private bool[] T003V4_n1142ParInd8 ;
      private string[] T003V4_A1298ParInd10 ;
      private string[] T003V4_A1299ParInd9 ;
      private string[] T003V4_A1300ParInd11 ;
      private long[] T003V4_A1301ParNroInfo ;
      /// <summary>
      /// T003V5 holds only the key column A3ParCod, as do T003V6, T003V7 and T003V11.
      /// </summary>
      private short[] T003V5_A3ParCod ;
      /// <summary>
      /// T003V3 is a full-row buffer with the same layout as T003V4: 63 value arrays plus six
      /// null-flag arrays.
      /// </summary>
      private short[] T003V3_A3ParCod ;
      private short[] T003V3_A761ParQtdPeri ;
      private int[] T003V3_A755ParQtdEdit ;
      private short[] T003V3_A759ParQtdLoca ;
      private int[] T003V3_A754ParQtdDocu ;
      private int[] T003V3_A760ParQtdPala ;
      private int[] T003V3_A762ParQtdRemi ;
      private long[] T003V3_A763ParQtdUsua ;
      private long[] T003V3_A756ParQtdEmpr ;
      private string[] T003V3_A742ParIndUsbC ;
      private int[] T003V3_A757ParQtdForn ;
      private short[] T003V3_A752ParQtdCate ;
      private short[] T003V3_A747ParNroLayo ;
      private short[] T003V3_A764ParQtdVias ;
      private short[] T003V3_A753ParQtdDiaR ;
      private string[] T003V3_A741ParIndSaba ;
      private string[] T003V3_A737ParIndDomi ;
      private string[] T003V3_A738ParIndFeri ;
      private short[] T003V3_A726ParEmpIniP ;
      private short[] T003V3_A725ParEmpFimP ;
      private short[] T003V3_A730ParFotIniP ;
      private short[] T003V3_A729ParFotFimP ;
      private string[] T003V3_A743ParNomCida ;
      private string[] T003V3_A744ParNomRepo ;
      private int[] T003V3_A768ParUltSoli ;
      private int[] T003V3_A767ParUltPedi ;
      private string[] T003V3_A765ParTipForm ;
      private short[] T003V3_A716ParCodUnid ;
      private int[] T003V3_A749ParNroUltA ;
      private int[] T003V3_A727ParEtcNroU ;
      private string[] T003V3_A715ParCampo1L ;
      private short[] T003V3_A769ParValAltu ;
      private short[] T003V3_A770ParValLarg ;
      private int[] T003V3_A750ParNroVinc ;
      private string[] T003V3_A745ParNroCRB ;
      private string[] T003V3_A723ParDesEndE ;
      private string[] T003V3_A736ParIndAute ;
      private string[] T003V3_A717ParCodUsua ;
      private string[] T003V3_A771ParValSenh ;
      private string[] T003V3_A728ParFoneRes ;
      private string[] T003V3_A739ParIndLogi ;
      private string[] T003V3_A731ParInd1 ;
      private string[] T003V3_A732ParInd2 ;
      private string[] T003V3_A733ParInd3 ;
      private int[] T003V3_A751ParQtdAces ;
      private long[] T003V3_A748ParNroLeit ;
      private string[] T003V3_A766ParTipVeri ;
      private string[] T003V3_A734ParInd4 ;
      private string[] T003V3_A735ParInd5 ;
      private string[] T003V3_A740ParIndNume ;
      private DateTime[] T003V3_A718ParDatInic ;
      private int[] T003V3_A746ParNroEtbS ;
      private short[] T003V3_A758ParQtdLinA ;
      private short[] T003V3_A1132ParQtdMinu ;
      private bool[] T003V3_n1132ParQtdMinu ;
      private short[] T003V3_A1138ParCodTran ;
      private bool[] T003V3_n1138ParCodTran ;
      private short[] T003V3_A1139ParCodEmpr ;
      private bool[] T003V3_n1139ParCodEmpr ;
      private string[] T003V3_A1140ParInd6 ;
      private bool[] T003V3_n1140ParInd6 ;
      private string[] T003V3_A1141ParInd7 ;
      private bool[] T003V3_n1141ParInd7 ;
      private string[] T003V3_A1142ParInd8 ;
      private bool[] T003V3_n1142ParInd8 ;
      private string[] T003V3_A1298ParInd10 ;
      private string[] T003V3_A1299ParInd9 ;
      private string[] T003V3_A1300ParInd11 ;
      private long[] T003V3_A1301ParNroInfo ;
      /// <summary>
      /// T003V6 and T003V7 are key-only buffers, each a single short array for A3ParCod.
      /// </summary>
      private short[] T003V6_A3ParCod ;
      private short[] T003V7_A3ParCod ;
      /// <summary>
      /// T003V2 is the third full-row buffer, again with 63 value arrays and the same six bool
      /// arrays.
      /// </summary>
      private short[] T003V2_A3ParCod ;
      private short[] T003V2_A761ParQtdPeri ;
      private int[] T003V2_A755ParQtdEdit ;
      private short[] T003V2_A759ParQtdLoca ;
      private int[] T003V2_A754ParQtdDocu ;
      private int[] T003V2_A760ParQtdPala ;
      private int[] T003V2_A762ParQtdRemi ;
      private long[] T003V2_A763ParQtdUsua ;
      private long[] T003V2_A756ParQtdEmpr ;
      private string[] T003V2_A742ParIndUsbC ;
      private int[] T003V2_A757ParQtdForn ;
      private short[] T003V2_A752ParQtdCate ;
      private short[] T003V2_A747ParNroLayo ;
      private short[] T003V2_A764ParQtdVias ;
      private short[] T003V2_A753ParQtdDiaR ;
      private string[] T003V2_A741ParIndSaba ;
      private string[] T003V2_A737ParIndDomi ;
      private string[] T003V2_A738ParIndFeri ;
      private short[] T003V2_A726ParEmpIniP ;
      private short[] T003V2_A725ParEmpFimP ;
      private short[] T003V2_A730ParFotIniP ;
      private short[] T003V2_A729ParFotFimP ;
      private string[] T003V2_A743ParNomCida ;
      private string[] T003V2_A744ParNomRepo ;
      private int[] T003V2_A768ParUltSoli ;
      private int[] T003V2_A767ParUltPedi ;
      private string[] T003V2_A765ParTipForm ;
      private short[] T003V2_A716ParCodUnid ;
      private int[] T003V2_A749ParNroUltA ;
      private int[] T003V2_A727ParEtcNroU ;
      private string[] T003V2_A715ParCampo1L ;
      private short[] T003V2_A769ParValAltu ;
      private short[] T003V2_A770ParValLarg ;
      private int[] T003V2_A750ParNroVinc ;
      private string[] T003V2_A745ParNroCRB ;
      private string[] T003V2_A723ParDesEndE ;
      private string[] T003V2_A736ParIndAute ;
      private string[] T003V2_A717ParCodUsua ;
      private string[] T003V2_A771ParValSenh ;
      private string[] T003V2_A728ParFoneRes ;
      private string[] T003V2_A739ParIndLogi ;
      private string[] T003V2_A731ParInd1 ;
      private string[] T003V2_A732ParInd2 ;
      private string[] T003V2_A733ParInd3 ;
      private int[] T003V2_A751ParQtdAces ;
      private long[] T003V2_A748ParNroLeit ;
      private string[] T003V2_A766ParTipVeri ;
      private string[] T003V2_A734ParInd4 ;
      private string[] T003V2_A735ParInd5 ;
      private string[] T003V2_A740ParIndNume ;
      private DateTime[] T003V2_A718ParDatInic ;
      private int[] T003V2_A746ParNroEtbS ;
      private short[] T003V2_A758ParQtdLinA ;
      private short[] T003V2_A1132ParQtdMinu ;
      private bool[] T003V2_n1132ParQtdMinu ;
      private short[] T003V2_A1138ParCodTran ;
      private bool[] T003V2_n1138ParCodTran ;
      private short[] T003V2_A1139ParCodEmpr ;
      private bool[] T003V2_n1139ParCodEmpr ;
      private string[] T003V2_A1140ParInd6 ;
      private bool[] T003V2_n1140ParInd6 ;
      private string[] T003V2_A1141ParInd7 ;
      private bool[] T003V2_n1141ParInd7 ;
      private string[] T003V2_A1142ParInd8 ;
      private bool[] T003V2_n1142ParInd8 ;
      private string[] T003V2_A1298ParInd10 ;
      private string[] T003V2_A1299ParInd9 ;
      private string[] T003V2_A1300ParInd11 ;
      private long[] T003V2_A1301ParNroInfo ;
      /// <summary>
      /// T003V11 is a key-only buffer for A3ParCod.
      /// </summary>
      private short[] T003V11_A3ParCod ;
      /// <summary>
      /// The GXWebForm field is null until assigned, like every other reference field here.
      /// </summary>
      private GXWebForm Form ;
   }

}
