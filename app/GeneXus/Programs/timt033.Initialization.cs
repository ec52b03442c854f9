/*
 * Prepares a web form that edits one record keyed by TiuCod, with description TiuDes and quantity
 * TiuQtd, plus a grid of rows keyed by CaeCod. initialize sets every field to an empty or zero
 * default, creates the Form object, and builds pr_default, a data store whose cursors write
 * fetched columns into the arrays it is handed. initialize_properties gives controls their HTML
 * internal names and sets form and grid display values; initialize blanks those same names, so
 * they hold the values set there only when initialize_properties runs afterwards. cleanup flushes
 * output, closes three cursors and closes connections only when IsMain is true.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls.WebPanels;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Json;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class timt033 : GXDataArea
	{
		/// <summary>
		/// Uses fixed uppercase strings as control internal names. The fields that hold them begin
		/// empty in initialize, and the Form properties set here need the GXWebForm that initialize
		/// creates.
		/// </summary>
		public override void initialize_properties( )
		{
			bttButton7_Internalname = "BUTTON7";
			bttButton8_Internalname = "BUTTON8";
			bttButton9_Internalname = "BUTTON9";
			bttButton10_Internalname = "BUTTON10";
			bttButton1_Internalname = "BUTTON1";
			bttButton6_Internalname = "BUTTON6";
			bttButton2_Internalname = "BUTTON2";
			bttButton3_Internalname = "BUTTON3";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tbltbl3_Internalname = "TBL3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtTiuCod_Internalname = "TIUCOD";
			bttButton5_Internalname = "BUTTON5";
			edtTiuDes_Internalname = "TIUDES";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtTiuQtdMaxD_Internalname = "TIUQTDMAXD";
			tbltbl15_Internalname = "TBL15";
			// The form and grid take their names here; the caption and colours below are
			// page-level display settings.
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Backcolor = 16777215;
			Form.Caption = "Configuração do empréstimo";
			// Every Jsonclick handler starts as an empty string, so none of these controls carries
			// a client click script from this method.
			edtTreQtdSusp_Jsonclick = "";
			edtTreMinMaxi_Jsonclick = "";
			edtTreHorMaxi_Jsonclick = "";
			cmbTreTipPraz_Jsonclick = "";
			edtTreQtdDias_Jsonclick = "";
			edtTreQtdTipD_Jsonclick = "";
			edtCaeNom_Jsonclick = "";
			imgprompt_145_Link = "";
			edtCaeCod_Jsonclick = "";
			// Grid style values are set as numbers and a class name; initialize sets the same
			// fields to 0 and an empty class.
			subGrid1_Backstyle = 1;
			// Enabled is 1 for CaeCod, so the grid key cell is editable, while TiuDes gets 0 below
			// and is shown read-only.
			edtCaeCod_Enabled = 1;
			subGrid1_Titlebackstyle = 1;
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 0;
			edtTiuQtdMaxD_Jsonclick = "";
			edtTiuDes_Jsonclick = "";
			edtTiuDes_Enabled = 0;
			edtTiuCod_Jsonclick = "";
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Flushes buffered output before releasing database resources, so the response is written
		/// while the page still owns them.
		/// </summary>
		protected void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections close only when this object runs as the main one; otherwise cleanup
			// leaves them open and closes only its own cursors.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes only cursors 1, 22 and 4 of pr_default; any other cursor of the provider stays as
		/// it is after this call.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(22);
			pr_default.close(4);
		}

		/// <summary>
		/// Sets scalars to "", 0 or false, creates collections and control objects, then builds the
		/// data store. Fields with the same number under different prefixes, such as A145CaeCod and
		/// Z145CaeCod, start from the same default here.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			nIsMod_12 = 0;
			GxWebError = 0;
			scmdbuf = "";
			gxajaxcallmode = 0;
			gxfirstwebparm = "";
			A145CaeCod = 0;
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
			// Form is created here, before any code can set its Caption or Backcolor.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			edtTiuCod_Internalname = "";
			wbErr = false;
			tbltbl15_Internalname = "";
			ClassString = "";
			StyleString = "";
			lblTextblock2_Internalname = "";
			lblTextblock2_Jsonclick = "";
			TempTags = "";
			A144TiuCod = "";
			edtTiuCod_Jsonclick = "";
			bttButton5_Internalname = "";
			bttButton5_Jsonclick = "";
			edtTiuDes_Internalname = "";
			A138TiuDes = "";
			edtTiuDes_Enabled = 0;
			edtTiuDes_Jsonclick = "";
			lblTextblock3_Internalname = "";
			lblTextblock3_Jsonclick = "";
			edtTiuQtdMaxD_Internalname = "";
			A139TiuQtd = 0;
			edtTiuQtdMaxD_Jsonclick = "";
			subGrid1_Backcolorstyle = 0;
			subGrid1_Backstyle = 0;
			subGrid1_Class = "";
			subGrid1_Linesclass = "";
			subGrid1_Backcolor = 0;
			subGrid1_Allbackcolor = 0;
			subGrid1_Internalname = "";
			subGrid1_Titlebackstyle = 0;
			subGrid1_Titlebackcolor = 0;
			// The grid row counters and the record-found flags all start at zero, so no row or
			// record counts as present until later code sets them.
			nBlankRcdCount12 = 0;
			nRC_Grid1 = 0;
			nRcdExists_12 = 0;
			sGx_BScreen12 = 0;
			Gx_BScreen = 0;
			Gx_mode = "";
			RcdFound12 = 0;
			sMode12 = "";
			edtCaeCod_Internalname = "";
			fRowAdded = 0;
			nBlankRcdUsr12 = 0;
			tbltbl3_Internalname = "";
			bttButton7_Internalname = "";
			bttButton7_Jsonclick = "";
			bttButton8_Internalname = "";
			bttButton8_Jsonclick = "";
			bttButton9_Internalname = "";
			bttButton9_Jsonclick = "";
			bttButton10_Internalname = "";
			bttButton10_Jsonclick = "";
			bttButton1_Internalname = "";
			bttButton1_Jsonclick = "";
			bttButton6_Internalname = "";
			bttButton6_Jsonclick = "";
			bttButton2_Internalname = "";
			bttButton2_Jsonclick = "";
			bttButton3_Internalname = "";
			bttButton3_Jsonclick = "";
			lblTextblock1_Internalname = "";
			lblTextblock1_Jsonclick = "";
			// The grid header flag and the Gxremove31 value start as false and 0.
			grid31header = false;
			Gxremove31 = 0;
			Z144TiuCod = "";
			Z138TiuDes = "";
			Z139TiuQtd = 0;
			A142TreCam = "";
			n142TreCam = false;
			n144TiuCod = false;
			n138TiuDes = false;
			n139TiuQtd = false;
			AV7UsuCodC = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			chkavGxremove31_Internalname = "";
			edtCaeNom_Internalname = "";
			A146CaeNom = "";
			edtTreQtdTipD_Internalname = "";
			A141TreQtd = 0;
			edtTreQtdDias_Internalname = "";
			A140TreQtd = 0;
			cmbTreTipPraz_Internalname = "";
			A882TreTip = "";
			edtTreHorMaxi_Internalname = "";
			A884TreHor = 0;
			edtTreMinMaxi_Internalname = "";
			A883TreMin = 0;
			edtTreQtdSusp_Internalname = "";
			A143TreQtd = 0;
			Z145CaeCod = 0;
			Z882TreTip = "";
			Z883TreMin = 0;
			Z140TreQtd = 0;
			Z141TreQtd = 0;
			Z142TreCam = "";
			Z143TreQtd = 0;
			Z884TreHor = 0;
			edtCaeCod_Enabled = 0;
			AV8IndLibe = "";
			Gx_msg = "";
			GX_JID = 0;
			// Each cursor column is a one-element array. The provider gets references to these
			// same array objects in the list below, so it can fill a fetched row into them in
			// place and the form reads the result from them without copying.
			T003P7_A144TiuCod = new string[] {""} ;
			// Each bool array sits beside the value array it follows in the provider's column list
			// for the same cursor.
			T003P7_n144TiuCod = new bool[] {false} ;
			T003P7_A138TiuDes = new string[] {""} ;
			T003P7_n138TiuDes = new bool[] {false} ;
			T003P7_A139TiuQtd = new int[1] ;
			T003P7_n139TiuQtd = new bool[] {false} ;
			RcdFound11 = 0;
			T003P8_A144TiuCod = new string[] {""} ;
			T003P8_n144TiuCod = new bool[] {false} ;
			T003P6_A144TiuCod = new string[] {""} ;
			T003P6_n144TiuCod = new bool[] {false} ;
			T003P6_A138TiuDes = new string[] {""} ;
			T003P6_n138TiuDes = new bool[] {false} ;
			T003P6_A139TiuQtd = new int[1] ;
			T003P6_n139TiuQtd = new bool[] {false} ;
			sMode11 = "";
			T003P9_A144TiuCod = new string[] {""} ;
			T003P9_n144TiuCod = new bool[] {false} ;
			T003P10_A144TiuCod = new string[] {""} ;
			T003P10_n144TiuCod = new bool[] {false} ;
			T003P5_A144TiuCod = new string[] {""} ;
			T003P5_n144TiuCod = new bool[] {false} ;
			T003P5_A138TiuDes = new string[] {""} ;
			T003P5_n138TiuDes = new bool[] {false} ;
			T003P5_A139TiuQtd = new int[1] ;
			T003P5_n139TiuQtd = new bool[] {false} ;
			T003P14_A70UsbCod = new string[] {""} ;
			T003P15_A109UndCod = new short[1] ;
			T003P15_A144TiuCod = new string[] {""} ;
			T003P15_n144TiuCod = new bool[] {false} ;
			T003P16_A144TiuCod = new string[] {""} ;
			T003P16_n144TiuCod = new bool[] {false} ;
			T003P16_A145CaeCod = new short[1] ;
			T003P17_A144TiuCod = new string[] {""} ;
			T003P17_n144TiuCod = new bool[] {false} ;
			n882TreTip = false;
			n883TreMin = false;
			T003P18_A144TiuCod = new string[] {""} ;
			T003P18_n144TiuCod = new bool[] {false} ;
			T003P18_A882TreTip = new string[] {""} ;
			T003P18_n882TreTip = new bool[] {false} ;
			T003P18_A883TreMin = new short[1] ;
			T003P18_n883TreMin = new bool[] {false} ;
			T003P18_A146CaeNom = new string[] {""} ;
			T003P18_n146CaeNom = new bool[] {false} ;
			T003P18_A140TreQtd = new short[1] ;
			T003P18_n140TreQtd = new bool[] {false} ;
			T003P18_A141TreQtd = new int[1] ;
			T003P18_n141TreQtd = new bool[] {false} ;
			T003P18_A142TreCam = new string[] {""} ;
			T003P18_n142TreCam = new bool[] {false} ;
			T003P18_A143TreQtd = new short[1] ;
			T003P18_n143TreQtd = new bool[] {false} ;
			T003P18_A884TreHor = new short[1] ;
			T003P18_n884TreHor = new bool[] {false} ;
			T003P18_A145CaeCod = new short[1] ;
			n146CaeNom = false;
			n140TreQtd = false;
			n141TreQtd = false;
			n143TreQtd = false;
			n884TreHor = false;
			T003P4_A146CaeNom = new string[] {""} ;
			T003P4_n146CaeNom = new bool[] {false} ;
			T003P19_A146CaeNom = new string[] {""} ;
			T003P19_n146CaeNom = new bool[] {false} ;
			// wbTemp starts at 0 along with the other working fields.
			wbTemp = 0;
			T003P20_A144TiuCod = new string[] {""} ;
			T003P20_n144TiuCod = new bool[] {false} ;
			T003P20_A145CaeCod = new short[1] ;
			T003P3_A144TiuCod = new string[] {""} ;
			T003P3_n144TiuCod = new bool[] {false} ;
			T003P3_A882TreTip = new string[] {""} ;
			T003P3_n882TreTip = new bool[] {false} ;
			T003P3_A883TreMin = new short[1] ;
			T003P3_n883TreMin = new bool[] {false} ;
			T003P3_A140TreQtd = new short[1] ;
			T003P3_n140TreQtd = new bool[] {false} ;
			T003P3_A141TreQtd = new int[1] ;
			T003P3_n141TreQtd = new bool[] {false} ;
			T003P3_A142TreCam = new string[] {""} ;
			T003P3_n142TreCam = new bool[] {false} ;
			T003P3_A143TreQtd = new short[1] ;
			T003P3_n143TreQtd = new bool[] {false} ;
			T003P3_A884TreHor = new short[1] ;
			T003P3_n884TreHor = new bool[] {false} ;
			T003P3_A145CaeCod = new short[1] ;
			T003P2_A144TiuCod = new string[] {""} ;
			T003P2_n144TiuCod = new bool[] {false} ;
			T003P2_A882TreTip = new string[] {""} ;
			T003P2_n882TreTip = new bool[] {false} ;
			T003P2_A883TreMin = new short[1] ;
			T003P2_n883TreMin = new bool[] {false} ;
			T003P2_A140TreQtd = new short[1] ;
			T003P2_n140TreQtd = new bool[] {false} ;
			T003P2_A141TreQtd = new int[1] ;
			T003P2_n141TreQtd = new bool[] {false} ;
			T003P2_A142TreCam = new string[] {""} ;
			T003P2_n142TreCam = new bool[] {false} ;
			T003P2_A143TreQtd = new short[1] ;
			T003P2_n143TreQtd = new bool[] {false} ;
			T003P2_A884TreHor = new short[1] ;
			T003P2_n884TreHor = new bool[] {false} ;
			T003P2_A145CaeCod = new short[1] ;
			Gx_longc = false;
			T003P24_A146CaeNom = new string[] {""} ;
			T003P24_n146CaeNom = new bool[] {false} ;
			T003P25_A109UndCod = new short[1] ;
			T003P25_A144TiuCod = new string[] {""} ;
			T003P25_n144TiuCod = new bool[] {false} ;
			T003P25_A145CaeCod = new short[1] ;
			T003P26_A144TiuCod = new string[] {""} ;
			T003P26_n144TiuCod = new bool[] {false} ;
			T003P26_A145CaeCod = new short[1] ;
			imgprompt_145_Internalname = "";
			imgprompt_145_Link = "";
			ROClassString = "";
			edtCaeCod_Jsonclick = "";
			edtCaeNom_Jsonclick = "";
			edtTreQtdTipD_Jsonclick = "";
			edtTreQtdDias_Jsonclick = "";
			cmbTreTipPraz_Jsonclick = "";
			edtTreHorMaxi_Jsonclick = "";
			edtTreMinMaxi_Jsonclick = "";
			edtTreQtdSusp_Jsonclick = "";
			defedtCaeCod_Enabled = 0;
			// These GXt_char temporaries all start as empty strings; initialize gives none of them
			// any other value.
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
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char13 = "";
			GXt_char14 = "";
			GXt_char15 = "";
			GXt_char16 = "";
			addContentType = false;
			sDynURL = "";
			FormProcess = "";
			// i882TreTip and i883TreMin start as "" and 0, which differ from the "D" and 0
			// defaults given to A882TreTip and A883TreMin below.
			i882TreTip = "";
			i883TreMin = 0;
			Formheaderjscriptsrc = new GeneXus.Utils.GxStringCollection();
			GXt_char23 = "";
			GXt_char22 = "";
			GXt_char21 = "";
			GXt_char20 = "";
			GXt_char19 = "";
			GXt_char18 = "";
			GXt_char17 = "";
			cmbCObjCtrl = new GXCombobox();
			GXt_char24 = "";
			GXt_char25 = "";
			// A882TreTip defaults to "D" and A883TreMin to 0, with both null flags false, while
			// the matching Z values stay "" and 0.
			this.A883TreMin = 0 ;
			this.n883TreMin = false ;
			this.A882TreTip = "D" ;
			this.n882TreTip = false ;
			// The provider gets timt033__default and 25 column lists, one per cursor, in the order
			// T003P2 through T003P26. The six empty lists, in the places of T003P11 to T003P13 and
			// T003P21 to T003P23, bind no output arrays, so those statements return no columns
			// into this object.
			pr_default = new DataStoreProvider(context, new timt033__default(),
				new Object[][] {
					new Object[] {
					T003P2_A144TiuCod, T003P2_A882TreTip, T003P2_n882TreTip, T003P2_A883TreMin, T003P2_n883TreMin, T003P2_A140TreQtd, T003P2_n140TreQtd, T003P2_A141TreQtd, T003P2_n141TreQtd, T003P2_A142TreCam,
					T003P2_n142TreCam, T003P2_A143TreQtd, T003P2_n143TreQtd, T003P2_A884TreHor, T003P2_n884TreHor, T003P2_A145CaeCod
					}
					, new Object[] {
					T003P3_A144TiuCod, T003P3_A882TreTip, T003P3_n882TreTip, T003P3_A883TreMin, T003P3_n883TreMin, T003P3_A140TreQtd, T003P3_n140TreQtd, T003P3_A141TreQtd, T003P3_n141TreQtd, T003P3_A142TreCam,
					T003P3_n142TreCam, T003P3_A143TreQtd, T003P3_n143TreQtd, T003P3_A884TreHor, T003P3_n884TreHor, T003P3_A145CaeCod
					}
					, new Object[] {
					T003P4_A146CaeNom, T003P4_n146CaeNom
					}
					, new Object[] {
					T003P5_A144TiuCod, T003P5_A138TiuDes, T003P5_n138TiuDes, T003P5_A139TiuQtd, T003P5_n139TiuQtd
					}
					, new Object[] {
					T003P6_A144TiuCod, T003P6_A138TiuDes, T003P6_n138TiuDes, T003P6_A139TiuQtd, T003P6_n139TiuQtd
					}
					, new Object[] {
					T003P7_A144TiuCod, T003P7_A138TiuDes, T003P7_n138TiuDes, T003P7_A139TiuQtd, T003P7_n139TiuQtd
					}
					, new Object[] {
					T003P8_A144TiuCod
					}
					, new Object[] {
					T003P9_A144TiuCod
					}
					, new Object[] {
					T003P10_A144TiuCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003P14_A70UsbCod
					}
					, new Object[] {
					T003P15_A109UndCod, T003P15_A144TiuCod
					}
					, new Object[] {
					T003P16_A144TiuCod, T003P16_A145CaeCod
					}
					, new Object[] {
					T003P17_A144TiuCod
					}
					, new Object[] {
					T003P18_A144TiuCod, T003P18_A882TreTip, T003P18_n882TreTip, T003P18_A883TreMin, T003P18_n883TreMin, T003P18_A146CaeNom, T003P18_n146CaeNom, T003P18_A140TreQtd, T003P18_n140TreQtd, T003P18_A141TreQtd,
					T003P18_n141TreQtd, T003P18_A142TreCam, T003P18_n142TreCam, T003P18_A143TreQtd, T003P18_n143TreQtd, T003P18_A884TreHor, T003P18_n884TreHor, T003P18_A145CaeCod
					}
					, new Object[] {
					T003P19_A146CaeNom, T003P19_n146CaeNom
					}
					, new Object[] {
					T003P20_A144TiuCod, T003P20_A145CaeCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003P24_A146CaeNom, T003P24_n146CaeNom
					}
					, new Object[] {
					T003P25_A109UndCod, T003P25_A144TiuCod, T003P25_A145CaeCod
					}
					, new Object[] {
					T003P26_A144TiuCod, T003P26_A145CaeCod
					}
				}
			);
			// Repeats the four default assignments after the provider is built, so initialize ends
			// with A883TreMin at 0, A882TreTip at "D" and both null flags false whatever ran in
			// between.
			this.A883TreMin = 0 ;
			this.n883TreMin = false ;
			this.A882TreTip = "D" ;
			this.n882TreTip = false ;
		}
	}
}
