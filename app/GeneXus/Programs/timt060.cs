/*
 * Declares part of the web page class timt060, which derives from GXDataArea and implements
 * IRequiresSessionState, the ASP.NET marker that gives a handler read and write access to session
 * state. Apart from the short INITENV method, the members are state shared by the rest of the
 * class. Record values are kept in several copies per field name, each copy under a different
 * prefix. Buttons, edit fields and combo boxes each have Visible or Enabled settings and internal
 * names. Five aP fields make up a composite key, and typed arrays named with a T0044 number hold
 * one field each.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorganization;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Db;
namespace GeneXus.Programs {
   public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Tests GxWebError and, when it is nonzero, returns without doing anything further. Any
      /// environment step added to this method belongs after the test, so that it is skipped once a
      /// web error code has been set.
      /// </summary>
      protected void INITENV( )
      {
         // Only an exact zero lets execution pass the check. Both positive and negative codes take
         // the early return.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Together with wcpOA5DocNro and wcpOA22DvoNroVolu, these three fields make a five-value set
      /// with the same names and types as the aP0 to aP4 parameter fields. DocNro and DvoNroVolu
      /// are int, while UndCod, DoeNroSequ and DvoNroTomo are short.
      /// </summary>
      private short wcpOA16UndCod ;
      private short wcpOA17DoeNroSequ ;
      private short wcpOA23DvoNroTomo ;
      /// <summary>
      /// The Z-prefixed fields repeat the names and types of the A-prefixed record fields. A change
      /// to the type of any A field has to be made to its Z, ZZ and any other prefixed twins too,
      /// or values copied between them will no longer compile without casts.
      /// </summary>
      private short Z16UndCod ;
      private short Z17DoeNroSequ ;
      private short Z23DvoNroTomo ;
      private short Z1144DvoCodCate ;
      private short Z548DvoQtdReno ;
      private short Z546DvoIndSitu ;
      private short Z33DvoCodUnid ;
      private short Z25LocCod ;
      private short Z24CaeCod ;
      /// <summary>
      /// Only five field names have an O-prefixed copy: CaeCod, DvoIndSitu, DvoNroTomb, DvoDatEfet
      /// and DvoDatbaix. Each of the five also has a ZO-prefixed twin further down with the same
      /// type.
      /// </summary>
      private short O24CaeCod ;
      private short O546DvoIndSitu ;
      /// <summary>
      /// Holds a short error code that INITENV reads. Zero is the only value that lets that method
      /// run past its first test.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// The A-prefixed shorts hold record values. Being short, each can only take values from
      /// -32768 to 32767, so a larger code from a caller or a read would need a wider type here and
      /// in every twin.
      /// </summary>
      private short A16UndCod ;
      private short A546DvoIndSitu ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A24CaeCod ;
      private short A25LocCod ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short A33DvoCodUnid ;
      private short A1144DvoCodCate ;
      private short A548DvoQtdReno ;
      private short Gx_BScreen ;
      private short A532DoeQtdReno ;
      /// <summary>
      /// These AV-prefixed shorts sit with the record fields but have no Z, ZZ or T-array
      /// counterpart anywhere in the class.
      /// </summary>
      private short AV49UsuCodUnidDepositaria ;
      private short AV34MtdNroArtigoIni ;
      private short AV33MtdNroArtigoFim ;
      private short GX_JID ;
      private short Z532DoeQtdReno ;
      /// <summary>
      /// RcdFound7 and nIsDirty_7 share the suffix 7 with the string sMode7. They are the only
      /// members named with that numeric suffix.
      /// </summary>
      private short RcdFound7 ;
      private short nIsDirty_7 ;
      private short gxajaxcallmode ;
      private short AV16DvoNroTomoTela ;
      /// <summary>
      /// Only seven field names have an i-prefixed copy: DvoIndSitu, DvoCodUnid, DvoIndRote,
      /// DvoIndFasc, DvoTipSitu, DvoDatEfet and DvoDatCada. Each copy keeps the same type as its A
      /// field.
      /// </summary>
      private short i546DvoIndSitu ;
      private short i33DvoCodUnid ;
      private short GXt_int1 ;
      /// <summary>
      /// The ZZ-prefixed set follows the Z set name for name and type. It also includes the joined
      /// description fields, such as TidDes, LocNom and CaeNom, that appear among the Z strings.
      /// </summary>
      private short ZZ16UndCod ;
      private short ZZ17DoeNroSequ ;
      private short ZZ23DvoNroTomo ;
      private short ZZ1144DvoCodCate ;
      private short ZZ25LocCod ;
      private short ZZ548DvoQtdReno ;
      private short ZZ532DoeQtdReno ;
      private short ZZ546DvoIndSitu ;
      private short ZZ24CaeCod ;
      private short ZZ33DvoCodUnid ;
      /// <summary>
      /// These two, plus ZO27DvoNroTomb and the two DateTime fields ZO28DvoDatEfet and
      /// ZO542DvoDatbaix, are the five ZO copies. There is exactly one for each O-prefixed field.
      /// </summary>
      private short ZO24CaeCod ;
      private short ZO546DvoIndSitu ;
      /// <summary>
      /// The first two key parts are int, not short, so DocNro and DvoNroVolu can hold values up to
      /// 2147483647. The other key parts are capped at 32767.
      /// </summary>
      private int wcpOA5DocNro ;
      private int wcpOA22DvoNroVolu ;
      private int Z5DocNro ;
      private int Z22DvoNroVolu ;
      private int Z27DvoNroTomb ;
      private int Z547DvoNroEdic ;
      /// <summary>
      /// DvoNroTomb is the only int field with an O copy. The other O fields are short or DateTime.
      /// </summary>
      private int O27DvoNroTomb ;
      private int A27DvoNroTomb ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int trnEnded ;
      /// <summary>
      /// Each button setting declared here has a matching pair of strings further down,
      /// _Internalname and _Jsonclick. Button12 is the only button with both a Visible and an
      /// Enabled setting.
      /// </summary>
      private int bttCabecalhoaplicacao_voltar_Visible ;
      private int bttCabecalhoaplicacao_help_Visible ;
      private int bttCabecalhoaplicacao_refresh_Visible ;
      private int bttButton12_Visible ;
      private int bttButton12_Enabled ;
      private int bttButton1_Visible ;
      private int bttButton14_Visible ;
      private int bttButton15_Visible ;
      private int bttButton16_Visible ;
      private int bttBt_apaga_Visible ;
      private int bttButton17_Visible ;
      private int bttButton18_Visible ;
      private int bttButton19_Visible ;
      private int bttButton20_Visible ;
      /// <summary>
      /// Each edt field has an Enabled setting here and an _Internalname string later on. All but
      /// edtDvoDesVolu also have a _Jsonclick string, so code that loops over the controls by name
      /// must allow for that one gap.
      /// </summary>
      private int edtDocNro_Enabled ;
      private int edtUndCod_Enabled ;
      private int edtDoeNroSequ_Enabled ;
      private int edtDvoNroVolu_Enabled ;
      private int edtDvoNroTomo_Enabled ;
      private int edtTidCod_Enabled ;
      private int edtTidDes_Enabled ;
      private int edtDitDatPubl_Enabled ;
      private int edtDitAnoEdic_Enabled ;
      private int edtDitNroVolu_Enabled ;
      private int edtDitNroEdic_Enabled ;
      private int edtDitValExte_Enabled ;
      private int edtDvoDatEfet_Enabled ;
      private int edtCaeCod_Enabled ;
      /// <summary>
      /// The numbers in imgprompt_24 and imgprompt_25 match the 24 in A24CaeCod and the 25 in
      /// A25LocCod. Each prompt image sits beside the edit field of that code, edtCaeCod and
      /// edtLocCod.
      /// </summary>
      private int imgprompt_24_Visible ;
      private int edtCaeNom_Enabled ;
      private int edtDvoDatCada_Enabled ;
      private int edtDvoNroTomb_Enabled ;
      private int edtLocCod_Enabled ;
      private int imgprompt_25_Visible ;
      private int edtLocNom_Enabled ;
      private int edtDvoNroPatr_Enabled ;
      private int edtDvoDatbaix_Enabled ;
      private int edtDvoDesMoti_Enabled ;
      private int edtDvoCodUnid_Enabled ;
      private int edtDvoCodCate_Enabled ;
      private int edtDvoDesVolu_Enabled ;
      private int bttBt_rotear_Visible ;
      private int bttButton2_Visible ;
      private int bttButton4_Visible ;
      private int A547DvoNroEdic ;
      /// <summary>
      /// PerNro, DoeNroAssi and ForCod are int record values. PerNro and ForCod each have an
      /// n-prefixed bool flag, while DoeNroAssi has none.
      /// </summary>
      private int A9PerNro ;
      private int A21DoeNroAssi ;
      private int A18ForCod ;
      private int AV12DoeNroAssinatura ;
      private int Z9PerNro ;
      private int Z21DoeNroAssi ;
      private int Z18ForCod ;
      private int idxLst ;
      private int ZZ5DocNro ;
      private int ZZ22DvoNroVolu ;
      private int ZZ27DvoNroTomb ;
      private int ZZ9PerNro ;
      private int ZZ18ForCod ;
      private int ZZ21DoeNroAssi ;
      private int ZZ547DvoNroEdic ;
      private int ZO27DvoNroTomb ;
      /// <summary>
      /// The strings from here on mix record values, AV-prefixed variables and control names. The
      /// A, Z and ZZ prefixes still mark which ones are record values.
      /// </summary>
      private string sPrefix ;
      private string Z543DvoDesMoti ;
      private string Z549DvoTipFasc ;
      private string Z540DvoAnoEdic ;
      private string Z545DvoIndFasc ;
      private string Z541DvoCampo1L ;
      private string Z29DvoIndRote ;
      private string Z32DvoNroPatr ;
      private string Z34DvoTipSitu ;
      private string scmdbuf ;
      /// <summary>
      /// gxfirstwebparm has a _bkp twin of the same type, so the original string can be kept while
      /// the first one is replaced.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string AV48UsuCodCorr ;
      private string AV26IndErro ;
      private string Gx_msg ;
      private string A946TidIndNroT ;
      private string AV28IndMudou ;
      private string AV30Mensagem ;
      private string AV21HstTipEntidade ;
      private string AV19HstCodEntidade ;
      private string Gx_mode ;
      private string AV20HstCodEstacao ;
      private string AV24IndAssumeTomboLivre ;
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string GX_FocusControl ;
      /// <summary>
      /// This internal name is declared here, far from its _Jsonclick string further down. Both
      /// still belong to the same edit field, edtDvoDatEfet.
      /// </summary>
      private string edtDvoDatEfet_Internalname ;
      private string A488DitTipFasc ;
      private string A34DvoTipSitu ;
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
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton14_Internalname ;
      private string bttButton14_Jsonclick ;
      private string bttButton15_Internalname ;
      private string bttButton15_Jsonclick ;
      private string bttButton16_Internalname ;
      private string bttButton16_Jsonclick ;
      private string bttBt_apaga_Internalname ;
      private string bttBt_apaga_Jsonclick ;
      private string bttButton17_Internalname ;
      private string bttButton17_Jsonclick ;
      private string bttButton18_Internalname ;
      private string bttButton18_Jsonclick ;
      private string bttButton19_Internalname ;
      private string bttButton19_Jsonclick ;
      private string bttButton20_Internalname ;
      private string bttButton20_Jsonclick ;
      private string divTable3_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string edtDoeNroSequ_Internalname ;
      private string edtDoeNroSequ_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string edtDvoNroVolu_Internalname ;
      private string edtDvoNroVolu_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtDvoNroTomo_Internalname ;
      private string edtDvoNroTomo_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtTidCod_Internalname ;
      /// <summary>
      /// A1TidCod and A942TidDes are record strings declared among the control names. Their values
      /// also appear in the T00444, T00449 and T004410 arrays.
      /// </summary>
      private string A1TidCod ;
      private string edtTidCod_Jsonclick ;
      private string edtTidDes_Internalname ;
      private string A942TidDes ;
      private string edtTidDes_Jsonclick ;
      private string cmbTidIndNroT_Internalname ;
      private string cmbTidIndNroT_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string tblTable5_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtDitDatPubl_Internalname ;
      private string edtDitDatPubl_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtDitAnoEdic_Internalname ;
      private string A483DitAnoEdic ;
      private string edtDitAnoEdic_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtDitNroVolu_Internalname ;
      private string A487DitNroVolu ;
      private string edtDitNroVolu_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtDitNroEdic_Internalname ;
      private string A485DitNroEdic ;
      private string edtDitNroEdic_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtDitValExte_Internalname ;
      private string A489DitValExte ;
      private string edtDitValExte_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string cmbDitTipFasc_Internalname ;
      private string cmbDitTipFasc_Jsonclick ;
      private string tblTable8_Internalname ;
      private string lblTextblock21_Internalname ;
      private string lblTextblock21_Jsonclick ;
      private string divTable6_Internalname ;
      private string edtDvoDatEfet_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string tblTable7_Internalname ;
      private string edtCaeCod_Internalname ;
      private string edtCaeCod_Jsonclick ;
      private string sImgUrl ;
      private string imgprompt_24_Internalname ;
      private string imgprompt_24_Link ;
      private string edtCaeNom_Internalname ;
      /// <summary>
      /// A190CaeNom and A193LocNom are name strings that go with the short codes A24CaeCod and
      /// A25LocCod. Three pairs of single-field arrays read them: T00447/T00448, T004411/T004412
      /// and T004419/T004420.
      /// </summary>
      private string A190CaeNom ;
      private string edtCaeNom_Jsonclick ;
      private string edtDvoDatCada_Internalname ;
      private string edtDvoDatCada_Jsonclick ;
      private string edtDvoNroTomb_Internalname ;
      private string edtDvoNroTomb_Jsonclick ;
      private string lblTextblock29_Internalname ;
      private string lblTextblock29_Jsonclick ;
      private string tblTable2_Internalname ;
      private string edtLocCod_Internalname ;
      private string edtLocCod_Jsonclick ;
      private string imgprompt_25_Internalname ;
      private string imgprompt_25_Link ;
      private string edtLocNom_Internalname ;
      private string A193LocNom ;
      private string edtLocNom_Jsonclick ;
      private string edtDvoNroPatr_Internalname ;
      private string A32DvoNroPatr ;
      private string edtDvoNroPatr_Jsonclick ;
      private string cmbDvoIndSitu_Internalname ;
      private string cmbDvoIndSitu_Jsonclick ;
      private string edtDvoDatbaix_Internalname ;
      private string edtDvoDatbaix_Jsonclick ;
      private string edtDvoDesMoti_Internalname ;
      private string A543DvoDesMoti ;
      private string edtDvoDesMoti_Jsonclick ;
      private string edtDvoCodUnid_Internalname ;
      private string edtDvoCodUnid_Jsonclick ;
      private string cmbDvoTipSitu_Internalname ;
      private string cmbDvoTipSitu_Jsonclick ;
      private string edtDvoCodCate_Internalname ;
      private string edtDvoCodCate_Jsonclick ;
      private string edtDvoDesVolu_Internalname ;
      private string bttBt_rotear_Internalname ;
      private string bttBt_rotear_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string A549DvoTipFasc ;
      private string A540DvoAnoEdic ;
      private string A545DvoIndFasc ;
      private string A541DvoCampo1L ;
      private string A29DvoIndRote ;
      private string AV52VncCodOrigem ;
      private string AV23IndAcessoPermitido ;
      private string AV32MsgErroPermissao ;
      private string A521DoeCodCent ;
      private string A486DitNroTomo ;
      private string A945TidIndModo ;
      private string hsh ;
      /// <summary>
      /// sEvt, EvtGridId, EvtRowId and sEvtType are four plain strings with no record prefix. None
      /// of them has a Z or ZZ twin.
      /// </summary>
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV50UsuTipAcesso ;
      private string AV36ParTipFormatoCatalogacao ;
      private string AV53IdItem ;
      private string AV22HstTipOcorrencia ;
      private string AV41TemErro ;
      private string AV25IndEmprest ;
      private string AV10DisTipEntidadeExterna ;
      private string AV7CodEntidade ;
      private string AV9DicNroEtiqueta ;
      private string Z1TidCod ;
      private string Z942TidDes ;
      private string Z946TidIndNroT ;
      private string Z945TidIndModo ;
      private string Z521DoeCodCent ;
      private string Z487DitNroVolu ;
      private string Z489DitValExte ;
      private string Z483DitAnoEdic ;
      private string Z488DitTipFasc ;
      private string Z486DitNroTomo ;
      private string Z485DitNroEdic ;
      private string Z193LocNom ;
      private string Z190CaeNom ;
      /// <summary>
      /// sMode7 is the string member that shares the suffix 7 with RcdFound7 and nIsDirty_7.
      /// </summary>
      private string sMode7 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i29DvoIndRote ;
      private string i545DvoIndFasc ;
      private string i34DvoTipSitu ;
      private string ZZ1TidCod ;
      private string ZZ942TidDes ;
      private string ZZ946TidIndNroT ;
      private string ZZ945TidIndModo ;
      private string ZZ543DvoDesMoti ;
      private string ZZ521DoeCodCent ;
      private string ZZ549DvoTipFasc ;
      private string ZZ540DvoAnoEdic ;
      private string ZZ545DvoIndFasc ;
      private string ZZ541DvoCampo1L ;
      private string ZZ487DitNroVolu ;
      private string ZZ489DitValExte ;
      private string ZZ483DitAnoEdic ;
      private string ZZ488DitTipFasc ;
      private string ZZ486DitNroTomo ;
      private string ZZ485DitNroEdic ;
      private string ZZ29DvoIndRote ;
      private string ZZ32DvoNroPatr ;
      private string ZZ34DvoTipSitu ;
      private string ZZ193LocNom ;
      private string ZZ190CaeNom ;
      /// <summary>
      /// The DateTime group follows the same prefix pattern as the shorts: Z, O, A, i, ZZ and ZO
      /// copies of DvoDatbaix, DvoDatEfet and DvoDatCada. Gx_date and the Dit publication date sit
      /// among them.
      /// </summary>
      private DateTime Z542DvoDatbaix ;
      private DateTime Z28DvoDatEfet ;
      private DateTime Z30DvoDatCada ;
      private DateTime O28DvoDatEfet ;
      private DateTime O542DvoDatbaix ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A105DitDatPubl ;
      private DateTime A30DvoDatCada ;
      private DateTime Gx_date ;
      private DateTime Z105DitDatPubl ;
      private DateTime i28DvoDatEfet ;
      private DateTime i30DvoDatCada ;
      private DateTime ZZ542DvoDatbaix ;
      private DateTime ZZ28DvoDatEfet ;
      private DateTime ZZ30DvoDatCada ;
      private DateTime ZZ105DitDatPubl ;
      private DateTime ZO28DvoDatEfet ;
      private DateTime ZO542DvoDatbaix ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Exactly six n-prefixed bool flags exist, for DvoTipSitu, DvoCodCate, DvoNroPatr,
      /// DvoCodUnid, PerNro and ForCod. Each of these field names also has an n-prefixed bool array
      /// beside its value array in the T buffers.
      /// </summary>
      private bool n34DvoTipSitu ;
      private bool n1144DvoCodCate ;
      private bool n32DvoNroPatr ;
      private bool n33DvoCodUnid ;
      private bool n9PerNro ;
      private bool n18ForCod ;
      private bool Gx_longc ;
      /// <summary>
      /// A544DvoDesVolu and its Z and ZZ twins are declared after the bools, apart from the other
      /// string groups. They are still plain strings with the same prefix rules.
      /// </summary>
      private string A544DvoDesVolu ;
      private string Z544DvoDesVolu ;
      private string ZZ544DvoDesVolu ;
      private string AV54HstDscLog ;
      /// <summary>
      /// forbiddenHiddens is a GXProperties collection kept as an instance member, so every method
      /// of the class shares the same collection.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// dsDefault is the IGxDataStore member, and pr_default further down is the
      /// IDataStoreProvider member. No statement in this part uses either one.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// The five aP fields follow the key order DocNro, UndCod, DoeNroSequ, DvoNroVolu,
      /// DvoNroTomo. They use the same int and short types as the A fields of those names, so
      /// values pass between them without conversion.
      /// </summary>
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequ ;
      private int aP3_DvoNroVolu ;
      private short aP4_DvoNroTomo ;
      /// <summary>
      /// Four combo boxes, each with _Internalname and _Jsonclick strings. By name, cmbTidIndNroT
      /// goes with A946TidIndNroT, cmbDitTipFasc with A488DitTipFasc, cmbDvoIndSitu with the short
      /// A546DvoIndSitu and cmbDvoTipSitu with A34DvoTipSitu.
      /// </summary>
      private GXCombobox cmbTidIndNroT ;
      private GXCombobox cmbDitTipFasc ;
      private GXCombobox cmbDvoIndSitu ;
      private GXCombobox cmbDvoTipSitu ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// From here on each array is named with a T0044 number followed by a field name. Arrays
      /// sharing a number form one set of values, with one array per field. Their element types
      /// match the A fields of the same name.
      /// </summary>
      private string[] T00444_A1TidCod ;
      private int[] T00444_A9PerNro ;
      private bool[] T00444_n9PerNro ;
      /// <summary>
      /// The T00449 set carries TidDes, TidIndNroT and TidIndModo. T004427 further down repeats
      /// exactly this set of fields.
      /// </summary>
      private string[] T00449_A942TidDes ;
      private string[] T00449_A946TidIndNroT ;
      private string[] T00449_A945TidIndModo ;
      /// <summary>
      /// The T00445 set carries DoeNroAssi, DoeCodCent, DoeQtdReno and ForCod, with a flag array
      /// for ForCod. T004428 repeats the same fields.
      /// </summary>
      private int[] T00445_A21DoeNroAssi ;
      private string[] T00445_A521DoeCodCent ;
      private short[] T00445_A532DoeQtdReno ;
      private int[] T00445_A18ForCod ;
      private bool[] T00445_n18ForCod ;
      /// <summary>
      /// The T00446 set carries the seven Dit fields, and T004429 repeats them.
      /// </summary>
      private string[] T00446_A487DitNroVolu ;
      private DateTime[] T00446_A105DitDatPubl ;
      private string[] T00446_A489DitValExte ;
      private string[] T00446_A483DitAnoEdic ;
      private string[] T00446_A488DitTipFasc ;
      private string[] T00446_A486DitNroTomo ;
      private string[] T00446_A485DitNroEdic ;
      /// <summary>
      /// T004410 has the widest set. Its fields are the union of the T00443 record fields and the
      /// lookup fields found in T00444, T00449, T00445, T00446, T00447 and T00448. One set of index
      /// positions across these arrays therefore holds a record together with its descriptions.
      /// </summary>
      private string[] T004410_A544DvoDesVolu ;
      private short[] T004410_A23DvoNroTomo ;
      private short[] T004410_A1144DvoCodCate ;
      private bool[] T004410_n1144DvoCodCate ;
      private int[] T004410_A27DvoNroTomb ;
      private string[] T004410_A942TidDes ;
      private string[] T004410_A946TidIndNroT ;
      private string[] T004410_A945TidIndModo ;
      private string[] T004410_A193LocNom ;
      private int[] T004410_A21DoeNroAssi ;
      private DateTime[] T004410_A542DvoDatbaix ;
      private string[] T004410_A543DvoDesMoti ;
      private short[] T004410_A548DvoQtdReno ;
      private string[] T004410_A521DoeCodCent ;
      private short[] T004410_A532DoeQtdReno ;
      private string[] T004410_A549DvoTipFasc ;
      private DateTime[] T004410_A28DvoDatEfet ;
      private DateTime[] T004410_A30DvoDatCada ;
      private int[] T004410_A547DvoNroEdic ;
      private string[] T004410_A540DvoAnoEdic ;
      private short[] T004410_A546DvoIndSitu ;
      private string[] T004410_A545DvoIndFasc ;
      private string[] T004410_A541DvoCampo1L ;
      private string[] T004410_A487DitNroVolu ;
      private DateTime[] T004410_A105DitDatPubl ;
      private string[] T004410_A489DitValExte ;
      private string[] T004410_A483DitAnoEdic ;
      private string[] T004410_A488DitTipFasc ;
      private string[] T004410_A486DitNroTomo ;
      private string[] T004410_A485DitNroEdic ;
      private string[] T004410_A190CaeNom ;
      private string[] T004410_A29DvoIndRote ;
      private string[] T004410_A32DvoNroPatr ;
      private bool[] T004410_n32DvoNroPatr ;
      private short[] T004410_A33DvoCodUnid ;
      private bool[] T004410_n33DvoCodUnid ;
      private string[] T004410_A34DvoTipSitu ;
      private bool[] T004410_n34DvoTipSitu ;
      private int[] T004410_A5DocNro ;
      private short[] T004410_A16UndCod ;
      private short[] T004410_A17DoeNroSequ ;
      private int[] T004410_A22DvoNroVolu ;
      private short[] T004410_A25LocCod ;
      private short[] T004410_A24CaeCod ;
      private string[] T004410_A1TidCod ;
      private int[] T004410_A9PerNro ;
      private bool[] T004410_n9PerNro ;
      private int[] T004410_A18ForCod ;
      private bool[] T004410_n18ForCod ;
      private string[] T00447_A193LocNom ;
      private string[] T00448_A190CaeNom ;
      private string[] T004411_A193LocNom ;
      private string[] T004412_A190CaeNom ;
      /// <summary>
      /// T004413 holds only the five key fields, DocNro, UndCod, DoeNroSequ, DvoNroVolu and
      /// DvoNroTomo. T004414, T004415 and T004425 have this same key-only shape.
      /// </summary>
      private int[] T004413_A5DocNro ;
      private short[] T004413_A16UndCod ;
      private short[] T004413_A17DoeNroSequ ;
      private int[] T004413_A22DvoNroVolu ;
      private short[] T004413_A23DvoNroTomo ;
      /// <summary>
      /// The T00443 arrays carry exactly the same fields and types as the T00442 set further down,
      /// including the three flag arrays for DvoNroPatr, DvoCodUnid and DvoTipSitu.
      /// </summary>
      private string[] T00443_A544DvoDesVolu ;
      private short[] T00443_A23DvoNroTomo ;
      private short[] T00443_A1144DvoCodCate ;
      private bool[] T00443_n1144DvoCodCate ;
      private int[] T00443_A27DvoNroTomb ;
      private DateTime[] T00443_A542DvoDatbaix ;
      private string[] T00443_A543DvoDesMoti ;
      private short[] T00443_A548DvoQtdReno ;
      private string[] T00443_A549DvoTipFasc ;
      private DateTime[] T00443_A28DvoDatEfet ;
      private DateTime[] T00443_A30DvoDatCada ;
      private int[] T00443_A547DvoNroEdic ;
      private string[] T00443_A540DvoAnoEdic ;
      private short[] T00443_A546DvoIndSitu ;
      private string[] T00443_A545DvoIndFasc ;
      private string[] T00443_A541DvoCampo1L ;
      private string[] T00443_A29DvoIndRote ;
      private string[] T00443_A32DvoNroPatr ;
      private bool[] T00443_n32DvoNroPatr ;
      private short[] T00443_A33DvoCodUnid ;
      private bool[] T00443_n33DvoCodUnid ;
      private string[] T00443_A34DvoTipSitu ;
      private bool[] T00443_n34DvoTipSitu ;
      private int[] T00443_A5DocNro ;
      private short[] T00443_A16UndCod ;
      private short[] T00443_A17DoeNroSequ ;
      private int[] T00443_A22DvoNroVolu ;
      private short[] T00443_A25LocCod ;
      private short[] T00443_A24CaeCod ;
      private int[] T004414_A5DocNro ;
      private short[] T004414_A16UndCod ;
      private short[] T004414_A17DoeNroSequ ;
      private int[] T004414_A22DvoNroVolu ;
      private short[] T004414_A23DvoNroTomo ;
      private int[] T004415_A5DocNro ;
      private short[] T004415_A16UndCod ;
      private short[] T004415_A17DoeNroSequ ;
      private int[] T004415_A22DvoNroVolu ;
      private short[] T004415_A23DvoNroTomo ;
      /// <summary>
      /// The T00442 set matches T00443 field for field. A field added to one of these sets with no
      /// counterpart in the other breaks that match.
      /// </summary>
      private string[] T00442_A544DvoDesVolu ;
      private short[] T00442_A23DvoNroTomo ;
      private short[] T00442_A1144DvoCodCate ;
      private bool[] T00442_n1144DvoCodCate ;
      private int[] T00442_A27DvoNroTomb ;
      private DateTime[] T00442_A542DvoDatbaix ;
      private string[] T00442_A543DvoDesMoti ;
      private short[] T00442_A548DvoQtdReno ;
      private string[] T00442_A549DvoTipFasc ;
      private DateTime[] T00442_A28DvoDatEfet ;
      private DateTime[] T00442_A30DvoDatCada ;
      private int[] T00442_A547DvoNroEdic ;
      private string[] T00442_A540DvoAnoEdic ;
      private short[] T00442_A546DvoIndSitu ;
      private string[] T00442_A545DvoIndFasc ;
      private string[] T00442_A541DvoCampo1L ;
      private string[] T00442_A29DvoIndRote ;
      private string[] T00442_A32DvoNroPatr ;
      private bool[] T00442_n32DvoNroPatr ;
      private short[] T00442_A33DvoCodUnid ;
      private bool[] T00442_n33DvoCodUnid ;
      private string[] T00442_A34DvoTipSitu ;
      private bool[] T00442_n34DvoTipSitu ;
      private int[] T00442_A5DocNro ;
      private short[] T00442_A16UndCod ;
      private short[] T00442_A17DoeNroSequ ;
      private int[] T00442_A22DvoNroVolu ;
      private short[] T00442_A25LocCod ;
      private short[] T00442_A24CaeCod ;
      private string[] T004419_A193LocNom ;
      private string[] T004420_A190CaeNom ;
      /// <summary>
      /// T004421 is the only set without the five-part key. It holds a long EptNroSequ, the only
      /// long in the class, next to an int EpiNroTomb.
      /// </summary>
      private long[] T004421_A61EptNroSequ ;
      private int[] T004421_A63EpiNroTomb ;
      /// <summary>
      /// T004422, T004423 and T004424 each extend the five key fields with one more short:
      /// FavNroSeq, VpcNroSeq and DcvNroLinh.
      /// </summary>
      private int[] T004422_A5DocNro ;
      private short[] T004422_A16UndCod ;
      private short[] T004422_A17DoeNroSequ ;
      private int[] T004422_A22DvoNroVolu ;
      private short[] T004422_A23DvoNroTomo ;
      private short[] T004422_A115FavNroSeq ;
      private int[] T004423_A5DocNro ;
      private short[] T004423_A16UndCod ;
      private short[] T004423_A17DoeNroSequ ;
      private int[] T004423_A22DvoNroVolu ;
      private short[] T004423_A23DvoNroTomo ;
      private short[] T004423_A111VpcNroSeq ;
      private int[] T004424_A5DocNro ;
      private short[] T004424_A16UndCod ;
      private short[] T004424_A17DoeNroSequ ;
      private int[] T004424_A22DvoNroVolu ;
      private short[] T004424_A23DvoNroTomo ;
      private short[] T004424_A95DcvNroLinh ;
      private int[] T004425_A5DocNro ;
      private short[] T004425_A16UndCod ;
      private short[] T004425_A17DoeNroSequ ;
      private int[] T004425_A22DvoNroVolu ;
      private short[] T004425_A23DvoNroTomo ;
      /// <summary>
      /// The T004426 set repeats T00444 exactly, with TidCod, PerNro and the PerNro flag array.
      /// </summary>
      private string[] T004426_A1TidCod ;
      private int[] T004426_A9PerNro ;
      private bool[] T004426_n9PerNro ;
      private string[] T004427_A942TidDes ;
      private string[] T004427_A946TidIndNroT ;
      private string[] T004427_A945TidIndModo ;
      private int[] T004428_A21DoeNroAssi ;
      private string[] T004428_A521DoeCodCent ;
      private short[] T004428_A532DoeQtdReno ;
      private int[] T004428_A18ForCod ;
      private bool[] T004428_n18ForCod ;
      private string[] T004429_A487DitNroVolu ;
      private DateTime[] T004429_A105DitDatPubl ;
      private string[] T004429_A489DitValExte ;
      private string[] T004429_A483DitAnoEdic ;
      private string[] T004429_A488DitTipFasc ;
      private string[] T004429_A486DitNroTomo ;
      private string[] T004429_A485DitNroEdic ;
      /// <summary>
      /// Form is the GXWebForm member of the page.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// AV40SdtItemDeDocumento holds one SdtSdtItemDeDocumento object. It is the only member of
      /// that type.
      /// </summary>
      private SdtSdtItemDeDocumento AV40SdtItemDeDocumento ;
   }

}
