using System;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Webpanels;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using GeneXus.WebControls;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class tmit006 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores before asking for
		/// "Default", and sets the theme, because no caller context supplies them.
		/// </summary>
		public tmit006( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded entry: reuses the caller's context and data stores, so it neither loads data
		/// stores nor sets a theme, and IsMain stays false.
		/// </summary>
		public tmit006( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The key goes in through A43EdiNro and is copied back after the run, so a caller sees any
		/// change the page made to the key.
		/// </summary>
		public void execute( ref int aP0_EdiNro )
		{
			this.A43EdiNro = aP0_EdiNro;
			executePrivate();
			aP0_EdiNro=this.A43EdiNro;
		}

		private void executePrivate( )
		{
			// The page is marked non-static before webExecute so the full request pipeline runs
			// for this call.
			isStatic = false;
			webExecute();
		}

		protected void INITENV( )
		{
			// The only effect is an early return once an error is already recorded; nothing else
			// is set up here.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Routes the request by its first parameter and loads AJAX arguments into fields, then
		/// prepares the session key, the form metadata and the focus for the normal render path.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The raw value is kept because the decrypted value replaces gxfirstwebparm; the
			// plain-request branch restores the raw value, so the key parsed later is the
			// undecrypted one.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// Every branch validates before acting; a failure sets GxWebError to 1, which
				// makes webExecute skip the master page while cleanup still runs.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action8") == 0 )
			{
				// Parameters are consumed positionally: key, full name, then short name, so the
				// client must send them in this order. The cast to int drops any fraction of the
				// parsed value.
				A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				// Clearing the null indicator marks the key as present before it is pushed to the
				// client.
				n43EdiNro = false;
				// The key is sent back as text formatted to five digits with no decimals, so 42 is
				// sent as "42".
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				A561EdiNomComp = GetNextPar( );
				AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
				A558EdiNomAbre = GetNextPar( );
				AssignAttri("", false, "A558EdiNomAbre", A558EdiNomAbre);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_8_4P143( A43EdiNro, A561EdiNomComp, A558EdiNomAbre) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action9") == 0 )
			{
				// Actions 9 and 10 read the same triple (mode, the EdiNomSemA value, key) in the
				// same order and differ only in the handler they call.
				Gx_mode = GetNextPar( );
				AssignAttri("", false, "Gx_mode", Gx_mode);
				A265EdiNomSemA = GetNextPar( );
				AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
				A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n43EdiNro = false;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_9_4P143( Gx_mode, A265EdiNomSemA, A43EdiNro) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action10") == 0 )
			{
				Gx_mode = GetNextPar( );
				AssignAttri("", false, "Gx_mode", Gx_mode);
				A265EdiNomSemA = GetNextPar( );
				AssignAttri("", false, "A265EdiNomSemA", A265EdiNomSemA);
				A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n43EdiNro = false;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_10_4P143( Gx_mode, A265EdiNomSemA, A43EdiNro) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				// Only the key is read for this action before validation and dispatch.
				A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n43EdiNro = false;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_14_4P143( A43EdiNro) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				// Actions 15 and 16 read the same triple (HstTipEntidade, key, UsuCodCorr) and
				// differ only in their handler.
				AV15HstTipEntidade = GetNextPar( );
				AssignAttri("", false, "AV15HstTipEntidade", AV15HstTipEntidade);
				A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n43EdiNro = false;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				AV8UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_4P143( AV15HstTipEntidade, A43EdiNro, AV8UsuCodCorr) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				AV15HstTipEntidade = GetNextPar( );
				AssignAttri("", false, "AV15HstTipEntidade", AV15HstTipEntidade);
				A43EdiNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n43EdiNro = false;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
				AV8UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV8UsuCodCorr", AV8UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_16_4P143( AV15HstTipEntidade, A43EdiNro, AV8UsuCodCorr) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_EDINOMSEMA") == 0 )
			{
				// Only EdiNomComp is read before GX1ASAEDINOMSEMA4P143 is called, so that handler
				// works from that single value.
				A561EdiNomComp = GetNextPar( );
				AssignAttri("", false, "A561EdiNomComp", A561EdiNomComp);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX1ASAEDINOMSEMA4P143( A561EdiNomComp) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// An event post switches to event mode, and the next parameter becomes the first
				// web parameter for the rest of the request.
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
				// A full AJAX event is validated but the call mode is not changed here, unlike the
				// gxajaxEvt branch.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// A plain page request is validated in non-AJAX mode, and the undecrypted first
				// parameter is put back for the key parse below.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The key comes from the URL only on a first, non-AJAX load; in AJAX modes A43EdiNro
			// keeps the value set above. For example, a first parameter of "15" loads key 15.
			if ( ! entryPointCalled && ! (isAjaxCallMode() || isFullAjaxMode()) )
			{
				A43EdiNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
				n43EdiNro = false;
				AssignAttri("", false, "A43EdiNro", StringUtil.LTrimStr( (decimal)(A43EdiNro), 5, 0));
			}
			// The session cookie is created only when missing or blank, and it must exist before
			// the next step decrypts GXKey from it.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", 0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Generator and description meta tags are added only for full page loads, not for
			// single-page-app partial requests.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Editoras", 0) ;
			}
			// The redirect target and the user-return and handled flags are reset so that nothing
			// from an earlier request carries over.
			context.wjLoc = "";
			context.nUserReturn = (short)(0);
			context.wbHandled = (short)(0);
			// Focus starts on the short-name field and is also pushed to the client.
			GX_FocusControl = edtEdiNomAbre_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetDefaultTheme("MultiAcervo");
			// Without local storage support, the current URL is pushed on the context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Runs one request end to end; INITENV and INITTRN must come first because they set the
		/// mode and error state that decide the rest.
		/// </summary>
		public override void webExecute( )
		{
			// Object creation and initialization happen only while initialized is zero, so reusing
			// the instance does not rebuild its state.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// AJAX call mode (dyncall and the action handlers) skips the master page, since those
			// handlers answer the request themselves.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page gets a fresh context that shares this context's handle, data
				// stores and HttpContext, so both write to the same response.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// After the master page runs, an AJAX request gets the JSON response, or, when a
				// redirect is pending, headers plus a redirect to wjLoc and the queued AJAX
				// commands.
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
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup is reached on every path through this method, including error and AJAX-call
			// paths.
			cleanup();
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Output is suppressed for AJAX requests, and controls are drawn only when no redirect is
		/// pending. Buttons and enabled state are set first, then the caption, then the controls.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form Start  */
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Zero means no error; INITTRN sets it to 1 when a request fails validation, and
		/// webExecute checks it before running the master page.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound143 ;
		private short nIsDirty_143 ;
		private short gxajaxcallmode ;
		private int wcpOA43EdiNro ;
		private int Z43EdiNro ;
		/// <summary>
		/// The record key shared by every route: execute, the AJAX actions and the first URL
		/// parameter all write it, and n43EdiNro records whether it is null.
		/// </summary>
		private int A43EdiNro ;
		private int trnEnded ;
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttCabecalhoaplicacao_refresh_Enabled ;
		private int bttButton3_Visible ;
		private int bttButton3_Enabled ;
		private int bttButton1_Visible ;
		private int bttApaga_Visible ;
		private int bttButton6_Visible ;
		private int bttButton7_Visible ;
		private int bttButton8_Visible ;
		private int edtEdiNro_Enabled ;
		private int edtEdiNomAbre_Enabled ;
		private int edtEdiNomComp_Enabled ;
		private int edtEdiNroCEP_Enabled ;
		private int imgImagebuscacep_Visible ;
		private int edtavEdidesendereco_Enabled ;
		private int edtavEdinombairro_Enabled ;
		private int edtavEdinomcidade_Enabled ;
		private int edtavEdicoduf_Enabled ;
		private int edtEdiNroFone_Enabled ;
		private int edtEdiNom1Con_Enabled ;
		private int edtEdiNro1Fon_Enabled ;
		private int edtEdiCodEMai_Enabled ;
		private int edtEdiDesUrl_Enabled ;
		private int edtEdiDatAtua_Enabled ;
		private int divTableinvisivel_Visible ;
		private int edtEdiDesEnde_Enabled ;
		private int edtEdiNomBair_Enabled ;
		private int edtEdiNomCida_Enabled ;
		private int edtEdiCodUF_Enabled ;
		private int AV12DocNro ;
		private int idxLst ;
		private int ZZ43EdiNro ;
		private string sPrefix ;
		private string Z265EdiNomSemA ;
		private string Z560EdiNomCida ;
		private string Z555EdiDesEnde ;
		private string Z559EdiNomBair ;
		private string Z553EdiCodUF ;
		private string Z558EdiNomAbre ;
		private string Z561EdiNomComp ;
		private string Z563EdiNroCEP ;
		private string Z564EdiNroFone ;
		private string Z557EdiNom1Con ;
		private string Z562EdiNro1Fon ;
		private string Z552EdiCodEMai ;
		private string Z556EdiDesUrl ;
		private string O561EdiNomComp ;
		private string O558EdiNomAbre ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the decrypted first request parameter that chooses the route, and is later
		/// reassigned to the next parameter or the raw value.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// The raw first parameter, kept so a plain page request can restore it after decryption.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string A561EdiNomComp ;
		private string A558EdiNomAbre ;
		/// <summary>
		/// The mode text received by actions 9 and 10 and passed on to their handlers.
		/// </summary>
		private string Gx_mode ;
		private string A265EdiNomSemA ;
		private string AV15HstTipEntidade ;
		private string AV8UsuCodCorr ;
		/// <summary>
		/// Decrypted from the GX_SESSION_ID cookie with the server key on every request, after the
		/// cookie has been ensured.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Name of the control to focus; INITTRN sets it to the short-name field and sends it to
		/// the client.
		/// </summary>
		private string GX_FocusControl ;
		private string edtEdiNomAbre_Internalname ;
		private string divMaintable_Internalname ;
		private string sStyleString ;
		private string tblCabecalhoaplicacao_Internalname ;
		private string tblCabecalhoaplicacao_table1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttCabecalhoaplicacao_voltar_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Jsonclick ;
		private string bttCabecalhoaplicacao_help_Internalname ;
		private string bttCabecalhoaplicacao_help_Jsonclick ;
		private string bttCabecalhoaplicacao_refresh_Internalname ;
		private string bttCabecalhoaplicacao_refresh_Jsonclick ;
		private string lblCabecalhoaplicacao_textblock1_Internalname ;
		private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttApaga_Internalname ;
		private string bttApaga_Jsonclick ;
		private string bttButton6_Internalname ;
		private string bttButton6_Jsonclick ;
		private string bttButton7_Internalname ;
		private string bttButton7_Jsonclick ;
		private string bttButton8_Internalname ;
		private string bttButton8_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string edtEdiNro_Internalname ;
		private string edtEdiNro_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string edtEdiNomAbre_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string edtEdiNomComp_Internalname ;
		private string edtEdiNomComp_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string tblTable1_Internalname ;
		private string edtEdiNroCEP_Internalname ;
		private string A563EdiNroCEP ;
		private string edtEdiNroCEP_Jsonclick ;
		private string sImgUrl ;
		private string imgImagebuscacep_Internalname ;
		private string imgImagebuscacep_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtavEdidesendereco_Internalname ;
		private string AV25EdiDesEndereco ;
		private string edtavEdidesendereco_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtavEdinombairro_Internalname ;
		private string AV26EdiNomBairro ;
		private string edtavEdinombairro_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtavEdinomcidade_Internalname ;
		private string AV24EdiNomCidade ;
		private string edtavEdinomcidade_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtavEdicoduf_Internalname ;
		private string AV27EdiCodUF ;
		private string edtavEdicoduf_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtEdiNroFone_Internalname ;
		private string A564EdiNroFone ;
		private string edtEdiNroFone_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtEdiNom1Con_Internalname ;
		private string A557EdiNom1Con ;
		private string edtEdiNom1Con_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtEdiNro1Fon_Internalname ;
		private string A562EdiNro1Fon ;
		private string edtEdiNro1Fon_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtEdiCodEMai_Internalname ;
		private string A552EdiCodEMai ;
		private string edtEdiCodEMai_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtEdiDesUrl_Internalname ;
		private string A556EdiDesUrl ;
		private string edtEdiDesUrl_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtEdiDatAtua_Internalname ;
		private string edtEdiDatAtua_Jsonclick ;
		private string divTableinvisivel_Internalname ;
		private string edtEdiDesEnde_Internalname ;
		private string A555EdiDesEnde ;
		private string edtEdiDesEnde_Jsonclick ;
		private string edtEdiNomBair_Internalname ;
		private string A559EdiNomBair ;
		private string edtEdiNomBair_Jsonclick ;
		private string edtEdiNomCida_Internalname ;
		private string A560EdiNomCida ;
		private string edtEdiNomCida_Jsonclick ;
		private string edtEdiCodUF_Internalname ;
		private string A553EdiCodUF ;
		private string edtEdiCodUF_Jsonclick ;
		private string AV29EvtCodOrigem ;
		private string AV28EvtTipOrigem ;
		private string AV31ScdCodEntidade ;
		private string AV7IndEdiDupl ;
		private string AV17MsgEditora ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV16IpStation ;
		private string AV14HstCodEstacao ;
		private string GXt_char1 ;
		private string AV11TemRegist ;
		private string Gx_msg ;
		private string AV10ParTipForm ;
		private string GXt_char2 ;
		private string AV20ValCep ;
		private string AV21Url ;
		private string sMode143 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXt_char3 ;
		private string ZZ265EdiNomSemA ;
		private string ZZ560EdiNomCida ;
		private string ZZ555EdiDesEnde ;
		private string ZZ559EdiNomBair ;
		private string ZZ553EdiCodUF ;
		private string ZZ558EdiNomAbre ;
		private string ZZ561EdiNomComp ;
		private string ZZ563EdiNroCEP ;
		private string ZZ564EdiNroFone ;
		private string ZZ557EdiNom1Con ;
		private string ZZ562EdiNro1Fon ;
		private string ZZ552EdiCodEMai ;
		private string ZZ556EdiDesUrl ;
		private string ZO561EdiNomComp ;
		private string ZO558EdiNomAbre ;
		private DateTime Z554EdiDatAtua ;
		private DateTime A554EdiDatAtua ;
		private DateTime Gx_date ;
		private DateTime i554EdiDatAtua ;
		private DateTime ZZ554EdiDatAtua ;
		/// <summary>
		/// Cleared at the start of INITTRN and checked before the key is parsed from the URL.
		/// </summary>
		private bool entryPointCalled ;
		private bool n43EdiNro ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private GeneXus.Utils.GXProperties forbiddenHiddens ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GXWebForm Form ;
		private GxHttpClient AV23HttpClient ;
		private int aP0_EdiNro ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The arrays are grouped by cursor prefix (T004P2 to T004P13), and each array pairs with
		/// the A field of the same suffix, one element per fetched column value.
		/// </summary>
		private int[] T004P4_A43EdiNro ;
		private bool[] T004P4_n43EdiNro ;
		private string[] T004P4_A265EdiNomSemA ;
		private string[] T004P4_A560EdiNomCida ;
		private string[] T004P4_A555EdiDesEnde ;
		private string[] T004P4_A559EdiNomBair ;
		private string[] T004P4_A553EdiCodUF ;
		private string[] T004P4_A558EdiNomAbre ;
		private string[] T004P4_A561EdiNomComp ;
		private string[] T004P4_A563EdiNroCEP ;
		private string[] T004P4_A564EdiNroFone ;
		private string[] T004P4_A557EdiNom1Con ;
		private string[] T004P4_A562EdiNro1Fon ;
		private string[] T004P4_A552EdiCodEMai ;
		private string[] T004P4_A556EdiDesUrl ;
		private DateTime[] T004P4_A554EdiDatAtua ;
		private int[] T004P5_A43EdiNro ;
		private bool[] T004P5_n43EdiNro ;
		private int[] T004P3_A43EdiNro ;
		private bool[] T004P3_n43EdiNro ;
		private string[] T004P3_A265EdiNomSemA ;
		private string[] T004P3_A560EdiNomCida ;
		private string[] T004P3_A555EdiDesEnde ;
		private string[] T004P3_A559EdiNomBair ;
		private string[] T004P3_A553EdiCodUF ;
		private string[] T004P3_A558EdiNomAbre ;
		private string[] T004P3_A561EdiNomComp ;
		private string[] T004P3_A563EdiNroCEP ;
		private string[] T004P3_A564EdiNroFone ;
		private string[] T004P3_A557EdiNom1Con ;
		private string[] T004P3_A562EdiNro1Fon ;
		private string[] T004P3_A552EdiCodEMai ;
		private string[] T004P3_A556EdiDesUrl ;
		private DateTime[] T004P3_A554EdiDatAtua ;
		private int[] T004P6_A43EdiNro ;
		private bool[] T004P6_n43EdiNro ;
		private int[] T004P7_A43EdiNro ;
		private bool[] T004P7_n43EdiNro ;
		private int[] T004P2_A43EdiNro ;
		private bool[] T004P2_n43EdiNro ;
		private string[] T004P2_A265EdiNomSemA ;
		private string[] T004P2_A560EdiNomCida ;
		private string[] T004P2_A555EdiDesEnde ;
		private string[] T004P2_A559EdiNomBair ;
		private string[] T004P2_A553EdiCodUF ;
		private string[] T004P2_A558EdiNomAbre ;
		private string[] T004P2_A561EdiNomComp ;
		private string[] T004P2_A563EdiNroCEP ;
		private string[] T004P2_A564EdiNroFone ;
		private string[] T004P2_A557EdiNom1Con ;
		private string[] T004P2_A562EdiNro1Fon ;
		private string[] T004P2_A552EdiCodEMai ;
		private string[] T004P2_A556EdiDesUrl ;
		private DateTime[] T004P2_A554EdiDatAtua ;
		private int[] T004P11_A147SlcNro ;
		private int[] T004P12_A5DocNro ;
		private int[] T004P12_A43EdiNro ;
		private bool[] T004P12_n43EdiNro ;
		private int[] T004P13_A43EdiNro ;
		private bool[] T004P13_n43EdiNro ;
		private SdtSdtBuscaCEP AV22SdtBuscaCEP ;
	}

}
