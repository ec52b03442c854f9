/*
 * Holds the state of the web form class timt059, which derives from GXDataArea and carries
 * ASP.NET's IRequiresSessionState marker so the runtime grants each request read/write session
 * access. The fields fall into three kinds. Scalars hold one record's attributes under several
 * name prefixes. Control fields hold visibility, enabled state and internal names for buttons,
 * edits, prompts and tables. Groups of arrays are named after data-store statements. The one
 * method, INITENV, only checks GxWebError.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Businesscomponent;
using GeneXus.XML;
using GeneXus.Search;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http.Server;
using GeneXus.Http.Encoders;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Reorg;
using GeneXus.WebControls;
using System.Data.Common;
namespace GeneXus.Programs
{
	public partial class timt059 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns at once when GxWebError is nonzero; with zero it simply reaches the end, so in
		/// both cases no field is changed here.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Attribute fields share a number across prefixes (wcpOA16UndCod, Z16UndCod, A16UndCod,
		/// ZZ16UndCod), so searching on the number finds every copy of one attribute. These two
		/// wcpO shorts pair with the int wcpOA5DocNro below.
		/// </summary>
		private short wcpOA16UndCod ;
		private short wcpOA17DoeNroSequ ;
		/// <summary>
		/// As a short, each of these holds only -32768 to 32767, so a value such as 40000 cannot be
		/// stored in UndCod, DoeNroSequ or DoeQtdReno.
		/// </summary>
		private short Z16UndCod ;
		private short Z17DoeNroSequ ;
		private short Z532DoeQtdReno ;
		/// <summary>
		/// Read by INITENV; any nonzero value makes it return early.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// A16UndCod and A17DoeNroSequ, together with the int A5DocNro, form the key triple that
		/// recurs below: int document number, then two shorts for unit code and sequence.
		/// </summary>
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A532DoeQtdReno ;
		private short Gx_BScreen ;
		private short A516DocQtdVolu ;
		/// <summary>
		/// AV-prefixed fields use a second numbering that does not match the attribute numbers,
		/// e.g. AV39UndCod beside A16UndCod.
		/// </summary>
		private short AV39UndCod ;
		private short AV10DoeNroSequencia ;
		private short GX_JID ;
		private short Z516DocQtdVolu ;
		/// <summary>
		/// RcdFound6, nIsDirty_6 and the string sMode6 share the suffix 6.
		/// </summary>
		private short RcdFound6 ;
		private short nIsDirty_6 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// ZZ fields repeat the attribute names and types of the A and Z fields, one per attribute.
		/// </summary>
		private short ZZ16UndCod ;
		private short ZZ17DoeNroSequ ;
		private short ZZ516DocQtdVolu ;
		private short ZZ532DoeQtdReno ;
		/// <summary>
		/// wcpOA5DocNro, Z5DocNro, A5DocNro and ZZ5DocNro are ints, while the other two key parts
		/// are shorts, so a document number is not limited to the short range.
		/// </summary>
		private int wcpOA5DocNro ;
		private int Z5DocNro ;
		private int Z21DoeNroAssi ;
		private int Z18ForCod ;
		/// <summary>
		/// O18ForCod sits beside Z18ForCod and A18ForCod; O copies exist only for ForCod, TpaCod,
		/// DoeDatAqui and DoeDatBaix, and ZO copies only for those same four.
		/// </summary>
		private int O18ForCod ;
		private int A5DocNro ;
		private int AV11DvoNroItem ;
		private int A18ForCod ;
		private int trnEnded ;
		/// <summary>
		/// Visibility and enabled state are stored as ints, not bools. Among the buttons, only
		/// bttButton16 has both a _Visible and an _Enabled field.
		/// </summary>
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttButton12_Visible ;
		private int bttButton14_Visible ;
		private int bttButton15_Visible ;
		private int bttButton16_Visible ;
		private int bttButton16_Enabled ;
		private int bttButton17_Visible ;
		private int bttButton18_Visible ;
		private int bttButton19_Visible ;
		private int bttButton20_Visible ;
		private int bttButton21_Visible ;
		private int bttButton22_Visible ;
		private int bttButton1_Visible ;
		private int bttApaga_Visible ;
		private int bttButton2_Visible ;
		/// <summary>
		/// One _Enabled int per edit control; the names match the edtXxx_Internalname and
		/// edtXxx_Jsonclick strings declared further down.
		/// </summary>
		private int edtDocNro_Enabled ;
		private int edtUndCod_Enabled ;
		private int edtDoeNroSequ_Enabled ;
		private int edtPrdDes_Enabled ;
		private int edtDoeDatAqui_Enabled ;
		private int edtDoeDatBaix_Enabled ;
		private int edtDoeDesMoti_Enabled ;
		private int edtTpaCod_Enabled ;
		/// <summary>
		/// The prompt numbers 19, 522 and 18 match the attribute numbers of TpaCod, DoeCodProp and
		/// ForCod. Each prompt has a _Visible int here and _Internalname and _Link strings below.
		/// </summary>
		private int imgprompt_19_Visible ;
		private int edtTpaDsc_Enabled ;
		private int edtDoeCodProp_Enabled ;
		private int imgprompt_522_Visible ;
		private int edtForCod_Enabled ;
		private int imgprompt_18_Visible ;
		private int edtForNomComp_Enabled ;
		private int edtDoeCodAssi_Enabled ;
		private int edtDoeDesObse_Enabled ;
		private int A21DoeNroAssi ;
		private int edtDoeNroAssi_Enabled ;
		private int A9PerNro ;
		private int AV9DoeNroAssinaturaAntigo ;
		private int Z9PerNro ;
		private int idxLst ;
		private int ZZ5DocNro ;
		private int ZZ9PerNro ;
		private int ZZ18ForCod ;
		private int ZZ21DoeNroAssi ;
		private int ZO18ForCod ;
		/// <summary>
		/// decimal keeps base-10 values exact, so 0.10 + 0.20 equals 0.30 with no binary rounding,
		/// unlike double.
		/// </summary>
		private decimal Z403DoeValor ;
		private decimal A403DoeValor ;
		private decimal ZZ403DoeValor ;
		private string sPrefix ;
		private string Z528DoeDesMoti ;
		private string Z527DoeDesMoed ;
		private string Z529DoeDesObse ;
		private string Z522DoeCodProp ;
		private string Z521DoeCodCent ;
		private string Z530DoeIndNovo ;
		private string Z519DoeCampo1L ;
		private string Z520DoeCodAssi ;
		private string Z19TpaCod ;
		private string O19TpaCod ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV42UsuCodCorr ;
		private string AV14HstTipEntidade ;
		private string AV12HstCodEntidade ;
		private string Gx_mode ;
		private string AV13HstCodEstacao ;
		private string A520DoeCodAssi ;
		private string A19TpaCod ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		/// <summary>
		/// Most controls have both an _Internalname and a _Jsonclick string. The div and table
		/// containers (divMaintable, divTable1, tblCabecalhoaplicacao, tblTable2, tblTable3) and
		/// the checkbox chkavScrindconfirmaeliminacao have only an _Internalname.
		/// </summary>
		private string edtDoeDatAqui_Internalname ;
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
		private string bttButton12_Internalname ;
		private string bttButton12_Jsonclick ;
		private string bttButton14_Internalname ;
		private string bttButton14_Jsonclick ;
		private string bttButton15_Internalname ;
		private string bttButton15_Jsonclick ;
		private string bttButton16_Internalname ;
		private string bttButton16_Jsonclick ;
		private string bttButton17_Internalname ;
		private string bttButton17_Jsonclick ;
		private string bttButton18_Internalname ;
		private string bttButton18_Jsonclick ;
		private string bttButton19_Internalname ;
		private string bttButton19_Jsonclick ;
		private string bttButton20_Internalname ;
		private string bttButton20_Jsonclick ;
		private string bttButton21_Internalname ;
		private string bttButton21_Jsonclick ;
		private string bttButton22_Internalname ;
		private string bttButton22_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttApaga_Internalname ;
		private string bttApaga_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string divTable1_Internalname ;
		private string edtDocNro_Internalname ;
		private string edtDocNro_Jsonclick ;
		private string edtUndCod_Internalname ;
		private string edtUndCod_Jsonclick ;
		private string edtDoeNroSequ_Internalname ;
		private string edtDoeNroSequ_Jsonclick ;
		private string edtPrdDes_Internalname ;
		/// <summary>
		/// Display text such as A826PrdDes, A1063TpaDsc and A68ForNomComp is declared next to the
		/// edit control that shows it.
		/// </summary>
		private string A826PrdDes ;
		private string edtPrdDes_Jsonclick ;
		private string edtDoeDatAqui_Jsonclick ;
		private string edtDoeDatBaix_Internalname ;
		private string edtDoeDatBaix_Jsonclick ;
		private string edtDoeDesMoti_Internalname ;
		private string A528DoeDesMoti ;
		private string edtDoeDesMoti_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string tblTable3_Internalname ;
		private string edtTpaCod_Internalname ;
		private string edtTpaCod_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_19_Internalname ;
		private string imgprompt_19_Link ;
		private string edtTpaDsc_Internalname ;
		private string A1063TpaDsc ;
		private string edtTpaDsc_Jsonclick ;
		private string edtDoeCodProp_Internalname ;
		private string A522DoeCodProp ;
		private string edtDoeCodProp_Jsonclick ;
		private string imgprompt_522_Internalname ;
		private string imgprompt_522_Link ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string tblTable2_Internalname ;
		private string edtForCod_Internalname ;
		private string edtForCod_Jsonclick ;
		private string imgprompt_18_Internalname ;
		private string imgprompt_18_Link ;
		private string edtForNomComp_Internalname ;
		private string A68ForNomComp ;
		private string edtForNomComp_Jsonclick ;
		private string edtDoeCodAssi_Internalname ;
		private string edtDoeCodAssi_Jsonclick ;
		private string edtDoeDesObse_Internalname ;
		private string A529DoeDesObse ;
		private string edtDoeDesObse_Jsonclick ;
		private string chkavScrindconfirmaeliminacao_Internalname ;
		private string edtDoeNroAssi_Internalname ;
		private string edtDoeNroAssi_Jsonclick ;
		private string A527DoeDesMoed ;
		private string A521DoeCodCent ;
		private string A530DoeIndNovo ;
		private string A519DoeCampo1L ;
		private string AV16IndAcessoPermitido ;
		private string AV28MsgErroPermissao ;
		private string A13DocCodAssu ;
		private string A1TidCod ;
		private string A987UndNomComp ;
		private string A988UndNomSigl ;
		private string A969TpaDes ;
		private string A942TidDes ;
		private string A946TidIndNroT ;
		private string A266PrdCod ;
		private string A795PerDesLong ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV15HstTipOcorrencia ;
		private string AV25IpStation ;
		private string AV46VncCodOrigem ;
		private string AV37TemErro ;
		private string Gx_msg ;
		private string AV23IndPeriLib ;
		private string GXt_char1 ;
		/// <summary>
		/// These Z strings cover attributes that also appear in the smaller array groups below,
		/// such as DocCodAssu, TidDes, PrdDes and TpaDes.
		/// </summary>
		private string Z13DocCodAssu ;
		private string Z1TidCod ;
		private string Z942TidDes ;
		private string Z946TidIndNroT ;
		private string Z266PrdCod ;
		private string Z795PerDesLong ;
		private string Z826PrdDes ;
		private string Z987UndNomComp ;
		private string Z988UndNomSigl ;
		private string Z68ForNomComp ;
		private string Z969TpaDes ;
		private string Z1063TpaDsc ;
		private string sMode6 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// i528DoeDesMoti and i20DoeDatAqui are the only i-prefixed attribute copies, next to the
		/// bool iV59ScrIndConfirmaEliminacao.
		/// </summary>
		private string i528DoeDesMoti ;
		private string ZZ266PrdCod ;
		private string ZZ987UndNomComp ;
		private string ZZ13DocCodAssu ;
		private string ZZ1TidCod ;
		private string ZZ942TidDes ;
		private string ZZ946TidIndNroT ;
		private string ZZ795PerDesLong ;
		private string ZZ826PrdDes ;
		private string ZZ988UndNomSigl ;
		private string ZZ528DoeDesMoti ;
		private string ZZ527DoeDesMoed ;
		private string ZZ529DoeDesObse ;
		private string ZZ522DoeCodProp ;
		private string ZZ521DoeCodCent ;
		private string ZZ530DoeIndNovo ;
		private string ZZ519DoeCampo1L ;
		private string ZZ520DoeCodAssi ;
		private string ZZ19TpaCod ;
		private string ZZ68ForNomComp ;
		private string ZZ969TpaDes ;
		private string ZZ1063TpaDsc ;
		private string ZO19TpaCod ;
		/// <summary>
		/// DateTime is a value type, so none of these can be null. An unassigned field holds
		/// DateTime.MinValue, and no n-prefixed flag exists for any date.
		/// </summary>
		private DateTime Z20DoeDatAqui ;
		private DateTime Z523DoeDatBaix ;
		private DateTime Z524DoeDatLimi ;
		private DateTime Z526DoeDatVali ;
		private DateTime O20DoeDatAqui ;
		private DateTime O523DoeDatBaix ;
		private DateTime A20DoeDatAqui ;
		private DateTime A523DoeDatBaix ;
		private DateTime A524DoeDatLimi ;
		private DateTime A526DoeDatVali ;
		private DateTime i20DoeDatAqui ;
		private DateTime ZZ20DoeDatAqui ;
		private DateTime ZZ523DoeDatBaix ;
		private DateTime ZZ524DoeDatLimi ;
		private DateTime ZZ526DoeDatVali ;
		private DateTime ZO20DoeDatAqui ;
		private DateTime ZO523DoeDatBaix ;
		/// <summary>
		/// n18ForCod, n9PerNro, n266PrdCod and n1063TpaDsc each repeat the name of an A attribute
		/// with an n prefix. They are the only such flags among the scalars.
		/// </summary>
		private bool entryPointCalled ;
		private bool n18ForCod ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// AV59ScrIndConfirmaEliminacao shares its name with the checkbox control
		/// chkavScrindconfirmaeliminacao and with the bool iV59ScrIndConfirmaEliminacao.
		/// </summary>
		private bool AV59ScrIndConfirmaEliminacao ;
		private GXMasterPage MasterPageObj ;
		private bool n9PerNro ;
		private bool n266PrdCod ;
		private bool n1063TpaDsc ;
		private bool Gx_longc ;
		private bool iV59ScrIndConfirmaEliminacao ;
		private string AV48HstDscLog ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The three aP fields match the key triple in type and order: int DocNro, short UndCod,
		/// short DoeNroSequ.
		/// </summary>
		private int aP0_DocNro ;
		private short aP1_UndCod ;
		private short aP2_DoeNroSequ ;
		private GXCheckbox chkavScrindconfirmaeliminacao ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays are grouped by a T0043 prefix plus a number, and each array in a group names one
		/// attribute. Where an attribute has an n-flag, the bool array comes straight after its
		/// value array. T00434 and T004326 declare the same five names and types.
		/// </summary>
		private string[] T00434_A13DocCodAssu ;
		private short[] T00434_A516DocQtdVolu ;
		private string[] T00434_A1TidCod ;
		private int[] T00434_A9PerNro ;
		private bool[] T00434_n9PerNro ;
		private string[] T00438_A942TidDes ;
		private string[] T00438_A946TidIndNroT ;
		private string[] T00439_A266PrdCod ;
		private bool[] T00439_n266PrdCod ;
		private string[] T00439_A795PerDesLong ;
		/// <summary>
		/// Several groups repeat another group's columns: T00438/T004327, T00439/T004328,
		/// T004310/T004329 and T00435/T004330.
		/// </summary>
		private string[] T004310_A826PrdDes ;
		private string[] T00435_A987UndNomComp ;
		private string[] T00435_A988UndNomSigl ;
		/// <summary>
		/// T004311 is the widest group. It lists the record's own columns together with names also
		/// found in the smaller lookup groups, plus the key triple, TidCod and PerNro.
		/// </summary>
		private string[] T004311_A266PrdCod ;
		private bool[] T004311_n266PrdCod ;
		private short[] T004311_A17DoeNroSequ ;
		private string[] T004311_A987UndNomComp ;
		private string[] T004311_A13DocCodAssu ;
		private short[] T004311_A516DocQtdVolu ;
		private string[] T004311_A942TidDes ;
		private string[] T004311_A946TidIndNroT ;
		private string[] T004311_A795PerDesLong ;
		private string[] T004311_A826PrdDes ;
		private string[] T004311_A988UndNomSigl ;
		private DateTime[] T004311_A20DoeDatAqui ;
		private string[] T004311_A969TpaDes ;
		private string[] T004311_A1063TpaDsc ;
		private bool[] T004311_n1063TpaDsc ;
		private DateTime[] T004311_A523DoeDatBaix ;
		private string[] T004311_A528DoeDesMoti ;
		private decimal[] T004311_A403DoeValor ;
		private string[] T004311_A527DoeDesMoed ;
		private string[] T004311_A529DoeDesObse ;
		private string[] T004311_A68ForNomComp ;
		private DateTime[] T004311_A524DoeDatLimi ;
		private DateTime[] T004311_A526DoeDatVali ;
		private string[] T004311_A522DoeCodProp ;
		private string[] T004311_A521DoeCodCent ;
		private short[] T004311_A532DoeQtdReno ;
		private string[] T004311_A530DoeIndNovo ;
		private string[] T004311_A519DoeCampo1L ;
		private string[] T004311_A520DoeCodAssi ;
		private int[] T004311_A21DoeNroAssi ;
		private int[] T004311_A5DocNro ;
		private short[] T004311_A16UndCod ;
		private string[] T004311_A19TpaCod ;
		private int[] T004311_A18ForCod ;
		private bool[] T004311_n18ForCod ;
		private string[] T004311_A1TidCod ;
		private int[] T004311_A9PerNro ;
		private bool[] T004311_n9PerNro ;
		/// <summary>
		/// T00437, T004312 and T004320 each hold only ForNomComp. T00436, T004313 and T004321 each
		/// hold TpaDes and TpaDsc with its n-flag.
		/// </summary>
		private string[] T00437_A68ForNomComp ;
		private string[] T00436_A969TpaDes ;
		private string[] T00436_A1063TpaDsc ;
		private bool[] T00436_n1063TpaDsc ;
		private string[] T004312_A68ForNomComp ;
		private string[] T004313_A969TpaDes ;
		private string[] T004313_A1063TpaDsc ;
		private bool[] T004313_n1063TpaDsc ;
		/// <summary>
		/// T004314 lists the key as DocNro, UndCod, DoeNroSequ; T004315 and T004316 list the same
		/// three with DoeNroSequ first.
		/// </summary>
		private int[] T004314_A5DocNro ;
		private short[] T004314_A16UndCod ;
		private short[] T004314_A17DoeNroSequ ;
		/// <summary>
		/// T00433 and T00432 declare the same column list, in the same order and with the same
		/// types.
		/// </summary>
		private short[] T00433_A17DoeNroSequ ;
		private DateTime[] T00433_A20DoeDatAqui ;
		private DateTime[] T00433_A523DoeDatBaix ;
		private string[] T00433_A528DoeDesMoti ;
		private decimal[] T00433_A403DoeValor ;
		private string[] T00433_A527DoeDesMoed ;
		private string[] T00433_A529DoeDesObse ;
		private DateTime[] T00433_A524DoeDatLimi ;
		private DateTime[] T00433_A526DoeDatVali ;
		private string[] T00433_A522DoeCodProp ;
		private string[] T00433_A521DoeCodCent ;
		private short[] T00433_A532DoeQtdReno ;
		private string[] T00433_A530DoeIndNovo ;
		private string[] T00433_A519DoeCampo1L ;
		private string[] T00433_A520DoeCodAssi ;
		private int[] T00433_A21DoeNroAssi ;
		private int[] T00433_A5DocNro ;
		private short[] T00433_A16UndCod ;
		private string[] T00433_A19TpaCod ;
		private int[] T00433_A18ForCod ;
		private bool[] T00433_n18ForCod ;
		private short[] T004315_A17DoeNroSequ ;
		private int[] T004315_A5DocNro ;
		private short[] T004315_A16UndCod ;
		private short[] T004316_A17DoeNroSequ ;
		private int[] T004316_A5DocNro ;
		private short[] T004316_A16UndCod ;
		private short[] T00432_A17DoeNroSequ ;
		private DateTime[] T00432_A20DoeDatAqui ;
		private DateTime[] T00432_A523DoeDatBaix ;
		private string[] T00432_A528DoeDesMoti ;
		private decimal[] T00432_A403DoeValor ;
		private string[] T00432_A527DoeDesMoed ;
		private string[] T00432_A529DoeDesObse ;
		private DateTime[] T00432_A524DoeDatLimi ;
		private DateTime[] T00432_A526DoeDatVali ;
		private string[] T00432_A522DoeCodProp ;
		private string[] T00432_A521DoeCodCent ;
		private short[] T00432_A532DoeQtdReno ;
		private string[] T00432_A530DoeIndNovo ;
		private string[] T00432_A519DoeCampo1L ;
		private string[] T00432_A520DoeCodAssi ;
		private int[] T00432_A21DoeNroAssi ;
		private int[] T00432_A5DocNro ;
		private short[] T00432_A16UndCod ;
		private string[] T00432_A19TpaCod ;
		private int[] T00432_A18ForCod ;
		private bool[] T00432_n18ForCod ;
		private string[] T004320_A68ForNomComp ;
		private string[] T004321_A969TpaDes ;
		private string[] T004321_A1063TpaDsc ;
		private bool[] T004321_n1063TpaDsc ;
		/// <summary>
		/// T004322, T004323 and T004324 each add other columns to the key triple: CctCod; CurCod
		/// with DcpNro; DvoNroVolu with DvoNroTomo. T004325 holds the triple alone.
		/// </summary>
		private int[] T004322_A5DocNro ;
		private short[] T004322_A16UndCod ;
		private short[] T004322_A17DoeNroSequ ;
		private string[] T004322_A110CctCod ;
		private int[] T004323_A5DocNro ;
		private short[] T004323_A16UndCod ;
		private short[] T004323_A17DoeNroSequ ;
		private int[] T004323_A108CurCod ;
		private short[] T004323_A109DcpNro ;
		private int[] T004324_A5DocNro ;
		private short[] T004324_A16UndCod ;
		private short[] T004324_A17DoeNroSequ ;
		private int[] T004324_A22DvoNroVolu ;
		private short[] T004324_A23DvoNroTomo ;
		private int[] T004325_A5DocNro ;
		private short[] T004325_A16UndCod ;
		private short[] T004325_A17DoeNroSequ ;
		/// <summary>
		/// These groups repeat the lookups of T00434, T00438, T00439, T004310 and T00435 with the
		/// same names and types.
		/// </summary>
		private string[] T004326_A13DocCodAssu ;
		private short[] T004326_A516DocQtdVolu ;
		private string[] T004326_A1TidCod ;
		private int[] T004326_A9PerNro ;
		private bool[] T004326_n9PerNro ;
		private string[] T004327_A942TidDes ;
		private string[] T004327_A946TidIndNroT ;
		private string[] T004328_A266PrdCod ;
		private bool[] T004328_n266PrdCod ;
		private string[] T004328_A795PerDesLong ;
		private string[] T004329_A826PrdDes ;
		private string[] T004330_A987UndNomComp ;
		private string[] T004330_A988UndNomSigl ;
		private GXWebForm Form ;
		/// <summary>
		/// Typed as SdtSdtItemDeDocumento and numbered in the AV series alongside the other AV
		/// fields.
		/// </summary>
		private SdtSdtItemDeDocumento AV36SdtItemDeDocumento ;
	}
}
