/*
 * Serves an HTTP web form for editing user records, labelled "Usuários da Biblioteca" in its form
 * meta, on the GeneXus web handler base class. The constructors bind a GxContext and its "Default"
 * data store, and execute routes each request through executePrivate into the inherited
 * webExecute. INITTRN reads the first request parameter, decrypts it and dispatches to one of five
 * paths, each guarded by IsValidAjaxCall: a dynamic call, a load action keyed by A883TiuCod, a
 * load action keyed by A779SetCod, an event call, or a plain page request. For event and page
 * requests it then fills the two combo boxes built in createObjects, defaults their blank values,
 * adds form meta and sets the initial focus. Everything else is instance fields, so every method
 * reads and writes one shared set of values.
 */
using System;
using System.ComponentModel;
using GeneXus.Application;
using GeneXus.Actions;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Forms;
using GeneXus.Graphics;
using GeneXus.Images;
using GeneXus.Reports;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class tabt018 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone construction creates a fresh GxContext and loads its data stores before the
      /// "Default" store is looked up from it. It sets IsMain to true and applies the theme, which
      /// INITTRN applies again later.
      /// </summary>
      public tabt018( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
			context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Construction inside an existing context reuses the caller's context, so this constructor
      /// neither loads data stores nor sets a theme. IsMain is false here, unlike in the
      /// parameterless constructor.
      /// </summary>
      public tabt018( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The body is empty, so calling release has no effect on the handler's fields or its
      /// context.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Public entry point; all work happens in executePrivate.
      /// </summary>
      public void execute( )
      {
         executePrivate ();
      }

      /// <summary>
      /// isStatic is always cleared before webExecute starts, so every run enters it with the flag
      /// false whatever value it held before.
      /// </summary>
      private void executePrivate( )
      {
			isStatic = false ;
			webExecute();
      }

      /// <summary>
      /// Creates both combo boxes. INITTRN sets their names and items directly, so it would throw a
      /// NullReferenceException if these objects did not exist yet.
      /// </summary>
      protected override void createObjects( )
      {
         cmbUsbIndSexo = new GXCombobox();
         cmbUsbIndAtiv = new GXCombobox();
      }

      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
         return  ;
      }

      /// <summary>
      /// Per-request setup: resets properties and entryPointCalled, then decodes the first
      /// parameter. It either serves an Ajax action and returns, fails with GxWebError set to 1, or
      /// falls through to prepare the combo boxes, meta data and focus for event and page requests.
      /// </summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false ;
         // The undecrypted parameter is kept in gxfirstwebparm_bkp because the plain-request
         // branch below puts it back, so a page request continues with the value exactly as
         // received rather than its decrypted form.
         gxfirstwebparm = GetNextPar( );
         gxfirstwebparm_bkp = gxfirstwebparm;
         // Decryption uses the "High" level. Every branch test that follows compares against the
         // decrypted text, and the raw copy is used only on the plain-request path.
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
         // In "dyncall" mode the handler switches to Ajax call mode, validates, and passes the
         // next parameter to dyncall. A failed validation sets GxWebError to 1 and returns before
         // dyncall runs, and in either case nothing after this block executes.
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
         // The next parameter becomes A883TiuCod and is echoed to the Ajax response before
         // validation. gxLoad_3 runs with that key only if IsValidAjaxCall(true) passes.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
         {
            A883TiuCod = GetNextPar( );
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_3 ( A883TiuCod) ;
            return  ;
         }
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
         {
            // The parameter is parsed with "." as the decimal separator and then cast to int,
            // which truncates toward zero. For example, "12.7" yields 12 and "-3.9" yields -3.
            A779SetCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
            // n779SetCod is cleared together with the assignment, so the int and its paired flag
            // are in step before gxLoad_4 runs.
            n779SetCod = false ;
            // The echoed value is formatted to width 6 with no decimals and then left-trimmed, so
            // 42 is sent as "42" without padding.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
            setAjaxCallMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxLoad_4 ( A779SetCod) ;
            return  ;
         }
         // In event mode, after validation the next parameter replaces gxfirstwebparm. Execution
         // then falls through to the form setup below, unlike the action branches, which return.
         if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetNextPar( );
         }
         else
         {
            // Any other first parameter is handled as a plain request. It is validated with false
            // instead of true, and the raw undecrypted parameter is restored.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only event and plain requests reach this point. Items are added on every pass through
         // INITTRN, each with a stored code and a display label.
         cmbUsbIndSexo.Name = "USBINDSEXO" ;
         cmbUsbIndSexo.WebTags = "" ;
         cmbUsbIndSexo.addItem("M", "Masculino", 0);
         cmbUsbIndSexo.addItem("F", "Feminino", 0);
         cmbUsbIndSexo.addItem("X", "Não informado", 0);
         if ( cmbUsbIndSexo.ItemCount > 0 )
         {
            // RTrim makes a value of only spaces count as blank, so "  " is replaced just like
            // null or "". A non-blank current value is kept, and any replacement is pushed to the
            // Ajax response under the attribute's name.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( A943UsbIndSexo)) ) )
            {
               A943UsbIndSexo = cmbUsbIndSexo.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A943UsbIndSexo", A943UsbIndSexo);
            }
         }
         cmbUsbIndAtiv.Name = "USBINDATIV" ;
         cmbUsbIndAtiv.WebTags = "" ;
         cmbUsbIndAtiv.addItem("S", "Sim", 0);
         cmbUsbIndAtiv.addItem("N", "Não", 0);
         if ( cmbUsbIndAtiv.ItemCount > 0 )
         {
            // Same defaulting rule as the other combo: a value that is blank after trimming takes
            // what getItemValue(1) returns, and a non-blank value stays.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( A942UsbIndAtiv)) ) )
            {
               A942UsbIndAtiv = cmbUsbIndAtiv.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
            }
         }
         Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
         Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
         Form.Meta.addItem("Description", "Usuários da Biblioteca", 0) ;
         // These context fields are reset on each INITTRN call, so this request starts with an
         // empty wjLoc and with nUserReturn and wbHandled at zero.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // Initial focus goes to the UsbCod edit control, and the choice is sent in the Ajax
         // response under "GX_FocusControl".
         GX_FocusControl = edtUsbCod_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         // wbErr starts false here. The theme is set again so that it also applies when the
         // handler was built with the context-taking constructor, which sets none.
         wbErr = false;
         context.SetTheme("GeneXusX");
      }

      private short RcdFound13 ;
      /// <summary>
      /// Error flag for the request. INITTRN sets it to 1 whenever IsValidAjaxCall fails, and
      /// INITENV returns early when it is non-zero.
      /// </summary>
      private short GxWebError ;
      private short IsConfirmed ;
      private short IsModified ;
      private short AnyError ;
      private short nKeyPressed ;
      private short initialized ;
      /// <summary>
      /// Filled from the request in the gxLoad_3 action and passed to it as the key. It is a
      /// string, unlike the int key read for the gxLoad_4 action.
      /// </summary>
      private string A883TiuCod ;
      /// <summary>
      /// Parsed as an int in the gxLoad_4 action. n779SetCod travels with it, matching the int and
      /// bool array pairs declared below for the same suffix.
      /// </summary>
      private int A779SetCod ;
      private int trnEnded ;
      /// <summary>
      /// Value bound to the USBINDSEXO combo, whose items use the codes "M", "F" and "X". INITTRN
      /// fills it from the combo only when it is blank.
      /// </summary>
      private string A943UsbIndSexo ;
      /// <summary>
      /// Value bound to the USBINDATIV combo, whose items use the codes "S" and "N". It is likewise
      /// filled from the combo only when blank.
      /// </summary>
      private string A942UsbIndAtiv ;
      private short A962UsbVerCart ;
      private short A952UsbNroDigV ;
      /// <summary>
      /// Each A-prefixed DateTime field here has a Z-prefixed DateTime twin, and a matching
      /// DateTime array in each of the T000K2, T000K3, T000K6 and T000K12 groups.
      /// </summary>
      private DateTime A930UsbDatNasc ;
      private DateTime A929UsbDatCada ;
      private DateTime A934UsbDatVali ;
      private DateTime A933UsbDatUltI ;
      private DateTime A932UsbDatSusp ;
      private DateTime A928UsbDatAtua ;
      private DateTime A931UsbDatReno ;
      /// <summary>
      /// Each int here is a visibility or enablement setting for the control named by its prefix.
      /// The same prefixes pair them with the _Internalname and _Jsonclick strings further down.
      /// </summary>
      private int bttBtn_enter_Visible ;
      private int bttBtn_cancel_Visible ;
      private int bttBtn_delete_Visible ;
      private int edtUsbCod_Enabled ;
      private int edtUsbNom_Enabled ;
      private int edtUsbNomSemA_Enabled ;
      private int edtUsbDatNasc_Enabled ;
      private int edtUsbDatCada_Enabled ;
      private int edtUsbDesEnde_Enabled ;
      private int edtUsbNomBair_Enabled ;
      private int edtUsbNomCida_Enabled ;
      private int edtUsbNroCep_Enabled ;
      private int edtUsbDesUF_Enabled ;
      private int edtUsbNroFone_Enabled ;
      private int edtUsbDesLoca_Enabled ;
      private int edtUsbNroFonT_Enabled ;
      private int edtUsbNroRama_Enabled ;
      private int edtUsbDatVali_Enabled ;
      private int edtUsbDesObse_Enabled ;
      private int edtTiuCod_Enabled ;
      private int imgprompt_883_Visible ;
      private int edtTiuDes_Enabled ;
      private int edtUsbVerCart_Enabled ;
      private int edtUsbNroDigV_Enabled ;
      private int edtUsbTurma_Enabled ;
      private int edtUsbDatUltI_Enabled ;
      private int edtUsbNomFoto_Enabled ;
      private int edtUsbEndElet_Enabled ;
      private int edtUsbDesSenh_Enabled ;
      private int edtUsbDatSusp_Enabled ;
      private int edtUsbDatAtua_Enabled ;
      private int edtUsbDatReno_Enabled ;
      private int edtUsbNomPais_Enabled ;
      private int edtUsbNroCelu_Enabled ;
      private int edtUsbCampo1L_Enabled ;
      private int edtSetCod_Enabled ;
      private int imgprompt_779_Visible ;
      private int imgBtn_first_Visible ;
      private int imgBtn_first_separator_Visible ;
      private int imgBtn_previous_Visible ;
      private int imgBtn_previous_separator_Visible ;
      private int imgBtn_next_Visible ;
      private int imgBtn_next_separator_Visible ;
      private int imgBtn_last_Visible ;
      private int imgBtn_last_separator_Visible ;
      private int imgBtn_select_Visible ;
      private int imgBtn_select_separator_Visible ;
      private int imgBtn_enter2_Visible ;
      private int imgBtn_enter2_Enabled ;
      private int imgBtn_enter2_separator_Visible ;
      private int imgBtn_cancel2_Visible ;
      private int imgBtn_cancel2_separator_Visible ;
      private int imgBtn_delete2_Visible ;
      private int imgBtn_delete2_Enabled ;
      private int imgBtn_delete2_separator_Visible ;
      /// <summary>
      /// Int counterpart of A779SetCod with the Z prefix. Unlike the other Z fields, it is declared
      /// among the control settings rather than in the Z block below.
      /// </summary>
      private int Z779SetCod ;
      private int idxLst ;
      private string sPrefix ;
      private string scmdbuf ;
      /// <summary>
      /// After INITTRN it holds the decrypted first parameter, the following event parameter, or
      /// the raw backup, depending on which branch ran.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw, undecrypted first parameter. It is copied back into gxfirstwebparm only on the
      /// plain-request path.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// INITTRN sets it to edtUsbCod_Internalname and mirrors it into the Ajax response under the
      /// name "GX_FocusControl".
      /// </summary>
      private string GX_FocusControl ;
      /// <summary>
      /// Name of the UsbCod edit control; INITTRN also uses it as the initial focus target.
      /// </summary>
      private string edtUsbCod_Internalname ;
      private string sStyleString ;
      private string tblTablemain_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string grpGroupdata_Internalname ;
      private string tblTable1_Internalname ;
      private string TempTags ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string bttBtn_delete_Internalname ;
      private string bttBtn_delete_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblockusbcod_Internalname ;
      private string lblTextblockusbcod_Jsonclick ;
      private string A787UsbCod ;
      private string edtUsbCod_Jsonclick ;
      private string lblTextblockusbnom_Internalname ;
      private string lblTextblockusbnom_Jsonclick ;
      private string edtUsbNom_Internalname ;
      private string A786UsbNom ;
      private string edtUsbNom_Jsonclick ;
      private string lblTextblockusbnomsemacento_Internalname ;
      private string lblTextblockusbnomsemacento_Jsonclick ;
      private string edtUsbNomSemA_Internalname ;
      private string A948UsbNomSemA ;
      private string edtUsbNomSemA_Jsonclick ;
      private string lblTextblockusbdatnascimento_Internalname ;
      private string lblTextblockusbdatnascimento_Jsonclick ;
      private string edtUsbDatNasc_Internalname ;
      private string edtUsbDatNasc_Jsonclick ;
      private string lblTextblockusbindsexo_Internalname ;
      private string lblTextblockusbindsexo_Jsonclick ;
      private string cmbUsbIndSexo_Internalname ;
      private string cmbUsbIndSexo_Jsonclick ;
      private string lblTextblockusbdatcadastramento_Internalname ;
      private string lblTextblockusbdatcadastramento_Jsonclick ;
      private string edtUsbDatCada_Internalname ;
      private string edtUsbDatCada_Jsonclick ;
      private string lblTextblockusbdesendereco_Internalname ;
      private string lblTextblockusbdesendereco_Jsonclick ;
      private string edtUsbDesEnde_Internalname ;
      private string A935UsbDesEnde ;
      private string edtUsbDesEnde_Jsonclick ;
      private string lblTextblockusbnombairro_Internalname ;
      private string lblTextblockusbnombairro_Jsonclick ;
      private string edtUsbNomBair_Internalname ;
      private string A944UsbNomBair ;
      private string edtUsbNomBair_Jsonclick ;
      private string lblTextblockusbnomcidade_Internalname ;
      private string lblTextblockusbnomcidade_Jsonclick ;
      private string edtUsbNomCida_Internalname ;
      private string A945UsbNomCida ;
      private string edtUsbNomCida_Jsonclick ;
      private string lblTextblockusbnrocep_Internalname ;
      private string lblTextblockusbnrocep_Jsonclick ;
      private string edtUsbNroCep_Internalname ;
      private string A950UsbNroCep ;
      private string edtUsbNroCep_Jsonclick ;
      private string lblTextblockusbdesuf_Internalname ;
      private string lblTextblockusbdesuf_Jsonclick ;
      private string edtUsbDesUF_Internalname ;
      private string A939UsbDesUF ;
      private string edtUsbDesUF_Jsonclick ;
      private string lblTextblockusbnrofone_Internalname ;
      private string lblTextblockusbnrofone_Jsonclick ;
      private string edtUsbNroFone_Internalname ;
      private string A953UsbNroFone ;
      private string edtUsbNroFone_Jsonclick ;
      private string lblTextblockusbdeslocaltrabalho_Internalname ;
      private string lblTextblockusbdeslocaltrabalho_Jsonclick ;
      private string edtUsbDesLoca_Internalname ;
      private string A936UsbDesLoca ;
      private string edtUsbDesLoca_Jsonclick ;
      private string lblTextblockusbnrofontrab_Internalname ;
      private string lblTextblockusbnrofontrab_Jsonclick ;
      private string edtUsbNroFonT_Internalname ;
      private string A954UsbNroFonT ;
      private string edtUsbNroFonT_Jsonclick ;
      private string lblTextblockusbnroramaltrab_Internalname ;
      private string lblTextblockusbnroramaltrab_Jsonclick ;
      private string edtUsbNroRama_Internalname ;
      private string A957UsbNroRama ;
      private string edtUsbNroRama_Jsonclick ;
      private string lblTextblockusbindativo_Internalname ;
      private string lblTextblockusbindativo_Jsonclick ;
      private string cmbUsbIndAtiv_Internalname ;
      private string cmbUsbIndAtiv_Jsonclick ;
      private string lblTextblockusbdatvalidade_Internalname ;
      private string lblTextblockusbdatvalidade_Jsonclick ;
      private string edtUsbDatVali_Internalname ;
      private string edtUsbDatVali_Jsonclick ;
      private string lblTextblockusbdesobservacoes_Internalname ;
      private string lblTextblockusbdesobservacoes_Jsonclick ;
      private string edtUsbDesObse_Internalname ;
      private string A937UsbDesObse ;
      private string edtUsbDesObse_Jsonclick ;
      private string lblTextblocktiucod_Internalname ;
      private string lblTextblocktiucod_Jsonclick ;
      private string edtTiuCod_Internalname ;
      private string edtTiuCod_Jsonclick ;
      private string imgprompt_883_Internalname ;
      private string imgprompt_883_Link ;
      private string lblTextblocktiudes_Internalname ;
      private string lblTextblocktiudes_Jsonclick ;
      private string edtTiuDes_Internalname ;
      private string A884TiuDes ;
      private string edtTiuDes_Jsonclick ;
      private string lblTextblockusbvercarterinha_Internalname ;
      private string lblTextblockusbvercarterinha_Jsonclick ;
      private string edtUsbVerCart_Internalname ;
      private string edtUsbVerCart_Jsonclick ;
      private string lblTextblockusbnrodigverificador_Internalname ;
      private string lblTextblockusbnrodigverificador_Jsonclick ;
      private string edtUsbNroDigV_Internalname ;
      private string edtUsbNroDigV_Jsonclick ;
      private string lblTextblockusbturma_Internalname ;
      private string lblTextblockusbturma_Jsonclick ;
      private string edtUsbTurma_Internalname ;
      private string A960UsbTurma ;
      private string edtUsbTurma_Jsonclick ;
      private string lblTextblockusbdatultimportcao_Internalname ;
      private string lblTextblockusbdatultimportcao_Jsonclick ;
      private string edtUsbDatUltI_Internalname ;
      private string edtUsbDatUltI_Jsonclick ;
      private string lblTextblockusbnomfoto_Internalname ;
      private string lblTextblockusbnomfoto_Jsonclick ;
      private string edtUsbNomFoto_Internalname ;
      private string A946UsbNomFoto ;
      private string edtUsbNomFoto_Jsonclick ;
      private string lblTextblockusbendeletronico_Internalname ;
      private string lblTextblockusbendeletronico_Jsonclick ;
      private string edtUsbEndElet_Internalname ;
      private string A941UsbEndElet ;
      private string edtUsbEndElet_Jsonclick ;
      private string lblTextblockusbdessenha_Internalname ;
      private string lblTextblockusbdessenha_Jsonclick ;
      private string edtUsbDesSenh_Internalname ;
      private string A938UsbDesSenh ;
      private string edtUsbDesSenh_Jsonclick ;
      private string lblTextblockusbdatsuspensao_Internalname ;
      private string lblTextblockusbdatsuspensao_Jsonclick ;
      private string edtUsbDatSusp_Internalname ;
      private string edtUsbDatSusp_Jsonclick ;
      private string lblTextblockusbdatatualizacao_Internalname ;
      private string lblTextblockusbdatatualizacao_Jsonclick ;
      private string edtUsbDatAtua_Internalname ;
      private string edtUsbDatAtua_Jsonclick ;
      private string lblTextblockusbdatrenovacao_Internalname ;
      private string lblTextblockusbdatrenovacao_Jsonclick ;
      private string edtUsbDatReno_Internalname ;
      private string edtUsbDatReno_Jsonclick ;
      private string lblTextblockusbnompais_Internalname ;
      private string lblTextblockusbnompais_Jsonclick ;
      private string edtUsbNomPais_Internalname ;
      private string A947UsbNomPais ;
      private string edtUsbNomPais_Jsonclick ;
      private string lblTextblockusbnrocelular_Internalname ;
      private string lblTextblockusbnrocelular_Jsonclick ;
      private string edtUsbNroCelu_Internalname ;
      private string A949UsbNroCelu ;
      private string edtUsbNroCelu_Jsonclick ;
      private string lblTextblockusbcampo1livre_Internalname ;
      private string lblTextblockusbcampo1livre_Jsonclick ;
      private string edtUsbCampo1L_Internalname ;
      private string A927UsbCampo1L ;
      private string edtUsbCampo1L_Jsonclick ;
      private string lblTextblocksetcod_Internalname ;
      private string lblTextblocksetcod_Jsonclick ;
      private string edtSetCod_Internalname ;
      private string edtSetCod_Jsonclick ;
      private string imgprompt_779_Internalname ;
      private string imgprompt_779_Link ;
      private string tblTabletoolbar_Internalname ;
      private string imgBtn_first_Internalname ;
      private string imgBtn_first_Jsonclick ;
      private string imgBtn_first_separator_Internalname ;
      private string imgBtn_first_separator_Jsonclick ;
      private string imgBtn_previous_Internalname ;
      private string imgBtn_previous_Jsonclick ;
      private string imgBtn_previous_separator_Internalname ;
      private string imgBtn_previous_separator_Jsonclick ;
      private string imgBtn_next_Internalname ;
      private string imgBtn_next_Jsonclick ;
      private string imgBtn_next_separator_Internalname ;
      private string imgBtn_next_separator_Jsonclick ;
      private string imgBtn_last_Internalname ;
      private string imgBtn_last_Jsonclick ;
      private string imgBtn_last_separator_Internalname ;
      private string imgBtn_last_separator_Jsonclick ;
      private string imgBtn_select_Internalname ;
      private string imgBtn_select_Jsonclick ;
      private string imgBtn_select_separator_Internalname ;
      private string imgBtn_select_separator_Jsonclick ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_enter2_separator_Internalname ;
      private string imgBtn_enter2_separator_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string imgBtn_cancel2_separator_Internalname ;
      private string imgBtn_cancel2_separator_Jsonclick ;
      private string imgBtn_delete2_Internalname ;
      private string imgBtn_delete2_Jsonclick ;
      private string imgBtn_delete2_separator_Internalname ;
      private string imgBtn_delete2_separator_Jsonclick ;
      /// <summary>
      /// Each Z-prefixed field from here to Z931UsbDatReno matches an A-prefixed field with the
      /// same suffix and the same type. Strings come first, then shorts and DateTimes after the
      /// mode and event fields.
      /// </summary>
      private string Z787UsbCod ;
      private string Z786UsbNom ;
      private string Z948UsbNomSemA ;
      private string Z943UsbIndSexo ;
      private string Z935UsbDesEnde ;
      private string Z944UsbNomBair ;
      private string Z945UsbNomCida ;
      private string Z950UsbNroCep ;
      private string Z939UsbDesUF ;
      private string Z953UsbNroFone ;
      private string Z936UsbDesLoca ;
      private string Z954UsbNroFonT ;
      private string Z957UsbNroRama ;
      private string Z942UsbIndAtiv ;
      private string Z937UsbDesObse ;
      private string Z960UsbTurma ;
      private string Z946UsbNomFoto ;
      private string Z941UsbEndElet ;
      private string Z938UsbDesSenh ;
      private string Z947UsbNomPais ;
      private string Z949UsbNroCelu ;
      private string Z927UsbCampo1L ;
      private string Z883TiuCod ;
      private string Gx_mode ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string Z884TiuDes ;
      private string sMode13 ;
      private string sDynURL ;
      private string FormProcess ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private short Z962UsbVerCart ;
      private short Z952UsbNroDigV ;
      private short Gx_BScreen ;
      private short GX_JID ;
      private DateTime Z930UsbDatNasc ;
      private DateTime Z929UsbDatCada ;
      private DateTime Z934UsbDatVali ;
      private DateTime Z933UsbDatUltI ;
      private DateTime Z932UsbDatSusp ;
      private DateTime Z928UsbDatAtua ;
      private DateTime Z931UsbDatReno ;
      /// <summary>
      /// Reset to false at the start of every INITTRN call, before any branch is chosen.
      /// </summary>
      private bool entryPointCalled ;
      /// <summary>
      /// Paired flag for A779SetCod. Every int array named _A779SetCod below has a bool array named
      /// _n779SetCod declared beside it.
      /// </summary>
      private bool n779SetCod ;
      /// <summary>
      /// Reset to false at the end of INITTRN for event and page requests only. The action branches
      /// return before reaching that reset.
      /// </summary>
      private bool wbErr ;
      private bool returnInSub ;
      private bool Gx_longc ;
      private GxUnknownObjectCollection isValidOutput ;
      /// <summary>
      /// INITTRN adds three meta name/value items to it on each event or page request, so it must
      /// already exist once INITTRN gets past the dispatch.
      /// </summary>
      private GXWebForm Form ;
      /// <summary>
      /// Both constructors set it from the context's "Default" data store.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in createObjects and given three items in INITTRN; cmbUsbIndAtiv gets two.
      /// </summary>
      private GXCombobox cmbUsbIndSexo ;
      private GXCombobox cmbUsbIndAtiv ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The T000K6 group declares one array per attribute, each typed like the scalar field with
      /// the same suffix. It holds the same columns as the T000K3, T000K12 and T000K2 groups, plus
      /// A884TiuDes.
      /// </summary>
      private string[] T000K6_A787UsbCod ;
      private string[] T000K6_A786UsbNom ;
      private string[] T000K6_A948UsbNomSemA ;
      private DateTime[] T000K6_A930UsbDatNasc ;
      private string[] T000K6_A943UsbIndSexo ;
      private DateTime[] T000K6_A929UsbDatCada ;
      private string[] T000K6_A935UsbDesEnde ;
      private string[] T000K6_A944UsbNomBair ;
      private string[] T000K6_A945UsbNomCida ;
      private string[] T000K6_A950UsbNroCep ;
      private string[] T000K6_A939UsbDesUF ;
      private string[] T000K6_A953UsbNroFone ;
      private string[] T000K6_A936UsbDesLoca ;
      private string[] T000K6_A954UsbNroFonT ;
      private string[] T000K6_A957UsbNroRama ;
      private string[] T000K6_A942UsbIndAtiv ;
      private DateTime[] T000K6_A934UsbDatVali ;
      private string[] T000K6_A937UsbDesObse ;
      private string[] T000K6_A884TiuDes ;
      private short[] T000K6_A962UsbVerCart ;
      private short[] T000K6_A952UsbNroDigV ;
      private string[] T000K6_A960UsbTurma ;
      private DateTime[] T000K6_A933UsbDatUltI ;
      private string[] T000K6_A946UsbNomFoto ;
      private string[] T000K6_A941UsbEndElet ;
      private string[] T000K6_A938UsbDesSenh ;
      private DateTime[] T000K6_A932UsbDatSusp ;
      private DateTime[] T000K6_A928UsbDatAtua ;
      private DateTime[] T000K6_A931UsbDatReno ;
      private string[] T000K6_A947UsbNomPais ;
      private string[] T000K6_A949UsbNroCelu ;
      private string[] T000K6_A927UsbCampo1L ;
      private string[] T000K6_A883TiuCod ;
      private int[] T000K6_A779SetCod ;
      private bool[] T000K6_n779SetCod ;
      /// <summary>
      /// Single-attribute groups: T000K4, T000K7 and T000K16 each declare only an A884TiuDes string
      /// array. T000K5 and T000K8 declare the A779SetCod int array with its flag array.
      /// </summary>
      private string[] T000K4_A884TiuDes ;
      private int[] T000K5_A779SetCod ;
      private bool[] T000K5_n779SetCod ;
      private string[] T000K7_A884TiuDes ;
      private int[] T000K8_A779SetCod ;
      private bool[] T000K8_n779SetCod ;
      /// <summary>
      /// T000K9, T000K10, T000K11 and T000K29 each declare a single A787UsbCod string array.
      /// </summary>
      private string[] T000K9_A787UsbCod ;
      /// <summary>
      /// Same column set as T000K12 and T000K2, in the same order: every attribute of the T000K6
      /// group except A884TiuDes.
      /// </summary>
      private string[] T000K3_A787UsbCod ;
      private string[] T000K3_A786UsbNom ;
      private string[] T000K3_A948UsbNomSemA ;
      private DateTime[] T000K3_A930UsbDatNasc ;
      private string[] T000K3_A943UsbIndSexo ;
      private DateTime[] T000K3_A929UsbDatCada ;
      private string[] T000K3_A935UsbDesEnde ;
      private string[] T000K3_A944UsbNomBair ;
      private string[] T000K3_A945UsbNomCida ;
      private string[] T000K3_A950UsbNroCep ;
      private string[] T000K3_A939UsbDesUF ;
      private string[] T000K3_A953UsbNroFone ;
      private string[] T000K3_A936UsbDesLoca ;
      private string[] T000K3_A954UsbNroFonT ;
      private string[] T000K3_A957UsbNroRama ;
      private string[] T000K3_A942UsbIndAtiv ;
      private DateTime[] T000K3_A934UsbDatVali ;
      private string[] T000K3_A937UsbDesObse ;
      private short[] T000K3_A962UsbVerCart ;
      private short[] T000K3_A952UsbNroDigV ;
      private string[] T000K3_A960UsbTurma ;
      private DateTime[] T000K3_A933UsbDatUltI ;
      private string[] T000K3_A946UsbNomFoto ;
      private string[] T000K3_A941UsbEndElet ;
      private string[] T000K3_A938UsbDesSenh ;
      private DateTime[] T000K3_A932UsbDatSusp ;
      private DateTime[] T000K3_A928UsbDatAtua ;
      private DateTime[] T000K3_A931UsbDatReno ;
      private string[] T000K3_A947UsbNomPais ;
      private string[] T000K3_A949UsbNroCelu ;
      private string[] T000K3_A927UsbCampo1L ;
      private string[] T000K3_A883TiuCod ;
      private int[] T000K3_A779SetCod ;
      private bool[] T000K3_n779SetCod ;
      private string[] T000K10_A787UsbCod ;
      private string[] T000K11_A787UsbCod ;
      private string[] T000K12_A787UsbCod ;
      private string[] T000K12_A786UsbNom ;
      private string[] T000K12_A948UsbNomSemA ;
      private DateTime[] T000K12_A930UsbDatNasc ;
      private string[] T000K12_A943UsbIndSexo ;
      private DateTime[] T000K12_A929UsbDatCada ;
      private string[] T000K12_A935UsbDesEnde ;
      private string[] T000K12_A944UsbNomBair ;
      private string[] T000K12_A945UsbNomCida ;
      private string[] T000K12_A950UsbNroCep ;
      private string[] T000K12_A939UsbDesUF ;
      private string[] T000K12_A953UsbNroFone ;
      private string[] T000K12_A936UsbDesLoca ;
      private string[] T000K12_A954UsbNroFonT ;
      private string[] T000K12_A957UsbNroRama ;
      private string[] T000K12_A942UsbIndAtiv ;
      private DateTime[] T000K12_A934UsbDatVali ;
      private string[] T000K12_A937UsbDesObse ;
      private short[] T000K12_A962UsbVerCart ;
      private short[] T000K12_A952UsbNroDigV ;
      private string[] T000K12_A960UsbTurma ;
      private DateTime[] T000K12_A933UsbDatUltI ;
      private string[] T000K12_A946UsbNomFoto ;
      private string[] T000K12_A941UsbEndElet ;
      private string[] T000K12_A938UsbDesSenh ;
      private DateTime[] T000K12_A932UsbDatSusp ;
      private DateTime[] T000K12_A928UsbDatAtua ;
      private DateTime[] T000K12_A931UsbDatReno ;
      private string[] T000K12_A947UsbNomPais ;
      private string[] T000K12_A949UsbNroCelu ;
      private string[] T000K12_A927UsbCampo1L ;
      private string[] T000K12_A883TiuCod ;
      private int[] T000K12_A779SetCod ;
      private bool[] T000K12_n779SetCod ;
      private string[] T000K16_A884TiuDes ;
      /// <summary>
      /// From here to T000K28 the groups declare other numeric and code columns. T000K23 through
      /// T000K28 each pair theirs with an A787UsbCod string array, while T000K17 through T000K22 do
      /// not.
      /// </summary>
      private int[] T000K17_A1038RdoNroSequ ;
      private int[] T000K18_A57AssNro ;
      private string[] T000K18_A717RciCodLayo ;
      private short[] T000K18_A718RciNroSequ ;
      private long[] T000K19_A538MgvNroSequ ;
      private int[] T000K20_A157CrcNroSeq ;
      private int[] T000K21_A258DocNro ;
      private int[] T000K21_A727ResNroSeq ;
      private long[] T000K22_A364EptNroSequ ;
      private int[] T000K23_A1130EqtNroSequ ;
      private short[] T000K23_A1138EqpNroSequ ;
      private short[] T000K23_A1144EqvNroSequ ;
      private string[] T000K23_A787UsbCod ;
      private string[] T000K24_A787UsbCod ;
      private string[] T000K24_A740RllTip ;
      private short[] T000K24_A739RllNroSequ ;
      private short[] T000K25_A665PexCod ;
      private string[] T000K25_A787UsbCod ;
      private string[] T000K26_A787UsbCod ;
      private short[] T000K26_A964UsnNroSeq ;
      private string[] T000K27_A787UsbCod ;
      private short[] T000K27_A291DseNroSequ ;
      private string[] T000K28_A787UsbCod ;
      private string[] T000K28_A918UcpCodCamp ;
      private string[] T000K29_A787UsbCod ;
      /// <summary>
      /// T000K30 repeats the A779SetCod int and flag pair that T000K5 and T000K8 also declare.
      /// </summary>
      private int[] T000K30_A779SetCod ;
      private bool[] T000K30_n779SetCod ;
      /// <summary>
      /// The last full group matches T000K3 and T000K12 column for column, with A779SetCod and
      /// n779SetCod closing the list.
      /// </summary>
      private string[] T000K2_A787UsbCod ;
      private string[] T000K2_A786UsbNom ;
      private string[] T000K2_A948UsbNomSemA ;
      private DateTime[] T000K2_A930UsbDatNasc ;
      private string[] T000K2_A943UsbIndSexo ;
      private DateTime[] T000K2_A929UsbDatCada ;
      private string[] T000K2_A935UsbDesEnde ;
      private string[] T000K2_A944UsbNomBair ;
      private string[] T000K2_A945UsbNomCida ;
      private string[] T000K2_A950UsbNroCep ;
      private string[] T000K2_A939UsbDesUF ;
      private string[] T000K2_A953UsbNroFone ;
      private string[] T000K2_A936UsbDesLoca ;
      private string[] T000K2_A954UsbNroFonT ;
      private string[] T000K2_A957UsbNroRama ;
      private string[] T000K2_A942UsbIndAtiv ;
      private DateTime[] T000K2_A934UsbDatVali ;
      private string[] T000K2_A937UsbDesObse ;
      private short[] T000K2_A962UsbVerCart ;
      private short[] T000K2_A952UsbNroDigV ;
      private string[] T000K2_A960UsbTurma ;
      private DateTime[] T000K2_A933UsbDatUltI ;
      private string[] T000K2_A946UsbNomFoto ;
      private string[] T000K2_A941UsbEndElet ;
      private string[] T000K2_A938UsbDesSenh ;
      private DateTime[] T000K2_A932UsbDatSusp ;
      private DateTime[] T000K2_A928UsbDatAtua ;
      private DateTime[] T000K2_A931UsbDatReno ;
      private string[] T000K2_A947UsbNomPais ;
      private string[] T000K2_A949UsbNroCelu ;
      private string[] T000K2_A927UsbCampo1L ;
      private string[] T000K2_A883TiuCod ;
      private int[] T000K2_A779SetCod ;
      private bool[] T000K2_n779SetCod ;
   }

}
