/*
 * Serves a session-aware web page for one record keyed by DocNro, UndCod and DoeNroSequ, with a
 * grid (Grid2) whose rows carry CurCod and DcpNro values. A caller either runs it in-process
 * through execute, which passes the three keys by reference and copies them back afterwards, or
 * the HTTP request drives webExecute directly. webExecute creates the controls once, then INITTRN
 * reads the first request parameter. That parameter either selects an ajax action (dyncall,
 * gxLoad_7, gxLoad_8 or a new Grid2 row) that runs and returns early, or the keys are parsed from
 * the URL. For requests that are not ajax calls, a master page object is loaded by name, given
 * this data area and rendered, and ajax requests end with a JSON response or a redirect.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Metadata;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class timt080 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: it builds its own context, loads every data store into it and sets
      /// the theme, so IsMain is true.
      /// </summary>
      public timt080( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context and neither loads data stores nor
      /// sets the theme, so it relies on the caller's context already holding the "Default" store.
      /// </summary>
      public timt080( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the keys in, runs the page and copies the keys back. The values returned are
      /// whatever the key fields hold afterwards. For a plain request, INITTRN may overwrite them
      /// from URL parameters, because it resets entryPointCalled to false before the check that
      /// guards key parsing.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ )
      {
         this.A5DocNro = aP0_DocNro;
         this.A16UndCod = aP1_UndCod;
         this.A17DoeNroSequ = aP2_DoeNroSequ;
         executePrivate();
         aP0_DocNro=this.A5DocNro;
         aP1_UndCod=this.A16UndCod;
         aP2_DoeNroSequ=this.A17DoeNroSequ;
      }

      /// <summary>
      /// Marks the instance as non-static before running the normal web flow.
      /// </summary>
      private void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbDceTipBibl = new GXCombobox();
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is zero, so the combo box
         // exists before INITTRN and the controls use it.
         if ( ! ( ( initialized != 0 ) ) )
         {
            createObjects();
            initialize();
         }
         // INITENV and INITTRN run before any rendering; an ajax action handled inside INITTRN
         // leaves this method through the checks below without drawing the page.
         INITENV();
         INITTRN();
         // The master page is loaded and rendered only when no error was flagged and the request
         // is not in ajax call mode; dyncall, load and new-row requests have already written their
         // answer.
         if ( GxWebError == 0 && ! this.isAjaxCallMode( ) )
         {
            // The master page is created by name through ClassLoader with a new context that
            // shares this context's handle, data stores and HttpContext, and then receives this
            // object as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this, false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page runs, an ajax request is answered with the JSON response
            // unless a redirect is pending, in which case headers are rendered, the redirect is
            // issued and ajax commands are dispatched.
            if ( GxWebError == 0 && context.isAjaxRequest( ) )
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
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including when GxWebError was set during INITTRN.
         cleanup();
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Output is turned off for ajax requests, and controls are drawn only when gx_redirect
      /// reports no redirect; button states and captions are set before DrawControls so that the
      /// drawn markup reflects them.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            this.disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            this.enableDisable();
            set_caption( ) ;
            this.DrawControls();
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Stops early when a web error is already flagged; otherwise it does nothing.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Routes the request by its first parameter. The parameter is decrypted first, and the raw
      /// value is kept in gxfirstwebparm_bkp for the plain-page case.
      /// </summary>
      protected void INITTRN( )
      {
         this.initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Dynamic call: the request is validated as an ajax call, and then the next parameter is
         // handed to dyncall. On failure GxWebError becomes 1 and nothing runs.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( ));
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
         {
            A108CurCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_7 ( A108CurCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
         {
            A108CurCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
            A109DcpNro = (short)(NumberUtil.Val( GetNextPar( ), "."));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_8 ( A108CurCod, A109DcpNro) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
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
            nRC_GXsfl_61 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_61_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_61_idx = GetNextPar( );
            Gx_BScreen = (short)(NumberUtil.Val( GetNextPar( ), "."));
            Gx_mode = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrid2_newrow ( ) ;
            return  ;
         }
         else if ( ! IsValidAjaxCall( false) )
         {
            GxWebError = 1;
            return  ;
         }
         else
         {
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Keys are parsed only for plain page requests. For example, parameters 123,4,5 give
         // DocNro 123, UndCod 4 and DoeNroSequ 5, and each value is pushed to the client as a
         // trimmed string of up to 6, 3 and 4 digits. When the first parameter is "viewer", UndCod
         // and DoeNroSequ are not read.
         if ( ! ( entryPointCalled || ( this.isAjaxCallMode( ) || this.isFullAjaxMode( ) ) ) )
         {
            A5DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
               A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
            }
         }
         // When the request has no GX_SESSION_ID cookie, one is set that holds the encryption key
         // encrypted with the server key. GXKey is then always decrypted from that cookie, so it
         // exists on a first visit too.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( toggleJsOutput )
         {
         }
         // Page meta items are added only for requests that do not come from a single-page app.
         if ( ! ( context.isSpaRequest( ) ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0);
            Form.Meta.addItem("description", "Disciplinas dos exemplares", 0);
         }
         // Resets the context's redirect location, user-return and handled flags, so that no value
         // carries over into this request's flow.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // The current URL is pushed onto the context only when the client has no local storage.
         if ( ! ( context.IsLocalStorageSupported( ) ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// The current Grid2 row number and its four-digit zero-padded text form start together as 1
      /// and "0001". A new-row request overwrites both from its parameters.
      /// </summary>
      private int nGXsfl_61_idx = 1;
      private string sGXsfl_61_idx="0001";
      private string sGXsfl_61_fel_idx="0001";
      private bool bGXsfl_61_Refreshing=false;

      /// <summary>
      /// INITTRN resets this flag to false, and keys are parsed from the URL only while it stays
      /// false and no ajax mode is active.
      /// </summary>
      private bool entryPointCalled ;
      private int idxLst ;
      private short nIsMod_48 ;
      private short wcpOA16UndCod ;
      private short wcpOA17DoeNroSequ ;
      private short Z16UndCod ;
      private short Z17DoeNroSequ ;
      private short Z109DcpNro ;
      private short nRcdDeleted_48 ;
      private short nRcdExists_48 ;
      /// <summary>
      /// Error flag for the request. INITTRN sets it to 1 when ajax validation fails, and a nonzero
      /// value makes INITENV return and skips master page rendering.
      /// </summary>
      private short GxWebError ;
      private short A109DcpNro ;
      private short Gx_BScreen ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While this is zero, webExecute calls createObjects and initialize before handling the
      /// request.
      /// </summary>
      private short initialized ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid2_Allowselection ;
      private short subGrid2_Allowhovering ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Collapsed ;
      private short nBlankRcdCount48 ;
      private short RcdFound48 ;
      private short nBlankRcdUsr48 ;
      private short GX_JID ;
      private short RcdFound6 ;
      private short nIsDirty_6 ;
      private short nIsDirty_48 ;
      private short subGrid2_Backstyle ;
      private short gxajaxcallmode ;
      private short ZZ16UndCod ;
      private short ZZ17DoeNroSequ ;
      private int wcpOA5DocNro ;
      private int Z5DocNro ;
      /// <summary>
      /// Grid2 row count received with a new-row request.
      /// </summary>
      private int nRC_GXsfl_61 ;
      private int Z108CurCod ;
      private int A108CurCod ;
      private int A5DocNro ;
      private int trnEnded ;
      private int bttCabecalhoaplicacao_voltar_Visible ;
      private int bttCabecalhoaplicacao_help_Visible ;
      private int bttCabecalhoaplicacao_refresh_Visible ;
      private int bttCabecalhoaplicacao_refresh_Enabled ;
      private int bttButton6_Visible ;
      private int bttButton9_Visible ;
      private int bttButton10_Visible ;
      private int bttButton11_Visible ;
      private int bttButton12_Visible ;
      private int bttButton12_Enabled ;
      private int bttButton13_Visible ;
      private int bttReplicar_Visible ;
      private int edtDocNro_Enabled ;
      private int edtUndCod_Enabled ;
      private int edtDoeNroSequ_Enabled ;
      private int edtavnRcdDeleted_48_Enabled ;
      private int edtCurCod_Enabled ;
      private int edtDcpNro_Enabled ;
      private int edtCurNom_Enabled ;
      private int edtDcpNom_Enabled ;
      private int subGrid2_Selectedindex ;
      private int subGrid2_Selectioncolor ;
      private int subGrid2_Hoveringcolor ;
      private int fRowAdded ;
      private int subGrid2_Backcolor ;
      private int subGrid2_Allbackcolor ;
      private int imgprompt_108_Visible ;
      private int imgprompt_109_Visible ;
      private int defedtDcpNro_Enabled ;
      private int defedtCurCod_Enabled ;
      private int ZZ5DocNro ;
      private long GRID2_nFirstRecordOnPage ;
      private string sPrefix ;
      private string Z460DceTipBibl ;
      private string scmdbuf ;
      /// <summary>
      /// The request's first parameter after decryption. For ajax events it is replaced by the next
      /// parameter, and for plain requests it is restored from the backup before the keys are
      /// parsed.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string Gx_mode ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie on every request.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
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
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton9_Internalname ;
      private string bttButton9_Jsonclick ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Internalname ;
      private string bttButton11_Jsonclick ;
      private string bttButton12_Internalname ;
      private string bttButton12_Jsonclick ;
      private string bttButton13_Internalname ;
      private string bttButton13_Jsonclick ;
      private string bttReplicar_Internalname ;
      private string bttReplicar_Jsonclick ;
      private string divTable6_Internalname ;
      private string divTable2_Internalname ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private string edtUndCod_Internalname ;
      private string edtUndCod_Jsonclick ;
      private string edtDoeNroSequ_Internalname ;
      private string edtDoeNroSequ_Jsonclick ;
      private string subGrid2_Header ;
      private string A460DceTipBibl ;
      private string A125CurNom ;
      private string A126DcpNom ;
      private string sMode48 ;
      private string imgprompt_108_Link ;
      private string GX_FocusControl ;
      private string edtCurCod_Internalname ;
      private string A462DcpCodAbre ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string GXCCtl ;
      private string edtavnRcdDeleted_48_Internalname ;
      private string edtDcpNro_Internalname ;
      private string cmbDceTipBibl_Internalname ;
      private string edtCurNom_Internalname ;
      private string edtDcpNom_Internalname ;
      private string AV9TemErro ;
      private string AV8IndSelUnidades ;
      private string Gx_msg ;
      private string AV11UsuCodCorr ;
      private string AV12OrigemCurso ;
      private string sMode6 ;
      private string Z125CurNom ;
      private string Z462DcpCodAbre ;
      private string Z126DcpNom ;
      private string imgprompt_108_Internalname ;
      private string imgprompt_109_Internalname ;
      private string subGrid2_Class ;
      private string subGrid2_Linesclass ;
      private string imgprompt_109_Link ;
      private string ROClassString ;
      private string edtavnRcdDeleted_48_Jsonclick ;
      private string edtCurCod_Jsonclick ;
      private string sImgUrl ;
      private string edtDcpNro_Jsonclick ;
      private string cmbDceTipBibl_Jsonclick ;
      private string edtCurNom_Jsonclick ;
      private string edtDcpNom_Jsonclick ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string i460DceTipBibl ;
      private string subGrid2_Internalname ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool returnInSub ;
      /// <summary>
      /// Container, row and column objects used to build Grid2's markup.
      /// </summary>
      private GXWebGrid Grid2Container ;
      private GXWebRow Grid2Row ;
      private GXWebColumn Grid2Column ;
      /// <summary>
      /// The "Default" data store, which both constructors take from the context.
      /// </summary>
      private IGxDataStore dsDefault ;
      private int aP0_DocNro ;
      private short aP1_UndCod ;
      private short aP2_DoeNroSequ ;
      /// <summary>
      /// Combo box control created in createObjects, so it exists only after the first webExecute.
      /// </summary>
      private GXCombobox cmbDceTipBibl ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Typed arrays, each named by a statement prefix and the attribute it matches; DocNro and
      /// CurCod values use int, and UndCod, DoeNroSequ and DcpNro values use short.
      /// </summary>
      private int[] T003D8_A5DocNro ;
      private short[] T003D9_A16UndCod ;
      private short[] T003D10_A17DoeNroSequ ;
      private int[] T003D10_A5DocNro ;
      private short[] T003D10_A16UndCod ;
      private int[] T003D11_A5DocNro ;
      private short[] T003D11_A16UndCod ;
      private short[] T003D11_A17DoeNroSequ ;
      private short[] T003D7_A17DoeNroSequ ;
      private int[] T003D7_A5DocNro ;
      private short[] T003D7_A16UndCod ;
      private int[] T003D12_A5DocNro ;
      private short[] T003D12_A16UndCod ;
      private short[] T003D12_A17DoeNroSequ ;
      private int[] T003D13_A5DocNro ;
      private short[] T003D13_A16UndCod ;
      private short[] T003D13_A17DoeNroSequ ;
      private short[] T003D6_A17DoeNroSequ ;
      private int[] T003D6_A5DocNro ;
      private short[] T003D6_A16UndCod ;
      private int[] T003D16_A5DocNro ;
      private short[] T003D16_A16UndCod ;
      private short[] T003D16_A17DoeNroSequ ;
      private string[] T003D16_A110CctCod ;
      private int[] T003D17_A5DocNro ;
      private short[] T003D17_A16UndCod ;
      private short[] T003D17_A17DoeNroSequ ;
      private int[] T003D17_A22DvoNroVolu ;
      private short[] T003D17_A23DvoNroTomo ;
      private int[] T003D18_A5DocNro ;
      private short[] T003D18_A16UndCod ;
      private short[] T003D18_A17DoeNroSequ ;
      private int[] T003D19_A5DocNro ;
      private short[] T003D19_A16UndCod ;
      private short[] T003D19_A17DoeNroSequ ;
      private string[] T003D19_A460DceTipBibl ;
      private string[] T003D19_A125CurNom ;
      private string[] T003D19_A462DcpCodAbre ;
      private string[] T003D19_A126DcpNom ;
      private int[] T003D19_A108CurCod ;
      private short[] T003D19_A109DcpNro ;
      private string[] T003D4_A125CurNom ;
      private string[] T003D5_A462DcpCodAbre ;
      private string[] T003D5_A126DcpNom ;
      private string[] T003D20_A125CurNom ;
      private string[] T003D21_A462DcpCodAbre ;
      private string[] T003D21_A126DcpNom ;
      private int[] T003D22_A5DocNro ;
      private short[] T003D22_A16UndCod ;
      private short[] T003D22_A17DoeNroSequ ;
      private int[] T003D22_A108CurCod ;
      private short[] T003D22_A109DcpNro ;
      private int[] T003D3_A5DocNro ;
      private short[] T003D3_A16UndCod ;
      private short[] T003D3_A17DoeNroSequ ;
      private string[] T003D3_A460DceTipBibl ;
      private int[] T003D3_A108CurCod ;
      private short[] T003D3_A109DcpNro ;
      private int[] T003D2_A5DocNro ;
      private short[] T003D2_A16UndCod ;
      private short[] T003D2_A17DoeNroSequ ;
      private string[] T003D2_A460DceTipBibl ;
      private int[] T003D2_A108CurCod ;
      private short[] T003D2_A109DcpNro ;
      private string[] T003D26_A125CurNom ;
      private string[] T003D27_A462DcpCodAbre ;
      private string[] T003D27_A126DcpNom ;
      private int[] T003D28_A5DocNro ;
      private short[] T003D28_A16UndCod ;
      private short[] T003D28_A17DoeNroSequ ;
      private int[] T003D28_A108CurCod ;
      private short[] T003D28_A109DcpNro ;
      private int[] T003D29_A5DocNro ;
      private short[] T003D30_A16UndCod ;
      /// <summary>
      /// Web form whose Meta collection receives the page's meta items in INITTRN for requests that
      /// do not come from a single-page app.
      /// </summary>
      private GXWebForm Form ;
   }

}
