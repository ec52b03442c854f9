/*
 * Puts the tabt066 web handler into a known starting state: text fields become empty strings, date
 * fields become DateTime.MinValue, and the form, grid, row, column and output collection objects
 * are created new. It then allocates one-element typed arrays as receive buffers and passes them,
 * grouped into one inner array per entry, to a DataStoreProvider built around tabt066__default,
 * which is kept in pr_default. The same array objects sit both in the named fields and in the
 * provider's argument, so the fields and the provider share one set of buffers. Both the grid
 * container and the provider are given the inherited context, so initialize relies on context
 * being assigned before it runs.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tabt066 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Calling this again replaces the form, grid, row, column, collection and provider with new
      /// instances. It also points every buffer field at a new array, so earlier references are
      /// dropped rather than cleared.
      /// </summary>
      public override void initialize( )
      {
         // Text fields get an empty string instead of staying null, from the prefix and command
         // buffer through the first web parameter and its backup copy to the A-prefixed values and
         // the button click script fields below.
         sPrefix = "";
         scmdbuf = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         A863TidCod = "";
         A871TidIndModo = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         // A fresh form object per initialization, so controls or settings from an earlier use of
         // the handler are not carried over.
         Form = new GXWebForm();
         GX_FocusControl = "";
         sStyleString = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttBtn_first_Jsonclick = "";
         bttBtn_previous_Jsonclick = "";
         bttBtn_next_Jsonclick = "";
         bttBtn_last_Jsonclick = "";
         bttBtn_select_Jsonclick = "";
         bttBtn_get_Jsonclick = "";
         A310DvoDesVolu = "";
         A868TidDes = "";
         A872TidIndNroT = "";
         // Date fields start at DateTime.MinValue, the same value the date buffers further down
         // are seeded with.
         A306DvoDatbaix = DateTime.MinValue;
         A309DvoDesMoti = "";
         // The grid container is the only web control here that receives the context; the form,
         // the column and, later, the row are created without it.
         Grid1Container = new GXWebGrid( context);
         Grid1Column = new GXWebColumn();
         A192PchDes = "";
         Gx_mode = "";
         sMode48 = "";
         edtavnRcdDeleted_48_Internalname = "";
         edtVpcNroSeq_Internalname = "";
         edtPchNro_Internalname = "";
         edtPchDes_Internalname = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_check_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         bttBtn_delete_Jsonclick = "";
         bttBtn_help_Jsonclick = "";
         // Z-prefixed fields get the same starting values as their A-prefixed namesakes; for
         // example Z306DvoDatbaix and A306DvoDatbaix both start at DateTime.MinValue, and
         // Z309DvoDesMoti and A309DvoDesMoti both start empty.
         Z306DvoDatbaix = DateTime.MinValue;
         Z309DvoDesMoti = "";
         A220DitAnoEdic = "";
         A225DitNroVolu = "";
         A223DitNroEdic = "";
         // The event name, grid id, row id and event type strings also start empty.
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         sMode41 = "";
         Z310DvoDesVolu = "";
         Z863TidCod = "";
         Z868TidDes = "";
         Z872TidIndNroT = "";
         Z871TidIndModo = "";
         Z220DitAnoEdic = "";
         Z225DitNroVolu = "";
         Z223DitNroEdic = "";
         // Each T001N…_ field is a one-element array whose suffix matches a value field of this
         // class; T001N12_A310DvoDesVolu, for instance, pairs with A310DvoDesVolu. String and date
         // buffers are seeded with an explicit element, while numeric ones such as new short[1]
         // hold the type's zero default.
         T001N12_A310DvoDesVolu = new string[] {""} ;
         T001N12_A316DvoNroTomo = new short[1] ;
         T001N12_A315DvoNroTomb = new int[1] ;
         T001N12_A868TidDes = new string[] {""} ;
         T001N12_A872TidIndNroT = new string[] {""} ;
         T001N12_A871TidIndModo = new string[] {""} ;
         T001N12_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001N12_A309DvoDesMoti = new string[] {""} ;
         T001N12_A318DvoQtdReno = new short[1] ;
         T001N12_A220DitAnoEdic = new string[] {""} ;
         T001N12_A225DitNroVolu = new string[] {""} ;
         T001N12_A223DitNroEdic = new string[] {""} ;
         T001N12_A258DocNro = new int[1] ;
         T001N12_A863TidCod = new string[] {""} ;
         T001N12_A652PerNro = new int[1] ;
         // Bool arrays whose names start with n sit beside the numeric buffer with the same
         // suffix, here T001N12_A652PerNro, and their single element starts as false.
         T001N12_n652PerNro = new bool[] {false} ;
         T001N12_A922UndCod = new short[1] ;
         T001N12_A281DoeNroSequ = new short[1] ;
         T001N12_A433ForCod = new int[1] ;
         T001N12_n433ForCod = new bool[] {false} ;
         T001N12_A317DvoNroVolu = new int[1] ;
         T001N12_A509LocCod = new short[1] ;
         // T001N7, T001N13 and T001N25 each get the same three buffers, TidCod, PerNro and its
         // flag, but as separate arrays, so the groups never share storage.
         T001N7_A863TidCod = new string[] {""} ;
         T001N7_A652PerNro = new int[1] ;
         T001N7_n652PerNro = new bool[] {false} ;
         // T001N8, T001N14 and T001N26 repeat one shape of three strings, TidDes, TidIndNroT and
         // TidIndModo, each with its own arrays.
         T001N8_A868TidDes = new string[] {""} ;
         T001N8_A872TidIndNroT = new string[] {""} ;
         T001N8_A871TidIndModo = new string[] {""} ;
         // T001N11, T001N15 and T001N41 each consist of a single short UndCod buffer; T001N9,
         // T001N16 and T001N27 each hold ForCod with its flag.
         T001N11_A922UndCod = new short[1] ;
         T001N9_A433ForCod = new int[1] ;
         T001N9_n433ForCod = new bool[] {false} ;
         // T001N10, T001N17 and T001N28 carry the same three string buffers, DitAnoEdic,
         // DitNroVolu and DitNroEdic.
         T001N10_A220DitAnoEdic = new string[] {""} ;
         T001N10_A225DitNroVolu = new string[] {""} ;
         T001N10_A223DitNroEdic = new string[] {""} ;
         T001N13_A863TidCod = new string[] {""} ;
         T001N13_A652PerNro = new int[1] ;
         T001N13_n652PerNro = new bool[] {false} ;
         T001N14_A868TidDes = new string[] {""} ;
         T001N14_A872TidIndNroT = new string[] {""} ;
         T001N14_A871TidIndModo = new string[] {""} ;
         T001N15_A922UndCod = new short[1] ;
         T001N16_A433ForCod = new int[1] ;
         T001N16_n433ForCod = new bool[] {false} ;
         T001N17_A220DitAnoEdic = new string[] {""} ;
         T001N17_A225DitNroVolu = new string[] {""} ;
         T001N17_A223DitNroEdic = new string[] {""} ;
         // DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo form a five-buffer shape shared
         // by T001N18, T001N19, T001N20 and T001N32; T001N30 and T001N31 add one more short, and
         // T001N35 and T001N40 add VpcNroSeq.
         T001N18_A258DocNro = new int[1] ;
         T001N18_A922UndCod = new short[1] ;
         T001N18_A281DoeNroSequ = new short[1] ;
         T001N18_A317DvoNroVolu = new int[1] ;
         T001N18_A316DvoNroTomo = new short[1] ;
         // T001N5, T001N6 and T001N21 list the same eleven buffers in the same order, and each
         // group keeps that order when it is passed to the provider below.
         T001N5_A310DvoDesVolu = new string[] {""} ;
         T001N5_A316DvoNroTomo = new short[1] ;
         T001N5_A315DvoNroTomb = new int[1] ;
         T001N5_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001N5_A309DvoDesMoti = new string[] {""} ;
         T001N5_A318DvoQtdReno = new short[1] ;
         T001N5_A258DocNro = new int[1] ;
         T001N5_A922UndCod = new short[1] ;
         T001N5_A281DoeNroSequ = new short[1] ;
         T001N5_A317DvoNroVolu = new int[1] ;
         T001N5_A509LocCod = new short[1] ;
         T001N6_A310DvoDesVolu = new string[] {""} ;
         T001N6_A316DvoNroTomo = new short[1] ;
         T001N6_A315DvoNroTomb = new int[1] ;
         T001N6_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001N6_A309DvoDesMoti = new string[] {""} ;
         T001N6_A318DvoQtdReno = new short[1] ;
         T001N6_A258DocNro = new int[1] ;
         T001N6_A922UndCod = new short[1] ;
         T001N6_A281DoeNroSequ = new short[1] ;
         T001N6_A317DvoNroVolu = new int[1] ;
         T001N6_A509LocCod = new short[1] ;
         T001N19_A258DocNro = new int[1] ;
         T001N19_A922UndCod = new short[1] ;
         T001N19_A281DoeNroSequ = new short[1] ;
         T001N19_A317DvoNroVolu = new int[1] ;
         T001N19_A316DvoNroTomo = new short[1] ;
         T001N20_A258DocNro = new int[1] ;
         T001N20_A922UndCod = new short[1] ;
         T001N20_A281DoeNroSequ = new short[1] ;
         T001N20_A317DvoNroVolu = new int[1] ;
         T001N20_A316DvoNroTomo = new short[1] ;
         T001N21_A310DvoDesVolu = new string[] {""} ;
         T001N21_A316DvoNroTomo = new short[1] ;
         T001N21_A315DvoNroTomb = new int[1] ;
         T001N21_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         T001N21_A309DvoDesMoti = new string[] {""} ;
         T001N21_A318DvoQtdReno = new short[1] ;
         T001N21_A258DocNro = new int[1] ;
         T001N21_A922UndCod = new short[1] ;
         T001N21_A281DoeNroSequ = new short[1] ;
         T001N21_A317DvoNroVolu = new int[1] ;
         T001N21_A509LocCod = new short[1] ;
         T001N25_A863TidCod = new string[] {""} ;
         T001N25_A652PerNro = new int[1] ;
         T001N25_n652PerNro = new bool[] {false} ;
         T001N26_A868TidDes = new string[] {""} ;
         T001N26_A872TidIndNroT = new string[] {""} ;
         T001N26_A871TidIndModo = new string[] {""} ;
         T001N27_A433ForCod = new int[1] ;
         T001N27_n433ForCod = new bool[] {false} ;
         T001N28_A220DitAnoEdic = new string[] {""} ;
         T001N28_A225DitNroVolu = new string[] {""} ;
         T001N28_A223DitNroEdic = new string[] {""} ;
         // T001N29_A364EptNroSequ is the only long buffer in the method; every other numeric
         // buffer is short or int.
         T001N29_A364EptNroSequ = new long[1] ;
         T001N29_A359EpiNroTomb = new int[1] ;
         T001N30_A258DocNro = new int[1] ;
         T001N30_A922UndCod = new short[1] ;
         T001N30_A281DoeNroSequ = new short[1] ;
         T001N30_A317DvoNroVolu = new int[1] ;
         T001N30_A316DvoNroTomo = new short[1] ;
         T001N30_A413FavNroSeq = new short[1] ;
         T001N31_A258DocNro = new int[1] ;
         T001N31_A922UndCod = new short[1] ;
         T001N31_A281DoeNroSequ = new short[1] ;
         T001N31_A317DvoNroVolu = new int[1] ;
         T001N31_A316DvoNroTomo = new short[1] ;
         T001N31_A188DcvNroLinh = new short[1] ;
         T001N32_A258DocNro = new int[1] ;
         T001N32_A922UndCod = new short[1] ;
         T001N32_A281DoeNroSequ = new short[1] ;
         T001N32_A317DvoNroVolu = new int[1] ;
         T001N32_A316DvoNroTomo = new short[1] ;
         Z192PchDes = "";
         T001N33_A258DocNro = new int[1] ;
         T001N33_A922UndCod = new short[1] ;
         T001N33_A281DoeNroSequ = new short[1] ;
         T001N33_A317DvoNroVolu = new int[1] ;
         T001N33_A316DvoNroTomo = new short[1] ;
         T001N33_A991VpcNroSeq = new short[1] ;
         T001N33_A192PchDes = new string[] {""} ;
         T001N33_A193PchNro = new int[1] ;
         // T001N4, T001N34 and T001N39 each hold a single PchDes string buffer.
         T001N4_A192PchDes = new string[] {""} ;
         T001N34_A192PchDes = new string[] {""} ;
         T001N35_A258DocNro = new int[1] ;
         T001N35_A922UndCod = new short[1] ;
         T001N35_A281DoeNroSequ = new short[1] ;
         T001N35_A317DvoNroVolu = new int[1] ;
         T001N35_A316DvoNroTomo = new short[1] ;
         T001N35_A991VpcNroSeq = new short[1] ;
         // T001N2 and T001N3 have identical seven-buffer shapes, ending with VpcNroSeq and PchNro,
         // and they fill the first two entries given to the provider.
         T001N3_A258DocNro = new int[1] ;
         T001N3_A922UndCod = new short[1] ;
         T001N3_A281DoeNroSequ = new short[1] ;
         T001N3_A317DvoNroVolu = new int[1] ;
         T001N3_A316DvoNroTomo = new short[1] ;
         T001N3_A991VpcNroSeq = new short[1] ;
         T001N3_A193PchNro = new int[1] ;
         T001N2_A258DocNro = new int[1] ;
         T001N2_A922UndCod = new short[1] ;
         T001N2_A281DoeNroSequ = new short[1] ;
         T001N2_A317DvoNroVolu = new int[1] ;
         T001N2_A316DvoNroTomo = new short[1] ;
         T001N2_A991VpcNroSeq = new short[1] ;
         T001N2_A193PchNro = new int[1] ;
         T001N39_A192PchDes = new string[] {""} ;
         T001N40_A258DocNro = new int[1] ;
         T001N40_A922UndCod = new short[1] ;
         T001N40_A281DoeNroSequ = new short[1] ;
         T001N40_A317DvoNroVolu = new int[1] ;
         T001N40_A316DvoNroTomo = new short[1] ;
         T001N40_A991VpcNroSeq = new short[1] ;
         // The prompt image name, the grid class strings and the read-only class string start
         // empty, like the other text fields.
         imgprompt_193_Internalname = "";
         Grid1Row = new GXWebRow();
         subGrid1_Class = "";
         subGrid1_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         // The GXt_char temporaries are set in two runs, five before sDynURL and FormProcess and
         // two after, and all of them start as empty strings.
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         sDynURL = "";
         FormProcess = "";
         GXt_char6 = "";
         GXt_char7 = "";
         // The output collection starts empty for every initialization.
         isValidOutput = new GxUnknownObjectCollection();
         // This buffer feeds the last of the provider's entries, so it is allocated before the
         // provider is constructed.
         T001N41_A922UndCod = new short[1] ;
         // The outer array has 40 entries, and the k-th holds the buffers named T001N(k+1): the
         // first is T001N2 and the twentieth is T001N21. Entries 21 to 23 and 35 to 37 are empty
         // arrays, lining up with the names T001N22 to T001N24 and T001N36 to T001N38, which have
         // no buffers. Dropping an empty entry would shift every later group by one place;
         // T001N25's buffers would then sit in the 23rd entry instead of the 24th. Within an
         // entry, the buffers follow the same order in which they were allocated above.
         pr_default = new DataStoreProvider(context, new tabt066__default(),
            new Object[][ ] {
                new Object[] {
               T001N2_A258DocNro, T001N2_A922UndCod, T001N2_A281DoeNroSequ, T001N2_A317DvoNroVolu, T001N2_A316DvoNroTomo, T001N2_A991VpcNroSeq, T001N2_A193PchNro
               }
               , new Object[] {
               T001N3_A258DocNro, T001N3_A922UndCod, T001N3_A281DoeNroSequ, T001N3_A317DvoNroVolu, T001N3_A316DvoNroTomo, T001N3_A991VpcNroSeq, T001N3_A193PchNro
               }
               , new Object[] {
               T001N4_A192PchDes
               }
               , new Object[] {
               T001N5_A310DvoDesVolu, T001N5_A316DvoNroTomo, T001N5_A315DvoNroTomb, T001N5_A306DvoDatbaix, T001N5_A309DvoDesMoti, T001N5_A318DvoQtdReno, T001N5_A258DocNro, T001N5_A922UndCod, T001N5_A281DoeNroSequ, T001N5_A317DvoNroVolu,
               T001N5_A509LocCod
               }
               , new Object[] {
               T001N6_A310DvoDesVolu, T001N6_A316DvoNroTomo, T001N6_A315DvoNroTomb, T001N6_A306DvoDatbaix, T001N6_A309DvoDesMoti, T001N6_A318DvoQtdReno, T001N6_A258DocNro, T001N6_A922UndCod, T001N6_A281DoeNroSequ, T001N6_A317DvoNroVolu,
               T001N6_A509LocCod
               }
               , new Object[] {
               T001N7_A863TidCod, T001N7_A652PerNro, T001N7_n652PerNro
               }
               , new Object[] {
               T001N8_A868TidDes, T001N8_A872TidIndNroT, T001N8_A871TidIndModo
               }
               , new Object[] {
               T001N9_A433ForCod, T001N9_n433ForCod
               }
               , new Object[] {
               T001N10_A220DitAnoEdic, T001N10_A225DitNroVolu, T001N10_A223DitNroEdic
               }
               , new Object[] {
               T001N11_A922UndCod
               }
               , new Object[] {
               T001N12_A310DvoDesVolu, T001N12_A316DvoNroTomo, T001N12_A315DvoNroTomb, T001N12_A868TidDes, T001N12_A872TidIndNroT, T001N12_A871TidIndModo, T001N12_A306DvoDatbaix, T001N12_A309DvoDesMoti, T001N12_A318DvoQtdReno, T001N12_A220DitAnoEdic,
               T001N12_A225DitNroVolu, T001N12_A223DitNroEdic, T001N12_A258DocNro, T001N12_A863TidCod, T001N12_A652PerNro, T001N12_n652PerNro, T001N12_A922UndCod, T001N12_A281DoeNroSequ, T001N12_A433ForCod, T001N12_n433ForCod,
               T001N12_A317DvoNroVolu, T001N12_A509LocCod
               }
               , new Object[] {
               T001N13_A863TidCod, T001N13_A652PerNro, T001N13_n652PerNro
               }
               , new Object[] {
               T001N14_A868TidDes, T001N14_A872TidIndNroT, T001N14_A871TidIndModo
               }
               , new Object[] {
               T001N15_A922UndCod
               }
               , new Object[] {
               T001N16_A433ForCod, T001N16_n433ForCod
               }
               , new Object[] {
               T001N17_A220DitAnoEdic, T001N17_A225DitNroVolu, T001N17_A223DitNroEdic
               }
               , new Object[] {
               T001N18_A258DocNro, T001N18_A922UndCod, T001N18_A281DoeNroSequ, T001N18_A317DvoNroVolu, T001N18_A316DvoNroTomo
               }
               , new Object[] {
               T001N19_A258DocNro, T001N19_A922UndCod, T001N19_A281DoeNroSequ, T001N19_A317DvoNroVolu, T001N19_A316DvoNroTomo
               }
               , new Object[] {
               T001N20_A258DocNro, T001N20_A922UndCod, T001N20_A281DoeNroSequ, T001N20_A317DvoNroVolu, T001N20_A316DvoNroTomo
               }
               , new Object[] {
               T001N21_A310DvoDesVolu, T001N21_A316DvoNroTomo, T001N21_A315DvoNroTomb, T001N21_A306DvoDatbaix, T001N21_A309DvoDesMoti, T001N21_A318DvoQtdReno, T001N21_A258DocNro, T001N21_A922UndCod, T001N21_A281DoeNroSequ, T001N21_A317DvoNroVolu,
               T001N21_A509LocCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001N25_A863TidCod, T001N25_A652PerNro, T001N25_n652PerNro
               }
               , new Object[] {
               T001N26_A868TidDes, T001N26_A872TidIndNroT, T001N26_A871TidIndModo
               }
               , new Object[] {
               T001N27_A433ForCod, T001N27_n433ForCod
               }
               , new Object[] {
               T001N28_A220DitAnoEdic, T001N28_A225DitNroVolu, T001N28_A223DitNroEdic
               }
               , new Object[] {
               T001N29_A364EptNroSequ, T001N29_A359EpiNroTomb
               }
               , new Object[] {
               T001N30_A258DocNro, T001N30_A922UndCod, T001N30_A281DoeNroSequ, T001N30_A317DvoNroVolu, T001N30_A316DvoNroTomo, T001N30_A413FavNroSeq
               }
               , new Object[] {
               T001N31_A258DocNro, T001N31_A922UndCod, T001N31_A281DoeNroSequ, T001N31_A317DvoNroVolu, T001N31_A316DvoNroTomo, T001N31_A188DcvNroLinh
               }
               , new Object[] {
               T001N32_A258DocNro, T001N32_A922UndCod, T001N32_A281DoeNroSequ, T001N32_A317DvoNroVolu, T001N32_A316DvoNroTomo
               }
               , new Object[] {
               T001N33_A258DocNro, T001N33_A922UndCod, T001N33_A281DoeNroSequ, T001N33_A317DvoNroVolu, T001N33_A316DvoNroTomo, T001N33_A991VpcNroSeq, T001N33_A192PchDes, T001N33_A193PchNro
               }
               , new Object[] {
               T001N34_A192PchDes
               }
               , new Object[] {
               T001N35_A258DocNro, T001N35_A922UndCod, T001N35_A281DoeNroSequ, T001N35_A317DvoNroVolu, T001N35_A316DvoNroTomo, T001N35_A991VpcNroSeq
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001N39_A192PchDes
               }
               , new Object[] {
               T001N40_A258DocNro, T001N40_A922UndCod, T001N40_A281DoeNroSequ, T001N40_A317DvoNroVolu, T001N40_A316DvoNroTomo, T001N40_A991VpcNroSeq
               }
               , new Object[] {
               T001N41_A922UndCod
               }
            }
         );
      }
   }
}
