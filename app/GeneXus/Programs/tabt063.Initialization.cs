/*
 * Resets every working field of the tabt063 web handler to a default value and connects its
 * database fetch buffers to a data-store provider. The initialize override gives text fields empty
 * strings and date fields DateTime.MinValue. It creates fresh GXWebGrid, GXWebColumn and GXWebRow
 * objects for two grids, plus one-element arrays that act as per-column result buffers. Its last
 * step builds a DataStoreProvider from a tabt063__default instance and a positional list of those
 * buffer sets, so every array must exist before that call. Fields with matching A and Z prefixes
 * receive the same defaults.
 */
using System;
using System.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Gives each listed field a fresh value and reads no input, so a call leaves these members
		/// in a known default state whatever they held before. Value-type fields not named here
		/// keep their current values, since only the listed members are assigned.
		/// </summary>
		public override void initialize()
		{
			// Text fields start as empty strings rather than null, so code that reads them before
			// any other assignment sees an empty string.
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A863TidCod and A899TpaCod share their suffixes with result buffers below, such as
			// T000812_A863TidCod and T00086_A899TpaCod, and with Z863TidCod and Z899TpaCod. All of
			// these start from the same empty value.
			A863TidCod = "";
			A899TpaCod = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form gets a new GXWebForm on every call, so form state held from an earlier use is
			// dropped rather than reused.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// Jsonclick fields for eleven buttons start empty: first, previous, next, last,
			// select, enter, check, cancel, delete and help, with get set a few lines further down
			// among the label fields.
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
			A234DocCodAssu = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			A868TidDes = "";
			lblTextblock6_Jsonclick = "";
			A872TidIndNroT = "";
			// Grid1Container is built with the handler's context, while Grid1Column on the next
			// line takes no arguments. Grid1Row is created further down, after the label names,
			// and Grid2 repeats the same three-object pattern.
			Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
			Grid1Column = new GeneXus.WebControls.GXWebColumn();
			A925UndNomComp = "";
			A926UndNomSigl = "";
			// Dates are reset to DateTime.MinValue, which equals default(DateTime), so a date
			// field that was never loaded compares equal to MinValue and a test for an unset date
			// can compare against it.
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
			// sMode45 and Gx_mode start empty here; sMode5 and sMode41 further down get the same
			// treatment.
			sMode45 = "";
			Gx_mode = "";
			// Internal-name fields for edit controls are set to empty strings, and they hold the
			// empty string until something assigns them.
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
			// Z-prefixed fields mirror the A-prefixed fields with the same suffix, for example
			// Z234DocCodAssu and A234DocCodAssu, and get the same default so both sets start
			// equal.
			Z234DocCodAssu = "";
			Z863TidCod = "";
			// sEvt, EvtGridId, EvtRowId and sEvtType are cleared together, so none of them keeps
			// text from an earlier assignment.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			sMode5 = "";
			// From here on, internal names interleave with the A fields whose suffix they share,
			// such as edtDvoDesVolu_Internalname and A310DvoDesVolu. Their order has no effect
			// because each line is an independent assignment.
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
			edtDitNroVolu_Internalname = "";
			A225DitNroVolu = "";
			edtDitNroTomo_Internalname = "";
			A224DitNroTomo = "";
			edtDitValExte_Internalname = "";
			A227DitValExte = "";
			edtDitDatPubl_Internalname = "";
			A222DitDatPubl = DateTime.MinValue;
			// A second group of Z fields, covering the Dvo and Doe suffixes, is reset after their
			// A counterparts above. Each Z date again uses DateTime.MinValue so it matches its A
			// field.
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
			// Fetch buffers start here. Each T0008NN_ prefix groups the arrays that belong to one
			// entry of the provider list at the end, with one array per column. Each array has
			// exactly one element, the slot that holds the current row's value. Numeric arrays use
			// new T[1], which already holds zero.
			T000815_A258DocNro = new int[1] ;
			// String buffers use an initializer containing "" so that element 0 is an empty
			// string, not the null that new string[1] would hold.
			T000815_A234DocCodAssu = new string[] {""} ;
			T000815_A264DocQtdVolu = new short[1] ;
			T000815_A868TidDes = new string[] {""} ;
			T000815_A872TidIndNroT = new string[] {""} ;
			T000815_A863TidCod = new string[] {""} ;
			// T000814, T000816 and T000824 hold the same two columns, TidDes and TidIndNroT, but
			// they are distinct array objects. A value written into one set therefore does not
			// appear in another.
			T000814_A868TidDes = new string[] {""} ;
			T000814_A872TidIndNroT = new string[] {""} ;
			T000816_A868TidDes = new string[] {""} ;
			T000816_A872TidIndNroT = new string[] {""} ;
			T000817_A258DocNro = new int[1] ;
			// T000812, T000813 and T000820 share one four-column shape: DocNro, DocCodAssu,
			// DocQtdVolu and TidCod, in that order. T000815 adds TidDes and TidIndNroT between
			// DocQtdVolu and TidCod, giving six arrays.
			T000812_A258DocNro = new int[1] ;
			T000812_A234DocCodAssu = new string[] {""} ;
			T000812_A264DocQtdVolu = new short[1] ;
			T000812_A863TidCod = new string[] {""} ;
			T000813_A258DocNro = new int[1] ;
			T000813_A234DocCodAssu = new string[] {""} ;
			T000813_A264DocQtdVolu = new short[1] ;
			T000813_A863TidCod = new string[] {""} ;
			T000818_A258DocNro = new int[1] ;
			T000819_A258DocNro = new int[1] ;
			T000820_A258DocNro = new int[1] ;
			T000820_A234DocCodAssu = new string[] {""} ;
			T000820_A264DocQtdVolu = new short[1] ;
			T000820_A863TidCod = new string[] {""} ;
			T000824_A868TidDes = new string[] {""} ;
			T000824_A872TidIndNroT = new string[] {""} ;
			// T000825 through T000839 each begin with a DocNro buffer. Most add one to four more
			// columns, while T000839 has DocNro alone, like T000817, T000818 and T000819 above.
			T000825_A258DocNro = new int[1] ;
			T000825_A113CedNroItem = new int[1] ;
			T000825_A112CedNroArti = new short[1] ;
			T000825_A115CedNroSeqC = new short[1] ;
			T000825_A114CedNroRepC = new short[1] ;
			T000826_A258DocNro = new int[1] ;
			T000826_A135CmtNroSequ = new int[1] ;
			T000827_A258DocNro = new int[1] ;
			T000827_A301DviNroItem = new int[1] ;
			T000827_A302DviNroVinc = new short[1] ;
			T000828_A258DocNro = new int[1] ;
			T000828_A317DvoNroVolu = new int[1] ;
			T000829_A258DocNro = new int[1] ;
			T000829_A922UndCod = new short[1] ;
			T000829_A281DoeNroSequ = new short[1] ;
			T000830_A258DocNro = new int[1] ;
			T000830_A130CmdCodSist = new string[] {""} ;
			T000831_A258DocNro = new int[1] ;
			T000831_A231DntNroSequ = new short[1] ;
			T000832_A258DocNro = new int[1] ;
			T000832_A180DavNroSeq = new short[1] ;
			T000833_A258DocNro = new int[1] ;
			T000833_A334EdiNro = new int[1] ;
			T000834_A258DocNro = new int[1] ;
			T000834_A682PlrTip = new string[] {""} ;
			T000834_A681PlrNro = new int[1] ;
			T000835_A258DocNro = new int[1] ;
			T000835_A727ResNroSeq = new int[1] ;
			T000836_A258DocNro = new int[1] ;
			T000836_A289DpcNroSeq = new short[1] ;
			T000837_A258DocNro = new int[1] ;
			T000837_A288DonNroSeq = new short[1] ;
			T000838_A258DocNro = new int[1] ;
			T000838_A176DauNroSequ = new short[1] ;
			T000839_A258DocNro = new int[1] ;
			// Z fields for the descriptive texts are reset here, away from their A counterparts
			// near the top, so both sets still start empty.
			Z925UndNomComp = "";
			Z926UndNomSigl = "";
			Z900TpaDes = "";
			Z512LocNom = "";
			Z444ForNomComp = "";
			// T000840 is the widest Doe buffer set, with 25 arrays. Besides the Doe columns it
			// carries UndNomComp, UndNomSigl, TpaDes, LocNom and ForNomComp, the five that T00086
			// and T00087 lack in their 20.
			T000840_A258DocNro = new int[1] ;
			T000840_A281DoeNroSequ = new short[1] ;
			T000840_A925UndNomComp = new string[] {""} ;
			T000840_A926UndNomSigl = new string[] {""} ;
			T000840_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			T000840_A900TpaDes = new string[] {""} ;
			T000840_A512LocNom = new string[] {""} ;
			T000840_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			T000840_A277DoeDesMoti = new string[] {""} ;
			// DoeValor is the only column buffered as decimal, here and in T00087 and T00086; new
			// decimal[1] starts it at 0m.
			T000840_A96DoeValor = new decimal[1] ;
			T000840_A276DoeDesMoed = new string[] {""} ;
			T000840_A278DoeDesObse = new string[] {""} ;
			T000840_A444ForNomComp = new string[] {""} ;
			T000840_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T000840_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			T000840_A270DoeCodProp = new string[] {""} ;
			T000840_A269DoeCodCent = new string[] {""} ;
			T000840_A283DoeQtdReno = new short[1] ;
			T000840_A279DoeIndNovo = new string[] {""} ;
			T000840_A267DoeCampo1L = new string[] {""} ;
			T000840_A922UndCod = new short[1] ;
			T000840_A509LocCod = new short[1] ;
			T000840_A899TpaCod = new string[] {""} ;
			T000840_A433ForCod = new int[1] ;
			// T000840_n433ForCod is a bool array paired with the int array T000840_A433ForCod. The
			// provider list places it directly after that array, and T00087 and T00086 repeat the
			// pairing, so the two must move together if column order changes.
			T000840_n433ForCod = new bool[] {false} ;
			// T00088 through T000811 and T000841 through T000844 hold one or two text columns
			// each. T000849 through T000852 hold the same columns as T000841 through T000844,
			// except that TpaDes and LocNom appear in swapped order.
			T00088_A925UndNomComp = new string[] {""} ;
			T00088_A926UndNomSigl = new string[] {""} ;
			T00089_A512LocNom = new string[] {""} ;
			T000810_A900TpaDes = new string[] {""} ;
			T000811_A444ForNomComp = new string[] {""} ;
			T000841_A925UndNomComp = new string[] {""} ;
			T000841_A926UndNomSigl = new string[] {""} ;
			T000842_A512LocNom = new string[] {""} ;
			T000843_A900TpaDes = new string[] {""} ;
			T000844_A444ForNomComp = new string[] {""} ;
			T000845_A258DocNro = new int[1] ;
			T000845_A922UndCod = new short[1] ;
			T000845_A281DoeNroSequ = new short[1] ;
			// T00087 and T00086 hold the same 20 columns in the same order. They differ only in
			// which entry of the provider list they feed: T00086 is at index 4 and T00087 at index
			// 5.
			T00087_A258DocNro = new int[1] ;
			T00087_A281DoeNroSequ = new short[1] ;
			T00087_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			T00087_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			T00087_A277DoeDesMoti = new string[] {""} ;
			T00087_A96DoeValor = new decimal[1] ;
			T00087_A276DoeDesMoed = new string[] {""} ;
			T00087_A278DoeDesObse = new string[] {""} ;
			T00087_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T00087_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			T00087_A270DoeCodProp = new string[] {""} ;
			T00087_A269DoeCodCent = new string[] {""} ;
			T00087_A283DoeQtdReno = new short[1] ;
			T00087_A279DoeIndNovo = new string[] {""} ;
			T00087_A267DoeCampo1L = new string[] {""} ;
			T00087_A922UndCod = new short[1] ;
			T00087_A509LocCod = new short[1] ;
			T00087_A899TpaCod = new string[] {""} ;
			T00087_A433ForCod = new int[1] ;
			T00087_n433ForCod = new bool[] {false} ;
			T00086_A258DocNro = new int[1] ;
			T00086_A281DoeNroSequ = new short[1] ;
			T00086_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			T00086_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			T00086_A277DoeDesMoti = new string[] {""} ;
			T00086_A96DoeValor = new decimal[1] ;
			T00086_A276DoeDesMoed = new string[] {""} ;
			T00086_A278DoeDesObse = new string[] {""} ;
			T00086_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T00086_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			T00086_A270DoeCodProp = new string[] {""} ;
			T00086_A269DoeCodCent = new string[] {""} ;
			T00086_A283DoeQtdReno = new short[1] ;
			T00086_A279DoeIndNovo = new string[] {""} ;
			T00086_A267DoeCampo1L = new string[] {""} ;
			T00086_A922UndCod = new short[1] ;
			T00086_A509LocCod = new short[1] ;
			T00086_A899TpaCod = new string[] {""} ;
			T00086_A433ForCod = new int[1] ;
			T00086_n433ForCod = new bool[] {false} ;
			T000849_A925UndNomComp = new string[] {""} ;
			T000849_A926UndNomSigl = new string[] {""} ;
			T000850_A900TpaDes = new string[] {""} ;
			T000851_A512LocNom = new string[] {""} ;
			T000852_A444ForNomComp = new string[] {""} ;
			// T000853 to T000856 each begin with DocNro, UndCod and DoeNroSequ. T000853 adds
			// CctCod, T000854 adds CurCod and DcpNro, T000855 adds DvoNroVolu and DvoNroTomo, and
			// T000856 has only the three.
			T000853_A258DocNro = new int[1] ;
			T000853_A922UndCod = new short[1] ;
			T000853_A281DoeNroSequ = new short[1] ;
			T000853_A97CctCod = new string[] {""} ;
			T000854_A258DocNro = new int[1] ;
			T000854_A922UndCod = new short[1] ;
			T000854_A281DoeNroSequ = new short[1] ;
			T000854_A169CurCod = new int[1] ;
			T000854_A186DcpNro = new short[1] ;
			T000855_A258DocNro = new int[1] ;
			T000855_A922UndCod = new short[1] ;
			T000855_A281DoeNroSequ = new short[1] ;
			T000855_A317DvoNroVolu = new int[1] ;
			T000855_A316DvoNroTomo = new short[1] ;
			T000856_A258DocNro = new int[1] ;
			T000856_A922UndCod = new short[1] ;
			T000856_A281DoeNroSequ = new short[1] ;
			// Z fields for the Dvo, Dit and Cae columns are reset next to sMode41, before the
			// buffers that return those columns.
			Z310DvoDesVolu = "";
			Z225DitNroVolu = "";
			Z224DitNroTomo = "";
			Z227DitValExte = "";
			Z222DitDatPubl = DateTime.MinValue;
			Z84CaeNom = "";
			sMode41 = "";
			// T000857 returns 17 columns. It combines the 12 columns of T00082 and T00083 with
			// CaeNom and four Dit columns, and in the provider list those extra five sit between
			// DvoDatEfet and DocNro.
			T000857_A310DvoDesVolu = new string[] {""} ;
			T000857_A922UndCod = new short[1] ;
			T000857_A281DoeNroSequ = new short[1] ;
			T000857_A316DvoNroTomo = new short[1] ;
			T000857_A315DvoNroTomb = new int[1] ;
			T000857_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			T000857_A309DvoDesMoti = new string[] {""} ;
			T000857_A318DvoQtdReno = new short[1] ;
			T000857_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			T000857_A84CaeNom = new string[] {""} ;
			T000857_A225DitNroVolu = new string[] {""} ;
			T000857_A224DitNroTomo = new string[] {""} ;
			T000857_A227DitValExte = new string[] {""} ;
			T000857_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T000857_A258DocNro = new int[1] ;
			T000857_A317DvoNroVolu = new int[1] ;
			T000857_A79CaeCod = new short[1] ;
			// T00084, T000858 and T000864 each hold DitNroVolu, DitNroTomo, DitValExte and
			// DitDatPubl, while T00085, T000859 and T000865 each hold CaeNom alone.
			T00084_A225DitNroVolu = new string[] {""} ;
			T00084_A224DitNroTomo = new string[] {""} ;
			T00084_A227DitValExte = new string[] {""} ;
			T00084_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T00085_A84CaeNom = new string[] {""} ;
			T000858_A225DitNroVolu = new string[] {""} ;
			T000858_A224DitNroTomo = new string[] {""} ;
			T000858_A227DitValExte = new string[] {""} ;
			T000858_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T000859_A84CaeNom = new string[] {""} ;
			T000860_A258DocNro = new int[1] ;
			T000860_A922UndCod = new short[1] ;
			T000860_A281DoeNroSequ = new short[1] ;
			T000860_A317DvoNroVolu = new int[1] ;
			T000860_A316DvoNroTomo = new short[1] ;
			// T00083 and T00082 have identical 12-column shapes. They feed the first two provider
			// entries, T00082 at index 0 and T00083 at index 1, even though their fields are
			// allocated here in the reverse order.
			T00083_A310DvoDesVolu = new string[] {""} ;
			T00083_A922UndCod = new short[1] ;
			T00083_A281DoeNroSequ = new short[1] ;
			T00083_A316DvoNroTomo = new short[1] ;
			T00083_A315DvoNroTomb = new int[1] ;
			T00083_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			T00083_A309DvoDesMoti = new string[] {""} ;
			T00083_A318DvoQtdReno = new short[1] ;
			T00083_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			T00083_A258DocNro = new int[1] ;
			T00083_A317DvoNroVolu = new int[1] ;
			T00083_A79CaeCod = new short[1] ;
			T00082_A310DvoDesVolu = new string[] {""} ;
			T00082_A922UndCod = new short[1] ;
			T00082_A281DoeNroSequ = new short[1] ;
			T00082_A316DvoNroTomo = new short[1] ;
			T00082_A315DvoNroTomb = new int[1] ;
			T00082_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			T00082_A309DvoDesMoti = new string[] {""} ;
			T00082_A318DvoQtdReno = new short[1] ;
			T00082_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			T00082_A258DocNro = new int[1] ;
			T00082_A317DvoNroVolu = new int[1] ;
			T00082_A79CaeCod = new short[1] ;
			T000864_A225DitNroVolu = new string[] {""} ;
			T000864_A224DitNroTomo = new string[] {""} ;
			T000864_A227DitValExte = new string[] {""} ;
			T000864_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T000865_A84CaeNom = new string[] {""} ;
			// T000866 is the only set with a long buffer, EptNroSequ, which is paired with the int
			// EpiNroTomb.
			T000866_A364EptNroSequ = new long[1] ;
			T000866_A359EpiNroTomb = new int[1] ;
			// T000867 to T000870 begin with DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo,
			// the same five columns as T000855 and T000860. T000867, T000868 and T000869 each add
			// one short column, and T000870 has only the five.
			T000867_A258DocNro = new int[1] ;
			T000867_A922UndCod = new short[1] ;
			T000867_A281DoeNroSequ = new short[1] ;
			T000867_A317DvoNroVolu = new int[1] ;
			T000867_A316DvoNroTomo = new short[1] ;
			T000867_A413FavNroSeq = new short[1] ;
			T000868_A258DocNro = new int[1] ;
			T000868_A922UndCod = new short[1] ;
			T000868_A281DoeNroSequ = new short[1] ;
			T000868_A317DvoNroVolu = new int[1] ;
			T000868_A316DvoNroTomo = new short[1] ;
			T000868_A991VpcNroSeq = new short[1] ;
			T000869_A258DocNro = new int[1] ;
			T000869_A922UndCod = new short[1] ;
			T000869_A281DoeNroSequ = new short[1] ;
			T000869_A317DvoNroVolu = new int[1] ;
			T000869_A316DvoNroTomo = new short[1] ;
			T000869_A188DcvNroLinh = new short[1] ;
			T000870_A258DocNro = new int[1] ;
			T000870_A922UndCod = new short[1] ;
			T000870_A281DoeNroSequ = new short[1] ;
			T000870_A317DvoNroVolu = new int[1] ;
			T000870_A316DvoNroTomo = new short[1] ;
			// Label internal names run from lblTextblock7 to lblTextblock29. Labels 1 to 6 appear
			// above only through their Jsonclick fields, so no internal name is reset for them.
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
			// Prompt image names carry suffixes that match column numbers used in this method: 922
			// UndCod, 899 TpaCod, 509 LocCod and 433 ForCod, with 317 DvoNroVolu and 79 CaeCod
			// further down.
			imgprompt_922_Internalname = "";
			imgprompt_899_Internalname = "";
			imgprompt_509_Internalname = "";
			imgprompt_433_Internalname = "";
			// Grid1Row is a fresh GXWebRow, created separately from Grid1Container and
			// Grid1Column; subGrid1_Linesclass and GXCCtl start empty beside it.
			Grid1Row = new GeneXus.WebControls.GXWebRow();
			subGrid1_Linesclass = "";
			GXCCtl = "";
			// Jsonclick fields for labels 7 to 29 are reset here, with ROClassString placed after
			// label 7. The order of these assignments has no effect.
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
			// Grid2Container also takes the handler context. Grid2Column and Grid2Row follow the
			// Grid1 pattern, with the prompt names for 317 and 79 placed between them.
			Grid2Container = new GeneXus.WebControls.GXWebGrid( context);
			Grid2Column = new GeneXus.WebControls.GXWebColumn();
			imgprompt_317_Internalname = "";
			imgprompt_79_Internalname = "";
			Grid2Row = new GeneXus.WebControls.GXWebRow();
			subGrid2_Linesclass = "";
			// The GXt_char temporaries 1 through 55 are all set to empty, but not in numeric
			// order: 27 down to 1, then 28 to 30, 53 down to 31, then 54 and 55. The order does
			// not matter because no assignment reads another.
			GXt_char27 = "";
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
			GXt_char28 = "";
			GXt_char29 = "";
			GXt_char30 = "";
			GXt_char53 = "";
			GXt_char52 = "";
			GXt_char51 = "";
			GXt_char50 = "";
			GXt_char49 = "";
			GXt_char48 = "";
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
			// sDynURL and FormProcess start empty like the other text fields.
			sDynURL = "";
			FormProcess = "";
			GXt_char54 = "";
			GXt_char55 = "";
			// isValidOutput starts as a new, empty GxUnknownObjectCollection on each call, so
			// items from an earlier use do not carry over.
			isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
			// This call comes last because it receives the buffer arrays by reference. Moved above
			// the allocations, it would capture null fields; replacing a buffer field after it
			// would leave the provider holding the old array. The outer list is read by position,
			// so inserting or reordering an entry shifts every later one. Here T0008NN sits at
			// index NN minus 2, for example T000840 at index 38. The entries at indexes 19 to 21,
			// 44 to 46 and 59 to 61 are empty and bind no result arrays.
			pr_default = new DataStoreProvider(context, new tabt063__default(),
				new Object[][] {
					new Object[] {
					T00082_A310DvoDesVolu, T00082_A922UndCod, T00082_A281DoeNroSequ, T00082_A316DvoNroTomo, T00082_A315DvoNroTomb, T00082_A306DvoDatbaix, T00082_A309DvoDesMoti, T00082_A318DvoQtdReno, T00082_A308DvoDatEfet, T00082_A258DocNro,
					T00082_A317DvoNroVolu, T00082_A79CaeCod
					}
					, new Object[] {
					T00083_A310DvoDesVolu, T00083_A922UndCod, T00083_A281DoeNroSequ, T00083_A316DvoNroTomo, T00083_A315DvoNroTomb, T00083_A306DvoDatbaix, T00083_A309DvoDesMoti, T00083_A318DvoQtdReno, T00083_A308DvoDatEfet, T00083_A258DocNro,
					T00083_A317DvoNroVolu, T00083_A79CaeCod
					}
					, new Object[] {
					T00084_A225DitNroVolu, T00084_A224DitNroTomo, T00084_A227DitValExte, T00084_A222DitDatPubl
					}
					, new Object[] {
					T00085_A84CaeNom
					}
					, new Object[] {
					T00086_A258DocNro, T00086_A281DoeNroSequ, T00086_A271DoeDatAqui, T00086_A272DoeDatBaix, T00086_A277DoeDesMoti, T00086_A96DoeValor, T00086_A276DoeDesMoed, T00086_A278DoeDesObse, T00086_A273DoeDatLimi, T00086_A275DoeDatVali,
					T00086_A270DoeCodProp, T00086_A269DoeCodCent, T00086_A283DoeQtdReno, T00086_A279DoeIndNovo, T00086_A267DoeCampo1L, T00086_A922UndCod, T00086_A509LocCod, T00086_A899TpaCod, T00086_A433ForCod, T00086_n433ForCod
					}
					, new Object[] {
					T00087_A258DocNro, T00087_A281DoeNroSequ, T00087_A271DoeDatAqui, T00087_A272DoeDatBaix, T00087_A277DoeDesMoti, T00087_A96DoeValor, T00087_A276DoeDesMoed, T00087_A278DoeDesObse, T00087_A273DoeDatLimi, T00087_A275DoeDatVali,
					T00087_A270DoeCodProp, T00087_A269DoeCodCent, T00087_A283DoeQtdReno, T00087_A279DoeIndNovo, T00087_A267DoeCampo1L, T00087_A922UndCod, T00087_A509LocCod, T00087_A899TpaCod, T00087_A433ForCod, T00087_n433ForCod
					}
					, new Object[] {
					T00088_A925UndNomComp, T00088_A926UndNomSigl
					}
					, new Object[] {
					T00089_A512LocNom
					}
					, new Object[] {
					T000810_A900TpaDes
					}
					, new Object[] {
					T000811_A444ForNomComp
					}
					, new Object[] {
					T000812_A258DocNro, T000812_A234DocCodAssu, T000812_A264DocQtdVolu, T000812_A863TidCod
					}
					, new Object[] {
					T000813_A258DocNro, T000813_A234DocCodAssu, T000813_A264DocQtdVolu, T000813_A863TidCod
					}
					, new Object[] {
					T000814_A868TidDes, T000814_A872TidIndNroT
					}
					, new Object[] {
					T000815_A258DocNro, T000815_A234DocCodAssu, T000815_A264DocQtdVolu, T000815_A868TidDes, T000815_A872TidIndNroT, T000815_A863TidCod
					}
					, new Object[] {
					T000816_A868TidDes, T000816_A872TidIndNroT
					}
					, new Object[] {
					T000817_A258DocNro
					}
					, new Object[] {
					T000818_A258DocNro
					}
					, new Object[] {
					T000819_A258DocNro
					}
					, new Object[] {
					T000820_A258DocNro, T000820_A234DocCodAssu, T000820_A264DocQtdVolu, T000820_A863TidCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000824_A868TidDes, T000824_A872TidIndNroT
					}
					, new Object[] {
					T000825_A258DocNro, T000825_A113CedNroItem, T000825_A112CedNroArti, T000825_A115CedNroSeqC, T000825_A114CedNroRepC
					}
					, new Object[] {
					T000826_A258DocNro, T000826_A135CmtNroSequ
					}
					, new Object[] {
					T000827_A258DocNro, T000827_A301DviNroItem, T000827_A302DviNroVinc
					}
					, new Object[] {
					T000828_A258DocNro, T000828_A317DvoNroVolu
					}
					, new Object[] {
					T000829_A258DocNro, T000829_A922UndCod, T000829_A281DoeNroSequ
					}
					, new Object[] {
					T000830_A258DocNro, T000830_A130CmdCodSist
					}
					, new Object[] {
					T000831_A258DocNro, T000831_A231DntNroSequ
					}
					, new Object[] {
					T000832_A258DocNro, T000832_A180DavNroSeq
					}
					, new Object[] {
					T000833_A258DocNro, T000833_A334EdiNro
					}
					, new Object[] {
					T000834_A258DocNro, T000834_A682PlrTip, T000834_A681PlrNro
					}
					, new Object[] {
					T000835_A258DocNro, T000835_A727ResNroSeq
					}
					, new Object[] {
					T000836_A258DocNro, T000836_A289DpcNroSeq
					}
					, new Object[] {
					T000837_A258DocNro, T000837_A288DonNroSeq
					}
					, new Object[] {
					T000838_A258DocNro, T000838_A176DauNroSequ
					}
					, new Object[] {
					T000839_A258DocNro
					}
					, new Object[] {
					T000840_A258DocNro, T000840_A281DoeNroSequ, T000840_A925UndNomComp, T000840_A926UndNomSigl, T000840_A271DoeDatAqui, T000840_A900TpaDes, T000840_A512LocNom, T000840_A272DoeDatBaix, T000840_A277DoeDesMoti, T000840_A96DoeValor,
					T000840_A276DoeDesMoed, T000840_A278DoeDesObse, T000840_A444ForNomComp, T000840_A273DoeDatLimi, T000840_A275DoeDatVali, T000840_A270DoeCodProp, T000840_A269DoeCodCent, T000840_A283DoeQtdReno, T000840_A279DoeIndNovo, T000840_A267DoeCampo1L,
					T000840_A922UndCod, T000840_A509LocCod, T000840_A899TpaCod, T000840_A433ForCod, T000840_n433ForCod
					}
					, new Object[] {
					T000841_A925UndNomComp, T000841_A926UndNomSigl
					}
					, new Object[] {
					T000842_A512LocNom
					}
					, new Object[] {
					T000843_A900TpaDes
					}
					, new Object[] {
					T000844_A444ForNomComp
					}
					, new Object[] {
					T000845_A258DocNro, T000845_A922UndCod, T000845_A281DoeNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000849_A925UndNomComp, T000849_A926UndNomSigl
					}
					, new Object[] {
					T000850_A900TpaDes
					}
					, new Object[] {
					T000851_A512LocNom
					}
					, new Object[] {
					T000852_A444ForNomComp
					}
					, new Object[] {
					T000853_A258DocNro, T000853_A922UndCod, T000853_A281DoeNroSequ, T000853_A97CctCod
					}
					, new Object[] {
					T000854_A258DocNro, T000854_A922UndCod, T000854_A281DoeNroSequ, T000854_A169CurCod, T000854_A186DcpNro
					}
					, new Object[] {
					T000855_A258DocNro, T000855_A922UndCod, T000855_A281DoeNroSequ, T000855_A317DvoNroVolu, T000855_A316DvoNroTomo
					}
					, new Object[] {
					T000856_A258DocNro, T000856_A922UndCod, T000856_A281DoeNroSequ
					}
					, new Object[] {
					T000857_A310DvoDesVolu, T000857_A922UndCod, T000857_A281DoeNroSequ, T000857_A316DvoNroTomo, T000857_A315DvoNroTomb, T000857_A306DvoDatbaix, T000857_A309DvoDesMoti, T000857_A318DvoQtdReno, T000857_A308DvoDatEfet, T000857_A84CaeNom,
					T000857_A225DitNroVolu, T000857_A224DitNroTomo, T000857_A227DitValExte, T000857_A222DitDatPubl, T000857_A258DocNro, T000857_A317DvoNroVolu, T000857_A79CaeCod
					}
					, new Object[] {
					T000858_A225DitNroVolu, T000858_A224DitNroTomo, T000858_A227DitValExte, T000858_A222DitDatPubl
					}
					, new Object[] {
					T000859_A84CaeNom
					}
					, new Object[] {
					T000860_A258DocNro, T000860_A922UndCod, T000860_A281DoeNroSequ, T000860_A317DvoNroVolu, T000860_A316DvoNroTomo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000864_A225DitNroVolu, T000864_A224DitNroTomo, T000864_A227DitValExte, T000864_A222DitDatPubl
					}
					, new Object[] {
					T000865_A84CaeNom
					}
					, new Object[] {
					T000866_A364EptNroSequ, T000866_A359EpiNroTomb
					}
					, new Object[] {
					T000867_A258DocNro, T000867_A922UndCod, T000867_A281DoeNroSequ, T000867_A317DvoNroVolu, T000867_A316DvoNroTomo, T000867_A413FavNroSeq
					}
					, new Object[] {
					T000868_A258DocNro, T000868_A922UndCod, T000868_A281DoeNroSequ, T000868_A317DvoNroVolu, T000868_A316DvoNroTomo, T000868_A991VpcNroSeq
					}
					, new Object[] {
					T000869_A258DocNro, T000869_A922UndCod, T000869_A281DoeNroSequ, T000869_A317DvoNroVolu, T000869_A316DvoNroTomo, T000869_A188DcvNroLinh
					}
					, new Object[] {
					T000870_A258DocNro, T000870_A922UndCod, T000870_A281DoeNroSequ, T000870_A317DvoNroVolu, T000870_A316DvoNroTomo
					}
				}
			);
		}
	}
}
