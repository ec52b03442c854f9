/*
 * Sets the timt032 page's fields to fixed starting values and connects its database receive
 * buffers to a data store. Column-named fields are cleared to empty strings or DateTime.MinValue
 * in several parallel groups, with prefixes Z, A, ZZ and a single O field. Alongside them,
 * AV-prefixed and page-control strings are emptied. Next, one-element arrays are allocated as
 * receive buffers for each T003V cursor. These are handed, grouped per cursor, to a
 * DataStoreProvider built on timt032__default, so the provider and this class share the same array
 * objects. Both ParCod key fields are set to 1 at the very end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class timt032 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The steps run in a set order: scalar fields first, then the receive arrays, then the
		/// provider that captures those arrays, and only then the two ParCod values. The arrays
		/// must exist before the provider is built, because the provider is handed the array
		/// objects themselves.
		/// </summary>
		public override void initialize( )
		{
			// String fields get "" explicitly because a C# string field otherwise starts as null.
			// Numeric fields not listed here keep the language default of 0.
			sPrefix = "";
			// The Z group repeats column names that also appear in the A and ZZ groups and in the
			// T003V buffers. Each group is reset separately, so none starts out sharing another's
			// value.
			Z742ParIndUsbC = "";
			Z741ParIndSaba = "";
			Z737ParIndDomi = "";
			Z738ParIndFeri = "";
			Z743ParNomCida = "";
			Z744ParNomRepo = "";
			Z765ParTipForm = "";
			Z715ParCampo1L = "";
			Z745ParNroCRB = "";
			Z723ParDesEndE = "";
			Z736ParIndAute = "";
			Z717ParCodUsua = "";
			Z771ParValSenh = "";
			Z728ParFoneRes = "";
			Z739ParIndLogi = "";
			Z731ParInd1 = "";
			Z732ParInd2 = "";
			Z733ParInd3 = "";
			Z766ParTipVeri = "";
			Z734ParInd4 = "";
			Z735ParInd5 = "";
			Z740ParIndNume = "";
			// Date fields start at DateTime.MinValue, which equals the C# default for DateTime.
			// This line and the matching A718, ZZ718 and T003V buffer lines therefore all begin
			// with the same date.
			Z718ParDatInic = DateTime.MinValue;
			Z1140ParInd6 = "";
			Z1141ParInd7 = "";
			Z1142ParInd8 = "";
			Z1298ParInd10 = "";
			Z1299ParInd9 = "";
			Z1300ParInd11 = "";
			// Working strings used for command text and web parameters start empty, like the
			// column fields.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The AV-prefixed fields set in this method are all strings and are cleared to "".
			AV26HstTipEntidade = "";
			AV29HstCodEntidade = "";
			AV8UsuCodCorr = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form and forbiddenHiddens are the only objects created here apart from the arrays,
			// the provider and its timt032__default helper. Every other reference field assigned
			// in this method is a string.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// The A group is cleared in a different order from the Z group. The order has no
			// effect because each assignment stands alone.
			A741ParIndSaba = "";
			A737ParIndDomi = "";
			A738ParIndFeri = "";
			A1140ParInd6 = "";
			A766ParTipVeri = "";
			A734ParInd4 = "";
			A742ParIndUsbC = "";
			A740ParIndNume = "";
			A1299ParInd9 = "";
			A1141ParInd7 = "";
			A1298ParInd10 = "";
			A733ParInd3 = "";
			A731ParInd1 = "";
			AV25IndConsultaManutencao = "";
			A735ParInd5 = "";
			A739ParIndLogi = "";
			AV32ParTipSelecaoUnidadeConsulta = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// Every button and label Jsonclick string on the page starts empty.
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton6_Jsonclick = "";
			bttButton9_Jsonclick = "";
			bttButton10_Jsonclick = "";
			bttButton11_Jsonclick = "";
			bttButton12_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			A744ParNomRepo = "";
			A743ParNomCida = "";
			A723ParDesEndE = "";
			A728ParFoneRes = "";
			A745ParNroCRB = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock21_Jsonclick = "";
			lblTextblock29_Jsonclick = "";
			lblTextblock19_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			sImgUrl = "";
			A771ParValSenh = "";
			A732ParInd2 = "";
			AV42ScrCodDDDPadrao = "";
			A718ParDatInic = DateTime.MinValue;
			A1142ParInd8 = "";
			A765ParTipForm = "";
			A715ParCampo1L = "";
			A736ParIndAute = "";
			A717ParCodUsua = "";
			A1300ParInd11 = "";
			Gx_mode = "";
			AV10CodCampoAutor = "";
			AV11Cod1SubcampoAutor = "";
			AV12Cod2SubcampoAutor = "";
			AV13IndEstatAtivada = "";
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV24ParCampo1Livre = "";
			AV14IndEstatAtivadaAnt = "";
			GXt_char1 = "";
			AV20DesAssunto = "";
			AV23UsbCod = "";
			// Receive buffers for cursor T003V4. Each column gets a one-element array whose
			// element type matches the column: short, int, long, string, DateTime or bool. An
			// array made with new T[1] already holds 0 in element 0. String arrays are written as
			// new string[] {""} because new string[1] would hold null.
			T003V4_A3ParCod = new short[1] ;
			T003V4_A761ParQtdPeri = new short[1] ;
			T003V4_A755ParQtdEdit = new int[1] ;
			T003V4_A759ParQtdLoca = new short[1] ;
			T003V4_A754ParQtdDocu = new int[1] ;
			T003V4_A760ParQtdPala = new int[1] ;
			T003V4_A762ParQtdRemi = new int[1] ;
			T003V4_A763ParQtdUsua = new long[1] ;
			T003V4_A756ParQtdEmpr = new long[1] ;
			T003V4_A742ParIndUsbC = new string[] {""} ;
			T003V4_A757ParQtdForn = new int[1] ;
			T003V4_A752ParQtdCate = new short[1] ;
			T003V4_A747ParNroLayo = new short[1] ;
			T003V4_A764ParQtdVias = new short[1] ;
			T003V4_A753ParQtdDiaR = new short[1] ;
			T003V4_A741ParIndSaba = new string[] {""} ;
			T003V4_A737ParIndDomi = new string[] {""} ;
			T003V4_A738ParIndFeri = new string[] {""} ;
			T003V4_A726ParEmpIniP = new short[1] ;
			T003V4_A725ParEmpFimP = new short[1] ;
			T003V4_A730ParFotIniP = new short[1] ;
			T003V4_A729ParFotFimP = new short[1] ;
			T003V4_A743ParNomCida = new string[] {""} ;
			T003V4_A744ParNomRepo = new string[] {""} ;
			T003V4_A768ParUltSoli = new int[1] ;
			T003V4_A767ParUltPedi = new int[1] ;
			T003V4_A765ParTipForm = new string[] {""} ;
			T003V4_A716ParCodUnid = new short[1] ;
			T003V4_A749ParNroUltA = new int[1] ;
			T003V4_A727ParEtcNroU = new int[1] ;
			T003V4_A715ParCampo1L = new string[] {""} ;
			T003V4_A769ParValAltu = new short[1] ;
			T003V4_A770ParValLarg = new short[1] ;
			T003V4_A750ParNroVinc = new int[1] ;
			T003V4_A745ParNroCRB = new string[] {""} ;
			T003V4_A723ParDesEndE = new string[] {""} ;
			T003V4_A736ParIndAute = new string[] {""} ;
			T003V4_A717ParCodUsua = new string[] {""} ;
			T003V4_A771ParValSenh = new string[] {""} ;
			T003V4_A728ParFoneRes = new string[] {""} ;
			T003V4_A739ParIndLogi = new string[] {""} ;
			T003V4_A731ParInd1 = new string[] {""} ;
			T003V4_A732ParInd2 = new string[] {""} ;
			T003V4_A733ParInd3 = new string[] {""} ;
			T003V4_A751ParQtdAces = new int[1] ;
			T003V4_A748ParNroLeit = new long[1] ;
			T003V4_A766ParTipVeri = new string[] {""} ;
			T003V4_A734ParInd4 = new string[] {""} ;
			T003V4_A735ParInd5 = new string[] {""} ;
			T003V4_A740ParIndNume = new string[] {""} ;
			// The DateTime buffer starts at DateTime.MinValue, the same start value as the scalar
			// date fields.
			T003V4_A718ParDatInic = new DateTime[] {DateTime.MinValue} ;
			T003V4_A746ParNroEtbS = new int[1] ;
			T003V4_A758ParQtdLinA = new short[1] ;
			T003V4_A1132ParQtdMinu = new short[1] ;
			// Only columns 1132, 1138, 1139, 1140, 1141 and 1142 have a bool array beside their
			// value array, each starting false. In the provider's buffer list, each bool array
			// comes right after its value array, so that ordering must be kept.
			T003V4_n1132ParQtdMinu = new bool[] {false} ;
			T003V4_A1138ParCodTran = new short[1] ;
			T003V4_n1138ParCodTran = new bool[] {false} ;
			T003V4_A1139ParCodEmpr = new short[1] ;
			T003V4_n1139ParCodEmpr = new bool[] {false} ;
			T003V4_A1140ParInd6 = new string[] {""} ;
			T003V4_n1140ParInd6 = new bool[] {false} ;
			T003V4_A1141ParInd7 = new string[] {""} ;
			T003V4_n1141ParInd7 = new bool[] {false} ;
			T003V4_A1142ParInd8 = new string[] {""} ;
			T003V4_n1142ParInd8 = new bool[] {false} ;
			T003V4_A1298ParInd10 = new string[] {""} ;
			T003V4_A1299ParInd9 = new string[] {""} ;
			T003V4_A1300ParInd11 = new string[] {""} ;
			T003V4_A1301ParNroInfo = new long[1] ;
			// O1298ParInd10 is the only O-prefixed field reset here, and it is cleared to "" like
			// its Z, A and ZZ counterparts.
			O1298ParInd10 = "";
			// The T003V5, T003V6, T003V7 and T003V11 cursors each get only a ParCod short array,
			// so the provider has just one slot per row for them.
			T003V5_A3ParCod = new short[1] ;
			// T003V3 gets the same 69 arrays as T003V4, with the same types and the same column
			// order.
			T003V3_A3ParCod = new short[1] ;
			T003V3_A761ParQtdPeri = new short[1] ;
			T003V3_A755ParQtdEdit = new int[1] ;
			T003V3_A759ParQtdLoca = new short[1] ;
			T003V3_A754ParQtdDocu = new int[1] ;
			T003V3_A760ParQtdPala = new int[1] ;
			T003V3_A762ParQtdRemi = new int[1] ;
			T003V3_A763ParQtdUsua = new long[1] ;
			T003V3_A756ParQtdEmpr = new long[1] ;
			T003V3_A742ParIndUsbC = new string[] {""} ;
			T003V3_A757ParQtdForn = new int[1] ;
			T003V3_A752ParQtdCate = new short[1] ;
			T003V3_A747ParNroLayo = new short[1] ;
			T003V3_A764ParQtdVias = new short[1] ;
			T003V3_A753ParQtdDiaR = new short[1] ;
			T003V3_A741ParIndSaba = new string[] {""} ;
			T003V3_A737ParIndDomi = new string[] {""} ;
			T003V3_A738ParIndFeri = new string[] {""} ;
			T003V3_A726ParEmpIniP = new short[1] ;
			T003V3_A725ParEmpFimP = new short[1] ;
			T003V3_A730ParFotIniP = new short[1] ;
			T003V3_A729ParFotFimP = new short[1] ;
			T003V3_A743ParNomCida = new string[] {""} ;
			T003V3_A744ParNomRepo = new string[] {""} ;
			T003V3_A768ParUltSoli = new int[1] ;
			T003V3_A767ParUltPedi = new int[1] ;
			T003V3_A765ParTipForm = new string[] {""} ;
			T003V3_A716ParCodUnid = new short[1] ;
			T003V3_A749ParNroUltA = new int[1] ;
			T003V3_A727ParEtcNroU = new int[1] ;
			T003V3_A715ParCampo1L = new string[] {""} ;
			T003V3_A769ParValAltu = new short[1] ;
			T003V3_A770ParValLarg = new short[1] ;
			T003V3_A750ParNroVinc = new int[1] ;
			T003V3_A745ParNroCRB = new string[] {""} ;
			T003V3_A723ParDesEndE = new string[] {""} ;
			T003V3_A736ParIndAute = new string[] {""} ;
			T003V3_A717ParCodUsua = new string[] {""} ;
			T003V3_A771ParValSenh = new string[] {""} ;
			T003V3_A728ParFoneRes = new string[] {""} ;
			T003V3_A739ParIndLogi = new string[] {""} ;
			T003V3_A731ParInd1 = new string[] {""} ;
			T003V3_A732ParInd2 = new string[] {""} ;
			T003V3_A733ParInd3 = new string[] {""} ;
			T003V3_A751ParQtdAces = new int[1] ;
			T003V3_A748ParNroLeit = new long[1] ;
			T003V3_A766ParTipVeri = new string[] {""} ;
			T003V3_A734ParInd4 = new string[] {""} ;
			T003V3_A735ParInd5 = new string[] {""} ;
			T003V3_A740ParIndNume = new string[] {""} ;
			T003V3_A718ParDatInic = new DateTime[] {DateTime.MinValue} ;
			T003V3_A746ParNroEtbS = new int[1] ;
			T003V3_A758ParQtdLinA = new short[1] ;
			T003V3_A1132ParQtdMinu = new short[1] ;
			T003V3_n1132ParQtdMinu = new bool[] {false} ;
			T003V3_A1138ParCodTran = new short[1] ;
			T003V3_n1138ParCodTran = new bool[] {false} ;
			T003V3_A1139ParCodEmpr = new short[1] ;
			T003V3_n1139ParCodEmpr = new bool[] {false} ;
			T003V3_A1140ParInd6 = new string[] {""} ;
			T003V3_n1140ParInd6 = new bool[] {false} ;
			T003V3_A1141ParInd7 = new string[] {""} ;
			T003V3_n1141ParInd7 = new bool[] {false} ;
			T003V3_A1142ParInd8 = new string[] {""} ;
			T003V3_n1142ParInd8 = new bool[] {false} ;
			T003V3_A1298ParInd10 = new string[] {""} ;
			T003V3_A1299ParInd9 = new string[] {""} ;
			T003V3_A1300ParInd11 = new string[] {""} ;
			T003V3_A1301ParNroInfo = new long[1] ;
			sMode3 = "";
			// T003V6 and T003V7 follow the T003V5 pattern, with a single ParCod array and no other
			// columns.
			T003V6_A3ParCod = new short[1] ;
			T003V7_A3ParCod = new short[1] ;
			// T003V2 is the third full-row buffer set, again 69 arrays in the same column order as
			// T003V3 and T003V4.
			T003V2_A3ParCod = new short[1] ;
			T003V2_A761ParQtdPeri = new short[1] ;
			T003V2_A755ParQtdEdit = new int[1] ;
			T003V2_A759ParQtdLoca = new short[1] ;
			T003V2_A754ParQtdDocu = new int[1] ;
			T003V2_A760ParQtdPala = new int[1] ;
			T003V2_A762ParQtdRemi = new int[1] ;
			T003V2_A763ParQtdUsua = new long[1] ;
			T003V2_A756ParQtdEmpr = new long[1] ;
			T003V2_A742ParIndUsbC = new string[] {""} ;
			T003V2_A757ParQtdForn = new int[1] ;
			T003V2_A752ParQtdCate = new short[1] ;
			T003V2_A747ParNroLayo = new short[1] ;
			T003V2_A764ParQtdVias = new short[1] ;
			T003V2_A753ParQtdDiaR = new short[1] ;
			T003V2_A741ParIndSaba = new string[] {""} ;
			T003V2_A737ParIndDomi = new string[] {""} ;
			T003V2_A738ParIndFeri = new string[] {""} ;
			T003V2_A726ParEmpIniP = new short[1] ;
			T003V2_A725ParEmpFimP = new short[1] ;
			T003V2_A730ParFotIniP = new short[1] ;
			T003V2_A729ParFotFimP = new short[1] ;
			T003V2_A743ParNomCida = new string[] {""} ;
			T003V2_A744ParNomRepo = new string[] {""} ;
			T003V2_A768ParUltSoli = new int[1] ;
			T003V2_A767ParUltPedi = new int[1] ;
			T003V2_A765ParTipForm = new string[] {""} ;
			T003V2_A716ParCodUnid = new short[1] ;
			T003V2_A749ParNroUltA = new int[1] ;
			T003V2_A727ParEtcNroU = new int[1] ;
			T003V2_A715ParCampo1L = new string[] {""} ;
			T003V2_A769ParValAltu = new short[1] ;
			T003V2_A770ParValLarg = new short[1] ;
			T003V2_A750ParNroVinc = new int[1] ;
			T003V2_A745ParNroCRB = new string[] {""} ;
			T003V2_A723ParDesEndE = new string[] {""} ;
			T003V2_A736ParIndAute = new string[] {""} ;
			T003V2_A717ParCodUsua = new string[] {""} ;
			T003V2_A771ParValSenh = new string[] {""} ;
			T003V2_A728ParFoneRes = new string[] {""} ;
			T003V2_A739ParIndLogi = new string[] {""} ;
			T003V2_A731ParInd1 = new string[] {""} ;
			T003V2_A732ParInd2 = new string[] {""} ;
			T003V2_A733ParInd3 = new string[] {""} ;
			T003V2_A751ParQtdAces = new int[1] ;
			T003V2_A748ParNroLeit = new long[1] ;
			T003V2_A766ParTipVeri = new string[] {""} ;
			T003V2_A734ParInd4 = new string[] {""} ;
			T003V2_A735ParInd5 = new string[] {""} ;
			T003V2_A740ParIndNume = new string[] {""} ;
			T003V2_A718ParDatInic = new DateTime[] {DateTime.MinValue} ;
			T003V2_A746ParNroEtbS = new int[1] ;
			T003V2_A758ParQtdLinA = new short[1] ;
			T003V2_A1132ParQtdMinu = new short[1] ;
			T003V2_n1132ParQtdMinu = new bool[] {false} ;
			T003V2_A1138ParCodTran = new short[1] ;
			T003V2_n1138ParCodTran = new bool[] {false} ;
			T003V2_A1139ParCodEmpr = new short[1] ;
			T003V2_n1139ParCodEmpr = new bool[] {false} ;
			T003V2_A1140ParInd6 = new string[] {""} ;
			T003V2_n1140ParInd6 = new bool[] {false} ;
			T003V2_A1141ParInd7 = new string[] {""} ;
			T003V2_n1141ParInd7 = new bool[] {false} ;
			T003V2_A1142ParInd8 = new string[] {""} ;
			T003V2_n1142ParInd8 = new bool[] {false} ;
			T003V2_A1298ParInd10 = new string[] {""} ;
			T003V2_A1299ParInd9 = new string[] {""} ;
			T003V2_A1300ParInd11 = new string[] {""} ;
			T003V2_A1301ParNroInfo = new long[1] ;
			// T003V11's single ParCod array is the last buffer allocated before the provider is
			// built.
			T003V11_A3ParCod = new short[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The ZZ group mirrors the Z names once more, with ZZ718ParDatInic at
			// DateTime.MinValue and every other ZZ field at "".
			ZZ742ParIndUsbC = "";
			ZZ741ParIndSaba = "";
			ZZ737ParIndDomi = "";
			ZZ738ParIndFeri = "";
			ZZ743ParNomCida = "";
			ZZ744ParNomRepo = "";
			ZZ765ParTipForm = "";
			ZZ715ParCampo1L = "";
			ZZ745ParNroCRB = "";
			ZZ723ParDesEndE = "";
			ZZ736ParIndAute = "";
			ZZ717ParCodUsua = "";
			ZZ771ParValSenh = "";
			ZZ728ParFoneRes = "";
			ZZ739ParIndLogi = "";
			ZZ731ParInd1 = "";
			ZZ732ParInd2 = "";
			ZZ733ParInd3 = "";
			ZZ766ParTipVeri = "";
			ZZ734ParInd4 = "";
			ZZ735ParInd5 = "";
			ZZ740ParIndNume = "";
			ZZ718ParDatInic = DateTime.MinValue;
			ZZ1140ParInd6 = "";
			ZZ1141ParInd7 = "";
			ZZ1142ParInd8 = "";
			ZZ1298ParInd10 = "";
			ZZ1299ParInd9 = "";
			ZZ1300ParInd11 = "";
			// The provider receives ten buffer sets in a fixed order. First come the full rows of
			// T003V2, T003V3 and T003V4, then the single ParCod arrays of T003V5, T003V6 and
			// T003V7, then three empty sets, and finally T003V11. The sets carry no names, only
			// their position, so adding, removing or reordering a set or a column inside one
			// shifts every later slot. Because the same array objects are passed in, a later read
			// such as T003V4_A3ParCod[0] sees whatever was written into them. Assigning a new
			// array to one of these fields after this call would break that link.
			pr_default = new DataStoreProvider(context, new timt032__default(),
				new Object[][] {
					new Object[] {
					T003V2_A3ParCod, T003V2_A761ParQtdPeri, T003V2_A755ParQtdEdit, T003V2_A759ParQtdLoca, T003V2_A754ParQtdDocu, T003V2_A760ParQtdPala, T003V2_A762ParQtdRemi, T003V2_A763ParQtdUsua, T003V2_A756ParQtdEmpr, T003V2_A742ParIndUsbC,
					T003V2_A757ParQtdForn, T003V2_A752ParQtdCate, T003V2_A747ParNroLayo, T003V2_A764ParQtdVias, T003V2_A753ParQtdDiaR, T003V2_A741ParIndSaba, T003V2_A737ParIndDomi, T003V2_A738ParIndFeri, T003V2_A726ParEmpIniP, T003V2_A725ParEmpFimP,
					T003V2_A730ParFotIniP, T003V2_A729ParFotFimP, T003V2_A743ParNomCida, T003V2_A744ParNomRepo, T003V2_A768ParUltSoli, T003V2_A767ParUltPedi, T003V2_A765ParTipForm, T003V2_A716ParCodUnid, T003V2_A749ParNroUltA, T003V2_A727ParEtcNroU,
					T003V2_A715ParCampo1L, T003V2_A769ParValAltu, T003V2_A770ParValLarg, T003V2_A750ParNroVinc, T003V2_A745ParNroCRB, T003V2_A723ParDesEndE, T003V2_A736ParIndAute, T003V2_A717ParCodUsua, T003V2_A771ParValSenh, T003V2_A728ParFoneRes,
					T003V2_A739ParIndLogi, T003V2_A731ParInd1, T003V2_A732ParInd2, T003V2_A733ParInd3, T003V2_A751ParQtdAces, T003V2_A748ParNroLeit, T003V2_A766ParTipVeri, T003V2_A734ParInd4, T003V2_A735ParInd5, T003V2_A740ParIndNume,
					T003V2_A718ParDatInic, T003V2_A746ParNroEtbS, T003V2_A758ParQtdLinA, T003V2_A1132ParQtdMinu, T003V2_n1132ParQtdMinu, T003V2_A1138ParCodTran, T003V2_n1138ParCodTran, T003V2_A1139ParCodEmpr, T003V2_n1139ParCodEmpr, T003V2_A1140ParInd6,
					T003V2_n1140ParInd6, T003V2_A1141ParInd7, T003V2_n1141ParInd7, T003V2_A1142ParInd8, T003V2_n1142ParInd8, T003V2_A1298ParInd10, T003V2_A1299ParInd9, T003V2_A1300ParInd11, T003V2_A1301ParNroInfo
					}
					, new Object[] {
					T003V3_A3ParCod, T003V3_A761ParQtdPeri, T003V3_A755ParQtdEdit, T003V3_A759ParQtdLoca, T003V3_A754ParQtdDocu, T003V3_A760ParQtdPala, T003V3_A762ParQtdRemi, T003V3_A763ParQtdUsua, T003V3_A756ParQtdEmpr, T003V3_A742ParIndUsbC,
					T003V3_A757ParQtdForn, T003V3_A752ParQtdCate, T003V3_A747ParNroLayo, T003V3_A764ParQtdVias, T003V3_A753ParQtdDiaR, T003V3_A741ParIndSaba, T003V3_A737ParIndDomi, T003V3_A738ParIndFeri, T003V3_A726ParEmpIniP, T003V3_A725ParEmpFimP,
					T003V3_A730ParFotIniP, T003V3_A729ParFotFimP, T003V3_A743ParNomCida, T003V3_A744ParNomRepo, T003V3_A768ParUltSoli, T003V3_A767ParUltPedi, T003V3_A765ParTipForm, T003V3_A716ParCodUnid, T003V3_A749ParNroUltA, T003V3_A727ParEtcNroU,
					T003V3_A715ParCampo1L, T003V3_A769ParValAltu, T003V3_A770ParValLarg, T003V3_A750ParNroVinc, T003V3_A745ParNroCRB, T003V3_A723ParDesEndE, T003V3_A736ParIndAute, T003V3_A717ParCodUsua, T003V3_A771ParValSenh, T003V3_A728ParFoneRes,
					T003V3_A739ParIndLogi, T003V3_A731ParInd1, T003V3_A732ParInd2, T003V3_A733ParInd3, T003V3_A751ParQtdAces, T003V3_A748ParNroLeit, T003V3_A766ParTipVeri, T003V3_A734ParInd4, T003V3_A735ParInd5, T003V3_A740ParIndNume,
					T003V3_A718ParDatInic, T003V3_A746ParNroEtbS, T003V3_A758ParQtdLinA, T003V3_A1132ParQtdMinu, T003V3_n1132ParQtdMinu, T003V3_A1138ParCodTran, T003V3_n1138ParCodTran, T003V3_A1139ParCodEmpr, T003V3_n1139ParCodEmpr, T003V3_A1140ParInd6,
					T003V3_n1140ParInd6, T003V3_A1141ParInd7, T003V3_n1141ParInd7, T003V3_A1142ParInd8, T003V3_n1142ParInd8, T003V3_A1298ParInd10, T003V3_A1299ParInd9, T003V3_A1300ParInd11, T003V3_A1301ParNroInfo
					}
					, new Object[] {
					T003V4_A3ParCod, T003V4_A761ParQtdPeri, T003V4_A755ParQtdEdit, T003V4_A759ParQtdLoca, T003V4_A754ParQtdDocu, T003V4_A760ParQtdPala, T003V4_A762ParQtdRemi, T003V4_A763ParQtdUsua, T003V4_A756ParQtdEmpr, T003V4_A742ParIndUsbC,
					T003V4_A757ParQtdForn, T003V4_A752ParQtdCate, T003V4_A747ParNroLayo, T003V4_A764ParQtdVias, T003V4_A753ParQtdDiaR, T003V4_A741ParIndSaba, T003V4_A737ParIndDomi, T003V4_A738ParIndFeri, T003V4_A726ParEmpIniP, T003V4_A725ParEmpFimP,
					T003V4_A730ParFotIniP, T003V4_A729ParFotFimP, T003V4_A743ParNomCida, T003V4_A744ParNomRepo, T003V4_A768ParUltSoli, T003V4_A767ParUltPedi, T003V4_A765ParTipForm, T003V4_A716ParCodUnid, T003V4_A749ParNroUltA, T003V4_A727ParEtcNroU,
					T003V4_A715ParCampo1L, T003V4_A769ParValAltu, T003V4_A770ParValLarg, T003V4_A750ParNroVinc, T003V4_A745ParNroCRB, T003V4_A723ParDesEndE, T003V4_A736ParIndAute, T003V4_A717ParCodUsua, T003V4_A771ParValSenh, T003V4_A728ParFoneRes,
					T003V4_A739ParIndLogi, T003V4_A731ParInd1, T003V4_A732ParInd2, T003V4_A733ParInd3, T003V4_A751ParQtdAces, T003V4_A748ParNroLeit, T003V4_A766ParTipVeri, T003V4_A734ParInd4, T003V4_A735ParInd5, T003V4_A740ParIndNume,
					T003V4_A718ParDatInic, T003V4_A746ParNroEtbS, T003V4_A758ParQtdLinA, T003V4_A1132ParQtdMinu, T003V4_n1132ParQtdMinu, T003V4_A1138ParCodTran, T003V4_n1138ParCodTran, T003V4_A1139ParCodEmpr, T003V4_n1139ParCodEmpr, T003V4_A1140ParInd6,
					T003V4_n1140ParInd6, T003V4_A1141ParInd7, T003V4_n1141ParInd7, T003V4_A1142ParInd8, T003V4_n1142ParInd8, T003V4_A1298ParInd10, T003V4_A1299ParInd9, T003V4_A1300ParInd11, T003V4_A1301ParNroInfo
					}
					, new Object[] {
					T003V5_A3ParCod
					}
					, new Object[] {
					T003V6_A3ParCod
					}
					, new Object[] {
					T003V7_A3ParCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003V11_A3ParCod
					}
				}
			);
			// Both ParCod key fields start at 1 rather than 0, and they are assigned after the
			// provider exists. The ParCod receive arrays themselves still hold 0 in element 0 at
			// this point.
			Z3ParCod = 1;
			A3ParCod = 1;
		}
	}
}
