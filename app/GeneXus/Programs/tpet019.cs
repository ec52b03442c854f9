/*
 * Serves one web page for a record identified by four key values: A207AssNro, A208AexNroExer,
 * A270AsfNroSequ and A271AsfTipFasc. The request runs through webExecute. It initializes once,
 * then INITTRN reads the URL parameters and sets up the session cookie, UserMain runs, and Draw
 * renders the page unless the request is a full Ajax or dynamic-component call. For Ajax requests
 * the result goes back as a JSON response or a redirect. All steps share the instance fields, so
 * one instance serves one request. The execute entry point copies the four keys in by reference
 * and back out when the request ends.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs{
	public partial class tpet019 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Standalone construction builds its own context, loads the data stores into it and marks
		/// the object as main.
		/// </summary>
		public tpet019()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		/// <summary>
		/// Embedded construction reuses the caller's context, leaves IsMain false, and only looks
		/// up the "Default" store from that context without loading data stores itself.
		/// </summary>
		public tpet019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// Key values appear under several prefixes (A, Z, wcpO, and later ZZ) with matching types.
		/// INITTRN and execute fill only the A-prefixed key fields.
		/// </summary>
		short wcpOA270AsfNroSequ ;
		short Z270AsfNroSequ ;
		int Z207AssNro ;
		short Z355AsfNroAno ;
		short GxWebError ;
		short A270AsfNroSequ ;
		int wcpOA207AssNro ;
		string wcpOA208AexNroExer ;
		string wcpOA271AsfTipFasc ;
		string Z208AexNroExer ;
		string Z271AsfTipFasc ;
		int Z356AsfNroEdic ;
		string Z358AsfNroVolu ;
		string Z352AsfDesPeri ;
		string Z349AsfCampo1L ;
		string Z350AsfCampo2L ;
		string Z354AsfIndFasc ;
		string Z353AsfIndAuse ;
		int Z274AsfNroDocu ;
		int A207AssNro ;
		short gxcookieaux ;
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		string scmdbuf ;
		string gxfirstwebparm ;
		string A208AexNroExer ;
		string A271AsfTipFasc ;
		short initialized ;
		short nDynComponent ;
		string GXKey ;
		string PreviousTooltip ;
		string PreviousCaption ;
		string GX_FocusControl ;
		string sPrefix ;
		/// <summary>
		/// Each on-page control has an _Internalname string and most also have a _Jsonclick string.
		/// INITTRN takes GX_FocusControl from edtAsfDatPrev_Internalname, so its value must be set
		/// before INITTRN runs.
		/// </summary>
		string edtAsfDatPrev_Internalname ;
		string sStyleString ;
		string tblTable1_Internalname ;
		short A343AexQtdParc ;
		decimal A344AexValTota ;
		string TempTags ;
		short A342AexQtdMese ;
		string ClassString ;
		string StyleString ;
		string bttBtn_first_Internalname ;
		string bttBtn_first_Jsonclick ;
		string bttBtn_previous_Internalname ;
		string bttBtn_previous_Jsonclick ;
		string bttBtn_next_Internalname ;
		string bttBtn_next_Jsonclick ;
		string bttBtn_last_Internalname ;
		string bttBtn_last_Jsonclick ;
		string bttBtn_select_Internalname ;
		string bttBtn_select_Jsonclick ;
		string tblTable2_Internalname ;
		string lblTextblock1_Internalname ;
		string lblTextblock1_Jsonclick ;
		string edtAssNro_Internalname ;
		string edtAssNro_Jsonclick ;
		string lblTextblock2_Internalname ;
		string lblTextblock2_Jsonclick ;
		string edtAexNroExer_Internalname ;
		string edtAexNroExer_Jsonclick ;
		string lblTextblock3_Internalname ;
		string lblTextblock3_Jsonclick ;
		string edtAsfNroSequ_Internalname ;
		string edtAsfNroSequ_Jsonclick ;
		string lblTextblock4_Internalname ;
		string lblTextblock4_Jsonclick ;
		string edtAsfTipFasc_Internalname ;
		string edtAsfTipFasc_Jsonclick ;
		string bttBtn_get_Internalname ;
		string bttBtn_get_Jsonclick ;
		string lblTextblock5_Internalname ;
		string lblTextblock5_Jsonclick ;
		string edtPerDesAbre_Internalname ;
		string A794PerDesAbre ;
		string edtPerDesAbre_Jsonclick ;
		string lblTextblock6_Internalname ;
		string lblTextblock6_Jsonclick ;
		string edtPerDesLong_Internalname ;
		string A795PerDesLong ;
		string edtPerDesLong_Jsonclick ;
		string lblTextblock7_Internalname ;
		string lblTextblock7_Jsonclick ;
		string edtPerNroIssn_Internalname ;
		string A804PerNroIssn ;
		string edtPerNroIssn_Jsonclick ;
		string lblTextblock8_Internalname ;
		string lblTextblock8_Jsonclick ;
		string edtAexDatInic_Internalname ;
		string edtAexDatInic_Jsonclick ;
		string lblTextblock9_Internalname ;
		string lblTextblock9_Jsonclick ;
		string edtAexDatFimR_Internalname ;
		string edtAexDatFimR_Jsonclick ;
		string lblTextblock10_Internalname ;
		string lblTextblock10_Jsonclick ;
		string edtAssDatInic_Internalname ;
		string edtAssDatInic_Jsonclick ;
		string lblTextblock11_Internalname ;
		string lblTextblock11_Jsonclick ;
		string edtAexQtdParc_Internalname ;
		string edtAexQtdParc_Jsonclick ;
		string lblTextblock12_Internalname ;
		string lblTextblock12_Jsonclick ;
		string edtAexValTota_Internalname ;
		string edtAexValTota_Jsonclick ;
		string lblTextblock13_Internalname ;
		string lblTextblock13_Jsonclick ;
		string edtAssIndCanc_Internalname ;
		string A375AssIndCanc ;
		string edtAssIndCanc_Jsonclick ;
		string lblTextblock14_Internalname ;
		string lblTextblock14_Jsonclick ;
		string edtAexQtdMese_Internalname ;
		string edtAexQtdMese_Jsonclick ;
		string lblTextblock15_Internalname ;
		string lblTextblock15_Jsonclick ;
		string edtAsfDatPrev_Jsonclick ;
		string lblTextblock16_Internalname ;
		string lblTextblock16_Jsonclick ;
		string edtAsfDatEfet_Internalname ;
		string edtAsfDatEfet_Jsonclick ;
		string lblTextblock17_Internalname ;
		string lblTextblock17_Jsonclick ;
		string edtAsfNroEdic_Internalname ;
		string edtAsfNroEdic_Jsonclick ;
		int A356AsfNroEdic ;
		string lblTextblock18_Internalname ;
		string lblTextblock18_Jsonclick ;
		string edtAsfNroVolu_Internalname ;
		string A358AsfNroVolu ;
		string edtAsfNroVolu_Jsonclick ;
		string lblTextblock19_Internalname ;
		string lblTextblock19_Jsonclick ;
		string edtAsfNroAno_Internalname ;
		string edtAsfNroAno_Jsonclick ;
		string lblTextblock20_Internalname ;
		string lblTextblock20_Jsonclick ;
		string edtAsfDesPeri_Internalname ;
		string A352AsfDesPeri ;
		string edtAsfDesPeri_Jsonclick ;
		string lblTextblock21_Internalname ;
		string lblTextblock21_Jsonclick ;
		string edtAsfDatDesc_Internalname ;
		string edtAsfDatDesc_Jsonclick ;
		string lblTextblock22_Internalname ;
		string lblTextblock22_Jsonclick ;
		string edtAsfCampo1L_Internalname ;
		string A349AsfCampo1L ;
		string edtAsfCampo1L_Jsonclick ;
		string lblTextblock23_Internalname ;
		string lblTextblock23_Jsonclick ;
		string edtAsfCampo2L_Internalname ;
		string A350AsfCampo2L ;
		string edtAsfCampo2L_Jsonclick ;
		string lblTextblock24_Internalname ;
		string lblTextblock24_Jsonclick ;
		string edtAsfIndFasc_Internalname ;
		string A354AsfIndFasc ;
		string edtAsfIndFasc_Jsonclick ;
		string lblTextblock25_Internalname ;
		string lblTextblock25_Jsonclick ;
		string edtAsfIndAuse_Internalname ;
		string A353AsfIndAuse ;
		string edtAsfIndAuse_Jsonclick ;
		string lblTextblock26_Internalname ;
		string lblTextblock26_Jsonclick ;
		string edtAsfNroDocu_Internalname ;
		int A274AsfNroDocu ;
		string edtAsfNroDocu_Jsonclick ;
		string bttBtn_enter_Internalname ;
		string bttBtn_enter_Jsonclick ;
		string bttBtn_check_Internalname ;
		string bttBtn_check_Jsonclick ;
		string bttBtn_cancel_Internalname ;
		string bttBtn_cancel_Jsonclick ;
		string bttBtn_delete_Internalname ;
		string bttBtn_delete_Jsonclick ;
		string bttBtn_help_Internalname ;
		string bttBtn_help_Jsonclick ;
		string Gx_mode ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		bool entryPointCalled ;
		bool toggleJsOutput ;
		string Z375AssIndCanc ;
		DateTime Z272AsfDatPrev ;
		DateTime Z273AsfDatEfet ;
		string Z794PerDesAbre ;
		string Z795PerDesLong ;
		string Z804PerNroIssn ;
		string sMode145 ;
		DateTime Z351AsfDatDesc ;
		DateTime A210AexDatInic ;
		DateTime A209AexDatFimR ;
		DateTime A373AssDatInic ;
		DateTime A272AsfDatPrev ;
		DateTime A273AsfDatEfet ;
		DateTime A351AsfDatDesc ;
		DateTime Z373AssDatInic ;
		DateTime Z210AexDatInic ;
		DateTime Z209AexDatFimR ;
		bool wbErr ;
		short A355AsfNroAno ;
		bool Gx_longc ;
		string sDynURL ;
		string FormProcess ;
		string bodyStyle ;
		private void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Consumes URL parameters in order with GetNextPar. The first token chooses the mode, the
		/// following tokens fill the key fields, and then the session cookie, form metadata and
		/// focus are prepared.
		/// </summary>
		private void INITTRN( )
		{
			initialize_properties( ) ;
			// entryPointCalled is cleared here, so the key-reading condition below depends only on
			// the Ajax modes.
			entryPointCalled = false ;
			gxfirstwebparm = GetNextPar( );
			// A "dyncall" request switches to Ajax call mode and passes the next parameter to
			// dyncall. It returns before any key parsing, cookie or form setup. webExecute then
			// also skips UserMain and Draw because isAjaxCallMode is true.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				dyncall( GetNextPar( ));
				return  ;
			}
			else
			{
				// Both event markers are dropped so that gxfirstwebparm holds the first real
				// parameter. Only "gxajaxEvt" also switches to Ajax event mode; "gxfullajaxEvt"
				// changes no mode here.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					setAjaxEventMode();
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					gxfirstwebparm = GetNextPar( );
				}
				// Keys come from the URL only outside Ajax call and full Ajax modes. In those
				// modes the fields keep whatever values they already had.
				if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
				{
					// The first parameter is parsed with "." as decimal separator and truncated to
					// int. For example "123" gives 123, which LTrimStr(…, 5, 0) formats back as
					// "123" for AssignAttri.
					A207AssNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
					AssignAttri("", false, "A207AssNro", StringUtil.LTrimStr( (decimal)(A207AssNro), 5, 0));
					// When the first token is "viewer", the other three keys are not read from the
					// URL at all.
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						A208AexNroExer = GetNextPar( );
						AssignAttri("", false, "A208AexNroExer", A208AexNroExer);
						// The sequence is parsed the same way but cast to short and formatted with
						// length 3. For example "7" becomes 7 and is sent as "7".
						A270AsfNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
						AssignAttri("", false, "A270AsfNroSequ", StringUtil.LTrimStr( (decimal)(A270AsfNroSequ), 3, 0));
						A271AsfTipFasc = GetNextPar( );
						AssignAttri("", false, "A271AsfTipFasc", A271AsfTipFasc);
					}
				}
				// RTrim makes a cookie holding only blanks count as missing. In that case a new
				// GX_SESSION_ID is written, made by Encrypt64 of the encryption key under the
				// server key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
				{
					gxcookieaux = context.SetCookie("GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
				}
				// GXKey is recovered by decrypting the cookie value with the same server key used
				// to create it.
				GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				toggleJsOutput = isJsOutputEnabled( );
				init_web_controls( ) ;
				// Meta items are added only to full page requests, not to SPA requests.
				if ( ! context.isSpaRequest( ) )
				{
					Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
					Form.Meta.addItem("description", "Assinatura: Fascículos receb.", 0) ;
				}
				// The redirect target and user-return state are cleared for each request.
				// webExecute later redirects to wjLoc when context.WillRedirect() is true.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				GX_FocusControl = edtAsfDatPrev_Internalname ;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = false;
				// The theme is set again here because the embedded constructor, which reuses a
				// caller's context, does not set it.
				context.SetDefaultTheme("MultiAcervo");
				// The current URL is pushed on the context only when local storage is not
				// supported.
				if ( ! context.IsLocalStorageSupported( ) )
				{
					context.PushCurrentUrl();
				}
			}
		}

		public void release( )
		{
		}

		/// <summary>
		/// The four ref arguments are copied into the key fields before the request runs and copied
		/// back afterward. The caller therefore sees any key value changed during processing.
		/// </summary>
		public void execute( ref int aP0_AssNro ,
							 ref string aP1_AexNroExer ,
							 ref short aP2_AsfNroSequ ,
							 ref string aP3_AsfTipFasc )
		{
			this.A207AssNro = aP0_AssNro;
			this.A208AexNroExer = aP1_AexNroExer;
			this.A270AsfNroSequ = aP2_AsfNroSequ;
			this.A271AsfTipFasc = aP3_AsfTipFasc;
			executePrivate();
			aP0_AssNro=this.A207AssNro;
			aP1_AexNroExer=this.A208AexNroExer;
			aP2_AsfNroSequ=this.A270AsfNroSequ;
			aP3_AsfTipFasc=this.A271AsfTipFasc;
		}

		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

		/// <summary>
		/// Drives one request. initialize runs only while initialized is zero, then the environment
		/// and parameters are set up and the page logic and rendering run. cleanup is reached on
		/// every path, including Ajax call mode and errors.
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
			// UserMain and the response steps are skipped when GxWebError is set or a "dyncall"
			// was handled in INITTRN.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				ValidateSpaRequest();
				UserMain();
				// Draw is skipped for full Ajax requests and when nDynComponent is nonzero.
				if ( ! ( isFullAjaxMode( ) || nDynComponent != 0 ) )
				{
					Draw();
				}
				// Draw turns output off for Ajax requests. enableOutput turns it back on so that
				// only the JSON payload, or the redirect headers, reach the response.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// Without a pending redirect, the JSON built up in the context is appended.
					// With one, output is disabled, headers are rendered, the context redirects to
					// wjLoc and queued Ajax commands are dispatched.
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

		protected  void fix_multi_value_controls( )
		{
		}

		/// <summary>
		/// The rendering order matters: standard buttons are disabled, enable states and caption
		/// are applied, controls are drawn, and then the form is closed. Rendering stops early if
		/// gx_redirect reports a redirect.
		/// </summary>
		protected void Draw( )
		{
			// HTML output is suppressed for Ajax requests so it does not mix into the JSON
			// response that webExecute writes later.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( GxWebStd.gx_redirect( context) )
			{
				return  ;
			}
			disable_std_buttons( ) ;
			enableDisable( ) ;
			set_caption( ) ;
			DrawControls( ) ;
			fix_multi_value_controls( ) ;
			RenderHtmlCloseForm5D145( ) ;
		}

		private short RcdFound145 ;
		private short nIsDirty_145 ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short Z343AexQtdParc ;
		private short Z342AexQtdMese ;
		private short ZZ270AsfNroSequ ;
		private short ZZ343AexQtdParc ;
		private short ZZ342AexQtdMese ;
		private int ZZ207AssNro ;
		private int ZZ9PerNro ;
		private int ZZ356AsfNroEdic ;
		private int ZZ274AsfNroDocu ;
		private short ZZ355AsfNroAno ;
		/// <summary>
		/// Per-control int flags for enabled and visible state, named after the controls listed in
		/// the string fields above. Draw calls enableDisable and disable_std_buttons before drawing
		/// the controls.
		/// </summary>
		private int edtAssNro_Enabled ;
		private int edtAexNroExer_Enabled ;
		private int edtAsfNroSequ_Enabled ;
		private int edtAsfTipFasc_Enabled ;
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtPerDesAbre_Enabled ;
		private int edtPerDesLong_Enabled ;
		private int edtPerNroIssn_Enabled ;
		private int edtAexDatInic_Enabled ;
		private int edtAexDatFimR_Enabled ;
		private int edtAssDatInic_Enabled ;
		private int edtAexQtdParc_Enabled ;
		private int edtAexValTota_Enabled ;
		private int edtAssIndCanc_Enabled ;
		private int edtAexQtdMese_Enabled ;
		private int edtAsfDatPrev_Enabled ;
		private int edtAsfDatEfet_Enabled ;
		private int edtAsfNroEdic_Enabled ;
		private int edtAsfNroVolu_Enabled ;
		private int edtAsfNroAno_Enabled ;
		private int edtAsfDesPeri_Enabled ;
		private int edtAsfDatDesc_Enabled ;
		private int edtAsfCampo1L_Enabled ;
		private int edtAsfCampo2L_Enabled ;
		private int edtAsfIndFasc_Enabled ;
		private int edtAsfIndAuse_Enabled ;
		private int edtAsfNroDocu_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_check_Visible ;
		private int bttBtn_check_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int bttBtn_help_Visible ;
		private int A9PerNro ;
		private int Z9PerNro ;
		private int idxLst ;
		private int trnEnded ;
		private decimal Z344AexValTota ;
		private decimal ZZ344AexValTota ;
		private string ZZ208AexNroExer ;
		private string ZZ271AsfTipFasc ;
		private string ZZ794PerDesAbre ;
		private string ZZ795PerDesLong ;
		private string ZZ804PerNroIssn ;
		private string ZZ375AssIndCanc ;
		private string ZZ358AsfNroVolu ;
		private string ZZ352AsfDesPeri ;
		private string ZZ349AsfCampo1L ;
		private string ZZ350AsfCampo2L ;
		private string ZZ354AsfIndFasc ;
		private string ZZ353AsfIndAuse ;
		private DateTime ZZ210AexDatInic ;
		private DateTime ZZ209AexDatFimR ;
		private DateTime ZZ373AssDatInic ;
		private DateTime ZZ272AsfDatPrev ;
		private DateTime ZZ273AsfDatEfet ;
		private DateTime ZZ351AsfDatDesc ;
		/// <summary>
		/// Form receives the "generator" and "description" meta items in INITTRN on non-SPA
		/// requests.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// dsDefault is set by both constructors from the context's "Default" data store.
		/// </summary>
		private IGxDataStore dsDefault ;
		private int aP0_AssNro ;
		private string aP1_AexNroExer ;
		private short aP2_AsfNroSequ ;
		private string aP3_AsfTipFasc ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Typed arrays grouped by a T005D prefix. Each group has one array per column name, with
		/// the element type matching the corresponding A-prefixed field, for example int[] for
		/// A9PerNro and DateTime[] for A373AssDatInic.
		/// </summary>
		private int[] T005D4_A9PerNro ;
		private DateTime[] T005D4_A373AssDatInic ;
		private string[] T005D4_A375AssIndCanc ;
		private string[] T005D6_A794PerDesAbre ;
		private string[] T005D6_A795PerDesLong ;
		private string[] T005D6_A804PerNroIssn ;
		private DateTime[] T005D5_A210AexDatInic ;
		private DateTime[] T005D5_A209AexDatFimR ;
		private short[] T005D5_A343AexQtdParc ;
		private decimal[] T005D5_A344AexValTota ;
		private short[] T005D5_A342AexQtdMese ;
		private int[] T005D7_A9PerNro ;
		private short[] T005D7_A270AsfNroSequ ;
		private string[] T005D7_A271AsfTipFasc ;
		private string[] T005D7_A794PerDesAbre ;
		private string[] T005D7_A795PerDesLong ;
		private string[] T005D7_A804PerNroIssn ;
		private DateTime[] T005D7_A210AexDatInic ;
		private DateTime[] T005D7_A209AexDatFimR ;
		private DateTime[] T005D7_A373AssDatInic ;
		private short[] T005D7_A343AexQtdParc ;
		private decimal[] T005D7_A344AexValTota ;
		private string[] T005D7_A375AssIndCanc ;
		private short[] T005D7_A342AexQtdMese ;
		private DateTime[] T005D7_A272AsfDatPrev ;
		private DateTime[] T005D7_A273AsfDatEfet ;
		private int[] T005D7_A356AsfNroEdic ;
		private string[] T005D7_A358AsfNroVolu ;
		private short[] T005D7_A355AsfNroAno ;
		private string[] T005D7_A352AsfDesPeri ;
		private DateTime[] T005D7_A351AsfDatDesc ;
		private string[] T005D7_A349AsfCampo1L ;
		private string[] T005D7_A350AsfCampo2L ;
		private string[] T005D7_A354AsfIndFasc ;
		private string[] T005D7_A353AsfIndAuse ;
		private int[] T005D7_A274AsfNroDocu ;
		/// <summary>
		/// T005D7 covers the widest column set in this class, ending with the A207AssNro and
		/// A208AexNroExer key columns.
		/// </summary>
		private int[] T005D7_A207AssNro ;
		private string[] T005D7_A208AexNroExer ;
		private int[] T005D8_A207AssNro ;
		private string[] T005D8_A208AexNroExer ;
		private short[] T005D8_A270AsfNroSequ ;
		private string[] T005D8_A271AsfTipFasc ;
		private short[] T005D3_A270AsfNroSequ ;
		private string[] T005D3_A271AsfTipFasc ;
		private DateTime[] T005D3_A272AsfDatPrev ;
		private DateTime[] T005D3_A273AsfDatEfet ;
		private int[] T005D3_A356AsfNroEdic ;
		private string[] T005D3_A358AsfNroVolu ;
		private short[] T005D3_A355AsfNroAno ;
		private string[] T005D3_A352AsfDesPeri ;
		private DateTime[] T005D3_A351AsfDatDesc ;
		private string[] T005D3_A349AsfCampo1L ;
		private string[] T005D3_A350AsfCampo2L ;
		private string[] T005D3_A354AsfIndFasc ;
		private string[] T005D3_A353AsfIndAuse ;
		private int[] T005D3_A274AsfNroDocu ;
		private int[] T005D3_A207AssNro ;
		private string[] T005D3_A208AexNroExer ;
		private short[] T005D9_A270AsfNroSequ ;
		private string[] T005D9_A271AsfTipFasc ;
		private int[] T005D9_A207AssNro ;
		private string[] T005D9_A208AexNroExer ;
		private short[] T005D10_A270AsfNroSequ ;
		private string[] T005D10_A271AsfTipFasc ;
		private int[] T005D10_A207AssNro ;
		private string[] T005D10_A208AexNroExer ;
		/// <summary>
		/// T005D2 has the same columns and element types as T005D3.
		/// </summary>
		private short[] T005D2_A270AsfNroSequ ;
		private string[] T005D2_A271AsfTipFasc ;
		private DateTime[] T005D2_A272AsfDatPrev ;
		private DateTime[] T005D2_A273AsfDatEfet ;
		private int[] T005D2_A356AsfNroEdic ;
		private string[] T005D2_A358AsfNroVolu ;
		private short[] T005D2_A355AsfNroAno ;
		private string[] T005D2_A352AsfDesPeri ;
		private DateTime[] T005D2_A351AsfDatDesc ;
		private string[] T005D2_A349AsfCampo1L ;
		private string[] T005D2_A350AsfCampo2L ;
		private string[] T005D2_A354AsfIndFasc ;
		private string[] T005D2_A353AsfIndAuse ;
		private int[] T005D2_A274AsfNroDocu ;
		private int[] T005D2_A207AssNro ;
		private string[] T005D2_A208AexNroExer ;
		private int[] T005D14_A207AssNro ;
		private string[] T005D14_A208AexNroExer ;
		private short[] T005D14_A270AsfNroSequ ;
		private string[] T005D14_A271AsfTipFasc ;
		private short[] T005D14_A275DsfNroSequ ;
		private int[] T005D15_A207AssNro ;
		private string[] T005D15_A208AexNroExer ;
		private short[] T005D15_A270AsfNroSequ ;
		private string[] T005D15_A271AsfTipFasc ;
		/// <summary>
		/// T005D16, T005D17 and T005D18 repeat the column sets and element types of T005D4, T005D6
		/// and T005D5 respectively.
		/// </summary>
		private int[] T005D16_A9PerNro ;
		private DateTime[] T005D16_A373AssDatInic ;
		private string[] T005D16_A375AssIndCanc ;
		private string[] T005D17_A794PerDesAbre ;
		private string[] T005D17_A795PerDesLong ;
		private string[] T005D17_A804PerNroIssn ;
		private DateTime[] T005D18_A210AexDatInic ;
		private DateTime[] T005D18_A209AexDatFimR ;
		private short[] T005D18_A343AexQtdParc ;
		private decimal[] T005D18_A344AexValTota ;
		private short[] T005D18_A342AexQtdMese ;
	}

}
