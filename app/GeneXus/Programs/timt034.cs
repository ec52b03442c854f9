/*
 * Sets up one web page built around a single request record keyed by the int A147SlcNro, with its
 * dates, quantities, prices, codes and linked descriptions. webExecute drives every call. On first
 * use it creates the combo boxes and runs initialize. INITENV and INITTRN then read the first URL
 * parameter, set up the GX_SESSION_ID cookie and GXKey, and reset per-request flags. Only with no
 * web error and outside Ajax mode is rendering handed to a master page that wraps this object as
 * its data area, and cleanup ends each call. The fields keep the record in parallel A, Z, ZZ and i
 * copies with n null flags, plus per-control names and states and the T003Y cursor buffers that
 * reads fill column by column.
 */
using GeneXus.Configuration;
using System;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class timt034 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Environment setup; a nonzero GxWebError stops it at this point, so anything placed after
      /// the check runs only when no web error is pending.
      /// </summary>
      protected void INITENV( )
      {
         // webExecute calls INITTRN right after this whether or not the check fires, so returning
         // here ends only this method; the master-page step in webExecute tests GxWebError again
         // on its own.
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// The first URL parameter is the request's number ("viewer" opens the next one read-only); the page
      /// renders through the purchase screens' master page zenretia003, in a context that shares this one's
      /// handle, data stores and HTTP context.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs before the URL parameter is read, so the key assignment below comes after anything
         // this call sets and is not overwritten by it.
         initialize_properties( ) ;
         // Cleared at the start of every transaction setup, so a value from an earlier call on the
         // same object does not carry over.
         entryPointCalled = false;
         // The value read here is compared with "viewer" below and is otherwise taken as the
         // request number.
         gxfirstwebparm = GetNextPar( );
         // StrCmp returns 0 only for equal strings, so every other value, including a plain
         // number, goes to the parse below; a parameter of exactly "viewer" leaves A147SlcNro with
         // whatever value it already had.
         if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
         {
            // Val reads the text with "." as the decimal separator, and the int cast then drops
            // any fraction: "15.9" gives 15.9 and then 15, while "42" gives 42.
            A147SlcNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
         }
         // RTrim runs before the compare, so a cookie holding only spaces is treated the same as a
         // blank one and gets a new value.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            // Encrypt64 is given the framework encryption key together with the server key, and
            // the result becomes the cookie value. The value SetCookie returns goes into
            // gxcookieaux and is not checked on this path.
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         // Decryption uses the same server key as the Encrypt64 call above. The two lines must
         // keep using GetServerKey together, or GXKey no longer matches what was stored.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // Runs after GXKey is set and before the focus assignment below, which copies
         // edtSlcNro_Internalname as it stands after this call.
         init_web_controls( ) ;
         // Adds a description meta entry to the page form on every transaction setup.
         Form.Meta.addItem("description", "Solicitações de compra", 0) ;
         // The context can come from a caller through the second constructor, so these three flags
         // are cleared here rather than assumed fresh.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the request number input.
         GX_FocusControl = edtSlcNro_Internalname ;
         // wbErr starts each request as false.
         wbErr = false;
         // Set on every request as well as in the parameterless constructor, so a page built on a
         // caller's context also gets this theme.
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Standalone entry point: builds a private context, loads data stores into it and marks the
      /// page as main.
      /// </summary>
      public timt034( )
      {
         context = new GxContext(  );
         // The stores are loaded into the new context before GetDataStore("Default") is asked for
         // one on the next line, so this order has to stay.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded entry point: uses the caller's context as given and loads no data stores, so that
      /// context must already have a "Default" store for the lookup below.
      /// </summary>
      public timt034( IGxContext context )
      {
         this.context = context;
         // IsMain is false here and true in the other constructor, which is the only difference
         // besides who owns the context and the theme call.
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Assigns the three combo boxes. webExecute calls this only while initialized is 0, and
      /// always before initialize(), so the combos already exist when initialize runs.
      /// </summary>
      protected override void createObjects( )
      {
         cmbSlcIndSitu = new GXCombobox();
         cmbavSlcindtipobibliografia = new GXCombobox();
         cmbSlcIndTemC = new GXCombobox();
      }

      public override void webExecute( )
      {
         // A short field starts at 0, so the first call on a new object always creates the combos
         // and runs initialize. Whether later calls skip this block depends on initialize changing
         // the flag.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // Both setup steps run on every call, even with GxWebError nonzero, because INITENV's
         // early return does not stop webExecute.
         INITENV( ) ;
         INITTRN( ) ;
         // A pending web error or an Ajax call skips the master page completely, and control goes
         // straight to cleanup.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page class is created by name at run time and cast to GXMasterPage, so a
            // wrong class name or type shows up only when this line runs.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            // The page registers itself as the master's data area before the master's webExecute,
            // so the master already holds it when it runs; the false argument is passed as given.
            MasterPageObj.setDataArea(this,false);
            MasterPageObj.webExecute();
         }
         // Reached on every call that returns normally, whether or not the master page ran.
         cleanup();
      }

      /// <summary>
      /// Each Z-prefixed field repeats the A-prefixed attribute with the same number and the same
      /// type, such as Z911SlcQtdVolu beside A911SlcQtdVolu. Change the type of both together, or
      /// copying one into the other no longer compiles.
      /// </summary>
      private short Z911SlcQtdVolu ;
      private short Z899SlcCodUnid ;
      /// <summary>
      /// The short Z copies of A7AcoNro, A8SacNro and A109DcpNro match their A fields and the
      /// short[] buffer columns, so all three stop at 32,767.
      /// </summary>
      private short Z7AcoNro ;
      private short Z8SacNro ;
      private short Z109DcpNro ;
      /// <summary>
      /// INITENV treats any nonzero value here as an error.
      /// </summary>
      private short GxWebError ;
      private short A7AcoNro ;
      private short A8SacNro ;
      private short A109DcpNro ;
      /// <summary>
      /// Receives the SetCookie result in INITTRN and is not read back there.
      /// </summary>
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Tested by webExecute: while it is 0, createObjects and initialize run before the setup
      /// steps.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Volume count and unit code are short, so they stop at 32,767. The cursor buffers T003Y2,
      /// T003Y3 and T003Y17 read them into short[], and those arrays must keep the same width.
      /// </summary>
      private short A911SlcQtdVolu ;
      private short A899SlcCodUnid ;
      private short Gx_BScreen ;
      /// <summary>
      /// Short, the same width as A899SlcCodUnid, so a unit code moves between the two without a
      /// cast.
      /// </summary>
      private short AV37UsuCodUnidDepositaria ;
      private short AV27SctNro ;
      private short GX_JID ;
      private short RcdFound122 ;
      private short nIsDirty_122 ;
      /// <summary>
      /// webExecute asks isAjaxCallMode() rather than reading this field directly.
      /// </summary>
      private short gxajaxcallmode ;
      /// <summary>
      /// i-prefixed copies exist for only nine attributes: 899, 911, 912, 18, 906, 222, 1130, 220
      /// and 900. An attribute outside this set has no i field to fall back on.
      /// </summary>
      private short i899SlcCodUnid ;
      private short i911SlcQtdVolu ;
      /// <summary>
      /// ZZ-prefixed fields are a third copy with the same number and type as their A and Z fields.
      /// They cover more attributes than the i set, including the key ZZ147SlcNro and the
      /// description fields.
      /// </summary>
      private short ZZ911SlcQtdVolu ;
      private short ZZ899SlcCodUnid ;
      private short ZZ7AcoNro ;
      private short ZZ8SacNro ;
      private short ZZ109DcpNro ;
      /// <summary>
      /// This has the same int type as the key A147SlcNro, so the key can be copied across with no
      /// cast or narrowing.
      /// </summary>
      private int wcpOA147SlcNro ;
      /// <summary>
      /// The key's Z and ZZ copies are int like A147SlcNro and the int[] key buffers, so all of
      /// them hold the same range.
      /// </summary>
      private int Z147SlcNro ;
      private int Z912SlcQuantid ;
      private int Z910SlcNroPedi ;
      private int Z221SlcNroDocu ;
      private int Z18ForCod ;
      private int Z43EdiNro ;
      private int Z6LpuCod ;
      private int Z53SetCod ;
      private int Z108CurCod ;
      /// <summary>
      /// INITTRN sets it from the first URL parameter unless that parameter is "viewer". As a field
      /// it is 0 until something assigns it.
      /// </summary>
      private int A147SlcNro ;
      private int A221SlcNroDocu ;
      private int A108CurCod ;
      private int trnEnded ;
      /// <summary>
      /// Buttons keep visibility and enabled state as int, one field per button and property. Only
      /// the refresh button and Button10 have an Enabled field; every other button here has only
      /// Visible.
      /// </summary>
      private int bttCabecalhoaplicacao_voltar_Visible ;
      private int bttCabecalhoaplicacao_help_Visible ;
      private int bttCabecalhoaplicacao_refresh_Visible ;
      private int bttCabecalhoaplicacao_refresh_Enabled ;
      private int bttButton10_Visible ;
      private int bttButton10_Enabled ;
      private int bttButton17_Visible ;
      private int bttButton18_Visible ;
      private int bttButton19_Visible ;
      private int bttButton20_Visible ;
      private int bttButton21_Visible ;
      private int bttButton22_Visible ;
      /// <summary>
      /// Each edt..._Enabled field holds one input's enabled state as an int. edtSlcDatRece is the
      /// only input that also has a _Visible field.
      /// </summary>
      private int edtSlcNro_Enabled ;
      private int edtSlcDatSoli_Enabled ;
      private int edtSlcDatPreR_Enabled ;
      private int edtSlcDatRece_Visible ;
      private int edtSlcDatRece_Enabled ;
      private int edtSlcNroDocu_Enabled ;
      /// <summary>
      /// Each imgprompt field carries one attribute number: 221, 899, 110, 7, 8, 108 or 109. Each
      /// of these numbers has a _Visible int, an _Internalname string and a _Link string.
      /// </summary>
      private int imgprompt_221_Visible ;
      private int edtSlcDscTitu_Enabled ;
      private int edtSlcNomSoli_Enabled ;
      /// <summary>
      /// The quantity is int while the volume count A911SlcQtdVolu is short. A quantity of 40,000
      /// fits, but the same number as a volume count would overflow a short.
      /// </summary>
      private int A912SlcQuantid ;
      private int edtSlcQuantid_Enabled ;
      private int edtSlcQtdVolu_Enabled ;
      private int edtSlcCodUnid_Enabled ;
      private int imgprompt_899_Visible ;
      private int edtCctCod_Enabled ;
      private int imgprompt_110_Visible ;
      private int edtAcoNro_Enabled ;
      private int imgprompt_7_Visible ;
      private int edtAcoDes_Enabled ;
      private int edtSacNro_Enabled ;
      private int imgprompt_8_Visible ;
      private int edtSacNom_Enabled ;
      private int edtCurCod_Enabled ;
      private int imgprompt_108_Visible ;
      private int edtCurNom_Enabled ;
      private int edtDcpNro_Enabled ;
      private int imgprompt_109_Visible ;
      private int edtDcpNom_Enabled ;
      /// <summary>
      /// The order number is int like the key and the quantity, and T003Y2, T003Y3 and T003Y17 read
      /// it as int[].
      /// </summary>
      private int A910SlcNroPedi ;
      private int edtSlcNroPedi_Enabled ;
      private int edtSlcDesL1Ti_Enabled ;
      private int edtSlcNomL1Au_Enabled ;
      private int edtSlcCodAssu_Enabled ;
      private int edtSlcCodAuto_Enabled ;
      private int edtSlcValUnit_Enabled ;
      /// <summary>
      /// Has the n flag n43EdiNro, since as an int it cannot hold null itself.
      /// </summary>
      private int A43EdiNro ;
      private int edtEdiNro_Enabled ;
      private int edtEdiNomAbre_Enabled ;
      private int edtSlcCodLeit_Enabled ;
      private int bttButtoncancelar_Visible ;
      private int bttButton2_Visible ;
      private int bttButton4_Visible ;
      private int bttButton6_Visible ;
      private int bttButton7_Visible ;
      private int bttButton8_Visible ;
      /// <summary>
      /// Each of these three int codes has an n flag and an int[] column with a bool[] flag in
      /// T003Y2, T003Y3 and T003Y17.
      /// </summary>
      private int A18ForCod ;
      private int A6LpuCod ;
      private int A53SetCod ;
      /// <summary>
      /// This has the same int width as A912SlcQuantid, so any requested quantity can be held as a
      /// received count without narrowing.
      /// </summary>
      private int AV34SlcQtdRecebida ;
      /// <summary>
      /// Int, the same width as A18ForCod, so a code held in one fits in the other.
      /// </summary>
      private int AV26SctCodFornecedor ;
      private int i912SlcQuantid ;
      private int i18ForCod ;
      /// <summary>
      /// An int counter; at 2,147,483,647 it is at the top of its range.
      /// </summary>
      private int idxLst ;
      private int ZZ147SlcNro ;
      private int ZZ18ForCod ;
      private int ZZ43EdiNro ;
      private int ZZ6LpuCod ;
      private int ZZ912SlcQuantid ;
      private int ZZ910SlcNroPedi ;
      private int ZZ221SlcNroDocu ;
      private int ZZ53SetCod ;
      private int ZZ108CurCod ;
      /// <summary>
      /// Unit price and total are decimal, not double, so sums of prices stay exact in base ten:
      /// 0.1m * 3 gives 0.3 exactly, where double gives 0.30000000000000004. The buffers T003Y2,
      /// T003Y3 and T003Y17 read the unit price as decimal[] to match.
      /// </summary>
      private decimal Z914SlcValUnit ;
      private decimal A914SlcValUnit ;
      /// <summary>
      /// The total has A913, Z913 and ZZ913 fields but no column in T003Y2, T003Y3 or T003Y17, so
      /// none of those reads fills it.
      /// </summary>
      private decimal A913SlcValTota ;
      private decimal Z913SlcValTota ;
      private decimal ZZ914SlcValUnit ;
      private decimal ZZ913SlcValTota ;
      private string sPrefix ;
      private string Z902SlcDesL1Ti ;
      private string Z908SlcNomL1Au ;
      private string Z897SlcCodAssu ;
      private string Z898SlcCodAuto ;
      private string Z903SlcDesLocP ;
      private string Z909SlcNomSoli ;
      private string Z222SlcIndSitu ;
      private string Z906SlcIndTemC ;
      private string Z896SlcCampo1L ;
      private string Z1045SlcCodLeit ;
      private string Z1130SlcTipBibl ;
      private string Z2IdiCod ;
      private string Z1TidCod ;
      private string Z110CctCod ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the raw first URL parameter, either "viewer" or text that INITTRN parses into
      /// A147SlcNro.
      /// </summary>
      private string gxfirstwebparm ;
      private string AV11HstTipEntidade ;
      private string AV36UsuCodCorr ;
      private string A110CctCod ;
      /// <summary>
      /// Reset on every INITTRN from the GX_SESSION_ID cookie decrypted with the server key.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Set on each INITTRN to the request number input's internal name.
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Most inputs, labels and buttons have an _Internalname string and a _Jsonclick string. For
      /// edtSlcDatSoli the _Internalname comes first here and its _Jsonclick further down, so the
      /// pair need not sit together.
      /// </summary>
      private string edtSlcDatSoli_Internalname ;
      /// <summary>
      /// Also has a combo, cmbSlcIndSitu, and an i copy, i222SlcIndSitu, with the same number.
      /// </summary>
      private string A222SlcIndSitu ;
      private string AV32SlcIndTipoBibliografia ;
      private string A906SlcIndTemC ;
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
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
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
      private string divTable11_Internalname ;
      private string divTable2_Internalname ;
      /// <summary>
      /// INITTRN reads this name for the initial focus.
      /// </summary>
      private string edtSlcNro_Internalname ;
      private string edtSlcNro_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string tblTable3_Internalname ;
      private string cmbSlcIndSitu_Internalname ;
      private string cmbSlcIndSitu_Jsonclick ;
      private string lblQtdrecebida_Internalname ;
      /// <summary>
      /// lblQtdrecebida is the only label with a _Caption field; every other label has only
      /// _Internalname and _Jsonclick.
      /// </summary>
      private string lblQtdrecebida_Caption ;
      private string lblQtdrecebida_Jsonclick ;
      private string edtSlcDatSoli_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string tblTable13_Internalname ;
      private string edtSlcDatPreR_Internalname ;
      private string edtSlcDatPreR_Jsonclick ;
      private string edtSlcDatRece_Internalname ;
      private string edtSlcDatRece_Jsonclick ;
      private string lblTextblock26_Internalname ;
      private string lblTextblock26_Jsonclick ;
      private string divTable4_Internalname ;
      private string edtSlcNroDocu_Internalname ;
      private string edtSlcNroDocu_Jsonclick ;
      private string sImgUrl ;
      private string imgprompt_221_Internalname ;
      private string imgprompt_221_Link ;
      private string edtSlcDscTitu_Internalname ;
      /// <summary>
      /// The title description has an n flag and is read by T003Y16, T003Y17, T003Y18 and T003Y30,
      /// but T003Y2 and T003Y3 have no column for it.
      /// </summary>
      private string A904SlcDscTitu ;
      private string edtSlcNomSoli_Internalname ;
      private string A909SlcNomSoli ;
      private string edtSlcNomSoli_Jsonclick ;
      private string edtSlcQuantid_Internalname ;
      private string edtSlcQuantid_Jsonclick ;
      private string edtSlcQtdVolu_Internalname ;
      private string edtSlcQtdVolu_Jsonclick ;
      private string edtSlcCodUnid_Internalname ;
      private string edtSlcCodUnid_Jsonclick ;
      private string imgprompt_899_Internalname ;
      private string imgprompt_899_Link ;
      private string edtCctCod_Internalname ;
      private string edtCctCod_Jsonclick ;
      private string imgprompt_110_Internalname ;
      private string imgprompt_110_Link ;
      private string lblTextblock22_Internalname ;
      private string lblTextblock22_Jsonclick ;
      private string tblTable5_Internalname ;
      private string edtAcoNro_Internalname ;
      private string edtAcoNro_Jsonclick ;
      private string imgprompt_7_Internalname ;
      private string imgprompt_7_Link ;
      private string edtAcoDes_Internalname ;
      /// <summary>
      /// Unlike A904SlcDscTitu, the descriptions A192, A127, A125 and A126 have no n flag, and
      /// T003Y2 and T003Y3 do not read them; T003Y17 reads them together with the row.
      /// </summary>
      private string A192AcoDes ;
      private string edtAcoDes_Jsonclick ;
      private string lblTextblock23_Internalname ;
      private string lblTextblock23_Jsonclick ;
      private string tblTable6_Internalname ;
      private string edtSacNro_Internalname ;
      private string edtSacNro_Jsonclick ;
      private string imgprompt_8_Internalname ;
      private string imgprompt_8_Link ;
      private string edtSacNom_Internalname ;
      private string A127SacNom ;
      private string edtSacNom_Jsonclick ;
      private string lblTextblock24_Internalname ;
      private string lblTextblock24_Jsonclick ;
      private string tblTable7_Internalname ;
      private string edtCurCod_Internalname ;
      private string edtCurCod_Jsonclick ;
      private string imgprompt_108_Internalname ;
      private string imgprompt_108_Link ;
      private string edtCurNom_Internalname ;
      private string A125CurNom ;
      private string edtCurNom_Jsonclick ;
      private string lblTextblock25_Internalname ;
      private string lblTextblock25_Jsonclick ;
      private string tblTable8_Internalname ;
      private string edtDcpNro_Internalname ;
      private string edtDcpNro_Jsonclick ;
      private string imgprompt_109_Internalname ;
      private string imgprompt_109_Link ;
      private string edtDcpNom_Internalname ;
      private string A126DcpNom ;
      private string edtDcpNom_Jsonclick ;
      private string cmbavSlcindtipobibliografia_Internalname ;
      private string cmbavSlcindtipobibliografia_Jsonclick ;
      private string edtSlcNroPedi_Internalname ;
      private string edtSlcNroPedi_Jsonclick ;
      private string cmbSlcIndTemC_Internalname ;
      private string cmbSlcIndTemC_Jsonclick ;
      private string divTable1_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtSlcDesL1Ti_Internalname ;
      private string A902SlcDesL1Ti ;
      private string edtSlcDesL1Ti_Jsonclick ;
      private string edtSlcNomL1Au_Internalname ;
      private string A908SlcNomL1Au ;
      private string edtSlcNomL1Au_Jsonclick ;
      private string edtSlcCodAssu_Internalname ;
      private string A897SlcCodAssu ;
      private string edtSlcCodAssu_Jsonclick ;
      private string divTable9_Internalname ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string edtSlcCodAuto_Internalname ;
      private string A898SlcCodAuto ;
      private string edtSlcCodAuto_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtSlcValUnit_Internalname ;
      private string edtSlcValUnit_Jsonclick ;
      private string divTable10_Internalname ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtEdiNro_Internalname ;
      private string edtEdiNro_Jsonclick ;
      private string edtEdiNomAbre_Internalname ;
      /// <summary>
      /// Read as a plain string by T003Y5 and T003Y17, with no null flag in either.
      /// </summary>
      private string A558EdiNomAbre ;
      private string edtEdiNomAbre_Jsonclick ;
      private string edtSlcCodLeit_Internalname ;
      /// <summary>
      /// Has an n flag, and every buffer column for it in T003Y2, T003Y3 and T003Y17 has a bool[]
      /// beside it.
      /// </summary>
      private string A1045SlcCodLeit ;
      private string edtSlcCodLeit_Jsonclick ;
      private string bttButtoncancelar_Internalname ;
      private string bttButtoncancelar_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      /// <summary>
      /// Nullable through n1130SlcTipBibl, and also has the i copy i1130SlcTipBibl.
      /// </summary>
      private string A1130SlcTipBibl ;
      private string A2IdiCod ;
      private string A1TidCod ;
      private string A903SlcDesLocP ;
      private string A896SlcCampo1L ;
      private string Gx_mode ;
      private string A1207SlcTipSitu ;
      private string AV17OrigemCurso ;
      /// <summary>
      /// Each of these descriptions has one single-column buffer (T003Y4, T003Y6, T003Y7, T003Y8,
      /// T003Y10 or T003Y15) and a column in T003Y17.
      /// </summary>
      private string A68ForNomComp ;
      private string A668IdiDes ;
      private string A942TidDes ;
      private string A694LpuNom ;
      private string A157SetDes ;
      private string A1046SlcNomLeit ;
      private string AV13IndOrigem ;
      private string hsh ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string AV15Origem ;
      private string AV16Origem_Local ;
      private string AV19OrigemLeitor ;
      private string AV18OrigemEdi ;
      private string AV35TemErro ;
      private string Gx_msg ;
      private string AV14IndStatus ;
      private string Z1046SlcNomLeit ;
      private string Z68ForNomComp ;
      private string Z558EdiNomAbre ;
      private string Z668IdiDes ;
      private string Z942TidDes ;
      private string Z694LpuNom ;
      private string Z157SetDes ;
      private string Z904SlcDscTitu ;
      private string Z192AcoDes ;
      private string Z127SacNom ;
      private string Z125CurNom ;
      private string Z126DcpNom ;
      /// <summary>
      /// String companion of RcdFound122 and nIsDirty_122, which carry the same 122 suffix.
      /// </summary>
      private string sMode122 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i906SlcIndTemC ;
      private string i222SlcIndSitu ;
      private string i1130SlcTipBibl ;
      private string Z1207SlcTipSitu ;
      private string ZZ1046SlcNomLeit ;
      private string ZZ1207SlcTipSitu ;
      private string ZZ68ForNomComp ;
      private string ZZ902SlcDesL1Ti ;
      private string ZZ908SlcNomL1Au ;
      private string ZZ897SlcCodAssu ;
      private string ZZ898SlcCodAuto ;
      private string ZZ558EdiNomAbre ;
      private string ZZ2IdiCod ;
      private string ZZ668IdiDes ;
      private string ZZ1TidCod ;
      private string ZZ942TidDes ;
      private string ZZ694LpuNom ;
      private string ZZ903SlcDesLocP ;
      private string ZZ909SlcNomSoli ;
      private string ZZ110CctCod ;
      private string ZZ222SlcIndSitu ;
      private string ZZ906SlcIndTemC ;
      private string ZZ157SetDes ;
      private string ZZ896SlcCampo1L ;
      private string ZZ1045SlcCodLeit ;
      private string ZZ1130SlcTipBibl ;
      private string ZZ904SlcDscTitu ;
      private string ZZ192AcoDes ;
      private string ZZ127SacNom ;
      private string ZZ125CurNom ;
      private string ZZ126DcpNom ;
      /// <summary>
      /// DateTime is a value type, and none of these dates has an n flag, so an unset date is held
      /// as some DateTime value, never as null.
      /// </summary>
      private DateTime Z220SlcDatSoli ;
      private DateTime Z900SlcDatPreR ;
      private DateTime Z901SlcDatRece ;
      private DateTime A220SlcDatSoli ;
      private DateTime A900SlcDatPreR ;
      private DateTime A901SlcDatRece ;
      /// <summary>
      /// A DateTime with no Z, ZZ or i copy.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime i220SlcDatSoli ;
      private DateTime i900SlcDatPreR ;
      private DateTime ZZ220SlcDatSoli ;
      private DateTime ZZ900SlcDatPreR ;
      private DateTime ZZ901SlcDatRece ;
      /// <summary>
      /// Cleared to false by every INITTRN.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// n-prefixed flags pair with the attribute of the same number. For short and int attributes
      /// the value field can't hold null, so the flag is the only record that the column is null.
      /// String attributes such as A110CctCod and A1046SlcNomLeit carry a flag as well.
      /// </summary>
      private bool n110CctCod ;
      private bool n7AcoNro ;
      private bool n8SacNro ;
      private bool n108CurCod ;
      private bool n109DcpNro ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Cleared to false by every INITTRN.
      /// </summary>
      private bool wbErr ;
      private bool n1045SlcCodLeit ;
      private bool n1130SlcTipBibl ;
      private bool n18ForCod ;
      private bool n43EdiNro ;
      private bool n2IdiCod ;
      private bool n1TidCod ;
      private bool n6LpuCod ;
      private bool n53SetCod ;
      /// <summary>
      /// Both buffers that read this name, T003Y15 and T003Y17, carry a bool[] for its flag.
      /// </summary>
      private bool n1046SlcNomLeit ;
      private bool n904SlcDscTitu ;
      private bool Gx_longc ;
      /// <summary>
      /// Its elements are int, the same width as the key A147SlcNro, so any request number fits in
      /// it.
      /// </summary>
      private GxSimpleCollection<int> AV24RolScSelecionadas ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Set in both constructors from the context's "Default" store, so with a caller's context it
      /// is the caller's store.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// This is an int like A147SlcNro, so a request number passed in keeps its full range.
      /// </summary>
      private int aP0_SlcNro ;
      /// <summary>
      /// The three combos are assigned in createObjects, which webExecute calls before initialize.
      /// </summary>
      private GXCombobox cmbSlcIndSitu ;
      private GXCombobox cmbavSlcindtipobibliografia ;
      private GXCombobox cmbSlcIndTemC ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-column lookup buffers each hold one column. T003Y15 also carries a null flag, while
      /// T003Y4 to T003Y8 and T003Y10 read only plain strings.
      /// </summary>
      private string[] T003Y15_A1046SlcNomLeit ;
      private bool[] T003Y15_n1046SlcNomLeit ;
      private string[] T003Y4_A68ForNomComp ;
      private string[] T003Y5_A558EdiNomAbre ;
      private string[] T003Y6_A668IdiDes ;
      private string[] T003Y7_A942TidDes ;
      private string[] T003Y8_A694LpuNom ;
      private string[] T003Y10_A157SetDes ;
      /// <summary>
      /// T003Y17 reads the request row together with the joined descriptions. Each array's element
      /// type must match its A field: short[] for A911, A899, A7 and A109, and int[] for A147,
      /// A912, A910, A221, A18, A43, A6, A53 and A108. Every nullable column has a bool[] beside
      /// it, and the two must stay together.
      /// </summary>
      private int[] T003Y17_A5DocNro ;
      /// <summary>
      /// T003Y17 starts with A5DocNro and A52UsbCod, two columns that have no A field in this class
      /// and no column in T003Y2 or T003Y3.
      /// </summary>
      private string[] T003Y17_A52UsbCod ;
      private int[] T003Y17_A147SlcNro ;
      private string[] T003Y17_A68ForNomComp ;
      private DateTime[] T003Y17_A220SlcDatSoli ;
      private DateTime[] T003Y17_A900SlcDatPreR ;
      private string[] T003Y17_A902SlcDesL1Ti ;
      private string[] T003Y17_A908SlcNomL1Au ;
      private string[] T003Y17_A897SlcCodAssu ;
      private string[] T003Y17_A898SlcCodAuto ;
      private string[] T003Y17_A558EdiNomAbre ;
      private string[] T003Y17_A668IdiDes ;
      private string[] T003Y17_A942TidDes ;
      private short[] T003Y17_A911SlcQtdVolu ;
      private string[] T003Y17_A694LpuNom ;
      private string[] T003Y17_A903SlcDesLocP ;
      private decimal[] T003Y17_A914SlcValUnit ;
      private int[] T003Y17_A912SlcQuantid ;
      private int[] T003Y17_A910SlcNroPedi ;
      private int[] T003Y17_A221SlcNroDocu ;
      private DateTime[] T003Y17_A901SlcDatRece ;
      private string[] T003Y17_A909SlcNomSoli ;
      private short[] T003Y17_A899SlcCodUnid ;
      private string[] T003Y17_A222SlcIndSitu ;
      private string[] T003Y17_A906SlcIndTemC ;
      private string[] T003Y17_A157SetDes ;
      private string[] T003Y17_A896SlcCampo1L ;
      private string[] T003Y17_A192AcoDes ;
      private string[] T003Y17_A127SacNom ;
      private string[] T003Y17_A125CurNom ;
      private string[] T003Y17_A126DcpNom ;
      private string[] T003Y17_A1045SlcCodLeit ;
      private bool[] T003Y17_n1045SlcCodLeit ;
      private string[] T003Y17_A1130SlcTipBibl ;
      private bool[] T003Y17_n1130SlcTipBibl ;
      private int[] T003Y17_A18ForCod ;
      private bool[] T003Y17_n18ForCod ;
      private int[] T003Y17_A43EdiNro ;
      private bool[] T003Y17_n43EdiNro ;
      private string[] T003Y17_A2IdiCod ;
      private bool[] T003Y17_n2IdiCod ;
      private string[] T003Y17_A1TidCod ;
      private bool[] T003Y17_n1TidCod ;
      private int[] T003Y17_A6LpuCod ;
      private bool[] T003Y17_n6LpuCod ;
      private string[] T003Y17_A110CctCod ;
      private bool[] T003Y17_n110CctCod ;
      private int[] T003Y17_A53SetCod ;
      private bool[] T003Y17_n53SetCod ;
      private short[] T003Y17_A7AcoNro ;
      private bool[] T003Y17_n7AcoNro ;
      private short[] T003Y17_A8SacNro ;
      private bool[] T003Y17_n8SacNro ;
      private int[] T003Y17_A108CurCod ;
      private bool[] T003Y17_n108CurCod ;
      private short[] T003Y17_A109DcpNro ;
      private bool[] T003Y17_n109DcpNro ;
      private string[] T003Y17_A1046SlcNomLeit ;
      private bool[] T003Y17_n1046SlcNomLeit ;
      private string[] T003Y17_A904SlcDscTitu ;
      private bool[] T003Y17_n904SlcDscTitu ;
      /// <summary>
      /// T003Y16, T003Y18 and T003Y30 all read only A904SlcDscTitu with its null flag.
      /// </summary>
      private string[] T003Y16_A904SlcDscTitu ;
      private bool[] T003Y16_n904SlcDscTitu ;
      /// <summary>
      /// The CctCod buffers T003Y9, T003Y19 and T003Y36 include a null flag. The description
      /// buffers that follow (AcoDes, SacNom, CurNom, DcpNom) read plain strings with no flag.
      /// </summary>
      private string[] T003Y9_A110CctCod ;
      private bool[] T003Y9_n110CctCod ;
      private string[] T003Y11_A192AcoDes ;
      private string[] T003Y12_A127SacNom ;
      private string[] T003Y13_A125CurNom ;
      private string[] T003Y14_A126DcpNom ;
      private string[] T003Y18_A904SlcDscTitu ;
      private bool[] T003Y18_n904SlcDscTitu ;
      private string[] T003Y19_A110CctCod ;
      private bool[] T003Y19_n110CctCod ;
      private string[] T003Y20_A192AcoDes ;
      private string[] T003Y21_A127SacNom ;
      private string[] T003Y22_A125CurNom ;
      private string[] T003Y23_A126DcpNom ;
      /// <summary>
      /// T003Y24, T003Y25, T003Y26 and T003Y35 hold only the key A147SlcNro.
      /// </summary>
      private int[] T003Y24_A147SlcNro ;
      /// <summary>
      /// T003Y3 and T003Y2 have the same column list in the same order, with the same types and
      /// null flags. A column added to the request row belongs in both.
      /// </summary>
      private int[] T003Y3_A147SlcNro ;
      private DateTime[] T003Y3_A220SlcDatSoli ;
      private DateTime[] T003Y3_A900SlcDatPreR ;
      private string[] T003Y3_A902SlcDesL1Ti ;
      private string[] T003Y3_A908SlcNomL1Au ;
      private string[] T003Y3_A897SlcCodAssu ;
      private string[] T003Y3_A898SlcCodAuto ;
      private short[] T003Y3_A911SlcQtdVolu ;
      private string[] T003Y3_A903SlcDesLocP ;
      private decimal[] T003Y3_A914SlcValUnit ;
      private int[] T003Y3_A912SlcQuantid ;
      private int[] T003Y3_A910SlcNroPedi ;
      private int[] T003Y3_A221SlcNroDocu ;
      private DateTime[] T003Y3_A901SlcDatRece ;
      private string[] T003Y3_A909SlcNomSoli ;
      private short[] T003Y3_A899SlcCodUnid ;
      private string[] T003Y3_A222SlcIndSitu ;
      private string[] T003Y3_A906SlcIndTemC ;
      private string[] T003Y3_A896SlcCampo1L ;
      private string[] T003Y3_A1045SlcCodLeit ;
      private bool[] T003Y3_n1045SlcCodLeit ;
      private string[] T003Y3_A1130SlcTipBibl ;
      private bool[] T003Y3_n1130SlcTipBibl ;
      private int[] T003Y3_A18ForCod ;
      private bool[] T003Y3_n18ForCod ;
      private int[] T003Y3_A43EdiNro ;
      private bool[] T003Y3_n43EdiNro ;
      private string[] T003Y3_A2IdiCod ;
      private bool[] T003Y3_n2IdiCod ;
      private string[] T003Y3_A1TidCod ;
      private bool[] T003Y3_n1TidCod ;
      private int[] T003Y3_A6LpuCod ;
      private bool[] T003Y3_n6LpuCod ;
      private string[] T003Y3_A110CctCod ;
      private bool[] T003Y3_n110CctCod ;
      private int[] T003Y3_A53SetCod ;
      private bool[] T003Y3_n53SetCod ;
      private short[] T003Y3_A7AcoNro ;
      private bool[] T003Y3_n7AcoNro ;
      private short[] T003Y3_A8SacNro ;
      private bool[] T003Y3_n8SacNro ;
      private int[] T003Y3_A108CurCod ;
      private bool[] T003Y3_n108CurCod ;
      private short[] T003Y3_A109DcpNro ;
      private bool[] T003Y3_n109DcpNro ;
      private int[] T003Y25_A147SlcNro ;
      private int[] T003Y26_A147SlcNro ;
      private int[] T003Y2_A147SlcNro ;
      private DateTime[] T003Y2_A220SlcDatSoli ;
      private DateTime[] T003Y2_A900SlcDatPreR ;
      private string[] T003Y2_A902SlcDesL1Ti ;
      private string[] T003Y2_A908SlcNomL1Au ;
      private string[] T003Y2_A897SlcCodAssu ;
      private string[] T003Y2_A898SlcCodAuto ;
      private short[] T003Y2_A911SlcQtdVolu ;
      private string[] T003Y2_A903SlcDesLocP ;
      private decimal[] T003Y2_A914SlcValUnit ;
      private int[] T003Y2_A912SlcQuantid ;
      private int[] T003Y2_A910SlcNroPedi ;
      private int[] T003Y2_A221SlcNroDocu ;
      private DateTime[] T003Y2_A901SlcDatRece ;
      private string[] T003Y2_A909SlcNomSoli ;
      private short[] T003Y2_A899SlcCodUnid ;
      private string[] T003Y2_A222SlcIndSitu ;
      private string[] T003Y2_A906SlcIndTemC ;
      private string[] T003Y2_A896SlcCampo1L ;
      private string[] T003Y2_A1045SlcCodLeit ;
      private bool[] T003Y2_n1045SlcCodLeit ;
      private string[] T003Y2_A1130SlcTipBibl ;
      private bool[] T003Y2_n1130SlcTipBibl ;
      private int[] T003Y2_A18ForCod ;
      private bool[] T003Y2_n18ForCod ;
      private int[] T003Y2_A43EdiNro ;
      private bool[] T003Y2_n43EdiNro ;
      private string[] T003Y2_A2IdiCod ;
      private bool[] T003Y2_n2IdiCod ;
      private string[] T003Y2_A1TidCod ;
      private bool[] T003Y2_n1TidCod ;
      private int[] T003Y2_A6LpuCod ;
      private bool[] T003Y2_n6LpuCod ;
      private string[] T003Y2_A110CctCod ;
      private bool[] T003Y2_n110CctCod ;
      private int[] T003Y2_A53SetCod ;
      private bool[] T003Y2_n53SetCod ;
      private short[] T003Y2_A7AcoNro ;
      private bool[] T003Y2_n7AcoNro ;
      private short[] T003Y2_A8SacNro ;
      private bool[] T003Y2_n8SacNro ;
      private int[] T003Y2_A108CurCod ;
      private bool[] T003Y2_n108CurCod ;
      private short[] T003Y2_A109DcpNro ;
      private bool[] T003Y2_n109DcpNro ;
      private string[] T003Y30_A904SlcDscTitu ;
      private bool[] T003Y30_n904SlcDscTitu ;
      /// <summary>
      /// T003Y31 to T003Y34 follow the same pattern as T003Y11 to T003Y14 and T003Y20 to T003Y23:
      /// one plain description column each, for AcoDes, SacNom, CurNom and DcpNom in that order.
      /// </summary>
      private string[] T003Y31_A192AcoDes ;
      private string[] T003Y32_A127SacNom ;
      private string[] T003Y33_A125CurNom ;
      private string[] T003Y34_A126DcpNom ;
      private int[] T003Y35_A147SlcNro ;
      private string[] T003Y36_A110CctCod ;
      private bool[] T003Y36_n110CctCod ;
      /// <summary>
      /// The page implements IRequiresSessionState; without it, ASP.NET gives the handler no
      /// session state for this field to use.
      /// </summary>
      private IGxSession AV29Sessao ;
      /// <summary>
      /// INITTRN adds the description meta item to this form on every call.
      /// </summary>
      private GXWebForm Form ;
   }
}
