/*
 * Declares part of the tmit010 page class, which derives from GXDataArea and implements ASP.NET's
 * IRequiresSessionState marker interface, so the requests it handles get read-write access to
 * session state. This part adds INITENV, which tests GxWebError without running any statement, and
 * the instance fields the rest of the class shares. Most fields hold the values of 28 columns
 * under several prefixes (Z, A and ZZ cover all 28; O, ZO and i cover fewer), next to the parallel
 * result arrays named T004T2 through T004T13. The remaining fields hold on-page control names,
 * visibility and enabled states, combo boxes, and the session and form objects. A column keeps one
 * type in every prefix group and in its arrays, so a type change has to be repeated in each of
 * them to keep them aligned.
 */
using GeneXus.Http;
using System.Web.UI;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Encodings.Web;
using GeneXus.Http.Server;
using Newtonsoft.Json;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.WebServices;
using GeneXus.DataExportCommon;
using System.ServiceModel;
using GeneXus;
namespace GeneXus.Programs
{
	public partial class tmit010 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Protected, so classes deriving from tmit010 can call it. It only reads GxWebError, and
		/// the branch is empty, so a call leaves every field as it was.
		/// </summary>
		protected void INITENV( )
		{
			// GxWebError is a short, so any nonzero value, negative ones included, enters this
			// branch; only zero skips it.
			if ( GxWebError != 0 )
			{
			}
		}

		/// <summary>
		/// Opens the Z-prefixed group of 28 fields, one for each column read into the T004T2,
		/// T004T3 and T004T4 arrays. Each field has the element type of its arrays, for example
		/// short here to match T004T4_A948TidQtdDias.
		/// </summary>
		private short Z948TidQtdDias ;
		private short Z949TidQtdRese ;
		/// <summary>
		/// O-prefixed fields cover only 19 of the 28 columns: TidQtdDias, TidCod and seven other
		/// columns have no O field. The ZO-prefixed fields further down repeat exactly this set of
		/// 19.
		/// </summary>
		private short O949TidQtdRese ;
		/// <summary>
		/// Read by INITENV. Zero is the only value that skips its branch.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// Starts the A-prefixed group, which covers the same 28 columns as the Z group with the
		/// same types. As a short, this field and TidQtdDias hold only -32768 to 32767, matching
		/// the short[] arrays T004T2_A949TidQtdRese and the others like it.
		/// </summary>
		private short A949TidQtdRese ;
		private short A948TidQtdDias ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound1 ;
		private short nIsDirty_1 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// The i-prefixed group has 17 fields: TidQtdRese, TidNroDocu and 15 string columns. It has
		/// no i field for TidCod, TidQtdDias, the two decimal columns TidValDiaA and TidValHora, or
		/// several other string columns.
		/// </summary>
		private short i949TidQtdRese ;
		/// <summary>
		/// ZZ-prefixed fields form a third complete set of all 28 columns, with the same types as
		/// the Z and A groups.
		/// </summary>
		private short ZZ948TidQtdDias ;
		private short ZZ949TidQtdRese ;
		/// <summary>
		/// ZO-prefixed fields pair one to one with the 19 O-prefixed fields, including their types.
		/// </summary>
		private short ZO949TidQtdRese ;
		/// <summary>
		/// TidNroDocu is the only int column among the 28. Every group that holds it (Z, O, A, i,
		/// ZZ, ZO) declares it as int, matching the int[] arrays, and it also has a nullable flag,
		/// n1107TidNroDocu.
		/// </summary>
		private int Z1107TidNroDocu ;
		private int O1107TidNroDocu ;
		private int trnEnded ;
		/// <summary>
		/// Button state is kept in int fields ending _Visible or _Enabled. Voltar, help and
		/// bttButton13 through bttButton7 in this list have only a _Visible field, while refresh,
		/// bttButton15 and bttBotaodelete have both.
		/// </summary>
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttCabecalhoaplicacao_refresh_Enabled ;
		private int bttButton15_Visible ;
		private int bttButton15_Enabled ;
		private int bttBotaodelete_Visible ;
		private int bttBotaodelete_Enabled ;
		private int bttButton13_Visible ;
		private int bttButton12_Visible ;
		private int bttButton11_Visible ;
		private int bttButton1_Visible ;
		private int bttButton10_Visible ;
		private int bttButton9_Visible ;
		private int bttButton2_Visible ;
		private int bttButton3_Visible ;
		private int bttButton8_Visible ;
		private int bttButton7_Visible ;
		/// <summary>
		/// Edit controls get only an _Enabled int; the imgprompt controls get only a _Visible int.
		/// </summary>
		private int edtTidCod_Enabled ;
		private int edtTidDes_Enabled ;
		private int edtTidValDiaA_Enabled ;
		private int edtTidValHora_Enabled ;
		private int edtavTidvallocacao_Enabled ;
		private int edtTidQtdRese_Enabled ;
		private int edtTidTxtEtqL_Enabled ;
		private int A1107TidNroDocu ;
		private int edtTidNroDocu_Enabled ;
		/// <summary>
		/// Each numbered imgprompt control (1107, 944, 939, 938) has a _Visible int here and an
		/// _Internalname and _Link string below. The numbers are the same as the column numbers of
		/// TidNroDocu, TidIndForm, TidCodDici and TidCodArti.
		/// </summary>
		private int imgprompt_1107_Visible ;
		private int edtavTidcod1campoaexibir_Enabled ;
		private int edtavTidcod2campoaexibir_Enabled ;
		private int edtTidIndForm_Enabled ;
		private int imgprompt_944_Visible ;
		private int edtTidCodDici_Enabled ;
		private int imgprompt_939_Visible ;
		private int edtavDscdicionariotipo_Enabled ;
		private int edtTidCodArti_Enabled ;
		private int imgprompt_938_Visible ;
		private int edtavDscdicionarioartigos_Enabled ;
		private int i1107TidNroDocu ;
		private int idxLst ;
		private int ZZ1107TidNroDocu ;
		private int ZO1107TidNroDocu ;
		/// <summary>
		/// TidValDiaA and TidValHora are the only decimal columns. They are decimal in every group
		/// that holds them and in the decimal[] arrays, so values pass between these fields and
		/// arrays without a type change.
		/// </summary>
		private decimal Z953TidValDiaA ;
		private decimal Z954TidValHora ;
		private decimal O953TidValDiaA ;
		private decimal O954TidValHora ;
		private decimal AV23TidValLocacao ;
		private decimal A953TidValDiaA ;
		private decimal A954TidValHora ;
		private decimal ZZ953TidValDiaA ;
		private decimal ZZ954TidValHora ;
		private decimal ZO953TidValDiaA ;
		private decimal ZO954TidValHora ;
		private string sPrefix ;
		private string wcpOA1TidCod ;
		private string Z1TidCod ;
		private string Z942TidDes ;
		private string Z944TidIndForm ;
		private string Z946TidIndNroT ;
		private string Z936TidCampo1L ;
		private string Z939TidCodDici ;
		private string Z952TidValConf ;
		private string Z941TidCodNive ;
		private string Z940TidCodMate ;
		private string Z945TidIndModo ;
		private string Z950TidTipExte ;
		private string Z951TidTxtEtqL ;
		private string Z937TidCampo2L ;
		private string Z947TidIndRecu ;
		private string Z943TidIndAnot ;
		private string Z938TidCodArti ;
		private string Z1100TidTipAcer ;
		private string Z1101TidInd1 ;
		private string Z1102TidInd2 ;
		private string Z1103TidInd3 ;
		private string Z1196TidIndExig ;
		private string Z1304TidInd4 ;
		private string Z1305TidInd5 ;
		private string O942TidDes ;
		private string O945TidIndModo ;
		private string O946TidIndNroT ;
		private string O1100TidTipAcer ;
		private string O1101TidInd1 ;
		private string O950TidTipExte ;
		private string O951TidTxtEtqL ;
		private string O943TidIndAnot ;
		private string O944TidIndForm ;
		private string O939TidCodDici ;
		private string O938TidCodArti ;
		private string O941TidCodNive ;
		private string O940TidCodMate ;
		private string O936TidCampo1L ;
		private string O1102TidInd2 ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A1TidCod ;
		private string AV20TidIndExibirUrl ;
		private string AV16TidCod1CampoAExibir ;
		private string AV17TidCod2CampoAExibir ;
		private string AV21TidTipColunaChamada ;
		private string AV26UsuCodCorr ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// Each button, label, edit field and combo box declared here has an _Internalname string
		/// and a _Jsonclick string. The div and tbl containers have only an _Internalname, and the
		/// imgprompt controls have an _Internalname and a _Link instead of a _Jsonclick.
		/// </summary>
		private string edtTidDes_Internalname ;
		private string A945TidIndModo ;
		private string A946TidIndNroT ;
		private string A1100TidTipAcer ;
		private string A1102TidInd2 ;
		private string A1101TidInd1 ;
		private string A950TidTipExte ;
		private string A943TidIndAnot ;
		private string A947TidIndRecu ;
		private string A1196TidIndExig ;
		private string A941TidCodNive ;
		private string A940TidCodMate ;
		private string A936TidCampo1L ;
		private string divMaintable_Internalname ;
		private string sStyleString ;
		private string tblCabecalhoaplicacao_Internalname ;
		private string tblCabecalhoaplicacao_table1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttCabecalhoaplicacao_voltar_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Jsonclick ;
		private string bttCabecalhoaplicacao_help_Internalname ;
		private string bttCabecalhoaplicacao_help_Jsonclick ;
		private string bttCabecalhoaplicacao_refresh_Internalname ;
		private string bttCabecalhoaplicacao_refresh_Jsonclick ;
		private string lblCabecalhoaplicacao_textblock1_Internalname ;
		private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
		private string bttButton15_Internalname ;
		private string bttButton15_Jsonclick ;
		private string bttBotaodelete_Internalname ;
		private string bttBotaodelete_Jsonclick ;
		private string bttButton13_Internalname ;
		private string bttButton13_Jsonclick ;
		private string bttButton12_Internalname ;
		private string bttButton12_Jsonclick ;
		private string bttButton11_Internalname ;
		private string bttButton11_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton10_Internalname ;
		private string bttButton10_Jsonclick ;
		private string bttButton9_Internalname ;
		private string bttButton9_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string bttButton8_Internalname ;
		private string bttButton8_Jsonclick ;
		private string bttButton7_Internalname ;
		private string bttButton7_Jsonclick ;
		private string divTable2_Internalname ;
		private string edtTidCod_Internalname ;
		private string edtTidCod_Jsonclick ;
		private string A942TidDes ;
		private string edtTidDes_Jsonclick ;
		private string lblTextblock20_Internalname ;
		private string lblTextblock20_Jsonclick ;
		private string divTable5_Internalname ;
		private string edtTidValDiaA_Internalname ;
		private string edtTidValDiaA_Jsonclick ;
		private string edtTidValHora_Internalname ;
		private string edtTidValHora_Jsonclick ;
		private string edtavTidvallocacao_Internalname ;
		private string edtavTidvallocacao_Jsonclick ;
		private string cmbTidIndModo_Internalname ;
		private string cmbTidIndModo_Jsonclick ;
		private string cmbTidIndNroT_Internalname ;
		private string cmbTidIndNroT_Jsonclick ;
		private string cmbTidTipAcer_Internalname ;
		private string cmbTidTipAcer_Jsonclick ;
		private string cmbTidInd2_Internalname ;
		private string cmbTidInd2_Jsonclick ;
		private string edtTidQtdRese_Internalname ;
		private string edtTidQtdRese_Jsonclick ;
		private string cmbTidInd1_Internalname ;
		private string cmbTidInd1_Jsonclick ;
		private string cmbTidTipExte_Internalname ;
		private string cmbTidTipExte_Jsonclick ;
		private string edtTidTxtEtqL_Internalname ;
		private string A951TidTxtEtqL ;
		private string edtTidTxtEtqL_Jsonclick ;
		private string cmbTidIndAnot_Internalname ;
		private string cmbTidIndAnot_Jsonclick ;
		private string edtTidNroDocu_Internalname ;
		private string edtTidNroDocu_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_1107_Internalname ;
		private string imgprompt_1107_Link ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string divTable4_Internalname ;
		private string cmbTidIndRecu_Internalname ;
		private string cmbTidIndRecu_Jsonclick ;
		private string cmbavTidindexibirurl_Internalname ;
		private string cmbavTidindexibirurl_Jsonclick ;
		private string cmbavTidtipcolunachamada_Internalname ;
		private string cmbavTidtipcolunachamada_Jsonclick ;
		private string edtavTidcod1campoaexibir_Internalname ;
		private string edtavTidcod1campoaexibir_Jsonclick ;
		private string edtavTidcod2campoaexibir_Internalname ;
		private string edtavTidcod2campoaexibir_Jsonclick ;
		private string cmbTidIndExig_Internalname ;
		private string cmbTidIndExig_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string divTable3_Internalname ;
		private string edtTidIndForm_Internalname ;
		/// <summary>
		/// A944TidIndForm, A939TidCodDici and A938TidCodArti sit next to the edit fields and
		/// imgprompt controls that share their column numbers.
		/// </summary>
		private string A944TidIndForm ;
		private string edtTidIndForm_Jsonclick ;
		private string imgprompt_944_Internalname ;
		private string imgprompt_944_Link ;
		private string edtTidCodDici_Internalname ;
		private string A939TidCodDici ;
		private string edtTidCodDici_Jsonclick ;
		private string imgprompt_939_Internalname ;
		private string imgprompt_939_Link ;
		private string edtavDscdicionariotipo_Internalname ;
		private string AV9DscDicionarioTipo ;
		private string edtavDscdicionariotipo_Jsonclick ;
		private string edtTidCodArti_Internalname ;
		private string A938TidCodArti ;
		private string edtTidCodArti_Jsonclick ;
		private string imgprompt_938_Internalname ;
		private string imgprompt_938_Link ;
		private string edtavDscdicionarioartigos_Internalname ;
		private string AV8DscDicionarioArtigos ;
		private string edtavDscdicionarioartigos_Jsonclick ;
		private string cmbTidCodNive_Internalname ;
		private string cmbTidCodNive_Jsonclick ;
		private string cmbTidCodMate_Internalname ;
		private string cmbTidCodMate_Jsonclick ;
		private string cmbTidCampo1L_Internalname ;
		private string cmbTidCampo1L_Jsonclick ;
		private string A1103TidInd3 ;
		private string A952TidValConf ;
		private string A937TidCampo2L ;
		private string A1304TidInd4 ;
		private string A1305TidInd5 ;
		private string Gx_mode ;
		private string AV49EvtCodOrigem ;
		private string AV48EvtTipOrigem ;
		private string AV18TidCodArtigosDicionarioMarc ;
		private string AV19TidCodDicionarioMarc ;
		private string AV15TidCod ;
		private string AV22TidValConfigEtqLombada ;
		private string AV10IndArquivosLiberado ;
		private string AV12IndOrigem ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string sMode1 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i946TidIndNroT ;
		private string i950TidTipExte ;
		private string i944TidIndForm ;
		private string i939TidCodDici ;
		private string i941TidCodNive ;
		private string i945TidIndModo ;
		private string i952TidValConf ;
		private string i947TidIndRecu ;
		private string i943TidIndAnot ;
		private string i936TidCampo1L ;
		private string i1100TidTipAcer ;
		private string i1101TidInd1 ;
		private string i1102TidInd2 ;
		private string i1196TidIndExig ;
		private string i940TidCodMate ;
		private string ZZ1TidCod ;
		private string ZZ942TidDes ;
		private string ZZ944TidIndForm ;
		private string ZZ946TidIndNroT ;
		private string ZZ936TidCampo1L ;
		private string ZZ939TidCodDici ;
		private string ZZ952TidValConf ;
		private string ZZ941TidCodNive ;
		private string ZZ940TidCodMate ;
		private string ZZ945TidIndModo ;
		private string ZZ950TidTipExte ;
		private string ZZ951TidTxtEtqL ;
		private string ZZ937TidCampo2L ;
		private string ZZ947TidIndRecu ;
		private string ZZ943TidIndAnot ;
		private string ZZ938TidCodArti ;
		private string ZZ1100TidTipAcer ;
		private string ZZ1101TidInd1 ;
		private string ZZ1102TidInd2 ;
		private string ZZ1103TidInd3 ;
		private string ZZ1196TidIndExig ;
		private string ZZ1304TidInd4 ;
		private string ZZ1305TidInd5 ;
		private string ZO942TidDes ;
		private string ZO945TidIndModo ;
		private string ZO946TidIndNroT ;
		private string ZO1100TidTipAcer ;
		private string ZO1101TidInd1 ;
		private string ZO950TidTipExte ;
		private string ZO951TidTxtEtqL ;
		private string ZO943TidIndAnot ;
		private string ZO944TidIndForm ;
		private string ZO939TidCodDici ;
		private string ZO938TidCodArti ;
		private string ZO941TidCodNive ;
		private string ZO940TidCodMate ;
		private string ZO936TidCampo1L ;
		private string ZO1102TidInd2 ;
		private bool entryPointCalled ;
		/// <summary>
		/// n1TidCod is one of six bool flags, together with n1100, n1101, n1102, n1103 and n1107.
		/// These are the only columns whose T004T2, T004T3 and T004T4 arrays come with a bool[]
		/// companion; the other 22 columns have none.
		/// </summary>
		private bool n1TidCod ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n1100TidTipAcer ;
		private bool n1102TidInd2 ;
		private bool n1101TidInd1 ;
		private bool n1103TidInd3 ;
		private bool n1107TidNroDocu ;
		private bool Gx_longc ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsDefault ;
		private string aP0_TidCod ;
		/// <summary>
		/// The 14 GXCombobox fields each have a matching cmb _Internalname and _Jsonclick string
		/// declared above, under the same control name.
		/// </summary>
		private GXCombobox cmbTidIndModo ;
		private GXCombobox cmbTidIndNroT ;
		private GXCombobox cmbTidTipAcer ;
		private GXCombobox cmbTidInd2 ;
		private GXCombobox cmbTidInd1 ;
		private GXCombobox cmbTidTipExte ;
		private GXCombobox cmbTidIndAnot ;
		private GXCombobox cmbTidIndRecu ;
		private GXCombobox cmbavTidindexibirurl ;
		private GXCombobox cmbavTidtipcolunachamada ;
		private GXCombobox cmbTidIndExig ;
		private GXCombobox cmbTidCodNive ;
		private GXCombobox cmbTidCodMate ;
		private GXCombobox cmbTidCampo1L ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T004T4 declares 34 arrays: one for each of the 28 columns of the Z and A groups, plus
		/// the six bool[] arrays for the nullable columns. T004T3 and T004T2 declare the same list
		/// in the same order, so a change to one list has to be repeated in the other two to keep
		/// them identical.
		/// </summary>
		private string[] T004T4_A1TidCod ;
		private bool[] T004T4_n1TidCod ;
		private string[] T004T4_A942TidDes ;
		private string[] T004T4_A944TidIndForm ;
		private string[] T004T4_A946TidIndNroT ;
		private decimal[] T004T4_A953TidValDiaA ;
		private short[] T004T4_A948TidQtdDias ;
		private string[] T004T4_A936TidCampo1L ;
		private string[] T004T4_A939TidCodDici ;
		private string[] T004T4_A952TidValConf ;
		private string[] T004T4_A941TidCodNive ;
		private string[] T004T4_A940TidCodMate ;
		private string[] T004T4_A945TidIndModo ;
		private string[] T004T4_A950TidTipExte ;
		private string[] T004T4_A951TidTxtEtqL ;
		private string[] T004T4_A937TidCampo2L ;
		private string[] T004T4_A947TidIndRecu ;
		private string[] T004T4_A943TidIndAnot ;
		private string[] T004T4_A938TidCodArti ;
		private short[] T004T4_A949TidQtdRese ;
		private decimal[] T004T4_A954TidValHora ;
		private string[] T004T4_A1100TidTipAcer ;
		private bool[] T004T4_n1100TidTipAcer ;
		private string[] T004T4_A1101TidInd1 ;
		private bool[] T004T4_n1101TidInd1 ;
		private string[] T004T4_A1102TidInd2 ;
		private bool[] T004T4_n1102TidInd2 ;
		private string[] T004T4_A1103TidInd3 ;
		private bool[] T004T4_n1103TidInd3 ;
		private int[] T004T4_A1107TidNroDocu ;
		private bool[] T004T4_n1107TidNroDocu ;
		private string[] T004T4_A1196TidIndExig ;
		private string[] T004T4_A1304TidInd4 ;
		private string[] T004T4_A1305TidInd5 ;
		/// <summary>
		/// T004T5 holds only TidCod and its bool[] flag, as do T004T6, T004T7 and T004T13.
		/// </summary>
		private string[] T004T5_A1TidCod ;
		private bool[] T004T5_n1TidCod ;
		/// <summary>
		/// The same 34 arrays as T004T4, in the same order.
		/// </summary>
		private string[] T004T3_A1TidCod ;
		private bool[] T004T3_n1TidCod ;
		private string[] T004T3_A942TidDes ;
		private string[] T004T3_A944TidIndForm ;
		private string[] T004T3_A946TidIndNroT ;
		private decimal[] T004T3_A953TidValDiaA ;
		private short[] T004T3_A948TidQtdDias ;
		private string[] T004T3_A936TidCampo1L ;
		private string[] T004T3_A939TidCodDici ;
		private string[] T004T3_A952TidValConf ;
		private string[] T004T3_A941TidCodNive ;
		private string[] T004T3_A940TidCodMate ;
		private string[] T004T3_A945TidIndModo ;
		private string[] T004T3_A950TidTipExte ;
		private string[] T004T3_A951TidTxtEtqL ;
		private string[] T004T3_A937TidCampo2L ;
		private string[] T004T3_A947TidIndRecu ;
		private string[] T004T3_A943TidIndAnot ;
		private string[] T004T3_A938TidCodArti ;
		private short[] T004T3_A949TidQtdRese ;
		private decimal[] T004T3_A954TidValHora ;
		private string[] T004T3_A1100TidTipAcer ;
		private bool[] T004T3_n1100TidTipAcer ;
		private string[] T004T3_A1101TidInd1 ;
		private bool[] T004T3_n1101TidInd1 ;
		private string[] T004T3_A1102TidInd2 ;
		private bool[] T004T3_n1102TidInd2 ;
		private string[] T004T3_A1103TidInd3 ;
		private bool[] T004T3_n1103TidInd3 ;
		private int[] T004T3_A1107TidNroDocu ;
		private bool[] T004T3_n1107TidNroDocu ;
		private string[] T004T3_A1196TidIndExig ;
		private string[] T004T3_A1304TidInd4 ;
		private string[] T004T3_A1305TidInd5 ;
		private string[] T004T6_A1TidCod ;
		private bool[] T004T6_n1TidCod ;
		private string[] T004T7_A1TidCod ;
		private bool[] T004T7_n1TidCod ;
		/// <summary>
		/// The same 34 arrays as T004T4 and T004T3, in the same order.
		/// </summary>
		private string[] T004T2_A1TidCod ;
		private bool[] T004T2_n1TidCod ;
		private string[] T004T2_A942TidDes ;
		private string[] T004T2_A944TidIndForm ;
		private string[] T004T2_A946TidIndNroT ;
		private decimal[] T004T2_A953TidValDiaA ;
		private short[] T004T2_A948TidQtdDias ;
		private string[] T004T2_A936TidCampo1L ;
		private string[] T004T2_A939TidCodDici ;
		private string[] T004T2_A952TidValConf ;
		private string[] T004T2_A941TidCodNive ;
		private string[] T004T2_A940TidCodMate ;
		private string[] T004T2_A945TidIndModo ;
		private string[] T004T2_A950TidTipExte ;
		private string[] T004T2_A951TidTxtEtqL ;
		private string[] T004T2_A937TidCampo2L ;
		private string[] T004T2_A947TidIndRecu ;
		private string[] T004T2_A943TidIndAnot ;
		private string[] T004T2_A938TidCodArti ;
		private short[] T004T2_A949TidQtdRese ;
		private decimal[] T004T2_A954TidValHora ;
		private string[] T004T2_A1100TidTipAcer ;
		private bool[] T004T2_n1100TidTipAcer ;
		private string[] T004T2_A1101TidInd1 ;
		private bool[] T004T2_n1101TidInd1 ;
		private string[] T004T2_A1102TidInd2 ;
		private bool[] T004T2_n1102TidInd2 ;
		private string[] T004T2_A1103TidInd3 ;
		private bool[] T004T2_n1103TidInd3 ;
		private int[] T004T2_A1107TidNroDocu ;
		private bool[] T004T2_n1107TidNroDocu ;
		private string[] T004T2_A1196TidIndExig ;
		private string[] T004T2_A1304TidInd4 ;
		private string[] T004T2_A1305TidInd5 ;
		/// <summary>
		/// T004T11 and T004T12 each hold a single int[] array, and neither of their columns is
		/// among the 28 columns of the prefix groups.
		/// </summary>
		private int[] T004T11_A147SlcNro ;
		private int[] T004T12_A5DocNro ;
		private string[] T004T13_A1TidCod ;
		private bool[] T004T13_n1TidCod ;
		/// <summary>
		/// The session object is of type IGxSession. Access to session state comes from the
		/// IRequiresSessionState marker on the class.
		/// </summary>
		private IGxSession AV29WebSession ;
		private GXWebForm Form ;
	}

}
