/*
 * Serves a web page driven by five numeric keys that arrive either as ref arguments to execute or
 * as comma-separated URL parameters decoded by INITWEB. Each request enters through webExecute.
 * While initialized is still zero it first builds the radio and checkbox controls. INITWEB then
 * either routes an Ajax marker (dynamic call, event or new grid row) or loads the keys. Other
 * requests are rendered through the zenretia003 master page, and Ajax requests get back JSON or a
 * redirect. RenderHtmlOpenForm writes the page head and opens MAINFORM with an action that carries
 * the same five keys, so each post comes back with the same key values.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class melrilor : GeneXus.Http.GXDataArea
	   ,System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is the entry point. It creates its own GxContext and loads the data
		/// stores into it before asking for "Default". It also marks itself as main and applies the
		/// MultiAcervo theme, none of which the context-sharing constructor below does.
		/// </summary>
		public melrilor()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another object hosts this page. It shares the caller's context, so data stores
		/// already loaded there are reused; IsMain is false and no theme is set here.
		/// </summary>
		public melrilor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no body, so calling it frees nothing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Runs the page in-process with the five keys passed by reference. They are copied into
		/// the fields the page reads and the full web cycle runs. Whatever the fields hold
		/// afterwards is copied back, so a caller sees any change the page made to them.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
							 ref short aP1_UndCodAux ,
							 ref short aP2_DoeNroSequenciaAux ,
							 ref int aP3_CedNroItem ,
							 ref short aP4_CedNroArtigo )
		{
			// Set before executePrivate so the render that follows, including the form action in
			// RenderHtmlOpenForm, uses these values. INITWEB replaces them only when nGotPars is
			// zero and no Ajax or entry-point mode is active.
			this.AV26DocNro = aP0_DocNro;
			this.AV55UndCodAux = aP1_UndCodAux;
			this.AV29DoeNroSequenciaAux = aP2_DoeNroSequenciaAux;
			this.AV7CedNroItem = aP3_CedNroItem;
			this.AV6CedNroArtigo = aP4_CedNroArtigo;
			executePrivate();
			aP0_DocNro=this.AV26DocNro;
			aP1_UndCodAux=this.AV55UndCodAux;
			aP2_DoeNroSequenciaAux=this.AV29DoeNroSequenciaAux;
			aP3_CedNroItem=this.AV7CedNroItem;
			aP4_CedNroArtigo=this.AV6CedNroArtigo;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Called from webExecute only while initialized is zero, ahead of initialize(). This
		/// ensures the radio list and checkbox exist before rendering or event handling uses them.
		/// </summary>
		protected override void createObjects( )
		{
			radavIndmodeloapresentacao = new GXRadio();
			chkavScrindconfirmaprocessamento = new GXCheckbox();
		}

		/// <summary>
		/// Decodes the request's positional parameters. The first one decides the route: an Ajax
		/// marker leads to a dynamic call, an event post or a new grid row. Any other value is
		/// treated as the first key.
		/// </summary>
		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// Parameters are read only when nGotPars is zero; otherwise the key fields keep
			// whatever execute or an earlier step stored.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw parameter is saved because the decrypted form is used only to compare
				// against the Ajax markers. For a normal request the undecrypted text is restored
				// further down and parsed as the first key.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// After validation, the next parameter is handed to dyncall and INITWEB
					// returns at once, so no keys are parsed on this path.
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						// A failed validation sets GxWebError to 1 and stops parsing.
						// ExecuteStartEvent then skips START162, and webExecute skips the JSON or
						// redirect answer.
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The marker is dropped and the next parameter takes its place in
					// gxfirstwebparm.
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Unlike gxajaxEvt, no mode is set before validation here; the next parameter
					// again replaces the marker.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Subfile1") == 0 )
				{
					// A new-row request carries three values in order: the row count, the numeric
					// row index and the index as text. They are read before validation, then
					// gxnrSubfile1_newrow renders the row and parsing ends.
					nRC_GXsfl_123 = (int)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_123_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_123_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrSubfile1_newrow( ) ;
					return  ;
				}
				else if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				else
				{
					// Restores the value as received, not the decrypted one, so the key parsed
					// next is the text from the URL.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// Keys are parsed only on a plain request: not after an entry-point call and not
				// in Ajax or full-Ajax mode.
				if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode( ) ) )
				{
					// NumberUtil.Val reads the text with "." as the decimal separator, and the
					// cast to int drops any fraction, so "1234" gives 1234 and "12.7" gives 12.
					// The value is then pushed to the client, formatted to length 6 with no
					// decimals and left-trimmed.
					AV26DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "AV26DocNro", StringUtil.LTrimStr( (decimal)(AV26DocNro), 6, 0));
					// When the first parameter is "viewer", only AV26DocNro is assigned and the
					// other four keys keep their current values. Any other text is followed by the
					// remaining four keys, read left to right.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						// The short keys come from a decimal, so a value outside the short range,
						// such as 40000, makes the explicit cast throw OverflowException rather
						// than wrap around.
						AV55UndCodAux = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "AV55UndCodAux", StringUtil.LTrimStr( (decimal)(AV55UndCodAux), 3, 0));
						AV29DoeNroSequenciaAux = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "AV29DoeNroSequenciaAux", StringUtil.LTrimStr( (decimal)(AV29DoeNroSequenciaAux), 4, 0));
						AV7CedNroItem = (int)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "AV7CedNroItem", StringUtil.LTrimStr( (decimal)(AV7CedNroItem), 6, 0));
						AV6CedNroArtigo = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "AV6CedNroArtigo", StringUtil.LTrimStr( (decimal)(AV6CedNroArtigo), 4, 0));
					}
				}
			}
			// When the client cannot use local storage, the current URL is pushed onto the context
			// instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Handles each request: one-time setup, parameter decoding in INITWEB, then master-page
		/// rendering unless the request is an Ajax call. cleanup() runs on every path, including
		/// after INITWEB returns early.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITWEB( ) ;
			if ( ! isAjaxCallMode( ) )
			{
				// The page renders inside the zenretia003 master page, which is loaded by name, so
				// that class must be present at run time.
				MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {context} );
				MasterPageObj.setDataArea(this,false);
				// Runs after the master page is bound to this data area and before the master page
				// executes.
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For an Ajax request with no error, the page answers with the context's JSON.
				// When a redirect is pending, it writes headers, redirects to context.wjLoc and
				// dispatches the queued Ajax commands instead.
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
			cleanup();
		}

		/// <summary>
		/// Runs PA162 on every call, then START162 only for a request outside Ajax call mode with
		/// GxWebError at zero. It returns 1 in Ajax call mode and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA162( ) ;
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START162( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Passes the form's meta and http-equiv entries to GxWebStd, which writes the headers.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		/// <summary>
		/// Writes the page head, then opens the body and MAINFORM. Styles and scripts must be
		/// written before CloseHtmlHeader, and the body tag before the form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty, so relative links then
			// resolve against that URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Master-page styles are added unless nGXWrapped is 1.
			if ( nGXWrapped != 1 )
			{
				MasterPageObj.master_styles();
			}
			// json2.js is added only when the browser type is 1 or 5 and the reported version is
			// exactly "7.0". All other browsers get only jquery, gxgral and gxcfg.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
			}
			// The build number in the query string changes the script URL from one build to the
			// next; gxcfg.js uses a fixed query value instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202441713184943", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader( ) ;
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// Colors come from the form. With nGXWrapped at 0 the body also starts fully
			// transparent. A background image is appended only when Form.Background is non-blank
			// after trailing spaces are trimmed.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			if ( nGXWrapped == 0 )
			{
				bodyStyle += "-moz-opacity:0;opacity:0;";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action reposts the five key values comma-separated, in the order INITWEB parses
			// them. For example DocNro 1234, UndCodAux 5, DoeNroSequenciaAux 2, CedNroItem 77 and
			// CedNroArtigo 1 give "melrilor.aspx?1234,5,2,77,1". Reordering here without changing
			// INITWEB would load a different record.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 " + " class=\"form-horizontal Form\"" + " data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("melrilor.aspx") + "?" + UrlEncode(""+AV26DocNro) + "," + UrlEncode(""+AV55UndCodAux) + "," + UrlEncode(""+AV29DoeNroSequenciaAux) + "," + UrlEncode(""+AV7CedNroItem) + "," + UrlEncode(""+AV6CedNroArtigo) + "\">") ;
			// Empty hidden fields for the event name, grid id and row id are written inside the
			// form, so every post of MAINFORM includes them.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A hidden, disabled submit button is placed inside the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Records whether JavaScript output is enabled at the moment the form is opened.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// Decrypts the GX_SESSION_ID cookie with the server key and keeps the result in GXKey;
		/// nothing else is computed here.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
		}

		/// <summary>
		/// Three of the five keys are short. AV26DocNro and AV7CedNroItem are int. Together these
		/// are the values execute copies in and out and the form action posts back.
		/// </summary>
		private short AV55UndCodAux ;
		private short AV29DoeNroSequenciaAux ;
		private short AV6CedNroArtigo ;
		/// <summary>
		/// Each of the five keys has a wcpO field of the same type.
		/// </summary>
		private short wcpOAV55UndCodAux ;
		private short wcpOAV29DoeNroSequenciaAux ;
		private short wcpOAV6CedNroArtigo ;
		private short nRcdExists_11 ;
		private short nIsMod_11 ;
		private short nRcdExists_10 ;
		private short nIsMod_10 ;
		private short nRcdExists_9 ;
		private short nIsMod_9 ;
		private short nRcdExists_8 ;
		private short nIsMod_8 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_7 ;
		private short nIsMod_7 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// Gates INITWEB: parameters are parsed only while this is zero.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Set to 1 by INITWEB when Ajax validation fails. A non-zero value stops ExecuteStartEvent
		/// from running START162 and webExecute from writing the Ajax answer.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// While this is zero, webExecute runs createObjects and initialize before INITWEB.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// Result of ExecuteStartEvent: 1 in Ajax call mode, 0 otherwise.
		/// </summary>
		private short gxajaxcallmode ;
		private short A242CedNroArti ;
		private short A243CedNroSeqC ;
		private short A244CedNroRepC ;
		private short A199DicNroSequ ;
		private short A245ScdNroAgru ;
		private short A246ScdNroSeqS ;
		private short A247ScdNroRepS ;
		private short A202DisNroSequ ;
		private short wbEnd ;
		private short wbStart ;
		private short AV8CedNroRepCampo ;
		private short AV48ScdNroAgrupamento ;
		private short AV49ScdNroRepSubcampo ;
		private short subSubfile1_Backcolorstyle ;
		private short subSubfile1_Titlebackstyle ;
		private short subSubfile1_Allowselection ;
		private short subSubfile1_Allowhovering ;
		private short subSubfile1_Allowcollapsing ;
		private short subSubfile1_Collapsed ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short AV16DicNroSequencia ;
		private short AV46QtdSubcampos ;
		private short AV22DisNroSequenciaSubcampo ;
		private short AV54UndCod ;
		private short AV28DoeNroSequencia ;
		/// <summary>
		/// Read by RenderHtmlOpenForm: 1 skips master-page styles, and 0 makes the body start
		/// transparent.
		/// </summary>
		private short nGXWrapped ;
		private short subSubfile1_Backstyle ;
		private short SUBFILE1_nEOF ;
		private int AV26DocNro ;
		private int AV7CedNroItem ;
		private int wcpOAV26DocNro ;
		private int wcpOAV7CedNroItem ;
		/// <summary>
		/// Row count from a new-row request, parsed from text in the same way as the keys.
		/// </summary>
		private int nRC_GXsfl_123 ;
		private int A5DocNro ;
		private int A241CedNroItem ;
		private int edtavDicnroetiqueta_Enabled ;
		private int edtavDiscodsubcampo_Enabled ;
		private int edtavCednrorepcampo_Enabled ;
		private int edtavScdnroagrupamento_Enabled ;
		private int edtavScdnrorepsubcampo_Enabled ;
		private int subSubfile1_Titlebackcolor ;
		private int subSubfile1_Allbackcolor ;
		private int edtavGrdnroetiqueta_Enabled ;
		private int edtavGrdvalindicador_Enabled ;
		private int edtavGrdvalconteudo_Enabled ;
		private int subSubfile1_Selectedindex ;
		private int subSubfile1_Selectioncolor ;
		private int subSubfile1_Hoveringcolor ;
		private int subSubfile1_Islastpage ;
		private int edtavDocnro_Enabled ;
		private int edtavTiddes_Enabled ;
		private int edtavCednroitem_Enabled ;
		private int edtavCednroartigo_Enabled ;
		private int edtavDscdicionario_Enabled ;
		private int AV75GXV1 ;
		private int idxLst ;
		private int subSubfile1_Backcolor ;
		private long SUBFILE1_nFirstRecordOnPage ;
		/// <summary>
		/// First URL parameter. It is decrypted for the Ajax marker checks and restored from
		/// gxfirstwebparm_bkp when no marker matches.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Base URL; when empty, no BASE tag is written.
		/// </summary>
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		/// <summary>
		/// Set by send_integrity_footer_hashes from the decrypted session cookie.
		/// </summary>
		private string GXKey ;
		private string A417CedVal1Ind ;
		private string A418CedVal2Ind ;
		private string A198DicTipMate ;
		private string AV27DocTipMaterial ;
		private string A201DicNroEtiq ;
		private string A470DicNomRotu ;
		private string AV66ValIndicador1 ;
		private string AV68ValIndicador2 ;
		private string A249ScdCodEnti ;
		private string A203DisCodSubc ;
		private string A248ScdTipEnti ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divMaintable_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttButton11_Internalname ;
		private string bttButton11_Jsonclick ;
		private string bttButton12_Internalname ;
		private string bttButton12_Jsonclick ;
		private string bttButton13_Internalname ;
		private string bttButton13_Jsonclick ;
		private string bttButton16_Internalname ;
		private string bttButton16_Jsonclick ;
		private string bttButton14_Internalname ;
		private string bttButton14_Jsonclick ;
		private string bttButton15_Internalname ;
		private string bttButton15_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton17_Internalname ;
		private string bttButton17_Jsonclick ;
		private string bttButton18_Internalname ;
		private string bttButton18_Jsonclick ;
		private string bttButton19_Internalname ;
		private string bttButton19_Jsonclick ;
		private string bttButton2_Internalname ;
		private string bttButton2_Jsonclick ;
		private string divTable1_Internalname ;
		private string divTable5_Internalname ;
		private string edtavDicnroetiqueta_Internalname ;
		private string AV14DicNroEtiqueta ;
		private string edtavDicnroetiqueta_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_Dicnroetiqueta_Internalname ;
		private string imgprompt_Dicnroetiqueta_Link ;
		private string edtavDiscodsubcampo_Internalname ;
		private string AV18DisCodSubcampo ;
		private string edtavDiscodsubcampo_Jsonclick ;
		private string imgprompt_Discodsubcampo_Internalname ;
		private string imgprompt_Discodsubcampo_Link ;
		private string edtavCednrorepcampo_Internalname ;
		private string edtavCednrorepcampo_Jsonclick ;
		private string edtavScdnroagrupamento_Internalname ;
		private string edtavScdnroagrupamento_Jsonclick ;
		private string edtavScdnrorepsubcampo_Internalname ;
		private string edtavScdnrorepsubcampo_Jsonclick ;
		private string bttBt_apagacampo_Internalname ;
		private string bttBt_apagacampo_Jsonclick ;
		private string bttBt_apagasubcampo_Internalname ;
		private string bttBt_apagasubcampo_Jsonclick ;
		private string sStyleString ;
		private string subSubfile1_Internalname ;
		private string subSubfile1_Class ;
		private string subSubfile1_Linesclass ;
		private string subSubfile1_Header ;
		private string AV34GrdNroEtiqueta ;
		private string AV36GrdValIndicador ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavGrdnroetiqueta_Internalname ;
		private string edtavGrdvalindicador_Internalname ;
		private string edtavGrdvalconteudo_Internalname ;
		private string edtavTiddes_Internalname ;
		private string AV43IndModeloApresentacao ;
		private string AV63ScrIndConfirmaProcessamento ;
		private string edtavDocnro_Internalname ;
		private string edtavCednroitem_Internalname ;
		private string edtavCednroartigo_Internalname ;
		private string edtavDscdicionario_Internalname ;
		private string AV52TidDes ;
		private string radavIndmodeloapresentacao_Internalname ;
		private string AV30DscDicionario ;
		private string chkavScrindconfirmaprocessamento_Internalname ;
		private string AV56UsuCodCorr ;
		private string scmdbuf ;
		private string A15DocIndRote ;
		private string A939TidCodDici ;
		private string A938TidCodArti ;
		private string A1TidCod ;
		private string A942TidDes ;
		private string A945TidIndModo ;
		private string AV51TidCod ;
		private string AV53TidIndModoPublicacao ;
		private string Gx_msg ;
		private string AV15DicNroEtiquetaAux ;
		private string AV33GrdCodSubcampo ;
		private string AV45PrimVez ;
		private string AV50TemErro ;
		private string AV23DisTipEntidadeExterna ;
		private string AV11CodEntidade ;
		private string AV41IndJaExisteSubcampo ;
		private string GXt_char1 ;
		private string AV47ScdCodEntidade ;
		private string AV24DisTipEntrada ;
		private string AV13DicNomCampo ;
		private string AV21DisNomSubcampo ;
		private string AV60ValIndicador ;
		private string AV19DisIndRecuperar ;
		private string AV64RetornoChamada ;
		private string A469DicNomCamp ;
		private string A468DicIndCamp ;
		private string A471DicValIndi ;
		private string A467DicIndAtiv ;
		private string AV12DicIndCampoRepetitivo ;
		private string AV17DicValIndicadorPadrao ;
		private string A479DisNomSubc ;
		private string A204DisTipEnti ;
		private string A478DisIndSubc ;
		private string A476DisIndRecu ;
		private string A481DisTipEntr ;
		private string A475DisIndAtiv ;
		private string AV20DisIndSubcampoRepetitivo ;
		private string AV40IndJaExisteCampo ;
		private string tblTable3_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtavDocnro_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtavTiddes_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string radavIndmodeloapresentacao_Jsonclick ;
		private string edtavDscdicionario_Jsonclick ;
		private string lblTb_conteudo_Internalname ;
		private string lblTb_conteudo_Jsonclick ;
		private string tblTable6_Internalname ;
		private string edtavCednroitem_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtavCednroartigo_Jsonclick ;
		private string tblCabecalhoaplicacao_Internalname ;
		private string tblCabecalhoaplicacao_table1_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Jsonclick ;
		private string bttCabecalhoaplicacao_help_Internalname ;
		private string bttCabecalhoaplicacao_help_Jsonclick ;
		private string bttCabecalhoaplicacao_refresh_Internalname ;
		private string bttCabecalhoaplicacao_refresh_Jsonclick ;
		private string lblCabecalhoaplicacao_textblock1_Internalname ;
		private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
		private string ROClassString ;
		private string edtavGrdnroetiqueta_Jsonclick ;
		private string edtavGrdvalindicador_Jsonclick ;
		private string edtavGrdvalconteudo_Jsonclick ;
		/// <summary>
		/// Set false by INITWEB before parameters are read. It is checked together with the Ajax
		/// modes before the keys are parsed.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Holds isJsOutputEnabled() as read at the end of RenderHtmlOpenForm.
		/// </summary>
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub ;
		private bool AV70IndJaMostrouCampo008 ;
		private bool n418CedVal2Ind ;
		private bool gx_refresh_fired ;
		private string AV35GrdValConteudo ;
		private string AV59ValContSub ;
		private string AV58ValConteudo ;
		private GXWebGrid Subfile1Container ;
		private GXWebRow Subfile1Row ;
		private GXWebColumn Subfile1Column ;
		private IGxDataStore dsDefault ;
		private int aP0_DocNro ;
		private short aP1_UndCodAux ;
		private short aP2_DoeNroSequenciaAux ;
		private int aP3_CedNroItem ;
		private short aP4_CedNroArtigo ;
		private GXRadio radavIndmodeloapresentacao ;
		private GXCheckbox chkavScrindconfirmaprocessamento ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays sharing a prefix, from H00162_ to H001610_, form groups whose names repeat the
		/// A-prefixed fields. For example, A5DocNro appears under H00162_, H00163_, H00165_,
		/// H00169_ and H001610_.
		/// </summary>
		private int[] H00162_A5DocNro ;
		private string[] H00162_A15DocIndRote ;
		private string[] H00162_A939TidCodDici ;
		private string[] H00162_A938TidCodArti ;
		private string[] H00162_A1TidCod ;
		private string[] H00162_A942TidDes ;
		private string[] H00162_A945TidIndModo ;
		private short[] H00163_A244CedNroRepC ;
		private short[] H00163_A242CedNroArti ;
		private int[] H00163_A241CedNroItem ;
		private int[] H00163_A5DocNro ;
		private short[] H00163_A243CedNroSeqC ;
		private string[] H00163_A417CedVal1Ind ;
		private string[] H00163_A418CedVal2Ind ;
		private bool[] H00163_n418CedVal2Ind ;
		private short[] H00164_A199DicNroSequ ;
		private string[] H00164_A198DicTipMate ;
		private string[] H00164_A201DicNroEtiq ;
		private string[] H00164_A470DicNomRotu ;
		private int[] H00165_A5DocNro ;
		private int[] H00165_A241CedNroItem ;
		private short[] H00165_A242CedNroArti ;
		private short[] H00165_A243CedNroSeqC ;
		private short[] H00165_A244CedNroRepC ;
		private short[] H00165_A246ScdNroSeqS ;
		private string[] H00165_A248ScdTipEnti ;
		private string[] H00165_A249ScdCodEnti ;
		private short[] H00165_A247ScdNroRepS ;
		private short[] H00165_A245ScdNroAgru ;
		private short[] H00166_A199DicNroSequ ;
		private short[] H00166_A202DisNroSequ ;
		private string[] H00166_A198DicTipMate ;
		private string[] H00166_A203DisCodSubc ;
		private string[] H00167_A201DicNroEtiq ;
		private string[] H00167_A198DicTipMate ;
		private short[] H00167_A199DicNroSequ ;
		private string[] H00167_A469DicNomCamp ;
		private string[] H00167_A468DicIndCamp ;
		private string[] H00167_A471DicValIndi ;
		private string[] H00167_A467DicIndAtiv ;
		private string[] H00168_A203DisCodSubc ;
		private short[] H00168_A199DicNroSequ ;
		private string[] H00168_A198DicTipMate ;
		private string[] H00168_A479DisNomSubc ;
		private short[] H00168_A202DisNroSequ ;
		private string[] H00168_A204DisTipEnti ;
		private string[] H00168_A478DisIndSubc ;
		private string[] H00168_A476DisIndRecu ;
		private string[] H00168_A481DisTipEntr ;
		private string[] H00168_A475DisIndAtiv ;
		private short[] H00169_A244CedNroRepC ;
		private short[] H00169_A243CedNroSeqC ;
		private short[] H00169_A242CedNroArti ;
		private int[] H00169_A241CedNroItem ;
		private int[] H00169_A5DocNro ;
		private string[] H00169_A418CedVal2Ind ;
		private bool[] H00169_n418CedVal2Ind ;
		private string[] H00169_A417CedVal1Ind ;
		private short[] H001610_A247ScdNroRepS ;
		private short[] H001610_A245ScdNroAgru ;
		private short[] H001610_A246ScdNroSeqS ;
		private short[] H001610_A244CedNroRepC ;
		private short[] H001610_A243CedNroSeqC ;
		private short[] H001610_A242CedNroArti ;
		private int[] H001610_A241CedNroItem ;
		private int[] H001610_A5DocNro ;
		private string[] H001610_A249ScdCodEnti ;
		private GXBaseCollection<SdtSdtCamposDoDocumento> AV62SdtRolCampos ;
		private SdtSdtCamposDoDocumento AV61SdtItemCampos ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		/// <summary>
		/// The row index starts at 1 and its text form at "0001". A new-row request replaces both
		/// with values read from separate parameters, so nothing here keeps the two in step.
		/// </summary>
		private int nGXsfl_123_idx=1 ;
		private string sGXsfl_123_idx="0001" ;
		private string sGXsfl_123_fel_idx="0001" ;
		private bool bGXsfl_123_Refreshing=false ;
	}

}
