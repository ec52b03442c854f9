/*
 * Serves a web page for one record keyed by A5DocNro, A16UndCod and A17DoeNroSequ, and answers the
 * page's Ajax calls. A request enters through execute or webExecute, which builds the controls
 * once, then lets INITTRN read the first URL parameter. If that parameter names a server action,
 * lookup or new grid row, INITTRN reads that call's arguments, runs it and returns; otherwise it
 * takes the record key, prepares the session cookie and form state, and webExecute renders the
 * page inside the zenretia003 master page. State is held in instance fields that the handlers read
 * and assign.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;

namespace GeneXus.Programs {
	public partial class timt063 : GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Builds its own context, loads the data stores and sets the theme, so IsMain is true:
		/// this instance owns the request.
		/// </summary>
		public timt063() {
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GeneXusX");
		}

		/// <summary>
		/// Shares the caller's context, so it does not load data stores or set a theme, and IsMain
		/// is false.
		/// </summary>
		public timt063(Application.IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release() {
		}

		/// <summary>
		/// The three key values are copied into fields before the run and copied back after it, so
		/// the caller sees any value the page changed.
		/// </summary>
		public void execute(ref int aP0_DocNro,
							ref short aP1_UndCod,
							ref short aP2_DoeNroSequ) {
			this.A5DocNro = aP0_DocNro;
			this.A16UndCod = aP1_UndCod;
			this.A17DoeNroSequ = aP2_DoeNroSequ;
			executePrivate();
			aP0_DocNro = this.A5DocNro;
			aP1_UndCod = this.A16UndCod;
			aP2_DoeNroSequ = this.A17DoeNroSequ;
		}

		/// <summary>
		/// Clears isStatic before delegating to webExecute.
		/// </summary>
		void executePrivate() {
			isStatic = false;
			webExecute();
		}

		protected override void createObjects() {
			chkavIndassumetombolivre = new GXCheckbox();
			dynCaeCod = new GXCombobox();
		}

		/// <summary>
		/// The initialized flag limits control creation and initialize to the first call on this
		/// instance.
		/// </summary>
		public override void webExecute() {
			if (initialized == 0) {
				createObjects();
				initialize();
			}
			// INITENV runs before INITTRN so the environment is ready when request parameters are
			// parsed and the Ajax handlers run.
			INITENV();
			INITTRN();
			// Ajax calls handled in INITTRN have already set call mode, so the master page is only
			// built for full page requests with no prior error.
			if (GxWebError == 0 && !isAjaxCallMode()) {
				this.MasterPageObj = (GXMasterPage)ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext(context.handle, context.DataStores, context.HttpContext)});
				// The page registers itself as the master page's data area before the master page
				// executes.
				this.MasterPageObj.setDataArea(this, false);
				this.ValidateSpaRequest();
				this.MasterPageObj.webExecute();
				// For Ajax requests the reply is either the JSON response or, when a redirect is
				// pending, the headers plus the redirect and queued Ajax commands.
				if (GxWebError == 0 && context.isAjaxRequest()) {
					enableOutput();
					{
						if (!context.isAjaxRequest()) {
							context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
						}
						if (!context.WillRedirect()) {
							AddString(context.getJSONResponse());
						} else {
							if (context.isAjaxRequest())
								disableOutput();
							RenderHtmlHeaders();
							context.Redirect(context.wjLoc);
							context.DispatchAjaxCommands();
						}
					}
				}
			}
			// cleanup runs on every path that reaches this point, including after an early return
			// from INITTRN.
			cleanup();
		}

		/// <summary>
		/// GetNextPar consumes the URL parameters in order, so each branch must read them in
		/// exactly the order the client sends them; reading one too few or too many shifts every
		/// later value.
		/// </summary>
		protected void INITTRN() {
			initialize_properties();
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar();
			// Each branch that ends in return handles an Ajax call completely: it reads its
			// arguments, echoes some of them back with AssignAttri, sets Ajax call mode and runs
			// one handler.
			if (StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0) {
				this.setAjaxCallMode();
				base.dyncall(GetNextPar());
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0) {
				AV62UsuCodCorr = GetNextPar();
				AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
				// Numbers are parsed with "." as the decimal separator and then cast, so a value
				// too large for a short is truncated by the cast rather than rejected.
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				// LTrimStr sends the value back as text of up to 3 digits with no decimals.
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				A403DoeValor = NumberUtil.Val(GetNextPar(), ".");
				// DoeValor is echoed with 12 digits and 2 decimals.
				AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr(A403DoeValor, 12, 2));
				this.setAjaxCallMode();
				XC_13_3A6(AV62UsuCodCorr, A16UndCod, A403DoeValor);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0) {
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				AV27IndEmprest = GetNextPar();
				AssignAttri("", false, "AV27IndEmprest", AV27IndEmprest);
				// The date arrives as a URL parameter and is parsed with the context's local
				// settings.
				A542DvoDatbaix = context.localUtil.ParseDateParm(GetNextPar());
				this.setAjaxCallMode();
				XC_31_3A7(A27DvoNroTomb, A16UndCod, AV27IndEmprest, A542DvoDatbaix);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action33") == 0) {
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				AV26IndAssumeTomboLivre = GetNextPar();
				AssignAttri("", false, "AV26IndAssumeTomboLivre", AV26IndAssumeTomboLivre);
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				A946TidIndNroT = GetNextPar();
				AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
				this.setAjaxCallMode();
				XC_33_3A7(A16UndCod, AV26IndAssumeTomboLivre, A27DvoNroTomb, A946TidIndNroT);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action34") == 0) {
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				AV28IndErro = GetNextPar();
				AssignAttri("", false, "AV28IndErro", AV28IndErro);
				Gx_msg = GetNextPar();
				AssignAttri("", false, "Gx_msg", Gx_msg);
				A946TidIndNroT = GetNextPar();
				AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
				this.setAjaxCallMode();
				XC_34_3A7(A27DvoNroTomb, AV28IndErro, Gx_msg, A946TidIndNroT);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action36") == 0) {
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				AV28IndErro = GetNextPar();
				AssignAttri("", false, "AV28IndErro", AV28IndErro);
				Gx_msg = GetNextPar();
				AssignAttri("", false, "Gx_msg", Gx_msg);
				A946TidIndNroT = GetNextPar();
				AssignAttri("", false, "A946TidIndNroT", A946TidIndNroT);
				this.setAjaxCallMode();
				XC_36_3A7(A27DvoNroTomb, AV28IndErro, Gx_msg, A946TidIndNroT);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action38") == 0) {
				A5DocNro = (int)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr((decimal)(A5DocNro), 6, 0));
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr((decimal)(A17DoeNroSequ), 4, 0));
				A22DvoNroVolu = (int)(NumberUtil.Val(GetNextPar(), "."));
				A23DvoNroTomo = (short)(NumberUtil.Val(GetNextPar(), "."));
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				AV33IndMudou = GetNextPar();
				AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
				AV41Mensagem = GetNextPar();
				AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
				this.setAjaxCallMode();
				XC_38_3A7(A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, AV33IndMudou, AV41Mensagem);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action40") == 0) {
				A5DocNro = (int)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr((decimal)(A5DocNro), 6, 0));
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr((decimal)(A17DoeNroSequ), 4, 0));
				A22DvoNroVolu = (int)(NumberUtil.Val(GetNextPar(), "."));
				A23DvoNroTomo = (short)(NumberUtil.Val(GetNextPar(), "."));
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				AV33IndMudou = GetNextPar();
				AssignAttri("", false, "AV33IndMudou", AV33IndMudou);
				AV41Mensagem = GetNextPar();
				AssignAttri("", false, "AV41Mensagem", AV41Mensagem);
				this.setAjaxCallMode();
				XC_40_3A7(A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, AV33IndMudou, AV41Mensagem);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action42") == 0) {
				AV62UsuCodCorr = GetNextPar();
				AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
				A25LocCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AV39LocCodAnt = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "AV39LocCodAnt", StringUtil.LTrimStr((decimal)(AV39LocCodAnt), 3, 0));
				AV36IndVincLocal = GetNextPar();
				AssignAttri("", false, "AV36IndVincLocal", AV36IndVincLocal);
				// The hidden signed token is recomputed from the right-trimmed, formatted value
				// just read, so it matches the new AV36IndVincLocal.
				GxWebStd.gx_hidden_field(context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV36IndVincLocal, "")), context));
				this.setAjaxCallMode();
				XC_42_3A7(AV62UsuCodCorr, A25LocCod, AV39LocCodAnt, AV36IndVincLocal);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action44") == 0) {
				AV62UsuCodCorr = GetNextPar();
				AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
				A25LocCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AV36IndVincLocal = GetNextPar();
				AssignAttri("", false, "AV36IndVincLocal", AV36IndVincLocal);
				GxWebStd.gx_hidden_field(context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken("", StringUtil.RTrim(context.localUtil.Format(AV36IndVincLocal, "")), context));
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				A22DvoNroVolu = (int)(NumberUtil.Val(GetNextPar(), "."));
				this.setAjaxCallMode();
				XC_44_3A7(AV62UsuCodCorr, A25LocCod, AV36IndVincLocal, A27DvoNroTomb, A22DvoNroVolu);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action46") == 0) {
				AV21HstTipEntidade = GetNextPar();
				AssignAttri("", false, "AV21HstTipEntidade", AV21HstTipEntidade);
				AV19HstCodEntidade = GetNextPar();
				AssignAttri("", false, "AV19HstCodEntidade", AV19HstCodEntidade);
				AV62UsuCodCorr = GetNextPar();
				AssignAttri("", false, "AV62UsuCodCorr", AV62UsuCodCorr);
				Gx_mode = GetNextPar();
				AssignAttri("", false, "Gx_mode", Gx_mode);
				AV20HstCodEstacao = GetNextPar();
				AssignAttri("", false, "AV20HstCodEstacao", AV20HstCodEstacao);
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr((decimal)(A17DoeNroSequ), 4, 0));
				A22DvoNroVolu = (int)(NumberUtil.Val(GetNextPar(), "."));
				A27DvoNroTomb = (int)(NumberUtil.Val(GetNextPar(), "."));
				this.setAjaxCallMode();
				XC_46_3A7(AV21HstTipEntidade, AV19HstCodEntidade, AV62UsuCodCorr, Gx_mode, AV20HstCodEstacao, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A27DvoNroTomb);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_51") == 0) {
				A18ForCod = (int)(NumberUtil.Val(GetNextPar(), "."));
				// Clearing n18ForCod marks A18ForCod as holding a value, not null, before the
				// lookup.
				n18ForCod = false;
				AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr((decimal)(A18ForCod), 6, 0));
				this.setAjaxCallMode();
				gxLoad_51(A18ForCod);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_50") == 0) {
				A19TpaCod = GetNextPar();
				AssignAttri("", false, "A19TpaCod", A19TpaCod);
				this.setAjaxCallMode();
				gxLoad_50(A19TpaCod);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_55") == 0) {
				A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
				A25LocCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				this.setAjaxCallMode();
				gxLoad_55(A16UndCod, A25LocCod);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_54") == 0) {
				A5DocNro = (int)(NumberUtil.Val(GetNextPar(), "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr((decimal)(A5DocNro), 6, 0));
				A22DvoNroVolu = (int)(NumberUtil.Val(GetNextPar(), "."));
				this.setAjaxCallMode();
				gxLoad_54(A5DocNro, A22DvoNroVolu);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_56") == 0) {
				A24CaeCod = (short)(NumberUtil.Val(GetNextPar(), "."));
				this.setAjaxCallMode();
				gxLoad_56(A24CaeCod);
				return;
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0) {
				setAjaxEventMode();
				gxfirstwebparm = GetNextPar();
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0) {
				gxfirstwebparm = GetNextPar();
			} else if (StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid2") == 0) {
				nRC_GXsfl_138 = (int)(NumberUtil.Val(GetNextPar(), "."));
				nGXsfl_138_idx = (int)(NumberUtil.Val(GetNextPar(), "."));
				sGXsfl_138_idx = GetNextPar();
				Gx_date = context.localUtil.ParseDateParm(GetNextPar());
				Gx_BScreen = (short)(NumberUtil.Val(GetNextPar(), "."));
				Gx_mode = GetNextPar();
				this.setAjaxCallMode();
				gxnrGrid2_newrow();
				return;
			}
			// The record key is read only on a plain page request. For example, parameters 123,4,7
			// give A5DocNro 123, A16UndCod 4 and A17DoeNroSequ 7.
			if (!entryPointCalled && !isAjaxCallMode() && !isFullAjaxMode()) {
				A5DocNro = (int)(NumberUtil.Val(gxfirstwebparm, "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr((decimal)(A5DocNro), 6, 0));
				// When the first parameter is "viewer" the unit and sequence are not read, so
				// A16UndCod and A17DoeNroSequ keep their current values.
				if (StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0)
				{
					A16UndCod = (short)(NumberUtil.Val(GetNextPar(), "."));
					AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr((decimal)(A16UndCod), 3, 0));
					A17DoeNroSequ = (short)(NumberUtil.Val(GetNextPar(), "."));
					AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr((decimal)(A17DoeNroSequ), 4, 0));
				}
			}
			// The cookie is created before it is read on the next line, so GXKey always has a
			// cookie value to decrypt, even on the first visit.
			if (String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie("GX_SESSION_ID")))) {
				gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ) , Crypto.GetServerKey( ) ), "", (DateTime)(DateTime.MinValue), "", (short)(0));
			}
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled();
			init_web_controls( ) ;
			if ( ! context.isSpaRequest( ) )
			{
				( (GeneXus.WebControls.GXWebListControl)(Object)(Form.Meta) ).addItem("generator", "GeneXus C# 16_0_9-140712", 0);
				( (GeneXus.WebControls.GXWebListControl)(Object)(Form.Meta) ).addItem("description", "Exemplares da coleção (DESATIVADO)", 0);
			}
			context.wjLoc = "";
			context.nUserReturn = (byte)(0);
			context.wbHandled = (byte)(0);
			// Focus starts on the TpaCod field, and the choice is sent to the client through
			// AssignAttri.
			GX_FocusControl = edtTpaCod_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			// wbErr starts false; the redirect fields and user-return flags above are also reset
			// for this request.
			wbErr = false;
			context.SetDefaultTheme("GeneXusX");
			// When the browser has no local storage, the current URL is pushed on the server so it
			// can be returned to.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected void fix_multi_value_controls()
		{
			// The checkbox value is forced to one of two values: after right trimming, "S" stays
			// "S" and anything else, including an empty string, becomes "N".
			AV26IndAssumeTomboLivre = StringUtil.StrCmp(StringUtil.RTrim( AV26IndAssumeTomboLivre), "S")==0 ? "S" : "N" ;
			AssignAttri("", false, "AV26IndAssumeTomboLivre", AV26IndAssumeTomboLivre);
		}

		/// <summary>
		/// Output is suppressed for Ajax requests, and a pending redirect ends drawing before any
		/// control is rendered.
		/// </summary>
		protected void Draw() {
			if (context.isAjaxRequest())
				disableOutput();
			if (GxWebStd.gx_redirect(context))
				return;
			// Buttons and enabled states are set before DrawControls renders the form, and the
			// checkbox value is normalized after drawing.
			disable_std_buttons();
			enableDisable();
			set_caption();
			DrawControls();
			fix_multi_value_controls();
		}

		/// <summary>
		/// Index of the current row in grid 138, starting at 1.
		/// </summary>
		int nGXsfl_138_idx=1;
		/// <summary>
		/// The same row index as four-digit zero-padded text, "0001" for row 1, for building
		/// per-row control names.
		/// </summary>
		string sGXsfl_138_idx="0001";
		string sGXsfl_138_fel_idx="0001";
		bool bGXsfl_138_Refreshing=false;
	}
}
