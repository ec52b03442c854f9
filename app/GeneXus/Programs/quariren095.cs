/*
 * Renders a web component with two grids, a unit grid (Gridunidade) and a copy grid
 * (Gridexemplares), for a document number, a selected unit, a volume number and an operator-type
 * string. The component can run as the main page or embedded in a host; an empty sPrefix marks the
 * main-page case, and parameter parsing, theming, SPA validation and URL pushing happen only then.
 * Control enters through execute or a direct webExecute, which runs INITWEB to read request
 * parameters in a fixed order and route Ajax calls, component loads, grid new-row requests and
 * grid refreshes. Requests those handlers do not finish go through PA6M2, WS6M2 and WE6M2. The
 * four input values live in AV fields shared by every path, and cleanup closes each pass through
 * webExecute.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
namespace GeneXus.Programs {
	public partial class quariren095 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructor for the main-page case: builds its own context, loads every data store and
		/// binds the one named "Default". IsMain is set true here, and the theme is applied only
		/// when no prefix has been assigned yet.
		/// </summary>
		public quariren095( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("MultiAcervo");
			}
		}

		/// <summary>
		/// Constructor for the embedded case: reuses the host's context, so it loads no data stores
		/// and sets no theme. IsMain is false.
		/// </summary>
		public quariren095( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the four arguments into fields before running, because webExecute, INITWEB and
		/// the grid handlers read these fields and not the arguments. For example, execute(1234, 5,
		/// 2, op) leaves AV12DocNro at 1234, AV93UndCodSele at 5 and AV19DvoNroVolume at 2.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 short aP1_UndCodSele ,
							 int aP2_DvoNroVolume ,
							 string aP3_ParmTipOperador )
		{
			this.AV12DocNro = aP0_DocNro;
			this.AV93UndCodSele = aP1_UndCodSele;
			this.AV19DvoNroVolume = aP2_DvoNroVolume;
			this.AV64ParmTipOperador = aP3_ParmTipOperador;
			executePrivate();
		}

		void executePrivate( )
		{
			// Clears isStatic before webExecute so the run is treated as a live request.
			isStatic = false;
			webExecute();
		}


		/// <summary>
		/// Stores the host-assigned prefix. A non-empty prefix makes INITWEB skip all URL parameter
		/// parsing and makes webExecute skip ValidateSpaRequest.
		/// </summary>
		public override void SetPrefix(string sPPrefix)
		{
			sPrefix = sPPrefix;
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Parses request parameters only for the main page and only while nGotPars is zero.
		/// GetNextPar is positional, so each branch must read values in exactly the order the
		/// client sends them. Branches that fully answer the request return early; the rest fall
		/// through to the plain-entry parsing at the end.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( nGotPars == 0 )
				{
					entryPointCalled = false;
					gxfirstwebparm = GetNextPar( );
					// Keeps the raw first parameter, because the catch-all branch below restores
					// it after DecryptAjaxCall may have changed the working copy.
					gxfirstwebparm_bkp = gxfirstwebparm;
					gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
					// The first parameter selects the request kind; each Ajax kind is checked with
					// IsValidAjaxCall, and a failed check sets GxWebError to 1 and stops.
					if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
					{
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// The parameter after "dyncall" names the call to dispatch, and nothing
						// else in this method runs for that request.
						dyncall( GetNextPar( ));
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
					{
						setAjaxEventMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						// Setting nDynComponent to 1 makes webExecute skip WE6M2 later in the same
						// request.
						nDynComponent = 1;
						sCompPrefix = GetNextPar( );
						sSFPrefix = GetNextPar( );
						// Each numeric input is parsed with NumberUtil.Val using "." as the
						// decimal point, cast down, then echoed to the client with AssignAttri as
						// left-trimmed text of width 6 for the document and the volume, and width
						// 3 for the unit.
						AV12DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri(sPrefix, false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
						AV93UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri(sPrefix, false, "AV93UndCodSele", StringUtil.LTrimStr( (decimal)(AV93UndCodSele), 3, 0));
						AV19DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri(sPrefix, false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
						AV64ParmTipOperador = GetNextPar( );
						AssignAttri(sPrefix, false, "AV64ParmTipOperador", AV64ParmTipOperador);
						setjustcreated();
						// componentprepare receives the two prefixes and the four inputs in the
						// order just read. Start and draw follow, and the drawn output is wrapped
						// between ajax_rspStartCmp and ajax_rspEndCmp.
						componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix,(int)AV12DocNro,(short)AV93UndCodSele,(int)AV19DvoNroVolume,(string)AV64ParmTipOperador});
						componentstart();
						context.httpAjaxContext.ajax_rspStartCmp(sPrefix) ;
						componentdraw();
						context.httpAjaxContext.ajax_rspEndCmp();
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
					{
						// Event request: after validation, the next parameter replaces
						// gxfirstwebparm, and the method continues to the common entry check below
						// instead of returning.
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
						// Same as the branch above, but no call or event mode is set before
						// validation.
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = GetNextPar( );
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridexemplares") == 0 )
					{
						// New-row request for Gridexemplares: reads the row count, the row index
						// as a number and as text, and the prefix. It then reads eight column
						// titles in this order before validating, so the client must send them in
						// the same order.
						nRC_GXsfl_28 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_28_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_28_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						edtavGrdespecificacao_Title = GetNextPar( );
						edtavGrdcondicao_Title = GetNextPar( );
						edtavGrdsituacao_Title = GetNextPar( );
						edtavGrdlocalizacao_Title = GetNextPar( );
						edtavGrdcatemprestimo_Title = GetNextPar( );
						edtavGrdnrotombo_Title = GetNextPar( );
						edtavGrdnomleitor_Title = GetNextPar( );
						edtavGrddevolucaoprevista_Title = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridexemplares_newrow( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridexemplares") == 0 )
					{
						// Refresh request for Gridexemplares: reads 36 values positionally, with
						// the prefix last, and passes them unchanged to
						// gxgrGridexemplares_refresh. Record dates use ParseDateParm, while the
						// due date A579EpiDatDevP uses ParseDTimeParm and so keeps a time part.
						A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV12DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						A10DocDatInse = context.localUtil.ParseDateParm( GetNextPar( ));
						A945TidIndModo = GetNextPar( );
						AV86TiuCod = GetNextPar( );
						edtavGrdespecificacao_Title = GetNextPar( );
						edtavGrdcondicao_Title = GetNextPar( );
						edtavGrdsituacao_Title = GetNextPar( );
						edtavGrdlocalizacao_Title = GetNextPar( );
						edtavGrdcatemprestimo_Title = GetNextPar( );
						edtavGrdnrotombo_Title = GetNextPar( );
						edtavGrdnomleitor_Title = GetNextPar( );
						edtavGrddevolucaoprevista_Title = GetNextPar( );
						AV69QtdItens = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV19DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV25GrdDevolucaoPrevista = GetNextPar( );
						AV90UndCodAnt = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV22EpiCodBibUsuario = GetNextPar( );
						A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
						A17DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
						A22DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
						A23DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
						A547DvoNroEdic = (int)(NumberUtil.Val( GetNextPar( ), "."));
						A1133SteDscSitu = GetNextPar( );
						// A value for the situation description was received, so its null
						// indicator is cleared before the refresh uses it.
						n1133SteDscSitu = false;
						A1341SupNom = GetNextPar( );
						A544DvoDesVolu = GetNextPar( );
						A1237DvoIndApre = GetNextPar( );
						A66EpiIndDevo = GetNextPar( );
						A63EpiNroTomb = (int)(NumberUtil.Val( GetNextPar( ), "."));
						A579EpiDatDevP = context.localUtil.ParseDTimeParm( GetNextPar( ));
						A64EpiCodBibU = GetNextPar( );
						AV64ParmTipOperador = GetNextPar( );
						AV100UsuCodCorrente = GetNextPar( );
						AV99UsuCodAssociado = GetNextPar( );
						// The copy list arrives as a serialized structure in a hidden field and is
						// loaded into AV78SdtRolExemplares, not parsed with NumberUtil.Val.
						ajax_req_read_hidden_sdt(GetNextPar( ), AV78SdtRolExemplares);
						AV122CodIdiomaLeitor = GetNextPar( );
						AV52LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV54LocNomAnt = GetNextPar( );
						AV75RolProprietario = GetNextPar( );
						AV76RolTipAquisicao = GetNextPar( );
						AV74RolCategoriaEmprestimo = GetNextPar( );
						AV10DatAquisIni = context.localUtil.ParseDateParm( GetNextPar( ));
						AV83TidIndModoPublicacao = GetNextPar( );
						sPrefix = GetNextPar( );
						// Default properties are reset after all parameters are read and before
						// validation, so they apply to the refresh that follows.
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGridexemplares_refresh( A5DocNro, AV12DocNro, A10DocDatInse, A945TidIndModo, AV86TiuCod, AV69QtdItens, AV19DvoNroVolume, AV25GrdDevolucaoPrevista, AV90UndCodAnt, AV22EpiCodBibUsuario, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A547DvoNroEdic, A1133SteDscSitu, A1341SupNom, A544DvoDesVolu, A1237DvoIndApre, A66EpiIndDevo, A63EpiNroTomb, A579EpiDatDevP, A64EpiCodBibU, AV64ParmTipOperador, AV100UsuCodCorrente, AV99UsuCodAssociado, AV78SdtRolExemplares, AV122CodIdiomaLeitor, AV52LocCod, AV54LocNomAnt, AV75RolProprietario, AV76RolTipAquisicao, AV74RolCategoriaEmprestimo, AV10DatAquisIni, AV83TidIndModoPublicacao, sPrefix) ;
						// After the refresh, GXKey is decrypted from the GX_SESSION_ID cookie with
						// the server key, both before and after the integrity footer hashes are
						// sent. The JSON response is then appended as the whole reply.
						GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
						send_integrity_footer_hashes( ) ;
						GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
						AddString( context.getJSONResponse( )) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridunidade") == 0 )
					{
						// New-row request for Gridunidade: reads only the row count, the index in
						// both forms and the prefix; unlike the copy grid, no column titles are
						// sent.
						nRC_GXsfl_14 = (int)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_14_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_14_idx = GetNextPar( );
						sPrefix = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGridunidade_newrow( ) ;
						return  ;
					}
					else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridunidade") == 0 )
					{
						// Refresh request for Gridunidade: reads 17 values, with the prefix last,
						// in the same order gxgrGridunidade_refresh takes them, then follows the
						// same key, hash and JSON sequence as the copy-grid refresh.
						A5DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AV12DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
						A10DocDatInse = context.localUtil.ParseDateParm( GetNextPar( ));
						A945TidIndModo = GetNextPar( );
						AV86TiuCod = GetNextPar( );
						AV52LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV54LocNomAnt = GetNextPar( );
						AV75RolProprietario = GetNextPar( );
						AV76RolTipAquisicao = GetNextPar( );
						AV74RolCategoriaEmprestimo = GetNextPar( );
						AV10DatAquisIni = context.localUtil.ParseDateParm( GetNextPar( ));
						AV83TidIndModoPublicacao = GetNextPar( );
						AV93UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AV19DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
						A16UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
						A987UndNomComp = GetNextPar( );
						sPrefix = GetNextPar( );
						init_default_properties( ) ;
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxgrGridunidade_refresh( A5DocNro, AV12DocNro, A10DocDatInse, A945TidIndModo, AV86TiuCod, AV52LocCod, AV54LocNomAnt, AV75RolProprietario, AV76RolTipAquisicao, AV74RolCategoriaEmprestimo, AV10DatAquisIni, AV83TidIndModoPublicacao, AV93UndCodSele, AV19DvoNroVolume, A16UndCod, A987UndNomComp, sPrefix) ;
						GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
						send_integrity_footer_hashes( ) ;
						GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
						AddString( context.getJSONResponse( )) ;
						return  ;
					}
					else
					{
						// Any other first parameter is a plain page request: it is validated as a
						// non-Ajax call, and the raw value is restored so it can be read as the
						// document number below.
						if ( ! IsValidAjaxCall( false) )
						{
							GxWebError = 1;
							return  ;
						}
						gxfirstwebparm = gxfirstwebparm_bkp ;
					}
					// For plain entry, the first parameter is the document number itself, and the
					// next three are unit, volume and operator. A URL whose parameters are 1234,
					// 5, 2 and an operator string sets those four fields in that order.
					if ( ! entryPointCalled && ( ! isAjaxCallMode( ) && ! isFullAjaxMode( )) )
					{
						AV12DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
						AssignAttri(sPrefix, false, "AV12DocNro", StringUtil.LTrimStr( (decimal)(AV12DocNro), 6, 0));
						// When the first parameter is "viewer", the other three inputs are not
						// read and keep their current values.
						if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
						{
							AV93UndCodSele = (short)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "AV93UndCodSele", StringUtil.LTrimStr( (decimal)(AV93UndCodSele), 3, 0));
							AV19DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
							AssignAttri(sPrefix, false, "AV19DvoNroVolume", StringUtil.LTrimStr( (decimal)(AV19DvoNroVolume), 6, 0));
							AV64ParmTipOperador = GetNextPar( );
							AssignAttri(sPrefix, false, "AV64ParmTipOperador", AV64ParmTipOperador);
						}
					}
				}
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// When the browser has no local storage, the current URL is pushed onto the
				// context for the main page only.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		/// <summary>
		/// Main request driver. Objects are created and initialized only while initialized is zero,
		/// then INITWEB runs. Ajax calls that INITWEB has already answered skip straight to
		/// cleanup.
		/// </summary>
		public override void webExecute( )
		{
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				if ( StringUtil.Len( sPrefix) == 0 )
				{
					// SPA validation applies only to the main page, since an embedded component
					// has a non-empty prefix.
					ValidateSpaRequest();
				}
				PA6M2( ) ;
				// After PA6M2, the page is built only when no validation error was flagged. All 14
				// grid edit controls are disabled before WS6M2, so every grid cell renders
				// read-only.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					context.Gx_err = 0 ;
					edtavGrdespecificacao_Enabled = 0;
					edtavGrdcondicao_Enabled = 0;
					edtavGrdsituacao_Enabled = 0;
					edtavGrdtipsuporte_Enabled = 0;
					edtavGrdlocalizacao_Enabled = 0;
					edtavGrdcatemprestimo_Enabled = 0;
					edtavGrdnrotombo_Enabled = 0;
					edtavGrdnomleitor_Enabled = 0;
					edtavGrddevolucaoprevista_Enabled = 0;
					edtavGrddscexemplar_Enabled = 0;
					edtavGrdnroexemplar_Enabled = 0;
					edtavGrdnroitem_Enabled = 0;
					edtavGrdnrotomo_Enabled = 0;
					edtavGrdunidade_Enabled = 0;
					WS6M2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						// WE6M2 runs only for a normal load, not when the component was loaded
						// through the dyncomponent branch.
						if ( ( nDynComponent == 0 ) )
						{
							WE6M2( ) ;
						}
					}
				}
				// For Ajax requests without an error, output is re-enabled and either the JSON
				// response is appended or, if a redirect is pending, headers are rendered, the
				// redirect to wjLoc is issued and queued Ajax commands are dispatched.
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
			// cleanup runs at the end of every path through this method, including the early
			// returns from INITWEB, because those return here.
			cleanup();
		}

		/// <summary>
		/// Writes the HTML headers with the form's meta and meta-equiv values; in this file it is
		/// called only on the redirect path of webExecute.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Selected unit code: parsed as a short and echoed with width 3.
		/// </summary>
		protected short AV93UndCodSele ;
		protected short wcpOAV93UndCodSele ;
		protected short nRcdExists_5 ;
		protected short nIsMod_5 ;
		protected short nRcdExists_6 ;
		protected short nIsMod_6 ;
		protected short nRcdExists_7 ;
		protected short nIsMod_7 ;
		protected short nRcdExists_4 ;
		protected short nIsMod_4 ;
		protected short nRcdExists_3 ;
		protected short nIsMod_3 ;
		/// <summary>
		/// INITWEB reads URL parameters only while this is zero.
		/// </summary>
		protected short nGotPars ;
		/// <summary>
		/// Set to 1 whenever IsValidAjaxCall fails. A non-zero value stops WS6M2, WE6M2 and the
		/// Ajax response from running.
		/// </summary>
		protected short GxWebError ;
		/// <summary>
		/// Set to 1 only by the dyncomponent branch; a non-zero value suppresses WE6M2.
		/// </summary>
		protected short nDynComponent ;
		protected short AV90UndCodAnt ;
		protected short A16UndCod ;
		protected short A17DoeNroSequ ;
		protected short A23DvoNroTomo ;
		protected short AV52LocCod ;
		/// <summary>
		/// While zero, webExecute calls createObjects and initialize before INITWEB.
		/// </summary>
		protected short initialized ;
		protected short nGXWrapped ;
		protected short wbEnd ;
		protected short wbStart ;
		protected short subGridunidade_Backcolorstyle ;
		protected short subGridunidade_Borderwidth ;
		protected short subGridunidade_Allowselection ;
		protected short subGridunidade_Allowhovering ;
		protected short subGridunidade_Allowcollapsing ;
		protected short subGridunidade_Collapsed ;
		protected short nDraw ;
		protected short nDoneStart ;
		protected short AV30GrdNroExemplar ;
		protected short AV31GrdNroItem ;
		protected short AV33GrdNroTomo ;
		protected short AV35GrdUnidade ;
		protected short nDonePA ;
		protected short gxcookieaux ;
		protected short subGridexemplares_Backcolorstyle ;
		protected short AV92UndCodLeitor ;
		protected short AV66QtdDocumentosAgupados ;
		protected short AV68QtdExemplares ;
		protected short[] AV117VetUndCod ;
		protected short[] AV111VetNroExemplar ;
		protected short AV91UndCodAux ;
		protected short AV38iExemp ;
		protected short AV59NroExemplarAux ;
		protected short AV63NroTomoAux ;
		protected short A26SteNroSequ ;
		protected short A1340SupNroSequ ;
		protected short subGridexemplares_Backstyle ;
		protected short subGridunidade_Backstyle ;
		protected short subGridexemplares_Titlebackstyle ;
		protected short subGridexemplares_Allowselection ;
		protected short subGridexemplares_Allowhovering ;
		protected short subGridexemplares_Allowcollapsing ;
		protected short subGridexemplares_Collapsed ;
		protected short GRIDUNIDADE_nEOF ;
		protected short GRIDEXEMPLARES_nEOF ;
		/// <summary>
		/// Document number: parsed from the request as an int and echoed with width 6. On plain
		/// entry it comes from the first parameter.
		/// </summary>
		protected int AV12DocNro ;
		/// <summary>
		/// Volume number: echoed with width 6, and also passed to both grid refresh handlers.
		/// </summary>
		protected int AV19DvoNroVolume ;
		protected int wcpOAV12DocNro ;
		protected int wcpOAV19DvoNroVolume ;
		/// <summary>
		/// Client-side row counts read from new-row requests: the 28 suffix belongs to
		/// Gridexemplares and the 14 suffix to Gridunidade, a pairing that holds for every
		/// grid-specific name in this class.
		/// </summary>
		protected int nRC_GXsfl_28 ;
		protected int nRC_GXsfl_14 ;
		/// <summary>
		/// Fields prefixed A receive record values sent back by the client in refresh requests and
		/// are forwarded unchanged to the refresh handlers.
		/// </summary>
		protected int A5DocNro ;
		protected int AV69QtdItens ;
		protected int A22DvoNroVolu ;
		protected int A547DvoNroEdic ;
		protected int A63EpiNroTomb ;
		/// <summary>
		/// Enabled flags for the grid edit controls; webExecute sets each to 0 before WS6M2.
		/// </summary>
		protected int edtavGrdespecificacao_Enabled ;
		protected int edtavGrdcondicao_Enabled ;
		protected int edtavGrdsituacao_Enabled ;
		protected int edtavGrdtipsuporte_Enabled ;
		protected int edtavGrdlocalizacao_Enabled ;
		protected int edtavGrdcatemprestimo_Enabled ;
		protected int edtavGrdnrotombo_Enabled ;
		protected int edtavGrdnomleitor_Enabled ;
		protected int edtavGrddevolucaoprevista_Enabled ;
		protected int edtavGrddscexemplar_Enabled ;
		protected int edtavGrdnroexemplar_Enabled ;
		protected int edtavGrdnroitem_Enabled ;
		protected int edtavGrdnrotomo_Enabled ;
		protected int edtavGrdunidade_Enabled ;
		protected int subGridunidade_Selectedindex ;
		protected int subGridunidade_Selectioncolor ;
		protected int subGridunidade_Hoveringcolor ;
		protected int AV32GrdNroTombo ;
		protected int subGridunidade_Islastpage ;
		protected int subGridexemplares_Islastpage ;
		protected int[] AV118Vt2NroDocumento ;
		protected int lblTbquadroexemplares_Visible ;
		protected int[] AV112VetNroItem ;
		protected int[] AV113VetNroTombo ;
		protected int AV39iItem ;
		protected int AV62NroTomboAux ;
		protected int AV60NroItemAux ;
		protected int AV13DocNroAux ;
		protected int AV132GXV1 ;
		protected int idxLst ;
		protected int subGridexemplares_Backcolor ;
		protected int subGridexemplares_Allbackcolor ;
		protected int subGridunidade_Backcolor ;
		protected int subGridunidade_Allbackcolor ;
		protected int subGridexemplares_Titlebackcolor ;
		protected int subGridexemplares_Selectedindex ;
		protected int subGridexemplares_Selectioncolor ;
		protected int subGridexemplares_Hoveringcolor ;
		protected int GX_I ;
		protected long GRIDEXEMPLARES_nCurrentRecord ;
		protected long GRIDUNIDADE_nCurrentRecord ;
		protected long GRIDEXEMPLARES_nFirstRecordOnPage ;
		protected long GRIDUNIDADE_nFirstRecordOnPage ;
		/// <summary>
		/// Operator-type parameter: taken as raw text with no parsing or formatting.
		/// </summary>
		protected string AV64ParmTipOperador ;
		protected string wcpOAV64ParmTipOperador ;
		/// <summary>
		/// Working copy of the first parameter; it is decrypted, compared against request kinds
		/// and, on plain entry, parsed as the document number.
		/// </summary>
		protected string gxfirstwebparm ;
		protected string gxfirstwebparm_bkp ;
		/// <summary>
		/// Component prefix. Empty means main page; several branches overwrite it with a value sent
		/// by the client.
		/// </summary>
		protected string sPrefix ;
		protected string sCompPrefix ;
		protected string sSFPrefix ;
		/// <summary>
		/// Column titles for the copy grid, received from the client in the same order in both
		/// new-row and refresh requests.
		/// </summary>
		protected string edtavGrdespecificacao_Title ;
		protected string edtavGrdcondicao_Title ;
		protected string edtavGrdsituacao_Title ;
		protected string edtavGrdlocalizacao_Title ;
		protected string edtavGrdcatemprestimo_Title ;
		protected string edtavGrdnrotombo_Title ;
		protected string edtavGrdnomleitor_Title ;
		protected string edtavGrddevolucaoprevista_Title ;
		protected string A945TidIndModo ;
		protected string AV86TiuCod ;
		protected string AV25GrdDevolucaoPrevista ;
		protected string AV22EpiCodBibUsuario ;
		protected string A1133SteDscSitu ;
		protected string A1341SupNom ;
		protected string A1237DvoIndApre ;
		protected string A66EpiIndDevo ;
		protected string A64EpiCodBibU ;
		protected string AV100UsuCodCorrente ;
		protected string AV99UsuCodAssociado ;
		protected string AV122CodIdiomaLeitor ;
		protected string AV54LocNomAnt ;
		protected string AV75RolProprietario ;
		protected string AV76RolTipAquisicao ;
		protected string AV74RolCategoriaEmprestimo ;
		protected string AV83TidIndModoPublicacao ;
		/// <summary>
		/// Assigned from the session cookie decrypted with the server key, around the integrity
		/// footer hashes of each grid refresh.
		/// </summary>
		protected string GXKey ;
		protected string A987UndNomComp ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		protected string GX_FocusControl ;
		protected string divMaintable_Internalname ;
		protected string sStyleString ;
		protected string subGridunidade_Internalname ;
		protected string subGridunidade_Header ;
		protected string AV18DscUnidade ;
		protected string sXEvt ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string edtavDscunidade_Internalname ;
		protected string AV26GrdEspecificacao ;
		protected string edtavGrdespecificacao_Internalname ;
		protected string AV121GrdCondicao ;
		protected string edtavGrdcondicao_Internalname ;
		protected string AV34GrdSituacao ;
		protected string edtavGrdsituacao_Internalname ;
		protected string AV124GrdTipSuporte ;
		protected string edtavGrdtipsuporte_Internalname ;
		protected string AV28GrdLocalizacao ;
		protected string edtavGrdlocalizacao_Internalname ;
		protected string AV24GrdCatEmprestimo ;
		protected string edtavGrdcatemprestimo_Internalname ;
		protected string edtavGrdnrotombo_Internalname ;
		protected string AV29GrdNomLeitor ;
		protected string edtavGrdnomleitor_Internalname ;
		protected string edtavGrddevolucaoprevista_Internalname ;
		protected string edtavGrddscexemplar_Internalname ;
		protected string edtavGrdnroexemplar_Internalname ;
		protected string edtavGrdnroitem_Internalname ;
		protected string edtavGrdnrotomo_Internalname ;
		protected string edtavGrdunidade_Internalname ;
		protected string GXCCtl ;
		protected string hsh ;
		protected string AV94UsbCod ;
		protected string AV96UsbNom ;
		protected string lblTbquadroexemplares_Internalname ;
		protected string scmdbuf ;
		protected string A1TidCod ;
		protected string AV41IndAgruparDocumentos ;
		protected string AV84TipFiltroData ;
		protected string[] AV108VetIdItem ;
		protected string[] AV102VetCaeNom ;
		protected string[] AV110VetLocNom ;
		protected string[] AV116VetTemDescricao ;
		protected string AV40IndAceitar ;
		protected string lblTexttitle_Caption ;
		protected string lblTexttitle_Internalname ;
		protected string lblTbquadroexemplares_Caption ;
		protected string AV36IdItem ;
		protected string AV53LocNom ;
		protected string AV81TemErro ;
		protected string Gx_msg ;
		protected string AV80TemEmprest ;
		protected string AV97UsbTurma ;
		protected string GXt_char1 ;
		protected string tblTable2_Internalname ;
		protected string lblTexttitle_Jsonclick ;
		protected string lblTbquadroexemplares_Jsonclick ;
		protected string sCtrlAV12DocNro ;
		protected string sCtrlAV93UndCodSele ;
		protected string sCtrlAV19DvoNroVolume ;
		protected string sCtrlAV64ParmTipOperador ;
		protected string subGridexemplares_Class ;
		protected string subGridexemplares_Linesclass ;
		protected string ROClassString ;
		protected string edtavGrdespecificacao_Jsonclick ;
		protected string edtavGrdcondicao_Jsonclick ;
		protected string edtavGrdsituacao_Jsonclick ;
		protected string edtavGrdtipsuporte_Jsonclick ;
		protected string edtavGrdlocalizacao_Jsonclick ;
		protected string edtavGrdcatemprestimo_Jsonclick ;
		protected string edtavGrdnrotombo_Jsonclick ;
		protected string edtavGrdnomleitor_Jsonclick ;
		protected string edtavGrddevolucaoprevista_Jsonclick ;
		protected string edtavGrddscexemplar_Jsonclick ;
		protected string edtavGrdnroexemplar_Jsonclick ;
		protected string edtavGrdnroitem_Jsonclick ;
		protected string edtavGrdnrotomo_Jsonclick ;
		protected string edtavGrdunidade_Jsonclick ;
		protected string subGridexemplares_Internalname ;
		protected string subGridunidade_Class ;
		protected string subGridunidade_Linesclass ;
		protected string divTable3_Internalname ;
		protected string divTable1_Internalname ;
		protected string divTable4_Internalname ;
		protected string edtavDscunidade_Jsonclick ;
		protected string subGridexemplares_Header ;
		/// <summary>
		/// Due date for a copy, parsed with ParseDTimeParm, so unlike the other two dates read in
		/// refresh requests it keeps a time component.
		/// </summary>
		protected DateTime A579EpiDatDevP ;
		protected DateTime A10DocDatInse ;
		protected DateTime AV10DatAquisIni ;
		protected DateTime AV9DatAquisFim ;
		protected bool entryPointCalled ;
		/// <summary>
		/// Null indicator for A1133SteDscSitu; the copy-grid refresh branch sets it to false once a
		/// value is read.
		/// </summary>
		protected bool n1133SteDscSitu ;
		protected bool toggleJsOutput ;
		protected bool wbLoad ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		protected bool gxdyncontrolsrefreshing ;
		protected bool returnInSub ;
		protected bool gx_refresh_fired ;
		protected bool n26SteNroSequ ;
		protected bool n1340SupNroSequ ;
		protected string A544DvoDesVolu ;
		protected string AV123GrdDscExemplar ;
		protected GXWebGrid GridunidadeContainer ;
		protected GXWebGrid GridexemplaresContainer ;
		protected GXWebRow GridexemplaresRow ;
		protected GXWebRow GridunidadeRow ;
		protected GXWebColumn GridunidadeColumn ;
		protected GXWebColumn GridexemplaresColumn ;
		protected GXWebForm Form ;
		protected IGxDataStore dsDefault ;
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
		protected GXProperties forbiddenHiddens ;
		protected IDataStoreProvider pr_default ;
		protected string[] H006M2_A1TidCod ;
		protected int[] H006M2_A5DocNro ;
		protected DateTime[] H006M2_A10DocDatInse ;
		protected string[] H006M2_A945TidIndModo ;
		protected short[] H006M3_A16UndCod ;
		protected string[] H006M3_A987UndNomComp ;
		protected string[] H006M4_A544DvoDesVolu ;
		protected short[] H006M4_A26SteNroSequ ;
		protected bool[] H006M4_n26SteNroSequ ;
		protected short[] H006M4_A1340SupNroSequ ;
		protected bool[] H006M4_n1340SupNroSequ ;
		protected short[] H006M4_A23DvoNroTomo ;
		protected int[] H006M4_A22DvoNroVolu ;
		protected short[] H006M4_A17DoeNroSequ ;
		protected short[] H006M4_A16UndCod ;
		protected int[] H006M4_A5DocNro ;
		protected int[] H006M4_A547DvoNroEdic ;
		protected string[] H006M4_A1133SteDscSitu ;
		protected bool[] H006M4_n1133SteDscSitu ;
		protected string[] H006M4_A1341SupNom ;
		protected string[] H006M4_A1237DvoIndApre ;
		protected long[] H006M5_A61EptNroSequ ;
		protected int[] H006M5_A5DocNro ;
		protected short[] H006M5_A16UndCod ;
		protected short[] H006M5_A17DoeNroSequ ;
		protected int[] H006M5_A22DvoNroVolu ;
		protected short[] H006M5_A23DvoNroTomo ;
		protected int[] H006M5_A63EpiNroTomb ;
		protected string[] H006M5_A66EpiIndDevo ;
		protected DateTime[] H006M5_A579EpiDatDevP ;
		protected string[] H006M5_A64EpiCodBibU ;
		/// <summary>
		/// Copy list restored from a hidden field during a copy-grid refresh and passed to
		/// gxgrGridexemplares_refresh.
		/// </summary>
		protected GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV78SdtRolExemplares ;
		protected SdtSdtItemDeDocumentoParaOrdenacao AV77SdtItemExemplares ;
		/// <summary>
		/// Row indexes start at 1, and their text forms start at "0001", a four-digit zero-padded
		/// copy of the same index. New-row requests replace both from client values.
		/// </summary>
		protected int nGXsfl_28_idx=1 ;
		protected int nGXsfl_14_idx=1 ;
		protected string sGXsfl_28_idx="0001" ;
		protected string sGXsfl_14_idx="0001" ;
		protected string sGXsfl_28_fel_idx="0001" ;
		protected string sGXsfl_14_fel_idx="0001" ;
		/// <summary>
		/// Per-grid refreshing flags, both false until set elsewhere in the class.
		/// </summary>
		protected bool bGXsfl_14_Refreshing=false ;
		protected bool bGXsfl_28_Refreshing=false ;
	}

}
