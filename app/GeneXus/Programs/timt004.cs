/*
 * Serves a web page for one record keyed by the integer code A18ForCod, built on the GeneXus
 * GXDataArea base with session state. For each request, webExecute does one-time setup when
 * needed, runs INITENV and INITTRN, and then renders the zenretia003 master page around this data
 * area, unless INITTRN flagged an error or switched to ajax call mode. INITTRN decrypts the first
 * request parameter. It either sends the request to one named ajax action and returns, or it goes
 * on to read the origin indicator and the record code as page parameters. GxWebError is the shared
 * failure flag: any failed ajax validation sets it to 1, and nothing is rendered after that.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class timt004 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Parameters are read in a fixed order. Each GetNextPar call uses up one parameter, so
		/// every branch must read its arguments in the same order the caller sent them. The ajax
		/// validation in each branch runs only after that branch's arguments have been read.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw first parameter is saved before it is decrypted. The plain-request branch
			// later restores it, so a normal page request keeps the origin indicator exactly as
			// sent rather than its decrypted form.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Each named branch below handles one ajax entry point and returns. None of them
			// reaches the cookie, theme or form setup at the end of this method.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				// A failed check sets GxWebError to 1. webExecute then skips the master page
				// entirely and goes straight to cleanup.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action9") == 0 )
			{
				// The text is parsed with '.' as the decimal separator and then cast to long,
				// which truncates any fraction. For example, "12345678.9" becomes 12345678.
				A1122ForNroCnpj = (long)(NumberUtil.Val( GetNextPar( ), "."));
				// The n-flag is cleared in the same step as its value is assigned. AssignAttri
				// sends the value to the client formatted to 15 digits with no decimals.
				n1122ForNroCnpj = false;
				AssignAttri("", false, "A1122ForNroCnpj", StringUtil.LTrimStr( (decimal)(A1122ForNroCnpj), 15, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_9_2R23( A1122ForNroCnpj) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action11") == 0 )
			{
				// Action 11 reads two parameters in order: the transaction mode first, then the
				// full name. Both are echoed to the client before validation.
				Gx_mode = GetNextPar( );
				AssignAttri("", false, "Gx_mode", Gx_mode);
				A68ForNomComp = GetNextPar( );
				AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_11_2R23( Gx_mode, A68ForNomComp) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action13") == 0 )
			{
				// The code is parsed as an int. It is formatted with picture ZZZZZ9 (at most six
				// digits, leading zeros blanked) both for the client value and for the signed hash
				// field.
				A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n18ForCod = false;
				AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
				// The gxhash_FORCOD hidden field carries a signed token of the formatted code, so
				// a code posted back can be checked against the one sent. The plain-request path
				// emits the same token.
				GxWebStd.gx_hidden_field( context, "gxhash_FORCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"), context));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_13_2R23( A18ForCod) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				// Action 14 reads no arguments; it only validates and dispatches.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_14_2R23( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_FORNROEDIT") == 0 )
			{
				// Reads the CNPJ exactly as action 9 does, but hands it to GX1ASAFORNROEDIT2R23
				// instead of XC_9_2R23.
				A1122ForNroCnpj = (long)(NumberUtil.Val( GetNextPar( ), "."));
				n1122ForNroCnpj = false;
				AssignAttri("", false, "A1122ForNroCnpj", StringUtil.LTrimStr( (decimal)(A1122ForNroCnpj), 15, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX1ASAFORNROEDIT2R23( A1122ForNroCnpj) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Unlike the action branches, the two event modes do not return. They replace
				// gxfirstwebparm with the next parameter and continue into the shared setup below.
				// gxajaxEvt also switches to ajax event mode, while gxfullajaxEvt only validates.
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
				// A plain request is validated with false, meaning not as an ajax call. The
				// undecrypted first parameter is then put back.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Page parameters are read only when no entry point has run and the request is in
			// neither ajax mode. Example: parameters "list" and "42" set AV15IndOrigem to "list"
			// and A18ForCod to 42. With "viewer" as the first parameter, no second parameter is
			// read and A18ForCod is left unchanged.
			if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
			{
				AV15IndOrigem = gxfirstwebparm;
				AssignAttri("", false, "AV15IndOrigem", AV15IndOrigem);
				// The origin indicator is right-trimmed before signing, so trailing blanks do not
				// change its token.
				GxWebStd.gx_hidden_field( context, "gxhash_vINDORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15IndOrigem, "")), context));
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					A18ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
					n18ForCod = false;
					AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_FORCOD", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A18ForCod), "ZZZZZ9"), context));
				}
			}
			// If no session cookie exists yet, one is created by encrypting the encryption key
			// with the server key. Every request then decrypts that cookie back into GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Meta tags are added only to full page requests, not to SPA requests.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Fornecedores e Entidades Relacionadas", 0) ;
			}
			// Per-request context state is reset here. wjLoc is the target webExecute redirects
			// to, so clearing it keeps an earlier target from being reused.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Initial focus goes to the edtForNomAbre control, and the client is told of this
			// through AssignAttri.
			GX_FocusControl = edtForNomAbre_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetDefaultTheme("MultiAcervo");
			// Without local storage support, the current URL is pushed onto the context instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// The standalone constructor creates its own context and data stores, sets IsMain and sets
		/// the theme. The second constructor instead shares the caller's context and leaves IsMain
		/// false.
		/// </summary>
		public timt004(  )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo")  ;
		}

		/// <summary>
		/// Does not set the theme, but INITTRN sets it on every request that reaches its shared
		/// setup.
		/// </summary>
		public timt004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Programmatic entry point: it stores the origin indicator and the record code, then runs
		/// the same webExecute path that an HTTP request takes.
		/// </summary>
		public void execute( String aP0_IndOrigem ,
							 int aP1_ForCod )
		{
			this.AV15IndOrigem = aP0_IndOrigem;
			this.A18ForCod = aP1_ForCod;
			executePrivate();
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			cmbForIndEnvi = new GXCombobox();
		}

		public override void webExecute( )
		{
			// The combo box is created, and initialize runs, only while initialized is 0.
			// createObjects runs first.
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			// The master page is built only when no error was flagged and INITTRN did not enter
			// ajax call mode. It gets a new context that shares this page's handle, data stores
			// and HTTP context. It is given this page as its data area before it executes.
			if ( ( GxWebError == 0 ) && ( ! this.isAjaxCallMode( ) ) )
			{
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003", "GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				this.ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)(MasterPageObj)).webExecute();
				// After the master page has run, an ajax request receives one of two things.
				// Normally it gets the JSON response. If a redirect is pending, output is
				// disabled, headers are rendered, the context redirects to wjLoc and then
				// dispatches the queued ajax commands.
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
						context.DispatchAjaxCommands();
					}
				}
			}
			// Reached on every path, including errors and ajax action calls that returned early
			// from INITTRN.
			cleanup();
		}

		/// <summary>
		/// When the combo has items, A644ForIndEnvi is replaced by getValidValue's result and sent
		/// back to the client. When the combo is empty, the value is left as it is.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbForIndEnvi.ItemCount > 0 )
			{
				A644ForIndEnvi = cmbForIndEnvi.getValidValue(A644ForIndEnvi);
				AssignAttri("", false, "A644ForIndEnvi", A644ForIndEnvi);
			}
		}

		/// <summary>
		/// Output is disabled for ajax requests. Controls are drawn only when no redirect is
		/// pending, in this order: standard buttons, enable states, captions, controls, and finally
		/// the combo value.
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
				DrawControls( ) ;
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Stays 0 while the request is valid. INITTRN sets it to 1 on a failed ajax validation,
		/// and webExecute checks it before building the master page and again before writing the
		/// ajax response.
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
		private short RcdFound23 ;
		private short nIsDirty_23 ;
		private short gxajaxcallmode ;
		private int wcpOA18ForCod ;
		private int Z18ForCod ;
		/// <summary>
		/// Set from the request parameters or from execute. It is always emitted with picture
		/// ZZZZZ9.
		/// </summary>
		private int A18ForCod ;
		private int trnEnded ;
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttCabecalhoaplicacao_refresh_Enabled ;
		private int bttButton7_Visible ;
		private int bttButton7_Enabled ;
		private int bttButton6_Visible ;
		private int bttButton6_Enabled ;
		private int bttCarta_Visible ;
		private int bttCarta_Enabled ;
		private int bttButton3_Visible ;
		private int bttButton2_Visible ;
		private int edtForCod_Enabled ;
		private int edtForNomAbre_Enabled ;
		private int edtForNomComp_Enabled ;
		private int edtForTipEnti_Enabled ;
		private int edtForNroCnpj_Enabled ;
		private int edtForNroEdit_Enabled ;
		private int edtForNroCep_Enabled ;
		private int imgImagebuscacep_Visible ;
		private int edtavScrdesendereco_Enabled ;
		private int edtavScrnombairro_Enabled ;
		private int edtavScrnomcidade_Enabled ;
		private int edtavScrdesuf_Enabled ;
		private int edtForNroFone_Enabled ;
		private int edtForNroFax_Enabled ;
		private int edtForNomCont_Enabled ;
		private int edtForCodEMai_Enabled ;
		private int edtForNomDepa_Enabled ;
		private int edtForCodUrl_Enabled ;
		private int edtForDesObse_Enabled ;
		private int divTableinvisivel_Visible ;
		private int edtForDesEnde_Enabled ;
		private int edtForDesCida_Enabled ;
		private int edtForNomBair_Enabled ;
		private int edtForDesEsta_Enabled ;
		private int AV12ForCodAux ;
		private int idxLst ;
		private int ZZ18ForCod ;
		private long Z1122ForNroCnpj ;
		/// <summary>
		/// Emitted to the client with 15 digits and no decimals.
		/// </summary>
		private long A1122ForNroCnpj ;
		private long ZZ1122ForNroCnpj ;
		private String sPrefix ;
		private String wcpOAV15IndOrigem ;
		/// <summary>
		/// These Z-prefixed and ZZ-prefixed fields use the same attribute numbers as the A-prefixed
		/// fields, one copy of each per attribute.
		/// </summary>
		private String Z640ForDesEnde ;
		private String Z639ForDesCida ;
		private String Z641ForDesEsta ;
		private String Z646ForNomBair ;
		private String Z645ForNomAbre ;
		private String Z68ForNomComp ;
		private String Z649ForNroCep ;
		private String Z651ForNroFone ;
		private String Z650ForNroFax ;
		private String Z647ForNomCont ;
		private String Z637ForCodEMai ;
		private String Z642ForDesObse ;
		private String Z638ForCodUrl ;
		private String Z648ForNomDepa ;
		private String Z644ForIndEnvi ;
		private String Z1047ForInd1 ;
		private String Z1048ForInd2 ;
		private String Z1246ForInd3 ;
		private String Z1049ForCampo1L ;
		private String Z1247ForTipEnti ;
		private String scmdbuf ;
		/// <summary>
		/// Holds the first request parameter after decryption. In the event branches it is replaced
		/// by the following parameter.
		/// </summary>
		private String gxfirstwebparm ;
		/// <summary>
		/// Holds the raw, undecrypted first parameter, which the plain-request branch restores.
		/// </summary>
		private String gxfirstwebparm_bkp ;
		private String Gx_mode ;
		private String A68ForNomComp ;
		/// <summary>
		/// Origin indicator, taken from the first page parameter or from execute. Its signed token
		/// goes into the gxhash_vINDORIGEM hidden field.
		/// </summary>
		private String AV15IndOrigem ;
		/// <summary>
		/// Decrypted from the GX_SESSION_ID cookie with the server key on every request that
		/// reaches INITTRN's shared setup.
		/// </summary>
		private String GXKey ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String GX_FocusControl ;
		private String edtForNomAbre_Internalname ;
		private String A644ForIndEnvi ;
		private String divMaintable_Internalname ;
		private String sStyleString ;
		private String tblCabecalhoaplicacao_Internalname ;
		private String tblCabecalhoaplicacao_table1_Internalname ;
		private String TempTags ;
		private String ClassString ;
		private String StyleString ;
		private String bttCabecalhoaplicacao_voltar_Internalname ;
		private String bttCabecalhoaplicacao_voltar_Jsonclick ;
		private String bttCabecalhoaplicacao_help_Internalname ;
		private String bttCabecalhoaplicacao_help_Jsonclick ;
		private String bttCabecalhoaplicacao_refresh_Internalname ;
		private String bttCabecalhoaplicacao_refresh_Jsonclick ;
		private String lblCabecalhoaplicacao_textblock1_Internalname ;
		private String lblCabecalhoaplicacao_textblock1_Jsonclick ;
		private String bttButton7_Internalname ;
		private String bttButton7_Jsonclick ;
		private String bttButton6_Internalname ;
		private String bttButton6_Jsonclick ;
		private String bttCarta_Internalname ;
		private String bttCarta_Jsonclick ;
		private String bttButton3_Internalname ;
		private String bttButton3_Jsonclick ;
		private String bttButton2_Internalname ;
		private String bttButton2_Jsonclick ;
		private String divTable1_Internalname ;
		private String edtForCod_Internalname ;
		private String edtForCod_Jsonclick ;
		private String A645ForNomAbre ;
		private String edtForNomAbre_Jsonclick ;
		private String edtForNomComp_Internalname ;
		private String edtForNomComp_Jsonclick ;
		private String edtForTipEnti_Internalname ;
		private String A1247ForTipEnti ;
		private String edtForTipEnti_Jsonclick ;
		private String lblTextblock18_Internalname ;
		private String lblTextblock18_Jsonclick ;
		private String tblTable5_Internalname ;
		private String edtForNroCnpj_Internalname ;
		private String edtForNroCnpj_Jsonclick ;
		private String edtForNroEdit_Internalname ;
		private String A1123ForNroEdit ;
		private String edtForNroEdit_Jsonclick ;
		private String lblTextblock14_Internalname ;
		private String lblTextblock14_Jsonclick ;
		private String tblTable7_Internalname ;
		private String edtForNroCep_Internalname ;
		private String A649ForNroCep ;
		private String edtForNroCep_Jsonclick ;
		private String sImgUrl ;
		private String imgImagebuscacep_Internalname ;
		private String imgImagebuscacep_Jsonclick ;
		private String edtavScrdesendereco_Internalname ;
		private String AV20ScrDesEndereco ;
		private String edtavScrdesendereco_Jsonclick ;
		private String edtavScrnombairro_Internalname ;
		private String AV21ScrNomBairro ;
		private String edtavScrnombairro_Jsonclick ;
		private String lblTextblock4_Internalname ;
		private String lblTextblock4_Jsonclick ;
		private String tblTable2_Internalname ;
		private String edtavScrnomcidade_Internalname ;
		private String AV22ScrNomCidade ;
		private String edtavScrnomcidade_Jsonclick ;
		private String lblTextblock6_Internalname ;
		private String lblTextblock6_Jsonclick ;
		private String edtavScrdesuf_Internalname ;
		private String AV23ScrDesUF ;
		private String edtavScrdesuf_Jsonclick ;
		private String lblTextblock16_Internalname ;
		private String lblTextblock16_Jsonclick ;
		private String tblTable3_Internalname ;
		private String edtForNroFone_Internalname ;
		private String A651ForNroFone ;
		private String edtForNroFone_Jsonclick ;
		private String lblTextblock15_Internalname ;
		private String lblTextblock15_Jsonclick ;
		private String edtForNroFax_Internalname ;
		private String A650ForNroFax ;
		private String edtForNroFax_Jsonclick ;
		private String edtForNomCont_Internalname ;
		private String A647ForNomCont ;
		private String edtForNomCont_Jsonclick ;
		private String edtForCodEMai_Internalname ;
		private String A637ForCodEMai ;
		private String edtForCodEMai_Jsonclick ;
		private String edtForNomDepa_Internalname ;
		private String A648ForNomDepa ;
		private String edtForNomDepa_Jsonclick ;
		private String edtForCodUrl_Internalname ;
		private String A638ForCodUrl ;
		private String edtForCodUrl_Jsonclick ;
		private String edtForDesObse_Internalname ;
		private String A642ForDesObse ;
		private String edtForDesObse_Jsonclick ;
		private String cmbForIndEnvi_Internalname ;
		private String cmbForIndEnvi_Jsonclick ;
		private String divTableinvisivel_Internalname ;
		private String edtForDesEnde_Internalname ;
		private String A640ForDesEnde ;
		private String edtForDesEnde_Jsonclick ;
		private String edtForDesCida_Internalname ;
		private String A639ForDesCida ;
		private String edtForDesCida_Jsonclick ;
		private String edtForNomBair_Internalname ;
		private String A646ForNomBair ;
		private String edtForNomBair_Jsonclick ;
		private String edtForDesEsta_Internalname ;
		private String A641ForDesEsta ;
		private String edtForDesEsta_Jsonclick ;
		private String A1047ForInd1 ;
		private String A1048ForInd2 ;
		private String A1049ForCampo1L ;
		private String A1246ForInd3 ;
		private String AV25EvtCodOrigem ;
		private String AV24EvtTipOrigem ;
		private String AV14IndCodigoCorreto ;
		private String AV13JaTemFornecedor ;
		private String hsh ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String AV7UsuCodCorr ;
		private String AV16ValCep ;
		private String AV17Url ;
		private String sMode23 ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String i644ForIndEnvi ;
		private String Z1123ForNroEdit ;
		private String ZZ640ForDesEnde ;
		private String ZZ639ForDesCida ;
		private String ZZ641ForDesEsta ;
		private String ZZ646ForNomBair ;
		private String ZZ645ForNomAbre ;
		private String ZZ68ForNomComp ;
		private String ZZ649ForNroCep ;
		private String ZZ651ForNroFone ;
		private String ZZ650ForNroFax ;
		private String ZZ647ForNomCont ;
		private String ZZ637ForCodEMai ;
		private String ZZ642ForDesObse ;
		private String ZZ638ForCodUrl ;
		private String ZZ648ForNomDepa ;
		private String ZZ644ForIndEnvi ;
		private String ZZ1047ForInd1 ;
		private String ZZ1048ForInd2 ;
		private String ZZ1246ForInd3 ;
		private String ZZ1049ForCampo1L ;
		private String ZZ1247ForTipEnti ;
		private String ZZ1123ForNroEdit ;
		private String GXt_char1 ;
		/// <summary>
		/// INITTRN resets this to false before it checks it, so page parameters are read whenever
		/// the request is not in ajax mode.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Each n-prefixed flag pairs with the value field of the same number. The shown code
		/// clears it whenever it assigns that value.
		/// </summary>
		private bool n1122ForNroCnpj ;
		private bool n18ForCod ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n1047ForInd1 ;
		private bool n1048ForInd2 ;
		private bool n1049ForCampo1L ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbForIndEnvi ;
		private GXWebForm Form ;
		private GeneXus.Http.Client.GxHttpClient AV18HttpClient ;
		private GeneXus.Programs.SdtSdtBuscaCEP AV19SdtBuscaCEP ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each group of arrays with a T002Rn prefix mirrors attribute fields of this class. A
		/// parallel bool array is added for each attribute that also has an n-flag field.
		/// </summary>
		private int[] T002R4_A18ForCod ;
		private bool[] T002R4_n18ForCod ;
		private String[] T002R4_A640ForDesEnde ;
		private String[] T002R4_A639ForDesCida ;
		private String[] T002R4_A641ForDesEsta ;
		private String[] T002R4_A646ForNomBair ;
		private String[] T002R4_A645ForNomAbre ;
		private String[] T002R4_A68ForNomComp ;
		private String[] T002R4_A649ForNroCep ;
		private String[] T002R4_A651ForNroFone ;
		private String[] T002R4_A650ForNroFax ;
		private String[] T002R4_A647ForNomCont ;
		private String[] T002R4_A637ForCodEMai ;
		private String[] T002R4_A642ForDesObse ;
		private String[] T002R4_A638ForCodUrl ;
		private String[] T002R4_A648ForNomDepa ;
		private String[] T002R4_A644ForIndEnvi ;
		private String[] T002R4_A1047ForInd1 ;
		private bool[] T002R4_n1047ForInd1 ;
		private String[] T002R4_A1048ForInd2 ;
		private bool[] T002R4_n1048ForInd2 ;
		private String[] T002R4_A1246ForInd3 ;
		private String[] T002R4_A1049ForCampo1L ;
		private bool[] T002R4_n1049ForCampo1L ;
		private long[] T002R4_A1122ForNroCnpj ;
		private bool[] T002R4_n1122ForNroCnpj ;
		private String[] T002R4_A1247ForTipEnti ;
		private int[] T002R5_A18ForCod ;
		private bool[] T002R5_n18ForCod ;
		private int[] T002R3_A18ForCod ;
		private bool[] T002R3_n18ForCod ;
		private String[] T002R3_A640ForDesEnde ;
		private String[] T002R3_A639ForDesCida ;
		private String[] T002R3_A641ForDesEsta ;
		private String[] T002R3_A646ForNomBair ;
		private String[] T002R3_A645ForNomAbre ;
		private String[] T002R3_A68ForNomComp ;
		private String[] T002R3_A649ForNroCep ;
		private String[] T002R3_A651ForNroFone ;
		private String[] T002R3_A650ForNroFax ;
		private String[] T002R3_A647ForNomCont ;
		private String[] T002R3_A637ForCodEMai ;
		private String[] T002R3_A642ForDesObse ;
		private String[] T002R3_A638ForCodUrl ;
		private String[] T002R3_A648ForNomDepa ;
		private String[] T002R3_A644ForIndEnvi ;
		private String[] T002R3_A1047ForInd1 ;
		private bool[] T002R3_n1047ForInd1 ;
		private String[] T002R3_A1048ForInd2 ;
		private bool[] T002R3_n1048ForInd2 ;
		private String[] T002R3_A1246ForInd3 ;
		private String[] T002R3_A1049ForCampo1L ;
		private bool[] T002R3_n1049ForCampo1L ;
		private long[] T002R3_A1122ForNroCnpj ;
		private bool[] T002R3_n1122ForNroCnpj ;
		private String[] T002R3_A1247ForTipEnti ;
		private int[] T002R6_A18ForCod ;
		private bool[] T002R6_n18ForCod ;
		private int[] T002R7_A18ForCod ;
		private bool[] T002R7_n18ForCod ;
		private int[] T002R2_A18ForCod ;
		private bool[] T002R2_n18ForCod ;
		private String[] T002R2_A640ForDesEnde ;
		private String[] T002R2_A639ForDesCida ;
		private String[] T002R2_A641ForDesEsta ;
		private String[] T002R2_A646ForNomBair ;
		private String[] T002R2_A645ForNomAbre ;
		private String[] T002R2_A68ForNomComp ;
		private String[] T002R2_A649ForNroCep ;
		private String[] T002R2_A651ForNroFone ;
		private String[] T002R2_A650ForNroFax ;
		private String[] T002R2_A647ForNomCont ;
		private String[] T002R2_A637ForCodEMai ;
		private String[] T002R2_A642ForDesObse ;
		private String[] T002R2_A638ForCodUrl ;
		private String[] T002R2_A648ForNomDepa ;
		private String[] T002R2_A644ForIndEnvi ;
		private String[] T002R2_A1047ForInd1 ;
		private bool[] T002R2_n1047ForInd1 ;
		private String[] T002R2_A1048ForInd2 ;
		private bool[] T002R2_n1048ForInd2 ;
		private String[] T002R2_A1246ForInd3 ;
		private String[] T002R2_A1049ForCampo1L ;
		private bool[] T002R2_n1049ForCampo1L ;
		private long[] T002R2_A1122ForNroCnpj ;
		private bool[] T002R2_n1122ForNroCnpj ;
		private String[] T002R2_A1247ForTipEnti ;
		/// <summary>
		/// These groups carry attributes that have no matching value field in this class.
		/// </summary>
		private int[] T002R11_A147SlcNro ;
		private int[] T002R12_A207AssNro ;
		private String[] T002R12_A208AexNroExer ;
		private int[] T002R13_A5DocNro ;
		private short[] T002R13_A16UndCod ;
		private short[] T002R13_A17DoeNroSequ ;
		private int[] T002R14_A18ForCod ;
		private bool[] T002R14_n18ForCod ;
	}

}
