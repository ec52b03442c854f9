/*
 * Handles the page that returns a batch of loans. It reads a posted event, checks the rows of grid
 * 42 and sends the grid back. WS7X2 runs START7X2, which resets the state and calls STRUP7X0, and
 * then EVT7X2. STRUP7X0 runs the start event E157X2 and, on a POST, restores the saved screen
 * values. EVT7X2 splits the posted event name into a type, a name and an optional four-digit row
 * index. For a row event it reads every grid field for that row, range-checks it and verifies a
 * signed hash before running the handler. WE7X2 then refreshes through RF7X2 and closes the form.
 * PA7X2 creates the GX_SESSION_ID cookie that the hash checks later decrypt.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class valsarix62 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Resets the per-request load, start and end markers and the error flag, then hands over
        /// to STRUP7X0. WS7X2 calls this before EVT7X2, so event dispatch always sees fresh flags.
        /// </summary>
        protected void START7X2()
        {
            this.wbLoad = false;
            this.wbEnd = 0;
            this.wbStart = 0;
            // Meta tags are added only on full page requests; single-page-app requests reuse the
            // head that is already rendered.
            if (!this.context.isSpaRequest())
            {
                ((GXWebListControl)this.Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0);
                ((GXWebListControl)this.Form.Meta).addItem("description", "Devolução em lote", 0);
            }
            // Clears any pending redirect location, user return code and handled marker, so state
            // from earlier in the request cannot short-circuit EVT7X2.
            this.context.wjLoc = "";
            this.context.nUserReturn = 0;
            this.context.wbHandled = 0;
            if (StringUtil.StrCmp(this.context.GetRequestMethod(), "POST") == 0)
            {
            }
            // wbErr must be false before STRUP7X0 and EVT7X2 run, because each field validation in
            // EVT7X2 sets it and later branches test it.
            this.wbErr = false;
            this.STRUP7X0();
        }
        /// <summary>
        /// Entry point for the web step: startup first, because EVT7X2 depends on the values
        /// STRUP7X0 restores from the POST.
        /// </summary>
        protected void WS7X2()
        {
            this.START7X2();
            this.EVT7X2();
        }
        /// <summary>
        /// Dispatches the event named in the posted _EventName field. The first character is the
        /// event type: "M" is skipped, and "E" is parsed further. For "EENTER." the type is "E",
        /// the rest is "ENTER.", and the trailing dot marks a page-level event, so the name becomes
        /// "ENTER". For "ELOAD.0003" the last character is not a dot, so "0003" is taken as the
        /// grid row and "LOAD." remains.
        /// </summary>
        protected void EVT7X2()
        {
            if (StringUtil.StrCmp(this.context.GetRequestMethod(), "POST") == 0)
            {
                // Events are ignored once a redirect is pending, the user return code is 1, or
                // startup validation has already failed.
                if (!this.context.WillRedirect() && this.context.nUserReturn != 1 && !this.wbErr)
                {
                    this.sEvt = this.cgiGet("_EventName");
                    this.EvtGridId = this.cgiGet("_EventGridId");
                    this.EvtRowId = this.cgiGet("_EventRowId");
                    // An empty event name means a plain post with nothing to dispatch.
                    if (StringUtil.Len(this.sEvt) > 0)
                    {
                        this.sEvtType = StringUtil.Left(this.sEvt, 1);
                        // Removes the one-character type prefix, so the remaining text holds the
                        // name plus its suffix.
                        this.sEvt = StringUtil.Right(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
                        if (StringUtil.StrCmp(this.sEvtType, "M") != 0)
                        {
                            if (StringUtil.StrCmp(this.sEvtType, "E") == 0)
                            {
                                // Reuses sEvtType to hold the last character; a dot means a
                                // page-level event with no row index.
                                this.sEvtType = StringUtil.Right(this.sEvt, 1);
                                if (StringUtil.StrCmp(this.sEvtType, ".") == 0)
                                {
                                    this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
                                    // RFR and REFRESH do no work here beyond the empty
                                    // dynload_actions; the grid reload happens later in WE7X2
                                    // through Refresh.
                                    if (StringUtil.StrCmp(this.sEvt, "RFR") == 0)
                                    {
                                        this.context.wbHandled = 1;
                                        dynload_actions();
                                    }
                                    else if (StringUtil.StrCmp(this.sEvt, "ENTER") == 0)
                                    {
                                        this.context.wbHandled = 1;
                                        // ENTER runs E127X2 only when no validation error was
                                        // recorded during startup.
                                        if (!this.wbErr)
                                        {
                                            this.Rfr0gs = false;
                                            if (!this.Rfr0gs)
                                            {
                                                this.E127X2();
                                            }
                                            dynload_actions();
                                        }
                                    }
                                    else if (StringUtil.StrCmp(this.sEvt, "'EFETUAR DEVOLUçãO'") == 0)
                                    {
                                        this.context.wbHandled = 1;
                                        dynload_actions();
                                        // Button events call their handler after dynload_actions;
                                        // the handlers themselves are E137X2 and E147X2.
                                        this.E137X2();
                                    }
                                    else if (StringUtil.StrCmp(this.sEvt, "'IMPRIME COMPROVANTES'") == 0)
                                    {
                                        this.context.wbHandled = 1;
                                        dynload_actions();
                                        this.E147X2();
                                    }
                                    else if (StringUtil.StrCmp(this.sEvt, "REFRESH") == 0)
                                    {
                                        this.context.wbHandled = 1;
                                        dynload_actions();
                                    }
                                    else if (StringUtil.StrCmp(this.sEvt, "LSCR") == 0)
                                    {
                                        this.context.wbHandled = 1;
                                        dynload_actions();
                                        this.dynload_actions();
                                    }
                                }
                                else
                                {
                                    // A grid-row event ends in a four-digit row number, e.g.
                                    // "LOAD.0012". Those four characters move into sEvtType, and
                                    // sEvt keeps "LOAD.".
                                    this.sEvtType = StringUtil.Right(this.sEvt, 4);
                                    this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 4));
                                    // Prefix tests pick out the row events that need the row's
                                    // posted fields read and verified before dispatch. Any other
                                    // name falls through unhandled here.
                                    if (StringUtil.StrCmp(StringUtil.Left(this.sEvt, 5), "START") == 0 || StringUtil.StrCmp(StringUtil.Left(this.sEvt, 4), "LOAD") == 0 || StringUtil.StrCmp(StringUtil.Left(this.sEvt, 16), "'REMOVE DA GRID'") == 0 || StringUtil.StrCmp(StringUtil.Left(this.sEvt, 6), "CANCEL") == 0 || StringUtil.StrCmp(StringUtil.Left(this.sEvt, 16), "'REMOVE DA GRID'") == 0)
                                    {
                                        // Turns the four-digit suffix into the row index, e.g.
                                        // "0012" becomes 12.
                                        this.nGXsfl_42_idx = (int)(NumberUtil.Val(sEvtType, "."));
                                        // Rebuilds the zero-padded four-character form used in
                                        // control names and hash keys, e.g. 12 becomes "0012".
                                        this.sGXsfl_42_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(this.nGXsfl_42_idx), 4, 0), 4, "0");
                                        // Called once the row index is known, ahead of reading
                                        // this row's fields by their internal names.
                                        this.SubsflControlProps_422();
                                        this.AV33GrdImgRemover = this.cgiGet(this.edtavGrdimgremover_Internalname);
                                        // The tombo number must lie between 0 and 999999999. If it
                                        // does not, an error message is queued, focus moves to the
                                        // field, wbErr is set and the variable falls back to 0.
                                        // The same pattern repeats for each numeric row field with
                                        // its own upper bound.
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrotombo_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrotombo_Internalname), ",", ".") > Convert.ToDecimal(999999999))
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDNROTOMBO");
                                            this.GX_FocusControl = this.edtavGrdnrotombo_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV39GrdNroTombo = 0;
                                        }
                                        else
                                        {
                                            this.AV39GrdNroTombo = (int)(this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrotombo_Internalname), ",", "."));
                                        }
                                        this.AV32GrdDscTituloMensagem = this.cgiGet(this.edtavGrddsctitulomensagem_Internalname);
                                        // The user code is stored upper-cased, so later
                                        // comparisons and the row hash see one casing.
                                        this.AV28GrdCodUsuario = StringUtil.Upper(this.cgiGet(this.edtavGrdcodusuario_Internalname));
                                        this.AV35GrdNomLeitor = this.cgiGet(this.edtavGrdnomleitor_Internalname);
                                        // The unit number is limited to 0 to 999 before being cast
                                        // to short.
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrounidade_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrounidade_Internalname), ",", ".") > Convert.ToDecimal(999))
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDNROUNIDADE");
                                            this.GX_FocusControl = this.edtavGrdnrounidade_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV40GrdNroUnidade = 0;
                                        }
                                        else
                                        {
                                            this.AV40GrdNroUnidade = (short)(this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrounidade_Internalname), ",", "."));
                                        }
                                        // VCDateTime returns 0 for text that is not a valid
                                        // date-time. In that case the field is flagged and set to
                                        // DateTime.MinValue instead of being parsed with CToT.
                                        if (this.context.localUtil.VCDateTime(this.cgiGet(this.edtavGrddatretirada_Internalname), 2, 0) == 0)
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_baddatetime", new object[] {
                                            "Retirada"}), 1, "vGRDDATRETIRADA");
                                            this.GX_FocusControl = this.edtavGrddatretirada_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV30GrdDatRetirada = DateTime.MinValue;
                                        }
                                        else
                                        {
                                            this.AV30GrdDatRetirada = this.context.localUtil.CToT(this.cgiGet(this.edtavGrddatretirada_Internalname));
                                        }
                                        if (this.context.localUtil.VCDateTime(this.cgiGet(this.edtavGrddatdevolucaoprevista_Internalname), 2, 0) == 0)
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_baddatetime", new object[] {
                                            "Devolução"}), 1, "vGRDDATDEVOLUCAOPREVISTA");
                                            this.GX_FocusControl = this.edtavGrddatdevolucaoprevista_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV29GrdDatDevolucaoPrevista = DateTime.MinValue;
                                        }
                                        else
                                        {
                                            this.AV29GrdDatDevolucaoPrevista = this.context.localUtil.CToT(this.cgiGet(this.edtavGrddatdevolucaoprevista_Internalname));
                                        }
                                        // The combo's current value is set from the post, so the
                                        // rendered list keeps the selection as well as the
                                        // variable.
                                        this.cmbavGrdtipemprestimo.Name = this.cmbavGrdtipemprestimo_Internalname;
                                        this.cmbavGrdtipemprestimo.CurrentValue = this.cgiGet(this.cmbavGrdtipemprestimo_Internalname);
                                        this.AV43GrdTipEmprestimo = this.cgiGet(this.cmbavGrdtipemprestimo_Internalname);
                                        // Delay count is limited to 0 to 9999, which fits in the
                                        // short it is cast to.
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdqtdatraso_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdqtdatraso_Internalname), ",", ".") > Convert.ToDecimal(9999))
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDQTDATRASO");
                                            this.GX_FocusControl = this.edtavGrdqtdatraso_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV41GrdQtdAtraso = 0;
                                        }
                                        else
                                        {
                                            this.AV41GrdQtdAtraso = (short)(this.context.localUtil.CToN(this.cgiGet(this.edtavGrdqtdatraso_Internalname), ",", "."));
                                        }
                                        this.AV44GrdTipPrazo = this.cgiGet(this.edtavGrdtipprazo_Internalname);
                                        // Fine value allows two decimals, up to 9999999.99.
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdvalmulta_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdvalmulta_Internalname), ",", ".") > 9999999.99M)
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDVALMULTA");
                                            this.GX_FocusControl = this.edtavGrdvalmulta_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV45GrdValMulta = 0;
                                        }
                                        else
                                        {
                                            this.AV45GrdValMulta = this.context.localUtil.CToN(this.cgiGet(this.edtavGrdvalmulta_Internalname), ",", ".");
                                        }
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdqtddiassuspensao_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdqtddiassuspensao_Internalname), ",", ".") > Convert.ToDecimal(9999))
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDQTDDIASSUSPENSAO");
                                            this.GX_FocusControl = this.edtavGrdqtddiassuspensao_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV42GrdQtdDiasSuspensao = 0;
                                        }
                                        else
                                        {
                                            this.AV42GrdQtdDiasSuspensao = (short)(this.context.localUtil.CToN(this.cgiGet(this.edtavGrdqtddiassuspensao_Internalname), ",", "."));
                                        }
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdvalunitario_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdvalunitario_Internalname), ",", ".") > 9999999.99M)
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDVALUNITARIO");
                                            this.GX_FocusControl = this.edtavGrdvalunitario_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV46GrdValUnitario = 0;
                                        }
                                        else
                                        {
                                            this.AV46GrdValUnitario = this.context.localUtil.CToN(this.cgiGet(this.edtavGrdvalunitario_Internalname), ",", ".");
                                        }
                                        // The sequence number allows up to ten digits, 9999999999.
                                        // That exceeds the int range, so it is cast to long.
                                        if (this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrosequenciaept_Internalname), ",", ".") < Convert.ToDecimal(0) || this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrosequenciaept_Internalname), ",", ".") > Convert.ToDecimal(9999999999L))
                                        {
                                            this.GX_msglist.addItem(this.context.GetMessage("GXM_badnum", ""), 1, "vGRDNROSEQUENCIAEPT");
                                            this.GX_FocusControl = this.edtavGrdnrosequenciaept_Internalname;
                                            this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                                            this.wbErr = true;
                                            this.AV38GrdNroSequenciaEpt = 0;
                                        }
                                        else
                                        {
                                            this.AV38GrdNroSequenciaEpt = (long)(this.context.localUtil.CToN(this.cgiGet(this.edtavGrdnrosequenciaept_Internalname), ",", "."));
                                        }
                                        this.AV34GrdMsgSituacao = this.cgiGet(this.edtavGrdmsgsituacao_Internalname);
                                        // The hash check runs only after every field is read,
                                        // because the hash covers the values just parsed. If it
                                        // fails, GxWebError is set and the method returns before
                                        // any row handler runs.
                                        this.CheckSecurityRow7X42(sGXsfl_42_idx);
                                        if (GxWebError != 0)
                                        {
                                            return;
                                        }
                                        // With the row suffix removed, a trailing dot again marks
                                        // a complete event name, e.g. "LOAD." becomes "LOAD".
                                        this.sEvtType = StringUtil.Right(this.sEvt, 1);
                                        if (StringUtil.StrCmp(this.sEvtType, ".") == 0)
                                        {
                                            this.sEvt = StringUtil.Left(this.sEvt, (short)(StringUtil.Len(this.sEvt) - 1));
                                            if (StringUtil.StrCmp(this.sEvt, "START") == 0)
                                            {
                                                this.context.wbHandled = 1;
                                                dynload_actions();
                                                this.E157X2();
                                            }
                                            else if (StringUtil.StrCmp(this.sEvt, "LOAD") == 0)
                                            {
                                                this.context.wbHandled = 1;
                                                dynload_actions();
                                                this.E167X2();
                                            }
                                            else if (StringUtil.StrCmp(this.sEvt, "'REMOVE DA GRID'") == 0)
                                            {
                                                this.context.wbHandled = 1;
                                                dynload_actions();
                                                this.E177X2();
                                            }
                                            else if (StringUtil.StrCmp(this.sEvt, "LSCR") == 0)
                                            {
                                                this.context.wbHandled = 1;
                                                dynload_actions();
                                            }
                                        }
                                        else
                                        {
                                        }
                                    }
                                }
                            }
                            // Every non-"M" event is marked handled, including names that matched
                            // no branch.
                            this.context.wbHandled = 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs after events unless a redirect was issued. Rfr0gs is set to true so the refresh
        /// counts as a full grid reload, and the form is closed only for wrapped rendering and when
        /// Refresh itself did not redirect.
        /// </summary>
        protected void WE7X2()
        {
            if (!GxWebStd.gx_redirect(this.context))
            {
                this.Rfr0gs = true;
                this.Refresh();
                if (!GxWebStd.gx_redirect(this.context))
                {
                    if (this.nGXWrapped == 1)
                    {
                        this.RenderHtmlCloseForm();
                    }
                }
            }
        }
        /// <summary>
        /// Runs once per request, guarded by nDonePA. It makes sure the GX_SESSION_ID cookie exists
        /// before its value is decrypted into GXKey, the key that CheckSecurityRow7X42 uses for row
        /// hashes.
        /// </summary>
        protected void PA7X2()
        {
            if (this.nDonePA == 0)
            {
                // When no session cookie is present, a new one is set holding the encryption key
                // encrypted with the server key. The Decrypt64 call below therefore reads either
                // the existing cookie or this new one.
                if (string.IsNullOrEmpty(StringUtil.RTrim(this.context.GetCookie("GX_SESSION_ID"))))
                {
                    this.gxcookieaux = this.context.SetCookie("GX_SESSION_ID", this.Encrypt64(Crypto.GetEncryptionKey(), Crypto.GetServerKey()), "", DateTime.MinValue, "", 0);
                }
                this.GXKey = Decrypt64(this.context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey());
                this.toggleJsOutput = this.isJsOutputEnabled();
                this.init_web_controls();
                if (this.toggleJsOutput)
                {
                }
                // Initial focus goes to the tombo entry field only on non-Ajax requests, so
                // partial updates do not move the user's cursor.
                if (!this.context.isAjaxRequest())
                {
                    this.GX_FocusControl = this.edtavScrnrotombo_Internalname;
                    this.AssignAttri("", false, "GX_FocusControl", this.GX_FocusControl);
                }
                this.nDonePA = 1;
            }
        }
        protected void dynload_actions()
        {
        }
        /// <summary>
        /// Streams grid rows to an Ajax caller from the current index up to nRC_GXsfl_42, the row
        /// count restored from the post. Each row is followed by its security row.
        /// </summary>
        protected void gxnrGrid1_newrow()
        {
            GxWebStd.set_html_headers(this.context, 0, "", "");
            SubsflControlProps_422();
            while (nGXsfl_42_idx <= nRC_GXsfl_42)
            {
                sendrow_422();
                sendsecurityrow_422();
                // Moves to the next row, wrapping to 1 when on the last page and past the
                // records-per-page count. The padded index and control settings are rebuilt for
                // each row.
                nGXsfl_42_idx = ((subGrid1_Islastpage == 1) && (nGXsfl_42_idx + 1 > subGrid1_fnc_Recordsperpage()) ? 1 : nGXsfl_42_idx + 1);
                sGXsfl_42_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
                SubsflControlProps_422();
            }
            context.httpAjaxContext.ajax_sending_grid_row(null);
            this.AddString(context.httpAjaxContext.getJSONContainerResponse(Grid1Container));
        }
        /// <summary>
        /// Refreshes the grid on its own. Messages raised during RF7X2 go to LclMsgLst, and the
        /// original list is put back afterwards, so the caller's messages are left untouched.
        /// </summary>
        protected void gxgrGrid1_refresh(GXBaseCollection<SdtSdtExemplaresDevolucao> AV68SdtRolTombos)
        {
            this.context.SetDefaultTheme("MultiAcervo", true);
            initialize_formulas();
            GxWebStd.set_html_headers(this.context, 0, "", "");
            BackMsgLst = context.GX_msglist;
            context.GX_msglist = LclMsgLst;
            GRID1_nCurrentRecord = 0;
            this.RF7X2();
            context.GX_msglist = BackMsgLst;
        }
        protected void send_integrity_hashes()
        {
        }
        /// <summary>
        /// Only Ajax requests re-run the before-start formulas here, which sets the grid columns
        /// read-only again.
        /// </summary>
        protected void clear_multi_value_controls()
        {
            if (context.isAjaxRequest())
            {
                dynload_actions();
                before_start_formulas();
            }
        }
        protected void fix_multi_value_controls()
        {
        }
        /// <summary>
        /// Reloads the grid. The footer hashes are sent only in full Ajax mode.
        /// </summary>
        public void Refresh()
        {
            send_integrity_hashes();
            RF7X2();
            if (isFullAjaxMode())
            {
                send_integrity_footer_hashes();
            }
        }
        /// <summary>
        /// Sets every grid column to read-only (Enabled = 0) and clears the error code. The code
        /// matches before_start_formulas.
        /// </summary>
        protected void initialize_formulas()
        {
            context.Gx_err = 0;
            edtavGrdnrotombo_Enabled = 0;
            edtavGrddsctitulomensagem_Enabled = 0;
            edtavGrdcodusuario_Enabled = 0;
            edtavGrdnomleitor_Enabled = 0;
            edtavGrdnrounidade_Enabled = 0;
            edtavGrddatretirada_Enabled = 0;
            edtavGrddatdevolucaoprevista_Enabled = 0;
            cmbavGrdtipemprestimo.Enabled = 0;
            edtavGrdqtdatraso_Enabled = 0;
            edtavGrdtipprazo_Enabled = 0;
            edtavGrdvalmulta_Enabled = 0;
            edtavGrdqtddiassuspensao_Enabled = 0;
            edtavGrdvalunitario_Enabled = 0;
            edtavGrdnrosequenciaept_Enabled = 0;
            edtavGrdmsgsituacao_Enabled = 0;
        }
        /// <summary>
        /// Rebuilds grid 42 from row 1 ("0001"). It sets the container's name, class and padding,
        /// loads the rows through E167X2 and renders with WB7X0. In Ajax call mode the existing
        /// rows are cleared first, so they are not duplicated.
        /// </summary>
        protected void RF7X2()
        {
            if (isAjaxCallMode())
            {
                Grid1Container.ClearRows();
            }
            wbStart = 42;
            nGXsfl_42_idx = 1;
            sGXsfl_42_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_42_idx), 4, 0), 4, "0");
            SubsflControlProps_422();
            bGXsfl_42_Refreshing = true;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            Grid1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)(1), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)(2), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.PageSize = subGrid1_fnc_Recordsperpage();
            // On the last page the first record is the record count minus the page size. With both
            // helper functions returning -1, that is -1 - (-1) = 0. The result is sent as a hidden
            // field and as a container property.
            if (subGrid1_Islastpage != 0)
            {
                GRID1_nFirstRecordOnPage = (long)(subGrid1_fnc_Recordcount() - subGrid1_fnc_Recordsperpage());
                GxWebStd.gx_hidden_field(context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim(StringUtil.NToC((decimal)(GRID1_nFirstRecordOnPage), 15, 0, ".", "")));
                Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
            }
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // Loading and rendering are skipped when a redirect is pending or the user return code
            // is 1.
            if (!context.WillRedirect() && context.nUserReturn != 1)
            {
                this.SubsflControlProps_422();
                this.E167X2();
                wbEnd = 42;
                WB7X0();
            }
            bGXsfl_42_Refreshing = true;
        }
        protected void send_integrity_lvl_hashes7X2()
        {
        }
        /// <summary>
        /// Recomputes the signature of a row's read-only fields and compares it with the posted
        /// hsh_42_&lt;index&gt; value. The salt joins "hsh", "_42_", the padded row index and the
        /// program name, so a hash from row "0003" does not validate row "0004". Values are
        /// formatted exactly as they were rendered, e.g. the fine with "ZZZZ,ZZ9.99", because the
        /// comparison is on the formatted text.
        /// </summary>
        protected void CheckSecurityRow7X42(string sGXChecksfl_idx)
        {
            this.GXKey = Decrypt64(this.context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey());
            this.forbiddenHiddens = new GXProperties();
            this.forbiddenHiddens.Add("hshsalt", "hsh" + "_42_" + sGXChecksfl_idx + "ValsaRix62");
            this.forbiddenHiddens.Add("GrdDscTituloMensagem", StringUtil.RTrim(this.context.localUtil.Format(AV32GrdDscTituloMensagem, "")));
            this.forbiddenHiddens.Add("GrdNomLeitor", StringUtil.RTrim(this.context.localUtil.Format(AV35GrdNomLeitor, "")));
            this.forbiddenHiddens.Add("GrdDatRetirada", context.localUtil.Format(AV30GrdDatRetirada, "99/99/99 99:99"));
            this.forbiddenHiddens.Add("GrdTipEmprestimo", StringUtil.RTrim(this.context.localUtil.Format(AV43GrdTipEmprestimo, "@!")));
            this.forbiddenHiddens.Add("GrdQtdAtraso", context.localUtil.Format((decimal)(AV41GrdQtdAtraso), "ZZZ9"));
            this.forbiddenHiddens.Add("GrdTipPrazo", StringUtil.RTrim(this.context.localUtil.Format(AV44GrdTipPrazo, "")));
            this.forbiddenHiddens.Add("GrdValMulta", context.localUtil.Format(AV45GrdValMulta, "ZZZZ,ZZ9.99"));
            this.forbiddenHiddens.Add("GrdQtdDiasSuspensao", context.localUtil.Format((decimal)(AV42GrdQtdDiasSuspensao), "ZZZ9"));
            this.forbiddenHiddens.Add("GrdValUnitario", context.localUtil.Format(AV46GrdValUnitario, "ZZZ,ZZ9.99"));
            this.hsh = this.cgiGet("hsh" + "_42_" + sGXChecksfl_idx);
            // On a mismatch the failure and the values are logged, GxWebError is set to 1 so
            // EVT7X2 stops, and a 403 page is written.
            if (!GXUtil.CheckEncryptedHash(this.forbiddenHiddens.ToString(), this.hsh, GXKey))
            {
                GXUtil.WriteLogError("valsarix62:[ SecurityCheckFailed (403 Forbidden) value for]" + this.forbiddenHiddens.ToJSonString());
                GxWebError = 1;
                context.HttpContext.Response.StatusDescription = (403).ToString();
                context.HttpContext.Response.StatusCode = 403;
                context.WriteHtmlText("<title>403 Forbidden</title>");
                context.WriteHtmlText("<h1>403 Forbidden</h1>");
                context.WriteHtmlText("<p /><hr />");
                GXUtil.WriteLog("send_http_error_code " + (403).ToString());
            }
        }
        /// <summary>
        /// The grid paging helpers each return -1, and RF7X2 and gxnrGrid1_newrow use these values
        /// directly in their paging arithmetic.
        /// </summary>
        protected int subGrid1_fnc_Pagecount()
        {
            return -1;
        }
        protected int subGrid1_fnc_Recordcount()
        {
            return -1;
        }
        protected int subGrid1_fnc_Recordsperpage()
        {
            return -1;
        }
        protected int subGrid1_fnc_Currentpage()
        {
            return -1;
        }
        protected void before_start_formulas()
        {
            context.Gx_err = 0;
            edtavGrdnrotombo_Enabled = 0;
            edtavGrddsctitulomensagem_Enabled = 0;
            edtavGrdcodusuario_Enabled = 0;
            edtavGrdnomleitor_Enabled = 0;
            edtavGrdnrounidade_Enabled = 0;
            edtavGrddatretirada_Enabled = 0;
            edtavGrddatdevolucaoprevista_Enabled = 0;
            cmbavGrdtipemprestimo.Enabled = 0;
            edtavGrdqtdatraso_Enabled = 0;
            edtavGrdtipprazo_Enabled = 0;
            edtavGrdvalmulta_Enabled = 0;
            edtavGrdqtddiassuspensao_Enabled = 0;
            edtavGrdvalunitario_Enabled = 0;
            edtavGrdnrosequenciaept_Enabled = 0;
            edtavGrdmsgsituacao_Enabled = 0;
        }
        /// <summary>
        /// Runs the start event E157X2 with wbGlbDoneStart at 0 and then sets it to 1. On a POST it
        /// restores the hidden screen variables and the grid row count nRC_GXsfl_42, echoing each
        /// back to the client, and reloads GXKey from the session cookie.
        /// </summary>
        protected void STRUP7X0()
        {
            this.before_start_formulas();
            this.context.wbGlbDoneStart = 0;
            this.E157X2();
            this.context.wbGlbDoneStart = 1;
            if (StringUtil.StrCmp(this.context.GetRequestMethod(), "POST") == 0)
            {
                /* Read saved values. */
                nRC_GXsfl_42 = (int)(context.localUtil.CToN(cgiGet("nRC_GXsfl_42"), ",", "."));
                // Each restored value is passed to AssignAttri so the client copy stays in sync
                // with the server variable.
                AV65ScrNroTombo = cgiGet(edtavScrnrotombo_Internalname);
                AssignAttri("", false, "AV65ScrNroTombo", AV65ScrNroTombo);
                AV66ScrValSdtJSON = cgiGet(edtavScrvalsdtjson_Internalname);
                AssignAttri("", false, "AV66ScrValSdtJSON", AV66ScrValSdtJSON);
                AV62RolTombosReservados = cgiGet(edtavRoltombosreservados_Internalname);
                AssignAttri("", false, "AV62RolTombosReservados", AV62RolTombosReservados);
                AV61RolSeqReservas = cgiGet(edtavRolseqreservas_Internalname);
                AssignAttri("", false, "AV61RolSeqReservas", AV61RolSeqReservas);
                AV63ScrIndExecutouDevolucao = cgiGet(edtavScrindexecutoudevolucao_Internalname);
                AssignAttri("", false, "AV63ScrIndExecutouDevolucao", AV63ScrIndExecutouDevolucao);
                GXKey = Decrypt64(this.context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey());
            }
            else
            {
                this.dynload_actions();
            }
        }
        protected void GXStart()
        {
            this.E157X2();
            if (returnInSub)
            {
            }
        }
        /// <summary>
        /// Start event. It checks the "DIR0004" right, which yields the user code in
        /// AV75UsuCodCorr, and hides divTableinvisivel. It then passes that code by reference to
        /// pmip063, which returns AV76UsuCodUnidDepositaria, published as up to three digits. The
        /// executed-return and print-reservations flags start at "N".
        /// </summary>
        protected void E157X2()
        {
            new validaacessoaodireito(context).execute("DIR0004", out  AV75UsuCodCorr );
            AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
            divTableinvisivel_Visible = 0;
            AssignProp("", false, divTableinvisivel_Internalname, "Visible", StringUtil.LTrimStr((decimal)(divTableinvisivel_Visible), 5, 0), true);
            new pmip063(context).execute(ref  AV75UsuCodCorr, out  AV76UsuCodUnidDepositaria );
            AssignAttri("", false, "AV75UsuCodCorr", AV75UsuCodCorr);
            // The unit code is sent as a trimmed string of at most three digits.
            AssignAttri("", false, "AV76UsuCodUnidDepositaria", StringUtil.LTrimStr((decimal)(AV76UsuCodUnidDepositaria), 3, 0));
            AV63ScrIndExecutouDevolucao = "N";
            AssignAttri("", false, "AV63ScrIndExecutouDevolucao", AV63ScrIndExecutouDevolucao);
            AV64ScrIndImprimeReservas = "N";
        }
    }
}
