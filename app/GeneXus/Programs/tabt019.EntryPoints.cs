/*
 * Routes one request to this partial class. INITTRN decrypts the first request parameter and
 * matches it against fixed action names. "dyncall" and the gxajaxExecAct_gxLoad_N actions each
 * read their key values by position, echo them into the ajax response, pass a validity check and
 * call the matching handler. "gxajaxNewRow_Grid1" builds one grid row and stops. Any other value
 * is handled as an ajax event or a plain request, and falls through to shared page setup: the
 * per-row combo box, meta tags, focus and theme. A failed validity check in any branch sets
 * GxWebError to 1. The fields hold attribute values (A prefix), parallel Z-prefixed copies,
 * control names and states, and per-column result arrays grouped by T000M prefixes.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class tabt019 : GXHttpHandler, IRequiresSessionState
	{
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Dispatch depends on the order of parameters in the request, because each GetNextPar call
		/// consumes the next value. A client must send the action name first and then the key
		/// values in exactly the order each branch reads them.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// Reset on every call, so a flag from an earlier pass does not carry into this
			// request.
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar( );
			// The undecrypted value is kept so the plain-request path can restore it at the end of
			// its branch. The decrypted form is used only for matching action names.
			gxfirstwebparm_bkp = gxfirstwebparm;
			// Every comparison below tests the decrypted value, so the match uses what
			// DecryptAjaxCall returns rather than the raw text.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				// Ajax call mode is set before the validity check. If the check fails, GxWebError
				// becomes 1 and dyncall is skipped. Otherwise the next request parameter is handed
				// to dyncall unchanged.
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					dyncall( GetNextPar( )) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_2") == 0 )
			{
				// The string key is taken as sent, with no parsing. It is queued into the ajax
				// response under the name "A787UsbCod" before the validity check runs, so the echo
				// is queued even when the check then fails.
				A787UsbCod = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					// Runs only after IsValidAjaxCall(true) succeeds, with the key value just
					// read.
					gxLoad_2( A787UsbCod) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
			{
				// Same pattern as the gxLoad_2 branch, applied to a single string key for
				// gxLoad_3.
				A883TiuCod = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					gxLoad_3( A883TiuCod) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_5") == 0 )
			{
				// The parameter is parsed with NumberUtil.Val using "." as the decimal separator,
				// then cast to int. The echo formats it with StringUtil.Str at width 6 with 0
				// decimals and left-trims the padding. For example, 42 becomes "    42" and then
				// "42".
				A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					gxLoad_5( A258DocNro) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
			{
				// gxLoad_6 takes a three-part key read in fixed order: A258DocNro, then
				// A922UndCod, then A281DoeNroSequ. Their echoes use widths 6, 3 and 4. The two
				// later parts are cast to short.
				A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					// The handler receives the three parsed values, not the raw request strings.
					gxLoad_6( A258DocNro, A922UndCod, A281DoeNroSequ) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				// gxLoad_7 extends the gxLoad_6 key with A317DvoNroVolu (int, width 6) and
				// A316DvoNroTomo (short, width 2). All five are read positionally, so a missing
				// parameter shifts every value after it.
				A258DocNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
				A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A281DoeNroSequ = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
				A317DvoNroVolu = (int)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
				A316DvoNroTomo = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					gxLoad_7( A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo) ;
				}
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
			{
				// A single numeric key is cast to short and echoed at width 3 before the validity
				// check.
				A79CaeCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
				}
				else
				{
					gxLoad_8( A79CaeCod) ;
				}
			}
			else
			{
				// For an ajax event, event mode is set and validated first. The next parameter
				// then replaces gxfirstwebparm, and execution continues into the shared setup
				// below instead of returning.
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
				else
				{
					// The new-row request reads three values in order: the row count, the row
					// index as a number, and the row index as a string. It calls gxnrGrid1_newrow
					// and returns before the shared setup, so the combo box and focus are not
					// rebuilt on this path.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
					{
						nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
						nGXsfl_70_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
						sGXsfl_70_idx = GetNextPar( );
						setAjaxCallMode();
						if ( ! IsValidAjaxCall( true) )
						{
							GxWebError = 1;
							return  ;
						}
						gxnrGrid1_newrow( nRC_Grid1, nGXsfl_70_idx, sGXsfl_70_idx) ;
						return  ;
					}
					// A plain request is validated with IsValidAjaxCall(false). On failure it
					// returns with GxWebError set to 1 before any setup.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Restores the undecrypted first parameter, so the rest of a plain request
					// sees the value as it arrived.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				// The combo box name joins a fixed prefix with the current row suffix. With the
				// initial suffix "0001" the name is "EPITIPEMPR_0001", so each grid row gets its
				// own control name.
				GXCCtl = "EPITIPEMPR_" + sGXsfl_70_idx;
				cmbEpiTipEmpr.Name = GXCCtl;
				cmbEpiTipEmpr.WebTags = "";
				// Four items are added with the codes N, E, R and B and their display labels.
				cmbEpiTipEmpr.addItem("N", "Normal", 0);
				cmbEpiTipEmpr.addItem("E", "Especial", 0);
				cmbEpiTipEmpr.addItem("R", "Renovação", 0);
				cmbEpiTipEmpr.addItem("B", "Entre bibliotecas", 0);
				if ( cmbEpiTipEmpr.ItemCount > 0 )
				{
					// When A1099EpiTipEmpr is null, empty or only trailing spaces after RTrim, it
					// takes the value of the item at index 1 of the list. Its null flag is cleared
					// and the new value is queued into the ajax response.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A1099EpiTipEmpr)) )
					{
						A1099EpiTipEmpr = cmbEpiTipEmpr.getItemValue(1);
						n1099EpiTipEmpr = false;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
					}
				}
				// Meta entries are added on both the event path and the plain-request path.
				Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
				Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
				Form.Meta.addItem("Description", "Empréstimos", 0) ;
				// Clears the redirect location, the user-return code and the handled flag on the
				// context before this request is processed.
				context.wjLoc = "";
				context.nUserReturn = 0;
				context.wbHandled = 0;
				if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
				{
				}
				// Initial focus goes to the EptNroSequ field, and the control name is sent to the
				// client as GX_FocusControl.
				GX_FocusControl = edtEptNroSequ_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				// Cleared so that no error left from a previous pass blocks this request.
				wbErr = false;
				context.SetTheme("GeneXusX");
			}
		}

		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores, binds the
		/// "Default" store, marks the object as main and sets the theme.
		/// </summary>
		public tabt019()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}
		/// <summary>
		/// Nested constructor: it reuses the caller's context and only binds the "Default" store.
		/// It does not load data stores or set a theme, and IsMain is false.
		/// </summary>
		public tabt019(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		/// <summary>
		/// The public entry point delegates to executePrivate, which clears isStatic and then runs
		/// webExecute.
		/// </summary>
		public void execute( )
		{
			executePrivate( );
		}

		void executePrivate( )
		{
			isStatic = false;
			webExecute( );
		}

		/// <summary>
		/// The shared setup in INITTRN dereferences cmbEpiTipEmpr, so this object must be created
		/// before that branch runs.
		/// </summary>
		protected override void createObjects( )
		{
			cmbEpiTipEmpr = new GXCombobox();
		}

		short nIsMod_15 ;
		short RcdFound14 ;
		/// <summary>
		/// Zero means no error. Any failed IsValidAjaxCall in INITTRN sets it to 1, and INITENV
		/// returns at once when it is nonzero.
		/// </summary>
		short GxWebError ;
		/// <summary>
		/// Filled by the gxLoad_6 and gxLoad_7 branches from request parameters and passed to those
		/// handlers as key parts.
		/// </summary>
		short A922UndCod ;
		short A281DoeNroSequ ;
		short A316DvoNroTomo ;
		short A79CaeCod ;
		/// <summary>
		/// Row count read from the new-row request and passed to gxnrGrid1_newrow.
		/// </summary>
		short nRC_Grid1 ;
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		short initialized ;
		short subGrid1_Backcolorstyle ;
		short nRcdDeleted_15 ;
		short subGrid1_Collapsed ;
		short nBlankRcdCount15 ;
		short nRcdExists_15 ;
		short RcdFound15 ;
		short nBlankRcdUsr15 ;
		/// <summary>
		/// A-prefixed fields hold the current attribute values. Each is paired with a Z-prefixed
		/// field of the same suffix and type, for example A1128EpiCodUnid and Z1128EpiCodUnid.
		/// </summary>
		short A1128EpiCodUnid ;
		short Z1128EpiCodUnid ;
		short Z922UndCod ;
		short Z281DoeNroSequ ;
		short Z316DvoNroTomo ;
		short GX_JID ;
		short Gx_BScreen ;
		short Z79CaeCod ;
		short subGrid1_Backstyle ;
		/// <summary>
		/// Read as an int by the gxLoad_5, gxLoad_6 and gxLoad_7 branches and echoed at width 6.
		/// </summary>
		int A258DocNro ;
		int A317DvoNroVolu ;
		int trnEnded ;
		int edtavnRcdDeleted_15_Enabled ;
		int A359EpiNroTomb ;
		int edtEpiNroTomb_Enabled ;
		int edtDocNro_Enabled ;
		int edtUndCod_Enabled ;
		int A652PerNro ;
		int edtPerNro_Enabled ;
		int edtDoeNroSequ_Enabled ;
		int edtDvoNroVolu_Enabled ;
		int edtDvoNroTomo_Enabled ;
		int edtDoeDatLimi_Enabled ;
		int edtDocDesL1Ti_Enabled ;
		int edtTidCod_Enabled ;
		int edtEpiDatDevP_Enabled ;
		int edtEpiDatDevE_Enabled ;
		int edtCaeCod_Enabled ;
		int edtCaeNom_Enabled ;
		int edtEpiDatReti_Enabled ;
		int edtEpiDesDado_Enabled ;
		int edtEpiTipPraz_Enabled ;
		int edtEpiCodBibU_Enabled ;
		int edtEpiIndDevo_Enabled ;
		int fRowAdded ;
		int edtEptNroSequ_Enabled ;
		int bttBtn_get_Visible ;
		int bttBtn_get_Enabled ;
		int edtEptDatReti_Enabled ;
		int edtUsbCod_Enabled ;
		int imgprompt_787_Visible ;
		int edtUsbNom_Enabled ;
		int edtTiuCod_Enabled ;
		int edtTiuDes_Enabled ;
		int edtEptCodUsua_Enabled ;
		int edtEptHorReti_Enabled ;
		int bttBtn_first_Visible ;
		int bttBtn_previous_Visible ;
		int bttBtn_previous2_Visible ;
		int bttBtn_last_Visible ;
		int bttBtn_enter_Visible ;
		int bttBtn_enter_Enabled ;
		int bttBtn_select_Visible ;
		int bttBtn_delete_Visible ;
		int bttBtn_delete_Enabled ;
		int bttBtn_cancel_Visible ;
		int bttBtn_help_Visible ;
		int GRID1_nFirstRecordOnPage ;
		int Z359EpiNroTomb ;
		int Z258DocNro ;
		int Z317DvoNroVolu ;
		int Z652PerNro ;
		int subGrid1_Backcolor ;
		int subGrid1_Allbackcolor ;
		int imgprompt_258_Visible ;
		int imgprompt_922_281_Visible ;
		int imgprompt_317_316_Visible ;
		int defedtEpiNroTomb_Enabled ;
		int idxLst ;
		/// <summary>
		/// The only key of type long among the A fields. The T000M result sets that carry
		/// EptNroSequ use long arrays to match.
		/// </summary>
		long A364EptNroSequ ;
		long Z364EptNroSequ ;
		string sPrefix ;
		string scmdbuf ;
		/// <summary>
		/// First holds the decrypted action name. On the event path the next parameter replaces it,
		/// and on the plain-request path the raw value is restored.
		/// </summary>
		string gxfirstwebparm ;
		string gxfirstwebparm_bkp ;
		string A787UsbCod ;
		string A883TiuCod ;
		string GXCCtl ;
		/// <summary>
		/// May be null at the database level. n1099EpiTipEmpr records that state and is cleared
		/// when INITTRN assigns a default value.
		/// </summary>
		string A1099EpiTipEmpr ;
		string PreviousTooltip ;
		string PreviousCaption ;
		string GX_FocusControl ;
		string edtEptNroSequ_Internalname ;
		string A242DocDesL1Ti ;
		string A863TidCod ;
		string A84CaeNom ;
		string A357EpiDesDado ;
		string A360EpiTipPraz ;
		string A353EpiCodBibU ;
		string A358EpiIndDevo ;
		string Gx_mode ;
		string sMode15 ;
		string edtavnRcdDeleted_15_Internalname ;
		string edtEpiNroTomb_Internalname ;
		string cmbEpiTipEmpr_Internalname ;
		string edtDocNro_Internalname ;
		string edtUndCod_Internalname ;
		string edtPerNro_Internalname ;
		string edtDoeNroSequ_Internalname ;
		string edtDvoNroVolu_Internalname ;
		string edtDvoNroTomo_Internalname ;
		string edtDoeDatLimi_Internalname ;
		string edtDocDesL1Ti_Internalname ;
		string edtTidCod_Internalname ;
		string edtEpiDatDevP_Internalname ;
		string edtEpiDatDevE_Internalname ;
		string edtCaeCod_Internalname ;
		string edtCaeNom_Internalname ;
		string edtEpiDatReti_Internalname ;
		string edtEpiDesDado_Internalname ;
		string edtEpiTipPraz_Internalname ;
		string edtEpiCodBibU_Internalname ;
		string edtEpiIndDevo_Internalname ;
		string imgprompt_787_Link ;
		string sStyleString ;
		string tblTable1_Internalname ;
		string ClassString ;
		string StyleString ;
		string lblTextblock2_Internalname ;
		string lblTextblock2_Jsonclick ;
		string TempTags ;
		string edtEptNroSequ_Jsonclick ;
		string bttBtn_get_Internalname ;
		string bttBtn_get_Jsonclick ;
		string lblTextblock3_Internalname ;
		string lblTextblock3_Jsonclick ;
		string edtEptDatReti_Internalname ;
		string edtEptDatReti_Jsonclick ;
		string lblTextblock4_Internalname ;
		string lblTextblock4_Jsonclick ;
		string edtUsbCod_Internalname ;
		string edtUsbCod_Jsonclick ;
		string imgprompt_787_Internalname ;
		string edtUsbNom_Internalname ;
		string A786UsbNom ;
		string edtUsbNom_Jsonclick ;
		string lblTextblock5_Internalname ;
		string lblTextblock5_Jsonclick ;
		string edtTiuCod_Internalname ;
		string edtTiuCod_Jsonclick ;
		string edtTiuDes_Internalname ;
		string A884TiuDes ;
		string edtTiuDes_Jsonclick ;
		string lblTextblock6_Internalname ;
		string lblTextblock6_Jsonclick ;
		string edtEptCodUsua_Internalname ;
		string A361EptCodUsua ;
		string edtEptCodUsua_Jsonclick ;
		string lblTextblock7_Internalname ;
		string lblTextblock7_Jsonclick ;
		string edtEptHorReti_Internalname ;
		string A363EptHorReti ;
		string edtEptHorReti_Jsonclick ;
		string tblTable2_Internalname ;
		string bttBtn_first_Internalname ;
		string bttBtn_first_Jsonclick ;
		string bttBtn_previous_Internalname ;
		string bttBtn_previous_Jsonclick ;
		string bttBtn_previous2_Internalname ;
		string bttBtn_previous2_Jsonclick ;
		string bttBtn_last_Internalname ;
		string bttBtn_last_Jsonclick ;
		string bttBtn_enter_Internalname ;
		string bttBtn_enter_Jsonclick ;
		string bttBtn_select_Internalname ;
		string bttBtn_select_Jsonclick ;
		string bttBtn_delete_Internalname ;
		string bttBtn_delete_Jsonclick ;
		string bttBtn_cancel_Internalname ;
		string bttBtn_cancel_Jsonclick ;
		string bttBtn_help_Internalname ;
		string bttBtn_help_Jsonclick ;
		string lblTextblock1_Internalname ;
		string lblTextblock1_Jsonclick ;
		string Z361EptCodUsua ;
		string Z363EptHorReti ;
		string Z365EptTipEmpr ;
		string Z787UsbCod ;
		string A365EptTipEmpr ;
		string A946UsbNomFoto ;
		string A83CaeIndVesp ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		string Z357EpiDesDado ;
		string Z353EpiCodBibU ;
		string Z358EpiIndDevo ;
		string Z360EpiTipPraz ;
		string Z1099EpiTipEmpr ;
		string AV36UsuCod ;
		string Z786UsbNom ;
		string Z946UsbNomFoto ;
		string Z883TiuCod ;
		string Z884TiuDes ;
		string sMode14 ;
		string Z242DocDesL1Ti ;
		string Z863TidCod ;
		string Z84CaeNom ;
		string Z83CaeIndVesp ;
		string imgprompt_258_Internalname ;
		string imgprompt_922_281_Internalname ;
		string imgprompt_317_316_Internalname ;
		string subGrid1_Class ;
		string subGrid1_Linesclass ;
		string imgprompt_922_281_Link ;
		string imgprompt_317_316_Link ;
		string imgprompt_258_Link ;
		string ROClassString ;
		string edtavnRcdDeleted_15_Jsonclick ;
		string edtEpiNroTomb_Jsonclick ;
		string cmbEpiTipEmpr_Jsonclick ;
		string edtDocNro_Jsonclick ;
		string edtUndCod_Jsonclick ;
		string edtPerNro_Jsonclick ;
		string edtDoeNroSequ_Jsonclick ;
		string edtDvoNroVolu_Jsonclick ;
		string edtDvoNroTomo_Jsonclick ;
		string edtDoeDatLimi_Jsonclick ;
		string edtDocDesL1Ti_Jsonclick ;
		string edtTidCod_Jsonclick ;
		string edtEpiDatDevP_Jsonclick ;
		string edtEpiDatDevE_Jsonclick ;
		string edtCaeCod_Jsonclick ;
		string edtCaeNom_Jsonclick ;
		string edtEpiDatReti_Jsonclick ;
		string edtEpiDesDado_Jsonclick ;
		string edtEpiTipPraz_Jsonclick ;
		string edtEpiCodBibU_Jsonclick ;
		string edtEpiIndDevo_Jsonclick ;
		string GXt_char24 ;
		string GXt_char23 ;
		string GXt_char22 ;
		string GXt_char21 ;
		string GXt_char20 ;
		string GXt_char19 ;
		string GXt_char18 ;
		string GXt_char17 ;
		string GXt_char16 ;
		string GXt_char15 ;
		string GXt_char14 ;
		string GXt_char13 ;
		string GXt_char12 ;
		string GXt_char11 ;
		string GXt_char10 ;
		string GXt_char9 ;
		string GXt_char8 ;
		string GXt_char7 ;
		string GXt_char6 ;
		string GXt_char5 ;
		string GXt_char4 ;
		string GXt_char3 ;
		string GXt_char2 ;
		string GXt_char1 ;
		string GXt_char25 ;
		string GXt_char26 ;
		string GXt_char27 ;
		string GXt_char28 ;
		string GXt_char29 ;
		string GXt_char30 ;
		string GXt_char31 ;
		string GXt_char32 ;
		string GXt_char33 ;
		string GXt_char34 ;
		string GXt_char35 ;
		string GXt_char36 ;
		string GXt_char37 ;
		string GXt_char38 ;
		string GXt_char39 ;
		string GXt_char40 ;
		string GXt_char41 ;
		string GXt_char42 ;
		string GXt_char43 ;
		string GXt_char44 ;
		string sDynURL ;
		string FormProcess ;
		string GXt_char45 ;
		string subGrid1_Internalname ;
		string GXt_char46 ;
		/// <summary>
		/// Date attributes, each paired with a Z-prefixed field of the same suffix.
		/// </summary>
		DateTime A355EpiDatDevP ;
		DateTime A354EpiDatDevE ;
		DateTime A356EpiDatReti ;
		DateTime A362EptDatReti ;
		DateTime Z362EptDatReti ;
		DateTime Z355EpiDatDevP ;
		DateTime Z354EpiDatDevE ;
		DateTime Z356EpiDatReti ;
		DateTime A273DoeDatLimi ;
		DateTime Z273DoeDatLimi ;
		bool entryPointCalled ;
		/// <summary>
		/// Null flag for A1099EpiTipEmpr. It is set to false whenever INITTRN defaults the value
		/// from the combo box.
		/// </summary>
		bool n1099EpiTipEmpr ;
		bool wbErr ;
		bool n1128EpiCodUnid ;
		bool n652PerNro ;
		bool Gx_longc ;
		/// <summary>
		/// Collection object. None of the code here reads or writes it.
		/// </summary>
		GxUnknownObjectCollection isValidOutput ;
		/// <summary>
		/// Grid container, row and column objects for Grid1, used together with the 70-suffixed row
		/// index fields.
		/// </summary>
		GXWebGrid Grid1Container ;
		GXWebRow Grid1Row ;
		GXWebColumn Grid1Column ;
		GXWebForm Form ;
		/// <summary>
		/// Bound in both constructors from the context's "Default" data store.
		/// </summary>
		IGxDataStore dsDefault ;
		GXCombobox cmbEpiTipEmpr ;
		IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-column result arrays. Each name combines a T000M result-set prefix with the suffix
		/// of the A field it matches, so one result set spans several parallel arrays of matching
		/// types.
		/// </summary>
		long[] T000M12_A364EptNroSequ ;
		DateTime[] T000M12_A362EptDatReti ;
		string[] T000M12_A786UsbNom ;
		string[] T000M12_A946UsbNomFoto ;
		string[] T000M12_A884TiuDes ;
		string[] T000M12_A361EptCodUsua ;
		string[] T000M12_A363EptHorReti ;
		string[] T000M12_A365EptTipEmpr ;
		string[] T000M12_A787UsbCod ;
		string[] T000M12_A883TiuCod ;
		string[] T000M10_A786UsbNom ;
		string[] T000M10_A946UsbNomFoto ;
		string[] T000M10_A883TiuCod ;
		string[] T000M11_A884TiuDes ;
		string[] T000M13_A786UsbNom ;
		string[] T000M13_A946UsbNomFoto ;
		string[] T000M13_A883TiuCod ;
		string[] T000M14_A884TiuDes ;
		long[] T000M15_A364EptNroSequ ;
		long[] T000M9_A364EptNroSequ ;
		DateTime[] T000M9_A362EptDatReti ;
		string[] T000M9_A361EptCodUsua ;
		string[] T000M9_A363EptHorReti ;
		string[] T000M9_A365EptTipEmpr ;
		string[] T000M9_A787UsbCod ;
		long[] T000M16_A364EptNroSequ ;
		long[] T000M17_A364EptNroSequ ;
		long[] T000M18_A364EptNroSequ ;
		DateTime[] T000M18_A362EptDatReti ;
		string[] T000M18_A361EptCodUsua ;
		string[] T000M18_A363EptHorReti ;
		string[] T000M18_A365EptTipEmpr ;
		string[] T000M18_A787UsbCod ;
		string[] T000M22_A786UsbNom ;
		string[] T000M22_A946UsbNomFoto ;
		string[] T000M22_A883TiuCod ;
		string[] T000M23_A884TiuDes ;
		long[] T000M24_A364EptNroSequ ;
		long[] T000M25_A364EptNroSequ ;
		int[] T000M25_A359EpiNroTomb ;
		DateTime[] T000M25_A273DoeDatLimi ;
		string[] T000M25_A242DocDesL1Ti ;
		DateTime[] T000M25_A355EpiDatDevP ;
		DateTime[] T000M25_A354EpiDatDevE ;
		string[] T000M25_A84CaeNom ;
		string[] T000M25_A83CaeIndVesp ;
		DateTime[] T000M25_A356EpiDatReti ;
		string[] T000M25_A357EpiDesDado ;
		string[] T000M25_A353EpiCodBibU ;
		string[] T000M25_A358EpiIndDevo ;
		string[] T000M25_A360EpiTipPraz ;
		string[] T000M25_A1099EpiTipEmpr ;
		/// <summary>
		/// Boolean arrays starting with n carry null flags beside the value arrays of the same
		/// suffix, for example T000M25_n1099EpiTipEmpr beside T000M25_A1099EpiTipEmpr.
		/// </summary>
		bool[] T000M25_n1099EpiTipEmpr ;
		short[] T000M25_A1128EpiCodUnid ;
		bool[] T000M25_n1128EpiCodUnid ;
		short[] T000M25_A922UndCod ;
		int[] T000M25_A258DocNro ;
		string[] T000M25_A863TidCod ;
		int[] T000M25_A652PerNro ;
		bool[] T000M25_n652PerNro ;
		short[] T000M25_A281DoeNroSequ ;
		int[] T000M25_A317DvoNroVolu ;
		short[] T000M25_A316DvoNroTomo ;
		short[] T000M25_A79CaeCod ;
		string[] T000M4_A242DocDesL1Ti ;
		string[] T000M4_A863TidCod ;
		int[] T000M4_A652PerNro ;
		bool[] T000M4_n652PerNro ;
		DateTime[] T000M5_A273DoeDatLimi ;
		short[] T000M6_A79CaeCod ;
		string[] T000M7_A84CaeNom ;
		string[] T000M7_A83CaeIndVesp ;
		string[] T000M26_A242DocDesL1Ti ;
		string[] T000M26_A863TidCod ;
		int[] T000M26_A652PerNro ;
		bool[] T000M26_n652PerNro ;
		DateTime[] T000M27_A273DoeDatLimi ;
		short[] T000M28_A79CaeCod ;
		string[] T000M29_A84CaeNom ;
		string[] T000M29_A83CaeIndVesp ;
		long[] T000M30_A364EptNroSequ ;
		int[] T000M30_A359EpiNroTomb ;
		long[] T000M3_A364EptNroSequ ;
		int[] T000M3_A359EpiNroTomb ;
		DateTime[] T000M3_A355EpiDatDevP ;
		DateTime[] T000M3_A354EpiDatDevE ;
		DateTime[] T000M3_A356EpiDatReti ;
		string[] T000M3_A357EpiDesDado ;
		string[] T000M3_A353EpiCodBibU ;
		string[] T000M3_A358EpiIndDevo ;
		string[] T000M3_A360EpiTipPraz ;
		string[] T000M3_A1099EpiTipEmpr ;
		bool[] T000M3_n1099EpiTipEmpr ;
		short[] T000M3_A1128EpiCodUnid ;
		bool[] T000M3_n1128EpiCodUnid ;
		short[] T000M3_A922UndCod ;
		int[] T000M3_A258DocNro ;
		short[] T000M3_A281DoeNroSequ ;
		int[] T000M3_A317DvoNroVolu ;
		short[] T000M3_A316DvoNroTomo ;
		long[] T000M2_A364EptNroSequ ;
		int[] T000M2_A359EpiNroTomb ;
		DateTime[] T000M2_A355EpiDatDevP ;
		DateTime[] T000M2_A354EpiDatDevE ;
		DateTime[] T000M2_A356EpiDatReti ;
		string[] T000M2_A357EpiDesDado ;
		string[] T000M2_A353EpiCodBibU ;
		string[] T000M2_A358EpiIndDevo ;
		string[] T000M2_A360EpiTipPraz ;
		string[] T000M2_A1099EpiTipEmpr ;
		bool[] T000M2_n1099EpiTipEmpr ;
		short[] T000M2_A1128EpiCodUnid ;
		bool[] T000M2_n1128EpiCodUnid ;
		short[] T000M2_A922UndCod ;
		int[] T000M2_A258DocNro ;
		short[] T000M2_A281DoeNroSequ ;
		int[] T000M2_A317DvoNroVolu ;
		short[] T000M2_A316DvoNroTomo ;
		string[] T000M34_A242DocDesL1Ti ;
		string[] T000M34_A863TidCod ;
		int[] T000M34_A652PerNro ;
		bool[] T000M34_n652PerNro ;
		DateTime[] T000M35_A273DoeDatLimi ;
		short[] T000M36_A79CaeCod ;
		string[] T000M37_A84CaeNom ;
		string[] T000M37_A83CaeIndVesp ;
		long[] T000M38_A364EptNroSequ ;
		int[] T000M38_A359EpiNroTomb ;
		long[] T000M8_A364EptNroSequ ;
		DateTime[] T000M8_A362EptDatReti ;
		string[] T000M8_A361EptCodUsua ;
		string[] T000M8_A363EptHorReti ;
		string[] T000M8_A365EptTipEmpr ;
		string[] T000M8_A787UsbCod ;
		/// <summary>
		/// The numeric and four-digit string forms of the current Grid1 row index, starting at row
		/// 1 and "0001". The new-row request overwrites both from its parameters, and the string
		/// form is used to build per-row control names such as "EPITIPEMPR_0001".
		/// </summary>
		short nGXsfl_70_idx=1 ;
		string sGXsfl_70_idx="0001" ;
	}
}
