/*
 * Runs the server side of one web page's request cycle. PA162 sets up the session key once, and
 * STRUP160 runs the Start routine E25162 before reading and range-checking the posted form values.
 * On a postback, those posted values therefore overwrite the defaults Start has just set. On a
 * POST, EVT162 decodes the posted event name and routes it to one of the E...162 handlers. WE162
 * then redraws through Refresh and RF162, which rebuild the Subfile1 grid and write the page. All
 * of these methods share state through class fields: the AV values, the grid row index
 * nGXsfl_123_idx and its padded text, the wbErr flag and GXKey.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class melrilor : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Decodes _EventName. The first character is a prefix: "M" events are left unrouted, and
		/// "E" events either end in "." (page events) or end in a four-digit row number (grid-row
		/// events). Example: "ESTART.0003" loses its "E" to become "START.0003". Its last character
		/// is not ".", so the suffix "0003" becomes row index 3, and the remaining "START."
		/// resolves to START, which calls E25162.
		/// </summary>
		protected void EVT162( )
		{
			if ( String.Compare( context.GetRequestMethod( ), "POST") == 0 )
			{
				// Dispatch is skipped when a redirect is pending, the user has returned, or wbErr
				// was set earlier, for instance by the range checks in STRUP160.
				if ( ( ! (context.WillRedirect( ) || (context.nUserReturn == 1)) ) && ( ! wbErr ) )
				{
					sEvt = cgiGet( "_EventName");
					EvtGridId = cgiGet( "_EventGridId");
					EvtRowId = cgiGet( "_EventRowId");
					if ( StringUtil.Len( sEvt) > 0 )
					{
						sEvtType = StringUtil.Left( sEvt, 1);
						// Drops the one-character prefix; the remaining length is cast to short.
						sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
						if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
						{
							if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
							{
								// A trailing "." marks a page-level event; any other ending takes
								// the row-suffix branch below.
								sEvtType = StringUtil.Right( sEvt, 1);
								if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
								{
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
									if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
									{
										// Setting wbHandled to 1 marks the event as consumed; the
										// assignment after the branches does the same for every
										// non-"M" event, even one whose name matches no branch.
										context.wbHandled = 1;
										dynload_actions( ) ;
									}
									else if ( StringUtil.StrCmp(sEvt, "'PROXIMO REGISTRO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E15162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'REGISTRO ANTERIOR'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E16162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'APAGA CAMPO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E17162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'APAGA SUBCAMPO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E18162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
									{
										context.wbHandled = 1;
										if ( ! wbErr )
										{
											// Rfr0gs is cleared just before the test, so every
											// ENTER that reaches this point runs E19162; WE162
											// sets Rfr0gs back to true before redrawing.
											Rfr0gs = false;
											if ( ! Rfr0gs )
											{
												E19162 ();
											}
											dynload_actions( ) ;
										}
									}
									else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E20162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'EXEMPLARES'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E21162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'PADRAO'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E22162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'AUTORIDADES EM LOTE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E23162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "'TRANSFERE'") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										E24162 ();
									}
									else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
									{
										context.wbHandled = 1;
										dynload_actions( ) ;
										dynload_actions( ) ;
									}
								}
								else
								{
									// Grid-row events carry a fixed four-character row number at
									// the end, for example "0003", which is split off here.
									sEvtType = StringUtil.Right( sEvt, 4);
									sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
									// The row's posted cells are read only for names beginning
									// with START, LOAD or CANCEL.
									if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
									{
										// NumberUtil.Val turns "0003" into 3, and PadL restores
										// "0003"; SubsflControlProps_1232 uses that padded text to
										// form the row's control names.
										nGXsfl_123_idx = (int)(NumberUtil.Val( sEvtType, "."));
										sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
										SubsflControlProps_1232( ) ;
										// These internal names depend on the row suffix set just
										// above, so each read picks up the cell of that row.
										AV34GrdNroEtiqueta = cgiGet( edtavGrdnroetiqueta_Internalname);
										AV36GrdValIndicador = cgiGet( edtavGrdvalindicador_Internalname);
										AV35GrdValConteudo = cgiGet( edtavGrdvalconteudo_Internalname);
										// If the row check leaves GxWebError non-zero, the method
										// returns without running any row event.
										CheckSecurityRow16123( sGXsfl_123_idx) ;
										if ( GxWebError != 0 )
										{
											return  ;
										}
										sEvtType = StringUtil.Right( sEvt, 1);
										if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
										{
											sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
											if ( StringUtil.StrCmp(sEvt, "START") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E25162 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
												E26162 ();
											}
											else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
											{
												context.wbHandled = 1;
												dynload_actions( ) ;
											}
										}
									}
								}
							}
							context.wbHandled = 1;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs after event dispatch unless a redirect is pending. It sets Rfr0gs and redraws
		/// through Refresh, then closes the HTML form only when the page is wrapped (nGXWrapped is
		/// 1) and no redirect arose during the refresh.
		/// </summary>
		protected void WE162( )
		{
			if ( ! GxWebStd.gx_redirect( context) )
			{
				Rfr0gs = true;
				Refresh( ) ;
				if ( ! GxWebStd.gx_redirect( context) )
				{
					if ( ( nGXWrapped == 1 ) )
					{
						RenderHtmlCloseForm( ) ;
					}
				}
			}
		}

		/// <summary>
		/// One-time preparation guarded by nDonePA. If the GX_SESSION_ID cookie is blank, it stores
		/// the encryption key encrypted with the server key; it then decrypts that cookie into
		/// GXKey. Focus goes to the tiddes field only on full page loads, not on Ajax calls.
		/// </summary>
		protected void PA162( )
		{
			if ( nDonePA == 0 )
			{
				if ( String.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				if ( ! context.isAjaxRequest( ) )
				{
					GX_FocusControl = edtavTiddes_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
				nDonePA = 1;
			}
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Answers an Ajax request for grid rows. Starting from the current nGXsfl_123_idx, it
		/// emits each row plus its security row up to the posted count nRC_GXsfl_123, then appends
		/// the container's JSON.
		/// </summary>
		protected void gxnrSubfile1_newrow( )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			SubsflControlProps_1232( ) ;
			while ( nGXsfl_123_idx <= nRC_GXsfl_123 )
			{
				sendrow_1232( ) ;
				sendsecurityrow_1232( ) ;
				// When the grid is on its last page and the next index would pass
				// subSubfile1_fnc_Recordsperpage, the index wraps to 1; otherwise it simply
				// advances by one.
				nGXsfl_123_idx = (subSubfile1_Islastpage==1)&&(nGXsfl_123_idx+1>subSubfile1_fnc_Recordsperpage( )) ? 1 : nGXsfl_123_idx+1;
				sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
				SubsflControlProps_1232( ) ;
			}
			AddString( context.httpAjaxContext.getJSONContainerResponse( Subfile1Container)) ;
			/* End function gxnrSubfile1_newrow */
		}

		protected void send_integrity_hashes( )
		{
		}

		/// <summary>
		/// Only on Ajax requests are the before-start formulas reapplied, so the read-only fields
		/// are disabled again.
		/// </summary>
		protected void clear_multi_value_controls( )
		{
			if ( context.isAjaxRequest( ) )
			{
				dynload_actions( ) ;
				before_start_formulas( ) ;
			}
		}

		protected void fix_multi_value_controls( )
		{
			// The radio value is right-trimmed. The checkbox is forced to "S" or "N": anything
			// other than "S" after trimming, including an empty string, becomes "N".
			AV43IndModeloApresentacao = StringUtil.RTrim( AV43IndModeloApresentacao);
			AssignAttri("", false, "AV43IndModeloApresentacao", AV43IndModeloApresentacao);
			AV63ScrIndConfirmaProcessamento = (StringUtil.StrCmp(StringUtil.RTrim( AV63ScrIndConfirmaProcessamento), "S")==0 ? "S" : "N");
			AssignAttri("", false, "AV63ScrIndConfirmaProcessamento", AV63ScrIndConfirmaProcessamento);
		}

		/// <summary>
		/// RF162 does the redraw; the footer hashes follow only in full Ajax mode.
		/// </summary>
		public void Refresh( )
		{
			send_integrity_hashes( ) ;
			RF162( ) ;
			if ( isFullAjaxMode( ) )
			{
				send_integrity_footer_hashes( ) ;
			}
		}

		/// <summary>
		/// Resets Gx_err and disables the read-only edits, pushing each Enabled=0 to the client
		/// through AssignProp. The three grid cell fields only have their Enabled field set to 0.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavDocnro_Enabled = 0;
			AssignProp("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocnro_Enabled), 5, 0), true);
			edtavTiddes_Enabled = 0;
			AssignProp("", false, edtavTiddes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTiddes_Enabled), 5, 0), true);
			edtavCednroitem_Enabled = 0;
			AssignProp("", false, edtavCednroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCednroitem_Enabled), 5, 0), true);
			edtavCednroartigo_Enabled = 0;
			AssignProp("", false, edtavCednroartigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCednroartigo_Enabled), 5, 0), true);
			edtavDscdicionario_Enabled = 0;
			AssignProp("", false, edtavDscdicionario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscdicionario_Enabled), 5, 0), true);
			edtavGrdnroetiqueta_Enabled = 0;
			edtavGrdvalindicador_Enabled = 0;
			edtavGrdvalconteudo_Enabled = 0;
		}

		/// <summary>
		/// Redraws the page. On Ajax calls the grid rows are cleared first, so they are not added
		/// twice. It then runs the REFRESH handler E20162 and restarts the row index at 1 ("0001").
		/// Next it sets the container properties and normalises the multi-value controls. Unless a
		/// redirect is pending, it finally runs the LOAD handler E26162 and writes the page with
		/// WB160.
		/// </summary>
		protected void RF162( )
		{
			if ( isAjaxCallMode( ) )
			{
				Subfile1Container.ClearRows();
			}
			wbStart = 123;
			E20162 ();
			nGXsfl_123_idx = 1;
			sGXsfl_123_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_123_idx), 4, 0), 4, "0");
			SubsflControlProps_1232( ) ;
			bGXsfl_123_Refreshing = true;
			Subfile1Container.AddObjectProperty("GridName", "Subfile1");
			Subfile1Container.AddObjectProperty("CmpContext", "");
			Subfile1Container.AddObjectProperty("InMasterPage", "false");
			Subfile1Container.AddObjectProperty("Class", "Grid");
			Subfile1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
			Subfile1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
			Subfile1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSubfile1_Backcolorstyle), 1, 0, ".", "")));
			Subfile1Container.PageSize = subSubfile1_fnc_Recordsperpage( );
			if ( subSubfile1_Islastpage != 0 )
			{
				// On the last page, the first record shown is subSubfile1_fnc_Recordcount minus
				// subSubfile1_fnc_Recordsperpage. The result goes into a hidden field and into the
				// container so the client can page.
				SUBFILE1_nFirstRecordOnPage = (long)(subSubfile1_fnc_Recordcount( )-subSubfile1_fnc_Recordsperpage( ));
				GxWebStd.gx_hidden_field( context, "SUBFILE1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(SUBFILE1_nFirstRecordOnPage), 15, 0, ".", "")));
				Subfile1Container.AddObjectProperty("SUBFILE1_nFirstRecordOnPage", SUBFILE1_nFirstRecordOnPage);
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs.
			gxdyncontrolsrefreshing = true;
			fix_multi_value_controls( ) ;
			gxdyncontrolsrefreshing = false;
			if ( ! (context.WillRedirect( ) || (context.nUserReturn == 1)) )
			{
				SubsflControlProps_1232( ) ;
				E26162 ();
				wbEnd = 123;
				WB160( ) ;
			}
			bGXsfl_123_Refreshing = true;
		}

		protected void send_integrity_lvl_hashes162( )
		{
		}

		/// <summary>
		/// Re-derives GXKey from the session cookie, decrypted with the server key; the row index
		/// argument plays no part in the result.
		/// </summary>
		protected void CheckSecurityRow16123( string sGXChecksfl_idx )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Each of the four paging helpers returns the constant -1. Recordsperpage feeds the page
		/// size and the row wrap in gxnrSubfile1_newrow, and Recordcount feeds the first-record
		/// arithmetic in RF162.
		/// </summary>
		protected int subSubfile1_fnc_Pagecount( )
		{
			return -1 ;
		}

		protected int subSubfile1_fnc_Recordcount( )
		{
			return -1 ;
		}

		protected int subSubfile1_fnc_Recordsperpage( )
		{
			return -1 ;
		}

		protected int subSubfile1_fnc_Currentpage( )
		{
			return -1 ;
		}

		/// <summary>
		/// Applies the same disabling as initialize_formulas. It runs first in STRUP160, and on
		/// Ajax requests through clear_multi_value_controls.
		/// </summary>
		protected void before_start_formulas( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
			edtavDocnro_Enabled = 0;
			AssignProp("", false, edtavDocnro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDocnro_Enabled), 5, 0), true);
			edtavTiddes_Enabled = 0;
			AssignProp("", false, edtavTiddes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTiddes_Enabled), 5, 0), true);
			edtavCednroitem_Enabled = 0;
			AssignProp("", false, edtavCednroitem_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCednroitem_Enabled), 5, 0), true);
			edtavCednroartigo_Enabled = 0;
			AssignProp("", false, edtavCednroartigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCednroartigo_Enabled), 5, 0), true);
			edtavDscdicionario_Enabled = 0;
			AssignProp("", false, edtavDscdicionario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscdicionario_Enabled), 5, 0), true);
			edtavGrdnroetiqueta_Enabled = 0;
			edtavGrdvalindicador_Enabled = 0;
			edtavGrdvalconteudo_Enabled = 0;
		}

		protected void STRUP160( )
		{
			/* Before Start, stand alone formulas. */
			before_start_formulas( ) ;
			// wbGlbDoneStart is 0 while the Start routine runs and 1 once it has finished.
			context.wbGlbDoneStart = 0;
			/* Execute Start event if defined. */
			/* Execute user event: 'Start' */
			E25162 ();
			context.wbGlbDoneStart = 1;
			/* After Start, stand alone formulas. */
			imgprompt_Dicnroetiqueta_Link = "javascript:gx.popup.openPrompt('"+"hzcampos.aspx" + "',["+"'" + GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( AV27DocTipMaterial), "'", "\\'")) + "',{Ctrl:gx.dom.el('"+"vDICNROETIQUETA"+"'), id:'"+"vDICNROETIQUETA"+"'"+",IOType:'out'}],null,'', false,false);";
			// The second prompt sends vDICNROETIQUETA as input and writes its result into
			// vDISCODSUBCAMPO.
			imgprompt_Discodsubcampo_Link = "javascript:gx.popup.openPrompt('"+"hzsubcampos.aspx" + "',["+"'" + GXUtil.ValueEncode( StringUtil.StringReplace( StringUtil.RTrim( AV27DocTipMaterial), "'", "\\'")) + "',{Ctrl:gx.dom.el('"+"vDICNROETIQUETA"+"'), id:'"+"vDICNROETIQUETA"+"'"+",IOType:'in'}"+",{Ctrl:gx.dom.el('"+"vDISCODSUBCAMPO"+"'), id:'"+"vDISCODSUBCAMPO"+"'"+",IOType:'out'}],null,'', false,false);";
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				nRC_GXsfl_123 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_123"), ",", "."));
				AV27DocTipMaterial = cgiGet( "vDOCTIPMATERIAL");
				AV29DoeNroSequenciaAux = (short)(context.localUtil.CToN( cgiGet( "vDOENROSEQUENCIAAUX"), ",", "."));
				AV55UndCodAux = (short)(context.localUtil.CToN( cgiGet( "vUNDCODAUX"), ",", "."));
				AV26DocNro = (int)(context.localUtil.CToN( cgiGet( edtavDocnro_Internalname), ",", "."));
				AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
				AV52TidDes = cgiGet( edtavTiddes_Internalname);
				AssignAttri("", false, "AV52TidDes", AV52TidDes);
				AV7CedNroItem = (int)(context.localUtil.CToN( cgiGet( edtavCednroitem_Internalname), ",", "."));
				AssignAttri("", false, "AV7CedNroItem", StringUtil.LTrimStr( (decimal)(AV7CedNroItem), 6, 0));
				AV6CedNroArtigo = (short)(context.localUtil.CToN( cgiGet( edtavCednroartigo_Internalname), ",", "."));
				AssignAttri("", false, "AV6CedNroArtigo", StringUtil.LTrimStr( (decimal)(AV6CedNroArtigo), 4, 0));
				AV43IndModeloApresentacao = cgiGet( radavIndmodeloapresentacao_Internalname);
				AssignAttri("", false, "AV43IndModeloApresentacao", AV43IndModeloApresentacao);
				AV30DscDicionario = cgiGet( edtavDscdicionario_Internalname);
				AssignAttri("", false, "AV30DscDicionario", AV30DscDicionario);
				AV63ScrIndConfirmaProcessamento = (StringUtil.StrCmp(cgiGet( chkavScrindconfirmaprocessamento_Internalname), "S")==0 ? "S" : "N");
				AssignAttri("", false, "AV63ScrIndConfirmaProcessamento", AV63ScrIndConfirmaProcessamento);
				AV14DicNroEtiqueta = cgiGet( edtavDicnroetiqueta_Internalname);
				AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
				AV18DisCodSubcampo = cgiGet( edtavDiscodsubcampo_Internalname);
				AssignAttri("", false, "AV18DisCodSubcampo", AV18DisCodSubcampo);
				// Accepts only 0 to 999. A value outside that range, for example 1000, adds
				// GXM_badnum to the message list, moves focus to the field, sets wbErr (which
				// stops EVT162 from dispatching) and stores 0. A value in range is cast to short.
				if ( ( context.localUtil.CToN( cgiGet( edtavCednrorepcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCednrorepcampo_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCEDNROREPCAMPO");
					GX_FocusControl = edtavCednrorepcampo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV8CedNroRepCampo = 0;
					AssignAttri("", false, "AV8CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroRepCampo), 3, 0));
				}
				else
				{
					AV8CedNroRepCampo = (short)(context.localUtil.CToN( cgiGet( edtavCednrorepcampo_Internalname), ",", "."));
					AssignAttri("", false, "AV8CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroRepCampo), 3, 0));
				}
				// Same check with the range 0 to 99.
				if ( ( context.localUtil.CToN( cgiGet( edtavScdnroagrupamento_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScdnroagrupamento_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCDNROAGRUPAMENTO");
					GX_FocusControl = edtavScdnroagrupamento_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV48ScdNroAgrupamento = 0;
					AssignAttri("", false, "AV48ScdNroAgrupamento", StringUtil.LTrimStr( (decimal)(AV48ScdNroAgrupamento), 2, 0));
				}
				else
				{
					AV48ScdNroAgrupamento = (short)(context.localUtil.CToN( cgiGet( edtavScdnroagrupamento_Internalname), ",", "."));
					AssignAttri("", false, "AV48ScdNroAgrupamento", StringUtil.LTrimStr( (decimal)(AV48ScdNroAgrupamento), 2, 0));
				}
				// Same check with the range 0 to 9999.
				if ( ( context.localUtil.CToN( cgiGet( edtavScdnrorepsubcampo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavScdnrorepsubcampo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vSCDNROREPSUBCAMPO");
					GX_FocusControl = edtavScdnrorepsubcampo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV49ScdNroRepSubcampo = 0;
					AssignAttri("", false, "AV49ScdNroRepSubcampo", StringUtil.LTrimStr( (decimal)(AV49ScdNroRepSubcampo), 4, 0));
				}
				else
				{
					AV49ScdNroRepSubcampo = (short)(context.localUtil.CToN( cgiGet( edtavScdnrorepsubcampo_Internalname), ",", "."));
					AssignAttri("", false, "AV49ScdNroRepSubcampo", StringUtil.LTrimStr( (decimal)(AV49ScdNroRepSubcampo), 4, 0));
				}
				/* Read saved values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				// On a non-POST request, no form values are read.
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs the Start routine and stops early if returnInSub was set.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: 'Start' */
			E25162 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Start routine. It first calls validaacessoaodireito with "DIR0023", which returns
		/// AV56UsuCodCorr. It then opens cursor H00162 for AV26DocNro and reads at most one row;
		/// status 101 means no row. From that row it fills the material type, type code,
		/// description and publication mode. Finally it resets the entry defaults, asks
		/// retornaproximosubcampodedocumento for the next tag and subcampo, and sets focus and the
		/// delete confirmations.
		/// </summary>
		protected void E25162( )
		{
			/* Start Routine */
			new validaacessoaodireito(context ).execute( "DIR0023", out  AV56UsuCodCorr) ;
			AV27DocTipMaterial = "";
			AssignAttri("", false, "AV27DocTipMaterial", AV27DocTipMaterial);
			/* Using cursor H00162 */
			pr_default.execute(0, new Object[] {AV26DocNro});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A5DocNro = H00162_A5DocNro[0];
				A15DocIndRote = H00162_A15DocIndRote[0];
				A939TidCodDici = H00162_A939TidCodDici[0];
				A938TidCodArti = H00162_A938TidCodArti[0];
				A1TidCod = H00162_A1TidCod[0];
				A942TidDes = H00162_A942TidDes[0];
				A945TidIndModo = H00162_A945TidIndModo[0];
				A939TidCodDici = H00162_A939TidCodDici[0];
				A938TidCodArti = H00162_A938TidCodArti[0];
				A942TidDes = H00162_A942TidDes[0];
				A945TidIndModo = H00162_A945TidIndModo[0];
				// The type code is chosen by item number. With AV7CedNroItem equal to 0 the
				// dictionary code TidCodDici is used; with any other value, for example 5, the
				// article code TidCodArti is used.
				if ( AV7CedNroItem == 0 )
				{
					AV27DocTipMaterial = A939TidCodDici;
					AssignAttri("", false, "AV27DocTipMaterial", AV27DocTipMaterial);
				}
				else
				{
					AV27DocTipMaterial = A938TidCodArti;
					AssignAttri("", false, "AV27DocTipMaterial", AV27DocTipMaterial);
				}
				AV51TidCod = A1TidCod;
				AV52TidDes = A942TidDes;
				AssignAttri("", false, "AV52TidDes", AV52TidDes);
				AV53TidIndModoPublicacao = A945TidIndModo;
				AssignAttri("", false, "AV53TidIndModoPublicacao", AV53TidIndModoPublicacao);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed after the break, or straight away when no row was found.
			pr_default.close(0);
			// A blank type means either that no row was read or that the stored code is empty. In
			// that case a warning is shown; AV51TidCod in the message is assigned by this method
			// only when a row was read.
			if ( StringUtil.Len( StringUtil.RTrim( AV27DocTipMaterial)) < 1 )
			{
				Gx_msg = "Atenção: O código do dicionário para campos Marc está nulo. <BR>Certifique-se de que o documento foi gravado (número do documento maior do que zero). Se não foi, retorne a tela anterior, redigite os dados e confirme no botão OK. <BR>Verifique também o cadastramento do tipo de documento "+AV51TidCod;
				AssignAttri("", false, "Gx_msg", Gx_msg);
				GX_msglist.addItem(Gx_msg);
			}
			// The label joins the fixed text with the code, for example "Ver dicionário: "
			// followed by the value in AV27DocTipMaterial.
			AV30DscDicionario = "Ver dicionário: "+AV27DocTipMaterial;
			AssignAttri("", false, "AV30DscDicionario", AV30DscDicionario);
			AV43IndModeloApresentacao = "M";
			AssignAttri("", false, "AV43IndModeloApresentacao", AV43IndModeloApresentacao);
			AV63ScrIndConfirmaProcessamento = "N";
			AssignAttri("", false, "AV63ScrIndConfirmaProcessamento", AV63ScrIndConfirmaProcessamento);
			// Fills AV14DicNroEtiqueta and AV18DisCodSubcampo from the document, item and article
			// numbers.
			new retornaproximosubcampodedocumento(context ).execute( AV26DocNro, AV7CedNroItem, AV6CedNroArtigo, out  AV14DicNroEtiqueta, out  AV18DisCodSubcampo) ;
			AssignAttri("", false, "AV14DicNroEtiqueta", AV14DicNroEtiqueta);
			AssignAttri("", false, "AV18DisCodSubcampo", AV18DisCodSubcampo);
			// The three counters start at 1, which lies within the 0–999, 0–99 and 0–9999 ranges
			// that STRUP160 enforces.
			AV8CedNroRepCampo = 1;
			AssignAttri("", false, "AV8CedNroRepCampo", StringUtil.LTrimStr( (decimal)(AV8CedNroRepCampo), 3, 0));
			AV48ScdNroAgrupamento = 1;
			AssignAttri("", false, "AV48ScdNroAgrupamento", StringUtil.LTrimStr( (decimal)(AV48ScdNroAgrupamento), 2, 0));
			AV49ScdNroRepSubcampo = 1;
			AssignAttri("", false, "AV49ScdNroRepSubcampo", StringUtil.LTrimStr( (decimal)(AV49ScdNroRepSubcampo), 4, 0));
			GX_FocusControl = edtavDicnroetiqueta_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			context.DoAjaxSetFocus(GX_FocusControl);
			// The Jsonclick text makes the browser ask for confirmation before the delete-field
			// and delete-subcampo buttons fire.
			bttBt_apagacampo_Jsonclick = "confirm( 'Confirma a eliminação do campo e dos seus subcampos ?')";
			AssignProp("", false, bttBt_apagacampo_Internalname, "Jsonclick", bttBt_apagacampo_Jsonclick, true);
			bttBt_apagasubcampo_Jsonclick = "confirm( 'Confirma a eliminação do subcampo ?')";
			AssignProp("", false, bttBt_apagasubcampo_Internalname, "Jsonclick", bttBt_apagasubcampo_Jsonclick, true);
		}
	}
}
