/*
 * Resets every field of the tabt059 handler to an empty starting value and then connects the data
 * layer. initialize sets strings to the empty string and dates to DateTime.MinValue. It creates
 * fresh web form, grid container, column and row objects. It then allocates one-element buffer
 * arrays for each cursor column and passes all of them, grouped by cursor, to a DataStoreProvider
 * built over a tabt059__default instance, which is stored in pr_default. The provider receives
 * references to these same array objects, so any code that later reads a T0009… buffer reads the
 * array the provider holds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Drawing.Imaging;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public partial class tabt059 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXHttpHandler hook. Every statement here only assigns a field, so calling
		/// it again would discard whatever an earlier call or record left behind. The pr_default
		/// construction has to stay last because it captures the buffer arrays allocated above. If
		/// a buffer field were reassigned after that point, the field would point to a new array
		/// while the provider kept the old one.
		/// </summary>
		public override void initialize( )
		{
			// Command and parameter strings start as the empty string rather than null, so
			// instance calls such as comparisons or Trim on them cannot hit a null reference
			// before their first real assignment.
			sPrefix = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			// The A-prefixed header attributes start blank. The numeric prefix in each name is
			// part of the name and carries no value of its own.
			A863TidCod = "" ;
			A683PrdCod = "" ;
			A899TpaCod = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Form is created fresh rather than reused, so no controls or settings carry over from
			// a previous use of the handler.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			// The Jsonclick strings for the record navigation buttons start empty, and the same
			// applies to the enter, check, cancel, delete and help buttons further down.
			bttBtn_first_Jsonclick = "" ;
			bttBtn_previous_Jsonclick = "" ;
			bttBtn_next_Jsonclick = "" ;
			bttBtn_last_Jsonclick = "" ;
			bttBtn_select_Jsonclick = "" ;
			bttBtn_get_Jsonclick = "" ;
			A234DocCodAssu = "" ;
			A868TidDes = "" ;
			A872TidIndNroT = "" ;
			A643PerDesLong = "" ;
			// The grid container is bound to the current context, unlike Grid1Column and Grid1Row,
			// whose constructors take no arguments here.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A925UndNomComp = "" ;
			A926UndNomSigl = "" ;
			// DateTime.MinValue serves as the empty date for every DateTime field in this method.
			// The one-element date buffers below use it as their starting element too.
			A271DoeDatAqui = DateTime.MinValue;
			A900TpaDes = "" ;
			A512LocNom = "" ;
			A272DoeDatBaix = DateTime.MinValue;
			A277DoeDesMoti = "" ;
			A276DoeDesMoed = "" ;
			A278DoeDesObse = "" ;
			A444ForNomComp = "" ;
			A273DoeDatLimi = DateTime.MinValue;
			A275DoeDatVali = DateTime.MinValue;
			A270DoeCodProp = "" ;
			A269DoeCodCent = "" ;
			A279DoeIndNovo = "" ;
			A267DoeCampo1L = "" ;
			A268DoeCodAssi = "" ;
			// Gx_mode, sMode45 and sMode5 all start empty, so no mode is selected at this point.
			Gx_mode = "" ;
			sMode45 = "" ;
			// Every control internal name starts empty, including the grid column editors and,
			// further down, the imgprompt names.
			edtavnRcdDeleted_45_Internalname = "" ;
			edtUndCod_Internalname = "" ;
			edtDoeNroSequ_Internalname = "" ;
			edtUndNomComp_Internalname = "" ;
			edtUndNomSigl_Internalname = "" ;
			edtDoeDatAqui_Internalname = "" ;
			edtTpaCod_Internalname = "" ;
			edtTpaDes_Internalname = "" ;
			edtLocCod_Internalname = "" ;
			edtLocNom_Internalname = "" ;
			edtDoeDatBaix_Internalname = "" ;
			edtDoeDesMoti_Internalname = "" ;
			edtDoeValor_Internalname = "" ;
			edtDoeDesMoed_Internalname = "" ;
			edtDoeDesObse_Internalname = "" ;
			edtForCod_Internalname = "" ;
			edtForNomComp_Internalname = "" ;
			edtDoeDatLimi_Internalname = "" ;
			edtDoeDatVali_Internalname = "" ;
			edtDoeCodProp_Internalname = "" ;
			edtDoeCodCent_Internalname = "" ;
			edtDoeQtdReno_Internalname = "" ;
			edtDoeIndNovo_Internalname = "" ;
			edtDoeCampo1L_Internalname = "" ;
			edtDoeCodAssi_Internalname = "" ;
			edtDoeNroAssi_Internalname = "" ;
			bttBtn_enter_Jsonclick = "" ;
			bttBtn_check_Jsonclick = "" ;
			bttBtn_cancel_Jsonclick = "" ;
			bttBtn_delete_Jsonclick = "" ;
			bttBtn_help_Jsonclick = "" ;
			// The Z-prefixed fields reuse the suffixes of the A-prefixed ones, for example
			// Z234DocCodAssu and A234DocCodAssu. They are reset the same way, so neither set keeps
			// values from before.
			Z234DocCodAssu = "" ;
			Z863TidCod = "" ;
			A684PrdDes = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			sMode5 = "" ;
			Z271DoeDatAqui = DateTime.MinValue;
			Z272DoeDatBaix = DateTime.MinValue;
			Z277DoeDesMoti = "" ;
			Z276DoeDesMoed = "" ;
			Z278DoeDesObse = "" ;
			Z273DoeDatLimi = DateTime.MinValue;
			Z275DoeDatVali = DateTime.MinValue;
			Z270DoeCodProp = "" ;
			Z269DoeCodCent = "" ;
			Z279DoeIndNovo = "" ;
			Z267DoeCampo1L = "" ;
			Z268DoeCodAssi = "" ;
			Z899TpaCod = "" ;
			Z868TidDes = "" ;
			Z872TidIndNroT = "" ;
			Z683PrdCod = "" ;
			Z643PerDesLong = "" ;
			Z684PrdDes = "" ;
			// Each T0009… array is a one-element buffer for one column of one cursor. String
			// buffers start holding one empty string and numeric buffers one zero, so element 0 is
			// already non-null here.
			T000913_A683PrdCod = new string[] {""} ;
			// A bool buffer whose name has an n after the underscore sits next to the value buffer
			// with the same suffix. For example, T000913_n683PrdCod follows T000913_A683PrdCod,
			// and the pair is passed to the provider side by side in that order.
			T000913_n683PrdCod = new bool[] {false} ;
			T000913_A258DocNro = new int[1] ;
			T000913_A234DocCodAssu = new string[] {""} ;
			T000913_A264DocQtdVolu = new short[1] ;
			T000913_A868TidDes = new string[] {""} ;
			T000913_A872TidIndNroT = new string[] {""} ;
			T000913_A643PerDesLong = new string[] {""} ;
			T000913_A684PrdDes = new string[] {""} ;
			T000913_A863TidCod = new string[] {""} ;
			T000913_A652PerNro = new int[1] ;
			T000913_n652PerNro = new bool[] {false} ;
			// The T000910, T000911 and T000912 buffers hold only descriptive columns and no
			// DocNro. The same shape repeats for T000914–T000916 and T000924–T000926.
			T000910_A868TidDes = new string[] {""} ;
			T000910_A872TidIndNroT = new string[] {""} ;
			T000911_A683PrdCod = new string[] {""} ;
			T000911_n683PrdCod = new bool[] {false} ;
			T000911_A643PerDesLong = new string[] {""} ;
			T000912_A684PrdDes = new string[] {""} ;
			T000914_A868TidDes = new string[] {""} ;
			T000914_A872TidIndNroT = new string[] {""} ;
			T000915_A683PrdCod = new string[] {""} ;
			T000915_n683PrdCod = new bool[] {false} ;
			T000915_A643PerDesLong = new string[] {""} ;
			T000916_A684PrdDes = new string[] {""} ;
			// T000917, T000918 and T000919 each carry a single DocNro buffer.
			T000917_A258DocNro = new int[1] ;
			// T00098, T00099 and T000920 share the same six columns in the same order, matching
			// the header fields DocNro, DocCodAssu, DocQtdVolu, TidCod and PerNro plus its paired
			// bool.
			T00098_A258DocNro = new int[1] ;
			T00098_A234DocCodAssu = new string[] {""} ;
			T00098_A264DocQtdVolu = new short[1] ;
			T00098_A863TidCod = new string[] {""} ;
			T00098_A652PerNro = new int[1] ;
			T00098_n652PerNro = new bool[] {false} ;
			T00099_A258DocNro = new int[1] ;
			T00099_A234DocCodAssu = new string[] {""} ;
			T00099_A264DocQtdVolu = new short[1] ;
			T00099_A863TidCod = new string[] {""} ;
			T00099_A652PerNro = new int[1] ;
			T00099_n652PerNro = new bool[] {false} ;
			T000918_A258DocNro = new int[1] ;
			T000919_A258DocNro = new int[1] ;
			T000920_A258DocNro = new int[1] ;
			T000920_A234DocCodAssu = new string[] {""} ;
			T000920_A264DocQtdVolu = new short[1] ;
			T000920_A863TidCod = new string[] {""} ;
			T000920_A652PerNro = new int[1] ;
			T000920_n652PerNro = new bool[] {false} ;
			T000924_A868TidDes = new string[] {""} ;
			T000924_A872TidIndNroT = new string[] {""} ;
			T000925_A683PrdCod = new string[] {""} ;
			T000925_n683PrdCod = new bool[] {false} ;
			T000925_A643PerDesLong = new string[] {""} ;
			T000926_A684PrdDes = new string[] {""} ;
			// Each buffer group from T000927 to T000941 starts with a DocNro buffer, followed by
			// the key columns of its own table; T000941 has only the DocNro buffer.
			T000927_A258DocNro = new int[1] ;
			T000927_A113CedNroItem = new int[1] ;
			T000927_A112CedNroArti = new short[1] ;
			T000927_A115CedNroSeqC = new short[1] ;
			T000927_A114CedNroRepC = new short[1] ;
			T000928_A258DocNro = new int[1] ;
			T000928_A135CmtNroSequ = new int[1] ;
			T000929_A258DocNro = new int[1] ;
			T000929_A301DviNroItem = new int[1] ;
			T000929_A302DviNroVinc = new short[1] ;
			T000930_A258DocNro = new int[1] ;
			T000930_A317DvoNroVolu = new int[1] ;
			T000931_A258DocNro = new int[1] ;
			T000931_A922UndCod = new short[1] ;
			T000931_A281DoeNroSequ = new short[1] ;
			T000932_A258DocNro = new int[1] ;
			T000932_A130CmdCodSist = new string[] {""} ;
			T000933_A258DocNro = new int[1] ;
			T000933_A231DntNroSequ = new short[1] ;
			T000934_A258DocNro = new int[1] ;
			T000934_A180DavNroSeq = new short[1] ;
			T000935_A258DocNro = new int[1] ;
			T000935_A334EdiNro = new int[1] ;
			T000936_A258DocNro = new int[1] ;
			T000936_A682PlrTip = new string[] {""} ;
			T000936_A681PlrNro = new int[1] ;
			T000937_A258DocNro = new int[1] ;
			T000937_A727ResNroSeq = new int[1] ;
			T000938_A258DocNro = new int[1] ;
			T000938_A289DpcNroSeq = new short[1] ;
			T000939_A258DocNro = new int[1] ;
			T000939_A288DonNroSeq = new short[1] ;
			T000940_A258DocNro = new int[1] ;
			T000940_A176DauNroSequ = new short[1] ;
			T000941_A258DocNro = new int[1] ;
			// These Z fields are reset between cursor buffers. Their position does not matter,
			// because no assignment in this method reads another field.
			Z925UndNomComp = "" ;
			Z926UndNomSigl = "" ;
			Z900TpaDes = "" ;
			Z512LocNom = "" ;
			Z444ForNomComp = "" ;
			// T000942 is the widest group, with 27 buffers. The provider below receives them in
			// exactly the order declared here, and since the inner arrays carry no names, any
			// lookup into them can only go by position. Moving one entry would give a column's
			// values to the wrong array.
			T000942_A258DocNro = new int[1] ;
			T000942_A281DoeNroSequ = new short[1] ;
			T000942_A925UndNomComp = new string[] {""} ;
			T000942_A926UndNomSigl = new string[] {""} ;
			T000942_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			T000942_A900TpaDes = new string[] {""} ;
			T000942_A512LocNom = new string[] {""} ;
			T000942_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			T000942_A277DoeDesMoti = new string[] {""} ;
			// DoeValor is the only decimal buffer in this group. The same column appears as a
			// decimal buffer in T00093 and T00092.
			T000942_A96DoeValor = new decimal[1] ;
			T000942_A276DoeDesMoed = new string[] {""} ;
			T000942_A278DoeDesObse = new string[] {""} ;
			T000942_A444ForNomComp = new string[] {""} ;
			T000942_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T000942_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			T000942_A270DoeCodProp = new string[] {""} ;
			T000942_A269DoeCodCent = new string[] {""} ;
			T000942_A283DoeQtdReno = new short[1] ;
			T000942_A279DoeIndNovo = new string[] {""} ;
			T000942_A267DoeCampo1L = new string[] {""} ;
			T000942_A268DoeCodAssi = new string[] {""} ;
			T000942_A280DoeNroAssi = new int[1] ;
			T000942_A922UndCod = new short[1] ;
			T000942_A509LocCod = new short[1] ;
			T000942_A899TpaCod = new string[] {""} ;
			T000942_A433ForCod = new int[1] ;
			T000942_n433ForCod = new bool[] {false} ;
			// T00094 to T00097 each hold one or two name columns, in the same pattern as
			// T000943–T000946 and T000951–T000954.
			T00094_A925UndNomComp = new string[] {""} ;
			T00094_A926UndNomSigl = new string[] {""} ;
			T00095_A512LocNom = new string[] {""} ;
			T00096_A900TpaDes = new string[] {""} ;
			T00097_A444ForNomComp = new string[] {""} ;
			T000943_A925UndNomComp = new string[] {""} ;
			T000943_A926UndNomSigl = new string[] {""} ;
			T000944_A512LocNom = new string[] {""} ;
			T000945_A900TpaDes = new string[] {""} ;
			T000946_A444ForNomComp = new string[] {""} ;
			T000947_A258DocNro = new int[1] ;
			T000947_A922UndCod = new short[1] ;
			T000947_A281DoeNroSequ = new short[1] ;
			// T00093 and T00092 declare the same 22 buffers in the same order, and the provider
			// lists them in that order as its first two groups.
			T00093_A258DocNro = new int[1] ;
			T00093_A281DoeNroSequ = new short[1] ;
			T00093_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			T00093_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			T00093_A277DoeDesMoti = new string[] {""} ;
			T00093_A96DoeValor = new decimal[1] ;
			T00093_A276DoeDesMoed = new string[] {""} ;
			T00093_A278DoeDesObse = new string[] {""} ;
			T00093_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T00093_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			T00093_A270DoeCodProp = new string[] {""} ;
			T00093_A269DoeCodCent = new string[] {""} ;
			T00093_A283DoeQtdReno = new short[1] ;
			T00093_A279DoeIndNovo = new string[] {""} ;
			T00093_A267DoeCampo1L = new string[] {""} ;
			T00093_A268DoeCodAssi = new string[] {""} ;
			T00093_A280DoeNroAssi = new int[1] ;
			T00093_A922UndCod = new short[1] ;
			T00093_A509LocCod = new short[1] ;
			T00093_A899TpaCod = new string[] {""} ;
			T00093_A433ForCod = new int[1] ;
			T00093_n433ForCod = new bool[] {false} ;
			// T00092 is passed as the very first inner array, at index 0 of the provider's table.
			T00092_A258DocNro = new int[1] ;
			T00092_A281DoeNroSequ = new short[1] ;
			T00092_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			T00092_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			T00092_A277DoeDesMoti = new string[] {""} ;
			T00092_A96DoeValor = new decimal[1] ;
			T00092_A276DoeDesMoed = new string[] {""} ;
			T00092_A278DoeDesObse = new string[] {""} ;
			T00092_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			T00092_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			T00092_A270DoeCodProp = new string[] {""} ;
			T00092_A269DoeCodCent = new string[] {""} ;
			T00092_A283DoeQtdReno = new short[1] ;
			T00092_A279DoeIndNovo = new string[] {""} ;
			T00092_A267DoeCampo1L = new string[] {""} ;
			T00092_A268DoeCodAssi = new string[] {""} ;
			T00092_A280DoeNroAssi = new int[1] ;
			T00092_A922UndCod = new short[1] ;
			T00092_A509LocCod = new short[1] ;
			T00092_A899TpaCod = new string[] {""} ;
			T00092_A433ForCod = new int[1] ;
			T00092_n433ForCod = new bool[] {false} ;
			T000951_A925UndNomComp = new string[] {""} ;
			T000951_A926UndNomSigl = new string[] {""} ;
			T000952_A900TpaDes = new string[] {""} ;
			T000953_A512LocNom = new string[] {""} ;
			T000954_A444ForNomComp = new string[] {""} ;
			// T000955 to T000958 each start with DocNro, UndCod and DoeNroSequ, in that order.
			// Every group except T000958 then adds its own extra key columns.
			T000955_A258DocNro = new int[1] ;
			T000955_A922UndCod = new short[1] ;
			T000955_A281DoeNroSequ = new short[1] ;
			T000955_A97CctCod = new string[] {""} ;
			T000956_A258DocNro = new int[1] ;
			T000956_A922UndCod = new short[1] ;
			T000956_A281DoeNroSequ = new short[1] ;
			T000956_A169CurCod = new int[1] ;
			T000956_A186DcpNro = new short[1] ;
			T000957_A258DocNro = new int[1] ;
			T000957_A922UndCod = new short[1] ;
			T000957_A281DoeNroSequ = new short[1] ;
			T000957_A317DvoNroVolu = new int[1] ;
			T000957_A316DvoNroTomo = new short[1] ;
			T000958_A258DocNro = new int[1] ;
			T000958_A922UndCod = new short[1] ;
			T000958_A281DoeNroSequ = new short[1] ;
			// These are the prompt image names for the UndCod, TpaCod, LocCod and ForCod fields,
			// keyed by the numbers 922, 899, 509 and 433 that also appear in the attribute names.
			imgprompt_922_Internalname = "" ;
			imgprompt_899_Internalname = "" ;
			imgprompt_509_Internalname = "" ;
			imgprompt_433_Internalname = "" ;
			// Only one Grid1Row object is created here, so any code that adds rows to
			// Grid1Container works with this single instance unless it replaces it.
			Grid1Row = new GXWebRow();
			subGrid1_Class = "" ;
			subGrid1_Linesclass = "" ;
			// ROClassString and GXCCtl start empty, like the other style strings above.
			ROClassString = "" ;
			GXCCtl = "" ;
			// The GXt_char temporaries numbered 1 to 61 all start empty. Their order here is
			// irrelevant because each assignment stands alone.
			GXt_char30 = "" ;
			GXt_char29 = "" ;
			GXt_char28 = "" ;
			GXt_char27 = "" ;
			GXt_char26 = "" ;
			GXt_char25 = "" ;
			GXt_char24 = "" ;
			GXt_char23 = "" ;
			GXt_char22 = "" ;
			GXt_char21 = "" ;
			GXt_char20 = "" ;
			GXt_char19 = "" ;
			GXt_char18 = "" ;
			GXt_char17 = "" ;
			GXt_char16 = "" ;
			GXt_char15 = "" ;
			GXt_char14 = "" ;
			GXt_char13 = "" ;
			GXt_char12 = "" ;
			GXt_char11 = "" ;
			GXt_char10 = "" ;
			GXt_char9 = "" ;
			GXt_char8 = "" ;
			GXt_char7 = "" ;
			GXt_char6 = "" ;
			GXt_char5 = "" ;
			GXt_char4 = "" ;
			GXt_char3 = "" ;
			GXt_char2 = "" ;
			GXt_char1 = "" ;
			GXt_char31 = "" ;
			GXt_char32 = "" ;
			GXt_char33 = "" ;
			GXt_char34 = "" ;
			GXt_char35 = "" ;
			GXt_char36 = "" ;
			GXt_char37 = "" ;
			GXt_char38 = "" ;
			GXt_char39 = "" ;
			GXt_char40 = "" ;
			GXt_char41 = "" ;
			GXt_char42 = "" ;
			GXt_char43 = "" ;
			GXt_char44 = "" ;
			GXt_char45 = "" ;
			GXt_char46 = "" ;
			GXt_char47 = "" ;
			GXt_char48 = "" ;
			GXt_char49 = "" ;
			GXt_char50 = "" ;
			GXt_char51 = "" ;
			GXt_char52 = "" ;
			GXt_char53 = "" ;
			GXt_char54 = "" ;
			GXt_char55 = "" ;
			GXt_char56 = "" ;
			GXt_char57 = "" ;
			GXt_char58 = "" ;
			GXt_char59 = "" ;
			// sDynURL and FormProcess start empty. GXt_char60 and GXt_char61, which complete the 1
			// to 61 range, follow just after.
			sDynURL = "" ;
			FormProcess = "" ;
			GXt_char60 = "" ;
			GXt_char61 = "" ;
			// isValidOutput starts as a new empty collection, not null, so adding items to it
			// needs no null check.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array holds one inner array per cursor, and the buffers for cursor T0009N
			// sit at index N-2. For example, T00092 is at 0, T000910 at 8, T000913 at 11 and
			// T000920 at 18. Three empty inner arrays fill indexes 19 to 21, and three more fill
			// 46 to 48. These keep T000924 at 22 and T000951 at 49, so removing or adding one slot
			// would shift every later group onto the wrong cursor. The empty slots carry no
			// buffers at all.
			pr_default = new DataStoreProvider(context, new tabt059__default(),
				new Object[][] {
					new Object[] {
					T00092_A258DocNro, T00092_A281DoeNroSequ, T00092_A271DoeDatAqui, T00092_A272DoeDatBaix, T00092_A277DoeDesMoti, T00092_A96DoeValor, T00092_A276DoeDesMoed, T00092_A278DoeDesObse, T00092_A273DoeDatLimi, T00092_A275DoeDatVali,
					T00092_A270DoeCodProp, T00092_A269DoeCodCent, T00092_A283DoeQtdReno, T00092_A279DoeIndNovo, T00092_A267DoeCampo1L, T00092_A268DoeCodAssi, T00092_A280DoeNroAssi, T00092_A922UndCod, T00092_A509LocCod, T00092_A899TpaCod,
					T00092_A433ForCod, T00092_n433ForCod
					}
					, new Object[] {
					T00093_A258DocNro, T00093_A281DoeNroSequ, T00093_A271DoeDatAqui, T00093_A272DoeDatBaix, T00093_A277DoeDesMoti, T00093_A96DoeValor, T00093_A276DoeDesMoed, T00093_A278DoeDesObse, T00093_A273DoeDatLimi, T00093_A275DoeDatVali,
					T00093_A270DoeCodProp, T00093_A269DoeCodCent, T00093_A283DoeQtdReno, T00093_A279DoeIndNovo, T00093_A267DoeCampo1L, T00093_A268DoeCodAssi, T00093_A280DoeNroAssi, T00093_A922UndCod, T00093_A509LocCod, T00093_A899TpaCod,
					T00093_A433ForCod, T00093_n433ForCod
					}
					, new Object[] {
					T00094_A925UndNomComp, T00094_A926UndNomSigl
					}
					, new Object[] {
					T00095_A512LocNom
					}
					, new Object[] {
					T00096_A900TpaDes
					}
					, new Object[] {
					T00097_A444ForNomComp
					}
					, new Object[] {
					T00098_A258DocNro, T00098_A234DocCodAssu, T00098_A264DocQtdVolu, T00098_A863TidCod, T00098_A652PerNro, T00098_n652PerNro
					}
					, new Object[] {
					T00099_A258DocNro, T00099_A234DocCodAssu, T00099_A264DocQtdVolu, T00099_A863TidCod, T00099_A652PerNro, T00099_n652PerNro
					}
					, new Object[] {
					T000910_A868TidDes, T000910_A872TidIndNroT
					}
					, new Object[] {
					T000911_A683PrdCod, T000911_n683PrdCod, T000911_A643PerDesLong
					}
					, new Object[] {
					T000912_A684PrdDes
					}
					, new Object[] {
					T000913_A683PrdCod, T000913_n683PrdCod, T000913_A258DocNro, T000913_A234DocCodAssu, T000913_A264DocQtdVolu, T000913_A868TidDes, T000913_A872TidIndNroT, T000913_A643PerDesLong, T000913_A684PrdDes, T000913_A863TidCod,
					T000913_A652PerNro, T000913_n652PerNro
					}
					, new Object[] {
					T000914_A868TidDes, T000914_A872TidIndNroT
					}
					, new Object[] {
					T000915_A683PrdCod, T000915_n683PrdCod, T000915_A643PerDesLong
					}
					, new Object[] {
					T000916_A684PrdDes
					}
					, new Object[] {
					T000917_A258DocNro
					}
					, new Object[] {
					T000918_A258DocNro
					}
					, new Object[] {
					T000919_A258DocNro
					}
					, new Object[] {
					T000920_A258DocNro, T000920_A234DocCodAssu, T000920_A264DocQtdVolu, T000920_A863TidCod, T000920_A652PerNro, T000920_n652PerNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000924_A868TidDes, T000924_A872TidIndNroT
					}
					, new Object[] {
					T000925_A683PrdCod, T000925_n683PrdCod, T000925_A643PerDesLong
					}
					, new Object[] {
					T000926_A684PrdDes
					}
					, new Object[] {
					T000927_A258DocNro, T000927_A113CedNroItem, T000927_A112CedNroArti, T000927_A115CedNroSeqC, T000927_A114CedNroRepC
					}
					, new Object[] {
					T000928_A258DocNro, T000928_A135CmtNroSequ
					}
					, new Object[] {
					T000929_A258DocNro, T000929_A301DviNroItem, T000929_A302DviNroVinc
					}
					, new Object[] {
					T000930_A258DocNro, T000930_A317DvoNroVolu
					}
					, new Object[] {
					T000931_A258DocNro, T000931_A922UndCod, T000931_A281DoeNroSequ
					}
					, new Object[] {
					T000932_A258DocNro, T000932_A130CmdCodSist
					}
					, new Object[] {
					T000933_A258DocNro, T000933_A231DntNroSequ
					}
					, new Object[] {
					T000934_A258DocNro, T000934_A180DavNroSeq
					}
					, new Object[] {
					T000935_A258DocNro, T000935_A334EdiNro
					}
					, new Object[] {
					T000936_A258DocNro, T000936_A682PlrTip, T000936_A681PlrNro
					}
					, new Object[] {
					T000937_A258DocNro, T000937_A727ResNroSeq
					}
					, new Object[] {
					T000938_A258DocNro, T000938_A289DpcNroSeq
					}
					, new Object[] {
					T000939_A258DocNro, T000939_A288DonNroSeq
					}
					, new Object[] {
					T000940_A258DocNro, T000940_A176DauNroSequ
					}
					, new Object[] {
					T000941_A258DocNro
					}
					, new Object[] {
					T000942_A258DocNro, T000942_A281DoeNroSequ, T000942_A925UndNomComp, T000942_A926UndNomSigl, T000942_A271DoeDatAqui, T000942_A900TpaDes, T000942_A512LocNom, T000942_A272DoeDatBaix, T000942_A277DoeDesMoti, T000942_A96DoeValor,
					T000942_A276DoeDesMoed, T000942_A278DoeDesObse, T000942_A444ForNomComp, T000942_A273DoeDatLimi, T000942_A275DoeDatVali, T000942_A270DoeCodProp, T000942_A269DoeCodCent, T000942_A283DoeQtdReno, T000942_A279DoeIndNovo, T000942_A267DoeCampo1L,
					T000942_A268DoeCodAssi, T000942_A280DoeNroAssi, T000942_A922UndCod, T000942_A509LocCod, T000942_A899TpaCod, T000942_A433ForCod, T000942_n433ForCod
					}
					, new Object[] {
					T000943_A925UndNomComp, T000943_A926UndNomSigl
					}
					, new Object[] {
					T000944_A512LocNom
					}
					, new Object[] {
					T000945_A900TpaDes
					}
					, new Object[] {
					T000946_A444ForNomComp
					}
					, new Object[] {
					T000947_A258DocNro, T000947_A922UndCod, T000947_A281DoeNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000951_A925UndNomComp, T000951_A926UndNomSigl
					}
					, new Object[] {
					T000952_A900TpaDes
					}
					, new Object[] {
					T000953_A512LocNom
					}
					, new Object[] {
					T000954_A444ForNomComp
					}
					, new Object[] {
					T000955_A258DocNro, T000955_A922UndCod, T000955_A281DoeNroSequ, T000955_A97CctCod
					}
					, new Object[] {
					T000956_A258DocNro, T000956_A922UndCod, T000956_A281DoeNroSequ, T000956_A169CurCod, T000956_A186DcpNro
					}
					, new Object[] {
					T000957_A258DocNro, T000957_A922UndCod, T000957_A281DoeNroSequ, T000957_A317DvoNroVolu, T000957_A316DvoNroTomo
					}
					, new Object[] {
					T000958_A258DocNro, T000958_A922UndCod, T000958_A281DoeNroSequ
					}
				}
			);
		}
	}
}
