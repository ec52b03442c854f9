/*
 * Runs the server side of a paged, filtered list page of records held in the A fields (code, name,
 * address, CPF, class, status and dates). PA3F2 prepares the session key and focus once per
 * request. EVT3F2 decodes the posted event name and dispatches it to form events, grid paging or
 * per-row START and LOAD events, checking a row hash first. Refresh and RF3F2 open a cursor with
 * the AV filter values, filter each row further in memory and fill grid 104 fifteen rows at a
 * time. subGrid1client_rec_count_fnc repeats the same query and filter to count matches, which the
 * page-count and last-page helpers rely on.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
    public partial class talvinor198 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Parses and dispatches the posted event. The event name is one type character plus a
        /// name: "E" names ending in "." are form events, and "E" names ending in a four-digit row
        /// number are grid-row events. For example "ESTART.0003" becomes type "E" and then
        /// "START.0003", and row 3 is read before START runs.
        /// </summary>
        protected void EVT3F2()
        {
            // Only POST requests carry events; any other method leaves the page untouched.
            if (StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0)
            {
                // No event is dispatched when a redirect is pending, the user return flag is set
                // or an earlier step set wbErr.
                if ((!context.WillRedirect()) && (context.nUserReturn != 1) && (!wbErr))
                {
                    sEvt = cgiGet("_EventName");
                    EvtGridId = cgiGet("_EventGridId");
                    EvtRowId = cgiGet("_EventRowId");
                    if (StringUtil.Len(sEvt) > 0)
                    {
                        sEvtType = StringUtil.Left(sEvt, 1);
                        // Drops the type character so that only the event name and any row suffix
                        // remain.
                        sEvt = StringUtil.Right(sEvt, (short)(StringUtil.Len(sEvt) - 1));
                        // Events of type "M" skip all dispatching and also leave context.wbHandled
                        // unset.
                        if (StringUtil.StrCmp(sEvtType, "M") != 0)
                        {
                            if (StringUtil.StrCmp(sEvtType, "E") == 0)
                            {
                                // A trailing "." marks a form-level event; anything else is
                                // handled below as a grid-row event with a row-number suffix.
                                sEvtType = StringUtil.Right(sEvt, 1);
                                if (StringUtil.StrCmp(sEvtType, ".") == 0)
                                {
                                    sEvt = StringUtil.Left(sEvt, (short)(StringUtil.Len(sEvt) - 1));
                                    // RFR only marks the event handled and runs dynload_actions,
                                    // with no user event.
                                    if (StringUtil.StrCmp(sEvt, "RFR") == 0)
                                    {
                                        context.wbHandled = 1;
                                        {
                                            dynload_actions();
                                        }
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "ENTER") == 0)
                                    {
                                        context.wbHandled = 1;
                                        if (!wbErr)
                                        {
                                            // Each GXH_ hidden field holds the filter value from
                                            // the last render. Any difference from the current AV
                                            // value sets Rfr0gs, and E163F2 is then skipped for
                                            // this post.
                                            Rfr0gs = false;
                                            if (StringUtil.StrCmp(cgiGet("GXH_vNOMEINICIAL"), AV20NomeInicial) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (StringUtil.StrCmp(cgiGet("GXH_vSCRNOMECONTENDO"), AV17ScrNomeContendo) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (StringUtil.StrCmp(cgiGet("GXH_vTIUCODSELE"), AV28TiuCodSele) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            // The CPF and unit filters are numeric, so they are
                                            // parsed and compared as decimals rather than as text.
                                            if (context.localUtil.CToN(cgiGet("GXH_vUSBNROCPF"), ",", ".") != Convert.ToDecimal(AV37UsbNroCPF))
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (StringUtil.StrCmp(cgiGet("GXH_vSCRNOMBAIRROCIDADE"), AV46ScrNomBairroCidade) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (StringUtil.StrCmp(cgiGet("GXH_vSCRDSCEMAIL"), AV44ScrDscEmail) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (StringUtil.StrCmp(cgiGet("GXH_vUSBTURMA"), AV42UsbTurma) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (context.localUtil.CToN(cgiGet("GXH_vUNDCODSELE"), ",", ".") != Convert.ToDecimal(AV30UndCodSele))
                                            {
                                                Rfr0gs = true;
                                            }
                                            if (StringUtil.StrCmp(cgiGet("GXH_vINDATIVO"), AV15IndAtivo) != 0)
                                            {
                                                Rfr0gs = true;
                                            }
                                            // E163F2 runs only when all nine filter values match
                                            // their hidden copies.
                                            if (!Rfr0gs)
                                            {
                                                E163F2();
                                            }
                                            dynload_actions();
                                        }
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "REFRESH") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E173F2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'PROXIMO LIVRE'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E183F2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "'NOVO LEITOR'") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                        E193F2();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "LSCR") == 0)
                                    {
                                        context.wbHandled = 1;
                                        dynload_actions();
                                    }
                                    else if (StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0)
                                    {
                                        context.wbHandled = 1;
                                        // The paging direction comes from a separate GRID1PAGING
                                        // field. An unrecognised value moves no page, and the
                                        // return codes of the paging helpers are not used here.
                                        sEvt = cgiGet("GRID1PAGING");
                                        if (StringUtil.StrCmp(sEvt, "FIRST") == 0)
                                        {
                                            subgrid1_firstpage();
                                        }
                                        else if (StringUtil.StrCmp(sEvt, "PREV") == 0)
                                        {
                                            subgrid1_previouspage();
                                        }
                                        else if (StringUtil.StrCmp(sEvt, "NEXT") == 0)
                                        {
                                            subgrid1_nextpage();
                                        }
                                        else if (StringUtil.StrCmp(sEvt, "LAST") == 0)
                                        {
                                            subgrid1_lastpage();
                                        }
                                        dynload_actions();
                                    }
                                }
                                else
                                {
                                    // Splits off the four-digit row suffix, e.g. "LOAD.0012" gives
                                    // sEvtType "0012" and sEvt "LOAD.".
                                    sEvtType = StringUtil.Right(sEvt, 4);
                                    sEvt = StringUtil.Left(sEvt, (short)(StringUtil.Len(sEvt) - 4));
                                    if ((StringUtil.StrCmp(StringUtil.Left(sEvt, 5), "START") == 0) || (StringUtil.StrCmp(StringUtil.Left(sEvt, 4), "LOAD") == 0))
                                    {
                                        // Turns the suffix into the row index and rebuilds its
                                        // zero-padded form, e.g. 12 becomes "0012".
                                        nGXsfl_104_idx = (int)NumberUtil.Val(sEvtType, ".");
                                        sGXsfl_104_idx = StringUtil.PadL(StringUtil.LTrimStr(nGXsfl_104_idx, 4, 0), 4, "0");
                                        // Called after the row index is set and before the row's
                                        // controls are read.
                                        SubsflControlProps_1042();
                                        // Copies the posted values of this row's grid controls
                                        // into the A and AV fields, so the row event handlers see
                                        // this row's data. n53SetCod is cleared to mark SetCod as
                                        // present.
                                        AV14ImgEditar = cgiGet(edtavImgeditar_Internalname);
                                        A52UsbCod = StringUtil.Upper(cgiGet(edtUsbCod_Internalname));
                                        A888UsbNom = cgiGet(edtUsbNom_Internalname);
                                        A53SetCod = (int)(context.localUtil.CToN(cgiGet(edtSetCod_Internalname), ",", "."));
                                        n53SetCod = false;
                                        A51TiuCod = StringUtil.Upper(cgiGet(edtTiuCod_Internalname));
                                        A1019UsbTurma = cgiGet(edtUsbTurma_Internalname);
                                        AV12GrdDatValidade = context.localUtil.CToD(cgiGet(edtavGrddatvalidade_Internalname), 2);
                                        A1010UsbNroCelu = cgiGet(edtUsbNroCelu_Internalname);
                                        A1273UsbValEmai = cgiGet(edtUsbValEmai_Internalname);
                                        A997UsbDesEnde = cgiGet(edtUsbDesEnde_Internalname);
                                        A1006UsbNomBair = cgiGet(edtUsbNomBair_Internalname);
                                        A1007UsbNomCida = cgiGet(edtUsbNomCida_Internalname);
                                        A58UsbNroCPF = (long)(context.localUtil.CToN(cgiGet(edtUsbNroCPF_Internalname), ",", "."));
                                        AV10GrdDatAtualizacao = context.localUtil.CToD(cgiGet(edtavGrddatatualizacao_Internalname), 2);
                                        AV11GrdDatCadastro = context.localUtil.CToD(cgiGet(edtavGrddatcadastro_Internalname), 2);
                                        // The status combo gets its name and current value from
                                        // the post before the same value is copied into
                                        // A1004UsbIndAtiv.
                                        cmbUsbIndAtiv.Name = cmbUsbIndAtiv_Internalname;
                                        cmbUsbIndAtiv.CurrentValue = cgiGet(cmbUsbIndAtiv_Internalname);
                                        A1004UsbIndAtiv = cgiGet(cmbUsbIndAtiv_Internalname);
                                        AV13GrdQtdReservasAtivas = (short)(context.localUtil.CToN(cgiGet(edtavGrdqtdreservasativas_Internalname), ",", "."));
                                        // Checks the row's integrity hash before any row event
                                        // runs. A failure sets GxWebError, and the method returns
                                        // without running START or LOAD.
                                        CheckSecurityRow3F104(sGXsfl_104_idx);
                                        if (GxWebError != 0)
                                        {
                                            return;
                                        }
                                        sEvtType = StringUtil.Right(sEvt, 1);
                                        if (StringUtil.StrCmp(sEvtType, ".") == 0)
                                        {
                                            sEvt = StringUtil.Left(sEvt, (short)(StringUtil.Len(sEvt) - 1));
                                            if (StringUtil.StrCmp(sEvt, "START") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                                E203F2();
                                            }
                                            else if (StringUtil.StrCmp(sEvt, "LOAD") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                                E213F2();
                                            }
                                            else if (StringUtil.StrCmp(sEvt, "LSCR") == 0)
                                            {
                                                context.wbHandled = 1;
                                                dynload_actions();
                                            }
                                        }
                                        else
                                        {
                                        }
                                    }
                                }
                            }
                            // Every non-"M" event is marked handled here, including names that
                            // matched no branch above.
                            context.wbHandled = 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ends a web request. Unless a redirect is pending it forces Rfr0gs and rebuilds the grid
        /// through Refresh, then closes the HTML form only when the page is wrapped (nGXWrapped is
        /// 1).
        /// </summary>
        protected void WE3F2()
        {
            if (!GxWebStd.gx_redirect(context))
            {
                Rfr0gs = true;
                Refresh();
                if (!GxWebStd.gx_redirect(context))
                {
                    if (nGXWrapped == 1)
                    {
                        RenderHtmlCloseForm();
                    }
                }
            }
        }
        /// <summary>
        /// Request preparation guarded by nDonePA, so the body runs at most once until that flag is
        /// reset.
        /// </summary>
        protected void PA3F2()
        {
            if (nDonePA == 0)
            {
                // When no GX_SESSION_ID cookie exists, one is created holding the encryption key
                // encrypted with the server key.
                if (string.IsNullOrEmpty(StringUtil.RTrim(context.GetCookie("GX_SESSION_ID"))))
                {
                    gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64(GeneXus.Encryption.Crypto.GetEncryptionKey(), GeneXus.Encryption.Crypto.GetServerKey()), "", DateTime.MinValue, "", 0);
                }
                // GXKey is recovered from the cookie on every first pass. CheckSecurityRow3F104
                // repeats this decryption to verify row hashes.
                GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
                toggleJsOutput = isJsOutputEnabled();
                init_web_controls();
                if ( toggleJsOutput )
                {
                }
                if ( ! context.isAjaxRequest( ) )
                {
                   // Focus goes to the initial-name filter field only on full page loads, not on
                   // Ajax calls.
                   GX_FocusControl = edtavNomeinicial_Internalname;
                   AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                }
                nDonePA = 1;
            }
        }
        protected void dynload_actions()
        {
        }
        /// <summary>
        /// Sends grid rows from the current row index up to nRC_GXsfl_104, each with its security
        /// row, then appends the grid container as JSON to the response.
        /// </summary>
        protected void gxnrGrid1_newrow( )
        {
            GxWebStd.set_html_headers( context, 0, "", "");
            SubsflControlProps_1042( ) ;
            while ( nGXsfl_104_idx <= nRC_GXsfl_104 )
            {
                sendrow_1042( ) ;
                sendsecurityrow_1042( ) ;
                // On the last page the index wraps after the fifteenth row: with
                // subGrid1_Islastpage 1 and index 15, 16 is over 15, so the next index is 1.
                // Otherwise it just steps up by one.
                nGXsfl_104_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_104_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_104_idx+1);
                sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_104_idx, 4, 0), 4, "0");
                SubsflControlProps_1042( ) ;
            }
            AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
        }

        protected void send_integrity_hashes( )
        {
        }

        /// <summary>
        /// Only for Ajax requests, re-runs dynload_actions and the start formulas.
        /// </summary>
        protected void clear_multi_value_controls( )
        {
            if ( context.isAjaxRequest( ) )
            {
                dynload_actions( ) ;
                before_start_formulas( ) ;
            }
        }

        /// <summary>
        /// Forces the status filter to a value the combo accepts and pushes it back to the client.
        /// This is skipped when the combo has no items.
        /// </summary>
        protected void fix_multi_value_controls( )
        {
            if ( cmbavIndativo.ItemCount > 0 )
            {
               AV15IndAtivo = cmbavIndativo.getValidValue(AV15IndAtivo);
               AssignAttri("", false, "AV15IndAtivo", AV15IndAtivo);
            }
        }

        /// <summary>
        /// Sends the integrity hashes, rebuilds the grid through RF3F2, and adds the footer hashes
        /// only in full Ajax mode.
        /// </summary>
        public void Refresh( )
        {
            send_integrity_hashes( ) ;
            RF3F2( ) ;
            if ( isFullAjaxMode( ) )
            {
               send_integrity_footer_hashes( ) ;
            }
            /* End function Refresh */
        }
        /// <summary>
        /// Resets the error code and builds the JavaScript prompt links for the type and unit
        /// filter fields. Each link passes the field as an output control of the popup.
        /// </summary>
        protected void initialize_formulas( )
        {
            /* GeneXus formulas. */
            context.Gx_err = 0;
            imgprompt_Tiucodsele_Link = "javascript:gx.popup.openPrompt('"+((StringUtil.StrCmp(context.GetTheme( ),"GxModernEvolutionSkin")==0) ? "hztipusb.aspx" : "hztipusb.aspx")+"',[{Ctrl:gx.dom.el('"+"vTIUCODSELE"+"'), id:'"+"vTIUCODSELE"+"'"+",IOType:'out'}],null,'', false,false);";
            imgprompt_Undcodsele_Link = "javascript:gx.popup.openPrompt('"+((StringUtil.StrCmp(context.GetTheme( ),"GxModernEvolutionSkin")==0) ? "hzundep.aspx" : "hzundep.aspx")+"',[{Ctrl:gx.dom.el('"+"vUNDCODSELE"+"'), id:'"+"vUNDCODSELE"+"'"+",IOType:'out'}],null,'', false,false);";
        }
        /// <summary>
        /// Counts the records that the grid would show. It opens cursor 0 with the same five filter
        /// parameters as RF3F2 and applies the same in-memory condition to each fetched row. Both
        /// conditions must stay identical, or the page count and last page will not match the rows
        /// the grid displays. It also sets GRID1_nEOF.
        /// </summary>
        protected int subGrid1client_rec_count_fnc( )
        {
            GRID1_nRecordCount = 0;
            /* Optimized for local server connection. */
            /* Using cursor H003F2 */
            pr_default.execute(0, new Object[] {AV20NomeInicial, AV37UsbNroCPF, AV30UndCodSele, AV28TiuCodSele, AV15IndAtivo});
            // Cursor status 101 marks the end of the data and ends the loop.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1003UsbEndElet = H003F2_A1003UsbEndElet[0];
               A996UsbDatVali = H003F2_A996UsbDatVali[0];
               A991UsbDatCada = H003F2_A991UsbDatCada[0];
               A990UsbDatAtua = H003F2_A990UsbDatAtua[0];
               A56UsbNomSemA = H003F2_A56UsbNomSemA[0];
               A1004UsbIndAtiv = H003F2_A1004UsbIndAtiv[0];
               A58UsbNroCPF = H003F2_A58UsbNroCPF[0];
               A1007UsbNomCida = H003F2_A1007UsbNomCida[0];
               A1006UsbNomBair = H003F2_A1006UsbNomBair[0];
               A997UsbDesEnde = H003F2_A997UsbDesEnde[0];
               A1010UsbNroCelu = H003F2_A1010UsbNroCelu[0];
               A1019UsbTurma = H003F2_A1019UsbTurma[0];
               A51TiuCod = H003F2_A51TiuCod[0];
               A53SetCod = H003F2_A53SetCod[0];
               n53SetCod = H003F2_n53SetCod[0];
               A888UsbNom = H003F2_A888UsbNom[0];
               A52UsbCod = H003F2_A52UsbCod[0];
               // Keeps a row only when all of these hold. Its accent-free name is not above
               // NomeInicial followed by "ZZZ". The name-contains filter is empty, matches the
               // garnorex016 result of the name (AV54Udparg1) or matches the upper-cased code. The
               // district/city filter is empty or matches the converted city or district
               // (AV55Udparg2). The class matches or its filter is empty. The e-mail contains the
               // e-mail filter. Each pattern is "%" plus the value, right-padded with "%" to 254
               // characters.
               if ( ! ( ( StringUtil.StrCmp(A56UsbNomSemA, StringUtil.Concat( AV20NomeInicial, "ZZZ", "")) > 0 ) ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ScrNomeContendo)) ) || ( StringUtil.Like( new GeneXus.Programs.garnorex016(context).executeUdp( A888UsbNom, 70) , StringUtil.PadR( StringUtil.Concat( "%", AV54Udparg1, "") , 254 , "%"),  ' ' ) ) || ( StringUtil.Like( StringUtil.Upper( A52UsbCod) , StringUtil.PadR( StringUtil.Upper( StringUtil.Concat( "%", AV17ScrNomeContendo, "")) , 254 , "%"),  ' ' ) ) ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV46ScrNomBairroCidade)) ) || ( StringUtil.Like( new GeneXus.Programs.garnorex016(context).executeUdp( A1007UsbNomCida, 25) , StringUtil.PadR( StringUtil.Concat( "%", AV55Udparg2, "") , 254 , "%"),  ' ' ) ) || ( StringUtil.Like( new GeneXus.Programs.garnorex016(context).executeUdp( A1006UsbNomBair, 25) , StringUtil.PadR( StringUtil.Concat( "%", AV55Udparg2, "") , 254 , "%"),  ' ' ) ) ) && ( ( StringUtil.Like( StringUtil.Upper( A1019UsbTurma) , StringUtil.PadR( StringUtil.Concat( "%", StringUtil.Upper( AV42UsbTurma), "") , 254 , "%"),  ' ' ) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV42UsbTurma)) ) ) && ( ( StringUtil.Like( StringUtil.Upper( A1003UsbEndElet) , StringUtil.PadR( StringUtil.Concat( "%", StringUtil.Upper( AV44ScrDscEmail), "") , 254 , "%"),  ' ' ) ) ) )
               {
                  // Computes the e-mail value for the matched code through an out parameter that
                  // starts from the field's current value.
                  GXt_char1 = A1273UsbValEmai;
                  new GeneXus.Programs.retornaemailfinalaserusadoparaleitor(context ).execute( A52UsbCod, out  GXt_char1) ;
                  A1273UsbValEmai = GXt_char1;
                  // Single quotes in the code are escaped as \' before encoding, so a code such as
                  // O'X cannot end the JavaScript string of the reservations popup link.
                  edtavGrdqtdreservasativas_Link = "javascript:gx.popup.openPrompt('"+((StringUtil.StrCmp(context.GetTheme( ),"GxModernEvolutionSkin")==0) ? "listaselecaoreservas.aspx" : "listaselecaoreservas.aspx")+"',["+"'"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( A52UsbCod), "'", "\\'"))+"'],null,'', false,false);";
                  GRID1_nRecordCount = (long)(GRID1_nRecordCount+1);
               }
               pr_default.readNext(0);
            }
            // GRID1_nEOF is 1 only when the cursor was read to its end.
            GRID1_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // Returns the count of matches, e.g. 31 matching rows returns 31, whatever page is
            // shown.
            return (int)(GRID1_nRecordCount) ;
         }

         /// <summary>
         /// Fills grid 104 for the current page. It runs the Refresh user event, sets the container
         /// properties and normalises the status filter, then reads cursor 1 with the filter
         /// values. It applies the in-memory condition and runs the Load event for each matching
         /// row until the page window is full, then renders the grid through WB3F0.
         /// </summary>
         protected void RF3F2( )
         {
            if ( isAjaxCallMode( ) )
            {
               // On Ajax calls old rows are cleared, so the response carries only this refresh's
               // rows.
               Grid1Container.ClearRows();
            }
            // wbStart and wbEnd bracket the rendering of grid 104.
            wbStart = 104;
            /* Execute user event: Refresh */
            E173F2 ();
            nGXsfl_104_idx = 1;
            sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_104_idx, 4, 0), 4, "0");
            SubsflControlProps_1042( ) ;
            bGXsfl_104_Refreshing = true;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            Grid1Container.AddObjectProperty("Class", "MultiAcervo_GridListagem");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            // The client page size is the fixed fifteen rows from subGrid1_fnc_Recordsperpage.
            Grid1Container.PageSize = subGrid1_fnc_Recordsperpage( );
            // The flag is true only while fix_multi_value_controls runs during this refresh.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls( ) ;
            gxdyncontrolsrefreshing = false;
            // Rows are neither read nor rendered when a redirect is pending or the user return
            // flag is set.
            if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
            {
               SubsflControlProps_1042( ) ;
               /* Using cursor H003F3 */
               pr_default.execute(1, new Object[] {AV20NomeInicial, AV37UsbNroCPF, AV30UndCodSele, AV28TiuCodSele, AV15IndAtivo});
               nGXsfl_104_idx = 1;
               sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_104_idx, 4, 0), 4, "0");
               SubsflControlProps_1042( ) ;
               GRID1_nEOF = 0;
               // Stops at end of data or once GRID1_nCurrentRecord reaches the page's first record
               // plus 15. For example, with the first record on the page at 15, reading stops when
               // the current record reaches 30.
               while ( ( (pr_default.getStatus(1) != 101) ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) )
               {
                  A1003UsbEndElet = H003F3_A1003UsbEndElet[0];
                  A996UsbDatVali = H003F3_A996UsbDatVali[0];
                  A991UsbDatCada = H003F3_A991UsbDatCada[0];
                  A990UsbDatAtua = H003F3_A990UsbDatAtua[0];
                  A56UsbNomSemA = H003F3_A56UsbNomSemA[0];
                  A1004UsbIndAtiv = H003F3_A1004UsbIndAtiv[0];
                  A58UsbNroCPF = H003F3_A58UsbNroCPF[0];
                  A1007UsbNomCida = H003F3_A1007UsbNomCida[0];
                  A1006UsbNomBair = H003F3_A1006UsbNomBair[0];
                  A997UsbDesEnde = H003F3_A997UsbDesEnde[0];
                  A1010UsbNroCelu = H003F3_A1010UsbNroCelu[0];
                  A1019UsbTurma = H003F3_A1019UsbTurma[0];
                  A51TiuCod = H003F3_A51TiuCod[0];
                  A53SetCod = H003F3_A53SetCod[0];
                  n53SetCod = H003F3_n53SetCod[0];
                  A888UsbNom = H003F3_A888UsbNom[0];
                  A52UsbCod = H003F3_A52UsbCod[0];
                  // Same row condition as in subGrid1client_rec_count_fnc; a change to one must be
                  // made to the other.
                  if ( ! ( ( StringUtil.StrCmp(A56UsbNomSemA, StringUtil.Concat( AV20NomeInicial, "ZZZ", "")) > 0 ) ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV17ScrNomeContendo)) ) || ( StringUtil.Like( new GeneXus.Programs.garnorex016(context).executeUdp( A888UsbNom, 70) , StringUtil.PadR( StringUtil.Concat( "%", AV54Udparg1, "") , 254 , "%"),  ' ' ) ) || ( StringUtil.Like( StringUtil.Upper( A52UsbCod) , StringUtil.PadR( StringUtil.Upper( StringUtil.Concat( "%", AV17ScrNomeContendo, "")) , 254 , "%"),  ' ' ) ) ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV46ScrNomBairroCidade)) ) || ( StringUtil.Like( new GeneXus.Programs.garnorex016(context).executeUdp( A1007UsbNomCida, 25) , StringUtil.PadR( StringUtil.Concat( "%", AV55Udparg2, "") , 254 , "%"),  ' ' ) ) || ( StringUtil.Like( new GeneXus.Programs.garnorex016(context).executeUdp( A1006UsbNomBair, 25) , StringUtil.PadR( StringUtil.Concat( "%", AV55Udparg2, "") , 254 , "%"),  ' ' ) ) ) && ( ( StringUtil.Like( StringUtil.Upper( A1019UsbTurma) , StringUtil.PadR( StringUtil.Concat( "%", StringUtil.Upper( AV42UsbTurma), "") , 254 , "%"),  ' ' ) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV42UsbTurma)) ) ) && ( ( StringUtil.Like( StringUtil.Upper( A1003UsbEndElet) , StringUtil.PadR( StringUtil.Concat( "%", StringUtil.Upper( AV44ScrDscEmail), "") , 254 , "%"),  ' ' ) ) ) )
                  {
                     GXt_char1 = A1273UsbValEmai;
                     new GeneXus.Programs.retornaemailfinalaserusadoparaleitor(context ).execute( A52UsbCod, out  GXt_char1) ;
                     A1273UsbValEmai = GXt_char1;
                     edtavGrdqtdreservasativas_Link = "javascript:gx.popup.openPrompt('"+((StringUtil.StrCmp(context.GetTheme( ),"GxModernEvolutionSkin")==0) ? "listaselecaoreservas.aspx" : "listaselecaoreservas.aspx")+"',["+"'"+GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( A52UsbCod), "'", "\\'"))+"'],null,'', false,false);";
                     // The Load user event runs only for rows that pass the condition.
                     E213F2 ();
                  }
                  pr_default.readNext(1);
               }
               // GRID1_nEOF is 1 only when the cursor ran out of rows, not when the page filled.
               // subgrid1_nextpage reads this flag.
               GRID1_nEOF = (short)(((pr_default.getStatus(1) == 101) ? 1 : 0));
               pr_default.close(1);
               wbEnd = 104;
               WB3F0( ) ;
            }
            bGXsfl_104_Refreshing = true;
         }
         protected void send_integrity_lvl_hashes3F2( )
         {
         }

         /// <summary>
         /// Verifies one grid row. It rebuilds the expected property set from a per-row salt and
         /// the row's code, then checks it against the posted hsh_104_&lt;row&gt; value using the
         /// key from the session cookie. On mismatch it logs the values, sets GxWebError and writes
         /// a 403 Forbidden page.
         /// </summary>
         protected void CheckSecurityRow3F104( string sGXChecksfl_idx )
         {
            GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey());
            forbiddenHiddens = new GXProperties();
            // The salt combines the grid number, the row index and the page name, so a hash is
            // valid only for its own row on this page.
            forbiddenHiddens.Add("hshsalt", "hsh"+"_104_"+sGXChecksfl_idx+"TalviNor198");
            // The code is formatted with the "@!" picture before hashing.
            forbiddenHiddens.Add("UsbCod", StringUtil.RTrim( context.localUtil.Format( A52UsbCod, "@!")));
            hsh = cgiGet( "hsh_104_"+sGXChecksfl_idx);
            if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
            {
               GXUtil.WriteLogError("talvinor198:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = (403).ToString();
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>") ;
               context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
               context.WriteHtmlText( "<p /><hr />") ;
               GXUtil.WriteLog("send_http_error_code " + ((403).ToString()));
            }
         }

         /// <summary>
         /// Number of pages, rounded up. 31 records give 31 % 15 = 1, so Int(2.07) + 1 = 3 pages.
         /// 30 records divide exactly and give 2 pages, and 0 records give 0 pages.
         /// </summary>
         protected int subGrid1_fnc_Pagecount( )
         {
            GRID1_nRecordCount = subGrid1_fnc_Recordcount( );
            if ( (decimal)(((decimal)(((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))))))==Convert.ToDecimal( 0 ) )
            {
               // The quotient is rounded to six decimals with banker's rounding before Int
               // truncates it.
               return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))), 6, MidpointRounding.ToEven)))) ;
            }
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nRecordCount/ (decimal)(subGrid1_fnc_Recordsperpage( ))), 6, MidpointRounding.ToEven)))+1) ;
         }

         protected int subGrid1_fnc_Recordcount( )
         {
            // Each call reruns the full counting query.
            return subGrid1client_rec_count_fnc( ) ;
         }

         protected int subGrid1_fnc_Recordsperpage( )
         {
            // Fifteen rows per page; every paging calculation in this class uses this value.
            return 15;
         }

         /// <summary>
         /// One-based page number from the first record on the page, e.g. first record 30 gives 30
         /// / 15 + 1 = 3.
         /// </summary>
         protected int subGrid1_fnc_Currentpage( )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID1_nFirstRecordOnPage/ (decimal)(subGrid1_fnc_Recordsperpage( ))), 6, MidpointRounding.ToEven)))+1) ;
         }

         /// <summary>
         /// Moves to the first page; always returns 0.
         /// </summary>
         protected Int16 subgrid1_firstpage( )
         {
            GRID1_nFirstRecordOnPage = 0;
            return (Int16)(0) ;
	      }

         /// <summary>
         /// Advances fifteen records only while GRID1_nEOF is 0. It returns 0 when it moved and 2
         /// when the last refresh had already reached the end of the data.
         /// </summary>
         protected Int16 subgrid1_nextpage( )
         {
            if ( GRID1_nEOF == 0 )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage+subGrid1_fnc_Recordsperpage( ));
            }
            return (Int16)((GRID1_nEOF==0) ? 0 : 2) ;
         }

         /// <summary>
         /// Steps back fifteen records when at least fifteen precede the page, e.g. from 15 to 0.
         /// Otherwise it leaves the position unchanged and returns 2.
         /// </summary>
         protected Int16 subgrid1_previouspage( )
         {
            if ( GRID1_nFirstRecordOnPage >= subGrid1_fnc_Recordsperpage( ) )
            {
               GRID1_nFirstRecordOnPage = (long)(GRID1_nFirstRecordOnPage-subGrid1_fnc_Recordsperpage( ));
            }
            else
            {
               return 2 ;
            }
            return (Int16)(0) ;
         }
         /// <summary>
         /// Positions the window on the last page.
         /// </summary>
         protected Int16 subgrid1_lastpage( )
         {
            // The return value is discarded; the call is made because counting stores the total in
            // GRID1_nRecordCount, which the steps below read.
            subGrid1_fnc_Recordcount( ) ;
            if ( GRID1_nRecordCount > subGrid1_fnc_Recordsperpage( ) )
            {
               // With an exact multiple the last page is a full fifteen rows, e.g. 30 records
               // start it at 15.
               if ( (decimal)(((decimal)(((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))))))==Convert.ToDecimal( 0 ) )
               {
                  GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-subGrid1_fnc_Recordsperpage( ));
               }
               else
               {
                  // Otherwise the last page holds the remainder, e.g. 31 records give 31 - 1 = 30.
                  GRID1_nFirstRecordOnPage = (long)(GRID1_nRecordCount-((decimal)(((GRID1_nRecordCount) % (subGrid1_fnc_Recordsperpage( ))))));
               }
            }
            else
            {
               // Fifteen or fewer records fit on one page, which starts at record 0.
               GRID1_nFirstRecordOnPage = 0;
            }
            return (Int16)(0) ;
         }

	}
}
