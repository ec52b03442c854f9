/*
 * Serves a web form for maintaining single records keyed by the three strings A849T02TrnCod,
 * A848T02TipDoct and A845T02DocUsbN, each record carrying two integer quantities. The user can
 * browse, fetch, insert, update, delete or only check a record. webExecute drives each request in
 * a fixed order: INITTRN sorts the request into a dynamic call, an ajax event or a plain request;
 * standaloneStartupServer loads posted or URL values; Process sends the posted event to a btn_
 * handler; Draw writes the HTML. The A fields hold what is on screen, and the Z fields hold what
 * was last loaded. The Z fields travel through hidden form fields and are compared with the A
 * fields to detect key edits and changes made by others. Gx_mode, AnyError and RcdFound20 are
 * shared flags that steer every step, and all database work goes through numbered pr_default
 * cursors that EndLevel0S20 commits or rolls back.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	/// <summary>
	/// Request handler for the form. Implementing IRequiresSessionState tells ASP.NET to give the
	/// handler read/write session access. All per-request state lives in the private fields at the
	/// bottom of the class, so the methods talk to each other through those fields rather than
	/// through parameters or return values.
	/// </summary>
	public class tabt027 : GXHttpHandler, IRequiresSessionState
	{
		protected void INITENV()
		{
			if (this.GxWebError != 0)
			{
				return;
			}
		}

		/// <summary>
		/// Classifies the request using the first URL parameter and prepares the form for it.
		/// initialize_properties runs first, so every request starts with all buttons and fields
		/// visible and enabled. Later steps only switch them off.
		/// </summary>
		protected void INITTRN()
		{
			this.initialize_properties();
			this.entryPointCalled = false;
			this.gxfirstwebparm = this.GetNextPar( );
			// The raw parameter is kept because DecryptAjaxCall replaces gxfirstwebparm. For a
			// plain request, the original value is put back at the end of the else branch, so
			// later checks such as the "viewer" test in standaloneStartupServer see the
			// undecrypted text.
			this.gxfirstwebparm_bkp = this.gxfirstwebparm;
			this.gxfirstwebparm = this.DecryptAjaxCall( this.gxfirstwebparm, "High");
			// Dynamic call route: after validation, the next parameter is passed to dyncall, which
			// produces the whole response. Ajax call mode is set here, so webExecute later skips
			// UserMain and Draw for this request.
			if (StringUtil.StrCmp(this.gxfirstwebparm, "dyncall") == 0)
			{
				this.setAjaxCallMode();
				if (!this.IsValidAjaxCall( true))
				{
					this.GxWebError = 1;
				}
				else
				{
					this.dyncall( this.GetNextPar( ));
				}
			}
			else
			{
				// Ajax event route. The first parameter is then replaced by the next one, so the
				// rest of the request sees the real leading parameter instead of the event marker.
				if (StringUtil.StrCmp(this.gxfirstwebparm, "gxajaxEvt") == 0)
				{
					this.setAjaxEventMode();
					if (!this.IsValidAjaxCall( true))
					{
						this.GxWebError = 1;
						return;
					}
					this.gxfirstwebparm = this.GetNextPar( );
				}
				else
				{
					// Plain page request, validated with the flag false rather than true as in the
					// two ajax routes. A failed validation sets GxWebError, and webExecute then
					// skips processing and rendering.
					if (!this.IsValidAjaxCall( false))
					{
						this.GxWebError = 1;
						return;
					}
					this.gxfirstwebparm = this.gxfirstwebparm_bkp;
				}
				// Only the event and plain routes reach this point. Here the page metadata is set,
				// the context's redirect and return flags are cleared, and focus goes to the first
				// key field.
				this.Form.Meta.addItem("Generator", "GeneXus C#", 0);
				this.Form.Meta.addItem("Version", "10_1_6-46473", 0);
				this.Form.Meta.addItem("Description", "Doctos/Usuarios mais frequente", 0);
				this.context.wjLoc = "";
				this.context.nUserReturn = 0;
				this.context.wbHandled = 0;
				this.GX_FocusControl = this.edtT02TrnCod_Internalname;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
				this.wbErr = false;
				this.context.SetTheme("GeneXusX");
			}
		}

		/// <summary>
		/// Standalone construction: builds its own context and loads the data stores. IsMain is set
		/// to true, so cleanup closes the connections at the end of the request.
		/// </summary>
		public tabt027()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			this.dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			this.context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Embedded construction that shares the caller's context. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public tabt027(IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute()
		{
			this.executePrivate();
		}
		private void executePrivate()
		{
			this.isStatic = false;
			this.webExecute();
		}

		protected override void createObjects()
		{
		}

		/// <summary>
		/// Request pipeline. The order matters: INITTRN must set the request mode before UserMain
		/// reads posted values and runs events, and UserMain must settle Gx_mode and the button
		/// flags before Draw renders them.
		/// </summary>
		public override void webExecute()
		{
			if (this.initialized == 0)
			{
				this.createObjects();
				this.initialize();
			}
			this.INITENV();
			this.INITTRN();
			// Dynamic calls already answered inside INITTRN, so they skip event handling and
			// rendering. A validation failure also skips straight to cleanup.
			if (this.GxWebError == 0 && !this.isAjaxCallMode())
			{
				this.UserMain();
				if (!this.isFullAjaxMode())
				{
					this.Draw();
				}
				if (this.context.isAjaxRequest())
				{
					this.enableOutput();
					if (!this.context.isAjaxRequest())
					{
						this.context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// For an ajax request, the JSON of the assigned attributes and properties is
					// sent unless a handler set context.wjLoc. In that case a redirect to that
					// location is issued instead.
					if (string.IsNullOrEmpty(StringUtil.RTrim(this.context.wjLoc)))
					{
						this.context.GX_webresponse.AddString(this.context.getJSONResponse());
					}
					else
					{
						this.context.Redirect(this.context.wjLoc);
						this.context.DispatchAjaxCommands();
					}
				}
			}
			// Runs on every path, including validation failures, so buffered output is flushed and
			// the browsing cursors are always closed.
			this.cleanup();
		}

		/// <summary>
		/// Renders the whole page unless a redirect is pending. For ajax requests, output is
		/// switched off first, and webExecute switches it back on to write the JSON response.
		/// </summary>
		protected void Draw()
		{
			if (this.context.isAjaxRequest())
			{
				this.disableOutput();
			}
			if (!GxWebStd.gx_redirect(this.context))
			{
				// Button states are recomputed just before rendering, so the HTML reflects the
				// Gx_mode and RcdFound20 left by the event handler that just ran.
				this.disable_std_buttons();
				this.enableDisable();
				this.set_caption();
				this.RenderHtmlHeaders();
				this.RenderHtmlOpenForm();
				// Starts the rendering chain. table1 writes the top row and calls table2. table2
				// writes the field rows and calls table2e, which writes the bottom buttons and
				// calls table1e, which closes the form. Each step must call the next one, or the
				// page ends unclosed.
				this.wb_table1_2_0S20(true);
			}
		}

		protected void wb_table1_2_0S20e(bool wbgen)
		{
			if (wbgen)
			{
				this.RenderHtmlCloseForm0S20();
			}
		}

		/// <summary>
		/// Writes the outer table with the navigation row and the message row, then hands the third
		/// row to wb_table2_15_0S20. With wbgen false it writes nothing and does not continue the
		/// chain.
		/// </summary>
		protected void wb_table1_2_0S20(bool wbgen)
		{
			if (wbgen)
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start(this.context, this.tblTable1_Internalname, this.tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, this.sStyleString, "", 0);
				this.context.WriteHtmlText("<tbody>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				// The number in each onfocus handler is the control's sequence number for the
				// client script. The event string given to each button, such as "EFIRST.", is the
				// name Process later parses from _EventName.
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 5,'',false,'',0)\"";
				this.ClassString = "BtnFirst";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_first_Internalname, "|<", "|<", "", this.StyleString, this.ClassString, this.bttBtn_first_Visible, 1, "rounded", 5, this.bttBtn_first_Jsonclick, "EFIRST.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 6,'',false,'',0)\"";
				this.ClassString = "BtnPrevious";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_previous_Internalname, "<", "<", "", this.StyleString, this.ClassString, this.bttBtn_previous_Visible, 1, "rounded", 5, this.bttBtn_previous_Jsonclick, "EPREVIOUS.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 7,'',false,'',0)\"";
				this.ClassString = "BtnNext";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_next_Internalname, ">", ">", "", this.StyleString, this.ClassString, this.bttBtn_next_Visible, 1, "rounded", 5, this.bttBtn_next_Jsonclick, "ENEXT.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
				this.ClassString = "BtnLast";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_last_Internalname, ">|", ">|", "", this.StyleString, this.ClassString, this.bttBtn_last_Visible, 1, "rounded", 5, this.bttBtn_last_Jsonclick, "ELAST.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
				this.ClassString = "BtnSelect";
				this.StyleString = "";
				// The Select button uses a fixed button type and a client onclick that opens the
				// gx00k0.aspx prompt. The prompt maps its outputs into the three key inputs, with
				// T02DOCUSBN marked as the last key part. The handler returns false, so the click
				// itself does not post the form.
				GxWebStd.gx_button_ctrl(this.context, 2, this.bttBtn_select_Internalname, "Selecionar", "Selecionar", "", this.StyleString, this.ClassString, this.bttBtn_select_Visible, 1, "rounded", 4, this.bttBtn_select_Jsonclick, "ESELECT.", this.TempTags, "", "gx.popup.openPrompt('gx00k0.aspx',[{Ctrl:gx.dom.el('T02TRNCOD'), id:'T02TRNCOD',isOut:true,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('T02TIPDOCT'), id:'T02TIPDOCT',isOut:true,isKey:false,isLastKey:false},{Ctrl:gx.dom.el('T02DOCUSBN'), id:'T02DOCUSBN',isOut:true,isKey:true,isLastKey:true}],null,'', false,true);return false;", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.ClassString = "ErrorViewer";
				this.StyleString = "";
				// Shows the messages that handlers queued on GX_msglist during this request, such
				// as GXM_badnum or GXM_sucadded.
				GxWebStd.gx_msg_list(this.context, "", this.context.GX_msglist.DisplayMode, this.StyleString, this.ClassString, "", "false");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				// The cell opened above is closed in wb_table2_15_0S20e, after the field table has
				// been written inside it.
				this.wb_table2_15_0S20(true);
				return;
			}
		}

		/// <summary>
		/// Closes the field cell and writes the action row. The Enter, Check and Delete enabled
		/// flags passed here come from standaloneModal and enableDisable, so changing those methods
		/// changes what the user can click.
		/// </summary>
		protected void wb_table2_15_0S20e(bool wbgen)
		{
			if (wbgen)
			{
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
				this.ClassString = "BtnEnter";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_enter_Internalname, "Confirmar", "Confirmar", "", this.StyleString, this.ClassString, this.bttBtn_enter_Visible, this.bttBtn_enter_Enabled, "rounded", 5, this.bttBtn_enter_Jsonclick, "EENTER.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
				this.ClassString = "BtnCheck";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_check_Internalname, "Verificar", "Verificar", "", this.StyleString, this.ClassString, this.bttBtn_check_Visible, this.bttBtn_check_Enabled, "rounded", 5, this.bttBtn_check_Jsonclick, "ECHECK.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
				this.ClassString = "BtnCancel";
				this.StyleString = "";
				// Cancel is passed a literal enabled value of 1, so no mode disables it. Only its
				// visibility flag is used.
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_cancel_Internalname, "Fechar", "Fechar", "", this.StyleString, this.ClassString, this.bttBtn_cancel_Visible, 1, "rounded", 1, this.bttBtn_cancel_Jsonclick, "ECANCEL.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'',false,'',0)\"";
				this.ClassString = "BtnDelete";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_delete_Internalname, "Eliminar", "Eliminar", "", this.StyleString, this.ClassString, this.bttBtn_delete_Visible, this.bttBtn_delete_Enabled, "rounded", 5, this.bttBtn_delete_Jsonclick, "EDELETE.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 48,'',false,'',0)\"";
				this.ClassString = "BtnHelp";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(this.context, 2, this.bttBtn_help_Internalname, "Ajuda", "Ajuda", "", this.StyleString, this.ClassString, this.bttBtn_help_Visible, 1, "rounded", 3, this.bttBtn_help_Jsonclick, "EHELP.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("</tbody>");
				this.context.WriteHtmlText("</table>");
				// The outer table is closed before the form-closing step, because
				// RenderHtmlCloseForm0S20 writes the hidden fields and the closing form, body and
				// html tags after it.
				this.wb_table1_2_0S20e(true);
				return;
			}
			else
			{
				this.wb_table1_2_0S20e(false);
			}
		}

		/// <summary>
		/// Writes one label and input row for each record field. The input ids are the Internalname
		/// values that standaloneStartupServer later reads back with cgiGet.
		/// </summary>
		protected void wb_table2_15_0S20(bool wbgen)
		{
			if (wbgen)
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start(this.context, this.tblTable2_Internalname, this.tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, this.sStyleString, "", 0);
				this.context.WriteHtmlText("<tbody>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(this.context, this.lblTextblock1_Internalname, 1, 1, 0, "T02TrnCod", "", "", "", 0, this.lblTextblock1_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				// Key input with length 16 and a 16-character picture. RTrim strips padding, so a
				// stored value padded with trailing blanks shows without them.
				GxWebStd.gx_single_line_edit(this.context, this.edtT02TrnCod_Internalname, StringUtil.RTrim( this.A849T02TrnCod), "", 16, "chr", 1, "row", 16, 1, this.edtT02TrnCod_Enabled, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim( this.context.localUtil.Format( this.A849T02TrnCod, "XXXXXXXXXXXXXXXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\" " + " onblur=\";gx.evt.onblur(20);\"", 0, this.edtT02TrnCod_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(this.context, this.lblTextblock2_Internalname, 1, 1, 0, "Tipo documento/usuário", "", "", "", 0, this.lblTextblock2_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				GxWebStd.gx_single_line_edit(this.context, this.edtT02TipDoct_Internalname, StringUtil.RTrim( this.A848T02TipDoct), "", 3, "chr", 1, "row", 3, 1, this.edtT02TipDoct_Enabled, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim( this.context.localUtil.Format( this.A848T02TipDoct, "XXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\" " + " onblur=\";gx.evt.onblur(25);\"", 0, this.edtT02TipDoct_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(this.context, this.lblTextblock3_Internalname, 1, 1, 0, "T02DocUsbNro", "", "", "", 0, this.lblTextblock3_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				// The last key part shares its cell with the Get button. Get posts EGET, which
				// loads the record for the three keys typed.
				GxWebStd.gx_single_line_edit(this.context, this.edtT02DocUsbN_Internalname, StringUtil.RTrim( this.A845T02DocUsbN), "", 14, "chr", 1, "row", 14, 1, this.edtT02DocUsbN_Enabled, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim( this.context.localUtil.Format( this.A845T02DocUsbN, "XXXXXXXXXXXXXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\" " + " onblur=\";gx.evt.onblur(30);\"", 0, this.edtT02DocUsbN_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Tabt027.htm");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
				this.ClassString = "BtnGet";
				this.StyleString = "";
				// Get's enabled flag is 0 in insert mode (see standaloneModal), so a new record
				// cannot be fetched before it is saved.
				GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType( ), this.bttBtn_get_Internalname, "=>", "=>", "", this.StyleString, this.ClassString, this.bttBtn_get_Visible, this.bttBtn_get_Enabled, "rounded", 6, this.bttBtn_get_Jsonclick, "EGET.", this.TempTags, "", "", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(this.context, this.lblTextblock4_Internalname, 1, 1, 0, "T02QtdEmprestada", "", "", "", 0, this.lblTextblock4_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				// Quantities are written as whole numbers of up to 5 digits with "," as the
				// decimal separator. The ZZZZ9 picture suppresses leading zeros, for example 42
				// shows as 42 and 0 shows as 0. On blur, the client checks that the value is an
				// integer before posting.
				GxWebStd.gx_single_line_edit(this.context, this.edtT02QtdEmpr_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.A847T02QtdEmpr), 5, 0, ",", "")), "", 5, "chr", 1, "row", 5, 1, this.edtT02QtdEmpr_Enabled, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", this.context.localUtil.Format( (decimal)(this.A847T02QtdEmpr), "ZZZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\" " + " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(36);\"", 0, this.edtT02QtdEmpr_Jsonclick, "", 0, 1, -1, true, "right", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("<tr>");
				this.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(this.context, this.lblTextblock5_Internalname, 1, 1, 0, "T02QtdComplementar", "", "", "", 0, this.lblTextblock5_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				GxWebStd.gx_single_line_edit(this.context, this.edtT02QtdComp_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(this.A846T02QtdComp), 5, 0, ",", "")), "", 5, "chr", 1, "row", 5, 1, this.edtT02QtdComp_Enabled, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", this.context.localUtil.Format( (decimal)(this.A846T02QtdComp), "ZZZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\" " + " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(41);\"", 0, this.edtT02QtdComp_Jsonclick, "", 0, 1, -1, true, "right", "HLP_Tabt027.htm");
				this.context.WriteHtmlText("</td>");
				this.context.WriteHtmlText("</tr>");
				this.context.WriteHtmlText("</tbody>");
				this.context.WriteHtmlText("</table>");
				this.wb_table2_15_0S20e(true);
				return;
			}
			else
			{
				this.wb_table2_15_0S20e(false);
			}
		}

		/// <summary>
		/// Entry for normal page handling; all of its work is in standaloneStartup.
		/// </summary>
		protected void UserMain()
		{
			this.standaloneStartup();
		}

		/// <summary>
		/// Order matters: values and Gx_mode must be loaded first, because disable_std_buttons and
		/// enableDisable read them. Process then runs the posted event on top of that state.
		/// </summary>
		protected void standaloneStartup()
		{
			this.standaloneStartupServer();
			this.disable_std_buttons();
			this.enableDisable();
			this.Process();
		}

		/// <summary>
		/// Restores form state. A POST copies every input and hidden baseline from the posted form.
		/// A GET either opens a record read-only for the "viewer" parameter or starts an empty
		/// insert.
		/// </summary>
		protected void standaloneStartupServer()
		{
			this.context.wbGlbDoneStart = 0;
			this.context.wbGlbDoneStart = 1;
			this.assign_properties_default();
			if (this.AnyError == 0)
			{
				if (StringUtil.StrCmp(this.context.GetRequestMethod(), "POST") == 0)
				{
					// Each value read is also sent through ajax_rsp_assign_attri, so an ajax
					// response carries the same values the server now holds.
					this.A849T02TrnCod = this.cgiGet(this.edtT02TrnCod_Internalname);
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
					this.A848T02TipDoct = this.cgiGet(this.edtT02TipDoct_Internalname);
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
					this.A845T02DocUsbN = this.cgiGet(this.edtT02DocUsbN_Internalname);
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
					// Accepts a quantity only if the parsed number lies in 0..99999. For example,
					// 123456 or -1 adds GXM_badnum, sets AnyError, moves focus to this input and
					// stores 0. An in-range fractional value is cut to a whole number by the int
					// cast.
					if (!(this.context.localUtil.CToN( this.cgiGet(this.edtT02QtdEmpr_Internalname), ",", ".") < Convert.ToDecimal( 0 )) && !(this.context.localUtil.CToN( this.cgiGet(this.edtT02QtdEmpr_Internalname), ",", ".") > Convert.ToDecimal( 99999 )))
					{
						this.A847T02QtdEmpr = (int)(this.context.localUtil.CToN( this.cgiGet(this.edtT02QtdEmpr_Internalname), ",", "."));
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847T02QtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A847T02QtdEmpr), 5, 0)));
					}
					else
					{
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_badnum"), 1, "T02QTDEMPR");
						this.AnyError = 1;
						this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
						this.wbErr = true;
						this.A847T02QtdEmpr = 0;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847T02QtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A847T02QtdEmpr), 5, 0)));
					}
					// Same range rule for the second quantity. The two checks are independent, so
					// both inputs can be flagged in one request.
					if (!(this.context.localUtil.CToN( this.cgiGet(this.edtT02QtdComp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) && !(this.context.localUtil.CToN( this.cgiGet(this.edtT02QtdComp_Internalname), ",", ".") > Convert.ToDecimal( 99999 )))
					{
						this.A846T02QtdComp = (int)(this.context.localUtil.CToN( this.cgiGet(this.edtT02QtdComp_Internalname), ",", "."));
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846T02QtdComp", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A846T02QtdComp), 5, 0)));
					}
					else
					{
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_badnum"), 1, "T02QTDCOMP");
						this.AnyError = 1;
						this.GX_FocusControl = this.edtT02QtdComp_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
						this.wbErr = true;
						this.A846T02QtdComp = 0;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846T02QtdComp", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A846T02QtdComp), 5, 0)));
					}
					// These Z values come from the hidden fields that RenderHtmlCloseForm0S20
					// wrote when the page was last drawn. They describe the record as loaded and
					// are the baseline for the key-change tests and
					// CheckOptimisticConcurrency0S20.
					this.Z849T02TrnCod = this.cgiGet("Z849T02TrnCod");
					this.Z848T02TipDoct = this.cgiGet("Z848T02TipDoct");
					this.Z845T02DocUsbN = this.cgiGet("Z845T02DocUsbN");
					this.Z847T02QtdEmpr = (int)(this.context.localUtil.CToN( this.cgiGet("Z847T02QtdEmpr"), ",", "."));
					this.Z846T02QtdComp = (int)(this.context.localUtil.CToN( this.cgiGet("Z846T02QtdComp"), ",", "."));
					// A missing or empty hidden value parses to 0 here, so IsConfirmed and
					// IsModified round-trip as short flags.
					this.IsConfirmed = (short)(this.context.localUtil.CToN( this.cgiGet("IsConfirmed"), ",", "."));
					this.IsModified = (short)(this.context.localUtil.CToN( this.cgiGet("IsModified"), ",", "."));
					// Both hidden fields carry the same value. The vMODE read comes last, so it
					// decides Gx_mode.
					this.Gx_mode = this.cgiGet("Mode");
					this.Gx_mode = this.cgiGet("vMODE");
					this.standaloneNotModal();
				}
				else
				{
					this.standaloneNotModal();
					// "viewer" opens the record named by the next three URL parameters in display
					// mode. getEqualNoModal loads it and picks INS or UPD, then the mode is forced
					// back to DSP and the editing buttons are hidden.
					if (StringUtil.StrCmp(this.gxfirstwebparm, "viewer") == 0)
					{
						this.Gx_mode = "DSP";
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
						this.A849T02TrnCod = this.GetNextPar( );
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
						this.A848T02TipDoct = this.GetNextPar( );
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
						this.A845T02DocUsbN = this.GetNextPar( );
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
						this.getEqualNoModal();
						this.Gx_mode = "DSP";
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
						this.disable_std_buttons_dsp();
						this.standaloneModal();
					}
					else
					{
						// A plain GET starts an empty form in insert mode. standaloneModal then
						// disables Get, because there is nothing stored to fetch.
						this.Gx_mode = "INS";
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
						this.standaloneModal();
					}
				}
			}
		}

		/// <summary>
		/// Dispatches the posted event. Trace for "EENTER.": the first character "E" is taken as
		/// the type, leaving "ENTER."; its last character is ".", which is dropped, leaving
		/// "ENTER", which calls btn_enter. Names without the leading E or trailing dot are ignored.
		/// </summary>
		protected void Process()
		{
			if (StringUtil.StrCmp(this.context.GetRequestMethod(), "POST") == 0)
			{
				this.sEvt = this.cgiGet("_EventName");
				this.EvtGridId = this.cgiGet("_EventGridId");
				this.EvtRowId = this.cgiGet("_EventRowId");
				if (StringUtil.Len(this.sEvt) > 0)
				{
					this.sEvtType = StringUtil.Left(this.sEvt, 1);
					this.sEvt = StringUtil.Right(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
					if (StringUtil.StrCmp(this.sEvtType, "E") == 0)
					{
						this.sEvtType = StringUtil.Right(this.sEvt, 1);
						if (StringUtil.StrCmp(this.sEvtType, ".") == 0)
						{
							this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
							if (StringUtil.StrCmp(this.sEvt, "ENTER") == 0)
							{
								this.context.wbHandled = 1;
								this.btn_enter();
							}
							else
							{
								if (StringUtil.StrCmp(this.sEvt, "FIRST") == 0)
								{
									this.context.wbHandled = 1;
									this.btn_first();
								}
								else
								{
									if (StringUtil.StrCmp(this.sEvt, "PREVIOUS") == 0)
									{
										this.context.wbHandled = 1;
										this.btn_previous();
									}
									else
									{
										if (StringUtil.StrCmp(this.sEvt, "NEXT") == 0)
										{
											this.context.wbHandled = 1;
											this.btn_next();
										}
										else
										{
											if (StringUtil.StrCmp(this.sEvt, "LAST") == 0)
											{
												this.context.wbHandled = 1;
												this.btn_last();
											}
											else
											{
												if (StringUtil.StrCmp(this.sEvt, "SELECT") == 0)
												{
													this.context.wbHandled = 1;
													this.btn_select();
												}
												else
												{
													if (StringUtil.StrCmp(this.sEvt, "GET") == 0)
													{
														this.context.wbHandled = 1;
														this.btn_get();
													}
													else
													{
														if (StringUtil.StrCmp(this.sEvt, "CHECK") == 0)
														{
															this.context.wbHandled = 1;
															this.btn_Check();
														}
														else
														{
															if (StringUtil.StrCmp(this.sEvt, "DELETE") == 0)
															{
																this.context.wbHandled = 1;
																this.btn_delete();
															}
															else
															{
																// LSCR reloads the screen for the typed key through
																// AfterKeyLoadScreen, without saving anything.
																if (StringUtil.StrCmp(this.sEvt, "LSCR") == 0)
																{
																	this.context.wbHandled = 1;
																	this.AfterKeyLoadScreen();
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Marked as handled for every non-empty event name, including names that match
					// no handler.
					this.context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Runs only after EndLevel0S20 committed a change and set trnEnded. It clears the flag and
		/// refreshes button states. In insert mode it also empties all fields, so the form is ready
		/// for the next new record.
		/// </summary>
		protected void AfterTrn()
		{
			if (this.trnEnded == 1)
			{
				this.trnEnded = 0;
				this.standaloneNotModal();
				this.standaloneModal();
				if (StringUtil.StrCmp(this.Gx_mode, "INS") == 0)
				{
					this.InitAll0S20();
					this.standaloneNotModal();
					this.standaloneModal();
				}
			}
		}

		public override string ToString()
		{
			return "";
		}
		public GxContentInfo GetContentInfo()
		{
			GxContentInfo result = null;
			return result;
		}

		/// <summary>
		/// Delete is disabled in insert mode because no stored record is loaded. enableDisable,
		/// called right after, also sets this flag.
		/// </summary>
		protected void disable_std_buttons()
		{
			if (StringUtil.StrCmp(this.Gx_mode, "INS") == 0)
			{
				this.bttBtn_delete_Enabled = 0;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_delete_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Read-only layout: hides delete, navigation, select and get, hides Enter in DSP mode, and
		/// disables every input through DisableAttributes0S20.
		/// </summary>
		protected void disable_std_buttons_dsp()
		{
			this.bttBtn_delete_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_delete_Visible), 5, 0)));
			this.bttBtn_first_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_first_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_first_Visible), 5, 0)));
			this.bttBtn_previous_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_previous_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_previous_Visible), 5, 0)));
			this.bttBtn_next_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_next_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_next_Visible), 5, 0)));
			this.bttBtn_last_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_last_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_last_Visible), 5, 0)));
			this.bttBtn_select_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_select_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_select_Visible), 5, 0)));
			this.bttBtn_get_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_get_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_get_Visible), 5, 0)));
			this.bttBtn_delete_Visible = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_delete_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_delete_Visible), 5, 0)));
			if (StringUtil.StrCmp(this.Gx_mode, "DSP") == 0)
			{
				this.bttBtn_enter_Visible = 0;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_enter_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_enter_Visible), 5, 0)));
			}
			this.DisableAttributes0S20();
		}

		/// <summary>
		/// After a confirmation step that had no errors, queues a prompt asking the user to
		/// confirm. The delete mode gets its own message key.
		/// </summary>
		protected void set_caption()
		{
			if (this.IsConfirmed == 1 && this.AnyError == 0)
			{
				if (StringUtil.StrCmp(this.Gx_mode, "DLT") == 0)
				{
					this.GX_msglist.addItem(this.context.GetMessage( "GXM_confdelete"), 0, "");
				}
				else
				{
					this.GX_msglist.addItem(this.context.GetMessage( "GXM_mustconfirm"), 0, "");
				}
			}
		}

		/// <summary>
		/// Runs the validation part of a save without writing anything. Delete mode runs the delete
		/// controls, other modes run the extended-table checks. IsConfirmed is set to 1 only if no
		/// step raised AnyError.
		/// </summary>
		protected void CONFIRM_0S0()
		{
			this.BeforeValidate0S20();
			if (this.AnyError == 0)
			{
				if (StringUtil.StrCmp(this.Gx_mode, "DLT") == 0)
				{
					this.OnDeleteControls0S20();
				}
				else
				{
					this.CheckExtendedTable0S20();
					this.CloseExtendedTableCursors0S20();
				}
			}
			if (this.AnyError == 0)
			{
				this.IsConfirmed = 1;
			}
			if (this.AnyError == 0)
			{
				this.ConfirmValues0S0();
			}
		}

		protected void ResetCaption0S0()
		{
		}

		/// <summary>
		/// Refreshes the Z baseline. With codes 0 or 1, outside insert mode, the quantities come
		/// from the T000S3 read buffer just filled by getByPrimaryKey; in insert mode they come
		/// from the screen values. With code -1, all five A values are copied, as done after
		/// Load0S20.
		/// </summary>
		protected void ZM0S20(short GX_JID)
		{
			if (GX_JID == 1 || GX_JID == 0)
			{
				if (StringUtil.StrCmp(this.Gx_mode, "INS") != 0)
				{
					this.Z847T02QtdEmpr = this.T000S3_A847T02QtdEmpr[0];
					this.Z846T02QtdComp = this.T000S3_A846T02QtdComp[0];
				}
				else
				{
					this.Z847T02QtdEmpr = this.A847T02QtdEmpr;
					this.Z846T02QtdComp = this.A846T02QtdComp;
				}
			}
			if (GX_JID == -1)
			{
				this.Z849T02TrnCod = this.A849T02TrnCod;
				this.Z848T02TipDoct = this.A848T02TipDoct;
				this.Z845T02DocUsbN = this.A845T02DocUsbN;
				this.Z847T02QtdEmpr = this.A847T02QtdEmpr;
				this.Z846T02QtdComp = this.A846T02QtdComp;
			}
		}

		protected void standaloneNotModal()
		{
		}

		/// <summary>
		/// Derives button enablement from Gx_mode. For example, in INS Get is 0 while Enter and
		/// Check are 1; in DSP Get is 1 while Enter and Check are 0. Callers run it again after
		/// every mode change so the flags follow the mode.
		/// </summary>
		protected void standaloneModal()
		{
			if (StringUtil.StrCmp(this.Gx_mode, "INS") == 0)
			{
				this.bttBtn_get_Enabled = 0;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_get_Enabled), 5, 0)));
			}
			else
			{
				this.bttBtn_get_Enabled = 1;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_get_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_get_Enabled), 5, 0)));
			}
			if (StringUtil.StrCmp(this.Gx_mode, "DSP") == 0)
			{
				this.bttBtn_enter_Enabled = 0;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_enter_Enabled), 5, 0)));
			}
			else
			{
				this.bttBtn_enter_Enabled = 1;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_enter_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_enter_Enabled), 5, 0)));
			}
			if (StringUtil.StrCmp(this.Gx_mode, "DSP") == 0)
			{
				this.bttBtn_check_Enabled = 0;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_check_Enabled), 5, 0)));
			}
			else
			{
				this.bttBtn_check_Enabled = 1;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_check_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_check_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Reads the two quantities for the current key with cursor 2. A status of 101 is treated
		/// as no row, which leaves the quantities unchanged. When a row is found, ZM0S20(-1) makes
		/// the whole Z baseline equal to the loaded values.
		/// </summary>
		protected void Load0S20()
		{
			/* Using cursor T000S4 */
			pr_default.execute(2, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
			if (pr_default.getStatus( 2) != 101)
			{
				this.RcdFound20 = 1;
				this.A847T02QtdEmpr = T000S4_A847T02QtdEmpr[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847T02QtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A847T02QtdEmpr), 5, 0)));
				this.A846T02QtdComp = T000S4_A846T02QtdComp[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846T02QtdComp", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A846T02QtdComp), 5, 0)));
				this.ZM0S20(-1);
			}
			pr_default.close(2);
			this.OnLoadActions0S20();
		}

		protected void OnLoadActions0S20()
		{
		}

		protected void CheckExtendedTable0S20()
		{
			// Sets Gx_BScreen and refreshes button states. No field-level rules are checked beyond
			// this.
			this.Gx_BScreen = 1;
			this.standaloneModal();
		}

		protected void CloseExtendedTableCursors0S20()
		{
		}

		/// <summary>
		/// Delete is enabled exactly when the last lookup found a record and the form is not
		/// awaiting confirmation. For example, after a successful Get RcdFound20 is 1, so Delete
		/// becomes 1; after typing a new key it is 0.
		/// </summary>
		protected void enableDisable()
		{
			if (this.IsConfirmed == 0)
			{
				this.bttBtn_delete_Enabled = this.RcdFound20;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_delete_Enabled), 5, 0)));
			}
			else
			{
				this.bttBtn_delete_Enabled = 0;
				this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.bttBtn_delete_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.bttBtn_delete_Enabled), 5, 0)));
			}
		}

		/// <summary>
		/// Existence check on cursor 3 with the three screen keys. It changes only RcdFound20 and
		/// leaves every field as typed.
		/// </summary>
		protected void GetKey0S20()
		{
			/* Using cursor T000S5 */
			pr_default.execute(3, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
			if (pr_default.getStatus( 3) != 101)
			{
				this.RcdFound20 = 1;
			}
			else
			{
				this.RcdFound20 = 0;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Full fetch by key with cursor 1. When found, it copies keys and quantities from the
		/// T000S3 buffer and sets the Z keys. When not found, it zeroes the quantities but keeps
		/// the typed keys.
		/// </summary>
		protected void getByPrimaryKey()
		{
			/* Using cursor T000S3 */
			pr_default.execute(1, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
			if (pr_default.getStatus( 1) != 101)
			{
				this.ZM0S20(1);
				this.RcdFound20 = 1;
				this.A849T02TrnCod = T000S3_A849T02TrnCod[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
				this.A848T02TipDoct = T000S3_A848T02TipDoct[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
				this.A845T02DocUsbN = T000S3_A845T02DocUsbN[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
				this.A847T02QtdEmpr = T000S3_A847T02QtdEmpr[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847T02QtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A847T02QtdEmpr), 5, 0)));
				this.A846T02QtdComp = T000S3_A846T02QtdComp[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846T02QtdComp", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A846T02QtdComp), 5, 0)));
				this.Z849T02TrnCod = this.A849T02TrnCod;
				this.Z848T02TipDoct = this.A848T02TipDoct;
				this.Z845T02DocUsbN = this.A845T02DocUsbN;
				// Gx_mode is saved and switched to DSP only while standaloneModal and Load0S20
				// run, then restored. The button flags are left in their DSP state, so callers
				// such as btn_get call standaloneModal again afterwards.
				this.sMode20 = this.Gx_mode;
				this.Gx_mode = "DSP";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
				this.standaloneModal();
				this.Load0S20();
				this.Gx_mode = this.sMode20;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			else
			{
				this.RcdFound20 = 0;
				this.InitializeNonKey0S20();
				this.sMode20 = this.Gx_mode;
				this.Gx_mode = "DSP";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
				this.standaloneModal();
				this.Gx_mode = this.sMode20;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Picks the mode from existence: INS when the typed key is absent, UPD when present. It
		/// then loads the record or clears the quantities through getByPrimaryKey.
		/// </summary>
		protected void getEqualNoModal()
		{
			this.GetKey0S20();
			if (this.RcdFound20 == 0)
			{
				this.Gx_mode = "INS";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			else
			{
				this.Gx_mode = "UPD";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			this.getByPrimaryKey();
		}

		/// <summary>
		/// Moves to the following key in order TrnCod, then TipDoct, then DocUsbN. The cursor opens
		/// with the current key as parameters. The loop skips rows that sort below the current key,
		/// and only the first row not below it is examined. That row is taken only if it sorts
		/// strictly above the current key.
		/// </summary>
		protected void move_next()
		{
			this.RcdFound20 = 0;
			/* Using cursor T000S6 */
			pr_default.execute(4, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
			if (pr_default.getStatus( 4) != 101)
			{
				while ((pr_default.getStatus(4) != 101) && ((StringUtil.StrCmp(T000S6_A849T02TrnCod[0], this.A849T02TrnCod) < 0 || StringUtil.StrCmp(T000S6_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S6_A848T02TipDoct[0], this.A848T02TipDoct) < 0 || StringUtil.StrCmp(T000S6_A848T02TipDoct[0], this.A848T02TipDoct) == 0 && StringUtil.StrCmp(T000S6_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S6_A845T02DocUsbN[0], this.A845T02DocUsbN) < 0)))
				{
					pr_default.readNext(4);
				}
				// Example: the current key is (A, X, 5) and the row is (A, Y, 1). The TrnCod
				// values are equal and Y sorts above X, so the row is taken and RcdFound20 becomes
				// 1. Only the key fields change here; callers use getByPrimaryKey to load the
				// quantities.
				if ((pr_default.getStatus(4) != 101) && ((StringUtil.StrCmp(T000S6_A849T02TrnCod[0], this.A849T02TrnCod) > 0) || (StringUtil.StrCmp(T000S6_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S6_A848T02TipDoct[0], this.A848T02TipDoct) > 0) || (StringUtil.StrCmp(T000S6_A848T02TipDoct[0], this.A848T02TipDoct) == 0 && StringUtil.StrCmp(T000S6_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S6_A845T02DocUsbN[0], this.A845T02DocUsbN) > 0)))
				{
					this.A849T02TrnCod = T000S6_A849T02TrnCod[0];
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
					this.A848T02TipDoct = T000S6_A848T02TipDoct[0];
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
					this.A845T02DocUsbN = T000S6_A845T02DocUsbN[0];
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
					this.RcdFound20 = 1;
				}
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Mirror of move_next on cursor 5. It skips rows that sort above the current key and takes
		/// the first remaining row only if it sorts strictly below it.
		/// </summary>
		protected void move_previous()
		{
			this.RcdFound20 = 0;
			/* Using cursor T000S7 */
			pr_default.execute(5, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
			if (pr_default.getStatus( 5) != 101)
			{
				while ((pr_default.getStatus(5) != 101) && ((StringUtil.StrCmp(T000S7_A849T02TrnCod[0], this.A849T02TrnCod) > 0 || StringUtil.StrCmp(T000S7_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S7_A848T02TipDoct[0], this.A848T02TipDoct) > 0 || StringUtil.StrCmp(T000S7_A848T02TipDoct[0], this.A848T02TipDoct) == 0 && StringUtil.StrCmp(T000S7_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S7_A845T02DocUsbN[0], this.A845T02DocUsbN) > 0)))
				{
					pr_default.readNext(5);
				}
				if ((pr_default.getStatus(5) != 101) && ((StringUtil.StrCmp(T000S7_A849T02TrnCod[0], this.A849T02TrnCod) < 0) || (StringUtil.StrCmp(T000S7_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S7_A848T02TipDoct[0], this.A848T02TipDoct) < 0) || (StringUtil.StrCmp(T000S7_A848T02TipDoct[0], this.A848T02TipDoct) == 0 && StringUtil.StrCmp(T000S7_A849T02TrnCod[0], this.A849T02TrnCod) == 0 && StringUtil.StrCmp(T000S7_A845T02DocUsbN[0], this.A845T02DocUsbN) < 0)))
				{
					this.A849T02TrnCod = T000S7_A849T02TrnCod[0];
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
					this.A848T02TipDoct = T000S7_A848T02TipDoct[0];
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
					this.A845T02DocUsbN = T000S7_A845T02DocUsbN[0];
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
					this.RcdFound20 = 1;
				}
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Saves the screen. When the key exists: insert mode reports a duplicate key; a key edited
		/// since loading is reverted with an error; otherwise the record is deleted in DLT mode or
		/// updated. When the key is absent, a new or edited key is inserted.
		/// </summary>
		protected void btn_enter()
		{
			this.nKeyPressed = 1;
			this.GetKey0S20();
			if (this.RcdFound20 == 1)
			{
				if (StringUtil.StrCmp(this.Gx_mode, "INS") == 0)
				{
					this.GX_msglist.addItem(this.context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "T02TRNCOD");
					this.AnyError = 1;
					this.GX_FocusControl = this.edtT02TrnCod_Internalname;
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
				}
				else
				{
					// A differing from Z means the user typed another key after loading a record.
					// The keys are restored from Z, so the form again shows the loaded record, and
					// the user must Get before updating.
					if (!(StringUtil.StrCmp(this.A849T02TrnCod, this.Z849T02TrnCod) == 0 && StringUtil.StrCmp(this.A848T02TipDoct, this.Z848T02TipDoct) == 0 && StringUtil.StrCmp(this.A845T02DocUsbN, this.Z845T02DocUsbN) == 0))
					{
						this.A849T02TrnCod = this.Z849T02TrnCod;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
						this.A848T02TipDoct = this.Z848T02TipDoct;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
						this.A845T02DocUsbN = this.Z845T02DocUsbN;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_getbeforeupd"), "CandidateKeyNotFound", 1, "T02TRNCOD");
						this.AnyError = 1;
						this.GX_FocusControl = this.edtT02TrnCod_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					}
					else
					{
						if (StringUtil.StrCmp(this.Gx_mode, "DLT") == 0)
						{
							this.delete();
							this.AfterTrn();
							this.GX_FocusControl = this.edtT02TrnCod_Internalname;
							this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
						}
						else
						{
							this.Gx_mode = "UPD";
							this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
							this.Update0S20();
							this.GX_FocusControl = this.edtT02TrnCod_Internalname;
							this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
						}
					}
				}
			}
			else
			{
				// The key is absent and differs from the loaded one, so it is treated as a new
				// record to insert.
				if (!(StringUtil.StrCmp(this.A849T02TrnCod, this.Z849T02TrnCod) == 0 && StringUtil.StrCmp(this.A848T02TipDoct, this.Z848T02TipDoct) == 0 && StringUtil.StrCmp(this.A845T02DocUsbN, this.Z845T02DocUsbN) == 0))
				{
					this.Gx_mode = "INS";
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
					this.GX_FocusControl = this.edtT02TrnCod_Internalname;
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					this.Insert0S20();
					if (this.AnyError == 1)
					{
						this.GX_FocusControl = "";
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					}
				}
				else
				{
					// The key is absent although it matches the loaded one, while in update mode.
					// The record disappeared after it was loaded, so GXM_recdeleted is reported
					// instead of inserting it again.
					if (StringUtil.StrCmp(this.Gx_mode, "UPD") == 0)
					{
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_recdeleted"), 1, "T02TRNCOD");
						this.AnyError = 1;
						this.GX_FocusControl = this.edtT02TrnCod_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					}
					else
					{
						this.Gx_mode = "INS";
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
						this.GX_FocusControl = this.edtT02TrnCod_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
						this.Insert0S20();
						// After a failed insert, focus is cleared rather than left on the key
						// input.
						if (this.AnyError == 1)
						{
							this.GX_FocusControl = "";
							this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
						}
					}
				}
			}
			// Called on every path; it acts only when EndLevel0S20 committed and set trnEnded.
			this.AfterTrn();
		}

		/// <summary>
		/// Deletes only the record that was loaded. If any key part was edited, the keys are
		/// restored from Z and GXM_getbeforedlt is raised. On any error the mode falls back to UPD,
		/// so the form stays editable.
		/// </summary>
		protected void btn_delete()
		{
			if (!(StringUtil.StrCmp(this.A849T02TrnCod, this.Z849T02TrnCod) == 0 && StringUtil.StrCmp(this.A848T02TipDoct, this.Z848T02TipDoct) == 0 && StringUtil.StrCmp(this.A845T02DocUsbN, this.Z845T02DocUsbN) == 0))
			{
				this.A849T02TrnCod = this.Z849T02TrnCod;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
				this.A848T02TipDoct = this.Z848T02TipDoct;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
				this.A845T02DocUsbN = this.Z845T02DocUsbN;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
				this.GX_msglist.addItem(this.context.GetMessage( "GXM_getbeforedlt"), 1, "T02TRNCOD");
				this.AnyError = 1;
				this.GX_FocusControl = this.edtT02TrnCod_Internalname;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			}
			else
			{
				this.delete();
				this.AfterTrn();
				this.GX_FocusControl = this.edtT02TrnCod_Internalname;
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			}
			if (this.AnyError != 0)
			{
				this.Gx_mode = "UPD";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			// After a successful delete, the keys already point to the next record or are empty,
			// so this reload shows that record or an empty form. After a failure it reloads the
			// untouched record.
			this.getByPrimaryKey();
			this.CloseOpenCursors();
		}

		/// <summary>
		/// Same decision tree as btn_enter, but every branch calls a _Check method that only
		/// validates. RollbackDataStores at the end discards anything touched, so Check never saves
		/// data.
		/// </summary>
		protected void btn_Check()
		{
			this.nKeyPressed = 3;
			this.IsConfirmed = 0;
			this.GetKey0S20();
			if (this.RcdFound20 == 1)
			{
				if (StringUtil.StrCmp(this.Gx_mode, "INS") == 0)
				{
					this.GX_msglist.addItem(this.context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "T02TRNCOD");
					this.AnyError = 1;
					this.GX_FocusControl = this.edtT02TrnCod_Internalname;
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
				}
				else
				{
					if (!(StringUtil.StrCmp(this.A849T02TrnCod, this.Z849T02TrnCod) == 0 && StringUtil.StrCmp(this.A848T02TipDoct, this.Z848T02TipDoct) == 0 && StringUtil.StrCmp(this.A845T02DocUsbN, this.Z845T02DocUsbN) == 0))
					{
						this.A849T02TrnCod = this.Z849T02TrnCod;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
						this.A848T02TipDoct = this.Z848T02TipDoct;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
						this.A845T02DocUsbN = this.Z845T02DocUsbN;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_getbeforeupd"), "DuplicatePrimaryKey", 1, "T02TRNCOD");
						this.AnyError = 1;
						this.GX_FocusControl = this.edtT02TrnCod_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					}
					else
					{
						if (StringUtil.StrCmp(this.Gx_mode, "DLT") == 0)
						{
							this.delete_Check();
						}
						else
						{
							this.Gx_mode = "UPD";
							this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
							this.update_Check();
						}
					}
				}
			}
			else
			{
				if (!(StringUtil.StrCmp(this.A849T02TrnCod, this.Z849T02TrnCod) == 0 && StringUtil.StrCmp(this.A848T02TipDoct, this.Z848T02TipDoct) == 0 && StringUtil.StrCmp(this.A845T02DocUsbN, this.Z845T02DocUsbN) == 0))
				{
					this.Gx_mode = "INS";
					this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
					this.insert_Check();
				}
				else
				{
					if (StringUtil.StrCmp(this.Gx_mode, "UPD") == 0)
					{
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_recdeleted"), 1, "T02TRNCOD");
						this.AnyError = 1;
						this.GX_FocusControl = this.edtT02TrnCod_Internalname;
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					}
					else
					{
						this.Gx_mode = "INS";
						this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
						this.insert_Check();
					}
				}
			}
			context.RollbackDataStores("Tabt027");
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
		}

		/// <summary>
		/// Runs the confirmation checks, then forces IsConfirmed back to 0, so a Check never leaves
		/// the form in the confirmed state that set_caption reacts to. update_Check and
		/// delete_Check delegate here.
		/// </summary>
		protected void insert_Check()
		{
			this.CONFIRM_0S0();
			this.IsConfirmed = 0;
		}

		protected void update_Check()
		{
			this.insert_Check();
		}

		protected void delete_Check()
		{
			this.insert_Check();
		}

		/// <summary>
		/// Fetch by the typed key. A missing key yields GXM_keynfound, and getEqualNoModal has
		/// already switched the form to insert mode. Focus moves to the first quantity.
		/// </summary>
		protected void btn_get()
		{
			this.nKeyPressed = 2;
			this.IsConfirmed = 0;
			this.getEqualNoModal();
			if (this.RcdFound20 == 0)
			{
				this.GX_msglist.addItem(this.context.GetMessage( "GXM_keynfound"), "PrimaryKeyNotFound", 1, "T02TRNCOD");
				this.AnyError = 1;
			}
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			this.standaloneNotModal();
			this.standaloneModal();
		}

		/// <summary>
		/// Loads the first row of cursor 10, whose keys are copied by ScanStart0S20. On an empty
		/// table, only an informational message is queued, and getByPrimaryKey re-reads whatever
		/// key is on screen.
		/// </summary>
		protected void btn_first()
		{
			this.nKeyPressed = 2;
			this.IsConfirmed = 0;
			this.ScanStart0S20();
			if (this.RcdFound20 == 0)
			{
				this.GX_msglist.addItem(this.context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				this.Gx_mode = "UPD";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			this.ScanEnd0S20();
			this.getByPrimaryKey();
			this.standaloneNotModal();
			this.standaloneModal();
		}

		protected void btn_previous()
		{
			this.nKeyPressed = 2;
			this.IsConfirmed = 0;
			this.move_previous();
			if (this.RcdFound20 == 0)
			{
				this.GX_msglist.addItem(this.context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				this.Gx_mode = "UPD";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			this.getByPrimaryKey();
			this.standaloneNotModal();
			this.standaloneModal();
		}

		protected void btn_next()
		{
			this.nKeyPressed = 2;
			this.IsConfirmed = 0;
			this.move_next();
			if (this.RcdFound20 == 0)
			{
				this.GX_msglist.addItem(this.context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				this.Gx_mode = "UPD";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			this.getByPrimaryKey();
			this.standaloneNotModal();
			this.standaloneModal();
		}

		/// <summary>
		/// Walks cursor 10 to its end. Example with rows K1, K2, K3: ScanStart gives K1, ScanNext
		/// gives K2 and K3, and the next read hits status 101 and sets RcdFound20 to 0. The screen
		/// keys still hold K3 because misses do not overwrite them, so getByPrimaryKey loads K3.
		/// The walk grows with table size.
		/// </summary>
		protected void btn_last()
		{
			this.nKeyPressed = 2;
			this.IsConfirmed = 0;
			this.ScanStart0S20();
			if (this.RcdFound20 == 0)
			{
				this.GX_msglist.addItem(this.context.GetMessage( "GXM_norectobrow"), 0, "");
			}
			else
			{
				while (this.RcdFound20 != 0)
				{
					this.ScanNext0S20();
				}
				this.Gx_mode = "UPD";
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			}
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			this.ScanEnd0S20();
			this.getByPrimaryKey();
			this.standaloneNotModal();
			this.standaloneModal();
		}

		/// <summary>
		/// The prompt has already filled the key inputs on the client. This loads the record for
		/// those keys and picks INS or UPD.
		/// </summary>
		protected void btn_select()
		{
			this.getEqualNoModal();
		}

		/// <summary>
		/// Skipped in insert mode. Cursor 6 re-reads the stored row. Status 103 is reported with
		/// the lock message. A missing row, or stored quantities different from the Z baseline,
		/// give GXM_waschg. Example: loaded quantity 10, someone saved 12, so 12 differs from 10
		/// and the save fails.
		/// </summary>
		protected void CheckOptimisticConcurrency0S20()
		{
			if (StringUtil.StrCmp(this.Gx_mode, "INS") != 0)
			{
				/* Using cursor T000S8 */
				pr_default.execute(6, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
				if (pr_default.getStatus( 6) == 103)
				{
					this.GX_msglist.addItem(this.context.GetMessage( "GXM_lock", new   object[]  {"abt027"}), "RecordIsLocked", 1, "");
					this.AnyError = 1;
				}
				else
				{
					if (!((pr_default.getStatus(6) != 101) && (this.Z847T02QtdEmpr == T000S8_A847T02QtdEmpr[0]) && (this.Z846T02QtdComp == T000S8_A846T02QtdComp[0])))
					{
						this.GX_msglist.addItem(this.context.GetMessage( "GXM_waschg", new   object[]  {"abt027"}), "RecordWasChanged", 1, "");
						this.AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert sequence: validation hooks, extended checks, Z baseline from the screen,
		/// concurrency (a no-op in INS), then cursor 7 writes all five values. EndLevel0S20 commits
		/// or rolls back depending on AnyError.
		/// </summary>
		protected void Insert0S20()
		{
			this.BeforeValidate0S20();
			if (this.AnyError == 0)
			{
				this.CheckExtendedTable0S20();
			}
			if (this.AnyError == 0)
			{
				this.ZM0S20(0);
				this.CheckOptimisticConcurrency0S20();
				if (this.AnyError == 0)
				{
					this.AfterConfirm0S20();
					if (this.AnyError == 0)
					{
						this.BeforeInsert0S20();
						if (this.AnyError == 0)
						{
							/* Using cursor T000S9 */
							pr_default.execute(7, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN, this.A847T02QtdEmpr, this.A846T02QtdComp});
							pr_default.close(7);
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key and sets AnyError, which makes EndLevel0S20 roll back.
							if (pr_default.getStatus( 7) == 1)
							{
								this.GX_msglist.addItem(this.context.GetMessage( "GXM_noupdate"), "DuplicatePrimaryKey", 1, "");
								this.AnyError = 1;
							}
							if (this.AnyError == 0)
							{
								if (this.AnyError == 0)
								{
									this.GX_msglist.addItem(this.context.GetMessage( "GXM_sucadded"), 0, "");
									this.ResetCaption0S0();
								}
							}
						}
						else
						{
							this.GX_msglist.addItem(this.context.GetMessage( "GXM_unexp"), 1, "");
							this.AnyError = 1;
						}
					}
				}
				else
				{
					this.Load0S20();
				}
				this.EndLevel0S20();
			}
			this.CloseExtendedTableCursors0S20();
		}

		/// <summary>
		/// Update sequence. The concurrency check comes first, so a record changed by someone else
		/// is refused before writing. Only the two quantities are written; the key parts select the
		/// row.
		/// </summary>
		protected void Update0S20()
		{
			this.BeforeValidate0S20();
			if (this.AnyError == 0)
			{
				this.CheckExtendedTable0S20();
			}
			if (this.AnyError == 0)
			{
				this.CheckOptimisticConcurrency0S20();
				if (this.AnyError == 0)
				{
					this.AfterConfirm0S20();
					if (this.AnyError == 0)
					{
						this.BeforeUpdate0S20();
						if (this.AnyError == 0)
						{
							/* Using cursor T000S10 */
							pr_default.execute(8, new Object[] {this.A847T02QtdEmpr, this.A846T02QtdComp, this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
							pr_default.close(8);
							if (pr_default.getStatus( 8) == 103)
							{
								this.GX_msglist.addItem(this.context.GetMessage( "GXM_lock", new   object[]  {"abt027"}), "RecordIsLocked", 1, "");
								this.AnyError = 1;
							}
							this.DeferredUpdate0S20();
							if (this.AnyError == 0)
							{
								if (this.AnyError == 0)
								{
									// Reloading refreshes the Z quantities from the stored row, so
									// the next save compares against what was just written.
									this.getByPrimaryKey();
									this.GX_msglist.addItem(this.context.GetMessage( "GXM_sucupdated"), 0, "");
									this.ResetCaption0S0();
								}
							}
							else
							{
								this.GX_msglist.addItem(this.context.GetMessage( "GXM_unexp"), 1, "");
								this.AnyError = 1;
							}
						}
					}
				}
				this.EndLevel0S20();
			}
			this.CloseExtendedTableCursors0S20();
		}

		protected void DeferredUpdate0S20()
		{
		}

		/// <summary>
		/// Deletes the current record with cursor 9, then moves the form to the following key. If
		/// there is none, the form is emptied in insert mode; otherwise that record is loaded in
		/// update mode.
		/// </summary>
		protected void delete()
		{
			this.Gx_mode = "DLT";
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			this.BeforeValidate0S20();
			if (this.AnyError == 0)
			{
				this.CheckOptimisticConcurrency0S20();
			}
			if (this.AnyError == 0)
			{
				this.OnDeleteControls0S20();
				this.AfterConfirm0S20();
				if (this.AnyError == 0)
				{
					this.BeforeDelete0S20();
					if (this.AnyError == 0)
					{
						/* Using cursor T000S11 */
						pr_default.execute(9, new Object[] {this.A849T02TrnCod, this.A848T02TipDoct, this.A845T02DocUsbN});
						pr_default.close(9);
						if (this.AnyError == 0)
						{
							if (this.AnyError == 0)
							{
								this.move_next();
								if (this.RcdFound20 == 0)
								{
									this.InitAll0S20();
									this.Gx_mode = "INS";
									this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
								}
								else
								{
									this.getByPrimaryKey();
									this.Gx_mode = "UPD";
									this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
								}
								this.GX_msglist.addItem(this.context.GetMessage( "GXM_sucdeleted"), 0, "");
								this.ResetCaption0S0();
							}
						}
						else
						{
							this.GX_msglist.addItem(this.context.GetMessage( "GXM_unexp"), 1, "");
							this.AnyError = 1;
						}
					}
				}
			}
			// EndLevel0S20 closes the concurrency cursor only outside insert mode. The mode is
			// forced to DLT around the call, so that cursor is closed even when the delete left
			// the form in INS. The post-delete mode is restored afterwards.
			this.sMode20 = this.Gx_mode;
			this.Gx_mode = "DLT";
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
			this.EndLevel0S20();
			this.Gx_mode = this.sMode20;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
		}

		protected void OnDeleteControls0S20()
		{
			this.standaloneModal();
		}

		/// <summary>
		/// Ends a save: commits the data stores and sets trnEnded when AnyError is 0, otherwise
		/// rolls back. On error it also clears wjLoc and nUserReturn, so no redirect follows a
		/// failed save.
		/// </summary>
		protected void EndLevel0S20()
		{
			if (StringUtil.StrCmp(this.Gx_mode, "INS") != 0)
			{
				pr_default.close(6);
			}
			if (this.AnyError == 0)
			{
				this.BeforeComplete0S20();
			}
			if (this.AnyError == 0)
			{
				context.CommitDataStores("Tabt027");
				if (this.AnyError == 0)
				{
					this.ConfirmValues0S0();
				}
				this.trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores("Tabt027");
			}
			this.IsModified = 0;
			if (this.AnyError != 0)
			{
				this.context.wjLoc = "";
				this.context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 10 without parameters and copies the first row's keys. RcdFound20 is 0 when
		/// the cursor is empty, and the screen keys are left unchanged.
		/// </summary>
		protected void ScanStart0S20()
		{
			/* Using cursor T000S12 */
			pr_default.execute(10);
			this.RcdFound20 = 0;
			if (pr_default.getStatus(10) != 101)
			{
				this.RcdFound20 = 1;
				this.A849T02TrnCod = T000S12_A849T02TrnCod[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
				this.A848T02TipDoct = T000S12_A848T02TipDoct[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
				this.A845T02DocUsbN = T000S12_A845T02DocUsbN[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
			}
		}

		/// <summary>
		/// Advances cursor 10 one row. The keys are overwritten only when a row is read, which
		/// btn_last relies on to keep the last key.
		/// </summary>
		protected void ScanNext0S20()
		{
			pr_default.readNext(10);
			this.RcdFound20 = 0;
			if (pr_default.getStatus(10) != 101)
			{
				this.RcdFound20 = 1;
				this.A849T02TrnCod = T000S12_A849T02TrnCod[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
				this.A848T02TipDoct = T000S12_A848T02TipDoct[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
				this.A845T02DocUsbN = T000S12_A845T02DocUsbN[0];
				this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
			}
		}

		protected void ScanEnd0S20()
		{
		}

		/// <summary>
		/// This hook and the Before... methods below are empty extension points called at fixed
		/// steps of Insert0S20, Update0S20, delete and EndLevel0S20. Setting AnyError inside one
		/// stops the write, and EndLevel0S20 then rolls back.
		/// </summary>
		protected void AfterConfirm0S20()
		{
		}

		protected void BeforeInsert0S20()
		{
		}

		protected void BeforeUpdate0S20()
		{
		}

		protected void BeforeDelete0S20()
		{
		}

		protected void BeforeComplete0S20()
		{
		}

		protected void BeforeValidate0S20()
		{
		}

		/// <summary>
		/// Disables all five inputs and pushes each change to the ajax response. It is used only by
		/// the read-only layout.
		/// </summary>
		protected void DisableAttributes0S20()
		{
			this.edtT02TrnCod_Enabled = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtT02TrnCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtT02TrnCod_Enabled), 5, 0)));
			this.edtT02TipDoct_Enabled = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtT02TipDoct_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtT02TipDoct_Enabled), 5, 0)));
			this.edtT02DocUsbN_Enabled = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtT02DocUsbN_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtT02DocUsbN_Enabled), 5, 0)));
			this.edtT02QtdEmpr_Enabled = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtT02QtdEmpr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtT02QtdEmpr_Enabled), 5, 0)));
			this.edtT02QtdComp_Enabled = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtT02QtdComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(this.edtT02QtdComp_Enabled), 5, 0)));
		}

		protected void assign_properties_default()
		{
		}

		protected void ConfirmValues0S0()
		{
		}

		protected void RenderHtmlHeaders()
		{
			GxWebStd.gx_html_headers( this.context, 0, "", "", this.Form.Meta, this.Form.Metaequiv, "");
		}

		/// <summary>
		/// Writes the head and opens the form. Smart devices get a different script set. The form
		/// posts back to tabt027.aspx, and the three empty hidden fields are where Process reads
		/// the event name, grid id and row id.
		/// </summary>
		protected void RenderHtmlOpenForm()
		{
			this.context.WriteHtmlText( "<title>");
			this.context.WriteHtmlText( "Doctos/Usuarios mais frequente");
			this.context.WriteHtmlTextNl( "</title>");
			if (StringUtil.Len(this.sDynURL) > 0)
			{
				this.context.WriteHtmlText( "<BASE href=\"" + this.sDynURL + "\" />");
			}
			this.define_styles();
			if (!this.context.isSmartDevice())
			{
				this.context.AddJavascriptSource("gxgral.js", "?46473");
				this.context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			else
			{
				this.context.AddJavascriptSource("gxapiSD.js", "?46473");
				this.context.AddJavascriptSource("gxfxSD.js", "?46473");
				this.context.AddJavascriptSource("gxtypesSD.js", "?46473");
				this.context.AddJavascriptSource("gxpopupSD.js", "?46473");
				this.context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
				this.context.AddJavascriptSource("gxgridSD.js", "?46473");
				this.context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
				this.context.AddJavascriptSource("rijndaelSD.js", "?46473");
				this.context.AddJavascriptSource("gxgralSD.js", "?46473");
				this.context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			this.context.CloseHtmlHeader();
			this.FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			this.context.WriteHtmlText( "<body");
			this.context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\"" + this.FormProcess + ">");
			this.context.skipLines(1);
			this.context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("tabt027.aspx") + "\" class=\"Form\">");
			GxWebStd.gx_hidden_field( this.context, "_EventName", "");
			GxWebStd.gx_hidden_field( this.context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( this.context, "_EventRowId", "");
		}

		/// <summary>
		/// Writes the baseline the next POST reads back: Z keys and quantities, IsConfirmed,
		/// IsModified, the mode twice and the focus target. Without these, the key-change tests and
		/// the concurrency check would compare against empty values.
		/// </summary>
		protected void RenderHtmlCloseForm0S20()
		{
			GxWebStd.gx_hidden_field( this.context, "Z849T02TrnCod", StringUtil.RTrim( this.Z849T02TrnCod));
			GxWebStd.gx_hidden_field( this.context, "Z848T02TipDoct", StringUtil.RTrim( this.Z848T02TipDoct));
			GxWebStd.gx_hidden_field( this.context, "Z845T02DocUsbN", StringUtil.RTrim( this.Z845T02DocUsbN));
			GxWebStd.gx_hidden_field( this.context, "Z847T02QtdEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.Z847T02QtdEmpr), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Z846T02QtdComp", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.Z846T02QtdComp), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(this.IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( this.context, "Mode", StringUtil.RTrim( this.Gx_mode));
			GxWebStd.gx_hidden_field( this.context, "vMODE", StringUtil.RTrim( this.Gx_mode));
			GxWebStd.gx_hidden_field( this.context, "GX_FocusControl", this.GX_FocusControl);
			// The encryption key, component objects, server commands and state are sent before the
			// form closes, then the form scripts are included after it.
			this.SendAjaxEncryptionKey();
			this.SendComponentObjects();
			this.SendServerCommands();
			this.SendState();
			this.context.WriteHtmlTextNl( "</form>");
			this.include_jscripts();
			this.context.WriteHtmlTextNl( "</body>");
			this.context.WriteHtmlTextNl( "</html>");
		}

		/// <summary>
		/// Zeroes both quantities and leaves the keys alone. getByPrimaryKey uses it when a typed
		/// key is not found.
		/// </summary>
		protected void InitializeNonKey0S20()
		{
			this.A847T02QtdEmpr = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A847T02QtdEmpr", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A847T02QtdEmpr), 5, 0)));
			this.A846T02QtdComp = 0;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A846T02QtdComp", StringUtil.LTrim( StringUtil.Str( (decimal)(this.A846T02QtdComp), 5, 0)));
		}

		/// <summary>
		/// Empties every field, used to reset the form for a fresh insert after a commit or after
		/// deleting the last record.
		/// </summary>
		protected void InitAll0S20()
		{
			this.A849T02TrnCod = "";
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A849T02TrnCod", this.A849T02TrnCod);
			this.A848T02TipDoct = "";
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A848T02TipDoct", this.A848T02TipDoct);
			this.A845T02DocUsbN = "";
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A845T02DocUsbN", this.A845T02DocUsbN);
			this.InitializeNonKey0S20();
		}

		protected void StandaloneModalInsert()
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then every script in Form.Jscriptsrc. The list is walked from
		/// 1 to Count inclusive.
		/// </summary>
		protected void define_styles()
		{
			this.AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			this.idxLst = 1;
			while (this.idxLst <= this.Form.Jscriptsrc.Count)
			{
				this.context.AddJavascriptSource(StringUtil.RTrim( this.Form.Jscriptsrc.Item(this.idxLst)), "?931329");
				this.idxLst = (int)(this.idxLst + 1);
			}
		}

		protected void include_jscripts()
		{
			 base.context.AddJavascriptSource("messages.por.js", "?46473");
			 base.context.AddJavascriptSource("tabt027.js", "?931329");
		}

		/// <summary>
		/// These strings are the HTML ids and posted field names. cgiGet reads inputs by them, and
		/// the Select prompt script refers to T02TRNCOD, T02TIPDOCT and T02DOCUSBN, so renaming one
		/// breaks reading or prompting.
		/// </summary>
		protected void init_default_properties()
		{
			this.bttBtn_first_Internalname = "BTN_FIRST";
			this.bttBtn_previous_Internalname = "BTN_PREVIOUS";
			this.bttBtn_next_Internalname = "BTN_NEXT";
			this.bttBtn_last_Internalname = "BTN_LAST";
			this.bttBtn_select_Internalname = "BTN_SELECT";
			this.lblTextblock1_Internalname = "TEXTBLOCK1";
			this.edtT02TrnCod_Internalname = "T02TRNCOD";
			this.lblTextblock2_Internalname = "TEXTBLOCK2";
			this.edtT02TipDoct_Internalname = "T02TIPDOCT";
			this.lblTextblock3_Internalname = "TEXTBLOCK3";
			this.edtT02DocUsbN_Internalname = "T02DOCUSBN";
			this.bttBtn_get_Internalname = "BTN_GET";
			this.lblTextblock4_Internalname = "TEXTBLOCK4";
			this.edtT02QtdEmpr_Internalname = "T02QTDEMPR";
			this.lblTextblock5_Internalname = "TEXTBLOCK5";
			this.edtT02QtdComp_Internalname = "T02QTDCOMP";
			this.tblTable2_Internalname = "TABLE2";
			this.bttBtn_enter_Internalname = "BTN_ENTER";
			this.bttBtn_check_Internalname = "BTN_CHECK";
			this.bttBtn_cancel_Internalname = "BTN_CANCEL";
			this.bttBtn_delete_Internalname = "BTN_DELETE";
			this.bttBtn_help_Internalname = "BTN_HELP";
			this.tblTable1_Internalname = "TABLE1";
			this.Form.Internalname = "FORM";
		}

		protected void initialize_properties()
		{
			this.init_default_properties();
			this.edtT02QtdComp_Jsonclick = "";
			this.edtT02QtdComp_Enabled = 1;
			this.edtT02QtdEmpr_Jsonclick = "";
			this.edtT02QtdEmpr_Enabled = 1;
			this.bttBtn_get_Enabled = 1;
			this.bttBtn_get_Visible = 1;
			this.edtT02DocUsbN_Jsonclick = "";
			this.edtT02DocUsbN_Enabled = 1;
			this.edtT02TipDoct_Jsonclick = "";
			this.edtT02TipDoct_Enabled = 1;
			this.edtT02TrnCod_Jsonclick = "";
			this.edtT02TrnCod_Enabled = 1;
			this.bttBtn_help_Visible = 1;
			this.bttBtn_delete_Enabled = 1;
			this.bttBtn_delete_Visible = 1;
			this.bttBtn_cancel_Visible = 1;
			this.bttBtn_check_Enabled = 1;
			this.bttBtn_check_Visible = 1;
			this.bttBtn_enter_Enabled = 1;
			this.bttBtn_enter_Visible = 1;
			this.bttBtn_select_Visible = 1;
			this.bttBtn_last_Visible = 1;
			this.bttBtn_next_Visible = 1;
			this.bttBtn_previous_Visible = 1;
			this.bttBtn_first_Visible = 1;
			this.context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions()
		{
		}

		/// <summary>
		/// Reloads for the typed key without saving: the confirmation flag is cleared, the record
		/// is fetched with INS or UPD chosen by existence, focus moves to the first quantity and
		/// button states are refreshed.
		/// </summary>
		protected void AfterKeyLoadScreen()
		{
			this.IsConfirmed = 0;
			this.getEqualNoModal();
			this.GX_FocusControl = this.edtT02QtdEmpr_Internalname;
			this.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
			this.standaloneNotModal();
			this.standaloneModal();
		}

		/// <summary>
		/// Takes the five values as parameters, reloads the record for the key, renders, then
		/// writes a JSON array built in a fixed order: two quantities, mode, five Z values, Get,
		/// Enter and Check enabled flags, and the message list. The quantities use "." as the
		/// decimal separator here while the Z quantities use ",".
		/// </summary>
		public void Valid_T02docusbn(string GX_Parm1, string GX_Parm2, string GX_Parm3, int GX_Parm4, int GX_Parm5)
		{
			this.A849T02TrnCod = GX_Parm1;
			this.A848T02TipDoct = GX_Parm2;
			this.A845T02DocUsbN = GX_Parm3;
			this.A847T02QtdEmpr = GX_Parm4;
			this.A846T02QtdComp = GX_Parm5;
			this.context.wbHandled = 1;
			this.AfterKeyLoadScreen();
			this.Draw();
			this.dynload_actions();
			this.isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(this.A847T02QtdEmpr), 5, 0, ".", "")));
			this.isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(this.A846T02QtdComp), 5, 0, ".", "")));
			this.isValidOutput.Add(StringUtil.RTrim( this.Gx_mode));
			this.isValidOutput.Add(StringUtil.RTrim( this.Z849T02TrnCod));
			this.isValidOutput.Add(StringUtil.RTrim( this.Z848T02TipDoct));
			this.isValidOutput.Add(StringUtil.RTrim( this.Z845T02DocUsbN));
			this.isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(this.Z847T02QtdEmpr), 5, 0, ",", "")));
			this.isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(this.Z846T02QtdComp), 5, 0, ",", "")));
			this.isValidOutput.Add(this.bttBtn_get_Enabled);
			this.isValidOutput.Add(this.bttBtn_enter_Enabled);
			this.isValidOutput.Add(this.bttBtn_check_Enabled);
			this.isValidOutput.Add(this.context.GX_msglist.ToJavascriptSource());
			this.context.GX_webresponse.AddString(this.isValidOutput.ToJSonString());
		}

		/// <summary>
		/// Flushes output and closes the scan and navigation cursors. Connections are closed only
		/// when this instance created its own context.
		/// </summary>
		protected void cleanup()
		{
			this.flushBuffer();
			this.CloseOpenCursors();
			if (this.IsMain)
			{
				this.context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes cursors 10, 5 and 4, which btn_delete and cleanup rely on because the scan and
		/// navigation reads leave them open.
		/// </summary>
		protected void CloseOpenCursors()
		{
			pr_default.close(10);
			pr_default.close(5);
			pr_default.close(4);
		}

		/// <summary>
		/// One-time setup of buffers and the data provider. The read buffers are single-element
		/// arrays; after each execute or readNext the code reads element 0, for example
		/// T000S3_A847T02QtdEmpr[0].
		/// </summary>
		public override void initialize( )
		{
			this.sPrefix = "";
			this.scmdbuf = "";
			this.gxfirstwebparm = "";
			this.gxfirstwebparm_bkp = "";
			this.PreviousTooltip = "";
			this.PreviousCaption = "";
			this.Form = new GXWebForm();
			this.GX_FocusControl = "";
			this.sStyleString = "";
			this.TempTags = "";
			this.ClassString = "";
			this.StyleString = "";
			this.bttBtn_first_Jsonclick = "";
			this.bttBtn_previous_Jsonclick = "";
			this.bttBtn_next_Jsonclick = "";
			this.bttBtn_last_Jsonclick = "";
			this.bttBtn_select_Jsonclick = "";
			this.bttBtn_enter_Jsonclick = "";
			this.bttBtn_check_Jsonclick = "";
			this.bttBtn_cancel_Jsonclick = "";
			this.bttBtn_delete_Jsonclick = "";
			this.bttBtn_help_Jsonclick = "";
			this.lblTextblock1_Jsonclick = "";
			this.A849T02TrnCod = "";
			this.lblTextblock2_Jsonclick = "";
			this.A848T02TipDoct = "";
			this.lblTextblock3_Jsonclick = "";
			this.A845T02DocUsbN = "";
			this.bttBtn_get_Jsonclick = "";
			this.lblTextblock4_Jsonclick = "";
			this.lblTextblock5_Jsonclick = "";
			this.Z849T02TrnCod = "";
			this.Z848T02TipDoct = "";
			this.Z845T02DocUsbN = "";
			this.Gx_mode = "";
			this.sEvt = "";
			this.EvtGridId = "";
			this.EvtRowId = "";
			this.sEvtType = "";
			this.T000S4_A849T02TrnCod = new string[] {""} ;
			this.T000S4_A848T02TipDoct = new string[] {""} ;
			this.T000S4_A845T02DocUsbN = new string[] {""} ;
			this.T000S4_A847T02QtdEmpr = new int[1] ;
			this.T000S4_A846T02QtdComp = new int[1] ;
			this.T000S5_A849T02TrnCod = new string[] {""} ;
			this.T000S5_A848T02TipDoct = new string[] {""} ;
			this.T000S5_A845T02DocUsbN = new string[] {""} ;
			this.T000S3_A849T02TrnCod = new string[] {""} ;
			this.T000S3_A848T02TipDoct = new string[] {""} ;
			this.T000S3_A845T02DocUsbN = new string[] {""} ;
			this.T000S3_A847T02QtdEmpr = new int[1] ;
			this.T000S3_A846T02QtdComp = new int[1] ;
			this.sMode20 = "";
			this.T000S6_A849T02TrnCod = new string[] {""} ;
			this.T000S6_A848T02TipDoct = new string[] {""} ;
			this.T000S6_A845T02DocUsbN = new string[] {""} ;
			this.T000S7_A849T02TrnCod = new string[] {""} ;
			this.T000S7_A848T02TipDoct = new string[] {""} ;
			this.T000S7_A845T02DocUsbN = new string[] {""} ;
			this.T000S8_A849T02TrnCod = new string[] {""} ;
			this.T000S8_A848T02TipDoct = new string[] {""} ;
			this.T000S8_A845T02DocUsbN = new string[] {""} ;
			this.T000S8_A847T02QtdEmpr = new int[1] ;
			this.T000S8_A846T02QtdComp = new int[1] ;
			this.T000S12_A849T02TrnCod = new string[] {""} ;
			this.T000S12_A848T02TipDoct = new string[] {""} ;
			this.T000S12_A845T02DocUsbN = new string[] {""} ;
			this.sDynURL = "";
			this.FormProcess = "";
			this.GXt_char1 = "";
			this.GXt_char2 = "";
			this.isValidOutput = new GxUnknownObjectCollection();
			// The outer array is indexed by cursor number: 0 T000S2, 1 T000S3, 2 T000S4, 3 T000S5,
			// 4 T000S6, 5 T000S7, 6 T000S8, 7 to 9 no result columns (they serve the insert,
			// update and delete calls), 10 T000S12. pr_default.execute(n) uses these indexes.
			this.pr_default = new DataStoreProvider(context, new tabt027__default(),
				new Object[][] {
					new Object[] {
					this.T000S2_A849T02TrnCod, this.T000S2_A848T02TipDoct, this.T000S2_A845T02DocUsbN, this.T000S2_A847T02QtdEmpr, this.T000S2_A846T02QtdComp
					}
					, new Object[] {
					this.T000S3_A849T02TrnCod, this.T000S3_A848T02TipDoct, this.T000S3_A845T02DocUsbN, this.T000S3_A847T02QtdEmpr, this.T000S3_A846T02QtdComp
					}
					, new Object[] {
					this.T000S4_A849T02TrnCod, this.T000S4_A848T02TipDoct, this.T000S4_A845T02DocUsbN, this.T000S4_A847T02QtdEmpr, this.T000S4_A846T02QtdComp
					}
					, new Object[] {
					this.T000S5_A849T02TrnCod, this.T000S5_A848T02TipDoct, this.T000S5_A845T02DocUsbN
					}
					, new Object[] {
					this.T000S6_A849T02TrnCod, this.T000S6_A848T02TipDoct, this.T000S6_A845T02DocUsbN
					}
					, new Object[] {
					this.T000S7_A849T02TrnCod, this.T000S7_A848T02TipDoct, this.T000S7_A845T02DocUsbN
					}
					, new Object[] {
					this.T000S8_A849T02TrnCod, this.T000S8_A848T02TipDoct, this.T000S8_A845T02DocUsbN, this.T000S8_A847T02QtdEmpr, this.T000S8_A846T02QtdComp
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					this.T000S12_A849T02TrnCod, this.T000S12_A848T02TipDoct, this.T000S12_A845T02DocUsbN
					}
				}
			);
		}

		/// <summary>
		/// 1 when the last lookup, scan or move found a row, 0 otherwise. Delete enablement and the
		/// navigation messages depend on it.
		/// </summary>
		private short RcdFound20;
		private short GxWebError;
		private short IsConfirmed;
		private short IsModified;
		/// <summary>
		/// Error flag for the current request. Any nonzero value stops the remaining save steps and
		/// makes EndLevel0S20 roll back.
		/// </summary>
		private short AnyError;
		private short nKeyPressed;
		private short initialized;
		private short GX_JID;
		private short Gx_BScreen;
		/// <summary>
		/// Set to 1 by a successful commit and cleared by AfterTrn, which acts only when it is set.
		/// </summary>
		private int trnEnded;
		private int bttBtn_first_Visible;
		private int bttBtn_previous_Visible;
		private int bttBtn_next_Visible;
		private int bttBtn_last_Visible;
		private int bttBtn_select_Visible;
		private int bttBtn_enter_Visible;
		private int bttBtn_enter_Enabled;
		private int bttBtn_check_Visible;
		private int bttBtn_check_Enabled;
		private int bttBtn_cancel_Visible;
		private int bttBtn_delete_Visible;
		private int bttBtn_delete_Enabled;
		private int bttBtn_help_Visible;
		private int edtT02TrnCod_Enabled;
		private int edtT02TipDoct_Enabled;
		private int edtT02DocUsbN_Enabled;
		private int bttBtn_get_Visible;
		private int bttBtn_get_Enabled;
		/// <summary>
		/// Screen value of the first quantity; stays within 0..99999 when taken from a POST.
		/// </summary>
		private int A847T02QtdEmpr;
		private int edtT02QtdEmpr_Enabled;
		private int A846T02QtdComp;
		private int edtT02QtdComp_Enabled;
		/// <summary>
		/// Baseline quantities as last loaded or posted back, compared with the stored row by
		/// CheckOptimisticConcurrency0S20.
		/// </summary>
		private int Z847T02QtdEmpr;
		private int Z846T02QtdComp;
		private int idxLst;
		private string sPrefix;
		private string scmdbuf;
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string PreviousTooltip;
		private string PreviousCaption;
		private string GX_FocusControl;
		private string edtT02TrnCod_Internalname;
		private string sStyleString;
		private string tblTable1_Internalname;
		private string TempTags;
		private string ClassString;
		private string StyleString;
		private string bttBtn_first_Internalname;
		private string bttBtn_first_Jsonclick;
		private string bttBtn_previous_Internalname;
		private string bttBtn_previous_Jsonclick;
		private string bttBtn_next_Internalname;
		private string bttBtn_next_Jsonclick;
		private string bttBtn_last_Internalname;
		private string bttBtn_last_Jsonclick;
		private string bttBtn_select_Internalname;
		private string bttBtn_select_Jsonclick;
		private string bttBtn_enter_Internalname;
		private string bttBtn_enter_Jsonclick;
		private string bttBtn_check_Internalname;
		private string bttBtn_check_Jsonclick;
		private string bttBtn_cancel_Internalname;
		private string bttBtn_cancel_Jsonclick;
		private string bttBtn_delete_Internalname;
		private string bttBtn_delete_Jsonclick;
		private string bttBtn_help_Internalname;
		private string bttBtn_help_Jsonclick;
		private string tblTable2_Internalname;
		private string lblTextblock1_Internalname;
		private string lblTextblock1_Jsonclick;
		private string A849T02TrnCod;
		private string edtT02TrnCod_Jsonclick;
		private string lblTextblock2_Internalname;
		private string lblTextblock2_Jsonclick;
		private string edtT02TipDoct_Internalname;
		private string A848T02TipDoct;
		private string edtT02TipDoct_Jsonclick;
		private string lblTextblock3_Internalname;
		private string lblTextblock3_Jsonclick;
		private string edtT02DocUsbN_Internalname;
		private string A845T02DocUsbN;
		private string edtT02DocUsbN_Jsonclick;
		private string bttBtn_get_Internalname;
		private string bttBtn_get_Jsonclick;
		private string lblTextblock4_Internalname;
		private string lblTextblock4_Jsonclick;
		private string edtT02QtdEmpr_Internalname;
		private string edtT02QtdEmpr_Jsonclick;
		private string lblTextblock5_Internalname;
		private string lblTextblock5_Jsonclick;
		private string edtT02QtdComp_Internalname;
		private string edtT02QtdComp_Jsonclick;
		/// <summary>
		/// Baseline key parts. A mismatch with the A keys means the user edited the key after
		/// loading.
		/// </summary>
		private string Z849T02TrnCod;
		private string Z848T02TipDoct;
		private string Z845T02DocUsbN;
		/// <summary>
		/// Current mode: INS, UPD, DLT or DSP. It decides button states and which save path
		/// btn_enter and btn_Check take.
		/// </summary>
		private string Gx_mode;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		/// <summary>
		/// Holds the caller's mode while getByPrimaryKey or delete switches Gx_mode temporarily.
		/// </summary>
		private string sMode20;
		private string sDynURL;
		private string FormProcess;
		private string GXt_char1;
		private string GXt_char2;
		private bool entryPointCalled;
		private bool wbErr;
		/// <summary>
		/// Result list that Valid_T02docusbn fills and serializes to JSON. It is created once and
		/// never cleared in this class.
		/// </summary>
		private GxUnknownObjectCollection isValidOutput;
		private GXWebForm Form;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private string[] T000S4_A849T02TrnCod;
		private string[] T000S4_A848T02TipDoct;
		private string[] T000S4_A845T02DocUsbN;
		private int[] T000S4_A847T02QtdEmpr;
		private int[] T000S4_A846T02QtdComp;
		private string[] T000S5_A849T02TrnCod;
		private string[] T000S5_A848T02TipDoct;
		private string[] T000S5_A845T02DocUsbN;
		private string[] T000S3_A849T02TrnCod;
		private string[] T000S3_A848T02TipDoct;
		private string[] T000S3_A845T02DocUsbN;
		private int[] T000S3_A847T02QtdEmpr;
		private int[] T000S3_A846T02QtdComp;
		private string[] T000S6_A849T02TrnCod;
		private string[] T000S6_A848T02TipDoct;
		private string[] T000S6_A845T02DocUsbN;
		private string[] T000S7_A849T02TrnCod;
		private string[] T000S7_A848T02TipDoct;
		private string[] T000S7_A845T02DocUsbN;
		private string[] T000S8_A849T02TrnCod;
		private string[] T000S8_A848T02TipDoct;
		private string[] T000S8_A845T02DocUsbN;
		private int[] T000S8_A847T02QtdEmpr;
		private int[] T000S8_A846T02QtdComp;
		private string[] T000S12_A849T02TrnCod;
		private string[] T000S12_A848T02TipDoct;
		private string[] T000S12_A845T02DocUsbN;
		private string[] T000S2_A849T02TrnCod;
		private string[] T000S2_A848T02TipDoct;
		private string[] T000S2_A845T02DocUsbN;
		private int[] T000S2_A847T02QtdEmpr;
		private int[] T000S2_A846T02QtdComp;
	}

}
