/*
 * Puts every field of the timt059 web form into a known starting state. It first gives strings an
 * empty value and dates DateTime.MinValue, creates the form, hidden-property and document-item
 * objects, and allocates one-element arrays that receive query results. It then builds pr_default,
 * a DataStoreProvider that pairs timt059__default with those arrays in per-statement groups. Only
 * after that does it apply the real defaults: zeroed numeric fields, the literal "Corrente" for
 * DoeDesMoti and today's date for DoeDatAqui, which overwrite the blanks set earlier.
 */
using System;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Client;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
  public partial class timt059 : GXDataArea , System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Overrides the GXDataArea hook. It takes no input and only assigns fields, so the end state
    /// depends on the order of the assignments. Where a field is set twice, the later line wins.
    /// </summary>
    public override void initialize( )
    {
      // C# leaves string fields null until they are assigned. Setting them to "" here means later
      // string handling sees an empty string, not null. DateTime.MinValue equals the default a
      // DateTime field already has, so the date lines only make that value explicit.
      sPrefix = "";
      // The Z-prefixed fields repeat the column names of the A-prefixed fields below. Each gets
      // the same blank as its A counterpart, so the two groups start equal.
      Z20DoeDatAqui = DateTime.MinValue;
      Z523DoeDatBaix = DateTime.MinValue;
      Z528DoeDesMoti = "";
      Z527DoeDesMoed = "";
      Z529DoeDesObse = "";
      Z524DoeDatLimi = DateTime.MinValue;
      Z526DoeDatVali = DateTime.MinValue;
      Z522DoeCodProp = "";
      Z521DoeCodCent = "";
      Z530DoeIndNovo = "";
      Z519DoeCampo1L = "";
      Z520DoeCodAssi = "";
      Z19TpaCod = "";
      // Only three O-prefixed fields are set: DoeDatAqui, DoeDatBaix and TpaCod. O20DoeDatAqui is
      // given today's date in the final block, while the other two stay blank.
      O20DoeDatAqui = DateTime.MinValue;
      O523DoeDatBaix = DateTime.MinValue;
      O19TpaCod = "";
      scmdbuf = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      AV42UsuCodCorr = "";
      // A20DoeDatAqui is blanked here and replaced by today's date in the final block. If that
      // block were moved above this line, the field would end as DateTime.MinValue.
      A20DoeDatAqui = DateTime.MinValue;
      AV14HstTipEntidade = "";
      AV12HstCodEntidade = "";
      Gx_mode = "";
      AV13HstCodEstacao = "";
      A520DoeCodAssi = "";
      A523DoeDatBaix = DateTime.MinValue;
      A19TpaCod = "";
      GXKey = "";
      PreviousTooltip = "";
      PreviousCaption = "";
      // A new GXWebForm is created on each call. Unlike the document item further down, it is
      // built without context.
      Form = new GXWebForm();
      GX_FocusControl = "";
      sStyleString = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      // Each *_Jsonclick field starts empty. There are four header controls first, then the
      // numbered and named buttons, with text-block fields appearing further down.
      bttCabecalhoaplicacao_voltar_Jsonclick = "";
      bttCabecalhoaplicacao_help_Jsonclick = "";
      bttCabecalhoaplicacao_refresh_Jsonclick = "";
      lblCabecalhoaplicacao_textblock1_Jsonclick = "";
      bttButton12_Jsonclick = "";
      bttButton14_Jsonclick = "";
      bttButton15_Jsonclick = "";
      bttButton16_Jsonclick = "";
      bttButton17_Jsonclick = "";
      bttButton18_Jsonclick = "";
      bttButton19_Jsonclick = "";
      bttButton20_Jsonclick = "";
      bttButton21_Jsonclick = "";
      bttButton22_Jsonclick = "";
      bttButton1_Jsonclick = "";
      bttApaga_Jsonclick = "";
      bttButton2_Jsonclick = "";
      A826PrdDes = "";
      A528DoeDesMoti = "";
      lblTextblock7_Jsonclick = "";
      sImgUrl = "";
      A1063TpaDsc = "";
      A522DoeCodProp = "";
      lblTextblock9_Jsonclick = "";
      A68ForNomComp = "";
      A529DoeDesObse = "";
      A527DoeDesMoed = "";
      A524DoeDatLimi = DateTime.MinValue;
      A526DoeDatVali = DateTime.MinValue;
      A521DoeCodCent = "";
      A530DoeIndNovo = "";
      A519DoeCampo1L = "";
      AV16IndAcessoPermitido = "";
      AV28MsgErroPermissao = "";
      A13DocCodAssu = "";
      A1TidCod = "";
      A987UndNomComp = "";
      A988UndNomSigl = "";
      A969TpaDes = "";
      A942TidDes = "";
      A946TidIndNroT = "";
      A266PrdCod = "";
      A795PerDesLong = "";
      // forbiddenHiddens starts as a new, empty GXProperties for this instance.
      forbiddenHiddens = new GXProperties();
      hsh = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      AV15HstTipOcorrencia = "";
      AV25IpStation = "";
      AV46VncCodOrigem = "";
      AV37TemErro = "";
      Gx_msg = "";
      AV48HstDscLog = "";
      // SdtSdtItemDeDocumento is the only object here built from context besides the data store
      // provider. That ties it to the same context the provider receives.
      AV36SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
      AV23IndPeriLib = "";
      GXt_char1 = "";
      Z13DocCodAssu = "";
      Z1TidCod = "";
      Z942TidDes = "";
      Z946TidIndNroT = "";
      Z266PrdCod = "";
      Z795PerDesLong = "";
      Z826PrdDes = "";
      Z987UndNomComp = "";
      Z988UndNomSigl = "";
      Z68ForNomComp = "";
      Z969TpaDes = "";
      Z1063TpaDsc = "";
      // From here on, the T0043xx arrays are one-element result buffers. The digits after T0043
      // group the buffers that are handed to the provider together, and the text after the
      // underscore names the column each one holds.
      T00434_A13DocCodAssu = new string[] {""} ;
      // new short[1] already holds a single 0, so numeric buffers need no initializer. String
      // buffers use {""} so their one element is empty, not null.
      T00434_A516DocQtdVolu = new short[1] ;
      T00434_A1TidCod = new string[] {""} ;
      T00434_A9PerNro = new int[1] ;
      // Each n-prefixed bool array follows the value array of the same column in the provider
      // list, for example T00434_n9PerNro right after T00434_A9PerNro. The pairing depends only on
      // position.
      T00434_n9PerNro = new bool[] {false} ;
      T00438_A942TidDes = new string[] {""} ;
      T00438_A946TidIndNroT = new string[] {""} ;
      T00439_A266PrdCod = new string[] {""} ;
      T00439_n266PrdCod = new bool[] {false} ;
      T00439_A795PerDesLong = new string[] {""} ;
      T004310_A826PrdDes = new string[] {""} ;
      T00435_A987UndNomComp = new string[] {""} ;
      T00435_A988UndNomSigl = new string[] {""} ;
      // The T004311 group is the widest, with 38 buffers. It holds every column of the T00432
      // group plus all columns of the T00434 to T004310 groups, such as UndNomComp, TidDes and
      // PrdDes, passed in the order declared here.
      T004311_A266PrdCod = new string[] {""} ;
      T004311_n266PrdCod = new bool[] {false} ;
      T004311_A17DoeNroSequ = new short[1] ;
      T004311_A987UndNomComp = new string[] {""} ;
      T004311_A13DocCodAssu = new string[] {""} ;
      T004311_A516DocQtdVolu = new short[1] ;
      T004311_A942TidDes = new string[] {""} ;
      T004311_A946TidIndNroT = new string[] {""} ;
      T004311_A795PerDesLong = new string[] {""} ;
      T004311_A826PrdDes = new string[] {""} ;
      T004311_A988UndNomSigl = new string[] {""} ;
      T004311_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
      T004311_A969TpaDes = new string[] {""} ;
      T004311_A1063TpaDsc = new string[] {""} ;
      T004311_n1063TpaDsc = new bool[] {false} ;
      T004311_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
      T004311_A528DoeDesMoti = new string[] {""} ;
      T004311_A403DoeValor = new decimal[1] ;
      T004311_A527DoeDesMoed = new string[] {""} ;
      T004311_A529DoeDesObse = new string[] {""} ;
      T004311_A68ForNomComp = new string[] {""} ;
      T004311_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
      T004311_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
      T004311_A522DoeCodProp = new string[] {""} ;
      T004311_A521DoeCodCent = new string[] {""} ;
      T004311_A532DoeQtdReno = new short[1] ;
      T004311_A530DoeIndNovo = new string[] {""} ;
      T004311_A519DoeCampo1L = new string[] {""} ;
      T004311_A520DoeCodAssi = new string[] {""} ;
      T004311_A21DoeNroAssi = new int[1] ;
      T004311_A5DocNro = new int[1] ;
      T004311_A16UndCod = new short[1] ;
      T004311_A19TpaCod = new string[] {""} ;
      T004311_A18ForCod = new int[1] ;
      T004311_n18ForCod = new bool[] {false} ;
      T004311_A1TidCod = new string[] {""} ;
      T004311_A9PerNro = new int[1] ;
      T004311_n9PerNro = new bool[] {false} ;
      T00437_A68ForNomComp = new string[] {""} ;
      T00436_A969TpaDes = new string[] {""} ;
      T00436_A1063TpaDsc = new string[] {""} ;
      T00436_n1063TpaDsc = new bool[] {false} ;
      T004312_A68ForNomComp = new string[] {""} ;
      T004313_A969TpaDes = new string[] {""} ;
      T004313_A1063TpaDsc = new string[] {""} ;
      T004313_n1063TpaDsc = new bool[] {false} ;
      T004314_A5DocNro = new int[1] ;
      T004314_A16UndCod = new short[1] ;
      T004314_A17DoeNroSequ = new short[1] ;
      // T00433 and T00432 declare the same 21 columns in the same order. They are still separate
      // arrays, so a value written into one is not seen in the other.
      T00433_A17DoeNroSequ = new short[1] ;
      T00433_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
      T00433_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
      T00433_A528DoeDesMoti = new string[] {""} ;
      T00433_A403DoeValor = new decimal[1] ;
      T00433_A527DoeDesMoed = new string[] {""} ;
      T00433_A529DoeDesObse = new string[] {""} ;
      T00433_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
      T00433_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
      T00433_A522DoeCodProp = new string[] {""} ;
      T00433_A521DoeCodCent = new string[] {""} ;
      T00433_A532DoeQtdReno = new short[1] ;
      T00433_A530DoeIndNovo = new string[] {""} ;
      T00433_A519DoeCampo1L = new string[] {""} ;
      T00433_A520DoeCodAssi = new string[] {""} ;
      T00433_A21DoeNroAssi = new int[1] ;
      T00433_A5DocNro = new int[1] ;
      T00433_A16UndCod = new short[1] ;
      T00433_A19TpaCod = new string[] {""} ;
      T00433_A18ForCod = new int[1] ;
      T00433_n18ForCod = new bool[] {false} ;
      sMode6 = "";
      // T004314 lists DocNro, UndCod, DoeNroSequ, while T004315 and T004316 put DoeNroSequ first.
      // Each group's order is fixed by its inner array in the provider list, so a column cannot be
      // moved in one group without moving it there.
      T004315_A17DoeNroSequ = new short[1] ;
      T004315_A5DocNro = new int[1] ;
      T004315_A16UndCod = new short[1] ;
      T004316_A17DoeNroSequ = new short[1] ;
      T004316_A5DocNro = new int[1] ;
      T004316_A16UndCod = new short[1] ;
      T00432_A17DoeNroSequ = new short[1] ;
      T00432_A20DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
      T00432_A523DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
      T00432_A528DoeDesMoti = new string[] {""} ;
      T00432_A403DoeValor = new decimal[1] ;
      T00432_A527DoeDesMoed = new string[] {""} ;
      T00432_A529DoeDesObse = new string[] {""} ;
      T00432_A524DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
      T00432_A526DoeDatVali = new DateTime[] {DateTime.MinValue} ;
      T00432_A522DoeCodProp = new string[] {""} ;
      T00432_A521DoeCodCent = new string[] {""} ;
      T00432_A532DoeQtdReno = new short[1] ;
      T00432_A530DoeIndNovo = new string[] {""} ;
      T00432_A519DoeCampo1L = new string[] {""} ;
      T00432_A520DoeCodAssi = new string[] {""} ;
      T00432_A21DoeNroAssi = new int[1] ;
      T00432_A5DocNro = new int[1] ;
      T00432_A16UndCod = new short[1] ;
      T00432_A19TpaCod = new string[] {""} ;
      T00432_A18ForCod = new int[1] ;
      T00432_n18ForCod = new bool[] {false} ;
      T004320_A68ForNomComp = new string[] {""} ;
      T004321_A969TpaDes = new string[] {""} ;
      T004321_A1063TpaDsc = new string[] {""} ;
      T004321_n1063TpaDsc = new bool[] {false} ;
      // T004322 to T004325 each begin with DocNro, UndCod and DoeNroSequ. The first three then add
      // other columns: CctCod; CurCod and DcpNro; DvoNroVolu and DvoNroTomo. T004325 adds none.
      T004322_A5DocNro = new int[1] ;
      T004322_A16UndCod = new short[1] ;
      T004322_A17DoeNroSequ = new short[1] ;
      T004322_A110CctCod = new string[] {""} ;
      T004323_A5DocNro = new int[1] ;
      T004323_A16UndCod = new short[1] ;
      T004323_A17DoeNroSequ = new short[1] ;
      T004323_A108CurCod = new int[1] ;
      T004323_A109DcpNro = new short[1] ;
      T004324_A5DocNro = new int[1] ;
      T004324_A16UndCod = new short[1] ;
      T004324_A17DoeNroSequ = new short[1] ;
      T004324_A22DvoNroVolu = new int[1] ;
      T004324_A23DvoNroTomo = new short[1] ;
      T004325_A5DocNro = new int[1] ;
      T004325_A16UndCod = new short[1] ;
      T004325_A17DoeNroSequ = new short[1] ;
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      // The i-prefixed copies start blank here and receive today's date and "Corrente" in the
      // final block.
      i20DoeDatAqui = DateTime.MinValue;
      i528DoeDesMoti = "";
      // T004326 to T004330 repeat the column sets of T00434, T00438, T00439, T004310 and T00435,
      // in that order. In the same way, T004312 and T004320 repeat T00437, and T004313 and T004321
      // repeat T00436.
      T004326_A13DocCodAssu = new string[] {""} ;
      T004326_A516DocQtdVolu = new short[1] ;
      T004326_A1TidCod = new string[] {""} ;
      T004326_A9PerNro = new int[1] ;
      T004326_n9PerNro = new bool[] {false} ;
      T004327_A942TidDes = new string[] {""} ;
      T004327_A946TidIndNroT = new string[] {""} ;
      T004328_A266PrdCod = new string[] {""} ;
      T004328_n266PrdCod = new bool[] {false} ;
      T004328_A795PerDesLong = new string[] {""} ;
      T004329_A826PrdDes = new string[] {""} ;
      T004330_A987UndNomComp = new string[] {""} ;
      T004330_A988UndNomSigl = new string[] {""} ;
      // The 25 ZZ fields and the three ZO fields get the same blanks. The final block does not
      // touch them, so ZZ20DoeDatAqui and ZO20DoeDatAqui stay MinValue and ZZ528DoeDesMoti stays
      // empty, unlike their Z, A and i counterparts.
      ZZ266PrdCod = "";
      ZZ987UndNomComp = "";
      ZZ13DocCodAssu = "";
      ZZ1TidCod = "";
      ZZ942TidDes = "";
      ZZ946TidIndNroT = "";
      ZZ795PerDesLong = "";
      ZZ826PrdDes = "";
      ZZ988UndNomSigl = "";
      ZZ20DoeDatAqui = DateTime.MinValue;
      ZZ523DoeDatBaix = DateTime.MinValue;
      ZZ528DoeDesMoti = "";
      ZZ527DoeDesMoed = "";
      ZZ529DoeDesObse = "";
      ZZ524DoeDatLimi = DateTime.MinValue;
      ZZ526DoeDatVali = DateTime.MinValue;
      ZZ522DoeCodProp = "";
      ZZ521DoeCodCent = "";
      ZZ530DoeIndNovo = "";
      ZZ519DoeCampo1L = "";
      ZZ520DoeCodAssi = "";
      ZZ19TpaCod = "";
      ZZ68ForNomComp = "";
      ZZ969TpaDes = "";
      ZZ1063TpaDsc = "";
      ZO20DoeDatAqui = DateTime.MinValue;
      ZO523DoeDatBaix = DateTime.MinValue;
      ZO19TpaCod = "";
      // The outer array holds 29 groups in ascending T0043xx order, so group index = statement
      // digits minus 2: T00432 is group 0, T004320 is group 18 and T004330 is group 28. Groups 15
      // to 17 are empty. The inner arrays capture the references current at this point, so each
      // buffer must be created above this call. Reassigning a buffer field later would not change
      // what these arrays contain.
      pr_default = new DataStoreProvider(context, new timt059__default(),
        new Object[][] {
            new Object[] {
           T00432_A17DoeNroSequ, T00432_A20DoeDatAqui, T00432_A523DoeDatBaix, T00432_A528DoeDesMoti, T00432_A403DoeValor, T00432_A527DoeDesMoed, T00432_A529DoeDesObse, T00432_A524DoeDatLimi, T00432_A526DoeDatVali, T00432_A522DoeCodProp,
           T00432_A521DoeCodCent, T00432_A532DoeQtdReno, T00432_A530DoeIndNovo, T00432_A519DoeCampo1L, T00432_A520DoeCodAssi, T00432_A21DoeNroAssi, T00432_A5DocNro, T00432_A16UndCod, T00432_A19TpaCod, T00432_A18ForCod,
           T00432_n18ForCod
           }
           , new Object[] {
           T00433_A17DoeNroSequ, T00433_A20DoeDatAqui, T00433_A523DoeDatBaix, T00433_A528DoeDesMoti, T00433_A403DoeValor, T00433_A527DoeDesMoed, T00433_A529DoeDesObse, T00433_A524DoeDatLimi, T00433_A526DoeDatVali, T00433_A522DoeCodProp,
           T00433_A521DoeCodCent, T00433_A532DoeQtdReno, T00433_A530DoeIndNovo, T00433_A519DoeCampo1L, T00433_A520DoeCodAssi, T00433_A21DoeNroAssi, T00433_A5DocNro, T00433_A16UndCod, T00433_A19TpaCod, T00433_A18ForCod,
           T00433_n18ForCod
           }
           , new Object[] {
           T00434_A13DocCodAssu, T00434_A516DocQtdVolu, T00434_A1TidCod, T00434_A9PerNro, T00434_n9PerNro
           }
           , new Object[] {
           T00435_A987UndNomComp, T00435_A988UndNomSigl
           }
           , new Object[] {
           T00436_A969TpaDes, T00436_A1063TpaDsc, T00436_n1063TpaDsc
           }
           , new Object[] {
           T00437_A68ForNomComp
           }
           , new Object[] {
           T00438_A942TidDes, T00438_A946TidIndNroT
           }
           , new Object[] {
           T00439_A266PrdCod, T00439_n266PrdCod, T00439_A795PerDesLong
           }
           , new Object[] {
           T004310_A826PrdDes
           }
           , new Object[] {
           T004311_A266PrdCod, T004311_n266PrdCod, T004311_A17DoeNroSequ, T004311_A987UndNomComp, T004311_A13DocCodAssu, T004311_A516DocQtdVolu, T004311_A942TidDes, T004311_A946TidIndNroT, T004311_A795PerDesLong, T004311_A826PrdDes,
           T004311_A988UndNomSigl, T004311_A20DoeDatAqui, T004311_A969TpaDes, T004311_A1063TpaDsc, T004311_n1063TpaDsc, T004311_A523DoeDatBaix, T004311_A528DoeDesMoti, T004311_A403DoeValor, T004311_A527DoeDesMoed, T004311_A529DoeDesObse,
           T004311_A68ForNomComp, T004311_A524DoeDatLimi, T004311_A526DoeDatVali, T004311_A522DoeCodProp, T004311_A521DoeCodCent, T004311_A532DoeQtdReno, T004311_A530DoeIndNovo, T004311_A519DoeCampo1L, T004311_A520DoeCodAssi, T004311_A21DoeNroAssi,
           T004311_A5DocNro, T004311_A16UndCod, T004311_A19TpaCod, T004311_A18ForCod, T004311_n18ForCod, T004311_A1TidCod, T004311_A9PerNro, T004311_n9PerNro
           }
           , new Object[] {
           T004312_A68ForNomComp
           }
           , new Object[] {
           T004313_A969TpaDes, T004313_A1063TpaDsc, T004313_n1063TpaDsc
           }
           , new Object[] {
           T004314_A5DocNro, T004314_A16UndCod, T004314_A17DoeNroSequ
           }
           , new Object[] {
           T004315_A17DoeNroSequ, T004315_A5DocNro, T004315_A16UndCod
           }
           , new Object[] {
           T004316_A17DoeNroSequ, T004316_A5DocNro, T004316_A16UndCod
           }
           , new Object[] {
          }
           , new Object[] {
          }
           , new Object[] {
          }
           , new Object[] {
           T004320_A68ForNomComp
           }
           , new Object[] {
           T004321_A969TpaDes, T004321_A1063TpaDsc, T004321_n1063TpaDsc
           }
           , new Object[] {
           T004322_A5DocNro, T004322_A16UndCod, T004322_A17DoeNroSequ, T004322_A110CctCod
           }
           , new Object[] {
           T004323_A5DocNro, T004323_A16UndCod, T004323_A17DoeNroSequ, T004323_A108CurCod, T004323_A109DcpNro
           }
           , new Object[] {
           T004324_A5DocNro, T004324_A16UndCod, T004324_A17DoeNroSequ, T004324_A22DvoNroVolu, T004324_A23DvoNroTomo
           }
           , new Object[] {
           T004325_A5DocNro, T004325_A16UndCod, T004325_A17DoeNroSequ
           }
           , new Object[] {
           T004326_A13DocCodAssu, T004326_A516DocQtdVolu, T004326_A1TidCod, T004326_A9PerNro, T004326_n9PerNro
           }
           , new Object[] {
           T004327_A942TidDes, T004327_A946TidIndNroT
           }
           , new Object[] {
           T004328_A266PrdCod, T004328_n266PrdCod, T004328_A795PerDesLong
           }
           , new Object[] {
           T004329_A826PrdDes
           }
           , new Object[] {
           T004330_A987UndNomComp, T004330_A988UndNomSigl
           }
        }
      );
      // The final defaults come after all the blanking so they take precedence. DoeNroSequ, UndCod
      // and DocNro are not assigned earlier, and 0 matches the default for these numeric fields.
      Z17DoeNroSequ = 0;
      A17DoeNroSequ = 0;
      Z16UndCod = 0;
      A16UndCod = 0;
      Z5DocNro = 0;
      A5DocNro = 0;
      // "Corrente" replaces the empty strings given to the Z, A and i copies of DoeDesMoti
      // earlier. The Z and A copies therefore start equal again, with both holding the literal.
      Z528DoeDesMoti = "Corrente";
      A528DoeDesMoti = "Corrente";
      i528DoeDesMoti = "Corrente";
      // This is the only place the AV59 and iV59 flags are set, and both get false, the same as
      // the bool default.
      AV59ScrIndConfirmaEliminacao = false;
      iV59ScrIndConfirmaEliminacao = false;
      // DateTimeUtil.Today is called separately for each of the Z, O, i and A copies of
      // DoeDatAqui, each time with context. For A20DoeDatAqui the trace is: DateTime.MinValue at
      // the blanking step, then today's date here, which is the value the method leaves.
      Z20DoeDatAqui = DateTimeUtil.Today( context);
      O20DoeDatAqui = DateTimeUtil.Today( context);
      i20DoeDatAqui = DateTimeUtil.Today( context);
      A20DoeDatAqui = DateTimeUtil.Today( context);
    }

  }

}
