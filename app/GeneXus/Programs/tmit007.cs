/*
 * Serves a web page for one record keyed by the number A9PerNro, with a combo box (dynPrdCod) for
 * the product code A266PrdCod. webExecute drives each request: on the first call it builds the
 * combo and initializes, then runs INITENV and INITTRN. INITTRN reads the first request parameter
 * and either answers an ajax call through a dedicated handler or falls through to the cookie,
 * theme and focus setup for a full page. After that the master page zenretia003 renders this data
 * area, and cleanup runs last. The page's state lives in fields: A-prefixed working values, Z, ZZ
 * and O prefixed copies of many of them, n-prefixed null flags, and T004Q-prefixed result arrays.
 */
using System;


using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using Genexus.TagHandlers;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.WebComponents;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Mail;

namespace GeneXus.Programs {
	public partial class tmit007 : GXDataArea, IRequiresSessionState
	{
		private short Z805PerQtdDias ;
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		private short A805PerQtdDias ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound144 ;
		private short nIsDirty_144 ;
		private short gxajaxcallmode ;
		private short ZZ805PerQtdDias ;
		private int Z9PerNro ;
		private int Z786PerCodEdit ;
		private int A9PerNro ;
		private int trnEnded ;
		private int bttButton8_Visible ;
		private int bttButton9_Visible ;
		private int bttButton10_Visible ;
		private int bttButton12_Visible ;
		private int bttBtn_enter2_Visible ;
		private int bttBtn_enter2_Enabled ;
		private int bttBtn_enter3_Visible ;
		private int bttBtn_enter3_Enabled ;
		private int bttApaga_Visible ;
		private int bttApaga_Enabled ;
		private int bttDepara_Visible ;
		private int bttDepara_Enabled ;
		private int bttButton5_Visible ;
		private int bttVoltar1_Visible ;
		private int edtPerNro_Enabled ;
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtPerDesLong_Enabled ;
		private int edtPerDesAbre_Enabled ;
		private int edtPerQtdDias_Enabled ;
		private int edtPerDesObse_Enabled ;
		private int edtPerDes1Men_Enabled ;
		private int A786PerCodEdit ;
		private int idxLst ;
		private int gxdynajaxindex ;
		private int ZZ9PerNro ;
		private int ZZ786PerCodEdit ;
		private string sPrefix ;
		private string wcpOAV12Origem ;
		private string Z269PerDesSemA ;
		private string Z795PerDesLong ;
		private string Z794PerDesAbre ;
		private string Z803PerNroCcn ;
		private string Z785PerCodClas ;
		private string Z804PerNroIssn ;
		private string Z792PerDes1Men ;
		private string Z796PerDesObse ;
		private string Z791PerDes1Cam ;
		private string Z793PerDes2Cam ;
		private string Z267TipCod ;
		private string Z787PerCodIdio ;
		private string Z790PerCodTipo ;
		private string Z799PerIndCont ;
		private string Z784PerCodArea ;
		private string Z789PerCodPais ;
		private string Z798PerDesSubT ;
		private string Z802PerNomLoca ;
		private string Z797PerDesRedu ;
		private string Z788PerCodIndi ;
		private string Z266PrdCod ;
		private string Z268NpuCod ;
		private string O795PerDesLong ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		private string Gx_mode ;
		private string A795PerDesLong ;
		private string A266PrdCod ;
		/// <summary>
		/// Set from the ref argument of execute and copied back to the caller afterwards; on a
		/// plain page request INITTRN overwrites it with the first URL parameter.
		/// </summary>
		private string AV12Origem ;
		/// <summary>
		/// Filled by INITTRN by decrypting the GX_SESSION_ID cookie value with the server key.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtPerNro_Internalname ;
		private string divMaintable_Internalname ;
		private string divTable2_Internalname ;
		private string divTable4_Internalname ;
		private string divTable3_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttButton8_Internalname ;
		private string bttButton8_Jsonclick ;
		private string bttButton9_Internalname ;
		private string bttButton9_Jsonclick ;
		private string bttButton10_Internalname ;
		private string bttButton10_Jsonclick ;
		private string bttButton12_Internalname ;
		private string bttButton12_Jsonclick ;
		private string bttBtn_enter2_Internalname ;
		private string bttBtn_enter2_Jsonclick ;
		private string bttBtn_enter3_Internalname ;
		private string bttBtn_enter3_Jsonclick ;
		private string bttApaga_Internalname ;
		private string bttApaga_Jsonclick ;
		private string bttDepara_Internalname ;
		private string bttDepara_Jsonclick ;
		private string bttButton5_Internalname ;
		private string bttButton5_Jsonclick ;
		private string bttVoltar1_Internalname ;
		private string bttVoltar1_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string divTable1_Internalname ;
		private string lblTextblock21_Internalname ;
		private string lblTextblock21_Jsonclick ;
		private string divTable5_Internalname ;
		private string edtPerNro_Jsonclick ;
		private string bttBtn_get_Internalname ;
		private string bttBtn_get_Jsonclick ;
		private string edtPerDesLong_Internalname ;
		private string edtPerDesLong_Jsonclick ;
		private string edtPerDesAbre_Internalname ;
		private string A794PerDesAbre ;
		private string edtPerDesAbre_Jsonclick ;
		private string dynPrdCod_Internalname ;
		private string dynPrdCod_Jsonclick ;
		private string edtPerQtdDias_Internalname ;
		private string edtPerQtdDias_Jsonclick ;
		private string edtPerDesObse_Internalname ;
		private string A796PerDesObse ;
		private string edtPerDesObse_Jsonclick ;
		private string edtPerDes1Men_Internalname ;
		private string A792PerDes1Men ;
		private string A267TipCod ;
		private string A268NpuCod ;
		private string A269PerDesSemA ;
		private string A803PerNroCcn ;
		private string A785PerCodClas ;
		private string A804PerNroIssn ;
		private string A791PerDes1Cam ;
		private string A793PerDes2Cam ;
		private string A787PerCodIdio ;
		private string A790PerCodTipo ;
		private string A799PerIndCont ;
		private string A784PerCodArea ;
		private string A789PerCodPais ;
		private string A798PerDesSubT ;
		private string A802PerNomLoca ;
		private string A797PerDesRedu ;
		private string A788PerCodIndi ;
		private string A826PrdDes ;
		private string A711NpuDesNive ;
		private string A800PerNomAbre ;
		private string A801PerNomComp ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string AV9UsuCodCorr ;
		private string Z800PerNomAbre ;
		private string Z801PerNomComp ;
		private string Z711NpuDesNive ;
		private string Z826PrdDes ;
		private string sMode144 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string A955TipDes ;
		private string i787PerCodIdio ;
		private string gxwrpcisep ;
		private string Z955TipDes ;
		private string ZZ800PerNomAbre ;
		private string ZZ801PerNomComp ;
		private string ZZ795PerDesLong ;
		private string ZZ794PerDesAbre ;
		private string ZZ803PerNroCcn ;
		private string ZZ266PrdCod ;
		private string ZZ785PerCodClas ;
		private string ZZ804PerNroIssn ;
		private string ZZ792PerDes1Men ;
		private string ZZ796PerDesObse ;
		private string ZZ791PerDes1Cam ;
		private string ZZ793PerDes2Cam ;
		private string ZZ267TipCod ;
		private string ZZ955TipDes ;
		private string ZZ787PerCodIdio ;
		private string ZZ790PerCodTipo ;
		private string ZZ799PerIndCont ;
		private string ZZ784PerCodArea ;
		private string ZZ789PerCodPais ;
		private string ZZ268NpuCod ;
		private string ZZ711NpuDesNive ;
		private string ZZ798PerDesSubT ;
		private string ZZ802PerNomLoca ;
		private string ZZ797PerDesRedu ;
		private string ZZ788PerCodIndi ;
		private string ZZ269PerDesSemA ;
		private string ZZ826PrdDes ;
		private string ZO795PerDesLong ;
		private string GXt_char1 ;
		private bool entryPointCalled ;
		/// <summary>
		/// Null flags with the n prefix pair with the value of the same number; INITTRN clears
		/// n9PerNro and n266PrdCod each time it loads A9PerNro or A266PrdCod from a request
		/// parameter.
		/// </summary>
		private bool n9PerNro ;
		private bool n266PrdCod ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n267TipCod ;
		private bool n268NpuCod ;
		private bool n800PerNomAbre ;
		private bool n801PerNomComp ;
		private bool returnInSub ;
		private bool Gx_longc ;
		private bool gxdyncontrolsrefreshing ;
		private GxStringCollection gxdynajaxctrlcodr ;
		private GxStringCollection gxdynajaxctrldescr ;
		private GXProperties forbiddenHiddens ;
		private IGxDataStore dsDefault ;
		private string aP0_Origem ;
		private GXCombobox dynPrdCod ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays are grouped by their T004Q prefix; where a column can be null, a value array such
		/// as T004Q7_A9PerNro is paired with a bool array with the n prefix, such as
		/// T004Q7_n9PerNro.
		/// </summary>
		private string[] T004Q6_A800PerNomAbre ;
		private bool[] T004Q6_n800PerNomAbre ;
		private string[] T004Q6_A801PerNomComp ;
		private bool[] T004Q6_n801PerNomComp ;
		private string[] T004Q5_A711NpuDesNive ;
		private int[] T004Q7_A43EdiNro ;
		private int[] T004Q7_A9PerNro ;
		private bool[] T004Q7_n9PerNro ;
		private string[] T004Q7_A269PerDesSemA ;
		private string[] T004Q7_A795PerDesLong ;
		private string[] T004Q7_A794PerDesAbre ;
		private string[] T004Q7_A803PerNroCcn ;
		private int[] T004Q7_A786PerCodEdit ;
		private string[] T004Q7_A826PrdDes ;
		private string[] T004Q7_A785PerCodClas ;
		private short[] T004Q7_A805PerQtdDias ;
		private string[] T004Q7_A804PerNroIssn ;
		private string[] T004Q7_A792PerDes1Men ;
		private string[] T004Q7_A796PerDesObse ;
		private string[] T004Q7_A791PerDes1Cam ;
		private string[] T004Q7_A793PerDes2Cam ;
		private string[] T004Q7_A267TipCod ;
		private bool[] T004Q7_n267TipCod ;
		private string[] T004Q7_A787PerCodIdio ;
		private string[] T004Q7_A790PerCodTipo ;
		private string[] T004Q7_A799PerIndCont ;
		private string[] T004Q7_A784PerCodArea ;
		private string[] T004Q7_A789PerCodPais ;
		private string[] T004Q7_A711NpuDesNive ;
		private string[] T004Q7_A798PerDesSubT ;
		private string[] T004Q7_A802PerNomLoca ;
		private string[] T004Q7_A797PerDesRedu ;
		private string[] T004Q7_A788PerCodIndi ;
		private string[] T004Q7_A266PrdCod ;
		private bool[] T004Q7_n266PrdCod ;
		private string[] T004Q7_A268NpuCod ;
		private bool[] T004Q7_n268NpuCod ;
		private string[] T004Q7_A800PerNomAbre ;
		private bool[] T004Q7_n800PerNomAbre ;
		private string[] T004Q7_A801PerNomComp ;
		private bool[] T004Q7_n801PerNomComp ;
		private string[] T004Q4_A826PrdDes ;
		private string[] T004Q8_A826PrdDes ;
		private int[] T004Q9_A9PerNro ;
		private bool[] T004Q9_n9PerNro ;
		private int[] T004Q3_A9PerNro ;
		private bool[] T004Q3_n9PerNro ;
		private string[] T004Q3_A269PerDesSemA ;
		private string[] T004Q3_A795PerDesLong ;
		private string[] T004Q3_A794PerDesAbre ;
		private string[] T004Q3_A803PerNroCcn ;
		private int[] T004Q3_A786PerCodEdit ;
		private string[] T004Q3_A785PerCodClas ;
		private short[] T004Q3_A805PerQtdDias ;
		private string[] T004Q3_A804PerNroIssn ;
		private string[] T004Q3_A792PerDes1Men ;
		private string[] T004Q3_A796PerDesObse ;
		private string[] T004Q3_A791PerDes1Cam ;
		private string[] T004Q3_A793PerDes2Cam ;
		private string[] T004Q3_A267TipCod ;
		private bool[] T004Q3_n267TipCod ;
		private string[] T004Q3_A787PerCodIdio ;
		private string[] T004Q3_A790PerCodTipo ;
		private string[] T004Q3_A799PerIndCont ;
		private string[] T004Q3_A784PerCodArea ;
		private string[] T004Q3_A789PerCodPais ;
		private string[] T004Q3_A798PerDesSubT ;
		private string[] T004Q3_A802PerNomLoca ;
		private string[] T004Q3_A797PerDesRedu ;
		private string[] T004Q3_A788PerCodIndi ;
		private string[] T004Q3_A266PrdCod ;
		private bool[] T004Q3_n266PrdCod ;
		private string[] T004Q3_A268NpuCod ;
		private bool[] T004Q3_n268NpuCod ;
		private int[] T004Q10_A9PerNro ;
		private bool[] T004Q10_n9PerNro ;
		private int[] T004Q11_A9PerNro ;
		private bool[] T004Q11_n9PerNro ;
		private int[] T004Q2_A9PerNro ;
		private bool[] T004Q2_n9PerNro ;
		private string[] T004Q2_A269PerDesSemA ;
		private string[] T004Q2_A795PerDesLong ;
		private string[] T004Q2_A794PerDesAbre ;
		private string[] T004Q2_A803PerNroCcn ;
		private int[] T004Q2_A786PerCodEdit ;
		private string[] T004Q2_A785PerCodClas ;
		private short[] T004Q2_A805PerQtdDias ;
		private string[] T004Q2_A804PerNroIssn ;
		private string[] T004Q2_A792PerDes1Men ;
		private string[] T004Q2_A796PerDesObse ;
		private string[] T004Q2_A791PerDes1Cam ;
		private string[] T004Q2_A793PerDes2Cam ;
		private string[] T004Q2_A267TipCod ;
		private bool[] T004Q2_n267TipCod ;
		private string[] T004Q2_A787PerCodIdio ;
		private string[] T004Q2_A790PerCodTipo ;
		private string[] T004Q2_A799PerIndCont ;
		private string[] T004Q2_A784PerCodArea ;
		private string[] T004Q2_A789PerCodPais ;
		private string[] T004Q2_A798PerDesSubT ;
		private string[] T004Q2_A802PerNomLoca ;
		private string[] T004Q2_A797PerDesRedu ;
		private string[] T004Q2_A788PerCodIndi ;
		private string[] T004Q2_A266PrdCod ;
		private bool[] T004Q2_n266PrdCod ;
		private string[] T004Q2_A268NpuCod ;
		private bool[] T004Q2_n268NpuCod ;
		private string[] T004Q15_A826PrdDes ;
		private int[] T004Q16_A207AssNro ;
		private int[] T004Q17_A5DocNro ;
		private int[] T004Q18_A9PerNro ;
		private bool[] T004Q18_n9PerNro ;
		private string[] T004Q19_A266PrdCod ;
		private bool[] T004Q19_n266PrdCod ;
		private string[] T004Q19_A826PrdDes ;
		private string[] T004Q20_A266PrdCod ;
		private bool[] T004Q20_n266PrdCod ;
		private string[] T004Q20_A826PrdDes ;
		/// <summary>
		/// INITTRN adds the generator and description meta items to its Meta list, but only for
		/// requests that are not single-page-app requests.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Checks only GxWebError and runs no further setup; webExecute calls it just before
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
		/// Reads request parameters in order with GetNextPar, so each branch must consume them in
		/// exactly the sequence the client sent them.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// The raw first parameter is saved before decryption so the plain-request branch can
			// restore it and use the unencrypted value as the origin.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// Every ajax branch follows the same order: load parameters into fields, enter ajax
			// call mode, validate the call, run the handler, then return, which skips all the
			// cookie, theme and focus setup below.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					// A failed validation sets GxWebError to 1, which makes webExecute skip the
					// master page while still running cleanup.
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action3") == 0 )
			{
				// For this action, the mode comes first and the record number second.
				Gx_mode = GetNextPar( );
				AssignAttri("", false, "Gx_mode", Gx_mode);
				// NumberUtil.Val parses with "." as the decimal separator and the cast drops any
				// fraction, so a parameter of "12.7" gives 12. LTrimStr then formats it as up to 5
				// digits with no decimals, giving "12".
				A9PerNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n9PerNro = false;
				AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_3_4Q144( Gx_mode, A9PerNro) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxJX_Action5") == 0 )
			{
				// For this action, the record number comes first and the long description second.
				A9PerNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n9PerNro = false;
				AssignAttri("", false, "A9PerNro", StringUtil.LTrimStr( (decimal)(A9PerNro), 5, 0));
				A795PerDesLong = GetNextPar( );
				AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				XC_5_4Q144( A9PerNro, A795PerDesLong) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_PERDESSEMA") == 0 )
			{
				A795PerDesLong = GetNextPar( );
				AssignAttri("", false, "A795PerDesLong", A795PerDesLong);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				GX1ASAPERDESSEMA4Q144( A795PerDesLong) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				A266PrdCod = GetNextPar( );
				n266PrdCod = false;
				AssignAttri("", false, "A266PrdCod", A266PrdCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_7( A266PrdCod) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Unlike the call branches, event requests do not return: the next parameter
				// replaces gxfirstwebparm and setup continues below.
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
				// A full ajax event is validated like the others but sets no mode here before
				// reading its next parameter.
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// Passing false validates an ordinary page request rather than an ajax call.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				// Restores the undecrypted parameter so the origin check below sees the value
				// exactly as it came in the URL.
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// The origin is taken from the URL only when the page was not entered through execute
			// and is in neither ajax mode. The hidden field then carries a signed token of its
			// right-trimmed, formatted value.
			if ( ! ( entryPointCalled || isAjaxCallMode( ) || ( isFullAjaxMode( ) ) ) )
			{
				AV12Origem = gxfirstwebparm;
				AssignAttri("", false, "AV12Origem", AV12Origem);
				GxWebStd.gx_hidden_field( context, "gxhash_vORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV12Origem, "")), context));
			}
			// Creates the session cookie only when it is missing or blank. Its value is the
			// encryption key, encrypted with the server key.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", 0);
			}
			// Reverses the cookie encryption with the same server key to recover the key into
			// GXKey.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
			}
			if ( ! context.isSpaRequest( ) )
			{
				((GXWebListControl)Form.Meta).addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				((GXWebListControl)Form.Meta).addItem("description", "Periódicos", 0) ;
			}
			// Clears the redirect location and the user-return and handled flags before this
			// request's processing begins.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
			}
			// Initial focus goes to the record number field.
			GX_FocusControl = edtPerNro_Internalname;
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
		/// Standalone construction creates its own context, loads the data stores, takes the
		/// "Default" one and marks the page as main.
		/// </summary>
		public tmit007( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded construction reuses the caller's context and data stores and is not marked as
		/// main.
		/// </summary>
		public tmit007( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public  void release( )
		{
		}

		/// <summary>
		/// Passes the origin in through AV12Origem and hands back whatever value the page run
		/// leaves there.
		/// </summary>
		public  void execute( ref string aP0_Origem )
		{
			this.AV12Origem = aP0_Origem;
			executePrivate();
			aP0_Origem=this.AV12Origem;
		}

		void executePrivate( )
		{
			// Marks the page as non-static before running the full web request cycle.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// The product combo must exist before initialize and Draw use dynPrdCod.
			dynPrdCod = new GXCombobox();
		}

		/// <summary>
		/// Runs the request in a fixed order: object creation, environment check, parameter
		/// dispatch, master page rendering, then cleanup.
		/// </summary>
		public override void webExecute( )
		{
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV( ) ;
			INITTRN( ) ;
			// Ajax call branches have already produced their response in INITTRN, so the master
			// page runs only for error-free requests that are not in ajax call mode.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// Loads zenretia003 by name and gives it a new context that shares this request's
				// handle, data stores and HTTP context, then attaches this page as its data area.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				((GXMasterPage)MasterPageObj).webExecute();
				// For an ajax request the reply is the JSON response unless a redirect is pending.
				// In that case output is disabled, headers are rendered, and the client is sent to
				// wjLoc before the queued ajax commands are dispatched.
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
			// Reached on every path, including after GxWebError is set.
			cleanup();
		}

		/// <summary>
		/// With an empty combo A266PrdCod is left untouched. Otherwise it is replaced by what
		/// getValidValue returns for it, its null flag is cleared and the new value is assigned.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( dynPrdCod.ItemCount > 0 )
			{
				A266PrdCod = dynPrdCod.getValidValue(A266PrdCod);
				n266PrdCod = false;
				AssignAttri("", false, "A266PrdCod", A266PrdCod);
			}
		}

		/// <summary>
		/// Ajax requests get no direct output. When no redirect is pending, button states, enabling
		/// and the caption are set before the controls are drawn, and the product value is
		/// reconciled with the combo afterwards.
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
	}
}
