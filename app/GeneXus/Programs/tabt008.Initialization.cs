/*
 * Puts every field of the tabt008 web handler into a known starting state and then builds the
 * data-store provider that reads and writes rows through those fields. Scalar fields come in
 * families that share a numbered suffix, such as Z13DocCodAssu, A13DocCodAssu and ZZ13DocCodAssu,
 * and each family is cleared here to an empty string, DateTime.MinValue or zero. The fields named
 * T0005xx_ are one-element arrays, and each acts as a buffer for a single column of a single row.
 * At the end, those buffers are grouped in a fixed order and passed to a DataStoreProvider built
 * with the helper tabt008__default. The provider keeps references to the arrays and not to the
 * fields, so every buffer must exist before that constructor runs and must not be replaced
 * afterwards.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs
{
  public partial class tabt008 : GXHttpHandler, IRequiresSessionState
  {
    /// <summary>
    /// Overrides the base handler's initialize. The only allocations are the form, the property
    /// bag, the buffer arrays and the provider. Every other field is a string set to "", a date set
    /// to DateTime.MinValue, or a number or flag set to 0 or false. Assignments before the provider
    /// is built may be reordered among themselves. Moving a buffer assignment below the provider
    /// construction would leave a null where that buffer belongs in the provider's arrays.
    /// </summary>
    public override void initialize()
    {
      // Strings are set to "" rather than left null, so code that concatenates or compares them
      // later will not meet a null reference on a fresh instance.
      this.sPrefix = "";
      // The Z-prefixed fields are cleared first. Each one has A- and ZZ-prefixed partners with the
      // same numeric tag, and all of the partners are cleared further down.
      this.Z13DocCodAssu = "";
      this.Z14DocCodAuto = "";
      this.Z509DocNomL1Au = "";
      this.Z508DocNomCong = "";
      this.Z11DocNomAuto = "";
      this.Z500DocDesL1Ti = "";
      this.Z498DocDesEqui = "";
      this.Z12DocDesTitu = "";
      this.Z497DocDesEdic = "";
      this.Z501DocDesLoca = "";
      this.Z503DocDesPagi = "";
      this.Z513DocNroVolu = "";
      this.Z511DocNroPubl = "";
      // DateTime.MinValue is the empty value for every date field in this method. Checks for an
      // unset date elsewhere must compare against DateTime.MinValue, not against null.
      this.Z10DocDatInse = DateTime.MinValue;
      this.Z499DocDesISBN = "";
      this.Z495DocDesBibl = "";
      this.Z507DocNomApli = "";
      this.Z504DocDesPubl = "";
      this.Z496DocDesCole = "";
      this.Z494DocAnoPubl = "";
      this.Z510DocNomSecA = "";
      this.Z505DocDesSecT = "";
      this.Z502DocDesNotG = "";
      this.Z517DocTipClas = "";
      this.Z518DocTipRegi = "";
      // Z1TidCod and Z2IdiCod use the same "" empty value as the other Z strings, even though
      // their names differ in pattern from the Doc fields.
      this.Z1TidCod = "";
      this.Z2IdiCod = "";
      this.scmdbuf = "";
      this.gxfirstwebparm = "";
      // A1TidCod and A2IdiCod are cleared here among the page fields and not with the other A
      // fields further down. That placement has no effect, because none of these assignments reads
      // another field.
      this.A1TidCod = "";
      this.A2IdiCod = "";
      this.GXKey = "";
      this.PreviousTooltip = "";
      this.PreviousCaption = "";
      // Form and forbiddenHiddens are the only fields in this method that receive new framework
      // objects rather than empty values. Each call to initialize therefore replaces any earlier
      // instance held by the handler.
      this.Form = new GXWebForm();
      this.GX_FocusControl = "";
      // A946TidIndNroT and A945TidIndModo are cleared with "" like the other A strings. Their
      // T00054, T000510 and T000521 buffers are also string arrays holding "".
      this.A946TidIndNroT = "";
      this.A945TidIndModo = "";
      this.A518DocTipRegi = "";
      this.sStyleString = "";
      this.TempTags = "";
      this.ClassString = "";
      this.StyleString = "";
      // The fields ending in _Jsonclick are all set to "". Each one pairs with a button (bttBtn_)
      // or text block (lblTextblock) of the same name.
      this.bttBtn_first_Jsonclick = "";
      this.bttBtn_previous_Jsonclick = "";
      this.bttBtn_next_Jsonclick = "";
      this.bttBtn_last_Jsonclick = "";
      this.bttBtn_select_Jsonclick = "";
      this.lblTextblock1_Jsonclick = "";
      this.bttBtn_get_Jsonclick = "";
      this.lblTextblock2_Jsonclick = "";
      this.sImgUrl = "";
      this.lblTextblock3_Jsonclick = "";
      // From here on, the lblTextblock fields alternate with the A fields whose names match the
      // columns in the T00059 buffer group. Each text field starts as "".
      this.A942TidDes = "";
      this.lblTextblock4_Jsonclick = "";
      this.lblTextblock5_Jsonclick = "";
      this.lblTextblock6_Jsonclick = "";
      this.A13DocCodAssu = "";
      this.lblTextblock7_Jsonclick = "";
      this.A14DocCodAuto = "";
      this.lblTextblock8_Jsonclick = "";
      this.lblTextblock9_Jsonclick = "";
      this.A668IdiDes = "";
      this.lblTextblock10_Jsonclick = "";
      this.A509DocNomL1Au = "";
      this.lblTextblock11_Jsonclick = "";
      this.A508DocNomCong = "";
      this.lblTextblock12_Jsonclick = "";
      this.A11DocNomAuto = "";
      this.lblTextblock13_Jsonclick = "";
      this.A500DocDesL1Ti = "";
      this.lblTextblock14_Jsonclick = "";
      this.A498DocDesEqui = "";
      this.lblTextblock15_Jsonclick = "";
      this.A12DocDesTitu = "";
      this.lblTextblock16_Jsonclick = "";
      this.lblTextblock17_Jsonclick = "";
      this.A795PerDesLong = "";
      this.lblTextblock18_Jsonclick = "";
      this.A497DocDesEdic = "";
      this.lblTextblock19_Jsonclick = "";
      this.A501DocDesLoca = "";
      this.lblTextblock20_Jsonclick = "";
      this.A503DocDesPagi = "";
      this.lblTextblock21_Jsonclick = "";
      this.A513DocNroVolu = "";
      this.lblTextblock22_Jsonclick = "";
      this.A511DocNroPubl = "";
      this.lblTextblock23_Jsonclick = "";
      // A10DocDatInse uses DateTime.MinValue, matching Z10DocDatInse and the DateTime buffers
      // T00059, T00053 and T00052.
      this.A10DocDatInse = DateTime.MinValue;
      this.lblTextblock24_Jsonclick = "";
      this.lblTextblock25_Jsonclick = "";
      this.A499DocDesISBN = "";
      this.lblTextblock26_Jsonclick = "";
      this.A495DocDesBibl = "";
      this.lblTextblock27_Jsonclick = "";
      this.A507DocNomApli = "";
      this.lblTextblock28_Jsonclick = "";
      this.A504DocDesPubl = "";
      this.lblTextblock29_Jsonclick = "";
      this.lblTextblock30_Jsonclick = "";
      this.A496DocDesCole = "";
      this.lblTextblock31_Jsonclick = "";
      this.A494DocAnoPubl = "";
      this.lblTextblock32_Jsonclick = "";
      this.A510DocNomSecA = "";
      this.lblTextblock33_Jsonclick = "";
      this.A505DocDesSecT = "";
      this.lblTextblock34_Jsonclick = "";
      this.A502DocDesNotG = "";
      this.lblTextblock37_Jsonclick = "";
      this.A517DocTipClas = "";
      this.lblTextblock38_Jsonclick = "";
      this.lblTextblock39_Jsonclick = "";
      this.lblTextblock40_Jsonclick = "";
      this.A192AcoDes = "";
      this.lblTextblock41_Jsonclick = "";
      this.lblTextblock42_Jsonclick = "";
      this.A127SacNom = "";
      // The remaining button handlers for enter, check, cancel, delete and help start empty like
      // the navigation buttons above.
      this.bttBtn_enter_Jsonclick = "";
      this.bttBtn_check_Jsonclick = "";
      this.bttBtn_cancel_Jsonclick = "";
      this.bttBtn_delete_Jsonclick = "";
      this.bttBtn_help_Jsonclick = "";
      // Gx_mode starts as "". The handler therefore begins with no mode string set until other
      // code assigns one.
      this.Gx_mode = "";
      // A new, empty GXProperties for forbiddenHiddens. It sits next to hsh, which is also
      // cleared.
      this.forbiddenHiddens = new GXProperties();
      this.hsh = "";
      // sEvt, EvtGridId, EvtRowId and sEvtType all start empty. A fresh instance therefore carries
      // no event or grid row from an earlier request.
      this.sEvt = "";
      this.EvtGridId = "";
      this.EvtRowId = "";
      this.sEvtType = "";
      // These Z fields cover the description columns (TidDes, IdiDes, PerDesLong, AcoDes, SacNom
      // and the two Tid indicators). They are the columns that appear in the T00059 buffers but
      // not in T00052 or T00053.
      this.Z942TidDes = "";
      this.Z946TidIndNroT = "";
      this.Z945TidIndModo = "";
      this.Z668IdiDes = "";
      this.Z795PerDesLong = "";
      this.Z192AcoDes = "";
      this.Z127SacNom = "";
      // T00059_A5DocNro is a one-element int array, so it already holds 0. String arrays, by
      // contrast, need the explicit { "" } initializer, because new string[1] alone would hold
      // null.
      this.T00059_A5DocNro = new int[1];
      // Each string buffer is one element long and holds "" until the provider fills it. The
      // single slot fits one row of one column at a time.
      this.T00059_A942TidDes = new string[1]
      {
        ""
      };
      this.T00059_A946TidIndNroT = new string[1]
      {
        ""
      };
      this.T00059_A945TidIndModo = new string[1]
      {
        ""
      };
      this.T00059_A13DocCodAssu = new string[1]
      {
        ""
      };
      this.T00059_A14DocCodAuto = new string[1]
      {
        ""
      };
      this.T00059_A668IdiDes = new string[1]
      {
        ""
      };
      this.T00059_A509DocNomL1Au = new string[1]
      {
        ""
      };
      this.T00059_A508DocNomCong = new string[1]
      {
        ""
      };
      this.T00059_A11DocNomAuto = new string[1]
      {
        ""
      };
      this.T00059_A500DocDesL1Ti = new string[1]
      {
        ""
      };
      this.T00059_A498DocDesEqui = new string[1]
      {
        ""
      };
      this.T00059_A12DocDesTitu = new string[1]
      {
        ""
      };
      this.T00059_A795PerDesLong = new string[1]
      {
        ""
      };
      this.T00059_A497DocDesEdic = new string[1]
      {
        ""
      };
      this.T00059_A501DocDesLoca = new string[1]
      {
        ""
      };
      this.T00059_A503DocDesPagi = new string[1]
      {
        ""
      };
      this.T00059_A513DocNroVolu = new string[1]
      {
        ""
      };
      this.T00059_A511DocNroPubl = new string[1]
      {
        ""
      };
      // The DateTime buffer is seeded with DateTime.MinValue, the same empty date used for the
      // scalar date fields.
      this.T00059_A10DocDatInse = new DateTime[1]
      {
        DateTime.MinValue
      };
      // A516DocQtdVolu and A493DocAnoEdic appear only as short buffers. No scalar A, Z or ZZ
      // partner of either is cleared in this method.
      this.T00059_A516DocQtdVolu = new short[1];
      this.T00059_A499DocDesISBN = new string[1]
      {
        ""
      };
      this.T00059_A495DocDesBibl = new string[1]
      {
        ""
      };
      this.T00059_A507DocNomApli = new string[1]
      {
        ""
      };
      this.T00059_A504DocDesPubl = new string[1]
      {
        ""
      };
      this.T00059_A493DocAnoEdic = new short[1];
      this.T00059_A496DocDesCole = new string[1]
      {
        ""
      };
      this.T00059_A494DocAnoPubl = new string[1]
      {
        ""
      };
      this.T00059_A510DocNomSecA = new string[1]
      {
        ""
      };
      this.T00059_A505DocDesSecT = new string[1]
      {
        ""
      };
      this.T00059_A502DocDesNotG = new string[1]
      {
        ""
      };
      this.T00059_A517DocTipClas = new string[1]
      {
        ""
      };
      this.T00059_A518DocTipRegi = new string[1]
      {
        ""
      };
      this.T00059_A192AcoDes = new string[1]
      {
        ""
      };
      this.T00059_A127SacNom = new string[1]
      {
        ""
      };
      this.T00059_A1TidCod = new string[1]
      {
        ""
      };
      this.T00059_A2IdiCod = new string[1]
      {
        ""
      };
      // Each nullable column is followed by a bool buffer with an n prefix: n2IdiCod, n9PerNro,
      // n7AcoNro, n8SacNro and n1319RpiNroSequ. The same five pairs repeat in T00053 and T00052,
      // always in this order after A1TidCod.
      this.T00059_n2IdiCod = new bool[1];
      this.T00059_A9PerNro = new int[1];
      this.T00059_n9PerNro = new bool[1];
      this.T00059_A7AcoNro = new short[1];
      this.T00059_n7AcoNro = new bool[1];
      this.T00059_A8SacNro = new short[1];
      this.T00059_n8SacNro = new bool[1];
      this.T00059_A1319RpiNroSequ = new int[1];
      this.T00059_n1319RpiNroSequ = new bool[1];
      // T00054 is three string buffers for TidDes and the two Tid indicators. T00055 through
      // T00058 each hold a single description string.
      this.T00054_A942TidDes = new string[1]
      {
        ""
      };
      this.T00054_A946TidIndNroT = new string[1]
      {
        ""
      };
      this.T00054_A945TidIndModo = new string[1]
      {
        ""
      };
      // T00055 through T00058 hold one column each, so their provider groups further down are
      // one-element arrays.
      this.T00055_A668IdiDes = new string[1]
      {
        ""
      };
      this.T00056_A795PerDesLong = new string[1]
      {
        ""
      };
      this.T00057_A192AcoDes = new string[1]
      {
        ""
      };
      this.T00058_A127SacNom = new string[1]
      {
        ""
      };
      // T000510 to T000514 repeat the column shapes of T00054 to T00058, and T000521 to T000525
      // repeat them again. All three sets are separate arrays, so filling one set does not change
      // the others.
      this.T000510_A942TidDes = new string[1]
      {
        ""
      };
      this.T000510_A946TidIndNroT = new string[1]
      {
        ""
      };
      this.T000510_A945TidIndModo = new string[1]
      {
        ""
      };
      this.T000511_A668IdiDes = new string[1]
      {
        ""
      };
      this.T000512_A795PerDesLong = new string[1]
      {
        ""
      };
      this.T000513_A192AcoDes = new string[1]
      {
        ""
      };
      this.T000514_A127SacNom = new string[1]
      {
        ""
      };
      // T000515_A5DocNro, like T000516, T000517 and T000540, is a group holding only the integer
      // A5DocNro column.
      this.T000515_A5DocNro = new int[1];
      // T00053 has the same 39 columns, in the same order, as T00052, which is built below. It is
      // T00059 without the seven description columns: TidDes, TidIndNroT, TidIndModo, IdiDes,
      // PerDesLong, AcoDes and SacNom.
      this.T00053_A5DocNro = new int[1];
      this.T00053_A13DocCodAssu = new string[1]
      {
        ""
      };
      this.T00053_A14DocCodAuto = new string[1]
      {
        ""
      };
      this.T00053_A509DocNomL1Au = new string[1]
      {
        ""
      };
      this.T00053_A508DocNomCong = new string[1]
      {
        ""
      };
      this.T00053_A11DocNomAuto = new string[1]
      {
        ""
      };
      this.T00053_A500DocDesL1Ti = new string[1]
      {
        ""
      };
      this.T00053_A498DocDesEqui = new string[1]
      {
        ""
      };
      this.T00053_A12DocDesTitu = new string[1]
      {
        ""
      };
      this.T00053_A497DocDesEdic = new string[1]
      {
        ""
      };
      this.T00053_A501DocDesLoca = new string[1]
      {
        ""
      };
      this.T00053_A503DocDesPagi = new string[1]
      {
        ""
      };
      this.T00053_A513DocNroVolu = new string[1]
      {
        ""
      };
      this.T00053_A511DocNroPubl = new string[1]
      {
        ""
      };
      this.T00053_A10DocDatInse = new DateTime[1]
      {
        DateTime.MinValue
      };
      this.T00053_A516DocQtdVolu = new short[1];
      this.T00053_A499DocDesISBN = new string[1]
      {
        ""
      };
      this.T00053_A495DocDesBibl = new string[1]
      {
        ""
      };
      this.T00053_A507DocNomApli = new string[1]
      {
        ""
      };
      this.T00053_A504DocDesPubl = new string[1]
      {
        ""
      };
      this.T00053_A493DocAnoEdic = new short[1];
      this.T00053_A496DocDesCole = new string[1]
      {
        ""
      };
      this.T00053_A494DocAnoPubl = new string[1]
      {
        ""
      };
      this.T00053_A510DocNomSecA = new string[1]
      {
        ""
      };
      this.T00053_A505DocDesSecT = new string[1]
      {
        ""
      };
      this.T00053_A502DocDesNotG = new string[1]
      {
        ""
      };
      this.T00053_A517DocTipClas = new string[1]
      {
        ""
      };
      this.T00053_A518DocTipRegi = new string[1]
      {
        ""
      };
      this.T00053_A1TidCod = new string[1]
      {
        ""
      };
      this.T00053_A2IdiCod = new string[1]
      {
        ""
      };
      // The null-flag arrays for T00053 follow A2IdiCod in the same order used for T00059, keeping
      // each flag next to its value.
      this.T00053_n2IdiCod = new bool[1];
      this.T00053_A9PerNro = new int[1];
      this.T00053_n9PerNro = new bool[1];
      this.T00053_A7AcoNro = new short[1];
      this.T00053_n7AcoNro = new bool[1];
      this.T00053_A8SacNro = new short[1];
      this.T00053_n8SacNro = new bool[1];
      this.T00053_A1319RpiNroSequ = new int[1];
      this.T00053_n1319RpiNroSequ = new bool[1];
      // sMode5 is cleared along with the buffers. It is a plain string with no buffer of its own.
      this.sMode5 = "";
      // T000516 and T000517 each buffer only A5DocNro. They become the single-element groups just
      // before the three empty groups in the provider list.
      this.T000516_A5DocNro = new int[1];
      this.T000517_A5DocNro = new int[1];
      // T00052 is the third 39-column buffer set. In the provider list it becomes group 0, and
      // T00053 becomes group 1.
      this.T00052_A5DocNro = new int[1];
      this.T00052_A13DocCodAssu = new string[1]
      {
        ""
      };
      this.T00052_A14DocCodAuto = new string[1]
      {
        ""
      };
      this.T00052_A509DocNomL1Au = new string[1]
      {
        ""
      };
      this.T00052_A508DocNomCong = new string[1]
      {
        ""
      };
      this.T00052_A11DocNomAuto = new string[1]
      {
        ""
      };
      this.T00052_A500DocDesL1Ti = new string[1]
      {
        ""
      };
      this.T00052_A498DocDesEqui = new string[1]
      {
        ""
      };
      this.T00052_A12DocDesTitu = new string[1]
      {
        ""
      };
      this.T00052_A497DocDesEdic = new string[1]
      {
        ""
      };
      this.T00052_A501DocDesLoca = new string[1]
      {
        ""
      };
      this.T00052_A503DocDesPagi = new string[1]
      {
        ""
      };
      this.T00052_A513DocNroVolu = new string[1]
      {
        ""
      };
      this.T00052_A511DocNroPubl = new string[1]
      {
        ""
      };
      this.T00052_A10DocDatInse = new DateTime[1]
      {
        DateTime.MinValue
      };
      this.T00052_A516DocQtdVolu = new short[1];
      this.T00052_A499DocDesISBN = new string[1]
      {
        ""
      };
      this.T00052_A495DocDesBibl = new string[1]
      {
        ""
      };
      this.T00052_A507DocNomApli = new string[1]
      {
        ""
      };
      this.T00052_A504DocDesPubl = new string[1]
      {
        ""
      };
      this.T00052_A493DocAnoEdic = new short[1];
      this.T00052_A496DocDesCole = new string[1]
      {
        ""
      };
      this.T00052_A494DocAnoPubl = new string[1]
      {
        ""
      };
      this.T00052_A510DocNomSecA = new string[1]
      {
        ""
      };
      this.T00052_A505DocDesSecT = new string[1]
      {
        ""
      };
      this.T00052_A502DocDesNotG = new string[1]
      {
        ""
      };
      this.T00052_A517DocTipClas = new string[1]
      {
        ""
      };
      this.T00052_A518DocTipRegi = new string[1]
      {
        ""
      };
      this.T00052_A1TidCod = new string[1]
      {
        ""
      };
      this.T00052_A2IdiCod = new string[1]
      {
        ""
      };
      this.T00052_n2IdiCod = new bool[1];
      this.T00052_A9PerNro = new int[1];
      this.T00052_n9PerNro = new bool[1];
      this.T00052_A7AcoNro = new short[1];
      this.T00052_n7AcoNro = new bool[1];
      this.T00052_A8SacNro = new short[1];
      this.T00052_n8SacNro = new bool[1];
      this.T00052_A1319RpiNroSequ = new int[1];
      this.T00052_n1319RpiNroSequ = new bool[1];
      // T000521 to T000525 hold description columns again, in the same shapes as T00054 to T00058.
      this.T000521_A942TidDes = new string[1]
      {
        ""
      };
      this.T000521_A946TidIndNroT = new string[1]
      {
        ""
      };
      this.T000521_A945TidIndModo = new string[1]
      {
        ""
      };
      this.T000522_A668IdiDes = new string[1]
      {
        ""
      };
      this.T000523_A795PerDesLong = new string[1]
      {
        ""
      };
      this.T000524_A192AcoDes = new string[1]
      {
        ""
      };
      this.T000525_A127SacNom = new string[1]
      {
        ""
      };
      // From T000526 through T000539, every group starts with A5DocNro and then adds one to four
      // more integer or string columns. T000526 has the most, with five columns in total.
      this.T000526_A5DocNro = new int[1];
      this.T000526_A241CedNroItem = new int[1];
      this.T000526_A242CedNroArti = new short[1];
      this.T000526_A243CedNroSeqC = new short[1];
      this.T000526_A244CedNroRepC = new short[1];
      // T000527, T000528, T000529, T000531, T000533, T000534, T000535, T000536 and T000537 each
      // pair A5DocNro with one numeric column.
      this.T000527_A5DocNro = new int[1];
      this.T000527_A234CmtNroSequ = new int[1];
      this.T000528_A5DocNro = new int[1];
      this.T000528_A213ResNroSeq = new int[1];
      this.T000529_A5DocNro = new int[1];
      this.T000529_A22DvoNroVolu = new int[1];
      this.T000530_A5DocNro = new int[1];
      // T000530's second column is a string, so it gets the { "" } initializer. Its A5DocNro
      // partner stays a plain int array.
      this.T000530_A93CmdCodSist = new string[1]
      {
        ""
      };
      this.T000531_A5DocNro = new int[1];
      this.T000531_A87DavNroSeq = new short[1];
      this.T000532_A5DocNro = new int[1];
      this.T000532_A83PlrTip = new string[1]
      {
        ""
      };
      this.T000532_A84PlrNro = new int[1];
      this.T000533_A5DocNro = new int[1];
      this.T000533_A46DntNroSequ = new short[1];
      this.T000534_A5DocNro = new int[1];
      this.T000534_A44DpcNroSeq = new short[1];
      this.T000535_A5DocNro = new int[1];
      this.T000535_A43EdiNro = new int[1];
      this.T000536_A5DocNro = new int[1];
      this.T000536_A40DauNroSequ = new short[1];
      this.T000537_A5DocNro = new int[1];
      this.T000537_A39DonNroSeq = new short[1];
      this.T000538_A5DocNro = new int[1];
      this.T000538_A35DviNroItem = new int[1];
      this.T000538_A36DviNroVinc = new short[1];
      this.T000539_A5DocNro = new int[1];
      // T000539 holds A5DocNro followed by two short columns, A16UndCod and A17DoeNroSequ.
      this.T000539_A16UndCod = new short[1];
      this.T000539_A17DoeNroSequ = new short[1];
      // T000540_A5DocNro is the last buffer created. It must exist before the provider below,
      // where it fills the final group.
      this.T000540_A5DocNro = new int[1];
      // sDynURL, FormProcess and bodyStyle are page-output strings. They start empty.
      this.sDynURL = "";
      this.FormProcess = "";
      this.bodyStyle = "";
      // The ZZ fields mirror the Z list, with the same tags and the same empty values. TidCod and
      // IdiCod are interleaved here in a different order than in the Z list, which has no effect
      // on the result.
      this.ZZ1TidCod = "";
      this.ZZ13DocCodAssu = "";
      this.ZZ14DocCodAuto = "";
      this.ZZ2IdiCod = "";
      this.ZZ509DocNomL1Au = "";
      this.ZZ508DocNomCong = "";
      this.ZZ11DocNomAuto = "";
      this.ZZ500DocDesL1Ti = "";
      this.ZZ498DocDesEqui = "";
      this.ZZ12DocDesTitu = "";
      this.ZZ497DocDesEdic = "";
      this.ZZ501DocDesLoca = "";
      this.ZZ503DocDesPagi = "";
      this.ZZ513DocNroVolu = "";
      this.ZZ511DocNroPubl = "";
      // ZZ10DocDatInse uses DateTime.MinValue, like its Z and A partners.
      this.ZZ10DocDatInse = DateTime.MinValue;
      this.ZZ499DocDesISBN = "";
      this.ZZ495DocDesBibl = "";
      this.ZZ507DocNomApli = "";
      this.ZZ504DocDesPubl = "";
      this.ZZ496DocDesCole = "";
      this.ZZ494DocAnoPubl = "";
      this.ZZ510DocNomSecA = "";
      this.ZZ505DocDesSecT = "";
      this.ZZ502DocDesNotG = "";
      this.ZZ517DocTipClas = "";
      this.ZZ518DocTipRegi = "";
      this.ZZ942TidDes = "";
      this.ZZ946TidIndNroT = "";
      this.ZZ945TidIndModo = "";
      this.ZZ668IdiDes = "";
      this.ZZ795PerDesLong = "";
      this.ZZ192AcoDes = "";
      this.ZZ127SacNom = "";
      // The provider receives the runtime context, a new tabt008__default helper and 39 buffer
      // groups. Groups are taken by position, in this order: T00052 and T00053 (39 arrays each),
      // T00054 to T00058, T00059 (46 arrays), T000510 to T000517, three empty groups, T000521 to
      // T000539, and T000540. Inserting or removing a group shifts the index of every later group.
      // Within each group, array order is also positional; for example, each null flag sits
      // directly after its value array.
      this.pr_default = new DataStoreProvider(this.context, (IDataStoreHelper) new tabt008__default(), new object[39][]
      {
        new object[39]
        {
          this.T00052_A5DocNro,
          this.T00052_A13DocCodAssu,
          this.T00052_A14DocCodAuto,
          this.T00052_A509DocNomL1Au,
          this.T00052_A508DocNomCong,
          this.T00052_A11DocNomAuto,
          this.T00052_A500DocDesL1Ti,
          this.T00052_A498DocDesEqui,
          this.T00052_A12DocDesTitu,
          this.T00052_A497DocDesEdic,
          this.T00052_A501DocDesLoca,
          this.T00052_A503DocDesPagi,
          this.T00052_A513DocNroVolu,
          this.T00052_A511DocNroPubl,
          this.T00052_A10DocDatInse,
          this.T00052_A516DocQtdVolu,
          this.T00052_A499DocDesISBN,
          this.T00052_A495DocDesBibl,
          this.T00052_A507DocNomApli,
          this.T00052_A504DocDesPubl,
          this.T00052_A493DocAnoEdic,
          this.T00052_A496DocDesCole,
          this.T00052_A494DocAnoPubl,
          this.T00052_A510DocNomSecA,
          this.T00052_A505DocDesSecT,
          this.T00052_A502DocDesNotG,
          this.T00052_A517DocTipClas,
          this.T00052_A518DocTipRegi,
          this.T00052_A1TidCod,
          this.T00052_A2IdiCod,
          this.T00052_n2IdiCod,
          this.T00052_A9PerNro,
          this.T00052_n9PerNro,
          this.T00052_A7AcoNro,
          this.T00052_n7AcoNro,
          this.T00052_A8SacNro,
          this.T00052_n8SacNro,
          this.T00052_A1319RpiNroSequ,
          this.T00052_n1319RpiNroSequ
        },
        new object[39]
        {
          this.T00053_A5DocNro,
          this.T00053_A13DocCodAssu,
          this.T00053_A14DocCodAuto,
          this.T00053_A509DocNomL1Au,
          this.T00053_A508DocNomCong,
          this.T00053_A11DocNomAuto,
          this.T00053_A500DocDesL1Ti,
          this.T00053_A498DocDesEqui,
          this.T00053_A12DocDesTitu,
          this.T00053_A497DocDesEdic,
          this.T00053_A501DocDesLoca,
          this.T00053_A503DocDesPagi,
          this.T00053_A513DocNroVolu,
          this.T00053_A511DocNroPubl,
          this.T00053_A10DocDatInse,
          this.T00053_A516DocQtdVolu,
          this.T00053_A499DocDesISBN,
          this.T00053_A495DocDesBibl,
          this.T00053_A507DocNomApli,
          this.T00053_A504DocDesPubl,
          this.T00053_A493DocAnoEdic,
          this.T00053_A496DocDesCole,
          this.T00053_A494DocAnoPubl,
          this.T00053_A510DocNomSecA,
          this.T00053_A505DocDesSecT,
          this.T00053_A502DocDesNotG,
          this.T00053_A517DocTipClas,
          this.T00053_A518DocTipRegi,
          this.T00053_A1TidCod,
          this.T00053_A2IdiCod,
          this.T00053_n2IdiCod,
          this.T00053_A9PerNro,
          this.T00053_n9PerNro,
          this.T00053_A7AcoNro,
          this.T00053_n7AcoNro,
          this.T00053_A8SacNro,
          this.T00053_n8SacNro,
          this.T00053_A1319RpiNroSequ,
          this.T00053_n1319RpiNroSequ
        },
        new object[3]
        {
          this.T00054_A942TidDes,
          this.T00054_A946TidIndNroT,
          this.T00054_A945TidIndModo
        },
        new object[1]{ this.T00055_A668IdiDes },
        new object[1]
        {
          this.T00056_A795PerDesLong
        },
        new object[1]{ this.T00057_A192AcoDes },
        new object[1]{ this.T00058_A127SacNom },
        new object[46]
        {
          this.T00059_A5DocNro,
          this.T00059_A942TidDes,
          this.T00059_A946TidIndNroT,
          this.T00059_A945TidIndModo,
          this.T00059_A13DocCodAssu,
          this.T00059_A14DocCodAuto,
          this.T00059_A668IdiDes,
          this.T00059_A509DocNomL1Au,
          this.T00059_A508DocNomCong,
          this.T00059_A11DocNomAuto,
          this.T00059_A500DocDesL1Ti,
          this.T00059_A498DocDesEqui,
          this.T00059_A12DocDesTitu,
          this.T00059_A795PerDesLong,
          this.T00059_A497DocDesEdic,
          this.T00059_A501DocDesLoca,
          this.T00059_A503DocDesPagi,
          this.T00059_A513DocNroVolu,
          this.T00059_A511DocNroPubl,
          this.T00059_A10DocDatInse,
          this.T00059_A516DocQtdVolu,
          this.T00059_A499DocDesISBN,
          this.T00059_A495DocDesBibl,
          this.T00059_A507DocNomApli,
          this.T00059_A504DocDesPubl,
          this.T00059_A493DocAnoEdic,
          this.T00059_A496DocDesCole,
          this.T00059_A494DocAnoPubl,
          this.T00059_A510DocNomSecA,
          this.T00059_A505DocDesSecT,
          this.T00059_A502DocDesNotG,
          this.T00059_A517DocTipClas,
          this.T00059_A518DocTipRegi,
          this.T00059_A192AcoDes,
          this.T00059_A127SacNom,
          this.T00059_A1TidCod,
          this.T00059_A2IdiCod,
          this.T00059_n2IdiCod,
          this.T00059_A9PerNro,
          this.T00059_n9PerNro,
          this.T00059_A7AcoNro,
          this.T00059_n7AcoNro,
          this.T00059_A8SacNro,
          this.T00059_n8SacNro,
          this.T00059_A1319RpiNroSequ,
          this.T00059_n1319RpiNroSequ
        },
        new object[3]
        {
          this.T000510_A942TidDes,
          this.T000510_A946TidIndNroT,
          this.T000510_A945TidIndModo
        },
        new object[1]{ this.T000511_A668IdiDes },
        new object[1]
        {
          this.T000512_A795PerDesLong
        },
        new object[1]{ this.T000513_A192AcoDes },
        new object[1]{ this.T000514_A127SacNom },
        new object[1]{ this.T000515_A5DocNro },
        new object[1]{ this.T000516_A5DocNro },
        new object[1]{ this.T000517_A5DocNro },
        new object[0],
        new object[0],
        new object[0],
        new object[3]
        {
          this.T000521_A942TidDes,
          this.T000521_A946TidIndNroT,
          this.T000521_A945TidIndModo
        },
        new object[1]{ this.T000522_A668IdiDes },
        new object[1]
        {
          this.T000523_A795PerDesLong
        },
        new object[1]{ this.T000524_A192AcoDes },
        new object[1]{ this.T000525_A127SacNom },
        new object[5]
        {
          this.T000526_A5DocNro,
          this.T000526_A241CedNroItem,
          this.T000526_A242CedNroArti,
          this.T000526_A243CedNroSeqC,
          this.T000526_A244CedNroRepC
        },
        new object[2]
        {
          this.T000527_A5DocNro,
          this.T000527_A234CmtNroSequ
        },
        new object[2]
        {
          this.T000528_A5DocNro,
          this.T000528_A213ResNroSeq
        },
        new object[2]
        {
          this.T000529_A5DocNro,
          this.T000529_A22DvoNroVolu
        },
        new object[2]
        {
          this.T000530_A5DocNro,
          this.T000530_A93CmdCodSist
        },
        new object[2]
        {
          this.T000531_A5DocNro,
          this.T000531_A87DavNroSeq
        },
        new object[3]
        {
          this.T000532_A5DocNro,
          this.T000532_A83PlrTip,
          this.T000532_A84PlrNro
        },
        new object[2]
        {
          this.T000533_A5DocNro,
          this.T000533_A46DntNroSequ
        },
        new object[2]
        {
          this.T000534_A5DocNro,
          this.T000534_A44DpcNroSeq
        },
        new object[2]
        {
          this.T000535_A5DocNro,
          this.T000535_A43EdiNro
        },
        new object[2]
        {
          this.T000536_A5DocNro,
          this.T000536_A40DauNroSequ
        },
        new object[2]
        {
          this.T000537_A5DocNro,
          this.T000537_A39DonNroSeq
        },
        new object[3]
        {
          this.T000538_A5DocNro,
          this.T000538_A35DviNroItem,
          this.T000538_A36DviNroVinc
        },
        new object[3]
        {
          this.T000539_A5DocNro,
          this.T000539_A16UndCod,
          this.T000539_A17DoeNroSequ
        },
        new object[1]{ this.T000540_A5DocNro }
      });
      // RpiNroSequ's Z, A and i copies are all set to 0 after the provider exists. This ordering
      // is harmless, because these are scalar fields, not buffers the provider holds.
      this.Z1319RpiNroSequ = 0;
      this.n1319RpiNroSequ = false;
      this.A1319RpiNroSequ = 0;
      this.n1319RpiNroSequ = false;
      // n1319RpiNroSequ is assigned false three times, so the final value is false no matter which
      // assignment is kept.
      this.i1319RpiNroSequ = 0;
      this.n1319RpiNroSequ = false;
    }
  }
}
