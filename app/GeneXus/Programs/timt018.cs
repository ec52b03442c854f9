/*
 * Serves a web page that edits one record keyed by A198DicTipMate and A199DicNroSequ, with a
 * header form and a grid, Grid2, of subfield rows. It can answer an HTTP request directly,
 * building its own context, or run through execute with a caller's context. webExecute builds the
 * combo boxes on first use and runs INITTRN. INITTRN reads the first request parameter and either
 * answers an ajax action right away or reads the record keys. webExecute then runs UserMain and
 * Draw, or returns JSON or a redirect for ajax requests. Everything is shared through protected
 * fields: A-prefixed current values, control flags and names, and T00-prefixed per-column arrays.
 */
using GeneXus.Programs;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.WebControls;
using GxClasses.Web;

namespace GeneXus.Programs {
   public partial class timt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry-point constructor: it builds a fresh GxContext, loads its data stores and marks the
      /// handler as main with IsMain = true.
      /// </summary>
      public timt018( )
      {
         context = new GxContext( );
         // The data stores are loaded into the new context before the "Default" store is fetched
         // from it on the next line.
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor for calls from other programs. It shares the caller's context and sets IsMain
      /// to false. It loads no data stores and sets no theme, so the given context must already
      /// provide a "Default" data store.
      /// </summary>
      public timt018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies both keys into A198DicTipMate and A199DicNroSequ, runs the page, then copies the
      /// fields back into the ref arguments. The caller therefore sees any key the page changed; a
      /// call with ("ABC", 5) whose run leaves the fields alone returns "ABC" and 5. The parameters
      /// shadow the aP0_DicTipMate and aP1_DicNroSequ fields, so those fields are not touched here.
      /// </summary>
      public void execute( ref String aP0_DicTipMate ,
                           ref short aP1_DicNroSequ )
      {
         this.A198DicTipMate = aP0_DicTipMate;
         this.A199DicNroSequ = aP1_DicNroSequ;
         executePrivate();
         aP0_DicTipMate=this.A198DicTipMate;
         aP1_DicNroSequ=this.A199DicNroSequ;
      }

      private void executePrivate( )
      {
         // isStatic is cleared before webExecute so the run takes the dynamic path.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the nine combo-box controls: two for the header fields and seven for the grid
      /// columns. They must exist before fix_multi_value_controls reads ItemCount, or that read
      /// fails on a null reference.
      /// </summary>
      protected override void createObjects( )
      {
         cmbDicIndAtiv = new GXCombobox();
         cmbDicIndCamp = new GXCombobox();
         cmbDisIndAtiv = new GXCombobox();
         cmbDisIndRecu = new GXCombobox();
         cmbDisIndRest = new GXCombobox();
         cmbDisIndObri = new GXCombobox();
         cmbDisIndSubc = new GXCombobox();
         cmbDisTipEnti = new GXCombobox();
         cmbDisTipEntr = new GXCombobox();
      }

      /// <summary>
      /// Request pipeline: setup, then INITTRN (which may fully answer an ajax action), then
      /// UserMain and drawing for normal requests, then JSON or a redirect for ajax requests, and
      /// cleanup last.
      /// </summary>
      public override void webExecute( )
      {
         // Object creation and initialize run only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV( ) ;
         INITTRN( ) ;
         // INITTRN sets GxWebError to 1 when IsValidAjaxCall fails. The action branches switch on
         // ajax call mode after they have already answered. In both cases the page is neither
         // processed nor drawn.
         if ( ! ( GxWebError != 0 ) && ! ( isAjaxCallMode( ) ) )
         {
            ValidateSpaRequest();
            UserMain();
            // HTML is drawn only for a request that is not full ajax and has nDynComponent equal
            // to zero.
            if ( ! isFullAjaxMode( ) && ( nDynComponent == 0 ) )
            {
               Draw();
            }
            if ( ! ( GxWebError != 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect, the JSON built during the request becomes the
               // response body.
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
                  // On a redirect, headers are rendered first, then the browser is sent to
                  // context.wjLoc, then any queued ajax commands are dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path, including an invalid ajax call, so cleanup always runs once per
         // webExecute.
         cleanup();
      }

      /// <summary>
      /// Only the two header combos, DicIndAtiv and DicIndCamp, are corrected here. When a combo
      /// has items, the current value is replaced with getValidValue and pushed to the client with
      /// AssignAttri, so the browser shows the corrected value. A combo with zero items leaves its
      /// attribute unchanged. The grid combos are not handled by this method.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbDicIndAtiv.ItemCount > 0 )
         {
            A467DicIndAtiv = cmbDicIndAtiv.getValidValue(A467DicIndAtiv);
            AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
         }
         if ( cmbDicIndCamp.ItemCount > 0 )
         {
            A468DicIndCamp = cmbDicIndCamp.getValidValue(A468DicIndCamp);
            AssignAttri("", false, "A468DicIndCamp", A468DicIndCamp);
         }
      }

      /// <summary>
      /// Output is disabled for ajax requests, and nothing is drawn when gx_redirect reports a
      /// redirect. Otherwise the steps run in a fixed order: buttons are disabled, controls enabled
      /// or disabled, the caption set, controls drawn, then the combo values corrected and the form
      /// closed. The combo correction therefore runs after DrawControls.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! ( GxWebStd.gx_redirect( context) ) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            fix_multi_value_controls( ) ;
            RenderHtmlCloseForm36106( ) ;
         }
      }

      protected bool entryPointCalled ;
      protected bool toggleJsOutput ;
      /// <summary>
      /// wcpOA199DicNroSequ and wcpOA198DicTipMate sit beside the A199DicNroSequ and A198DicTipMate
      /// keys and share their types, short and String.
      /// </summary>
      protected short wcpOA199DicNroSequ ;
      protected short Z199DicNroSequ ;
      protected short Z200DicNroOrde ;
      protected short Z202DisNroSequ ;
      protected short Z480DisNroOrde ;
      /// <summary>
      /// Counters and flags with suffix 107 belong to the grid-level record set; those with suffix
      /// 106 belong to the header record.
      /// </summary>
      protected short nRcdDeleted_107 ;
      protected short nRcdExists_107 ;
      protected short nIsMod_107 ;
      /// <summary>
      /// Zero means no error. INITTRN sets it to 1 on a failed ajax validation, and webExecute then
      /// skips all processing except cleanup.
      /// </summary>
      protected short GxWebError ;
      /// <summary>
      /// Second key. Request parameters are parsed with NumberUtil.Val and cast to short, and the
      /// value is sent to the client through LTrimStr with 4 digits and 0 decimals.
      /// </summary>
      protected short A199DicNroSequ ;
      protected short Gx_BScreen ;
      protected short gxcookieaux ;
      protected short IsConfirmed ;
      protected short IsModified ;
      protected short AnyError ;
      protected short nKeyPressed ;
      protected short initialized ;
      /// <summary>
      /// webExecute draws only while this is zero.
      /// </summary>
      protected short nDynComponent ;
      protected short A200DicNroOrde ;
      protected short subGrid2_Backcolorstyle ;
      protected short A202DisNroSequ ;
      protected short A480DisNroOrde ;
      protected short subGrid2_Allowselection ;
      protected short subGrid2_Allowhovering ;
      protected short subGrid2_Allowcollapsing ;
      protected short subGrid2_Collapsed ;
      protected short nBlankRcdCount107 ;
      protected short RcdFound107 ;
      protected short nBlankRcdUsr107 ;
      protected short AV28DisNroSequenciaSubcampo ;
      protected short GX_JID ;
      protected short RcdFound106 ;
      protected short nIsDirty_106 ;
      protected short nIsDirty_107 ;
      protected short subGrid2_Backstyle ;
      protected short ZZ199DicNroSequ ;
      protected short ZZ200DicNroOrde ;
      /// <summary>
      /// Grid row count, read from the first parameter of a gxajaxNewRow_Grid2 request.
      /// </summary>
      protected int nRC_GXsfl_88 ;
      protected int trnEnded ;
      protected int bttCabecalhoaplicacao_voltar_Visible ;
      protected int bttCabecalhoaplicacao_help_Visible ;
      protected int bttCabecalhoaplicacao_refresh_Visible ;
      protected int bttCabecalhoaplicacao_refresh_Enabled ;
      protected int bttButton1_Visible ;
      protected int bttButton1_Enabled ;
      protected int bttButton2_Visible ;
      protected int bttButton2_Enabled ;
      protected int edtDicTipMate_Enabled ;
      protected int edtDicNroSequ_Enabled ;
      protected int edtDicNomRotu_Enabled ;
      protected int edtDicNroOrde_Enabled ;
      protected int edtDicNroEtiq_Enabled ;
      protected int edtDicValIndi_Enabled ;
      protected int edtDicNomCamp_Enabled ;
      protected int edtavLinkinstrucoes_Enabled ;
      protected int edtavLinkinstrucoes_Visible ;
      protected int edtDisNroSequ_Enabled ;
      protected int edtDisCodSubc_Enabled ;
      protected int edtDisNomSubc_Enabled ;
      protected int edtavGrddscajuda_Enabled ;
      protected int edtDisNroOrde_Enabled ;
      protected int subGrid2_Selectedindex ;
      protected int subGrid2_Selectioncolor ;
      protected int subGrid2_Hoveringcolor ;
      protected int fRowAdded ;
      protected int subGrid2_Backcolor ;
      protected int subGrid2_Allbackcolor ;
      protected int defcmbDisTipEntr_Enabled ;
      protected int defcmbDisTipEnti_Enabled ;
      protected int defedtDisNroOrde_Enabled ;
      protected int defcmbDisIndSubc_Enabled ;
      protected int defcmbDisIndObri_Enabled ;
      protected int defcmbDisIndRest_Enabled ;
      protected int defcmbDisIndRecu_Enabled ;
      protected int defcmbDisIndAtiv_Enabled ;
      protected int defedtDisNomSubc_Enabled ;
      protected int defedtDisCodSubc_Enabled ;
      protected int defedtDisNroSequ_Enabled ;
      protected int idxLst ;
      protected long GRID2_nFirstRecordOnPage ;
      protected String sPrefix ;
      protected String wcpOA198DicTipMate ;
      protected String Z198DicTipMate ;
      protected String Z467DicIndAtiv ;
      protected String Z470DicNomRotu ;
      protected String Z469DicNomCamp ;
      protected String Z201DicNroEtiq ;
      protected String Z468DicIndCamp ;
      protected String Z471DicValIndi ;
      protected String Z466DicCampo1L ;
      protected String Z1303DicInd1 ;
      protected String Z478DisIndSubc ;
      protected String Z205DisIndObri ;
      protected String Z477DisIndRest ;
      protected String Z204DisTipEnti ;
      protected String Z481DisTipEntr ;
      protected String Z475DisIndAtiv ;
      protected String Z479DisNomSubc ;
      protected String Z203DisCodSubc ;
      protected String Z482DisValMasc ;
      protected String Z476DisIndRecu ;
      protected String Z474DisCampo1L ;
      protected String Z1120DisTipVali ;
      protected String Z1227DisInd1 ;
      protected String Z1228DisInd2 ;
      protected String Z1229DisInd3 ;
      protected String Z1306DisIndUnic ;
      protected String scmdbuf ;
      /// <summary>
      /// gxfirstwebparm_bkp keeps the raw first parameter before DecryptAjaxCall. A plain page
      /// request gets the raw value back, because the key is read from it.
      /// </summary>
      protected String gxfirstwebparm ;
      protected String gxfirstwebparm_bkp ;
      /// <summary>
      /// First key. On a plain page request it is taken straight from the first request parameter.
      /// </summary>
      protected String A198DicTipMate ;
      protected String A467DicIndAtiv ;
      protected String AV26GrdDscAjuda ;
      /// <summary>
      /// Decrypted from the GX_SESSION_ID cookie with the server key on every INITTRN.
      /// </summary>
      protected String GXKey ;
      protected String PreviousTooltip ;
      protected String PreviousCaption ;
      protected String GX_FocusControl ;
      protected String edtDicNomRotu_Internalname ;
      protected String A468DicIndCamp ;
      protected String divMaintable_Internalname ;
      protected String sStyleString ;
      protected String tblCabecalhoaplicacao_Internalname ;
      protected String tblCabecalhoaplicacao_table1_Internalname ;
      protected String TempTags ;
      protected String ClassString ;
      protected String StyleString ;
      protected String bttCabecalhoaplicacao_voltar_Internalname ;
      protected String bttCabecalhoaplicacao_voltar_Jsonclick ;
      protected String bttCabecalhoaplicacao_help_Internalname ;
      protected String bttCabecalhoaplicacao_help_Jsonclick ;
      protected String bttCabecalhoaplicacao_refresh_Internalname ;
      protected String bttCabecalhoaplicacao_refresh_Jsonclick ;
      protected String lblCabecalhoaplicacao_textblock1_Internalname ;
      protected String lblCabecalhoaplicacao_textblock1_Jsonclick ;
      protected String bttButton1_Internalname ;
      protected String bttButton1_Jsonclick ;
      protected String bttButton2_Internalname ;
      protected String bttButton2_Jsonclick ;
      protected String divTable3_Internalname ;
      protected String tblTable2_Internalname ;
      protected String lblTextblock2_Internalname ;
      protected String lblTextblock2_Jsonclick ;
      protected String edtDicTipMate_Internalname ;
      protected String edtDicTipMate_Jsonclick ;
      protected String lblTextblock3_Internalname ;
      protected String lblTextblock3_Jsonclick ;
      protected String edtDicNroSequ_Internalname ;
      protected String edtDicNroSequ_Jsonclick ;
      protected String lblTextblock4_Internalname ;
      protected String lblTextblock4_Jsonclick ;
      protected String A470DicNomRotu ;
      protected String edtDicNomRotu_Jsonclick ;
      protected String lblTextblock5_Internalname ;
      protected String lblTextblock5_Jsonclick ;
      protected String edtDicNroOrde_Internalname ;
      protected String edtDicNroOrde_Jsonclick ;
      protected String lblTextblock6_Internalname ;
      protected String lblTextblock6_Jsonclick ;
      protected String cmbDicIndAtiv_Internalname ;
      protected String cmbDicIndAtiv_Jsonclick ;
      protected String lblTextblock8_Internalname ;
      protected String lblTextblock8_Jsonclick ;
      protected String edtDicNroEtiq_Internalname ;
      protected String A201DicNroEtiq ;
      protected String edtDicNroEtiq_Jsonclick ;
      protected String lblTextblock9_Internalname ;
      protected String lblTextblock9_Jsonclick ;
      protected String cmbDicIndCamp_Internalname ;
      protected String cmbDicIndCamp_Jsonclick ;
      protected String lblTextblock10_Internalname ;
      protected String lblTextblock10_Jsonclick ;
      protected String edtDicValIndi_Internalname ;
      protected String A471DicValIndi ;
      protected String edtDicValIndi_Jsonclick ;
      protected String lblTextblock1_Internalname ;
      protected String lblTextblock1_Jsonclick ;
      protected String edtDicNomCamp_Internalname ;
      protected String A469DicNomCamp ;
      protected String edtDicNomCamp_Jsonclick ;
      protected String lblTbincluir_Internalname ;
      protected String lblTbincluir_Jsonclick ;
      protected String subGrid2_Header ;
      protected String A203DisCodSubc ;
      protected String A479DisNomSubc ;
      protected String A475DisIndAtiv ;
      protected String A476DisIndRecu ;
      protected String A477DisIndRest ;
      protected String A205DisIndObri ;
      protected String A478DisIndSubc ;
      protected String A204DisTipEnti ;
      protected String A481DisTipEntr ;
      protected String sMode107 ;
      protected String Gx_mode ;
      protected String A466DicCampo1L ;
      protected String A1303DicInd1 ;
      protected String AV27HstTipEntidade ;
      protected String AV7UsuCodCorr ;
      protected String A482DisValMasc ;
      protected String A474DisCampo1L ;
      protected String A1120DisTipVali ;
      protected String A1227DisInd1 ;
      protected String A1228DisInd2 ;
      protected String A1229DisInd3 ;
      protected String A1306DisIndUnic ;
      protected String hsh ;
      protected String sEvt ;
      protected String EvtGridId ;
      protected String EvtRowId ;
      protected String sEvtType ;
      protected String edtavLinkinstrucoes_Internalname ;
      protected String edtDisNroSequ_Internalname ;
      protected String edtDisCodSubc_Internalname ;
      protected String edtDisNomSubc_Internalname ;
      protected String cmbDisIndAtiv_Internalname ;
      protected String edtavGrddscajuda_Internalname ;
      protected String cmbDisIndRecu_Internalname ;
      protected String cmbDisIndRest_Internalname ;
      protected String cmbDisIndObri_Internalname ;
      protected String cmbDisIndSubc_Internalname ;
      protected String edtDisNroOrde_Internalname ;
      protected String cmbDisTipEnti_Internalname ;
      protected String cmbDisTipEntr_Internalname ;
      protected String GXCCtl ;
      protected String AV23InsTipRegistro ;
      protected String sMode106 ;
      protected String subGrid2_Class ;
      protected String subGrid2_Linesclass ;
      protected String sImgUrl ;
      protected String edtavLinkinstrucoes_Jsonclick ;
      protected String ROClassString ;
      protected String edtDisNroSequ_Jsonclick ;
      protected String edtDisCodSubc_Jsonclick ;
      protected String edtDisNomSubc_Jsonclick ;
      protected String cmbDisIndAtiv_Jsonclick ;
      protected String edtavGrddscajuda_Jsonclick ;
      protected String cmbDisIndRecu_Jsonclick ;
      protected String cmbDisIndRest_Jsonclick ;
      protected String cmbDisIndObri_Jsonclick ;
      protected String cmbDisIndSubc_Jsonclick ;
      protected String edtDisNroOrde_Jsonclick ;
      protected String cmbDisTipEnti_Jsonclick ;
      protected String cmbDisTipEntr_Jsonclick ;
      protected String sDynURL ;
      protected String FormProcess ;
      protected String bodyStyle ;
      /// <summary>
      /// i-prefixed strings sit beside the combo-backed attributes (DicIndAtiv, DicIndCamp,
      /// DisIndSubc, DisIndObri, DisIndRest, DisTipEnti and DisTipEntr) and share their names.
      /// </summary>
      protected String i467DicIndAtiv ;
      protected String i468DicIndCamp ;
      protected String i478DisIndSubc ;
      protected String i205DisIndObri ;
      protected String i477DisIndRest ;
      protected String i204DisTipEnti ;
      protected String i481DisTipEntr ;
      protected String subGrid2_Internalname ;
      /// <summary>
      /// ZZ-prefixed fields mirror the header attributes and share their names and types.
      /// </summary>
      protected String ZZ198DicTipMate ;
      protected String ZZ467DicIndAtiv ;
      protected String ZZ470DicNomRotu ;
      protected String ZZ469DicNomCamp ;
      protected String ZZ201DicNroEtiq ;
      protected String ZZ468DicIndCamp ;
      protected String ZZ471DicValIndi ;
      protected String ZZ466DicCampo1L ;
      protected String ZZ1303DicInd1 ;
      protected bool wbErr ;
      /// <summary>
      /// Flags paired with the nullable columns DisTipVali and DisIndObri, just as the T00-prefixed
      /// n arrays pair with those columns.
      /// </summary>
      protected bool n1120DisTipVali ;
      protected bool n205DisIndObri ;
      protected bool Gx_longc ;
      protected bool AV22LinkInstrucoes_IsBlob ;
      protected String Z1230DisDscAjud ;
      protected String Z1231DisValPadr ;
      protected String A1230DisDscAjud ;
      protected String A1231DisValPadr ;
      protected String AV30Linkinstrucoes_GXI ;
      protected String AV22LinkInstrucoes ;
      protected GXProperties forbiddenHiddens ;
      /// <summary>
      /// Grid2Container, Grid2Row and Grid2Column describe the subfield grid, which is addressed by
      /// the 88 suffix in nGXsfl_88_idx and related fields.
      /// </summary>
      protected GXWebGrid Grid2Container ;
      protected GXWebRow Grid2Row ;
      protected GXWebColumn Grid2Column ;
      protected GXWebForm Form ;
      /// <summary>
      /// Set by both constructors from the context's "Default" data store.
      /// </summary>
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// These fields are shadowed by execute's parameters of the same names, so execute never
      /// assigns them.
      /// </summary>
      protected String aP0_DicTipMate ;
      protected short aP1_DicNroSequ ;
      protected GXCombobox cmbDicIndAtiv ;
      protected GXCombobox cmbDicIndCamp ;
      protected GXCombobox cmbDisIndAtiv ;
      protected GXCombobox cmbDisIndRecu ;
      protected GXCombobox cmbDisIndRest ;
      protected GXCombobox cmbDisIndObri ;
      protected GXCombobox cmbDisIndSubc ;
      protected GXCombobox cmbDisTipEnti ;
      protected GXCombobox cmbDisTipEntr ;
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// Parallel arrays, one per column, grouped by prefix (T00366, T00365, T00364 and others).
      /// Within a group, index i of each array belongs to the same row, so a change to one group's
      /// column list must be made to every array in it.
      /// </summary>
      protected String[] T00366_A198DicTipMate ;
      protected short[] T00366_A199DicNroSequ ;
      protected String[] T00366_A467DicIndAtiv ;
      protected String[] T00366_A470DicNomRotu ;
      protected String[] T00366_A469DicNomCamp ;
      protected String[] T00366_A201DicNroEtiq ;
      protected String[] T00366_A468DicIndCamp ;
      protected short[] T00366_A200DicNroOrde ;
      protected String[] T00366_A471DicValIndi ;
      protected String[] T00366_A466DicCampo1L ;
      protected String[] T00366_A1303DicInd1 ;
      protected String[] T00367_A198DicTipMate ;
      protected short[] T00367_A199DicNroSequ ;
      protected String[] T00365_A198DicTipMate ;
      protected short[] T00365_A199DicNroSequ ;
      protected String[] T00365_A467DicIndAtiv ;
      protected String[] T00365_A470DicNomRotu ;
      protected String[] T00365_A469DicNomCamp ;
      protected String[] T00365_A201DicNroEtiq ;
      protected String[] T00365_A468DicIndCamp ;
      protected short[] T00365_A200DicNroOrde ;
      protected String[] T00365_A471DicValIndi ;
      protected String[] T00365_A466DicCampo1L ;
      protected String[] T00365_A1303DicInd1 ;
      protected String[] T00368_A198DicTipMate ;
      protected short[] T00368_A199DicNroSequ ;
      protected String[] T00369_A198DicTipMate ;
      protected short[] T00369_A199DicNroSequ ;
      protected String[] T00364_A198DicTipMate ;
      protected short[] T00364_A199DicNroSequ ;
      protected String[] T00364_A467DicIndAtiv ;
      protected String[] T00364_A470DicNomRotu ;
      protected String[] T00364_A469DicNomCamp ;
      protected String[] T00364_A201DicNroEtiq ;
      protected String[] T00364_A468DicIndCamp ;
      protected short[] T00364_A200DicNroOrde ;
      protected String[] T00364_A471DicValIndi ;
      protected String[] T00364_A466DicCampo1L ;
      protected String[] T00364_A1303DicInd1 ;
      protected String[] T003613_A198DicTipMate ;
      protected short[] T003613_A199DicNroSequ ;
      protected short[] T003613_A239DoiNroIndi ;
      protected String[] T003613_A240DoiValOpca ;
      protected String[] T003614_A198DicTipMate ;
      protected short[] T003614_A199DicNroSequ ;
      protected String[] T003615_A198DicTipMate ;
      protected short[] T003615_A199DicNroSequ ;
      protected short[] T003615_A202DisNroSequ ;
      protected String[] T003615_A478DisIndSubc ;
      protected String[] T003615_A205DisIndObri ;
      /// <summary>
      /// Bool arrays named n205 and n1120 sit beside the DisIndObri and DisTipVali columns in each
      /// grid-level group. They match the nullable flags n205DisIndObri and n1120DisTipVali.
      /// </summary>
      protected bool[] T003615_n205DisIndObri ;
      protected String[] T003615_A477DisIndRest ;
      protected String[] T003615_A204DisTipEnti ;
      protected String[] T003615_A481DisTipEntr ;
      protected String[] T003615_A475DisIndAtiv ;
      protected String[] T003615_A479DisNomSubc ;
      protected String[] T003615_A203DisCodSubc ;
      protected String[] T003615_A482DisValMasc ;
      protected String[] T003615_A476DisIndRecu ;
      protected String[] T003615_A474DisCampo1L ;
      protected short[] T003615_A480DisNroOrde ;
      protected String[] T003615_A1120DisTipVali ;
      protected bool[] T003615_n1120DisTipVali ;
      protected String[] T003615_A1227DisInd1 ;
      protected String[] T003615_A1228DisInd2 ;
      protected String[] T003615_A1229DisInd3 ;
      protected String[] T003615_A1230DisDscAjud ;
      protected String[] T003615_A1231DisValPadr ;
      protected String[] T003615_A1306DisIndUnic ;
      protected String[] T003616_A198DicTipMate ;
      protected short[] T003616_A199DicNroSequ ;
      protected short[] T003616_A202DisNroSequ ;
      protected String[] T00363_A198DicTipMate ;
      protected short[] T00363_A199DicNroSequ ;
      protected short[] T00363_A202DisNroSequ ;
      protected String[] T00363_A478DisIndSubc ;
      protected String[] T00363_A205DisIndObri ;
      protected bool[] T00363_n205DisIndObri ;
      protected String[] T00363_A477DisIndRest ;
      protected String[] T00363_A204DisTipEnti ;
      protected String[] T00363_A481DisTipEntr ;
      protected String[] T00363_A475DisIndAtiv ;
      protected String[] T00363_A479DisNomSubc ;
      protected String[] T00363_A203DisCodSubc ;
      protected String[] T00363_A482DisValMasc ;
      protected String[] T00363_A476DisIndRecu ;
      protected String[] T00363_A474DisCampo1L ;
      protected short[] T00363_A480DisNroOrde ;
      protected String[] T00363_A1120DisTipVali ;
      protected bool[] T00363_n1120DisTipVali ;
      protected String[] T00363_A1227DisInd1 ;
      protected String[] T00363_A1228DisInd2 ;
      protected String[] T00363_A1229DisInd3 ;
      protected String[] T00363_A1230DisDscAjud ;
      protected String[] T00363_A1231DisValPadr ;
      protected String[] T00363_A1306DisIndUnic ;
      protected String[] T00362_A198DicTipMate ;
      protected short[] T00362_A199DicNroSequ ;
      protected short[] T00362_A202DisNroSequ ;
      protected String[] T00362_A478DisIndSubc ;
      protected String[] T00362_A205DisIndObri ;
      protected bool[] T00362_n205DisIndObri ;
      protected String[] T00362_A477DisIndRest ;
      protected String[] T00362_A204DisTipEnti ;
      protected String[] T00362_A481DisTipEntr ;
      protected String[] T00362_A475DisIndAtiv ;
      protected String[] T00362_A479DisNomSubc ;
      protected String[] T00362_A203DisCodSubc ;
      protected String[] T00362_A482DisValMasc ;
      protected String[] T00362_A476DisIndRecu ;
      protected String[] T00362_A474DisCampo1L ;
      protected short[] T00362_A480DisNroOrde ;
      protected String[] T00362_A1120DisTipVali ;
      protected bool[] T00362_n1120DisTipVali ;
      protected String[] T00362_A1227DisInd1 ;
      protected String[] T00362_A1228DisInd2 ;
      protected String[] T00362_A1229DisInd3 ;
      protected String[] T00362_A1230DisDscAjud ;
      protected String[] T00362_A1231DisValPadr ;
      protected String[] T00362_A1306DisIndUnic ;
      protected String[] T003620_A198DicTipMate ;
      protected short[] T003620_A199DicNroSequ ;
      protected short[] T003620_A202DisNroSequ ;
      private void INITENV( )
      {
      }

      /// <summary>
      /// Decodes the request. The first parameter, after DecryptAjaxCall, picks a branch. dyncall
      /// and the three gxJX_Action branches, like the new-row branch, validate the call, answer it
      /// and return at once. Event branches validate and advance to the next parameter. Anything
      /// else counts as a plain page request whose first parameters are the keys. All non-returning
      /// paths then set the session cookie, controls, metadata, focus and theme.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw first parameter is kept in gxfirstwebparm_bkp before decryption, so the default
         // branch can restore it.
         gxfirstwebparm = GetNextPar();
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // Dynamic call: ajax mode is set, the call validated, and the next parameter passed to
         // dyncall. The method returns without the later setup.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action5") == 0 )
         {
            // Parameters are read in a fixed order: DicTipMate, DicNroSequ, DicIndAtiv. The client
            // must send them in this order. Each value is assigned and pushed to the client before
            // the call is validated. For example, "ABC", "12", "S" gives A199DicNroSequ = 12, sent
            // as "12".
            A198DicTipMate = GetNextPar( );
            AssignAttri("", false, "A198DicTipMate", A198DicTipMate);
            A199DicNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
            AssignAttri("", false, "A199DicNroSequ", StringUtil.LTrimStr( (decimal)(A199DicNroSequ), 4, 0));
            A467DicIndAtiv = GetNextPar( );
            AssignAttri("", false, "A467DicIndAtiv", A467DicIndAtiv);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_5_36106( A198DicTipMate, A199DicNroSequ, A467DicIndAtiv) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action12") == 0 )
         {
            // Action12 and Action33 read no parameters; after validation they run their handlers
            // and return.
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_12_36106( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action33") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            XC_33_36107( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the action branches, the event branches do not return, so cookie and control
            // setup still runs. gxfirstwebparm moves on to the parameter after the event marker.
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
            // Full ajax events are validated without switching to ajax event mode.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
         {
            // New grid row: row count, row index, formatted row index, link value, help text and
            // Gx_BScreen are read in this order. The order must match the client's request.
            // gxnrGrid2_newrow then builds the row and the method returns.
            nRC_GXsfl_88 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_88_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_88_idx = GetNextPar( );
            AV22LinkInstrucoes = GetNextPar( );
            AV26GrdDscAjuda = GetNextPar( );
            Gx_BScreen = (short)(NumberUtil.Val( GetNextPar( ), "."));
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
            // A plain page request is validated with IsValidAjaxCall(false), and the raw,
            // undecrypted first parameter is restored for key parsing.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only for non-ajax requests: the first parameter becomes A198DicTipMate. When it equals
         // "viewer", no second parameter is read and A199DicNroSequ keeps its current value.
         // Otherwise the next parameter is parsed as the number, so "ABC" then "5" gives keys
         // "ABC" and 5.
         if ( ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
         {
            A198DicTipMate = gxfirstwebparm;
            AssignAttri("", false, "A198DicTipMate", A198DicTipMate);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               A199DicNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri("", false, "A199DicNroSequ", StringUtil.LTrimStr( (decimal)(A199DicNroSequ), 4, 0));
            }
         }
         // When the GX_SESSION_ID cookie is missing or blank, it is created from the encryption
         // key encrypted with the server key. On a first visit the next line decrypts that value
         // back, so GXKey is available on every request.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID",  Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         if ( ! context.isSpaRequest( ) )
         {
            // Page metadata is added only for requests that are not single-page-app requests.
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Dicionário de campos Marc", 0) ;
         }
         // The redirect target, user-return code and handled flag are reset before any event
         // processing, so an earlier request's values cannot leak in.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the DicNomRotu input and is sent to the client.
         GX_FocusControl = edtDicNomRotu_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // Without local storage support, the current URL is pushed onto the context's URL stack
         // instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Grid row cursor: nGXsfl_88_idx starts at 1 and sGXsfl_88_idx holds the same index padded
      /// to four digits, "0001". A new-row request overwrites both from its parameters.
      /// </summary>
      protected int nGXsfl_88_idx=1 ;
      protected String sGXsfl_88_idx="0001" ;
      protected String sGXsfl_88_fel_idx="0001" ;
      protected bool bGXsfl_88_Refreshing=false ;
   }

}
