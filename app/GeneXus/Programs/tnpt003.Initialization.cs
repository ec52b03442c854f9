/*
 * Holds the per-request setup, the page ending and the Ajax entry points of the article form.
 * initialize_properties and init_default_properties set control names and default enabled flags on
 * each request, and initialize builds pr_default with one list of result buffers per cursor, so
 * cursor n fills the nth list. RenderHtmlCloseForm1F141 ends the page with the snapshot, mode and
 * row count that the next post reads back. gxnrGrid1_newrow and the Valid_ methods answer single
 * browser calls: they copy their parameters into the A fields, run a lookup or the key load, and
 * reply with grid script or a JSON list instead of a page.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class tnpt003 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
		protected void RenderHtmlCloseForm1F141( ) {
			// Each hidden name here matches a cgiGet in standaloneStartupServer, so the value
			// written now becomes the Z or flag value of the next post; the keys are formatted at
			// widths 6, 6 and 3 with no decimals.
			GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z317DvoNroVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z173DarNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z173DarNroSequ), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z174DarTxtArti", StringUtil.RTrim( Z174DarTxtArti));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The mode goes out twice: "Mode" is read back into Gx_mode on the next post, and
			// "vMODE" is a second copy.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The grid's row count is taken from the next free row index at render time; the
			// server reads it back as nRC_Grid1 when the form is posted.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_40_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// Sends the control the last check chose, so the page can put the focus there.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The encryption key, component, command and state data must all be written before the
			// form tag is closed.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Clears only the article's non-key field, the text, and mirrors the change into the Ajax
		/// response; getByPrimaryKey uses this on a miss, so the typed key survives.
		/// </summary>
		protected void InitializeNonKey1F141( )
		{
			A174DarTxtArti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A174DarTxtArti", A174DarTxtArti);
		}

		/// <summary>
		/// Resets the whole article: the three key parts to 0, then the text through
		/// InitializeNonKey1F141; AfterTrn calls it after an insert.
		/// </summary>
		protected void InitAll1F141( )
		{
			A258DocNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			A317DvoNroVolu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
			A173DarNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A173DarNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A173DarNroSequ), 3, 0)));
			InitializeNonKey1F141( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Clears the current grid row's name, with its null flag, and its code, and sends both to
		/// the Ajax response.
		/// </summary>
		protected void InitializeNonKey1F142( )
		{
			A190DenNomEnti = "";
			n190DenNomEnti = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A190DenNomEnti", A190DenNomEnti);
			A189DenCodEnti = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A189DenCodEnti", StringUtil.LTrim( StringUtil.Str( (decimal)(A189DenCodEnti), 7, 0)));
		}

		/// <summary>
		/// Resets a whole grid row: the type becomes empty and the sequence 0, then the name and
		/// code are cleared; SendRow1F142 later shows an empty type as the combo's first item.
		/// </summary>
		protected void InitAll1F142( )
		{
			A191DenTipEnti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191DenTipEnti", A191DenTipEnti);
			A194DenNroSeqE = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A194DenNroSeqE", StringUtil.LTrim( StringUtil.Str( (decimal)(A194DenNroSeqE), 3, 0)));
			InitializeNonKey1F142( ) ;
		}

		protected void StandaloneModalInsert1F142( )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then every script listed in Form.Jscriptsrc. The collection
		/// is read from index 1, so the loop runs from 1 to Count inclusive; with 3 entries it adds
		/// items 1, 2 and 3.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9292690");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// These two scripts are added after the page body is written, unlike the ones
		/// define_styles adds in the header.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tnpt003.js", "?9292690");
		}

		/// <summary>
		/// The row-level enabled flags are shared by every row, so they are reset from their def
		/// values before each row; a lock set while writing one row therefore does not carry into
		/// the next. Each reset is also sent to the Ajax response.
		/// </summary>
		protected void init_level_properties142( )
		{
			edtDenNroSeqE_Enabled = defedtDenNroSeqE_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDenNroSeqE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDenNroSeqE_Enabled), 5, 0)));
			cmbDenTipEnti.Enabled = defcmbDenTipEnti_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDenTipEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDenTipEnti.Enabled), 5, 0)));
		}

		/// <summary>
		/// These ids are the posted field names: standaloneStartupServer reads DOCNRO, DVONROVOLU,
		/// DARNROSEQU and DARTXTARTI by them, and the foreign-key error is attached to "DOCNRO".
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtDocNro_Internalname = "DOCNRO";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtDvoNroVolu_Internalname = "DVONROVOLU";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtDarNroSequ_Internalname = "DARNROSEQU";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtDarTxtArti_Internalname = "DARTXTARTI";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			imgprompt_258_317_Internalname = "PROMPT_258_317";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// INITTRN runs this on each request before anything is read or drawn. Every field and
		/// button starts enabled and visible except the entity name column, set to 0 because
		/// Valid_Dencodenti fills the name from a lookup; disable_std_buttons and standaloneModal
		/// then lock what the mode requires.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtDenNomEnti_Jsonclick = "";
			edtDenCodEnti_Jsonclick = "";
			edtDenNroSeqE_Jsonclick = "";
			cmbDenTipEnti_Jsonclick = "";
			edtavnRcdDeleted_142_Jsonclick = "";
			subGrid1_Class = "Grid";
			edtDenNomEnti_Enabled = 0;
			edtDenCodEnti_Enabled = 1;
			edtDenNroSeqE_Enabled = 1;
			cmbDenTipEnti.Enabled = 1;
			edtavnRcdDeleted_142_Enabled = 1;
			subGrid1_Backcolorstyle = 2;
			edtDarTxtArti_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtDarNroSequ_Jsonclick = "";
			edtDarNroSequ_Enabled = 1;
			imgprompt_258_317_Visible = 1;
			imgprompt_258_317_Link = "";
			edtDvoNroVolu_Jsonclick = "";
			edtDvoNroVolu_Enabled = 1;
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 1;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

		/// <summary>
		/// The three parameters hide the fields of the same names, so the loop advances its own
		/// copies. The loop includes the count: a start index of 4 with a count of 6 writes rows 4,
		/// 5 and 6. The whole grid is returned as script rather than as a page.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                short nGXsfl_40_idx ,
		                                string sGXsfl_40_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			// In INS mode the standaloneModal calls in the loop enable the article key fields.
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			// Control names carry the row suffix, so each row's inputs get distinct names, for
			// example DENTIPENTI_0003 for row 3.
			edtavnRcdDeleted_142_Internalname = "vNRCDDELETED_142_"+sGXsfl_40_idx;
			cmbDenTipEnti_Internalname = "DENTIPENTI_"+sGXsfl_40_idx;
			edtDenNroSeqE_Internalname = "DENNROSEQE_"+sGXsfl_40_idx;
			edtDenCodEnti_Internalname = "DENCODENTI_"+sGXsfl_40_idx;
			edtDenNomEnti_Internalname = "DENNOMENTI_"+sGXsfl_40_idx;
			while ( nGXsfl_40_idx <= nRC_Grid1 )
			{
				// The enable rules for both the article and the row level are applied to each row
				// before it is written.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1F142( ) ;
				standaloneModal1F142( ) ;
				GXCCtl = "DENTIPENTI_" + sGXsfl_40_idx;
				cmbDenTipEnti.Name = GXCCtl;
				cmbDenTipEnti.WebTags = "";
				// The combo is rebuilt for every row because its name changes with the row suffix.
				cmbDenTipEnti.addItem("AU", "Autor", 0);
				cmbDenTipEnti.addItem("PC", "Palavra-Chave", 0);
				if ( cmbDenTipEnti.ItemCount > 0 )
				{
					// An empty type defaults to the first item ("AU"), so a new row never starts
					// without a type.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A191DenTipEnti)) )
					{
						A191DenTipEnti = cmbDenTipEnti.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A191DenTipEnti", A191DenTipEnti);
					}
				}
				dynload_actions( ) ;
				SendRow1F142( ) ;
				nGXsfl_40_idx = (short)(nGXsfl_40_idx+1);
				// The suffix is padded to four digits: row 7 becomes "0007". The row counter is a
				// short, and the hidden count field is formatted to four digits.
				sGXsfl_40_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_40_idx), 4, 0), 4, "0");
				edtavnRcdDeleted_142_Internalname = "vNRCDDELETED_142_"+sGXsfl_40_idx;
				// The internal names are rebuilt after each increment so that the next row's
				// controls match the new suffix.
				cmbDenTipEnti_Internalname = "DENTIPENTI_"+sGXsfl_40_idx;
				edtDenNroSeqE_Internalname = "DENNROSEQE_"+sGXsfl_40_idx;
				edtDenCodEnti_Internalname = "DENCODENTI_"+sGXsfl_40_idx;
				edtDenNomEnti_Internalname = "DENNOMENTI_"+sGXsfl_40_idx;
			}
			// After the loop the grid container, holding every row SendRow1F142 added, is sent as
			// JavaScript source.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
			/* End function gxnrGrid1_newrow */
		}

		/// <summary>
		/// Runs for the LSCR event and from Valid_Darnrosequ. getEqualNoModal first chooses INS or
		/// UPD and loads the article or clears its text; cursor 24 then checks that the document
		/// and volume exist. A volume not found adds the error, but the load already done is kept.
		/// The final standaloneModal applies the enable rules for the chosen mode, so the key
		/// fields unlock for INS and stay locked for UPD.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			// Resets confirmation so that a newly loaded key always needs confirming again before
			// it is saved.
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			/* Using cursor T001F35 */
			pr_default.execute(24, new Object[] {A258DocNro, A317DvoNroVolu});
			if ( (pr_default.getStatus(24) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			if ( (0 == AnyError) )
			{
			}
			// Cursor 24 is closed on both paths; it is opened again by Valid_Dvonrovolu, and
			// CloseOpenCursors also closes it.
			pr_default.close(24);
			// The focus is set to the text field after the existence check, so it lands there even
			// when the check has just pointed it at DOCNRO on a missing volume.
			GX_FocusControl = edtDarTxtArti_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Browser check of a document and volume pair. This method sets AnyError but never clears
		/// it, so an error raised earlier in the same request also counts here. The reply holds
		/// only the message list.
		/// </summary>
		public void Valid_Dvonrovolu( int GX_Parm1 ,
		                              int GX_Parm2 )
		{
			A258DocNro = GX_Parm1;
			A317DvoNroVolu = GX_Parm2;
			/* Using cursor T001F35 */
			pr_default.execute(24, new Object[] {A258DocNro, A317DvoNroVolu});
			// Status 101 means the cursor found no row, so no item exists for this document and
			// volume; the error is tied to the DOCNRO control rather than the volume field.
			if ( (pr_default.getStatus(24) == 101) )
			{
				GX_msglist.addItem("Não existe 'Itens do documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
				AnyError = 1;
				GX_FocusControl = edtDocNro_Internalname;
			}
			if ( (0 == AnyError) )
			{
			}
			pr_default.close(24);
			dynload_actions( ) ;
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Browser check after the article key is typed. The four parameters become the key and
		/// text, AfterKeyLoadScreen chooses the mode and loads the article, and Draw then runs on
		/// the loaded values; the rows SendRow1F142 adds to Grid1Container go back in the reply.
		/// </summary>
		public void Valid_Darnrosequ( int GX_Parm1 ,
		                              int GX_Parm2 ,
		                              short GX_Parm3 ,
		                              string GX_Parm4 )
		{
			A258DocNro = GX_Parm1;
			A317DvoNroVolu = GX_Parm2;
			A173DarNroSequ = GX_Parm3;
			A174DarTxtArti = GX_Parm4;
			// Marks the request as handled so that Draw's output goes into this response and no
			// full page is rendered.
			context.wbHandled = 1;
			AfterKeyLoadScreen( ) ;
			Draw( ) ;
			dynload_actions( ) ;
			if ( AnyError == 1 )
			{
			}
			// The text sent back is the one Draw leaves after loading, which can differ from the
			// GX_Parm4 value received from the browser.
			isValidOutput.Add(A174DarTxtArti);
			// The reply is one JSON list in this order: text, mode, the three key snapshots, the
			// text snapshot, the grid, the enabled flags of the get, enter and check buttons, then
			// the messages; inserting a value shifts every later position.
			isValidOutput.Add(StringUtil.RTrim( Gx_mode));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z317DvoNroVolu), 6, 0, ",", "")));
			isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z173DarNroSequ), 3, 0, ",", "")));
			isValidOutput.Add(Z174DarTxtArti);
			isValidOutput.Add(Grid1Container);
			isValidOutput.Add(bttBtn_get_Enabled);
			isValidOutput.Add(bttBtn_enter_Enabled);
			isValidOutput.Add(bttBtn_check_Enabled);
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Browser lookup of an entity's name after its code is entered. The article key and the
		/// row sequence are stored, but the lookup uses only the type and the code; a pair not
		/// found gives an empty name and adds no message.
		/// </summary>
		public void Valid_Dencodenti( int GX_Parm1 ,
		                              int GX_Parm2 ,
		                              short GX_Parm3 ,
		                              GXCombobox cmbGX_Parm4 ,
		                              short GX_Parm5 ,
		                              int GX_Parm6 ,
		                              string GX_Parm7 )
		{
			A258DocNro = GX_Parm1;
			A317DvoNroVolu = GX_Parm2;
			A173DarNroSequ = GX_Parm3;
			cmbDenTipEnti = cmbGX_Parm4;
			// The entry type is taken from the combo's current value, so the lookup uses the type
			// the user selected, such as "AU" or "PC".
			A191DenTipEnti = cmbDenTipEnti.CurrentValue;
			A194DenNroSeqE = GX_Parm5;
			A189DenCodEnti = GX_Parm6;
			A190DenNomEnti = GX_Parm7;
			n190DenNomEnti = false;
			/* Using cursor T001F33 */
			pr_default.execute(22, new Object[] {A191DenTipEnti, A189DenCodEnti});
			if ( (pr_default.getStatus(22) != 101) )
			{
				// Only the first row of the result buffer is read; the lookup expects at most one
				// name for each type and code pair.
				A190DenNomEnti = T001F33_A190DenNomEnti[0];
				n190DenNomEnti = T001F33_n190DenNomEnti[0];
			}
			else
			{
				A190DenNomEnti = "";
				n190DenNomEnti = false;
			}
			pr_default.close(22);
			dynload_actions( ) ;
			// Any error set earlier in this request also blanks the returned name, so the browser
			// never shows a name next to a rejected entry.
			if ( AnyError == 1 )
			{
				A190DenNomEnti = "";
				n190DenNomEnti = false;
			}
			// Only the name and the message list are returned; the client relies on this two-item
			// order.
			isValidOutput.Add(StringUtil.RTrim( A190DenNomEnti));
			isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
			context.GX_webresponse.AddString(isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Output is flushed before cursors close. Connections close only when IsMain is true,
		/// which holds only for a handler built by the parameterless constructor; a context passed
		/// in by a caller stays open.
		/// </summary>
		protected void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
				context.CloseConnections();
		}

		/// <summary>
		/// cleanup calls this at the end of the request cycle; it closes cursors 23, 22, 15, 10, 9
		/// and 24 by number.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(23);
			pr_default.close(22);
			pr_default.close(15);
			pr_default.close(10);
			pr_default.close(9);
			pr_default.close(24);
		}

		/// <summary>
		/// Resets the shared strings, creates the form, grid, combo-independent objects and reply
		/// collection, and binds the cursors. Every result buffer is an array of length 1, and the
		/// code reads only index 0. The list given to pr_default is positional: entry 0 holds
		/// T001F2's buffers, entry 4 T001F9's and entry 24 T001F35's, so execute(4) fills T001F9_*
		/// and execute(24) fills T001F35_*. Entries with no buffers, such as 12 to 14, bind
		/// nothing.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A191DenTipEnti = "";
			GXCCtl = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtn_first_Jsonclick = "";
			bttBtn_previous_Jsonclick = "";
			bttBtn_next_Jsonclick = "";
			bttBtn_last_Jsonclick = "";
			bttBtn_select_Jsonclick = "";
			bttBtn_enter_Jsonclick = "";
			bttBtn_check_Jsonclick = "";
			bttBtn_cancel_Jsonclick = "";
			bttBtn_delete_Jsonclick = "";
			bttBtn_help_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			bttBtn_get_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			A174DarTxtArti = "";
			// Created once here; SendRow1F142 adds rows to it, gxnrGrid1_newrow sends it as script
			// and Valid_Darnrosequ returns it.
			Grid1Container = new GXWebGrid( context);
			Grid1Column = new GXWebColumn();
			A190DenNomEnti = "";
			Gx_mode = "";
			sMode142 = "";
			edtavnRcdDeleted_142_Internalname = "";
			cmbDenTipEnti_Internalname = "";
			edtDenNroSeqE_Internalname = "";
			edtDenCodEnti_Internalname = "";
			edtDenNomEnti_Internalname = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			sMode141 = "";
			Z191DenTipEnti = "";
			Z174DarTxtArti = "";
			T001F11_A174DarTxtArti = new string[] {""} ;
			T001F11_A173DarNroSequ = new short[1] ;
			T001F11_A258DocNro = new int[1] ;
			T001F11_A317DvoNroVolu = new int[1] ;
			T001F10_A258DocNro = new int[1] ;
			T001F12_A258DocNro = new int[1] ;
			T001F13_A258DocNro = new int[1] ;
			T001F13_A317DvoNroVolu = new int[1] ;
			T001F13_A173DarNroSequ = new short[1] ;
			T001F9_A174DarTxtArti = new string[] {""} ;
			T001F9_A173DarNroSequ = new short[1] ;
			T001F9_A258DocNro = new int[1] ;
			T001F9_A317DvoNroVolu = new int[1] ;
			T001F14_A258DocNro = new int[1] ;
			T001F14_A317DvoNroVolu = new int[1] ;
			T001F14_A173DarNroSequ = new short[1] ;
			T001F15_A258DocNro = new int[1] ;
			T001F15_A317DvoNroVolu = new int[1] ;
			T001F15_A173DarNroSequ = new short[1] ;
			T001F16_A174DarTxtArti = new string[] {""} ;
			T001F16_A173DarNroSequ = new short[1] ;
			T001F16_A258DocNro = new int[1] ;
			T001F16_A317DvoNroVolu = new int[1] ;
			T001F20_A258DocNro = new int[1] ;
			T001F20_A317DvoNroVolu = new int[1] ;
			T001F20_A173DarNroSequ = new short[1] ;
			T001F21_A258DocNro = new int[1] ;
			T001F21_A317DvoNroVolu = new int[1] ;
			T001F21_A173DarNroSequ = new short[1] ;
			T001F21_A191DenTipEnti = new string[] {""} ;
			T001F21_A194DenNroSeqE = new short[1] ;
			T001F21_A189DenCodEnti = new int[1] ;
			T001F7_A190DenNomEnti = new string[] {""} ;
			T001F7_n190DenNomEnti = new bool[] {false} ;
			T001F25_A190DenNomEnti = new string[] {""} ;
			T001F25_n190DenNomEnti = new bool[] {false} ;
			T001F26_A258DocNro = new int[1] ;
			T001F26_A317DvoNroVolu = new int[1] ;
			T001F26_A173DarNroSequ = new short[1] ;
			T001F26_A191DenTipEnti = new string[] {""} ;
			T001F26_A194DenNroSeqE = new short[1] ;
			T001F3_A258DocNro = new int[1] ;
			T001F3_A317DvoNroVolu = new int[1] ;
			T001F3_A173DarNroSequ = new short[1] ;
			T001F3_A191DenTipEnti = new string[] {""} ;
			T001F3_A194DenNroSeqE = new short[1] ;
			T001F3_A189DenCodEnti = new int[1] ;
			T001F2_A258DocNro = new int[1] ;
			T001F2_A317DvoNroVolu = new int[1] ;
			T001F2_A173DarNroSequ = new short[1] ;
			T001F2_A191DenTipEnti = new string[] {""} ;
			T001F2_A194DenNroSeqE = new short[1] ;
			T001F2_A189DenCodEnti = new int[1] ;
			T001F33_A190DenNomEnti = new string[] {""} ;
			T001F33_n190DenNomEnti = new bool[] {false} ;
			T001F34_A258DocNro = new int[1] ;
			T001F34_A317DvoNroVolu = new int[1] ;
			T001F34_A173DarNroSequ = new short[1] ;
			T001F34_A191DenTipEnti = new string[] {""} ;
			T001F34_A194DenNroSeqE = new short[1] ;
			Grid1Row = new GXWebRow();
			subGrid1_Linesclass = "";
			ROClassString = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char4 = "";
			GXt_char3 = "";
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char7 = "";
			GXt_char8 = "";
			sDynURL = "";
			FormProcess = "";
			GXt_char9 = "";
			GXt_char10 = "";
			T001F35_A258DocNro = new int[1] ;
			// Collects the values each Valid_ method returns; every one of them serializes it to
			// JSON at its end.
			isValidOutput = new GxUnknownObjectCollection();
			pr_default = new DataStoreProvider(context, new tnpt003__default(),
				new Object[][] {
					new Object[] {
					T001F2_A258DocNro, T001F2_A317DvoNroVolu, T001F2_A173DarNroSequ, T001F2_A191DenTipEnti, T001F2_A194DenNroSeqE, T001F2_A189DenCodEnti
					}
					, new Object[] {
					T001F3_A258DocNro, T001F3_A317DvoNroVolu, T001F3_A173DarNroSequ, T001F3_A191DenTipEnti, T001F3_A194DenNroSeqE, T001F3_A189DenCodEnti
					}
					, new Object[] {
					T001F7_A190DenNomEnti, T001F7_n190DenNomEnti
					}
					, new Object[] {
					T001F8_A174DarTxtArti, T001F8_A173DarNroSequ, T001F8_A258DocNro, T001F8_A317DvoNroVolu
					}
					, new Object[] {
					T001F9_A174DarTxtArti, T001F9_A173DarNroSequ, T001F9_A258DocNro, T001F9_A317DvoNroVolu
					}
					, new Object[] {
					T001F10_A258DocNro
					}
					, new Object[] {
					T001F11_A174DarTxtArti, T001F11_A173DarNroSequ, T001F11_A258DocNro, T001F11_A317DvoNroVolu
					}
					, new Object[] {
					T001F12_A258DocNro
					}
					, new Object[] {
					T001F13_A258DocNro, T001F13_A317DvoNroVolu, T001F13_A173DarNroSequ
					}
					, new Object[] {
					T001F14_A258DocNro, T001F14_A317DvoNroVolu, T001F14_A173DarNroSequ
					}
					, new Object[] {
					T001F15_A258DocNro, T001F15_A317DvoNroVolu, T001F15_A173DarNroSequ
					}
					, new Object[] {
					T001F16_A174DarTxtArti, T001F16_A173DarNroSequ, T001F16_A258DocNro, T001F16_A317DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001F20_A258DocNro, T001F20_A317DvoNroVolu, T001F20_A173DarNroSequ
					}
					, new Object[] {
					T001F21_A258DocNro, T001F21_A317DvoNroVolu, T001F21_A173DarNroSequ, T001F21_A191DenTipEnti, T001F21_A194DenNroSeqE, T001F21_A189DenCodEnti
					}
					, new Object[] {
					T001F25_A190DenNomEnti, T001F25_n190DenNomEnti
					}
					, new Object[] {
					T001F26_A258DocNro, T001F26_A317DvoNroVolu, T001F26_A173DarNroSequ, T001F26_A191DenTipEnti, T001F26_A194DenNroSeqE
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001F33_A190DenNomEnti, T001F33_n190DenNomEnti
					}
					, new Object[] {
					T001F34_A258DocNro, T001F34_A317DvoNroVolu, T001F34_A173DarNroSequ, T001F34_A191DenTipEnti, T001F34_A194DenNroSeqE
					}
					, new Object[] {
					T001F35_A258DocNro
					}
				}
			);
		}

		private short GxWebError ;
		private short A173DarNroSequ ;
		private short A194DenNroSeqE ;
		private short subGrid1_Backcolorstyle ;
		private short nRcdExists_16 ;
		private short nIsMod_16 ;
		private short nRcdExists_15 ;
		private short nIsMod_15 ;
		private short nRcdDeleted_16 ;
		private short nRcdDeleted_15 ;
		private short nBlankRcdCount15 ;
		private short RcdFound16 ;
		private short Z173DarNroSequ ;
		private short Z194DenNroSeqE ;
		/// <summary>
		/// 1 once CONFIRM_1F0 has passed; AfterKeyLoadScreen sets it back to 0, and it round-trips
		/// through the hidden IsConfirmed field.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// 1 after a failing check; CONFIRM_1F0, set_caption, the grid branch of wb_table1_2_1F141
		/// and the Valid_ methods test it.
		/// </summary>
		private short AnyError ;
		private short nBlankRcdUsr15 ;
		private short GX_JID ;
		private short RcdFound15 ;
		private int idxLst ;
		private short nBlankRcdCount16 ;
		/// <summary>
		/// Extra rows added to the grid beyond the three that are always added.
		/// </summary>
		private short nBlankRcdUsr16 ;
		private int wcpOA258DocNro ;
		private int wcpOA317DvoNroVolu ;
		private int A258DocNro ;
		private int A317DvoNroVolu ;
		private int A189DenCodEnti ;
		private int nRC_GXsfl_40 ;
		/// <summary>
		/// Index of the current grid row; sGXsfl_40_idx is its four-digit form.
		/// </summary>
		private int nGXsfl_40_idx=1 ;
		private int subGrid1_Islastpage ;
		private int edtDenNroSeqE_Enabled ;
		private int edtDenCodEnti_Enabled ;
		private int Z258DocNro ;
		private int Z317DvoNroVolu ;
		private int Z189DenCodEnti ;
		private int edtDocNro_Enabled ;
		private int edtDocNro_Visible ;
		private int edtDvoNroVolu_Enabled ;
		private int imgprompt_258_317_Visible ;
		private int edtDarNroSequ_Enabled ;
		private int tblTable2_Align ;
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
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtavnRcdDeleted_142_Enabled ;
		private int edtDarTxtArti_Enabled ;
		private int edtDenNomEnti_Enabled ;
		private int subGrid1_Titlebackstyle ;
		private int AV7DocNro ;
		private int AV6DvoNroVolu ;
		private int AV10DarNroSequ ;
		private int imgprompt_258_317_Enabled ;
		/// <summary>
		/// Enabled values that init_level_properties142 restores before each grid row.
		/// </summary>
		private int defedtDenNroSeqE_Enabled ;
		private int defedtDenCodEnti_Enabled ;
		private int idxLst1 ;
		private int subGrid1_Backcolor ;
		private int subGrid1_Allbackcolor ;
		private int defcmbDenTipEnti_Enabled ;
		private int On ;
		private int OffOn ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int subGrid1_Islastpage_Grid1 ;
		private int Gx_OldLine ;
		private long GRID1_nFirstRecordOnPage ;
		private string sPrefix ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string A191DenTipEnti ;
		private string GXCCtl ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string sStyleString ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtn_first_Jsonclick ;
		private string bttBtn_previous_Jsonclick ;
		private string bttBtn_next_Jsonclick ;
		private string bttBtn_last_Jsonclick ;
		private string bttBtn_select_Jsonclick ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_check_Jsonclick ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_help_Jsonclick ;
		private string lblTextblock1_Jsonclick ;
		private string edtDocNro_Jsonclick ;
		private string lblTextblock2_Jsonclick ;
		private string edtDvoNroVolu_Jsonclick ;
		private string imgprompt_258_317_Link ;
		private string lblTextblock3_Jsonclick ;
		private string edtDarNroSequ_Jsonclick ;
		private string bttBtn_get_Jsonclick ;
		private string lblTextblock4_Jsonclick ;
		/// <summary>
		/// The form's mode as these methods use it: "INS", "UPD", "DSP" or "DLT".
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Mode saved while grid rows are written in another mode, and restored afterwards.
		/// </summary>
		private string sMode142 ;
		private string edtavnRcdDeleted_142_Internalname ;
		private string cmbDenTipEnti_Internalname ;
		private string edtDenNroSeqE_Internalname ;
		private string edtDenCodEnti_Internalname ;
		private string edtDenNomEnti_Internalname ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		/// <summary>
		/// Mode saved by getByPrimaryKey while Gx_mode is DSP; standaloneModal tests this, not
		/// Gx_mode, to decide whether to lock the article fields.
		/// </summary>
		private string sMode141 ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string edtavnRcdDeleted_142_Jsonclick ;
		private string cmbDenTipEnti_Jsonclick ;
		private string edtDenNroSeqE_Jsonclick ;
		private string edtDenCodEnti_Jsonclick ;
		private string edtDenNomEnti_Jsonclick ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char4 ;
		private string GXt_char3 ;
		private string GXt_char2 ;
		private string GXt_char1 ;
		private string ROClassString ;
		private string edtDarTxtArti_Jsonclick ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bttBtn_help_separator_Jsonclick ;
		private string GXt_char9 ;
		private string GXt_char10 ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool nGXWrapped ;
		/// <summary>
		/// Null flag of the entity name; every place here that sets or clears the name also sets
		/// this flag.
		/// </summary>
		private bool n190DenNomEnti ;
		private string A174DarTxtArti ;
		private string A190DenNomEnti ;
		private string Z191DenTipEnti ;
		private string Z174DarTxtArti ;
		private GXWebGrid Grid1Container ;
		private GXWebColumn Grid1Column ;
		private GXWebRow Grid1Row ;
		private GXWebForm Form ;
		private GXCombobox cmbDenTipEnti ;
		/// <summary>
		/// Cursor provider built in initialize; each cursor is addressed by its position in the
		/// list of result buffers given there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] T001F11_A174DarTxtArti ;
		private short[] T001F11_A173DarNroSequ ;
		private int[] T001F11_A258DocNro ;
		private int[] T001F11_A317DvoNroVolu ;
		private int[] T001F10_A258DocNro ;
		private int[] T001F12_A258DocNro ;
		private int[] T001F13_A258DocNro ;
		private int[] T001F13_A317DvoNroVolu ;
		private short[] T001F13_A173DarNroSequ ;
		private string[] T001F9_A174DarTxtArti ;
		private short[] T001F9_A173DarNroSequ ;
		private int[] T001F9_A258DocNro ;
		private int[] T001F9_A317DvoNroVolu ;
		private int[] T001F14_A258DocNro ;
		private int[] T001F14_A317DvoNroVolu ;
		private short[] T001F14_A173DarNroSequ ;
		private int[] T001F15_A258DocNro ;
		private int[] T001F15_A317DvoNroVolu ;
		private short[] T001F15_A173DarNroSequ ;
		private string[] T001F16_A174DarTxtArti ;
		private short[] T001F16_A173DarNroSequ ;
		private int[] T001F16_A258DocNro ;
		private int[] T001F16_A317DvoNroVolu ;
		private int[] T001F20_A258DocNro ;
		private int[] T001F20_A317DvoNroVolu ;
		private short[] T001F20_A173DarNroSequ ;
		private int[] T001F21_A258DocNro ;
		private int[] T001F21_A317DvoNroVolu ;
		private short[] T001F21_A173DarNroSequ ;
		private string[] T001F21_A191DenTipEnti ;
		private short[] T001F21_A194DenNroSeqE ;
		private int[] T001F21_A189DenCodEnti ;
		private string[] T001F7_A190DenNomEnti ;
		private bool[] T001F7_n190DenNomEnti ;
		private string[] T001F25_A190DenNomEnti ;
		private bool[] T001F25_n190DenNomEnti ;
		private int[] T001F26_A258DocNro ;
		private int[] T001F26_A317DvoNroVolu ;
		private short[] T001F26_A173DarNroSequ ;
		private string[] T001F26_A191DenTipEnti ;
		private short[] T001F26_A194DenNroSeqE ;
		private int[] T001F3_A258DocNro ;
		private int[] T001F3_A317DvoNroVolu ;
		private short[] T001F3_A173DarNroSequ ;
		private string[] T001F3_A191DenTipEnti ;
		private short[] T001F3_A194DenNroSeqE ;
		private int[] T001F3_A189DenCodEnti ;
		private int[] T001F2_A258DocNro ;
		private int[] T001F2_A317DvoNroVolu ;
		private short[] T001F2_A173DarNroSequ ;
		private string[] T001F2_A191DenTipEnti ;
		private short[] T001F2_A194DenNroSeqE ;
		private int[] T001F2_A189DenCodEnti ;
		private string[] T001F33_A190DenNomEnti ;
		private bool[] T001F33_n190DenNomEnti ;
		private int[] T001F34_A258DocNro ;
		private int[] T001F34_A317DvoNroVolu ;
		private short[] T001F34_A173DarNroSequ ;
		private string[] T001F34_A191DenTipEnti ;
		private short[] T001F34_A194DenNroSeqE ;
		private int[] T001F35_A258DocNro ;
		private GxUnknownObjectCollection isValidOutput ;
	}

}
