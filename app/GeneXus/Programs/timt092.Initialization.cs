/*
 * Resets every field of the timt092 web form to a known starting value: strings become empty
 * rather than null, the form and hidden-property objects are created, and one-element result
 * buffers are allocated for the T003W statements. These buffers are grouped per statement and
 * passed to a DataStoreProvider built over timt092__default, so the provider and this class hold
 * references to the same arrays. Order inside initialize matters: four indicator attributes are
 * first blanked and then set to "N" at the end, and the later assignment is the one that stays.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class timt092 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Overrides the base initialize. It only assigns fields and builds the data provider; it
		/// reads nothing and has no branches, so the field values after it runs are the same every
		/// time.
		/// </summary>
		public override void initialize( )
		{
			// Most string fields start as "" so later concatenation or comparison never meets
			// null.
			sPrefix = "";
			// The Z-prefixed copies of the Iae attributes are blanked one by one. The Z, O, A, i,
			// ZZ and ZO families are kept as separate fields, so each family needs its own reset.
			Z1076IaeCampo1L = "";
			Z1067IaeNomApli = "";
			Z1068IaeNomServ = "";
			Z1070IaeValBase = "";
			Z1071IaeIndProt = "";
			Z1072IaeIndRequ = "";
			Z1073IaeCodUsua = "";
			Z1074IaeValSenh = "";
			Z1075IaeTipMeto = "";
			Z1077IaeCampo2L = "";
			Z1078IaeInd1Liv = "";
			Z1079IaeInd2Liv = "";
			Z1167IaeDscIden = "";
			Z1168IaeInd3Liv = "";
			Z1169IaeInd4Liv = "";
			Z1289IaeDscEnde = "";
			// O-prefixed copies cover only part of the attributes. There is, for example, no
			// O1076IaeCampo1L, O1169IaeInd4Liv or O1289IaeDscEnde here.
			O1067IaeNomApli = "";
			O1167IaeDscIden = "";
			O1068IaeNomServ = "";
			O1070IaeValBase = "";
			O1071IaeIndProt = "";
			O1072IaeIndRequ = "";
			O1073IaeCodUsua = "";
			O1074IaeValSenh = "";
			O1075IaeTipMeto = "";
			O1078IaeInd1Liv = "";
			O1079IaeInd2Liv = "";
			O1168IaeInd3Liv = "";
			O1077IaeCampo2L = "";
			// Work strings for command text, incoming web parameters and the key are cleared
			// before use.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm replaces whatever Form held before, so nothing from an earlier form
			// object carries over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			// The A-prefixed values start empty. Four of them (IndProt, IndRequ, Ind1Liv, Ind2Liv)
			// are overwritten with "N" at the end of the method.
			A1071IaeIndProt = "";
			A1072IaeIndRequ = "";
			A1075IaeTipMeto = "";
			A1078IaeInd1Liv = "";
			A1168IaeInd3Liv = "";
			AV12ScrIndPermiteBaixaBiblioteca = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// Each button and label has its own Jsonclick string, and every one of them starts
			// empty.
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttBtndeletar_Jsonclick = "";
			bttOaiconexao_Jsonclick = "";
			bttOaiautenticacao_Jsonclick = "";
			bttBotaocarga_Jsonclick = "";
			bttButton3_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			A1278IaeDscTipo = "";
			A1067IaeNomApli = "";
			A1167IaeDscIden = "";
			A1068IaeNomServ = "";
			A1070IaeValBase = "";
			A1073IaeCodUsua = "";
			A1074IaeValSenh = "";
			A1079IaeInd2Liv = "";
			A1077IaeCampo2L = "";
			A1076IaeCampo1L = "";
			A1169IaeInd4Liv = "";
			A1289IaeDscEnde = "";
			// Gx_mode starts empty, so no mode is set until other code assigns one.
			Gx_mode = "";
			AV7DesAssunto = "";
			AV22MsgErroTipoDocumento = "";
			AV23HstTipEntidade = "";
			AV11UsuCodCorr = "";
			// forbiddenHiddens starts as a new, empty GXProperties.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			// Event-parsing strings (event name, grid id, row id, type) are cleared.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The AV-prefixed flags and message strings start empty, so at this point they hold no
			// value.
			AV19TemSetup = "";
			AV9IaeCampo1Livre = "";
			AV14TemErro = "";
			AV15Resposta = "";
			AV18ConsegueConectar = "";
			AV16EstaAutenticado = "";
			AV17NomeUsuarioAutenticado = "";
			// The key column IaeTipInte is read into a short[1]. Each buffer has one element,
			// which holds the value of the current row.
			T003W4_A290IaeTipInte = new short[1] ;
			T003W4_A1076IaeCampo1L = new string[] {""} ;
			// Each n-prefixed bool array pairs with the value array above it and starts false.
			// IaeTipInte and IaeDscEnde get no such pair.
			T003W4_n1076IaeCampo1L = new bool[] {false} ;
			T003W4_A1067IaeNomApli = new string[] {""} ;
			T003W4_n1067IaeNomApli = new bool[] {false} ;
			T003W4_A1068IaeNomServ = new string[] {""} ;
			T003W4_n1068IaeNomServ = new bool[] {false} ;
			// IaeNroPort is the only int column in these buffers. Every other data column is a
			// string.
			T003W4_A1069IaeNroPort = new int[1] ;
			T003W4_n1069IaeNroPort = new bool[] {false} ;
			T003W4_A1070IaeValBase = new string[] {""} ;
			T003W4_n1070IaeValBase = new bool[] {false} ;
			T003W4_A1071IaeIndProt = new string[] {""} ;
			T003W4_n1071IaeIndProt = new bool[] {false} ;
			T003W4_A1072IaeIndRequ = new string[] {""} ;
			T003W4_n1072IaeIndRequ = new bool[] {false} ;
			T003W4_A1073IaeCodUsua = new string[] {""} ;
			T003W4_n1073IaeCodUsua = new bool[] {false} ;
			T003W4_A1074IaeValSenh = new string[] {""} ;
			T003W4_n1074IaeValSenh = new bool[] {false} ;
			T003W4_A1075IaeTipMeto = new string[] {""} ;
			T003W4_n1075IaeTipMeto = new bool[] {false} ;
			T003W4_A1077IaeCampo2L = new string[] {""} ;
			T003W4_n1077IaeCampo2L = new bool[] {false} ;
			T003W4_A1078IaeInd1Liv = new string[] {""} ;
			T003W4_n1078IaeInd1Liv = new bool[] {false} ;
			T003W4_A1079IaeInd2Liv = new string[] {""} ;
			T003W4_n1079IaeInd2Liv = new bool[] {false} ;
			T003W4_A1167IaeDscIden = new string[] {""} ;
			T003W4_n1167IaeDscIden = new bool[] {false} ;
			T003W4_A1168IaeInd3Liv = new string[] {""} ;
			T003W4_n1168IaeInd3Liv = new bool[] {false} ;
			T003W4_A1169IaeInd4Liv = new string[] {""} ;
			T003W4_n1169IaeInd4Liv = new bool[] {false} ;
			T003W4_A1289IaeDscEnde = new string[] {""} ;
			// T003W5 buffers only the key, and the same holds for T003W6, T003W7 and T003W11.
			T003W5_A290IaeTipInte = new short[1] ;
			// T003W3 has the same 34 buffers as T003W2 and T003W4: the key, sixteen value/flag
			// pairs and IaeDscEnde.
			T003W3_A290IaeTipInte = new short[1] ;
			T003W3_A1076IaeCampo1L = new string[] {""} ;
			T003W3_n1076IaeCampo1L = new bool[] {false} ;
			T003W3_A1067IaeNomApli = new string[] {""} ;
			T003W3_n1067IaeNomApli = new bool[] {false} ;
			T003W3_A1068IaeNomServ = new string[] {""} ;
			T003W3_n1068IaeNomServ = new bool[] {false} ;
			T003W3_A1069IaeNroPort = new int[1] ;
			T003W3_n1069IaeNroPort = new bool[] {false} ;
			T003W3_A1070IaeValBase = new string[] {""} ;
			T003W3_n1070IaeValBase = new bool[] {false} ;
			T003W3_A1071IaeIndProt = new string[] {""} ;
			T003W3_n1071IaeIndProt = new bool[] {false} ;
			T003W3_A1072IaeIndRequ = new string[] {""} ;
			T003W3_n1072IaeIndRequ = new bool[] {false} ;
			T003W3_A1073IaeCodUsua = new string[] {""} ;
			T003W3_n1073IaeCodUsua = new bool[] {false} ;
			T003W3_A1074IaeValSenh = new string[] {""} ;
			T003W3_n1074IaeValSenh = new bool[] {false} ;
			T003W3_A1075IaeTipMeto = new string[] {""} ;
			T003W3_n1075IaeTipMeto = new bool[] {false} ;
			T003W3_A1077IaeCampo2L = new string[] {""} ;
			T003W3_n1077IaeCampo2L = new bool[] {false} ;
			T003W3_A1078IaeInd1Liv = new string[] {""} ;
			T003W3_n1078IaeInd1Liv = new bool[] {false} ;
			T003W3_A1079IaeInd2Liv = new string[] {""} ;
			T003W3_n1079IaeInd2Liv = new bool[] {false} ;
			T003W3_A1167IaeDscIden = new string[] {""} ;
			T003W3_n1167IaeDscIden = new bool[] {false} ;
			T003W3_A1168IaeInd3Liv = new string[] {""} ;
			T003W3_n1168IaeInd3Liv = new bool[] {false} ;
			T003W3_A1169IaeInd4Liv = new string[] {""} ;
			T003W3_n1169IaeInd4Liv = new bool[] {false} ;
			T003W3_A1289IaeDscEnde = new string[] {""} ;
			// sMode121 is a separate mode string and is cleared on its own.
			sMode121 = "";
			T003W6_A290IaeTipInte = new short[1] ;
			T003W7_A290IaeTipInte = new short[1] ;
			// T003W2 buffers are created here and placed first in the provider's list below.
			T003W2_A290IaeTipInte = new short[1] ;
			T003W2_A1076IaeCampo1L = new string[] {""} ;
			T003W2_n1076IaeCampo1L = new bool[] {false} ;
			T003W2_A1067IaeNomApli = new string[] {""} ;
			T003W2_n1067IaeNomApli = new bool[] {false} ;
			T003W2_A1068IaeNomServ = new string[] {""} ;
			T003W2_n1068IaeNomServ = new bool[] {false} ;
			T003W2_A1069IaeNroPort = new int[1] ;
			T003W2_n1069IaeNroPort = new bool[] {false} ;
			T003W2_A1070IaeValBase = new string[] {""} ;
			T003W2_n1070IaeValBase = new bool[] {false} ;
			T003W2_A1071IaeIndProt = new string[] {""} ;
			T003W2_n1071IaeIndProt = new bool[] {false} ;
			T003W2_A1072IaeIndRequ = new string[] {""} ;
			T003W2_n1072IaeIndRequ = new bool[] {false} ;
			T003W2_A1073IaeCodUsua = new string[] {""} ;
			T003W2_n1073IaeCodUsua = new bool[] {false} ;
			T003W2_A1074IaeValSenh = new string[] {""} ;
			T003W2_n1074IaeValSenh = new bool[] {false} ;
			T003W2_A1075IaeTipMeto = new string[] {""} ;
			T003W2_n1075IaeTipMeto = new bool[] {false} ;
			T003W2_A1077IaeCampo2L = new string[] {""} ;
			T003W2_n1077IaeCampo2L = new bool[] {false} ;
			T003W2_A1078IaeInd1Liv = new string[] {""} ;
			T003W2_n1078IaeInd1Liv = new bool[] {false} ;
			T003W2_A1079IaeInd2Liv = new string[] {""} ;
			T003W2_n1079IaeInd2Liv = new bool[] {false} ;
			T003W2_A1167IaeDscIden = new string[] {""} ;
			T003W2_n1167IaeDscIden = new bool[] {false} ;
			T003W2_A1168IaeInd3Liv = new string[] {""} ;
			T003W2_n1168IaeInd3Liv = new bool[] {false} ;
			T003W2_A1169IaeInd4Liv = new string[] {""} ;
			T003W2_n1169IaeInd4Liv = new bool[] {false} ;
			T003W2_A1289IaeDscEnde = new string[] {""} ;
			T003W11_A290IaeTipInte = new short[1] ;
			// The URL, form-process and body-style strings start empty.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// i-prefixed values are created empty here, then IaeIndProt, IaeIndRequ, IaeInd1Liv
			// and IaeInd2Liv get "N" at the end.
			i1071IaeIndProt = "";
			i1072IaeIndRequ = "";
			i1078IaeInd1Liv = "";
			i1079IaeInd2Liv = "";
			Z1278IaeDscTipo = "";
			// ZZ copies stay "" after initialize returns, including the four indicators that
			// receive "N" in the other families.
			ZZ1076IaeCampo1L = "";
			ZZ1278IaeDscTipo = "";
			ZZ1067IaeNomApli = "";
			ZZ1068IaeNomServ = "";
			ZZ1070IaeValBase = "";
			ZZ1071IaeIndProt = "";
			ZZ1072IaeIndRequ = "";
			ZZ1073IaeCodUsua = "";
			ZZ1074IaeValSenh = "";
			ZZ1075IaeTipMeto = "";
			ZZ1077IaeCampo2L = "";
			ZZ1078IaeInd1Liv = "";
			ZZ1079IaeInd2Liv = "";
			ZZ1167IaeDscIden = "";
			ZZ1168IaeInd3Liv = "";
			ZZ1169IaeInd4Liv = "";
			ZZ1289IaeDscEnde = "";
			// ZO copies mirror the O-prefixed set of attributes and likewise stay empty.
			ZO1067IaeNomApli = "";
			ZO1167IaeDscIden = "";
			ZO1068IaeNomServ = "";
			ZO1070IaeValBase = "";
			ZO1071IaeIndProt = "";
			ZO1072IaeIndRequ = "";
			ZO1073IaeCodUsua = "";
			ZO1074IaeValSenh = "";
			ZO1075IaeTipMeto = "";
			ZO1078IaeInd1Liv = "";
			ZO1079IaeInd2Liv = "";
			ZO1168IaeInd3Liv = "";
			ZO1077IaeCampo2L = "";
			// The outer array has ten groups, in the order W2, W3, W4, W5, W6, W7, three empty
			// groups, W11. Because arrays are references, whatever the provider writes into
			// element 0 of a buffer can be read through these same fields. The three empty groups
			// belong to slots that return no columns.
			pr_default = new DataStoreProvider(context, new timt092__default(),
				new Object[][] {
					new Object[] {
					T003W2_A290IaeTipInte, T003W2_A1076IaeCampo1L, T003W2_n1076IaeCampo1L, T003W2_A1067IaeNomApli, T003W2_n1067IaeNomApli, T003W2_A1068IaeNomServ, T003W2_n1068IaeNomServ, T003W2_A1069IaeNroPort, T003W2_n1069IaeNroPort, T003W2_A1070IaeValBase,
					T003W2_n1070IaeValBase, T003W2_A1071IaeIndProt, T003W2_n1071IaeIndProt, T003W2_A1072IaeIndRequ, T003W2_n1072IaeIndRequ, T003W2_A1073IaeCodUsua, T003W2_n1073IaeCodUsua, T003W2_A1074IaeValSenh, T003W2_n1074IaeValSenh, T003W2_A1075IaeTipMeto,
					T003W2_n1075IaeTipMeto, T003W2_A1077IaeCampo2L, T003W2_n1077IaeCampo2L, T003W2_A1078IaeInd1Liv, T003W2_n1078IaeInd1Liv, T003W2_A1079IaeInd2Liv, T003W2_n1079IaeInd2Liv, T003W2_A1167IaeDscIden, T003W2_n1167IaeDscIden, T003W2_A1168IaeInd3Liv,
					T003W2_n1168IaeInd3Liv, T003W2_A1169IaeInd4Liv, T003W2_n1169IaeInd4Liv, T003W2_A1289IaeDscEnde
					}
					, new Object[] {
					T003W3_A290IaeTipInte, T003W3_A1076IaeCampo1L, T003W3_n1076IaeCampo1L, T003W3_A1067IaeNomApli, T003W3_n1067IaeNomApli, T003W3_A1068IaeNomServ, T003W3_n1068IaeNomServ, T003W3_A1069IaeNroPort, T003W3_n1069IaeNroPort, T003W3_A1070IaeValBase,
					T003W3_n1070IaeValBase, T003W3_A1071IaeIndProt, T003W3_n1071IaeIndProt, T003W3_A1072IaeIndRequ, T003W3_n1072IaeIndRequ, T003W3_A1073IaeCodUsua, T003W3_n1073IaeCodUsua, T003W3_A1074IaeValSenh, T003W3_n1074IaeValSenh, T003W3_A1075IaeTipMeto,
					T003W3_n1075IaeTipMeto, T003W3_A1077IaeCampo2L, T003W3_n1077IaeCampo2L, T003W3_A1078IaeInd1Liv, T003W3_n1078IaeInd1Liv, T003W3_A1079IaeInd2Liv, T003W3_n1079IaeInd2Liv, T003W3_A1167IaeDscIden, T003W3_n1167IaeDscIden, T003W3_A1168IaeInd3Liv,
					T003W3_n1168IaeInd3Liv, T003W3_A1169IaeInd4Liv, T003W3_n1169IaeInd4Liv, T003W3_A1289IaeDscEnde
					}
					, new Object[] {
					T003W4_A290IaeTipInte, T003W4_A1076IaeCampo1L, T003W4_n1076IaeCampo1L, T003W4_A1067IaeNomApli, T003W4_n1067IaeNomApli, T003W4_A1068IaeNomServ, T003W4_n1068IaeNomServ, T003W4_A1069IaeNroPort, T003W4_n1069IaeNroPort, T003W4_A1070IaeValBase,
					T003W4_n1070IaeValBase, T003W4_A1071IaeIndProt, T003W4_n1071IaeIndProt, T003W4_A1072IaeIndRequ, T003W4_n1072IaeIndRequ, T003W4_A1073IaeCodUsua, T003W4_n1073IaeCodUsua, T003W4_A1074IaeValSenh, T003W4_n1074IaeValSenh, T003W4_A1075IaeTipMeto,
					T003W4_n1075IaeTipMeto, T003W4_A1077IaeCampo2L, T003W4_n1077IaeCampo2L, T003W4_A1078IaeInd1Liv, T003W4_n1078IaeInd1Liv, T003W4_A1079IaeInd2Liv, T003W4_n1079IaeInd2Liv, T003W4_A1167IaeDscIden, T003W4_n1167IaeDscIden, T003W4_A1168IaeInd3Liv,
					T003W4_n1168IaeInd3Liv, T003W4_A1169IaeInd4Liv, T003W4_n1169IaeInd4Liv, T003W4_A1289IaeDscEnde
					}
					, new Object[] {
					T003W5_A290IaeTipInte
					}
					, new Object[] {
					T003W6_A290IaeTipInte
					}
					, new Object[] {
					T003W7_A290IaeTipInte
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003W11_A290IaeTipInte
					}
				}
			);
			// The numeric key starts at 0 in both its Z and A copies. Other numeric fields keep
			// the language default of zero.
			Z290IaeTipInte = 0;
			A290IaeTipInte = 0;
			// Indicator defaults: IaeInd2Liv becomes "N" in its Z, O, A and i copies. For example,
			// A1079IaeInd2Liv was set to "" earlier and ends as "N".
			Z1079IaeInd2Liv = "N";
			// The null flag is set false after each copy, so the "N" counts as a real value rather
			// than a null. Repeating the assignment four times leaves the same result as doing it
			// once.
			n1079IaeInd2Liv = false;
			O1079IaeInd2Liv = "N";
			n1079IaeInd2Liv = false;
			A1079IaeInd2Liv = "N";
			n1079IaeInd2Liv = false;
			i1079IaeInd2Liv = "N";
			n1079IaeInd2Liv = false;
			// IaeInd1Liv follows the same pattern: "N" in the Z, O, A and i copies, with its null
			// flag false.
			Z1078IaeInd1Liv = "N";
			n1078IaeInd1Liv = false;
			O1078IaeInd1Liv = "N";
			n1078IaeInd1Liv = false;
			A1078IaeInd1Liv = "N";
			n1078IaeInd1Liv = false;
			i1078IaeInd1Liv = "N";
			n1078IaeInd1Liv = false;
			// IaeIndRequ gets the same "N" default in all four copies.
			Z1072IaeIndRequ = "N";
			n1072IaeIndRequ = false;
			O1072IaeIndRequ = "N";
			n1072IaeIndRequ = false;
			A1072IaeIndRequ = "N";
			n1072IaeIndRequ = false;
			i1072IaeIndRequ = "N";
			n1072IaeIndRequ = false;
			// IaeIndProt is the last indicator to get "N". IaeInd3Liv and IaeInd4Liv are not given
			// a default here and stay "".
			Z1071IaeIndProt = "N";
			n1071IaeIndProt = false;
			O1071IaeIndProt = "N";
			n1071IaeIndProt = false;
			A1071IaeIndProt = "N";
			n1071IaeIndProt = false;
			i1071IaeIndProt = "N";
			n1071IaeIndProt = false;
		}
	}
}
