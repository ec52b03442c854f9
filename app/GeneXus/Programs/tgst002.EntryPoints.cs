/*
 * Handles one request of the operator maintenance page. webExecute runs INITTRN to name the
 * controls and read the first URL parameter. UserMain then loads the posted fields, or opens a
 * record on a first request, and Process carries out the posted event; Draw writes the page. Rows
 * come through pr_default cursors 1 to 5 into the T0028x buffers. A* fields hold the values on
 * screen and Z* fields the values as loaded. The Z* values, the mode and the confirmation flags
 * travel in hidden fields, so the next post can tell whether the code changed after reading.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The members of the operator (T0017) screen that its pieces call but do not hold: its constructors,
   /// request cycle, reading an operator, the form, the control names and the fields its code uses.
   /// Cursor numbers are those of tgst002__default.
   /// </summary>
   public partial class tgst002 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Gx_mode holds one of the four strings INS, UPD, DLT or DSP; these tests decide which
      /// buttons are enabled and which branch btn_enter and set_caption take.
      /// </summary>
      protected bool IsIns( ) { return StringUtil.StrCmp(Gx_mode, "INS") == 0; }

      protected bool IsDlt( ) { return StringUtil.StrCmp(Gx_mode, "DLT") == 0; }

      protected bool IsUpd( ) { return StringUtil.StrCmp(Gx_mode, "UPD") == 0; }

      protected bool IsDsp( ) { return StringUtil.StrCmp(Gx_mode, "DSP") == 0; }

      /// <summary>A posted date (day/month/year), else the empty date with the bad-date message.</summary>
      DateTime Date( string ctrl, string field, string caption )
      {
         // A failed check records the message against the field, raises AnyError and wbErr and
         // moves focus to the control; the caller still gets a value, the empty date, so it can go
         // on reading other fields.
         if ( context.localUtil.VCDate( cgiGet( ctrl), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {caption}), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            return DateTime.MinValue;
         }
         return context.localUtil.CToD( cgiGet( ctrl), 2);
      }

      /// <summary>
      /// The form posts back to the same page, and the three empty hidden fields are where the
      /// client puts the event name, grid and row that Process reads on the next post.
      /// </summary>
      protected override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>Operadores</title>") ;
         context.AddJavascriptSource("gxgral.js", "");
         context.AddJavascriptSource("gxcfg.js", "");
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"form\">") ;
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tgst002.aspx")+"\" class=\"form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// A page built this way creates its own context and is main; both constructors bind
      /// dsDefault to the data store named Default.
      /// </summary>
      public tgst002( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public tgst002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is still 0 on this instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITTRN( ) ;
         // UserMain and Draw are skipped after a web error and in ajax-call mode; for an ajax
         // request, the output that Draw turned off is turned back on so that only the JSON
         // response is added.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            Draw( ) ;
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               context.GX_webresponse.AddString(context.getJSONResponse( ));
            }
         }
         cleanup();
      }

      /// <summary>The first parameter routes the request: an ajax event, or a plain page.</summary>
      protected void INITTRN( )
      {
         // Control names must be set before the focus is pointed at edtUsuCod_Internalname below.
         // A leading "gxajaxEvt" parameter is consumed, so for the parameters gxajaxEvt, viewer,
         // ABC the first parameter becomes "viewer".
         initialize_properties( ) ;
         gxfirstwebparm = GetNextPar( );
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            gxfirstwebparm = GetNextPar( );
         }
         Form.Meta.addItem("description", "Operadores", 0) ;
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Each request starts with the focus on the code field and with wbErr cleared; the input
         // readers and the button handlers may move the focus afterwards.
         GX_FocusControl = edtUsuCod_Internalname;
         wbErr = false;
      }

      protected void Draw( )
      {
         // On an ajax request the HTML below is not written. If a redirect is pending, no page is
         // drawn. Otherwise the button states and the confirmation message come first, because the
         // controls and message list written later show them.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            FormControls( ) ;
            RenderHtmlCloseForm2880( ) ;
         }
      }

      /// <summary>The controls' names (the attributes' names in capitals) and their initial state.</summary>
      public override void initialize_properties( )
      {
         // Every control starts enabled and visible here on each request. Because INITTRN runs
         // this before UserMain, a display-mode disabling done later in standaloneStartupServer
         // holds for the page being drawn.
         edtUsuCod_Internalname = "USUCOD";
         edtUsuCod_Enabled = 1;
         edtUsuNom_Internalname = "USUNOM";
         edtUsuNom_Enabled = 1;
         edtUsuCodSexo_Internalname = "USUCODSEXO";
         edtUsuCodSexo_Enabled = 1;
         edtUsuIndPriv_Internalname = "USUINDPRIV";
         edtUsuIndPriv_Enabled = 1;
         edtUsuDesSenh_Internalname = "USUDESSENH";
         edtUsuDesSenh_Enabled = 1;
         edtUsuIndEmpr_Internalname = "USUINDEMPR";
         edtUsuIndEmpr_Enabled = 1;
         edtUsuIndRela_Internalname = "USUINDRELA";
         edtUsuIndRela_Enabled = 1;
         edtUsuIndBase_Internalname = "USUINDBASE";
         edtUsuIndBase_Enabled = 1;
         edtUsuIndFunc_Internalname = "USUINDFUNC";
         edtUsuIndFunc_Enabled = 1;
         edtUsuIndSoli_Internalname = "USUINDSOLI";
         edtUsuIndSoli_Enabled = 1;
         edtUsuTipAces_Internalname = "USUTIPACES";
         edtUsuTipAces_Enabled = 1;
         edtUsuInd2_Internalname = "USUIND2";
         edtUsuInd2_Enabled = 1;
         edtUsuInd3_Internalname = "USUIND3";
         edtUsuInd3_Enabled = 1;
         edtUsuInd4_Internalname = "USUIND4";
         edtUsuInd4_Enabled = 1;
         edtUsuCodUnid_Internalname = "USUCODUNID";
         edtUsuCodUnid_Enabled = 1;
         edtUsuCampo1L_Internalname = "USUCAMPO1L";
         edtUsuCampo1L_Enabled = 1;
         edtUsuCodUsua_Internalname = "USUCODUSUA";
         edtUsuCodUsua_Enabled = 1;
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_first_Visible = 1;
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_previous_Visible = 1;
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_next_Visible = 1;
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_last_Visible = 1;
         bttBtn_select_Internalname = "BTN_SELECT";
         bttBtn_select_Visible = 1;
         bttBtn_get_Internalname = "BTN_GET";
         bttBtn_get_Visible = 1;
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_enter_Visible = 1;
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_check_Visible = 1;
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_delete_Visible = 1;
         bttBtn_help_Internalname = "BTN_HELP";
         bttBtn_help_Visible = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_delete_Enabled = 1;
         tblTable1_Internalname = "TABLE1";
         tblTable2_Internalname = "TABLE2";
         Form.Caption = "Operadores";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>The values as loaded and the transaction state, sent back with the next post.</summary>
      protected void SendCloseFormHiddens( )
      {
         // These names are the ones standaloneStartupServer reads back on the next post. btn_enter
         // and btn_delete compare the posted code with Z124UsuCod to detect a code typed over
         // after reading. The unit is written as a whole number of up to ten digits and read back
         // with CToN.
         GxWebStd.gx_hidden_field( context, "Z124UsuCod", StringUtil.RTrim( Z124UsuCod));
         GxWebStd.gx_hidden_field( context, "Z1039UsuNom", StringUtil.RTrim( Z1039UsuNom));
         GxWebStd.gx_hidden_field( context, "Z1026UsuCodSexo", StringUtil.RTrim( Z1026UsuCodSexo));
         GxWebStd.gx_hidden_field( context, "Z1036UsuIndPriv", StringUtil.RTrim( Z1036UsuIndPriv));
         GxWebStd.gx_hidden_field( context, "Z1028UsuDesSenh", StringUtil.RTrim( Z1028UsuDesSenh));
         GxWebStd.gx_hidden_field( context, "Z1033UsuIndEmpr", StringUtil.RTrim( Z1033UsuIndEmpr));
         GxWebStd.gx_hidden_field( context, "Z1037UsuIndRela", StringUtil.RTrim( Z1037UsuIndRela));
         GxWebStd.gx_hidden_field( context, "Z1032UsuIndBase", StringUtil.RTrim( Z1032UsuIndBase));
         GxWebStd.gx_hidden_field( context, "Z1034UsuIndFunc", StringUtil.RTrim( Z1034UsuIndFunc));
         GxWebStd.gx_hidden_field( context, "Z1038UsuIndSoli", StringUtil.RTrim( Z1038UsuIndSoli));
         GxWebStd.gx_hidden_field( context, "Z1040UsuTipAces", StringUtil.RTrim( Z1040UsuTipAces));
         GxWebStd.gx_hidden_field( context, "Z1029UsuInd2", StringUtil.RTrim( Z1029UsuInd2));
         GxWebStd.gx_hidden_field( context, "Z1030UsuInd3", StringUtil.RTrim( Z1030UsuInd3));
         GxWebStd.gx_hidden_field( context, "Z1031UsuInd4", StringUtil.RTrim( Z1031UsuInd4));
         GxWebStd.gx_hidden_field( context, "Z1027UsuCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1027UsuCodUnid), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1025UsuCampo1L", StringUtil.RTrim( Z1025UsuCampo1L));
         GxWebStd.gx_hidden_field( context, "Z164UsuCodUsua", StringUtil.RTrim( Z164UsuCodUsua));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
      }

      protected void RenderHtmlCloseForm2880( )
      {
         // The hidden fields must be written before the closing form tag so that they are posted
         // with the form. The focus control, encryption key, component objects, server commands
         // and state follow in this order.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Every field except the code is cleared. getByPrimaryKey uses this when a code is not
      /// found, so the typed code stays on screen for a possible insert.
      /// </summary>
      protected void InitializeNonKey2880( )
      {
         A1039UsuNom = "";
         A1026UsuCodSexo = "";
         A1036UsuIndPriv = "";
         A1028UsuDesSenh = "";
         A1033UsuIndEmpr = "";
         A1037UsuIndRela = "";
         A1032UsuIndBase = "";
         A1034UsuIndFunc = "";
         A1038UsuIndSoli = "";
         A1040UsuTipAces = "";
         A1029UsuInd2 = "";
         A1030UsuInd3 = "";
         A1031UsuInd4 = "";
         A1027UsuCodUnid = 0;
         A1025UsuCampo1L = "";
         A164UsuCodUsua = "";
      }

      /// <summary>
      /// Clears the code as well; AfterTrn uses this after an insert to empty the form for the next
      /// record.
      /// </summary>
      protected void InitAll2880( )
      {
         A124UsuCod = "";
         InitializeNonKey2880( ) ;
      }

      /// <summary>
      /// Runs for the LSCR event. It clears the confirmation, looks up the typed code, which sets
      /// INS or UPD by whether the code exists, and then sets the buttons for that mode.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void dynload_actions( )
      {
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only the mode is sent here, under the same vMODE name that standaloneStartupServer
         // reads.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
      }

      /// <summary>
      /// The A* fields hold the operator as it is on screen: filled from the post, from a cursor
      /// row or cleared for a new record.
      /// </summary>
      private string A1025UsuCampo1L ;
      private string A1026UsuCodSexo ;
      private short A1027UsuCodUnid ;
      private string A1028UsuDesSenh ;
      private string A1029UsuInd2 ;
      private string A1030UsuInd3 ;
      private string A1031UsuInd4 ;
      private string A1032UsuIndBase ;
      private string A1033UsuIndEmpr ;
      private string A1034UsuIndFunc ;
      private string A1036UsuIndPriv ;
      private string A1037UsuIndRela ;
      private string A1038UsuIndSoli ;
      private string A1039UsuNom ;
      private string A1040UsuTipAces ;
      private string A124UsuCod ;
      private string A164UsuCodUsua ;
      /// <summary>
      /// Set to 1 by any input or handler error; set_caption and btn_delete check it, and nothing
      /// shown sets it back to 0.
      /// </summary>
      private short AnyError ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private GXWebForm Form ;
      private string FormProcess ;
      private string GXKey ;
      private string GX_FocusControl ;
      private short GxWebError ;
      private short Gx_BScreen ;
      private bool Gx_longc ;
      /// <summary>
      /// One of INS, UPD, DLT or DSP; it is posted back in the hidden Mode and vMODE fields and
      /// changed by the readers and handlers.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Read from and written back to a hidden field; AfterKeyLoadScreen sets it to 0, and
      /// set_caption shows a confirmation message while it is 1.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      private string PreviousCaption ;
      private string PreviousTooltip ;
      /// <summary>
      /// 1 when the last cursor call found a row (or a next or previous code), else 0; btn_enter
      /// and the navigation branches of Process read it.
      /// </summary>
      private short RcdFound80 ;
      private string StyleString ;
      /// <summary>
      /// Result buffers of the tgst002__default cursors: T00283 is filled by cursor 1
      /// (getByPrimaryKey), T00284 by cursor 2 (Load2880), T00286 by cursor 4 (move_next) and
      /// T00287 by cursor 5 (move_previous). Each read uses element 0.
      /// </summary>
      private int[] T002811_A307EqtNroSequ ;
      private string[] T002812_A172TrnCod ;
      private string[] T002813_A124UsuCod ;
      private short[] T002813_A335PfnNroSequ ;
      private string[] T002814_A124UsuCod ;
      private string[] T002814_A182DirCod ;
      private string[] T002815_A124UsuCod ;
      private string[] T002815_A306CpoTipComp ;
      private string[] T002816_A124UsuCod ;
      private short[] T002816_A16UndCod ;
      private string[] T002817_A124UsuCod ;
      private string[] T002817_A165PrgCod ;
      private string[] T002818_A124UsuCod ;
      private short[] T002818_A25LocCod ;
      private string[] T002819_A124UsuCod ;
      private string[] T00282_A1025UsuCampo1L ;
      private string[] T00282_A1026UsuCodSexo ;
      private short[] T00282_A1027UsuCodUnid ;
      private string[] T00282_A1028UsuDesSenh ;
      private string[] T00282_A1029UsuInd2 ;
      private string[] T00282_A1030UsuInd3 ;
      private string[] T00282_A1031UsuInd4 ;
      private string[] T00282_A1032UsuIndBase ;
      private string[] T00282_A1033UsuIndEmpr ;
      private string[] T00282_A1034UsuIndFunc ;
      private string[] T00282_A1036UsuIndPriv ;
      private string[] T00282_A1037UsuIndRela ;
      private string[] T00282_A1038UsuIndSoli ;
      private string[] T00282_A1039UsuNom ;
      private string[] T00282_A1040UsuTipAces ;
      private string[] T00282_A124UsuCod ;
      private string[] T00282_A164UsuCodUsua ;
      private string[] T00283_A1025UsuCampo1L ;
      private string[] T00283_A1026UsuCodSexo ;
      private short[] T00283_A1027UsuCodUnid ;
      private string[] T00283_A1028UsuDesSenh ;
      private string[] T00283_A1029UsuInd2 ;
      private string[] T00283_A1030UsuInd3 ;
      private string[] T00283_A1031UsuInd4 ;
      private string[] T00283_A1032UsuIndBase ;
      private string[] T00283_A1033UsuIndEmpr ;
      private string[] T00283_A1034UsuIndFunc ;
      private string[] T00283_A1036UsuIndPriv ;
      private string[] T00283_A1037UsuIndRela ;
      private string[] T00283_A1038UsuIndSoli ;
      private string[] T00283_A1039UsuNom ;
      private string[] T00283_A1040UsuTipAces ;
      private string[] T00283_A124UsuCod ;
      private string[] T00283_A164UsuCodUsua ;
      private string[] T00284_A1025UsuCampo1L ;
      private string[] T00284_A1026UsuCodSexo ;
      private short[] T00284_A1027UsuCodUnid ;
      private string[] T00284_A1028UsuDesSenh ;
      private string[] T00284_A1029UsuInd2 ;
      private string[] T00284_A1030UsuInd3 ;
      private string[] T00284_A1031UsuInd4 ;
      private string[] T00284_A1032UsuIndBase ;
      private string[] T00284_A1033UsuIndEmpr ;
      private string[] T00284_A1034UsuIndFunc ;
      private string[] T00284_A1036UsuIndPriv ;
      private string[] T00284_A1037UsuIndRela ;
      private string[] T00284_A1038UsuIndSoli ;
      private string[] T00284_A1039UsuNom ;
      private string[] T00284_A1040UsuTipAces ;
      private string[] T00284_A124UsuCod ;
      private string[] T00284_A164UsuCodUsua ;
      private string[] T00285_A124UsuCod ;
      private string[] T00286_A124UsuCod ;
      private string[] T00287_A124UsuCod ;
      private string TempTags ;
      /// <summary>
      /// The Z* fields hold the record as loaded. They are filled by ZM2880 and sent in hidden
      /// fields, so a later post can be compared with what was read.
      /// </summary>
      private string Z1025UsuCampo1L ;
      private string Z1026UsuCodSexo ;
      private short Z1027UsuCodUnid ;
      private string Z1028UsuDesSenh ;
      private string Z1029UsuInd2 ;
      private string Z1030UsuInd3 ;
      private string Z1031UsuInd4 ;
      private string Z1032UsuIndBase ;
      private string Z1033UsuIndEmpr ;
      private string Z1034UsuIndFunc ;
      private string Z1036UsuIndPriv ;
      private string Z1037UsuIndRela ;
      private string Z1038UsuIndSoli ;
      private string Z1039UsuNom ;
      private string Z1040UsuTipAces ;
      private string Z124UsuCod ;
      private string Z164UsuCodUsua ;
      private string ZZ1025UsuCampo1L ;
      private string ZZ1026UsuCodSexo ;
      private string ZZ1028UsuDesSenh ;
      private string ZZ1029UsuInd2 ;
      private string ZZ1030UsuInd3 ;
      private string ZZ1031UsuInd4 ;
      private string ZZ1032UsuIndBase ;
      private string ZZ1033UsuIndEmpr ;
      private string ZZ1034UsuIndFunc ;
      private string ZZ1036UsuIndPriv ;
      private string ZZ1037UsuIndRela ;
      private string ZZ1038UsuIndSoli ;
      private string ZZ1039UsuNom ;
      private string ZZ1040UsuTipAces ;
      private string ZZ124UsuCod ;
      private string ZZ164UsuCodUsua ;
      private string bodyStyle ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_check_Enabled ;
      private string bttBtn_check_Internalname ;
      private string bttBtn_check_Jsonclick ;
      private int bttBtn_check_Visible ;
      private int bttBtn_delete_Enabled ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_enter_Enabled ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private int bttBtn_enter_Visible ;
      private string bttBtn_first_Internalname ;
      private string bttBtn_first_Jsonclick ;
      private int bttBtn_first_Visible ;
      private int bttBtn_get_Enabled ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private int bttBtn_get_Visible ;
      private string bttBtn_help_Internalname ;
      private string bttBtn_help_Jsonclick ;
      private int bttBtn_help_Visible ;
      private string bttBtn_last_Internalname ;
      private string bttBtn_last_Jsonclick ;
      private int bttBtn_last_Visible ;
      private string bttBtn_next_Internalname ;
      private string bttBtn_next_Jsonclick ;
      private int bttBtn_next_Visible ;
      private string bttBtn_previous_Internalname ;
      private string bttBtn_previous_Jsonclick ;
      private int bttBtn_previous_Visible ;
      private string bttBtn_select_Internalname ;
      private string bttBtn_select_Jsonclick ;
      private int bttBtn_select_Visible ;
      private GXCombobox cmbUsuInd2 ;
      private string cmbUsuInd2_Internalname ;
      private GXCombobox cmbUsuInd3 ;
      private string cmbUsuInd3_Internalname ;
      private GXCombobox cmbUsuInd4 ;
      private string cmbUsuInd4_Internalname ;
      private GXCombobox cmbUsuIndPriv ;
      private string cmbUsuIndPriv_Internalname ;
      private GXCombobox cmbUsuTipAces ;
      private string cmbUsuTipAces_Internalname ;
      private IGxDataStore dsDefault ;
      private int edtUsuCampo1L_Enabled ;
      private string edtUsuCampo1L_Internalname ;
      private int edtUsuCodSexo_Enabled ;
      private string edtUsuCodSexo_Internalname ;
      private int edtUsuCodUnid_Enabled ;
      private string edtUsuCodUnid_Internalname ;
      private int edtUsuCodUsua_Enabled ;
      private string edtUsuCodUsua_Internalname ;
      private int edtUsuCod_Enabled ;
      private string edtUsuCod_Internalname ;
      private int edtUsuDesSenh_Enabled ;
      private string edtUsuDesSenh_Internalname ;
      private int edtUsuInd2_Enabled ;
      private string edtUsuInd2_Internalname ;
      private int edtUsuInd3_Enabled ;
      private string edtUsuInd3_Internalname ;
      private int edtUsuInd4_Enabled ;
      private string edtUsuInd4_Internalname ;
      private int edtUsuIndBase_Enabled ;
      private string edtUsuIndBase_Internalname ;
      private int edtUsuIndEmpr_Enabled ;
      private string edtUsuIndEmpr_Internalname ;
      private int edtUsuIndFunc_Enabled ;
      private string edtUsuIndFunc_Internalname ;
      private int edtUsuIndPriv_Enabled ;
      private string edtUsuIndPriv_Internalname ;
      private int edtUsuIndRela_Enabled ;
      private string edtUsuIndRela_Internalname ;
      private int edtUsuIndSoli_Enabled ;
      private string edtUsuIndSoli_Internalname ;
      private int edtUsuNom_Enabled ;
      private string edtUsuNom_Internalname ;
      private int edtUsuTipAces_Enabled ;
      private string edtUsuTipAces_Internalname ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string i1026UsuCodSexo ;
      private short i1027UsuCodUnid ;
      private string i1036UsuIndPriv ;
      private string i1040UsuTipAces ;
      private short initialized ;
      private string lblTextblock10_Jsonclick ;
      private string lblTextblock11_Jsonclick ;
      private string lblTextblock12_Jsonclick ;
      private string lblTextblock13_Jsonclick ;
      private string lblTextblock14_Jsonclick ;
      private string lblTextblock15_Jsonclick ;
      private string lblTextblock16_Jsonclick ;
      private string lblTextblock17_Jsonclick ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Jsonclick ;
      private short nKeyPressed ;
      private IDataStoreProvider pr_default ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      /// <summary>
      /// Keeps the mode while getByPrimaryKey switches to DSP to set the buttons, so the mode can
      /// be put back afterwards.
      /// </summary>
      private string sMode80 ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      /// <summary>
      /// AfterTrn acts only when this is 1 and sets it back to 0.
      /// </summary>
      private int trnEnded ;
      private bool wbErr ;
      private string AV7DesSenha ;

      /// <summary>
      /// The input must be loaded before the buttons are set and the event is handled, because the
      /// handlers work on the A*, Z* and mode values read here.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post carries the fields and the values as loaded (Z*); a first request opens a record
      /// read-only ("viewer", then its key) or an empty form in insert mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The code is upper-cased, so a post of "abc" reads and writes the record "ABC".
            A124UsuCod = StringUtil.Upper( cgiGet( edtUsuCod_Internalname));
            A1039UsuNom = cgiGet( edtUsuNom_Internalname);
            A1026UsuCodSexo = cgiGet( edtUsuCodSexo_Internalname);
            A1036UsuIndPriv = cgiGet( edtUsuIndPriv_Internalname);
            A1028UsuDesSenh = cgiGet( edtUsuDesSenh_Internalname);
            A1033UsuIndEmpr = cgiGet( edtUsuIndEmpr_Internalname);
            A1037UsuIndRela = cgiGet( edtUsuIndRela_Internalname);
            A1032UsuIndBase = cgiGet( edtUsuIndBase_Internalname);
            A1034UsuIndFunc = cgiGet( edtUsuIndFunc_Internalname);
            A1038UsuIndSoli = cgiGet( edtUsuIndSoli_Internalname);
            A1040UsuTipAces = cgiGet( edtUsuTipAces_Internalname);
            A1029UsuInd2 = cgiGet( edtUsuInd2_Internalname);
            A1030UsuInd3 = cgiGet( edtUsuInd3_Internalname);
            A1031UsuInd4 = cgiGet( edtUsuInd4_Internalname);
            // The unit is checked against 0..9999 before the cast to short; for example "12345"
            // becomes 0 with a bad-number message, while "42" stays 42.
            A1027UsuCodUnid = (short)(Number( edtUsuCodUnid_Internalname, "USUCODUNID", 9999));
            A1025UsuCampo1L = cgiGet( edtUsuCampo1L_Internalname);
            A164UsuCodUsua = cgiGet( edtUsuCodUsua_Internalname);
            // The values as loaded come back from the hidden fields that SendCloseFormHiddens
            // wrote on the previous page.
            Z124UsuCod = cgiGet( "Z124UsuCod");
            Z1039UsuNom = cgiGet( "Z1039UsuNom");
            Z1026UsuCodSexo = cgiGet( "Z1026UsuCodSexo");
            Z1036UsuIndPriv = cgiGet( "Z1036UsuIndPriv");
            Z1028UsuDesSenh = cgiGet( "Z1028UsuDesSenh");
            Z1033UsuIndEmpr = cgiGet( "Z1033UsuIndEmpr");
            Z1037UsuIndRela = cgiGet( "Z1037UsuIndRela");
            Z1032UsuIndBase = cgiGet( "Z1032UsuIndBase");
            Z1034UsuIndFunc = cgiGet( "Z1034UsuIndFunc");
            Z1038UsuIndSoli = cgiGet( "Z1038UsuIndSoli");
            Z1040UsuTipAces = cgiGet( "Z1040UsuTipAces");
            Z1029UsuInd2 = cgiGet( "Z1029UsuInd2");
            Z1030UsuInd3 = cgiGet( "Z1030UsuInd3");
            Z1031UsuInd4 = cgiGet( "Z1031UsuInd4");
            Z1027UsuCodUnid = (short)(context.localUtil.CToN( cgiGet( "Z1027UsuCodUnid"), ",", "."));
            Z1025UsuCampo1L = cgiGet( "Z1025UsuCampo1L");
            Z164UsuCodUsua = cgiGet( "Z164UsuCodUsua");
                        IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Both hidden fields are read, and the vMODE value is the one kept.
            Gx_mode = cgiGet( "Mode");
            Gx_mode = cgiGet( "vMODE");
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // For a first request with "viewer", the next parameter is the code. getEqualNoModal
            // loads it and picks INS or UPD. The mode is then forced back to DSP, and the record
            // buttons and fields are turned off for a read-only page.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               A124UsuCod = GetNextPar( );
                              getEqualNoModal( ) ;
               Gx_mode = "DSP";
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any other first request opens an empty form in insert mode, with Get and Delete
               // disabled by standaloneModal.
               Gx_mode = "INS";
               standaloneModal( ) ;
            }
         }
         // Publishes the final mode to the client-side state.
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>A posted number within 0..max, else 0 with the bad-number message on its field.</summary>
      decimal Number( string ctrl, string field, decimal max )
      {
         // Both bounds are inclusive. With max 9999, "-1" and "10000" both return 0 with the
         // message, flag the error and move focus to the control.
         decimal v = context.localUtil.CToN( cgiGet( ctrl), ",", ".");
         if ( ( v < 0 ) || ( v > max ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, field);
            AnyError = 1;
            GX_FocusControl = ctrl;
            wbErr = true;
            return 0;
         }
         return v;
      }

      /// <summary>The posted event ("E" + name + "."), dispatched to its button.</summary>
      protected void Process( )
      {
         // Only a post can carry an event. A post with no event name does nothing, and wbHandled
         // is set as soon as a name is present, even one that is then ignored.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return;
         }
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         if ( StringUtil.Len( sEvt) == 0 )
         {
            return;
         }
         context.wbHandled = 1;
         // The name is split into a type letter and a body; "ENEXT." gives "E" and "NEXT.", and
         // the trailing dot is then removed to give "NEXT". A name without the leading E or the
         // trailing dot is ignored.
         sEvtType = StringUtil.Left( sEvt, 1);
         sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
         if ( ( StringUtil.StrCmp(sEvtType, "E") != 0 ) || ( StringUtil.StrCmp(StringUtil.Right( sEvt, 1), ".") != 0 ) )
         {
            return;
         }
         sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
         // Only ENTER, DELETE, GET, NEXT, PREVIOUS, FIRST, LAST and LSCR have a branch here; the
         // CHECK and CANCEL events the buttons send match none of them.
         if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
         {
            btn_enter( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
         {
            btn_delete( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
         {
            getEqualNoModal( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 || StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
         {
            // move_next and move_previous change the code only when they find a neighbour. At the
            // last code, NEXT finds none, adds the no-record message and re-reads the current code
            // in UPD mode.
            if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
            {
               move_next( ) ;
            }
            else
            {
               move_previous( ) ;
            }
            if ( RcdFound80 == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
            }
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 || StringUtil.StrCmp(sEvt, "LAST") == 0 )
         {
            // LAST walks the scan with ScanNext2880 and saves the code before each step; when a
            // step finds nothing, the saved code, the last one reached, is put back. FIRST skips
            // the loop and keeps what the scan start left, and an empty scan skips it too.
            ScanStart2880( ) ;
            while ( ( RcdFound80 != 0 ) && ( StringUtil.StrCmp(sEvt, "LAST") == 0 ) )
            {
               var last = A124UsuCod;
               ScanNext2880( ) ;
               if ( RcdFound80 == 0 )
               {
                  A124UsuCod = last;
                  RcdFound80 = 1;
                  break;
               }
            }
            ScanEnd2880( ) ;
            Gx_mode = "UPD";
            getByPrimaryKey( ) ;
         }
         else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
         {
            AfterKeyLoadScreen( ) ;
         }
      }

      /// <summary>
      /// Stores the form: a new code is inserted, the code read before is updated (or deleted in
      /// delete mode); a code changed after reading must be read again first.
      /// </summary>
      protected void btn_enter( )
      {
         // The typed code is looked up first. A found code in insert mode is a duplicate key. A
         // found code that differs from the one read, for example loaded "ABC" but typed "XYZ", is
         // reset to "ABC" with a get-first message. Otherwise the record is deleted in DLT mode or
         // updated.
         nKeyPressed = 1;
         GetKey2880( ) ;
         if ( RcdFound80 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "USUCOD");
               AnyError = 1;
               GX_FocusControl = edtUsuCod_Internalname;
            }
            else if ( StringUtil.StrCmp(A124UsuCod, Z124UsuCod) != 0 )
            {
               A124UsuCod = Z124UsuCod;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "USUCOD");
               AnyError = 1;
               GX_FocusControl = edtUsuCod_Internalname;
            }
            else if ( IsDlt( ) )
            {
               delete( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               Update2880( ) ;
            }
         }
         else if ( ! ( StringUtil.StrCmp(A124UsuCod, Z124UsuCod) != 0 ) && IsUpd( ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "USUCOD");
            AnyError = 1;
            GX_FocusControl = edtUsuCod_Internalname;
         }
         else
         {
            Gx_mode = "INS";
            Insert2880( ) ;
         }
         // Runs after every branch, including the error ones, but it only acts when trnEnded is 1.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // A delete needs the code that was read; a changed code is reset to the loaded one and
         // nothing is deleted. After any error the page stays in update mode.
         if ( StringUtil.StrCmp(A124UsuCod, Z124UsuCod) != 0 )
         {
            A124UsuCod = Z124UsuCod;
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "USUCOD");
            AnyError = 1;
            GX_FocusControl = edtUsuCod_Internalname;
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
         }
      }

      /// <summary>After a stored change the form is read again; after an insert it is cleared for the next one.</summary>
      protected void AfterTrn( )
      {
         // Clears trnEnded first so that the follow-up runs once per stored change. In insert mode
         // the whole form, code included, is cleared for the next record.
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll2880( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>Keeps the record as read (the stored row outside insert mode, else the input) or as loaded.</summary>
      protected void ZM2880( short GX_JID )
      {
         // GX_JID 1 comes from getByPrimaryKey before the row is copied to the screen. Outside
         // insert mode, Z takes the values from the just-read cursor 1 buffers; in insert mode it
         // takes the current input. GX_JID 0 also copies the input. Only GX_JID -1, from Load2880,
         // copies the code too.
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) && ( GX_JID == 1 ) )
            {
               Z1039UsuNom = T00283_A1039UsuNom[0];
               Z1026UsuCodSexo = T00283_A1026UsuCodSexo[0];
               Z1036UsuIndPriv = T00283_A1036UsuIndPriv[0];
               Z1028UsuDesSenh = T00283_A1028UsuDesSenh[0];
               Z1033UsuIndEmpr = T00283_A1033UsuIndEmpr[0];
               Z1037UsuIndRela = T00283_A1037UsuIndRela[0];
               Z1032UsuIndBase = T00283_A1032UsuIndBase[0];
               Z1034UsuIndFunc = T00283_A1034UsuIndFunc[0];
               Z1038UsuIndSoli = T00283_A1038UsuIndSoli[0];
               Z1040UsuTipAces = T00283_A1040UsuTipAces[0];
               Z1029UsuInd2 = T00283_A1029UsuInd2[0];
               Z1030UsuInd3 = T00283_A1030UsuInd3[0];
               Z1031UsuInd4 = T00283_A1031UsuInd4[0];
               Z1027UsuCodUnid = T00283_A1027UsuCodUnid[0];
               Z1025UsuCampo1L = T00283_A1025UsuCampo1L[0];
               Z164UsuCodUsua = T00283_A164UsuCodUsua[0];
            }
            else
            {
               Z1039UsuNom = A1039UsuNom;
               Z1026UsuCodSexo = A1026UsuCodSexo;
               Z1036UsuIndPriv = A1036UsuIndPriv;
               Z1028UsuDesSenh = A1028UsuDesSenh;
               Z1033UsuIndEmpr = A1033UsuIndEmpr;
               Z1037UsuIndRela = A1037UsuIndRela;
               Z1032UsuIndBase = A1032UsuIndBase;
               Z1034UsuIndFunc = A1034UsuIndFunc;
               Z1038UsuIndSoli = A1038UsuIndSoli;
               Z1040UsuTipAces = A1040UsuTipAces;
               Z1029UsuInd2 = A1029UsuInd2;
               Z1030UsuInd3 = A1030UsuInd3;
               Z1031UsuInd4 = A1031UsuInd4;
               Z1027UsuCodUnid = A1027UsuCodUnid;
               Z1025UsuCampo1L = A1025UsuCampo1L;
               Z164UsuCodUsua = A164UsuCodUsua;
            }
         }
         if ( GX_JID == -1 )
         {
            Z124UsuCod = A124UsuCod;
            Z1039UsuNom = A1039UsuNom;
            Z1026UsuCodSexo = A1026UsuCodSexo;
            Z1036UsuIndPriv = A1036UsuIndPriv;
            Z1028UsuDesSenh = A1028UsuDesSenh;
            Z1033UsuIndEmpr = A1033UsuIndEmpr;
            Z1037UsuIndRela = A1037UsuIndRela;
            Z1032UsuIndBase = A1032UsuIndBase;
            Z1034UsuIndFunc = A1034UsuIndFunc;
            Z1038UsuIndSoli = A1038UsuIndSoli;
            Z1040UsuTipAces = A1040UsuTipAces;
            Z1029UsuInd2 = A1029UsuInd2;
            Z1030UsuInd3 = A1030UsuInd3;
            Z1031UsuInd4 = A1031UsuInd4;
            Z1027UsuCodUnid = A1027UsuCodUnid;
            Z1025UsuCampo1L = A1025UsuCampo1L;
            Z164UsuCodUsua = A164UsuCodUsua;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      /// <summary>Get needs a stored code (not insert mode), Delete too; Confirm and Check are off when only displaying.</summary>
      protected void standaloneModal( )
      {
         // The button states follow the mode: in INS, Get and Delete are off and Confirm and Check
         // are on; in DSP, Confirm and Check are off; UPD and DLT enable all four.
         bttBtn_get_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_delete_Enabled = IsIns( ) ? 0 : 1;
         bttBtn_enter_Enabled = IsDsp( ) ? 0 : 1;
         bttBtn_check_Enabled = IsDsp( ) ? 0 : 1;
      }

      /// <summary>Reads the record and keeps it as loaded.</summary>
      protected void Load2880( )
      {
         // A status other than 101 counts as a row found, as in GetKey2880. The row from cursor 2
         // replaces the screen values, and ZM2880(-1) makes it the loaded record, key included.
         pr_default.execute(2, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(2) != 101) )
         {
            RcdFound80 = 1;
            A1039UsuNom = T00284_A1039UsuNom[0];
            A1026UsuCodSexo = T00284_A1026UsuCodSexo[0];
            A1036UsuIndPriv = T00284_A1036UsuIndPriv[0];
            A1028UsuDesSenh = T00284_A1028UsuDesSenh[0];
            A1033UsuIndEmpr = T00284_A1033UsuIndEmpr[0];
            A1037UsuIndRela = T00284_A1037UsuIndRela[0];
            A1032UsuIndBase = T00284_A1032UsuIndBase[0];
            A1034UsuIndFunc = T00284_A1034UsuIndFunc[0];
            A1038UsuIndSoli = T00284_A1038UsuIndSoli[0];
            A1040UsuTipAces = T00284_A1040UsuTipAces[0];
            A1029UsuInd2 = T00284_A1029UsuInd2[0];
            A1030UsuInd3 = T00284_A1030UsuInd3[0];
            A1031UsuInd4 = T00284_A1031UsuInd4[0];
            A1027UsuCodUnid = T00284_A1027UsuCodUnid[0];
            A1025UsuCampo1L = T00284_A1025UsuCampo1L[0];
            A164UsuCodUsua = T00284_A164UsuCodUsua[0];
            ZM2880( -1) ;
         }
         pr_default.close(2);
      }

      /// <summary>An operator has no foreign keys: only the mode's buttons are set.</summary>
      protected void CheckExtendedTable2880( )
      {
         // Only the button states for the current mode are set here.
         Gx_BScreen = 1;
         standaloneModal( ) ;
      }

      protected void CloseExtendedTableCursors2880( )
      {
      }

      protected void ResetCaption280( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>Sets RcdFound80 by whether the code is stored.</summary>
      protected void GetKey2880( )
      {
         // Cursor 3 only tests that the code exists; no field is read from it, so the screen
         // values stay as they are.
         pr_default.execute(3, new Object[] {A124UsuCod});
         RcdFound80 = (short)(( (pr_default.getStatus(3) != 101) ) ? 1 : 0);
         pr_default.close(3);
      }

      /// <summary>Reads the record by its code; without one the fields are cleared.</summary>
      protected void getByPrimaryKey( )
      {
         // ZM2880(1) must run before the A* fields are overwritten, because in insert mode it
         // copies the current input. The mode is set to DSP only to set the buttons, then Load2880
         // re-reads the row through cursor 2, and the saved mode is put back.
         pr_default.execute(1, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM2880( 1) ;
            RcdFound80 = 1;
            A124UsuCod = T00283_A124UsuCod[0];
            A1039UsuNom = T00283_A1039UsuNom[0];
            A1026UsuCodSexo = T00283_A1026UsuCodSexo[0];
            A1036UsuIndPriv = T00283_A1036UsuIndPriv[0];
            A1028UsuDesSenh = T00283_A1028UsuDesSenh[0];
            A1033UsuIndEmpr = T00283_A1033UsuIndEmpr[0];
            A1037UsuIndRela = T00283_A1037UsuIndRela[0];
            A1032UsuIndBase = T00283_A1032UsuIndBase[0];
            A1034UsuIndFunc = T00283_A1034UsuIndFunc[0];
            A1038UsuIndSoli = T00283_A1038UsuIndSoli[0];
            A1040UsuTipAces = T00283_A1040UsuTipAces[0];
            A1029UsuInd2 = T00283_A1029UsuInd2[0];
            A1030UsuInd3 = T00283_A1030UsuInd3[0];
            A1031UsuInd4 = T00283_A1031UsuInd4[0];
            A1027UsuCodUnid = T00283_A1027UsuCodUnid[0];
            A1025UsuCampo1L = T00283_A1025UsuCampo1L[0];
            A164UsuCodUsua = T00283_A164UsuCodUsua[0];
            Z124UsuCod = A124UsuCod;
            sMode80 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load2880( ) ;
            Gx_mode = sMode80;
         }
         else
         {
            // A missing code clears the other fields but keeps the code typed; RcdFound80 is 0 so
            // that callers can choose to insert or report.
            RcdFound80 = 0;
            InitializeNonKey2880( ) ;
            sMode80 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode80;
         }
         pr_default.close(1);
      }

      protected void getEqualNoModal( )
      {
         GetKey2880( ) ;
         // An existing code opens in update mode and a new one in insert mode; for example a typed
         // "ABC" with no stored row gives INS and a form cleared except for the code.
         Gx_mode = ( RcdFound80 == 0 ) ? "INS" : "UPD";
         getByPrimaryKey( ) ;
      }

      /// <summary>The key after the current one ; RcdFound80 tells whether there is one.</summary>
      protected void move_next( )
      {
         // Cursor 4 is run from the current code, and its first code is taken only if it sorts
         // strictly after the current one, so a cursor returning the same code counts as no next
         // record.
         RcdFound80 = 0;
         pr_default.execute(4, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(4) != 101) && ( StringUtil.StrCmp(T00286_A124UsuCod[0], A124UsuCod) > 0 ) )
         {
            A124UsuCod = T00286_A124UsuCod[0];
            RcdFound80 = 1;
         }
         pr_default.close(4);
      }

      /// <summary>The key before the current one.</summary>
      protected void move_previous( )
      {
         // Cursor 5 is run from the current code, and its code is taken only if it sorts strictly
         // before the current one; otherwise the current code is kept and RcdFound80 stays 0.
         RcdFound80 = 0;
         pr_default.execute(5, new Object[] {A124UsuCod});
         if ( (pr_default.getStatus(5) != 101) && ( StringUtil.StrCmp(T00287_A124UsuCod[0], A124UsuCod) < 0 ) )
         {
            A124UsuCod = T00287_A124UsuCod[0];
            RcdFound80 = 1;
         }
         pr_default.close(5);
      }

      protected void disable_std_buttons( )
      {
         // Only insert mode changes anything here: Delete is turned off, since no stored record is
         // open.
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
         }
      }

      /// <summary>Display mode: the record buttons are hidden and every field is disabled.</summary>
      protected void disable_std_buttons_dsp( )
      {
         // Used only for the "viewer" request. The navigation and action buttons are hidden,
         // except Cancel and Help, and every field is read-only; initialize_properties turns them
         // back on for the next request.
         bttBtn_first_Visible = 0;
         bttBtn_previous_Visible = 0;
         bttBtn_next_Visible = 0;
         bttBtn_last_Visible = 0;
         bttBtn_select_Visible = 0;
         bttBtn_get_Visible = 0;
         bttBtn_delete_Visible = 0;
         bttBtn_enter_Visible = 0;
         bttBtn_check_Visible = 0;
         edtUsuCod_Enabled = 0;
         edtUsuNom_Enabled = 0;
         edtUsuCodSexo_Enabled = 0;
         edtUsuIndPriv_Enabled = 0;
         edtUsuDesSenh_Enabled = 0;
         edtUsuIndEmpr_Enabled = 0;
         edtUsuIndRela_Enabled = 0;
         edtUsuIndBase_Enabled = 0;
         edtUsuIndFunc_Enabled = 0;
         edtUsuIndSoli_Enabled = 0;
         edtUsuTipAces_Enabled = 0;
         edtUsuInd2_Enabled = 0;
         edtUsuInd3_Enabled = 0;
         edtUsuInd4_Enabled = 0;
         edtUsuCodUnid_Enabled = 0;
         edtUsuCampo1L_Enabled = 0;
         edtUsuCodUsua_Enabled = 0;
      }

      /// <summary>A pending confirmation asks the user to confirm (or to confirm the delete).</summary>
      protected void set_caption( )
      {
         // The message appears only when a confirmation is pending and no error was raised; in DLT
         // mode the delete confirmation text is used instead.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            GX_msglist.addItem(context.GetMessage( IsDlt( ) ? "GXM_confdelete" : "GXM_mustconfirm", ""), 0, "");
         }
      }

      /// <summary>The form: record buttons, messages, one labelled control per attribute, the buttons.</summary>
      protected void FormControls( )
      {
         // Table1 holds the navigation row, the message list, Table2 with one row per field and
         // the action row. The navigation buttons are always enabled and can only be hidden. Each
         // button's event string has the "E" + name + "." form that Process expects.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody><tr><td>") ;
         Button( bttBtn_first_Internalname, "|<", "EFIRST.", bttBtn_first_Visible, 1);
         Button( bttBtn_previous_Internalname, "<", "EPREVIOUS.", bttBtn_previous_Visible, 1);
         Button( bttBtn_next_Internalname, ">", "ENEXT.", bttBtn_next_Visible, 1);
         Button( bttBtn_last_Internalname, ">|", "ELAST.", bttBtn_last_Visible, 1);
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", "", "false");
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         // Each field is written from its A* value with trailing blanks removed, and its enabled
         // flag comes from the control state set for this request.
         Field( "Código", edtUsuCod_Internalname, StringUtil.RTrim( A124UsuCod), 6, edtUsuCod_Enabled);
         Button( bttBtn_get_Internalname, "=>", "EGET.", bttBtn_get_Visible, bttBtn_get_Enabled);
         Field( "Nome", edtUsuNom_Internalname, StringUtil.RTrim( A1039UsuNom), 50, edtUsuNom_Enabled);
         Field( "Sexo", edtUsuCodSexo_Internalname, StringUtil.RTrim( A1026UsuCodSexo), 1, edtUsuCodSexo_Enabled);
         Field( "Privilegiado", edtUsuIndPriv_Internalname, StringUtil.RTrim( A1036UsuIndPriv), 1, edtUsuIndPriv_Enabled);
         Field( "Senha", edtUsuDesSenh_Internalname, StringUtil.RTrim( A1028UsuDesSenh), 30, edtUsuDesSenh_Enabled);
         Field( "Empréstimo", edtUsuIndEmpr_Internalname, StringUtil.RTrim( A1033UsuIndEmpr), 1, edtUsuIndEmpr_Enabled);
         Field( "Relatórios", edtUsuIndRela_Internalname, StringUtil.RTrim( A1037UsuIndRela), 1, edtUsuIndRela_Enabled);
         Field( "Base", edtUsuIndBase_Internalname, StringUtil.RTrim( A1032UsuIndBase), 1, edtUsuIndBase_Enabled);
         Field( "Funções", edtUsuIndFunc_Internalname, StringUtil.RTrim( A1034UsuIndFunc), 1, edtUsuIndFunc_Enabled);
         Field( "Solicitações", edtUsuIndSoli_Internalname, StringUtil.RTrim( A1038UsuIndSoli), 1, edtUsuIndSoli_Enabled);
         Field( "Tipo de acesso", edtUsuTipAces_Internalname, StringUtil.RTrim( A1040UsuTipAces), 1, edtUsuTipAces_Enabled);
         Field( "Indicador 2", edtUsuInd2_Internalname, StringUtil.RTrim( A1029UsuInd2), 1, edtUsuInd2_Enabled);
         Field( "Indicador 3", edtUsuInd3_Internalname, StringUtil.RTrim( A1030UsuInd3), 1, edtUsuInd3_Enabled);
         Field( "Indicador 4", edtUsuInd4_Internalname, StringUtil.RTrim( A1031UsuInd4), 1, edtUsuInd4_Enabled);
         // The unit is written as up to four digits without leading blanks, which matches the
         // 0..9999 range Number accepts on the next post.
         Field( "Unidade", edtUsuCodUnid_Internalname, StringUtil.LTrimStr( (decimal)(A1027UsuCodUnid), 4, 0), 4, edtUsuCodUnid_Enabled);
         Field( "Campo livre", edtUsuCampo1L_Internalname, StringUtil.RTrim( A1025UsuCampo1L), 30, edtUsuCampo1L_Enabled);
         Field( "Leitor", edtUsuCodUsua_Internalname, StringUtil.RTrim( A164UsuCodUsua), 14, edtUsuCodUsua_Enabled);
         context.WriteHtmlText( "</tbody></table>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         Button( bttBtn_enter_Internalname, "Confirmar", "EENTER.", bttBtn_enter_Visible, bttBtn_enter_Enabled);
         Button( bttBtn_check_Internalname, "Verificar", "ECHECK.", bttBtn_check_Visible, bttBtn_check_Enabled);
         Button( bttBtn_cancel_Internalname, "Fechar", "ECANCEL.", bttBtn_cancel_Visible, 1);
         Button( bttBtn_delete_Internalname, "Eliminar", "EDELETE.", bttBtn_delete_Visible, bttBtn_delete_Enabled);
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      /// <summary>
      /// Every button uses the same style class and the same help page; only the name, caption,
      /// event, visibility and enabled state vary.
      /// </summary>
      void Button( string name, string caption, string evt, int visible, int enabled )
      {
         GxWebStd.gx_button_ctrl( context, 1, name, caption, caption, "", "", "Button", visible, enabled, "", 5, "", evt, "", "", "", "HLP_tgst002.htm");
      }

      /// <summary>
      /// Opens a table row and its label cell and leaves the value cell open, so each caller must
      /// write its control and then close the row.
      /// </summary>
      void Label( string caption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "", 1, 1, 0, caption, "", "", "", 0, "", "", "", "TextBlock", "HLP_tgst002.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// The size is passed twice to the edit control, and an onchange handler reports every edit
      /// to the client-side event code.
      /// </summary>
      void Field( string caption, string ctrl, string value, int size, int enabled )
      {
         Label( caption) ;
         GxWebStd.gx_single_line_edit( context, ctrl, value, "", size, "chr", 1, "row", size, 1, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, " onchange=\"gx.evt.onchange(this)\" ", 0, "", "", 0, 1, -1, true, "left", "HLP_tgst002.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// Unlike Field, the enabled state comes from the combo object itself rather than from a
      /// separate flag.
      /// </summary>
      void Combo( string caption, GXCombobox combo, string ctrl, string value )
      {
         Label( caption) ;
         GxWebStd.gx_combobox_ctrl1( context, combo, ctrl, value, "", "char", 1, combo.Enabled, 1, 0, 0, 1, "em", 0, "", "", "Attribute", "", 0, "", "", "", true, "HLP_tgst002.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>
      /// The enabled state comes from the radio object itself, as in Combo.
      /// </summary>
      void Radio( string caption, GXRadio radio, string ctrl, string value )
      {
         Label( caption) ;
         GxWebStd.gx_radio_ctrl( context, radio, ctrl, value, "", 1, radio.Enabled, 0, 0, "", "Attribute", 0, "", "", "", "HLP_tgst002.htm");
         context.WriteHtmlText( "</td></tr>") ;
      }
   }

}
