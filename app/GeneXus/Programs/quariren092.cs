/*
 * Serves a web component that takes a document number and six further display parameters and then
 * runs the page cycle. The parameters can arrive by position in the request, through an ajax
 * component request, or through execute. INITWEB reads the first request parameter, decrypts it
 * and dispatches on it: direct ajax calls, dynamic component rendering, ajax events and new-row
 * requests for three grids are each handled or flagged before any positional parsing. webExecute
 * runs setup once, then INITWEB, then the PA6L2, WS6L2 and WE6L2 stages unless ajax call mode or
 * an error stops them, and for ajax requests it finally writes a JSON or redirect response. The
 * parameters live in AV-prefixed fields that all these steps share, and AssignAttri mirrors them
 * to the client; sPrefix decides whether the component runs on its own or nested under a prefix.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.WebControls;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class quariren092 : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Keeps the first request parameter exactly as received, before DecryptAjaxCall, so the
      /// plain-request path can go back to the raw value when none of the ajax keywords match.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// A non-blank prefix marks the component as nested; INITWEB then parses no parameters, and
      /// webExecute skips SPA validation and URL pushing, because all of these only run while
      /// sPrefix is blank after right-trimming.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix ;
      }

      protected override void createObjects( )
      {
      }

      /// <summary>
      /// Reads request parameters strictly in order through GetNextPar, so each branch must consume
      /// them in the exact sequence the caller sent; reading one too few or too many shifts every
      /// later value into the wrong field. Only a top-level component (blank sPrefix) that has not
      /// yet received parameters (nGotPars 0) parses anything here.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
         {
            if ( ( nGotPars == 0 ) )
            {
               entryPointCalled = false ;
               // This first parameter picks the branch; every later GetNextPar call continues from
               // the position after it.
               gxfirstwebparm = GetNextPar( ) ;
               gxfirstwebparm_bkp = gxfirstwebparm;
               // Decryption works on the working copy only; the raw value stays in
               // gxfirstwebparm_bkp for the plain request path below.
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               // dyncall: the rest of the request is a direct call. It is validated in call mode,
               // dyncall receives the next parameter, and INITWEB returns, after which webExecute
               // skips the page stages because ajax call mode is set.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
               {
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     // Setting GxWebError keeps webExecute from running WS6L2, WE6L2 and the ajax
                     // response; cleanup still runs.
                     GxWebError = 1 ;
                     return  ;
                  }
                  dyncall( GetNextPar( ));
                  return  ;
               }
               // dyncomponent: renders this component into a region of another page. The component
               // prefix and subfile prefix come first, then the seven parameters in the same order
               // as execute's arguments, each echoed to the client with AssignAttri.
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  // Marks the run as a dynamic component so that webExecute later skips WE6L2.
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  AV44DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // LTrimStr formats the number to a width of 6 with no decimals and strips
                  // leading blanks, so 1234 is sent as "1234"; the other numeric parameters below
                  // use widths 3, 6 and 4.
                  AssignAttri(sPrefix, false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
                  AV196TidIndModoPublicacao = GetNextPar( );
                  AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
                  AV210UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV210UndCodSele", StringUtil.LTrimStr( (decimal)(AV210UndCodSele), 3, 0));
                  AV83IndModeloApresentacao = GetNextPar( );
                  AssignAttri(sPrefix, false, "AV83IndModeloApresentacao", AV83IndModeloApresentacao);
                  AV58DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV58DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV58DvoNroVolume), 6, 0));
                  AV131NroArtigo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AssignAttri(sPrefix, false, "AV131NroArtigo", StringUtil.LTrimStr( (decimal)(AV131NroArtigo), 4, 0));
                  AV141ParmTipOperador = GetNextPar( );
                  AssignAttri(sPrefix, false, "AV141ParmTipOperador", AV141ParmTipOperador);
                  // The component is flagged as just created before componentprepare receives both
                  // prefixes and all seven parameters; it is then started and drawn between the
                  // ajax start and end markers for sPrefix.
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(int)AV44DocNro,(string)AV196TidIndModoPublicacao,(short)AV210UndCodSele,(string)AV83IndModeloApresentacao,(int)AV58DvoNroVolume,(short)AV131NroArtigo,(string)AV141ParmTipOperador});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               // gxajaxEvt only sets event mode, validates, and replaces the first parameter with
               // the next one; control then falls through to the positional check further down
               // instead of returning.
               if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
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
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcampos") == 0 )
               {
                  nRC_GXsfl_22 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_22_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_22_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavRotulocampo_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  // In the new-row branches, call mode is set before validation, so even a failed
                  // check leaves webExecute in call mode and the page stages are skipped.
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxnrGridcampos_newrow ();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridvinculos") == 0 )
               {
                  nRC_GXsfl_26 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_26_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_26_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavNomarquivo_Title = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxnrGridvinculos_newrow ();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridcomentarios") == 0 )
               {
                  nRC_GXsfl_34 = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  nGXsfl_34_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  sGXsfl_34_idx = GetNextPar( );
                  sPrefix = GetNextPar( );
                  edtavCmtdthregistro_Title = GetNextPar( );
                  setAjaxCallMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxnrGridcomentarios_newrow ();
                  return  ;
               }
               else
               {
                  // Any other first value is a plain page request. It is validated without the
                  // ajax flag, and the undecrypted value is restored because the positional parser
                  // below reads it as the document number.
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1 ;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
               // Positional parsing runs only when the entry point has not been called and neither
               // ajax nor full-ajax mode is active. The first parameter is the document number,
               // and the other six follow in execute's order.
               if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
               {
                  // DocNro is converted before the viewer test, so a "viewer" request still
                  // assigns the converted value of that text and then reads no further parameters.
                  AV44DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
                  AssignAttri(sPrefix, false, "AV44DocNro", StringUtil.LTrimStr( (decimal)(AV44DocNro), 6, 0));
                  if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
                  {
                  }
                  else
                  {
                     // These six reads must keep the same order as in the dyncomponent branch and
                     // in execute's signature, otherwise values land in the wrong fields.
                     AV196TidIndModoPublicacao = GetNextPar( );
                     AssignAttri(sPrefix, false, "AV196TidIndModoPublicacao", AV196TidIndModoPublicacao);
                     AV210UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV210UndCodSele", StringUtil.LTrimStr( (decimal)(AV210UndCodSele), 3, 0));
                     AV83IndModeloApresentacao = GetNextPar( );
                     AssignAttri(sPrefix, false, "AV83IndModeloApresentacao", AV83IndModeloApresentacao);
                     AV58DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV58DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV58DvoNroVolume), 6, 0));
                     AV131NroArtigo = (short)(NumberUtil.Val( GetNextPar( ), "."));
                     AssignAttri(sPrefix, false, "AV131NroArtigo", StringUtil.LTrimStr( (decimal)(AV131NroArtigo), 4, 0));
                     AV141ParmTipOperador = GetNextPar( );
                     AssignAttri(sPrefix, false, "AV141ParmTipOperador", AV141ParmTipOperador);
                  }
               }
            }
         }
         // Only a top-level component records the current URL, and only when the context reports
         // that local storage is not supported.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
         {
            if ( ! ( context.IsLocalStorageSupported( ) ) )
            {
               context.PushCurrentUrl();
            }
         }
      }

      /// <summary>
      /// Entry point for every request: one-time setup, INITWEB parsing, then the page stages
      /// unless INITWEB put the request into ajax call mode.
      /// </summary>
      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // The dyncall and new-row branches set call mode, so they skip everything below except
         // cleanup.
         if ( ! isAjaxCallMode( ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( sPrefix)) )
            {
               // SPA request validation applies only to a top-level component.
               this.ValidateSpaRequest();
            }
            // PA6L2 runs even when INITWEB has set GxWebError; the error check only guards the
            // stages after it.
            PA6L2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               context.Gx_err = 0 ;
               // Both fields are made read-only, but only the comment-count field's Enabled
               // property is pushed to the client here.
               edtavLinha_Enabled = 0;
               edtavDscqtdcomentarios_Enabled = 0;
               AssignProp(sPrefix, false, edtavDscqtdcomentarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscqtdcomentarios_Enabled), 5, 0), true);
               WS6L2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  // WE6L2 is skipped when the dyncomponent branch set nDynComponent, since that
                  // branch already drew the component between its own start and end markers.
                  if ( nDynComponent == 0 )
                  {
                     WE6L2( ) ;
                  }
               }
            }
            // For ajax requests output is switched back on, and then either the JSON response is
            // written or, when a redirect is pending, headers are rendered and the context
            // redirects to context.wjLoc and dispatches any queued ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // With no redirect pending, the accumulated JSON response becomes the body.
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
         // cleanup runs on every path through this method, including after validation errors.
         cleanup();
      }
      /// <summary>
      /// Library unit code and article number parameters, held as short and echoed to the client
      /// with widths 3 and 4.
      /// </summary>
      private short AV210UndCodSele ;
      private short AV131NroArtigo ;
      private short wcpOAV210UndCodSele ;
      private short wcpOAV131NroArtigo ;
      private short nRcdExists_10 ;
      private short nIsMod_10 ;
      private short nRcdExists_11 ;
      private short nIsMod_11 ;
      private short nRcdExists_8 ;
      private short nIsMod_8 ;
      private short nRcdExists_9 ;
      private short nIsMod_9 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nRcdExists_7 ;
      private short nIsMod_7 ;
      private short nRcdExists_5 ;
      private short nIsMod_5 ;
      private short nRcdExists_6 ;
      private short nIsMod_6 ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      /// <summary>
      /// INITWEB parses request parameters only while this is 0.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Becomes 1 after a failed ajax validation and blocks WS6L2, WE6L2 and the ajax response.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// Set to 1 only by the dyncomponent branch; a value of 1 stops WE6L2.
      /// </summary>
      private short nDynComponent ;
      private short initialized ;
      private short AV153QtdAutPerm ;
      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A244CedNroRepC ;
      private short A199DicNroSequ ;
      private short wbEnd ;
      private short wbStart ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGridcampos_Backcolorstyle ;
      private short subGridvinculos_Backcolorstyle ;
      private short subGridcomentarios_Backcolorstyle ;
      private short AV159QtdMesesAquisicoes ;
      private short AV112LocCod ;
      private short AV154QtdComentariosExibir ;
      private short AV10CedNroArtigo ;
      private short edtavRotulocampo_Backstyle ;
      private short AV132NroExemplar ;
      private short AV209UndCodAux ;
      private short AV114LocCodAux ;
      private short AV170Row ;
      private short[] AV174TabAgrup ;
      private short[] AV180TabRepCamp ;
      private short AV66iCampos ;
      private short AV158QtdLinha ;
      private short A36DviNroVinc ;
      private short AV183Tam ;
      private short AV130NovoTam ;
      private short subGridcomentarios_Titlebackstyle ;
      private short subGridcomentarios_Allowselection ;
      private short subGridcomentarios_Allowhovering ;
      private short subGridcomentarios_Allowcollapsing ;
      private short subGridcomentarios_Collapsed ;
      private short subGridcampos_Titlebackstyle ;
      private short subGridcampos_Allowselection ;
      private short subGridcampos_Allowhovering ;
      private short subGridcampos_Allowcollapsing ;
      private short subGridcampos_Collapsed ;
      private short subGridvinculos_Titlebackstyle ;
      private short subGridvinculos_Allowselection ;
      private short subGridvinculos_Allowhovering ;
      private short subGridvinculos_Allowcollapsing ;
      private short subGridvinculos_Collapsed ;
      private short nGXWrapped ;
      private short subGridcampos_Backstyle ;
      private short subGridvinculos_Backstyle ;
      private short subGridcomentarios_Backstyle ;
      private short GRIDCAMPOS_nEOF ;
      private short GRIDVINCULOS_nEOF ;
      private short GRIDCOMENTARIOS_nEOF ;
      /// <summary>
      /// Document number and volume number parameters, both echoed to the client with width 6.
      /// </summary>
      private int AV44DocNro ;
      private int AV58DvoNroVolume ;
      private int wcpOAV44DocNro ;
      private int wcpOAV58DvoNroVolume ;
      private int edtavRotulocampo_Visible ;
      /// <summary>
      /// Row counts sent by the client with a new-row request for Gridcampos, Gridvinculos and
      /// Gridcomentarios respectively.
      /// </summary>
      private int nRC_GXsfl_22 ;
      private int nRC_GXsfl_26 ;
      private int nRC_GXsfl_34 ;
      private int edtavLinha_Enabled ;
      private int edtavDscqtdcomentarios_Enabled ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int A241CedNroItem ;
      private int A35DviNroItem ;
      private int bttButtonreservar_Visible ;
      private int lblTextofolksonomia_Visible ;
      private int subGridvinculos_Visible ;
      private int subGridcomentarios_Visible ;
      private int subGridcampos_Islastpage ;
      private int subGridvinculos_Islastpage ;
      private int subGridcomentarios_Islastpage ;
      private int tblTablecomentarios_Visible ;
      private int imgComentar_Enabled ;
      private int lblTextlogincomentario_Visible ;
      private int AV161QtdTotalComentarios ;
      private int[] AV231Vt1NroSeqComentarios ;
      private int AV12CedNroItem ;
      private int edtavLinha_Forecolor ;
      private int AV157QtdItens ;
      private int AV262GXV1 ;
      private int AV265GXV2 ;
      private int AV108LglNroDocumentoRevogadaPor ;
      private int AV45DocNroAux ;
      private int AV64g ;
      private int A194VncNro ;
      private int AV101k ;
      private int AV21CmtNroSequencia ;
      private int A234CmtNroSequ ;
      private int subGridcomentarios_Titlebackcolor ;
      private int subGridcomentarios_Allbackcolor ;
      private int subGridcomentarios_Selectedindex ;
      private int subGridcomentarios_Selectioncolor ;
      private int subGridcomentarios_Hoveringcolor ;
      private int edtavDscnovocomentario_Enabled ;
      private int subGridcampos_Titlebackcolor ;
      private int subGridcampos_Allbackcolor ;
      private int subGridcampos_Selectedindex ;
      private int subGridcampos_Selectioncolor ;
      private int subGridcampos_Hoveringcolor ;
      private int subGridvinculos_Titlebackcolor ;
      private int subGridvinculos_Allbackcolor ;
      private int subGridvinculos_Selectedindex ;
      private int subGridvinculos_Selectioncolor ;
      private int subGridvinculos_Hoveringcolor ;
      private int idxLst ;
      private int subGridcampos_Backcolor ;
      private int subGridvinculos_Backcolor ;
      private int subGridcomentarios_Backcolor ;
      private int GX_I ;
      private long GRIDCAMPOS_nFirstRecordOnPage ;
      private long GRIDVINCULOS_nFirstRecordOnPage ;
      private long GRIDCOMENTARIOS_nFirstRecordOnPage ;
      /// <summary>
      /// String parameters; of these, only AV196TidIndModoPublicacao is handed back to the caller
      /// of execute.
      /// </summary>
      private string AV196TidIndModoPublicacao ;
      private string AV83IndModeloApresentacao ;
      private string AV141ParmTipOperador ;
      private string wcpOAV196TidIndModoPublicacao ;
      private string wcpOAV83IndModeloApresentacao ;
      private string wcpOAV141ParmTipOperador ;
      /// <summary>
      /// First request parameter after decryption; the event branches replace it with the next
      /// parameter, and plain requests restore it from the backup.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Blank after right-trimming means top-level; the new-row branches overwrite it with a
      /// prefix read from the request.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavNomarquivo_Title ;
      private string edtavCmtdthregistro_Title ;
      private string edtavDscqtdcomentarios_Internalname ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string AV211UsbCod ;
      private string AV236CodIdiomaLeitor ;
      private string AV235IndExibeComentarios ;
      private string AV78IndFolksonomiaLiberada ;
      private string A947TidIndRecu ;
      private string A13DocCodAssu ;
      private string A1TidCod ;
      private string A943TidIndAnot ;
      private string A939TidCodDici ;
      private string A945TidIndModo ;
      private string A942TidDes ;
      private string A500DocDesL1Ti ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string AV67IdItem ;
      private string A488DitTipFasc ;
      private string AV57DscTipoFasciculo ;
      private string AV24CodProprietarioAux ;
      private string AV203TpaCodAux ;
      private string A417CedVal1Ind ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      private string A470DicNomRotu ;
      private string AV198TipConsulta ;
      private string AV249TipOrdenacao ;
      private string A37DviTipArqu ;
      private string A38DviNomArqu ;
      private string A539DviDesVinc ;
      private string AV111LinkAnexo ;
      private string A1117DviDscURL ;
      private string AV9Caracter ;
      private string AV189TextoAux ;
      private string AV190TextoCheio ;
      private string AV38DicNroEtiqueta ;
      private string AV255IndProximoDestino ;
      private string Twittercontrol1_Datavia ;
      private string Twittercontrol1_Tweetbttext ;
      private string Twittercontrol1_Tweetbturl ;
      private string GX_FocusControl ;
      private string divMaintable_Internalname ;
      private string lblTexttitle_Internalname ;
      private string lblTexttitle_Caption ;
      private string lblTexttitle_Jsonclick ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButtonreservar_Internalname ;
      private string bttButtonreservar_Caption ;
      private string bttButtonreservar_Jsonclick ;
      private string bttButtonreservar_Tooltiptext ;
      private string divTable2_Internalname ;
      private string lblTextofolksonomia_Internalname ;
      private string lblTextofolksonomia_Caption ;
      private string lblTextofolksonomia_Jsonclick ;
      private string sStyleString ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavDscnovocomentario_Internalname ;
      private string AV169RotuloCampo ;
      private string edtavRotulocampo_Internalname ;
      private string edtavLinha_Internalname ;
      private string edtavCmtdthregistro_Internalname ;
      private string AV20CmtNomLeitor ;
      private string edtavCmtnomleitor_Internalname ;
      private string edtavCmtdsccomentario_Internalname ;
      private string AV124NomArquivo ;
      private string edtavNomarquivo_Internalname ;
      private string edtavVncvalconteudo_Internalname ;
      private string GXCCtl ;
      private string GXCCtlgxBlob ;
      private string hsh ;
      private string AV54DscQtdComentarios ;
      private string AV212UsbNom ;
      private string AV201TipMailBiblioteca ;
      private string AV93IndPedeSenhaLeitor ;
      private string AV95IndRenovacaoLiberada ;
      private string AV75IndDsiLiberado ;
      private string AV99IndVerConexao ;
      private string AV94IndPodeMudarEmail ;
      private string AV72IndBibliogLiberada ;
      private string AV85IndMostraLegislacao ;
      private string AV86IndMostraThesaurus ;
      private string AV84IndMostraAPP ;
      private string AV234IndExibeCamposMarc ;
      private string AV238IndExibeRegistroContato ;
      private string AV239IdiomaPadrao ;
      private string AV244IndMostraConsultaCategoria ;
      private string AV245IndExibeConsultaPorArquivo ;
      private string AV247IndExibeCarteiraLeitor ;
      private string AV257IndLoginLeitorLiberadoViaEmail ;
      private string tblTablecomentarios_Internalname ;
      private string AV228VncCodOrigem ;
      private string AV250VncCodOrigemArtigo ;
      private string AV77IndExisteVinculo ;
      private string AV202TpaCod ;
      private string AV47DoeCodProp ;
      private string Twittercontrol1_Internalname ;
      private string imgComentar_Internalname ;
      private string imgComentar_Tooltiptext ;
      private string lblTextlogincomentario_Caption ;
      private string lblTextlogincomentario_Internalname ;
      private string AV56DscTextoFolksonomia ;
      private string AV71IndAchouDoc ;
      private string scmdbuf ;
      private string AV254TidCod ;
      private string AV195TidIndAnotacaoRemotaLiberada ;
      private string AV194TidCodDicionarioMarc ;
      private string AV50DscChamada ;
      private string AV81IndImprimeNroItem ;
      private string AV82IndImprimePeriodo ;
      private string AV90IndNegrito ;
      private string AV97IndSaida ;
      private string AV80IndImpExeAux ;
      private string[] AV176TabCodigo ;
      private string[] AV175TabCodEntidade ;
      private string[] AV182TabTipEntidade ;
      private string[] AV177TabConteud ;
      private string[] AV179TabMostrou ;
      private string[] AV181TabRotulo ;
      private string edtavLinha_Tooltiptext ;
      private string AV62ExpressaoConsulta ;
      private string[] AV232Vt2TxtRetorno ;
      private string edtavLinha_Link ;
      private string edtavLinha_Linktarget ;
      private string AV197TipCod ;
      private string AV106LglIndSituacao ;
      private string AV199TipDes ;
      private string AV151PrimeiroArquivo ;
      private string AV110Link ;
      private string AV36DesRotulo ;
      private string AV224VezNrUm ;
      private string A1042VncIndRese ;
      private string A195VncCodOrig ;
      private string A1043VncNomArqu ;
      private string A1044VncValCont_Filename ;
      private string A1041VncCodExte ;
      private string A1044VncValCont_Filetype ;
      private string A1226VncNomVinc ;
      private string edtavVncvalconteudo_Linktarget ;
      private string A428CmtCodLeit ;
      private string GXt_char1 ;
      private string subGridcomentarios_Internalname ;
      private string subGridcomentarios_Class ;
      private string subGridcomentarios_Linesclass ;
      private string subGridcomentarios_Header ;
      private string tblTable4_Internalname ;
      private string lblTextlogincomentario_Jsonclick ;
      private string edtavDscqtdcomentarios_Jsonclick ;
      private string tblTable3_Internalname ;
      private string sImgUrl ;
      private string imgComentar_Jsonclick ;
      private string tblTable1_Internalname ;
      private string subGridcampos_Internalname ;
      private string subGridcampos_Class ;
      private string subGridcampos_Linesclass ;
      private string subGridcampos_Header ;
      private string subGridvinculos_Internalname ;
      private string subGridvinculos_Class ;
      private string subGridvinculos_Linesclass ;
      private string subGridvinculos_Header ;
      private string sCtrlAV44DocNro ;
      private string sCtrlAV196TidIndModoPublicacao ;
      private string sCtrlAV210UndCodSele ;
      private string sCtrlAV83IndModeloApresentacao ;
      private string sCtrlAV58DvoNroVolume ;
      private string sCtrlAV131NroArtigo ;
      private string sCtrlAV141ParmTipOperador ;
      private string ROClassString ;
      private string edtavRotulocampo_Jsonclick ;
      private string edtavLinha_Jsonclick ;
      private string edtavNomarquivo_Jsonclick ;
      private string edtavVncvalconteudo_Filetype ;
      private string edtavVncvalconteudo_Contenttype ;
      private string edtavVncvalconteudo_Parameters ;
      private string edtavVncvalconteudo_Jsonclick ;
      private string edtavCmtdthregistro_Jsonclick ;
      private string edtavCmtnomleitor_Jsonclick ;
      private string edtavCmtdsccomentario_Jsonclick ;
      private DateTime AV19CmtDthRegistro ;
      private DateTime A235CmtDthRegi ;
      private DateTime AV32DatAquisIni ;
      private DateTime AV31DatAquisFim ;
      private DateTime AV102LglDatAssinatura ;
      private DateTime AV104LglDatEdicao ;
      private DateTime AV105LglDatPublicacao ;
      private DateTime AV103LglDatAtualizacao ;
      /// <summary>
      /// Cleared before dispatch; while it is true, positional parsing is skipped.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool AV256IndCriarLinkNovaPesquisa ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool AV253IndPrimeiraVez ;
      private bool n1117DviDscURL ;
      private string AV109Linha ;
      private string AV18CmtDscComentario ;
      private string AV52DscNovoComentario ;
      private string A429CmtDscCome ;
      private string AV230VncValConteudo ;
      private string A1044VncValCont ;
      private GxFile gxblobfileaux ;
      private GXProperties forbiddenHiddens ;
      private GXWebGrid GridcamposContainer ;
      private GXWebGrid GridvinculosContainer ;
      private GXWebGrid GridcomentariosContainer ;
      private GXWebRow GridcamposRow ;
      private GXWebRow GridvinculosRow ;
      private GXWebRow GridcomentariosRow ;
      private GXWebColumn GridcomentariosColumn ;
      private GXWebColumn GridcamposColumn ;
      private GXWebColumn GridvinculosColumn ;
      private GXUserControl ucTwittercontrol1 ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
      private string aP1_TidIndModoPublicacao ;
      private IDataStoreProvider pr_default ;
      private string[] H006L2_A947TidIndRecu ;
      private int[] H006L2_A5DocNro ;
      private string[] H006L2_A13DocCodAssu ;
      private string[] H006L2_A1TidCod ;
      private string[] H006L2_A943TidIndAnot ;
      private string[] H006L2_A939TidCodDici ;
      private string[] H006L2_A945TidIndModo ;
      private string[] H006L2_A942TidDes ;
      private string[] H006L2_A500DocDesL1Ti ;
      private int[] H006L3_A22DvoNroVolu ;
      private int[] H006L3_A5DocNro ;
      private string[] H006L3_A487DitNroVolu ;
      private string[] H006L3_A486DitNroTomo ;
      private string[] H006L3_A489DitValExte ;
      private string[] H006L3_A483DitAnoEdic ;
      private string[] H006L3_A485DitNroEdic ;
      private string[] H006L3_A488DitTipFasc ;
      private int[] H006L4_A5DocNro ;
      private short[] H006L4_A243CedNroSeqC ;
      private short[] H006L4_A244CedNroRepC ;
      private short[] H006L4_A242CedNroArti ;
      private int[] H006L4_A241CedNroItem ;
      private string[] H006L4_A417CedVal1Ind ;
      private short[] H006L5_A199DicNroSequ ;
      private string[] H006L5_A198DicTipMate ;
      private string[] H006L5_A201DicNroEtiq ;
      private string[] H006L5_A470DicNomRotu ;
      private short[] H006L8_A36DviNroVinc ;
      private int[] H006L8_A5DocNro ;
      private string[] H006L8_A37DviTipArqu ;
      private int[] H006L8_A35DviNroItem ;
      private string[] H006L8_A38DviNomArqu ;
      private string[] H006L8_A539DviDesVinc ;
      private string[] H006L8_A1117DviDscURL ;
      private bool[] H006L8_n1117DviDscURL ;
      private string[] H006L9_A1042VncIndRese ;
      private string[] H006L9_A195VncCodOrig ;
      private string[] H006L9_A1043VncNomArqu ;
      private string[] H006L9_A1041VncCodExte ;
      private string[] H006L9_A1226VncNomVinc ;
      private int[] H006L9_A194VncNro ;
      private string[] H006L9_A1044VncValCont ;
      private int[] H006L10_A234CmtNroSequ ;
      private int[] H006L10_A5DocNro ;
      private DateTime[] H006L10_A235CmtDthRegi ;
      private string[] H006L10_A428CmtCodLeit ;
      private string[] H006L10_A429CmtDscCome ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXBaseCollection<SdtSdtCamposDoDocumento> AV173SdtRolCampos ;
      private GXBaseCollection<SdtSDTSubcamposParaExibicao> AV252SdtRolSubcampos ;
      private SdtSdtCamposDoDocumento AV172SdtItemCampos ;
      private SdtSDTSubcamposParaExibicao AV251SdtItemSubcampos ;
      /// <summary>
      /// Each grid keeps its current row both as an int and as a four-digit zero-padded string; the
      /// pair starts at 1 and "0001", and new-row requests overwrite both from the request.
      /// </summary>
      private int nGXsfl_22_idx=1 ;
      private string sGXsfl_22_idx="0001" ;
      private int nGXsfl_26_idx=1 ;
      private string sGXsfl_26_idx="0001" ;
      private int nGXsfl_34_idx=1 ;
      private string sGXsfl_34_idx="0001" ;
      private string sGXsfl_22_fel_idx="0001" ;
      private string sGXsfl_26_fel_idx="0001" ;
      private string sGXsfl_34_fel_idx="0001" ;
      private bool bGXsfl_22_Refreshing=false ;
      private bool bGXsfl_26_Refreshing=false ;
      private bool bGXsfl_34_Refreshing=false ;
      /// <summary>
      /// Standalone construction: creates its own context, loads the data stores, takes the Default
      /// store, marks itself main and applies the MultiAcervo theme when no prefix is set.
      /// </summary>
      public quariren092( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("MultiAcervo");
         }
      }

      /// <summary>
      /// Nested construction: shares the caller's context instead of creating one and is not marked
      /// main; no data stores are loaded and no theme is applied here.
      /// </summary>
      public quariren092( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Programmatic entry: copies the seven arguments into the same fields INITWEB fills from the
      /// request, runs the page cycle, and copies back only the publication mode, the single ref
      /// argument.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           ref string aP1_TidIndModoPublicacao ,
                           short aP2_UndCodSele ,
                           string aP3_IndModeloApresentacao ,
                           int aP4_DvoNroVolume ,
                           short aP5_NroArtigo ,
                           string aP6_ParmTipOperador )
      {
         this.AV44DocNro = aP0_DocNro;
         this.AV196TidIndModoPublicacao = aP1_TidIndModoPublicacao;
         this.AV210UndCodSele = aP2_UndCodSele;
         this.AV83IndModeloApresentacao = aP3_IndModeloApresentacao;
         this.AV58DvoNroVolume = aP4_DvoNroVolume;
         this.AV131NroArtigo = aP5_NroArtigo;
         this.AV141ParmTipOperador = aP6_ParmTipOperador;
         executePrivate();
         aP1_TidIndModoPublicacao=this.AV196TidIndModoPublicacao;
      }

      void executePrivate( )
      {
         // isStatic is cleared before the shared webExecute path runs, so execute calls go through
         // the same INITWEB and stage sequence as web requests.
         isStatic = false;
         webExecute();
      }
   }
}
