/*
 * Runs a GeneXus web data-area page for one record keyed by the string A51TiuCod, either as the
 * main page (parameterless constructor) or inside a caller's context. A request comes in through
 * execute, which stores the key first, or directly through webExecute. webExecute builds the combo
 * boxes and initializes state once, then runs INITENV and INITTRN. INITTRN reads the first URL
 * parameter and decrypts it, then either runs a named Ajax action and returns, or keeps going and
 * sets up the session cookie, key, form metadata and focus. For requests not in Ajax call mode and
 * without error, webExecute then wraps the page in a master page object and runs it, answering
 * Ajax requests with a redirect or with JSON, and cleanup always runs last.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Messaging;
using System.Net.Mail;
namespace GeneXus.Programs
{
	public partial class timt012 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returns at once when GxWebError is already non-zero; webExecute calls it just before
		/// INITTRN.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Reads the request parameters in order, so each GetNextPar call takes the next value. The
		/// dispatch on the first parameter decides whether the request is an Ajax action, an Ajax
		/// event or a plain page load. A failed IsValidAjaxCall check sets GxWebError to 1 and
		/// returns, and webExecute then skips the master page.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The raw first parameter is kept before decryption so that the plain page-load branch
			// can restore it and use it as the record key.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// dyncall takes the next parameter itself and the method returns, so none of the setup
			// below runs in this mode.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action14") == 0 )
			{
				// Action 14 reads two more parameters in a fixed order: the record key, then
				// AV15UsuCodCorr. The key is published to the client, and a signed token of its
				// formatted, right-trimmed value is written to a hidden field. Both values are
				// assigned before the validity check, so they are set even when the check fails.
				A51TiuCod = GetNextPar( );
				AssignAttri("", false, "A51TiuCod", A51TiuCod);
				GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
				AV15UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV15UsuCodCorr", AV15UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_14_2Z17( A51TiuCod, AV15UsuCodCorr) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action15") == 0 )
			{
				// Action 15 reads the same two parameters in the same order as action 14 before it
				// calls its own handler.
				A51TiuCod = GetNextPar( );
				AssignAttri("", false, "A51TiuCod", A51TiuCod);
				GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
				AV15UsuCodCorr = GetNextPar( );
				AssignAttri("", false, "AV15UsuCodCorr", AV15UsuCodCorr);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_15_2Z17( A51TiuCod, AV15UsuCodCorr) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action16") == 0 )
			{
				// Actions 16 to 27 take no parameters: each one only validates the Ajax call, runs
				// its handler and returns.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_16_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action17") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_17_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action18") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_18_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action19") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_19_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action20") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_20_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action21") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_21_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action22") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_22_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action23") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_23_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action24") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_24_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action25") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_25_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action26") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_26_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action27") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_27_2Z17( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// The two event modes do not return. After validation, the next parameter replaces
				// gxfirstwebparm and the setup below goes on.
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
				// Unlike gxajaxEvt, this branch validates without first switching to Ajax event
				// mode.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// A plain request is validated with false, and gxfirstwebparm gets back the first
				// parameter as it was before decryption.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The key is taken from the first parameter only on a plain load, meaning when
			// entryPointCalled is false and neither Ajax mode is active. Example: a plain GET
			// whose first parameter is "X1" sets A51TiuCod to "X1" and writes its signed token.
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				A51TiuCod = gxfirstwebparm;
				AssignAttri("", false, "A51TiuCod", A51TiuCod);
				GxWebStd.gx_hidden_field( context, "gxhash_TIUCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A51TiuCod, "@!")), context));
			}
			// A session cookie is created only when it is missing or blank. It holds the
			// encryption key, encrypted with the server key, and the next line decrypts it back,
			// so GXKey is read from the cookie on every request.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Page metadata is added only for full page loads, not for single page application
			// requests.
			if ( ! context.isSpaRequest( ) )
			{
				((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				((GXWebListControl)Form.Meta).addItem("description", "Tipo de leitores", 0) ;
			}
			// wjLoc is the target that webExecute later passes to context.Redirect, so it is
			// cleared here together with the return and handled flags before any event sets them.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus starts on the description edit field, and the name is published so the client
			// can apply it.
			GX_FocusControl = edtTiuDes_Internalname;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetDefaultTheme("MultiAcervo");
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Standalone constructor: creates its own context, loads the data stores and marks the
		/// page as the main page.
		/// </summary>
		public timt012( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded constructor: shares the caller's context and its data stores and marks the page
		/// as not main. It does not set the theme here, but INITTRN sets it on every request.
		/// </summary>
		public timt012( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Creates the twelve combo boxes. webExecute calls this before initialize, and
		/// fix_multi_value_controls reads ItemCount on each one, so they must exist first.
		/// </summary>
		protected override void createObjects( )
		{
			cmbTiuIndPaga = new GXCombobox();
			cmbavScrinddispensaautenticacao = new GXCombobox();
			cmbTiuTipAute = new GXCombobox();
			cmbTiuInd2 = new GXCombobox();
			cmbavScrindopcaoemail = new GXCombobox();
			cmbTiuTipPerm = new GXCombobox();
			cmbavScrindpodeatualizarviaws = new GXCombobox();
			cmbTiuTipCalc = new GXCombobox();
			cmbTiuInd1 = new GXCombobox();
			cmbavScrinddisponivelparaautocadastro = new GXCombobox();
			cmbTiuIndPode = new GXCombobox();
			cmbTiuTipReti = new GXCombobox();
		}

		/// <summary>
		/// Entry for callers that pass the record key. The stored key can still be replaced by
		/// INITTRN on a plain load, because that branch assigns A51TiuCod from the first parameter.
		/// </summary>
		public void execute( string aP0_TiuCod )
		{
			this.A51TiuCod = aP0_TiuCod;
			executePrivate();
		}

		private void executePrivate( )
		{
			// Marks the run as non-static before the shared web pipeline runs.
			isStatic = false;
			webExecute();
		}

		public override void webExecute( )
		{
			// initialized guards the one-time setup. createObjects runs before initialize so the
			// controls exist when initialize runs.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// Ajax action calls have already answered inside INITTRN, so the master page is built
			// only for other requests that have no error.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// The master page is created by name through ClassLoader, with a new context that
				// shares this context's handle, data stores and HTTP context. setDataArea hands it
				// this page so it can render it inside its layout.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For Ajax requests the response is either a redirect to context.wjLoc, with the
				// queued Ajax commands dispatched after it, or the JSON response text.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					this.enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( context.WillRedirect( ) )
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
					else
					{
						AddString( context.getJSONResponse( ) );
					}
				}
			}
			// Runs on every path, including after a validation error.
			cleanup();
		}

		/// <summary>
		/// Replaces each combo-backed value with what getValidValue returns for it. Combos with no
		/// items are skipped, so an empty list leaves the value unchanged. Each result is published
		/// to the client with AssignAttri.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbTiuIndPaga.ItemCount > 0 )
			{
				A960TiuIndPaga = cmbTiuIndPaga.getValidValue(A960TiuIndPaga);
				AssignAttri("", false, "A960TiuIndPaga", A960TiuIndPaga);
			}
			if ( cmbavScrinddispensaautenticacao.ItemCount > 0 )
			{
				AV9ScrIndDispensaAutenticacao = cmbavScrinddispensaautenticacao.getValidValue(AV9ScrIndDispensaAutenticacao);
				AssignAttri("", false, "AV9ScrIndDispensaAutenticacao", AV9ScrIndDispensaAutenticacao);
			}
			if ( cmbTiuTipAute.ItemCount > 0 )
			{
				A1064TiuTipAute = cmbTiuTipAute.getValidValue(A1064TiuTipAute);
				// The null flag of A1064TiuTipAute is cleared because the field now holds a value
				// checked against the combo.
				n1064TiuTipAute = false;
				AssignAttri("", false, "A1064TiuTipAute", A1064TiuTipAute);
			}
			if ( cmbTiuInd2.ItemCount > 0 )
			{
				A959TiuInd2 = cmbTiuInd2.getValidValue(A959TiuInd2);
				AssignAttri("", false, "A959TiuInd2", A959TiuInd2);
			}
			if ( cmbavScrindopcaoemail.ItemCount > 0 )
			{
				AV33ScrIndOpcaoEmail = cmbavScrindopcaoemail.getValidValue(AV33ScrIndOpcaoEmail);
				AssignAttri("", false, "AV33ScrIndOpcaoEmail", AV33ScrIndOpcaoEmail);
			}
			if ( cmbTiuTipPerm.ItemCount > 0 )
			{
				A965TiuTipPerm = cmbTiuTipPerm.getValidValue(A965TiuTipPerm);
				AssignAttri("", false, "A965TiuTipPerm", A965TiuTipPerm);
			}
			if ( cmbavScrindpodeatualizarviaws.ItemCount > 0 )
			{
				AV28ScrIndPodeAtualizarViaWs = cmbavScrindpodeatualizarviaws.getValidValue(AV28ScrIndPodeAtualizarViaWs);
				AssignAttri("", false, "AV28ScrIndPodeAtualizarViaWs", AV28ScrIndPodeAtualizarViaWs);
			}
			if ( cmbTiuTipCalc.ItemCount > 0 )
			{
				// A964TiuTipCalc is numeric, so it is formatted as a one-digit string, checked
				// against the combo and parsed back with "." as the decimal separator. Example: 3
				// becomes "3", and if the combo returns "3" the field stays 3.
				A964TiuTipCalc = (short)(NumberUtil.Val( cmbTiuTipCalc.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0))), "."));
				AssignAttri("", false, "A964TiuTipCalc", StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0));
			}
			if ( cmbTiuInd1.ItemCount > 0 )
			{
				A958TiuInd1 = cmbTiuInd1.getValidValue(A958TiuInd1);
				AssignAttri("", false, "A958TiuInd1", A958TiuInd1);
			}
			if ( cmbavScrinddisponivelparaautocadastro.ItemCount > 0 )
			{
				AV32ScrIndDisponivelParaAutocadastro = cmbavScrinddisponivelparaautocadastro.getValidValue(AV32ScrIndDisponivelParaAutocadastro);
				AssignAttri("", false, "AV32ScrIndDisponivelParaAutocadastro", AV32ScrIndDisponivelParaAutocadastro);
			}
			if ( cmbTiuIndPode.ItemCount > 0 )
			{
				A1248TiuIndPode = cmbTiuIndPode.getValidValue(A1248TiuIndPode);
				AssignAttri("", false, "A1248TiuIndPode", A1248TiuIndPode);
			}
			if ( cmbTiuTipReti.ItemCount > 0 )
			{
				A966TiuTipReti = cmbTiuTipReti.getValidValue(A966TiuTipReti);
				AssignAttri("", false, "A966TiuTipReti", A966TiuTipReti);
			}
		}

		/// <summary>
		/// Default data store, looked up by name in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Set to false at the start of INITTRN. While it is false and no Ajax mode is active, the
		/// record key is taken from the first parameter.
		/// </summary>
		private bool entryPointCalled ;
		private String sPrefix ;
		private String wcpOA51TiuCod ;
		private String Z51TiuCod ;
		private String Z957TiuDesCamp ;
		private String Z956TiuDes ;
		private String Z960TiuIndPaga ;
		private String Z966TiuTipReti ;
		private short Z962TiuQtdReno ;
		private short Z963TiuQtdRese ;
		private decimal Z967TiuValMult ;
		private short Z964TiuTipCalc ;
		private String Z965TiuTipPerm ;
		private String Z958TiuInd1 ;
		private String Z959TiuInd2 ;
		private String Z1064TiuTipAute ;
		private String Z1248TiuIndPode ;
		private String O1064TiuTipAute ;
		private String O959TiuInd2 ;
		private String O958TiuInd1 ;
		private String O1248TiuIndPode ;
		private String O965TiuTipPerm ;
		private String O956TiuDes ;
		private String O960TiuIndPaga ;
		private String O957TiuDesCamp ;
		private short O962TiuQtdReno ;
		private short O963TiuQtdRese ;
		private decimal O967TiuValMult ;
		private short O964TiuTipCalc ;
		/// <summary>
		/// Becomes 1 when an Ajax validation in INITTRN fails. INITENV and webExecute check it to
		/// stop further work.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// webExecute runs createObjects and initialize only while this is zero.
		/// </summary>
		private short initialized ;
		private short A964TiuTipCalc ;
		private short A962TiuQtdReno ;
		private short A963TiuQtdRese ;
		private short AV10ScrNroCategoriaLeitor ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound17 ;
		private short nIsDirty_17 ;
		private short gxajaxcallmode ;
		private short ZZ962TiuQtdReno ;
		private short ZZ963TiuQtdRese ;
		private short ZZ964TiuTipCalc ;
		private short ZO964TiuTipCalc ;
		private short ZO962TiuQtdReno ;
		private short ZO963TiuQtdRese ;
		private int trnEnded ;
		private int bttCabecalhoaplicacao_voltar_Visible ;
		private int bttCabecalhoaplicacao_help_Visible ;
		private int bttCabecalhoaplicacao_refresh_Visible ;
		private int bttCabecalhoaplicacao_refresh_Enabled ;
		private int bttButton13_Visible ;
		private int bttButton13_Enabled ;
		private int bttButton12_Visible ;
		private int bttButton11_Visible ;
		private int bttButton10_Visible ;
		private int bttButton9_Visible ;
		private int bttButton3_Visible ;
		private int edtTiuCod_Enabled ;
		private int edtTiuDes_Enabled ;
		private int edtTiuQtdReno_Enabled ;
		private int edtTiuQtdRese_Enabled ;
		private int edtavScrnrocategorialeitor_Enabled ;
		private int imgprompt_Scrnrocategorialeitor_Visible ;
		private int edtTiuValMult_Enabled ;
		private int idxLst ;
		private decimal A967TiuValMult ;
		private decimal ZZ967TiuValMult ;
		private decimal ZO967TiuValMult ;
		/// <summary>
		/// First request parameter, decrypted. In event modes it is replaced by the next parameter,
		/// and on a plain load it is restored from gxfirstwebparm_bkp.
		/// </summary>
		private String gxfirstwebparm ;
		private String gxfirstwebparm_bkp ;
		/// <summary>
		/// Record key. It is set by execute, by actions 14 and 15, or from the first parameter on a
		/// plain load, and each of the INITTRN paths publishes it together with a signed hidden
		/// token.
		/// </summary>
		private String A51TiuCod ;
		private String AV15UsuCodCorr ;
		/// <summary>
		/// Decrypted from the GX_SESSION_ID cookie with the server key on each INITTRN run.
		/// </summary>
		private String GXKey ;
		private String PreviousTooltip ;
		private String PreviousCaption ;
		private String GX_FocusControl ;
		private String edtTiuDes_Internalname ;
		private String A960TiuIndPaga ;
		private String AV9ScrIndDispensaAutenticacao ;
		private String A1064TiuTipAute ;
		private String A959TiuInd2 ;
		private String AV33ScrIndOpcaoEmail ;
		private String A965TiuTipPerm ;
		private String AV28ScrIndPodeAtualizarViaWs ;
		private String A958TiuInd1 ;
		private String AV32ScrIndDisponivelParaAutocadastro ;
		private String A1248TiuIndPode ;
		private String A966TiuTipReti ;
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
		private String bttButton13_Internalname ;
		private String bttButton13_Jsonclick ;
		private String bttButton12_Internalname ;
		private String bttButton12_Jsonclick ;
		private String bttButton11_Internalname ;
		private String bttButton11_Jsonclick ;
		private String bttButton10_Internalname ;
		private String bttButton10_Jsonclick ;
		private String bttButton9_Internalname ;
		private String bttButton9_Jsonclick ;
		private String bttButton3_Internalname ;
		private String bttButton3_Jsonclick ;
		private String divTable1_Internalname ;
		private String edtTiuCod_Internalname ;
		private String edtTiuCod_Jsonclick ;
		private String A956TiuDes ;
		private String edtTiuDes_Jsonclick ;
		private String cmbTiuIndPaga_Internalname ;
		private String cmbTiuIndPaga_Jsonclick ;
		private String cmbavScrinddispensaautenticacao_Internalname ;
		private String cmbavScrinddispensaautenticacao_Jsonclick ;
		private String cmbTiuTipAute_Internalname ;
		private String cmbTiuTipAute_Jsonclick ;
		private String cmbTiuInd2_Internalname ;
		private String cmbTiuInd2_Jsonclick ;
		private String cmbavScrindopcaoemail_Internalname ;
		private String cmbavScrindopcaoemail_Jsonclick ;
		private String cmbTiuTipPerm_Internalname ;
		private String cmbTiuTipPerm_Jsonclick ;
		private String cmbavScrindpodeatualizarviaws_Internalname ;
		private String cmbavScrindpodeatualizarviaws_Jsonclick ;
		private String cmbTiuTipCalc_Internalname ;
		private String cmbTiuTipCalc_Jsonclick ;
		private String edtTiuQtdReno_Internalname ;
		private String edtTiuQtdReno_Jsonclick ;
		private String edtTiuQtdRese_Internalname ;
		private String edtTiuQtdRese_Jsonclick ;
		private String edtavScrnrocategorialeitor_Internalname ;
		private String edtavScrnrocategorialeitor_Jsonclick ;
		private String sImgUrl ;
		private String imgprompt_Scrnrocategorialeitor_Internalname ;
		private String imgprompt_Scrnrocategorialeitor_Link ;
		private String cmbTiuInd1_Internalname ;
		private String cmbTiuInd1_Jsonclick ;
		private String cmbavScrinddisponivelparaautocadastro_Internalname ;
		private String cmbavScrinddisponivelparaautocadastro_Jsonclick ;
		private String cmbTiuIndPode_Internalname ;
		private String cmbTiuIndPode_Jsonclick ;
		private String edtTiuValMult_Internalname ;
		private String edtTiuValMult_Jsonclick ;
		private String cmbTiuTipReti_Internalname ;
		private String cmbTiuTipReti_Jsonclick ;
		private String A957TiuDesCamp ;
		private String Gx_mode ;
		private String AV30EvtCodOrigem ;
		private String AV29EvtTipOrigem ;
		private String Gx_msg ;
		private String AV11TemErro ;
		private String hsh ;
		private String sEvt ;
		private String EvtGridId ;
		private String EvtRowId ;
		private String sEvtType ;
		private String AV13TiuDesCampo1Livre ;
		private String sMode17 ;
		private String sDynURL ;
		private String FormProcess ;
		private String bodyStyle ;
		private String i965TiuTipPerm ;
		private String i960TiuIndPaga ;
		private String i966TiuTipReti ;
		private String i1064TiuTipAute ;
		private String i958TiuInd1 ;
		private String i959TiuInd2 ;
		private String i1248TiuIndPode ;
		private String ZZ51TiuCod ;
		private String ZZ957TiuDesCamp ;
		private String ZZ956TiuDes ;
		private String ZZ960TiuIndPaga ;
		private String ZZ966TiuTipReti ;
		private String ZZ965TiuTipPerm ;
		private String ZZ958TiuInd1 ;
		private String ZZ959TiuInd2 ;
		private String ZZ1064TiuTipAute ;
		private String ZZ1248TiuIndPode ;
		private String ZO1064TiuTipAute ;
		private String ZO959TiuInd2 ;
		private String ZO958TiuInd1 ;
		private String ZO1248TiuIndPode ;
		private String ZO965TiuTipPerm ;
		private String ZO956TiuDes ;
		private String ZO960TiuIndPaga ;
		private String ZO957TiuDesCamp ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		/// <summary>
		/// Null indicator for A1064TiuTipAute. fix_multi_value_controls clears it when the combo
		/// gives a value.
		/// </summary>
		private bool n1064TiuTipAute ;
		private bool Gx_longc ;
		private String scmdbuf ;
		private IDataStoreProvider pr_default ;
		private String[] T002Z4_A51TiuCod ;
		private String[] T002Z4_A957TiuDesCamp ;
		private String[] T002Z4_A956TiuDes ;
		private String[] T002Z4_A960TiuIndPaga ;
		private short[] T002Z4_A962TiuQtdReno ;
		private String[] T002Z4_A966TiuTipReti ;
		private short[] T002Z4_A963TiuQtdRese ;
		private decimal[] T002Z4_A967TiuValMult ;
		private short[] T002Z4_A964TiuTipCalc ;
		private String[] T002Z4_A965TiuTipPerm ;
		private String[] T002Z4_A958TiuInd1 ;
		private String[] T002Z4_A959TiuInd2 ;
		private String[] T002Z4_A1064TiuTipAute ;
		private bool[] T002Z4_n1064TiuTipAute ;
		private String[] T002Z4_A1248TiuIndPode ;
		private String[] T002Z5_A51TiuCod ;
		private String[] T002Z3_A51TiuCod ;
		private String[] T002Z3_A957TiuDesCamp ;
		private String[] T002Z3_A956TiuDes ;
		private String[] T002Z3_A960TiuIndPaga ;
		private short[] T002Z3_A962TiuQtdReno ;
		private String[] T002Z3_A966TiuTipReti ;
		private short[] T002Z3_A963TiuQtdRese ;
		private decimal[] T002Z3_A967TiuValMult ;
		private short[] T002Z3_A964TiuTipCalc ;
		private String[] T002Z3_A965TiuTipPerm ;
		private String[] T002Z3_A958TiuInd1 ;
		private String[] T002Z3_A959TiuInd2 ;
		private String[] T002Z3_A1064TiuTipAute ;
		private bool[] T002Z3_n1064TiuTipAute ;
		private String[] T002Z3_A1248TiuIndPode ;
		private String[] T002Z6_A51TiuCod ;
		private String[] T002Z7_A51TiuCod ;
		private String[] T002Z2_A51TiuCod ;
		private String[] T002Z2_A957TiuDesCamp ;
		private String[] T002Z2_A956TiuDes ;
		private String[] T002Z2_A960TiuIndPaga ;
		private short[] T002Z2_A962TiuQtdReno ;
		private String[] T002Z2_A966TiuTipReti ;
		private short[] T002Z2_A963TiuQtdRese ;
		private decimal[] T002Z2_A967TiuValMult ;
		private short[] T002Z2_A964TiuTipCalc ;
		private String[] T002Z2_A965TiuTipPerm ;
		private String[] T002Z2_A958TiuInd1 ;
		private String[] T002Z2_A959TiuInd2 ;
		private String[] T002Z2_A1064TiuTipAute ;
		private bool[] T002Z2_n1064TiuTipAute ;
		private String[] T002Z2_A1248TiuIndPode ;
		private String[] T002Z11_A52UsbCod ;
		private short[] T002Z12_A16UndCod ;
		private String[] T002Z12_A51TiuCod ;
		private String[] T002Z13_A51TiuCod ;
		private short[] T002Z13_A24CaeCod ;
		private String[] T002Z14_A51TiuCod ;
		private GXWebForm Form ;
		private GXProperties forbiddenHiddens ;
		/// <summary>
		/// The combo controls are created in createObjects, and each one backs one field that
		/// fix_multi_value_controls coerces to a valid value.
		/// </summary>
		private GXCombobox cmbTiuIndPaga ;
		private GXCombobox cmbavScrinddispensaautenticacao ;
		private GXCombobox cmbTiuTipAute ;
		private GXCombobox cmbTiuInd2 ;
		private GXCombobox cmbavScrindopcaoemail ;
		private GXCombobox cmbTiuTipPerm ;
		private GXCombobox cmbavScrindpodeatualizarviaws ;
		private GXCombobox cmbTiuTipCalc ;
		private GXCombobox cmbTiuInd1 ;
		private GXCombobox cmbavScrinddisponivelparaautocadastro ;
		private GXCombobox cmbTiuIndPode ;
		private GXCombobox cmbTiuTipReti ;
	}

}
