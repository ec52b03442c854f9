/*
 * Serves one web transaction page over HTTP. Each request enters webExecute, which builds the
 * combo controls once per instance; INITTRN then reads the first URL parameter and picks a path.
 * The ajax paths (dyncall, the gxLoad_3 and gxLoad_5 loaders, and the new grid row) validate the
 * call, run their handler and return early. An event call or a plain request goes on to combo
 * setup and form defaults, then UserMain runs, and Draw renders the page unless full ajax mode is
 * on. Per-request screen state lives in the many private fields that these steps share, and
 * cleanup closes every path through webExecute.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class tabt020 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry point. It builds its own context, loads the data stores and binds
      /// "Default", then marks the instance as main and applies the theme. The context must exist
      /// before LoadDataStores and GetDataStore can use it, so the order of these steps cannot
      /// change.
      /// </summary>
      public tabt020( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         ((GeneXus.Application.GxContext)context).SetTheme( "GeneXusX");
      }

      /// <summary>
      /// Embedded entry point. It reuses the caller's context and loads no data stores, so the
      /// caller's context must already supply a "Default" store. IsMain stays false, and no theme
      /// is set here; INITTRN applies the theme later.
      /// </summary>
      public tabt020( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry point; execute_int does the work.
      /// </summary>
      public void execute( )
      {
         this.execute_int();
      }

      private void execute_int( )
      {
         // isStatic is reset on every call before the shared pipeline in webExecute runs.
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         // All three combos must exist before INITTRN names and fills them. webExecute calls this
         // before initialize, and only on the first pass.
         cmbTidIndModo = new GXCombobox();
         cmbResIndAvis = new GXCombobox();
         cmbResIndCanc = new GXCombobox();
      }

      public override void webExecute( )
      {
         // initialized acts as a one-time guard: createObjects and initialize run only while it is
         // 0, so later calls on the same instance keep the existing controls.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV is empty. INITTRN parses the request and may set GxWebError or switch to
         // ajax-call mode, and both of these decide whether the block below runs.
         INITENV( ) ;
         INITTRN( ) ;
         // The ajax-call paths in INITTRN have already produced their own response. Page work
         // therefore runs only for plain requests and ajax events that passed validation.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // In full ajax mode no HTML is drawn; only the JSON or redirect below is produced.
            if ( ! isFullAjaxMode( ) )
            {
               Draw( ) ;
            }
            if ( context.isAjaxRequest( ) )
            {
               // Draw turned output off for ajax requests, so it has to be turned back on before
               // JSON or a redirect can be written.
               enableOutput();
               // INITTRN resets wjLoc to "", so a value still empty here means nothing asked for
               // navigation, and the JSON response is sent. Otherwise the client is redirected and
               // the queued ajax commands are dispatched.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  context.Redirect( context.wjLoc) ;
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on every path, including failed validation and the early ajax returns.
         cleanup();
      }

      protected void INITENV( )
      {
      }

      protected void INITTRN( )
      {
         // Properties are reset before any parameter is read, so each request starts from
         // defaults.
         initialize_properties( ) ;
         entryPointCalled = false;
         // The first parameter selects the path. A raw copy is kept because DecryptAjaxCall can
         // change the value, and the plain-request branch puts the original back.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // dyncall validates with ajax-call rules, then passes the next parameter to dyncall and
         // stops. A failed check sets GxWebError to 1, and webExecute then skips UserMain and
         // Draw.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
         {
            // The next parameter is the key for gxLoad_3. It is echoed to the client as an
            // attribute before validation, so the echo happens even when the call is then
            // rejected.
            A863TidCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_3( A863TidCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
         {
            // Same pattern as the gxLoad_3 branch: the next parameter is echoed, the call is
            // validated and the parameter goes to gxLoad_5.
            A787UsbCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_5( A787UsbCod) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Ajax events use event mode, not call mode, so webExecute still runs UserMain. The
            // next parameter replaces gxfirstwebparm, and setup continues below instead of
            // returning.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            // Reads three parameters in order: the row count, the row index as a number, and the
            // same index as text (1 and "0001" match the field defaults). The casts to short keep
            // only values from -32768 to 32767.
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_49_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_49_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_49_idx, sGXsfl_49_idx) ;
            return  ;
         }
         else
         {
            // Plain requests are checked with non-ajax rules. The backup then restores the
            // parameter exactly as it arrived, before DecryptAjaxCall.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only plain requests and ajax events get this far. The combo gets two options, "S" and
         // "N".
         cmbTidIndModo.Name = "TIDINDMODO";
         cmbTidIndModo.WebTags = "";
         cmbTidIndModo.addItem("S", "Seriada", 0);
         cmbTidIndModo.addItem("N", "Não seriada", 0);
         if ( cmbTidIndModo.ItemCount > 0 )
         {
            // RTrim makes an all-blank value count as empty. Only a missing value takes the item
            // at index 1, and that value is pushed to the client; an existing value is kept.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A871TidIndModo)) )
            {
               A871TidIndModo = cmbTidIndModo.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
            }
         }
         // Per-row combos are named with the row suffix, so the default index "0001" gives
         // RESINDAVIS_0001. GXCCtl holds the name only until the next combo reuses it.
         GXCCtl = "RESINDAVIS_" + sGXsfl_49_idx;
         cmbResIndAvis.Name = GXCCtl;
         cmbResIndAvis.WebTags = "";
         cmbResIndAvis.addItem("S", "Sim", 0);
         cmbResIndAvis.addItem("N", "Não", 0);
         if ( cmbResIndAvis.ItemCount > 0 )
         {
            // Same defaulting rule as A871TidIndModo: a blank value takes the item at index 1 and
            // is sent to the client.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A725ResIndAvis)) )
            {
               A725ResIndAvis = cmbResIndAvis.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
            }
         }
         // Same pattern with four options, "A", "C", "E" and "U"; a blank A726ResIndCanc takes the
         // item at index 1.
         GXCCtl = "RESINDCANC_" + sGXsfl_49_idx;
         cmbResIndCanc.Name = GXCCtl;
         cmbResIndCanc.WebTags = "";
         cmbResIndCanc.addItem("A", "Ativa", 0);
         cmbResIndCanc.addItem("C", "Cancelou", 0);
         cmbResIndCanc.addItem("E", "Expirou", 0);
         cmbResIndCanc.addItem("U", "Usou", 0);
         if ( cmbResIndCanc.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A726ResIndCanc)) )
            {
               A726ResIndCanc = cmbResIndCanc.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
            }
         }
         ((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0);
         ((GXWebListControl)Form.Meta).addItem("Version", "10_1_6-46473", 0);
         ((GXWebListControl)Form.Meta).addItem("Description", "Reservas", 0);
         // Navigation and return state are reset on every request. An empty wjLoc is what later
         // makes webExecute send JSON instead of redirecting.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // By default focus goes to the DocNro edit field, and the choice is sent to the client.
         GX_FocusControl = edtDocNro_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         // The theme is applied here as well as in the standalone constructor, so instances built
         // from a caller's context get it too.
         context.SetTheme("GeneXusX");
      }

      protected void Draw( )
      {
         // Output is turned off for ajax requests. The ajax path in webExecute turns it back
         // on before writing JSON.
         if ( context.isAjaxRequest( ) )
         {
            // Output stays off for ajax requests until webExecute turns it back on to write JSON
            // or a redirect.
            disableOutput();
         }
         // When gx_redirect returns true, no HTML is written. Otherwise the page is built in
         // order: button and enabled states, caption, headers, the open form tag, then the main
         // table. The form is closed in wb_table1_2_0N5e, not here.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_0N5( true) ;
         }
      }

      protected void wb_table1_2_0N5e( bool wbgen )
      {
         // Closes the form only when wbgen is true; Draw passes true for the main table.
         if ( wbgen )
         {
            RenderHtmlCloseForm0N5( ) ;
         }
      }

      private short nIsMod_16 ;
      private short RcdFound5 ;
      /// <summary>
      /// Nonzero stops the page work in webExecute. INITTRN sets it to 1 whenever a validation
      /// check fails.
      /// </summary>
      private short GxWebError ;
      private short nRC_Grid1 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// While it is 0, webExecute runs createObjects and initialize.
      /// </summary>
      private short initialized ;
      private short A264DocQtdVolu ;
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_16 ;
      private short A728ResNroTomo ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount16 ;
      private short nRcdExists_16 ;
      private short RcdFound16 ;
      private short nBlankRcdUsr16 ;
      private short Z264DocQtdVolu ;
      private short A722ResCodUnid ;
      private short Z728ResNroTomo ;
      private short Z722ResCodUnid ;
      private short GX_JID ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Current grid row index, starting at 1; it is read from the request on the new-row path
      /// together with sGXsfl_49_idx.
      /// </summary>
      private short nGXsfl_49_idx = 1 ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int A258DocNro ;
      private int edtDocNro_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtDocDesL1Ti_Enabled ;
      private int edtDocDesEqui_Enabled ;
      private int edtDocNomL1Au_Enabled ;
      private int edtDocNomCong_Enabled ;
      private int edtDocQtdVolu_Enabled ;
      private int edtTidCod_Enabled ;
      private int imgprompt_863_Visible ;
      private int edtavnRcdDeleted_16_Enabled ;
      private int A727ResNroSeq ;
      private int edtResNroSeq_Enabled ;
      private int edtResDatSoli_Enabled ;
      private int edtResDatVali_Enabled ;
      private int A729ResNroVolu ;
      private int edtResNroVolu_Enabled ;
      private int edtResNroTomo_Enabled ;
      private int edtUsbCod_Enabled ;
      private int edtUsbDatVali_Enabled ;
      private int edtUsbNom_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int Z258DocNro ;
      private int A779SetCod ;
      private int GRID1_nFirstRecordOnPage ;
      private int Z727ResNroSeq ;
      private int Z729ResNroVolu ;
      private int Z779SetCod ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_787_Visible ;
      private int defedtResNroSeq_Enabled ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the current first parameter. It is overwritten by the decrypted value and, on the
      /// event path, by the next parameter.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// The raw first parameter as it arrived, kept so the plain-request branch can restore it
      /// after DecryptAjaxCall.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string A863TidCod ;
      private string A787UsbCod ;
      private string A871TidIndModo ;
      /// <summary>
      /// Scratch name for the per-row combos, overwritten by each one in turn.
      /// </summary>
      private string GXCCtl ;
      /// <summary>
      /// Text form of the row index, default "0001". It becomes the suffix of the RESINDAVIS_ and
      /// RESINDCANC_ control names.
      /// </summary>
      private string sGXsfl_49_idx = "0001" ;
      private string A725ResIndAvis ;
      private string A726ResIndCanc ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Client focus target, set to the DocNro edit field in INITTRN.
      /// </summary>
      private string GX_FocusControl ;
      private string edtDocNro_Internalname ;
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
      private string edtDocNro_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string edtDocDesL1Ti_Internalname ;
      private string A242DocDesL1Ti ;
      private string edtDocDesEqui_Internalname ;
      private string A240DocDesEqui ;
      private string edtDocNomL1Au_Internalname ;
      private string A256DocNomL1Au ;
      private string edtDocNomL1Au_Jsonclick ;
      private string edtDocNomCong_Internalname ;
      private string A254DocNomCong ;
      private string edtDocQtdVolu_Internalname ;
      private string edtDocQtdVolu_Jsonclick ;
      private string edtTidCod_Internalname ;
      private string edtTidCod_Jsonclick ;
      private string imgprompt_863_Internalname ;
      private string imgprompt_863_Link ;
      private string cmbTidIndModo_Internalname ;
      private string cmbTidIndModo_Jsonclick ;
      private string A786UsbNom ;
      private string Gx_mode ;
      private string sMode16 ;
      private string edtavnRcdDeleted_16_Internalname ;
      private string edtResNroSeq_Internalname ;
      private string edtResDatSoli_Internalname ;
      private string edtResDatVali_Internalname ;
      private string edtResNroVolu_Internalname ;
      private string edtResNroTomo_Internalname ;
      private string edtUsbCod_Internalname ;
      private string edtUsbDatVali_Internalname ;
      private string edtUsbNom_Internalname ;
      private string cmbResIndAvis_Internalname ;
      private string cmbResIndCanc_Internalname ;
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
      private string Z242DocDesL1Ti ;
      private string Z240DocDesEqui ;
      private string Z256DocNomL1Au ;
      private string Z254DocNomCong ;
      private string Z863TidCod ;
      private string A721ResCampo1L ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode5 ;
      private string Z725ResIndAvis ;
      private string Z726ResIndCanc ;
      private string Z721ResCampo1L ;
      private string Z787UsbCod ;
      private string Z871TidIndModo ;
      private string Z786UsbNom ;
      private string imgprompt_787_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string imgprompt_787_Link ;
      private string ROClassString ;
      private string edtavnRcdDeleted_16_Jsonclick ;
      private string edtResNroSeq_Jsonclick ;
      private string edtResDatSoli_Jsonclick ;
      private string edtResDatVali_Jsonclick ;
      private string edtResNroVolu_Jsonclick ;
      private string edtResNroTomo_Jsonclick ;
      private string edtUsbCod_Jsonclick ;
      private string edtUsbDatVali_Jsonclick ;
      private string edtUsbNom_Jsonclick ;
      private string cmbResIndAvis_Jsonclick ;
      private string cmbResIndCanc_Jsonclick ;
      private string GXt_char13 ;
      private string GXt_char12 ;
      private string GXt_char11 ;
      private string GXt_char10 ;
      private string GXt_char9 ;
      private string GXt_char8 ;
      private string GXt_char7 ;
      private string GXt_char6 ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string GXt_char14 ;
      private string GXt_char15 ;
      private string GXt_char16 ;
      private string GXt_char17 ;
      private string GXt_char18 ;
      private string GXt_char19 ;
      private string GXt_char20 ;
      private string GXt_char21 ;
      private string GXt_char22 ;
      private string GXt_char23 ;
      private string GXt_char24 ;
      private string GXt_char25 ;
      private string GXt_char26 ;
      private string GXt_char27 ;
      private string GXt_char28 ;
      private string GXt_char29 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char30 ;
      private string subGrid1_Internalname ;
      private string GXt_char31 ;
      private DateTime A723ResDatSoli ;
      private DateTime A724ResDatVali ;
      private DateTime A934UsbDatVali ;
      private DateTime Z723ResDatSoli ;
      private DateTime Z724ResDatVali ;
      private DateTime Z934UsbDatVali ;
      private bool entryPointCalled ;
      private bool wbErr ;
      private bool n779SetCod ;
      private bool Gx_longc ;
      /// <summary>
      /// Collection object kept with the page state.
      /// </summary>
      private GxUnknownObjectCollection isValidOutput ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Bound to the context's "Default" store in both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects and filled with options in INITTRN whenever a request reaches
      /// combo setup.
      /// </summary>
      private GXCombobox cmbTidIndModo ;
      private GXCombobox cmbResIndAvis ;
      private GXCombobox cmbResIndCanc ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays that share a prefix such as T000N8_ form one group, one array per column. Keeping
      /// the arrays of a group together ties their columns to the same statement.
      /// </summary>
      private int[] T000N8_A258DocNro ;
      private string[] T000N8_A242DocDesL1Ti ;
      private string[] T000N8_A240DocDesEqui ;
      private string[] T000N8_A256DocNomL1Au ;
      private string[] T000N8_A254DocNomCong ;
      private short[] T000N8_A264DocQtdVolu ;
      private string[] T000N8_A871TidIndModo ;
      private string[] T000N8_A863TidCod ;
      private string[] T000N7_A871TidIndModo ;
      private string[] T000N9_A871TidIndModo ;
      private int[] T000N10_A258DocNro ;
      private int[] T000N6_A258DocNro ;
      private string[] T000N6_A242DocDesL1Ti ;
      private string[] T000N6_A240DocDesEqui ;
      private string[] T000N6_A256DocNomL1Au ;
      private string[] T000N6_A254DocNomCong ;
      private short[] T000N6_A264DocQtdVolu ;
      private string[] T000N6_A863TidCod ;
      private int[] T000N11_A258DocNro ;
      private int[] T000N12_A258DocNro ;
      private int[] T000N13_A258DocNro ;
      private string[] T000N13_A242DocDesL1Ti ;
      private string[] T000N13_A240DocDesEqui ;
      private string[] T000N13_A256DocNomL1Au ;
      private string[] T000N13_A254DocNomCong ;
      private short[] T000N13_A264DocQtdVolu ;
      private string[] T000N13_A863TidCod ;
      private string[] T000N17_A871TidIndModo ;
      private int[] T000N18_A258DocNro ;
      private int[] T000N18_A113CedNroItem ;
      private short[] T000N18_A112CedNroArti ;
      private short[] T000N18_A115CedNroSeqC ;
      private short[] T000N18_A114CedNroRepC ;
      private int[] T000N19_A258DocNro ;
      private int[] T000N19_A135CmtNroSequ ;
      private int[] T000N20_A258DocNro ;
      private int[] T000N20_A301DviNroItem ;
      private short[] T000N20_A302DviNroVinc ;
      private int[] T000N21_A258DocNro ;
      private int[] T000N21_A317DvoNroVolu ;
      private int[] T000N22_A258DocNro ;
      private short[] T000N22_A922UndCod ;
      private short[] T000N22_A281DoeNroSequ ;
      private int[] T000N23_A258DocNro ;
      private string[] T000N23_A130CmdCodSist ;
      private int[] T000N24_A258DocNro ;
      private short[] T000N24_A231DntNroSequ ;
      private int[] T000N25_A258DocNro ;
      private short[] T000N25_A180DavNroSeq ;
      private int[] T000N26_A258DocNro ;
      private int[] T000N26_A334EdiNro ;
      private int[] T000N27_A258DocNro ;
      private string[] T000N27_A682PlrTip ;
      private int[] T000N27_A681PlrNro ;
      private int[] T000N28_A258DocNro ;
      private short[] T000N28_A289DpcNroSeq ;
      private int[] T000N29_A258DocNro ;
      private short[] T000N29_A288DonNroSeq ;
      private int[] T000N30_A258DocNro ;
      private short[] T000N30_A176DauNroSequ ;
      private int[] T000N31_A258DocNro ;
      private int[] T000N32_A258DocNro ;
      private int[] T000N32_A727ResNroSeq ;
      private DateTime[] T000N32_A723ResDatSoli ;
      private DateTime[] T000N32_A724ResDatVali ;
      private int[] T000N32_A729ResNroVolu ;
      private short[] T000N32_A728ResNroTomo ;
      private DateTime[] T000N32_A934UsbDatVali ;
      private string[] T000N32_A786UsbNom ;
      private string[] T000N32_A725ResIndAvis ;
      private string[] T000N32_A726ResIndCanc ;
      private string[] T000N32_A721ResCampo1L ;
      private short[] T000N32_A722ResCodUnid ;
      private string[] T000N32_A787UsbCod ;
      private int[] T000N32_A779SetCod ;
      /// <summary>
      /// The bool array next to A779SetCod in each group goes with that column the way n779SetCod
      /// goes with the scalar A779SetCod.
      /// </summary>
      private bool[] T000N32_n779SetCod ;
      private DateTime[] T000N4_A934UsbDatVali ;
      private string[] T000N4_A786UsbNom ;
      private int[] T000N4_A779SetCod ;
      private bool[] T000N4_n779SetCod ;
      private DateTime[] T000N33_A934UsbDatVali ;
      private string[] T000N33_A786UsbNom ;
      private int[] T000N33_A779SetCod ;
      private bool[] T000N33_n779SetCod ;
      private int[] T000N34_A258DocNro ;
      private int[] T000N34_A727ResNroSeq ;
      private int[] T000N3_A258DocNro ;
      private int[] T000N3_A727ResNroSeq ;
      private DateTime[] T000N3_A723ResDatSoli ;
      private DateTime[] T000N3_A724ResDatVali ;
      private int[] T000N3_A729ResNroVolu ;
      private short[] T000N3_A728ResNroTomo ;
      private string[] T000N3_A725ResIndAvis ;
      private string[] T000N3_A726ResIndCanc ;
      private string[] T000N3_A721ResCampo1L ;
      private short[] T000N3_A722ResCodUnid ;
      private string[] T000N3_A787UsbCod ;
      private int[] T000N2_A258DocNro ;
      private int[] T000N2_A727ResNroSeq ;
      private DateTime[] T000N2_A723ResDatSoli ;
      private DateTime[] T000N2_A724ResDatVali ;
      private int[] T000N2_A729ResNroVolu ;
      private short[] T000N2_A728ResNroTomo ;
      private string[] T000N2_A725ResIndAvis ;
      private string[] T000N2_A726ResIndCanc ;
      private string[] T000N2_A721ResCampo1L ;
      private short[] T000N2_A722ResCodUnid ;
      private string[] T000N2_A787UsbCod ;
      private DateTime[] T000N38_A934UsbDatVali ;
      private string[] T000N38_A786UsbNom ;
      private int[] T000N38_A779SetCod ;
      private bool[] T000N38_n779SetCod ;
      private int[] T000N39_A258DocNro ;
      private int[] T000N39_A727ResNroSeq ;
      private int[] T000N5_A258DocNro ;
      private string[] T000N5_A242DocDesL1Ti ;
      private string[] T000N5_A240DocDesEqui ;
      private string[] T000N5_A256DocNomL1Au ;
      private string[] T000N5_A254DocNomCong ;
      private short[] T000N5_A264DocQtdVolu ;
      private string[] T000N5_A863TidCod ;
   }

}
