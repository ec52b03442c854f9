/*
 * Serves a web transaction page, derived from GXDataArea, for one record keyed by A77CrcNroSeq.
 * Each request enters through webExecute, which creates the two combo boxes and runs initialize
 * while initialized is zero, then calls INITENV and INITTRN. INITTRN decrypts the first URL
 * parameter and either dispatches one AJAX action (dyncall, gxJX_Action21 to 24,
 * gxajaxExecAct_gxLoad_26) or prepares a page or event request by reading the key, the session
 * cookie and the form defaults. Unless an AJAX call is under way or GxWebError was raised,
 * webExecute then has the zenretia003 master page render the page and answers with JSON or a
 * redirect. Draw refreshes the controls and then normalizes the combo values.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.XML;
using System;
using System.Web;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class timt027 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      short Z81CrcTipRece ;
      short Z441CrcCodUnid ;
      short Z439CrcCodLoca ;
      /// <summary>
      /// Request-level error flag: INITTRN sets it to 1 whenever IsValidAjaxCall rejects a request,
      /// and webExecute then skips master-page rendering and the response step, going straight to
      /// cleanup.
      /// </summary>
      short GxWebError ;
      short gxcookieaux ;
      short IsConfirmed ;
      short IsModified ;
      short AnyError ;
      short nKeyPressed ;
      /// <summary>
      /// While this is zero, webExecute calls createObjects and initialize before anything else, so
      /// the combo boxes exist before any code reads them.
      /// </summary>
      short initialized ;
      short A81CrcTipRece ;
      short A441CrcCodUnid ;
      short A439CrcCodLoca ;
      short Gx_BScreen ;
      short AV25UsuCodUnidDepositaria ;
      short GX_JID ;
      short RcdFound28 ;
      short nIsDirty_28 ;
      short gxajaxcallmode ;
      short i81CrcTipRece ;
      short i441CrcCodUnid ;
      short ZZ81CrcTipRece ;
      short ZZ441CrcCodUnid ;
      short ZZ439CrcCodLoca ;
      int wcpOA77CrcNroSeq ;
      int Z77CrcNroSeq ;
      int Z80CrcNroTomb ;
      int A77CrcNroSeq ;
      int trnEnded ;
      int bttCabecalhoaplicacao_voltar_Visible ;
      int bttCabecalhoaplicacao_help_Visible ;
      int bttCabecalhoaplicacao_refresh_Visible ;
      int bttButton3_Visible ;
      int bttButton6_Visible ;
      int bttButton11_Visible ;
      int bttButton11_Enabled ;
      int bttButton13_Visible ;
      int bttButton14_Visible ;
      int bttButton15_Visible ;
      int edtCrcNroSeq_Enabled ;
      int edtCrcDatEmis_Enabled ;
      int edtCrcCodOper_Enabled ;
      int edtUsbCod_Enabled ;
      int imgprompt_52_Visible ;
      int edtUsbNom_Enabled ;
      int edtCrcCodUnid_Enabled ;
      int imgprompt_441_Visible ;
      int edtCrcDesHist_Enabled ;
      int edtCrcValRece_Enabled ;
      int edtCrcValBaix_Enabled ;
      int edtCrcValSald_Enabled ;
      int edtCrcDatBaix_Enabled ;
      int edtCrcDthInte_Enabled ;
      int edtCrcDatDevP_Visible ;
      int edtCrcDatDevP_Enabled ;
      int A80CrcNroTomb ;
      int AV7CrcNroSeqAux ;
      int idxLst ;
      int ZZ77CrcNroSeq ;
      int ZZ80CrcNroTomb ;
      int aP0_CrcNroSeq ;
      decimal Z447CrcValRece ;
      decimal Z445CrcValBaix ;
      decimal Z446CrcValDiar ;
      decimal A447CrcValRece ;
      decimal A445CrcValBaix ;
      decimal A448CrcValSald ;
      decimal A446CrcValDiar ;
      decimal Z448CrcValSald ;
      decimal ZZ447CrcValRece ;
      decimal ZZ445CrcValBaix ;
      decimal ZZ446CrcValDiar ;
      decimal ZZ448CrcValSald ;
      string sPrefix ;
      string Z444CrcDesHist ;
      string Z443CrcDesBaix ;
      string Z438CrcCampo1L ;
      string Z440CrcCodOper ;
      string Z1183CrcIndInte ;
      string Z52UsbCod ;
      string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter after DecryptAjaxCall; gxfirstwebparm_bkp keeps the raw
      /// value so a plain page request can restore it.
      /// </summary>
      string gxfirstwebparm ;
      string gxfirstwebparm_bkp ;
      string AV11HstTipEntidade ;
      string AV24UsuCodCorr ;
      string AV29IndIntegraMultasOnline ;
      string A52UsbCod ;
      /// <summary>
      /// Set in INITTRN by decrypting the GX_SESSION_ID cookie with the server key, so it holds the
      /// key that was encrypted into that cookie.
      /// </summary>
      string GXKey ;
      string PreviousTooltip ;
      string PreviousCaption ;
      string GX_FocusControl ;
      string edtCrcDatEmis_Internalname ;
      string A1183CrcIndInte ;
      string divMaintable_Internalname ;
      string sStyleString ;
      string tblCabecalhoaplicacao_Internalname ;
      string tblCabecalhoaplicacao_table1_Internalname ;
      string TempTags ;
      string ClassString ;
      string StyleString ;
      string bttCabecalhoaplicacao_voltar_Internalname ;
      string bttCabecalhoaplicacao_voltar_Jsonclick ;
      string bttCabecalhoaplicacao_help_Internalname ;
      string bttCabecalhoaplicacao_help_Jsonclick ;
      string bttCabecalhoaplicacao_refresh_Internalname ;
      string bttCabecalhoaplicacao_refresh_Jsonclick ;
      string lblCabecalhoaplicacao_textblock1_Internalname ;
      string lblCabecalhoaplicacao_textblock1_Jsonclick ;
      string bttButton3_Internalname ;
      string bttButton3_Jsonclick ;
      string bttButton6_Internalname ;
      string bttButton6_Jsonclick ;
      string bttButton11_Internalname ;
      string bttButton11_Jsonclick ;
      string bttButton13_Internalname ;
      string bttButton13_Jsonclick ;
      string bttButton14_Internalname ;
      string bttButton14_Jsonclick ;
      string bttButton15_Internalname ;
      string bttButton15_Jsonclick ;
      string divTable3_Internalname ;
      string edtCrcNroSeq_Internalname ;
      string edtCrcNroSeq_Jsonclick ;
      string lblTextblock3_Internalname ;
      string lblTextblock3_Jsonclick ;
      string tblTable5_Internalname ;
      string edtCrcDatEmis_Jsonclick ;
      string lblTextblock9_Internalname ;
      string lblTextblock9_Jsonclick ;
      string edtCrcCodOper_Internalname ;
      string A440CrcCodOper ;
      string edtCrcCodOper_Jsonclick ;
      string lblTextblock4_Internalname ;
      string lblTextblock4_Jsonclick ;
      string tblTable6_Internalname ;
      string edtUsbCod_Internalname ;
      string edtUsbCod_Jsonclick ;
      string sImgUrl ;
      string imgprompt_52_Internalname ;
      string imgprompt_52_Link ;
      string edtUsbNom_Internalname ;
      string A888UsbNom ;
      string edtUsbNom_Jsonclick ;
      string edtCrcCodUnid_Internalname ;
      string edtCrcCodUnid_Jsonclick ;
      string imgprompt_441_Internalname ;
      string imgprompt_441_Link ;
      string cmbCrcTipRece_Internalname ;
      string cmbCrcTipRece_Jsonclick ;
      string edtCrcDesHist_Internalname ;
      string A444CrcDesHist ;
      string edtCrcDesHist_Jsonclick ;
      string lblTextblock5_Internalname ;
      string lblTextblock5_Jsonclick ;
      string tblTable1_Internalname ;
      string edtCrcValRece_Internalname ;
      string edtCrcValRece_Jsonclick ;
      string lblTextblock13_Internalname ;
      string lblTextblock13_Jsonclick ;
      string edtCrcValBaix_Internalname ;
      string edtCrcValBaix_Jsonclick ;
      string edtCrcValSald_Internalname ;
      string edtCrcValSald_Jsonclick ;
      string edtCrcDatBaix_Internalname ;
      string edtCrcDatBaix_Jsonclick ;
      string cmbCrcIndInte_Internalname ;
      string cmbCrcIndInte_Jsonclick ;
      string edtCrcDthInte_Internalname ;
      string edtCrcDthInte_Jsonclick ;
      string edtCrcDatDevP_Internalname ;
      string edtCrcDatDevP_Jsonclick ;
      string A443CrcDesBaix ;
      string A438CrcCampo1L ;
      string Gx_mode ;
      string AV15IndOrigem ;
      string AV22TemErro ;
      string hsh ;
      string sEvt ;
      string EvtGridId ;
      string EvtRowId ;
      string sEvtType ;
      string AV19OrigemLista ;
      string Z888UsbNom ;
      string sMode28 ;
      string sDynURL ;
      string FormProcess ;
      string bodyStyle ;
      string i440CrcCodOper ;
      string i1183CrcIndInte ;
      string ZZ52UsbCod ;
      string ZZ444CrcDesHist ;
      string ZZ443CrcDesBaix ;
      string ZZ438CrcCampo1L ;
      string ZZ440CrcCodOper ;
      string ZZ1183CrcIndInte ;
      string ZZ888UsbNom ;
      DateTime Z1184CrcDthInte ;
      DateTime A1184CrcDthInte ;
      DateTime AV31DthNula ;
      DateTime i1184CrcDthInte ;
      DateTime ZZ1184CrcDthInte ;
      DateTime Z79CrcDatEmis ;
      DateTime Z78CrcDatBaix ;
      DateTime Z442CrcDatDevP ;
      DateTime A79CrcDatEmis ;
      DateTime A78CrcDatBaix ;
      DateTime A442CrcDatDevP ;
      DateTime Gx_date ;
      DateTime i79CrcDatEmis ;
      DateTime ZZ79CrcDatEmis ;
      DateTime ZZ78CrcDatBaix ;
      DateTime ZZ442CrcDatDevP ;
      /// <summary>
      /// INITTRN resets this to false, and nothing between that reset and its check sets it again,
      /// so on a plain page request the key is always taken from the first URL parameter.
      /// </summary>
      bool entryPointCalled ;
      bool toggleJsOutput ;
      bool wbErr ;
      bool Gx_longc ;
      GXProperties forbiddenHiddens ;
      IGxDataStore dsDefault ;
      GXCombobox cmbCrcTipRece ;
      GXCombobox cmbCrcIndInte ;
      IDataStoreProvider pr_default ;
      int[] T003N5_A77CrcNroSeq ;
      DateTime[] T003N5_A79CrcDatEmis ;
      string[] T003N5_A888UsbNom ;
      decimal[] T003N5_A447CrcValRece ;
      string[] T003N5_A444CrcDesHist ;
      DateTime[] T003N5_A78CrcDatBaix ;
      decimal[] T003N5_A445CrcValBaix ;
      string[] T003N5_A443CrcDesBaix ;
      string[] T003N5_A438CrcCampo1L ;
      int[] T003N5_A80CrcNroTomb ;
      decimal[] T003N5_A446CrcValDiar ;
      DateTime[] T003N5_A442CrcDatDevP ;
      short[] T003N5_A81CrcTipRece ;
      short[] T003N5_A441CrcCodUnid ;
      short[] T003N5_A439CrcCodLoca ;
      string[] T003N5_A440CrcCodOper ;
      string[] T003N5_A1183CrcIndInte ;
      DateTime[] T003N5_A1184CrcDthInte ;
      string[] T003N5_A52UsbCod ;
      string[] T003N4_A888UsbNom ;
      string[] T003N6_A888UsbNom ;
      int[] T003N7_A77CrcNroSeq ;
      int[] T003N3_A77CrcNroSeq ;
      DateTime[] T003N3_A79CrcDatEmis ;
      decimal[] T003N3_A447CrcValRece ;
      string[] T003N3_A444CrcDesHist ;
      DateTime[] T003N3_A78CrcDatBaix ;
      decimal[] T003N3_A445CrcValBaix ;
      string[] T003N3_A443CrcDesBaix ;
      string[] T003N3_A438CrcCampo1L ;
      int[] T003N3_A80CrcNroTomb ;
      decimal[] T003N3_A446CrcValDiar ;
      DateTime[] T003N3_A442CrcDatDevP ;
      short[] T003N3_A81CrcTipRece ;
      short[] T003N3_A441CrcCodUnid ;
      short[] T003N3_A439CrcCodLoca ;
      string[] T003N3_A440CrcCodOper ;
      string[] T003N3_A1183CrcIndInte ;
      DateTime[] T003N3_A1184CrcDthInte ;
      string[] T003N3_A52UsbCod ;
      int[] T003N8_A77CrcNroSeq ;
      int[] T003N9_A77CrcNroSeq ;
      int[] T003N2_A77CrcNroSeq ;
      DateTime[] T003N2_A79CrcDatEmis ;
      decimal[] T003N2_A447CrcValRece ;
      string[] T003N2_A444CrcDesHist ;
      DateTime[] T003N2_A78CrcDatBaix ;
      decimal[] T003N2_A445CrcValBaix ;
      string[] T003N2_A443CrcDesBaix ;
      string[] T003N2_A438CrcCampo1L ;
      int[] T003N2_A80CrcNroTomb ;
      decimal[] T003N2_A446CrcValDiar ;
      DateTime[] T003N2_A442CrcDatDevP ;
      short[] T003N2_A81CrcTipRece ;
      short[] T003N2_A441CrcCodUnid ;
      short[] T003N2_A439CrcCodLoca ;
      string[] T003N2_A440CrcCodOper ;
      string[] T003N2_A1183CrcIndInte ;
      DateTime[] T003N2_A1184CrcDthInte ;
      string[] T003N2_A52UsbCod ;
      string[] T003N13_A888UsbNom ;
      int[] T003N14_A77CrcNroSeq ;
      GXWebForm Form ;
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request by its first parameter: each AJAX branch reads its own parameters,
      /// checks the call and runs one handler; any other value falls through to page or event
      /// setup. Every rejected call only sets GxWebError to 1, and the caller acts on that flag.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs before any parameter is read, so the control properties are in place for whichever
         // branch follows.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Compared against the branch names only after decryption; the raw value stays in
         // gxfirstwebparm_bkp.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // Passing true validates the call as AJAX; dyncall then reads its own next parameter,
            // and only if the check passes.
            if ( IsValidAjaxCall( true) )
            {
               dyncall( GetNextPar( )) ;
            }
            else
            {
               GxWebError = 1 ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
         {
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               // This action reads no further parameters; it works on whatever state the instance
               // already holds.
               XC_21_3N28( ) ;
            }
            else
            {
               GxWebError = 1 ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
         {
            // The three values are read positionally (HstTipEntidade, key, UsuCodCorr), so the
            // client must send them in this order. They are stored and echoed before
            // IsValidAjaxCall runs, so they stay assigned even when the call is rejected.
            AV11HstTipEntidade = GetNextPar( );
            AssignAttri("", false, "AV11HstTipEntidade", AV11HstTipEntidade);
            A77CrcNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
            // Echoes the parsed key back to the client as text, left-trimmed with 7 digits and no
            // decimals; for example a parameter of 123 becomes A77CrcNroSeq = 123 and is sent back
            // as "123".
            AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
            AV24UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_22_3N28( AV11HstTipEntidade, A77CrcNroSeq, AV24UsuCodCorr) ;
            }
            else
            {
               GxWebError = 1 ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            AV11HstTipEntidade = GetNextPar( );
            AssignAttri("", false, "AV11HstTipEntidade", AV11HstTipEntidade);
            A77CrcNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
            AV24UsuCodCorr = GetNextPar( );
            AssignAttri("", false, "AV24UsuCodCorr", AV24UsuCodCorr);
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_23_3N28( AV11HstTipEntidade, A77CrcNroSeq, AV24UsuCodCorr) ;
            }
            else
            {
               GxWebError = 1 ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
         {
            // Positional order for this action is the key first, then IndIntegraMultasOnline.
            A77CrcNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
            AV29IndIntegraMultasOnline = GetNextPar( );
            AssignAttri("", false, "AV29IndIntegraMultasOnline", AV29IndIntegraMultasOnline);
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               XC_24_3N28( A77CrcNroSeq, AV29IndIntegraMultasOnline) ;
            }
            else
            {
               GxWebError = 1 ;
            }
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_26") == 0 )
         {
            // Takes the single A52UsbCod parameter that gxLoad_26 looks up.
            A52UsbCod = GetNextPar( );
            AssignAttri("", false, "A52UsbCod", A52UsbCod);
            setAjaxCallMode();
            if ( IsValidAjaxCall( true) )
            {
               gxLoad_26( A52UsbCod) ;
            }
            else
            {
               GxWebError = 1 ;
            }
         }
         else
         {
            // Covers page and event requests; every branch below can end the request early by
            // setting GxWebError and returning.
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Only the partial event form switches to AJAX event mode; the full event form
               // skips this but still validates as AJAX.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               // For event requests the real first parameter comes after the event marker, so it
               // replaces the marker value.
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // A plain page request is validated as non-AJAX (false); on success the raw,
               // undecrypted first parameter is restored.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1 ;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only on a plain page request: the first parameter is parsed as the record key and
            // replaces any value execute stored in A77CrcNroSeq.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               A77CrcNroSeq = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "A77CrcNroSeq", StringUtil.LTrimStr( (decimal)(A77CrcNroSeq), 7, 0));
            }
            // When the browser has no GX_SESSION_ID cookie yet, the encryption key is encrypted
            // with the server key and stored in one, so the next line always has a cookie to
            // decrypt.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // The description and generator meta items are added only for full page loads, not for
            // SPA requests.
            if ( ! context.isSpaRequest( ) )
            {
               Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
               Form.Meta.addItem("description", "Cadastro das penalidades", 0) ;
            }
            // Clears the redirect target and the handled/return flags for this request; webExecute
            // later redirects to wjLoc when a redirect is pending.
            context.wjLoc = "" ;
            context.nUserReturn = 0 ;
            context.wbHandled = 0 ;
            // Initial focus goes to the edtCrcDatEmis field, and the choice is published to the
            // client.
            GX_FocusControl = edtCrcDatEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = false;
            /* Execute Html initialization code */
            context.SetDefaultTheme("EltaRix");
            // The current URL is pushed only when the client lacks local storage support.
            if ( ! context.IsLocalStorageSupported( ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Stand-alone entry: builds its own context, loads every data store and marks the page as
      /// main, so it owns the request.
      /// </summary>
      public timt027( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and only looks up the Default data store,
      /// leaving data-store loading and theme to the caller.
      /// </summary>
      public timt027( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Seeds the record key before running the page and copies A77CrcNroSeq back into the ref
      /// argument afterwards, so the caller sees any key the request assigned.
      /// </summary>
      public void execute( ref int aP0_CrcNroSeq )
      {
         A77CrcNroSeq = aP0_CrcNroSeq;
         executePrivate();
         aP0_CrcNroSeq=A77CrcNroSeq;
      }

      /// <summary>
      /// Marks the instance as non-static before the shared web entry point runs.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The combo boxes must exist before fix_multi_value_controls or the draw code reads their
      /// ItemCount.
      /// </summary>
      protected override void createObjects( )
      {
         cmbCrcTipRece = new GXCombobox();
         cmbCrcIndInte = new GXCombobox();
      }

      /// <summary>
      /// Fixed order per request: one-time setup, INITENV, INITTRN, then rendering and response
      /// only when no error was flagged and no AJAX call mode is active.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // AJAX call modes return here because their handler already ran inside INITTRN.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new GxContext sharing this request's handle, data stores and
            // HttpContext, and is then bound to this page as its data area before it executes.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only AJAX requests get a response written here: the JSON payload when no redirect is
            // pending, otherwise headers, a redirect to context.wjLoc and the queued AJAX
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
                  AddString(context.getJSONResponse( ));
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Runs on every path, including rejected calls and AJAX actions.
         cleanup();
      }

      /// <summary>
      /// Forces each combo-bound attribute to a value the combo accepts; a combo with no items
      /// leaves its attribute unchanged.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbCrcTipRece.ItemCount > 0 )
         {
            // The short is written as a one-digit string, checked by getValidValue and parsed
            // back; for example A81CrcTipRece = 2 becomes "2" and returns 2 when the combo accepts
            // "2". Whatever getValidValue returns replaces the value, and the result is published
            // to the client.
            A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0))), "."));
            AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
         }
         if ( cmbCrcIndInte.ItemCount > 0 )
         {
            // Same check for the string-valued combo, with no numeric conversion.
            A1183CrcIndInte = cmbCrcIndInte.getValidValue(A1183CrcIndInte);
            AssignAttri("", false, "A1183CrcIndInte", A1183CrcIndInte);
         }
      }

      /// <summary>
      /// Refreshes button state, enablement and caption before drawing, then normalizes the combo
      /// values against the items as they stand once the controls are drawn.
      /// </summary>
      protected void Draw( )
      {
         // AJAX requests draw with output turned off.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // When a redirect is already pending, nothing is drawn.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Form start */
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
         }
      }
   }
}
