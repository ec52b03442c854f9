/*
 * A web handler for a single-record edit form whose key field is TidCod, with text, numeric, radio
 * and combo fields around it. Each request follows one path: webExecute creates the controls on
 * first use, runs INITENV and INITTRN, then calls UserMain and Draw unless an Ajax dispatch or a
 * validation failure has taken over. INITTRN reads the first request parameter to pick the Ajax
 * call, Ajax event or plain page route, and sets GxWebError when validation fails. Draw renders
 * the form and then aligns each multi-value field with its control's items. Control internal
 * names, the A-prefixed field values and GxWebError are shared across these steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;


namespace GeneXus.Programs
{
	public partial class tabt001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The Z, A and ZZ fields repeat the same column names in three sets: the short and decimal
      /// ones are here and the string ones follow below; only the A set is read or written in the
      /// methods shown.
      /// </summary>
      private short Z948TidQtdDias ;
      private short Z949TidQtdRese ;
      /// <summary>
      /// Zero means no error; INITTRN sets it to 1 when an Ajax call fails validation, and
      /// webExecute then skips UserMain, Draw and the Ajax response, going straight to cleanup.
      /// </summary>
      private short GxWebError ;
      private short gxcookieaux ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short nDynComponent ;
      private short A948TidQtdDias ;
      private short A949TidQtdRese ;
      private short GX_JID ;
      private short RcdFound1 ;
      private short nIsDirty_1 ;
      private short Gx_BScreen ;
      private short ZZ948TidQtdDias ;
      private short ZZ949TidQtdRese ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int edtTidCod_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtTidDes_Enabled ;
      private int edtTidIndForm_Enabled ;
      private int edtTidValDiaA_Enabled ;
      private int edtTidQtdDias_Enabled ;
      private int edtTidCodDici_Enabled ;
      private int edtTidValConf_Enabled ;
      private int edtTidTxtEtqL_Enabled ;
      private int edtTidCampo2L_Enabled ;
      private int edtTidCodArti_Enabled ;
      private int edtTidQtdRese_Enabled ;
      private int edtTidValHora_Enabled ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int idxLst ;
      private decimal Z953TidValDiaA ;
      private decimal Z954TidValHora ;
      private decimal A953TidValDiaA ;
      private decimal A954TidValHora ;
      private decimal ZZ953TidValDiaA ;
      private decimal ZZ954TidValHora ;
      private string sPrefix ;
      private string Z1TidCod ;
      private string Z942TidDes ;
      private string Z944TidIndForm ;
      private string Z946TidIndNroT ;
      private string Z936TidCampo1L ;
      private string Z939TidCodDici ;
      private string Z952TidValConf ;
      private string Z941TidCodNive ;
      private string Z940TidCodMate ;
      private string Z945TidIndModo ;
      private string Z950TidTipExte ;
      private string Z951TidTxtEtqL ;
      private string Z937TidCampo2L ;
      private string Z947TidIndRecu ;
      private string Z943TidIndAnot ;
      private string Z938TidCodArti ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the first request parameter after DecryptAjaxCall; INITTRN replaces it with the next
      /// parameter on the event routes, or restores the raw value on the plain page route.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Keeps the parameter as it arrived, before decryption, so a plain page request can get back
      /// its original first parameter.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Filled in INITTRN by decrypting the GX_SESSION_ID cookie with the server key; the cookie
      /// is created first when it is empty, so this always runs on a non-empty cookie.
      /// </summary>
      private string GXKey ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// INITTRN points this at the TidCod edit control on each request and sends it to the client
      /// through AssignAttri.
      /// </summary>
      private string GX_FocusControl ;
      private string edtTidCod_Internalname ;
      private string A946TidIndNroT ;
      private string A936TidCampo1L ;
      private string A941TidCodNive ;
      private string A940TidCodMate ;
      private string A945TidIndModo ;
      private string A950TidTipExte ;
      private string A947TidIndRecu ;
      private string A943TidIndAnot ;
      private string sStyleString ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string A1TidCod ;
      private string edtTidCod_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtTidDes_Internalname ;
      private string A942TidDes ;
      private string edtTidDes_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtTidIndForm_Internalname ;
      private string A944TidIndForm ;
      private string edtTidIndForm_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string radTidIndNroT_Internalname ;
      private string radTidIndNroT_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtTidValDiaA_Internalname ;
      private string edtTidValDiaA_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string edtTidQtdDias_Internalname ;
      private string edtTidQtdDias_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string cmbTidCampo1L_Internalname ;
      private string cmbTidCampo1L_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string edtTidCodDici_Internalname ;
      private string A939TidCodDici ;
      private string edtTidCodDici_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string edtTidValConf_Internalname ;
      private string A952TidValConf ;
      private string edtTidValConf_Jsonclick ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
      private string cmbTidCodNive_Internalname ;
      private string cmbTidCodNive_Jsonclick ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string cmbTidCodMate_Internalname ;
      private string cmbTidCodMate_Jsonclick ;
      private string lblTextblock12_Internalname ;
      private string lblTextblock12_Jsonclick ;
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      private string lblTextblock13_Internalname ;
      private string lblTextblock13_Jsonclick ;
      private string cmbTidTipExte_Internalname ;
      private string cmbTidTipExte_Jsonclick ;
      private string lblTextblock14_Internalname ;
      private string lblTextblock14_Jsonclick ;
      private string edtTidTxtEtqL_Internalname ;
      private string A951TidTxtEtqL ;
      private string edtTidTxtEtqL_Jsonclick ;
      private string lblTextblock15_Internalname ;
      private string lblTextblock15_Jsonclick ;
      private string edtTidCampo2L_Internalname ;
      private string A937TidCampo2L ;
      private string edtTidCampo2L_Jsonclick ;
      private string lblTextblock16_Internalname ;
      private string lblTextblock16_Jsonclick ;
      private string cmbTidIndRecu_Internalname ;
      private string cmbTidIndRecu_Jsonclick ;
      private string lblTextblock17_Internalname ;
      private string lblTextblock17_Jsonclick ;
      private string cmbTidIndAnot_Internalname ;
      private string cmbTidIndAnot_Jsonclick ;
      private string lblTextblock18_Internalname ;
      private string lblTextblock18_Jsonclick ;
      private string edtTidCodArti_Internalname ;
      private string A938TidCodArti ;
      private string edtTidCodArti_Jsonclick ;
      private string lblTextblock19_Internalname ;
      private string lblTextblock19_Jsonclick ;
      private string edtTidQtdRese_Internalname ;
      private string edtTidQtdRese_Jsonclick ;
      private string lblTextblock20_Internalname ;
      private string lblTextblock20_Jsonclick ;
      private string edtTidValHora_Internalname ;
      private string edtTidValHora_Jsonclick ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode1 ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string ZZ1TidCod ;
      private string ZZ942TidDes ;
      private string ZZ944TidIndForm ;
      private string ZZ946TidIndNroT ;
      private string ZZ936TidCampo1L ;
      private string ZZ939TidCodDici ;
      private string ZZ952TidValConf ;
      private string ZZ941TidCodNive ;
      private string ZZ940TidCodMate ;
      private string ZZ945TidIndModo ;
      private string ZZ950TidTipExte ;
      private string ZZ951TidTxtEtqL ;
      private string ZZ937TidCampo2L ;
      private string ZZ947TidIndRecu ;
      private string ZZ943TidIndAnot ;
      private string ZZ938TidCodArti ;
      /// <summary>
      /// Reset to false by INITTRN at the start of every request.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Captured from isJsOutputEnabled during INITTRN, after the Ajax route has been chosen.
      /// </summary>
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool n1TidCod ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private GXWebForm Form ;
      /// <summary>
      /// The data store named "Default", looked up by both constructors from their context.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The radio and the seven combos are allocated by createObjects, and
      /// fix_multi_value_controls reads their item lists, so they must exist before Draw runs.
      /// </summary>
      private GXRadio radTidIndNroT ;
      private GXCombobox cmbTidCampo1L ;
      private GXCombobox cmbTidCodNive ;
      private GXCombobox cmbTidCodMate ;
      private GXCombobox cmbTidIndModo ;
      private GXCombobox cmbTidTipExte ;
      private GXCombobox cmbTidIndRecu ;
      private GXCombobox cmbTidIndAnot ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T00014, T00013 and T00012 groups each hold the same full column set as parallel typed
      /// arrays, one array per column plus a null flag for TidCod.
      /// </summary>
      private string[] T00014_A1TidCod ;
      private bool[] T00014_n1TidCod ;
      private string[] T00014_A942TidDes ;
      private string[] T00014_A944TidIndForm ;
      private string[] T00014_A946TidIndNroT ;
      private decimal[] T00014_A953TidValDiaA ;
      private short[] T00014_A948TidQtdDias ;
      private string[] T00014_A936TidCampo1L ;
      private string[] T00014_A939TidCodDici ;
      private string[] T00014_A952TidValConf ;
      private string[] T00014_A941TidCodNive ;
      private string[] T00014_A940TidCodMate ;
      private string[] T00014_A945TidIndModo ;
      private string[] T00014_A950TidTipExte ;
      private string[] T00014_A951TidTxtEtqL ;
      private string[] T00014_A937TidCampo2L ;
      private string[] T00014_A947TidIndRecu ;
      private string[] T00014_A943TidIndAnot ;
      private string[] T00014_A938TidCodArti ;
      private short[] T00014_A949TidQtdRese ;
      private decimal[] T00014_A954TidValHora ;
      /// <summary>
      /// This group and the T00016, T00017 and T000113 groups carry only the TidCod column and its
      /// null flag.
      /// </summary>
      private string[] T00015_A1TidCod ;
      private bool[] T00015_n1TidCod ;
      private string[] T00013_A1TidCod ;
      private bool[] T00013_n1TidCod ;
      private string[] T00013_A942TidDes ;
      private string[] T00013_A944TidIndForm ;
      private string[] T00013_A946TidIndNroT ;
      private decimal[] T00013_A953TidValDiaA ;
      private short[] T00013_A948TidQtdDias ;
      private string[] T00013_A936TidCampo1L ;
      private string[] T00013_A939TidCodDici ;
      private string[] T00013_A952TidValConf ;
      private string[] T00013_A941TidCodNive ;
      private string[] T00013_A940TidCodMate ;
      private string[] T00013_A945TidIndModo ;
      private string[] T00013_A950TidTipExte ;
      private string[] T00013_A951TidTxtEtqL ;
      private string[] T00013_A937TidCampo2L ;
      private string[] T00013_A947TidIndRecu ;
      private string[] T00013_A943TidIndAnot ;
      private string[] T00013_A938TidCodArti ;
      private short[] T00013_A949TidQtdRese ;
      private decimal[] T00013_A954TidValHora ;
      private string[] T00016_A1TidCod ;
      private bool[] T00016_n1TidCod ;
      private string[] T00017_A1TidCod ;
      private bool[] T00017_n1TidCod ;
      private string[] T00012_A1TidCod ;
      private bool[] T00012_n1TidCod ;
      private string[] T00012_A942TidDes ;
      private string[] T00012_A944TidIndForm ;
      private string[] T00012_A946TidIndNroT ;
      private decimal[] T00012_A953TidValDiaA ;
      private short[] T00012_A948TidQtdDias ;
      private string[] T00012_A936TidCampo1L ;
      private string[] T00012_A939TidCodDici ;
      private string[] T00012_A952TidValConf ;
      private string[] T00012_A941TidCodNive ;
      private string[] T00012_A940TidCodMate ;
      private string[] T00012_A945TidIndModo ;
      private string[] T00012_A950TidTipExte ;
      private string[] T00012_A951TidTxtEtqL ;
      private string[] T00012_A937TidCampo2L ;
      private string[] T00012_A947TidIndRecu ;
      private string[] T00012_A943TidIndAnot ;
      private string[] T00012_A938TidCodArti ;
      private short[] T00012_A949TidQtdRese ;
      private decimal[] T00012_A954TidValHora ;
      /// <summary>
      /// These two groups each hold a single int column and no TidCod column.
      /// </summary>
      private int[] T000111_A147SlcNro ;
      private int[] T000112_A5DocNro ;
      private string[] T000113_A1TidCod ;
      private bool[] T000113_n1TidCod ;
      /// <summary>
      /// Runs first on every request; it tests GxWebError but takes no action in either case.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
         }
      }

      /// <summary>
      /// Resets properties, then chooses the request route from the first parameter: "dyncall"
      /// dispatches at once and returns, "gxajaxEvt" and "gxfullajaxEvt" consume the next
      /// parameter, and anything else is treated as a plain page. Any route whose IsValidAjaxCall
      /// check fails sets GxWebError to 1 and returns before the cookie, controls and focus are set
      /// up.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties();
         entryPointCalled = false;
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The comparisons below run on the decrypted value; the raw copy above stays untouched
         // for the plain page route.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         // The dyncall route returns right after dispatching, so the session cookie, web controls,
         // metadata and focus below are not set up for it.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Only this route switches to Ajax event mode; the full Ajax route below validates and
            // consumes the next parameter without setting a mode here.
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
         else
         {
            // A plain page request is still validated, but with false rather than the true passed
            // on the Ajax routes.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            // DecryptAjaxCall may have changed the value, so the original parameter is restored
            // for the plain page.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // When the cookie is missing or blank after trimming, it is created from the encryption
         // key encrypted with the server key, so the decryption below always reads a cookie value.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for full page loads; SPA requests skip them.
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
            Form.Meta.addItem("description", "Tipos de documentos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the TidCod edit control, and the client is told through
         // AssignAttri.
         GX_FocusControl = edtTidCod_Internalname ;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetDefaultTheme("MultiAcervo");
         // The current URL is pushed only when the context reports that local storage is not
         // supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Used when the handler is the main entry point: it builds its own context, loads every data
      /// store into it, marks itself IsMain and sets the theme.
      /// </summary>
      public tabt001( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another object hosts this one: it reuses the caller's context, marks itself not
      /// IsMain and only looks up the Default data store, without loading the stores again.
      /// </summary>
      public tabt001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Entry point for callers; it clears isStatic and runs the whole webExecute cycle.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Allocates the radio and the seven combos; webExecute calls this before initialize so those
      /// objects exist when the controls are set up and drawn.
      /// </summary>
      protected override void createObjects( )
      {
         radTidIndNroT = new GXRadio();
         cmbTidCampo1L = new GXCombobox();
         cmbTidCodNive = new GXCombobox();
         cmbTidCodMate = new GXCombobox();
         cmbTidIndModo = new GXCombobox();
         cmbTidTipExte = new GXCombobox();
         cmbTidIndRecu = new GXCombobox();
         cmbTidIndAnot = new GXCombobox();
      }

      /// <summary>
      /// Order matters: objects and initialization first, then INITENV and INITTRN to choose the
      /// route, then UserMain, Draw and the Ajax response. cleanup runs at the end whether or not
      /// an error or Ajax dispatch cut the path short.
      /// </summary>
      public override void webExecute( )
      {
         // Objects are created and initialized only while initialized is zero.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         // Both an error from INITTRN and Ajax call mode, which is set on the dyncall route, skip
         // the page logic entirely.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            ValidateSpaRequest();
            UserMain( ) ;
            // The form is drawn unless the request is in full Ajax mode or nDynComponent is
            // nonzero.
            if ( ! isFullAjaxMode( ) && ( nDynComponent == 0 ))
            {
               Draw( ) ;
            }
            // For Ajax requests the output is re-enabled after Draw, which disables it for Ajax
            // requests, so the JSON response or redirect can be written.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // Without a pending redirect the context's JSON response is written; otherwise
               // output is disabled again, headers are rendered and the client is sent to
               // context.wjLoc.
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
         // Reached on every path out of the if block, including after errors.
         cleanup();
      }

      /// <summary>
      /// Brings radio and combo values into line with their controls before the form is closed, and
      /// sends each value to the client through AssignAttri.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // The radio value only has trailing blanks trimmed, for example "A  " becomes "A"; it is
         // not checked against any list.
         A946TidIndNroT = StringUtil.RTrim( A946TidIndNroT);
         AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
         // Each combo is checked only when it has items: getValidValue then replaces the stored
         // value, and a combo with zero items leaves its value exactly as it was.
         if ( cmbTidCampo1L.ItemCount > 0 )
         {
            A936TidCampo1L = cmbTidCampo1L.getValidValue(A936TidCampo1L);
            AssignAttri("", false, "A936TidCampo1L", A936TidCampo1L);
         }
         if ( cmbTidCodNive.ItemCount > 0 )
         {
            A941TidCodNive = cmbTidCodNive.getValidValue(A941TidCodNive);
            AssignAttri("", false, "A941TidCodNive", A941TidCodNive);
         }
         if ( cmbTidCodMate.ItemCount > 0 )
         {
            A940TidCodMate = cmbTidCodMate.getValidValue(A940TidCodMate);
            AssignAttri("", false, "A940TidCodMate", A940TidCodMate);
         }
         if ( cmbTidIndModo.ItemCount > 0 )
         {
            A945TidIndModo = cmbTidIndModo.getValidValue(A945TidIndModo);
            AssignAttri("", false, "A945TidIndModo", A945TidIndModo);
         }
         if ( cmbTidTipExte.ItemCount > 0 )
         {
            A950TidTipExte = cmbTidTipExte.getValidValue(A950TidTipExte);
            AssignAttri("", false, "A950TidTipExte", A950TidTipExte);
         }
         if ( cmbTidIndRecu.ItemCount > 0 )
         {
            A947TidIndRecu = cmbTidIndRecu.getValidValue(A947TidIndRecu);
            AssignAttri("", false, "A947TidIndRecu", A947TidIndRecu);
         }
         if ( cmbTidIndAnot.ItemCount > 0 )
         {
            A943TidIndAnot = cmbTidIndAnot.getValidValue(A943TidIndAnot);
            AssignAttri("", false, "A943TidIndAnot", A943TidIndAnot);
         }
      }

      /// <summary>
      /// Renders the form: for Ajax requests the output is switched off first, and nothing is drawn
      /// when a redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // The order is significant: buttons are disabled and fields enabled or disabled before
         // captions and controls are drawn, and multi-value fields are fixed after the controls
         // but before the form is closed.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            DrawControls( ) ;
            // Runs after DrawControls, so the corrected values are sent to the client through
            // AssignAttri rather than taking part in drawing the controls.
            fix_multi_value_controls( ) ;
            RenderHtmlCloseForm011( ) ;
         }
      }
   }
}
