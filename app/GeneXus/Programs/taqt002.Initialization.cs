/*
 * Gives the partial class taqt002, a GXHttpHandler that also requests session state, its starting
 * field values and sets up its data access. Its one method, initialize, sets form and grid strings
 * to empty, dates to DateTime.MinValue, and creates the web form and grid objects. It then
 * allocates one-element arrays for the columns each data statement returns and passes them,
 * grouped per statement, to a DataStoreProvider built on taqt002__default. Arrays are reference
 * types, so the fields and the provider share the same instances, and any value the provider
 * writes into an array can be read back through the field of the same name.
 */
using System;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class taqt002 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Apart from constructing the DataStoreProvider at the end, this method only assigns
		/// fields. It replaces whatever values they held before, so calling it again resets the
		/// handler's state.
		/// </summary>
		public override void initialize( )
		{
			// String fields start as "" rather than null, so code that reads one before a request
			// fills it sees an empty string.
			sPrefix = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			// Fields such as A618PedCampo1L get neutral starting values here. Their Z-prefixed
			// counterparts further down get the same ones (A622PedDesPaga and Z622PedDesPaga both
			// start as ""), so the two sets begin equal.
			A618PedCampo1L = "" ;
			GXCCtl = "" ;
			A814SlcIndSitu = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Unlike the string fields, Form, the grid objects and isValidOutput get new instances
			// on every call, so nothing in them carries over from an earlier call on the same
			// handler.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			// Every *_Jsonclick field for the buttons and text blocks starts empty.
			bttBtn_first_Jsonclick = "" ;
			bttBtn_previous_Jsonclick = "" ;
			bttBtn_next_Jsonclick = "" ;
			bttBtn_last_Jsonclick = "" ;
			bttBtn_select_Jsonclick = "" ;
			bttBtn_enter_Jsonclick = "" ;
			bttBtn_check_Jsonclick = "" ;
			bttBtn_cancel_Jsonclick = "" ;
			bttBtn_delete_Jsonclick = "" ;
			bttBtn_help_Jsonclick = "" ;
			lblTextblock1_Jsonclick = "" ;
			bttBtn_get_Jsonclick = "" ;
			lblTextblock2_Jsonclick = "" ;
			A622PedDesPaga = "" ;
			lblTextblock3_Jsonclick = "" ;
			A623PedDesTran = "" ;
			lblTextblock4_Jsonclick = "" ;
			lblTextblock5_Jsonclick = "" ;
			lblTextblock6_Jsonclick = "" ;
			lblTextblock7_Jsonclick = "" ;
			A625PedIndImpr = "" ;
			lblTextblock8_Jsonclick = "" ;
			// DateTime is a value type and cannot be null, so DateTime.MinValue is the starting
			// value here. The same value is used for the Slc date fields and for every DateTime
			// buffer below.
			A621PedDat = DateTime.MinValue;
			lblTextblock9_Jsonclick = "" ;
			A628PedPraEntr = "" ;
			lblTextblock10_Jsonclick = "" ;
			A624PedIndCanc = "" ;
			lblTextblock11_Jsonclick = "" ;
			lblTextblock12_Jsonclick = "" ;
			A626PedNomForn = "" ;
			lblTextblock13_Jsonclick = "" ;
			lblTextblock14_Jsonclick = "" ;
			lblTextblock15_Jsonclick = "" ;
			lblTextblock16_Jsonclick = "" ;
			A101CdpDes = "" ;
			// Grid1Container is the only grid object built with the request context. Grid1Column
			// here and Grid1Row later are created with no arguments.
			Grid1Container = new GeneXus.WebControls.GXWebGrid( context);
			Grid1Column = new GeneXus.WebControls.GXWebColumn();
			A809SlcDesL1Ti = "" ;
			A817SlcNomL1Au = "" ;
			A808SlcDatSoli = DateTime.MinValue;
			A806SlcDatPreR = DateTime.MinValue;
			A807SlcDatRece = DateTime.MinValue;
			A442ForNomAbre = "" ;
			// Gx_mode, sMode73 and sMode74 all start empty; nothing in this method picks a mode.
			Gx_mode = "" ;
			sMode74 = "" ;
			// The *_Internalname fields for the grid's edit controls and combo start as empty
			// strings, not as control names.
			edtavnRcdDeleted_74_Internalname = "" ;
			edtSlcNro_Internalname = "" ;
			edtSlcDesL1Ti_Internalname = "" ;
			edtSlcNomL1Au_Internalname = "" ;
			edtSlcDatSoli_Internalname = "" ;
			edtSlcDatPreR_Internalname = "" ;
			edtSlcDatRece_Internalname = "" ;
			edtSlcQuantid_Internalname = "" ;
			edtSlcValUnit_Internalname = "" ;
			edtSlcValTota_Internalname = "" ;
			edtForCod_Internalname = "" ;
			edtForNomAbre_Internalname = "" ;
			edtSlcNroPedi_Internalname = "" ;
			cmbSlcIndSitu_Internalname = "" ;
			Z622PedDesPaga = "" ;
			Z623PedDesTran = "" ;
			Z625PedIndImpr = "" ;
			Z621PedDat = DateTime.MinValue;
			Z628PedPraEntr = "" ;
			Z624PedIndCanc = "" ;
			Z618PedCampo1L = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			sMode73 = "" ;
			Z626PedNomForn = "" ;
			Z101CdpDes = "" ;
			// From here on, each T0025nn_ array has exactly one element, enough for a single row's
			// value. String arrays hold "", DateTime arrays hold DateTime.MinValue, and int, short
			// and decimal arrays hold zero by C# defaults. Each bool array with an n before the
			// number, such as T002510_n433ForCod, follows the value array with the same number and
			// starts false.
			T002510_A433ForCod = new int[1] ;
			T002510_n433ForCod = new bool[] {false} ;
			T002510_A627PedNro = new int[1] ;
			T002510_A622PedDesPaga = new string[] {""} ;
			T002510_A623PedDesTran = new string[] {""} ;
			T002510_A631PedValTota = new decimal[1] ;
			T002510_A629PedValFret = new decimal[1] ;
			T002510_A630PedValOutr = new decimal[1] ;
			T002510_A625PedIndImpr = new string[] {""} ;
			T002510_A621PedDat = new DateTime[] {DateTime.MinValue} ;
			T002510_A628PedPraEntr = new string[] {""} ;
			T002510_A624PedIndCanc = new string[] {""} ;
			T002510_A619PedCodForn = new int[1] ;
			T002510_A618PedCampo1L = new string[] {""} ;
			T002510_A620PedCodUnid = new short[1] ;
			T002510_A101CdpDes = new string[] {""} ;
			T002510_A100CdpCod = new short[1] ;
			T002510_n100CdpCod = new bool[] {false} ;
			T002510_A626PedNomForn = new string[] {""} ;
			T002510_n626PedNomForn = new bool[] {false} ;
			// Several groups carry only one or two columns. For example, T00259 has only
			// A626PedNomForn and its n-flag, and T00258 has only A101CdpDes.
			T00259_A626PedNomForn = new string[] {""} ;
			T00259_n626PedNomForn = new bool[] {false} ;
			T00258_A101CdpDes = new string[] {""} ;
			T002511_A626PedNomForn = new string[] {""} ;
			T002511_n626PedNomForn = new bool[] {false} ;
			T002512_A101CdpDes = new string[] {""} ;
			// T002513, T002514, T002515 and T002522 each carry only A627PedNro.
			T002513_A627PedNro = new int[1] ;
			T00257_A627PedNro = new int[1] ;
			T00257_A622PedDesPaga = new string[] {""} ;
			T00257_A623PedDesTran = new string[] {""} ;
			T00257_A631PedValTota = new decimal[1] ;
			T00257_A629PedValFret = new decimal[1] ;
			T00257_A630PedValOutr = new decimal[1] ;
			T00257_A625PedIndImpr = new string[] {""} ;
			T00257_A621PedDat = new DateTime[] {DateTime.MinValue} ;
			T00257_A628PedPraEntr = new string[] {""} ;
			T00257_A624PedIndCanc = new string[] {""} ;
			T00257_A619PedCodForn = new int[1] ;
			T00257_A618PedCampo1L = new string[] {""} ;
			T00257_A620PedCodUnid = new short[1] ;
			T00257_A100CdpCod = new short[1] ;
			T00257_n100CdpCod = new bool[] {false} ;
			// T00256, T00257 and T002516 declare the same fifteen arrays in the same order.
			// T002510 holds those columns too, plus A433ForCod, A101CdpDes and A626PedNomForn.
			T00256_A627PedNro = new int[1] ;
			T00256_A622PedDesPaga = new string[] {""} ;
			T00256_A623PedDesTran = new string[] {""} ;
			T00256_A631PedValTota = new decimal[1] ;
			T00256_A629PedValFret = new decimal[1] ;
			T00256_A630PedValOutr = new decimal[1] ;
			T00256_A625PedIndImpr = new string[] {""} ;
			T00256_A621PedDat = new DateTime[] {DateTime.MinValue} ;
			T00256_A628PedPraEntr = new string[] {""} ;
			T00256_A624PedIndCanc = new string[] {""} ;
			T00256_A619PedCodForn = new int[1] ;
			T00256_A618PedCampo1L = new string[] {""} ;
			T00256_A620PedCodUnid = new short[1] ;
			T00256_A100CdpCod = new short[1] ;
			T00256_n100CdpCod = new bool[] {false} ;
			T002514_A627PedNro = new int[1] ;
			T002515_A627PedNro = new int[1] ;
			T002516_A627PedNro = new int[1] ;
			T002516_A622PedDesPaga = new string[] {""} ;
			T002516_A623PedDesTran = new string[] {""} ;
			T002516_A631PedValTota = new decimal[1] ;
			T002516_A629PedValFret = new decimal[1] ;
			T002516_A630PedValOutr = new decimal[1] ;
			T002516_A625PedIndImpr = new string[] {""} ;
			T002516_A621PedDat = new DateTime[] {DateTime.MinValue} ;
			T002516_A628PedPraEntr = new string[] {""} ;
			T002516_A624PedIndCanc = new string[] {""} ;
			T002516_A619PedCodForn = new int[1] ;
			T002516_A618PedCampo1L = new string[] {""} ;
			T002516_A620PedCodUnid = new short[1] ;
			T002516_A100CdpCod = new short[1] ;
			T002516_n100CdpCod = new bool[] {false} ;
			T002520_A626PedNomForn = new string[] {""} ;
			T002520_n626PedNomForn = new bool[] {false} ;
			T002521_A101CdpDes = new string[] {""} ;
			T002522_A627PedNro = new int[1] ;
			// The grid line's Z fields start with the same values as the matching A fields above;
			// for example, A809SlcDesL1Ti and Z809SlcDesL1Ti are both "".
			Z809SlcDesL1Ti = "" ;
			Z817SlcNomL1Au = "" ;
			Z808SlcDatSoli = DateTime.MinValue;
			Z806SlcDatPreR = DateTime.MinValue;
			Z807SlcDatRece = DateTime.MinValue;
			Z814SlcIndSitu = "" ;
			Z442ForNomAbre = "" ;
			// T002523 is the only group that puts A627PedNro, the Slc columns, A442ForNomAbre and
			// A433ForCod together, fourteen arrays in all.
			T002523_A627PedNro = new int[1] ;
			T002523_A809SlcDesL1Ti = new string[] {""} ;
			T002523_A817SlcNomL1Au = new string[] {""} ;
			T002523_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T002523_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T002523_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T002523_A822SlcQuantid = new int[1] ;
			T002523_A824SlcValUnit = new decimal[1] ;
			T002523_A442ForNomAbre = new string[] {""} ;
			T002523_A820SlcNroPedi = new int[1] ;
			T002523_A814SlcIndSitu = new string[] {""} ;
			T002523_A819SlcNro = new int[1] ;
			T002523_A433ForCod = new int[1] ;
			T002523_n433ForCod = new bool[] {false} ;
			// T00254, T002524 and T002529 share one layout of eleven arrays. T00255, T002525 and
			// T002530 each carry only A442ForNomAbre.
			T00254_A809SlcDesL1Ti = new string[] {""} ;
			T00254_A817SlcNomL1Au = new string[] {""} ;
			T00254_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T00254_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T00254_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T00254_A822SlcQuantid = new int[1] ;
			T00254_A824SlcValUnit = new decimal[1] ;
			T00254_A820SlcNroPedi = new int[1] ;
			T00254_A814SlcIndSitu = new string[] {""} ;
			T00254_A433ForCod = new int[1] ;
			T00254_n433ForCod = new bool[] {false} ;
			T00255_A442ForNomAbre = new string[] {""} ;
			T002524_A809SlcDesL1Ti = new string[] {""} ;
			T002524_A817SlcNomL1Au = new string[] {""} ;
			T002524_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T002524_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T002524_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T002524_A822SlcQuantid = new int[1] ;
			T002524_A824SlcValUnit = new decimal[1] ;
			T002524_A820SlcNroPedi = new int[1] ;
			T002524_A814SlcIndSitu = new string[] {""} ;
			T002524_A433ForCod = new int[1] ;
			T002524_n433ForCod = new bool[] {false} ;
			T002525_A442ForNomAbre = new string[] {""} ;
			// T002526, T00253, T00252 and T002531 each pair A627PedNro with A819SlcNro.
			T002526_A627PedNro = new int[1] ;
			T002526_A819SlcNro = new int[1] ;
			T00253_A627PedNro = new int[1] ;
			T00253_A819SlcNro = new int[1] ;
			T00252_A627PedNro = new int[1] ;
			T00252_A819SlcNro = new int[1] ;
			T002529_A809SlcDesL1Ti = new string[] {""} ;
			T002529_A817SlcNomL1Au = new string[] {""} ;
			T002529_A808SlcDatSoli = new DateTime[] {DateTime.MinValue} ;
			T002529_A806SlcDatPreR = new DateTime[] {DateTime.MinValue} ;
			T002529_A807SlcDatRece = new DateTime[] {DateTime.MinValue} ;
			T002529_A822SlcQuantid = new int[1] ;
			T002529_A824SlcValUnit = new decimal[1] ;
			T002529_A820SlcNroPedi = new int[1] ;
			T002529_A814SlcIndSitu = new string[] {""} ;
			T002529_A433ForCod = new int[1] ;
			T002529_n433ForCod = new bool[] {false} ;
			T002530_A442ForNomAbre = new string[] {""} ;
			T002531_A627PedNro = new int[1] ;
			T002531_A819SlcNro = new int[1] ;
			// imgprompt_819_Internalname starts empty, like the other internal names.
			imgprompt_819_Internalname = "" ;
			Grid1Row = new GeneXus.WebControls.GXWebRow();
			subGrid1_Linesclass = "" ;
			ROClassString = "" ;
			// All fifteen temporaries, GXt_char1 through GXt_char15, start as "", although they
			// are assigned out of numeric order.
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
			GXt_char13 = "" ;
			GXt_char12 = "" ;
			// sDynURL and FormProcess start empty, as does isValidOutput, a new and empty
			// GxUnknownObjectCollection.
			sDynURL = "" ;
			FormProcess = "" ;
			GXt_char14 = "" ;
			GXt_char15 = "" ;
			isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
			// The outer array is read by position: the group at index i holds the buffers named
			// T0025 followed by i+2, so index 0 is T00252 and index 8 is T002510. Indices 15 to 17
			// (T002517 to T002519) and 25 to 26 (T002527, T002528) are empty Object[] groups with
			// no buffers, which keeps every later group at its index. Inside each group the arrays
			// follow a fixed order, with each n-flag right after its value array. Inserting,
			// removing or reordering an entry shifts every later position.
			this.pr_default = new DataStoreProvider(context, new taqt002__default(),
				new Object[][] {
					new Object[] {
					T00252_A627PedNro, T00252_A819SlcNro
					}
					, new Object[] {
					T00253_A627PedNro, T00253_A819SlcNro
					}
					, new Object[] {
					T00254_A809SlcDesL1Ti, T00254_A817SlcNomL1Au, T00254_A808SlcDatSoli, T00254_A806SlcDatPreR, T00254_A807SlcDatRece, T00254_A822SlcQuantid, T00254_A824SlcValUnit, T00254_A820SlcNroPedi, T00254_A814SlcIndSitu, T00254_A433ForCod,
					T00254_n433ForCod
					}
					, new Object[] {
					T00255_A442ForNomAbre
					}
					, new Object[] {
					T00256_A627PedNro, T00256_A622PedDesPaga, T00256_A623PedDesTran, T00256_A631PedValTota, T00256_A629PedValFret, T00256_A630PedValOutr, T00256_A625PedIndImpr, T00256_A621PedDat, T00256_A628PedPraEntr, T00256_A624PedIndCanc,
					T00256_A619PedCodForn, T00256_A618PedCampo1L, T00256_A620PedCodUnid, T00256_A100CdpCod, T00256_n100CdpCod
					}
					, new Object[] {
					T00257_A627PedNro, T00257_A622PedDesPaga, T00257_A623PedDesTran, T00257_A631PedValTota, T00257_A629PedValFret, T00257_A630PedValOutr, T00257_A625PedIndImpr, T00257_A621PedDat, T00257_A628PedPraEntr, T00257_A624PedIndCanc,
					T00257_A619PedCodForn, T00257_A618PedCampo1L, T00257_A620PedCodUnid, T00257_A100CdpCod, T00257_n100CdpCod
					}
					, new Object[] {
					T00258_A101CdpDes
					}
					, new Object[] {
					T00259_A626PedNomForn, T00259_n626PedNomForn
					}
					, new Object[] {
					T002510_A433ForCod, T002510_A627PedNro, T002510_A622PedDesPaga, T002510_A623PedDesTran, T002510_A631PedValTota, T002510_A629PedValFret, T002510_A630PedValOutr, T002510_A625PedIndImpr, T002510_A621PedDat, T002510_A628PedPraEntr,
					T002510_A624PedIndCanc, T002510_A619PedCodForn, T002510_A618PedCampo1L, T002510_A620PedCodUnid, T002510_A101CdpDes, T002510_A100CdpCod, T002510_n100CdpCod, T002510_A626PedNomForn, T002510_n626PedNomForn
					}
					, new Object[] {
					T002511_A626PedNomForn, T002511_n626PedNomForn
					}
					, new Object[] {
					T002512_A101CdpDes
					}
					, new Object[] {
					T002513_A627PedNro
					}
					, new Object[] {
					T002514_A627PedNro
					}
					, new Object[] {
					T002515_A627PedNro
					}
					, new Object[] {
					T002516_A627PedNro, T002516_A622PedDesPaga, T002516_A623PedDesTran, T002516_A631PedValTota, T002516_A629PedValFret, T002516_A630PedValOutr, T002516_A625PedIndImpr, T002516_A621PedDat, T002516_A628PedPraEntr, T002516_A624PedIndCanc,
					T002516_A619PedCodForn, T002516_A618PedCampo1L, T002516_A620PedCodUnid, T002516_A100CdpCod, T002516_n100CdpCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002520_A626PedNomForn, T002520_n626PedNomForn
					}
					, new Object[] {
					T002521_A101CdpDes
					}
					, new Object[] {
					T002522_A627PedNro
					}
					, new Object[] {
					T002523_A627PedNro, T002523_A809SlcDesL1Ti, T002523_A817SlcNomL1Au, T002523_A808SlcDatSoli, T002523_A806SlcDatPreR, T002523_A807SlcDatRece, T002523_A822SlcQuantid, T002523_A824SlcValUnit, T002523_A442ForNomAbre, T002523_A820SlcNroPedi,
					T002523_A814SlcIndSitu, T002523_A819SlcNro, T002523_A433ForCod, T002523_n433ForCod
					}
					, new Object[] {
					T002524_A809SlcDesL1Ti, T002524_A817SlcNomL1Au, T002524_A808SlcDatSoli, T002524_A806SlcDatPreR, T002524_A807SlcDatRece, T002524_A822SlcQuantid, T002524_A824SlcValUnit, T002524_A820SlcNroPedi, T002524_A814SlcIndSitu, T002524_A433ForCod,
					T002524_n433ForCod
					}
					, new Object[] {
					T002525_A442ForNomAbre
					}
					, new Object[] {
					T002526_A627PedNro, T002526_A819SlcNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002529_A809SlcDesL1Ti, T002529_A817SlcNomL1Au, T002529_A808SlcDatSoli, T002529_A806SlcDatPreR, T002529_A807SlcDatRece, T002529_A822SlcQuantid, T002529_A824SlcValUnit, T002529_A820SlcNroPedi, T002529_A814SlcIndSitu, T002529_A433ForCod,
					T002529_n433ForCod
					}
					, new Object[] {
					T002530_A442ForNomAbre
					}
					, new Object[] {
					T002531_A627PedNro, T002531_A819SlcNro
					}
				}
			);
		}

	}

}
