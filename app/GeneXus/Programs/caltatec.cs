/*
 * Runs a web transaction page keyed by the short A16UndCod, built on GXDataArea with session
 * state. webExecute drives each request: it does one-time setup through createObjects and
 * initialize, then calls INITENV and INITTRN. INITTRN reads the first request parameter and either
 * hands off to dyncall or to one of the gxJX_Action14 to gxJX_Action17 handlers, or prepares the
 * page for rendering. Plain requests are then rendered inside the zenretia003 master page, and
 * Ajax requests get a JSON response or a redirect. GxWebError carries a failed call check from
 * INITTRN to webExecute, which then skips rendering; cleanup runs last either way.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Html;
using GeneXus.Http.Filters;
using GeneXus.XML;
using GeneXus.Notifications;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class caltatec : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Called by webExecute just before INITTRN. It only returns early when GxWebError is
		/// already nonzero and does no other setup in either case.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Routes the request on its first parameter. Every branch that fails IsValidAjaxCall sets
		/// GxWebError to 1 and returns before any handler runs, which is what makes webExecute skip
		/// the master page.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Reset on every request. The check further down reads it, and no other line in this
			// method changes it.
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The raw parameter is kept before DecryptAjaxCall replaces it, because a plain page
			// request needs the undecrypted value back as the record key.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// The decrypted value picks the route. Each comparison is exact, so any other value
			// falls through to the page-preparation branch at the end.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// dyncall gets the parameter that follows the route name and runs only after the
				// Ajax call check has passed.
				dyncall( GetNextPar( )) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				// Action 14 reads two values in order, first the unit code and then the user
				// value, and publishes both through AssignAttri before the call check. For
				// example, "12" becomes 12 and is sent back as "12", at most 3 digits with 0
				// decimals.
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				// The second parameter is kept as a string and passed to the handler unchanged.
				AV9UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// The handler receives the values just read, so the parameter order of the request
				// must match code first, then user value.
				XC_14_4D130( A16UndCod, AV9UsuCodCorr) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				// Same read order and publishing as action 14; only the handler called differs.
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				AV9UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_4D130( A16UndCod, AV9UsuCodCorr) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				// Same read order and publishing as action 14; only the handler called differs.
				A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				AV9UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV9UsuCodCorr", AV9UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_16_4D130( A16UndCod, AV9UsuCodCorr) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
			{
				// Action 17 reads no parameters and only needs to pass the call check before its
				// handler runs.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_17_4D130( ) ;
			}
			else
			{
				// Event requests switch into event mode and then re-read the first parameter from
				// the next value in the request, which replaces the route name.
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
					// The full-Ajax event form skips setAjaxEventMode and otherwise does the same
					// validation and re-read as gxajaxEvt.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					// A plain request is checked with false rather than true. On success it
					// restores the saved undecrypted parameter so it can serve as the key.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// The key is taken from the first parameter only outside the Ajax modes. For
				// example, a plain request whose first parameter is "5" matches no route, passes
				// the check, and sets A16UndCod to 5.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					A16UndCod = (short)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A16UndCod", StringUtil.LTrimStr( (decimal)(A16UndCod), 3, 0));
				}
				// A session cookie is issued only when it is missing or holds only trailing blanks
				// after RTrim.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					// The cookie value is the encryption key encrypted with the server key, so the
					// Decrypt64 call below, using the same server key, can read it back.
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				// GXKey is read back from the cookie on every request, including requests where
				// the cookie already existed.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// The meta tags are added only for full-page requests; SPA requests skip them.
				if ( ! context.isSpaRequest( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
					Form.Meta.addItem("description", "Unidades depositárias", 0) ;
				}
				// Clears the pending redirect target and handled flags so that each request starts
				// with no redirect queued.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				// Initial focus goes to the complete-name field, and AssignAttri publishes that
				// choice to the client.
				GX_FocusControl = edtUndNomComp_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = false;
				// Set here as well as in the parameterless constructor, because the constructor
				// that shares a caller's context does not set a theme.
				context.SetDefaultTheme("MultiAcervo");
				// The current URL is pushed only when the context reports that local storage is
				// unsupported.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores into it and marks itself
		/// as the main object.
		/// </summary>
		public caltatec( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsDefault = context.GetDataStore( "Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Embedded use: reuses the caller's context and its already loaded data stores without
		/// reloading them, and is not marked main.
		/// </summary>
		public caltatec( IGxContext context )
		{
			this .context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Runs the page with the given unit code and then copies A16UndCod back through the ref
		/// parameter, so the caller sees the key as it stands after the request.
		/// </summary>
		public void execute( ref short aP0_UndCod )
		{
			this.A16UndCod = aP0_UndCod ;
			executePrivate();
			aP0_UndCod=this.A16UndCod;
		}
		/// <summary>
		/// Marks the object as not static before running the full request pipeline.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// Creates the combo and radio controls that fix_multi_value_controls later reads.
		/// webExecute calls this only while initialized is 0.
		/// </summary>
		protected override void createObjects( )
		{
			cmbUndIndRese = new GXCombobox();
			radUndIndPede = new GXRadio();
			radUndInd5 = new GXRadio();
			radUndInd3 = new GXRadio();
			cmbUndInd4 = new GXCombobox();
			cmbavScrindemprestimovencpendencia = new GXCombobox();
			cmbUndTipNome = new GXCombobox();
		}
		/// <summary>
		/// The order is fixed: setup, then INITENV, then INITTRN, then rendering. Rendering depends
		/// on GxWebError and the Ajax mode that INITTRN sets.
		/// </summary>
		public override void webExecute()
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// Action and dyncall requests are in Ajax call mode and stop here once their handler
			// has run; only page and event requests go on to the master page.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page gets a new GxContext built from this request's handle, data
				// stores and HTTP context, so both objects work on the same request.
				this.MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// The page is attached to the master page before the master's webExecute runs, so
				// the master can render this data area inside itself.
				this.MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				this.MasterPageObj.webExecute();
				// Only Ajax requests get the JSON or redirect handling below, and only when the
				// master page left GxWebError at 0.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect, the context's JSON response is written into the
					// output.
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
						// On redirect, headers are rendered first, then the redirect to wjLoc is
						// issued, then the queued Ajax commands are sent.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// Runs whether or not the page was rendered, including after a failed call check.
			cleanup();
		}

		/// <summary>
		/// Runs after DrawControls, so the bound values match what the controls accept. Each combo
		/// value goes through getValidValue only when its list has items; with an empty list the
		/// value stays as it was.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbUndIndRese.ItemCount > 0 )
			{
				A1058UndIndRese = cmbUndIndRese.getValidValue(A1058UndIndRese);
				// Each assignment here also sets the matching n flag to false, so the field is
				// treated as having a value rather than null.
				n1058UndIndRese = false;
				AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
			}
			// The radio values are only right-trimmed, with no check against their items. For
			// example, "S  " becomes "S".
			A1059UndIndPede = StringUtil.RTrim( A1059UndIndPede);
			n1059UndIndPede = false;
			AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
			A1106UndInd5 = StringUtil.RTrim( A1106UndInd5);
			n1106UndInd5 = false;
			AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
			A1052UndInd3 = StringUtil.RTrim( A1052UndInd3);
			n1052UndInd3 = false;
			AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
			if ( cmbUndInd4.ItemCount > 0 )
			{
				A1053UndInd4 = cmbUndInd4.getValidValue(A1053UndInd4);
				n1053UndInd4 = false;
				AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
			}
			if ( cmbavScrindemprestimovencpendencia.ItemCount > 0 )
			{
				// This combo is bound to an AV field, which has no n flag, so only the value and
				// the client copy are updated.
				AV29ScrIndEmprestimoVencPendencia = cmbavScrindemprestimovencpendencia.getValidValue(AV29ScrIndEmprestimoVencPendencia);
				AssignAttri("", false, "AV29ScrIndEmprestimoVencPendencia", AV29ScrIndEmprestimoVencPendencia);
			}
			if ( cmbUndTipNome.ItemCount > 0 )
			{
				A1119UndTipNome = cmbUndTipNome.getValidValue(A1119UndTipNome);
				n1119UndTipNome = false;
				AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
			}
		}
		/// <summary>
		/// Builds the form markup. For Ajax requests, output is disabled first, so the markup is
		/// not written to the response.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// When a redirect is pending, nothing is drawn.
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Button state, enablement and captions are set before DrawControls so that the
				// drawn controls reflect them.
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				/* Form start */
				DrawControls( ) ;
				// Runs after drawing because it reads the item lists that the controls now hold.
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Private field that shares its name with the execute parameter; execute itself works
		/// through A16UndCod.
		/// </summary>
		private short aP0_UndCod ;

		/// <summary>
		/// Created in createObjects; the combo and radio values they filter are the A and AV fields
		/// handled in fix_multi_value_controls.
		/// </summary>
		protected GXCombobox cmbUndIndRese ;
		protected GXRadio radUndIndPede ;
		protected GXRadio radUndInd5 ;
		protected GXRadio radUndInd3 ;
		protected GXCombobox cmbUndInd4 ;
		protected GXCombobox cmbavScrindemprestimovencpendencia ;
		protected GXCombobox cmbUndTipNome ;
		/// <summary>
		/// Set in both constructors from the data store named "Default".
		/// </summary>
		protected IGxDataStore dsDefault ;
		private short wcpOA16UndCod ;
		private short Z16UndCod ;
		/// <summary>
		/// Receives the result of SetCookie when the session cookie is issued.
		/// </summary>
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound130 ;
		private short ZZ16UndCod ;
		private int trnEnded ;
		private int idxLst ;
		private string scmdbuf ;
		private string Gx_mode ;
		private string Z984UndCampo1L ;
		private string Z987UndNomComp ;
		private string Z988UndNomSigl ;
		private string Z986UndIndTomb ;
		private DateTime Z985UndDatFech ;
		private string Z1050UndInd1 ;
		private string Z1051UndInd2 ;
		private string Z1052UndInd3 ;
		private string Z1053UndInd4 ;
		private DateTime Z1054UndDatLimi ;
		private string Z1055UndNomResp ;
		private string Z1056UndNroFone ;
		private string Z1057UndEndEmai ;
		private string Z1058UndIndRese ;
		private string Z1059UndIndPede ;
		private string Z1105UndEndArqu ;
		private string Z1106UndInd5 ;
		private string Z1119UndTipNome ;
		private string ZZ984UndCampo1L ;
		private string ZZ987UndNomComp ;
		private string ZZ988UndNomSigl ;
		private string ZZ986UndIndTomb ;
		private DateTime ZZ985UndDatFech ;
		private string ZZ1050UndInd1 ;
		private string ZZ1051UndInd2 ;
		private string ZZ1052UndInd3 ;
		private string ZZ1053UndInd4 ;
		private DateTime ZZ1054UndDatLimi ;
		private string ZZ1055UndNomResp ;
		private string ZZ1056UndNroFone ;
		private string ZZ1057UndEndEmai ;
		private string ZZ1058UndIndRese ;
		private string ZZ1059UndIndPede ;
		private string ZZ1105UndEndArqu ;
		private string ZZ1106UndInd5 ;
		private string ZZ1119UndTipNome ;
		private string sPrefix ;
		/// <summary>
		/// Zero means no error. INITTRN sets it to 1 when a call check fails, and INITENV and
		/// webExecute test it.
		/// </summary>
		private short GxWebError ;
		private bool entryPointCalled ;
		/// <summary>
		/// Holds the decrypted first request parameter. In event and plain requests it is replaced
		/// by the next parameter or by the saved raw value.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private bool toggleJsOutput ;
		/// <summary>
		/// Passed as the second argument to the action 14, 15 and 16 handlers, read from the
		/// request as a string.
		/// </summary>
		private string AV9UsuCodCorr ;
		/// <summary>
		/// Set from the decrypted session cookie on each page or event request.
		/// </summary>
		private string GXKey ;
		private short nIsDirty_130 ;
		private short gxajaxcallmode ;
		/// <summary>
		/// Reset to false in INITTRN for each page or event request.
		/// </summary>
		private bool wbErr ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Name of the control that gets initial focus; INITTRN sets it to the complete-name field.
		/// </summary>
		private string GX_FocusControl ;
		private string edtUndNomComp_Internalname ;
		private int edtUndCod_Enabled ;
		private int edtUndNomComp_Enabled ;
		private int edtUndNomSigl_Enabled ;
		private string A1058UndIndRese ;
		private string A1059UndIndPede ;
		private string A1106UndInd5 ;
		private string A1052UndInd3 ;
		private string A1053UndInd4 ;
		private short AV26ScrQtdDiasVencimentoMulta ;
		private string AV29ScrIndEmprestimoVencPendencia ;
		private short AV27ScrCodLocalizacaoDe ;
		private short AV28ScrCodLocalizacaoPara ;
		private int edtUndNomResp_Enabled ;
		private int edtUndNroFone_Enabled ;
		private int edtUndEndEmai_Enabled ;
		private int edtUndDatLimi_Enabled ;
		private int edtavScrqtddiasvencimentomulta_Enabled ;
		private int edtavScrcodlocalizacaode_Enabled ;
		private int imgprompt_Scrcodlocalizacaode_Visible ;
		private int edtavScrcodlocalizacaopara_Enabled ;
		private int imgprompt_Scrcodlocalizacaopara_Visible ;
		private int edtUndEndArqu_Enabled ;
		private int edtUndDatFech_Enabled ;
		private string A1119UndTipNome ;
		private short AV18QtdUnidadesLiberadas ;
		private int edtavDscunidadesliberadas_Enabled ;
		private string divMaintable_Internalname ;
		private string sStyleString ;
		private string tblCabecalhoaplicacao_Internalname ;
		private string tblCabecalhoaplicacao_table1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private string bttCabecalhoaplicacao_voltar_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Jsonclick ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private string bttCabecalhoaplicacao_help_Internalname ;
		private string bttCabecalhoaplicacao_help_Jsonclick ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttCabecalhoaplicacao_refresh_Enabled ;
		private string bttCabecalhoaplicacao_refresh_Internalname ;
		private string bttCabecalhoaplicacao_refresh_Jsonclick ;
		private string lblCabecalhoaplicacao_textblock1_Internalname ;
		private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
		private int bttButton4_Visible ;
		private int bttButton4_Enabled ;
		private string bttButton4_Internalname ;
		private string bttButton4_Jsonclick ;
		private int bttButton11_Visible ;
		private string bttButton11_Internalname ;
		private string bttButton11_Jsonclick ;
		private int bttButton12_Visible ;
		private string bttButton12_Internalname ;
		private string bttButton12_Jsonclick ;
		private int bttButton1_Visible ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private int bttButton13_Visible ;
		private string bttButton13_Internalname ;
		private string bttButton13_Jsonclick ;
		private int bttButton14_Visible ;
		private string bttButton14_Internalname ;
		private string bttButton14_Jsonclick ;
		private int bttBtndelete_Visible ;
		private string bttBtndelete_Internalname ;
		private string bttBtndelete_Jsonclick ;
		private string divTable7_Internalname ;
		private string edtUndCod_Internalname ;
		private string edtUndCod_Jsonclick ;
		/// <summary>
		/// Record key. It comes from execute, an action's first parameter or a plain request's
		/// first parameter, and is published to the client with at most 3 digits.
		/// </summary>
		private short A16UndCod ;
		private string A987UndNomComp ;
		private string edtUndNomComp_Jsonclick ;
		private string edtUndNomSigl_Internalname ;
		private string A988UndNomSigl ;
		private string edtUndNomSigl_Jsonclick ;
		private string edtUndNomResp_Internalname ;
		private string A1055UndNomResp ;
		private string edtUndNomResp_Jsonclick ;
		private string edtUndNroFone_Internalname ;
		private string A1056UndNroFone ;
		private string edtUndNroFone_Jsonclick ;
		private string edtUndEndEmai_Internalname ;
		private string A1057UndEndEmai ;
		private string edtUndEndEmai_Jsonclick ;
		private string cmbUndIndRese_Internalname ;
		private string cmbUndIndRese_Jsonclick ;
		private string edtUndDatLimi_Internalname ;
		private string edtUndDatLimi_Jsonclick ;
		private string radUndIndPede_Internalname ;
		private string radUndIndPede_Jsonclick ;
		private string radUndInd5_Internalname ;
		private string radUndInd5_Jsonclick ;
		private string radUndInd3_Internalname ;
		private string radUndInd3_Jsonclick ;
		private string cmbUndInd4_Internalname ;
		private string cmbUndInd4_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string tblTable1_Internalname ;
		private string edtavScrqtddiasvencimentomulta_Internalname ;
		private string edtavScrqtddiasvencimentomulta_Jsonclick ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string tblTable4_Internalname ;
		private string cmbavScrindemprestimovencpendencia_Internalname ;
		private string cmbavScrindemprestimovencpendencia_Jsonclick ;
		private string lblTextblock20_Internalname ;
		private string lblTextblock20_Jsonclick ;
		private string cmbUndTipNome_Internalname ;
		private string cmbUndTipNome_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string tblTable3_Internalname ;
		private string edtavScrcodlocalizacaode_Internalname ;
		private string edtavScrcodlocalizacaode_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_Scrcodlocalizacaode_Internalname ;
		private string imgprompt_Scrcodlocalizacaode_Link ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string edtavScrcodlocalizacaopara_Internalname ;
		private string edtavScrcodlocalizacaopara_Jsonclick ;
		private string imgprompt_Scrcodlocalizacaopara_Internalname ;
		private string imgprompt_Scrcodlocalizacaopara_Link ;
		private string edtUndEndArqu_Internalname ;
		private string A1105UndEndArqu ;
		private string edtUndEndArqu_Jsonclick ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string tblTable2_Internalname ;
		private string edtUndDatFech_Internalname ;
		private string edtUndDatFech_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtavDscunidadesliberadas_Internalname ;
		private string AV19DscUnidadesLiberadas ;
		private string edtavDscunidadesliberadas_Jsonclick ;
		private string A1050UndInd1 ;
		private string A1051UndInd2 ;
		private string A984UndCampo1L ;
		private string A986UndIndTomb ;
		private string Gx_msg ;
		private string AV14TemErro ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV20IndAcessoPermitido ;
		private string AV21MsgErro ;
		private string AV22UndCampo1Livre ;
		private string AV25IndEliminou ;
		private string sMode130 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private bool Gx_longc ;
		private string AV24ScrIndConfirmaEliminacao ;
		/// <summary>
		/// Each n flag belongs to the A field of the same name; fix_multi_value_controls clears the
		/// six flags that match the combo and radio values it assigns.
		/// </summary>
		private bool n1058UndIndRese ;
		private bool n1059UndIndPede ;
		private bool n1106UndInd5 ;
		private bool n1052UndInd3 ;
		private bool n1053UndInd4 ;
		private bool n1119UndTipNome ;
		private bool n1050UndInd1 ;
		private bool n1051UndInd2 ;
		private DateTime A1054UndDatLimi ;
		private bool n1054UndDatLimi ;
		private bool n1055UndNomResp ;
		private bool n1056UndNroFone ;
		private bool n1057UndEndEmai ;
		private bool n1105UndEndArqu ;
		private DateTime A985UndDatFech ;
		private string i986UndIndTomb ;
		private string i1050UndInd1 ;
		private string i1052UndInd3 ;
		private string i1053UndInd4 ;
		private string i1106UndInd5 ;
		private string i1119UndTipNome ;
		private string i1058UndIndRese ;
		private string i1059UndIndPede ;
		/// <summary>
		/// Declared with the other per-request state; no shown method reads it.
		/// </summary>
		private GXProperties forbiddenHiddens ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays in the same T004D group hold one value each per column, and every column that has
		/// an n flag comes as a value array plus a bool array.
		/// </summary>
		private short[] T004D4_A16UndCod ;
		private string[] T004D4_A984UndCampo1L ;
		private string[] T004D4_A987UndNomComp ;
		private string[] T004D4_A988UndNomSigl ;
		private string[] T004D4_A986UndIndTomb ;
		private DateTime[] T004D4_A985UndDatFech ;
		private string[] T004D4_A1050UndInd1 ;
		private bool[] T004D4_n1050UndInd1 ;
		private string[] T004D4_A1051UndInd2 ;
		private bool[] T004D4_n1051UndInd2 ;
		private string[] T004D4_A1052UndInd3 ;
		private bool[] T004D4_n1052UndInd3 ;
		private string[] T004D4_A1053UndInd4 ;
		private bool[] T004D4_n1053UndInd4 ;
		private DateTime[] T004D4_A1054UndDatLimi ;
		private bool[] T004D4_n1054UndDatLimi ;
		private string[] T004D4_A1055UndNomResp ;
		private bool[] T004D4_n1055UndNomResp ;
		private string[] T004D4_A1056UndNroFone ;
		private bool[] T004D4_n1056UndNroFone ;
		private string[] T004D4_A1057UndEndEmai ;
		private bool[] T004D4_n1057UndEndEmai ;
		private string[] T004D4_A1058UndIndRese ;
		private bool[] T004D4_n1058UndIndRese ;
		private string[] T004D4_A1059UndIndPede ;
		private bool[] T004D4_n1059UndIndPede ;
		private string[] T004D4_A1105UndEndArqu ;
		private bool[] T004D4_n1105UndEndArqu ;
		private string[] T004D4_A1106UndInd5 ;
		private bool[] T004D4_n1106UndInd5 ;
		private string[] T004D4_A1119UndTipNome ;
		private bool[] T004D4_n1119UndTipNome ;
		/// <summary>
		/// These one-column groups hold only A16UndCod, alongside the full-row groups T004D2,
		/// T004D3 and T004D4.
		/// </summary>
		private short[] T004D5_A16UndCod ;
		private short[] T004D3_A16UndCod ;
		private string[] T004D3_A984UndCampo1L ;
		private string[] T004D3_A987UndNomComp ;
		private string[] T004D3_A988UndNomSigl ;
		private string[] T004D3_A986UndIndTomb ;
		private DateTime[] T004D3_A985UndDatFech ;
		private string[] T004D3_A1050UndInd1 ;
		private bool[] T004D3_n1050UndInd1 ;
		private string[] T004D3_A1051UndInd2 ;
		private bool[] T004D3_n1051UndInd2 ;
		private string[] T004D3_A1052UndInd3 ;
		private bool[] T004D3_n1052UndInd3 ;
		private string[] T004D3_A1053UndInd4 ;
		private bool[] T004D3_n1053UndInd4 ;
		private DateTime[] T004D3_A1054UndDatLimi ;
		private bool[] T004D3_n1054UndDatLimi ;
		private string[] T004D3_A1055UndNomResp ;
		private bool[] T004D3_n1055UndNomResp ;
		private string[] T004D3_A1056UndNroFone ;
		private bool[] T004D3_n1056UndNroFone ;
		private string[] T004D3_A1057UndEndEmai ;
		private bool[] T004D3_n1057UndEndEmai ;
		private string[] T004D3_A1058UndIndRese ;
		private bool[] T004D3_n1058UndIndRese ;
		private string[] T004D3_A1059UndIndPede ;
		private bool[] T004D3_n1059UndIndPede ;
		private string[] T004D3_A1105UndEndArqu ;
		private bool[] T004D3_n1105UndEndArqu ;
		private string[] T004D3_A1106UndInd5 ;
		private bool[] T004D3_n1106UndInd5 ;
		private string[] T004D3_A1119UndTipNome ;
		private bool[] T004D3_n1119UndTipNome ;
		private short[] T004D6_A16UndCod ;
		private short[] T004D7_A16UndCod ;
		private short[] T004D2_A16UndCod ;
		private string[] T004D2_A984UndCampo1L ;
		private string[] T004D2_A987UndNomComp ;
		private string[] T004D2_A988UndNomSigl ;
		private string[] T004D2_A986UndIndTomb ;
		private DateTime[] T004D2_A985UndDatFech ;
		private string[] T004D2_A1050UndInd1 ;
		private bool[] T004D2_n1050UndInd1 ;
		private string[] T004D2_A1051UndInd2 ;
		private bool[] T004D2_n1051UndInd2 ;
		private string[] T004D2_A1052UndInd3 ;
		private bool[] T004D2_n1052UndInd3 ;
		private string[] T004D2_A1053UndInd4 ;
		private bool[] T004D2_n1053UndInd4 ;
		private DateTime[] T004D2_A1054UndDatLimi ;
		private bool[] T004D2_n1054UndDatLimi ;
		private string[] T004D2_A1055UndNomResp ;
		private bool[] T004D2_n1055UndNomResp ;
		private string[] T004D2_A1056UndNroFone ;
		private bool[] T004D2_n1056UndNroFone ;
		private string[] T004D2_A1057UndEndEmai ;
		private bool[] T004D2_n1057UndEndEmai ;
		private string[] T004D2_A1058UndIndRese ;
		private bool[] T004D2_n1058UndIndRese ;
		private string[] T004D2_A1059UndIndPede ;
		private bool[] T004D2_n1059UndIndPede ;
		private string[] T004D2_A1105UndEndArqu ;
		private bool[] T004D2_n1105UndEndArqu ;
		private string[] T004D2_A1106UndInd5 ;
		private bool[] T004D2_n1106UndInd5 ;
		private string[] T004D2_A1119UndTipNome ;
		private bool[] T004D2_n1119UndTipNome ;
		/// <summary>
		/// These groups pair A16UndCod with columns named TiuCod, UsuCod, LocCod, DocNro and
		/// DoeNroSequ.
		/// </summary>
		private short[] T004D11_A16UndCod ;
		private string[] T004D11_A51TiuCod ;
		private string[] T004D12_A124UsuCod ;
		private short[] T004D12_A16UndCod ;
		private short[] T004D13_A16UndCod ;
		private short[] T004D13_A25LocCod ;
		private int[] T004D14_A5DocNro ;
		private short[] T004D14_A16UndCod ;
		private short[] T004D14_A17DoeNroSequ ;
		private short[] T004D15_A16UndCod ;
		/// <summary>
		/// Gets the generator and description meta items in INITTRN on non-SPA requests.
		/// </summary>
		private GXWebForm Form ;
	}


}
