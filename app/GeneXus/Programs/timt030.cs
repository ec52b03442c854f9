/*
 * Serves one web request for a single record keyed by A124UsuCod, either as the entry point or
 * through execute, which passes the key in and back by reference. webExecute builds the controls
 * once, then INITTRN reads the first request parameter and branches. Named ajax actions run their
 * XC_* handler or gxLoad_22 and return early. Plain, gxajaxEvt and gxfullajaxEvt requests go on to
 * set up the session cookie, GXKey, focus and theme. Outside ajax call mode, the master page
 * "zenretia003" renders the page, and any failed ajax validation sets GxWebError to 1, which skips
 * that step. Fields that share a numeric-and-name suffix under different prefixes hold values for
 * the same attribute.
 */
using GeneXus.Attributes;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using System.Data.SqlTypes;
using GeneXus.Data.Types;
using GeneXus.Search ;
using GxEncryptionKey = GeneXus.Encryption.Crypto;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class timt030 : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry-point constructor: it builds its own context, loads every data store and marks the
		/// object as main, so it owns the request.
		/// </summary>
		public timt030( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo") ;
		}

		/// <summary>
		/// Embedded constructor: it reuses the caller's context and data stores with IsMain false
		/// and sets no theme here; INITTRN still applies "MultiAcervo" later.
		/// </summary>
		public timt030( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the key in, runs the whole web cycle, then copies A124UsuCod back, so the caller
		/// sees any value assigned during the request, such as the one INITTRN takes from the first
		/// parameter.
		/// </summary>
		public void execute( ref string aP0_UsuCod )
		{
			this.A124UsuCod = aP0_UsuCod;
			executePrivate();
			aP0_UsuCod=this.A124UsuCod;
		}

		/// <summary>
		/// Clears isStatic before webExecute, so every run through execute takes the dynamic path.
		/// </summary>
		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// The combos and the checkbox must exist before fix_multi_value_controls reads their
		/// ItemCount; webExecute calls this only while initialized is 0.
		/// </summary>
		protected override void createObjects( )
		{
			cmbUsuIndPriv = new GXCombobox();
			cmbUsuInd4 = new GXCombobox();
			cmbUsuInd2 = new GXCombobox();
			cmbUsuTipAces = new GXCombobox();
			cmbUsuInd3 = new GXCombobox();
			chkUsuIndGera = new GXCheckbox();
		}

		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads request parameters in order through GetNextPar, so each branch consumes exactly
		/// the parameters its handler expects before returning or falling through.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false ;
			gxfirstwebparm = GetNextPar( );
			// The raw first parameter is kept because DecryptAjaxCall may replace it; the
			// plain-request branch below restores this copy.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// A dyncall request takes the next parameter as its target and ends INITTRN, so none
			// of the cookie, focus or theme setup below runs for it.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( ));
				return  ;
			}
			// This action reads the key as its second parameter and sends it to the client through
			// AssignAttri before validation, so the client copy is updated even if the call is
			// then rejected.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action12") == 0 )
			{
				this.A124UsuCod = GetNextPar( );
				AssignAttri("", false, "A124UsuCod", (object)(A124UsuCod));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_12_3Q80( A124UsuCod) ;
				return  ;
			}
			// Actions 15 to 20 read no further parameters; each one only validates and runs its
			// handler.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_3Q80( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_16_3Q80( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_17_3Q80( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_18_3Q80( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_19_3Q80( ) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_20_3Q80( ) ;
				return  ;
			}
			// This load reads A164UsuCodUsua from the next parameter and passes it to gxLoad_22.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_22") == 0 )
			{
				A164UsuCodUsua = GetNextPar( );
				AssignAttri("", false, "A164UsuCodUsua", (object)(A164UsuCodUsua));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_22( A164UsuCodUsua) ;
				return  ;
			}
			// An event request replaces gxfirstwebparm with the next parameter and then falls
			// through to the shared setup below instead of returning.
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
				// Plain requests are validated with false rather than true, and on success the
				// undecrypted first parameter is restored.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The key comes from the first parameter only on a non-ajax request. For example, a
			// plain request whose first parameter is "ABC" sets A124UsuCod to "ABC".
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				this.A124UsuCod = gxfirstwebparm;
				AssignAttri("", false, "A124UsuCod", (object)(A124UsuCod));
			}
			// The cookie counts as missing when it is absent or blank after RTrim, and only then
			// is a new one created from the encryption key, encrypted with the server key.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GxEncryptionKey.GetEncryptionKey(), GxEncryptionKey.GetServerKey()), "", DateTime.MinValue, "", 0);
			}
			// GXKey is read back from the cookie with the same server key used when the cookie was
			// made.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GxEncryptionKey.GetServerKey());
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Meta items are added only when the request is not an SPA request.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Operadores", 0) ;
			}
			// Resets the per-request redirect location, user-return and handled flags on the
			// context before any event code runs.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Puts initial focus on the name field and pushes that choice to the client.
			GX_FocusControl = edtUsuNom_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetDefaultTheme("MultiAcervo");
			// Where local storage is unavailable, the current URL is pushed on the context
			// instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// createObjects and initialize run only while initialized is 0. INITENV and INITTRN run on
		/// every call, and cleanup always runs last, even after an error.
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
			// Ajax call handlers have already produced their output inside INITTRN, so the master
			// page is built only for other requests that raised no error.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page gets a new GxContext that shares this request's handle, data
				// stores and HttpContext.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
				((GeneXus.Http.GXHttpHandler)MasterPageObj).setDataArea(this, false);
				ValidateSpaRequest();
				((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
				// After rendering, an ajax request gets either the JSON response or, if a redirect
				// is pending, the headers followed by a redirect to context.wjLoc.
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
						// Headers are rendered before Redirect, and queued ajax commands are sent
						// after it.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Brings multi-value attributes back to values their controls accept and sends each one to
		/// the client with AssignAttri.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			// Runs only when the combo has items, so an empty combo never changes the attribute;
			// the same guard applies to each combo below.
			if ( cmbUsuIndPriv.ItemCount > 0 )
			{
				A1036UsuIndPriv = cmbUsuIndPriv.getValidValue(A1036UsuIndPriv);
				AssignAttri("", false, "A1036UsuIndPriv", (object)(A1036UsuIndPriv));
			}
			if ( cmbUsuInd4.ItemCount > 0 )
			{
				A1031UsuInd4 = cmbUsuInd4.getValidValue(A1031UsuInd4);
				AssignAttri("", false, "A1031UsuInd4", (object)(A1031UsuInd4));
			}
			if ( cmbUsuInd2.ItemCount > 0 )
			{
				A1029UsuInd2 = cmbUsuInd2.getValidValue(A1029UsuInd2);
				AssignAttri("", false, "A1029UsuInd2", (object)(A1029UsuInd2));
			}
			if ( cmbUsuTipAces.ItemCount > 0 )
			{
				A1040UsuTipAces = cmbUsuTipAces.getValidValue(A1040UsuTipAces);
				AssignAttri("", false, "A1040UsuTipAces", (object)(A1040UsuTipAces));
			}
			if ( cmbUsuInd3.ItemCount > 0 )
			{
				A1030UsuInd3 = cmbUsuInd3.getValidValue(A1030UsuInd3);
				AssignAttri("", false, "A1030UsuInd3", (object)(A1030UsuInd3));
			}
			// The checkbox value becomes two-state: "S" after RTrim stays "S", and anything else
			// becomes "N". For example, "S " gives "S", while "X" or "" gives "N".
			A1035UsuIndGera = StringUtil.StrCmp(StringUtil.RTrim( A1035UsuIndGera), "S")==0 ? "S" : "N";
			AssignAttri("", false, "A1035UsuIndGera", (object)(A1035UsuIndGera));
		}

		/// <summary>
		/// On ajax requests output is turned off first, so no HTML is written; when a redirect is
		/// pending, none of the draw steps run.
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
				// Runs after DrawControls, so the attribute values are normalized only once the
				// controls have been drawn.
				fix_multi_value_controls( ) ;
			}
		}

		/// <summary>
		/// Receives its meta items in INITTRN.
		/// </summary>
		protected GXWebForm Form;

		protected short Z1027UsuCodUnid;

		/// <summary>
		/// 0 means no error; INITTRN sets it to 1 when an ajax call fails validation, and
		/// webExecute then skips the master page.
		/// </summary>
		protected short GxWebError ;
		protected short gxcookieaux ;
		protected short IsConfirmed ;
		protected short IsModified ;
		protected short AnyError ;
		protected short nKeyPressed ;
		/// <summary>
		/// While this is 0, webExecute calls createObjects and initialize before handling the
		/// request.
		/// </summary>
		protected short initialized ;
		/// <summary>
		/// Unlike the other record attributes, A1027UsuCodUnid is numeric, as are its Z, i and ZZ
		/// companions and its column arrays.
		/// </summary>
		protected short A1027UsuCodUnid ;
		protected short Gx_BScreen ;
		protected short GX_JID ;
		protected short RcdFound80 ;
		protected short nIsDirty_80 ;
		protected short gxajaxcallmode ;
		protected short i1027UsuCodUnid ;
		protected short ZZ1027UsuCodUnid ;
		protected int trnEnded ;
		protected int bttCabecalhoaplicacao_voltar_Visible ;
		protected int bttCabecalhoaplicacao_help_Visible ;
		protected int bttCabecalhoaplicacao_refresh_Visible ;
		protected int bttCabecalhoaplicacao_refresh_Enabled ;
		protected int bttButton21_Visible ;
		protected int bttButton21_Enabled ;
		protected int bttButton22_Visible ;
		protected int bttButton20_Visible ;
		protected int bttButton19_Visible ;
		protected int bttBotaounidades_Visible ;
		protected int bttBotaounidades_Enabled ;
		protected int bttButton24_Visible ;
		protected int bttButton8_Visible ;
		protected int bttButton25_Visible ;
		protected int bttButton17_Visible ;
		protected int bttButton13_Visible ;
		protected int bttButton10_Visible ;
		protected int bttButtoneliminar_Visible ;
		protected int bttButton1_Visible ;
		protected int edtavUsucodde_Enabled ;
		protected int imgprompt_Usucodde_Visible ;
		protected int bttCopiarperfil_Visible ;
		protected int edtUsuCod_Enabled ;
		protected int edtUsuNom_Enabled ;
		protected int edtUsuEndEmai_Enabled ;
		protected int edtUsuNroFone_Enabled ;
		protected int edtUsuNroCelu_Enabled ;
		protected int edtUsuNomSupe_Enabled ;
		protected int edtUsuCodUsua_Enabled ;
		protected int imgprompt_164_Visible ;
		protected int edtUsuNomLeit_Enabled ;
		protected int idxLst ;
		protected string sPrefix ;
		protected string wcpOA124UsuCod ;
		protected string Z124UsuCod ;
		protected string Z1039UsuNom ;
		protected string Z1026UsuCodSexo ;
		protected string Z1036UsuIndPriv ;
		protected string Z1028UsuDesSenh ;
		protected string Z1033UsuIndEmpr ;
		protected string Z1037UsuIndRela ;
		protected string Z1032UsuIndBase ;
		protected string Z1034UsuIndFunc ;
		protected string Z1038UsuIndSoli ;
		protected string Z1040UsuTipAces ;
		protected string Z1029UsuInd2 ;
		protected string Z1030UsuInd3 ;
		protected string Z1031UsuInd4 ;
		protected string Z1025UsuCampo1L ;
		protected string Z164UsuCodUsua ;
		protected string Z1035UsuIndGera ;
		protected string Z1193UsuIndIncl ;
		protected string Z1194UsuIndEdic ;
		protected string Z1195UsuIndElim ;
		protected string Z1258UsuNroFone ;
		protected string Z1259UsuNroCelu ;
		protected string Z1261UsuNomSupe ;
		protected string O1039UsuNom ;
		protected string O1036UsuIndPriv ;
		protected string O1029UsuInd2 ;
		protected string O1040UsuTipAces ;
		protected string O164UsuCodUsua ;
		protected string scmdbuf ;
		/// <summary>
		/// Holds the first request parameter after DecryptAjaxCall; event branches overwrite it
		/// with the next parameter.
		/// </summary>
		protected string gxfirstwebparm ;
		/// <summary>
		/// Undecrypted copy of the first parameter, restored for plain requests.
		/// </summary>
		protected string gxfirstwebparm_bkp ;
		/// <summary>
		/// Record key shared by execute's ref parameter, the gxJX_Action12 branch and the
		/// plain-request branch of INITTRN.
		/// </summary>
		protected string A124UsuCod ;
		protected string A164UsuCodUsua ;
		/// <summary>
		/// Decrypted from the GX_SESSION_ID cookie on every request that reaches the end of
		/// INITTRN.
		/// </summary>
		protected string GXKey ;
		protected string PreviousTooltip ;
		protected string PreviousCaption ;
		protected string GX_FocusControl ;
		protected string edtUsuNom_Internalname ;
		protected string A1036UsuIndPriv ;
		protected string A1031UsuInd4 ;
		protected string A1029UsuInd2 ;
		protected string A1040UsuTipAces ;
		protected string A1030UsuInd3 ;
		/// <summary>
		/// Normalized to "S" or "N" by fix_multi_value_controls.
		/// </summary>
		protected string A1035UsuIndGera ;
		protected string divMaintable_Internalname ;
		protected string sStyleString ;
		protected string tblCabecalhoaplicacao_Internalname ;
		protected string tblCabecalhoaplicacao_table1_Internalname ;
		protected string TempTags ;
		protected string ClassString ;
		protected string StyleString ;
		protected string bttCabecalhoaplicacao_voltar_Internalname ;
		protected string bttCabecalhoaplicacao_voltar_Jsonclick ;
		protected string bttCabecalhoaplicacao_help_Internalname ;
		protected string bttCabecalhoaplicacao_help_Jsonclick ;
		protected string bttCabecalhoaplicacao_refresh_Internalname ;
		protected string bttCabecalhoaplicacao_refresh_Jsonclick ;
		protected string lblCabecalhoaplicacao_textblock1_Internalname ;
		protected string lblCabecalhoaplicacao_textblock1_Jsonclick ;
		protected string bttButton21_Internalname ;
		protected string bttButton21_Jsonclick ;
		protected string bttButton22_Internalname ;
		protected string bttButton22_Jsonclick ;
		protected string bttButton20_Internalname ;
		protected string bttButton20_Jsonclick ;
		protected string bttButton19_Internalname ;
		protected string bttButton19_Jsonclick ;
		protected string bttBotaounidades_Internalname ;
		protected string bttBotaounidades_Jsonclick ;
		protected string bttButton24_Internalname ;
		protected string bttButton24_Jsonclick ;
		protected string bttButton8_Internalname ;
		protected string bttButton8_Jsonclick ;
		protected string bttButton25_Internalname ;
		protected string bttButton25_Jsonclick ;
		protected string bttButton17_Internalname ;
		protected string bttButton17_Jsonclick ;
		protected string bttButton13_Internalname ;
		protected string bttButton13_Jsonclick ;
		protected string bttButton10_Internalname ;
		protected string bttButton10_Jsonclick ;
		protected string bttButtoneliminar_Internalname ;
		protected string bttButtoneliminar_Jsonclick ;
		protected string bttButton1_Internalname ;
		protected string bttButton1_Jsonclick ;
		protected string divTable2_Internalname ;
		protected string lblTextblock1_Internalname ;
		protected string lblTextblock1_Jsonclick ;
		protected string edtavUsucodde_Internalname ;
		protected string AV13UsuCodDe ;
		protected string edtavUsucodde_Jsonclick ;
		protected string sImgUrl ;
		protected string imgprompt_Usucodde_Internalname ;
		protected string imgprompt_Usucodde_Link ;
		protected string bttCopiarperfil_Internalname ;
		protected string bttCopiarperfil_Jsonclick ;
		protected string edtUsuCod_Internalname ;
		protected string edtUsuCod_Jsonclick ;
		protected string A1039UsuNom ;
		protected string edtUsuNom_Jsonclick ;
		protected string edtUsuEndEmai_Internalname ;
		protected string edtUsuEndEmai_Jsonclick ;
		protected string edtUsuNroFone_Internalname ;
		protected string A1258UsuNroFone ;
		protected string edtUsuNroFone_Jsonclick ;
		protected string edtUsuNroCelu_Internalname ;
		protected string A1259UsuNroCelu ;
		protected string edtUsuNroCelu_Jsonclick ;
		protected string edtUsuNomSupe_Internalname ;
		protected string A1261UsuNomSupe ;
		protected string edtUsuNomSupe_Jsonclick ;
		protected string cmbUsuIndPriv_Internalname ;
		protected string cmbUsuIndPriv_Jsonclick ;
		protected string cmbUsuInd4_Internalname ;
		protected string cmbUsuInd4_Jsonclick ;
		protected string cmbUsuInd2_Internalname ;
		protected string cmbUsuInd2_Jsonclick ;
		protected string cmbUsuTipAces_Internalname ;
		protected string cmbUsuTipAces_Jsonclick ;
		protected string cmbUsuInd3_Internalname ;
		protected string cmbUsuInd3_Jsonclick ;
		protected string chkUsuIndGera_Internalname ;
		protected string edtUsuCodUsua_Internalname ;
		protected string edtUsuCodUsua_Jsonclick ;
		protected string imgprompt_164_Internalname ;
		protected string imgprompt_164_Link ;
		protected string edtUsuNomLeit_Internalname ;
		protected string A1129UsuNomLeit ;
		protected string edtUsuNomLeit_Jsonclick ;
		protected string A1026UsuCodSexo ;
		protected string A1028UsuDesSenh ;
		protected string A1033UsuIndEmpr ;
		protected string A1037UsuIndRela ;
		protected string A1032UsuIndBase ;
		protected string A1034UsuIndFunc ;
		protected string A1038UsuIndSoli ;
		protected string A1025UsuCampo1L ;
		protected string A1193UsuIndIncl ;
		protected string A1194UsuIndEdic ;
		protected string A1195UsuIndElim ;
		protected string Gx_mode ;
		protected string AV28EvtCodOrigem ;
		protected string AV27EvtTipOrigem ;
		protected string AV26TgeCodChave ;
		protected string AV8UsuCodCorr ;
		protected string hsh ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string AV18OrigemLista ;
		protected string AV25HdeDesAtualizacao ;
		protected string AV21HstTipEntidade ;
		protected string AV22HstCodEntidade ;
		protected string GXt_char1 ;
		protected string AV10CfgValCont ;
		protected string AV11IndVincLoc ;
		protected string AV20UsuDesSenha ;
		protected string Z1129UsuNomLeit ;
		protected string sMode80 ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		protected string i1026UsuCodSexo ;
		protected string i1036UsuIndPriv ;
		protected string i1040UsuTipAces ;
		protected string i1035UsuIndGera ;
		protected string i1029UsuInd2 ;
		protected string i1030UsuInd3 ;
		protected string i1031UsuInd4 ;
		protected string i1038UsuIndSoli ;
		protected string ZZ124UsuCod ;
		protected string ZZ1039UsuNom ;
		protected string ZZ1026UsuCodSexo ;
		protected string ZZ1036UsuIndPriv ;
		protected string ZZ1028UsuDesSenh ;
		protected string ZZ1033UsuIndEmpr ;
		protected string ZZ1037UsuIndRela ;
		protected string ZZ1032UsuIndBase ;
		protected string ZZ1034UsuIndFunc ;
		protected string ZZ1038UsuIndSoli ;
		protected string ZZ1040UsuTipAces ;
		protected string ZZ1029UsuInd2 ;
		protected string ZZ1030UsuInd3 ;
		protected string ZZ1031UsuInd4 ;
		protected string ZZ1025UsuCampo1L ;
		protected string ZZ164UsuCodUsua ;
		protected string ZZ1035UsuIndGera ;
		protected string ZZ1193UsuIndIncl ;
		protected string ZZ1194UsuIndEdic ;
		protected string ZZ1195UsuIndElim ;
		protected string ZZ1258UsuNroFone ;
		protected string ZZ1259UsuNroCelu ;
		protected string ZZ1261UsuNomSupe ;
		protected string ZZ1129UsuNomLeit ;
		protected string ZO1039UsuNom ;
		protected string ZO1036UsuIndPriv ;
		protected string ZO1029UsuInd2 ;
		protected string ZO1040UsuTipAces ;
		protected string ZO164UsuCodUsua ;
		protected bool entryPointCalled ;
		protected bool toggleJsOutput ;
		protected bool wbErr ;
		protected bool n1129UsuNomLeit ;
		protected bool Gx_longc ;
		protected string Z1260UsuEndEmai ;
		protected string O1260UsuEndEmai ;
		protected string A1260UsuEndEmai ;
		protected string ZZ1260UsuEndEmai ;
		protected string ZO1260UsuEndEmai ;
		protected GXProperties forbiddenHiddens ;
		/// <summary>
		/// The "Default" data store, set by both constructors.
		/// </summary>
		protected IGxDataStore dsDefault ;
		protected string aP0_UsuCod ;
		/// <summary>
		/// The combos and the checkbox below are created in createObjects and checked in
		/// fix_multi_value_controls.
		/// </summary>
		protected GXCombobox cmbUsuIndPriv ;
		protected GXCombobox cmbUsuInd4 ;
		protected GXCombobox cmbUsuInd2 ;
		protected GXCombobox cmbUsuTipAces ;
		protected GXCombobox cmbUsuInd3 ;
		protected GXCheckbox chkUsuIndGera ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays that share a T003Q prefix form one column set; T003Q5 holds the same 25 columns
		/// as T003Q3 and T003Q2, plus A52UsbCod, A1129UsuNomLeit and the bool companion
		/// n1129UsuNomLeit.
		/// </summary>
		protected string[] T003Q5_A52UsbCod ;
		protected string[] T003Q5_A124UsuCod ;
		protected string[] T003Q5_A1039UsuNom ;
		protected string[] T003Q5_A1026UsuCodSexo ;
		protected string[] T003Q5_A1036UsuIndPriv ;
		protected string[] T003Q5_A1028UsuDesSenh ;
		protected string[] T003Q5_A1033UsuIndEmpr ;
		protected string[] T003Q5_A1037UsuIndRela ;
		protected string[] T003Q5_A1032UsuIndBase ;
		protected string[] T003Q5_A1034UsuIndFunc ;
		protected string[] T003Q5_A1038UsuIndSoli ;
		protected string[] T003Q5_A1040UsuTipAces ;
		protected string[] T003Q5_A1029UsuInd2 ;
		protected string[] T003Q5_A1030UsuInd3 ;
		protected string[] T003Q5_A1031UsuInd4 ;
		protected short[] T003Q5_A1027UsuCodUnid ;
		protected string[] T003Q5_A1025UsuCampo1L ;
		protected string[] T003Q5_A164UsuCodUsua ;
		protected string[] T003Q5_A1035UsuIndGera ;
		protected string[] T003Q5_A1193UsuIndIncl ;
		protected string[] T003Q5_A1194UsuIndEdic ;
		protected string[] T003Q5_A1195UsuIndElim ;
		protected string[] T003Q5_A1258UsuNroFone ;
		protected string[] T003Q5_A1259UsuNroCelu ;
		protected string[] T003Q5_A1260UsuEndEmai ;
		protected string[] T003Q5_A1261UsuNomSupe ;
		protected string[] T003Q5_A1129UsuNomLeit ;
		protected bool[] T003Q5_n1129UsuNomLeit ;
		/// <summary>
		/// T003Q4, T003Q6 and T003Q13 each hold only A1129UsuNomLeit with its bool companion.
		/// </summary>
		protected string[] T003Q4_A1129UsuNomLeit ;
		protected bool[] T003Q4_n1129UsuNomLeit ;
		protected string[] T003Q6_A1129UsuNomLeit ;
		protected bool[] T003Q6_n1129UsuNomLeit ;
		/// <summary>
		/// T003Q7, T003Q8, T003Q9 and T003Q22 each hold only the A124UsuCod column.
		/// </summary>
		protected string[] T003Q7_A124UsuCod ;
		protected string[] T003Q3_A124UsuCod ;
		protected string[] T003Q3_A1039UsuNom ;
		protected string[] T003Q3_A1026UsuCodSexo ;
		protected string[] T003Q3_A1036UsuIndPriv ;
		protected string[] T003Q3_A1028UsuDesSenh ;
		protected string[] T003Q3_A1033UsuIndEmpr ;
		protected string[] T003Q3_A1037UsuIndRela ;
		protected string[] T003Q3_A1032UsuIndBase ;
		protected string[] T003Q3_A1034UsuIndFunc ;
		protected string[] T003Q3_A1038UsuIndSoli ;
		protected string[] T003Q3_A1040UsuTipAces ;
		protected string[] T003Q3_A1029UsuInd2 ;
		protected string[] T003Q3_A1030UsuInd3 ;
		protected string[] T003Q3_A1031UsuInd4 ;
		protected short[] T003Q3_A1027UsuCodUnid ;
		protected string[] T003Q3_A1025UsuCampo1L ;
		protected string[] T003Q3_A164UsuCodUsua ;
		protected string[] T003Q3_A1035UsuIndGera ;
		protected string[] T003Q3_A1193UsuIndIncl ;
		protected string[] T003Q3_A1194UsuIndEdic ;
		protected string[] T003Q3_A1195UsuIndElim ;
		protected string[] T003Q3_A1258UsuNroFone ;
		protected string[] T003Q3_A1259UsuNroCelu ;
		protected string[] T003Q3_A1260UsuEndEmai ;
		protected string[] T003Q3_A1261UsuNomSupe ;
		protected string[] T003Q8_A124UsuCod ;
		protected string[] T003Q9_A124UsuCod ;
		protected string[] T003Q2_A124UsuCod ;
		protected string[] T003Q2_A1039UsuNom ;
		protected string[] T003Q2_A1026UsuCodSexo ;
		protected string[] T003Q2_A1036UsuIndPriv ;
		protected string[] T003Q2_A1028UsuDesSenh ;
		protected string[] T003Q2_A1033UsuIndEmpr ;
		protected string[] T003Q2_A1037UsuIndRela ;
		protected string[] T003Q2_A1032UsuIndBase ;
		protected string[] T003Q2_A1034UsuIndFunc ;
		protected string[] T003Q2_A1038UsuIndSoli ;
		protected string[] T003Q2_A1040UsuTipAces ;
		protected string[] T003Q2_A1029UsuInd2 ;
		protected string[] T003Q2_A1030UsuInd3 ;
		protected string[] T003Q2_A1031UsuInd4 ;
		protected short[] T003Q2_A1027UsuCodUnid ;
		protected string[] T003Q2_A1025UsuCampo1L ;
		protected string[] T003Q2_A164UsuCodUsua ;
		protected string[] T003Q2_A1035UsuIndGera ;
		protected string[] T003Q2_A1193UsuIndIncl ;
		protected string[] T003Q2_A1194UsuIndEdic ;
		protected string[] T003Q2_A1195UsuIndElim ;
		protected string[] T003Q2_A1258UsuNroFone ;
		protected string[] T003Q2_A1259UsuNroCelu ;
		protected string[] T003Q2_A1260UsuEndEmai ;
		protected string[] T003Q2_A1261UsuNomSupe ;
		protected string[] T003Q13_A1129UsuNomLeit ;
		protected bool[] T003Q13_n1129UsuNomLeit ;
		/// <summary>
		/// T003Q14 and T003Q15 each hold one column without A124UsuCod, while T003Q16 to T003Q21
		/// each pair A124UsuCod with one other column.
		/// </summary>
		protected int[] T003Q14_A307EqtNroSequ ;
		protected string[] T003Q15_A172TrnCod ;
		protected string[] T003Q16_A124UsuCod ;
		protected short[] T003Q16_A335PfnNroSequ ;
		protected string[] T003Q17_A124UsuCod ;
		protected string[] T003Q17_A182DirCod ;
		protected string[] T003Q18_A124UsuCod ;
		protected string[] T003Q18_A306CpoTipComp ;
		protected string[] T003Q19_A124UsuCod ;
		protected short[] T003Q19_A16UndCod ;
		protected string[] T003Q20_A124UsuCod ;
		protected string[] T003Q20_A165PrgCod ;
		protected string[] T003Q21_A124UsuCod ;
		protected short[] T003Q21_A25LocCod ;
		protected string[] T003Q22_A124UsuCod ;
	}

}
