/*
 * Resets the screen object's state before use by giving each field a starting value: empty
 * strings, zeros, false flags, a new form and a new script collection. It also allocates small
 * arrays that receive cursor output, then hands them to a DataStoreProvider in positional groups.
 * The provider and the rest of the class share these arrays. Fetched values are written into
 * element 0 and read back from there. The arrays must exist before the provider is built, since it
 * keeps the references it is given.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt026 : GXDataArea
	{
		/// <summary>
		/// Nothing here opens a cursor, but pr_default is only assigned near the end of this
		/// method, so any cursor access through it depends on this method having run first.
		/// </summary>
		public override void initialize( )
		{
			// Most fields reset here are cleared to the zero value of their type, so a later check
			// against an empty string or zero sees a known start rather than leftover data.
			sPrefix = "";
			nIsMod_113 = 0;
			GxWebError = 0;
			scmdbuf = "";
			gxajaxcallmode = 0;
			gxfirstwebparm = "";
			A70UsbCod = "";
			n70UsbCod = false;
			lblTextblock1_Name = "";
			lblTextblock2_Name = "";
			lblTextblock3_Name = "";
			GXCCtl = "";
			IsConfirmed = 0;
			IsModified = 0;
			AnyError = 0;
			trnEnded = 0;
			nKeyPressed = 0;
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form is one of the few fields that gets a new object instead of a scalar
			// default, so each call replaces any previous form instance.
			Form = new GXWebForm();
			wbErr = false;
			tbltbl10_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			edtAssNro_Internalname = "";
			edtAssNro_Jsonclick = "";
			TempTags = "";
			bttButton5_Internalname = "";
			bttButton5_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtavPerdeslongotitulo_Internalname = "";
			AV8PerDesL = "";
			edtavPerdeslongotitulo_Jsonclick = "";
			subGrid1_Backcolorstyle = 0;
			subGrid1_Backstyle = 0;
			subGrid1_Class = "";
			subGrid1_Linesclass = "";
			subGrid1_Backcolor = 0;
			subGrid1_Allbackcolor = 0;
			subGrid1_Internalname = "";
			subGrid1_Titlebackstyle = 0;
			subGrid1_Titlebackcolor = 0;
			// These counters start at zero, so any grid-row logic that reads them begins from an
			// empty grid state.
			nBlankRcdCount113 = 0;
			nRC_Grid1 = 0;
			nRcdExists_113 = 0;
			sGx_BScreen113 = 0;
			Gx_BScreen = 0;
			Gx_mode = "";
			RcdFound113 = 0;
			sMode113 = "";
			GX_FocusControl = "";
			edtRciCodLayo_Internalname = "";
			fRowAdded = 0;
			nBlankRcdUsr113 = 0;
			tbltbl3_Internalname = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton4_Internalname = "";
			bttButton4_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			grid22header = false;
			Gxremove22 = 0;
			// This key value is reset again just before and just after the provider is built, so
			// its final value is zero in any case.
			Z671AssNro = 0;
			A688RciCam = "";
			n688RciCam = false;
			A161UsbInd = "";
			n161UsbInd = false;
			A159UsbNro = "";
			n159UsbNro = false;
			A160UsbNro = "";
			n160UsbNro = false;
			A158UsbDes = "";
			n158UsbDes = false;
			// Cleared here, but overwritten with "CO" further down, so "CO" is the value that
			// remains when the method returns.
			AV11Origem = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			chkavGxremove22_Internalname = "";
			A689RciCod = "";
			edtRciNroSequ_Internalname = "";
			A690RciNro = 0;
			edtUsbCod_Internalname = "";
			edtUsbNom_Internalname = "";
			A147UsbNom = "";
			edtRciQtdDias_Internalname = "";
			A687RciQtd = 0;
			Z689RciCod = "";
			Z690RciNro = 0;
			Z687RciQtd = 0;
			Z688RciCam = "";
			Z70UsbCod = "";
			// Both enable flags start at 0, the same value given to their def-prefixed
			// counterparts below.
			edtRciCodLayo_Enabled = 0;
			edtRciNroSequ_Enabled = 0;
			AV9UsuCodC = "";
			AV10IndLib = "";
			Gx_msg = "";
			AV7PerDesA = "";
			GX_JID = 0;
			// Each buffer array has length one because it holds a single column value for the
			// current row, and a new int or short array already contains 0.
			T003I7_A671AssNro = new int[1] ;
			RcdFound112 = 0;
			T003I8_A671AssNro = new int[1] ;
			T003I6_A671AssNro = new int[1] ;
			sMode112 = "";
			T003I9_A671AssNro = new int[1] ;
			T003I10_A671AssNro = new int[1] ;
			T003I5_A671AssNro = new int[1] ;
			T003I13_A671AssNro = new int[1] ;
			T003I13_A845ColNro = new int[1] ;
			T003I14_A671AssNro = new int[1] ;
			T003I14_A842IndNro = new int[1] ;
			T003I15_A671AssNro = new int[1] ;
			T003I15_A838FalNro = new short[1] ;
			T003I16_A671AssNro = new int[1] ;
			T003I16_A819LeiCod = new short[1] ;
			T003I17_A671AssNro = new int[1] ;
			// String buffers are created as one-element arrays holding "", so reading element 0
			// before any fetch yields an empty string rather than null.
			T003I17_A672AexNro = new string[] {""} ;
			T003I18_A671AssNro = new int[1] ;
			T003I19_A671AssNro = new int[1] ;
			T003I19_A689RciCod = new string[] {""} ;
			T003I19_A690RciNro = new short[1] ;
			T003I19_A147UsbNom = new string[] {""} ;
			// Each bool array follows a value array of the same column name and starts as false.
			T003I19_n147UsbNom = new bool[] {false} ;
			T003I19_A161UsbInd = new string[] {""} ;
			T003I19_n161UsbInd = new bool[] {false} ;
			T003I19_A159UsbNro = new string[] {""} ;
			T003I19_n159UsbNro = new bool[] {false} ;
			T003I19_A160UsbNro = new string[] {""} ;
			T003I19_n160UsbNro = new bool[] {false} ;
			T003I19_A158UsbDes = new string[] {""} ;
			T003I19_n158UsbDes = new bool[] {false} ;
			T003I19_A687RciQtd = new short[1] ;
			T003I19_n687RciQtd = new bool[] {false} ;
			T003I19_A688RciCam = new string[] {""} ;
			T003I19_n688RciCam = new bool[] {false} ;
			T003I19_A70UsbCod = new string[] {""} ;
			T003I19_n70UsbCod = new bool[] {false} ;
			// These two flags were not set above, so they are reset here next to the buffers for
			// the same columns.
			n147UsbNom = false;
			n687RciQtd = false;
			T003I4_A147UsbNom = new string[] {""} ;
			T003I4_n147UsbNom = new bool[] {false} ;
			T003I4_A161UsbInd = new string[] {""} ;
			T003I4_n161UsbInd = new bool[] {false} ;
			T003I4_A159UsbNro = new string[] {""} ;
			T003I4_n159UsbNro = new bool[] {false} ;
			T003I4_A160UsbNro = new string[] {""} ;
			T003I4_n160UsbNro = new bool[] {false} ;
			T003I4_A158UsbDes = new string[] {""} ;
			T003I4_n158UsbDes = new bool[] {false} ;
			T003I20_A147UsbNom = new string[] {""} ;
			T003I20_n147UsbNom = new bool[] {false} ;
			T003I20_A161UsbInd = new string[] {""} ;
			T003I20_n161UsbInd = new bool[] {false} ;
			T003I20_A159UsbNro = new string[] {""} ;
			T003I20_n159UsbNro = new bool[] {false} ;
			T003I20_A160UsbNro = new string[] {""} ;
			T003I20_n160UsbNro = new bool[] {false} ;
			T003I20_A158UsbDes = new string[] {""} ;
			T003I20_n158UsbDes = new bool[] {false} ;
			// wbTemp is reset among the buffer allocations, and other scalar fields in this block
			// likewise get zero or false.
			wbTemp = 0;
			T003I21_A671AssNro = new int[1] ;
			T003I21_A689RciCod = new string[] {""} ;
			T003I21_A690RciNro = new short[1] ;
			T003I3_A671AssNro = new int[1] ;
			T003I3_A689RciCod = new string[] {""} ;
			T003I3_A690RciNro = new short[1] ;
			T003I3_A687RciQtd = new short[1] ;
			T003I3_n687RciQtd = new bool[] {false} ;
			T003I3_A688RciCam = new string[] {""} ;
			T003I3_n688RciCam = new bool[] {false} ;
			T003I3_A70UsbCod = new string[] {""} ;
			T003I3_n70UsbCod = new bool[] {false} ;
			T003I2_A671AssNro = new int[1] ;
			T003I2_A689RciCod = new string[] {""} ;
			T003I2_A690RciNro = new short[1] ;
			T003I2_A687RciQtd = new short[1] ;
			T003I2_n687RciQtd = new bool[] {false} ;
			T003I2_A688RciCam = new string[] {""} ;
			T003I2_n688RciCam = new bool[] {false} ;
			T003I2_A70UsbCod = new string[] {""} ;
			T003I2_n70UsbCod = new bool[] {false} ;
			T003I25_A147UsbNom = new string[] {""} ;
			T003I25_n147UsbNom = new bool[] {false} ;
			T003I25_A161UsbInd = new string[] {""} ;
			T003I25_n161UsbInd = new bool[] {false} ;
			T003I25_A159UsbNro = new string[] {""} ;
			T003I25_n159UsbNro = new bool[] {false} ;
			T003I25_A160UsbNro = new string[] {""} ;
			T003I25_n160UsbNro = new bool[] {false} ;
			T003I25_A158UsbDes = new string[] {""} ;
			T003I25_n158UsbDes = new bool[] {false} ;
			T003I26_A671AssNro = new int[1] ;
			T003I26_A689RciCod = new string[] {""} ;
			T003I26_A690RciNro = new short[1] ;
			imgprompt_70_Internalname = "";
			imgprompt_70_Link = "";
			ROClassString = "";
			edtRciCodLayo_Jsonclick = "";
			edtRciNroSequ_Jsonclick = "";
			edtUsbCod_Jsonclick = "";
			edtUsbNom_Jsonclick = "";
			edtRciQtdDias_Jsonclick = "";
			defedtRciNroSequ_Enabled = 0;
			defedtRciCodLayo_Enabled = 0;
			// The GXt_char fields all start empty, and their numbering is not in sequence, so each
			// one must be checked by name when adding or removing one.
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char8 = "";
			idxLst = 0;
			addContentType = false;
			sDynURL = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char9 = "";
			FormProcess = "";
			// A new empty collection replaces any script sources gathered earlier, so the
			// collection starts with no entries.
			Formheaderjscriptsrc = new GxStringCollection();
			GXt_char14 = "";
			GXt_char13 = "";
			GXt_char12 = "";
			GXt_char15 = "";
			GXt_char16 = "";
			// These two assignments run before the provider is built and are repeated after it,
			// giving the same end values whatever happens in between.
			Z671AssNro = 0;
			AV11Origem = "CO";
			// The provider gets the context, a new timt026__default, and a jagged array with one
			// inner group per position. The position of a group in the outer array is what ties it
			// to a statement. Inserting or removing a group shifts every later one, so groups are
			// kept even when empty. An empty group has no output buffers. For example, the first
			// group is the nine T003I2 arrays in the order listed, with each bool array directly
			// after the value array of the same column name.
			pr_default = new DataStoreProvider(context, new timt026__default(),
				new Object[][] {
					new Object[] {
					T003I2_A671AssNro, T003I2_A689RciCod, T003I2_A690RciNro, T003I2_A687RciQtd, T003I2_n687RciQtd, T003I2_A688RciCam, T003I2_n688RciCam, T003I2_A70UsbCod, T003I2_n70UsbCod
					}
					, new Object[] {
					T003I3_A671AssNro, T003I3_A689RciCod, T003I3_A690RciNro, T003I3_A687RciQtd, T003I3_n687RciQtd, T003I3_A688RciCam, T003I3_n688RciCam, T003I3_A70UsbCod, T003I3_n70UsbCod
					}
					, new Object[] {
					T003I4_A147UsbNom, T003I4_n147UsbNom, T003I4_A161UsbInd, T003I4_n161UsbInd, T003I4_A159UsbNro, T003I4_n159UsbNro, T003I4_A160UsbNro, T003I4_n160UsbNro, T003I4_A158UsbDes, T003I4_n158UsbDes
					}
					, new Object[] {
					T003I5_A671AssNro
					}
					, new Object[] {
					T003I6_A671AssNro
					}
					, new Object[] {
					T003I7_A671AssNro
					}
					, new Object[] {
					T003I8_A671AssNro
					}
					, new Object[] {
					T003I9_A671AssNro
					}
					, new Object[] {
					T003I10_A671AssNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003I13_A671AssNro, T003I13_A845ColNro
					}
					, new Object[] {
					T003I14_A671AssNro, T003I14_A842IndNro
					}
					, new Object[] {
					T003I15_A671AssNro, T003I15_A838FalNro
					}
					, new Object[] {
					T003I16_A671AssNro, T003I16_A819LeiCod
					}
					, new Object[] {
					T003I17_A671AssNro, T003I17_A672AexNro
					}
					, new Object[] {
					T003I18_A671AssNro
					}
					, new Object[] {
					T003I19_A671AssNro, T003I19_A689RciCod, T003I19_A690RciNro, T003I19_A147UsbNom, T003I19_n147UsbNom, T003I19_A161UsbInd, T003I19_n161UsbInd, T003I19_A159UsbNro, T003I19_n159UsbNro, T003I19_A160UsbNro,
					T003I19_n160UsbNro, T003I19_A158UsbDes, T003I19_n158UsbDes, T003I19_A687RciQtd, T003I19_n687RciQtd, T003I19_A688RciCam, T003I19_n688RciCam, T003I19_A70UsbCod, T003I19_n70UsbCod
					}
					, new Object[] {
					T003I20_A147UsbNom, T003I20_n147UsbNom, T003I20_A161UsbInd, T003I20_n161UsbInd, T003I20_A159UsbNro, T003I20_n159UsbNro, T003I20_A160UsbNro, T003I20_n160UsbNro, T003I20_A158UsbDes, T003I20_n158UsbDes
					}
					, new Object[] {
					T003I21_A671AssNro, T003I21_A689RciCod, T003I21_A690RciNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003I25_A147UsbNom, T003I25_n147UsbNom, T003I25_A161UsbInd, T003I25_n161UsbInd, T003I25_A159UsbNro, T003I25_n159UsbNro, T003I25_A160UsbNro, T003I25_n160UsbNro, T003I25_A158UsbDes, T003I25_n158UsbDes
					}
					, new Object[] {
					T003I26_A671AssNro, T003I26_A689RciCod, T003I26_A690RciNro
					}
				}
			);
			// The two assignments made just before the provider was built are repeated here, so
			// these are the values the fields hold when the method returns.
			Z671AssNro = 0;
			AV11Origem = "CO";
		}
	}
}
