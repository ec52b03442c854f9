/*
 * Runs one web page for a single parameters record as an HTTP handler that needs session state.
 * webExecute first creates the four combo boxes and runs initialize when `initialized` is 0, then
 * runs INITENV and INITTRN. If no error was flagged and the request is not a dynamic call, it runs
 * UserMain and Draw, and for Ajax requests writes either the JSON response or a redirect. INITTRN
 * classifies the first request parameter, validates the call, and fills the combo options and
 * blank defaults. GxWebError is the shared flag that stops rendering, and cleanup runs on every
 * path.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class tabt004 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Only looks at GxWebError. When it is nonzero the method returns at once, otherwise it
		/// falls through, so neither path does anything further.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Prepares one request: it reads and classifies the first parameter, validates the call,
		/// then sets up the combo boxes, form metadata, focus and theme. Any validation failure
		/// sets GxWebError to 1 and returns before the combos are touched; webExecute reads that
		/// flag to skip UserMain and Draw.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Reset at the start of every request so a value left from an earlier run of the same
			// handler does not carry over.
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The raw value is kept because the decrypted copy is used only to match the two
			// keywords; a normal post restores the raw value further down.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			// A dynamic call hands the next parameter to dyncall and returns at once. The combo,
			// metadata and focus setup below is therefore skipped for it, and webExecute also
			// skips rendering because Ajax call mode is set.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// Both Ajax paths validate with true and the normal path with false; on failure
				// every path sets the same error flag.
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
				// Marks the request as an Ajax event before validation, which affects how
				// webExecute later answers it.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// For an Ajax event the keyword itself is consumed and the following parameter
				// becomes the first parameter.
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// A normal request is still validated, with false, and stops here with GxWebError
				// = 1 if rejected.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Each combo box gets a fixed list of code and description pairs. This one offers
			// three codes, S, E and N; the other three offer only S and N.
			cmbParIndUsbC.Name = "PARINDUSBC";
			cmbParIndUsbC.WebTags = "";
			cmbParIndUsbC.addItem("S", "Tratar como numérico (ignora zeros a esquerda)", 0);
			cmbParIndUsbC.addItem("E", "Preencher com zeros a esquerda", 0);
			cmbParIndUsbC.addItem("N", "Manter inalterado", 0);
			// A value that is null, empty or only spaces (RTrim leaves "") is replaced by the item
			// value at index 1 and pushed to the client through the Ajax response. For example,
			// A586ParIndUsbC = "  " becomes getItemValue(1). A non-blank value is kept even if it
			// matches no listed code. The ItemCount check keeps getItemValue from running on an
			// empty list.
			if ( ( cmbParIndUsbC.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A586ParIndUsbC)) )
			{
				A586ParIndUsbC = cmbParIndUsbC.getItemValue(1);
				// Without this call the client would keep showing the blank value while the server
				// holds the default.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A586ParIndUsbC", A586ParIndUsbC);
			}
			// Same pattern as above with codes S and N; the Domi and Feri combos below repeat it
			// for their own attributes.
			cmbParIndSaba.Name = "PARINDSABA";
			cmbParIndSaba.WebTags = "";
			cmbParIndSaba.addItem("S", "Sim", 0);
			cmbParIndSaba.addItem("N", "Não", 0);
			if ( ( cmbParIndSaba.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A585ParIndSaba)) )
			{
				A585ParIndSaba = cmbParIndSaba.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A585ParIndSaba", A585ParIndSaba);
			}
			cmbParIndDomi.Name = "PARINDDOMI";
			cmbParIndDomi.WebTags = "";
			cmbParIndDomi.addItem("S", "Sim", 0);
			cmbParIndDomi.addItem("N", "Não", 0);
			if ( ( cmbParIndDomi.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A581ParIndDomi)) )
			{
				A581ParIndDomi = cmbParIndDomi.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A581ParIndDomi", A581ParIndDomi);
			}
			cmbParIndFeri.Name = "PARINDFERI";
			cmbParIndFeri.WebTags = "";
			cmbParIndFeri.addItem("S", "Sim", 0);
			cmbParIndFeri.addItem("N", "Não", 0);
			if ( ( cmbParIndFeri.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A582ParIndFeri)) )
			{
				A582ParIndFeri = cmbParIndFeri.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A582ParIndFeri", A582ParIndFeri);
			}
			// Metadata entries that are written into the page header when the form is rendered.
			Form.Meta.addItem("Generator", "GeneXus C#", 0);
			Form.Meta.addItem("Version", "10_1_6-46473", 0);
			Form.Meta.addItem("Description", "Parâmetros gerais do sistema", 0);
			// Clears the redirect target, user return code and handled flag so that webExecute's
			// later check of wjLoc only sees a value set during this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Initial focus goes to the ParCod edit field, and the choice is echoed to the client.
			GX_FocusControl = edtParCod_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// Resets the error flag used while building the page.
			wbErr = false;
			// The theme is set on every request, not only in the parameterless constructor.
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Builds its own context, loads the data stores into it, takes the Default store and marks
		/// the handler as main.
		/// </summary>
		public tabt004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Reuses the caller's context and only looks up the Default store from it. It does not
		/// load data stores or set the theme, and IsMain is false.
		/// </summary>
		public tabt004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Public entry that runs the full request pipeline through executePrivate.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		private void executePrivate( )
		{
			// Clears the static flag before webExecute runs, so the page is processed as a dynamic
			// request.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the four combo boxes that INITTRN names and fills. webExecute calls this before
		/// INITTRN whenever `initialized` is 0, so the combos exist when INITTRN dereferences them.
		/// </summary>
		protected override void createObjects( )
		{
			cmbParIndUsbC = new GXCombobox();
			cmbParIndSaba = new GXCombobox();
			cmbParIndDomi = new GXCombobox();
			cmbParIndFeri = new GXCombobox();
		}

		/// <summary>
		/// Drives one request: setup, parameter handling, optional user logic and rendering, then
		/// cleanup.
		/// </summary>
		public override void webExecute( )
		{
			// Objects are created and initialize runs only while `initialized` is 0; otherwise the
			// existing objects are reused.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITENV runs before INITTRN, but INITTRN starts by resetting its own state and does
			// not check GxWebError before reading parameters.
			INITENV();
			INITTRN();
			// User logic and rendering run only when no error was flagged and the request is not
			// in Ajax call mode. A rejected call or a dynamic call therefore produces no page body
			// from this method.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				UserMain( ) ;
				// Full Ajax mode skips drawing the HTML, so only the Ajax response below is
				// produced.
				if ( ! isFullAjaxMode( ) )
				{
					Draw();
				}
				if ( context.isAjaxRequest( ) )
				{
					// Turns output back on, since Draw disables it for Ajax requests.
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// With no redirect target, the collected JSON response is written. Otherwise
					// the client is redirected to wjLoc and the queued Ajax commands are
					// dispatched.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc )) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Runs on every path, including rejected calls and dynamic calls.
			cleanup();
		}

		/// <summary>
		/// Renders the page unless a redirect is pending. Button states, enabling and captions are
		/// set before the headers and form are written, so the output reflects them.
		/// </summary>
		protected void Draw( )
		{
			// For Ajax requests HTML output is suppressed while the page is built; webExecute
			// re-enables it before writing the response.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// If gx_redirect reports a redirect, nothing is rendered here.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( );
				set_caption( ) ;
				/* Form Initialization */
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				// Opens the form. Its counterpart, RenderHtmlCloseForm033, is called in
				// wb_table1_2_033e.
				wb_table1_2_033( true) ;
			}
		}

		/// <summary>
		/// Closes the form only when wbgen is true; with false it writes nothing.
		/// </summary>
		protected void wb_table1_2_033e( bool wbgen )
		{
			if ( wbgen )
			{
				RenderHtmlCloseForm033( ) ;
			}
		}

		private short RcdFound3 ;
		/// <summary>
		/// Set to 1 by INITTRN when a call is rejected. Any nonzero value makes webExecute skip
		/// UserMain and Draw, and makes INITENV return early.
		/// </summary>
		private short GxWebError ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// While this is 0, webExecute calls createObjects and initialize before processing the
		/// request.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// A-prefixed fields hold the record's attribute values bound to the page's controls. Each
		/// has an edit or combo control with the same suffix.
		/// </summary>
		private short A559ParCod ;
		private short A605ParQtdPeri ;
		private short A603ParQtdLoca ;
		private short A596ParQtdCate ;
		private short A591ParNroLayo ;
		private short A608ParQtdVias ;
		private short A597ParQtdDiaR ;
		private short A570ParEmpIniP ;
		private short A569ParEmpFimP ;
		private short A574ParFotIniP ;
		private short A573ParFotFimP ;
		private short A560ParCodUnid ;
		private short A613ParValAltu ;
		private short A614ParValLarg ;
		private short A602ParQtdLinA ;
		/// <summary>
		/// Z-prefixed fields mirror the A-prefixed fields with the same suffix and type, one for
		/// one, across the short, int, long, string and DateTime groups.
		/// </summary>
		private short Z559ParCod ;
		private short Z605ParQtdPeri ;
		private short Z603ParQtdLoca ;
		private short Z596ParQtdCate ;
		private short Z591ParNroLayo ;
		private short Z608ParQtdVias ;
		private short Z597ParQtdDiaR ;
		private short Z570ParEmpIniP ;
		private short Z569ParEmpFimP ;
		private short Z574ParFotIniP ;
		private short Z573ParFotFimP ;
		private short Z560ParCodUnid ;
		private short Z613ParValAltu ;
		private short Z614ParValLarg ;
		private short Z602ParQtdLinA ;
		private short GX_JID ;
		private short Gx_BScreen ;
		private int trnEnded ;
		/// <summary>
		/// Visibility and enabled flags for the toolbar buttons and edit controls, all held as int.
		/// </summary>
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_check_Visible ;
		private int bttBtn_check_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int bttBtn_help_Visible ;
		/// <summary>
		/// Per-control enabled flags for the edit fields; disable_std_buttons and enableDisable run
		/// in Draw before the form is rendered.
		/// </summary>
		private int edtParCod_Enabled ;
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtParQtdPeri_Enabled ;
		private int A599ParQtdEdit ;
		private int edtParQtdEdit_Enabled ;
		private int edtParQtdLoca_Enabled ;
		private int A598ParQtdDocu ;
		private int edtParQtdDocu_Enabled ;
		private int A604ParQtdPala ;
		private int edtParQtdPala_Enabled ;
		private int A606ParQtdRemi ;
		private int edtParQtdRemi_Enabled ;
		private int edtParQtdUsua_Enabled ;
		private int edtParQtdEmpr_Enabled ;
		private int A601ParQtdForn ;
		private int edtParQtdForn_Enabled ;
		private int edtParQtdCate_Enabled ;
		private int edtParNroLayo_Enabled ;
		private int edtParQtdVias_Enabled ;
		private int edtParQtdDiaR_Enabled ;
		private int edtParEmpIniP_Enabled ;
		private int edtParEmpFimP_Enabled ;
		private int edtParFotIniP_Enabled ;
		private int edtParFotFimP_Enabled ;
		private int edtParNomCida_Enabled ;
		private int edtParNomRepo_Enabled ;
		private int A612ParUltSoli ;
		private int edtParUltSoli_Enabled ;
		private int A611ParUltPedi ;
		private int edtParUltPedi_Enabled ;
		private int edtParTipForm_Enabled ;
		private int edtParCodUnid_Enabled ;
		private int A593ParNroUltA ;
		private int edtParNroUltA_Enabled ;
		private int A571ParEtcNroU ;
		private int edtParEtcNroU_Enabled ;
		private int edtParCampo1L_Enabled ;
		private int edtParValAltu_Enabled ;
		private int edtParValLarg_Enabled ;
		private int A594ParNroVinc ;
		private int edtParNroVinc_Enabled ;
		private int edtParDatInic_Enabled ;
		private int A590ParNroEtbS ;
		private int edtParNroEtbS_Enabled ;
		private int edtParQtdLinA_Enabled ;
		private int Z599ParQtdEdit ;
		private int Z598ParQtdDocu ;
		private int Z604ParQtdPala ;
		private int Z606ParQtdRemi ;
		private int Z601ParQtdForn ;
		private int Z612ParUltSoli ;
		private int Z611ParUltPedi ;
		private int Z593ParNroUltA ;
		private int Z571ParEtcNroU ;
		private int Z594ParNroVinc ;
		private int Z590ParNroEtbS ;
		private int idxLst ;
		/// <summary>
		/// The user and company counts are the only attributes held as long; all other counts are
		/// short or int.
		/// </summary>
		private long A607ParQtdUsua ;
		private long A600ParQtdEmpr ;
		private long Z607ParQtdUsua ;
		private long Z600ParQtdEmpr ;
		private string sPrefix ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the decrypted first parameter while INITTRN classifies it. Afterwards it holds
		/// either the parameter that follows an Ajax event keyword or the restored raw value.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Raw, undecrypted first parameter, restored into gxfirstwebparm for normal posts.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Single-code attributes bound to the four combo boxes. A blank value is replaced in
		/// INITTRN by the combo's item at index 1.
		/// </summary>
		private string A586ParIndUsbC ;
		private string A585ParIndSaba ;
		private string A581ParIndDomi ;
		private string A582ParIndFeri ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Id of the control to focus; INITTRN sets it to the ParCod field and sends it to the
		/// client.
		/// </summary>
		private string GX_FocusControl ;
		private string edtParCod_Internalname ;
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
		private string tblTable2_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtParCod_Jsonclick ;
		private string bttBtn_get_Internalname ;
		private string bttBtn_get_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtParQtdPeri_Internalname ;
		private string edtParQtdPeri_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtParQtdEdit_Internalname ;
		private string edtParQtdEdit_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtParQtdLoca_Internalname ;
		private string edtParQtdLoca_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtParQtdDocu_Internalname ;
		private string edtParQtdDocu_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtParQtdPala_Internalname ;
		private string edtParQtdPala_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtParQtdRemi_Internalname ;
		private string edtParQtdRemi_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtParQtdUsua_Internalname ;
		private string edtParQtdUsua_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtParQtdEmpr_Internalname ;
		private string edtParQtdEmpr_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string cmbParIndUsbC_Internalname ;
		private string cmbParIndUsbC_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtParQtdForn_Internalname ;
		private string edtParQtdForn_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string edtParQtdCate_Internalname ;
		private string edtParQtdCate_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string edtParNroLayo_Internalname ;
		private string edtParNroLayo_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string edtParQtdVias_Internalname ;
		private string edtParQtdVias_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string edtParQtdDiaR_Internalname ;
		private string edtParQtdDiaR_Jsonclick ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string cmbParIndSaba_Internalname ;
		private string cmbParIndSaba_Jsonclick ;
		private string lblTextblock17_Internalname ;
		private string lblTextblock17_Jsonclick ;
		private string cmbParIndDomi_Internalname ;
		private string cmbParIndDomi_Jsonclick ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string cmbParIndFeri_Internalname ;
		private string cmbParIndFeri_Jsonclick ;
		private string lblTextblock19_Internalname ;
		private string lblTextblock19_Jsonclick ;
		private string edtParEmpIniP_Internalname ;
		private string edtParEmpIniP_Jsonclick ;
		private string lblTextblock20_Internalname ;
		private string lblTextblock20_Jsonclick ;
		private string edtParEmpFimP_Internalname ;
		private string edtParEmpFimP_Jsonclick ;
		private string lblTextblock21_Internalname ;
		private string lblTextblock21_Jsonclick ;
		private string edtParFotIniP_Internalname ;
		private string edtParFotIniP_Jsonclick ;
		private string lblTextblock22_Internalname ;
		private string lblTextblock22_Jsonclick ;
		private string edtParFotFimP_Internalname ;
		private string edtParFotFimP_Jsonclick ;
		private string lblTextblock23_Internalname ;
		private string lblTextblock23_Jsonclick ;
		private string edtParNomCida_Internalname ;
		private string A587ParNomCida ;
		private string edtParNomCida_Jsonclick ;
		private string lblTextblock24_Internalname ;
		private string lblTextblock24_Jsonclick ;
		private string edtParNomRepo_Internalname ;
		private string A588ParNomRepo ;
		private string edtParNomRepo_Jsonclick ;
		private string lblTextblock25_Internalname ;
		private string lblTextblock25_Jsonclick ;
		private string edtParUltSoli_Internalname ;
		private string edtParUltSoli_Jsonclick ;
		private string lblTextblock26_Internalname ;
		private string lblTextblock26_Jsonclick ;
		private string edtParUltPedi_Internalname ;
		private string edtParUltPedi_Jsonclick ;
		private string lblTextblock27_Internalname ;
		private string lblTextblock27_Jsonclick ;
		private string edtParTipForm_Internalname ;
		private string A609ParTipForm ;
		private string edtParTipForm_Jsonclick ;
		private string lblTextblock28_Internalname ;
		private string lblTextblock28_Jsonclick ;
		private string edtParCodUnid_Internalname ;
		private string edtParCodUnid_Jsonclick ;
		private string lblTextblock29_Internalname ;
		private string lblTextblock29_Jsonclick ;
		private string edtParNroUltA_Internalname ;
		private string edtParNroUltA_Jsonclick ;
		private string lblTextblock30_Internalname ;
		private string lblTextblock30_Jsonclick ;
		private string edtParEtcNroU_Internalname ;
		private string edtParEtcNroU_Jsonclick ;
		private string lblTextblock31_Internalname ;
		private string lblTextblock31_Jsonclick ;
		private string edtParCampo1L_Internalname ;
		private string A558ParCampo1L ;
		private string edtParCampo1L_Jsonclick ;
		private string lblTextblock32_Internalname ;
		private string lblTextblock32_Jsonclick ;
		private string edtParValAltu_Internalname ;
		private string edtParValAltu_Jsonclick ;
		private string lblTextblock33_Internalname ;
		private string lblTextblock33_Jsonclick ;
		private string edtParValLarg_Internalname ;
		private string edtParValLarg_Jsonclick ;
		private string lblTextblock34_Internalname ;
		private string lblTextblock34_Jsonclick ;
		private string edtParNroVinc_Internalname ;
		private string edtParNroVinc_Jsonclick ;
		private string lblTextblock35_Internalname ;
		private string lblTextblock35_Jsonclick ;
		private string edtParDatInic_Internalname ;
		private string GXt_char1 ;
		private string edtParDatInic_Jsonclick ;
		private string lblTextblock36_Internalname ;
		private string lblTextblock36_Jsonclick ;
		private string edtParNroEtbS_Internalname ;
		private string edtParNroEtbS_Jsonclick ;
		private string lblTextblock37_Internalname ;
		private string lblTextblock37_Jsonclick ;
		private string edtParQtdLinA_Internalname ;
		private string edtParQtdLinA_Jsonclick ;
		private string Z586ParIndUsbC ;
		private string Z585ParIndSaba ;
		private string Z581ParIndDomi ;
		private string Z582ParIndFeri ;
		private string Z587ParNomCida ;
		private string Z588ParNomRepo ;
		private string Z609ParTipForm ;
		private string Z558ParCampo1L ;
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string sMode3 ;
		private string sDynURL ;
		private string FormProcess ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private DateTime A562ParDatInic ;
		private DateTime Z562ParDatInic ;
		/// <summary>
		/// Reset to false at the start of each INITTRN call.
		/// </summary>
		private bool entryPointCalled ;
		private bool wbErr ;
		private bool Gx_longc ;
		private GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// Page form whose Meta collection INITTRN fills.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Default data store, taken from the context in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects and filled in INITTRN; they must exist before INITTRN runs.
		/// </summary>
		private GXCombobox cmbParIndUsbC ;
		private GXCombobox cmbParIndSaba ;
		private GXCombobox cmbParIndDomi ;
		private GXCombobox cmbParIndFeri ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays prefixed T00034 hold one column each, with the same element type as the A field
		/// of the same suffix (for example int for ParQtdEdit and DateTime for ParDatInic).
		/// </summary>
		private short[] T00034_A559ParCod ;
		private short[] T00034_A605ParQtdPeri ;
		private int[] T00034_A599ParQtdEdit ;
		private short[] T00034_A603ParQtdLoca ;
		private int[] T00034_A598ParQtdDocu ;
		private int[] T00034_A604ParQtdPala ;
		private int[] T00034_A606ParQtdRemi ;
		private long[] T00034_A607ParQtdUsua ;
		private long[] T00034_A600ParQtdEmpr ;
		private string[] T00034_A586ParIndUsbC ;
		private int[] T00034_A601ParQtdForn ;
		private short[] T00034_A596ParQtdCate ;
		private short[] T00034_A591ParNroLayo ;
		private short[] T00034_A608ParQtdVias ;
		private short[] T00034_A597ParQtdDiaR ;
		private string[] T00034_A585ParIndSaba ;
		private string[] T00034_A581ParIndDomi ;
		private string[] T00034_A582ParIndFeri ;
		private short[] T00034_A570ParEmpIniP ;
		private short[] T00034_A569ParEmpFimP ;
		private short[] T00034_A574ParFotIniP ;
		private short[] T00034_A573ParFotFimP ;
		private string[] T00034_A587ParNomCida ;
		private string[] T00034_A588ParNomRepo ;
		private int[] T00034_A612ParUltSoli ;
		private int[] T00034_A611ParUltPedi ;
		private string[] T00034_A609ParTipForm ;
		private short[] T00034_A560ParCodUnid ;
		private int[] T00034_A593ParNroUltA ;
		private int[] T00034_A571ParEtcNroU ;
		private string[] T00034_A558ParCampo1L ;
		private short[] T00034_A613ParValAltu ;
		private short[] T00034_A614ParValLarg ;
		private int[] T00034_A594ParNroVinc ;
		private DateTime[] T00034_A562ParDatInic ;
		private int[] T00034_A590ParNroEtbS ;
		private short[] T00034_A602ParQtdLinA ;
		/// <summary>
		/// The T00035, T00036, T00037 and T000312 groups each declare only a ParCod array.
		/// </summary>
		private short[] T00035_A559ParCod ;
		/// <summary>
		/// The T00033, T00038 and T00032 groups repeat the full column set of T00034, in the same
		/// order and with the same element types.
		/// </summary>
		private short[] T00033_A559ParCod ;
		private short[] T00033_A605ParQtdPeri ;
		private int[] T00033_A599ParQtdEdit ;
		private short[] T00033_A603ParQtdLoca ;
		private int[] T00033_A598ParQtdDocu ;
		private int[] T00033_A604ParQtdPala ;
		private int[] T00033_A606ParQtdRemi ;
		private long[] T00033_A607ParQtdUsua ;
		private long[] T00033_A600ParQtdEmpr ;
		private string[] T00033_A586ParIndUsbC ;
		private int[] T00033_A601ParQtdForn ;
		private short[] T00033_A596ParQtdCate ;
		private short[] T00033_A591ParNroLayo ;
		private short[] T00033_A608ParQtdVias ;
		private short[] T00033_A597ParQtdDiaR ;
		private string[] T00033_A585ParIndSaba ;
		private string[] T00033_A581ParIndDomi ;
		private string[] T00033_A582ParIndFeri ;
		private short[] T00033_A570ParEmpIniP ;
		private short[] T00033_A569ParEmpFimP ;
		private short[] T00033_A574ParFotIniP ;
		private short[] T00033_A573ParFotFimP ;
		private string[] T00033_A587ParNomCida ;
		private string[] T00033_A588ParNomRepo ;
		private int[] T00033_A612ParUltSoli ;
		private int[] T00033_A611ParUltPedi ;
		private string[] T00033_A609ParTipForm ;
		private short[] T00033_A560ParCodUnid ;
		private int[] T00033_A593ParNroUltA ;
		private int[] T00033_A571ParEtcNroU ;
		private string[] T00033_A558ParCampo1L ;
		private short[] T00033_A613ParValAltu ;
		private short[] T00033_A614ParValLarg ;
		private int[] T00033_A594ParNroVinc ;
		private DateTime[] T00033_A562ParDatInic ;
		private int[] T00033_A590ParNroEtbS ;
		private short[] T00033_A602ParQtdLinA ;
		private short[] T00036_A559ParCod ;
		private short[] T00037_A559ParCod ;
		private short[] T00038_A559ParCod ;
		private short[] T00038_A605ParQtdPeri ;
		private int[] T00038_A599ParQtdEdit ;
		private short[] T00038_A603ParQtdLoca ;
		private int[] T00038_A598ParQtdDocu ;
		private int[] T00038_A604ParQtdPala ;
		private int[] T00038_A606ParQtdRemi ;
		private long[] T00038_A607ParQtdUsua ;
		private long[] T00038_A600ParQtdEmpr ;
		private string[] T00038_A586ParIndUsbC ;
		private int[] T00038_A601ParQtdForn ;
		private short[] T00038_A596ParQtdCate ;
		private short[] T00038_A591ParNroLayo ;
		private short[] T00038_A608ParQtdVias ;
		private short[] T00038_A597ParQtdDiaR ;
		private string[] T00038_A585ParIndSaba ;
		private string[] T00038_A581ParIndDomi ;
		private string[] T00038_A582ParIndFeri ;
		private short[] T00038_A570ParEmpIniP ;
		private short[] T00038_A569ParEmpFimP ;
		private short[] T00038_A574ParFotIniP ;
		private short[] T00038_A573ParFotFimP ;
		private string[] T00038_A587ParNomCida ;
		private string[] T00038_A588ParNomRepo ;
		private int[] T00038_A612ParUltSoli ;
		private int[] T00038_A611ParUltPedi ;
		private string[] T00038_A609ParTipForm ;
		private short[] T00038_A560ParCodUnid ;
		private int[] T00038_A593ParNroUltA ;
		private int[] T00038_A571ParEtcNroU ;
		private string[] T00038_A558ParCampo1L ;
		private short[] T00038_A613ParValAltu ;
		private short[] T00038_A614ParValLarg ;
		private int[] T00038_A594ParNroVinc ;
		private DateTime[] T00038_A562ParDatInic ;
		private int[] T00038_A590ParNroEtbS ;
		private short[] T00038_A602ParQtdLinA ;
		private short[] T000312_A559ParCod ;
		private short[] T00032_A559ParCod ;
		private short[] T00032_A605ParQtdPeri ;
		private int[] T00032_A599ParQtdEdit ;
		private short[] T00032_A603ParQtdLoca ;
		private int[] T00032_A598ParQtdDocu ;
		private int[] T00032_A604ParQtdPala ;
		private int[] T00032_A606ParQtdRemi ;
		private long[] T00032_A607ParQtdUsua ;
		private long[] T00032_A600ParQtdEmpr ;
		private string[] T00032_A586ParIndUsbC ;
		private int[] T00032_A601ParQtdForn ;
		private short[] T00032_A596ParQtdCate ;
		private short[] T00032_A591ParNroLayo ;
		private short[] T00032_A608ParQtdVias ;
		private short[] T00032_A597ParQtdDiaR ;
		private string[] T00032_A585ParIndSaba ;
		private string[] T00032_A581ParIndDomi ;
		private string[] T00032_A582ParIndFeri ;
		private short[] T00032_A570ParEmpIniP ;
		private short[] T00032_A569ParEmpFimP ;
		private short[] T00032_A574ParFotIniP ;
		private short[] T00032_A573ParFotFimP ;
		private string[] T00032_A587ParNomCida ;
		private string[] T00032_A588ParNomRepo ;
		private int[] T00032_A612ParUltSoli ;
		private int[] T00032_A611ParUltPedi ;
		private string[] T00032_A609ParTipForm ;
		private short[] T00032_A560ParCodUnid ;
		private int[] T00032_A593ParNroUltA ;
		private int[] T00032_A571ParEtcNroU ;
		private string[] T00032_A558ParCampo1L ;
		private short[] T00032_A613ParValAltu ;
		private short[] T00032_A614ParValLarg ;
		private int[] T00032_A594ParNroVinc ;
		private DateTime[] T00032_A562ParDatInic ;
		private int[] T00032_A590ParNroEtbS ;
		private short[] T00032_A602ParQtdLinA ;
	}

}
