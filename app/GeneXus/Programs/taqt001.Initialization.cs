/*
 * Sets up the data access and the empty starting state for the taqt001 web handler, a partial
 * class that receives requests and asks ASP.NET for session state through IRequiresSessionState.
 * Its initialize method sets every string field to an empty string and every date field to
 * DateTime.MinValue, so later code finds no null strings. It also creates a one-element array for
 * each column of each database statement. Finally it passes all of these arrays, grouped by
 * statement, to a DataStoreProvider together with a taqt001__default instance. Each group shares
 * its array objects with this class, so values the provider writes into them can be read here
 * through the same fields.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Db;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data.NTier;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.Common;
namespace GeneXus.Programs
{
   public partial class taqt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Must run before any statement runs through pr_default, because the provider is only
      /// created at the end of this method. Each field is set to a known value, and only then are
      /// the buffer arrays handed to the provider. If code elsewhere assigns a new array to one of
      /// the Txxxx fields after this call, that field no longer points at the array the provider
      /// holds, and values the provider writes will not appear through it.
      /// </summary>
      public override void initialize( )
      {
         // Request and command buffers start as empty strings rather than null, so code that
         // concatenates or compares them needs no null check.
         sPrefix = "";
         scmdbuf = "" ;
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // The A-prefixed fields hold the working value of each attribute for the record on
         // screen. Codes and flags start empty here and are filled from the buffers or from the
         // form later.
         A480IdiCod = "" ;
         A863TidCod = "" ;
         A97CctCod = "" ;
         A814SlcIndSitu = "" ;
         A815SlcIndTemC = "" ;
         // Tooltip and caption values start empty.
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // A new GXWebForm is created for each initialization, so no form state carries over from
         // an earlier call on the same instance.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // Each button and text block gets an empty Jsonclick string. The name pairs it with one
         // control on the form (first, previous, next, last, select, enter, check, cancel, delete,
         // help, get), and the string starts empty until a value is assigned to it.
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
         // The numbered text block Jsonclick strings are set between the attribute fields they sit
         // beside on the form, so the order here follows the form and not any type grouping.
         lblTextblock1_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         // Description attributes such as A444ForNomComp, A329EdiNomAbre, A482IdiDes, A868TidDes,
         // A518LpuNom and A780SetDes also have single-column buffers in their own statement groups
         // further down, apart from the main record groups.
         A444ForNomComp = "";
         lblTextblock4_Jsonclick = "";
         // DateTime.MinValue stands for an unset date on every date field in this method, so code
         // that checks for a missing date must compare against DateTime.MinValue and not against
         // null.
         A808SlcDatSoli = DateTime.MinValue;
         lblTextblock5_Jsonclick = "";
         A806SlcDatPreR = DateTime.MinValue;
         lblTextblock6_Jsonclick = "";
         A809SlcDesL1Ti = "" ;
         lblTextblock7_Jsonclick = "";
         A817SlcNomL1Au = "" ;
         lblTextblock8_Jsonclick = "";
         A803SlcCodAssu = "" ;
         lblTextblock9_Jsonclick = "";
         A804SlcCodAuto = "" ;
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         A329EdiNomAbre = "" ;
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         A482IdiDes = "" ;
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         A868TidDes = "" ;
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         A816SlcMesEdic = "" ;
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         A813SlcEdicao = "" ;
         lblTextblock20_Jsonclick = "";
         lblTextblock21_Jsonclick = "";
         A518LpuNom = "" ;
         lblTextblock22_Jsonclick = "";
         A810SlcDesLocP = "" ;
         lblTextblock23_Jsonclick = "";
         lblTextblock24_Jsonclick = "";
         lblTextblock25_Jsonclick = "";
         lblTextblock26_Jsonclick = "";
         lblTextblock27_Jsonclick = "";
         lblTextblock28_Jsonclick = "";
         A807SlcDatRece = DateTime.MinValue;
         // GXt_char1 starts empty here, and GXt_char2 and GXt_char3 are set the same way further
         // down.
         GXt_char1 = "" ;
         lblTextblock29_Jsonclick = "";
         A818SlcNomSoli = "" ;
         lblTextblock30_Jsonclick = "";
         lblTextblock31_Jsonclick = "";
         lblTextblock32_Jsonclick = "";
         lblTextblock33_Jsonclick = "";
         lblTextblock34_Jsonclick = "";
         lblTextblock35_Jsonclick = "";
         A780SetDes = "" ;
         lblTextblock36_Jsonclick = "";
         A802SlcCampo1L = "" ;
         lblTextblock37_Jsonclick = "";
         lblTextblock38_Jsonclick = "";
         lblTextblock39_Jsonclick = "";
         lblTextblock40_Jsonclick = "";
         // The Z-prefixed fields repeat the A-prefixed attribute names and get the same empty
         // values, so an A value and its Z partner are equal at the start of each request.
         Z808SlcDatSoli = DateTime.MinValue;
         Z806SlcDatPreR = DateTime.MinValue;
         Z809SlcDesL1Ti = "" ;
         Z817SlcNomL1Au = "" ;
         Z803SlcCodAssu = "" ;
         Z804SlcCodAuto = "" ;
         Z816SlcMesEdic = "" ;
         Z813SlcEdicao = "" ;
         Z810SlcDesLocP = "" ;
         Z807SlcDatRece = DateTime.MinValue;
         Z818SlcNomSoli = "" ;
         Z814SlcIndSitu = "" ;
         Z815SlcIndTemC = "" ;
         Z802SlcCampo1L = "" ;
         Z480IdiCod = "" ;
         Z863TidCod = "" ;
         Z97CctCod = "" ;
         // sMode72, Gx_mode and the event fields sEvt, EvtGridId, EvtRowId and sEvtType start
         // empty, so no mode or event is set until request handling assigns one.
         sMode72 = "" ;
         Gx_mode = "" ;
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         // The Z copies of the description attributes are reset in the same way as their A
         // counterparts.
         Z444ForNomComp = "" ;
         Z329EdiNomAbre = "" ;
         Z482IdiDes = "" ;
         Z868TidDes = "" ;
         Z518LpuNom = "" ;
         Z780SetDes = "" ;
         // T002315 is the widest group: the 44 columns of the T00232 and T00233 groups plus six
         // description columns (A444ForNomComp, A329EdiNomAbre, A482IdiDes, A868TidDes,
         // A518LpuNom, A780SetDes), 50 arrays in all. Each array has exactly one element, so it
         // holds one row's value at a time.
         T002315_A819SlcNro = new int[1] ;
         // String buffers are built as {""} rather than new string[1], whose element would be
         // null. Numeric buffers such as new int[1] start at 0, and bool buffers start false.
         T002315_A444ForNomComp = new string[] {""} ;
         T002315_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T002315_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T002315_A809SlcDesL1Ti = new string[] {""} ;
         T002315_A817SlcNomL1Au = new string[] {""} ;
         T002315_A803SlcCodAssu = new string[] {""} ;
         T002315_A804SlcCodAuto = new string[] {""} ;
         T002315_A329EdiNomAbre = new string[] {""} ;
         T002315_A482IdiDes = new string[] {""} ;
         T002315_A868TidDes = new string[] {""} ;
         T002315_A821SlcQtdVolu = new short[1] ;
         T002315_A816SlcMesEdic = new string[] {""} ;
         T002315_A801SlcAnoEdic = new short[1] ;
         T002315_A813SlcEdicao = new string[] {""} ;
         T002315_A518LpuNom = new string[] {""} ;
         T002315_A810SlcDesLocP = new string[] {""} ;
         // A824SlcValUnit is the only decimal column buffer.
         T002315_A824SlcValUnit = new decimal[1] ;
         T002315_A822SlcQuantid = new int[1] ;
         T002315_A820SlcNroPedi = new int[1] ;
         T002315_A812SlcNroDocu = new int[1] ;
         T002315_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T002315_A818SlcNomSoli = new string[] {""} ;
         T002315_A805SlcCodUnid = new short[1] ;
         T002315_A814SlcIndSitu = new string[] {""} ;
         T002315_A815SlcIndTemC = new string[] {""} ;
         T002315_A780SetDes = new string[] {""} ;
         T002315_A802SlcCampo1L = new string[] {""} ;
         T002315_A433ForCod = new int[1] ;
         // Every n-prefixed bool array comes right after the value array with the same attribute
         // name, in both the field list and the provider group. Attributes without a partner flag,
         // such as A819SlcNro or A808SlcDatSoli, have no flag in any group.
         T002315_n433ForCod = new bool[] {false} ;
         T002315_A334EdiNro = new int[1] ;
         T002315_n334EdiNro = new bool[] {false} ;
         T002315_A480IdiCod = new string[] {""} ;
         T002315_n480IdiCod = new bool[] {false} ;
         T002315_A863TidCod = new string[] {""} ;
         T002315_n863TidCod = new bool[] {false} ;
         T002315_A516LpuCod = new int[1] ;
         T002315_n516LpuCod = new bool[] {false} ;
         T002315_A97CctCod = new string[] {""} ;
         T002315_n97CctCod = new bool[] {false} ;
         T002315_A779SetCod = new int[1] ;
         T002315_n779SetCod = new bool[] {false} ;
         T002315_A4AcoNro = new short[1] ;
         T002315_n4AcoNro = new bool[] {false} ;
         T002315_A753SacNro = new short[1] ;
         T002315_n753SacNro = new bool[] {false} ;
         T002315_A169CurCod = new int[1] ;
         T002315_n169CurCod = new bool[] {false} ;
         T002315_A186DcpNro = new short[1] ;
         T002315_n186DcpNro = new bool[] {false} ;
         // T00234 to T002310 are each a single-column group returning one description or code.
         // Their order here matches their positions 2 to 8 in the provider array.
         T00234_A444ForNomComp = new string[] {""} ;
         T00235_A329EdiNomAbre = new string[] {""} ;
         T00236_A482IdiDes = new string[] {""} ;
         T00237_A868TidDes = new string[] {""} ;
         T00238_A518LpuNom = new string[] {""} ;
         // A97CctCod is one of the few single-column results that also carries its n-prefixed
         // flag, as in T00239, T002321 and T002344.
         T00239_A97CctCod = new string[] {""} ;
         T00239_n97CctCod = new bool[] {false} ;
         T002310_A780SetDes = new string[] {""} ;
         // T002311 and T002312 both return only A4AcoNro, and T002313 and T002314 both return only
         // A169CurCod. They are separate groups, so each keeps its own arrays and one statement's
         // value does not overwrite the other's.
         T002311_A4AcoNro = new short[1] ;
         T002311_n4AcoNro = new bool[] {false} ;
         T002312_A4AcoNro = new short[1] ;
         T002312_n4AcoNro = new bool[] {false} ;
         T002313_A169CurCod = new int[1] ;
         T002313_n169CurCod = new bool[] {false} ;
         T002314_A169CurCod = new int[1] ;
         T002314_n169CurCod = new bool[] {false} ;
         // T002316 to T002326 repeat the same single-column layout as T00234 to T002314, one group
         // per statement.
         T002316_A444ForNomComp = new string[] {""} ;
         T002317_A329EdiNomAbre = new string[] {""} ;
         T002318_A482IdiDes = new string[] {""} ;
         T002319_A868TidDes = new string[] {""} ;
         T002320_A518LpuNom = new string[] {""} ;
         T002321_A97CctCod = new string[] {""} ;
         T002321_n97CctCod = new bool[] {false} ;
         T002322_A780SetDes = new string[] {""} ;
         T002323_A4AcoNro = new short[1] ;
         T002323_n4AcoNro = new bool[] {false} ;
         T002324_A4AcoNro = new short[1] ;
         T002324_n4AcoNro = new bool[] {false} ;
         T002325_A169CurCod = new int[1] ;
         T002325_n169CurCod = new bool[] {false} ;
         T002326_A169CurCod = new int[1] ;
         T002326_n169CurCod = new bool[] {false} ;
         // T002327 returns only A819SlcNro.
         T002327_A819SlcNro = new int[1] ;
         // T00233 and T00232 have the same 44-column layout, starting with A819SlcNro and ending
         // with A186DcpNro and its flag. They are kept as two groups so each has its own buffers.
         T00233_A819SlcNro = new int[1] ;
         T00233_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T00233_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T00233_A809SlcDesL1Ti = new string[] {""} ;
         T00233_A817SlcNomL1Au = new string[] {""} ;
         T00233_A803SlcCodAssu = new string[] {""} ;
         T00233_A804SlcCodAuto = new string[] {""} ;
         T00233_A821SlcQtdVolu = new short[1] ;
         T00233_A816SlcMesEdic = new string[] {""} ;
         T00233_A801SlcAnoEdic = new short[1] ;
         T00233_A813SlcEdicao = new string[] {""} ;
         T00233_A810SlcDesLocP = new string[] {""} ;
         T00233_A824SlcValUnit = new decimal[1] ;
         T00233_A822SlcQuantid = new int[1] ;
         T00233_A820SlcNroPedi = new int[1] ;
         T00233_A812SlcNroDocu = new int[1] ;
         T00233_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T00233_A818SlcNomSoli = new string[] {""} ;
         T00233_A805SlcCodUnid = new short[1] ;
         T00233_A814SlcIndSitu = new string[] {""} ;
         T00233_A815SlcIndTemC = new string[] {""} ;
         T00233_A802SlcCampo1L = new string[] {""} ;
         T00233_A433ForCod = new int[1] ;
         T00233_n433ForCod = new bool[] {false} ;
         T00233_A334EdiNro = new int[1] ;
         T00233_n334EdiNro = new bool[] {false} ;
         T00233_A480IdiCod = new string[] {""} ;
         T00233_n480IdiCod = new bool[] {false} ;
         T00233_A863TidCod = new string[] {""} ;
         T00233_n863TidCod = new bool[] {false} ;
         T00233_A516LpuCod = new int[1] ;
         T00233_n516LpuCod = new bool[] {false} ;
         T00233_A97CctCod = new string[] {""} ;
         T00233_n97CctCod = new bool[] {false} ;
         T00233_A779SetCod = new int[1] ;
         T00233_n779SetCod = new bool[] {false} ;
         T00233_A4AcoNro = new short[1] ;
         T00233_n4AcoNro = new bool[] {false} ;
         T00233_A753SacNro = new short[1] ;
         T00233_n753SacNro = new bool[] {false} ;
         T00233_A169CurCod = new int[1] ;
         T00233_n169CurCod = new bool[] {false} ;
         T00233_A186DcpNro = new short[1] ;
         T00233_n186DcpNro = new bool[] {false} ;
         // T00232 becomes the first group, index 0, in the provider array below.
         T00232_A819SlcNro = new int[1] ;
         T00232_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T00232_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T00232_A809SlcDesL1Ti = new string[] {""} ;
         T00232_A817SlcNomL1Au = new string[] {""} ;
         T00232_A803SlcCodAssu = new string[] {""} ;
         T00232_A804SlcCodAuto = new string[] {""} ;
         T00232_A821SlcQtdVolu = new short[1] ;
         T00232_A816SlcMesEdic = new string[] {""} ;
         T00232_A801SlcAnoEdic = new short[1] ;
         T00232_A813SlcEdicao = new string[] {""} ;
         T00232_A810SlcDesLocP = new string[] {""} ;
         T00232_A824SlcValUnit = new decimal[1] ;
         T00232_A822SlcQuantid = new int[1] ;
         T00232_A820SlcNroPedi = new int[1] ;
         T00232_A812SlcNroDocu = new int[1] ;
         T00232_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T00232_A818SlcNomSoli = new string[] {""} ;
         T00232_A805SlcCodUnid = new short[1] ;
         T00232_A814SlcIndSitu = new string[] {""} ;
         T00232_A815SlcIndTemC = new string[] {""} ;
         T00232_A802SlcCampo1L = new string[] {""} ;
         T00232_A433ForCod = new int[1] ;
         T00232_n433ForCod = new bool[] {false} ;
         T00232_A334EdiNro = new int[1] ;
         T00232_n334EdiNro = new bool[] {false} ;
         T00232_A480IdiCod = new string[] {""} ;
         T00232_n480IdiCod = new bool[] {false} ;
         T00232_A863TidCod = new string[] {""} ;
         T00232_n863TidCod = new bool[] {false} ;
         T00232_A516LpuCod = new int[1] ;
         T00232_n516LpuCod = new bool[] {false} ;
         T00232_A97CctCod = new string[] {""} ;
         T00232_n97CctCod = new bool[] {false} ;
         T00232_A779SetCod = new int[1] ;
         T00232_n779SetCod = new bool[] {false} ;
         T00232_A4AcoNro = new short[1] ;
         T00232_n4AcoNro = new bool[] {false} ;
         T00232_A753SacNro = new short[1] ;
         T00232_n753SacNro = new bool[] {false} ;
         T00232_A169CurCod = new int[1] ;
         T00232_n169CurCod = new bool[] {false} ;
         T00232_A186DcpNro = new short[1] ;
         T00232_n186DcpNro = new bool[] {false} ;
         // T002328 and T002329, like T002327, each return only A819SlcNro.
         T002328_A819SlcNro = new int[1] ;
         T002329_A819SlcNro = new int[1] ;
         // T002330 repeats the 44-column layout of T00232 in the same column order.
         T002330_A819SlcNro = new int[1] ;
         T002330_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
         T002330_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
         T002330_A809SlcDesL1Ti = new string[] {""} ;
         T002330_A817SlcNomL1Au = new string[] {""} ;
         T002330_A803SlcCodAssu = new string[] {""} ;
         T002330_A804SlcCodAuto = new string[] {""} ;
         T002330_A821SlcQtdVolu = new short[1] ;
         T002330_A816SlcMesEdic = new string[] {""} ;
         T002330_A801SlcAnoEdic = new short[1] ;
         T002330_A813SlcEdicao = new string[] {""} ;
         T002330_A810SlcDesLocP = new string[] {""} ;
         T002330_A824SlcValUnit = new decimal[1] ;
         T002330_A822SlcQuantid = new int[1] ;
         T002330_A820SlcNroPedi = new int[1] ;
         T002330_A812SlcNroDocu = new int[1] ;
         T002330_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
         T002330_A818SlcNomSoli = new string[] {""} ;
         T002330_A805SlcCodUnid = new short[1] ;
         T002330_A814SlcIndSitu = new string[] {""} ;
         T002330_A815SlcIndTemC = new string[] {""} ;
         T002330_A802SlcCampo1L = new string[] {""} ;
         T002330_A433ForCod = new int[1] ;
         T002330_n433ForCod = new bool[] {false} ;
         T002330_A334EdiNro = new int[1] ;
         T002330_n334EdiNro = new bool[] {false} ;
         T002330_A480IdiCod = new string[] {""} ;
         T002330_n480IdiCod = new bool[] {false} ;
         T002330_A863TidCod = new string[] {""} ;
         T002330_n863TidCod = new bool[] {false} ;
         T002330_A516LpuCod = new int[1] ;
         T002330_n516LpuCod = new bool[] {false} ;
         T002330_A97CctCod = new string[] {""} ;
         T002330_n97CctCod = new bool[] {false} ;
         T002330_A779SetCod = new int[1] ;
         T002330_n779SetCod = new bool[] {false} ;
         T002330_A4AcoNro = new short[1] ;
         T002330_n4AcoNro = new bool[] {false} ;
         T002330_A753SacNro = new short[1] ;
         T002330_n753SacNro = new bool[] {false} ;
         T002330_A169CurCod = new int[1] ;
         T002330_n169CurCod = new bool[] {false} ;
         T002330_A186DcpNro = new short[1] ;
         T002330_n186DcpNro = new bool[] {false} ;
         // T002334 to T002339 are single-column description groups, matching the six extra columns
         // of T002315.
         T002334_A444ForNomComp = new string[] {""} ;
         T002335_A329EdiNomAbre = new string[] {""} ;
         T002336_A482IdiDes = new string[] {""} ;
         T002337_A868TidDes = new string[] {""} ;
         T002338_A518LpuNom = new string[] {""} ;
         T002339_A780SetDes = new string[] {""} ;
         // T002340 and T002341 each return A819SlcNro together with a second short column. T002342
         // returns A627PedNro followed by A819SlcNro, so that group lists its columns in a
         // different order from the others.
         T002340_A819SlcNro = new int[1] ;
         T002340_A797SlbNro = new short[1] ;
         T002341_A819SlcNro = new int[1] ;
         T002341_A774SctNro = new short[1] ;
         T002342_A627PedNro = new int[1] ;
         T002342_A819SlcNro = new int[1] ;
         T002343_A819SlcNro = new int[1] ;
         // sDynURL and FormProcess start empty.
         sDynURL = "";
         FormProcess = "";
         GXt_char3 = "";
         GXt_char2 = "";
         // isValidOutput starts as an empty GxUnknownObjectCollection.
         isValidOutput = new GxUnknownObjectCollection();
         // T002344 to T002348 repeat the single-column shapes of T00239 and T002311 to T002314
         // (CctCod, then AcoNro twice, then CurCod twice), each with its flag array.
         T002344_A97CctCod = new string[] {""} ;
         T002344_n97CctCod = new bool[] {false} ;
         T002345_A4AcoNro = new short[1] ;
         T002345_n4AcoNro = new bool[] {false} ;
         T002346_A4AcoNro = new short[1] ;
         T002346_n4AcoNro = new bool[] {false} ;
         T002347_A169CurCod = new int[1] ;
         T002347_n169CurCod = new bool[] {false} ;
         T002348_A169CurCod = new int[1] ;
         T002348_n169CurCod = new bool[] {false} ;
         // Each inner Object[] lists the buffers for one statement, and the outer array is indexed
         // by position. Index equals the number after T0023 minus 2, so T00232 is at 0, T002315 at
         // 13 and T002348 at 46, giving 47 groups. The three empty groups sit at 28 to 30 and have
         // no output arrays. Removing or reordering any group, including an empty one, shifts the
         // index of every later group. Inside a group, each array must stay in the column order
         // shown.
         pr_default = new DataStoreProvider(context, new taqt001__default(),
            new Object[][] {
                new Object[] {
               T00232_A819SlcNro, T00232_A808SlcDatSoli, T00232_A806SlcDatPreR, T00232_A809SlcDesL1Ti, T00232_A817SlcNomL1Au, T00232_A803SlcCodAssu, T00232_A804SlcCodAuto, T00232_A821SlcQtdVolu, T00232_A816SlcMesEdic, T00232_A801SlcAnoEdic,
               T00232_A813SlcEdicao, T00232_A810SlcDesLocP, T00232_A824SlcValUnit, T00232_A822SlcQuantid, T00232_A820SlcNroPedi, T00232_A812SlcNroDocu, T00232_A807SlcDatRece, T00232_A818SlcNomSoli, T00232_A805SlcCodUnid, T00232_A814SlcIndSitu,
               T00232_A815SlcIndTemC, T00232_A802SlcCampo1L, T00232_A433ForCod, T00232_n433ForCod, T00232_A334EdiNro, T00232_n334EdiNro, T00232_A480IdiCod, T00232_n480IdiCod, T00232_A863TidCod, T00232_n863TidCod,
               T00232_A516LpuCod, T00232_n516LpuCod, T00232_A97CctCod, T00232_n97CctCod, T00232_A779SetCod, T00232_n779SetCod, T00232_A4AcoNro, T00232_n4AcoNro, T00232_A753SacNro, T00232_n753SacNro,
               T00232_A169CurCod, T00232_n169CurCod, T00232_A186DcpNro, T00232_n186DcpNro
               }
               , new Object[] {
               T00233_A819SlcNro, T00233_A808SlcDatSoli, T00233_A806SlcDatPreR, T00233_A809SlcDesL1Ti, T00233_A817SlcNomL1Au, T00233_A803SlcCodAssu, T00233_A804SlcCodAuto, T00233_A821SlcQtdVolu, T00233_A816SlcMesEdic, T00233_A801SlcAnoEdic,
               T00233_A813SlcEdicao, T00233_A810SlcDesLocP, T00233_A824SlcValUnit, T00233_A822SlcQuantid, T00233_A820SlcNroPedi, T00233_A812SlcNroDocu, T00233_A807SlcDatRece, T00233_A818SlcNomSoli, T00233_A805SlcCodUnid, T00233_A814SlcIndSitu,
               T00233_A815SlcIndTemC, T00233_A802SlcCampo1L, T00233_A433ForCod, T00233_n433ForCod, T00233_A334EdiNro, T00233_n334EdiNro, T00233_A480IdiCod, T00233_n480IdiCod, T00233_A863TidCod, T00233_n863TidCod,
               T00233_A516LpuCod, T00233_n516LpuCod, T00233_A97CctCod, T00233_n97CctCod, T00233_A779SetCod, T00233_n779SetCod, T00233_A4AcoNro, T00233_n4AcoNro, T00233_A753SacNro, T00233_n753SacNro,
               T00233_A169CurCod, T00233_n169CurCod, T00233_A186DcpNro, T00233_n186DcpNro
               }
               , new Object[] {
               T00234_A444ForNomComp
               }
               , new Object[] {
               T00235_A329EdiNomAbre
               }
               , new Object[] {
               T00236_A482IdiDes
               }
               , new Object[] {
               T00237_A868TidDes
               }
               , new Object[] {
               T00238_A518LpuNom
               }
               , new Object[] {
               T00239_A97CctCod
               }
               , new Object[] {
               T002310_A780SetDes
               }
               , new Object[] {
               T002311_A4AcoNro
               }
               , new Object[] {
               T002312_A4AcoNro
               }
               , new Object[] {
               T002313_A169CurCod
               }
               , new Object[] {
               T002314_A169CurCod
               }
               , new Object[] {
               T002315_A819SlcNro, T002315_A444ForNomComp, T002315_A808SlcDatSoli, T002315_A806SlcDatPreR, T002315_A809SlcDesL1Ti, T002315_A817SlcNomL1Au, T002315_A803SlcCodAssu, T002315_A804SlcCodAuto, T002315_A329EdiNomAbre, T002315_A482IdiDes,
               T002315_A868TidDes, T002315_A821SlcQtdVolu, T002315_A816SlcMesEdic, T002315_A801SlcAnoEdic, T002315_A813SlcEdicao, T002315_A518LpuNom, T002315_A810SlcDesLocP, T002315_A824SlcValUnit, T002315_A822SlcQuantid, T002315_A820SlcNroPedi,
               T002315_A812SlcNroDocu, T002315_A807SlcDatRece, T002315_A818SlcNomSoli, T002315_A805SlcCodUnid, T002315_A814SlcIndSitu, T002315_A815SlcIndTemC, T002315_A780SetDes, T002315_A802SlcCampo1L, T002315_A433ForCod, T002315_n433ForCod,
               T002315_A334EdiNro, T002315_n334EdiNro, T002315_A480IdiCod, T002315_n480IdiCod, T002315_A863TidCod, T002315_n863TidCod, T002315_A516LpuCod, T002315_n516LpuCod, T002315_A97CctCod, T002315_n97CctCod,
               T002315_A779SetCod, T002315_n779SetCod, T002315_A4AcoNro, T002315_n4AcoNro, T002315_A753SacNro, T002315_n753SacNro, T002315_A169CurCod, T002315_n169CurCod, T002315_A186DcpNro, T002315_n186DcpNro
               }
               , new Object[] {
               T002316_A444ForNomComp
               }
               , new Object[] {
               T002317_A329EdiNomAbre
               }
               , new Object[] {
               T002318_A482IdiDes
               }
               , new Object[] {
               T002319_A868TidDes
               }
               , new Object[] {
               T002320_A518LpuNom
               }
               , new Object[] {
               T002321_A97CctCod
               }
               , new Object[] {
               T002322_A780SetDes
               }
               , new Object[] {
               T002323_A4AcoNro
               }
               , new Object[] {
               T002324_A4AcoNro
               }
               , new Object[] {
               T002325_A169CurCod
               }
               , new Object[] {
               T002326_A169CurCod
               }
               , new Object[] {
               T002327_A819SlcNro
               }
               , new Object[] {
               T002328_A819SlcNro
               }
               , new Object[] {
               T002329_A819SlcNro
               }
               , new Object[] {
               T002330_A819SlcNro, T002330_A808SlcDatSoli, T002330_A806SlcDatPreR, T002330_A809SlcDesL1Ti, T002330_A817SlcNomL1Au, T002330_A803SlcCodAssu, T002330_A804SlcCodAuto, T002330_A821SlcQtdVolu, T002330_A816SlcMesEdic, T002330_A801SlcAnoEdic,
               T002330_A813SlcEdicao, T002330_A810SlcDesLocP, T002330_A824SlcValUnit, T002330_A822SlcQuantid, T002330_A820SlcNroPedi, T002330_A812SlcNroDocu, T002330_A807SlcDatRece, T002330_A818SlcNomSoli, T002330_A805SlcCodUnid, T002330_A814SlcIndSitu,
               T002330_A815SlcIndTemC, T002330_A802SlcCampo1L, T002330_A433ForCod, T002330_n433ForCod, T002330_A334EdiNro, T002330_n334EdiNro, T002330_A480IdiCod, T002330_n480IdiCod, T002330_A863TidCod, T002330_n863TidCod,
               T002330_A516LpuCod, T002330_n516LpuCod, T002330_A97CctCod, T002330_n97CctCod, T002330_A779SetCod, T002330_n779SetCod, T002330_A4AcoNro, T002330_n4AcoNro, T002330_A753SacNro, T002330_n753SacNro,
               T002330_A169CurCod, T002330_n169CurCod, T002330_A186DcpNro, T002330_n186DcpNro
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T002334_A444ForNomComp
               }
               , new Object[] {
               T002335_A329EdiNomAbre
               }
               , new Object[] {
               T002336_A482IdiDes
               }
               , new Object[] {
               T002337_A868TidDes
               }
               , new Object[] {
               T002338_A518LpuNom
               }
               , new Object[] {
               T002339_A780SetDes
               }
               , new Object[] {
               T002340_A819SlcNro, T002340_A797SlbNro
               }
               , new Object[] {
               T002341_A819SlcNro, T002341_A774SctNro
               }
               , new Object[] {
               T002342_A627PedNro, T002342_A819SlcNro
               }
               , new Object[] {
               T002343_A819SlcNro
               }
               , new Object[] {
               T002344_A97CctCod
               }
               , new Object[] {
               T002345_A4AcoNro
               }
               , new Object[] {
               T002346_A4AcoNro
               }
               , new Object[] {
               T002347_A169CurCod
               }
               , new Object[] {
               T002348_A169CurCod
               }
            }
         );
      }

   }
}
