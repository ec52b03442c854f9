/*
 * Serves a web form over a record keyed by A294RdoNroSequ, its items keyed by A296RdiNroSequ, and
 * an editable grid (index 71) of RicCodCamp rows. Each request runs through webExecute. It
 * initializes once, then INITENV and INITTRN. INITTRN reads the first URL parameter and either
 * answers an Ajax call on the spot or takes the record key from it. For a request that was not
 * answered there, webExecute goes on to UserMain, Draw, and the JSON or redirect response. The
 * methods share state only through instance fields, so execute and webExecute work on one object
 * per request.
 */
using System;
using System.Web.UI;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Programs;
using System.Web.SessionState;
using System.Web.Handlers;
namespace GeneXus.Programs {
	public partial class timt096 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		short Z296RdiNroSequ ;
		short nRcdDeleted_161 ;
		short nRcdExists_161 ;
		short nIsMod_161 ;
		/// <summary>
		/// Nonzero marks a rejected request; INITTRN sets it to 1 whenever IsValidAjaxCall fails,
		/// and webExecute then skips UserMain and Draw and goes straight to cleanup.
		/// </summary>
		short GxWebError ;
		/// <summary>
		/// Current item key, published to the client with LTrimStr width 4, while A294RdoNroSequ
		/// uses width 6.
		/// </summary>
		short A296RdiNroSequ ;
		short gxcookieaux ;
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// While this is zero, webExecute calls createObjects and initialize before anything else.
		/// </summary>
		short initialized ;
		/// <summary>
		/// Any nonzero value makes webExecute skip Draw, as full Ajax mode does.
		/// </summary>
		short nDynComponent ;
		short A1266RdiQtdDoad ;
		short subGridtimt096_riccod_Backcolorstyle ;
		short subGridtimt096_riccod_Allowselection ;
		short subGridtimt096_riccod_Allowhovering ;
		short subGridtimt096_riccod_Allowcollapsing ;
		short subGridtimt096_riccod_Collapsed ;
		short nBlankRcdCount161 ;
		short RcdFound161 ;
		short nBlankRcdUsr161 ;
		short A1267RicQtdCont ;
		short GX_JID ;
		short RcdFound160 ;
		short nIsDirty_160 ;
		short Gx_BScreen ;
		short nIsDirty_161 ;
		short subGridtimt096_riccod_Backstyle ;
		short Z1266RdiQtdDoad ;
		short GXt_int1 ;
		short ZZ296RdiNroSequ ;
		short ZZ1266RdiQtdDoad ;
		int wcpOA294RdoNroSequ ;
		int Z294RdoNroSequ ;
		int Z1088RdiNroTomb ;
		/// <summary>
		/// Grid row count, taken from the request only on a gxajaxNewRow_Gridtimt096_riccod call.
		/// </summary>
		int nRC_GXsfl_71 ;
		int A294RdoNroSequ ;
		int trnEnded ;
		int imgBtn_first_Visible ;
		int imgBtn_first_separator_Visible ;
		int imgBtn_previous_Visible ;
		int imgBtn_previous_separator_Visible ;
		int imgBtn_next_Visible ;
		int imgBtn_next_separator_Visible ;
		int imgBtn_last_Visible ;
		int imgBtn_last_separator_Visible ;
		int imgBtn_select_Visible ;
		int imgBtn_select_separator_Visible ;
		int imgBtn_enter2_Visible ;
		int imgBtn_enter2_Enabled ;
		int imgBtn_enter2_separator_Visible ;
		int imgBtn_cancel2_Visible ;
		int imgBtn_cancel2_separator_Visible ;
		int imgBtn_delete2_Visible ;
		int imgBtn_delete2_Enabled ;
		int imgBtn_delete2_separator_Visible ;
		int edtRdoNroSequ_Enabled ;
		int edtRdiNroSequ_Enabled ;
		int A1088RdiNroTomb ;
		int edtRdiNroTomb_Enabled ;
		int edtRdiInd1_Enabled ;
		int edtRdiQtdDoad_Enabled ;
		int edtRdiCampo1L_Enabled ;
		int edtRicCodCamp_Enabled ;
		int edtRicValCont_Enabled ;
		int edtRicCampo1L_Enabled ;
		int edtRicInd1_Enabled ;
		int subGridtimt096_riccod_Selectedindex ;
		int subGridtimt096_riccod_Selectioncolor ;
		int subGridtimt096_riccod_Hoveringcolor ;
		int fRowAdded ;
		int bttBtn_enter_Visible ;
		int bttBtn_cancel_Visible ;
		int bttBtn_delete_Visible ;
		int imgBtn_delete2_separator_Enabled ;
		int bttBtn_delete_Enabled ;
		int subGridtimt096_riccod_Backcolor ;
		int subGridtimt096_riccod_Allbackcolor ;
		int defedtRicCodCamp_Enabled ;
		int idxLst ;
		int ZZ294RdoNroSequ ;
		int ZZ1088RdiNroTomb ;
		long GRIDTIMT096_RICCOD_nFirstRecordOnPage ;
		string sPrefix ;
		string Z1089RdiInd1 ;
		string Z1090RdiCampo1L ;
		string Z297RicCodCamp ;
		string Z1092RicCampo1L ;
		string Z1093RicInd1 ;
		string scmdbuf ;
		string gxfirstwebparm ;
		string gxfirstwebparm_bkp ;
		string Gx_mode ;
		string GXKey ;
		string PreviousTooltip ;
		string PreviousCaption ;
		string GX_FocusControl ;
		string edtRdiNroSequ_Internalname ;
		string sStyleString ;
		string tblTablemain_Internalname ;
		string tblTabletoolbar_Internalname ;
		string divSectiontoolbar_Internalname ;
		string TempTags ;
		string ClassString ;
		string StyleString ;
		string sImgUrl ;
		string imgBtn_first_Internalname ;
		string imgBtn_first_Jsonclick ;
		string imgBtn_first_separator_Internalname ;
		string imgBtn_first_separator_Jsonclick ;
		string imgBtn_previous_Internalname ;
		string imgBtn_previous_Jsonclick ;
		string imgBtn_previous_separator_Internalname ;
		string imgBtn_previous_separator_Jsonclick ;
		string imgBtn_next_Internalname ;
		string imgBtn_next_Jsonclick ;
		string imgBtn_next_separator_Internalname ;
		string imgBtn_next_separator_Jsonclick ;
		string imgBtn_last_Internalname ;
		string imgBtn_last_Jsonclick ;
		string imgBtn_last_separator_Internalname ;
		string imgBtn_last_separator_Jsonclick ;
		string imgBtn_select_Internalname ;
		string imgBtn_select_Jsonclick ;
		string imgBtn_select_separator_Internalname ;
		string imgBtn_select_separator_Jsonclick ;
		string imgBtn_enter2_Internalname ;
		string imgBtn_enter2_Jsonclick ;
		string imgBtn_enter2_separator_Internalname ;
		string imgBtn_enter2_separator_Jsonclick ;
		string imgBtn_cancel2_Internalname ;
		string imgBtn_cancel2_Jsonclick ;
		string imgBtn_cancel2_separator_Internalname ;
		string imgBtn_cancel2_separator_Jsonclick ;
		string imgBtn_delete2_Internalname ;
		string imgBtn_delete2_Jsonclick ;
		string imgBtn_delete2_separator_Internalname ;
		string imgBtn_delete2_separator_Jsonclick ;
		string grpGroupdata_Internalname ;
		string tblTable1_Internalname ;
		string tblTable2_Internalname ;
		string lblTextblockrdonrosequencia_Internalname ;
		string lblTextblockrdonrosequencia_Jsonclick ;
		string edtRdoNroSequ_Internalname ;
		string edtRdoNroSequ_Jsonclick ;
		string lblTextblockrdinrosequencia_Internalname ;
		string lblTextblockrdinrosequencia_Jsonclick ;
		string edtRdiNroSequ_Jsonclick ;
		string lblTextblockrdinrotombo_Internalname ;
		string lblTextblockrdinrotombo_Jsonclick ;
		string edtRdiNroTomb_Internalname ;
		string edtRdiNroTomb_Jsonclick ;
		string lblTextblockrdiind1_Internalname ;
		string lblTextblockrdiind1_Jsonclick ;
		string edtRdiInd1_Internalname ;
		string A1089RdiInd1 ;
		string edtRdiInd1_Jsonclick ;
		string lblTextblockrdiqtddoada_Internalname ;
		string lblTextblockrdiqtddoada_Jsonclick ;
		string edtRdiQtdDoad_Internalname ;
		string edtRdiQtdDoad_Jsonclick ;
		string lblTextblockrdicampo1livre_Internalname ;
		string lblTextblockrdicampo1livre_Jsonclick ;
		string edtRdiCampo1L_Internalname ;
		string A1090RdiCampo1L ;
		string edtRdiCampo1L_Jsonclick ;
		string tblTable3_Internalname ;
		string lblTitlericcod_Internalname ;
		string lblTitlericcod_Jsonclick ;
		string subGridtimt096_riccod_Header ;
		string A297RicCodCamp ;
		string A1092RicCampo1L ;
		string A1093RicInd1 ;
		string sMode161 ;
		string edtRicCodCamp_Internalname ;
		string bttBtn_enter_Internalname ;
		string bttBtn_enter_Jsonclick ;
		string bttBtn_cancel_Internalname ;
		string bttBtn_cancel_Jsonclick ;
		string bttBtn_delete_Internalname ;
		string bttBtn_delete_Jsonclick ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		string GXCCtl ;
		string edtRicValCont_Internalname ;
		string edtRicCampo1L_Internalname ;
		string edtRicInd1_Internalname ;
		string AV8UsuCodCorr ;
		string sMode160 ;
		string subGridtimt096_riccod_Class ;
		string subGridtimt096_riccod_Linesclass ;
		string ROClassString ;
		string edtRicCodCamp_Jsonclick ;
		string edtRicValCont_Jsonclick ;
		string edtRicCampo1L_Jsonclick ;
		string edtRicInd1_Jsonclick ;
		string sDynURL ;
		string FormProcess ;
		string bodyStyle ;
		string subGridtimt096_riccod_Internalname ;
		string ZZ1089RdiInd1 ;
		string ZZ1090RdiCampo1L ;
		bool entryPointCalled ;
		bool toggleJsOutput ;
		bool wbErr ;
		bool n1088RdiNroTomb ;
		bool n1089RdiInd1 ;
		bool n1090RdiCampo1L ;
		bool returnInSub ;
		bool n1091RicValCont ;
		bool n1092RicCampo1L ;
		bool n1093RicInd1 ;
		string Z1091RicValCont ;
		string A1091RicValCont ;
		GXWebGrid Gridtimt096_riccodContainer ;
		GXWebRow Gridtimt096_riccodRow ;
		GXWebColumn Gridtimt096_riccodColumn ;
		GXWebForm Form ;
		IGxDataStore dsDefault ;
		int aP0_RdoNroSequ ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-column arrays named by statement prefix and attribute; each bool array sits beside a
		/// value array and carries the n prefix of the matching flag field, such as
		/// n1088RdiNroTomb.
		/// </summary>
		int[] T005M6_A294RdoNroSequ ;
		short[] T005M7_A296RdiNroSequ ;
		int[] T005M7_A1088RdiNroTomb ;
		bool[] T005M7_n1088RdiNroTomb ;
		string[] T005M7_A1089RdiInd1 ;
		bool[] T005M7_n1089RdiInd1 ;
		string[] T005M7_A1090RdiCampo1L ;
		bool[] T005M7_n1090RdiCampo1L ;
		int[] T005M7_A294RdoNroSequ ;
		int[] T005M8_A294RdoNroSequ ;
		short[] T005M8_A296RdiNroSequ ;
		short[] T005M5_A296RdiNroSequ ;
		int[] T005M5_A1088RdiNroTomb ;
		bool[] T005M5_n1088RdiNroTomb ;
		string[] T005M5_A1089RdiInd1 ;
		bool[] T005M5_n1089RdiInd1 ;
		string[] T005M5_A1090RdiCampo1L ;
		bool[] T005M5_n1090RdiCampo1L ;
		int[] T005M5_A294RdoNroSequ ;
		int[] T005M9_A294RdoNroSequ ;
		short[] T005M9_A296RdiNroSequ ;
		int[] T005M10_A294RdoNroSequ ;
		short[] T005M10_A296RdiNroSequ ;
		short[] T005M4_A296RdiNroSequ ;
		int[] T005M4_A1088RdiNroTomb ;
		bool[] T005M4_n1088RdiNroTomb ;
		string[] T005M4_A1089RdiInd1 ;
		bool[] T005M4_n1089RdiInd1 ;
		string[] T005M4_A1090RdiCampo1L ;
		bool[] T005M4_n1090RdiCampo1L ;
		int[] T005M4_A294RdoNroSequ ;
		int[] T005M14_A294RdoNroSequ ;
		short[] T005M14_A296RdiNroSequ ;
		int[] T005M15_A294RdoNroSequ ;
		short[] T005M15_A296RdiNroSequ ;
		string[] T005M15_A297RicCodCamp ;
		string[] T005M15_A1091RicValCont ;
		bool[] T005M15_n1091RicValCont ;
		string[] T005M15_A1092RicCampo1L ;
		bool[] T005M15_n1092RicCampo1L ;
		string[] T005M15_A1093RicInd1 ;
		bool[] T005M15_n1093RicInd1 ;
		int[] T005M16_A294RdoNroSequ ;
		short[] T005M16_A296RdiNroSequ ;
		string[] T005M16_A297RicCodCamp ;
		int[] T005M3_A294RdoNroSequ ;
		short[] T005M3_A296RdiNroSequ ;
		string[] T005M3_A297RicCodCamp ;
		string[] T005M3_A1091RicValCont ;
		bool[] T005M3_n1091RicValCont ;
		string[] T005M3_A1092RicCampo1L ;
		bool[] T005M3_n1092RicCampo1L ;
		string[] T005M3_A1093RicInd1 ;
		bool[] T005M3_n1093RicInd1 ;
		int[] T005M2_A294RdoNroSequ ;
		short[] T005M2_A296RdiNroSequ ;
		string[] T005M2_A297RicCodCamp ;
		string[] T005M2_A1091RicValCont ;
		bool[] T005M2_n1091RicValCont ;
		string[] T005M2_A1092RicCampo1L ;
		bool[] T005M2_n1092RicCampo1L ;
		string[] T005M2_A1093RicInd1 ;
		bool[] T005M2_n1093RicInd1 ;
		int[] T005M20_A294RdoNroSequ ;
		short[] T005M20_A296RdiNroSequ ;
		string[] T005M20_A297RicCodCamp ;
		int[] T005M21_A294RdoNroSequ ;
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
			}
		}
		/// <summary>
		/// Routes the request by its first parameter. Ajax calls that return a fragment are
		/// answered here and return early. Event calls swap in the next parameter and continue. Any
		/// other request keeps the raw parameter as the record key. After that it sets up the
		/// session key, the meta tags, the context flags and the focus.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( ) ;
			// The raw value is kept because decryption may change it; the final else branch
			// restores it, so a plain page request parses the undecrypted key.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			// A dyncall returns right after dispatching, so none of the cookie, form or focus
			// setup below runs for it.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					dyncall( GetNextPar( ));
					return  ;
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
			}
			// Aggregate request: the next two parameters are the parent and item keys, in that
			// order, parsed with "." as decimal separator and cast. For example, "42" and "3" give
			// A294RdoNroSequ = 42 and A296RdiNroSequ = 3, and both are echoed to the client before
			// the value is computed.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxAggSel1_RDIQTDDOAD") == 0 )
			{
				A294RdoNroSequ = (int)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A294RdoNroSequ", StringUtil.LTrimStr( (decimal)(A294RdoNroSequ), 6, 0));
				A296RdiNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
				AssignAttri("", false, "A296RdiNroSequ", StringUtil.LTrimStr( (decimal)(A296RdiNroSequ), 4, 0));
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					GX1ASARDIQTDDOAD5M160( A294RdoNroSequ, A296RdiNroSequ) ;
				}
				else
				{
					GxWebError = 1;
				}
				// This branch returns whether the call was valid or not, so it never reaches the
				// key parsing or the page setup.
				return  ;
			}
			// For gxajaxEvt the event mode is set first; the gxfullajaxEvt branch sets no mode
			// here. In both, a valid call replaces gxfirstwebparm with the next parameter and
			// carries on through the rest of the method.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( IsValidAjaxCall( true) )
				{
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( IsValidAjaxCall( true) )
				{
					gxfirstwebparm = GetNextPar( );
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridtimt096_riccod") == 0 )
			{
				// Parameters are read in fixed order: row count, numeric row index, its text form,
				// then the mode; reordering them on the client would shift every value.
				nRC_GXsfl_71 = (int)(NumberUtil.Val( GetNextPar( ), "."));
				nGXsfl_71_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
				sGXsfl_71_idx = GetNextPar( );
				Gx_mode = GetNextPar( );
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					gxnrGridtimt096_riccod_newrow( ) ;
					return  ;
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
			}
			else
			{
				// Every other first parameter gets a non-Ajax validity check before it is treated
				// as the record key.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a plain request takes the key from the URL; for example, a first parameter of
			// "15" sets A294RdoNroSequ to 15. In Ajax and full-Ajax modes the key is not read from
			// the URL here.
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				A294RdoNroSequ = (int)(NumberUtil.Val( gxfirstwebparm, "."));
				AssignAttri("", false, "A294RdoNroSequ", StringUtil.LTrimStr( (decimal)(A294RdoNroSequ), 6, 0));
			}
			// With no GX_SESSION_ID cookie, one is set holding the encryption key encrypted under
			// the server key, so the decryption below has a value to work on.
			if ( ! ( !String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) ) )
			{
				gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			// GXKey is rebuilt from the cookie on every request that gets this far.
			GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			if ( toggleJsOutput )
			{
			}
			// Meta tags are added only for full-page requests, not single-page-app navigation.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Itens das doações", 0) ;
			}
			// Clears the redirect target and the user-return and handled flags, so webExecute's
			// later redirect check starts from a clean context.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Initial focus goes to the item sequence field.
			GX_FocusControl = edtRdiNroSequ_Internalname;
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
		/// The first grid row starts at index 1, and its text form is the four-digit "0001";
		/// gxajaxNewRow overwrites both from the request.
		/// </summary>
		private int nGXsfl_71_idx=1 ;
		private string sGXsfl_71_idx="0001" ;
		private string sGXsfl_71_fel_idx="0001" ;
		private bool bGXsfl_71_Refreshing=false ;
		/// <summary>
		/// Standalone entry: creates its own context, loads the data stores and marks itself as
		/// main.
		/// </summary>
		public timt096( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded entry: shares the caller's context and data stores and is not main; the theme
		/// is still set later, in INITTRN.
		/// </summary>
		public timt096( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The key goes in by reference and is copied back after the run, so the caller sees
		/// A294RdoNroSequ as it stands once processing ends.
		/// </summary>
		public void execute( ref  int aP0_RdoNroSequ )
		{
			this.A294RdoNroSequ = aP0_RdoNroSequ;
			executePrivate();
			aP0_RdoNroSequ=this.A294RdoNroSequ;
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Runs the request pipeline in a fixed order. INITTRN must run before the check on
		/// GxWebError and the Ajax mode, because it sets both.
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
			// Calls already answered inside INITTRN run in Ajax call mode, so they skip UserMain
			// and Draw here.
			if ( GxWebError == 0 && ! isAjaxCallMode( ) )
			{
				ValidateSpaRequest();
				UserMain();
				if ( ! (isFullAjaxMode()||(0 != nDynComponent)) )
				{
					Draw();
				}
				// For Ajax requests, output is switched back on after Draw disabled it. With no
				// redirect pending, the JSON response is appended. Otherwise output is turned off
				// again, headers are written, and the client is sent to context.wjLoc before any
				// queued Ajax commands are dispatched.
				if ( GxWebError == 0 && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						AddString(context.getJSONResponse( ));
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
			// Runs on every path, including rejected requests.
			cleanup();
		}

		protected void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// Output is disabled first for Ajax requests, so none of the rendering below is sent. When
		/// no redirect is pending, the steps run in this order: button states, enabling, caption,
		/// controls, multi-value fix-up and closing the form.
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
				RenderHtmlCloseForm5M160( ) ;
			}
		}
	}
}
