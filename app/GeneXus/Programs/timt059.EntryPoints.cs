/*
 * Serves a web form for a subscription copy, identified by document number, unit and sequence,
 * that can be reached as a page request or through several named AJAX actions. webExecute
 * initializes the object when needed, then runs INITTRN. INITTRN reads the first request parameter
 * and decrypts it. It then either sends the call to an action handler, reading further parameters
 * in a fixed order, or treats the value as the document number of a page request. If no error was
 * flagged and the request is not in AJAX call mode, a master page is loaded by name, given this
 * form as its data area and executed. Draw and DrawControls render the fields, then a confirmation
 * checkbox and the event buttons, all from the same A and AV fields that parsing and the actions
 * fill.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;


namespace GeneXus.Programs {
	public partial class timt059 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Each GetNextPar call consumes the next request parameter, so the reads in every branch
		/// must stay in the order the client sends them; reordering them would put values into the
		/// wrong fields. Any branch that fails IsValidAjaxCall sets GxWebError to 1, which
		/// webExecute checks before rendering anything.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The raw first parameter is kept because decryption replaces it; the plain page
			// branch further down restores this undecrypted value.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// After switching to AJAX call mode, "dyncall" passes the next parameter to dyncall.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					dyncall( GetNextPar( )) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action8") == 0 )
			{
				// Each value read is echoed to the client through AssignAttri as formatted text;
				// for example, a unit code of 7 goes out as "7" through LTrimStr with 3 digits,
				// and dates are formatted as 99/99/9999.
				AV42UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
				// Numeric parameters are parsed by NumberUtil.Val with "." as the decimal
				// separator and then cast to the field's type.
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				A20DoeDatAqui = context.localUtil.ParseDateParm( GetNextPar( ));
				AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_8_436( AV42UsuCodCorr, A16UndCod, A20DoeDatAqui) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action12") == 0 )
			{
				A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_12_436( A5DocNro, A16UndCod, A17DoeNroSequ) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_13_436( ) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				// Action14 and Action15 read the same nine leading parameters in the same order;
				// Action15 then reads four more: acquisition date, write-off date, acquisition
				// type and supplier code.
				AV14HstTipEntidade = GetNextPar( );
				AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
				AV12HstCodEntidade = GetNextPar( );
				AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
				AV42UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
				Gx_mode = GetNextPar( );
				AssignAttri("", false, "Gx_mode", Gx_mode);
				AV13HstCodEstacao = GetNextPar( );
				AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				AV11DvoNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
				A520DoeCodAssi = GetNextPar( );
				AssignAttri("", false, "A520DoeCodAssi", A520DoeCodAssi);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_14_436( AV14HstTipEntidade, AV12HstCodEntidade, AV42UsuCodCorr, Gx_mode, AV13HstCodEstacao, A16UndCod, A17DoeNroSequ, AV11DvoNroItem, A520DoeCodAssi) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				AV14HstTipEntidade = GetNextPar( );
				AssignAttri("", false, "AV14HstTipEntidade", AV14HstTipEntidade);
				AV12HstCodEntidade = GetNextPar( );
				AssignAttri("", false, "AV12HstCodEntidade", AV12HstCodEntidade);
				AV42UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV42UsuCodCorr", AV42UsuCodCorr);
				Gx_mode = GetNextPar( );
				AssignAttri("", false, "Gx_mode", Gx_mode);
				AV13HstCodEstacao = GetNextPar( );
				AssignAttri("", false, "AV13HstCodEstacao", AV13HstCodEstacao);
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
				AV11DvoNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "AV11DvoNroItem", StringUtil.LTrimStr( (decimal)(AV11DvoNroItem), 6, 0));
				A520DoeCodAssi = GetNextPar( );
				AssignAttri("", false, "A520DoeCodAssi", A520DoeCodAssi);
				A20DoeDatAqui = context.localUtil.ParseDateParm( GetNextPar( ));
				AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
				A523DoeDatBaix = context.localUtil.ParseDateParm( GetNextPar( ));
				AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
				A19TpaCod = GetNextPar( );
				AssignAttri("", false, "A19TpaCod", A19TpaCod);
				A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
				// Clearing n18ForCod goes with every assignment of A18ForCod here, as in the
				// gxLoad_22 branch below.
				n18ForCod = false;
				AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_15_436( AV14HstTipEntidade, AV12HstCodEntidade, AV42UsuCodCorr, Gx_mode, AV13HstCodEstacao, A16UndCod, A17DoeNroSequ, AV11DvoNroItem, A520DoeCodAssi, A20DoeDatAqui, A523DoeDatBaix, A19TpaCod, A18ForCod) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_16_436( A5DocNro) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
			{
				A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					XC_17_436( A5DocNro) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_22") == 0 )
			{
				// These two branches run gxLoad_22 with the supplier code and gxLoad_21 with the
				// acquisition type code, each read as the only parameter.
				A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n18ForCod = false;
				AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					gxLoad_22( A18ForCod) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_21") == 0 )
			{
				A19TpaCod = GetNextPar( );
				AssignAttri("", false, "A19TpaCod", A19TpaCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					gxLoad_21( A19TpaCod) ;
				}
			}
			else
			{
				// "gxajaxEvt" sets event mode and "gxfullajaxEvt" does not; both move on to the
				// next parameter. Any other value is checked with IsValidAjaxCall(false), and the
				// undecrypted first parameter is restored.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Only a direct page request, one not entered through execute or in an AJAX mode,
				// reads the key from the URL. For parameters 123, 4, 5 this gives document 123,
				// unit 4 and sequence 5. The document number is parsed before the "viewer" test,
				// and when the value is "viewer" no unit or sequence is read.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					A5DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A5DocNro", StringUtil.LTrimStr( (decimal)(A5DocNro), 6, 0));
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
						A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "A17DoeNroSequ", StringUtil.LTrimStr( (decimal)(A17DoeNroSequ), 4, 0));
					}
				}
				// When the GX_SESSION_ID cookie is missing or blank, a new one is set holding the
				// encryption key encrypted with the server key. GXKey is then decrypted from that
				// cookie with the server key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// The generator and description meta tags are added only to requests that are not
				// SPA requests.
				if ( ! context.isSpaRequest( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
					Form.Meta.addItem("description", "Assinaturas", 0) ;
				}
				// Resets the redirect location, the user-return flag and the handled flag, so that
				// this request's events start from a clean state; webExecute reads wjLoc when it
				// redirects.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				GX_FocusControl = edtDoeDatAqui_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = false;
				context.SetDefaultTheme("MultiAcervo");
				// When the client does not support local storage, the current URL is pushed onto
				// the context instead.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// This standalone constructor builds its own context, loads the data stores and marks the
		/// object as main.
		/// </summary>
		public timt059( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor shares the caller's context and marks the object as not main, so it
		/// runs inside another program's request.
		/// </summary>
		public timt059( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}



		/// <summary>
		/// The key arrives by reference and is copied into the form's fields before the page runs.
		/// It is copied back afterwards, so the caller sees any change made during execution.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
                           ref short aP1_UndCod ,
                           ref short aP2_DoeNroSequ )
		{
			this.A5DocNro = aP0_DocNro;
			this.A16UndCod = aP1_UndCod;
			this.A17DoeNroSequ = aP2_DoeNroSequ;
			executePrivate();
			aP0_DocNro=this.A5DocNro;
			aP1_UndCod=this.A16UndCod;
			aP2_DoeNroSequ=this.A17DoeNroSequ;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}
		protected override void createObjects( )
		{
			chkavScrindconfirmaeliminacao = new GXCheckbox();
		}

		/// <summary>
		/// createObjects and initialize run only while initialized is 0. INITENV and INITTRN then
		/// run on every call, in that order.
		/// </summary>
		public override void webExecute()
		{
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is created by class name through ClassLoader, with a new context
				// that shares this request's handle, data stores and HttpContext.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect, the JSON response is appended to the output.
					// With one, output is disabled, headers are rendered, the client is redirected
					// to wjLoc and the queued AJAX commands are dispatched.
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
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup runs on every path, including after a GxWebError.
			cleanup();
		}

		protected void fix_multi_value_controls( )
		{
			// Sends the flag through BoolToStr and back, which leaves it as a plain true or false,
			// before pushing it to the client for the checkbox.
			AV59ScrIndConfirmaEliminacao = StringUtil.StrToBool( StringUtil.BoolToStr( AV59ScrIndConfirmaEliminacao));
			AssignAttri("", false, "AV59ScrIndConfirmaEliminacao", AV59ScrIndConfirmaEliminacao);
		}

		protected void Draw( )
		{
			// AJAX requests get no HTML output. The controls are drawn only when no redirect is
			// pending, and the multi-value controls are fixed only after DrawControls has run.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Execute Draw method */
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// The form: the copy's key, dates, acquisition type, owner, supplier, subscription code and note, the
		/// deletion's confirmation box and the buttons of its events.
		/// </summary>
		protected new void DrawControls( )
		{
			// The message list is written before the table, so validation messages appear above
			// the fields.
			GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
			context.WriteHtmlText( "<table class=\"Table\">") ;
			// Numbers are formatted by NToC with their digit count and then left-trimmed; for
			// example, document 42 becomes "42". The size passed matches that digit count.
			DrawField( "Documento", edtDocNro_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A5DocNro), 6, 0, ",", "")), 6, edtDocNro_Enabled);
			DrawField( "Unidade", edtUndCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A16UndCod), 3, 0, ",", "")), 3, edtUndCod_Enabled);
			DrawField( "Sequência", edtDoeNroSequ_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A17DoeNroSequ), 4, 0, ",", "")), 4, edtDoeNroSequ_Enabled);
			DrawField( "Periodicidade", edtPrdDes_Internalname, StringUtil.RTrim( A826PrdDes), 15, edtPrdDes_Enabled);
			DrawField( "Data de aquisição", edtDoeDatAqui_Internalname, context.localUtil.Format(A20DoeDatAqui, "99/99/9999"), 10, edtDoeDatAqui_Enabled);
			DrawField( "Data de baixa", edtDoeDatBaix_Internalname, context.localUtil.Format(A523DoeDatBaix, "99/99/9999"), 10, edtDoeDatBaix_Enabled);
			DrawField( "Motivo", edtDoeDesMoti_Internalname, StringUtil.RTrim( A528DoeDesMoti), 40, edtDoeDesMoti_Enabled);
			DrawField( "Tipo de aquisição", edtTpaCod_Internalname, StringUtil.RTrim( A19TpaCod), 3, edtTpaCod_Enabled);
			// An empty caption gives a description row with a blank label, shown under the code it
			// describes.
			DrawField( "", edtTpaDsc_Internalname, StringUtil.RTrim( A1063TpaDsc), 25, edtTpaDsc_Enabled);
			DrawField( "Proprietário", edtDoeCodProp_Internalname, StringUtil.RTrim( A522DoeCodProp), 10, edtDoeCodProp_Enabled);
			DrawField( "Fornecedor", edtForCod_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ",", "")), 6, edtForCod_Enabled);
			DrawField( "", edtForNomComp_Internalname, StringUtil.RTrim( A68ForNomComp), 40, edtForNomComp_Enabled);
			DrawField( "Código da assinatura", edtDoeCodAssi_Internalname, StringUtil.RTrim( A520DoeCodAssi), 15, edtDoeCodAssi_Enabled);
			DrawField( "Observação", edtDoeDesObse_Internalname, StringUtil.RTrim( A529DoeDesObse), 40, edtDoeDesObse_Enabled);
			DrawField( "Nº da assinatura", edtDoeNroAssi_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DoeNroAssi), 8, 0, ",", "")), 8, edtDoeNroAssi_Enabled);
			context.WriteHtmlText( "</table>") ;
			// The checkbox is bound to AV59ScrIndConfirmaEliminacao, which
			// fix_multi_value_controls normalizes after drawing.
			GxWebStd.gx_checkbox_ctrl( context, chkavScrindconfirmaeliminacao_Internalname, StringUtil.BoolToStr( AV59ScrIndConfirmaEliminacao), "", 1, 1, "true", "Eliminar a assinatura e todos os seus fascículos", "", "Attribute", "");
			GxWebStd.gx_button_ctrl( context, 1, bttApaga_Internalname, "Apagar", "", "", "", "BtnEnter", 1, 1, "", 5, bttApaga_Jsonclick, "E'APAGA'.", "", "", "", "");
			// events and captions are parallel arrays read with the same index, so they must keep
			// the same length and order. Quotes are removed and spaces become underscores to build
			// the button name, so "'CRIAR CONTROLE ASSINATURA'" gives
			// "BTN_CRIAR_CONTROLE_ASSINATURA" and "ENTER" gives "BTN_ENTER". The click action
			// wraps the event as "E'PROXIMO'." and so on.
			string[] events = new string[] {"ENTER", "'PRIMEIRO'", "'PROXIMO'", "'ULTIMO'", "'FASCíCULOS'", "'EXERCíCIOS'", "'CRIAR CONTROLE ASSINATURA'", "'RENUMERAR CONTROLE ASSINATURA'", "'RELACIONAMENTO ACADêMICO'", "'LISTAVINCULOS'", "'EXPURGO'"};
			string[] captions = new string[] {"Confirmar", "Primeiro", "Próximo", "Último", "Fascículos", "Exercícios", "Criar controle da assinatura", "Renumerar controle da assinatura", "Relacionamento acadêmico", "Vínculos", "Expurgo"};
			for ( int i = 0 ; i < events.Length ; i++ )
			{
				GxWebStd.gx_button_ctrl( context, 1, "BTN_"+StringUtil.StringReplace( StringUtil.StringReplace( events[i], "'", ""), " ", "_"), captions[i], "", "", "", "BtnEnter", 1, 1, "", 5, "", "E"+events[i]+".", "", "", "", "");
			}
		}

		/// <summary>
		/// Writes one table row: the caption is HTML-escaped through GxWebStd.Html, and the
		/// single-line edit uses size both as its display width and as its length, with the enabled
		/// flag passed through unchanged.
		/// </summary>
		void DrawField( string caption ,
		                string name ,
		                string value ,
		                int size ,
		                int enabled )
		{
			context.WriteHtmlText( "<tr><td>"+GxWebStd.Html( caption)+"</td><td>") ;
			GxWebStd.gx_single_line_edit( context, name, value, "", size, "text", 1, "", size, 0, enabled, 0, 0, 0, "", "", "", "Attribute", "", value, "", 0, "", "", 0, 0, 0, true, "left", "");
			context.WriteHtmlText( "</td></tr>") ;
		}
	}
}
