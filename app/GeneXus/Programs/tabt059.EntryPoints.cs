/*
 * Serves a web form that edits a record keyed by A258DocNro, together with a grid (Grid1) of child
 * rows whose fields carry the 45 suffix. The two constructors differ in ownership of the context:
 * one builds its own context and data stores, the other reuses a caller's. INITTRN reads the first
 * request parameter and picks one path: a dynamic call, one of the gxLoad_N lookups, a grid
 * new-row request, an AJAX event, or a plain page request. Only the event and plain-page paths
 * continue on to set up the radio control, form metadata and initial focus. The fields hold the
 * per-request state those steps share, plus parallel arrays that buffer data-store rows.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Data.NTier;
using System.Web.UI.HtmlControls;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public partial class tabt059 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Constructor used when this handler runs as the top-level program: it owns a fresh
		/// context, so IsMain is true and the theme is applied here.
		/// </summary>
		public tabt059( )
		{
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext( ));
			// The data stores must be loaded into the new context before GetDataStore can return
			// the "Default" store on the next line.
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// INITTRN sets the same theme again later, so requests that go through the plain-page
			// path end with this theme even if something changes it in between.
			context.SetTheme( "GeneXusX") ;
		}
		/// <summary>
		/// Constructor for running inside another program's request. It takes over the caller's
		/// context, sets IsMain to false, and neither loads data stores nor sets a theme. It
		/// therefore relies on the caller's context already holding a "Default" data store.
		/// </summary>
		public tabt059( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		/// <summary>
		/// Public entry point. It only delegates, so all per-request work happens in webExecute
		/// after isStatic has been reset.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}
		private void executePrivate( )
		{
			// isStatic is cleared before webExecute runs, so the request is handled in dynamic
			// mode.
			isStatic = false;
			webExecute();
		}
		/// <summary>
		/// Creates the radio control that INITTRN later names and fills. If INITTRN ran before
		/// this, its first use of radTidIndNroT would throw a NullReferenceException.
		/// </summary>
		protected override void createObjects( )
		{
			radTidIndNroT = new GXRadio();
		}
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}
		/// <summary>
		/// Per-request initialisation and dispatcher. Properties are reset first. Parameters are
		/// then taken one at a time with GetNextPar, so each branch must read them in the exact
		/// order the client sends them. Every AJAX branch switches the call mode before validating.
		/// If IsValidAjaxCall fails, it sets GxWebError to 1 and returns without running any
		/// handler.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			// entryPointCalled starts each request as false, so no value from an earlier request
			// carries over into this one.
			entryPointCalled = false ;
			gxfirstwebparm = GetNextPar( );
			// The raw parameter is kept before decryption. The plain-page branch below restores
			// this raw value, so that path works with the parameter as it arrived rather than with
			// the decrypted form.
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
			// A dynamic call consumes one more parameter and hands it to dyncall. It returns right
			// away, so none of the form setup further down runs.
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
			// Lookup by a string key: the key is stored in A863TidCod and echoed back to the
			// client under the same name before validation, then gxLoad_2 uses it.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_2") == 0 )
			{
				A863TidCod = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_2 (A863TidCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_3") == 0 )
			{
				// Numeric keys are parsed with NumberUtil.Val using "." as the decimal separator
				// and then cast. For example, the parameter "42" gives A652PerNro = 42, and the
				// client gets back "42", formatted with width 5, no decimals and leading spaces
				// trimmed.
				A652PerNro = (int)(NumberUtil.Val( GetNextPar( ), "."));
				// Clearing n652PerNro marks the just-read value as present. The same pattern
				// clears n683PrdCod and n433ForCod in their branches below.
				n652PerNro = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_3 (A652PerNro) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_4") == 0 )
			{
				// Same flow as the gxLoad_2 branch, except this key has a matching null flag that
				// is cleared because a value was received.
				A683PrdCod = GetNextPar( );
				n683PrdCod = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_4 (A683PrdCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_6") == 0 )
			{
				// A922UndCod is also read by the gxLoad_7 branch, so whichever branch ran last
				// decides what this field holds.
				A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				// Echoed with width 3, so the client shows it as, for example, "7" rather than a
				// padded value.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_6 (A922UndCod) ;
				return  ;
			}
			// Two keys arrive in a fixed order, UndCod first and then LocCod. Each is parsed and
			// echoed on its own, and then both go to gxLoad_7 together. Sending them in the other
			// order would swap the two keys.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				A922UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
				A509LocCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_7 (A922UndCod, A509LocCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
			{
				// String key for gxLoad_8. Like gxLoad_2, it has no null flag to clear.
				A899TpaCod = GetNextPar( );
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_8 (A899TpaCod) ;
				return  ;
			}
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_9") == 0 )
			{
				// The echo uses width 6, one wider than the width used for A652PerNro.
				A433ForCod = (int)(NumberUtil.Val( GetNextPar( ), "."));
				n433ForCod = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxLoad_9 (A433ForCod) ;
				return  ;
			}
			// An AJAX event is the only AJAX path that does not return early. After validation,
			// the next parameter replaces gxfirstwebparm, and control drops through to the normal
			// form setup below.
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
				// A new-row request for Grid1 reads three values in order: a row count, a numeric
				// row index and a string row index. These overwrite the defaults 1 and "0001",
				// then go to gxnrGrid1_newrow before returning.
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					nRC_Grid1 = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_49_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_49_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrid1_newrow( nRC_Grid1, nGXsfl_49_idx, sGXsfl_49_idx) ;
					return  ;
				}
				else
				{
					// For a plain page request, validation is called with false, and on success
					// the undecrypted first parameter saved earlier is put back.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The radio's name and exactly two options, with stored values "S" and "N", are set on
			// every request that reaches this point. This depends on createObjects having built
			// radTidIndNroT.
			radTidIndNroT.Name = "TIDINDNROT";
			radTidIndNroT.WebTags = "";
			radTidIndNroT.addItem("S", "Possui número do tombo", 0);
			radTidIndNroT.addItem("N", "Não possui número do tombo", 0);
			// Three name/value pairs are added to the form's meta collection before the page is
			// produced.
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "10_1_6-46473", 0) ;
			Form.Meta.addItem("Description", "Assinaturas", 0) ;
			// Clears the context's redirect location, user-return code and handled flag so that
			// nothing from earlier processing affects this request.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
			}
			// Initial focus goes to the DocNro edit control, and that choice is sent to the client
			// as the GX_FocusControl attribute.
			GX_FocusControl = edtDocNro_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			// The error flag starts as false on each request, before the theme is applied a second
			// time.
			wbErr = false;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Set to 1 by every failed IsValidAjaxCall check in INITTRN. INITENV returns early
		/// whenever this value is nonzero.
		/// </summary>
		protected short GxWebError ;
		protected short subGrid1_Backcolorstyle ;
		protected short nIsMod_45 ;
		protected short RcdFound5 ;
		protected short nRcdDeleted_45 ;
		protected short nBlankRcdCount45 ;
		protected short nRcdExists_45 ;
		protected short RcdFound45 ;
		protected short nBlankRcdUsr45 ;
		/// <summary>
		/// Parsed from request parameters in both the gxLoad_6 and gxLoad_7 branches, and held as a
		/// short.
		/// </summary>
		protected short A922UndCod ;
		/// <summary>
		/// Many fields come in pairs with the same type and suffix, one prefixed with Z and one
		/// with A, such as Z922UndCod and A922UndCod.
		/// </summary>
		protected short Z264DocQtdVolu ;
		protected short Z922UndCod ;
		protected short Z281DoeNroSequ ;
		protected short A509LocCod ;
		protected short Z509LocCod ;
		protected short Z283DoeQtdReno ;
		/// <summary>
		/// Row count of Grid1, read as the first parameter of a new-row request.
		/// </summary>
		protected short nRC_Grid1 ;
		/// <summary>
		/// Numeric row index of Grid1. Its default of 1 matches the string index default "0001",
		/// and a new-row request replaces both.
		/// </summary>
		protected short nGXsfl_49_idx=1 ;
		protected short GX_JID ;
		protected short Gx_BScreen ;
		protected short subGrid1_Backstyle ;
		protected short subGrid1_Collapsed ;
		protected short IsConfirmed ;
		protected short IsModified ;
		protected short AnyError ;
		protected short nKeyPressed ;
		protected short initialized ;
		protected short A264DocQtdVolu ;
		protected short A281DoeNroSequ ;
		protected short A283DoeQtdReno ;
		/// <summary>
		/// The *_Enabled and *_Visible integers hold per-control state for the edit fields, prompt
		/// images and buttons named in their suffixes.
		/// </summary>
		protected int edtDocNro_Enabled ;
		protected int trnEnded ;
		protected int bttBtn_get_Visible ;
		protected int bttBtn_get_Enabled ;
		protected int edtDocCodAssu_Enabled ;
		protected int edtDocQtdVolu_Enabled ;
		protected int edtTidCod_Enabled ;
		protected int imgprompt_863_Visible ;
		protected int edtTidDes_Enabled ;
		protected int edtPerNro_Enabled ;
		protected int imgprompt_652_Visible ;
		protected int edtPerDesLong_Enabled ;
		protected int edtavnRcdDeleted_45_Enabled ;
		protected int edtUndCod_Enabled ;
		protected int edtDoeNroSequ_Enabled ;
		protected int edtUndNomComp_Enabled ;
		protected int edtUndNomSigl_Enabled ;
		protected int edtDoeDatAqui_Enabled ;
		protected int edtTpaCod_Enabled ;
		protected int edtTpaDes_Enabled ;
		protected int edtLocCod_Enabled ;
		protected int edtLocNom_Enabled ;
		protected int edtDoeDatBaix_Enabled ;
		protected int edtDoeDesMoti_Enabled ;
		protected int edtDoeValor_Enabled ;
		protected int edtDoeDesMoed_Enabled ;
		protected int edtDoeDesObse_Enabled ;
		protected int edtForCod_Enabled ;
		protected int edtForNomComp_Enabled ;
		protected int edtDoeDatLimi_Enabled ;
		protected int edtDoeDatVali_Enabled ;
		protected int edtDoeCodProp_Enabled ;
		protected int edtDoeCodCent_Enabled ;
		protected int edtDoeQtdReno_Enabled ;
		protected int edtDoeIndNovo_Enabled ;
		protected int edtDoeCampo1L_Enabled ;
		protected int edtDoeCodAssi_Enabled ;
		protected int edtDoeNroAssi_Enabled ;
		protected int fRowAdded ;
		protected int bttBtn_enter_Visible ;
		protected int bttBtn_enter_Enabled ;
		protected int bttBtn_check_Visible ;
		protected int bttBtn_check_Enabled ;
		protected int bttBtn_cancel_Visible ;
		protected int bttBtn_delete_Visible ;
		protected int bttBtn_delete_Enabled ;
		protected int bttBtn_help_Visible ;
		/// <summary>
		/// Key value of the form's record, in its Z and A forms. The data-store buffers below also
		/// carry A258DocNro as their first column in many cases.
		/// </summary>
		protected int Z258DocNro ;
		protected int Z652PerNro ;
		protected int A258DocNro ;
		/// <summary>
		/// Set by the gxLoad_3 branch, which also clears n652PerNro. A row buffer for this value is
		/// paired with a bool array of the same suffix.
		/// </summary>
		protected int A652PerNro ;
		protected int GRID1_nFirstRecordOnPage ;
		protected int Z280DoeNroAssi ;
		protected int A280DoeNroAssi ;
		protected int Z433ForCod ;
		protected int A433ForCod ;
		protected int bttBtn_first_Visible ;
		protected int bttBtn_previous_Visible ;
		protected int bttBtn_next_Visible ;
		protected int bttBtn_last_Visible ;
		protected int bttBtn_select_Visible ;
		protected int subGrid1_Backcolor ;
		protected int subGrid1_Allbackcolor ;
		protected int imgprompt_922_Visible ;
		protected int imgprompt_899_Visible ;
		protected int imgprompt_509_Visible ;
		protected int imgprompt_433_Visible ;
		protected int defedtDoeNroSequ_Enabled ;
		protected int defedtUndCod_Enabled ;
		protected int idxLst ;
		/// <summary>
		/// The only decimal attribute on the child row, stored in both A and Z forms, with array
		/// buffers T000942, T00093 and T00092.
		/// </summary>
		protected decimal A96DoeValor ;
		protected decimal Z96DoeValor ;
		protected string sPrefix ;
		protected string scmdbuf ;
		/// <summary>
		/// First request parameter after decryption. INITTRN compares it with the dispatch names,
		/// replaces it in the event branch, and restores it from the raw backup in the plain-page
		/// branch.
		/// </summary>
		protected string gxfirstwebparm ;
		protected string gxfirstwebparm_bkp ;
		/// <summary>
		/// String lookup keys filled from the gxLoad_2, gxLoad_4 and gxLoad_8 parameters
		/// respectively.
		/// </summary>
		protected string A863TidCod ;
		protected string A683PrdCod ;
		protected string A899TpaCod ;
		protected string PreviousTooltip ;
		protected string PreviousCaption ;
		protected string GX_FocusControl ;
		/// <summary>
		/// Holds the control name that INITTRN places in GX_FocusControl as the initial focus
		/// target.
		/// </summary>
		protected string edtDocNro_Internalname ;
		protected string sStyleString ;
		protected string tblTable1_Internalname ;
		protected string TempTags ;
		protected string ClassString ;
		protected string StyleString ;
		protected string bttBtn_first_Internalname ;
		protected string bttBtn_first_Jsonclick ;
		protected string bttBtn_previous_Internalname ;
		protected string bttBtn_previous_Jsonclick ;
		protected string bttBtn_next_Internalname ;
		protected string bttBtn_next_Jsonclick ;
		protected string bttBtn_last_Internalname ;
		protected string bttBtn_last_Jsonclick ;
		protected string bttBtn_select_Internalname ;
		protected string bttBtn_select_Jsonclick ;
		protected string edtDocNro_Jsonclick ;
		protected string bttBtn_get_Internalname ;
		protected string bttBtn_get_Jsonclick ;
		protected string edtDocCodAssu_Internalname ;
		protected string A234DocCodAssu ;
		protected string edtDocCodAssu_Jsonclick ;
		protected string edtDocQtdVolu_Internalname ;
		protected string edtDocQtdVolu_Jsonclick ;
		protected string edtTidCod_Internalname ;
		protected string edtTidCod_Jsonclick ;
		protected string imgprompt_863_Internalname ;
		protected string imgprompt_863_Link ;
		protected string edtTidDes_Internalname ;
		protected string A868TidDes ;
		protected string edtTidDes_Jsonclick ;
		protected string radTidIndNroT_Internalname ;
		protected string A872TidIndNroT ;
		protected string radTidIndNroT_Jsonclick ;
		protected string edtPerNro_Internalname ;
		protected string edtPerNro_Jsonclick ;
		protected string imgprompt_652_Internalname ;
		protected string imgprompt_652_Link ;
		protected string edtPerDesLong_Internalname ;
		protected string A643PerDesLong ;
		protected string edtPerDesLong_Jsonclick ;
		protected string A925UndNomComp ;
		protected string A926UndNomSigl ;
		protected string A900TpaDes ;
		protected string A512LocNom ;
		protected string A277DoeDesMoti ;
		protected string A276DoeDesMoed ;
		protected string A278DoeDesObse ;
		protected string A444ForNomComp ;
		protected string A270DoeCodProp ;
		protected string A269DoeCodCent ;
		protected string A279DoeIndNovo ;
		protected string A267DoeCampo1L ;
		protected string A268DoeCodAssi ;
		/// <summary>
		/// Gx_mode and the sMode fields store mode strings as text.
		/// </summary>
		protected string Gx_mode ;
		protected string sMode45 ;
		protected string edtavnRcdDeleted_45_Internalname ;
		protected string edtUndCod_Internalname ;
		protected string edtDoeNroSequ_Internalname ;
		protected string edtUndNomComp_Internalname ;
		protected string edtUndNomSigl_Internalname ;
		protected string edtDoeDatAqui_Internalname ;
		protected string edtTpaCod_Internalname ;
		protected string edtTpaDes_Internalname ;
		protected string edtLocCod_Internalname ;
		protected string edtLocNom_Internalname ;
		protected string edtDoeDatBaix_Internalname ;
		protected string edtDoeDesMoti_Internalname ;
		protected string edtDoeValor_Internalname ;
		protected string edtDoeDesMoed_Internalname ;
		protected string edtDoeDesObse_Internalname ;
		protected string edtForCod_Internalname ;
		protected string edtForNomComp_Internalname ;
		protected string edtDoeDatLimi_Internalname ;
		protected string edtDoeDatVali_Internalname ;
		protected string edtDoeCodProp_Internalname ;
		protected string edtDoeCodCent_Internalname ;
		protected string edtDoeQtdReno_Internalname ;
		protected string edtDoeIndNovo_Internalname ;
		protected string edtDoeCampo1L_Internalname ;
		protected string edtDoeCodAssi_Internalname ;
		protected string edtDoeNroAssi_Internalname ;
		protected string bttBtn_enter_Internalname ;
		protected string bttBtn_enter_Jsonclick ;
		protected string bttBtn_check_Internalname ;
		protected string bttBtn_check_Jsonclick ;
		protected string bttBtn_cancel_Internalname ;
		protected string bttBtn_cancel_Jsonclick ;
		protected string bttBtn_delete_Internalname ;
		protected string bttBtn_delete_Jsonclick ;
		protected string bttBtn_help_Internalname ;
		protected string bttBtn_help_Jsonclick ;
		protected string Z234DocCodAssu ;
		protected string Z863TidCod ;
		protected string A684PrdDes ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string sMode5 ;
		protected string Z277DoeDesMoti ;
		protected string Z276DoeDesMoed ;
		protected string Z278DoeDesObse ;
		protected string Z270DoeCodProp ;
		protected string Z269DoeCodCent ;
		protected string Z279DoeIndNovo ;
		protected string Z267DoeCampo1L ;
		protected string Z268DoeCodAssi ;
		protected string Z899TpaCod ;
		protected string Z868TidDes ;
		protected string Z872TidIndNroT ;
		protected string Z683PrdCod ;
		protected string Z643PerDesLong ;
		protected string Z684PrdDes ;
		protected string Z925UndNomComp ;
		protected string Z926UndNomSigl ;
		protected string Z900TpaDes ;
		protected string Z512LocNom ;
		protected string Z444ForNomComp ;
		protected string imgprompt_922_Internalname ;
		protected string imgprompt_899_Internalname ;
		protected string imgprompt_509_Internalname ;
		protected string imgprompt_433_Internalname ;
		/// <summary>
		/// String form of the Grid1 row index. It defaults to "0001" alongside the numeric default
		/// of 1, and a new-row request overwrites it.
		/// </summary>
		protected string sGXsfl_49_idx="0001" ;
		protected string subGrid1_Class ;
		protected string subGrid1_Linesclass ;
		protected string imgprompt_433_Link ;
		protected string imgprompt_899_Link ;
		protected string imgprompt_509_Link ;
		protected string imgprompt_922_Link ;
		protected string ROClassString ;
		protected string edtavnRcdDeleted_45_Jsonclick ;
		protected string edtUndCod_Jsonclick ;
		protected string edtDoeNroSequ_Jsonclick ;
		protected string edtUndNomComp_Jsonclick ;
		protected string edtUndNomSigl_Jsonclick ;
		protected string edtDoeDatAqui_Jsonclick ;
		protected string edtTpaCod_Jsonclick ;
		protected string edtTpaDes_Jsonclick ;
		protected string edtLocCod_Jsonclick ;
		protected string edtLocNom_Jsonclick ;
		protected string edtDoeDatBaix_Jsonclick ;
		protected string edtDoeDesMoti_Jsonclick ;
		protected string edtDoeValor_Jsonclick ;
		protected string edtDoeDesMoed_Jsonclick ;
		protected string edtDoeDesObse_Jsonclick ;
		protected string edtForCod_Jsonclick ;
		protected string edtForNomComp_Jsonclick ;
		protected string edtDoeDatLimi_Jsonclick ;
		protected string edtDoeDatVali_Jsonclick ;
		protected string edtDoeCodProp_Jsonclick ;
		protected string edtDoeCodCent_Jsonclick ;
		protected string edtDoeQtdReno_Jsonclick ;
		protected string edtDoeIndNovo_Jsonclick ;
		protected string edtDoeCampo1L_Jsonclick ;
		protected string edtDoeCodAssi_Jsonclick ;
		protected string edtDoeNroAssi_Jsonclick ;
		protected string GXCCtl ;
		protected string GXt_char30 ;
		protected string GXt_char29 ;
		protected string GXt_char28 ;
		protected string GXt_char27 ;
		protected string GXt_char26 ;
		protected string GXt_char25 ;
		protected string GXt_char24 ;
		protected string GXt_char23 ;
		protected string GXt_char22 ;
		protected string GXt_char21 ;
		protected string GXt_char20 ;
		protected string GXt_char19 ;
		protected string GXt_char18 ;
		protected string GXt_char17 ;
		protected string GXt_char16 ;
		protected string GXt_char15 ;
		protected string GXt_char14 ;
		protected string GXt_char13 ;
		protected string GXt_char12 ;
		protected string GXt_char11 ;
		protected string GXt_char10 ;
		protected string GXt_char9 ;
		protected string GXt_char8 ;
		protected string GXt_char7 ;
		protected string GXt_char6 ;
		protected string GXt_char5 ;
		protected string GXt_char4 ;
		protected string GXt_char3 ;
		protected string GXt_char2 ;
		protected string GXt_char1 ;
		protected string GXt_char31 ;
		protected string GXt_char32 ;
		protected string GXt_char33 ;
		protected string GXt_char34 ;
		protected string GXt_char35 ;
		protected string GXt_char36 ;
		protected string GXt_char37 ;
		protected string GXt_char38 ;
		protected string GXt_char39 ;
		protected string GXt_char40 ;
		protected string GXt_char41 ;
		protected string GXt_char42 ;
		protected string GXt_char43 ;
		protected string GXt_char44 ;
		protected string GXt_char45 ;
		protected string GXt_char46 ;
		protected string GXt_char47 ;
		protected string GXt_char48 ;
		protected string GXt_char49 ;
		protected string GXt_char50 ;
		protected string GXt_char51 ;
		protected string GXt_char52 ;
		protected string GXt_char53 ;
		protected string GXt_char54 ;
		protected string GXt_char55 ;
		protected string GXt_char56 ;
		protected string GXt_char57 ;
		protected string GXt_char58 ;
		protected string GXt_char59 ;
		/// <summary>
		/// Dynamic URL and form-process strings kept among the page state fields.
		/// </summary>
		protected string sDynURL ;
		protected string FormProcess ;
		protected string GXt_char60 ;
		protected string subGrid1_Internalname ;
		protected string GXt_char61 ;
		/// <summary>
		/// Date attributes of the child row, each with a Z counterpart of the same suffix.
		/// </summary>
		protected DateTime A271DoeDatAqui ;
		protected DateTime A272DoeDatBaix ;
		protected DateTime A273DoeDatLimi ;
		protected DateTime A275DoeDatVali ;
		protected DateTime Z271DoeDatAqui ;
		protected DateTime Z272DoeDatBaix ;
		protected DateTime Z273DoeDatLimi ;
		protected DateTime Z275DoeDatVali ;
		/// <summary>
		/// Reset to false at the start of INITTRN.
		/// </summary>
		protected bool entryPointCalled ;
		/// <summary>
		/// Null indicators for the three nullable keys PerNro, PrdCod and ForCod. They are the only
		/// attributes that have bool buffer arrays alongside their value arrays below.
		/// </summary>
		protected bool n652PerNro ;
		protected bool n683PrdCod ;
		protected bool n433ForCod ;
		protected bool wbErr ;
		protected bool Gx_longc ;
		/// <summary>
		/// Grid1 container, row and column objects used to build the child-row grid.
		/// </summary>
		protected GXWebGrid Grid1Container ;
		protected GXWebRow Grid1Row ;
		protected GXWebColumn Grid1Column ;
		/// <summary>
		/// Page form whose Meta collection INITTRN fills.
		/// </summary>
		protected GeneXus.Http.GXWebForm Form ;
		/// <summary>
		/// Set by both constructors from the context's "Default" data store.
		/// </summary>
		protected IGxDataStore dsDefault ;
		/// <summary>
		/// Built in createObjects. INITTRN then sets its name and two options.
		/// </summary>
		protected GXRadio radTidIndNroT ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers are parallel arrays, one for each column a statement returns. A bool array
		/// appears next to a nullable column and shares its suffix, as with T000913_n683PrdCod and
		/// T000913_n652PerNro here.
		/// </summary>
		protected string[] T000913_A683PrdCod ;
		protected bool[] T000913_n683PrdCod ;
		protected int[] T000913_A258DocNro ;
		protected string[] T000913_A234DocCodAssu ;
		protected short[] T000913_A264DocQtdVolu ;
		protected string[] T000913_A868TidDes ;
		protected string[] T000913_A872TidIndNroT ;
		protected string[] T000913_A643PerDesLong ;
		protected string[] T000913_A684PrdDes ;
		protected string[] T000913_A863TidCod ;
		protected int[] T000913_A652PerNro ;
		protected bool[] T000913_n652PerNro ;
		/// <summary>
		/// Description and indicator columns for TidCod, used by the T000910, T000914 and T000924
		/// buffers.
		/// </summary>
		protected string[] T000910_A868TidDes ;
		protected string[] T000910_A872TidIndNroT ;
		protected string[] T000911_A683PrdCod ;
		protected bool[] T000911_n683PrdCod ;
		protected string[] T000911_A643PerDesLong ;
		protected string[] T000912_A684PrdDes ;
		protected string[] T000914_A868TidDes ;
		protected string[] T000914_A872TidIndNroT ;
		protected string[] T000915_A683PrdCod ;
		protected bool[] T000915_n683PrdCod ;
		protected string[] T000915_A643PerDesLong ;
		protected string[] T000916_A684PrdDes ;
		/// <summary>
		/// Buffers holding only A258DocNro, one key column per statement.
		/// </summary>
		protected int[] T000917_A258DocNro ;
		/// <summary>
		/// T00099, T000920 and T00098 share one column list: DocNro, DocCodAssu, DocQtdVolu, TidCod
		/// and PerNro with its null flag.
		/// </summary>
		protected int[] T00099_A258DocNro ;
		protected string[] T00099_A234DocCodAssu ;
		protected short[] T00099_A264DocQtdVolu ;
		protected string[] T00099_A863TidCod ;
		protected int[] T00099_A652PerNro ;
		protected bool[] T00099_n652PerNro ;
		protected int[] T000918_A258DocNro ;
		protected int[] T000919_A258DocNro ;
		protected int[] T000920_A258DocNro ;
		protected string[] T000920_A234DocCodAssu ;
		protected short[] T000920_A264DocQtdVolu ;
		protected string[] T000920_A863TidCod ;
		protected int[] T000920_A652PerNro ;
		protected bool[] T000920_n652PerNro ;
		protected string[] T000924_A868TidDes ;
		protected string[] T000924_A872TidIndNroT ;
		protected string[] T000925_A683PrdCod ;
		protected bool[] T000925_n683PrdCod ;
		protected string[] T000925_A643PerDesLong ;
		protected string[] T000926_A684PrdDes ;
		/// <summary>
		/// From T000927 to T000941, each buffer starts with A258DocNro, and most then add the key
		/// columns of another entity tied to the same document.
		/// </summary>
		protected int[] T000927_A258DocNro ;
		protected int[] T000927_A113CedNroItem ;
		protected short[] T000927_A112CedNroArti ;
		protected short[] T000927_A115CedNroSeqC ;
		protected short[] T000927_A114CedNroRepC ;
		protected int[] T000928_A258DocNro ;
		protected int[] T000928_A135CmtNroSequ ;
		protected int[] T000929_A258DocNro ;
		protected int[] T000929_A301DviNroItem ;
		protected short[] T000929_A302DviNroVinc ;
		protected int[] T000930_A258DocNro ;
		protected int[] T000930_A317DvoNroVolu ;
		protected int[] T000931_A258DocNro ;
		protected short[] T000931_A922UndCod ;
		protected short[] T000931_A281DoeNroSequ ;
		protected int[] T000932_A258DocNro ;
		protected string[] T000932_A130CmdCodSist ;
		protected int[] T000933_A258DocNro ;
		protected short[] T000933_A231DntNroSequ ;
		protected int[] T000934_A258DocNro ;
		protected short[] T000934_A180DavNroSeq ;
		protected int[] T000935_A258DocNro ;
		protected int[] T000935_A334EdiNro ;
		protected int[] T000936_A258DocNro ;
		protected string[] T000936_A682PlrTip ;
		protected int[] T000936_A681PlrNro ;
		protected int[] T000937_A258DocNro ;
		protected int[] T000937_A727ResNroSeq ;
		protected int[] T000938_A258DocNro ;
		protected short[] T000938_A289DpcNroSeq ;
		protected int[] T000939_A258DocNro ;
		protected short[] T000939_A288DonNroSeq ;
		protected int[] T000940_A258DocNro ;
		protected short[] T000940_A176DauNroSequ ;
		protected int[] T000941_A258DocNro ;
		/// <summary>
		/// Full child-row buffer: the sequence, the row's own attributes, the looked-up
		/// descriptions, and the four lookup keys, with a null flag for ForCod.
		/// </summary>
		protected int[] T000942_A258DocNro ;
		protected short[] T000942_A281DoeNroSequ ;
		protected string[] T000942_A925UndNomComp ;
		protected string[] T000942_A926UndNomSigl ;
		protected DateTime[] T000942_A271DoeDatAqui ;
		protected string[] T000942_A900TpaDes ;
		protected string[] T000942_A512LocNom ;
		protected DateTime[] T000942_A272DoeDatBaix ;
		protected string[] T000942_A277DoeDesMoti ;
		protected decimal[] T000942_A96DoeValor ;
		protected string[] T000942_A276DoeDesMoed ;
		protected string[] T000942_A278DoeDesObse ;
		protected string[] T000942_A444ForNomComp ;
		protected DateTime[] T000942_A273DoeDatLimi ;
		protected DateTime[] T000942_A275DoeDatVali ;
		protected string[] T000942_A270DoeCodProp ;
		protected string[] T000942_A269DoeCodCent ;
		protected short[] T000942_A283DoeQtdReno ;
		protected string[] T000942_A279DoeIndNovo ;
		protected string[] T000942_A267DoeCampo1L ;
		protected string[] T000942_A268DoeCodAssi ;
		protected int[] T000942_A280DoeNroAssi ;
		protected short[] T000942_A922UndCod ;
		protected short[] T000942_A509LocCod ;
		protected string[] T000942_A899TpaCod ;
		protected int[] T000942_A433ForCod ;
		protected bool[] T000942_n433ForCod ;
		/// <summary>
		/// Single-statement lookups for each child-row reference: unit names, location name, type
		/// description and ForCod name.
		/// </summary>
		protected string[] T00094_A925UndNomComp ;
		protected string[] T00094_A926UndNomSigl ;
		protected string[] T00095_A512LocNom ;
		protected string[] T00096_A900TpaDes ;
		protected string[] T00097_A444ForNomComp ;
		protected string[] T000943_A925UndNomComp ;
		protected string[] T000943_A926UndNomSigl ;
		protected string[] T000944_A512LocNom ;
		protected string[] T000945_A900TpaDes ;
		protected string[] T000946_A444ForNomComp ;
		protected int[] T000947_A258DocNro ;
		protected short[] T000947_A922UndCod ;
		protected short[] T000947_A281DoeNroSequ ;
		/// <summary>
		/// T00093 and T00092 have identical column lists, covering each stored child-row column
		/// without the looked-up descriptions.
		/// </summary>
		protected int[] T00093_A258DocNro ;
		protected short[] T00093_A281DoeNroSequ ;
		protected DateTime[] T00093_A271DoeDatAqui ;
		protected DateTime[] T00093_A272DoeDatBaix ;
		protected string[] T00093_A277DoeDesMoti ;
		protected decimal[] T00093_A96DoeValor ;
		protected string[] T00093_A276DoeDesMoed ;
		protected string[] T00093_A278DoeDesObse ;
		protected DateTime[] T00093_A273DoeDatLimi ;
		protected DateTime[] T00093_A275DoeDatVali ;
		protected string[] T00093_A270DoeCodProp ;
		protected string[] T00093_A269DoeCodCent ;
		protected short[] T00093_A283DoeQtdReno ;
		protected string[] T00093_A279DoeIndNovo ;
		protected string[] T00093_A267DoeCampo1L ;
		protected string[] T00093_A268DoeCodAssi ;
		protected int[] T00093_A280DoeNroAssi ;
		protected short[] T00093_A922UndCod ;
		protected short[] T00093_A509LocCod ;
		protected string[] T00093_A899TpaCod ;
		protected int[] T00093_A433ForCod ;
		protected bool[] T00093_n433ForCod ;
		protected int[] T00092_A258DocNro ;
		protected short[] T00092_A281DoeNroSequ ;
		protected DateTime[] T00092_A271DoeDatAqui ;
		protected DateTime[] T00092_A272DoeDatBaix ;
		protected string[] T00092_A277DoeDesMoti ;
		protected decimal[] T00092_A96DoeValor ;
		protected string[] T00092_A276DoeDesMoed ;
		protected string[] T00092_A278DoeDesObse ;
		protected DateTime[] T00092_A273DoeDatLimi ;
		protected DateTime[] T00092_A275DoeDatVali ;
		protected string[] T00092_A270DoeCodProp ;
		protected string[] T00092_A269DoeCodCent ;
		protected short[] T00092_A283DoeQtdReno ;
		protected string[] T00092_A279DoeIndNovo ;
		protected string[] T00092_A267DoeCampo1L ;
		protected string[] T00092_A268DoeCodAssi ;
		protected int[] T00092_A280DoeNroAssi ;
		protected short[] T00092_A922UndCod ;
		protected short[] T00092_A509LocCod ;
		protected string[] T00092_A899TpaCod ;
		protected int[] T00092_A433ForCod ;
		protected bool[] T00092_n433ForCod ;
		protected string[] T000951_A925UndNomComp ;
		protected string[] T000951_A926UndNomSigl ;
		protected string[] T000952_A900TpaDes ;
		protected string[] T000953_A512LocNom ;
		protected string[] T000954_A444ForNomComp ;
		/// <summary>
		/// Buffers from T000955 to T000958 start with the child row's three key columns, DocNro,
		/// UndCod and DoeNroSequ, and some add further key columns of another entity.
		/// </summary>
		protected int[] T000955_A258DocNro ;
		protected short[] T000955_A922UndCod ;
		protected short[] T000955_A281DoeNroSequ ;
		protected string[] T000955_A97CctCod ;
		protected int[] T000956_A258DocNro ;
		protected short[] T000956_A922UndCod ;
		protected short[] T000956_A281DoeNroSequ ;
		protected int[] T000956_A169CurCod ;
		protected short[] T000956_A186DcpNro ;
		protected int[] T000957_A258DocNro ;
		protected short[] T000957_A922UndCod ;
		protected short[] T000957_A281DoeNroSequ ;
		protected int[] T000957_A317DvoNroVolu ;
		protected short[] T000957_A316DvoNroTomo ;
		protected int[] T000958_A258DocNro ;
		protected short[] T000958_A922UndCod ;
		protected short[] T000958_A281DoeNroSequ ;
		protected int[] T00098_A258DocNro ;
		protected string[] T00098_A234DocCodAssu ;
		protected short[] T00098_A264DocQtdVolu ;
		protected string[] T00098_A863TidCod ;
		protected int[] T00098_A652PerNro ;
		protected bool[] T00098_n652PerNro ;
		/// <summary>
		/// Object collection kept as a field next to the data-store buffers.
		/// </summary>
		protected GxUnknownObjectCollection isValidOutput ;
	}

}
