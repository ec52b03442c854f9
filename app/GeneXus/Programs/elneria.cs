/*
 * Serves a web page for one document number plus five display parameters, taken either from a
 * caller through execute or by position from the request. webExecute initializes once, then lets
 * INITWEB sort the request into a dynamic call, an Ajax event, a grid new-row request or a plain
 * page load, and writes any Ajax answer after the master page has run. INITWEB, webExecute and
 * ExecuteStartEvent share the AV parameter fields and the GxWebError flag: a rejected Ajax call
 * sets the flag, which suppresses the JSON answer and START8G2. Requests refer to Grid2, Grid1 and
 * Grid4 by the numbers 30, 35 and 57.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;

using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;

using GeneXus.Application;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.XMLSerializer;
using GeneXus.Data;
using System.Security;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class elneria : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      // Default Database Connection
      IGxDataStore dsDefault;
		#region Webparametros
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores into it and
		/// resolves the store named Default, so the instance works without any caller context.
		/// </summary>
		public elneria()
		{
			// The context must exist before LoadDataStores and GetDataStore, because both read
			// from it.
			context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
			// IsMain is true only here; the constructor that takes a context sets it false.
			IsMain = true;
			// The theme is set only for a standalone instance; a nested instance keeps whatever
			// theme its caller's context already has.
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so it neither loads data stores nor
		/// sets a theme, and only looks up the Default store already present there.
		/// </summary>
		public elneria(IGxContext context)
		{
			this.context = context;
			IsMain = false;
         dsDefault = context.GetDataStore( "Default");
		}
		/// <summary>
		/// Holds nothing to release; per-request teardown happens in cleanup at the end of
		/// webExecute.
		/// </summary>
		public void release( )
		{
		}
		#endregion

		/// <summary>
		/// Each ref argument is copied into its AV field, the whole web cycle runs, and the fields
		/// are copied back, so the caller sees any value the page changed. For example, if
		/// AV44DocNro were changed to 0 during the run, aP0_DocNro would come back as 0.
		/// </summary>
		public void execute(ref int aP0_DocNro ,
                          ref string aP1_ParTipForm ,
                          ref string aP2_IndOrigem ,
                          ref string aP3_TidIndModoPublicacao ,
                          ref short aP4_UndCodSele ,
                          ref string aP5_IndModeloApresentacao )
		{
         this.AV44DocNro = aP0_DocNro;
         this.AV136ParTipForm = aP1_ParTipForm;
         this.AV88IndOrigem = aP2_IndOrigem;
         this.AV191TidIndModoPublicacao = aP3_TidIndModoPublicacao;
         this.AV205UndCodSele = aP4_UndCodSele;
         this.AV79IndModeloApresentacao = aP5_IndModeloApresentacao;
			// Runs synchronously, so the copy-back below only happens after the full request cycle
			// has finished.
			executePrivate();
         aP0_DocNro=this.AV44DocNro;
         aP1_ParTipForm=this.AV136ParTipForm;
         aP2_IndOrigem=this.AV88IndOrigem;
         aP3_TidIndModoPublicacao=this.AV191TidIndModoPublicacao;
         aP4_UndCodSele=this.AV205UndCodSele;
         aP5_IndModeloApresentacao=this.AV79IndModeloApresentacao;
		}

		private void executePrivate()
		{
			// isStatic is forced to false on every call that arrives through execute, before the
			// web cycle starts.
			isStatic = false;
			webExecute();
		}

      /// <summary>
      /// Empty override; webExecute calls it only while initialized is zero, just before
      /// initialize.
      /// </summary>
      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Parses the request only while nGotPars is zero. Values are consumed strictly in order with
      /// GetNextPar, so each branch must read exactly the values its request kind carries before it
      /// returns.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The raw first value is saved before decryption, because a plain page load later
            // restores it and parses the document number from it.
            gxfirstwebparm = GetNextPar( );
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The decrypted value is used only to match the request keywords below.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // Dynamic call: after validation, the next parameter goes to dyncall and INITWEB ends,
            // so no page parameters are read.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               this.setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  // GxWebError = 1 rejects the request. webExecute then writes no JSON answer, and
                  // ExecuteStartEvent skips START8G2.
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax event: the mode is set, the request is validated and gxfirstwebparm moves on
               // to the following parameter.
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
               // Full Ajax event: validated and advanced like gxajaxEvt, but no mode is set here
               // first.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Grid2 new-row request (number 30): three positional values follow, namely the row
               // count, the numeric row index and its string form. These are stored before
               // validation, then gxnrGrid2_newrow builds the row and INITWEB ends.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0 )
               {
                  // Val parses with "." as the decimal separator, and the int cast drops any
                  // fraction, so "12.9" gives 12.
                  nRC_GXsfl_30 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_30_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_30_idx = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrid2_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
               {
                  nRC_GXsfl_35 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_35_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_35_idx = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrid1_newrow( ) ;
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid4") == 0 )
               {
                  nRC_GXsfl_57 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_57_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_57_idx = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxnrGrid4_newrow( ) ;
                  return  ;
               }
               // Any other first value is a plain page request. It is validated with false instead
               // of true, and the raw value saved before decryption is restored for parsing.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Page parameters are read only when no entry point has been called yet and neither
            // Ajax mode is active.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               // DocNro is parsed before the viewer check, so it is assigned whenever this branch
               // runs. AssignAttri publishes it as left-trimmed text with width 6 and no decimals,
               // so 1234 becomes "1234".
               AV44DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
               // When the first value is viewer, the five remaining parameters are not read and
               // their fields keep their current values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  // The fixed order is ParTipForm, IndOrigem, TidIndModoPublicacao, UndCodSele,
                  // IndModeloApresentacao. Reordering these reads would put every value into the
                  // wrong field.
                  AV136ParTipForm = GetNextPar( );
                  AssignAttri("", false, "AV136ParTipForm", AV136ParTipForm);
                  AV88IndOrigem = GetNextPar( );
                  AssignAttri("", false, "AV88IndOrigem", AV88IndOrigem);
                  AV191TidIndModoPublicacao = GetNextPar( );
                  AssignAttri("", false, "AV191TidIndModoPublicacao", AV191TidIndModoPublicacao);
                  // UndCodSele is parsed, cast to short and published with a width of 3 and no
                  // decimals, so 5 becomes "5".
                  AV205UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri("", false, "AV205UndCodSele", StringUtil.LTrimStr( (decimal)(AV205UndCodSele), 3, 0));
                  AV79IndModeloApresentacao = GetNextPar( );
                  AssignAttri("", false, "AV79IndModeloApresentacao", AV79IndModeloApresentacao);
               }
            }
         }
         // The current URL is pushed onto the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // initialize runs only while initialized is zero, whereas INITWEB below runs on every
         // call.
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // Normal requests render through the shared master page galtetix, which hosts this
            // object as its data area. Ajax call mode bypasses the master page, because INITWEB
            // has already written the answer.
            MasterPageObj = new galtetix(context);
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an Ajax request with no error gets its answer here:
            // the JSON response, or, when a redirect is pending, the headers, the redirect to
            // context.wjLoc and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               // Output is re-enabled before the JSON response or the redirect is written.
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
                  // Writes the meta tags from Form before the redirect and before the Ajax
                  // commands are dispatched.
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // Reached whichever branch ran above, including Ajax call mode and rejected requests,
         // because INITWEB returns here instead of leaving webExecute.
         cleanup();
      }

      /// <summary>
      /// PA8G2 always runs first. START8G2 follows only when the request is not in Ajax call mode
      /// and GxWebError is still 0. The return value is 1 in Ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA8G2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START8G2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers from the meta and meta-equiv collections of Form.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }
		/// <summary>
		/// Paired short flags, one nRcdExists and one nIsMod for each suffix from 3 to 17.
		/// </summary>
		private short nRcdExists_17 ;
      private short nIsMod_17 ;
      private short nRcdExists_15 ;
      private short nIsMod_15 ;
      private short nRcdExists_16 ;
      private short nIsMod_16 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_14 ;
      private short nIsMod_14 ;
      private short nRcdExists_13 ;
      private short nIsMod_13 ;
      private short nRcdExists_12 ;
      private short nIsMod_12 ;
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      /// <summary>
      /// While this is zero, INITWEB reads and dispatches the request parameters; otherwise parsing
      /// is skipped.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// 0 means no error. It becomes 1 when an Ajax call fails IsValidAjaxCall in INITWEB.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// webExecute calls createObjects and initialize only while this is zero.
      /// </summary>
      private short initialized ;
      private short AV147QtdAutPerm ;
      private short AV154QtdMesesAquisicoes ;
      /// <summary>
      /// Filled from aP4_UndCodSele in execute, or from the fifth positional request value on a
      /// plain page load.
      /// </summary>
      private short AV205UndCodSele ;
      private short wcpOAV205UndCodSele ;
      /// <summary>
      /// Set by ExecuteStartEvent to 1 in Ajax call mode and 0 otherwise, and returned by it.
      /// </summary>
      private short gxajaxcallmode ;
      private short AV10CedNroArtigo ;
      private short AV148QtdComentariosExibir ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short AV157QtdUndCod ;
      private short A3ParCod ;
      private short AV108LocCod ;
      private short AV127NroArtigo ;
      private short AV178Tam ;
      private short AV126NovoTam ;
      private short edtavRotulocampo_Backstyle ;
      private short AV204UndCodAux ;
      private short AV110LocCodAux ;
      private short AV165Row ;
      private short A46DntNroSequ ;
      private short AV63i ;
      private short A44DpcNroSeq ;
      private short A39DonNroSeq ;
      private short[] AV169TabAgrup ;
      private short[] AV175TabRepCamp ;
      private short AV64iCampos ;
      private short AV5AgrupAnt ;
      private short AV158RepCampAnt ;
      private short AV6AgrupAtual ;
      private short AV159RepCampAtu ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short A199DicNroSequ ;
      private short AV153QtdLinha ;
      private short A36DviNroVinc ;
      private short AV155QtdReservasAtivas ;
      private short AV151QtdExemplares ;
      private short[] AV217VetUndCod ;
      private short[] AV213VetNroExemplar ;
      private short AV203UndCodAnt ;
      private short A16UndCod ;
      private short AV128NroExemplarAux ;
      private short AV134NroTomoAux ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private short AV202UndCod ;
      private short AV23CodLocalizacao ;
      private short subGrid2_Backcolorstyle ;
      private short subGrid2_Borderwidth ;
      private short subGrid2_Titlebackstyle ;
      private short subGrid2_Allowselection ;
      private short subGrid2_Allowhovering ;
      private short subGrid2_Allowcollapsing ;
      private short subGrid2_Collapsed ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Borderwidth ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short subGrid4_Backcolorstyle ;
      private short subGrid4_Borderwidth ;
      private short subGrid4_Titlebackstyle ;
      private short subGrid4_Allowselection ;
      private short subGrid4_Allowhovering ;
      private short subGrid4_Allowcollapsing ;
      private short subGrid4_Collapsed ;
      private short nGXWrapped ;
      private short subGrid2_Backstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid4_Backstyle ;
      private short GRID2_nEOF ;
      private short GRID1_nEOF ;
      private short GRID4_nEOF ;
      private short gxcookieaux ;
      /// <summary>
      /// Filled from aP0_DocNro in execute, or parsed from the raw first request value on a plain
      /// page load.
      /// </summary>
      private int AV44DocNro ;
      private int wcpOAV44DocNro ;
      /// <summary>
      /// Row count sent with a Grid2 new-row request; the _35 and _57 counterparts belong to Grid1
      /// and Grid4.
      /// </summary>
      private int nRC_GXsfl_30 ;
      private int nRC_GXsfl_35 ;
      private int nRC_GXsfl_57 ;
      private int subGrid2_Islastpage ;
      private int subGrid1_Islastpage ;
      private int subGrid4_Islastpage ;
      private int edtavDsctextofolksonomia_Enabled ;
      private int edtavRotulocampo_Enabled ;
      private int edtavDscavaliacoes_Enabled ;
      private int edtavCmtdthregistro_Enabled ;
      private int edtavCmtnomleitor_Enabled ;
      private int edtavCmtdsccomentario_Enabled ;
      private int edtavDscqtdcomentarios_Enabled ;
      private int A194VncNro ;
      private int edtavLinha_Enabled ;
      private int AV12CedNroItem ;
      private int edtavDsctextofolksonomia_Visible ;
      private int imgGostei_Enabled ;
      private int imgNaogostei_Enabled ;
      private int imgComentar_Enabled ;
      private int AV156QtdTotalComentarios ;
      private int[] AV226Vt1NroSeqComentarios ;
      private int AV135NroVolume ;
      private int AV129NroItem ;
      private int AV62g ;
      private int A5DocNro ;
      private int edtavRotulocampo_Visible ;
      private int edtavLinha_Forecolor ;
      private int A41AutNro ;
      private int A45PchNro ;
      private int AV29CvdNro ;
      private int A251CvdNro ;
      private int AV249GXV1 ;
      private int A241CedNroItem ;
      private int AV104LglNroDocumentoRevogadaPor ;
      private int A35DviNroItem ;
      private int AV45DocNroAux ;
      private int AV130NroItemAux ;
      private int AV152QtdItens ;
      private int[] AV214VetNroItem ;
      private int[] AV215VetNroTombo ;
      private int AV67iItem ;
      private int AV131NroTomboAux ;
      private int A63EpiNroTomb ;
      private int A22DvoNroVolu ;
      private int AV149QtdExeEmAquisicao ;
      private int AV97k ;
      private int AV21CmtNroSequencia ;
      private int A234CmtNroSequ ;
      private int subGrid2_Titlebackcolor ;
      private int subGrid2_Allbackcolor ;
      private int subGrid2_Selectedindex ;
      private int subGrid2_Selectioncolor ;
      private int subGrid2_Hoveringcolor ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGrid4_Titlebackcolor ;
      private int subGrid4_Allbackcolor ;
      private int subGrid4_Selectedindex ;
      private int subGrid4_Selectioncolor ;
      private int subGrid4_Hoveringcolor ;
      private int subGrid2_Backcolor ;
      private int subGrid1_Backcolor ;
      private int subGrid4_Backcolor ;
      private int idxLst ;
      private int GX_I ;
      private long GRID2_nFirstRecordOnPage ;
      private long GRID2_nCurrentRecord ;
      private long GXt_int2 ;
      private long A61EptNroSequ ;
      private long GRID1_nFirstRecordOnPage ;
      private long GRID4_nFirstRecordOnPage ;
      /// <summary>
      /// These four strings are filled from the matching aP arguments in execute, or from request
      /// values two, three, four and six.
      /// </summary>
      private string AV136ParTipForm ;
      private string AV88IndOrigem ;
      private string AV191TidIndModoPublicacao ;
      private string AV79IndModeloApresentacao ;
      private string wcpOAV136ParTipForm ;
      private string wcpOAV88IndOrigem ;
      private string wcpOAV191TidIndModoPublicacao ;
      private string wcpOAV79IndModeloApresentacao ;
      /// <summary>
      /// Holds the decrypted keyword while the request kind is matched. For a plain page load it is
      /// reset to the raw value kept in gxfirstwebparm_bkp.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string AV223VncCodOrigem ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtVncValCont_Internalname ;
      private string GXCCtl ;
      private string GXCCtlgxBlob ;
      private string edtavCmtdthregistro_Internalname ;
      private string AV20CmtNomLeitor ;
      private string edtavCmtnomleitor_Internalname ;
      private string edtavCmtdsccomentario_Internalname ;
      private string AV164RotuloCampo ;
      private string edtavRotulocampo_Internalname ;
      private string edtavLinha_Internalname ;
      private string edtavDsctextofolksonomia_Internalname ;
      private string edtavDscavaliacoes_Internalname ;
      private string edtavDscqtdcomentarios_Internalname ;
      private string scmdbuf ;
      private string A1042VncIndRese ;
      private string A1043VncNomArqu ;
      private string edtVncValCont_Filename ;
      private string A1041VncCodExte ;
      private string edtVncValCont_Filetype ;
      private string A195VncCodOrig ;
      private string AV56DscTextoFolksonomia ;
      private string AV49DscAvaliacoes ;
      private string edtavDscnovocomentario_Internalname ;
      private string AV54DscQtdComentarios ;
      private string AV120NomArquivo ;
      private string AV206UsbCod ;
      private string AV17CfgValCont ;
      private string AV15CfgLinguagemWeb ;
      private string AV207UsbNom ;
      private string AV196TipMailBiblioteca ;
      private string AV89IndPedeSenhaLeitor ;
      private string AV91IndRenovacaoLiberada ;
      private string AV73IndDsiLiberado ;
      private string AV95IndVerConexao ;
      private string AV90IndPodeMudarEmail ;
      private string AV70IndBibliogLiberada ;
      private string AV75IndFolksonomiaLiberada ;
      private string AV81IndMostraLegislacao ;
      private string AV82IndMostraThesaurus ;
      private string AV80IndMostraAPP ;
      private string AV229IndExibeCamposMarc ;
      private string AV230IndExibeComentarios ;
      private string AV231IndExibeRegistroContato ;
      private string AV232IdiomaPadrao ;
      private string AV233IndMostraConsultaCategoria ;
      private string AV234IndExibeConsultaPorArquivo ;
      private string AV236IndExibeCarteiraLeitor ;
      private string AV240IndLoginLeitorLiberadoViaEmail ;
      private string edtavDsctextofolksonomia_Linktarget ;
      private string edtavDsctextofolksonomia_Link ;
      private string imgGostei_Internalname ;
      private string imgNaogostei_Internalname ;
      private string imgComentar_Internalname ;
      private string edtavDscqtdcomentarios_Linktarget ;
      private string edtavDscqtdcomentarios_Link ;
      private string AV107LinkAnexo ;
      private string A715ParCampo1L ;
      private string AV74IndEstatAtivada ;
      private string AV197TpaCod ;
      private string AV47DoeCodProp ;
      private string AV139PrgChamador ;
      private string AV184TextoAux ;
      private string AV185TextoCheio ;
      private string AV219VezNrUm ;
      private string AV9Caracter ;
      private string AV58EtiqAnt ;
      private string AV84IndMostrou6xx ;
      private string AV83IndMostrou5xx ;
      private string AV209ValQuebraLinha ;
      private string AV87IndNomeCod ;
      private string AV69IndAchouDoc ;
      private string A1TidCod ;
      private string A2IdiCod ;
      private string A947TidIndRecu ;
      private string A13DocCodAssu ;
      private string A943TidIndAnot ;
      private string A939TidCodDici ;
      private string A942TidDes ;
      private string A505DocDesSecT ;
      private string A498DocDesEqui ;
      private string A668IdiDes ;
      private string A502DocDesNotG ;
      private string A495DocDesBibl ;
      private string A945TidIndModo ;
      private string AV190TidIndAnotacaoRemotaLiberada ;
      private string AV189TidCodDicionarioMarc ;
      private string AV50DscChamada ;
      private string AV24CodProprietarioAux ;
      private string AV198TpaCodAux ;
      private string AV93IndSaida ;
      private string A491DntDesFisi ;
      private string A492DntDesTitu ;
      private string AV142PrimAutor ;
      private string A536DtaTipResp ;
      private string A386AutNom ;
      private string A465PchDes ;
      private string A534DonDesLinh ;
      private string edtavLinha_Link ;
      private string AV86IndNegrito ;
      private string AV77IndImpExeAux ;
      private string[] AV171TabCodigo ;
      private string[] AV170TabCodEntidade ;
      private string[] AV177TabTipEntidade ;
      private string[] AV172TabConteud ;
      private string[] AV174TabMostrou ;
      private string[] AV176TabRotulo ;
      private string AV59EtiqAtual ;
      private string AV85IndMostrou8xx ;
      private string AV124NomPrograma ;
      private string AV199TxtAux250a ;
      private string AV200TxtAux250b ;
      private string AV53DscParametros ;
      private string A417CedVal1Ind ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A470DicNomRotu ;
      private string AV38DicNroEtiqueta ;
      private string AV193TipConsulta ;
      private string AV60ExpressaoConsulta ;
      private string[] AV227Vt2TxtRetorno ;
      private string AV238TipOrdenacao ;
      private string AV192TipCod ;
      private string AV102LglIndSituacao ;
      private string AV194TipDes ;
      private string AV145PrimeiroArquivo ;
      private string A37DviTipArqu ;
      private string A38DviNomArqu ;
      private string A539DviDesVinc ;
      private string A1117DviDscURL ;
      private string AV106Link ;
      private string edtavLinha_Linktarget ;
      private string AV72IndContarTodasReservas ;
      private string AV55DscSituacaoReservas ;
      private string AV195TipFiltroData ;
      private string AV112LocNomAnt ;
      private string AV162RolProprietario ;
      private string AV163RolTipAquisicao ;
      private string AV160RolCategoriaEmprestimo ;
      private string[] AV211VetIdItem ;
      private string[] AV210VetCaeNom ;
      private string[] AV212VetLocNom ;
      private string[] AV216VetTemDescricao ;
      private string A987UndNomComp ;
      private string AV36DesRotulo ;
      private string AV65IdItem ;
      private string AV132NroTomboChr ;
      private string AV111LocNom ;
      private string AV182TemErro ;
      private string Gx_msg ;
      private string AV181TemEmprest ;
      private string A66EpiIndDevo ;
      private string A52UsbCod ;
      private string A888UsbNom ;
      private string AV66IdUsuario ;
      private string AV183Texto100 ;
      private string AV239TiuCod ;
      private string A428CmtCodLeit ;
      private string GXt_char1 ;
      private DateTime AV19CmtDthRegistro ;
      private DateTime A579EpiDatDevP ;
      private DateTime AV43DocDatHoraRegistro ;
      private DateTime A235CmtDthRegi ;
      private DateTime AV32DatAquisIni ;
      private DateTime AV31DatAquisFim ;
      private DateTime AV98LglDatAssinatura ;
      private DateTime AV100LglDatEdicao ;
      private DateTime AV101LglDatPublicacao ;
      private DateTime AV99LglDatAtualizacao ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool n2IdiCod ;
      private bool n1117DviDscURL ;
      private string AV105Linha ;
      private string AV186TextoLongo ;
      private string AV187TextoLongoAux ;
      private string A453CvdValCont ;
      private string AV37DesVolume ;
      private string AV18CmtDscComentario ;
      private string AV52DscNovoComentario ;
      private string A429CmtDscCome ;
      private string A1044VncValCont ;
      private GxFile gxblobfileaux ;
      private GXWebGrid Grid2Container ;
      private GXWebGrid Grid1Container ;
      private GXWebGrid Grid4Container ;
      private GXWebRow Grid2Row ;
      private GXWebRow Grid1Row ;
      private GXWebRow Grid4Row ;
      private GXWebColumn Grid2Column ;
      private GXWebColumn Grid1Column ;
      private GXWebColumn Grid4Column ;
      /// <summary>
      /// These fields share names with execute's parameters. Inside execute the ref parameters hide
      /// them, so execute writes to the caller's arguments, not to these fields.
      /// </summary>
      private int aP0_DocNro ;
      private string aP1_ParTipForm ;
      private string aP2_IndOrigem ;
      private string aP3_TidIndModoPublicacao ;
      private short aP4_UndCodSele ;
      private string aP5_IndModeloApresentacao ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The H008G arrays come in groups that share a prefix, such as H008G2 or H008G17. Each
      /// array's suffix repeats the name of an A-prefixed field, for example H008G2_A194VncNro
      /// beside A194VncNro.
      /// </summary>
      private string[] H008G2_A1042VncIndRese ;
      private string[] H008G2_A1043VncNomArqu ;
      private string[] H008G2_A1041VncCodExte ;
      private int[] H008G2_A194VncNro ;
      private string[] H008G2_A195VncCodOrig ;
      private string[] H008G2_A1044VncValCont ;
      private short[] H008G3_A3ParCod ;
      private string[] H008G3_A715ParCampo1L ;
      private string[] H008G4_A1TidCod ;
      private string[] H008G4_A2IdiCod ;
      /// <summary>
      /// This boolean array and H008G14_n1117DviDscURL carry the same names as the fields n2IdiCod
      /// and n1117DviDscURL.
      /// </summary>
      private bool[] H008G4_n2IdiCod ;
      private int[] H008G4_A5DocNro ;
      private string[] H008G4_A947TidIndRecu ;
      private string[] H008G4_A13DocCodAssu ;
      private string[] H008G4_A943TidIndAnot ;
      private string[] H008G4_A939TidCodDici ;
      private string[] H008G4_A942TidDes ;
      private string[] H008G4_A505DocDesSecT ;
      private string[] H008G4_A498DocDesEqui ;
      private string[] H008G4_A668IdiDes ;
      private string[] H008G4_A502DocDesNotG ;
      private string[] H008G4_A495DocDesBibl ;
      private string[] H008G4_A945TidIndModo ;
      private int[] H008G5_A5DocNro ;
      private short[] H008G5_A46DntNroSequ ;
      private string[] H008G5_A491DntDesFisi ;
      private string[] H008G5_A492DntDesTitu ;
      private short[] H008G6_A47DtaNroSequ ;
      private int[] H008G6_A41AutNro ;
      private int[] H008G6_A5DocNro ;
      private short[] H008G6_A46DntNroSequ ;
      private string[] H008G6_A536DtaTipResp ;
      private string[] H008G6_A386AutNom ;
      private int[] H008G7_A45PchNro ;
      private int[] H008G7_A5DocNro ;
      private string[] H008G7_A465PchDes ;
      private short[] H008G7_A44DpcNroSeq ;
      private int[] H008G8_A5DocNro ;
      private string[] H008G8_A534DonDesLinh ;
      private short[] H008G8_A39DonNroSeq ;
      private string[] H008G9_A453CvdValCont ;
      private int[] H008G9_A251CvdNro ;
      private int[] H008G10_A5DocNro ;
      private short[] H008G10_A243CedNroSeqC ;
      private short[] H008G10_A244CedNroRepC ;
      private short[] H008G10_A242CedNroArti ;
      private int[] H008G10_A241CedNroItem ;
      private string[] H008G10_A417CedVal1Ind ;
      private short[] H008G11_A199DicNroSequ ;
      private string[] H008G11_A198DicTipMate ;
      private string[] H008G11_A201DicNroEtiq ;
      private string[] H008G11_A470DicNomRotu ;
      private short[] H008G14_A36DviNroVinc ;
      private int[] H008G14_A5DocNro ;
      private int[] H008G14_A35DviNroItem ;
      private string[] H008G14_A37DviTipArqu ;
      private string[] H008G14_A38DviNomArqu ;
      private string[] H008G14_A539DviDesVinc ;
      private string[] H008G14_A1117DviDscURL ;
      private bool[] H008G14_n1117DviDscURL ;
      private short[] H008G15_A16UndCod ;
      private string[] H008G15_A987UndNomComp ;
      private long[] H008G16_A61EptNroSequ ;
      private int[] H008G16_A5DocNro ;
      private int[] H008G16_A63EpiNroTomb ;
      private string[] H008G16_A66EpiIndDevo ;
      private short[] H008G16_A23DvoNroTomo ;
      private int[] H008G16_A22DvoNroVolu ;
      private short[] H008G16_A17DoeNroSequ ;
      private short[] H008G16_A16UndCod ;
      private string[] H008G16_A52UsbCod ;
      private string[] H008G16_A888UsbNom ;
      private DateTime[] H008G16_A579EpiDatDevP ;
      private int[] H008G17_A234CmtNroSequ ;
      private int[] H008G17_A5DocNro ;
      private DateTime[] H008G17_A235CmtDthRegi ;
      private string[] H008G17_A428CmtCodLeit ;
      private string[] H008G17_A429CmtDscCome ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// A collection of the same type as the single item AV167SdtItemCampos.
      /// </summary>
      private GXBaseCollection<SdtSdtCamposDoDocumento> AV168SdtRolCampos ;
      private GXWebForm Form ;
      private SdtSdtCamposDoDocumento AV167SdtItemCampos ;
      /// <summary>
      /// Row indexes start at 1, with the string form "0001", a four-digit zero-padded copy. A grid
      /// new-row request in INITWEB overwrites both the number and the string for that grid.
      /// </summary>
      private int nGXsfl_30_idx=1 ;
      private int nGXsfl_35_idx=1 ;
      private int nGXsfl_57_idx=1 ;
      private string sGXsfl_30_idx="0001" ;
      private string sGXsfl_35_idx="0001" ;
      private string sGXsfl_57_idx="0001" ;
      /// <summary>
      /// The _fel_ string indexes start at "0001" like the plain string indexes above.
      /// </summary>
      private string sGXsfl_30_fel_idx="0001" ;
      private string sGXsfl_35_fel_idx="0001" ;
      private string sGXsfl_57_fel_idx="0001" ;
      /// <summary>
      /// One refreshing flag per grid, by number 30, 35 and 57; each starts false.
      /// </summary>
      private bool bGXsfl_30_Refreshing=false ;
      private bool bGXsfl_35_Refreshing=false ;
      private bool bGXsfl_57_Refreshing=false ;
      private string tblTable2_Internalname ;
      private string TempTags ;
      private string edtavDsctextofolksonomia_Jsonclick ;
      private string subGrid2_Internalname ;
      private string subGrid2_Class ;
      private string subGrid2_Linesclass ;
      private string subGrid2_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string subGrid1_Header ;
      private string tblTablecomentarios_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string subGrid4_Internalname ;
      private string subGrid4_Class ;
      private string subGrid4_Linesclass ;
      private string subGrid4_Header ;
      private string tblTable5_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string sImgUrl ;
      private string imgComentar_Jsonclick ;
      private string edtavDscqtdcomentarios_Jsonclick ;
      private string tblTable4_Internalname ;
      private string imgGostei_Jsonclick ;
      private string imgNaogostei_Jsonclick ;
      private string edtavDscavaliacoes_Jsonclick ;
      private string tblTable6_Internalname ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string bttButton8_Internalname ;
      private string bttButton8_Jsonclick ;
      private string bttButton10_Internalname ;
      private string bttButton10_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtVncNomArqu_Internalname ;
      private string edtVncCodExte_Internalname ;
      private string ROClassString ;
      private string edtVncNomArqu_Jsonclick ;
      private string edtVncCodExte_Jsonclick ;
      private string edtVncValCont_Contenttype ;
      private string edtVncValCont_Parameters ;
      private string edtVncValCont_Jsonclick ;
      private string edtavRotulocampo_Jsonclick ;
      private string edtavLinha_Jsonclick ;
      private string edtavCmtdthregistro_Jsonclick ;
      private string edtavCmtnomleitor_Jsonclick ;
      private string edtavCmtdsccomentario_Jsonclick ;
   }
}
