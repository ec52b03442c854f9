/*
 * Runs a web page for a record identified by the pair A207AssNro and A208AexNroExer, with a detail
 * grid, Grid2, whose rows use the 112 counters. Each request enters webExecute, which initializes
 * once, calls INITENV and then INITTRN. INITTRN decrypts the first request parameter and either
 * answers an ajax call on the spot and returns, or reads the keys, sets the session cookie and
 * prepares controls and focus. Unless an error was flagged or ajax call mode is on, webExecute
 * then runs the zenretia003 master page with this object as its data area and finishes ajax
 * requests with JSON or a redirect. Another object can run the page through execute, passing the
 * two keys by reference.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class timt024 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Set to 1 by INITTRN whenever IsValidAjaxCall fails; INITENV returns early on it, and
      /// webExecute skips the master page and ajax response while it is nonzero.
      /// </summary>
      protected short GxWebError ;
      /// <summary>
      /// First key, parsed from a request parameter with NumberUtil.Val or copied in by execute;
      /// sent to the client with LTrimStr width 5, so 42 is sent as "42".
      /// </summary>
      protected int A207AssNro ;
      protected string Gx_mode ;
      /// <summary>
      /// Second key, kept as the raw parameter string with no parsing; it is not read from the URL
      /// when the first parameter is "viewer".
      /// </summary>
      protected string A208AexNroExer ;
      protected short gxcookieaux ;
      /// <summary>
      /// Set by INITTRN by decrypting the GX_SESSION_ID cookie with the server key.
      /// </summary>
      protected string GXKey ;
      protected string PreviousTooltip ;
      protected string PreviousCaption ;
      protected string GX_FocusControl ;
      protected string sPrefix ;
      /// <summary>
      /// Cleared at the start of INITTRN; while it is false and no ajax mode is active, INITTRN
      /// reads the keys from the URL.
      /// </summary>
      protected bool entryPointCalled ;
      protected bool toggleJsOutput ;
      protected string sDynURL ;
      protected string FormProcess ;
      protected string bodyStyle ;
      protected bool wbErr ;
      protected bool Gx_longc ;
      protected string scmdbuf ;
      protected string edtavAspnroparcela_Internalname ;
      protected string divMaintable_Internalname ;
      protected string sStyleString ;
      protected string tblCabecalhoaplicacao_Internalname ;
      protected string tblCabecalhoaplicacao_table1_Internalname ;
      protected string TempTags ;
      protected string ClassString ;
      protected string StyleString ;
      protected string bttCabecalhoaplicacao_voltar_Internalname ;
      protected string bttCabecalhoaplicacao_voltar_Jsonclick ;
      protected string bttCabecalhoaplicacao_help_Internalname ;
      protected string bttCabecalhoaplicacao_help_Jsonclick ;
      protected string bttCabecalhoaplicacao_refresh_Internalname ;
      protected string bttCabecalhoaplicacao_refresh_Jsonclick ;
      protected string lblCabecalhoaplicacao_textblock1_Internalname ;
      protected string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      protected string bttButton2_Internalname ;
      protected string bttButton2_Jsonclick ;
      protected string divTable2_Internalname ;
      protected string edtAssNro_Internalname ;
      protected string edtAssNro_Jsonclick ;
      protected string tblTable3_Internalname ;
      protected string lblTextblock3_Internalname ;
      protected string lblTextblock3_Jsonclick ;
      protected string edtAexNroExer_Internalname ;
      protected string edtAexNroExer_Jsonclick ;
      protected string lblTextblock6_Internalname ;
      protected string lblTextblock6_Jsonclick ;
      protected string edtAexDatAssi_Internalname ;
      protected string edtAexDatAssi_Jsonclick ;
      protected string lblTextblock8_Internalname ;
      protected string lblTextblock8_Jsonclick ;
      protected string edtAexValTota_Internalname ;
      protected string edtAexValTota_Jsonclick ;
      protected string lblTextblock4_Internalname ;
      protected string lblTextblock4_Jsonclick ;
      protected string edtAexDatInic_Internalname ;
      protected string edtAexDatInic_Jsonclick ;
      protected string lblTextblock5_Internalname ;
      protected string lblTextblock5_Jsonclick ;
      protected string edtAexDatFimR_Internalname ;
      protected string edtAexDatFimR_Jsonclick ;
      protected string tblTable4_Internalname ;
      protected string bttButton6_Internalname ;
      protected string bttButton6_Jsonclick ;
      protected string edtavAspnroparcela_Jsonclick ;
      protected short subGrid2_Backcolorstyle ;
      protected string subGrid2_Header ;
      protected short A343AexQtdParc ;
      protected short A211AspNroParc ;
      protected string A363AspNroDocu ;
      protected string A362AspDesNota ;
      protected short subGrid2_Allowselection ;
      protected short subGrid2_Allowhovering ;
      protected short subGrid2_Allowcollapsing ;
      protected short subGrid2_Collapsed ;
      protected string sMode112 ;
      protected short nBlankRcdCount112 ;
      protected short nRcdDeleted_112 ;
      protected short RcdFound112 ;
      protected short nBlankRcdUsr112 ;
      protected string edtAspNroParc_Internalname ;
      protected string A359AspCampo1L ;
      protected string A360AspCampo2L ;
      protected short GX_JID ;
      /// <summary>
      /// Grid row count sent by the client in a gxajaxNewRow_Grid2 request.
      /// </summary>
      protected int nRC_GXsfl_65 ;
      protected string hsh ;
      protected string sEvt ;
      protected string EvtGridId ;
      protected string EvtRowId ;
      protected string sEvtType ;
      /// <summary>
      /// Current Grid2 row index, with its string form below initialized to the four-digit "0001";
      /// a new-row request overwrites both from its parameters.
      /// </summary>
      protected int nGXsfl_65_idx=1 ;
      protected string sGXsfl_65_idx="0001" ;
      protected string sGXsfl_65_fel_idx="0001" ;
      protected bool bGXsfl_65_Refreshing=false ;
      protected string GXCCtl ;
      protected string sMode111 ;
      protected short RcdFound111 ;
      protected short nIsDirty_111 ;
      protected short nIsDirty_112 ;
      protected short gxajaxcallmode ;
      protected short Gx_BScreen ;
      protected int wcpOA207AssNro ;
      protected int Z207AssNro ;
      protected int trnEnded ;
      protected int bttCabecalhoaplicacao_voltar_Visible ;
      protected int bttCabecalhoaplicacao_help_Visible ;
      protected int bttCabecalhoaplicacao_refresh_Visible ;
      protected int bttCabecalhoaplicacao_refresh_Enabled ;
      protected int bttButton2_Visible ;
      protected int bttButton2_Enabled ;
      protected int edtAssNro_Enabled ;
      protected int edtAexNroExer_Enabled ;
      protected int edtAexDatAssi_Enabled ;
      protected int edtAexValTota_Enabled ;
      protected int edtAexDatInic_Enabled ;
      protected int edtAexDatFimR_Enabled ;
      protected int bttButton6_Visible ;
      protected int edtavAspnroparcela_Enabled ;
      protected int edtavnRcdDeleted_112_Enabled ;
      protected int edtAspNroParc_Enabled ;
      protected int edtAspNroDocu_Enabled ;
      protected int edtAspDatVenc_Enabled ;
      protected int edtAspValAPag_Enabled ;
      protected int edtAspDesNota_Enabled ;
      protected int edtAspDatBaix_Enabled ;
      protected int edtAspValPago_Enabled ;
      protected int edtAspValAcre_Enabled ;
      protected int edtAspValDesc_Enabled ;
      protected int subGrid2_Selectedindex ;
      protected int subGrid2_Selectioncolor ;
      protected int subGrid2_Hoveringcolor ;
      protected int fRowAdded ;
      protected int subGrid2_Backcolor ;
      protected int subGrid2_Allbackcolor ;
      protected int idxLst ;
      protected int ZZ207AssNro ;
      protected long GRID2_nFirstRecordOnPage ;
      protected short ZZ343AexQtdParc ;
      protected short Z343AexQtdParc ;
      protected short Z211AspNroParc ;
      protected int defedtAspValDesc_Enabled ;
      protected int defedtAspValAcre_Enabled ;
      protected int defedtAspValPago_Enabled ;
      protected int defedtAspDatBaix_Enabled ;
      protected int defedtAspNroParc_Enabled ;
      protected short nRcdExists_112 ;
      protected short nIsMod_112 ;
      protected decimal ZZ344AexValTota ;
      protected decimal Z344AexValTota ;
      protected decimal Z365AspValAPag ;
      protected decimal Z367AspValPago ;
      protected decimal Z364AspValAcre ;
      protected decimal Z366AspValDesc ;
      protected decimal A344AexValTota ;
      protected decimal A365AspValAPag ;
      protected decimal A367AspValPago ;
      protected decimal A364AspValAcre ;
      protected decimal A366AspValDesc ;
      protected short IsConfirmed ;
      protected short IsModified ;
      protected short AnyError ;
      protected short nKeyPressed ;
      /// <summary>
      /// While zero, webExecute calls createObjects and initialize before handling the request.
      /// </summary>
      protected short initialized ;
      protected short AV7AspNroParcela ;
      protected string AV10TemErro ;
      protected string Gx_msg ;
      protected string AV9IndOrigem ;
      protected string AV12UsuCodCorr ;
      protected short subGrid2_Backstyle ;
      protected string subGrid2_Class ;
      protected string subGrid2_Linesclass ;
      protected string ROClassString ;
      protected string edtavnRcdDeleted_112_Internalname ;
      protected string edtavnRcdDeleted_112_Jsonclick ;
      protected string edtAspNroParc_Jsonclick ;
      protected string edtAspNroDocu_Internalname ;
      protected string edtAspNroDocu_Jsonclick ;
      protected string edtAspDatVenc_Internalname ;
      protected string edtAspDatVenc_Jsonclick ;
      protected string edtAspValAPag_Internalname ;
      protected string edtAspValAPag_Jsonclick ;
      protected string edtAspDesNota_Internalname ;
      protected string edtAspDesNota_Jsonclick ;
      protected string edtAspDatBaix_Internalname ;
      protected string edtAspDatBaix_Jsonclick ;
      protected string edtAspValPago_Internalname ;
      protected string edtAspValPago_Jsonclick ;
      protected string edtAspValAcre_Internalname ;
      protected string edtAspValAcre_Jsonclick ;
      protected string edtAspValDesc_Internalname ;
      protected string edtAspValDesc_Jsonclick ;
      protected string subGrid2_Internalname ;
      protected DateTime Z210AexDatInic ;
      protected DateTime Z209AexDatFimR ;
      protected DateTime Z339AexDatAssi ;
      protected DateTime Z212AspDatVenc ;
      protected DateTime Z361AspDatBaix ;
      protected DateTime A339AexDatAssi ;
      protected DateTime A210AexDatInic ;
      protected DateTime A209AexDatFimR ;
      protected DateTime ZZ339AexDatAssi ;
      protected DateTime ZZ210AexDatInic ;
      protected DateTime ZZ209AexDatFimR ;
      protected DateTime A212AspDatVenc ;
      protected DateTime A361AspDatBaix ;
      protected GXWebGrid Grid2Container ;
      protected GXWebRow Grid2Row ;
      protected GXWebColumn Grid2Column ;
      protected string ZZ208AexNroExer ;
      protected string wcpOA208AexNroExer ;
      protected string Z208AexNroExer ;
      protected string Z363AspNroDocu ;
      protected string Z362AspDesNota ;
      protected string Z359AspCampo1L ;
      protected string Z360AspCampo2L ;
      protected GXProperties forbiddenHiddens ;
      /// <summary>
      /// Holds the decrypted first parameter; the ajax event branches replace it with the next
      /// parameter, and a plain request restores it from the backup below.
      /// </summary>
      protected string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter, saved before decryption so a plain request can parse the key from the
      /// value exactly as it arrived.
      /// </summary>
      protected string gxfirstwebparm_bkp ;
      /// <summary>
      /// Taken from the context's "Default" data store in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing a T003K&lt;n&gt; prefix form one column set each, one array per column:
      /// T003K16, T003K3 and T003K2 have thirteen columns, T003K6, T003K5 and T003K4 have seven,
      /// and T003K7, T003K8, T003K9 and T003K15 have only the two key columns.
      /// </summary>
      private int[] T003K6_A207AssNro ;
      private string[] T003K6_A208AexNroExer ;
      private DateTime[] T003K6_A210AexDatInic ;
      private DateTime[] T003K6_A209AexDatFimR ;
      private DateTime[] T003K6_A339AexDatAssi ;
      private short[] T003K6_A343AexQtdParc ;
      private decimal[] T003K6_A344AexValTota ;
      private int[] T003K7_A207AssNro ;
      private string[] T003K7_A208AexNroExer ;
      private int[] T003K5_A207AssNro ;
      private string[] T003K5_A208AexNroExer ;
      private DateTime[] T003K5_A210AexDatInic ;
      private DateTime[] T003K5_A209AexDatFimR ;
      private DateTime[] T003K5_A339AexDatAssi ;
      private short[] T003K5_A343AexQtdParc ;
      private decimal[] T003K5_A344AexValTota ;
      private int[] T003K8_A207AssNro ;
      private string[] T003K8_A208AexNroExer ;
      private int[] T003K9_A207AssNro ;
      private string[] T003K9_A208AexNroExer ;
      private int[] T003K4_A207AssNro ;
      private string[] T003K4_A208AexNroExer ;
      private DateTime[] T003K4_A210AexDatInic ;
      private DateTime[] T003K4_A209AexDatFimR ;
      private DateTime[] T003K4_A339AexDatAssi ;
      private short[] T003K4_A343AexQtdParc ;
      private decimal[] T003K4_A344AexValTota ;
      private int[] T003K13_A207AssNro ;
      private string[] T003K13_A208AexNroExer ;
      private short[] T003K13_A270AsfNroSequ ;
      private string[] T003K13_A271AsfTipFasc ;
      private int[] T003K14_A207AssNro ;
      private string[] T003K14_A208AexNroExer ;
      private string[] T003K14_A110CctCod ;
      private int[] T003K15_A207AssNro ;
      private string[] T003K15_A208AexNroExer ;
      private int[] T003K16_A207AssNro ;
      private string[] T003K16_A208AexNroExer ;
      private short[] T003K16_A211AspNroParc ;
      private DateTime[] T003K16_A212AspDatVenc ;
      private string[] T003K16_A363AspNroDocu ;
      private decimal[] T003K16_A365AspValAPag ;
      private DateTime[] T003K16_A361AspDatBaix ;
      private decimal[] T003K16_A367AspValPago ;
      private decimal[] T003K16_A364AspValAcre ;
      private decimal[] T003K16_A366AspValDesc ;
      private string[] T003K16_A362AspDesNota ;
      private string[] T003K16_A359AspCampo1L ;
      private string[] T003K16_A360AspCampo2L ;
      private int[] T003K17_A207AssNro ;
      private string[] T003K17_A208AexNroExer ;
      private short[] T003K17_A211AspNroParc ;
      private int[] T003K3_A207AssNro ;
      private string[] T003K3_A208AexNroExer ;
      private short[] T003K3_A211AspNroParc ;
      private DateTime[] T003K3_A212AspDatVenc ;
      private string[] T003K3_A363AspNroDocu ;
      private decimal[] T003K3_A365AspValAPag ;
      private DateTime[] T003K3_A361AspDatBaix ;
      private decimal[] T003K3_A367AspValPago ;
      private decimal[] T003K3_A364AspValAcre ;
      private decimal[] T003K3_A366AspValDesc ;
      private string[] T003K3_A362AspDesNota ;
      private string[] T003K3_A359AspCampo1L ;
      private string[] T003K3_A360AspCampo2L ;
      private int[] T003K2_A207AssNro ;
      private string[] T003K2_A208AexNroExer ;
      private short[] T003K2_A211AspNroParc ;
      private DateTime[] T003K2_A212AspDatVenc ;
      private string[] T003K2_A363AspNroDocu ;
      private decimal[] T003K2_A365AspValAPag ;
      private DateTime[] T003K2_A361AspDatBaix ;
      private decimal[] T003K2_A367AspValPago ;
      private decimal[] T003K2_A364AspValAcre ;
      private decimal[] T003K2_A366AspValDesc ;
      private string[] T003K2_A362AspDesNota ;
      private string[] T003K2_A359AspCampo1L ;
      private string[] T003K2_A360AspCampo2L ;
      private int[] T003K21_A207AssNro ;
      private string[] T003K21_A208AexNroExer ;
      private short[] T003K21_A211AspNroParc ;
      private GXWebForm Form ;
      private int aP0_AssNro ;
      private string aP1_AexNroExer ;
      /// <summary>
      /// First step of every webExecute pass, run before INITTRN; it returns at once if an error is
      /// already flagged.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Picks the request kind from the decrypted first parameter. Ajax calls (dyncall,
      /// gxJX_Action5, new grid row) are answered here and end the method. Event and plain requests
      /// go on to read keys and set up cookie, controls, meta tags, focus and theme.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // Parameters are read in order with GetNextPar, so each branch below must take exactly as
         // many as the client sent.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // dyncall: enter ajax call mode, validate, and pass the next parameter to dyncall; the
         // setup in the else branch is skipped.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( ));
         }
         else
         {
            // Reads both keys from the next two parameters and pushes them to the client before
            // validating, then runs XC_5_3K111 with them and returns without the page setup.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action5") == 0 )
            {
               A207AssNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
               A208AexNroExer = GetNextPar( );
               AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               XC_5_3K111( A207AssNro, A208AexNroExer) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Event request: after validation the next parameter becomes the value tested
               // below, and the normal setup continues.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
            {
               // Row count, row index, row index string and mode arrive in this order;
               // gxnrGrid2_newrow then builds the row and the method returns.
               nRC_GXsfl_65 = (int)(NumberUtil.Val( GetNextPar( ), "."));
               nGXsfl_65_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
               sGXsfl_65_idx = GetNextPar( );
               Gx_mode = GetNextPar( );
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxnrGrid2_newrow( ) ;
               return  ;
            }
            else
            {
               // Any other first parameter is a plain request, validated with false instead of
               // true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Keys come from the URL only on the first entry and outside both ajax modes. For
            // parameters "12" and "A1", A207AssNro becomes 12 and A208AexNroExer becomes "A1".
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               A207AssNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
               // With "viewer" as the first parameter, it is still parsed into A207AssNro, but no
               // second parameter is consumed.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  A208AexNroExer = GetNextPar( );
                  AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
               }
            }
            // Creates the session cookie on first visit by encrypting the encryption key with the
            // server key; the next line decrypts it with that same server key.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (short)(0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Meta tags are added only on full page requests, not SPA requests.
            if ( ! context.isSpaRequest( ) )
            {
               ((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
               ((GXWebListControl)Form.Meta).addItem("description", "Assinaturas: Pagamentos", 0) ;
            }
            // Resets the per-request redirect location and the user-return and handled flags so
            // values from a previous request do not carry over.
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            // The parcel-number field gets initial focus, and AssignAttri sends that choice to the
            // client.
            GX_FocusControl = edtavAspnroparcela_Internalname ;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = false;
            context.SetDefaultTheme("MultiAcervo");
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores, marks itself as main and
      /// sets the default theme.
      /// </summary>
      public timt024( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded entry: shares the caller's context and data stores, is not main, and leaves the
      /// theme to the caller.
      /// </summary>
      public timt024( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the keys in, runs the whole request cycle, and writes the current key values back,
      /// so the caller sees any change made while the page ran.
      /// </summary>
      public void execute( ref int aP0_AssNro ,
                           ref string aP1_AexNroExer )
      {
         this.A207AssNro = aP0_AssNro;
         this.A208AexNroExer = aP1_AexNroExer;
         executePrivate();
         aP0_AssNro=this.A207AssNro;
         aP1_AexNroExer=this.A208AexNroExer;
      }

      /// <summary>
      /// Clears isStatic, then runs the same webExecute path a web request uses.
      /// </summary>
      protected void executePrivate( )
      {
         isStatic = false ;
         webExecute( );
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Order matters: INITENV and INITTRN must run before the master page because ajax calls are
      /// answered and errors flagged inside INITTRN.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // Ajax call handlers have already written their reply, so only non-call requests without
         // errors load and run the master page.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext built on this context's handle, data stores and
            // HttpContext, then setDataArea links it back to this object.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request is answered with the JSON response or,
            // if a redirect is pending, with headers, a redirect to wjLoc and the dispatched ajax
            // commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Runs on every path, including when an error was flagged or an ajax call already
         // returned its result.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Turns output off for ajax requests. It draws only when gx_redirect returns false: first
      /// the standard buttons, enable states and captions, then the controls.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }
}
