/*
 * Serves a search-results web page. Fifteen filter values come either through the ref parameters
 * of execute or as positional URL parameters read by INITWEB, and both paths store them in the
 * same fields. webExecute prepares controls and parameters and then runs the master page object
 * with this instance set as its data area. The render overrides write the HTML head, the opening
 * form tag, the body and the closing form. The form's action URL re-encodes the fifteen fields in
 * the INITWEB order, so a postback restores the same filters. START462 resets per-request state,
 * and WB460 with the wb_table*e methods writes the body in nested pieces guarded by wbLoad.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class zaldavan : GXDataArea {
		/// <summary>
		/// Standalone entry point: builds its own context, loads every data store into it, and
		/// marks the page as main before taking the "Default" store.
		/// </summary>
		public zaldavan() {
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		/// <summary>
		/// Used when a caller already owns a context. LoadDataStores is not called here, so the
		/// "Default" store is looked up directly on the given context, and IsMain is false.
		/// </summary>
		public zaldavan(IGxContext context) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies each ref argument into its field, runs the page, then copies every field back, so
		/// any change made while the page runs reaches the caller. aP3_AnoEdicIni goes to
		/// AV180AnoEd and aP4_AnoEdicFim to AV179AnoEd, so the numeric prefixes do not follow the
		/// parameter order.
		/// </summary>
		public void execute(ref string aP0_TidCod, ref short aP1_UndCodFiltro, ref short aP2_LocCodFiltro, ref short aP3_AnoEdicIni, ref short aP4_AnoEdicFim, ref string aP5_IdiCod, ref string aP6_TipCons1, ref string aP7_Expressao1, ref string aP8_TipCons2, ref string aP9_Expressao2, ref string aP10_ParTipForm, ref string aP11_booleana, ref string aP12_TipPesquisa, ref string aP13_IncluiPeriodico, ref string aP14_IndDeveTerExemplar)
		{
			this.AV154TidCo = aP0_TidCod;
			this.AV200UndCo = aP1_UndCodFiltro;
			this.AV201LocCo = aP2_LocCodFiltro;
			this.AV180AnoEd = aP3_AnoEdicIni;
			this.AV179AnoEd = aP4_AnoEdicFim;
			this.AV183IdiCo = aP5_IdiCod;
			this.AV83TipCon = aP6_TipCons1;
			this.AV172Expre = aP7_Expressao1;
			this.AV84TipCon = aP8_TipCons2;
			this.AV182Expre = aP9_Expressao2;
			this.AV155ParTi = aP10_ParTipForm;
			this.AV181boole = aP11_booleana;
			this.AV187TipPe = aP12_TipPesquisa;
			this.AV178Inclu = aP13_IncluiPeriodico;
			this.AV222IndDe = aP14_IndDeveTerExemplar;
			// The copy-back below must stay after this call, or the caller would get its own
			// inputs back unchanged.
			executePrivate();
			aP0_TidCod=this.AV154TidCo;
			aP1_UndCodFiltro=this.AV200UndCo;
			aP2_LocCodFiltro=this.AV201LocCo;
			aP3_AnoEdicIni=this.AV180AnoEd;
			aP4_AnoEdicFim=this.AV179AnoEd;
			aP5_IdiCod=this.AV183IdiCo;
			aP6_TipCons1=this.AV83TipCon;
			aP7_Expressao1=this.AV172Expre;
			aP8_TipCons2=this.AV84TipCon;
			aP9_Expressao2=this.AV182Expre;
			aP10_ParTipForm=this.AV155ParTi;
			aP11_booleana=this.AV181boole;
			aP12_TipPesquisa=this.AV187TipPe;
			aP13_IncluiPeriodico=this.AV178Inclu;
			aP14_IndDeveTerExemplar=this.AV222IndDe;
		}

		/// <summary>
		/// Clears isStatic before handing off to webExecute, which performs the whole request
		/// cycle.
		/// </summary>
		private void executePrivate()
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// webExecute calls this first, so the checkbox object exists before initialize and INITWEB
		/// run.
		/// </summary>
		protected override void createObjects( )
		{
			chkavIndlinhaselecionada = new GXCheckbox();
		}

		/// <summary>
		/// Resets gxajaxcallmode to 0 on every request. It reads the fifteen positional parameters
		/// only while nGotPars is zero, in the same order that RenderHtmlOpenForm writes them into
		/// the form action.
		/// </summary>
		protected void INITWEB( )
		{
			initpars() ;
			gxajaxcallmode = 0;
			if ( nGotPars == 0 )
			{
				gxfirstwebparm = GetNextPar();
				this.AV154TidCo = gxfirstwebparm;
				// NumberUtil.Val yields a decimal, and the cast to short drops any fraction toward
				// zero, so "3.7" becomes 3. A value outside -32768..32767 makes the
				// decimal-to-short conversion throw instead of wrapping.
				this.AV200UndCo = (short)(NumberUtil.Val( GetNextPar( ), ""));
				this.AV201LocCo = (short)(NumberUtil.Val( GetNextPar( ), ""));
				this.AV180AnoEd = (short)(NumberUtil.Val( GetNextPar( ), ""));
				this.AV179AnoEd = (short)(NumberUtil.Val( GetNextPar( ), ""));
				this.AV183IdiCo = GetNextPar( );
				this.AV83TipCon = GetNextPar( );
				this.AV172Expre = GetNextPar( );
				this.AV84TipCon = GetNextPar( );
				this.AV182Expre = GetNextPar( );
				this.AV155ParTi = GetNextPar( );
				this.AV181boole = GetNextPar( );
				this.AV187TipPe = GetNextPar( );
				this.AV178Inclu = GetNextPar( );
				this.AV222IndDe = GetNextPar( );
			}
		}

		/// <summary>
		/// The order is fixed: controls first, then initialization, then parameters. The master
		/// page runs only on a non-ajax call with no web error, and cleanup runs on both branches.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
			INITWEB( ) ;
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				// The master page class is loaded by name. It gets a new GxContext that reuses
				// this context's handle, data stores and HttpContext.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("GeneXus.Programs","galtetix", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
				// The data area is set on the master page before its webExecute runs.
				MasterPageObj.setDataArea(this);
				MasterPageObj.webExecute();
			}
			cleanup();
		}

		/// <summary>
		/// START462 is skipped when PA462 leaves GxWebError nonzero. The return value is the
		/// gxajaxcallmode that INITWEB set.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA462( ) ;
			if ( ( GxWebError == 0 ) )
			{
				START462( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Forces an HTML, no-cache response and then writes the head meta tags. Form.Meta and
		/// Form.Metaequiv are indexed from 1, so each loop runs while idxLst &lt;= ItemCount.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			wbTemp = context.ResponseContentType( "text/html");
			wbTemp = context.SetHeader("pragma", "no-cache");
			WriteHtmlTextNl( "<html>") ;
			WriteHtmlTextNl( "<head>") ;
			idxLst = 1;
			while ( idxLst <= ((GXWebListControl)Form.Meta).ItemCount )
			{
				WriteHtmlText( "<meta name=\""+StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Meta).getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
			WriteHtmlTextNl( "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=EmulateIE7\"/>") ;
			// This first pass over Metaequiv writes nothing. It looks for a content-type entry,
			// comparing in lower case, and uses that entry's text as the response content type.
			// Example: an item ("Content-Type", "text/html; charset=ISO-8859-1") sets that type
			// and suppresses the default UTF-8 meta tag.
			idxLst = 1;
			addContentType = true;
			while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
			{
				if ( StringUtil.StrCmp(StringUtil.Lower( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst)), "content-type") == 0 )
				{
					addContentType = false;
					wbTemp = context.ResponseContentType( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst));
				}
				idxLst = (int)(idxLst+1);
			}
			if ( addContentType )
			{
				WriteHtmlTextNl( "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"/>") ;
			}
			// The third pass writes every Metaequiv entry, including any content-type entry found
			// above.
			idxLst = 1;
			while ( idxLst <= ((GXWebListControl)Form.Metaequiv).ItemCount )
			{
				WriteHtmlText( "<meta http-equiv=\""+StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemValue(idxLst))+"\" content=\"") ;
				SendWebValue( StringUtil.RTrim( ((GXWebListControl)Form.Metaequiv).getItemText(idxLst))) ;
				WriteHtmlTextNl( "\"/>") ;
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Writes the title, an optional BASE tag, the styles, the script includes and the header
		/// HTML, then opens the body and the form.
		/// </summary>
		public override void RenderHtmlOpenForm( )
		{
			WriteHtmlText( "<title>") ;
			WriteHtmlText( Form.Caption) ;
			WriteHtmlTextNl( "</title>") ;
			// The BASE tag is emitted only when sDynURL is non-empty.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxtypes.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxballoon.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfwddcl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxfrmutl.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxcallrpc.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "gxautosuggest.js")+"\"></script>") ;
			WriteHtmlTextNl( "<script language=\"JavaScript\" src=\""+convertURL( "setevent.js")+"\"></script>") ;
			WriteHtmlText( Form.Headerrawhtml) ;
			WriteHtmlTextNl( "</head>") ;
			FormProcess = " onload=\"gxonload();\" onkeyup=\"form_onkeyup(event)\" onkeypress=\"form_onkeypress(event,false,false)\" onkeydown=\"form_onkeypress(null,false,false)\"" ;
			WriteHtmlText( "<body") ;
			// A background attribute is written only when Form.Background is not blank after
			// trimming trailing spaces.
			if ( StringUtil.StrCmp("", StringUtil.RTrim( Form.Background)) != 0 )
			{
				WriteHtmlText( " background=\""+convertURL( Form.Background)+"\"") ;
			}
			WriteHtmlText( " class=\"Form\"  bgcolor=\""+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
			skipLines(1);
			// The action URL carries the fifteen filter fields, comma-separated and URL-encoded,
			// in INITWEB's reading order. Strings are right-trimmed, and shorts are turned into
			// text by concatenation, so AV200UndCo = 5 gives "5" and an empty filter gives two
			// adjacent commas. Reordering these values breaks postbacks.
			WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return GXValidForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"POST\" ACTION=\""+formatLink("zaldavan.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV154TidCo))+","+UrlEncode(""+AV200UndCo)+","+UrlEncode(""+AV201LocCo)+","+UrlEncode(""+AV180AnoEd)+","+UrlEncode(""+AV179AnoEd)+","+UrlEncode(StringUtil.RTrim(AV183IdiCo))+","+UrlEncode(StringUtil.RTrim(AV83TipCon))+","+UrlEncode(StringUtil.RTrim(AV172Expre))+","+UrlEncode(StringUtil.RTrim(AV84TipCon))+","+UrlEncode(StringUtil.RTrim(AV182Expre))+","+UrlEncode(StringUtil.RTrim(AV155ParTi))+","+UrlEncode(StringUtil.RTrim(AV181boole))+","+UrlEncode(StringUtil.RTrim(AV187TipPe))+","+UrlEncode(StringUtil.RTrim(AV178Inclu))+","+UrlEncode(StringUtil.RTrim(AV222IndDe))+"\">") ;
			// The three event hidden fields start empty on each render.
			gx_hidden_field( "_EventName", "") ;
			gx_hidden_field( "_EventGridId", "") ;
			gx_hidden_field( "_EventRowId", "") ;
		}

		/// <summary>
		/// nRC_Subfile is formatted four wide with no decimals and then left-trimmed, so 12 is
		/// written as "12". sCallerURL is stored in a hidden field so that START462 can read it
		/// back on a POST.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			gx_hidden_field( "nRC_Subfile", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Subfile), 4, 0, ",", ""))) ;
			gx_hidden_field( "sCallerURL", StringUtil.RTrim( context.sCallerURL)) ;
			WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			WriteHtmlTextNl( "</body>") ;
			WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Body content is written only when no web error has been recorded.
		/// </summary>
		public override void RenderHtmlContent( )
		{
			if ( ( GxWebError == 0 ) )
			{
				WE462( ) ;
			}
		}

		public override void DispatchEvents( )
		{
			EVT462( ) ;
		}

		/// <summary>
		/// Returning false tells the base page that this page defines no Enter event.
		/// </summary>
		public override bool HasEnterEvent( )
		{
			return false ;
		}

		/// <summary>
		/// On the first pass (wbLoad false) it writes the message list and opens two FONT tags and
		/// a paragraph, then asks for the first table with wbgen true. Later passes pass false and
		/// write nothing here.
		/// </summary>
		protected void WB460( )
		{
			if ( ! wbLoad )
			{
				gx_msg_list2( "", context.GX_msglist.DisplayMode, "", "", false);
				WriteHtmlTextNl( "<FONT face=Arial><FONT size=+0>") ;
				WriteHtmlText( "<P>") ;
				wb_table1_3_462( true) ;
			}
			else
			{
				wb_table1_3_462( false) ;
			}
			return  ;
		}

		/// <summary>
		/// With wbgen true it closes the first paragraph and opens a second one. The same flag is
		/// passed on to the second table.
		/// </summary>
		protected void wb_table1_3_462e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlTextNl( "</P>") ;
				WriteHtmlText( "<P>") ;
				wb_table2_16_462( true) ;
			}
			else
			{
				wb_table2_16_462( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the paragraph and both FONT tags opened in WB460. wbLoad becomes true whatever
		/// wbgen was, so the next WB460 call takes its non-writing branch.
		/// </summary>
		protected void wb_table2_16_462e( bool wbgen )
		{
			if ( wbgen )
			{
				WriteHtmlText( "</P></FONT></FONT>") ;
			}
			wbLoad = true ;
		}

		public override GXWebForm GetForm( )
		{
			return (Form) ;
		}

		public override String GetPgmname( )
		{
			return "ZaldaVan" ;
		}

		public override String GetPgmdesc( )
		{
			// Same text as the Description meta item that START462 adds.
			return "Resultado da consulta" ;
		}

		/// <summary>
		/// Resets the write flags and per-request context values, adds the page meta items, and
		/// works out the caller URL before STRUP460 runs.
		/// </summary>
		protected void START462( )
		{
			wbLoad = false;
			wbEnd = 0;
			wbStart = 0;
			wbTemp = 0;
			((GXWebListControl)Form.Meta).addItem("Generator", "GeneXus C#", 0);
			((GXWebListControl)Form.Meta).addItem("Version", "9_0_6-875", 0);
			((GXWebListControl)Form.Meta).addItem("Description", "Resultado da consulta", 0);
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// The request method is right-trimmed before the exact "POST" comparison.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetRequestMethod( )), "POST") == 0 )
			{
				// On a postback the referer would be this page's own URL, so the caller URL saved
				// by RenderHtmlCloseForm is read back from the posted hidden field instead.
				context.sCallerURL = cgiGet( "sCallerURL");
			}
			else
			{
				context.sCallerURL = context.GetReferer( );
			}
			wbErr = false;
			STRUP460( ) ;
		}

		/// <summary>
		/// Unlike ExecuteStartEvent, this path skips PA462 and does not check GxWebError before
		/// calling START462 and EVT462.
		/// </summary>
		protected void WS462( )
		{
			START462( ) ;
			EVT462( ) ;
		}

		/// <summary>
		/// The numeric filter fields, filled by execute or INITWEB and written back into the form
		/// action.
		/// </summary>
		private short AV200UndCo ;
		private short AV201LocCo ;
		private short AV180AnoEd ;
		private short AV179AnoEd ;
		/// <summary>
		/// Set to 0 by INITWEB and returned by ExecuteStartEvent. webExecute runs the master page
		/// only while it is 0.
		/// </summary>
		private short gxajaxcallmode ;
		/// <summary>
		/// INITWEB reads URL parameters only while this is zero.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// Nonzero stops the master page run in webExecute, START462 in ExecuteStartEvent, and
		/// content writing in RenderHtmlContent.
		/// </summary>
		private short GxWebError ;
		private short wbTemp ;
		/// <summary>
		/// Sent to the client as the "nRC_Subfile" hidden field in RenderHtmlCloseForm.
		/// </summary>
		private short nRC_Subfile ;
		private short wbEnd ;
		private short wbStart ;
		private short nDonePA ;
		private short subSubfile_Backcolorstyle ;
		private short subSubfile_Backstyle ;
		private short AV218NroAr ;
		private short nDoneStart ;
		private short[] AV217VetNr ;
		private short AV12i ;
		private short A93DocAnoE ;
		private short A121FunCod ;
		private short A658DicNro ;
		private short A699CedNro ;
		private short A703ScdNro ;
		private short A702ScdNro ;
		private short A700CedNro ;
		private short A113CedNro ;
		private short AV211DoeNr ;
		private short AV146Cor_R ;
		private short AV147Cor_G ;
		private short AV148Cor_B ;
		private short AV235QtdVi ;
		private short subSubfile_Titlebackstyle ;
		private short nGXWrapped ;
		/// <summary>
		/// A shared 1-based loop index, reset to 1 before each meta-tag loop in RenderHtmlHeaders.
		/// </summary>
		private int idxLst ;
		private int subSubfile_Backcolor ;
		private int subSubfile_Allbackcolor ;
		private int edtavChamada_Enabled ;
		private int edtavLinha_Enabled ;
		private int edtavDscedicaoanopublicacao_Enabled ;
		private int edtavTiddes_Enabled ;
		private int AV70DocNro ;
		private int edtavDocnro_Enabled ;
		private int AV169DvoNr ;
		private int edtavDvonrovolume_Enabled ;
		private int edtavNroartigo_Enabled ;
		private int edtavQtddocrecu_Enabled ;
		private int AV72QtdDoc ;
		private int[] AV162VetDo ;
		private int[] AV164VetNr ;
		private int A68DocNro ;
		private int A81PerNro ;
		private int AV167PerNr ;
		private int A120AutNro ;
		private int A112CedNro ;
		private int AV156AutNr ;
		private int A734AtdNro ;
		private int AV203CvdNr ;
		private int A705CvdNro ;
		private int A111DvoNro ;
		private int AV208QtdDo ;
		private int subSubfile_Titlebackcolor ;
		/// <summary>
		/// The string filter fields, round-tripped through execute, INITWEB and the form action,
		/// like the numeric ones above.
		/// </summary>
		private string AV154TidCo ;
		private string AV183IdiCo ;
		private string AV83TipCon ;
		private string AV172Expre ;
		private string AV84TipCon ;
		private string AV182Expre ;
		private string AV155ParTi ;
		private string AV181boole ;
		private string AV187TipPe ;
		private string AV178Inclu ;
		private string AV222IndDe ;
		/// <summary>
		/// Receives the first URL parameter, which INITWEB copies into AV154TidCo.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Controls the BASE tag in RenderHtmlOpenForm, which is written only when this is
		/// non-empty.
		/// </summary>
		private string sDynURL ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string GXt_char4 ;
		/// <summary>
		/// The body's onload and key handler attributes, built in RenderHtmlOpenForm and appended
		/// to the body tag.
		/// </summary>
		private string FormProcess ;
		private string sPrefix ;
		private string GXSUBMITID ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string lblTextblock3_Name ;
		private string lblTextblock1_Name ;
		private string lblTextblock2_Name ;
		private string GXCCtl ;
		private string GX_FocusControl ;
		private string edtavQtddocrecu_Internalname ;
		private string subSubfile_Class ;
		private string subSubfile_Linesclass ;
		private string sClassString ;
		private string sStyleString ;
		private string subSubfile_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string chkavIndlinhaselecionada_Internalname ;
		private string AV223IndLi ;
		private string edtavImagemvinculos_Internalname ;
		private string edtavImagemvinculos_Tooltiptext ;
		private string edtavImagemvinculos_Link ;
		private string edtavImagemvinculos_Linktarget ;
		private string ROClassString ;
		private string edtavChamada_Internalname ;
		private string AV10Chamad ;
		private string edtavChamada_Link ;
		private string edtavChamada_Jsonclick ;
		private string edtavLinha_Internalname ;
		private string edtavLinha_Jsonclick ;
		private string edtavDscedicaoanopublicacao_Internalname ;
		private string AV227DscEd ;
		private string edtavDscedicaoanopublicacao_Jsonclick ;
		private string edtavTiddes_Internalname ;
		private string AV158TidDe ;
		private string edtavTiddes_Jsonclick ;
		private string edtavDocnro_Internalname ;
		private string edtavDocnro_Jsonclick ;
		private string edtavDvonrovolume_Internalname ;
		private string edtavDvonrovolume_Jsonclick ;
		private string edtavNroartigo_Internalname ;
		private string edtavNroartigo_Jsonclick ;
		private string AV215TiuCo ;
		private string AV173TemEr ;
		private string Gx_msg ;
		private string AV202NroEd ;
		private string AV171DocNr ;
		private string AV82TextoA ;
		private string scmdbuf ;
		private string A20TidCod ;
		private string A8TidCodDi ;
		private string A78DocDesL ;
		private string A74DocCodA ;
		private string A73DocCodA ;
		private string A2TidDes ;
		private string A12TidIndM ;
		private string A86DocNroP ;
		private string A85DocNroV ;
		private string A105PerDes ;
		private string A94DocDesC ;
		private string A82DocDesE ;
		private string AV234VncCo ;
		private string AV232DscCh ;
		private string AV231TipEs ;
		private string AV207IndOr ;
		private string AV221IndMo ;
		private string AV25NomAut ;
		private string AV213DesSu ;
		private string AV150PrimA ;
		private string AV151Autor ;
		private string A122DauTip ;
		private string A124AutNom ;
		private string A126FunDes ;
		private string AV152DocNr ;
		private string AV153DocNr ;
		private string AV226AnoPu ;
		private string A657DicTip ;
		private string A642DicNro ;
		private string A697ScdCod ;
		private string A696ScdTip ;
		private string A728AtdDes ;
		private string AV204TxtAu ;
		private string AV229DisTi ;
		private string AV230ScdCo ;
		private string AV219PerDe ;
		private string A353PerDes ;
		private string AV159DocCo ;
		private string AV160DocCo ;
		private string AV170TidIn ;
		private string AV220DscTi ;
		private string A360DitNro ;
		private string A357DitAno ;
		private string A356DitVal ;
		private string A359DitNro ;
		private string A354DitNro ;
		private string AV198IndIm ;
		private string AV199IdIte ;
		private string A526CfgCod ;
		private string A22CfgValC ;
		private string AV149CfgVa ;
		private string AV209NomeJ ;
		private string AV6Achoudo ;
		private string AV214UsbCo ;
		private string AV89UsbNom ;
		private string AV224IndTo ;
		private string AV216IndMo ;
		private string AV205RolLi ;
		private string AV236DscQt ;
		private string tbltbl16_Internalname ;
		private string tbltbl3_Internalname ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string bttButton3_Internalname ;
		private string bttButton3_Jsonclick ;
		private string bttButton4_Internalname ;
		private string bttButton4_Jsonclick ;
		private string bttVoltar_Internalname ;
		private string bttVoltar_Jsonclick ;
		private string lblTextblock3_Internalname ;
		private string lblTextblock3_Jsonclick ;
		private string tblTable1_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavQtddocrecu_Jsonclick ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string GXt_char6 ;
		private string GXt_char5 ;
		private string GXt_char7 ;
		private string GXt_char8 ;
		private DateTime A355DitDat ;
		/// <summary>
		/// Starts true and is cleared when Metaequiv already supplies a content-type entry.
		/// </summary>
		private bool addContentType;
		/// <summary>
		/// False makes WB460 write the opening markup. START462 clears it, and wb_table2_16_462e
		/// sets it.
		/// </summary>
		private bool wbLoad;
		private bool Rfr0gs;
		private bool wbErr;
		private bool n20TidCod;
		private bool n8TidCodDi;
		private bool n78DocDesL;
		private bool n74DocCodA;
		private bool n73DocCodA;
		private bool n2TidDes;
		private bool n12TidIndM;
		private bool n81PerNro;
		private bool n86DocNroP;
		private bool n85DocNroV;
		private bool n105PerDes;
		private bool n94DocDesC;
		private bool n82DocDesE;
		private bool n93DocAnoE;
		private bool returnInSub;
		private bool n120AutNro;
		private bool n121FunCod;
		private bool n122DauTip;
		private bool n124AutNom;
		private bool n126FunDes;
		private bool n642DicNro;
		private bool n697ScdCod;
		private bool n696ScdTip;
		private bool n728AtdDes;
		private bool n704CvdVal;
		private bool n353PerDes;
		private bool n355DitDat;
		private bool n360DitNro;
		private bool n357DitAno;
		private bool n356DitVal;
		private bool n359DitNro;
		private bool n354DitNro;
		private bool n22CfgValC;
		private string AV23Linha;
		private string A704CvdVal;
		private string AV228CvdVa;
		private string AV233Image;
		private GxStringCollection Formheaderjscriptsrc ;
		/// <summary>
		/// Created per request in webExecute, only when there is no ajax call and no web error.
		/// </summary>
		private GXMasterPage MasterPageObj ;
		/// <summary>
		/// The "Default" data store, taken from the context in both constructors.
		/// </summary>
		private IGxDataStore dsDefault ;
		private string aP0_TidCod ;
		private short aP1_UndCodFiltro ;
		private short aP2_LocCodFiltro ;
		private short aP3_AnoEdicIni ;
		private short aP4_AnoEdicFim ;
		private string aP5_IdiCod ;
		private string aP6_TipCons1 ;
		private string aP7_Expressao1 ;
		private string aP8_TipCons2 ;
		private string aP9_Expressao2 ;
		private string aP10_ParTipForm ;
		private string aP11_booleana ;
		private string aP12_TipPesquisa ;
		private string aP13_IncluiPeriodico ;
		private string aP14_IndDeveTerExemplar ;
		/// <summary>
		/// Created in createObjects before any other request step.
		/// </summary>
		private GXCheckbox chkavIndlinhaselecionada ;
		/// <summary>
		/// Each IDataReader field below is followed by arrays named with its prefix and a column
		/// name. The bool arrays prefixed n sit beside the value arrays with the same name.
		/// </summary>
		private IDataReader H00462 ;
		private IDataStoreProvider pr_default ;
		private string[] H00462_A20TidCod ;
		private bool[] H00462_n20TidCod ;
		private string[] H00462_A8TidCodDi ;
		private bool[] H00462_n8TidCodDi ;
		private int[] H00462_A68DocNro ;
		private string[] H00462_A78DocDesL ;
		private bool[] H00462_n78DocDesL ;
		private string[] H00462_A74DocCodA ;
		private bool[] H00462_n74DocCodA ;
		private string[] H00462_A73DocCodA ;
		private bool[] H00462_n73DocCodA ;
		private string[] H00462_A2TidDes ;
		private bool[] H00462_n2TidDes ;
		private string[] H00462_A12TidIndM ;
		private bool[] H00462_n12TidIndM ;
		private int[] H00462_A81PerNro ;
		private bool[] H00462_n81PerNro ;
		private string[] H00462_A86DocNroP ;
		private bool[] H00462_n86DocNroP ;
		private string[] H00462_A85DocNroV ;
		private bool[] H00462_n85DocNroV ;
		private string[] H00462_A105PerDes ;
		private bool[] H00462_n105PerDes ;
		private string[] H00462_A94DocDesC ;
		private bool[] H00462_n94DocDesC ;
		private string[] H00462_A82DocDesE ;
		private bool[] H00462_n82DocDesE ;
		private short[] H00462_A93DocAnoE ;
		private bool[] H00462_n93DocAnoE ;
		private IDataReader H00463 ;
		private short[] H00463_A108DauNro ;
		private int[] H00463_A120AutNro ;
		private bool[] H00463_n120AutNro ;
		private short[] H00463_A121FunCod ;
		private bool[] H00463_n121FunCod ;
		private int[] H00463_A68DocNro ;
		private string[] H00463_A122DauTip ;
		private bool[] H00463_n122DauTip ;
		private string[] H00463_A124AutNom ;
		private bool[] H00463_n124AutNom ;
		private string[] H00463_A126FunDes ;
		private bool[] H00463_n126FunDes ;
		private IDataReader H00464 ;
		private string[] H00464_A657DicTip ;
		private short[] H00464_A658DicNro ;
		private string[] H00464_A642DicNro ;
		private bool[] H00464_n642DicNro ;
		private IDataReader H00465 ;
		private short[] H00465_A701ScdNro ;
		private int[] H00465_A68DocNro ;
		private short[] H00465_A699CedNro ;
		private short[] H00465_A703ScdNro ;
		private short[] H00465_A702ScdNro ;
		private short[] H00465_A700CedNro ;
		private short[] H00465_A113CedNro ;
		private int[] H00465_A112CedNro ;
		private string[] H00465_A697ScdCod ;
		private bool[] H00465_n697ScdCod ;
		private string[] H00465_A696ScdTip ;
		private bool[] H00465_n696ScdTip ;
		private IDataReader H00466 ;
		private int[] H00466_A120AutNro ;
		private bool[] H00466_n120AutNro ;
		private string[] H00466_A124AutNom ;
		private bool[] H00466_n124AutNom ;
		private IDataReader H00467 ;
		private int[] H00467_A734AtdNro ;
		private string[] H00467_A728AtdDes ;
		private bool[] H00467_n728AtdDes ;
		private IDataReader H00468 ;
		private string[] H00468_A657DicTip ;
		private short[] H00468_A658DicNro ;
		private string[] H00468_A642DicNro ;
		private bool[] H00468_n642DicNro ;
		private IDataReader H00469 ;
		private short[] H00469_A701ScdNro ;
		private int[] H00469_A68DocNro ;
		private short[] H00469_A699CedNro ;
		private short[] H00469_A703ScdNro ;
		private short[] H00469_A702ScdNro ;
		private short[] H00469_A700CedNro ;
		private short[] H00469_A113CedNro ;
		private int[] H00469_A112CedNro ;
		private string[] H00469_A697ScdCod ;
		private bool[] H00469_n697ScdCod ;
		private IDataReader H004610 ;
		private int[] H004610_A705CvdNro ;
		private string[] H004610_A704CvdVal ;
		private bool[] H004610_n704CvdVal ;
		private IDataReader H004611 ;
		private string[] H004611_A20TidCod ;
		private bool[] H004611_n20TidCod ;
		private int[] H004611_A68DocNro ;
		private string[] H004611_A74DocCodA ;
		private bool[] H004611_n74DocCodA ;
		private string[] H004611_A73DocCodA ;
		private bool[] H004611_n73DocCodA ;
		private string[] H004611_A353PerDes ;
		private bool[] H004611_n353PerDes ;
		private string[] H004611_A2TidDes ;
		private bool[] H004611_n2TidDes ;
		private int[] H004611_A81PerNro ;
		private bool[] H004611_n81PerNro ;
		private string[] H004611_A12TidIndM ;
		private bool[] H004611_n12TidIndM ;
		private IDataReader H004612 ;
		private int[] H004612_A111DvoNro ;
		private int[] H004612_A68DocNro ;
		private DateTime[] H004612_A355DitDat ;
		private bool[] H004612_n355DitDat ;
		private string[] H004612_A360DitNro ;
		private bool[] H004612_n360DitNro ;
		private string[] H004612_A357DitAno ;
		private bool[] H004612_n357DitAno ;
		private string[] H004612_A356DitVal ;
		private bool[] H004612_n356DitVal ;
		private string[] H004612_A359DitNro ;
		private bool[] H004612_n359DitNro ;
		private string[] H004612_A354DitNro ;
		private bool[] H004612_n354DitNro ;
		private IDataReader H004613 ;
		private string[] H004613_A526CfgCod ;
		private string[] H004613_A22CfgValC ;
		private bool[] H004613_n22CfgValC ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private GXWebForm Form ;
		/// <summary>
		/// The grid row counter and its string form start in step at 1 and "0001", the number
		/// padded to four digits.
		/// </summary>
		private short nGXsfl_26_idx=1 ;
		private short nGXsfl_26_fel_idx=1 ;
		private string sGXsfl_26_idx="0001" ;
		private string sGXsfl_26_fel_idx="0001" ;
	}
}
