/*
 * Declares the fields of the partial web page class timt051 and one method. The class extends
 * GXDataArea and implements IRequiresSessionState, so ASP.NET gives its requests read-write access
 * to session state. The only method, INITENV, looks at GxWebError and returns. The fields hold
 * several kinds of data: _Visible, _Enabled, _Internalname and _Jsonclick values for buttons, edit
 * fields, labels, images and tables; A-prefixed column values with Z-prefixed twins and n-prefixed
 * flags; AV-prefixed working variables; and typed arrays grouped by a T003N number. Fields that
 * share a numeric suffix, such as A258DocNro, Z258DocNro and T003N9_A258DocNro, hold one column in
 * different roles, so changing that column's type means changing all of them together.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Images;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class timt051 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Returns early when GxWebError is non-zero and otherwise also returns. Neither path reads
      /// or writes any other field, so a call leaves the page state as it was.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
         return  ;
      }

      /// <summary>
      /// Only a non-zero value changes which return INITENV takes. Because the field is a short,
      /// any code stored here must fit between -32768 and 32767.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Each A-prefixed short has a Z-prefixed short with the same suffix further down: Z4AcoNro,
      /// Z753SacNro, Z232DocAnoEdic and Z264DocQtdVolu. A4AcoNro and A753SacNro also pair with the
      /// bool flags n4AcoNro and n753SacNro, so each of these columns is described by a value and a
      /// flag.
      /// </summary>
      private short A4AcoNro ;
      private short A753SacNro ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// Declared short to match the short arrays that T003N2, T003N3, T003N9 and T003N16 use for
      /// column 232, so a value copied between them needs no conversion. Widening it means widening
      /// Z232DocAnoEdic and those arrays as well.
      /// </summary>
      private short A232DocAnoEdic ;
      private short Z264DocQtdVolu ;
      private short Z232DocAnoEdic ;
      private short Z4AcoNro ;
      private short Z753SacNro ;
      private short A264DocQtdVolu ;
      /// <summary>
      /// AV-prefixed fields are working variables. Unlike the A-prefixed column fields, none of
      /// them has a Z-prefixed twin or a T003N array.
      /// </summary>
      private short AV73NroArtigo ;
      private short Gx_BScreen ;
      private short AV77IndEstiloCatalogacao ;
      private short AV42CedNroArtigo ;
      private short AV37DoeNroSeqAux ;
      private short AV36UndCodAux ;
      private short AV55DoeNroSequenciaAux ;
      private short AV62QtdVinculos ;
      private short AV51UndCod ;
      private short AV52DoeNroSequencia ;
      private short GXt_int4 ;
      private short GX_JID ;
      private short RcdFound5 ;
      private short gxajaxcallmode ;
      /// <summary>
      /// wcpOA258DocNro, A258DocNro and Z258DocNro share the 258DocNro suffix and the int type of
      /// every T003N array for column 258, so values move between them without casts. AV17DocNro
      /// and aP0_DocNro are ints as well.
      /// </summary>
      private int wcpOA258DocNro ;
      private int A258DocNro ;
      /// <summary>
      /// Like A652PerNro, this is an int paired with an n-prefixed flag, here n1066TidNroDocu.
      /// T003N4, T003N9, T003N10 and T003N20 each carry an int array and a bool array for this
      /// column.
      /// </summary>
      private int A1066TidNroDocu ;
      private int trnEnded ;
      /// <summary>
      /// Each _Visible or _Enabled int pairs by name with a control whose _Internalname string is
      /// declared among the string fields. A few controls, such as bttBtn_enter1 and
      /// edtavDscrevisar, have both a _Visible and an _Enabled value.
      /// </summary>
      private int bttBt_rotear_Visible ;
      private int bttButton13_Visible ;
      private int bttButton17_Visible ;
      private int bttEliminar_Visible ;
      private int bttButton16_Visible ;
      private int bttBtreplicarreg_Visible ;
      private int bttButton12_Visible ;
      private int bttButton20_Visible ;
      private int bttButton14_Visible ;
      private int bttButton2_Visible ;
      private int edtDocDatInse_Enabled ;
      private int edtAcoNro_Enabled ;
      /// <summary>
      /// Prompt image numbers 4, 753 and 863 match the suffixes of A4AcoNro, A753SacNro and
      /// A863TidCod. Each prompt image's flag sits between the _Enabled flags of the edit fields
      /// for that column and for its companion field (AcoDes, SacNom, TidDes).
      /// </summary>
      private int imgprompt_4_Visible ;
      private int edtAcoDes_Enabled ;
      private int edtSacNro_Enabled ;
      private int imgprompt_753_Visible ;
      private int edtSacNom_Enabled ;
      /// <summary>
      /// Controls whose names start with edtav pair with AV variables of the same stem:
      /// edtavDscchamada with AV76DscChamada, edtavDscrevisar with AV66DscRevisar and edtavDocnro
      /// with AV17DocNro. The other edt controls pair with A-prefixed column fields, for example
      /// edtDocDatInse with A236DocDatInse.
      /// </summary>
      private int edtavDscchamada_Enabled ;
      private int edtDocAnoEdic_Enabled ;
      private int edtIdiCod_Enabled ;
      private int edtDocDesL1Ti_Enabled ;
      private int edtTidCod_Enabled ;
      private int imgprompt_863_Visible ;
      private int edtTidDes_Enabled ;
      private int edtDocNro_Enabled ;
      private int edtavDscrevisar_Visible ;
      private int edtavDscrevisar_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttButton3_Visible ;
      private int bttButton4_Visible ;
      private int bttButton5_Visible ;
      private int bttButton6_Visible ;
      private int bttBtn_enter1_Visible ;
      private int bttBtn_enter1_Enabled ;
      private int bttButton19_Visible ;
      private int bttButton9_Visible ;
      private int bttButton8_Visible ;
      private int bttButton15_Visible ;
      private int imgImage1_Visible ;
      private int bttButton1_Visible ;
      private int bttBtn_help2_Visible ;
      private int bttVoltar_Visible ;
      private int AV17DocNro ;
      private int edtavDocnro_Enabled ;
      private int bttButton7_Visible ;
      private int bttButton11_Visible ;
      private int bttButton10_Visible ;
      /// <summary>
      /// These Z-prefixed ints mirror A258DocNro, A263DocQtdPosi, A262DocQtdNega and A652PerNro by
      /// suffix, and Z1066TidNroDocu further down mirrors A1066TidNroDocu. Of these, only
      /// A652PerNro and A1066TidNroDocu also have n-prefixed flags.
      /// </summary>
      private int Z258DocNro ;
      private int Z263DocQtdPosi ;
      private int Z262DocQtdNega ;
      private int Z652PerNro ;
      private int A263DocQtdPosi ;
      private int A262DocQtdNega ;
      private int A652PerNro ;
      private int AV38DvoNroVolAux ;
      private int AV72NroVolume ;
      private int AV41CedNroItem ;
      private int AV45QtdExemp ;
      private int Z1066TidNroDocu ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV78ValCampo008Nulo ;
      private string AV46HstTipEntidade ;
      private string AV24UsuCodCorr ;
      private string AV56HstCodEstacao ;
      /// <summary>
      /// A863TidCod is a string, as are Z863TidCod and every T003N array for column 863.
      /// A871TidIndModo and A1058TidTipAcer share their stems with the combo boxes cmbTidIndModo
      /// and cmbTidTipAcer, and of those two only A1058TidTipAcer has an n-prefixed flag.
      /// </summary>
      private string A863TidCod ;
      private string A871TidIndModo ;
      private string A1058TidTipAcer ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      private string edtTidCod_Internalname ;
      private string sStyleString ;
      private string tblTable5_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      /// <summary>
      /// Buttons, edit fields, labels, combo boxes and imgImage1 each declare an _Internalname and
      /// a _Jsonclick string. The prompt images declare an _Internalname and a _Link instead, and
      /// the tables tblTable1 to tblTable6 declare only an _Internalname.
      /// </summary>
      private string bttBt_rotear_Internalname ;
      private string bttBt_rotear_Jsonclick ;
      private string bttButton13_Internalname ;
      private string bttButton13_Jsonclick ;
      private string bttButton17_Internalname ;
      private string bttButton17_Jsonclick ;
      private string bttEliminar_Internalname ;
      private string bttEliminar_Jsonclick ;
      private string bttButton16_Internalname ;
      private string bttButton16_Jsonclick ;
      private string bttBtreplicarreg_Internalname ;
      private string bttBtreplicarreg_Jsonclick ;
      private string bttButton12_Internalname ;
      private string bttButton12_Jsonclick ;
      private string bttButton20_Internalname ;
      private string bttButton20_Jsonclick ;
      private string bttButton14_Internalname ;
      private string bttButton14_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string lblTxt_especificacao_Internalname ;
      private string lblTxt_especificacao_Jsonclick ;
      private string lblTxtdoclivres_Internalname ;
      private string lblTxtdoclivres_Jsonclick ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string edtDocDatInse_Internalname ;
      private string edtDocDatInse_Jsonclick ;
      private string lblTextblock41_Internalname ;
      private string lblTextblock41_Jsonclick ;
      private string edtAcoNro_Internalname ;
      private string edtAcoNro_Jsonclick ;
      private string imgprompt_4_Internalname ;
      private string imgprompt_4_Link ;
      private string edtAcoDes_Internalname ;
      /// <summary>
      /// Some column values are declared right after the _Internalname of the edit field with the
      /// same stem: A3AcoDes, A752SacNom, A480IdiCod, A242DocDesL1Ti and A868TidDes. AV76DscChamada
      /// and AV66DscRevisar follow the same layout for their edtav fields.
      /// </summary>
      private string A3AcoDes ;
      private string edtAcoDes_Jsonclick ;
      private string lblTextblock39_Internalname ;
      private string lblTextblock39_Jsonclick ;
      private string edtSacNro_Internalname ;
      private string edtSacNro_Jsonclick ;
      private string imgprompt_753_Internalname ;
      private string imgprompt_753_Link ;
      private string edtSacNom_Internalname ;
      private string A752SacNom ;
      private string edtSacNom_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavDscchamada_Internalname ;
      private string AV76DscChamada ;
      private string edtavDscchamada_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string edtDocAnoEdic_Internalname ;
      private string edtDocAnoEdic_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtIdiCod_Internalname ;
      private string A480IdiCod ;
      private string edtIdiCod_Jsonclick ;
      private string edtDocDesL1Ti_Internalname ;
      private string A242DocDesL1Ti ;
      private string edtDocDesL1Ti_Jsonclick ;
      private string tblTable6_Internalname ;
      private string edtTidCod_Jsonclick ;
      private string imgprompt_863_Internalname ;
      private string imgprompt_863_Link ;
      private string edtTidDes_Internalname ;
      private string A868TidDes ;
      private string edtTidDes_Jsonclick ;
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      private string cmbTidTipAcer_Internalname ;
      private string cmbTidTipAcer_Jsonclick ;
      private string tblTable4_Internalname ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private string edtavDscrevisar_Internalname ;
      private string AV66DscRevisar ;
      private string edtavDscrevisar_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblQtdvinculos_Internalname ;
      /// <summary>
      /// lblQtdvinculos is the only label with a _Caption field, and its stem is shared with
      /// AV62QtdVinculos and AV63DscQtdVinculos.
      /// </summary>
      private string lblQtdvinculos_Caption ;
      private string lblQtdvinculos_Jsonclick ;
      private string tblTable3_Internalname ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttBtn_enter1_Internalname ;
      private string bttBtn_enter1_Jsonclick ;
      private string bttButton19_Internalname ;
      private string bttButton19_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton15_Internalname ;
      private string bttButton15_Jsonclick ;
      private string imgImage1_Internalname ;
      private string imgImage1_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttBtn_help2_Internalname ;
      private string bttBtn_help2_Jsonclick ;
      private string bttVoltar_Internalname ;
      private string bttVoltar_Jsonclick ;
      private string edtavDocnro_Internalname ;
      private string edtavDocnro_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton11_Internalname ;
      private string bttButton11_Jsonclick ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      /// <summary>
      /// Each of these 28 Z strings has an A string with the same suffix. Twenty-five of those A
      /// strings follow in the next block, while A242DocDesL1Ti, A863TidCod and A480IdiCod are
      /// declared earlier beside their edit fields. Adding a string column of this set means adding
      /// its A field, its Z field and its arrays in T003N2, T003N3, T003N9 and T003N16.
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
      private string Z265DocTipClas ;
      private string Z266DocTipRegi ;
      private string Z251DocIndRote ;
      private string Z250DocInd1 ;
      private string Z863TidCod ;
      private string Z480IdiCod ;
      private string A234DocCodAssu ;
      private string A235DocCodAuto ;
      private string A256DocNomL1Au ;
      private string A254DocNomCong ;
      private string A253DocNomAuto ;
      private string A240DocDesEqui ;
      private string A249DocDesTitu ;
      private string A239DocDesEdic ;
      private string A243DocDesLoca ;
      private string A245DocDesPagi ;
      private string A261DocNroVolu ;
      private string A259DocNroPubl ;
      private string A241DocDesISBN ;
      private string A237DocDesBibl ;
      private string A252DocNomApli ;
      private string A246DocDesPubl ;
      private string A238DocDesCole ;
      private string A233DocAnoPubl ;
      private string A257DocNomSecA ;
      private string A248DocDesSecT ;
      private string A244DocDesNotG ;
      private string A265DocTipClas ;
      private string A266DocTipRegi ;
      private string A251DocIndRote ;
      private string A250DocInd1 ;
      private string Gx_mode ;
      private string AV58IndModeloApresentacao ;
      private string AV53TidIndModoPublicacao ;
      private string AV75IndPodeModificar ;
      private string A872TidIndNroT ;
      private string A482IdiDes ;
      private string A643PerDesLong ;
      private string AV49IndOrigem ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV57IpStation ;
      private string AV65DocIndRevisar ;
      private string AV50Orig ;
      private string AV54VncCodOrigem ;
      private string AV63DscQtdVinculos ;
      private string AV44TemErro ;
      private string AV67IndEstiloExemplares ;
      private string Gx_msg ;
      private string AV64HdeDesAtualizacao ;
      private string AV74IndExisteVinculo ;
      /// <summary>
      /// These Z strings match columns 482, 643, 868, 872, 871, 1058, 3 and 752. T003N9 carries
      /// these columns beyond the set it shares with T003N2, T003N3 and T003N16, and with
      /// Z1066TidNroDocu every such extra column has a Z twin.
      /// </summary>
      private string Z482IdiDes ;
      private string Z643PerDesLong ;
      private string Z868TidDes ;
      private string Z872TidIndNroT ;
      private string Z871TidIndModo ;
      private string Z1058TidTipAcer ;
      private string Z3AcoDes ;
      private string Z752SacNom ;
      private string sMode5 ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// i254DocNomCong and i236DocDatInse are the only i-prefixed fields. Each matches an A field
      /// and a Z field of the same suffix and type: string for 254 and DateTime for 236.
      /// </summary>
      private string i254DocNomCong ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      /// <summary>
      /// DateTime matches the DateTime arrays that T003N2, T003N3, T003N9 and T003N16 use for
      /// column 236, and matches i236DocDatInse below.
      /// </summary>
      private DateTime A236DocDatInse ;
      private DateTime Z236DocDatInse ;
      private DateTime Gx_date ;
      private DateTime AV71DatCadastramentoInicial ;
      private DateTime AV70DatCadastramentoFinal ;
      private DateTime i236DocDatInse ;
      /// <summary>
      /// Each n-prefixed bool pairs with an A field of the same suffix: n1066TidNroDocu, n4AcoNro,
      /// n753SacNro, n1058TidTipAcer, n480IdiCod and n652PerNro. These six columns are also the
      /// only ones with bool arrays in the T003N groups, so each of them is kept as a value and a
      /// flag both here and in those arrays.
      /// </summary>
      private bool entryPointCalled ;
      private bool n1066TidNroDocu ;
      private bool n4AcoNro ;
      private bool n753SacNro ;
      private bool n1058TidTipAcer ;
      private bool wbErr ;
      private bool n480IdiCod ;
      private bool n652PerNro ;
      private bool Gx_longc ;
      private GxUnknownObjectCollection isValidOutput ;
      private GXMasterPage MasterPageObj ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      /// <summary>
      /// cmbTidIndModo and cmbTidTipAcer are the only GXCombobox fields. Their _Internalname and
      /// _Jsonclick strings sit with the strings for the TidCod and TidDes controls.
      /// </summary>
      private GXCombobox cmbTidIndModo ;
      private GXCombobox cmbTidTipAcer ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// T003N5 and T003N6 each hold one string array, for IdiDes and PerDesLong. T003N9 carries
      /// the same two columns beside its base set, and A482IdiDes and A643PerDesLong hold them as
      /// single values.
      /// </summary>
      private string[] T003N5_A482IdiDes ;
      private string[] T003N6_A643PerDesLong ;
      /// <summary>
      /// T003N9 holds 52 arrays. They are the 41-array column set of T003N2, T003N3 and T003N16,
      /// interleaved with nine more columns from the Tid, Idi, Per, Sac and Aco stems, two of which
      /// have bool arrays. A change to any of these columns' types has to be mirrored here and in
      /// the matching A and Z fields.
      /// </summary>
      private int[] T003N9_A258DocNro ;
      private string[] T003N9_A868TidDes ;
      private string[] T003N9_A872TidIndNroT ;
      private string[] T003N9_A871TidIndModo ;
      private string[] T003N9_A1058TidTipAcer ;
      private bool[] T003N9_n1058TidTipAcer ;
      private int[] T003N9_A1066TidNroDocu ;
      private bool[] T003N9_n1066TidNroDocu ;
      private string[] T003N9_A234DocCodAssu ;
      private string[] T003N9_A235DocCodAuto ;
      private string[] T003N9_A482IdiDes ;
      private string[] T003N9_A256DocNomL1Au ;
      private string[] T003N9_A254DocNomCong ;
      private string[] T003N9_A253DocNomAuto ;
      private string[] T003N9_A242DocDesL1Ti ;
      private string[] T003N9_A240DocDesEqui ;
      private string[] T003N9_A249DocDesTitu ;
      private string[] T003N9_A643PerDesLong ;
      private string[] T003N9_A239DocDesEdic ;
      private string[] T003N9_A243DocDesLoca ;
      private string[] T003N9_A245DocDesPagi ;
      private string[] T003N9_A261DocNroVolu ;
      private string[] T003N9_A259DocNroPubl ;
      private DateTime[] T003N9_A236DocDatInse ;
      private short[] T003N9_A264DocQtdVolu ;
      private string[] T003N9_A241DocDesISBN ;
      private string[] T003N9_A237DocDesBibl ;
      private string[] T003N9_A252DocNomApli ;
      private string[] T003N9_A246DocDesPubl ;
      private short[] T003N9_A232DocAnoEdic ;
      private string[] T003N9_A238DocDesCole ;
      private string[] T003N9_A233DocAnoPubl ;
      private string[] T003N9_A257DocNomSecA ;
      private string[] T003N9_A248DocDesSecT ;
      private string[] T003N9_A244DocDesNotG ;
      private string[] T003N9_A265DocTipClas ;
      private string[] T003N9_A266DocTipRegi ;
      private string[] T003N9_A752SacNom ;
      private string[] T003N9_A3AcoDes ;
      private string[] T003N9_A251DocIndRote ;
      private int[] T003N9_A263DocQtdPosi ;
      private int[] T003N9_A262DocQtdNega ;
      private string[] T003N9_A250DocInd1 ;
      private string[] T003N9_A863TidCod ;
      private string[] T003N9_A480IdiCod ;
      private bool[] T003N9_n480IdiCod ;
      private int[] T003N9_A652PerNro ;
      private bool[] T003N9_n652PerNro ;
      private short[] T003N9_A4AcoNro ;
      private bool[] T003N9_n4AcoNro ;
      private short[] T003N9_A753SacNro ;
      private bool[] T003N9_n753SacNro ;
      /// <summary>
      /// T003N4, T003N10 and T003N20 share one shape. Each has arrays for five Tid columns (TidDes,
      /// TidIndNroT, TidIndModo, TidTipAcer, TidNroDocu) plus bool arrays for the last two, with
      /// the same types as the A fields of those suffixes.
      /// </summary>
      private string[] T003N4_A868TidDes ;
      private string[] T003N4_A872TidIndNroT ;
      private string[] T003N4_A871TidIndModo ;
      private string[] T003N4_A1058TidTipAcer ;
      private bool[] T003N4_n1058TidTipAcer ;
      private int[] T003N4_A1066TidNroDocu ;
      private bool[] T003N4_n1066TidNroDocu ;
      /// <summary>
      /// T003N8, T003N11 and T003N22 each hold only SacNom, and T003N7, T003N12 and T003N21 each
      /// hold only AcoDes. All of these are string arrays, like A752SacNom and A3AcoDes.
      /// </summary>
      private string[] T003N8_A752SacNom ;
      private string[] T003N7_A3AcoDes ;
      private string[] T003N10_A868TidDes ;
      private string[] T003N10_A872TidIndNroT ;
      private string[] T003N10_A871TidIndModo ;
      private string[] T003N10_A1058TidTipAcer ;
      private bool[] T003N10_n1058TidTipAcer ;
      private int[] T003N10_A1066TidNroDocu ;
      private bool[] T003N10_n1066TidNroDocu ;
      private string[] T003N11_A752SacNom ;
      private string[] T003N12_A3AcoDes ;
      /// <summary>
      /// T003N13, T003N14, T003N15 and T003N37 each hold a single int array, for column 258.
      /// </summary>
      private int[] T003N13_A258DocNro ;
      /// <summary>
      /// T003N3 carries 41 arrays for 37 columns: 28 strings, 4 ints, 4 shorts and 1 DateTime. It
      /// also has bool arrays for IdiCod, PerNro, AcoNro and SacNro, and T003N16 and T003N2 repeat
      /// the same columns and types.
      /// </summary>
      private int[] T003N3_A258DocNro ;
      private string[] T003N3_A234DocCodAssu ;
      private string[] T003N3_A235DocCodAuto ;
      private string[] T003N3_A256DocNomL1Au ;
      private string[] T003N3_A254DocNomCong ;
      private string[] T003N3_A253DocNomAuto ;
      private string[] T003N3_A242DocDesL1Ti ;
      private string[] T003N3_A240DocDesEqui ;
      private string[] T003N3_A249DocDesTitu ;
      private string[] T003N3_A239DocDesEdic ;
      private string[] T003N3_A243DocDesLoca ;
      private string[] T003N3_A245DocDesPagi ;
      private string[] T003N3_A261DocNroVolu ;
      private string[] T003N3_A259DocNroPubl ;
      private DateTime[] T003N3_A236DocDatInse ;
      private short[] T003N3_A264DocQtdVolu ;
      private string[] T003N3_A241DocDesISBN ;
      private string[] T003N3_A237DocDesBibl ;
      private string[] T003N3_A252DocNomApli ;
      private string[] T003N3_A246DocDesPubl ;
      private short[] T003N3_A232DocAnoEdic ;
      private string[] T003N3_A238DocDesCole ;
      private string[] T003N3_A233DocAnoPubl ;
      private string[] T003N3_A257DocNomSecA ;
      private string[] T003N3_A248DocDesSecT ;
      private string[] T003N3_A244DocDesNotG ;
      private string[] T003N3_A265DocTipClas ;
      private string[] T003N3_A266DocTipRegi ;
      private string[] T003N3_A251DocIndRote ;
      private int[] T003N3_A263DocQtdPosi ;
      private int[] T003N3_A262DocQtdNega ;
      private string[] T003N3_A250DocInd1 ;
      private string[] T003N3_A863TidCod ;
      private string[] T003N3_A480IdiCod ;
      private bool[] T003N3_n480IdiCod ;
      private int[] T003N3_A652PerNro ;
      private bool[] T003N3_n652PerNro ;
      private short[] T003N3_A4AcoNro ;
      private bool[] T003N3_n4AcoNro ;
      private short[] T003N3_A753SacNro ;
      private bool[] T003N3_n753SacNro ;
      private int[] T003N14_A258DocNro ;
      private int[] T003N15_A258DocNro ;
      private int[] T003N16_A258DocNro ;
      private string[] T003N16_A234DocCodAssu ;
      private string[] T003N16_A235DocCodAuto ;
      private string[] T003N16_A256DocNomL1Au ;
      private string[] T003N16_A254DocNomCong ;
      private string[] T003N16_A253DocNomAuto ;
      private string[] T003N16_A242DocDesL1Ti ;
      private string[] T003N16_A240DocDesEqui ;
      private string[] T003N16_A249DocDesTitu ;
      private string[] T003N16_A239DocDesEdic ;
      private string[] T003N16_A243DocDesLoca ;
      private string[] T003N16_A245DocDesPagi ;
      private string[] T003N16_A261DocNroVolu ;
      private string[] T003N16_A259DocNroPubl ;
      private DateTime[] T003N16_A236DocDatInse ;
      private short[] T003N16_A264DocQtdVolu ;
      private string[] T003N16_A241DocDesISBN ;
      private string[] T003N16_A237DocDesBibl ;
      private string[] T003N16_A252DocNomApli ;
      private string[] T003N16_A246DocDesPubl ;
      private short[] T003N16_A232DocAnoEdic ;
      private string[] T003N16_A238DocDesCole ;
      private string[] T003N16_A233DocAnoPubl ;
      private string[] T003N16_A257DocNomSecA ;
      private string[] T003N16_A248DocDesSecT ;
      private string[] T003N16_A244DocDesNotG ;
      private string[] T003N16_A265DocTipClas ;
      private string[] T003N16_A266DocTipRegi ;
      private string[] T003N16_A251DocIndRote ;
      private int[] T003N16_A263DocQtdPosi ;
      private int[] T003N16_A262DocQtdNega ;
      private string[] T003N16_A250DocInd1 ;
      private string[] T003N16_A863TidCod ;
      private string[] T003N16_A480IdiCod ;
      private bool[] T003N16_n480IdiCod ;
      private int[] T003N16_A652PerNro ;
      private bool[] T003N16_n652PerNro ;
      private short[] T003N16_A4AcoNro ;
      private bool[] T003N16_n4AcoNro ;
      private short[] T003N16_A753SacNro ;
      private bool[] T003N16_n753SacNro ;
      private string[] T003N20_A868TidDes ;
      private string[] T003N20_A872TidIndNroT ;
      private string[] T003N20_A871TidIndModo ;
      private string[] T003N20_A1058TidTipAcer ;
      private bool[] T003N20_n1058TidTipAcer ;
      private int[] T003N20_A1066TidNroDocu ;
      private bool[] T003N20_n1066TidNroDocu ;
      private string[] T003N21_A3AcoDes ;
      private string[] T003N22_A752SacNom ;
      /// <summary>
      /// T003N23 to T003N36 are fourteen groups. Each begins with an int array for column 258,
      /// followed by one to four more arrays of mixed types; for example, T003N32 adds a string and
      /// an int, and T003N23 adds an int and three shorts.
      /// </summary>
      private int[] T003N23_A258DocNro ;
      private int[] T003N23_A113CedNroItem ;
      private short[] T003N23_A112CedNroArti ;
      private short[] T003N23_A115CedNroSeqC ;
      private short[] T003N23_A114CedNroRepC ;
      private int[] T003N24_A258DocNro ;
      private int[] T003N24_A135CmtNroSequ ;
      private int[] T003N25_A258DocNro ;
      private int[] T003N25_A301DviNroItem ;
      private short[] T003N25_A302DviNroVinc ;
      private int[] T003N26_A258DocNro ;
      private int[] T003N26_A317DvoNroVolu ;
      private int[] T003N27_A258DocNro ;
      private short[] T003N27_A922UndCod ;
      private short[] T003N27_A281DoeNroSequ ;
      private int[] T003N28_A258DocNro ;
      private string[] T003N28_A130CmdCodSist ;
      private int[] T003N29_A258DocNro ;
      private short[] T003N29_A231DntNroSequ ;
      private int[] T003N30_A258DocNro ;
      private short[] T003N30_A180DavNroSeq ;
      private int[] T003N31_A258DocNro ;
      private int[] T003N31_A334EdiNro ;
      private int[] T003N32_A258DocNro ;
      private string[] T003N32_A682PlrTip ;
      private int[] T003N32_A681PlrNro ;
      private int[] T003N33_A258DocNro ;
      private int[] T003N33_A727ResNroSeq ;
      private int[] T003N34_A258DocNro ;
      private short[] T003N34_A289DpcNroSeq ;
      private int[] T003N35_A258DocNro ;
      private short[] T003N35_A288DonNroSeq ;
      private int[] T003N36_A258DocNro ;
      private short[] T003N36_A176DauNroSequ ;
      private int[] T003N37_A258DocNro ;
      /// <summary>
      /// T003N2 has the same columns and types as T003N3 and T003N16. Unlike those, its four bool
      /// arrays are declared after all the value arrays rather than next to their columns.
      /// </summary>
      private int[] T003N2_A258DocNro ;
      private string[] T003N2_A234DocCodAssu ;
      private string[] T003N2_A235DocCodAuto ;
      private string[] T003N2_A256DocNomL1Au ;
      private string[] T003N2_A254DocNomCong ;
      private string[] T003N2_A253DocNomAuto ;
      private string[] T003N2_A242DocDesL1Ti ;
      private string[] T003N2_A240DocDesEqui ;
      private string[] T003N2_A249DocDesTitu ;
      private string[] T003N2_A239DocDesEdic ;
      private string[] T003N2_A243DocDesLoca ;
      private string[] T003N2_A245DocDesPagi ;
      private string[] T003N2_A261DocNroVolu ;
      private string[] T003N2_A259DocNroPubl ;
      private DateTime[] T003N2_A236DocDatInse ;
      private short[] T003N2_A264DocQtdVolu ;
      private string[] T003N2_A241DocDesISBN ;
      private string[] T003N2_A237DocDesBibl ;
      private string[] T003N2_A252DocNomApli ;
      private string[] T003N2_A246DocDesPubl ;
      private short[] T003N2_A232DocAnoEdic ;
      private string[] T003N2_A238DocDesCole ;
      private string[] T003N2_A233DocAnoPubl ;
      private string[] T003N2_A257DocNomSecA ;
      private string[] T003N2_A248DocDesSecT ;
      private string[] T003N2_A244DocDesNotG ;
      private string[] T003N2_A265DocTipClas ;
      private string[] T003N2_A266DocTipRegi ;
      private string[] T003N2_A251DocIndRote ;
      private int[] T003N2_A263DocQtdPosi ;
      private int[] T003N2_A262DocQtdNega ;
      private string[] T003N2_A250DocInd1 ;
      private string[] T003N2_A863TidCod ;
      private string[] T003N2_A480IdiCod ;
      private int[] T003N2_A652PerNro ;
      private short[] T003N2_A4AcoNro ;
      private short[] T003N2_A753SacNro ;
      private bool[] T003N2_n480IdiCod ;
      private bool[] T003N2_n652PerNro ;
      private bool[] T003N2_n4AcoNro ;
      private bool[] T003N2_n753SacNro ;
      private GXWebForm Form ;
      /// <summary>
      /// AV68SdtItemDeDocumento is the only field typed with an Sdt class. Like every AV field, it
      /// has no Z twin and no T003N array.
      /// </summary>
      private SdtSdtItemDeDocumento AV68SdtItemDeDocumento ;
   }
}
