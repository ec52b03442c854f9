/*
 * Sets every field of the timt024 page to a starting value before a request is handled: strings
 * become empty, dates become DateTime.MinValue, numbers become zero, and form, grid, column and
 * row objects are created new. It also allocates one-element typed arrays that act as output
 * buffers for data-store cursors. These buffers are passed, grouped per cursor, into a
 * DataStoreProvider built around timt024__default. The provider only exists once this method has
 * run, so any cursor work on the page depends on it being called first.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.SDT;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class timt024 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXDataArea reset. Fields prefixed Z, ZZ and A are parallel copies of the
		/// same columns, so each group is reset to the same blank values.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOA208AexNroExer = "";
			Z208AexNroExer = "";
			// DateTime.MinValue is the blank date here, just as "" is the blank string, so an
			// unset date compares equal across the Z, ZZ and A copies.
			Z210AexDatInic = DateTime.MinValue;
			Z209AexDatFimR = DateTime.MinValue;
			Z339AexDatAssi = DateTime.MinValue;
			Z212AspDatVenc = DateTime.MinValue;
			Z363AspNroDocu = "";
			Z361AspDatBaix = DateTime.MinValue;
			Z362AspDesNota = "";
			Z359AspCampo1L = "";
			Z360AspCampo2L = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			Gx_mode = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on every call, so nothing from an earlier form instance
			// carries over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			A339AexDatAssi = DateTime.MinValue;
			lblTextblock8_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			A210AexDatInic = DateTime.MinValue;
			lblTextblock5_Jsonclick = "";
			A209AexDatFimR = DateTime.MinValue;
			bttButton6_Jsonclick = "";
			// The grid container takes the current context, so context must already be set when
			// this runs. The column and row objects are created without it.
			Grid2Container = new GXWebGrid( context);
			Grid2Column = new GXWebColumn();
			A363AspNroDocu = "";
			A212AspDatVenc = DateTime.MinValue;
			A362AspDesNota = "";
			A361AspDatBaix = DateTime.MinValue;
			sMode112 = "";
			A359AspCampo1L = "";
			A360AspCampo2L = "";
			// Starts as an empty property collection and is filled later.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			GXCCtl = "";
			AV10TemErro = "";
			Gx_msg = "";
			AV9IndOrigem = "";
			AV12UsuCodCorr = "";
			// Each cursor buffer is a one-element array typed to its column: int, string,
			// DateTime, short or decimal. String buffers hold "" and date buffers hold MinValue,
			// so a read before any fetch sees a blank value rather than null.
			T003K6_A207AssNro = new int[1] ;
			T003K6_A208AexNroExer = new string[] {""} ;
			T003K6_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T003K6_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T003K6_A339AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T003K6_A343AexQtdParc = new short[1] ;
			T003K6_A344AexValTota = new decimal[1] ;
			// T003K7, T003K8 and T003K9 each carry only the two key columns, AssNro and
			// AexNroExer. T003K4, T003K5 and T003K6 carry the full set of seven columns.
			T003K7_A207AssNro = new int[1] ;
			T003K7_A208AexNroExer = new string[] {""} ;
			T003K5_A207AssNro = new int[1] ;
			T003K5_A208AexNroExer = new string[] {""} ;
			T003K5_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T003K5_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T003K5_A339AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T003K5_A343AexQtdParc = new short[1] ;
			T003K5_A344AexValTota = new decimal[1] ;
			sMode111 = "";
			T003K8_A207AssNro = new int[1] ;
			T003K8_A208AexNroExer = new string[] {""} ;
			T003K9_A207AssNro = new int[1] ;
			T003K9_A208AexNroExer = new string[] {""} ;
			T003K4_A207AssNro = new int[1] ;
			T003K4_A208AexNroExer = new string[] {""} ;
			T003K4_A210AexDatInic = new DateTime[] {DateTime.MinValue} ;
			T003K4_A209AexDatFimR = new DateTime[] {DateTime.MinValue} ;
			T003K4_A339AexDatAssi = new DateTime[] {DateTime.MinValue} ;
			T003K4_A343AexQtdParc = new short[1] ;
			T003K4_A344AexValTota = new decimal[1] ;
			// T003K13 and T003K14 each add one column beyond the two keys, and T003K15 has just
			// the keys.
			T003K13_A207AssNro = new int[1] ;
			T003K13_A208AexNroExer = new string[] {""} ;
			T003K13_A270AsfNroSequ = new short[1] ;
			// T003K13_A271AsfTipFasc starts with an empty string, while the short sequence buffer
			// above it starts at zero.
			T003K13_A271AsfTipFasc = new string[] {""} ;
			T003K14_A207AssNro = new int[1] ;
			T003K14_A208AexNroExer = new string[] {""} ;
			T003K14_A110CctCod = new string[] {""} ;
			T003K15_A207AssNro = new int[1] ;
			T003K15_A208AexNroExer = new string[] {""} ;
			T003K16_A207AssNro = new int[1] ;
			T003K16_A208AexNroExer = new string[] {""} ;
			// T003K16 and T003K2 and T003K3 hold the same thirteen columns, including the four
			// decimal amounts. T003K17 and T003K21 hold only the three key columns.
			T003K16_A211AspNroParc = new short[1] ;
			T003K16_A212AspDatVenc = new DateTime[] {DateTime.MinValue} ;
			T003K16_A363AspNroDocu = new string[] {""} ;
			T003K16_A365AspValAPag = new decimal[1] ;
			T003K16_A361AspDatBaix = new DateTime[] {DateTime.MinValue} ;
			T003K16_A367AspValPago = new decimal[1] ;
			T003K16_A364AspValAcre = new decimal[1] ;
			T003K16_A366AspValDesc = new decimal[1] ;
			T003K16_A362AspDesNota = new string[] {""} ;
			T003K16_A359AspCampo1L = new string[] {""} ;
			T003K16_A360AspCampo2L = new string[] {""} ;
			T003K17_A207AssNro = new int[1] ;
			T003K17_A208AexNroExer = new string[] {""} ;
			T003K17_A211AspNroParc = new short[1] ;
			T003K3_A207AssNro = new int[1] ;
			T003K3_A208AexNroExer = new string[] {""} ;
			T003K3_A211AspNroParc = new short[1] ;
			T003K3_A212AspDatVenc = new DateTime[] {DateTime.MinValue} ;
			T003K3_A363AspNroDocu = new string[] {""} ;
			T003K3_A365AspValAPag = new decimal[1] ;
			T003K3_A361AspDatBaix = new DateTime[] {DateTime.MinValue} ;
			T003K3_A367AspValPago = new decimal[1] ;
			T003K3_A364AspValAcre = new decimal[1] ;
			T003K3_A366AspValDesc = new decimal[1] ;
			T003K3_A362AspDesNota = new string[] {""} ;
			T003K3_A359AspCampo1L = new string[] {""} ;
			T003K3_A360AspCampo2L = new string[] {""} ;
			T003K2_A207AssNro = new int[1] ;
			T003K2_A208AexNroExer = new string[] {""} ;
			T003K2_A211AspNroParc = new short[1] ;
			T003K2_A212AspDatVenc = new DateTime[] {DateTime.MinValue} ;
			T003K2_A363AspNroDocu = new string[] {""} ;
			T003K2_A365AspValAPag = new decimal[1] ;
			T003K2_A361AspDatBaix = new DateTime[] {DateTime.MinValue} ;
			T003K2_A367AspValPago = new decimal[1] ;
			T003K2_A364AspValAcre = new decimal[1] ;
			T003K2_A366AspValDesc = new decimal[1] ;
			T003K2_A362AspDesNota = new string[] {""} ;
			T003K2_A359AspCampo1L = new string[] {""} ;
			T003K2_A360AspCampo2L = new string[] {""} ;
			T003K21_A207AssNro = new int[1] ;
			T003K21_A208AexNroExer = new string[] {""} ;
			T003K21_A211AspNroParc = new short[1] ;
			Grid2Row = new GXWebRow();
			subGrid2_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The ZZ copies cover only four fields: one string and three dates.
			ZZ208AexNroExer = "";
			ZZ210AexDatInic = DateTime.MinValue;
			ZZ209AexDatFimR = DateTime.MinValue;
			ZZ339AexDatAssi = DateTime.MinValue;
			// The outer array has 20 entries, one per cursor position, and each inner array lists
			// that cursor's buffers. Positions 8 to 10 and 16 to 18 (counting from zero) get empty
			// arrays because no buffers are bound there. Those placeholders keep every later group
			// at its position. For example, the T003K13 group stays at index 11 and the T003K21
			// group at index 19. Dropping a placeholder would shift every group after it onto the
			// wrong cursor.
			pr_default = new DataStoreProvider(context, new timt024__default(),
				new Object[][] {
					new Object[] {
					T003K2_A207AssNro, T003K2_A208AexNroExer, T003K2_A211AspNroParc, T003K2_A212AspDatVenc, T003K2_A363AspNroDocu, T003K2_A365AspValAPag, T003K2_A361AspDatBaix, T003K2_A367AspValPago, T003K2_A364AspValAcre, T003K2_A366AspValDesc,
					T003K2_A362AspDesNota, T003K2_A359AspCampo1L, T003K2_A360AspCampo2L
					}
					, new Object[] {
					T003K3_A207AssNro, T003K3_A208AexNroExer, T003K3_A211AspNroParc, T003K3_A212AspDatVenc, T003K3_A363AspNroDocu, T003K3_A365AspValAPag, T003K3_A361AspDatBaix, T003K3_A367AspValPago, T003K3_A364AspValAcre, T003K3_A366AspValDesc,
					T003K3_A362AspDesNota, T003K3_A359AspCampo1L, T003K3_A360AspCampo2L
					}
					, new Object[] {
					T003K4_A207AssNro, T003K4_A208AexNroExer, T003K4_A210AexDatInic, T003K4_A209AexDatFimR, T003K4_A339AexDatAssi, T003K4_A343AexQtdParc, T003K4_A344AexValTota
					}
					, new Object[] {
					T003K5_A207AssNro, T003K5_A208AexNroExer, T003K5_A210AexDatInic, T003K5_A209AexDatFimR, T003K5_A339AexDatAssi, T003K5_A343AexQtdParc, T003K5_A344AexValTota
					}
					, new Object[] {
					T003K6_A207AssNro, T003K6_A208AexNroExer, T003K6_A210AexDatInic, T003K6_A209AexDatFimR, T003K6_A339AexDatAssi, T003K6_A343AexQtdParc, T003K6_A344AexValTota
					}
					, new Object[] {
					T003K7_A207AssNro, T003K7_A208AexNroExer
					}
					, new Object[] {
					T003K8_A207AssNro, T003K8_A208AexNroExer
					}
					, new Object[] {
					T003K9_A207AssNro, T003K9_A208AexNroExer
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003K13_A207AssNro, T003K13_A208AexNroExer, T003K13_A270AsfNroSequ, T003K13_A271AsfTipFasc
					}
					, new Object[] {
					T003K14_A207AssNro, T003K14_A208AexNroExer, T003K14_A110CctCod
					}
					, new Object[] {
					T003K15_A207AssNro, T003K15_A208AexNroExer
					}
					, new Object[] {
					T003K16_A207AssNro, T003K16_A208AexNroExer, T003K16_A211AspNroParc, T003K16_A212AspDatVenc, T003K16_A363AspNroDocu, T003K16_A365AspValAPag, T003K16_A361AspDatBaix, T003K16_A367AspValPago, T003K16_A364AspValAcre, T003K16_A366AspValDesc,
					T003K16_A362AspDesNota, T003K16_A359AspCampo1L, T003K16_A360AspCampo2L
					}
					, new Object[] {
					T003K17_A207AssNro, T003K17_A208AexNroExer, T003K17_A211AspNroParc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003K21_A207AssNro, T003K21_A208AexNroExer, T003K21_A211AspNroParc
					}
				}
			);
			// The key fields are set last. AexNroExer goes back to "" on both the Z and A copies,
			// and AssNro goes to 0, so the page starts with no record key selected.
			Z208AexNroExer = "";
			A208AexNroExer = "";
			Z207AssNro = 0;
			A207AssNro = 0;
		}

	}

}
