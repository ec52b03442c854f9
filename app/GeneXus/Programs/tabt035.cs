/*
 * Serves one record-editing web form over HTTP as a session-aware GXHttpHandler. webExecute drives
 * each request: on first use it creates the combobox and calls initialize, then INITENV and
 * INITTRN read the first request parameter and either route a dynamic or load call or go on to set
 * up the session cookie key, form metadata and focus. UserMain and Draw run only when no error was
 * flagged and the call is not in ajax-call mode; for ajax requests the reply is then a JSON
 * response or a redirect. The private fields carry per-request state shared by these steps: field
 * values, control enabled and visible flags, control internal names and column arrays. cleanup
 * runs last on every path through webExecute, including the early returns in INITTRN.
 */
using System;
using GeneXus.Mime;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Http;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class tabt035 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores so that "Default" can be
		/// looked up, marks the instance as main and sets the theme before any request work starts.
		/// </summary>
		public tabt035( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use inside a caller's context: IsMain is false, and neither data stores nor the
		/// theme are loaded here, so the caller's context must already provide the "Default" data
		/// store.
		/// </summary>
		public tabt035( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Clears isStatic through PrivateExecute and then runs the full request cycle of
		/// webExecute.
		/// </summary>
		public void execute( )
		{
			PrivateExecute();
		}

		private void PrivateExecute( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Only the combobox is built here, and fix_multi_value_controls reads it, so this must run
		/// before Draw; webExecute calls it on the first pass only, while initialized is zero.
		/// </summary>
		protected override void createObjects( )
		{
			cmbCrcTipRece = new GXCombobox();
		}

		public override void webExecute( )
		{
			// Object creation and initialize run only while initialized is zero, so a reused
			// instance keeps the combobox and state built on its first pass.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			INITENV();
			INITTRN();
			// INITTRN sets GxWebError to 1 when an ajax call fails validation, and the dyncall and
			// gxLoad_7 routes switch to ajax-call mode, so in all those cases UserMain and Draw
			// are skipped.
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				ValidateSpaRequest();
				UserMain();
				if ( ! isFullAjaxMode( ) )
				{
					// The page is drawn only when nDynComponent is zero and the request is not
					// full-ajax.
					if ( nDynComponent == 0 )
					{
						Draw();
					}
				}
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// INITTRN reset wjLoc to an empty string, so a redirect happens only if this
					// request's processing asked for one; otherwise the JSON response is appended
					// to the output.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							// Output is switched off for an ajax redirect so that only the headers
							// and the redirect commands reach the client.
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// Reached after every branch above, including after a validation error or an ajax-call
			// route.
			cleanup();
		}

		/// <summary>
		/// Per-request state shared by the methods of this class; the fields prefixed A, Z and ZZ
		/// come in like-named sets of the same type for each column.
		/// </summary>
		private short Z81CrcTipRece ;
		private short Z441CrcCodUnid ;
		private short Z439CrcCodLoca ;
		/// <summary>
		/// Nonzero stops INITENV early and keeps UserMain and Draw from running; INITTRN sets it to
		/// 1 when IsValidAjaxCall fails.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Zero means createObjects and initialize still have to run for this instance.
		/// </summary>
		private short initialized ;
		private short nDynComponent ;
		private short A81CrcTipRece ;
		private short A441CrcCodUnid ;
		private short A439CrcCodLoca ;
		private short GX_JID ;
		private short RcdFound28 ;
		private short nIsDirty_28 ;
		private short Gx_BScreen ;
		private short ZZ81CrcTipRece ;
		private short ZZ441CrcCodUnid ;
		private short ZZ439CrcCodLoca ;
		private int Z77CrcNroSeq ;
		private int Z80CrcNroTomb ;
		private int trnEnded ;
		private int bttBtn_first_Visible ;
		private int bttBtn_previous_Visible ;
		private int bttBtn_next_Visible ;
		private int bttBtn_last_Visible ;
		private int bttBtn_select_Visible ;
		private int A77CrcNroSeq ;
		private int edtCrcNroSeq_Enabled ;
		private int bttBtn_get_Visible ;
		private int bttBtn_get_Enabled ;
		private int edtCrcDatEmis_Enabled ;
		private int edtUsbCod_Enabled ;
		private int imgprompt_52_Visible ;
		private int edtUsbNom_Enabled ;
		private int edtCrcValRece_Enabled ;
		private int edtCrcDesHist_Enabled ;
		private int edtCrcDatBaix_Enabled ;
		private int edtCrcValBaix_Enabled ;
		private int edtCrcDesBaix_Enabled ;
		private int edtCrcCampo1L_Enabled ;
		private int A80CrcNroTomb ;
		private int edtCrcNroTomb_Enabled ;
		private int edtCrcValDiar_Enabled ;
		private int edtCrcDatDevP_Enabled ;
		private int edtCrcCodUnid_Enabled ;
		private int edtCrcCodLoca_Enabled ;
		private int edtCrcCodOper_Enabled ;
		private int edtCrcValSald_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_enter_Enabled ;
		private int bttBtn_check_Visible ;
		private int bttBtn_check_Enabled ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int bttBtn_delete_Enabled ;
		private int bttBtn_help_Visible ;
		private int idxLst ;
		private int ZZ77CrcNroSeq ;
		private int ZZ80CrcNroTomb ;
		private decimal Z447CrcValRece ;
		private decimal Z445CrcValBaix ;
		private decimal Z446CrcValDiar ;
		private decimal A447CrcValRece ;
		private decimal A445CrcValBaix ;
		private decimal A446CrcValDiar ;
		private decimal A448CrcValSald ;
		private decimal Z448CrcValSald ;
		private decimal ZZ447CrcValRece ;
		private decimal ZZ445CrcValBaix ;
		private decimal ZZ446CrcValDiar ;
		private decimal ZZ448CrcValSald ;
		private string sPrefix ;
		private string Z444CrcDesHist ;
		private string Z443CrcDesBaix ;
		private string Z438CrcCampo1L ;
		private string Z440CrcCodOper ;
		private string Z1183CrcIndInte ;
		private string Z1185CrcInd1 ;
		private string Z1186CrcInd2 ;
		private string Z1187CrcInd3 ;
		private string Z52UsbCod ;
		private string scmdbuf ;
		private string gxfirstwebparm ;
		private string A52UsbCod ;
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtCrcNroSeq_Internalname ;
		private string sStyleString ;
		private string tblTable1_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttBtn_first_Internalname ;
		private string bttBtn_first_Jsonclick ;
		private string bttBtn_previous_Internalname ;
		private string bttBtn_previous_Jsonclick ;
		private string bttBtn_next_Internalname ;
		private string bttBtn_next_Jsonclick ;
		private string bttBtn_last_Internalname ;
		private string bttBtn_last_Jsonclick ;
		private string bttBtn_select_Internalname ;
		private string bttBtn_select_Jsonclick ;
		private string tblTable2_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtCrcNroSeq_Jsonclick ;
		private string bttBtn_get_Internalname ;
		private string bttBtn_get_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string edtCrcDatEmis_Internalname ;
		private string edtCrcDatEmis_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string edtUsbCod_Internalname ;
		private string edtUsbCod_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_52_Internalname ;
		private string imgprompt_52_Link ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string edtUsbNom_Internalname ;
		private string A888UsbNom ;
		private string edtUsbNom_Jsonclick ;
		private string lblTextblock5_Internalname ;
		private string lblTextblock5_Jsonclick ;
		private string edtCrcValRece_Internalname ;
		private string edtCrcValRece_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string edtCrcDesHist_Internalname ;
		private string A444CrcDesHist ;
		private string edtCrcDesHist_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string edtCrcDatBaix_Internalname ;
		private string edtCrcDatBaix_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string edtCrcValBaix_Internalname ;
		private string edtCrcValBaix_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string edtCrcDesBaix_Internalname ;
		private string A443CrcDesBaix ;
		private string edtCrcDesBaix_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string edtCrcCampo1L_Internalname ;
		private string A438CrcCampo1L ;
		private string edtCrcCampo1L_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtCrcNroTomb_Internalname ;
		private string edtCrcNroTomb_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string edtCrcValDiar_Internalname ;
		private string edtCrcValDiar_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string edtCrcDatDevP_Internalname ;
		private string edtCrcDatDevP_Jsonclick ;
		private string lblTextblock14_Internalname ;
		private string lblTextblock14_Jsonclick ;
		private string cmbCrcTipRece_Internalname ;
		private string cmbCrcTipRece_Jsonclick ;
		private string lblTextblock15_Internalname ;
		private string lblTextblock15_Jsonclick ;
		private string edtCrcCodUnid_Internalname ;
		private string edtCrcCodUnid_Jsonclick ;
		private string lblTextblock16_Internalname ;
		private string lblTextblock16_Jsonclick ;
		private string edtCrcCodLoca_Internalname ;
		private string edtCrcCodLoca_Jsonclick ;
		private string lblTextblock17_Internalname ;
		private string lblTextblock17_Jsonclick ;
		private string edtCrcCodOper_Internalname ;
		private string A440CrcCodOper ;
		private string edtCrcCodOper_Jsonclick ;
		private string lblTextblock18_Internalname ;
		private string lblTextblock18_Jsonclick ;
		private string edtCrcValSald_Internalname ;
		private string edtCrcValSald_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_check_Internalname ;
		private string bttBtn_check_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string bttBtn_help_Internalname ;
		private string bttBtn_help_Jsonclick ;
		private string A1183CrcIndInte ;
		private string A1185CrcInd1 ;
		private string A1186CrcInd2 ;
		private string A1187CrcInd3 ;
		private string Gx_mode ;
		private string hsh ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string Z888UsbNom ;
		private string sMode28 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string ZZ52UsbCod ;
		private string ZZ444CrcDesHist ;
		private string ZZ443CrcDesBaix ;
		private string ZZ438CrcCampo1L ;
		private string ZZ440CrcCodOper ;
		private string ZZ1183CrcIndInte ;
		private string ZZ1185CrcInd1 ;
		private string ZZ1186CrcInd2 ;
		private string ZZ1187CrcInd3 ;
		private string ZZ888UsbNom ;
		private DateTime Z1184CrcDthInte ;
		private DateTime A1184CrcDthInte ;
		private DateTime ZZ1184CrcDthInte ;
		private DateTime Z79CrcDatEmis ;
		private DateTime Z78CrcDatBaix ;
		private DateTime Z442CrcDatDevP ;
		private DateTime A79CrcDatEmis ;
		private DateTime A78CrcDatBaix ;
		private DateTime A442CrcDatDevP ;
		private DateTime A1346CrcDatFina ;
		private DateTime Z1346CrcDatFina ;
		private DateTime ZZ79CrcDatEmis ;
		private DateTime ZZ78CrcDatBaix ;
		private DateTime ZZ442CrcDatDevP ;
		private DateTime ZZ1346CrcDatFina ;
		/// <summary>
		/// Reset to false at the start of INITTRN on every request.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Captured once in INITTRN from isJsOutputEnabled, before the web controls are
		/// initialized.
		/// </summary>
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool Gx_longc ;
		private GXProperties forbiddenHiddens ;
		private GXWebForm Form ;
		private IGxDataStore dsDefault ;
		private GXCombobox cmbCrcTipRece ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each array group shares a prefix and holds one column per array; every array's element
		/// type matches the like-named A field it mirrors.
		/// </summary>
		private int[] T000R5_A77CrcNroSeq ;
		private DateTime[] T000R5_A79CrcDatEmis ;
		private string[] T000R5_A888UsbNom ;
		private decimal[] T000R5_A447CrcValRece ;
		private string[] T000R5_A444CrcDesHist ;
		private DateTime[] T000R5_A78CrcDatBaix ;
		private decimal[] T000R5_A445CrcValBaix ;
		private string[] T000R5_A443CrcDesBaix ;
		private string[] T000R5_A438CrcCampo1L ;
		private int[] T000R5_A80CrcNroTomb ;
		private decimal[] T000R5_A446CrcValDiar ;
		private DateTime[] T000R5_A442CrcDatDevP ;
		private short[] T000R5_A81CrcTipRece ;
		private short[] T000R5_A441CrcCodUnid ;
		private short[] T000R5_A439CrcCodLoca ;
		private string[] T000R5_A440CrcCodOper ;
		private string[] T000R5_A1183CrcIndInte ;
		private DateTime[] T000R5_A1184CrcDthInte ;
		private string[] T000R5_A1185CrcInd1 ;
		private string[] T000R5_A1186CrcInd2 ;
		private string[] T000R5_A1187CrcInd3 ;
		private string[] T000R5_A52UsbCod ;
		private string[] T000R4_A888UsbNom ;
		private string[] T000R6_A888UsbNom ;
		private int[] T000R7_A77CrcNroSeq ;
		private int[] T000R3_A77CrcNroSeq ;
		private DateTime[] T000R3_A79CrcDatEmis ;
		private decimal[] T000R3_A447CrcValRece ;
		private string[] T000R3_A444CrcDesHist ;
		private DateTime[] T000R3_A78CrcDatBaix ;
		private decimal[] T000R3_A445CrcValBaix ;
		private string[] T000R3_A443CrcDesBaix ;
		private string[] T000R3_A438CrcCampo1L ;
		private int[] T000R3_A80CrcNroTomb ;
		private decimal[] T000R3_A446CrcValDiar ;
		private DateTime[] T000R3_A442CrcDatDevP ;
		private short[] T000R3_A81CrcTipRece ;
		private short[] T000R3_A441CrcCodUnid ;
		private short[] T000R3_A439CrcCodLoca ;
		private string[] T000R3_A440CrcCodOper ;
		private string[] T000R3_A1183CrcIndInte ;
		private DateTime[] T000R3_A1184CrcDthInte ;
		private string[] T000R3_A1185CrcInd1 ;
		private string[] T000R3_A1186CrcInd2 ;
		private string[] T000R3_A1187CrcInd3 ;
		private string[] T000R3_A52UsbCod ;
		private int[] T000R8_A77CrcNroSeq ;
		private int[] T000R9_A77CrcNroSeq ;
		private int[] T000R2_A77CrcNroSeq ;
		private DateTime[] T000R2_A79CrcDatEmis ;
		private decimal[] T000R2_A447CrcValRece ;
		private string[] T000R2_A444CrcDesHist ;
		private DateTime[] T000R2_A78CrcDatBaix ;
		private decimal[] T000R2_A445CrcValBaix ;
		private string[] T000R2_A443CrcDesBaix ;
		private string[] T000R2_A438CrcCampo1L ;
		private int[] T000R2_A80CrcNroTomb ;
		private decimal[] T000R2_A446CrcValDiar ;
		private DateTime[] T000R2_A442CrcDatDevP ;
		private short[] T000R2_A81CrcTipRece ;
		private short[] T000R2_A441CrcCodUnid ;
		private short[] T000R2_A439CrcCodLoca ;
		private string[] T000R2_A440CrcCodOper ;
		private string[] T000R2_A1183CrcIndInte ;
		private DateTime[] T000R2_A1184CrcDthInte ;
		private string[] T000R2_A1185CrcInd1 ;
		private string[] T000R2_A1186CrcInd2 ;
		private string[] T000R2_A1187CrcInd3 ;
		private string[] T000R2_A52UsbCod ;
		private string[] T000R13_A888UsbNom ;
		private int[] T000R14_A77CrcNroSeq ;
		private short[] T000R14_A141CrbNroSeq ;
		private int[] T000R15_A77CrcNroSeq ;
		/// <summary>
		/// Returns early when an error is already flagged and does nothing else in either case.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Resets properties, then dispatches on the first request parameter; for example,
		/// parameters "gxajaxEvt" and X switch to event mode and leave X in gxfirstwebparm for
		/// later handling.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// A dynamic call switches to ajax-call mode, must pass IsValidAjaxCall, then passes
			// the next parameter to dyncall and returns without cookie or control setup.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				// The next parameter is stored in A52UsbCod and pushed to the client before the
				// call is validated; a failed check sets GxWebError and skips gxLoad_7.
				A52UsbCod = GetNextPar( );
				AssignAttri("", false, "A52UsbCod", A52UsbCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_7 ( A52UsbCod) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				// Full-ajax events consume one parameter like "gxajaxEvt" does but do not switch
				// to event mode.
				gxfirstwebparm = GetNextPar( );
			}
			// When the GX_SESSION_ID cookie is absent or only whitespace, it is set to the
			// encryption key encrypted with the server key; the cookie is then read and decrypted
			// with the server key to give GXKey.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Generator and description meta items are added only for requests that are not
			// single-page-app requests.
			if ( ! context.isSpaRequest( ) )
			{
				Form.Meta.addItem("generator", "GeneXus C# 16_0_9-140712", 0) ;
				Form.Meta.addItem("description", "Penalidades por usuário", 0) ;
			}
			// Clearing the redirect target and the return and handled flags makes the redirect
			// decision in webExecute depend only on the current request.
			context.wjLoc = "" ;
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Focus starts on the sequence-number field, and the choice is also sent to the client
			// through AssignAttri.
			GX_FocusControl = edtCrcNroSeq_Internalname ;
			AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			wbErr = false;
			context.SetDefaultTheme("MultiAcervo");
			// Without local storage, the current URL is pushed onto the context's URL stack.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Normalizes the combobox value before it is rendered; with no items the value is left as
		/// it is.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbCrcTipRece.ItemCount > 0 )
			{
				// The value is formatted with Str at length 1 and no decimals, passed through
				// getValidValue, and parsed back with "." as the decimal separator; for example
				// A81CrcTipRece = 3 gives "3", and the value returned for "3" becomes the new
				// short.
				A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0))), "."));
				// The normalized value is echoed to the client so the browser and the server hold
				// the same selection.
				AssignAttri("", false, "A81CrcTipRece", StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0));
			}
		}

		/// <summary>
		/// Renders the form unless a redirect is pending; the button flags, enabled states and
		/// caption are set before DrawControls so the output reflects them.
		/// </summary>
		protected void Draw( )
		{
			if ( context.isAjaxRequest( ) )
			{
				// Ajax requests get no direct HTML here; their reply goes out through the JSON
				// path in webExecute.
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				disable_std_buttons( ) ;
				enableDisable( ) ;
				set_caption( ) ;
				DrawControls( ) ;
				// Runs after DrawControls and before the form is closed, so the normalized
				// combobox value is assigned after the controls are drawn.
				fix_multi_value_controls( ) ;
				RenderHtmlCloseForm0R28( ) ;
			}
		}

	}
}
