/*
 * Serves a web selection list: the user filters records by a number, an ordering value, a field
 * code, a field-008 value, a routing flag and a free field, and a grid shows matches ten rows per
 * page. Picking a row sends that record's number back to the caller. webExecute decodes request
 * parameters in INITWEB; Ajax grid refreshes and new-row requests are answered there directly,
 * while full pages go through the master page. That path runs ExecuteStartEvent (PAAU2, STARTAU2),
 * DispatchEvents (EVTAU2) and RenderHtmlContent (WEAU2, which queries through RFAU2). Filters,
 * paging position and the current row index live in instance fields shared by all steps, and
 * hidden form fields carry them from one post to the next.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IRequiresSessionState, so ASP.NET gives each request session access; GXDataArea
	/// supplies the page lifecycle whose hooks are overridden below, and webExecute hands this
	/// object to the master page through setDataArea.
	/// </summary>
	public class gx03r0 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Used when the page runs as the main program: it builds its own GxContext and loads the
		/// data stores. IsMain is true, so cleanup closes the context's connections when the
		/// request ends.
		/// </summary>
		public gx03r0()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			this.dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Used when another object runs this one inside its own context. IsMain stays false, so
		/// cleanup leaves the shared connections open for the caller.
		/// </summary>
		public gx03r0(IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		/// <summary>
		/// Resets the output number to 0, runs the whole page, then copies AV12pAtdNro out. The
		/// caller gets a nonzero value only if INITWEB parsed one from the first parameter or
		/// E13AU2 stored the selected row's number.
		/// </summary>
		public void execute(out int aP0_pAtdNro)
		{
			this.AV12pAtdNro = 0;
			this.executePrivate();
			aP0_pAtdNro = this.AV12pAtdNro;
		}

		private void executePrivate()
		{
			// Marks the page as dynamic before running the inherited web pipeline, which calls
			// back into webExecute below.
			this.isStatic = false;
			base.webExecute();
		}

		/// <summary>
		/// The two combos must exist before PAAU2, INITWEB or sendrow_462 add items to them.
		/// webExecute calls this only while initialized is 0, and setparameters calls it directly.
		/// </summary>
		protected override void createObjects()
		{
			this.cmbavCatdindrotear = new GXCombobox();
			this.cmbAtdIndRote = new GXCombobox();
		}

		/// <summary>
		/// Reads the request's positional parameters and decides which mode the request runs in.
		/// The first parameter is decrypted and compared with four fixed command names. Three of
		/// them answer immediately as Ajax calls (dynamic call, new grid row, grid refresh). The
		/// Ajax event command consumes one more parameter before falling through. Any other value
		/// is a plain page request whose raw first parameter is the number passed in.
		/// </summary>
		protected void INITWEB()
		{
			this.initialize_properties();
			// Parameters are read from the request only while nGotPars is 0; getresponse sets it
			// to 1.
			if (this.nGotPars == 0)
			{
				this.entryPointCalled = false;
				this.gxfirstwebparm = this.GetNextPar();
				// The raw value is kept because decryption may change it; the plain-page branch
				// restores this copy before parsing it as the incoming number.
				this.gxfirstwebparm_bkp = this.gxfirstwebparm;
				this.gxfirstwebparm = this.DecryptAjaxCall(this.gxfirstwebparm, "High");
				if (StringUtil.StrCmp(this.gxfirstwebparm, "dyncall") == 0)
				{
					// Each Ajax branch switches mode before validating, and a failed validation
					// sets GxWebError, which later stops STARTAU2 and WEAU2 from running.
					this.setAjaxCallMode();
					if (!this.IsValidAjaxCall(true))
					{
						this.GxWebError = 1;
						return;
					}
					this.dyncall(this.GetNextPar());
					return;
				}
				else if (StringUtil.StrCmp(this.gxfirstwebparm, "gxajaxEvt") == 0)
				{
					this.setAjaxEventMode();
					if (!this.IsValidAjaxCall(true))
					{
						this.GxWebError = 1;
						return;
					}
					this.gxfirstwebparm = this.GetNextPar();
				}
				else if (StringUtil.StrCmp(this.gxfirstwebparm, "gxajaxNewRow_Grid1") == 0)
				{
					// The new-row call expects three parameters in this order: the row count, the
					// starting row index, and the same index as a zero-padded string such as
					// "0003".
					this.nRC_Grid1 = (short)(NumberUtil.Val(this.GetNextPar(), "."));
					this.nGXsfl_46_idx = (short)(NumberUtil.Val(this.GetNextPar(), "."));
					this.sGXsfl_46_idx = this.GetNextPar();
					this.setAjaxCallMode();
					if (!this.IsValidAjaxCall(true))
					{
						this.GxWebError = 1;
						return;
					}
					this.gxnrGrid1_newrow(this.nRC_Grid1, this.nGXsfl_46_idx, this.sGXsfl_46_idx);
					return;
				}
				else if (StringUtil.StrCmp(this.gxfirstwebparm, "gxajaxGridRefresh_Grid1") == 0)
				{
					// The grid-refresh call rebuilds both combos, then reads the page size and the
					// six filters in a fixed order that must match the order the client sends
					// them. Each filter is echoed back through the Ajax response before the grid
					// is rebuilt.
					base.context.Gx_err = 0;
					this.cmbavCatdindrotear.Name = "vCATDINDROTEAR";
					this.cmbavCatdindrotear.WebTags = "";
					this.cmbavCatdindrotear.addItem("S", "Sim", 0);
					this.cmbavCatdindrotear.addItem("N", "Não", 0);
					// When the routing filter is empty, it takes the combo's item at position 1,
					// and the Ajax response is told about the new value.
					if (this.cmbavCatdindrotear.ItemCount > 0 && string.IsNullOrEmpty(StringUtil.RTrim(this.AV10cAtdIndRotear)))
					{
						this.AV10cAtdIndRotear = this.cmbavCatdindrotear.getItemValue(1);
						base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10cAtdIndRotear", this.AV10cAtdIndRotear);
					}
					// The row-level combo is named after the current row index, for example
					// ATDINDROTE_0001 for the first row.
					this.GXCCtl = "ATDINDROTE_" + this.sGXsfl_46_idx;
					this.cmbAtdIndRote.Name = this.GXCCtl;
					this.cmbAtdIndRote.WebTags = "";
					this.cmbAtdIndRote.addItem("S", "Sim", 0);
					this.cmbAtdIndRote.addItem("N", "Não", 0);
					if (this.cmbAtdIndRote.ItemCount > 0 && string.IsNullOrEmpty(StringUtil.RTrim(this.A62AtdIndRote)))
					{
						this.A62AtdIndRote = this.cmbAtdIndRote.getItemValue(1);
						base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62AtdIndRote", this.A62AtdIndRote);
					}
					this.Grid1_PageSize46 = (int)(NumberUtil.Val(this.GetNextPar(), "."));
					this.AV6cAtdNro = (int)(NumberUtil.Val(this.GetNextPar(), "."));
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6cAtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.AV6cAtdNro), 6, 0)));
					this.AV7cAtdValOrdenacao = this.GetNextPar();
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7cAtdValOrdenacao", this.AV7cAtdValOrdenacao);
					this.AV8cAtdCodCampo = this.GetNextPar();
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8cAtdCodCampo", this.AV8cAtdCodCampo);
					this.AV9cAtdValCampo008 = this.GetNextPar();
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9cAtdValCampo008", this.AV9cAtdValCampo008);
					this.AV10cAtdIndRotear = this.GetNextPar();
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10cAtdIndRotear", this.AV10cAtdIndRotear);
					this.AV11cAtdCampo1Livre = this.GetNextPar();
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11cAtdCampo1Livre", this.AV11cAtdCampo1Livre);
					this.setAjaxCallMode();
					if (!this.IsValidAjaxCall(true))
					{
						this.GxWebError = 1;
						return;
					}
					this.gxgrGrid1_refresh(this.Grid1_PageSize46, this.AV6cAtdNro, this.AV7cAtdValOrdenacao, this.AV8cAtdCodCampo, this.AV9cAtdValCampo008, this.AV10cAtdIndRotear, this.AV11cAtdCampo1Livre);
					return;
				}
				else
				{
					// A plain request is validated as a non-Ajax call, and the undecrypted first
					// parameter is restored for parsing below.
					if (!this.IsValidAjaxCall(false))
					{
						this.GxWebError = 1;
						return;
					}
					this.gxfirstwebparm = this.gxfirstwebparm_bkp;
				}
				// entryPointCalled was cleared above and is not set again in this method, so the
				// first parameter is always parsed here as the incoming number. For example, "42"
				// gives AV12pAtdNro = 42, which is echoed to the client as "42".
				if (!this.entryPointCalled)
				{
					this.AV12pAtdNro = (int)(NumberUtil.Val(this.gxfirstwebparm, "."));
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12pAtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.AV12pAtdNro), 6, 0)));
				}
			}
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Runs one request. Objects are created and initialized once, and INITWEB picks the mode.
		/// When an Ajax call was already answered inside INITWEB, the master page is skipped and
		/// only cleanup runs.
		/// </summary>
		public override void webExecute()
		{
			if (this.initialized == 0)
			{
				this.createObjects();
				this.initialize();
			}
			this.INITWEB();
			if (!this.isAjaxCallMode())
			{
				// The master page gets a new GxContext that shares this context's handle, data
				// stores and HTTP context, so both write to the same response and use the same
				// connections.
				this.MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("promptmasterpage", "GeneXus.Programs.promptmasterpage", new object[]
				{
					new GxContext(base.context.handle, base.context.DataStores, base.context.HttpContext)
				});
				this.MasterPageObj.setDataArea(this, true);
				this.MasterPageObj.webExecute();
				// For an Ajax request, output is switched back on after the master page has run,
				// and the response carries either the collected JSON or a redirect.
				if (base.context.isAjaxRequest())
				{
					base.enableOutput();
					if (!base.context.isAjaxRequest())
					{
						base.context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					// An empty wjLoc means no redirect was requested, so the accumulated JSON is
					// written. Otherwise the client is redirected and any pending Ajax commands
					// are dispatched.
					if (StringUtil.RTrim(base.context.wjLoc) == "")
					{
						base.context.GX_webresponse.AddString(base.context.getJSONResponse());
					}
					else
					{
						base.context.Redirect(base.context.wjLoc);
						base.context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup runs on every path that reaches the end of this method: it flushes the
			// buffer and, for the main program only, closes connections.
			this.cleanup();
		}

		/// <summary>
		/// PAAU2 always runs, because the combos and default focus are needed in every mode.
		/// STARTAU2 runs only for a full page without an earlier parameter error. The returned flag
		/// is 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent()
		{
			this.PAAU2();
			this.gxajaxcallmode = (short)(this.isAjaxCallMode() ? 1 : 0);
			if (this.gxajaxcallmode == 0 && this.GxWebError == 0)
			{
				this.STARTAU2();
			}
			return this.gxajaxcallmode;
		}

		public override void RenderHtmlHeaders()
		{
			GxWebStd.gx_html_headers(context, 0, "", "", this.Form.Meta, this.Form.Metaequiv, "");
		}

		/// <summary>
		/// Writes the page head and opens the form. It emits the title and an optional BASE tag
		/// when getresponse supplied a dynamic URL, adds styles and the client scripts for desktop
		/// or smart-device clients, then opens the body and the MAINFORM form.
		/// </summary>
		public override void RenderHtmlOpenForm()
		{
			base.context.WriteHtmlText("<title>");
			base.context.WriteHtmlText(this.Form.Caption);
			base.context.WriteHtmlTextNl("</title>");
			if (StringUtil.Len(this.sDynURL) > 0)
			{
				base.context.WriteHtmlText("<BASE href=\"" + this.sDynURL + "\" />");
			}
			this.define_styles();
			// Master page styles are added only when this page is not rendered wrapped inside
			// another response.
			if (this.nGXWrapped != 1)
			{
				this.MasterPageObj.master_styles();
			}
			// Desktop clients load two scripts. Smart devices load a larger set of device-specific
			// scripts plus the shared configuration script.
			if (!context.isSmartDevice())
			{
				base.context.AddJavascriptSource("gxgral.js", "?46473");
				base.context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			else
			{
				base.context.AddJavascriptSource("gxapiSD.js", "?46473");
				base.context.AddJavascriptSource("gxfxSD.js", "?46473");
				base.context.AddJavascriptSource("gxtypesSD.js", "?46473");
				base.context.AddJavascriptSource("gxpopupSD.js", "?46473");
				base.context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
				base.context.AddJavascriptSource("gxgridSD.js", "?46473");
				base.context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
				base.context.AddJavascriptSource("rijndaelSD.js", "?46473");
				base.context.AddJavascriptSource("gxgralSD.js", "?46473");
				base.context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			base.context.WriteHtmlText(this.Form.Headerrawhtml);
			base.context.CloseHtmlHeader();
			// Keyboard handlers on the body route key events to the client-side event dispatcher.
			this.FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			base.context.WriteHtmlText("<body");
			if (!string.IsNullOrEmpty(StringUtil.RTrim(this.Form.Background)))
			{
				base.context.WriteHtmlText(" background=\"" + context.convertURL(this.Form.Background) + "\"");
			}
			// The body's background color comes from Form.Backcolor, which initialize_properties
			// sets for every request.
			base.context.WriteHtmlText(" class=\"Form\"" + "  style=\"-moz-opacity:0;opacity:0;background-color:" + context.BuildHTMLColor(this.Form.Backcolor) + "\"" + this.FormProcess + ">");
			base.context.skipLines(1);
			// The form posts back to gx03r0.aspx with the incoming number in the query string.
			// This keeps AV12pAtdNro across posts, the same way GetSelfLink builds its link.
			base.context.WriteHtmlTextNl("<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + base.formatLink("gx03r0.aspx") + "?" + UrlEncode("" + this.AV12pAtdNro) + "\" class=\"Form\">");
			// The client fills these three hidden fields before submitting, and EVTAU2 reads them
			// to decide which event to run and for which grid row.
			GxWebStd.gx_hidden_field(context, "_EventName", "");
			GxWebStd.gx_hidden_field(context, "_EventGridId", "");
			GxWebStd.gx_hidden_field(context, "_EventRowId", "");
		}

		/// <summary>
		/// Writes the hidden fields that carry state to the next post, then closes the form. The
		/// GXH_ fields hold each filter as it was rendered, and EVTAU2 compares them with the newly
		/// posted filters to detect changes. nRC_Grid1, vPATDNRO, GRID1_nFirstRecordOnPage and
		/// GRID1_nEOF are read back by STRUPAU0.
		/// </summary>
		public override void RenderHtmlCloseForm()
		{
			// The number is written with a comma decimal separator, and STRUPAU0 and EVTAU2 parse
			// it back with the same separator.
			GxWebStd.gx_hidden_field(context, "GXH_vCATDNRO", StringUtil.LTrim(StringUtil.NToC((decimal)this.AV6cAtdNro, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "GXH_vCATDVALORDENACAO", StringUtil.RTrim(this.AV7cAtdValOrdenacao));
			GxWebStd.gx_hidden_field(context, "GXH_vCATDCODCAMPO", StringUtil.RTrim(this.AV8cAtdCodCampo));
			GxWebStd.gx_hidden_field(context, "GXH_vCATDVALCAMPO008", StringUtil.RTrim(this.AV9cAtdValCampo008));
			GxWebStd.gx_hidden_field(context, "GXH_vCATDINDROTEAR", StringUtil.RTrim(this.AV10cAtdIndRotear));
			GxWebStd.gx_hidden_field(context, "GXH_vCATDCAMPO1LIVRE", StringUtil.RTrim(this.AV11cAtdCampo1Livre));
			GxWebStd.gx_hidden_field(context, "nRC_Grid1", StringUtil.LTrim(StringUtil.NToC((decimal)this.nRC_Grid1, 4, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "vPATDNRO", StringUtil.LTrim(StringUtil.NToC((decimal)this.AV12pAtdNro, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim(StringUtil.NToC((decimal)this.GRID1_nFirstRecordOnPage, 6, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "GRID1_nEOF", StringUtil.LTrim(StringUtil.NToC((decimal)this.GRID1_nEOF, 1, 0, ",", "")));
			GxWebStd.gx_hidden_field(context, "GX_FocusControl", this.GX_FocusControl);
			this.SendAjaxEncryptionKey();
			this.SendComponentObjects();
			this.SendServerCommands();
			this.SendState();
			base.context.WriteHtmlTextNl("</form>");
			this.include_jscripts();
		}

		/// <summary>
		/// Page content is produced only for a full, error-free request; Ajax calls have already
		/// written their answer in INITWEB.
		/// </summary>
		public override void RenderHtmlContent()
		{
			this.gxajaxcallmode = (short)(this.isAjaxCallMode() ? 1 : 0);
			if (this.gxajaxcallmode == 0 && this.GxWebError == 0)
			{
				this.WEAU2();
			}
		}

		public override void DispatchEvents()
		{
			this.EVTAU2();
		}

		/// <summary>
		/// Returning true tells the base class that this page handles an Enter event, which EVTAU2
		/// routes to E13AU2.
		/// </summary>
		public override bool HasEnterEvent()
		{
			return true;
		}

		public override string GetPgmname()
		{
			return "Gx03R0";
		}

		public override string GetPgmdesc()
		{
			return "Selection List Autoridades";
		}

		public override GXWebForm GetForm()
		{
			return this.Form;
		}

		/// <summary>
		/// Builds the same URL the form posts to, so the incoming number survives a reload through
		/// this link.
		/// </summary>
		public override string GetSelfLink()
		{
			return base.formatLink("gx03r0.aspx") + "?" + UrlEncode("" + this.AV12pAtdNro);
		}

		/// <summary>
		/// Drives the layout writers. It is called once at the start of rendering and again by each
		/// sendrow_462 and at the end of RFAU2. While wbLoad is false, everything is written down
		/// to the grid header. After that, calls pass false down the chain and write nothing more
		/// until RFAU2 sets wbEnd to 46; then the chain closes the grid and writes the rest of the
		/// page.
		/// </summary>
		protected void WBAU0()
		{
			if (base.context.isAjaxRequest())
			{
				// In an Ajax request, HTML output is suppressed here, so only the grid container
				// data and Ajax assignments reach the client.
				base.disableOutput();
			}
			if (!this.wbLoad)
			{
				// When the page is wrapped (getresponse), it also writes its own head and opening
				// form tags, because no master page does that.
				if (this.nGXWrapped == 1)
				{
					this.RenderHtmlHeaders();
					this.RenderHtmlOpenForm();
				}
				this.wb_table1_2_AU2(true);
			}
			else
			{
				this.wb_table1_2_AU2(false);
			}
		}

		/// <summary>
		/// This is the last step of the layout chain. Setting wbLoad to true stops later WBAU0
		/// calls from writing the top of the page again.
		/// </summary>
		protected void wb_table1_2_AU2e(bool wbgen)
		{
			if (wbgen)
			{
			}
			this.wbLoad = true;
		}

		/// <summary>
		/// Resets the layout flags, adds the page meta tags, clears any pending redirect or user
		/// return, then loads posted values through STRUPAU0. It must run before EVTAU2, which
		/// depends on the filters and paging fields that STRUPAU0 loads.
		/// </summary>
		protected void STARTAU2()
		{
			this.wbLoad = false;
			this.wbEnd = 0;
			this.wbStart = 0;
			this.Form.Meta.addItem("Generator", "GeneXus C#", 0);
			this.Form.Meta.addItem("Version", "10_1_6-46473", 0);
			this.Form.Meta.addItem("Description", "Selection List Autoridades", 0);
			base.context.wjLoc = "";
			base.context.nUserReturn = 0;
			base.context.wbHandled = 0;
			if (StringUtil.StrCmp(base.context.GetRequestMethod(), "POST") == 0)
			{
			}
			this.wbErr = false;
			this.STRUPAU0();
		}

		/// <summary>
		/// Used by getresponse to run start and event dispatch back to back, the same order the
		/// master page path uses.
		/// </summary>
		protected void WSAU2()
		{
			this.STARTAU2();
			this.EVTAU2();
		}

		/// <summary>
		/// Routes the posted event. It runs only on POST with no redirect pending, no user return
		/// and no validation error. The name's first character is its type; "M" returns at once,
		/// and any type other than "E" is marked handled and ignored. A trailing "." marks a page
		/// event such as "ERFR.". Otherwise the last four characters are a row number, so
		/// "EENTER.0003" becomes event ENTER for row 3.
		/// </summary>
		protected void EVTAU2()
		{
			if (StringUtil.StrCmp(base.context.GetRequestMethod(), "POST") == 0 && string.IsNullOrEmpty(StringUtil.RTrim(base.context.wjLoc)) && base.context.nUserReturn != 1 && !this.wbErr)
			{
				this.sEvt = base.cgiGet("_EventName");
				this.EvtGridId = base.cgiGet("_EventGridId");
				this.EvtRowId = base.cgiGet("_EventRowId");
				if (StringUtil.Len(this.sEvt) > 0)
				{
					this.sEvtType = StringUtil.Left(this.sEvt, 1);
					this.sEvt = StringUtil.Right(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
					// STRUPAU0 has already loaded the newly posted filters, so a mismatch with the
					// GXH_ values rendered last time means the user changed a filter. Paging then
					// restarts at the first record.
					if (context.localUtil.CToN(base.cgiGet("GXH_vCATDNRO"), ",", ".") != Convert.ToDecimal(this.AV6cAtdNro))
					{
						this.GRID1_nFirstRecordOnPage = 0;
					}
					if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDVALORDENACAO"), this.AV7cAtdValOrdenacao) != 0)
					{
						this.GRID1_nFirstRecordOnPage = 0;
					}
					if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDCODCAMPO"), this.AV8cAtdCodCampo) != 0)
					{
						this.GRID1_nFirstRecordOnPage = 0;
					}
					if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDVALCAMPO008"), this.AV9cAtdValCampo008) != 0)
					{
						this.GRID1_nFirstRecordOnPage = 0;
					}
					if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDINDROTEAR"), this.AV10cAtdIndRotear) != 0)
					{
						this.GRID1_nFirstRecordOnPage = 0;
					}
					if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDCAMPO1LIVRE"), this.AV11cAtdCampo1Livre) != 0)
					{
						this.GRID1_nFirstRecordOnPage = 0;
					}
					if (StringUtil.StrCmp(this.sEvtType, "M") == 0)
					{
						return;
					}
					if (StringUtil.StrCmp(this.sEvtType, "E") != 0)
					{
						base.context.wbHandled = 1;
						return;
					}
					this.sEvtType = StringUtil.Right(this.sEvt, 1);
					if (StringUtil.StrCmp(this.sEvtType, ".") == 0)
					{
						this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
						if (StringUtil.StrCmp(this.sEvt, "RFR") == 0)
						{
							base.context.wbHandled = 1;
							this.dynload_actions();
							return;
						}
						if (StringUtil.StrCmp(this.sEvt, "LSCR") == 0)
						{
							base.context.wbHandled = 1;
							this.dynload_actions();
							return;
						}
						// For a paging event, the posted GRID1PAGING field says where to go.
						// FIRST, PREV, NEXT and LAST move GRID1_nFirstRecordOnPage, and any other
						// value leaves it unchanged.
						if (StringUtil.StrCmp(this.sEvt, "GRID1PAGING") == 0)
						{
							base.context.wbHandled = 1;
							this.sEvt = base.cgiGet("GRID1PAGING");
							if (StringUtil.StrCmp(this.sEvt, "FIRST") == 0)
							{
								this.subgrid1_firstpage();
							}
							else if (StringUtil.StrCmp(this.sEvt, "PREV") == 0)
							{
								this.subgrid1_previouspage();
							}
							else if (StringUtil.StrCmp(this.sEvt, "NEXT") == 0)
							{
								this.subgrid1_nextpage();
							}
							else if (StringUtil.StrCmp(this.sEvt, "LAST") == 0)
							{
								this.subgrid1_lastpage();
							}
						}
					}
					else
					{
						this.sEvtType = StringUtil.Right(this.sEvt, 4);
						this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 4));
						if (StringUtil.StrCmp(StringUtil.Left(this.sEvt, 5), "START") == 0 || StringUtil.StrCmp(StringUtil.Left(this.sEvt, 4), "LOAD") == 0 || StringUtil.StrCmp(StringUtil.Left(this.sEvt, 5), "ENTER") == 0)
						{
							// For row-bound events, the four-digit suffix selects the row, for
							// example "0003" gives index 3 and controls named ATDNRO_0003. The
							// row's posted values are read into the A-fields, so the handler sees
							// that row's record.
							this.nGXsfl_46_idx = (short)(NumberUtil.Val(this.sEvtType, "."));
							this.sGXsfl_46_idx = StringUtil.PadL(StringUtil.LTrim(StringUtil.Str((decimal)(this.nGXsfl_46_idx), 4, 0)), 4, "0");
							this.edtavLinkselection_Internalname = "vLINKSELECTION_" + this.sGXsfl_46_idx;
							this.edtAtdNro_Internalname = "ATDNRO_" + this.sGXsfl_46_idx;
							this.edtAtdValOrde_Internalname = "ATDVALORDE_" + this.sGXsfl_46_idx;
							this.edtAtdCodCamp_Internalname = "ATDCODCAMP_" + this.sGXsfl_46_idx;
							this.edtAtdValCamp_Internalname = "ATDVALCAMP_" + this.sGXsfl_46_idx;
							this.cmbAtdIndRote_Internalname = "ATDINDROTE_" + this.sGXsfl_46_idx;
							this.AV5LinkSelection = base.cgiGet("GXimg" + this.edtavLinkselection_Internalname);
							base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtavLinkselection_Internalname, "Bitmap", context.convertURL(this.AV5LinkSelection));
							this.A63AtdNro = (int)(context.localUtil.CToN(base.cgiGet(this.edtAtdNro_Internalname), ",", "."));
							base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63AtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.A63AtdNro), 6, 0)));
							this.A65AtdValOrde = base.cgiGet(this.edtAtdValOrde_Internalname);
							base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A65AtdValOrde", this.A65AtdValOrde);
							this.A60AtdCodCamp = base.cgiGet(this.edtAtdCodCamp_Internalname);
							base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60AtdCodCamp", this.A60AtdCodCamp);
							this.A64AtdValCamp = base.cgiGet(this.edtAtdValCamp_Internalname);
							base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A64AtdValCamp", this.A64AtdValCamp);
							this.cmbAtdIndRote.Name = this.cmbAtdIndRote_Internalname;
							this.cmbAtdIndRote.CurrentValue = base.cgiGet(this.cmbAtdIndRote_Internalname);
							this.A62AtdIndRote = base.cgiGet(this.cmbAtdIndRote_Internalname);
							base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62AtdIndRote", this.A62AtdIndRote);
							this.sEvtType = StringUtil.Right(this.sEvt, 1);
							if (StringUtil.StrCmp(this.sEvtType, ".") == 0)
							{
								this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
								if (StringUtil.StrCmp(this.sEvt, "START") == 0)
								{
									base.context.wbHandled = 1;
									this.dynload_actions();
									this.E11AU2();
								}
								else if (StringUtil.StrCmp(this.sEvt, "LOAD") == 0)
								{
									base.context.wbHandled = 1;
									this.dynload_actions();
									this.E12AU2();
								}
								else if (StringUtil.StrCmp(this.sEvt, "ENTER") == 0)
								{
									// Enter returns the selected row only if no filter changed
									// since the last render. If any filter differs, Rfr0gs is set,
									// E13AU2 is skipped, and the page refreshes with the new
									// filters instead of closing.
									base.context.wbHandled = 1;
									if (!this.wbErr)
									{
										this.Rfr0gs = false;
										if (context.localUtil.CToN(base.cgiGet("GXH_vCATDNRO"), ",", ".") != Convert.ToDecimal(this.AV6cAtdNro))
										{
											this.Rfr0gs = true;
										}
										if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDVALORDENACAO"), this.AV7cAtdValOrdenacao) != 0)
										{
											this.Rfr0gs = true;
										}
										if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDCODCAMPO"), this.AV8cAtdCodCampo) != 0)
										{
											this.Rfr0gs = true;
										}
										if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDVALCAMPO008"), this.AV9cAtdValCampo008) != 0)
										{
											this.Rfr0gs = true;
										}
										if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDINDROTEAR"), this.AV10cAtdIndRotear) != 0)
										{
											this.Rfr0gs = true;
										}
										if (StringUtil.StrCmp(base.cgiGet("GXH_vCATDCAMPO1LIVRE"), this.AV11cAtdCampo1Livre) != 0)
										{
											this.Rfr0gs = true;
										}
										if (!this.Rfr0gs)
										{
											this.E13AU2();
										}
										this.dynload_actions();
									}
								}
								else if (StringUtil.StrCmp(this.sEvt, "LSCR") == 0)
								{
									base.context.wbHandled = 1;
									this.dynload_actions();
								}
							}
						}
					}
					// Every event that passes the type checks is marked handled here, including
					// names that matched no branch above.
					base.context.wbHandled = 1;
				}
			}
		}

		/// <summary>
		/// Unless a redirect is pending, the grid is always requeried through Refresh. The form is
		/// closed here only in wrapped mode, because otherwise the master page closes it.
		/// </summary>
		protected void WEAU2()
		{
			if (!GxWebStd.gx_redirect(context))
			{
				this.Rfr0gs = true;
				this.Refresh();
				if (!GxWebStd.gx_redirect(context))
				{
					if (this.nGXWrapped == 1)
					{
						this.RenderHtmlCloseForm();
					}
				}
			}
		}

		/// <summary>
		/// Runs its body once per object, guarded by nDonePA. It fills both combos with the S/Sim
		/// and N/Não items, defaults empty values to the item at position 1, and puts the initial
		/// focus on the number filter.
		/// </summary>
		protected void PAAU2()
		{
			if (this.nDonePA == 0)
			{
				this.cmbavCatdindrotear.Name = "vCATDINDROTEAR";
				this.cmbavCatdindrotear.WebTags = "";
				this.cmbavCatdindrotear.addItem("S", "Sim", 0);
				this.cmbavCatdindrotear.addItem("N", "Não", 0);
				if (this.cmbavCatdindrotear.ItemCount > 0 && string.IsNullOrEmpty(StringUtil.RTrim(this.AV10cAtdIndRotear)))
				{
					this.AV10cAtdIndRotear = this.cmbavCatdindrotear.getItemValue(1);
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10cAtdIndRotear", this.AV10cAtdIndRotear);
				}
				// The row combo takes its name from the current row index, which is still 1
				// ("0001") at this point unless a row event changed it.
				this.GXCCtl = "ATDINDROTE_" + this.sGXsfl_46_idx;
				this.cmbAtdIndRote.Name = this.GXCCtl;
				this.cmbAtdIndRote.WebTags = "";
				this.cmbAtdIndRote.addItem("S", "Sim", 0);
				this.cmbAtdIndRote.addItem("N", "Não", 0);
				if (this.cmbAtdIndRote.ItemCount > 0 && string.IsNullOrEmpty(StringUtil.RTrim(this.A62AtdIndRote)))
				{
					this.A62AtdIndRote = this.cmbAtdIndRote.getItemValue(1);
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62AtdIndRote", this.A62AtdIndRote);
				}
				this.GX_FocusControl = this.edtavCatdnro_Internalname;
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
				this.nDonePA = 1;
			}
		}

		protected void dynload_actions()
		{
		}

		/// <summary>
		/// Answers an Ajax request for new grid rows. It emits rows from the given starting index
		/// up to nRC_Grid1, renaming the row controls for each next index, then writes the
		/// container as JavaScript.
		/// </summary>
		protected void gxnrGrid1_newrow(short nRC_Grid1, short nGXsfl_46_idx, string sGXsfl_46_idx)
		{
			GxWebStd.set_html_headers(context, 0, "", "");
			this.edtavLinkselection_Internalname = "vLINKSELECTION_" + sGXsfl_46_idx;
			this.edtAtdNro_Internalname = "ATDNRO_" + sGXsfl_46_idx;
			this.edtAtdValOrde_Internalname = "ATDVALORDE_" + sGXsfl_46_idx;
			this.edtAtdCodCamp_Internalname = "ATDCODCAMP_" + sGXsfl_46_idx;
			this.edtAtdValCamp_Internalname = "ATDVALCAMP_" + sGXsfl_46_idx;
			this.cmbAtdIndRote_Internalname = "ATDINDROTE_" + sGXsfl_46_idx;
			while (nGXsfl_46_idx <= nRC_Grid1)
			{
				this.sendrow_462();
				// On the last page the index wraps after the tenth row; for example, with
				// subGrid1_Islastpage = 1, index 10 becomes 1 instead of 11.
				nGXsfl_46_idx = (short)((this.subGrid1_Islastpage == 1 && nGXsfl_46_idx + 1 > this.subGrid1_Recordsperpage()) ? 1 : (nGXsfl_46_idx + 1));
				sGXsfl_46_idx = StringUtil.PadL(StringUtil.LTrim(StringUtil.Str((decimal)(nGXsfl_46_idx), 4, 0)), 4, "0");
				this.edtavLinkselection_Internalname = "vLINKSELECTION_" + sGXsfl_46_idx;
				this.edtAtdNro_Internalname = "ATDNRO_" + sGXsfl_46_idx;
				this.edtAtdValOrde_Internalname = "ATDVALORDE_" + sGXsfl_46_idx;
				this.edtAtdCodCamp_Internalname = "ATDCODCAMP_" + sGXsfl_46_idx;
				this.edtAtdValCamp_Internalname = "ATDVALCAMP_" + sGXsfl_46_idx;
				this.cmbAtdIndRote_Internalname = "ATDINDROTE_" + sGXsfl_46_idx;
			}
			context.GX_webresponse.AddString(this.Grid1Container.ToJavascriptSource());
		}

		/// <summary>
		/// Answers an Ajax grid refresh. HTML output is off while RFAU2 queries and builds rows, so
		/// only the container's JavaScript is written afterwards. The requested page size is stored
		/// in subGrid1_Rows.
		/// </summary>
		protected void gxgrGrid1_refresh(int Grid1_PageSize46, int AV6cAtdNro, string AV7cAtdValOrdenacao, string AV8cAtdCodCampo, string AV9cAtdValCampo008, string AV10cAtdIndRotear, string AV11cAtdCampo1Livre)
		{
			GxWebStd.set_html_headers(context, 0, "", "");
			base.disableOutput();
			this.subGrid1_Rows = (short)(Grid1_PageSize46);
			this.RFAU2();
			base.enableOutput();
			context.GX_webresponse.AddString(this.Grid1Container.ToJavascriptSource());
		}

		protected void Refresh()
		{
			this.RFAU2();
		}

		/// <summary>
		/// Runs the filtered query and fills the grid. It resets the row index to 1 and pads the
		/// text filters, then executes statement 0 of the data store provider. Each fetched record
		/// goes to E12AU2, which decides whether the record becomes a row. Finally it records
		/// whether the data ran out and closes the grid layout through WBAU0.
		/// </summary>
		protected void RFAU2()
		{
			this.Grid1Container.PageSize = this.subGrid1_Recordsperpage();
			this.wbStart = 46;
			this.nGXsfl_46_idx = 1;
			this.sGXsfl_46_idx = StringUtil.PadL(StringUtil.LTrim(StringUtil.Str((decimal)(this.nGXsfl_46_idx), 4, 0)), 4, "0");
			this.edtavLinkselection_Internalname = "vLINKSELECTION_" + this.sGXsfl_46_idx;
			this.edtAtdNro_Internalname = "ATDNRO_" + this.sGXsfl_46_idx;
			this.edtAtdValOrde_Internalname = "ATDVALORDE_" + this.sGXsfl_46_idx;
			this.edtAtdCodCamp_Internalname = "ATDCODCAMP_" + this.sGXsfl_46_idx;
			this.edtAtdValCamp_Internalname = "ATDVALCAMP_" + this.sGXsfl_46_idx;
			this.cmbAtdIndRote_Internalname = "ATDINDROTE_" + this.sGXsfl_46_idx;
			// A pending redirect or a user return from E13AU2 stops the refresh before any query
			// runs.
			if (!string.IsNullOrEmpty(StringUtil.RTrim(base.context.wjLoc)) || base.context.nUserReturn == 1)
			{
				return;
			}
			this.edtavLinkselection_Internalname = "vLINKSELECTION_" + this.sGXsfl_46_idx;
			this.edtAtdNro_Internalname = "ATDNRO_" + this.sGXsfl_46_idx;
			this.edtAtdValOrde_Internalname = "ATDVALORDE_" + this.sGXsfl_46_idx;
			this.edtAtdCodCamp_Internalname = "ATDCODCAMP_" + this.sGXsfl_46_idx;
			this.edtAtdValCamp_Internalname = "ATDVALCAMP_" + this.sGXsfl_46_idx;
			this.cmbAtdIndRote_Internalname = "ATDINDROTE_" + this.sGXsfl_46_idx;
			// Each text filter is trimmed, then padded on the right with '%' up to its field width
			// (50, 3, 40, 1 and 30). For example, "AB" in the field-code filter becomes "AB%", and
			// an empty routing filter becomes "%". The number filter is passed unchanged.
			this.lV7cAtdValOrdenacao = StringUtil.PadR(StringUtil.RTrim(this.AV7cAtdValOrdenacao), 50, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7cAtdValOrdenacao", this.AV7cAtdValOrdenacao);
			this.lV8cAtdCodCampo = StringUtil.PadR(StringUtil.RTrim(this.AV8cAtdCodCampo), 3, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8cAtdCodCampo", this.AV8cAtdCodCampo);
			this.lV9cAtdValCampo008 = StringUtil.PadR(StringUtil.RTrim(this.AV9cAtdValCampo008), 40, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9cAtdValCampo008", this.AV9cAtdValCampo008);
			this.lV10cAtdIndRotear = StringUtil.PadR(StringUtil.RTrim(this.AV10cAtdIndRotear), 1, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10cAtdIndRotear", this.AV10cAtdIndRotear);
			this.lV11cAtdCampo1Livre = StringUtil.PadR(StringUtil.RTrim(this.AV11cAtdCampo1Livre), 30, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11cAtdCampo1Livre", this.AV11cAtdCampo1Livre);
			this.pr_default.execute(0, new object[]
			{
				this.AV6cAtdNro,
				this.lV7cAtdValOrdenacao,
				this.lV8cAtdCodCampo,
				this.lV9cAtdValCampo008,
				this.lV10cAtdIndRotear,
				this.lV11cAtdCampo1Livre
			});
			this.nGXsfl_46_idx = 1;
			this.GRID1_nEOF = 0;
			// Reading stops when the cursor status is 101 or when enough records have been counted
			// to fill the current page. For example, with GRID1_nFirstRecordOnPage = 20, reading
			// stops once GRID1_nCurrentRecord reaches 30. The records before the page are still
			// read and counted.
			while (this.pr_default.getStatus(0) != 101 && this.GRID1_nCurrentRecord < this.GRID1_nFirstRecordOnPage + this.subGrid1_Recordsperpage())
			{
				// Statement 0 writes the current record into the first element of each H00AU2
				// array, and readNext refills them, so each field is copied out before moving on.
				this.A59AtdCampo1L = this.H00AU2_A59AtdCampo1L[0];
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A59AtdCampo1L", this.A59AtdCampo1L);
				this.A62AtdIndRote = this.H00AU2_A62AtdIndRote[0];
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62AtdIndRote", this.A62AtdIndRote);
				this.A64AtdValCamp = this.H00AU2_A64AtdValCamp[0];
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A64AtdValCamp", this.A64AtdValCamp);
				this.A60AtdCodCamp = this.H00AU2_A60AtdCodCamp[0];
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A60AtdCodCamp", this.A60AtdCodCamp);
				this.A65AtdValOrde = this.H00AU2_A65AtdValOrde[0];
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A65AtdValOrde", this.A65AtdValOrde);
				this.A63AtdNro = this.H00AU2_A63AtdNro[0];
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63AtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.A63AtdNro), 6, 0)));
				this.E12AU2();
				this.pr_default.readNext(0);
			}
			// GRID1_nEOF becomes 1 only when the cursor ran out of records. subgrid1_nextpage
			// checks this, and the value travels in a hidden field to the next post.
			this.GRID1_nEOF = (short)(((this.pr_default.getStatus(0) == 101) ? 1 : 0));
			this.pr_default.close(0);
			// wbEnd = 46 tells the layout chain that rows are finished, so this WBAU0 call closes
			// the grid and writes the rest of the page. With zero records, this call is the first
			// WBAU0 call and writes the whole layout in one pass.
			this.wbEnd = 46;
			this.WBAU0();
		}

		/// <summary>
		/// Computes a ceiling division of the record count by 10. For example, 25 records gives 2 +
		/// 1 = 3 pages, 20 records gives 2, and 0 records gives 0.
		/// </summary>
		protected int subGrid1_Pagecount()
		{
			this.GRID1_nRecordCount = this.subGrid1_Recordcount();
			if (this.GRID1_nRecordCount % this.subGrid1_Recordsperpage() == 0)
			{
				return (int)(NumberUtil.Int((long)((decimal)this.GRID1_nRecordCount / (decimal)this.subGrid1_Recordsperpage())));
			}
			return (int)(NumberUtil.Int((long)((decimal)this.GRID1_nRecordCount / (decimal)this.subGrid1_Recordsperpage())) + 1L);
		}

		/// <summary>
		/// Counts matching records with statement 1, using the same padded filters as the grid
		/// query, so the count and the rows agree. The count is the first element of
		/// H00AU3_AGRID1_nRecordCount.
		/// </summary>
		protected int subGrid1_Recordcount()
		{
			this.lV7cAtdValOrdenacao = StringUtil.PadR(StringUtil.RTrim(this.AV7cAtdValOrdenacao), 50, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7cAtdValOrdenacao", this.AV7cAtdValOrdenacao);
			this.lV8cAtdCodCampo = StringUtil.PadR(StringUtil.RTrim(this.AV8cAtdCodCampo), 3, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8cAtdCodCampo", this.AV8cAtdCodCampo);
			this.lV9cAtdValCampo008 = StringUtil.PadR(StringUtil.RTrim(this.AV9cAtdValCampo008), 40, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9cAtdValCampo008", this.AV9cAtdValCampo008);
			this.lV10cAtdIndRotear = StringUtil.PadR(StringUtil.RTrim(this.AV10cAtdIndRotear), 1, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10cAtdIndRotear", this.AV10cAtdIndRotear);
			this.lV11cAtdCampo1Livre = StringUtil.PadR(StringUtil.RTrim(this.AV11cAtdCampo1Livre), 30, "%");
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11cAtdCampo1Livre", this.AV11cAtdCampo1Livre);
			this.pr_default.execute(1, new object[]
			{
				this.AV6cAtdNro,
				this.lV7cAtdValOrdenacao,
				this.lV8cAtdCodCampo,
				this.lV9cAtdValCampo008,
				this.lV10cAtdIndRotear,
				this.lV11cAtdCampo1Livre
			});
			this.GRID1_nRecordCount = this.H00AU3_AGRID1_nRecordCount[0];
			this.pr_default.close(1);
			return this.GRID1_nRecordCount;
		}

		/// <summary>
		/// Fixes the page size at 10 rows. Every paging calculation and the row limit in
		/// sendrow_462 use this value.
		/// </summary>
		protected int subGrid1_Recordsperpage()
		{
			return 10;
		}

		/// <summary>
		/// Derives the one-based page number from the first record; for example, first record 20
		/// gives page 3.
		/// </summary>
		protected int subGrid1_Currentpage()
		{
			return (int)(NumberUtil.Int((long)((decimal)this.GRID1_nFirstRecordOnPage / (decimal)this.subGrid1_Recordsperpage())) + 1L);
		}

		/// <summary>
		/// These paging methods return 0 when the position changed or was set, and 2 when they
		/// refused to move.
		/// </summary>
		protected short subgrid1_firstpage()
		{
			this.GRID1_nFirstRecordOnPage = 0;
			return 0;
		}

		/// <summary>
		/// Moves forward only when there are at least 10 matching records and the last query did
		/// not run out. For example, with 25 records, first record 10 and GRID1_nEOF 0, the first
		/// record becomes 20. With GRID1_nEOF 1 it returns 2 and stays put.
		/// </summary>
		protected short subgrid1_nextpage()
		{
			this.GRID1_nRecordCount = this.subGrid1_Recordcount();
			if (this.GRID1_nRecordCount >= this.subGrid1_Recordsperpage() && this.GRID1_nEOF == 0)
			{
				this.GRID1_nFirstRecordOnPage += this.subGrid1_Recordsperpage();
			}
			else
			{
				return 2;
			}
			return 0;
		}

		/// <summary>
		/// Moves back one page only if a full page lies before the current one. First record 10
		/// becomes 0, while first record 5 returns 2 and does not move.
		/// </summary>
		protected short subgrid1_previouspage()
		{
			if (this.GRID1_nFirstRecordOnPage >= this.subGrid1_Recordsperpage())
			{
				this.GRID1_nFirstRecordOnPage -= this.subGrid1_Recordsperpage();
			}
			else
			{
				return 2;
			}
			return 0;
		}

		/// <summary>
		/// Puts the first record at the start of the last page: 25 records gives 20, 30 records
		/// gives 20, and 10 or fewer gives 0.
		/// </summary>
		protected short subgrid1_lastpage()
		{
			this.GRID1_nRecordCount = this.subGrid1_Recordcount();
			if (this.GRID1_nRecordCount > this.subGrid1_Recordsperpage())
			{
				if (this.GRID1_nRecordCount % this.subGrid1_Recordsperpage() == 0)
				{
					this.GRID1_nFirstRecordOnPage = this.GRID1_nRecordCount - this.subGrid1_Recordsperpage();
				}
				else
				{
					this.GRID1_nFirstRecordOnPage = this.GRID1_nRecordCount - this.GRID1_nRecordCount % this.subGrid1_Recordsperpage();
				}
			}
			else
			{
				this.GRID1_nFirstRecordOnPage = 0;
			}
			return 0;
		}

		/// <summary>
		/// Converts a one-based page number to a first record, so page 3 gives 20 and zero or
		/// negative gives 0. The result is not checked against the record count.
		/// </summary>
		protected int subgrid1_gotopage(int nPageNo)
		{
			if (nPageNo > 0)
			{
				this.GRID1_nFirstRecordOnPage = this.subGrid1_Recordsperpage() * (nPageNo - 1);
			}
			else
			{
				this.GRID1_nFirstRecordOnPage = 0;
			}
			return 0;
		}

		/// <summary>
		/// Sets the caption through E11AU2, then on POST loads every posted value: the six filters,
		/// the row count, the incoming number and the paging state. wbGlbDoneStart is 0 only while
		/// E11AU2 runs. Non-POST requests skip the form reading and end with dynload_actions.
		/// </summary>
		protected void STRUPAU0()
		{
			base.context.Gx_err = 0;
			base.context.wbGlbDoneStart = 0;
			this.E11AU2();
			base.context.wbGlbDoneStart = 1;
			if (StringUtil.StrCmp(base.context.GetRequestMethod(), "POST") == 0)
			{
				// The number filter must parse to a value from 0 to 999999. For example, "-5" or
				// "1000000" adds the bad-number message, moves focus to the field, resets the
				// filter to 0 and sets wbErr, which keeps EVTAU2 from dispatching any event.
				if (context.localUtil.CToN(base.cgiGet(this.edtavCatdnro_Internalname), ",", ".") < Convert.ToDecimal(0) || context.localUtil.CToN(base.cgiGet(this.edtavCatdnro_Internalname), ",", ".") > Convert.ToDecimal(999999))
				{
					base.GX_msglist.addItem(context.GetMessage("GXM_badnum"), 1, "vCATDNRO");
					this.GX_FocusControl = this.edtavCatdnro_Internalname;
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
					this.wbErr = true;
					this.AV6cAtdNro = 0;
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6cAtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.AV6cAtdNro), 6, 0)));
				}
				else
				{
					this.AV6cAtdNro = (int)(context.localUtil.CToN(base.cgiGet(this.edtavCatdnro_Internalname), ",", "."));
					base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV6cAtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.AV6cAtdNro), 6, 0)));
				}
				this.AV7cAtdValOrdenacao = base.cgiGet(this.edtavCatdvalordenacao_Internalname);
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV7cAtdValOrdenacao", this.AV7cAtdValOrdenacao);
				this.AV8cAtdCodCampo = base.cgiGet(this.edtavCatdcodcampo_Internalname);
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV8cAtdCodCampo", this.AV8cAtdCodCampo);
				this.AV9cAtdValCampo008 = base.cgiGet(this.edtavCatdvalcampo008_Internalname);
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV9cAtdValCampo008", this.AV9cAtdValCampo008);
				this.cmbavCatdindrotear.Name = this.cmbavCatdindrotear_Internalname;
				// The combo's current value and the routing filter both take the posted value, so
				// the combo renders with the user's choice.
				this.cmbavCatdindrotear.CurrentValue = base.cgiGet(this.cmbavCatdindrotear_Internalname);
				this.AV10cAtdIndRotear = base.cgiGet(this.cmbavCatdindrotear_Internalname);
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV10cAtdIndRotear", this.AV10cAtdIndRotear);
				this.AV11cAtdCampo1Livre = base.cgiGet(this.edtavCatdcampo1livre_Internalname);
				base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV11cAtdCampo1Livre", this.AV11cAtdCampo1Livre);
				// These come from the hidden fields written by RenderHtmlCloseForm on the previous
				// response, which restores the paging position across posts.
				this.nRC_Grid1 = (short)(context.localUtil.CToN(base.cgiGet("nRC_Grid1"), ",", "."));
				this.AV12pAtdNro = (int)(context.localUtil.CToN(base.cgiGet("vPATDNRO"), ",", "."));
				this.GRID1_nFirstRecordOnPage = (int)(context.localUtil.CToN(base.cgiGet("GRID1_nFirstRecordOnPage"), ",", "."));
				this.GRID1_nEOF = (short)(context.localUtil.CToN(base.cgiGet("GRID1_nEOF"), ",", "."));
				return;
			}
			this.dynload_actions();
		}

		/// <summary>
		/// Runs the start event outside the web pipeline; returnInSub is checked after the handler
		/// in the same way GXEnter does.
		/// </summary>
		protected void GXStart()
		{
			this.E11AU2();
			if (this.returnInSub)
			{
				return;
			}
		}

		/// <summary>
		/// Sets the form caption by substituting the first argument into the "%1" placeholder,
		/// giving "Lista de Seleção Autoridades". The caption is also pushed to the client through
		/// the Ajax response.
		/// </summary>
		protected void E11AU2()
		{
			this.Form.Caption = StringUtil.Format("Lista de Seleção %1", "Autoridades", "", "", "", "", "", "", "", "");
			base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", this.Form.Caption);
		}

		/// <summary>
		/// Handles one fetched record. It sets the selection image from the theme and sends the
		/// record as a row only when the page is marked last or the record falls in the current
		/// page window. For example, with first record 10, records 0–9 are only counted and records
		/// 10–19 become rows. The counter advances for every record either way.
		/// </summary>
		private void E12AU2()
		{
			this.AV5LinkSelection = base.context.GetImagePath("3914535b-0c03-44c5-9538-906a99cdd2bc", "", "GeneXusX");
			base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtavLinkselection_Internalname, "Bitmap", context.convertURL(this.AV5LinkSelection));
			if (this.subGrid1_Islastpage == 1 || (this.GRID1_nCurrentRecord >= this.GRID1_nFirstRecordOnPage && this.GRID1_nCurrentRecord < this.GRID1_nFirstRecordOnPage + this.subGrid1_Recordsperpage()))
			{
				this.sendrow_462();
			}
			this.GRID1_nCurrentRecord++;
		}

		public void GXEnter()
		{
			this.E13AU2();
			if (this.returnInSub)
			{
				return;
			}
		}

		/// <summary>
		/// Returns the selected row. Its number becomes the output AV12pAtdNro and the web return
		/// parameter. Setting nUserReturn to 1 makes RFAU2 and EVTAU2 skip further work, and
		/// returnInSub ends the enclosing handler.
		/// </summary>
		protected void E13AU2()
		{
			this.AV12pAtdNro = this.A63AtdNro;
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12pAtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.AV12pAtdNro), 6, 0)));
			base.context.setWebReturnParms(new object[]
			{
				this.AV12pAtdNro
			});
			base.context.nUserReturn = 1;
			this.returnInSub = true;
		}

		/// <summary>
		/// Outer layout table: writes the message list row and opens the Filters fieldset, then
		/// continues through wb_table2_9_AU2. Each wb_table method passes its flag on, so a false
		/// call writes nothing itself but still reaches the next step of the chain.
		/// </summary>
		protected void wb_table1_2_AU2(bool wbgen)
		{
			if (wbgen)
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start(context, this.tblTable1_Internalname, this.tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, this.sStyleString, "", 0);
				base.context.WriteHtmlText("<tbody>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td style=\"text-align:" + base.context.GetCssProperty("Align", "center") + "\">");
				this.ClassString = "ErrorViewer";
				this.StyleString = "";
				GxWebStd.gx_msg_list(context, "", base.context.GX_msglist.DisplayMode, this.StyleString, this.ClassString, "", "false");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "FieldSet";
				this.StyleString = "";
				base.context.WriteHtmlText("<fieldset id=\"" + this.grpGroup1_Internalname + "\" style=\"-moz-border-radius:3pt;\" class=\"" + this.ClassString + "\">");
				base.context.WriteHtmlText("<legend class=\"" + this.ClassString + "Title\">Filters</legend>");
				this.wb_table2_9_AU2(true);
				return;
			}
			this.wb_table2_9_AU2(false);
		}

		/// <summary>
		/// Closes the Filters fieldset and opens the second fieldset that holds the grid and its
		/// buttons.
		/// </summary>
		protected void wb_table2_9_AU2e(bool wbgen)
		{
			if (wbgen)
			{
				base.context.WriteHtmlText("</fieldset>");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "FieldSet";
				this.StyleString = "";
				base.context.WriteHtmlText("<fieldset id=\"" + this.grpGroup2_Internalname + "\" style=\"-moz-border-radius:3pt;\" class=\"" + this.ClassString + "\">");
				base.context.WriteHtmlText("<legend class=\"" + this.ClassString + "Title\">Lista de Seleção</legend>");
				this.wb_table3_43_AU2(true);
				return;
			}
			this.wb_table3_43_AU2(false);
		}

		/// <summary>
		/// Closes the outer table, then finishes the chain through wb_table1_2_AU2e, which marks
		/// the layout as loaded.
		/// </summary>
		protected void wb_table3_43_AU2e(bool wbgen)
		{
			if (wbgen)
			{
				base.context.WriteHtmlText("</fieldset>");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("</tbody>");
				base.context.WriteHtmlText("</table>");
				this.wb_table1_2_AU2e(true);
				return;
			}
			this.wb_table1_2_AU2e(false);
		}

		/// <summary>
		/// Grid table. When generating, it writes the grid header. In wrapped mode the grid is a
		/// real HTML table with six column headers. Otherwise the container is cleared and filled
		/// with grid properties and six column definitions, for the client to render. Only once
		/// wbEnd is 46 does it close the grid and continue to the button table.
		/// </summary>
		protected void wb_table3_43_AU2(bool wbgen)
		{
			if (wbgen)
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start(context, this.tblTable3_Internalname, this.tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, this.sStyleString, "", 0);
				base.context.WriteHtmlText("<tbody>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td colspan=\"3\" >");
				this.Grid1Container.SetWrapped(this.nGXWrapped);
				if (this.Grid1Container.GetWrapped() == 1)
				{
					this.sStyleString = "";
					GxWebStd.gx_table_start(context, this.subGrid1_Internalname, this.subGrid1_Internalname, "", "Grid", 0, "", "", 1, 0, this.sStyleString, "", 0);
					base.context.WriteHtmlText("<tr");
					base.context.WriteHtmlTextNl(">");
					// The title row class follows the back-color style. Style 0 gives the class
					// plus "Title". Style 1 gives "UniformTitle" and copies subGrid1_Allbackcolor
					// into the title color. Any other style gives "Title". With the defaults
					// (class "Grid", style 2), the result is "GridTitle".
					if (this.subGrid1_Backcolorstyle == 0)
					{
						this.subGrid1_Titlebackstyle = 0;
						if (StringUtil.Len(this.subGrid1_Class) > 0)
						{
							this.subGrid1_Linesclass = this.subGrid1_Class + "Title";
						}
					}
					else
					{
						this.subGrid1_Titlebackstyle = 1;
						if (this.subGrid1_Backcolorstyle == 1)
						{
							this.subGrid1_Titlebackcolor = this.subGrid1_Allbackcolor;
							if (StringUtil.Len(this.subGrid1_Class) > 0)
							{
								this.subGrid1_Linesclass = this.subGrid1_Class + "UniformTitle";
							}
						}
						else if (StringUtil.Len(this.subGrid1_Class) > 0)
						{
							this.subGrid1_Linesclass = this.subGrid1_Class + "Title";
						}
					}
					base.context.WriteHtmlText("<th align=\"\"  nowrap=\"nowrap\"  class=\"" + this.subGrid1_Linesclass + "\"  style=\"\" >");
					base.context.SendWebValue("");
					base.context.WriteHtmlTextNl("</th>");
					base.context.WriteHtmlText("<th align=\"right\"  nowrap=\"nowrap\"  class=\"" + this.subGrid1_Linesclass + "\"  style=\"\" >");
					base.context.SendWebValue("Autoridade");
					base.context.WriteHtmlTextNl("</th>");
					base.context.WriteHtmlText("<th align=\"left\"  nowrap=\"nowrap\"  class=\"" + this.subGrid1_Linesclass + "\"  style=\"\" >");
					base.context.SendWebValue("Ordenação");
					base.context.WriteHtmlTextNl("</th>");
					base.context.WriteHtmlText("<th align=\"left\"  nowrap=\"nowrap\"  class=\"" + this.subGrid1_Linesclass + "\"  style=\"\" >");
					base.context.SendWebValue("Campo");
					base.context.WriteHtmlTextNl("</th>");
					base.context.WriteHtmlText("<th align=\"left\"  nowrap=\"nowrap\"  class=\"" + this.subGrid1_Linesclass + "\"  style=\"\" >");
					base.context.SendWebValue("Valor campo 008");
					base.context.WriteHtmlTextNl("</th>");
					base.context.WriteHtmlText("<th align=\"left\"  nowrap=\"nowrap\"  class=\"" + this.subGrid1_Linesclass + "\"  style=\"\" >");
					base.context.SendWebValue("Rotear ?");
					base.context.WriteHtmlTextNl("</th>");
					base.context.WriteHtmlTextNl("</tr>");
					this.Grid1Container.AddObjectProperty("GridName", "Grid1");
				}
				else
				{
					// In unwrapped mode the container is cleared before each render, so rows from
					// an earlier render are not carried over.
					this.Grid1Container.Clear();
					this.Grid1Container.SetWrapped(this.nGXWrapped);
					this.Grid1Container.AddObjectProperty("GridName", "Grid1");
					this.Grid1Container.AddObjectProperty("Class", "Grid");
					this.Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC(1m, 4, 0, ".", "")));
					this.Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC(0m, 4, 0, ".", "")));
					this.Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(this.subGrid1_Backcolorstyle), 1, 0, ".", "")));
					this.Grid1Container.AddObjectProperty("CmpContext", "");
					this.Grid1Container.AddObjectProperty("InMasterPage", "false");
					this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
					this.Grid1Column.AddObjectProperty("Value", context.convertURL(this.AV5LinkSelection));
					this.Grid1Column.AddObjectProperty("Link", StringUtil.RTrim(this.edtavLinkselection_Link));
					this.Grid1Container.AddColumnProperties(this.Grid1Column);
					this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
					this.Grid1Column.AddObjectProperty("Value", StringUtil.LTrim(StringUtil.NToC((decimal)(this.A63AtdNro), 6, 0, ".", "")));
					this.Grid1Container.AddColumnProperties(this.Grid1Column);
					this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
					this.Grid1Column.AddObjectProperty("Value", StringUtil.RTrim(this.A65AtdValOrde));
					this.Grid1Container.AddColumnProperties(this.Grid1Column);
					this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
					this.Grid1Column.AddObjectProperty("Value", StringUtil.RTrim(this.A60AtdCodCamp));
					this.Grid1Container.AddColumnProperties(this.Grid1Column);
					this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
					this.Grid1Column.AddObjectProperty("Value", StringUtil.RTrim(this.A64AtdValCamp));
					this.Grid1Container.AddColumnProperties(this.Grid1Column);
					this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
					this.Grid1Column.AddObjectProperty("Value", StringUtil.RTrim(this.A62AtdIndRote));
					this.Grid1Container.AddColumnProperties(this.Grid1Column);
					this.Grid1Container.AddObjectProperty("Allowselection", "false");
					this.Grid1Container.AddObjectProperty("Allowcollapsing", "false");
					this.Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim(StringUtil.NToC((decimal)(this.subGrid1_Collapsed), 9, 0, ".", "")));
				}
			}
			if (this.wbEnd == 46)
			{
				this.wbEnd = 0;
				// nRC_Grid1 is the number of rows sent. For example, after seven rows the index
				// stands at 8, so nRC_Grid1 becomes 7. It is written to a hidden field and read
				// back by STRUPAU0 on the next post.
				this.nRC_Grid1 = (short)(this.nGXsfl_46_idx - 1);
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("</table>");
				}
				else
				{
					// The EOF flag and first record travel inside the container data, so the
					// client knows the paging state along with the rows.
					this.Grid1Container.AddObjectProperty("GRID1_nEOF", this.GRID1_nEOF);
					this.Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", this.GRID1_nFirstRecordOnPage);
					this.sStyleString = " style=\"display:none;\"";
					this.sStyleString = "";
					base.context.WriteHtmlText("<div id=\"Grid1ContainerDiv\" " + this.sStyleString + "></div>");
					base.context.httpAjaxContext.ajax_rsp_assign_grid("_Grid1", this.Grid1Container);
					GxWebStd.gx_hidden_field(context, "Grid1ContainerData", this.Grid1Container.ToJavascriptSource());
					// The grid values go into a hidden field. In an Ajax request this goes through
					// gx_hidden_field; otherwise the input tag is written directly.
					if (context.isAjaxRequest())
					{
						GxWebStd.gx_hidden_field(context, "Grid1ContainerDataV", this.Grid1Container.GridValuesHidden());
					}
					else
					{
						base.context.WriteHtmlText("<input type=\"hidden\" name=\"Grid1ContainerDataV\" value='" + this.Grid1Container.GridValuesHidden() + "'>");
					}
				}
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td style=\"text-align:" + base.context.GetCssProperty("Align", "right") + "\">");
				this.wb_table4_55_AU2(true);
				return;
			}
			this.wb_table4_55_AU2(false);
		}

		protected void wb_table4_55_AU2e(bool wbgen)
		{
			if (wbgen)
			{
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("</tbody>");
				base.context.WriteHtmlText("</table>");
				this.wb_table3_43_AU2e(true);
				return;
			}
			this.wb_table3_43_AU2e(false);
		}

		/// <summary>
		/// Button table holding the Fechar button. Clicking it posts the event name "ECANCEL." with
		/// grid 46 set as the event grid.
		/// </summary>
		protected void wb_table4_55_AU2(bool wbgen)
		{
			if (wbgen)
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start(context, this.tblTable4_Internalname, this.tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, this.sStyleString, "", 0);
				base.context.WriteHtmlText("<tbody>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
				this.ClassString = "BtnCancel";
				this.StyleString = "";
				GxWebStd.gx_button_ctrl(context, base.context.GetButtonType(), this.bttBtn_cancel_Internalname, "Fechar", "Fechar", "", this.StyleString, this.ClassString, 1, 1, "standard", 1, this.bttBtn_cancel_Jsonclick, "ECANCEL.", this.TempTags, "gx.evt.setGridEvt(" + StringUtil.Str(46m, 3, 0) + ",null);", "", "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("</tbody>");
				base.context.WriteHtmlText("</table>");
				this.wb_table4_55_AU2e(true);
				return;
			}
			this.wb_table4_55_AU2e(false);
		}

		/// <summary>
		/// Filter table: one row per filter, with a label and an input showing the filter's current
		/// value. The inputs are the number, ordering value, field code, field-008 value, routing
		/// combo and free field. Each input's size matches the widths RFAU2 pads the filter to, and
		/// its control name is the one STRUPAU0 reads back on post.
		/// </summary>
		protected void wb_table2_9_AU2(bool wbgen)
		{
			if (wbgen)
			{
				this.sStyleString = "";
				GxWebStd.gx_table_start(context, this.tblTable2_Internalname, this.tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, this.sStyleString, "", 0);
				base.context.WriteHtmlText("<tbody>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(context, this.lblTextblockatdnro_Internalname, 1, 1, 0, "Autoridade", "", "", "", 0, this.lblTextblockatdnro_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'" + this.sGXsfl_46_idx + "',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				// The number input accepts up to 6 characters and validates integers in the
				// browser on blur. The server still range-checks the value in STRUPAU0.
				GxWebStd.gx_single_line_edit(context, this.edtavCatdnro_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)(this.AV6cAtdNro), 6, 0, ",", "")), "", 6, "chr", 1, "row", 6, 1, 1, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format((decimal)(this.AV6cAtdNro), "ZZZZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(14);\"", 0, this.edtavCatdnro_Jsonclick, "", 0, 1, -1, true, "right", "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(context, this.lblTextblockatdvalordenacao_Internalname, 1, 1, 0, "Ordenação", "", "", "", 0, this.lblTextblockatdvalordenacao_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'" + this.sGXsfl_46_idx + "',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				GxWebStd.gx_single_line_edit(context, this.edtavCatdvalordenacao_Internalname, StringUtil.RTrim(this.AV7cAtdValOrdenacao), "", 50, "chr", 1, "row", 50, 1, 1, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim(context.localUtil.Format(this.AV7cAtdValOrdenacao, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(19);\"", 0, this.edtavCatdvalordenacao_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(context, this.lblTextblockatdcodcampo_Internalname, 1, 1, 0, "Campo", "", "", "", 0, this.lblTextblockatdcodcampo_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'" + this.sGXsfl_46_idx + "',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				GxWebStd.gx_single_line_edit(context, this.edtavCatdcodcampo_Internalname, StringUtil.RTrim(this.AV8cAtdCodCampo), "", 3, "chr", 1, "row", 3, 1, 1, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim(context.localUtil.Format(this.AV8cAtdCodCampo, "XXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(24);\"", 0, this.edtavCatdcodcampo_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(context, this.lblTextblockatdvalcampo008_Internalname, 1, 1, 0, "Valor campo 008", "", "", "", 0, this.lblTextblockatdvalcampo008_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'',false,'" + this.sGXsfl_46_idx + "',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				GxWebStd.gx_single_line_edit(context, this.edtavCatdvalcampo008_Internalname, StringUtil.RTrim(this.AV9cAtdValCampo008), "", 40, "chr", 1, "row", 40, 1, 1, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim(context.localUtil.Format(this.AV9cAtdValCampo008, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(29);\"", 0, this.edtavCatdvalcampo008_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(context, this.lblTextblockatdindrotear_Internalname, 1, 1, 0, "Rotear ?", "", "", "", 0, this.lblTextblockatdindrotear_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "Attribute";
				this.StyleString = "";
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'" + this.sGXsfl_46_idx + "',0)\"";
				GxWebStd.gx_combobox_ctrl1(context, this.cmbavCatdindrotear, this.cmbavCatdindrotear_Internalname, this.AV10cAtdIndRotear, "", "char", 1, 1, 0, 1, 0, 1, "chr", 0, "", this.StyleString, this.ClassString, "", 0, this.cmbavCatdindrotear_Jsonclick, "", this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(34);\"", true, "HLP_Gx03R0.htm");
				// After rendering, the combo's current value is synced with the filter, and its
				// item list is sent in the Ajax response.
				this.cmbavCatdindrotear.CurrentValue = this.AV10cAtdIndRotear;
				base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.cmbavCatdindrotear_Internalname, "Values", this.cmbavCatdindrotear.ToJavascriptSource());
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("<tr>");
				base.context.WriteHtmlText("<td>");
				this.ClassString = "TextBlock";
				this.StyleString = "";
				GxWebStd.gx_label_ctrl(context, this.lblTextblockatdcampo1livre_Internalname, 1, 1, 0, "Campo livre", "", "", "", 0, this.lblTextblockatdcampo1livre_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("<td>");
				this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'" + this.sGXsfl_46_idx + "',0)\"";
				this.ClassString = "Attribute";
				this.StyleString = "";
				GxWebStd.gx_single_line_edit(context, this.edtavCatdcampo1livre_Internalname, StringUtil.RTrim(this.AV11cAtdCampo1Livre), "", 30, "chr", 1, "row", 30, 1, 1, 0, 0, 0, "", "", this.StyleString, this.ClassString, "", StringUtil.RTrim(context.localUtil.Format(this.AV11cAtdCampo1Livre, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(39);\"", 0, this.edtavCatdcampo1livre_Jsonclick, "", 0, 1, -1, true, "left", "HLP_Gx03R0.htm");
				base.context.WriteHtmlText("</td>");
				base.context.WriteHtmlText("</tr>");
				base.context.WriteHtmlText("</tbody>");
				base.context.WriteHtmlText("</table>");
				this.wb_table2_9_AU2e(true);
				return;
			}
			this.wb_table2_9_AU2e(false);
		}

		/// <summary>
		/// Entry used when parameters arrive as an object array. Objects are created and
		/// initialized first, then element 0 becomes the incoming number, which is also echoed to
		/// the client.
		/// </summary>
		public override void setparameters(object[] obj)
		{
			this.createObjects();
			this.initialize();
			this.AV12pAtdNro = Convert.ToInt32(this.getParm(obj, 0));
			base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV12pAtdNro", StringUtil.LTrim(StringUtil.Str((decimal)(this.AV12pAtdNro), 6, 0)));
		}

		/// <summary>
		/// Renders this page inside another response. The shared message list is swapped for a
		/// local one and restored at the end. Wrapped mode makes the page write its own head and
		/// form and render the grid as a plain HTML table. The page content goes to the context's
		/// output, and this method always returns an empty string.
		/// </summary>
		public override string getresponse(string sGXDynURL)
		{
			this.initialize_properties();
			this.BackMsgLst = base.context.GX_msglist;
			base.context.GX_msglist = this.LclMsgLst;
			this.sDynURL = sGXDynURL;
			this.nGotPars = 1;
			this.nGXWrapped = 1;
			base.context.SetWrapped(true);
			this.PAAU2();
			this.WSAU2();
			this.WEAU2();
			this.cleanup();
			base.context.SetWrapped(false);
			base.context.GX_msglist = this.BackMsgLst;
			return "";
		}

		public void responsestatic(string sGXDynURL)
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then each script listed on the form; Jscriptsrc is read with
		/// indexes 1 to Count.
		/// </summary>
		protected void define_styles()
		{
			base.AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			this.idxLst = 1;
			while (this.idxLst <= this.Form.Jscriptsrc.Count)
			{
				base.context.AddJavascriptSource(StringUtil.RTrim(this.Form.Jscriptsrc.Item(this.idxLst)), "?947571");
				this.idxLst++;
			}
		}

		protected void include_jscripts()
		{
			base.context.AddJavascriptSource("messages.por.js", "?46473");
			base.context.AddJavascriptSource("gx03r0.js", "?947572");
		}

		/// <summary>
		/// Builds one grid row from the current A-fields. WBAU0 runs first so that the page top is
		/// written before the first row; later calls write nothing. Only indexes up to 10 produce a
		/// row. The row class follows the back-color style. Style 0 gives "Odd". Style 1 gives
		/// "Uniform" and the all-rows color. Style 2, the default, gives "Odd" with a fixed color.
		/// Style 3 alternates: for example, index 4 gets "Even" and index 5 gets "Odd".
		/// </summary>
		protected void sendrow_462()
		{
			this.WBAU0();
			if (this.nGXsfl_46_idx <= this.subGrid1_Recordsperpage())
			{
				this.Grid1Row = GXWebRow.GetNew(context, this.Grid1Container);
				if (this.subGrid1_Backcolorstyle == 0)
				{
					this.subGrid1_Backstyle = 0;
					if (StringUtil.StrCmp(this.subGrid1_Class, "") != 0)
					{
						this.subGrid1_Linesclass = this.subGrid1_Class + "Odd";
					}
				}
				else if (this.subGrid1_Backcolorstyle == 1)
				{
					this.subGrid1_Backstyle = 0;
					this.subGrid1_Backcolor = this.subGrid1_Allbackcolor;
					base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim(StringUtil.Str((decimal)(this.subGrid1_Backcolor), 9, 0)));
					if (StringUtil.StrCmp(this.subGrid1_Class, "") != 0)
					{
						this.subGrid1_Linesclass = this.subGrid1_Class + "Uniform";
					}
				}
				else if (this.subGrid1_Backcolorstyle == 2)
				{
					this.subGrid1_Backstyle = 1;
					if (StringUtil.StrCmp(this.subGrid1_Class, "") != 0)
					{
						this.subGrid1_Linesclass = this.subGrid1_Class + "Odd";
					}
					this.subGrid1_Backcolor = 15790320;
					base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim(StringUtil.Str((decimal)(this.subGrid1_Backcolor), 9, 0)));
				}
				else if (this.subGrid1_Backcolorstyle == 3)
				{
					this.subGrid1_Backstyle = 1;
					if (this.nGXsfl_46_idx % 2 == 0)
					{
						this.subGrid1_Backcolor = 0;
						base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim(StringUtil.Str((decimal)(this.subGrid1_Backcolor), 9, 0)));
						if (StringUtil.StrCmp(this.subGrid1_Class, "") != 0)
						{
							this.subGrid1_Linesclass = this.subGrid1_Class + "Even";
						}
					}
					else
					{
						this.subGrid1_Backcolor = 15790320;
						base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Grid1ContainerDiv", "Backcolor", StringUtil.LTrim(StringUtil.Str((decimal)(this.subGrid1_Backcolor), 9, 0)));
						if (StringUtil.StrCmp(this.subGrid1_Class, "") != 0)
						{
							this.subGrid1_Linesclass = this.subGrid1_Class + "Odd";
						}
					}
				}
				// The HTML tr and td tags are written only in wrapped mode; otherwise the row
				// exists only as column data in Grid1Row.
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<tr ");
					base.context.WriteHtmlText(" class=\"" + this.subGrid1_Linesclass + "\" style=\"\"");
					base.context.WriteHtmlText(">");
				}
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<td valign=\"middle\" align=\"\" style=\"\">");
				}
				// The selection link returns the row's number to the opener through
				// gx.popup.gxReturn. For example, record 42 gives
				// javascript:gx.popup.gxReturn(['42']);. The number passes through
				// EncodeJSConstant before going into the script string.
				this.edtavLinkselection_Link = "javascript:gx.popup.gxReturn(['" + GXUtil.EncodeJSConstant(StringUtil.LTrim(StringUtil.NToC((decimal)(this.A63AtdNro), 6, 0, ",", ""))) + "']);";
				base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtavLinkselection_Internalname, "Link", this.edtavLinkselection_Link);
				this.ClassString = "Image";
				this.StyleString = "";
				this.Grid1Row.AddColumnProperties("bitmap", 2, this.isAjaxCallMode(), new object[]
				{
					this.edtavLinkselection_Internalname,
					"",
					this.AV5LinkSelection,
					"GeneXusX",
					(short)(-1),
					(short)1,
					"",
					"Selecionar",
					(short)0,
					(short)(-1),
					(short)0,
					"px",
					(short)0,
					"px",
					(short)0,
					(short)0,
					this.edtavLinkselection_Link,
					"",
					(short)0,
					"",
					"",
					this.StyleString,
					this.ClassString,
					"",
					"",
					"''",
					""
				});
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<td valign=\"middle\" align=\"right\" style=\"\">");
				}
				this.ClassString = "Attribute";
				this.StyleString = "";
				this.ROClassString = this.ClassString;
				this.Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new object[]
				{
					this.edtAtdNro_Internalname,
					StringUtil.LTrim(StringUtil.NToC((decimal)(this.A63AtdNro), 6, 0, ",", "")),
					"",
					(short)0,
					"px",
					(short)17,
					"px",
					(short)6,
					(short)(-1),
					(short)0,
					(short)0,
					(short)0,
					(short)0,
					"",
					"",
					this.StyleString,
					this.ClassString,
					this.ROClassString,
					context.localUtil.Format((decimal)(this.A63AtdNro), "ZZZZZ9"),
					"",
					(short)0,
					this.edtAtdNro_Jsonclick,
					"",
					(short)46,
					(short)1,
					(short)1,
					true,
					"right"
				});
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<td valign=\"middle\" align=\"left\" style=\"\">");
				}
				this.ClassString = "Attribute";
				this.StyleString = "";
				this.ROClassString = this.ClassString;
				this.Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new object[]
				{
					this.edtAtdValOrde_Internalname,
					StringUtil.RTrim(this.A65AtdValOrde),
					"",
					(short)0,
					"px",
					(short)17,
					"px",
					(short)50,
					(short)(-1),
					(short)0,
					(short)0,
					(short)0,
					(short)0,
					"",
					"",
					this.StyleString,
					this.ClassString,
					this.ROClassString,
					StringUtil.RTrim(context.localUtil.Format(this.A65AtdValOrde, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),
					"",
					(short)0,
					this.edtAtdValOrde_Jsonclick,
					"",
					(short)46,
					(short)1,
					(short)1,
					true,
					"left"
				});
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<td valign=\"middle\" align=\"left\" style=\"\">");
				}
				this.ClassString = "Attribute";
				this.StyleString = "";
				this.ROClassString = this.ClassString;
				this.Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new object[]
				{
					this.edtAtdCodCamp_Internalname,
					StringUtil.RTrim(this.A60AtdCodCamp),
					"",
					(short)0,
					"px",
					(short)17,
					"px",
					(short)3,
					(short)(-1),
					(short)0,
					(short)0,
					(short)0,
					(short)0,
					"",
					"",
					this.StyleString,
					this.ClassString,
					this.ROClassString,
					StringUtil.RTrim(context.localUtil.Format(this.A60AtdCodCamp, "XXX")),
					"",
					(short)0,
					this.edtAtdCodCamp_Jsonclick,
					"",
					(short)46,
					(short)1,
					(short)1,
					true,
					"left"
				});
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<td valign=\"middle\" align=\"left\" style=\"\">");
				}
				this.ClassString = "Attribute";
				this.StyleString = "";
				this.ROClassString = this.ClassString;
				this.Grid1Row.AddColumnProperties("edit", 1, this.isAjaxCallMode(), new object[]
				{
					this.edtAtdValCamp_Internalname,
					StringUtil.RTrim(this.A64AtdValCamp),
					"",
					(short)0,
					"px",
					(short)17,
					"px",
					(short)40,
					(short)(-1),
					(short)0,
					(short)0,
					(short)0,
					(short)0,
					"",
					"",
					this.StyleString,
					this.ClassString,
					this.ROClassString,
					StringUtil.RTrim(context.localUtil.Format(this.A64AtdValCamp, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")),
					"",
					(short)0,
					this.edtAtdValCamp_Jsonclick,
					"",
					(short)46,
					(short)1,
					(short)1,
					true,
					"left"
				});
				if (this.Grid1Container.GetWrapped() == 1)
				{
					base.context.WriteHtmlText("<td valign=\"middle\" align=\"left\" style=\"\">");
				}
				this.ClassString = "Attribute";
				this.StyleString = "";
				// Items are added to the row combo here only for the first row of an Ajax call; in
				// every other case the items already present on the combo object are used.
				if (this.nGXsfl_46_idx == 1 && this.isAjaxCallMode())
				{
					this.GXCCtl = "ATDINDROTE_" + this.sGXsfl_46_idx;
					this.cmbAtdIndRote.Name = this.GXCCtl;
					this.cmbAtdIndRote.WebTags = "";
					this.cmbAtdIndRote.addItem("S", "Sim", 0);
					this.cmbAtdIndRote.addItem("N", "Não", 0);
					if (this.cmbAtdIndRote.ItemCount > 0 && string.IsNullOrEmpty(StringUtil.RTrim(this.A62AtdIndRote)))
					{
						this.A62AtdIndRote = this.cmbAtdIndRote.getItemValue(1);
						base.context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A62AtdIndRote", this.A62AtdIndRote);
					}
				}
				this.Grid1Row.AddColumnProperties("combobox", 2, this.isAjaxCallMode(), new object[]
				{
					this.cmbAtdIndRote,
					this.cmbAtdIndRote_Internalname,
					this.A62AtdIndRote,
					"",
					"char",
					(short)(-1),
					(short)0,
					(short)0,
					(short)1,
					(short)0,
					(short)0,
					"px",
					(short)0,
					"px",
					this.StyleString,
					this.ClassString,
					"",
					(short)0,
					this.cmbAtdIndRote_Jsonclick,
					"",
					"",
					true
				});
				this.cmbAtdIndRote.CurrentValue = this.A62AtdIndRote;
				base.context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.cmbAtdIndRote_Internalname, "Values", this.cmbAtdIndRote.ToJavascriptSource());
				this.Grid1Container.AddRow(this.Grid1Row);
				// Advances the row index and renames every row control for the next row, for
				// example from ATDNRO_0003 to ATDNRO_0004. On the last page the index wraps from
				// 10 to 1.
				this.nGXsfl_46_idx = (short)((this.subGrid1_Islastpage == 1 && this.nGXsfl_46_idx + 1 > this.subGrid1_Recordsperpage()) ? 1 : (this.nGXsfl_46_idx + 1));
				this.sGXsfl_46_idx = StringUtil.PadL(StringUtil.LTrim(StringUtil.Str((decimal)(this.nGXsfl_46_idx), 4, 0)), 4, "0");
				this.edtavLinkselection_Internalname = "vLINKSELECTION_" + this.sGXsfl_46_idx;
				this.edtAtdNro_Internalname = "ATDNRO_" + this.sGXsfl_46_idx;
				this.edtAtdValOrde_Internalname = "ATDVALORDE_" + this.sGXsfl_46_idx;
				this.edtAtdCodCamp_Internalname = "ATDCODCAMP_" + this.sGXsfl_46_idx;
				this.edtAtdValCamp_Internalname = "ATDVALCAMP_" + this.sGXsfl_46_idx;
				this.cmbAtdIndRote_Internalname = "ATDINDROTE_" + this.sGXsfl_46_idx;
			}
		}

		/// <summary>
		/// Fixed control ids. STRUPAU0 reads posted values under these names, and the layout
		/// writers use them as element ids.
		/// </summary>
		protected void init_default_properties()
		{
			this.lblTextblockatdnro_Internalname = "TEXTBLOCKATDNRO";
			this.edtavCatdnro_Internalname = "vCATDNRO";
			this.lblTextblockatdvalordenacao_Internalname = "TEXTBLOCKATDVALORDENACAO";
			this.edtavCatdvalordenacao_Internalname = "vCATDVALORDENACAO";
			this.lblTextblockatdcodcampo_Internalname = "TEXTBLOCKATDCODCAMPO";
			this.edtavCatdcodcampo_Internalname = "vCATDCODCAMPO";
			this.lblTextblockatdvalcampo008_Internalname = "TEXTBLOCKATDVALCAMPO008";
			this.edtavCatdvalcampo008_Internalname = "vCATDVALCAMPO008";
			this.lblTextblockatdindrotear_Internalname = "TEXTBLOCKATDINDROTEAR";
			this.cmbavCatdindrotear_Internalname = "vCATDINDROTEAR";
			this.lblTextblockatdcampo1livre_Internalname = "TEXTBLOCKATDCAMPO1LIVRE";
			this.edtavCatdcampo1livre_Internalname = "vCATDCAMPO1LIVRE";
			this.tblTable2_Internalname = "TABLE2";
			this.grpGroup1_Internalname = "GROUP1";
			this.bttBtn_cancel_Internalname = "BTN_CANCEL";
			this.tblTable4_Internalname = "TABLE4";
			this.tblTable3_Internalname = "TABLE3";
			this.grpGroup2_Internalname = "GROUP2";
			this.tblTable1_Internalname = "TABLE1";
			this.Form.Internalname = "FORM";
			this.subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Resets the per-request display defaults: empty click handlers and link, grid class
		/// "Grid" with back-color style 2, form colors and caption, and message display mode.
		/// INITWEB and getresponse call it at the start of each request.
		/// </summary>
		public override void initialize_properties()
		{
			this.init_default_properties();
			this.cmbAtdIndRote_Jsonclick = "";
			this.edtAtdValCamp_Jsonclick = "";
			this.edtAtdCodCamp_Jsonclick = "";
			this.edtAtdValOrde_Jsonclick = "";
			this.edtAtdNro_Jsonclick = "";
			this.edtavCatdcampo1livre_Jsonclick = "";
			this.cmbavCatdindrotear_Jsonclick = "";
			this.edtavCatdvalcampo008_Jsonclick = "";
			this.edtavCatdcodcampo_Jsonclick = "";
			this.edtavCatdvalordenacao_Jsonclick = "";
			this.edtavCatdnro_Jsonclick = "";
			this.edtavLinkselection_Link = "";
			this.subGrid1_Class = "Grid";
			this.subGrid1_Backcolorstyle = 2;
			this.Form.Headerrawhtml = "";
			this.Form.Background = "";
			this.Form.Backcolor = 16777215;
			this.Form.Caption = "Selection List Autoridades";
			base.context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Flushes output and runs CloseOpenCursors; only the main program instance closes the
		/// context's connections, so an embedded instance leaves them to its caller.
		/// </summary>
		protected void cleanup()
		{
			base.flushBuffer();
			this.CloseOpenCursors();
			if (this.IsMain)
			{
				base.context.CloseConnections();
			}
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Gives every string field an empty value and creates the form, grid, rows, message lists
		/// and data store provider. webExecute and setparameters call it before any rendering or
		/// querying.
		/// </summary>
		public override void initialize()
		{
			this.gxfirstwebparm = "";
			this.gxfirstwebparm_bkp = "";
			this.AV10cAtdIndRotear = "";
			this.GXCCtl = "";
			this.A62AtdIndRote = "";
			this.AV7cAtdValOrdenacao = "";
			this.AV8cAtdCodCampo = "";
			this.AV9cAtdValCampo008 = "";
			this.AV11cAtdCampo1Livre = "";
			this.sDynURL = "";
			this.FormProcess = "";
			this.GX_FocusControl = "";
			this.Form = new GXWebForm();
			this.sPrefix = "";
			this.sEvt = "";
			this.EvtGridId = "";
			this.EvtRowId = "";
			this.sEvtType = "";
			this.edtavLinkselection_Internalname = "";
			this.edtAtdNro_Internalname = "";
			this.edtAtdValOrde_Internalname = "";
			this.edtAtdCodCamp_Internalname = "";
			this.edtAtdValCamp_Internalname = "";
			this.cmbAtdIndRote_Internalname = "";
			this.AV5LinkSelection = "";
			this.A65AtdValOrde = "";
			this.A60AtdCodCamp = "";
			this.A64AtdValCamp = "";
			this.Grid1Container = new GXWebGrid(context);
			this.scmdbuf = "";
			this.lV7cAtdValOrdenacao = "";
			this.lV8cAtdCodCampo = "";
			this.lV9cAtdValCampo008 = "";
			this.lV10cAtdIndRotear = "";
			this.lV11cAtdCampo1Livre = "";
			// The H00AU2 arrays are single-element buffers: the provider writes each fetched
			// record into element 0 of each one, in the column order listed for statement 0 below.
			this.H00AU2_A59AtdCampo1L = new string[]
			{
				""
			};
			this.H00AU2_A62AtdIndRote = new string[]
			{
				""
			};
			this.H00AU2_A64AtdValCamp = new string[]
			{
				""
			};
			this.H00AU2_A60AtdCodCamp = new string[]
			{
				""
			};
			this.H00AU2_A65AtdValOrde = new string[]
			{
				""
			};
			this.H00AU2_A63AtdNro = new int[1];
			this.A59AtdCampo1L = "";
			this.H00AU3_AGRID1_nRecordCount = new int[1];
			this.sStyleString = "";
			this.ClassString = "";
			this.StyleString = "";
			this.subGrid1_Linesclass = "";
			this.GXt_char3 = "";
			this.GXt_char2 = "";
			this.GXt_char1 = "";
			this.GXt_char4 = "";
			this.Grid1Column = new GXWebColumn();
			this.GXt_char6 = "";
			this.GXt_char5 = "";
			this.TempTags = "";
			this.bttBtn_cancel_Jsonclick = "";
			this.lblTextblockatdnro_Jsonclick = "";
			this.lblTextblockatdvalordenacao_Jsonclick = "";
			this.lblTextblockatdcodcampo_Jsonclick = "";
			this.lblTextblockatdvalcampo008_Jsonclick = "";
			this.lblTextblockatdindrotear_Jsonclick = "";
			this.lblTextblockatdcampo1livre_Jsonclick = "";
			this.BackMsgLst = new msglist();
			this.LclMsgLst = new msglist();
			this.Grid1Row = new GXWebRow();
			this.ROClassString = "";
			this.GXt_char7 = "";
			// The provider is given the statement definitions plus one buffer set per statement.
			// Buffer set 0 receives the six record columns used by RFAU2, and buffer set 1
			// receives the single count used by subGrid1_Recordcount. The order of the buffers
			// must match the order of the statements' result columns.
			this.pr_default = new DataStoreProvider(context, new gx03r0__default(), new object[][]
			{
				new object[]
				{
					this.H00AU2_A59AtdCampo1L,
					this.H00AU2_A62AtdIndRote,
					this.H00AU2_A64AtdValCamp,
					this.H00AU2_A60AtdCodCamp,
					this.H00AU2_A65AtdValOrde,
					this.H00AU2_A63AtdNro
				},
				new object[]
				{
					this.H00AU3_AGRID1_nRecordCount
				}
			});
			base.context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 only by getresponse, which keeps INITWEB from reading request parameters.
		/// </summary>
		private short nGotPars;
		private short GxWebError;
		/// <summary>
		/// Number of rows sent in the last render, round-tripped through the nRC_Grid1 hidden
		/// field.
		/// </summary>
		private short nRC_Grid1;
		private short initialized;
		private short gxajaxcallmode;
		/// <summary>
		/// 1 once the last query ran out of records, 0 otherwise; subgrid1_nextpage will not
		/// advance while it is 1.
		/// </summary>
		private short GRID1_nEOF;
		/// <summary>
		/// Set to 46 by RFAU2 after all rows are read; the grid layout step checks this value, then
		/// resets it to 0.
		/// </summary>
		private short wbEnd;
		private short wbStart;
		private short nDonePA;
		/// <summary>
		/// One-based index of the next grid row, kept together with its four-digit zero-padded text
		/// form, which is the suffix of every row control name.
		/// </summary>
		private short nGXsfl_46_idx = 1;
		private string sGXsfl_46_idx = "0001";
		private short subGrid1_Rows;
		private short subGrid1_Backcolorstyle;
		private short subGrid1_Titlebackstyle;
		private short subGrid1_Collapsed;
		private short nGXWrapped;
		private short subGrid1_Backstyle;
		private int Grid1_PageSize46;
		/// <summary>
		/// Number filter; a value of 0 is passed to the query unchanged like any other value.
		/// </summary>
		private int AV6cAtdNro;
		/// <summary>
		/// The number passed in and returned out: parsed from the first parameter, echoed in the
		/// vPATDNRO hidden field, and replaced by the chosen row's number in E13AU2.
		/// </summary>
		private int AV12pAtdNro;
		/// <summary>
		/// Zero-based position of the first record on the current page, always moved in steps of 10
		/// by the paging methods.
		/// </summary>
		private int GRID1_nFirstRecordOnPage;
		private int A63AtdNro;
		private int subGrid1_Islastpage;
		/// <summary>
		/// Count of records read so far; E12AU2 compares it with the page window and increments it
		/// for every record.
		/// </summary>
		private int GRID1_nCurrentRecord;
		private int GRID1_nRecordCount;
		private int subGrid1_Titlebackcolor;
		private int subGrid1_Allbackcolor;
		private int idxLst;
		private int subGrid1_Backcolor;
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string AV10cAtdIndRotear;
		private string GXCCtl;
		private string A62AtdIndRote;
		private string AV7cAtdValOrdenacao;
		private string AV8cAtdCodCampo;
		private string AV9cAtdValCampo008;
		private string AV11cAtdCampo1Livre;
		private string sDynURL;
		private string FormProcess;
		private string GX_FocusControl;
		private string sPrefix;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string edtavLinkselection_Internalname;
		private string edtAtdNro_Internalname;
		private string edtAtdValOrde_Internalname;
		private string edtAtdCodCamp_Internalname;
		private string edtAtdValCamp_Internalname;
		private string cmbAtdIndRote_Internalname;
		private string A65AtdValOrde;
		private string A60AtdCodCamp;
		private string A64AtdValCamp;
		private string edtavCatdnro_Internalname;
		private string scmdbuf;
		/// <summary>
		/// Padded copies of the text filters that are sent to the queries; the unpadded AV fields
		/// stay as the user typed them.
		/// </summary>
		private string lV7cAtdValOrdenacao;
		private string lV8cAtdCodCampo;
		private string lV9cAtdValCampo008;
		private string lV10cAtdIndRotear;
		private string lV11cAtdCampo1Livre;
		private string A59AtdCampo1L;
		private string edtavCatdvalordenacao_Internalname;
		private string edtavCatdcodcampo_Internalname;
		private string edtavCatdvalcampo008_Internalname;
		private string cmbavCatdindrotear_Internalname;
		private string edtavCatdcampo1livre_Internalname;
		private string sStyleString;
		private string tblTable1_Internalname;
		private string ClassString;
		private string StyleString;
		private string grpGroup1_Internalname;
		private string grpGroup2_Internalname;
		private string tblTable3_Internalname;
		private string subGrid1_Internalname;
		private string subGrid1_Class;
		private string subGrid1_Linesclass;
		private string GXt_char3;
		private string GXt_char2;
		private string GXt_char1;
		private string GXt_char4;
		private string edtavLinkselection_Link;
		private string GXt_char6;
		private string GXt_char5;
		private string tblTable4_Internalname;
		private string TempTags;
		private string bttBtn_cancel_Internalname;
		private string bttBtn_cancel_Jsonclick;
		private string tblTable2_Internalname;
		private string lblTextblockatdnro_Internalname;
		private string lblTextblockatdnro_Jsonclick;
		private string edtavCatdnro_Jsonclick;
		private string lblTextblockatdvalordenacao_Internalname;
		private string lblTextblockatdvalordenacao_Jsonclick;
		private string edtavCatdvalordenacao_Jsonclick;
		private string lblTextblockatdcodcampo_Internalname;
		private string lblTextblockatdcodcampo_Jsonclick;
		private string edtavCatdcodcampo_Jsonclick;
		private string lblTextblockatdvalcampo008_Internalname;
		private string lblTextblockatdvalcampo008_Jsonclick;
		private string edtavCatdvalcampo008_Jsonclick;
		private string lblTextblockatdindrotear_Internalname;
		private string lblTextblockatdindrotear_Jsonclick;
		private string cmbavCatdindrotear_Jsonclick;
		private string lblTextblockatdcampo1livre_Internalname;
		private string lblTextblockatdcampo1livre_Jsonclick;
		private string edtavCatdcampo1livre_Jsonclick;
		private string ROClassString;
		private string edtAtdNro_Jsonclick;
		private string edtAtdValOrde_Jsonclick;
		private string edtAtdCodCamp_Jsonclick;
		private string edtAtdValCamp_Jsonclick;
		private string cmbAtdIndRote_Jsonclick;
		private string GXt_char7;
		private bool entryPointCalled;
		/// <summary>
		/// True once the top of the layout has been written, so later WBAU0 calls do not write it
		/// again.
		/// </summary>
		private bool wbLoad;
		/// <summary>
		/// Set during Enter when any filter changed since the last render; it blocks E13AU2 so the
		/// list is refreshed instead of returned.
		/// </summary>
		private bool Rfr0gs;
		/// <summary>
		/// Set by a failed number check in STRUPAU0; it keeps EVTAU2 from dispatching any event.
		/// </summary>
		private bool wbErr;
		/// <summary>
		/// Set by E13AU2 after the return parameters are stored; GXEnter and GXStart check it after
		/// their handlers.
		/// </summary>
		private bool returnInSub;
		private string AV5LinkSelection;
		private GXMasterPage MasterPageObj;
		private GXWebGrid Grid1Container;
		private GXWebRow Grid1Row;
		private GXWebColumn Grid1Column;
		private IGxDataStore dsDefault;
		private GXCombobox cmbavCatdindrotear;
		private GXCombobox cmbAtdIndRote;
		private IDataStoreProvider pr_default;
		private string[] H00AU2_A59AtdCampo1L;
		private string[] H00AU2_A62AtdIndRote;
		private string[] H00AU2_A64AtdValCamp;
		private string[] H00AU2_A60AtdCodCamp;
		private string[] H00AU2_A65AtdValOrde;
		private int[] H00AU2_A63AtdNro;
		private int[] H00AU3_AGRID1_nRecordCount;
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		private int aP0_pAtdNro;
		private GXWebForm Form;
	}
}
