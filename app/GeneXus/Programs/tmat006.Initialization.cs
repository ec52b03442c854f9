/*
 * Sets up the starting state of the tmat006 web handler. initialize() gives each string field an
 * empty value, builds the web form and grid objects, allocates one-element fetch buffers, and then
 * creates the DataStoreProvider that later statement runs read rows into. The provider receives
 * tmat006__default together with an array of buffer groups, so every buffer must already exist
 * when it is built, and each group's position decides which statement fills it. After the provider
 * is built, a few fields get non-empty starting values that override the blanks given earlier in
 * the same method.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class tmat006 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Works in a fixed order: blank strings and UI objects first, then fetch buffers, then the
		/// provider that holds references to those buffers, and last the starting values. Moving
		/// the provider above the buffer allocations would hand it null references.
		/// </summary>
		public override void initialize()
		{
			// Set again to the same blank value further down. The copy into Z426FmiNroEtiq at the
			// end of the method takes whatever this field holds at that point.
			this.E426FmiNroEtiq = "";
			this.sPrefix = "";
			this.scmdbuf = "";
			this.gxfirstwebparm = "";
			this.gxfirstwebparm_bkp = "";
			this.Gx_mode = "";
			this.A419FmgTipMate = "";
			this.A418FmgTipCont = "";
			this.A426FmiNroEtiq = "";
			this.GXCCtl = "";
			this.A425FmiIndNegr = "";
			this.A428FmiTipTrat = "";
			this.PreviousTooltip = "";
			this.PreviousCaption = "";
			// A new form object is created on each initialize call, so nothing on it carries over
			// from an earlier run.
			this.Form = new GXWebForm();
			this.GX_FocusControl = "";
			this.sStyleString = "";
			this.TempTags = "";
			this.ClassString = "";
			this.StyleString = "";
			this.bttBtn_first_Jsonclick = "";
			this.bttBtn_previous_Jsonclick = "";
			this.bttBtn_next_Jsonclick = "";
			this.bttBtn_last_Jsonclick = "";
			this.bttBtn_select_Jsonclick = "";
			this.bttBtn_enter_Jsonclick = "";
			this.bttBtn_check_Jsonclick = "";
			this.bttBtn_cancel_Jsonclick = "";
			this.bttBtn_delete_Jsonclick = "";
			this.bttBtn_help_Jsonclick = "";
			this.lblTextblock1_Jsonclick = "";
			this.lblTextblock2_Jsonclick = "";
			this.bttBtn_get_Jsonclick = "";
			this.lblTextblock3_Jsonclick = "";
			this.lblTextblock4_Jsonclick = "";
			this.A420FmgValCons = "";
			this.lblTextblock5_Jsonclick = "";
			this.A422FmgValPref = "";
			this.lblTextblock6_Jsonclick = "";
			this.A423FmgValSufi = "";
			this.lblTextblock7_Jsonclick = "";
			this.A421FmgValPont = "";
			// The grid container is built with this.context, so it is tied to the current request
			// context. A single GXWebColumn instance is created here next to it.
			this.Grid1Container = new GXWebGrid(this.context);
			this.Grid1Column = new GXWebColumn();
			this.A424FmiCodSubC = "";
			this.A429FmiValAnte = "";
			this.A431FmiValPref = "";
			this.A432FmiValSufi = "";
			this.A430FmiValPost = "";
			this.sMode134 = "";
			this.edtavnRcdDeleted_134_Internalname = "";
			this.edtFmiNroSequ_Internalname = "";
			this.edtFmiNroEtiq_Internalname = "";
			this.edtFmiCodSubC_Internalname = "";
			this.cmbFmiIndNegr_Internalname = "";
			this.edtFmiValAnte_Internalname = "";
			this.edtFmiValPref_Internalname = "";
			this.edtFmiValSufi_Internalname = "";
			this.edtFmiValPost_Internalname = "";
			this.cmbFmiTipTrat_Internalname = "";
			this.Z419FmgTipMate = "";
			this.Z418FmgTipCont = "";
			this.Z420FmgValCons = "";
			this.Z422FmgValPref = "";
			this.Z423FmgValSufi = "";
			this.Z421FmgValPont = "";
			this.sEvt = "";
			this.EvtGridId = "";
			this.EvtRowId = "";
			this.sEvtType = "";
			this.sMode133 = "";
			this.Z425FmiIndNegr = "";
			this.Z426FmiNroEtiq = "";
			this.Z428FmiTipTrat = "";
			this.Z424FmiCodSubC = "";
			this.Z429FmiValAnte = "";
			this.Z431FmiValPref = "";
			this.Z432FmiValSufi = "";
			this.Z430FmiValPost = "";
			this.AV7UsuCodCorr = "";
			this.AV10UsuTipAcesso = "";
			this.AV8IndLiber = "";
			// Each fetch buffer is a one-element array. A statement run writes the current row's
			// value into element 0, so only one row is held at a time and the next fetch
			// overwrites it.
			this.T004N6_A419FmgTipMate = new string[] {
				""
			};
			// A new short[1] starts with its element at 0 until a fetch writes a value into it.
			this.T004N6_A417FmgNroGrup = new short[1];
			this.T004N6_A418FmgTipCont = new string[] {
				""
			};
			this.T004N6_A420FmgValCons = new string[] {
				""
			};
			this.T004N6_A422FmgValPref = new string[] {
				""
			};
			this.T004N6_A423FmgValSufi = new string[] {
				""
			};
			this.T004N6_A421FmgValPont = new string[] {
				""
			};
			// The T004N7 buffers cover only the two columns FmgTipMate and FmgNroGrup. The same
			// pair is all that T004N8, T004N9 and T004N14 receive.
			this.T004N7_A419FmgTipMate = new string[] {
				""
			};
			this.T004N7_A417FmgNroGrup = new short[1];
			this.T004N4_A419FmgTipMate = new string[] {
				""
			};
			this.T004N4_A417FmgNroGrup = new short[1];
			this.T004N4_A418FmgTipCont = new string[] {
				""
			};
			this.T004N4_A420FmgValCons = new string[] {
				""
			};
			this.T004N4_A422FmgValPref = new string[] {
				""
			};
			this.T004N4_A423FmgValSufi = new string[] {
				""
			};
			this.T004N4_A421FmgValPont = new string[] {
				""
			};
			this.T004N5_A419FmgTipMate = new string[] {
				""
			};
			this.T004N5_A417FmgNroGrup = new short[1];
			this.T004N5_A418FmgTipCont = new string[] {
				""
			};
			this.T004N5_A420FmgValCons = new string[] {
				""
			};
			this.T004N5_A422FmgValPref = new string[] {
				""
			};
			this.T004N5_A423FmgValSufi = new string[] {
				""
			};
			this.T004N5_A421FmgValPont = new string[] {
				""
			};
			this.T004N8_A419FmgTipMate = new string[] {
				""
			};
			this.T004N8_A417FmgNroGrup = new short[1];
			this.T004N9_A419FmgTipMate = new string[] {
				""
			};
			this.T004N9_A417FmgNroGrup = new short[1];
			this.T004N10_A419FmgTipMate = new string[] {
				""
			};
			this.T004N10_A417FmgNroGrup = new short[1];
			this.T004N10_A418FmgTipCont = new string[] {
				""
			};
			this.T004N10_A420FmgValCons = new string[] {
				""
			};
			this.T004N10_A422FmgValPref = new string[] {
				""
			};
			this.T004N10_A423FmgValSufi = new string[] {
				""
			};
			this.T004N10_A421FmgValPont = new string[] {
				""
			};
			this.T004N14_A419FmgTipMate = new string[] {
				""
			};
			this.T004N14_A417FmgNroGrup = new short[1];
			// Assigns the same blank value that E426FmiNroEtiq was given at the top of the method,
			// so its value does not change.
			this.E426FmiNroEtiq = "";
			this.T004N15_A419FmgTipMate = new string[] {
				""
			};
			this.T004N15_A417FmgNroGrup = new short[1];
			// T004N15 is one of the three 11-column groups, together with T004N2 and T004N3. All
			// three add FmiNroSequ and the Fmi* columns to the two key columns.
			this.T004N15_A427FmiNroSequ = new short[1];
			this.T004N15_A425FmiIndNegr = new string[] {
				""
			};
			this.T004N15_A426FmiNroEtiq = new string[] {
				""
			};
			this.T004N15_A428FmiTipTrat = new string[] {
				""
			};
			this.T004N15_A424FmiCodSubC = new string[] {
				""
			};
			this.T004N15_A429FmiValAnte = new string[] {
				""
			};
			this.T004N15_A431FmiValPref = new string[] {
				""
			};
			this.T004N15_A432FmiValSufi = new string[] {
				""
			};
			this.T004N15_A430FmiValPost = new string[] {
				""
			};
			this.T004N16_A419FmgTipMate = new string[] {
				""
			};
			// T004N16 and T004N20 receive three columns: the two Fmg keys plus FmiNroSequ.
			this.T004N16_A417FmgNroGrup = new short[1];
			this.T004N16_A427FmiNroSequ = new short[1];
			this.T004N3_A419FmgTipMate = new string[] {
				""
			};
			this.T004N3_A417FmgNroGrup = new short[1];
			this.T004N3_A427FmiNroSequ = new short[1];
			this.T004N3_A425FmiIndNegr = new string[] {
				""
			};
			this.T004N3_A426FmiNroEtiq = new string[] {
				""
			};
			this.T004N3_A428FmiTipTrat = new string[] {
				""
			};
			this.T004N3_A424FmiCodSubC = new string[] {
				""
			};
			this.T004N3_A429FmiValAnte = new string[] {
				""
			};
			this.T004N3_A431FmiValPref = new string[] {
				""
			};
			this.T004N3_A432FmiValSufi = new string[] {
				""
			};
			this.T004N3_A430FmiValPost = new string[] {
				""
			};
			this.T004N2_A419FmgTipMate = new string[] {
				""
			};
			this.T004N2_A417FmgNroGrup = new short[1];
			this.T004N2_A427FmiNroSequ = new short[1];
			this.T004N2_A425FmiIndNegr = new string[] {
				""
			};
			this.T004N2_A426FmiNroEtiq = new string[] {
				""
			};
			this.T004N2_A428FmiTipTrat = new string[] {
				""
			};
			this.T004N2_A424FmiCodSubC = new string[] {
				""
			};
			this.T004N2_A429FmiValAnte = new string[] {
				""
			};
			this.T004N2_A431FmiValPref = new string[] {
				""
			};
			this.T004N2_A432FmiValSufi = new string[] {
				""
			};
			this.T004N2_A430FmiValPost = new string[] {
				""
			};
			this.T004N20_A419FmgTipMate = new string[] {
				""
			};
			this.T004N20_A417FmgNroGrup = new short[1];
			this.T004N20_A427FmiNroSequ = new short[1];
			// A single row object is created here, alongside the container and column built
			// earlier.
			this.Grid1Row = new GXWebRow();
			this.subGrid1_Linesclass = "";
			this.ROClassString = "";
			// The GXt_char fields are numbered 1 to 28 but are not assigned in order. GXt_char27
			// and GXt_char28 are blanked further down, between other fields.
			this.GXt_char12 = "";
			this.GXt_char11 = "";
			this.GXt_char10 = "";
			this.GXt_char9 = "";
			this.GXt_char8 = "";
			this.GXt_char7 = "";
			this.GXt_char6 = "";
			this.GXt_char5 = "";
			this.GXt_char4 = "";
			this.GXt_char3 = "";
			this.GXt_char2 = "";
			this.GXt_char1 = "";
			this.GXt_char13 = "";
			this.GXt_char14 = "";
			this.GXt_char15 = "";
			this.GXt_char16 = "";
			this.GXt_char17 = "";
			this.GXt_char18 = "";
			this.GXt_char19 = "";
			this.GXt_char20 = "";
			this.GXt_char21 = "";
			this.GXt_char22 = "";
			this.GXt_char23 = "";
			this.GXt_char24 = "";
			this.GXt_char25 = "";
			this.GXt_char26 = "";
			this.sDynURL = "";
			this.FormProcess = "";
			this.GXt_char27 = "";
			// The i-prefixed fields start out blank here, like the other strings in this method.
			this.i418FmgTipCont = "";
			this.i425FmiIndNegr = "";
			this.i426FmiNroEtiq = "";
			this.i428FmiTipTrat = "";
			this.GXt_char28 = "";
			// isValidOutput starts as a new, empty GxUnknownObjectCollection.
			this.isValidOutput = new GxUnknownObjectCollection();
			// The provider matches each statement with the buffer group at the same index, and
			// matches columns with buffers by their position inside the group. Each group's index
			// is its T004N suffix minus 2. For example, T004N15 sits at index 13, so statement 13
			// fills its 11 buffers in the order listed. The empty groups at indexes 9 to 11 and 15
			// to 17 give those statements no output buffers. Reordering or dropping a group would
			// send every later statement's columns into the wrong fields.
			this.pr_default = new DataStoreProvider(this.context, new tmat006__default(), new Object[][]
			{
				new Object[]
				{
					this.T004N2_A419FmgTipMate,
					this.T004N2_A417FmgNroGrup,
					this.T004N2_A427FmiNroSequ,
					this.T004N2_A425FmiIndNegr,
					this.T004N2_A426FmiNroEtiq,
					this.T004N2_A428FmiTipTrat,
					this.T004N2_A424FmiCodSubC,
					this.T004N2_A429FmiValAnte,
					this.T004N2_A431FmiValPref,
					this.T004N2_A432FmiValSufi,
					this.T004N2_A430FmiValPost
				},
				new Object[]
				{
					this.T004N3_A419FmgTipMate,
					this.T004N3_A417FmgNroGrup,
					this.T004N3_A427FmiNroSequ,
					this.T004N3_A425FmiIndNegr,
					this.T004N3_A426FmiNroEtiq,
					this.T004N3_A428FmiTipTrat,
					this.T004N3_A424FmiCodSubC,
					this.T004N3_A429FmiValAnte,
					this.T004N3_A431FmiValPref,
					this.T004N3_A432FmiValSufi,
					this.T004N3_A430FmiValPost
				},
				new Object[]
				{
					this.T004N4_A419FmgTipMate,
					this.T004N4_A417FmgNroGrup,
					this.T004N4_A418FmgTipCont,
					this.T004N4_A420FmgValCons,
					this.T004N4_A422FmgValPref,
					this.T004N4_A423FmgValSufi,
					this.T004N4_A421FmgValPont
				},
				new Object[]
				{
					this.T004N5_A419FmgTipMate,
					this.T004N5_A417FmgNroGrup,
					this.T004N5_A418FmgTipCont,
					this.T004N5_A420FmgValCons,
					this.T004N5_A422FmgValPref,
					this.T004N5_A423FmgValSufi,
					this.T004N5_A421FmgValPont
				},
				new Object[]
				{
					this.T004N6_A419FmgTipMate,
					this.T004N6_A417FmgNroGrup,
					this.T004N6_A418FmgTipCont,
					this.T004N6_A420FmgValCons,
					this.T004N6_A422FmgValPref,
					this.T004N6_A423FmgValSufi,
					this.T004N6_A421FmgValPont
				},
				new Object[]
				{
					this.T004N7_A419FmgTipMate,
					this.T004N7_A417FmgNroGrup
				},
				new Object[]
				{
					this.T004N8_A419FmgTipMate,
					this.T004N8_A417FmgNroGrup
				},
				new Object[]
				{
					this.T004N9_A419FmgTipMate,
					this.T004N9_A417FmgNroGrup
				},
				new Object[]
				{
					this.T004N10_A419FmgTipMate,
					this.T004N10_A417FmgNroGrup,
					this.T004N10_A418FmgTipCont,
					this.T004N10_A420FmgValCons,
					this.T004N10_A422FmgValPref,
					this.T004N10_A423FmgValSufi,
					this.T004N10_A421FmgValPont
				},
				new Object[0],
				new Object[0],
				new Object[0],
				new Object[]
				{
					this.T004N14_A419FmgTipMate,
					this.T004N14_A417FmgNroGrup
				},
				new Object[]
				{
					this.T004N15_A419FmgTipMate,
					this.T004N15_A417FmgNroGrup,
					this.T004N15_A427FmiNroSequ,
					this.T004N15_A425FmiIndNegr,
					this.T004N15_A426FmiNroEtiq,
					this.T004N15_A428FmiTipTrat,
					this.T004N15_A424FmiCodSubC,
					this.T004N15_A429FmiValAnte,
					this.T004N15_A431FmiValPref,
					this.T004N15_A432FmiValSufi,
					this.T004N15_A430FmiValPost
				},
				new Object[]
				{
					this.T004N16_A419FmgTipMate,
					this.T004N16_A417FmgNroGrup,
					this.T004N16_A427FmiNroSequ
				},
				new Object[0],
				new Object[0],
				new Object[0],
				new Object[]
				{
					this.T004N20_A419FmgTipMate,
					this.T004N20_A417FmgNroGrup,
					this.T004N20_A427FmiNroSequ
				}
			});
			// These starting values come after the blanking above, so they are the ones that take
			// effect. A428FmiTipTrat was set to "" earlier and now becomes "1".
			this.A428FmiTipTrat = "1";
			// The copy is made after E426FmiNroEtiq's second assignment, so Z426FmiNroEtiq ends up
			// holding the same value as E426FmiNroEtiq.
			this.Z426FmiNroEtiq = this.E426FmiNroEtiq;
			// Replaces the blank given to A425FmiIndNegr near the top of the method with "N".
			this.A425FmiIndNegr = "N";
			// Only Z418FmgTipCont gets "1" here. A418FmgTipCont keeps the blank value it was given
			// near the top of the method.
			this.Z418FmgTipCont = "1";
		}
	}
}
