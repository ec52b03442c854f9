/*
 * Puts the tpet001 HTTP handler into a known starting state before it serves a request: every
 * string field it reads is set to empty, a fresh web form and result collection are created, and
 * one-element buffer arrays are allocated for each database statement. Those buffers are then
 * handed, grouped per statement, to a DataStoreProvider built over tpet001__default, which becomes
 * pr_default. Because the provider holds the very array objects created here, the allocations must
 * come before the provider is built. Any later code that reads a statement's result reads it
 * through these same arrays.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data.Common;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class tpet001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Runs in a fixed order: plain fields first, result buffers next, and the provider last,
		/// since the provider captures whatever array objects the buffer fields hold at that
		/// moment.
		/// </summary>
		public override void initialize()
		{
            // After this line, reading any of these strings gives empty text rather than null, so
            // string calls made on them before a real value arrives do not fail.
            sPrefix = "";
            scmdbuf = "";
            gxfirstwebparm = "";
            gxfirstwebparm_bkp = "";
            // The three code fields A683PrdCod, A881TipCod and A553NpuCod start empty, as do their
            // Z-prefixed counterparts further down, so each A/Z pair starts out equal.
            A683PrdCod = "";
            A881TipCod = "";
            A553NpuCod = "";
            // Tooltip and caption start empty; nothing earlier can be compared against them.
            PreviousTooltip = "";
            PreviousCaption = "";
            // A new GXWebForm is created on every call, so nothing left on a form from an earlier
            // run survives into this one.
            Form = new GXWebForm();
            GX_FocusControl = "";
            sStyleString = "";
            TempTags = "";
            ClassString = "";
            StyleString = "";
            // The click handlers of the navigation and action buttons (first, previous, next,
            // last, select, enter, check, cancel, delete, help) start as empty strings.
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
            // Text-block click strings are set in between the A-prefixed data fields they sit next
            // to; each is set to empty just like the data.
            lblTextblock1_Jsonclick = "";
            bttBtn_get_Jsonclick = "";
            lblTextblock2_Jsonclick = "";
            // The descriptive A-prefixed attributes are all text and begin empty; numeric
            // attributes are not set in this method.
            A643PerDesLong = "";
            lblTextblock3_Jsonclick = "";
            A642PerDesAbre = "";
            lblTextblock4_Jsonclick = "";
            A646PerDesSemA = "";
            lblTextblock5_Jsonclick = "";
            A653PerNroCcn = "";
            lblTextblock6_Jsonclick = "";
            lblTextblock7_Jsonclick = "";
            A649PerNomAbre = "";
            lblTextblock8_Jsonclick = "";
            A650PerNomComp = "";
            lblTextblock9_Jsonclick = "";
            lblTextblock10_Jsonclick = "";
            A684PrdDes = "";
            lblTextblock11_Jsonclick = "";
            A633PerCodClas = "";
            lblTextblock12_Jsonclick = "";
            lblTextblock13_Jsonclick = "";
            A654PerNroIssn = "";
            lblTextblock14_Jsonclick = "";
            A640PerDes1Men = "";
            lblTextblock15_Jsonclick = "";
            A644PerDesObse = "";
            lblTextblock16_Jsonclick = "";
            A639PerDes1Cam = "";
            lblTextblock17_Jsonclick = "";
            A641PerDes2Cam = "";
            lblTextblock18_Jsonclick = "";
            lblTextblock19_Jsonclick = "";
            A882TipDes = "";
            lblTextblock20_Jsonclick = "";
            A635PerCodIdio = "";
            lblTextblock21_Jsonclick = "";
            A638PerCodTipo = "";
            lblTextblock22_Jsonclick = "";
            A648PerIndCont = "";
            lblTextblock23_Jsonclick = "";
            A632PerCodArea = "";
            lblTextblock24_Jsonclick = "";
            A637PerCodPais = "";
            lblTextblock25_Jsonclick = "";
            lblTextblock26_Jsonclick = "";
            A554NpuDesNive = "";
            lblTextblock27_Jsonclick = "";
            A647PerDesSubT = "";
            lblTextblock28_Jsonclick = "";
            A651PerNomLoca = "";
            lblTextblock29_Jsonclick = "";
            A645PerDesRedu = "";
            lblTextblock30_Jsonclick = "";
            A636PerCodIndi = "";
            // Each Z-prefixed field here has an A-prefixed field of the same name, and both are
            // set to the same empty value.
            Z643PerDesLong = "";
            Z642PerDesAbre = "";
            Z646PerDesSemA = "";
            Z653PerNroCcn = "";
            Z633PerCodClas = "";
            Z654PerNroIssn = "";
            Z640PerDes1Men = "";
            Z644PerDesObse = "";
            Z639PerDes1Cam = "";
            Z641PerDes2Cam = "";
            Z635PerCodIdio = "";
            Z638PerCodTipo = "";
            Z648PerIndCont = "";
            Z632PerCodArea = "";
            Z637PerCodPais = "";
            Z647PerDesSubT = "";
            Z651PerNomLoca = "";
            Z645PerDesRedu = "";
            Z636PerCodIndi = "";
            Z683PrdCod = "";
            Z881TipCod = "";
            Z553NpuCod = "";
            // Gx_mode stays empty until other code gives it a value.
            Gx_mode = "";
            // The event name, grid id, row id and event type all start empty, so no event is
            // pending when a request begins.
            sEvt = "";
            EvtGridId = "";
            EvtRowId = "";
            sEvtType = "";
            // The Z counterparts of the lookup and descriptive fields (PerNomAbre, PerNomComp,
            // PrdDes, TipDes, NpuDesNive) are reset here, separately from the first Z group.
            Z649PerNomAbre = "";
            Z650PerNomComp = "";
            Z684PrdDes = "";
            Z882TipDes = "";
            Z554NpuDesNive = "";
            // Each result buffer is a one-element array. Because arrays are reference types, a
            // value the provider writes into element 0 can be read back through the field that
            // names the array.
            T00528_A334EdiNro = new int[1] ;
			T00528_A652PerNro = new int[1] ;
			// T00528_n652PerNro is allocated, but it does not appear in the T00528 group handed to
			// the provider below; the A-prefixed arrays in that group start with
			// T00528_A334EdiNro.
			T00528_n652PerNro = new bool[] {false} ;
			// String buffers are seeded with one empty string, int and short buffers hold 0, and
			// bool buffers hold false, so each slot has a value before any statement runs.
			T00528_A643PerDesLong = new string[] {""} ;
			T00528_A642PerDesAbre = new string[] {""} ;
			T00528_A646PerDesSemA = new string[] {""} ;
			T00528_A653PerNroCcn = new string[] {""} ;
			T00528_A634PerCodEdit = new int[1] ;
			T00528_A684PrdDes = new string[] {""} ;
			T00528_A633PerCodClas = new string[] {""} ;
			T00528_A655PerQtdDias = new short[1] ;
			T00528_A654PerNroIssn = new string[] {""} ;
			T00528_A640PerDes1Men = new string[] {""} ;
			T00528_A644PerDesObse = new string[] {""} ;
			T00528_A639PerDes1Cam = new string[] {""} ;
			T00528_A641PerDes2Cam = new string[] {""} ;
			T00528_A882TipDes = new string[] {""} ;
			T00528_A635PerCodIdio = new string[] {""} ;
			T00528_A638PerCodTipo = new string[] {""} ;
			T00528_A648PerIndCont = new string[] {""} ;
			T00528_A632PerCodArea = new string[] {""} ;
			T00528_A637PerCodPais = new string[] {""} ;
			T00528_A554NpuDesNive = new string[] {""} ;
			T00528_A647PerDesSubT = new string[] {""} ;
			T00528_A651PerNomLoca = new string[] {""} ;
			T00528_A645PerDesRedu = new string[] {""} ;
			T00528_A636PerCodIndi = new string[] {""} ;
			T00528_A683PrdCod = new string[] {""} ;
			T00528_A881TipCod = new string[] {""} ;
			T00528_A553NpuCod = new string[] {""} ;
			T00528_A649PerNomAbre = new string[] {""} ;
			// The n-prefixed arrays that do go into a provider group, such as n649PerNomAbre and
			// n650PerNomComp, sit right after their A partners, and that position is kept in the
			// group.
			T00528_n649PerNomAbre = new bool[] {false} ;
			T00528_A650PerNomComp = new string[] {""} ;
			T00528_n650PerNomComp = new bool[] {false} ;
			// T00527, T00529 and T005220 each use the same four-slot layout: PerNomAbre, its n
			// flag, PerNomComp and its n flag.
			T00527_A649PerNomAbre = new string[] {""} ;
			T00527_n649PerNomAbre = new bool[] {false} ;
			T00527_A650PerNomComp = new string[] {""} ;
			T00527_n650PerNomComp = new bool[] {false} ;
			// Single-field lookups repeat in three sets (T00524 to T00526, T005210 to T005212,
			// T005221 to T005223), each giving PrdDes, TipDes and NpuDesNive in that order.
			T00524_A684PrdDes = new string[] {""} ;
			T00525_A882TipDes = new string[] {""} ;
			T00526_A554NpuDesNive = new string[] {""} ;
			// The second four-slot name group; its layout matches T00527 slot for slot.
			T00529_A649PerNomAbre = new string[] {""} ;
			T00529_n649PerNomAbre = new bool[] {false} ;
			T00529_A650PerNomComp = new string[] {""} ;
			T00529_n650PerNomComp = new bool[] {false} ;
			T005210_A684PrdDes = new string[] {""} ;
			T005211_A882TipDes = new string[] {""} ;
			T005212_A554NpuDesNive = new string[] {""} ;
			// T005213, T005214, T005215 and T005226 each hand only A652PerNro to the provider;
			// their n652PerNro arrays are allocated but are not part of those groups.
			T005213_A652PerNro = new int[1] ;
			T005213_n652PerNro = new bool[] {false} ;
			// The T00522 group has 25 columns: PerNro first, then the descriptive fields, and the
			// three codes PrdCod, TipCod and NpuCod last. T00523 and T005216 use the same
			// 25-column order.
			T00522_A652PerNro = new int[1] ;
			T00522_A643PerDesLong = new string[] {""} ;
			T00522_A642PerDesAbre = new string[] {""} ;
			T00522_A646PerDesSemA = new string[] {""} ;
			T00522_A653PerNroCcn = new string[] {""} ;
			T00522_A634PerCodEdit = new int[1] ;
			T00522_A633PerCodClas = new string[] {""} ;
			T00522_A655PerQtdDias = new short[1] ;
			T00522_A654PerNroIssn = new string[] {""} ;
			T00522_A640PerDes1Men = new string[] {""} ;
			T00522_A644PerDesObse = new string[] {""} ;
			T00522_A639PerDes1Cam = new string[] {""} ;
			T00522_A641PerDes2Cam = new string[] {""} ;
			T00522_A635PerCodIdio = new string[] {""} ;
			T00522_A638PerCodTipo = new string[] {""} ;
			T00522_A648PerIndCont = new string[] {""} ;
			T00522_A632PerCodArea = new string[] {""} ;
			T00522_A637PerCodPais = new string[] {""} ;
			T00522_A647PerDesSubT = new string[] {""} ;
			T00522_A651PerNomLoca = new string[] {""} ;
			T00522_A645PerDesRedu = new string[] {""} ;
			T00522_A636PerCodIndi = new string[] {""} ;
			T00522_A683PrdCod = new string[] {""} ;
			T00522_A881TipCod = new string[] {""} ;
			T00522_A553NpuCod = new string[] {""} ;
			// T00523 repeats the T00522 column list; only the A-prefixed arrays, in this order, go
			// to the provider.
			T00523_A652PerNro = new int[1] ;
			T00523_n652PerNro = new bool[] {false} ;
			T00523_A643PerDesLong = new string[] {""} ;
			T00523_A642PerDesAbre = new string[] {""} ;
			T00523_A646PerDesSemA = new string[] {""} ;
			T00523_A653PerNroCcn = new string[] {""} ;
			T00523_A634PerCodEdit = new int[1] ;
			T00523_A633PerCodClas = new string[] {""} ;
			T00523_A655PerQtdDias = new short[1] ;
			T00523_A654PerNroIssn = new string[] {""} ;
			T00523_A640PerDes1Men = new string[] {""} ;
			T00523_A644PerDesObse = new string[] {""} ;
			T00523_A639PerDes1Cam = new string[] {""} ;
			T00523_A641PerDes2Cam = new string[] {""} ;
			T00523_A635PerCodIdio = new string[] {""} ;
			T00523_A638PerCodTipo = new string[] {""} ;
			T00523_A648PerIndCont = new string[] {""} ;
			T00523_A632PerCodArea = new string[] {""} ;
			T00523_A637PerCodPais = new string[] {""} ;
			T00523_A647PerDesSubT = new string[] {""} ;
			T00523_A651PerNomLoca = new string[] {""} ;
			T00523_A645PerDesRedu = new string[] {""} ;
			T00523_A636PerCodIndi = new string[] {""} ;
			T00523_A683PrdCod = new string[] {""} ;
			T00523_A881TipCod = new string[] {""} ;
			T00523_A553NpuCod = new string[] {""} ;
			// sMode140 starts empty.
			sMode140 = "";
			// T005214 and T005215 each expose only PerNro.
			T005214_A652PerNro = new int[1] ;
			T005214_n652PerNro = new bool[] {false} ;
			T005215_A652PerNro = new int[1] ;
			T005215_n652PerNro = new bool[] {false} ;
			// T005216 has the same 25-column layout as T00522, so a single row can be read into
			// either set of fields the same way.
			T005216_A652PerNro = new int[1] ;
			T005216_n652PerNro = new bool[] {false} ;
			T005216_A643PerDesLong = new string[] {""} ;
			T005216_A642PerDesAbre = new string[] {""} ;
			T005216_A646PerDesSemA = new string[] {""} ;
			T005216_A653PerNroCcn = new string[] {""} ;
			T005216_A634PerCodEdit = new int[1] ;
			T005216_A633PerCodClas = new string[] {""} ;
			T005216_A655PerQtdDias = new short[1] ;
			T005216_A654PerNroIssn = new string[] {""} ;
			T005216_A640PerDes1Men = new string[] {""} ;
			T005216_A644PerDesObse = new string[] {""} ;
			T005216_A639PerDes1Cam = new string[] {""} ;
			T005216_A641PerDes2Cam = new string[] {""} ;
			T005216_A635PerCodIdio = new string[] {""} ;
			T005216_A638PerCodTipo = new string[] {""} ;
			T005216_A648PerIndCont = new string[] {""} ;
			T005216_A632PerCodArea = new string[] {""} ;
			T005216_A637PerCodPais = new string[] {""} ;
			T005216_A647PerDesSubT = new string[] {""} ;
			T005216_A651PerNomLoca = new string[] {""} ;
			T005216_A645PerDesRedu = new string[] {""} ;
			T005216_A636PerCodIndi = new string[] {""} ;
			T005216_A683PrdCod = new string[] {""} ;
			T005216_A881TipCod = new string[] {""} ;
			T005216_A553NpuCod = new string[] {""} ;
			// These lookups repeat the T00527 to T00526 pattern for the later statement block.
			T005220_A649PerNomAbre = new string[] {""} ;
			T005220_n649PerNomAbre = new bool[] {false} ;
			T005220_A650PerNomComp = new string[] {""} ;
			T005220_n650PerNomComp = new bool[] {false} ;
			T005221_A684PrdDes = new string[] {""} ;
			T005222_A882TipDes = new string[] {""} ;
			T005223_A554NpuDesNive = new string[] {""} ;
			// T005224 and T005225 each return a single int: A57AssNro and A258DocNro respectively.
			T005224_A57AssNro = new int[1] ;
			T005225_A258DocNro = new int[1] ;
			T005226_A652PerNro = new int[1] ;
			T005226_n652PerNro = new bool[] {false} ;
			// The dynamic URL and form-process strings begin empty.
			sDynURL = "";
			FormProcess = "";
			// GXt_char1 and GXt_char2 are reset to empty.
			GXt_char1 = "";
			GXt_char2 = "";
			// A new, empty collection is created, so no output from an earlier request carries
			// over.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array is positional: each inner array holds the buffers of one statement,
			// with its columns in the order listed. The groups run from T00522 to T005216, then
			// come three empty groups with no buffers, then T005220 to T005226. Inserting or
			// reordering a group shifts every group after it. Any buffer field reassigned after
			// this point would no longer be the array the provider writes into.
			pr_default = new DataStoreProvider(context, new tpet001__default(),
				new Object[][]
				{
					new Object[] {
					T00522_A652PerNro, T00522_A643PerDesLong, T00522_A642PerDesAbre, T00522_A646PerDesSemA, T00522_A653PerNroCcn, T00522_A634PerCodEdit, T00522_A633PerCodClas, T00522_A655PerQtdDias, T00522_A654PerNroIssn, T00522_A640PerDes1Men,
					T00522_A644PerDesObse, T00522_A639PerDes1Cam, T00522_A641PerDes2Cam, T00522_A635PerCodIdio, T00522_A638PerCodTipo, T00522_A648PerIndCont, T00522_A632PerCodArea, T00522_A637PerCodPais, T00522_A647PerDesSubT, T00522_A651PerNomLoca,
					T00522_A645PerDesRedu, T00522_A636PerCodIndi, T00522_A683PrdCod, T00522_A881TipCod, T00522_A553NpuCod
					}
					, new Object[] {
					T00523_A652PerNro, T00523_A643PerDesLong, T00523_A642PerDesAbre, T00523_A646PerDesSemA, T00523_A653PerNroCcn, T00523_A634PerCodEdit, T00523_A633PerCodClas, T00523_A655PerQtdDias, T00523_A654PerNroIssn, T00523_A640PerDes1Men,
					T00523_A644PerDesObse, T00523_A639PerDes1Cam, T00523_A641PerDes2Cam, T00523_A635PerCodIdio, T00523_A638PerCodTipo, T00523_A648PerIndCont, T00523_A632PerCodArea, T00523_A637PerCodPais, T00523_A647PerDesSubT, T00523_A651PerNomLoca,
					T00523_A645PerDesRedu, T00523_A636PerCodIndi, T00523_A683PrdCod, T00523_A881TipCod, T00523_A553NpuCod
					}
					, new Object[] {
					T00524_A684PrdDes
					}
					, new Object[] {
					T00525_A882TipDes
					}
					, new Object[] {
					T00526_A554NpuDesNive
					}
					, new Object[] {
					T00527_A649PerNomAbre, T00527_n649PerNomAbre, T00527_A650PerNomComp, T00527_n650PerNomComp
					}
					, new Object[] {
					T00528_A334EdiNro, T00528_A652PerNro, T00528_A643PerDesLong, T00528_A642PerDesAbre, T00528_A646PerDesSemA, T00528_A653PerNroCcn, T00528_A634PerCodEdit, T00528_A684PrdDes, T00528_A633PerCodClas, T00528_A655PerQtdDias,
					T00528_A654PerNroIssn, T00528_A640PerDes1Men, T00528_A644PerDesObse, T00528_A639PerDes1Cam, T00528_A641PerDes2Cam, T00528_A882TipDes, T00528_A635PerCodIdio, T00528_A638PerCodTipo, T00528_A648PerIndCont, T00528_A632PerCodArea,
					T00528_A637PerCodPais, T00528_A554NpuDesNive, T00528_A647PerDesSubT, T00528_A651PerNomLoca, T00528_A645PerDesRedu, T00528_A636PerCodIndi, T00528_A683PrdCod, T00528_A881TipCod, T00528_A553NpuCod, T00528_A649PerNomAbre,
					T00528_n649PerNomAbre, T00528_A650PerNomComp, T00528_n650PerNomComp
					}
					, new Object[] {
					T00529_A649PerNomAbre, T00529_n649PerNomAbre, T00529_A650PerNomComp, T00529_n650PerNomComp
					}
					, new Object[] {
					T005210_A684PrdDes
					}
					, new Object[] {
					T005211_A882TipDes
					}
					, new Object[] {
					T005212_A554NpuDesNive
					}
					, new Object[] {
					T005213_A652PerNro
					}
					, new Object[] {
					T005214_A652PerNro
					}
					, new Object[] {
					T005215_A652PerNro
					}
					, new Object[] {
					T005216_A652PerNro, T005216_A643PerDesLong, T005216_A642PerDesAbre, T005216_A646PerDesSemA, T005216_A653PerNroCcn, T005216_A634PerCodEdit, T005216_A633PerCodClas, T005216_A655PerQtdDias, T005216_A654PerNroIssn, T005216_A640PerDes1Men,
					T005216_A644PerDesObse, T005216_A639PerDes1Cam, T005216_A641PerDes2Cam, T005216_A635PerCodIdio, T005216_A638PerCodTipo, T005216_A648PerIndCont, T005216_A632PerCodArea, T005216_A637PerCodPais, T005216_A647PerDesSubT, T005216_A651PerNomLoca,
					T005216_A645PerDesRedu, T005216_A636PerCodIndi, T005216_A683PrdCod, T005216_A881TipCod, T005216_A553NpuCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T005220_A649PerNomAbre, T005220_n649PerNomAbre, T005220_A650PerNomComp, T005220_n650PerNomComp
					}
					, new Object[] {
					T005221_A684PrdDes
					}
					, new Object[] {
					T005222_A882TipDes
					}
					, new Object[] {
					T005223_A554NpuDesNive
					}
					, new Object[] {
					T005224_A57AssNro
					}
					, new Object[] {
					T005225_A258DocNro
					}
					, new Object[] {
					T005226_A652PerNro
					}
				}
			);
		}

	}
}
