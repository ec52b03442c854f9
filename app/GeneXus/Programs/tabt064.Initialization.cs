/*
 * Sets the starting state of the tabt064 web handler: empty strings for text fields,
 * DateTime.MinValue for dates and zero for a few numerics. It also creates the form, two grids
 * with their column and row objects, and an empty output collection. It then allocates one-element
 * buffer arrays for each T001Hnn statement and hands them, grouped by statement, to a
 * DataStoreProvider built over tabt064__default. All array allocations come before the provider is
 * constructed, because its constructor takes the array references themselves.
 */
using System;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server ;
using GeneXus.WebControls;
using GeneXus.IO;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class tabt064 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
        /// <summary>
        /// Override of the GXHttpHandler initialize hook, and the only member in this part of the
        /// class. It makes no database calls and reads only context. The provider it builds at the
        /// end keeps hold of the buffer arrays it receives, so those field values must not be
        /// replaced by new arrays elsewhere.
        /// </summary>
        public override void initialize( )
        {
            // String fields start as "" rather than their C# default of null. Code that later
            // appends to or compares them starts from an empty value.
            sPrefix = "";
            scmdbuf = "";
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // A-prefixed attribute fields start empty here; the Z-prefixed fields with the same
            // attribute names get the same empty values further down.
            A863TidCod = "";
            A899TpaCod = "";
            PreviousTooltip = "";
            PreviousCaption = "";
            // A fresh GXWebForm per initialize call, so form content from an earlier use of the
            // handler instance is not carried over.
            Form = new GXWebForm();
            GX_FocusControl = "";
            sStyleString = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            // Jsonclick strings for the button and label controls start empty, so nothing is
            // attached to them until other code assigns a value.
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
            lblTextblock1_Jsonclick = "";
            bttBtn_get_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            // Attribute fields are reset in the same run as the label and button fields around
            // them. Each assignment is independent, so the order among these plain assignments
            // carries no meaning.
            A234DocCodAssu = "";
            lblTextblock3_Jsonclick = "";
            lblTextblock4_Jsonclick = "";
            lblTextblock5_Jsonclick = "";
            A868TidDes = "";
            lblTextblock6_Jsonclick = "";
            A872TidIndNroT = "";
            // The grid container receives context, so context must already be set when initialize
            // runs; the column object needs no context.
            Grid1Container = new GXWebGrid( context);
            Grid1Column = new GXWebColumn();
            A925UndNomComp = "";
            A926UndNomSigl = "";
            // DateTime.MinValue is the empty value for every date attribute here, both the A and Z
            // copies and the seeds of the date buffers.
            A271DoeDatAqui = DateTime.MinValue;
            A900TpaDes = "";
            A512LocNom = "";
            A272DoeDatBaix = DateTime.MinValue;
            A277DoeDesMoti = "";
            A276DoeDesMoed = "";
            A278DoeDesObse = "";
            A444ForNomComp = "";
            A273DoeDatLimi = DateTime.MinValue;
            A275DoeDatVali = DateTime.MinValue;
            A270DoeCodProp = "";
            A269DoeCodCent = "";
            A279DoeIndNovo = "";
            A267DoeCampo1L = "";
            // Mode strings (sMode45, Gx_mode, and later sMode5 and sMode41) start empty, so no
            // mode value is set until other code assigns one.
            sMode45 = "";
            Gx_mode = "";
            // Internal control names start empty rather than null. One is declared for each edit
            // field of the first block, from UndCod through DoeCampo1L.
            edtUndCod_Internalname = "";
            edtDoeNroSequ_Internalname = "";
            edtUndNomComp_Internalname = "";
            edtUndNomSigl_Internalname = "";
            edtDoeDatAqui_Internalname = "";
            edtTpaCod_Internalname = "";
            edtTpaDes_Internalname = "";
            edtLocCod_Internalname = "";
            edtLocNom_Internalname = "";
            edtDoeDatBaix_Internalname = "";
            edtDoeDesMoti_Internalname = "";
            edtDoeValor_Internalname = "";
            edtDoeDesMoed_Internalname = "";
            edtDoeDesObse_Internalname = "";
            edtForCod_Internalname = "";
            edtForNomComp_Internalname = "";
            edtDoeDatLimi_Internalname = "";
            edtDoeDatVali_Internalname = "";
            edtDoeCodProp_Internalname = "";
            edtDoeCodCent_Internalname = "";
            edtDoeQtdReno_Internalname = "";
            edtDoeIndNovo_Internalname = "";
            edtDoeCampo1L_Internalname = "";
            // Z-prefixed copies of the attributes start empty, matching their A-prefixed
            // counterparts. The numeric Z fields are zeroed at the very end instead.
            Z234DocCodAssu = "";
            Z863TidCod = "";
            // Event-parsing scratch fields (event text, grid id, row id, event type) start empty.
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            sMode5 = "";
            // Internal names of the second block of edit controls start empty. The attribute
            // values those controls show (DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoDatEfet, CaeNom)
            // are reset alongside them.
            edtavnRcdDeleted_41_Internalname = "";
            edtDvoNroVolu_Internalname = "";
            edtDvoNroTomo_Internalname = "";
            edtDvoNroTomb_Internalname = "";
            edtDvoDesVolu_Internalname = "";
            A310DvoDesVolu = "";
            edtDvoDatbaix_Internalname = "";
            A306DvoDatbaix = DateTime.MinValue;
            edtDvoDesMoti_Internalname = "";
            A309DvoDesMoti = "";
            edtDvoQtdReno_Internalname = "";
            edtDvoDatEfet_Internalname = "";
            A308DvoDatEfet = DateTime.MinValue;
            edtCaeCod_Internalname = "";
            edtCaeNom_Internalname = "";
            A84CaeNom = "";
            // Z copies of the date and text attributes from both blocks start at the same empty
            // values as the A copies.
            Z306DvoDatbaix = DateTime.MinValue;
            Z309DvoDesMoti = "";
            Z308DvoDatEfet = DateTime.MinValue;
            Z271DoeDatAqui = DateTime.MinValue;
            Z272DoeDatBaix = DateTime.MinValue;
            Z277DoeDesMoti = "";
            Z276DoeDesMoed = "";
            Z278DoeDesObse = "";
            Z273DoeDatLimi = DateTime.MinValue;
            Z275DoeDatVali = DateTime.MinValue;
            Z270DoeCodProp = "";
            Z269DoeCodCent = "";
            Z279DoeIndNovo = "";
            Z267DoeCampo1L = "";
            Z899TpaCod = "";
            Z868TidDes = "";
            Z872TidIndNroT = "";
            // Buffer groups start here. Each array has exactly one slot, and its field keeps that
            // same array object for the provider to share. Value-type buffers such as int[1] and
            // short[1] start at 0 without an explicit seed.
            T001H15_A258DocNro = new int[1] ;
            // String buffers are seeded with {""} instead of new string[1], whose only element
            // would be null. Reading element 0 before any fetch therefore yields an empty string.
            T001H15_A234DocCodAssu = new string[] {""} ;
            T001H15_A264DocQtdVolu = new short[1] ;
            T001H15_A868TidDes = new string[] {""} ;
            T001H15_A872TidIndNroT = new string[] {""} ;
            T001H15_A863TidCod = new string[] {""} ;
            // T001H14, T001H16 and T001H24 all get the same two buffers, TidDes and TidIndNroT, in
            // the same order.
            T001H14_A868TidDes = new string[] {""} ;
            T001H14_A872TidIndNroT = new string[] {""} ;
            T001H16_A868TidDes = new string[] {""} ;
            T001H16_A872TidIndNroT = new string[] {""} ;
            // T001H12, T001H13 and T001H20 each take DocNro, DocCodAssu, DocQtdVolu and TidCod in
            // that order. T001H15 differs: it inserts TidDes and TidIndNroT before TidCod, giving
            // six buffers.
            T001H17_A258DocNro = new int[1] ;
            T001H12_A258DocNro = new int[1] ;
            T001H12_A234DocCodAssu = new string[] {""} ;
            T001H12_A264DocQtdVolu = new short[1] ;
            T001H12_A863TidCod = new string[] {""} ;
            T001H13_A258DocNro = new int[1] ;
            T001H13_A234DocCodAssu = new string[] {""} ;
            T001H13_A264DocQtdVolu = new short[1] ;
            T001H13_A863TidCod = new string[] {""} ;
            T001H18_A258DocNro = new int[1] ;
            T001H19_A258DocNro = new int[1] ;
            T001H20_A258DocNro = new int[1] ;
            T001H20_A234DocCodAssu = new string[] {""} ;
            T001H20_A264DocQtdVolu = new short[1] ;
            T001H20_A863TidCod = new string[] {""} ;
            T001H24_A868TidDes = new string[] {""} ;
            T001H24_A872TidIndNroT = new string[] {""} ;
            // T001H25 through T001H38 each start with a DocNro buffer followed by one to four
            // further columns. T001H39 has DocNro alone.
            T001H25_A258DocNro = new int[1] ;
            T001H25_A113CedNroItem = new int[1] ;
            T001H25_A112CedNroArti = new short[1] ;
            T001H25_A115CedNroSeqC = new short[1] ;
            T001H25_A114CedNroRepC = new short[1] ;
            T001H26_A258DocNro = new int[1] ;
            T001H26_A135CmtNroSequ = new int[1] ;
            T001H27_A258DocNro = new int[1] ;
            T001H27_A301DviNroItem = new int[1] ;
            T001H27_A302DviNroVinc = new short[1] ;
            T001H28_A258DocNro = new int[1] ;
            T001H28_A317DvoNroVolu = new int[1] ;
            T001H29_A258DocNro = new int[1] ;
            T001H29_A922UndCod = new short[1] ;
            T001H29_A281DoeNroSequ = new short[1] ;
            T001H30_A258DocNro = new int[1] ;
            T001H30_A130CmdCodSist = new string[] {""} ;
            T001H31_A258DocNro = new int[1] ;
            T001H31_A231DntNroSequ = new short[1] ;
            T001H32_A258DocNro = new int[1] ;
            T001H32_A180DavNroSeq = new short[1] ;
            T001H33_A258DocNro = new int[1] ;
            T001H33_A334EdiNro = new int[1] ;
            T001H34_A258DocNro = new int[1] ;
            T001H34_A682PlrTip = new string[] {""} ;
            T001H34_A681PlrNro = new int[1] ;
            T001H35_A258DocNro = new int[1] ;
            T001H35_A727ResNroSeq = new int[1] ;
            T001H36_A258DocNro = new int[1] ;
            T001H36_A289DpcNroSeq = new short[1] ;
            T001H37_A258DocNro = new int[1] ;
            T001H37_A288DonNroSeq = new short[1] ;
            T001H38_A258DocNro = new int[1] ;
            T001H38_A176DauNroSequ = new short[1] ;
            T001H39_A258DocNro = new int[1] ;
            // Z copies of the descriptive names that T001H40 returns alongside its data columns
            // start empty too.
            Z925UndNomComp = "";
            Z926UndNomSigl = "";
            Z900TpaDes = "";
            Z512LocNom = "";
            Z444ForNomComp = "";
            T001H8_A925UndNomComp = new string[] {""} ;
            T001H8_A926UndNomSigl = new string[] {""} ;
            // T001H40 is the widest group, with 25 buffers. These are the 20 buffers of T001H6 and
            // T001H7 plus UndNomComp, UndNomSigl, TpaDes, LocNom and ForNomComp, which are
            // interleaved between the data columns rather than appended at the end.
            T001H40_A258DocNro = new int[1] ;
            T001H40_A281DoeNroSequ = new short[1] ;
            T001H40_A925UndNomComp = new string[] {""} ;
            T001H40_A926UndNomSigl = new string[] {""} ;
            T001H40_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
            T001H40_A900TpaDes = new string[] {""} ;
            T001H40_A512LocNom = new string[] {""} ;
            T001H40_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
            T001H40_A277DoeDesMoti = new string[] {""} ;
            // DoeValor is the only decimal buffer; new decimal[1] starts it at 0.
            T001H40_A96DoeValor = new decimal[1] ;
            T001H40_A276DoeDesMoed = new string[] {""} ;
            T001H40_A278DoeDesObse = new string[] {""} ;
            T001H40_A444ForNomComp = new string[] {""} ;
            T001H40_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
            T001H40_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
            T001H40_A270DoeCodProp = new string[] {""} ;
            T001H40_A269DoeCodCent = new string[] {""} ;
            T001H40_A283DoeQtdReno = new short[1] ;
            T001H40_A279DoeIndNovo = new string[] {""} ;
            T001H40_A267DoeCampo1L = new string[] {""} ;
            T001H40_A922UndCod = new short[1] ;
            T001H40_A509LocCod = new short[1] ;
            T001H40_A899TpaCod = new string[] {""} ;
            T001H40_A433ForCod = new int[1] ;
            // ForCod travels with a companion bool buffer seeded false. The provider groups list
            // the two together, ForCod first, in T001H6, T001H7 and T001H40.
            T001H40_n433ForCod = new bool[] {false} ;
            // Single-column name lookups: T001H9, T001H10 and T001H11 take LocNom, TpaDes and
            // ForNomComp, and T001H41 to T001H43 take the same three in the same order. T001H48 to
            // T001H50 swap the first two, TpaDes before LocNom.
            T001H9_A512LocNom = new string[] {""} ;
            T001H10_A900TpaDes = new string[] {""} ;
            T001H11_A444ForNomComp = new string[] {""} ;
            T001H41_A512LocNom = new string[] {""} ;
            T001H42_A900TpaDes = new string[] {""} ;
            T001H43_A444ForNomComp = new string[] {""} ;
            T001H44_A258DocNro = new int[1] ;
            T001H44_A922UndCod = new short[1] ;
            T001H44_A281DoeNroSequ = new short[1] ;
            // T001H7 and T001H6 get identical 20-buffer layouts. Keeping them in the same order
            // means a column change must be applied to both groups and to T001H40.
            T001H7_A258DocNro = new int[1] ;
            T001H7_A281DoeNroSequ = new short[1] ;
            T001H7_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
            T001H7_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
            T001H7_A277DoeDesMoti = new string[] {""} ;
            T001H7_A96DoeValor = new decimal[1] ;
            T001H7_A276DoeDesMoed = new string[] {""} ;
            T001H7_A278DoeDesObse = new string[] {""} ;
            T001H7_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
            T001H7_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
            T001H7_A270DoeCodProp = new string[] {""} ;
            T001H7_A269DoeCodCent = new string[] {""} ;
            T001H7_A283DoeQtdReno = new short[1] ;
            T001H7_A279DoeIndNovo = new string[] {""} ;
            T001H7_A267DoeCampo1L = new string[] {""} ;
            T001H7_A922UndCod = new short[1] ;
            T001H7_A509LocCod = new short[1] ;
            T001H7_A899TpaCod = new string[] {""} ;
            T001H7_A433ForCod = new int[1] ;
            T001H7_n433ForCod = new bool[] {false} ;
            T001H6_A258DocNro = new int[1] ;
            T001H6_A281DoeNroSequ = new short[1] ;
            T001H6_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
            T001H6_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
            T001H6_A277DoeDesMoti = new string[] {""} ;
            T001H6_A96DoeValor = new decimal[1] ;
            T001H6_A276DoeDesMoed = new string[] {""} ;
            T001H6_A278DoeDesObse = new string[] {""} ;
            T001H6_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
            T001H6_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
            T001H6_A270DoeCodProp = new string[] {""} ;
            T001H6_A269DoeCodCent = new string[] {""} ;
            T001H6_A283DoeQtdReno = new short[1] ;
            T001H6_A279DoeIndNovo = new string[] {""} ;
            T001H6_A267DoeCampo1L = new string[] {""} ;
            T001H6_A922UndCod = new short[1] ;
            T001H6_A509LocCod = new short[1] ;
            T001H6_A899TpaCod = new string[] {""} ;
            T001H6_A433ForCod = new int[1] ;
            T001H6_n433ForCod = new bool[] {false} ;
            T001H48_A900TpaDes = new string[] {""} ;
            T001H49_A512LocNom = new string[] {""} ;
            T001H50_A444ForNomComp = new string[] {""} ;
            // T001H51, T001H52, T001H53 and T001H54 all lead with DocNro, UndCod and DoeNroSequ.
            // Each adds zero to two further columns after those three.
            T001H51_A258DocNro = new int[1] ;
            T001H51_A922UndCod = new short[1] ;
            T001H51_A281DoeNroSequ = new short[1] ;
            T001H51_A97CctCod = new string[] {""} ;
            T001H52_A258DocNro = new int[1] ;
            T001H52_A922UndCod = new short[1] ;
            T001H52_A281DoeNroSequ = new short[1] ;
            T001H52_A169CurCod = new int[1] ;
            T001H52_A186DcpNro = new short[1] ;
            T001H53_A258DocNro = new int[1] ;
            T001H53_A922UndCod = new short[1] ;
            T001H53_A281DoeNroSequ = new short[1] ;
            T001H53_A317DvoNroVolu = new int[1] ;
            T001H53_A316DvoNroTomo = new short[1] ;
            T001H54_A258DocNro = new int[1] ;
            T001H54_A922UndCod = new short[1] ;
            T001H54_A281DoeNroSequ = new short[1] ;
            // Z copies of DvoDesVolu and CaeNom start empty, matching A310DvoDesVolu and
            // A84CaeNom.
            Z310DvoDesVolu = "";
            Z84CaeNom = "";
            // T001H4 has a single DocNro buffer.
            T001H4_A258DocNro = new int[1] ;
            sMode41 = "";
            // T001H55 has 13 buffers. It is the T001H2/T001H3 layout with CaeNom inserted after
            // DvoDatEfet, before DocNro, so its later columns sit one position further along.
            T001H55_A310DvoDesVolu = new string[] {""} ;
            T001H55_A922UndCod = new short[1] ;
            T001H55_A281DoeNroSequ = new short[1] ;
            T001H55_A316DvoNroTomo = new short[1] ;
            T001H55_A315DvoNroTomb = new int[1] ;
            T001H55_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            T001H55_A309DvoDesMoti = new string[] {""} ;
            T001H55_A318DvoQtdReno = new short[1] ;
            T001H55_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
            T001H55_A84CaeNom = new string[] {""} ;
            T001H55_A258DocNro = new int[1] ;
            T001H55_A317DvoNroVolu = new int[1] ;
            T001H55_A79CaeCod = new short[1] ;
            // T001H5, T001H56 and T001H61 each take only CaeNom.
            T001H5_A84CaeNom = new string[] {""} ;
            T001H56_A84CaeNom = new string[] {""} ;
            T001H57_A258DocNro = new int[1] ;
            T001H57_A922UndCod = new short[1] ;
            T001H57_A281DoeNroSequ = new short[1] ;
            T001H57_A317DvoNroVolu = new int[1] ;
            T001H57_A316DvoNroTomo = new short[1] ;
            // T001H3 and T001H2 share a 12-buffer layout: DvoDesVolu first, then UndCod,
            // DoeNroSequ, the Dvo columns, DocNro, DvoNroVolu and CaeCod last.
            T001H3_A310DvoDesVolu = new string[] {""} ;
            T001H3_A922UndCod = new short[1] ;
            T001H3_A281DoeNroSequ = new short[1] ;
            T001H3_A316DvoNroTomo = new short[1] ;
            T001H3_A315DvoNroTomb = new int[1] ;
            T001H3_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            T001H3_A309DvoDesMoti = new string[] {""} ;
            T001H3_A318DvoQtdReno = new short[1] ;
            T001H3_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
            T001H3_A258DocNro = new int[1] ;
            T001H3_A317DvoNroVolu = new int[1] ;
            T001H3_A79CaeCod = new short[1] ;
            T001H2_A310DvoDesVolu = new string[] {""} ;
            T001H2_A922UndCod = new short[1] ;
            T001H2_A281DoeNroSequ = new short[1] ;
            T001H2_A316DvoNroTomo = new short[1] ;
            T001H2_A315DvoNroTomb = new int[1] ;
            T001H2_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
            T001H2_A309DvoDesMoti = new string[] {""} ;
            T001H2_A318DvoQtdReno = new short[1] ;
            T001H2_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
            T001H2_A258DocNro = new int[1] ;
            T001H2_A317DvoNroVolu = new int[1] ;
            T001H2_A79CaeCod = new short[1] ;
            T001H61_A84CaeNom = new string[] {""} ;
            // T001H62 is the one group here that does not include DocNro, and the only one with a
            // long buffer.
            T001H62_A364EptNroSequ = new long[1] ;
            T001H62_A359EpiNroTomb = new int[1] ;
            // T001H63 to T001H66 lead with the five columns DocNro, UndCod, DoeNroSequ, DvoNroVolu
            // and DvoNroTomo. The first three add one further column; T001H66 has only the five.
            T001H63_A258DocNro = new int[1] ;
            T001H63_A922UndCod = new short[1] ;
            T001H63_A281DoeNroSequ = new short[1] ;
            T001H63_A317DvoNroVolu = new int[1] ;
            T001H63_A316DvoNroTomo = new short[1] ;
            T001H63_A413FavNroSeq = new short[1] ;
            T001H64_A258DocNro = new int[1] ;
            T001H64_A922UndCod = new short[1] ;
            T001H64_A281DoeNroSequ = new short[1] ;
            T001H64_A317DvoNroVolu = new int[1] ;
            T001H64_A316DvoNroTomo = new short[1] ;
            T001H64_A991VpcNroSeq = new short[1] ;
            T001H65_A258DocNro = new int[1] ;
            T001H65_A922UndCod = new short[1] ;
            T001H65_A281DoeNroSequ = new short[1] ;
            T001H65_A317DvoNroVolu = new int[1] ;
            T001H65_A316DvoNroTomo = new short[1] ;
            T001H65_A188DcvNroLinh = new short[1] ;
            T001H66_A258DocNro = new int[1] ;
            T001H66_A922UndCod = new short[1] ;
            T001H66_A281DoeNroSequ = new short[1] ;
            T001H66_A317DvoNroVolu = new int[1] ;
            T001H66_A316DvoNroTomo = new short[1] ;
            // Label internal names lblTextblock7 to lblTextblock29 start empty, as do their
            // Jsonclick strings below.
            lblTextblock7_Internalname = "";
            lblTextblock8_Internalname = "";
            lblTextblock9_Internalname = "";
            lblTextblock10_Internalname = "";
            lblTextblock11_Internalname = "";
            lblTextblock12_Internalname = "";
            lblTextblock13_Internalname = "";
            lblTextblock14_Internalname = "";
            lblTextblock15_Internalname = "";
            lblTextblock16_Internalname = "";
            lblTextblock17_Internalname = "";
            lblTextblock18_Internalname = "";
            lblTextblock19_Internalname = "";
            lblTextblock20_Internalname = "";
            lblTextblock21_Internalname = "";
            lblTextblock22_Internalname = "";
            lblTextblock23_Internalname = "";
            lblTextblock24_Internalname = "";
            lblTextblock25_Internalname = "";
            lblTextblock26_Internalname = "";
            lblTextblock27_Internalname = "";
            lblTextblock28_Internalname = "";
            lblTextblock29_Internalname = "";
            // Prompt image names carry the attribute numbers 899, 509 and 433, as in A899TpaCod,
            // A509LocCod and A433ForCod; imgprompt_79 below matches A79CaeCod.
            imgprompt_899_Internalname = "";
            imgprompt_509_Internalname = "";
            imgprompt_433_Internalname = "";
            // Row object for the first grid, created after its container and column.
            Grid1Row = new GXWebRow();
            subGrid1_Linesclass = "";
            GXCCtl = "";
            // ROClassString is reset among the label Jsonclick fields; it is independent of them.
            lblTextblock7_Jsonclick = "";
            ROClassString = "";
            lblTextblock8_Jsonclick = "";
            lblTextblock9_Jsonclick = "";
            lblTextblock10_Jsonclick = "";
            lblTextblock11_Jsonclick = "";
            lblTextblock12_Jsonclick = "";
            lblTextblock13_Jsonclick = "";
            lblTextblock14_Jsonclick = "";
            lblTextblock15_Jsonclick = "";
            lblTextblock16_Jsonclick = "";
            lblTextblock17_Jsonclick = "";
            lblTextblock18_Jsonclick = "";
            lblTextblock19_Jsonclick = "";
            lblTextblock20_Jsonclick = "";
            lblTextblock21_Jsonclick = "";
            lblTextblock22_Jsonclick = "";
            lblTextblock23_Jsonclick = "";
            lblTextblock24_Jsonclick = "";
            lblTextblock25_Jsonclick = "";
            lblTextblock26_Jsonclick = "";
            lblTextblock27_Jsonclick = "";
            lblTextblock28_Jsonclick = "";
            lblTextblock29_Jsonclick = "";
            // The second grid gets its own container, column and row objects, built the same way
            // as the first, with its container also taking context.
            Grid2Container = new GXWebGrid( context);
            Grid2Column = new GXWebColumn();
            imgprompt_79_Internalname = "";
            Grid2Row = new GXWebRow();
            subGrid2_Linesclass = "";
            // Temporary strings GXt_char1 to GXt_char49 are all reset. The assignments are
            // independent, so their out-of-sequence order has no effect.
            GXt_char26 = "";
            GXt_char25 = "";
            GXt_char24 = "";
            GXt_char23 = "";
            GXt_char22 = "";
            GXt_char21 = "";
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
            GXt_char27 = "";
            GXt_char28 = "";
            GXt_char29 = "";
            GXt_char30 = "";
            GXt_char47 = "";
            GXt_char46 = "";
            GXt_char45 = "";
            GXt_char44 = "";
            GXt_char43 = "";
            GXt_char42 = "";
            GXt_char41 = "";
            GXt_char40 = "";
            GXt_char39 = "";
            GXt_char38 = "";
            GXt_char37 = "";
            GXt_char36 = "";
            GXt_char35 = "";
            GXt_char34 = "";
            GXt_char33 = "";
            GXt_char32 = "";
            GXt_char31 = "";
            // The dynamic URL and form-process strings start empty.
            sDynURL = "";
            FormProcess = "";
            GXt_char48 = "";
            GXt_char49 = "";
            // A new, empty GxUnknownObjectCollection per initialize call, so output from an
            // earlier use of the handler instance is not kept.
            isValidOutput = new GxUnknownObjectCollection();
            // The outer array is positional: the group at index i carries the buffers of statement
            // T001H(i+2). For example, index 0 is T001H2, index 22 is T001H24 and index 38 is
            // T001H40. The three empty groups hold the places of statements that receive no
            // buffers. Inserting or dropping a group shifts every later pairing, and the buffer
            // order inside a group must match its statement's column order.
            pr_default = new DataStoreProvider(context, new tabt064__default(),
                new Object[][] {
                    new Object[] {
                    T001H2_A310DvoDesVolu, T001H2_A922UndCod, T001H2_A281DoeNroSequ, T001H2_A316DvoNroTomo, T001H2_A315DvoNroTomb, T001H2_A306DvoDatbaix, T001H2_A309DvoDesMoti, T001H2_A318DvoQtdReno, T001H2_A308DvoDatEfet, T001H2_A258DocNro,
                    T001H2_A317DvoNroVolu, T001H2_A79CaeCod
                    }
                    , new Object[] {
                    T001H3_A310DvoDesVolu, T001H3_A922UndCod, T001H3_A281DoeNroSequ, T001H3_A316DvoNroTomo, T001H3_A315DvoNroTomb, T001H3_A306DvoDatbaix, T001H3_A309DvoDesMoti, T001H3_A318DvoQtdReno, T001H3_A308DvoDatEfet, T001H3_A258DocNro,
                    T001H3_A317DvoNroVolu, T001H3_A79CaeCod
                    }
                    , new Object[] {
                    T001H4_A258DocNro
                    }
                    , new Object[] {
                    T001H5_A84CaeNom
                    }
                    , new Object[] {
                    T001H6_A258DocNro, T001H6_A281DoeNroSequ, T001H6_A271DoeDatAqui, T001H6_A272DoeDatBaix, T001H6_A277DoeDesMoti, T001H6_A96DoeValor, T001H6_A276DoeDesMoed, T001H6_A278DoeDesObse, T001H6_A273DoeDatLimi, T001H6_A275DoeDatVali,
                    T001H6_A270DoeCodProp, T001H6_A269DoeCodCent, T001H6_A283DoeQtdReno, T001H6_A279DoeIndNovo, T001H6_A267DoeCampo1L, T001H6_A922UndCod, T001H6_A509LocCod, T001H6_A899TpaCod, T001H6_A433ForCod, T001H6_n433ForCod
                    }
                    , new Object[] {
                    T001H7_A258DocNro, T001H7_A281DoeNroSequ, T001H7_A271DoeDatAqui, T001H7_A272DoeDatBaix, T001H7_A277DoeDesMoti, T001H7_A96DoeValor, T001H7_A276DoeDesMoed, T001H7_A278DoeDesObse, T001H7_A273DoeDatLimi, T001H7_A275DoeDatVali,
                    T001H7_A270DoeCodProp, T001H7_A269DoeCodCent, T001H7_A283DoeQtdReno, T001H7_A279DoeIndNovo, T001H7_A267DoeCampo1L, T001H7_A922UndCod, T001H7_A509LocCod, T001H7_A899TpaCod, T001H7_A433ForCod, T001H7_n433ForCod
                    }
                    , new Object[] {
                    T001H8_A925UndNomComp, T001H8_A926UndNomSigl
                    }
                    , new Object[] {
                    T001H9_A512LocNom
                    }
                    , new Object[] {
                    T001H10_A900TpaDes
                    }
                    , new Object[] {
                    T001H11_A444ForNomComp
                    }
                    , new Object[] {
                    T001H12_A258DocNro, T001H12_A234DocCodAssu, T001H12_A264DocQtdVolu, T001H12_A863TidCod
                    }
                    , new Object[] {
                    T001H13_A258DocNro, T001H13_A234DocCodAssu, T001H13_A264DocQtdVolu, T001H13_A863TidCod
                    }
                    , new Object[] {
                    T001H14_A868TidDes, T001H14_A872TidIndNroT
                    }
                    , new Object[] {
                    T001H15_A258DocNro, T001H15_A234DocCodAssu, T001H15_A264DocQtdVolu, T001H15_A868TidDes, T001H15_A872TidIndNroT, T001H15_A863TidCod
                    }
                    , new Object[] {
                    T001H16_A868TidDes, T001H16_A872TidIndNroT
                    }
                    , new Object[] {
                    T001H17_A258DocNro
                    }
                    , new Object[] {
                    T001H18_A258DocNro
                    }
                    , new Object[] {
                    T001H19_A258DocNro
                    }
                    , new Object[] {
                    T001H20_A258DocNro, T001H20_A234DocCodAssu, T001H20_A264DocQtdVolu, T001H20_A863TidCod
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T001H24_A868TidDes, T001H24_A872TidIndNroT
                    }
                    , new Object[] {
                    T001H25_A258DocNro, T001H25_A113CedNroItem, T001H25_A112CedNroArti, T001H25_A115CedNroSeqC, T001H25_A114CedNroRepC
                    }
                    , new Object[] {
                    T001H26_A258DocNro, T001H26_A135CmtNroSequ
                    }
                    , new Object[] {
                    T001H27_A258DocNro, T001H27_A301DviNroItem, T001H27_A302DviNroVinc
                    }
                    , new Object[] {
                    T001H28_A258DocNro, T001H28_A317DvoNroVolu
                    }
                    , new Object[] {
                    T001H29_A258DocNro, T001H29_A922UndCod, T001H29_A281DoeNroSequ
                    }
                    , new Object[] {
                    T001H30_A258DocNro, T001H30_A130CmdCodSist
                    }
                    , new Object[] {
                    T001H31_A258DocNro, T001H31_A231DntNroSequ
                    }
                    , new Object[] {
                    T001H32_A258DocNro, T001H32_A180DavNroSeq
                    }
                    , new Object[] {
                    T001H33_A258DocNro, T001H33_A334EdiNro
                    }
                    , new Object[] {
                    T001H34_A258DocNro, T001H34_A682PlrTip, T001H34_A681PlrNro
                    }
                    , new Object[] {
                    T001H35_A258DocNro, T001H35_A727ResNroSeq
                    }
                    , new Object[] {
                    T001H36_A258DocNro, T001H36_A289DpcNroSeq
                    }
                    , new Object[] {
                    T001H37_A258DocNro, T001H37_A288DonNroSeq
                    }
                    , new Object[] {
                    T001H38_A258DocNro, T001H38_A176DauNroSequ
                    }
                    , new Object[] {
                    T001H39_A258DocNro
                    }
                    , new Object[] {
                    T001H40_A258DocNro, T001H40_A281DoeNroSequ, T001H40_A925UndNomComp, T001H40_A926UndNomSigl, T001H40_A271DoeDatAqui, T001H40_A900TpaDes, T001H40_A512LocNom, T001H40_A272DoeDatBaix, T001H40_A277DoeDesMoti, T001H40_A96DoeValor,
                    T001H40_A276DoeDesMoed, T001H40_A278DoeDesObse, T001H40_A444ForNomComp, T001H40_A273DoeDatLimi, T001H40_A275DoeDatVali, T001H40_A270DoeCodProp, T001H40_A269DoeCodCent, T001H40_A283DoeQtdReno, T001H40_A279DoeIndNovo, T001H40_A267DoeCampo1L,
                    T001H40_A922UndCod, T001H40_A509LocCod, T001H40_A899TpaCod, T001H40_A433ForCod, T001H40_n433ForCod
                    }
                    , new Object[] {
                    T001H41_A512LocNom
                    }
                    , new Object[] {
                    T001H42_A900TpaDes
                    }
                    , new Object[] {
                    T001H43_A444ForNomComp
                    }
                    , new Object[] {
                    T001H44_A258DocNro, T001H44_A922UndCod, T001H44_A281DoeNroSequ
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T001H48_A900TpaDes
                    }
                    , new Object[] {
                    T001H49_A512LocNom
                    }
                    , new Object[] {
                    T001H50_A444ForNomComp
                    }
                    , new Object[] {
                    T001H51_A258DocNro, T001H51_A922UndCod, T001H51_A281DoeNroSequ, T001H51_A97CctCod
                    }
                    , new Object[] {
                    T001H52_A258DocNro, T001H52_A922UndCod, T001H52_A281DoeNroSequ, T001H52_A169CurCod, T001H52_A186DcpNro
                    }
                    , new Object[] {
                    T001H53_A258DocNro, T001H53_A922UndCod, T001H53_A281DoeNroSequ, T001H53_A317DvoNroVolu, T001H53_A316DvoNroTomo
                    }
                    , new Object[] {
                    T001H54_A258DocNro, T001H54_A922UndCod, T001H54_A281DoeNroSequ
                    }
                    , new Object[] {
                    T001H55_A310DvoDesVolu, T001H55_A922UndCod, T001H55_A281DoeNroSequ, T001H55_A316DvoNroTomo, T001H55_A315DvoNroTomb, T001H55_A306DvoDatbaix, T001H55_A309DvoDesMoti, T001H55_A318DvoQtdReno, T001H55_A308DvoDatEfet, T001H55_A84CaeNom,
                    T001H55_A258DocNro, T001H55_A317DvoNroVolu, T001H55_A79CaeCod
                    }
                    , new Object[] {
                    T001H56_A84CaeNom
                    }
                    , new Object[] {
                    T001H57_A258DocNro, T001H57_A922UndCod, T001H57_A281DoeNroSequ, T001H57_A317DvoNroVolu, T001H57_A316DvoNroTomo
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    T001H61_A84CaeNom
                    }
                    , new Object[] {
                    T001H62_A364EptNroSequ, T001H62_A359EpiNroTomb
                    }
                    , new Object[] {
                    T001H63_A258DocNro, T001H63_A922UndCod, T001H63_A281DoeNroSequ, T001H63_A317DvoNroVolu, T001H63_A316DvoNroTomo, T001H63_A413FavNroSeq
                    }
                    , new Object[] {
                    T001H64_A258DocNro, T001H64_A922UndCod, T001H64_A281DoeNroSequ, T001H64_A317DvoNroVolu, T001H64_A316DvoNroTomo, T001H64_A991VpcNroSeq
                    }
                    , new Object[] {
                    T001H65_A258DocNro, T001H65_A922UndCod, T001H65_A281DoeNroSequ, T001H65_A317DvoNroVolu, T001H65_A316DvoNroTomo, T001H65_A188DcvNroLinh
                    }
                    , new Object[] {
                    T001H66_A258DocNro, T001H66_A922UndCod, T001H66_A281DoeNroSequ, T001H66_A317DvoNroVolu, T001H66_A316DvoNroTomo
                    }
                }
            );
            // These five numeric Z fields are not passed to the provider, so zeroing them after it
            // is built has no effect on it. The same five attribute names lead the T001H53,
            // T001H57 and T001H63 to T001H66 buffer groups.
            Z316DvoNroTomo = 0;
            Z317DvoNroVolu = 0;
            Z281DoeNroSequ = 0;
            Z922UndCod = 0;
            Z258DocNro = 0;
        }

	}
}
