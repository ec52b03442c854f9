/*
 * Resets the tabt060 handler's fields to empty starting values and then sets up its data access.
 * The single method, initialize, assigns empty strings to text fields and DateTime.MinValue to
 * date fields. It gives the page and grid fields fresh GXWebForm, GXWebGrid, GXWebColumn and
 * GXWebRow objects, and gives the T001E-numbered result buffers one-element arrays. Only after
 * every buffer exists does it build pr_default, a DataStoreProvider that receives the handler's
 * context, a new tabt060__default and the buffers grouped by their T001E number. All of this is
 * instance state shared with the rest of the partial class.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.ServiceModel;
using System.Security.Principal;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tabt060 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXHttpHandler member and only assigns fields. The order matters in one
      /// place: every buffer array must be created before pr_default, because the provider captures
      /// the references that exist at that moment. Grid1Container and pr_default both take the
      /// context field, so they are tied to whatever context holds when this runs.
      /// </summary>
      public override void initialize( )
      {
         // Text fields start as empty strings rather than null, so string operations on them right
         // after initialize need no null check.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         // Many A-prefixed fields reset here have a Z-prefixed twin with the same number and type
         // further down, for example A863TidCod and Z863TidCod, and each twin gets the same empty
         // value.
         A863TidCod = "";
         A871TidIndModo = "";
         GXCCtl = "";
         A319DvoTipFasc = "";
         A311DvoIndFasc = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // Form, Grid1Container, Grid1Column and Grid1Row get new instances instead of being
         // cleared, so these fields drop any objects they held before.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         // These six bttBtn_*_Jsonclick fields, and the five from enter to help further down, all
         // start as empty strings; initialize sets no click text for any button.
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         A868TidDes = "";
         A872TidIndNroT = "";
         // Grid1Container is the only page object here built from context; Form, Grid1Column and
         // the later Grid1Row are created with no arguments.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A310DvoDesVolu = "";
         // DateTime cannot be null, so date fields use DateTime.MinValue as their empty value.
         // This covers A306DvoDatbaix and A308DvoDatEfet here, A222DitDatPubl below, their Z
         // twins, and every date buffer array.
         A306DvoDatbaix = DateTime.MinValue;
         A309DvoDesMoti = "";
         A269DoeCodCent = "";
         A308DvoDatEfet = DateTime.MinValue;
         A304DvoAnoEdic = "";
         A305DvoCampo1L = "";
         // Gx_mode, sMode41 and sMode45 all start empty, so no mode text is set when initialize
         // returns.
         Gx_mode = "";
         sMode41 = "";
         // The *_Internalname fields for the grid's edit and combo controls, like
         // imgprompt_317_Internalname and imgprompt_509_Internalname later, all start as empty
         // strings.
         edtavnRcdDeleted_41_Internalname = "";
         edtDvoNroVolu_Internalname = "";
         edtDvoNroTomo_Internalname = "";
         edtDvoNroTomb_Internalname = "";
         edtDvoDesVolu_Internalname = "";
         edtDvoDatbaix_Internalname = "";
         edtDvoDesMoti_Internalname = "";
         edtDvoQtdReno_Internalname = "";
         edtDoeCodCent_Internalname = "";
         edtDoeQtdReno_Internalname = "";
         cmbDvoTipFasc_Internalname = "";
         edtLocCod_Internalname = "";
         edtDvoDatEfet_Internalname = "";
         edtDvoNroEdic_Internalname = "";
         edtDvoAnoEdic_Internalname = "";
         cmbDvoIndSitu_Internalname = "";
         cmbDvoIndFasc_Internalname = "";
         edtDvoCampo1L_Internalname = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // The Dit fields and A84CaeNom are reset alongside the Dvo fields; A222DitDatPubl is the
         // only date among them and gets DateTime.MinValue.
         A225DitNroVolu = "";
         A222DitDatPubl = DateTime.MinValue;
         A227DitValExte = "";
         A220DitAnoEdic = "";
         A226DitTipFasc = "";
         A224DitNroTomo = "";
         A223DitNroEdic = "";
         A84CaeNom = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode45 = "";
         // The Z-prefixed block mirrors A-prefixed fields of the same number and type. Both sets
         // receive identical empty values, so comparing A306DvoDatbaix with Z306DvoDatbaix right
         // after initialize finds them equal (both DateTime.MinValue), and the same holds for
         // Z309DvoDesMoti and A309DvoDesMoti (both "").
         Z306DvoDatbaix = DateTime.MinValue;
         Z309DvoDesMoti = "";
         Z319DvoTipFasc = "";
         Z308DvoDatEfet = DateTime.MinValue;
         Z304DvoAnoEdic = "";
         Z311DvoIndFasc = "";
         Z305DvoCampo1L = "";
         Z863TidCod = "";
         Z868TidDes = "";
         Z872TidIndNroT = "";
         Z871TidIndModo = "";
         // Each T001E-numbered buffer is a one-element array: new short[1] and new int[1] start as
         // {0}, string arrays as {""}, and date arrays as {DateTime.MinValue}. Arrays are
         // reference types, so a value placed in element 0 through the reference handed to
         // pr_default is visible through the same field here.
         T001E13_A281DoeNroSequ = new short[1] ;
         T001E13_A868TidDes = new string[] {""} ;
         T001E13_A872TidIndNroT = new string[] {""} ;
         T001E13_A871TidIndModo = new string[] {""} ;
         T001E13_A280DoeNroAssi = new int[1] ;
         T001E13_A258DocNro = new int[1] ;
         T001E13_A863TidCod = new string[] {""} ;
         T001E13_A652PerNro = new int[1] ;
         // Each n-prefixed bool array comes right after the value array with the same number in
         // its group, as T001E13_n652PerNro follows T001E13_A652PerNro, and starts as {false}.
         T001E13_n652PerNro = new bool[] {false} ;
         T001E13_A922UndCod = new short[1] ;
         T001E13_A433ForCod = new int[1] ;
         T001E13_n433ForCod = new bool[] {false} ;
         // Column sets recur under several numbers. T001E9, T001E14 and T001E25 each hold
         // A863TidCod, A652PerNro and n652PerNro, and T001E10, T001E15 and T001E26 each hold
         // A868TidDes, A872TidIndNroT and A871TidIndModo. Still, each number gets its own arrays,
         // so no two groups share a buffer.
         T001E9_A863TidCod = new string[] {""} ;
         T001E9_A652PerNro = new int[1] ;
         T001E9_n652PerNro = new bool[] {false} ;
         T001E10_A868TidDes = new string[] {""} ;
         T001E10_A872TidIndNroT = new string[] {""} ;
         T001E10_A871TidIndModo = new string[] {""} ;
         T001E11_A922UndCod = new short[1] ;
         T001E12_A433ForCod = new int[1] ;
         T001E12_n433ForCod = new bool[] {false} ;
         T001E14_A863TidCod = new string[] {""} ;
         T001E14_A652PerNro = new int[1] ;
         T001E14_n652PerNro = new bool[] {false} ;
         T001E15_A868TidDes = new string[] {""} ;
         T001E15_A872TidIndNroT = new string[] {""} ;
         T001E15_A871TidIndModo = new string[] {""} ;
         T001E16_A922UndCod = new short[1] ;
         T001E17_A433ForCod = new int[1] ;
         T001E17_n433ForCod = new bool[] {false} ;
         // T001E18, T001E19, T001E20 and T001E30 each carry A258DocNro, A922UndCod and
         // A281DoeNroSequ, in that order in pr_default.
         T001E18_A258DocNro = new int[1] ;
         T001E18_A922UndCod = new short[1] ;
         T001E18_A281DoeNroSequ = new short[1] ;
         // T001E7, T001E8 and T001E21 share one six-array layout ending with A433ForCod and
         // n433ForCod. T001E13 uses the same columns plus the A868, A872, A871, A863 and A652
         // arrays and n652PerNro, twelve in all.
         T001E7_A281DoeNroSequ = new short[1] ;
         T001E7_A280DoeNroAssi = new int[1] ;
         T001E7_A258DocNro = new int[1] ;
         T001E7_A922UndCod = new short[1] ;
         T001E7_A433ForCod = new int[1] ;
         T001E7_n433ForCod = new bool[] {false} ;
         T001E8_A281DoeNroSequ = new short[1] ;
         T001E8_A280DoeNroAssi = new int[1] ;
         T001E8_A258DocNro = new int[1] ;
         T001E8_A922UndCod = new short[1] ;
         T001E8_A433ForCod = new int[1] ;
         T001E8_n433ForCod = new bool[] {false} ;
         T001E19_A258DocNro = new int[1] ;
         T001E19_A922UndCod = new short[1] ;
         T001E19_A281DoeNroSequ = new short[1] ;
         T001E20_A258DocNro = new int[1] ;
         T001E20_A922UndCod = new short[1] ;
         T001E20_A281DoeNroSequ = new short[1] ;
         T001E21_A281DoeNroSequ = new short[1] ;
         T001E21_A280DoeNroAssi = new int[1] ;
         T001E21_A258DocNro = new int[1] ;
         T001E21_A922UndCod = new short[1] ;
         T001E21_A433ForCod = new int[1] ;
         T001E21_n433ForCod = new bool[] {false} ;
         T001E25_A863TidCod = new string[] {""} ;
         T001E25_A652PerNro = new int[1] ;
         T001E25_n652PerNro = new bool[] {false} ;
         T001E26_A868TidDes = new string[] {""} ;
         T001E26_A872TidIndNroT = new string[] {""} ;
         T001E26_A871TidIndModo = new string[] {""} ;
         T001E27_A258DocNro = new int[1] ;
         T001E27_A922UndCod = new short[1] ;
         T001E27_A281DoeNroSequ = new short[1] ;
         T001E27_A97CctCod = new string[] {""} ;
         T001E28_A258DocNro = new int[1] ;
         T001E28_A922UndCod = new short[1] ;
         T001E28_A281DoeNroSequ = new short[1] ;
         T001E28_A169CurCod = new int[1] ;
         T001E28_A186DcpNro = new short[1] ;
         T001E29_A258DocNro = new int[1] ;
         T001E29_A922UndCod = new short[1] ;
         T001E29_A281DoeNroSequ = new short[1] ;
         // T001E29, T001E34 and T001E43 add A317DvoNroVolu and A316DvoNroTomo after the DocNro,
         // UndCod and DoeNroSequ arrays. T001E40, T001E41 and T001E42 each append one more short
         // array after those five.
         T001E29_A317DvoNroVolu = new int[1] ;
         T001E29_A316DvoNroTomo = new short[1] ;
         T001E30_A258DocNro = new int[1] ;
         T001E30_A922UndCod = new short[1] ;
         T001E30_A281DoeNroSequ = new short[1] ;
         // A second run of Z-prefixed fields, for A310DvoDesVolu, A84CaeNom and the Dit fields,
         // sits between the buffer blocks and follows the same empty-value rule as the first.
         Z310DvoDesVolu = "";
         Z84CaeNom = "";
         Z225DitNroVolu = "";
         Z222DitDatPubl = DateTime.MinValue;
         Z227DitValExte = "";
         Z220DitAnoEdic = "";
         Z226DitTipFasc = "";
         Z224DitNroTomo = "";
         Z223DitNroEdic = "";
         T001E6_A84CaeNom = new string[] {""} ;
         // T001E6 holds only A84CaeNom, while T001E31 is the widest group. It combines the
         // nineteen arrays that T001E2 and T001E3 each carry with A84CaeNom and the seven Dit
         // arrays, twenty-seven in all.
         T001E31_A310DvoDesVolu = new string[] {""} ;
         T001E31_A281DoeNroSequ = new short[1] ;
         T001E31_A316DvoNroTomo = new short[1] ;
         T001E31_A315DvoNroTomb = new int[1] ;
         T001E31_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001E31_A309DvoDesMoti = new string[] {""} ;
         T001E31_A318DvoQtdReno = new short[1] ;
         T001E31_A319DvoTipFasc = new string[] {""} ;
         T001E31_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         T001E31_A314DvoNroEdic = new int[1] ;
         T001E31_A304DvoAnoEdic = new string[] {""} ;
         T001E31_A313DvoIndSitu = new short[1] ;
         T001E31_A311DvoIndFasc = new string[] {""} ;
         T001E31_A305DvoCampo1L = new string[] {""} ;
         T001E31_A84CaeNom = new string[] {""} ;
         T001E31_A225DitNroVolu = new string[] {""} ;
         T001E31_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         T001E31_A227DitValExte = new string[] {""} ;
         T001E31_A220DitAnoEdic = new string[] {""} ;
         T001E31_A226DitTipFasc = new string[] {""} ;
         T001E31_A224DitNroTomo = new string[] {""} ;
         T001E31_A223DitNroEdic = new string[] {""} ;
         T001E31_A258DocNro = new int[1] ;
         T001E31_A317DvoNroVolu = new int[1] ;
         T001E31_A922UndCod = new short[1] ;
         T001E31_A509LocCod = new short[1] ;
         T001E31_A79CaeCod = new short[1] ;
         // T001E5, T001E11, T001E16, T001E32, T001E44 and T001E46 each hold only a short
         // A922UndCod. The pr_default entries for T001E12, T001E17 and T001E45 carry only an int
         // A433ForCod.
         T001E5_A922UndCod = new short[1] ;
         // T001E4, T001E33 and T001E38 share the same seven Dit arrays, with A222DitDatPubl as the
         // only date array.
         T001E4_A225DitNroVolu = new string[] {""} ;
         T001E4_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         T001E4_A227DitValExte = new string[] {""} ;
         T001E4_A220DitAnoEdic = new string[] {""} ;
         T001E4_A226DitTipFasc = new string[] {""} ;
         T001E4_A224DitNroTomo = new string[] {""} ;
         T001E4_A223DitNroEdic = new string[] {""} ;
         T001E32_A922UndCod = new short[1] ;
         T001E33_A225DitNroVolu = new string[] {""} ;
         T001E33_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         T001E33_A227DitValExte = new string[] {""} ;
         T001E33_A220DitAnoEdic = new string[] {""} ;
         T001E33_A226DitTipFasc = new string[] {""} ;
         T001E33_A224DitNroTomo = new string[] {""} ;
         T001E33_A223DitNroEdic = new string[] {""} ;
         T001E34_A258DocNro = new int[1] ;
         T001E34_A922UndCod = new short[1] ;
         T001E34_A281DoeNroSequ = new short[1] ;
         T001E34_A317DvoNroVolu = new int[1] ;
         T001E34_A316DvoNroTomo = new short[1] ;
         // T001E3 and T001E2 allocate the same nineteen arrays in the same order, and pr_default
         // lists them in that order.
         T001E3_A310DvoDesVolu = new string[] {""} ;
         T001E3_A281DoeNroSequ = new short[1] ;
         T001E3_A316DvoNroTomo = new short[1] ;
         T001E3_A315DvoNroTomb = new int[1] ;
         T001E3_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001E3_A309DvoDesMoti = new string[] {""} ;
         T001E3_A318DvoQtdReno = new short[1] ;
         T001E3_A319DvoTipFasc = new string[] {""} ;
         T001E3_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         T001E3_A314DvoNroEdic = new int[1] ;
         T001E3_A304DvoAnoEdic = new string[] {""} ;
         T001E3_A313DvoIndSitu = new short[1] ;
         T001E3_A311DvoIndFasc = new string[] {""} ;
         T001E3_A305DvoCampo1L = new string[] {""} ;
         T001E3_A258DocNro = new int[1] ;
         T001E3_A317DvoNroVolu = new int[1] ;
         T001E3_A922UndCod = new short[1] ;
         T001E3_A509LocCod = new short[1] ;
         T001E3_A79CaeCod = new short[1] ;
         T001E2_A310DvoDesVolu = new string[] {""} ;
         T001E2_A281DoeNroSequ = new short[1] ;
         T001E2_A316DvoNroTomo = new short[1] ;
         T001E2_A315DvoNroTomb = new int[1] ;
         T001E2_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001E2_A309DvoDesMoti = new string[] {""} ;
         T001E2_A318DvoQtdReno = new short[1] ;
         T001E2_A319DvoTipFasc = new string[] {""} ;
         T001E2_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         T001E2_A314DvoNroEdic = new int[1] ;
         T001E2_A304DvoAnoEdic = new string[] {""} ;
         T001E2_A313DvoIndSitu = new short[1] ;
         T001E2_A311DvoIndFasc = new string[] {""} ;
         T001E2_A305DvoCampo1L = new string[] {""} ;
         T001E2_A258DocNro = new int[1] ;
         T001E2_A317DvoNroVolu = new int[1] ;
         T001E2_A922UndCod = new short[1] ;
         T001E2_A509LocCod = new short[1] ;
         T001E2_A79CaeCod = new short[1] ;
         T001E38_A225DitNroVolu = new string[] {""} ;
         T001E38_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
         T001E38_A227DitValExte = new string[] {""} ;
         T001E38_A220DitAnoEdic = new string[] {""} ;
         T001E38_A226DitTipFasc = new string[] {""} ;
         T001E38_A224DitNroTomo = new string[] {""} ;
         T001E38_A223DitNroEdic = new string[] {""} ;
         // T001E39 is the only group with a long array, A364EptNroSequ, and pairs it with the int
         // array A359EpiNroTomb.
         T001E39_A364EptNroSequ = new long[1] ;
         T001E39_A359EpiNroTomb = new int[1] ;
         T001E40_A258DocNro = new int[1] ;
         T001E40_A922UndCod = new short[1] ;
         T001E40_A281DoeNroSequ = new short[1] ;
         T001E40_A317DvoNroVolu = new int[1] ;
         T001E40_A316DvoNroTomo = new short[1] ;
         T001E40_A413FavNroSeq = new short[1] ;
         T001E41_A258DocNro = new int[1] ;
         T001E41_A922UndCod = new short[1] ;
         T001E41_A281DoeNroSequ = new short[1] ;
         T001E41_A317DvoNroVolu = new int[1] ;
         T001E41_A316DvoNroTomo = new short[1] ;
         T001E41_A991VpcNroSeq = new short[1] ;
         T001E42_A258DocNro = new int[1] ;
         T001E42_A922UndCod = new short[1] ;
         T001E42_A281DoeNroSequ = new short[1] ;
         T001E42_A317DvoNroVolu = new int[1] ;
         T001E42_A316DvoNroTomo = new short[1] ;
         T001E42_A188DcvNroLinh = new short[1] ;
         T001E43_A258DocNro = new int[1] ;
         T001E43_A922UndCod = new short[1] ;
         T001E43_A281DoeNroSequ = new short[1] ;
         T001E43_A317DvoNroVolu = new int[1] ;
         T001E43_A316DvoNroTomo = new short[1] ;
         imgprompt_317_Internalname = "";
         imgprompt_509_Internalname = "";
         Grid1Row = new GXWebRow();
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         ROClassString = "";
         // The GXt_char temporaries are assigned out of numeric order: 20 down to 1, then 21 to
         // 44, with 45 and 46 after FormProcess. Each just gets an empty string, so the order has
         // no effect.
         GXt_char20 = "";
         GXt_char19 = "";
         GXt_char18 = "";
         GXt_char17 = "";
         GXt_char16 = "";
         GXt_char15 = "";
         GXt_char14 = "";
         GXt_char13 = "";
         GXt_char12 = "";
         GXt_char11 = "";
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
         GXt_char21 = "";
         GXt_char22 = "";
         GXt_char23 = "";
         GXt_char24 = "";
         GXt_char25 = "";
         GXt_char26 = "";
         GXt_char27 = "";
         GXt_char28 = "";
         GXt_char29 = "";
         GXt_char30 = "";
         GXt_char31 = "";
         GXt_char32 = "";
         GXt_char33 = "";
         GXt_char34 = "";
         GXt_char35 = "";
         GXt_char36 = "";
         GXt_char37 = "";
         GXt_char38 = "";
         GXt_char39 = "";
         GXt_char40 = "";
         GXt_char41 = "";
         GXt_char42 = "";
         GXt_char43 = "";
         GXt_char44 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char45 = "";
         GXt_char46 = "";
         T001E44_A922UndCod = new short[1] ;
         // isValidOutput gets a new, empty GxUnknownObjectCollection in place of anything it held.
         isValidOutput = new GxUnknownObjectCollection();
         T001E45_A433ForCod = new int[1] ;
         T001E45_n433ForCod = new bool[] {false} ;
         T001E46_A922UndCod = new short[1] ;
         // Built last so that every buffer array already exists when its reference goes into the
         // nested object array; reassigning a buffer field afterwards would leave pr_default
         // holding the old array. The outer array has one entry per T001E number from 2 to 46 in
         // order, so an entry's index plus two gives its number: index 0 is T001E2, index 29 is
         // T001E31. Numbers 22 to 24 and 35 to 37 have no buffers and get empty arrays, which keep
         // later entries at their positions.
         pr_default = new DataStoreProvider(context, new tabt060__default(),
            new Object[][] {
                new Object[] {
               T001E2_A310DvoDesVolu, T001E2_A281DoeNroSequ, T001E2_A316DvoNroTomo, T001E2_A315DvoNroTomb, T001E2_A306DvoDatbaix, T001E2_A309DvoDesMoti, T001E2_A318DvoQtdReno, T001E2_A319DvoTipFasc, T001E2_A308DvoDatEfet, T001E2_A314DvoNroEdic,
               T001E2_A304DvoAnoEdic, T001E2_A313DvoIndSitu, T001E2_A311DvoIndFasc, T001E2_A305DvoCampo1L, T001E2_A258DocNro, T001E2_A317DvoNroVolu, T001E2_A922UndCod, T001E2_A509LocCod, T001E2_A79CaeCod
               }
               , new Object[] {
               T001E3_A310DvoDesVolu, T001E3_A281DoeNroSequ, T001E3_A316DvoNroTomo, T001E3_A315DvoNroTomb, T001E3_A306DvoDatbaix, T001E3_A309DvoDesMoti, T001E3_A318DvoQtdReno, T001E3_A319DvoTipFasc, T001E3_A308DvoDatEfet, T001E3_A314DvoNroEdic,
               T001E3_A304DvoAnoEdic, T001E3_A313DvoIndSitu, T001E3_A311DvoIndFasc, T001E3_A305DvoCampo1L, T001E3_A258DocNro, T001E3_A317DvoNroVolu, T001E3_A922UndCod, T001E3_A509LocCod, T001E3_A79CaeCod
               }
               , new Object[] {
               T001E4_A225DitNroVolu, T001E4_A222DitDatPubl, T001E4_A227DitValExte, T001E4_A220DitAnoEdic, T001E4_A226DitTipFasc, T001E4_A224DitNroTomo, T001E4_A223DitNroEdic
               }
               , new Object[] {
               T001E5_A922UndCod
               }
               , new Object[] {
               T001E6_A84CaeNom
               }
               , new Object[] {
               T001E7_A281DoeNroSequ, T001E7_A280DoeNroAssi, T001E7_A258DocNro, T001E7_A922UndCod, T001E7_A433ForCod, T001E7_n433ForCod
               }
               , new Object[] {
               T001E8_A281DoeNroSequ, T001E8_A280DoeNroAssi, T001E8_A258DocNro, T001E8_A922UndCod, T001E8_A433ForCod, T001E8_n433ForCod
               }
               , new Object[] {
               T001E9_A863TidCod, T001E9_A652PerNro, T001E9_n652PerNro
               }
               , new Object[] {
               T001E10_A868TidDes, T001E10_A872TidIndNroT, T001E10_A871TidIndModo
               }
               , new Object[] {
               T001E11_A922UndCod
               }
               , new Object[] {
               T001E12_A433ForCod
               }
               , new Object[] {
               T001E13_A281DoeNroSequ, T001E13_A868TidDes, T001E13_A872TidIndNroT, T001E13_A871TidIndModo, T001E13_A280DoeNroAssi, T001E13_A258DocNro, T001E13_A863TidCod, T001E13_A652PerNro, T001E13_n652PerNro, T001E13_A922UndCod,
               T001E13_A433ForCod, T001E13_n433ForCod
               }
               , new Object[] {
               T001E14_A863TidCod, T001E14_A652PerNro, T001E14_n652PerNro
               }
               , new Object[] {
               T001E15_A868TidDes, T001E15_A872TidIndNroT, T001E15_A871TidIndModo
               }
               , new Object[] {
               T001E16_A922UndCod
               }
               , new Object[] {
               T001E17_A433ForCod
               }
               , new Object[] {
               T001E18_A258DocNro, T001E18_A922UndCod, T001E18_A281DoeNroSequ
               }
               , new Object[] {
               T001E19_A258DocNro, T001E19_A922UndCod, T001E19_A281DoeNroSequ
               }
               , new Object[] {
               T001E20_A258DocNro, T001E20_A922UndCod, T001E20_A281DoeNroSequ
               }
               , new Object[] {
               T001E21_A281DoeNroSequ, T001E21_A280DoeNroAssi, T001E21_A258DocNro, T001E21_A922UndCod, T001E21_A433ForCod, T001E21_n433ForCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001E25_A863TidCod, T001E25_A652PerNro, T001E25_n652PerNro
               }
               , new Object[] {
               T001E26_A868TidDes, T001E26_A872TidIndNroT, T001E26_A871TidIndModo
               }
               , new Object[] {
               T001E27_A258DocNro, T001E27_A922UndCod, T001E27_A281DoeNroSequ, T001E27_A97CctCod
               }
               , new Object[] {
               T001E28_A258DocNro, T001E28_A922UndCod, T001E28_A281DoeNroSequ, T001E28_A169CurCod, T001E28_A186DcpNro
               }
               , new Object[] {
               T001E29_A258DocNro, T001E29_A922UndCod, T001E29_A281DoeNroSequ, T001E29_A317DvoNroVolu, T001E29_A316DvoNroTomo
               }
               , new Object[] {
               T001E30_A258DocNro, T001E30_A922UndCod, T001E30_A281DoeNroSequ
               }
               , new Object[] {
               T001E31_A310DvoDesVolu, T001E31_A281DoeNroSequ, T001E31_A316DvoNroTomo, T001E31_A315DvoNroTomb, T001E31_A306DvoDatbaix, T001E31_A309DvoDesMoti, T001E31_A318DvoQtdReno, T001E31_A319DvoTipFasc, T001E31_A308DvoDatEfet, T001E31_A314DvoNroEdic,
               T001E31_A304DvoAnoEdic, T001E31_A313DvoIndSitu, T001E31_A311DvoIndFasc, T001E31_A305DvoCampo1L, T001E31_A84CaeNom, T001E31_A225DitNroVolu, T001E31_A222DitDatPubl, T001E31_A227DitValExte, T001E31_A220DitAnoEdic, T001E31_A226DitTipFasc,
               T001E31_A224DitNroTomo, T001E31_A223DitNroEdic, T001E31_A258DocNro, T001E31_A317DvoNroVolu, T001E31_A922UndCod, T001E31_A509LocCod, T001E31_A79CaeCod
               }
               , new Object[] {
               T001E32_A922UndCod
               }
               , new Object[] {
               T001E33_A225DitNroVolu, T001E33_A222DitDatPubl, T001E33_A227DitValExte, T001E33_A220DitAnoEdic, T001E33_A226DitTipFasc, T001E33_A224DitNroTomo, T001E33_A223DitNroEdic
               }
               , new Object[] {
               T001E34_A258DocNro, T001E34_A922UndCod, T001E34_A281DoeNroSequ, T001E34_A317DvoNroVolu, T001E34_A316DvoNroTomo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001E38_A225DitNroVolu, T001E38_A222DitDatPubl, T001E38_A227DitValExte, T001E38_A220DitAnoEdic, T001E38_A226DitTipFasc, T001E38_A224DitNroTomo, T001E38_A223DitNroEdic
               }
               , new Object[] {
               T001E39_A364EptNroSequ, T001E39_A359EpiNroTomb
               }
               , new Object[] {
               T001E40_A258DocNro, T001E40_A922UndCod, T001E40_A281DoeNroSequ, T001E40_A317DvoNroVolu, T001E40_A316DvoNroTomo, T001E40_A413FavNroSeq
               }
               , new Object[] {
               T001E41_A258DocNro, T001E41_A922UndCod, T001E41_A281DoeNroSequ, T001E41_A317DvoNroVolu, T001E41_A316DvoNroTomo, T001E41_A991VpcNroSeq
               }
               , new Object[] {
               T001E42_A258DocNro, T001E42_A922UndCod, T001E42_A281DoeNroSequ, T001E42_A317DvoNroVolu, T001E42_A316DvoNroTomo, T001E42_A188DcvNroLinh
               }
               , new Object[] {
               T001E43_A258DocNro, T001E43_A922UndCod, T001E43_A281DoeNroSequ, T001E43_A317DvoNroVolu, T001E43_A316DvoNroTomo
               }
               , new Object[] {
               T001E44_A922UndCod
               }
               , new Object[] {
               T001E45_A433ForCod
               }
               , new Object[] {
               T001E46_A922UndCod
               }
            }
         );
      }
   }
}
