/*
 * Puts the form into a starting state by clearing its fields and building the data store it uses
 * for database access. Text fields become empty strings and dates become DateTime.MinValue. Each
 * cursor column gets a small result buffer, and those buffers are handed to a DataStoreProvider
 * built on timt009__default, so cursor results are read into them. Last, the field defaults are
 * applied over the cleared values. The order matters, because the buffers must exist before the
 * provider is built and the defaults must come after the clearing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.HTMLText;
namespace GeneXus.Programs
{
	public partial class timt009 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Replaces pr_default, the form, and every loaded value with new objects and values, so
		/// any field read before this call is lost once it runs.
		/// </summary>
		public override void initialize( )
		{
			// Strings are set to "" rather than left null, so every text field holds a non-null
			// value from the start.
			sPrefix = "";
			Z390CaeCampo1L = "";
			Z190CaeNom = "";
			Z394CaeIndVesp = "";
			Z392CaeDesText = "";
			Z393CaeIndDevo = "";
			// DateTime is a value type, so date fields are cleared to DateTime.MinValue instead of
			// null.
			Z391CaeDatdevo = DateTime.MinValue;
			Z1066CaeIndAcum = "";
			O190CaeNom = "";
			O1066CaeIndAcum = "";
			O392CaeDesText = "";
			O390CaeCampo1L = "";
			O394CaeIndVesp = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV11UsuCodCorr = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created, so no form state from an earlier call survives.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A1066CaeIndAcum = "";
			AV8CaeIndPedeConfirmacaoNoEmprestimo = "";
			AV16ScrIndPodeReservar = "";
			AV17CaeIndDispensaAutenticacao = "";
			AV18ScrIndZeraRenovacao = "";
			AV20ScrIndQuarentena = "";
			AV15CaeIndArredondar = "";
			A394CaeIndVesp = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton9_Jsonclick = "";
			bttButton8_Jsonclick = "";
			bttButton7_Jsonclick = "";
			bttButton6_Jsonclick = "";
			bttBotaoeliminar_Jsonclick = "";
			bttButton3_Jsonclick = "";
			A190CaeNom = "";
			A392CaeDesText = "";
			A391CaeDatdevo = DateTime.MinValue;
			A390CaeCampo1L = "";
			A393CaeIndDevo = "";
			Gx_mode = "";
			// forbiddenHiddens starts as an empty property set on each initialization.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV7CaeCampo1Livre = "";
			// Each cursor column gets an array of length one that holds a single fetched value;
			// these arrays must exist before pr_default is constructed below, since the provider
			// receives these array objects.
			T002W4_A24CaeCod = new short[1] ;
			T002W4_A390CaeCampo1L = new string[] {""} ;
			T002W4_A190CaeNom = new string[] {""} ;
			T002W4_A394CaeIndVesp = new string[] {""} ;
			T002W4_A392CaeDesText = new string[] {""} ;
			T002W4_A393CaeIndDevo = new string[] {""} ;
			T002W4_A391CaeDatdevo = new DateTime[] {DateTime.MinValue} ;
			T002W4_A1065CaeValFato = new decimal[1] ;
			// The bool arrays prefixed n pair with the nullable columns CaeValFato, CaeIndAcum and
			// CaeQtdReno and record whether the fetched value was null.
			T002W4_n1065CaeValFato = new bool[] {false} ;
			T002W4_A1066CaeIndAcum = new string[] {""} ;
			T002W4_n1066CaeIndAcum = new bool[] {false} ;
			T002W4_A1148CaeQtdReno = new short[1] ;
			T002W4_n1148CaeQtdReno = new bool[] {false} ;
			T002W5_A24CaeCod = new short[1] ;
			T002W3_A24CaeCod = new short[1] ;
			T002W3_A390CaeCampo1L = new string[] {""} ;
			T002W3_A190CaeNom = new string[] {""} ;
			T002W3_A394CaeIndVesp = new string[] {""} ;
			T002W3_A392CaeDesText = new string[] {""} ;
			T002W3_A393CaeIndDevo = new string[] {""} ;
			T002W3_A391CaeDatdevo = new DateTime[] {DateTime.MinValue} ;
			T002W3_A1065CaeValFato = new decimal[1] ;
			T002W3_n1065CaeValFato = new bool[] {false} ;
			T002W3_A1066CaeIndAcum = new string[] {""} ;
			T002W3_n1066CaeIndAcum = new bool[] {false} ;
			T002W3_A1148CaeQtdReno = new short[1] ;
			T002W3_n1148CaeQtdReno = new bool[] {false} ;
			sMode99 = "";
			T002W6_A24CaeCod = new short[1] ;
			T002W7_A24CaeCod = new short[1] ;
			T002W2_A24CaeCod = new short[1] ;
			T002W2_A390CaeCampo1L = new string[] {""} ;
			T002W2_A190CaeNom = new string[] {""} ;
			T002W2_A394CaeIndVesp = new string[] {""} ;
			T002W2_A392CaeDesText = new string[] {""} ;
			T002W2_A393CaeIndDevo = new string[] {""} ;
			T002W2_A391CaeDatdevo = new DateTime[] {DateTime.MinValue} ;
			T002W2_A1065CaeValFato = new decimal[1] ;
			T002W2_n1065CaeValFato = new bool[] {false} ;
			T002W2_A1066CaeIndAcum = new string[] {""} ;
			T002W2_n1066CaeIndAcum = new bool[] {false} ;
			T002W2_A1148CaeQtdReno = new short[1] ;
			T002W2_n1148CaeQtdReno = new bool[] {false} ;
			T002W11_A5DocNro = new int[1] ;
			T002W11_A16UndCod = new short[1] ;
			T002W11_A17DoeNroSequ = new short[1] ;
			T002W11_A22DvoNroVolu = new int[1] ;
			T002W11_A23DvoNroTomo = new short[1] ;
			T002W12_A51TiuCod = new string[] {""} ;
			T002W12_A24CaeCod = new short[1] ;
			T002W13_A24CaeCod = new short[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			i390CaeCampo1L = "";
			i394CaeIndVesp = "";
			i1066CaeIndAcum = "";
			ZV17CaeIndDispensaAutenticacao = "";
			ZV20ScrIndQuarentena = "";
			ZZ390CaeCampo1L = "";
			ZZ190CaeNom = "";
			ZZ394CaeIndVesp = "";
			ZZ392CaeDesText = "";
			ZZ393CaeIndDevo = "";
			ZZ391CaeDatdevo = DateTime.MinValue;
			ZZ1066CaeIndAcum = "";
			ZZV17CaeIndDispensaAutenticacao = "";
			ZZV20ScrIndQuarentena = "";
			ZO190CaeNom = "";
			ZO1066CaeIndAcum = "";
			ZO392CaeDesText = "";
			ZO390CaeCampo1L = "";
			ZO394CaeIndVesp = "";
			// The inner arrays are positional: the twelve groups are listed in statement order for
			// timt009__default, and three of them are empty because those statements have no
			// output buffers. Adding, removing or reordering a group shifts every later binding.
			pr_default = new DataStoreProvider(context, new timt009__default(),
				new Object[][] {
					new Object[] {
					T002W2_A24CaeCod, T002W2_A390CaeCampo1L, T002W2_A190CaeNom, T002W2_A394CaeIndVesp, T002W2_A392CaeDesText, T002W2_A393CaeIndDevo, T002W2_A391CaeDatdevo, T002W2_A1065CaeValFato, T002W2_n1065CaeValFato, T002W2_A1066CaeIndAcum,
					T002W2_n1066CaeIndAcum, T002W2_A1148CaeQtdReno, T002W2_n1148CaeQtdReno
					}
					, new Object[] {
					T002W3_A24CaeCod, T002W3_A390CaeCampo1L, T002W3_A190CaeNom, T002W3_A394CaeIndVesp, T002W3_A392CaeDesText, T002W3_A393CaeIndDevo, T002W3_A391CaeDatdevo, T002W3_A1065CaeValFato, T002W3_n1065CaeValFato, T002W3_A1066CaeIndAcum,
					T002W3_n1066CaeIndAcum, T002W3_A1148CaeQtdReno, T002W3_n1148CaeQtdReno
					}
					, new Object[] {
					T002W4_A24CaeCod, T002W4_A390CaeCampo1L, T002W4_A190CaeNom, T002W4_A394CaeIndVesp, T002W4_A392CaeDesText, T002W4_A393CaeIndDevo, T002W4_A391CaeDatdevo, T002W4_A1065CaeValFato, T002W4_n1065CaeValFato, T002W4_A1066CaeIndAcum,
					T002W4_n1066CaeIndAcum, T002W4_A1148CaeQtdReno, T002W4_n1148CaeQtdReno
					}
					, new Object[] {
					T002W5_A24CaeCod
					}
					, new Object[] {
					T002W6_A24CaeCod
					}
					, new Object[] {
					T002W7_A24CaeCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T002W11_A5DocNro, T002W11_A16UndCod, T002W11_A17DoeNroSequ, T002W11_A22DvoNroVolu, T002W11_A23DvoNroTomo
					}
					, new Object[] {
					T002W12_A51TiuCod, T002W12_A24CaeCod
					}
					, new Object[] {
					T002W13_A24CaeCod
					}
				}
			);
			// Defaults are assigned only after the blanket clearing above; placing them earlier
			// would let the empty-string assignments overwrite them.
			Z24CaeCod = 0;
			A24CaeCod = 0;
			// ScrIndQuarentena, ValFatMult and CaeIndDispensaAutenticacao are set in both their AV
			// and ZV copies, so each pair starts with the same value: "N", 1 and "N".
			AV20ScrIndQuarentena = "N";
			ZV20ScrIndQuarentena = "N";
			AV14ValFatMult = 1;
			ZV14ValFatMult = 1;
			AV17CaeIndDispensaAutenticacao = "N";
			ZV17CaeIndDispensaAutenticacao = "N";
			// CaeIndAcum gets "S" in its Z, O, A and i copies, and each assignment is followed by
			// clearing n1066CaeIndAcum, so the value counts as present rather than null.
			Z1066CaeIndAcum = "S";
			n1066CaeIndAcum = false;
			O1066CaeIndAcum = "S";
			n1066CaeIndAcum = false;
			A1066CaeIndAcum = "S";
			n1066CaeIndAcum = false;
			i1066CaeIndAcum = "S";
			n1066CaeIndAcum = false;
			// CaeCampo1L starts as the text "1,0", not a number, in all four copies.
			Z390CaeCampo1L = "1,0";
			O390CaeCampo1L = "1,0";
			A390CaeCampo1L = "1,0";
			i390CaeCampo1L = "1,0";
			// CaeIndVesp defaults to "N" in the same four copies, which gives all four the same
			// starting value.
			Z394CaeIndVesp = "N";
			O394CaeIndVesp = "N";
			A394CaeIndVesp = "N";
			i394CaeIndVesp = "N";
		}

	}
}
