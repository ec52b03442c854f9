/*
 * Sets up the starting state of the timt018 web handler. It gives its string fields empty values
 * and builds its form, grid and property objects. It also creates a one-element result buffer for
 * each database column and passes those buffers to a DataStoreProvider, grouped and ordered by
 * cursor. Finally it writes default literals into matching Z-, A- and i-prefixed fields so each
 * set of copies starts out equal. Order matters: the buffers must exist before the provider call
 * captures them, and the defaults are applied after it.
 */
using System;
using System.Drawing.Printing;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
namespace GeneXus.Programs
{
	public partial class timt018 : GXHttpHandler, IRequiresSessionState
	{
		#region Instance record initialization

		/// <summary>
		/// Overrides the handler base class's initialize. Each string field it touches leaves here
		/// non-null (an empty string or a literal default), so code that reads these fields does
		/// not start from an unassigned state.
		/// </summary>
		public override void initialize( )
		{
			// The cast is a no-op on a string literal. sPrefix simply starts empty like the other
			// string fields.
			sPrefix = ((string)(""));
			// The wcp-, Z- and A-prefixed copies of the same column name are separate fields. Each
			// is reset on its own, so they can hold different values at run time.
			wcpOA198DicTipMate = "" ;
			Z198DicTipMate = "" ;
			Z467DicIndAtiv = "" ;
			Z470DicNomRotu = "" ;
			Z469DicNomCamp = "" ;
			Z201DicNroEtiq = "" ;
			Z468DicIndCamp = "" ;
			Z471DicValIndi = "" ;
			Z466DicCampo1L = "" ;
			Z1303DicInd1 = "" ;
			Z478DisIndSubc = "" ;
			Z205DisIndObri = "" ;
			Z477DisIndRest = "" ;
			Z204DisTipEnti = "" ;
			Z481DisTipEntr = "" ;
			Z475DisIndAtiv = "" ;
			Z479DisNomSubc = "" ;
			Z203DisCodSubc = "" ;
			Z482DisValMasc = "" ;
			Z476DisIndRecu = "" ;
			Z474DisCampo1L = "" ;
			Z1120DisTipVali = "" ;
			Z1227DisInd1 = "" ;
			Z1228DisInd2 = "" ;
			Z1229DisInd3 = "" ;
			Z1230DisDscAjud = "" ;
			Z1231DisValPadr = "" ;
			Z1306DisIndUnic = "" ;
			// Plain scratch strings, used for command text, web parameters and a backup of the
			// first parameter, start empty rather than null.
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			A467DicIndAtiv = "" ;
			AV22LinkInstrucoes = "" ;
			AV26GrdDscAjuda = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// The form object is created here once per handler instance. Later code can add to it
			// without a null check.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			A468DicIndCamp = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			bttCabecalhoaplicacao_voltar_Jsonclick = "" ;
			bttCabecalhoaplicacao_help_Jsonclick = "" ;
			bttCabecalhoaplicacao_refresh_Jsonclick = "" ;
			lblCabecalhoaplicacao_textblock1_Jsonclick = "" ;
			bttButton1_Jsonclick = "" ;
			bttButton2_Jsonclick = "" ;
			lblTextblock2_Jsonclick = "" ;
			lblTextblock3_Jsonclick = "" ;
			lblTextblock4_Jsonclick = "" ;
			A470DicNomRotu = "" ;
			lblTextblock5_Jsonclick = "" ;
			lblTextblock6_Jsonclick = "" ;
			lblTextblock8_Jsonclick = "" ;
			A201DicNroEtiq = "" ;
			lblTextblock9_Jsonclick = "" ;
			lblTextblock10_Jsonclick = "" ;
			A471DicValIndi = "" ;
			lblTextblock1_Jsonclick = "" ;
			A469DicNomCamp = "" ;
			lblTbincluir_Jsonclick = "" ;
			// The grid container takes the handler's context, while the column takes no arguments.
			// The row used with them is created further down, after the cursor buffers.
			Grid2Container = new GXWebGrid( context);
			Grid2Column = new GXWebColumn();
			A203DisCodSubc = "" ;
			A479DisNomSubc = "" ;
			A475DisIndAtiv = "" ;
			A476DisIndRecu = "" ;
			A477DisIndRest = "" ;
			A205DisIndObri = "" ;
			A478DisIndSubc = "" ;
			A204DisTipEnti = "" ;
			A481DisTipEntr = "" ;
			// Both mode strings, sMode107 here and sMode106 below, start empty, as does Gx_mode.
			sMode107 = "" ;
			Gx_mode = "" ;
			A466DicCampo1L = "" ;
			A1303DicInd1 = "" ;
			AV27HstTipEntidade = "" ;
			AV7UsuCodCorr = "" ;
			A482DisValMasc = "" ;
			A474DisCampo1L = "" ;
			A1120DisTipVali = "" ;
			A1227DisInd1 = "" ;
			A1228DisInd2 = "" ;
			A1229DisInd3 = "" ;
			A1230DisDscAjud = "" ;
			A1231DisValPadr = "" ;
			A1306DisIndUnic = "" ;
			// A fresh property set is created for each instance, so nothing from a previous
			// request carries over through this field.
			forbiddenHiddens = new GXProperties();
			hsh = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			GXCCtl = "" ;
			AV23InsTipRegistro = "" ;
			AV30Linkinstrucoes_GXI = "" ;
			// Each T-prefixed array is a one-slot buffer for one column of one cursor. String
			// buffers start as {""}, short buffers as new short[1] (value 0), and bool buffers as
			// {false}.
			T00366_A198DicTipMate = new string[] {""} ;
			T00366_A199DicNroSequ = new short[1] ;
			T00366_A467DicIndAtiv = new string[] {""} ;
			T00366_A470DicNomRotu = new string[] {""} ;
			T00366_A469DicNomCamp = new string[] {""} ;
			T00366_A201DicNroEtiq = new string[] {""} ;
			T00366_A468DicIndCamp = new string[] {""} ;
			T00366_A200DicNroOrde = new short[1] ;
			T00366_A471DicValIndi = new string[] {""} ;
			T00366_A466DicCampo1L = new string[] {""} ;
			T00366_A1303DicInd1 = new string[] {""} ;
			// Some cursors, such as T00367, T00368, T00369, T003614, T003616 and T003620, get
			// buffers only for the key-like columns 198, 199 and, for some, 202. They are not
			// given buffers for the full column set.
			T00367_A198DicTipMate = new string[] {""} ;
			T00367_A199DicNroSequ = new short[1] ;
			T00365_A198DicTipMate = new string[] {""} ;
			T00365_A199DicNroSequ = new short[1] ;
			T00365_A467DicIndAtiv = new string[] {""} ;
			T00365_A470DicNomRotu = new string[] {""} ;
			T00365_A469DicNomCamp = new string[] {""} ;
			T00365_A201DicNroEtiq = new string[] {""} ;
			T00365_A468DicIndCamp = new string[] {""} ;
			T00365_A200DicNroOrde = new short[1] ;
			T00365_A471DicValIndi = new string[] {""} ;
			T00365_A466DicCampo1L = new string[] {""} ;
			T00365_A1303DicInd1 = new string[] {""} ;
			sMode106 = "" ;
			T00368_A198DicTipMate = new string[] {""} ;
			T00368_A199DicNroSequ = new short[1] ;
			T00369_A198DicTipMate = new string[] {""} ;
			T00369_A199DicNroSequ = new short[1] ;
			T00364_A198DicTipMate = new string[] {""} ;
			T00364_A199DicNroSequ = new short[1] ;
			T00364_A467DicIndAtiv = new string[] {""} ;
			T00364_A470DicNomRotu = new string[] {""} ;
			T00364_A469DicNomCamp = new string[] {""} ;
			T00364_A201DicNroEtiq = new string[] {""} ;
			T00364_A468DicIndCamp = new string[] {""} ;
			T00364_A200DicNroOrde = new short[1] ;
			T00364_A471DicValIndi = new string[] {""} ;
			T00364_A466DicCampo1L = new string[] {""} ;
			T00364_A1303DicInd1 = new string[] {""} ;
			T003613_A198DicTipMate = new string[] {""} ;
			T003613_A199DicNroSequ = new short[1] ;
			T003613_A239DoiNroIndi = new short[1] ;
			T003613_A240DoiValOpca = new string[] {""} ;
			T003614_A198DicTipMate = new string[] {""} ;
			T003614_A199DicNroSequ = new short[1] ;
			T003615_A198DicTipMate = new string[] {""} ;
			T003615_A199DicNroSequ = new short[1] ;
			T003615_A202DisNroSequ = new short[1] ;
			T003615_A478DisIndSubc = new string[] {""} ;
			T003615_A205DisIndObri = new string[] {""} ;
			// An n-prefixed bool buffer follows each of the 205 and 1120 string buffers. It is
			// listed right after its value in the provider array, so the pair stays adjacent in
			// cursor column order.
			T003615_n205DisIndObri = new bool[] {false} ;
			T003615_A477DisIndRest = new string[] {""} ;
			T003615_A204DisTipEnti = new string[] {""} ;
			T003615_A481DisTipEntr = new string[] {""} ;
			T003615_A475DisIndAtiv = new string[] {""} ;
			T003615_A479DisNomSubc = new string[] {""} ;
			T003615_A203DisCodSubc = new string[] {""} ;
			T003615_A482DisValMasc = new string[] {""} ;
			T003615_A476DisIndRecu = new string[] {""} ;
			T003615_A474DisCampo1L = new string[] {""} ;
			T003615_A480DisNroOrde = new short[1] ;
			T003615_A1120DisTipVali = new string[] {""} ;
			T003615_n1120DisTipVali = new bool[] {false} ;
			T003615_A1227DisInd1 = new string[] {""} ;
			T003615_A1228DisInd2 = new string[] {""} ;
			T003615_A1229DisInd3 = new string[] {""} ;
			T003615_A1230DisDscAjud = new string[] {""} ;
			T003615_A1231DisValPadr = new string[] {""} ;
			T003615_A1306DisIndUnic = new string[] {""} ;
			T003616_A198DicTipMate = new string[] {""} ;
			T003616_A199DicNroSequ = new short[1] ;
			T003616_A202DisNroSequ = new short[1] ;
			T00363_A198DicTipMate = new string[] {""} ;
			T00363_A199DicNroSequ = new short[1] ;
			T00363_A202DisNroSequ = new short[1] ;
			T00363_A478DisIndSubc = new string[] {""} ;
			T00363_A205DisIndObri = new string[] {""} ;
			T00363_n205DisIndObri = new bool[] {false} ;
			T00363_A477DisIndRest = new string[] {""} ;
			T00363_A204DisTipEnti = new string[] {""} ;
			T00363_A481DisTipEntr = new string[] {""} ;
			T00363_A475DisIndAtiv = new string[] {""} ;
			T00363_A479DisNomSubc = new string[] {""} ;
			T00363_A203DisCodSubc = new string[] {""} ;
			T00363_A482DisValMasc = new string[] {""} ;
			T00363_A476DisIndRecu = new string[] {""} ;
			T00363_A474DisCampo1L = new string[] {""} ;
			T00363_A480DisNroOrde = new short[1] ;
			T00363_A1120DisTipVali = new string[] {""} ;
			T00363_n1120DisTipVali = new bool[] {false} ;
			T00363_A1227DisInd1 = new string[] {""} ;
			T00363_A1228DisInd2 = new string[] {""} ;
			T00363_A1229DisInd3 = new string[] {""} ;
			T00363_A1230DisDscAjud = new string[] {""} ;
			T00363_A1231DisValPadr = new string[] {""} ;
			T00363_A1306DisIndUnic = new string[] {""} ;
			T00362_A198DicTipMate = new string[] {""} ;
			T00362_A199DicNroSequ = new short[1] ;
			T00362_A202DisNroSequ = new short[1] ;
			T00362_A478DisIndSubc = new string[] {""} ;
			T00362_A205DisIndObri = new string[] {""} ;
			T00362_n205DisIndObri = new bool[] {false} ;
			T00362_A477DisIndRest = new string[] {""} ;
			T00362_A204DisTipEnti = new string[] {""} ;
			T00362_A481DisTipEntr = new string[] {""} ;
			T00362_A475DisIndAtiv = new string[] {""} ;
			T00362_A479DisNomSubc = new string[] {""} ;
			T00362_A203DisCodSubc = new string[] {""} ;
			T00362_A482DisValMasc = new string[] {""} ;
			T00362_A476DisIndRecu = new string[] {""} ;
			T00362_A474DisCampo1L = new string[] {""} ;
			T00362_A480DisNroOrde = new short[1] ;
			T00362_A1120DisTipVali = new string[] {""} ;
			T00362_n1120DisTipVali = new bool[] {false} ;
			T00362_A1227DisInd1 = new string[] {""} ;
			T00362_A1228DisInd2 = new string[] {""} ;
			T00362_A1229DisInd3 = new string[] {""} ;
			T00362_A1230DisDscAjud = new string[] {""} ;
			T00362_A1231DisValPadr = new string[] {""} ;
			T00362_A1306DisIndUnic = new string[] {""} ;
			T003620_A198DicTipMate = new string[] {""} ;
			T003620_A199DicNroSequ = new short[1] ;
			T003620_A202DisNroSequ = new short[1] ;
			// The grid row object is created after all cursor buffers. Nothing in this method
			// depends on it coming earlier.
			Grid2Row = new GXWebRow();
			subGrid2_Linesclass = "" ;
			sImgUrl = "" ;
			ROClassString = "" ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			// The i-prefixed fields are first cleared here. Some of them are then overwritten with
			// literal defaults at the end of the method.
			i467DicIndAtiv = "" ;
			i468DicIndCamp = "" ;
			i478DisIndSubc = "" ;
			i205DisIndObri = "" ;
			i477DisIndRest = "" ;
			i204DisTipEnti = "" ;
			i481DisTipEntr = "" ;
			// ZZ-prefixed copies exist only for the nine Dic columns, not for the Dis columns.
			ZZ198DicTipMate = "" ;
			ZZ467DicIndAtiv = "" ;
			ZZ470DicNomRotu = "" ;
			ZZ469DicNomCamp = "" ;
			ZZ201DicNroEtiq = "" ;
			ZZ468DicIndCamp = "" ;
			ZZ471DicValIndi = "" ;
			ZZ466DicCampo1L = "" ;
			ZZ1303DicInd1 = "" ;
			// The provider receives a timt018__default instance and 19 inner arrays, one per
			// cursor position. The group's position is the number after T0036 minus 2: T00362 is
			// position 0, T00369 is 7, and T003615 is 13. Positions 8 to 10 and 15 to 17 are empty
			// arrays and supply no result buffers. Each inner array holds references to the same
			// array objects the T fields point to. Any value placed into slot 0 of a buffer is
			// therefore readable through its field. This is why every buffer is allocated above,
			// before this call; an unallocated field would be passed as null.
			pr_default = new DataStoreProvider(context, new timt018__default(),
				new Object[][ ] {
					new Object[] {
					T00362_A198DicTipMate, T00362_A199DicNroSequ, T00362_A202DisNroSequ, T00362_A478DisIndSubc, T00362_A205DisIndObri, T00362_n205DisIndObri, T00362_A477DisIndRest, T00362_A204DisTipEnti, T00362_A481DisTipEntr, T00362_A475DisIndAtiv,
					T00362_A479DisNomSubc, T00362_A203DisCodSubc, T00362_A482DisValMasc, T00362_A476DisIndRecu, T00362_A474DisCampo1L, T00362_A480DisNroOrde, T00362_A1120DisTipVali, T00362_n1120DisTipVali, T00362_A1227DisInd1, T00362_A1228DisInd2,
					T00362_A1229DisInd3, T00362_A1230DisDscAjud, T00362_A1231DisValPadr, T00362_A1306DisIndUnic
					}
					, new Object[] {
					T00363_A198DicTipMate, T00363_A199DicNroSequ, T00363_A202DisNroSequ, T00363_A478DisIndSubc, T00363_A205DisIndObri, T00363_n205DisIndObri, T00363_A477DisIndRest, T00363_A204DisTipEnti, T00363_A481DisTipEntr, T00363_A475DisIndAtiv,
					T00363_A479DisNomSubc, T00363_A203DisCodSubc, T00363_A482DisValMasc, T00363_A476DisIndRecu, T00363_A474DisCampo1L, T00363_A480DisNroOrde, T00363_A1120DisTipVali, T00363_n1120DisTipVali, T00363_A1227DisInd1, T00363_A1228DisInd2,
					T00363_A1229DisInd3, T00363_A1230DisDscAjud, T00363_A1231DisValPadr, T00363_A1306DisIndUnic
					}
					, new Object[] {
					T00364_A198DicTipMate, T00364_A199DicNroSequ, T00364_A467DicIndAtiv, T00364_A470DicNomRotu, T00364_A469DicNomCamp, T00364_A201DicNroEtiq, T00364_A468DicIndCamp, T00364_A200DicNroOrde, T00364_A471DicValIndi, T00364_A466DicCampo1L,
					T00364_A1303DicInd1
					}
					, new Object[] {
					T00365_A198DicTipMate, T00365_A199DicNroSequ, T00365_A467DicIndAtiv, T00365_A470DicNomRotu, T00365_A469DicNomCamp, T00365_A201DicNroEtiq, T00365_A468DicIndCamp, T00365_A200DicNroOrde, T00365_A471DicValIndi, T00365_A466DicCampo1L,
					T00365_A1303DicInd1
					}
					, new Object[] {
					T00366_A198DicTipMate, T00366_A199DicNroSequ, T00366_A467DicIndAtiv, T00366_A470DicNomRotu, T00366_A469DicNomCamp, T00366_A201DicNroEtiq, T00366_A468DicIndCamp, T00366_A200DicNroOrde, T00366_A471DicValIndi, T00366_A466DicCampo1L,
					T00366_A1303DicInd1
					}
					, new Object[] {
					T00367_A198DicTipMate, T00367_A199DicNroSequ
					}
					, new Object[] {
					T00368_A198DicTipMate, T00368_A199DicNroSequ
					}
					, new Object[] {
					T00369_A198DicTipMate, T00369_A199DicNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003613_A198DicTipMate, T003613_A199DicNroSequ, T003613_A239DoiNroIndi, T003613_A240DoiValOpca
					}
					, new Object[] {
					T003614_A198DicTipMate, T003614_A199DicNroSequ
					}
					, new Object[] {
					T003615_A198DicTipMate, T003615_A199DicNroSequ, T003615_A202DisNroSequ, T003615_A478DisIndSubc, T003615_A205DisIndObri, T003615_n205DisIndObri, T003615_A477DisIndRest, T003615_A204DisTipEnti, T003615_A481DisTipEntr, T003615_A475DisIndAtiv,
					T003615_A479DisNomSubc, T003615_A203DisCodSubc, T003615_A482DisValMasc, T003615_A476DisIndRecu, T003615_A474DisCampo1L, T003615_A480DisNroOrde, T003615_A1120DisTipVali, T003615_n1120DisTipVali, T003615_A1227DisInd1, T003615_A1228DisInd2,
					T003615_A1229DisInd3, T003615_A1230DisDscAjud, T003615_A1231DisValPadr, T003615_A1306DisIndUnic
					}
					, new Object[] {
					T003616_A198DicTipMate, T003616_A199DicNroSequ, T003616_A202DisNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003620_A198DicTipMate, T003620_A199DicNroSequ, T003620_A202DisNroSequ
					}
				}
			);
			// The two columns 198 and 199 get neutral values, empty and zero, in both Z and A
			// form. A198DicTipMate is first set here, while Z198DicTipMate was already cleared
			// above.
			Z199DicNroSequ = 0;
			A199DicNroSequ = 0;
			Z198DicTipMate = "";
			A198DicTipMate = "";
			// From here on each defaulted column gets the same literal in its Z, A and i fields.
			// For example, 481 gets "M" three times, so all three compare equal until one of them
			// is changed.
			Z481DisTipEntr = "M";
			A481DisTipEntr = "M";
			i481DisTipEntr = "M";
			// Column 204 starts at "NU" in all three copies. This replaces the empty string it was
			// given earlier in the method.
			Z204DisTipEnti = "NU";
			A204DisTipEnti = "NU";
			i204DisTipEnti = "NU";
			Z477DisIndRest = "N";
			A477DisIndRest = "N";
			i477DisIndRest = "N";
			// Column 205 has a companion bool flag, n205DisIndObri. It is set to false alongside
			// each of the three string assignments and ends as false.
			Z205DisIndObri = "N";
			n205DisIndObri = false;
			A205DisIndObri = "N";
			n205DisIndObri = false;
			i205DisIndObri = "N";
			n205DisIndObri = false;
			// Columns 478 and 468 share the same default literal, "NR". They are still separate
			// fields and can diverge after initialization.
			Z478DisIndSubc = "NR";
			A478DisIndSubc = "NR";
			i478DisIndSubc = "NR";
			Z468DicIndCamp = "NR";
			A468DicIndCamp = "NR";
			i468DicIndCamp = "NR";
			// Column 467 is assigned in the order Z, i, A rather than Z, A, i. All three end as
			// "S", so the order has no effect on the result.
			Z467DicIndAtiv = "S";
			i467DicIndAtiv = "S";
			A467DicIndAtiv = "S";
		}

		#endregion
	}
}
