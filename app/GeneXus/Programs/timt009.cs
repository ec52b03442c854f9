/*
 * Runs one web request for a data-entry page keyed by the short code A24CaeCod. webExecute sets
 * the order: it creates the combo controls and initializes once, then calls INITENV and INITTRN.
 * If no error is flagged and the request is not an Ajax action call, it builds a master page that
 * renders this data area. INITTRN decrypts the first URL parameter and uses it either to send the
 * request to a dyncall or XC_ action handler, or to take the record key from the URL and prepare
 * the session key, meta items, focus and theme. GxWebError is the shared stop flag: any failed
 * Ajax validation sets it to 1 and skips rendering.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class timt009 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		protected void INITENV( )
		{
			// Returns at once when an earlier step has already flagged an error; otherwise nothing
			// here changes state.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Decides how the request is served from the first URL parameter. It then reads further
		/// parameters from the same sequence, so each GetNextPar call consumes the next value in
		/// order.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Cleared so the check further down can take the key from the URL on a plain page
			// request.
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// Keeps the raw parameter, since DecryptAjaxCall may replace it; a plain page request
			// restores this copy below.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// "dyncall" passes the following parameter to dyncall. The comparisons are exact
			// string matches, so an unmatched value falls through to the page and event branch.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action9") == 0 )
			{
				// Parses the next parameter with "." as decimal separator and narrows it to short,
				// so "12" yields 12. The value is read before the call is validated, so A24CaeCod
				// is set even when validation then fails.
				A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				// Mirrors the key to client state as text, formatted by LTrimStr with length 3 and
				// no decimals.
				AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Runs action 9 with the key just read; XC_ handlers run only after
				// IsValidAjaxCall succeeds.
				XC_9_2W99( A24CaeCod) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
				// Actions 14 and 15 take a second parameter, a string kept as is in AV11UsuCodCorr
				// and passed to the handler along with the key.
				AV11UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV11UsuCodCorr", AV11UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_14_2W99( A24CaeCod, AV11UsuCodCorr) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				A24CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
				AV11UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV11UsuCodCorr", AV11UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_2W99( A24CaeCod, AV11UsuCodCorr) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				// Actions 16 through 21 read no extra parameters; they only switch to Ajax call
				// mode, validate and call their handler.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_16_2W99( ) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_17_2W99( ) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_18_2W99( ) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_19_2W99( ) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_20_2W99( ) ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_21_2W99( ) ;
			}
			else
			{
				// Not an action call: this is either an Ajax event, a full Ajax event or a plain
				// page request, and each is validated before any state is set up.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// After an event marker, the next parameter takes the place of the first one
					// for the key check below.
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
					// Plain page requests are validated with false, unlike the Ajax branches,
					// which pass true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// A plain request goes on with the undecrypted parameter saved earlier, not
					// the output of DecryptAjaxCall.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// The key comes from the URL only when no entry point has been called and the
				// request is in neither Ajax call mode nor full Ajax mode.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					A24CaeCod = (short)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A24CaeCod", StringUtil.LTrimStr( (decimal)(A24CaeCod), 3, 0));
				}
				// Creates the session cookie when it is missing or only whitespace. Its value is
				// the encryption key encrypted with the server key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				// Reverses the cookie encryption with the same server key, so GXKey holds the key
				// stored in the cookie.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Meta items are added only for full page loads, not single-page-app requests.
				if ( ! context.isSpaRequest( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
					Form.Meta.addItem("description", "Categorias para Empréstimos", 0) ;
				}
				// Resets the redirect location, user return flag and handled flag before events
				// run. webExecute later redirects to wjLoc when a redirect is pending.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				// Initial focus goes to the name edit control and is sent to the client.
				GX_FocusControl = edtCaeNom_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = false;
				context.SetDefaultTheme("MultiAcervo");
				// Without local storage support, the current URL is pushed onto the context's URL
				// stack instead.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores, and marks the page as
		/// main.
		/// </summary>
		public timt009( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded use: shares the caller's context and data stores and is not marked as main.
		/// </summary>
		public timt009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the page with the caller's key and copies A24CaeCod back through the ref parameter,
		/// so the caller sees any change made during execution.
		/// </summary>
		public void execute( ref short aP0_CaeCod )
		{
			A24CaeCod = aP0_CaeCod;
			executePrivate();
			aP0_CaeCod = A24CaeCod;
		}

		void executePrivate( )
		{
			// Marks the run as non-static before the full web pipeline runs.
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Creates the eight combo controls. They must exist before fix_multi_value_controls or
		/// drawing touch them; webExecute calls this only while initialized is 0.
		/// </summary>
		protected override void createObjects( )
		{
			cmbCaeIndAcum = new GXCombobox();
			cmbavCaeindpedeconfirmacaonoemprestimo = new GXCombobox();
			cmbavScrindpodereservar = new GXCombobox();
			cmbavCaeinddispensaautenticacao = new GXCombobox();
			cmbavScrindzerarenovacao = new GXCombobox();
			cmbavScrindquarentena = new GXCombobox();
			cmbavCaeindarredondar = new GXCombobox();
			cmbCaeIndVesp = new GXCombobox();
		}

		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITENV runs before INITTRN so an error already flagged stops the work early.
			INITENV( ) ;
			INITTRN();
			// Ajax action calls were already answered by their XC_ handler, so only other requests
			// reach the master page.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// Loads the master page class by name and gives it a new context that shares this
				// request's handle, data stores and HTTP context. setDataArea then attaches this
				// page as its content.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
				// After rendering, an Ajax request gets either the JSON response or a redirect to
				// wjLoc followed by the queued Ajax commands.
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
			// Reached on every path, including validation errors, so cleanup always follows the
			// request.
			cleanup();
		}

		/// <summary>
		/// For each combo that has items, getValidValue swaps the bound value for one the list
		/// accepts, and the result is sent to the client. A combo with no items leaves its value
		/// untouched.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbCaeIndAcum.ItemCount > 0 )
			{
				A1066CaeIndAcum = cmbCaeIndAcum.getValidValue(A1066CaeIndAcum);
				// Marks A1066CaeIndAcum as not null once a list value has been applied.
				n1066CaeIndAcum = false;
				AssignAttri("", false, "A1066CaeIndAcum", A1066CaeIndAcum);
			}
			if ( cmbavCaeindpedeconfirmacaonoemprestimo.ItemCount > 0 )
			{
				AV8CaeIndPedeConfirmacaoNoEmprestimo = cmbavCaeindpedeconfirmacaonoemprestimo.getValidValue(AV8CaeIndPedeConfirmacaoNoEmprestimo);
				AssignAttri("", false, "AV8CaeIndPedeConfirmacaoNoEmprestimo", AV8CaeIndPedeConfirmacaoNoEmprestimo);
			}
			if ( cmbavScrindpodereservar.ItemCount > 0 )
			{
				AV16ScrIndPodeReservar = cmbavScrindpodereservar.getValidValue(AV16ScrIndPodeReservar);
				AssignAttri("", false, "AV16ScrIndPodeReservar", AV16ScrIndPodeReservar);
			}
			if ( cmbavCaeinddispensaautenticacao.ItemCount > 0 )
			{
				AV17CaeIndDispensaAutenticacao = cmbavCaeinddispensaautenticacao.getValidValue(AV17CaeIndDispensaAutenticacao);
				AssignAttri("", false, "AV17CaeIndDispensaAutenticacao", AV17CaeIndDispensaAutenticacao);
			}
			if ( cmbavScrindzerarenovacao.ItemCount > 0 )
			{
				AV18ScrIndZeraRenovacao = cmbavScrindzerarenovacao.getValidValue(AV18ScrIndZeraRenovacao);
				AssignAttri("", false, "AV18ScrIndZeraRenovacao", AV18ScrIndZeraRenovacao);
			}
			if ( cmbavScrindquarentena.ItemCount > 0 )
			{
				AV20ScrIndQuarentena = cmbavScrindquarentena.getValidValue(AV20ScrIndQuarentena);
				AssignAttri("", false, "AV20ScrIndQuarentena", AV20ScrIndQuarentena);
			}
			if ( cmbavCaeindarredondar.ItemCount > 0 )
			{
				AV15CaeIndArredondar = cmbavCaeindarredondar.getValidValue(AV15CaeIndArredondar);
				AssignAttri("", false, "AV15CaeIndArredondar", AV15CaeIndArredondar);
			}
			if ( cmbCaeIndVesp.ItemCount > 0 )
			{
				A394CaeIndVesp = cmbCaeIndVesp.getValidValue(A394CaeIndVesp);
				AssignAttri("", false, "A394CaeIndVesp", A394CaeIndVesp);
			}
		}

		/// <summary>
		/// Renders the form in a fixed order: buttons disabled, enable states set, caption set,
		/// controls drawn, then combo values checked against their lists. All of it is skipped when
		/// a redirect is pending.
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

		private short wcpOA24CaeCod ;
		private short Z24CaeCod ;
		private short Z1148CaeQtdReno ;
		private short O1148CaeQtdReno ;
		/// <summary>
		/// Nonzero means the request failed validation; INITENV, INITTRN and webExecute all check
		/// it.
		/// </summary>
		private short GxWebError ;
		private short A24CaeCod ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Zero until initialization; webExecute creates the controls only while this is 0.
		/// </summary>
		private short initialized ;
		private short A1148CaeQtdReno ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound99 ;
		private short nIsDirty_99 ;
		private short gxajaxcallmode ;
		private short ZZ24CaeCod ;
		private short ZZ1148CaeQtdReno ;
		private short ZO1148CaeQtdReno ;
		private int trnEnded ;
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttCabecalhoaplicacao_refresh_Enabled ;
		private int bttButton9_Visible ;
		private int bttButton9_Enabled ;
		private int bttButton8_Visible ;
		private int bttButton7_Visible ;
		private int bttButton6_Visible ;
		private int bttBotaoeliminar_Visible ;
		private int bttBotaoeliminar_Enabled ;
		private int bttButton3_Visible ;
		private int edtCaeCod_Enabled ;
		private int edtCaeNom_Enabled ;
		private int edtCaeDesText_Enabled ;
		private int edtCaeQtdReno_Enabled ;
		private int edtavValfatmult_Enabled ;
		private int edtCaeDatdevo_Visible ;
		private int edtCaeDatdevo_Enabled ;
		private int idxLst ;
		private decimal Z1065CaeValFato ;
		private decimal AV14ValFatMult ;
		private decimal A1065CaeValFato ;
		private decimal ZV14ValFatMult ;
		private decimal ZZ1065CaeValFato ;
		private decimal ZZV14ValFatMult ;
		private string sPrefix ;
		private string Z390CaeCampo1L ;
		private string Z190CaeNom ;
		private string Z394CaeIndVesp ;
		private string Z392CaeDesText ;
		private string Z393CaeIndDevo ;
		private string Z1066CaeIndAcum ;
		private string O190CaeNom ;
		private string O1066CaeIndAcum ;
		private string O392CaeDesText ;
		private string O390CaeCampo1L ;
		private string O394CaeIndVesp ;
		private string scmdbuf ;
		/// <summary>
		/// First URL parameter, decrypted by INITTRN and sometimes replaced by the next parameter
		/// or by the saved raw copy.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string AV11UsuCodCorr ;
		/// <summary>
		/// Session key decrypted from the GX_SESSION_ID cookie during INITTRN.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtCaeNom_Internalname ;
		private string A1066CaeIndAcum ;
		private string AV8CaeIndPedeConfirmacaoNoEmprestimo ;
		private string AV16ScrIndPodeReservar ;
		private string AV17CaeIndDispensaAutenticacao ;
		private string AV18ScrIndZeraRenovacao ;
		private string AV20ScrIndQuarentena ;
		private string AV15CaeIndArredondar ;
		private string A394CaeIndVesp ;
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
		private string bttButton9_Internalname ;
		private string bttButton9_Jsonclick ;
		private string bttButton8_Internalname ;
		private string bttButton8_Jsonclick ;
		private string bttButton7_Internalname ;
		private string bttButton7_Jsonclick ;
		private string bttButton6_Internalname ;
		private string bttButton6_Jsonclick ;
		private string bttBotaoeliminar_Internalname ;
		private string bttBotaoeliminar_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string divTable1_Internalname ;
		private string edtCaeCod_Internalname ;
		private string edtCaeCod_Jsonclick ;
		private string A190CaeNom ;
		private string edtCaeNom_Jsonclick ;
		private string cmbCaeIndAcum_Internalname ;
		private string cmbCaeIndAcum_Jsonclick ;
		private string edtCaeDesText_Internalname ;
		private string A392CaeDesText ;
		private string edtCaeDesText_Jsonclick ;
		private string cmbavCaeindpedeconfirmacaonoemprestimo_Internalname ;
		private string cmbavCaeindpedeconfirmacaonoemprestimo_Jsonclick ;
		private string cmbavScrindpodereservar_Internalname ;
		private string cmbavScrindpodereservar_Jsonclick ;
		private string cmbavCaeinddispensaautenticacao_Internalname ;
		private string cmbavCaeinddispensaautenticacao_Jsonclick ;
		private string edtCaeQtdReno_Internalname ;
		private string edtCaeQtdReno_Jsonclick ;
		private string cmbavScrindzerarenovacao_Internalname ;
		private string cmbavScrindzerarenovacao_Jsonclick ;
		private string cmbavScrindquarentena_Internalname ;
		private string cmbavScrindquarentena_Jsonclick ;
		private string edtavValfatmult_Internalname ;
		private string edtavValfatmult_Jsonclick ;
		private string cmbavCaeindarredondar_Internalname ;
		private string cmbavCaeindarredondar_Jsonclick ;
		private string cmbCaeIndVesp_Internalname ;
		private string cmbCaeIndVesp_Jsonclick ;
		private string edtCaeDatdevo_Internalname ;
		private string edtCaeDatdevo_Jsonclick ;
		private string A390CaeCampo1L ;
		private string A393CaeIndDevo ;
		private string Gx_mode ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV7CaeCampo1Livre ;
		private string sMode99 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i390CaeCampo1L ;
		private string i394CaeIndVesp ;
		private string i1066CaeIndAcum ;
		private string ZV17CaeIndDispensaAutenticacao ;
		private string ZV20ScrIndQuarentena ;
		private string ZZ390CaeCampo1L ;
		private string ZZ190CaeNom ;
		private string ZZ394CaeIndVesp ;
		private string ZZ392CaeDesText ;
		private string ZZ393CaeIndDevo ;
		private string ZZ1066CaeIndAcum ;
		private string ZZV17CaeIndDispensaAutenticacao ;
		private string ZZV20ScrIndQuarentena ;
		private string ZO190CaeNom ;
		private string ZO1066CaeIndAcum ;
		private string ZO392CaeDesText ;
		private string ZO390CaeCampo1L ;
		private string ZO394CaeIndVesp ;
		private DateTime Z391CaeDatdevo ;
		private DateTime A391CaeDatdevo ;
		private DateTime ZZ391CaeDatdevo ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n1066CaeIndAcum ;
		private bool n1065CaeValFato ;
		private bool n1148CaeQtdReno ;
		private bool Gx_longc ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsDefault ;
		private short aP0_CaeCod ;
		private GXCombobox cmbCaeIndAcum ;
		private GXCombobox cmbavCaeindpedeconfirmacaonoemprestimo ;
		private GXCombobox cmbavScrindpodereservar ;
		private GXCombobox cmbavCaeinddispensaautenticacao ;
		private GXCombobox cmbavScrindzerarenovacao ;
		private GXCombobox cmbavScrindquarentena ;
		private GXCombobox cmbavCaeindarredondar ;
		private GXCombobox cmbCaeIndVesp ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fields sharing a T002W prefix and number form one set of per-column buffers for one data
		/// store query, one array per selected column. The n-prefixed arrays hold the matching null
		/// flags.
		/// </summary>
		private short[] T002W4_A24CaeCod ;
		private string[] T002W4_A390CaeCampo1L ;
		private string[] T002W4_A190CaeNom ;
		private string[] T002W4_A394CaeIndVesp ;
		private string[] T002W4_A392CaeDesText ;
		private string[] T002W4_A393CaeIndDevo ;
		private DateTime[] T002W4_A391CaeDatdevo ;
		private decimal[] T002W4_A1065CaeValFato ;
		private bool[] T002W4_n1065CaeValFato ;
		private string[] T002W4_A1066CaeIndAcum ;
		private bool[] T002W4_n1066CaeIndAcum ;
		private short[] T002W4_A1148CaeQtdReno ;
		private bool[] T002W4_n1148CaeQtdReno ;
		private short[] T002W5_A24CaeCod ;
		private short[] T002W3_A24CaeCod ;
		private string[] T002W3_A390CaeCampo1L ;
		private string[] T002W3_A190CaeNom ;
		private string[] T002W3_A394CaeIndVesp ;
		private string[] T002W3_A392CaeDesText ;
		private string[] T002W3_A393CaeIndDevo ;
		private DateTime[] T002W3_A391CaeDatdevo ;
		private decimal[] T002W3_A1065CaeValFato ;
		private bool[] T002W3_n1065CaeValFato ;
		private string[] T002W3_A1066CaeIndAcum ;
		private bool[] T002W3_n1066CaeIndAcum ;
		private short[] T002W3_A1148CaeQtdReno ;
		private bool[] T002W3_n1148CaeQtdReno ;
		private short[] T002W6_A24CaeCod ;
		private short[] T002W7_A24CaeCod ;
		private short[] T002W2_A24CaeCod ;
		private string[] T002W2_A390CaeCampo1L ;
		private string[] T002W2_A190CaeNom ;
		private string[] T002W2_A394CaeIndVesp ;
		private string[] T002W2_A392CaeDesText ;
		private string[] T002W2_A393CaeIndDevo ;
		private DateTime[] T002W2_A391CaeDatdevo ;
		private decimal[] T002W2_A1065CaeValFato ;
		private bool[] T002W2_n1065CaeValFato ;
		private string[] T002W2_A1066CaeIndAcum ;
		private bool[] T002W2_n1066CaeIndAcum ;
		private short[] T002W2_A1148CaeQtdReno ;
		private bool[] T002W2_n1148CaeQtdReno ;
		private int[] T002W11_A5DocNro ;
		private short[] T002W11_A16UndCod ;
		private short[] T002W11_A17DoeNroSequ ;
		private int[] T002W11_A22DvoNroVolu ;
		private short[] T002W11_A23DvoNroTomo ;
		private string[] T002W12_A51TiuCod ;
		private short[] T002W12_A24CaeCod ;
		private short[] T002W13_A24CaeCod ;
		/// <summary>
		/// Page form; INITTRN adds its meta items on non-SPA requests.
		/// </summary>
		private GXWebForm Form ;
	}

}
