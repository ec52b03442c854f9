/*
 * Manages a form for a document header (fields ending 0N5) and its grid of rows (fields ending
 * 0N16). It resets header and row fields and sets the controls' internal names and default enabled
 * and visible states. It renders new grid rows, each with its own numbered control names. It also
 * answers Ajax validation calls for the document number, the TidCod code and the UsbCod code.
 * Every attribute change is echoed through context.httpAjaxContext so the browser shows the same
 * value as the server. The validators read rows through pr_default cursors, which cleanup and
 * CloseOpenCursors release at the end of the request.
 */
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.IO;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	/// <summary>
	/// Web Page tabt020.
	/// </summary>
	public partial class tabt020 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Clears each non-key header field to blank or zero and sends each cleared value to the
		/// client. Numeric fields are sent as left-trimmed text: A264DocQtdVolu = 0 formatted with
		/// width 3 and no decimals becomes "0".
		/// </summary>
		protected void InitializeNonKey0N5( )
		{
			A242DocDesL1Ti = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
			A240DocDesEqui = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A240DocDesEqui", A240DocDesEqui);
			A256DocNomL1Au = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A256DocNomL1Au", A256DocNomL1Au);
			A254DocNomCong = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A254DocNomCong", A254DocNomCong);
			A264DocQtdVolu = 0 ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
			A863TidCod = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
			A871TidIndModo = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
		}

		/// <summary>
		/// Resets the key A258DocNro to 0 before the non-key fields, so a full header reset leaves
		/// no value from an earlier record.
		/// </summary>
		protected void InitAll0N5( )
		{
			A258DocNro = 0 ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			InitializeNonKey0N5( ) ;
		}

		/// <summary>
		/// Empty hook, so header insert mode needs no extra setup here.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Does the same reset for one grid row. Dates become DateTime.MinValue and are sent with
		/// the "99/99/9999" picture. n779SetCod is set to false together with the zero A779SetCod,
		/// the same pairing Valid_Usbcod uses on error.
		/// </summary>
		protected void InitializeNonKey0N16( )
		{
			A723ResDatSoli = DateTime.MinValue ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A723ResDatSoli", context.localUtil.Format(A723ResDatSoli, "99/99/9999"));
			A724ResDatVali = DateTime.MinValue ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A724ResDatVali", context.localUtil.Format(A724ResDatVali, "99/99/9999"));
			A729ResNroVolu = 0 ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A729ResNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A729ResNroVolu), 6, 0)));
			A728ResNroTomo = 0 ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A728ResNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A728ResNroTomo), 2, 0)));
			A787UsbCod = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			A934UsbDatVali = DateTime.MinValue ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
			A786UsbNom = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
			A779SetCod = 0 ;
			n779SetCod = false ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
			A725ResIndAvis = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
			A726ResIndCanc = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
			A721ResCampo1L = "" ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A721ResCampo1L", A721ResCampo1L);
			A722ResCodUnid = 0 ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A722ResCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A722ResCodUnid), 3, 0)));
		}

		/// <summary>
		/// Full row reset: the row key A727ResNroSeq goes to 0 first, then InitializeNonKey0N16
		/// clears the rest of the row.
		/// </summary>
		protected void InitAll0N16( )
		{
			A727ResNroSeq = 0 ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A727ResNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A727ResNroSeq), 6, 0)));
			InitializeNonKey0N16( ) ;
		}

		/// <summary>
		/// Empty hook for row-level insert mode.
		/// </summary>
		protected void StandaloneModalInsert0N16( )
		{
		}

		/// <summary>
		/// Registers the stylesheets, then adds each script listed in Form.Jscriptsrc. The loop is
		/// 1-based and runs idxLst from 1 through Count inclusive, so an empty list adds nothing.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			idxLst = 1 ;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each path is right-trimmed before it is added, and all of them share one fixed
				// query-string suffix.
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?1038142");
				idxLst = (int)(idxLst+1) ;
			}
		}

		protected void include_jscripts( )
		{
			// Adds the message script first, then the page's own script.
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt020.js", "?1038143");
		}

		protected void init_level_properties16( )
		{
			// Restores the row key control's Enabled state from its saved default and sends it to
			// the client as a five-wide number.
			edtResNroSeq_Enabled = defedtResNroSeq_Enabled ;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtResNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtResNroSeq_Enabled), 5, 0)));
		}

		protected void init_default_properties( )
		{
			// These are the client-side names of the header controls. Grid row controls are not
			// named here; gxnrGrid1_newrow names them per row.
			bttBtn_first_Internalname = "BTN_FIRST" ;
			bttBtn_previous_Internalname = "BTN_PREVIOUS" ;
			bttBtn_next_Internalname = "BTN_NEXT" ;
			bttBtn_last_Internalname = "BTN_LAST" ;
			bttBtn_select_Internalname = "BTN_SELECT" ;
			edtDocNro_Internalname = "DOCNRO" ;
			bttBtn_get_Internalname = "BTN_GET" ;
			edtDocDesL1Ti_Internalname = "DOCDESL1TI" ;
			edtDocDesEqui_Internalname = "DOCDESEQUI" ;
			edtDocNomL1Au_Internalname = "DOCNOML1AU" ;
			edtDocNomCong_Internalname = "DOCNOMCONG" ;
			edtDocQtdVolu_Internalname = "DOCQTDVOLU" ;
			edtTidCod_Internalname = "TIDCOD" ;
			cmbTidIndModo_Internalname = "TIDINDMODO" ;
			bttBtn_enter_Internalname = "BTN_ENTER" ;
			bttBtn_check_Internalname = "BTN_CHECK" ;
			bttBtn_cancel_Internalname = "BTN_CANCEL" ;
			bttBtn_delete_Internalname = "BTN_DELETE" ;
			bttBtn_help_Internalname = "BTN_HELP" ;
			tblTable1_Internalname = "TABLE1" ;
			Form.Internalname = "FORM" ;
			imgprompt_863_Internalname = "PROMPT_863" ;
			subGrid1_Internalname = "GRID1" ;
		}

		protected void initialize_properties( )
		{
			// init_default_properties must run first, so that control names exist before any state
			// is set.
			init_default_properties( ) ;
			cmbResIndCanc_Jsonclick = "" ;
			cmbResIndAvis_Jsonclick = "" ;
			edtUsbNom_Jsonclick = "" ;
			edtUsbDatVali_Jsonclick = "" ;
			// In these assignments 1 means visible or enabled and 0 means hidden or disabled.
			imgprompt_787_Visible = 1 ;
			imgprompt_787_Link = "" ;
			imgprompt_863_Visible = 1 ;
			edtUsbCod_Jsonclick = "" ;
			edtResNroTomo_Jsonclick = "" ;
			edtResNroVolu_Jsonclick = "" ;
			edtResDatVali_Jsonclick = "" ;
			edtResDatSoli_Jsonclick = "" ;
			edtResNroSeq_Jsonclick = "" ;
			edtavnRcdDeleted_16_Jsonclick = "" ;
			bttBtn_help_Visible = 1 ;
			bttBtn_delete_Enabled = 1 ;
			bttBtn_delete_Visible = 1 ;
			bttBtn_cancel_Visible = 1 ;
			bttBtn_check_Enabled = 1 ;
			bttBtn_check_Visible = 1 ;
			bttBtn_enter_Enabled = 1 ;
			bttBtn_enter_Visible = 1 ;
			cmbResIndCanc.Enabled = 1 ;
			cmbResIndAvis.Enabled = 1 ;
			// UsbNom and UsbDatVali start read-only because Valid_Usbcod fills them from the
			// UsbCod lookup.
			edtUsbNom_Enabled = 0 ;
			edtUsbDatVali_Enabled = 0 ;
			edtUsbCod_Enabled = 1 ;
			edtResNroTomo_Enabled = 1 ;
			edtResNroVolu_Enabled = 1 ;
			edtResDatVali_Enabled = 1 ;
			edtResDatSoli_Enabled = 1 ;
			edtResNroSeq_Enabled = 1 ;
			edtavnRcdDeleted_16_Enabled = 1 ;
			subGrid1_Backcolorstyle = 0 ;
			cmbTidIndModo_Jsonclick = "" ;
			// The TidIndModo combo starts disabled because Valid_Tidcod sets its value from the
			// TidCod lookup.
			cmbTidIndModo.Enabled = 0 ;
			imgprompt_863_Visible = 1 ;
			imgprompt_863_Link = "" ;
			edtTidCod_Jsonclick = "" ;
			edtTidCod_Enabled = 1 ;
			edtDocQtdVolu_Jsonclick = "" ;
			edtDocQtdVolu_Enabled = 1 ;
			edtDocNomCong_Enabled = 1 ;
			edtDocNomL1Au_Jsonclick = "" ;
			edtDocNomL1Au_Enabled = 1 ;
			edtDocDesEqui_Enabled = 1 ;
			edtDocDesL1Ti_Enabled = 1 ;
			bttBtn_get_Enabled = 1 ;
			bttBtn_get_Visible = 1 ;
			edtDocNro_Jsonclick = "" ;
			edtDocNro_Enabled = 1 ;
			bttBtn_select_Visible = 1 ;
			bttBtn_last_Visible = 1 ;
			bttBtn_next_Visible = 1 ;
			bttBtn_previous_Visible = 1 ;
			bttBtn_first_Visible = 1 ;
			context.GX_msglist.DisplayMode = 1 ;
		}

		/// <summary>
		/// Empty hook, called after each validation and for each grid row.
		/// </summary>
		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders grid rows for indexes nGXsfl_49_idx through nRC_Grid1 inclusive, all in insert
		/// mode. If the start index is already past nRC_Grid1, no row is sent and only the grid
		/// container script is written.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
										short nGXsfl_49_idx ,
										string sGXsfl_49_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Names the first row's controls before the loop. Each name is the control's base name
			// plus the zero-padded row index.
			edtavnRcdDeleted_16_Internalname = "vNRCDDELETED_16_"+sGXsfl_49_idx ;
			edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx ;
			edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx ;
			edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx ;
			edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx ;
			edtResNroTomo_Internalname = "RESNROTOMO_"+sGXsfl_49_idx ;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
			edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_49_idx ;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
			cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx ;
			cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx ;
			while ( nGXsfl_49_idx <= nRC_Grid1 )
			{
				// Header standalone logic runs before row logic on every pass, so row defaults can
				// depend on the header state.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal0N16( ) ;
				standaloneModal0N16( ) ;
				cmbTidIndModo.Name = "TIDINDMODO" ;
				cmbTidIndModo.WebTags = "" ;
				cmbTidIndModo.addItem("S", "Seriada", 0);
				cmbTidIndModo.addItem("N", "Não seriada", 0);
				// If the attribute is blank, it takes the combo value that getItemValue(1)
				// returns, and that value is sent to the client.
				if ( (cmbTidIndModo.ItemCount > 0) && String.IsNullOrEmpty(StringUtil.RTrim( A871TidIndModo)) )
				{
					A871TidIndModo = cmbTidIndModo.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
				}
				// GXCCtl gives the row combo a per-row name, for example "RESINDAVIS_0003" for row
				// 3.
				GXCCtl = "RESINDAVIS_" + sGXsfl_49_idx ;
				cmbResIndAvis.Name = GXCCtl ;
				cmbResIndAvis.WebTags = "" ;
				cmbResIndAvis.addItem("S", "Sim", 0);
				cmbResIndAvis.addItem("N", "Não", 0);
				if ( (cmbResIndAvis.ItemCount > 0) && String.IsNullOrEmpty(StringUtil.RTrim( A725ResIndAvis)) )
				{
					A725ResIndAvis = cmbResIndAvis.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A725ResIndAvis", A725ResIndAvis);
				}
				GXCCtl = "RESINDCANC_" + sGXsfl_49_idx ;
				cmbResIndCanc.Name = GXCCtl ;
				cmbResIndCanc.WebTags = "" ;
				cmbResIndCanc.addItem("A", "Ativa", 0);
				cmbResIndCanc.addItem("C", "Cancelou", 0);
				cmbResIndCanc.addItem("E", "Expirou", 0);
				cmbResIndCanc.addItem("U", "Usou", 0);
				if ( (cmbResIndCanc.ItemCount > 0) && String.IsNullOrEmpty(StringUtil.RTrim( A726ResIndCanc)) )
				{
					A726ResIndCanc = cmbResIndCanc.getItemValue(1);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A726ResIndCanc", A726ResIndCanc);
				}
				dynload_actions( ) ;
				// Writes the current row before the index advances. The controls still carry this
				// row's names at this point.
				SendRow0N16( ) ;
				nGXsfl_49_idx = (short)(nGXsfl_49_idx+1) ;
				// Builds the next suffix. For example, 9 + 1 = 10, Str gives "  10", LTrim gives
				// "10" and PadL to 4 gives "0010", so names become "RESNROSEQ_0010".
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0") ;
				edtavnRcdDeleted_16_Internalname = "vNRCDDELETED_16_"+sGXsfl_49_idx ;
				edtResNroSeq_Internalname = "RESNROSEQ_"+sGXsfl_49_idx ;
				edtResDatSoli_Internalname = "RESDATSOLI_"+sGXsfl_49_idx ;
				edtResDatVali_Internalname = "RESDATVALI_"+sGXsfl_49_idx ;
				edtResNroVolu_Internalname = "RESNROVOLU_"+sGXsfl_49_idx ;
				edtResNroTomo_Internalname = "RESNROTOMO_"+sGXsfl_49_idx ;
				edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx ;
				imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx ;
				edtUsbDatVali_Internalname = "USBDATVALI_"+sGXsfl_49_idx ;
				edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx ;
				cmbResIndAvis_Internalname = "RESINDAVIS_"+sGXsfl_49_idx ;
				cmbResIndCanc_Internalname = "RESINDCANC_"+sGXsfl_49_idx ;
			}
			// After the loop, appends the whole grid container as JavaScript to the response.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}

		protected void AfterKeyLoadScreen( )
		{
			// Clears IsConfirmed, then runs getEqualNoModal. Focus then moves to the first
			// descriptive field, and the header standalone logic runs.
			IsConfirmed = 0 ;
			getEqualNoModal( ) ;
			GX_FocusControl = edtDocDesL1Ti_Internalname ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Handles the Ajax check for the document number. It loads the posted combo and values
		/// into the attributes and marks the request as handled. It then runs AfterKeyLoadScreen
		/// and Draw, and returns a JSON array. The order of the Add calls fixes the order of that
		/// array.
		/// </summary>
		public void Valid_Docnro( GXCombobox cmbGX_Parm1 ,
								  int GX_Parm2 ,
								  string GX_Parm3 ,
								  string GX_Parm4 ,
								  string GX_Parm5 ,
								  string GX_Parm6 ,
								  short GX_Parm7 ,
								  string GX_Parm8 )
		{
			cmbTidIndModo = cmbGX_Parm1;
			// Reads the combo's current value into A871TidIndModo and writes it back, so the
			// attribute and the combo stay in step.
			A871TidIndModo = cmbTidIndModo.CurrentValue;
			cmbTidIndModo.CurrentValue = A871TidIndModo;
			A258DocNro = GX_Parm2;
			A242DocDesL1Ti = GX_Parm3;
			A240DocDesEqui = GX_Parm4;
			A256DocNomL1Au = GX_Parm5;
			A254DocNomCong = GX_Parm6;
			A264DocQtdVolu = GX_Parm7;
			A863TidCod = GX_Parm8;
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( AnyError == 1 )
			{
				// On any error the mode combo is blanked before it is sent back.
				A871TidIndModo = "";
				cmbTidIndModo.CurrentValue = A871TidIndModo;
			}
			// The current values go first. They are followed by the mode, the Z-prefixed values,
			// the grid container, three button Enabled flags and finally the message list.
			isValidOutput.Add(StringUtil.RTrim( A242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( A240DocDesEqui));
			isValidOutput.Add(StringUtil.RTrim( A256DocNomL1Au));
			isValidOutput.Add(StringUtil.RTrim( A254DocNomCong));
			// Numeric values are formatted without decimals and left-trimmed. A264DocQtdVolu uses
			// width 3 here, while the Z258DocNro key below uses width 6.
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A264DocQtdVolu), 3, 0, ".", "")));
			isValidOutput.Add(StringUtil.RTrim( A863TidCod));
			cmbTidIndModo.CurrentValue = A871TidIndModo;
			isValidOutput.Add(cmbTidIndModo);
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z242DocDesL1Ti));
			isValidOutput.Add(StringUtil.RTrim( Z240DocDesEqui));
			isValidOutput.Add(StringUtil.RTrim( Z256DocNomL1Au));
			isValidOutput.Add(StringUtil.RTrim( Z254DocNomCong));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
			isValidOutput.Add(StringUtil.RTrim( Z863TidCod));
			isValidOutput.Add(StringUtil.RTrim( Z871TidIndModo));
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Handles the Ajax check for TidCod. It runs cursor 15 with the posted code and returns
		/// the TidIndModo combo together with any messages.
		/// </summary>
		public void Valid_Tidcod( string GX_Parm1 ,
								  GXCombobox cmbGX_Parm2 )
		{
			A863TidCod = GX_Parm1;
			cmbTidIndModo = cmbGX_Parm2;
			A871TidIndModo = cmbTidIndModo.CurrentValue;
			cmbTidIndModo.CurrentValue = A871TidIndModo;
			/* Using cursor T000N17 */
			pr_default.execute(15, new Object[] {A863TidCod});
			// A status of 101 means no row matched. The code then adds a ForeignKeyNotFound
			// message tied to TIDCOD, sets AnyError and moves focus to the code field.
			if ( (pr_default.getStatus(15) == 101) )
			{
				GX_msglist.addItem("Não existe 'Tipo de Documento'.", "ForeignKeyNotFound", 1, "TIDCOD");
				AnyError = 1;
				GX_FocusControl = edtTidCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				// On success, the mode is taken from the first row of the cursor result.
				A871TidIndModo = T000N17_A871TidIndModo[0];
				cmbTidIndModo.CurrentValue = A871TidIndModo;
			}
			// The cursor is closed whether or not a row was found.
			pr_default.close(15);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( AnyError == 1 )
			{
				// On error the combo is blanked, so a value from an earlier lookup is not
				// returned.
				A871TidIndModo = "";
				cmbTidIndModo.CurrentValue = A871TidIndModo;
			}
			isValidOutput.Add(cmbTidIndModo);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Handles the Ajax check for UsbCod. Cursor 36 fills the validity date, name and SetCod
		/// for that code, including the SetCod flag n779SetCod.
		/// </summary>
		public void Valid_Usbcod( string GX_Parm1 ,
								  DateTime GX_Parm2 ,
								  string GX_Parm3 ,
								  int GX_Parm4 )
		{
			A787UsbCod = GX_Parm1;
			A934UsbDatVali = GX_Parm2;
			A786UsbNom = GX_Parm3;
			A779SetCod = GX_Parm4;
			n779SetCod = false;
			/* Using cursor T000N38 */
			pr_default.execute(36, new Object[] {A787UsbCod});
			// As in Valid_Tidcod, status 101 means there is no matching row. An error is recorded
			// against USBCOD and focus moves to the code field.
			if ( (pr_default.getStatus(36) == 101) )
			{
				GX_msglist.addItem("Não existe 'Usuário da Biblioteca'.", "ForeignKeyNotFound", 1, "USBCOD");
				AnyError = 1;
				GX_FocusControl = edtUsbCod_Internalname;
			}
			if ( AnyError == 0 )
			{
				A934UsbDatVali = T000N38_A934UsbDatVali[0];
				A786UsbNom = T000N38_A786UsbNom[0];
				A779SetCod = T000N38_A779SetCod[0];
				n779SetCod = T000N38_n779SetCod[0];
			}
			pr_default.close(36);
			dynload_actions( ) ;
			/*  Sending validation outputs */
			if ( AnyError == 1 )
			{
				// On error the three derived fields go back to MinValue, blank and 0, so the
				// posted values passed in are not returned.
				A934UsbDatVali = DateTime.MinValue;
				A786UsbNom = "";
				A779SetCod = 0;
				n779SetCod = false;
			}
			// Sends the date as "99/99/9999", the trimmed name and SetCod as a six-wide number,
			// followed by the messages.
			isValidOutput.Add(context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
			isValidOutput.Add(StringUtil.RTrim( A786UsbNom));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(A779SetCod), 6, 0, ".", "")));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		protected void cleanup( )
		{
			// Flushes output before closing cursors. Connections are closed only when this handler
			// is the main program.
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
			// Closes cursors 37, 36, 29, 10, 9 and 15, which include the two cursors the
			// validators use (36 and 15).
			pr_default.close(37);
			pr_default.close(36);
			pr_default.close(29);
			pr_default.close(10);
			pr_default.close(9);
			pr_default.close(15);
		}

	}
}
