/*
 * Serves one web page keyed by five values (A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu,
 * A23DvoNroTomo), either as a direct request or called through execute. webExecute creates the
 * combo boxes and initializes once, then runs INITENV and INITTRN. INITTRN reads the first request
 * parameter and picks a path: a named ajax action or grid load reads its own arguments, runs its
 * handler and returns at once; any other request runs the page setup. For requests not in ajax
 * call mode, a master page then renders this data area, and ajax requests get a JSON reply or a
 * redirect. The key values, Gx_mode and the n-flags are fields shared by every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier.ADO ;
namespace GeneXus.Programs
{
	public partial class timt093 : GXDataArea ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Row counter for grid 107, starting at 1; the two string fields start as its four-digit
		/// padded text "0001", and the new-row request below sets the counter and sGXsfl_107_idx
		/// separately from the client.
		/// </summary>
		private int nGXsfl_107_idx=1 ;
		private string sGXsfl_107_idx="0001" ;
		private string sGXsfl_107_fel_idx="0001" ;
		private bool bGXsfl_107_Refreshing=false ;
		/// <summary>
		/// Returns early when an earlier step has set GxWebError; with no error it also does
		/// nothing further.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Each GetNextPar call takes the next request parameter in turn, so every branch must read
		/// its arguments in exactly the order the client sends them, or values land in the wrong
		/// fields.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Cleared so that the key-parsing block near the end runs for a plain page request.
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( ) ;
			// A "dyncall" request passes the next parameter to dyncall and skips all page setup.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				this.setAjaxCallMode();
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else
			{
				// Each gxJX_Action branch follows one pattern: read the arguments, echo some to
				// the client with AssignAttri, switch to ajax call mode, run the matching XC_
				// handler and return before any page setup.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action9") == 0 )
				{
					AV60UsuCodCorr = GetNextPar( );
					AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
					// Val parses with "." as decimal separator and the cast to short drops the
					// fraction, so "12.7" becomes 12; for decimal, a value outside the short range
					// throws OverflowException on the cast.
					A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
					// LTrimStr formats the value with length 3 and no decimals and removes the
					// leading spaces, so 5 is sent as "5".
					AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
					A527DoeDesMoed = GetNextPar( );
					AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
					this.setAjaxCallMode();
					XC_9_5J6( AV60UsuCodCorr, A16UndCod, A527DoeDesMoed) ;
					return  ;
				}
				else
				{
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action12") == 0 )
					{
						A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
						this.setAjaxCallMode();
						XC_12_5J6( A5DocNro) ;
						return  ;
					}
					else
					{
						if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
						{
							this.setAjaxCallMode();
							XC_13_5J6( ) ;
							return  ;
						}
						else
						{
							if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action27") == 0 )
							{
								this.setAjaxCallMode();
								XC_27_5J7( ) ;
								return  ;
							}
							else
							{
								if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action31") == 0 )
								{
									A27DvoNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
									A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
									AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
									AV26IndEmprest = GetNextPar( );
									AssignAttri("", false, "AV26IndEmprest", AV26IndEmprest);
									// The date arrives as text and ParseDateParm turns it into a
									// date before the handler sees it.
									A542DvoDatbaix = context.localUtil.ParseDateParm( GetNextPar( ));
									this.setAjaxCallMode();
									XC_31_5J7( A27DvoNroTomb, A16UndCod, AV26IndEmprest, A542DvoDatbaix) ;
									return  ;
								}
								else
								{
									if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action35") == 0 )
									{
										A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
										AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
										A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
										AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
										A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
										AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
										A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
										A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
										AV80ScrDatSituacao = context.localUtil.ParseDateParm( GetNextPar( ));
										A26SteNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
										// Clearing n26SteNroSequ marks the value just read as
										// present rather than null.
										n26SteNroSequ = false;
										this.setAjaxCallMode();
										XC_35_5J7( A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, AV80ScrDatSituacao, A26SteNroSequ) ;
										return  ;
									}
									else
									{
										if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action36") == 0 )
										{
											AV60UsuCodCorr = GetNextPar( );
											AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
											A25LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
											AV38LocCodAnt = (short)(NumberUtil.Val( GetNextPar( ), "."));
											AssignAttri("", false, "AV38LocCodAnt", StringUtil.LTrimStr( (decimal)(AV38LocCodAnt), 3, 0));
											A542DvoDatbaix = context.localUtil.ParseDateParm( GetNextPar( ));
											AV35IndVincLocal = GetNextPar( );
											AssignAttri("", false, "AV35IndVincLocal", AV35IndVincLocal);
											// Writes a signed token of the trimmed, formatted
											// AV35IndVincLocal into the hidden field
											// gxhash_vINDVINCLOCAL, tying that value to this
											// response.
											GxWebStd.gx_hidden_field( context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35IndVincLocal, "")), context));
											this.setAjaxCallMode();
											XC_36_5J7( AV60UsuCodCorr, A25LocCod, AV38LocCodAnt, A542DvoDatbaix, AV35IndVincLocal) ;
											return  ;
										}
										else
										{
											if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action38") == 0 )
											{
												AV60UsuCodCorr = GetNextPar( );
												AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
												A25LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
												AV35IndVincLocal = GetNextPar( );
												AssignAttri("", false, "AV35IndVincLocal", AV35IndVincLocal);
												GxWebStd.gx_hidden_field( context, "gxhash_vINDVINCLOCAL", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV35IndVincLocal, "")), context));
												this.setAjaxCallMode();
												XC_38_5J7( AV60UsuCodCorr, A25LocCod, AV35IndVincLocal) ;
												return  ;
											}
											else
											{
												if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action40") == 0 )
												{
													AV19HstTipEntidade = GetNextPar( );
													AssignAttri("", false, "AV19HstTipEntidade", AV19HstTipEntidade);
													AV17HstCodEntidade = GetNextPar( );
													AssignAttri("", false, "AV17HstCodEntidade", AV17HstCodEntidade);
													AV60UsuCodCorr = GetNextPar( );
													AssignAttri("", false, "AV60UsuCodCorr", AV60UsuCodCorr);
													// Gx_mode comes straight from the request here, so
													// the handler runs in whatever mode the client
													// sends.
													Gx_mode = GetNextPar( );
													AssignAttri("", false, "Gx_mode", Gx_mode);
													AV18HstCodEstacao = GetNextPar( );
													AssignAttri("", false, "AV18HstCodEstacao", AV18HstCodEstacao);
													A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
													AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
													A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
													AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
													A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
													A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
													A542DvoDatbaix = context.localUtil.ParseDateParm( GetNextPar( ));
													A543DvoDesMoti = GetNextPar( );
													A544DvoDesVolu = GetNextPar( );
													this.setAjaxCallMode();
													// Twelve arguments are read in the exact order they
													// are passed here; adding one means changing both
													// the reads and this call.
													XC_40_5J7( AV19HstTipEntidade, AV17HstCodEntidade, AV60UsuCodCorr, Gx_mode, AV18HstCodEstacao, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A24CaeCod, A542DvoDatbaix, A543DvoDesMoti, A544DvoDesVolu) ;
													return  ;
												}
												else
												{
													// The gxajaxExecAct_gxLoad_ branches each read one
													// or two key values and run the matching load
													// routine, then return.
													if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_45") == 0 )
													{
														A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
														// The n-flag is cleared so the key read above counts
														// as a real value for the load.
														n18ForCod = false;
														AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
														this.setAjaxCallMode();
														gxLoad_45( A18ForCod) ;
														return  ;
													}
													else
													{
														if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_49") == 0 )
														{
															A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
															AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
															A25LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
															this.setAjaxCallMode();
															gxLoad_49( A16UndCod, A25LocCod) ;
															return  ;
														}
														else
														{
															if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_50") == 0 )
															{
																A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
																this.setAjaxCallMode();
																gxLoad_50( A24CaeCod) ;
																return  ;
															}
															else
															{
																if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_51") == 0 )
																{
																	A26SteNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
																	n26SteNroSequ = false;
																	this.setAjaxCallMode();
																	gxLoad_51( A26SteNroSequ) ;
																	return  ;
																}
																else
																{
																	if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_52") == 0 )
																	{
																		A1340SupNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
																		n1340SupNroSequ = false;
																		this.setAjaxCallMode();
																		gxLoad_52( A1340SupNroSequ) ;
																		return  ;
																	}
																	else
																	{
																		// Unlike the branches above, an event request does
																		// not return: it switches to event mode, moves to
																		// the next parameter and goes on through the page
																		// setup below.
																		if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
																		{
																			this.setAjaxEventMode();
																			gxfirstwebparm = GetNextPar( );
																		}
																		else
																		{
																			// A full-ajax event only advances to the next
																			// parameter; it sets no mode here.
																			if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
																			{
																				gxfirstwebparm = GetNextPar( );
																			}
																			else
																			{
																				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
																				{
																					// The new-row request for grid 107 gets row count,
																					// row index, its string form, item id, two
																					// visibility flags, the loan code, screen flag,
																					// mode, key and date in that order, then builds the
																					// row and returns.
																					nRC_GXsfl_107 = (int)(NumberUtil.Val( GetNextPar( ), "."));
																					nGXsfl_107_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
																					sGXsfl_107_idx = GetNextPar( );
																					AV67IdItem = GetNextPar( );
																					edtDvoNroTomo_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
																					AV81ScrCodEmprestimo = GetNextPar( );
																					edtavScrcodemprestimo_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
																					Gx_BScreen = (short)(NumberUtil.Val( GetNextPar( ), "."));
																					Gx_mode = GetNextPar( );
																					A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
																					AV80ScrDatSituacao = context.localUtil.ParseDateParm( GetNextPar( ));
																					this.setAjaxCallMode();
																					gxnrGrid1_newrow( ) ;
																					return  ;
																				}
																			}
																		}
																		// For a plain request the first parameter is the
																		// first key value; if it is the text "viewer", the
																		// other four keys are not read and keep their
																		// current values.
																		if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
																		{
																			A5DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
																			AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
																			if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
																			{
																				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
																				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
																				A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
																				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
																				A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
																				A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
																			}
																		}
																		// When the session cookie is missing or blank, a new
																		// one is set from the encryption key encrypted with
																		// the server key.
																		if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
																		{
																			gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
																		}
																		// GXKey is the session cookie's value decrypted with
																		// the server key.
																		GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
																		toggleJsOutput = isJsOutputEnabled( );
																		init_web_controls( ) ;
																		if ( toggleJsOutput )
																		{
																		}
																		// The meta items are added only for full page loads,
																		// not single-page-app requests.
																		if ( ! context.isSpaRequest( ) )
																		{
																			((WebControls.GXWebListControl)(Object)(Form.Meta)).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
																			((WebControls.GXWebListControl)(Object)(Form.Meta)).addItem("description", "Exemplar", 0) ;
																		}
																		// Resets the redirect location and the return and
																		// handled flags before any event runs.
																		context.wjLoc = "";
																		context.nUserReturn = 0;
																		context.wbHandled = 0;
																		if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
																		{
																		}
																		// Initial input focus goes to the ScrDatSituacao
																		// field and is passed to the client.
																		GX_FocusControl = edtavScrdatsituacao_Internalname;
																		AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
																		wbErr = false;
																		context.SetDefaultTheme("MultiAcervo");
																		// Without local storage support the current URL is
																		// pushed onto the context instead.
																		if ( ! context.IsLocalStorageSupported( ) )
																		{
																			context.PushCurrentUrl();
																		}
																		return  ;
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
					}
				}
			}
		}

		/// <summary>
		/// Stand-alone construction: builds its own context, loads the data stores, takes the
		/// default store, marks itself main and sets the theme.
		/// </summary>
		public timt093( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and data stores, is not main and leaves the theme as the
		/// caller set it.
		/// </summary>
		public timt093(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the five key values into fields, runs the page, then copies the fields back, so
		/// the caller sees any change made while the page ran.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
		                     ref short aP1_UndCod ,
		                     ref short aP2_DoeNroSequ ,
		                     ref int aP3_DvoNroVolu ,
		                     ref short aP4_DvoNroTomo )
		{
			this.A5DocNro = aP0_DocNro;
			this.A16UndCod = aP1_UndCod;
			this.A17DoeNroSequ = aP2_DoeNroSequ;
			this.A22DvoNroVolu = aP3_DvoNroVolu;
			this.A23DvoNroTomo = aP4_DvoNroTomo;
			executePrivate();
			aP0_DocNro=this.A5DocNro;
			aP1_UndCod=this.A16UndCod;
			aP2_DoeNroSequ=this.A17DoeNroSequ;
			aP3_DvoNroVolu=this.A22DvoNroVolu;
			aP4_DvoNroTomo=this.A23DvoNroTomo;
		}

		private void executePrivate( )
		{
			// Marks the instance as not static before the full request cycle runs.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Builds the three combo boxes; webExecute calls this only while initialized is 0, before
		/// initialize.
		/// </summary>
		protected override void createObjects( )
		{
			cmbDvoIndDivu = new GXCombobox();
			cmbDvoIndApre = new GXCombobox();
			cmbDvoTipSitu = new GXCombobox();
		}

		/// <summary>
		/// The order matters: objects and initialization first, then environment and parameter
		/// handling, then rendering only when there is no web error and no ajax call mode; cleanup
		/// runs after either path.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is loaded by name with a new context that shares this request's
				// handle, data stores and HTTP context, and this page is set as its data area
				// before it runs.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
				// After the master page runs, an ajax request gets either the JSON response or, if
				// a redirect is pending, headers plus a redirect to wjLoc.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// Headers are written before the redirect, and queued ajax commands are
						// sent after it.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Runs after both the ajax-call path and the rendering path.
			cleanup();
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Output is turned off for ajax requests, and drawing stops when a redirect is pending;
		/// otherwise buttons, enabled states, caption and controls are set up in that order, with
		/// the multi-value controls last.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls( ) ;
		}
	}
}
