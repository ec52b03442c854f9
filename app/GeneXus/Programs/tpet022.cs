/*
 * Serves one web form as an HTTP handler that needs session state, handling full page requests and
 * several kinds of Ajax requests. webExecute drives each request: it creates objects once, then
 * INITENV and INITTRN read the first request parameter to choose a path. Ajax loads, dynamic calls
 * and new grid rows are answered inside INITTRN and skip the page body. Other requests go on to
 * UserMain and, unless in full Ajax mode, to Draw, which renders the form. The many private fields
 * hold the per-request state these methods share, and GxWebError set to 1 stops the remaining
 * steps.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
   public partial class tpet022 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for each request. createObjects must run before INITTRN, because INITTRN
      /// configures cmbUsbIndAtiv, which createObjects allocates. cleanup runs on every path,
      /// including when GxWebError is set.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITTRN may set GxWebError to 1 or answer an Ajax call by itself, so the check below
         // must come after it.
         INITENV();
         INITTRN();
         // Requests that INITTRN put in Ajax call mode (dyncall, gxLoad_*, gxajaxNewRow_Grid1)
         // were already answered and skip UserMain and Draw; a gxajaxEvt request is in event mode
         // and continues here.
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            if ( ! isFullAjaxMode( ) )
            {
               Draw();
            }
            // Draw turns output off for Ajax requests, so it is turned back on here before the
            // JSON reply or the redirect is written.
            if ( context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
               }
               // INITTRN clears wjLoc to an empty string, so the JSON reply is sent unless later
               // processing set a location. When a location is set, the client is redirected and
               // the queued Ajax commands are dispatched instead.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Returns early when GxWebError is already set and does no other work.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Reads the first request parameter and uses it to pick the request path. Each Ajax branch
      /// validates the call and sets GxWebError to 1 on failure, answers it and returns early. Only
      /// gxajaxEvt and ordinary page requests fall through to the shared form setup at the end.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // The raw parameter is saved before decryption so that an ordinary page request can
         // restore it. A decrypted marker such as "dyncall" is only used for matching.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The next parameter is passed to dyncall, and nothing else in INITTRN runs for this
            // request.
            dyncall( GetNextPar( )) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_2") == 0 )
         {
            // The parameter is parsed with "." as the decimal separator and cast to int, so "123"
            // gives 123. It is echoed back as Str(value, 5, 0) with its left side trimmed, so 123
            // becomes "123" rather than "  123".
            A652PerNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            // The key is assigned to the field before the call so that the Ajax response and
            // gxLoad_2 both see the same value.
            gxLoad_2( A652PerNro) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_3") == 0 )
         {
            A683PrdCod = GetNextPar( );
            // Clearing n683PrdCod marks A683PrdCod as holding a value read from the request.
            n683PrdCod = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_3( A683PrdCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_"+"gxLoad_5") == 0 )
         {
            // The code string is taken as given, with no parsing, and echoed to the response
            // before gxLoad_5 runs.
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
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Unlike the other Ajax branches, this one does not return. It reads the next
            // parameter into gxfirstwebparm and goes on to the normal setup and UserMain.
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
            // Expects three parameters in order: the grid record count, the row index and the row
            // index as a string. Both numbers are cast to short, so "3" and "2" give 3 and 2.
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
         else if ( ! IsValidAjaxCall( false) )
         {
            // A non-Ajax request that fails validation stops here with GxWebError set, so
            // webExecute only runs cleanup.
            GxWebError = 1;
            return  ;
         }
         else
         {
            // Ordinary page requests go on with the undecrypted parameter that was saved earlier.
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // The combo name is suffixed with the current grid row string. With the initial
         // sGXsfl_49_idx of "0001", the name becomes "USBINDATIV_0001".
         GXCCtl = "USBINDATIV_" + sGXsfl_49_idx;
         cmbUsbIndAtiv.Name = GXCCtl;
         cmbUsbIndAtiv.WebTags = "";
         cmbUsbIndAtiv.addItem("S", "Sim", 0);
         cmbUsbIndAtiv.addItem("N", "Não", 0);
         // If A942UsbIndAtiv is empty or blank, it takes the combo value at position 1 and echoes
         // it to the Ajax response, so the form never starts with no selection.
         if ( cmbUsbIndAtiv.ItemCount > 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A942UsbIndAtiv)) )
            {
               A942UsbIndAtiv = cmbUsbIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
            }
         }
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Roteiro circulação por usuário", 0) ;
         // These per-request flags are reset so that a value left from an earlier request on this
         // instance cannot cause a redirect or an early return.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         // Initial focus goes to the AssNro edit control, and the client is told through the Ajax
         // response.
         GX_FocusControl = edtAssNro_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         wbErr = false;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores before
      /// looking up "Default", and marks itself as the main program.
      /// </summary>
      public tpet022( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Embedded constructor: it reuses the caller's context and its already loaded data stores,
      /// and sets IsMain to false.
      /// </summary>
      public tpet022( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Has no body; calling it does nothing.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the handler as a non-static request by way of execute_int and webExecute.
      /// </summary>
      public void execute( )
      {
         execute_int();
      }

      private void execute_int( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Allocates the only control object that INITTRN configures on every request.
      /// </summary>
      protected override void createObjects( )
      {
         cmbUsbIndAtiv = new GXCombobox();
      }

      /// <summary>
      /// Output is disabled for Ajax requests so that only the JSON reply is sent. If gx_redirect
      /// reports a redirect, nothing is rendered. Otherwise the buttons, enabled states and caption
      /// are set before the headers and opening form tag are written, and table rendering begins.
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
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            wb_table1_2_55116( true) ;
         }
      }

      /// <summary>
      /// Called when table rendering ends; the form is closed only when wbgen is true.
      /// </summary>
      protected void wb_table1_2_55116e( bool wbgen )
      {
         if ( wbgen )
         {
            RenderHtmlCloseForm55116( ) ;
         }
      }

      private short nIsMod_117 ;
      private short RcdFound116 ;
      /// <summary>
      /// Nonzero means the request failed validation. INITTRN sets it to 1 and webExecute then
      /// skips UserMain and Draw.
      /// </summary>
      private short GxWebError ;
      private short nRC_Grid1 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Zero means createObjects and initialize have not yet run on this instance.
      /// </summary>
      private short initialized ;
      private short A655PerQtdDias ;
      private short subGrid1_Backcolorstyle ;
      private short nRcdDeleted_117 ;
      private short A718RciNroSequ ;
      private short A719RciQtdDias ;
      private short subGrid1_Collapsed ;
      private short nBlankRcdCount117 ;
      private short nRcdExists_117 ;
      private short RcdFound117 ;
      private short nBlankRcdUsr117 ;
      private short Z718RciNroSequ ;
      private short Z719RciQtdDias ;
      private short GX_JID ;
      private short Z655PerQtdDias ;
      private short Gx_BScreen ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Holds the number parsed from a gxLoad_2 request before it is passed to gxLoad_2.
      /// </summary>
      private int A652PerNro ;
      private int trnEnded ;
      private int bttBtn_first_Visible ;
      private int bttBtn_previous_Visible ;
      private int bttBtn_next_Visible ;
      private int bttBtn_last_Visible ;
      private int bttBtn_select_Visible ;
      private int A57AssNro ;
      private int edtAssNro_Enabled ;
      private int bttBtn_get_Visible ;
      private int bttBtn_get_Enabled ;
      private int edtPerNro_Enabled ;
      private int imgprompt_652_Visible ;
      private int edtPrdCod_Enabled ;
      private int edtPrdDes_Enabled ;
      private int edtPerDesAbre_Enabled ;
      private int edtPerDesLong_Enabled ;
      private int edtPerNroIssn_Enabled ;
      private int edtPerQtdDias_Enabled ;
      private int edtavnRcdDeleted_117_Enabled ;
      private int edtRciCodLayo_Enabled ;
      private int edtRciNroSequ_Enabled ;
      private int edtUsbCod_Enabled ;
      private int edtUsbNom_Enabled ;
      private int edtUsbNroFonT_Enabled ;
      private int edtUsbNroRama_Enabled ;
      private int edtUsbDesLoca_Enabled ;
      private int edtRciQtdDias_Enabled ;
      private int edtRciCampo1L_Enabled ;
      private int fRowAdded ;
      private int bttBtn_enter_Visible ;
      private int bttBtn_enter_Enabled ;
      private int bttBtn_check_Visible ;
      private int bttBtn_check_Enabled ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int bttBtn_delete_Enabled ;
      private int bttBtn_help_Visible ;
      private int Z57AssNro ;
      private int Z652PerNro ;
      private int GRID1_nFirstRecordOnPage ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_787_Visible ;
      private int defedtRciNroSequ_Enabled ;
      private int defedtRciCodLayo_Enabled ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Holds the decrypted first parameter, or later the event name for gxajaxEvt.
      /// gxfirstwebparm_bkp keeps the raw value for ordinary page requests.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Set from a gxLoad_3 request together with n683PrdCod.
      /// </summary>
      private string A683PrdCod ;
      private string A787UsbCod ;
      private string GXCCtl ;
      /// <summary>
      /// Defaulted from the combo in INITTRN when it is empty.
      /// </summary>
      private string A942UsbIndAtiv ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Name of the control that gets initial focus; INITTRN sets it to edtAssNro_Internalname.
      /// </summary>
      private string GX_FocusControl ;
      private string edtAssNro_Internalname ;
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
      private string edtAssNro_Jsonclick ;
      private string bttBtn_get_Internalname ;
      private string bttBtn_get_Jsonclick ;
      private string edtPerNro_Internalname ;
      private string edtPerNro_Jsonclick ;
      private string imgprompt_652_Internalname ;
      private string imgprompt_652_Link ;
      private string edtPrdCod_Internalname ;
      private string edtPrdCod_Jsonclick ;
      private string edtPrdDes_Internalname ;
      private string A684PrdDes ;
      private string edtPrdDes_Jsonclick ;
      private string edtPerDesAbre_Internalname ;
      private string A642PerDesAbre ;
      private string edtPerDesAbre_Jsonclick ;
      private string edtPerDesLong_Internalname ;
      private string A643PerDesLong ;
      private string edtPerDesLong_Jsonclick ;
      private string edtPerNroIssn_Internalname ;
      private string A654PerNroIssn ;
      private string edtPerNroIssn_Jsonclick ;
      private string edtPerQtdDias_Internalname ;
      private string edtPerQtdDias_Jsonclick ;
      private string A717RciCodLayo ;
      private string A786UsbNom ;
      private string A954UsbNroFonT ;
      private string A957UsbNroRama ;
      private string A936UsbDesLoca ;
      private string A716RciCampo1L ;
      private string Gx_mode ;
      private string sMode117 ;
      private string edtavnRcdDeleted_117_Internalname ;
      private string edtRciCodLayo_Internalname ;
      private string edtRciNroSequ_Internalname ;
      private string edtUsbCod_Internalname ;
      private string edtUsbNom_Internalname ;
      private string cmbUsbIndAtiv_Internalname ;
      private string edtUsbNroFonT_Internalname ;
      private string edtUsbNroRama_Internalname ;
      private string edtUsbDesLoca_Internalname ;
      private string edtRciQtdDias_Internalname ;
      private string edtRciCampo1L_Internalname ;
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
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string sMode116 ;
      private string Z717RciCodLayo ;
      private string Z716RciCampo1L ;
      private string Z787UsbCod ;
      private string Z642PerDesAbre ;
      private string Z643PerDesLong ;
      private string Z654PerNroIssn ;
      private string Z683PrdCod ;
      private string Z684PrdDes ;
      private string Z786UsbNom ;
      private string Z942UsbIndAtiv ;
      private string Z954UsbNroFonT ;
      private string Z957UsbNroRama ;
      private string Z936UsbDesLoca ;
      private string imgprompt_787_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string imgprompt_787_Link ;
      private string ROClassString ;
      private string edtavnRcdDeleted_117_Jsonclick ;
      private string edtRciCodLayo_Jsonclick ;
      private string edtRciNroSequ_Jsonclick ;
      private string edtUsbCod_Jsonclick ;
      private string edtUsbNom_Jsonclick ;
      private string cmbUsbIndAtiv_Jsonclick ;
      private string edtUsbNroFonT_Jsonclick ;
      private string edtUsbNroRama_Jsonclick ;
      private string edtUsbDesLoca_Jsonclick ;
      private string edtRciQtdDias_Jsonclick ;
      private string edtRciCampo1L_Jsonclick ;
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
      private string GXt_char13 ;
      private string GXt_char14 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char15 ;
      private string subGrid1_Internalname ;
      private string GXt_char16 ;
      /// <summary>
      /// Reset to false at the start of each INITTRN.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// False means A683PrdCod holds a value; INITTRN clears it whenever a gxLoad_3 request
      /// supplies the code.
      /// </summary>
      private bool n683PrdCod ;
      private bool wbErr ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Current grid row index, starting at 1 with the matching padded string "0001". A
      /// gxajaxNewRow_Grid1 request overwrites both, and the string is used to suffix control
      /// names.
      /// </summary>
      private short nGXsfl_49_idx=1 ;
      private string sGXsfl_49_idx="0001" ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Both constructors fill this from the context's "Default" data store.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects. On each ordinary or event request, INITTRN renames it for the
      /// current row and adds the "S" and "N" items.
      /// </summary>
      private GXCombobox cmbUsbIndAtiv ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays that share a prefix form one group, with one array per column named after the
      /// matching field. Groups that include A683PrdCod also carry a parallel n683PrdCod array,
      /// which pairs the same way as the fields A683PrdCod and n683PrdCod.
      /// </summary>
      private int[] T00559_A57AssNro ;
      private string[] T00559_A684PrdDes ;
      private string[] T00559_A642PerDesAbre ;
      private string[] T00559_A643PerDesLong ;
      private string[] T00559_A654PerNroIssn ;
      private short[] T00559_A655PerQtdDias ;
      private int[] T00559_A652PerNro ;
      private string[] T00559_A683PrdCod ;
      private bool[] T00559_n683PrdCod ;
      private string[] T00557_A642PerDesAbre ;
      private string[] T00557_A643PerDesLong ;
      private string[] T00557_A654PerNroIssn ;
      private short[] T00557_A655PerQtdDias ;
      private string[] T00557_A683PrdCod ;
      private bool[] T00557_n683PrdCod ;
      private string[] T00558_A684PrdDes ;
      private string[] T005510_A642PerDesAbre ;
      private string[] T005510_A643PerDesLong ;
      private string[] T005510_A654PerNroIssn ;
      private short[] T005510_A655PerQtdDias ;
      private string[] T005510_A683PrdCod ;
      private bool[] T005510_n683PrdCod ;
      private string[] T005511_A684PrdDes ;
      private int[] T005512_A57AssNro ;
      private int[] T00556_A57AssNro ;
      private int[] T00556_A652PerNro ;
      private int[] T005513_A57AssNro ;
      private int[] T005514_A57AssNro ;
      private int[] T005515_A57AssNro ;
      private int[] T005515_A652PerNro ;
      private string[] T005519_A642PerDesAbre ;
      private string[] T005519_A643PerDesLong ;
      private string[] T005519_A654PerNroIssn ;
      private short[] T005519_A655PerQtdDias ;
      private string[] T005519_A683PrdCod ;
      private bool[] T005519_n683PrdCod ;
      private string[] T005520_A684PrdDes ;
      private int[] T005521_A57AssNro ;
      private int[] T005521_A138ColNroLinh ;
      private int[] T005522_A57AssNro ;
      private int[] T005522_A491IndNroLinh ;
      private int[] T005523_A57AssNro ;
      private short[] T005523_A410FalNroLinh ;
      private int[] T005524_A57AssNro ;
      private short[] T005524_A497LeiCod ;
      private int[] T005525_A57AssNro ;
      private string[] T005525_A11AexNroExer ;
      private int[] T005526_A57AssNro ;
      private int[] T005527_A57AssNro ;
      private string[] T005527_A717RciCodLayo ;
      private short[] T005527_A718RciNroSequ ;
      private string[] T005527_A786UsbNom ;
      private string[] T005527_A942UsbIndAtiv ;
      private string[] T005527_A954UsbNroFonT ;
      private string[] T005527_A957UsbNroRama ;
      private string[] T005527_A936UsbDesLoca ;
      private short[] T005527_A719RciQtdDias ;
      private string[] T005527_A716RciCampo1L ;
      private string[] T005527_A787UsbCod ;
      private string[] T00554_A786UsbNom ;
      private string[] T00554_A942UsbIndAtiv ;
      private string[] T00554_A954UsbNroFonT ;
      private string[] T00554_A957UsbNroRama ;
      private string[] T00554_A936UsbDesLoca ;
      private string[] T005528_A786UsbNom ;
      private string[] T005528_A942UsbIndAtiv ;
      private string[] T005528_A954UsbNroFonT ;
      private string[] T005528_A957UsbNroRama ;
      private string[] T005528_A936UsbDesLoca ;
      private int[] T005529_A57AssNro ;
      private string[] T005529_A717RciCodLayo ;
      private short[] T005529_A718RciNroSequ ;
      private int[] T00553_A57AssNro ;
      private string[] T00553_A717RciCodLayo ;
      private short[] T00553_A718RciNroSequ ;
      private short[] T00553_A719RciQtdDias ;
      private string[] T00553_A716RciCampo1L ;
      private string[] T00553_A787UsbCod ;
      private int[] T00552_A57AssNro ;
      private string[] T00552_A717RciCodLayo ;
      private short[] T00552_A718RciNroSequ ;
      private short[] T00552_A719RciQtdDias ;
      private string[] T00552_A716RciCampo1L ;
      private string[] T00552_A787UsbCod ;
      private string[] T005533_A786UsbNom ;
      private string[] T005533_A942UsbIndAtiv ;
      private string[] T005533_A954UsbNroFonT ;
      private string[] T005533_A957UsbNroRama ;
      private string[] T005533_A936UsbDesLoca ;
      private int[] T005534_A57AssNro ;
      private string[] T005534_A717RciCodLayo ;
      private short[] T005534_A718RciNroSequ ;
      /// <summary>
      /// This last group pairs A57AssNro with A652PerNro, the same two columns as the T00556_ and
      /// T005515_ groups.
      /// </summary>
      private int[] T00555_A57AssNro ;
      private int[] T00555_A652PerNro ;
   }

}
