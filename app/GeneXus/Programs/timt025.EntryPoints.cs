/*
 * Implements a web page, backed by the "Default" data store, that shows and edits reservations for
 * one document identified by a numeric document number. The constructors bind the page to a
 * context and data store, and execute passes the document number in by reference, runs the page
 * and hands the number back. On each request, INITTRN reads the first parameter, decrypts it and
 * compares it with a set of command names. Matching Ajax commands read their own arguments, echo
 * them to the client and dispatch to a handler. Otherwise the parameter is taken as the document
 * number, and the three combo boxes are filled with fixed codes and given defaults.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// timt025
   /// </summary>
   public partial class timt025 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the main target of a request: it creates its own context, loads the
      /// data stores into it, takes the "Default" store and sets the theme. IsMain is true only on
      /// this path.
      /// </summary>
      public timt025( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context );
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Used when another object hosts the page: it reuses the caller's context and sets IsMain to
      /// false. Unlike the parameterless constructor, it does not load data stores or set the
      /// theme; it only fetches the "Default" store from the supplied context.
      /// </summary>
      public timt025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Empty; calling it has no effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Copies the caller's value into A258DocNro, runs the page and writes A258DocNro back. The
      /// caller therefore sees any change made during the run; if nothing changes it, passing 15
      /// returns 15. Inside this method the parameter shadows the field of the same name, so the
      /// aP0_DocNro field is never touched here.
      /// </summary>
      public void execute( ref int aP0_DocNro )
      {
         this.A258DocNro = aP0_DocNro;
         executePrivate();
         aP0_DocNro = this.A258DocNro;
      }

      /// <summary>
      /// Clears isStatic before handing control to webExecute, so each run through execute is
      /// treated as non-static.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Builds the three combo boxes. INITTRN dereferences all three without a null check, so they
      /// must exist before it runs.
      /// </summary>
      protected override void createObjects( )
      {
         cmbResIndOrig = new GXCombobox();
         cmbResIndAvis = new GXCombobox();
         cmbResIndCanc = new GXCombobox();
      }

      /// <summary>
      /// Only tests the web error flag and returns; with or without an error it changes no state.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Resets properties and entryPointCalled, then takes the first request parameter and
      /// branches on it. Every Ajax branch reads its remaining parameters positionally with
      /// GetNextPar, so the order of reads must match the order the client sends. Each Ajax branch
      /// sets GxWebError to 1 and stops if IsValidAjaxCall fails. Apart from the event branch,
      /// every command branch returns after dispatching, so only plain requests and events reach
      /// the combo box setup.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false ;
         gxfirstwebparm = GetNextPar( );
         // Keeps the raw parameter because the next line replaces it with the decrypted value. The
         // plain-request branch restores this copy, so the document number is parsed from the raw
         // text.
         gxfirstwebparm_bkp = gxfirstwebparm;
         // The decrypted value is only compared against command names below; it is never parsed as
         // a number.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm,  "High") ;
         // The dynamic-call command passes the next parameter straight to dyncall once the call is
         // validated.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         // Reads three parameters in this order: document number, volume number and existence
         // indicator. Each is echoed to the client response as it is read, before validation, and
         // then passed to XC_18_3M16.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
         {
            // The cast to int drops any fraction, so a text value of "12.7" becomes 12.
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            // Str with width 6 and 0 decimals pads the number on the left; LTrim strips that
            // padding. For example, 42 is sent as "42" and not "    42".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A729ResNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            AV11IndExiste = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11IndExiste", AV11IndExiste);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            XC_18_3M16( A258DocNro, A729ResNroVolu, AV11IndExiste) ;
            return  ;
         }
         // Reads the document number and then the reservation sequence number, echoes both and
         // passes them to XC_21_3M16.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
         {
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A727ResNroSeq = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            XC_21_3M16( A258DocNro, A727ResNroSeq) ;
            return  ;
         }
         // Actions 22, 23 and 24 read the same five parameters in the same order: entity type,
         // document number, user code, station code and the A787UsbCod code. Only the handler they
         // call differs.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
         {
            AV23HstTipEntidade = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            AV9UsuCodCorr = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
            AV25HstCodEstacao = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
            A787UsbCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            XC_22_3M16( AV23HstTipEntidade, A258DocNro, AV9UsuCodCorr, AV25HstCodEstacao, A787UsbCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
         {
            AV23HstTipEntidade = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            AV9UsuCodCorr = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
            AV25HstCodEstacao = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
            A787UsbCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            XC_23_3M16( AV23HstTipEntidade, A258DocNro, AV9UsuCodCorr, AV25HstCodEstacao, A787UsbCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
         {
            AV23HstTipEntidade = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV23HstTipEntidade", AV23HstTipEntidade);
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            AV9UsuCodCorr = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
            AV25HstCodEstacao = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25HstCodEstacao", AV25HstCodEstacao);
            A787UsbCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            XC_24_3M16( AV23HstTipEntidade, A258DocNro, AV9UsuCodCorr, AV25HstCodEstacao, A787UsbCod) ;
            return  ;
         }
         // Reads the document and volume numbers and hands them to GX4ASARESDSCESPE3M16.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel4_RESDSCESPE") == 0 )
         {
            A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
            A729ResNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            GX4ASARESDSCESPE3M16( A258DocNro, A729ResNroVolu) ;
            return  ;
         }
         // Takes a single string parameter, echoes it and passes it to gxLoad_28.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_28") == 0 )
         {
            A787UsbCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            gxLoad_28( A787UsbCod) ;
            return  ;
         }
         // Unlike the other commands, this branch does not return. It switches to event mode,
         // advances to the next parameter and falls through to the document number parse and combo
         // box setup below.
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
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
         {
            nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_49_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_49_idx = GetNextPar( );
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1 ;
               return  ;
            }
            gxnrGrid1_newrow( nRC_Grid1, nGXsfl_49_idx, sGXsfl_49_idx) ;
            return  ;
         }
         else
         {
            // A plain request is validated with false rather than true, and the raw parameter
            // saved earlier replaces the decrypted one.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1 ;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // entryPointCalled is cleared at the start of this method and nothing in it sets the flag
         // again. So for a plain request or an event, the current parameter is read as the
         // document number; for example, "1234" gives 1234.
         if ( ! entryPointCalled )
         {
            A258DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
         // Combo control names carry the grid row suffix. With the initial suffix "0001", the name
         // is "RESINDORIG_0001".
         GXCCtl = "RESINDORIG_" + sGXsfl_49_idx ;
         cmbResIndOrig.Name = GXCCtl ;
         cmbResIndOrig.WebTags = "" ;
         // Origin codes: L and O are the only values offered.
         cmbResIndOrig.addItem("L", "Leitor", 0);
         cmbResIndOrig.addItem("O", "Operador", 0);
         // A default is applied only if the list has items and the current value is empty after a
         // right trim. For example, "  " trims to empty and becomes "O", while "L" is kept.
         if ( ( cmbResIndOrig.ItemCount > 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A1012ResIndOrig)) ) )
         {
            A1012ResIndOrig = "O";
            // This attribute has a null indicator; clearing it marks the defaulted value as
            // present. The other two combo attributes have no such flag.
            n1012ResIndOrig = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1012ResIndOrig", A1012ResIndOrig);
         }
         GXCCtl = "RESINDAVIS_" + sGXsfl_49_idx ;
         cmbResIndAvis.Name = GXCCtl ;
         cmbResIndAvis.WebTags = "" ;
         // Two codes, S and N; an empty value defaults to N below.
         cmbResIndAvis.addItem("S", "Sim", 0);
         cmbResIndAvis.addItem("N", "Não", 0);
         if ( ( cmbResIndAvis.ItemCount > 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A725ResIndAvis)) ) )
         {
            A725ResIndAvis = "N";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
         }
         GXCCtl = "RESINDCANC_" + sGXsfl_49_idx ;
         cmbResIndCanc.Name = GXCCtl ;
         cmbResIndCanc.WebTags = "" ;
         // Four status codes, A, C, E and U; an empty value defaults to A below.
         cmbResIndCanc.addItem("A", "Ativa", 0);
         cmbResIndCanc.addItem("C", "Cancelou", 0);
         cmbResIndCanc.addItem("E", "Expirou", 0);
         cmbResIndCanc.addItem("U", "Usou", 0);
         if ( ( cmbResIndCanc.ItemCount > 0 ) && ( String.IsNullOrEmpty(StringUtil.RTrim( A726ResIndCanc)) ) )
         {
            A726ResIndCanc = "A";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
         }
         // Adds three name/value meta entries to the page form, the last of which is the page
         // description.
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Reservas do documento", 0) ;
         // Clears the context's redirect location, the user return code and the handled flag, so
         // nothing from a previous step carries into this request.
         context.wjLoc = "" ;
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
         }
         // Clears the page error flag and applies the theme again. This also covers the
         // hosted-context constructor, which does not set a theme.
         wbErr = false ;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Holds the current request parameter: the raw text, then the decrypted text, then either
      /// the next parameter or the restored raw copy, depending on the branch taken in INITTRN.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private short nIsMod_16 ;
      /// <summary>
      /// Set to 1 when IsValidAjaxCall rejects a request; INITENV checks it.
      /// </summary>
      private short GxWebError ;
      private short nRC_Grid1 ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Borderwidth ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Numeric row index of Grid1, starting at 1; the NewRow command overwrites it from the
      /// request.
      /// </summary>
      private short nGXsfl_49_idx=1 ;
      /// <summary>
      /// Four-character form of the row index, starting at "0001". It is appended to the combo
      /// control names in INITTRN.
      /// </summary>
      private string sGXsfl_49_idx="0001" ;
      private short nBlankRcdCount16 ;
      private short nRcdExists_16 ;
      private short RcdFound16 ;
      private short nBlankRcdUsr16 ;
      private short Gx_BScreen ;
      private short A728ResNroTomo ;
      private short A722ResCodUnid ;
      private short nRcdDeleted_16 ;
      private short Z728ResNroTomo ;
      private short Z722ResCodUnid ;
      private short AV16QtdDocumentosAgupados ;
      private short GX_JID ;
      private short RcdFound5 ;
      private short subGrid1_Backstyle ;
      private short gxajaxcallmode ;
      private int wcpOA258DocNro ;
      /// <summary>
      /// The document number. It is set by execute, by most Ajax commands and by the plain-request
      /// parse, and execute returns it to the caller.
      /// </summary>
      private int A258DocNro ;
      private int A729ResNroVolu ;
      private int A727ResNroSeq ;
      private int trnEnded ;
      private int edtResNroSeq_Enabled ;
      private int edtResNroVolu_Enabled ;
      private int edtResDscEspe_Enabled ;
      private int edtResDatSoli_Enabled ;
      private int edtResDatVali_Enabled ;
      private int edtUsbCod_Enabled ;
      private int edtUsbNom_Enabled ;
      private int A779SetCod ;
      private int edtSetCod_Enabled ;
      private int fRowAdded ;
      private int edtDocDesL1Ti_Enabled ;
      private int edtTidCod_Enabled ;
      private int edtDocNro_Enabled ;
      private int bttButton7_Visible ;
      private int bttButton6_Visible ;
      private int bttButton6_Enabled ;
      private int bttButton1_Visible ;
      private int bttButton2_Visible ;
      private int bttButton4_Visible ;
      private int bttButton3_Visible ;
      private int bttButton5_Visible ;
      private int Z258DocNro ;
      private int AV21DocNroAgrupador ;
      private int GRID1_nFirstRecordOnPage ;
      private int Z727ResNroSeq ;
      private int Z729ResNroVolu ;
      private int[] AV17Vt2NroDocumento  ;
      private int AV18i ;
      private int AV19DocNro ;
      private int Z779SetCod ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Allbackcolor ;
      private int imgprompt_729_Visible ;
      private int imgprompt_787_Visible ;
      private int defcmbResIndCanc_Enabled ;
      private int defcmbResIndAvis_Enabled ;
      private int defedtResDatSoli_Enabled ;
      private int defcmbResIndOrig_Enabled ;
      private int defedtResNroSeq_Enabled ;
      private int i729ResNroVolu ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// Existence indicator received by the Action18 command.
      /// </summary>
      private string AV11IndExiste ;
      /// <summary>
      /// Entity type, user code and station code below are filled by Actions 22 to 24 in the order
      /// the client sends them.
      /// </summary>
      private string AV23HstTipEntidade ;
      private string AV9UsuCodCorr ;
      private string AV25HstCodEstacao ;
      /// <summary>
      /// Filled by Actions 22 to 24 and by the gxLoad_28 command.
      /// </summary>
      private string A787UsbCod ;
      private string GXCCtl ;
      /// <summary>
      /// Origin code shown in the RESINDORIG combo; INITTRN defaults it to "O" when it is blank.
      /// </summary>
      private string A1012ResIndOrig ;
      /// <summary>
      /// Notice code for the RESINDAVIS combo; INITTRN defaults it to "N" when it is blank.
      /// </summary>
      private string A725ResIndAvis ;
      /// <summary>
      /// Status code for the RESINDCANC combo; INITTRN defaults it to "A" when it is blank.
      /// </summary>
      private string A726ResIndCanc ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      private string sStyleString ;
      private string tblTable2_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string A1129ResDscEspe ;
      private string A786UsbNom ;
      private string Gx_mode ;
      private string sMode16 ;
      private string edtResNroSeq_Internalname ;
      private string edtResNroVolu_Internalname ;
      private string edtResDscEspe_Internalname ;
      private string cmbResIndOrig_Internalname ;
      private string edtResDatSoli_Internalname ;
      private string edtResDatVali_Internalname ;
      private string cmbResIndAvis_Internalname ;
      private string cmbResIndCanc_Internalname ;
      private string edtUsbCod_Internalname ;
      private string edtUsbNom_Internalname ;
      private string edtSetCod_Internalname ;
      private string imgprompt_729_Link ;
      private string GX_FocusControl ;
      private string tblTable4_Internalname ;
      private string edtDocDesL1Ti_Internalname ;
      private string A242DocDesL1Ti ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtTidCod_Internalname ;
      private string A863TidCod ;
      private string edtTidCod_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string tblTable3_Internalname ;
      private string edtDocNro_Internalname ;
      private string edtDocNro_Jsonclick ;
      private string TempTags ;
      private string bttButton7_Internalname ;
      private string bttButton7_Jsonclick ;
      private string tblTable1_Internalname ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string Z242DocDesL1Ti ;
      private string Z863TidCod ;
      private string A871TidIndModo ;
      private string AV22MsgReservaAgrupada ;
      private string A721ResCampo1L ;
      private string AV15Origem ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string Z1012ResIndOrig ;
      private string Z725ResIndAvis ;
      private string Z726ResIndCanc ;
      private string Z721ResCampo1L ;
      private string Z787UsbCod ;
      private string T787UsbCod ;
      private string O787UsbCod ;
      private string AV24IpStation ;
      private string AV20DocDscTitulo ;
      private string Gx_msg ;
      private string Z871TidIndModo ;
      private string sMode5 ;
      private string Z786UsbNom ;
      private string imgprompt_729_Internalname ;
      private string imgprompt_787_Internalname ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string imgprompt_787_Link ;
      private string ROClassString ;
      private string edtResNroSeq_Jsonclick ;
      private string edtResNroVolu_Jsonclick ;
      private string edtResDscEspe_Jsonclick ;
      private string cmbResIndOrig_Jsonclick ;
      private string edtResDatSoli_Jsonclick ;
      private string edtResDatVali_Jsonclick ;
      private string cmbResIndAvis_Jsonclick ;
      private string cmbResIndCanc_Jsonclick ;
      private string edtUsbCod_Jsonclick ;
      private string edtUsbNom_Jsonclick ;
      private string edtSetCod_Jsonclick ;
      private string GXt_char15 ;
      private string GXt_char14 ;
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
      private string GXt_char30 ;
      private string GXt_char31 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char32 ;
      private string i1012ResIndOrig ;
      private string i725ResIndAvis ;
      private string i726ResIndCanc ;
      private string GXt_char33 ;
      private string GXt_char34 ;
      private DateTime A723ResDatSoli ;
      private DateTime A724ResDatVali ;
      private DateTime Gx_date ;
      private DateTime A934UsbDatVali ;
      private DateTime Z723ResDatSoli ;
      private DateTime Z724ResDatVali ;
      private DateTime Z934UsbDatVali ;
      private DateTime i723ResDatSoli ;
      /// <summary>
      /// Cleared at the start of INITTRN; while false, the document number is parsed from the
      /// request parameter.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Null indicator paired with A1012ResIndOrig; INITTRN sets it to false whenever it supplies
      /// the default.
      /// </summary>
      private bool n1012ResIndOrig ;
      private bool wbErr ;
      private bool n779SetCod ;
      private bool Gx_longc ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// Assigned in both constructors from the context's "Default" store.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Not used by execute, whose parameter of the same name hides this field.
      /// </summary>
      private int aP0_DocNro ;
      /// <summary>
      /// The three combo fields are created in createObjects; INITTRN names them and fills their
      /// items.
      /// </summary>
      private GXCombobox cmbResIndOrig ;
      private GXCombobox cmbResIndAvis ;
      private GXCombobox cmbResIndCanc ;
      private GXMasterPage MasterPageObj ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Arrays sharing a T003Mnn prefix form groups, with one array per attribute name. Each bool
      /// array pairs with an attribute that also has an n-prefixed null flag field, such as
      /// n1012ResIndOrig or n779SetCod.
      /// </summary>
      private string[] T003M7_A871TidIndModo ;
      private int[] T003M8_A258DocNro ;
      private string[] T003M8_A242DocDesL1Ti ;
      private string[] T003M8_A871TidIndModo ;
      private string[] T003M8_A863TidCod ;
      private int[] T003M9_A258DocNro ;
      private int[] T003M6_A258DocNro ;
      private string[] T003M6_A242DocDesL1Ti ;
      private string[] T003M6_A863TidCod ;
      private int[] T003M10_A258DocNro ;
      private int[] T003M11_A258DocNro ;
      private int[] T003M12_A258DocNro ;
      private string[] T003M12_A242DocDesL1Ti ;
      private string[] T003M12_A863TidCod ;
      private int[] T003M16_A258DocNro ;
      private int[] T003M16_A113CedNroItem ;
      private short[] T003M16_A112CedNroArti ;
      private short[] T003M16_A115CedNroSeqC ;
      private short[] T003M16_A114CedNroRepC ;
      private int[] T003M17_A258DocNro ;
      private int[] T003M17_A135CmtNroSequ ;
      private int[] T003M18_A258DocNro ;
      private int[] T003M18_A301DviNroItem ;
      private short[] T003M18_A302DviNroVinc ;
      private int[] T003M19_A258DocNro ;
      private int[] T003M19_A317DvoNroVolu ;
      private int[] T003M20_A258DocNro ;
      private short[] T003M20_A922UndCod ;
      private short[] T003M20_A281DoeNroSequ ;
      private int[] T003M21_A258DocNro ;
      private string[] T003M21_A130CmdCodSist ;
      private int[] T003M22_A258DocNro ;
      private short[] T003M22_A231DntNroSequ ;
      private int[] T003M23_A258DocNro ;
      private short[] T003M23_A180DavNroSeq ;
      private int[] T003M24_A258DocNro ;
      private int[] T003M24_A334EdiNro ;
      private int[] T003M25_A258DocNro ;
      private string[] T003M25_A682PlrTip ;
      private int[] T003M25_A681PlrNro ;
      private int[] T003M26_A258DocNro ;
      private short[] T003M26_A289DpcNroSeq ;
      private int[] T003M27_A258DocNro ;
      private short[] T003M27_A288DonNroSeq ;
      private int[] T003M28_A258DocNro ;
      private short[] T003M28_A176DauNroSequ ;
      private int[] T003M29_A258DocNro ;
      private int[] T003M30_A258DocNro ;
      private int[] T003M30_A727ResNroSeq ;
      private DateTime[] T003M30_A723ResDatSoli ;
      private string[] T003M30_A1012ResIndOrig ;
      private bool[] T003M30_n1012ResIndOrig ;
      private int[] T003M30_A729ResNroVolu ;
      private string[] T003M30_A725ResIndAvis ;
      private string[] T003M30_A726ResIndCanc ;
      private DateTime[] T003M30_A724ResDatVali ;
      private short[] T003M30_A728ResNroTomo ;
      private DateTime[] T003M30_A934UsbDatVali ;
      private string[] T003M30_A786UsbNom ;
      private string[] T003M30_A721ResCampo1L ;
      private short[] T003M30_A722ResCodUnid ;
      private string[] T003M30_A787UsbCod ;
      private int[] T003M30_A779SetCod ;
      private bool[] T003M30_n779SetCod ;
      private DateTime[] T003M4_A934UsbDatVali ;
      private string[] T003M4_A786UsbNom ;
      private int[] T003M4_A779SetCod ;
      private bool[] T003M4_n779SetCod ;
      private DateTime[] T003M31_A934UsbDatVali ;
      private string[] T003M31_A786UsbNom ;
      private int[] T003M31_A779SetCod ;
      private bool[] T003M31_n779SetCod ;
      private int[] T003M32_A258DocNro ;
      private int[] T003M32_A727ResNroSeq ;
      private int[] T003M3_A258DocNro ;
      private int[] T003M3_A727ResNroSeq ;
      private DateTime[] T003M3_A723ResDatSoli ;
      private string[] T003M3_A1012ResIndOrig ;
      private bool[] T003M3_n1012ResIndOrig ;
      private int[] T003M3_A729ResNroVolu ;
      private string[] T003M3_A725ResIndAvis ;
      private string[] T003M3_A726ResIndCanc ;
      private DateTime[] T003M3_A724ResDatVali ;
      private short[] T003M3_A728ResNroTomo ;
      private string[] T003M3_A721ResCampo1L ;
      private short[] T003M3_A722ResCodUnid ;
      private string[] T003M3_A787UsbCod ;
      private int[] T003M2_A258DocNro ;
      private int[] T003M2_A727ResNroSeq ;
      private DateTime[] T003M2_A723ResDatSoli ;
      private string[] T003M2_A1012ResIndOrig ;
      private bool[] T003M2_n1012ResIndOrig ;
      private int[] T003M2_A729ResNroVolu ;
      private string[] T003M2_A725ResIndAvis ;
      private string[] T003M2_A726ResIndCanc ;
      private DateTime[] T003M2_A724ResDatVali ;
      private short[] T003M2_A728ResNroTomo ;
      private string[] T003M2_A721ResCampo1L ;
      private short[] T003M2_A722ResCodUnid ;
      private string[] T003M2_A787UsbCod ;
      private DateTime[] T003M36_A934UsbDatVali ;
      private string[] T003M36_A786UsbNom ;
      private int[] T003M36_A779SetCod ;
      private bool[] T003M36_n779SetCod ;
      private int[] T003M37_A258DocNro ;
      private int[] T003M37_A727ResNroSeq ;
      private int[] T003M5_A258DocNro ;
      private string[] T003M5_A242DocDesL1Ti ;
      private string[] T003M5_A863TidCod ;
      /// <summary>
      /// INITTRN adds the meta entries to this form, so it must be set before that method runs.
      /// </summary>
      private GXWebForm Form ;
   }

}
