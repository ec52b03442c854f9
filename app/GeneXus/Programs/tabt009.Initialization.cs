/*
 * Sets every field of the partial class tabt009 to a starting value and wires a DataStoreProvider
 * to one-element output buffers. Strings become empty, dates become DateTime.MinValue, and the web
 * form, grid, column and row objects are created fresh. Each T000Cnn_ array holds a single value.
 * The provider receives these arrays grouped per statement number, so it writes fetched columns
 * into them and the rest of the class reads the values back. The only ordering rule is that every
 * buffer array must exist before the provider is built, so the provider assignment comes last.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tabt009 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXHttpHandler hook and only assigns fields. Nothing here reads a request or
      /// queries data. Every assignment except the last one is independent of the others, so their
      /// order among themselves does not matter. The final pr_default assignment is different: it
      /// captures the buffer arrays that exist at that moment. A buffer assigned after it, or
      /// reassigned later, would not be the array the provider fills.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to "" rather than left at their default of null. Code that reads a
         // member before anything assigns it then gets an empty string, and calling methods on it
         // or comparing it cannot hit a null reference.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // These three A-prefixed fields are also columns in several buffer groups below. Their
         // starting value matches what those buffers hold before any fetch: an empty string.
         A863TidCod = "";
         A480IdiCod = "";
         A871TidIndModo = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A new GXWebForm is created for each initialization, so no form state is carried over
         // from an earlier one.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // All button click handlers start empty. The ten bttBtn entries and the bttBtn_get entry
         // further down follow the same rule.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // The lblTextblock handlers are interleaved with the A-prefixed data fields. Each line is
         // a separate assignment, so this interleaving has no effect on the result.
         lblTextblock1_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         A868TidDes = "";
         lblTextblock4_Jsonclick = "";
         A872TidIndNroT = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         A234DocCodAssu = "";
         lblTextblock7_Jsonclick = "";
         A235DocCodAuto = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         A482IdiDes = "";
         lblTextblock10_Jsonclick = "";
         A256DocNomL1Au = "";
         lblTextblock11_Jsonclick = "";
         A254DocNomCong = "";
         lblTextblock12_Jsonclick = "";
         A253DocNomAuto = "";
         lblTextblock13_Jsonclick = "";
         A242DocDesL1Ti = "";
         lblTextblock14_Jsonclick = "";
         A240DocDesEqui = "";
         lblTextblock15_Jsonclick = "";
         A249DocDesTitu = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         A643PerDesLong = "";
         lblTextblock18_Jsonclick = "";
         A239DocDesEdic = "";
         lblTextblock19_Jsonclick = "";
         A243DocDesLoca = "";
         lblTextblock20_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         A518LpuNom = "";
         lblTextblock22_Jsonclick = "";
         A245DocDesPagi = "";
         lblTextblock23_Jsonclick = "";
         A261DocNroVolu = "";
         lblTextblock24_Jsonclick = "";
         A259DocNroPubl = "";
         lblTextblock25_Jsonclick = "";
         // DateTime is a value type and cannot be null, so DateTime.MinValue serves as its empty
         // default. The matching Z field and every DocDatInse buffer start from the same value, so
         // all of them compare equal before anything is loaded.
         A236DocDatInse = DateTime.MinValue;
         lblTextblock26_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         A241DocDesISBN = "";
         lblTextblock28_Jsonclick = "";
         A237DocDesBibl = "";
         lblTextblock29_Jsonclick = "";
         A252DocNomApli = "";
         lblTextblock30_Jsonclick = "";
         A246DocDesPubl = "";
         lblTextblock31_Jsonclick = "";
         lblTextblock32_Jsonclick = "";
         A238DocDesCole = "";
         lblTextblock33_Jsonclick = "";
         A233DocAnoPubl = "";
         lblTextblock34_Jsonclick = "";
         A257DocNomSecA = "";
         lblTextblock35_Jsonclick = "";
         A248DocDesSecT = "";
         lblTextblock36_Jsonclick = "";
         A244DocDesNotG = "";
         lblTextblock37_Jsonclick = "";
         A255DocNomEnti = "";
         lblTextblock38_Jsonclick = "";
         A247DocDesResu = "";
         lblTextblock39_Jsonclick = "";
         A265DocTipClas = "";
         lblTextblock40_Jsonclick = "";
         lblTextblock41_Jsonclick = "";
         A3AcoDes = "";
         lblTextblock42_Jsonclick = "";
         lblTextblock43_Jsonclick = "";
         A752SacNom = "";
         lblTextblock44_Jsonclick = "";
         A266DocTipRegi = "";
         // The grid is built with the handler's context, which is the same context later passed to
         // the DataStoreProvider. The column is created without arguments.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A71AutNom = "";
         A452FunNom = "";
         A451FunDesAbre = "";
         A177DauTipResp = "";
         // Gx_mode, sMode6 and the sMode5 set further down all start as empty strings. None of
         // them holds a mode value until other code assigns one.
         Gx_mode = "";
         sMode6 = "";
         // The grid cell internal names start empty. They cover the deleted-row marker and the
         // DauNroSequ, AutNro, AutNom, FunCod, FunNom, FunDesAbre and DauTipResp columns.
         edtavnRcdDeleted_6_Internalname = "";
         edtDauNroSequ_Internalname = "";
         edtAutNro_Internalname = "";
         edtAutNom_Internalname = "";
         edtFunCod_Internalname = "";
         edtFunNom_Internalname = "";
         edtFunDesAbre_Internalname = "";
         edtDauTipResp_Internalname = "";
         // Each Z-prefixed field gets exactly the same default as the A-prefixed field with the
         // same suffix. For example, Z234DocCodAssu and A234DocCodAssu both start as "". Any
         // comparison of a Z value with its A value therefore reports no difference until one side
         // is changed.
         Z234DocCodAssu = "";
         Z235DocCodAuto = "";
         Z256DocNomL1Au = "";
         Z254DocNomCong = "";
         Z253DocNomAuto = "";
         Z242DocDesL1Ti = "";
         Z240DocDesEqui = "";
         Z249DocDesTitu = "";
         Z239DocDesEdic = "";
         Z243DocDesLoca = "";
         Z245DocDesPagi = "";
         Z261DocNroVolu = "";
         Z259DocNroPubl = "";
         // This uses the same DateTime.MinValue default as A236DocDatInse, which keeps the pair
         // equal at the start.
         Z236DocDatInse = DateTime.MinValue;
         Z241DocDesISBN = "";
         Z237DocDesBibl = "";
         Z252DocNomApli = "";
         Z246DocDesPubl = "";
         Z238DocDesCole = "";
         Z233DocAnoPubl = "";
         Z257DocNomSecA = "";
         Z248DocDesSecT = "";
         Z244DocDesNotG = "";
         Z255DocNomEnti = "";
         Z247DocDesResu = "";
         Z265DocTipClas = "";
         Z266DocTipRegi = "";
         Z863TidCod = "";
         Z480IdiCod = "";
         // The event name, grid id, row id and event type all start empty. A check on any of them
         // sees "" until other code fills them.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode5 = "";
         Z177DauTipResp = "";
         // These Z fields cover the description columns that T000C14 fetches together with the
         // main columns: TidDes, TidIndNroT, TidIndModo, IdiDes, PerDesLong, LpuNom, AcoDes and
         // SacNom. They start empty like their A counterparts.
         Z868TidDes = "";
         Z872TidIndNroT = "";
         Z871TidIndModo = "";
         Z482IdiDes = "";
         Z643PerDesLong = "";
         Z518LpuNom = "";
         Z3AcoDes = "";
         Z752SacNom = "";
         // Every T000Cnn_ buffer holds exactly one element. new int[1] and new short[1] start at
         // 0, and the string arrays start with "". T000C14 has the widest group, with 48 buffers.
         // It repeats the 40 columns of T000C6 and adds the six description columns, one of which
         // is spread over three arrays (TidDes, TidIndNroT, TidIndModo), giving 40 + 8 = 48. Its
         // entry passed to the provider must list them in this same order.
         T000C14_A258DocNro = new int[1] ;
         T000C14_A868TidDes = new string[] {""} ;
         T000C14_A872TidIndNroT = new string[] {""} ;
         T000C14_A871TidIndModo = new string[] {""} ;
         T000C14_A234DocCodAssu = new string[] {""} ;
         T000C14_A235DocCodAuto = new string[] {""} ;
         T000C14_A482IdiDes = new string[] {""} ;
         T000C14_A256DocNomL1Au = new string[] {""} ;
         T000C14_A254DocNomCong = new string[] {""} ;
         T000C14_A253DocNomAuto = new string[] {""} ;
         T000C14_A242DocDesL1Ti = new string[] {""} ;
         T000C14_A240DocDesEqui = new string[] {""} ;
         T000C14_A249DocDesTitu = new string[] {""} ;
         T000C14_A643PerDesLong = new string[] {""} ;
         T000C14_A239DocDesEdic = new string[] {""} ;
         T000C14_A243DocDesLoca = new string[] {""} ;
         T000C14_A518LpuNom = new string[] {""} ;
         T000C14_A245DocDesPagi = new string[] {""} ;
         T000C14_A261DocNroVolu = new string[] {""} ;
         T000C14_A259DocNroPubl = new string[] {""} ;
         // The date buffer starts at DateTime.MinValue, the same default used for the A and Z date
         // fields.
         T000C14_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C14_A264DocQtdVolu = new short[1] ;
         T000C14_A241DocDesISBN = new string[] {""} ;
         T000C14_A237DocDesBibl = new string[] {""} ;
         T000C14_A252DocNomApli = new string[] {""} ;
         T000C14_A246DocDesPubl = new string[] {""} ;
         T000C14_A232DocAnoEdic = new short[1] ;
         T000C14_A238DocDesCole = new string[] {""} ;
         T000C14_A233DocAnoPubl = new string[] {""} ;
         T000C14_A257DocNomSecA = new string[] {""} ;
         T000C14_A248DocDesSecT = new string[] {""} ;
         T000C14_A244DocDesNotG = new string[] {""} ;
         T000C14_A255DocNomEnti = new string[] {""} ;
         T000C14_A247DocDesResu = new string[] {""} ;
         T000C14_A265DocTipClas = new string[] {""} ;
         T000C14_A3AcoDes = new string[] {""} ;
         T000C14_A752SacNom = new string[] {""} ;
         T000C14_A266DocTipRegi = new string[] {""} ;
         T000C14_A863TidCod = new string[] {""} ;
         T000C14_A480IdiCod = new string[] {""} ;
         // Each bool buffer follows the value buffer with the same suffix and starts false. The
         // pairs are 480IdiCod, 652PerNro, 4AcoNro and 753SacNro. In the provider entry, each flag
         // comes right after its value, so both members of a pair have to be moved together.
         T000C14_n480IdiCod = new bool[] {false} ;
         T000C14_A652PerNro = new int[1] ;
         T000C14_n652PerNro = new bool[] {false} ;
         T000C14_A4AcoNro = new short[1] ;
         T000C14_n4AcoNro = new bool[] {false} ;
         T000C14_A753SacNro = new short[1] ;
         T000C14_n753SacNro = new bool[] {false} ;
         T000C14_A516LpuCod = new int[1] ;
         // T000C8 fetches three Tid columns. T000C15 and T000C28 repeat this trio in the same
         // order, so all three groups fill matching buffers.
         T000C8_A868TidDes = new string[] {""} ;
         T000C8_A872TidIndNroT = new string[] {""} ;
         T000C8_A871TidIndModo = new string[] {""} ;
         // T000C9, T000C10, T000C13, T000C11 and T000C12 each return a single description column
         // and use one buffer apiece.
         T000C9_A482IdiDes = new string[] {""} ;
         T000C10_A643PerDesLong = new string[] {""} ;
         // T000C13 is created before T000C11 here. In the provider list, however, the entries
         // follow numeric order: C11 and C12 come before C13. That list order is what matters, not
         // the order of these assignments.
         T000C13_A518LpuNom = new string[] {""} ;
         T000C11_A3AcoDes = new string[] {""} ;
         T000C12_A752SacNom = new string[] {""} ;
         // T000C15 to T000C20 mirror the columns of T000C8 to T000C13. Each buffer is a separate
         // array, so filling one group does not change the values held by the other.
         T000C15_A868TidDes = new string[] {""} ;
         T000C15_A872TidIndNroT = new string[] {""} ;
         T000C15_A871TidIndModo = new string[] {""} ;
         T000C16_A482IdiDes = new string[] {""} ;
         T000C17_A643PerDesLong = new string[] {""} ;
         T000C18_A518LpuNom = new string[] {""} ;
         T000C19_A3AcoDes = new string[] {""} ;
         T000C20_A752SacNom = new string[] {""} ;
         // T000C21 returns only DocNro. T000C22, T000C23 and T000C47 also use a single DocNro
         // buffer.
         T000C21_A258DocNro = new int[1] ;
         // T000C7 has the same 40 columns in the same order as T000C6 and T000C24. There are 29
         // value columns from DocNro to DocTipRegi, then TidCod, four value/flag pairs and LpuCod.
         // A column added to one of these groups would need to be added to each of them.
         T000C7_A258DocNro = new int[1] ;
         T000C7_A234DocCodAssu = new string[] {""} ;
         T000C7_A235DocCodAuto = new string[] {""} ;
         T000C7_A256DocNomL1Au = new string[] {""} ;
         T000C7_A254DocNomCong = new string[] {""} ;
         T000C7_A253DocNomAuto = new string[] {""} ;
         T000C7_A242DocDesL1Ti = new string[] {""} ;
         T000C7_A240DocDesEqui = new string[] {""} ;
         T000C7_A249DocDesTitu = new string[] {""} ;
         T000C7_A239DocDesEdic = new string[] {""} ;
         T000C7_A243DocDesLoca = new string[] {""} ;
         T000C7_A245DocDesPagi = new string[] {""} ;
         T000C7_A261DocNroVolu = new string[] {""} ;
         T000C7_A259DocNroPubl = new string[] {""} ;
         T000C7_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C7_A264DocQtdVolu = new short[1] ;
         T000C7_A241DocDesISBN = new string[] {""} ;
         T000C7_A237DocDesBibl = new string[] {""} ;
         T000C7_A252DocNomApli = new string[] {""} ;
         T000C7_A246DocDesPubl = new string[] {""} ;
         T000C7_A232DocAnoEdic = new short[1] ;
         T000C7_A238DocDesCole = new string[] {""} ;
         T000C7_A233DocAnoPubl = new string[] {""} ;
         T000C7_A257DocNomSecA = new string[] {""} ;
         T000C7_A248DocDesSecT = new string[] {""} ;
         T000C7_A244DocDesNotG = new string[] {""} ;
         T000C7_A255DocNomEnti = new string[] {""} ;
         T000C7_A247DocDesResu = new string[] {""} ;
         T000C7_A265DocTipClas = new string[] {""} ;
         T000C7_A266DocTipRegi = new string[] {""} ;
         T000C7_A863TidCod = new string[] {""} ;
         T000C7_A480IdiCod = new string[] {""} ;
         T000C7_n480IdiCod = new bool[] {false} ;
         T000C7_A652PerNro = new int[1] ;
         T000C7_n652PerNro = new bool[] {false} ;
         T000C7_A4AcoNro = new short[1] ;
         T000C7_n4AcoNro = new bool[] {false} ;
         T000C7_A753SacNro = new short[1] ;
         T000C7_n753SacNro = new bool[] {false} ;
         T000C7_A516LpuCod = new int[1] ;
         // This is the T000C6 group, which has the same layout as T000C7. The provider receives it
         // as its fifth entry: C2, C3, C4 and C5 come before it.
         T000C6_A258DocNro = new int[1] ;
         T000C6_A234DocCodAssu = new string[] {""} ;
         T000C6_A235DocCodAuto = new string[] {""} ;
         T000C6_A256DocNomL1Au = new string[] {""} ;
         T000C6_A254DocNomCong = new string[] {""} ;
         T000C6_A253DocNomAuto = new string[] {""} ;
         T000C6_A242DocDesL1Ti = new string[] {""} ;
         T000C6_A240DocDesEqui = new string[] {""} ;
         T000C6_A249DocDesTitu = new string[] {""} ;
         T000C6_A239DocDesEdic = new string[] {""} ;
         T000C6_A243DocDesLoca = new string[] {""} ;
         T000C6_A245DocDesPagi = new string[] {""} ;
         T000C6_A261DocNroVolu = new string[] {""} ;
         T000C6_A259DocNroPubl = new string[] {""} ;
         T000C6_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C6_A264DocQtdVolu = new short[1] ;
         T000C6_A241DocDesISBN = new string[] {""} ;
         T000C6_A237DocDesBibl = new string[] {""} ;
         T000C6_A252DocNomApli = new string[] {""} ;
         T000C6_A246DocDesPubl = new string[] {""} ;
         T000C6_A232DocAnoEdic = new short[1] ;
         T000C6_A238DocDesCole = new string[] {""} ;
         T000C6_A233DocAnoPubl = new string[] {""} ;
         T000C6_A257DocNomSecA = new string[] {""} ;
         T000C6_A248DocDesSecT = new string[] {""} ;
         T000C6_A244DocDesNotG = new string[] {""} ;
         T000C6_A255DocNomEnti = new string[] {""} ;
         T000C6_A247DocDesResu = new string[] {""} ;
         T000C6_A265DocTipClas = new string[] {""} ;
         T000C6_A266DocTipRegi = new string[] {""} ;
         T000C6_A863TidCod = new string[] {""} ;
         T000C6_A480IdiCod = new string[] {""} ;
         T000C6_n480IdiCod = new bool[] {false} ;
         T000C6_A652PerNro = new int[1] ;
         T000C6_n652PerNro = new bool[] {false} ;
         T000C6_A4AcoNro = new short[1] ;
         T000C6_n4AcoNro = new bool[] {false} ;
         T000C6_A753SacNro = new short[1] ;
         T000C6_n753SacNro = new bool[] {false} ;
         T000C6_A516LpuCod = new int[1] ;
         // T000C22 and T000C23 each have a single DocNro buffer. Their provider entries sit right
         // before the 40-column T000C24 entry.
         T000C22_A258DocNro = new int[1] ;
         T000C23_A258DocNro = new int[1] ;
         // T000C24 repeats the 40-column layout once more. Its provider entry is followed by three
         // empty entries that take up numbers 25, 26 and 27.
         T000C24_A258DocNro = new int[1] ;
         T000C24_A234DocCodAssu = new string[] {""} ;
         T000C24_A235DocCodAuto = new string[] {""} ;
         T000C24_A256DocNomL1Au = new string[] {""} ;
         T000C24_A254DocNomCong = new string[] {""} ;
         T000C24_A253DocNomAuto = new string[] {""} ;
         T000C24_A242DocDesL1Ti = new string[] {""} ;
         T000C24_A240DocDesEqui = new string[] {""} ;
         T000C24_A249DocDesTitu = new string[] {""} ;
         T000C24_A239DocDesEdic = new string[] {""} ;
         T000C24_A243DocDesLoca = new string[] {""} ;
         T000C24_A245DocDesPagi = new string[] {""} ;
         T000C24_A261DocNroVolu = new string[] {""} ;
         T000C24_A259DocNroPubl = new string[] {""} ;
         T000C24_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
         T000C24_A264DocQtdVolu = new short[1] ;
         T000C24_A241DocDesISBN = new string[] {""} ;
         T000C24_A237DocDesBibl = new string[] {""} ;
         T000C24_A252DocNomApli = new string[] {""} ;
         T000C24_A246DocDesPubl = new string[] {""} ;
         T000C24_A232DocAnoEdic = new short[1] ;
         T000C24_A238DocDesCole = new string[] {""} ;
         T000C24_A233DocAnoPubl = new string[] {""} ;
         T000C24_A257DocNomSecA = new string[] {""} ;
         T000C24_A248DocDesSecT = new string[] {""} ;
         T000C24_A244DocDesNotG = new string[] {""} ;
         T000C24_A255DocNomEnti = new string[] {""} ;
         T000C24_A247DocDesResu = new string[] {""} ;
         T000C24_A265DocTipClas = new string[] {""} ;
         T000C24_A266DocTipRegi = new string[] {""} ;
         T000C24_A863TidCod = new string[] {""} ;
         T000C24_A480IdiCod = new string[] {""} ;
         T000C24_n480IdiCod = new bool[] {false} ;
         T000C24_A652PerNro = new int[1] ;
         T000C24_n652PerNro = new bool[] {false} ;
         T000C24_A4AcoNro = new short[1] ;
         T000C24_n4AcoNro = new bool[] {false} ;
         T000C24_A753SacNro = new short[1] ;
         T000C24_n753SacNro = new bool[] {false} ;
         T000C24_A516LpuCod = new int[1] ;
         // T000C28 to T000C33 are a third copy of the description lookups. Each has its own
         // arrays, so a result written into one copy does not appear in the others.
         T000C28_A868TidDes = new string[] {""} ;
         T000C28_A872TidIndNroT = new string[] {""} ;
         T000C28_A871TidIndModo = new string[] {""} ;
         T000C29_A482IdiDes = new string[] {""} ;
         T000C30_A643PerDesLong = new string[] {""} ;
         T000C31_A518LpuNom = new string[] {""} ;
         T000C32_A3AcoDes = new string[] {""} ;
         T000C33_A752SacNom = new string[] {""} ;
         // T000C34 to T000C46 each pair DocNro with one to four further key columns. For example,
         // T000C34 has DocNro plus four short or int item columns, and T000C43 has DocNro, the
         // string PlrTip and the int PlrNro.
         T000C34_A258DocNro = new int[1] ;
         T000C34_A113CedNroItem = new int[1] ;
         T000C34_A112CedNroArti = new short[1] ;
         T000C34_A115CedNroSeqC = new short[1] ;
         T000C34_A114CedNroRepC = new short[1] ;
         T000C35_A258DocNro = new int[1] ;
         T000C35_A135CmtNroSequ = new int[1] ;
         T000C36_A258DocNro = new int[1] ;
         T000C36_A301DviNroItem = new int[1] ;
         T000C36_A302DviNroVinc = new short[1] ;
         T000C37_A258DocNro = new int[1] ;
         T000C37_A317DvoNroVolu = new int[1] ;
         T000C38_A258DocNro = new int[1] ;
         T000C38_A922UndCod = new short[1] ;
         T000C38_A281DoeNroSequ = new short[1] ;
         T000C39_A258DocNro = new int[1] ;
         T000C39_A130CmdCodSist = new string[] {""} ;
         T000C40_A258DocNro = new int[1] ;
         T000C40_A231DntNroSequ = new short[1] ;
         T000C41_A258DocNro = new int[1] ;
         T000C41_A180DavNroSeq = new short[1] ;
         T000C42_A258DocNro = new int[1] ;
         T000C42_A334EdiNro = new int[1] ;
         T000C43_A258DocNro = new int[1] ;
         T000C43_A682PlrTip = new string[] {""} ;
         T000C43_A681PlrNro = new int[1] ;
         T000C44_A258DocNro = new int[1] ;
         T000C44_A727ResNroSeq = new int[1] ;
         T000C45_A258DocNro = new int[1] ;
         T000C45_A289DpcNroSeq = new short[1] ;
         T000C46_A258DocNro = new int[1] ;
         T000C46_A288DonNroSeq = new short[1] ;
         T000C47_A258DocNro = new int[1] ;
         // These three Z fields sit in the middle of the buffer assignments. Each line is
         // independent of the others, so their position does not change anything.
         Z71AutNom = "";
         Z452FunNom = "";
         Z451FunDesAbre = "";
         // T000C48 combines eight columns: the two key columns DocNro and DauNroSequ, the AutNom,
         // FunNom and FunDesAbre descriptions, DauTipResp, AutNro and FunCod. Its provider entry
         // follows this same order.
         T000C48_A258DocNro = new int[1] ;
         T000C48_A176DauNroSequ = new short[1] ;
         T000C48_A71AutNom = new string[] {""} ;
         T000C48_A452FunNom = new string[] {""} ;
         T000C48_A451FunDesAbre = new string[] {""} ;
         T000C48_A177DauTipResp = new string[] {""} ;
         T000C48_A74AutNro = new int[1] ;
         T000C48_A450FunCod = new short[1] ;
         // T000C4 returns AutNom and T000C5 returns FunNom and FunDesAbre. T000C49/T000C50 and
         // T000C55/T000C56 repeat these two shapes.
         T000C4_A71AutNom = new string[] {""} ;
         T000C5_A452FunNom = new string[] {""} ;
         T000C5_A451FunDesAbre = new string[] {""} ;
         T000C49_A71AutNom = new string[] {""} ;
         T000C50_A452FunNom = new string[] {""} ;
         T000C50_A451FunDesAbre = new string[] {""} ;
         // T000C51 holds only the two key columns. T000C57 uses the same pair.
         T000C51_A258DocNro = new int[1] ;
         T000C51_A176DauNroSequ = new short[1] ;
         // T000C3 and T000C2 fill five columns each, with the same types in the same order. They
         // are created C3 first, but they are listed to the provider as C2 first.
         T000C3_A258DocNro = new int[1] ;
         T000C3_A176DauNroSequ = new short[1] ;
         T000C3_A177DauTipResp = new string[] {""} ;
         T000C3_A74AutNro = new int[1] ;
         T000C3_A450FunCod = new short[1] ;
         T000C2_A258DocNro = new int[1] ;
         T000C2_A176DauNroSequ = new short[1] ;
         T000C2_A177DauTipResp = new string[] {""} ;
         T000C2_A74AutNro = new int[1] ;
         T000C2_A450FunCod = new short[1] ;
         T000C55_A71AutNom = new string[] {""} ;
         T000C56_A452FunNom = new string[] {""} ;
         T000C56_A451FunDesAbre = new string[] {""} ;
         T000C57_A258DocNro = new int[1] ;
         T000C57_A176DauNroSequ = new short[1] ;
         // The two prompt image names start empty, like the other internal names.
         imgprompt_74_Internalname = "";
         imgprompt_450_Internalname = "";
         // A single GXWebRow is created here alongside the grid container and column.
         Grid1Row = new GXWebRow();
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The GXt_char fields are cleared in the order 10 down to 1, then 11, and later 12 and
         // 13. Each is an independent assignment, so this order has no effect.
         GXt_char10 = "";
         GXt_char9 = "";
         GXt_char8 = "";
         GXt_char7 = "";
         GXt_char6 = "";
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         GXt_char11 = "";
         // The dynamic URL and the form process string both start empty.
         sDynURL = "";
         FormProcess = "";
         GXt_char12 = "";
         GXt_char13 = "";
         // A new, empty GxUnknownObjectCollection is created here.
         isValidOutput = new GxUnknownObjectCollection();
         // The provider receives one Object[] entry per statement, in numeric order from T000C2 to
         // T000C57, which makes 56 entries. Numbers 25 to 27 and 52 to 54 have no buffers, so they
         // take empty arrays and the position still matches the number. For example, C28 is entry
         // 28 − 2 + 1 = 27. If an entry were dropped instead of left empty, every later entry
         // would move down by one. The arrays are stored as references, which is why this line has
         // to run after every buffer array has been created.
         pr_default = new DataStoreProvider(context, new tabt009__default(),
            new Object[][]
            {
                new Object[] {
               T000C2_A258DocNro, T000C2_A176DauNroSequ, T000C2_A177DauTipResp, T000C2_A74AutNro, T000C2_A450FunCod
               }
               , new Object[] {
               T000C3_A258DocNro, T000C3_A176DauNroSequ, T000C3_A177DauTipResp, T000C3_A74AutNro, T000C3_A450FunCod
               }
               , new Object[] {
               T000C4_A71AutNom
               }
               , new Object[] {
               T000C5_A452FunNom, T000C5_A451FunDesAbre
               }
               , new Object[] {
               T000C6_A258DocNro, T000C6_A234DocCodAssu, T000C6_A235DocCodAuto, T000C6_A256DocNomL1Au, T000C6_A254DocNomCong, T000C6_A253DocNomAuto, T000C6_A242DocDesL1Ti, T000C6_A240DocDesEqui, T000C6_A249DocDesTitu, T000C6_A239DocDesEdic,
               T000C6_A243DocDesLoca, T000C6_A245DocDesPagi, T000C6_A261DocNroVolu, T000C6_A259DocNroPubl, T000C6_A236DocDatInse, T000C6_A264DocQtdVolu, T000C6_A241DocDesISBN, T000C6_A237DocDesBibl, T000C6_A252DocNomApli, T000C6_A246DocDesPubl,
               T000C6_A232DocAnoEdic, T000C6_A238DocDesCole, T000C6_A233DocAnoPubl, T000C6_A257DocNomSecA, T000C6_A248DocDesSecT, T000C6_A244DocDesNotG, T000C6_A255DocNomEnti, T000C6_A247DocDesResu, T000C6_A265DocTipClas, T000C6_A266DocTipRegi,
               T000C6_A863TidCod, T000C6_A480IdiCod, T000C6_n480IdiCod, T000C6_A652PerNro, T000C6_n652PerNro, T000C6_A4AcoNro, T000C6_n4AcoNro, T000C6_A753SacNro, T000C6_n753SacNro, T000C6_A516LpuCod
               }
               , new Object[] {
               T000C7_A258DocNro, T000C7_A234DocCodAssu, T000C7_A235DocCodAuto, T000C7_A256DocNomL1Au, T000C7_A254DocNomCong, T000C7_A253DocNomAuto, T000C7_A242DocDesL1Ti, T000C7_A240DocDesEqui, T000C7_A249DocDesTitu, T000C7_A239DocDesEdic,
               T000C7_A243DocDesLoca, T000C7_A245DocDesPagi, T000C7_A261DocNroVolu, T000C7_A259DocNroPubl, T000C7_A236DocDatInse, T000C7_A264DocQtdVolu, T000C7_A241DocDesISBN, T000C7_A237DocDesBibl, T000C7_A252DocNomApli, T000C7_A246DocDesPubl,
               T000C7_A232DocAnoEdic, T000C7_A238DocDesCole, T000C7_A233DocAnoPubl, T000C7_A257DocNomSecA, T000C7_A248DocDesSecT, T000C7_A244DocDesNotG, T000C7_A255DocNomEnti, T000C7_A247DocDesResu, T000C7_A265DocTipClas, T000C7_A266DocTipRegi,
               T000C7_A863TidCod, T000C7_A480IdiCod, T000C7_n480IdiCod, T000C7_A652PerNro, T000C7_n652PerNro, T000C7_A4AcoNro, T000C7_n4AcoNro, T000C7_A753SacNro, T000C7_n753SacNro, T000C7_A516LpuCod
               }
               , new Object[] {
               T000C8_A868TidDes, T000C8_A872TidIndNroT, T000C8_A871TidIndModo
               }
               , new Object[] {
               T000C9_A482IdiDes
               }
               , new Object[] {
               T000C10_A643PerDesLong
               }
               , new Object[] {
               T000C11_A3AcoDes
               }
               , new Object[] {
               T000C12_A752SacNom
               }
               , new Object[] {
               T000C13_A518LpuNom
               }
               , new Object[] {
               T000C14_A258DocNro, T000C14_A868TidDes, T000C14_A872TidIndNroT, T000C14_A871TidIndModo, T000C14_A234DocCodAssu, T000C14_A235DocCodAuto, T000C14_A482IdiDes, T000C14_A256DocNomL1Au, T000C14_A254DocNomCong, T000C14_A253DocNomAuto,
               T000C14_A242DocDesL1Ti, T000C14_A240DocDesEqui, T000C14_A249DocDesTitu, T000C14_A643PerDesLong, T000C14_A239DocDesEdic, T000C14_A243DocDesLoca, T000C14_A518LpuNom, T000C14_A245DocDesPagi, T000C14_A261DocNroVolu, T000C14_A259DocNroPubl,
               T000C14_A236DocDatInse, T000C14_A264DocQtdVolu, T000C14_A241DocDesISBN, T000C14_A237DocDesBibl, T000C14_A252DocNomApli, T000C14_A246DocDesPubl, T000C14_A232DocAnoEdic, T000C14_A238DocDesCole, T000C14_A233DocAnoPubl, T000C14_A257DocNomSecA,
               T000C14_A248DocDesSecT, T000C14_A244DocDesNotG, T000C14_A255DocNomEnti, T000C14_A247DocDesResu, T000C14_A265DocTipClas, T000C14_A3AcoDes, T000C14_A752SacNom, T000C14_A266DocTipRegi, T000C14_A863TidCod, T000C14_A480IdiCod,
               T000C14_n480IdiCod, T000C14_A652PerNro, T000C14_n652PerNro, T000C14_A4AcoNro, T000C14_n4AcoNro, T000C14_A753SacNro, T000C14_n753SacNro, T000C14_A516LpuCod
               }
               , new Object[] {
               T000C15_A868TidDes, T000C15_A872TidIndNroT, T000C15_A871TidIndModo
               }
               , new Object[] {
               T000C16_A482IdiDes
               }
               , new Object[] {
               T000C17_A643PerDesLong
               }
               , new Object[] {
               T000C18_A518LpuNom
               }
               , new Object[] {
               T000C19_A3AcoDes
               }
               , new Object[] {
               T000C20_A752SacNom
               }
               , new Object[] {
               T000C21_A258DocNro
               }
               , new Object[] {
               T000C22_A258DocNro
               }
               , new Object[] {
               T000C23_A258DocNro
               }
               , new Object[] {
               T000C24_A258DocNro, T000C24_A234DocCodAssu, T000C24_A235DocCodAuto, T000C24_A256DocNomL1Au, T000C24_A254DocNomCong, T000C24_A253DocNomAuto, T000C24_A242DocDesL1Ti, T000C24_A240DocDesEqui, T000C24_A249DocDesTitu, T000C24_A239DocDesEdic,
               T000C24_A243DocDesLoca, T000C24_A245DocDesPagi, T000C24_A261DocNroVolu, T000C24_A259DocNroPubl, T000C24_A236DocDatInse, T000C24_A264DocQtdVolu, T000C24_A241DocDesISBN, T000C24_A237DocDesBibl, T000C24_A252DocNomApli, T000C24_A246DocDesPubl,
               T000C24_A232DocAnoEdic, T000C24_A238DocDesCole, T000C24_A233DocAnoPubl, T000C24_A257DocNomSecA, T000C24_A248DocDesSecT, T000C24_A244DocDesNotG, T000C24_A255DocNomEnti, T000C24_A247DocDesResu, T000C24_A265DocTipClas, T000C24_A266DocTipRegi,
               T000C24_A863TidCod, T000C24_A480IdiCod, T000C24_n480IdiCod, T000C24_A652PerNro, T000C24_n652PerNro, T000C24_A4AcoNro, T000C24_n4AcoNro, T000C24_A753SacNro, T000C24_n753SacNro, T000C24_A516LpuCod
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T000C28_A868TidDes, T000C28_A872TidIndNroT, T000C28_A871TidIndModo
               }
               , new Object[] {
               T000C29_A482IdiDes
               }
               , new Object[] {
               T000C30_A643PerDesLong
               }
               , new Object[] {
               T000C31_A518LpuNom
               }
               , new Object[] {
               T000C32_A3AcoDes
               }
               , new Object[] {
               T000C33_A752SacNom
               }
               , new Object[] {
               T000C34_A258DocNro, T000C34_A113CedNroItem, T000C34_A112CedNroArti, T000C34_A115CedNroSeqC, T000C34_A114CedNroRepC
               }
               , new Object[] {
               T000C35_A258DocNro, T000C35_A135CmtNroSequ
               }
               , new Object[] {
               T000C36_A258DocNro, T000C36_A301DviNroItem, T000C36_A302DviNroVinc
               }
               , new Object[] {
               T000C37_A258DocNro, T000C37_A317DvoNroVolu
               }
               , new Object[] {
               T000C38_A258DocNro, T000C38_A922UndCod, T000C38_A281DoeNroSequ
               }
               , new Object[] {
               T000C39_A258DocNro, T000C39_A130CmdCodSist
               }
               , new Object[] {
               T000C40_A258DocNro, T000C40_A231DntNroSequ
               }
               , new Object[] {
               T000C41_A258DocNro, T000C41_A180DavNroSeq
               }
               , new Object[] {
               T000C42_A258DocNro, T000C42_A334EdiNro
               }
               , new Object[] {
               T000C43_A258DocNro, T000C43_A682PlrTip, T000C43_A681PlrNro
               }
               , new Object[] {
               T000C44_A258DocNro, T000C44_A727ResNroSeq
               }
               , new Object[] {
               T000C45_A258DocNro, T000C45_A289DpcNroSeq
               }
               , new Object[] {
               T000C46_A258DocNro, T000C46_A288DonNroSeq
               }
               , new Object[] {
               T000C47_A258DocNro
               }
               , new Object[] {
               T000C48_A258DocNro, T000C48_A176DauNroSequ, T000C48_A71AutNom, T000C48_A452FunNom, T000C48_A451FunDesAbre, T000C48_A177DauTipResp, T000C48_A74AutNro, T000C48_A450FunCod
               }
               , new Object[] {
               T000C49_A71AutNom
               }
               , new Object[] {
               T000C50_A452FunNom, T000C50_A451FunDesAbre
               }
               , new Object[] {
               T000C51_A258DocNro, T000C51_A176DauNroSequ
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               ,
               new Object[] {
               }
               , new Object[] {
               T000C55_A71AutNom
               }
               , new Object[] {
               T000C56_A452FunNom, T000C56_A451FunDesAbre
               }
               , new Object[] {
               T000C57_A258DocNro, T000C57_A176DauNroSequ
               }
            }
         );
      }

   }

}
